namespace CommonForm
{
  partial class ViewDocumentImg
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
      this.Pan_Top = new System.Windows.Forms.Panel();
      this.Btn_Prior = new System.Windows.Forms.Button();
      this.Btn_Next = new System.Windows.Forms.Button();
      this.Lab_Title = new System.Windows.Forms.Label();
      this.Pan_Image = new System.Windows.Forms.Panel();
      this.Img_Doc = new System.Windows.Forms.PictureBox();
      this.Pan_BottomDlg = new System.Windows.Forms.Panel();
      this.Btn_Cancel = new System.Windows.Forms.Button();
      this.Pan_BottomDlg.SuspendLayout();
      this.SuspendLayout();
      // 
      // Pan_Top
      // 
      this.Pan_Top.Controls.Add(this.Lab_Title);
      this.Pan_Top.Controls.Add(this.Btn_Next);
      this.Pan_Top.Controls.Add(this.Btn_Prior);
      this.Pan_Top.Dock = System.Windows.Forms.DockStyle.Top;
      this.Pan_Top.Name = "Pan_Top";
      this.Pan_Top.Size = new System.Drawing.Size(800, 32);
      // 
      // Btn_Prior
      // 
      this.Btn_Prior.Location = new System.Drawing.Point(4, 4);
      this.Btn_Prior.Name = "Btn_Prior";
      this.Btn_Prior.Size = new System.Drawing.Size(32, 24);
      this.Btn_Prior.TabIndex = 1;
      this.Btn_Prior.Text = "<";
      this.Btn_Prior.Click += new System.EventHandler(this.Btn_Prior_Click);
      // 
      // Btn_Next
      // 
      this.Btn_Next.Location = new System.Drawing.Point(40, 4);
      this.Btn_Next.Name = "Btn_Next";
      this.Btn_Next.Size = new System.Drawing.Size(32, 24);
      this.Btn_Next.TabIndex = 2;
      this.Btn_Next.Text = ">";
      this.Btn_Next.Click += new System.EventHandler(this.Btn_Next_Click);
      // 
      // Lab_Title
      // 
      this.Lab_Title.AutoEllipsis = true;
      this.Lab_Title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.Lab_Title.Location = new System.Drawing.Point(80, 4);
      this.Lab_Title.Name = "Lab_Title";
      this.Lab_Title.Size = new System.Drawing.Size(712, 24);
      this.Lab_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Pan_Image
      // 
      this.Pan_Image.AutoScroll = true;
      this.Pan_Image.BackColor = System.Drawing.Color.White;
      this.Pan_Image.Controls.Add(this.Img_Doc);
      this.Pan_Image.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Pan_Image.Name = "Pan_Image";
      // 
      // Img_Doc
      // 
      this.Img_Doc.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Img_Doc.Name = "Img_Doc";
      this.Img_Doc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.Img_Doc.TabStop = false;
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
      // ViewDocumentImg
      // 
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(800, 600);
      this.Controls.Add(this.Pan_Image);
      this.Controls.Add(this.Pan_Top);
      this.Controls.Add(this.Pan_BottomDlg);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.Name = "ViewDocumentImg";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Visualisation d'un document";
      this.Load += new System.EventHandler(this.Enter_Load);
      this.Pan_BottomDlg.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

    private System.Windows.Forms.Panel Pan_Top;
    private System.Windows.Forms.Button Btn_Prior;
    private System.Windows.Forms.Button Btn_Next;
    private System.Windows.Forms.Label Lab_Title;
    private System.Windows.Forms.Panel Pan_Image;
    private System.Windows.Forms.PictureBox Img_Doc;
    private System.Windows.Forms.Panel Pan_BottomDlg;
    private System.Windows.Forms.Button Btn_Cancel;
  }
}
