/*
 * Manages bank operations in the BANKOPERATION table, their links to items in BANKOPERATIONITEM,
 * and related per-file settings. All of it goes through DataBaseLib query and command helpers,
 * with SQL built as strings. The outer static methods read single columns, count, sum or find date
 * bounds, and create, edit, copy or delete rows; ItemLink handles the operation-to-item links that
 * Add, Copy and GetTotal rely on. Data groups the saved search and filter field sets, keyword and
 * query settings, and the QIF, OFX, JSON and text export and import paths. Search.Data and
 * Filter.Data hold criteria in static fields shared across the application, and Filter.Data is
 * saved and loaded per bank.
 */
using CommonLib;
using XmlLib;
using WCommon = CommonLib.Culture.Format;
using Sql = DataBaseLib.Sql;
using System;
using System.Windows.Forms;
using System.Xml;
using System.Data;
using System.Data.SQLite;
using System.Data.Common;
using System.Collections.Generic;
using System.Text;
using System.IO;
//-----------------------------------------------------------------------
namespace ObneTec
{
    /// <summary>
    /// Static entry point for bank operation records; nested classes group settings, import/export,
    /// autocomplete, date bounds, search/filter state and item links, and none of the members shown
    /// here keep instance state.
    /// </summary>
    public class BankOperation
    {
        /// <summary>
        /// Returns the fixed key "BankOperation" that Tag passes to the tag lookup; being static,
        /// it does not replace object.ToString when an instance is formatted.
        /// </summary>
        public static new string ToString()
        {
            return "BankOperation";
        }
        //-----------------------------------------------------------------------
        public static int Tag()
        {
            // Looks up the tag value registered under the key returned by ToString above, so
            // renaming that string changes which tag is read.
            return ObneTec.Tag.Get(ToString());
        }
        //-----------------------------------------------------------------------
        public static void DeleteByTag(int _Id)
        {
            // Goes through DeleteTag on the single operation row; unlike DeleteAddCancel, which
            // calls DeleteRecord, it leaves the operation's BANKOPERATIONITEM links as they are.
            DataBaseLib.DB.Command.DeleteTag("BANKOPERATION", _Id);
        }
        //-----------------------------------------------------------------------
        public static void DeleteToOrderIdByTag(int _OrderId)
        {
            // Passes a condition string instead of an id, so every BANKOPERATION row whose
            // Id_Order equals the given order id goes through DeleteTag in one call.
            DataBaseLib.DB.Command.DeleteTag("BANKOPERATION", "Id_Order = " + _OrderId.ToString());
        }
        //-----------------------------------------------------------------------
        public static void DeleteAddCancel(int _Id)
        {
            // Removes the item links before the operation itself so that no BANKOPERATIONITEM row
            // is left pointing at an Id_Operation that no longer exists; this pair is the undo
            // path for a record that was just added.
            DataBaseLib.DB.Command.Delete("BANKOPERATIONITEM", "Id_Operation=" + _Id.ToString());
            DataBaseLib.DB.Command.DeleteRecord("BANKOPERATION", _Id);
        }
        //-----------------------------------------------------------------------
        public static decimal GetAmount(int _Id)
        {
            decimal _Res = 0;
            // Reads OperationAmount for one row; a missing row or a NULL amount both give 0, so a
            // caller cannot tell an absent operation from a zero amount.
            object _Field = (object)DataBaseLib.DB.Command.ExeScalar("[BANKOPERATION].[OperationAmount]", "[BANKOPERATION]", "[BANKOPERATION].[Id]=" + _Id.ToString(), "");
            if (_Field != null && _Field != DBNull.Value)
            {
                _Res = Convert.ToDecimal(_Field);
            }
            return _Res;
        }
        //-----------------------------------------------------------------------
        public static bool GetChecked(int _Id)
        {
            bool _Res = false;
            // Unlike the ExeScalar readers around it, this uses Direct.GetField by table, column
            // and id; NULL or a missing value both give false.
            object _Field = (object)DataBaseLib.DB.Direct.GetField("BANKOPERATION", "Checked", _Id);
            if (_Field != null && _Field != DBNull.Value)
            {
                _Res = Convert.ToBoolean(_Field);
            }
            return _Res;
        }
        //-----------------------------------------------------------------------
        public static int GetBankId(int AId)
        {
            int _BankId = 0;
            // Returns Id_Bank of the operation, or 0 when the row is missing or the column is
            // NULL; Copy uses it to find the source bank.
            object _Field = (object)DataBaseLib.DB.Command.ExeScalar("[BANKOPERATION].[Id_Bank]", "[BANKOPERATION]", "[BANKOPERATION].[Id]=" + AId.ToString(), "");
            if (_Field != null && _Field != DBNull.Value)
            {
                _BankId = Convert.ToInt32(_Field);
            }
            return _BankId;
        }
        //-----------------------------------------------------------------------
        public static int GetItemId(int AId)
        {
            int _ItemId = 0;
            // Reads the Id_Item column of BANKOPERATION itself, not a BANKOPERATIONITEM link; 0
            // comes back when the row is missing or the column is NULL.
            object _Field = (object)DataBaseLib.DB.Command.ExeScalar("[BANKOPERATION].[Id_Item]", "[BANKOPERATION]", "[BANKOPERATION].[Id]=" + AId.ToString(), "");
            if (_Field != null && _Field != DBNull.Value)
            {
                _ItemId = Convert.ToInt32(_Field);
            }
            return _ItemId;
        }
        //-----------------------------------------------------------------------
        public static void ChangeCheck(int AId)
        {
            // Flips the stored Checked flag: a stored false becomes true and the reverse;
            // Convert.ToBoolean throws on DBNull, so a NULL Checked column makes this call fail
            // before anything is written.
            bool _Checked = !Convert.ToBoolean(DataBaseLib.DB.Direct.GetField("BANKOPERATION", "Checked", AId));
            DataBaseLib.DB.Direct.SetField("BANKOPERATION", "Checked", AId, _Checked);
            // CheckedDate is stamped with the current time on both directions of the toggle, so
            // after unchecking it records when the flag was cleared rather than keeping the
            // earlier check time.
            DataBaseLib.DB.Direct.SetField("BANKOPERATION", "CheckedDate", AId, DateTime.Now);
            DataBaseLib.DB.Direct.SetField("BANKOPERATION", "Mod_Date", AId, DateTime.Now);
        }
        //-----------------------------------------------------------------------
        public static int Add(object _BankId,
            object _ItemId,
            object _OrderId,
            object _ScheduleId,
            object _Balance,
            object _OperationDate,
            object _OperationTitle,
            object _OperationRef,
            object _OperationType,
            object _OperationAmount,
            object _Checked,
            object _CheckedDate,
            object _Comment)
        {
            // Returns the new operation id, or -1 when any step throws; the error text is shown in
            // a message box instead of being passed back to the caller.
            int _Id = -1;
            try
            {
                // A blank BANKOPERATION row is created first and its id is used to open a one-row
                // query on it; every column is then filled on that row and written with Post.
                int _NewId = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKOPERATION");
                DataBaseLib.DB.QueryDataSet _Query = new DataBaseLib.DB.QueryDataSet();
                _Query.Sql.Lines.Add("SELECT * FROM [BANKOPERATION] WHERE [BANKOPERATION].[Id]=" + _NewId.ToString());
                _Query.Open();
                // The record is tied to the file currently open in AppLib.AppData; the count,
                // total and date queries in this class filter on this Id_File.
                _Query.SetField("Id_File", AppLib.AppData.Id_File.ToString());
                _Query.SetField("Add_Date", DateTime.Now);
                _Query.SetField("Mod_Date", DateTime.Now);
                _Query.SetField("Deleted", false);
                _Query.SetField("DeletedDate", null);
                _Query.SetField("Id_Bank", _BankId);
                _Query.SetField("Id_Order", _OrderId);
                _Query.SetField("Id_Schedule", _ScheduleId);
                _Query.SetField("Balance", _Balance);
                _Query.SetField("OperationDate", _OperationDate);
                _Query.SetField("OperationTitle", _OperationTitle);
                _Query.SetField("OperationRef", _OperationRef);
                _Query.SetField("OperationType", _OperationType);
                _Query.SetField("OperationAmount", _OperationAmount);
                _Query.SetField("Checked", _Checked);
                _Query.SetField("CheckedDate", _CheckedDate);
                _Query.SetField("Comment", _Comment);
                // Each inserted row gets a fresh GUID string in IdKey, the same pattern used for
                // every insert in this class and in ItemLink.
                _Query.SetField("IdKey", Guid.NewGuid().ToString());
                _Query.Post();
                _Query.Close();
                _Query.Dispose();
                // An item id of -1 means no item; any other value creates one BANKOPERATIONITEM
                // link through ItemLink.Update with id -1, meaning insert, and an amount of 0.
                if (Convert.ToInt32(_ItemId) != -1)
                {
                    ItemLink.Update(-1, _NewId, Convert.ToInt32(_ItemId), 0);
                }
                _Id = _NewId;
            }
            catch (Exception _Error)
            {
                MessageBox.Show("Erreur: " + _Error.Message);
            }
            return _Id;
        }
        //-----------------------------------------------------------------------
        public static bool Edit(int aId,
            object AOperationDate,
            object AOperationTitle,
            object AOperationRef,
            object AOperationType,
            object AOperationAmount,
            object AChecked,
            object ACheckedDate)
        {
            // Overwrites the editable columns of an existing operation and stamps Mod_Date;
            // returns true only if the whole sequence up to Dispose ran without an exception,
            // false after showing the error.
            bool _Res = false;
            try
            {
                DataBaseLib.DB.QueryDataSet _Query = new DataBaseLib.DB.QueryDataSet();
                // Bank, order, schedule, balance and comment are not touched here; only the date,
                // title, reference, type, amount and check columns change.
                _Query.Sql.Lines.Add("SELECT * FROM [BANKOPERATION] WHERE [BANKOPERATION].[Id]=" + aId.ToString());
                _Query.Open();
                _Query.SetField("Mod_Date", DateTime.Now);
                _Query.SetField("OperationDate", AOperationDate);
                _Query.SetField("OperationTitle", AOperationTitle);
                _Query.SetField("OperationRef", AOperationRef);
                _Query.SetField("OperationType", AOperationType);
                _Query.SetField("OperationAmount", AOperationAmount);
                _Query.SetField("Checked", AChecked);
                _Query.SetField("CheckedDate", ACheckedDate);
                _Query.Post();
                _Query.Close();
                _Query.Dispose();
                _Res = true;
            }
            catch (Exception _Error)
            {
                MessageBox.Show("Erreur: " + _Error.Message);
            }
            return _Res;
        }
        //-----------------------------------------------------------------------
        public static int Copy(int AId_Operation)
        {
            // Copies the operation into the same bank it already belongs to; because the target
            // bank equals the source bank, the delete-source prompt in the three-argument overload
            // never appears.
            return Copy(AId_Operation, BankOperation.GetBankId(AId_Operation), false);
        }
        //-----------------------------------------------------------------------
        public static int Copy(int AId_Operation, int AId_Bank, bool ADeleteSourceMsg)
        {
            int _Id = -1;
            try
            {
                // GetId returns -1 when no row matches, so copying a missing operation returns -1
                // without creating anything.
                if ((int)DataBaseLib.DB.Command.GetId("BANKOPERATION", "Id=" + AId_Operation.ToString()) != -1)
                {
                    // The copy gets item -1, so Add creates no link; order and schedule are -1 and
                    // Balance is false. The other columns are read one by one from the source, and
                    // ItemLink.Copy then duplicates every live link so the copy keeps the same
                    // item split.
                    _Id = BankOperation.Add(AId_Bank,
                    -1,
                    -1,
                    -1,
                    false,
                    DataBaseLib.DB.Direct.GetField("BANKOPERATION", "OperationDate", AId_Operation),
                    DataBaseLib.DB.Direct.GetField("BANKOPERATION", "OperationTitle", AId_Operation),
                    DataBaseLib.DB.Direct.GetField("BANKOPERATION", "OperationRef", AId_Operation),
                    DataBaseLib.DB.Direct.GetField("BANKOPERATION", "OperationType", AId_Operation),
                    DataBaseLib.DB.Direct.GetField("BANKOPERATION", "OperationAmount", AId_Operation),
                    DataBaseLib.DB.Direct.GetField("BANKOPERATION", "Checked", AId_Operation),
                    DataBaseLib.DB.Direct.GetField("BANKOPERATION", "CheckedDate", AId_Operation),
                    DataBaseLib.DB.Direct.GetField("BANKOPERATION", "Comment", AId_Operation));
                    //
                    ItemLink.Copy(AId_Operation, _Id);
                    //
                    if (AId_Bank != BankOperation.GetBankId(AId_Operation))
                    {
                        // Only when the copy went to a different bank is the user asked whether to
                        // remove the operation from its original bank account, which turns the
                        // copy into a move.
                        if (MessageBox.Show("Souhaitez-vous supprimer l'opération bancaire sur le compte banque d'origine ?", "Confirmation",
                         MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // On Yes the source goes through DeleteByTag; its item links are not
                            // touched, while the copy already has its own duplicated links.
                            BankOperation.DeleteByTag(AId_Operation);
                        }
                    }
                }
            }
            catch (Exception _Error)
            {
                MessageBox.Show("Erreur: " + _Error.Message);
            }
            return _Id;
        }
        //-----------------------------------------------------------------------
        public static int ToCheckCount(int ABankId, DateTime ALimitDate)
        {
            int _Count = 0;
            // Counts live, unchecked operations of one bank whose OperationDate is on or before
            // ALimitDate; the date comparison text comes from the SQLite date helper, so its
            // format matches that helper's storage rules.
            object _Res = (object)DataBaseLib.DB.Command.ExeScalar("COUNT([BANKOPERATION].[Id])", "[BANKOPERATION]", "[BANKOPERATION].[Deleted]=0 AND [BANKOPERATION].[Id_Bank]=" + ABankId.ToString() + " AND [BANKOPERATION].[Checked]=0 AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[BANKOPERATION].[OperationDate]", "<=", ALimitDate), "");
            if (_Res != DBNull.Value && _Res != null)
            {
                _Count = Convert.ToInt32(_Res);
            }
            return _Count;
        }
        //-----------------------------------------------------------------------
        public static int BalanceCount(int ABankId)
        {
            int _Count = 0;
            // Counts the bank's rows flagged Balance=1, the same column IsInitialBalance reads; no
            // Deleted or Id_File condition is added here.
            object _Res = (object)DataBaseLib.DB.Command.ExeScalar("COUNT([BANKOPERATION].[Id])", "[BANKOPERATION]", "[BANKOPERATION].[Id_Bank]=" + ABankId.ToString() + " AND [BANKOPERATION].[Balance]=1", "");
            if (_Res != DBNull.Value && _Res != null)
            {
                _Count = Convert.ToInt32(_Res);
            }
            return _Count;
        }
        //-----------------------------------------------------------------------
        public static int ToCheckResultList(int ABankId, DateTime ALimitDate, DataSet ADataSet)
        {
            int _Res = 0;
            // Uses the same conditions as ToCheckCount but loads the rows, ordered by
            // OperationDate, and returns how many were found.
            DataBaseLib.DB.QueryDataSet _Query = new DataBaseLib.DB.QueryDataSet();
            //
            _Query.Sql.Lines.Add("SELECT * FROM [BANKOPERATION]");
            _Query.Sql.Lines.Add("WHERE [BANKOPERATION].[Deleted]=0 AND [BANKOPERATION].[Id_Bank]=" + ABankId.ToString() + " AND [BANKOPERATION].[Checked]=0 AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[BANKOPERATION].[OperationDate]", "<=", ALimitDate));
            _Query.Sql.Lines.Add("ORDER BY [BANKOPERATION].[OperationDate]");
            //
            _Query.Open();
            if (!_Query.IsEmpty())
            {
                do
                {
                    if (ADataSet != null)
                    {
                        // ADataSet must hold a table named "LIST" whose first six columns accept,
                        // in this order, id, date, title, reference, type and amount; Rows.Add
                        // maps the array by position.
                        ADataSet.Tables["LIST"].Rows.Add(new object[] {
                        _Query.GetField("Id"),
                        _Query.GetField("OperationDate"),
                        _Query.GetField("OperationTitle"),
                        _Query.GetField("OperationRef"),
                        _Query.GetField("OperationType"),
                        _Query.GetField("OperationAmount")});
                    }
                    _Query.Next();
                    // The counter grows for every row whether or not a dataset was supplied, so
                    // passing null turns this into a count of the operations still to be checked.
                    _Res++;
                } while (!_Query.Eof);
            }
            _Query.Close();
            _Query.Dispose();
            return _Res;
        }
        //-----------------------------------------------------------------------
        public static decimal GetTotal(Types.BankOperationAmount AType, int AMonth, int AYear)
        {
            decimal _Res = 0;
            // Sums amounts of live operations in the current file for one month and year; Debit
            // keeps amounts below 0 and any other value keeps amounts above 0, so a debit total
            // comes back negative. AMonth 3 is written as '03' to match strftime('%m').
            object _Field = (object)DataBaseLib.DB.Command.ExeScalar("SUM([BANKOPERATION].[OperationAmount])", "[BANKOPERATION]", "[BANKOPERATION].[Deleted]=0 AND [BANKOPERATION].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND " + (AType == Types.BankOperationAmount.Debit ? "[BANKOPERATION].[OperationAmount]<0" : "[BANKOPERATION].[OperationAmount]>0") + " AND strftime('%m', [BANKOPERATION].[OperationDate])='" + AMonth.ToString("00") + "' AND strftime('%Y', [BANKOPERATION].[OperationDate])='" + AYear.ToString("0000") + "'", "");
            if (_Field != null && _Field != DBNull.Value)
            {
                _Res = Convert.ToDecimal(_Field);
            }
            return _Res;
        }
        //-----------------------------------------------------------------------
        public static decimal GetTotal(int ABankId, int AItemId, int AMonth, int AYear)
        {
            // Month total for a bank and item; day -1 turns the day condition off in the
            // five-argument overload.
            return GetTotal(ABankId, AItemId, -1, AMonth, AYear);
        }
        //-----------------------------------------------------------------------
        public static decimal GetTotal(int ABankId, int AItemId, int AYear)
        {
            // Year total: day -1 and month -1 both switch their filters off, since the month test
            // there is AMonth > 0.
            return GetTotal(ABankId, AItemId, -1, -1, AYear);
        }
        //-----------------------------------------------------------------------
        public static decimal GetTotal(int ABankId, int AItemId, int ADay, int AMonth, int AYear)
        {
            // Returns the absolute sum of operation or item amounts for a scope. A bank id of -1
            // means all banks of the current file, and -1 on day, item or year, or a month of 0 or
            // less, drops that condition.
            decimal _Res = 0;
            //
            string _Expression = "";
            // The two scopes differ: -1 restricts to the current file, while a real bank id
            // restricts to that bank only without an Id_File test.
            if (ABankId == -1)
            {
                _Expression = "WHERE [BANKOPERATION].[Deleted]=0 AND [BANKOPERATION].[Id_File]=" + AppLib.AppData.Id_File.ToString();
            }
            else
            {
                _Expression = "WHERE [BANKOPERATION].[Deleted]=0 AND [BANKOPERATION].[Id_Bank]=" + ABankId.ToString();
            }
            if (ADay != -1)
            {
                // Day, month and year are compared as zero-padded text from strftime, so ADay 5
                // becomes '05' and AYear is padded to four digits.
                _Expression += " AND strftime('%d', [BANKOPERATION].[OperationDate])='" + ADay.ToString("00") + "'";
            }
            if (AMonth > 0)
            {
                _Expression += " AND strftime('%m', [BANKOPERATION].[OperationDate])='" + AMonth.ToString("00") + "'";
            }
            if (AYear != -1)
            {
                _Expression += " AND strftime('%Y', [BANKOPERATION].[OperationDate])='" + AYear.ToString("0000") + "'";
            }
            if (AItemId != -1)
            {
                // Matches either the item itself or any item whose parent Id_Item is AItemId, so
                // passing a main item also picks up operations filed under its sub-items.
                _Expression += " AND ([BANKITEM].[Id]=" + AItemId.ToString() + " OR [BANKITEM].[Id_Item]=" + AItemId.ToString() + ")";
            }
            //
            DataBaseLib.DB.QueryDataSet _Query = new DataBaseLib.DB.QueryDataSet();
            // One row is returned per live link of each operation, or a single row with NULL item
            // columns when it has none; ItemCount counts all live links of the operation,
            // independently of the item filter in the WHERE clause.
            _Query.Sql.Lines.Add("SELECT [BANKOPERATION].[OperationTitle] as OperationTitle, [BANKOPERATION].[OperationAmount] as OperationAmount, [BANKOPERATIONITEM].[Amount] as ItemAmount, [BANKOPERATIONITEM].[Id_Item] as ItemId, COALESCE((SELECT COUNT([BANKOPERATIONITEM].[Id]) FROM [BANKOPERATIONITEM] WHERE [Id_Operation] = [BANKOPERATION].[Id] AND [BANKOPERATIONITEM].[Deleted]=0), 0) as ItemCount");
            _Query.Sql.Lines.Add("FROM [BANKOPERATION] LEFT JOIN [BANKOPERATIONITEM] ON [BANKOPERATION].[Id] = [BANKOPERATIONITEM].[Id_Operation] AND [BANKOPERATIONITEM].[Deleted]=0 " +
                " LEFT JOIN [BANKITEM] ON [BANKOPERATIONITEM].[Id_Item] = [BANKITEM].[Id] AND [BANKITEM].[Deleted]=0");
            _Query.Sql.Lines.Add(_Expression);
            //
            _Query.Open();
            // These are declared outside the loop and are only assigned when their column is not
            // NULL, so a NULL value leaves the previous row's value in place.
            int _ItemCount = 0, _ItemId = 0;
            decimal _ItemAmount = 0, _Amount = 0;
            if (!_Query.IsEmpty())
            {
                do
                {
                    // DoEvents on each row keeps the window responsive during long sums, which
                    // also means UI events can run while this query is still open.
                    Application.DoEvents();
                    //
                    if (_Query.GetField("ItemCount") != DBNull.Value && _Query.GetField("ItemCount") != null)
                    {
                        _ItemCount = Convert.ToInt32(_Query.GetField("ItemCount"));
                    }
                    if (_Query.GetField("OperationAmount") != DBNull.Value && _Query.GetField("OperationAmount") != null)
                    {
                        _Amount = Convert.ToDecimal(_Query.GetField("OperationAmount"));
                    }
                    if (_Query.GetField("ItemAmount") != DBNull.Value && _Query.GetField("ItemAmount") != null)
                    {
                        _ItemAmount = Convert.ToDecimal(_Query.GetField("ItemAmount"));
                        _ItemId = Convert.ToInt32(_Query.GetField("ItemId"));
                    }

                    // A split operation (more than one link) contributes each matching link's item
                    // amount, subtracted for Expense items and added otherwise; for example -100
                    // split into Expense 60 and 40 gives -60 then -100. Other operations add their
                    // signed OperationAmount.
                    if (_ItemCount > 1)
                    {
                        if (BankItem.GetType(_ItemId) == BankItem.Type.Item.Expense)
                        {
                            _Res -= _ItemAmount;
                        }
                        else
                        {
                            _Res += _ItemAmount;
                        }
                    }
                    else
                    {
                        _Res += _Amount;
                    }
                    //
                    _Query.Next();
                } while (!_Query.Eof);
            }
            _Query.Close();
            _Query.Dispose();
            // Only the size of the total is returned: unsplit operations of +30 and -50 sum to -20
            // and the caller receives 20.
            return Math.Abs(_Res);
        }
        //-----------------------------------------------------------------------
        public static DateTime GetFirstDate(int aBankId)
        {
            // Earliest OperationDate for a bank (-1 for all banks of the file), excluding rows
            // flagged Balance=1.
            return GetFirstDate(aBankId, "", false);
        }
        //-----------------------------------------------------------------------
        public static DateTime GetFirstDate(int aBankId, String aWhere, Boolean aWithBalance)
        {
            DateTime _BankOperationDate = DateTime.MinValue;
            // A non-empty aWhere replaces the whole default condition, including Deleted, Id_File
            // and bank; the Balance=0 test is still appended unless aWithBalance is true. The
            // joins can repeat an operation but MIN is unaffected, and no row gives
            // DateTime.MinValue.
            object _Field = (object)DataBaseLib.DB.Command.ExeScalar("MIN([BANKOPERATION].[OperationDate])", "[BANKOPERATION] LEFT JOIN [BANKOPERATIONITEM] ON " +
                " [BANKOPERATIONITEM].[Id_Operation] = [BANKOPERATION].[Id] LEFT JOIN [BANKITEM] ON [BANKITEM].[Id] = [BANKOPERATIONITEM].[Id_Item] ",
                (aWhere != "" ? aWhere :
                "[BANKOPERATION].[Deleted]=0 AND [BANKOPERATION].[Id_File]=" + AppLib.AppData.Id_File.ToString() + (aBankId > -1 ? " AND [BANKOPERATION].[Id_Bank]=" + aBankId.ToString() : "")) + (!aWithBalance ? " AND [BANKOPERATION].[Balance]=0" : ""), "");
            if (_Field != null && _Field != DBNull.Value)
            {
                _BankOperationDate = Convert.ToDateTime(_Field);
            }
            return _BankOperationDate;
        }
        //-----------------------------------------------------------------------
        public static DateTime GetLastDate(int aBankId)
        {
            // Latest OperationDate for a bank (-1 for all banks of the file), using the default
            // conditions.
            return GetLastDate(aBankId, "");
        }
        //-----------------------------------------------------------------------
        public static DateTime GetLastDate(int aBankId, String aWhere)
        {
            DateTime _BankOperationDate = DateTime.MinValue;
            // Mirror of GetFirstDate with MAX, except that Balance=0 is appended in every case
            // because there is no flag to include balance rows; an empty result gives
            // DateTime.MinValue.
            object _Field = (object)DataBaseLib.DB.Command.ExeScalar("MAX([BANKOPERATION].[OperationDate])", "[BANKOPERATION] LEFT JOIN [BANKOPERATIONITEM] ON " +
                " [BANKOPERATIONITEM].[Id_Operation] = [BANKOPERATION].[Id] LEFT JOIN [BANKITEM] ON [BANKITEM].[Id] = [BANKOPERATIONITEM].[Id_Item] ",
                (aWhere != "" ? aWhere :
                "[BANKOPERATION].[Deleted]=0 AND [BANKOPERATION].[Id_File]=" + AppLib.AppData.Id_File.ToString() + (aBankId > -1 ? " AND [BANKOPERATION].[Id_Bank]=" + aBankId.ToString() : "")) + " AND [BANKOPERATION].[Balance]=0", "");
            if (_Field != null && _Field != DBNull.Value)
            {
                _BankOperationDate = Convert.ToDateTime(_Field);
            }
            return _BankOperationDate;
        }
        //-----------------------------------------------------------------------
        public static int Count()
        {
            int _Count = 0;
            // Counts the live operations of the currently open file.
            object _Res = (object)DataBaseLib.DB.Command.ExeScalar("COUNT([BANKOPERATION].[Id])", "[BANKOPERATION]", "[BANKOPERATION].[Deleted]=0 AND [BANKOPERATION].[Id_File]=" + AppLib.AppData.Id_File.ToString(), "");
            if (_Res != DBNull.Value && _Res != null)
            {
                _Count = Convert.ToInt32(_Res);
            }
            return _Count;
        }
        //-----------------------------------------------------------------------
        public static int Count(int AIdBank)
        {
            int _Count = 0;
            // Counts every row with this Id_Bank; unlike the parameterless overload, neither
            // Deleted nor Id_File is tested.
            object _Res = (object)DataBaseLib.DB.Command.ExeScalar("COUNT([BANKOPERATION].[Id])", "[BANKOPERATION]", "[BANKOPERATION].[Id_Bank]=" + AIdBank.ToString(), "");
            if (_Res != DBNull.Value && _Res != null)
            {
                _Count = Convert.ToInt32(_Res);
            }
            return _Count;
        }
        //-----------------------------------------------------------------------
        public static bool IsInitialBalance(int aId)
        {
            bool _Res = false;
            // Reads the Balance column of one row as a boolean; false when the row is missing or
            // the column is NULL.
            object _Field = (object)DataBaseLib.DB.Command.ExeScalar("[BANKOPERATION].[Balance]", "[BANKOPERATION]", "[BANKOPERATION].[Id]=" + aId.ToString(), "");
            if (_Field != null && _Field != DBNull.Value)
            {
                _Res = Convert.ToBoolean(_Field);
            }
            return _Res;
        }
        //-----------------------------------------------------------------------
        //                      Direction
        //-----------------------------------------------------------------------
        public class Direction
        {
            /// <summary>
            /// Operation direction; its integer value is what AutoComplete stores in the Direction
            /// column, and with default numbering None is 0, Debit 1 and Credit 2.
            /// </summary>
            public enum Types
            {
                None,
                Debit,
                Credit
            }
            //-----------------------------------------------------------------------
            public static string ToString(Direction.Types _Type)
            {
                // Returns the French display label for a direction; a value outside the three
                // members falls through the switch and gives an empty string.
                string _Res = string.Empty;
                switch (_Type)
                {
                    case Direction.Types.None:
                        _Res = "Tout";
                        break;
                    case Direction.Types.Debit:
                        _Res = "Débit";
                        break;
                    case Direction.Types.Credit:
                        _Res = "Crédit";
                        break;
                }
                return _Res;
            }
        }
        //-----------------------------------------------------------------------
        //                          Data
        //-----------------------------------------------------------------------
        public class Data
        {
            //-----------------------------------------------------------------------
            public class WrittingObject
            {
                /// <summary>
                /// Plain holder for one imported row; Import.Start fills it with FromDataRow and
                /// then copies its values into a new BANKOPERATION record.
                /// </summary>
                private DateTime _Date = DateTime.Now;
                private string _Title = "";
                private string _Reference = "";
                private string _Type = "";
                private string _Item = "";
                private decimal _Amount = 0;
                private bool _Checked = false;
                private DateTime _CheckedDate = DateTime.Now;
                private string _Comment = "";
                //
                public DateTime Date
                {
                    get { return _Date; }
                    set { _Date = value; }
                }
                //
                public string Title
                {
                    get { return _Title; }
                    set { _Title = value; }
                }
                //
                public string Reference
                {
                    get { return _Reference; }
                    set { _Reference = value; }
                }
                //
                public string Type
                {
                    get { return _Type; }
                    set { _Type = value; }
                }
                //
                public string Item
                {
                    get { return _Item; }
                    set { _Item = value; }
                }
                //
                public decimal Amount
                {
                    get { return _Amount; }
                    set { _Amount = value; }
                }
                //
                public bool Checked
                {
                    get { return _Checked; }
                    set { _Checked = value; }
                }
                //
                public DateTime CheckedDate
                {
                    get { return _CheckedDate; }
                    set { _CheckedDate = value; }
                }
                //
                public string Comment
                {
                    get { return _Comment; }
                    set { _Comment = value; }
                }
                //
                public WrittingObject()
                {
                }
                //
                public WrittingObject(DateTime _Date,
                    string _Title,
                    string _Reference,
                    string _Type,
                    string _Item,
                    decimal _Amount,
                    bool _Checked,
                    DateTime _CheckedDate,
                    string _Comment)
                {
                    this.Date = _Date;
                    this.Title = _Title;
                    this.Reference = _Reference;
                    this.Type = _Type;
                    this.Item = _Item;
                    this.Amount = _Amount;
                    this.Checked = _Checked;
                    this.CheckedDate = _CheckedDate;
                    this.Comment = _Comment;
                }
                //
                public void FromDataRow(System.Data.DataRow _Row)
                {
                    // Expects columns named Date, Title, Reference, Type, Item, Amount, Checked,
                    // CheckedDate and Comment; a DBNull in Date, Amount, Checked or CheckedDate
                    // makes the Convert call throw, while the text columns turn DBNull into an
                    // empty string.
                    this.Date = Convert.ToDateTime(_Row["Date"]);
                    this.Title = _Row["Title"].ToString();
                    this.Reference = _Row["Reference"].ToString();
                    this.Type = _Row["Type"].ToString();
                    this.Item = _Row["Item"].ToString();
                    this.Amount = Convert.ToDecimal(_Row["Amount"]);
                    this.Checked = Convert.ToBoolean(_Row["Checked"]);
                    this.CheckedDate = Convert.ToDateTime(_Row["CheckedDate"]);
                    this.Comment = _Row["Comment"].ToString();
                }
            }
            //-----------------------------------------------------------------------
            public static string XmlDataBaseFieldsModelFileName = "BankOperationFields.xml";
            //-----------------------------------------------------------------------
            public static string GetXmlDataBaseFieldsModelString()
            {
                string _Res = "";
                // The field model XML is read from the data model folder on every call; a missing
                // file gives an empty string, which the export and import dialogs then receive as
                // their model.
                if (File.Exists(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName))
                {
                    _Res = File.ReadAllText(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName);
                }
                return _Res;
            }
            //-----------------------------------------------------------------------
            public static string GetFromCommand()
            {
                // Returns a FROM clause rooted at [ITEM]; CONTRACT and COMPANY are joined several
                // times under distinct aliases so the guarantee, maintenance, insurance and rent
                // contracts and their companies can be selected side by side.
                return "[ITEM] LEFT JOIN [CUSTOMLAB] ON [ITEM].[Id_File] = [CUSTOMLAB].[Id_File]" +
                    " LEFT JOIN [ITEMPEOPLELIST] ON [ITEMPEOPLELIST].[Id_Item]=[ITEM].[Id]" +
                    " LEFT JOIN [STATUS] ON [STATUS].[Id]=[ITEM].[Id_Status]" +
                    " LEFT JOIN [TREE_CATEGORY] ON [TREE_CATEGORY].[Id]=[ITEM].[Id_Category]" +
                    " LEFT JOIN [TREE_LOCATION] ON [TREE_LOCATION].[Id]=[ITEM].[Id_Location]" +
                    " LEFT JOIN [COMPANY] AS COMPANY_SUPPLIER ON [COMPANY_SUPPLIER].[Id]=[ITEM].[Id_Supplier]" +
                    " LEFT JOIN [CONTRACT] AS CONTRACT_GUARANTEE ON [CONTRACT_GUARANTEE].[Id]=[ITEM].[Id_GuaranteeContract]" +
                    " LEFT JOIN [COMPANY] AS COMPANY_GUARANTEE ON [COMPANY_GUARANTEE].[Id]=[CONTRACT_GUARANTEE].[Id_Company]" +
                    " LEFT JOIN [CONTRACT] AS CONTRACT_MAINTENANCE ON [CONTRACT_MAINTENANCE].[Id]=[ITEM].[Id_MaintenanceContract]" +
                    " LEFT JOIN [COMPANY] AS COMPANY_MAINTENANCE ON [COMPANY_MAINTENANCE].[Id]=[CONTRACT_MAINTENANCE].[Id_Company]" +
                    " LEFT JOIN [CONTRACT] AS CONTRACT_INSURANCE ON [CONTRACT_INSURANCE].[Id]=[ITEM].[Id_InsuranceContract]" +
                    " LEFT JOIN [COMPANY] AS COMPANY_INSURANCE ON [COMPANY_INSURANCE].[Id]=[CONTRACT_INSURANCE].[Id_Company]" +
                    " LEFT JOIN [CONTRACT] AS CONTRACT_RENT ON [CONTRACT_RENT].[Id]=[ITEM].[Id_RentContract]" +
                    " LEFT JOIN [COMPANY] AS COMPANY_RENT ON [COMPANY_RENT].[Id]=[CONTRACT_RENT].[Id_Company] ";
            }
            //-----------------------------------------------------------------------
            //                          Default
            //-----------------------------------------------------------------------
            public class Default
            {
                public static string Type()
                {
                    // Reads the per-file "Default"/"BankWritingType" setting, returning an empty
                    // string when none is stored.
                    return DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Default", "BankWritingType", "");
                }
            }
            //-----------------------------------------------------------------------
            //                          Fields
            //-----------------------------------------------------------------------
            public class Fields
            {
                //
                public static Object Search = new Object(Data.Function.Search);
                /// <summary>
                /// Two shared criteria sets, one per Function value; each loads and saves its own
                /// XML under a key built from that value, so the search and filter screens do not
                /// overwrite each other.
                /// </summary>
                public static Object Filter = new Object(Data.Function.Filter);
                //
                public class Object
                {
                    /// <summary>
                    /// Each bool switches its range on or off: Date enables DateBegin/DateEnd,
                    /// CheckedDate enables its pair and Amount enables MinAmount/MaxAmount, while
                    /// ItemId and BankId use -1 for no restriction.
                    /// </summary>
                    public bool Date = false;
                    public DateTime DateBegin = DateTime.Now;
                    public DateTime DateEnd = DateTime.Now;
                    public bool CheckedDate = false;
                    public DateTime CheckedDateBegin = DateTime.Now;
                    public DateTime CheckedDateEnd = DateTime.Now;
                    public string Title = "";
                    public string Reference = "";
                    public string Type = "";
                    public int ItemId = -1;
                    public bool Amount = false;
                    public decimal MinAmount = 0;
                    public decimal MaxAmount = 0;
                    public Types.BankOperationState State = Types.BankOperationState.None;
                    public int BankId = -1;
                    public Data.Function Function = Data.Function.Search;
                    //
                    public Object(Data.Function _Function)
                    {
                        // Function is fixed here and only decides the settings key used by Load
                        // and Save.
                        this.Function = _Function;
                    }
                    //
                    public void Set(bool _Date,
                        DateTime _DateBegin,
                        DateTime _DateEnd,
                        bool _CheckedDate,
                        DateTime _CheckedDateBegin,
                        DateTime _CheckedDateEnd,
                        string _Title,
                        string _Reference,
                        string _Type,
                        int _ItemId,
                        bool _Amount,
                        decimal _MinAmount,
                        decimal _MaxAmount,
                        Types.BankOperationState _State,
                        int _BankId)
                    {
                        // Copies every criterion at once; Function is left unchanged, so a Search
                        // object stays bound to the Search key.
                        this.Date = _Date;
                        this.DateBegin = _DateBegin;
                        this.DateEnd = _DateEnd;
                        this.CheckedDate = _CheckedDate;
                        this.CheckedDateBegin = _CheckedDateBegin;
                        this.CheckedDateEnd = _CheckedDateEnd;
                        this.Title = _Title;
                        this.Reference = _Reference;
                        this.Type = _Type;
                        this.ItemId = _ItemId;
                        this.Amount = _Amount;
                        this.MinAmount = _MinAmount;
                        this.MaxAmount = _MaxAmount;
                        this.State = _State;
                        this.BankId = _BankId;
                    }
                    //
                    public void Clear()
                    {
                        // Resets all criteria to the same defaults as the field initialisers, with
                        // both ranges set to the current time.
                        Set(false,
                            DateTime.Now,
                            DateTime.Now,
                            false,
                            DateTime.Now,
                            DateTime.Now,
                            "",
                            "",
                            "",
                            -1,
                            false,
                            0,
                            0,
                            Types.BankOperationState.None,
                            -1);
                    }
                    //
                    public void Load()
                    {
                        // Clear runs first so that a missing setting, a node that fails its check,
                        // or a parse error part-way through leaves default values rather than
                        // those from an earlier load.
                        Clear();

                        // The setting key is the Function name plus "Fields", for example
                        // "SearchFields" or "FilterFields", under the "BankOperation" section of
                        // the current file.
                        String _Xml = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "BankOperation", Function.ToString() + "Fields", "");
                        if (_Xml != String.Empty)
                        {
                            try
                            {
                                XmlDocument _Doc = new XmlDocument();
                                _Doc.Load(new XmlTextReader(new StringReader(_Xml)));
                                // Each node is applied only when its text passes the matching
                                // check (IsBool, TestDateStr or IsNumeric); anything else keeps
                                // the default set by Clear.
                                if (CommonLib.Strings.IsBool(XmlLib.Struc.GetNodeContent(_Doc, "Columns/Column[@name='Date']")))
                                {
                                    this.Date = Convert.ToBoolean(XmlLib.Struc.GetNodeContent(_Doc, "Columns/Column[@name='Date']"));
                                }
                                if (CommonLib.DatesTimes.TestDateStr(XmlLib.Struc.GetNodeContent(_Doc, "Columns/Column[@name='DateBegin']")))
                                {
                                    this.DateBegin = Convert.ToDateTime(XmlLib.Struc.GetNodeContent(_Doc, "Columns/Column[@name='DateBegin']"));
                                }
                                if (CommonLib.DatesTimes.TestDateStr(XmlLib.Struc.GetNodeContent(_Doc, "Columns/Column[@name='DateEnd']")))
                                {
                                    this.DateEnd = Convert.ToDateTime(XmlLib.Struc.GetNodeContent(_Doc, "Columns/Column[@name='DateEnd']"));
                                }
                                //
                                if (CommonLib.Strings.IsBool(XmlLib.Struc.GetNodeContent(_Doc, "Columns/Column[@name='CheckedDate']")))
                                {
                                    this.CheckedDate = Convert.ToBoolean(XmlLib.Struc.GetNodeContent(_Doc, "Columns/Column[@name='CheckedDate']"));
                                }
                                if (CommonLib.DatesTimes.TestDateStr(XmlLib.Struc.GetNodeContent(_Doc, "Columns/Column[@name='CheckedDateBegin']")))
                                {
                                    this.CheckedDateBegin = Convert.ToDateTime(XmlLib.Struc.GetNodeContent(_Doc, "Columns/Column[@name='CheckedDateBegin']"));
                                }
                                if (CommonLib.DatesTimes.TestDateStr(XmlLib.Struc.GetNodeContent(_Doc, "Columns/Column[@name='CheckedDateEnd']")))
                                {
                                    this.CheckedDateEnd = Convert.ToDateTime(XmlLib.Struc.GetNodeContent(_Doc, "Columns/Column[@name='CheckedDateEnd']"));
                                }
                                //
                                if (CommonLib.Strings.IsBool(XmlLib.Struc.GetNodeContent(_Doc, "Columns/Column[@name='Amount']")))
                                {
                                    this.Amount = Convert.ToBoolean(XmlLib.Struc.GetNodeContent(_Doc, "Columns/Column[@name='Amount']"));
                                }
                                if (CommonLib.Strings.IsNumeric(XmlLib.Struc.GetNodeContent(_Doc, "Columns/Column[@name='MinAmount']")))
                                {
                                    this.MinAmount = Convert.ToDecimal(XmlLib.Struc.GetNodeContent(_Doc, "Columns/Column[@name='MinAmount']"));
                                }
                                if (CommonLib.Strings.IsNumeric(XmlLib.Struc.GetNodeContent(_Doc, "Columns/Column[@name='MaxAmount']")))
                                {
                                    this.MaxAmount = Convert.ToDecimal(XmlLib.Struc.GetNodeContent(_Doc, "Columns/Column[@name='MaxAmount']"));
                                }
                                //
                                this.Title = XmlLib.Strings.XmlCharToSpecChar(XmlLib.Struc.GetNodeContent(_Doc, "Columns/Column[@name='Title']"));
                                // Text criteria are restored through XmlCharToSpecChar, undoing
                                // the SpecCharToXmlChar escaping applied in Save, and are assigned
                                // without a check.
                                this.Reference = XmlLib.Strings.XmlCharToSpecChar(XmlLib.Struc.GetNodeContent(_Doc, "Columns/Column[@name='Reference']"));
                                this.Type = XmlLib.Strings.XmlCharToSpecChar(XmlLib.Struc.GetNodeContent(_Doc, "Columns/Column[@name='Type']"));
                                if (CommonLib.Strings.IsNumeric(XmlLib.Struc.GetNodeContent(_Doc, "Columns/Column[@name='State']")))
                                {
                                    // State is stored as its integer value and cast back here; a
                                    // number with no matching enum member is still accepted by the
                                    // cast.
                                    this.State = (Types.BankOperationState)Convert.ToInt32(XmlLib.Struc.GetNodeContent(_Doc, "Columns/Column[@name='State']"));
                                }
                                if (CommonLib.Strings.IsNumeric(XmlLib.Struc.GetNodeContent(_Doc, "Columns/Column[@name='ItemId']")))
                                {
                                    this.ItemId = Convert.ToInt32(XmlLib.Struc.GetNodeContent(_Doc, "Columns/Column[@name='ItemId']"));
                                }
                                if (CommonLib.Strings.IsNumeric(XmlLib.Struc.GetNodeContent(_Doc, "Columns/Column[@name='BankId']")))
                                {
                                    this.BankId = Convert.ToInt32(XmlLib.Struc.GetNodeContent(_Doc, "Columns/Column[@name='BankId']"));
                                }
                            }
                            catch (Exception) { }
                        }
                    }
                    //
                    public void Save()
                    {
                        // Builds the XML by string concatenation in the node layout that Load
                        // queries (Columns/Column[@name=...]); only Title, Reference and Type are
                        // escaped, since the other values are numbers, dates or booleans.
                        String _Xml = "<Columns>\n";
                        //
                        _Xml += "<Column name='Date'>" + this.Date.ToString() + "</Column>\n";
                        // Dates are saved as short date strings, so the time of day is lost, and
                        // the format follows the current culture; Load parses them with that same
                        // culture.
                        _Xml += "<Column name='DateBegin'>" + this.DateBegin.ToShortDateString() + "</Column>\n";
                        _Xml += "<Column name='DateEnd'>" + this.DateEnd.ToShortDateString() + "</Column>\n";
                        _Xml += "<Column name='CheckedDate'>" + this.CheckedDate.ToString() + "</Column>\n";
                        _Xml += "<Column name='CheckedDateBegin'>" + this.CheckedDateBegin.ToShortDateString() + "</Column>\n";
                        _Xml += "<Column name='CheckedDateEnd'>" + this.CheckedDateEnd.ToShortDateString() + "</Column>\n";
                        _Xml += "<Column name='Amount'>" + this.Amount.ToString() + "</Column>\n";
                        _Xml += "<Column name='MinAmount'>" + this.MinAmount.ToString() + "</Column>\n";
                        _Xml += "<Column name='MaxAmount'>" + this.MaxAmount.ToString() + "</Column>\n";
                        _Xml += "<Column name='Title'>" + XmlLib.Strings.SpecCharToXmlChar(this.Title) + "</Column>\n";
                        _Xml += "<Column name='Reference'>" + XmlLib.Strings.SpecCharToXmlChar(this.Reference) + "</Column>\n";
                        _Xml += "<Column name='Type'>" + XmlLib.Strings.SpecCharToXmlChar(this.Type) + "</Column>\n";
                        // State is written as an integer, matching the IsNumeric check and cast in
                        // Load.
                        _Xml += "<Column name='State'>" + Convert.ToInt32(this.State).ToString() + "</Column>\n";
                        _Xml += "<Column name='ItemId'>" + this.ItemId.ToString() + "</Column>\n";
                        _Xml += "<Column name='BankId'>" + this.BankId.ToString() + "</Column>\n";
                        
                        _Xml += "</Columns>";
                        //
                        DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "BankOperation", Function.ToString() + "Fields", _Xml);
                    }
                }
            }
            //-----------------------------------------------------------------------
            //                          Keyword
            //-----------------------------------------------------------------------
            public class Keyword
            {
                public static string Load(Data.Function _Function)
                {
                    // The keyword text is stored per Function under "<Function>Keyword", for
                    // example "SearchKeyword"; an empty string comes back when nothing is saved.
                    return DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "BankOperation", _Function.ToString() + "Keyword", "");
                }
                //
                public static void Save(Data.Function _Function, String _Value)
                {
                    // Overwrites the saved keyword for that Function in the current file's
                    // settings.
                    DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "BankOperation", _Function.ToString() + "Keyword", _Value);
                }
                //-----------------------------------------------------------------------
                //                          Fields Xml
                //-----------------------------------------------------------------------
                public class Fields
                {
                    /// data list
                    public static string[] Default()
                    {
                        // Returns the aliases of the model fields whose KeywordDefault attribute
                        // is "true", read from the same XML model file as the rest of Data.
                        return XmlLib.DataBaseModel.GetAliasList(GetXmlDataBaseFieldsModelString(), "KeywordDefault", "true");
                    }
                    //
                    /// xml data list
                    public static string DefaultXml()
                    {
                        // Wraps the default alias list as an XML data model with one FieldName
                        // entry per alias, the same format that Load returns.
                        return XmlLib.DataModel.FromStringList(Default(), "FieldName");
                    }
                    //
                    public static string Load(Data.Function _Function)
                    {
                        // Saved keyword fields for the given Function are stored under
                        // "<Function>KeywordFields".
                        string s = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "BankOperation", _Function.ToString() + "KeywordFields", "");
                        //
                        if (s == string.Empty)
                        {
                            // An empty setting falls back to the model defaults, so clearing the
                            // saved value restores the default keyword fields.
                            s = DefaultXml();
                        }
                        //
                        return s;
                    }
                    //
                    public static void Save(Data.Function _Function, string _Value)
                    {
                        // Stores the given XML as is; an empty string makes the next Load fall
                        // back to the defaults.
                        DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "BankOperation", _Function.ToString() + "KeywordFields", _Value);
                    }
                }
            }
            //-----------------------------------------------------------------------
            //                          Query
            //-----------------------------------------------------------------------
            public class Query
            {
                /// <summary>
                /// Shared default query text, initialised empty and not changed by the members
                /// shown here.
                /// </summary>
                public static string Default = "";
                //
                public static string Load(Data.Function _Function)
                {
                    // Reads the saved query list for a Function from "<Function>Query"; empty when
                    // nothing is stored.
                    return DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "BankOperation", _Function.ToString() + "Query", "");
                }
                //
                public static void Save(Data.Function _Function, string _QueryList)
                {
                    // Stores the query list under the same per-Function key read by Load.
                    DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "BankOperation", _Function.ToString() + "Query", _QueryList);
                }
            }
            //-----------------------------------------------------------------------
            //                          Export
            //-----------------------------------------------------------------------
            public class Export
            {
                //-----------------------------------------------------------------------
                //                          Text
                //-----------------------------------------------------------------------
                public class Text
                {
                    //-----------------------------------------------------------------------
                    //                          Dialog
                    //-----------------------------------------------------------------------
                    public class Dialog
                    {
                        public static bool Show(string _WhereExp, string _OrderByExp)
                        {
                            // Opens the field selection export dialog with the model, the default
                            // columns (aliases flagged ExportDefault), the key column and the
                            // shared FROM expression. A condition excluding deleted rows is
                            // appended to the caller's WHERE, joined with AND only when the caller
                            // supplied one.
                            return CommonForm.Dialog.DataExportSelectFieldsList.Show(
                                BankOperation.Data.GetXmlDataBaseFieldsModelString(),
                                DataList.GetDefaultColumnsXml(XmlLib.DataBaseModel.GetAliasList(BankOperation.Data.GetXmlDataBaseFieldsModelString(), "ExportDefault", "true")),
                                "[BANKOPERATION].[Id]",
                                Sql.Expression.BankOperation.Command.From.ToString(),
                            _WhereExp + (_WhereExp != "" ? " AND " : "") + "[BANKOPERATION].[Deleted]!=1",
                                _OrderByExp);
                        }
                    }
                }
                //-----------------------------------------------------------------------
                //                          Qif
                //-----------------------------------------------------------------------
                public class Qif
                {
                    //-----------------------------------------------------------------------
                    public static string SaveDlg(string FileName)
                    {
                        // Returns the chosen path, or an empty string when the dialog is
                        // cancelled; the dialog starts in the application folder and is disposed
                        // before returning.
                        string _Res = string.Empty;
                        SaveFileDialog dlg = new SaveFileDialog();
                        dlg.Title = "Enregistrer le fichier au format Qif sous ...";
                        dlg.InitialDirectory = Application.StartupPath;
                        dlg.Filter = "Fichier Qif|*.qif";
                        dlg.FileName = FileName;
                        dlg.FilterIndex = 1;
                        dlg.RestoreDirectory = true;
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            _Res = dlg.FileName;
                        }
                        dlg.Dispose();
                        return _Res;
                    }
                    //-----------------------------------------------------------------------
                    public static void Start(int _BankId)
                    {
                        // No suggested name is given; an empty path from a cancelled dialog leads
                        // to the "Exportation annulée" message and nothing is queried.
                        string _File = SaveDlg("");
                        if (_File != "")
                        {
                            int _Count = 0;
                            DataBaseLib.DB.QueryDataSet _Query = new DataBaseLib.DB.QueryDataSet();
                            // Select, From and OrderBy come from the shared Sql expression for
                            // bank operations; the loop below reads an OperationItems column, so
                            // that Select expression has to provide it.
                            _Query.Sql.Lines.Add(Sql.Expression.BankOperation.Command.Select.ToString());
                            _Query.Sql.Lines.Add(Sql.Expression.BankOperation.Command.From.ToString());
                            _Query.Sql.Lines.Add("WHERE [BANKOPERATION].[Deleted]!=1 AND [BANKOPERATION].[Id_Bank]=" + _BankId.ToString());
                            _Query.Sql.Lines.Add(Sql.Expression.BankOperation.Command.OrderBy.ToString());
                            _Query.Open();
                            //
                            CommonForm.GaugeForm _GaugeForm = new CommonForm.GaugeForm();
                            _GaugeForm.Text = "Création du fichier qif";
                            _GaugeForm.Pan_Top.Visible = true;
                            _GaugeForm.Lab_Info1.Visible = true;
                            _GaugeForm.Lab_Info2.Visible = false;
                            _GaugeForm.Pan_ProgressBar1.Visible = true;
                            _GaugeForm.Pan_Middle.Visible = false;
                            _GaugeForm.Pan_ProgressBar2.Visible = false;
                            _GaugeForm.Lab_Info3.Visible = true;
                            _GaugeForm.Lab_Info4.Visible = false;
                            _GaugeForm.ProgressBar1.Minimum = 0;
                            // The bar's maximum is the record count, and the loop only advances
                            // the value while it is below the maximum, so it cannot go past it.
                            _GaugeForm.ProgressBar1.Maximum = _Query.RecordCount();
                            _GaugeForm.ProgressBar1.Value = 0;
                            _GaugeForm.Show(); _GaugeForm.Refresh(); Application.DoEvents();
                            //
                            StringsList _Lines = new StringsList();
                            // The file starts with the bank account type header; each record then
                            // becomes one block of tagged lines.
                            _Lines.Lines.Add("!type:Bank");
                            if (!_Query.IsEmpty())
                            {
                                do
                                {
                                    _Count++;
                                    // Advances the bar and lets the form repaint on each record.
                                    if (_GaugeForm.ProgressBar1.Value < _GaugeForm.ProgressBar1.Maximum) { _GaugeForm.ProgressBar1.Value++; }
                                    Application.DoEvents();
                                    // Each field becomes one tagged line: D date, M title, P
                                    // reference, N type, T amount, L items. A "\r\n" inside a
                                    // value is replaced by a space so that each field stays on one
                                    // line.
                                    _Lines.Lines.Add("D" + Convert.ToDateTime(_Query.GetField("OperationDate")).ToShortDateString().Replace("\r\n", " "));
                                    _Lines.Lines.Add("M" + _Query.GetField("OperationTitle").ToString().Replace("\r\n", " "));
                                    _Lines.Lines.Add("P" + _Query.GetField("OperationRef").ToString().Replace("\r\n", " "));
                                    _Lines.Lines.Add("N" + _Query.GetField("OperationType").ToString().Replace("\r\n", " "));
                                    _Lines.Lines.Add("T" + _Query.GetField("OperationAmount").ToString().Replace("\r\n", " "));
                                    // The date above uses ToShortDateString and the amount uses
                                    // ToString, both in the current culture, so the output file
                                    // follows the machine's regional settings.
                                    _Lines.Lines.Add("L" + _Query.GetField("OperationItems").ToString().Replace("\r\n", " "));
                                    // A caret line closes each record, which is also the separator
                                    // that Import.Qif.Start looks for.
                                    _Lines.Lines.Add("^");
                                    _Query.Next();
                                } while (!_Query.Eof);
                            }
                            _GaugeForm.Dispose();
                            // The lines are written with Encoding.Default, the system code page,
                            // once all records are read; the count shown next is the number of
                            // records written.
                            _Lines.SaveToFile(_File, Encoding.Default);
                            //
                            MessageBox.Show("Exportation terminée.\r\n" + _Count.ToString() + " écriture(s) exportée(s)", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            _Lines.Dispose();
                            _Query.Close();
                            _Query.Dispose();
                        }
                        else
                        {
                            MessageBox.Show("Exportation annulée.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                }
                //-----------------------------------------------------------------------
                //                          Ofx
                //-----------------------------------------------------------------------
                public class OFX
                {
                    //-----------------------------------------------------------------------
                    public static string SaveDlg(string FileName)
                    {
                        string _Res = string.Empty;
                        SaveFileDialog dlg = new SaveFileDialog();
                        dlg.Title = "Enregistrer le fichier au format OFX sous ...";
                        dlg.InitialDirectory = Application.StartupPath;
                        dlg.Filter = "Fichier OFX|*.ofx";
                        dlg.FileName = FileName;
                        dlg.FilterIndex = 1;
                        dlg.RestoreDirectory = true;
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            _Res = dlg.FileName;
                        }
                        dlg.Dispose();
                        return _Res;
                    }
                    //-----------------------------------------------------------------------
                    public static void Start(string _SqlExpression)
                    {
                        // Suggests "export.ofx"; cancelling shows "Exportation annulée" and writes
                        // nothing.
                        string _File = SaveDlg("export.ofx");
                        if (_File != "")
                        {
                            int _Count = 0;
                            // BankWritting.ToOfx builds the whole content from the given SQL and
                            // sets _Count through ref; the text is written as ASCII, so characters
                            // outside that range are not kept as they were.
                            CommonLib.Strings.SaveToFile(IO.BankWritting.ToOfx(_SqlExpression, ref _Count), _File, Encoding.ASCII);
                            //
                            MessageBox.Show("Exportation terminée.\r\n" + _Count.ToString() + " écriture(s) exportée(s)", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Exportation annulée.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                }
                //-----------------------------------------------------------------------
                //                          Json
                //-----------------------------------------------------------------------
                public class Json
                {
                    //-----------------------------------------------------------------------
                    public static string SaveDlg(string fileName)
                    {
                        string _Res = string.Empty;
                        SaveFileDialog dlg = new SaveFileDialog();
                        dlg.Title = "Enregistrer le fichier au format Json sous ...";
                        dlg.InitialDirectory = Application.StartupPath;
                        dlg.Filter = "Fichier JSON|*.json";
                        dlg.FileName = fileName;
                        dlg.FilterIndex = 1;
                        dlg.RestoreDirectory = true;
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            _Res = dlg.FileName;
                        }
                        dlg.Dispose();
                        return _Res;
                    }
                    //-----------------------------------------------------------------------
                    public static void Start(string fileName)
                    {
                        string _File = SaveDlg(fileName);
                        if (_File != "")
                        {
                            // JsonExport.start writes the file at the chosen path; the message
                            // that follows is shown once that call returns.
                            JsonExport.start(_File);
                            //
                            MessageBox.Show("Sauvegarde terminée.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Sauvegarde annulée.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                }
            }
            //-----------------------------------------------------------------------
            //                          Import
            //-----------------------------------------------------------------------
            public class Import
            {
                //-----------------------------------------------------------------------
                public static void Start(int _BankId, string _XmlDataSet, string _XmlDataBaseFieldsModel, bool _DuplicationCheck)
                {
                    // The XML is loaded into a fresh DataSet and only its first table is imported;
                    // each row is expected to have the column names used by
                    // WrittingObject.FromDataRow.
                    DataSet _ImportDataSet = new DataSet();
                    XmlTextReader _Reader = new XmlTextReader(new StringReader(_XmlDataSet));
                    _ImportDataSet.Tables.Clear();
                    _ImportDataSet.ReadXml(_Reader);
                    //
                    int _Import = 0;
                    CommonForm.GaugeForm _GaugeForm = new CommonForm.GaugeForm();
                    _GaugeForm.Text = "Importation d'écritures bancaires";
                    _GaugeForm.Pan_Top.Visible = true;
                    _GaugeForm.Lab_Info1.Visible = true;
                    _GaugeForm.Lab_Info2.Visible = false;
                    _GaugeForm.Pan_ProgressBar1.Visible = true;
                    _GaugeForm.Pan_Middle.Visible = false;
                    _GaugeForm.Pan_ProgressBar2.Visible = false;
                    _GaugeForm.Lab_Info3.Visible = true;
                    _GaugeForm.Lab_Info4.Visible = false;
                    _GaugeForm.ProgressBar1.Minimum = 0;
                    // The bar's maximum is the row count minus one, and the capped increment below
                    // stops the value there.
                    _GaugeForm.ProgressBar1.Maximum = _ImportDataSet.Tables[0].Rows.Count - 1;
                    _GaugeForm.ProgressBar1.Value = 0;
                    _GaugeForm.Show(); _GaugeForm.Refresh(); Application.DoEvents();
                    //
                    DataBaseLib.DB.QueryDataSet _QueryData = new DataBaseLib.DB.QueryDataSet();
                    _QueryData.Sql.Lines.Add("SELECT *");
                    _QueryData.Sql.Lines.Add("FROM [BANKOPERATION]");
                    // The query starts with a WHERE on Id -1; each accepted row later gets its own
                    // record id by replacing this WHERE line and refreshing.
                    _QueryData.Sql.Lines.Add("WHERE [BANKOPERATION].[Id]=-1");
                    //
                    BankOperation.Data.WrittingObject _BankOperation = new Data.WrittingObject();
                    foreach (DataRow _Row in _ImportDataSet.Tables[0].Rows)
                    {
                        bool _Undoned = true;
                        string _DuplicationCheckExpression = "";
                        //
                        if (_GaugeForm.ProgressBar1.Value < _GaugeForm.ProgressBar1.Maximum) { _GaugeForm.ProgressBar1.Value++; }
                        Application.DoEvents();
                        //
                        _BankOperation.FromDataRow(_Row);
                        //
                        if (_BankOperation.Title == string.Empty && _BankOperation.Reference == string.Empty)
                        {
                            // A row with neither title nor reference is skipped and not counted in
                            // the total shown at the end.
                            _Undoned = false;
                        }
                        //
                        if (_DuplicationCheck)
                        {
                            // The duplicate check expression is built from the field model and the
                            // row's import fields; an empty expression also marks the row as
                            // skipped.
                            _DuplicationCheckExpression = DataBaseLib.IO.Text.Import.GetDuplicationCheckExpression(_XmlDataBaseFieldsModel, IO.BankWritting.GetXmlImportFields(_BankOperation));
                            // The row counts as a duplicate when a live operation of the same file
                            // and bank already matches the expression; only those rows are
                            // searched.
                            if (_DuplicationCheckExpression == string.Empty || DataBaseLib.DB.Command.GetId("[BANKOPERATION]", "[BANKOPERATION].[Deleted]=0 AND [BANKOPERATION].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND [BANKOPERATION].[Id_Bank]=" + _BankId.ToString() + " AND " + _DuplicationCheckExpression) != -1)
                            {
                                _Undoned = false;
                            }
                        }
                        //
                        if (_Undoned)
                        {
                            _Import++;
                            // The record is created first, then the query is pointed at its id and
                            // refreshed so that the SetField calls below act on that row.
                            int _Id = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKOPERATION");
                            _QueryData.ReplaceWhereLine("WHERE [BANKOPERATION].[Id]=" + _Id.ToString());
                            _QueryData.Refresh();
                            //
                            _QueryData.SetField("Add_Date", DateTime.Now);
                            _QueryData.SetField("Mod_Date", DateTime.Now);
                            _QueryData.SetField("Deleted", false);
                            // Id_Schedule is not set on this path, whereas the text import sets it
                            // to -1.
                            _QueryData.SetField("DeletedDate", null);
                            _QueryData.SetField("Id_File", AppLib.AppData.Id_File.ToString());
                            _QueryData.SetField("Id_Bank", _BankId.ToString());
                            // Imported operations are tied to no order and are never balance rows.
                            _QueryData.SetField("Id_Order", -1);
                            _QueryData.SetField("Balance", 0);
                            _QueryData.SetField("IdKey", Guid.NewGuid().ToString());
                            _QueryData.SetField("OperationDate", _BankOperation.Date);
                            _QueryData.SetField("OperationTitle", _BankOperation.Title);
                            _QueryData.SetField("OperationRef", _BankOperation.Reference);
                            _QueryData.SetField("OperationType", _BankOperation.Type);
                            _QueryData.SetField("OperationAmount", _BankOperation.Amount);
                            _QueryData.SetField("Checked", _BankOperation.Checked);
                            _QueryData.SetField("CheckedDate", _BankOperation.CheckedDate);
                            _QueryData.SetField("Comment", _BankOperation.Comment);
                            if (_BankOperation.Item != string.Empty)
                            {
                                BankItem.Type.Item _ItemType = BankItem.Type.Item.Expense;
                                // Item type follows the amount sign: above 0 is a receipt, zero or
                                // negative is an expense, so main and sub items are looked up and
                                // created within that type.
                                if (_BankOperation.Amount > 0)
                                {
                                    _ItemType = BankItem.Type.Item.Receipt;
                                }
                                string _MainItem = _BankOperation.Item, _SubItem = "";
                                // "Food/Groceries" splits into main "Food" and sub "Groceries";
                                // text without '/' is used as the main item only, and this path
                                // does not accept ':' as a separator.
                                int _Pos = _BankOperation.Item.IndexOf('/');
                                if (_Pos > -1)
                                {
                                    _MainItem = _BankOperation.Item.Substring(0, _Pos);
                                    _SubItem = _BankOperation.Item.Substring(_Pos + 1, _BankOperation.Item.Length - _Pos - 1);
                                }
                                //
                                // main item
                                //
                                int _MainId = -1, _SubId = -1;
                                // Looks up a live level-0 item of this file and type by exact
                                // title; the title goes through DoubleQuote before being placed
                                // between single quotes.
                                _MainId = DataBaseLib.DB.Command.GetId("[BANKITEM]", "[BANKITEM].[Deleted]=0 AND Id_File=" + AppLib.AppData.Id_File.ToString() + " AND ItemType=" + (int)_ItemType + " AND Level=0 AND Title='" + CommonLib.Strings.DoubleQuote(_MainItem) + "'");
                                if (_MainId == -1)
                                {
                                    // A missing main item is created at the end of its type's
                                    // order (last position + 1) with no parent (Id_Item -1).
                                    int _LastPos = BankItem.GetLastPos(_ItemType);
                                    _MainId = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKITEM");
                                    DataBaseLib.DB.Direct.SetField("BANKITEM", "Id_File", _MainId, AppLib.AppData.Id_File.ToString());
                                    DataBaseLib.DB.Direct.SetField("BANKITEM", "Id_Item", _MainId, -1);
                                    DataBaseLib.DB.Direct.SetField("BANKITEM", "Add_Date", _MainId, DateTime.Now);
                                    DataBaseLib.DB.Direct.SetField("BANKITEM", "Mod_Date", _MainId, DateTime.Now);
                                    DataBaseLib.DB.Direct.SetField("BANKITEM", "Deleted", _MainId, false);
                                    DataBaseLib.DB.Direct.SetField("BANKITEM", "DeletedDate", _MainId, null);
                                    DataBaseLib.DB.Direct.SetField("BANKITEM", "Level", _MainId, 0);
                                    DataBaseLib.DB.Direct.SetField("BANKITEM", "ItemType", _MainId, (int)_ItemType);
                                    DataBaseLib.DB.Direct.SetField("BANKITEM", "Title", _MainId, _MainItem);
                                    DataBaseLib.DB.Direct.SetField("BANKITEM", "Pos", _MainId, _LastPos + 1);
                                    DataBaseLib.DB.Direct.SetField("BANKITEM", "Comment", _MainId, "");
                                }
                                // sub item
                                if (_SubItem != string.Empty && _MainId != -1)
                                {
                                    // A sub-item is looked up only under the found or created main
                                    // item, at level 1 and with the same type.
                                    _SubId = DataBaseLib.DB.Command.GetId("[BANKITEM]", "[BANKITEM].[Deleted]=0 AND Id_File=" + AppLib.AppData.Id_File.ToString() + " AND Id_Item=" + _MainId.ToString() + " AND ItemType=" + (int)_ItemType + " AND Level=1 AND Title='" + CommonLib.Strings.DoubleQuote(_SubItem) + "'");
                                    if (_SubId == -1)
                                    {
                                        // IncPosSince is called with the main item's last position
                                        // before the new sub-item takes Pos _LastPos + 1.
                                        int _LastPos = BankItem.GetLastPos(_MainId, _ItemType);
                                        BankItem.IncPosSince(_LastPos, _ItemType);
                                        _SubId = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKITEM");
                                        DataBaseLib.DB.Direct.SetField("BANKITEM", "Id_File", _SubId, AppLib.AppData.Id_File.ToString());
                                        DataBaseLib.DB.Direct.SetField("BANKITEM", "Id_Item", _SubId, _MainId);
                                        DataBaseLib.DB.Direct.SetField("BANKITEM", "Add_Date", _SubId, DateTime.Now);
                                        DataBaseLib.DB.Direct.SetField("BANKITEM", "Mod_Date", _SubId, DateTime.Now);
                                        DataBaseLib.DB.Direct.SetField("BANKITEM", "Deleted", _SubId, false);
                                        DataBaseLib.DB.Direct.SetField("BANKITEM", "DeletedDate", _SubId, null);
                                        DataBaseLib.DB.Direct.SetField("BANKITEM", "Level", _SubId, 1);
                                        DataBaseLib.DB.Direct.SetField("BANKITEM", "ItemType", _SubId, (int)_ItemType);
                                        DataBaseLib.DB.Direct.SetField("BANKITEM", "Title", _SubId, _SubItem);
                                        DataBaseLib.DB.Direct.SetField("BANKITEM", "Pos", _SubId, _LastPos + 1);
                                        DataBaseLib.DB.Direct.SetField("BANKITEM", "Comment", _SubId, "");
                                    }
                                }
                                //
                                // operation item
                                //
                                if (_MainId != -1)
                                {
                                    // The operation is linked to the sub-item when one was found
                                    // or created, otherwise to the main item, with an amount of 0.
                                    int _OperationItemId = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKOPERATIONITEM");
                                    DataBaseLib.DB.Direct.SetField("BANKOPERATIONITEM", "Id_File", _OperationItemId, AppLib.AppData.Id_File.ToString());
                                    DataBaseLib.DB.Direct.SetField("BANKOPERATIONITEM", "Id_Operation", _OperationItemId, _Id);
                                    DataBaseLib.DB.Direct.SetField("BANKOPERATIONITEM", "Id_Item", _OperationItemId, _SubId == -1 ? _MainId : _SubId);
                                    DataBaseLib.DB.Direct.SetField("BANKOPERATIONITEM", "Add_Date", _OperationItemId, DateTime.Now);
                                    DataBaseLib.DB.Direct.SetField("BANKOPERATIONITEM", "Mod_Date", _OperationItemId, DateTime.Now);
                                    DataBaseLib.DB.Direct.SetField("BANKOPERATIONITEM", "Deleted", _OperationItemId, false);
                                    DataBaseLib.DB.Direct.SetField("BANKOPERATIONITEM", "DeletedDate", _OperationItemId, null);
                                    DataBaseLib.DB.Direct.SetField("BANKOPERATIONITEM", "Amount", _OperationItemId, 0);
                                }
                            }
                            // The operation row itself is written only here, after any item and
                            // link records have been created for it.
                            _QueryData.Post();
                        }
                    }
                    //
                    _QueryData.Close();
                    _QueryData.Dispose();

                    // The message reports only rows actually inserted; skipped and duplicate rows
                    // are not included.
                    MessageBox.Show("Importation terminée.\r\n" + _Import.ToString() + " écritures ont été importés", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    _GaugeForm.Dispose();
                }
                //-----------------------------------------------------------------------
                //                          Text
                //-----------------------------------------------------------------------
                public class Text
                {
                    //-----------------------------------------------------------------------
                    public static void Start(string _XmlDataBaseFieldsModel, string _XmlImportModel, string[] _ImportData, string _Separator, bool _DuplicationCheck, int _BankId)
                    {
                        // Imports delimited text lines: _ImportData[0] is the header,
                        // _XmlImportModel maps header titles to field names, and each later line
                        // becomes a BANKOPERATION record unless it is empty of title and reference
                        // or a duplicate.
                        int _Import = 0;
                        string _XmlDataSet = "";
                        //
                        CommonForm.GaugeForm _GaugeForm = new CommonForm.GaugeForm();
                        _GaugeForm.Text = "Importation d'écritures bancaires";
                        _GaugeForm.Pan_Top.Visible = true;
                        _GaugeForm.Lab_Info1.Visible = true;
                        _GaugeForm.Lab_Info2.Visible = false;
                        _GaugeForm.Pan_ProgressBar1.Visible = true;
                        _GaugeForm.Pan_Middle.Visible = false;
                        _GaugeForm.Pan_ProgressBar2.Visible = false;
                        _GaugeForm.Lab_Info3.Visible = true;
                        _GaugeForm.Lab_Info4.Visible = false;
                        _GaugeForm.ProgressBar1.Minimum = 0;
                        // The header line is not imported, so the bar's maximum is the number of
                        // data lines.
                        _GaugeForm.ProgressBar1.Maximum = _ImportData.Length - 1;
                        _GaugeForm.ProgressBar1.Value = 0;
                        _GaugeForm.Show(); _GaugeForm.Refresh(); Application.DoEvents();
                        //
                        XmlDocument _DataModel = new XmlDocument();
                        _DataModel.Load(new XmlTextReader(new StringReader(_XmlImportModel)));
                        // When the import model has no Column nodes, the whole import is skipped
                        // and the final message reports 0.
                        if (XmlLib.Struc.GetNodeNameList(_DataModel, "Columns/Column") != null)
                        {
                            DataBaseLib.DB.QueryDataSet _QueryData = new DataBaseLib.DB.QueryDataSet();
                            // Fixed bookkeeping columns are selected first; each model field
                            // marked for import is then added as its Sql expression aliased by
                            // field name, so SetField below addresses columns by names such as
                            // BankOperationTitle.
                            string _Sql = "SELECT [BANKOPERATION].[Id], [BANKOPERATION].[IdKey], [BANKOPERATION].[Id_File], [BANKOPERATION].[Id_Bank], " +
                                " [BANKOPERATION].[Id_Order], " +
                                " [BANKOPERATION].[Id_Schedule], " +
                                "[BANKOPERATION].[Deleted], [BANKOPERATION].[DeletedDate], [BANKOPERATION].[Balance], [BANKOPERATION].[Add_Date], [BANKOPERATION].[Mod_Date]";
                            //
                            foreach (string _DataBaseFieldName in XmlLib.DataBaseModel.GetDataList(_XmlDataBaseFieldsModel, "Name", "BANKOPERATION", "Import"))
                            {
                                // A field whose model Sql is empty is left out of the SELECT and
                                // so cannot be set on the query.
                                string _Expression = XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "Sql", _DataBaseFieldName).Trim();
                                if (_Expression != string.Empty)
                                {
                                    _Sql += ", " + _Expression + " as " + _DataBaseFieldName;
                                }
                            }
                            _QueryData.Sql.Lines.Add(_Sql);
                            _QueryData.Sql.Lines.Add("FROM [BANKOPERATION]");
                            // The query starts on Id -1 and is pointed at each new record in turn,
                            // as in Import.Start.
                            _QueryData.Sql.Lines.Add("WHERE [BANKOPERATION].[Id]=-1");
                            //
                            for (int f = 1; f < _ImportData.Length; f++)
                            {
                                // The loop starts at 1 so the header line is skipped; the per-line
                                // XML is rebuilt from empty for each line.
                                _XmlDataSet = "";
                                //
                                if (_GaugeForm.ProgressBar1.Value < _GaugeForm.ProgressBar1.Maximum) { _GaugeForm.ProgressBar1.Value++; }
                                Application.DoEvents();
                                //
                                string[] _SourceDataArray = _ImportData[f].Split(_Separator.ToCharArray());
                                foreach (string _Name in XmlLib.Struc.GetNodeNameList(_DataModel, "Columns/Column"))
                                {
                                    // For each model column, FieldName is the target field and
                                    // ImportColumnTitle is the header text used to find its
                                    // column.
                                    string _Field = XmlLib.Struc.GetNodeContent(_DataModel, "Columns/Column[@name='" + _Name + "']/FieldName");
                                    string _Title = XmlLib.Struc.GetNodeContent(_DataModel, "Columns/Column[@name='" + _Name + "']/ImportColumnTitle");
                                    // The column index is looked up in the header line on every
                                    // data line; a title not found in the header returns a
                                    // negative index and the field is skipped.
                                    int _ColIndx = DataBaseLib.IO.Text.Import.GetColIndxInSource(_ImportData[0], _Title, _Separator);
                                    string _Sql2 = XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "Sql", _Field);
                                    // Short lines with fewer values than the header are tolerated:
                                    // a column past the end of the split array is just left out.
                                    if (_ColIndx > -1 && _ColIndx < _SourceDataArray.Length)
                                    {
                                        string _Data = _SourceDataArray[_ColIndx];
                                        Type _DataType = DataBaseLib.Common.StrTypeToDataType(XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "DataType", _Field));
                                        // Decimal fields are cleaned: "1.234,56" has its '.'
                                        // removed, giving "1234,56", and "1,234.56" has its ','
                                        // removed, giving "1234.56"; anything still not numeric
                                        // becomes "0".
                                        if (_DataType == typeof(Decimal))
                                        {
                                            _Data = CommonLib.Strings.ExtractNumber(_Data);
                                            _Data = _Data.Replace("+", "").Replace(" ", "").Trim();
                                            if (_Data.IndexOf(",") > -1 && _Data.IndexOf(".") > -1)
                                            {
                                                if (_Data.IndexOf(",") < _Data.IndexOf("."))
                                                {
                                                    _Data = _Data.Replace(",", "");
                                                }
                                                else
                                                {
                                                    _Data = _Data.Replace(".", "");
                                                }
                                            }
                                            if (!CommonLib.Strings.IsNumeric(_Data))
                                            {
                                                _Data = "0";
                                            }
                                        }
                                        // Only values that pass the type check for the field's
                                        // model data type are kept as Column/Value nodes.
                                        if (DataBaseLib.IO.Text.Import.CheckDataType(_DataType, _Data))
                                        {
                                            _XmlDataSet += "<Column name='" + _Field + "'>\n<Value>" + XmlLib.Strings.SpecCharToXmlChar(_Data) + "</Value>\n</Column>\n";
                                        }
                                    }
                                }
                                // The kept columns are wrapped in a Columns root, the layout the
                                // DataModel getters and setters below read.
                                _XmlDataSet = "<Columns>\n" + _XmlDataSet + "</Columns>\n";
                                // An empty title is filled from the reference, or failing that
                                // from the imported item text, so a line that only has an item
                                // name still produces a record.
                                if (XmlLib.DataModel.GetData(_XmlDataSet, "BankOperationTitle", "Value") == string.Empty)
                                {
                                    if (XmlLib.DataModel.GetData(_XmlDataSet, "BankOperationRef", "Value") != string.Empty)
                                    {
                                        XmlLib.DataModel.SetData("Columns", "Column", ref _XmlDataSet, "BankOperationTitle", "Value", XmlLib.DataModel.GetData(_XmlDataSet, "BankOperationRef", "Value"));
                                    }
                                    else if (XmlLib.DataModel.GetData(_XmlDataSet, "BankOperationItemImport", "Value") != string.Empty)
                                    {
                                        XmlLib.DataModel.SetData("Columns", "Column", ref _XmlDataSet, "BankOperationTitle", "Value", XmlLib.DataModel.GetData(_XmlDataSet, "BankOperationItemImport", "Value"));
                                    }
                                }
                                //
                                if (_XmlDataSet != "")
                                {
                                    bool _Undoned = true;
                                    // Still no title and no reference after the fallback means the
                                    // line is skipped.
                                    if (XmlLib.DataModel.GetData(_XmlDataSet, "BankOperationTitle", "Value") == string.Empty && XmlLib.DataModel.GetData(_XmlDataSet, "BankOperationRef", "Value") == string.Empty)
                                    {
                                        _Undoned = false;
                                    }
                                    else
                                    {
                                        string _DuplicationCheckExpression = "";
                                        if (_DuplicationCheck)
                                        {
                                            // This overload of the duplicate check takes the
                                            // import model, the line's XML and the separator; an
                                            // empty result or a match among live operations of
                                            // this file and bank skips the line.
                                            _DuplicationCheckExpression = DataBaseLib.IO.Text.Import.GetDuplicationCheckExpression(_XmlDataBaseFieldsModel, _XmlImportModel, _XmlDataSet, _Separator);
                                            if (_DuplicationCheckExpression == string.Empty || DataBaseLib.DB.Command.GetId("[BANKOPERATION]", "[BANKOPERATION].[Deleted]=0 AND [BANKOPERATION].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND [BANKOPERATION].[Id_Bank]=" + _BankId.ToString() + " AND " + _DuplicationCheckExpression) != -1)
                                            {
                                                _Undoned = false;
                                            }
                                        }
                                        //
                                        if (_Undoned)
                                        {
                                            _Import++;
                                            // Each accepted line creates a new BANKOPERATION
                                            // record, and the query is pointed at it, as in
                                            // Import.Start.
                                            int _Id = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKOPERATION");
                                            _QueryData.ReplaceWhereLine("WHERE [BANKOPERATION].[Id]=" + _Id.ToString());
                                            _QueryData.Refresh();
                                            //
                                            _QueryData.SetField("Add_Date", DateTime.Now);
                                            _QueryData.SetField("Mod_Date", DateTime.Now);
                                            _QueryData.SetField("Deleted", false);
                                            _QueryData.SetField("DeletedDate", null);
                                            _QueryData.SetField("Id_File", AppLib.AppData.Id_File.ToString());
                                            _QueryData.SetField("Id_Bank", _BankId.ToString());
                                            _QueryData.SetField("Id_Order", -1);
                                            _QueryData.SetField("Id_Schedule", -1);
                                            _QueryData.SetField("Balance", 0);
                                            // Amount, date, checked flag and checked date get
                                            // defaults first; a matching column in the line
                                            // overwrites them in the loop below.
                                            _QueryData.SetField("BankOperationAmount", 0);
                                            _QueryData.SetField("BankOperationDate", DateTime.Now);
                                            // The checked default comes from the ForceChecked
                                            // setting, so lines without a check column follow that
                                            // setting.
                                            _QueryData.SetField("BankOperationChecked", Properties.OI.Import.ForceChecked.Get());
                                            _QueryData.SetField("BankOperationCheckedDate", DateTime.Now);
                                            _QueryData.SetField("IdKey", Guid.NewGuid().ToString());
                                            //
                                            string _ImportItem = string.Empty;
                                            decimal _Amount = 0;
                                            int _MainId = -1, _SubId = -1;
                                            // Guards the item block so it runs at most once per
                                            // line, as soon as an item text has been seen.
                                            bool _GuidUpdated = false;
                                            //
                                            foreach (string _Name in XmlLib.DataModel.GetNameList(_XmlDataSet))
                                            {
                                                string _Value = XmlLib.Strings.XmlCharToSpecChar(XmlLib.DataModel.GetData(_XmlDataSet, _Name, "Value"));
                                                //
                                                if (_Name == "BankOperationItemImport")
                                                {
                                                    // The item text is not written to a column; it only
                                                    // drives the item lookup and link creation below.
                                                    _ImportItem = _Value;
                                                }
                                                else if (_Name == "BankOperationChecked")
                                                {
                                                    // "oui", "vrai" and "true" in any case give 1; any
                                                    // other text gives 0.
                                                    _QueryData.SetField(_Name, (_Value.ToUpper() == "OUI" || _Value.ToUpper() == "VRAI" || _Value.ToUpper() == "TRUE") ? 1 : 0);
                                                }
                                                else if (_Name == "BankOperationDate" || _Name == "BankOperationCheckedDate")
                                                {
                                                    // Dates go through fromString with the current time
                                                    // as fallback and are stored as short date strings
                                                    // in the current culture.
                                                    string _DateStr = CommonLib.DatesTimes.fromString(_Value, DateTime.Now).ToShortDateString();
                                                    _QueryData.SetField(_Name, _DateStr);
                                                }
                                                else if (_Name == "BankOperationAmount")
                                                {
                                                    // The amount goes through the same comma and dot
                                                    // clean-up as in the first pass above; a value that
                                                    // is still not numeric leaves the default of 0 set
                                                    // earlier.
                                                    _Value = CommonLib.Strings.ExtractNumber(_Value);
                                                    _Value = _Value.Replace("+", "").Replace(" ", "").Trim();
                                                    if (_Value.IndexOf(",") > -1 && _Value.IndexOf(".") > -1)
                                                    {
                                                        if (_Value.IndexOf(",") < _Value.IndexOf("."))
                                                        {
                                                            _Value = _Value.Replace(",", "");
                                                        }
                                                        else
                                                        {
                                                            _Value = _Value.Replace(".", "");
                                                        }
                                                    }
                                                    if (CommonLib.Strings.IsNumeric(_Value))
                                                    {
                                                        // Both ',' and '.' are replaced with the culture's
                                                        // decimal separator before conversion, so "1234.56"
                                                        // under a culture using ',' becomes "1234,56"; a
                                                        // failed conversion stores 0.
                                                        string _DecimalSeparator = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
                                                        _Value = _Value.Replace(",", _DecimalSeparator).Replace(".", _DecimalSeparator).Replace(" ", "");
                                                        _Amount = 0;
                                                        try
                                                        {
                                                            _Amount = Convert.ToDecimal(_Value);
                                                        }
                                                        catch (Exception) { }
                                                        _QueryData.SetField(_Name, _Amount);
                                                    }
                                                }
                                                else
                                                {
                                                    // Any other field is stored as text and the combo
                                                    // box list for that field, named in the model's
                                                    // ComboBoxFieldName, is updated with the value.
                                                    _QueryData.SetField(_Name, _Value);
                                                    DataBaseLib.IO.Text.Import.UpDateComboBox(XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "ComboBoxFieldName", _Name), _Name, _Value, -1);
                                                }
                                                // Item
                                                if (_ImportItem != string.Empty && !_GuidUpdated)
                                                {
                                                    // The item block runs inside the loop, at the first
                                                    // pass where the item text is known, so it sees only
                                                    // the fields processed so far.
                                                    _GuidUpdated = true;
                                                    BankItem.Type.Item _ItemType = BankItem.Type.Item.Expense;
                                                    // The type is decided from _Amount as parsed up to
                                                    // this point: with the QIF model the amount column
                                                    // comes before the item column, but if the item came
                                                    // first _Amount would still be 0 and the item would
                                                    // be filed as an expense.
                                                    if (_Amount > 0)
                                                    {
                                                        _ItemType = BankItem.Type.Item.Receipt;
                                                    }
                                                    string _MainItem = _ImportItem, _SubItem = "";
                                                    int _Pos = _ImportItem.IndexOf('/');
                                                    // '/' is preferred; ':' is used only when no '/' is
                                                    // present, so "Food:Groceries" and "Food/Groceries"
                                                    // split the same way, and in "A/B:C" only the '/'
                                                    // splits.
                                                    if (_ImportItem.IndexOf('/') == -1 && _ImportItem.IndexOf(':') != -1)
                                                    {
                                                        _Pos = _ImportItem.IndexOf(':');
                                                    }
                                                    if (_Pos > -1)
                                                    {
                                                        _MainItem = _ImportItem.Substring(0, _Pos);
                                                        _SubItem = _ImportItem.Substring(_Pos + 1, _ImportItem.Length - _Pos - 1);
                                                    }
                                                    //
                                                    // main item
                                                    //
                                                    _MainId = DataBaseLib.DB.Command.GetId("[BANKITEM]", "[BANKITEM].[Deleted]=0 AND Id_File=" + AppLib.AppData.Id_File.ToString() + " AND ItemType=" + (int)_ItemType + " AND Level=0 AND Title='" + CommonLib.Strings.DoubleQuote(_MainItem) + "'");
                                                    // A missing main item is created at the end of its
                                                    // type's order with no parent and empty BankWriting
                                                    // defaults, which the XML import path does not set.
                                                    if (_MainId == -1)
                                                    {
                                                        int _LastPos = BankItem.GetLastPos(_ItemType);
                                                        _MainId = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKITEM");
                                                        DataBaseLib.DB.Direct.SetField("BANKITEM", "Id_File", _MainId, AppLib.AppData.Id_File.ToString());
                                                        DataBaseLib.DB.Direct.SetField("BANKITEM", "Id_Item", _MainId, -1);
                                                        DataBaseLib.DB.Direct.SetField("BANKITEM", "Add_Date", _MainId, DateTime.Now);
                                                        DataBaseLib.DB.Direct.SetField("BANKITEM", "Mod_Date", _MainId, DateTime.Now);
                                                        DataBaseLib.DB.Direct.SetField("BANKITEM", "Deleted", _MainId, false);
                                                        DataBaseLib.DB.Direct.SetField("BANKITEM", "DeletedDate", _MainId, null);
                                                        DataBaseLib.DB.Direct.SetField("BANKITEM", "Level", _MainId, 0);
                                                        DataBaseLib.DB.Direct.SetField("BANKITEM", "ItemType", _MainId, (int)_ItemType);
                                                        DataBaseLib.DB.Direct.SetField("BANKITEM", "Title", _MainId, _MainItem);
                                                        DataBaseLib.DB.Direct.SetField("BANKITEM", "Pos", _MainId, _LastPos + 1);
                                                        DataBaseLib.DB.Direct.SetField("BANKITEM", "Comment", _MainId, "");
                                                        //
                                                        DataBaseLib.DB.Direct.SetField("BANKITEM", "BankWritingTitle", _MainId, "");
                                                        // The BankWriting columns are cleared and the item
                                                        // gets its own IdKey.
                                                        DataBaseLib.DB.Direct.SetField("BANKITEM", "BankWritingReference", _MainId, "");
                                                        DataBaseLib.DB.Direct.SetField("BANKITEM", "BankWritingType", _MainId, "");
                                                        DataBaseLib.DB.Direct.SetField("BANKITEM", "BankWritingAmount", _MainId, 0);
                                                        DataBaseLib.DB.Direct.SetField("BANKITEM", "BankWritingChecked", _MainId, false);
                                                        DataBaseLib.DB.Direct.SetField("BANKITEM", "IdKey", _MainId, Guid.NewGuid().ToString());
                                                    }
                                                    //
                                                    // sub item
                                                    //
                                                    if (_SubItem != string.Empty && _MainId != -1)
                                                    {
                                                        // The sub-item is searched under the main item by
                                                        // level 1, type and exact escaped title.
                                                        _SubId = DataBaseLib.DB.Command.GetId("[BANKITEM]", "[BANKITEM].[Deleted]=0 AND Id_File=" + AppLib.AppData.Id_File.ToString() + " AND Id_Item=" + _MainId.ToString() + " AND ItemType=" + (int)_ItemType + " AND Level=1 AND Title='" + CommonLib.Strings.DoubleQuote(_SubItem) + "'");
                                                        if (_SubId == -1)
                                                        {
                                                            int _LastPos = BankItem.GetLastPos(_MainId, _ItemType);
                                                            // As in Import.Start, IncPosSince is called with the
                                                            // main item's last position before the sub-item is
                                                            // given Pos _LastPos + 1.
                                                            BankItem.IncPosSince(_LastPos, _ItemType);
                                                            _SubId = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKITEM");
                                                            DataBaseLib.DB.Direct.SetField("BANKITEM", "Id_File", _SubId, AppLib.AppData.Id_File.ToString());
                                                            DataBaseLib.DB.Direct.SetField("BANKITEM", "Id_Item", _SubId, _MainId);
                                                            DataBaseLib.DB.Direct.SetField("BANKITEM", "Add_Date", _SubId, DateTime.Now);
                                                            DataBaseLib.DB.Direct.SetField("BANKITEM", "Mod_Date", _SubId, DateTime.Now);
                                                            DataBaseLib.DB.Direct.SetField("BANKITEM", "Deleted", _SubId, false);
                                                            DataBaseLib.DB.Direct.SetField("BANKITEM", "DeletedDate", _SubId, null);
                                                            DataBaseLib.DB.Direct.SetField("BANKITEM", "Level", _SubId, 1);
                                                            DataBaseLib.DB.Direct.SetField("BANKITEM", "ItemType", _SubId, (int)_ItemType);
                                                            DataBaseLib.DB.Direct.SetField("BANKITEM", "Title", _SubId, _SubItem);
                                                            DataBaseLib.DB.Direct.SetField("BANKITEM", "Pos", _SubId, _LastPos + 1);
                                                            DataBaseLib.DB.Direct.SetField("BANKITEM", "Comment", _SubId, "");
                                                            //
                                                            DataBaseLib.DB.Direct.SetField("BANKITEM", "BankWritingTitle", _SubId, "");
                                                            DataBaseLib.DB.Direct.SetField("BANKITEM", "BankWritingReference", _SubId, "");
                                                            DataBaseLib.DB.Direct.SetField("BANKITEM", "BankWritingType", _SubId, "");
                                                            DataBaseLib.DB.Direct.SetField("BANKITEM", "BankWritingAmount", _SubId, 0);
                                                            DataBaseLib.DB.Direct.SetField("BANKITEM", "BankWritingChecked", _SubId, false);
                                                            DataBaseLib.DB.Direct.SetField("BANKITEM", "IdKey", _SubId, Guid.NewGuid().ToString());
                                                        }
                                                    }
                                                    //
                                                    // operation item
                                                    //
                                                    if (_MainId != -1)
                                                    {
                                                        // The operation is linked to the sub-item if there
                                                        // is one, otherwise to the main item; the link
                                                        // amount is 0.
                                                        int _OperationItemId = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKOPERATIONITEM");
                                                        DataBaseLib.DB.Direct.SetField("BANKOPERATIONITEM", "Id_File", _OperationItemId, AppLib.AppData.Id_File.ToString());
                                                        DataBaseLib.DB.Direct.SetField("BANKOPERATIONITEM", "Id_Operation", _OperationItemId, _Id);
                                                        DataBaseLib.DB.Direct.SetField("BANKOPERATIONITEM", "Id_Item", _OperationItemId, _SubId == -1 ? _MainId : _SubId);
                                                        DataBaseLib.DB.Direct.SetField("BANKOPERATIONITEM", "Add_Date", _OperationItemId, DateTime.Now);
                                                        DataBaseLib.DB.Direct.SetField("BANKOPERATIONITEM", "Mod_Date", _OperationItemId, DateTime.Now);
                                                        DataBaseLib.DB.Direct.SetField("BANKOPERATIONITEM", "Deleted", _OperationItemId, false);
                                                        DataBaseLib.DB.Direct.SetField("BANKOPERATIONITEM", "DeletedDate", _OperationItemId, null);
                                                        DataBaseLib.DB.Direct.SetField("BANKOPERATIONITEM", "Amount", _OperationItemId, 0);
                                                        // Unlike Import.Start, this link also gets its own
                                                        // IdKey GUID.
                                                        DataBaseLib.DB.Direct.SetField("BANKOPERATIONITEM", "IdKey", _OperationItemId, Guid.NewGuid().ToString());
                                                    }
                                                }
                                            }
                                            //
                                            _QueryData.Post();
                                        }
                                    }
                                }
                            } // for
                            //
                            _QueryData.Close();
                            // The message and gauge disposal below run whether or not the model
                            // had any columns.
                            _QueryData.Dispose();
                        }
                        //
                        MessageBox.Show("Importation terminée.\r\n" + _Import.ToString() + " écritures ont été importés", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The gauge is closed only after the confirmation message has been
                        // dismissed.
                        _GaugeForm.Dispose();
                    }
                    //-----------------------------------------------------------------------
                    //                          Dialog
                    //-----------------------------------------------------------------------
                    public class Dialog
                    {
                        public static bool Show(int _BankId)
                        {
                            // The dialog fills the model XML, the lines, the separator and the
                            // duplicate flag through ref; the duplicate check starts switched on.
                            String _ImportXml = "";
                            String[] _ImportData = new String[0];
                            String _Separator = "";
                            bool _DuplicationCheck = true;
                            //
                            bool _Result = CommonForm.Dialog.DataImportSelectFieldsList.Show(
                                BankOperation.Data.GetXmlDataBaseFieldsModelString(),
                                ref _ImportXml,
                                ref _ImportData,
                                ref _Separator,
                                ref _DuplicationCheck);
                            //
                            if (_Result)
                            {
                                // The field model is read from disk again for the import; nothing
                                // is imported when the dialog returns false.
                                Start(BankOperation.Data.GetXmlDataBaseFieldsModelString(), _ImportXml, _ImportData, _Separator, _DuplicationCheck, _BankId);
                            }
                            return _Result;
                        }
                    }
                }
                //-----------------------------------------------------------------------
                //                          Qif
                //-----------------------------------------------------------------------
                public class Qif
                {
                    /// <summary>
                    /// Display labels for the QIF tag letters, in the same order as
                    /// DataBaseFieldsList.
                    /// </summary>
                    public static string[] QifFieldsList = { "La lettre D", "La lettre M", "La lettre P", "La lettre N", "La lettre T", "La lettre L" };

                    /// <summary>
                    /// Column names used in the link labels; GetColIndex matches these words, so
                    /// they must keep the same spelling.
                    /// </summary>
                    public static string[] DataBaseFieldsList = { "Date", "Titre", "Référence", "Type", "Montant", "Poste" };

                    /// <summary>
                    /// Default letter-to-column links; GetColIndex reads both "lettre X" and the
                    /// column word from each entry, so changing their wording changes the mapping.
                    /// </summary>
                    public static string[] LinkFieldsList = { "La lettre D = Date", "La lettre M = Titre", "La lettre P = Référence", "La lettre N = Type", "La lettre T = Montant", "La lettre L = Poste" };
                    //-----------------------------------------------------------------------
                    public static string OpenDlg(string AInitialDirectory)
                    {
                        // Returns the chosen QIF path, or an empty string when cancelled; an empty
                        // initial directory leaves the dialog at its default location.
                        string _Res = string.Empty;
                        OpenFileDialog dlg = new OpenFileDialog();
                        dlg.Title = "Selectionner un fichier qif";
                        dlg.CheckFileExists = true;
                        dlg.CheckPathExists = false;
                        if (AInitialDirectory != string.Empty)
                        {
                            dlg.InitialDirectory = AInitialDirectory;
                        }
                        dlg.Filter = "Fichier Qif|*.qif";
                        dlg.FilterIndex = 1;
                        dlg.RestoreDirectory = true;
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            _Res = dlg.FileName;
                        }
                        dlg.Dispose();
                        return _Res;
                    }
                    //-----------------------------------------------------------------------
                    public static int GetColIndex(char ALetter, string[] ALinkList)
                    {
                        // Finds the link entry containing "lettre " plus the letter and maps its
                        // column word to a position: Date 0, Titre 1, Référence 2, Type 3, Montant
                        // 4, Poste 5. When several entries match, the last one wins, and -1 means
                        // none matched.
                        int _Res = -1;
                        foreach (string _Str in ALinkList)
                        {
                            if (_Str.IndexOf("lettre " + ALetter) > -1)
                            {
                                if (_Str.IndexOf("Date") > -1)
                                {
                                    _Res = 0;
                                }
                                else if (_Str.IndexOf("Titre") > -1)
                                {
                                    _Res = 1;
                                }
                                else if (_Str.IndexOf("Référence") > -1)
                                {
                                    _Res = 2;
                                }
                                else if (_Str.IndexOf("Type") > -1)
                                {
                                    _Res = 3;
                                }
                                else if (_Str.IndexOf("Montant") > -1)
                                {
                                    _Res = 4;
                                }
                                else if (_Str.IndexOf("Poste") > -1)
                                {
                                    _Res = 5;
                                }
                            }
                        }
                        return _Res;
                    }
                    //-----------------------------------------------------------------------
                    public static void Start(int _BankId, string[] ADataList, string[] ALinkList, bool _DuplicationCheck)
                    {
                        // Turns QIF lines into tab-separated text with a header and passes it to
                        // Data.Import.Text.Start; the letters handled are D, P, M, N, T and L.
                        string _Letter = "DPMNTL";
                        // Eight slots: the six QIF fields at the positions given by GetColIndex,
                        // then the check flag at 6 and the check date at 7.
                        string[] _Values = new String[] { "", "", "", "", "", "", "", "" };
                        //
                        StringsList _SL = new StringsList();
                        // These header titles must match the ImportColumnTitle values in the model
                        // built below, since Text.Start finds each column by its header text.
                        _SL.Lines.Add("Date\tTitre\tRéférence\tType\tMontant\tPoste\tPointage\tDate de pointage");
                        foreach (String _Line in ADataList)
                        {
                            if (_Line.Length > 0)
                            {
                                // A line starting with a handled letter stores its remainder in
                                // the linked slot; for example "MRent" with the default links puts
                                // "Rent" in slot 1, the title.
                                if (_Letter.IndexOf(_Line[0]) > -1)
                                {
                                    int _Col = GetColIndex(_Line[0], ALinkList);
                                    if (_Col > -1)
                                    {
                                        // A repeated letter within one record overwrites the
                                        // earlier value; lines with other leading characters are
                                        // ignored.
                                        _Values[_Col] = _Line.Substring(1, _Line.Length - 1);
                                    }
                                }
                                else if (_Line[0] == '^')
                                {
                                    // At the caret that ends a record, the check flag comes from
                                    // the ForceChecked setting as "Oui"/"Non", and the check date
                                    // is today.
                                    _Values[6] = (Properties.OI.Import.ForceChecked.Get() ? "Oui" : "Non");
                                    _Values[7] = DateTime.Now.ToShortDateString();
                                    String _CSVLine = string.Empty;
                                    // The eight slots are joined with tabs and cleared in the same
                                    // pass, so the next record starts empty.
                                    for (int f = 0; f <= 7; f++)
                                    {
                                        if (f > 0)
                                        {
                                            _CSVLine += "\t";
                                        }
                                        _CSVLine += _Values[f];
                                        _Values[f] = string.Empty;
                                    }
                                    _SL.Lines.Add(_CSVLine);
                                }
                            }
                        }
                        //
                        string _ImportXml = "<Columns>\r\n" +
                            "<Column name='1'>\r\n" +
                            "<FieldName>BankOperationTitle</FieldName>\r\n" +
                            "<ImportColumnTitle>Titre</ImportColumnTitle>\r\n" +
                            "</Column>\r\n" +
                            "<Column name='2'>\r\n" +
                            "<FieldName>BankOperationDate</FieldName>\r\n" +
                            "<ImportColumnTitle>Date</ImportColumnTitle>\r\n" +
                            "</Column>\r\n" +
                            "<Column name='3'>\r\n" +
                            "<FieldName>BankOperationType</FieldName>\r\n" +
                            "<ImportColumnTitle>Type</ImportColumnTitle>\r\n" +
                            "</Column>\r\n" +
                            "<Column name='4'>\r\n" +
                            "<FieldName>BankOperationRef</FieldName>\r\n" +
                            "<ImportColumnTitle>Référence</ImportColumnTitle>\r\n" +
                            "</Column>\r\n" +
                            "<Column name='5'>\r\n" +
                            "<FieldName>BankOperationAmount</FieldName>\r\n" +
                            "<ImportColumnTitle>Montant</ImportColumnTitle>\r\n" +
                            "</Column>\r\n" +
                            "<Column name='6'>\r\n" +
                            "<FieldName>BankOperationChecked</FieldName>\r\n" +
                            "<ImportColumnTitle>Pointage</ImportColumnTitle>\r\n" +
                            "</Column>\r\n" +
                            "<Column name='7'>\r\n" +
                            "<FieldName>BankOperationCheckedDate</FieldName>\r\n" +
                            "<ImportColumnTitle>Date de pointage</ImportColumnTitle>\r\n" +
                            "</Column>\r\n" +
                            "<Column name='8'>\r\n" +
                            "<FieldName>BankOperationItemImport</FieldName>\r\n" +
                            "<ImportColumnTitle>Poste</ImportColumnTitle>\r\n" +
                            "</Column>\r\n" +
                            "</Columns>\r\n";
                        //
                        Data.Import.Text.Start(BankOperation.Data.GetXmlDataBaseFieldsModelString(), _ImportXml, _SL.ToArray(), "\t", _DuplicationCheck, _BankId);
                        // The string list is disposed only after Text.Start has processed the
                        // array built from it.
                        _SL.Dispose();
                    }
                }
                //-----------------------------------------------------------------------
                //                          Ofx
                //-----------------------------------------------------------------------
                public class Ofx
                {
                    /// <summary>
                    /// Same letter labels as the QIF import.
                    /// </summary>
                    public static string[] QifFieldsList = { "La lettre D", "La lettre M", "La lettre P", "La lettre N", "La lettre T", "La lettre L" };

                    /// <summary>
                    /// Same column words as the QIF import, with the same spelling constraint for
                    /// GetColIndex.
                    /// </summary>
                    public static string[] DataBaseFieldsList = { "Date", "Titre", "Référence", "Type", "Montant", "Poste" };

                    /// <summary>
                    /// Same default links as the QIF import.
                    /// </summary>
                    public static string[] LinkFieldsList = { "La lettre D = Date", "La lettre M = Titre", "La lettre P = Référence", "La lettre N = Type", "La lettre T = Montant", "La lettre L = Poste" };
                    //-----------------------------------------------------------------------
                    public static string OpenDlg(string AInitialDirectory)
                    {
                        // Returns the chosen OFX path, or an empty string when cancelled.
                        string _Res = string.Empty;
                        OpenFileDialog dlg = new OpenFileDialog();
                        dlg.Title = "Selectionner un fichier OFX";
                        dlg.CheckFileExists = true;
                        dlg.CheckPathExists = false;
                        if (AInitialDirectory != string.Empty)
                        {
                            dlg.InitialDirectory = AInitialDirectory;
                        }
                        dlg.Filter = "Fichier OFX|*.ofx";
                        dlg.FilterIndex = 1;
                        dlg.RestoreDirectory = true;
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            _Res = dlg.FileName;
                        }
                        dlg.Dispose();
                        return _Res;
                    }
                    //-----------------------------------------------------------------------
                    public static int GetColIndex(char ALetter, string[] ALinkList)
                    {
                        // Same mapping as Qif.GetColIndex: the last matching link wins and -1
                        // means no match.
                        int _Res = -1;
                        foreach (string _Str in ALinkList)
                        {
                            if (_Str.IndexOf("lettre " + ALetter) > -1)
                            {
                                if (_Str.IndexOf("Date") > -1)
                                {
                                    _Res = 0;
                                }
                                else if (_Str.IndexOf("Titre") > -1)
                                {
                                    _Res = 1;
                                }
                                else if (_Str.IndexOf("Référence") > -1)
                                {
                                    _Res = 2;
                                }
                                else if (_Str.IndexOf("Type") > -1)
                                {
                                    _Res = 3;
                                }
                                else if (_Str.IndexOf("Montant") > -1)
                                {
                                    _Res = 4;
                                }
                                else if (_Str.IndexOf("Poste") > -1)
                                {
                                    _Res = 5;
                                }
                            }
                        }
                        return _Res;
                    }
                    //-----------------------------------------------------------------------
                    public static void Start(int _BankId, String _XmlDataSetString, Boolean _DuplicationCheck)
                    {
                    }
                }
            }
            //-----------------------------------------------------------------------
            //                          Duplicate
            //-----------------------------------------------------------------------
            public class Duplicate
            {
                /// <summary>
                /// Nine Item entries, each with a name key, the Title shown to the user and a
                /// Checked default of true.
                /// </summary>
                public static string XmlItemModel =
                    "<Items>" +
                    "<Item name='GuaranteeContract'>" +
                        "<Title>Récupérer le contrat de garantie</Title>" +
                        "<Checked>true</Checked>" +
                    "</Item>" +
                    "<Item name='MaintenanceContract'>" +
                        "<Title>Récupérer le contrat de maintenance</Title>" +
                        "<Checked>true</Checked>" +
                    "</Item>" +
                    "<Item name='InsuranceContract'>" +
                        "<Title>Récupérer le contrat de location</Title>" +
                        "<Checked>true</Checked>" +
                    "</Item>" +
                    "<Item name='RentContract'>" +
                        "<Title>Récupérer le contrat d'assurance</Title>" +
                        "<Checked>true</Checked>" +
                    "</Item>" +
                    "<Item name='User'>" +
                        "<Title>Récupérer les utilisateurs</Title>" +
                        "<Checked>true</Checked>" +
                    "</Item>" +
                    "<Item name='Owner'>" +
                        "<Title>Récupérer les propriétaires</Title>" +
                        "<Checked>true</Checked>" +
                    "</Item>" +
                    "<Item name='Document'>" +
                        "<Title>Récupérer les documents</Title>" +
                        "<Checked>true</Checked>" +
                    "</Item>" +
                    "<Item name='Event'>" +
                        "<Title>Récupérer le journal des événements</Title>" +
                        "<Checked>true</Checked>" +
                    "</Item>" +
                    "<Item name='Supplier'>" +
                        "<Title>Récupérer le fournisseur</Title>" +
                        "<Checked>true</Checked>" +
                    "</Item>" +
                    "</Items>";
                //-----------------------------------------------------------------------
                public static int[] Start(int aItemId, string aXmlItemModel, int aCount, bool aIncCode)
                {
                    List<int> _Id = new List<int>();
                    //
                    return _Id.ToArray();
                }
            }
            //-----------------------------------------------------------------------
            public enum Function
            {
                /// <summary>
                /// The member names become parts of setting keys such as "SearchFields" or
                /// "FilterQuery", so renaming a member changes which saved values are found.
                /// </summary>
                None,
                Search,
                Filter
            }

        }
        //-----------------------------------------------------------------------
        //                      AutoComplete
        //-----------------------------------------------------------------------
        public class AutoComplete
        {
            //-----------------------------------------------------------------------
            public class Data
            {
                /// <summary>
                /// One AUTOCOMPLETE entry as held in memory; Id -1 and Item -1 mark an entry with
                /// no record and no item.
                /// </summary>
                private int _Id = -1;
                /// <summary>
                /// The field starts as Debit, while the parameterless constructor below resets only
                /// Id, Title, Reference, Type and Amount.
                /// </summary>
                private BankOperation.Direction.Types _Direction = BankOperation.Direction.Types.Debit;
                private bool _Checked = false;
                private string _Title = "";
                private string _Reference = "";
                private string _Type = "";
                private decimal _Amount = 0;
                private int _Item = -1;
                private string _Comment = "";
                //
                public int Id
                {
                    get { return _Id; }
                    set { _Id = value; }
                }
                //
                public BankOperation.Direction.Types Direction
                {
                    get { return _Direction; }
                    set { _Direction = value; }
                }
                //
                public bool Checked
                {
                    get { return _Checked; }
                    set { _Checked = value; }
                }
                //
                public string Title
                {
                    get { return _Title; }
                    set { _Title = value; }
                }
                //
                public string Reference
                {
                    get { return _Reference; }
                    set { _Reference = value; }
                }
                //
                public string Type
                {
                    get { return _Type; }
                    set { _Type = value; }
                }
                //
                public decimal Amount
                {
                    get { return _Amount; }
                    set { _Amount = value; }
                }
                //
                public int Item
                {
                    get { return _Item; }
                    set { _Item = value; }
                }
                //
                public string Comment
                {
                    get { return _Comment; }
                    set { _Comment = value; }
                }
                //
                public Data()
                {
                    // Gives the empty entry that FromId and FromTitle return when nothing matches,
                    // so callers get an object rather than null.
                    Id = -1;
                    Title = "";
                    Reference = "";
                    Type = "";
                    Amount = 0;
                }
                //
                public Data(int _Id,
                    BankOperation.Direction.Types _Direction,
                    bool _Checked,
                    string _Title,
                    string _Reference,
                    string _Type,
                    decimal _Amount,
                    int _Item,
                    string _Comment)
                {
                    // Assigns all nine values, including Direction and Checked, which the
                    // parameterless constructor does not set.
                    this.Id = _Id;
                    this.Direction = _Direction;
                    this.Checked = _Checked;
                    this.Title = _Title;
                    this.Reference = _Reference;
                    this.Type = _Type;
                    this.Amount = _Amount;
                    this.Item = _Item;
                    this.Comment = _Comment;
                }
                //
                public bool IsData()
                {
                    // True when any content field differs from its default; Direction, Checked and
                    // Id are not considered.
                    bool _Res = false;
                    if (Title != "" || Reference != "" || Type != "" || Amount != 0 || Item != -1 || Comment != "")
                    {
                        _Res = true;
                    }
                    return _Res;
                }
                //
                public new string ToString()
                {
                    // Declared with new, so it is used only when the variable's static type is
                    // AutoComplete.Data; calls through object, such as default list display, still
                    // use object.ToString.
                    return Title;
                }
            }
            //-----------------------------------------------------------------------
            public class DataCollection : List<AutoComplete.Data>
            {
                //
                public DataCollection()
                {
                    // Building the collection queries the database at once, so each new
                    // DataCollection holds the entries of the file open at that moment.
                    Load();
                }
                //
                public void Add(int _Id,
                    Direction.Types _Direction,
                    bool _Checked,
                    string _Title,
                    string _Reference,
                    string _Type,
                    decimal _Amount,
                    int _Item,
                    string _Comment)
                {
                    // Wraps the values in a new Data entry and appends it; nothing is written to
                    // the database.
                    base.Add(new AutoComplete.Data(_Id,
                        _Direction,
                        _Checked,
                        _Title,
                        _Reference,
                        _Type,
                        _Amount,
                        _Item,
                        _Comment));
                }
                //
                public bool Load()
                {
                    bool _Res = false;
                    // Clear first, so calling Load again replaces the contents instead of adding
                    // to them.
                    Clear();
                    // Reads live entries with a non-empty title for the current file, in the order
                    // the database returns them.
                    SQLiteDataReader _Reader = new SQLiteCommand()
                    {
                        Connection = DataBaseLib.DB.Connection.DBConnection,
                        CommandText = "SELECT * FROM [AUTOCOMPLETE] WHERE [AUTOCOMPLETE].[Deleted]=0 AND [AUTOCOMPLETE].[Title] != '' AND [AUTOCOMPLETE].[IdFile]=" + AppLib.AppData.Id_File.ToString()
                    }.ExecuteReader();
                    if (_Reader.HasRows)
                    {
                        while (_Reader.Read())
                        {
                            int _Id = -1;
                            if (_Reader["Id"] != DBNull.Value)
                            {
                                //
                                // read record
                                //
                                _Id = Convert.ToInt32(_Reader["Id"]);
                                // A NULL Direction falls back to 1, which is Debit, matching the
                                // field default; other NULL columns fall back to empty text,
                                // false, 0 or -1.
                                Direction.Types _Direction = (Direction.Types)Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(_Reader["Direction"], 1));
                                bool _Checked = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(_Reader["Checked"], false));
                                string _Title = DataBaseLib.DB.Tools.GetObject(_Reader["Title"], "").ToString();
                                string _Reference = DataBaseLib.DB.Tools.GetObject(_Reader["Reference"], "").ToString();
                                string _Type = DataBaseLib.DB.Tools.GetObject(_Reader["Type"], "").ToString();
                                decimal _Amount = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(_Reader["Amount"], 0));
                                int _Item = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(_Reader["Item"], -1));
                                string _Comment = DataBaseLib.DB.Tools.GetObject(_Reader["Comment"], "").ToString();

                                //
                                // add to list
                                //
                                Add(_Id,
                                    _Direction,
                                    _Checked,
                                    _Title,
                                    _Reference,
                                    _Type,
                                    _Amount,
                                    _Item,
                                    _Comment);
                            }
                        }
                    }
                    // The reader is closed after the loop; rows with a NULL Id are skipped.
                    _Reader.Close();

                    return _Res;
                }
                //
                public int IdFromTitle(string _Title)
                {
                    // Case-insensitive match on Title through ToUpper; the first match wins, and
                    // an empty title or no match gives -1.
                    int _Res = -1;
                    if (_Title != "")
                    {
                        AutoComplete.Data _Data = Find(x => x.Title.ToUpper() == _Title.ToUpper());
                        if (_Data != null)
                        {
                            _Res = _Data.Id;
                        }
                    }
                    return _Res;
                }
                //
                public AutoComplete.Data FromId(int _Id)
                {
                    // Returns the first entry with this id, or a new empty entry with Id -1 when
                    // none exists.
                    AutoComplete.Data _Res = new AutoComplete.Data();
                    AutoComplete.Data _Data = Find(x => x.Id == _Id);
                    if (_Data != null)
                    {
                        _Res = _Data;
                    }
                    return _Res;
                }
                //
                public AutoComplete.Data FromTitle(string _Title)
                {
                    // Case-insensitive title match like IdFromTitle, but returns the entry itself,
                    // or an empty one when nothing matches.
                    AutoComplete.Data _Res = new AutoComplete.Data();
                    AutoComplete.Data _Data = Find(x => x.Title.ToUpper() == _Title.ToUpper());
                    if (_Data != null)
                    {
                        _Res = _Data;
                    }
                    return _Res;
                }
                //
                public new string[] ToArray()
                {
                    // Collects non-empty titles separated by '\n' and splits them at the end, so a
                    // title containing '\n' comes back as several entries; declared with new, so
                    // it is used only through a DataCollection reference.
                    string _List = "";
                    foreach (AutoComplete.Data _Data in this)
                    {
                        if (_Data.Title != string.Empty)
                        {
                            if (_List != string.Empty) { _List += "\n"; }
                            _List += _Data.Title;
                        }
                    }
                    if (_List == string.Empty)
                    {
                        return new string[0];
                    }
                    else
                    {
                        // An empty list gives an empty array rather than an array holding one
                        // empty string.
                        return _List.Split(new Char[] { '\n' });
                    }
                }
            }
            //-----------------------------------------------------------------------
            public static int Add(int _IdFile, string _Title)
            {
                // Inserts an entry for the given file with only a title; direction is None (0),
                // item -1 and the other fields empty or zero, and the new id is returned.
                int _Id = DataBaseLib.DB.Tools.AddNewEmptyRecord("AUTOCOMPLETE");
                DataBaseLib.DB.QueryDataSet _Query = new DataBaseLib.DB.QueryDataSet();
                _Query.Sql.Lines.Add("SELECT * FROM [AUTOCOMPLETE] WHERE [AUTOCOMPLETE].[Id]=" + _Id.ToString());
                _Query.Open();

                _Query.SetField("IdFile", _IdFile);
                _Query.SetField("AddDate", DateTime.Now);
                _Query.SetField("ModDate", DateTime.Now);
                _Query.SetField("Deleted", false);
                _Query.SetField("DeletedDate", null);
                _Query.SetField("Title", _Title);
                // Stored as None here, whereas a NULL direction read by Load becomes Debit.
                _Query.SetField("Direction", Convert.ToInt32(Direction.Types.None));
                _Query.SetField("Checked", false);
                _Query.SetField("Reference", "");
                _Query.SetField("Type", "");
                _Query.SetField("Amount", 0);
                _Query.SetField("Item", -1);
                _Query.SetField("Comment", "");
                _Query.SetField("IdKey", Guid.NewGuid().ToString());

                _Query.Post();
                _Query.Close();
                _Query.Dispose();

                return _Id;
            }
            //-----------------------------------------------------------------------
            public static void DeleteByTag(int _Id)
            {
                // Passes the ModDate column name used by this table, which names its dates
                // AddDate/ModDate, while the bank tables use Mod_Date.
                DataBaseLib.DB.Command.DeleteTag("AUTOCOMPLETE", _Id, "ModDate");
            }
            //-----------------------------------------------------------------------
            public static void DeleteAddCancel(int _Id)
            {
                // Removes the record through DeleteRecord; this is the undo counterpart of Add.
                DataBaseLib.DB.Command.DeleteRecord("AUTOCOMPLETE", _Id);
            }
            //-----------------------------------------------------------------------
            public static int Count(int _IdFile)
            {
                int _Count = 0;
                // Counts the live entries of the given file.
                object _Res = (object)DataBaseLib.DB.Command.ExeScalar("COUNT([Id])", "[AUTOCOMPLETE]", "[Deleted]=0 AND [IdFile]=" + _IdFile.ToString(), "");
                if (_Res != DBNull.Value && _Res != null)
                {
                    _Count = Convert.ToInt32(_Res);
                }
                return _Count;
            }
        }
        //-----------------------------------------------------------------------
        //                      Date
        //-----------------------------------------------------------------------
        public class Date
        {
            public static DateTime Get(int _Id)
            {
                // Converts the stored OperationDate of one record; Convert.ToDateTime throws when
                // the column holds DBNull.
                return Convert.ToDateTime(DataBaseLib.DB.Direct.GetField("BANKOPERATION", "OperationDate", _Id));
            }
            //-----------------------------------------------------------------------
            public static DateTime First()
            {
                // Earliest live operation date of the current file with no extra condition.
                return First(AppLib.AppData.Id_File, "");
            }
            //-----------------------------------------------------------------------
            public static DateTime First(int _FileId)
            {
                return First(_FileId, "");
            }
            //-----------------------------------------------------------------------
            public static DateTime First(string _Expression)
            {
                return First(AppLib.AppData.Id_File, _Expression);
            }
            //-----------------------------------------------------------------------
            public static DateTime First(int _FileId, string _Expression)
            {
                DateTime _Res = DateTime.MinValue;
                // Relies on the shared Select expression containing "DISTINCT "; the replacement
                // puts the MIN aggregate at that point, ahead of the other columns, and the scalar
                // read returns it. A caller's expression is ANDed in front of the Deleted and
                // Id_File conditions, and no row gives DateTime.MinValue.
                object _Field = (object)DataBaseLib.DB.Command.ExeScalar(Sql.Expression.BankOperation.Command.Select.ToString().Replace("DISTINCT ", "MIN([BANKOPERATION].[OperationDate]), "), Sql.Expression.BankOperation.Command.From.ToString(), (_Expression != "" ? _Expression + " AND " : "") + "[BANKOPERATION].[Deleted]=0 AND [BANKOPERATION].[Id_File]=" + _FileId.ToString(), "");
                if (_Field != null && _Field != DBNull.Value)
                {
                    _Res = Convert.ToDateTime(_Field);
                }
                return _Res;
            }
            //-----------------------------------------------------------------------
            public static DateTime Last()
            {
                // Latest live operation date of the current file with no extra condition.
                return Last(AppLib.AppData.Id_File, "");
            }
            //-----------------------------------------------------------------------
            public static DateTime Last(int _FileId)
            {
                return Last(_FileId, "");
            }
            //-----------------------------------------------------------------------
            public static DateTime Last(string _Expression)
            {
                return Last(AppLib.AppData.Id_File, _Expression);
            }
            //-----------------------------------------------------------------------
            public static DateTime Last(int _FileId, string _Expression)
            {
                DateTime _Res = DateTime.MinValue;
                // Same construction as First with MAX in place of MIN.
                object _Field = (object)DataBaseLib.DB.Command.ExeScalar(Sql.Expression.BankOperation.Command.Select.ToString().Replace("DISTINCT ", "MAX([BANKOPERATION].[OperationDate]), "), Sql.Expression.BankOperation.Command.From.ToString(), (_Expression != "" ? _Expression + " AND " : "") + "[BANKOPERATION].[Deleted]=0 AND [BANKOPERATION].[Id_File]=" + _FileId.ToString(), "");
                if (_Field != null && _Field != DBNull.Value)
                {
                    _Res = Convert.ToDateTime(_Field);
                }
                return _Res;
            }
        }
        //-----------------------------------------------------------------------
        //                      Search
        //-----------------------------------------------------------------------
        public class Search
        {
            //-----------------------------------------------------------------------
            public class Data
            {
                /// <summary>
                /// Search criteria held in static fields, shared by every caller in the process,
                /// with no per-bank storage.
                /// </summary>
                public static bool OperationDate = false;
                public static DateTime OperationDateBegin = DateTime.Now;
                public static DateTime OperationDateEnd = DateTime.Now;
                public static bool OperationCheckedDate = false;
                public static DateTime OperationCheckedDateBegin = DateTime.Now;
                public static DateTime OperationCheckedDateEnd = DateTime.Now;
                public static string OperationTitle = "";
                public static string OperationReference = "";
                public static string OperationType = "";
                public static int OperationItemId = -1;
                public static bool OperationAmount = false;
                public static decimal OperationMinAmount = 0;
                public static decimal OperationMaxAmount = 0;
                public static Types.BankOperationState OperationState = Types.BankOperationState.None;
                //-----------------------------------------------------------------------
                public static void Set(bool aOperationDate, DateTime aOperationDateBegin, DateTime aOperationDateEnd,
                    bool aOperationCheckedDate, DateTime aOperationCheckedDateBegin, DateTime aOperationCheckedDateEnd,
                    string aOperationTitle, string aOperationReference, string aOperationType, int aOperationItemId,
                    bool aOperationAmount, decimal aOperationMinAmount, decimal aOperationMaxAmount, Types.BankOperationState aOperationState)
                {
                    // Replaces all fourteen criteria at once; there is no partial update.
                    BankOperation.Search.Data.OperationDate = aOperationDate;
                    BankOperation.Search.Data.OperationDateBegin = aOperationDateBegin;
                    BankOperation.Search.Data.OperationDateEnd = aOperationDateEnd;
                    BankOperation.Search.Data.OperationCheckedDate = aOperationCheckedDate;
                    BankOperation.Search.Data.OperationCheckedDateBegin = aOperationCheckedDateBegin;
                    BankOperation.Search.Data.OperationCheckedDateEnd = aOperationCheckedDateEnd;
                    BankOperation.Search.Data.OperationTitle = aOperationTitle;
                    BankOperation.Search.Data.OperationReference = aOperationReference;
                    BankOperation.Search.Data.OperationType = aOperationType;
                    BankOperation.Search.Data.OperationItemId = aOperationItemId;
                    BankOperation.Search.Data.OperationAmount = aOperationAmount;
                    BankOperation.Search.Data.OperationMinAmount = aOperationMinAmount;
                    BankOperation.Search.Data.OperationMaxAmount = aOperationMaxAmount;
                    BankOperation.Search.Data.OperationState = aOperationState;
                }
                //-----------------------------------------------------------------------
                public static void Refresh()
                {
                    // Resets every criterion to its default, with both date ranges set to the
                    // current time.
                    BankOperation.Search.Data.Set(false, DateTime.Now, DateTime.Now, false, DateTime.Now, DateTime.Now, "", "", "", -1, false, 0, 0, Types.BankOperationState.None);
                }
            }
        }
        //-----------------------------------------------------------------------
        //                      Filter
        //-----------------------------------------------------------------------
        public class Filter
        {
            //-----------------------------------------------------------------------
            public class Data
            {
                /// <summary>
                /// filtre date actif
                /// </summary>
                public static bool OperationDate = false;
                /// <summary>
                /// filtre date du
                /// </summary>
                public static DateTime OperationDateBegin = DateTime.Now;
                /// <summary>
                /// filtre date au
                /// </summary>
                public static DateTime OperationDateEnd = DateTime.Now;
                /// <summary>
                /// filtre date de pointage actif
                /// </summary>
                public static bool OperationCheckedDate = false;
                /// <summary>
                /// filtre date de pointage du
                /// </summary>
                public static DateTime OperationCheckedDateBegin = DateTime.Now;
                /// <summary>
                /// filtre date de pointage au
                /// </summary>
                public static DateTime OperationCheckedDateEnd = DateTime.Now;
                /// <summary>
                /// filtre titre
                /// </summary>
                public static string OperationTitle = "";
                /// <summary>
                /// filtre référence
                /// </summary>
                public static string OperationReference = "";
                /// <summary>
                /// filtre type écriture
                /// </summary>
                public static string OperationType = "";
                /// <summary>
                /// filtre poste
                /// </summary>
                public static int OperationItemId = -1;
                /// <summary>
                /// filtre montant actif
                /// </summary>
                public static bool OperationAmount = false;
                /// <summary>
                /// filtre montant min
                /// </summary>
                public static decimal OperationMinAmount = 0;
                /// <summary>
                /// filtre montant max
                /// </summary>
                public static decimal OperationMaxAmount = 0;
                /// <summary>
                /// filtre etat de l'écriture bancaire ( tout/pointés/non pointés )
                /// </summary>
                public static Types.BankOperationState OperationState = Types.BankOperationState.None;
                //-----------------------------------------------------------------------
                public static void Save(int aBankId)
                {
                    // Writes the current static filter to the BANKOPERATIONFILTER row of the bank,
                    // creating that row on first use; errors are shown in a message box.
                    try
                    {
                        // A bank id of -1 skips saving.
                        if (aBankId != -1)
                        {
                            DataBaseLib.DB.QueryDataSet _Query = new DataBaseLib.DB.QueryDataSet();
                            _Query.Sql.Lines.Add("SELECT " +
                                "Id, IdKey, Id_File, Id_Bank, Add_Date, Mod_Date, FilterYear, OperationDate, OperationDateBegin, OperationDateEnd, OperationCheckedDate, OperationCheckedDateBegin, " +
                                "OperationCheckedDateEnd, OperationTitle, OperationReference, OperationType, OperationItemId, OperationAmount, OperationMinAmount, OperationMaxAmount, " +
                                "OperationState " +
                                "FROM [BANKOPERATIONFILTER] WHERE [BANKOPERATIONFILTER].[Id_Bank]=" + aBankId.ToString());
                            _Query.Open();
                            // When no row exists, one is inserted with its identity fields and
                            // FilterYear and written at once, then the query is refreshed so the
                            // value updates below target a stored row.
                            if (_Query.IsEmpty())
                            {
                                _Query.Insert();
                                _Query.SetField("IdKey", Guid.NewGuid().ToString());
                                _Query.SetField("Id_File", AppLib.AppData.Id_File.ToString());
                                _Query.SetField("Id_Bank", aBankId);
                                _Query.SetField("Add_Date", DateTime.Now);
                                // FilterYear is set only when the row is created and is not
                                // touched on later saves.
                                _Query.SetField("FilterYear", DateTime.Now.Year);
                                _Query.Post();
                                _Query.Refresh();
                            }
                            // The criteria are written on every save, whether the row was just
                            // created or already existed.
                            _Query.SetField("Mod_Date", DateTime.Now);
                            _Query.SetField("OperationDate", OperationDate);
                            _Query.SetField("OperationDateBegin", OperationDateBegin);
                            _Query.SetField("OperationDateEnd", OperationDateEnd);
                            _Query.SetField("OperationCheckedDate", OperationCheckedDate);
                            _Query.SetField("OperationCheckedDateBegin", OperationCheckedDateBegin);
                            _Query.SetField("OperationCheckedDateEnd", OperationCheckedDateEnd);
                            _Query.SetField("OperationTitle", OperationTitle);
                            _Query.SetField("OperationReference", OperationReference);
                            _Query.SetField("OperationType", OperationType);
                            _Query.SetField("OperationItemId", OperationItemId);
                            _Query.SetField("OperationAmount", OperationAmount);
                            _Query.SetField("OperationMinAmount", OperationMinAmount);
                            _Query.SetField("OperationMaxAmount", OperationMaxAmount);
                            // State is stored as an integer and cast back in Load.
                            _Query.SetField("OperationState", Convert.ToInt32(OperationState));
                            _Query.Post();
                            _Query.Close();
                            _Query.Dispose();
                        }
                    }
                    catch (Exception _Error)
                    {
                        MessageBox.Show("Erreur: " + _Error.Message);
                    }
                }
                //-----------------------------------------------------------------------
                public static void Load(int aBankId)
                {
                    try
                    {
                        // Defaults are restored first, so with the filter setting off, a bank id
                        // of -1 or no stored row, the filter ends up empty.
                        Refresh();
                        // The per-file "BankOperation"/"Filter" setting defaults to true; when it
                        // is false the stored filter is not applied.
                        if (DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "BankOperation", "Filter", true))
                        {
                            if (aBankId != -1)
                            {
                                DataBaseLib.DB.QueryDataSet _Query = new DataBaseLib.DB.QueryDataSet();
                                _Query.Sql.Lines.Add("SELECT " +
                                    "[BANKOPERATIONFILTER].[Id], " +
                                    "[BANKOPERATIONFILTER].[Id_File], " +
                                    "[BANKOPERATIONFILTER].[Id_Bank], " +
                                    "[BANKOPERATIONFILTER].[Add_Date], " +
                                    "[BANKOPERATIONFILTER].[Mod_Date], " +
                                    "[BANKOPERATIONFILTER].[OperationDate], " +
                                    "[BANKOPERATIONFILTER].[OperationDateBegin], " +
                                    "[BANKOPERATIONFILTER].[OperationDateEnd], " +
                                    "[BANKOPERATIONFILTER].[OperationCheckedDate], " +
                                    "[BANKOPERATIONFILTER].[OperationCheckedDateBegin], " +
                                    "[BANKOPERATIONFILTER].[OperationCheckedDateEnd], " +
                                    "[BANKOPERATIONFILTER].[OperationTitle], " +
                                    "[BANKOPERATIONFILTER].[OperationReference], " +
                                    "[BANKOPERATIONFILTER].[OperationType], " +
                                    "[BANKOPERATIONFILTER].[OperationItemId], " +
                                    "[BANKOPERATIONFILTER].[OperationAmount], " +
                                    "[BANKOPERATIONFILTER].[OperationMinAmount], " +
                                    "[BANKOPERATIONFILTER].[OperationMaxAmount], " +
                                    "[BANKOPERATIONFILTER].[OperationState] " +
                                    "FROM [BANKOPERATIONFILTER] WHERE [BANKOPERATIONFILTER].[Id_Bank]=" + aBankId.ToString());
                                _Query.Open();
                                if (!_Query.IsEmpty())
                                {
                                    // Each column is applied only when it is not NULL, so a partly
                                    // filled row keeps the defaults for its missing values.
                                    if (_Query.GetField("OperationDate") != DBNull.Value)
                                    {
                                        OperationDate = Convert.ToBoolean(_Query.GetField("OperationDate"));
                                    }
                                    if (_Query.GetField("OperationDateBegin") != DBNull.Value)
                                    {
                                        OperationDateBegin = Convert.ToDateTime(_Query.GetField("OperationDateBegin"));
                                    }
                                    if (_Query.GetField("OperationDateEnd") != DBNull.Value)
                                    {
                                        OperationDateEnd = Convert.ToDateTime(_Query.GetField("OperationDateEnd"));
                                    }
                                    if (_Query.GetField("OperationCheckedDate") != DBNull.Value)
                                    {
                                        OperationCheckedDate = Convert.ToBoolean(_Query.GetField("OperationCheckedDate"));
                                    }
                                    if (_Query.GetField("OperationCheckedDateBegin") != DBNull.Value)
                                    {
                                        OperationCheckedDateBegin = Convert.ToDateTime(_Query.GetField("OperationCheckedDateBegin"));
                                    }
                                    if (_Query.GetField("OperationCheckedDateEnd") != DBNull.Value)
                                    {
                                        OperationCheckedDateEnd = Convert.ToDateTime(_Query.GetField("OperationCheckedDateEnd"));
                                    }
                                    if (_Query.GetField("OperationTitle") != DBNull.Value)
                                    {
                                        OperationTitle = _Query.GetField("OperationTitle").ToString();
                                    }
                                    if (_Query.GetField("OperationReference") != DBNull.Value)
                                    {
                                        OperationReference = _Query.GetField("OperationReference").ToString();
                                    }
                                    if (_Query.GetField("OperationType") != DBNull.Value)
                                    {
                                        OperationType = _Query.GetField("OperationType").ToString();
                                    }
                                    if (_Query.GetField("OperationItemId") != DBNull.Value)
                                    {
                                        OperationItemId = Convert.ToInt32(_Query.GetField("OperationItemId"));
                                    }
                                    if (_Query.GetField("OperationAmount") != DBNull.Value)
                                    {
                                        OperationAmount = Convert.ToBoolean(_Query.GetField("OperationAmount"));
                                    }
                                    if (_Query.GetField("OperationMinAmount") != DBNull.Value)
                                    {
                                        OperationMinAmount = Convert.ToDecimal(_Query.GetField("OperationMinAmount"));
                                    }
                                    if (_Query.GetField("OperationMaxAmount") != DBNull.Value)
                                    {
                                        OperationMaxAmount = Convert.ToDecimal(_Query.GetField("OperationMaxAmount"));
                                    }
                                    if (_Query.GetField("OperationState") != DBNull.Value)
                                    {
                                        OperationState = (Types.BankOperationState)(Convert.ToInt32(_Query.GetField("OperationState")));
                                    }
                                }
                                _Query.Close();
                                _Query.Dispose();
                            }
                        }
                    }
                    catch (Exception _Error)
                    {
                        MessageBox.Show("Erreur: " + _Error.Message);
                    }
                }
                //-----------------------------------------------------------------------
                public static bool IsFiltered()
                {
                    // Only the switches and the text, item and state criteria count; the Begin/End
                    // dates and Min/Max amounts only matter when their bool is on.
                    bool _Res = false;
                    if (OperationDate || OperationCheckedDate || OperationTitle != "" || OperationReference != "" ||
                        OperationType != "" || OperationItemId != -1 || OperationAmount || OperationState != Types.BankOperationState.None)
                    {
                        _Res = true;
                    }
                    return _Res;
                }
                //-----------------------------------------------------------------------
                public static void Refresh()
                {
                    // Clears the filter to its defaults without touching the database.
                    OperationDate = false;
                    OperationDateBegin = DateTime.Now;
                    OperationDateEnd = DateTime.Now;
                    OperationCheckedDate = false;
                    OperationCheckedDateBegin = DateTime.Now;
                    OperationCheckedDateEnd = DateTime.Now;
                    OperationTitle = "";
                    OperationReference = "";
                    OperationType = "";
                    OperationItemId = -1;
                    OperationAmount = false;
                    OperationMinAmount = 0;
                    OperationMaxAmount = 0;
                    OperationState = Types.BankOperationState.None;
                }
            }
        }
        //-----------------------------------------------------------------------
        //                      ItemLink
        //-----------------------------------------------------------------------
        public class ItemLink
        {
            public static int Count(int aId)
            {
                // Counts the live links of an operation across every item type.
                return Count(aId, BankItem.Type.Item.None);
            }
            //-----------------------------------------------------------------------
            public static int Count(int aId, BankItem.Type.Item aItemType)
            {
                int _Count = 0;
                // The WHERE on [BANKITEM].[Deleted]=0 also drops links whose item row is missing,
                // since the LEFT JOIN leaves those columns NULL; a type other than None adds an
                // ItemType condition.
                string _Expression = "[BANKITEM].[Deleted]=0 AND [BANKOPERATIONITEM].[Deleted]=0 AND [BANKOPERATIONITEM].[Id_Operation]=" + aId.ToString();
                if (aItemType != BankItem.Type.Item.None)
                {
                    _Expression += " AND [BANKITEM].[ItemType]=" + Convert.ToInt32(aItemType).ToString();
                }
                object _Field = DataBaseLib.DB.Command.ExeScalar("COUNT([BANKOPERATIONITEM].[Id])",
                    "[BANKOPERATIONITEM] LEFT JOIN [BANKITEM] ON [BANKOPERATIONITEM].[Id_Item] = [BANKITEM].[Id]",
                    _Expression, "");
                if (_Field != null && _Field != DBNull.Value)
                {
                    _Count = Convert.ToInt32(_Field);
                }
                return _Count;
            }
            //-----------------------------------------------------------------------
            public static int GetFirstItemId(int AId)
            {
                int _ItemId = -1;
                // MIN over Id_Item returns the lowest item id among live links, not the earliest
                // link; -1 when the operation has none.
                object _Field = DataBaseLib.DB.Command.ExeScalar("MIN([BANKOPERATIONITEM].[Id_Item])", "[BANKOPERATIONITEM]", "[BANKOPERATIONITEM].[Deleted]=0 AND [BANKOPERATIONITEM].[Id_Operation]=" + AId.ToString(), "[BANKOPERATIONITEM].[Id]");
                if (_Field != null && _Field != DBNull.Value)
                {
                    _ItemId = Convert.ToInt32(_Field);
                }
                return _ItemId;
            }
            //-----------------------------------------------------------------------
            public static int GetFirstId(int AId)
            {
                int _Id = -1;
                // Returns the lowest live link id of the operation, or -1 when there is none.
                object _Field = DataBaseLib.DB.Command.ExeScalar("MIN([BANKOPERATIONITEM].[Id])", "[BANKOPERATIONITEM]", "[BANKOPERATIONITEM].[Deleted]=0 AND [BANKOPERATIONITEM].[Id_Operation]=" + AId.ToString(), "");
                if (_Field != null && _Field != DBNull.Value)
                {
                    _Id = Convert.ToInt32(_Field);
                }
                return _Id;
            }
            //-----------------------------------------------------------------------
            public static void Update(int _Id, int _OperationId, int _ItemId, decimal _Amount)
            {
                // An id of -1 inserts a new link and sets its file, creation date, delete flags
                // and IdKey; those fields are only set on insert.
                if (_Id == -1)
                {
                    _Id = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKOPERATIONITEM");
                    DataBaseLib.DB.Direct.SetField("BANKOPERATIONITEM", "Id_File", _Id, AppLib.AppData.Id_File.ToString());
                    DataBaseLib.DB.Direct.SetField("BANKOPERATIONITEM", "Add_Date", _Id, DateTime.Now);
                    DataBaseLib.DB.Direct.SetField("BANKOPERATIONITEM", "Deleted", _Id, false);
                    DataBaseLib.DB.Direct.SetField("BANKOPERATIONITEM", "DeletedDate", _Id, null);
                    DataBaseLib.DB.Direct.SetField("BANKOPERATIONITEM", "IdKey", _Id, Guid.NewGuid().ToString());
                }
                // Operation, item, Mod_Date and amount are written on every call, so an existing
                // link can be moved to another operation or item.
                DataBaseLib.DB.Direct.SetField("BANKOPERATIONITEM", "Id_Operation", _Id, _OperationId);
                DataBaseLib.DB.Direct.SetField("BANKOPERATIONITEM", "Id_Item", _Id, _ItemId);
                DataBaseLib.DB.Direct.SetField("BANKOPERATIONITEM", "Mod_Date", _Id, DateTime.Now);
                DataBaseLib.DB.Direct.SetField("BANKOPERATIONITEM", "Amount", _Id, _Amount);
            }
            //-----------------------------------------------------------------------
            public static string GetLabel(int AId)
            {
                string _Res = "";
                // With more than one live link the label reads "Ventilé sur N postes" (Count runs
                // twice); otherwise it is the full name of the lowest linked item id, which is -1
                // when there is none.
                if (Count(AId) > 1)
                {
                    _Res = "Ventilé sur " + Count(AId).ToString() + " postes";
                }
                else
                {
                    _Res = BankItem.GetFullString(GetFirstItemId(AId));
                }
                return _Res;
            }
            //-----------------------------------------------------------------------
            public static string[] GetArrayList(int AId)
            {
                // Returns one line per live link, in link id order, as "Item (amount)" or
                // "Main/Item (amount)" when the item has a parent; an error is shown and the lines
                // read so far are returned.
                string _Res = "";
                SQLiteCommand _Cmd = new SQLiteCommand();
                _Cmd.Connection = DataBaseLib.DB.Connection.DBConnection;
                try
                {
                    // The COALESCE gives an empty string when the item has no parent, which is the
                    // case the "Main/" prefix below checks for.
                    _Cmd.CommandText = "SELECT [BANKOPERATIONITEM].[Amount], [ITEM].[Title], COALESCE((SELECT [BANKITEM].[Title] FROM [BANKITEM] WHERE [BANKITEM].[Id] = [ITEM].[Id_Item]), '') as MainItem FROM [BANKOPERATIONITEM] LEFT JOIN [BANKITEM] AS ITEM ON [BANKOPERATIONITEM].[Id_Item] = [ITEM].[Id] WHERE [ITEM].[Deleted]=0 AND [BANKOPERATIONITEM].[Deleted]=0 AND [BANKOPERATIONITEM].[Id_Operation]=" + AId.ToString() + " ORDER BY [BANKOPERATIONITEM].[Id]";
                    SQLiteDataReader _Read = _Cmd.ExecuteReader();
                    if (_Read.HasRows)
                    {
                        while (_Read.Read())
                        {
                            // Amounts are formatted with the currency format string from the
                            // culture helper.
                            string _Line = _Read["Title"].ToString() + " (" + Convert.ToDecimal(_Read["Amount"]).ToString(WCommon.CurrencyString()) + ")";
                            if (_Read["MainItem"].ToString() != "")
                                _Line = _Read["MainItem"].ToString() + "/" + _Line;
                            _Res += (_Res != "" ? "\r\n" : "") + _Line;
                        }
                    }
                    _Read.Close();
                    _Cmd.Dispose();
                }
                catch (Exception _Error)
                {
                    MessageBox.Show("Erreur: " + _Error.Message);
                }
                // The lines are split back into an array; with no rows the empty string splits
                // into a single empty element.
                return _Res.Replace("\r\n", "\n").Split("\n".ToCharArray());
            }
            //-----------------------------------------------------------------------
            public static void DeleteByTag(int _Id)
            {
                // Applies DeleteTag to one link row.
                DataBaseLib.DB.Command.DeleteTag("BANKOPERATIONITEM", _Id);
            }
            //-----------------------------------------------------------------------
            public static void DeleteAddCancel(int _Id)
            {
                // Removes one link through DeleteRecord; this is the counterpart used to undo a
                // link just created.
                DataBaseLib.DB.Command.DeleteRecord("BANKOPERATIONITEM", _Id);
            }
            //-----------------------------------------------------------------------
            public static void DeleteOperationLinkByTag(int _Id)
            {
                // Applies DeleteTag to every link of an operation through an Id_Operation
                // condition.
                DataBaseLib.DB.Command.DeleteTag("BANKOPERATIONITEM", "Id_Operation=" + _Id.ToString());
            }
            //-----------------------------------------------------------------------
            public static bool SelectDlg(BankItem.Type.Item _Type, ref int _ItemId, int _OperationId, ref bool _Apportionment)
            {
                // Shows the item picker first; only when it returns true and the user asked for a
                // split is the apportionment dialog opened, and its result becomes the return
                // value.
                bool _Res = false;
                _Res = ObneTec.Dialog.EnterBankItem.Show(_Type, true, ref _ItemId, ref _Apportionment);
                if (_Apportionment && _Res)
                {
                    _Res = ObneTec.Dialog.BankOperationItemApportionment.Show(_Type, _OperationId);
                }
                return _Res;
            }
            //-----------------------------------------------------------------------
            public static decimal GetTotalAmount(int AOperationId)
            {
                // Returns the link total only for split operations; otherwise 0.
                return GetTotalAmount(AOperationId, false);
            }
            //
            public static decimal GetTotalAmount(int AOperationId, bool AAll)
            {
                decimal _Res = 0;
                // The single '|' evaluates Count on every call, even when AAll is true; no live
                // links give a NULL SUM that stays 0.
                if (Count(AOperationId) > 1 | AAll)
                {
                    object _Field = DataBaseLib.DB.Command.ExeScalar("SUM([BANKOPERATIONITEM].[Amount])", "[BANKOPERATIONITEM]", "[BANKOPERATIONITEM].[Deleted]=0 AND [BANKOPERATIONITEM].[Id_Operation]=" + AOperationId.ToString(), "");
                    if (_Field != DBNull.Value)
                    {
                        _Res = Convert.ToDecimal(_Field);
                    }
                }
                return _Res;
            }
            //-----------------------------------------------------------------------
            public static bool Copy(int ASourceOperationId, int ADesOperationId)
            {
                bool _Res = false;
                // Duplicates every live link of the source operation onto the destination, giving
                // each copy a new IdKey.
                DataBaseLib.DB.QueryDataSet _Query = new DataBaseLib.DB.QueryDataSet();
                _Query.Sql.Lines.Add("SELECT [BANKOPERATIONITEM].[Id] FROM [BANKOPERATIONITEM] WHERE [BANKOPERATIONITEM].[Deleted]=0 AND [BANKOPERATIONITEM].[Id_Operation]=" + ASourceOperationId.ToString());
                _Query.Open();
                if (!_Query.IsEmpty())
                {
                    do
                    {
                        // DuplicateRecord copies the row and returns the new id, which is then
                        // pointed at the destination operation.
                        int _Id = DataBaseLib.DB.Tools.DuplicateRecord("BANKOPERATIONITEM", Convert.ToInt32(_Query.GetField("Id")));
                        DataBaseLib.DB.Direct.SetField("BANKOPERATIONITEM", "Id_Operation", _Id, ADesOperationId);
                        DataBaseLib.DB.Direct.SetField("BANKOPERATIONITEM", "IdKey", _Id, Guid.NewGuid().ToString());
                        _Query.Next();
                    } while (!_Query.Eof);
                }
                _Query.Close();
                _Query.Dispose();
                return _Res;
            }
            //-----------------------------------------------------------------------
            public static int getRowsCount(string expression = "")
            {
                // Counts live links whose operation is live and belongs to the current file; a
                // non-empty expression is ANDed to those conditions.
                string _Exp = "[BANKOPERATIONITEM].[Deleted]=0 AND [BANKOPERATION].[Deleted]=0 AND [BANKOPERATION].[Id_File]=" + AppLib.AppData.Id_File.ToString();
                return DataBaseLib.DB.Command.getRowsCount("[BANKOPERATIONITEM] LEFT JOIN [BANKOPERATION] ON " +
                    " [BANKOPERATIONITEM].[Id_Operation] = [BANKOPERATION].[Id]", _Exp + (expression != "" ? " AND " + expression : ""));
            }
        }
        //-----------------------------------------------------------------------
    }
}
