/*
 * Shows one of four bank lists in a read-only grid, with a tab strip above it that picks which
 * list is shown. CreateDataSet builds the single "LIST" table in DS_List once and binds it to the
 * grid. RefreshList then clears that table and calls the data-layer method that matches _ListType
 * to fill it. After that it updates the tab counters, raises RefreshGrid and stretches the filling
 * column. BankId and Date should be set before RefreshList, because every query and count is given
 * both. Choosing a tab sets ListType from the tab's Tag and reloads the list; a double-click opens
 * the edit dialog for the selected row.
 */
using DataBaseLib;
using DataGrid = DataBaseLib.DataGrid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static GfxLib.Screen.Scale;

namespace ObneTec.Components
{
    public partial class BankAccountGenericListCtrl : UserControl
    {
        /// <summary>
        /// Fallback list used whenever VisibleColumns is empty. It is also the initial value of
        /// _VisibleColumns, so both start as the same array instance.
        /// </summary>
        [Description("Colonnes visibles")]
        private static string[] DefaultColumns = { "Date", "Title", "Reference", "Type", "Amount" };

        /// <summary>
        /// Holds at most one table, "LIST", which CreateDataSet adds and the data-layer calls in
        /// RefreshList fill. TotalAmount reads Tables[0] directly.
        /// </summary>
        public System.Data.DataSet DS_List = new System.Data.DataSet("DS_List");

        [Description("Visibilité du sytème d'onglet du type")]
        private bool _TypeTabsVisible = false;
        public bool TypeTabsVisible
        {
            get { return _TypeTabsVisible; }
            // Also shows or hides the tab strip. RefreshList updates the tab counters only while
            // the strip is visible.
            set { _TypeTabsVisible = value; TabsCtrl_Type.Visible = value; }
        }
    
        #region Properties

        [Description("Type de liste")]
        private Types.BankEstimatedBalance _ListType = Types.BankEstimatedBalance.All; 
        public Types.BankEstimatedBalance ListType
        {
            get { return _ListType; }
            // Stores the type, then compares the selected tab's Tag with the enum's integer value.
            // If they differ, it selects the tab found by the enum member's name, so the tab Names
            // (ToCheck, CreditOrder, DebitOrder, Schedule) must match the enum names.
            set { _ListType = value; if (TabsCtrl_Type.Tabs[TabsCtrl_Type.TabsIndex].Tag != (int)value) TabsCtrl_Type.TabsIndex = TabsCtrl_Type.FindName(value.ToString()); }
        }

        [Description("Date")]
        private DateTime _Date = DateTime.Now; 
        public DateTime Date
        {
            get { return _Date; }
            set { _Date = value; }
        }

        [Description("Id du compte banque")]
        private Int32 _BankId = -1;
        public Int32 BankId
        {
            get { return _BankId; }
            set { _BankId = value; }
        }

        [Description("Colonne remplissante")]
        private String _AdjustedColumnSize = "OperationTitle";
        public String AdjustedColumnSize
        {
            get { return _AdjustedColumnSize; }
            set { _AdjustedColumnSize = value; }
        }

        private String[] _VisibleColumns = DefaultColumns;
        /// <summary>
        /// Must not be null, because CreateDataSet and Grid_List_VisibleChanged read Length. An
        /// empty array makes them fall back to DefaultColumns.
        /// </summary>
        public String[] VisibleColumns
        {
            get { return _VisibleColumns; }
            set { _VisibleColumns = value; }
        }

        [Description("Active le tri par l'entête de colonne")]
        private Boolean _EnableSortColumns = true;
        public Boolean EnableSortColumns
        {
            get { return _EnableSortColumns; }
            set { _EnableSortColumns = value; }
        }

        [Description("Id  ")]
        public Int32 Id
        {
            // Id of the selected row as returned by DataGrid.GetSelectedRowId. Menu_Edit_Click
            // treats -1 as nothing selected. The setter hands the value to SetId.
            get { return GetId(); }
            set { SetId(value); }
        }

