/*
 * Static helpers around the BANKACCOUNT table and the BANKOPERATION rows linked to it through
 * Id_Bank, mostly built as SQL text and run through DB.Command or DB.Direct. Many queries are
 * scoped to AppData.Id_File, the current file, and the Balance sums treat a bank id of -1 as every
 * account of that file. GetFormatString builds the "title - name" label shared by
 * GetBDFormatString and the combo list. The class tag comes from passing the literal returned by
 * ToString to Tag.Get. Balance.GetTotal assembles its WHERE clause from its arguments, and its
 * overloads only fill defaults.
 */
using System;
using System.Windows.Forms;
using CommonLib;
using MiscCtrl;
using DataBaseLib;
using Financial;
using System.Collections.Generic;
using System.Data;
using static DataBaseLib.DB;
using AppLib;

namespace ObneTec
{
    /// <summary>
    /// Utilitaire sur les comptes derrière un dossier
    /// </summary>
    public class BankAccount
    {
        /// <summary>
        /// Starts at -1, the same value List.GetId returns when no account is selected.
        /// </summary>
        public static int Id_Bank = -1;

        /// <summary>
        /// Nomenclature de la classe
        /// </summary>
        public static new string ToString()
        {
            // This literal has to equal the "BankAccount" case in Tag.Get, since Tag() passes it
            // there. It also prefixes the image file name removed in DeleteAddCancel.
            return "BankAccount";
        }

        public static int Tag()
        {
            // Resolves to 2 through Tag.Get; DeleteAddCancel uses it to find this account's
            // document images and files.
            return ObneTec.Tag.Get(ToString());
        }

