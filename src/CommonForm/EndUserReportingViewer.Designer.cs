namespace CommonForm
{
  partial class EndUserReportingViewer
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
      this.Lb_Reports = new System.Windows.Forms.ListBox();
      this.Pan_Tools = new System.Windows.Forms.Panel();
      this.Btn_New = new System.Windows.Forms.Button();
      this.Btn_Edit = new System.Windows.Forms.Button();
      this.Btn_Copy = new System.Windows.Forms.Button();
      this.Btn_Delete = new System.Windows.Forms.Button();
      this.Grid_Data = new System.Windows.Forms.DataGridView();
      this.Pan_BottomDlg = new System.Windows.Forms.Panel();
      this.Btn_Cancel = new System.Windows.Forms.Button();
      this.Pan_BottomDlg.SuspendLayout();
      this.SuspendLayout();
      // 
      // Lb_Reports
      // 
      this.Lb_Reports.Location = new System.Drawing.Point(0, 0);
      this.Lb_Reports.Name = "Lb_Reports";
      this.Lb_Reports.Size = new System.Drawing.Size(200, 400);
      this.Lb_Reports.TabIndex = 1;
      this.Lb_Reports.Dock = System.Windows.Forms.DockStyle.Left;
      this.Lb_Reports.IntegralHeight = false;
      this.Lb_Reports.SelectedIndexChanged += new System.EventHandler(this.Lb_Reports_SelectedIndexChanged);
      // 
      // Pan_Tools
      // 
      this.Pan_Tools.Controls.Add(this.Btn_New);
      this.Pan_Tools.Controls.Add(this.Btn_Edit);
      this.Pan_Tools.Controls.Add(this.Btn_Copy);
      this.Pan_Tools.Controls.Add(this.Btn_Delete);
      this.Pan_Tools.Dock = System.Windows.Forms.DockStyle.Top;
      this.Pan_Tools.Name = "Pan_Tools";
      this.Pan_Tools.Size = new System.Drawing.Size(760, 34);
      // 
      // Btn_New
      // 
      this.Btn_New.Location = new System.Drawing.Point(4, 4);
      this.Btn_New.Name = "Btn_New";
      this.Btn_New.Size = new System.Drawing.Size(90, 26);
      this.Btn_New.TabIndex = 2;
      this.Btn_New.Text = "Nouveau";
      this.Btn_New.Click += new System.EventHandler(this.Btn_New_Click);
      // 
      // Btn_Edit
      // 
      this.Btn_Edit.Location = new System.Drawing.Point(98, 4);
      this.Btn_Edit.Name = "Btn_Edit";
      this.Btn_Edit.Size = new System.Drawing.Size(90, 26);
      this.Btn_Edit.TabIndex = 3;
      this.Btn_Edit.Text = "Modifier";
      this.Btn_Edit.Click += new System.EventHandler(this.Btn_Edit_Click);
      // 
      // Btn_Copy
      // 
      this.Btn_Copy.Location = new System.Drawing.Point(192, 4);
      this.Btn_Copy.Name = "Btn_Copy";
      this.Btn_Copy.Size = new System.Drawing.Size(90, 26);
      this.Btn_Copy.TabIndex = 4;
      this.Btn_Copy.Text = "Dupliquer";
      this.Btn_Copy.Click += new System.EventHandler(this.Btn_Copy_Click);
      // 
      // Btn_Delete
      // 
      this.Btn_Delete.Location = new System.Drawing.Point(286, 4);
      this.Btn_Delete.Name = "Btn_Delete";
      this.Btn_Delete.Size = new System.Drawing.Size(90, 26);
      this.Btn_Delete.TabIndex = 5;
      this.Btn_Delete.Text = "Supprimer";
      this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
      // 
      // Grid_Data
      // 
      this.Grid_Data.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grid_Data.Name = "Grid_Data";
      this.Grid_Data.TabIndex = 0;
      this.Grid_Data.AllowUserToAddRows = false;
      this.Grid_Data.AllowUserToDeleteRows = false;
      this.Grid_Data.ReadOnly = true;
      this.Grid_Data.RowHeadersVisible = false;
      // 
      // Pan_BottomDlg
      // 
      this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
      this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_BottomDlg.Name = "Pan_BottomDlg";
      this.Pan_BottomDlg.Size = new System.Drawing.Size(760, 40);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(676, 8);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(75, 24);
      this.Btn_Cancel.TabIndex = 101;
      this.Btn_Cancel.Text = "Fermer";
      // 
      // EndUserReportingViewer
      // 
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(760, 480);
      this.Controls.Add(this.Grid_Data);
      this.Controls.Add(this.Lb_Reports);
      this.Controls.Add(this.Pan_Tools);
      this.Controls.Add(this.Pan_BottomDlg);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.Name = "EndUserReportingViewer";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Rapports personnalisés";
      this.Load += new System.EventHandler(this.Enter_Load);
      this.Pan_BottomDlg.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

    private System.Windows.Forms.ListBox Lb_Reports;
    private System.Windows.Forms.Panel Pan_Tools;
    private System.Windows.Forms.Button Btn_New;
    private System.Windows.Forms.Button Btn_Edit;
    private System.Windows.Forms.Button Btn_Copy;
    private System.Windows.Forms.Button Btn_Delete;
    private System.Windows.Forms.DataGridView Grid_Data;
    private System.Windows.Forms.Panel Pan_BottomDlg;
    private System.Windows.Forms.Button Btn_Cancel;
  }
}
