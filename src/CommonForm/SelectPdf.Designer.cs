namespace CommonForm
{
  partial class SelectPdf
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
      this.Pan_Tools = new System.Windows.Forms.Panel();
      this.Btn_Open = new System.Windows.Forms.Button();
      this.Sep_Scan = new System.Windows.Forms.Label();
      this.Btn_Scan = new System.Windows.Forms.Button();
      this.Pan_Title = new System.Windows.Forms.Panel();
      this.Lab_Title = new System.Windows.Forms.Label();
      this.Ed_Title = new System.Windows.Forms.TextBox();
      this.Img_Preview = new System.Windows.Forms.PictureBox();
      this.Lab_FileName = new System.Windows.Forms.Label();
      this.Pan_BottomDlg = new System.Windows.Forms.Panel();
      this.Btn_Ok = new System.Windows.Forms.Button();
      this.Btn_Cancel = new System.Windows.Forms.Button();
      this.Pan_BottomDlg.SuspendLayout();
      this.SuspendLayout();
      // 
      // Pan_Tools
      // 
      this.Pan_Tools.Controls.Add(this.Btn_Scan);
      this.Pan_Tools.Controls.Add(this.Sep_Scan);
      this.Pan_Tools.Controls.Add(this.Btn_Open);
      this.Pan_Tools.Dock = System.Windows.Forms.DockStyle.Top;
      this.Pan_Tools.Name = "Pan_Tools";
      this.Pan_Tools.Size = new System.Drawing.Size(480, 34);
      // 
      // Btn_Open
      // 
      this.Btn_Open.Location = new System.Drawing.Point(4, 4);
      this.Btn_Open.Name = "Btn_Open";
      this.Btn_Open.Size = new System.Drawing.Size(110, 26);
      this.Btn_Open.TabIndex = 1;
      this.Btn_Open.Text = "Ouvrir un fichier";
      this.Btn_Open.Click += new System.EventHandler(this.Btn_Open_Click);
      // 
      // Sep_Scan
      // 
      this.Sep_Scan.Location = new System.Drawing.Point(118, 6);
      this.Sep_Scan.Name = "Sep_Scan";
      this.Sep_Scan.Size = new System.Drawing.Size(2, 22);
      this.Sep_Scan.TabIndex = 2;
      this.Sep_Scan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      // 
      // Btn_Scan
      // 
      this.Btn_Scan.Location = new System.Drawing.Point(124, 4);
      this.Btn_Scan.Name = "Btn_Scan";
      this.Btn_Scan.Size = new System.Drawing.Size(110, 26);
      this.Btn_Scan.TabIndex = 3;
      this.Btn_Scan.Text = "Numériser";
      this.Btn_Scan.Click += new System.EventHandler(this.Btn_Scan_Click);
      // 
      // Pan_Title
      // 
      this.Pan_Title.Controls.Add(this.Ed_Title);
      this.Pan_Title.Controls.Add(this.Lab_Title);
      this.Pan_Title.Dock = System.Windows.Forms.DockStyle.Top;
      this.Pan_Title.Name = "Pan_Title";
      this.Pan_Title.Size = new System.Drawing.Size(480, 32);
      // 
      // Lab_Title
      // 
      this.Lab_Title.Location = new System.Drawing.Point(4, 6);
      this.Lab_Title.Name = "Lab_Title";
      this.Lab_Title.Size = new System.Drawing.Size(60, 20);
      this.Lab_Title.Text = "Titre :";
      this.Lab_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Ed_Title
      // 
      this.Ed_Title.Location = new System.Drawing.Point(68, 6);
      this.Ed_Title.Name = "Ed_Title";
      this.Ed_Title.Size = new System.Drawing.Size(404, 20);
      this.Ed_Title.TabIndex = 4;
      this.Ed_Title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      // 
      // Img_Preview
      // 
      this.Img_Preview.BackColor = System.Drawing.Color.White;
      this.Img_Preview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Img_Preview.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Img_Preview.Name = "Img_Preview";
      this.Img_Preview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.Img_Preview.TabStop = false;
      // 
      // Lab_FileName
      // 
      this.Lab_FileName.AutoEllipsis = true;
      this.Lab_FileName.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Lab_FileName.Name = "Lab_FileName";
      this.Lab_FileName.Size = new System.Drawing.Size(480, 22);
      this.Lab_FileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Pan_BottomDlg
      // 
      this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
      this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_BottomDlg.Name = "Pan_BottomDlg";
      this.Pan_BottomDlg.Size = new System.Drawing.Size(480, 40);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(396, 8);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(75, 24);
      this.Btn_Cancel.TabIndex = 101;
      this.Btn_Cancel.Text = "Annuler";
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Ok.Location = new System.Drawing.Point(312, 8);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(75, 24);
      this.Btn_Ok.TabIndex = 100;
      this.Btn_Ok.Text = "Ok";
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // SelectPdf
      // 
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(480, 440);
      this.Controls.Add(this.Img_Preview);
      this.Controls.Add(this.Lab_FileName);
      this.Controls.Add(this.Pan_Title);
      this.Controls.Add(this.Pan_Tools);
      this.Controls.Add(this.Pan_BottomDlg);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SelectPdf";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Sélection d'un document PDF";
      this.Load += new System.EventHandler(this.Enter_Load);
      this.Pan_BottomDlg.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

    private System.Windows.Forms.Panel Pan_Tools;
    public System.Windows.Forms.Button Btn_Open;
    public System.Windows.Forms.Label Sep_Scan;
    public System.Windows.Forms.Button Btn_Scan;
    private System.Windows.Forms.Panel Pan_Title;
    private System.Windows.Forms.Label Lab_Title;
    public System.Windows.Forms.TextBox Ed_Title;
    private System.Windows.Forms.PictureBox Img_Preview;
    private System.Windows.Forms.Label Lab_FileName;
    private System.Windows.Forms.Panel Pan_BottomDlg;
    private System.Windows.Forms.Button Btn_Ok;
    private System.Windows.Forms.Button Btn_Cancel;
  }
}