        public static void DeleteByTag(int _Id)
        {
            // The account row is tag-deleted only when no bank order and no schedule is counted
            // against this id; otherwise nothing changes and the user only sees the warning.
            if (BankOrder.Aggregate.Count.Get(_Id) == 0 && BankSchedule.Aggregate.Count.Get(_Id) == 0)
            {
                DB.Command.DeleteTag("BANKACCOUNT", _Id);
            }
            else
            {
                MessageBox.Show("Suppression Impossible." + "\r\n" + "\r\n" + "Ce compte banque est lié à des ordres automatiques (virements et/ou prélèvements) et/ou à des échéances." + "\r\n" + "\r\n" + "Vous devez supprimer ces ordres automatiques et/ou échéances avant de supprimer ce compte banque.", "ATTENTION !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public static void DeleteAddCancel(int _Id)
        {
            // Unlike DeleteByTag, no check for linked orders or schedules is made here. The steps
            // remove the account row, its BANKOPERATIONFILTER rows, the image named after the
            // class and id (id 7 gives "BankAccount7.jpg" in the data images folder), and the
            // document images and files stored under the account tag.
            DB.Command.DeleteRecord("BANKACCOUNT", _Id);
            DB.Command.Delete("BANKOPERATIONFILTER", "Id_Bank=" + _Id.ToString());
            Files.DeleteExistingFile(Location.DataImagesPath() + BankAccount.ToString() + _Id.ToString() + ".jpg");
            MiscCtrl.Ged_Images_.Delete(_Id, BankAccount.Tag());
            MiscCtrl.Ged_Files.Delete(_Id, BankAccount.Tag());
        }

        /// <summary>
        /// Donner la chaine formatée [BankTitle - BankName] d'un compte banque à partir de son titre et de son nom
        /// </summary>
        public static string GetFormatString(string ABankTitle, string ABankName)
        {
            string sResult;

            sResult = ABankTitle;
            // The separator is added only when both parts are non-empty: ("Courant", "Banque A")
            // gives "Courant - Banque A", ("", "Banque A") gives "Banque A" and ("Courant", "")
            // gives "Courant".
            if(sResult != string.Empty && ABankName != string.Empty)
            {
                sResult += " - ";
            }
            sResult += ABankName;

            return sResult;
        }

        /// <summary>
        /// Donner la chaine formatée [BankTitle - BankName] d'un compte banque à partir de son ID
        /// </summary>
        public static string GetBDFormatString(int AId)
        {

            // Stays empty when no row has this id. Only BankTitle and BankName are used from the
            // selected columns, and the Deleted flag is not filtered, so a deleted account still
            // yields its label.
            string sResult = "";
            QueryDataSet QDBankAccount = new QueryDataSet();

            QDBankAccount.Sql.Lines.Add("SELECT [BANKACCOUNT].[Id], [BANKACCOUNT].[Id_File], [BANKACCOUNT].[BankName], [BANKACCOUNT].[BankTitle]");
            QDBankAccount.Sql.Lines.Add("FROM [BANKACCOUNT]");
            QDBankAccount.Sql.Lines.Add("WHERE [BANKACCOUNT].[Id]=" + AId.ToString());
            QDBankAccount.Open();

            if (QDBankAccount.IsEmpty() == false)
            {
                sResult = BankAccount.GetFormatString(QDBankAccount.GetField("BankTitle").ToString(), QDBankAccount.GetField("BankName").ToString());
            }

            QDBankAccount.Close();
            QDBankAccount.Dispose();

            return sResult;

        }

        /// <summary>
        /// Trouver la dernière position dans la liste des comptes banque
        /// </summary>
        public static int GetLastPosInList()
        {
            int nResult = 0;
            // MAX ignores deleted accounts and accounts of other files. With none left it yields
            // DBNull and the method returns 0, the same result as when the highest stored Pos is
            // 0.
            object oResult = DB.Command.ExeScalar("MAX([BANKACCOUNT].[Pos])", "[BANKACCOUNT]", "[BANKACCOUNT].[Deleted]=0 AND [BANKACCOUNT].[Id_File]=" + AppData.Id_File.ToString(), "");

            if(oResult != DBNull.Value)
            {
                nResult = Convert.ToInt32(oResult);
            }

            return nResult;
        }

        /// <summary>
        /// Calcul de la chaine IBAN à partir d'un ID de compte
        /// </summary>
        /// <param name="AId">ID de compte</param>
        public static string GetIBANString(int AId)
        {
            // Reads five fields of the same row with one call each and hands their string forms to
            // Bank.GetIBANString, which builds the IBAN.
            return Bank.GetIBANString(DB.Direct.GetField("BANKACCOUNT", "BankIBANCountryCode", AId).ToString(),
                                      DB.Direct.GetField("BANKACCOUNT", "BankCode", AId).ToString(),
                                      DB.Direct.GetField("BANKACCOUNT", "BankDesk", AId).ToString(),
                                      DB.Direct.GetField("BANKACCOUNT", "BankAccountNo", AId).ToString(),
                                      DB.Direct.GetField("BANKACCOUNT", "BankRIB", AId).ToString());
        }

        public static int Count()
        {
            // Counts for the file currently open in AppData.Id_File.
            return Count(AppData.Id_File);
        }

        public static int Count(int _FileId)
        {
            int nResult = 0;

            // Deleted accounts are not counted; a null or DBNull scalar gives 0.
            object oResult = DB.Command.ExeScalar("COUNT([BANKACCOUNT].[Id])", "[BANKACCOUNT]", "[BANKACCOUNT].[Deleted]=0 AND [BANKACCOUNT].[Id_File]=" + _FileId.ToString(), "");
            if (oResult != DBNull.Value && oResult != null)
            {
                nResult = Convert.ToInt32(oResult);
            }

            return nResult;
        }

        public static string GetTitle(int AId)
        {
            string sResult = "";
            // A missing or null title gives an empty string instead of an exception, so
            // Data.IsDemoDataBase can compare titles of ids that may not exist.
            Object oResult = DB.Direct.GetField("BANKACCOUNT", "BankTitle", AId);
            if (oResult != DBNull.Value && oResult != null)
                sResult = oResult.ToString();

            return sResult;
        }

        /// <summary>
        /// Récup du prochain numéro de chèque pour un compte donné
        /// </summary>
        public static string GetNextCheckNumber(int AId)
        {
            string sResult = "";
            Object oResult = DB.Direct.GetField("BANKACCOUNT", "NextCheckNumber", AId);
            // Only a value whose trimmed text is numeric is accepted, and it is zero-padded to
            // seven digits: a stored 42 gives "0000042". A missing, null or non-numeric value
            // gives "".
            if (oResult != DBNull.Value && oResult != null && Strings.IsNumeric(oResult.ToString().Trim()))
            {
                sResult = Convert.ToInt32(oResult).ToString("0000000");
            }

            return sResult;
        }

        public static string IncCheckNumber(int AId)
        {
            string sResult = "";

            string sNextNumber = GetNextCheckNumber(AId);

            // An empty result from GetNextCheckNumber fails this test, so nothing is written when
            // no numeric number is stored.
            if(Strings.IsNumeric(sNextNumber))
            {
                int nCheckNbr =  Convert.ToInt32(sNextNumber);
                // 9999999 is the largest seven-digit value. At that value the number is written
                // back unchanged, so the padded format never grows to eight digits; below it,
                // "0000042" is stored back as "0000043".
                if(nCheckNbr < 9999999)
                {
                   nCheckNbr += 1;
                }

                DB.Direct.SetField("BANKACCOUNT", "NextCheckNumber", AId, nCheckNbr.ToString("0000000"));
            }


            return sResult;
        }

        /// <summary>
        /// On rajoute un opération de type "Solde" sur le compte
        /// </summary>
        public static bool AddBalanceOperation(int _Id)
        {
            bool bResult = false;

            // The initial balance operation is created only when the account has none yet, so a
            // second call returns false without adding anything. True is returned only when
            // BankOperation.Add gives an id above -1.
            if (DB.Command.GetId("BANKOPERATION", "Balance=1 AND Id_Bank = " + _Id.ToString()) == -1)
            {
                if (BankOperation.Add(_Id, -1, -1, -1, true, DateTime.Now, "SOLDE INITIAL", "SOLDE INITIAL", "", 0, true, DateTime.Now, "") > -1)
                {
                    bResult = true;
                }
            }

            return bResult;
        }

        /// <summary>
        /// Propriétés des comptes
        /// </summary>
        public class Properties
        {
            /// <summary>
            /// Année du compte
            /// </summary>
            public class Year
            {
                public static int Get(int _Id)
                {
                    // Defaults to the current year. The null and DBNull tests come first so
                    // Convert.ToInt32 is never reached for them, and a stored value of 1900 or
                    // below, such as 0, also gives the current year.
                    int nResult = DateTime.Now.Year;
                    object oResult = DB.Direct.GetField("BANKACCOUNT", "Year", _Id);
                    if (oResult != null && oResult != DBNull.Value && Convert.ToInt32(oResult) > 1900)
                    {
                        nResult = Convert.ToInt32(oResult);
                    }

                    return nResult;
                }

                public static void Set(int _Id, int _Value)
                {
                    // No range check is made on write, so a value of 1900 or less stored here
                    // reads back from Get as the current year.
                    DB.Direct.SetField("BANKACCOUNT", "Year", _Id, _Value);
                }

            }
        }

        /// <summary>
        /// Utilitaire ComboBox
        /// </summary>
        public class List
        {
            /// <summary>
            /// Structure que contient les données du combo
            /// </summary>
            public struct Struc
            {
                /// <summary>
                /// -1 marks the blank first entry added by GetList.
                /// </summary>
                public int Id;
                public string Text;

                public Struc(int AId, string AText)
                {
                    Id = AId;
                    Text = AText;
                }

                /// <summary>
                /// A ComboBox with no DisplayMember shows each item's ToString, so the label built
                /// by GetFormatString is what the user sees.
                /// </summary>
                public override string ToString()
                {
                    return Text;
                }
            }

            /// <summary>
            /// Donner l'Id sélectionné dans la liste
            /// </summary>
            public static int GetId(ComboBox AComboBox)
            {
                int nResult = -1;

                if (AComboBox.SelectedItem != null)
                {
                    // The cast assumes the items came from GetList. Selecting the blank first
                    // entry also yields -1, the same as no selection.
                    nResult = ((BankAccount.List.Struc)AComboBox.SelectedItem).Id;
                }

                return nResult;
            }

            public static void GetList(ComboBox AComboBox)
            {
                // An empty exclusion list makes the overload below skip its filter entirely.
                int[] ExcludeIdList = new int[] { };
                GetList(AComboBox, ExcludeIdList);
            }

            /// <summary>
            /// Récup de la liste des comptes banques
            /// </summary>
            public static void GetList(ComboBox AComboBox, int[] AExcludeIdList)
            {
                // The list always starts with a blank (-1, "") entry, then the non-deleted
                // accounts of the current file in Pos order, minus any id found in AExcludeIdList.
                // The new list replaces the combo's DataSource, so the previous items are not
                // kept.
                List<Struc> Items = new List<Struc>();
                QueryDataSet QDList = new QueryDataSet();

                QDList.Sql.Lines.Add("SELECT [BANKACCOUNT].[Id], [BANKACCOUNT].[Id_File], [BANKACCOUNT].[BankName], [BANKACCOUNT].[BankTitle]");
                QDList.Sql.Lines.Add("FROM [BANKACCOUNT]");
                QDList.Sql.Lines.Add("WHERE [BANKACCOUNT].[Deleted]=0 AND [BANKACCOUNT].[Id_File]=" + AppData.Id_File.ToString());
                QDList.Sql.Lines.Add("ORDER BY [BANKACCOUNT].[Pos]");
                QDList.Open();

                Items.Add(new Struc(-1, ""));
                if (QDList.IsEmpty() == false)
                {
                    // The do-while runs only after IsEmpty has been checked, because its body
                    // reads the current row before testing Eof.
                    do
                    {
                        bool ABankIsOK = true;
                        if (AExcludeIdList.Length != 0)
                        {
                            // A linear scan for each row. With AExcludeIdList {3, 5}, the row with
                            // id 3 stops at the first match and is left out, while id 4 passes
                            // both comparisons and is added.
                            foreach (int AExcludeId in AExcludeIdList)
                            {
                                if (Convert.ToInt32(QDList.GetField("Id")) == AExcludeId)
                                {
                                    ABankIsOK = false;
                                    break;
                                }
                            }
                        }

                        if (ABankIsOK == true)
                        {
                            Items.Add(new Struc(Convert.ToInt32(QDList.GetField("Id")), BankAccount.GetFormatString(QDList.GetField("BankTitle").ToString(), QDList.GetField("BankName").ToString())));
                        }

                        QDList.Next();
                    } while (QDList.Eof == false);

                }

                AComboBox.DataSource = Items;

                QDList.Close();
                QDList.Dispose();
            }

        }

        /// <summary>
        /// Sums of BANKOPERATION.OperationAmount, where debits are negative and credits positive,
        /// matching the sign filters in GetTotal.
        /// </summary>
        public class Balance
        {
            public static decimal Amount(int _BankId, DateTime _Date)
            {
                return Amount(_BankId, _Date, false);
            }

            /// <summary>
            /// A bank id of -1 sums every operation of the current file instead of one account. The
            /// balance operation always counts whatever its date, while other operations count only
            /// up to _Date inclusive; for example, an initial balance dated after _Date is still
            /// included.
            /// </summary>
            public static decimal Amount(int _BankId, DateTime _Date, bool _CheckedOnly)
            {
                decimal dResult = 0;

                string SQLWhere = "[BANKOPERATION].[Deleted]=0 AND [BANKACCOUNT].[Deleted]=0";
                if (_BankId == -1)
                {
                    SQLWhere += " AND [BANKOPERATION].[Id_File]=" + AppData.Id_File.ToString();
                }
                else
                {
                    SQLWhere += " AND [BANKOPERATION].[Id_Bank]=" + _BankId.ToString();
                }
                if (_CheckedOnly == true)
                {
                    SQLWhere += " AND [BANKOPERATION].[Checked]=1";
                }
                SQLWhere += " AND ([BANKOPERATION].[Balance]=1 OR " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[BANKOPERATION].[OperationDate]", "<=", _Date) + ")";

                // With the LEFT JOIN, the [BANKACCOUNT].[Deleted]=0 test drops operations of
                // deleted accounts and of missing account rows, since a NULL Deleted fails the
                // comparison. SUM over no rows gives NULL, returned as 0.
                object oResult = DB.Command.ExeScalar("SUM([BANKOPERATION].[OperationAmount])", "[BANKOPERATION] LEFT JOIN [BANKACCOUNT] ON  [BANKACCOUNT].[Id] = [BANKOPERATION].[Id_Bank]", SQLWhere, "");
                if (oResult != DBNull.Value && oResult != null)
                    dResult = Convert.ToDecimal(oResult);

                return dResult;
            }

            public static decimal FromId(int aBankId, int aOperationId)
            {
                decimal dResult = 0;

                // Running balance of one account up to a given operation: every operation of
                // aBankId whose Add_Date is not later than that operation's own, the operation
                // itself and ties included. The order used is insertion time, not OperationDate.
                object oResult = DB.Command.ExeScalar("SUM([BANKOPERATION].[OperationAmount])", "[BANKOPERATION]", "[BANKOPERATION].[Id_Bank]=" + aBankId.ToString() + " AND [BANKOPERATION].[Add_Date]<=(SELECT [BB].[Add_Date] FROM [BANKOPERATION] BB WHERE [BB].[Id]=" + aOperationId.ToString() + ")", "");
                if (oResult != DBNull.Value && oResult != null)
                {
                    dResult = Convert.ToDecimal(oResult);
                }

                return dResult;
            }

            public static decimal FromAddDate(int aBankId, DateTime aAddDate)
            {
                decimal dResult = 0;

                // S is the date as yyyyMMdd and T the time as HHmmss.fff without a padded hour:
                // 9:05:03.007 gives "90503.007". Both are compared as numbers, so the missing
                // leading zero does not change the order.
                string S = aAddDate.Year.ToString("0000") + aAddDate.Month.ToString("00") + aAddDate.Day.ToString("00");
                string T = aAddDate.Hour.ToString() + aAddDate.Minute.ToString("00") + aAddDate.Second.ToString("00") + "." + aAddDate.Millisecond.ToString("000");


                // strftime with '%Y%m%d' and '%H%M%f' produces the same two shapes, and +0 turns
                // them into numbers. A row counts when its day is earlier than S, or when it falls
                // on the same day with a time up to T inclusive.
                object oResult = DB.Command.ExeScalar("SUM([BANKOPERATION].[OperationAmount])", "[BANKOPERATION]", "[BANKOPERATION].[Id_Bank]=" + aBankId.ToString() + " AND ((strftime('%Y%m%d', [BANKOPERATION].[Add_Date])+0 < " + S + ") OR (strftime('%Y%m%d', [BANKOPERATION].[Add_Date])+0 = " + S + " AND strftime('%H%M%f', [BANKOPERATION].[Add_Date])+0 <= " + T + "))", "");
                if (oResult != DBNull.Value && oResult != null)
                {
                    dResult = Convert.ToDecimal(oResult);
                }

                return dResult;
            }

            public static decimal GetTotal(int _BankId, string _Expression)
            {
                // The overloads only fill defaults for the full GetTotal. A value of -1 for day,
                // month and year, or DateTime.MinValue for the date, means no filter, and
                // BankBalance.None or All adds no Checked condition.
                return GetTotal(_BankId, Types.BankBalance.None, Types.BankOperationAmount.None, -1, -1, -1, DateTime.MinValue, false, false, _Expression);
            }

            /// <summary>
            /// Donner le total des operations du compte corespondant à l'Id
            /// </summary>
            /// <param name="_Expression">Expression SQL supplémentaire</param>
            public static decimal GetTotal(int _BankId, Types.BankBalance _BalanceType, string _Expression)
            {
                return GetTotal(_BankId, _BalanceType, Types.BankOperationAmount.None, -1, -1, -1, DateTime.MinValue, false, false, _Expression);
            }

            public static decimal GetTotal(int ABankId, Types.BankBalance ABalanceType)
            {
                return GetTotal(ABankId, ABalanceType, Types.BankOperationAmount.None, -1, -1, -1, DateTime.MinValue, false, false, "");
            }

            public static decimal GetTotal(int ABankId, Types.BankBalance ABalanceType, DateTime ADate, bool aForceIncludeBalance)
            {
                return GetTotal(ABankId, ABalanceType, Types.BankOperationAmount.None, -1, -1, -1, ADate, false, aForceIncludeBalance, "");
            }

            public static decimal GetTotal(int ABankId, Types.BankOperationAmount AOperationAmountType, int AYear)
            {
                return GetTotal(ABankId, Types.BankBalance.All, AOperationAmountType, -1, -1, AYear, DateTime.MinValue, false, false, "");
            }

            public static decimal GetTotal(int ABankId, Types.BankOperationAmount AOperationAmountType, int AYear, bool aExcludeBalance)
            {
                return GetTotal(ABankId, Types.BankBalance.All, AOperationAmountType, -1, -1, AYear, DateTime.MinValue, aExcludeBalance, false, "");
            }

            public static decimal GetTotal(int ABankId, Types.BankOperationAmount AOperationAmountType, int AMonth, int AYear)
            {
                return GetTotal(ABankId, Types.BankBalance.All, AOperationAmountType, -1, AMonth, AYear, DateTime.MinValue, false, false, "");
            }

            public static decimal GetTotal(int ABankId, Types.BankOperationAmount AOperationAmountType, int AMonth, int AYear, bool aExcludeBalance)
            {
                return GetTotal(ABankId, Types.BankBalance.All, AOperationAmountType, -1, AMonth, AYear, DateTime.MinValue, aExcludeBalance, false, "");
            }

            public static decimal GetTotal(int ABankId, Types.BankOperationAmount AOperationAmountType, int ADay, int AMonth, int AYear)
            {
                return GetTotal(ABankId, Types.BankBalance.All, AOperationAmountType, ADay, AMonth, AYear, DateTime.MinValue, false, false, "");
            }

            public static decimal GetTotal(int ABankId, Types.BankOperationAmount AOperationAmountType, int ADay, int AMonth, int AYear, bool aExcludeBalance)
            {
                return GetTotal(ABankId, Types.BankBalance.All, AOperationAmountType, ADay, AMonth, AYear, DateTime.MinValue, aExcludeBalance, false, "");
            }

            /// <summary>
            /// Donner le total des operations du compte corespondant à l'Id
            /// </summary>
            /// <param name="_Expression">Expression SQL supplémentaire</param>
            public static decimal GetTotal(int ABankId, Types.BankBalance ABalanceType, Types.BankOperationAmount AOperationAmountType, int ADay, int AMonth, int AYear, DateTime ADate, bool aExcludeBalance, bool aForceIncludeBalance, string _Expression)
            {
                // The WHERE clause is built in a fixed order: scope (the current file when ABankId
                // is -1, otherwise one account), checked state, amount sign, date parts, date
                // cutoff and balance exclusion. The optional balance OR and the extra expression
                // come last, and moving the OR earlier would change which conditions it wraps.
                decimal dResult = 0;
                string sSelect = "SUM([BANKOPERATION].[OperationAmount])";
                string sFrom = "[BANKOPERATION] LEFT JOIN [BANKACCOUNT] ON  [BANKACCOUNT].[Id] = [BANKOPERATION].[Id_Bank]";
                string sWhere = "[BANKOPERATION].[Deleted]=0 AND [BANKACCOUNT].[Deleted]=0";

                if (ABankId == -1)
                {
                    sWhere += " AND [BANKOPERATION].[Id_File]=" + AppData.Id_File.ToString();
                }
                else
                {
                    sWhere += " AND [BANKOPERATION].[Id_Bank]=" + ABankId.ToString();
                }

                // Only Checked and NoCheked add a condition; any other value leaves checked and
                // unchecked operations both in the sum.
                switch (ABalanceType)
                {
                    case Types.BankBalance.Checked:
                        sWhere += " AND [BANKOPERATION].[Checked]=1";
                        break;
                    case Types.BankBalance.NoCheked:
                        sWhere += " AND [BANKOPERATION].[Checked]=0";
                        break;
                }

                switch (AOperationAmountType)
                {
                    // Zero amounts match neither Debit nor Credit, so they only appear in a None
                    // total.
                    case Types.BankOperationAmount.Debit:
                        sWhere += " AND [BANKOPERATION].[OperationAmount]<0";
                        break;
                    case Types.BankOperationAmount.Credit:
                        sWhere += " AND [BANKOPERATION].[OperationAmount]>0";
                        break;
                    case Types.BankOperationAmount.None:
                        break;
                }

                // Year and day are skipped only at exactly -1, whereas the month is skipped for
                // any value of 0 or below. Each part is compared as zero-padded text, so month 3
                // becomes '03'.
                if (AYear != -1)
                {
                    sWhere += " AND strftime('%Y', [BANKOPERATION].[OperationDate])='" + AYear.ToString("0000") + "'";
                }
                if (AMonth > 0)
                {
                    sWhere += " AND strftime('%m', [BANKOPERATION].[OperationDate])='" + AMonth.ToString("00") + "'";
                }
                if (ADay != -1)
                {
                    sWhere += " AND strftime('%d', [BANKOPERATION].[OperationDate])='" + ADay.ToString("00") + "'";
                }
                if (ADate != DateTime.MinValue)
                {
                    sWhere += " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[BANKOPERATION].[OperationDate]", "<=", ADate);
                }
                if (aExcludeBalance)
                {
                    sWhere += " AND [BANKOPERATION].[Balance]=0";
                }
                // Wraps everything built so far in parentheses and ORs in the balance operations
                // of the same scope, which carry none of the other conditions. For example, a
                // cutoff date before the initial balance still leaves that balance in the total.
                if (aForceIncludeBalance)
                {
                    sWhere = "(" + sWhere + ") OR (";
                    if (ABankId == -1)
                    {
                        sWhere += "[BANKOPERATION].[Id_File]=" + AppData.Id_File.ToString();
                    }
                    else
                    {
                        sWhere += "[BANKOPERATION].[Id_Bank]=" + ABankId.ToString();
                    }
                    sWhere += " AND [BANKOPERATION].[Balance]=1)";
                }

                //Suppl
                if (_Expression != "")
                {
                    //on le met automatique le "AND" devant l'expression
                    if (_Expression.IndexOf(" AND") != 0 && _Expression.IndexOf("AND") != 0)
                    {
                        // An expression already starting with "AND" or " AND" is appended as is,
                        // while "Checked=1" becomes " AND Checked=1".
                        sWhere += " AND";
                    }
                    sWhere += " " + _Expression;
                }

                object O = DB.Command.ExeScalar(sSelect, sFrom, sWhere, "");
                // SUM over no rows yields NULL, so an empty selection returns 0.
                if (O != DBNull.Value && O != null)
                {
                    dResult = Convert.ToDecimal(O);
                }

                return dResult;
            }

            public static DateTime CheckExtimatedDate(DateTime ADate)
            {

                // A date in the future is returned unchanged. An earlier one moves to the last day
                // of the current month and takes the current time of day.
                DateTime aResult = ADate;

                if (aResult < DateTime.Now)
                {
                    DateTime ADate1 = DateTime.Now;
                    // Subtracting today's day number lands on the last day of the previous month,
                    // and adding the current month's length then reaches this month's last day. On
                    // the 10th of a 30-day month, the date goes back 10 days to the previous
                    // month's end and then forward 30 days to the 30th.
                    ADate1 = ADate1.AddDays(-(double)DateTime.Now.Day);
                    aResult = ADate1.AddDays((double)DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
                }

                return aResult;
            }

        }

        /// <summary>
        /// Gestion des fichiers XML
        /// </summary>
        public class Xml
        {

            public class YearEvolution
            {
                public static string GetSchema(string _TableName)
                {
                    string sResult = "";

                    // An xs:element fragment, not a whole schema: it uses the xs prefix without
                    // declaring it, so it has to be placed inside a document that binds xs. Each
                    // row has an optional string Title and twelve optional decimal columns M1 to
                    // M12. _TableName is inserted into the name attribute as given.
                    sResult += "<xs:element name='" + _TableName + "'>\r\n" +
                                "<xs:complexType>\r\n" +
                                "<xs:sequence>\r\n" +
                                "<xs:element name='Title' type='xs:string' minOccurs='0' />\r\n" +
                                "<xs:element name='M1' type='xs:decimal' minOccurs='0' />\r\n" +
                                "<xs:element name='M2' type='xs:decimal' minOccurs='0' />\r\n" +
                                "<xs:element name='M3' type='xs:decimal' minOccurs='0' />\r\n" +
                                "<xs:element name='M4' type='xs:decimal' minOccurs='0' />\r\n" +
                                "<xs:element name='M5' type='xs:decimal' minOccurs='0' />\r\n" +
                                "<xs:element name='M6' type='xs:decimal' minOccurs='0' />\r\n" +
                                "<xs:element name='M7' type='xs:decimal' minOccurs='0' />\r\n" +
                                "<xs:element name='M8' type='xs:decimal' minOccurs='0' />\r\n" +
                                "<xs:element name='M9' type='xs:decimal' minOccurs='0' />\r\n" +
                                "<xs:element name='M10' type='xs:decimal' minOccurs='0' />\r\n" +
                                "<xs:element name='M11' type='xs:decimal' minOccurs='0' />\r\n" +
                                "<xs:element name='M12' type='xs:decimal' minOccurs='0' />\r\n" +
                                "</xs:sequence>\r\n" +
                                "</xs:complexType>\r\n" +
                                "</xs:element>\r\n";


                    return sResult;
                }
            }
        }
    }
}
