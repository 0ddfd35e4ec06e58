/*
 * Handles one-off scheduled bank operations stored in BANKSCHEDULE: single-field lookups,
 * deletion, and turning a schedule into a bank operation. All AutomaticTasks overloads call one
 * core method. It treats pending schedules dated on or before a limit date, optionally pushed
 * forward by each schedule's AlarmDays, as due, and skips any already matched by an identical
 * operation. It can then create operations, list them in a dataset and total their amounts.
 */
using System;

namespace ObneTec
{
	public class BankSchedule
	{

		public static string ToString()
		{
			return "BankSchedule";
		}

		public static int Tag()
		{
			return ObneTec.Tag.Get(ToString());
		}

		public static string GetTitle(int AId)
		{
			string _Title = "";

			object _O = DataBaseLib.DB.Command.ExeScalar("[BANKSCHEDULE].[Title]",
														"[BANKSCHEDULE]",
														"[BANKSCHEDULE].[Id]=" + AId.ToString(),
														"");
			if (_O != null && _O != System.DBNull.Value)
			{
				_Title = _O.ToString();
			}

			return _Title;
		}

		public static void DeleteByTag(int _Id)
		{
			DataBaseLib.DB.Command.DeleteTag("BANKSCHEDULE", _Id);
		}

		public static void DeleteAddCancel(int _Id)
		{
			DataBaseLib.DB.Command.DeleteRecord("BANKSCHEDULE", _Id);
		}

		/// <summary>
		/// A missing row or null Completed value is reported as completed.
		/// </summary>
		public static bool IsCompleted(int AId)
		{
			bool _Result = true;

			object _O = DataBaseLib.DB.Command.ExeScalar("[BANKSCHEDULE].[Completed]",
														"[BANKSCHEDULE]",
														"[BANKSCHEDULE].[Id]=" + AId.ToString(),
														"");

			if (_O != null && _O != System.DBNull.Value)
			{
				_Result = Convert.ToBoolean(_O);
			}

			return _Result;
		}

		/// <summary>
		/// Returns the Id of a non-deleted operation linked through Id_Schedule, or -1 when there
		/// is none.
		/// </summary>
		public static int GetEntryId(int _Id)
		{
			int _Result = -1;

			object _O = DataBaseLib.DB.Command.ExeScalar("SELECT "
													+ "[BANKOPERATION].[Id] "
													+ "FROM [BANKOPERATION] "
													+ "WHERE "
													+ "[BANKOPERATION].[Deleted]=0 "
													+ "AND [BANKOPERATION].[Id_Schedule]=" + _Id.ToString());

			if (_O != null && _O != System.DBNull.Value)
			{
				_Result = Convert.ToInt32(_O);
			}

			return _Result;
		}

		/// <summary>
		/// The Id is passed as the bank filter of AutomaticTasks, with alarm days added. The result
		/// is true when at least one schedule of that bank is due within that window.
		/// </summary>
		public static bool Alarm(int AId)
		{
			bool _Result = false;

			if (AutomaticTasks(System.DateTime.Now, AId, true) > 0)
			{
				_Result = true;
			}

			return _Result;
		}

		/// <summary>
		/// Copies the schedule's fields into one new operation, passing -1 for the order and the
		/// schedule Id in the fourth argument. The amount is used as stored, with no sign change.
		/// </summary>
		public static bool Execute(int _Id)
		{
			bool _Result = false;

			BankOperation.Add
				(
					DataBaseLib.DB.Direct.GetField("BANKSCHEDULE", "Id_Bank", _Id),
					DataBaseLib.DB.Direct.GetField("BANKSCHEDULE", "Id_Item", _Id),
					-1,
					_Id,
					false,
					DataBaseLib.DB.Direct.GetField("BANKSCHEDULE", "OperationDate", _Id),
					DataBaseLib.DB.Direct.GetField("BANKSCHEDULE", "OperationTitle", _Id),
					DataBaseLib.DB.Direct.GetField("BANKSCHEDULE", "OperationRef", _Id),
					DataBaseLib.DB.Direct.GetField("BANKSCHEDULE", "OperationType", _Id),
					DataBaseLib.DB.Direct.GetField("BANKSCHEDULE", "OperationAmount", _Id),
					DataBaseLib.DB.Direct.GetField("BANKSCHEDULE", "OperationChecked", _Id),
					DBNull.Value,
					DataBaseLib.DB.Direct.GetField("BANKSCHEDULE", "Comment", _Id)
				);

			return _Result;
		}

