namespace CommonForm
{
  partial class ScannerConfig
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
      this.Lab_Source = new System.Windows.Forms.Label();
      this.Cb_Source = new System.Windows.Forms.ComboBox();
      this.Lab_Info = new System.Windows.Forms.Label();
      this.Check_ShowTwainUI = new System.Windows.Forms.CheckBox();
      this.Lab_MaxWidth = new System.Windows.Forms.Label();
      this.Ed_MaxWidth = new System.Windows.Forms.NumericUpDown();
      this.Lab_JpegQuality = new System.Windows.Forms.Label();
      this.Ed_JpegQuality = new System.Windows.Forms.NumericUpDown();
      this.Pan_BottomDlg = new System.Windows.Forms.Panel();
      this.Btn_Ok = new System.Windows.Forms.Button();
      this.Btn_Cancel = new System.Windows.Forms.Button();
      this.Pan_BottomDlg.SuspendLayout();
      this.SuspendLayout();
      // 
      // Lab_Source
      // 
      this.Lab_Source.Location = new System.Drawing.Point(10, 12);
      this.Lab_Source.Name = "Lab_Source";
      this.Lab_Source.Size = new System.Drawing.Size(110, 20);
      this.Lab_Source.Text = "Périphérique :";
      this.Lab_Source.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Cb_Source
      // 
      this.Cb_Source.Location = new System.Drawing.Point(124, 12);
      this.Cb_Source.Name = "Cb_Source";
      this.Cb_Source.Size = new System.Drawing.Size(264, 21);
      this.Cb_Source.TabIndex = 1;
      this.Cb_Source.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      // 
      // Lab_Info
      // 
      this.Lab_Info.Location = new System.Drawing.Point(124, 36);
      this.Lab_Info.Name = "Lab_Info";
      this.Lab_Info.Size = new System.Drawing.Size(264, 20);
      this.Lab_Info.Text = "";
      this.Lab_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.Lab_Info.ForeColor = System.Drawing.Color.Firebrick;
      // 
      // Check_ShowTwainUI
      // 
      this.Check_ShowTwainUI.Location = new System.Drawing.Point(124, 62);
      this.Check_ShowTwainUI.Name = "Check_ShowTwainUI";
      this.Check_ShowTwainUI.Size = new System.Drawing.Size(264, 20);
      this.Check_ShowTwainUI.TabIndex = 2;
      this.Check_ShowTwainUI.Text = "Afficher l'interface du pilote";
      // 
      // Lab_MaxWidth
      // 
      this.Lab_MaxWidth.Location = new System.Drawing.Point(10, 92);
      this.Lab_MaxWidth.Name = "Lab_MaxWidth";
      this.Lab_MaxWidth.Size = new System.Drawing.Size(110, 20);
      this.Lab_MaxWidth.Text = "Largeur maximale :";
      this.Lab_MaxWidth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Ed_MaxWidth
      // 
      this.Ed_MaxWidth.Location = new System.Drawing.Point(124, 92);
      this.Ed_MaxWidth.Name = "Ed_MaxWidth";
      this.Ed_MaxWidth.Size = new System.Drawing.Size(90, 20);
      this.Ed_MaxWidth.TabIndex = 3;
      this.Ed_MaxWidth.Maximum = new decimal(new int[] { 20000, 0, 0, 0 });
      this.Ed_MaxWidth.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
      this.Ed_MaxWidth.Value = new decimal(new int[] { 5000, 0, 0, 0 });
      // 
      // Lab_JpegQuality
      // 
      this.Lab_JpegQuality.Location = new System.Drawing.Point(10, 122);
      this.Lab_JpegQuality.Name = "Lab_JpegQuality";
      this.Lab_JpegQuality.Size = new System.Drawing.Size(110, 20);
      this.Lab_JpegQuality.Text = "Qualité JPEG (%) :";
      this.Lab_JpegQuality.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Ed_JpegQuality
      // 
      this.Ed_JpegQuality.Location = new System.Drawing.Point(124, 122);
      this.Ed_JpegQuality.Name = "Ed_JpegQuality";
      this.Ed_JpegQuality.Size = new System.Drawing.Size(90, 20);
      this.Ed_JpegQuality.TabIndex = 4;
      this.Ed_JpegQuality.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      this.Ed_JpegQuality.Value = new decimal(new int[] { 100, 0, 0, 0 });
      // 
      // Pan_BottomDlg
      // 
      this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
      this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_BottomDlg.Name = "Pan_BottomDlg";
      this.Pan_BottomDlg.Size = new System.Drawing.Size(400, 40);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(316, 8);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(75, 24);
      this.Btn_Cancel.TabIndex = 101;
      this.Btn_Cancel.Text = "Annuler";
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Ok.Location = new System.Drawing.Point(232, 8);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(75, 24);
      this.Btn_Ok.TabIndex = 100;
      this.Btn_Ok.Text = "Ok";
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // ScannerConfig
      // 
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(400, 210);
      this.Controls.Add(this.Lab_Source);
      this.Controls.Add(this.Cb_Source);
      this.Controls.Add(this.Lab_Info);
      this.Controls.Add(this.Check_ShowTwainUI);
      this.Controls.Add(this.Lab_MaxWidth);
      this.Controls.Add(this.Ed_MaxWidth);
      this.Controls.Add(this.Lab_JpegQuality);
      this.Controls.Add(this.Ed_JpegQuality);
      this.Controls.Add(this.Pan_BottomDlg);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ScannerConfig";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Configuration du scanner";
      this.Load += new System.EventHandler(this.Enter_Load);
      this.Pan_BottomDlg.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

    private System.Windows.Forms.Label Lab_Source;
    private System.Windows.Forms.ComboBox Cb_Source;
    private System.Windows.Forms.Label Lab_Info;
    private System.Windows.Forms.CheckBox Check_ShowTwainUI;
    private System.Windows.Forms.Label Lab_MaxWidth;
    private System.Windows.Forms.NumericUpDown Ed_MaxWidth;
    private System.Windows.Forms.Label Lab_JpegQuality;
    private System.Windows.Forms.NumericUpDown Ed_JpegQuality;
    private System.Windows.Forms.Panel Pan_BottomDlg;
    private System.Windows.Forms.Button Btn_Ok;
    private System.Windows.Forms.Button Btn_Cancel;
  }
}
