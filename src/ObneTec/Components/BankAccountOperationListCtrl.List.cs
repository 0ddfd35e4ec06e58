/*
 * Builds and refreshes a bank account's operation list in a DataGridView backed by a SQLite query,
 * and handles the mouse, sort and context-menu interaction on that grid. CreateDataSet configures
 * the query, extra client-side columns and grid layout once. RefreshList then rebuilds the WHERE
 * and ORDER BY lines from the filter data, year, search keywords and sort state on every call.
 * After the query refresh it computes a running balance and a balance direction per row, syncs the
 * year tabs, and restores selection and scroll position. Header clicks and the sort menu change
 * SortFieldName, SortFieldDirection and SortFieldTag through SetGridSorting, which calls
 * RefreshList again. GetDisplayedScrollingRowIndex must run before a refresh and
 * SetDisplayedScrollingRowIndex after it, because they share DisplayedScrollingRowIndex.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

using Types = ObneTec.Types;
using DataGrid = DataBaseLib.DataGrid;


using DataBaseLib;
using MiscCtrl;
using CommonLib;
using System.Data.SQLite;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace ObneTec.Components
{
    public partial class BankAccountOperationListCtrl : UserControl
    {
        #region Liste

        /// <summary>
        /// Fabrique la vue du DataGridView
        /// </summary>
        public void CreateDataSet()
        {
            // Setup runs only while the query holds no SQL lines, so later calls skip it and only
            // resize the controls.
            if (Query_List.Sql.Lines.Count == 0)
            {
                // The grid stays hidden while columns and styles are configured and is shown again
                // at the end of the setup block.
                Grid_List.Visible = false;
                Query_List.Sql.Lines.Add(Sql.Expression.BankOperation.Command.Select.ToString());
                Query_List.Sql.Lines.Add(Sql.Expression.BankOperation.Command.From.ToString());
                // This bank filter only shapes the first Open; RefreshList swaps the whole WHERE
                // line through ReplaceWhereLine on every refresh.
                Query_List.Sql.Lines.Add("WHERE [BANKOPERATION].[Id_Bank]=" + BankAccount.Id_Bank);
                Query_List.Sql.Lines.Add(Sql.Expression.BankOperation.Command.OrderBy.ToString());
                Query_List.Open();

                // These columns are added after Open because they do not come from the SQL. They
                // exist only in the DataTable, so the grid creates matching columns when it binds.
                // The mouse handlers read Item, and RefreshList fills BalanceAmount and
                // BalanceState.
                Query_List.DataSet.Tables[0].Columns.Add("Tag", System.Type.GetType("System.String"));
                Query_List.DataSet.Tables[0].Columns.Add("Data" , System.Type.GetType("System.String"));
                Query_List.DataSet.Tables[0].Columns.Add("Item", System.Type.GetType("System.String"));
                Query_List.DataSet.Tables[0].Columns.Add("Debit", System.Type.GetType("System.String"));
                Query_List.DataSet.Tables[0].Columns.Add("Credit", System.Type.GetType("System.String"));

                Query_List.DataSet.Tables[0].Columns.Add("BalanceAmount", System.Type.GetType("System.Decimal"));
                Query_List.DataSet.Tables[0].Columns.Add("BalanceState", System.Type.GetType("System.Int32"));

                // Binding after the extra columns exist lets the grid create a column for every
                // table column, so the name lookups below find them.
                Grid_List.DataSource = Query_List.DataSet.Tables[0];

                Grid_List.ColumnHeadersDefaultCellStyle.Font = RowHeaderFont;
                DataGrid.ColumnsFont(Grid_List, RowsFont, true);

                // Tag stays at the narrowest width the grid accepts (MinimumWidth, 2 at least; a
                // width under it throws) and is left out of the scaling loop below.
                Grid_List.Columns["Tag"].HeaderText = "";
                Grid_List.Columns["Tag"].MinimumWidth = 2;
                Grid_List.Columns["Tag"].Width = 2;

                Grid_List.Columns["OperationDate"].HeaderText = "Date";
                Grid_List.Columns["OperationDate"].Width = 90;
                // The numbers 1 to 5 in the column Tag property identify sortable columns.
                // SetGridSorting copies them into SortFieldTag, and CellMouseUp compares against
                // them.
                Grid_List.Columns["OperationDate"].Tag = 1;

                Grid_List.Columns["OperationTitle"].HeaderText = "Titre / Poste";
                // The title column starts at its minimum width rather than a fixed pixel width
                // like the others.
                Grid_List.Columns["OperationTitle"].Width = Grid_List.Columns["OperationTitle"].MinimumWidth;
                Grid_List.Columns["OperationTitle"].Tag = 2;

                Grid_List.Columns["OperationType"].HeaderText = "Type / Référence";
                Grid_List.Columns["OperationType"].Width = 180;
                Grid_List.Columns["OperationType"].Tag = 3;

                Grid_List.Columns["Debit"].HeaderText = "Débit";
                Grid_List.Columns["Debit"].Width = 90;
                Grid_List.Columns["Debit"].Tag = 4;

                Grid_List.Columns["Credit"].HeaderText = "Crédit";
                Grid_List.Columns["Credit"].Width = 90;
                Grid_List.Columns["Credit"].Tag = 5;

                Grid_List.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(192, 209, 245);
                Grid_List.AlternatingRowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(156, 176, 222);
                Grid_List.AlternatingRowsDefaultCellStyle.SelectionForeColor = Color.White;

                Grid_List.RowsDefaultCellStyle.BackColor = Color.FromArgb(237, 241, 252);
                Grid_List.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(156, 176, 222);
                Grid_List.RowsDefaultCellStyle.SelectionForeColor = Color.White;
                
                // The widths set above are unscaled values and are converted once here through the
                // screen scale factor.
                foreach (DataGridViewColumn Column in Grid_List.Columns)
                    if (Column.Name != "Tag")
                        Column.Width = GfxLib.Screen.Scale.Factor.ToInt(Column.Width);

                DataGrid.DisableColumnSort(Grid_List);
                
                // Only these columns are shown. Balance, Item, BalanceAmount and the other bound
                // columns stay hidden but remain readable through the row cells.
                DataGrid.VisibleColumns(
                    Grid_List,
                    new string[]
                    {
                    "Tag",
                    "OperationDate",
                    "OperationTitle",
                    "OperationType",
                    "Debit",
                    "Credit",
                    });

                Grid_List.ColumnHeadersHeight = RowHeaderHeight;
                Grid_List.RowTemplate.Height = RowsHeight;

                Grid_List.Visible = true;
            }

            // Runs even when setup was skipped, so calling CreateDataSet again still re-lays-out
            // the controls.
            ControlsSize();
        }

        /// <summary>
        /// Rafraichie la vue du DataGridView
        /// </summary>
        public void RefreshList()
        {
            // Reselects the row with the current Id. An _AddId of -1 means no extra operation is
            // forced into the result.
            RefreshList(Id, -1);
        }

        /// <summary>
        /// Rafraichie la vue du DataGridView
        /// </summary>
        public void RefreshList(int _Id)
        {
            RefreshList(_Id, -1);
        }

        /// <summary>
        /// Rafraichie la vue du DataGridView
        /// </summary>
        public void RefreshList(int _Id, int _AddId)
        {
            // In the designer or with the database closed nothing is queried, but ControlsState
            // and ControlsSize at the end still run.
            if (!this.DesignMode && DB.Connection.DBIsOpen())
            {
                // The data set is built lazily on the first refresh that finds no tables.
                if (Query_List.DataSet.Tables.Count == 0)
                    CreateDataSet();

                if (Query_List.DataSet.Tables.Count > 0)
                {
                    // The two time stamps only feed the debug timing lines.
                    DateTime TimeBegin = DateTime.Now;
                    TimeSpan Elapsed = DateTime.Now - TimeBegin;

                    // Saves the selected row's offset from the top of the view before the data
                    // changes, so SetDisplayedScrollingRowIndex can restore it after the refresh.
                    GetDisplayedScrollingRowIndex();
                    Grid_List.Visible = false;

                    // The final shape is WHERE [Id=_AddId OR] (filters) AND Balance=0 [OR (bank
                    // balance rows)]. Since SQL AND binds tighter than OR, this parses as
                    // Id=_AddId OR ((filters) AND Balance=0) OR (balance rows).
                    string ExpressionWhere = "WHERE";
                    // With the precedence above, the operation _AddId appears even when it fails
                    // every other filter, for example one just added in another year.
                    if (_AddId != -1) ExpressionWhere += " [BANKOPERATION].[Id]=" + _AddId + " OR";

                    // The parenthesis opened here wraps all user filters and is closed before the
                    // Balance clause.
                    ExpressionWhere += " ([BANKOPERATION].[Deleted]=0 AND [BANKOPERATION].[Id_File]=" + AppLib.AppData.Id_File;

                    // A Year of 1900 or below means no year restriction. This exact clause text is
                    // searched for by the Replace calls below and in GetFirstYear and GetLastYear,
                    // so its format must stay identical in all of them.
                    if (Year > 1900)
                        ExpressionWhere += " AND strftime('%Y', [BANKOPERATION].[OperationDate])='" + Year + "'";

                    ExpressionWhere += " AND [BANKOPERATION].[Id_Bank]=" + BankId;

                    // Both date bounds are inclusive, and the comparison text comes from
                    // DataBaseLib.Sql.SQLite.Date.CompareExpression.
                    if (BankOperation.Filter.Data.OperationDate)
                        ExpressionWhere += " AND " +
                            DataBaseLib.Sql.SQLite.Date.CompareExpression(
                                "[BANKOPERATION].[OperationDate]", ">=", BankOperation.Filter.Data.OperationDateBegin) +
                            " AND " +
                            DataBaseLib.Sql.SQLite.Date.CompareExpression(
                                "[BANKOPERATION].[OperationDate]", "<=", BankOperation.Filter.Data.OperationDateEnd);

                    if (BankOperation.Filter.Data.OperationCheckedDate)
                        ExpressionWhere += " AND " +
                            DataBaseLib.Sql.SQLite.Date.CompareExpression(
                                "[BANKOPERATION].[CheckedDate]", ">=", BankOperation.Filter.Data.OperationCheckedDateBegin) +
                            " AND " +
                            DataBaseLib.Sql.SQLite.Date.CompareExpression(
                                "[BANKOPERATION].[CheckedDate]", "<=", BankOperation.Filter.Data.OperationCheckedDateEnd);

                    // Any other state value adds no condition, so both checked and unchecked
                    // operations are listed.
                    switch (BankOperation.Filter.Data.OperationState)
                    {
                        case Types.BankOperationState.Checked: ExpressionWhere += " AND [BANKOPERATION].[Checked]=1"; break;
                        case Types.BankOperationState.NotChecked: ExpressionWhere += " AND [BANKOPERATION].[Checked]=0"; break;
                    }

                    // Text filters are prefix matches: a title filter of abc becomes LIKE 'abc%'.
                    // The value goes through CommonLib.Strings.DoubleQuote before being placed
                    // between single quotes.
                    if (BankOperation.Filter.Data.OperationTitle != string.Empty)
                        ExpressionWhere += " AND [BANKOPERATION].[OperationTitle] like '" + CommonLib.Strings.DoubleQuote(BankOperation.Filter.Data.OperationTitle) + "%'";

                    if (BankOperation.Filter.Data.OperationReference != string.Empty)
                        ExpressionWhere += " AND [BANKOPERATION].[OperationRef] like '" + CommonLib.Strings.DoubleQuote(BankOperation.Filter.Data.OperationReference) + "%'";

                    if (BankOperation.Filter.Data.OperationType != string.Empty)
                        ExpressionWhere += " AND [BANKOPERATION].[OperationType] like '" + CommonLib.Strings.DoubleQuote(BankOperation.Filter.Data.OperationType) + "%'";

                    // Decimals are converted with the current culture and any comma is turned into
                    // a dot for SQL. Under a comma-decimal culture, 12,50 becomes 12.50.
                    if (BankOperation.Filter.Data.OperationAmount)
                        ExpressionWhere += " AND [BANKOPERATION].[OperationAmount] >= " + BankOperation.Filter.Data.OperationMinAmount.ToString().Replace(",", ".") +
                                           " AND [BANKOPERATION].[OperationAmount] <= " + BankOperation.Filter.Data.OperationMaxAmount.ToString().Replace(",", ".");

                    // Matches the item either through [BANKOPERATIONITEM] or through [BANKITEM],
                    // each limited to non-deleted rows. This relies on the query's FROM clause
                    // exposing both tables.
                    if (BankOperation.Filter.Data.OperationItemId != -1)
                        ExpressionWhere += " AND (([BANKOPERATIONITEM].[Deleted]=0 AND [BANKOPERATIONITEM].[Id_Item] = " + BankOperation.Filter.Data.OperationItemId + ")" +
                                          " OR ([BANKITEM].[Deleted]=0 AND [BANKITEM].[Id_Item] = " + BankOperation.Filter.Data.OperationItemId + "))";


                    // A keyword string made only of spaces adds no condition.
                    if (SearchKeyWord != null && SearchKeyWord.Replace(" ","") != "")
                    {
                        string WhereSearchText = DataList.Sql.GetKeywordsWhereString(XmlDataBaseFieldsModel, KeyWordFieldsList, SearchKeyWord);
                        if (WhereSearchText != "")
                            ExpressionWhere += " AND (" + WhereSearchText + ")";
                    }

                    if (QueryList != null)
                    {
                        string WhereQueryList = DataList.Sql.GetWhereString(XmlDataBaseFieldsModel, QueryList, false);
                        if (WhereQueryList != "")
                            ExpressionWhere += " AND ("  + WhereQueryList + ")";
                    }

                    // A caller expression that already starts with " AND " is appended as is.
                    // "x=1" becomes " AND x=1", while " AND x=1" is appended unchanged.
                    if (SqlExpression != null && SqlExpression != "")
                    {
                        if (SqlExpression.IndexOf(" AND ") != 0)
                            ExpressionWhere += " AND ";

                        ExpressionWhere += SqlExpression;
                    }

                    ExpressionWhere += ")";


                    // Opening-balance rows are kept out of the filtered part and added back by the
                    // OR below only under its conditions.
                    ExpressionWhere += " AND [BANKOPERATION].[Balance]=0";

                    // Balance rows of the bank appear, whatever the filters, only when the shown
                    // year is the bank's first operation year or that first date's year is below
                    // 1900. With a first operation in 2019, Year 2019 shows them and Year 2021
                    // does not.
                    if (BankId != -1)
                        if (Year == BankOperation.GetFirstDate(BankId).Year || BankOperation.GetFirstDate(BankId).Year < 1900)
                            ExpressionWhere += " OR " +
                                               "([BANKOPERATION].[Id_Bank]=" + BankId + " AND [BANKOPERATION].[Balance]=1" +
                                               ")";

                    // When the shown year is outside the range the filters allow without the year
                    // clause, the list jumps to the last available year. This happens only when
                    // year tabs are visible.
                    if (!IsValideYear(ExpressionWhere, Year) && YearsTabsVisible)
                    {
                        int NewYear = GetLastYear(ExpressionWhere, Year);

                        if (NewYear < 1900)
                            NewYear = DateTime.Now.Year;

                        // Only the year clause is rewritten, so the rest of the expression,
                        // including the balance OR, is kept as built.
                        ExpressionWhere = ExpressionWhere.Replace(
                            " AND strftime('%Y', [BANKOPERATION].[OperationDate])='" + Year + "'",
                            " AND strftime('%Y', [BANKOPERATION].[OperationDate])='" + NewYear + "'");

                        // Year is updated here so the year tabs further down and the next refresh
                        // use the corrected value.
                        Year = NewYear;
                    }            

                    Query_List.ReplaceWhereLine(ExpressionWhere);

                    // The sort field name is placed in brackets as a column of [BANKOPERATION].
                    string ExpressionOrderBy = "[BANKOPERATION]." + "[" + SortFieldName + "] ";

                    // strftime('%Y%m%d', ...)+0 turns the date into an integer such as 20240315,
                    // so dates sort numerically by calendar day.
                    if (SortFieldName == "OperationDate")
                        ExpressionOrderBy = "strftime('%Y%m%d', [BANKOPERATION].[OperationDate])+0 ";
                        
                    // Balance rows (Balance=1) always come first because of the descending Balance
                    // key. Id is the last key, which gives a fixed order among rows with equal
                    // sort values.
                    Query_List.ReplaceOrderByLine("ORDER BY [BANKOPERATION].[Balance] Desc, " + ExpressionOrderBy + SortFieldDirection + ", [BANKOPERATION].[Id]");

                    AppLib.Misc.MyDebug("SORT => " + Query_List.GetOrderByLine());

                    // Restarts the timer so the first debug line measures only the query refresh.
                    TimeBegin = DateTime.Now;
                    Query_List.Refresh();
                    Elapsed = DateTime.Now - TimeBegin;
                    AppLib.Misc.MyDebug("BankAccountOperationListCtrl.RefreshList_1 => " + Elapsed.Hours.ToString("00") + ":" + Elapsed.Minutes.ToString("00") + ":" + Elapsed.Seconds.ToString("00") + ":" + Elapsed.Milliseconds.ToString("000"));

                    // The running balance is computed over every non-deleted operation of the bank
                    // in chronological order, ignoring the year, filters and current sort. Each
                    // row therefore shows the account balance after that operation: amounts 100,
                    // -30 and 50 give 100, 70 and 120.
                    SQLiteCommand command = new SQLiteCommand();
                    command.Connection = DB.Connection.DBConnection;
                    command.CommandText = "SELECT [BANKOPERATION].[Id], [BANKOPERATION].[OperationAmount] " +
                                          "FROM [BANKOPERATION] " +
                                          "WHERE [BANKOPERATION].[Deleted]=0 " +
                                          "AND [BANKOPERATION].[Id_Bank]=" + BankId + " " +                                  
                                          "ORDER BY [BANKOPERATION].[Balance] Desc, strftime('%Y%m%d', [BANKOPERATION].[OperationDate])+0, [BANKOPERATION].[Id]";

                    SQLiteDataReader reader = command.ExecuteReader();

                    if (reader.HasRows)
                    {
                        decimal acumulatedAmount = 0;

                        while (reader.Read())
                            if (reader["Id"] != System.DBNull.Value &&
                                reader["OperationAmount"] != System.DBNull.Value)
                            {   
                                int    Id = System.Convert.ToInt32(reader["Id"]);
                                decimal Operationamount = System.Convert.ToDecimal(reader["OperationAmount"]);

                                acumulatedAmount += Operationamount;
                               
                                // Rows.Find looks rows up by the table's primary key, so the table
                                // must have Id as its key. Operations not in the displayed list
                                // give index -1 and are skipped, but their amounts still add to
                                // the total.
                                int indexRow = Query_List.DataSet.Tables[0].Rows.IndexOf(Query_List.DataSet.Tables[0].Rows.Find(Id));

                                if (indexRow != -1)
                                  Query_List.DataSet.Tables[0].Rows[indexRow]["BalanceAmount"] = acumulatedAmount;
                            }

                    }

                    reader.Close();
                    command.Dispose();


                    // BalanceState compares each displayed row's balance with the row above it: 1
                    // when it rose, -1 when it fell, 0 when unchanged. The first row is compared
                    // with 0, so 100 followed by 70 gives 1 then -1. A row with no BalanceAmount
                    // keeps the previous value and gets 0.
                    decimal tmpBalanceAmount = 0;
                    int BalanceState = 0;
                    for (int i=0; i< Query_List.DataSet.Tables[0].Rows.Count;i++)
                    {
                        decimal lastBalanceAmount = tmpBalanceAmount;
                        if (Query_List.DataSet.Tables[0].Rows[i]["BalanceAmount"] != System.DBNull.Value)
                            tmpBalanceAmount = System.Convert.ToDecimal(Query_List.DataSet.Tables[0].Rows[i]["BalanceAmount"]);
                        BalanceState = 0;
                        
                        if (tmpBalanceAmount > lastBalanceAmount)
                            BalanceState = 1;
                        else
                            if (tmpBalanceAmount < lastBalanceAmount)
                                BalanceState = -1;
                        
                        Query_List.DataSet.Tables[0].Rows[i]["BalanceState"] = BalanceState;
                    }

                    // The tab range is refreshed before the selected tab is moved, so the tab for
                    // Year exists when it is selected.
                    if (YearsTabsVisible)
                    {
                        UpdateYearTabs();

                        if (YearsTabsCtrl.Year != Year)
                            YearsTabsCtrl.Year = Year;
                    }

                    bool ret = false;

                    // When _Id is -1 or not found, the newest end of a date-sorted list is
                    // selected. That is the first row for a descending date sort and the last row
                    // otherwise. The current column index is kept.
                    if (_Id != -1) ret = DataGrid.MoveToIndex(Grid_List, _Id);
                    
                    if ((!ret) && Grid_List.Rows.Count > 0)            
                        if (SortFieldName == "OperationDate" && SortFieldDirection == DataSortDirection.Desc)
                            Grid_List.CurrentCell = Grid_List.Rows[0].Cells[Grid_List.CurrentCell.ColumnIndex];
                        else
                            Grid_List.CurrentCell = Grid_List.Rows[Grid_List.Rows.Count - 1].Cells[Grid_List.CurrentCell.ColumnIndex];

                    // Restores the scroll offset saved by GetDisplayedScrollingRowIndex at the
                    // start.
                    SetDisplayedScrollingRowIndex();

                    // RefreshGrid is raised while the grid is still hidden, before it becomes
                    // visible again.
                    OnRefreshGrid(new EventArgs());
                    Grid_List.Visible = true;

                    Elapsed = DateTime.Now - TimeBegin;
                    AppLib.Misc.MyDebug("BankAccountOperationListCtrl.RefreshList_2 => " + Elapsed.Hours.ToString("00") + ":" + Elapsed.Minutes.ToString("00") + ":" + Elapsed.Seconds.ToString("00") + ":" + Elapsed.Milliseconds.ToString("000"));
                }
            }

            // Runs on every call, including designer mode and a closed database, so buttons and
            // layout follow the current grid state.
            ControlsState();
            ControlsSize();
        }

        #endregion

        #region Events

        private void Grid_List_SelectionChanged(object sender, EventArgs e)
        {
            // The selected Id is published first, then the control states are updated from the new
            // selection.
            OnSelectionChanged(new SelectionChangedEventArgs(GetId()));

            ControlsState();
        }

        private void Grid_List_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void Grid_List_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Leaving any cell clears the header hover flag; CellMouseMove sets it again when the
            // pointer is over a header.
            MouseMoveOverHeader = false;
        }

        private void Grid_List_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Records header hovering and the hovered column index, then shows a hand cursor over two
        /// hot spots. One is the left 25 scaled pixels of the date cell's lower half on non-balance
        /// rows. The other is the right 20 scaled pixels of the title cell's lower half when Item
        /// contains "Ventilé sur ".
        /// </summary>
        private void Grid_List_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            MouseMoveOverHeader = false;

            if (e.RowIndex == -1)
            {             
                MouseMoveOverHeader = true;
                MouseMoveOverHeaderIndex = e.ColumnIndex;
            }

            Cursor.Current = Cursors.Default;

            if (Grid_List.Rows.Count > 0 && e.RowIndex >= 0)
            {
                bool isBalance = false;
                // A null Balance cell counts as a normal operation row.
                if (Grid_List.Rows[e.RowIndex].Cells["Balance"].Value != System.DBNull.Value)
                    isBalance = System.Convert.ToBoolean(Grid_List.Rows[e.RowIndex].Cells["Balance"].Value);
   
                if (!isBalance)
                {
                    if (e.ColumnIndex == Grid_List.Columns["OperationDate"].Index && 
                        e.X < GfxLib.Screen.Scale.Factor.ToInt(25) && 
                        e.Y > RowsHeight / 2)
                        Cursor.Current = Cursors.Hand;
                }

                if (e.ColumnIndex == Grid_List.Columns["OperationTitle"].Index && 
                    e.X > Grid_List.Columns["OperationTitle"].Width - GfxLib.Screen.Scale.Factor.ToInt(20) && 
                    e.Y > RowsHeight / 2 && 
                    Grid_List.Rows[e.RowIndex].Cells["Item"].Value != DBNull.Value &&
                    Grid_List.Rows[e.RowIndex].Cells["Item"].Value.ToString().IndexOf("Ventilé sur ") > -1)
                    Cursor.Current = Cursors.Hand;
            }
        }

        /// <summary>
        /// A left click on a header sorts through SetGridSorting. Date and Type open the sort menu
        /// instead and leave FieldName empty, so SetGridSorting only repaints the headers. Debit
        /// and Credit both sort by OperationAmount.
        /// </summary>
        private void Grid_List_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left && e.RowIndex == -1)
            {                
                string FieldName = "";

                switch (Grid_List.Columns[e.ColumnIndex].Name)
                {
                    case "OperationDate":
                        ShowSortMenu(Grid_List.Columns[e.ColumnIndex].Name, e.ColumnIndex, e.RowIndex);
                        break;
                    case "OperationTitle":
                        FieldName = "OperationTitle";
                        break;

                    case "OperationType":
                        ShowSortMenu(Grid_List.Columns[e.ColumnIndex].Name, e.ColumnIndex, e.RowIndex);
                        break;

                    case "Debit":
                        FieldName = "OperationAmount";
                        break;

                    case "Credit":
                        FieldName = "OperationAmount";
                        break;
                }

                SetGridSorting(FieldName, e.ColumnIndex);
            }

            // The apportionment zone on a data row is the right 20 pixels of the title cell, below
            // 22 pixels from the cell top, on rows whose Item text contains "Ventilé sur ".
            if (Grid_List.Rows.Count > 0 && e.RowIndex >= 0 && e.ColumnIndex == Grid_List.Columns["OperationTitle"].Index && 
                e.X > Grid_List.Columns["OperationTitle"].Width - 20 && e.Y > 22 &&
                Grid_List.Rows[e.RowIndex].Cells["Item"].Value != DBNull.Value &&
                Grid_List.Rows[e.RowIndex].Cells["Item"].Value.ToString().IndexOf("Ventilé sur ") > -1)
            {
                // The dialog receives the Id of the grid's selected row and is owned by the parent
                // form.
                Dialog.ShowBankOperationApportionment.Show(this.ParentForm, DataGrid.GetSelectedRowId(Grid_List));
            }
                
        }

        /// <summary>
        /// A double-click in the lower half of the Tag or date cell of a non-balance row runs
        /// BankWrittingChecked and returns without editing. Any other double-click on a row edits
        /// it when DoubleClickEdit is set.
        /// </summary>
        private void Grid_List_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (Grid_List.Rows.Count > 0 && e.RowIndex > -1)
            {
                bool isBalance = false;
                if (Grid_List.Rows[e.RowIndex].Cells["Balance"].Value != System.DBNull.Value)
                    isBalance = System.Convert.ToBoolean(Grid_List.Rows[e.RowIndex].Cells["Balance"].Value);

                if (!isBalance)
                {
                    if (e.Y > RowsHeight / 2)
                        if (Grid_List.Columns["Tag"].Index == e.ColumnIndex || Grid_List.Columns["OperationDate"].Index == e.ColumnIndex)
                        {
                            BankWrittingChecked();
                            return;
                        }
                }

                if (DoubleClickEdit)
                    Menu_Edit_Click(sender, e);
            }
        }

        private void Grid_List_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void Grid_List_MouseDown(object sender, MouseEventArgs e)
        {
            // Every mouse-down goes to DataGrid.SelectRightClick, which runs before CellMouseUp
            // opens the context menu.
            DataGrid.SelectRightClick(Grid_List, e);
        }


        private void Grid_List_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click on the current sort column's header does nothing, and no header
                // right click shows the menu. On a data row, the menu opens at the pointer, using
                // screen coordinates built from the parent form position, this control's location,
                // the form border widths and the pointer position within this control.
                if (e.RowIndex == -1 && SortFieldTag.ToString() == Grid_List.Columns[e.ColumnIndex].Tag.ToString())
                {   
                    
                }
                else
                    if (e.RowIndex != -1)
                        this.ContextMenu.Show(
                            this.ParentForm.Left + this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).X + WinForm.GetLeftBorderWidth((System.Windows.Forms.Form)this.ParentForm) + this.PointToClient(Control.MousePosition).X,
                            this.ParentForm.Top + this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).Y + WinForm.GetTopBorderWidth((System.Windows.Forms.Form)this.ParentForm) + this.PointToClient(Control.MousePosition).Y
                        );
            }
        }

        private void Grid_List_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }


        /// <summary>
        /// RefreshTabsYear runs only when the first or last year actually changed.
        /// </summary>
        private void UpdateYearTabs()
        {           
            int FirstYear = GetFirstYear();           
            int LastYear = GetLastYear();

            if (YearsTabsCtrl.FirstYear != FirstYear || YearsTabsCtrl.LastYear != LastYear)
            {
                YearsTabsCtrl.FirstYear = FirstYear;
                YearsTabsCtrl.LastYear = LastYear;

                YearsTabsCtrl.RefreshTabsYear();
            }
        }

        private int GetFirstYear()
        {           
            return GetFirstYear(GetSqlWhereLine(), Year);            
        }

        /// <summary>
        /// The year clause is stripped first, so the range covers every year that the other filters
        /// allow. The first date comes from BankOperation.Date.First.
        /// </summary>
        private int GetFirstYear(string _Expression, int _Year)
        {
            return BankOperation.Date.First(_Expression.Replace(" AND strftime('%Y', [BANKOPERATION].[OperationDate])='" + _Year + "'", "")).Year;
        }

        private int GetLastYear()
        {
            return GetLastYear(GetSqlWhereLine(), Year);
        }

        /// <summary>
        /// The last year is the later of the last matching operation's year and the year three
        /// months from now. With a last operation in 2023 and today in November 2024, now plus
        /// three months falls in February 2025, so 2025 is returned.
        /// </summary>
        private int GetLastYear(string _Expression, int _Year)
        {
            int LastYear = -1;

            DateTime LastDate = BankOperation.Date.Last(_Expression.Replace(" AND strftime('%Y', [BANKOPERATION].[OperationDate])='" + _Year + "'", ""));

            LastYear = LastDate.Year;

            int TmpYear = LastYear;

            LastDate = DateTime.Now;
            LastDate = LastDate.AddMonths(3);

            if (TmpYear < LastDate.Year)
            {
                LastDate = DateTime.Now;
                LastDate = LastDate.AddMonths(3);

                LastYear = LastDate.Year;
            }

            return LastYear;
        }

        private void YearsTabsCtrl_YearChanged(object sender, MiscCtrl.YearsTabsCtrl.CtrlEventArgs e)
        {
            if (Grid_List.Visible && YearsTabsVisible)
            {
                Year = YearsTabsCtrl.Year;
                RefreshList();

                OnYearChanged(new EventArgs());
            }
        }

        /// <summary>
        /// When year tabs are shown, moves Year to the year of the given operation's date, as
        /// returned by BankOperation.Date.Get.
        /// </summary>
        private bool CheckYearTabAfterMod(int _Id)
        {
            bool ret = false;

            if (YearsTabsVisible && _Id != -1)
                Year = BankOperation.Date.Get(_Id).Year;

            return ret;
        }

        /// <summary>
        /// Both ends are inclusive, and both ends come from the expression with the year clause
        /// removed.
        /// </summary>
        private bool IsValideYear(string _Expression, int _Year)
        {
            bool ret = false;

            if (_Year >= GetFirstYear(_Expression, _Year) && _Year <= GetLastYear(_Expression, _Year))
                ret = true;

            return ret;
        }

        /// <summary>
        /// Affichage du menu de tri
        /// </summary>
        private void ShowSortMenu(string aColumnName, int ColumnIndex, int RowIndex)
        {
            SortMenu_OperationDate.Visible = false;
            SortMenu_Checked.Visible = false;
            SortMenu_CheckedDate.Visible = false;

            SortMenu_OperationTitle.Visible = false;

            SortMenu_OperationType.Visible = false;
            SortMenu_OperationRef.Visible = false;

            SortMenu_Debit.Visible = false;
            SortMenu_Credit.Visible = false;

            SortMenu_OperationDate.Checked = false;
            SortMenu_Checked.Checked = false;
            SortMenu_CheckedDate.Checked = false;

            SortMenu_OperationTitle.Checked = false;

            SortMenu_OperationType.Checked = false;
            SortMenu_OperationRef.Checked = false;

            SortMenu_Debit.Checked = false;
            SortMenu_Credit.Checked = false;

            switch (aColumnName)
            {
                case "OperationDate":
                    SortMenu_OperationDate.Visible = true;
                    SortMenu_Checked.Visible = true;
                    SortMenu_CheckedDate.Visible = true;

                    if (SortFieldName == "OperationDate")
                        SortMenu_OperationDate.Checked = true;
                    else
                        if (SortFieldName == "Checked")
                            SortMenu_Checked.Checked = true;
                        else
                            if (SortFieldName == "CheckedDate")
                                SortMenu_CheckedDate.Checked = true;

                    break;
               
                case "OperationTitle":
                    SortMenu_OperationTitle.Visible = true;
                    SortMenu_OperationTitle.Checked = true;
                    break;

                case "OperationType":
                    SortMenu_OperationType.Visible = true;
                    SortMenu_OperationRef.Visible = true;

                    if (SortFieldName == "OperationType")
                        SortMenu_OperationType.Checked = true;
                    else
                        if (SortFieldName == "OperationRef")
                            SortMenu_OperationRef.Checked = true;
                    
                    break;

                case "Debit":
                    SortMenu_Debit.Visible = true;
                    SortMenu_Debit.Checked = true;
                    break;

                case "Credit":
                    SortMenu_Credit.Visible = true;
                    SortMenu_Credit.Checked = true;
                    break;
            }

            SortMenu.Show(Grid_List.GetCellDisplayRectangle(ColumnIndex, RowIndex, false).Left + this.ParentForm.Left + this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).X + WinForm.GetLeftBorderWidth((System.Windows.Forms.Form)this.ParentForm),
                this.ParentForm.Top + this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).Y + WinForm.GetTopBorderWidth((System.Windows.Forms.Form)this.ParentForm) + 25);

        }

        /// <summary>
        /// An empty field name only repaints the headers. A new field starts ascending, and the
        /// same field toggles direction. Because Debit and Credit both map to OperationAmount,
        /// clicking Debit then Credit goes ascending, then descending.
        /// </summary>
        private void SetGridSorting(string aFieldName, int aColumnIndex)
        {
            if (aFieldName != "")
            {
                SortFieldTag = Convert.ToInt32(Grid_List.Columns[aColumnIndex].Tag);
                
                if (SortFieldName != aFieldName)
                {
                    SortFieldName = aFieldName;
                    SortFieldDirection = DataSortDirection.Asc;
                }
                else
                    if (SortFieldDirection == DataSortDirection.Asc)
                        SortFieldDirection = DataSortDirection.Desc;
                    else
                        SortFieldDirection = DataSortDirection.Asc;

                // Refreshes with the currently selected Id so the same operation stays selected
                // after re-sorting.
                RefreshList(DataGrid.GetSelectedRowId(Grid_List));
            }

            // Invalidating row -1 repaints only the header cells, so the header drawing picks up
            // the new sort state.
            for (int r = 0; r < Grid_List.Columns.Count; r++)
                Grid_List.InvalidateCell(r, -1);
        }

        /// <summary>
        /// The menu item Tag holds the field name. Date-related fields point at the OperationDate
        /// column and Type or Ref at the OperationType column, so SortFieldTag records the column
        /// whose header opened the menu.
        /// </summary>
        private void SortMenu_Click(object sender, EventArgs e)
        {
            string FieldName = ((ToolStripMenuItem)sender).Tag.ToString();
            int aColumnIndex = -1;

            if (FieldName == "OperationDate" || FieldName == "Checked" || FieldName == "CheckedDate")
                aColumnIndex = Grid_List.Columns["OperationDate"].Index;
            else
                if (FieldName == "OperationType" || FieldName == "OperationRef")
                    aColumnIndex = Grid_List.Columns["OperationType"].Index;

            SetGridSorting(FieldName, aColumnIndex);
        }

        /// <summary>
        /// Retourne le filtre de la vue
        /// </summary>
        public string GetSqlWhereLine()
        {
            return Query_List.GetWhereLine(false);
        }

        /// <summary>
        /// Retourne la ligne de commande complete de la vue
        /// </summary>
        public string GetSqlWhereLine(bool _DeleteCommand)
        {
            return Query_List.GetWhereLine(_DeleteCommand);
        }

        /// <summary>
        /// Retourne la ligne de commande complete de la vue
        /// </summary>
        public string GetSqlOrderByLine()
        {
            return Query_List.GetOrderByLine(false);
        }

        /// <summary>
        /// Retourne la ligne de commande complete de la vue
        /// </summary>
        public string GetSqlOrderByLine(bool _DeleteCommand)
        {
            return Query_List.GetOrderByLine(_DeleteCommand);
        }

        /// <summary>
        /// Retourne l'identifiant de l'élément sélectionné
        /// </summary>
        public int GetId()
        {
            return DataGrid.GetSelectedRowId(Grid_List);
        }

        /// <summary>
        /// Défini l'identifiant de l'élément sélectionné
        /// </summary>
        public void SetId(int _Id)
        {
            // Same fallback as in RefreshList, except that the last row is always chosen, whatever
            // the sort order.
            bool ret = false;

            if (_Id != -1) ret = DataGrid.MoveToIndex(Grid_List, _Id);

            if ((!ret) && Grid_List.Rows.Count > 0)
                    Grid_List.CurrentCell = Grid_List.Rows[Grid_List.Rows.Count - 1].Cells[Grid_List.CurrentCell.ColumnIndex];
        }

        public int GetRowCount()
        {
            return Grid_List.RowCount;
        }

        /// <summary>
        /// Puts the selected row back at its saved offset from the top: the new top index is the
        /// selected index minus the saved offset, clamped at 0. A saved offset of 3 with row 20
        /// selected shows row 17 first.
        /// </summary>
        public void SetDisplayedScrollingRowIndex()
        {
            if (Grid_List.Rows.Count > 0 && Grid_List.SelectedRows.Count>0)
            {
                int index = Grid_List.SelectedRows[0].Index - DisplayedScrollingRowIndex;

                if (index < 0)
                    index = 0;

                if (index >= Grid_List.Rows.Count)
                    index = Grid_List.Rows.Count - Grid_List.DisplayedRowCount(true);

                Grid_List.FirstDisplayedScrollingRowIndex = index;
            }
        }

        /// <summary>
        /// The offset is the selected row's index minus the first displayed row's index, or 0 when
        /// nothing is selected.
        /// </summary>
        public void GetDisplayedScrollingRowIndex()
        {
            if (Grid_List.Rows.Count > 0 && Grid_List.SelectedRows.Count > 0)
                DisplayedScrollingRowIndex = Grid_List.SelectedRows[0].Index - Grid_List.Rows[Grid_List.FirstDisplayedScrollingRowIndex].Index;
            else
                DisplayedScrollingRowIndex = 0;
        }

        #endregion

        #region Menu

        /// <summary>
        /// Each menu item copies Enabled and Visible from its matching control state object, so the
        /// menu mirrors the toolbar states.
        /// </summary>
        private void ContextMenu_Opening(object sender, CancelEventArgs e)
        {
            Menu_Add.Enabled = ControlAddState.Enabled;
            Menu_Add.Visible = ControlAddState.Visible;

            Menu_Edit.Enabled = ControlEditState.Enabled;
            Menu_Edit.Visible = ControlEditState.Visible;

            Menu_Delete.Enabled = ControlDeleteState.Enabled;
            Menu_Delete.Visible = ControlDeleteState.Visible;

            // A separator is shown only when at least one of the items it precedes is visible.
            if (!ControlDuplicateState.Visible && !ControlCopyToOtherFileState.Visible)
                Menu_Sep_Copy.Visible = false;
            else
                Menu_Sep_Copy.Visible = true;

            Menu_Duplicate.Enabled = ControlDuplicateState.Enabled;
            Menu_Duplicate.Visible = ControlDuplicateState.Visible;

            Menu_CopyToOtherFile.Enabled = ControlCopyToOtherFileState.Enabled;
            Menu_CopyToOtherFile.Visible = ControlCopyToOtherFileState.Visible;

            Menu_Sep_MultiAdd.Visible = ControlMultiAddState.Visible;
            Menu_MultiAdd.Enabled = ControlMultiAddState.Enabled;
            Menu_MultiAdd.Visible = ControlMultiAddState.Visible;

            Menu_Sep_EditForm.Visible = ControlEditFormState.Visible;
            Menu_EditForm.Enabled = ControlEditFormState.Enabled;
            Menu_EditForm.Visible = ControlEditFormState.Visible;

            if (!ControlSearchState.Visible && !ControlFilterState.Visible)
                Menu_Sep_Search.Visible = false;
            else
                Menu_Sep_Search.Visible = true;

            Menu_Search.Enabled = ControlSearchState.Enabled;
            Menu_Search.Visible = ControlSearchState.Visible;
                        
            Menu_Filter.Enabled = ControlFilterState.Enabled;
            Menu_Filter.Visible = ControlFilterState.Visible;

            Menu_Sep_Print.Visible = ControlPrintState.Visible;
            Menu_Print.Enabled = ControlPrintState.Enabled;
            Menu_Print.Visible = ControlPrintState.Visible;
        }
        #endregion
    }
}
