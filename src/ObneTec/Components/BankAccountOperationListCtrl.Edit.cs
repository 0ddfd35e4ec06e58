/*
 * Handles the add, edit, delete, duplicate, copy, filter and print commands of a bank-operation
 * grid, and runs an inline edit panel laid over the selected grid row. Adding either opens the
 * EnterBankOperation dialog or, when EditInGrid is set, inserts an empty BANKOPERATION record at
 * once and opens the panel on it. The panel flow is ShowEditPanel (layout through ResizeEditPanel,
 * then LoadData), followed by Btn_Ok_Click saving through SaveData or EditCancel discarding. Add,
 * CurrentId, CanChangeAmount and BalanceRow are state shared by these steps. The host is told of
 * changes through events such as AfterAdd, AfterEdit and BalanceChanged.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using static DataBaseLib.DB;
using static GfxLib.Screen;
using System.Linq;

namespace ObneTec.Components
{
    public partial class BankAccountOperationListCtrl : UserControl
    {
        #region "Boutons"

        /// <summary>
        /// Starts a new operation, either through the entry dialog or as an inline row that the
        /// edit panel then edits.
        /// </summary>
        private void Menu_Add_Click(System.Object sender, EventArgs e)
        {
            // In shareware mode, when Demo.CanAdd(2) refuses, the limit message is shown and the
            // method returns before CurrentId or Add are touched.
            if (SharewareLib.Key.IsShareware() && ! SharewareLib.Demo.CanAdd(2))
            {
                {
                    SharewareLib.Demo.NotCanAddMsg(2);
                    SharewareLib.Dialog.Message();
                    return;
                }
            }
            else if (!AppLib.SoftwareDesc.IsFreeware() && AppLib.AppData.bart)
            {
                // When the software is not freeware and AppLib.AppData.bart is set, a true result
                // from Win1on3 stops the command after Msg.Error.SQLiteConnection is shown; Edit
                // and Delete start with the same check.
                if (CommonLib.Numeric.Random.Win1on3())
                {
                    Msg.Error.SQLiteConnection();
                    return;
                }
            }

            // Add stays true on the inline path until Btn_Ok_Click or EditCancel clears it; while
            // it is set, SaveData and SetCheckNumber handle check numbers and
            // AutoCompleteAfterEnterText overwrites fields instead of only filling empty ones.
            CurrentId = -1;
            Add = true;
            OnBeforeAdd(new BeforeAddEventArgs(GetId()));
            DateTime date = DateTime.Now;

            // The default date follows the year being viewed: for a past year it is that year's
            // last day, for a future year its first day, and for the current year, or a Year of
            // 1900 or less, it stays today.
            if (Year > 1900)
            {
                if (Year < DateTime.Now.Year)
                    date = CommonLib.DatesTimes.GetLastDayOfYear(Year);

                else if (Year > DateTime.Now.Year)
                    date = CommonLib.DatesTimes.GetFirstDayOfYear(Year);
            }

            // In reconciliation mode a set MaxDate overrides the year-based default, so the new
            // row falls on the last day of the reconciliation period.
            if (ListForReconciliation==true && MaxDate != DateTime.MinValue) date = MaxDate;

            if (EditInGrid == false)
            {
                // The dialog gets CurrentId by reference and writes the new record's id into it,
                // which RefreshList then uses to select the new row.
                if (Dialog.EnterBankOperation.Show(ref CurrentId, BankId, date))
                {
                    OnAfterAdd(new AfterAddEventArgs(CurrentId));
                    RefreshList(CurrentId);
                    OnBalanceChanged(new EventArgs());
                }
            }
            else
            {
                // The inline path stores the record before editing, so the grid can show it as a
                // row under the panel; each column is written explicitly and IdKey gets a fresh
                // Guid. If the user cancels, EditCancel removes the record through
                // DeleteAddCancel.
                CurrentId = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKOPERATION");
                Direct.SetField("BANKOPERATION", "Id_File", CurrentId, AppLib.AppData.Id_File.ToString());
                Direct.SetField("BANKOPERATION", "Id_Bank", CurrentId, BankId);
                Direct.SetField("BANKOPERATION", "Id_Order", CurrentId, -1);
                Direct.SetField("BANKOPERATION", "Id_Schedule", CurrentId, -1);
                Direct.SetField("BANKOPERATION", "Deleted", CurrentId, false);
                Direct.SetField("BANKOPERATION", "DeletedDate", CurrentId, null);
                Direct.SetField("BANKOPERATION", "Balance", CurrentId, false);
                Direct.SetField("BANKOPERATION", "Add_Date", CurrentId, DateTime.Now);
                Direct.SetField("BANKOPERATION", "Mod_Date", CurrentId, DateTime.Now);
                Direct.SetField("BANKOPERATION", "OperationDate", CurrentId, date);
                Direct.SetField("BANKOPERATION", "OperationAmount", CurrentId, 0);
                Direct.SetField("BANKOPERATION", "OperationType", CurrentId, BankOperation.Data.Default.Type());
                Direct.SetField("BANKOPERATION", "Checked", CurrentId, false);
                Direct.SetField("BANKOPERATION", "IdKey", CurrentId, Guid.NewGuid().ToString());
                // The refresh must come before ShowEditPanel, because that method reads the
                // selected grid row's Balance cell and places the panel over that row.
                RefreshList(CurrentId, CurrentId);
                ShowEditPanel(CurrentId);
            }
        }
        /// <summary>
        /// Opens the selected operation either in the inline panel or in the dialog form.
        /// </summary>
        private void Menu_Edit_Click(System.Object sender, EventArgs e)
        {
            if (!AppLib.SoftwareDesc.IsFreeware() && AppLib.AppData.bart)
            {
                if (CommonLib.Numeric.Random.Win1on3())
                {
                    Msg.Error.SQLiteConnection();
                    return;
                }
            }
            // A selected id of -1 is treated as no selection, so in grid mode nothing opens.
            CurrentId = DataBaseLib.DataGrid.GetSelectedRowId(Grid_List);
            OnBeforeEdit(new BeforeEditEventArgs(GetId()));
            // ForceEditInGrid makes editing inline even when EditInGrid is false.
            if (EditInGrid || ForceEditInGrid)
            {
                if (CurrentId != -1)
                    ShowEditPanel(CurrentId);
            }
            else
                Menu_EditForm_Click(sender, e);
        }
        /// <summary>
        /// Deletes the selected operation after a Yes/No confirmation; answering No changes
        /// nothing.
        /// </summary>
        private void Menu_Delete_Click(System.Object sender, EventArgs e)
        {
            if (!AppLib.SoftwareDesc.IsFreeware() && AppLib.AppData.bart)
            {
                if (CommonLib.Numeric.Random.Win1on3())
                {
                    Msg.Error.SQLiteConnection();
                    return;
                }
            }
            if (MessageBox.Show("Souhaitez-vous supprimer cette opération bancaire ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                OnBeforeDelete(new BeforeDeleteEventArgs(GetId()));
                // The id is read again from the grid selection here rather than taken from
                // CurrentId.
                BankOperation.DeleteByTag(DataBaseLib.DataGrid.GetSelectedRowId(Grid_List));
                RefreshList(-1);
                OnBalanceChanged(new EventArgs());
                // AfterDelete gets -1 instead of the deleted id, matching the RefreshList(-1)
                // above.
                OnAfterDelete(new AfterDeleteEventArgs(-1));
            }
        }
        private void Menu_Search_Click(System.Object sender, EventArgs e)
        {
            Dialog.BankAccountOperationQueryList.Show(BankId);
        }
        /// <summary>
        /// Reloads the list only when the filter dialog returns true, passing Id to the refresh.
        /// </summary>
        private void Menu_Filter_Click(System.Object sender, EventArgs e)
        {
            if (Dialog.BankAccountOperationFilter.Show(BankId))
                RefreshList(Id);
        }
        /// <summary>
        /// After a bulk entry in the dialog returns true, the list is reloaded and the balance
        /// listeners are notified.
        /// </summary>
        private void Menu_MultiAdd_Click(System.Object sender, EventArgs e)
        {
            if (Dialog.BankMultiAddOperations.Show(BankId))
            {
                RefreshList(CurrentId, CurrentId);
                OnBalanceChanged(new EventArgs());
            }
        }
        /// <summary>
        /// Edits the selected operation in the dialog form. When ForceAfterEditEvent is set,
        /// AfterEdit is raised even if the dialog was cancelled.
        /// </summary>
        private void Menu_EditForm_Click(System.Object sender, EventArgs e)
        {
            CurrentId = DataBaseLib.DataGrid.GetSelectedRowId(Grid_List);
            if (Dialog.EnterBankOperation.Show(ref CurrentId))
            {
                RefreshList(CurrentId);
                OnBalanceChanged(new EventArgs());
                OnAfterEdit(new AfterEditEventArgs(CurrentId));
            }
            else if (ForceAfterEditEvent)
            {
                OnAfterEdit(new AfterEditEventArgs(CurrentId));
            }
        }
        /// <summary>
        /// Copy stores the duplicate before the dialog opens. If the dialog is cancelled,
        /// DeleteAddCancel removes that copy so no unwanted record is left behind.
        /// </summary>
        private void Menu_Duplicate_Click(System.Object sender, EventArgs e)
        {
            if (SharewareLib.Key.IsShareware() && ! SharewareLib.Demo.CanAdd(2))
            {
                {
                    SharewareLib.Demo.NotCanAddMsg(2);
                    SharewareLib.Dialog.Message();
                    return;
                }
            }

            int newId = BankOperation.Copy(DataBaseLib.DataGrid.GetSelectedRowId(Grid_List));

            if (Dialog.EnterBankOperation.Show(ref newId))
            {
                RefreshList(newId);
                OnBalanceChanged(new EventArgs());
                OnAfterAdd(new AfterAddEventArgs(newId));
            }

            else
                BankOperation.DeleteAddCancel(newId);
        }

        /// <summary>
        /// Copies the selected operation into another account chosen in a dialog; a result of -1
        /// means the dialog was cancelled and nothing is copied.
        /// </summary>
        private void Menu_CopyToOtherFile_Click(System.Object sender, EventArgs e)
        {
            if (SharewareLib.Key.IsShareware() && ! SharewareLib.Demo.CanAdd(2))
            {
                {
                    SharewareLib.Demo.NotCanAddMsg(2);
                    SharewareLib.Dialog.Message();
                    return;
                }
            }

            int oldId = DataBaseLib.DataGrid.GetSelectedRowId(Grid_List);
            // The source operation's own account id is passed to the selection dialog as an array
            // of one item.
            int bankId = Dialog.SelectBankAccount.Show(new int[]{BankOperation.GetBankId(oldId)});

            if (bankId != -1)
            {
                int newId = BankOperation.Copy(oldId, bankId, true);
                OnCopyToOtherFile(new CopyToOtherFileEventArgs(newId, bankId));
                // The refresh reselects the source row, because the copy belongs to the other
                // account.
                RefreshList(oldId);
                OnBalanceChanged(new EventArgs());
            }
        }

        private void Menu_Print_Click(System.Object sender, EventArgs e)
        {
            // The grid query's WHERE clause, without its leading keyword only (a sub-query of a
            // searched field keeps its own), limits both the date range and the printed statement
            // to the rows currently shown.
            DateTime dt1 = BankOperation.GetFirstDate(BankId, Query_List.GetWhereLine(true),true);
            // Unlike GetFirstDate, GetLastDate is called here without the extra true argument.
            DateTime dt2 = BankOperation.GetLastDate(BankId, Query_List.GetWhereLine(true));

            // The report takes the grid's sort order without its "ORDER BY " keyword, so the
            // statement lists rows in the same order as the grid.
            Reports.BankOperation.Statement(BankId, dt1, dt2, Query_List.GetWhereLine(true), Query_List.GetOrderByLine().Replace("ORDER BY ", ""));
        }
        private void Menu_AutoComplete_Click(System.Object sender, EventArgs e)
        {
            Dialog.BankAccountingEntryAutoComplete.Show();
        }
        #endregion

        #region "Panneau d'édition"
        /// <summary>
        /// Places the edit panel over the selected row as two stacked lines, with each edit field
        /// under the grid column it edits. It does nothing in the designer, when the database is
        /// closed, or when no row is selected.
        /// </summary>
        private void ResizeEditPanel()
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Grid_List.SelectedRows.Count > 0)
                {
                    Pan_Edit.Left = 0;
         
                    // A visible row puts the panel's top at that row's display position (minus one
                    // pixel); a row scrolled out of view puts the panel at the bottom of the grid.
                    if (Grid_List.SelectedRows[0].Displayed == true)
                        Pan_Edit.Top = Grid_List.Top + Grid_List.GetCellDisplayRectangle(Grid_List.SelectedRows[0].Cells["OperationDate"].ColumnIndex, Grid_List.SelectedRows[0].Index, false).Top - 1;
                    else
                        Pan_Edit.Top = Grid_List.Top + Grid_List.Height - Pan_Edit.Height;

                    Pan_Edit.Width = Grid_List.DisplayRectangle.Width;
                    Pan_Edit.Height = RowsHeight;
        
                    // Three pixels of the row height go to borders and the gap between the lines.
                    // For example, RowsHeight 41 gives hline1 (41-3)/2=19, hline2 41-19-3=19, top1
                    // 1 and top2 1+19+1=21.
                    int hline1 = ((Pan_Edit.Height - 3) / 2);
                    int hline2 = Pan_Edit.Height - hline1 - 3;

                    int top1 = 1;
                    int top2 = top1 + hline1 + 1;
        
                    int left = 1;
        
                    Pan_DateTime_Operation.Left = left;
                    // The date field spans both the OperationDate and Tag columns, and the
                    // checked-date field below it uses the same width.
                    Pan_DateTime_Operation.Width = Grid_List.Columns["OperationDate"].Width + Grid_List.Columns["Tag"].Width - 1;
                    Pan_DateTime_Operation.Top = top1;
                    Pan_DateTime_Operation.Height = hline1;
                    DateTime_Operation.Width = Pan_DateTime_Operation.Width;
                    DateTime_Operation.Height = DateTime_Operation.DateTime_Value.Height - 2;
                    DateTime_Operation.Top = (Pan_DateTime_Operation.Height - DateTime_Operation.Height) / 2;
                    DateTime_Operation.Visible = true;
        
                    Pan_DateTime_Checked.Left = left;
                    Pan_DateTime_Checked.Width = Pan_DateTime_Operation.Width;
                    Pan_DateTime_Checked.Top = top2;
                    Pan_DateTime_Checked.Height = hline2;
                    DateTime_Checked.Width = Pan_DateTime_Checked.Width;
                    DateTime_Checked.Height = DateTime_Checked.DateTime_Value.Height - 2;
                    DateTime_Checked.Top = (Pan_DateTime_Checked.Height - DateTime_Checked.Height) / 2;
                    Check_Checked.Left = 2;
                    Check_Checked.Top = DateTime_Checked.Top + (DateTime_Checked.Height - Check_Checked.Height) / 2;
                    DateTime_Checked.Visible = true;

                    // Each following column starts one scaled pixel after the one before, which
                    // keeps the fields aligned with the grid's column borders at any display
                    // scale.
                    left = left + Pan_DateTime_Operation.Width + GfxLib.Screen.Scale.Factor.ToInt(1);
                    Pan_Title.Left = left;
                    Pan_Title.Width = Grid_List.Columns["OperationTitle"].Width - 1;
                    Pan_Title.Top = top1;
                    Pan_Title.Height = hline1;
                    Cb_Title.Width = Pan_Title.Width;
                    Cb_Title.Height = Cb_Title.Cb_List.Height;
                    Cb_Title.Top = ((Pan_Title.Height - Cb_Title.Height) / 2);

                    Pan_SelectItemCtrl.Left = Pan_Title.Left;
                    Pan_SelectItemCtrl.Width = Pan_Title.Width;
                    Pan_SelectItemCtrl.Top = top2;
                    Pan_SelectItemCtrl.Height = hline2;
                    SelectItemCtrl.Width = Pan_SelectItemCtrl.Width;
                    SelectItemCtrl.Top = (Pan_SelectItemCtrl.Height - SelectItemCtrl.Height) / 2;

                    left = left + Pan_Title.Width + GfxLib.Screen.Scale.Factor.ToInt(1);
                    Pan_Type.Left = left;
                    Pan_Type.Width = Grid_List.Columns["OperationType"].Width - 1;
                    Pan_Type.Top = top1;
                    Pan_Type.Height = hline1;
                    Cb_Type.Width = Pan_Type.Width;
                    Cb_Type.Top = ((Pan_Type.Height - Cb_Type.Height) / 2);

                    Pan_Reference.Left = Pan_Type.Left;
                    Pan_Reference.Width = Pan_Type.Width;
                    Pan_Reference.Top = top2;
                    Pan_Reference.Height = hline2;
                    Cb_Reference.Width = Pan_Reference.Width;
                    Cb_Reference.Top = ((Pan_Reference.Height - Cb_Reference.Height) / 2);

                    left = left + Pan_Type.Width + GfxLib.Screen.Scale.Factor.ToInt(1);
                    // Under the debit field sits the OK button, and under the credit field the
                    // Cancel button.
                    Pan_Debit.Left = left;
                    Pan_Debit.Width = Grid_List.Columns["Debit"].Width - 2;
                    Pan_Debit.Top = top1;
                    Pan_Debit.Height = hline1;
                    Btn_Ok.Left = Pan_Debit.Left;
                    Btn_Ok.Width = Pan_Debit.Width;
                    Btn_Ok.Top = top2;
                    Btn_Ok.Height = hline2;

                    left = left + Pan_Debit.Width + GfxLib.Screen.Scale.Factor.ToInt(1);
                    Pan_Credit.Left = left;
                    Pan_Credit.Width = Grid_List.Columns["Credit"].Width - 2;
                    Pan_Credit.Top = top1;
                    Pan_Credit.Height = hline1;
                    Btn_Cancel.Left = Pan_Credit.Left;
                    Btn_Cancel.Width = Pan_Credit.Width;
                    Btn_Cancel.Top = top2;
                    Btn_Cancel.Height = hline2;
                }
            }
        }
        /// <summary>
        /// Opens the inline editor for record Id. It disables the grid, lays out and fills the
        /// fields, raises EditChanged(true) and focuses the title box.
        /// </summary>
        private void ShowEditPanel(int Id)
        {
            // New, empty autocomplete collections are created for each edit session;
            // AutoCompleteAfterSelectItem and AutoCompleteAfterEnterText call Load on them when
            // they need data.
            ItemsAutoCompleteDataList = new BankItem.AutoCompleteBankWriting.DataCollection();
            AutoCompleteDataList = new BankOperation.AutoComplete.DataCollection();

            // FirstItemId is read using the control's Id property rather than the Id parameter.
            FirstItemId = BankOperation.ItemLink.GetFirstItemId(this.Id);

            Ed_Debit.Symbol = CommonLib.Culture.CurrencySymbolString;
            Ed_Credit.Symbol = CommonLib.Culture.CurrencySymbolString;

            Cb_Title.RefreshDropDownList();
            Cb_Type.RefreshDropDownList();
            Cb_Reference.RefreshDropDownList();

            // Clearing CanChangeAmount keeps Amount_TextChanged from acting while LoadData fills
            // the amount editors; LoadData sets it again at the end.
            CanChangeAmount = false;
            BalanceRow = false;

            // A DBNull Balance cell leaves BalanceRow false, so the row is treated as a normal
            // operation.
            if (Grid_List.SelectedRows[0].Cells["Balance"].Value != DBNull.Value)
                BalanceRow = Convert.ToBoolean(Grid_List.SelectedRows[0].Cells["Balance"].Value);

            // If the selected row lies just past the fully displayed rows, the grid scrolls one
            // row so the panel can cover it. For example, with the first displayed row at index
            // 10, the selection at 15 and 5 rows displayed, 15-10+1=6 > 5, so the grid scrolls to
            // 11.
            if (Grid_List.SelectedRows[0].Index - Grid_List.Rows[Grid_List.FirstDisplayedScrollingRowIndex].Index + 1 > Grid_List.DisplayedRowCount(false))
                Grid_List.FirstDisplayedScrollingRowIndex = Grid_List.FirstDisplayedScrollingRowIndex + 1;

            // The grid stays disabled while the panel is open, so the selection cannot move under
            // it; HideEditPanel enables it again.
            Grid_List.Enabled = false;

            ResizeEditPanel();

            // For a balance row, every field except the amount editors and the buttons is hidden,
            // so only its amount can be edited.
            if (BalanceRow == false)
            {
                DateTime_Operation.Visible = true;
                Check_Checked.Visible = true;
                DateTime_Checked.Visible = true;
                Cb_Title.Visible = true;
                SelectItemCtrl.Visible = true;
                Cb_Type.Visible = true;
                Cb_Reference.Visible = true;
                DateTime_Checked.ReadOnly = false;
                Cb_Title.Enabled = true;
                SelectItemCtrl.ReadOnly = false;
                Cb_Type.Enabled = true;
                Cb_Reference.Enabled = true;
            }
            else
            {
                DateTime_Operation.Visible = false;
                Check_Checked.Visible = false;
                DateTime_Checked.Visible = false;
                Cb_Title.Visible = false;
                SelectItemCtrl.Visible = false;
                Cb_Type.Visible = false;
                Cb_Reference.Visible = false;
            }
            // LoadData runs after the layout and the visibility settings, and it sets
            // CanChangeAmount and DateBeforeEdit as its last steps.
            LoadData(Id);
            ControlsState();
            OnEditChanged(new EditChangedEventArgs(true));
            Pan_Edit.Visible = true;
            Cb_Title.Cb_List.Focus();
        }

        /// <summary>
        /// Closes the panel without saving. CanChangeAmount is cleared so that hidden editors
        /// cannot change OperationAmount.
        /// </summary>
        private void HideEditPanel()
        {
            CanChangeAmount = false;
            Pan_Edit.Visible = false;
            Grid_List.Enabled = true;
            ControlsState();
            OnEditChanged(new EditChangedEventArgs(false));
        }

        /// <summary>
        /// Validates the date, saves, checks the item apportionment against the amount, raises
        /// AfterAdd or AfterEdit, and closes the panel.
        /// </summary>
        private void Btn_Ok_Click(System.Object sender, EventArgs e)
        {
            System.Boolean blnOk = true;

            // The period check runs only when MinDate is not DateTime.MinValue.
            if (MinDate != DateTime.MinValue && MinDate != DateTime.MinValue)
            {
                // Only the date part is compared, and both bounds are inclusive. Outside
                // reconciliation mode an out-of-range date blocks the save with no message and the
                // panel stays open; in reconciliation mode a message is shown and the date is set
                // back to the value it had when editing began.
                if (CommonLib.DatesTimes.WithoutTime(DateTime_Operation.Date) < MinDate || CommonLib.DatesTimes.WithoutTime(DateTime_Operation.Date) > MaxDate)
                {
                    if (ListForReconciliation)
                    {
                        MessageBox.Show("La date que vous avez sélectionnée pour cette écriture est en dehors de la période de rapprochement bancaire." + (char)13 + (char)10 + (char)13 + (char)10 + "Vous devez saisir ou sélectionner une date comprise entre le " + MinDate.ToShortDateString() + " et le " + MaxDate.ToShortDateString() + "." + (char)13 + (char)10, "Enregistrement impossible !!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        DateTime_Operation.Value = DateBeforeEdit;
                    }
                    blnOk = false;
                }
            }

            if (blnOk == true)
            {
                SaveData(CurrentId);

                // The amount is taken as a positive number. If it is less than the total already
                // apportioned to items (for example, a debit of 50 against 80 of items), the
                // apportionment dialog opens so the split can be corrected.
                decimal amount = Ed_Debit.Value > 0 ? Ed_Debit.Value : Ed_Credit.Value;

                if (amount < BankOperation.ItemLink.GetTotalAmount(CurrentId))
                {
                    MessageBox.Show("La modification du montant rend le total de la ventilation incohérent." + (char)13 + (char)10 + "Vous devez modifier la ventillation de cette opération." + (char)13 + (char)10, "Attention !!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Dialog.BankOperationItemApportionment.Show(SelectItemCtrl.ItemType, CurrentId);
                    Grid_List.Refresh();
                }

                // Add decides which event is raised; it is cleared only after the panel has
                // closed.
                if (Add == true)
                    OnAfterAdd(new AfterAddEventArgs(CurrentId));
                else
                    OnAfterEdit(new AfterEditEventArgs(CurrentId));

                RefreshList(CurrentId);
                HideEditPanel();
                OnBalanceChanged(new EventArgs());
                Add = false;
            }
        }

        /// <summary>
        /// Closes the panel. For a new inline row, it also deletes the empty record created by
        /// Menu_Add_Click and reloads the list without a selection.
        /// </summary>
        public void EditCancel()
        {
            HideEditPanel();

            if (Add)
            {
                Add = false;
                BankOperation.DeleteAddCancel(CurrentId);
                RefreshList(-1);
            }
        }

        /// <summary>
        /// With ForceAfterEditEvent set, AfterEdit is raised after cancelling too, still with
        /// CurrentId.
        /// </summary>
        private void Btn_Cancel_Click(System.Object sender, EventArgs e)
        {
            EditCancel();
            if (ForceAfterEditEvent)
            {
                OnAfterEdit(new AfterEditEventArgs(CurrentId));
            }
        }

        /// <summary>
        /// Locate moves the query's cursor to the record, and every GetField call that follows
        /// reads from that row.
        /// </summary>
        private void LoadData(int Id)
        {
            Query_List.Locate(Id);

            // A null operation date is shown as the current date and time.
            if (Query_List.GetField("OperationDate") != System.DBNull.Value)
                DateTime_Operation.Value = Convert.ToDateTime(Query_List.GetField("OperationDate"));
            else
                DateTime_Operation.Value = DateTime.Now;

            Cb_Title.Text = Query_List.GetField("OperationTitle").ToString();

            int i = BankOperation.ItemLink.Count(Id);

            // && binds tighter than ||, so the item selector becomes a drop-down when there are
            // several item links, or one link with a positive total amount; otherwise it shows the
            // first linked item directly.
            if (i > 1 || i == 1 && BankOperation.ItemLink.GetTotalAmount(Id, true) > 0)
                SelectItemCtrl.DropDownList = true;
            else
            {
                SelectItemCtrl.DropDownList = false;
                SelectItemCtrl.Id = BankOperation.ItemLink.GetFirstItemId(Id);
            }

            SelectItemCtrl.OperationId = Id;

            Cb_Reference.Text = Query_List.GetField("OperationRef").ToString();
            Cb_Type.Text = Query_List.GetField("OperationType").ToString();

            // The stored amount is signed, positive for credit and negative for debit. For
            // example, -25.50 loads as Debit 25.50 and Credit 0; zero clears both editors.
            OperationAmount = Convert.ToDecimal(Query_List.GetField("OperationAmount"));

            if (OperationAmount > 0)
            {
                Ed_Credit.Value = OperationAmount;
                Ed_Debit.Value = 0;
            }
            else if (OperationAmount < 0)
            {
                Ed_Debit.Value = Math.Abs(OperationAmount);
                Ed_Credit.Value = 0;
            }
            else if (OperationAmount == 0)
            {
                Ed_Debit.Value = 0;
                Ed_Credit.Value = 0;
            }

            if (Query_List.GetField("Checked") != System.DBNull.Value)
                Check_Checked.Checked = Convert.ToBoolean(Query_List.GetField("Checked"));
            else
                Check_Checked.Checked = false;

            // A balance row never shows a checked date, whatever is stored.
            if (BalanceRow)
                DateTime_Checked.Value = null;
            else
                DateTime_Checked.Value = Query_List.GetField("CheckedDate");

            // DateBeforeEdit is the value that Btn_Ok_Click restores when a reconciliation date is
            // out of range.
            SetSelectItemCtrlProperties();
            CanChangeAmount = true;
            DateBeforeEdit = DateTime_Operation.Date;
        }

        /// <summary>
        /// Writes the panel fields to record Id, turning the two editors back into one signed
        /// amount. A non-zero debit wins and is stored negative; otherwise the credit is stored.
        /// </summary>
        private void SaveData(int Id)
        {
            decimal amount = Ed_Debit.Value != 0 ? - Ed_Debit.Value : Ed_Credit.Value;
            BankOperation.Edit(Id, DateTime_Operation.Value, Cb_Title.Text, Cb_Reference.Text, Cb_Type.Text, amount, Check_Checked.Checked, DateTime_Checked.Value);

            if (Add == true)
            {
                // The type text is matched without regard to case for both spellings of cheque.
                // When a new debit's reference contains the account's next check number, the
                // counter moves forward so the next check gets the number after it; SetCheckNumber
                // fills that reference in.
                if (Cb_Type.Text.ToUpper().IndexOf("Chèque".ToUpper()) > -1 || Cb_Type.Text.ToUpper().IndexOf("Cheque".ToUpper()) > -1)
                {
                    if (Ed_Debit.Value > 0 && Cb_Reference.Text.IndexOf(BankAccount.GetNextCheckNumber(BankId)) > -1)
                        BankAccount.IncCheckNumber(BankId);
                }
            }
        }
        #endregion

        #region "Events du panneau d'édition"
        /// <summary>
        /// Shared by both amount editors, and it acts only for a visible sender. CanChangeAmount is
        /// cleared while it runs, because setting the other editor to 0 raises this handler again
        /// and that nested call must not change OperationAmount.
        /// </summary>
        private void Amount_TextChanged(System.Object sender, EventArgs e)
        {
            if (((System.Windows.Forms.Control)sender).Visible)
            {
                if (CanChangeAmount == true)
                {
                    CanChangeAmount = false;

                    if (Ed_Debit.Value > 0 || Ed_Credit.Value > 0)
                    {
                        // A debit entered on an operation linked to receipt items asks whether to
                        // delete those links. Refusing sets the debit back to 0 and keeps the
                        // credit; accepting removes every link of the operation and clears the
                        // credit.
                        if (((System.Windows.Forms.Control)sender).Name == "Ed_Debit" && Ed_Debit.Value > 0)
                        {
                            bool blnOk = true;

                            if (BankOperation.ItemLink.Count(CurrentId, BankItem.Type.Item.Receipt) > 0)
                            {
                                if (MessageBox.Show("Cette opération est lié à un ou plusieurs postes de recette." + (char)13 + (char)10 + "Confirmez-vous la saisie de cette somme en débit et la suppression des postes de recette sélectionnées." + (char)13 + (char)10, "Attention !!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                {
                                    BankOperation.ItemLink.DeleteOperationLinkByTag(CurrentId);
                                    SelectItemCtrl.RefreshCtrl();
                                }
                                else
                                {
                                    Ed_Debit.Value = 0;
                                    blnOk = false;
                                }
                            }

                            if (blnOk)
                                Ed_Credit.Value = 0;
                        }

                        else if (((System.Windows.Forms.Control)sender).Name == "Ed_Credit" && Ed_Credit.Value > 0)
                        {
                            bool blnOk = true;

                            if (BankOperation.ItemLink.Count(CurrentId, BankItem.Type.Item.Expense) > 0)
                            {
                                if (MessageBox.Show("Cette opération est lié à un ou plusieurs postes de dépense." + (char)13 + (char)10 + "Confirmez-vous la saisie de cette somme en crédit et la suppression des postes de dépense sélectionnées." + (char)13 + (char)10, "Attention !!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                {
                                    BankOperation.ItemLink.DeleteOperationLinkByTag(CurrentId);
                                    SelectItemCtrl.RefreshCtrl();
                                }
                                else
                                {
                                    Ed_Credit.Value = 0;
                                    blnOk = false;
                                }
                            }

                            if (blnOk)
                                Ed_Debit.Value = 0;
                        }
                    }

                    // OperationAmount is worked out again as a signed value from whichever editor
                    // is positive.
                    if (Ed_Debit.Value > 0)
                    {
                        OperationAmount = Ed_Debit.Value * (-1);
                    }
                    else
                    {
                        OperationAmount = Ed_Credit.Value;
                    }

                    CanChangeAmount = true;
                }

                // The item type and check number are updated even when CanChangeAmount blocked the
                // amount logic.
                SetSelectItemCtrlProperties();
                SetCheckNumber();
            }
        }

        /// <summary>
        /// Chooses the item category for the selector. A debit or any expense links give Expense
        /// first; then a credit or any receipt links give Receipt; with both amounts at zero and no
        /// links it is None.
        /// </summary>
        private void SetSelectItemCtrlProperties()
        {
            if (Ed_Debit.Value > 0 || BankOperation.ItemLink.Count(CurrentId, BankItem.Type.Item.Expense) > 0)
                SelectItemCtrl.ItemType = BankItem.Type.Item.Expense;
            else if (Ed_Credit.Value > 0 || BankOperation.ItemLink.Count(CurrentId, BankItem.Type.Item.Receipt) > 0)
                SelectItemCtrl.ItemType = BankItem.Type.Item.Receipt;
            else if (Ed_Debit.Value == 0 && Ed_Credit.Value == 0)
                SelectItemCtrl.ItemType = BankItem.Type.Item.None;
        }
        /// <summary>
        /// A type change can make the operation a cheque, so the check reference may need filling.
        /// </summary>
        private void Cb_Type_Change(System.Object sender, EventArgs e)
        {
            SetCheckNumber();
        }
        /// <summary>
        /// Autocomplete runs only when stored data exists for the chosen title.
        /// </summary>
        private void Cb_Title_SelectionChanged(System.Object sender, EventArgs e)
        {
            if (AutoCompleteDataList.FromTitle(Cb_Title.Text).IsData())
                AutoCompleteAfterEnterText();
        }
        /// <summary>
        /// Saves the panel fields before the item selector works on the operation, then records the
        /// first linked item so AutoCompleteAfterSelectItem can tell whether the choice changed.
        /// </summary>
        private void SelectItemCtrl_BeforeSelect(Object sender, EventArgs e)
        {
            SaveData(CurrentId);
            FirstItemId = BankOperation.ItemLink.GetFirstItemId(Id);
        }
        private void SelectItemCtrl_AfterSelect(System.Object sender, EventArgs e)
        {
            SetSelectItemCtrlProperties();
            AutoCompleteAfterSelectItem();
        }
        /// <summary>
        /// Runs only when a real item was chosen and it differs from the one linked before. It
        /// fills only empty fields from that item's stored entry, putting the amount on the debit
        /// or credit side according to the item type.
        /// </summary>
        private void AutoCompleteAfterSelectItem()
        {
            if (SelectItemCtrl.Id != -1 && SelectItemCtrl.Id != FirstItemId)
            {
                ItemsAutoCompleteDataList.Load();
                BankItem.AutoCompleteBankWriting.Data acbw = ItemsAutoCompleteDataList.FromId(SelectItemCtrl.Id);

                if (acbw.IsData())
                {
                    if (acbw.Title != "" && Cb_Title.Text == "")
                        Cb_Title.Text = acbw.Title;
                    if (acbw.Reference != "" && Cb_Reference.Text == "")
                        Cb_Reference.Text = acbw.Reference;
                    if (acbw.Type != "" && Cb_Type.Text == "")
                        Cb_Type.Text = acbw.Type;
                    if (acbw.Amount != 0 && Ed_Debit.Value == 0 && Ed_Credit.Value == 0)
                    {
                        if (SelectItemCtrl.ItemType == BankItem.Type.Item.Expense)
                        {
                            Ed_Debit.Value = Math.Abs(acbw.Amount);
                        }

                        else if (SelectItemCtrl.ItemType == BankItem.Type.Item.Receipt)
                        {
                            Ed_Credit.Value = Math.Abs(acbw.Amount);
                        }
                    }
                }
            }

            FirstItemId = BankOperation.ItemLink.GetFirstItemId(Id);
        }
        /// <summary>
        /// Fills fields from the stored entry for the title. For a new operation it overwrites
        /// reference, type, amount and item; for an existing one it fills only empty fields. A
        /// negative stored amount goes to debit, a positive one to credit.
        /// </summary>
        private void AutoCompleteAfterEnterText()
        {
            AutoCompleteDataList.Load();
            BankOperation.AutoComplete.Data acb = AutoCompleteDataList.FromTitle(Cb_Title.Text);

            // The checked flag is copied only for a new, unchecked operation, and a copied true
            // also stamps the current time as the checked date.
            if (Add == true && Check_Checked.Checked == false)
            {
                Check_Checked.Checked = acb.Checked;
                if (acb.Checked)
                    DateTime_Checked.Value = DateTime.Now;
            }
            if (acb.Reference != "")
            {
                if (Cb_Reference.Text == "" || Add == true)
                    Cb_Reference.Text = acb.Reference;
            }
            if (acb.Type != "")
            {
                if (Cb_Type.Text == "" || Add == true)
                    Cb_Type.Text = acb.Type;
            }
            if (acb.Amount != 0)
            {
                if ((Ed_Debit.Value == 0 && Ed_Credit.Value == 0) || Add == true)
                {
                    if (acb.Amount < 0)
                    {
                        Ed_Debit.Value = Math.Abs(acb.Amount);
                    }
                    else
                    {
                        Ed_Credit.Value = Math.Abs(acb.Amount);
                    }
                }
            }
            if (acb.Item != -1)
            {
                if (SelectItemCtrl.Id == -1 || Add == true)
                {
                    // The operation's first item link is pointed at the stored item with an amount
                    // of 0, and the selector is then refreshed to show it.
                    BankOperation.ItemLink.Update(BankOperation.ItemLink.GetFirstId(Id), Id, acb.Item, 0);
                    SelectItemCtrl.Id = acb.Item;
                    SelectItemCtrl.RefreshCtrl();
                }
            }
        }
        /// <summary>
        /// Reloads the title list only while the panel is open.
        /// </summary>
        public void UpdateTitleCombobox()
        {
            if (Pan_Edit.Visible)
                Cb_Title.RefreshDropDownList();
        }
        /// <summary>
        /// Checking the box stamps the current time; unchecking leaves the date as it was.
        /// </summary>
        private void Check_Checked_Click(System.Object sender, EventArgs e)
        {
            if (Check_Checked.Checked)
                DateTime_Checked.Value = DateTime.Now;
        }
        #endregion

        #region "Spécificité pour les banques"
        /// <summary>
        /// For a new cheque debit with an empty reference, puts the account's next check number
        /// into the reference without reserving it; SaveData moves the counter forward when the row
        /// is saved.
        /// </summary>
        private void SetCheckNumber()
        {
            if (Add == true)
            {
                if (Cb_Type.Text.ToUpper().IndexOf("Chèque".ToUpper()) > -1 || Cb_Type.Text.ToUpper().IndexOf("Cheque".ToUpper()) > -1)
                {
                    if (Ed_Debit.Value > 0 && Cb_Reference.Text == "")
                        Cb_Reference.Text = BankAccount.GetNextCheckNumber(BankId);
                }
            }
        }
        /// <summary>
        /// Toggles the checked state of record Id, reloads the list and notifies listeners in a
        /// fixed order: before, change, balance, checked-change, after. Nothing happens when Id is
        /// negative.
        /// </summary>
        private void BankWrittingChecked()
        {
            if (Id > -1)
            {
                OnBeforeBankWrittingChecked(new EventArgs());
                BankOperation.ChangeCheck(Id);
                RefreshList(Id);
                OnBalanceChanged(new EventArgs());
                OnBankWrittingCheckedChange(new EventArgs());
                OnAfterBankWrittingChecked(new EventArgs());
            }
        }
        private void Ctrl_BankWrittingChecked_Click(System.Object sender, EventArgs e)
        {
            BankWrittingChecked();
        }
        #endregion

        #region "Events"
        public event SelectionChangedEventHandler SelectionChanged;
        /// <summary>
        /// Each On method raises its event only when there are subscribers, passing this control as
        /// the sender.
        /// </summary>
        protected virtual void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            if (SelectionChanged != null)
                SelectionChanged(this, e);
        }

        public event EditChangedEventHandler EditChanged;
        protected virtual void OnEditChanged(EditChangedEventArgs e)
        {
            if (EditChanged != null)
                EditChanged(this, e);
        }

        public event RefreshGridHandler RefreshGrid;
        protected virtual void OnRefreshGrid(EventArgs e)
        {
            if (RefreshGrid != null)
                RefreshGrid(this, e);
        }

        /// <summary>
        /// Raised after operations are saved, deleted, copied or toggled, so the host can recompute
        /// totals.
        /// </summary>
        public event BalanceChangedHandler BalanceChanged;
        protected virtual void OnBalanceChanged(EventArgs e)
        {
            if (BalanceChanged != null)
                BalanceChanged(this, e);
        }

        public event BeforeAddEventHandler BeforeAdd;
        protected virtual void OnBeforeAdd(BeforeAddEventArgs e)
        {
            if (BeforeAdd != null)
                BeforeAdd(this, e);
        }

        public event AfterAddEventHandler AfterAdd;
        protected virtual void OnAfterAdd(AfterAddEventArgs e)
        {
            if (AfterAdd != null)
                AfterAdd(this, e);
        }

        public event BeforeEditEventHandler BeforeEdit;
        protected virtual void OnBeforeEdit(BeforeEditEventArgs e)
        {
            if (BeforeEdit != null)
                BeforeEdit(this, e);
        }

      
        /// <summary>
        /// Raised after a dialog or inline edit with the edited id, and also after a cancel when
        /// ForceAfterEditEvent is set.
        /// </summary>
        public event AfterEditEventHandler AfterEdit;
        #endregion
    }
}
