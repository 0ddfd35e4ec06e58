/*
 * Shows, as a pie chart in a borderless popup with a drop shadow, how one bank operation's amount
 * is split across items. The caller sets Id_BankOperation, and optionally BackImage, before
 * showing the form. The Load handler then calls RefreshItemPieChart, which gets link counts and
 * amounts through BankOperation and reads the item rows directly over the SQLite connection held
 * by DataBaseLib.DB. The close button sets DialogResult to Cancel.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace ObneTec
{
    public class ShowBankOperationApportionment : System.Windows.Forms.Form
    {
        /// <summary>
        /// Optional; when null the form keeps its plain BackColor.
        /// </summary>
        public Image BackImage;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams CP = base.CreateParams;
                 // Adding the Win32 drop-shadow class style gives the borderless window a shadow,
                 // since it has no frame of its own.
                 CP.ClassStyle |= CS_DROPSHADOW;
                return CP;
            }
        }

        private const int CS_DROPSHADOW = 0x20000;
        private IContainer components;
        private ToolTip ToolTip_Hint;
        private ChartCtrl.PieChartControl PieChartControl;
        private MiscCtrl.ImageBtn Btn_Close;
        /// <summary>
        /// Must be set before the form loads, because Load builds the chart from it; the default -1
        /// selects no operation.
        /// </summary>
        public int Id_BankOperation = -1;

        public ShowBankOperationApportionment()
        {
            InitializeComponent();
        }

        private void Enter_Load(object sender, System.EventArgs e)
        {            
            // The capture of the parent window made by Dialog.ShowBankOperationApportionment
            // becomes the background, so the popup blends with what lies under it.
            if (BackImage != null)
                BackgroundImage = BackImage;
            RefreshItemPieChart();

            ControlsState();
            ControlsSize();
        }

        private void Enter_Activated(object sender, System.EventArgs e)
        {
        }

        private void Enter_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void Btn_Cancel_Click(object sender, System.EventArgs e)
        {
            // With ShowDialog, setting DialogResult closes the form.
            DialogResult = DialogResult.Cancel;
        }

        private void Btn_Ok_Click(object sender, System.EventArgs e)
        {
            ((Control)sender).Focus();
            DialogResult = DialogResult.OK;
        }

        private void ControlsState()
        {
        }

        private void ControlsSize()
        {
        }

        private void Ed_TextChanged(object sender, System.EventArgs e)
        {
            ControlsState();
        }

        private void RefreshItemPieChart()
        {
            PieChartControl.PieData.Clear();

            PieChartControl.ValueFormatString = CommonLib.Culture.Format.CurrencyString();
            PieChartControl.TextFormatString = "<Value>";
            PieChartControl.Legend.TextFormatString = "<Text> (<Value> - <Percent>)";

            // The unassigned slice is added only when there are zero or several links. For
            // example, an operation of -150 with links totalling 100 gives abs(-150) - 100 = 50 as
            // "Non affecté"; if the links cover the whole amount or more, no slice is added.
            if (BankOperation.ItemLink.Count(Id_BankOperation) == 0 || BankOperation.ItemLink.Count(Id_BankOperation) > 1)
            {
                decimal LeftAmount = Math.Abs(BankOperation.GetAmount(Id_BankOperation)) - BankOperation.ItemLink.GetTotalAmount(Id_BankOperation);
                if (LeftAmount > (decimal)0)
                {
                    PieChartControl.PieData.Add(new ChartCtrl.Data.PieValue(LeftAmount, Color.White, 0.0f, "Non affecté", ""));
                }
            }

            if (BankOperation.ItemLink.Count(Id_BankOperation) > 0) 
            {
                System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand();
                cmd.Connection = DataBaseLib.DB.Connection.DBConnection;
                try
                {
                    // Rows flagged Deleted are skipped. When an item has a parent (Id_Item), the
                    // parent's title is returned as MainItem, otherwise an empty string.
                    cmd.CommandText = "SELECT [BANKOPERATIONITEM].[Amount], [ITEM].[Title], COALESCE((SELECT [BANKITEM].[Title] FROM [BANKITEM] WHERE [BANKITEM].[Id] = [ITEM].[Id_Item]), '') as MainItem FROM [BANKOPERATIONITEM] LEFT JOIN [BANKITEM] AS ITEM ON [BANKOPERATIONITEM].[Id_Item] = [ITEM].[Id] WHERE [BANKOPERATIONITEM].[Id_Operation]=@Id_Operation AND [BANKOPERATIONITEM].[Deleted]=0 ORDER BY [BANKOPERATIONITEM].[Id]";
                    cmd.Parameters.AddWithValue("@Id_Operation", Id_BankOperation);
                    System.Data.SQLite.SQLiteDataReader r = cmd.ExecuteReader();
                    if (r.HasRows)
                    {
                        while (r.Read())
                        {
                            string ItemTitle = r["Title"].ToString();
                            if (r["MainItem"].ToString() != "")
                            {
                                // A parent title gives labels such as "Parent/Child".
                                ItemTitle = r["MainItem"].ToString() + "/" + ItemTitle;  
                            }

                            decimal ItemAmount = Convert.ToDecimal(r["Amount"]);

                            // With a single link, the slice shows the full absolute operation
                            // amount instead of the stored row amount, so the chart is one whole
                            // slice.
                            if (BankOperation.ItemLink.Count(Id_BankOperation) == 1)
                            {
                                ItemAmount = Math.Abs(BankOperation.GetAmount(Id_BankOperation));
                            }

                            // Each slice takes the control's next colour at alpha 230.
                            PieChartControl.PieData.Add(new ChartCtrl.Data.PieValue(ItemAmount, Color.FromArgb(230, PieChartControl.GetColor()), 0.0f, ItemTitle, ""));
                        }
                    }
                    r.Close();
                    cmd.Dispose();
                }
                catch (Exception ex)
                {
                    // On failure the error is shown, and the chart still refreshes with whatever
                    // slices were added.
                    MessageBox.Show("Erreur: " + ex.Message);
                }
            }

            // Runs on every path, so an operation with no data or a failed query still redraws,
            // possibly as an empty chart.
            PieChartControl.RefreshPie();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The format strings set here are replaced by RefreshItemPieChart on load, which uses the
        /// culture's currency format and adds values and percents to the legend.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowBankOperationApportionment));
            this.ToolTip_Hint = new System.Windows.Forms.ToolTip(this.components);
            this.Btn_Close = new MiscCtrl.ImageBtn();
            this.PieChartControl = new ChartCtrl.PieChartControl();
            this.SuspendLayout();
            // 
            // ToolTip_Hint
            // 
            this.ToolTip_Hint.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ToolTip_Hint.ToolTipTitle = "Conseil";
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BlinkImage = null;
            this.Btn_Close.Checked = false;
            this.Btn_Close.CheckedImage = null;
            this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Close.DisableImageAlpha = -100;
            this.Btn_Close.EnabledLeaveTimer = false;
            this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.ImageAlpha = 0;
            this.Btn_Close.ImageBlink = false;
            this.Btn_Close.ImageBlinkInterval = 700;
            this.Btn_Close.ImageGrey = false;
            this.Btn_Close.ImageGreyAlpha = -80;
            this.Btn_Close.ImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Close.ImageShadowAlpha = 0;
            this.Btn_Close.ImageShadowWidth = 0;
            this.Btn_Close.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Close.Location = new System.Drawing.Point(352, 5);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.OverImage = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.OverImage")));
            this.Btn_Close.OverImageAlpha = 0;
            this.Btn_Close.OverImageGrey = false;
            this.Btn_Close.OverImageGreyAlpha = -80;
            this.Btn_Close.OverImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Close.OverImageShadowAlpha = 0;
            this.Btn_Close.OverImageShadowWidth = 0;
            this.Btn_Close.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Close.PressImage = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.PressImage")));
            this.Btn_Close.PressImageAlpha = 0;
            this.Btn_Close.PressImageGrey = false;
            this.Btn_Close.PressImageGreyAlpha = -80;
            this.Btn_Close.PressImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Close.PressImageShadowAlpha = 0;
            this.Btn_Close.PressImageShadowWidth = 0;
            this.Btn_Close.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Close.SecondImage = null;
            this.Btn_Close.SecondImageBlink = false;
            this.Btn_Close.SecondImageBlinkInterval = 700;
            this.Btn_Close.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Close.SecondImageVisible = true;
            this.Btn_Close.Size = new System.Drawing.Size(20, 20);
            this.Btn_Close.StretchImage = true;
            this.Btn_Close.TabIndex = 221;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Close.TextBlink = false;
            this.Btn_Close.TextBlinkInterval = 700;
            this.Btn_Close.TextColor = System.Drawing.Color.White;
            this.Btn_Close.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Close.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Close.TextShadowDepth = 1;
            this.Btn_Close.TextShape = true;
            this.Btn_Close.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Close.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Close.TextShapeShadowDepth = 1;
            this.Btn_Close.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // PieChartControl
            // 
            this.PieChartControl.BackColor = System.Drawing.Color.Transparent;
            this.PieChartControl.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.PieChartControl.Background.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.PieChartControl.Background.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.PieChartControl.Background.Transparent = true;
            this.PieChartControl.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.PieChartControl.ContentMargin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.PieChartControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PieChartControl.DrawGhostGraph = true;
            this.PieChartControl.EdgeColorType = ChartCtrl.EdgeColorType.SurfaceColor;
            this.PieChartControl.EdgeLineWidth = 1F;
            this.PieChartControl.FitChart = false;
            this.PieChartControl.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PieChartControl.ForeColor = System.Drawing.Color.Black;
            this.PieChartControl.GhostGraphColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.PieChartControl.GraphMargin = new System.Windows.Forms.Padding(0);
            this.PieChartControl.HideText = false;
            this.PieChartControl.InitialAngle = 0F;
            this.PieChartControl.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            this.PieChartControl.Legend.BackgroundBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.PieChartControl.Legend.BackgroundBorderWidth = 1;
            this.PieChartControl.Legend.BackgroundColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.PieChartControl.Legend.BackgroundColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.PieChartControl.Legend.BackgroundGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.PieChartControl.Legend.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PieChartControl.Legend.GraphMargin = 5;
            this.PieChartControl.Legend.ItemWidth = 320;
            this.PieChartControl.Legend.Margin = new System.Windows.Forms.Padding(0);
            this.PieChartControl.Legend.Position = ChartCtrl.TPosition.Bottom;
            this.PieChartControl.Legend.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.PieChartControl.Legend.TextFormatString = "<Text>";
            this.PieChartControl.Legend.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.PieChartControl.Legend.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.PieChartControl.Legend.TextShadowDepth = 1;
            this.PieChartControl.Legend.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.PieChartControl.Legend.Visible = true;
            this.PieChartControl.Location = new System.Drawing.Point(5, 5);
            this.PieChartControl.Margin = new System.Windows.Forms.Padding(2);
            this.PieChartControl.Name = "PieChartControl";
            this.PieChartControl.OnlyOneRotation = false;
            this.PieChartControl.Padding = new System.Windows.Forms.Padding(10);
            this.PieChartControl.Rotation = false;
            this.PieChartControl.RotationInterval = 100;
            this.PieChartControl.ShadowStyle = ChartCtrl.ShadowStyle.GradualShadow;
            this.PieChartControl.Size = new System.Drawing.Size(370, 320);
            this.PieChartControl.SliceRelativeHeight = 0.15F;
            this.PieChartControl.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.PieChartControl.TabIndex = 200;
            this.PieChartControl.TextFormatString = "<Value>";
            this.PieChartControl.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.PieChartControl.Title.Aligment = GfxLib.TTextAligment.Center;
            this.PieChartControl.Title.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PieChartControl.Title.GraphMargin = 10;
            this.PieChartControl.Title.Margin = new System.Windows.Forms.Padding(0);
            this.PieChartControl.Title.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.PieChartControl.Title.ShadowDepth = 1;
            this.PieChartControl.Title.Text = "";
            this.PieChartControl.Title.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.PieChartControl.Title.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.PieChartControl.Title.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.PieChartControl.Title.Visible = true;
            this.PieChartControl.ValueFormatString = "0.00 €";
            // 
            // ShowBankOperationApportionment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(380, 330);
            this.Controls.Add(this.Btn_Close);
            this.Controls.Add(this.PieChartControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShowBankOperationApportionment";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Ventilation de l\'opération";
            this.TransparencyKey = System.Drawing.Color.Lime;
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Load += new System.EventHandler(this.Enter_Load);
            this.ResumeLayout(false);

        }
    }
}
