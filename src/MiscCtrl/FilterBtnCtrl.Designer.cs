namespace MiscCtrl
{
    partial class FilterBtnCtrl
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

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterBtnCtrl));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.ImageBtnCtrl = new ImageBtn();
            this.SuspendLayout();
            // 
            // ImageBtnCtrl
            // 
            this.ImageBtnCtrl.BackColor = System.Drawing.Color.Transparent;
            this.ImageBtnCtrl.BlinkImage = ((System.Drawing.Bitmap)(resources.GetObject("ImageBtnCtrl.BlinkImage")));
            this.ImageBtnCtrl.Checked = false;
            this.ImageBtnCtrl.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("ImageBtnCtrl.CheckedImage")));
            this.ImageBtnCtrl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImageBtnCtrl.DisableImageAlpha = -100;
            this.ImageBtnCtrl.Dock = System.Windows.Forms.DockStyle.Left;
            this.ImageBtnCtrl.EnabledLeaveTimer = false;
            this.ImageBtnCtrl.Font = new System.Drawing.Font("Arial", 8.25F);
            this.ImageBtnCtrl.Image = ((System.Drawing.Bitmap)(resources.GetObject("ImageBtnCtrl.Image")));
            this.ImageBtnCtrl.ImageAlpha = -20;
            this.ImageBtnCtrl.ImageBlink = true;
            this.ImageBtnCtrl.ImageBlinkInterval = 700;
            this.ImageBtnCtrl.ImageGrey = false;
            this.ImageBtnCtrl.ImageGreyAlpha = -80;
            this.ImageBtnCtrl.ImageLocation = new System.Drawing.Point(1, 3);
            this.ImageBtnCtrl.ImageShadowAlpha = -150;
            this.ImageBtnCtrl.ImageShadowWidth = 1;
            this.ImageBtnCtrl.ImageSize = new System.Drawing.Size(-1, -1);
            this.ImageBtnCtrl.Location = new System.Drawing.Point(0, 0);
            this.ImageBtnCtrl.Margin = new System.Windows.Forms.Padding(0);
            this.ImageBtnCtrl.Name = "ImageBtnCtrl";
            this.ImageBtnCtrl.OverImage = null;
            this.ImageBtnCtrl.OverImageAlpha = 0;
            this.ImageBtnCtrl.OverImageGrey = false;
            this.ImageBtnCtrl.OverImageGreyAlpha = -80;
            this.ImageBtnCtrl.OverImageLocation = new System.Drawing.Point(0, 2);
            this.ImageBtnCtrl.OverImageShadowAlpha = -150;
            this.ImageBtnCtrl.OverImageShadowWidth = 1;
            this.ImageBtnCtrl.OverImageSize = new System.Drawing.Size(-1, -1);
            this.ImageBtnCtrl.PressImage = null;
            this.ImageBtnCtrl.PressImageAlpha = 0;
            this.ImageBtnCtrl.PressImageGrey = false;
            this.ImageBtnCtrl.PressImageGreyAlpha = -80;
            this.ImageBtnCtrl.PressImageLocation = new System.Drawing.Point(1, 3);
            this.ImageBtnCtrl.PressImageShadowAlpha = -150;
            this.ImageBtnCtrl.PressImageShadowWidth = 0;
            this.ImageBtnCtrl.PressImageSize = new System.Drawing.Size(-1, -1);
            this.ImageBtnCtrl.SecondImage = null;
            this.ImageBtnCtrl.SecondImageBlink = false;
            this.ImageBtnCtrl.SecondImageBlinkInterval = 700;
            this.ImageBtnCtrl.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.ImageBtnCtrl.SecondImageVisible = true;
            this.ImageBtnCtrl.Size = new System.Drawing.Size(25, 20);
            this.ImageBtnCtrl.StretchImage = false;
            this.ImageBtnCtrl.TabIndex = 202;
            this.ImageBtnCtrl.TabStop = false;
            this.ImageBtnCtrl.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.ImageBtnCtrl.TextBlink = false;
            this.ImageBtnCtrl.TextBlinkInterval = 700;
            this.ImageBtnCtrl.TextColor = System.Drawing.Color.Black;
            this.ImageBtnCtrl.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.ImageBtnCtrl.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.ImageBtnCtrl.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.ImageBtnCtrl.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ImageBtnCtrl.TextShadowDepth = 1;
            this.ImageBtnCtrl.TextShape = true;
            this.ImageBtnCtrl.TextShapeColor = System.Drawing.Color.Red;
            this.ImageBtnCtrl.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ImageBtnCtrl.TextShapeShadowDepth = 1;
            this.ImageBtnCtrl.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ImageBtnCtrl.Click += new System.EventHandler(this.ImageBtnCtrl_Click);
            this.ImageBtnCtrl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImageBtnCtrl_MouseDown);
            // 
            // FilterBtnCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.ImageBtnCtrl);
            this.Name = "FilterBtnCtrl";
            this.Size = new System.Drawing.Size(25, 20);
            this.ResumeLayout(false);

        }

        #endregion

        private ImageBtn ImageBtnCtrl;
        private System.Windows.Forms.ToolTip ToolTip_Std;
    }
}