        [Description("Retourne le nombre de ligne")]
        [Browsable(false)]
        public Int32 RowCount
        {
            // Row count of the grid; the setter ignores its value.
            get { return GetRowCount(); }
            set { }
        }
        
        [Description("Montant total")]
        [Browsable(false)]
        public Decimal TotalAmount
        {
            // Adds up the Amount column of the first table, and gives 0 when no table exists.
            // Example: rows of 12.50 and -2.50 give 10.00. A DBNull Amount makes Convert.ToDecimal
            // throw.
            get
            {
                Decimal Res;

                Res = 0.0M;
                if (DS_List.Tables.Count > 0)
                    for (Int32 I = 0; I < DS_List.Tables[0].Rows.Count; I++)
                        Res = Res + Convert.ToDecimal(DS_List.Tables[0].Rows[I]["Amount"]);

                return Res;
            }
            set { }
        }

        [Description("Taille de la ligne de l'entête")]
        private Int32 _RowHeaderHeight = 35;
        public Int32 RowHeaderHeight
        {
            // The setter stores the raw value and the getter returns it passed through
            // Factor.ToInt. CreateDataSet applies the result to the column header height.
            get { return Factor.ToInt(_RowHeaderHeight); }
            set { _RowHeaderHeight = value; }
        }

        [Description("Taille des lignes de la liste")]
        private Int32 _RowsHeight = 45;
        public Int32 RowsHeight
        {
            // Same pattern as RowHeaderHeight; CreateDataSet copies the converted value to
            // RowTemplate.Height.
            get { return Factor.ToInt(_RowsHeight); }
            set { _RowsHeight = value; }
        }

        [Description("Police du texte de la ligne de l'entête")]
        private Font _RowHeaderFont = new Font("Arial", 9, FontStyle.Bold);
        /// <summary>
        /// Read only when CreateDataSet builds the grid, so a later change does not restyle the
        /// existing headers.
        /// </summary>
        public Font RowHeaderFont
        {
            get { return _RowHeaderFont; }
            set { _RowHeaderFont = value; }
        }

        [Description("Police du texte des lignes de la liste")]
        private Font _RowsFont = new Font("Arial", 8, FontStyle.Regular);
        /// <summary>
        /// Applied to the columns through DataGrid.ColumnsFont once, inside CreateDataSet.
        /// </summary>
        public Font RowsFont
        {
            get { return _RowsFont; }
            set { _RowsFont = value; }
        }
        #endregion

        #region New & creation
        public BankAccountGenericListCtrl()
        {
            // Must run first, so that the child controls and the components container exist before
            // the styles are set and Factor.Controls.Set receives them.
            InitializeComponent();
            
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            TabStop = true;
            Factor.Controls.Set(Controls, components);
        }
        #endregion

        #region Events
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Each resize recomputes the width of the filling column.
            ControlsLayout();
        }

        private void ControlsState()
        {
            if (Grid_List.Enabled)
            {
            }
        }

        private void ControlsLayout()
        {
            // Skipped in the designer and while the database connection is closed. Otherwise it
            // resizes only when the table exists and contains AdjustedColumnSize.
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
                // Colonne remplissante
                if ((DS_List.Tables.Count > 0) && (DS_List.Tables[0].Columns.IndexOf(AdjustedColumnSize) != -1))
                    DataGrid.NoScrollResizeColumn(Grid_List, AdjustedColumnSize);
        }
        
        private void BankAccountGenericListCtrl_EnabledChanged(object sender, EventArgs e)
        {
            ControlsState();
        }

