/*
 * Runs a WinForms user control that lists bank account operations in an owner-drawn grid and
 * decides which action buttons may be used. ControlsState works out enable flags into the
 * Control…State holders from the database connection, the grid's Enabled flag, its row count and
 * the selected row, then copies them onto whichever linked buttons are set; the EnabledChanged
 * handler reruns it. ControlsSize refits the title column and resizes the edit panel when it is
 * shown. The CellPainting handler reads the Id, Balance, BalanceAmount, Checked and other cells of
 * each row and draws two-line cells, showing rows flagged Balance as an opening-balance line
 * labelled "SOLDE INITIAL". While painting the title column it also writes category labels back
 * into the first table of Query_List.
 */
#region Usings
using System;
using System.Drawing;
using System.Windows.Forms;
using Drawing2D = System.Drawing.Drawing2D;
#endregion

namespace ObneTec.Components
{
    public partial class BankAccountOperationListCtrl : UserControl
    {
        #region Methode(s)
        /// <summary>
        /// Sets the flags in cascade: a disabled grid turns every action off; an enabled grid
        /// allows add, search and filter; having rows also allows print; a selected row also allows
        /// edit, and its Balance cell decides delete, duplicate and copy. In design mode, or while
        /// the database connection is closed, nothing is touched, so buttons keep their previous
        /// state.
        /// </summary>
        void ControlsState()
        {
            // Stays false unless a row is selected and its Checked cell holds true; it is pushed
            // onto the toggle image button at the end of the method.
            bool BankWrittingChecked = false;

            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Grid_List.Enabled)
                {
                    ControlAddState.Enabled = true;

                    ControlSearchState.Enabled = true;

                    ControlFilterState.Enabled = true;

                    if (Grid_List.Rows.Count > 0)
                    {
                        ControlPrintState.Enabled = true;

                        if (Grid_List.SelectedRows.Count > 0)
                        {
                            ControlEditState.Enabled = true;

                            // When the Balance cell is DBNull, this block is skipped and delete,
                            // duplicate and copy keep whatever values they were last given.
                            if (Grid_List.SelectedRows[0].Cells["Balance"].Value != DBNull.Value)
                            {
                                if (Convert.ToBoolean(Grid_List.SelectedRows[0].Cells["Balance"].Value))
                                {
                                    // For a balance row, delete is allowed only when BalanceCount
                                    // for BankId is greater than 1; with a count of 1 the button
                                    // is disabled.
                                    if (BankOperation.BalanceCount(BankId) > 1)
                                    {
                                        ControlDeleteState.Enabled = true;
                                    }
                                    else
                                    {
                                        ControlDeleteState.Enabled = false;
                                    }

                                    // Balance rows can never be duplicated or copied to another
                                    // file, whatever the count.
                                    ControlDuplicateState.Enabled = false;

                                    ControlCopyToOtherFileState.Enabled = false;
                                }
                                else
                                {
                                    // An ordinary operation row enables all three row actions.
                                    ControlDeleteState.Enabled = true;

                                    ControlDuplicateState.Enabled = true;

                                    ControlCopyToOtherFileState.Enabled = true;
                                }
                            }

                            // A DBNull Checked cell counts as not checked.
                            BankWrittingChecked = Grid_List.SelectedRows[0].Cells["Checked"].Value != DBNull.Value ? Convert.ToBoolean(Grid_List.SelectedRows[0].Cells["Checked"].Value) : false;
                        }
                        else
                        {
                            // Rows exist but none is selected, so every row-level action is off
                            // while print stays on.
                            ControlEditState.Enabled = false;

                            ControlDeleteState.Enabled = false;

                            ControlDuplicateState.Enabled = false;

                            ControlCopyToOtherFileState.Enabled = false;
                        }
                    }
                    else
                    {
                        // An empty grid leaves add, search and filter enabled from the lines above
                        // and turns off print and every row-level action.
                        ControlPrintState.Enabled = false;

                        ControlEditState.Enabled = false;

                        ControlDeleteState.Enabled = false;

                        ControlDuplicateState.Enabled = false;

                        ControlCopyToOtherFileState.Enabled = false;
                    }
                }
                else
                {
                    // A disabled grid switches off every action, including add, search and filter.
                    ControlPrintState.Enabled = false;

                    ControlAddState.Enabled = false;

                    ControlEditState.Enabled = false;

                    ControlDeleteState.Enabled = false;

                    ControlDuplicateState.Enabled = false;

                    ControlCopyToOtherFileState.Enabled = false;

                    ControlSearchState.Enabled = false;

                    ControlFilterState.Enabled = false;
                }

