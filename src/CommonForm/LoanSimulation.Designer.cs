namespace CommonForm
{
    partial class LoanSimulation
    {
        //<summary>
        // Required designer variable.
        // /summary>
        private System.ComponentModel.IContainer components = null;

        //<summary>
        // Clean up any resources being used.
        // /summary>
        //<param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        //<summary>
        // Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        // le contenu de cette méthode avec l'éditeur de code.
        // /summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoanSimulation));
            this.Pan_Left = new System.Windows.Forms.Panel();
            this.Pan_Rate = new System.Windows.Forms.Panel();
            this.Pan_Rate_Stage = new System.Windows.Forms.Panel();
            this.Ed_Rate_Stage = new MiscCtrl.NumericTextBox();
            this.Lab_Rate_Stage = new MiscCtrl.LabelPlus();
            this.Pan_Rate_To = new System.Windows.Forms.Panel();
            this.Ed_Rate_To = new MiscCtrl.NumericTextBox();
            this.Lab_Rate_To = new MiscCtrl.LabelPlus();
            this.Pan_Rate_From = new System.Windows.Forms.Panel();
            this.Ed_Rate_From = new MiscCtrl.NumericTextBox();
            this.Lab_Rate_From = new MiscCtrl.LabelPlus();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelPlus3 = new MiscCtrl.LabelPlus();
            this.Check_Rate = new System.Windows.Forms.RadioButton();
            this.Pan_Duration = new System.Windows.Forms.Panel();
            this.Pan_Duration_Stage = new System.Windows.Forms.Panel();
            this.Ed_Duration_Stage = new System.Windows.Forms.NumericUpDown();
            this.Lab_Duration_Stage = new MiscCtrl.LabelPlus();
            this.Pan_Duration_To = new System.Windows.Forms.Panel();
            this.Ed_Duration_To = new System.Windows.Forms.NumericUpDown();
            this.Lab_Duration_To = new MiscCtrl.LabelPlus();
            this.Pan_Duration_From = new System.Windows.Forms.Panel();
            this.Ed_Duration_From = new System.Windows.Forms.NumericUpDown();
            this.Lab_Duration_From = new MiscCtrl.LabelPlus();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelPlus2 = new MiscCtrl.LabelPlus();
            this.Check_Duration = new System.Windows.Forms.RadioButton();
            this.Pan_Capital = new System.Windows.Forms.Panel();
            this.Pan_Capital_Stage = new System.Windows.Forms.Panel();
            this.Ed_Capital_Stage = new MiscCtrl.NumericTextBox();
            this.Lab_Capital_Stage = new MiscCtrl.LabelPlus();
            this.Pan_Capital_To = new System.Windows.Forms.Panel();
            this.Ed_Capital_To = new MiscCtrl.NumericTextBox();
            this.Lab_Capital_To = new MiscCtrl.LabelPlus();
            this.Pan_Capital_From = new System.Windows.Forms.Panel();
            this.Ed_Capital_From = new MiscCtrl.NumericTextBox();
            this.Lab_Capital_From = new MiscCtrl.LabelPlus();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelPlus1 = new MiscCtrl.LabelPlus();
            this.Check_Capital = new System.Windows.Forms.RadioButton();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.ToolTip_Hint = new System.Windows.Forms.ToolTip(this.components);
            this.Btn_Save = new MiscCtrl.ImageBtn();
            this.Btn_Print = new MiscCtrl.ImageBtn();
            this.Splitter = new NJFLib.Controls.CollapsibleSplitter();
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.Btn_Space = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.glassSeparator5 = new GlassCtrl.GlassSeparator();
            this.Pan_Left.SuspendLayout();
            this.Pan_Rate.SuspendLayout();
            this.Pan_Rate_Stage.SuspendLayout();
            this.Pan_Rate_To.SuspendLayout();
            this.Pan_Rate_From.SuspendLayout();
            this.panel4.SuspendLayout();
            this.Pan_Duration.SuspendLayout();
            this.Pan_Duration_Stage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Duration_Stage)).BeginInit();
            this.Pan_Duration_To.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Duration_To)).BeginInit();
            this.Pan_Duration_From.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Duration_From)).BeginInit();
            this.panel3.SuspendLayout();
            this.Pan_Capital.SuspendLayout();
            this.Pan_Capital_Stage.SuspendLayout();
            this.Pan_Capital_To.SuspendLayout();
            this.Pan_Capital_From.SuspendLayout();
            this.panel2.SuspendLayout();
            this.Pan_BottomDlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pan_Left
            // 
            this.Pan_Left.Controls.Add(this.Pan_Rate);
            this.Pan_Left.Controls.Add(this.panel4);
            this.Pan_Left.Controls.Add(this.Pan_Duration);
            this.Pan_Left.Controls.Add(this.panel3);
            this.Pan_Left.Controls.Add(this.Pan_Capital);
            this.Pan_Left.Controls.Add(this.panel2);
            this.Pan_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pan_Left.Location = new System.Drawing.Point(0, 0);
            this.Pan_Left.Name = "Pan_Left";
            this.Pan_Left.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
            this.Pan_Left.Size = new System.Drawing.Size(139, 532);
            this.Pan_Left.TabIndex = 16;
            // 
            // Pan_Rate
            // 
            this.Pan_Rate.Controls.Add(this.Pan_Rate_Stage);
            this.Pan_Rate.Controls.Add(this.Pan_Rate_To);
            this.Pan_Rate.Controls.Add(this.Pan_Rate_From);
            this.Pan_Rate.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Rate.Location = new System.Drawing.Point(10, 194);
            this.Pan_Rate.Name = "Pan_Rate";
            this.Pan_Rate.Size = new System.Drawing.Size(119, 65);
            this.Pan_Rate.TabIndex = 7;
            // 
            // Pan_Rate_Stage
            // 
            this.Pan_Rate_Stage.Controls.Add(this.Ed_Rate_Stage);
            this.Pan_Rate_Stage.Controls.Add(this.Lab_Rate_Stage);
            this.Pan_Rate_Stage.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Rate_Stage.Location = new System.Drawing.Point(0, 40);
            this.Pan_Rate_Stage.Name = "Pan_Rate_Stage";
            this.Pan_Rate_Stage.Size = new System.Drawing.Size(119, 20);
            this.Pan_Rate_Stage.TabIndex = 178;
            // 
            // Ed_Rate_Stage
            // 
            this.Ed_Rate_Stage.AcceptNegativeValue = false;
            this.Ed_Rate_Stage.DigitsCount = 2;
            this.Ed_Rate_Stage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ed_Rate_Stage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Rate_Stage.ForceNegativeValue = false;
            this.Ed_Rate_Stage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_Rate_Stage.Location = new System.Drawing.Point(38, 0);
            this.Ed_Rate_Stage.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Ed_Rate_Stage.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Rate_Stage.MinMaxEnabled = false;
            this.Ed_Rate_Stage.Name = "Ed_Rate_Stage";
            this.Ed_Rate_Stage.Size = new System.Drawing.Size(81, 20);
            this.Ed_Rate_Stage.Symbol = "\\%";
            this.Ed_Rate_Stage.TabIndex = 191;
            this.Ed_Rate_Stage.Text = "0,10 %";
            this.Ed_Rate_Stage.UpDownKeyIncrement = false;
            this.Ed_Rate_Stage.Value = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.Ed_Rate_Stage.TextChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // Lab_Rate_Stage
            // 
            this.Lab_Rate_Stage.AutoSlide = false;
            this.Lab_Rate_Stage.AutoSlideLatentTime = 200;
            this.Lab_Rate_Stage.AutoSlideSpeed = 10;
            this.Lab_Rate_Stage.BackColor = System.Drawing.Color.Black;
            this.Lab_Rate_Stage.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Rate_Stage.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Rate_Stage.Borders.BottomVisible = false;
            this.Lab_Rate_Stage.Borders.BottomWidth = 1;
            this.Lab_Rate_Stage.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_Rate_Stage.Borders.LeftVisible = false;
            this.Lab_Rate_Stage.Borders.LeftWidth = 1;
            this.Lab_Rate_Stage.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Rate_Stage.Borders.RightVisible = false;
            this.Lab_Rate_Stage.Borders.RightWidth = 1;
            this.Lab_Rate_Stage.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_Rate_Stage.Borders.TopVisible = false;
            this.Lab_Rate_Stage.Borders.TopWidth = 1;
            this.Lab_Rate_Stage.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Rate_Stage.BorderWidth = 1;
            this.Lab_Rate_Stage.Checkable = false;
            this.Lab_Rate_Stage.Checked = false;
            this.Lab_Rate_Stage.CheckedText = "";
            this.Lab_Rate_Stage.CheckedToolTip = "";
            this.Lab_Rate_Stage.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lab_Rate_Stage.Font = new System.Drawing.Font("Arial", 8F);
            this.Lab_Rate_Stage.ForeColor = System.Drawing.Color.White;
            this.Lab_Rate_Stage.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Rate_Stage.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Rate_Stage.GradientBackground.Enabled = false;
            this.Lab_Rate_Stage.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Rate_Stage.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Rate_Stage.Image = null;
            this.Lab_Rate_Stage.Image2TextSpacing = 0;
            this.Lab_Rate_Stage.ImageBlink = false;
            this.Lab_Rate_Stage.ImageBlinkInterval = 700;
            this.Lab_Rate_Stage.LinkActive = false;
            this.Lab_Rate_Stage.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_Rate_Stage.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Rate_Stage.Location = new System.Drawing.Point(0, 0);
            this.Lab_Rate_Stage.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Rate_Stage.MiddleHorizontalLine = false;
            this.Lab_Rate_Stage.Name = "Lab_Rate_Stage";
            this.Lab_Rate_Stage.ShowBottomBorder = false;
            this.Lab_Rate_Stage.ShowLeftBorder = false;
            this.Lab_Rate_Stage.ShowRightBorder = false;
            this.Lab_Rate_Stage.ShowTopBorder = false;
            this.Lab_Rate_Stage.Size = new System.Drawing.Size(38, 20);
            this.Lab_Rate_Stage.TabIndex = 190;
            this.Lab_Rate_Stage.Text = "palier";
            this.Lab_Rate_Stage.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_Rate_Stage.TextBlink = false;
            this.Lab_Rate_Stage.TextBlinkInterval = 700;
            this.Lab_Rate_Stage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Rate_Stage.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Rate_Stage.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Rate_Stage.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Rate_Stage.TextShadowDepth = 0;
            this.Lab_Rate_Stage.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Rate_Stage.UnCheckedToolTip = "";
            // 
            // Pan_Rate_To
            // 
            this.Pan_Rate_To.Controls.Add(this.Ed_Rate_To);
            this.Pan_Rate_To.Controls.Add(this.Lab_Rate_To);
            this.Pan_Rate_To.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Rate_To.Location = new System.Drawing.Point(0, 20);
            this.Pan_Rate_To.Name = "Pan_Rate_To";
            this.Pan_Rate_To.Size = new System.Drawing.Size(119, 20);
            this.Pan_Rate_To.TabIndex = 177;
            // 
            // Ed_Rate_To
            // 
            this.Ed_Rate_To.AcceptNegativeValue = false;
            this.Ed_Rate_To.DigitsCount = 2;
            this.Ed_Rate_To.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ed_Rate_To.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Rate_To.ForceNegativeValue = false;
            this.Ed_Rate_To.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_Rate_To.Location = new System.Drawing.Point(38, 0);
            this.Ed_Rate_To.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Ed_Rate_To.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Rate_To.MinMaxEnabled = false;
            this.Ed_Rate_To.Name = "Ed_Rate_To";
            this.Ed_Rate_To.Size = new System.Drawing.Size(81, 20);
            this.Ed_Rate_To.Symbol = "\\%";
            this.Ed_Rate_To.TabIndex = 191;
            this.Ed_Rate_To.Text = "8,00 %";
            this.Ed_Rate_To.UpDownKeyIncrement = false;
            this.Ed_Rate_To.Value = new decimal(new int[] {
            800,
            0,
            0,
            131072});
            this.Ed_Rate_To.TextChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // Lab_Rate_To
            // 
            this.Lab_Rate_To.AutoSlide = false;
            this.Lab_Rate_To.AutoSlideLatentTime = 200;
            this.Lab_Rate_To.AutoSlideSpeed = 10;
            this.Lab_Rate_To.BackColor = System.Drawing.Color.Black;
            this.Lab_Rate_To.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Rate_To.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Rate_To.Borders.BottomVisible = false;
            this.Lab_Rate_To.Borders.BottomWidth = 1;
            this.Lab_Rate_To.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_Rate_To.Borders.LeftVisible = false;
            this.Lab_Rate_To.Borders.LeftWidth = 1;
            this.Lab_Rate_To.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Rate_To.Borders.RightVisible = false;
            this.Lab_Rate_To.Borders.RightWidth = 1;
            this.Lab_Rate_To.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_Rate_To.Borders.TopVisible = false;
            this.Lab_Rate_To.Borders.TopWidth = 1;
            this.Lab_Rate_To.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Rate_To.BorderWidth = 1;
            this.Lab_Rate_To.Checkable = false;
            this.Lab_Rate_To.Checked = false;
            this.Lab_Rate_To.CheckedText = "";
            this.Lab_Rate_To.CheckedToolTip = "";
            this.Lab_Rate_To.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lab_Rate_To.Font = new System.Drawing.Font("Arial", 8F);
            this.Lab_Rate_To.ForeColor = System.Drawing.Color.White;
            this.Lab_Rate_To.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Rate_To.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Rate_To.GradientBackground.Enabled = false;
            this.Lab_Rate_To.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Rate_To.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Rate_To.Image = null;
            this.Lab_Rate_To.Image2TextSpacing = 0;
            this.Lab_Rate_To.ImageBlink = false;
            this.Lab_Rate_To.ImageBlinkInterval = 700;
            this.Lab_Rate_To.LinkActive = false;
            this.Lab_Rate_To.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_Rate_To.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Rate_To.Location = new System.Drawing.Point(0, 0);
            this.Lab_Rate_To.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Rate_To.MiddleHorizontalLine = false;
            this.Lab_Rate_To.Name = "Lab_Rate_To";
            this.Lab_Rate_To.ShowBottomBorder = false;
            this.Lab_Rate_To.ShowLeftBorder = false;
            this.Lab_Rate_To.ShowRightBorder = false;
            this.Lab_Rate_To.ShowTopBorder = false;
            this.Lab_Rate_To.Size = new System.Drawing.Size(38, 20);
            this.Lab_Rate_To.TabIndex = 190;
            this.Lab_Rate_To.Text = "à";
            this.Lab_Rate_To.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_Rate_To.TextBlink = false;
            this.Lab_Rate_To.TextBlinkInterval = 700;
            this.Lab_Rate_To.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Rate_To.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Rate_To.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Rate_To.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Rate_To.TextShadowDepth = 0;
            this.Lab_Rate_To.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Rate_To.UnCheckedToolTip = "";
            // 
            // Pan_Rate_From
            // 
            this.Pan_Rate_From.Controls.Add(this.Ed_Rate_From);
            this.Pan_Rate_From.Controls.Add(this.Lab_Rate_From);
            this.Pan_Rate_From.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Rate_From.Location = new System.Drawing.Point(0, 0);
            this.Pan_Rate_From.Name = "Pan_Rate_From";
            this.Pan_Rate_From.Size = new System.Drawing.Size(119, 20);
            this.Pan_Rate_From.TabIndex = 176;
            // 
            // Ed_Rate_From
            // 
            this.Ed_Rate_From.AcceptNegativeValue = false;
            this.Ed_Rate_From.DigitsCount = 2;
            this.Ed_Rate_From.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ed_Rate_From.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Rate_From.ForceNegativeValue = false;
            this.Ed_Rate_From.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_Rate_From.Location = new System.Drawing.Point(38, 0);
            this.Ed_Rate_From.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Ed_Rate_From.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Rate_From.MinMaxEnabled = false;
            this.Ed_Rate_From.Name = "Ed_Rate_From";
            this.Ed_Rate_From.Size = new System.Drawing.Size(81, 20);
            this.Ed_Rate_From.Symbol = "\\%";
            this.Ed_Rate_From.TabIndex = 17;
            this.Ed_Rate_From.Text = "3,00 %";
            this.Ed_Rate_From.UpDownKeyIncrement = false;
            this.Ed_Rate_From.Value = new decimal(new int[] {
            300,
            0,
            0,
            131072});
            this.Ed_Rate_From.TextChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // Lab_Rate_From
            // 
            this.Lab_Rate_From.AutoSlide = false;
            this.Lab_Rate_From.AutoSlideLatentTime = 200;
            this.Lab_Rate_From.AutoSlideSpeed = 10;
            this.Lab_Rate_From.BackColor = System.Drawing.Color.Black;
            this.Lab_Rate_From.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Rate_From.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Rate_From.Borders.BottomVisible = false;
            this.Lab_Rate_From.Borders.BottomWidth = 1;
            this.Lab_Rate_From.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_Rate_From.Borders.LeftVisible = false;
            this.Lab_Rate_From.Borders.LeftWidth = 1;
            this.Lab_Rate_From.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Rate_From.Borders.RightVisible = false;
            this.Lab_Rate_From.Borders.RightWidth = 1;
            this.Lab_Rate_From.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_Rate_From.Borders.TopVisible = false;
            this.Lab_Rate_From.Borders.TopWidth = 1;
            this.Lab_Rate_From.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Rate_From.BorderWidth = 1;
            this.Lab_Rate_From.Checkable = false;
            this.Lab_Rate_From.Checked = false;
            this.Lab_Rate_From.CheckedText = "";
            this.Lab_Rate_From.CheckedToolTip = "";
            this.Lab_Rate_From.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lab_Rate_From.Font = new System.Drawing.Font("Arial", 8F);
            this.Lab_Rate_From.ForeColor = System.Drawing.Color.White;
            this.Lab_Rate_From.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Rate_From.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Rate_From.GradientBackground.Enabled = false;
            this.Lab_Rate_From.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Rate_From.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Rate_From.Image = null;
            this.Lab_Rate_From.Image2TextSpacing = 0;
            this.Lab_Rate_From.ImageBlink = false;
            this.Lab_Rate_From.ImageBlinkInterval = 700;
            this.Lab_Rate_From.LinkActive = false;
            this.Lab_Rate_From.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_Rate_From.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Rate_From.Location = new System.Drawing.Point(0, 0);
            this.Lab_Rate_From.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Rate_From.MiddleHorizontalLine = false;
            this.Lab_Rate_From.Name = "Lab_Rate_From";
            this.Lab_Rate_From.ShowBottomBorder = false;
            this.Lab_Rate_From.ShowLeftBorder = false;
            this.Lab_Rate_From.ShowRightBorder = false;
            this.Lab_Rate_From.ShowTopBorder = false;
            this.Lab_Rate_From.Size = new System.Drawing.Size(38, 20);
            this.Lab_Rate_From.TabIndex = 188;
            this.Lab_Rate_From.Text = "de";
            this.Lab_Rate_From.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_Rate_From.TextBlink = false;
            this.Lab_Rate_From.TextBlinkInterval = 700;
            this.Lab_Rate_From.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Rate_From.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Rate_From.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Rate_From.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Rate_From.TextShadowDepth = 0;
            this.Lab_Rate_From.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Rate_From.UnCheckedToolTip = "";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel4.Controls.Add(this.labelPlus3);
            this.panel4.Controls.Add(this.Check_Rate);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(10, 176);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(119, 18);
            this.panel4.TabIndex = 5;
            // 
            // labelPlus3
            // 
            this.labelPlus3.AutoSlide = false;
            this.labelPlus3.AutoSlideLatentTime = 200;
            this.labelPlus3.AutoSlideSpeed = 10;
            this.labelPlus3.BackColor = System.Drawing.Color.Transparent;
            this.labelPlus3.BorderColor = System.Drawing.Color.Gray;
            this.labelPlus3.Borders.BottomColor = System.Drawing.Color.Gray;
            this.labelPlus3.Borders.BottomVisible = false;
            this.labelPlus3.Borders.BottomWidth = 1;
            this.labelPlus3.Borders.LeftColor = System.Drawing.Color.Gray;
            this.labelPlus3.Borders.LeftVisible = false;
            this.labelPlus3.Borders.LeftWidth = 1;
            this.labelPlus3.Borders.RightColor = System.Drawing.Color.Gray;
            this.labelPlus3.Borders.RightVisible = false;
            this.labelPlus3.Borders.RightWidth = 1;
            this.labelPlus3.Borders.TopColor = System.Drawing.Color.Gray;
            this.labelPlus3.Borders.TopVisible = false;
            this.labelPlus3.Borders.TopWidth = 1;
            this.labelPlus3.BordersMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus3.BorderWidth = 1;
            this.labelPlus3.Checkable = false;
            this.labelPlus3.Checked = false;
            this.labelPlus3.CheckedText = "";
            this.labelPlus3.CheckedToolTip = "";
            this.labelPlus3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPlus3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.labelPlus3.ForeColor = System.Drawing.Color.White;
            this.labelPlus3.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.labelPlus3.GradientBackground.Color2 = System.Drawing.Color.White;
            this.labelPlus3.GradientBackground.Enabled = false;
            this.labelPlus3.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus3.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.labelPlus3.Image = null;
            this.labelPlus3.Image2TextSpacing = 0;
            this.labelPlus3.ImageBlink = false;
            this.labelPlus3.ImageBlinkInterval = 700;
            this.labelPlus3.LinkActive = false;
            this.labelPlus3.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.labelPlus3.LinkForeColor = System.Drawing.Color.Gold;
            this.labelPlus3.Location = new System.Drawing.Point(30, 0);
            this.labelPlus3.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus3.MiddleHorizontalLine = false;
            this.labelPlus3.Name = "labelPlus3";
            this.labelPlus3.ShowBottomBorder = false;
            this.labelPlus3.ShowLeftBorder = false;
            this.labelPlus3.ShowRightBorder = false;
            this.labelPlus3.ShowTopBorder = false;
            this.labelPlus3.Size = new System.Drawing.Size(89, 18);
            this.labelPlus3.TabIndex = 191;
            this.labelPlus3.Text = "TAUX";
            this.labelPlus3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPlus3.TextBlink = false;
            this.labelPlus3.TextBlinkInterval = 700;
            this.labelPlus3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.labelPlus3.TextMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus3.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelPlus3.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelPlus3.TextShadowDepth = 1;
            this.labelPlus3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.labelPlus3.UnCheckedToolTip = "";
            // 
            // Check_Rate
            // 
            this.Check_Rate.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Check_Rate.Dock = System.Windows.Forms.DockStyle.Left;
            this.Check_Rate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_Rate.Location = new System.Drawing.Point(0, 0);
            this.Check_Rate.Name = "Check_Rate";
            this.Check_Rate.Size = new System.Drawing.Size(30, 18);
            this.Check_Rate.TabIndex = 2;
            this.Check_Rate.TabStop = true;
            this.Check_Rate.Text = "  ";
            this.Check_Rate.UseVisualStyleBackColor = true;
            this.Check_Rate.CheckedChanged += new System.EventHandler(this.Check_Rate_CheckedChanged);
            // 
            // Pan_Duration
            // 
            this.Pan_Duration.Controls.Add(this.Pan_Duration_Stage);
            this.Pan_Duration.Controls.Add(this.Pan_Duration_To);
            this.Pan_Duration.Controls.Add(this.Pan_Duration_From);
            this.Pan_Duration.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Duration.Location = new System.Drawing.Point(10, 111);
            this.Pan_Duration.Name = "Pan_Duration";
            this.Pan_Duration.Size = new System.Drawing.Size(119, 65);
            this.Pan_Duration.TabIndex = 8;
            // 
            // Pan_Duration_Stage
            // 
            this.Pan_Duration_Stage.Controls.Add(this.Ed_Duration_Stage);
            this.Pan_Duration_Stage.Controls.Add(this.Lab_Duration_Stage);
            this.Pan_Duration_Stage.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Duration_Stage.Location = new System.Drawing.Point(0, 40);
            this.Pan_Duration_Stage.Name = "Pan_Duration_Stage";
            this.Pan_Duration_Stage.Size = new System.Drawing.Size(119, 20);
            this.Pan_Duration_Stage.TabIndex = 178;
            // 
            // Ed_Duration_Stage
            // 
            this.Ed_Duration_Stage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ed_Duration_Stage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Duration_Stage.Location = new System.Drawing.Point(38, 0);
            this.Ed_Duration_Stage.Maximum = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.Ed_Duration_Stage.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.Ed_Duration_Stage.Name = "Ed_Duration_Stage";
            this.Ed_Duration_Stage.Size = new System.Drawing.Size(81, 20);
            this.Ed_Duration_Stage.TabIndex = 191;
            this.Ed_Duration_Stage.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.Ed_Duration_Stage.ValueChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // Lab_Duration_Stage
            // 
            this.Lab_Duration_Stage.AutoSlide = false;
            this.Lab_Duration_Stage.AutoSlideLatentTime = 200;
            this.Lab_Duration_Stage.AutoSlideSpeed = 10;
            this.Lab_Duration_Stage.BackColor = System.Drawing.Color.Black;
            this.Lab_Duration_Stage.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Duration_Stage.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Duration_Stage.Borders.BottomVisible = false;
            this.Lab_Duration_Stage.Borders.BottomWidth = 1;
            this.Lab_Duration_Stage.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_Duration_Stage.Borders.LeftVisible = false;
            this.Lab_Duration_Stage.Borders.LeftWidth = 1;
            this.Lab_Duration_Stage.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Duration_Stage.Borders.RightVisible = false;
            this.Lab_Duration_Stage.Borders.RightWidth = 1;
            this.Lab_Duration_Stage.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_Duration_Stage.Borders.TopVisible = false;
            this.Lab_Duration_Stage.Borders.TopWidth = 1;
            this.Lab_Duration_Stage.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Duration_Stage.BorderWidth = 1;
            this.Lab_Duration_Stage.Checkable = false;
            this.Lab_Duration_Stage.Checked = false;
            this.Lab_Duration_Stage.CheckedText = "";
            this.Lab_Duration_Stage.CheckedToolTip = "";
            this.Lab_Duration_Stage.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lab_Duration_Stage.Font = new System.Drawing.Font("Arial", 8F);
            this.Lab_Duration_Stage.ForeColor = System.Drawing.Color.White;
            this.Lab_Duration_Stage.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Duration_Stage.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Duration_Stage.GradientBackground.Enabled = false;
            this.Lab_Duration_Stage.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Duration_Stage.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Duration_Stage.Image = null;
            this.Lab_Duration_Stage.Image2TextSpacing = 0;
            this.Lab_Duration_Stage.ImageBlink = false;
            this.Lab_Duration_Stage.ImageBlinkInterval = 700;
            this.Lab_Duration_Stage.LinkActive = false;
            this.Lab_Duration_Stage.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_Duration_Stage.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Duration_Stage.Location = new System.Drawing.Point(0, 0);
            this.Lab_Duration_Stage.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Duration_Stage.MiddleHorizontalLine = false;
            this.Lab_Duration_Stage.Name = "Lab_Duration_Stage";
            this.Lab_Duration_Stage.ShowBottomBorder = false;
            this.Lab_Duration_Stage.ShowLeftBorder = false;
            this.Lab_Duration_Stage.ShowRightBorder = false;
            this.Lab_Duration_Stage.ShowTopBorder = false;
            this.Lab_Duration_Stage.Size = new System.Drawing.Size(38, 20);
            this.Lab_Duration_Stage.TabIndex = 190;
            this.Lab_Duration_Stage.Text = "palier";
            this.Lab_Duration_Stage.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_Duration_Stage.TextBlink = false;
            this.Lab_Duration_Stage.TextBlinkInterval = 700;
            this.Lab_Duration_Stage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Duration_Stage.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Duration_Stage.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Duration_Stage.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Duration_Stage.TextShadowDepth = 0;
            this.Lab_Duration_Stage.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Duration_Stage.UnCheckedToolTip = "";
            // 
            // Pan_Duration_To
            // 
            this.Pan_Duration_To.Controls.Add(this.Ed_Duration_To);
            this.Pan_Duration_To.Controls.Add(this.Lab_Duration_To);
            this.Pan_Duration_To.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Duration_To.Location = new System.Drawing.Point(0, 20);
            this.Pan_Duration_To.Name = "Pan_Duration_To";
            this.Pan_Duration_To.Size = new System.Drawing.Size(119, 20);
            this.Pan_Duration_To.TabIndex = 177;
            // 
            // Ed_Duration_To
            // 
            this.Ed_Duration_To.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ed_Duration_To.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Duration_To.Location = new System.Drawing.Point(38, 0);
            this.Ed_Duration_To.Maximum = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.Ed_Duration_To.Minimum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.Ed_Duration_To.Name = "Ed_Duration_To";
            this.Ed_Duration_To.Size = new System.Drawing.Size(81, 20);
            this.Ed_Duration_To.TabIndex = 191;
            this.Ed_Duration_To.Value = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.Ed_Duration_To.ValueChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // Lab_Duration_To
            // 
            this.Lab_Duration_To.AutoSlide = false;
            this.Lab_Duration_To.AutoSlideLatentTime = 200;
            this.Lab_Duration_To.AutoSlideSpeed = 10;
            this.Lab_Duration_To.BackColor = System.Drawing.Color.Black;
            this.Lab_Duration_To.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Duration_To.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Duration_To.Borders.BottomVisible = false;
            this.Lab_Duration_To.Borders.BottomWidth = 1;
            this.Lab_Duration_To.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_Duration_To.Borders.LeftVisible = false;
            this.Lab_Duration_To.Borders.LeftWidth = 1;
            this.Lab_Duration_To.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Duration_To.Borders.RightVisible = false;
            this.Lab_Duration_To.Borders.RightWidth = 1;
            this.Lab_Duration_To.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_Duration_To.Borders.TopVisible = false;
            this.Lab_Duration_To.Borders.TopWidth = 1;
            this.Lab_Duration_To.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Duration_To.BorderWidth = 1;
            this.Lab_Duration_To.Checkable = false;
            this.Lab_Duration_To.Checked = false;
            this.Lab_Duration_To.CheckedText = "";
            this.Lab_Duration_To.CheckedToolTip = "";
            this.Lab_Duration_To.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lab_Duration_To.Font = new System.Drawing.Font("Arial", 8F);
            this.Lab_Duration_To.ForeColor = System.Drawing.Color.White;
            this.Lab_Duration_To.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Duration_To.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Duration_To.GradientBackground.Enabled = false;
            this.Lab_Duration_To.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Duration_To.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Duration_To.Image = null;
            this.Lab_Duration_To.Image2TextSpacing = 0;
            this.Lab_Duration_To.ImageBlink = false;
            this.Lab_Duration_To.ImageBlinkInterval = 700;
            this.Lab_Duration_To.LinkActive = false;
            this.Lab_Duration_To.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_Duration_To.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Duration_To.Location = new System.Drawing.Point(0, 0);
            this.Lab_Duration_To.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Duration_To.MiddleHorizontalLine = false;
            this.Lab_Duration_To.Name = "Lab_Duration_To";
            this.Lab_Duration_To.ShowBottomBorder = false;
            this.Lab_Duration_To.ShowLeftBorder = false;
            this.Lab_Duration_To.ShowRightBorder = false;
            this.Lab_Duration_To.ShowTopBorder = false;
            this.Lab_Duration_To.Size = new System.Drawing.Size(38, 20);
            this.Lab_Duration_To.TabIndex = 190;
            this.Lab_Duration_To.Text = "à";
            this.Lab_Duration_To.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_Duration_To.TextBlink = false;
            this.Lab_Duration_To.TextBlinkInterval = 700;
            this.Lab_Duration_To.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Duration_To.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Duration_To.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Duration_To.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Duration_To.TextShadowDepth = 0;
            this.Lab_Duration_To.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Duration_To.UnCheckedToolTip = "";
            // 
            // Pan_Duration_From
            // 
            this.Pan_Duration_From.Controls.Add(this.Ed_Duration_From);
            this.Pan_Duration_From.Controls.Add(this.Lab_Duration_From);
            this.Pan_Duration_From.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Duration_From.Location = new System.Drawing.Point(0, 0);
            this.Pan_Duration_From.Name = "Pan_Duration_From";
            this.Pan_Duration_From.Size = new System.Drawing.Size(119, 20);
            this.Pan_Duration_From.TabIndex = 176;
            // 
            // Ed_Duration_From
            // 
            this.Ed_Duration_From.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ed_Duration_From.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Duration_From.Location = new System.Drawing.Point(38, 0);
            this.Ed_Duration_From.Maximum = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.Ed_Duration_From.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.Ed_Duration_From.Name = "Ed_Duration_From";
            this.Ed_Duration_From.Size = new System.Drawing.Size(81, 20);
            this.Ed_Duration_From.TabIndex = 189;
            this.Ed_Duration_From.Value = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.Ed_Duration_From.ValueChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // Lab_Duration_From
            // 
            this.Lab_Duration_From.AutoSlide = false;
            this.Lab_Duration_From.AutoSlideLatentTime = 200;
            this.Lab_Duration_From.AutoSlideSpeed = 10;
            this.Lab_Duration_From.BackColor = System.Drawing.Color.Black;
            this.Lab_Duration_From.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Duration_From.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Duration_From.Borders.BottomVisible = false;
            this.Lab_Duration_From.Borders.BottomWidth = 1;
            this.Lab_Duration_From.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_Duration_From.Borders.LeftVisible = false;
            this.Lab_Duration_From.Borders.LeftWidth = 1;
            this.Lab_Duration_From.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Duration_From.Borders.RightVisible = false;
            this.Lab_Duration_From.Borders.RightWidth = 1;
            this.Lab_Duration_From.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_Duration_From.Borders.TopVisible = false;
            this.Lab_Duration_From.Borders.TopWidth = 1;
            this.Lab_Duration_From.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Duration_From.BorderWidth = 1;
            this.Lab_Duration_From.Checkable = false;
            this.Lab_Duration_From.Checked = false;
            this.Lab_Duration_From.CheckedText = "";
            this.Lab_Duration_From.CheckedToolTip = "";
            this.Lab_Duration_From.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lab_Duration_From.Font = new System.Drawing.Font("Arial", 8F);
            this.Lab_Duration_From.ForeColor = System.Drawing.Color.White;
            this.Lab_Duration_From.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Duration_From.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Duration_From.GradientBackground.Enabled = false;
            this.Lab_Duration_From.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Duration_From.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Duration_From.Image = null;
            this.Lab_Duration_From.Image2TextSpacing = 0;
            this.Lab_Duration_From.ImageBlink = false;
            this.Lab_Duration_From.ImageBlinkInterval = 700;
            this.Lab_Duration_From.LinkActive = false;
            this.Lab_Duration_From.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_Duration_From.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Duration_From.Location = new System.Drawing.Point(0, 0);
            this.Lab_Duration_From.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Duration_From.MiddleHorizontalLine = false;
            this.Lab_Duration_From.Name = "Lab_Duration_From";
            this.Lab_Duration_From.ShowBottomBorder = false;
            this.Lab_Duration_From.ShowLeftBorder = false;
            this.Lab_Duration_From.ShowRightBorder = false;
            this.Lab_Duration_From.ShowTopBorder = false;
            this.Lab_Duration_From.Size = new System.Drawing.Size(38, 20);
            this.Lab_Duration_From.TabIndex = 188;
            this.Lab_Duration_From.Text = "de";
            this.Lab_Duration_From.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_Duration_From.TextBlink = false;
            this.Lab_Duration_From.TextBlinkInterval = 700;
            this.Lab_Duration_From.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Duration_From.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Duration_From.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Duration_From.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Duration_From.TextShadowDepth = 0;
            this.Lab_Duration_From.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Duration_From.UnCheckedToolTip = "";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel3.Controls.Add(this.labelPlus2);
            this.panel3.Controls.Add(this.Check_Duration);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(10, 93);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(119, 18);
            this.panel3.TabIndex = 4;
            // 
            // labelPlus2
            // 
            this.labelPlus2.AutoSlide = false;
            this.labelPlus2.AutoSlideLatentTime = 200;
            this.labelPlus2.AutoSlideSpeed = 10;
            this.labelPlus2.BackColor = System.Drawing.Color.Transparent;
            this.labelPlus2.BorderColor = System.Drawing.Color.Gray;
            this.labelPlus2.Borders.BottomColor = System.Drawing.Color.Gray;
            this.labelPlus2.Borders.BottomVisible = false;
            this.labelPlus2.Borders.BottomWidth = 1;
            this.labelPlus2.Borders.LeftColor = System.Drawing.Color.Gray;
            this.labelPlus2.Borders.LeftVisible = false;
            this.labelPlus2.Borders.LeftWidth = 1;
            this.labelPlus2.Borders.RightColor = System.Drawing.Color.Gray;
            this.labelPlus2.Borders.RightVisible = false;
            this.labelPlus2.Borders.RightWidth = 1;
            this.labelPlus2.Borders.TopColor = System.Drawing.Color.Gray;
            this.labelPlus2.Borders.TopVisible = false;
            this.labelPlus2.Borders.TopWidth = 1;
            this.labelPlus2.BordersMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus2.BorderWidth = 1;
            this.labelPlus2.Checkable = false;
            this.labelPlus2.Checked = false;
            this.labelPlus2.CheckedText = "";
            this.labelPlus2.CheckedToolTip = "";
            this.labelPlus2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPlus2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.labelPlus2.ForeColor = System.Drawing.Color.White;
            this.labelPlus2.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.labelPlus2.GradientBackground.Color2 = System.Drawing.Color.White;
            this.labelPlus2.GradientBackground.Enabled = false;
            this.labelPlus2.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus2.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.labelPlus2.Image = null;
            this.labelPlus2.Image2TextSpacing = 0;
            this.labelPlus2.ImageBlink = false;
            this.labelPlus2.ImageBlinkInterval = 700;
            this.labelPlus2.LinkActive = false;
            this.labelPlus2.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.labelPlus2.LinkForeColor = System.Drawing.Color.Gold;
            this.labelPlus2.Location = new System.Drawing.Point(30, 0);
            this.labelPlus2.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus2.MiddleHorizontalLine = false;
            this.labelPlus2.Name = "labelPlus2";
            this.labelPlus2.ShowBottomBorder = false;
            this.labelPlus2.ShowLeftBorder = false;
            this.labelPlus2.ShowRightBorder = false;
            this.labelPlus2.ShowTopBorder = false;
            this.labelPlus2.Size = new System.Drawing.Size(89, 18);
            this.labelPlus2.TabIndex = 190;
            this.labelPlus2.Text = "DUREE";
            this.labelPlus2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPlus2.TextBlink = false;
            this.labelPlus2.TextBlinkInterval = 700;
            this.labelPlus2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.labelPlus2.TextMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus2.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelPlus2.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelPlus2.TextShadowDepth = 1;
            this.labelPlus2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.labelPlus2.UnCheckedToolTip = "";
            // 
            // Check_Duration
            // 
            this.Check_Duration.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Check_Duration.Dock = System.Windows.Forms.DockStyle.Left;
            this.Check_Duration.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_Duration.Location = new System.Drawing.Point(0, 0);
            this.Check_Duration.Name = "Check_Duration";
            this.Check_Duration.Size = new System.Drawing.Size(30, 18);
            this.Check_Duration.TabIndex = 1;
            this.Check_Duration.TabStop = true;
            this.Check_Duration.Text = "  ";
            this.Check_Duration.UseVisualStyleBackColor = true;
            this.Check_Duration.CheckedChanged += new System.EventHandler(this.Check_Duration_CheckedChanged);
            // 
            // Pan_Capital
            // 
            this.Pan_Capital.Controls.Add(this.Pan_Capital_Stage);
            this.Pan_Capital.Controls.Add(this.Pan_Capital_To);
            this.Pan_Capital.Controls.Add(this.Pan_Capital_From);
            this.Pan_Capital.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Capital.Location = new System.Drawing.Point(10, 28);
            this.Pan_Capital.Name = "Pan_Capital";
            this.Pan_Capital.Size = new System.Drawing.Size(119, 65);
            this.Pan_Capital.TabIndex = 6;
            // 
            // Pan_Capital_Stage
            // 
            this.Pan_Capital_Stage.Controls.Add(this.Ed_Capital_Stage);
            this.Pan_Capital_Stage.Controls.Add(this.Lab_Capital_Stage);
            this.Pan_Capital_Stage.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Capital_Stage.Location = new System.Drawing.Point(0, 40);
            this.Pan_Capital_Stage.Name = "Pan_Capital_Stage";
            this.Pan_Capital_Stage.Size = new System.Drawing.Size(119, 20);
            this.Pan_Capital_Stage.TabIndex = 178;
            // 
            // Ed_Capital_Stage
            // 
            this.Ed_Capital_Stage.AcceptNegativeValue = false;
            this.Ed_Capital_Stage.DigitsCount = 2;
            this.Ed_Capital_Stage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ed_Capital_Stage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Capital_Stage.ForceNegativeValue = false;
            this.Ed_Capital_Stage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_Capital_Stage.Location = new System.Drawing.Point(38, 0);
            this.Ed_Capital_Stage.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Capital_Stage.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Capital_Stage.MinMaxEnabled = false;
            this.Ed_Capital_Stage.Name = "Ed_Capital_Stage";
            this.Ed_Capital_Stage.Size = new System.Drawing.Size(81, 20);
            this.Ed_Capital_Stage.Symbol = "€";
            this.Ed_Capital_Stage.TabIndex = 189;
            this.Ed_Capital_Stage.Text = "10000,00 €";
            this.Ed_Capital_Stage.UpDownKeyIncrement = false;
            this.Ed_Capital_Stage.Value = new decimal(new int[] {
            1000000,
            0,
            0,
            131072});
            this.Ed_Capital_Stage.TextChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // Lab_Capital_Stage
            // 
            this.Lab_Capital_Stage.AutoSlide = false;
            this.Lab_Capital_Stage.AutoSlideLatentTime = 200;
            this.Lab_Capital_Stage.AutoSlideSpeed = 10;
            this.Lab_Capital_Stage.BackColor = System.Drawing.Color.Black;
            this.Lab_Capital_Stage.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Capital_Stage.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Capital_Stage.Borders.BottomVisible = false;
            this.Lab_Capital_Stage.Borders.BottomWidth = 1;
            this.Lab_Capital_Stage.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_Capital_Stage.Borders.LeftVisible = false;
            this.Lab_Capital_Stage.Borders.LeftWidth = 1;
            this.Lab_Capital_Stage.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Capital_Stage.Borders.RightVisible = false;
            this.Lab_Capital_Stage.Borders.RightWidth = 1;
            this.Lab_Capital_Stage.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_Capital_Stage.Borders.TopVisible = false;
            this.Lab_Capital_Stage.Borders.TopWidth = 1;
            this.Lab_Capital_Stage.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Capital_Stage.BorderWidth = 1;
            this.Lab_Capital_Stage.Checkable = false;
            this.Lab_Capital_Stage.Checked = false;
            this.Lab_Capital_Stage.CheckedText = "";
            this.Lab_Capital_Stage.CheckedToolTip = "";
            this.Lab_Capital_Stage.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lab_Capital_Stage.Font = new System.Drawing.Font("Arial", 8F);
            this.Lab_Capital_Stage.ForeColor = System.Drawing.Color.White;
            this.Lab_Capital_Stage.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Capital_Stage.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Capital_Stage.GradientBackground.Enabled = false;
            this.Lab_Capital_Stage.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Capital_Stage.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Capital_Stage.Image = null;
            this.Lab_Capital_Stage.Image2TextSpacing = 0;
            this.Lab_Capital_Stage.ImageBlink = false;
            this.Lab_Capital_Stage.ImageBlinkInterval = 700;
            this.Lab_Capital_Stage.LinkActive = false;
            this.Lab_Capital_Stage.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_Capital_Stage.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Capital_Stage.Location = new System.Drawing.Point(0, 0);
            this.Lab_Capital_Stage.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Capital_Stage.MiddleHorizontalLine = false;
            this.Lab_Capital_Stage.Name = "Lab_Capital_Stage";
            this.Lab_Capital_Stage.ShowBottomBorder = false;
            this.Lab_Capital_Stage.ShowLeftBorder = false;
            this.Lab_Capital_Stage.ShowRightBorder = false;
            this.Lab_Capital_Stage.ShowTopBorder = false;
            this.Lab_Capital_Stage.Size = new System.Drawing.Size(38, 20);
            this.Lab_Capital_Stage.TabIndex = 190;
            this.Lab_Capital_Stage.Text = "palier";
            this.Lab_Capital_Stage.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_Capital_Stage.TextBlink = false;
            this.Lab_Capital_Stage.TextBlinkInterval = 700;
            this.Lab_Capital_Stage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Capital_Stage.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Capital_Stage.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Capital_Stage.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Capital_Stage.TextShadowDepth = 0;
            this.Lab_Capital_Stage.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Capital_Stage.UnCheckedToolTip = "";
            // 
            // Pan_Capital_To
            // 
            this.Pan_Capital_To.Controls.Add(this.Ed_Capital_To);
            this.Pan_Capital_To.Controls.Add(this.Lab_Capital_To);
            this.Pan_Capital_To.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Capital_To.Location = new System.Drawing.Point(0, 20);
            this.Pan_Capital_To.Name = "Pan_Capital_To";
            this.Pan_Capital_To.Size = new System.Drawing.Size(119, 20);
            this.Pan_Capital_To.TabIndex = 177;
            // 
            // Ed_Capital_To
            // 
            this.Ed_Capital_To.AcceptNegativeValue = false;
            this.Ed_Capital_To.DigitsCount = 2;
            this.Ed_Capital_To.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ed_Capital_To.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Capital_To.ForceNegativeValue = false;
            this.Ed_Capital_To.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_Capital_To.Location = new System.Drawing.Point(38, 0);
            this.Ed_Capital_To.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Capital_To.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Capital_To.MinMaxEnabled = false;
            this.Ed_Capital_To.Name = "Ed_Capital_To";
            this.Ed_Capital_To.Size = new System.Drawing.Size(81, 20);
            this.Ed_Capital_To.Symbol = "€";
            this.Ed_Capital_To.TabIndex = 189;
            this.Ed_Capital_To.Text = "300000,00 €";
            this.Ed_Capital_To.UpDownKeyIncrement = false;
            this.Ed_Capital_To.Value = new decimal(new int[] {
            30000000,
            0,
            0,
            131072});
            this.Ed_Capital_To.TextChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // Lab_Capital_To
            // 
            this.Lab_Capital_To.AutoSlide = false;
            this.Lab_Capital_To.AutoSlideLatentTime = 200;
            this.Lab_Capital_To.AutoSlideSpeed = 10;
            this.Lab_Capital_To.BackColor = System.Drawing.Color.Black;
            this.Lab_Capital_To.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Capital_To.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Capital_To.Borders.BottomVisible = false;
            this.Lab_Capital_To.Borders.BottomWidth = 1;
            this.Lab_Capital_To.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_Capital_To.Borders.LeftVisible = false;
            this.Lab_Capital_To.Borders.LeftWidth = 1;
            this.Lab_Capital_To.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Capital_To.Borders.RightVisible = false;
            this.Lab_Capital_To.Borders.RightWidth = 1;
            this.Lab_Capital_To.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_Capital_To.Borders.TopVisible = false;
            this.Lab_Capital_To.Borders.TopWidth = 1;
            this.Lab_Capital_To.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Capital_To.BorderWidth = 1;
            this.Lab_Capital_To.Checkable = false;
            this.Lab_Capital_To.Checked = false;
            this.Lab_Capital_To.CheckedText = "";
            this.Lab_Capital_To.CheckedToolTip = "";
            this.Lab_Capital_To.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lab_Capital_To.Font = new System.Drawing.Font("Arial", 8F);
            this.Lab_Capital_To.ForeColor = System.Drawing.Color.White;
            this.Lab_Capital_To.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Capital_To.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Capital_To.GradientBackground.Enabled = false;
            this.Lab_Capital_To.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Capital_To.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Capital_To.Image = null;
            this.Lab_Capital_To.Image2TextSpacing = 0;
            this.Lab_Capital_To.ImageBlink = false;
            this.Lab_Capital_To.ImageBlinkInterval = 700;
            this.Lab_Capital_To.LinkActive = false;
            this.Lab_Capital_To.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_Capital_To.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Capital_To.Location = new System.Drawing.Point(0, 0);
            this.Lab_Capital_To.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Capital_To.MiddleHorizontalLine = false;
            this.Lab_Capital_To.Name = "Lab_Capital_To";
            this.Lab_Capital_To.ShowBottomBorder = false;
            this.Lab_Capital_To.ShowLeftBorder = false;
            this.Lab_Capital_To.ShowRightBorder = false;
            this.Lab_Capital_To.ShowTopBorder = false;
            this.Lab_Capital_To.Size = new System.Drawing.Size(38, 20);
            this.Lab_Capital_To.TabIndex = 190;
            this.Lab_Capital_To.Text = "à";
            this.Lab_Capital_To.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_Capital_To.TextBlink = false;
            this.Lab_Capital_To.TextBlinkInterval = 700;
            this.Lab_Capital_To.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Capital_To.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Capital_To.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Capital_To.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Capital_To.TextShadowDepth = 0;
            this.Lab_Capital_To.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Capital_To.UnCheckedToolTip = "";
            // 
            // Pan_Capital_From
            // 
            this.Pan_Capital_From.Controls.Add(this.Ed_Capital_From);
            this.Pan_Capital_From.Controls.Add(this.Lab_Capital_From);
            this.Pan_Capital_From.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Capital_From.Location = new System.Drawing.Point(0, 0);
            this.Pan_Capital_From.Name = "Pan_Capital_From";
            this.Pan_Capital_From.Size = new System.Drawing.Size(119, 20);
            this.Pan_Capital_From.TabIndex = 176;
            // 
            // Ed_Capital_From
            // 
            this.Ed_Capital_From.AcceptNegativeValue = false;
            this.Ed_Capital_From.DigitsCount = 2;
            this.Ed_Capital_From.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ed_Capital_From.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Capital_From.ForceNegativeValue = false;
            this.Ed_Capital_From.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_Capital_From.Location = new System.Drawing.Point(38, 0);
            this.Ed_Capital_From.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Capital_From.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Capital_From.MinMaxEnabled = false;
            this.Ed_Capital_From.Name = "Ed_Capital_From";
            this.Ed_Capital_From.Size = new System.Drawing.Size(81, 20);
            this.Ed_Capital_From.Symbol = "€";
            this.Ed_Capital_From.TabIndex = 174;
            this.Ed_Capital_From.Text = "100000,00 €";
            this.Ed_Capital_From.UpDownKeyIncrement = false;
            this.Ed_Capital_From.Value = new decimal(new int[] {
            10000000,
            0,
            0,
            131072});
            this.Ed_Capital_From.TextChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // Lab_Capital_From
            // 
            this.Lab_Capital_From.AutoSlide = false;
            this.Lab_Capital_From.AutoSlideLatentTime = 200;
            this.Lab_Capital_From.AutoSlideSpeed = 10;
            this.Lab_Capital_From.BackColor = System.Drawing.Color.Black;
            this.Lab_Capital_From.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Capital_From.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Capital_From.Borders.BottomVisible = false;
            this.Lab_Capital_From.Borders.BottomWidth = 1;
            this.Lab_Capital_From.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_Capital_From.Borders.LeftVisible = false;
            this.Lab_Capital_From.Borders.LeftWidth = 1;
            this.Lab_Capital_From.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Capital_From.Borders.RightVisible = false;
            this.Lab_Capital_From.Borders.RightWidth = 1;
            this.Lab_Capital_From.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_Capital_From.Borders.TopVisible = false;
            this.Lab_Capital_From.Borders.TopWidth = 1;
            this.Lab_Capital_From.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Capital_From.BorderWidth = 1;
            this.Lab_Capital_From.Checkable = false;
            this.Lab_Capital_From.Checked = false;
            this.Lab_Capital_From.CheckedText = "";
            this.Lab_Capital_From.CheckedToolTip = "";
            this.Lab_Capital_From.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lab_Capital_From.Font = new System.Drawing.Font("Arial", 8F);
            this.Lab_Capital_From.ForeColor = System.Drawing.Color.White;
            this.Lab_Capital_From.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Capital_From.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Capital_From.GradientBackground.Enabled = false;
            this.Lab_Capital_From.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Capital_From.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Capital_From.Image = null;
            this.Lab_Capital_From.Image2TextSpacing = 0;
            this.Lab_Capital_From.ImageBlink = false;
            this.Lab_Capital_From.ImageBlinkInterval = 700;
            this.Lab_Capital_From.LinkActive = false;
            this.Lab_Capital_From.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_Capital_From.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Capital_From.Location = new System.Drawing.Point(0, 0);
            this.Lab_Capital_From.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Capital_From.MiddleHorizontalLine = false;
            this.Lab_Capital_From.Name = "Lab_Capital_From";
            this.Lab_Capital_From.ShowBottomBorder = false;
            this.Lab_Capital_From.ShowLeftBorder = false;
            this.Lab_Capital_From.ShowRightBorder = false;
            this.Lab_Capital_From.ShowTopBorder = false;
            this.Lab_Capital_From.Size = new System.Drawing.Size(38, 20);
            this.Lab_Capital_From.TabIndex = 188;
            this.Lab_Capital_From.Text = "de";
            this.Lab_Capital_From.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_Capital_From.TextBlink = false;
            this.Lab_Capital_From.TextBlinkInterval = 700;
            this.Lab_Capital_From.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Capital_From.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Capital_From.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Capital_From.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Capital_From.TextShadowDepth = 0;
            this.Lab_Capital_From.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Capital_From.UnCheckedToolTip = "";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel2.Controls.Add(this.labelPlus1);
            this.panel2.Controls.Add(this.Check_Capital);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(10, 10);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(119, 18);
            this.panel2.TabIndex = 3;
            // 
            // labelPlus1
            // 
            this.labelPlus1.AutoSlide = false;
            this.labelPlus1.AutoSlideLatentTime = 200;
            this.labelPlus1.AutoSlideSpeed = 10;
            this.labelPlus1.BackColor = System.Drawing.Color.Transparent;
            this.labelPlus1.BorderColor = System.Drawing.Color.Gray;
            this.labelPlus1.Borders.BottomColor = System.Drawing.Color.Gray;
            this.labelPlus1.Borders.BottomVisible = false;
            this.labelPlus1.Borders.BottomWidth = 1;
            this.labelPlus1.Borders.LeftColor = System.Drawing.Color.Gray;
            this.labelPlus1.Borders.LeftVisible = false;
            this.labelPlus1.Borders.LeftWidth = 1;
            this.labelPlus1.Borders.RightColor = System.Drawing.Color.Gray;
            this.labelPlus1.Borders.RightVisible = false;
            this.labelPlus1.Borders.RightWidth = 1;
            this.labelPlus1.Borders.TopColor = System.Drawing.Color.Gray;
            this.labelPlus1.Borders.TopVisible = false;
            this.labelPlus1.Borders.TopWidth = 1;
            this.labelPlus1.BordersMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus1.BorderWidth = 1;
            this.labelPlus1.Checkable = false;
            this.labelPlus1.Checked = false;
            this.labelPlus1.CheckedText = "";
            this.labelPlus1.CheckedToolTip = "";
            this.labelPlus1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPlus1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.labelPlus1.ForeColor = System.Drawing.Color.White;
            this.labelPlus1.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.labelPlus1.GradientBackground.Color2 = System.Drawing.Color.White;
            this.labelPlus1.GradientBackground.Enabled = false;
            this.labelPlus1.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus1.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.labelPlus1.Image = null;
            this.labelPlus1.Image2TextSpacing = 0;
            this.labelPlus1.ImageBlink = false;
            this.labelPlus1.ImageBlinkInterval = 700;
            this.labelPlus1.LinkActive = false;
            this.labelPlus1.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.labelPlus1.LinkForeColor = System.Drawing.Color.Gold;
            this.labelPlus1.Location = new System.Drawing.Point(30, 0);
            this.labelPlus1.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus1.MiddleHorizontalLine = false;
            this.labelPlus1.Name = "labelPlus1";
            this.labelPlus1.ShowBottomBorder = false;
            this.labelPlus1.ShowLeftBorder = false;
            this.labelPlus1.ShowRightBorder = false;
            this.labelPlus1.ShowTopBorder = false;
            this.labelPlus1.Size = new System.Drawing.Size(89, 18);
            this.labelPlus1.TabIndex = 189;
            this.labelPlus1.Text = "CAPITAL";
            this.labelPlus1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPlus1.TextBlink = false;
            this.labelPlus1.TextBlinkInterval = 700;
            this.labelPlus1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.labelPlus1.TextMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelPlus1.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelPlus1.TextShadowDepth = 1;
            this.labelPlus1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.labelPlus1.UnCheckedToolTip = "";
            // 
            // Check_Capital
            // 
            this.Check_Capital.BackColor = System.Drawing.Color.Transparent;
            this.Check_Capital.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Check_Capital.Checked = true;
            this.Check_Capital.Dock = System.Windows.Forms.DockStyle.Left;
            this.Check_Capital.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_Capital.Location = new System.Drawing.Point(0, 0);
            this.Check_Capital.Name = "Check_Capital";
            this.Check_Capital.Size = new System.Drawing.Size(30, 18);
            this.Check_Capital.TabIndex = 0;
            this.Check_Capital.TabStop = true;
            this.Check_Capital.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Check_Capital.UseVisualStyleBackColor = false;
            this.Check_Capital.CheckedChanged += new System.EventHandler(this.Check_Capital_CheckedChanged);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(205, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(635, 524);
            this.listBox1.TabIndex = 34;
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser.Location = new System.Drawing.Point(147, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(747, 532);
            this.webBrowser.TabIndex = 35;
            // 
            // ToolTip_Hint
            // 
            this.ToolTip_Hint.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ToolTip_Hint.ToolTipTitle = "Conseil";
            // 
            // Btn_Save
            // 
            this.Btn_Save.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Save.BlinkImage = null;
            this.Btn_Save.Checked = false;
            this.Btn_Save.CheckedImage = null;
            this.Btn_Save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Save.DisableImageAlpha = -100;
            this.Btn_Save.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Save.EnabledLeaveTimer = false;
            this.Btn_Save.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Save.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Save.Image")));
            this.Btn_Save.ImageAlpha = -20;
            this.Btn_Save.ImageBlink = false;
            this.Btn_Save.ImageBlinkInterval = 700;
            this.Btn_Save.ImageGrey = false;
            this.Btn_Save.ImageGreyAlpha = -80;
            this.Btn_Save.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Save.ImageShadowAlpha = -150;
            this.Btn_Save.ImageShadowWidth = 1;
            this.Btn_Save.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Save.Location = new System.Drawing.Point(40, 3);
            this.Btn_Save.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.OverImage = null;
            this.Btn_Save.OverImageAlpha = 0;
            this.Btn_Save.OverImageGrey = false;
            this.Btn_Save.OverImageGreyAlpha = -80;
            this.Btn_Save.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Save.OverImageShadowAlpha = -150;
            this.Btn_Save.OverImageShadowWidth = 1;
            this.Btn_Save.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Save.PressImage = null;
            this.Btn_Save.PressImageAlpha = 0;
            this.Btn_Save.PressImageGrey = false;
            this.Btn_Save.PressImageGreyAlpha = -80;
            this.Btn_Save.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Save.PressImageShadowAlpha = -150;
            this.Btn_Save.PressImageShadowWidth = 0;
            this.Btn_Save.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Save.SecondImage = null;
            this.Btn_Save.SecondImageBlink = false;
            this.Btn_Save.SecondImageBlinkInterval = 700;
            this.Btn_Save.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Save.SecondImageVisible = true;
            this.Btn_Save.Size = new System.Drawing.Size(25, 14);
            this.Btn_Save.StretchImage = false;
            this.Btn_Save.TabIndex = 201;
            this.Btn_Save.TabStop = false;
            this.Btn_Save.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Save.TextBlink = false;
            this.Btn_Save.TextBlinkInterval = 700;
            this.Btn_Save.TextColor = System.Drawing.Color.Black;
            this.Btn_Save.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Save.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Save.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Save.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Save.TextShadowDepth = 1;
            this.Btn_Save.TextShape = true;
            this.Btn_Save.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Save.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Save.TextShapeShadowDepth = 1;
            this.Btn_Save.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Hint.SetToolTip(this.Btn_Save, "Enregistrez-sous ...");
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Print
            // 
            this.Btn_Print.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Print.BlinkImage = null;
            this.Btn_Print.Checked = false;
            this.Btn_Print.CheckedImage = null;
            this.Btn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Print.DisableImageAlpha = -100;
            this.Btn_Print.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Print.EnabledLeaveTimer = false;
            this.Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Print.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Print.Image")));
            this.Btn_Print.ImageAlpha = -20;
            this.Btn_Print.ImageBlink = false;
            this.Btn_Print.ImageBlinkInterval = 700;
            this.Btn_Print.ImageGrey = false;
            this.Btn_Print.ImageGreyAlpha = -80;
            this.Btn_Print.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Print.ImageShadowAlpha = -150;
            this.Btn_Print.ImageShadowWidth = 1;
            this.Btn_Print.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Print.Location = new System.Drawing.Point(7, 3);
            this.Btn_Print.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Print.Name = "Btn_Print";
            this.Btn_Print.OverImage = null;
            this.Btn_Print.OverImageAlpha = 0;
            this.Btn_Print.OverImageGrey = false;
            this.Btn_Print.OverImageGreyAlpha = -80;
            this.Btn_Print.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Print.OverImageShadowAlpha = -150;
            this.Btn_Print.OverImageShadowWidth = 1;
            this.Btn_Print.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Print.PressImage = null;
            this.Btn_Print.PressImageAlpha = 0;
            this.Btn_Print.PressImageGrey = false;
            this.Btn_Print.PressImageGreyAlpha = -80;
            this.Btn_Print.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Print.PressImageShadowAlpha = -150;
            this.Btn_Print.PressImageShadowWidth = 0;
            this.Btn_Print.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Print.SecondImage = null;
            this.Btn_Print.SecondImageBlink = false;
            this.Btn_Print.SecondImageBlinkInterval = 700;
            this.Btn_Print.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Print.SecondImageVisible = true;
            this.Btn_Print.Size = new System.Drawing.Size(25, 14);
            this.Btn_Print.StretchImage = false;
            this.Btn_Print.TabIndex = 212;
            this.Btn_Print.TabStop = false;
            this.Btn_Print.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Print.TextBlink = false;
            this.Btn_Print.TextBlinkInterval = 700;
            this.Btn_Print.TextColor = System.Drawing.Color.Black;
            this.Btn_Print.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Print.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Print.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Print.TextShadowDepth = 1;
            this.Btn_Print.TextShape = true;
            this.Btn_Print.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Print.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Print.TextShapeShadowDepth = 1;
            this.Btn_Print.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Hint.SetToolTip(this.Btn_Print, "Imprimer");
            this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
            // 
            // Splitter
            // 
            this.Splitter.AnimationDelay = 20;
            this.Splitter.AnimationStep = 20;
            this.Splitter.BackColor = System.Drawing.SystemColors.Control;
            this.Splitter.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.Splitter.ControlToHide = this.Pan_Left;
            this.Splitter.ExpandParentForm = false;
            this.Splitter.Location = new System.Drawing.Point(139, 0);
            this.Splitter.MinExtra = 20;
            this.Splitter.MinSize = 20;
            this.Splitter.Name = "collapsibleSplitter1";
            this.Splitter.TabIndex = 33;
            this.Splitter.TabStop = false;
            this.Splitter.UseAnimations = false;
            this.Splitter.VisualStyle = NJFLib.Controls.VisualStyles.Mozilla;
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
            this.Pan_BottomDlg.AutoHide = false;
            this.Pan_BottomDlg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Pan_BottomDlg.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.BottomVisible = false;
            this.Pan_BottomDlg.Borders.BottomWidth = 1;
            this.Pan_BottomDlg.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.LeftVisible = false;
            this.Pan_BottomDlg.Borders.LeftWidth = 1;
            this.Pan_BottomDlg.Borders.RightColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.RightVisible = false;
            this.Pan_BottomDlg.Borders.RightWidth = 1;
            this.Pan_BottomDlg.Borders.TopColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.TopVisible = false;
            this.Pan_BottomDlg.Borders.TopWidth = 1;
            this.Pan_BottomDlg.BottomColor = System.Drawing.Color.Silver;
            this.Pan_BottomDlg.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Pan_BottomDlg.Controls.Add(this.Btn_Save);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Space);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
            this.Pan_BottomDlg.Controls.Add(this.glassSeparator5);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Pan_BottomDlg.GradientBackground.Enabled = false;
            this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 522);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.Pan_BottomDlg.ShadowBottomImage = null;
            this.Pan_BottomDlg.ShadowBottomIntensity = 0;
            this.Pan_BottomDlg.ShadowBottomLeftImage = null;
            this.Pan_BottomDlg.ShadowBottomRightImage = null;
            this.Pan_BottomDlg.ShadowLeftBottomImage = null;
            this.Pan_BottomDlg.ShadowLeftImage = null;
            this.Pan_BottomDlg.ShadowLeftIntensity = 0;
            this.Pan_BottomDlg.ShadowLeftTopImage = null;
            this.Pan_BottomDlg.ShadowRightBottomImage = null;
            this.Pan_BottomDlg.ShadowRightImage = null;
            this.Pan_BottomDlg.ShadowRightIntensity = 0;
            this.Pan_BottomDlg.ShadowRightTopImage = null;
            this.Pan_BottomDlg.ShadowTopImage = null;
            this.Pan_BottomDlg.ShadowTopIntensity = 0;
            this.Pan_BottomDlg.ShadowTopLeftImage = null;
            this.Pan_BottomDlg.ShadowTopRightImage = null;
            this.Pan_BottomDlg.ShapeBackgroundColor = System.Drawing.Color.White;
            this.Pan_BottomDlg.ShapeBorder = false;
            this.Pan_BottomDlg.ShapeBorderColor = System.Drawing.Color.White;
            this.Pan_BottomDlg.ShapeBorderWidth = 1;
            this.Pan_BottomDlg.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
            this.Pan_BottomDlg.Size = new System.Drawing.Size(894, 30);
            this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_BottomDlg.TabIndex = 229;
            this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Ok.BorderInnerWidth = 0;
            this.Btn_Ok.BorderMargin = 5;
            this.Btn_Ok.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Ok.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Ok.BorderOuterWidth = 1;
            this.Btn_Ok.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Ok.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Ok.BottomRound = true;
            this.Btn_Ok.Checked = true;
            this.Btn_Ok.CheckedToolTip = "";
            this.Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Ok.CornerAngle = 8;
            this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Ok.DisableImage = null;
            this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
            this.Btn_Ok.Image2TextSpacing = 2;
            this.Btn_Ok.ImageBlink = false;
            this.Btn_Ok.ImageBlinkInterval = 700;
            this.Btn_Ok.Location = new System.Drawing.Point(616, 5);
            this.Btn_Ok.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Ok.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Btn_Ok.Size = new System.Drawing.Size(86, 20);
            this.Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Ok.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Ok.SubText = "";
            this.Btn_Ok.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Ok.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Ok.SubTextShadowDepth = 0;
            this.Btn_Ok.TabIndex = 35;
            this.Btn_Ok.TabStop = false;
            this.Btn_Ok.Tag = "BottomForm";
            this.Btn_Ok.Text = "Ok";
            this.Btn_Ok.Text2SubTextSpacing = 0;
            this.Btn_Ok.TextBlink = false;
            this.Btn_Ok.TextBlinkInterval = 700;
            this.Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Ok.TextShadowDepth = 0;
            this.Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Ok.TopRound = true;
            this.Btn_Ok.UnCheckedToolTip = "";
            this.Btn_Ok.UnChekedImage = null;
            this.Btn_Ok.Visible = false;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Space
            // 
            this.Btn_Space.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Space.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Space.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Space.Location = new System.Drawing.Point(702, 5);
            this.Btn_Space.Name = "Btn_Space";
            this.Btn_Space.Size = new System.Drawing.Size(10, 20);
            this.Btn_Space.TabIndex = 36;
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Cancel.BorderInnerWidth = 0;
            this.Btn_Cancel.BorderMargin = 5;
            this.Btn_Cancel.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Cancel.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Cancel.BorderOuterWidth = 1;
            this.Btn_Cancel.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Cancel.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Cancel.BottomRound = true;
            this.Btn_Cancel.Checked = true;
            this.Btn_Cancel.CheckedToolTip = "";
            this.Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Cancel.CornerAngle = 8;
            this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Cancel.DisableImage = null;
            this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.Image2TextSpacing = 2;
            this.Btn_Cancel.ImageBlink = false;
            this.Btn_Cancel.ImageBlinkInterval = 700;
            this.Btn_Cancel.Location = new System.Drawing.Point(712, 5);
            this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Cancel.Size = new System.Drawing.Size(86, 20);
            this.Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Cancel.SubText = "";
            this.Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Cancel.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Cancel.SubTextShadowDepth = 0;
            this.Btn_Cancel.TabIndex = 34;
            this.Btn_Cancel.TabStop = false;
            this.Btn_Cancel.Tag = "BottomForm";
            this.Btn_Cancel.Text = "Annuler";
            this.Btn_Cancel.Text2SubTextSpacing = 0;
            this.Btn_Cancel.TextBlink = false;
            this.Btn_Cancel.TextBlinkInterval = 700;
            this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Cancel.TextShadowDepth = 0;
            this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Cancel.TopRound = true;
            this.Btn_Cancel.UnCheckedToolTip = "";
            this.Btn_Cancel.UnChekedImage = null;
            this.Btn_Cancel.Visible = false;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Close.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Close.BorderInnerWidth = 0;
            this.Btn_Close.BorderMargin = 5;
            this.Btn_Close.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Close.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Close.BorderOuterWidth = 1;
            this.Btn_Close.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Close.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Close.BottomRound = true;
            this.Btn_Close.Checked = true;
            this.Btn_Close.CheckedToolTip = "";
            this.Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Close.CornerAngle = 8;
            this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Close.DisableImage = null;
            this.Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.Image2TextSpacing = 2;
            this.Btn_Close.ImageBlink = false;
            this.Btn_Close.ImageBlinkInterval = 700;
            this.Btn_Close.Location = new System.Drawing.Point(798, 5);
            this.Btn_Close.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Close.Size = new System.Drawing.Size(86, 20);
            this.Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Close.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Close.SubText = "";
            this.Btn_Close.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Close.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Close.SubTextShadowDepth = 0;
            this.Btn_Close.TabIndex = 35;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Tag = "BottomForm";
            this.Btn_Close.Text = "Fermer";
            this.Btn_Close.Text2SubTextSpacing = 0;
            this.Btn_Close.TextBlink = false;
            this.Btn_Close.TextBlinkInterval = 700;
            this.Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Close.TextShadowDepth = 0;
            this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Close.TopRound = true;
            this.Btn_Close.UnCheckedToolTip = "";
            this.Btn_Close.UnChekedImage = null;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // glassSeparator5
            // 
            this.glassSeparator5.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
            this.glassSeparator5.BackColor = System.Drawing.Color.Transparent;
            this.glassSeparator5.BottomMargin = 1;
            this.glassSeparator5.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.glassSeparator5.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.glassSeparator5.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.glassSeparator5.Dock = System.Windows.Forms.DockStyle.Left;
            this.glassSeparator5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glassSeparator5.LeftMargin = 1;
            this.glassSeparator5.Location = new System.Drawing.Point(35, 5);
            this.glassSeparator5.Name = "glassSeparator5";
            this.glassSeparator5.Orientation = GlassCtrl.TOrientation.Vertical;
            this.glassSeparator5.RightMargin = 1;
            this.glassSeparator5.Size = new System.Drawing.Size(8, 20);
            this.glassSeparator5.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.glassSeparator5.TabIndex = 211;
            this.glassSeparator5.TabStop = false;
            this.glassSeparator5.TopMargin = 1;
            // 
            // LoanSimulation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(894, 552);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.Splitter);
            this.Controls.Add(this.Pan_Left);
            this.Controls.Add(this.Pan_BottomDlg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoanSimulation";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Simulation d\'emprunt";
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Load += new System.EventHandler(this.Enter_Load);
            this.Pan_Left.ResumeLayout(false);
            this.Pan_Rate.ResumeLayout(false);
            this.Pan_Rate_Stage.ResumeLayout(false);
            this.Pan_Rate_Stage.PerformLayout();
            this.Pan_Rate_To.ResumeLayout(false);
            this.Pan_Rate_To.PerformLayout();
            this.Pan_Rate_From.ResumeLayout(false);
            this.Pan_Rate_From.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.Pan_Duration.ResumeLayout(false);
            this.Pan_Duration_Stage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Duration_Stage)).EndInit();
            this.Pan_Duration_To.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Duration_To)).EndInit();
            this.Pan_Duration_From.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Duration_From)).EndInit();
            this.panel3.ResumeLayout(false);
            this.Pan_Capital.ResumeLayout(false);
            this.Pan_Capital_Stage.ResumeLayout(false);
            this.Pan_Capital_Stage.PerformLayout();
            this.Pan_Capital_To.ResumeLayout(false);
            this.Pan_Capital_To.PerformLayout();
            this.Pan_Capital_From.ResumeLayout(false);
            this.Pan_Capital_From.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel Pan_Left;
        private System.Windows.Forms.RadioButton Check_Rate;
        private System.Windows.Forms.RadioButton Check_Duration;
        private System.Windows.Forms.RadioButton Check_Capital;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;

        private System.Windows.Forms.Panel Pan_Capital;
        private System.Windows.Forms.Panel Pan_Capital_From;
        private MiscCtrl.NumericTextBox Ed_Capital_From;
        private System.Windows.Forms.Panel Pan_Capital_Stage;
        private System.Windows.Forms.Panel Pan_Capital_To;

        private MiscCtrl.LabelPlus Lab_Capital_From;
        private MiscCtrl.NumericTextBox Ed_Capital_Stage;
        private MiscCtrl.LabelPlus Lab_Capital_Stage;
        private MiscCtrl.NumericTextBox Ed_Capital_To;
        private MiscCtrl.LabelPlus Lab_Capital_To;
        
        private System.Windows.Forms.Panel Pan_Rate;
        private System.Windows.Forms.Panel Pan_Rate_Stage;
        private MiscCtrl.LabelPlus Lab_Rate_Stage;
        private System.Windows.Forms.Panel Pan_Rate_To;
        private MiscCtrl.LabelPlus Lab_Rate_To;
        private System.Windows.Forms.Panel Pan_Rate_From;
        private MiscCtrl.NumericTextBox Ed_Rate_From;
        private MiscCtrl.LabelPlus Lab_Rate_From;
        private MiscCtrl.NumericTextBox Ed_Rate_Stage;
        private MiscCtrl.NumericTextBox Ed_Rate_To;

        private System.Windows.Forms.Panel Pan_Duration;
        private System.Windows.Forms.Panel Pan_Duration_Stage;
        private MiscCtrl.LabelPlus Lab_Duration_Stage;
        private System.Windows.Forms.Panel Pan_Duration_To;
        private MiscCtrl.LabelPlus Lab_Duration_To;
        private System.Windows.Forms.Panel Pan_Duration_From;
        private System.Windows.Forms.NumericUpDown Ed_Duration_From;
        private MiscCtrl.LabelPlus Lab_Duration_From;
        private System.Windows.Forms.NumericUpDown Ed_Duration_Stage;
        private System.Windows.Forms.NumericUpDown Ed_Duration_To;
        private MiscCtrl.LabelPlus labelPlus1;
        private NJFLib.Controls.CollapsibleSplitter Splitter;
        private MiscCtrl.LabelPlus labelPlus3;
        private MiscCtrl.LabelPlus labelPlus2;

        private System.Collections.Generic.List<LoanSimulation.LoanSimulationData> LoanSimulationDataList = new System.Collections.Generic.List<LoanSimulation.LoanSimulationData>();
        private System.Collections.Generic.List<LoanSimulation.LoanTableData> LoanTableDataList = new System.Collections.Generic.List<LoanSimulation.LoanTableData>();

        public Dialog.LoanSimulation.FormType FormType = Dialog.LoanSimulation.FormType.Table;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.WebBrowser webBrowser;
        private MiscCtrl.ModPanel Pan_BottomDlg;
        private MiscCtrl.ImageBtn Btn_Save;
        private GlassCtrl.GlassBtn Btn_Ok;
        private MiscCtrl.EmptyCtrl Btn_Space;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private GlassCtrl.GlassBtn Btn_Close;
        private GlassCtrl.GlassSeparator glassSeparator5;
        private MiscCtrl.ImageBtn Btn_Print;
        private System.Windows.Forms.ToolTip ToolTip_Hint;
    }
}
