namespace ObneTec.Components
{
    partial class SynchronizationListCtrl
    {
        /// <summary>
        /// Variable nécessaire au concepteur
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_DeleteAll = new System.Windows.Forms.ToolStripMenuItem();
            this.Grid_List = new CustomGrid.ModDataGridView();
            this.ContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).BeginInit();
            this.SuspendLayout();
            // 
            // ContextMenu
            // 
            this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Delete,
            this.Menu_DeleteAll});
            this.ContextMenu.Name = "ContextMenu";
            this.ContextMenu.Size = new System.Drawing.Size(221, 48);
            // 
            // Menu_Delete
            // 
            this.Menu_Delete.Name = "Menu_Delete";
            this.Menu_Delete.Size = new System.Drawing.Size(220, 22);
            this.Menu_Delete.Text = "&Supprimer";
            this.Menu_Delete.Click += new System.EventHandler(this.Menu_Delete_Click);
            // 
            // Menu_DeleteAll
            // 
            this.Menu_DeleteAll.Name = "Menu_DeleteAll";
            this.Menu_DeleteAll.Size = new System.Drawing.Size(220, 22);
            this.Menu_DeleteAll.Text = "Supprimer &tout l'historique";
            this.Menu_DeleteAll.Click += new System.EventHandler(this.Menu_DeleteAll_Click);
            // 
            // Grid_List
            // 
            this.Grid_List.AllowUserToAddRows = false;
            this.Grid_List.AllowUserToDeleteRows = false;
            this.Grid_List.AllowUserToResizeRows = false;
            this.Grid_List.Appearance = CustomGrid.ModDataGridView.Appearances.WebFlat;
            this.Grid_List.BackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Grid_List.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid_List.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.Grid_List.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.Grid_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grid_List.ContextMenuStrip = this.ContextMenu;
            this.Grid_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_List.EnableHeadersVisualStyles = false;
            this.Grid_List.Location = new System.Drawing.Point(0, 0);
            this.Grid_List.MultiSelect = false;
            this.Grid_List.Name = "Grid_List";
            this.Grid_List.ReadOnly = true;
            this.Grid_List.RowHeadersVisible = false;
            this.Grid_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid_List.ShowSelectedRow = true;
            this.Grid_List.Size = new System.Drawing.Size(851, 284);
            this.Grid_List.TabIndex = 0;
            this.Grid_List.WebFlatAppearance.CellBorderColor = System.Drawing.Color.White;
            this.Grid_List.WebFlatAppearance.HeaderRowColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.Grid_List.WebFlatAppearance.HeaderTextColor = System.Drawing.Color.Black;
            this.Grid_List.WebFlatAppearance.OddRowsColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Grid_List.WebFlatAppearance.RowsColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Grid_List.WebFlatAppearance.SelectedRowsColor = System.Drawing.Color.FromArgb(230, 230, 250);
            this.Grid_List.SelectionChanged += new System.EventHandler(this.Grid_List_SelectionChanged);
            this.Grid_List.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Grid_List_MouseDown);
            // 
            // SynchronizationListCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.Grid_List);
            this.Name = "SynchronizationListCtrl";
            this.Size = new System.Drawing.Size(851, 284);
            this.ContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip ContextMenu;
        private System.Windows.Forms.ToolStripMenuItem Menu_Delete;
        private System.Windows.Forms.ToolStripMenuItem Menu_DeleteAll;
        private CustomGrid.ModDataGridView Grid_List;
    }
}
