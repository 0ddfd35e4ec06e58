/*
 * Shows a bank account's operations in a read-only, single-selection grid and keeps a set of
 * optional external buttons and the grid's context menu in step with what can be done on it.
 * CreateDataSet builds the SQL query once, binds its first table to the grid and formats the
 * columns. RefreshList then rewrites the query's WHERE line from the account, letter, keyword,
 * query-list and raw SQL filters, reloads it and normalises the Checked and CheckedDate values.
 * Query_List is the state every path shares: totals, printing and export read its table or its
 * last SQL, so their results follow the latest refresh. ControlsState derives the enabled flags of
 * add, edit, delete, print and export from the grid and pushes them to linked controls, and the
 * context menu copies them when it opens.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using CustomGrid;
using DataBaseLib;
using static DataBaseLib.DB;
using CommonLib;
using GfxLib;
using DataGrid = DataBaseLib.DataGrid;

namespace ObneTec.Components
{
    /// <summary>
    /// Controle de liste des opérations bancaires
    /// </summary>
	public partial class BankAccountOperationQueryListCtrl :UserControl
	{
        /// <summary>
        /// Signature of SelectionChanged; the args carry the Id of the row then selected, as read
        /// by GetId.
        /// </summary>
        public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
        /// <summary>
        /// Signature of RefreshGrid, raised by RefreshList after each reload with empty EventArgs.
        /// </summary>
        public delegate void RefreshGridHandler(object sender, EventArgs e);

        /// <summary>
        /// Event data whose Id is set once through the constructor and only exposed through a
        /// read-only property.
        /// </summary>
        public class SelectionChangedEventArgs : EventArgs
        {
            private int _Id;

            public SelectionChangedEventArgs(int Id)
            {
                this._Id = Id;
            }

            public int Id
            {
                get
                {
                    return _Id;
                }
            }
        }

        /// <summary>
        /// Shared by every method: CreateDataSet writes its SQL lines and opens it, RefreshList
        /// swaps its WHERE line and refreshes it, and GetTotal, print and export read its table or
        /// its current WHERE and ORDER BY lines.
        /// </summary>
        private QueryDataSet Query_List = new QueryDataSet(); // Objet pour lire la table records

        #region Champs

        /// <summary>
        /// Enabled and Visible flags for the add action; ControlsState sets Enabled,
        /// ContextMenu_Opening copies both to the menu item, and the property exposes the object's
        /// contents to the designer.
        /// </summary>
        [Description("Etat du controle d'ajout")]
        private Ctrls.Properties.ControlState _ControlAddState = new Ctrls.Properties.ControlState();
        [Description("Etat du controle de modification")]
        private Ctrls.Properties.ControlState _ControlEditState = new Ctrls.Properties.ControlState();
        [Description("Etat du controle de suppression")]
        private Ctrls.Properties.ControlState _ControlDeleteState = new Ctrls.Properties.ControlState();
        [Description("Etat du controle d'impression")]
        private Ctrls.Properties.ControlState _ControlPrintState = new Ctrls.Properties.ControlState();
        [Description("Etat du controle d'exportation")]
        private Ctrls.Properties.ControlState _ControlExportState = new Ctrls.Properties.ControlState();
        /// <summary>
        /// Optional external button for adding; null means no linked control, and ControlsState
        /// then skips it.
        /// </summary>
        [Description("Liaison avec le controle d'ajout")]
        private Control _ControlAdd = null;
        [Description("Liaison avec le controle de modification")]
        private Control _ControlEdit = null;
        [Description("Liaison avec le controle de suppression")]
        private Control _ControlDelete = null;
        [Description("Liaison avec le controle d'impression")]
        private Control _ControlPrint = null;
        [Description("Liaison avec le controle d'exportation")]
        private Control _ControlExport = null;
        /// <summary>
        /// -1 means every account: RefreshList adds the Id_Bank condition only for other values,
        /// and printing passes the value unchanged.
        /// </summary>
        [Description("Id du compte banque")]
        private int _BankId = -1;
        /// <summary>
        /// Name of the column widened to fill the grid; ControlsSize resizes it only if the loaded
        /// table has a column of that name.
        /// </summary>
        [Description("Colonne remplissante")]
        private String _AdjustedColumnSize = "OperationTitle";
        [Description("Colonnes visibles")]
        static private String[] DefaultColumns = new String[]{"OperationDate", "CheckedDate", "OperationTitle", "OperationRef", "OperationType", "OperationAmount"};
        /// <summary>
        /// Starts as the same array instance as DefaultColumns, so changing its elements in place,
        /// rather than assigning a new array, changes the fallback too.
        /// </summary>
        private String[] _VisibleColumns = DefaultColumns;
        /// <summary>
        /// Empty means no initial-letter filter; RefreshList compares against String.Empty, so only
        /// that exact value turns the filter off.
        /// </summary>
        [Description("Filtre alphabètique")]
        private String _AlphaCharFilter = String.Empty;
        [Description("Champs à trier")]
        private string _SortFieldsList;
        [Description("Champs pour la recherche par mots clés")]
        private string _KeyWordFieldsList;
        /// <summary>
        /// Null or only spaces means no keyword search; otherwise it is combined with
        /// KeyWordFieldsList and XmlDataBaseFieldsModel into a condition.
        /// </summary>
        [Description("Mots clés à rechercher")]
        private string _SearchKeyWord;
        /// <summary>
        /// When non-null, turned into a condition through XmlDataBaseFieldsModel by
        /// CommonLib.DataList.Sql.GetWhereString.
        /// </summary>
        [Description("Liste des requetes")]
        private string _QueryList;
        /// <summary>
        /// Raw SQL appended as it stands to the WHERE line after the other filters; null or empty
        /// adds nothing.
        /// </summary>
        [Description("Requete Sql")]
        private string _SqlExpression;
        [Description("Model des champs de la base de données")]
        private string _XmlDataBaseFieldsModel;
        /// <summary>
        /// Stored unscaled; the RowHeaderHeight getter applies the screen factor when CreateDataSet
        /// reads it.
        /// </summary>
        [Description("Taille de la ligne de l'entête")]
        private int _RowHeaderHeight = 35;
        /// <summary>
        /// Stored unscaled; the title cell draws its second line from 16 to 31 pixels below the top
        /// before scaling, so the 45 default leaves room for both lines.
        /// </summary>
        [Description("Taille des lignes de la liste")]
        private int _RowsHeight = 45;
        /// <summary>
        /// Applied to the header only when CreateDataSet first builds the grid; assigning it
        /// afterwards does not restyle the existing columns.
        /// </summary>
        [Description("Police du texte de la ligne de l'entête")]
        private Font _RowHeaderFont = new Font("Arial", 9, FontStyle.Bold);
        /// <summary>
        /// Like RowHeaderFont, read only during the first CreateDataSet; the date and amount
        /// columns then get their own bold font on top of it.
        /// </summary>
        [Description("Police du texte des lignes de la liste")]
        private Font _RowsFont = new Font("Arial", 8, FontStyle.Regular);

        #endregion

        #region Proprietés

        /// <summary>
        /// Etat du controle d'ajout
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlAddState
		{
			set
			{
				_ControlAddState = value;
			}
			get
			{
				return _ControlAddState;
			}
		}

        /// <summary>
        /// Etat du controle de modification
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlEditState
		{
			set
			{
				_ControlEditState = value;
			}
			get
			{
				return _ControlEditState;
			}
		}

        /// <summary>
        /// Etat du controle de suppression
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlDeleteState
		{
			set
			{
				_ControlDeleteState = value ;
			}
			get
			{
				return _ControlDeleteState;
			}
		}
		
        /// <summary>
        /// Etat du controle d'impression
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlPrintState
		{
			set
			{
				_ControlPrintState = value ;
			}
			get
			{
				return _ControlPrintState;
			}
		}

        /// <summary>
        /// Etat du controle d'exportation
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlExportState
        {
            set
            {
                _ControlExportState = value;
            }
            get
            {
                return _ControlExportState;
            }
        }

        /// <summary>
        /// Controle lié à l'ajout
        /// </summary>
        public Control ControlAdd
		{
			// Besides storing the control, routes its Click to the same handler as the Ajouter
			// menu item; a null value only clears the reference.
			set
			{
				_ControlAdd = value ;
				
				if(value != null)
				{
					ControlAdd.Click += new System.EventHandler(this.Menu_Add_Click);
				}
			}
			get
			{
				return _ControlAdd;
			}
		}

        /// <summary>
        /// Controle lié à l'édition
        /// </summary>
        public Control ControlEdit
		{
			// Routes the control's Click to Menu_Edit_Click, so a linked button obeys the same
			// ControlEditState check as the menu item and the double-click.
			set
			{
				_ControlEdit = value ;
				
				if(value != null)
				{
					ControlEdit.Click += new System.EventHandler(this.Menu_Edit_Click);
				}
			}
			get
			{
				return _ControlEdit;
			}
		}

        /// <summary>
        /// Controle lié à la suppression
        /// </summary>
        public Control ControlDelete
		{
			// Routes the control's Click to Menu_Delete_Click, which asks for confirmation before
			// deleting the selected row.
			set
			{
				_ControlDelete = value ;
				
				if(value != null)
				{
					ControlDelete.Click += new System.EventHandler(this.Menu_Delete_Click);
				}
			}
			get
			{
				return _ControlDelete;
			}
		}

        /// <summary>
        /// Controle lié à l'impression
        /// </summary>
        public Control ControlPrint
		{
			// Routes the control's Click to Menu_Print_Click, which prints with the query's last
			// filters.
			set
			{
				_ControlPrint = value ;
				
				if(value != null)
				{
					ControlPrint.Click += new System.EventHandler(this.Menu_Print_Click);
				}
			}
			get
			{
				return _ControlPrint;
			}
		}

        /// <summary>
        /// Controle lié à l'exportation
        /// </summary>
        public Control ControlExport
        {
            // Routes the control's Click to Menu_Export_Click, which exports with the query's last
            // filters.
            set
            {
                _ControlExport = value;

                if (value != null)
                {
                    ControlExport.Click += new System.EventHandler(this.Menu_Export_Click);
                }
            }
            get
            {
                return _ControlExport;
            }
        }

        /// <summary>
        /// Id du compte banque
        /// </summary>
		public int BankId
		{
			set
			{
				_BankId = value ;
			}
			get
			{
				return _BankId ;
			}
		}

        /// <summary>
        /// Colonne remplissante
        /// </summary>
        public String AdjustedColumnSize
        {
            set
            {
                _AdjustedColumnSize = value;
            }
            get
            {
                return _AdjustedColumnSize;
            }
        }

        /// <summary>
        /// Colonnes visibles
        /// </summary>
        public String[] VisibleColumns
        {
            set
            {
                _VisibleColumns = value;
            }
            get
            {
                return _VisibleColumns;
            }
        }

        /// <summary>
        /// Filtre alphabètique
        /// </summary>
        public String AlphaCharFilter
		{
			set
			{
				_AlphaCharFilter = value ;
			}
			get
			{
				return _AlphaCharFilter ;
			}
		}

        /// <summary>
        /// Champs à trier
        /// </summary>
        public string SortFieldsList
        {
            set
            {
                _SortFieldsList = value;
            }
            get
            {
                return _SortFieldsList;
            }
        }

        /// <summary>
        /// Champs pour la recherche par mots clés
        /// </summary>
        public string KeyWordFieldsList
        {
            set
            {
                _KeyWordFieldsList = value;
            }
            get
            {
                return _KeyWordFieldsList;
            }
        }

        /// <summary>
        /// Mots clés à rechercher
        /// </summary>
        public string SearchKeyWord
        {
            set
            {
                _SearchKeyWord = value;
            }
            get
            {
                return _SearchKeyWord;
            }
        }

        /// <summary>
        /// Liste des requetes
        /// </summary>
        public string QueryList
        {
            set
            {
                _QueryList = value;
            }
            get
            {
                return _QueryList;
            }
        }

        /// <summary>
        /// Requete Sql
        /// </summary>
        public string SqlExpression
        {
            set
            {
                _SqlExpression = value;
            }
            get
            {
                return _SqlExpression;
            }
        }

        /// <summary>
        /// Model des champs de la base de données
        /// </summary>
        public string XmlDataBaseFieldsModel
        {
            set
            {
                _XmlDataBaseFieldsModel = value;
            }
            get
            {
                return _XmlDataBaseFieldsModel;
            }
        }

        /// <summary>
        /// Id
        /// </summary>
		[Description("Id  ")]
		public int Id
		{
			// Setting moves the grid to the row with that Id through SetId; reading returns the
			// selected row's Id through GetId.
			set
			{
				SetId(value) ;
			}
			get
			{
                return GetId();
			}
		}

        /// <summary>
        /// Propriété pour le nombre de ligne
        /// </summary>
        [Description("Retourne le nombre de ligne")]
        [Browsable(false)]
        public int RowCount
        {
            set
            {
            }
            // Read live from the grid through GetRowCount on each access; the setter stores
            // nothing.
            get
            {
                return GetRowCount();
            }
        }

        /// <summary>
        /// Taille de ligne de l'entête
        /// </summary>
        public int RowHeaderHeight
        {
            set
            {
                _RowHeaderHeight = value;
            }
            // Returns the stored height passed through GfxLib.Screen.Scale.Factor.ToInt, so
            // reading it back can differ from the value set.
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_RowHeaderHeight);
            }
        }

        /// <summary>
        /// Taille des lignes
        /// </summary>
        public int RowsHeight
        {
            set
            {
                _RowsHeight = value;
            }
            // Same as RowHeaderHeight: the stored value is unscaled and the getter returns it
            // through the screen factor.
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_RowsHeight);
            }
        }

        /// <summary>
        /// Police de caractère pour la ligne de l'entête
        /// </summary>
        public Font RowHeaderFont
        {
            set
            {
                _RowHeaderFont = value;
            }
            get
            {
                return _RowHeaderFont;
            }
        }

        /// <summary>
        /// Police de caractère pour les lignes
        /// </summary>
        public Font RowsFont
        {
            set
            {
                _RowsFont = value;
            }
            get
            {
                return _RowsFont;
            }
        }

        #endregion

		public BankAccountOperationQueryListCtrl()
		{

            // Appel requis par le concepteur
            InitializeComponent();

            // Double-buffered, user-painted and focusable; these styles apply to the user control
            // itself, not to the grid docked inside it.
            SetStyle(ControlStyles.AllPaintingInWmPaint |
                    ControlStyles.DoubleBuffer |
                    ControlStyles.ResizeRedraw |
                    ControlStyles.Selectable |
                    ControlStyles.SupportsTransparentBackColor |
                    ControlStyles.UserPaint, true);

            TabStop = true;

            // Runs after InitializeComponent so the child controls and the components container
            // handed to the scale helper already exist.
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Refits the filling column whenever the control's size changes.
            ControlsSize();
        }

        /// <summary>
        /// Add needs only an enabled grid; print and export also need at least one row; edit and
        /// delete also need a selected row. For example, an enabled grid with 3 rows and nothing
        /// selected gives add, print and export enabled and edit and delete disabled. Visible flags
        /// are left untouched.
        /// </summary>
        private void ControlsState()
        {
            // Grid_List.Enabled also reads false when this control or a parent is disabled, so
            // disabling the control disables all five actions.
            if (Grid_List.Enabled)
            {
                ControlAddState.Enabled = true;

                if (Grid_List.Rows.Count > 0)
                {
                    ControlPrintState.Enabled = true;
                    ControlExportState.Enabled = true;

                    if (Grid_List.SelectedRows.Count != 0 )
                    {
                        ControlEditState.Enabled = true;
                        ControlDeleteState.Enabled = true;
                    }
                    else
                    {
                        ControlEditState.Enabled = false;
                        ControlDeleteState.Enabled = false;
                    }
                }
                else
                {
                    ControlExportState.Enabled = false;
                    ControlPrintState.Enabled = false;
                    ControlEditState.Enabled = false;
                    ControlDeleteState.Enabled = false;
                }
            }
            else
            {
                ControlExportState.Enabled = false;
                ControlPrintState.Enabled = false;
                ControlAddState.Enabled = false;
                ControlEditState.Enabled = false;
                ControlDeleteState.Enabled = false;
            }

            // Linked controls are optional; only those assigned get their Enabled property updated
            // from the state objects.
            if (ControlAdd != null)
            {
                ControlAdd.Enabled = ControlAddState.Enabled;
            }

            if (ControlEdit != null)
            {
                ControlEdit.Enabled = ControlEditState.Enabled;
            }

            if (ControlDelete != null)
            {
                ControlDelete.Enabled = ControlDeleteState.Enabled;
            }

            if (ControlPrint != null)
            {
                ControlPrint.Enabled = ControlPrintState.Enabled;
            }

            if (ControlExport != null)
            {
                ControlExport.Enabled = ControlExportState.Enabled;
            }
        }

        /// <summary>
        /// Does nothing in the designer, with a closed connection, before the first table exists,
        /// or when AdjustedColumnSize names no column of that table; otherwise
        /// DataGrid.NoScrollResizeColumn resizes that column.
        /// </summary>
        private void ControlsSize()
        {
            if (!this.DesignMode)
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


        /// <summary>
        /// Re-evaluates the action states whenever the control is enabled or disabled, so linked
        /// buttons follow it.
        /// </summary>
        private void BankAccountOperationQueryListCtrl_EnabledChanged(object sender, EventArgs e)
		{
			ControlsState();
		}

        /// <summary>
        /// Custom-paints only data cells of OperationTitle; header cells, whose row index is -1,
        /// and other columns keep the default painting.
        /// </summary>
        private void Grid_List_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (Grid_List.Columns["OperationTitle"].Index == e.ColumnIndex && e.RowIndex >= 0)
            {
                if (e.RowIndex >= 0)
                {
                    if (Grid_List.Rows[e.RowIndex].Cells["Id"].Value != DBNull.Value)
                    {Convert.ToInt32(Grid_List.Rows[e.RowIndex].Cells["Id"].Value);}
                }

                // A null title falls back to default painting because Handled then stays false.
                if (e.Value != DBNull.Value)
                {
			        e.Handled = false;
                    // Draws the cell background first, then the title as one line at the top-left,
                    // offset by 2 scaled pixels.
                    CustomGrid.Draw.FlatWebCell(e,(ModDataGridView)sender);
                    GfxLib.Draw.TextRectWithShadow(e.Graphics, e.Value.ToString(), GfxLib.Screen.Scale.Factor.ToFont(new Font("Arial", 8, FontStyle.Regular)), e.CellStyle.ForeColor, Color.FromArgb(0, 0, 0, 0), 0, new Rectangle(e.CellBounds.Left + GfxLib.Screen.Scale.Factor.ToInt(2), e.CellBounds.Top + GfxLib.Screen.Scale.Factor.ToInt(2), e.CellBounds.Width, e.CellBounds.Height), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, System.Drawing.StringTrimming.EllipsisCharacter);

                    if (Grid_List.Rows[e.RowIndex].Cells["OperationItems"].Value != DBNull.Value)
                    {
                        int operationItemsCount = 0;
                        if (Grid_List.Rows[e.RowIndex].Cells["OperationItemsCount"].Value != DBNull.Value)
                        {
                            operationItemsCount = Convert.ToInt32(Grid_List.Rows[e.RowIndex].Cells["OperationItemsCount"].Value);
                        }

                        String Text = "";

                        // More than one item gives a summary text plus a pie icon near the right
                        // edge, the area Grid_List_CellMouseMove and Grid_List_CellMouseClick
                        // treat as clickable; for OperationItemsCount 3 the text reads Ventilé sur
                        // 3 postes.
                        if (operationItemsCount > 1)
                        {
                            Text = "Ventilé sur "+ operationItemsCount +" postes";

                            Bitmap img = (Bitmap)CommonLib.Resources.GetImageResource("Resources.Images.pie_16_2.png");
                            e.Graphics.DrawImage(img, e.CellBounds.Right - GfxLib.Screen.Scale.Factor.ToInt(24), e.CellBounds.Top + GfxLib.Screen.Scale.Factor.ToInt(16), GfxLib.Screen.Scale.Factor.ToInt(img.Width), GfxLib.Screen.Scale.Factor.ToInt(img.Height));
                        }
                        else
                        {
                            // With a count of one, or a null count read as 0, the OperationItems
                            // text itself is shown.
                            Text = Grid_List.Rows[e.RowIndex].Cells["OperationItems"].Value.ToString();
                        }

                        GfxLib.Draw.TextRectWithShadow(e.Graphics, Text, GfxLib.Screen.Scale.Factor.ToFont(new Font("Arial", 8, FontStyle.Italic)), e.CellStyle.ForeColor, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + GfxLib.Screen.Scale.Factor.ToInt(2), e.CellBounds.Top + GfxLib.Screen.Scale.Factor.ToInt(16), e.CellBounds.Width - GfxLib.Screen.Scale.Factor.ToInt(5), GfxLib.Screen.Scale.Factor.ToInt(15)), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, System.Drawing.StringTrimming.EllipsisCharacter);
                    }

                    // Marks the cell as painted so the grid does not draw its default content over
                    // the custom text.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Affecte des colonnes visibles quand la grille est affichée
        /// </summary>
        private void Grid_List_VisibleChanged(object sender, EventArgs e)
        {
            // Skips in the designer, with a closed connection or before the query is active; an
            // empty VisibleColumns array falls back to DefaultColumns before the filling column is
            // refitted.
            if (!this.DesignMode)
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

        /// <summary>
		/// Quand la selection change
		/// </summary>
		private void Grid_List_SelectionChanged(object sender, EventArgs e)
		{
			OnSelectionChanged(new SelectionChangedEventArgs(GetId()));
			ControlsState();
		}

        /// <summary>
        /// Double click
        /// </summary>
        private void Grid_List_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Double-click follows the edit path, including its ControlEditState check.
			Menu_Edit_Click(sender,e) ;
		}

        /// <summary>
        /// Quand on clique avec le bouton de droite de la souris
        /// </summary>
        private void Grid_List_MouseDown(object sender, MouseEventArgs e)
		{
			// Every mouse-down on the grid, whatever the button, is handed to
			// DataGrid.SelectRightClick.
			DataGrid.SelectRightClick(Grid_List,e) ;
		}

        private void Grid_List_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Resets the cursor on each move so the hand shows only while over the icon area.
            Cursor.Current = Cursors.Default;

            if (Grid_List.Rows.Count > 0 && e.RowIndex >= 0)
            {
                // e.X and e.Y are relative to the cell: the area is the last 24 pixels of the
                // OperationTitle column and more than 16 pixels from the top, where the pie icon
                // is drawn; for a 300-pixel column, X must exceed 276.
                if (e.ColumnIndex == Grid_List.Columns["OperationTitle"].Index && e.X > (Grid_List.Columns["OperationTitle"].Width - 24) && e.Y > (16))
                {
                    // Only rows with OperationItemsCount above 1 get the icon, so only those show
                    // the hand cursor.
                    if (Grid_List.Rows[e.RowIndex].Cells["OperationItemsCount"].Value != DBNull.Value && Convert.ToInt32(Grid_List.Rows[e.RowIndex].Cells["OperationItemsCount"].Value) > 1)
                    {
                        Cursor.Current = Cursors.Hand;
                    }
                }
            }
        }

        private void Grid_List_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (Grid_List.Rows.Count > 0 && e.RowIndex >= 0)
            {
                // Same hit test as Grid_List_CellMouseMove; the apportionment dialog receives the
                // Id returned by DataGrid.GetSelectedRowId.
                if (e.ColumnIndex == Grid_List.Columns["OperationTitle"].Index && e.X > (Grid_List.Columns["OperationTitle"].Width - 24) && e.Y > (16))
                {
                    if (Grid_List.Rows[e.RowIndex].Cells["OperationItemsCount"].Value != DBNull.Value && Convert.ToInt32(Grid_List.Rows[e.RowIndex].Cells["OperationItemsCount"].Value) > 1)
                    {
                        Dialog.ShowBankOperationApportionment.Show(this.ParentForm, DataGrid.GetSelectedRowId(Grid_List));
                    }
                }
            }
        }

        /// <summary>
		/// Creation des jeux de données
		/// </summary>
		public void CreateDataSet()
		{
            // Builds only once: after the first call the SQL lines exist and only ControlsSize
            // runs.
            if (Query_List.Sql.Lines.Count == 0)
            {
                Query_List.Sql.Lines.Add(Sql.Expression.BankOperation.Command.Select.ToString());
                Query_List.Sql.Lines.Add(Sql.Expression.BankOperation.Command.From.ToString());
                // Initial WHERE line; RefreshList replaces it through ReplaceWhereLine before each
                // refresh, so this condition applies only to the first Open.
                Query_List.Sql.Lines.Add("WHERE [BANKOPERATION].[Id_File]=1");

                Query_List.Open();

                // The extra "Item" column is added before the table is bound. This makes the grid
                // create a column for it.
                Query_List.DataSet.Tables[0].Columns.Add("Item", System.Type.GetType("System.String"));

				// Affichage en grille et formatage des colonnes des jeux de données Query_List
				Grid_List.DataSource = Query_List.DataSet.Tables[0];

                // The per-column fonts set below for the dates and the amount are assigned after
                // this, so they take over from RowsFont in those columns.
                Grid_List.ColumnHeadersDefaultCellStyle.Font = RowHeaderFont;
                DataGrid.ColumnsFont(Grid_List, RowsFont, true);

				Grid_List.Columns["OperationDate"].HeaderText = "Date" ;
				Grid_List.Columns["OperationDate"].DefaultCellStyle.Format = "d" ;
				Grid_List.Columns["OperationDate"].DefaultCellStyle.Font = new Font("Arial", 10, FontStyle.Bold);
				Grid_List.Columns["OperationDate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
				// Widths here are unscaled; the loop after the column setup scales every column
				// once.
				Grid_List.Columns["OperationDate"].Width = 90 ;

                Grid_List.Columns["CheckedDate"].HeaderText = "Pointage" ;
                Grid_List.Columns["CheckedDate"].DefaultCellStyle.Format = "d" ;
                Grid_List.Columns["CheckedDate"].DefaultCellStyle.Font = new Font("Arial", 10, FontStyle.Bold);
                Grid_List.Columns["CheckedDate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                Grid_List.Columns["CheckedDate"].Width = 90 ;

				Grid_List.Columns["OperationTitle"].HeaderText = "Titre / Poste" ;
				Grid_List.Columns["OperationTitle"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
				Grid_List.Columns["OperationTitle"].Width = 150 ;

                Grid_List.Columns["OperationRef"].HeaderText = "Référence";
                Grid_List.Columns["OperationRef"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                Grid_List.Columns["OperationRef"].Width = 150;
                
                Grid_List.Columns["OperationType"].HeaderText = "Type" ;
				Grid_List.Columns["OperationType"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
				Grid_List.Columns["OperationType"].Width = 150 ;

                Grid_List.Columns["OperationAmount"].HeaderText = "Montant" ;
				Grid_List.Columns["OperationAmount"].DefaultCellStyle.Font = new Font("Arial", 10, FontStyle.Bold);
				Grid_List.Columns["OperationAmount"].DefaultCellStyle.Format = CommonLib.Culture.Format.CurrencyString() ;
				Grid_List.Columns["OperationAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
				Grid_List.Columns["OperationAmount"].Width = 100;

                
                // Scales each width exactly once, so it must stay after all width assignments;
                // columns not set above, such as Id or Item, are scaled from their default width.
                foreach (DataGridViewColumn col in Grid_List.Columns)
                {
                    col.Width = GfxLib.Screen.Scale.Factor.ToInt(col.Width);
                }

                Grid_List.ShowCellToolTips = false;
                // Header and row heights go through the scaled getters of RowHeaderHeight and
                // RowsHeight.
                Grid_List.ColumnHeadersHeight = RowHeaderHeight;
                Grid_List.RowTemplate.Height = RowsHeight;

                // Initial order is by operation date, oldest first; print and export take their
                // order from the query's ORDER BY line, not from this grid sort.
                Grid_List.Sort(Grid_List.Columns["OperationDate"], ListSortDirection.Ascending);
			}

            // Redimensionnement des colonnes qui prend toute la place qui reste dans la grille
            ControlsSize();
        }

		/// <summary>
		/// Rafraichit la liste des opérations bancaires
		/// </summary>
		public void RefreshList(int AId)
		{
			// In the designer or with a closed connection no query work is done, but the action
			// states and column size are still updated at the end.
			if(!this.DesignMode)
			{
				if(DataBaseLib.DB.Connection.DBIsOpen())
				{
                	// The first call builds the query and binds the grid; the following check also
                	// covers the case where that left no table.
                	if (Query_List.DataSet.Tables.Count == 0)
			        {
				        CreateDataSet();
			        }

					if (Query_List.DataSet.Tables.Count > 0)
					{
                        // With file Id 2, BankId 5 and no other filter, the final line reads WHERE
                        // [BANKACCOUNT].[Deleted]=0 AND [BANKOPERATION].[Deleted]=0 AND
                        // [BANKOPERATION].[Id_File]=2 AND [BANKOPERATION].[Id_Bank]=5 AND
                        // [BANKOPERATION].[Balance]=0; the file Id is read from AppLib.AppData at
                        // each refresh.
                        String ConditionString = "WHERE [BANKACCOUNT].[Deleted]=0 AND [BANKOPERATION].[Deleted]=0 AND [BANKOPERATION].[Id_File]="+AppLib.AppData.Id_File.ToString();

						// On ajoute le filtre sur le compte bancaire
                        if (BankId != -1)
						{
							ConditionString += " AND [BANKOPERATION].[Id_Bank]=" + BankId.ToString() ;
						}
						
						if(AlphaCharFilter != String.Empty)
						{
							// Doubles single quotes so a quote in the filter ends up inside the
							// SQL string literal; the trailing % makes each test a prefix match.
							String SafeAlphaCharFilter = AlphaCharFilter.Replace("'", "''");
							ConditionString += " AND [ITEM].[Title] like '"+SafeAlphaCharFilter+"%' AND [ITEM].[Title] like '"+SafeAlphaCharFilter.ToUpper()+"%'";					
						}
				
						// Keywords made only of spaces are treated like no keywords.
						if (SearchKeyWord != null && SearchKeyWord.Replace(" ", "") != "")
						{
							String Text = CommonLib.DataList.Sql.GetKeywordsWhereString(XmlDataBaseFieldsModel, KeyWordFieldsList, SearchKeyWord);
							// An empty result from the helper adds nothing; otherwise the
							// condition is wrapped in parentheses so it joins the AND chain as one
							// term.
							if (Text != "") { ConditionString += " AND (" + Text + ")"; }
						}

						if (QueryList != null)
						{
							String Text = CommonLib.DataList.Sql.GetWhereString(XmlDataBaseFieldsModel, QueryList, false);
							if (Text != "") { ConditionString += " AND (" + Text + ")"; }
						}

						if (SqlExpression != null && SqlExpression != "")
						{
							// Prefixes AND unless the expression already starts with a spaced AND:
							// X=1 becomes AND X=1 with a leading space, while an expression
							// beginning with a spaced AND is appended unchanged.
							if (SqlExpression.IndexOf(" AND ") != 0) { ConditionString += " AND "; }
						    ConditionString += SqlExpression;
						}

                        // Always added last, so every refresh shows only rows with Balance 0,
                        // whatever the other filters.
                        ConditionString += " AND [BANKOPERATION].[Balance]=0";

						Query_List.ReplaceWhereLine(ConditionString);

						Query_List.Refresh();
						// Normalises the loaded rows in memory: a null Checked becomes false, and
						// every unchecked row loses its CheckedDate, so the Pointage column is
						// empty for it.
						for (int x = 0; x < Query_List.DataSet.Tables[0].Rows.Count; x++)
						{
							if (Query_List.DataSet.Tables[0].Rows[x]["Checked"] == System.DBNull.Value)
							{
								Query_List.DataSet.Tables[0].Rows[x]["Checked"] = false;
							}
                            if (!Convert.ToBoolean(Query_List.DataSet.Tables[0].Rows[x]["Checked"]))
                            {
                                Query_List.DataSet.Tables[0].Rows[x]["CheckedDate"] = DBNull.Value;
                            }
						}

                        // Puts the selection back on the row with Id AId after the reload;
                        // Menu_Delete_Click passes -1.
                        DataGrid.MoveToIndex(Grid_List, AId);

						// Raised only after a reload has run, never in the designer or with a
						// closed connection.
						OnRefreshGrid(new System.EventArgs());

					}
				}
			}

			// Runs on every path so linked controls reflect the new row count and selection.
			ControlsState();

            ControlsSize();
        }

        /// <summary>
        /// Lecture du nombre de ligne de la liste
        /// </summary>
        /// <returns>nombre de ligne de la liste</returns>
        public int GetRowCount()
        {
            // Counts grid rows; since users cannot add rows, the grid holds no extra new-row entry
            // in this count.
            return Grid_List.RowCount;
        }

		/// <summary>
		/// Lecture de l'Id courant
		/// </summary>
		/// <returns>Id courant</returns>
		public int GetId()
		{
			// Delegates to DataGrid.GetSelectedRowId, the same lookup used by edit, delete and the
			// apportionment dialog.
			return DataGrid.GetSelectedRowId(Grid_List);
		}

		/// <summary>
		/// Positionnement sur un record
		/// </summary>
        /// <param name="_Id">Id de la ligne où se positionner</param>
		public void SetId(int _Id)
		{
            // Same positioning call RefreshList makes after a reload.
            DataGrid.MoveToIndex(Grid_List, _Id);
		}

		/// <summary>
		/// Nombre d'enregistrements
		/// </summary>
        /// <returns>retourne le nombre d'enregistrement</returns>
		public int GetCount()
		{
            // Same count as GetRowCount, read through the Rows collection.
            return Grid_List.Rows.Count;
		}

        /// <summary>
        /// Montant total
        /// </summary>
        /// <returns>retourne le total de la liste</returns>
        public decimal GetTotal()
        {
            // Sums OperationAmount over every row of the loaded table and returns 0 before the
            // first table exists; for amounts 120.50 and -20.50 it returns 100.
            decimal Total = 0;

            if (Query_List.DataSet.Tables.Count > 0)
            {
                for (int x = 0; x < Query_List.DataSet.Tables[0].Rows.Count; x++)
                {
                    Total += Convert.ToDecimal(Query_List.DataSet.Tables[0].Rows[x]["OperationAmount"]);
                }
            }

            return Total;
        }

        /// <summary>
        /// Copies the Enabled and Visible flags of add, edit, delete and print to their menu items
        /// each time the menu opens, so the designer's hidden Ajouter item appears whenever
        /// ControlAddState.Visible is true.
        /// </summary>
        private void ContextMenu_Opening(object sender, CancelEventArgs e)
        {
            Menu_Add.Enabled = ControlAddState.Enabled;
            Menu_Add.Visible = ControlAddState.Visible;

            Menu_Edit.Enabled = ControlEditState.Enabled;
            Menu_Edit.Visible = ControlEditState.Visible;

            Menu_Delete.Enabled = ControlDeleteState.Enabled;
            Menu_Delete.Visible = ControlDeleteState.Visible;

            Menu_Print.Enabled = ControlPrintState.Enabled;
            Menu_Print.Visible = ControlPrintState.Visible;
        }

        private void Menu_Add_Click(object sender, EventArgs e)
        {
        }

        private void Menu_Edit_Click(object sender, EventArgs e)
        {
            // Checked here so the double-click and a linked button respect the state too; the
            // dialog gets the Id by reference and may change it, and a true result reloads the
            // list positioned on that Id.
            if (ControlEditState.Enabled)
            {
                int Id = DataGrid.GetSelectedRowId(Grid_List);
                if (Dialog.EnterBankOperation.Show(ref Id))
                {
                    RefreshList(Id);
                }
            }
        }

        private void Menu_Delete_Click(object sender, EventArgs e)
        {
            // After the user confirms, deletes by the selected row's Id and reloads with -1 as the
            // position.
            if (MessageBox.Show("Souhaitez-vous supprimer cette opération bancaire ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                BankOperation.DeleteByTag(DataGrid.GetSelectedRowId(Grid_List));

                RefreshList(-1);
            }
        }

        private void Menu_Print_Click(object sender, EventArgs e)
        {
            // Prints with the account Id, the query's last WHERE line and its ORDER BY fields
            // without the ORDER BY prefix, so the report follows the latest RefreshList filters.
            ObneTec.Reports.BankOperation.List(BankId, Query_List.GetWhereLine(true), Query_List.GetOrderByLine().Replace("ORDER BY ", ""));
        }

        private void Menu_Export_Click(object sender, EventArgs e)
        {
            // Exports with the same WHERE line and ORDER BY fields as printing, without the
            // account Id, which the WHERE line already holds when one is set.
            ObneTec.BankOperation.Data.Export.Text.Dialog.Show(Query_List.GetWhereLine(true), Query_List.GetOrderByLine().Replace("ORDER BY ", ""));
        }

        /// <summary>
        /// Evenement de changement de selection dans le tableau
        /// </summary>
        public event SelectionChangedEventHandler SelectionChanged;

        /// <summary>
        /// Raises SelectionChanged only when a handler is attached.
        /// </summary>
        protected virtual void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(this, e);
            }
        }

        /// <summary>
        /// Evenement de rafraichissement du tableau
        /// </summary>
        public event RefreshGridHandler RefreshGrid;

        /// <summary>
        /// Raises RefreshGrid only when a handler is attached.
        /// </summary>
        protected virtual void OnRefreshGrid(EventArgs e)
        {
            if (RefreshGrid != null)
            {
                RefreshGrid(this, e);
            }
        }
    }
}
