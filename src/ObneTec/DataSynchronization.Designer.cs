namespace ObneTec
{
    partial class DataSynchronization
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataSynchronization));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Ed_Text = new System.Windows.Forms.TextBox();
            this.Ed_Exception = new System.Windows.Forms.TextBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.ClientIP = new System.Windows.Forms.ColumnHeader();
            this.Computer = new System.Windows.Forms.ColumnHeader();
            this.Version = new System.Windows.Forms.ColumnHeader();
            this.ConnectionID = new System.Windows.Forms.ColumnHeader();
            this.ClientName = new System.Windows.Forms.ColumnHeader();
            this.PingTime = new System.Windows.Forms.ColumnHeader();
            this.label3 = new System.Windows.Forms.Label();
            this.listBoxUnusedIPs = new System.Windows.Forms.ListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.labelMyIP = new System.Windows.Forms.Label();
            this.Lab_MainCount = new System.Windows.Forms.Label();
            this.Timer_Chrono = new System.Windows.Forms.Timer(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.Lab_Chrono = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.Timer_TimeOut = new System.Windows.Forms.Timer(this.components);
            this.TabsPanelsCtrl = new SmartTabsControls.TabsPanels();
            this.synchro = new SmartTabsControls.PageTab(this.components);
            this.labelPlus3 = new MiscCtrl.LabelPlus();
            this.IconMobileOn = new FontAwesome.Sharp.IconPictureBox();
            this.IconDesktopOn = new FontAwesome.Sharp.IconPictureBox();
            this.IconDesktopOff = new FontAwesome.Sharp.IconPictureBox();
            this.IconMobileOff = new FontAwesome.Sharp.IconPictureBox();
            this.labelPlus2 = new MiscCtrl.LabelPlus();
            this.lab_ClientName = new MiscCtrl.LabelPlus();
            this.lab_ServerName = new MiscCtrl.LabelPlus();
            this.ArcProgress = new MiscCtrl.ArcProgress();
            this.HorizontalShapeAnim = new MiscCtrl.HorizontalShapeAnim();
            this.IconMobile = new FontAwesomeCtrl.FontAwesomeImage();
            this.IconDesktop = new FontAwesomeCtrl.FontAwesomeImage();
            this.qrcode = new SmartTabsControls.PageTab(this.components);
            this.button2 = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelPlus1 = new MiscCtrl.LabelPlus();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.TabsPanelsCtrl.SuspendLayout();
            this.synchro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IconMobileOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IconDesktopOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IconDesktopOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IconMobileOff)).BeginInit();
            this.qrcode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Ed_Text
            // 
            this.Ed_Text.Location = new System.Drawing.Point(553, 482);
            this.Ed_Text.Margin = new System.Windows.Forms.Padding(2);
            this.Ed_Text.Multiline = true;
            this.Ed_Text.Name = "Ed_Text";
            this.Ed_Text.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Text.Size = new System.Drawing.Size(1172, 269);
            this.Ed_Text.TabIndex = 209;
            // 
            // Ed_Exception
            // 
            this.Ed_Exception.Location = new System.Drawing.Point(1458, 241);
            this.Ed_Exception.Margin = new System.Windows.Forms.Padding(2);
            this.Ed_Exception.Multiline = true;
            this.Ed_Exception.Name = "Ed_Exception";
            this.Ed_Exception.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Exception.Size = new System.Drawing.Size(250, 130);
            this.Ed_Exception.TabIndex = 215;
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ClientIP,
            this.Computer,
            this.Version,
            this.ConnectionID,
            this.ClientName,
            this.PingTime});
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(733, 31);
            this.listView1.Name = "listView1";
            this.listView1.ShowItemToolTips = true;
            this.listView1.Size = new System.Drawing.Size(792, 170);
            this.listView1.TabIndex = 216;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // ClientIP
            // 
            this.ClientIP.Text = "Client IP";
            this.ClientIP.Width = 136;
            // 
            // Computer
            // 
            this.Computer.Text = "Computer";
            this.Computer.Width = 120;
            // 
            // Version
            // 
            this.Version.Text = "Version";
            this.Version.Width = 179;
            // 
            // ConnectionID
            // 
            this.ConnectionID.Text = "ClientID";
            this.ConnectionID.Width = 70;
            // 
            // ClientName
            // 
            this.ClientName.Text = "Name";
            this.ClientName.Width = 127;
            // 
            // PingTime
            // 
            this.PingTime.Text = "Ping Time";
            this.PingTime.Width = 164;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(1541, 148);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 220;
            this.label3.Text = "IP6 addresses";
            // 
            // listBoxUnusedIPs
            // 
            this.listBoxUnusedIPs.Enabled = false;
            this.listBoxUnusedIPs.FormattingEnabled = true;
            this.listBoxUnusedIPs.Location = new System.Drawing.Point(1541, 163);
            this.listBoxUnusedIPs.Name = "listBoxUnusedIPs";
            this.listBoxUnusedIPs.Size = new System.Drawing.Size(162, 69);
            this.listBoxUnusedIPs.TabIndex = 219;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(1541, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 13);
            this.label4.TabIndex = 218;
            this.label4.Text = "Host IP4 Address";
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(1541, 62);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(117, 56);
            this.listBox1.TabIndex = 217;
            // 
            // labelMyIP
            // 
            this.labelMyIP.AutoSize = true;
            this.labelMyIP.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMyIP.ForeColor = System.Drawing.Color.Black;
            this.labelMyIP.Location = new System.Drawing.Point(730, 202);
            this.labelMyIP.Name = "labelMyIP";
            this.labelMyIP.Size = new System.Drawing.Size(36, 14);
            this.labelMyIP.TabIndex = 221;
            this.labelMyIP.Text = "My IP";
            // 
            // Lab_MainCount
            // 
            this.Lab_MainCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_MainCount.ForeColor = System.Drawing.Color.Black;
            this.Lab_MainCount.Location = new System.Drawing.Point(1238, 295);
            this.Lab_MainCount.Name = "Lab_MainCount";
            this.Lab_MainCount.Size = new System.Drawing.Size(156, 28);
            this.Lab_MainCount.TabIndex = 223;
            this.Lab_MainCount.Text = "0/0";
            this.Lab_MainCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Timer_Chrono
            // 
            this.Timer_Chrono.Enabled = true;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(1578, 132);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(125, 28);
            this.label5.TabIndex = 224;
            this.label5.Text = "0/0";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lab_Chrono
            // 
            this.Lab_Chrono.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Chrono.ForeColor = System.Drawing.Color.DimGray;
            this.Lab_Chrono.Location = new System.Drawing.Point(1248, 241);
            this.Lab_Chrono.Name = "Lab_Chrono";
            this.Lab_Chrono.Size = new System.Drawing.Size(156, 35);
            this.Lab_Chrono.TabIndex = 225;
            this.Lab_Chrono.Text = "00:00:00";
            this.Lab_Chrono.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(897, 191);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 227;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // Timer_TimeOut
            // 
            this.Timer_TimeOut.Interval = 1000;
            this.Timer_TimeOut.Tick += new System.EventHandler(this.Timer_TimeOut_Tick);
            // 
            // TabsPanelsCtrl
            // 
            this.TabsPanelsCtrl.AnimatedPagestransition = SmartTabsControls.TabsPanels.TransitionAnimation.None;
            this.TabsPanelsCtrl.Appearance = SmartTabsControls.TabsPanels.Appearances.NoTabs;
            this.TabsPanelsCtrl.AutoTabsColor = true;
            this.TabsPanelsCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TabsPanelsCtrl.BlinkInterval = 700;
            this.TabsPanelsCtrl.BlinkText = false;
            this.TabsPanelsCtrl.Border.BottomColor = System.Drawing.Color.Gainsboro;
            this.TabsPanelsCtrl.Border.BottomVisible = true;
            this.TabsPanelsCtrl.Border.BottomWidth = 1;
            this.TabsPanelsCtrl.Border.LeftColor = System.Drawing.Color.Gainsboro;
            this.TabsPanelsCtrl.Border.LeftVisible = false;
            this.TabsPanelsCtrl.Border.LeftWidth = 1;
            this.TabsPanelsCtrl.Border.RightColor = System.Drawing.Color.Gainsboro;
            this.TabsPanelsCtrl.Border.RightVisible = false;
            this.TabsPanelsCtrl.Border.RightWidth = 1;
            this.TabsPanelsCtrl.Border.TopColor = System.Drawing.Color.Gainsboro;
            this.TabsPanelsCtrl.Border.TopVisible = false;
            this.TabsPanelsCtrl.Border.TopWidth = 1;
            this.TabsPanelsCtrl.Controls.Add(this.qrcode);
            this.TabsPanelsCtrl.Controls.Add(this.synchro);
            this.TabsPanelsCtrl.Cursor = System.Windows.Forms.Cursors.Default;
            this.TabsPanelsCtrl.Dock = System.Windows.Forms.DockStyle.Left;
            this.TabsPanelsCtrl.EmptySpaceWidth = 0;
            this.TabsPanelsCtrl.FirstTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.TabsPanelsCtrl.ForceFirstTab = true;
            this.TabsPanelsCtrl.GlowColor = System.Drawing.Color.AliceBlue;
            this.TabsPanelsCtrl.Location = new System.Drawing.Point(0, 0);
            this.TabsPanelsCtrl.Name = "TabsPanelsCtrl";
            this.TabsPanelsCtrl.PageIndex = 0;
            this.TabsPanelsCtrl.PagesTabs.Add(this.qrcode);
            this.TabsPanelsCtrl.PagesTabs.Add(this.synchro);
            this.TabsPanelsCtrl.Shadow.BottomImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomImage")));
            this.TabsPanelsCtrl.Shadow.BottomIntensity = 0;
            this.TabsPanelsCtrl.Shadow.BottomLeftImage = null;
            this.TabsPanelsCtrl.Shadow.BottomRightImage = null;
            this.TabsPanelsCtrl.Shadow.BottomVisible = false;
            this.TabsPanelsCtrl.Shadow.LeftBottomImage = null;
            this.TabsPanelsCtrl.Shadow.LeftImage = null;
            this.TabsPanelsCtrl.Shadow.LeftIntensity = 0;
            this.TabsPanelsCtrl.Shadow.LeftTopImage = null;
            this.TabsPanelsCtrl.Shadow.LeftVisible = false;
            this.TabsPanelsCtrl.Shadow.RightBottomImage = null;
            this.TabsPanelsCtrl.Shadow.RightImage = null;
            this.TabsPanelsCtrl.Shadow.RightIntensity = 0;
            this.TabsPanelsCtrl.Shadow.RightTopImage = null;
            this.TabsPanelsCtrl.Shadow.RightVisible = false;
            this.TabsPanelsCtrl.Shadow.TopImage = null;
            this.TabsPanelsCtrl.Shadow.TopIntensity = 0;
            this.TabsPanelsCtrl.Shadow.TopLeftImage = null;
            this.TabsPanelsCtrl.Shadow.TopRightImage = null;
            this.TabsPanelsCtrl.Shadow.TopVisible = false;
            this.TabsPanelsCtrl.ShadowBackColor = System.Drawing.Color.Transparent;
            this.TabsPanelsCtrl.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.TabsPanelsCtrl.ShadowDepth = 1;
            this.TabsPanelsCtrl.ShowTabs = true;
            this.TabsPanelsCtrl.Size = new System.Drawing.Size(384, 580);
            this.TabsPanelsCtrl.TabColorInc = 10;
            this.TabsPanelsCtrl.TabIndex = 232;
            this.TabsPanelsCtrl.TabsAlignment = SmartTabsControls.TabsPanels.TTabsAlignment.Top;
            this.TabsPanelsCtrl.TabsAppearance = SmartTabsControls.TabsPanels.TTabsAppearance.Rounded;
            this.TabsPanelsCtrl.TabsMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.TabsPanelsCtrl.TabsShadowWidth = 2;
            this.TabsPanelsCtrl.TabStop = false;
            this.TabsPanelsCtrl.TabsWidth = 40;
            this.TabsPanelsCtrl.Text = "Créé le {0} - modifié le {1}";
            this.TabsPanelsCtrl.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.TabsPanelsCtrl.TextBound = new System.Drawing.Rectangle(0, 32, 540, 10);
            this.TabsPanelsCtrl.TextColor = System.Drawing.Color.Gray;
            this.TabsPanelsCtrl.TextFont = new System.Drawing.Font("Arial", 6F);
            this.TabsPanelsCtrl.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.TabsPanelsCtrl.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.TabsPanelsCtrl.TextShadowDepth = 0;
            this.TabsPanelsCtrl.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.TabsPanelsCtrl.TextVisible = true;
            this.TabsPanelsCtrl.WebFlatAppearance.AutoSelectedTabBackColor = true;
            this.TabsPanelsCtrl.WebFlatAppearance.AutoTabsWidth = false;
            this.TabsPanelsCtrl.WebFlatAppearance.GripCount = 5;
            this.TabsPanelsCtrl.WebFlatAppearance.GripLocation = new System.Drawing.Point(2, 4);
            this.TabsPanelsCtrl.WebFlatAppearance.GripSpace = 4;
            this.TabsPanelsCtrl.WebFlatAppearance.GripVisible = true;
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabColorLineWidth = 1;
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabLineColor = System.Drawing.Color.LightSteelBlue;
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabText2Color = System.Drawing.Color.SteelBlue;
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabText2Font = new System.Drawing.Font("Arial", 10F);
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabTextColor = System.Drawing.Color.SteelBlue;
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabTextFont = new System.Drawing.Font("Arial", 10F);
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabColorLineWidth = 2;
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabLineColor = System.Drawing.Color.Gold;
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabText2Color = System.Drawing.Color.Black;
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabText2Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabTextColor = System.Drawing.Color.Black;
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabTextFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.TabsPanelsCtrl.WebFlatAppearance.TabsColor = System.Drawing.Color.WhiteSmoke;
            this.TabsPanelsCtrl.WebFlatAppearance.TabsSize = new System.Drawing.Size(120, 30);
            this.TabsPanelsCtrl.WebFlatAppearance.TabText2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TabsPanelsCtrl.WebFlatAppearance.TabText2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
            this.TabsPanelsCtrl.WebFlatAppearance.TabTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TabsPanelsCtrl.WebFlatAppearance.TabTextBound = new System.Drawing.Rectangle(4, 0, 100, 30);
            // 
            // synchro
            // 
            this.synchro.BackColor = System.Drawing.Color.White;
            this.synchro.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.synchro.Controls.Add(this.labelPlus3);
            this.synchro.Controls.Add(this.IconMobileOn);
            this.synchro.Controls.Add(this.IconDesktopOn);
            this.synchro.Controls.Add(this.IconDesktopOff);
            this.synchro.Controls.Add(this.IconMobileOff);
            this.synchro.Controls.Add(this.labelPlus2);
            this.synchro.Controls.Add(this.lab_ClientName);
            this.synchro.Controls.Add(this.lab_ServerName);
            this.synchro.Controls.Add(this.ArcProgress);
            this.synchro.Controls.Add(this.HorizontalShapeAnim);
            this.synchro.Controls.Add(this.IconMobile);
            this.synchro.Controls.Add(this.IconDesktop);
            this.synchro.Location = new System.Drawing.Point(0, 0);
            this.synchro.Name = "synchro";
            this.synchro.Size = new System.Drawing.Size(384, 580);
            this.synchro.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(255)))));
            this.synchro.TabIndex = 0;
            this.synchro.TabText = "";
            this.synchro.TabText2 = "";
            this.synchro.TabText2Color = System.Drawing.Color.Black;
            this.synchro.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.synchro.TabTextColor = System.Drawing.Color.Black;
            this.synchro.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.synchro.TabVisible = true;
            // 
            // labelPlus3
            // 
            this.labelPlus3.AutoSlide = false;
            this.labelPlus3.AutoSlideLatentTime = 200;
            this.labelPlus3.AutoSlideSpeed = 10;
            this.labelPlus3.BackColor = System.Drawing.Color.Transparent;
            this.labelPlus3.BorderColor = System.Drawing.Color.Gray;
            this.labelPlus3.Borders.BottomColor = System.Drawing.Color.Gainsboro;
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
            this.labelPlus3.Font = new System.Drawing.Font("Arial", 15F);
            this.labelPlus3.ForeColor = System.Drawing.Color.DimGray;
            this.labelPlus3.GradientBackground.Color1 = System.Drawing.Color.WhiteSmoke;
            this.labelPlus3.GradientBackground.Color2 = System.Drawing.Color.LightGray;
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
            this.labelPlus3.Location = new System.Drawing.Point(9, 434);
            this.labelPlus3.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus3.MiddleHorizontalLine = false;
            this.labelPlus3.Name = "labelPlus3";
            this.labelPlus3.ShowBottomBorder = false;
            this.labelPlus3.ShowLeftBorder = false;
            this.labelPlus3.ShowRightBorder = false;
            this.labelPlus3.ShowTopBorder = false;
            this.labelPlus3.Size = new System.Drawing.Size(367, 31);
            this.labelPlus3.TabIndex = 270;
            this.labelPlus3.Text = "1";
            this.labelPlus3.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelPlus3.TextBlink = false;
            this.labelPlus3.TextBlinkInterval = 700;
            this.labelPlus3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.labelPlus3.TextMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus3.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.labelPlus3.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelPlus3.TextShadowDepth = 0;
            this.labelPlus3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.labelPlus3.UnCheckedToolTip = "";
            this.labelPlus3.Visible = false;
            // 
            // IconMobileOn
            // 
            this.IconMobileOn.BackColor = System.Drawing.Color.White;
            this.IconMobileOn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.IconMobileOn.IconChar = FontAwesome.Sharp.IconChar.MobileAlt;
            this.IconMobileOn.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.IconMobileOn.IconSize = 60;
            this.IconMobileOn.Location = new System.Drawing.Point(316, 12);
            this.IconMobileOn.Name = "IconMobileOn";
            this.IconMobileOn.Size = new System.Drawing.Size(60, 60);
            this.IconMobileOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.IconMobileOn.TabIndex = 267;
            this.IconMobileOn.TabStop = false;
            this.IconMobileOn.Visible = false;
            // 
            // IconDesktopOn
            // 
            this.IconDesktopOn.BackColor = System.Drawing.Color.Transparent;
            this.IconDesktopOn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.IconDesktopOn.IconChar = FontAwesome.Sharp.IconChar.Desktop;
            this.IconDesktopOn.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.IconDesktopOn.IconSize = 60;
            this.IconDesktopOn.Location = new System.Drawing.Point(12, 12);
            this.IconDesktopOn.Name = "IconDesktopOn";
            this.IconDesktopOn.Size = new System.Drawing.Size(60, 60);
            this.IconDesktopOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.IconDesktopOn.TabIndex = 266;
            this.IconDesktopOn.TabStop = false;
            this.IconDesktopOn.Visible = false;
            // 
            // IconDesktopOff
            // 
            this.IconDesktopOff.BackColor = System.Drawing.Color.Transparent;
            this.IconDesktopOff.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.IconDesktopOff.IconChar = FontAwesome.Sharp.IconChar.Desktop;
            this.IconDesktopOff.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.IconDesktopOff.IconSize = 60;
            this.IconDesktopOff.Location = new System.Drawing.Point(12, 78);
            this.IconDesktopOff.Name = "IconDesktopOff";
            this.IconDesktopOff.Size = new System.Drawing.Size(60, 60);
            this.IconDesktopOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.IconDesktopOff.TabIndex = 265;
            this.IconDesktopOff.TabStop = false;
            this.IconDesktopOff.Visible = false;
            // 
            // IconMobileOff
            // 
            this.IconMobileOff.BackColor = System.Drawing.Color.White;
            this.IconMobileOff.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.IconMobileOff.IconChar = FontAwesome.Sharp.IconChar.MobileAlt;
            this.IconMobileOff.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.IconMobileOff.IconSize = 60;
            this.IconMobileOff.Location = new System.Drawing.Point(314, 78);
            this.IconMobileOff.Name = "IconMobileOff";
            this.IconMobileOff.Size = new System.Drawing.Size(60, 60);
            this.IconMobileOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.IconMobileOff.TabIndex = 233;
            this.IconMobileOff.TabStop = false;
            this.IconMobileOff.Visible = false;
            // 
            // labelPlus2
            // 
            this.labelPlus2.AutoSlide = false;
            this.labelPlus2.AutoSlideLatentTime = 200;
            this.labelPlus2.AutoSlideSpeed = 10;
            this.labelPlus2.BackColor = System.Drawing.Color.Transparent;
            this.labelPlus2.BorderColor = System.Drawing.Color.Gray;
            this.labelPlus2.Borders.BottomColor = System.Drawing.Color.Gainsboro;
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
            this.labelPlus2.Font = new System.Drawing.Font("Arial", 15F);
            this.labelPlus2.ForeColor = System.Drawing.Color.DimGray;
            this.labelPlus2.GradientBackground.Color1 = System.Drawing.Color.WhiteSmoke;
            this.labelPlus2.GradientBackground.Color2 = System.Drawing.Color.LightGray;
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
            this.labelPlus2.Location = new System.Drawing.Point(9, 465);
            this.labelPlus2.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus2.MiddleHorizontalLine = false;
            this.labelPlus2.Name = "labelPlus2";
            this.labelPlus2.ShowBottomBorder = false;
            this.labelPlus2.ShowLeftBorder = false;
            this.labelPlus2.ShowRightBorder = false;
            this.labelPlus2.ShowTopBorder = false;
            this.labelPlus2.Size = new System.Drawing.Size(367, 64);
            this.labelPlus2.TabIndex = 264;
            this.labelPlus2.Text = "Synchronisation en cours ...\r\nQuelques instants SVP";
            this.labelPlus2.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelPlus2.TextBlink = false;
            this.labelPlus2.TextBlinkInterval = 700;
            this.labelPlus2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.labelPlus2.TextMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus2.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.labelPlus2.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelPlus2.TextShadowDepth = 0;
            this.labelPlus2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.labelPlus2.UnCheckedToolTip = "";
            // 
            // lab_ClientName
            // 
            this.lab_ClientName.AutoSlide = false;
            this.lab_ClientName.AutoSlideLatentTime = 200;
            this.lab_ClientName.AutoSlideSpeed = 10;
            this.lab_ClientName.BackColor = System.Drawing.Color.Transparent;
            this.lab_ClientName.BorderColor = System.Drawing.Color.Gray;
            this.lab_ClientName.Borders.BottomColor = System.Drawing.Color.Gainsboro;
            this.lab_ClientName.Borders.BottomVisible = false;
            this.lab_ClientName.Borders.BottomWidth = 1;
            this.lab_ClientName.Borders.LeftColor = System.Drawing.Color.Gray;
            this.lab_ClientName.Borders.LeftVisible = false;
            this.lab_ClientName.Borders.LeftWidth = 1;
            this.lab_ClientName.Borders.RightColor = System.Drawing.Color.Gray;
            this.lab_ClientName.Borders.RightVisible = false;
            this.lab_ClientName.Borders.RightWidth = 1;
            this.lab_ClientName.Borders.TopColor = System.Drawing.Color.Gray;
            this.lab_ClientName.Borders.TopVisible = false;
            this.lab_ClientName.Borders.TopWidth = 1;
            this.lab_ClientName.BordersMargin = new System.Windows.Forms.Padding(0);
            this.lab_ClientName.BorderWidth = 1;
            this.lab_ClientName.Checkable = false;
            this.lab_ClientName.Checked = false;
            this.lab_ClientName.CheckedText = "";
            this.lab_ClientName.CheckedToolTip = "";
            this.lab_ClientName.Font = new System.Drawing.Font("Arial", 8F);
            this.lab_ClientName.ForeColor = System.Drawing.Color.DimGray;
            this.lab_ClientName.GradientBackground.Color1 = System.Drawing.Color.WhiteSmoke;
            this.lab_ClientName.GradientBackground.Color2 = System.Drawing.Color.LightGray;
            this.lab_ClientName.GradientBackground.Enabled = false;
            this.lab_ClientName.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.lab_ClientName.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.lab_ClientName.Image = null;
            this.lab_ClientName.Image2TextSpacing = 0;
            this.lab_ClientName.ImageBlink = false;
            this.lab_ClientName.ImageBlinkInterval = 700;
            this.lab_ClientName.LinkActive = false;
            this.lab_ClientName.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.lab_ClientName.LinkForeColor = System.Drawing.Color.Gold;
            this.lab_ClientName.Location = new System.Drawing.Point(258, 376);
            this.lab_ClientName.Margin = new System.Windows.Forms.Padding(0);
            this.lab_ClientName.MiddleHorizontalLine = false;
            this.lab_ClientName.Name = "lab_ClientName";
            this.lab_ClientName.ShowBottomBorder = false;
            this.lab_ClientName.ShowLeftBorder = false;
            this.lab_ClientName.ShowRightBorder = false;
            this.lab_ClientName.ShowTopBorder = false;
            this.lab_ClientName.Size = new System.Drawing.Size(90, 43);
            this.lab_ClientName.TabIndex = 263;
            this.lab_ClientName.Text = "Desktop dfvs fdg fgd fg";
            this.lab_ClientName.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.lab_ClientName.TextBlink = false;
            this.lab_ClientName.TextBlinkInterval = 700;
            this.lab_ClientName.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.lab_ClientName.TextMargin = new System.Windows.Forms.Padding(0);
            this.lab_ClientName.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.lab_ClientName.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lab_ClientName.TextShadowDepth = 0;
            this.lab_ClientName.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lab_ClientName.UnCheckedToolTip = "";
            // 
            // lab_ServerName
            // 
            this.lab_ServerName.AutoSlide = false;
            this.lab_ServerName.AutoSlideLatentTime = 200;
            this.lab_ServerName.AutoSlideSpeed = 10;
            this.lab_ServerName.BackColor = System.Drawing.Color.Transparent;
            this.lab_ServerName.BorderColor = System.Drawing.Color.Gray;
            this.lab_ServerName.Borders.BottomColor = System.Drawing.Color.Gainsboro;
            this.lab_ServerName.Borders.BottomVisible = false;
            this.lab_ServerName.Borders.BottomWidth = 1;
            this.lab_ServerName.Borders.LeftColor = System.Drawing.Color.Gray;
            this.lab_ServerName.Borders.LeftVisible = false;
            this.lab_ServerName.Borders.LeftWidth = 1;
            this.lab_ServerName.Borders.RightColor = System.Drawing.Color.Gray;
            this.lab_ServerName.Borders.RightVisible = false;
            this.lab_ServerName.Borders.RightWidth = 1;
            this.lab_ServerName.Borders.TopColor = System.Drawing.Color.Gray;
            this.lab_ServerName.Borders.TopVisible = false;
            this.lab_ServerName.Borders.TopWidth = 1;
            this.lab_ServerName.BordersMargin = new System.Windows.Forms.Padding(0);
            this.lab_ServerName.BorderWidth = 1;
            this.lab_ServerName.Checkable = false;
            this.lab_ServerName.Checked = false;
            this.lab_ServerName.CheckedText = "";
            this.lab_ServerName.CheckedToolTip = "";
            this.lab_ServerName.Font = new System.Drawing.Font("Arial", 8F);
            this.lab_ServerName.ForeColor = System.Drawing.Color.DimGray;
            this.lab_ServerName.GradientBackground.Color1 = System.Drawing.Color.WhiteSmoke;
            this.lab_ServerName.GradientBackground.Color2 = System.Drawing.Color.LightGray;
            this.lab_ServerName.GradientBackground.Enabled = false;
            this.lab_ServerName.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.lab_ServerName.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.lab_ServerName.Image = null;
            this.lab_ServerName.Image2TextSpacing = 0;
            this.lab_ServerName.ImageBlink = false;
            this.lab_ServerName.ImageBlinkInterval = 700;
            this.lab_ServerName.LinkActive = false;
            this.lab_ServerName.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.lab_ServerName.LinkForeColor = System.Drawing.Color.Gold;
            this.lab_ServerName.Location = new System.Drawing.Point(29, 376);
            this.lab_ServerName.Margin = new System.Windows.Forms.Padding(0);
            this.lab_ServerName.MiddleHorizontalLine = false;
            this.lab_ServerName.Name = "lab_ServerName";
            this.lab_ServerName.ShowBottomBorder = false;
            this.lab_ServerName.ShowLeftBorder = false;
            this.lab_ServerName.ShowRightBorder = false;
            this.lab_ServerName.ShowTopBorder = false;
            this.lab_ServerName.Size = new System.Drawing.Size(90, 43);
            this.lab_ServerName.TabIndex = 262;
            this.lab_ServerName.Text = "Desktop dfvs fdg fgd fg";
            this.lab_ServerName.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.lab_ServerName.TextBlink = false;
            this.lab_ServerName.TextBlinkInterval = 700;
            this.lab_ServerName.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.lab_ServerName.TextMargin = new System.Windows.Forms.Padding(0);
            this.lab_ServerName.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.lab_ServerName.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lab_ServerName.TextShadowDepth = 0;
            this.lab_ServerName.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lab_ServerName.UnCheckedToolTip = "";
            // 
            // ArcProgress
            // 
            this.ArcProgress.AnimArcSpace = 5;
            this.ArcProgress.Animation = false;
            this.ArcProgress.AnimColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(149)))), ((int)(((byte)(230)))));
            this.ArcProgress.ArcWidth = 20;
            this.ArcProgress.BackArcColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.ArcProgress.BackColor = System.Drawing.Color.Transparent;
            this.ArcProgress.CompleteColor = System.Drawing.Color.YellowGreen;
            this.ArcProgress.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ArcProgress.Location = new System.Drawing.Point(92, 45);
            this.ArcProgress.MaxValue = 100F;
            this.ArcProgress.MinValue = 0F;
            this.ArcProgress.Name = "ArcProgress";
            this.ArcProgress.PercentTextColor = System.Drawing.Color.DarkGray;
            this.ArcProgress.PercentTextFont = new System.Drawing.Font("Arial", 30F);
            this.ArcProgress.Size = new System.Drawing.Size(200, 200);
            this.ArcProgress.TabIndex = 230;
            this.ArcProgress.TabStop = false;
            this.ArcProgress.Value = 0F;
            this.ArcProgress.ValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(149)))), ((int)(((byte)(230)))));
            this.ArcProgress.ValueTextColor = System.Drawing.Color.DarkGray;
            this.ArcProgress.ValueTextFont = new System.Drawing.Font("Arial", 10F);
            // 
            // HorizontalShapeAnim
            // 
            this.HorizontalShapeAnim.Animation = false;
            this.HorizontalShapeAnim.BackColor = System.Drawing.Color.Transparent;
            this.HorizontalShapeAnim.Direction = MiscCtrl.HorizontalShapeAnim.AnimDirections.lefttoright;
            this.HorizontalShapeAnim.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HorizontalShapeAnim.Location = new System.Drawing.Point(140, 334);
            this.HorizontalShapeAnim.Name = "HorizontalShapeAnim";
            this.HorizontalShapeAnim.ShapeColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.HorizontalShapeAnim.Size = new System.Drawing.Size(100, 20);
            this.HorizontalShapeAnim.TabIndex = 231;
            this.HorizontalShapeAnim.TabStop = false;
            // 
            // IconMobile
            // 
            this.IconMobile.BackColor = System.Drawing.Color.Transparent;
            this.IconMobile.BlinkHideImage = false;
            this.IconMobile.BlinkImage = false;
            this.IconMobile.BlinkInterval = 700;
            this.IconMobile.Borders.BottomColor = System.Drawing.Color.Gray;
            this.IconMobile.Borders.BottomVisible = false;
            this.IconMobile.Borders.BottomWidth = 1;
            this.IconMobile.Borders.LeftColor = System.Drawing.Color.Gray;
            this.IconMobile.Borders.LeftVisible = false;
            this.IconMobile.Borders.LeftWidth = 1;
            this.IconMobile.Borders.RightColor = System.Drawing.Color.Gray;
            this.IconMobile.Borders.RightVisible = false;
            this.IconMobile.Borders.RightWidth = 1;
            this.IconMobile.Borders.TopColor = System.Drawing.Color.Gray;
            this.IconMobile.Borders.TopVisible = false;
            this.IconMobile.Borders.TopWidth = 1;
            this.IconMobile.ClickBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.IconMobile.ClickBorders.BottomColor = System.Drawing.Color.Gray;
            this.IconMobile.ClickBorders.BottomVisible = false;
            this.IconMobile.ClickBorders.BottomWidth = 1;
            this.IconMobile.ClickBorders.LeftColor = System.Drawing.Color.Gray;
            this.IconMobile.ClickBorders.LeftVisible = false;
            this.IconMobile.ClickBorders.LeftWidth = 1;
            this.IconMobile.ClickBorders.RightColor = System.Drawing.Color.Gray;
            this.IconMobile.ClickBorders.RightVisible = false;
            this.IconMobile.ClickBorders.RightWidth = 1;
            this.IconMobile.ClickBorders.TopColor = System.Drawing.Color.Gray;
            this.IconMobile.ClickBorders.TopVisible = false;
            this.IconMobile.ClickBorders.TopWidth = 1;
            this.IconMobile.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.IconMobile.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IconMobile.IconChar = FontAwesome.Sharp.IconChar.MobileAlt;
            this.IconMobile.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.IconMobile.IconLocation = new System.Drawing.Point(0, 0);
            this.IconMobile.IconSize = 60;
            this.IconMobile.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            this.IconMobile.Location = new System.Drawing.Point(275, 311);
            this.IconMobile.Name = "IconMobile";
            this.IconMobile.Size = new System.Drawing.Size(60, 60);
            this.IconMobile.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.IconMobile.TabIndex = 269;
            this.IconMobile.TabStop = false;
            // 
            // IconDesktop
            // 
            this.IconDesktop.BackColor = System.Drawing.Color.Transparent;
            this.IconDesktop.BlinkHideImage = false;
            this.IconDesktop.BlinkImage = false;
            this.IconDesktop.BlinkInterval = 700;
            this.IconDesktop.Borders.BottomColor = System.Drawing.Color.Gray;
            this.IconDesktop.Borders.BottomVisible = false;
            this.IconDesktop.Borders.BottomWidth = 1;
            this.IconDesktop.Borders.LeftColor = System.Drawing.Color.Gray;
            this.IconDesktop.Borders.LeftVisible = false;
            this.IconDesktop.Borders.LeftWidth = 1;
            this.IconDesktop.Borders.RightColor = System.Drawing.Color.Gray;
            this.IconDesktop.Borders.RightVisible = false;
            this.IconDesktop.Borders.RightWidth = 1;
            this.IconDesktop.Borders.TopColor = System.Drawing.Color.Gray;
            this.IconDesktop.Borders.TopVisible = false;
            this.IconDesktop.Borders.TopWidth = 1;
            this.IconDesktop.ClickBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.IconDesktop.ClickBorders.BottomColor = System.Drawing.Color.Gray;
            this.IconDesktop.ClickBorders.BottomVisible = false;
            this.IconDesktop.ClickBorders.BottomWidth = 1;
            this.IconDesktop.ClickBorders.LeftColor = System.Drawing.Color.Gray;
            this.IconDesktop.ClickBorders.LeftVisible = false;
            this.IconDesktop.ClickBorders.LeftWidth = 1;
            this.IconDesktop.ClickBorders.RightColor = System.Drawing.Color.Gray;
            this.IconDesktop.ClickBorders.RightVisible = false;
            this.IconDesktop.ClickBorders.RightWidth = 1;
            this.IconDesktop.ClickBorders.TopColor = System.Drawing.Color.Gray;
            this.IconDesktop.ClickBorders.TopVisible = false;
            this.IconDesktop.ClickBorders.TopWidth = 1;
            this.IconDesktop.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.IconDesktop.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IconDesktop.IconChar = FontAwesome.Sharp.IconChar.Desktop;
            this.IconDesktop.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.IconDesktop.IconLocation = new System.Drawing.Point(0, 0);
            this.IconDesktop.IconSize = 60;
            this.IconDesktop.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            this.IconDesktop.Location = new System.Drawing.Point(46, 311);
            this.IconDesktop.Name = "IconDesktop";
            this.IconDesktop.Size = new System.Drawing.Size(60, 60);
            this.IconDesktop.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.IconDesktop.TabIndex = 268;
            this.IconDesktop.TabStop = false;
            // 
            // qrcode
            // 
            this.qrcode.BackColor = System.Drawing.Color.White;
            this.qrcode.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.qrcode.Controls.Add(this.button2);
            this.qrcode.Controls.Add(this.panel4);
            this.qrcode.Controls.Add(this.panel3);
            this.qrcode.Controls.Add(this.panel2);
            this.qrcode.Controls.Add(this.panel1);
            this.qrcode.Controls.Add(this.labelPlus1);
            this.qrcode.Controls.Add(this.pictureBox1);
            this.qrcode.Location = new System.Drawing.Point(0, 0);
            this.qrcode.Name = "qrcode";
            this.qrcode.Size = new System.Drawing.Size(384, 580);
            this.qrcode.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.qrcode.TabIndex = 0;
            this.qrcode.TabText = "";
            this.qrcode.TabText2 = "";
            this.qrcode.TabText2Color = System.Drawing.Color.Black;
            this.qrcode.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.qrcode.TabTextColor = System.Drawing.Color.Black;
            this.qrcode.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.qrcode.TabVisible = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(29, 532);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 271;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // panel4
            // 
            this.panel4.Location = new System.Drawing.Point(284, 125);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(10, 160);
            this.panel4.TabIndex = 265;
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(86, 125);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(10, 160);
            this.panel3.TabIndex = 264;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(110, 298);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(160, 10);
            this.panel2.TabIndex = 263;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(110, 100);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(160, 10);
            this.panel1.TabIndex = 262;
            // 
            // labelPlus1
            // 
            this.labelPlus1.AutoSlide = false;
            this.labelPlus1.AutoSlideLatentTime = 200;
            this.labelPlus1.AutoSlideSpeed = 10;
            this.labelPlus1.BackColor = System.Drawing.Color.Transparent;
            this.labelPlus1.BorderColor = System.Drawing.Color.Gray;
            this.labelPlus1.Borders.BottomColor = System.Drawing.Color.Gainsboro;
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
            this.labelPlus1.Font = new System.Drawing.Font("Arial", 14F);
            this.labelPlus1.ForeColor = System.Drawing.Color.Gray;
            this.labelPlus1.GradientBackground.Color1 = System.Drawing.Color.WhiteSmoke;
            this.labelPlus1.GradientBackground.Color2 = System.Drawing.Color.LightGray;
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
            this.labelPlus1.Location = new System.Drawing.Point(40, 342);
            this.labelPlus1.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus1.MiddleHorizontalLine = false;
            this.labelPlus1.Name = "labelPlus1";
            this.labelPlus1.ShowBottomBorder = false;
            this.labelPlus1.ShowLeftBorder = false;
            this.labelPlus1.ShowRightBorder = false;
            this.labelPlus1.ShowTopBorder = false;
            this.labelPlus1.Size = new System.Drawing.Size(308, 101);
            this.labelPlus1.TabIndex = 261;
            this.labelPlus1.Text = "Scanner le QRcode ci-dessus avec l'application mobile ObneTec pour exécuter la synchronisation de la base de données.";
            this.labelPlus1.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelPlus1.TextBlink = false;
            this.labelPlus1.TextBlinkInterval = 700;
            this.labelPlus1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.labelPlus1.TextMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelPlus1.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelPlus1.TextShadowDepth = 0;
            this.labelPlus1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.labelPlus1.UnCheckedToolTip = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(90, 105);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 200);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 207;
            this.pictureBox1.TabStop = false;
            // 
            // DataSynchronization
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(386, 580);
            this.Controls.Add(this.TabsPanelsCtrl);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Lab_Chrono);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Lab_MainCount);
            this.Controls.Add(this.labelMyIP);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.listBoxUnusedIPs);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.Ed_Exception);
            this.Controls.Add(this.Ed_Text);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataSynchronization";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Synchronisation avec ObneTec Mobile";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Load += new System.EventHandler(this.Enter_Load);
            this.TabsPanelsCtrl.ResumeLayout(false);
            this.synchro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IconMobileOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IconDesktopOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IconDesktopOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IconMobileOff)).EndInit();
            this.qrcode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolTip ToolTip_Std;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox Ed_Exception;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader ClientIP;
        private System.Windows.Forms.ColumnHeader Computer;
        private System.Windows.Forms.ColumnHeader Version;
        private System.Windows.Forms.ColumnHeader ConnectionID;
        private System.Windows.Forms.ColumnHeader ClientName;
        private System.Windows.Forms.ColumnHeader PingTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox listBoxUnusedIPs;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label labelMyIP;
        private System.Windows.Forms.Label Lab_MainCount;
        private System.Windows.Forms.Timer Timer_Chrono;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label Lab_Chrono;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.TextBox Ed_Text;
        private MiscCtrl.ArcProgress ArcProgress;
        private MiscCtrl.HorizontalShapeAnim HorizontalShapeAnim;
        private SmartTabsControls.TabsPanels TabsPanelsCtrl;
        private SmartTabsControls.PageTab qrcode;
        private MiscCtrl.LabelPlus labelPlus1;
        private SmartTabsControls.PageTab synchro;
        private MiscCtrl.LabelPlus lab_ClientName;
        private MiscCtrl.LabelPlus lab_ServerName;
        private MiscCtrl.LabelPlus labelPlus2;
        private FontAwesome.Sharp.IconPictureBox IconMobileOff;
        private FontAwesome.Sharp.IconPictureBox IconDesktopOff;
        private System.Windows.Forms.Timer Timer_TimeOut;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private FontAwesome.Sharp.IconPictureBox IconMobileOn;
        private FontAwesome.Sharp.IconPictureBox IconDesktopOn;
        private FontAwesomeCtrl.FontAwesomeImage IconMobile;
        private FontAwesomeCtrl.FontAwesomeImage IconDesktop;
        private MiscCtrl.LabelPlus labelPlus3;
        private System.Windows.Forms.Button button2;
    }
}
