namespace MiscCtrl
{
    partial class TextBox_Fax
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox Ed_Text;
        private GlassCtrl.GlassBtn Btn_Select;
        private GlassCtrl.GlassBtn Btn_Delete;
        private System.Windows.Forms.Label Lab_Title;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Composant Concepteur

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextBox_Fax));
            this.Ed_Text = new System.Windows.Forms.TextBox();
            this.Btn_Select = new GlassCtrl.GlassBtn();
            this.Btn_Delete = new GlassCtrl.GlassBtn();
            this.Lab_Title = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Ed_Text
            // 
            this.Ed_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ed_Text.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Text.Location = new System.Drawing.Point(0, 15);
            this.Ed_Text.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Text.Name = "Ed_Text";
            this.Ed_Text.Size = new System.Drawing.Size(317, 20);
            this.Ed_Text.TabIndex = 89;
            this.Ed_Text.TextChanged += new System.EventHandler(this.Ed_Text_TextChanged);
            // 
            // Btn_Select
            // 
            this.Btn_Select.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Select.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Select.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Select.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Select.BorderInnerWidth = 0;
            this.Btn_Select.BorderMargin = 5;
            this.Btn_Select.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Select.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Select.BorderOuterWidth = 1;
            this.Btn_Select.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Select.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Select.BottomRound = true;
            this.Btn_Select.Checked = true;
            this.Btn_Select.CheckedToolTip = "";
            this.Btn_Select.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Select.CornerAngle = 2;
            this.Btn_Select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Select.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Select.DisableImage = null;
            this.Btn_Select.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Select.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Select.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Select.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Select.Image")));
            this.Btn_Select.Image2TextSpacing = 0;
            this.Btn_Select.ImageBlink = false;
            this.Btn_Select.ImageBlinkInterval = 700;
            this.Btn_Select.Location = new System.Drawing.Point(317, 15);
            this.Btn_Select.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Select.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Select.Size = new System.Drawing.Size(30, 20);
            this.Btn_Select.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Select.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Select.SubText = "";
            this.Btn_Select.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Select.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Select.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Select.SubTextShadowDepth = 0;
            this.Btn_Select.TabIndex = 93;
            this.Btn_Select.TabStop = false;
            this.Btn_Select.Tag = "BottomForm";
            this.Btn_Select.Text2SubTextSpacing = 0;
            this.Btn_Select.TextBlink = false;
            this.Btn_Select.TextBlinkInterval = 700;
            this.Btn_Select.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Select.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Select.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Select.TextShadowDepth = 0;
            this.Btn_Select.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Select.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Select.TopRound = true;
            this.Btn_Select.UnCheckedToolTip = "";
            this.Btn_Select.UnChekedImage = null;
            this.Btn_Select.Visible = false;
            this.Btn_Select.Click += new System.EventHandler(this.Btn_Select_Click);
            // 
            // Btn_Delete
            // 
            this.Btn_Delete.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Delete.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Delete.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Delete.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Delete.BorderInnerWidth = 0;
            this.Btn_Delete.BorderMargin = 5;
            this.Btn_Delete.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Delete.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Delete.BorderOuterWidth = 1;
            this.Btn_Delete.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Delete.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Delete.BottomRound = true;
            this.Btn_Delete.Checked = true;
            this.Btn_Delete.CheckedToolTip = "";
            this.Btn_Delete.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Delete.CornerAngle = 2;
            this.Btn_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Delete.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Delete.DisableImage = null;
            this.Btn_Delete.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Delete.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Delete.Image")));
            this.Btn_Delete.Image2TextSpacing = 0;
            this.Btn_Delete.ImageBlink = false;
            this.Btn_Delete.ImageBlinkInterval = 700;
            this.Btn_Delete.Location = new System.Drawing.Point(347, 15);
            this.Btn_Delete.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Delete.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Delete.Size = new System.Drawing.Size(20, 20);
            this.Btn_Delete.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Delete.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Delete.SubText = "";
            this.Btn_Delete.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Delete.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Delete.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Delete.SubTextShadowDepth = 0;
            this.Btn_Delete.TabIndex = 92;
            this.Btn_Delete.TabStop = false;
            this.Btn_Delete.Tag = "BottomForm";
            this.Btn_Delete.Text2SubTextSpacing = 0;
            this.Btn_Delete.TextBlink = false;
            this.Btn_Delete.TextBlinkInterval = 700;
            this.Btn_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Delete.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Delete.TextShadowDepth = 0;
            this.Btn_Delete.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Delete.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Delete.TopRound = true;
            this.Btn_Delete.UnCheckedToolTip = "";
            this.Btn_Delete.UnChekedImage = null;
            this.Btn_Delete.Visible = false;
            this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
            // 
            // Lab_Title
            // 
            this.Lab_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_Title.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_Title.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Title.Location = new System.Drawing.Point(0, 0);
            this.Lab_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Title.Name = "Lab_Title";
            this.Lab_Title.Size = new System.Drawing.Size(367, 15);
            this.Lab_Title.TabIndex = 124;
            this.Lab_Title.Text = "Fax";
            this.Lab_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextBox_Fax
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Ed_Text);
            this.Controls.Add(this.Btn_Select);
            this.Controls.Add(this.Btn_Delete);
            this.Controls.Add(this.Lab_Title);
            this.Name = "TextBox_Fax";
            this.Size = new System.Drawing.Size(367, 35);
            this.Load += new System.EventHandler(this.TextBox_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
