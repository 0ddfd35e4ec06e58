namespace ObneTec {
    partial class SynchronizationList {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
		private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private MiscCtrl.ModPanel Pan_BottomDlg;
        private GlassCtrl.GlassBtn Btn_Ok;
        private MiscCtrl.EmptyCtrl Btn_Space;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private GlassCtrl.GlassBtn Btn_Close;
        private MiscCtrl.ImageBtn Btn_Delete;
        private Components.SynchronizationListCtrl SynchronizationListCtrl;
        private MiscCtrl.ImageBtn Btn_DeleteAll;
        private GlassCtrl.GlassSeparator glassSeparator2;
        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
		/// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Code généré par le Concepteur Windows Form
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SynchronizationList));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Btn_Delete = new MiscCtrl.ImageBtn();
            this.Btn_DeleteAll = new MiscCtrl.ImageBtn();
            this.SynchronizationListCtrl = new ObneTec.Components.SynchronizationListCtrl();
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.glassSeparator2 = new GlassCtrl.GlassSeparator();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.Btn_Space = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.Pan_BottomDlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_Delete
            // 
            this.Btn_Delete.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Delete.BlinkImage = null;
            this.Btn_Delete.Checked = false;
            this.Btn_Delete.CheckedImage = null;
            this.Btn_Delete.CheckedToolTip = "";
            this.Btn_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Delete.DisableImageAlpha = -100;
            this.Btn_Delete.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Delete.EnabledLeaveTimer = false;
            this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Delete.Image")));
            this.Btn_Delete.ImageAlpha = -20;
            this.Btn_Delete.ImageBlink = false;
            this.Btn_Delete.ImageBlinkInterval = 700;
            this.Btn_Delete.ImageGrey = false;
            this.Btn_Delete.ImageGreyAlpha = -80;
            this.Btn_Delete.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Delete.ImageShadowAlpha = -150;
            this.Btn_Delete.ImageShadowWidth = 1;
            this.Btn_Delete.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Delete.Location = new System.Drawing.Point(10, 5);
            this.Btn_Delete.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.OverImage = null;
            this.Btn_Delete.OverImageAlpha = 0;
            this.Btn_Delete.OverImageGrey = false;
            this.Btn_Delete.OverImageGreyAlpha = -80;
            this.Btn_Delete.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Delete.OverImageShadowAlpha = -150;
            this.Btn_Delete.OverImageShadowWidth = 1;
            this.Btn_Delete.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Delete.PressImage = null;
            this.Btn_Delete.PressImageAlpha = 0;
            this.Btn_Delete.PressImageGrey = false;
            this.Btn_Delete.PressImageGreyAlpha = -80;
            this.Btn_Delete.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Delete.PressImageShadowAlpha = -150;
            this.Btn_Delete.PressImageShadowWidth = 0;
            this.Btn_Delete.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Delete.SecondImage = null;
            this.Btn_Delete.SecondImageBlink = false;
            this.Btn_Delete.SecondImageBlinkInterval = 700;
            this.Btn_Delete.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Delete.SecondImageVisible = true;
            this.Btn_Delete.Size = new System.Drawing.Size(25, 20);
            this.Btn_Delete.StretchImage = false;
            this.Btn_Delete.TabIndex = 201;
            this.Btn_Delete.TabStop = false;
            this.Btn_Delete.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Delete.TextBlink = false;
            this.Btn_Delete.TextBlinkInterval = 700;
            this.Btn_Delete.TextColor = System.Drawing.Color.Black;
            this.Btn_Delete.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Delete.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Delete.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Delete.TextShadowDepth = 1;
            this.Btn_Delete.TextShape = true;
            this.Btn_Delete.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Delete.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Delete.TextShapeShadowDepth = 1;
            this.Btn_Delete.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Delete, "Supprimer la synchronisation sélectionnée");
            this.Btn_Delete.UnCheckedToolTip = "";
            // 
            // Btn_DeleteAll
            // 
            this.Btn_DeleteAll.BackColor = System.Drawing.Color.Transparent;
            this.Btn_DeleteAll.BlinkImage = null;
            this.Btn_DeleteAll.Checked = false;
            this.Btn_DeleteAll.CheckedImage = null;
            this.Btn_DeleteAll.CheckedToolTip = "";
            this.Btn_DeleteAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_DeleteAll.DisableImageAlpha = -100;
            this.Btn_DeleteAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_DeleteAll.EnabledLeaveTimer = false;
            this.Btn_DeleteAll.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_DeleteAll.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_DeleteAll.Image")));
            this.Btn_DeleteAll.ImageAlpha = -20;
            this.Btn_DeleteAll.ImageBlink = false;
            this.Btn_DeleteAll.ImageBlinkInterval = 700;
            this.Btn_DeleteAll.ImageGrey = false;
            this.Btn_DeleteAll.ImageGreyAlpha = -80;
            this.Btn_DeleteAll.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_DeleteAll.ImageShadowAlpha = -150;
            this.Btn_DeleteAll.ImageShadowWidth = 1;
            this.Btn_DeleteAll.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_DeleteAll.Location = new System.Drawing.Point(43, 5);
            this.Btn_DeleteAll.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_DeleteAll.Name = "Btn_DeleteAll";
            this.Btn_DeleteAll.OverImage = null;
            this.Btn_DeleteAll.OverImageAlpha = 0;
            this.Btn_DeleteAll.OverImageGrey = false;
            this.Btn_DeleteAll.OverImageGreyAlpha = -80;
            this.Btn_DeleteAll.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_DeleteAll.OverImageShadowAlpha = -150;
            this.Btn_DeleteAll.OverImageShadowWidth = 1;
            this.Btn_DeleteAll.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_DeleteAll.PressImage = null;
            this.Btn_DeleteAll.PressImageAlpha = 0;
            this.Btn_DeleteAll.PressImageGrey = false;
            this.Btn_DeleteAll.PressImageGreyAlpha = -80;
            this.Btn_DeleteAll.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_DeleteAll.PressImageShadowAlpha = -150;
            this.Btn_DeleteAll.PressImageShadowWidth = 0;
            this.Btn_DeleteAll.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_DeleteAll.SecondImage = null;
            this.Btn_DeleteAll.SecondImageBlink = false;
            this.Btn_DeleteAll.SecondImageBlinkInterval = 700;
            this.Btn_DeleteAll.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_DeleteAll.SecondImageVisible = true;
            this.Btn_DeleteAll.Size = new System.Drawing.Size(25, 20);
            this.Btn_DeleteAll.StretchImage = false;
            this.Btn_DeleteAll.TabIndex = 223;
            this.Btn_DeleteAll.TabStop = false;
            this.Btn_DeleteAll.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_DeleteAll.TextBlink = false;
            this.Btn_DeleteAll.TextBlinkInterval = 700;
            this.Btn_DeleteAll.TextColor = System.Drawing.Color.Black;
            this.Btn_DeleteAll.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_DeleteAll.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_DeleteAll.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_DeleteAll.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_DeleteAll.TextShadowDepth = 1;
            this.Btn_DeleteAll.TextShape = true;
            this.Btn_DeleteAll.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_DeleteAll.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_DeleteAll.TextShapeShadowDepth = 1;
            this.Btn_DeleteAll.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_DeleteAll, "Supprimer tout l\'historique\r\ndes synchronisations");
            this.Btn_DeleteAll.UnCheckedToolTip = "";
            // 
            // SynchronizationListCtrl
            // 
            this.SynchronizationListCtrl.AdjustedColumnSize = "DeviceDesc";
            this.SynchronizationListCtrl.ControlDelete = this.Btn_Delete;
            this.SynchronizationListCtrl.ControlDeleteAll = this.Btn_DeleteAll;
            this.SynchronizationListCtrl.ControlDeleteAllState.Enabled = true;
            this.SynchronizationListCtrl.ControlDeleteAllState.Visible = true;
            this.SynchronizationListCtrl.ControlDeleteState.Enabled = true;
            this.SynchronizationListCtrl.ControlDeleteState.Visible = true;
            this.SynchronizationListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SynchronizationListCtrl.EnableSortColumns = true;
            this.SynchronizationListCtrl.ForeColor = System.Drawing.Color.Black;
            this.SynchronizationListCtrl.Id = -1;
            this.SynchronizationListCtrl.Location = new System.Drawing.Point(0, 0);
            this.SynchronizationListCtrl.Name = "SynchronizationListCtrl";
            this.SynchronizationListCtrl.RowCount = 0;
            this.SynchronizationListCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.SynchronizationListCtrl.RowHeaderHeight = 35;
            this.SynchronizationListCtrl.RowsFont = new System.Drawing.Font("Arial", 8F);
            this.SynchronizationListCtrl.RowsHeight = 45;
            this.SynchronizationListCtrl.ShowContextMenuStrip = true;
            this.SynchronizationListCtrl.Size = new System.Drawing.Size(934, 581);
            this.SynchronizationListCtrl.TabIndex = 197;
            this.SynchronizationListCtrl.VisibleColumns = new string[0];
            this.SynchronizationListCtrl.SelectionChanged += new System.EventHandler(this.DataGridCtrl_SelectionChanged);
            this.SynchronizationListCtrl.RefreshGrid += new System.EventHandler(this.DataGridCtrl_RefreshGrid);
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
            this.Pan_BottomDlg.Controls.Add(this.Btn_DeleteAll);
            this.Pan_BottomDlg.Controls.Add(this.glassSeparator2);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Space);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Delete);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Pan_BottomDlg.GradientBackground.Enabled = false;
            this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 581);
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
            this.Pan_BottomDlg.Size = new System.Drawing.Size(934, 30);
            this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_BottomDlg.TabIndex = 196;
            this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
            // 
            // glassSeparator2
            // 
            this.glassSeparator2.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
            this.glassSeparator2.BackColor = System.Drawing.Color.Transparent;
            this.glassSeparator2.BottomMargin = 1;
            this.glassSeparator2.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.glassSeparator2.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.glassSeparator2.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.glassSeparator2.Dock = System.Windows.Forms.DockStyle.Left;
            this.glassSeparator2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glassSeparator2.LeftMargin = 1;
            this.glassSeparator2.Location = new System.Drawing.Point(35, 5);
            this.glassSeparator2.Name = "glassSeparator2";
            this.glassSeparator2.Orientation = GlassCtrl.TOrientation.Vertical;
            this.glassSeparator2.RightMargin = 1;
            this.glassSeparator2.Size = new System.Drawing.Size(8, 20);
            this.glassSeparator2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.glassSeparator2.TabIndex = 222;
            this.glassSeparator2.TabStop = false;
            this.glassSeparator2.TopMargin = 1;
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
            this.Btn_Ok.Location = new System.Drawing.Point(656, 5);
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
            this.Btn_Space.Location = new System.Drawing.Point(742, 5);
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
            this.Btn_Cancel.Location = new System.Drawing.Point(752, 5);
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
            this.Btn_Close.Location = new System.Drawing.Point(838, 5);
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
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // SynchronizationList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(934, 611);
            this.Controls.Add(this.SynchronizationListCtrl);
            this.Controls.Add(this.Pan_BottomDlg);
            this.ForeColor = System.Drawing.Color.Black;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "SynchronizationList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Journal des synchronisations";
            this.Activated += new System.EventHandler(this.Form_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.List_FormClosing);
            this.Load += new System.EventHandler(this.List_Load);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
