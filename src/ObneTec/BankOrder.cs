/*
 * Manages recurring bank orders stored in the BANKORDER table, including transfer orders linked to
 * a companion order through Id_Order. Lookups and deletes read single fields, and Add builds a
 * record field by field. All AutomaticTasks overloads call one core method. It walks each order's
 * due dates up to a limit date and skips months that already hold an operation for that order and
 * bank. It can then create operations, fill a preview table and add up a signed total. Execute
 * creates one operation from an order, and Aggregate.Count builds filtered counts for the current
 * file.
 */
using System;

namespace ObneTec
{
	public class BankOrder
	{
		/// <summary>
		/// Static name used as the key passed to Tag.Get, so the tag lookup for orders depends on
		/// this exact string.
		/// </summary>
		public static string ToString()
		{
			return "BankOrder";
		}

		public static int Tag()
		{
			return ObneTec.Tag.Get(ToString());
		}

		public static string GetTitle(int _Id)
		{
			string _Title = "";

			// An empty string comes back when there is no row or the title is null.
			object _O = DataBaseLib.DB.Command.ExeScalar("[BANKORDER].[Title]",
				"[BANKORDER]",
				"[BANKORDER].[Id]=" + _Id.ToString(),
				"");
			if (_O != null && _O != System.DBNull.Value)
			{
				_Title = _O.ToString();
			}

			return _Title;
		}

		/// <summary>
		/// Casts the stored integer OrderType to Type; a missing row or null column yields
		/// Type.None.
		/// </summary>
		public static BankOrder.Type GetType(int _Id)
		{
			BankOrder.Type _Type = Type.None;

			object _O = DataBaseLib.DB.Command.ExeScalar("[BANKORDER].[OrderType]",
				"[BANKORDER]",
				"[BANKORDER].[Id]=" + _Id.ToString(),
				"");
			if (_O != null && _O != System.DBNull.Value)
			{
				_Type = (BankOrder.Type)Convert.ToInt32(_O);
			}

			return _Type;
		}

		/// <summary>
		/// Removes an order by tag, together with its transfer companion when Id_Order holds one
		/// (-1 means none). The tags are deleted before the user is asked. Only a Yes answer also
		/// removes the operations generated from the order and from its companion.
		/// </summary>
		public static void DeleteByTag(int _Id)
		{
			int _CompanionId = -1;

			object _O = DataBaseLib.DB.Direct.GetField("BANKORDER", "Id_Order", _Id);
			if (_O != null && _O != System.DBNull.Value)
			{
				_CompanionId = Convert.ToInt32(_O);
			}

			if (_CompanionId != -1)
			{
				DataBaseLib.DB.Command.DeleteTag("BANKORDER", _CompanionId);
			}
			DataBaseLib.DB.Command.DeleteTag("BANKORDER", _Id);

			// The prompt asks whether all entries linked to this automatic order should be
			// deleted, warning that they will be removed permanently from the main window's list.
			if (CommonForm.Dialog.WarningCheckYesMsg.Show("Souhaitez-vous supprimer l'ensemble des écritures liées à cet ordre automatique ?"
				+ "\n\nATTENTION: Les écritures liées à cet ordre automatique seront définitivement supprimées de la liste des écritures de la fenêtre principale.", "Suppression des écritures") == System.Windows.Forms.DialogResult.Yes)
			{
				BankOperation.DeleteToOrderIdByTag(_Id);

				if (_CompanionId != -1)
				{
					BankOperation.DeleteToOrderIdByTag(_CompanionId);
				}
			}
		}

		/// <summary>
		/// Deletes the order row and any companion row outright, with no prompt and without
		/// touching generated operations.
		/// </summary>
		public static void DeleteAddCancel(int _Id)
		{
			int _CompanionId = -1;

			object _O = DataBaseLib.DB.Direct.GetField("BANKORDER", "Id_Order", _Id);
			if (_O != null && _O != System.DBNull.Value)
			{
				_CompanionId = Convert.ToInt32(_O);
			}

			if (_CompanionId != -1)
			{
				DataBaseLib.DB.Command.DeleteRecord("BANKORDER", _CompanionId);
			}
			DataBaseLib.DB.Command.DeleteRecord("BANKORDER", _Id);
		}