        private void Grid_List_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

        }

        private void Grid_List_VisibleChanged(object sender, EventArgs e)
        {
            // RefreshList and CreateDataSet hide and then reshow the grid, which can raise this
            // handler, so the visible-column list and the filling column get reapplied on reloads.
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                // Liste des colonnes visibles
                if (VisibleColumns.Length > 0)
                    DataGrid.VisibleColumns(Grid_List, VisibleColumns);
                else
                    DataGrid.VisibleColumns(Grid_List, DefaultColumns);

                ControlsLayout();
            }
        }

        public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
        /// <summary>
        /// Carries the selected row's Id to subscribers.
        /// </summary>
        public event SelectionChangedEventHandler SelectionChanged;

        protected virtual void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            if (SelectionChanged != null)
                SelectionChanged(this, e);
        }

        /// <summary>
        /// Immutable payload holding the Id that was current when the selection changed.
        /// </summary>
        public class SelectionChangedEventArgs : EventArgs
        {
            private Int32 _Id;

            public SelectionChangedEventArgs(Int32 Id)
            {
                _Id = Id;
            }
            public Int32 Id
            {
                get { return _Id; }
            }
        }

        private void Grid_List_SelectionChanged(object sender, EventArgs e)
        {
            // The Id is read through GetId at the moment the event fires, so it reflects the
            // grid's current selection.
            OnSelectionChanged(new SelectionChangedEventArgs(GetId()));
            ControlsState();
        }

        private void Grid_List_MouseDoubleClick(object sender, MouseEventArgs e)
        {
           // Reuses the edit handler, so a double-click opens the same dialog that the Edit menu
           // item does.
           Menu_Edit_Click(sender, e);
        }

        private void Grid_List_MouseDown(object sender, MouseEventArgs e)
        {
            // Every mouse-down, whatever the button, is passed with its event args to
            // DataGrid.SelectRightClick.
            DataGrid.SelectRightClick(Grid_List, e);
        }
        
        private void Grid_List_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void Grid_List_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }
        #endregion

        #region Refresh
        /// <summary>
        /// Does nothing once DS_List has a table, so repeated calls are harmless. The grid stays
        /// hidden while its columns are built. The Id and Item columns are absent from
        /// DefaultColumns, so they stay hidden unless VisibleColumns lists them.
        /// </summary>
        public void CreateDataSet()
        {
           if (DS_List.Tables.Count <= 0)
           {
              Grid_List.Visible = false;

              DS_List.Tables.Add(new System.Data.DataTable("LIST"));
              DS_List.Tables["LIST"].Columns.Add(new System.Data.DataColumn("Id", System.Type.GetType("System.Int32")));
              DS_List.Tables["LIST"].Columns.Add(new System.Data.DataColumn("Date", System.Type.GetType("System.DateTime")));
              DS_List.Tables["LIST"].Columns.Add(new System.Data.DataColumn("Title", System.Type.GetType("System.String")));
              DS_List.Tables["LIST"].Columns.Add(new System.Data.DataColumn("Reference", System.Type.GetType("System.String")));
              DS_List.Tables["LIST"].Columns.Add(new System.Data.DataColumn("Type", System.Type.GetType("System.String")));
              DS_List.Tables["LIST"].Columns.Add(new System.Data.DataColumn("Amount", System.Type.GetType("System.Decimal")));
              DS_List.Tables["LIST"].Columns.Add(new System.Data.DataColumn("Item", System.Type.GetType("System.String")));

              // Binding must come before the column setup below, because Grid_List.Columns is
              // generated from the table's columns; indexing Columns["Date"] earlier would fail.
              Grid_List.DataSource = DS_List.Tables["LIST"];
              Grid_List.ColumnHeadersDefaultCellStyle.Font = RowHeaderFont;
              DataGrid.ColumnsFont(Grid_List, RowsFont, true);
               
              // Date
              Grid_List.Columns["Date"].HeaderText = "Date";
              // "d" is the short date pattern of the current culture.
              Grid_List.Columns["Date"].DefaultCellStyle.Format = "d";
              Grid_List.Columns["Date"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
              Grid_List.Columns["Date"].Width = 90;
              Grid_List.Columns["Date"].ReadOnly = true;

              // Title
              Grid_List.Columns["Title"].HeaderText = "Titre";
              Grid_List.Columns["Title"].Width = 250;
              Grid_List.Columns["Title"].ReadOnly = true;

              // Reference
              Grid_List.Columns["Reference"].HeaderText = "Référence";
              Grid_List.Columns["Reference"].Width = 200;
              Grid_List.Columns["Reference"].ReadOnly = true;

              // Type
              Grid_List.Columns["Type"].HeaderText = "Type";
              Grid_List.Columns["Type"].Width = 150;
              Grid_List.Columns["Type"].ReadOnly = true;

              // Montant
              Grid_List.Columns["Amount"].HeaderText = "Montant";
              // The currency format string comes from CommonLib, so amounts follow its culture
              // settings.
              Grid_List.Columns["Amount"].DefaultCellStyle.Format = CommonLib.Culture.Format.CurrencyString();
              Grid_List.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
              Grid_List.Columns["Amount"].Width = 100;

              // The widths set above are converted through Factor.ToInt here. A column named "Tag"
              // keeps its width unchanged.
              foreach (DataGridViewColumn Column in Grid_List.Columns)
                if (Column.Name != "Tag")
                  Column.Width = Factor.ToInt(Column.Width);

              if (EnableSortColumns)
                Grid_List.Sort(Grid_List.Columns["Date"], ListSortDirection.Ascending);
              else
                DataGrid.DisableColumnSort(Grid_List, false);

              // Liste des colonnes visibles
              if (VisibleColumns.Length > 0)
                DataGrid.VisibleColumns(Grid_List, VisibleColumns);
              else
                DataGrid.VisibleColumns(Grid_List, DefaultColumns);

              Grid_List.ShowCellToolTips = false;
              // These use the converted getters, not the raw fields.
              Grid_List.ColumnHeadersHeight = RowHeaderHeight;
              Grid_List.RowTemplate.Height = RowsHeight;

              Grid_List.Visible = true;
           }
        }
        #endregion

        #region Refresh
        /// <summary>
        /// When the database is open, it either creates the table or clears its rows, then fills it
        /// according to _ListType while the grid is hidden. The counters, the RefreshGrid event and
        /// the layout steps run even when the connection is closed.
        /// </summary>
        public void RefreshList(Int32 AId)
        {
            if (DataBaseLib.DB.Connection.DBIsOpen()) 
            {
                Grid_List.Visible = false;
                if (DS_List.Tables.Count <= 0)
                  CreateDataSet(); 
                else
                  DS_List.Tables[0].Clear();

                // Each branch passes DS_List so that the data layer writes its rows into the bound
                // table. Credit and debit orders share one call and differ only by the
                // BankOrder.Type argument.
                switch (_ListType)
                {
                   case Types.BankEstimatedBalance.ToCheck:
                     BankOperation.ToCheckResultList(BankId, Date, DS_List);
                     break;
                   case Types.BankEstimatedBalance.CreditOrder:
                     BankOrder.AutomaticTasks(Date, BankId, BankOrder.Type.Credit, DS_List);
                     break;
                   case Types.BankEstimatedBalance.DebitOrder:
                     BankOrder.AutomaticTasks(Date, BankId, BankOrder.Type.Debit, DS_List);
                     break;
                   case Types.BankEstimatedBalance.Schedule:
                     BankSchedule.AutomaticTasks(Date, BankId, false, DS_List);
                     break;
                }

                Grid_List.Visible = true;
            }

            // Rafraichissement des compteurs des onglets de type
            if (TabsCtrl_Type.Visible)
              RefreshTypeTabsCount();
               
            // Raised after the counters are updated but before the filling column is resized.
            OnRefreshGrid(new EventArgs());
            ControlsState();
            ControlsLayout();
        }

        public delegate void RefreshGridHandler(object sender, EventArgs e);
        public event RefreshGridHandler RefreshGrid;

        protected virtual void OnRefreshGrid(EventArgs e)
        {
            if (RefreshGrid != null)
                RefreshGrid(this, e);
        }

        public Int32 GetRowCount()
        {
            return Grid_List.RowCount;
        }

        public Int32 GetId()
        {
            return DataGrid.GetSelectedRowId(Grid_List);
        }

        /// <summary>
        /// The value is passed unchanged to DataGrid.MoveToIndex.
        /// </summary>
        public void SetId(Int32 _Id)
        {
            DataGrid.MoveToIndex(Grid_List, _Id);
        }

        public Int32 GetCount()
        {
            return Grid_List.Rows.Count;
        }

        public Decimal GetTotal()
        {
            return 0;
        }
        #endregion

        #region Context menu events
        private void ContextMenu_Opening(object sender, CancelEventArgs e)
        {
        }

        private void Menu_Add_Click(object sender, EventArgs e)
        {
        }

        private void Menu_Edit_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is selected (-1). Otherwise the dialog matching ListType
            // opens for that Id, and the list reloads only when the dialog returns true. Example:
            // on the DebitOrder tab, editing Id 7 calls EnterBankOrder.Show(Debit, 7).
            if (Id != -1)  
                switch (ListType)
                {
                    case Types.BankEstimatedBalance.ToCheck:
                    { 
                      if (Dialog.EnterBankOperation.Show(Id))
                        RefreshList(Id);
                      break;
                    }
                    case Types.BankEstimatedBalance.CreditOrder:
                    {
                      if (Dialog.EnterBankOrder.Show(BankOrder.Type.Credit, Id))
                        RefreshList(Id);
                      break;
                    }
                    case Types.BankEstimatedBalance.DebitOrder:
                    {
                      if (Dialog.EnterBankOrder.Show(BankOrder.Type.Debit, Id))
                        RefreshList(Id);
                      break;
                    }
                    case Types.BankEstimatedBalance.Schedule:
                    {
                      if (Dialog.EnterBankSchedule.Show(Id))
                        RefreshList(Id);
                      break;
                    }
                }
        }

        private void Menu_Delete_Click(object sender, EventArgs e)
        {
        }

        private void Menu_Print_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Replaces each tab's TabText2, which the designer sets to "000", with the string form of
        /// the matching count call. Tabs are found by Name, so renaming a tab in the designer
        /// breaks this lookup. Refresh repaints the strip afterwards.
        /// </summary>
        public void RefreshTypeTabsCount()
        {
            TabsCtrl_Type.Tabs[TabsCtrl_Type.FindName("ToCheck")].TabText2 = BankOperation.ToCheckCount(BankId, Date).ToString();
            TabsCtrl_Type.Tabs[TabsCtrl_Type.FindName("CreditOrder")].TabText2 = BankOrder.AutomaticTasks(Date, BankId, BankOrder.Type.Credit).ToString();
            TabsCtrl_Type.Tabs[TabsCtrl_Type.FindName("DebitOrder")].TabText2 = BankOrder.AutomaticTasks(Date, BankId, BankOrder.Type.Debit).ToString();
            TabsCtrl_Type.Tabs[TabsCtrl_Type.FindName("Schedule")].TabText2 = BankSchedule.AutomaticTasks(Date, BankId, false).ToString();
            TabsCtrl_Type.Refresh();
        }

        /// <summary>
        /// Raised after a tab change has already reloaded the list.
        /// </summary>
        public event EventHandler TypeChanged;

        protected virtual void OnTypeChanged(EventArgs e)
        {
            if (TypeChanged != null)
                TypeChanged(this, e);
        }

        private void TabsCtrl_Type_TabChanged(object sender, SmartTabsControls.TabsCtrl.TabEventArgs e)
        {
          // The designer gives the tabs Tags 2 to 5, which are cast straight to
          // Types.BankEstimatedBalance, so these Tags must match the enum values. Because the
          // ListType setter checks the Tag again, it does not reselect the tab. The reload and
          // TypeChanged still run when no tab is selected.
          if ((TabsCtrl_Type.TabsIndex != -1) && (TabsCtrl_Type.Tabs[TabsCtrl_Type.TabsIndex].Tag != (int)ListType))
            ListType = (Types.BankEstimatedBalance)TabsCtrl_Type.Tabs[TabsCtrl_Type.TabsIndex].Tag;

            RefreshList(-1);
            OnTypeChanged(new EventArgs());
        }
        #endregion
    }
}
