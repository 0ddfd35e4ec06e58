namespace peldenex.Components
{
  partial class DataTrashListCtrl
  {
    /// <summary>
    /// Variable nécessaire au concepteur.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Code généré par le Concepteur de composants
    private void InitializeComponent()
    {
      this.Grid_List = new System.Windows.Forms.DataGridView();
      ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).BeginInit();
      this.SuspendLayout();
      // 
      // Grid_List
      // 
      this.Grid_List.AllowUserToAddRows = false;
      this.Grid_List.AllowUserToDeleteRows = false;
      this.Grid_List.AllowUserToResizeRows = false;
      this.Grid_List.BackgroundColor = System.Drawing.Color.White;
      this.Grid_List.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.Grid_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.Grid_List.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grid_List.Location = new System.Drawing.Point(0, 0);
      this.Grid_List.MultiSelect = false;
      this.Grid_List.Name = "Grid_List";
      this.Grid_List.ReadOnly = true;
      this.Grid_List.RowHeadersVisible = false;
      this.Grid_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.Grid_List.Size = new System.Drawing.Size(400, 300);
      this.Grid_List.TabIndex = 0;
      this.Grid_List.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_List_CellClick);
      this.Grid_List.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_List_KeyDown);
      // 
      // DataTrashListCtrl
      // 
      this.Controls.Add(this.Grid_List);
      this.Name = "DataTrashListCtrl";
      this.Size = new System.Drawing.Size(400, 300);
      ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion

    private System.Windows.Forms.DataGridView Grid_List;
  }
}
