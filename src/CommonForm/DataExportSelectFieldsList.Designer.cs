namespace CommonForm
{
  partial class DataExportSelectFieldsList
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
      this.Lab_Separator = new System.Windows.Forms.Label();
      this.Cb_Separator = new System.Windows.Forms.ComboBox();
      this.Check_Header = new System.Windows.Forms.CheckBox();
      this.Lab_Fields = new System.Windows.Forms.Label();
      this.Lb_FieldsList = new System.Windows.Forms.CheckedListBox();
      this.Pan_Move = new System.Windows.Forms.Panel();
      this.Btn_Up = new System.Windows.Forms.Button();
      this.Btn_Down = new System.Windows.Forms.Button();
      this.Btn_All = new System.Windows.Forms.Button();
      this.Btn_None = new System.Windows.Forms.Button();
      this.Pan_BottomDlg = new System.Windows.Forms.Panel();
      this.Btn_Ok = new System.Windows.Forms.Button();
      this.Btn_Cancel = new System.Windows.Forms.Button();
      this.Pan_BottomDlg.SuspendLayout();
      this.SuspendLayout();
      // 
      // Pan_Options
      // 
      this.Pan_Options.Controls.Add(this.Lab_Separator);
      this.Pan_Options.Controls.Add(this.Cb_Separator);
      this.Pan_Options.Controls.Add(this.Check_Header);
      this.Pan_Options.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_Options.Name = "Pan_Options";
      this.Pan_Options.Size = new System.Drawing.Size(420, 64);
      // 
      // Lab_Separator
      // 
      this.Lab_Separator.Location = new System.Drawing.Point(10, 8);
      this.Lab_Separator.Name = "Lab_Separator";
      this.Lab_Separator.Size = new System.Drawing.Size(100, 20);
      this.Lab_Separator.Text = "Séparateur :";
      this.Lab_Separator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Cb_Separator
      // 
      this.Cb_Separator.Location = new System.Drawing.Point(114, 8);
      this.Cb_Separator.Name = "Cb_Separator";
      this.Cb_Separator.Size = new System.Drawing.Size(200, 21);
      this.Cb_Separator.TabIndex = 1;
      this.Cb_Separator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Cb_Separator.Items.AddRange(new object[] { "Tabulation", "Point virgule", "Virgule", "Espace" });
      // 
      // Check_Header
      // 
      this.Check_Header.Location = new System.Drawing.Point(114, 36);
      this.Check_Header.Name = "Check_Header";
      this.Check_Header.Size = new System.Drawing.Size(290, 20);
      this.Check_Header.TabIndex = 2;
      this.Check_Header.Checked = true;
      this.Check_Header.Text = "Noms des colonnes en première ligne";
      // 
      // Lab_Fields
      // 
      this.Lab_Fields.Dock = System.Windows.Forms.DockStyle.Top;
      this.Lab_Fields.Name = "Lab_Fields";
      this.Lab_Fields.Size = new System.Drawing.Size(420, 22);
      this.Lab_Fields.Text = "Colonnes à exporter :";
      this.Lab_Fields.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Lb_FieldsList
      // 
      this.Lb_FieldsList.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Lb_FieldsList.Name = "Lb_FieldsList";
      this.Lb_FieldsList.TabIndex = 0;
      this.Lb_FieldsList.CheckOnClick = true;
      this.Lb_FieldsList.IntegralHeight = false;
      this.Lb_FieldsList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Lb_FieldsList_ItemCheck);
      // 
      // Pan_Move
      // 
      this.Pan_Move.Controls.Add(this.Btn_Up);
      this.Pan_Move.Controls.Add(this.Btn_Down);
      this.Pan_Move.Controls.Add(this.Btn_All);
      this.Pan_Move.Controls.Add(this.Btn_None);
      this.Pan_Move.Dock = System.Windows.Forms.DockStyle.Right;
      this.Pan_Move.Name = "Pan_Move";
      this.Pan_Move.Size = new System.Drawing.Size(96, 100);
      // 
      // Btn_Up
      // 
      this.Btn_Up.Location = new System.Drawing.Point(4, 4);
      this.Btn_Up.Name = "Btn_Up";
      this.Btn_Up.Size = new System.Drawing.Size(88, 26);
      this.Btn_Up.TabIndex = 10;
      this.Btn_Up.Text = "Monter";
      this.Btn_Up.Click += new System.EventHandler(this.Btn_Up_Click);
      // 
      // Btn_Down
      // 
      this.Btn_Down.Location = new System.Drawing.Point(4, 34);
      this.Btn_Down.Name = "Btn_Down";
      this.Btn_Down.Size = new System.Drawing.Size(88, 26);
      this.Btn_Down.TabIndex = 11;
      this.Btn_Down.Text = "Descendre";
      this.Btn_Down.Click += new System.EventHandler(this.Btn_Down_Click);
      // 
      // Btn_All
      // 
      this.Btn_All.Location = new System.Drawing.Point(4, 64);
      this.Btn_All.Name = "Btn_All";
      this.Btn_All.Size = new System.Drawing.Size(88, 26);
      this.Btn_All.TabIndex = 12;
      this.Btn_All.Text = "Tout";
      this.Btn_All.Click += new System.EventHandler(this.Btn_All_Click);
      // 
      // Btn_None
      // 
      this.Btn_None.Location = new System.Drawing.Point(4, 94);
      this.Btn_None.Name = "Btn_None";
      this.Btn_None.Size = new System.Drawing.Size(88, 26);
      this.Btn_None.TabIndex = 13;
      this.Btn_None.Text = "Aucun";
      this.Btn_None.Click += new System.EventHandler(this.Btn_None_Click);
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
      this.Btn_Ok.Text = "Exporter";
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // DataExportSelectFieldsList
      // 
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(420, 420);
      this.Controls.Add(this.Lb_FieldsList);
      this.Controls.Add(this.Pan_Move);
      this.Controls.Add(this.Lab_Fields);
      this.Controls.Add(this.Pan_Options);
      this.Controls.Add(this.Pan_BottomDlg);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.Name = "DataExportSelectFieldsList";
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

    private System.Windows.Forms.Panel Pan_Options;
    private System.Windows.Forms.Label Lab_Separator;
    private System.Windows.Forms.ComboBox Cb_Separator;
    private System.Windows.Forms.CheckBox Check_Header;
    private System.Windows.Forms.Label Lab_Fields;
    private System.Windows.Forms.CheckedListBox Lb_FieldsList;
    private System.Windows.Forms.Panel Pan_Move;
    private System.Windows.Forms.Button Btn_Up;
    private System.Windows.Forms.Button Btn_Down;
    private System.Windows.Forms.Button Btn_All;
    private System.Windows.Forms.Button Btn_None;
    private System.Windows.Forms.Panel Pan_BottomDlg;
    private System.Windows.Forms.Button Btn_Ok;
    private System.Windows.Forms.Button Btn_Cancel;
  }
}
