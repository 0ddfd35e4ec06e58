namespace ObneTec
{
	partial class BankChartViewer
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Forms Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BankChartViewer));
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Evolution d'un / des compte(s) banque(s)", 0, 0);
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Répartition par moyen de paiement", 0, 0);
			System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Répartition des dépenses", 0, 0);
			System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Répartition des recettes", 0, 0);
			System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Evolution d'un poste de dépense", 0, 0);
			System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Evolution d'un poste de recette", 0, 0);
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint4 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint5 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint6 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint7 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint8 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint9 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint10 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint11 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
			System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.StripLine stripLine1 = new System.Windows.Forms.DataVisualization.Charting.StripLine();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint12 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, "0,0");
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint13 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, "0,0");
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint14 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, "0,0");
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint15 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, "0,0");
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint16 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, "0,0");
			System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
			this.Pan_BottomDlg = new System.Windows.Forms.Panel();
			this.Btn_Print = new GlassCtrl.GlassBtn();
			this.Btn_Close = new GlassCtrl.GlassBtn();
			this.ImgList_Tree = new System.Windows.Forms.ImageList(this.components);
			this.Pan_Tree = new System.Windows.Forms.Panel();
			this.TreeView_Chart = new MiscCtrl.TreeView();
			this.Pan_BankAccount = new System.Windows.Forms.Panel();
			this.BankAccountComboBoxCtrl = new ObneTec.Components.BankAccountComboBoxCtrl();
			this.Pan_MonthYear = new System.Windows.Forms.Panel();
			this.Check_AllYears = new System.Windows.Forms.CheckBox();
			this.MonthComboBoxCtrl = new MiscCtrl.MonthComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.Ed_Year = new System.Windows.Forms.NumericUpDown();
			this.Pan_Period = new System.Windows.Forms.Panel();
			this.NumComboBoxCtrl = new MiscCtrl.NumComboBox();
			this.Pan_CheckBox_Cumul = new System.Windows.Forms.Panel();
			this.CheckBox_Cumul = new System.Windows.Forms.CheckBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.StatusBar = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.StatusBar_ContextMenu = new System.Windows.Forms.ToolStripDropDownButton();
			this.StatusBar_ContextMenu_Print = new System.Windows.Forms.ToolStripMenuItem();
			this.StatusBar_ContextMenu_Save = new System.Windows.Forms.ToolStripMenuItem();
			this.Chart_Repartition = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.Chart_Evolution = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.ImgList_Tree_Default = new System.Windows.Forms.ImageList(this.components);
			this.graphChartControl = new ChartCtrl.GraphChartControl();
			this.Splitter_Tree = new NJFLib.Controls.CollapsibleSplitter();
			this.pieChartControl = new ChartCtrl.PieChartControl();
			this.Pan_BottomDlg.SuspendLayout();
			this.Pan_Tree.SuspendLayout();
			this.Pan_BankAccount.SuspendLayout();
			this.Pan_MonthYear.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Ed_Year)).BeginInit();
			this.Pan_Period.SuspendLayout();
			this.Pan_CheckBox_Cumul.SuspendLayout();
			this.StatusBar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Chart_Repartition)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Chart_Evolution)).BeginInit();
			this.SuspendLayout();
			// 
			// Pan_BottomDlg
			// 
			this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
			this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 470);
			this.Pan_BottomDlg.Name = "Pan_BottomDlg";
			this.Pan_BottomDlg.Size = new System.Drawing.Size(984, 20);
			this.Pan_BottomDlg.TabIndex = 19;
			this.Pan_BottomDlg.Visible = false;
			// 
			// Btn_Print
			// 
			this.Btn_Print.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Print.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
			this.Btn_Print.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Print.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Print.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Print.BorderInnerWidth = 0;
			this.Btn_Print.BorderMargin = 5;
			this.Btn_Print.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Print.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Print.BorderOuterWidth = 1;
			this.Btn_Print.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Print.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Print.BottomRound = true;
			this.Btn_Print.Checked = true;
			this.Btn_Print.CheckedToolTip = "";
			this.Btn_Print.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Print.CornerAngle = 0;
			this.Btn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Print.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Print.DisableImage = null;
			this.Btn_Print.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Print.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Print.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Print.Image")));
			this.Btn_Print.Image2TextSpacing = 4;
			this.Btn_Print.ImageBlink = false;
			this.Btn_Print.ImageBlinkInterval = 700;
			this.Btn_Print.Location = new System.Drawing.Point(0, 0);
			this.Btn_Print.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Print.Name = "Btn_Print";
			this.Btn_Print.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Print.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Print.Size = new System.Drawing.Size(86, 20);
			this.Btn_Print.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Print.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Print.SubText = "";
			this.Btn_Print.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Print.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Print.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Print.SubTextShadowDepth = 0;
			this.Btn_Print.TabIndex = 43;
			this.Btn_Print.TabStop = false;
			this.Btn_Print.Tag = "BottomForm";
			this.Btn_Print.Text = "Imprimer";
			this.Btn_Print.Text2SubTextSpacing = 0;
			this.Btn_Print.TextBlink = false;
			this.Btn_Print.TextBlinkInterval = 700;
			this.Btn_Print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Print.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Print.TextShadowDepth = 0;
			this.Btn_Print.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Print.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Print.TopRound = true;
			this.Btn_Print.UnCheckedToolTip = "";
			this.Btn_Print.UnChekedImage = null;
			this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
			// 
			// Btn_Close
			// 
			this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Close.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
			this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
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
			this.Btn_Close.CornerAngle = 0;
			this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Close.DisableImage = null;
			this.Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
			this.Btn_Close.Image2TextSpacing = 2;
			this.Btn_Close.ImageBlink = false;
			this.Btn_Close.ImageBlinkInterval = 700;
			this.Btn_Close.Location = new System.Drawing.Point(898, 0);
			this.Btn_Close.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Close.Name = "Btn_Close";
			this.Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Close.Size = new System.Drawing.Size(86, 20);
			this.Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Close.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Close.SubText = "";
			this.Btn_Close.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Close.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Close.SubTextShadowDepth = 0;
			this.Btn_Close.TabIndex = 34;
			this.Btn_Close.TabStop = false;
			this.Btn_Close.Tag = "BottomForm";
			this.Btn_Close.Text = "Fermer";
			this.Btn_Close.Text2SubTextSpacing = 0;
			this.Btn_Close.TextBlink = false;
			this.Btn_Close.TextBlinkInterval = 700;
			this.Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Close.TextShadowDepth = 0;
			this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Close.TopRound = true;
			this.Btn_Close.UnCheckedToolTip = "";
			this.Btn_Close.UnChekedImage = null;
			this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
			// 
			// ImgList_Tree
			// 
			this.ImgList_Tree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgList_Tree.ImageStream")));
			this.ImgList_Tree.TransparentColor = System.Drawing.Color.Transparent;
			this.ImgList_Tree.Images.SetKeyName(0, "chart_16.png");
			this.ImgList_Tree.Images.SetKeyName(1, "open_16_1.png");
			this.ImgList_Tree.Images.SetKeyName(2, "category_16_1.png");
			// 
			// Pan_Tree
			// 
			this.Pan_Tree.Controls.Add(this.TreeView_Chart);
			this.Pan_Tree.Controls.Add(this.Pan_BankAccount);
			this.Pan_Tree.Controls.Add(this.Pan_MonthYear);
			this.Pan_Tree.Controls.Add(this.Pan_Period);
			this.Pan_Tree.Controls.Add(this.Pan_CheckBox_Cumul);
			this.Pan_Tree.Dock = System.Windows.Forms.DockStyle.Left;
			this.Pan_Tree.Location = new System.Drawing.Point(2, 0);
			this.Pan_Tree.Name = "Pan_Tree";
			this.Pan_Tree.Size = new System.Drawing.Size(255, 470);
			this.Pan_Tree.TabIndex = 33;
			// 
			// TreeView_Chart
			// 
			this.TreeView_Chart.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TreeView_Chart.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TreeView_Chart.ForeColor = System.Drawing.Color.Black;
			this.TreeView_Chart.FullRowSelect = true;
			this.TreeView_Chart.HideSelection = false;
			this.TreeView_Chart.ImageIndex = 0;
			this.TreeView_Chart.ImageList = this.ImgList_Tree;
			this.TreeView_Chart.ItemHeight = 20;
			this.TreeView_Chart.LineColor = System.Drawing.Color.LightSteelBlue;
			this.TreeView_Chart.Location = new System.Drawing.Point(0, 0);
			this.TreeView_Chart.Name = "TreeView_Chart";
			treeNode1.ImageIndex = 0;
			treeNode1.Name = "Node_BankAccountEvolution";
			treeNode1.SelectedImageIndex = 0;
			treeNode1.Tag = "1";
			treeNode1.Text = "Evolution d'un / des compte(s) banque(s)";
			treeNode2.ImageIndex = 0;
			treeNode2.Name = "Node_OperationTypeDistribution";
			treeNode2.SelectedImageIndex = 0;
			treeNode2.Tag = "2";
			treeNode2.Text = "Répartition par moyen de paiement";
			treeNode3.ImageIndex = 0;
			treeNode3.Name = "Node_ExpenseDistribution";
			treeNode3.SelectedImageIndex = 0;
			treeNode3.Tag = "3";
			treeNode3.Text = "Répartition des dépenses";
			treeNode4.ImageIndex = 0;
			treeNode4.Name = "Node_ReceiptDistribution";
			treeNode4.SelectedImageIndex = 0;
			treeNode4.Tag = "4";
			treeNode4.Text = "Répartition des recettes";
			treeNode5.ImageIndex = 0;
			treeNode5.Name = "Node_ExpenseEvolution";
			treeNode5.SelectedImageIndex = 0;
			treeNode5.Tag = "8";
			treeNode5.Text = "Evolution d'un poste de dépense";
			treeNode6.ImageIndex = 0;
			treeNode6.Name = "Node_ReceiptEvolution";
			treeNode6.SelectedImageIndex = 0;
			treeNode6.Text = "Evolution d'un poste de recette";
			this.TreeView_Chart.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
			treeNode1,
			treeNode2,
			treeNode3,
			treeNode4,
			treeNode5,
			treeNode6});
			this.TreeView_Chart.SelectedImageIndex = 0;
			this.TreeView_Chart.ShowLines = false;
			this.TreeView_Chart.Size = new System.Drawing.Size(255, 284);
			this.TreeView_Chart.TabIndex = 31;
			this.TreeView_Chart.VistaStyle = true;
			this.TreeView_Chart.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView_Chart_AfterSelect);
			// 
			// Pan_BankAccount
			// 
			this.Pan_BankAccount.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.Pan_BankAccount.Controls.Add(this.BankAccountComboBoxCtrl);
			this.Pan_BankAccount.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_BankAccount.Location = new System.Drawing.Point(0, 284);
			this.Pan_BankAccount.Name = "Pan_BankAccount";
			this.Pan_BankAccount.Padding = new System.Windows.Forms.Padding(10, 5, 10, 0);
			this.Pan_BankAccount.Size = new System.Drawing.Size(255, 40);
			this.Pan_BankAccount.TabIndex = 34;
			// 
			// BankAccountComboBoxCtrl
			// 
			this.BankAccountComboBoxCtrl.AddNullItem = true;
			this.BankAccountComboBoxCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
			this.BankAccountComboBoxCtrl.ButtonAddVisible = false;
			this.BankAccountComboBoxCtrl.ButtonEditVisible = false;
			this.BankAccountComboBoxCtrl.ComboBoxFont = new System.Drawing.Font("Arial", 8F);
			this.BankAccountComboBoxCtrl.ComboBoxItemHeight = 14;
			this.BankAccountComboBoxCtrl.Dock = System.Windows.Forms.DockStyle.Top;
			this.BankAccountComboBoxCtrl.EnabledChangeEvent = true;
			this.BankAccountComboBoxCtrl.ExcludeBankId = new int[0];
			this.BankAccountComboBoxCtrl.ForeColor = System.Drawing.Color.Black;
			this.BankAccountComboBoxCtrl.Id = -1;
			this.BankAccountComboBoxCtrl.Location = new System.Drawing.Point(10, 5);
			this.BankAccountComboBoxCtrl.Margin = new System.Windows.Forms.Padding(4);
			this.BankAccountComboBoxCtrl.Name = "BankAccountComboBoxCtrl";
			this.BankAccountComboBoxCtrl.ReadOnly = false;
			this.BankAccountComboBoxCtrl.Size = new System.Drawing.Size(235, 35);
			this.BankAccountComboBoxCtrl.TabIndex = 248;
			this.BankAccountComboBoxCtrl.Title = "Compte banque";
			this.BankAccountComboBoxCtrl.TitleVisible = true;
			this.BankAccountComboBoxCtrl.SelectionChanged += new System.EventHandler(this.Filter_Change);
			// 
			// Pan_MonthYear
			// 
			this.Pan_MonthYear.Controls.Add(this.Check_AllYears);
			this.Pan_MonthYear.Controls.Add(this.MonthComboBoxCtrl);
			this.Pan_MonthYear.Controls.Add(this.label1);
			this.Pan_MonthYear.Controls.Add(this.Ed_Year);
			this.Pan_MonthYear.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_MonthYear.Location = new System.Drawing.Point(0, 324);
			this.Pan_MonthYear.Name = "Pan_MonthYear";
			this.Pan_MonthYear.Size = new System.Drawing.Size(255, 70);
			this.Pan_MonthYear.TabIndex = 33;
			// 
			// Check_AllYears
			// 
			this.Check_AllYears.AutoSize = true;
			this.Check_AllYears.Location = new System.Drawing.Point(10, 46);
			this.Check_AllYears.Name = "Check_AllYears";
			this.Check_AllYears.Size = new System.Drawing.Size(226, 17);
			this.Check_AllYears.TabIndex = 222;
			this.Check_AllYears.Text = "Calcul sur toutes années (de 2000 à 2000)";
			this.Check_AllYears.UseVisualStyleBackColor = true;
			this.Check_AllYears.CheckedChanged += new System.EventHandler(this.Filter_Change);
			// 
			// MonthComboBoxCtrl
			// 
			this.MonthComboBoxCtrl.AddNullItem = true;
			this.MonthComboBoxCtrl.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.MonthComboBoxCtrl.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MonthComboBoxCtrl.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MonthComboBoxCtrl.ComboBoxItemHeight = 14;
			this.MonthComboBoxCtrl.Location = new System.Drawing.Point(10, 5);
			this.MonthComboBoxCtrl.Name = "MonthComboBoxCtrl";
			this.MonthComboBoxCtrl.ReadOnly = false;
			this.MonthComboBoxCtrl.Size = new System.Drawing.Size(165, 35);
			this.MonthComboBoxCtrl.TabIndex = 221;
			this.MonthComboBoxCtrl.Title = "Mois";
			this.MonthComboBoxCtrl.TitleVisible = true;
			this.MonthComboBoxCtrl.Value = 0;
			this.MonthComboBoxCtrl.SelectionChanged += new System.EventHandler(this.Filter_Change);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(185, 5);
			this.label1.Margin = new System.Windows.Forms.Padding(0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(39, 14);
			this.label1.TabIndex = 220;
			this.label1.Text = "Année";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_Year
			// 
			this.Ed_Year.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Ed_Year.Location = new System.Drawing.Point(185, 20);
			this.Ed_Year.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_Year.Maximum = new decimal(new int[] {
			2099,
			0,
			0,
			0});
			this.Ed_Year.Minimum = new decimal(new int[] {
			1900,
			0,
			0,
			0});
			this.Ed_Year.Name = "Ed_Year";
			this.Ed_Year.Size = new System.Drawing.Size(60, 21);
			this.Ed_Year.TabIndex = 2;
			this.Ed_Year.Value = new decimal(new int[] {
			2000,
			0,
			0,
			0});
			this.Ed_Year.ValueChanged += new System.EventHandler(this.Filter_Change);
			// 
			// Pan_Period
			// 
			this.Pan_Period.Controls.Add(this.NumComboBoxCtrl);
			this.Pan_Period.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_Period.Location = new System.Drawing.Point(0, 394);
			this.Pan_Period.Name = "Pan_Period";
			this.Pan_Period.Size = new System.Drawing.Size(255, 53);
			this.Pan_Period.TabIndex = 32;
			// 
			// NumComboBoxCtrl
			// 
			this.NumComboBoxCtrl.Appearance = MiscCtrl.NumComboBox.Appearances.Origin;
			this.NumComboBoxCtrl.ComboBoxDrawMode = System.Windows.Forms.DrawMode.Normal;
			this.NumComboBoxCtrl.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.NumComboBoxCtrl.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.NumComboBoxCtrl.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NumComboBoxCtrl.ComboBoxItemHeight = 14;
			this.NumComboBoxCtrl.FirstItemText = "Toutes les opérations de 1999 à 2011";
			this.NumComboBoxCtrl.HideLabel = false;
			this.NumComboBoxCtrl.ItemPlural = "";
			this.NumComboBoxCtrl.ItemPos = MiscCtrl.NumComboBox.ItemPosType.BeforeValue;
			this.NumComboBoxCtrl.ItemText = "Opérations de l'année ";
			this.NumComboBoxCtrl.Location = new System.Drawing.Point(10, 7);
			this.NumComboBoxCtrl.Margin = new System.Windows.Forms.Padding(4);
			this.NumComboBoxCtrl.MaxValue = 2011;
			this.NumComboBoxCtrl.MinValue = 1998;
			this.NumComboBoxCtrl.Name = "NumComboBoxCtrl";
			this.NumComboBoxCtrl.ReadOnly = false;
			this.NumComboBoxCtrl.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NumComboBoxCtrl.ShowFirstValue = false;
			this.NumComboBoxCtrl.Size = new System.Drawing.Size(230, 37);
			this.NumComboBoxCtrl.TabIndex = 0;
			this.NumComboBoxCtrl.Text = "Période";
			this.NumComboBoxCtrl.ToolTipText = "";
			this.NumComboBoxCtrl.Value = 1998;
			this.NumComboBoxCtrl.ZeroItemText = "";
			this.NumComboBoxCtrl.Change += new MiscCtrl.NumComboBox.ChangeHandler(this.Filter_Change);
			// 
			// Pan_CheckBox_Cumul
			// 
			this.Pan_CheckBox_Cumul.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.Pan_CheckBox_Cumul.Controls.Add(this.CheckBox_Cumul);
			this.Pan_CheckBox_Cumul.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_CheckBox_Cumul.Location = new System.Drawing.Point(0, 447);
			this.Pan_CheckBox_Cumul.Name = "Pan_CheckBox_Cumul";
			this.Pan_CheckBox_Cumul.Size = new System.Drawing.Size(255, 23);
			this.Pan_CheckBox_Cumul.TabIndex = 35;
			// 
			// CheckBox_Cumul
			// 
			this.CheckBox_Cumul.AllowDrop = true;
			this.CheckBox_Cumul.AutoSize = true;
			this.CheckBox_Cumul.BackColor = System.Drawing.Color.Transparent;
			this.CheckBox_Cumul.Location = new System.Drawing.Point(10, 0);
			this.CheckBox_Cumul.Name = "CheckBox_Cumul";
			this.CheckBox_Cumul.Size = new System.Drawing.Size(114, 17);
			this.CheckBox_Cumul.TabIndex = 43;
			this.CheckBox_Cumul.Text = "Afficher les cumuls";
			this.CheckBox_Cumul.UseVisualStyleBackColor = false;
			this.CheckBox_Cumul.CheckedChanged += new System.EventHandler(this.CheckBox_Cumul_CheckedChanged);
			// 
			// panel2
			// 
			this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(2, 470);
			this.panel2.TabIndex = 34;
			// 
			// StatusBar
			// 
			this.StatusBar.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.StatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripStatusLabel1,
			this.StatusBar_ContextMenu});
			this.StatusBar.Location = new System.Drawing.Point(0, 490);
			this.StatusBar.Name = "StatusBar";
			this.StatusBar.Size = new System.Drawing.Size(984, 22);
			this.StatusBar.TabIndex = 39;
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
			// 
			// StatusBar_ContextMenu
			// 
			this.StatusBar_ContextMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.StatusBar_ContextMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.StatusBar_ContextMenu_Print,
			this.StatusBar_ContextMenu_Save});
			this.StatusBar_ContextMenu.Image = ((System.Drawing.Image)(resources.GetObject("StatusBar_ContextMenu.Image")));
			this.StatusBar_ContextMenu.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.StatusBar_ContextMenu.Name = "StatusBar_ContextMenu";
			this.StatusBar_ContextMenu.Size = new System.Drawing.Size(37, 28);
			this.StatusBar_ContextMenu.Text = "toolStripDropDownButton1";
			this.StatusBar_ContextMenu.Visible = false;
			// 
			// StatusBar_ContextMenu_Print
			// 
			this.StatusBar_ContextMenu_Print.Image = ((System.Drawing.Image)(resources.GetObject("StatusBar_ContextMenu_Print.Image")));
			this.StatusBar_ContextMenu_Print.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.StatusBar_ContextMenu_Print.Name = "StatusBar_ContextMenu_Print";
			this.StatusBar_ContextMenu_Print.Size = new System.Drawing.Size(169, 22);
			this.StatusBar_ContextMenu_Print.Text = "&Imprimer";
			this.StatusBar_ContextMenu_Print.Click += new System.EventHandler(this.StatusBar_ContextMenu_Print_Click);
			// 
			// StatusBar_ContextMenu_Save
			// 
			this.StatusBar_ContextMenu_Save.Image = ((System.Drawing.Image)(resources.GetObject("StatusBar_ContextMenu_Save.Image")));
			this.StatusBar_ContextMenu_Save.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.StatusBar_ContextMenu_Save.Name = "StatusBar_ContextMenu_Save";
			this.StatusBar_ContextMenu_Save.Size = new System.Drawing.Size(169, 22);
			this.StatusBar_ContextMenu_Save.Text = "&Enregistrer sous ...";
			this.StatusBar_ContextMenu_Save.Click += new System.EventHandler(this.StatusBar_ContextMenu_Save_Click);
			// 
			// Chart_Repartition
			// 
			this.Chart_Repartition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.Chart_Repartition.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.DiagonalRight;
			this.Chart_Repartition.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Chart_Repartition.BackImageAlignment = System.Windows.Forms.DataVisualization.Charting.ChartImageAlignmentStyle.Center;
			this.Chart_Repartition.BackSecondaryColor = System.Drawing.Color.White;
			this.Chart_Repartition.BorderlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(59)))), ((int)(((byte)(105)))));
			this.Chart_Repartition.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
			this.Chart_Repartition.BorderlineWidth = 0;
			this.Chart_Repartition.BorderSkin.BorderWidth = 6;
			chartArea1.AlignmentStyle = System.Windows.Forms.DataVisualization.Charting.AreaAlignmentStyles.Position;
			chartArea1.Area3DStyle.Enable3D = true;
			chartArea1.Area3DStyle.Inclination = 60;
			chartArea1.Area3DStyle.IsClustered = true;
			chartArea1.Area3DStyle.IsRightAngleAxes = false;
			chartArea1.Area3DStyle.Perspective = 10;
			chartArea1.Area3DStyle.PointGapDepth = 0;
			chartArea1.Area3DStyle.Rotation = 0;
			chartArea1.Area3DStyle.WallWidth = 0;
			chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			chartArea1.AxisX.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			chartArea1.AxisY.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			chartArea1.BackColor = System.Drawing.Color.Transparent;
			chartArea1.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
			chartArea1.BackSecondaryColor = System.Drawing.Color.Transparent;
			chartArea1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			chartArea1.BorderWidth = 0;
			chartArea1.InnerPlotPosition.Auto = false;
			chartArea1.InnerPlotPosition.Height = 97.6824F;
			chartArea1.InnerPlotPosition.Width = 70F;
			chartArea1.InnerPlotPosition.Y = 1.1588F;
			chartArea1.Name = "Default";
			chartArea1.Position.Auto = false;
			chartArea1.Position.Height = 86.29605F;
			chartArea1.Position.Width = 100F;
			chartArea1.Position.Y = 10F;
			chartArea1.ShadowColor = System.Drawing.Color.Gray;
			this.Chart_Repartition.ChartAreas.Add(chartArea1);
			this.Chart_Repartition.Dock = System.Windows.Forms.DockStyle.Fill;
			legend1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			legend1.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
			legend1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			legend1.Font = new System.Drawing.Font("Arial", 8F);
			legend1.IsDockedInsideChartArea = false;
			legend1.IsEquallySpacedItems = true;
			legend1.IsTextAutoFit = false;
			legend1.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Column;
			legend1.MaximumAutoSize = 100F;
			legend1.Name = "Default";
			legend1.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			legend1.ShadowOffset = 3;
			this.Chart_Repartition.Legends.Add(legend1);
			this.Chart_Repartition.Location = new System.Drawing.Point(265, 0);
			this.Chart_Repartition.Name = "Chart_Repartition";
			this.Chart_Repartition.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
			series1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(26)))), ((int)(((byte)(59)))), ((int)(((byte)(105)))));
			series1.BorderWidth = 0;
			series1.ChartArea = "Default";
			series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
			series1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(65)))), ((int)(((byte)(140)))), ((int)(((byte)(240)))));
			series1.CustomProperties = "CollectedSliceExploded=True, MinimumRelativePieSize=70, DoughnutRadius=60, PieDrawingStyle=SoftEdge, 3DLabelLineSize=30";
			series1.EmptyPointStyle.BorderWidth = 0;
			series1.EmptyPointStyle.MarkerBorderWidth = 0;
			series1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			series1.Label = "#PERCENT";
			series1.Legend = "Default";
			series1.Name = "PieSerie";
			dataPoint1.AxisLabel = "";
			dataPoint1.CustomProperties = "Exploded=false";
			dataPoint1.Label = "France hb hj jhb khb kjnkj n";
			dataPoint2.CustomProperties = "Exploded=false";
			dataPoint2.Label = "Canada";
			dataPoint3.CustomProperties = "Exploded=false";
			dataPoint3.Label = "UK";
			dataPoint4.CustomProperties = "Exploded=false";
			dataPoint4.Label = "USA";
			dataPoint5.CustomProperties = "Exploded=false";
			dataPoint5.Label = "Italy";
			series1.Points.Add(dataPoint1);
			series1.Points.Add(dataPoint2);
			series1.Points.Add(dataPoint3);
			series1.Points.Add(dataPoint4);
			series1.Points.Add(dataPoint5);
			series1.Points.Add(dataPoint6);
			series1.Points.Add(dataPoint7);
			series1.Points.Add(dataPoint8);
			series1.Points.Add(dataPoint9);
			series1.Points.Add(dataPoint10);
			series1.Points.Add(dataPoint11);
			series1.SmartLabelStyle.CalloutStyle = System.Windows.Forms.DataVisualization.Charting.LabelCalloutStyle.None;
			series1.SmartLabelStyle.MaxMovingDistance = 200D;
			series1.SmartLabelStyle.MinMovingDistance = 200D;
			series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
			series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
			this.Chart_Repartition.Series.Add(series1);
			this.Chart_Repartition.Size = new System.Drawing.Size(719, 470);
			this.Chart_Repartition.TabIndex = 41;
			title1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
			title1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(59)))), ((int)(((byte)(105)))));
			title1.Name = "MainTitle";
			title1.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			title1.ShadowOffset = 1;
			title1.Text = "Doughnut Chart";
			this.Chart_Repartition.Titles.Add(title1);
			// 
			// Chart_Evolution
			// 
			this.Chart_Evolution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.Chart_Evolution.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.DiagonalRight;
			this.Chart_Evolution.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Chart_Evolution.BackImageAlignment = System.Windows.Forms.DataVisualization.Charting.ChartImageAlignmentStyle.Center;
			this.Chart_Evolution.BackSecondaryColor = System.Drawing.Color.White;
			this.Chart_Evolution.BorderlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(59)))), ((int)(((byte)(105)))));
			this.Chart_Evolution.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
			this.Chart_Evolution.BorderlineWidth = 0;
			this.Chart_Evolution.BorderSkin.BorderWidth = 6;
			chartArea2.Area3DStyle.Enable3D = true;
			chartArea2.Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
			chartArea2.Area3DStyle.PointDepth = 1;
			chartArea2.Area3DStyle.PointGapDepth = 1000;
			chartArea2.Area3DStyle.WallWidth = 5;
			chartArea2.AxisX.Crossing = -1.7976931348623157E+308D;
			chartArea2.AxisX.IsStartedFromZero = false;
			chartArea2.AxisX.LabelStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			chartArea2.AxisX.LineColor = System.Drawing.Color.Transparent;
			chartArea2.AxisX.MajorGrid.Interval = 0D;
			chartArea2.AxisX.MajorGrid.IntervalOffset = 0D;
			chartArea2.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			chartArea2.AxisX.MajorTickMark.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			chartArea2.AxisX.MinorGrid.Enabled = true;
			chartArea2.AxisX.MinorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			chartArea2.AxisX.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
			chartArea2.AxisX.ScaleBreakStyle.StartFromZero = System.Windows.Forms.DataVisualization.Charting.StartFromZero.No;
			chartArea2.AxisX.StripLines.Add(stripLine1);
			chartArea2.AxisY.ArrowStyle = System.Windows.Forms.DataVisualization.Charting.AxisArrowStyle.Lines;
			chartArea2.AxisY.InterlacedColor = System.Drawing.Color.Transparent;
			chartArea2.AxisY.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			chartArea2.AxisY.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			chartArea2.AxisY.LabelStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			chartArea2.AxisY.LabelStyle.Format = "0.00";
			chartArea2.AxisY.LineColor = System.Drawing.Color.Transparent;
			chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			chartArea2.AxisY.MajorTickMark.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			chartArea2.AxisY.MinorGrid.Enabled = true;
			chartArea2.AxisY.MinorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			chartArea2.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
			chartArea2.AxisY.MinorTickMark.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			chartArea2.AxisY.ScaleBreakStyle.LineColor = System.Drawing.Color.Red;
			chartArea2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			chartArea2.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.DiagonalLeft;
			chartArea2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			chartArea2.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
			chartArea2.Name = "default";
			chartArea2.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			chartArea2.ShadowOffset = 10;
			chartArea3.Area3DStyle.Enable3D = true;
			chartArea3.Area3DStyle.PointDepth = 30;
			chartArea3.Area3DStyle.PointGapDepth = 30;
			chartArea3.Name = "default_";
			chartArea3.Visible = false;
			this.Chart_Evolution.ChartAreas.Add(chartArea2);
			this.Chart_Evolution.ChartAreas.Add(chartArea3);
			this.Chart_Evolution.Dock = System.Windows.Forms.DockStyle.Fill;
			legend2.Alignment = System.Drawing.StringAlignment.Center;
			legend2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			legend2.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
			legend2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			legend2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
			legend2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			legend2.IsTextAutoFit = false;
			legend2.Name = "Default";
			legend2.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			legend2.ShadowOffset = 3;
			this.Chart_Evolution.Legends.Add(legend2);
			this.Chart_Evolution.Location = new System.Drawing.Point(265, 0);
			this.Chart_Evolution.Name = "Chart_Evolution";
			this.Chart_Evolution.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
			series2.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
			series2.BorderColor = System.Drawing.Color.YellowGreen;
			series2.BorderWidth = 3;
			series2.ChartArea = "default";
			series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series2.Color = System.Drawing.Color.YellowGreen;
			series2.CustomProperties = "DoughnutRadius=60, PieDrawingStyle=SoftEdge, PieLabelStyle=Disabled";
			series2.EmptyPointStyle.BorderWidth = 0;
			series2.EmptyPointStyle.MarkerBorderWidth = 0;
			series2.Legend = "Default";
			series2.MarkerSize = 10;
			series2.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
			series2.Name = "LineSerie";
			dataPoint12.CustomProperties = "Exploded=false";
			dataPoint12.Label = "France";
			dataPoint13.CustomProperties = "Exploded=false";
			dataPoint13.Label = "Canada";
			dataPoint14.CustomProperties = "Exploded=false";
			dataPoint14.Label = "UK";
			dataPoint15.CustomProperties = "Exploded=false";
			dataPoint15.Label = "USA";
			dataPoint16.CustomProperties = "Exploded=false";
			dataPoint16.Label = "Italy";
			series2.Points.Add(dataPoint12);
			series2.Points.Add(dataPoint13);
			series2.Points.Add(dataPoint14);
			series2.Points.Add(dataPoint15);
			series2.Points.Add(dataPoint16);
			series2.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			series2.ShadowOffset = 3;
			series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
			series2.YValuesPerPoint = 2;
			series2.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
			series3.ChartArea = "default";
			series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series3.Legend = "Default";
			series3.Name = "Series2";
			series4.ChartArea = "default";
			series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series4.Legend = "Default";
			series4.Name = "Series3";
			series4.YValuesPerPoint = 2;
			this.Chart_Evolution.Series.Add(series2);
			this.Chart_Evolution.Series.Add(series3);
			this.Chart_Evolution.Series.Add(series4);
			this.Chart_Evolution.Size = new System.Drawing.Size(719, 470);
			this.Chart_Evolution.TabIndex = 42;
			title2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
			title2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(59)))), ((int)(((byte)(105)))));
			title2.Name = "MainTitle";
			title2.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			title2.ShadowOffset = 1;
			title2.Text = "Doughnut Chart";
			this.Chart_Evolution.Titles.Add(title2);
			// 
			// ImgList_Tree_Default
			// 
			this.ImgList_Tree_Default.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgList_Tree_Default.ImageStream")));
			this.ImgList_Tree_Default.TransparentColor = System.Drawing.Color.Transparent;
			this.ImgList_Tree_Default.Images.SetKeyName(0, "chart_16.png");
			this.ImgList_Tree_Default.Images.SetKeyName(1, "open_16_1.png");
			this.ImgList_Tree_Default.Images.SetKeyName(2, "category_16_1.png");
			// 
			// graphChartControl
			// 
			this.graphChartControl.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
			this.graphChartControl.Background.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
			this.graphChartControl.Background.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.graphChartControl.Background.Transparent = false;
			this.graphChartControl.Background.Visible = true;
			this.graphChartControl.ChartType = ChartCtrl.TChartType.LineShadow;
			this.graphChartControl.ContentMargin = new System.Windows.Forms.Padding(20, 10, 20, 10);
			this.graphChartControl.GraphMargin = new System.Windows.Forms.Padding(0);
			this.graphChartControl.Legend.BackgroundBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.graphChartControl.Legend.BackgroundBorderWidth = 1;
			this.graphChartControl.Legend.BackgroundColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.graphChartControl.Legend.BackgroundColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.graphChartControl.Legend.BackgroundGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.graphChartControl.Legend.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.graphChartControl.Legend.GraphMargin = 20;
			this.graphChartControl.Legend.ItemWidth = 200;
			this.graphChartControl.Legend.Margin = new System.Windows.Forms.Padding(0);
			this.graphChartControl.Legend.Position = ChartCtrl.TPosition.Bottom;
			this.graphChartControl.Legend.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.graphChartControl.Legend.TextFormatString = "<Text> - <Value> (<Percent>)";
			this.graphChartControl.Legend.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.graphChartControl.Legend.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.graphChartControl.Legend.TextShadowDepth = 1;
			this.graphChartControl.Legend.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.graphChartControl.Legend.Visible = true;
			this.graphChartControl.Location = new System.Drawing.Point(661, 231);
			this.graphChartControl.Name = "graphChartControl";
			this.graphChartControl.Percent3D = 15;
			this.graphChartControl.Size = new System.Drawing.Size(320, 233);
			this.graphChartControl.TabIndex = 40;
			this.graphChartControl.TabStop = false;
			this.graphChartControl.Title.Aligment = GfxLib.TTextAligment.Center;
			this.graphChartControl.Title.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
			this.graphChartControl.Title.GraphMargin = 10;
			this.graphChartControl.Title.Margin = new System.Windows.Forms.Padding(0);
			this.graphChartControl.Title.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.graphChartControl.Title.ShadowDepth = 1;
			this.graphChartControl.Title.Text = "Titre de la statistique";
			this.graphChartControl.Title.TextColor = System.Drawing.Color.White;
			this.graphChartControl.Title.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.graphChartControl.Title.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.graphChartControl.Title.Visible = true;
			this.graphChartControl.XAxis.Base = 1D;
			this.graphChartControl.XAxis.Format = "0";
			this.graphChartControl.XAxis.Max = 1D;
			this.graphChartControl.XAxis.Min = 1D;
			this.graphChartControl.XAxis.Scale.Aligment = GfxLib.TTextAligment.Center;
			this.graphChartControl.XAxis.Scale.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.graphChartControl.XAxis.Scale.LinesVisible = true;
			this.graphChartControl.XAxis.Scale.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.graphChartControl.XAxis.Scale.ShadowDepth = 0;
			this.graphChartControl.XAxis.Scale.TextColor = System.Drawing.Color.Black;
			this.graphChartControl.XAxis.Scale.Visible = true;
			this.graphChartControl.XAxis.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.graphChartControl.XAxis.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.graphChartControl.XAxis.Title.Aligment = GfxLib.TTextAligment.Center;
			this.graphChartControl.XAxis.Title.Font = new System.Drawing.Font("Arial", 16F);
			this.graphChartControl.XAxis.Title.GraphMargin = 10;
			this.graphChartControl.XAxis.Title.Margin = new System.Windows.Forms.Padding(0);
			this.graphChartControl.XAxis.Title.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.graphChartControl.XAxis.Title.ShadowDepth = 1;
			this.graphChartControl.XAxis.Title.Text = "Axe";
			this.graphChartControl.XAxis.Title.TextColor = System.Drawing.Color.Navy;
			this.graphChartControl.XAxis.Title.Visible = false;
			this.graphChartControl.XAxis.Type = ChartCtrl.TAxisType.Numeric;
			this.graphChartControl.YAxis.Base = 1D;
			this.graphChartControl.YAxis.Format = "0";
			this.graphChartControl.YAxis.Max = 1D;
			this.graphChartControl.YAxis.Min = 1D;
			this.graphChartControl.YAxis.Scale.Aligment = GfxLib.TTextAligment.Center;
			this.graphChartControl.YAxis.Scale.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.graphChartControl.YAxis.Scale.LinesVisible = true;
			this.graphChartControl.YAxis.Scale.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.graphChartControl.YAxis.Scale.ShadowDepth = 0;
			this.graphChartControl.YAxis.Scale.TextColor = System.Drawing.Color.Black;
			this.graphChartControl.YAxis.Scale.Visible = true;
			this.graphChartControl.YAxis.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.graphChartControl.YAxis.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.graphChartControl.YAxis.Title.Aligment = GfxLib.TTextAligment.Center;
			this.graphChartControl.YAxis.Title.Font = new System.Drawing.Font("Arial", 16F);
			this.graphChartControl.YAxis.Title.GraphMargin = 10;
			this.graphChartControl.YAxis.Title.Margin = new System.Windows.Forms.Padding(0);
			this.graphChartControl.YAxis.Title.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.graphChartControl.YAxis.Title.ShadowDepth = 1;
			this.graphChartControl.YAxis.Title.Text = "Axe";
			this.graphChartControl.YAxis.Title.TextColor = System.Drawing.Color.Navy;
			this.graphChartControl.YAxis.Title.Visible = false;
			this.graphChartControl.YAxis.Type = ChartCtrl.TAxisType.Numeric;
			// 
			// Splitter_Tree
			// 
			this.Splitter_Tree.AnimationDelay = 20;
			this.Splitter_Tree.AnimationStep = 20;
			this.Splitter_Tree.BackColor = System.Drawing.SystemColors.Control;
			this.Splitter_Tree.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
			this.Splitter_Tree.ControlToHide = this.Pan_Tree;
			this.Splitter_Tree.ExpandParentForm = false;
			this.Splitter_Tree.Location = new System.Drawing.Point(257, 0);
			this.Splitter_Tree.MinExtra = 20;
			this.Splitter_Tree.MinSize = 20;
			this.Splitter_Tree.Name = "collapsibleSplitter1";
			this.Splitter_Tree.TabIndex = 32;
			this.Splitter_Tree.TabStop = false;
			this.Splitter_Tree.UseAnimations = false;
			this.Splitter_Tree.VisualStyle = NJFLib.Controls.VisualStyles.Mozilla;
			// 
			// pieChartControl
			// 
			this.pieChartControl.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
			this.pieChartControl.Background.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
			this.pieChartControl.Background.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.pieChartControl.Background.Transparent = false;
			this.pieChartControl.Background.Visible = true;
			this.pieChartControl.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.pieChartControl.ContentMargin = new System.Windows.Forms.Padding(30, 10, 30, 10);
			this.pieChartControl.DrawGhostGraph = false;
			this.pieChartControl.EdgeColorType = ChartCtrl.EdgeColorType.SurfaceColor;
			this.pieChartControl.EdgeLineWidth = 1F;
			this.pieChartControl.FitChart = false;
			this.pieChartControl.GhostGraphColor = System.Drawing.Color.White;
			this.pieChartControl.GraphMargin = new System.Windows.Forms.Padding(0);
			this.pieChartControl.HideText = false;
			this.pieChartControl.InitialAngle = 0F;
			this.pieChartControl.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
			this.pieChartControl.Legend.BackgroundBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.pieChartControl.Legend.BackgroundBorderWidth = 1;
			this.pieChartControl.Legend.BackgroundColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.pieChartControl.Legend.BackgroundColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.pieChartControl.Legend.BackgroundGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.pieChartControl.Legend.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pieChartControl.Legend.GraphMargin = 30;
			this.pieChartControl.Legend.ItemWidth = 200;
			this.pieChartControl.Legend.Margin = new System.Windows.Forms.Padding(0);
			this.pieChartControl.Legend.Position = ChartCtrl.TPosition.Bottom;
			this.pieChartControl.Legend.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.pieChartControl.Legend.TextFormatString = "<Text>";
			this.pieChartControl.Legend.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.pieChartControl.Legend.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.pieChartControl.Legend.TextShadowDepth = 1;
			this.pieChartControl.Legend.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.pieChartControl.Legend.Visible = true;
			this.pieChartControl.Location = new System.Drawing.Point(529, 288);
			this.pieChartControl.Margin = new System.Windows.Forms.Padding(4);
			this.pieChartControl.Name = "pieChartControl";
			this.pieChartControl.OnlyOneRotation = false;
			this.pieChartControl.Rotation = false;
			this.pieChartControl.RotationInterval = 100;
			this.pieChartControl.ShadowStyle = ChartCtrl.ShadowStyle.GradualShadow;
			this.pieChartControl.Size = new System.Drawing.Size(455, 182);
			this.pieChartControl.SliceRelativeHeight = 0F;
			this.pieChartControl.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.pieChartControl.TabIndex = 37;
			this.pieChartControl.TextFormatString = "<Text>";
			this.pieChartControl.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.pieChartControl.Title.Aligment = GfxLib.TTextAligment.Center;
			this.pieChartControl.Title.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
			this.pieChartControl.Title.GraphMargin = 10;
			this.pieChartControl.Title.Margin = new System.Windows.Forms.Padding(0);
			this.pieChartControl.Title.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.pieChartControl.Title.ShadowDepth = 1;
			this.pieChartControl.Title.Text = "Titre de la statistique";
			this.pieChartControl.Title.TextColor = System.Drawing.Color.White;
			this.pieChartControl.Title.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.pieChartControl.Title.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.pieChartControl.Title.Visible = true;
			this.pieChartControl.ValueFormatString = "0.00";
			// 
			// BankChartViewer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(984, 512);
			this.Controls.Add(this.Chart_Evolution);
			this.Controls.Add(this.Chart_Repartition);
			this.Controls.Add(this.graphChartControl);
			this.Controls.Add(this.Splitter_Tree);
			this.Controls.Add(this.Pan_Tree);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.Pan_BottomDlg);
			this.Controls.Add(this.StatusBar);
			this.Controls.Add(this.pieChartControl);
			this.ForeColor = System.Drawing.Color.Black;
			this.MaximizeBox = false;
			this.Name = "BankChartViewer";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Statistiques";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
			this.Load += new System.EventHandler(this.Analysis_Load);
			this.Pan_BottomDlg.ResumeLayout(false);
			this.Pan_Tree.ResumeLayout(false);
			this.Pan_BankAccount.ResumeLayout(false);
			this.Pan_MonthYear.ResumeLayout(false);
			this.Pan_MonthYear.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Ed_Year)).EndInit();
			this.Pan_Period.ResumeLayout(false);
			this.Pan_CheckBox_Cumul.ResumeLayout(false);
			this.Pan_CheckBox_Cumul.PerformLayout();
			this.StatusBar.ResumeLayout(false);
			this.StatusBar.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Chart_Repartition)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Chart_Evolution)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.Panel Pan_BottomDlg;
		private GlassCtrl.GlassBtn Btn_Close;
		private GlassCtrl.GlassBtn Btn_Print;
		private MiscCtrl.TreeView TreeView_Chart;
		private NJFLib.Controls.CollapsibleSplitter Splitter_Tree;
		private System.Windows.Forms.ImageList ImgList_Tree;
		private System.Windows.Forms.Panel Pan_Tree;
		private System.Windows.Forms.Panel panel2;
		private ChartCtrl.PieChartControl pieChartControl;
		private System.Windows.Forms.StatusStrip StatusBar;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripDropDownButton StatusBar_ContextMenu;
		private System.Windows.Forms.ToolStripMenuItem StatusBar_ContextMenu_Save;
		private System.Windows.Forms.ToolStripMenuItem StatusBar_ContextMenu_Print;
		private ChartCtrl.GraphChartControl graphChartControl;
		private System.Windows.Forms.Panel Pan_BankAccount;
		private System.Windows.Forms.Panel Pan_MonthYear;
		private System.Windows.Forms.Panel Pan_Period;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown Ed_Year;
		private MiscCtrl.MonthComboBox MonthComboBoxCtrl;
		private MiscCtrl.NumComboBox NumComboBoxCtrl;
		private System.Windows.Forms.CheckBox Check_AllYears;
		private System.Windows.Forms.DataVisualization.Charting.Chart Chart_Repartition;
		private System.Windows.Forms.DataVisualization.Charting.Chart Chart_Evolution;
		private System.Windows.Forms.CheckBox CheckBox_Cumul;
		private System.Windows.Forms.Panel Pan_CheckBox_Cumul;
		private System.Windows.Forms.ImageList ImgList_Tree_Default;
		private ObneTec.Components.BankAccountComboBoxCtrl BankAccountComboBoxCtrl;
	}
}
