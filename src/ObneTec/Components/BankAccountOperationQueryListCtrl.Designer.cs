namespace ObneTec.Components
{
    partial class BankAccountOperationQueryListCtrl
    {
        /// <summary>
        /// Variable nécessaire au concepteur
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Nettoyage des ressources utilisées
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BankAccountOperationQueryListCtrl));
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.Grid_List = new CustomGrid.ModDataGridView();
            this.Menu_Export = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).BeginInit();
            this.SuspendLayout();
            // 
            // ContextMenu
            // 
            this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Add,
            this.Menu_Edit,
            this.Menu_Delete,
            this.toolStripSeparator1,
            this.Menu_Export,
            this.toolStripSeparator2,
            this.Menu_Print});
            this.ContextMenu.Name = "ContextMenu_Img";
            this.ContextMenu.Size = new System.Drawing.Size(195, 148);
            this.ContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Opening);
            // 
            // Menu_Add
            // 
            this.Menu_Add.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Add.Image")));
            this.Menu_Add.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Add.Name = "Menu_Add";
            this.Menu_Add.Size = new System.Drawing.Size(194, 22);
            this.Menu_Add.Text = "&Ajouter ";
            this.Menu_Add.Visible = false;
            this.Menu_Add.Click += new System.EventHandler(this.Menu_Add_Click);
            // 
            // Menu_Edit
            // 
            this.Menu_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Edit.Image")));
            this.Menu_Edit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Edit.Name = "Menu_Edit";
            this.Menu_Edit.Size = new System.Drawing.Size(194, 22);
            this.Menu_Edit.Text = "&Modifier";
            this.Menu_Edit.Click += new System.EventHandler(this.Menu_Edit_Click);
            // 
            // Menu_Delete
            // 
            this.Menu_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Delete.Image")));
            this.Menu_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Delete.Name = "Menu_Delete";
            this.Menu_Delete.Size = new System.Drawing.Size(194, 22);
            this.Menu_Delete.Text = "&Supprimer";
            this.Menu_Delete.Click += new System.EventHandler(this.Menu_Delete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(191, 6);
            // 
            // Menu_Print
            // 
            this.Menu_Print.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Print.Image")));
            this.Menu_Print.Name = "Menu_Print";
            this.Menu_Print.Size = new System.Drawing.Size(194, 22);
            this.Menu_Print.Text = "&Impression";
            this.Menu_Print.Click += new System.EventHandler(this.Menu_Print_Click);
            // 
            // Grid_List
            // 
            this.Grid_List.AllowUserToAddRows = false;
            this.Grid_List.AllowUserToDeleteRows = false;
            this.Grid_List.AllowUserToResizeColumns = false;
            this.Grid_List.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.FromArgb(226, 235, 243);
            alternatingCellStyle.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            alternatingCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.Grid_List.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.Grid_List.Appearance = CustomGrid.ModDataGridView.Appearances.WebFlat;
            this.Grid_List.BackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Grid_List.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid_List.CausesValidation = false;
            this.Grid_List.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.Grid_List.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.Grid_List.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.Grid_List.ColumnHeadersHeight = 30;
            this.Grid_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grid_List.ContextMenuStrip = this.ContextMenu;
            this.Grid_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_List.EnableHeadersVisualStyles = false;
            this.Grid_List.GridColor = System.Drawing.Color.WhiteSmoke;
            this.Grid_List.Location = new System.Drawing.Point(0, 0);
            this.Grid_List.MultiSelect = false;
            this.Grid_List.Name = "Grid_List";
            this.Grid_List.ReadOnly = true;
            this.Grid_List.RowHeadersVisible = false;
            this.Grid_List.RowHeadersWidth = 20;
            this.Grid_List.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grid_List.RowTemplate.Height = 30;
            this.Grid_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid_List.Shadow.BottomImage = null;
            this.Grid_List.Shadow.BottomIntensity = 0;
            this.Grid_List.Shadow.BottomLeftImage = null;
            this.Grid_List.Shadow.BottomRightImage = null;
            this.Grid_List.Shadow.BottomVisible = true;
            this.Grid_List.Shadow.LeftBottomImage = null;
            this.Grid_List.Shadow.LeftImage = null;
            this.Grid_List.Shadow.LeftIntensity = 0;
            this.Grid_List.Shadow.LeftTopImage = null;
            this.Grid_List.Shadow.LeftVisible = false;
            this.Grid_List.Shadow.RightBottomImage = null;
            this.Grid_List.Shadow.RightImage = null;
            this.Grid_List.Shadow.RightIntensity = 0;
            this.Grid_List.Shadow.RightTopImage = null;
            this.Grid_List.Shadow.RightVisible = false;
            this.Grid_List.Shadow.TopImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.TopImage")));
            this.Grid_List.Shadow.TopIntensity = 0;
            this.Grid_List.Shadow.TopLeftImage = null;
            this.Grid_List.Shadow.TopRightImage = null;
            this.Grid_List.Shadow.TopVisible = true;
            this.Grid_List.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.Grid_List.ShowSelectedRow = true;
            this.Grid_List.Size = new System.Drawing.Size(851, 284);
            this.Grid_List.TabIndex = 17;
            this.Grid_List.WebFlatAppearance.CellBorderColor = System.Drawing.Color.White;
            this.Grid_List.WebFlatAppearance.HeaderRowColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.Grid_List.WebFlatAppearance.HeaderTextColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Grid_List.WebFlatAppearance.OddRowsColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Grid_List.WebFlatAppearance.RowsColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Grid_List.WebFlatAppearance.SelectedRowsColor = System.Drawing.Color.FromArgb(230, 230, 250);
            this.Grid_List.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Grid_List_CellMouseClick);
            this.Grid_List.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Grid_List_CellMouseMove);
            this.Grid_List.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.Grid_List_CellPainting);
            this.Grid_List.VisibleChanged += new System.EventHandler(this.Grid_List_VisibleChanged);
            this.Grid_List.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Grid_List_MouseDoubleClick);
            this.Grid_List.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Grid_List_MouseDown);
            // 
            // Menu_Export
            // 
            this.Menu_Export.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Export.Image")));
            this.Menu_Export.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Export.Name = "Menu_Export";
            this.Menu_Export.Size = new System.Drawing.Size(194, 22);
            this.Menu_Export.Text = "&Exporter (format texte)";
            this.Menu_Export.Click += new System.EventHandler(this.Menu_Export_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(191, 6);
            // 
            // BankAccountOperationQueryListCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.Grid_List);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "BankAccountOperationQueryListCtrl";
            this.Size = new System.Drawing.Size(851, 284);
            this.EnabledChanged += new System.EventHandler(this.BankAccountOperationQueryListCtrl_EnabledChanged);
            this.ContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CustomGrid.ModDataGridView Grid_List;
        private System.Windows.Forms.ContextMenuStrip ContextMenu;
        private System.Windows.Forms.ToolStripMenuItem Menu_Add;
        private System.Windows.Forms.ToolStripMenuItem Menu_Edit;
        private System.Windows.Forms.ToolStripMenuItem Menu_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem Menu_Print;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem Menu_Export;
    }
}