                // These three follow edit, so they are enabled exactly when a row is selected in
                // an enabled grid that has rows.
                ControlEditFormState.Enabled = ControlEditState.Enabled;

                ControlMultiAddState.Enabled = ControlEditState.Enabled;

                ControlBankWrittingCheckedState.Enabled = ControlEditState.Enabled;

                // Each linked button is optional, and a null one is skipped. Visible is copied
                // from the state holder, and this method never changes a holder's Visible.
                if (ControlAdd != null)
                {
                    ControlAdd.Enabled = ControlAddState.Enabled;

                    ControlAdd.Visible = ControlAddState.Visible;
                }


                if (ControlEdit != null)
                {
                    ControlEdit.Enabled = ControlEditState.Enabled;

                    ControlEdit.Visible = ControlEditState.Visible;
                }

                if (ControlDelete != null)
                {
                    ControlDelete.Enabled = ControlDeleteState.Enabled;

                    ControlDelete.Visible = ControlDeleteState.Visible;
                }

                if (ControlSearch != null)
                {
                    ControlSearch.Enabled = ControlSearchState.Enabled;

                    ControlSearch.Visible = ControlSearchState.Visible;
                }

                if (ControlFilter != null)
                {
                    ControlFilter.Enabled = ControlFilterState.Enabled;

                    ControlFilter.Visible = ControlFilterState.Visible;
                }

                if (ControlPrint != null)
                {
                    ControlPrint.Enabled = ControlPrintState.Enabled;

                    ControlPrint.Visible = ControlPrintState.Visible;
                }

