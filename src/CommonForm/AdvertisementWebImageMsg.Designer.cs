namespace CommonForm
{
  partial class AdvertisementWebImageMsg
  {
    /// <summary>
    /// Variable nécessaire au concepteur.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Nettoyage des ressources utilisées.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Code généré par le Concepteur Windows Form

    private void InitializeComponent()
    {
      this.Img_Advertisement = new System.Windows.Forms.PictureBox();
      this.Pan_Bottom = new System.Windows.Forms.Panel();
      this.Lab_Url = new System.Windows.Forms.LinkLabel();
      this.Btn_Ok = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.Img_Advertisement)).BeginInit();
      this.Pan_Bottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // Img_Advertisement
      // 
      this.Img_Advertisement.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Img_Advertisement.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Img_Advertisement.Location = new System.Drawing.Point(0, 0);
      this.Img_Advertisement.Name = "Img_Advertisement";
      this.Img_Advertisement.Size = new System.Drawing.Size(600, 400);
      this.Img_Advertisement.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.Img_Advertisement.TabIndex = 0;
      this.Img_Advertisement.TabStop = false;
      this.Img_Advertisement.Click += new System.EventHandler(this.OpenUrl);
      // 
      // Pan_Bottom
      // 
      this.Pan_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
      this.Pan_Bottom.Controls.Add(this.Lab_Url);
      this.Pan_Bottom.Controls.Add(this.Btn_Ok);
      this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_Bottom.Location = new System.Drawing.Point(0, 400);
      this.Pan_Bottom.Name = "Pan_Bottom";
      this.Pan_Bottom.Size = new System.Drawing.Size(600, 42);
      this.Pan_Bottom.TabIndex = 1;
      // 
      // Lab_Url
      // 
      this.Lab_Url.Location = new System.Drawing.Point(12, 14);
      this.Lab_Url.Name = "Lab_Url";
      this.Lab_Url.Size = new System.Drawing.Size(470, 16);
      this.Lab_Url.TabIndex = 0;
      this.Lab_Url.TabStop = true;
      this.Lab_Url.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OpenUrl);
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.Btn_Ok.Location = new System.Drawing.Point(498, 10);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(90, 23);
      this.Btn_Ok.TabIndex = 1;
      this.Btn_Ok.Text = "&Fermer";
      this.Btn_Ok.UseVisualStyleBackColor = true;
      // 
      // AdvertisementWebImageMsg
      // 
      this.AcceptButton = this.Btn_Ok;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(600, 442);
      this.Controls.Add(this.Img_Advertisement);
      this.Controls.Add(this.Pan_Bottom);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "AdvertisementWebImageMsg";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Information";
      this.Load += new System.EventHandler(this.AdvertisementWebImageMsg_Load);
      ((System.ComponentModel.ISupportInitialize)(this.Img_Advertisement)).EndInit();
      this.Pan_Bottom.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.PictureBox Img_Advertisement;
    private System.Windows.Forms.Panel Pan_Bottom;
    private System.Windows.Forms.LinkLabel Lab_Url;
    private System.Windows.Forms.Button Btn_Ok;
  }
}
