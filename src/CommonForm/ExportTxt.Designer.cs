namespace CommonForm
{
  partial class ExportTxt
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
      this.Lab_Separator = new System.Windows.Forms.Label();
      this.Cb_Separator = new System.Windows.Forms.ComboBox();
      this.Check_Header = new System.Windows.Forms.CheckBox();
      this.Pan_BottomDlg = new System.Windows.Forms.Panel();
      this.Btn_Ok = new System.Windows.Forms.Button();
      this.Btn_Cancel = new System.Windows.Forms.Button();
      this.Pan_BottomDlg.SuspendLayout();
      this.SuspendLayout();
      // 
      // Lab_Separator
      // 
      this.Lab_Separator.Location = new System.Drawing.Point(10, 14);
      this.Lab_Separator.Name = "Lab_Separator";
      this.Lab_Separator.Size = new System.Drawing.Size(100, 20);
      this.Lab_Separator.Text = "Séparateur :";
      this.Lab_Separator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Cb_Separator
      // 
      this.Cb_Separator.Location = new System.Drawing.Point(114, 14);
      this.Cb_Separator.Name = "Cb_Separator";
      this.Cb_Separator.Size = new System.Drawing.Size(230, 21);
      this.Cb_Separator.TabIndex = 1;
      this.Cb_Separator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Cb_Separator.Items.AddRange(new object[] { "Tabulation", "Point virgule", "Virgule", "Espace" });
      // 
      // Check_Header
      // 
      this.Check_Header.Location = new System.Drawing.Point(114, 44);
      this.Check_Header.Name = "Check_Header";
      this.Check_Header.Size = new System.Drawing.Size(230, 20);
      this.Check_Header.TabIndex = 2;
      this.Check_Header.Checked = true;
      this.Check_Header.Text = "Noms des colonnes en première ligne";
      // 
      // Pan_BottomDlg
      // 
      this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
      this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_BottomDlg.Name = "Pan_BottomDlg";
      this.Pan_BottomDlg.Size = new System.Drawing.Size(360, 40);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(276, 8);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(75, 24);
      this.Btn_Cancel.TabIndex = 101;
      this.Btn_Cancel.Text = "Annuler";
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Ok.Location = new System.Drawing.Point(192, 8);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(75, 24);
      this.Btn_Ok.TabIndex = 100;
      this.Btn_Ok.Text = "Exporter";
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // ExportTxt
      // 
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(360, 120);
      this.Controls.Add(this.Lab_Separator);
      this.Controls.Add(this.Cb_Separator);
      this.Controls.Add(this.Check_Header);
      this.Controls.Add(this.Pan_BottomDlg);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ExportTxt";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Exportation au format texte";
      this.Load += new System.EventHandler(this.Enter_Load);
      this.Pan_BottomDlg.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

    private System.Windows.Forms.Label Lab_Separator;
    private System.Windows.Forms.ComboBox Cb_Separator;
    private System.Windows.Forms.CheckBox Check_Header;
    private System.Windows.Forms.Panel Pan_BottomDlg;
    private System.Windows.Forms.Button Btn_Ok;
    private System.Windows.Forms.Button Btn_Cancel;
  }
}
