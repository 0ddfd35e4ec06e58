/*
 * Static helpers for WinForms DataGridView controls, plus a parser for strings split by numbered
 * markers. Row helpers read an id or value from the first selected row or from the binding's
 * current item, or move the current cell to the row whose cells match the given values. Column
 * helpers set sort modes, header and cell fonts, visibility, display order and widths.
 * VisibleColumns first hides every column through HideAllColumns and then shows the listed ones in
 * order. The painting methods are called from a CellPainting handler: they fill the cell and draw
 * its right and bottom grid lines.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using CommonLib;
using GfxLib;
using DataGridView = System.Windows.Forms.DataGridView;

namespace DataBaseLib
    {
    /// <summary>
    /// Every member is static and works only on the grid passed in, so the class holds no state of
    /// its own.
    /// </summary>
    public class DataGrid
        {
        public static object GetValue(DataGridView AGrid, string AField)
            {
            // Reads from the binding context's current item, not from SelectedRows. The cast needs
            // a source whose items are DataRowView, such as a DataTable or DataView. AField names
            // a column of the underlying DataRow, and that column does not have to be shown in the
            // grid.
            return ((DataRowView)AGrid.BindingContext[AGrid.DataSource, AGrid.DataMember].Current).Row[AField];
            }

        public static int GetSelectedRowId(DataGridView AGrid)
            {
            // Uses the column named "Id", as GetRowId and the int MoveToIndex overload also do.
            return GetSelectedRowId(AGrid, "Id");
            }

        public static int GetSelectedRowId(DataGridView _Grid, string _IdField)
            {
            // The result is -1 when no row is selected or when the id cell holds DBNull. Only
            // SelectedRows[0] is read.
            int lId = -1;
            if (_Grid.SelectedRows.Count > 0)
                {
                if (_Grid.SelectedRows[0].Cells[_IdField].Value != DBNull.Value)
                    {
                    lId = Convert.ToInt32(_Grid.SelectedRows[0].Cells[_IdField].Value);
                    }
                }
            return lId;
            }

        public static object GetSelectedRowValue(DataGridView _Grid, string _FieldName)
            {
            // Gives null both when nothing is selected and when the cell holds DBNull, so a caller
            // cannot tell these two cases apart.
            object lValue = null;
            if (_Grid.SelectedRows.Count > 0)
                {
                if (_Grid.SelectedRows[0].Cells[_FieldName].Value != DBNull.Value)
                    {
                    lValue = _Grid.SelectedRows[0].Cells[_FieldName].Value;
                    }
                }
            return lValue;
            }

        public static int GetRowId(DataGridView _Grid, int _RowIndex)
            {
            // Does not check the index or the selection, so an index outside Rows fails in the
            // indexer.
            return Convert.ToInt32(_Grid.Rows[_RowIndex].Cells["Id"].Value);
            }

        public static bool MoveToIndex(DataGridView AGrid, int AId)
            {
            return MoveToIndex(AGrid, "Id", AId);
            }

        /// <summary>
        /// Finds the first row where the text of each named cell equals the matching entry of
        /// _Values, using case-sensitive string comparison. _Values must be at least as long as
        /// _FieldsName. A null cell never matches.
        /// </summary>
        public static bool MoveToIndex(DataGridView _Grid, string[] _FieldsName, string[] _Values)
            {
            bool lReturn = false;
            int lIndex = -1;
            bool lFound = false;
            if (_Grid.Rows.Count > 0)
                {
                // Every field is checked without an early exit. The loop stops on a match or at
                // the last row. For example, with 3 rows and a match in row 1: index 0 fails,
                // index 1 matches, and the loop stops with lIndex 1.
                do
                    {
                    lIndex += 1;
                    lFound = true;
                    for (int i = 0; i <= _FieldsName.Length - 1; i++)
                        {
                        if (_Grid.Rows[lIndex].Cells[_FieldsName[i]].Value == null || _Grid.Rows[lIndex].Cells[_FieldsName[i]].Value.ToString() != _Values[i])
                            {
                            lFound = false;
                            }
                        }
                    } while(!(lIndex >= _Grid.Rows.Count - 1 || lFound));
                // When the loop ends on the last row, lFound alone does not show whether that row
                // matched, so the row is tested again. If nothing matched, the current cell goes
                // back to row 0 and the method returns false.
                if (lIndex <= _Grid.Rows.Count - 1)
                    {
                    lFound = true;
                    for (int i = 0; i <= _FieldsName.Length - 1; i++)
                        {
                        if (_Grid.Rows[lIndex].Cells[_FieldsName[i]].Value == null || _Grid.Rows[lIndex].Cells[_FieldsName[i]].Value.ToString() != _Values[i])
                            {
                            lFound = false;
                            }
                        }
                    if (lFound)
                        {
                        // Keeps the column that is currently leftmost in the scrolled area, so the
                        // row changes and the horizontal position stays the same. Setting
                        // CurrentCell scrolls the row into view.
                        _Grid.CurrentCell = _Grid.Rows[lIndex].Cells[_Grid.FirstDisplayedScrollingColumnIndex];
                        lReturn = true;
                        }
                    else
                        {
                        _Grid.CurrentCell = _Grid.Rows[0].Cells[_Grid.FirstDisplayedScrollingColumnIndex];
                        }
                    }
                }
            return lReturn;
            }

        public static bool MoveToIndex(DataGridView _Grid, string _IdFieldName, int _Id)
            {
            bool lReturn = false;
            int lIndex = -1;
            // On an empty grid the condition 0 >= -1 is true before any cell is read, so the loop
            // ends. The test below, 0 <= -1, is false, and the method returns false without
            // moving. Each cell is converted with Convert.ToInt32 before comparing.
            do
                {
                lIndex += 1;
                } while(!(lIndex >= _Grid.Rows.Count - 1 || Convert.ToInt32(_Grid.Rows[lIndex].Cells[_IdFieldName].Value) == _Id));
            if (lIndex <= _Grid.Rows.Count - 1)
                {
                if (Convert.ToInt32(_Grid.Rows[lIndex].Cells[_IdFieldName].Value) == _Id)
                    {
                    _Grid.CurrentCell = _Grid.Rows[lIndex].Cells[_Grid.FirstDisplayedScrollingColumnIndex];
                    lReturn = true;
                    
                    }
                else
                    {
                    _Grid.CurrentCell = _Grid.Rows[0].Cells[_Grid.FirstDisplayedScrollingColumnIndex];
                    }
                }
            return lReturn;
            }

        public static string GetSortOrderSqlExpression(DataGridView AGrid)
            {
            // The leading space lets the result be appended straight after a column name in an
            // ORDER BY clause. It is empty when the grid is not sorted.
            if (AGrid.SortOrder == SortOrder.Ascending)
                {
                return " ASC";
                }
            else if (AGrid.SortOrder == SortOrder.Descending)
                {
                return " DESC";
                }
            return "";
            }

        /// <summary>
        /// The one-argument form chooses Programmatic, which leaves sorting to code instead of
        /// header clicks.
        /// </summary>
        public static void DisableColumnSort(DataGridView aGrid)
            {
            DisableColumnSort(aGrid, true);
            }

        /// <summary>
        /// Programmatic still allows sorting through code. NotSortable turns column sorting off
        /// altogether.
        /// </summary>
        public static void DisableColumnSort(DataGridView aGrid, bool aProgrammatic)
            {
            foreach (DataGridViewColumn C in aGrid.Columns)
                {
                if (aProgrammatic)
                    {
                    C.SortMode = DataGridViewColumnSortMode.Programmatic;
                    }
                else
                    {
                    C.SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                }
            }

        public static void AllHeaderCellTextAlignment(DataGridView AGrid, DataGridViewContentAlignment AAlignment)
            {
            foreach (DataGridViewColumn C in AGrid.Columns)
                {
                C.HeaderCell.Style.Alignment = AAlignment;
                }
            }

        public static void AllHeaderCellTextFont(DataGridView _Grid, Font _Font)
            {
            foreach (DataGridViewColumn C in _Grid.Columns)
                {
                C.HeaderCell.Style.Font = _Font;
                }
            }

        public static void ShowAllColumns(DataGridView AGrid)
            {
            foreach (DataGridViewColumn C in AGrid.Columns)
                {
                if (!C.Visible)
                    {
                    C.Visible = true;
                    }
                }
            }

        /// <summary>
        /// Does nothing for a null grid or one without columns.
        /// </summary>
        public static void HideAllColumns(DataGridView _Grid)
            {
            if (_Grid != null && _Grid.Columns.Count > 0)
                {
                // Looks for the column shown first. If none has DisplayIndex 0, column 0 is used.
                int lIndex = 0;
                foreach (DataGridViewColumn C in _Grid.Columns)
                    {
                    if (C.DisplayIndex == 0)
                        {
                        lIndex = C.Index;
                        break;
                        }
                    }
                //Set as current the first displayed scrolling column
                if (!_Grid.Columns[lIndex].Frozen)
                    {
                    _Grid.FirstDisplayedScrollingColumnIndex = lIndex;
                    }
                //Hide every columns
                foreach (DataGridViewColumn C in _Grid.Columns)
                    {
                    C.Visible = false;
                    }
                }
            }

        public static void ColumnsFont(DataGridView aGrid, Font aFont)
            {
            ColumnsFont(aGrid, aFont, false);
            }

        /// <summary>
        /// When aRowsOnly is false, which is what the two-argument form passes, the headers also
        /// get a fixed height of 24 and a fixed Arial 9 bold font, whatever aFont is.
        /// </summary>
        public static void ColumnsFont(DataGridView aGrid, Font aFont, bool aRowsOnly)
            {
            foreach (DataGridViewColumn C in aGrid.Columns)
                {
                C.DefaultCellStyle.Font = aFont;
                }
            if (!aRowsOnly)
                {
                aGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                aGrid.ColumnHeadersHeight = 24;
                aGrid.ColumnHeadersDefaultCellStyle.Font = new Font("Arial", 9.0f, FontStyle.Bold);
                }
            }

        public static void HeadersColumnsFont(DataGridView aGrid, Font aFont, int aHeight)
            {
            // Turning off header resizing keeps the given height from changing.
            aGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            aGrid.ColumnHeadersHeight = aHeight;
            aGrid.ColumnHeadersDefaultCellStyle.Font = aFont;
            }

        public static int GetFirstVisibleColumnIndex(DataGridView _Grid)
            {
            int lReturn = -1;
            // Each entry is written as "DisplayIndex=ColumnIndex" with the display index padded to
            // ten digits, for example "0000000002=5" for column 5
            // shown third, and the list is sorted by that text. The result is -1 when no column is
            // visible or the value read back is not numeric.
            StringsList lList = new StringsList();
            // The padding makes text order follow numeric order. Unpadded, "10" would sort before
            // "9".
            for (int i = 0; i <= _Grid.Columns.Count - 1; i++)
                {
                if (_Grid.Columns[i].Visible)
                    {
                    lList.Lines.Add(_Grid.Columns[i].DisplayIndex.ToString("D10") + "=" + i.ToString());
                    }
                }
            if (lList.Lines.Count > 0)
                {
                lList.Sort();
                string lValue = lList.GetValue(0);
                if (Strings.IsNumeric(lValue))
                    {
                    lReturn = Convert.ToInt32(lValue);
                    }
                }
            lList.Dispose();
            return lReturn;
            }

        /// <summary>
        /// Uses the same padded "DisplayIndex=ColumnIndex" list as GetFirstVisibleColumnIndex, but
        /// reads the last sorted entry, which is the visible column with the highest display index.
        /// It returns -1 when no column is visible.
        /// </summary>
        public static int GetLastVisibleColumnIndex(DataGridView _Grid)
            {
            int lReturn = -1;
            StringsList lList = new StringsList();
            for (int i = 0; i <= _Grid.Columns.Count - 1; i++)
                {
                if (_Grid.Columns[i].Visible)
                    {
                    lList.Lines.Add(_Grid.Columns[i].DisplayIndex.ToString("D10") + "=" + i.ToString());
                    }
                }
            if (lList.Lines.Count > 0)
                {
                lList.Sort();
                string lValue = lList.GetValue(lList.Lines.Count - 1);
                if (Strings.IsNumeric(lValue))
                    {
                    lReturn = Convert.ToInt32(lValue);
                    }
                }
            lList.Dispose();
            return lReturn;
            }

        /// <summary>
        /// Each entry of _ColumnsName is a column name, optionally followed by ":width", and may
        /// carry a header text between % signs. Listed columns become visible in list order, and
        /// every other column stays hidden.
        /// </summary>
        public static void VisibleColumns(DataGridView _Grid, string[] _ColumnsName)
            {
            try
                {
                HideAllColumns(_Grid);
                int lDisplayIndex = 0;
                if (_Grid.Columns.Count > 0)
                    {
                    foreach (string s in _ColumnsName)
                        {
                        string lFixedStr = s;
                        string lNewHeaderText = "";
                        // The text that GetStringBetween returns becomes the new header, and that
                        // %text% span is removed before the name and width are parsed.
                        if (lFixedStr.IndexOf("%") > -1)
                            {
                            lNewHeaderText = Strings.GetStringBetween(lFixedStr, "%");
                            lFixedStr = lFixedStr.Replace("%" + lNewHeaderText + "%", "");
                            }
                        string lRealName = lFixedStr;
                        int lWidthValue = -1;
                        // The ":" is changed to "=" so the NameValue helpers can split name and
                        // width. A width that is not numeric throws in Convert.ToInt32.
                        if (lFixedStr.IndexOf(":") > -1)
                            {
                            lRealName = Strings.NameValue.GetName(lFixedStr.Replace(":", "="));
                            lWidthValue = Convert.ToInt32(Strings.NameValue.GetValue(lFixedStr.Replace(":", "=")));
                            }
                        // Names not in the grid are skipped and do not use up a display index, so
                        // the shown columns stay consecutive.
                        if (_Grid.Columns.Contains(lRealName))
                            {
                            _Grid.Columns[lRealName].Visible = true;
                            _Grid.Columns[lRealName].DisplayIndex = lDisplayIndex;
                            if (lWidthValue != -1)
                                {
                                // The width is passed through the screen scale factor, not applied
                                // as raw pixels.
                                _Grid.Columns[lRealName].Width = GfxLib.Screen.Scale.Factor.ToInt(lWidthValue);
                                }
                            if (lNewHeaderText != "")
                                {
                                _Grid.Columns[lRealName].HeaderText = lNewHeaderText;
                                }
                            lDisplayIndex += 1;
                            }
                        }
                    }
                }
            catch (Exception E)
                {
                MessageBox.Show(E.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

        /// <summary>
        /// Sizes one column so that all visible columns together fill the grid's display area.
        /// Nothing happens while the grid is not visible.
        /// </summary>
        public static void NoScrollResizeColumn(DataGridView _Grid, string _ColumnResizeName)
            {
            if (_Grid.Visible)
                {
                // Starts at 1 as a margin. Only the other visible columns are summed, and the
                // target column's own visibility is not checked.
                int lAllColW = 1;
                if (_Grid.Columns.Count > 0)
                    {
                    foreach (DataGridViewColumn C in _Grid.Columns)
                        {
                        if (C.Name != _ColumnResizeName && C.Visible)
                            {
                            lAllColW += C.Width;
                            }
                        }
                    // Example: a display width of 500 with other columns of 120 and 180 gives
                    // lAllColW = 301, so the width is 500 - 301 + 1 = 200. It is never below
                    // MinimumWidth + 2.
                    _Grid.Columns[_ColumnResizeName].Width = Math.Max(_Grid.Columns[_ColumnResizeName].MinimumWidth + 2, _Grid.DisplayRectangle.Width - lAllColW + 1);
                    if (_Grid.BorderStyle == BorderStyle.FixedSingle)
                        {
                        // A single border uses up more of the display area, so 2 more pixels are
                        // taken off. In the example above the width becomes 198.
                        _Grid.Columns[_ColumnResizeName].Width = _Grid.Columns[_ColumnResizeName].Width - 2;
                        }
                    }
                }
            }

        public static void DrawGradientBackGroundCell(DataGridView aGrid, DataGridViewCellPaintingEventArgs e, Color aTopColor1, Color aTopColor2, Color aBottomColor1, Color aBottomColor2)
            {
            // The cell is split into two halves with integer division, each filled with its own
            // vertical gradient. With borders the width shrinks by 1 to leave room for the grid
            // line. Without borders the ternary gives -1, which widens the fill by 1.
            Rectangle lRectTop = new Rectangle(e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width - (aGrid.CellBorderStyle != DataGridViewCellBorderStyle.None ? 1 : -1), e.CellBounds.Height / 2);
            // With borders the lower half is one pixel shorter, which leaves the bottom row for
            // the grid line drawn below.
            Rectangle lRectBottom = new Rectangle(e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height / 2, e.CellBounds.Width - (aGrid.CellBorderStyle != DataGridViewCellBorderStyle.None ? 1 : -1), e.CellBounds.Height / 2 - (aGrid.CellBorderStyle != DataGridViewCellBorderStyle.None ? 1 : 0));
            e.Graphics.FillRectangle(new LinearGradientBrush(lRectTop, aTopColor1, aTopColor2, LinearGradientMode.Vertical), lRectTop);
            e.Graphics.FillRectangle(new LinearGradientBrush(lRectBottom, aBottomColor1, aBottomColor2, LinearGradientMode.Vertical), lRectBottom);
            // Draws the right and bottom edges in GridColor to stand in for the grid lines the
            // custom fill paints over.
            if (aGrid.CellBorderStyle != DataGridViewCellBorderStyle.None)
                {
                e.Graphics.DrawLine(new Pen(aGrid.GridColor), new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top), new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height));
                e.Graphics.DrawLine(new Pen(aGrid.GridColor), new Point(e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height - 1), new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height - 1));
                }
            }

        public static void DrawGradientBackGroundCell(DataGridView AGrid, DataGridViewCellPaintingEventArgs e, bool AShowSelection, bool AOnlySelection)
            {
            Color lCellColor = e.CellStyle.BackColor;
            bool lIsSelectedColor = false;
            // Because & binds tighter than &&, SelectedRows[0] is read only when a row is selected
            // and AShowSelection is true. Only the first selected row gets the selection color.
            if (AGrid.SelectedRows.Count > 0 & AShowSelection && e.RowIndex == AGrid.SelectedRows[0].Index)
                {
                lCellColor = e.CellStyle.SelectionBackColor;
                lIsSelectedColor = true;
                }
            Rectangle lRect = new Rectangle(e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width - (AGrid.CellBorderStyle != DataGridViewCellBorderStyle.None ? 1 : -1), e.CellBounds.Height - (AGrid.CellBorderStyle != DataGridViewCellBorderStyle.None ? 1 : 0));
            // The brush area runs one pixel above and one below the filled area, so the gradient's
            // end colors fall just outside the painted cell.
            Rectangle lRectGrad = new Rectangle(e.CellBounds.Left, e.CellBounds.Top - 1, e.CellBounds.Width - (AGrid.CellBorderStyle != DataGridViewCellBorderStyle.None ? 1 : -1), e.CellBounds.Height + 2);
            // With AOnlySelection false every cell gets the gradient. With AOnlySelection true
            // only the selected row does, and other cells get a solid fill.
            if ((AOnlySelection & lIsSelectedColor) || !AOnlySelection)
                {
                // The two gradient colors are the cell color passed through
                // Misc.ChangeContrastColor with 30 at the top and -50 at the bottom.
                e.Graphics.FillRectangle(new LinearGradientBrush(lRectGrad, Misc.ChangeContrastColor(lCellColor, 30), Misc.ChangeContrastColor(lCellColor, -50), LinearGradientMode.Vertical), lRect);
                }
            else
                {
                e.Graphics.FillRectangle(new SolidBrush(lCellColor), lRect);
                }
            if (AGrid.CellBorderStyle != DataGridViewCellBorderStyle.None)
                {
                e.Graphics.DrawLine(new Pen(AGrid.GridColor), new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top), new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height));
                e.Graphics.DrawLine(new Pen(AGrid.GridColor), new Point(e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height - 1), new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height - 1));
                }
            }

        public static void DrawBackGroundCell(DataGridView AGrid, DataGridViewCellPaintingEventArgs e, bool AShowSelection)
            {
            Color lCellColor = e.CellStyle.BackColor;
            if (AGrid.SelectedRows.Count > 0 & AShowSelection && e.RowIndex == AGrid.SelectedRows[0].Index)
                {
                lCellColor = e.CellStyle.SelectionBackColor;
                }
            // Solid fill in the style's back color, or its selection color for the first selected
            // row when AShowSelection is true. With borders, one pixel is left at the right and
            // bottom for the grid lines.
            e.Graphics.FillRectangle(new SolidBrush(lCellColor), e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width - (AGrid.CellBorderStyle != DataGridViewCellBorderStyle.None ? 1 : 0), e.CellBounds.Height - (AGrid.CellBorderStyle != DataGridViewCellBorderStyle.None ? 1 : 0));
            if (AGrid.CellBorderStyle != DataGridViewCellBorderStyle.None)
                {
                e.Graphics.DrawLine(new Pen(AGrid.GridColor), new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top), new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height));
                e.Graphics.DrawLine(new Pen(AGrid.GridColor), new Point(e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height - 1), new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height - 1));
                }
            }

        public static void DrawCustomBackGroundCell(DataGridView AGrid, DataGridViewCellPaintingEventArgs e, Color ABackColor, Color ASelectedColor)
            {
            Color lCellColor = ABackColor;
            // Unlike DrawBackGroundCell, the selection color is always used here, with no flag,
            // and both colors come from the caller instead of the cell style.
            if (AGrid.SelectedRows.Count > 0 && e.RowIndex == AGrid.SelectedRows[0].Index)
                {
                lCellColor = ASelectedColor;
                }
            e.Graphics.FillRectangle(new SolidBrush(lCellColor), e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width - (AGrid.CellBorderStyle != DataGridViewCellBorderStyle.None ? 1 : 0), e.CellBounds.Height - (AGrid.CellBorderStyle != DataGridViewCellBorderStyle.None ? 1 : 0));
            if (AGrid.CellBorderStyle != DataGridViewCellBorderStyle.None)
                {
                e.Graphics.DrawLine(new Pen(AGrid.GridColor), new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top), new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height));
                e.Graphics.DrawLine(new Pen(AGrid.GridColor), new Point(e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height - 1), new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height - 1));
                }
            }

        /// <summary>
        /// Moves the current cell to the right-clicked cell before a context menu is shown. Clicks
        /// on a column header give RowIndex -1 and are ignored.
        /// </summary>
        public static void SelectRightClick(DataGridView AGrid, MouseEventArgs e)
            {
            if (e.Button == MouseButtons.Right)
                {
                var lHTI = AGrid.HitTest(e.X, e.Y);
                if (lHTI.RowIndex > -1)
                    {
                    if (lHTI.ColumnIndex >= 0)
                        {
                        AGrid.CurrentCell = AGrid.Rows[lHTI.RowIndex].Cells[lHTI.ColumnIndex];
                        }
                    else
                        {
                        AGrid.CurrentCell = AGrid.Rows[lHTI.RowIndex].Cells[0];
                        }
                    }
                }
            }
        }

    /// <summary>
    /// Parses strings of the form "id%-1-%value1%-2-%value2...", where each value is closed by the
    /// next numbered marker.
    /// </summary>
    public class DataString
        {
        public static int GetId(string AStr)
            {
            // The id is the text before the first "%-1-%". Without that marker, IndexOf gives -1
            // and Substring throws.
            return Convert.ToInt32(AStr.Substring(0, AStr.IndexOf("%-1-%")));
            }

        /// <summary>
        /// Returns the text between "%-AIndx-%" and "%-AIndx+1-%", so the last value also needs a
        /// closing marker. Example: in "7%-1-%Paris%-2-%" with index 1, the start marker is at 1,
        /// so the value starts at 6, and the end marker at 11 gives length 11 - 1 - 5 = 5, which is
        /// "Paris".
        /// </summary>
        public static string GetValue(string AStr, int AIndx)
            {
            string lAStart = "%-" + Convert.ToString(AIndx) + "-%";
            string lAEnd = "%-" + Convert.ToString(AIndx + 1) + "-%";
            return AStr.Substring(AStr.IndexOf(lAStart) + lAStart.Length, AStr.IndexOf(lAEnd) - AStr.IndexOf(lAStart) - lAStart.Length);
            }

        /// <summary>
        /// Gives Numeric when Strings.IsNumeric accepts the text and String otherwise. No other
        /// TDataType value is returned here.
        /// </summary>
        public static TDataType GetType(string AStr)
            {
            TDataType lIType = TDataType.String;
            if (Strings.IsNumeric(AStr))
                {
                lIType = TDataType.Numeric;
                }
            return lIType;
            }
        }
    }
