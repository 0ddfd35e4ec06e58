namespace ObneTec.Components
{
    partial class BankAccountOperationListCtrl
    {
        /// <summary>
        /// Variable nécessaire au concepteur
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Code généré par le Concepteur de composants

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Sep_Copy = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Duplicate = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_CopyToOtherFile = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Sep_MultiAdd = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_MultiAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Sep_EditForm = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_EditForm = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Sep_Search = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Search = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Filter = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_AutoComplete = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Sep_Print = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.SortMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SortMenu_OperationDate = new System.Windows.Forms.ToolStripMenuItem();
            this.SortMenu_Checked = new System.Windows.Forms.ToolStripMenuItem();
            this.SortMenu_CheckedDate = new System.Windows.Forms.ToolStripMenuItem();
            this.SortMenu_OperationTitle = new System.Windows.Forms.ToolStripMenuItem();
            this.SortMenu_OperationType = new System.Windows.Forms.ToolStripMenuItem();
            this.SortMenu_OperationRef = new System.Windows.Forms.ToolStripMenuItem();
            this.SortMenu_Debit = new System.Windows.Forms.ToolStripMenuItem();
            this.SortMenu_Credit = new System.Windows.Forms.ToolStripMenuItem();
            this.YearsTabsCtrl = new MiscCtrl.YearsTabsCtrl();
            this.Grid_List = new CustomGrid.ModDataGridView();
            this.Pan_Edit = new System.Windows.Forms.Panel();
            this.Pan_DateTime_Operation = new System.Windows.Forms.Panel();
            this.DateTime_Operation = new MiscCtrl.FormDateTimePicker();
            this.Pan_DateTime_Checked = new System.Windows.Forms.Panel();
            this.Check_Checked = new System.Windows.Forms.CheckBox();
            this.DateTime_Checked = new MiscCtrl.FormDateTimePicker();
            this.Pan_Title = new System.Windows.Forms.Panel();
            this.Cb_Title = new MiscCtrl.DataComboBox();
            this.Pan_SelectItemCtrl = new System.Windows.Forms.Panel();
            this.SelectItemCtrl = new ObneTec.Components.SelectItemCtrl();
            this.Pan_Type = new System.Windows.Forms.Panel();
            this.Cb_Type = new MiscCtrl.DataComboBox();
            this.Pan_Reference = new System.Windows.Forms.Panel();
            this.Cb_Reference = new MiscCtrl.DataComboBox();
            this.Pan_Debit = new System.Windows.Forms.Panel();
            this.Ed_Debit = new MiscCtrl.DecimalTextBox();
            this.Pan_Credit = new System.Windows.Forms.Panel();
            this.Ed_Credit = new MiscCtrl.DecimalTextBox();
            this.Btn_Ok = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.ContextMenu.SuspendLayout();
            this.SortMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).BeginInit();
            this.Grid_List.SuspendLayout();
            this.Pan_Edit.SuspendLayout();
            this.Pan_DateTime_Operation.SuspendLayout();
            this.Pan_DateTime_Checked.SuspendLayout();
            this.Pan_Title.SuspendLayout();
            this.Pan_SelectItemCtrl.SuspendLayout();
            this.Pan_Type.SuspendLayout();
            this.Pan_Reference.SuspendLayout();
            this.Pan_Debit.SuspendLayout();
            this.Pan_Credit.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContextMenu
            // 
            this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Add,
            this.Menu_Edit,
            this.Menu_Delete,
            this.Menu_Sep_Copy,
            this.Menu_Duplicate,
            this.Menu_CopyToOtherFile,
            this.Menu_Sep_MultiAdd,
            this.Menu_MultiAdd,
            this.Menu_Sep_EditForm,
            this.Menu_EditForm,
            this.Menu_Sep_Search,
            this.Menu_Search,
            this.Menu_Filter,
            this.Menu_AutoComplete,
            this.Menu_Sep_Print,
            this.Menu_Print});
            this.ContextMenu.Name = "ContextMenu";
            this.ContextMenu.Size = new System.Drawing.Size(261, 292);
            this.ContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Opening);
            // 
            // Menu_Add
            // 
            this.Menu_Add.Name = "Menu_Add";
            this.Menu_Add.Size = new System.Drawing.Size(260, 22);
            this.Menu_Add.Text = "&Ajouter";
            this.Menu_Add.Click += new System.EventHandler(this.Menu_Add_Click);
            // 
            // Menu_Edit
            // 
            this.Menu_Edit.Name = "Menu_Edit";
            this.Menu_Edit.Size = new System.Drawing.Size(260, 22);
            this.Menu_Edit.Text = "&Modifier";
            this.Menu_Edit.Click += new System.EventHandler(this.Menu_Edit_Click);
            // 
            // Menu_Delete
            // 
            this.Menu_Delete.Name = "Menu_Delete";
            this.Menu_Delete.Size = new System.Drawing.Size(260, 22);
            this.Menu_Delete.Text = "&Supprimer";
            this.Menu_Delete.Click += new System.EventHandler(this.Menu_Delete_Click);
            // 
            // Menu_Sep_Copy
            // 
            this.Menu_Sep_Copy.Name = "Menu_Sep_Copy";
            this.Menu_Sep_Copy.Size = new System.Drawing.Size(257, 6);
            // 
            // Menu_Duplicate
            // 
            this.Menu_Duplicate.Name = "Menu_Duplicate";
            this.Menu_Duplicate.Size = new System.Drawing.Size(260, 22);
            this.Menu_Duplicate.Text = "&Dupliquer";
            this.Menu_Duplicate.Click += new System.EventHandler(this.Menu_Duplicate_Click);
            // 
            // Menu_CopyToOtherFile
            // 
            this.Menu_CopyToOtherFile.Name = "Menu_CopyToOtherFile";
            this.Menu_CopyToOtherFile.Size = new System.Drawing.Size(260, 22);
            this.Menu_CopyToOtherFile.Text = "&Copier vers un autre compte ...";
            this.Menu_CopyToOtherFile.Click += new System.EventHandler(this.Menu_CopyToOtherFile_Click);
            // 
            // Menu_Sep_MultiAdd
            // 
            this.Menu_Sep_MultiAdd.Name = "Menu_Sep_MultiAdd";
            this.Menu_Sep_MultiAdd.Size = new System.Drawing.Size(257, 6);
            // 
            // Menu_MultiAdd
            // 
            this.Menu_MultiAdd.Name = "Menu_MultiAdd";
            this.Menu_MultiAdd.Size = new System.Drawing.Size(260, 22);
            this.Menu_MultiAdd.Text = "Saisie &multiple ...";
            this.Menu_MultiAdd.Click += new System.EventHandler(this.Menu_MultiAdd_Click);
            // 
            // Menu_Sep_EditForm
            // 
            this.Menu_Sep_EditForm.Name = "Menu_Sep_EditForm";
            this.Menu_Sep_EditForm.Size = new System.Drawing.Size(257, 6);
            // 
            // Menu_EditForm
            // 
            this.Menu_EditForm.Name = "Menu_EditForm";
            this.Menu_EditForm.Size = new System.Drawing.Size(260, 22);
            this.Menu_EditForm.Text = "Modifier dans la &fiche ...";
            this.Menu_EditForm.Click += new System.EventHandler(this.Menu_EditForm_Click);
            // 
            // Menu_Sep_Search
            // 
            this.Menu_Sep_Search.Name = "Menu_Sep_Search";
            this.Menu_Sep_Search.Size = new System.Drawing.Size(257, 6);
            // 
            // Menu_Search
            // 
            this.Menu_Search.Name = "Menu_Search";
            this.Menu_Search.Size = new System.Drawing.Size(260, 22);
            this.Menu_Search.Text = "&Rechercher ...";
            this.Menu_Search.Click += new System.EventHandler(this.Menu_Search_Click);
            // 
            // Menu_Filter
            // 
            this.Menu_Filter.Name = "Menu_Filter";
            this.Menu_Filter.Size = new System.Drawing.Size(260, 22);
            this.Menu_Filter.Text = "F&iltrer ...";
            this.Menu_Filter.Click += new System.EventHandler(this.Menu_Filter_Click);
            // 
            // Menu_AutoComplete
            // 
            this.Menu_AutoComplete.Name = "Menu_AutoComplete";
            this.Menu_AutoComplete.Size = new System.Drawing.Size(260, 22);
            this.Menu_AutoComplete.Text = "Saisie semi-&automatique ...";
            this.Menu_AutoComplete.Click += new System.EventHandler(this.Menu_AutoComplete_Click);
            // 
            // Menu_Sep_Print
            // 
            this.Menu_Sep_Print.Name = "Menu_Sep_Print";
            this.Menu_Sep_Print.Size = new System.Drawing.Size(257, 6);
            // 
            // Menu_Print
            // 
            this.Menu_Print.Name = "Menu_Print";
            this.Menu_Print.Size = new System.Drawing.Size(260, 22);
            this.Menu_Print.Text = "&Impression du relevé ...";
            this.Menu_Print.Click += new System.EventHandler(this.Menu_Print_Click);
            // 
            // SortMenu
            // 
            this.SortMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SortMenu_OperationDate,
            this.SortMenu_Checked,
            this.SortMenu_CheckedDate,
            this.SortMenu_OperationTitle,
            this.SortMenu_OperationType,
            this.SortMenu_OperationRef,
            this.SortMenu_Debit,
            this.SortMenu_Credit});
            this.SortMenu.Name = "SortMenu";
            this.SortMenu.Size = new System.Drawing.Size(231, 180);
            // 
            // SortMenu_OperationDate
            // 
            this.SortMenu_OperationDate.Name = "SortMenu_OperationDate";
            this.SortMenu_OperationDate.Size = new System.Drawing.Size(230, 22);
            this.SortMenu_OperationDate.Tag = "OperationDate";
            this.SortMenu_OperationDate.Text = "Trier par date d'opération";
            this.SortMenu_OperationDate.Click += new System.EventHandler(this.SortMenu_Click);
            // 
            // SortMenu_Checked
            // 
            this.SortMenu_Checked.Name = "SortMenu_Checked";
            this.SortMenu_Checked.Size = new System.Drawing.Size(230, 22);
            this.SortMenu_Checked.Tag = "Checked";
            this.SortMenu_Checked.Text = "Trier par pointage";
            this.SortMenu_Checked.Click += new System.EventHandler(this.SortMenu_Click);
            // 
            // SortMenu_CheckedDate
            // 
            this.SortMenu_CheckedDate.Name = "SortMenu_CheckedDate";
            this.SortMenu_CheckedDate.Size = new System.Drawing.Size(230, 22);
            this.SortMenu_CheckedDate.Tag = "CheckedDate";
            this.SortMenu_CheckedDate.Text = "Trier par date de pointage";
            this.SortMenu_CheckedDate.Click += new System.EventHandler(this.SortMenu_Click);
            // 
            // SortMenu_OperationTitle
            // 
            this.SortMenu_OperationTitle.Name = "SortMenu_OperationTitle";
            this.SortMenu_OperationTitle.Size = new System.Drawing.Size(230, 22);
            this.SortMenu_OperationTitle.Tag = "OperationTitle";
            this.SortMenu_OperationTitle.Text = "Trier par titre";
            this.SortMenu_OperationTitle.Click += new System.EventHandler(this.SortMenu_Click);
            // 
            // SortMenu_OperationType
            // 
            this.SortMenu_OperationType.Name = "SortMenu_OperationType";
            this.SortMenu_OperationType.Size = new System.Drawing.Size(230, 22);
            this.SortMenu_OperationType.Tag = "OperationType";
            this.SortMenu_OperationType.Text = "Trier par type";
            this.SortMenu_OperationType.Click += new System.EventHandler(this.SortMenu_Click);
            // 
            // SortMenu_OperationRef
            // 
            this.SortMenu_OperationRef.Name = "SortMenu_OperationRef";
            this.SortMenu_OperationRef.Size = new System.Drawing.Size(230, 22);
            this.SortMenu_OperationRef.Tag = "OperationRef";
            this.SortMenu_OperationRef.Text = "Trier par référence";
            this.SortMenu_OperationRef.Click += new System.EventHandler(this.SortMenu_Click);
            // 
            // SortMenu_Debit
            // 
            this.SortMenu_Debit.Name = "SortMenu_Debit";
            this.SortMenu_Debit.Size = new System.Drawing.Size(230, 22);
            this.SortMenu_Debit.Tag = "OperationAmount";
            this.SortMenu_Debit.Text = "Trier par montant";
            this.SortMenu_Debit.Click += new System.EventHandler(this.SortMenu_Click);
            // 
            // SortMenu_Credit
            // 
            this.SortMenu_Credit.Name = "SortMenu_Credit";
            this.SortMenu_Credit.Size = new System.Drawing.Size(230, 22);
            this.SortMenu_Credit.Tag = "OperationAmount";
            this.SortMenu_Credit.Text = "Trier par montant";
            this.SortMenu_Credit.Click += new System.EventHandler(this.SortMenu_Click);
            // 
            // YearsTabsCtrl
            // 
            this.YearsTabsCtrl.Dock = System.Windows.Forms.DockStyle.Top;
            this.YearsTabsCtrl.Location = new System.Drawing.Point(0, 0);
            this.YearsTabsCtrl.Name = "YearsTabsCtrl";
            this.YearsTabsCtrl.Size = new System.Drawing.Size(700, 30);
            this.YearsTabsCtrl.TabIndex = 1;
            this.YearsTabsCtrl.TabStop = false;
            this.YearsTabsCtrl.YearChanged += new MiscCtrl.YearsTabsCtrl.YearChangedHandler(this.YearsTabsCtrl_YearChanged);
            // 
            // Grid_List
            // 
            this.Grid_List.AllowUserToAddRows = false;
            this.Grid_List.AllowUserToDeleteRows = false;
            this.Grid_List.AllowUserToResizeColumns = false;
            this.Grid_List.AllowUserToResizeRows = false;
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
            this.Grid_List.Location = new System.Drawing.Point(0, 30);
            this.Grid_List.MultiSelect = false;
            this.Grid_List.Name = "Grid_List";
            this.Grid_List.ReadOnly = true;
            this.Grid_List.RowHeadersVisible = false;
            this.Grid_List.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grid_List.RowTemplate.Height = 42;
            this.Grid_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid_List.ShowSelectedRow = true;
            this.Grid_List.Size = new System.Drawing.Size(700, 400);
            this.Grid_List.TabIndex = 0;
            this.Grid_List.WebFlatAppearance.CellBorderColor = System.Drawing.Color.White;
            this.Grid_List.WebFlatAppearance.HeaderRowColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.Grid_List.WebFlatAppearance.HeaderTextColor = System.Drawing.Color.Black;
            this.Grid_List.WebFlatAppearance.OddRowsColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Grid_List.WebFlatAppearance.RowsColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Grid_List.WebFlatAppearance.SelectedRowsColor = System.Drawing.Color.FromArgb(230, 230, 250);
            this.Grid_List.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Grid_List_CellMouseClick);
            this.Grid_List.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Grid_List_CellMouseDoubleClick);
            this.Grid_List.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_List_CellMouseLeave);
            this.Grid_List.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Grid_List_CellMouseMove);
            this.Grid_List.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Grid_List_CellMouseUp);
            this.Grid_List.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.Grid_List_CellPainting);
            this.Grid_List.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Grid_List_ColumnHeaderMouseClick);
            this.Grid_List.SelectionChanged += new System.EventHandler(this.Grid_List_SelectionChanged);
            this.Grid_List.VisibleChanged += new System.EventHandler(this.Grid_List_VisibleChanged);
            this.Grid_List.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Grid_List_MouseDoubleClick);
            this.Grid_List.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Grid_List_MouseDown);
            this.Grid_List.MouseLeave += new System.EventHandler(this.Grid_List_MouseLeave);
            this.Grid_List.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Grid_List_MouseMove);
            // 
            // Pan_Edit
            // 
            this.Pan_Edit.BackColor = System.Drawing.Color.Silver;
            this.Pan_Edit.Controls.Add(this.Pan_DateTime_Operation);
            this.Pan_Edit.Controls.Add(this.Pan_DateTime_Checked);
            this.Pan_Edit.Controls.Add(this.Pan_Title);
            this.Pan_Edit.Controls.Add(this.Pan_SelectItemCtrl);
            this.Pan_Edit.Controls.Add(this.Pan_Type);
            this.Pan_Edit.Controls.Add(this.Pan_Reference);
            this.Pan_Edit.Controls.Add(this.Pan_Debit);
            this.Pan_Edit.Controls.Add(this.Pan_Credit);
            this.Pan_Edit.Controls.Add(this.Btn_Ok);
            this.Pan_Edit.Controls.Add(this.Btn_Cancel);
            this.Pan_Edit.Location = new System.Drawing.Point(0, 60);
            this.Pan_Edit.Name = "Pan_Edit";
            this.Pan_Edit.Size = new System.Drawing.Size(700, 42);
            this.Pan_Edit.TabIndex = 2;
            this.Pan_Edit.Visible = false;
            // 
            // Pan_DateTime_Operation
            // 
            this.Pan_DateTime_Operation.BackColor = System.Drawing.Color.White;
            this.Pan_DateTime_Operation.Controls.Add(this.DateTime_Operation);
            this.Pan_DateTime_Operation.Location = new System.Drawing.Point(1, 1);
            this.Pan_DateTime_Operation.Name = "Pan_DateTime_Operation";
            this.Pan_DateTime_Operation.Size = new System.Drawing.Size(100, 19);
            this.Pan_DateTime_Operation.TabIndex = 0;
            // 
            // DateTime_Operation
            // 
            this.DateTime_Operation.Location = new System.Drawing.Point(0, 0);
            this.DateTime_Operation.Name = "DateTime_Operation";
            this.DateTime_Operation.Size = new System.Drawing.Size(100, 19);
            this.DateTime_Operation.TabIndex = 0;
            // 
            // Pan_DateTime_Checked
            // 
            this.Pan_DateTime_Checked.BackColor = System.Drawing.Color.White;
            this.Pan_DateTime_Checked.Controls.Add(this.Check_Checked);
            this.Pan_DateTime_Checked.Controls.Add(this.DateTime_Checked);
            this.Pan_DateTime_Checked.Location = new System.Drawing.Point(1, 21);
            this.Pan_DateTime_Checked.Name = "Pan_DateTime_Checked";
            this.Pan_DateTime_Checked.Size = new System.Drawing.Size(100, 19);
            this.Pan_DateTime_Checked.TabIndex = 1;
            // 
            // Check_Checked
            // 
            this.Check_Checked.BackColor = System.Drawing.Color.Transparent;
            this.Check_Checked.Location = new System.Drawing.Point(2, 2);
            this.Check_Checked.Name = "Check_Checked";
            this.Check_Checked.Size = new System.Drawing.Size(15, 15);
            this.Check_Checked.TabIndex = 0;
            this.Check_Checked.UseVisualStyleBackColor = false;
            this.Check_Checked.Click += new System.EventHandler(this.Check_Checked_Click);
            // 
            // DateTime_Checked
            // 
            this.DateTime_Checked.Location = new System.Drawing.Point(18, 0);
            this.DateTime_Checked.Name = "DateTime_Checked";
            this.DateTime_Checked.Size = new System.Drawing.Size(82, 19);
            this.DateTime_Checked.TabIndex = 1;
            // 
            // Pan_Title
            // 
            this.Pan_Title.BackColor = System.Drawing.Color.White;
            this.Pan_Title.Controls.Add(this.Cb_Title);
            this.Pan_Title.Location = new System.Drawing.Point(102, 1);
            this.Pan_Title.Name = "Pan_Title";
            this.Pan_Title.Size = new System.Drawing.Size(230, 19);
            this.Pan_Title.TabIndex = 2;
            // 
            // Cb_Title
            // 
            this.Cb_Title.CanEdit = true;
            this.Cb_Title.DataBaseBuildListField = "";
            this.Cb_Title.DataFieldName = "BankOperationTitle";
            this.Cb_Title.HideLabel = true;
            this.Cb_Title.Location = new System.Drawing.Point(0, 0);
            this.Cb_Title.Name = "Cb_Title";
            this.Cb_Title.Size = new System.Drawing.Size(230, 19);
            this.Cb_Title.Sorted = true;
            this.Cb_Title.TabIndex = 0;
            this.Cb_Title.UseFileId = false;
            this.Cb_Title.TextChanged += new System.EventHandler(this.Cb_Title_SelectionChanged);
            // 
            // Pan_SelectItemCtrl
            // 
            this.Pan_SelectItemCtrl.BackColor = System.Drawing.Color.White;
            this.Pan_SelectItemCtrl.Controls.Add(this.SelectItemCtrl);
            this.Pan_SelectItemCtrl.Location = new System.Drawing.Point(102, 21);
            this.Pan_SelectItemCtrl.Name = "Pan_SelectItemCtrl";
            this.Pan_SelectItemCtrl.Size = new System.Drawing.Size(230, 19);
            this.Pan_SelectItemCtrl.TabIndex = 3;
            // 
            // SelectItemCtrl
            // 
            this.SelectItemCtrl.Location = new System.Drawing.Point(0, 0);
            this.SelectItemCtrl.Name = "SelectItemCtrl";
            this.SelectItemCtrl.Size = new System.Drawing.Size(230, 19);
            this.SelectItemCtrl.TabIndex = 0;
            this.SelectItemCtrl.TitleVisible = false;
            this.SelectItemCtrl.BeforeSelect += new System.EventHandler(this.SelectItemCtrl_BeforeSelect);
            this.SelectItemCtrl.AfterSelect += new System.EventHandler(this.SelectItemCtrl_AfterSelect);
            // 
            // Pan_Type
            // 
            this.Pan_Type.BackColor = System.Drawing.Color.White;
            this.Pan_Type.Controls.Add(this.Cb_Type);
            this.Pan_Type.Location = new System.Drawing.Point(333, 1);
            this.Pan_Type.Name = "Pan_Type";
            this.Pan_Type.Size = new System.Drawing.Size(180, 19);
            this.Pan_Type.TabIndex = 4;
            // 
            // Cb_Type
            // 
            this.Cb_Type.CanEdit = true;
            this.Cb_Type.DataBaseBuildListField = "";
            this.Cb_Type.DataFieldName = "BankOperationType";
            this.Cb_Type.HideLabel = true;
            this.Cb_Type.Location = new System.Drawing.Point(0, 0);
            this.Cb_Type.Name = "Cb_Type";
            this.Cb_Type.Size = new System.Drawing.Size(180, 19);
            this.Cb_Type.Sorted = true;
            this.Cb_Type.TabIndex = 0;
            this.Cb_Type.UseFileId = false;
            this.Cb_Type.TextChanged += new System.EventHandler(this.Cb_Type_Change);
            // 
            // Pan_Reference
            // 
            this.Pan_Reference.BackColor = System.Drawing.Color.White;
            this.Pan_Reference.Controls.Add(this.Cb_Reference);
            this.Pan_Reference.Location = new System.Drawing.Point(333, 21);
            this.Pan_Reference.Name = "Pan_Reference";
            this.Pan_Reference.Size = new System.Drawing.Size(180, 19);
            this.Pan_Reference.TabIndex = 5;
            // 
            // Cb_Reference
            // 
            this.Cb_Reference.CanEdit = true;
            this.Cb_Reference.DataBaseBuildListField = "";
            this.Cb_Reference.DataFieldName = "BankOperationRef";
            this.Cb_Reference.HideLabel = true;
            this.Cb_Reference.Location = new System.Drawing.Point(0, 0);
            this.Cb_Reference.Name = "Cb_Reference";
            this.Cb_Reference.Size = new System.Drawing.Size(180, 19);
            this.Cb_Reference.Sorted = true;
            this.Cb_Reference.TabIndex = 0;
            this.Cb_Reference.UseFileId = false;
            // 
            // Pan_Debit
            // 
            this.Pan_Debit.BackColor = System.Drawing.Color.White;
            this.Pan_Debit.Controls.Add(this.Ed_Debit);
            this.Pan_Debit.Location = new System.Drawing.Point(514, 1);
            this.Pan_Debit.Name = "Pan_Debit";
            this.Pan_Debit.Size = new System.Drawing.Size(88, 19);
            this.Pan_Debit.TabIndex = 6;
            // 
            // Ed_Debit
            // 
            this.Ed_Debit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Ed_Debit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ed_Debit.Name = "Ed_Debit";
            this.Ed_Debit.TabIndex = 0;
            this.Ed_Debit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Ed_Debit.TextChanged += new System.EventHandler(this.Amount_TextChanged);
            // 
            // Pan_Credit
            // 
            this.Pan_Credit.BackColor = System.Drawing.Color.White;
            this.Pan_Credit.Controls.Add(this.Ed_Credit);
            this.Pan_Credit.Location = new System.Drawing.Point(603, 1);
            this.Pan_Credit.Name = "Pan_Credit";
            this.Pan_Credit.Size = new System.Drawing.Size(88, 19);
            this.Pan_Credit.TabIndex = 7;
            // 
            // Ed_Credit
            // 
            this.Ed_Credit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Ed_Credit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ed_Credit.Name = "Ed_Credit";
            this.Ed_Credit.TabIndex = 0;
            this.Ed_Credit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Ed_Credit.TextChanged += new System.EventHandler(this.Amount_TextChanged);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Btn_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Ok.Location = new System.Drawing.Point(514, 21);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(88, 19);
            this.Btn_Ok.TabIndex = 8;
            this.Btn_Ok.Text = "Valider";
            this.Btn_Ok.UseVisualStyleBackColor = false;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Btn_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Cancel.Location = new System.Drawing.Point(603, 21);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(88, 19);
            this.Btn_Cancel.TabIndex = 9;
            this.Btn_Cancel.Text = "Annuler";
            this.Btn_Cancel.UseVisualStyleBackColor = false;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // BankAccountOperationListCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.Pan_Edit);
            this.Controls.Add(this.Grid_List);
            this.Controls.Add(this.YearsTabsCtrl);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "BankAccountOperationListCtrl";
            this.Size = new System.Drawing.Size(700, 430);
            this.EnabledChanged += new System.EventHandler(this.BankAccountOperationListCtrl_EnabledChanged);
            this.ContextMenu.ResumeLayout(false);
            this.SortMenu.ResumeLayout(false);
            this.Pan_DateTime_Operation.ResumeLayout(false);
            this.Pan_DateTime_Checked.ResumeLayout(false);
            this.Pan_Title.ResumeLayout(false);
            this.Pan_SelectItemCtrl.ResumeLayout(false);
            this.Pan_Type.ResumeLayout(false);
            this.Pan_Reference.ResumeLayout(false);
            this.Pan_Debit.ResumeLayout(false);
            this.Pan_Debit.PerformLayout();
            this.Pan_Credit.ResumeLayout(false);
            this.Pan_Credit.PerformLayout();
            this.Pan_Edit.ResumeLayout(false);
            this.Grid_List.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip ContextMenu;
        private System.Windows.Forms.ToolStripMenuItem Menu_Add;
        private System.Windows.Forms.ToolStripMenuItem Menu_Edit;
        private System.Windows.Forms.ToolStripMenuItem Menu_Delete;
        private System.Windows.Forms.ToolStripSeparator Menu_Sep_Copy;
        private System.Windows.Forms.ToolStripMenuItem Menu_Duplicate;
        private System.Windows.Forms.ToolStripMenuItem Menu_CopyToOtherFile;
        private System.Windows.Forms.ToolStripSeparator Menu_Sep_MultiAdd;
        private System.Windows.Forms.ToolStripMenuItem Menu_MultiAdd;
        private System.Windows.Forms.ToolStripSeparator Menu_Sep_EditForm;
        private System.Windows.Forms.ToolStripMenuItem Menu_EditForm;
        private System.Windows.Forms.ToolStripSeparator Menu_Sep_Search;
        private System.Windows.Forms.ToolStripMenuItem Menu_Search;
        private System.Windows.Forms.ToolStripMenuItem Menu_Filter;
        private System.Windows.Forms.ToolStripMenuItem Menu_AutoComplete;
        private System.Windows.Forms.ToolStripSeparator Menu_Sep_Print;
        private System.Windows.Forms.ToolStripMenuItem Menu_Print;
        private System.Windows.Forms.ContextMenuStrip SortMenu;
        private System.Windows.Forms.ToolStripMenuItem SortMenu_OperationDate;
        private System.Windows.Forms.ToolStripMenuItem SortMenu_Checked;
        private System.Windows.Forms.ToolStripMenuItem SortMenu_CheckedDate;
        private System.Windows.Forms.ToolStripMenuItem SortMenu_OperationTitle;
        private System.Windows.Forms.ToolStripMenuItem SortMenu_OperationType;
        private System.Windows.Forms.ToolStripMenuItem SortMenu_OperationRef;
        private System.Windows.Forms.ToolStripMenuItem SortMenu_Debit;
        private System.Windows.Forms.ToolStripMenuItem SortMenu_Credit;
        private MiscCtrl.YearsTabsCtrl YearsTabsCtrl;
        private CustomGrid.ModDataGridView Grid_List;
        private System.Windows.Forms.Panel Pan_Edit;
        private System.Windows.Forms.Panel Pan_DateTime_Operation;
        private MiscCtrl.FormDateTimePicker DateTime_Operation;
        private System.Windows.Forms.Panel Pan_DateTime_Checked;
        private System.Windows.Forms.CheckBox Check_Checked;
        private MiscCtrl.FormDateTimePicker DateTime_Checked;
        private System.Windows.Forms.Panel Pan_Title;
        private MiscCtrl.DataComboBox Cb_Title;
        private System.Windows.Forms.Panel Pan_SelectItemCtrl;
        private ObneTec.Components.SelectItemCtrl SelectItemCtrl;
        private System.Windows.Forms.Panel Pan_Type;
        private MiscCtrl.DataComboBox Cb_Type;
        private System.Windows.Forms.Panel Pan_Reference;
        private MiscCtrl.DataComboBox Cb_Reference;
        private System.Windows.Forms.Panel Pan_Debit;
        private MiscCtrl.DecimalTextBox Ed_Debit;
        private System.Windows.Forms.Panel Pan_Credit;
        private MiscCtrl.DecimalTextBox Ed_Credit;
        private System.Windows.Forms.Button Btn_Ok;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
