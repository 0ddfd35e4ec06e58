/*
 * Builds a JSON backup of a SQLite database and writes it to a file. It also holds the code that
 * maps each table's rows to model objects and back. start calls init, which loads the Id, key and
 * date columns of thirteen tables into the static TableList. start then fills the static
 * BackupInfos header and calls getJsonString, which turns each loaded key into one object's JSON
 * through that table's Json.Get and joins them into named arrays. Find reads a row by its string
 * key and turns integer foreign keys into string keys; Add and Update write a model back,
 * resolving those keys to local ids.
 */
using CommonForm;
using CommonLib;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SQLiteLib = System.Data.SQLite;

namespace ObneTec
{

    public class JsonExport
    {
        private static int rowscount = 0;
        /// <summary>
        /// Shared by init and getJsonString. init clears it and refills it with one Table per
        /// exported table, each holding that table's row ids and keys, and getJsonString later
        /// looks tables up here by name. Being static, it keeps the previous export's rows until
        /// the next init clears them, and two exports running at the same time would read and
        /// rebuild the same list.
        /// </summary>
        private static Data.TablesCollection TableList = new Data.TablesCollection();
        /// <summary>
        /// Header object for the backup. start overwrites each of its fields before getJsonString
        /// serializes it as the "backup" section. Being static, any value from an earlier export
        /// stays until start assigns it again, so a field added to the model but not set in start
        /// would carry over between runs.
        /// </summary>
        private static Data.Models.BackupInfos BackupInfos = new Data.Models.BackupInfos();

        /// <summary>
        /// Runs one export to filename: it loads the row lists, fills the header, builds the JSON
        /// text and saves it as UTF-8. Every step sits in one try block, so any exception stops the
        /// export at that point and its message goes to Log.Error. start itself returns normally,
        /// so the caller gets no exception and may be left with no file or an earlier one.
        /// </summary>
        public static void start(string filename)
        {
            try
            {
                // init must run first. The header's row total below and every section loop in
                // getJsonString read the lists that init loads into TableList. Without it the
                // lists would be empty or left over from the previous export.
                init();

                // The database's own GUID goes into the header, so a backup file records which
                // database it was taken from, next to the application fields set below.
                BackupInfos.guid = DataBaseLib.DB.Infos.GUID();
                // Local time of the export. Newtonsoft writes a DateTime of Local kind as an ISO
                // 8601 string that includes the local offset.
                BackupInfos.backupDate = DateTime.Now;
                // appName and appAlias are fixed strings that identify the producing application
                // in every header this method writes.
                BackupInfos.appName = "ObneTec (win)";
                BackupInfos.appAlias = "obnetec";
                BackupInfos.appVersion = Convert.ToDouble(AppLib.SoftwareDesc.GetVersion());
                // Total of the rows init loaded across every list in TableList. This includes the
                // SynchroJournal list, which getJsonString gives no section, and rows whose JSON
                // later comes back empty, so the total can be larger than the number of objects in
                // the file.
                BackupInfos.rows = TableList.RowsCount();
                // The path is split into file name and folder for the header. For a filename of
                // D:\x\b.json this stores b.json in filename and D:\x in path.
                BackupInfos.filename = Path.GetFileName(filename);
                BackupInfos.path = Path.GetDirectoryName(filename);

                // Every header field must be set before this call, because getJsonString
                // serializes BackupInfos as its first step. Whatever text getJsonString returns is
                // written, including the shorter text it returns after stopping on an exception.
                Strings.SaveToFile(getJsonString(), filename, System.Text.Encoding.UTF8);

            } catch (Exception e)
            {
                // Only the exception message is passed on, not its type or stack trace. The prefix
                // names the method that failed, so this line is the only sign that the export did
                // not finish.
                Log.Error("start: " + e.Message);
            }
        }

        /// <summary>
        /// Rebuilds TableList. It clears the list, then for each exported table appends a Table,
        /// loads that table's Id, key and dates through GetRowsIdList, and writes the name with its
        /// row count to the debug output. The tables are added in a fixed order, but getJsonString
        /// finds them by name, so the order here affects only the debug output and the search in
        /// TableIndex. An exception during any load skips the remaining loads, leaving only the
        /// tables loaded so far.
        /// </summary>
        private static void init()
        {
            try
            {
                // Clearing first keeps a second export from adding a second copy of each table.
                // TableIndex returns the first match, so without this the stale copies from the
                // previous run would be read instead of the fresh ones.
                TableList.Clear();
                TableList.Add(Data.TablesName.UserFile);
                // The Table just appended is the last element, so Count - 1 addresses it.
                // GetRowsIdList picks the table to read from the enum passed in, which here is
                // that Table's own name.
                TableList[TableList.Count - 1].GetRowsIdList(TableList[TableList.Count - 1].TableName);
                // Writes the enum name and row count to the debug output, for example "UserFile
                // (3)" when three rows were read. The same two lines repeat below for each
                // exported table.
                AppLib.Misc.MyDebug(TableList[TableList.Count - 1].TableName.ToString() + " (" + TableList[TableList.Count - 1].Rows.Count.ToString() + ")");

                TableList.Add(Data.TablesName.BankAccount);
                TableList[TableList.Count - 1].GetRowsIdList(TableList[TableList.Count - 1].TableName);
                AppLib.Misc.MyDebug(TableList[TableList.Count - 1].TableName.ToString() + " (" + TableList[TableList.Count - 1].Rows.Count.ToString() + ")");

                TableList.Add(Data.TablesName.BankItem);
                TableList[TableList.Count - 1].GetRowsIdList(TableList[TableList.Count - 1].TableName, "[Level]");
                AppLib.Misc.MyDebug(TableList[TableList.Count - 1].TableName.ToString() + " (" + TableList[TableList.Count - 1].Rows.Count.ToString() + ")");

                TableList.Add(Data.TablesName.BankItemBudget);
                TableList[TableList.Count - 1].GetRowsIdList(TableList[TableList.Count - 1].TableName);
                AppLib.Misc.MyDebug(TableList[TableList.Count - 1].TableName.ToString() + " (" + TableList[TableList.Count - 1].Rows.Count.ToString() + ")");

                TableList.Add(Data.TablesName.BankOrder);
                TableList[TableList.Count - 1].GetRowsIdList(TableList[TableList.Count - 1].TableName);
                AppLib.Misc.MyDebug(TableList[TableList.Count - 1].TableName.ToString() + " (" + TableList[TableList.Count - 1].Rows.Count.ToString() + ")");

                TableList.Add(Data.TablesName.BankSchedule);
                TableList[TableList.Count - 1].GetRowsIdList(TableList[TableList.Count - 1].TableName);
                AppLib.Misc.MyDebug(TableList[TableList.Count - 1].TableName.ToString() + " (" + TableList[TableList.Count - 1].Rows.Count.ToString() + ")");

                TableList.Add(Data.TablesName.BankAccountingEntry);
                TableList[TableList.Count - 1].GetRowsIdList(TableList[TableList.Count - 1].TableName);
                AppLib.Misc.MyDebug(TableList[TableList.Count - 1].TableName.ToString() + " (" + TableList[TableList.Count - 1].Rows.Count.ToString() + ")");

                TableList.Add(Data.TablesName.BankAccountingEntryItem);
                TableList[TableList.Count - 1].GetRowsIdList(TableList[TableList.Count - 1].TableName);
                AppLib.Misc.MyDebug(TableList[TableList.Count - 1].TableName.ToString() + " (" + TableList[TableList.Count - 1].Rows.Count.ToString() + ")");

                TableList.Add(Data.TablesName.BankAccountingEntryAuto);
                TableList[TableList.Count - 1].GetRowsIdList(TableList[TableList.Count - 1].TableName);
                AppLib.Misc.MyDebug(TableList[TableList.Count - 1].TableName.ToString() + " (" + TableList[TableList.Count - 1].Rows.Count.ToString() + ")");

                TableList.Add(Data.TablesName.BankAccountingEntryfilter);
                TableList[TableList.Count - 1].GetRowsIdList(TableList[TableList.Count - 1].TableName);
                AppLib.Misc.MyDebug(TableList[TableList.Count - 1].TableName.ToString() + " (" + TableList[TableList.Count - 1].Rows.Count.ToString() + ")");

                // SynchroJournal is loaded and counted like the other tables. Its rows are
                // therefore part of RowsCount, the header's rows value and the progress bar's
                // maximum, even though getJsonString writes no section for them.
                TableList.Add(Data.TablesName.SynchroJournal);
                TableList[TableList.Count - 1].GetRowsIdList(TableList[TableList.Count - 1].TableName);
                AppLib.Misc.MyDebug(TableList[TableList.Count - 1].TableName.ToString() + " (" + TableList[TableList.Count - 1].Rows.Count.ToString() + ")");

                TableList.Add(Data.TablesName.ComboDatas);
                TableList[TableList.Count - 1].GetRowsIdList(TableList[TableList.Count - 1].TableName);
                AppLib.Misc.MyDebug(TableList[TableList.Count - 1].TableName.ToString() + " (" + TableList[TableList.Count - 1].Rows.Count.ToString() + ")");

                // DataBaseInfos is read from the DATABASE table, using GUID as its key column and
                // AddDate/ModDate as its date columns, as chosen in GetRowsIdList.
                TableList.Add(Data.TablesName.DataBaseInfos);
                TableList[TableList.Count - 1].GetRowsIdList(TableList[TableList.Count - 1].TableName);
                AppLib.Misc.MyDebug(TableList[TableList.Count - 1].TableName.ToString() + " (" + TableList[TableList.Count - 1].Rows.Count.ToString() + ")");



                AppLib.Misc.MyDebug("*********************************************************************");
                AppLib.Misc.MyDebug("* INIT JSON EXPORT                                                  *");
                AppLib.Misc.MyDebug("*********************************************************************");
                JsonExport.Log.Add("rowscount = " + rowscount.ToString());
                // Prints the per-table counts again as one block after all loads have finished, so
                // the full summary can be read in one place in the debug output.
                for (int i = 0; i < TableList.Count; i++)
                {
                    AppLib.Misc.MyDebug(TableList[i].TableName.ToString() + " (" + TableList[i].Rows.Count.ToString() + ")");
                }
                AppLib.Misc.MyDebug("*********************************************************************");
            }
            catch (Exception e)
            {
                // A failure here leaves TableList only partly filled, and start carries on with
                // it. getJsonString then stops at the first section whose table is missing,
                // because TableIndex returns -1 and indexing TableList with -1 throws.
                JsonExport.Log.Error("init: " + e.Message);
            }
        }

        /// <summary>
        /// Builds the whole backup as one JSON object by string concatenation while a progress
        /// dialog is shown. The "backup" header comes first. Then comes one array per exported
        /// table in a fixed order, each holding the non-empty results of that table's Json.Get for
        /// every key init loaded. The last section has no trailing comma, and the text is closed
        /// with a brace. On an exception, the sections already appended are kept, the closing brace
        /// is still added, and that shorter text is returned.
        /// </summary>
        private static string getJsonString()
        {
            // The brace is opened here and closed after the try/catch, so the returned text starts
            // with { and ends with } even when a section failed.
            string Result = "{\n";
            // Created outside the try so that both the catch and the code after it can dispose of
            // it.
            GaugeForm FProgress = new GaugeForm();

            try
            {
                // The caption says the JSON file is being created. Only the top panel, Lab_Info1,
                // Lab_Info3 and the first progress bar are shown; the middle panel, the second bar
                // and the other labels stay hidden.
                FProgress.Text = "Création du fichier Json";
                FProgress.Pan_Top.Visible = true;
                FProgress.Lab_Info1.Visible = true;
                FProgress.Lab_Info2.Visible = false;
                FProgress.Pan_ProgressBar1.Visible = true;
                FProgress.Pan_Middle.Visible = false;
                FProgress.Pan_ProgressBar2.Visible = false;
                FProgress.Lab_Info3.Visible = true;
                FProgress.Lab_Info4.Visible = false;
                FProgress.ProgressBar1.Minimum = 0;
                // One bar step per row init loaded. The SynchroJournal rows are counted in this
                // maximum, but no loop below steps for them, so the bar usually finishes short of
                // full.
                FProgress.ProgressBar1.Maximum = TableList.RowsCount();
                FProgress.ProgressBar1.Value = 0;
                // Show opens the dialog without blocking, so the export keeps running on this
                // thread. Refresh and DoEvents let the dialog paint before the first query starts.
                FProgress.Show();
                FProgress.Refresh();
                Application.DoEvents();


                // JsonRows collects one array's contents, and tableindex is the position in
                // TableList of the table being written; both are reset for each section below.
                string JsonRows = "";
                int tableindex = 0;

                // backup
                JsonRows = BackupInfos.ToJson();
                // The header is written as a single object rather than an array, and it always
                // comes first, ahead of the table arrays.
                Result = Result + "\"backup\": " + JsonRows + ", \n";


                // userfile
                JsonRows = "";
                // TableIndex returns -1 if init did not load this table. TableList[-1] then
                // throws, which jumps to the catch and keeps only the sections written before this
                // one.
                tableindex = TableList.TableIndex(Data.TablesName.UserFile);
                // Visits the keys in the order init loaded them, which is by add date. Each pass
                // steps the bar once, even when that row's JSON turns out empty.
                for (int i = 0; i < TableList[tableindex].Rows.Count; i++)
                {
                    // ProgressBar rejects a Value above Maximum with ArgumentOutOfRangeException,
                    // so once the bar is full the step is skipped instead of raising that error.
                    if (FProgress.ProgressBar1.Value < FProgress.ProgressBar1.Maximum)
                    {
                        FProgress.ProgressBar1.Value++;
                    }
                    // DoEvents on each row lets the dialog repaint and handle window messages
                    // during a long export. It also lets other UI events run in the middle of this
                    // method, while the static lists are in use.
                    Application.DoEvents();

                    // Json.Get reads the row again by its key and serializes the full model. It
                    // returns an empty string when no row has that key or serialization fails,
                    // because Utils.Json.Encode turns a null model or an error into "".
                    string value = Data.Tables.UserFile.Json.Get(TableList[tableindex].Rows[i].IdKey);
                    // Empty results are dropped rather than written as null entries, so the array
                    // has one element for each row that was found and serialized.
                    if(value.Trim() != "")
                    {
                        // The separator goes in front of every element except the first, so the
                        // array never starts or ends with a comma. For results "{a}", "" and
                        // "{b}", JsonRows ends as "{a}, {b}".
                        if(JsonRows.Trim() != "")
                        {
                            JsonRows = JsonRows + ", ";
                        }
                        // Each value is a complete object produced by Newtonsoft, so no escaping
                        // is needed when it is pasted into the array.
                        JsonRows = JsonRows + value;
                    }
                }
                // Each section is written as "name": [ ... ], followed by a newline, and an empty
                // table gives []. The key strings are the property names in the file, so changing
                // one changes the file format.
                Result = Result + "\"userfile\": [" + JsonRows + "], \n";

                // bankaccount
                JsonRows = "";
                // Accounts follow the same pattern. Each entry's IdFile is the key of its user
                // file, resolved from Id_File while Find reads the row.
                tableindex = TableList.TableIndex(Data.TablesName.BankAccount);
                for (int i = 0; i < TableList[tableindex].Rows.Count; i++)
                {
                    if (FProgress.ProgressBar1.Value < FProgress.ProgressBar1.Maximum)
                    {
                        FProgress.ProgressBar1.Value++;
                    }
                    Application.DoEvents();

                    string value = Data.Tables.BankAccount.Json.Get(TableList[tableindex].Rows[i].IdKey);
                    if (value.Trim() != "")
                    {
                        if (JsonRows.Trim() != "")
                        {
                            JsonRows = JsonRows + ", ";
                        }
                        JsonRows = JsonRows + value;
                    }
                }
                // A section is appended to Result only after its loop finishes, so an exception
                // inside a loop drops that whole section rather than leaving half an array in the
                // text.
                Result = Result + "\"bankaccount\": [" + JsonRows + "], \n";

                // bankitem
                JsonRows = "";
                // Item rows come in the order GetRowsIdList read them, by their add-date column.
                // Each entry carries its parent's key in IdItem.
                tableindex = TableList.TableIndex(Data.TablesName.BankItem);
                for (int i = 0; i < TableList[tableindex].Rows.Count; i++)
                {
                    if (FProgress.ProgressBar1.Value < FProgress.ProgressBar1.Maximum)
                    {
                        FProgress.ProgressBar1.Value++;
                    }
                    Application.DoEvents();

                    string value = Data.Tables.BankItem.Json.Get(TableList[tableindex].Rows[i].IdKey);
                    if (value.Trim() != "")
                    {
                        if (JsonRows.Trim() != "")
                        {
                            JsonRows = JsonRows + ", ";
                        }
                        JsonRows = JsonRows + value;
                    }
                }
                Result = Result + "\"bankitem\": [" + JsonRows + "], \n";

                // bankitembudget
                JsonRows = "";
                // Budgets reference their file and item by key. A budget whose item row is missing
                // carries "unknow" in IdItem and is still written.
                tableindex = TableList.TableIndex(Data.TablesName.BankItemBudget);
                for (int i = 0; i < TableList[tableindex].Rows.Count; i++)
                {
                    if (FProgress.ProgressBar1.Value < FProgress.ProgressBar1.Maximum)
                    {
                        FProgress.ProgressBar1.Value++;
                    }
                    Application.DoEvents();

                    string value = Data.Tables.BankItemBudget.Json.Get(TableList[tableindex].Rows[i].IdKey);
                    if (value.Trim() != "")
                    {
                        if (JsonRows.Trim() != "")
                        {
                            JsonRows = JsonRows + ", ";
                        }
                        JsonRows = JsonRows + value;
                    }
                }
                Result = Result + "\"bankitembudget\": [" + JsonRows + "], \n";

                // bankorder
                JsonRows = "";
                // BankOrder's Json.Get can return "" for an order that does exist, so this array
                // may hold fewer entries than rows were loaded.
                tableindex = TableList.TableIndex(Data.TablesName.BankOrder);
                for (int i = 0; i < TableList[tableindex].Rows.Count; i++)
                {
                    if (FProgress.ProgressBar1.Value < FProgress.ProgressBar1.Maximum)
                    {
                        FProgress.ProgressBar1.Value++;
                    }
                    Application.DoEvents();

                    string value = Data.Tables.BankOrder.Json.Get(TableList[tableindex].Rows[i].IdKey);
                    if (value.Trim() != "")
                    {
                        if (JsonRows.Trim() != "")
                        {
                            JsonRows = JsonRows + ", ";
                        }
                        JsonRows = JsonRows + value;
                    }
                }
                Result = Result + "\"bankorder\": [" + JsonRows + "], \n";

                // bankschedule
                JsonRows = "";
                // Schedules link to a file, an account and an item, each written as a key.
                tableindex = TableList.TableIndex(Data.TablesName.BankSchedule);
                for (int i = 0; i < TableList[tableindex].Rows.Count; i++)
                {
                    if (FProgress.ProgressBar1.Value < FProgress.ProgressBar1.Maximum)
                    {
                        FProgress.ProgressBar1.Value++;
                    }
                    Application.DoEvents();

                    string value = Data.Tables.BankSchedule.Json.Get(TableList[tableindex].Rows[i].IdKey);
                    if (value.Trim() != "")
                    {
                        if (JsonRows.Trim() != "")
                        {
                            JsonRows = JsonRows + ", ";
                        }
                        JsonRows = JsonRows + value;
                    }
                }
                Result = Result + "\"bankschedule\": [" + JsonRows + "], \n";

                // bankaccountingentry
                JsonRows = "";
                // Entries come from the BANKOPERATION table, which GetRowsIdList maps to
                // BankAccountingEntry.
                tableindex = TableList.TableIndex(Data.TablesName.BankAccountingEntry);
                for (int i = 0; i < TableList[tableindex].Rows.Count; i++)
                {
                    if (FProgress.ProgressBar1.Value < FProgress.ProgressBar1.Maximum)
                    {
                        FProgress.ProgressBar1.Value++;
                    }
                    Application.DoEvents();

                    string value = Data.Tables.BankAccountingEntry.Json.Get(TableList[tableindex].Rows[i].IdKey);
                    if (value.Trim() != "")
                    {
                        if (JsonRows.Trim() != "")
                        {
                            JsonRows = JsonRows + ", ";
                        }
                        JsonRows = JsonRows + value;
                    }
                }
                Result = Result + "\"bankaccountingentry\": [" + JsonRows + "], \n";

                // bankaccountingitem
                JsonRows = "";
                // Rows here come from BANKOPERATIONITEM. Each carries the key of its BANKOPERATION
                // row in IdEntry.
                tableindex = TableList.TableIndex(Data.TablesName.BankAccountingEntryItem);
                for (int i = 0; i < TableList[tableindex].Rows.Count; i++)
                {
                    if (FProgress.ProgressBar1.Value < FProgress.ProgressBar1.Maximum)
                    {
                        FProgress.ProgressBar1.Value++;
                    }
                    Application.DoEvents();

                    string value = Data.Tables.BankAccountingEntryItem.Json.Get(TableList[tableindex].Rows[i].IdKey);
                    if (value.Trim() != "")
                    {
                        if (JsonRows.Trim() != "")
                        {
                            JsonRows = JsonRows + ", ";
                        }
                        JsonRows = JsonRows + value;
                    }
                }
                // The property name here is plural, bankaccountingentryitems, unlike the enum,
                // model and class names. The file uses it exactly as written.
                Result = Result + "\"bankaccountingentryitems\": [" + JsonRows + "], \n";

                // bankaccountingentryauto
                JsonRows = "";
                // These rows come from the AUTOCOMPLETE table, whose date columns are AddDate and
                // ModDate instead of Add_Date and Mod_Date.
                tableindex = TableList.TableIndex(Data.TablesName.BankAccountingEntryAuto);
                for (int i = 0; i < TableList[tableindex].Rows.Count; i++)
                {
                    if (FProgress.ProgressBar1.Value < FProgress.ProgressBar1.Maximum)
                    {
                        FProgress.ProgressBar1.Value++;
                    }
                    Application.DoEvents();

                    string value = Data.Tables.BankAccountingEntryAuto.Json.Get(TableList[tableindex].Rows[i].IdKey);
                    if (value.Trim() != "")
                    {
                        if (JsonRows.Trim() != "")
                        {
                            JsonRows = JsonRows + ", ";
                        }
                        JsonRows = JsonRows + value;
                    }
                }
                Result = Result + "\"bankaccountingentryauto\": [" + JsonRows + "], \n";

                // bankaccountingentryfilter
                JsonRows = "";
                // The enum member is spelled BankAccountingEntryfilter, while the Tables class is
                // BankAccountingEntryFilter. Both refer to BANKOPERATIONFILTER.
                tableindex = TableList.TableIndex(Data.TablesName.BankAccountingEntryfilter);
                for (int i = 0; i < TableList[tableindex].Rows.Count; i++)
                {
                    if (FProgress.ProgressBar1.Value < FProgress.ProgressBar1.Maximum)
                    {
                        FProgress.ProgressBar1.Value++;
                    }
                    Application.DoEvents();

                    string value = Data.Tables.BankAccountingEntryFilter.Json.Get(TableList[tableindex].Rows[i].IdKey);
                    if (value.Trim() != "")
                    {
                        if (JsonRows.Trim() != "")
                        {
                            JsonRows = JsonRows + ", ";
                        }
                        JsonRows = JsonRows + value;
                    }
                }
                Result = Result + "\"bankaccountingentryfilter\": [" + JsonRows + "], \n";

                // combodata
                JsonRows = "";
                // ComboDatas rows are read from COMBOITEMS and written under the property name
                // combodata.
                tableindex = TableList.TableIndex(Data.TablesName.ComboDatas);
                for (int i = 0; i < TableList[tableindex].Rows.Count; i++)
                {
                    if (FProgress.ProgressBar1.Value < FProgress.ProgressBar1.Maximum)
                    {
                        FProgress.ProgressBar1.Value++;
                    }
                    Application.DoEvents();

                    string value = Data.Tables.ComboDatas.Json.Get(TableList[tableindex].Rows[i].IdKey);
                    if (value.Trim() != "")
                    {
                        if (JsonRows.Trim() != "")
                        {
                            JsonRows = JsonRows + ", ";
                        }
                        JsonRows = JsonRows + value;
                    }
                }
                Result = Result + "\"combodata\": [" + JsonRows + "], \n";

                // database
                JsonRows = "";
                // The database section holds the DATABASE rows, with each GUID written as IdKey.
                tableindex = TableList.TableIndex(Data.TablesName.DataBaseInfos);
                for (int i = 0; i < TableList[tableindex].Rows.Count; i++)
                {
                    if (FProgress.ProgressBar1.Value < FProgress.ProgressBar1.Maximum)
                    {
                        FProgress.ProgressBar1.Value++;
                    }
                    Application.DoEvents();

                    string value = Data.Tables.DataBaseInfos.Json.Get(TableList[tableindex].Rows[i].IdKey);
                    if (value.Trim() != "")
                    {
                        if (JsonRows.Trim() != "")
                        {
                            JsonRows = JsonRows + ", ";
                        }
                        JsonRows = JsonRows + value;
                    }
                }
                // This section is last, so it is written without the trailing comma. A section
                // added after it must put a comma back here and take over the comma-free ending.
                Result = Result + "\"database\": [" + JsonRows + "]";

            }
            catch (Exception e)
            {
                // Disposing here closes the dialog on failure. The Dispose after the catch still
                // runs, and calling Dispose again on a Form has no further effect.
                FProgress.Dispose();
                JsonExport.Log.Error("init: " + e.Message);
            }
            FProgress.Dispose();
            // Added after the catch, so a failed run still returns text ending in a brace. In that
            // case it follows the ", " written after the last finished section.
            Result += "\n}";
            return Result;
        }

