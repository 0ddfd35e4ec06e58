namespace CommonForm
{
  partial class RegistrationSerialKey
  {
    /// <summary>
    /// Variable nécessaire au concepteur.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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

    #region Code généré par le Concepteur Windows Form

    /// <summary>
    /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
    /// le contenu de cette méthode avec l'éditeur de code.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegistrationSerialKey));
      this.Pan_BottomDlg = new System.Windows.Forms.Panel();
      this.Pan_Space = new GlassCtrl.GlassPanel();
      this.Btn_Close = new GlassCtrl.GlassBtn();
      this.Btn_Test = new GlassCtrl.GlassBtn();
      this.labelPlus2 = new MiscCtrl.LabelPlus();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.Ed_SerialKey = new System.Windows.Forms.MaskedTextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.Pan_BottomDlg.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // Pan_BottomDlg
      // 
      this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
      this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 291);
      this.Pan_BottomDlg.Name = "Pan_BottomDlg";
      this.Pan_BottomDlg.Size = new System.Drawing.Size(424, 20);
      this.Pan_BottomDlg.TabIndex = 19;
      // 
      // Pan_Space
      // 
      this.Pan_Space.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Pan_Space.Appearance = GlassCtrl.GlassPanel.Appearances.Origin;
      this.Pan_Space.BackColor = System.Drawing.Color.Transparent;
      this.Pan_Space.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Pan_Space.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Pan_Space.BorderInnerWidth = 0;
      this.Pan_Space.BorderMargin = 5;
      this.Pan_Space.BorderOuterColor1 = System.Drawing.Color.White;
      this.Pan_Space.BorderOuterColor2 = System.Drawing.Color.Silver;
      this.Pan_Space.BorderOuterWidth = 1;
      this.Pan_Space.BottomColor1 = System.Drawing.Color.Silver;
      this.Pan_Space.BottomColor2 = System.Drawing.Color.Gainsboro;
      this.Pan_Space.BottomRound = true;
      this.Pan_Space.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Pan_Space.CornerAngle = 0;
      this.Pan_Space.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Pan_Space.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Pan_Space.Image = null;
      this.Pan_Space.Image2TextSpacing = 0;
      this.Pan_Space.ImageBlink = false;
      this.Pan_Space.ImageBlinkInterval = 700;
      this.Pan_Space.Location = new System.Drawing.Point(0, 0);
      this.Pan_Space.Margin = new System.Windows.Forms.Padding(0);
      this.Pan_Space.Name = "Pan_Space";
      this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Pan_Space.Size = new System.Drawing.Size(338, 20);
      this.Pan_Space.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Pan_Space.Style = GlassCtrl.TStyle.Vista;
      this.Pan_Space.SubText = "";
      this.Pan_Space.SubTextColor = System.Drawing.Color.Black;
      this.Pan_Space.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Pan_Space.TabIndex = 34;
      this.Pan_Space.Tag = "BottomForm";
      this.Pan_Space.Text2SubTextSpacing = 0;
      this.Pan_Space.TextBlink = false;
      this.Pan_Space.TextBlinkInterval = 700;
      this.Pan_Space.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Pan_Space.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Pan_Space.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Pan_Space.TextShadowDepth = 0;
      this.Pan_Space.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.Pan_Space.TopColor2 = System.Drawing.Color.LightGray;
      this.Pan_Space.TopRound = true;
      // 
      // Btn_Close
      // 
      this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Close.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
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
      this.Btn_Close.CornerAngle = 0;
      this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
      this.Btn_Close.DisableImage = null;
      this.Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
      this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
      this.Btn_Close.Image2TextSpacing = 2;
      this.Btn_Close.ImageBlink = false;
      this.Btn_Close.ImageBlinkInterval = 700;
      this.Btn_Close.Location = new System.Drawing.Point(338, 0);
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
      // Btn_Test
      // 
      this.Btn_Test.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Test.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
      this.Btn_Test.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Test.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Test.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Test.BorderInnerWidth = 1;
      this.Btn_Test.BorderMargin = 15;
      this.Btn_Test.BorderOuterColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
      this.Btn_Test.BorderOuterColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
      this.Btn_Test.BorderOuterWidth = 1;
      this.Btn_Test.BottomColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
      this.Btn_Test.BottomColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
      this.Btn_Test.BottomRound = true;
      this.Btn_Test.Checked = true;
      this.Btn_Test.CheckedToolTip = "";
      this.Btn_Test.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Test.CornerAngle = 8;
      this.Btn_Test.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
      this.Btn_Test.DisableImage = null;
      this.Btn_Test.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
      this.Btn_Test.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
      this.Btn_Test.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Test.Image")));
      this.Btn_Test.Image2TextSpacing = 5;
      this.Btn_Test.ImageBlink = false;
      this.Btn_Test.ImageBlinkInterval = 700;
      this.Btn_Test.Location = new System.Drawing.Point(31, 193);
      this.Btn_Test.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
      this.Btn_Test.Name = "Btn_Test";
      this.Btn_Test.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Btn_Test.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
      this.Btn_Test.Size = new System.Drawing.Size(363, 60);
      this.Btn_Test.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Test.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Test.SubText = "Vérification de la validité de la clé ";
      this.Btn_Test.SubTextColor = System.Drawing.Color.SteelBlue;
      this.Btn_Test.SubTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.Btn_Test.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Test.SubTextShadowDepth = 0;
      this.Btn_Test.TabIndex = 32;
      this.Btn_Test.TabStop = false;
      this.Btn_Test.Text = "Enregistrer votre clé";
      this.Btn_Test.Text2SubTextSpacing = -2;
      this.Btn_Test.TextBlink = false;
      this.Btn_Test.TextBlinkInterval = 700;
      this.Btn_Test.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Test.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
      this.Btn_Test.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Test.TextShadowDepth = 1;
      this.Btn_Test.TopColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(252)))), ((int)(((byte)(255)))));
      this.Btn_Test.TopColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
      this.Btn_Test.TopRound = true;
      this.Btn_Test.UnCheckedToolTip = "";
      this.Btn_Test.UnChekedImage = null;
      this.Btn_Test.Click += new System.EventHandler(this.Btn_Ok_Click);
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
      this.labelPlus2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
      this.labelPlus2.ForeColor = System.Drawing.Color.SteelBlue;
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
      this.labelPlus2.LinkFont = new System.Drawing.Font("Arial", 18F);
      this.labelPlus2.LinkForeColor = System.Drawing.Color.Gold;
      this.labelPlus2.Location = new System.Drawing.Point(85, 29);
      this.labelPlus2.Margin = new System.Windows.Forms.Padding(0);
      this.labelPlus2.MiddleHorizontalLine = false;
      this.labelPlus2.Name = "labelPlus2";
      this.labelPlus2.ShowBottomBorder = false;
      this.labelPlus2.ShowLeftBorder = false;
      this.labelPlus2.ShowRightBorder = false;
      this.labelPlus2.ShowTopBorder = false;
      this.labelPlus2.Size = new System.Drawing.Size(330, 48);
      this.labelPlus2.TabIndex = 27;
      this.labelPlus2.Text = "Saisissez la clé de déblocage qui vous a été fournie suite à l\'achat du logiciel";
      this.labelPlus2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.labelPlus2.TextBlink = false;
      this.labelPlus2.TextBlinkInterval = 700;
      this.labelPlus2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.labelPlus2.TextMargin = new System.Windows.Forms.Padding(0);
      this.labelPlus2.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
      this.labelPlus2.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.labelPlus2.TextShadowDepth = 1;
      this.labelPlus2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.labelPlus2.UnCheckedToolTip = "";
      // 
      // pictureBox1
      // 
      this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
      this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
      this.pictureBox1.Location = new System.Drawing.Point(31, 29);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(48, 48);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pictureBox1.TabIndex = 24;
      this.pictureBox1.TabStop = false;
      // 
      // Ed_SerialKey
      // 
      this.Ed_SerialKey.BeepOnError = true;
      this.Ed_SerialKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Ed_SerialKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Ed_SerialKey.Location = new System.Drawing.Point(85, 121);
      this.Ed_SerialKey.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_SerialKey.Mask = "AAAAA-AAAAA-AAAAA";
      this.Ed_SerialKey.Name = "Ed_SerialKey";
      this.Ed_SerialKey.Size = new System.Drawing.Size(255, 22);
      this.Ed_SerialKey.TabIndex = 21;
      this.Ed_SerialKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.Ed_SerialKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Ed_SerialKey_KeyPress);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Location = new System.Drawing.Point(103, 145);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(217, 13);
      this.label2.TabIndex = 23;
      this.label2.Text = "(Saisissez la clé en majuscule avec les tirets)";
      // 
      // RegistrationSerialKey
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(424, 311);
      this.Controls.Add(this.Btn_Test);
      this.Controls.Add(this.labelPlus2);
      this.Controls.Add(this.pictureBox1);
      this.Controls.Add(this.Pan_BottomDlg);
      this.Controls.Add(this.Ed_SerialKey);
      this.Controls.Add(this.label2);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "RegistrationSerialKey";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Clé de débloquage";
      this.Activated += new System.EventHandler(this.RegistrationSerialKey_Activated);
      this.Pan_BottomDlg.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Panel Pan_BottomDlg;
    private System.Windows.Forms.MaskedTextBox Ed_SerialKey;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.PictureBox pictureBox1;
    private MiscCtrl.LabelPlus labelPlus2;
    private GlassCtrl.GlassBtn Btn_Test;
    private GlassCtrl.GlassPanel Pan_Space;
    private GlassCtrl.GlassBtn Btn_Close;
  }
}
