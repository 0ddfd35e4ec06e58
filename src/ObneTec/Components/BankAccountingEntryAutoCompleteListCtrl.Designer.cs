namespace ObneTec.Components
{
	partial class BankAccountingEntryAutoCompleteListCtrl
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BankAccountingEntryAutoCompleteListCtrl));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Menu_Add = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Edit = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Sep_Payment = new System.Windows.Forms.ToolStripSeparator();
			this.Menu_Report_List = new System.Windows.Forms.ToolStripMenuItem();
			this.Grid_List = new CustomGrid.ModDataGridView();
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
			this.Menu_Sep_Payment,
			this.Menu_Report_List});
			this.ContextMenu.Name = "ContextMenu_Img";
			this.ContextMenu.Size = new System.Drawing.Size(160, 98);
			this.ContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Opening);
			// 
			// Menu_Add
			// 
			this.Menu_Add.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Add.Image")));
			this.Menu_Add.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Add.Name = "Menu_Add";
			this.Menu_Add.Size = new System.Drawing.Size(159, 22);
			this.Menu_Add.Text = "&Ajouter ";
			this.Menu_Add.Click += new System.EventHandler(this.Menu_Add_Click);
			// 
			// Menu_Edit
			// 
			this.Menu_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Edit.Image")));
			this.Menu_Edit.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Edit.Name = "Menu_Edit";
			this.Menu_Edit.Size = new System.Drawing.Size(159, 22);
			this.Menu_Edit.Text = "&Modifier";
			this.Menu_Edit.Click += new System.EventHandler(this.Menu_Edit_Click);
			// 
			// Menu_Delete
			// 
			this.Menu_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Delete.Image")));
			this.Menu_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Delete.Name = "Menu_Delete";
			this.Menu_Delete.Size = new System.Drawing.Size(159, 22);
			this.Menu_Delete.Text = "&Supprimer";
			this.Menu_Delete.Click += new System.EventHandler(this.Menu_Delete_Click);
			// 
			// Menu_Sep_Payment
			// 
			this.Menu_Sep_Payment.Name = "Menu_Sep_Payment";
			this.Menu_Sep_Payment.Size = new System.Drawing.Size(156, 6);
			this.Menu_Sep_Payment.Visible = false;
			// 
			// Menu_Report_List
			// 
			this.Menu_Report_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_List.Image")));
			this.Menu_Report_List.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Report_List.Name = "Menu_Report_List";
			this.Menu_Report_List.Size = new System.Drawing.Size(159, 22);
			this.Menu_Report_List.Text = "Imprimer la &liste";
			this.Menu_Report_List.Visible = false;
			this.Menu_Report_List.Click += new System.EventHandler(this.Menu_Report_List_Click);
			// 
			// Grid_List
			// 
			this.Grid_List.AllowUserToAddRows = false;
			this.Grid_List.AllowUserToDeleteRows = false;
			this.Grid_List.AllowUserToResizeColumns = false;
			this.Grid_List.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(226, 235, 243);
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
			this.Grid_List.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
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
			this.Grid_List.Shadow.TopImage = null;
			this.Grid_List.Shadow.TopIntensity = 0;
			this.Grid_List.Shadow.TopLeftImage = null;
			this.Grid_List.Shadow.TopRightImage = null;
			this.Grid_List.Shadow.TopVisible = false;
			this.Grid_List.ShadowMargin = new System.Windows.Forms.Padding(0);
			this.Grid_List.ShowSelectedRow = true;
			this.Grid_List.Size = new System.Drawing.Size(863, 308);
			this.Grid_List.TabIndex = 0;
			this.Grid_List.WebFlatAppearance.CellBorderColor = System.Drawing.Color.White;
			this.Grid_List.WebFlatAppearance.HeaderRowColor = System.Drawing.Color.FromArgb(230, 230, 230);
			this.Grid_List.WebFlatAppearance.HeaderTextColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.Grid_List.WebFlatAppearance.OddRowsColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.Grid_List.WebFlatAppearance.RowsColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.Grid_List.WebFlatAppearance.SelectedRowsColor = System.Drawing.Color.FromArgb(230, 230, 250);
			this.Grid_List.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_List_CellEnter);
			this.Grid_List.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_List_CellLeave);
			this.Grid_List.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_List_RowEnter);
			this.Grid_List.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_List_RowLeave);
			this.Grid_List.SelectionChanged += new System.EventHandler(this.Grid_List_SelectionChanged);
			this.Grid_List.VisibleChanged += new System.EventHandler(this.Grid_List_VisibleChanged);
			// 
			// BankAccountingEntryAutoCompleteListCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.Controls.Add(this.Grid_List);
			this.Name = "BankAccountingEntryAutoCompleteListCtrl";
			this.Size = new System.Drawing.Size(863, 308);
			this.ContextMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid_List)).EndInit();
			this.ResumeLayout(false);
		}

		private CustomGrid.ModDataGridView Grid_List;
		private new System.Windows.Forms.ContextMenuStrip ContextMenu;
		private System.Windows.Forms.ToolStripMenuItem Menu_Add;
		private System.Windows.Forms.ToolStripMenuItem Menu_Edit;
		private System.Windows.Forms.ToolStripMenuItem Menu_Delete;
		private System.Windows.Forms.ToolStripMenuItem Menu_Report_List;
		private System.Windows.Forms.ToolStripSeparator Menu_Sep_Payment;
	}
}
