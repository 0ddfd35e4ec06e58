/*
 * Loads one year of bank amounts and budgets per item from SQLite and writes them out as an XML
 * document with an inline DataSet schema. Xml.ToString calls Rows.GetBankItems once for expense
 * items and once for receipt items, filters each list into parent groups, and writes every kept
 * row through Row.Get using the column layout that Schema.ToString declares. Each Rows.Object row
 * keeps its month values at indexes 1 to 12, and index 0 stays unused. GetBankItems adds each
 * child's real amounts into the parent read just before it, so the Collection totals read only
 * level-0 rows.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data.OleDb;

namespace ObneTec {
  public class DashBoard {

    public class Rows {

      //********************************************
      public static Collection GetBankItems(int _Year, BankItem.Type.Item _ItemType) {
        // Runs one grouped query for the item type in the current file and turns each result row
        // into a Rows.Object, in query order. A level-0 row becomes the current parent. Each later
        // level-1 row counts as that parent's child, takes its id as ItemParentId, and has its
        // monthly real amounts added to the parent's. The result therefore depends on every parent
        // being read before its children. Elapsed time is measured from here and logged at the
        // end.
        DateTime _StartUp = DateTime.Now;
        TimeSpan _Timer = DateTime.Now - _StartUp;
        Collection _Items = new Collection();
        decimal _Amount = decimal.Zero;
        decimal[] _Items_Total_RM=new decimal[13];
        decimal[] _Items_Total_BM=new decimal[13];
        decimal[] _Items_RM = new decimal[13];
        decimal[] _Items_BM = new decimal[13];
        int _ParentItemRowIndx = -1;
        int _ParentItemId = -1;
        for (int _Month = 0; _Month < 13; _Month++) {
          _Items_Total_RM[_Month] = decimal.Zero;
          _Items_Total_BM[_Month] = decimal.Zero;
          _Items_RM[_Month] = decimal.Zero;
          _Items_BM[_Month] = decimal.Zero;
        }
        // The command borrows the shared DataBaseLib connection, which must already be open. Only
        // the command and the reader are released below, and the connection stays open.
        SQLiteCommand _Sql = new SQLiteCommand();
        _Sql.Connection = DataBaseLib.DB.Connection.DBConnection;
        _Sql.CommandText = "SELECT [BANKITEM].[Id], [BANKITEM].[Pos], [BANKITEM].[ItemType], [BANKITEM].[Level], [BANKITEM].[Title], [BANKITEM].[Budget], [BANKITEM].[Comment], ";
        // The reader below fetches these columns by the names RM1 to RM12 and BM1 to BM12, so each
        // month's expression must carry that alias.
        for (int _Month = 1; _Month <= 12; _Month++)
          _Sql.CommandText += Sql.Expression.DashBoard.BankOperation.Amount.Month.ToString(_Year,_Month) + ", ";
        for (int _Month = 1; _Month <= 12; _Month++)
          _Sql.CommandText += Sql.Expression.DashBoard.Item.Budget.Amount.Month.ToString(_Year, _Month) + ", ";
        // The join filters sit in the ON clauses rather than in WHERE. An item with no live
        // operation in the year therefore still yields one row, with null amounts, instead of
        // being dropped. For the year 2023 the operation date is compared as strftime('%Y') =
        // '2023'. GROUP BY Id collapses the joined operation rows to one row per item.
        _Sql.CommandText += Sql.Expression.Item.Desc.BankItemFullTitle.ToString() + ", " + Sql.Expression.Item.Desc.ItemParentDeleted.ToString() + ", " + Sql.Expression.BankOperation.Desc.BankDeleted.ToString() +
                            " FROM [BANKITEM] LEFT JOIN [BANKOPERATIONITEM] ON ([BANKOPERATIONITEM].[Id_Item] = [BANKITEM].[Id] AND ([BANKOPERATIONITEM].[Deleted] is null OR [BANKOPERATIONITEM].[Deleted]=0))" +
                            " LEFT JOIN [BANKOPERATION] ON ([BANKOPERATION].[Id] = [BANKOPERATIONITEM].[Id_Operation] AND strftime('%Y', [BANKOPERATION].[OperationDate])='" + _Year.ToString() + "' AND ([BANKOPERATION].[Deleted] is null OR [BANKOPERATION].[Deleted]=0))" +
                            " WHERE [BankDeleted]=0 AND [ItemParentDeleted]=0" + " AND [BANKITEM].[Deleted]=0 AND [BANKITEM].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND [BANKITEM].[ItemType]=" + Convert.ToInt32(_ItemType).ToString() +
                            " GROUP BY [BANKITEM].[Id] ORDER BY UPPER([BankItemFullTitle])";
        SQLiteDataReader _Rs = _Sql.ExecuteReader();
        // With no matching items, nothing is added and an empty collection is returned.
        if (_Rs.HasRows) {
          while (_Rs.Read()) {
            // Rows with a null Id are skipped entirely and do not change the current parent.
            if (_Rs["Id"] != DBNull.Value) {
              int _ItemId = Convert.ToInt32(_Rs["Id"]);
              int _ItemLevel = Convert.ToInt32((_Rs["Level"]));
              // Add returns the new row's index. The Name is the item type text plus "Item", plus
              // "Sub" for a level-1 row. The parent id passed is that of the last level-0 row
              // read, or -1 before any such row.
              int _ItemRowIndx = _Items.Add(_ItemType.ToString() + "Item" + (_ItemLevel == 1 ? "Sub" : ""), true, _ItemLevel, _ItemId, _ParentItemId, Convert.ToInt32(_ItemType), _Rs["Title"].ToString());
              // This is set after Add, so the stored index always points at an existing row. The
              // month loop below relies on it already pointing at this row when the row is level
              // 0.
              if (_ItemLevel == 0) {
                _ParentItemRowIndx = _ItemRowIndx;
                _ParentItemId = _ItemId;
                // Debug trace only, with no effect on the result.
                AppLib.Misc.MyDebug("ParentItemRowIndx=" + _ParentItemRowIndx.ToString() + " | result.Count=" + _Items.Count.ToString());
              }
              //childcount:
              if (_ParentItemRowIndx >= 0 && _ParentItemRowIndx < _Items.Count && _ItemLevel == 1) {
                AppLib.Misc.MyDebug("ParentItemRowIndx=" + _ParentItemRowIndx.ToString() + " | result.Count=" + _Items.Count.ToString());
                // ChildCount starts at 0 from Add. The bounds check skips level-1 rows read before
                // any level-0 row, while the index is still -1.
                _Items[_ParentItemRowIndx].ChildCount++;
              }         
              // Months run from 1 to 12, so RM[0] and BM[0] keep their zero from array creation.
              for (int _Month = 1; _Month <= 12; _Month++) {
                _Amount = decimal.Zero;
                // A null column, for example a month with no operations, counts as zero.
                if (_Rs["RM" + _Month.ToString()] != DBNull.Value) {
                  _Amount = Convert.ToDecimal(_Rs["RM" + _Month.ToString()]);
                }
                  // A level-1 row stores its own amount with =, while the parent uses +=, so a
                  // child row never accumulates.
                  if (_ItemLevel == 1) {
                    //add value in current item
                    _Items[_ItemRowIndx].RM[_Month] = _Amount;
                  }
                  // For a level-0 row the parent index is the row itself, set just above, so its
                  // own amount is added once to its zeroed array. For a level-1 row the amount
                  // also goes to the parent. Example for March: the parent query gives 100 and two
                  // children give 20 and 30, so the parent's RM[3] ends at 150 and the children
                  // keep 20 and 30.
                  if (_ParentItemRowIndx >= 0 && _ParentItemRowIndx < _Items.Count) {
                    //add value in parent item (acumu)
                    _Items[_ParentItemRowIndx].RM[_Month] += _Amount;
                  }
                // Budgets are stored only on their own row and are not rolled into the parent. A
                // null value leaves 0.
                if (_Rs["BM" + _Month.ToString()] != DBNull.Value) {
                  _Items[_ItemRowIndx].BM[_Month] = Convert.ToDecimal(_Rs["BM" + _Month.ToString()]);
                }
              }//MOIS
            }
          }//While loop
        }
        _Rs.Close();
        _Sql.Dispose();

        // Logs the elapsed time as HH:MM:SS:mmm, so 1.25 seconds prints as 00:00:01:250.
        _Timer = DateTime.Now - _StartUp;
        AppLib.Misc.MyDebug(_Timer.Hours.ToString("00") + ":" + _Timer.Minutes.ToString("00") + ":" + _Timer.Seconds.ToString("00") + ":" + _Timer.Milliseconds.ToString("000"));
        return _Items;
      }

      //*******************************************************
      public class Object {
        /// <summary>
        /// Y, T and M hold header labels for the year, the quarters at indexes 1 to 4 and the
        /// months at indexes 1 to 12. Index 0 of T and M is not written by Row.Get.
        /// </summary>
        public string Y {
          get { return _Y; }
          set { _Y = value; }
        }
        public string[] T {
          get { return _T; }
          set { _T = value; }
        }
        public string[] M {
          get { return _M; }
          set { _M = value; }
        }       

        /// <summary>
        /// Builds a new array on every read, so writing into the result never changes RM. Index 0
        /// is always 0. With RM[1..3] = 10, 20, 30, RQ[1] is 60.
        /// </summary>
        public decimal[] RQ {
          get { return new decimal[] {decimal.Zero,
                                      RM[1] + RM[2] + RM[3],
                                      RM[4] + RM[5] + RM[6],
                                      RM[7] + RM[8] + RM[9],
                                      RM[10] + RM[11] + RM[12]
                                    };
              }
          }
        /// <summary>
        /// Reads RQ four times, building four arrays, and equals the sum of RM[1] through RM[12].
        /// </summary>
        public decimal RY {
          get { return RQ[1]+RQ[2]+RQ[3]+RQ[4]; }
        }

        /// <summary>
        /// The budget counterpart of RQ, computed the same way from BM.
        /// </summary>
        public decimal[] BQ {
          get {
            return new decimal[] {decimal.Zero,
                                      BM[1] + BM[2] + BM[3],
                                      BM[4] + BM[5] + BM[6],
                                      BM[7] + BM[8] + BM[9],
                                      BM[10] + BM[11] + BM[12]
                                    }; } 
          }
        /// <summary>
        /// Sum of BM[1] through BM[12], reached through four BQ arrays.
        /// </summary>
        public decimal BY {
          get { return BQ[1] + BQ[2] + BQ[3] + BQ[4]; }
        }

        public string Name = "";
        public bool Expand = true;
        public int Level = -1;
        public int ItemId = -1;
        public int ItemParentId = -1;
        public int ItemType = -1;
        public string Title = "";
        /// <summary>
        /// -1 marks a row that was never counted. Collection.Add sets 0 instead, so GetBankItems
        /// can increment it.
        /// </summary>
        public int ChildCount = -1;
        private string _Y = "";
        private string[] _T = new string[5];
        private string[] _M = new string[13];

        /// <summary>
        /// Both arrays must have at least 13 entries, because the quarter and year getters read
        /// indexes 1 to 12.
        /// </summary>
        public decimal[] RM = new decimal[13];
        public decimal[] BM = new decimal[13];

        public Object() { }
      

        /// <summary>
        /// The array arguments are stored by reference, not copied. Writes made later through the
        /// caller's arrays show up in this row.
        /// </summary>
        public Object(string _Name, bool _Expand, int _Level, int _ItemId, int _ItemParentId, int _ItemType, string _Title,int _ChildCount, string _Y, string[] _T, string[] _M, decimal[] _RM, decimal[] _BM) {
          Name = _Name;
          Expand = _Expand;
          Level = _Level;
          ItemId = _ItemId;
          ItemParentId = _ItemParentId;
          ItemType = _ItemType;
          Title = _Title;
          ChildCount = _ChildCount;
          this.Y = _Y;
          this.T = _T;
          this.M = _M;
          RM = _RM;
          BM = _BM;
        }

        public string ToString() { return Name; }
      }

      /// <summary>
      /// Rows rolled up by GetBankItems. Every total below sums level-0 rows only, because their RM
      /// already includes their children: a parent at 150 with children at 20 and 30 counts 150,
      /// not 200.
      /// </summary>
      public class Collection : List<Object>{
        public int Add(string _Name, bool _Expand, int _Level, int _ItemId, int _ItemParentId, int _ItemType, string _Title) {
          // Only the row added to an empty collection gets the header labels (year, quarter and
          // month names). Later rows get empty strings of the same lengths, so Row.Get can still
          // index them. Each row gets fresh zeroed arrays and a ChildCount of 0.
          base.Add(new Object(
                              _Name,
                              _Expand,
                              _Level,
                              _ItemId,
                              _ItemParentId,
                              _ItemType,
                              _Title,
                              0,
                              Count == 0 ? "Année" : "",
                              Count == 0 ? new string[] { "", "Trimestre", "Trimestre", "Trimestre", "Trimestre" } : new string[] { "", "", "", "", "" },
                              Count == 0 ? new string[] { "", "Janvier", "Février", "Mars", "Avril", "Mai", "Juin", "Juillet", "Août", "Septembre", "Octobre", "Novembre", "Décembre" } : new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "" },
                              new decimal[13],
                              new decimal[13]
                              ));
          return (base.Count - 1);
        }

        //*******************************************************
        public int Insert(int _Index) {
          // Inserts a blank level -1 row at _Index, which List.Insert accepts only from 0 to
          // Count. The value returned is Count - 1 after the insert, the last index of the list.
          base.Insert(_Index, new Object("",
            true, -1, -1, -1, -1, "", -1,
            "",
            new string[] { "", "", "", "", "" },
            new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "" },
            new decimal[13],
            new decimal[13]
            ));
          return base.Count - 1;
        }

        //*******************************************************
        public decimal GetTotalRM(int _Month) {
            // _Month must be 0 to 12, or the array index throws. Month 0 yields 0 for rows filled
            // by GetBankItems.
            decimal item_total=decimal.Zero;
            foreach(Object row in this) {
              if (row.Level == 0) {
                item_total += row.RM[_Month];
              }
            }
            return item_total;
      }
        //*******************************************************
        public decimal GetTotalRQ(int _Quarter) {
          // Quarters 1 to 4 match a case. Any other value adds nothing and returns 0.
          decimal item_total = decimal.Zero;
          foreach (Object row in this) {
            if (row.Level == 0) {
              switch (_Quarter) {
                case 1:
                  item_total += row.RM[1] + row.RM[2] + row.RM[3];
                  break;
                case 2:
                  item_total += row.RM[4] + row.RM[5] + row.RM[6];
                  break;
                case 3:
                  item_total += row.RM[7] + row.RM[8] + row.RM[9];
                  break;
                case 4:
                  item_total += row.RM[10] + row.RM[11] + row.RM[12];
                  break;
              }
            }
          }
          return item_total;
        }
        //*******************************************************
        public decimal GetTotalRY() {
          // Sums all twelve real months of every level-0 row.
          decimal item_total = decimal.Zero;
          foreach (Object row in this) {
            if (row.Level == 0) {
              item_total += row.RM[1] + row.RM[2] + row.RM[3] + row.RM[4] + row.RM[5] + row.RM[6] + row.RM[7] + row.RM[8] + row.RM[9] + row.RM[10] + row.RM[11] + row.RM[12];
            }
          }
          return item_total;
        }

        //*******************************************************
        public decimal GetTotalBM(int _Month) {
          // BM is not rolled up, so this counts only the budget the query put on each level-0 row
          // itself.
          decimal item_total = decimal.Zero;
          foreach (Object row in this) {
            if (row.Level == 0) {
              item_total += row.BM[_Month];
            }
          }
          return item_total;
        }
        //*******************************************************
        public decimal GetTotalBQ(int _Quarter) {
          // Same quarter mapping as GetTotalRQ, applied to budgets; other quarter values return 0.
          decimal item_total = decimal.Zero;
          foreach (Object row in this) {
            if (row.Level == 0) {
              switch (_Quarter) {
                case 1:
                  item_total += row.BM[1] + row.BM[2] + row.BM[3];
                  break;
                case 2:
                  item_total += row.BM[4] + row.BM[5] + row.BM[6];
                  break;
                case 3:
                  item_total += row.BM[7] + row.BM[8] + row.BM[9];
                  break;
                case 4:
                  item_total += row.BM[10] + row.BM[11] + row.BM[12];
                  break;
              }
            }
          }
          return item_total;
        }
        //*******************************************************
        public decimal GetTotalBY() {
          // Sums all twelve budget months of every level-0 row.
          decimal item_total = decimal.Zero;
          foreach (Object row in this) {
            if (row.Level == 0) {
              item_total += row.BM[1] + row.BM[2] + row.BM[3] + row.BM[4] + row.BM[5] + row.BM[6] + row.BM[7] + row.BM[8] + row.BM[9] + row.BM[10] + row.BM[11] + row.BM[12];
            }
          }
          return item_total;
        }
        //*******************************************************
        public Object GetTitleRow(BankItem.Type.Item _ItemType) {
          // Builds a summary row that is not added to the collection. Its month arrays hold the
          // sums of the level-0 rows, its ChildCount is the total row count including children,
          // and its title depends on whether the type is Expense. Header labels are filled only
          // when the collection is empty.
          decimal[] _RM = new decimal[13];
          decimal[] _BM = new decimal[13];
          foreach (DashBoard.Rows.Object row in this) {
            if (row.Level == 0) {
              for (int m = 1; m <= 12; m++) {
                _RM[m] += row.RM[m];
                _BM[m] += row.BM[m];
              }
            }
          }

          return new Object("Title",
                              true, -1, -1, -1, Convert.ToInt32(_ItemType), _ItemType == BankItem.Type.Item.Expense ? "DEPENSES" : "RECETTES", Count,
                              Count == 0 ? "Année" : "",
                              Count == 0 ? new string[] { "", "Trimestre", "Trimestre", "Trimestre", "Trimestre" } : new string[] { "", "", "", "", "" },
                              Count == 0 ? new string[] { "", "Janvier", "Février", "Mars", "Avril", "Mai", "Juin", "Juillet", "Août", "Septembre", "Octobre", "Novembre", "Décembre" } : new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "" },
                              _RM,
                              _BM
                              );
        }
      }//

      //*******************************************************
      //*******************************************************
      //*******************************************************
      public class SqlExpression_obsolete {
        /// <summary>
        /// Returns an SQL expression aliased RM plus the month, which needs BANKOPERATION and
        /// BANKOPERATIONITEM in the outer query. Operations in that month with exactly one item row
        /// contribute their whole OperationAmount, and those with more contribute each item's
        /// Amount. Each sum takes Abs as a whole, so signs within it net out first. The month is
        /// formatted "00" to match strftime('%m'), so 3 becomes '03'.
        /// </summary>
        public static string GetOperationAmount(int _Year, int _Month) {//RECETTES
            return "Abs(sum(case when strftime('%Y', [BANKOPERATION].[OperationDate]) = '" + _Year.ToString() + "' AND strftime('%m', [BANKOPERATION].[OperationDate]) = '" + _Month.ToString("00") + "' AND COALESCE((SELECT COUNT([ITEMCOUNT].[Id]) FROM [BANKOPERATIONITEM] AS ITEMCOUNT WHERE [ITEMCOUNT].[Id_Operation] = [BANKOPERATION].[Id]), 0)=1 then [BANKOPERATION].[OperationAmount] else 0 end)) + " +
                     "Abs(sum(case when strftime('%Y', [BANKOPERATION].[OperationDate]) = '" + _Year.ToString() + "' AND strftime('%m', [BANKOPERATION].[OperationDate]) = '" + _Month.ToString("00") + "' AND COALESCE((SELECT COUNT([ITEMCOUNT].[Id]) FROM [BANKOPERATIONITEM] AS ITEMCOUNT WHERE [ITEMCOUNT].[Id_Operation] = [BANKOPERATION].[Id]), 0)>1 then [BANKOPERATIONITEM].[Amount] else 0 end)) as RM" + _Month.ToString();
        }
        //*******************************************************
        public static string GetBudgetAmount(int _Year, int _Month) {
            // Returns a correlated subquery on the outer [BANKITEM], aliased BM plus the month,
            // that sums the non-deleted budgets for the year. A budgeted level-0 item, or a
            // level-1 item whose parent is unbudgeted or missing (COALESCE gives 0), takes its own
            // budget rows. An unbudgeted level-0 item takes its children's rows. A level-1 item
            // under a budgeted parent gets 0, as does any item with no match.
            return "COALESCE((SELECT SUM([BANKITEMBUDGET].[M" + _Month.ToString() + "]) FROM [BANKITEMBUDGET] LEFT JOIN [BANKITEM] as BUDGETITEM ON [BANKITEMBUDGET].[Id_Item] = [BUDGETITEM].[Id] WHERE [BANKITEMBUDGET].[Year] = " + _Year.ToString() + " AND [BANKITEMBUDGET].[Deleted] = 0 AND (" +
                                                                                                                             "((" +
                                                                                                                               "([BANKITEM].[Level]=0 AND [BANKITEM].[Budget]=1) OR " +//item budgeted level=0
                                                                                                                                 "([BANKITEM].[Level]=1 AND COALESCE((SELECT [PARENTBANKITEM].[Budget] FROM [BANKITEM] AS PARENTBANKITEM WHERE [PARENTBANKITEM].[Id]=[BANKITEM].[Id_Item]), 0)=0)" +//item level=1 with parent not budgeted						  
                                                                                                                             ") AND [BANKITEMBUDGET].[Id_Item]=[BANKITEM].[Id]) OR " +
                                                                                                                               "([BANKITEM].[Level]=0 AND [BANKITEM].[Budget]=0 AND [BUDGETITEM].[Id_Item]=[BANKITEM].[Id] AND [BUDGETITEM].[Id]!=[BANKITEM].[Id])" +
                                                                                                                           " ) " +
                                      ") " +
                                      ", 0) as BM" + _Month.ToString();
        }
      }
    }//Rows sub Class

    //*******************************************************
    public class Xml {
      /// <summary>
      /// Calls the full overload with _SubTable set to true, so level-1 rows are written as
      /// ExpenseSub or ReceiptSub elements.
      /// </summary>
      public static string ToString(int _Year, bool _Title, bool _IncludeNotBudgeted, bool _NotAssigned) {
        return ToString(_Year, _Title, _IncludeNotBudgeted, _NotAssigned, true);
      }//
      public static string ToString(int _Year, bool _Title, bool _IncludeNotBudgeted, bool _NotAssigned, bool _SubTable) {
        // The header is an inline XSD in the msdata form that ADO.NET DataSet reads. It declares
        // four tables with identical columns, and the element names written below must match them.
        // The root element opened here is closed just before the return.
        string _XML = "<?xml version='1.0'?>\r\n<BalanceSheetDataSet>\r\n" +
                   "<xs:schema id='BalanceSheetDataSet' xmlns='' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:msdata='urn:schemas-microsoft-com:xml-msdata'>\r\n" +
                   "<xs:element name='BalanceSheetDataSet' msdata:IsDataSet='true' msdata:UseCurrentLocale='true'><xs:complexType>\r\n" +
                   "<xs:choice minOccurs='0' maxOccurs='unbounded'>\r\n" +

                   "<xs:element name='Expense'>\r\n" +
                    Schema.ToString() +
                   "</xs:element>\r\n" +

                   "<xs:element name='ExpenseSub'>\r\n" +
                    Schema.ToString() +
                   "</xs:element>\r\n" +

                   "<xs:element name='Receipt'>\r\n" +
                    Schema.ToString() +
                   "</xs:element>\r\n" +

                   "<xs:element name='ReceiptSub'>\r\n" +
                    Schema.ToString() +
                   "</xs:element>\r\n" +

                   "</xs:choice>\r\n</xs:complexType>\r\n</xs:element>\r\n</xs:schema>\r\n";

        // Per-group state. _Str buffers one parent and its kept children, _TotalBudgetY holds that
        // parent's yearly budget, and _TotalChildCount counts its kept children. A buffered group
        // is written only when it has a kept child, a non-zero parent budget, or
        // _IncludeNotBudgeted is set.
        int _TotalChildCount = 0;
        decimal _TotalBudgetY = decimal.Zero;
        string _Str = "";
        // With _Title set, the title row is written straight to the output before any group is
        // written.
        DashBoard.Rows.Collection _ExpenseItems = Rows.GetBankItems(_Year, BankItem.Type.Item.Expense);
        if (_Title) {
          _XML += Row.Get("Expense", _ExpenseItems.GetTitleRow(BankItem.Type.Item.Expense));
        }
        // Example: a parent has BY 0, child A has BY 500 and child B has BY 0. The parent and A
        // are buffered and B is skipped, because the parent budget is not above 0. A makes the
        // count 1, so the group is written. If the parent had BY 1200, both children would be
        // kept.
        foreach (DashBoard.Rows.Object _Row in _ExpenseItems) {
          // Rows named "NotAssigned" are skipped unless _NotAssigned is set.
          if (_Row.Name != "NotAssigned" || (_Row.Name == "NotAssigned" & _NotAssigned)) {
            if (_Row.Level == 0) {//new parent item
              // A new parent first flushes the group buffered before it, applying the keep rule.
              if (_Str != "") {//append previous parent item
                if ((_TotalChildCount > 0 || _TotalBudgetY != decimal.Zero) || _IncludeNotBudgeted) {
                  _XML += _Str;
                }
              }
              _Str = "";
              _TotalBudgetY = _Row.BY;
              _TotalChildCount = 0;
            }
            // Parents are always buffered. A child is buffered when it has its own budget, or when
            // its parent's budget is above zero. _IncludeNotBudgeted admits any row.
            if (_Row.Level == 0 || (_Row.Level == 1 && (_Row.BY != decimal.Zero || (_Row.BY == decimal.Zero && _TotalBudgetY > decimal.Zero)))|| _IncludeNotBudgeted) {
              if(_Row.Level==1)
                _TotalChildCount++;
              // Level-1 rows go to the Sub table only when _SubTable is set. Otherwise every row
              // is written under "Expense".
              _Str += Row.Get("Expense" + (_Row.Level == 1 && _SubTable ? "Sub" : ""), _Row);
              // A level -1 row is written straight out together with whatever is buffered, and the
              // group state restarts.
              if (_Row.Level == -1) {//append Title in case of Sub Table
                _XML += _Str;
                _Str = "";
                _TotalBudgetY = decimal.Zero;
                _TotalChildCount = 0;
              }
            }
            // The end of the list is detected by comparing ItemId with the last row, which flushes
            // the final group. An empty collection never enters the loop, so Count - 1 is never
            // used as an index when empty.
            if (_Row.ItemId == _ExpenseItems[_ExpenseItems.Count-1].ItemId) {
              if (_Str != "") {//append last parent item
                if ((_TotalChildCount > 0 || _TotalBudgetY != decimal.Zero) || _IncludeNotBudgeted) {
                  _XML += _Str;
                }
              }
              _Str = "";
              _TotalBudgetY = _Row.BY;
              _TotalChildCount = 0;
            }
          }
        }
        //
        _TotalChildCount = 0;
        _TotalBudgetY = decimal.Zero;
        _Str = "";
        // The receipt pass uses the same buffer, flush-on-new-parent and flush-on-last-row steps,
        // writing Receipt and ReceiptSub elements.
        DashBoard.Rows.Collection _Items = Rows.GetBankItems(_Year, BankItem.Type.Item.Receipt);
        if (_Title) {
          _XML += Row.Get("Receipt", _Items.GetTitleRow(BankItem.Type.Item.Receipt));
        }
        foreach (DashBoard.Rows.Object _Row in _Items) {
          if (_Row.Name != "NotAssigned" || (_Row.Name == "NotAssigned" & _NotAssigned)) {
            if (_Row.Level == 0) {//new parent item
              if (_Str != "") {//append previous parent item
                if ((_TotalChildCount > 0 || _TotalBudgetY != decimal.Zero) || _IncludeNotBudgeted) {
                  _XML += _Str;
                }
              }
              _Str = "";
              _TotalBudgetY = _Row.BY;
              _TotalChildCount = 0;
            }
            // Here a level -1 row always passes, whatever _IncludeNotBudgeted is.
            if (_Row.Level == -1 || _Row.Level == 0 || (_Row.Level == 1 && (_Row.BY != decimal.Zero || (_Row.BY == decimal.Zero && _TotalBudgetY > decimal.Zero))) || _IncludeNotBudgeted) {
              _Str += Row.Get("Receipt" + (_Row.Level == 1 && _SubTable ? "Sub" : ""), _Row);
              if (_Row.Level == -1) {//append Title in case of Sub Table
                _XML += _Str;
                _Str = "";
                _TotalBudgetY = decimal.Zero;
                _TotalChildCount = 0;
              }
            }
            if (_Row.ItemId == _Items[_Items.Count - 1].ItemId) {
              if (_Str != "") {//append previous parent item
                if ((_TotalChildCount > 0 || _TotalBudgetY != decimal.Zero) || _IncludeNotBudgeted) {
                  _XML += _Str;
                }
              }
              _Str = "";
              _TotalBudgetY = _Row.BY;
              _TotalChildCount = 0;
            }
          }
        }
        // Closing the root makes the string a complete document.
        _XML += "</BalanceSheetDataSet>";
        return _XML;
      }
      /// <summary>
      /// The column layout shared by all four tables. Every column is optional, ChildCount is typed
      /// as a string, and the amounts are typed xs:decimal. Row.Get writes the same names, in the
      /// same order.
      /// </summary>
      public class Schema {
        public static string ToString() {
          return
          "<xs:complexType>\r\n" +
          "<xs:sequence>\r\n" +
          "<xs:element name='Name' type='xs:string' minOccurs='0' />\r\n" +
          "<xs:element name='Expand' type='xs:boolean' minOccurs='0' />\r\n" +
          "<xs:element name='Level' type='xs:integer' minOccurs='0' />\r\n" +
          "<xs:element name='ItemId' type='xs:integer' minOccurs='0' />\r\n" +
          "<xs:element name='ItemParentId' type='xs:integer' minOccurs='0' />\r\n" +
          "<xs:element name='ItemType' type='xs:integer' minOccurs='0' />\r\n" +
          "<xs:element name='RowHeight' type='xs:integer' minOccurs='0' />\r\n" +
          "<xs:element name='Title' type='xs:string' minOccurs='0' />\r\n" +
          "<xs:element name='ChildCount' type='xs:string' minOccurs='0' />\r\n" +
          "<xs:element name='Y' type='xs:string' minOccurs='0' />\r\n" +
          "<xs:element name='T1' type='xs:string' minOccurs='0' />\r\n" +
          "<xs:element name='T2' type='xs:string' minOccurs='0' />\r\n" +
          "<xs:element name='T3' type='xs:string' minOccurs='0' />\r\n" +
          "<xs:element name='T4' type='xs:string' minOccurs='0' />\r\n" +
          "<xs:element name='M1' type='xs:string' minOccurs='0' />\r\n" +
          "<xs:element name='M2' type='xs:string' minOccurs='0' />\r\n" +
          "<xs:element name='M3' type='xs:string' minOccurs='0' />\r\n" +
          "<xs:element name='M4' type='xs:string' minOccurs='0' />\r\n" +
          "<xs:element name='M5' type='xs:string' minOccurs='0' />\r\n" +
          "<xs:element name='M6' type='xs:string' minOccurs='0' />\r\n" +
          "<xs:element name='M7' type='xs:string' minOccurs='0' />\r\n" +
          "<xs:element name='M8' type='xs:string' minOccurs='0' />\r\n" +
          "<xs:element name='M9' type='xs:string' minOccurs='0' />\r\n" +
          "<xs:element name='M10' type='xs:string' minOccurs='0' />\r\n" +
          "<xs:element name='M11' type='xs:string' minOccurs='0' />\r\n" +
          "<xs:element name='M12' type='xs:string' minOccurs='0' />\r\n" +
          "<xs:element name='RY' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='RT1' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='RT2' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='RT3' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='RT4' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='RM1' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='RM2' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='RM3' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='RM4' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='RM5' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='RM6' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='RM7' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='RM8' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='RM9' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='RM10' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='RM11' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='RM12' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='BY' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='BT1' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='BT2' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='BT3' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='BT4' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='BM1' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='BM2' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='BM3' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='BM4' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='BM5' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='BM6' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='BM7' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='BM8' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='BM9' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='BM10' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='BM11' type='xs:decimal' minOccurs='0' />\r\n" +
          "<xs:element name='BM12' type='xs:decimal' minOccurs='0' />\r\n" +
          "</xs:sequence>\r\n" +
          "</xs:complexType>\r\n";
        }
      }
      public class Row {
        /// <summary>
        /// Serializes one row as an element named _TableName. Expand is always written as 1 and
        /// RowHeight as 20, whatever the row holds. T needs at least 5 entries and M at least 13,
        /// none of them null, because ToString is called on each. The title passes through two
        /// CommonLib helpers before it is written.
        /// </summary>
        public static string Get(string _TableName, DashBoard.Rows.Object _Row) {
          string _Str = "";
          _Str += "<" + _TableName + ">\r\n";
          _Str += "<Name>" + _Row.Name + "</Name>\r\n" +
                  "<Expand>1</Expand>\r\n" +
                  "<Level>" + _Row.Level.ToString() + "</Level>\r\n" +
                  "<ItemId>" + _Row.ItemId.ToString() + "</ItemId>\r\n" +
                  "<ItemParentId>" + _Row.ItemParentId.ToString() + "</ItemParentId>\r\n" +
                  "<ItemType>" + _Row.ItemType.ToString() + "</ItemType>\r\n" +
                  "<RowHeight>20</RowHeight>\r\n" +
                  "<Title>" + CommonLib.Strings.ReplaceAmpersand(CommonLib.Strings.SpecCharReplaceByUnderScore(_Row.Title)) + "</Title>\r\n" +
                  "<ChildCount>" + _Row.ChildCount + "</ChildCount>\r\n";
          _Str += "<Y>" + _Row.Y.ToString() + "</Y>\r\n";
          for (int t = 1; t <= 4; t++) {
            _Str += "<T" + t.ToString() + ">" + _Row.T[t].ToString() + "</T" + t.ToString() + ">\r\n";
          }
          for (int m = 1; m <= 12; m++) {
            _Str += "<M" + m.ToString() + ">" + _Row.M[m].ToString() + "</M" + m.ToString() + ">\r\n";
          }
          // Amounts are formatted "0.00", which has no group separators, and then any comma
          // becomes a dot. Under a culture that uses a decimal comma, 1234.5 formats as "1234,50"
          // and is written as "1234.50".
          _Str += "<RY>" + _Row.RY.ToString("0.00").Replace(",", ".") + "</RY>\r\n";
          for (int t = 1; t <= 4; t++) {
            // The RT columns take the quarter sums from RQ, and the BT columns below take them
            // from BQ.
            _Str += "<RT" + t.ToString() + ">" + _Row.RQ[t].ToString("0.00").Replace(",", ".") + "</RT" + t.ToString() + ">\r\n";
          }
          for (int m = 1; m <= 12; m++) {
            _Str += "<RM" + m.ToString() + ">" + _Row.RM[m].ToString("0.00").Replace(",", ".") + "</RM" + m.ToString() + ">\r\n";
          }

          _Str += "<BY>" + _Row.BY.ToString("0.00").Replace(",", ".") + "</BY>\r\n";
          for (int t = 1; t <= 4; t++) {
            _Str += "<BT" + t.ToString() + ">" + _Row.BQ[t].ToString("0.00").Replace(",", ".") + "</BT" + t.ToString() + ">\r\n";
          }
          for (int m = 1; m <= 12; m++) {
            _Str += "<BM" + m.ToString() + ">" + _Row.BM[m].ToString("0.00").Replace(",", ".") + "</BM" + m.ToString() + ">\r\n";
          }
          _Str += "</" + _TableName + ">\r\n";
          return _Str;
        }
      }
    }//
  }//DashBoard Class
}