		/// <summary>
		/// Creates one bank operation from the stored order on the given date. The sign comes from
		/// the passed _OperationType, not from the stored OrderType. An Amount of 40 becomes -40
		/// for Debit and stays 40 otherwise, and a null Amount gives 0.
		/// </summary>
		public static bool Execute
			(
			int _Id,
			DateTime _OperationDate,
			BankOrder.Type _OperationType
			)
		{
			bool _Result = false;

			object o_Date = DBNull.Value;
			// A checked order gives the operation a checked date of the current time; otherwise
			// DBNull is passed.
			if (Convert.ToBoolean(DataBaseLib.DB.Direct.GetField("BANKORDER", "OperationChecked", _Id)))
			{
				o_Date = DateTime.Now;
			}

			decimal _Amount = 0;
			if (DataBaseLib.DB.Direct.GetField("BANKORDER", "Amount", _Id) != System.DBNull.Value)
			{
				_Amount = Convert.ToDecimal(DataBaseLib.DB.Direct.GetField("BANKORDER", "Amount", _Id));
			}
			if (_OperationType == BankOrder.Type.Debit)
			{
				_Amount *= -1;
			}

			BankOperation.Add
				(
					DataBaseLib.DB.Direct.GetField("BANKORDER", "Id_Bank", _Id),
					DataBaseLib.DB.Direct.GetField("BANKORDER", "Id_Item", _Id),
					_Id,
					-1,
					false,
					_OperationDate,
					DataBaseLib.DB.Direct.GetField("BANKORDER", "Title", _Id),
					DataBaseLib.DB.Direct.GetField("BANKORDER", "OrderReference", _Id),
					DataBaseLib.DB.Direct.GetField("BANKORDER", "OperationType", _Id),
					_Amount,
					DataBaseLib.DB.Direct.GetField("BANKORDER", "OperationChecked", _Id),
					o_Date,
					DataBaseLib.DB.Direct.GetField("BANKORDER", "Comment", _Id)
				);

			return _Result;
		}

		/// <summary>
		/// Among the shorthand overloads, only this one passes AExe true: it scopes by file, runs
		/// up to now and creates operations. The others scope by bank and only count, total or
		/// list.
		/// </summary>
		public static int AutomaticTasks(int AFileId, BankOrder.Type AOperationType)
		{
			decimal _Total = 0;
			return AutomaticTasks(DateTime.Now, AFileId, -1, AOperationType, true, ref _Total, null);
		}

		public static int AutomaticTasks(DateTime ALimitDate, int ABankId, BankOrder.Type AOperationType)
		{
			decimal _Total = 0;
			return AutomaticTasks(ALimitDate, -1, ABankId, AOperationType, false, ref _Total, null);
		}

		public static int AutomaticTasks
			(
			DateTime				ALimitDate,
			int						ABankId, 
			BankOrder.Type			AOperationType,
			ref decimal				ATotal
			)
		{
			return AutomaticTasks(ALimitDate, -1, ABankId, AOperationType, false, ref ATotal, null);
		}

		public static int AutomaticTasks(DateTime ALimitDate, int ABankId, BankOrder.Type AOperationType, System.Data.DataSet ADataSet)
		{
			decimal _Total = 0;
			return AutomaticTasks(ALimitDate, -1, ABankId, AOperationType, false, ref _Total, ADataSet);
		}

