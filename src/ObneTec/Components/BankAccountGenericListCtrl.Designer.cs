namespace ObneTec.Components
{
    partial class BankAccountGenericListCtrl
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BankAccountGenericListCtrl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            SmartTabsControls.TabProperties tabProperties1 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties2 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties3 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties4 = new SmartTabsControls.TabProperties();
            this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.Grid_List = new CustomGrid.ModDataGridView();
            this.TabsCtrl_Type = new SmartTabsControls.TabsCtrl();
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
            this.toolStripSeparator2,
            this.Menu_Print});
            this.ContextMenu.Name = "ContextMenu_Img";
            this.ContextMenu.Size = new System.Drawing.Size(133, 98);
            this.ContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Opening);
            // 
            // Menu_Add
            // 
            this.Menu_Add.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Add.Image")));
            this.Menu_Add.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Add.Name = "Menu_Add";
            this.Menu_Add.Size = new System.Drawing.Size(132, 22);
            this.Menu_Add.Text = "&Ajouter ";
            this.Menu_Add.Visible = false;
            this.Menu_Add.Click += new System.EventHandler(this.Menu_Add_Click);
            // 
            // Menu_Edit
            // 
            this.Menu_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Edit.Image")));
            this.Menu_Edit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Edit.Name = "Menu_Edit";
            this.Menu_Edit.Size = new System.Drawing.Size(132, 22);
            this.Menu_Edit.Text = "&Modifier";
            this.Menu_Edit.Click += new System.EventHandler(this.Menu_Edit_Click);
            // 
            // Menu_Delete
            // 
            this.Menu_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Delete.Image")));
            this.Menu_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Delete.Name = "Menu_Delete";
            this.Menu_Delete.Size = new System.Drawing.Size(132, 22);
            this.Menu_Delete.Text = "&Supprimer";
            this.Menu_Delete.Click += new System.EventHandler(this.Menu_Delete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(129, 6);
            this.toolStripSeparator2.Visible = false;
            // 
            // Menu_Print
            // 
            this.Menu_Print.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Print.Image")));
            this.Menu_Print.Name = "Menu_Print";
            this.Menu_Print.Size = new System.Drawing.Size(132, 22);
            this.Menu_Print.Text = "&Impression";
            this.Menu_Print.Visible = false;
            this.Menu_Print.Click += new System.EventHandler(this.Menu_Print_Click);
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
            this.Grid_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_List.EnableHeadersVisualStyles = false;
            this.Grid_List.GridColor = System.Drawing.Color.WhiteSmoke;
            this.Grid_List.Location = new System.Drawing.Point(0, 35);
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
            this.Grid_List.Size = new System.Drawing.Size(851, 249);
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
            // TabsCtrl_Type
            // 
            this.TabsCtrl_Type.Appearance = SmartTabsControls.TabsCtrl.Appearances.WebFlat;
            this.TabsCtrl_Type.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TabsCtrl_Type.Border.BottomColor = System.Drawing.Color.Gainsboro;
            this.TabsCtrl_Type.Border.BottomVisible = false;
            this.TabsCtrl_Type.Border.BottomWidth = 1;
            this.TabsCtrl_Type.Border.LeftColor = System.Drawing.Color.Gainsboro;
            this.TabsCtrl_Type.Border.LeftVisible = false;
            this.TabsCtrl_Type.Border.LeftWidth = 1;
            this.TabsCtrl_Type.Border.RightColor = System.Drawing.Color.Gainsboro;
            this.TabsCtrl_Type.Border.RightVisible = false;
            this.TabsCtrl_Type.Border.RightWidth = 1;
            this.TabsCtrl_Type.Border.TopColor = System.Drawing.Color.Gainsboro;
            this.TabsCtrl_Type.Border.TopVisible = false;
            this.TabsCtrl_Type.Border.TopWidth = 1;
            this.TabsCtrl_Type.Dock = System.Windows.Forms.DockStyle.Top;
            this.TabsCtrl_Type.EmptySpaceWidth = -1;
            this.TabsCtrl_Type.LeftScrollingBtnSize = 20;
            this.TabsCtrl_Type.Location = new System.Drawing.Point(0, 0);
            this.TabsCtrl_Type.Name = "TabsCtrl_Type";
            this.TabsCtrl_Type.RightScrollingBtnSize = 20;
            this.TabsCtrl_Type.SelectedTabColor = System.Drawing.Color.WhiteSmoke;
            this.TabsCtrl_Type.SelectedTabTextColor = System.Drawing.Color.Black;
            this.TabsCtrl_Type.SelectedTabTextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.TabsCtrl_Type.Shadow.BottomImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomImage")));
            this.TabsCtrl_Type.Shadow.BottomIntensity = 0;
            this.TabsCtrl_Type.Shadow.BottomLeftImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomLeftImage")));
            this.TabsCtrl_Type.Shadow.BottomRightImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomRightImage")));
            this.TabsCtrl_Type.Shadow.BottomVisible = false;
            this.TabsCtrl_Type.Shadow.LeftBottomImage = null;
            this.TabsCtrl_Type.Shadow.LeftImage = null;
            this.TabsCtrl_Type.Shadow.LeftIntensity = 0;
            this.TabsCtrl_Type.Shadow.LeftTopImage = null;
            this.TabsCtrl_Type.Shadow.LeftVisible = false;
            this.TabsCtrl_Type.Shadow.RightBottomImage = null;
            this.TabsCtrl_Type.Shadow.RightImage = null;
            this.TabsCtrl_Type.Shadow.RightIntensity = 0;
            this.TabsCtrl_Type.Shadow.RightTopImage = null;
            this.TabsCtrl_Type.Shadow.RightVisible = false;
            this.TabsCtrl_Type.Shadow.TopImage = null;
            this.TabsCtrl_Type.Shadow.TopIntensity = 0;
            this.TabsCtrl_Type.Shadow.TopLeftImage = null;
            this.TabsCtrl_Type.Shadow.TopRightImage = null;
            this.TabsCtrl_Type.Shadow.TopVisible = false;
            this.TabsCtrl_Type.ShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.TabsCtrl_Type.ShadowDepth = 1;
            this.TabsCtrl_Type.ShowSelectedTab = true;
            this.TabsCtrl_Type.Size = new System.Drawing.Size(851, 35);
            this.TabsCtrl_Type.TabIndex = 296;
            tabProperties1.Image = null;
            tabProperties1.ImageGrey = false;
            tabProperties1.ImageMainColor = System.Drawing.Color.Transparent;
            tabProperties1.ImageOpacity = 0;
            tabProperties1.Name = "ToCheck";
            tabProperties1.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties1.TabText = "Opérations\r\nà pointer";
            tabProperties1.TabText2 = "000";
            tabProperties1.TabText2Color = System.Drawing.Color.FromArgb(90, 0, 0, 0);
            tabProperties1.TabText2Font = new System.Drawing.Font("Arial", 9F);
            tabProperties1.TabText3 = "";
            tabProperties1.TabText3Color = System.Drawing.Color.Black;
            tabProperties1.TabText3Font = new System.Drawing.Font("Arial", 10F);
            tabProperties1.TabTextBound = new System.Drawing.Rectangle(5, 0, 80, 40);
            tabProperties1.TabTextColor = System.Drawing.Color.Black;
            tabProperties1.TabTextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            tabProperties1.Tag = 2;
            tabProperties1.UseThisTabTextBound = false;
            tabProperties1.Visible = true;
            tabProperties2.Image = null;
            tabProperties2.ImageGrey = false;
            tabProperties2.ImageMainColor = System.Drawing.Color.Transparent;
            tabProperties2.ImageOpacity = 0;
            tabProperties2.Name = "CreditOrder";
            tabProperties2.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties2.TabText = "Virements automatiques";
            tabProperties2.TabText2 = "000";
            tabProperties2.TabText2Color = System.Drawing.Color.FromArgb(90, 0, 0, 0);
            tabProperties2.TabText2Font = new System.Drawing.Font("Arial", 9F);
            tabProperties2.TabText3 = "";
            tabProperties2.TabText3Color = System.Drawing.Color.Black;
            tabProperties2.TabText3Font = new System.Drawing.Font("Arial", 10F);
            tabProperties2.TabTextBound = new System.Drawing.Rectangle(4, 4, 40, 30);
            tabProperties2.TabTextColor = System.Drawing.Color.Black;
            tabProperties2.TabTextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            tabProperties2.Tag = 3;
            tabProperties2.UseThisTabTextBound = false;
            tabProperties2.Visible = true;
            tabProperties3.Image = null;
            tabProperties3.ImageGrey = false;
            tabProperties3.ImageMainColor = System.Drawing.Color.Transparent;
            tabProperties3.ImageOpacity = 0;
            tabProperties3.Name = "DebitOrder";
            tabProperties3.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties3.TabText = "Prélèvements automatiques";
            tabProperties3.TabText2 = "000";
            tabProperties3.TabText2Color = System.Drawing.Color.FromArgb(90, 0, 0, 0);
            tabProperties3.TabText2Font = new System.Drawing.Font("Arial", 9F);
            tabProperties3.TabText3 = "";
            tabProperties3.TabText3Color = System.Drawing.Color.Black;
            tabProperties3.TabText3Font = new System.Drawing.Font("Arial", 10F);
            tabProperties3.TabTextBound = new System.Drawing.Rectangle(4, 4, 40, 30);
            tabProperties3.TabTextColor = System.Drawing.Color.Black;
            tabProperties3.TabTextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            tabProperties3.Tag = 4;
            tabProperties3.UseThisTabTextBound = false;
            tabProperties3.Visible = true;
            tabProperties4.Image = null;
            tabProperties4.ImageGrey = false;
            tabProperties4.ImageMainColor = System.Drawing.Color.Transparent;
            tabProperties4.ImageOpacity = 0;
            tabProperties4.Name = "Schedule";
            tabProperties4.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties4.TabText = "Echéances\r\nà venir";
            tabProperties4.TabText2 = "000";
            tabProperties4.TabText2Color = System.Drawing.Color.FromArgb(90, 0, 0, 0);
            tabProperties4.TabText2Font = new System.Drawing.Font("Arial", 9F);
            tabProperties4.TabText3 = "";
            tabProperties4.TabText3Color = System.Drawing.Color.Black;
            tabProperties4.TabText3Font = new System.Drawing.Font("Arial", 10F);
            tabProperties4.TabTextBound = new System.Drawing.Rectangle(4, 4, 40, 30);
            tabProperties4.TabTextColor = System.Drawing.Color.Black;
            tabProperties4.TabTextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            tabProperties4.Tag = 5;
            tabProperties4.UseThisTabTextBound = false;
            tabProperties4.Visible = true;
            this.TabsCtrl_Type.Tabs.Add(tabProperties1);
            this.TabsCtrl_Type.Tabs.Add(tabProperties2);
            this.TabsCtrl_Type.Tabs.Add(tabProperties3);
            this.TabsCtrl_Type.Tabs.Add(tabProperties4);
            this.TabsCtrl_Type.TabsAlignment = SmartTabsControls.TabsCtrl.TTabsAlignment.Top;
            this.TabsCtrl_Type.TabsAppearance = SmartTabsControls.TabsCtrl.TTabsAppearance.RoundedRectangle;
            this.TabsCtrl_Type.TabsIndex = 0;
            this.TabsCtrl_Type.TabsShadowWidth = 2;
            this.TabsCtrl_Type.TabsSize = 30;
            this.TabsCtrl_Type.TabStop = false;
            this.TabsCtrl_Type.TabsWidth = 16;
            this.TabsCtrl_Type.TextOrientation = 0;
            this.TabsCtrl_Type.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.TabsCtrl_Type.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.TabsCtrl_Type.WebFlatAppearance.AutoSelectedTabBackColor = true;
            this.TabsCtrl_Type.WebFlatAppearance.AutoTabsWidth = false;
            this.TabsCtrl_Type.WebFlatAppearance.GripCount = 7;
            this.TabsCtrl_Type.WebFlatAppearance.GripLocation = new System.Drawing.Point(2, 4);
            this.TabsCtrl_Type.WebFlatAppearance.GripSpace = 5;
            this.TabsCtrl_Type.WebFlatAppearance.GripVisible = true;
            this.TabsCtrl_Type.WebFlatAppearance.ImageRect = new System.Drawing.Rectangle(5, 4, 32, 32);
            this.TabsCtrl_Type.WebFlatAppearance.OverTabColorLineWidth = 1;
            this.TabsCtrl_Type.WebFlatAppearance.OverTabLineColor = System.Drawing.Color.LightSteelBlue;
            this.TabsCtrl_Type.WebFlatAppearance.OverTabText2Color = System.Drawing.Color.FromArgb(90, 0, 0, 0);
            this.TabsCtrl_Type.WebFlatAppearance.OverTabText2Font = new System.Drawing.Font("Arial", 9F);
            this.TabsCtrl_Type.WebFlatAppearance.OverTabText3Color = System.Drawing.Color.SteelBlue;
            this.TabsCtrl_Type.WebFlatAppearance.OverTabText3Font = new System.Drawing.Font("Arial", 10F);
            this.TabsCtrl_Type.WebFlatAppearance.OverTabTextColor = System.Drawing.Color.SteelBlue;
            this.TabsCtrl_Type.WebFlatAppearance.OverTabTextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.TabsCtrl_Type.WebFlatAppearance.SelectedTabColorLineWidth = 1;
            this.TabsCtrl_Type.WebFlatAppearance.SelectedTabLineColor = System.Drawing.Color.Gold;
            this.TabsCtrl_Type.WebFlatAppearance.SelectedTabText2Color = System.Drawing.Color.FromArgb(90, 0, 0, 0);
            this.TabsCtrl_Type.WebFlatAppearance.SelectedTabText2Font = new System.Drawing.Font("Arial", 9F);
            this.TabsCtrl_Type.WebFlatAppearance.SelectedTabText3Color = System.Drawing.Color.Black;
            this.TabsCtrl_Type.WebFlatAppearance.SelectedTabText3Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.TabsCtrl_Type.WebFlatAppearance.SelectedTabTextColor = System.Drawing.Color.Black;
            this.TabsCtrl_Type.WebFlatAppearance.SelectedTabTextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.TabsCtrl_Type.WebFlatAppearance.ShadowBackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.TabsCtrl_Type.WebFlatAppearance.TabsColor = System.Drawing.Color.WhiteSmoke;
            this.TabsCtrl_Type.WebFlatAppearance.TabsSize = new System.Drawing.Size(115, 35);
            this.TabsCtrl_Type.WebFlatAppearance.TabText2Alignment = System.Drawing.ContentAlignment.BottomRight;
            this.TabsCtrl_Type.WebFlatAppearance.TabText2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
            this.TabsCtrl_Type.WebFlatAppearance.TabText3Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TabsCtrl_Type.WebFlatAppearance.TabText3Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
            this.TabsCtrl_Type.WebFlatAppearance.TabTextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.TabsCtrl_Type.WebFlatAppearance.TabTextBound = new System.Drawing.Rectangle(4, 2, 80, 40);
            this.TabsCtrl_Type.WebFlatAppearance.TabTextColor = System.Drawing.Color.Black;
            this.TabsCtrl_Type.WebFlatAppearance.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.TabsCtrl_Type.XDisplacement = 4;
            this.TabsCtrl_Type.YDisplacement = 1;
            this.TabsCtrl_Type.TabChanged += new SmartTabsControls.TabsCtrl.TabEventHandler(this.TabsCtrl_Type_TabChanged);
            // 
            // BankAccountGenericListCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.Grid_List);
            this.Controls.Add(this.TabsCtrl_Type);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "BankAccountGenericListCtrl";
            this.Size = new System.Drawing.Size(851, 284);
            this.EnabledChanged += new System.EventHandler(this.BankAccountGenericListCtrl_EnabledChanged);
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
        private SmartTabsControls.TabsCtrl TabsCtrl_Type;
    }
}
