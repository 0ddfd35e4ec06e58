/*
 * Wraps OLE DB access through one static connection held in Connection, which every other class
 * here uses. Direct and Tools build SELECT text from table and field names and run it through
 * QueryDataSet. QueryDataSet fills a disconnected DataSet, walks its first table with a 1-based
 * cursor, and writes edits back on Post through commands generated by OleDbCommandBuilder. Command
 * runs one-shot DELETE, INSERT and scalar SELECT statements, while Table and Query return
 * forward-only readers; those reader and command paths need DBOpen first. Many failures are shown
 * in a message box and turned into a default return value.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Collections.Specialized;
using System.IO;

using CommonLib;

namespace DataBaseLib
{
    public class OLEDB
    {
        /// <summary>
        /// Reads and writes single fields addressed by table name, field name and Id, plus the type
        /// of a column.
        /// </summary>
        public class Direct
        {
            /// <summary>
            /// Loads the row with the given Id into a QueryDataSet, whose Open puts the cursor on
            /// that row when one is returned, then sets the field in memory and posts it. The Id
            /// column is selected beside the field so the command builder can find a key column for
            /// the generated UPDATE; without one CanUpdate turns false and the write ends in a
            /// message box. When no row has that Id the cursor stays at -1, SetField skips the
            /// write and Post sends nothing.
            /// </summary>
            public static void SetField( string ATableName, string AFieldName, int AId, object AValue )
            {
                QueryDataSet aRecordSetDS = new QueryDataSet();
                aRecordSetDS.Sql.Lines.Add( "SELECT [Id], " + AFieldName + " FROM " + ATableName + " WHERE [Id]=" + AId.ToString() );
                aRecordSetDS.Open();
                aRecordSetDS.SetField( AFieldName, AValue );
                aRecordSetDS.Post();
                aRecordSetDS.Close();
                aRecordSetDS.Dispose();
            }

            /// <summary>
            /// Reads one field of the record with the given Id, or of the first row of the whole
            /// table when AId is -2 or lower, since only values above -2 add the WHERE clause.
            /// Example: AId 7 selects WHERE [Id]=7, while AId -5 selects every row and the cursor
            /// set by Open returns the first one.
            /// </summary>
            public static object GetField( string ATableName, string AFieldName, int AId )
            {
                string Str = "SELECT [Id], " + AFieldName + " FROM " + ATableName;

                if (AId > -2)
                {
                    Str += " WHERE [Id]=" + AId.ToString();
                }

                QueryDataSet aRecordSetDS = new QueryDataSet();
                aRecordSetDS.Sql.Lines.Add( Str );

                aRecordSetDS.Open();
                // The value must be taken before Close, which clears the rows; the column type
                // read next survives Clear because the table's columns are kept.
                Object vObj = aRecordSetDS.GetField( AFieldName );
                Type vType = aRecordSetDS.GetType( AFieldName );
                aRecordSetDS.Close();
                aRecordSetDS.Dispose();

                // null comes from a query that returned no row or from a GetField error, DBNull
                // from an empty field. Every listed numeric type gets a boxed int 0, not a value
                // of the column's own type; dates get DateTime.MinValue, booleans false, strings
                // an empty string and byte arrays an empty array. Other column types, and a null
                // type from an unknown field, leave the null or DBNull as it was.
                if (vObj == System.DBNull.Value || vObj == null)
                {
                    if (vType == typeof( Int16 ) ||
                        vType == typeof( int ) ||
                        vType == typeof( Int64 ) ||
                        vType == typeof( decimal ) ||
                        vType == typeof( double ) ||
                        vType == typeof( float ) ||
                        vType == typeof( UInt16 ) ||
                        vType == typeof( UInt32 ) ||
                        vType == typeof( UInt64 ))
                    {
                        vObj = 0;
                    }
                    if (vType == typeof( DateTime ))
                        vObj = DateTime.MinValue;
                    if (vType == typeof( Boolean ))
                        vObj = false;
                    if (vType == typeof( string ))
                        vObj = "";
                    if (vType == typeof( byte[] ))
                        vObj = new byte[] { };
                }

                return vObj;
            }

            /// <summary>
            /// Filters on Id -1 so that, as long as no record has that Id, no rows are loaded; Fill
            /// still creates the columns, so the field's .NET type can be read from the empty
            /// result.
            /// </summary>
            public static Type GetType( string ATableName, string AFieldName )
            {
                Type rTypeValue = null;
                QueryDataSet aQueryDS = new QueryDataSet {Sql = { Lines = { "SELECT * FROM " + ATableName + " WHERE [Id]=-1" } } };
                aQueryDS.Open();
                rTypeValue = aQueryDS.GetType( AFieldName );
                aQueryDS.Close();
                aQueryDS.Dispose();
                return rTypeValue;
            }

        }

        public class Tools
        {
            /// <summary>
            /// Compacts a database through the JRO JetEngine COM object, called by late binding
            /// with InvokeMember. The shared connection is closed first so the file is not held
            /// open, the source in connectionString is compacted into tempdb.mdb in the data
            /// folder, then the file named by mdwfilename is deleted and replaced by that copy. The
            /// finally block reopens the shared connection and releases the COM object whether or
            /// not the steps succeeded. Errors are always shown, the success message only when AMsg
            /// is true.
            /// </summary>
            public static bool CompactAccessDataBase(string connectionString, string mdwfilename, bool AMsg)
            {
                object[] Parms;
                bool bSuccess = true;
                object jro = Activator.CreateInstance(Type.GetTypeFromProgID("JRO.JetEngine"));
                Connection.DBClose();
                var BalanceDBName = Location.DataPath() + "tempdb.mdb";
                try
                {
                    // Removes a copy left by an earlier run, since CompactDatabase does not write
                    // over an existing destination; File.Delete does not throw when the file is
                    // absent.
                    File.Delete(BalanceDBName);
                    Parms = new object[] { connectionString, "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + BalanceDBName + ";Jet OLEDB:Engine Type=5" };
                    jro.GetType().InvokeMember("CompactDatabase", BindingFlags.InvokeMethod, null, jro, Parms);
                    // If this delete or the move throws, the catch reports it and tempdb.mdb stays
                    // in the data folder until the next run removes it.
                    File.Delete(mdwfilename);
                    File.Move(BalanceDBName, mdwfilename);
                }
                catch ( System.Exception ex)
                {
                    bSuccess = false;
                    MessageBox.Show(ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    Connection.DBOpen();
                    Marshal.ReleaseComObject(jro);
                    jro = null;
                }
                if (bSuccess && AMsg)
                    MessageBox.Show("Compactage effectué.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return bSuccess;
            }

            /// <summary>
            /// Fills the whole result into memory and counts its rows; errors from Open are not
            /// caught and reach the caller.
            /// </summary>
            public static int RecordCount( string SqlString )
            {
                int rRecordCount = 0;
                QueryDataSet aRecordSetDS = new QueryDataSet { Sql = {Lines = {SqlString}}};
                aRecordSetDS.Open();
                rRecordCount = aRecordSetDS.RecordCount();
                aRecordSetDS.Close();
                return rRecordCount;
            }

            public static int TableRecordCount( string ATable )
            {
                // The table needs a column named Id; only that column is fetched for counting.
                return RecordCount( "SELECT Id FROM " + ATable );
            }

            public static bool IsTableEmpty( string ATable )
            {
                return IsTableEmpty( ATable, "" );
            }

            /// <summary>
            /// An empty AWhere counts the whole table; any other text is appended after WHERE
            /// exactly as given.
            /// </summary>
            public static bool IsTableEmpty( string ATable, string AWhere )
            {
                bool rValue = true;
                if (RecordCount( "SELECT Id FROM " + ATable + (AWhere != string.Empty ? " WHERE " + AWhere : "") ) > 0)
                {
                    rValue = false;
                }
                return rValue;
            }

            public static int DuplicateRecord( string ATable, int AId )
            {
                int rNewID = -1;
                return rNewID;
            }

            /// <summary>
            /// Adds a record whose fields are left to database defaults and returns its Id, or 0
            /// after showing the error if any step fails. Only Id is selected, so the insert
            /// supplies no other values.
            /// </summary>
            public static int AddNewEmptyRecord( string ATable )
            {
                int rNewID = 0;
                try
                {
                    QueryDataSet aCursor = new QueryDataSet { Sql = {Lines = {"SELECT Id FROM " + ATable}}};
                    aCursor.Open();
                    aCursor.Insert();
                    aCursor.Post();
                    aCursor.Close();
                    // Close and Open refill the table from the database, because the row posted
                    // from memory does not carry the Id the database assigned; the last row of the
                    // refilled, unordered result is then read as the new record.
                    aCursor.Open();
                    aCursor.Last();
                    rNewID = Convert.ToInt32(aCursor.GetField("Id"));
                    aCursor.Close();
                    aCursor.Dispose();
                }
                catch (System.Exception e)
                {
                    MessageBox.Show("Erreur: " + e.Message);
                }
                return rNewID;
            }

            /// <summary>
            /// Replaces every line whose text begins, ignoring case, with ACommand by
            /// ANewCommandLine. Example: with ACommand "ORDER BY", the line "order by Name" is
            /// swapped for the new line, while "SELECT X ORDER BY Y" is kept because the match is
            /// not at the start.
            /// </summary>
            public static void ReplaceSqlCommandLine( StringsList ASelectCommand, string ACommand, string ANewCommandLine )
            {
                for (var i = 0; i < ASelectCommand.Lines.Count; i++)
                {
                    // The IndexOf test runs first and proves the line is at least as long as
                    // ACommand, so the Substring that follows cannot run past its end.
                    if (ASelectCommand.Lines[i].ToUpper().IndexOf( ACommand.ToUpper() ) != -1 && ASelectCommand.Lines[i].ToUpper().Substring( 0, ACommand.Length ) == ACommand.ToUpper())
                    {
                        ASelectCommand.Lines[i] = ANewCommandLine;
                    }
                }
            }

            /// <summary>
            /// Compares with == against GetTableList, so the match is exact and case-sensitive.
            /// </summary>
            public static bool TableExistInDataBase( string ATableName )
            {
                var rResult = false;
                string[] TablesList = GetTableList();
                foreach (string TableName in TablesList)
                {
                    if (TableName == ATableName)
                    {
                        rResult = true;
                        break;
                    }
                }
                return rResult;
            }

            public static bool ColumnExistInTable(string ATableName, string AColumnName)
            {
                return false;
            }

            /// <summary>
            /// Reads the OLE DB Tables schema, whose third column holds the table name, and returns
            /// the names in schema order; system tables and views are included because no table
            /// type is filtered. The names are joined with '*' and split again, so with no rows the
            /// result is one empty string rather than an empty array. GetSchema needs the shared
            /// connection open.
            /// </summary>
            public static string[] GetTableList()
            {
                var rResult = string.Empty;
                DataTable FieldNameTable = Connection.DBConnection.GetSchema("Tables");
                for (int i = 0; i < FieldNameTable.Rows.Count; ++i)
                {
                    if (rResult != string.Empty) rResult += "*";
                    rResult += FieldNameTable.Rows[i][2].ToString();
                }
                return rResult.Split('*');
            }
        }

        /// <summary>
        /// Holds the single connection string and connection object shared by every class in this
        /// file.
        /// </summary>
        public class Connection
        {
            public static string DBString;
            /// <summary>
            /// Created once with no connection string; SetDBString must supply one before any query
            /// runs.
            /// </summary>
            public static OleDbConnection DBConnection = new OleDbConnection();

            /// <summary>
            /// The string is applied straight to the connection, which only accepts a change while
            /// it is closed.
            /// </summary>
            public static void SetDBString( string AConStr )
            {
                DBString = AConStr;
                DBConnection.ConnectionString = DBString;
            }

            /// <summary>
            /// Opens only from the Closed state, so repeated calls on an open connection do
            /// nothing.
            /// </summary>
            public static void DBOpen()
            {
                if (DBConnection.State == ConnectionState.Closed)
                {
                    DBConnection.Open();
                }
            }

            /// <summary>
            /// Calls Close at least once and repeats while the state still reads Open; Close on an
            /// already closed connection is harmless.
            /// </summary>
            public static void DBClose()
            {
                do
                {
                    DBConnection.Close();
                } while (DBConnection.State == ConnectionState.Open);
            }
        }

        /// <summary>
        /// Gives a forward-only reader over every row of the named table; Open needs the shared
        /// connection open and must run before Close, which closes DataReader.
        /// </summary>
        public class Table : IDisposable
        {
            public string Name;
            public OleDbDataReader DataReader;
            private bool m_Disposed;

            public Table( string AName )
            {
                Name = AName;
            }

            public void Open()
            {
                var Cmd = new OleDbCommand
                              {
                                  Connection = Connection.DBConnection,
                                  CommandText = "SELECT * FROM " + Name
                              };
                DataReader = Cmd.ExecuteReader();
                Cmd.Dispose();
            }

            public void Close()
            {
                DataReader.Close();
            }

            ~Table()
            {
                Dispose(false);
            }

            public void Dispose()
            {
                Dispose(true);
            }

            /// <summary>
            /// Only marks the object disposed and, on an explicit Dispose, suppresses the
            /// finalizer; the reader is closed only through Close.
            /// </summary>
            protected void Dispose(bool disposing)
            {
                if (!m_Disposed)
                {
                    if (disposing)
                    {
                        GC.SuppressFinalize(this);
                    }
                    m_Disposed = true;
                }
            }
        }

        /// <summary>
        /// Runs the statement held in Sql and exposes its reader; lines added to Sql before Open
        /// become part of the same statement.
        /// </summary>
        public class Query : IDisposable
        {
            public StringCollection Sql = new StringCollection();
            public OleDbDataReader DataReader;
            private bool m_Disposed;

            public Query( string ASql )
            {
                Sql.Add( ASql );
            }

            public void Open()
            {
                var Cmd = new OleDbCommand {Connection = Connection.DBConnection};
                string[] strArray = new string[Sql.Count];
                Sql.CopyTo( strArray, 0 );
                // Lines are joined with single spaces, so one statement can be split across
                // entries: "SELECT Id" and "FROM T" give "SELECT Id FROM T".
                Cmd.CommandText = string.Join(" ", strArray );
                DataReader = Cmd.ExecuteReader();
                Cmd.Dispose();
            }

            public void Close()
            {
                DataReader.Close();
            }

            /// <summary>
            /// HasRows reports whether the result has any row without moving the reader, so it can
            /// be called before reading.
            /// </summary>
            public bool Empty()
            {
                bool rValue = true;
                if (DataReader.HasRows)
                {
                    rValue = false;
                }
                return rValue;
            }

            ~Query()
            {
                Dispose( false );
            }

            public void Dispose()
            {
                Dispose( true );
            }

            protected void Dispose(bool disposing)
            {
                if (!m_Disposed)
                {
                    if (disposing)
                    {
                        GC.SuppressFinalize(this);
                    }
                    m_Disposed = true;
                }
            }
        }

        /// <summary>
        /// Keeps a query result in a disconnected DataSet and gives record-style navigation over
        /// its first table, plus in-memory edits that Post writes back. Eof and Bof are only
        /// changed by the navigation methods, and CanUpdate is decided anew by each Open.
        /// </summary>
        public class QueryDataSet : IDisposable
        {
            public bool CanUpdate = true;
            public bool Eof;
            public bool Bof;

            public StringsList Sql = new StringsList();
            public DataSet DataSet = new DataSet();
            private OleDbDataAdapter DbDataAdapter = new OleDbDataAdapter( "", Connection.DBConnection );
            private OleDbCommandBuilder CommandBuilder = new OleDbCommandBuilder();
            /// <summary>
            /// 1-based position in Tables[0].Rows, so row access uses Cursor - 1; -1 means no row.
            /// Close does not reset it, and the field accessors range-check it first.
            /// </summary>
            private int Cursor = -1;

            private bool m_Disposed;

            public QueryDataSet()
            {
            }

            public QueryDataSet( string ASql )
            {
                Sql.Lines.Add( ASql );
            }

            /// <summary>
            /// The command builder derives UPDATE, INSERT and DELETE from the select; if it cannot,
            /// for example for a result with no key column, the exception is swallowed and
            /// CanUpdate is false, so later edits show a message instead. SetAllValues false lets
            /// UPDATE set only changed columns. Fill adds to rows already held, so Close must run
            /// before a second Open, as Cancel does.
            /// </summary>
            public void Open()
            {
                DbDataAdapter.SelectCommand.CommandText = Sql.ToString();
                CommandBuilder.DataAdapter = DbDataAdapter;
                CommandBuilder.SetAllValues = false;
                try
                {
                    CanUpdate = true;
                    DbDataAdapter.UpdateCommand = CommandBuilder.GetUpdateCommand();
                    DbDataAdapter.InsertCommand = CommandBuilder.GetInsertCommand();
                    DbDataAdapter.DeleteCommand = CommandBuilder.GetDeleteCommand();
                }
                catch(Exception)
                {
                    CanUpdate = false;
                }
                DbDataAdapter.Fill(DataSet);
                if (RecordCount() > 0)
                {
                    Cursor = 1;
                }
                else
                {
                    Cursor = -1;
                }
            }

            /// <summary>
            /// Clear removes the rows but keeps the table and its columns, so GetType still works
            /// afterwards; Cursor keeps its old value.
            /// </summary>
            public void Close()
            {
                DataSet.Clear();
            }

            public bool IsEmpty()
            {
                var rValue = false;
                if (RecordCount() == 0)
                {
                    rValue = true;
                }
                return rValue;
            }

            public bool IsFirst()
            {
                var rValue = false;
                if (Cursor == 1)
                {
                    rValue = true;
                }
                return rValue;
            }

            /// <summary>
            /// On an empty result Cursor is -1 and the count 0, so this returns false.
            /// </summary>
            public bool IsLast()
            {
                var rValue = false;
                if (Cursor == RecordCount())
                {
                    rValue = true;
                }
                return rValue;
            }

            /// <summary>
            /// Moves to row 1 without checking the count; on an empty result the field accessors
            /// then return null or an empty string. Like the other navigation and edit methods it
            /// always returns false, so state is read from Eof, Bof and the Is methods.
            /// </summary>
            public bool First()
            {
                var rValue = false;
                Eof = false;
                Bof = false;
                Cursor = 1;
                return rValue;
            }

            /// <summary>
            /// Bof is raised by a call made while already on row 1, and the cursor then stays
            /// there. Example with three rows, starting on row 3: two calls reach row 1 with Bof
            /// false, a third sets Bof true.
            /// </summary>
            public bool Prior()
            {
                var rResult = false;
                Eof = false;
                if (Cursor == 1)
                {
                    Bof = true;
                }
                else
                {
                    Bof = false;
                }
                if (Cursor > 1)
                {
                    Cursor--;
                }
                return rResult;
            }

            /// <summary>
            /// Mirrors Prior: Eof is raised by a call made on the last row, so while (!Eof) { read;
            /// Next(); } reads every row once. With two rows: read row 1, Next to 2; read row 2,
            /// Next sets Eof. On an empty result the first call moves Cursor from -1 to 0 and only
            /// the second raises Eof.
            /// </summary>
            public bool Next()
            {
                var rValue = false;
                Bof = false;
                if (Cursor == RecordCount())
                {
                    Eof = true;
                }
                else
                {
                    Eof = false;
                }
                if (Cursor < RecordCount())
                {
                    Cursor++;
                }
                return rValue;
            }

            public bool Last()
            {
                var rValue = false;
                Eof = false;
                Bof = false;
                // Sets Cursor to the row count, which is 0 on an empty result.
                Cursor = RecordCount();
                return rValue;
            }

            /// <summary>
            /// Counts Rows of the first table, including rows marked by Delete until Post's update
            /// accepts them. Throws before the first Open, when the DataSet has no table.
            /// </summary>
            public int RecordCount()
            {
                return DataSet.Tables[0].Rows.Count;
            }

            /// <summary>
            /// Changes only the in-memory row at the cursor; nothing reaches the database until
            /// Post. An out-of-range cursor skips the write silently, while an unknown field or a
            /// value the column rejects shows a message.
            /// </summary>
            public void SetField( string AFieldName, object AValue )
            {
                if (CanUpdate)
                {
                    try
                    {
                        if ((Cursor >= 1) && (Cursor <= RecordCount()))
                        {
                            DataSet.Tables[0].Rows[Cursor - 1][AFieldName] = AValue;
                        }
                    }
                    catch (System.Exception e)
                    {
                        MessageBox.Show("Erreur: " + e.Message);
                    }
                }
                else
                {
                    MessageBox.Show("Modification impossible pour cette requete");
                }
            }

            /// <summary>
            /// Returns the raw value, DBNull for an empty field, or null when the cursor is off the
            /// rows or after showing an error.
            /// </summary>
            public object GetField( string AFieldName )
            {
                try
                {
                    object rObj = null;
                    if ((Cursor >= 1) && (Cursor <= RecordCount()))
                    {
                        rObj = DataSet.Tables[0].Rows[Cursor - 1][AFieldName];
                    }
                    return rObj;
                }
                catch (System.Exception e)
                {
                    MessageBox.Show("Erreur: " + e.Message);
                }
                return null;
            }

            /// <summary>
            /// Same lookup as GetField but as text; an empty field gives "" because DBNull converts
            /// to an empty string.
            /// </summary>
            public string Field(string AFieldName)
            {
                try
                {
                    string sValue = "";
                    if ((Cursor >= 1) && (Cursor <= RecordCount()))
                    {
                        sValue = DataSet.Tables[0].Rows[Cursor - 1][AFieldName].ToString();
                    }
                    return sValue;
                }
                catch (System.Exception e)
                {
                    MessageBox.Show("Erreur: " + e.Message);
                }
                return "";
            }

            /// <summary>
            /// Columns returns null for an unknown name, so the property access throws, the message
            /// is shown and null is returned.
            /// </summary>
            public Type GetType( string AFieldName )
            {
                Type rType = null;
                try
                {
                    rType = DataSet.Tables[0].Columns[AFieldName].DataType;
                }
                catch (System.Exception e)
                {
                    MessageBox.Show("Erreur: " + e.Message);
                }
                return rType;
            }

            /// <summary>
            /// Appends a blank row and moves the cursor to it with Last, so following SetField
            /// calls fill the new row; it is saved only by Post.
            /// </summary>
            public bool Insert()
            {
                var rValue = false;
                if (CanUpdate)
                {
                    DataSet.Tables[0].Rows.Add(DataSet.Tables[0].NewRow());
                    Last();
                }
                else
                {
                    MessageBox.Show("Modification impossible pour cette requete");
                }
                return rValue;
            }

            /// <summary>
            /// Marks the row at the cursor deleted and returns to row 1. The cursor must be on a
            /// row: there is no range check or catch here, so a cursor of -1 throws.
            /// </summary>
            public bool Delete()
            {
                var rValue = false;
                if (CanUpdate)
                {
                    DataSet.Tables[0].Rows[Cursor - 1].Delete();
                    First();
                }
                else
                {
                    MessageBox.Show("Modification impossible pour cette requete");
                }
                return rValue;
            }

            /// <summary>
            /// Drops unposted edits by clearing and refilling from the database; Open puts the
            /// cursor back on row 1, or -1 when empty.
            /// </summary>
            public bool Cancel()
            {
                var rValue = false;
                Close();
                Open();
                return rValue;
            }

            /// <summary>
            /// Sends inserted, changed and deleted rows of the first table through the generated
            /// commands; errors from Update are not caught.
            /// </summary>
            public bool Post()
            {
                var rValue = false;
                if (CanUpdate)
                {
                    DbDataAdapter.Update(DataSet.Tables[0]);
                }
                else
                {
                    MessageBox.Show("Modification impossible pour cette requete");
                }
                return rValue;
            }

            ~QueryDataSet()
            {
                Dispose(false);
            }

            public void Dispose()
            {
                Dispose(true);
            }

            protected void Dispose(bool disposing)
            {
                if (!m_Disposed)
                {
                    if (disposing)
                    {
                        GC.SuppressFinalize(this);
                    }
                    m_Disposed = true;
                }
            }
        }

        /// <summary>
        /// Pairs a data adapter on the shared connection with builder-generated commands for a
        /// table that the caller fills and posts itself. Unlike QueryDataSet.Open, a select the
        /// builder cannot handle makes the constructor or SetCommandText throw.
        /// </summary>
        public class Adapter :IDisposable
        {
            OleDbDataAdapter DbDataAdapter = new OleDbDataAdapter("", Connection.DBConnection);
            OleDbCommandBuilder CommandBuilder = new OleDbCommandBuilder();
            private bool m_Disposed;

            public Adapter(string ACommandText)
            {
                SetCommandText(ACommandText);
            }

            public void SetCommandText(string ACommandText)
            {
                DbDataAdapter.SelectCommand.CommandText = ACommandText;
                CommandBuilder.DataAdapter = DbDataAdapter;
                DbDataAdapter.UpdateCommand = CommandBuilder.GetUpdateCommand();
                DbDataAdapter.InsertCommand = CommandBuilder.GetInsertCommand();
                DbDataAdapter.DeleteCommand = CommandBuilder.GetDeleteCommand();
            }

            public void FillDataSet(DataTable ADataSet)
            {
                DbDataAdapter.Fill(ADataSet);
            }

            /// <summary>
            /// Update with a DataSet writes the table named Table, the adapter's default source
            /// table, so a table filled through FillDataSet must carry that name inside the DataSet
            /// for its changes to be sent.
            /// </summary>
            public void PostDataSet(DataSet ADataSet)
            {
                DbDataAdapter.Update(ADataSet);
            }

            /// <summary>
            /// Returns the generated UPDATE text, not the select passed in.
            /// </summary>
            public string GetCommandText()
            {
                return DbDataAdapter.UpdateCommand.CommandText;
            }

            public void Open()
            {
            }

            public void Close()
            {
            }

            ~Adapter()
            {
                Dispose(false);
            }

            public void Dispose()
            {
                Dispose(true);
            }

            /// <summary>
            /// m_Disposed makes repeated calls do nothing, so the builder and adapter are disposed
            /// once.
            /// </summary>
            protected void Dispose(bool disposing)
            {
                if (!m_Disposed)
                {
                    if (disposing)
                    {
                        GC.SuppressFinalize(this);
                    }
                    m_Disposed = true;

                    CommandBuilder.Dispose();
                    DbDataAdapter.Dispose();
                }
            }
        }

        /// <summary>
        /// Runs single statements straight on the shared connection, which must already be open;
        /// table names, conditions and values are placed into the SQL as given.
        /// </summary>
        public class Command
        {
            public static void DeleteRecord( string ATable, int AId )
            {
                var Cmd = new OleDbCommand
                              {
                                  Connection = Connection.DBConnection,
                                  CommandText = "DELETE FROM " + ATable + " WHERE Id=" + AId.ToString()
                              };
                Cmd.ExecuteNonQuery();
                Cmd.Dispose();
            }

            /// <summary>
            /// An empty AWhere deletes every row of the table.
            /// </summary>
            public static void Delete(string ATable, string AWhere)
            {
                var Cmd = new OleDbCommand {Connection = Connection.DBConnection, CommandText = "DELETE FROM " + ATable};
                if (AWhere != "")
                {
                    Cmd.CommandText = Cmd.CommandText + " WHERE " + AWhere;
                }
                Cmd.ExecuteNonQuery();
                Cmd.Dispose();
            }

            /// <summary>
            /// Joins SELECT and FROM with the optional WHERE and ORDER BY, skipping each empty
            /// part. ExecuteScalar returns the first column of the first row, or null when no row
            /// matches; an error is shown and also gives null.
            /// </summary>
            public static object ExeScalar( string ASelect, string ATable, string AWhere, string AOrderBy )
            {
                object scalar = null;
                var Cmd = new OleDbCommand();
                try
                {
                    Cmd.Connection = Connection.DBConnection;
                    Cmd.CommandText = "SELECT " + ASelect + " FROM " + ATable;
                    if (AWhere != "")
                    {
                        Cmd.CommandText = Cmd.CommandText + " WHERE " + AWhere;
                    }
                    if (AOrderBy != "")
                    {
                        Cmd.CommandText = Cmd.CommandText + " ORDER BY " + AOrderBy;
                    }

                    scalar = Cmd.ExecuteScalar();
                }
                catch (System.Exception e)
                {
                    MessageBox.Show("Erreur: " + e.Message);
                }
                Cmd.Dispose();
                return scalar;
            }

            /// <summary>
            /// AFields and AValues go in verbatim, so values must already be SQL literals, e.g.
            /// "Name, Qty" with "'Box', 3".
            /// </summary>
            public static void InsertRecord( string ATable, string AFields, string AValues )
            {
                var Cmd = new OleDbCommand
                              {
                                  Connection = Connection.DBConnection,
                                  CommandText = "INSERT INTO " + ATable + " (" + AFields + ") VALUES (" + AValues + ")"
                              };
                Cmd.ExecuteNonQuery();
                Cmd.Dispose();
            }

            /// <summary>
            /// Gives the Id of the first matching row, and -1 for no row, a null Id or an Id of 0.
            /// Example: a scalar of 12 returns 12, a scalar of 0 returns -1.
            /// </summary>
            public static int GetId( string ATable, string AWhere )
            {
                object objtempid = ExeScalar( "Id", ATable, AWhere, "" );
                var rId = -1;
                if ((objtempid != DBNull.Value) && (objtempid != null))
                {
                    rId = Convert.ToInt32(objtempid);
                }
                if (rId == 0)
                {
                    rId = -1;
                }
                return rId;
            }

            public static int RowsCount( string _Table )
            {
                return RowsCount( _Table, "" );
            }

            /// <summary>
            /// A count of 0 is turned into -1, as is a null from a failed query: no matching rows
            /// give -1, five rows give 5. Callers must treat -1, not 0, as empty.
            /// </summary>
            public static int RowsCount( string _Table, string _Where )
            {
                object objtempid = ExeScalar("COUNT(Id)", _Table, _Where, "");
                var rValue = -1;
                if ((objtempid != DBNull.Value) && (objtempid != null))
                {
                    rValue = Convert.ToInt32(objtempid);
                }
                if (rValue == 0)
                {
                    rValue = -1;
                }
                return rValue;
            }

            /// <summary>
            /// Takes the highest Id by sorting descending and reading the first value. The result
            /// is unboxed straight to int, so Id must be a 32-bit integer and at least one row must
            /// match, otherwise the cast throws. The trailing spaces in each part keep WHERE and
            /// ORDER BY separated.
            /// </summary>
            public static int GetLastId( string ATable, string AWhere )
            {
                var Cmd = new OleDbCommand {Connection = Connection.DBConnection, CommandText = "SELECT Id FROM " + ATable + " "};
                if (AWhere != "")
                {
                    Cmd.CommandText = Cmd.CommandText + "WHERE " + AWhere + " ";
                }
                Cmd.CommandText = Cmd.CommandText + "ORDER BY Id DESC";
                var rResult = (int) Cmd.ExecuteScalar();
                Cmd.Dispose();
                return rResult;
            }
        }
    }

}
