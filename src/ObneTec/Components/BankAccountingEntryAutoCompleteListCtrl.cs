/*
 * Shows the non-deleted, non-empty titles of the AUTOCOMPLETE table for the current file in a
 * read-only grid, and deletes the selected entry on request. CreateDataSet builds and opens the
 * query once and binds the grid to it. RefreshList then replaces its WHERE line, reloads, restores
 * the scroll position and reselects a given id. Grid row and selection events raise this control's
 * own events and recompute four ControlState flags. Those flags enable any linked external
 * controls, and the context menu items when it opens. The shared ChangeEventEnabled flag is
 * cleared during RefreshList so that reloading raises none of these events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using static DataBaseLib.DB;
using static GfxLib.Screen.Scale;
using static CommonLib.WinForm;
using DataBaseLib;
using CustomGrid;
using AppLib;
using DataGrid = DataBaseLib.DataGrid;

namespace ObneTec.Components
{
	public partial class BankAccountingEntryAutoCompleteListCtrl : UserControl
	{
		[Description("Liaison avec le controle d'ajout")]
		private Control _ControlAdd = null;

		[Description("Liaison avec le controle de modification")]
		private Control _ControlEdit = null;

		[Description("Liaison avec le controle de suppression")]
		private Control _ControlDelete = null;

		[Description("Liaison avec le controle d'impression de la liste")]
		private Control _ControlPrintList = null;

		/// <summary>
		/// When false, the grid's selection, row-enter and row-leave handlers neither raise events
		/// nor recompute states. RefreshList sets it false for the reload and true again at its
		/// end.
		/// </summary>
		public bool ChangeEventEnabled = true;

		/// <summary>
		/// Holds the SQL and the data set the grid is bound to; empty Sql lines tell CreateDataSet
		/// that it has not yet run.
		/// </summary>
		private QueryDataSet Query_List = new QueryDataSet();

		/// <summary>
		/// Written by ControlsState and read both by ControlsState, for linked controls, and by
		/// ContextMenu_Opening, for menu items.
		/// </summary>
		private ControlState AddControlState = new ControlState(true, true);
		private ControlState EditControlState = new ControlState(true, true);
		private ControlState DeleteControlState = new ControlState(true, true);
		private ControlState ReportListControlState = new ControlState(true, true);

		[Description("Menu")]
		private bool _ShowContextMenuStrip = true;

		[Description("Editer la fiche par double click dans la grille")]
		private bool _DoubleClickEdit = true;

		[Description("Colonne remplissante")]
		private string _AdjustedColumnSize = "Title";

		[Description("Colonnes visibles")]
		private static string[] DefaultColumns = { "Title" };
		/// <summary>
		/// Starts as the same array instance as DefaultColumns; an empty array makes CreateDataSet
		/// and Grid_List_VisibleChanged fall back to DefaultColumns.
		/// </summary>
		private string[] _VisibleColumns = DefaultColumns;

		[Description("Taille de la ligne de l'entête")]
		private Int32 _RowHeaderHeight = 30;

		[Description("Taille des lignes de la liste")]
		private Int32 _RowsHeight = 30;

		/// <summary>
		/// The fonts and both heights are read only by CreateDataSet, which runs once, so they only
		/// affect the grid if set before the first list creation.
		/// </summary>
		[Description("Police du texte de la ligne de l'entête")]
		private Font _RowHeaderFont = new Font("Arial", 9, FontStyle.Bold);

		[Description("Police du texte des lignes de la liste")]
		private Font _RowsFont = new Font("Arial", 8, FontStyle.Regular);

		public BankAccountingEntryAutoCompleteListCtrl()
		{
			InitializeComponent();

			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.Selectable, true);
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.SetStyle(ControlStyles.UserPaint, true);

			TabStop = true;

			Factor.Controls.Set(this.Controls, this.components);
		}



		public bool ShowContextMenuStrip
		{
			get
			{
				return _ShowContextMenuStrip;
			}
			set
			{
				_ShowContextMenuStrip = value;
				if (_ShowContextMenuStrip)
				{
					Grid_List.ContextMenuStrip = ContextMenu;
				}
				else
				{
					Grid_List.ContextMenuStrip = null;
				}
			}
		}

		public bool DoubleClickEdit
		{
			get
			{
				return _DoubleClickEdit;
			}
			set
			{
				_DoubleClickEdit = value;
				// Removal works because delegates to the same instance method compare equal, so a
				// fresh EventHandler removes one earlier subscription.
				if (value)
				{
					Grid_List.DoubleClick += new EventHandler(Menu_Edit_Click);
				}
				else
				{
					Grid_List.DoubleClick -= new EventHandler(Menu_Edit_Click);
				}
			}
		}



		public Control ControlAdd
		{
			get
			{
				return _ControlAdd;
			}
			set
			{
				_ControlAdd = value;
				// The linked control's Click runs the same handler as the menu item, and
				// ControlsState keeps its Enabled in step with the selection.
				if (value != null)
				{
					ControlAdd.Click += new EventHandler(Menu_Add_Click);
				}
			}
		}

		public Control ControlEdit
		{
			get
			{
				return _ControlEdit;
			}
			set
			{
				_ControlEdit = value;
				if (value != null)
				{
					ControlEdit.Click += new EventHandler(Menu_Edit_Click);
				}
			}
		}

		public Control ControlDelete
		{
			get
			{
				return _ControlDelete;
			}
			set
			{
				_ControlDelete = value;
				if (value != null)
				{
					ControlDelete.Click += new EventHandler(Menu_Delete_Click);
				}
			}
		}

		public Control ControlPrintList
		{
			get
			{
				return _ControlPrintList;
			}
			set
			{
				_ControlPrintList = value;
				if (value != null)
				{
					ControlPrintList.Click += new EventHandler(Menu_Report_List_Click);
				}
			}
		}

		/// <summary>
		/// Reports the selected row's id through GetId.
		/// </summary>
		[Description("Id")]
		public Int32 Id
		{
			get
			{
				return GetId();
			}
			set
			{
			}
		}

		public string AdjustedColumnSize
		{
			get { return _AdjustedColumnSize; }
			set { _AdjustedColumnSize = value; }
		}

		public string[] VisibleColumns
		{
			get
			{
				return _VisibleColumns;
			}
			set
			{
				_VisibleColumns = value;
			}
		}

		public Int32 RowHeaderHeight
		{
			get
			{
				// Returns the stored value passed through Factor.ToInt, the same conversion
				// CreateDataSet applies to column widths; the setter stores the unconverted value.
				return Factor.ToInt(_RowHeaderHeight);
			}
			set
			{
				_RowHeaderHeight = value;
			}
		}

		public Int32 RowsHeight
		{
			get
			{
				return Factor.ToInt(_RowsHeight);
			}
			set
			{
				_RowsHeight = value;
			}
		}

		public Font RowHeaderFont
		{
			get
			{
				return _RowHeaderFont;
			}
			set
			{
				_RowHeaderFont = value;
			}
		}

		public Font RowsFont
		{
			get
			{
				return _RowsFont;
			}
			set
			{
				_RowsFont = value;
			}
		}

		[Description("Nombre de ligne")]
		public Int32 RowsCount
		{
			get
			{
				return GetRowsCount();
			}
			set
			{
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			// Keeps the fill column stretched to the new width.
			ControlsSize();
		}

		/// <summary>
		/// Add is always enabled; edit, delete and print need at least one row and a selected row.
		/// For example, after a refresh that returns no rows, Rows.Count is 0, so all three turn
		/// false.
		/// </summary>
		private void ControlsState()
		{
			AddControlState.Enabled = true;

			if (Grid_List.Rows.Count > 0 && Grid_List.SelectedRows.Count > 0)
			{
				EditControlState.Enabled = true;
			}
			else
			{
				EditControlState.Enabled = false;
			}

			DeleteControlState.Enabled = EditControlState.Enabled;
			ReportListControlState.Enabled = EditControlState.Enabled;


			// ajout
			if (ControlAdd != null)
			{
				ControlAdd.Enabled = AddControlState.Enabled;
			}

			// modif
			if (ControlEdit != null)
			{
				ControlEdit.Enabled = EditControlState.Enabled;
			}

			// supprimer
			if (ControlDelete != null)
			{
				ControlDelete.Enabled = DeleteControlState.Enabled;
			}

			// imprimer liste
			if (ControlPrintList != null)
			{
				ControlPrintList.Enabled = ReportListControlState.Enabled;
			}
		}

		/// <summary>
		/// The column lookup avoids resizing a name the loaded table lacks, for example an
		/// AdjustedColumnSize set to a column the query does not return.
		/// </summary>
		private void ControlsSize()
		{
			if (!DesignMode)
			{
				if (DataBaseLib.DB.Connection.DBIsOpen())
				{
					if (Query_List.DataSet.Tables.Count > 0)
					{
						if (Query_List.DataSet.Tables[0].Columns.IndexOf(AdjustedColumnSize) != -1)
						{
							DataGrid.NoScrollResizeColumn(Grid_List, AdjustedColumnSize);
						}
					}
				}
			}
		}

		private void Grid_List_SelectionChanged(object sender, EventArgs e)
		{
			if (ChangeEventEnabled)
			{
				OnSelectionChanged(new EventArgs());
				ControlsState();
			}
		}

		private void Grid_List_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void Grid_List_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
		}

		/// <summary>
		/// Leaving the old row raises BeforeSelectionChanged; entering the new one then raises
		/// AfterSelectionChanged.
		/// </summary>
		private void Grid_List_RowLeave(object sender, DataGridViewCellEventArgs e)
		{
			if (ChangeEventEnabled)
			{
				OnBeforeSelectionChanged(new EventArgs());
				ControlsState();
			}
		}

		private void Grid_List_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			if (ChangeEventEnabled)
			{
				OnAfterSelectionChanged(new EventArgs());
				ControlsState();
			}
		}

		private void Grid_List_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
		}

		/// <summary>
		/// CreateDataSet and RefreshList both hide and show the grid, so this reapplies column
		/// visibility and sizing on each reload once the query is active.
		/// </summary>
		private void Grid_List_VisibleChanged(object sender, EventArgs e)
		{
			if (!DesignMode)
			{
				if (DataBaseLib.DB.Connection.DBIsOpen())
				{
					if (Query_List.Active())
					{
						if (VisibleColumns.Length > 0)
						{
							DataGrid.VisibleColumns(Grid_List, VisibleColumns);
						}
						else
						{
							DataGrid.VisibleColumns(Grid_List, DefaultColumns);
						}

						ControlsSize();
					}
				}
			}
		}



		public void CreateDataSet()
		{
			// Runs only while the query has no SQL, so later calls do nothing.
			if (Query_List.Sql.Lines.Count == 0)
			{
				Grid_List.Visible = false;

				Query_List.Sql.Lines.Add("SELECT *");
				Query_List.Sql.Lines.Add("FROM [AUTOCOMPLETE]");
				// This placeholder filter only loads rows whose Id is -1, yet still gives the
				// table its columns, which the binding and column setup below need; RefreshList
				// later swaps in the real WHERE line.
				Query_List.Sql.Lines.Add("WHERE [AUTOCOMPLETE].[Id]=-1");
				Query_List.Sql.Lines.Add("ORDER BY [AUTOCOMPLETE].[Title]");
				Query_List.Open();

				Grid_List.DataSource = Query_List.DataSet.Tables[0];

				Grid_List.ColumnHeadersDefaultCellStyle.Font = RowHeaderFont;

				DataGrid.ColumnsFont(Grid_List, RowsFont, true);

				// The loaded table must have a Title column, since this indexer lookup is used
				// directly.
				Grid_List.Columns["Title"].HeaderText = "Titre des écritures";
				Grid_List.Columns["Title"].Width = 300;

				foreach (DataGridViewColumn col in Grid_List.Columns)
				{
					// Every column except Tag has its width converted through Factor.ToInt; Title
					// is converted from the 300 set just above.
					if (col.Name != "Tag")
					{
						col.Width = Factor.ToInt(col.Width);
					}
				}

				if (VisibleColumns.Length > 0)
				{
					DataGrid.VisibleColumns(Grid_List, VisibleColumns);
				}
				else
				{
					DataGrid.VisibleColumns(Grid_List, DefaultColumns);
				}

				Grid_List.ShowCellToolTips = false;
				Grid_List.ColumnHeadersHeight = RowHeaderHeight;
				Grid_List.RowTemplate.Height = RowsHeight;
				Grid_List.Visible = true;
			}
		}

		public void RefreshList(Int32 _Id)
		{
			// Events and input stay off for the whole reload so that rebinding raises no selection
			// events for intermediate rows.
			ChangeEventEnabled = false;
			Grid_List.Enabled = false;

			if (!DesignMode)
			{
				if (DataBaseLib.DB.Connection.DBIsOpen())
				{
					if (Query_List.DataSet.Tables.Count == 0)
					{
						CreateDataSet();
					}

					// Saved before the reload so the scroll position can be restored: an index of
					// 12 is restored only if at least 13 rows remain.
					Int32 Index = Grid_List.FirstDisplayedScrollingRowIndex;

					if (Query_List.DataSet.Tables.Count > 0)
					{
						Grid_List.Visible = false;

						// Filters on the current file id, which is appended to the SQL as a
						// number.
						String WHERE = "WHERE [AUTOCOMPLETE].[Deleted]=0 AND [AUTOCOMPLETE].[Title] != '' AND [AUTOCOMPLETE].[IdFile]=" + AppLib.AppData.Id_File.ToString();
						Query_List.ReplaceWhereLine(WHERE);

						Query_List.Refresh();

						Grid_List.Visible = true;

						if (Index >= 0 && Index < Grid_List.RowCount)
						{
							Grid_List.FirstDisplayedScrollingRowIndex = Index;
						}

						// Reselects the row whose id is _Id; RefreshList also gets -1 from
						// Menu_Delete_Click when no neighbour id could be read.
						DataGrid.MoveToIndex(Grid_List, _Id).ToString();
					}
				}
			}

			// Runs even without an open database, so linked controls still reflect what the grid
			// holds.
			ControlsState();
			ControlsSize();

			Grid_List.Enabled = true;
			ChangeEventEnabled = true;
		}

		public Int32 GetId()
		{
			return DataGrid.GetSelectedRowId(Grid_List);
		}

		public Int32 GetRowsCount()
		{
			return Grid_List.RowCount;
		}



		private void ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Menu items take the states last computed by ControlsState at the moment the menu
			// opens.
			Menu_Add.Enabled = AddControlState.Enabled;
			Menu_Edit.Enabled = EditControlState.Enabled;
			Menu_Delete.Enabled = DeleteControlState.Enabled;
			Menu_Report_List.Enabled = ReportListControlState.Enabled;
		}

		private void Menu_Add_Click(object sender, EventArgs e)
		{
		}

		private void Menu_Edit_Click(object sender, EventArgs e)
		{
		}

		private void Menu_Delete_Click(object sender, EventArgs e)
		{
			if (Grid_List.SelectedRows.Count > 0)
			{
				var ret = MessageBox.Show("Souhaitez-vous supprimer cette saisie semi-automatique ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (ret == DialogResult.Yes)
				{
					// The row above the selection is the one to reselect after deletion, and its
					// id is read now, before the refresh shifts the indices. Selected index 5
					// gives row 4; index 0 stays 0, which is the row being deleted.
					var previousIndex = Grid_List.SelectedRows[0].Index;
					if (previousIndex > 0)
					{
						previousIndex--;
					}

					Int32 newIndex = -1;
					if (previousIndex >= 0 && previousIndex < Grid_List.RowCount)
					{
						newIndex = DataGrid.GetRowId(Grid_List, previousIndex);
					}

					// The selected row's id is read before RefreshList rebinds the grid.
					BankOperation.AutoComplete.DeleteByTag(DataGrid.GetSelectedRowId(Grid_List));
					RefreshList(newIndex);
					// Raised only after the list has been reloaded, so handlers see the updated
					// rows.
					OnAfterDelete(new EventArgs());
				}
			}
		}

		private void Menu_Report_List_Click(object sender, EventArgs e)
		{
		}

		public event EventHandler SelectionChanged;
		/// <summary>
		/// Raised from the grid's SelectionChanged, only while ChangeEventEnabled is true.
		/// </summary>
		protected virtual void OnSelectionChanged(EventArgs e)
		{
			if (SelectionChanged != null)
			{
				SelectionChanged(this, e);
			}
		}

		public event EventHandler BeforeSelectionChanged;
		protected virtual void OnBeforeSelectionChanged(EventArgs e)
		{
			if (BeforeSelectionChanged != null)
			{
				BeforeSelectionChanged(this, e);
			}
		}

		public event EventHandler AfterSelectionChanged;
		protected virtual void OnAfterSelectionChanged(EventArgs e)
		{
			if (AfterSelectionChanged != null)
			{
				AfterSelectionChanged(this, e);
			}
		}

		public event EventHandler AfterDelete;
		protected virtual void OnAfterDelete(EventArgs e)
		{
			if (AfterDelete != null)
			{
				AfterDelete(this, e);
			}
		}
	}
}
