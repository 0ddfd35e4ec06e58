using System;
using System.Windows.Forms;

namespace MiscCtrl
{
    partial class FormDateTimePicker
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.DateTimePicker DateTime_Value;
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private System.Windows.Forms.Panel Pan_Line;
        public System.Windows.Forms.Panel Pan_SelectDate;
        protected LabelPlus Lab_Value;
        private WebFlatBtn Btn_SelectDate;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDateTimePicker));
            this.DateTime_Value = new System.Windows.Forms.DateTimePicker();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Pan_Line = new System.Windows.Forms.Panel();
            this.Pan_SelectDate = new System.Windows.Forms.Panel();
            this.Btn_SelectDate = new WebFlatBtn();
            this.Lab_Value = new MiscCtrl.LabelPlus();
            this.Pan_SelectDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // DateTime_Value
            // 
            this.DateTime_Value.CustomFormat = "d MMM yyyy";
            this.DateTime_Value.Font = new System.Drawing.Font("Arial", 8.25F);
            this.DateTime_Value.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTime_Value.Location = new System.Drawing.Point(-1, -1);
            this.DateTime_Value.Margin = new System.Windows.Forms.Padding(0);
            this.DateTime_Value.Name = "DateTime_Value";
            this.DateTime_Value.Size = new System.Drawing.Size(863, 20);
            this.DateTime_Value.TabIndex = 168;
            this.DateTime_Value.Tag = "ReadOnly";
            this.ToolTip_Std.SetToolTip(this.DateTime_Value, "Touche [Suppr] pour vider");
            this.DateTime_Value.ValueChanged += new System.EventHandler(this.DateTime_Value_ValueChanged);
            this.DateTime_Value.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DateTime_Value_KeyDown);
            // 
            // Pan_Line
            // 
            this.Pan_Line.BackColor = System.Drawing.Color.Black;
            this.Pan_Line.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_Line.Location = new System.Drawing.Point(0, 99);
            this.Pan_Line.Name = "Pan_Line";
            this.Pan_Line.Size = new System.Drawing.Size(300, 1);
            this.Pan_Line.TabIndex = 193;
            // 
            // Pan_SelectDate
            // 
            this.Pan_SelectDate.BackColor = System.Drawing.Color.White;
            this.Pan_SelectDate.Controls.Add(this.Btn_SelectDate);
            this.Pan_SelectDate.Location = new System.Drawing.Point(20, 0);
            this.Pan_SelectDate.Name = "Pan_SelectDate";
            this.Pan_SelectDate.Size = new System.Drawing.Size(25, 64);
            this.Pan_SelectDate.TabIndex = 207;
            // 
            // Btn_SelectDate
            // 
            this.Btn_SelectDate.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Btn_SelectDate.BackColor = System.Drawing.Color.Transparent;
            this.Btn_SelectDate.BlinkHideImage = true;
            this.Btn_SelectDate.BlinkImage = false;
            this.Btn_SelectDate.BlinkInterval = 700;
            this.Btn_SelectDate.BlinkText = false;
            this.Btn_SelectDate.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(23)))), ((int)(((byte)(23)))));
            this.Btn_SelectDate.Borders.BottomVisible = false;
            this.Btn_SelectDate.Borders.BottomWidth = 1;
            this.Btn_SelectDate.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(23)))), ((int)(((byte)(23)))));
            this.Btn_SelectDate.Borders.LeftVisible = false;
            this.Btn_SelectDate.Borders.LeftWidth = 1;
            this.Btn_SelectDate.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(23)))), ((int)(((byte)(23)))));
            this.Btn_SelectDate.Borders.RightVisible = false;
            this.Btn_SelectDate.Borders.RightWidth = 1;
            this.Btn_SelectDate.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(23)))), ((int)(((byte)(23)))));
            this.Btn_SelectDate.Borders.TopVisible = false;
            this.Btn_SelectDate.Borders.TopWidth = 1;
            this.Btn_SelectDate.ClickBackColor = System.Drawing.Color.Transparent;
            this.Btn_SelectDate.ClickBorders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(23)))), ((int)(((byte)(23)))));
            this.Btn_SelectDate.ClickBorders.BottomVisible = false;
            this.Btn_SelectDate.ClickBorders.BottomWidth = 1;
            this.Btn_SelectDate.ClickBorders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(23)))), ((int)(((byte)(23)))));
            this.Btn_SelectDate.ClickBorders.LeftVisible = false;
            this.Btn_SelectDate.ClickBorders.LeftWidth = 1;
            this.Btn_SelectDate.ClickBorders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(23)))), ((int)(((byte)(23)))));
            this.Btn_SelectDate.ClickBorders.RightVisible = false;
            this.Btn_SelectDate.ClickBorders.RightWidth = 1;
            this.Btn_SelectDate.ClickBorders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(23)))), ((int)(((byte)(23)))));
            this.Btn_SelectDate.ClickBorders.TopVisible = false;
            this.Btn_SelectDate.ClickBorders.TopWidth = 1;
            this.Btn_SelectDate.ClickImage = null;
            this.Btn_SelectDate.ClickImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_SelectDate.ClickImageOpacity = 100;
            this.Btn_SelectDate.ClickImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_SelectDate.ClickTextColor = System.Drawing.Color.Black;
            this.Btn_SelectDate.ClickTextFont = null;
            this.Btn_SelectDate.ClickTextLocation = new System.Drawing.Point(0, 0);
            this.Btn_SelectDate.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_SelectDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_SelectDate.DisabledBackColor = System.Drawing.Color.Silver;
            this.Btn_SelectDate.DisabledImageGrayScale = -100;
            this.Btn_SelectDate.DisabledTextOpacity = 100;
            this.Btn_SelectDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_SelectDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.Btn_SelectDate.ForeColor = System.Drawing.Color.White;
            this.Btn_SelectDate.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_SelectDate.Image")));
            this.Btn_SelectDate.Image2TextSpacing = 0;
            this.Btn_SelectDate.ImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_SelectDate.ImageOpacity = 100;
            this.Btn_SelectDate.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_SelectDate.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            this.Btn_SelectDate.Location = new System.Drawing.Point(5, 0);
            this.Btn_SelectDate.Name = "Btn_SelectDate";
            this.Btn_SelectDate.OverBackColor = System.Drawing.Color.Transparent;
            this.Btn_SelectDate.OverBorders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.Btn_SelectDate.OverBorders.BottomVisible = false;
            this.Btn_SelectDate.OverBorders.BottomWidth = 1;
            this.Btn_SelectDate.OverBorders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.Btn_SelectDate.OverBorders.LeftVisible = false;
            this.Btn_SelectDate.OverBorders.LeftWidth = 1;
            this.Btn_SelectDate.OverBorders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.Btn_SelectDate.OverBorders.RightVisible = false;
            this.Btn_SelectDate.OverBorders.RightWidth = 1;
            this.Btn_SelectDate.OverBorders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.Btn_SelectDate.OverBorders.TopVisible = false;
            this.Btn_SelectDate.OverBorders.TopWidth = 1;
            this.Btn_SelectDate.OverImage = null;
            this.Btn_SelectDate.OverImageLocation = new System.Drawing.Point(0, 1);
            this.Btn_SelectDate.OverImageOpacity = 100;
            this.Btn_SelectDate.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_SelectDate.OverTextColor = System.Drawing.Color.Black;
            this.Btn_SelectDate.OverTextFont = null;
            this.Btn_SelectDate.OverTextLocation = new System.Drawing.Point(0, 0);
            this.Btn_SelectDate.Size = new System.Drawing.Size(20, 64);
            this.Btn_SelectDate.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_SelectDate.TabIndex = 253;
            this.Btn_SelectDate.TabStop = false;
            this.Btn_SelectDate.Text2 = "";
            this.Btn_SelectDate.Text2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_SelectDate.Text2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
            this.Btn_SelectDate.Text2Color = System.Drawing.Color.SteelBlue;
            this.Btn_SelectDate.Text2Font = new System.Drawing.Font("Arial", 10F);
            this.Btn_SelectDate.Text2Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_SelectDate.Text2ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_SelectDate.Text2ShadowDepth = 0;
            this.Btn_SelectDate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_SelectDate.TextLocation = new System.Drawing.Point(0, 0);
            this.Btn_SelectDate.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_SelectDate.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_SelectDate.TextShadowDepth = 0;
            this.Btn_SelectDate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Btn_SelectDate_MouseClick);
            // 
            // Lab_Value
            // 
            this.Lab_Value.AutoSize = true;
            this.Lab_Value.AutoSlide = false;
            this.Lab_Value.AutoSlideLatentTime = 200;
            this.Lab_Value.AutoSlideSpeed = 10;
            this.Lab_Value.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Value.BorderColor = System.Drawing.Color.Transparent;
            this.Lab_Value.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Value.Borders.BottomVisible = false;
            this.Lab_Value.Borders.BottomWidth = 1;
            this.Lab_Value.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_Value.Borders.LeftVisible = false;
            this.Lab_Value.Borders.LeftWidth = 1;
            this.Lab_Value.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Value.Borders.RightVisible = false;
            this.Lab_Value.Borders.RightWidth = 1;
            this.Lab_Value.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_Value.Borders.TopVisible = false;
            this.Lab_Value.Borders.TopWidth = 1;
            this.Lab_Value.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Value.BorderWidth = 1;
            this.Lab_Value.Checkable = false;
            this.Lab_Value.Checked = false;
            this.Lab_Value.CheckedText = "";
            this.Lab_Value.CheckedToolTip = "";
            this.Lab_Value.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lab_Value.Font = new System.Drawing.Font("Arial", 8F);
            this.Lab_Value.ForeColor = System.Drawing.Color.Black;
            this.Lab_Value.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Value.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Value.GradientBackground.Enabled = false;
            this.Lab_Value.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Value.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Value.Image = null;
            this.Lab_Value.Image2TextSpacing = 0;
            this.Lab_Value.ImageBlink = false;
            this.Lab_Value.ImageBlinkInterval = 700;
            this.Lab_Value.LinkActive = false;
            this.Lab_Value.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_Value.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Value.Location = new System.Drawing.Point(0, 0);
            this.Lab_Value.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Value.MiddleHorizontalLine = false;
            this.Lab_Value.Name = "Lab_Value";
            this.Lab_Value.ShowBottomBorder = true;
            this.Lab_Value.ShowLeftBorder = true;
            this.Lab_Value.ShowRightBorder = true;
            this.Lab_Value.ShowTopBorder = true;
            this.Lab_Value.Size = new System.Drawing.Size(300, 100);
            this.Lab_Value.TabIndex = 205;
            this.Lab_Value.Tag = "0";
            this.Lab_Value.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_Value.TextBlink = false;
            this.Lab_Value.TextBlinkInterval = 700;
            this.Lab_Value.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Value.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Value.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Value.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Value.TextShadowDepth = 1;
            this.Lab_Value.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_Value.UnCheckedToolTip = "";
            // 
            // FormDateTimePicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.Pan_Line);
            this.Controls.Add(this.Pan_SelectDate);
            this.Controls.Add(this.DateTime_Value);
            this.Controls.Add(this.Lab_Value);
            this.Name = "FormDateTimePicker";
            this.Size = new System.Drawing.Size(300, 100);
            this.Load += new System.EventHandler(this.Ctrl_Load);
            this.Pan_SelectDate.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private bool _Nullable;

        private object _Value;

        private string _CustomFormat = "d MMM yyyy";

        private System.Windows.Forms.DateTimePickerFormat _Format = System.Windows.Forms.DateTimePickerFormat.Custom;

        private System.Drawing.Font _DateFont = new System.Drawing.Font("Arial", (float)(8.25));

        private bool _ReadOnly;

        private System.Drawing.Color _LineColor = System.Drawing.Color.Black;

        private bool _LineVisible = true;

        private int _LineHeight = 1;

        public bool ReadOnly
        {
            set
            {
                bool Changed = false;
                if (this._ReadOnly != value)
                {
                    Changed = true;
                }

                this._ReadOnly = value;
                if (value)
                {
                    DateTime_Value.Visible = false;
                    this.Pan_SelectDate.Visible = false;
                    this.Lab_Value.Visible = true;
                }
                else
                {
                    DateTime_Value.Visible = true;
                    this.Pan_SelectDate.Visible = true;
                    this.Lab_Value.Visible = false;
                }

                if (Changed)
                   this.OnReadOnlyChanged(new EventArgs());

            }
            get
            {
                return this._ReadOnly;
            }
        }

        public bool Nullable
        {
            set
            {
                this._Nullable = value;
                this.ToolTip_Std.Active = value;
            }
            get
            {
                return this._Nullable;
            }
        }

        public string CustomFormat
        {
            set
            {
                this._CustomFormat = value;
                DisplayDate();
            }
            get
            {
                return this._CustomFormat;
            }
        }

        public System.Windows.Forms.DateTimePickerFormat Format
        {
            set
            {
                this._Format = value;
                DisplayDate();
            }
            get
            {
                return this._Format;
            }
        }

        public System.Drawing.Font DateFont
        {
            set
            {
                this._DateFont = value;
                DateTime_Value.Font = value;
                this.Lab_Value.Font = value;
            }
            get
            {
                return this._DateFont;
            }
        }

        public object Value
        {
            set
            {
                this._Value = value;
                if (value != null)
                {
                    if (value != System.DBNull.Value)
                    {
                        try
                        {
                            DateTime_Value.Value = System.Convert.ToDateTime(value);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                DisplayDate();
            }

            get
            {
                return this._Value;
            }
        }

        public System.DateTime Date
        {
            get
            {
                if (Value == System.DBNull.Value)
                {
                    return System.DateTime.MinValue;
                }
                else
                {
                    return System.Convert.ToDateTime(Value);
                }
            }
        }

        public System.Drawing.Color LineColor
        {
            set
            {
                this._LineColor = value;
                this.Pan_Line.BackColor = value;
            }
            get
            {
                return this._LineColor;
            }
        }

        public bool LineVisible
        {
            set
            {
                this._LineVisible = value;
                this.Pan_Line.Visible = value;
            }
            get
            {
                return this._LineVisible;
            }
        }

        public int LineHeight
        {
            set
            {
                this._LineHeight = value;
                this.Pan_Line.Height = value;
            }
            get
            {
                return this._LineHeight;
            }
        }

        private void Ctrl_Load(object sender, EventArgs e)
        {
            this.Btn_SelectDate.Width = 25;
            this.Btn_SelectDate.Height = DateTime_Value.Height;

            //Dimensionne hauteur à l'objet Textbox (_AutoResize)
            this.Height = this.Btn_SelectDate.Height - 2;

            ControlsResize();
        }

        private void DisplayDate()
        {
            if (this._Value != null)
            {
                if (this._Value != System.DBNull.Value)
                {
                    DateTime_Value.Format = this.Format;
                    DateTime_Value.CustomFormat = this.CustomFormat;
                    // Mono's DateTimePicker gives an empty Text until it has a handle (never while
                    // hidden in read-only mode), so the label formats the value itself.
                    Lab_Value.Text = DateTime_Value.Value.ToString(this.Format == System.Windows.Forms.DateTimePickerFormat.Custom ? this.CustomFormat : this.Format == System.Windows.Forms.DateTimePickerFormat.Long ? "D" : this.Format == System.Windows.Forms.DateTimePickerFormat.Time ? "T" : "d");
                    return;
                }
            }

            DateTime_Value.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            DateTime_Value.CustomFormat = " ";
            Lab_Value.Text = "";
        }

        //**** Redimenssionnement des controls ****

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ControlsResize();
        }

        private void ControlsResize()
        {
            this.Pan_SelectDate.Left = this.Width - this.Pan_SelectDate.Width;
            this.Pan_SelectDate.Height = DateTime_Value.Height;
        }

        private void DateTime_Value_ValueChanged(object sender, EventArgs e)
        {
            bool YearChanged = false;
            if (this._Value != null && this._Value != System.DBNull.Value)
            {
                if (System.Convert.ToDateTime(this._Value).Year != DateTime_Value.Value.Year)
                {
                    YearChanged = true;
                }
            }
            this._Value = DateTime_Value.Value;
            if (YearChanged)
            {
                OnYearChanged(e);
            }
            this.OnValueChanged(e);
            DisplayDate();
        }

        private void DateTime_Value_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (this.Nullable)
                {
                    _Value = System.DBNull.Value;
                    DisplayDate();
                }
            }
        }

        private void Btn_SelectDate_MouseClick(object sender, MouseEventArgs e)
        {
            System.DateTime OldValue = DateTime_Value.Value;

            int X = this.ParentForm.Left + CommonLib.WinForm.GetLeftBorderWidth(this.ParentForm) + this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).X;
            int Y = this.ParentForm.Top + CommonLib.WinForm.GetTopBorderWidth(this.ParentForm) + this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).Y + DateTime_Value.Top + DateTime_Value.Height;
            Value = CommonLib.Dialog.SelectDate(X, Y, DateTime_Value.Value);

            if (this._Value != null)
            {
                if (System.Convert.ToDateTime(this._Value).Year != OldValue.Year)
                {
                    OnYearChanged(e);
                }
            }
        }

        public delegate void ValueChangedHandler(object sender, System.EventArgs e);

        public event ValueChangedHandler ValueChanged;

        protected virtual void OnValueChanged(System.EventArgs e)
        {
            if (this.ValueChanged != null)
            {
                this.ValueChanged(this, e);
            }
        }

        public event System.EventHandler YearChanged;

        protected virtual void OnYearChanged(System.EventArgs e)
        {
            if (this.YearChanged != null)
            {
                this.YearChanged(this, e);
            }
        }

        public delegate void ReadOnlyChangedHandler(object sender, System.EventArgs e);

        public event ReadOnlyChangedHandler ReadOnlyChanged;

        protected virtual void OnReadOnlyChanged(System.EventArgs e)
        {
            if (this.ReadOnlyChanged != null)
            {
                this.ReadOnlyChanged(this, e);
            }
        }
    }
}
