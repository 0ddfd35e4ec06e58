namespace ObneTec
{
  partial class BankAccountOperationQueryList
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
      this.Pan_Bottom = new System.Windows.Forms.Panel();
      this.Btn_Ok = new System.Windows.Forms.Button();
      this.Btn_Cancel = new System.Windows.Forms.Button();
      this.Btn_Edit = new System.Windows.Forms.Button();
      this.Btn_Print = new System.Windows.Forms.Button();
      this.Btn_Export = new System.Windows.Forms.Button();
      this.Lab_Search = new System.Windows.Forms.Label();
      this.Ed_Search = new System.Windows.Forms.TextBox();
      this.Btn_Search = new System.Windows.Forms.Button();
      this.Check_AllAccounts = new System.Windows.Forms.CheckBox();
      this.QueryListCtrl = new ObneTec.Components.BankAccountOperationQueryListCtrl();
      this.Lab_Total = new System.Windows.Forms.Label();
      this.Pan_Bottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // Pan_Bottom
      // 
      this.Pan_Bottom.Controls.Add(this.Btn_Export);
      this.Pan_Bottom.Controls.Add(this.Btn_Print);
      this.Pan_Bottom.Controls.Add(this.Btn_Edit);
      this.Pan_Bottom.Controls.Add(this.Btn_Cancel);
      this.Pan_Bottom.Controls.Add(this.Btn_Ok);
      this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_Bottom.Location = new System.Drawing.Point(0, 0);
      this.Pan_Bottom.Name = "Pan_Bottom";
      this.Pan_Bottom.Size = new System.Drawing.Size(760, 44);
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Ok.Location = new System.Drawing.Point(564, 8);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(90, 28);
      this.Btn_Ok.Text = "Aller à l'opération";
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(660, 8);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(90, 28);
      this.Btn_Cancel.Text = "Fermer";
      this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
      // 
      // Btn_Edit
      // 
      this.Btn_Edit.Location = new System.Drawing.Point(12, 8);
      this.Btn_Edit.Name = "Btn_Edit";
      this.Btn_Edit.Size = new System.Drawing.Size(90, 28);
      this.Btn_Edit.Text = "Modifier";
      // 
      // Btn_Print
      // 
      this.Btn_Print.Location = new System.Drawing.Point(108, 8);
      this.Btn_Print.Name = "Btn_Print";
      this.Btn_Print.Size = new System.Drawing.Size(90, 28);
      this.Btn_Print.Text = "Imprimer";
      // 
      // Btn_Export
      // 
      this.Btn_Export.Location = new System.Drawing.Point(204, 8);
      this.Btn_Export.Name = "Btn_Export";
      this.Btn_Export.Size = new System.Drawing.Size(90, 28);
      this.Btn_Export.Text = "Exporter";
      // 
      // Lab_Search
      // 
      this.Lab_Search.AutoSize = true;
      this.Lab_Search.Location = new System.Drawing.Point(12, 15);
      this.Lab_Search.Name = "Lab_Search";
      this.Lab_Search.Text = "Mots-clés";
      // 
      // Ed_Search
      // 
      this.Ed_Search.Location = new System.Drawing.Point(80, 12);
      this.Ed_Search.Name = "Ed_Search";
      this.Ed_Search.Size = new System.Drawing.Size(300, 20);
      // 
      // Btn_Search
      // 
      this.Btn_Search.Location = new System.Drawing.Point(390, 10);
      this.Btn_Search.Name = "Btn_Search";
      this.Btn_Search.Size = new System.Drawing.Size(100, 24);
      this.Btn_Search.Text = "Rechercher";
      this.Btn_Search.Click += new System.EventHandler(this.Btn_Search_Click);
      // 
      // Check_AllAccounts
      // 
      this.Check_AllAccounts.AutoSize = true;
      this.Check_AllAccounts.Location = new System.Drawing.Point(500, 13);
      this.Check_AllAccounts.Name = "Check_AllAccounts";
      this.Check_AllAccounts.Text = "Tous les comptes";
      this.Check_AllAccounts.CheckedChanged += new System.EventHandler(this.Btn_Search_Click);
      // 
      // QueryListCtrl
      // 
      this.QueryListCtrl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.QueryListCtrl.Location = new System.Drawing.Point(12, 42);
      this.QueryListCtrl.Name = "QueryListCtrl";
      this.QueryListCtrl.Size = new System.Drawing.Size(736, 360);
      this.QueryListCtrl.RefreshGrid += new ObneTec.Components.BankAccountOperationQueryListCtrl.RefreshGridHandler(this.QueryListCtrl_RefreshGrid);
      // 
      // Lab_Total
      // 
      this.Lab_Total.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.Lab_Total.Location = new System.Drawing.Point(12, 410);
      this.Lab_Total.Name = "Lab_Total";
      this.Lab_Total.Size = new System.Drawing.Size(500, 18);
      this.Lab_Total.Text = "";
      // 
      // BankAccountOperationQueryList
      // 
      this.AcceptButton = this.Btn_Search;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(760, 480);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(380, 240);
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Recherche d'opérations bancaires";
      this.Controls.Add(this.Lab_Total);
      this.Controls.Add(this.QueryListCtrl);
      this.Controls.Add(this.Check_AllAccounts);
      this.Controls.Add(this.Btn_Search);
      this.Controls.Add(this.Ed_Search);
      this.Controls.Add(this.Lab_Search);
      this.Controls.Add(this.Pan_Bottom);
      this.Name = "BankAccountOperationQueryList";
      this.Load += new System.EventHandler(this.Enter_Load);
      this.Pan_Bottom.ResumeLayout(false);
      this.Pan_Bottom.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Panel Pan_Bottom;
    private System.Windows.Forms.Button Btn_Ok;
    private System.Windows.Forms.Button Btn_Cancel;
    private System.Windows.Forms.Button Btn_Edit;
    private System.Windows.Forms.Button Btn_Print;
    private System.Windows.Forms.Button Btn_Export;
    private System.Windows.Forms.Label Lab_Search;
    private System.Windows.Forms.TextBox Ed_Search;
    private System.Windows.Forms.Button Btn_Search;
    private System.Windows.Forms.CheckBox Check_AllAccounts;
    private ObneTec.Components.BankAccountOperationQueryListCtrl QueryListCtrl;
    private System.Windows.Forms.Label Lab_Total;
  }
}
