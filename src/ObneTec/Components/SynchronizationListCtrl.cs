using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataBaseLib;
using DataGrid = DataBaseLib.DataGrid;
using static DataBaseLib.DB;
using ControlState = Ctrls.Properties.ControlState;

namespace ObneTec.Components
{
    /// <summary>
    /// Liste du journal des synchronisations (table SYNCHROJOURNAL) avec suppression d'une ligne
    /// ou de tout l'historique.
    /// </summary>
    public partial class SynchronizationListCtrl : UserControl
    {
        [Description("Colonnes visibles")]
        private static string[] DefaultColumns = { "SynchroDate", "DeviceDesc", "BeginDate", "EndDate", "RowsCount" };

        private QueryDataSet Query_List = new QueryDataSet(); // Objet pour lire la table SYNCHROJOURNAL

        private ControlState _ControlDeleteState = new ControlState();
        private ControlState _ControlDeleteAllState = new ControlState();
        private Control _ControlDelete;
        private Control _ControlDeleteAll;
        private string _AdjustedColumnSize = "DeviceDesc";
        private string[] _VisibleColumns = DefaultColumns;
        private bool _EnableSortColumns = true;
        private bool _ShowContextMenuStrip = true;
        private int _RowHeaderHeight = 35;
        private int _RowsHeight = 45;
        private Font _RowHeaderFont = new Font("Arial", 9, FontStyle.Bold);
        private Font _RowsFont = new Font("Arial", 8, FontStyle.Regular);

        public SynchronizationListCtrl()
        {
            InitializeComponent();

            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.ResizeRedraw, true);
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
        }

