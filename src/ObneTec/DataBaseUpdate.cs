/*
 * Shows a small progress window that, shortly after it opens, runs two database maintenance passes
 * and then closes itself. The first pass seeds the AUTOCOMPLETE table, for each undeleted file
 * that has no entries yet, from the shared list of operation titles. The second pass gives a fresh
 * GUID string in IdKey to every row of ten tables whose IdKey is null or empty. All work runs on
 * the UI thread. Application.DoEvents calls between steps let the labels, the progress bar and the
 * elapsed-time timer refresh. The order is fixed: OnLoad starts Timer_Update, its first tick runs
 * UpdateDB, and UpdateDB closes the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Data.SQLite;

namespace ObneTec
{
    /// <summary>
    /// Modal-style progress form with no taskbar entry, no minimize/maximize boxes and a fixed
    /// border; its only work is triggered by Timer_Update and ends with the form closing itself.
    /// </summary>
    public class DataBaseUpdate : Form
    {
        // Variables privées
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Shared by both passes. Each pass resets Minimum, Maximum and Value before using it, so
        /// neither depends on what the other left behind.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;
        /// <summary>
        /// Static heading label; its text is set only in InitializeComponent.
        /// </summary>
        private MiscCtrl.LabelPlus labelPlus3;
        /// <summary>
        /// Status line rewritten before each table or step, and cleared when a pass ends.
        /// </summary>
        private MiscCtrl.LabelPlus lab_InfoText;
        /// <summary>
        /// One-shot trigger: it is enabled in OnLoad and disabled on its first tick, so UpdateDB
        /// runs once per form instance.
        /// </summary>
        private System.Windows.Forms.Timer Timer_Update;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Elapsed-time display fed by Timer_Chrono; InitializeComponent sets it to Visible =
        /// false, so its updates are not seen unless that is changed.
        /// </summary>
        private MiscCtrl.LabelPlus Lab_Chrono;
        /// <summary>
        /// No Interval is set in InitializeComponent, so it uses the WinForms default of 100 ms. It
        /// can only tick while UpdateDB yields through Application.DoEvents.
        /// </summary>
        private System.Windows.Forms.Timer Timer_Chrono;

	    /// <summary>
	    /// Reset at the start of UpdateDB; Timer_Chrono_Tick measures from this instant.
	    /// </summary>
	    private DateTime StartTime = DateTime.Now;
        /// <summary>
        /// Starts as a near-zero span from two successive DateTime.Now reads; each chrono tick
        /// overwrites it.
        /// </summary>
        private TimeSpan Chrono = DateTime.Now - DateTime.Now;

        //
        // Constructeur 
        // ----------------------
        //
        public DataBaseUpdate()
        {
            //
            // Chargement du formulaire
            //
            InitializeComponent();
        }

        //
        // Au chargement du formulaire
        // -------------------------------

        protected override void OnLoad(EventArgs e)
        {
            // Runs the base Load handling first, so Load event subscribers run before the update
            // is scheduled.
            base.OnLoad(e);
            // The work is not started here directly. It begins on the first Timer_Update tick,
            // about 1000 ms later, once the form has been shown.
            Timer_Update.Enabled = true;
        }

        /// <summary>
        /// Only forwards to the base class; activation triggers no work of its own.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
        }

        //
        // Timer de la mise à jour
        // --------------------------------
        //
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only forwards to the base class; closing is neither blocked nor delayed while work
            // is pending.
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Fires after the 1000 ms interval set in InitializeComponent.
        /// </summary>
        private void Timer_Update_Tick(object sender, EventArgs e)
        {
            // Disabled before UpdateDB runs because UpdateDB calls Application.DoEvents. With the
            // timer still enabled, a later tick processed inside those calls would start UpdateDB
            // again on top of the running one.
            Timer_Update.Enabled = false;
            // Mise à jour de la base de données
            UpdateDB();
        }

        //
        // Procédure de mise à jour de la base de données
        // ----------------------------------------
        //
        private void UpdateDB()
        {
            // Mise à jour du chronomètre
            StartTime = DateTime.Now;
            // Starts the clock display. Its ticks are delivered only at the DoEvents calls inside
            // the two passes, so the shown time advances in jumps.
            Timer_Chrono.Enabled = true;

            // Mise à jour de la saisie semi automatique avec la liste des postes actifs
            AutoCompleteExec();
            // Mise à jour des clés uniques
            AddIdKeyExec();
            // AutoCompleteExec runs before AddIdKeyExec. The AUTOCOMPLETE rows it inserts already
            // carry a GUID IdKey, so the key pass counts and updates only rows that were already
            // missing one.
            Timer_Chrono.Enabled = false;
            // Arrêt du traitement
            Close();

        }

        /// <summary>
        /// Fills in missing IdKey values. It first counts the rows to fix across ten tables to size
        /// the progress bar. Then, table by table, it reads the Id of each row with a null or empty
        /// IdKey and writes a new GUID string through DataBaseLib.DB.Direct.SetField while the
        /// reader is still open.
        /// </summary>
        public void AddIdKeyExec()
        {
            // Total of rows to fix, used as the progress bar maximum. Each table adds two disjoint
            // counts, null and empty string, so no row is counted twice. For example, USERFILE
            // with 3 null and 2 empty keys adds 5.
            int nbre = 0;
            // Comptage des clé unique basée sur un engistrement
            nbre += DataBaseLib.DB.Command.RecordCount("USERFILE", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("USERFILE", "IdKey is not null AND IdKey = ''");
            // Same null-plus-empty count for BANKACCOUNT; the order of these sums does not matter,
            // only their total.
            nbre += DataBaseLib.DB.Command.RecordCount("BANKACCOUNT", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("BANKACCOUNT", "IdKey is not null AND IdKey = ''");
            nbre += DataBaseLib.DB.Command.RecordCount("BANKITEM", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("BANKITEM", "IdKey is not null AND IdKey = ''");
            nbre += DataBaseLib.DB.Command.RecordCount("BANKITEMBUDGET", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("BANKITEMBUDGET", "IdKey is not null AND IdKey = ''");
            nbre += DataBaseLib.DB.Command.RecordCount("BANKORDER", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("BANKORDER", "IdKey is not null AND IdKey = ''");
            nbre += DataBaseLib.DB.Command.RecordCount("BANKSCHEDULE", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("BANKSCHEDULE", "IdKey is not null AND IdKey = ''");
            nbre += DataBaseLib.DB.Command.RecordCount("BANKOPERATION", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("BANKOPERATION", "IdKey is not null AND IdKey = ''");
            // BANKOPERATIONITEM closes the group of record tables; the two below are the
            // combo-backed tables.
            nbre += DataBaseLib.DB.Command.RecordCount("BANKOPERATIONITEM", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("BANKOPERATIONITEM", "IdKey is not null AND IdKey = ''");

            // Comptage des clés uniques basées sur des combo
            nbre += DataBaseLib.DB.Command.RecordCount("AUTOCOMPLETE", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("AUTOCOMPLETE", "IdKey is not null AND IdKey = ''");
            // With all ten tables clean, nbre stays 0 and the bar gets Maximum 0, so no increment
            // happens below.
            nbre += DataBaseLib.DB.Command.RecordCount("COMBOITEMS", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("COMBOITEMS", "IdKey is not null AND IdKey = ''");

            // Value is reset before Maximum is changed so that a value left over from
            // AutoCompleteExec cannot sit above the new range.
            progressBar1.Value = 0;
            progressBar1.Minimum = 0;
            // One step per row that gets a key. Rows whose Id is DBNull are counted here but
            // skipped below, so the bar can stop short of full.
            progressBar1.Maximum = nbre;

            // Traitement individuelle des tables

            // Fichier USERFILE
            SQLiteCommand SQLiteCmd = new SQLiteCommand
            {
                Connection = DataBaseLib.DB.Connection.DBConnection
            };

            // Comptage des clé unique basée sur un engistrement
            if ((DataBaseLib.DB.Command.RecordCount("USERFILE", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("USERFILE", "IdKey is not null AND IdKey = ''")) > 0)
            {
                // Yields before and after changing the label so the new status text is painted and
                // pending timer ticks run before the blocking query.
                Application.DoEvents();
                // Status text for the USERFILE step; each table block sets its own text the same
                // way.
                lab_InfoText.Text = "Préparation à la synchronisation, mise à jour des dossiers ...";
                Application.DoEvents();
                // Same condition as the counts above: null or empty IdKey. Only Id is needed;
                // IdKey is selected but not read.
                SQLiteCmd.CommandText = "SELECT [Id], [IdKey] FROM [USERFILE] WHERE (IdKey is null) OR (IdKey is not null AND IdKey = '')";
                // This reader stays open while SetField writes to the same table in the loop.
                SQLiteDataReader SQLiteDr = SQLiteCmd.ExecuteReader();
                // Guarded by the count check above, so normally true; with zero rows the loop is
                // skipped and the reader is still closed.
                if (SQLiteDr.HasRows)
                {
                    // Each row read gets its own new GUID, so two rows never receive the same key
                    // in one run.
                    while (SQLiteDr.Read())
                    {
                        // -1 is only a placeholder; it is never written, because SetField runs
                        // only after a real Id is read.
                        int id = -1;
                        // Rows with a DBNull Id are skipped silently: they keep their empty key
                        // and do not advance the bar.
                        if (SQLiteDr["Id"] != DBNull.Value)
                        {
                            // Convert.ToInt32 accepts SQLite's 64-bit integer value; the Id then
                            // addresses the single row whose IdKey is replaced.
                            id = Convert.ToInt32(SQLiteDr["Id"]);
                            // Mise à jour de l'IdKey du fichier
                            DataBaseLib.DB.Direct.SetField("USERFILE", "IdKey", id, Guid.NewGuid().ToString());
                            // Mise à jour de la barre de progression
                            Application.DoEvents();
                            // Advances once per updated row. Over all tables, successful updates
                            // add up to at most nbre when counts have not changed since the totals
                            // were taken.
                            progressBar1.Value++;
                            Application.DoEvents();
                        }
                    }
                }
                // Closed before SQLiteCmd is reused with the next table's CommandText.
                SQLiteDr.Close();
            }

            // Fichier BANKACCOUNT
            if ((DataBaseLib.DB.Command.RecordCount("BANKACCOUNT", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("BANKACCOUNT", "IdKey is not null AND IdKey = ''")) > 0)
            {
                Application.DoEvents();
                lab_InfoText.Text = "Préparation à la synchronisation, mise à jour des comptes banques ...";
                Application.DoEvents();
                // The shared SQLiteCmd is retargeted to BANKACCOUNT; the loop below is identical
                // to the USERFILE one apart from the table name.
                SQLiteCmd.CommandText = "SELECT [Id], [IdKey] FROM [BANKACCOUNT] WHERE (IdKey is null) OR (IdKey is not null AND IdKey = '')";
                SQLiteDataReader SQLiteDr = SQLiteCmd.ExecuteReader();
                if (SQLiteDr.HasRows)
                {
                    while (SQLiteDr.Read())
                    {
                        int id = -1;
                        if (SQLiteDr["Id"] != DBNull.Value)
                        {
                            // Keys for BANKACCOUNT rows are written one UPDATE at a time through
                            // DataBaseLib.DB.Direct.SetField.
                            id = Convert.ToInt32(SQLiteDr["Id"]);
                            // Mise à jour de l'IdKey du fichier
                            DataBaseLib.DB.Direct.SetField("BANKACCOUNT", "IdKey", id, Guid.NewGuid().ToString());
                            // Mise à jour de la barre de progression
                            Application.DoEvents();
                            progressBar1.Value++;
                            Application.DoEvents();
                        }
                    }
                }
                // Released here, so the BANKITEM block can open a new reader on the same command.
                SQLiteDr.Close();
            }

            // Fichier BANKITEM
            if ((DataBaseLib.DB.Command.RecordCount("BANKITEM", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("BANKITEM", "IdKey is not null AND IdKey = ''")) > 0)
            {
                Application.DoEvents();
                lab_InfoText.Text = "Préparation à la synchronisation, mise à jour des postes ...";
                Application.DoEvents();
                // BANKITEM step; the RecordCount calls in its condition re-query the table instead
                // of reusing the totals computed at the start.
                SQLiteCmd.CommandText = "SELECT [Id], [IdKey] FROM [BANKITEM] WHERE (IdKey is null) OR (IdKey is not null AND IdKey = '')";
                SQLiteDataReader SQLiteDr = SQLiteCmd.ExecuteReader();
                if (SQLiteDr.HasRows)
                {
                    while (SQLiteDr.Read())
                    {
                        int id = -1;
                        if (SQLiteDr["Id"] != DBNull.Value)
                        {
                            id = Convert.ToInt32(SQLiteDr["Id"]);
                            // Mise à jour de l'IdKey du fichier
                            DataBaseLib.DB.Direct.SetField("BANKITEM", "IdKey", id, Guid.NewGuid().ToString());
                            // Mise à jour de la barre de progression
                            Application.DoEvents();
                            progressBar1.Value++;
                            Application.DoEvents();
                        }
                    }
                }
                // Ends the BANKITEM step; the status label keeps its text until the next block
                // replaces it.
                SQLiteDr.Close();
            }

            // Fichier BANKITEMBUDGET
            if ((DataBaseLib.DB.Command.RecordCount("BANKITEMBUDGET", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("BANKITEMBUDGET", "IdKey is not null AND IdKey = ''")) > 0)
            {
                Application.DoEvents();
                lab_InfoText.Text = "Préparation à la synchronisation, mise à jour des budget des postes ...";
                Application.DoEvents();
                // BANKITEMBUDGET step: same select-then-set pattern, with its own status text.
                SQLiteCmd.CommandText = "SELECT [Id], [IdKey] FROM [BANKITEMBUDGET] WHERE (IdKey is null) OR (IdKey is not null AND IdKey = '')";
                SQLiteDataReader SQLiteDr = SQLiteCmd.ExecuteReader();
                if (SQLiteDr.HasRows)
                {
                    while (SQLiteDr.Read())
                    {
                        int id = -1;
                        if (SQLiteDr["Id"] != DBNull.Value)
                        {
                            id = Convert.ToInt32(SQLiteDr["Id"]);
                            // Mise à jour de l'IdKey du fichier
                            DataBaseLib.DB.Direct.SetField("BANKITEMBUDGET", "IdKey", id, Guid.NewGuid().ToString());
                            // Mise à jour de la barre de progression
                            Application.DoEvents();
                            progressBar1.Value++;
                            Application.DoEvents();
                        }
                    }
                }
                // Released before the BANKORDER block reuses SQLiteCmd.
                SQLiteDr.Close();
            }

            // Fichier BANKORDER
            if ((DataBaseLib.DB.Command.RecordCount("BANKORDER", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("BANKORDER", "IdKey is not null AND IdKey = ''")) > 0)
            {
                Application.DoEvents();
                lab_InfoText.Text = "Préparation à la synchronisation, mise à jour des ordres automatiques ...";
                Application.DoEvents();
                // BANKORDER step; rows are updated in the order the reader returns them, with no
                // ORDER BY.
                SQLiteCmd.CommandText = "SELECT [Id], [IdKey] FROM [BANKORDER] WHERE (IdKey is null) OR (IdKey is not null AND IdKey = '')";
                SQLiteDataReader SQLiteDr = SQLiteCmd.ExecuteReader();
                if (SQLiteDr.HasRows)
                {
                    while (SQLiteDr.Read())
                    {
                        int id = -1;
                        if (SQLiteDr["Id"] != DBNull.Value)
                        {
                            id = Convert.ToInt32(SQLiteDr["Id"]);
                            // Mise à jour de l'IdKey du fichier
                            DataBaseLib.DB.Direct.SetField("BANKORDER", "IdKey", id, Guid.NewGuid().ToString());
                            // Mise à jour de la barre de progression
                            Application.DoEvents();
                            progressBar1.Value++;
                            Application.DoEvents();
                        }
                    }
                }
                // Released before the BANKSCHEDULE block.
                SQLiteDr.Close();
            }

            // Fichier BANKSCHEDULE
            if ((DataBaseLib.DB.Command.RecordCount("BANKSCHEDULE", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("BANKSCHEDULE", "IdKey is not null AND IdKey = ''")) > 0)
            {
                Application.DoEvents();
                lab_InfoText.Text = "Préparation à la synchronisation, mise à jour des échéances ...";
                Application.DoEvents();
                // BANKSCHEDULE step; a table with no missing keys skips this whole block, and its
                // label text never appears.
                SQLiteCmd.CommandText = "SELECT [Id], [IdKey] FROM [BANKSCHEDULE] WHERE (IdKey is null) OR (IdKey is not null AND IdKey = '')";
                SQLiteDataReader SQLiteDr = SQLiteCmd.ExecuteReader();
                if (SQLiteDr.HasRows)
                {
                    while (SQLiteDr.Read())
                    {
                        int id = -1;
                        if (SQLiteDr["Id"] != DBNull.Value)
                        {
                            id = Convert.ToInt32(SQLiteDr["Id"]);
                            // Mise à jour de l'IdKey du fichier
                            DataBaseLib.DB.Direct.SetField("BANKSCHEDULE", "IdKey", id, Guid.NewGuid().ToString());
                            // Mise à jour de la barre de progression
                            Application.DoEvents();
                            progressBar1.Value++;
                            Application.DoEvents();
                        }
                    }
                }
                // Released before the BANKOPERATION block.
                SQLiteDr.Close();
            }

            // Fichier BANKOPERATION
            if ((DataBaseLib.DB.Command.RecordCount("BANKOPERATION", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("BANKOPERATION", "IdKey is not null AND IdKey = ''")) > 0)
            {
                Application.DoEvents();
                lab_InfoText.Text = "Préparation à la synchronisation, mise à jour des écritures ...";
                Application.DoEvents();
                // BANKOPERATION step, following the same null-or-empty condition as every other
                // table.
                SQLiteCmd.CommandText = "SELECT [Id], [IdKey] FROM [BANKOPERATION] WHERE (IdKey is null) OR (IdKey is not null AND IdKey = '')";
                SQLiteDataReader SQLiteDr = SQLiteCmd.ExecuteReader();
                if (SQLiteDr.HasRows)
                {
                    while (SQLiteDr.Read())
                    {
                        int id = -1;
                        if (SQLiteDr["Id"] != DBNull.Value)
                        {
                            id = Convert.ToInt32(SQLiteDr["Id"]);
                            // Mise à jour de l'IdKey du fichier
                            DataBaseLib.DB.Direct.SetField("BANKOPERATION", "IdKey", id, Guid.NewGuid().ToString());
                            // Mise à jour de la barre de progression
                            Application.DoEvents();
                            progressBar1.Value++;
                            Application.DoEvents();
                        }
                    }
                }
                // Released before the BANKOPERATIONITEM block.
                SQLiteDr.Close();
            }

            // Fichier BANKOPERATIONITEM
            if ((DataBaseLib.DB.Command.RecordCount("BANKOPERATIONITEM", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("BANKOPERATIONITEM", "IdKey is not null AND IdKey = ''")) > 0)
            {
                Application.DoEvents();
                lab_InfoText.Text = "Préparation à la synchronisation, mise à jour des postes liés aux écritures ...";
                Application.DoEvents();
                // BANKOPERATIONITEM step, the last record table before the two combo-backed
                // tables.
                SQLiteCmd.CommandText = "SELECT [Id], [IdKey] FROM [BANKOPERATIONITEM] WHERE (IdKey is null) OR (IdKey is not null AND IdKey = '')";
                SQLiteDataReader SQLiteDr = SQLiteCmd.ExecuteReader();
                if (SQLiteDr.HasRows)
                {
                    while (SQLiteDr.Read())
                    {
                        int id = -1;
                        if (SQLiteDr["Id"] != DBNull.Value)
                        {
                            id = Convert.ToInt32(SQLiteDr["Id"]);
                            // Mise à jour de l'IdKey du fichier
                            DataBaseLib.DB.Direct.SetField("BANKOPERATIONITEM", "IdKey", id, Guid.NewGuid().ToString());
                            // Mise à jour de la barre de progression
                            Application.DoEvents();
                            progressBar1.Value++;
                            Application.DoEvents();
                        }
                    }
                }
                // Released before the AUTOCOMPLETE block.
                SQLiteDr.Close();
            }

            // Traitement individuelle des tables non fusionnables

            // Fichier AUTOCOMPLETE
            if ((DataBaseLib.DB.Command.RecordCount("AUTOCOMPLETE", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("AUTOCOMPLETE", "IdKey is not null AND IdKey = ''")) > 0)
            {
                Application.DoEvents();
                lab_InfoText.Text = "Préparation à la synchronisation, mise à jour des saisies semi-automatiques ...";
                Application.DoEvents();
                // AUTOCOMPLETE step. Rows inserted by AutoCompleteExec in this run already have
                // keys and do not match this query.
                SQLiteCmd.CommandText = "SELECT [Id], [IdKey] FROM [AUTOCOMPLETE] WHERE (IdKey is null) OR (IdKey is not null AND IdKey = '')";
                SQLiteDataReader SQLiteDr = SQLiteCmd.ExecuteReader();
                if (SQLiteDr.HasRows)
                {
                    while (SQLiteDr.Read())
                    {
                        int id = -1;
                        if (SQLiteDr["Id"] != DBNull.Value)
                        {
                            id = Convert.ToInt32(SQLiteDr["Id"]);
                            // Mise à jour de l'IdKey du fichier
                            DataBaseLib.DB.Direct.SetField("AUTOCOMPLETE", "IdKey", id, Guid.NewGuid().ToString());
                            // Mise à jour de la barre de progression
                            Application.DoEvents();
                            progressBar1.Value++;
                            Application.DoEvents();
                        }
                    }
                }
                // Released before the COMBOITEMS block.
                SQLiteDr.Close();
            }

            // Fichier COMBOITEMS
            if ((DataBaseLib.DB.Command.RecordCount("COMBOITEMS", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("COMBOITEMS", "IdKey is not null AND IdKey = ''")) > 0)
            {
                Application.DoEvents();
                // Reuses the AUTOCOMPLETE status text word for word, so the label does not change
                // between these two steps.
                lab_InfoText.Text = "Préparation à la synchronisation, mise à jour des saisies semi-automatiques ...";
                Application.DoEvents();
                SQLiteCmd.CommandText = "SELECT [Id], [IdKey] FROM [COMBOITEMS] WHERE (IdKey is null) OR (IdKey is not null AND IdKey = '')";
                SQLiteDataReader SQLiteDr = SQLiteCmd.ExecuteReader();
                if (SQLiteDr.HasRows)
                {
                    while (SQLiteDr.Read())
                    {
                        int id = -1;
                        if (SQLiteDr["Id"] != DBNull.Value)
                        {
                            id = Convert.ToInt32(SQLiteDr["Id"]);
                            // Mise à jour de l'IdKey du fichier
                            DataBaseLib.DB.Direct.SetField("COMBOITEMS", "IdKey", id, Guid.NewGuid().ToString());
                            // Mise à jour de la barre de progression
                            Application.DoEvents();
                            progressBar1.Value++;
                            Application.DoEvents();
                        }
                    }
                }
                // The last reader is closed before the bar and label are cleared.
                SQLiteDr.Close();
            }

            // Précautionnement
            progressBar1.Value = 0;
            // Leaves the bar at 0 and the label empty before UpdateDB closes the form.
            lab_InfoText.Text = "";
        }

        //
        // Procédure de Mise à jour de la liste des saisies semi automatiques à partir des postes activés
        // ----------------------------------------
        //
        public void AutoCompleteExec()
        {
            // Liste des intitulés pour faciliter la saisie des écritures
            Application.DoEvents();
            // Status text is set between two DoEvents calls so it is painted before the query
            // runs.
            lab_InfoText.Text = "Liste des saisies semi-automatique ...";
            Application.DoEvents();
            progressBar1.Value = 0;
            progressBar1.Minimum = 0;
            // The bar is sized by the number of user files, but it advances once per inserted
            // title and is reset after each file. The cap below therefore stops it at this value.
            progressBar1.Maximum = CommonLib.UserFile.Count();

            List<string> TitleList = new List<string>();
            // Titles are loaded once and shared by every file. The entries filtered out below are
            // empty or blank strings, strings starting with '*', and duplicates.
            TitleList.AddRange(DataBaseLib.DBComboBox.Get("BankOperationTitle", -1));

            // Liste des titres communs pour éviter les doublons
            List<string> Commmon = new List<string>();

            // Only files whose Delete flag is 0 are visited.
            SQLiteCommand SQLiteCmd = new SQLiteCommand
            {
                Connection = DataBaseLib.DB.Connection.DBConnection,
                CommandText = "SELECT * FROM [USERFILE] WHERE [Delete]=0"
            };
            // This reader stays open across the whole loop, including while QueryDataSet instances
            // open, insert into and post AUTOCOMPLETE for each file.
            SQLiteDataReader SQLiteDr = SQLiteCmd.ExecuteReader();
            if (SQLiteDr.HasRows)
            {
                while (SQLiteDr.Read())
                {
                    // -1 is a placeholder. Files with a DBNull Id are skipped before it is ever
                    // used.
                    int FileId = -1;
                    if (SQLiteDr["Id"] != DBNull.Value)
                    {
                        FileId = Convert.ToInt32(SQLiteDr["Id"]);
                        // Only files that have no autocomplete entries yet are seeded, so a second
                        // run adds nothing for a file already seeded.
                        if (BankOperation.AutoComplete.Count(FileId) == 0)
                        {
                            // Ajout de la liste des titres
                            // Ouverture de l'auto complétion
                            Commmon.Clear();
                            // A separate dataset is created per seeded file and disposed at the
                            // end of that file's block.
                            DataBaseLib.DB.QueryDataSet AutoComplete = new DataBaseLib.DB.QueryDataSet();
                            // FileId is an int, so the concatenated text contains only digits.
                            AutoComplete.Sql.Lines.Add("SELECT * FROM [AUTOCOMPLETE] WHERE [Deleted]=0 AND [Id]=" + FileId.ToString());
                            // The dataset must be opened before Insert and SetField are called on
                            // it.
                            AutoComplete.Open();

                            // Ajout des titres standards
                            AutoComplete.Insert();
                            // The first row inserted for each file is a placeholder with an empty
                            // Title, Direction None, Amount 0 and Item -1.
                            AutoComplete.SetField("IdFile", FileId);
                            AutoComplete.SetField("AddDate", DateTime.Now);
                            AutoComplete.SetField("ModDate", DateTime.Now);
                            AutoComplete.SetField("Deleted", false);
                            // DeletedDate is explicitly set to null for a row that is not deleted.
                            AutoComplete.SetField("DeletedDate", null);
                            AutoComplete.SetField("Title", "");
                            // The enum is stored as its integer value, as in every Direction field
                            // written here.
                            AutoComplete.SetField("Direction", Convert.ToInt32(BankOperation.Direction.Types.None));
                            AutoComplete.SetField("Checked", false);
                            AutoComplete.SetField("Reference", "");
                            AutoComplete.SetField("Type", "");
                            AutoComplete.SetField("Amount", 0);
                            // -1 is the Item value in both the placeholder row and each title row.
                            AutoComplete.SetField("Item", -1);
                            AutoComplete.SetField("Comment", "");
                            // Each row gets a fresh GUID here, so the later key pass finds no gap
                            // in rows created by this method.
                            AutoComplete.SetField("IdKey", Guid.NewGuid().ToString());

                            // Walks the shared title list in its stored order. Each title that
                            // survives the filters below becomes one row for this file.
                            foreach (string Info in TitleList)
                            {
                                // Checked first because Info[0] below would throw on an empty
                                // string.
                                if (Info.Length > 0)
                                {
                                    // Rejects titles made only of whitespace. For example, "   "
                                    // has length 3 but trims to "".
                                    if (Info.Trim() != "")
                                    {
                                        // Skips titles that start with '*'. The test looks at the
                                        // raw first character, so " *Rent", with a leading space,
                                        // is still added.
                                        if (Info[0] != '*')
                                        {
                                            // Per-file duplicate check using exact, case-sensitive
                                            // matching. "Rent" and "rent" both produce rows, while
                                            // a second "Rent" is skipped.
                                            if (Commmon.IndexOf(Info) == -1)
                                            {
                                                // Each kept title gets a new row whose fields match
                                                // the placeholder row except for Title.
                                                AutoComplete.Insert();
                                                AutoComplete.SetField("IdFile", FileId);
                                                AutoComplete.SetField("AddDate", DateTime.Now);
                                                AutoComplete.SetField("ModDate", DateTime.Now);
                                                AutoComplete.SetField("Deleted", false);
                                                AutoComplete.SetField("DeletedDate", null);
                                                // The only field that differs from the placeholder
                                                // row inserted before the loop.
                                                AutoComplete.SetField("Title", Info);
                                                AutoComplete.SetField("Direction", Convert.ToInt32(BankOperation.Direction.Types.None));
                                                AutoComplete.SetField("Checked", false);
                                                AutoComplete.SetField("Reference", "");
                                                AutoComplete.SetField("Type", "");
                                                AutoComplete.SetField("Amount", 0);
                                                AutoComplete.SetField("Item", -1);
                                                AutoComplete.SetField("Comment", "");
                                                // The key is set on the title row, so each title row
                                                // for each file receives its own GUID.
                                                AutoComplete.SetField("IdKey", Guid.NewGuid().ToString());

                                                // Recorded after the insert so later copies of the
                                                // same title in TitleList are caught by the check
                                                // above.
                                                Commmon.Add(Info);
                                                // Yielding here lets the bar repaint and
                                                // Timer_Chrono tick while a long title list is
                                                // processed.
                                                Application.DoEvents();
                                                // The cap matters because the number of titles can
                                                // exceed the number of user files. With 2 files and
                                                // 10 titles, the bar stops at 2 and further steps
                                                // are skipped.
                                                if (progressBar1.Value < progressBar1.Maximum)
                                                {
                                                    progressBar1.Value++;
                                                }
                                                // Yields again so the raised value is drawn before
                                                // the next title.
                                                Application.DoEvents();
                                            }
                                        }
                                    }
                                }

                            }

                            // Validation des saisie
                            AutoComplete.Post();
                            // Fermeture de l'auto complétion
                            AutoComplete.Close();
                            // Post, Close and Dispose run in that order, after all of this file's
                            // rows have been inserted.
                            AutoComplete.Dispose();

                            // Précautionnement
                            progressBar1.Value = 0;
                            // Cleared per seeded file. The next seeded file does not reset the
                            // label text, so it stays empty for the rest of this pass.
                            lab_InfoText.Text = "";
                        }
                    }
                }
            }
            // Closed only after every file has been processed. If no file is seeded, the bar and
            // label keep the values set at the top.
            SQLiteDr.Close();
        }

        //
        // Chronomètre
        // ----------------------
        //
        #region Chronomètre
        private void Timer_Chrono_Tick(object sender, System.EventArgs e)
        {
            // Measured from the StartTime set in UpdateDB, so the clock counts only the update
            // work.
            Chrono = DateTime.Now - StartTime;
            // Shows hours, minutes and seconds, each padded to two digits. For example, 3725 s
            // displays 01:02:05. Days are dropped, so 25 h shows 01:00:00.
            Lab_Chrono.Text = Chrono.Hours.ToString("00") + ":" + Chrono.Minutes.ToString("00") + ":" + Chrono.Seconds.ToString("00");
        }
        #endregion // Chronomètre

        #region Code généré par le Concepteur Windows Form
        /// <summary>
        /// Disposes the designer container, which owns both timers, then lets the base form dispose
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in every case, whether or not the container was disposed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. The settings that affect behavior are Timer_Update's 1000 ms
        /// interval, the Tick handlers wired to both timers, the hidden Lab_Chrono and CenterParent
        /// start position.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataBaseUpdate));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.Timer_Update = new System.Windows.Forms.Timer(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.Timer_Chrono = new System.Windows.Forms.Timer(this.components);
            this.Lab_Chrono = new MiscCtrl.LabelPlus();
            this.lab_InfoText = new MiscCtrl.LabelPlus();
            this.labelPlus3 = new MiscCtrl.LabelPlus();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(192, 121);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(353, 13);
            this.progressBar1.TabIndex = 0;
            // 
            // Timer_Update
            // 
            this.Timer_Update.Interval = 1000;
            this.Timer_Update.Tick += new System.EventHandler(this.Timer_Update_Tick);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Location = new System.Drawing.Point(13, 17);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(172, 161);
            this.panel2.TabIndex = 253;
            // 
            // Timer_Chrono
            // 
            this.Timer_Chrono.Tick += new System.EventHandler(this.Timer_Chrono_Tick);
            // 
            // Lab_Chrono
            // 
            this.Lab_Chrono.AllowDrop = true;
            this.Lab_Chrono.AutoSlide = false;
            this.Lab_Chrono.AutoSlideLatentTime = 200;
            this.Lab_Chrono.AutoSlideSpeed = 10;
            this.Lab_Chrono.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Chrono.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Chrono.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Chrono.Borders.BottomVisible = false;
            this.Lab_Chrono.Borders.BottomWidth = 1;
            this.Lab_Chrono.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_Chrono.Borders.LeftVisible = false;
            this.Lab_Chrono.Borders.LeftWidth = 1;
            this.Lab_Chrono.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Chrono.Borders.RightVisible = false;
            this.Lab_Chrono.Borders.RightWidth = 1;
            this.Lab_Chrono.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_Chrono.Borders.TopVisible = false;
            this.Lab_Chrono.Borders.TopWidth = 1;
            this.Lab_Chrono.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Chrono.BorderWidth = 1;
            this.Lab_Chrono.Checkable = false;
            this.Lab_Chrono.Checked = false;
            this.Lab_Chrono.CheckedText = "";
            this.Lab_Chrono.CheckedToolTip = "";
            this.Lab_Chrono.Font = new System.Drawing.Font("Arial", 18F);
            this.Lab_Chrono.ForeColor = System.Drawing.Color.Gray;
            this.Lab_Chrono.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Chrono.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Chrono.GradientBackground.Enabled = false;
            this.Lab_Chrono.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Chrono.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Chrono.Image = null;
            this.Lab_Chrono.Image2TextSpacing = 0;
            this.Lab_Chrono.ImageBlink = false;
            this.Lab_Chrono.ImageBlinkInterval = 700;
            this.Lab_Chrono.LinkActive = false;
            this.Lab_Chrono.LinkFont = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.Lab_Chrono.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Chrono.Location = new System.Drawing.Point(40, 185);
            this.Lab_Chrono.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Chrono.MiddleHorizontalLine = false;
            this.Lab_Chrono.Name = "Lab_Chrono";
            this.Lab_Chrono.ShowBottomBorder = false;
            this.Lab_Chrono.ShowLeftBorder = false;
            this.Lab_Chrono.ShowRightBorder = false;
            this.Lab_Chrono.ShowTopBorder = false;
            this.Lab_Chrono.Size = new System.Drawing.Size(114, 23);
            this.Lab_Chrono.TabIndex = 251;
            this.Lab_Chrono.Text = "00:00:00";
            this.Lab_Chrono.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lab_Chrono.TextBlink = false;
            this.Lab_Chrono.TextBlinkInterval = 700;
            this.Lab_Chrono.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Chrono.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Chrono.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Lab_Chrono.TextShadowColor = System.Drawing.Color.FromArgb(80, 0, 0, 0);
            this.Lab_Chrono.TextShadowDepth = 0;
            this.Lab_Chrono.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Chrono.UnCheckedToolTip = "";
            this.Lab_Chrono.Visible = false;
            // 
            // lab_InfoText
            // 
            this.lab_InfoText.AutoSlide = false;
            this.lab_InfoText.AutoSlideLatentTime = 200;
            this.lab_InfoText.AutoSlideSpeed = 10;
            this.lab_InfoText.BackColor = System.Drawing.Color.Transparent;
            this.lab_InfoText.BorderColor = System.Drawing.Color.Gray;
            this.lab_InfoText.Borders.BottomColor = System.Drawing.Color.Gray;
            this.lab_InfoText.Borders.BottomVisible = false;
            this.lab_InfoText.Borders.BottomWidth = 1;
            this.lab_InfoText.Borders.LeftColor = System.Drawing.Color.Gray;
            this.lab_InfoText.Borders.LeftVisible = false;
            this.lab_InfoText.Borders.LeftWidth = 1;
            this.lab_InfoText.Borders.RightColor = System.Drawing.Color.Gray;
            this.lab_InfoText.Borders.RightVisible = false;
            this.lab_InfoText.Borders.RightWidth = 1;
            this.lab_InfoText.Borders.TopColor = System.Drawing.Color.Gray;
            this.lab_InfoText.Borders.TopVisible = false;
            this.lab_InfoText.Borders.TopWidth = 1;
            this.lab_InfoText.BordersMargin = new System.Windows.Forms.Padding(0);
            this.lab_InfoText.BorderWidth = 1;
            this.lab_InfoText.Checkable = false;
            this.lab_InfoText.Checked = false;
            this.lab_InfoText.CheckedText = "";
            this.lab_InfoText.CheckedToolTip = "";
            this.lab_InfoText.Font = new System.Drawing.Font("Arial", 9F);
            this.lab_InfoText.ForeColor = System.Drawing.Color.DimGray;
            this.lab_InfoText.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.lab_InfoText.GradientBackground.Color2 = System.Drawing.Color.White;
            this.lab_InfoText.GradientBackground.Enabled = false;
            this.lab_InfoText.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.lab_InfoText.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.lab_InfoText.Image = null;
            this.lab_InfoText.Image2TextSpacing = 0;
            this.lab_InfoText.ImageBlink = false;
            this.lab_InfoText.ImageBlinkInterval = 700;
            this.lab_InfoText.LinkActive = false;
            this.lab_InfoText.LinkFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lab_InfoText.LinkForeColor = System.Drawing.Color.White;
            this.lab_InfoText.Location = new System.Drawing.Point(192, 86);
            this.lab_InfoText.Margin = new System.Windows.Forms.Padding(0);
            this.lab_InfoText.MiddleHorizontalLine = false;
            this.lab_InfoText.Name = "lab_InfoText";
            this.lab_InfoText.ShowBottomBorder = false;
            this.lab_InfoText.ShowLeftBorder = false;
            this.lab_InfoText.ShowRightBorder = false;
            this.lab_InfoText.ShowTopBorder = false;
            this.lab_InfoText.Size = new System.Drawing.Size(368, 32);
            this.lab_InfoText.TabIndex = 53;
            this.lab_InfoText.Text = "...";
            this.lab_InfoText.TextAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.lab_InfoText.TextBlink = false;
            this.lab_InfoText.TextBlinkInterval = 700;
            this.lab_InfoText.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.lab_InfoText.TextMargin = new System.Windows.Forms.Padding(0);
            this.lab_InfoText.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.lab_InfoText.TextShadowColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lab_InfoText.TextShadowDepth = 0;
            this.lab_InfoText.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lab_InfoText.UnCheckedToolTip = "";
            // 
            // labelPlus3
            // 
            this.labelPlus3.AutoSlide = false;
            this.labelPlus3.AutoSlideLatentTime = 200;
            this.labelPlus3.AutoSlideSpeed = 10;
            this.labelPlus3.BackColor = System.Drawing.Color.Transparent;
            this.labelPlus3.BorderColor = System.Drawing.Color.Gray;
            this.labelPlus3.Borders.BottomColor = System.Drawing.Color.Gray;
            this.labelPlus3.Borders.BottomVisible = false;
            this.labelPlus3.Borders.BottomWidth = 1;
            this.labelPlus3.Borders.LeftColor = System.Drawing.Color.Gray;
            this.labelPlus3.Borders.LeftVisible = false;
            this.labelPlus3.Borders.LeftWidth = 1;
            this.labelPlus3.Borders.RightColor = System.Drawing.Color.Gray;
            this.labelPlus3.Borders.RightVisible = false;
            this.labelPlus3.Borders.RightWidth = 1;
            this.labelPlus3.Borders.TopColor = System.Drawing.Color.Gray;
            this.labelPlus3.Borders.TopVisible = false;
            this.labelPlus3.Borders.TopWidth = 1;
            this.labelPlus3.BordersMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus3.BorderWidth = 1;
            this.labelPlus3.Checkable = false;
            this.labelPlus3.Checked = false;
            this.labelPlus3.CheckedText = "";
            this.labelPlus3.CheckedToolTip = "";
            this.labelPlus3.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.labelPlus3.ForeColor = System.Drawing.Color.DarkGray;
            this.labelPlus3.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.labelPlus3.GradientBackground.Color2 = System.Drawing.Color.White;
            this.labelPlus3.GradientBackground.Enabled = false;
            this.labelPlus3.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus3.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.labelPlus3.Image = null;
            this.labelPlus3.Image2TextSpacing = 0;
            this.labelPlus3.ImageBlink = false;
            this.labelPlus3.ImageBlinkInterval = 700;
            this.labelPlus3.LinkActive = false;
            this.labelPlus3.LinkFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.labelPlus3.LinkForeColor = System.Drawing.Color.White;
            this.labelPlus3.Location = new System.Drawing.Point(192, 42);
            this.labelPlus3.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus3.MiddleHorizontalLine = false;
            this.labelPlus3.Name = "labelPlus3";
            this.labelPlus3.ShowBottomBorder = false;
            this.labelPlus3.ShowLeftBorder = false;
            this.labelPlus3.ShowRightBorder = false;
            this.labelPlus3.ShowTopBorder = false;
            this.labelPlus3.Size = new System.Drawing.Size(334, 35);
            this.labelPlus3.TabIndex = 52;
            this.labelPlus3.Text = "Patientez quelques instants ...";
            this.labelPlus3.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.labelPlus3.TextBlink = false;
            this.labelPlus3.TextBlinkInterval = 700;
            this.labelPlus3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.labelPlus3.TextMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus3.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelPlus3.TextShadowColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.labelPlus3.TextShadowDepth = 0;
            this.labelPlus3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.labelPlus3.UnCheckedToolTip = "";
            // 
            // DataBaseUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(578, 195);
            this.Controls.Add(this.Lab_Chrono);
            this.Controls.Add(this.lab_InfoText);
            this.Controls.Add(this.labelPlus3);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataBaseUpdate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mise à jour de la base de données";
            this.ResumeLayout(false);

        }
        #endregion // Code généré par le Concepteur Windows Form

    }
}
