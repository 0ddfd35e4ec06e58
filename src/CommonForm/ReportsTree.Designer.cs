namespace CommonForm
{
  partial class ReportsTree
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
      this.Tree_Reports = new System.Windows.Forms.TreeView();
      this.Pan_Tools = new System.Windows.Forms.Panel();
      this.Btn_Design = new System.Windows.Forms.Button();
      this.Btn_Restore = new System.Windows.Forms.Button();
      this.Pan_BottomDlg = new System.Windows.Forms.Panel();
      this.Btn_Cancel = new System.Windows.Forms.Button();
      this.Pan_BottomDlg.SuspendLayout();
      this.SuspendLayout();
      // 
      // Tree_Reports
      // 
      this.Tree_Reports.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Tree_Reports.Name = "Tree_Reports";
      this.Tree_Reports.TabIndex = 0;
      this.Tree_Reports.HideSelection = false;
      this.Tree_Reports.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree_Reports_AfterSelect);
      this.Tree_Reports.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.Tree_Reports_NodeMouseDoubleClick);
      // 
      // Pan_Tools
      // 
      this.Pan_Tools.Controls.Add(this.Btn_Design);
      this.Pan_Tools.Controls.Add(this.Btn_Restore);
      this.Pan_Tools.Dock = System.Windows.Forms.DockStyle.Right;
      this.Pan_Tools.Name = "Pan_Tools";
      this.Pan_Tools.Size = new System.Drawing.Size(140, 100);
      // 
      // Btn_Design
      // 
      this.Btn_Design.Location = new System.Drawing.Point(4, 4);
      this.Btn_Design.Name = "Btn_Design";
      this.Btn_Design.Size = new System.Drawing.Size(132, 26);
      this.Btn_Design.TabIndex = 10;
      this.Btn_Design.Text = "Modifier";
      this.Btn_Design.Click += new System.EventHandler(this.Btn_Design_Click);
      // 
      // Btn_Restore
      // 
      this.Btn_Restore.Location = new System.Drawing.Point(4, 34);
      this.Btn_Restore.Name = "Btn_Restore";
      this.Btn_Restore.Size = new System.Drawing.Size(132, 26);
      this.Btn_Restore.TabIndex = 11;
      this.Btn_Restore.Text = "Rétablir l'original";
      this.Btn_Restore.Click += new System.EventHandler(this.Btn_Restore_Click);
      // 
      // Pan_BottomDlg
      // 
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
      this.Btn_Cancel.Text = "Fermer";
      // 
      // ReportsTree
      // 
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(420, 420);
      this.Controls.Add(this.Tree_Reports);
      this.Controls.Add(this.Pan_Tools);
      this.Controls.Add(this.Pan_BottomDlg);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.Name = "ReportsTree";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Personnalisation des impressions";
      this.Load += new System.EventHandler(this.Enter_Load);
      this.Pan_BottomDlg.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

    private System.Windows.Forms.TreeView Tree_Reports;
    private System.Windows.Forms.Panel Pan_Tools;
    private System.Windows.Forms.Button Btn_Design;
    private System.Windows.Forms.Button Btn_Restore;
    private System.Windows.Forms.Panel Pan_BottomDlg;
    private System.Windows.Forms.Button Btn_Cancel;
  }
}
