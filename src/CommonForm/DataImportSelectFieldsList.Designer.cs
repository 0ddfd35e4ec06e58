namespace CommonForm
{
  partial class DataImportSelectFieldsList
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
      this.Pan_Options = new System.Windows.Forms.Panel();
      this.Lab_FileName = new System.Windows.Forms.Label();
      this.Lab_Separator = new System.Windows.Forms.Label();
      this.Cb_Separator = new System.Windows.Forms.ComboBox();
      this.Check_TestDouble = new System.Windows.Forms.CheckBox();
      this.Lab_Fields = new System.Windows.Forms.Label();
      this.Lb_FieldsList = new System.Windows.Forms.ListBox();
      this.Pan_Column = new System.Windows.Forms.Panel();
      this.Lab_Column = new System.Windows.Forms.Label();
      this.Cb_Column = new System.Windows.Forms.ComboBox();
      this.Pan_BottomDlg = new System.Windows.Forms.Panel();
      this.Btn_Ok = new System.Windows.Forms.Button();
      this.Btn_Cancel = new System.Windows.Forms.Button();
      this.Pan_BottomDlg.SuspendLayout();
      this.SuspendLayout();
      // 
      // Pan_Options
      // 
      this.Pan_Options.Controls.Add(this.Lab_FileName);
      this.Pan_Options.Controls.Add(this.Lab_Separator);
      this.Pan_Options.Controls.Add(this.Cb_Separator);
      this.Pan_Options.Controls.Add(this.Check_TestDouble);
      this.Pan_Options.Dock = System.Windows.Forms.DockStyle.Top;
      this.Pan_Options.Name = "Pan_Options";
      this.Pan_Options.Size = new System.Drawing.Size(480, 90);
      // 
      // Lab_FileName
      // 
      this.Lab_FileName.Location = new System.Drawing.Point(10, 4);
      this.Lab_FileName.AutoEllipsis = true;
      this.Lab_FileName.Name = "Lab_FileName";
      this.Lab_FileName.Size = new System.Drawing.Size(460, 20);
      this.Lab_FileName.Text = "";
      this.Lab_FileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Lab_Separator
      // 
      this.Lab_Separator.Location = new System.Drawing.Point(10, 30);
      this.Lab_Separator.Name = "Lab_Separator";
      this.Lab_Separator.Size = new System.Drawing.Size(100, 20);
      this.Lab_Separator.Text = "Séparateur :";
      this.Lab_Separator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Cb_Separator
      // 
      this.Cb_Separator.Location = new System.Drawing.Point(114, 30);
      this.Cb_Separator.Name = "Cb_Separator";
      this.Cb_Separator.Size = new System.Drawing.Size(200, 21);
      this.Cb_Separator.TabIndex = 1;
      this.Cb_Separator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Cb_Separator.Items.AddRange(new object[] { "Tabulation", "Point virgule", "Virgule", "Espace" });
      this.Cb_Separator.SelectedIndexChanged += new System.EventHandler(this.Cb_Separator_SelectedIndexChanged);
      // 
      // Check_TestDouble
      // 
      this.Check_TestDouble.Location = new System.Drawing.Point(114, 60);
      this.Check_TestDouble.Name = "Check_TestDouble";
      this.Check_TestDouble.Size = new System.Drawing.Size(356, 20);
      this.Check_TestDouble.TabIndex = 2;
      this.Check_TestDouble.Text = "Ne pas importer les doublons";
      // 
      // Lab_Fields
      // 
      this.Lab_Fields.Dock = System.Windows.Forms.DockStyle.Top;
      this.Lab_Fields.Name = "Lab_Fields";
      this.Lab_Fields.Size = new System.Drawing.Size(480, 22);
      this.Lab_Fields.Text = "Champ  <-  colonne du fichier :";
      this.Lab_Fields.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Lb_FieldsList
      // 
      this.Lb_FieldsList.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Lb_FieldsList.Name = "Lb_FieldsList";
      this.Lb_FieldsList.TabIndex = 0;
      this.Lb_FieldsList.IntegralHeight = false;
      this.Lb_FieldsList.SelectedIndexChanged += new System.EventHandler(this.Lb_FieldsList_SelectedIndexChanged);
      // 
      // Pan_Column
      // 
      this.Pan_Column.Controls.Add(this.Lab_Column);
      this.Pan_Column.Controls.Add(this.Cb_Column);
      this.Pan_Column.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_Column.Name = "Pan_Column";
      this.Pan_Column.Size = new System.Drawing.Size(480, 34);
      // 
      // Lab_Column
      // 
      this.Lab_Column.Location = new System.Drawing.Point(10, 6);
      this.Lab_Column.Name = "Lab_Column";
      this.Lab_Column.Size = new System.Drawing.Size(100, 20);
      this.Lab_Column.Text = "Colonne :";
      this.Lab_Column.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Cb_Column
      // 
      this.Cb_Column.Location = new System.Drawing.Point(114, 6);
      this.Cb_Column.Name = "Cb_Column";
      this.Cb_Column.Size = new System.Drawing.Size(356, 21);
      this.Cb_Column.TabIndex = 3;
      this.Cb_Column.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Cb_Column.SelectionChangeCommitted += new System.EventHandler(this.Cb_Column_SelectionChangeCommitted);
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
      this.Btn_Ok.Text = "Importer";
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // DataImportSelectFieldsList
      // 
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(480, 420);
      this.Controls.Add(this.Lb_FieldsList);
      this.Controls.Add(this.Lab_Fields);
      this.Controls.Add(this.Pan_Column);
      this.Controls.Add(this.Pan_Options);
      this.Controls.Add(this.Pan_BottomDlg);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.Name = "DataImportSelectFieldsList";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Importation d'un fichier texte";
      this.Load += new System.EventHandler(this.Enter_Load);
      this.Pan_BottomDlg.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

    private System.Windows.Forms.Panel Pan_Options;
    private System.Windows.Forms.Label Lab_FileName;
    private System.Windows.Forms.Label Lab_Separator;
    private System.Windows.Forms.ComboBox Cb_Separator;
    private System.Windows.Forms.CheckBox Check_TestDouble;
    private System.Windows.Forms.Label Lab_Fields;
    private System.Windows.Forms.ListBox Lb_FieldsList;
    private System.Windows.Forms.Panel Pan_Column;
    private System.Windows.Forms.Label Lab_Column;
    private System.Windows.Forms.ComboBox Cb_Column;
    private System.Windows.Forms.Panel Pan_BottomDlg;
    private System.Windows.Forms.Button Btn_Ok;
    private System.Windows.Forms.Button Btn_Cancel;
  }
}
