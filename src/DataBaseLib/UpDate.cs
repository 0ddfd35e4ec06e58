/*
 * Runs a text script of database update commands against DB, one line at a time. SqlExe lines
 * execute SQL and are logged. ShowMessage, BackupExe and the WaitMsg lines drive the user
 * interface. Condition lines such as TableExist or NotFieldExist can switch execution off until an
 * END line. The Get* extractors pull a query, table, field or content out of a line by character
 * positions. Execute runs the main script and then a secondary script from the data folder,
 * deleting that one afterwards.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AppLib;
using CommonLib;
using CommonForm;
using System.Globalization;
using DataBaseLib;

namespace DataBaseLib
{
    public class UpDate
    {
        #region Méthodes fonction extractrice

        /// <summary>
        /// Fonction extractrice de la Requête à exécuter.
        /// </summary>
        /// <param name="AStr"></param>
        /// <returns></returns>
        public static string GetSqlQuery(string AStr)
        {
            string result = string.Empty;
            // Returns the text between the first '{' and the first '}', or empty when either is
            // missing: "SqlExe{DELETE FROM T}" gives "DELETE FROM T". A '}' placed before the
            // first '{' gives a negative length and Substring throws.
            if (AStr.IndexOf('{') > -1 && AStr.IndexOf('}') > -1)
            {
                int cindex = AStr.IndexOf('{') + 1;
                int lindex = AStr.IndexOf('}');
                result = AStr.Substring(cindex, lindex - cindex);
            }
            return result;
        }

        /// <summary>
        /// Fonction extractrice du nom de table
        /// </summary>
        /// <param name="AStr"></param>
        /// <returns></returns>
        public static string GetTable(string AStr)
        {
            string result = string.Empty;
            // The table runs from the first '(' to the first '.', or to ')' when the line has no
            // dot. "FieldExist(USERS.Name)" and "TableExist(USERS)" both give "USERS". The first
            // dot anywhere in the line is used, so a dot before '(' makes Substring throw.
            if (AStr.IndexOf('(') > -1 && AStr.IndexOf(')') > -1)
            {
                int cindex = AStr.IndexOf('(') + 1;
                int lindex = AStr.IndexOf('.') > -1 ? AStr.IndexOf('.') : AStr.IndexOf(')');
                result = AStr.Substring(cindex, lindex - cindex);
            }
            return result;
        }

        /// <summary>
        /// Fonction extractrice du nom de champ
        /// </summary>
        /// <param name="AStr"></param>
        /// <returns></returns>
        public static string GetField(string AStr)
        {
            string result = string.Empty;
            // The field runs from the first '.' to the first ')': "FieldExist(USERS.Name)" gives
            // "Name". Without a dot the result is empty.
            if (AStr.IndexOf('(') > -1 && AStr.IndexOf('.') > -1 && AStr.IndexOf(')') > -1)
            {
                int cindex = AStr.IndexOf('.') + 1;
                int lindex = AStr.IndexOf(')');
                result = AStr.Substring(cindex, lindex - cindex);
            }
            return result;
        }

        /// <summary>
        /// Fonction extractrice du nom de contenu
        /// </summary>
        /// <param name="AStr"></param>
        /// <returns></returns>
        public static string GetContent(string AStr)
        {
            string result = string.Empty;
            // Returns everything between the first '(' and the first ')': "ShowMessage(Done)"
            // gives "Done", and an index name is read the same way.
            if (AStr.IndexOf('(') > -1 && AStr.IndexOf(')') > -1)
            {
                int cindex = AStr.IndexOf('(') + 1;
                int lindex = AStr.IndexOf(')');
                result = AStr.Substring(cindex, lindex - cindex);
            }
            return result;
        }
        #endregion
        #region Méthodes

        /// <summary>
        /// Fonction lançant le traitement des scripts de mise à jour de la base de données
        /// </summary>
        /// <param name="_FileName">Nom du fichier contenant les scripts</param>
        /// <returns></returns>
        public static bool LaunchScript(string _FileName)
        {
            bool result = false;
            bool go = true;
            bool complet_script = false;

            //On met à jour la base de données pour la fonction de suppression automatique des fichiers.
            if (DB.Tools.TableExistInDataBase("USERFILE") && !DB.Tools.ColumnExistInTable("USERFILE", "Delete"))
            {
                // The column test makes these four statements run only while Delete is missing, so
                // later calls skip them. Existing rows get Delete = 0 and a null DeleteDate.
                DB.Command.ExecuteNonQuery("ALTER TABLE [USERFILE] ADD [Delete] BOOLEAN");
                DB.Command.ExecuteNonQuery("UPDATE [USERFILE] SET [Delete] = 0");
                DB.Command.ExecuteNonQuery("ALTER TABLE [USERFILE] ADD [DeleteDate] DATETIME");
                DB.Command.ExecuteNonQuery("UPDATE [USERFILE] SET [DeleteDate] = null");
            }

            GaugeForm frm = new GaugeForm();
            StringsList LstScripts = new StringsList();

            if (File.Exists(_FileName))
            {
                // The previous log is loaded first, so each run appends its lines to database.log
                // instead of replacing it.
                string log_path = AppLib.Path.Data() + @"Update\";
                string log_file_name = "database.log";
                Directories.CreateIfNotExist(log_path);

                StringsList LstLog = new StringsList();
                if (File.Exists(log_path + log_file_name)) { LstLog.LoadFromFile(log_path + log_file_name, System.Text.Encoding.Default); }
                
                LstScripts.LoadFromFile(_FileName, System.Text.Encoding.Default);
                foreach (string value in LstScripts.Lines)
                {
                    // Called once per script line to keep the window responsive during long
                    // scripts.
                    System.Windows.Forms.Application.DoEvents();
                    // While go is false, every line is skipped except an END line.
                    if (go)
                    {
                        // Only lines whose trimmed text begins with // count as comments; // later
                        // in a line does not.
                        if (value.Trim().IndexOf("//") != 0)  //Si ce n'est pas un commentaire
                        {
                            if (value.IndexOf("SqlExe{") > -1 && value.IndexOf("}") > -1)
                            {
                                string complet = "{COMLETED}";
                                string query = GetSqlQuery(value);
                                try
                                {
                                    DB.Command.ExecuteNonQuery(query);
                                }
                                catch (Exception e)
                                {
                                    // A failing query is logged with its message, and the script
                                    // carries on with the next line; no error reaches the caller.
                                    complet = "{ERROR: " + e.Message + "}";
                                }
                                // Each executed query adds one log line: the timestamp, the query
                                // text and the outcome suffix.
                                LstLog.Lines.Add(DateTime.Now.ToString() + " => SqlCommand(" + query + ") - " + complet);
                                complet_script = true;
                            }
                            else if (value.IndexOf("ShowMessage") > -1 && value.IndexOf("(") > -1 && value.IndexOf(")") > -1)
                            {
                                // The message is cut at the first ')', so it cannot itself contain
                                // a closing parenthesis.
                                MessageBox.Show(GetContent(value));
                            }
                            else if (value.IndexOf("BackupExe") > -1)
                            { //On effectue une sauvegarde de la base de données au début du traitement
                                string BackupPath = Location.DataBackupPath() + @"Update\";
                                Directories.CreateIfNotExist(BackupPath);
                                // The name is built from the software name in upper case with
                                // spaces as underscores, then the date and time with the culture's
                                // separators turned into underscores. The result holds no '/' or
                                // ':' and each run gets its own file.
                                BackupPath = BackupPath + 
                                    Strings.AccentReplace(SoftwareDesc.SoftName).ToUpper().Replace(" ", "_") +"_BACKUP_"+
                                    DateTime.Now.ToString("d").Replace(DateTimeFormatInfo.CurrentInfo.DateSeparator, "_") + "_" +
                                    DateTime.Now.ToString("T").Replace(DateTimeFormatInfo.CurrentInfo.TimeSeparator, "_") + ".bkp";
                                

                                MessageBox.Show("Par précaution le logiciel va effectuer automatiquement une sauvegarde des données avant de la mettre à jour. Ce fichier de sauvegarde sera situé dans le réperoire :\r\n\r\n" + BackupPath, "Information importante", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                Backup.BackupExe(BackupPath, false, true);
                            }
                            else if (value.IndexOf("WaitMsg") > -1)
                            {
                                // The three WaitMsg keywords are tested independently, so one line
                                // could carry several of them.
                                if (value.IndexOf("StartWaitMsg") > -1)
                                {
                                    int max = 0;
                                    string s1 = Strings.GetStringBetween(value, "(", ")");
                                    // A non-numeric or non-positive count leaves the gauge hidden.
                                    // Later IncWaitMsg and StopWaitMsg lines then do nothing,
                                    // because they test Visible.
                                    if (Strings.IsNumeric(s1)) { max = Convert.ToInt32(s1); }
                                    if (max > 0)
                                    {
                                        frm.Text = "Mise à jour de la base de données ...";
                                        frm.Pan_Top.Visible = true;
                                        frm.Lab_Info1.Visible = true;
                                        frm.Lab_Info2.Visible = false;
                                        frm.Pan_ProgressBar1.Visible = true;
                                        frm.Pan_Middle.Visible = false;
                                        frm.Pan_ProgressBar2.Visible = false;
                                        frm.Lab_Info3.Visible = false;
                                        frm.Lab_Info4.Visible = false;
                                        frm.ProgressBar1.Minimum = 0;
                                        frm.ProgressBar1.Maximum = max;
                                        frm.ProgressBar1.Value = 0;
                                        frm.Show();
                                        frm.Refresh();
                                    }
                                }
                                if (value.IndexOf("IncWaitMsg") > -1)
                                {
                                    if (frm.Visible)
                                    {
                                        System.Windows.Forms.Application.DoEvents();
                                        // Value is not capped here, so a script must not have more
                                        // IncWaitMsg lines than the count given to StartWaitMsg; a
                                        // ProgressBar rejects a Value above Maximum.
                                        frm.ProgressBar1.Value = frm.ProgressBar1.Value + 1;
                                        frm.Refresh();
                                        System.Windows.Forms.Application.DoEvents();
                                    }
                                }
                                if (value.IndexOf("StopWaitMsg") > -1)
                                {
                                    if (frm.Visible)
                                    {
                                        frm.Hide();
                                    }
                                }
                            }
                            // This is a plain if, not an else-if, so any line with parentheses,
                            // SqlExe and ShowMessage lines included, is also tested for a
                            // condition keyword; those prefixes simply match none.
                            if (value.IndexOf("(") > -1 && value.IndexOf(")") > -1)
                            {
                                // The prefix length is taken from the trimmed line, so condition
                                // keywords may be preceded by spaces.
                                if (value.Trim().Substring(0, value.Trim().IndexOf("(")).ToUpper() == "NOTTABLEEXIST")
                                {
                                    // The NOT... forms only ever turn go off, and the positive
                                    // forms set go in both directions.
                                    if (DB.Tools.TableExistInDataBase(GetTable(value))) { go = false; }
                                }
                                else if (value.Trim().Substring(0, value.Trim().IndexOf("(")).ToUpper() == "TABLEEXIST")
                                {
                                    // TableExist(T) keeps go true when T exists and turns it off
                                    // otherwise, so the lines up to the next END run only for an
                                    // existing table.
                                    if (DB.Tools.TableExistInDataBase(GetTable(value))) { go = true; } else { go = false; }
                                }
                                else if (value.Trim().Substring(0, value.Trim().IndexOf("(")).ToUpper() == "NOTFIELDEXIST")
                                {
                                    // NotFieldExist(T.F) skips the following block when column F
                                    // is already in table T.
                                    if (DB.Tools.ColumnExistInTable(GetTable(value), GetField(value))) { go = false; }
                                }
                                else if (value.Trim().Substring(0, value.Trim().IndexOf("(")).ToUpper() == "FIELDEXIST")
                                {
                                    if (DB.Tools.ColumnExistInTable(GetTable(value), GetField(value))) { go = true; } else { go = false; }
                                }
                                else if (value.Trim().Substring(0, value.Trim().IndexOf("(")).ToUpper() == "NOTINDEXEXIST")
                                {
                                    // Index names come from GetContent, so the whole text between
                                    // the parentheses, dots included, is the name.
                                    if (DB.Tools.IndexExistInDataBase(GetContent(value))) { go = false; }
                                }
                                else if (value.Trim().Substring(0, value.Trim().IndexOf("(")).ToUpper() == "INDEXEXIST")
                                {
                                    if (DB.Tools.IndexExistInDataBase(GetContent(value))) { go = true; } else { go = false; }
                                }
                                else if (value.Trim().Substring(0, value.Trim().IndexOf("(")).ToUpper() == "NOTFIELDTYPEFLOAT")
                                {
                                    // The column type string must equal "FLOAT" exactly for the
                                    // block to be skipped.
                                    if (DB.Tools.GetColumnTypeToString(GetTable(value), GetField(value)) == "FLOAT") { go = false; }
                                }
                            }
                        }
                    }
                    else
                    {
                        // END matters only while skipping. Blocks do not nest, so the first END
                        // after a false condition resumes execution. It must stand alone on its
                        // line, in any letter case.
                        if (value.Trim().ToUpper() == "END") { go = true; }
                    }
                }
                // The gauge is closed and the log saved after the last line; a failure to write
                // the log is ignored.
                frm.Dispose();
                try { LstLog.SaveToFile(log_path + log_file_name, System.Text.Encoding.Default); } //Sauvegrde du fichier de log de mise à jour
                catch (Exception) { }
            }
            LstScripts.Dispose();
            return result;
        }        

        /// <summary>
        /// Lancement de toutes les fonctions de mise à jour.
        /// </summary>
        /// <returns></returns>
        public static bool Execute()
        {
            // The main script in the update folder is left in place, so it runs on every call and
            // its condition lines decide which blocks apply.
            bool result = false;
            //Le script principal
            LaunchScript(AppLib.Path.Update() + "dbUpdateScript");
            //Les scripts complémentaires sont dans le répertoire Data
            string updatescriptfilename = AppLib.Path.Data() + "dbUpdateScript.dat";
            if (File.Exists(updatescriptfilename))
            {
                LaunchScript(updatescriptfilename);
                // The data-folder script is deleted after one run, even if some of its SQL failed,
                // since LaunchScript only logs such failures.
                File.Delete(updatescriptfilename);
            }
            
            return result;
        }
        #endregion
    }
}
