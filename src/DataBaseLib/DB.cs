using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections.Specialized;

using CommonLib;

namespace DataBaseLib
{
    /// <summary>
    /// Type de base de données
    /// </summary>
    public enum TDataBaseType { dbt_OleDb, dbt_Sqlite }

    /// <summary>
    /// Type d'une donnée (texte ou numérique)
    /// </summary>
    public enum TDataType { String, Numeric }

    /// <summary>
    /// Sens de tri
    /// </summary>
    public enum DataSortDirection { Asc, Desc }

    /// <summary>
    /// Accès à la base SQLite (même modèle que OLEDB)
    /// </summary>
    public static class DB
    {
        public static TDataBaseType DataBaseType = TDataBaseType.dbt_Sqlite;

        /// <summary>
        /// Crée le fichier de la base s'il n'existe pas et ouvre la connexion
        /// </summary>
        public static void Initialization()
        {
            string lPath = Location.DataBasePath();
            int lPos = Math.Max(lPath.LastIndexOf('\\'), lPath.LastIndexOf('/'));
            if (lPos > 0) Directory.CreateDirectory(lPath.Substring(0, lPos + 1));
            if (!File.Exists(lPath)) SQLiteConnection.CreateFile(lPath);
            Connection.DBClose();
            Connection.SetDBString("Data Source=" + lPath + ";Pooling=False");
            Connection.DBOpen();
        }

        // Nom de table sans crochets, ex: "[BANKITEM]" -> "BANKITEM"
        private static string Name(string AName)
        {
            return (AName ?? "").Trim().Replace("[", "").Replace("]", "");
        }

        private static string Bracket(string AName)
        {
            return "[" + Name(AName) + "]";
        }

        public static class Connection
        {
            public static string DBString;
            public static SQLiteConnection DBConnection = new SQLiteConnection();

            public static void SetDBString(string AConStr)
            {
                DBString = AConStr;
                DBConnection.ConnectionString = DBString;
            }

            public static bool DBIsOpen()
            {
                return DBConnection != null && DBConnection.State == ConnectionState.Open;
            }

            public static void DBOpen()
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }
            }