		/// <summary>
		/// Only this shorthand overload creates operations: it scopes by file, runs up to now and
		/// adds no alarm days.
		/// </summary>
		public static int AutomaticTasks(int AFileId)
		{
			decimal _Total = 0;
			return AutomaticTasks(System.DateTime.Now, AFileId, -1, false, true, ref _Total, null);
		}

		public static int AutomaticTasks
			(
			DateTime				ALimitDate,
			int						ABankId,
			bool					AAlarmDays,
			ref decimal				ATotal
			)
		{
			return AutomaticTasks(ALimitDate, -1, ABankId, AAlarmDays, false, ref ATotal, null);
		}
		public static int AutomaticTasks(DateTime ALimitDate, int ABankId, bool AAlarmDays)
		{
			decimal _Total = 0;
			return AutomaticTasks(ALimitDate, -1, ABankId, AAlarmDays, false, ref _Total, null);
		}

		public static int AutomaticTasks(DateTime ALimitDate, int ABankId, bool AAlarmDays, System.Data.DataSet ADataSet)
		{
			decimal _Total = 0;
			return AutomaticTasks(ALimitDate, -1, ABankId, AAlarmDays, false, ref _Total, ADataSet);
		}

		/// <summary>
		/// Core pass; ABankId of -1 switches the scope to AFileId. Returns the number of due
		/// schedules with no matching operation. ATotal is reset and then receives the sum of their
		/// stored amounts.
		/// </summary>
		public static int AutomaticTasks
			(
			DateTime				ALimitDate,
			int						AFileId,
			int						ABankId,
			bool					AAlarmDays,
			bool					AExe,
			ref decimal				ATotal,
			System.Data.DataSet		ADataSet
			)
		{
			int _Result = 0;
			ATotal = 0;

			System.Data.SQLite.SQLiteCommand _Cmd = new System.Data.SQLite.SQLiteCommand();
			_Cmd.Connection = DataBaseLib.DB.Connection.DBConnection;
			// Besides the Completed flag, rows need IdEntry = -1 and EntryCompleted = 0 from the
			// shared schedule SELECT/FROM expressions, and a bank Id above -1.
			_Cmd.CommandText = Sql.Expression.Schedule.Command.Select.ToString() + " "
								+ Sql.Expression.Schedule.Command.From.ToString()
								+ " WHERE "
								+ "[BANKSCHEDULE].[Deleted]=0 AND "
								+ "(([IdEntry]=-1 AND [EntryCompleted]=0) AND [Completed]=0) AND [BANKSCHEDULE].[Id_Bank]>-1 AND "
								+ ((ABankId == -1) ? ("[BANKSCHEDULE].[Id_File]=" + AFileId.ToString()) : ("[BANKSCHEDULE].[Id_Bank]=" + ABankId.ToString()));

			System.Data.SQLite.SQLiteDataReader _Reader = _Cmd.ExecuteReader();
			if (_Reader.HasRows)
			{
				while (_Reader.Read())
				{
					DateTime TestDate = ALimitDate;

					// With alarm days the window reaches ahead: a limit of 10 March with AlarmDays
					// 5 makes a schedule dated 14 March due.
					if (AAlarmDays)
						TestDate = TestDate.AddDays(Convert.ToInt32(_Reader["AlarmDays"]));

					if (CommonLib.DatesTimes.WithoutTime(Convert.ToDateTime(_Reader["OperationDate"])) <= TestDate)
					{
						// A schedule counts as already executed when a non-deleted operation on
						// the same bank has the same title, reference, type, amount and date. The
						// amount is formatted with two decimals and any comma becomes a dot, so
						// 12.5 under a comma-decimal culture yields the SQL literal 12.50.
						if
						(
							DataBaseLib.DB.Command.GetId
							(
								"BANKOPERATION",
								"[Deleted]=0 AND "
								+ "[Id_Bank]=" + _Reader["Id_Bank"].ToString()
								+ " AND "
								+ "[OperationTitle]='" + CommonLib.Strings.DoubleQuote(_Reader["OperationTitle"].ToString()) + "'"
								+ " AND "
								+ "[OperationRef]='" + CommonLib.Strings.DoubleQuote(_Reader["OperationRef"].ToString()) + "'"
								+ " AND "
								+ "[OperationType]='" + CommonLib.Strings.DoubleQuote(_Reader["OperationType"].ToString()) + "'"
								+ " AND "
								+ "[OperationAmount]=" + (Convert.ToDecimal(_Reader["OperationAmount"])).ToString("0.00").Replace(",", ".")
								+ " AND "
								+ DataBaseLib.Sql.SQLite.Date.CompareExpression("OperationDate", "=", Convert.ToDateTime(_Reader["OperationDate"]))
							)
						 ==
							-1
						)
						{
							// Creation also needs execute mode, the schedule's Automatic flag and
							// an existing bank account row; listing and totals run regardless.
							if (AExe 
							&& Convert.ToBoolean(_Reader["Automatic"])
							&& DataBaseLib.DB.Command.GetId("BANKACCOUNT", "Id=" + _Reader["Id_Bank"].ToString()) != -1)
							{
								BankOperation.Add
								(
									_Reader["Id_Bank"],
									_Reader["Id_Item"],
									-1,
									_Reader["Id"],
									false,
									_Reader["OperationDate"],
									_Reader["OperationTitle"],
									_Reader["OperationRef"],
									_Reader["OperationType"],
									_Reader["OperationAmount"],
									_Reader["OperationChecked"],
									DBNull.Value,
									_Reader["Comment"]
								);
							}

							if (ADataSet != null)
							{
								ADataSet.Tables["LIST"].Rows.Add
								(
									_Reader["Id"],
									_Reader["OperationDate"],
									_Reader["OperationTitle"],
									_Reader["OperationRef"],
									_Reader["OperationType"],
									_Reader["OperationAmount"]
								);
							}

							ATotal += Convert.ToDecimal(_Reader["OperationAmount"]);
							++_Result;
						}
					}
				}
			}
			_Reader.Close();
			_Cmd.Dispose();
			
			return _Result;
		}

