/*
 * Static helpers read and update rows of the BANKITEM table. Each query puts ids into a WHERE
 * clause and reads the answer through DB.Command.ExeScalar; when that gives null or DBNull, the
 * getters return -1, 0, false or an empty string. Items form a two-level tree: a Level 1 row
 * points to its parent through Id_Item, and several methods climb that link to read the parent's
 * title or Budget flag. The nested Budget methods read, sum and delete BANKITEMBUDGET data, and
 * AutoCompleteBankWriting loads the current file's items into a list that is searched by id or
 * title. The position helpers read MAX(Pos) and shift later positions so an item can be inserted
 * in order.
 */
using DataBaseLib;
using static DataBaseLib.DB;
using static ObneTec.Sql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace ObneTec
{
	public class BankItem
	{

		/// <summary>
		/// Tag passes this name to ObneTec.Tag.Get, so changing the text changes which tag BankItem
		/// records are matched against.
		/// </summary>
		public static string ToString()
		{
			return "BankItem";
		}

		/// <summary>
		/// Retourne le tag pour identifier les enregistrements qui en sont affectés.
		/// </summary>
		/// <returns></returns>
		public static int Tag()
		{
			return ObneTec.Tag.Get(ToString());
		}

		/// <summary>
		/// Teste si l'élément possède des enfants.
		/// </summary>
		/// <param name="AId">Identifiant.</param>
		/// <returns></returns>
		public static bool AsChild(int AId)
		{
			bool OResult = false;
			// Any row whose Id_Item equals AId makes the scalar non-null, so one child is enough
			// to return true.
			object objTest = DB.Command.ExeScalar("[BANKITEM].[Id]", "[BANKITEM]", "[BANKITEM].[Id_Item]=" + AId.ToString(), "");
			if (objTest != null && objTest != DBNull.Value) { OResult = true; }			
			return OResult;
		}

		/// <summary>
		/// Returns -1 when the row is missing or Level is null; otherwise 0 or 1, the values of
		/// Level.Type.Item (Main, Sub).
		/// </summary>
		public static int GetLevel(int AId)
		{
			int OResult = -1;
			object objTest = DB.Command.ExeScalar("[BANKITEM].[Level]", "[BANKITEM]", "[BANKITEM].[Id]=" + AId.ToString(), "");
			if (objTest != null && objTest != DBNull.Value) { OResult = Convert.ToInt32(objTest); }
			return OResult;
		}

		public static bool GetParentBudget(int _Id)
		{
			bool iBudget = false;
			// For a sub item the flag is read from its parent row; when GetParentId gives -1 (no
			// row or a null Id_Item), the item's own row is read instead.
			int iId_Item = BankItem.GetParentId(_Id);
			if (iId_Item == -1) { iId_Item = _Id; }
			object objTest = DB.Command.ExeScalar("[BANKITEM].[Budget]", "[BANKITEM]", "[BANKITEM].[Id]=" + iId_Item.ToString(), "");
			if (objTest != null && objTest != DBNull.Value)
			{
				iBudget = Convert.ToBoolean(objTest);
			}
			return iBudget;
		}

		public static void SetParentBudget(int _Id, bool _Value)
		{
			// Writes to the same row GetParentBudget reads, so setting the flag on one sub item
			// changes it for every sub item under that parent.
			int iId_Item = BankItem.GetParentId(_Id);
			if (iId_Item == -1) { iId_Item = _Id; }
			DB.Direct.SetField("BANKITEM", "Budget", iId_Item, _Value);
		}

		public static int GetPos(int AId)
		{
			int OResult = -1;
			object objTest = DB.Command.ExeScalar("[BANKITEM].[Pos]", "[BANKITEM]", "[BANKITEM].[Id]=" + AId.ToString(), "");
			if (objTest != null && objTest != DBNull.Value) { OResult = Convert.ToInt32(objTest); }
			return OResult;
		}

		public static ObneTec.BankItem.Type.Item GetType(int AId)
		{
			// A missing row or a null ItemType leaves 0, which casts to Type.Item.None.
			int OResult = 0;
			object objTest = DB.Command.ExeScalar("[BANKITEM].[ItemType]", "[BANKITEM]", "[BANKITEM].[Id]=" + AId.ToString(), "");
			if (objTest != null && objTest != DBNull.Value) { OResult = Convert.ToInt32(objTest); }
			return (ObneTec.BankItem.Type.Item)OResult;
		}

		public class Type
		{
			public enum Item
			{
				None = 0,
				Expense = 1,
				Receipt = 2
			}

			/// <summary>
			/// Gives the French display label; a value outside the enum matches no case and returns
			/// an empty string.
			/// </summary>
			public static string ToString(ObneTec.BankItem.Type.Item AType)
			{
				string OResult = string.Empty;
				switch (AType)
				{
					case Item.None:
						OResult = "Tout";
						break;
					case Item.Receipt:
						OResult = "Recette";
						break;
					case Item.Expense:
						OResult = "Dépense";
						break;
				}
				return OResult;
			}
		}

		public class Level
		{
			public class Type
			{
				public enum Item
				{
					Main = 0,
					Sub = 1
				}

				/// <summary>
				/// As with Type.ToString, a value other than Main or Sub gives an empty string.
				/// </summary>
				public static string ToString(ObneTec.BankItem.Level.Type.Item AType)
				{
					string OResult = string.Empty;
					switch (AType)
					{
						case Item.Main:
							OResult = "Principale";
							break;
						case Item.Sub:
							OResult = "Sous";
							break;
					}
					return OResult;
				}
			}
		}
		
		/// <summary>
		/// Returns -1 when the row is missing or Id_Item is null; GetParentBudget, SetParentBudget
		/// and isUsed depend on that value.
		/// </summary>
		public static int GetParentId(int _Id)
		{
			int OResult = -1;
			object objTest = DB.Command.ExeScalar("[BANKITEM].[Id_Item]", "[BANKITEM]", "[BANKITEM].[Id]=" + _Id.ToString(), "");
			if (objTest != null && objTest != DBNull.Value) { OResult = Convert.ToInt32(objTest); }
			return OResult;
		}		

		public static string GetTitle(int AId)
		{
			string OResult = "";
			object objTest = DB.Command.ExeScalar("[BANKITEM].[Title]", "[BANKITEM]", "[BANKITEM].[Id]=" + AId.ToString(), "");
			if (objTest != null && objTest != DBNull.Value) { OResult = objTest.ToString(); }
			return OResult;
		}

		public static string GetFullString(int AId)
		{
			string OResult = "";
			if (AId != -1)
			{
				OResult = BankItem.GetTitle(AId);
				// Only Level 1 items get a prefix: an item titled B under a parent titled A yields
				// "A/B", a Level 0 item yields just its title, and an id of -1 yields an empty
				// string.
				if (BankItem.GetLevel(AId) == 1) { OResult = BankItem.GetTitle(BankItem.GetParentId(AId)) + "/" + OResult; }
			}
			return OResult;
		}

		/// <summary>
		/// Passing -1 as the parent drops the Id_Item filter, so the maximum covers every item of
		/// that type in the current file.
		/// </summary>
		public static int GetLastPos(ObneTec.BankItem.Type.Item AType)
		{
			return GetLastPos(-1, AType);
		}

		public static int GetLastPos(int AItemId, ObneTec.BankItem.Type.Item AType)
		{
			int OResult = -1;
			// The query is always limited to AppLib.AppData.Id_File and the item type; the Id_Item
			// condition is added only when a parent id is given.
			object objTest = DB.Command.ExeScalar("MAX([BANKITEM].[Pos])", "[BANKITEM]", "[BANKITEM].[Id_File]=" + AppLib.AppData.Id_File.ToString() + (AItemId != -1 ? " AND [BANKITEM].[Id_Item]=" + AItemId.ToString() : "") + " AND [BANKITEM].[ItemType]=" + Convert.ToInt32(AType).ToString(), "");
			if (objTest != null && objTest != DBNull.Value) { OResult = Convert.ToInt32(objTest); }
			// When the parent has no sub item yet, the slot just after the parent is returned: a
			// parent at Pos 4 gives 5. Without a parent, -1 is kept when nothing is found.
			if ((OResult == -1) && (AItemId != -1)) { OResult = BankItem.GetPos(AItemId) + 1; }
			return OResult;
		}

		/// <summary>
		/// Moves every item of the type in the current file whose Pos is strictly greater than APos
		/// down by one. For example, positions 3, 4, 5 with APos 3 become 3, 5, 6, which frees slot
		/// 4.
		/// </summary>
		public static void IncPosSince(int APos, ObneTec.BankItem.Type.Item AType)
		{
			QueryDataSet OQueryDataSet = new QueryDataSet();
			OQueryDataSet.Sql.Lines.Add("SELECT [BANKITEM].[Id], [BANKITEM].[Id_File], [BANKITEM].[Pos]");
			OQueryDataSet.Sql.Lines.Add("FROM [BANKITEM]");
			OQueryDataSet.Sql.Lines.Add("WHERE [BANKITEM].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND [BANKITEM].[ItemType]=" + Convert.ToInt32(AType).ToString() + " AND [BANKITEM].[Pos]>" + APos.ToString());
			OQueryDataSet.Open();
			// The do-while reads the current row before it tests Eof, so this IsEmpty check keeps
			// it from running on an empty result.
			if (!OQueryDataSet.IsEmpty())
			{
				do {
					OQueryDataSet.SetField("Pos", Convert.ToInt32(OQueryDataSet.GetField("Pos")) + 1);
					OQueryDataSet.Next();
				} while (!OQueryDataSet.Eof);
			}
			// Post is called once, after every row has been changed with SetField.
			OQueryDataSet.Post();
			OQueryDataSet.Close();
			OQueryDataSet.Dispose();
		}

		public static int getIdFromFullTitle(string title)
		{
			int iResult = -1;
			// Single quotes are doubled so a title such as L'eau stays one SQL string literal, and
			// a null title is treated as empty. The first matching Id is returned, or -1 when
			// there is none.
			object objTest = DB.Command.ExeScalar("SELECT [Id] FROM [BANKITEM] WHERE " + Expression.Item.Desc.BankItemFullTitle.ToString(false) + "='" + (title ?? "").Replace("'", "''") + "'");
			if (objTest != null && objTest != DBNull.Value)
			{
				iResult = Convert.ToInt32(objTest);
			}
			return iResult;
		}
		
		/// <summary>
		/// Deletes the item and its budget rows, then the budget rows of each child, and last the
		/// child items. Children are found through Id_Item after the parent row is gone, which
		/// works because they still carry the parent's id.
		/// </summary>
		public static void Delete_(int AId)
		{
			DB.Command.DeleteRecord("BANKITEM", AId);
			DB.Command.Delete("BANKITEMBUDGET", "Id_Item=" + AId.ToString());
			QueryDataSet OQueryDataSet = new QueryDataSet();
			OQueryDataSet.Sql.Lines.Add("SELECT [BANKITEM].[Id] FROM [BANKITEM] WHERE [BANKITEM].[Id_Item]=" + AId.ToString());
			OQueryDataSet.Open();
			if (!OQueryDataSet.IsEmpty())
			{
				do {
					DB.Command.Delete("BANKITEMBUDGET", "Id_Item=" + Convert.ToInt32(OQueryDataSet.GetField("Id").ToString()).ToString());
					OQueryDataSet.Next();
				} while (!OQueryDataSet.Eof);
			}
			OQueryDataSet.Close();
			OQueryDataSet.Dispose();
			// AsChild runs the same Id_Item test, so the child rows are deleted only when at least
			// one exists.
			if (BankItem.AsChild(AId)) { DB.Command.Delete("BANKITEM", "Id_Item=" + AId.ToString()); }			
		}

		public static void DeleteByTag(int _Id)
		{
			DB.Command.DeleteTag("BANKITEM", _Id);
		}

		public static bool isUsed(int _Id)
		{
			bool result = false;
			int parentId = GetParentId(_Id);
			// When the id equals its own parent id, every row whose Id_Item is that id is checked;
			// otherwise only the row with this Id is checked.
			string sql = "SELECT * FROM [BANKITEM] WHERE " + (_Id == parentId ? "Id_Item=" + parentId.ToString() : "Id=" + _Id.ToString());
			SQLiteCommand command = new SQLiteCommand
			{
				Connection = DB.Connection.DBConnection,
				CommandText = sql
			};
			SQLiteDataReader dataReader = command.ExecuteReader();
			if (dataReader.HasRows)
			{
				while (dataReader.Read())
				{
					int bankItemId = -1;
					if (dataReader["Id"] != DBNull.Value)
					{
						// An item counts as used once any BankOperation.ItemLink, BankOrder or
						// BankSchedule row refers to it. The loop carries on after a match, so
						// result can only change from false to true.
						bankItemId = Convert.ToInt32(dataReader["Id"]);
						// Operations
						if (BankOperation.ItemLink.getRowsCount("[BANKOPERATIONITEM].[Id_Item]=" + bankItemId.ToString()) > 0) { result = true; }
						// Orders
						if (BankOrder.getRowsCount("[BANKORDER].[Id_Item]=" + bankItemId.ToString()) > 0) { result = true; }
						// Schedules
						if (BankSchedule.getRowsCount("[BANKSCHEDULE].[Id_Item]=" + bankItemId.ToString()) > 0) { result = true; }
					}
				}
			}
			dataReader.Close();
			return result;
		}

		public class Budget
		{
			/// <summary>
			/// Scans every row of the first table and returns the Id of the last row whose
			/// BudgetYear equals AYear, or -1 when the table is empty or no row matches.
			/// </summary>
			public static int ExistInDataSet(DataSet ADataSet, int AYear)
			{
				int OResult = -1;
				if (ADataSet.Tables[0].Rows.Count > 0)
				{
					for (int ib = 0; ib < ADataSet.Tables[0].Rows.Count; ib++)
					{
						if (Convert.ToInt32(ADataSet.Tables[0].Rows[ib]["BudgetYear"]) == AYear)
						{
							OResult = Convert.ToInt32(ADataSet.Tables[0].Rows[ib]["Id"]);
						}
					}
				}
				return OResult;
			}

			/// <summary>
			/// Sets BudgetValue and Mod_Date on each row with the given Id and calls Post after
			/// each change; rows with other ids are left as they are.
			/// </summary>
			public static void ChangeValueInDataSet(QueryDataSet AQueryDataSet, int AId, decimal AValue)
			{
				if (AQueryDataSet.DataSet.Tables[0].Rows.Count > 0)
				{
					for (int ib = 0; ib < AQueryDataSet.DataSet.Tables[0].Rows.Count; ib++)
					{
						if (Convert.ToInt32(AQueryDataSet.DataSet.Tables[0].Rows[ib]["Id"]) == AId)
						{
							AQueryDataSet.DataSet.Tables[0].Rows[ib]["BudgetValue"] = AValue;
							AQueryDataSet.DataSet.Tables[0].Rows[ib]["Mod_Date"] = DateTime.Now;
							AQueryDataSet.Post();
						}
					}
				}
			}

			/// <summary>
			/// Only rows with Deleted=0 count. MAX over no rows is NULL, so an item without such
			/// rows gives -1.
			/// </summary>
			public static int GetLastYear(int _IdItem)
			{
				int result = -1;
				object objTest = DB.Command.ExeScalar("MAX([BANKITEMBUDGET].[Year])", "[BANKITEMBUDGET]", "[BANKITEMBUDGET].[Deleted]=0 AND [BANKITEMBUDGET].[Id_Item]=" + _IdItem.ToString(), "");
				if (objTest != DBNull.Value && objTest != null) { result = Convert.ToInt32(objTest); }
				return result;
			}

			/// <summary>
			/// True only when at least one row that is not deleted exists for this item and year.
			/// </summary>
			public static bool Exist(int _Year, int _ItemId)
			{
				bool result = false;
				object objTest = DB.Command.ExeScalar("Count([BANKITEMBUDGET].[Id])", "[BANKITEMBUDGET]", "[BANKITEMBUDGET].[Deleted]=0 AND [BANKITEMBUDGET].[Year]=" + _Year.ToString() + " AND [BANKITEMBUDGET].[Id_Item]=" + _ItemId.ToString(), "");
				if (objTest != DBNull.Value && objTest != null && Convert.ToInt32(objTest) > 0) { result = true; }
				return result;
			}

			/// <summary>
			/// The Year column is returned as an integer year, or -1
			/// when no budget row that is not deleted is found.
			/// </summary>
			public static int GetYear(int _Id)
			{
				int result = -1;
				object objTest = DB.Command.ExeScalar("[BANKITEMBUDGET].[Year]", "[BANKITEMBUDGET]", "[BANKITEMBUDGET].[Deleted]=0 AND [BANKITEMBUDGET].[Id]=" + _Id.ToString(), "");
				if (objTest != DBNull.Value && objTest != null) { result = Convert.ToInt32(objTest); }
				return result;
			}

			/// <summary>
			/// Adds the twelve monthly totals from getAmount. With type None no ItemType filter
			/// applies, and with id -1 the sum covers all main items.
			/// </summary>
			public static decimal getYearAmount(int id, int year, BankItem.Type.Item type = BankItem.Type.Item.None)
			{
				decimal result = new decimal();

				List<decimal> months = getAmount(id, year, type);

				for (int item = 1; item <= 12; item++)
				{
					result += months[item - 1];
				}

				return result;
			}

			public static List<decimal> getAmount(int id, int year, BankItem.Type.Item type = BankItem.Type.Item.None)
			{
				List<decimal> result = new List<decimal>();
				// The list starts as twelve zeros, so months without data stay 0 and the reader
				// loop can add into the fixed slots 0 to 11.
				for (int item = 1; item <= 12; item++) { result.Add(0); }
				SQLiteCommand Command = new SQLiteCommand();
				Command.Connection = DB.Connection.DBConnection;
				string sql = "";
				for (int item = 1; item <= 12; item++)
				{
					// Builds one column expression per month from
					// Expression.DashBoard.Item.Budget.Amount.Month. The reader below reads these
					// columns by the names BM1 to BM12, so the expressions must carry those
					// aliases.
					sql += (sql != "" ? ", " : "") + Expression.DashBoard.Item.Budget.Amount.Month.ToString(year, item).ToString();
				}
				// With id -1, every non-deleted Level 0 item is read and its months added
				// together; otherwise only the given item is read. The ItemType condition is added
				// only when type is not None.
				Command.CommandText = "SELECT " + sql + " FROM [BANKITEM] WHERE [BANKITEM].[Deleted]=0 AND " + (id != -1 ? "[BANKITEM].[Id]=" + id.ToString() : "[BANKITEM].[Level]=0") + (type != BankItem.Type.Item.None ? " AND [BANKITEM].[ItemType]=" + Convert.ToInt32(type) : "");

				SQLiteDataReader dataReader = Command.ExecuteReader();
				if (dataReader.HasRows)
				{
					while (dataReader.Read())
					{
						for (int item = 1; item <= 12; item++)
						{
							decimal amount = 0;
							if (dataReader["BM" + item.ToString()] != DBNull.Value)
							{
								amount = Convert.ToDecimal(dataReader["BM" + item.ToString()]);
							}
							// Amounts from several rows add into the same month slot; a null
							// column adds 0.
							result[item - 1] += amount;
						}
					}
				}
				dataReader.Close();

				Command.Dispose();

				return result;
			}

			public static void DeleteByTag(int _Id)
			{
				DB.Command.DeleteTag("BANKITEMBUDGET", _Id);
			}

			public static void DeleteAddCancel(int _Id)
			{
				DB.Command.DeleteRecord("BANKITEMBUDGET", _Id);
			}
		}

		public class AutoCompleteBankWriting
		{
			public class DataCollection : List<Data>
			{
				/// <summary>
				/// Building the collection queries the database at once, so it needs an open
				/// DB.Connection and the current AppLib.AppData.Id_File.
				/// </summary>
				public DataCollection()
				{
					Load();
				}

				public void Add(int _Id, ObneTec.BankItem.Type.Item _ItemType, string _Title, string _Reference, string _Type, decimal _Amount)
				{
					Add(new Data(_Id, _ItemType, _Title,  _Reference, _Type, _Amount));
				}

				public bool Load()
				{
					bool result = false;
					// Clearing the list first lets Load run again to refresh it without duplicate
					// entries.
					this.Clear();
					// Reads every item of the current file, with no Deleted or Level filter.
					SQLiteDataReader dataReader = new SQLiteCommand { Connection = DB.Connection.DBConnection, CommandText = "SELECT [Id], [ItemType], [BankWritingTitle], [BankWritingReference], [BankWritingType], [BankWritingAmount] FROM [BANKITEM] WHERE [BANKITEM].[Id_File]=" + AppLib.AppData.Id_File.ToString() }.ExecuteReader();
					if (dataReader.HasRows)
					{
						while (dataReader.Read())
						{
							int bankItemId = -1;
							if (dataReader["Id"] != DBNull.Value)
							{
								bankItemId = Convert.ToInt32(dataReader["Id"]);
								ObneTec.BankItem.Type.Item type = (ObneTec.BankItem.Type.Item)Convert.ToInt32(DB.Tools.GetObject(dataReader["ItemType"], 0));
								string title = DB.Tools.GetObject(dataReader["BankWritingTitle"], "").ToString();
								string reference = DB.Tools.GetObject(dataReader["BankWritingReference"], "").ToString();
								string _type = DB.Tools.GetObject(dataReader["BankWritingType"], "").ToString();
								decimal amount = Convert.ToDecimal(DB.Tools.GetObject(dataReader["BankWritingAmount"], 0));
								Add(bankItemId, type, title, reference, _type, amount);
							}
						}
					}
					dataReader.Close();
					return result;
				}

				/// <summary>
				/// Recherche un identifiant à partir d'un titre.
				/// </summary>
				/// <param name="_Title">Titre.</param>
				/// <returns></returns>
				public int IdFromTitle(string _Title)
				{
					int result = -1;
					if (_Title != "")
					{
						// Both sides are upper-cased, so "Loyer" matches "LOYER"; Find returns the
						// first match in load order. An empty title returns -1 without searching.
						Data data = Find(x => x.Title.ToUpper() == _Title.ToUpper());
						if (data != null) { result = data.Id; }
					}
					return result;
				}

				/// <summary>
				/// Retourne les données d'un enregistrement identifié par son _Id.
				/// </summary>
				/// <param name="_Id"></param>
				/// <returns></returns>
				public Data FromId(int _Id)
				{
					// When no entry has this id, an empty Data with Id -1 is returned instead of
					// null, so callers can test Id or IsData.
					Data result = new Data();
					Data data = Find(x => x.Id == _Id);
					if (data != null) { result = data; }
					return result;
				}

				/// <summary>
				/// Retourne les données d'un enregistrement identifié par son _Titre.
				/// </summary>
				/// <param name="_Title">Titre.</param>
				/// <returns></returns>
				public Data FromTitle(string _Title)
				{
					Data result = new Data();
					// Uses the same case-insensitive, first-match comparison as IdFromTitle, but
					// an empty title is searched like any other.
					Data data = Find(x => x.Title.ToUpper() == _Title.ToUpper());
					if (data != null) { result = data; }
					return result;
				}
			}

			public class Data
			{
				private string _Title = "";
				private string _Reference = "";
				private string _Type = "";
				private decimal _Amount = 0;
				private int _Id = -1;
				private ObneTec.BankItem.Type.Item _ItemType = ObneTec.BankItem.Type.Item.None;

				/// <summary>
				/// ItemType is not set here and keeps its field value None.
				/// </summary>
				public Data()
				{
					Id = -1;
					Title = "";
					Reference = "";
					Type = "";
					Amount = 0;
				}

				public Data(int _Id, ObneTec.BankItem.Type.Item _ItemType, string _Title, string _Reference, string _Type, decimal _Amount)
				{
					Id = _Id;
					ItemType = _ItemType;
					Title = _Title;
					Reference = _Reference;
					Type = _Type;
					Amount = _Amount;
				}

				public int Id
				{
					get { return _Id; }
					set { _Id = value; }
				}

				public ObneTec.BankItem.Type.Item ItemType
				{
					get { return _ItemType; }
					set { _ItemType = value; }
				}

				public string Title
				{
					get { return _Title; }
					set { _Title = value; }
				}

				public string Reference
				{
					get { return _Reference; }
					set { _Reference = value; }
				}

				public string Type
				{
					get { return _Type; }
					set { _Type = value; }
				}

				public decimal Amount
				{
					get { return _Amount;  }
					set { _Amount = value;  }
				}

				/// <summary>
				/// True when any text field is non-empty or Amount is non-zero. Id and ItemType are
				/// ignored, so the empty Data returned by FromId or FromTitle gives false.
				/// </summary>
				public bool IsData()
				{
					bool result = false;
					if (Title != "" || Reference != "" || Type != "" || Amount != 0) { result = true; }
					return result;
				}

				/// <summary>
				/// Declared with new, so it is used only when called through a Data reference; a
				/// call through object uses the inherited ToString.
				/// </summary>
				public new string ToString()
				{
					return Title;
				}
			}
		}
	}
}