        //
        // DATA CLASS
        //
        public class Data
        {

            /// <summary>
            /// Names the exported tables. GetRowsIdList maps each member except None and
            /// BackupInfos to a physical table; those two load no rows. None is the enum's zero
            /// value, which a Table's TableName field holds before its constructor assigns the real
            /// name.
            /// </summary>
            public enum TablesName
            {
                None,
                /// <summary>
                /// Has no table in GetRowsIdList, because the header is built in start rather than
                /// read from the database.
                /// </summary>
                BackupInfos,
                UserFile,
                BankAccount,
                BankItem,
                BankItemBudget,
                BankOrder,
                BankSchedule,
                BankAccountingEntry,
                BankAccountingEntryItem,
                BankAccountingEntryAuto,
                BankAccountingEntryfilter,
                ComboDatas,
                SynchroJournal,
                DataBaseInfos
            };

            /// <summary>
            /// The JSON carries string keys where the database stores integer ids. FromPrimaryKey
            /// is used while rows are read for export, and ToPrimaryKey while models are written
            /// back. The wrappers fix the table name for each kind of link.
            /// </summary>
            public class IdKey
            {
                /// <summary>
                /// Makes a value usable inside a single-quoted SQL literal by doubling every single
                /// quote; null becomes "". For a'b it returns a''b, which SQLite reads back as a'b.
                /// </summary>
                internal static string Quote(string _Value)
                {
                    return (_Value ?? "").Replace("'", "''");
                }

                /// <summary>
                /// Looks up the IdKey of the row with the given Id in _TableName. There are three
                /// outcomes: an Id of -1 returns "" without querying, a missing row or a null IdKey
                /// returns "unknow", and otherwise it returns the stored key. The table name is
                /// pasted into the SQL inside brackets, so callers pass a fixed name, as the
                /// wrappers below do.
                /// </summary>
                public static string FromPrimaryKey(string _TableName, int _Id)
                {
                    string Result = "";
                    // -1 is the fallback every Find passes to GetObject for link columns, so a
                    // null link becomes an empty key and no query is run.
                    if (_Id != -1)
                    {
                        object value = DataBaseLib.DB.Command.ExeScalar("SELECT [IdKey] FROM [" + _TableName + "] WHERE [Id]=" + _Id.ToString());
                        if (value != null && value != DBNull.Value)
                        {
                            Result = value.ToString();
                        }
                        else
                        {
                            // The literal "unknow" marks a link whose target row cannot be found.
                            // BankOrder's Json.Get compares against this exact string, so the
                            // spelling has to stay as it is.
                            Result = "unknow";
                        }
                    }
                    return Result;

                }

                /// <summary>
                /// FromIdFile through FromIdOperation each pass one fixed table. FromIdOperation
                /// reads from BANKOPERATION, the table behind BankAccountingEntry.
                /// </summary>
                public static string FromIdFile(int _Id)
                {
                    return FromPrimaryKey("USERFILE", _Id);
                }
                public static string FromIdBank(int _Id)
                {
                    return FromPrimaryKey("BANKACCOUNT", _Id);
                }
                public static string FromIdItem(int _Id)
                {
                    return FromPrimaryKey("BANKITEM", _Id);
                }
                public static string FromIdOrder(int _Id)
                {
                    return FromPrimaryKey("BANKORDER", _Id);
                }
                public static string FromIdSchedule(int _Id)
                {
                    return FromPrimaryKey("BANKSCHEDULE", _Id);
                }
                public static string FromIdOperation(int _Id)
                {
                    return FromPrimaryKey("BANKOPERATION", _Id);
                }

                /// <summary>
                /// Reverse of FromPrimaryKey: finds the Id of the row whose IdKey equals _IdKey,
                /// and returns -1 for an empty key or when no row matches. A null key is not caught
                /// by the empty check; Quote turns it into '', so the query looks for an empty key.
                /// The string "unknow" gets no special case and is looked up like any other key.
                /// </summary>
                public static int ToPrimaryKey(string _TableName, string _IdKey)
                {
                    int Result = -1;
                    if (_IdKey != string.Empty)
                    {
                        // The key is embedded as a quoted literal after Quote. For key a'b the
                        // text becomes WHERE [IdKey] = 'a''b'.
                        object value = DataBaseLib.DB.Command.ExeScalar("SELECT [Id] FROM [" + _TableName + "] WHERE [IdKey] = '" + Quote(_IdKey) + "'");
                        if (value != null && value != DBNull.Value)
                        {
                            // Convert.ToInt32 converts whatever numeric type the scalar comes back
                            // as. A value that does not fit in an int throws OverflowException to
                            // the caller.
                            Result = Convert.ToInt32(value);
                        }
                    }
                    return Result;
                }
                /// <summary>
                /// Each wrapper resolves a link column for the Update methods. They return -1 while
                /// the referenced row is absent, so a parent row has to be written before its
                /// children for the link to be stored.
                /// </summary>
                public static int ToIdFile(string _IdKey)
                {
                    return ToPrimaryKey("USERFILE", _IdKey);
                }
                public static int ToIdBank(string _IdKey)
                {
                    return ToPrimaryKey("BANKACCOUNT", _IdKey);
                }
                public static int ToIdItem(string _IdKey)
                {
                    return ToPrimaryKey("BANKITEM", _IdKey);
                }
                public static int ToIdOrder(string _IdKey)
                {
                    return ToPrimaryKey("BANKORDER", _IdKey);
                }
                public static int ToIdSchedule(string _IdKey)
                {
                    return ToPrimaryKey("BANKSCHEDULE", _IdKey);
                }
                public static int ToIdOperation(string _IdKey)
                {
                    return ToPrimaryKey("BANKOPERATION", _IdKey);
                }

            }

            /// <summary>
            /// One entry in a table's key list: the local Id, the string key and the two dates read
            /// by GetRowsIdList. getJsonString reads only IdKey from it.
            /// </summary>
            public class Row
            {
                /// <summary>
                /// -1 and "" are what a Row built with the parameterless constructor holds.
                /// GetRowsIdList does not add a row whose Id column is null.
                /// </summary>
                public int Id = -1;
                public string IdKey = "";
                /// <summary>
                /// Both dates start at the moment the Row is created. A Row made with the
                /// two-argument constructor therefore carries its creation time, not dates from the
                /// database.
                /// </summary>
                public DateTime AddDate = DateTime.Now;
                public DateTime ModDate = DateTime.Now;

                public Row()
                {

                }
                /// <summary>
                /// Sets Id and key only; the dates keep their construction-time values.
                /// </summary>
                public Row(int _Id, string _IdKey)
                {
                    this.Id = _Id;
                    this.IdKey = _IdKey;
                }
                /// <summary>
                /// Sets all four values, which is how GetRowsIdList stores the dates it read.
                /// </summary>
                public Row(int _Id, string _IdKey, DateTime _AddDate, DateTime _ModDate)
                {
                    this.Id = _Id;
                    this.IdKey = _IdKey;
                    this.AddDate = _AddDate;
                    this.ModDate = _ModDate;
                }

            }

            /// <summary>
            /// List of Row with Add overloads that build the Row from its values. The two-argument
            /// Add leaves both dates at the time the Row is created.
            /// </summary>
            public class RowsCollection : List<Row>
            {
                public RowsCollection() { }

                public void Add(int _Id, string _IdKey)
                {
                    base.Add(new Row(_Id, _IdKey));
                }
                public void Add(int _Id, string _IdKey, DateTime _AddDate, DateTime _ModDate)
                {
                    base.Add(new Row(_Id, _IdKey, _AddDate, _ModDate));
                }
            }



            /// <summary>
            /// Pairs a table name with the list of its rows' ids and keys. The list is filled only
            /// by GetRowsIdList, which replaces its contents on each call.
            /// </summary>
            public class Table
            {
                /// <summary>
                /// new TablesName() is the enum's zero value, None; the constructor overwrites it.
                /// </summary>
                public TablesName TableName = new TablesName();
                public RowsCollection Rows = new RowsCollection();

                public Table(TablesName _TableName)
                {
                    this.TableName = _TableName;
                }

