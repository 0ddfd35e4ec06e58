namespace CommonForm
{
  partial class ScanToPdf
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
      this.Pan_Title = new System.Windows.Forms.Panel();
      this.Lab_Title = new System.Windows.Forms.Label();
      this.Ed_Title = new System.Windows.Forms.TextBox();
      this.Pan_Tools = new System.Windows.Forms.Panel();
      this.Btn_Scan = new System.Windows.Forms.Button();
      this.Lab_Info = new System.Windows.Forms.Label();
      this.Lb_Pages = new System.Windows.Forms.ListBox();
      this.Pan_BottomDlg = new System.Windows.Forms.Panel();
      this.Btn_Ok = new System.Windows.Forms.Button();
      this.Btn_Cancel = new System.Windows.Forms.Button();
      this.Pan_BottomDlg.SuspendLayout();
      this.SuspendLayout();
      // 
      // Pan_Title
      // 
      this.Pan_Title.Controls.Add(this.Ed_Title);
      this.Pan_Title.Controls.Add(this.Lab_Title);
      this.Pan_Title.Dock = System.Windows.Forms.DockStyle.Top;
      this.Pan_Title.Name = "Pan_Title";
      this.Pan_Title.Size = new System.Drawing.Size(420, 32);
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
      this.Ed_Title.Size = new System.Drawing.Size(344, 20);
      this.Ed_Title.TabIndex = 1;
      this.Ed_Title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      // 
      // Pan_Tools
      // 
      this.Pan_Tools.Controls.Add(this.Lab_Info);
      this.Pan_Tools.Controls.Add(this.Btn_Scan);
      this.Pan_Tools.Dock = System.Windows.Forms.DockStyle.Top;
      this.Pan_Tools.Name = "Pan_Tools";
      this.Pan_Tools.Size = new System.Drawing.Size(420, 34);
      // 
      // Btn_Scan
      // 
      this.Btn_Scan.Location = new System.Drawing.Point(4, 4);
      this.Btn_Scan.Name = "Btn_Scan";
      this.Btn_Scan.Size = new System.Drawing.Size(110, 26);
      this.Btn_Scan.TabIndex = 2;
      this.Btn_Scan.Text = "Numériser";
      this.Btn_Scan.Click += new System.EventHandler(this.Btn_Scan_Click);
      // 
      // Lab_Info
      // 
      this.Lab_Info.Location = new System.Drawing.Point(120, 6);
      this.Lab_Info.Name = "Lab_Info";
      this.Lab_Info.Size = new System.Drawing.Size(292, 22);
      this.Lab_Info.Text = "";
      this.Lab_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.Lab_Info.ForeColor = System.Drawing.Color.Firebrick;
      // 
      // Lb_Pages
      // 
      this.Lb_Pages.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Lb_Pages.Name = "Lb_Pages";
      this.Lb_Pages.TabIndex = 3;
      // 
      // Pan_BottomDlg
      // 
      this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
      this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_BottomDlg.Name = "Pan_BottomDlg";
      this.Pan_BottomDlg.Size = new System.Drawing.Size(420, 40);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(336, 8);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(75, 24);
      this.Btn_Cancel.TabIndex = 101;
      this.Btn_Cancel.Text = "Annuler";
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Ok.Location = new System.Drawing.Point(252, 8);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(75, 24);
      this.Btn_Ok.TabIndex = 100;
      this.Btn_Ok.Text = "Ok";
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // ScanToPdf
      // 
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(420, 300);
      this.Controls.Add(this.Lb_Pages);
      this.Controls.Add(this.Pan_Tools);
      this.Controls.Add(this.Pan_Title);
      this.Controls.Add(this.Pan_BottomDlg);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ScanToPdf";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Numérisation vers un document PDF";
      this.Load += new System.EventHandler(this.Enter_Load);
      this.Pan_BottomDlg.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

    private System.Windows.Forms.Panel Pan_Title;
    private System.Windows.Forms.Label Lab_Title;
    public System.Windows.Forms.TextBox Ed_Title;
    private System.Windows.Forms.Panel Pan_Tools;
    private System.Windows.Forms.Button Btn_Scan;
    private System.Windows.Forms.Label Lab_Info;
    private System.Windows.Forms.ListBox Lb_Pages;
    private System.Windows.Forms.Panel Pan_BottomDlg;
    private System.Windows.Forms.Button Btn_Ok;
    private System.Windows.Forms.Button Btn_Cancel;
  }
}