        #region Propriétés

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlDeleteState { get { return _ControlDeleteState; } set { _ControlDeleteState = value; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlDeleteAllState { get { return _ControlDeleteAllState; } set { _ControlDeleteAllState = value; } }

        public Control ControlDelete
        {
            get { return _ControlDelete; }
            set { _ControlDelete = value; if (value != null) value.Click += new EventHandler(Menu_Delete_Click); }
        }

        public Control ControlDeleteAll
        {
            get { return _ControlDeleteAll; }
            set { _ControlDeleteAll = value; if (value != null) value.Click += new EventHandler(Menu_DeleteAll_Click); }
        }

        [Description("Id  ")]
        public int Id { get { return DataGrid.GetSelectedRowId(Grid_List); } set { DataGrid.MoveToIndex(Grid_List, value); } }

        [Description("Retourne le nombre de ligne")]
        [Browsable(false)]
        public int RowCount { get { return Grid_List.RowCount; } set { } }

        [Description("Colonne remplissante")]
        public string AdjustedColumnSize { get { return _AdjustedColumnSize; } set { _AdjustedColumnSize = value; } }

        [Description("Colonnes visibles (vide : colonnes par défaut)")]
        public string[] VisibleColumns { get { return _VisibleColumns; } set { _VisibleColumns = value; } }

        [Description("Active le tri par l'entête de colonne")]
        public bool EnableSortColumns { get { return _EnableSortColumns; } set { _EnableSortColumns = value; } }

        [Description("Menu")]
        public bool ShowContextMenuStrip
        {
            get { return _ShowContextMenuStrip; }
            set { _ShowContextMenuStrip = value; Grid_List.ContextMenuStrip = value ? ContextMenu : null; }
        }

        public int RowHeaderHeight { get { return GfxLib.Screen.Scale.Factor.ToInt(_RowHeaderHeight); } set { _RowHeaderHeight = value; } }
        public int RowsHeight { get { return GfxLib.Screen.Scale.Factor.ToInt(_RowsHeight); } set { _RowsHeight = value; } }
        public Font RowHeaderFont { get { return _RowHeaderFont; } set { _RowHeaderFont = value; } }
        public Font RowsFont { get { return _RowsFont; } set { _RowsFont = value; } }

        #endregion

        #region Liste

        private void CreateDataSet()
        {
            Query_List.Sql.Lines.Add("SELECT [SYNCHROJOURNAL].[Id], [SYNCHROJOURNAL].[SynchroDate], [SYNCHROJOURNAL].[DeviceDesc], [SYNCHROJOURNAL].[BeginDate], [SYNCHROJOURNAL].[EndDate], [SYNCHROJOURNAL].[RowsCount]");
            Query_List.Sql.Lines.Add("FROM [SYNCHROJOURNAL]");
            Query_List.Sql.Lines.Add("WHERE [SYNCHROJOURNAL].[Deleted]=0");
            Query_List.Sql.Lines.Add("ORDER BY [SYNCHROJOURNAL].[SynchroDate] DESC");
            Query_List.Open();

            Grid_List.DataSource = Query_List.DataSet.Tables[0];
            Grid_List.ColumnHeadersDefaultCellStyle.Font = RowHeaderFont;
            DataGrid.ColumnsFont(Grid_List, RowsFont, true);

            Grid_List.Columns["SynchroDate"].HeaderText = "Date de synchronisation";
            Grid_List.Columns["SynchroDate"].DefaultCellStyle.Format = "g";
            Grid_List.Columns["SynchroDate"].Width = GfxLib.Screen.Scale.Factor.ToInt(150);
            Grid_List.Columns["DeviceDesc"].HeaderText = "Appareil";
            Grid_List.Columns["DeviceDesc"].Width = GfxLib.Screen.Scale.Factor.ToInt(250);
            Grid_List.Columns["BeginDate"].HeaderText = "Début";
            Grid_List.Columns["BeginDate"].DefaultCellStyle.Format = "d";
            Grid_List.Columns["BeginDate"].Width = GfxLib.Screen.Scale.Factor.ToInt(100);
            Grid_List.Columns["EndDate"].HeaderText = "Fin";
            Grid_List.Columns["EndDate"].DefaultCellStyle.Format = "d";
            Grid_List.Columns["EndDate"].Width = GfxLib.Screen.Scale.Factor.ToInt(100);
            Grid_List.Columns["RowsCount"].HeaderText = "Opérations";
            Grid_List.Columns["RowsCount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid_List.Columns["RowsCount"].Width = GfxLib.Screen.Scale.Factor.ToInt(90);

            if (!EnableSortColumns)
                DataGrid.DisableColumnSort(Grid_List);

            DataGrid.VisibleColumns(Grid_List, VisibleColumns != null && VisibleColumns.Length > 0 ? VisibleColumns : DefaultColumns);

            Grid_List.ColumnHeadersHeight = RowHeaderHeight;
            Grid_List.RowTemplate.Height = RowsHeight;
        }

        /// <summary>
        /// Relit le journal et sélectionne la ligne _Id (la première si elle n'existe plus)
        /// </summary>
        public void RefreshList(int _Id)
        {
            if (!DesignMode && DB.Connection.DBIsOpen())
            {
                if (Query_List.Sql.Lines.Count == 0)
                    CreateDataSet();
                else
                    Query_List.Refresh();

                if (_Id != -1)
                    DataGrid.MoveToIndex(Grid_List, _Id);

                ControlsLayout();
                OnRefreshGrid(new EventArgs());
            }
            ControlsState();
        }

        private void ControlsState()
        {
            ControlDeleteState.Enabled = Grid_List.Enabled && Grid_List.SelectedRows.Count > 0;
            ControlDeleteAllState.Enabled = Grid_List.Enabled && Grid_List.Rows.Count > 0;

            Menu_Delete.Enabled = ControlDeleteState.Enabled;
            Menu_Delete.Visible = ControlDeleteState.Visible;
            Menu_DeleteAll.Enabled = ControlDeleteAllState.Enabled;
            Menu_DeleteAll.Visible = ControlDeleteAllState.Visible;

            if (ControlDelete != null)
            {
                ControlDelete.Enabled = ControlDeleteState.Enabled;
                ControlDelete.Visible = ControlDeleteState.Visible;
            }
            if (ControlDeleteAll != null)
            {
                ControlDeleteAll.Enabled = ControlDeleteAllState.Enabled;
                ControlDeleteAll.Visible = ControlDeleteAllState.Visible;
            }
        }

        private void ControlsLayout()
        {
            if (!DesignMode && DB.Connection.DBIsOpen() && Query_List.DataSet.Tables.Count > 0 && Query_List.DataSet.Tables[0].Columns.IndexOf(AdjustedColumnSize) != -1)
                DataGrid.NoScrollResizeColumn(Grid_List, AdjustedColumnSize);
        }

        #endregion

        #region Events

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ControlsLayout();
        }

        private void Menu_Delete_Click(object sender, EventArgs e)
        {
            int lId = Id;
            if (lId != -1 && MessageBox.Show("Souhaitez-vous supprimer cette synchronisation du journal ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Synchronization.Journal.deleteByTag(lId);
                RefreshList(-1);
            }
        }

        private void Menu_DeleteAll_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Souhaitez-vous supprimer tout l'historique des synchronisations ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Synchronization.Journal.deleteAllByTag();
                RefreshList(-1);
            }
        }

        private void Grid_List_SelectionChanged(object sender, EventArgs e)
        {
            OnSelectionChanged(e);
            ControlsState();
        }

        private void Grid_List_MouseDown(object sender, MouseEventArgs e)
        {
            DataGrid.SelectRightClick(Grid_List, e);
        }

        public event EventHandler SelectionChanged;
        protected virtual void OnSelectionChanged(EventArgs e)
        {
            if (SelectionChanged != null)
                SelectionChanged(this, e);
        }

        public event EventHandler RefreshGrid;
        protected virtual void OnRefreshGrid(EventArgs e)
        {
            if (RefreshGrid != null)
                RefreshGrid(this, e);
        }

        #endregion
    }
}
