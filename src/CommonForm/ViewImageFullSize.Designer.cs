namespace CommonForm
{
  partial class ViewImageFullSize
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
      this.Pan_Image = new System.Windows.Forms.Panel();
      this.Img_Full = new System.Windows.Forms.PictureBox();
      this.Pan_BottomDlg = new System.Windows.Forms.Panel();
      this.Btn_Cancel = new System.Windows.Forms.Button();
      this.Pan_BottomDlg.SuspendLayout();
      this.SuspendLayout();
      // 
      // Pan_Image
      // 
      this.Pan_Image.AutoScroll = true;
      this.Pan_Image.BackColor = System.Drawing.Color.White;
      this.Pan_Image.Controls.Add(this.Img_Full);
      this.Pan_Image.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Pan_Image.Name = "Pan_Image";
      // 
      // Img_Full
      // 
      this.Img_Full.Location = new System.Drawing.Point(0, 0);
      this.Img_Full.Name = "Img_Full";
      this.Img_Full.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.Img_Full.TabStop = false;
      // 
      // Pan_BottomDlg
      // 
      this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
      this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_BottomDlg.Name = "Pan_BottomDlg";
      this.Pan_BottomDlg.Size = new System.Drawing.Size(800, 40);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(716, 8);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(75, 24);
      this.Btn_Cancel.TabIndex = 101;
      this.Btn_Cancel.Text = "Fermer";
      // 
      // ViewImageFullSize
      // 
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(800, 600);
      this.Controls.Add(this.Pan_Image);
      this.Controls.Add(this.Pan_BottomDlg);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.Name = "ViewImageFullSize";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Image";
      this.Load += new System.EventHandler(this.Enter_Load);
      this.Pan_BottomDlg.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

    private System.Windows.Forms.Panel Pan_Image;
    public System.Windows.Forms.PictureBox Img_Full;
    private System.Windows.Forms.Panel Pan_BottomDlg;
    private System.Windows.Forms.Button Btn_Cancel;
  }
}
