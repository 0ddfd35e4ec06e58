namespace CommonForm
{
    partial class DocumentManagementSystem
    {
        // <summary>
        // Variable nécessaire au concepteur.
        // </summary>
        private System.ComponentModel.IContainer components;

        // <summary>
        // Nettoyage des ressources utilisées.
        // </summary>
        // <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        // <summary>
        // Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        // le contenu de cette méthode avec l'éditeur de code.
        // </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentManagementSystem));
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.Btn_Space = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.GedTabsCtrl = new MiscCtrl.GedTabsCtrl();
            this.Pan_BottomDlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
            this.Pan_BottomDlg.AutoHide = false;
            this.Pan_BottomDlg.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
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
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Space);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Pan_BottomDlg.GradientBackground.Enabled = false;
            this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 512);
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
            this.Pan_BottomDlg.TabIndex = 230;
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
            // GedTabsCtrl
            // 
            this.GedTabsCtrl.DataTag = -1;
            this.GedTabsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GedTabsCtrl.Id_File = -1;
            this.GedTabsCtrl.Id_Ref = -1;
            this.GedTabsCtrl.ImageThumbsSize = new System.Drawing.Size(140, 140);
            this.GedTabsCtrl.Location = new System.Drawing.Point(0, 0);
            this.GedTabsCtrl.Name = "GedTabsCtrl";
            this.GedTabsCtrl.PdfThumbsSize = new System.Drawing.Size(140, 140);
            this.GedTabsCtrl.ReadOnly = false;
            this.GedTabsCtrl.Size = new System.Drawing.Size(894, 512);
            this.GedTabsCtrl.TabIndex = 261;
            this.GedTabsCtrl.TabsAlignment = MiscCtrl.GedTabsCtrl.Alignment.Top;
            this.GedTabsCtrl.Tag = 1;
            this.GedTabsCtrl.TreeVisible = false;
            // 
            // DocumentManagementSystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(894, 542);
            this.Controls.Add(this.GedTabsCtrl);
            this.Controls.Add(this.Pan_BottomDlg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DocumentManagementSystem";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gestion documentaire";
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Load += new System.EventHandler(this.Enter_Load);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MiscCtrl.ModPanel Pan_BottomDlg;
        private GlassCtrl.GlassBtn Btn_Ok;
        private MiscCtrl.EmptyCtrl Btn_Space;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private GlassCtrl.GlassBtn Btn_Close;
        private MiscCtrl.GedTabsCtrl GedTabsCtrl;
    }
}