                /// <summary>
                /// Delegates with an empty second argument; the overload below holds the query.
                /// </summary>
                public void GetRowsIdList(TablesName _TableName)
                {
                    GetRowsIdList(_TableName, "");
                }
                /// <summary>
                /// Reads the Id, key column and two date columns of every row of the physical table
                /// that _TableName maps to, and stores them in Rows. The mapping uses the argument,
                /// not this.TableName, so a caller passing a different enum fills this Table with
                /// another table's rows. Names with no mapping (None, BackupInfos) leave Rows
                /// empty, and no query runs.
                /// </summary>
                public void GetRowsIdList(TablesName _TableName, string _OrderBy)
                {
                    // Cleared before the query, so calling this twice replaces the list rather
                    // than appending to it, and an unmapped name leaves the list empty.
                    Rows.Clear();

                    string TableName = "";
                    // Defaults used by most tables: key column IdKey and date columns Add_Date and
                    // Mod_Date. The cases below override them where a table uses other names.
                    string FieldKey = "IdKey";
                    string DateFieldAdd = "Add_Date";
                    string DateFieldMod = "Mod_Date";
                    switch (_TableName)
                    {
                        case TablesName.UserFile:
                            TableName = "USERFILE";
                            break;
                        case TablesName.BankAccount:
                            TableName = "BANKACCOUNT";
                            break;
                        case TablesName.BankItem:
                            TableName = "BANKITEM";
                            break;
                        case TablesName.BankItemBudget:
                            TableName = "BANKITEMBUDGET";
                            break;
                        case TablesName.BankOrder:
                            TableName = "BANKORDER";
                            break;
                        case TablesName.BankSchedule:
                            TableName = "BANKSCHEDULE";
                            break;
                        case TablesName.BankAccountingEntry:
                            TableName = "BANKOPERATION";
                            break;
                        case TablesName.BankAccountingEntryItem:
                            TableName = "BANKOPERATIONITEM";
                            break;
                        case TablesName.BankAccountingEntryAuto:
                            TableName = "AUTOCOMPLETE";
                            // AUTOCOMPLETE names its date columns without the underscore. Keeping
                            // the defaults for this table would make the SELECT fail on unknown
                            // columns.
                            DateFieldAdd = "AddDate";
                            DateFieldMod = "ModDate";
                            break;
                        case TablesName.BankAccountingEntryfilter:
                            TableName = "BANKOPERATIONFILTER";
                            break;
                        case TablesName.ComboDatas:
                            TableName = "COMBOITEMS";
                            break;
                        case TablesName.SynchroJournal:
                            TableName = "SYNCHROJOURNAL";
                            break;
                        case TablesName.DataBaseInfos:
                            TableName = "DATABASE";
                            // DATABASE has no IdKey column, so its GUID is read as the key.
                            // Rows[i].IdKey then holds the GUID that Tables.DataBaseInfos.Find
                            // looks up.
                            FieldKey = "GUID";
                            DateFieldAdd = "AddDate";
                            DateFieldMod = "ModDate";
                            break;
                    }

                    // An empty TableName means the switch had no case for the argument, so no
                    // query runs and Rows stays empty.
                    if (TableName != "")
                    {

                        // Table and column names are pasted into the SQL inside brackets; all of
                        // them come from the fixed strings above. The rows are ordered by the
                        // add-date column, so a row added earlier is listed, and later exported,
                        // before a row added after it.
                        SQLiteLib.SQLiteCommand cmd = new SQLiteLib.SQLiteCommand()
                        {
                            Connection = DataBaseLib.DB.Connection.DBConnection,
                            CommandText = "SELECT [Id], [" + FieldKey + "], [" + DateFieldAdd + "], [" + DateFieldMod + "] FROM [" + TableName + "] ORDER BY [" + DateFieldAdd + "]"
                        };
                        SQLiteLib.SQLiteDataReader reader = cmd.ExecuteReader();
                        if (reader.HasRows == true)
                        {
                            while (reader.Read())
                            {
                                int Id = -1;
                                // Rows with a null Id are skipped. The key and dates go through
                                // GetObject with the fallbacks "" and DateTime.MinValue.
                                if (reader["Id"] != DBNull.Value)
                                {
                                    Id = Convert.ToInt32(reader["Id"]);
                                    string IdKey = DataBaseLib.DB.Tools.GetObject(reader[FieldKey], "").ToString();
                                    // DateTime.MinValue is the fallback here, whereas the Find
                                    // methods fall back to DateTime.Now for the same columns.
                                    DateTime AddDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader[DateFieldAdd], DateTime.MinValue));
                                    DateTime ModDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader[DateFieldMod], DateTime.MinValue));
                                    Rows.Add(Id, IdKey, AddDate, ModDate);
                                }
                            }
                        }
                        reader.Close();

                    }

                }

            }

            /// <summary>
            /// Ordered list of Tables with lookup by name and a row total. init fills it, and
            /// getJsonString and start read from it.
            /// </summary>
            public class TablesCollection : List<Table>
            {
                public TablesCollection() { }

                /// <summary>
                /// Appends a Table with an empty row list; GetRowsIdList has to be called on it to
                /// load rows.
                /// </summary>
                public void Add(TablesName _TableName)
                {
                    base.Add(new Table(_TableName));
                }

                /// <summary>
                /// Adds a row with both dates set to DateTime.MinValue. A Row built directly
                /// defaults its dates to the current time instead.
                /// </summary>
                public void AddRow(TablesName _TableName, int _Id, string _IdKey)
                {
                    AddRow(_TableName, _Id, _IdKey, DateTime.MinValue, DateTime.MinValue);
                }

                /// <summary>
                /// Appends to the first Table with the given name. If no such Table is in the list,
                /// the row is silently dropped.
                /// </summary>
                public void AddRow(TablesName _TableName, int _Id, string _IdKey, DateTime _AddDate, DateTime _ModDate)
                {
                    int Index = TableIndex(_TableName);
                    if(Index != -1)
                    {
                        this[Index].Rows.Add(_Id, _IdKey, _AddDate, _ModDate);
                    }
                }

                /// <summary>
                /// Linear search that returns the position of the first matching Table, or -1. When
                /// names repeat, only the first is ever found, which is why init clears the list
                /// before adding.
                /// </summary>
                public int TableIndex(TablesName _TableName)
                {
                    int result = -1;
                    for (int i = 0; i < Count; i++)
                    {
                        if (this[i].TableName == _TableName)
                        {
                            result = i;
                            break;
                        }
                    }
                    return result;
                }

                /// <summary>
                /// Sums Rows.Count over every Table, and an empty collection gives 0. For lists of
                /// 2, 0 and 5 rows it returns 7.
                /// </summary>
                public int RowsCount()
                {
                    int result = 0;
                    if (Count > 0)
                    {
                        foreach (Table table in this)
                        {
                            result += table.Rows.Count;
                        }
                    }
                    return result;
                }

            }

            /// <summary>
            /// Pairs a Flag string with a JSON payload string, and can write and read itself as
            /// JSON through Newtonsoft.
            /// </summary>
            public class Message
            {
                public string Flag;
                public string Json;

                /// <summary>
                /// Leaves both fields null. new Message() binds here rather than to the overload
                /// with two optional parameters.
                /// </summary>
                public Message()
                {

                }

                /// <summary>
                /// With both this constructor and the two-optional-parameter one present, new
                /// Message("x") binds here, because C# prefers the overload that needs no default
                /// arguments. Json is then set to "".
                /// </summary>
                public Message(string Flag)
                {
                    this.Flag = Flag;
                    this.Json = "";
                }

                /// <summary>
                /// Reached when both arguments are given, for example new Message("a", "{}").
                /// </summary>
                public Message(string Flag = "", string Json = "")
                {
                    this.Flag = Flag;
                    this.Json = Json;
                }

                public void Clear()
                {
                    Flag = "";
                    Json = "";
                }

                /// <summary>
                /// Joins Flag and Json with no separator: Flag "A" and Json "{}" give "A{}". It is
                /// declared without override, so it runs only through a Message-typed reference;
                /// through object, the default ToString runs instead.
                /// </summary>
                public string ToString()
                {
                    return Flag + Json;
                }

                /// <summary>
                /// Deserializes into a temporary Message, then copies both fields into this one. If
                /// Value is the JSON literal null, DeserializeObject returns null and reading
                /// obj.Flag throws NullReferenceException. Malformed JSON throws from Newtonsoft.
                /// </summary>
                public void FromJson(string Value)
                {
                    JsonExport.Data.Message obj = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonExport.Data.Message>(Value);
                    Flag = obj.Flag;
                    Json = obj.Json;
                }

                /// <summary>
                /// Newtonsoft serializes the public fields, so the result has Flag and Json
                /// properties, for example {"Flag":"A","Json":"{}"}.
                /// </summary>
                public string ToJson()
                {
                    return Newtonsoft.Json.JsonConvert.SerializeObject(this);
                }


            }



            //
            // JSON TABLES
            //

            public class Models
            {
                /// <summary>
                /// Header written first in the file. Newtonsoft writes its public fields as JSON
                /// properties under their own names, so renaming a field renames the property in
                /// every backup written after that.
                /// </summary>
                public class BackupInfos
                {
                    public string guid;
                    public DateTime backupDate = DateTime.Now;
                    public string appName;
                    public string appAlias;
                    public double appVersion;
                    /// <summary>
                    /// Filled by start from TableList.RowsCount() before the JSON is built, so it
                    /// counts loaded rows, not written objects.
                    /// </summary>
                    public int rows;
                    public string filename;
                    public string path;

                    public BackupInfos() { }

                    /// <summary>
                    /// Copies every field from a freshly deserialized instance. Properties missing
                    /// from Value keep the temporary instance's initializer values; for example, a
                    /// missing backupDate becomes the time of the call. A JSON null input makes obj
                    /// null, and the first copy throws.
                    /// </summary>
                    public void FromJson(string Value)
                    {
                        JsonExport.Data.Models.BackupInfos obj = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonExport.Data.Models.BackupInfos>(Value);
                        this.guid = obj.guid;
                        this.backupDate = obj.backupDate;
                        this.appName = obj.appName;
                        this.appAlias = obj.appAlias;
                        this.appVersion = obj.appVersion;
                        this.rows = obj.rows;
                        this.filename = obj.filename;
                        this.path = obj.path;
                    }

                    /// <summary>
                    /// Returns "" rather than throwing when serialization fails, because
                    /// Utils.Json.Encode catches the error.
                    /// </summary>
                    public string ToJson()
                    {
                        return Utils.Json.Encode(this);
                    }

                }

                /// <summary>
                /// Model for the DATABASE row; the row's GUID column is carried in IdKey.
                /// </summary>
                public class DataBaseInfos
                {
                    public string IdKey;
                    public DateTime AddDate = DateTime.Now;
                    public DateTime ModDate = DateTime.Now;
                    public DataBaseInfos() { }
                    /// <summary>
                    /// Copies the three fields from a deserialized instance; a missing date keeps
                    /// the initializer value, the time of the call.
                    /// </summary>
                    public void FromJson(string Value)
                    {
                        JsonExport.Data.Models.DataBaseInfos obj = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonExport.Data.Models.DataBaseInfos>(Value);
                        this.IdKey = obj.IdKey;
                        this.AddDate = obj.AddDate;
                        this.ModDate = obj.ModDate;
                    }
                    public string ToJson()
                    {
                        return Utils.Json.Encode(this);
                    }
                }

                /// <summary>
                /// Model for one USERFILE row. Tag is not filled by Tables.UserFile.Find or written
                /// by its Update, so it is exported as "".
                /// </summary>
                public class UserFile
                {
                    public string IdKey = "";
                    public DateTime AddDate = DateTime.Now;
                    public DateTime ModDate = DateTime.Now;
                    public bool Deleted = false;
                    public DateTime DeletedDate = DateTime.MinValue;
                    public string Tag = "";
                    public string Title = "";
                    /// <summary>
                    /// Holds whatever text the Password column stores. Find reads it and Update
                    /// writes it back unchanged, so it appears in the backup file as that text.
                    /// </summary>
                    public string Password = "";
                    public bool AutoOpen = false;
                    public string Comment = "";


                    public UserFile() { }

                    /// <summary>
                    /// Copies every field. Properties absent from Value keep this class's
                    /// initializer values through the temporary instance, so a missing Deleted
                    /// reads as false and a missing DeletedDate as DateTime.MinValue.
                    /// </summary>
                    public void FromJson(string Value)
                    {
                        JsonExport.Data.Models.UserFile obj = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonExport.Data.Models.UserFile>(Value);
                        this.IdKey = obj.IdKey;
                        this.AddDate = obj.AddDate;
                        this.ModDate = obj.ModDate;
                        this.Deleted = obj.Deleted;
                        this.DeletedDate = obj.DeletedDate;
                        this.Tag = obj.Tag;
                        this.Title = obj.Title;
                        this.Password = obj.Password;
                        this.Comment = obj.Comment;
                        this.AutoOpen = obj.AutoOpen;
                    }

                    public string ToJson()
                    {
                        return Utils.Json.Encode(this);
                    }

                }

                /// <summary>
                /// Model for one BANKACCOUNT row. IdFile holds the owning user file's key, not its
                /// Id. Several fields have no column: Find sets EstimatedDays and CurrentMonth to 0
                /// and fills every avatar field except type and image with fixed values.
                /// </summary>
                public class BankAccount
                {
                    public string IdFile = "";
                    public string IdKey = "";
                    public DateTime AddDate = DateTime.Now;
                    public DateTime ModDate = DateTime.Now;
                    public bool Deleted = false;
                    public DateTime DeletedDate = DateTime.MinValue;
                    public string Title = "";
                    public string Name = "";
                    public string Address = "";
                    public string IBAN = "";
                    public string BIC = "";
                    public string HolderName = "";
                    public string HolderAddress = "";
                    public DateTime OpenDate = DateTime.Now;
                    public DateTime CloseDate = DateTime.Now;
                    public string NextCheckNumber = "";
                    public string Comment = "";
                    /// <summary>
                    /// The default of 30 applies only to a model built directly or deserialized
                    /// without this property; Find sets 0.
                    /// </summary>
                    public int EstimatedDays = 30;
                    public DateTime EstimatedDate = DateTime.Now;
                    public bool EnableToCheck = true;
                    public bool EnableCreditOrder = true;
                    public bool EnableDebitOrder = true;
                    public bool EnableSchedule = true;
                    public int CurrentMonth = 0;
                    public int CurrentYear = DateTime.Now.Year;
                    public int Pos = -1;
                    /// <summary>
                    /// Find sets Letter unless it reads a non-empty image, in which case it sets
                    /// Picture.
                    /// </summary>
                    public int AvatarType = (int)Types.AvatarTypes.Letter;
                    /// <summary>
                    /// Raw image bytes. Newtonsoft writes a byte array as a base64 string and reads
                    /// it back the same way.
                    /// </summary>
                    public byte[] AvatarImage;
                    public string AvatarIconFontFamily = "";
                    public int AvatarIconCodePoint = -1;
                    /// <summary>
                    /// Find assigns these same colour strings as constants, so every exported
                    /// account carries these values.
                    /// </summary>
                    public string AvatarIconColor = "115;0;0;0";
                    public string AvatarIconBackColor = "0;0;0;0";
                    public string AvatarLetterColor = "255;255;255;255";
                    public string AvatarLetterBackColor = "255;68;138;255";
                    public bool AvatarLetterAutoColor = true;

                    public BankAccount() { }


                    /// <summary>
                    /// Copies all thirty-five fields from a deserialized instance. A field added to
                    /// the class also needs a line here, or FromJson will leave it at its current
                    /// value.
                    /// </summary>
                    public void FromJson(string Value)
                    {
                        JsonExport.Data.Models.BankAccount obj = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonExport.Data.Models.BankAccount>(Value);
                        this.IdFile = obj.IdFile;
                        this.IdKey = obj.IdKey;
                        this.AddDate = obj.AddDate;
                        this.ModDate = obj.ModDate;
                        this.Deleted = obj.Deleted;
                        this.DeletedDate = obj.DeletedDate;
                        this.Title = obj.Title;
                        this.Name = obj.Name;
                        this.Address = obj.Address;
                        this.IBAN = obj.IBAN;
                        this.BIC = obj.BIC;
                        this.HolderName = obj.HolderName;
                        this.HolderAddress = obj.HolderAddress;
                        this.OpenDate = obj.OpenDate;
                        this.CloseDate = obj.CloseDate;
                        this.NextCheckNumber = obj.NextCheckNumber;
                        this.Comment = obj.Comment;
                        this.EstimatedDays = obj.EstimatedDays;
                        this.EstimatedDate = obj.EstimatedDate;
                        this.EnableToCheck = obj.EnableToCheck;
                        this.EnableCreditOrder = obj.EnableCreditOrder;
                        this.EnableDebitOrder = obj.EnableDebitOrder;
                        this.EnableSchedule = obj.EnableSchedule;
                        this.CurrentMonth = obj.CurrentMonth;
                        this.CurrentYear = obj.CurrentYear;
                        this.Pos = obj.Pos;
                        this.AvatarType = obj.AvatarType;
                        this.AvatarImage = obj.AvatarImage;
                        this.AvatarIconFontFamily = obj.AvatarIconFontFamily;
                        this.AvatarIconCodePoint = obj.AvatarIconCodePoint;
                        this.AvatarIconColor = obj.AvatarIconColor;
                        this.AvatarIconBackColor = obj.AvatarIconBackColor;
                        this.AvatarLetterColor = obj.AvatarLetterColor;
                        this.AvatarLetterBackColor = obj.AvatarLetterBackColor;
                        this.AvatarLetterAutoColor = obj.AvatarLetterAutoColor;
                    }

                    public string ToJson()
                    {
                        return Utils.Json.Encode(this);
                    }

                }

                /// <summary>
                /// Model for one BANKITEM row. IdFile and IdItem hold keys, and the BankWriting
                /// fields map to columns of the same names. IconColor is not read by Find or
                /// written by Update, and having no initializer it is exported as null.
                /// </summary>
                public class BankItem
                {
                    public string IdKey;
                    public string IdFile;
                    public string IdItem;
                    public DateTime AddDate;
                    public DateTime ModDate;
                    public Boolean Deleted;
                    public DateTime DeletedDate;
                    public int ItemType;
                    public string IconColor;
                    public string Title;
                    /// <summary>
                    /// Level 0 matters when a model is written back: Update links a newly added
                    /// level-0 item to itself.
                    /// </summary>
                    public int Level;
                    public int Pos;
                    public bool Budget;
                    public string Comment;
                    public DateTime BankWritingDate;
                    public bool BankWritingChecked;
                    public DateTime BankWritingCheckedDate;
                    public string BankWritingTitle;
                    public string BankWritingReference;
                    public string BankWritingType;
                    public decimal BankWritingAmount;
                    public string BankWritingComment;


                    public BankItem() { }

                    /// <summary>
                    /// Copies the deserialized values. Fields here have no initializers, so a
                    /// string property missing from Value becomes null rather than "".
                    /// </summary>
                    public void FromJson(string Value)
                    {
                        JsonExport.Data.Models.BankItem obj = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonExport.Data.Models.BankItem>(Value);
                        this.IdKey = obj.IdKey;
                        this.IdFile = obj.IdFile;
                        this.IdItem = obj.IdItem;
                        this.AddDate = obj.AddDate;
                        this.ModDate = obj.ModDate;
                        this.Deleted = obj.Deleted;
                        this.DeletedDate = obj.DeletedDate;
                        this.ItemType = obj.ItemType;
                        this.IconColor = obj.IconColor;
                        this.Title = obj.Title;
                        this.Level = obj.Level;
                        this.Pos = obj.Pos;
                        this.Budget = obj.Budget;
                        this.BankWritingDate = obj.BankWritingDate;
                        this.BankWritingChecked = obj.BankWritingChecked;
                        this.BankWritingCheckedDate = obj.BankWritingCheckedDate;
                        this.BankWritingTitle = obj.BankWritingTitle;
                        this.BankWritingReference = obj.BankWritingReference;
                        this.BankWritingType = obj.BankWritingType;
                        this.BankWritingAmount = obj.BankWritingAmount;
                        this.BankWritingComment = obj.BankWritingComment;
                        this.Comment = obj.Comment;
                    }

                    public string ToJson()
                    {
                        return Utils.Json.Encode(this);
                    }

                }

                /// <summary>
                /// Model for one BANKITEMBUDGET row, linked to a file and an item by key. On write,
                /// Year goes into two columns, Year and BudgetYear; Find reads it back from Year.
                /// </summary>
                public class BankItemBudget
                {
                    public string IdKey;
                    public string IdFile;
                    public string IdItem;
                    public DateTime AddDate;
                    public DateTime ModDate;
                    public bool Deleted;
                    public DateTime DeletedDate;
                    public bool YearlyBudget;
                    public decimal YearAmount;
                    public int Year;
                    /// <summary>
                    /// M1 through M12 are decimal amounts, read from and written to columns of the
                    /// same names.
                    /// </summary>
                    public decimal M1;
                    public decimal M2;
                    public decimal M3;
                    public decimal M4;
                    public decimal M5;
                    public decimal M6;
                    public decimal M7;
                    public decimal M8;
                    public decimal M9;
                    public decimal M10;
                    public decimal M11;
                    public decimal M12;
                    public string Comment;

                    public BankItemBudget() { }

                    /// <summary>
                    /// Copies each field; decimal fields missing from Value become 0 and strings
                    /// become null.
                    /// </summary>
                    public void FromJson(string Value)
                    {
                        JsonExport.Data.Models.BankItemBudget obj = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonExport.Data.Models.BankItemBudget>(Value);
                        this.IdKey = obj.IdKey;
                        this.IdFile = obj.IdFile;
                        this.IdItem = obj.IdItem;
                        this.AddDate = obj.AddDate;
                        this.ModDate = obj.ModDate;
                        this.Deleted = obj.Deleted;
                        this.DeletedDate = obj.DeletedDate;
                        this.YearlyBudget = obj.YearlyBudget;
                        this.YearAmount = obj.YearAmount;
                        this.Year = obj.Year;
                        this.M1 = obj.M1;
                        this.M2 = obj.M2;
                        this.M3 = obj.M3;
                        this.M4 = obj.M4;
                        this.M5 = obj.M5;
                        this.M6 = obj.M6;
                        this.M7 = obj.M7;
                        this.M8 = obj.M8;
                        this.M9 = obj.M9;
                        this.M10 = obj.M10;
                        this.M11 = obj.M11;
                        this.M12 = obj.M12;
                        this.Comment = obj.Comment;
                    }

                    public string ToJson()
                    {
                        return Utils.Json.Encode(this);
                    }

                }

                /// <summary>
                /// Model for one BANKORDER row. IdOrder links to another order by key, and Update
                /// also writes the reverse link into that order. Tag is not filled by Find.
                /// </summary>
                public class BankOrder
                {
                    public string IdKey;
                    public string IdFile;
                    public string IdBank;
                    public string IdOrder;
                    public string IdItem;
                    public DateTime AddDate;
                    public DateTime ModDate;
                    public bool Deleted;
                    public DateTime DeletedDate;
                    public string Tag;
                    /// <summary>
                    /// Holds the int value of a Types.OrderType member; Find passes CreditOrder as
                    /// the fallback for a null column.
                    /// </summary>
                    public int OrderType;
                    public string Title;
                    public DateTime BeginDate;
                    public DateTime EndDate;
                    /// <summary>
                    /// MonthFrequency and TermDay both use 1 as their fallback in Find.
                    /// </summary>
                    public int MonthFrequency;
                    public int TermDay;
                    public string EntryReference;
                    public decimal EntryAmount;
                    public bool EntryChecked;
                    public string EntryType;
                    public string Comment;

                    public BankOrder() { }

                    public void FromJson(string Value)
                    {
                        JsonExport.Data.Models.BankOrder obj = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonExport.Data.Models.BankOrder>(Value);
                        this.IdKey = obj.IdKey;
                        this.IdFile = obj.IdFile;
                        this.IdBank = obj.IdBank;
                        this.IdOrder = obj.IdOrder;
                        this.IdItem = obj.IdItem;
                        this.AddDate = obj.AddDate;
                        this.ModDate = obj.ModDate;
                        this.Deleted = obj.Deleted;
                        this.DeletedDate = obj.DeletedDate;
                        this.Tag = obj.Tag;
                        this.OrderType = obj.OrderType;
                        this.Title = obj.Title;
                        this.BeginDate = obj.BeginDate;
                        this.EndDate = obj.EndDate;
                        this.MonthFrequency = obj.MonthFrequency;
                        this.TermDay = obj.TermDay;
                        this.EntryReference = obj.EntryReference;
                        this.EntryAmount = obj.EntryAmount;
                        this.EntryChecked = obj.EntryChecked;
                        this.EntryType = obj.EntryType;
                        this.Comment = obj.Comment;
                    }

                    public string ToJson()
                    {
                        return Utils.Json.Encode(this);
                    }

                }

                /// <summary>
                /// Model for one BANKSCHEDULE row. The Entry fields map to Operation columns in the
                /// table, for example EntryDate to OperationDate and EntryReference to
                /// OperationRef. Tag is not read by Find.
                /// </summary>
                public class BankSchedule
                {
                    public string IdKey;
                    public string IdFile;
                    public string IdBank;
                    public string IdItem;
                    public DateTime AddDate;
                    public DateTime ModDate;
                    public bool Deleted;
                    public DateTime DeletedDate;
                    public string Tag;
                    public string Title;
                    public DateTime EntryDate;
                    public string EntryReference;
                    public decimal EntryAmount;
                    public bool EntryChecked;
                    public string EntryType;
                    public bool Automatic;
                    /// <summary>
                    /// Find uses 1 as the fallback for AlarmDays when the column is null.
                    /// </summary>
                    public int AlarmDays;
                    public string Comment;

                    public BankSchedule() { }

                    public void FromJson(string Value)
                    {
                        JsonExport.Data.Models.BankSchedule obj = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonExport.Data.Models.BankSchedule>(Value);
                        this.IdKey = obj.IdKey;
                        this.IdFile = obj.IdFile;
                        this.IdBank = obj.IdBank;
                        this.IdItem = obj.IdItem;
                        this.AddDate = obj.AddDate;
                        this.ModDate = obj.ModDate;
                        this.Deleted = obj.Deleted;
                        this.DeletedDate = obj.DeletedDate;
                        this.Tag = obj.Tag;
                        this.Title = obj.Title;
                        this.EntryDate = obj.EntryDate;
                        this.EntryReference = obj.EntryReference;
                        this.EntryAmount = obj.EntryAmount;
                        this.EntryChecked = obj.EntryChecked;
                        this.EntryType = obj.EntryType;
                        this.Automatic = obj.Automatic;
                        this.AlarmDays = obj.AlarmDays;
                        this.Comment = obj.Comment;
                    }

                    public string ToJson()
                    {
                        return Utils.Json.Encode(this);
                    }

                }

                /// <summary>
                /// Model for one BANKOPERATION row, with links to its file, account, order and
                /// schedule held as keys. IsBalance maps to the Balance column. Tag is not read by
                /// Find or written by Update.
                /// </summary>
                public class BankAccountingEntry
                {
                    public string IdFile;
                    public string IdBank;
                    public string IdOrder;
                    public string IdSchedule;
                    public string IdKey;
                    public DateTime AddDate = DateTime.Now;
                    public DateTime ModDate = DateTime.Now;
                    public bool Deleted = false;
                    public DateTime DeletedDate = DateTime.MinValue;
                    public string Tag = "";
                    public string Title = "";
                    public DateTime DateOfEntry = DateTime.Now;
                    public string EntryType = "";
                    public string Reference = "";
                    public decimal Amount = 0;
                    public bool Checked = false;
                    public DateTime CheckedDate = DateTime.MinValue;
                    public bool IsBalance = false;
                    public string Comment = "";

                    public BankAccountingEntry() { }

                    public void FromJson(string Value)
                    {
                        JsonExport.Data.Models.BankAccountingEntry obj = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonExport.Data.Models.BankAccountingEntry>(Value);
                        this.IdFile = obj.IdFile;
                        this.IdBank = obj.IdBank;
                        this.IdOrder = obj.IdOrder;
                        this.IdSchedule = obj.IdSchedule;
                        this.IdKey = obj.IdKey;
                        this.AddDate = obj.AddDate;
                        this.ModDate = obj.ModDate;
                        this.Deleted = obj.Deleted;
                        this.DeletedDate = obj.DeletedDate;
                        this.Tag = obj.Tag;
                        this.Title = obj.Title;
                        this.DateOfEntry = obj.DateOfEntry;
                        this.EntryType = obj.EntryType;
                        this.Reference = obj.Reference;
                        this.Amount = obj.Amount;
                        this.Checked = obj.Checked;
                        this.CheckedDate = obj.CheckedDate;
                        this.IsBalance = obj.IsBalance;
                        this.Comment = obj.Comment;
                    }

                    public string ToJson()
                    {
                        return Utils.Json.Encode(this);
                    }

                }


                /// <summary>
                /// Model for one BANKOPERATIONITEM row. IdEntry is the key of the BANKOPERATION row
                /// it belongs to, stored locally in Id_Operation. Tag is not read by Find or
                /// written by Update, so it keeps its initializer value "".
                /// </summary>
                public class BankAccountingEntryItem
                {
                    public string IdKey;
                    public string IdFile;
                    public string IdEntry;
                    public string IdItem;
                    public DateTime AddDate;
                    public DateTime ModDate;
                    public bool Deleted;
                    public DateTime DeletedDate;
                    public decimal Amount;
                    public string Tag = "";

                    public BankAccountingEntryItem() { }

                    public void FromJson(string Value)
                    {
                        JsonExport.Data.Models.BankAccountingEntryItem obj = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonExport.Data.Models.BankAccountingEntryItem>(Value);
                        this.IdKey = obj.IdKey;
                        this.IdFile = obj.IdFile;
                        this.IdEntry = obj.IdEntry;
                        this.IdItem = obj.IdItem;
                        this.AddDate = obj.AddDate;
                        this.ModDate = obj.ModDate;
                        this.Deleted = obj.Deleted;
                        this.DeletedDate = obj.DeletedDate;
                        this.Tag = obj.Tag;
                        this.Amount = obj.Amount;
                    }

                    public string ToJson()
                    {
                        return Utils.Json.Encode(this);
                    }

                }

                /// <summary>
                /// Model for one AUTOCOMPLETE row. Its link columns are named IdFile and Item in
                /// the table. IsDebit is not read by Find, so the exported value is the initializer
                /// true; Update stores a flag derived from Amount instead of this field.
                /// </summary>
                public class BankAccountingEntryAuto
                {
                    public string IdFile;
                    public string IdKey;
                    public string IdItem;
                    public DateTime AddDate = DateTime.Now;
                    public DateTime ModDate = DateTime.Now;
                    public bool Deleted = false;
                    public DateTime DeletedDate = DateTime.MinValue;
                    public string Tag = "";
                    public DateTime DateOfEntry = DateTime.Now;
                    public bool Checked = false;
                    public DateTime CheckedDate = DateTime.MinValue;
                    public string Title = "";
                    public string Reference = "";
                    public string EntryType = "";
                    public decimal Amount = 0;
                    public bool IsDebit = true;
                    public string Comment = "";
                    public string Keyword = "";

                    public BankAccountingEntryAuto() { }

                    public void FromJson(string Value)
                    {
                        JsonExport.Data.Models.BankAccountingEntryAuto obj = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonExport.Data.Models.BankAccountingEntryAuto>(Value);
                        this.IdFile = obj.IdFile;
                        this.IdKey = obj.IdKey;
                        this.IdItem = obj.IdItem;
                        this.AddDate = obj.AddDate;
                        this.ModDate = obj.ModDate;
                        this.Deleted = obj.Deleted;
                        this.DeletedDate = obj.DeletedDate;
                        this.Tag = obj.Tag;
                        this.DateOfEntry = obj.DateOfEntry;
                        this.Checked = obj.Checked;
                        this.CheckedDate = obj.CheckedDate;
                        this.Title = obj.Title;
                        this.Reference = obj.Reference;
                        this.EntryType = obj.EntryType;
                        this.Amount = obj.Amount;
                        this.IsDebit = obj.IsDebit;
                        this.Comment = obj.Comment;
                        this.Keyword = obj.Keyword;
                    }

                    public string ToJson()
                    {
                        return Utils.Json.Encode(this);
                    }

                }

                /// <summary>
                /// Model for one BANKOPERATIONFILTER row. Each bool, such as EntryDate or
                /// EntryAmount, sits next to the Min/Max pair it goes with, matching the table's
                /// OperationDate and OperationDateBegin/End style columns. EntryChecked and
                /// EntryNoChecked together encode one stored OperationState value.
                /// </summary>
                public class BankAccountingEntryFilter
                {
                    public string IdKey;
                    public string IdFile;
                    public string IdBank;
                    public DateTime AddDate = DateTime.Now;
                    public DateTime ModDate = DateTime.Now;
                    public bool Deleted = false;
                    public DateTime DeletedDate = DateTime.MinValue;
                    public string Tag = "";

                    public bool EntryDate = false;
                    public DateTime EntryDateMin = DateTime.Now;
                    public DateTime EntryDateMax = DateTime.Now;

                    public bool EntryCheckedDate = false;
                    public DateTime EntryCheckedDateMin = DateTime.Now;
                    public DateTime EntryCheckedDateMax = DateTime.Now;

                    public bool EntryAmount = false;
                    public double EntryAmountMin = 0;
                    public double EntryAmountMax = 0;

                    public string EntryTitle;
                    public string EntryReference;
                    public string EntryType;

                    /// <summary>
                    /// Both flags true corresponds to the stored state None;
                    /// Tables.BankAccountingEntryFilter holds the mapping in both directions.
                    /// </summary>
                    public bool EntryChecked = true;
                    public bool EntryNoChecked = true;

                    /// <summary>
                    /// Holds a local item Id as stored in OperationItemId, not a key. Find and
                    /// Update copy it without conversion, so it keeps the numbering of the database
                    /// it was read from.
                    /// </summary>
                    public int EntryIdItem = -1;


                    public BankAccountingEntryFilter() { }

                    public void FromJson(string Value)
                    {
                        JsonExport.Data.Models.BankAccountingEntryFilter obj = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonExport.Data.Models.BankAccountingEntryFilter>(Value);
                        this.IdKey = obj.IdKey;
                        this.IdFile = obj.IdFile;
                        this.IdBank = obj.IdBank;
                        this.AddDate = obj.AddDate;
                        this.ModDate = obj.ModDate;
                        this.Deleted = obj.Deleted;
                        this.DeletedDate = obj.DeletedDate;
                        this.EntryDate = obj.EntryDate;
                        this.EntryDateMin = obj.EntryDateMin;
                        this.EntryDateMax = obj.EntryDateMax;
                        this.EntryCheckedDate = obj.EntryCheckedDate;
                        this.EntryCheckedDateMin = obj.EntryCheckedDateMin;
                        this.EntryCheckedDateMax = obj.EntryCheckedDateMax;
                        this.EntryAmount = obj.EntryAmount;
                        this.EntryAmountMin = obj.EntryAmountMin;
                        this.EntryAmountMax = obj.EntryAmountMax;
                        this.EntryTitle = obj.EntryTitle;
                        this.EntryReference = obj.EntryReference;
                        this.EntryType = obj.EntryType;
                        this.EntryChecked = obj.EntryChecked;
                        this.EntryNoChecked = obj.EntryNoChecked;
                        this.EntryIdItem = obj.EntryIdItem;
                    }

                    public string ToJson()
                    {
                        return Utils.Json.Encode(this);
                    }

                }

                /// <summary>
                /// Model for one SYNCHROJOURNAL row. The three dates are nullable, so a JSON null
                /// for them deserializes without error. IpAddress is not read by Find or written by
                /// Update.
                /// </summary>
                public class SynchronizationJournal
                {
                    public string IdKey;
                    public string IdFile;
                    public string IdBank;
                    public DateTime AddDate = DateTime.Now;
                    public DateTime ModDate = DateTime.Now;
                    public bool Deleted = false;
                    public DateTime DeletedDate = DateTime.MinValue;
                    public string DBGUID = "";
                    /// <summary>
                    /// Nullable, but Find always assigns a value, using DateTime.Now when the
                    /// column is null.
                    /// </summary>
                    public DateTime? SynchroDate = DateTime.Now;
                    public string DeviceDesc = "";
                    public string IpAddress = "";
                    public DateTime? BeginDate = DateTime.Now;
                    public DateTime? EndDate = DateTime.Now;
                    public int RowsCount = 0;

                    public SynchronizationJournal() { }

                    public void FromJson(string Value)
                    {
                        JsonExport.Data.Models.SynchronizationJournal obj = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonExport.Data.Models.SynchronizationJournal>(Value);
                        this.IdKey = obj.IdKey;
                        this.IdFile = obj.IdFile;
                        this.IdBank = obj.IdBank;
                        this.AddDate = obj.AddDate;
                        this.ModDate = obj.ModDate;
                        this.Deleted = obj.Deleted;
                        this.DeletedDate = obj.DeletedDate;
                        this.DBGUID = obj.DBGUID;
                        this.SynchroDate = obj.SynchroDate;
                        this.DeviceDesc = obj.DeviceDesc;
                        this.IpAddress = obj.IpAddress;
                        this.BeginDate = obj.BeginDate;
                        this.EndDate = obj.EndDate;
                        this.RowsCount = obj.RowsCount;
                    }

                    public string ToJson()
                    {
                        return Utils.Json.Encode(this);
                    }

                }

                /// <summary>
                /// Model for one COMBOITEMS row. Find reads neither Id_Bank nor the schedule
                /// fields, so IdBank, ScheduleTitle and ScheduleReference are exported as null.
                /// Update writes Id_Bank but not the schedule fields.
                /// </summary>
                public class ComboDatas
                {
                    public string IdKey;
                    public string IdFile;
                    public string IdBank;
                    public DateTime AddDate = DateTime.Now;
                    public DateTime ModDate = DateTime.Now;
                    public bool Deleted = false;
                    public DateTime DeletedDate = DateTime.MinValue;
                    public string Tag = "";

                    public string BankAccountTitle;
                    public string BankAccountName;
                    public string BankAccountIBANCountryCode;

                    public string EntryType;
                    public string EntryReference;

                    public string OrderTitle;
                    public string OrderReference;

                    public string ScheduleTitle;
                    public string ScheduleReference;

                    public ComboDatas() { }

                    public void FromJson(string Value)
                    {
                        JsonExport.Data.Models.ComboDatas obj = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonExport.Data.Models.ComboDatas>(Value);
                        this.IdKey = obj.IdKey;
                        this.IdFile = obj.IdFile;
                        this.IdBank = obj.IdBank;
                        this.AddDate = obj.AddDate;
                        this.ModDate = obj.ModDate;
                        this.Deleted = obj.Deleted;
                        this.DeletedDate = obj.DeletedDate;
                        this.Tag = obj.Tag;
                        this.BankAccountTitle = obj.BankAccountTitle;
                        this.BankAccountName = obj.BankAccountName;
                        this.BankAccountIBANCountryCode = obj.BankAccountIBANCountryCode;
                        this.EntryType = obj.EntryType;
                        this.EntryReference = obj.EntryReference;
                        this.OrderTitle = obj.OrderTitle;
                        this.OrderReference = obj.OrderReference;
                        this.ScheduleTitle = obj.ScheduleTitle;
                        this.ScheduleReference = obj.ScheduleReference;
                    }

                    public string ToJson()
                    {
                        return Utils.Json.Encode(this);
                    }

                }

            }

            //
            // EXPORT JSON
            //
            public class Tables
            {
                /// <summary>
                /// Reads and writes the DATABASE row identified by GUID, carried as the model's
                /// IdKey. It follows the same Find, Add, Update and Json layout as the other Tables
                /// classes.
                /// </summary>
                public class DataBaseInfos
                {

                    /// <summary>
                    /// Runs a parameterized SELECT for the given GUID and builds a model from the
                    /// matching row, or returns null when none matches. If several rows match, each
                    /// one replaces data, so the last row read wins. _IdKey.ToString() throws
                    /// NullReferenceException for a null key.
                    /// </summary>
                    public static JsonExport.Data.Models.DataBaseInfos Find(string _IdKey)
                    {
                        JsonExport.Data.Models.DataBaseInfos data = null;

                        SQLiteLib.SQLiteCommand cmd = new SQLiteLib.SQLiteCommand()
                        {
                            Connection = DataBaseLib.DB.Connection.DBConnection,
                            CommandText = "SELECT * FROM [DATABASE] WHERE [GUID] = @IdKey"
                        };
                        cmd.Parameters.AddWithValue("@IdKey", _IdKey.ToString());
                        SQLiteLib.SQLiteDataReader reader = cmd.ExecuteReader();
                        if (reader.HasRows == true)
                        {
                            while (reader.Read())
                            {
                                // A row whose Id is null produces no model, so Find can return
                                // null even though a row with the key exists.
                                if (reader["Id"] != DBNull.Value)
                                {
                                    int Id = Convert.ToInt32(reader["Id"]);
                                    // Dates fall back to DateTime.Now here, not to
                                    // DateTime.MinValue as in GetRowsIdList, so a null date is
                                    // exported as the time of the export.
                                    data = new JsonExport.Data.Models.DataBaseInfos
                                    {
                                        IdKey = DataBaseLib.DB.Tools.GetObject(reader["GUID"], "").ToString(),
                                        AddDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["AddDate"], DateTime.Now)),
                                        ModDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["ModDate"], DateTime.Now)),
                                    };
                                }
                            }
                        }
                        reader.Close();

                        return data;
                    }

                    /// <summary>
                    /// Inserts an empty DATABASE row, then fills it through Update with the new Id,
                    /// which also writes the set-once columns, and returns that Id. If Update finds
                    /// no row for the Id, the empty row stays as inserted.
                    /// </summary>
                    public static int Add(JsonExport.Data.Models.DataBaseInfos _DataRow)
                    {
                        int Result = DataBaseLib.DB.Tools.AddNewEmptyRecord("DATABASE");
                        Update(Result, _DataRow);
                        return Result;

                    }

                    /// <summary>
                    /// Updates the existing row whose GUID equals the model's IdKey. Passing -1
                    /// tells the overload to match by key and to leave GUID and AddDate untouched.
                    /// </summary>
                    public static void Update(JsonExport.Data.Models.DataBaseInfos _DataRow)
                    {
                        Update(-1, _DataRow);
                    }

                    /// <summary>
                    /// Opens the target row as a dataset, sets its columns and posts them. An _Id
                    /// other than -1 selects by Id and is treated as a newly added row, so GUID and
                    /// AddDate are written too. -1 selects by the quoted key and changes only
                    /// ModDate. If no row matches, nothing is written and no error is raised.
                    /// </summary>
                    public static void Update(int _Id, JsonExport.Data.Models.DataBaseInfos _DataRow)
                    {
                        DataBaseLib.DB.QueryDataSet query = new DataBaseLib.DB.QueryDataSet();
                        // For example, _Id 5 gives WHERE [Id]=5, while _Id -1 with key a'b gives
                        // WHERE [GUID]='a''b'.
                        query.Sql.Lines.Add("SELECT * FROM [DATABASE] WHERE " + ((_Id != -1) ? "[Id]=" + _Id.ToString() : "[GUID]='" + JsonExport.Data.IdKey.Quote(_DataRow.IdKey) + "'"));
                        query.Open();
                        if (query.RecordCount() > 0)
                        {
                            // On écrit les champs qui ne sont jamais modifiés

                            if (_Id != -1)
                            {
                                query.SetField("GUID", _DataRow.IdKey);
                                query.SetField("AddDate", _DataRow.AddDate);
                            }
                            // ModDate is the only column changed on every call; the model has no
                            // other data to write.
                            query.SetField("ModDate", _DataRow.ModDate);

                            query.Post();

                        }
                        query.Close();

                    }


                    /// <summary>
                    /// Groups the JSON helpers for this table: one parses a model from text, and
                    /// one produces a single row's text for the export.
                    /// </summary>
                    public class Json
                    {
                        /// <summary>
                        /// Deserializes one model from JSON and returns null rather than throwing
                        /// on malformed input, sending the error to the debug output. A JSON null
                        /// literal also gives null.
                        /// </summary>
                        public static JsonExport.Data.Models.DataBaseInfos FromString(string value)
                        {
                            JsonExport.Data.Models.DataBaseInfos Result = null;
                            try
                            {
                               Result = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonExport.Data.Models.DataBaseInfos>(value);
                            }
                            catch (Exception e)
                            {
                                AppLib.Misc.MyDebug("ERROR|DataBaseInfos.Json.FromString: " + e.Message);
                            }
                            return Result;
                        }

                        /// <summary>
                        /// Find followed by Utils.Json.Encode. It yields "" when no row matches or
                        /// serialization fails, which getJsonString treats as a row to skip.
                        /// </summary>
                        public static string Get(string _IdKey)
                        {
                            return Utils.Json.Encode(Tables.DataBaseInfos.Find(_IdKey));
                        }

                    }
                }

                /// <summary>
                /// USERFILE access by IdKey. Some column names differ from the model's: Deleted is
                /// stored in Delete and DeletedDate in DeleteDate.
                /// </summary>
                public class UserFile
                {

                    /// <summary>
                    /// Same lookup pattern as DataBaseInfos.Find, keyed on IdKey; the last matching
                    /// row wins, and a null Id column yields null.
                    /// </summary>
                    public static JsonExport.Data.Models.UserFile Find(string _IdKey)
                    {
                        JsonExport.Data.Models.UserFile data = null;

                        SQLiteLib.SQLiteCommand cmd = new SQLiteLib.SQLiteCommand()
                        {
                            Connection = DataBaseLib.DB.Connection.DBConnection,
                            CommandText = "SELECT * FROM [USERFILE] WHERE [IdKey] = @IdKey"
                        };
                        cmd.Parameters.AddWithValue("@IdKey", _IdKey.ToString());
                        SQLiteLib.SQLiteDataReader reader = cmd.ExecuteReader();
                        if (reader.HasRows == true)
                        {
                            while (reader.Read())
                            {
                                if (reader["Id"] != DBNull.Value)
                                {
                                    int Id = Convert.ToInt32(reader["Id"]);
                                    // Tag is not read, so the model keeps "" for it. Dates,
                                    // including DeleteDate, fall back to DateTime.Now when their
                                    // column is null.
                                    data = new JsonExport.Data.Models.UserFile
                                    {
                                        IdKey = DataBaseLib.DB.Tools.GetObject(reader["IdKey"], "").ToString(),
                                        AddDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Add_Date"], DateTime.Now)),
                                        ModDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Mod_Date"], DateTime.Now)),
                                        Deleted = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Delete"], false)),
                                        DeletedDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["DeleteDate"], DateTime.Now)),
                                        Title = DataBaseLib.DB.Tools.GetObject(reader["Title"], "").ToString(),
                                        Password = DataBaseLib.DB.Tools.GetObject(reader["Password"], "").ToString(),
                                        AutoOpen = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["AutoOpen"], false)),
                                        Comment = DataBaseLib.DB.Tools.GetObject(reader["Comment"], "").ToString()
                                    };
                                }
                            }
                        }
                        reader.Close();

                        return data;
                    }

                    /// <summary>
                    /// Creates an empty USERFILE row and fills it through Update with the new Id.
                    /// That path also clears Misc01 to Misc12, and the new Id is returned.
                    /// </summary>
                    public static int Add(JsonExport.Data.Models.UserFile _DataRow)
                    {
                        int Result = DataBaseLib.DB.Tools.AddNewEmptyRecord("USERFILE");
                        Update(Result, _DataRow);
                        return Result;

                    }

                    /// <summary>
                    /// Matches the row by the model's IdKey, leaving the stored key, creation date
                    /// and Misc columns as they are.
                    /// </summary>
                    public static void Update( JsonExport.Data.Models.UserFile _DataRow)
                    {
                        Update(-1, _DataRow);
                    }

                    public static void Update(int _Id, JsonExport.Data.Models.UserFile _DataRow)
                    {
                        DataBaseLib.DB.QueryDataSet query = new DataBaseLib.DB.QueryDataSet();
                        // Selects by Id for a row just added, or otherwise by IdKey quoted with
                        // Quote.
                        query.Sql.Lines.Add("SELECT * FROM [USERFILE] WHERE " + ((_Id != -1) ? "[Id]=" + _Id.ToString() : "[IdKey]='" + JsonExport.Data.IdKey.Quote(_DataRow.IdKey) + "'"));
                        query.Open();
                        if (query.RecordCount() > 0)
                        {
                            // On écrit les champs qui ne sont jamais modifiés

                            if (_Id != -1)
                            {
                                // Written only for a row added through Add: the key, the creation
                                // date and empty Misc columns. An update by key keeps the stored
                                // key and creation date.
                                query.SetField("IdKey", _DataRow.IdKey);
                                query.SetField("Add_Date", _DataRow.AddDate);

                                query.SetField("Misc01", "");
                                query.SetField("Misc02", "");
                                query.SetField("Misc03", "");
                                query.SetField("Misc04", "");
                                query.SetField("Misc05", "");
                                query.SetField("Misc06", "");
                                query.SetField("Misc07", "");
                                query.SetField("Misc08", "");
                                query.SetField("Misc09", "");
                                query.SetField("Misc10", "");
                                query.SetField("Misc11", "");
                                query.SetField("Misc12", "");
                            }


                            // Written on both paths, so an update by key replaces each of these
                            // columns with the model's value, including an empty Comment.
                            query.SetField("Mod_Date", _DataRow.ModDate);
                            query.SetField("Delete", _DataRow.Deleted);
                            query.SetField("DeleteDate", _DataRow.DeletedDate);
                            query.SetField("Title", _DataRow.Title);
                            query.SetField("Password", _DataRow.Password);
                            query.SetField("AutoOpen", _DataRow.AutoOpen);
                            query.SetField("Comment", _DataRow.Comment);

                            query.Post();

                        }
                        query.Close();

                    }


                    public class Json
                    {
                        public static JsonExport.Data.Models.UserFile FromString(string value)
                        {
                            JsonExport.Data.Models.UserFile Result = null;
                            try
                            {
                                Result = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonExport.Data.Models.UserFile>(value);
                            }
                            catch (Exception e)
                            {
                                AppLib.Misc.MyDebug("ERROR|UserFile.Json.FromString: " + e.Message);
                            }
                            return Result;
                        }

                        /// <summary>
                        /// Returns "" for a missing key, and getJsonString leaves such rows out of
                        /// the userfile array.
                        /// </summary>
                        public static string Get(string _IdKey)
                        {
                            return Utils.Json.Encode(Tables.UserFile.Find(_IdKey));
                        }
                    }
                }

                /// <summary>
                /// BANKACCOUNT access. Several model fields have other names in the table: Title is
                /// BankTitle, Name is BankName, Address is BankAddress, IBAN is BankRIB, BIC is
                /// BankBIC and CurrentYear is Year.
                /// </summary>
                public class BankAccount
                {

                    /// <summary>
                    /// Builds the model from one BANKACCOUNT row and resolves Id_File to the owning
                    /// user file's key. The avatar fields other than type and image, plus
                    /// EstimatedDays and CurrentMonth, come from fixed values rather than columns.
                    /// </summary>
                    public static JsonExport.Data.Models.BankAccount Find(string _IdKey)
                    {
                        JsonExport.Data.Models.BankAccount data = null;

                        SQLiteLib.SQLiteCommand cmd = new SQLiteLib.SQLiteCommand()
                        {
                            Connection = DataBaseLib.DB.Connection.DBConnection,
                            CommandText = "SELECT * FROM [BANKACCOUNT] WHERE [IdKey] = @IdKey"
                        };
                        cmd.Parameters.AddWithValue("@IdKey", _IdKey.ToString());
                        SQLiteLib.SQLiteDataReader reader = cmd.ExecuteReader();
                        if (reader.HasRows == true)
                        {
                            while (reader.Read())
                            {
                                if (reader["Id"] != DBNull.Value)
                                {
                                    int Id = Convert.ToInt32(reader["Id"]);

                                    // The cast needs GetObject to return a byte[] or null; any
                                    // other type in that column throws InvalidCastException.
                                    byte[] Img = (byte[])DataBaseLib.DB.Tools.GetObject(reader["Img"], null);
                                    int AvatarType = (int)Types.AvatarTypes.Letter;
                                    // Only a non-empty image switches the avatar to Picture; a
                                    // null or zero-length Img keeps Letter.
                                    if(Img != null && Img.Length > 0)
                                    {
                                        AvatarType = (int)Types.AvatarTypes.Picture;
                                    }

                                    // IdFile becomes "" when Id_File is null and "unknow" when it
                                    // points at a missing USERFILE row, following FromPrimaryKey.
                                    data = new JsonExport.Data.Models.BankAccount
                                    {
                                        IdFile = JsonExport.Data.IdKey.FromIdFile(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_File"], -1))),
                                        IdKey = DataBaseLib.DB.Tools.GetObject(reader["IdKey"], "").ToString(),
                                        AddDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Add_Date"], DateTime.Now)),
                                        ModDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Mod_Date"], DateTime.Now)),
                                        Deleted = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Deleted"], false)),
                                        DeletedDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["DeletedDate"], DateTime.Now)),
                                        Title = DataBaseLib.DB.Tools.GetObject(reader["BankTitle"], "").ToString(),
                                        Name = DataBaseLib.DB.Tools.GetObject(reader["BankName"], "").ToString(),
                                        Address = DataBaseLib.DB.Tools.GetObject(reader["BankAddress"], "").ToString(),
                                        IBAN = DataBaseLib.DB.Tools.GetObject(reader["BankRIB"], "").ToString(),
                                        BIC = DataBaseLib.DB.Tools.GetObject(reader["BankBIC"], "").ToString(),
                                        HolderName = DataBaseLib.DB.Tools.GetObject(reader["HolderName"], "").ToString(),
                                        HolderAddress = DataBaseLib.DB.Tools.GetObject(reader["HolderAddress"], "").ToString(),
                                        OpenDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["OpenDate"], DateTime.Now)),
                                        CloseDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["CloseDate"], DateTime.Now)),
                                        NextCheckNumber = DataBaseLib.DB.Tools.GetObject(reader["NextCheckNumber"], "").ToString(),
                                        Comment = DataBaseLib.DB.Tools.GetObject(reader["Comment"], "").ToString(),
                                        EstimatedDays = 0,
                                        EstimatedDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["EstimatedDate"], DateTime.Now)),
                                        EnableToCheck = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["EnableToCheck"], false)),
                                        EnableCreditOrder = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["EnableCreditOrder"], false)),
                                        EnableDebitOrder = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["EnableDebitOrder"], false)),
                                        EnableSchedule = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["EnableSchedule"], false)),
                                        CurrentMonth = 0,
                                        CurrentYear = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Year"], DateTime.Now.Year)),
                                        Pos = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Pos"], DateTime.Now.Year)),

                                        AvatarType = AvatarType,
                                        AvatarImage = Img,
                                        AvatarIconFontFamily = "",
                                        AvatarIconCodePoint = -1,
                                        AvatarIconColor = "115;0;0;0",
                                        AvatarIconBackColor = "0;0;0;0",
                                        AvatarLetterColor = "255;255;255;255",
                                        AvatarLetterBackColor = "255;68;138;255",
                                        AvatarLetterAutoColor = true,
                                    };
                                }
                            }
                        }
                        reader.Close();

                        return data;
                    }

                    /// <summary>
                    /// Inserts an empty BANKACCOUNT row and fills it through Update with its new
                    /// Id, which first writes defaults for columns the model does not cover.
                    /// </summary>
                    public static int Add(JsonExport.Data.Models.BankAccount _DataRow)
                    {
                        int Result = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKACCOUNT");
                        Update(Result, _DataRow);
                        return Result;

                    }

                    /// <summary>
                    /// Matches by IdKey and skips the set-once block, so only the value columns
                    /// below change.
                    /// </summary>
                    public static void Update(JsonExport.Data.Models.BankAccount _DataRow)
                    {
                        Update(-1, _DataRow);
                    }

                    /// <summary>
                    /// Writes one model into BANKACCOUNT. For a new row the set-once block writes
                    /// defaults first, and the value block then overwrites many of them with model
                    /// values, starting with Id_File, which is resolved from the file key and so
                    /// needs the USERFILE row to exist already. The avatar fields, EstimatedDays
                    /// and CurrentMonth are not written.
                    /// </summary>
                    public static void Update(int _Id, JsonExport.Data.Models.BankAccount _DataRow)
                    {
                        DataBaseLib.DB.QueryDataSet query = new DataBaseLib.DB.QueryDataSet();
                        // Selects by Id for a row just added, or otherwise by the quoted IdKey.
                        query.Sql.Lines.Add("SELECT * FROM [BANKACCOUNT] WHERE " + ((_Id != -1) ? "[Id]=" + _Id.ToString() : "[IdKey]='" + JsonExport.Data.IdKey.Quote(_DataRow.IdKey) + "'"));
                        query.Open();
                        if (query.RecordCount() > 0)
                        {
                            // On écrit les champs qui ne sont jamais modifiés

                            if (_Id != -1)
                            {
                                // Of these defaults, the value block below does not replace IdKey,
                                // Add_Date, Img (set to null), BankCode, BankDesk, BankAccountNo,
                                // BankIBANCountryCode or Misc01 to Misc12. All the others are
                                // overwritten before Post.
                                query.SetField("IdKey", _DataRow.IdKey);
                                query.SetField("Add_Date", _DataRow.AddDate);
                                query.SetField("Img", null);
                                query.SetField("NextCheckNumber", "0000000");
                                query.SetField("EstimatedDate", DateTime.Now.AddDays(30));
                                query.SetField("EnableToCheck", true);
                                query.SetField("EnableCreditOrder", true);
                                query.SetField("EnableDebitOrder", true);
                                query.SetField("EnableSchedule", true);
                                query.SetField("Pos", 0);
                                query.SetField("Year", DateTime.Now.Year);
                                query.SetField("BankAddress", "");
                                query.SetField("BankCode", "");
                                query.SetField("BankDesk", "");
                                query.SetField("BankAccountNo", "");
                                query.SetField("BankRIB", "");
                                query.SetField("BankBIC", "");
                                query.SetField("BankIBANCountryCode", "");
                                query.SetField("HolderName", "");
                                query.SetField("HolderAddress", "");
                                query.SetField("OpenDate", DateTime.Now);
                                query.SetField("Misc01", "");
                                query.SetField("Misc02", "");
                                query.SetField("Misc03", "");
                                query.SetField("Misc04", "");
                                query.SetField("Misc05", "");
                                query.SetField("Misc06", "");
                                query.SetField("Misc07", "");
                                query.SetField("Misc08", "");
                                query.SetField("Misc09", "");
                                query.SetField("Misc10", "");
                                query.SetField("Misc11", "");
                                query.SetField("Misc12", "");
                            }

                            // On écrit les champs calculés
                            query.SetField("Id_File", JsonExport.Data.IdKey.ToIdFile(_DataRow.IdFile));
                            query.SetField("Mod_Date", _DataRow.ModDate);
                            query.SetField("Deleted", _DataRow.Deleted);
                            query.SetField("DeletedDate", _DataRow.DeletedDate);
                            query.SetField("BankTitle", _DataRow.Title);
                            query.SetField("BankName", _DataRow.Name);
                            query.SetField("BankAddress", _DataRow.Address);
                            // IBAN is stored in the BankRIB column and BIC in BankBIC, which are
                            // the same columns Find reads them from.
                            query.SetField("BankRIB", _DataRow.IBAN);
                            query.SetField("BankBIC", _DataRow.BIC);
                            query.SetField("HolderName", _DataRow.HolderName);
                            query.SetField("HolderAddress", _DataRow.HolderAddress);
                            query.SetField("OpenDate", _DataRow.OpenDate);
                            query.SetField("CloseDate", _DataRow.CloseDate);
                            query.SetField("NextCheckNumber", _DataRow.NextCheckNumber);
                            query.SetField("Comment", _DataRow.Comment);
                            query.SetField("EstimatedDate", _DataRow.EstimatedDate);
                            query.SetField("EnableToCheck", _DataRow.EnableToCheck);
                            query.SetField("EnableCreditOrder", _DataRow.EnableCreditOrder);
                            query.SetField("EnableDebitOrder", _DataRow.EnableDebitOrder);
                            query.SetField("EnableSchedule", _DataRow.EnableSchedule);
                            query.SetField("Year", _DataRow.CurrentYear);
                            query.SetField("Pos", _DataRow.Pos);

                            query.Post();

                        }
                        query.Close();

                    }


                    public class Json
                    {
                        public static JsonExport.Data.Models.BankAccount FromString(string value)
                        {
                            JsonExport.Data.Models.BankAccount Result = null;
                            try
                            {
                                Result = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonExport.Data.Models.BankAccount>(value);
                            }
                            catch (Exception e)
                            {
                                AppLib.Misc.MyDebug("ERROR|BankAccount.Json.FromString: " + e.Message);
                            }
                            return Result;
                        }

                        /// <summary>
                        /// Returns the account's JSON or "" when no row has the key. When the
                        /// account has an image, AvatarImage is written as a base64 string inside
                        /// this JSON.
                        /// </summary>
                        public static string Get(string _IdKey)
                        {
                            return Utils.Json.Encode(Tables.BankAccount.Find(_IdKey));
                        }
                    }
                }

                /// <summary>
                /// BANKITEM access, including the BankWriting columns and the self-link given to
                /// newly added level-0 items.
                /// </summary>
                public class BankItem
                {

                    /// <summary>
                    /// Builds the model with the file and parent-item links turned into keys. For a
                    /// level-0 item that was added through Add, Id_Item holds its own Id, so IdItem
                    /// is the item's own key.
                    /// </summary>
                    public static JsonExport.Data.Models.BankItem Find(string _IdKey)
                    {
                        JsonExport.Data.Models.BankItem data = null;

                        SQLiteLib.SQLiteCommand cmd = new SQLiteLib.SQLiteCommand()
                        {
                            Connection = DataBaseLib.DB.Connection.DBConnection,
                            CommandText = "SELECT * FROM [BANKITEM] WHERE [IdKey] = @IdKey"
                        };
                        cmd.Parameters.AddWithValue("@IdKey", _IdKey.ToString());
                        SQLiteLib.SQLiteDataReader reader = cmd.ExecuteReader();
                        if (reader.HasRows == true)
                        {
                            while (reader.Read())
                            {
                                if (reader["Id"] != DBNull.Value)
                                {
                                    int Id = Convert.ToInt32(reader["Id"]);
                                    // ItemType falls back to Types.BankItemType.Item, and Level
                                    // and Pos to 0, when their columns are null. IconColor is not
                                    // read.
                                    data = new JsonExport.Data.Models.BankItem
                                    {
                                        IdKey = DataBaseLib.DB.Tools.GetObject(reader["IdKey"], "").ToString(),
                                        IdFile = JsonExport.Data.IdKey.FromIdFile(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_File"], -1))),
                                        IdItem = JsonExport.Data.IdKey.FromIdItem(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_Item"], -1))),
                                        AddDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Add_Date"], DateTime.Now)),
                                        ModDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Mod_Date"], DateTime.Now)),
                                        Deleted = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Deleted"], false)),
                                        DeletedDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["DeletedDate"], DateTime.Now)),
                                        ItemType = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["ItemType"], (int)Types.BankItemType.Item)),
                                        Title = DataBaseLib.DB.Tools.GetObject(reader["Title"], "").ToString(),
                                        Level = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Level"], 0)),
                                        Pos = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Pos"], 0)),
                                        Budget = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Budget"], false)),
                                        Comment = DataBaseLib.DB.Tools.GetObject(reader["Comment"], "").ToString()
                                        ,
                                        BankWritingDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["BankWritingDate"], DateTime.Now)),
                                        BankWritingChecked = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["BankWritingChecked"], false)),
                                        BankWritingCheckedDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["BankWritingCheckedDate"], DateTime.Now)),
                                        BankWritingTitle = DataBaseLib.DB.Tools.GetObject(reader["BankWritingTitle"], "").ToString(),
                                        BankWritingReference = DataBaseLib.DB.Tools.GetObject(reader["BankWritingReference"], "").ToString(),
                                        BankWritingType = DataBaseLib.DB.Tools.GetObject(reader["BankWritingType"], "").ToString(),
                                        BankWritingAmount = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["BankWritingAmount"], 0)),
                                        BankWritingComment = DataBaseLib.DB.Tools.GetObject(reader["BankWritingComment"], "").ToString()
                                    };
                                }
                            }
                        }
                        reader.Close();

                        return data;
                    }

                    /// <summary>
                    /// Inserts an empty BANKITEM row and fills it through Update with the new Id,
                    /// which applies the level-0 self-link rule below.
                    /// </summary>
                    public static int Add(JsonExport.Data.Models.BankItem _DataRow)
                    {
                        int Result = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKITEM");
                        Update(Result, _DataRow);
                        return Result;

                    }

                    /// <summary>
                    /// Matches by IdKey, so the Id_Item written is the resolved parent Id, with no
                    /// self-link.
                    /// </summary>
                    public static void Update(JsonExport.Data.Models.BankItem _DataRow)
                    {
                        Update(-1, _DataRow);
                    }

                    /// <summary>
                    /// Writes one model into BANKITEM. The parent link Id_Item is resolved from the
                    /// model's IdItem before the set-once block, because that block may replace it
                    /// for a new level-0 item.
                    /// </summary>
                    public static void Update(int _Id, JsonExport.Data.Models.BankItem _DataRow)
                    {
                        DataBaseLib.DB.QueryDataSet query = new DataBaseLib.DB.QueryDataSet();
                        // Selects by Id for a row just added, or otherwise by the quoted IdKey.
                        query.Sql.Lines.Add("SELECT * FROM [BANKITEM] WHERE " + ((_Id != -1) ? "[Id]=" + _Id.ToString() : "[IdKey]='" + JsonExport.Data.IdKey.Quote(_DataRow.IdKey) + "'"));
                        query.Open();
                        if (query.RecordCount() > 0)
                        {
                            // On vérifie si le poste peut avoir des sous-rubriques
                            int Id_Item = JsonExport.Data.IdKey.ToIdItem(_DataRow.IdItem);

                            // On écrit les champs qui ne sont jamais modifiés
                            if (_Id != -1)
                            {
                                // For a new row the BankWriting columns are first reset to empty,
                                // zero or null. Each of them is then set again from the model
                                // below, before Post.
                                query.SetField("IdKey", _DataRow.IdKey);
                                query.SetField("Add_Date", _DataRow.AddDate);
                                query.SetField("BankWritingDate", null);
                                query.SetField("BankWritingChecked", false);
                                query.SetField("BankWritingCheckedDate", null);
                                query.SetField("BankWritingTitle", "");
                                query.SetField("BankWritingReference", "");
                                query.SetField("BankWritingType", "");
                                query.SetField("BankWritingAmount", 0);
                                query.SetField("BankWritingComment", "");

                                // Si c'est une rubrique, on force la valeur du niveau 0
                                if (_DataRow.Level == 0)
                                {
                                    // A new level-0 item points at itself: if Add returned Id 42,
                                    // Id_Item becomes 42 whatever IdItem held. Updates by key (-1)
                                    // keep the resolved Id instead.
                                    Id_Item = _Id;
                                }
                            }

                            // On écrit les champs calculés
                            query.SetField("Id_File", JsonExport.Data.IdKey.ToIdFile(_DataRow.IdFile));
                            // Holds the resolved parent Id, -1 if IdItem did not resolve, or the
                            // item's own Id from the level-0 rule above.
                            query.SetField("Id_Item", Id_Item);
                            query.SetField("Mod_Date", _DataRow.ModDate);
                            query.SetField("Deleted", _DataRow.Deleted);
                            query.SetField("DeletedDate", _DataRow.DeletedDate);
                            query.SetField("ItemType", _DataRow.ItemType);
                            query.SetField("Title", _DataRow.Title);
                            query.SetField("Level", _DataRow.Level);
                            query.SetField("Pos", _DataRow.Pos);
                            query.SetField("Budget", _DataRow.Budget);
                            query.SetField("Comment", _DataRow.Comment);

                            query.SetField("BankWritingDate", _DataRow.BankWritingDate);
                            query.SetField("BankWritingChecked", _DataRow.BankWritingChecked);
                            query.SetField("BankWritingCheckedDate", _DataRow.BankWritingCheckedDate);
                            query.SetField("BankWritingTitle", _DataRow.BankWritingTitle);
                            query.SetField("BankWritingReference", _DataRow.BankWritingReference);
                            query.SetField("BankWritingType", _DataRow.BankWritingType);
                            query.SetField("BankWritingAmount", _DataRow.BankWritingAmount);
                            query.SetField("BankWritingComment", _DataRow.BankWritingComment);

                            query.Post();

                        }
                        query.Close();

                    }


                    // Json
                    public class Json
                    {
                        public static JsonExport.Data.Models.BankItem FromString(string value)
                        {
                            JsonExport.Data.Models.BankItem Result = null;
                            try
                            {
                                Result = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonExport.Data.Models.BankItem>(value);
                            }
                            catch (Exception e)
                            {
                                AppLib.Misc.MyDebug("ERROR|BankItem.Json.FromString: " + e.Message);
                            }
                            return Result;
                        }

                        /// <summary>
                        /// Find followed by Encode, giving "" for a missing key.
                        /// </summary>
                        public static string Get(string _IdKey)
                        {
                            return Utils.Json.Encode(Tables.BankItem.Find(_IdKey));
                        }
                    }
                }

                /// <summary>
                /// BANKITEMBUDGET access. A budget row links to a file and an item by key.
                /// </summary>
                public class BankItemBudget
                {

                    /// <summary>
                    /// Same lookup as the other Find methods, keyed on IdKey, with both links
                    /// turned into keys.
                    /// </summary>
                    public static JsonExport.Data.Models.BankItemBudget Find(string _IdKey)
                    {
                        JsonExport.Data.Models.BankItemBudget data = null;

                        SQLiteLib.SQLiteCommand cmd = new SQLiteLib.SQLiteCommand()
                        {
                            Connection = DataBaseLib.DB.Connection.DBConnection,
                            CommandText = "SELECT * FROM [BANKITEMBUDGET] WHERE [IdKey] = @IdKey"
                        };
                        cmd.Parameters.AddWithValue("@IdKey", _IdKey.ToString());
                        SQLiteLib.SQLiteDataReader reader = cmd.ExecuteReader();
                        if (reader.HasRows == true)
                        {
                            while (reader.Read())
                            {
                                if (reader["Id"] != DBNull.Value)
                                {
                                    int Id = Convert.ToInt32(reader["Id"]);
                                    // Year falls back to -1, and YearAmount and each of M1 to M12
                                    // fall back to 0, when their column is null.
                                    data = new JsonExport.Data.Models.BankItemBudget
                                    {
                                        IdKey = DataBaseLib.DB.Tools.GetObject(reader["IdKey"], "").ToString(),
                                        IdFile = JsonExport.Data.IdKey.FromIdFile(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_File"], -1))),
                                        IdItem = JsonExport.Data.IdKey.FromIdItem(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_Item"], -1))),
                                        AddDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Add_Date"], DateTime.Now)),
                                        ModDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Mod_Date"], DateTime.Now)),
                                        Deleted = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Deleted"], false)),
                                        DeletedDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["DeletedDate"], DateTime.Now)),
                                        YearlyBudget = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["YearlyBudget"], false)),
                                        YearAmount = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["YearAmount"], 0)),
                                        Year = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Year"], -1)),
                                        M1 = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["M1"], 0)),
                                        M2 = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["M2"], 0)),
                                        M3 = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["M3"], 0)),
                                        M4 = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["M4"], 0)),
                                        M5 = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["M5"], 0)),
                                        M6 = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["M6"], 0)),
                                        M7 = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["M7"], 0)),
                                        M8 = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["M8"], 0)),
                                        M9 = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["M9"], 0)),
                                        M10 = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["M10"], 0)),
                                        M11 = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["M11"], 0)),
                                        M12 = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["M12"], 0)),
                                        Comment = DataBaseLib.DB.Tools.GetObject(reader["Comment"], "").ToString()
                                    };
                                }
                            }
                        }
                        reader.Close();

                        return data;
                    }

                    /// <summary>
                    /// Inserts an empty row and fills it through Update with the new Id.
                    /// </summary>
                    public static int Add(JsonExport.Data.Models.BankItemBudget _DataRow)
                    {
                        int Result = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKITEMBUDGET");
                        Update(Result, _DataRow);
                        return Result;

                    }

                    /// <summary>
                    /// Matches by IdKey and leaves IdKey, Add_Date and BudgetValue as stored.
                    /// </summary>
                    public static void Update(JsonExport.Data.Models.BankItemBudget _DataRow)
                    {
                        Update(-1, _DataRow);
                    }

                    public static void Update(int _Id, JsonExport.Data.Models.BankItemBudget _DataRow)
                    {
                        DataBaseLib.DB.QueryDataSet query = new DataBaseLib.DB.QueryDataSet();
                        // Selects by Id for a row just added, or otherwise by the quoted IdKey.
                        query.Sql.Lines.Add("SELECT * FROM [BANKITEMBUDGET] WHERE " + ((_Id != -1) ? "[Id]=" + _Id.ToString() : "[IdKey]='" + JsonExport.Data.IdKey.Quote(_DataRow.IdKey) + "'"));
                        query.Open();
                        if (query.RecordCount() > 0)
                        {
                            // On écrit les champs qui ne sont jamais modifiés
                            if (_Id != -1)
                            {
                                // For a new row this writes the key, the creation date,
                                // BudgetValue 0 and an empty Comment; the Comment is then replaced
                                // by the model's below.
                                query.SetField("IdKey", _DataRow.IdKey);
                                query.SetField("Add_Date", _DataRow.AddDate);
                                query.SetField("BudgetValue", 0);
                                query.SetField("Comment", "");
                            }

                            // On écrit les champs calculés
                            query.SetField("Id_File", JsonExport.Data.IdKey.ToIdFile(_DataRow.IdFile));
                            // The item link is resolved from the key, giving -1 while that item
                            // row is absent.
                            query.SetField("Id_Item", JsonExport.Data.IdKey.ToIdItem(_DataRow.IdItem));
                            query.SetField("Mod_Date", _DataRow.ModDate);
                            query.SetField("Deleted", _DataRow.Deleted);
                            query.SetField("DeletedDate", _DataRow.DeletedDate);
                            // Year is written to both BudgetYear and Year, while Find reads only
                            // Year.
                            query.SetField("BudgetYear", _DataRow.Year);

                            query.SetField("YearlyBudget", _DataRow.YearlyBudget);
                            query.SetField("YearAmount", _DataRow.YearAmount);
                            query.SetField("Year", _DataRow.Year);
                            query.SetField("M1", _DataRow.M1);
                            query.SetField("M2", _DataRow.M2);
                            query.SetField("M3", _DataRow.M3);
                            query.SetField("M4", _DataRow.M4);
                            query.SetField("M5", _DataRow.M5);
                            query.SetField("M6", _DataRow.M6);
                            query.SetField("M7", _DataRow.M7);
                            query.SetField("M8", _DataRow.M8);
                            query.SetField("M9", _DataRow.M9);
                            query.SetField("M10", _DataRow.M10);
                            query.SetField("M11", _DataRow.M11);
                            query.SetField("M12", _DataRow.M12);
                            query.SetField("Comment", _DataRow.Comment);

                            query.Post();

                        }
                        query.Close();

                    }

                    // Json
                    public class Json
                    {
                        public static JsonExport.Data.Models.BankItemBudget FromString(string value)
                        {
                            JsonExport.Data.Models.BankItemBudget Result = null;
                            try
                            {
                                Result = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonExport.Data.Models.BankItemBudget>(value);
                            }
                            catch (Exception e)
                            {
                                AppLib.Misc.MyDebug("ERROR|BankItemBudget.Json.FromString: " + e.Message);
                            }
                            return Result;
                        }

                        /// <summary>
                        /// Find followed by Encode, giving "" for a missing key.
                        /// </summary>
                        public static string Get(string _IdKey)
                        {
                            return Utils.Json.Encode(Tables.BankItemBudget.Find(_IdKey));
                        }
                    }
                }

                /// <summary>
                /// BANKORDER access. Orders can point at each other through Id_Order, and Update
                /// keeps that link two-way.
                /// </summary>
                public class BankOrder
                {

                    /// <summary>
                    /// Same lookup pattern, keyed on IdKey, turning the file, account, linked order
                    /// and item ids into keys.
                    /// </summary>
                    public static JsonExport.Data.Models.BankOrder Find(string _IdKey)
                    {
                        JsonExport.Data.Models.BankOrder data = null;

                        SQLiteLib.SQLiteCommand cmd = new SQLiteLib.SQLiteCommand()
                        {
                            Connection = DataBaseLib.DB.Connection.DBConnection,
                            CommandText = "SELECT * FROM [BANKORDER] WHERE [IdKey] = @IdKey"
                        };
                        cmd.Parameters.AddWithValue("@IdKey", _IdKey.ToString());
                        SQLiteLib.SQLiteDataReader reader = cmd.ExecuteReader();
                        if (reader.HasRows == true)
                        {
                            while (reader.Read())
                            {
                                if (reader["Id"] != DBNull.Value)
                                {
                                    int Id = Convert.ToInt32(reader["Id"]);
                                    // Some model field names differ from the column names:
                                    // EntryReference is OrderReference, EntryAmount is Amount,
                                    // EntryChecked is OperationChecked and EntryType is
                                    // OperationType. The Id_Order link becomes "" for null and
                                    // "unknow" for a missing order, and Json.Get uses the latter
                                    // to leave the order out.
                                    data = new JsonExport.Data.Models.BankOrder
                                    {
                                        IdKey = DataBaseLib.DB.Tools.GetObject(reader["IdKey"], "").ToString(),
                                        IdFile = JsonExport.Data.IdKey.FromIdFile(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_File"], -1))),
                                        IdBank = JsonExport.Data.IdKey.FromIdBank(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_Bank"], -1))),
                                        IdOrder = JsonExport.Data.IdKey.FromIdOrder(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_Order"], -1))),
                                        IdItem = JsonExport.Data.IdKey.FromIdItem(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_Item"], -1))),
                                        AddDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Add_Date"], DateTime.Now)),
                                        ModDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Mod_Date"], DateTime.Now)),
                                        Deleted = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Deleted"], false)),
                                        DeletedDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["DeletedDate"], DateTime.Now)),
                                        OrderType = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["OrderType"], (int)Types.OrderType.CreditOrder)),
                                        Title = DataBaseLib.DB.Tools.GetObject(reader["Title"], "").ToString(),
                                        BeginDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["BeginDate"], DateTime.Now)),
                                        EndDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["EndDate"], DateTime.Now)),
                                        MonthFrequency = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["MonthFrequency"], 1)),
                                        TermDay = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["TermDay"], 1)),
                                        EntryReference = DataBaseLib.DB.Tools.GetObject(reader["OrderReference"], "").ToString(),
                                        EntryAmount = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["Amount"], 0)),
                                        EntryChecked = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["OperationChecked"], false)),
                                        EntryType = DataBaseLib.DB.Tools.GetObject(reader["OperationType"], "").ToString(),
                                        Comment = DataBaseLib.DB.Tools.GetObject(reader["Comment"], "").ToString()
                                    };
                                }
                            }
                        }
                        reader.Close();

                        return data;
                    }

                    /// <summary>
                    /// Inserts an empty row, fills it through Update with the new Id, and so also
                    /// triggers the reverse-link update.
                    /// </summary>
                    public static int Add(JsonExport.Data.Models.BankOrder _DataRow)
                    {
                        int Result = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKORDER");
                        Update(Result, _DataRow);
                        return Result;

                    }

                    /// <summary>
                    /// Matches by IdKey; the reverse link is still written after Post.
                    /// </summary>
                    public static void Update(JsonExport.Data.Models.BankOrder _DataRow)
                    {
                        Update(-1, _DataRow);
                    }

                    /// <summary>
                    /// Writes one model into BANKORDER. If the stored Id_Order then names another
                    /// order, that order's Id_Order is set to this row's Id, so the two point at
                    /// each other.
                    /// </summary>
                    public static void Update(int _Id, JsonExport.Data.Models.BankOrder _DataRow)
                    {
                        DataBaseLib.DB.QueryDataSet query = new DataBaseLib.DB.QueryDataSet();
                        // Selects by Id for a row just added, or otherwise by the quoted IdKey.
                        query.Sql.Lines.Add("SELECT * FROM [BANKORDER] WHERE " + ((_Id != -1) ? "[Id]=" + _Id.ToString() : "[IdKey]='" + JsonExport.Data.IdKey.Quote(_DataRow.IdKey) + "'"));
                        query.Open();
                        if (query.RecordCount() > 0)
                        {
                            // On écrit les champs qui ne sont jamais modifiés
                            if (_Id != -1)
                            {
                                // For a new row this writes the key, the creation date and empty
                                // Misc columns; none of these are changed again below.
                                query.SetField("IdKey", _DataRow.IdKey);
                                query.SetField("Add_Date", _DataRow.AddDate);
                                query.SetField("Misc01", "");
                                query.SetField("Misc02", "");
                                query.SetField("Misc03", "");
                                query.SetField("Misc04", "");
                                query.SetField("Misc05", "");
                                query.SetField("Misc06", "");
                                query.SetField("Misc07", "");
                                query.SetField("Misc08", "");
                                query.SetField("Misc09", "");
                                query.SetField("Misc10", "");
                                query.SetField("Misc11", "");
                                query.SetField("Misc12", "");
                            }

                            // On écrit les champs calculés
                            query.SetField("Id_File", JsonExport.Data.IdKey.ToIdFile(_DataRow.IdFile));
                            query.SetField("Id_Bank", JsonExport.Data.IdKey.ToIdBank(_DataRow.IdBank));
                            // The linked order is looked up by key at write time, so while the
                            // partner order is absent this stores -1.
                            query.SetField("Id_Order", JsonExport.Data.IdKey.ToIdOrder(_DataRow.IdOrder));
                            query.SetField("Id_Item", JsonExport.Data.IdKey.ToIdItem(_DataRow.IdItem));
                            query.SetField("Mod_Date", _DataRow.ModDate);
                            query.SetField("Deleted", _DataRow.Deleted);
                            query.SetField("DeletedDate", _DataRow.DeletedDate);
                            query.SetField("OrderType", _DataRow.OrderType);
                            query.SetField("Title", _DataRow.Title);
                            query.SetField("BeginDate", _DataRow.BeginDate);
                            query.SetField("EndDate", _DataRow.EndDate);
                            query.SetField("MonthFrequency", _DataRow.MonthFrequency);
                            query.SetField("TermDay", _DataRow.TermDay);
                            query.SetField("OrderReference", _DataRow.EntryReference);
                            query.SetField("Amount", _DataRow.EntryAmount);
                            query.SetField("OperationChecked", _DataRow.EntryChecked);
                            query.SetField("OperationType", _DataRow.EntryType);
                            query.SetField("Comment", _DataRow.Comment);

                            query.Post();

                            // Both values are read back from the dataset after Post, each falling
                            // back to -1 when the field comes back null.
                            int Id = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(query.GetField("Id"), -1));
                            int Id_Order = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(query.GetField("Id_Order"), -1));
                            // The back-write makes the pairing work in either write order. For
                            // orders A and B that link to each other, writing A first stores -1 in
                            // A because B is absent. Writing B then stores A's Id in B, and this
                            // UPDATE sets A's Id_Order to B's Id, so both links end up set.
                            if (Id_Order != -1)
                            {
                                // SI ORDER, on remet l'ID pour pouvoir récupérer quand même l'information
                                DataBaseLib.DB.Command.ExecuteNonQuery("UPDATE [BANKORDER] SET [Id_Order]=" + Id.ToString() + " WHERE [Id]=" + Id_Order.ToString());
                            }
                        }
                        query.Close();

                    }


                    // Json
                    public class Json
                    {
                        public static JsonExport.Data.Models.BankOrder FromString(string value)
                        {
                            JsonExport.Data.Models.BankOrder Result = null;
                            try
                            {
                                Result = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonExport.Data.Models.BankOrder>(value);
                            }
                            catch (Exception e)
                            {
                                AppLib.Misc.MyDebug("ERROR|BankOrder.Json.FromString: " + e.Message);
                            }
                            return Result;
                        }

                        public static string Get(string _IdKey)
                        {
                            string Result = "";

                            Data.Models.BankOrder Order = Tables.BankOrder.Find(_IdKey);
                            // An order is left out of the export when no row has this key, or
                            // when Id_Order held an id that no longer resolves, which
                            // FromPrimaryKey reports as "unknow". An Id_Order of -1 gives an empty
                            // IdOrder, and that order is still exported. The returned empty string
                            // makes getJsonString skip the row without adding a separator.
                            if (Order != null && Order.IdOrder != "unknow")
                            {
                                Result = Utils.Json.Encode(Order);
                            }
                            return Result;
                        }

                    }
                }

                /// <summary>
                /// BANKSCHEDULE access. The model's Entry fields map to Operation columns and Title
                /// maps to OperationTitle.
                /// </summary>
                public class BankSchedule
                {

                    /// <summary>
                    /// Same lookup pattern, keyed on IdKey, turning the file, account and item ids
                    /// into keys.
                    /// </summary>
                    public static JsonExport.Data.Models.BankSchedule Find(string _IdKey)
                    {
                        JsonExport.Data.Models.BankSchedule data = null;

                        SQLiteLib.SQLiteCommand cmd = new SQLiteLib.SQLiteCommand()
                        {
                            Connection = DataBaseLib.DB.Connection.DBConnection,
                            CommandText = "SELECT * FROM [BANKSCHEDULE] WHERE [IdKey] = @IdKey"
                        };
                        cmd.Parameters.AddWithValue("@IdKey", _IdKey.ToString());
                        SQLiteLib.SQLiteDataReader reader = cmd.ExecuteReader();
                        if (reader.HasRows == true)
                        {
                            while (reader.Read())
                            {
                                if (reader["Id"] != DBNull.Value)
                                {
                                    int Id = Convert.ToInt32(reader["Id"]);
                                    // AlarmDays falls back to 1 and the amount to 0; Tag is not
                                    // read.
                                    data = new JsonExport.Data.Models.BankSchedule
                                    {
                                        IdKey = DataBaseLib.DB.Tools.GetObject(reader["IdKey"], "").ToString(),
                                        IdFile = JsonExport.Data.IdKey.FromIdFile(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_File"], -1))),
                                        IdBank = JsonExport.Data.IdKey.FromIdBank(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_Bank"], -1))),
                                        IdItem = JsonExport.Data.IdKey.FromIdItem(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_Item"], -1))),
                                        AddDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Add_Date"], DateTime.Now)),
                                        ModDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Mod_Date"], DateTime.Now)),
                                        Deleted = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Deleted"], false)),
                                        DeletedDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["DeletedDate"], DateTime.Now)),
                                        Title = DataBaseLib.DB.Tools.GetObject(reader["OperationTitle"], "").ToString(),
                                        EntryDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["OperationDate"], DateTime.Now)),
                                        EntryReference = DataBaseLib.DB.Tools.GetObject(reader["OperationRef"], "").ToString(),
                                        EntryAmount = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["OperationAmount"], 0)),
                                        EntryChecked = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["OperationChecked"], false)),
                                        EntryType = DataBaseLib.DB.Tools.GetObject(reader["OperationType"], "").ToString(),
                                        Automatic = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Automatic"], false)),
                                        AlarmDays = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["AlarmDays"], 1)),
                                        Comment = DataBaseLib.DB.Tools.GetObject(reader["Comment"], "").ToString()
                                    };
                                }
                            }
                        }
                        reader.Close();

                        return data;
                    }

                    /// <summary>
                    /// Inserts an empty row and fills it through Update with the new Id, which sets
                    /// Completed to false.
                    /// </summary>
                    public static int Add(JsonExport.Data.Models.BankSchedule _DataRow)
                    {
                        int Result = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKSCHEDULE");
                        Update(Result, _DataRow);
                        return Result;

                    }

                    /// <summary>
                    /// Matches by IdKey, leaving Completed and the Misc columns as stored.
                    /// </summary>
                    public static void Update(JsonExport.Data.Models.BankSchedule _DataRow)
                    {
                        Update(-1, _DataRow);
                    }

                    public static void Update(int _Id, JsonExport.Data.Models.BankSchedule _DataRow)
                    {
                        DataBaseLib.DB.QueryDataSet query = new DataBaseLib.DB.QueryDataSet();
                        // Selects by Id for a row just added, or otherwise by the quoted IdKey.
                        query.Sql.Lines.Add("SELECT * FROM [BANKSCHEDULE] WHERE " + ((_Id != -1) ? "[Id]=" + _Id.ToString() : "[IdKey]='" + JsonExport.Data.IdKey.Quote(_DataRow.IdKey) + "'"));
                        query.Open();
                        if (query.RecordCount() > 0)
                        {
                            // On écrit les champs qui ne sont jamais modifiés
                            if (_Id != -1)
                            {
                                query.SetField("IdKey", _DataRow.IdKey);
                                query.SetField("Add_Date", _DataRow.AddDate);
                                // A new schedule row starts with Completed false. No model field
                                // maps to Completed, so an update by key leaves it unchanged.
                                query.SetField("Completed", false);
                                query.SetField("Misc01", "");
                                query.SetField("Misc02", "");
                                query.SetField("Misc03", "");
                                query.SetField("Misc04", "");
                                query.SetField("Misc05", "");
                                query.SetField("Misc06", "");
                                query.SetField("Misc07", "");
                                query.SetField("Misc08", "");
                                query.SetField("Misc09", "");
                                query.SetField("Misc10", "");
                                query.SetField("Misc11", "");
                                query.SetField("Misc12", "");
                            }

                            // On écrit les champs calculés
                            query.SetField("Id_File", JsonExport.Data.IdKey.ToIdFile(_DataRow.IdFile));
                            query.SetField("Id_Bank", JsonExport.Data.IdKey.ToIdBank(_DataRow.IdBank));
                            query.SetField("Id_Item", JsonExport.Data.IdKey.ToIdItem(_DataRow.IdItem));
                            query.SetField("Mod_Date", _DataRow.ModDate);
                            query.SetField("Deleted", _DataRow.Deleted);
                            query.SetField("DeletedDate", _DataRow.DeletedDate);
                            // Title, EntryDate, EntryReference, EntryAmount, EntryChecked and
                            // EntryType go into the Operation columns Find reads them from.
                            query.SetField("OperationTitle", _DataRow.Title);
                            query.SetField("OperationDate", _DataRow.EntryDate);
                            query.SetField("OperationRef", _DataRow.EntryReference);
                            query.SetField("OperationAmount", _DataRow.EntryAmount);
                            query.SetField("OperationChecked", _DataRow.EntryChecked);
                            query.SetField("OperationType", _DataRow.EntryType);
                            query.SetField("Automatic", _DataRow.Automatic);
                            query.SetField("AlarmDays", _DataRow.AlarmDays);
                            query.SetField("Comment", _DataRow.Comment);

                            query.Post();

                        }
                        query.Close();

                    }


                    // Json
                    public class Json
                    {
                        public static JsonExport.Data.Models.BankSchedule FromString(string value)
                        {
                            JsonExport.Data.Models.BankSchedule Result = null;
                            try
                            {
                                Result = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonExport.Data.Models.BankSchedule>(value);
                            }
                            catch (Exception e)
                            {
                                AppLib.Misc.MyDebug("ERROR|BankSchedule.Json.FromString: " + e.Message);
                            }
                            return Result;
                        }

                        /// <summary>
                        /// Find followed by Encode, giving "" for a missing key.
                        /// </summary>
                        public static string Get(string _IdKey)
                        {
                            return Utils.Json.Encode(Tables.BankSchedule.Find(_IdKey));
                        }

                    }
                }

                /// <summary>
                /// BANKOPERATION access. Links to the file, account, order and schedule are kept as
                /// keys in the model.
                /// </summary>
                public class BankAccountingEntry
                {

                    /// <summary>
                    /// Same lookup pattern, keyed on IdKey; Checked and Balance fall back to false
                    /// and CheckedDate to DateTime.Now.
                    /// </summary>
                    public static JsonExport.Data.Models.BankAccountingEntry Find(string _IdKey)
                    {
                        JsonExport.Data.Models.BankAccountingEntry data = null;

                        SQLiteLib.SQLiteCommand cmd = new SQLiteLib.SQLiteCommand()
                        {
                            Connection = DataBaseLib.DB.Connection.DBConnection,
                            CommandText = "SELECT * FROM [BANKOPERATION] WHERE [IdKey] = @IdKey"
                        };
                        cmd.Parameters.AddWithValue("@IdKey", _IdKey.ToString());
                        SQLiteLib.SQLiteDataReader reader = cmd.ExecuteReader();
                        if (reader.HasRows == true)
                        {
                            while (reader.Read())
                            {
                                if (reader["Id"] != DBNull.Value)
                                {
                                    int Id = Convert.ToInt32(reader["Id"]);
                                    // Each link becomes "" when its column is null and "unknow"
                                    // when the target row is missing. Unlike BankOrder.Json.Get,
                                    // this class's Get exports the row in either case.
                                    data = new JsonExport.Data.Models.BankAccountingEntry
                                    {
                                        IdFile = JsonExport.Data.IdKey.FromIdFile(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_File"], -1))),
                                        IdBank = JsonExport.Data.IdKey.FromIdBank(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_Bank"], -1))),
                                        IdOrder = JsonExport.Data.IdKey.FromIdOrder(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_Order"], -1))),
                                        IdSchedule = JsonExport.Data.IdKey.FromIdSchedule(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_Schedule"], -1))),
                                        IdKey = DataBaseLib.DB.Tools.GetObject(reader["IdKey"], "").ToString(),
                                        AddDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Add_Date"], DateTime.Now)),
                                        ModDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Mod_Date"], DateTime.Now)),
                                        Deleted = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Deleted"], false)),
                                        DeletedDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["DeletedDate"], DateTime.Now)),
                                        Title = DataBaseLib.DB.Tools.GetObject(reader["OperationTitle"], "").ToString(),
                                        DateOfEntry = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["OperationDate"], DateTime.Now)),
                                        EntryType = DataBaseLib.DB.Tools.GetObject(reader["OperationType"], "").ToString(),
                                        Reference = DataBaseLib.DB.Tools.GetObject(reader["OperationRef"], "").ToString(),
                                        Amount = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["OperationAmount"], 0)),
                                        Checked = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Checked"], false)),
                                        CheckedDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["CheckedDate"], DateTime.Now)),
                                        IsBalance = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Balance"], false)),
                                        Comment = DataBaseLib.DB.Tools.GetObject(reader["Comment"], "").ToString()
                                    };
                                }
                            }
                        }
                        reader.Close();

                        return data;
                    }

                    /// <summary>
                    /// Inserts an empty BANKOPERATION row and fills it through Update with the new
                    /// Id.
                    /// </summary>
                    public static int Add(JsonExport.Data.Models.BankAccountingEntry _DataRow)
                    {
                        int Result = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKOPERATION");
                        Update(Result, _DataRow);
                        return Result;

                    }

                    /// <summary>
                    /// Matches by IdKey, leaving IdKey, Add_Date and the Misc columns as stored.
                    /// </summary>
                    public static void Update(JsonExport.Data.Models.BankAccountingEntry _DataRow)
                    {
                        Update(-1, _DataRow);
                    }

                    public static void Update(int _Id, JsonExport.Data.Models.BankAccountingEntry _DataRow)
                    {
                        DataBaseLib.DB.QueryDataSet query = new DataBaseLib.DB.QueryDataSet();
                        // Selects by Id for a row just added, or otherwise by the quoted IdKey.
                        query.Sql.Lines.Add("SELECT * FROM [BANKOPERATION] WHERE " + ((_Id != -1) ? "[Id]=" + _Id.ToString() : "[IdKey]='" + JsonExport.Data.IdKey.Quote(_DataRow.IdKey) + "'"));
                        query.Open();
                        if (query.RecordCount() > 0)
                        {
                            // On écrit les champs qui ne sont jamais modifiés
                            if (_Id != -1)
                            {
                                query.SetField("IdKey", _DataRow.IdKey);
                                query.SetField("Add_Date", _DataRow.AddDate);
                                // Comment is cleared for a new row and then set from the model
                                // below, so the model's Comment is what gets stored.
                                query.SetField("Comment", "");
                                query.SetField("Misc01", "");
                                query.SetField("Misc02", "");
                                query.SetField("Misc03", "");
                                query.SetField("Misc04", "");
                                query.SetField("Misc05", "");
                                query.SetField("Misc06", "");
                                query.SetField("Misc07", "");
                                query.SetField("Misc08", "");
                                query.SetField("Misc09", "");
                                query.SetField("Misc10", "");
                                query.SetField("Misc11", "");
                                query.SetField("Misc12", "");
                            }

                            // On écrit les champs calculés
                            query.SetField("Id_File", JsonExport.Data.IdKey.ToIdFile(_DataRow.IdFile));
                            query.SetField("Id_Bank", JsonExport.Data.IdKey.ToIdBank(_DataRow.IdBank));
                            // Order and schedule links are resolved against BANKORDER and
                            // BANKSCHEDULE. A key that was exported as "unknow" resolves to -1
                            // unless a row really has that key.
                            query.SetField("Id_Order", JsonExport.Data.IdKey.ToIdOrder(_DataRow.IdOrder));
                            query.SetField("Id_Schedule", JsonExport.Data.IdKey.ToIdSchedule(_DataRow.IdSchedule));
                            query.SetField("Mod_Date", _DataRow.ModDate);
                            query.SetField("Deleted", _DataRow.Deleted);
                            query.SetField("DeletedDate", _DataRow.DeletedDate);
                            query.SetField("OperationTitle", _DataRow.Title);
                            query.SetField("OperationDate", _DataRow.DateOfEntry);
                            query.SetField("OperationType", _DataRow.EntryType);
                            query.SetField("OperationRef", _DataRow.Reference);
                            query.SetField("OperationAmount", _DataRow.Amount);
                            query.SetField("Checked", _DataRow.Checked);
                            query.SetField("CheckedDate", _DataRow.CheckedDate);
                            // IsBalance goes back into the Balance column that Find reads it from.
                            query.SetField("Balance", _DataRow.IsBalance);
                            query.SetField("Comment", _DataRow.Comment);

                            query.Post();
                        }
                        query.Close();

                    }


                    // Json
                    public class Json
                    {
                        public static JsonExport.Data.Models.BankAccountingEntry FromString(string value)
                        {
                            JsonExport.Data.Models.BankAccountingEntry Result = null;
                            try
                            {
                                Result = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonExport.Data.Models.BankAccountingEntry>(value);
                            }
                            catch (Exception e)
                            {
                                AppLib.Misc.MyDebug("ERROR|BankAccountingEntry.Json.FromString: " + e.Message);
                            }
                            return Result;
                        }

                        /// <summary>
                        /// Find followed by Encode, giving "" for a missing key.
                        /// </summary>
                        public static string Get(string _IdKey)
                        {
                            return Utils.Json.Encode(Tables.BankAccountingEntry.Find(_IdKey));
                        }

                    }
                }

                /// <summary>
                /// BANKOPERATIONITEM access. Each row links to one BANKOPERATION row through
                /// Id_Operation and one BANKITEM row through Id_Item, and has its own Amount.
                /// </summary>
                public class BankAccountingEntryItem
                {

                    /// <summary>
                    /// Same lookup pattern, keyed on IdKey, turning Id_Operation into IdEntry
                    /// through FromIdOperation.
                    /// </summary>
                    public static JsonExport.Data.Models.BankAccountingEntryItem Find(string _IdKey)
                    {
                        JsonExport.Data.Models.BankAccountingEntryItem data = null;

                        SQLiteLib.SQLiteCommand cmd = new SQLiteLib.SQLiteCommand()
                        {
                            Connection = DataBaseLib.DB.Connection.DBConnection,
                            CommandText = "SELECT * FROM [BANKOPERATIONITEM] WHERE [IdKey] = @IdKey"
                        };
                        cmd.Parameters.AddWithValue("@IdKey", _IdKey.ToString());
                        SQLiteLib.SQLiteDataReader reader = cmd.ExecuteReader();
                        if (reader.HasRows == true)
                        {
                            while (reader.Read())
                            {
                                if (reader["Id"] != DBNull.Value)
                                {
                                    int Id = Convert.ToInt32(reader["Id"]);
                                    data = new JsonExport.Data.Models.BankAccountingEntryItem
                                    {
                                        IdFile = JsonExport.Data.IdKey.FromIdFile(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_File"], -1))),
                                        IdEntry = JsonExport.Data.IdKey.FromIdOperation(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_Operation"], -1))),
                                        IdItem = JsonExport.Data.IdKey.FromIdItem(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_Item"], -1))),
                                        IdKey = DataBaseLib.DB.Tools.GetObject(reader["IdKey"], "").ToString(),
                                        AddDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Add_Date"], DateTime.Now)),
                                        ModDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Mod_Date"], DateTime.Now)),
                                        Deleted = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Deleted"], false)),
                                        DeletedDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["DeletedDate"], DateTime.Now)),
                                        Amount = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["Amount"], 0))
                                    };
                                }
                            }
                        }
                        reader.Close();

                        return data;
                    }

                    /// <summary>
                    /// Inserts an empty row and fills it through Update with the new Id.
                    /// </summary>
                    public static int Add(JsonExport.Data.Models.BankAccountingEntryItem _DataRow)
                    {
                        int Result = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKOPERATIONITEM");
                        Update(Result, _DataRow);
                        return Result;

                    }

                    /// <summary>
                    /// Matches by IdKey, changing only the links, dates, deletion state and amount.
                    /// </summary>
                    public static void Update(JsonExport.Data.Models.BankAccountingEntryItem _DataRow)
                    {
                        Update(-1, _DataRow);
                    }

                    public static void Update(int _Id, JsonExport.Data.Models.BankAccountingEntryItem _DataRow)
                    {
                        DataBaseLib.DB.QueryDataSet query = new DataBaseLib.DB.QueryDataSet();
                        // Selects by Id for a row just added, or otherwise by the quoted IdKey.
                        query.Sql.Lines.Add("SELECT * FROM [BANKOPERATIONITEM] WHERE " + ((_Id != -1) ? "[Id]=" + _Id.ToString() : "[IdKey]='" + JsonExport.Data.IdKey.Quote(_DataRow.IdKey) + "'"));
                        query.Open();
                        if (query.RecordCount() > 0)
                        {
                            // On écrit les champs qui ne sont jamais modifiés
                            if (_Id != -1)
                            {
                                // Only the key and creation date are set once for this table;
                                // there are no Misc columns to clear.
                                query.SetField("IdKey", _DataRow.IdKey);
                                query.SetField("Add_Date", _DataRow.AddDate);
                            }

                            // On écrit les champs calculés
                            query.SetField("Id_File", JsonExport.Data.IdKey.ToIdFile(_DataRow.IdFile));
                            // IdEntry is resolved against BANKOPERATION, so operations have to be
                            // written before their items for this link to be set.
                            query.SetField("Id_Operation", JsonExport.Data.IdKey.ToIdOperation(_DataRow.IdEntry));
                            query.SetField("Id_Item", JsonExport.Data.IdKey.ToIdItem(_DataRow.IdItem));
                            query.SetField("Mod_Date", _DataRow.ModDate);
                            query.SetField("Deleted", _DataRow.Deleted);
                            query.SetField("DeletedDate", _DataRow.DeletedDate);
                            query.SetField("Amount", _DataRow.Amount);

                            query.Post();

                        }
                        query.Close();

                    }


                    // Json
                    public class Json
                    {
                        public static JsonExport.Data.Models.BankAccountingEntryItem FromString(string value)
                        {
                            JsonExport.Data.Models.BankAccountingEntryItem Result = null;
                            try
                            {
                                Result = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonExport.Data.Models.BankAccountingEntryItem>(value);
                            }
                            catch (Exception e)
                            {
                                AppLib.Misc.MyDebug("ERROR|BankAccountingEntryItem.Json.FromString: " + e.Message);
                            }
                            return Result;
                        }

                        /// <summary>
                        /// Find followed by Encode, giving "" for a missing key.
                        /// </summary>
                        public static string Get(string _IdKey)
                        {
                            return Utils.Json.Encode(Tables.BankAccountingEntryItem.Find(_IdKey));
                        }
                    }
                }

                /// <summary>
                /// AUTOCOMPLETE access. Its columns use names without underscores: IdFile, Item,
                /// AddDate, ModDate and Type.
                /// </summary>
                public class BankAccountingEntryAuto
                {

                    /// <summary>
                    /// Same lookup pattern, keyed on IdKey; the item link comes from the Item
                    /// column.
                    /// </summary>
                    public static JsonExport.Data.Models.BankAccountingEntryAuto Find(string _IdKey)
                    {
                        JsonExport.Data.Models.BankAccountingEntryAuto data = null;

                        SQLiteLib.SQLiteCommand cmd = new SQLiteLib.SQLiteCommand()
                        {
                            Connection = DataBaseLib.DB.Connection.DBConnection,
                            CommandText = "SELECT * FROM [AUTOCOMPLETE] WHERE [IdKey] = @IdKey"
                        };
                        cmd.Parameters.AddWithValue("@IdKey", _IdKey.ToString());
                        SQLiteLib.SQLiteDataReader reader = cmd.ExecuteReader();
                        if (reader.HasRows == true)
                        {
                            while (reader.Read())
                            {
                                if (reader["Id"] != DBNull.Value)
                                {
                                    int Id = Convert.ToInt32(reader["Id"]);
                                    // EntryType comes from the Type column. IsDebit is not read,
                                    // so the model keeps its default of true.
                                    data = new JsonExport.Data.Models.BankAccountingEntryAuto
                                    {
                                        IdFile = JsonExport.Data.IdKey.FromIdFile(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["IdFile"], -1))),
                                        IdItem = JsonExport.Data.IdKey.FromIdItem(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Item"], -1))),
                                        IdKey = DataBaseLib.DB.Tools.GetObject(reader["IdKey"], "").ToString(),
                                        AddDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["AddDate"], DateTime.Now)),
                                        ModDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["ModDate"], DateTime.Now)),
                                        Deleted = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Deleted"], false)),
                                        DeletedDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["DeletedDate"], DateTime.Now)),
                                        DateOfEntry = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["DateOfEntry"], DateTime.Now)),
                                        Checked = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Checked"], false)),
                                        CheckedDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["CheckedDate"], DateTime.Now)),
                                        Title = DataBaseLib.DB.Tools.GetObject(reader["Title"], "").ToString(),
                                        Reference = DataBaseLib.DB.Tools.GetObject(reader["Reference"], "").ToString(),
                                        EntryType = DataBaseLib.DB.Tools.GetObject(reader["Type"], "").ToString(),
                                        Amount = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(reader["Amount"], 0)),
                                        Comment = DataBaseLib.DB.Tools.GetObject(reader["Comment"], "").ToString(),
                                        Keyword = DataBaseLib.DB.Tools.GetObject(reader["Keyword"], "").ToString()
                                    };
                                }
                            }
                        }
                        reader.Close();

                        return data;
                    }

                    /// <summary>
                    /// Inserts an empty AUTOCOMPLETE row and fills it through Update with the new
                    /// Id.
                    /// </summary>
                    public static int Add(JsonExport.Data.Models.BankAccountingEntryAuto _DataRow)
                    {
                        int Result = DataBaseLib.DB.Tools.AddNewEmptyRecord("AUTOCOMPLETE");
                        Update(Result, _DataRow);
                        return Result;

                    }

                    /// <summary>
                    /// Matches by IdKey, leaving IdKey and AddDate as stored.
                    /// </summary>
                    public static void Update(JsonExport.Data.Models.BankAccountingEntryAuto _DataRow)
                    {
                        Update(-1, _DataRow);
                    }

                    public static void Update(int _Id, JsonExport.Data.Models.BankAccountingEntryAuto _DataRow)
                    {
                        DataBaseLib.DB.QueryDataSet query = new DataBaseLib.DB.QueryDataSet();
                        // Selects by Id for a row just added, or otherwise by the quoted IdKey.
                        query.Sql.Lines.Add("SELECT * FROM [AUTOCOMPLETE] WHERE " + ((_Id != -1) ? "[Id]=" + _Id.ToString() : "[IdKey]='" + JsonExport.Data.IdKey.Quote(_DataRow.IdKey) + "'"));
                        query.Open();
                        if (query.RecordCount() > 0)
                        {
                            // On écrit les champs qui ne sont jamais modifiés
                            if (_Id != -1)
                            {
                                query.SetField("IdKey", _DataRow.IdKey);
                                // This table's creation-date column is AddDate, not Add_Date as in
                                // most other tables.
                                query.SetField("AddDate", _DataRow.AddDate);
                                // For a new row, Comment and Keyword start empty and are then set
                                // from the model below.
                                query.SetField("Comment", "");
                                query.SetField("Keyword", "");
                            }

                            // On écrit les champs calculés
                            query.SetField("IdFile", JsonExport.Data.IdKey.ToIdFile(_DataRow.IdFile));
                            // The item link is written into the Item column, the one Find reads it
                            // from.
                            query.SetField("Item", JsonExport.Data.IdKey.ToIdItem(_DataRow.IdItem));
                            query.SetField("ModDate", _DataRow.ModDate);
                            query.SetField("Deleted", _DataRow.Deleted);
                            query.SetField("DeletedDate", _DataRow.DeletedDate);
                            query.SetField("DateOfEntry", _DataRow.DateOfEntry);
                            query.SetField("Checked", _DataRow.Checked);
                            query.SetField("CheckedDate", _DataRow.CheckedDate);
                            query.SetField("Title", _DataRow.Title);
                            query.SetField("Reference", _DataRow.Reference);
                            query.SetField("Type", _DataRow.EntryType);
                            query.SetField("Amount", _DataRow.Amount);
                            // IsDebit is derived from Amount rather than taken from the model:
                            // -12.50 and 0 store true, while 3.00 stores false.
                            query.SetField("IsDebit", (_DataRow.Amount <= 0));
                            query.SetField("Comment", _DataRow.Comment);
                            query.SetField("Keyword", _DataRow.Keyword);

                            query.Post();
                        }
                        query.Close();
                    }


                    // Json
                    public class Json
                    {
                        public static JsonExport.Data.Models.BankAccountingEntryAuto FromString(string value)
                        {
                            JsonExport.Data.Models.BankAccountingEntryAuto Result = null;
                            try
                            {
                                Result = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonExport.Data.Models.BankAccountingEntryAuto>(value);
                            }
                            catch (Exception e)
                            {
                                AppLib.Misc.MyDebug("ERROR|BankAccountingEntryAuto.Json.FromString: " + e.Message);
                            }
                            return Result;
                        }

                        /// <summary>
                        /// Find followed by Encode, giving "" for a missing key.
                        /// </summary>
                        public static string Get(string _IdKey)
                        {
                            return Utils.Json.Encode(Tables.BankAccountingEntryAuto.Find(_IdKey));
                        }

                    }
                }

                /// <summary>
                /// BANKOPERATIONFILTER access. The stored OperationState is unpacked into two flags
                /// on read and packed back on write.
                /// </summary>
                public class BankAccountingEntryFilter
                {

                    /// <summary>
                    /// Same lookup pattern, keyed on IdKey, turning the file and account ids into
                    /// keys and decoding the state column.
                    /// </summary>
                    public static JsonExport.Data.Models.BankAccountingEntryFilter Find(string _IdKey)
                    {
                        JsonExport.Data.Models.BankAccountingEntryFilter data = null;

                        SQLiteLib.SQLiteCommand cmd = new SQLiteLib.SQLiteCommand()
                        {
                            Connection = DataBaseLib.DB.Connection.DBConnection,
                            CommandText = "SELECT * FROM [BANKOPERATIONFILTER] WHERE [IdKey] = @IdKey"
                        };
                        cmd.Parameters.AddWithValue("@IdKey", _IdKey.ToString());
                        SQLiteLib.SQLiteDataReader reader = cmd.ExecuteReader();
                        if (reader.HasRows == true)
                        {
                            while (reader.Read())
                            {
                                if (reader["Id"] != DBNull.Value)
                                {
                                    int Id = Convert.ToInt32(reader["Id"]);


                                    // OperationState is stored as an int and cast to the enum; a
                                    // null column falls back to -1 before the cast.
                                    Types.BankOperationState BankOperationState = (Types.BankOperationState)Convert.ToInt32(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["OperationState"], -1)));

                                    // EntryChecked is true for None or Checked, and EntryNoChecked
                                    // for None or NotChecked, so None exports as both true. A
                                    // state that is none of these three exports as both false.
                                    // EntryIdItem is copied as a raw Id.
                                    data = new JsonExport.Data.Models.BankAccountingEntryFilter
                                    {
                                        IdKey = DataBaseLib.DB.Tools.GetObject(reader["IdKey"], "").ToString(),
                                        IdFile = JsonExport.Data.IdKey.FromIdFile(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_File"], -1))),
                                        IdBank = JsonExport.Data.IdKey.FromIdBank(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_Bank"], -1))),
                                        AddDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Add_Date"], DateTime.Now)),
                                        ModDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Mod_Date"], DateTime.Now)),
                                        Deleted = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Deleted"], false)),
                                        DeletedDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["DeletedDate"], DateTime.Now)),
                                        EntryDate = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["OperationDate"], false)),
                                        EntryDateMin = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["OperationDateBegin"], DateTime.Now)),
                                        EntryDateMax = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["OperationDateEnd"], DateTime.Now)),
                                        EntryCheckedDate = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["OperationCheckedDate"], false)),
                                        EntryCheckedDateMin = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["OperationCheckedDateBegin"], DateTime.Now)),
                                        EntryCheckedDateMax = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["OperationCheckedDateEnd"], DateTime.Now)),
                                        EntryAmount = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["OperationAmount"], false)),
                                        EntryAmountMin = Convert.ToDouble(DataBaseLib.DB.Tools.GetObject(reader["OperationMinAmount"], 0)),
                                        EntryAmountMax = Convert.ToDouble(DataBaseLib.DB.Tools.GetObject(reader["OperationMaxAmount"], 0)),
                                        EntryTitle = DataBaseLib.DB.Tools.GetObject(reader["OperationTitle"], "").ToString(),
                                        EntryReference = DataBaseLib.DB.Tools.GetObject(reader["OperationReference"], "").ToString(),
                                        EntryType = DataBaseLib.DB.Tools.GetObject(reader["OperationType"], "").ToString(),
                                        EntryChecked = (BankOperationState == Types.BankOperationState.None || BankOperationState == Types.BankOperationState.Checked),
                                        EntryNoChecked = (BankOperationState == Types.BankOperationState.None || BankOperationState == Types.BankOperationState.NotChecked),
                                        EntryIdItem = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["OperationItemId"], -1))

                                    };
                                }
                            }
                        }
                        reader.Close();

                        return data;
                    }

                    /// <summary>
                    /// Inserts an empty row and fills it through Update with the new Id.
                    /// </summary>
                    public static int Add(JsonExport.Data.Models.BankAccountingEntryFilter _DataRow)
                    {
                        int Result = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKOPERATIONFILTER");
                        Update(Result, _DataRow);
                        return Result;
                    }

                    /// <summary>
                    /// Matches by IdKey, leaving IdKey and Add_Date as stored.
                    /// </summary>
                    public static void Update(JsonExport.Data.Models.BankAccountingEntryFilter _DataRow)
                    {
                        Update(-1, _DataRow);
                    }

                    public static void Update(int _Id, JsonExport.Data.Models.BankAccountingEntryFilter _DataRow)
                    {
                        DataBaseLib.DB.QueryDataSet query = new DataBaseLib.DB.QueryDataSet();
                        // Selects by Id for a row just added, or otherwise by the quoted IdKey.
                        query.Sql.Lines.Add("SELECT * FROM [BANKOPERATIONFILTER] WHERE " + ((_Id != -1) ? "[Id]=" + _Id.ToString() : "[IdKey]='" + JsonExport.Data.IdKey.Quote(_DataRow.IdKey) + "'"));
                        query.Open();
                        if (query.RecordCount() > 0)
                        {

                            // On écrit les champs qui ne sont jamais modifiés

                            if (_Id != -1)
                            {
                                // Only the key and creation date are set once for this table.
                                query.SetField("IdKey", _DataRow.IdKey);
                                query.SetField("Add_Date", _DataRow.AddDate);
                            }



                            // Reverse of Find's mapping: exactly one flag set gives Checked or
                            // NotChecked. Both true and both false leave None, which Find then
                            // reads back as both true.
                            Types.BankOperationState State = Types.BankOperationState.None;
                            if (_DataRow.EntryChecked && !_DataRow.EntryNoChecked) { State = Types.BankOperationState.Checked; }
                            if (!_DataRow.EntryChecked && _DataRow.EntryNoChecked) { State = Types.BankOperationState.NotChecked; }


                            query.SetField("Id_File", JsonExport.Data.IdKey.ToIdFile(_DataRow.IdFile));
                            query.SetField("Id_Bank", JsonExport.Data.IdKey.ToIdBank(_DataRow.IdBank));
                            query.SetField("Mod_Date", _DataRow.ModDate);
                            query.SetField("Deleted", _DataRow.Deleted);
                            query.SetField("DeletedDate", _DataRow.DeletedDate);
                            // Each bool goes into the column named like it, and each Min/Max pair
                            // into the matching Begin/End or Min/Max columns.
                            query.SetField("OperationDate", _DataRow.EntryDate);
                            query.SetField("OperationDateBegin", _DataRow.EntryDateMin);
                            query.SetField("OperationDateEnd", _DataRow.EntryDateMax);
                            query.SetField("OperationCheckedDate", _DataRow.EntryCheckedDate);
                            query.SetField("OperationCheckedDateBegin", _DataRow.EntryCheckedDateMin);
                            query.SetField("OperationCheckedDateEnd", _DataRow.EntryCheckedDateMax);
                            query.SetField("OperationAmount", _DataRow.EntryAmount);
                            query.SetField("OperationMinAmount", _DataRow.EntryAmountMin);
                            query.SetField("OperationMaxAmount", _DataRow.EntryAmountMax);
                            query.SetField("OperationTitle", _DataRow.EntryTitle);
                            query.SetField("OperationReference", _DataRow.EntryReference);
                            query.SetField("OperationType", _DataRow.EntryType);
                            // The enum is stored as its int value.
                            query.SetField("OperationState", Convert.ToInt32(State));
                            // The item filter is stored as the raw Id, without key conversion.
                            query.SetField("OperationItemId", _DataRow.EntryIdItem);

                            query.Post();

                        }
                        query.Close();
                    }


                    // Json
                    public class Json
                    {
                        public static JsonExport.Data.Models.BankAccountingEntryFilter FromString(string value)
                        {
                            JsonExport.Data.Models.BankAccountingEntryFilter Result = null;
                            try
                            {
                                Result = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonExport.Data.Models.BankAccountingEntryFilter>(value);
                            }
                            catch (Exception e)
                            {
                                AppLib.Misc.MyDebug("ERROR|BankAccountingEntryFilter.Json.FromString: " + e.Message);
                            }
                            return Result;
                        }

                        /// <summary>
                        /// Find followed by Encode, giving "" for a missing key.
                        /// </summary>
                        public static string Get(string _IdKey)
                        {
                            return Utils.Json.Encode(Tables.BankAccountingEntryFilter.Find(_IdKey));
                        }
                    }
                }

                /// <summary>
                /// SYNCHROJOURNAL access, keyed on IdKey, with the file and account links converted
                /// between ids and keys.
                /// </summary>
                public class SynchronizationJournal
                {

                    /// <summary>
                    /// Same lookup pattern as the other Find methods; the last matching row wins.
                    /// </summary>
                    public static JsonExport.Data.Models.SynchronizationJournal Find(string _IdKey)
                    {
                        JsonExport.Data.Models.SynchronizationJournal data = null;

                        SQLiteLib.SQLiteCommand cmd = new SQLiteLib.SQLiteCommand()
                        {
                            Connection = DataBaseLib.DB.Connection.DBConnection,
                            CommandText = "SELECT * FROM [SYNCHROJOURNAL] WHERE [IdKey] = @IdKey"
                        };
                        cmd.Parameters.AddWithValue("@IdKey", _IdKey.ToString());
                        SQLiteLib.SQLiteDataReader reader = cmd.ExecuteReader();
                        if (reader.HasRows == true)
                        {
                            while (reader.Read())
                            {
                                if (reader["Id"] != DBNull.Value)
                                {
                                    int Id = Convert.ToInt32(reader["Id"]);
                                    // IpAddress is not read. SynchroDate, BeginDate and EndDate
                                    // always get a value, DateTime.Now when the column is null.
                                    data = new JsonExport.Data.Models.SynchronizationJournal
                                    {
                                        IdKey = DataBaseLib.DB.Tools.GetObject(reader["IdKey"], "").ToString(),
                                        IdFile = JsonExport.Data.IdKey.FromIdFile(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_File"], -1))),
                                        IdBank = JsonExport.Data.IdKey.FromIdBank(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_Bank"], -1))),
                                        AddDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Add_Date"], DateTime.Now)),
                                        ModDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Mod_Date"], DateTime.Now)),
                                        Deleted = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Deleted"], false)),
                                        DeletedDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["DeletedDate"], DateTime.Now)),
                                        DBGUID = DataBaseLib.DB.Tools.GetObject(reader["DBGUID"], "").ToString(),
                                        SynchroDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["SynchroDate"], DateTime.Now)),
                                        DeviceDesc = DataBaseLib.DB.Tools.GetObject(reader["DeviceDesc"], "").ToString(),
                                        BeginDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["BeginDate"], DateTime.Now)),
                                        EndDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["EndDate"], DateTime.Now)),
                                        RowsCount = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["RowsCount"], 0))
                                    };
                                }
                            }
                        }
                        reader.Close();

                        return data;
                    }

                    /// <summary>
                    /// Inserts an empty row and fills it through Update with the new Id.
                    /// </summary>
                    public static int Add(JsonExport.Data.Models.SynchronizationJournal _DataRow)
                    {
                        int Result = DataBaseLib.DB.Tools.AddNewEmptyRecord("SYNCHROJOURNAL");
                        Update(Result, _DataRow);
                        return Result;
                    }

                    /// <summary>
                    /// Matches by IdKey, leaving IdKey and Add_Date as stored.
                    /// </summary>
                    public static void Update(JsonExport.Data.Models.SynchronizationJournal _DataRow)
                    {
                        Update(-1, _DataRow);
                    }

                    public static void Update(int _Id, JsonExport.Data.Models.SynchronizationJournal _DataRow)
                    {
                        DataBaseLib.DB.QueryDataSet query = new DataBaseLib.DB.QueryDataSet();
                        // Selects by Id for a row just added, or otherwise by the quoted IdKey.
                        query.Sql.Lines.Add("SELECT * FROM [SYNCHROJOURNAL] WHERE " + ((_Id != -1) ? "[Id]=" + _Id.ToString() : "[IdKey]='" + JsonExport.Data.IdKey.Quote(_DataRow.IdKey) + "'"));
                        query.Open();
                        if (query.RecordCount() > 0)
                        {

                            // On écrit les champs qui ne sont jamais modifiés

                            if (_Id != -1)
                            {
                                // Only the key and creation date are set once for this table.
                                query.SetField("IdKey", _DataRow.IdKey);
                                query.SetField("Add_Date", _DataRow.AddDate);
                            }


                            // The file and account links are resolved by key, giving -1 while the
                            // referenced row is absent.
                            query.SetField("Id_File", JsonExport.Data.IdKey.ToIdFile(_DataRow.IdFile));
                            query.SetField("Id_Bank", JsonExport.Data.IdKey.ToIdBank(_DataRow.IdBank));
                            query.SetField("Mod_Date", _DataRow.ModDate);
                            query.SetField("Deleted", _DataRow.Deleted);
                            query.SetField("DeletedDate", _DataRow.DeletedDate);
                            // DBGUID, the three dates, DeviceDesc and RowsCount are copied from
                            // the model; IpAddress is not written.
                            query.SetField("DBGUID", _DataRow.DBGUID);
                            query.SetField("SynchroDate", _DataRow.SynchroDate);
                            query.SetField("DeviceDesc", _DataRow.DeviceDesc);
                            query.SetField("BeginDate", _DataRow.BeginDate);
                            query.SetField("EndDate", _DataRow.EndDate);
                            query.SetField("RowsCount", _DataRow.RowsCount);

                            query.Post();

                        }
                        query.Close();
                    }


                    // Json
                    public class Json
                    {
                        public static JsonExport.Data.Models.SynchronizationJournal FromString(string value)
                        {
                            JsonExport.Data.Models.SynchronizationJournal Result = null;
                            try
                            {
                                Result = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonExport.Data.Models.SynchronizationJournal>(value);
                            }
                            catch (Exception e)
                            {
                                AppLib.Misc.MyDebug("ERROR|SynchronizationJournal.Json.FromString: " + e.Message);
                            }
                            return Result;
                        }

                        /// <summary>
                        /// Find followed by Encode, giving "" for a missing key.
                        /// </summary>
                        public static string Get(string _IdKey)
                        {
                            return Utils.Json.Encode(Tables.SynchronizationJournal.Find(_IdKey));
                        }
                    }
                }

                /// <summary>
                /// COMBOITEMS access. Its column names carry a Bank prefix, for example
                /// BankOperationRef for EntryReference.
                /// </summary>
                public class ComboDatas
                {

                    /// <summary>
                    /// Same lookup pattern, keyed on IdKey; only the file link is turned into a
                    /// key.
                    /// </summary>
                    public static JsonExport.Data.Models.ComboDatas Find(string _IdKey)
                    {
                        JsonExport.Data.Models.ComboDatas data = null;

                        SQLiteLib.SQLiteCommand cmd = new SQLiteLib.SQLiteCommand()
                        {
                            Connection = DataBaseLib.DB.Connection.DBConnection,
                            CommandText = "SELECT * FROM [COMBOITEMS] WHERE [IdKey] = @IdKey"
                        };
                        cmd.Parameters.AddWithValue("@IdKey", _IdKey.ToString());
                        SQLiteLib.SQLiteDataReader reader = cmd.ExecuteReader();
                        if (reader.HasRows == true)
                        {
                            while (reader.Read())
                            {
                                if (reader["Id"] != DBNull.Value)
                                {
                                    int Id = Convert.ToInt32(reader["Id"]);
                                    // Id_Bank and the schedule columns are not read, so IdBank,
                                    // ScheduleTitle and ScheduleReference stay null in the
                                    // exported JSON.
                                    data = new JsonExport.Data.Models.ComboDatas
                                    {
                                        IdKey = DataBaseLib.DB.Tools.GetObject(reader["IdKey"], "").ToString(),
                                        IdFile = JsonExport.Data.IdKey.FromIdFile(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(reader["Id_File"], -1))),
                                        AddDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Add_Date"], DateTime.Now)),
                                        ModDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["Mod_Date"], DateTime.Now)),
                                        Deleted = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(reader["Deleted"], false)),
                                        DeletedDate = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(reader["DeletedDate"], DateTime.Now)),
                                        BankAccountTitle = DataBaseLib.DB.Tools.GetObject(reader["BankTitle"], "").ToString(),
                                        BankAccountName = DataBaseLib.DB.Tools.GetObject(reader["BankName"], "").ToString(),
                                        BankAccountIBANCountryCode = DataBaseLib.DB.Tools.GetObject(reader["BankIBANCountryCode"], "").ToString(),
                                        EntryType = DataBaseLib.DB.Tools.GetObject(reader["BankOperationType"], "").ToString(),
                                        EntryReference = DataBaseLib.DB.Tools.GetObject(reader["BankOperationRef"], "").ToString(),
                                        OrderTitle = DataBaseLib.DB.Tools.GetObject(reader["BankOrderTitle"], "").ToString(),
                                        OrderReference = DataBaseLib.DB.Tools.GetObject(reader["BankOrderRef"], "").ToString(),

                                    };
                                }
                            }
                        }
                        reader.Close();

                        return data;
                    }

                    /// <summary>
                    /// Inserts an empty row and fills it through Update with the new Id.
                    /// </summary>
                    public static int Add(JsonExport.Data.Models.ComboDatas _DataRow)
                    {
                        int Result = DataBaseLib.DB.Tools.AddNewEmptyRecord("COMBOITEMS");
                        Update(Result, _DataRow);
                        return Result;

                    }

                    /// <summary>
                    /// Matches by IdKey, leaving IdKey and Add_Date as stored.
                    /// </summary>
                    public static void Update(JsonExport.Data.Models.ComboDatas _DataRow)
                    {
                        Update(-1, _DataRow);
                    }

                    public static void Update(int _Id, JsonExport.Data.Models.ComboDatas _DataRow)
                    {
                        DataBaseLib.DB.QueryDataSet query = new DataBaseLib.DB.QueryDataSet();
                        // Selects by Id for a row just added, or otherwise by the quoted IdKey.
                        query.Sql.Lines.Add("SELECT * FROM [COMBOITEMS] WHERE " + ((_Id != -1) ? "[Id]=" + _Id.ToString() : "[IdKey]='" + JsonExport.Data.IdKey.Quote(_DataRow.IdKey) + "'"));
                        query.Open();
                        if (query.RecordCount() > 0)
                        {
                            // On écrit les champs qui ne sont jamais modifiés

                            if (_Id != -1)
                            {
                                // Only the key and creation date are set once for this table.
                                query.SetField("IdKey", _DataRow.IdKey);
                                query.SetField("Add_Date", _DataRow.AddDate);
                            }

                            query.SetField("Id_File", JsonExport.Data.IdKey.ToIdFile(_DataRow.IdFile));
                            // The account link is resolved from IdBank through ToIdBank; a null
                            // IdBank makes ToPrimaryKey look for an empty key.
                            query.SetField("Id_Bank", JsonExport.Data.IdKey.ToIdBank(_DataRow.IdBank));
                            query.SetField("Mod_Date", _DataRow.ModDate);
                            query.SetField("Deleted", _DataRow.Deleted);
                            query.SetField("DeletedDate", _DataRow.DeletedDate);
                            // The account, entry and order fields go to BankTitle, BankName,
                            // BankIBANCountryCode, BankOperationType, BankOperationRef,
                            // BankOrderTitle and BankOrderRef. The schedule fields are not
                            // written.
                            query.SetField("BankTitle", _DataRow.BankAccountTitle);
                            query.SetField("BankName", _DataRow.BankAccountName);
                            query.SetField("BankIBANCountryCode", _DataRow.BankAccountIBANCountryCode);
                            query.SetField("BankOperationType", _DataRow.EntryType);
                            query.SetField("BankOperationRef", _DataRow.EntryReference);
                            query.SetField("BankOrderTitle", _DataRow.OrderTitle);
                            query.SetField("BankOrderRef", _DataRow.OrderReference);

                            query.Post();

                        }
                        query.Close();
                    }

                    // Json
                    public class Json
                    {
                        public static JsonExport.Data.Models.ComboDatas FromString(string value)
                        {
                            JsonExport.Data.Models.ComboDatas Result = null;
                            try
                            {
                                Result = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonExport.Data.Models.ComboDatas>(value);
                            }
                            catch (Exception e)
                            {
                                AppLib.Misc.MyDebug("ERROR|ComboDatas.Json.FromString: " + e.Message);
                            }
                            return Result;
                        }

                        /// <summary>
                        /// Find followed by Encode, giving "" for a missing key.
                        /// </summary>
                        public static string Get(string _IdKey)
                        {
                            return Utils.Json.Encode(Tables.ComboDatas.Find(_IdKey));
                        }

                    }
                }


            }

        }

        //
        // MAIN CLASS OF UTILITIES IN JSON
        // we use Newtonsoft.Json
        //
        public class Utils
        {
            public class Json
            {
                /// <summary>
                /// Serializes any object with Newtonsoft's default settings. It returns "" instead
                /// of the text null for a null object, and "" with a debug message if serialization
                /// throws. That empty string is the signal getJsonString uses to skip a row, and it
                /// is what each Json.Get returns for a missing key.
                /// </summary>
                public static string Encode(object Data)
                {
                    string Json = "";
                    try
                    {
                        object value = Newtonsoft.Json.JsonConvert.SerializeObject(Data);
                        // SerializeObject(null) returns the four characters null; this check turns
                        // that into "" so callers only need to test for an empty string.
                        if (value != null && value != DBNull.Value && value.ToString() != "null")
                        {
                            Json = value.ToString();
                        }
                    } catch(Exception e)
                    {
                        AppLib.Misc.MyDebug("ERROR|UTILS.JSON.ENCODE: " + e.Message);
                    }
                    return Json;
                }

            }
        }

        /// <summary>
        /// Holds the location and the log object for export messages.
        /// </summary>
        public class Log
        {

            private static string FileName = "";
            private static CommonLib.Files.Log LogFile = null;

            /// <summary>
            /// Builds the log path under the application's data folder and creates the log object
            /// there.
            /// </summary>
            public static void Init()
            {
                // AppLib.Path.Data() is joined by plain concatenation, so the file lands inside
                // that folder only if the returned path ends with a separator.
                FileName = AppLib.Path.Data() + "JsonExport.log";
                LogFile = new CommonLib.Files.Log(FileName);
            }

            public static void Add(string _Value)
            {
            }
            public static void Error(string _Value)
            {
            }

         }

    }
}