                // Besides enable and visibility, the toggle's Checked mirrors the selected row's
                // Checked cell; the cast needs this control to be a MiscCtrl.ImageBtn.
                if (ControlBankWrittingChecked != null)
                {
                    ControlBankWrittingChecked.Enabled = ControlBankWrittingCheckedState.Enabled;

                    ControlBankWrittingChecked.Visible = ControlBankWrittingCheckedState.Visible;

                    ((MiscCtrl.ImageBtn)ControlBankWrittingChecked).Checked = BankWrittingChecked;
                }
            }
        }

        /// <summary>
        /// Refits the title column first, then resizes the edit panel only while Pan_Edit is
        /// visible.
        /// </summary>
        void ControlsSize()
        {
            AdjustColumns();

            if (Pan_Edit.Visible)
            {
                ResizeEditPanel();
            }
        }

        /// <summary>
        /// Does nothing in design mode, with a closed connection, when Query_List.DataSet holds no
        /// table, or when its first table has no OperationTitle column. Otherwise
        /// NoScrollResizeColumn is asked to size Grid_List's OperationTitle column.
        /// </summary>
        public void AdjustColumns()
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen() && Query_List.DataSet.Tables.Count > 0 && Query_List.DataSet.Tables[0].Columns.IndexOf("OperationTitle") != -1)
            {
                DataBaseLib.DataGrid.NoScrollResizeColumn(Grid_List, "OperationTitle");
            }
        }
        #endregion

        #region Event(s)
        /// <summary>
        /// Any change to the control's Enabled flag recomputes the button states.
        /// </summary>
        private void BankAccountOperationListCtrl_EnabledChanged(object sender, EventArgs e)
        {
            ControlsState();
        }

        /// <summary>
        /// Maps a BalanceState value to an arrow image: 1 gives the black up arrow, -1 the black
        /// down arrow, and any other value, such as 0 or 2, the white right arrow. The image is
        /// drawn at its own size, 2 pixels from ARect's left and 31 pixels below its top; these
        /// offsets do not go through the screen scale factor, unlike the text offsets in the amount
        /// columns.
        /// </summary>
        public static void DrawBalancePicto(Graphics e, Rectangle ARect, int AState)
        {
            string ImageName = "balance_arrow_white_right";
            if (AState == 1)
            {
                ImageName = "balance_arrow_black_up";
            }
            else if (AState == -1)
            {
                ImageName = "balance_arrow_black_down";
            }

            // The resource name is built as "Resources.Images." plus the image name plus ".png".
            e.DrawImage(CommonLib.Resources.GetImageResource("Resources.Images." + ImageName + ".png"), ARect.Left + 2, ARect.Top + 31);
        }

        /// <summary>
        /// Paints one of three looks over a white base: a selected row gets four 1-pixel rule lines
        /// and a blue vertical gradient; otherwise a balance row gets a gradient from
        /// BalanceLineColor at contrast +20 down to -20; any other row stays white. Smoothing is
        /// off while drawing so the lines stay crisp, and it is set to HighQuality on exit rather
        /// than restored to its earlier value.
        /// </summary>
        private void DrawCellBackGround(DataGridViewCellPaintingEventArgs e, CustomGrid.ModDataGridView _Grid)
        {
            e.Graphics.SmoothingMode = Drawing2D.SmoothingMode.None;
            e.Graphics.FillRectangle(new SolidBrush(Color.White), new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width, e.CellBounds.Height));

            bool Selected = false;

            // Only the first selected row counts as selected, so under multi-selection the other
            // rows paint as unselected.
            if (_Grid.SelectedRows.Count > 0 && e.RowIndex == _Grid.SelectedRows[0].Index)
            {
                Selected = true;
            }

            bool BalanceOperation = false;

            // Header cells come with RowIndex -1, and this guard keeps Rows from being indexed
            // with it.
            if (e.RowIndex >= 0 && _Grid.Rows[e.RowIndex].Cells["Balance"].Value != DBNull.Value)
            {
                BalanceOperation = Convert.ToBoolean(_Grid.Rows[e.RowIndex].Cells["Balance"].Value);
            }


            Rectangle ARect = new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width, e.CellBounds.Height);

            if (Selected)
            {
                // The two top lines and the two bottom lines frame the gradient band; each colour
                // passes through ChangeContrastColor with its own amount.
                e.Graphics.DrawLine(new Pen(GfxLib.Misc.ChangeContrastColor(Color.FromArgb(125, 162, 206), 60), 1f), new Point(e.CellBounds.X, e.CellBounds.Y), new Point(e.CellBounds.X + e.CellBounds.Width, e.CellBounds.Y));

                e.Graphics.DrawLine(new Pen(GfxLib.Misc.ChangeContrastColor(Color.FromArgb(235, 244, 253), 0), 1f), new Point(e.CellBounds.X, e.CellBounds.Y + 1), new Point(e.CellBounds.X + e.CellBounds.Width, e.CellBounds.Y + 1));

                e.Graphics.DrawLine(new Pen(GfxLib.Misc.ChangeContrastColor(Color.FromArgb(235, 244, 253), -30), 1f), new Point(e.CellBounds.Left, e.CellBounds.Y + e.CellBounds.Height - 2), new Point(e.CellBounds.X + e.CellBounds.Width, e.CellBounds.Y + e.CellBounds.Height - 2));

                e.Graphics.DrawLine(new Pen(GfxLib.Misc.ChangeContrastColor(Color.FromArgb(125, 162, 206), 40), 1f), new Point(e.CellBounds.X, e.CellBounds.Y + e.CellBounds.Height - 1), new Point(e.CellBounds.X + e.CellBounds.Width, e.CellBounds.Y + e.CellBounds.Height - 1));

                // The gradient band starts 2 pixels below the top and is 4 pixels shorter, leaving
                // room for the rule lines. For a cell at Y=100 with height 40, the fill covers Y
                // 102 to 137, while the brush rectangle starts at 101 with height 38 so the
                // gradient spans slightly past the filled area.
                ARect = new Rectangle(e.CellBounds.X, e.CellBounds.Y + 2, e.CellBounds.Width, e.CellBounds.Height - 4);
                e.Graphics.FillRectangle(new Drawing2D.LinearGradientBrush(new Rectangle(ARect.X, ARect.Y - 1, ARect.Width + 2, ARect.Height + 2), GfxLib.Misc.ChangeContrastColor(Color.FromArgb(220, 235, 252), 0), GfxLib.Misc.ChangeContrastColor(Color.FromArgb(193, 219, 252), -20), Drawing2D.LinearGradientMode.Vertical), ARect);
            }
            else if (BalanceOperation)
            {
                e.Graphics.FillRectangle(new Drawing2D.LinearGradientBrush(new Rectangle(ARect.X, ARect.Y - 1, ARect.Width + 2, ARect.Height + 2), GfxLib.Misc.ChangeContrastColor(BalanceLineColor, 20), GfxLib.Misc.ChangeContrastColor(BalanceLineColor, -20), Drawing2D.LinearGradientMode.Vertical), ARect);
            }

            e.Graphics.SmoothingMode = Drawing2D.SmoothingMode.HighQuality;
        }
        #endregion

        /// <summary>
        /// Draws six columns itself (Tag, OperationDate, OperationTitle, OperationType, Debit,
        /// Credit), each as a two-line cell with its text offsets scaled by SetScaleFactor; any
        /// other column keeps e.Handled false and gets default painting. Header cells and a hidden
        /// grid are skipped. Every named column must exist in Grid_List.Columns, since each is
        /// looked up by name on every paint.
        /// </summary>
        private void Grid_List_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (Grid_List.Visible && e.RowIndex >= 0)
            {
                // Stays -1 when the Id cell is DBNull, and that value is what GetLabel receives
                // further down.
                int OperationId = -1;
                if (Grid_List.Rows[e.RowIndex].Cells["Id"].Value != DBNull.Value)
                {
                    OperationId = Convert.ToInt32(Grid_List.Rows[e.RowIndex].Cells["Id"].Value);
                }

                bool BalanceOperation = false;
                if (Grid_List.Rows[e.RowIndex].Cells["Balance"].Value != DBNull.Value)
                {
                    BalanceOperation = Convert.ToBoolean(Grid_List.Rows[e.RowIndex].Cells["Balance"].Value);
                }

                // Although named OperationAmount, this holds the BalanceAmount cell and only picks
                // the Tag strip colour; the Debit and Credit blocks read the OperationAmount cell
                // on their own.
                decimal OperationAmount = 0;
                if (Grid_List.Rows[e.RowIndex].Cells["BalanceAmount"].Value != DBNull.Value)
                {
                    OperationAmount = Convert.ToDecimal(Grid_List.Rows[e.RowIndex].Cells["BalanceAmount"].Value);
                }
                
                // The highlight text colour follows CurrentRow, the grid's current cell row, not
                // the SelectedRows list.
                Color RowTextColor = RowsTextColor;
                if (Grid_List.CurrentRow != null && e.RowIndex == Grid_List.CurrentRow.Index)
                {
                    RowTextColor = SelectedRowTextColor;
                }

                // The Tag strip is painted only while TagColumnVisible is set, and its colour
                // follows the sign of the balance: 150.00 gives VisualTagPositiveColor, -20.00
                // VisualTagNegativeColor and 0 VisualTagZeroColor.
                if (Grid_List.Columns["Tag"].Index == e.ColumnIndex && TagColumnVisible)
                {
                    e.Handled = false;

                    Color TagColor = VisualTagZeroColor;
                    if (OperationAmount > 0)
                    {
                        TagColor = VisualTagPositiveColor;
                    }
                    else if (OperationAmount < 0)
                    {
                        TagColor = VisualTagNegativeColor;
                    }

                    CustomGrid.Draw.FlatWebCellBackground(e.Graphics, e.CellBounds, TagColor, RowsSpaceColor, false, true);

                    e.Handled = true;
                }

                #region Date / Balance Switch
                // An ordinary row shows its date on line one and a check icon, plus the checked
                // date, on line two; a balance row shows "SOLDE INITIAL" centred instead. When the
                // cell value is DBNull, only the flat background from FlatWebCell is drawn.
                if (Grid_List.Columns["OperationDate"].Index == e.ColumnIndex && e.RowIndex >= 0)
                {
                    e.Handled = false;

                    CustomGrid.Draw.FlatWebCell(e, (CustomGrid.ModDataGridView)sender, false, true);

                    if (e.Value != DBNull.Value)
                    {
                        // A DBNull Checked cell counts as unchecked, which gives the grey icon.
                        bool Checked = Grid_List.Rows[e.RowIndex].Cells["Checked"].Value != DBNull.Value ? Convert.ToBoolean(Grid_List.Rows[e.RowIndex].Cells["Checked"].Value) : false;
                        if (!BalanceOperation)
                        {
                            // "d" formats with the short date pattern of the current culture.
                            // Fonts go through Scale.Factor.ToFont and offsets through
                            // SetScaleFactor, so the layout follows the screen scale factor.
                            GfxLib.Draw.TextRectWithShadow(e.Graphics, Convert.ToDateTime(Grid_List.Rows[e.RowIndex].Cells["OperationDate"].Value).ToString("d"), GfxLib.Screen.Scale.Factor.ToFont(new Font("Arial", 11, FontStyle.Bold)), RowTextColor, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + GfxLib.Screen.SetScaleFactor(2), e.CellBounds.Top + GfxLib.Screen.SetScaleFactor(2), e.CellBounds.Width - GfxLib.Screen.SetScaleFactor(5), GfxLib.Screen.SetScaleFactor(15)), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

                            // A checked row gets the green icon and any other row the grey one,
                            // drawn 16 by 16 at scaled offsets (4, 20) inside the cell.
                            System.Drawing.Image ImageOperationChecked = CommonLib.Resources.GetImageResource("Resources.Images." + (Checked ? "ok_green_16" : "ok_grey_16") + ".png");
                            e.Graphics.DrawImage(ImageOperationChecked, new Rectangle(e.CellBounds.Left + GfxLib.Screen.SetScaleFactor(4), e.CellBounds.Top + GfxLib.Screen.SetScaleFactor(20), GfxLib.Screen.SetScaleFactor(16), GfxLib.Screen.SetScaleFactor(16)));
                            // The checked date is drawn only for checked rows that carry one, in
                            // the row text colour at alpha 150, starting at scaled x+20, just
                            // right of the icon that spans x+4 to x+20.
                            if (Checked && Grid_List.Rows[e.RowIndex].Cells["CheckedDate"].Value != DBNull.Value)
                            {
                                GfxLib.Draw.TextRectWithShadow(e.Graphics, Convert.ToDateTime(Grid_List.Rows[e.RowIndex].Cells["CheckedDate"].Value).ToString("d"), GfxLib.Screen.Scale.Factor.ToFont(new Font("Arial", 8, FontStyle.Bold)), Color.FromArgb(150, RowTextColor), Color.FromArgb(10, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + GfxLib.Screen.SetScaleFactor(20), e.CellBounds.Top + GfxLib.Screen.SetScaleFactor(22), e.CellBounds.Width - GfxLib.Screen.SetScaleFactor(25), GfxLib.Screen.SetScaleFactor(15)), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                            }
                        }
                        else
                        {
                            GfxLib.Draw.TextRectWithShadow(e.Graphics, "SOLDE INITIAL", GfxLib.Screen.Scale.Factor.ToFont(new Font("Arial", 8, FontStyle.Bold)), RowTextColor, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + GfxLib.Screen.SetScaleFactor(2), e.CellBounds.Top + GfxLib.Screen.SetScaleFactor(2), e.CellBounds.Width - GfxLib.Screen.SetScaleFactor(5), GfxLib.Screen.SetScaleFactor(15)), ContentAlignment.TopCenter, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                        }
                    }


                    e.Handled = true;
                }
                #endregion

                #region Title / Item Switch
                if (Grid_List.Columns["OperationTitle"].Index == e.ColumnIndex && e.RowIndex >= 0)
                {
                    e.Handled = false;

                    CustomGrid.Draw.FlatWebCell(e, (CustomGrid.ModDataGridView)sender, false, true);

                    // For an ordinary row the title goes on line one and the category label on
                    // line two; a balance row gets only the centred "SOLDE INITIAL" label.
                    if (!BalanceOperation)
                    {
                        if (Grid_List.Rows[e.RowIndex].Cells["OperationTitle"].Value != DBNull.Value)
                        {
                            GfxLib.Draw.TextRectWithShadow(e.Graphics, Grid_List.Rows[e.RowIndex].Cells["OperationTitle"].Value.ToString(), GfxLib.Screen.Scale.Factor.ToFont(new Font("Arial", 9, FontStyle.Bold)), RowTextColor, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + GfxLib.Screen.SetScaleFactor(2), e.CellBounds.Top + GfxLib.Screen.SetScaleFactor(4), e.CellBounds.Width - GfxLib.Screen.SetScaleFactor(5), GfxLib.Screen.SetScaleFactor(15)), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                        }

                        if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
                        {
                            // Writes the category label into the data table only when it differs
                            // from what the row holds (each write makes the grid paint again).
                            // This relies on grid row index matching table row index, which only
                            // holds while the grid is unsorted and unfiltered against its source.
                            string ItemLabel = BankOperation.ItemLink.GetLabel(OperationId);
                            if (Query_List.DataSet.Tables[0].Rows[e.RowIndex]["Item"].ToString() != ItemLabel)
                                Query_List.DataSet.Tables[0].Rows[e.RowIndex]["Item"] = ItemLabel;
                        }

                        // The second line shows the Item cell; a label containing "Ventilé sur "
                        // also gets a pie icon placed 20 scaled pixels in from the cell's right
                        // edge.
                        if (Grid_List.Rows[e.RowIndex].Cells["Item"].Value != DBNull.Value)
                        {
                            GfxLib.Draw.TextRectWithShadow(e.Graphics, Grid_List.Rows[e.RowIndex].Cells["Item"].Value.ToString(), GfxLib.Screen.Scale.Factor.ToFont(new Font("Arial", 8, FontStyle.Bold)), RowTextColor, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + GfxLib.Screen.SetScaleFactor(2), e.CellBounds.Top + GfxLib.Screen.SetScaleFactor(22), e.CellBounds.Width - GfxLib.Screen.SetScaleFactor(5), GfxLib.Screen.SetScaleFactor(15)), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

                            if (Grid_List.Rows[e.RowIndex].Cells["Item"].Value.ToString().IndexOf("Ventilé sur ") > -1)
                            {
                                System.Drawing.Image AuxiliaryItemImage = CommonLib.Resources.GetImageResource("Resources.Images.pie_16_2.png");
                                e.Graphics.DrawImage(AuxiliaryItemImage, new Rectangle(e.CellBounds.Right - GfxLib.Screen.SetScaleFactor(20), e.CellBounds.Top + GfxLib.Screen.SetScaleFactor(22), GfxLib.Screen.SetScaleFactor(16), GfxLib.Screen.SetScaleFactor(16)));
                            }
                        }
                    }
                    else
                    {
                        GfxLib.Draw.TextRectWithShadow(e.Graphics, "SOLDE INITIAL", GfxLib.Screen.Scale.Factor.ToFont(new Font("Arial", 8, FontStyle.Bold)), RowTextColor, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + GfxLib.Screen.SetScaleFactor(2), e.CellBounds.Top + GfxLib.Screen.SetScaleFactor(4), e.CellBounds.Width - GfxLib.Screen.SetScaleFactor(5), GfxLib.Screen.SetScaleFactor(15)), ContentAlignment.TopCenter, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                    }

                    e.Handled = true;
                }
                #endregion

                #region Type / Ref Switch
                // Operation type goes on line one and operation reference on line two, both in
                // 8-point bold; a DBNull value leaves its line empty.
                if (Grid_List.Columns["OperationType"].Index == e.ColumnIndex && e.RowIndex >= 0)
                {
                    e.Handled = false;

                    CustomGrid.Draw.FlatWebCell(e, (CustomGrid.ModDataGridView)sender, false, true);

                    if (!BalanceOperation)
                    {
                        if (Grid_List.Rows[e.RowIndex].Cells["OperationType"].Value != DBNull.Value)
                        {
                            GfxLib.Draw.TextRectWithShadow(e.Graphics, Grid_List.Rows[e.RowIndex].Cells["OperationType"].Value.ToString(), GfxLib.Screen.Scale.Factor.ToFont(new Font("Arial", 8, FontStyle.Bold)), RowTextColor, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + GfxLib.Screen.SetScaleFactor(2), e.CellBounds.Top + GfxLib.Screen.SetScaleFactor(4), e.CellBounds.Width - GfxLib.Screen.SetScaleFactor(5), GfxLib.Screen.SetScaleFactor(15)), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                        }

                        if (Grid_List.Rows[e.RowIndex].Cells["OperationRef"].Value != DBNull.Value)
                        {
                            GfxLib.Draw.TextRectWithShadow(e.Graphics, Grid_List.Rows[e.RowIndex].Cells["OperationRef"].Value.ToString(), GfxLib.Screen.Scale.Factor.ToFont(new Font("Arial", 8, FontStyle.Bold)), RowTextColor, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + GfxLib.Screen.SetScaleFactor(2), e.CellBounds.Top + GfxLib.Screen.SetScaleFactor(22), e.CellBounds.Width - GfxLib.Screen.SetScaleFactor(5), GfxLib.Screen.SetScaleFactor(15)), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                        }
                    }
                    else
                    {
                        GfxLib.Draw.TextRectWithShadow(e.Graphics, "SOLDE INITIAL", GfxLib.Screen.Scale.Factor.ToFont(new Font("Arial", 8, FontStyle.Bold)), RowTextColor, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + GfxLib.Screen.SetScaleFactor(2), e.CellBounds.Top + GfxLib.Screen.SetScaleFactor(4), e.CellBounds.Width - GfxLib.Screen.SetScaleFactor(5), GfxLib.Screen.SetScaleFactor(15)), ContentAlignment.TopCenter, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                    }

                    e.Handled = true;
                }
                #endregion

                #region Debit
                // Line one shows a negative OperationAmount as its absolute value, so -45.50
                // appears as 45.50 here and nothing appears under Credit. When BalanceVisible is
                // set, line two holds a negative running balance for a non-balance row in
                // BalanceNegativeColor, next to the arrow picked from BalanceState.
                if (Grid_List.Columns["Debit"].Index == e.ColumnIndex && e.RowIndex >= 0)
                {
                    e.Handled = false;

                    CustomGrid.Draw.FlatWebCell(e, (CustomGrid.ModDataGridView)sender, false, true);

                    if (Grid_List.Rows[e.RowIndex].Cells["OperationAmount"].Value != DBNull.Value)
                    {
                        decimal DebitOpAmount = Convert.ToDecimal(Grid_List.Rows[e.RowIndex].Cells["OperationAmount"].Value);
                        if (DebitOpAmount < 0)
                        {
                            // The rectangle starts 5 scaled pixels left of the cell and is 2
                            // wider, so right-aligned text ends 3 scaled pixels inside the right
                            // edge.
                            GfxLib.Draw.TextRectWithShadow(e.Graphics, Math.Abs(DebitOpAmount).ToString(CommonLib.Culture.Format.CurrencyString()), GfxLib.Screen.Scale.Factor.ToFont(new Font("Arial", 10, FontStyle.Bold)), RowTextColor, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left - GfxLib.Screen.SetScaleFactor(5), e.CellBounds.Top + GfxLib.Screen.SetScaleFactor(4), e.CellBounds.Width + GfxLib.Screen.SetScaleFactor(2), GfxLib.Screen.SetScaleFactor(15)), ContentAlignment.TopRight, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                        }
                    }

                    if (BalanceVisible && Grid_List.Rows[e.RowIndex].Cells["BalanceAmount"].Value != DBNull.Value)
                    {
                        decimal Amount = Convert.ToDecimal(Grid_List.Rows[e.RowIndex].Cells["BalanceAmount"].Value);
                        // A balance row never shows its running balance here, even when it is
                        // negative.
                        if (Amount < 0 && !BalanceOperation)
                        {
                            GfxLib.Draw.TextRectWithShadow(e.Graphics, Amount.ToString(CommonLib.Culture.Format.CurrencyString()), GfxLib.Screen.Scale.Factor.ToFont(new Font("Arial", 8, FontStyle.Bold)), BalanceNegativeColor, Color.FromArgb(30, 0, 0, 0), 0, new Rectangle(e.CellBounds.Left - GfxLib.Screen.SetScaleFactor(5), e.CellBounds.Top + GfxLib.Screen.SetScaleFactor(27), e.CellBounds.Width + GfxLib.Screen.SetScaleFactor(2), GfxLib.Screen.SetScaleFactor(15)), ContentAlignment.TopRight, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

                            // The arrow is drawn only when BalanceState holds a value, so a DBNull
                            // state leaves the amount without a picto.
                            if (Grid_List.Rows[e.RowIndex].Cells["BalanceState"].Value != DBNull.Value)
                            {
                                DrawBalancePicto(e.Graphics, e.CellBounds, Convert.ToInt32(Grid_List.Rows[e.RowIndex].Cells["BalanceState"].Value));
                            }
                        }
                    }

                    e.Handled = true;
                }
                #endregion

                #region Credit
                // Mirrors Debit: line one shows only positive amounts, so a zero OperationAmount
                // appears in neither column. The balance line shows here when the balance is zero
                // or above, in BalancePositiveColor, or BalanceZeroColor at exactly 0. Together
                // with the negative test in Debit, each non-balance row's balance appears in
                // exactly one of the two columns.
                if (Grid_List.Columns["Credit"].Index == e.ColumnIndex && e.RowIndex >= 0)
                {
                    e.Handled = false;

                    CustomGrid.Draw.FlatWebCell(e, (CustomGrid.ModDataGridView)sender, false, true);

                    if (Grid_List.Rows[e.RowIndex].Cells["OperationAmount"].Value != DBNull.Value)
                    {
                        decimal CreditOpAmount = Convert.ToDecimal(Grid_List.Rows[e.RowIndex].Cells["OperationAmount"].Value);
                        if (CreditOpAmount > 0)
                        {
                            GfxLib.Draw.TextRectWithShadow(e.Graphics, CreditOpAmount.ToString(CommonLib.Culture.Format.CurrencyString()), GfxLib.Screen.Scale.Factor.ToFont(new Font("Arial", 10, FontStyle.Bold)), RowTextColor, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left - GfxLib.Screen.SetScaleFactor(5), e.CellBounds.Top + GfxLib.Screen.SetScaleFactor(4), e.CellBounds.Width + GfxLib.Screen.SetScaleFactor(2), GfxLib.Screen.SetScaleFactor(15)), ContentAlignment.TopRight, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                        }
                    }

                    if (BalanceVisible && Grid_List.Rows[e.RowIndex].Cells["BalanceAmount"].Value != DBNull.Value)
                    {
                        decimal Amount = Convert.ToDecimal(Grid_List.Rows[e.RowIndex].Cells["BalanceAmount"].Value);
                        if (Amount >= 0 && !BalanceOperation)
                        {
                            // Only an amount of exactly 0 takes BalanceZeroColor; 0.01 already
                            // takes BalancePositiveColor.
                            GfxLib.Draw.TextRectWithShadow(e.Graphics, Amount.ToString(CommonLib.Culture.Format.CurrencyString()), GfxLib.Screen.Scale.Factor.ToFont(new Font("Arial", 8, FontStyle.Bold)), Amount > 0 ? BalancePositiveColor : BalanceZeroColor, Color.FromArgb(30, 0, 0, 0), 0, new Rectangle(e.CellBounds.Left - GfxLib.Screen.SetScaleFactor(5), e.CellBounds.Top + GfxLib.Screen.SetScaleFactor(27), e.CellBounds.Width + GfxLib.Screen.SetScaleFactor(2), GfxLib.Screen.SetScaleFactor(15)), ContentAlignment.TopRight, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

                            if (Grid_List.Rows[e.RowIndex].Cells["BalanceState"].Value != DBNull.Value)
                            {
                                DrawBalancePicto(e.Graphics, e.CellBounds, Convert.ToInt32(Grid_List.Rows[e.RowIndex].Cells["BalanceState"].Value));
                            }
                        }
                    }

                    e.Handled = true;
                }
                #endregion
            }
        }

        private void Grid_List_VisibleChanged(object sender, EventArgs e)
        {
        }
    }
}