            public static void DBClose()
            {
                if (DBConnection.State != ConnectionState.Closed)
                {
                    DBConnection.Close();
                }
                // libère le fichier (sauvegarde, restauration, compactage)
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        public static class Command
        {
            private static SQLiteCommand NewCommand(string ASql)
            {
                return new SQLiteCommand(ASql, Connection.DBConnection);
            }

            public static void ExecuteNonQuery(string ASql)
            {
                using (SQLiteCommand Cmd = NewCommand(ASql))
                {
                    Cmd.ExecuteNonQuery();
                }
            }

            public static object ExeScalar(string ASql)
            {
                using (SQLiteCommand Cmd = NewCommand(ASql))
                {
                    return Cmd.ExecuteScalar();
                }
            }

            /// <summary>
            /// Les clauses se donnent avec ou sans leur mot-clé : les appelants passent les deux formes
            /// (colonnes nues, ou Select/From/Where des expressions de requête).
            /// </summary>
            public static object ExeScalar(string ASelect, string ATable, string AWhere, string AOrderBy)
            {
                string lSql = Clause("SELECT", ASelect) + " " + Clause("FROM", ATable);
                if (!string.IsNullOrEmpty(AWhere)) lSql += " " + Clause("WHERE", AWhere);
                if (!string.IsNullOrEmpty(AOrderBy)) lSql += " " + Clause("ORDER BY", AOrderBy);
                return ExeScalar(lSql);
            }

            private static string Clause(string AKeyword, string AText)
            {
                AText = AText.Trim();
                return AText.StartsWith(AKeyword + " ", StringComparison.OrdinalIgnoreCase) ? AText : AKeyword + " " + AText;
            }

            /// <summary>
            /// Identifiant de la 1ère ligne qui répond au filtre, -1 si aucune
            /// </summary>
            public static int GetId(string ATable, string AWhere)
            {
                object lObj = ExeScalar("Id", ATable, AWhere, "");
                int rId = -1;
                if (lObj != null && lObj != DBNull.Value) rId = Convert.ToInt32(lObj);
                if (rId == 0) rId = -1;
                return rId;
            }

            public static int GetLastId(string ATable)
            {
                return GetLastId(ATable, "");
            }

            public static int GetLastId(string ATable, string AWhere)
            {
                object lObj = ExeScalar("Id", ATable, AWhere, "Id DESC");
                return (lObj != null && lObj != DBNull.Value) ? Convert.ToInt32(lObj) : -1;
            }

            /// <summary>
            /// Nombre de lignes de la table qui répondent au filtre
            /// </summary>
            public static int RecordCount(string ATable, string AWhere)
            {
                return getRowsCount(ATable, AWhere);
            }

            public static int getRowsCount(string AFrom, string AWhere)
            {
                object lObj = ExeScalar("COUNT(*)", AFrom, AWhere, "");
                return (lObj != null && lObj != DBNull.Value) ? Convert.ToInt32(lObj) : 0;
            }

            public static void UpdateRecord(string ATable, string ASet, string AWhere)
            {
                ExecuteNonQuery("UPDATE " + ATable + " SET " + ASet + (string.IsNullOrEmpty(AWhere) ? "" : " WHERE " + AWhere));
            }

            public static void InsertRecord(string ATable, string AFields, string AValues)
            {
                ExecuteNonQuery("INSERT INTO " + ATable + " (" + AFields + ") VALUES (" + AValues + ")");
            }

            public static void Delete(string ATable, string AWhere)
            {
                ExecuteNonQuery("DELETE FROM " + ATable + (string.IsNullOrEmpty(AWhere) ? "" : " WHERE " + AWhere));
            }

            public static void DeleteRecord(string ATable, int AId)
            {
                ExecuteNonQuery("DELETE FROM " + ATable + " WHERE Id=" + AId.ToString());
            }

            /// <summary>
            /// Vide toutes les tables de la liste
            /// </summary>
            public static void DeleteDataInTableList(string[] ATables)
            {
                foreach (string lTable in ATables)
                {
                    if (Tools.TableExistInDataBase(Name(lTable))) Delete(Bracket(lTable), "");
                }
            }

            /// <summary>
            /// Suppression logique : [Deleted]=1 et [DeletedDate] (USERFILE : [Delete] et [DeleteDate]),
            /// la date de modification est mise à jour pour la synchronisation
            /// </summary>
            public static void DeleteTag(string ATable, int AId)
            {
                DeleteTag(ATable, "Id=" + AId.ToString());
            }

            public static void DeleteTag(string ATable, int AId, string AModDateField)
            {
                SetTag(ATable, "Id=" + AId.ToString(), true, AModDateField);
            }

            public static void DeleteTag(string ATable, string AWhere)
            {
                SetTag(ATable, AWhere, true, "Mod_Date");
            }

            public static void deleteAllTag(string ATable)
            {
                SetTag(ATable, "", true, "Mod_Date");
            }

            /// <summary>
            /// Restauration d'une ligne supprimée logiquement (corbeille)
            /// </summary>
            public static void RecycleTag(string ATable, int AId)
            {
                SetTag(ATable, "Id=" + AId.ToString(), false, "Mod_Date");
            }

            private static void SetTag(string ATable, string AWhere, bool ADeleted, string AModDateField)
            {
                string lTable = Name(ATable);
                bool lUserFile = lTable.ToUpper() == "USERFILE";
                string lSql = "UPDATE [" + lTable + "] SET [" + (lUserFile ? "Delete" : "Deleted") + "]=@deleted, [" + (lUserFile ? "DeleteDate" : "DeletedDate") + "]=@date";
                if (!string.IsNullOrEmpty(AModDateField) && Tools.ColumnExistInTable(lTable, Name(AModDateField)))
                    lSql += ", [" + Name(AModDateField) + "]=@now";
                if (!string.IsNullOrEmpty(AWhere)) lSql += " WHERE " + AWhere;
                using (SQLiteCommand Cmd = NewCommand(lSql))
                {
                    Cmd.Parameters.AddWithValue("@deleted", ADeleted);
                    Cmd.Parameters.AddWithValue("@date", ADeleted ? (object)DateTime.Now : DBNull.Value);
                    Cmd.Parameters.AddWithValue("@now", DateTime.Now);
                    Cmd.ExecuteNonQuery();
                }
            }
        }

        public static class Tools
        {
            /// <summary>
            /// Valeur ou valeur par défaut si nulle
            /// </summary>
            public static object GetObject(object AValue, object ADefault)
            {
                return (AValue == null || AValue == DBNull.Value) ? ADefault : AValue;
            }

            public static int RecordCount(string ASqlString)
            {
                object lObj = Command.ExeScalar("SELECT COUNT(*) FROM (" + ASqlString + ")");
                return (lObj != null && lObj != DBNull.Value) ? Convert.ToInt32(lObj) : 0;
            }

            public static int TableRecordCount(string ATable)
            {
                return RecordCount("SELECT Id FROM " + ATable);
            }

            public static bool IsTableEmpty(string ATable)
            {
                return IsTableEmpty(ATable, "");
            }

            public static bool IsTableEmpty(string ATable, string AWhere)
            {
                return RecordCount("SELECT Id FROM " + ATable + (AWhere != string.Empty ? " WHERE " + AWhere : "")) == 0;
            }

            /// <summary>
            /// Ajoute une ligne vide et retourne son identifiant
            /// </summary>
            public static int AddNewEmptyRecord(string ATable)
            {
                Command.ExecuteNonQuery("INSERT INTO " + Bracket(ATable) + " DEFAULT VALUES");
                return Convert.ToInt32(Command.ExeScalar("SELECT last_insert_rowid()"));
            }

            /// <summary>
            /// Copie une ligne (sauf l'Id) et retourne l'identifiant de la copie, -1 si la ligne n'existe pas
            /// </summary>
            public static int DuplicateRecord(string ATable, int AId)
            {
                List<string> lColumns = GetColumnList(ATable);
                lColumns.RemoveAll(c => c.ToUpper() == "ID");
                if (lColumns.Count == 0 || Command.GetId(Bracket(ATable), "Id=" + AId.ToString()) == -1) return -1;
                string lList = "[" + string.Join("], [", lColumns.ToArray()) + "]";
                Command.ExecuteNonQuery("INSERT INTO " + Bracket(ATable) + " (" + lList + ") SELECT " + lList + " FROM " + Bracket(ATable) + " WHERE Id=" + AId.ToString());
                return Convert.ToInt32(Command.ExeScalar("SELECT last_insert_rowid()"));
            }

            public static void ReplaceSqlCommandLine(StringsList ASelectCommand, string ACommand, string ANewCommandLine)
            {
                for (var i = 0; i < ASelectCommand.Lines.Count; i++)
                {
                    if (ASelectCommand.Lines[i].ToUpper().IndexOf(ACommand.ToUpper()) != -1 && ASelectCommand.Lines[i].ToUpper().Substring(0, ACommand.Length) == ACommand.ToUpper())
                    {
                        ASelectCommand.Lines[i] = ANewCommandLine;
                    }
                }
            }

            public static string[] GetTableList()
            {
                List<string> lList = new List<string>();
                using (SQLiteCommand Cmd = new SQLiteCommand("SELECT name FROM sqlite_master WHERE type='table' ORDER BY name", Connection.DBConnection))
                using (SQLiteDataReader lReader = Cmd.ExecuteReader())
                {
                    while (lReader.Read()) lList.Add(lReader.GetString(0));
                }
                return lList.ToArray();
            }

            public static bool TableExistInDataBase(string ATableName)
            {
                object lObj = Command.ExeScalar("SELECT COUNT(*) FROM sqlite_master WHERE type='table' AND name='" + Name(ATableName).Replace("'", "''") + "' COLLATE NOCASE");
                return Convert.ToInt32(lObj) > 0;
            }

            public static bool IndexExistInDataBase(string AIndexName)
            {
                object lObj = Command.ExeScalar("SELECT COUNT(*) FROM sqlite_master WHERE type='index' AND name='" + Name(AIndexName).Replace("'", "''") + "' COLLATE NOCASE");
                return Convert.ToInt32(lObj) > 0;
            }

            public static List<string> GetColumnList(string ATableName)
            {
                List<string> lList = new List<string>();
                using (SQLiteCommand Cmd = new SQLiteCommand("PRAGMA table_info(" + Bracket(ATableName) + ")", Connection.DBConnection))
                using (SQLiteDataReader lReader = Cmd.ExecuteReader())
                {
                    while (lReader.Read()) lList.Add(lReader["name"].ToString());
                }
                return lList;
            }

            public static bool ColumnExistInTable(string ATableName, string AColumnName)
            {
                return GetColumnTypeToString(ATableName, AColumnName) != null;
            }

            /// <summary>
            /// Type déclaré de la colonne (ex: "FLOAT"), null si la colonne n'existe pas
            /// </summary>
            public static string GetColumnTypeToString(string ATableName, string AColumnName)
            {
                using (SQLiteCommand Cmd = new SQLiteCommand("PRAGMA table_info(" + Bracket(ATableName) + ")", Connection.DBConnection))
                using (SQLiteDataReader lReader = Cmd.ExecuteReader())
                {
                    while (lReader.Read())
                    {
                        if (string.Equals(lReader["name"].ToString(), Name(AColumnName), StringComparison.OrdinalIgnoreCase))
                            return lReader["type"].ToString().ToUpper();
                    }
                }
                return null;
            }

            /// <summary>
            /// Type .NET de la colonne : string, int, decimal, DateTime, bool (ou byte[])
            /// </summary>
            public static Type GetColumnType(string ATableName, string AColumnName)
            {
                string lType = GetColumnTypeToString(ATableName, AColumnName) ?? "";
                if (lType.StartsWith("BOOL") || lType == "BIT") return typeof(bool);
                if (lType.Contains("INT") || lType == "COUNTER" || lType == "AUTOINCREMENT") return typeof(int);
                if (lType.Contains("FLOA") || lType.Contains("DOUB") || lType.Contains("REAL") || lType.Contains("DECIMAL") || lType.Contains("NUMERIC") || lType.Contains("CURRENCY") || lType.Contains("MONEY")) return typeof(decimal);
                if (lType.Contains("DATE") || lType.Contains("TIME")) return typeof(DateTime);
                if (lType.Contains("BLOB") || lType.Contains("BINARY") || lType.Contains("IMAGE")) return typeof(byte[]);
                return typeof(string);
            }

            /// <summary>
            /// Compactage de la base (VACUUM)
            /// </summary>
            public static bool CompactSQLiteDataBase(bool AMsg)
            {
                bool bSuccess = true;
                try
                {
                    Command.ExecuteNonQuery("VACUUM");
                }
                catch (System.Exception ex)
                {
                    bSuccess = false;
                    MessageBox.Show(ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                if (bSuccess && AMsg)
                    MessageBox.Show("Compactage effectué.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return bSuccess;
            }
        }

        public static class Direct
        {
            public static void SetField(string ATableName, string AFieldName, int AId, object AValue)
            {
                using (SQLiteCommand Cmd = new SQLiteCommand("UPDATE " + Bracket(ATableName) + " SET " + Bracket(AFieldName) + "=@value WHERE [Id]=" + AId.ToString(), Connection.DBConnection))
                {
                    Cmd.Parameters.AddWithValue("@value", QueryDataSet.ToDbValue(AValue));
                    Cmd.ExecuteNonQuery();
                }
            }

            public static object GetField(string ATableName, string AFieldName, int AId)
            {
                string Str = "SELECT [Id], " + AFieldName + " FROM " + ATableName;
                if (AId > -2)
                {
                    Str += " WHERE [Id]=" + AId.ToString();
                }

                QueryDataSet aRecordSetDS = new QueryDataSet();
                aRecordSetDS.Sql.Lines.Add(Str);
                aRecordSetDS.Open();
                object vObj = aRecordSetDS.GetField(Name(AFieldName));
                Type vType = aRecordSetDS.GetType(Name(AFieldName));
                aRecordSetDS.Close();
                aRecordSetDS.Dispose();

                if (vObj == System.DBNull.Value || vObj == null)
                {
                    if (vType == typeof(Int16) || vType == typeof(int) || vType == typeof(Int64) ||
                        vType == typeof(decimal) || vType == typeof(double) || vType == typeof(float) ||
                        vType == typeof(UInt16) || vType == typeof(UInt32) || vType == typeof(UInt64))
                    {
                        vObj = 0;
                    }
                    if (vType == typeof(Boolean))
                        vObj = false;
                    if (vType == typeof(string))
                        vObj = "";
                    if (vType == typeof(byte[]))
                        vObj = new byte[] { };
                }

                return vObj;
            }

            /// <summary>
            /// Image stockée dans un champ binaire, null si vide
            /// </summary>
            public static Image GetImage(string ATableName, string AFieldName, int AId)
            {
                byte[] lData = GetField(ATableName, AFieldName, AId) as byte[];
                if (lData == null || lData.Length == 0) return null;
                using (MemoryStream lStream = new MemoryStream(lData))
                {
                    return new Bitmap(Image.FromStream(lStream));
                }
            }

            /// <summary>
            /// Même sens que CommonLib.Strings.IsEmpty
            /// </summary>
            public static bool IsEmpty(string AString)
            {
                return CommonLib.Strings.IsEmpty(AString);
            }
        }

        public static class Infos
        {
            /// <summary>
            /// Identifiant unique de la base (1ère ligne de la table DATABASE, créée au besoin)
            /// </summary>
            public static string GUID()
            {
                object lObj = Command.ExeScalar("SELECT [GUID] FROM [DATABASE] WHERE IFNULL([GUID],'')<>'' ORDER BY [Id]");
                if (lObj != null && lObj != DBNull.Value) return lObj.ToString();

                string lGuid = Guid.NewGuid().ToString();
                using (SQLiteCommand Cmd = new SQLiteCommand("INSERT INTO [DATABASE] ([GUID], [AddDate], [ModDate]) VALUES (@guid, @date, @date)", Connection.DBConnection))
                {
                    Cmd.Parameters.AddWithValue("@guid", lGuid);
                    Cmd.Parameters.AddWithValue("@date", DateTime.Now);
                    Cmd.ExecuteNonQuery();
                }
                return lGuid;
            }
        }

        public class Query : IDisposable
        {
            public StringCollection Sql = new StringCollection();
            public SQLiteDataReader DataReader;
            private bool m_Disposed;

            public Query(string ASql)
            {
                Sql.Add(ASql);
            }

            public void Open()
            {
                string[] strArray = new string[Sql.Count];
                Sql.CopyTo(strArray, 0);
                using (SQLiteCommand Cmd = new SQLiteCommand(string.Join(" ", strArray), Connection.DBConnection))
                {
                    DataReader = Cmd.ExecuteReader();
                }
            }

            public void Close()
            {
                if (DataReader != null) DataReader.Close();
            }

            public bool Empty()
            {
                return !DataReader.HasRows;
            }

            public void Dispose()
            {
                if (!m_Disposed)
                {
                    m_Disposed = true;
                    if (DataReader != null) DataReader.Dispose();
                }
            }
        }

        /// <summary>
        /// Requête en mémoire avec curseur ; SetField/Insert/Delete puis Post écrivent dans la table
        /// de la clause FROM (lignes repérées par leur [Id])
        /// </summary>
        public class QueryDataSet : IDisposable
        {
            public bool CanUpdate = true;
            public bool Eof;
            public bool Bof;

            public StringsList Sql = new StringsList();
            public DataSet DataSet = new DataSet();
            private int Cursor = -1;
            private bool m_Disposed;
            private bool m_Active;
            // colonne du résultat -> colonne d'origine et sa table (ex: "[BANKOPERATION].[OperationTitle] as BankOperationTitle")
            private Dictionary<string, string[]> m_BaseColumns = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);

            public QueryDataSet()
            {
            }

            public QueryDataSet(string ASql)
            {
                Sql.Lines.Add(ASql);
            }

            private DataTable Table
            {
                get
                {
                    if (DataSet.Tables.Count == 0) DataSet.Tables.Add(new DataTable("Table"));
                    return DataSet.Tables[0];
                }
            }

            public void Open()
            {
                Table.Rows.Clear();
                using (SQLiteDataAdapter lAdapter = new SQLiteDataAdapter(Sql.ToString(), Connection.DBConnection))
                {
                    lAdapter.Fill(Table);
                    m_BaseColumns.Clear();
                    using (SQLiteDataReader lReader = lAdapter.SelectCommand.ExecuteReader(CommandBehavior.SchemaOnly))
                    using (DataTable lSchema = lReader.GetSchemaTable())
                        foreach (DataRow lColumn in lSchema.Rows)
                            m_BaseColumns[lColumn["ColumnName"].ToString()] = new string[] { lColumn["BaseColumnName"].ToString(), lColumn["BaseTableName"].ToString() };
                }
                Table.AcceptChanges();
                // Rows.Find des listes cherche une ligne par son Id : il devient la clé quand il est unique.
                // Une ligne ajoutée par Insert y reçoit un Id provisoire négatif, que Post remplace.
                if (Table.PrimaryKey.Length == 0 && Table.Columns.Contains("Id") && Table.Columns["Id"].DataType == typeof(long) && Table.DefaultView.ToTable(true, "Id").Rows.Count == Table.Rows.Count)
                {
                    Table.Columns["Id"].AutoIncrement = true;
                    Table.Columns["Id"].AutoIncrementSeed = -1;
                    Table.Columns["Id"].AutoIncrementStep = -1;
                    Table.PrimaryKey = new DataColumn[] { Table.Columns["Id"] };
                }
                m_Active = true;
                Cursor = RecordCount() > 0 ? 1 : -1;
                Eof = RecordCount() == 0;
                Bof = false;
            }

            public void Close()
            {
                DataSet.Clear();
                Cursor = -1;
                m_Active = false;
            }

            /// <summary>
            /// Vrai entre Open et Close.
            /// </summary>
            public bool Active()
            {
                return m_Active;
            }

            public void Refresh()
            {
                int lCursor = Cursor;
                Close();
                Open();
                if (lCursor >= 1 && RecordCount() > 0) Cursor = Math.Min(lCursor, RecordCount());
            }

            public bool IsEmpty()
            {
                return RecordCount() == 0;
            }

            public bool IsFirst()
            {
                return Cursor == 1;
            }

            public bool IsLast()
            {
                return Cursor == RecordCount();
            }

            public bool First()
            {
                Eof = RecordCount() == 0;
                Bof = false;
                Cursor = 1;
                return false;
            }

            public bool Prior()
            {
                Eof = false;
                Bof = Cursor == 1;
                if (Cursor > 1) Cursor--;
                return false;
            }

            public bool Next()
            {
                Bof = false;
                Eof = Cursor >= RecordCount();
                if (Cursor < RecordCount()) Cursor++;
                return false;
            }

            public bool Last()
            {
                Eof = false;
                Bof = false;
                Cursor = RecordCount();
                return false;
            }

            /// <summary>
            /// Place le curseur sur la ligne d'identifiant AId
            /// </summary>
            public bool Locate(int AId)
            {
                if (!Table.Columns.Contains("Id")) return false;
                for (int i = 0; i < RecordCount(); i++)
                {
                    object lId = Table.Rows[i]["Id"];
                    if (lId != DBNull.Value && Convert.ToInt32(lId) == AId)
                    {
                        Cursor = i + 1;
                        Eof = false;
                        Bof = false;
                        return true;
                    }
                }
                return false;
            }

            public int RecordCount()
            {
                return DataSet.Tables.Count == 0 ? 0 : DataSet.Tables[0].Rows.Count;
            }

            public void SetField(string AFieldName, object AValue)
            {
                try
                {
                    if ((Cursor >= 1) && (Cursor <= RecordCount()))
                    {
                        DataColumn lColumn = Table.Columns[AFieldName];
                        if (lColumn == null)
                        {
                            lColumn = Table.Columns.Add(AFieldName, AValue == null || AValue == DBNull.Value ? typeof(object) : AValue.GetType());
                        }
                        object lValue = ToDbValue(AValue);
                        if (lValue != DBNull.Value && lColumn.DataType != typeof(object) && lColumn.DataType != lValue.GetType())
                        {
                            // ex: colonne remplie en Int64 par SQLite, valeur int ou decimal
                            // un texte vient de l'interface (ex: date "05/03/2024", montant "4,20") : culture courante
                            if (!(lValue is byte[])) lValue = Convert.ChangeType(lValue, lColumn.DataType, lValue is string ? System.Globalization.CultureInfo.CurrentCulture : System.Globalization.CultureInfo.InvariantCulture);
                        }
                        Table.Rows[Cursor - 1][lColumn] = lValue;
                    }
                }
                catch (System.Exception e)
                {
                    MessageBox.Show("Erreur: " + e.Message);
                }
            }

            public object GetField(string AFieldName)
            {
                try
                {
                    object rObj = null;
                    if ((Cursor >= 1) && (Cursor <= RecordCount()))
                    {
                        rObj = Table.Rows[Cursor - 1][AFieldName];
                    }
                    return rObj;
                }
                catch (System.Exception e)
                {
                    MessageBox.Show("Erreur: " + e.Message);
                }
                return null;
            }

            public string Field(string AFieldName)
            {
                object lObj = GetField(AFieldName);
                return lObj == null ? "" : lObj.ToString();
            }

            public Type GetType(string AFieldName)
            {
                Type rType = null;
                try
                {
                    rType = Table.Columns[AFieldName].DataType;
                }
                catch (System.Exception e)
                {
                    MessageBox.Show("Erreur: " + e.Message);
                }
                return rType;
            }

            public bool Insert()
            {
                Table.Rows.Add(Table.NewRow());
                Last();
                return false;
            }

            public bool Delete()
            {
                if ((Cursor >= 1) && (Cursor <= RecordCount()))
                {
                    Table.Rows[Cursor - 1].Delete();
                    Post();
                    First();
                }
                return false;
            }

            public bool Cancel()
            {
                Close();
                Open();
                return false;
            }

            /// <summary>
            /// Écrit les lignes ajoutées, modifiées ou supprimées dans la table de la clause FROM
            /// </summary>
            public bool Post()
            {
                string lTable = GetMainTable();
                List<string> lColumns = Tools.GetColumnList(lTable);
                foreach (DataRow lRow in Table.Rows)
                {
                    if (lRow.RowState == DataRowState.Deleted)
                    {
                        object lId = lRow["Id", DataRowVersion.Original];
                        Command.DeleteRecord("[" + lTable + "]", Convert.ToInt32(lId));
                        continue;
                    }
                    if (lRow.RowState != DataRowState.Added && lRow.RowState != DataRowState.Modified) continue;

                    List<string> lNames = new List<string>();
                    List<object> lValues = new List<object>();
                    foreach (DataColumn lColumn in Table.Columns)
                    {
                        string[] lBase;
                        string lColumnName = lColumn.ColumnName;
                        if (m_BaseColumns.TryGetValue(lColumnName, out lBase) && lBase[0] != "")
                        {
                            // colonne d'une autre table de la jointure : non écrite
                            if (!string.Equals(lBase[1], lTable, StringComparison.OrdinalIgnoreCase)) continue;
                            lColumnName = lBase[0];
                        }
                        string lName = lColumns.Find(c => string.Equals(c, lColumnName, StringComparison.OrdinalIgnoreCase));
                        if (lName == null || lName.ToUpper() == "ID" || lNames.Contains(lName)) continue;
                        if (lRow.RowState == DataRowState.Added)
                        {
                            if (lRow[lColumn] == DBNull.Value) continue;
                        }
                        else if (object.Equals(lRow[lColumn, DataRowVersion.Original], lRow[lColumn, DataRowVersion.Current]))
                        {
                            continue;
                        }
                        lNames.Add(lName);
                        lValues.Add(lRow[lColumn]);
                    }

                    using (SQLiteCommand Cmd = new SQLiteCommand("", Connection.DBConnection))
                    {
                        for (int i = 0; i < lValues.Count; i++) Cmd.Parameters.AddWithValue("@p" + i.ToString(), lValues[i]);
                        if (lRow.RowState == DataRowState.Added)
                        {
                            string lFields = "", lParams = "";
                            for (int i = 0; i < lNames.Count; i++)
                            {
                                lFields += (i > 0 ? ", " : "") + "[" + lNames[i] + "]";
                                lParams += (i > 0 ? ", " : "") + "@p" + i.ToString();
                            }
                            Cmd.CommandText = "INSERT INTO [" + lTable + "] " + (lNames.Count == 0 ? "DEFAULT VALUES" : "(" + lFields + ") VALUES (" + lParams + ")");
                            Cmd.ExecuteNonQuery();
                            if (Table.Columns.Contains("Id"))
                            {
                                Cmd.CommandText = "SELECT last_insert_rowid()";
                                Cmd.Parameters.Clear();
                                object lNewId = Cmd.ExecuteScalar();
                                DataColumn lIdColumn = Table.Columns["Id"];
                                lIdColumn.ReadOnly = false;
                                lRow[lIdColumn] = lIdColumn.DataType == typeof(object) ? lNewId : Convert.ChangeType(lNewId, lIdColumn.DataType);
                            }
                        }
                        else if (lNames.Count > 0)
                        {
                            string lSet = "";
                            for (int i = 0; i < lNames.Count; i++) lSet += (i > 0 ? ", " : "") + "[" + lNames[i] + "]=@p" + i.ToString();
                            Cmd.CommandText = "UPDATE [" + lTable + "] SET " + lSet + " WHERE [Id]=" + Convert.ToInt32(lRow["Id", DataRowVersion.Original]).ToString();
                            Cmd.ExecuteNonQuery();
                        }
                    }
                }
                Table.AcceptChanges();
                return false;
            }

            /// <summary>
            /// Table de la clause FROM (1er nom après FROM)
            /// </summary>
            private string GetMainTable()
            {
                string lSql = " " + Sql.ToString().Replace("\r", " ").Replace("\n", " ").Replace("\t", " ");
                int lPos = lSql.ToUpper().IndexOf(" FROM ");
                if (lPos == -1) return "";
                string lRest = lSql.Substring(lPos + 6).Trim();
                if (lRest.StartsWith("["))
                    return lRest.Substring(1, lRest.IndexOf(']') - 1);
                int lEnd = lRest.IndexOfAny(new char[] { ' ', ',', ';', ')' });
                return lEnd == -1 ? lRest : lRest.Substring(0, lEnd);
            }

            // Ligne de commande qui commence par AKeyword (WHERE, ORDER BY)
            private int FindLine(string AKeyword)
            {
                for (int i = 0; i < Sql.Lines.Count; i++)
                {
                    if (Sql.Lines[i].TrimStart().ToUpper().StartsWith(AKeyword)) return i;
                }
                return -1;
            }

            private string GetLine(string AKeyword, bool ADeleteCommand)
            {
                int i = FindLine(AKeyword);
                if (i == -1) return "";
                string lLine = Sql.Lines[i].Trim();
                return ADeleteCommand ? lLine.Substring(AKeyword.Length).Trim() : lLine;
            }

            private void ReplaceLine(string AKeyword, string ANewLine, string[] ABefore)
            {
                int i = FindLine(AKeyword);
                if (i != -1)
                {
                    Sql.Lines[i] = ANewLine;
                    return;
                }
                // pas encore de ligne : insérée avant les clauses qui la suivent
                foreach (string lKeyword in ABefore)
                {
                    i = FindLine(lKeyword);
                    if (i != -1)
                    {
                        Sql.Lines.Insert(i, ANewLine);
                        return;
                    }
                }
                Sql.Lines.Add(ANewLine);
            }

            public string GetWhereLine()
            {
                return GetWhereLine(false);
            }

            public string GetWhereLine(bool ADeleteCommand)
            {
                return GetLine("WHERE", ADeleteCommand);
            }

            public string GetOrderByLine()
            {
                return GetOrderByLine(false);
            }

            public string GetOrderByLine(bool ADeleteCommand)
            {
                return GetLine("ORDER BY", ADeleteCommand);
            }

            public void ReplaceWhereLine(string ANewLine)
            {
                ReplaceLine("WHERE", ANewLine, new string[] { "GROUP BY", "HAVING", "ORDER BY", "LIMIT" });
            }

            public void ReplaceOrderByLine(string ANewLine)
            {
                ReplaceLine("ORDER BY", ANewLine, new string[] { "LIMIT" });
            }

            /// <summary>
            /// Contenu XML des lignes lues
            /// </summary>
            public string GetXml(string ATableName, string ADataSetName, XmlWriteMode AMode)
            {
                Table.TableName = ATableName;
                DataSet.DataSetName = ADataSetName;
                using (StringWriter lWriter = new StringWriter())
                {
                    DataSet.WriteXml(lWriter, AMode);
                    return lWriter.ToString();
                }
            }

            /// <summary>
            /// Valeur à écrire en base (null -> DBNull, Image -> octets)
            /// </summary>
            internal static object ToDbValue(object AValue)
            {
                if (AValue == null) return DBNull.Value;
                if (AValue is Image)
                {
                    using (MemoryStream lStream = new MemoryStream())
                    {
                        ((Image)AValue).Save(lStream, System.Drawing.Imaging.ImageFormat.Png);
                        return lStream.ToArray();
                    }
                }
                return AValue;
            }

            public void Dispose()
            {
                if (!m_Disposed)
                {
                    m_Disposed = true;
                    DataSet.Dispose();
                }
            }
        }
    }
}