		/// <summary>
		/// Core pass shared by all overloads. ABankId of -1 switches scoping from bank to AFileId.
		/// Returns the number of due occurrences not yet covered by an operation. ATotal is reset
		/// and then receives their signed sum, so two due debits of 50 give a result of 2 and a
		/// total of -100.
		/// </summary>
		public static int AutomaticTasks
			(
			DateTime				ALimitDate,
			int						AFileId, 
			int						ABankId, 
			BankOrder.Type			AOrderType, 
			bool					AExe, 
			ref decimal				ATotal, 
			System.Data.DataSet		ADataSet
			)
		{
			int _Result = 0;

			// Index of operations already generated from orders, keyed by order, bank, month and
			// year. A due occurrence is skipped when its month already has an entry.
			EntryList _EntryList = new EntryList();

			System.Data.SQLite.SQLiteCommand _Cmd = new System.Data.SQLite.SQLiteCommand();
			_Cmd.Connection = DataBaseLib.DB.Connection.DBConnection;
			_Cmd.CommandText = "SELECT [Id], [Id_Order], [Id_Bank], [OperationDate] FROM [BANKOPERATION] WHERE [Id_Order]!=-1 AND " +
									((ABankId == -1) ? ("[BANKOPERATION].[Id_File]=" + AFileId.ToString()) : ("[BANKOPERATION].[Id_Bank]=" + ABankId.ToString()));
			
			System.Data.SQLite.SQLiteDataReader _Reader = _Cmd.ExecuteReader();
			if (_Reader.HasRows)
			{
				while (_Reader.Read())
				{
					int _Id = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(_Reader["Id"], -1));
					int _IdOrder = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(_Reader["Id_Order"], -1));
					int _IdBank = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(_Reader["Id_Bank"], -1));
					DateTime _OperationDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(_Reader["OperationDate"], DateTime.MinValue));
					// Rows with any missing key or date are left out; the -1 and MinValue tested
					// here are the fallbacks passed to GetObject.
					if (_Id != -1 && _IdBank != -1 && _IdOrder != -1 && _OperationDate != DateTime.MinValue)
					{
						_EntryList.Add(_Id, _IdOrder, _IdBank, _OperationDate.Month, _OperationDate.Year);
					}
				}
			}
			_Reader.Close();
			_Cmd.Dispose();

			ATotal = 0;
			int _ItemCount = 0;

			System.Data.SQLite.SQLiteCommand _CmdItem = new System.Data.SQLite.SQLiteCommand();
			_CmdItem.Connection = DataBaseLib.DB.Connection.DBConnection;
			// Selects non-deleted orders of the requested type with a positive MonthFrequency. An
			// order passes if it has no companion (Id_Order = -1). It also passes if it names a
			// companion and some order points back to it through the BANKORDERTRANSFERT self-join.
			_CmdItem.CommandText = "SELECT [BANKORDER].[Id], [BANKORDER].[Id_Bank], [BANKORDER].[Id_Item], [BANKORDER].[OrderType], [BANKORDER].[Title], [BANKORDER].[OrderReference], "
				+ "[BANKORDER].[Amount], [BANKORDER].[BeginDate], [BANKORDER].[EndDate], [BANKORDER].[MonthFrequency], [BANKORDER].[TermDay], "
				+ "[BANKORDER].[OperationType], "
				+ "[BANKORDER].[OperationChecked], "
				+ "[BANKORDER].[Comment] "
				+ "FROM [BANKORDER] "
				+ "LEFT JOIN [BANKACCOUNT] ON [BANKORDER].[Id_Bank] = [BANKACCOUNT].[Id] "
				+ "LEFT JOIN [BANKORDER] AS BANKORDERTRANSFERT ON ([BANKORDER].[Id] = [BANKORDERTRANSFERT].[Id_Order]) "
				+ "LEFT JOIN [BANKACCOUNT] AS BANKACCOUNTTRANSFERT ON [BANKORDERTRANSFERT].[Id_Bank] = [BANKACCOUNTTRANSFERT].[Id] "
				+ "WHERE [BANKORDER].[Deleted]=0 AND "
				+ ((ABankId == -1) ? ("[BANKORDER].[Id_File]=" + AFileId.ToString()) : ("[BANKORDER].[Id_Bank]=" + ABankId.ToString()))
				+ " AND "
				+ " ( "
					+ "([BANKORDER].[Id_Order] = -1) "
					+ "OR "
					+ "([BANKORDER].[Id_Order] != -1 AND [BANKORDERTRANSFERT].[Id] is not null) "
				+ ")"
				+ " AND "
				+ " [BANKORDER].[MonthFrequency]>0 AND [BANKORDER].[OrderType]="
				+ Convert.ToInt32(AOrderType).ToString();

			System.Data.SQLite.SQLiteDataReader _ItemReader = _CmdItem.ExecuteReader();
			if (_ItemReader.HasRows)
			{
				while (_ItemReader.Read())
				{
					// Orders with no amount or a TermDay of zero or less are skipped, so each
					// walked order has a day of the month to snap to.
					if (_ItemReader["Amount"] != System.DBNull.Value && _ItemReader["Amount"] != null
							&& _ItemReader["TermDay"] != System.DBNull.Value && _ItemReader["TermDay"] != null
							&& Convert.ToInt32(_ItemReader["TermDay"]) > 0)
					{
						int IdOrder = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(_ItemReader["Id"], -1));
						int IdBank = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(_ItemReader["Id_Bank"], -1));
						// A null EndDate falls back to now, so later occurrences of an order
						// without an end date stop at today.
						DateTime _OrderEndDate = CommonLib.DatesTimes.WithoutTime(Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(_ItemReader["EndDate"], DateTime.Now)));
					
						DateTime TestDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(_ItemReader["BeginDate"], DateTime.Now));
						TestDate = CommonLib.DatesTimes.WithoutTime(TestDate);
						// If the start day is already past TermDay, the first due date moves to
						// the next month. A BeginDate of 20 January with TermDay 15 becomes 20
						// February, then snaps below to 15 February.
						if (TestDate.Day > Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(_ItemReader["TermDay"], 1)))
						{
							TestDate = TestDate.AddMonths(1);
						}
						
						// Snapping sets the day to TermDay, or to the month's last day when the
						// month is shorter; TermDay 31 in February 2024 gives 29 February. The
						// do-while runs its body once before testing the end conditions.
						do 
						{
							if (DateTime.DaysInMonth(TestDate.Year, TestDate.Month) < Convert.ToInt32(_ItemReader["TermDay"]))
								TestDate = TestDate.AddDays(-TestDate.Day).AddDays(DateTime.DaysInMonth(TestDate.Year, TestDate.Month));
							else
								TestDate = TestDate.AddDays(-TestDate.Day).AddDays(Convert.ToInt32(_ItemReader["TermDay"]));
								
							if (ALimitDate >= TestDate)
							{
								++_ItemCount;

								// Matching uses only calendar month and year. Any existing
								// operation for this order and bank in that month marks the
								// occurrence as done, whatever its day.
								if (_EntryList.FindAll(r => r.idOrder == IdOrder && r.idBank == IdBank && r.month == TestDate.Month && r.year == TestDate.Year).Count == 0)
								{
									// Operations are created only in execute mode and only when
									// the order's bank account row still exists. Listing, totals
									// and the count below happen either way.
									if (AExe && DataBaseLib.DB.Command.GetId("BANKACCOUNT", "Id=" + _ItemReader["Id_Bank"].ToString()) != -1)
									{
										object o_Date = DBNull.Value;
										if (_ItemReader["OperationChecked"] != DBNull.Value && Convert.ToBoolean(_ItemReader["OperationChecked"]))
											o_Date = DateTime.Now;

										decimal _Amount = 0;
										if (_ItemReader["Amount"] != DBNull.Value)
										{
											_Amount = Convert.ToDecimal(_ItemReader["Amount"]);
										}
										if (AOrderType == BankOrder.Type.Debit)
										{
											_Amount *= -1;
										}

										BankOperation.Add
										(
											_ItemReader["Id_Bank"],
											_ItemReader["Id_Item"],
											Convert.ToInt32(_ItemReader["Id"]),
											-1,
											false,
											TestDate,
											_ItemReader["Title"],
											_ItemReader["OrderReference"],
											_ItemReader["OperationType"],
											_Amount,
											_ItemReader["OperationChecked"],
											o_Date,
											_ItemReader["Comment"]
										);
									}

									// The LIST table must accept six values in this order: order
									// Id, due date, title, reference, operation type and signed
									// amount.
									if (ADataSet != null)
									{
										ADataSet.Tables["LIST"].Rows.Add
										(
											_ItemReader["Id"],
											TestDate,
											_ItemReader["Title"],
											_ItemReader["OrderReference"],
											_ItemReader["OperationType"],
											Convert.ToDecimal(_ItemReader["Amount"]) * ((AOrderType == BankOrder.Type.Debit) ? -1 : 1)
										);
									}

									ATotal += Convert.ToDecimal(_ItemReader["Amount"]) * ((AOrderType == BankOrder.Type.Debit) ? -1 : 1);
									++_Result;
								}
							}

							// Advances by MonthFrequency months, which the query keeps above zero
							// so the walk always moves forward, then re-snaps the day. After 29
							// February with TermDay 31, AddMonths gives 29 March and snapping
							// restores 31 March.
							TestDate = TestDate.AddMonths(Convert.ToInt32(_ItemReader["MonthFrequency"]));

							if (DateTime.DaysInMonth(TestDate.Year, TestDate.Month) < Convert.ToInt32(_ItemReader["TermDay"]))
								TestDate = TestDate.AddDays(-TestDate.Day).AddDays(DateTime.DaysInMonth(TestDate.Year, TestDate.Month));
							else
								TestDate = TestDate.AddDays(-TestDate.Day).AddDays(Convert.ToInt32(_ItemReader["TermDay"])); 

						} while (TestDate <= ALimitDate && TestDate <= _OrderEndDate);
					}
				}
			}
			_ItemReader.Close();
			_CmdItem.Dispose();

			return _Result;
		}

		/// <summary>
		/// Creates an empty BANKORDER row and writes each field separately. The row is tied to the
		/// current file, stamped with creation and modification times, marked not deleted and given
		/// a new GUID in IdKey. Returns the new Id, or -1 after showing the exception message in a
		/// message box.
		/// </summary>
		public static int Add(
			object	AId_Bank,
			object	AId_Item,
			object	AId_Order,
			object	ATitle,
			object	AOrderReference,
			object	ABeginDate,
			object	AEndDate,
			object	AAmount,
			object	AMonthFrequency,
			object	ATermDay,
			object	AComment,
			object	AOperationChecked,
			object	AOrderType)
		{
			int _Result = -1;

			try
			{
				int _Id = Convert.ToInt32(DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKORDER"));
				DataBaseLib.DB.Direct.SetField("BANKORDER", "Id_File", _Id, AppLib.AppData.Id_File.ToString());
				DataBaseLib.DB.Direct.SetField("BANKORDER", "Add_Date", _Id, DateTime.Now);
				DataBaseLib.DB.Direct.SetField("BANKORDER", "Mod_Date", _Id, DateTime.Now);
				DataBaseLib.DB.Direct.SetField("BANKORDER", "Deleted", _Id, false);
				DataBaseLib.DB.Direct.SetField("BANKORDER", "DeletedDate", _Id, null);
				DataBaseLib.DB.Direct.SetField("BANKORDER", "Id_Bank", _Id, AId_Bank);
				DataBaseLib.DB.Direct.SetField("BANKORDER", "Id_Item", _Id, AId_Item);
				DataBaseLib.DB.Direct.SetField("BANKORDER", "Id_Order", _Id, AId_Order);
				DataBaseLib.DB.Direct.SetField("BANKORDER", "OrderType", _Id, AOrderType);
				DataBaseLib.DB.Direct.SetField("BANKORDER", "Title", _Id, ATitle);
				DataBaseLib.DB.Direct.SetField("BANKORDER", "OrderReference", _Id, AOrderReference);
				DataBaseLib.DB.Direct.SetField("BANKORDER", "Amount", _Id, AAmount);
				DataBaseLib.DB.Direct.SetField("BANKORDER", "BeginDate", _Id, ABeginDate);
				DataBaseLib.DB.Direct.SetField("BANKORDER", "EndDate", _Id, AEndDate);
				DataBaseLib.DB.Direct.SetField("BANKORDER", "MonthFrequency", _Id, AMonthFrequency);
				DataBaseLib.DB.Direct.SetField("BANKORDER", "TermDay", _Id, ATermDay);
				DataBaseLib.DB.Direct.SetField("BANKORDER", "Comment", _Id, AComment);
				DataBaseLib.DB.Direct.SetField("BANKORDER", "OperationChecked", _Id, AOperationChecked);
				DataBaseLib.DB.Direct.SetField("BANKORDER", "IdKey", _Id, System.Guid.NewGuid().ToString());

				_Result = _Id;
			}
			catch (System.Exception _Ex)
			{
				System.Windows.Forms.MessageBox.Show("Erreur: " + _Ex.Message);
			}

			return _Result;
		}

		/// <summary>
		/// Counts non-deleted orders of the current file; a non-empty expression is appended as an
		/// extra SQL condition joined with AND.
		/// </summary>
		public static int getRowsCount(string expression = "")
		{	
			string _Expression = "[BANKORDER].[Deleted]=0 AND [BANKORDER].[Id_File]=" + AppLib.AppData.Id_File.ToString();
			return DataBaseLib.DB.Command.getRowsCount("[BANKORDER]", _Expression + ((expression != "") ? " AND " + expression : ""));
		}

		public BankOrder()
		{
		}

		/// <summary>
		/// One existing order-generated operation, reduced to the fields the duplicate check
		/// compares; -1 marks an unset field.
		/// </summary>
		public class Entry
		{
			public int id = -1;
			public int idOrder = -1;
			public int idBank = -1;
			public int month = -1;
			public int year = -1;

			public Entry()
			{
			}

			public Entry(int id, int idOrder, int idBank, int month, int year)
			{
				this.id = id;
				this.idOrder = idOrder;
				this.idBank = idBank;
				this.month = month;
				this.year = year;
			}
		}

		public class EntryList : System.Collections.Generic.List<Entry>
		{
			public EntryList()
			{
			}

			public void Add(int id, int idOrder, int idBank, int month, int year)
			{
				this.Add(new Entry(id, idOrder, idBank, month, year));
			}
		}

		public class Aggregate
		{
			public Aggregate()
			{
			}

			public class Count
			{
				public static int Get()
				{
					return Get(Type.None, -1, false);
				}

				public static int Get(int _BankId)
				{
					return Get(Type.None, _BankId, false);
				}

				public static int Get(Type _Type, bool _ActiveOnly)
				{
					return Get(_Type, -1, _ActiveOnly);
				}

				/// <summary>
				/// Counts non-deleted orders of the current file. Type.None adds no type filter.
				/// Debit and Credit count only orders with no companion and with that OrderType.
				/// Transfert counts orders whose companion points back, through the
				/// BANKORDERTRANSFERT alias that the shared FROM clause must provide. ActiveOnly
				/// keeps orders whose EndDate is now or later, and a bank Id other than -1 narrows
				/// to that bank.
				/// </summary>
				public static int Get(Type _Type, int _BankId, bool _ActiveOnly)
				{
					int _Result = 0;

					string _Expression = "";

					switch(_Type)
					{
						case Type.Debit:
						case Type.Credit:
							_Expression += "[BANKORDER].[Id_Order] = -1 AND [BANKORDER].[OrderType] = " + Convert.ToInt32(_Type).ToString();
							break;

						case Type.Transfert:
							_Expression += "[BANKORDER].[Id_Order] != -1 AND [BANKORDERTRANSFERT].[Id] is not null";
							break;
					}

					if (_ActiveOnly)
						_Expression += ((_Expression != "") ? " AND " : "") + DataBaseLib.Sql.SQLite.Date.CompareExpression("[BANKORDER].[EndDate]", ">=", DateTime.Now);

					if (_BankId != -1)
						_Expression += ((_Expression != "") ? " AND " : "") + "[BANKORDER].[Id_Bank]=" + _BankId.ToString();

					object _O = DataBaseLib.DB.Command.ExeScalar
					(
						"SELECT COUNT([BANKORDER].[Id]) " + ObneTec.Sql.Expression.Order.Command.From.ToString()
						+ "WHERE "
						+ "[BANKORDER].[Deleted]=0 AND [BANKORDER].[Id_File]=" + AppLib.AppData.Id_File.ToString() +
						((_Expression != "") ? " AND " + _Expression : "")
					);
					if (_O != null && _O != System.DBNull.Value)
					{
						_Result = Convert.ToInt32(_O);
					}

					return _Result;
				}

				public class Debit
				{
					public static int Get(bool _ActiveOnly)
					{
						return BankOrder.Aggregate.Count.Get(BankOrder.Type.Debit, _ActiveOnly);
					}
				}

				public class Credit
				{
					public static int Get(bool _ActiveOnly)
					{
						return BankOrder.Aggregate.Count.Get(BankOrder.Type.Credit, _ActiveOnly);
					}
				}

				public class Transfert
				{
					public static int Get(bool _ActiveOnly)
					{
						return BankOrder.Aggregate.Count.Get(BankOrder.Type.Transfert, _ActiveOnly);
					}
				}
			}
		}

		/// <summary>
		/// Stored as its integer value in OrderType: None 0, Debit 1, Credit 2, Transfert 3.
		/// </summary>
		public enum Type {
			None,
			Debit,
			Credit,
			Transfert
		};
	}
}
