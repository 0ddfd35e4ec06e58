namespace CommonForm
{
  partial class DataManagerSelectFieldsList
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
      this.Lb_FieldsList = new System.Windows.Forms.CheckedListBox();
      this.Pan_Move = new System.Windows.Forms.Panel();
      this.Btn_Up = new System.Windows.Forms.Button();
      this.Btn_Down = new System.Windows.Forms.Button();
      this.Btn_Sort = new System.Windows.Forms.Button();
      this.QueryListCtrl = new MiscCtrl.EnterQueryListCtrl();
      this.Pan_BottomDlg = new System.Windows.Forms.Panel();
      this.Btn_Ok = new System.Windows.Forms.Button();
      this.Btn_Cancel = new System.Windows.Forms.Button();
      this.Pan_BottomDlg.SuspendLayout();
      this.SuspendLayout();
      // 
      // Lb_FieldsList
      // 
      this.Lb_FieldsList.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Lb_FieldsList.Name = "Lb_FieldsList";
      this.Lb_FieldsList.TabIndex = 0;
      this.Lb_FieldsList.CheckOnClick = true;
      this.Lb_FieldsList.IntegralHeight = false;
      // 
      // Pan_Move
      // 
      this.Pan_Move.Controls.Add(this.Btn_Up);
      this.Pan_Move.Controls.Add(this.Btn_Down);
      this.Pan_Move.Controls.Add(this.Btn_Sort);
      this.Pan_Move.Dock = System.Windows.Forms.DockStyle.Right;
      this.Pan_Move.Name = "Pan_Move";
      this.Pan_Move.Size = new System.Drawing.Size(140, 100);
      // 
      // Btn_Up
      // 
      this.Btn_Up.Location = new System.Drawing.Point(4, 4);
      this.Btn_Up.Name = "Btn_Up";
      this.Btn_Up.Size = new System.Drawing.Size(132, 26);
      this.Btn_Up.TabIndex = 10;
      this.Btn_Up.Text = "Monter";
      this.Btn_Up.Click += new System.EventHandler(this.Btn_Up_Click);
      // 
      // Btn_Down
      // 
      this.Btn_Down.Location = new System.Drawing.Point(4, 34);
      this.Btn_Down.Name = "Btn_Down";
      this.Btn_Down.Size = new System.Drawing.Size(132, 26);
      this.Btn_Down.TabIndex = 11;
      this.Btn_Down.Text = "Descendre";
      this.Btn_Down.Click += new System.EventHandler(this.Btn_Down_Click);
      // 
      // Btn_Sort
      // 
      this.Btn_Sort.Location = new System.Drawing.Point(4, 64);
      this.Btn_Sort.Name = "Btn_Sort";
      this.Btn_Sort.Size = new System.Drawing.Size(132, 26);
      this.Btn_Sort.TabIndex = 12;
      this.Btn_Sort.Text = "Croissant / décroissant";
      this.Btn_Sort.Click += new System.EventHandler(this.Btn_Sort_Click);
      // 
      // QueryListCtrl
      // 
      this.QueryListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.QueryListCtrl.Name = "QueryListCtrl";
      this.QueryListCtrl.TabIndex = 0;
      this.QueryListCtrl.Visible = false;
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
      // DataManagerSelectFieldsList
      // 
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(420, 380);
      this.Controls.Add(this.QueryListCtrl);
      this.Controls.Add(this.Lb_FieldsList);
      this.Controls.Add(this.Pan_Move);
      this.Controls.Add(this.Pan_BottomDlg);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.Name = "DataManagerSelectFieldsList";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Sélection des champs";
      this.Load += new System.EventHandler(this.Enter_Load);
      this.Pan_BottomDlg.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

    private System.Windows.Forms.CheckedListBox Lb_FieldsList;
    private System.Windows.Forms.Panel Pan_Move;
    private System.Windows.Forms.Button Btn_Up;
    private System.Windows.Forms.Button Btn_Down;
    private System.Windows.Forms.Button Btn_Sort;
    private MiscCtrl.EnterQueryListCtrl QueryListCtrl;
    private System.Windows.Forms.Panel Pan_BottomDlg;
    private System.Windows.Forms.Button Btn_Ok;
    private System.Windows.Forms.Button Btn_Cancel;
  }
}