		public static int getRowsCount(string expression = "")
		{
			string _Expression = "[BANKSCHEDULE].[Deleted]=0 AND [BANKSCHEDULE].[Id_File]=" + AppLib.AppData.Id_File.ToString();
			return DataBaseLib.DB.Command.getRowsCount("[BANKSCHEDULE]", _Expression + ((expression != "") ? " AND " + expression : ""));
		}

		public BankSchedule()
		{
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
					return Get(-1, false);
				}

				public static int Get(int _BankId)
				{
					return Get(_BankId, false);
				}

				/// <summary>
				/// Counts non-deleted schedules of the current file. ActiveOnly keeps those whose
				/// OperationDate is now or later, and a bank Id other than -1 narrows to that bank.
				/// </summary>
				public static int Get(int _BankId, bool _ActiveOnly)
				{
					int _Result = 0;

					string _Expression = "";

					if (_ActiveOnly)
						_Expression += ((_Expression != "") ? " AND " : "") + DataBaseLib.Sql.SQLite.Date.CompareExpression("[BANKSCHEDULE].[OperationDate]", ">=", DateTime.Now);

					if (_BankId != -1)
						_Expression += ((_Expression != "") ? " AND " : "") + "[BANKSCHEDULE].[Id_Bank]=" + _BankId.ToString();

					object _O = DataBaseLib.DB.Command.ExeScalar
					(
						"SELECT COUNT([BANKSCHEDULE].[Id]) " + ObneTec.Sql.Expression.Schedule.Command.From.ToString()
						+ "WHERE "
						+ "[BANKSCHEDULE].[Deleted]=0 AND [BANKSCHEDULE].[Id_File]=" + AppLib.AppData.Id_File.ToString() +
						((_Expression != "") ? " AND " + _Expression : "")
					);

					if (_O != null && _O != System.DBNull.Value)
					{
						_Result = Convert.ToInt32(_O);
					}

					return _Result;
				}
			}
		}
	}
}
