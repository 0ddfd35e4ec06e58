/*
 * Shows bank schedule entries in a grid and routes add, edit, delete, execute and list-report
 * actions both from its own context menu and from external controls bound through properties.
 * RefreshList is the entry point: on first use it builds and binds the dataset through
 * CreateDataSet, then rewrites the query's WHERE line, reloads, reselects a row by id and
 * recomputes command states. The ControlState objects are the shared state: ControlsState writes
 * their Enabled flags from the current selection, and ContextMenu_Opening and the bound external
 * controls read them. Grid selection changes raise SelectionChanged and recompute states. Resizes
 * and grid visibility changes reapply the visible columns and the column named by
 * AdjustedColumnSize.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AppLib;
using CommonLib;
using CustomGrid;
using DataBaseLib;
using GfxLib;
using static ObneTec.Dialog;
using static ObneTec.Properties;
using static ObneTec.Sql;
using static ObneTec.Sql.Expression;
using MiscCtrl;
using DataGrid = DataBaseLib.DataGrid;

namespace ObneTec.Components
{
	using static Ctrls.Properties;

	public class BankScheduleListCtrl: UserControl
	{
		#region Constructeur et Events

		/// <summary>
		/// InitializeComponent has to run first, because the scale call at the end works on the
		/// Controls and components collections that it fills.
		/// </summary>
		public BankScheduleListCtrl()
		{
			// Cet appel est requis par le concepteur.
			this.InitializeComponent();

			//Activer le double-buffering pour réduire les scintillements
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.Selectable, true);
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.SetStyle(ControlStyles.UserPaint, true);

			// Together with the Selectable style, this lets the control take keyboard focus
			// through the tab order.
			this.TabStop = true;

			GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, this.components);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);

			// This runs on every resize, but ControlsLayout does nothing until the dataset has a
			// table.
			ControlsLayout();
		}

		#endregion

		#region Propriétés

		/// <summary>
		/// ControlsState overwrites only the Enabled flag of these six state objects. Their Visible
		/// flags stay as the host sets them and are copied as they are to the menu items and bound
		/// controls.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Etat du controle d'ajout")]
		private ControlState _ControlAddState = new ControlState();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ControlState ControlAddState
		{
			get { return _ControlAddState; }
			set { _ControlAddState = value; }
		}

		[Description("Etat du controle de modification")]
		private ControlState _ControlEditState = new ControlState();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ControlState ControlEditState
		{
			get { return _ControlEditState; }
			set { _ControlEditState = value; }
		}

		[Description("Etat du controle de suppression")]
		private ControlState _ControlDeleteState = new ControlState();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ControlState ControlDeleteState
		{
			get { return _ControlDeleteState; }
			set { _ControlDeleteState = value; }
		}

		[Description("Etat du controle d'exécution")]
		private ControlState _ControlExecuteState = new ControlState();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ControlState ControlExecuteState
		{
			get { return _ControlExecuteState; }
			set { _ControlExecuteState = value; }
		}

		[Description("Etat du controle d'impression de la fiche")]
		private ControlState _ControlReportFichState = new ControlState();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ControlState ControlReportFichState
		{
			get { return _ControlReportFichState; }
			set { _ControlReportFichState = value; }
		}

		[Description("Etat du controle d'impression de la liste")]
		private ControlState _ControlReportListState = new ControlState();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ControlState ControlReportListState
		{
			get { return _ControlReportListState; }
			set { _ControlReportListState = value; }
		}

		[Description("Liaison avec le controle d'ajout")]
		private Control _ControlAdd;
		/// <summary>
		/// Assigning a non-null control hooks its Click to the same handler as the matching context
		/// menu item. From then on, ControlsState drives its Enabled and Visible.
		/// </summary>
		public Control ControlAdd
		{
			get { return _ControlAdd; }
			set
			{
				_ControlAdd = value;
				if (value != null)
				{
					this.ControlAdd.Click += new EventHandler(this.Menu_Add_Click);
				}
			}
		}

		[Description("Liaison avec le controle de modification")]
		private Control _ControlEdit = null;
		public Control ControlEdit
		{
			get { return _ControlEdit; }
			set
			{
				_ControlEdit = value;
				if (value != null)
				{
					this.ControlEdit.Click += new EventHandler(this.Menu_Edit_Click);
				}
			}
		}

		[Description("Liaison avec le controle de suppression")]
		private Control _ControlDelete = null;
		public Control ControlDelete
		{
			get { return _ControlDelete; }
			set
			{
				_ControlDelete = value;
				if (value != null)
				{
					this.ControlDelete.Click += new EventHandler(this.Menu_Delete_Click);
				}
			}
		}

		[Description("Liaison avec le controle d'exécution")]
		private Control _ControlExecute = null;
		public Control ControlExecute
		{
			get { return _ControlExecute; }
			set
			{
				_ControlExecute = value;
				if (value != null)
				{
					this.ControlExecute.Click += new EventHandler(this.Menu_Execute_Click);
				}
			}
		}

		/// <summary>
		/// This is typed as ToolStripMenuItem rather than Control because menu items do not derive
		/// from Control and could not be bound through the Control-typed properties above.
		/// </summary>
		[Description("Liaison avec le controle d'impression de la liste")]
		private ToolStripMenuItem _ControlPrintList;
		public ToolStripMenuItem ControlPrintList
		{
			get { return _ControlPrintList; }
			set
			{
				_ControlPrintList = value;
				if (value != null)
				{
					this.ControlPrintList.Click += new EventHandler(this.Menu_Report_List_Click);
				}
			}
		}

		[Description("Liaison avec le controle d'impression de la fiche")]
		private ToolStripMenuItem _ControlPrintFich;
		public ToolStripMenuItem ControlPrintFich
		{
			get { return _ControlPrintFich; }
			set
			{
				_ControlPrintFich = value;
				if (value != null)
				{
					this.ControlPrintFich.Click += new EventHandler(this.Menu_Report_Fich_Click);
				}
			}
		}

		[Description("Visibilité de la légende")]
		private bool _LegendVisible = true;
		public bool LegendVisible
		{
			get
			{
				return this._LegendVisible;
			}
			set
			{
				this._LegendVisible = value;
				this.Pan_Legend.Visible = value;
			}
		}

		[Description("Couleur légende actif")]
		private Color _ActiveColor = Color.YellowGreen;
		/// <summary>
		/// Each colour setter also recolours the left border of the matching legend label. The
		/// getters are read on every Tag cell paint, so a new colour shows as cells repaint.
		/// </summary>
		public Color ActiveColor
		{
			get => _ActiveColor;
			set
			{
				_ActiveColor = value;
				this.Lab_LegendActive.Borders.LeftColor = value;
			}
		}

		[Description("Couleur légende inactif")]
		private Color _UnactiveColor = Color.Gainsboro;
		public Color InactiveColor
		{
			get => _UnactiveColor;
			set
			{
				_UnactiveColor = value;
				this.Lab_LegendUnactive.Borders.LeftColor = value;
			}
		}

		[Description("Couleur légende alarme")]
		private Color _AlarmColor = Color.OrangeRed;
		public Color AlarmColor
		{
			get => _AlarmColor;
			set
			{
				_AlarmColor = value;
				this.Lab_LegendAlarm.Borders.LeftColor = value;
			}
		}

		[Description("Affiche uniquement les échéances actives")]
		private bool _ActiveOnly = true;
		/// <summary>
		/// This is read only inside RefreshList, so a change takes effect at the next refresh.
		/// </summary>
		public bool ActiveOnly
		{
			get => _ActiveOnly;
			set => _ActiveOnly = value;
		}

		[Description("Menu")]
		private bool _ShowContextMenuStrip = true;
		public bool ShowContextMenuStrip
		{
			get
			{
				return this._ShowContextMenuStrip;
			}
			set
			{
				this._ShowContextMenuStrip = value;
				// The menu stays in the components container when it is detached, so it is still
				// disposed with the control.
				if (this._ShowContextMenuStrip)
					this.Grid_List.ContextMenuStrip = this.ContextMenu;
				else
					this.Grid_List.ContextMenuStrip = null;
			}
		}

		[Description("Editer la fiche par double click dans la grille")]
		private bool _DoubleClickEdit = true;
		public bool DoubleClickEdit
		{
			get
			{
				return this._DoubleClickEdit;
			}
			set
			{
				this._DoubleClickEdit = value;
				// Removing with a new delegate works because delegates compare equal on target and
				// method. Menu_Edit_Click still checks ControlEditState itself.
				if (value)
					this.Grid_List.DoubleClick += new EventHandler(this.Menu_Edit_Click);
				else
					this.Grid_List.DoubleClick -= new EventHandler(this.Menu_Edit_Click);
			}
		}

		#endregion
		
		#region Déclarations
		/// <summary>
		/// Holds both the SQL lines and the loaded DataSet. A DataSet with zero tables tells
		/// RefreshList and ControlsLayout that CreateDataSet has not loaded anything yet.
		/// </summary>
		private DB.QueryDataSet Query_List = new DB.QueryDataSet();

		private IContainer components;
		private ModDataGridView Grid_List;
		private ContextMenuStrip ContextMenu;
		private ToolStripMenuItem Menu_Add;
		private ToolStripMenuItem Menu_Edit;
		private ToolStripMenuItem Menu_Delete;
		private ToolStripSeparator Menu_Sep_Payment;
		internal ContextMenuStrip ContextMenu_Report;
		private ToolStripMenuItem Menu_Report_Fich;
		private ToolStripMenuItem Menu_Report_List;
		private ToolStripMenuItem Menu_Report;
		private Panel Pan_Legend;
		private LabelPlus Lab_LegendActive;
		private LabelPlus Lab_LegendUnactive;
		private LabelPlus Lab_LegendAlarm;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem Menu_Execute;
		#endregion

		#region Methodes publiques

		public event EventHandler SelectionChanged;
		protected virtual void OnSelectionChanged(EventArgs e)
		{
			SelectionChanged?.Invoke(this, e);
		}

		public event EventHandler RefreshGrid;
		protected virtual void OnRefreshGrid(EventArgs e)
		{
			RefreshGrid?.Invoke(this, e);
		}

		public event EventHandler TypeChanged;
		protected virtual void OnTypeChanged(EventArgs e)
		{
			TypeChanged?.Invoke(this, e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Méthodes provisoires

		/// <summary>
		/// Used whenever VisibleColumns has length zero. Tag is the column that CreateDataSet adds
		/// to the table itself; the query does not return it.
		/// </summary>
		[Description("Colonnes visibles"),]
		private static string[] DefaultColumns = new[] { "Tag",
														"OperationDate",
														"OperationTitle",
														"BankAccountDesc",
														"ItemDesc",
														"OperationType",
														"OperationAmount" };

		[Description("Colonne remplissante")]
		private string _AdjustedColumnSize = string.Empty;
		/// <summary>
		/// ControlsLayout acts only when the loaded table has a column with this exact name. Any
		/// other value leaves column sizing untouched.
		/// </summary>
		public string AdjustedColumnSize
		{
			get
			{
				return this._AdjustedColumnSize;
			}
			set
			{
				this._AdjustedColumnSize = value;
			}
		}
		private string[] _VisibleColumns = DefaultColumns;
		public string[] VisibleColumns
		{
			get
			{
				return this._VisibleColumns;
			}
			set
			{
				this._VisibleColumns = value;
			}
		}
		[Description("Police de la ligne de titre")]
		private Font _HeaderGridFont = new Font("Arial", 9, FontStyle.Bold);
		public Font HeaderGridFont
		{
			get { return _HeaderGridFont; }
			set { _HeaderGridFont = value; }
		}

		
		[Description("Active le tri par l'entête de colonne")]
		private bool _EnableSortColumns = true;
		public bool EnableSortColumns
		{
			get
			{
				return this._EnableSortColumns;
			}
			set
			{
				this._EnableSortColumns = value;
			}
		}

		/// <summary>
		/// Computed from the grid on each read; the setter discards what is assigned.
		/// </summary>
		[Description("Retourne le nombre de ligne")]
		[Browsable(false)]
		public int RowCount
		{
			get
			{
				return GetRowCount();
			}
			set
			{
			}
		}

		/// <summary>
		/// The field is stored unscaled and the getter scales it on each read, so reading back does
		/// not always give the value that was set. For example, with a factor of 1.5, 35 reads as
		/// about 52 after ToInt rounds.
		/// </summary>
		[Description("Taille de la ligne de l'entête")]
		private int _RowHeaderHeight = 35;
		public int RowHeaderHeight
		{
			get { return GfxLib.Screen.Scale.Factor.ToInt(_RowHeaderHeight); }
			set { _RowHeaderHeight = value; }
		}

		[Description("Taille des lignes de la liste")]
		private int _RowsHeight = 45;
		public int RowsHeight
		{
			get { return GfxLib.Screen.Scale.Factor.ToInt(_RowsHeight); }
			set { _RowsHeight = value; }
		}

		[Description("Police du texte de la ligne de l'entête")]
		private Font _RowHeaderFont = new Font("Arial", 9, FontStyle.Bold);
		public Font RowHeaderFont
		{
			get { return _RowHeaderFont; }
			set { _RowHeaderFont = value; }
		}

		[Description("Police du texte des lignes de la liste")]
		private Font _RowsFont = new Font("Arial", 8, FontStyle.Regular);
		public Font RowsFont
		{
			get { return _RowsFont; }
			set { _RowsFont = value; }
		}
		#endregion

		#region Methodes privées

		/// <summary>
		/// Add is always enabled. Edit requires a selected row, and Delete and both reports copy
		/// Edit. Execute additionally requires IsCompleted to be false. Example: a selected row
		/// with EntryCompleted true enables Edit, Delete and the reports but disables Execute; an
		/// empty grid disables everything except Add.
		/// </summary>
		private void ControlsState()
		{
			ControlAddState.Enabled = true;

			if ((Grid_List.Rows.Count > 0) && (Grid_List.SelectedRows.Count > 0))
			{
				ControlEditState.Enabled = true;

				if (IsCompleted())
				{
					ControlExecuteState.Enabled = false;
				}
				else
				{
					ControlExecuteState.Enabled = true;
				}
			}
			else
			{
				ControlEditState.Enabled = false;
				ControlExecuteState.Enabled = false;
			}

			// These copy Edit's flag only after the branch above has set it, so this step must
			// stay below the branch.
			ControlDeleteState.Enabled = ControlEditState.Enabled;
			ControlReportFichState.Enabled = ControlEditState.Enabled;
			ControlReportListState.Enabled = ControlEditState.Enabled;

			if (ControlAdd != null)
			{
				ControlAdd.Enabled = ControlAddState.Enabled;
				ControlAdd.Visible = ControlAddState.Visible;
			}

			if (ControlEdit != null)
			{
				this.ControlEdit.Enabled = ControlEditState.Enabled;
				this.ControlEdit.Visible = ControlEditState.Visible;
			}

			if (ControlDelete != null)
			{
				this.ControlDelete.Enabled = ControlDeleteState.Enabled;
				this.ControlDelete.Visible = ControlDeleteState.Visible;
			}

			if (ControlExecute != null)
			{
				this.ControlExecute.Enabled = ControlExecuteState.Enabled;
				this.ControlExecute.Visible = ControlExecuteState.Visible;
			}

			if (ControlPrintList != null)
			{
				this.ControlPrintList.Enabled = ControlReportListState.Enabled;
				this.ControlPrintList.Visible = ControlReportListState.Visible;
			}

			if (ControlPrintFich != null)
			{
				this.ControlPrintFich.Enabled = ControlReportFichState.Enabled;
				this.ControlPrintFich.Visible = ControlReportFichState.Visible;
			}
		}

		private void ControlsLayout()
		{
			// Before CreateDataSet runs there is no table to index, and DesignMode keeps database
			// calls out of the designer.
			if (!DesignMode && DB.Connection.DBIsOpen() && Query_List.DataSet.Tables.Count > 0)
			{
				if (Query_List.DataSet.Tables[0].Columns.IndexOf(AdjustedColumnSize) != -1)
				{
					DataGrid.NoScrollResizeColumn(Grid_List, AdjustedColumnSize);
				}
			}
		}

		private void Grid_List_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			// A negative RowIndex is the header row, which keeps the grid's own painting.
			if (DesignMode || !DB.Connection.DBIsOpen() || !Grid_List.Visible || e.RowIndex < 0)
				return;

			// Only the Tag column is owner-drawn. The EntryCompleted and Alarm cells must exist in
			// the grid's data source, because the cell indexer throws on a missing name.
			if (Grid_List.Columns["Tag"].Index == e.ColumnIndex)
			{
				e.Handled = false;
				Color lColor = Color.FromArgb(230, 230, 230);
				DateTime d0 = DateTime.Now;
				DateTime d1 = DateTime.Now;
				if (Grid_List.Rows[e.RowIndex].Cells["OperationDate"].Value != DBNull.Value)
					d1 = Convert.ToDateTime(Grid_List.Rows[e.RowIndex].Cells["OperationDate"].Value);

				bool lCompleted = false;
				if (Grid_List.Rows[e.RowIndex].Cells["EntryCompleted"].Value != DBNull.Value)
					lCompleted = Convert.ToBoolean(Grid_List.Rows[e.RowIndex].Cells["EntryCompleted"].Value);

				bool lAlarm = false;
				if (Grid_List.Rows[e.RowIndex].Cells["Alarm"].Value != DBNull.Value)
					lAlarm = Convert.ToBoolean(Grid_List.Rows[e.RowIndex].Cells["Alarm"].Value);


				// Completed outranks alarm, and alarm outranks active; DBNull counts as false.
				// Example: EntryCompleted true with Alarm true paints InactiveColor.
				if (lCompleted)
					lColor = this.InactiveColor;
				else if (lAlarm)
					lColor = this.AlarmColor;
				else
					lColor = this.ActiveColor;

				CustomGrid.Draw.FlatWebCellBackground(e.Graphics, e.CellBounds, lColor, Color.White, false, true);
				// Setting Handled to true suppresses the grid's default painting, so the Tag cell
				// shows only the coloured background.
				e.Handled = true;
			}
		}

		/// <summary>
		/// CreateDataSet hides the grid and shows it again at the end, so this handler fires and
		/// reapplies column visibility and layout once the query is active.
		/// </summary>
		private void Grid_List_VisibleChanged(object sender, EventArgs e)
		{
			if (DesignMode || !DB.Connection.DBIsOpen()) return;
			if (Query_List.Active())
			{
				if (VisibleColumns.Length > 0)
					DataGrid.VisibleColumns(this.Grid_List, VisibleColumns);
				else
					DataGrid.VisibleColumns(this.Grid_List, DefaultColumns);
				ControlsLayout();
			}
		}

		private void Grid_List_SelectionChanged(object sender, EventArgs e)
		{
			// The event is raised before ControlsState runs, so SelectionChanged handlers still
			// see the state flags computed for the previous selection.
			OnSelectionChanged(new EventArgs());
			ControlsState();
		}

		private void Grid_List_MouseDown(object sender, MouseEventArgs e)
		{
			// Runs on every button press, which comes before a right-click opens the context menu,
			// so any selection it makes is what ContextMenu_Opening and the menu handlers act on.
			DataGrid.SelectRightClick(Grid_List, e);
		}

		/// <summary>
		/// Reading takes the id from the selected row. Setting moves the selection, which raises
		/// SelectionChanged when the row changes.
		/// </summary>
		[Description("Id")]
		public int Id
		{
			get
			{
				return GetId();
			}
			set
			{
				SetId(value);
			}
		}

		#endregion

		#region Méthodes publiques

		/// <summary>
		/// Guarded by an empty SQL line list, so the query is built once. Its WHERE line filters
		/// only by file; RefreshList replaces it on every refresh.
		/// </summary>
		public void CreateDataSet()
		{
			//Création du DatSet
			if (Query_List.Sql.Lines.Count == 0)
			{
				this.Grid_List.Visible = false;
				Query_List.Sql.Lines.Add(Sql.Expression.Schedule.Command.Select.ToString());
				Query_List.Sql.Lines.Add(Sql.Expression.Schedule.Command.From.ToString());
				Query_List.Sql.Lines.Add("WHERE [BANKSCHEDULE].[Id_File]=" + AppData.Id_File.ToString());
				Query_List.Sql.Lines.Add(Sql.Expression.Schedule.Command.OrderBy.ToString());
				Query_List.Open();

				//Ajouté explicitement
				Query_List.DataSet.Tables[0].Columns.Add("Tag", typeof(String));

				// The Tag column was added to the table before binding, so binding generates a
				// grid column for it along with the query columns. The name lookups below depend
				// on those generated columns.
				Grid_List.DataSource = Query_List.DataSet.Tables[0];

				
				// Mise en forme des entêtes de colonnes
				this.Grid_List.ColumnHeadersDefaultCellStyle.Font = RowHeaderFont;
				DataGrid.ColumnsFont(this.Grid_List, RowsFont, true);

				// Colonne Tag
				Grid_List.Columns["Tag"].HeaderText = "";
				// Tag is left out of the scaling loop below, so its width stays as set here: the
				// narrowest the grid accepts (a width under MinimumWidth throws).
				Grid_List.Columns["Tag"].Width = Grid_List.Columns["Tag"].MinimumWidth;

				// Colonne OperationDate				
				Grid_List.Columns["OperationDate"].HeaderText = "Date";
				// Widths here are in 96-dpi units, and the loop below scales them. For example,
				// 200 at a factor of 1.25 becomes 250.
				Grid_List.Columns["OperationDate"].Width = 90;
				Grid_List.Columns["OperationDate"].DefaultCellStyle.Format = "d";
				Grid_List.Columns["OperationDate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

				// Colonne OperationTitle				
				Grid_List.Columns["OperationTitle"].HeaderText = "Titre";
				Grid_List.Columns["OperationTitle"].Width = 200;
				
				// Colonne BankAccountDesc				
				Grid_List.Columns["BankAccountDesc"].HeaderText = "Compte Banque";
				Grid_List.Columns["BankAccountDesc"].Width = 200;

				// Colonne ItemDesc				
				Grid_List.Columns["ItemDesc"].HeaderText = "Poste";
				Grid_List.Columns["ItemDesc"].Width = 200;
				
				// Colonne OperationType				
				Grid_List.Columns["OperationType"].HeaderText = "Type";
				Grid_List.Columns["OperationType"].Width = 100;

				// Colonne OperationAmount				
				Grid_List.Columns["OperationAmount"].HeaderText = "Montant";
				Grid_List.Columns["OperationAmount"].Width = 80;
				Grid_List.Columns["OperationAmount"].DefaultCellStyle.Format = Culture.Format.CurrencyString();
				Grid_List.Columns["OperationAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

				// This loop runs only inside the one-time branch, so widths are never scaled
				// twice.
				foreach (DataGridViewColumn col in Grid_List.Columns)
				{
					if (col.Name != "Tag")
					{
						col.Width = GfxLib.Screen.Scale.Factor.ToInt(col.Width);
					}
				}

				// With sorting on, the list starts in ascending date order. Otherwise header
				// sorting is switched off through the DataGrid helper.
				if (EnableSortColumns)
					Grid_List.Sort(Grid_List.Columns["OperationDate"], System.ComponentModel.ListSortDirection.Ascending);
				else
				{
					DataGrid.DisableColumnSort(Grid_List, false);
				}


				if (VisibleColumns.Length > 0)
					DataGrid.VisibleColumns(this.Grid_List, VisibleColumns);
				else
					DataGrid.VisibleColumns(this.Grid_List, DefaultColumns);

				Grid_List.ShowCellToolTips = false;
				Grid_List.ColumnHeadersHeight = RowHeaderHeight;
				Grid_List.RowTemplate.Height = RowsHeight;
				// Showing the grid last raises Grid_List_VisibleChanged, which applies the column
				// list and layout to the fully configured grid.
				Grid_List.Visible = true;
			}
		}

		//************************************************
		//Actualisation de la grille
		//************************************************
		public void RefreshList(int _Id)
		{
			// When the guard fails, ControlsState and ControlsLayout below still run, so the bound
			// controls match the current grid.
			if (!DesignMode && DB.Connection.DBIsOpen())
			{
				//Création du dataset
				if (Query_List.DataSet.Tables.Count == 0)
					CreateDataSet();

				//Actualisation de la grille
				if (Query_List.DataSet.Tables.Count > 0)
				{
					// Example, with file id 7 and ActiveOnly set: WHERE [BANKSCHEDULE].[Deleted]=0
					// AND [BANKSCHEDULE].[Id_File]=7 AND (([IdEntry]=-1 AND [EntryCompleted]=0)
					// AND [Completed]=0).
					string sqlwhere = "WHERE [BANKSCHEDULE].[Deleted]=0 AND [BANKSCHEDULE].[Id_File]=" + AppData.Id_File.ToString();
					if (ActiveOnly)
						sqlwhere += " AND (([IdEntry]=-1 AND [EntryCompleted]=0) AND [Completed]=0)";

					Query_List.ReplaceWhereLine(sqlwhere);
					Query_List.Refresh();
					Grid_List.Visible = true;

					// Raised before the row is reselected, so listeners see the reloaded rows with
					// the selection not yet restored.
					OnRefreshGrid(new EventArgs());

					//Retrouve la ligne de la grille sur un id
					DataGrid.MoveToIndex(Grid_List, _Id);
				}
			}

			ControlsState();
			ControlsLayout();
		}

		/// <summary>
		/// After a refresh this includes the Deleted and ActiveOnly filters, and the list report
		/// reuses it.
		/// </summary>
		public string GetSqlWhereLine()
		{
			return Query_List.GetWhereLine();
		}

		public string GetSqlOrderByLine()
		{
			return Query_List.GetOrderByLine();
		}

		//Retourne le nombre de rangées actual du grid
		public int GetRowCount()
		{
			return this.Grid_List.RowCount;
		}

		//Retourne l'Id de la rangée sélectionnée
		public int GetId()
		{
			return DataGrid.GetSelectedRowId(Grid_List);
		}

		//Déplace le focus selon un Id donné
		public void SetId(int _Id)
		{
			DataGrid.MoveToIndex(Grid_List, _Id);
		}

		/// <summary>
		/// Reads only EntryCompleted of the first selected row; MultiSelect is off, so at most one
		/// row is selected. With no selection or a DBNull value it returns false.
		/// </summary>
		public bool IsCompleted()
		{
			bool xRet = false;
			if ((Grid_List.Rows.Count > 0) && (Grid_List.SelectedRows.Count > 0))
			{
				if (Grid_List.SelectedRows[0].Cells["EntryCompleted"].Value != DBNull.Value)
					xRet = Convert.ToBoolean(Grid_List.SelectedRows[0].Cells["EntryCompleted"].Value);
			}
			return xRet;
		}

		#endregion

		#region Evenements ContextMenu

		/// <summary>
		/// Copies the state flags at open time, so the menu reflects the last ControlsState run.
		/// </summary>
		private void ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.Menu_Add.Enabled = ControlAddState.Enabled;
			this.Menu_Add.Visible = ControlAddState.Visible;

			this.Menu_Edit.Enabled = ControlEditState.Enabled;
			this.Menu_Edit.Visible = ControlEditState.Visible;

			this.Menu_Delete.Enabled = ControlDeleteState.Enabled;
			this.Menu_Delete.Visible = ControlDeleteState.Visible;

			this.Menu_Execute.Enabled = ControlExecuteState.Enabled;
			this.Menu_Execute.Visible = ControlExecuteState.Visible;

			this.Menu_Report_Fich.Enabled = ControlReportFichState.Enabled;
			this.Menu_Report_Fich.Visible = ControlReportFichState.Visible;

			this.Menu_Report_List.Enabled = ControlReportListState.Enabled;
			this.Menu_Report_List.Visible = ControlReportListState.Visible;
		}

		private void Menu_Add_Click(object sender, EventArgs e)
		{
			// The tag starts at -1 and is passed by ref. After a true result, its current value
			// goes to RefreshList to reselect that row.
			int tag = -1;
			if (ObneTec.Dialog.EnterBankSchedule.Show(ref tag))
			{
				RefreshList(tag);
			};
		}

		private void Menu_Edit_Click(object sender, EventArgs e)
		{
			// This check matters because double-click and bound external controls also reach this
			// handler.
			if (ControlEditState.Enabled && ControlEditState.Visible)
			{
				if (Dialog.EnterBankSchedule.Show(Id))
				{
					// Id is read again here, before the refresh, so it is still the row that was
					// edited.
					RefreshList(Id);
				};
			}
		}

		private void Menu_Delete_Click(object sender, EventArgs e)
		{
			DialogResult Res = MessageBox.Show("Souhaitez-vous supprimer cette échéance ?", "Confirmation", MessageBoxButtons.YesNo,
											   MessageBoxIcon.Question);
			
			if (Res == DialogResult.Yes)
			{
				BankSchedule.DeleteByTag(DataGrid.GetSelectedRowId(Grid_List));
				RefreshList(-1);
			}
		}

		private void Menu_Execute_Click(object sender, EventArgs e)
		{
			DialogResult Res = MessageBox.Show("Confirmez-vous l'exécution de cette échéance ?", "Confirmation", MessageBoxButtons.YesNo,
											   MessageBoxIcon.Question);
			
			if (Res == DialogResult.Yes)
			{
				// There is no state check here. The menu item and the bound control are disabled
				// by ControlsState for rows whose EntryCompleted is true.
				BankSchedule.Execute(Id);
				RefreshList(Id);
			}
		}

		private void Menu_Report_List_Click(object sender, EventArgs e)
		{
			// Strips the keywords because the report takes bare clauses. Example: WHERE
			// [BANKSCHEDULE].[Deleted]=0 AND ... becomes [BANKSCHEDULE].[Deleted]=0 AND ....
			Reports.BankSchedule.List(Query_List.GetWhereLine().Replace("WHERE ", ""), GetSqlOrderByLine().Replace("ORDER BY ", ""));
		}

		private void Menu_Report_Fich_Click(object sender, EventArgs e)
		{
		}

		#endregion

		#region Code généré par le Concepteur de composants

		/// <summary>
		/// Grid_List is added before Pan_Legend. Docking is processed from the last control in the
		/// collection, so the legend takes the bottom strip first and the grid fills what remains.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BankScheduleListCtrl));
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			this.ContextMenu = new ContextMenuStrip(this.components);
			this.Menu_Add = new ToolStripMenuItem();
			this.Menu_Edit = new ToolStripMenuItem();
			this.Menu_Delete = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.Menu_Execute = new ToolStripMenuItem();
			this.Menu_Sep_Payment = new ToolStripSeparator();
			this.Menu_Report = new ToolStripMenuItem();
			this.ContextMenu_Report = new ContextMenuStrip(this.components);
			this.Menu_Report_Fich = new ToolStripMenuItem();
			this.Menu_Report_List = new ToolStripMenuItem();
			this.Pan_Legend = new Panel();
			this.Lab_LegendAlarm = new LabelPlus();
			this.Lab_LegendActive = new LabelPlus();
			this.Lab_LegendUnactive = new LabelPlus();
			this.Grid_List = new ModDataGridView();
			this.ContextMenu.SuspendLayout();
			this.ContextMenu_Report.SuspendLayout();
			this.Pan_Legend.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid_List)).BeginInit();
			this.SuspendLayout();
			// 
			// ContextMenu
			// 
			this.ContextMenu.Items.AddRange(new ToolStripItem[] {
			this.Menu_Add,
			this.Menu_Edit,
			this.Menu_Delete,
			this.toolStripSeparator1,
			this.Menu_Execute,
			this.Menu_Sep_Payment,
			this.Menu_Report});
			this.ContextMenu.Name = "ContextMenu_Img";
			this.ContextMenu.Size = new Size(138, 126);
			this.ContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Opening);
			// 
			// Menu_Add
			// 
			this.Menu_Add.Image = ((Image)(resources.GetObject("Menu_Add.Image")));
			this.Menu_Add.ImageTransparentColor = Color.Transparent;
			this.Menu_Add.Name = "Menu_Add";
			this.Menu_Add.Size = new Size(137, 22);
			this.Menu_Add.Text = "&Ajouter ";
			this.Menu_Add.Click += new EventHandler(this.Menu_Add_Click);
			// 
			// Menu_Edit
			// 
			this.Menu_Edit.Image = ((Image)(resources.GetObject("Menu_Edit.Image")));
			this.Menu_Edit.ImageTransparentColor = Color.Transparent;
			this.Menu_Edit.Name = "Menu_Edit";
			this.Menu_Edit.Size = new Size(137, 22);
			this.Menu_Edit.Text = "&Modifier";
			this.Menu_Edit.Click += new EventHandler(this.Menu_Edit_Click);
			// 
			// Menu_Delete
			// 
			this.Menu_Delete.Image = ((Image)(resources.GetObject("Menu_Delete.Image")));
			this.Menu_Delete.ImageTransparentColor = Color.Transparent;
			this.Menu_Delete.Name = "Menu_Delete";
			this.Menu_Delete.Size = new Size(137, 22);
			this.Menu_Delete.Text = "&Supprimer";
			this.Menu_Delete.Click += new EventHandler(this.Menu_Delete_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(134, 6);
			// 
			// Menu_Execute
			// 
			this.Menu_Execute.Image = ((Image)(resources.GetObject("Menu_Execute.Image")));
			this.Menu_Execute.ImageTransparentColor = Color.Transparent;
			this.Menu_Execute.Name = "Menu_Execute";
			this.Menu_Execute.Size = new Size(137, 22);
			this.Menu_Execute.Text = "&Exécuter";
			this.Menu_Execute.Click += new EventHandler(this.Menu_Execute_Click);
			// 
			// Menu_Sep_Payment
			// 
			this.Menu_Sep_Payment.Name = "Menu_Sep_Payment";
			this.Menu_Sep_Payment.Size = new Size(134, 6);
			// 
			// Menu_Report
			// 
			this.Menu_Report.DropDown = this.ContextMenu_Report;
			this.Menu_Report.Image = ((Image)(resources.GetObject("Menu_Report.Image")));
			this.Menu_Report.Name = "Menu_Report";
			this.Menu_Report.Size = new Size(137, 22);
			this.Menu_Report.Text = "&Impressions";
			// 
			// ContextMenu_Report
			// 
			this.ContextMenu_Report.Items.AddRange(new ToolStripItem[] {
			this.Menu_Report_Fich,
			this.Menu_Report_List});
			this.ContextMenu_Report.Name = "ContextMenu_Img";
			this.ContextMenu_Report.Size = new Size(181, 70);
			// 
			// Menu_Report_Fich
			// 
			this.Menu_Report_Fich.Image = ((Image)(resources.GetObject("Menu_Report_Fich.Image")));
			this.Menu_Report_Fich.Name = "Menu_Report_Fich";
			this.Menu_Report_Fich.Size = new Size(180, 22);
			this.Menu_Report_Fich.Text = "&Fiche";
			this.Menu_Report_Fich.Visible = false;
			this.Menu_Report_Fich.Click += new EventHandler(this.Menu_Report_Fich_Click);
			// 
			// Menu_Report_List
			// 
			this.Menu_Report_List.Image = ((Image)(resources.GetObject("Menu_Report_List.Image")));
			this.Menu_Report_List.Name = "Menu_Report_List";
			this.Menu_Report_List.Size = new Size(180, 22);
			this.Menu_Report_List.Text = "&Liste";
			this.Menu_Report_List.Click += new EventHandler(this.Menu_Report_List_Click);
			// 
			// Pan_Legend
			// 
			this.Pan_Legend.BackColor = Color.FromArgb(240, 240, 240);
			this.Pan_Legend.Controls.Add(this.Lab_LegendAlarm);
			this.Pan_Legend.Controls.Add(this.Lab_LegendActive);
			this.Pan_Legend.Controls.Add(this.Lab_LegendUnactive);
			this.Pan_Legend.Dock = DockStyle.Bottom;
			this.Pan_Legend.Location = new Point(0, 298);
			this.Pan_Legend.Name = "Pan_Legend";
			this.Pan_Legend.Padding = new Padding(5, 0, 5, 2);
			this.Pan_Legend.Size = new Size(863, 10);
			this.Pan_Legend.TabIndex = 299;
			// 
			// Lab_LegendAlarm
			// 
			this.Lab_LegendAlarm.AutoSlide = false;
			this.Lab_LegendAlarm.AutoSlideLatentTime = 200;
			this.Lab_LegendAlarm.AutoSlideSpeed = 10;
			this.Lab_LegendAlarm.BackColor = Color.Transparent;
			this.Lab_LegendAlarm.BorderColor = Color.Gray;
			this.Lab_LegendAlarm.Borders.BottomColor = Color.Gray;
			this.Lab_LegendAlarm.Borders.BottomVisible = false;
			this.Lab_LegendAlarm.Borders.BottomWidth = 1;
			this.Lab_LegendAlarm.Borders.LeftColor = Color.YellowGreen;
			this.Lab_LegendAlarm.Borders.LeftVisible = true;
			this.Lab_LegendAlarm.Borders.LeftWidth = 5;
			this.Lab_LegendAlarm.Borders.RightColor = Color.Gray;
			this.Lab_LegendAlarm.Borders.RightVisible = false;
			this.Lab_LegendAlarm.Borders.RightWidth = 1;
			this.Lab_LegendAlarm.Borders.TopColor = Color.Gray;
			this.Lab_LegendAlarm.Borders.TopVisible = false;
			this.Lab_LegendAlarm.Borders.TopWidth = 1;
			this.Lab_LegendAlarm.BordersMargin = new Padding(0);
			this.Lab_LegendAlarm.BorderWidth = 1;
			this.Lab_LegendAlarm.Checkable = false;
			this.Lab_LegendAlarm.Checked = false;
			this.Lab_LegendAlarm.CheckedText = "";
			this.Lab_LegendAlarm.CheckedToolTip = "";
			this.Lab_LegendAlarm.Dock = DockStyle.Right;
			this.Lab_LegendAlarm.Font = new Font("Arial", 6F);
			this.Lab_LegendAlarm.ForeColor = Color.Black;
			this.Lab_LegendAlarm.GradientBackground.Color1 = Color.Blue;
			this.Lab_LegendAlarm.GradientBackground.Color2 = Color.White;
			this.Lab_LegendAlarm.GradientBackground.Enabled = false;
			this.Lab_LegendAlarm.GradientBackground.GradientMode = GradientBackground.Mode.Horizontal;
			this.Lab_LegendAlarm.GradientBackground.Margin = new Rectangle(-1, -1, 2, 2);
			this.Lab_LegendAlarm.Image = null;
			this.Lab_LegendAlarm.Image2TextSpacing = 0;
			this.Lab_LegendAlarm.ImageBlink = false;
			this.Lab_LegendAlarm.ImageBlinkInterval = 700;
			this.Lab_LegendAlarm.LinkActive = false;
			this.Lab_LegendAlarm.LinkFont = new Font("Arial", 8F);
			this.Lab_LegendAlarm.LinkForeColor = Color.Gold;
			this.Lab_LegendAlarm.Location = new Point(730, 0);
			this.Lab_LegendAlarm.Margin = new Padding(0);
			this.Lab_LegendAlarm.MiddleHorizontalLine = false;
			this.Lab_LegendAlarm.Name = "Lab_LegendAlarm";
			this.Lab_LegendAlarm.ShowBottomBorder = false;
			this.Lab_LegendAlarm.ShowLeftBorder = false;
			this.Lab_LegendAlarm.ShowRightBorder = false;
			this.Lab_LegendAlarm.ShowTopBorder = false;
			this.Lab_LegendAlarm.Size = new Size(41, 8);
			this.Lab_LegendAlarm.TabIndex = 216;
			this.Lab_LegendAlarm.Text = "Alarme";
			this.Lab_LegendAlarm.TextAlignment = ContentAlignment.MiddleLeft;
			this.Lab_LegendAlarm.TextBlink = false;
			this.Lab_LegendAlarm.TextBlinkInterval = 700;
			this.Lab_LegendAlarm.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.Lab_LegendAlarm.TextMargin = new Padding(5, 0, 0, 0);
			this.Lab_LegendAlarm.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Lab_LegendAlarm.TextShadowColor = Color.FromArgb(30, 0, 0, 0);
			this.Lab_LegendAlarm.TextShadowDepth = 0;
			this.Lab_LegendAlarm.TextTrimming = StringTrimming.None;
			this.Lab_LegendAlarm.UnCheckedToolTip = "";
			// 
			// Lab_LegendActive
			// 
			this.Lab_LegendActive.AutoSlide = false;
			this.Lab_LegendActive.AutoSlideLatentTime = 200;
			this.Lab_LegendActive.AutoSlideSpeed = 10;
			this.Lab_LegendActive.BackColor = Color.Transparent;
			this.Lab_LegendActive.BorderColor = Color.Gray;
			this.Lab_LegendActive.Borders.BottomColor = Color.Gray;
			this.Lab_LegendActive.Borders.BottomVisible = false;
			this.Lab_LegendActive.Borders.BottomWidth = 1;
			this.Lab_LegendActive.Borders.LeftColor = Color.YellowGreen;
			this.Lab_LegendActive.Borders.LeftVisible = true;
			this.Lab_LegendActive.Borders.LeftWidth = 5;
			this.Lab_LegendActive.Borders.RightColor = Color.Gray;
			this.Lab_LegendActive.Borders.RightVisible = false;
			this.Lab_LegendActive.Borders.RightWidth = 1;
			this.Lab_LegendActive.Borders.TopColor = Color.Gray;
			this.Lab_LegendActive.Borders.TopVisible = false;
			this.Lab_LegendActive.Borders.TopWidth = 1;
			this.Lab_LegendActive.BordersMargin = new Padding(0);
			this.Lab_LegendActive.BorderWidth = 1;
			this.Lab_LegendActive.Checkable = false;
			this.Lab_LegendActive.Checked = false;
			this.Lab_LegendActive.CheckedText = "";
			this.Lab_LegendActive.CheckedToolTip = "";
			this.Lab_LegendActive.Dock = DockStyle.Right;
			this.Lab_LegendActive.Font = new Font("Arial", 6F);
			this.Lab_LegendActive.ForeColor = Color.Black;
			this.Lab_LegendActive.GradientBackground.Color1 = Color.Blue;
			this.Lab_LegendActive.GradientBackground.Color2 = Color.White;
			this.Lab_LegendActive.GradientBackground.Enabled = false;
			this.Lab_LegendActive.GradientBackground.GradientMode = GradientBackground.Mode.Horizontal;
			this.Lab_LegendActive.GradientBackground.Margin = new Rectangle(-1, -1, 2, 2);
			this.Lab_LegendActive.Image = null;
			this.Lab_LegendActive.Image2TextSpacing = 0;
			this.Lab_LegendActive.ImageBlink = false;
			this.Lab_LegendActive.ImageBlinkInterval = 700;
			this.Lab_LegendActive.LinkActive = false;
			this.Lab_LegendActive.LinkFont = new Font("Arial", 8F);
			this.Lab_LegendActive.LinkForeColor = Color.Gold;
			this.Lab_LegendActive.Location = new Point(771, 0);
			this.Lab_LegendActive.Margin = new Padding(0);
			this.Lab_LegendActive.MiddleHorizontalLine = false;
			this.Lab_LegendActive.Name = "Lab_LegendActive";
			this.Lab_LegendActive.ShowBottomBorder = false;
			this.Lab_LegendActive.ShowLeftBorder = false;
			this.Lab_LegendActive.ShowRightBorder = false;
			this.Lab_LegendActive.ShowTopBorder = false;
			this.Lab_LegendActive.Size = new Size(41, 8);
			this.Lab_LegendActive.TabIndex = 214;
			this.Lab_LegendActive.Text = "Actifs";
			this.Lab_LegendActive.TextAlignment = ContentAlignment.MiddleLeft;
			this.Lab_LegendActive.TextBlink = false;
			this.Lab_LegendActive.TextBlinkInterval = 700;
			this.Lab_LegendActive.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.Lab_LegendActive.TextMargin = new Padding(5, 0, 0, 0);
			this.Lab_LegendActive.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Lab_LegendActive.TextShadowColor = Color.FromArgb(30, 0, 0, 0);
			this.Lab_LegendActive.TextShadowDepth = 0;
			this.Lab_LegendActive.TextTrimming = StringTrimming.None;
			this.Lab_LegendActive.UnCheckedToolTip = "";
			// 
			// Lab_LegendUnactive
			// 
			this.Lab_LegendUnactive.AutoSlide = false;
			this.Lab_LegendUnactive.AutoSlideLatentTime = 200;
			this.Lab_LegendUnactive.AutoSlideSpeed = 10;
			this.Lab_LegendUnactive.BackColor = Color.Transparent;
			this.Lab_LegendUnactive.BorderColor = Color.Gray;
			this.Lab_LegendUnactive.Borders.BottomColor = Color.Gray;
			this.Lab_LegendUnactive.Borders.BottomVisible = false;
			this.Lab_LegendUnactive.Borders.BottomWidth = 1;
			this.Lab_LegendUnactive.Borders.LeftColor = Color.LightSteelBlue;
			this.Lab_LegendUnactive.Borders.LeftVisible = true;
			this.Lab_LegendUnactive.Borders.LeftWidth = 5;
			this.Lab_LegendUnactive.Borders.RightColor = Color.Gray;
			this.Lab_LegendUnactive.Borders.RightVisible = false;
			this.Lab_LegendUnactive.Borders.RightWidth = 1;
			this.Lab_LegendUnactive.Borders.TopColor = Color.Gray;
			this.Lab_LegendUnactive.Borders.TopVisible = false;
			this.Lab_LegendUnactive.Borders.TopWidth = 1;
			this.Lab_LegendUnactive.BordersMargin = new Padding(0);
			this.Lab_LegendUnactive.BorderWidth = 1;
			this.Lab_LegendUnactive.Checkable = false;
			this.Lab_LegendUnactive.Checked = false;
			this.Lab_LegendUnactive.CheckedText = "";
			this.Lab_LegendUnactive.CheckedToolTip = "";
			this.Lab_LegendUnactive.Dock = DockStyle.Right;
			this.Lab_LegendUnactive.Font = new Font("Arial", 6F);
			this.Lab_LegendUnactive.ForeColor = Color.Black;
			this.Lab_LegendUnactive.GradientBackground.Color1 = Color.Blue;
			this.Lab_LegendUnactive.GradientBackground.Color2 = Color.White;
			this.Lab_LegendUnactive.GradientBackground.Enabled = false;
			this.Lab_LegendUnactive.GradientBackground.GradientMode = GradientBackground.Mode.Horizontal;
			this.Lab_LegendUnactive.GradientBackground.Margin = new Rectangle(-1, -1, 2, 2);
			this.Lab_LegendUnactive.Image = null;
			this.Lab_LegendUnactive.Image2TextSpacing = 0;
			this.Lab_LegendUnactive.ImageBlink = false;
			this.Lab_LegendUnactive.ImageBlinkInterval = 700;
			this.Lab_LegendUnactive.LinkActive = false;
			this.Lab_LegendUnactive.LinkFont = new Font("Arial", 8F);
			this.Lab_LegendUnactive.LinkForeColor = Color.Gold;
			this.Lab_LegendUnactive.Location = new Point(812, 0);
			this.Lab_LegendUnactive.Margin = new Padding(0);
			this.Lab_LegendUnactive.MiddleHorizontalLine = false;
			this.Lab_LegendUnactive.Name = "Lab_LegendUnactive";
			this.Lab_LegendUnactive.ShowBottomBorder = false;
			this.Lab_LegendUnactive.ShowLeftBorder = false;
			this.Lab_LegendUnactive.ShowRightBorder = false;
			this.Lab_LegendUnactive.ShowTopBorder = false;
			this.Lab_LegendUnactive.Size = new Size(46, 8);
			this.Lab_LegendUnactive.TabIndex = 215;
			this.Lab_LegendUnactive.Text = "Inactifs";
			this.Lab_LegendUnactive.TextAlignment = ContentAlignment.MiddleLeft;
			this.Lab_LegendUnactive.TextBlink = false;
			this.Lab_LegendUnactive.TextBlinkInterval = 700;
			this.Lab_LegendUnactive.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.Lab_LegendUnactive.TextMargin = new Padding(5, 0, 0, 0);
			this.Lab_LegendUnactive.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Lab_LegendUnactive.TextShadowColor = Color.FromArgb(30, 0, 0, 0);
			this.Lab_LegendUnactive.TextShadowDepth = 0;
			this.Lab_LegendUnactive.TextTrimming = StringTrimming.None;
			this.Lab_LegendUnactive.UnCheckedToolTip = "";
			// 
			// Grid_List
			// 
			this.Grid_List.AllowUserToAddRows = false;
			this.Grid_List.AllowUserToDeleteRows = false;
			this.Grid_List.AllowUserToResizeColumns = false;
			this.Grid_List.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = Color.FromArgb(226, 235, 243);
			dataGridViewCellStyle1.SelectionBackColor = Color.LightSkyBlue;
			dataGridViewCellStyle1.SelectionForeColor = Color.White;
			this.Grid_List.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.Grid_List.Appearance = ModDataGridView.Appearances.WebFlat;
			this.Grid_List.BackgroundColor = Color.FromArgb(240, 240, 240);
			this.Grid_List.BorderStyle = BorderStyle.None;
			this.Grid_List.CausesValidation = false;
			this.Grid_List.CellBorderStyle = DataGridViewCellBorderStyle.None;
			this.Grid_List.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
			this.Grid_List.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			this.Grid_List.ColumnHeadersHeight = 30;
			this.Grid_List.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.Grid_List.ContextMenuStrip = this.ContextMenu;
			this.Grid_List.Dock = DockStyle.Fill;
			this.Grid_List.EnableHeadersVisualStyles = false;
			this.Grid_List.GridColor = Color.WhiteSmoke;
			this.Grid_List.Location = new Point(0, 0);
			this.Grid_List.MultiSelect = false;
			this.Grid_List.Name = "Grid_List";
			this.Grid_List.ReadOnly = true;
			this.Grid_List.RowHeadersVisible = false;
			this.Grid_List.RowHeadersWidth = 20;
			this.Grid_List.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.Grid_List.RowTemplate.Height = 30;
			this.Grid_List.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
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
			this.Grid_List.ShadowMargin = new Padding(0);
			this.Grid_List.ShowSelectedRow = true;
			this.Grid_List.Size = new Size(863, 298);
			this.Grid_List.TabIndex = 0;
			this.Grid_List.WebFlatAppearance.CellBorderColor = Color.White;
			this.Grid_List.WebFlatAppearance.HeaderRowColor = Color.FromArgb(230, 230, 230);
			this.Grid_List.WebFlatAppearance.HeaderTextColor = Color.FromArgb(0, 0, 0);
			this.Grid_List.WebFlatAppearance.OddRowsColor = Color.FromArgb(240, 240, 240);
			this.Grid_List.WebFlatAppearance.RowsColor = Color.FromArgb(240, 240, 240);
			this.Grid_List.WebFlatAppearance.SelectedRowsColor = Color.FromArgb(230, 230, 250);
			this.Grid_List.CellPainting += new DataGridViewCellPaintingEventHandler(this.Grid_List_CellPainting);
			this.Grid_List.SelectionChanged += new EventHandler(this.Grid_List_SelectionChanged);
			this.Grid_List.VisibleChanged += new EventHandler(this.Grid_List_VisibleChanged);
			this.Grid_List.MouseDown += new MouseEventHandler(this.Grid_List_MouseDown);
			// 
			// BankScheduleListCtrl
			// 
			this.AutoScaleDimensions = new SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.Controls.Add(this.Grid_List);
			this.Controls.Add(this.Pan_Legend);
			this.ForeColor = Color.Black;
			this.Name = "BankScheduleListCtrl";
			this.Size = new Size(863, 308);
			this.ContextMenu.ResumeLayout(false);
			this.ContextMenu_Report.ResumeLayout(false);
			this.Pan_Legend.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid_List)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
