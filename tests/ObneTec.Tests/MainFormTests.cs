using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppLib;
using DataBaseLib;
using ObneTec.Components;
using Xunit;
using Path = System.IO.Path;
using Guid = System.Guid;

namespace ObneTec.Tests
{
    /// <summary>
    /// Fenêtre principale et ses composants. Chaque test part d'une base neuve dans un
    /// dossier temporaire ; la clé de registre propre aux tests (SoftName "ObneTecP8aTests")
    /// porte l'emplacement des données que fMain relit au chargement.
    /// </summary>
    [Collection("Database")]
    public class MainFormTests
    {
        readonly string Dir;
        int File_, Bank;
        readonly int Year = DateTime.Today.Year;

        public MainFormTests()
        {
            Dir = Path.Combine(Path.GetTempPath(), "p8a-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            SoftwareDesc.Initialize("100050", "ObneTecP8aTests", "Gestion de comptes personnels", "obnetec.exe", "obnetec.db", "", "1.0", "0,00", "", "", TLicence.Freeware, "", "");
            AppData.DataLocationDir = AppLib.Path.DataLocationDir.Directory;
            AppData.DataDirectory = Dir;
            AppData.Location.SetDataLoc(AppLib.Path.DataLocationDir.Directory);
            RegistryLib.Value.Write(AppData.SoftwareRegKey + @"\Data", "DataDirectory", Dir);
        }

        void OpenDataBase()
        {
            DB.DataBaseType = TDataBaseType.dbt_Sqlite;
            DB.Initialization();
            UpDate.LaunchScript(Path.Combine(Path.GetDirectoryName(typeof(ObneTec.Data).Assembly.Location), "Update", "dbUpdateScript"));
            File_ = NewRow("USERFILE", "Title", "Dossier", "Delete", false);
            AppData.Id_File = File_;
            Bank = NewRow("BANKACCOUNT", "Id_File", File_, "Deleted", false, "BankTitle", "Compte courant", "EstimatedDate", DateTime.Today.AddDays(10),
                          "EnableToCheck", true, "EnableCreditOrder", true, "EnableDebitOrder", true, "EnableSchedule", true);
            // Comme fMain au choix du compte : le filtre des opérations est celui du compte (aucun ici)
            BankOperation.Filter.Data.Load(Bank);
        }

        static int NewRow(string table, params object[] fieldValues)
        {
            int id = DB.Tools.AddNewEmptyRecord(table);
            DB.Direct.SetField(table, "IdKey", id, Guid.NewGuid().ToString());
            for (int i = 0; i < fieldValues.Length; i += 2)
                DB.Direct.SetField(table, (string)fieldValues[i], id, fieldValues[i + 1]);
            return id;
        }

        int AddOperation(DateTime date, string title, decimal amount, bool isChecked = false) =>
            BankOperation.Add(Bank, -1, -1, -1, false, date, title, "", "Carte", amount, isChecked, DBNull.Value, "");

        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// Liste des opérations d'un compte, posée sur une fenêtre comme dans fMain.
        /// </summary>
        BankAccountOperationListCtrl OperationList(Form host)
        {
            var list = new BankAccountOperationListCtrl { Dock = DockStyle.Fill, BankId = Bank, Year = Year };
            host.Controls.Add(list);
            host.Width = 1200;
            host.Height = 800;
            host.Show();
            list.XmlDataBaseFieldsModel = BankOperation.Data.GetXmlDataBaseFieldsModelString();
            list.CreateDataSet();
            return list;
        }

        [Fact]
        public void MainWindowLoadsAndOpensTheDatabaseOfTheDataFolder()
        {
            // Sous xunit, fMain cherche Update\dbUpdateScript à côté de l'exe du lanceur : le
            // schéma est donc posé d'abord, dans le dossier que fMain relit au chargement.
            OpenDataBase();
            DB.Connection.DBClose();
            using (var f = new fMain())
            {
                // Une boîte modale au chargement (erreur d'une étape) est fermée et fait échouer le test au lieu de le bloquer
                string modal = null;
                CommonFormTests.WhileModal(() => f.Show(), m => modal = m.GetType().Name + " " + m.Text);
                Assert.Null(modal);
                Assert.True(DB.Connection.DBIsOpen());
                // La base est créée dans le dossier de données lu par fMain (clé de registre)
                Assert.StartsWith(Dir, DataBaseLib.Location.DataBasePath());
                Assert.True(File.Exists(DataBaseLib.Location.DataBasePath()));
                Assert.Equal(1, DB.Command.RecordCount("BANKACCOUNT", ""));
                f.Close();
            }
        }

        [Fact]
        public void OperationListShowsTheYearWithTheRunningBalanceOfTheAccount()
        {
            OpenDataBase();
            AddOperation(new DateTime(Year - 1, 12, 20), "Ancienne", 100m);
            AddOperation(new DateTime(Year, 1, 5), "Salaire", 50m);
            int last = AddOperation(new DateTime(Year, 2, 1), "Loyer", -30m);
            using (var host = new Form())
            {
                var list = OperationList(host);
                list.RefreshList(last);

                // L'opération de l'an passé n'est pas listée mais compte dans le solde
                Assert.Equal(2, list.GetRowCount());
                Assert.Equal(last, list.Id);
                var table = Field<DB.QueryDataSet>(list, "Query_List").DataSet.Tables[0];
                Assert.Equal(new[] { 150m, 120m }, table.Rows.Cast<System.Data.DataRow>().Select(r => (decimal)r["BalanceAmount"]));
                Assert.Equal(new[] { 1, -1 }, table.Rows.Cast<System.Data.DataRow>().Select(r => (int)r["BalanceState"]));

                list.Year = Year - 1;
                list.RefreshList();
                Assert.Equal(1, list.GetRowCount());
            }
        }

        [Fact]
        public void TickButtonTogglesTheSelectedOperationAndRaisesBalanceChanged()
        {
            OpenDataBase();
            int op = AddOperation(new DateTime(Year, 1, 5), "Courses", -20m);
            using (var host = new Form())
            {
                var list = OperationList(host);
                var tick = new MiscCtrl.ImageBtn();
                list.ControlBankWrittingChecked = tick;
                int balanceChanged = 0;
                list.BalanceChanged += (s, e) => balanceChanged++;
                list.RefreshList(op);

                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tick, new object[] { EventArgs.Empty });

                Assert.True(Convert.ToBoolean(DB.Direct.GetField("BANKOPERATION", "Checked", op)));
                Assert.Equal(1, balanceChanged);
                Assert.True(tick.Checked);
            }
        }

        [Fact]
        public void KeywordSearchKeepsOnlyMatchingOperations()
        {
            OpenDataBase();
            DataControlsTests.CopyDataModel(BankOperation.Data.XmlDataBaseFieldsModelFileName);
            AddOperation(new DateTime(Year, 1, 5), "Boulangerie", -3m);
            int op = AddOperation(new DateTime(Year, 1, 6), "Pharmacie", -12m);
            using (var host = new Form())
            {
                var list = OperationList(host);
                list.KeyWordFieldsList = BankOperation.Data.Keyword.Fields.Load(BankOperation.Data.Function.Filter);
                list.SearchKeyWord = "Pharma";
                list.RefreshList();

                Assert.Equal(1, list.GetRowCount());
                Assert.Equal(op, list.Id);
            }
        }

        [Fact]
        public void BalancePanelAddsOnlyTheTickedAmountsAndKeepsItsSettings()
        {
            OpenDataBase();
            AddOperation(new DateTime(Year, 1, 5), "Salaire", 1000m, true);
            AddOperation(DateTime.Today, "Courses", -200m);
            AddOperation(DateTime.Today.AddMonths(6), "Plus tard", -50m);

            var panel = new BankBalanceCtrl { BankId = Bank };
            panel.LoadParam();
            panel.RefreshAmount();
            Assert.Equal(1000m, panel.BalanceAmount);
            Assert.Equal(-250m, panel.NotCheckAmount);
            // Seules les opérations non pointées datées avant le solde prévisionnel comptent
            Assert.Equal(-200m, panel.ToCheckAmount);
            Assert.Equal(800m, panel.EstimatedAmount);

            panel.EnableToCheck = false;
            panel.SaveParam();
            var reloaded = new BankBalanceCtrl { BankId = Bank };
            reloaded.LoadParam();
            reloaded.RefreshAmount();
            Assert.False(reloaded.EnableToCheck);
            Assert.Equal(1000m, reloaded.EstimatedAmount);
        }

        [Fact]
        public void EvolutionChartHoldsTheMonthlyTotalsAndTheCumulatedBalance()
        {
            OpenDataBase();
            AddOperation(new DateTime(Year - 1, 6, 1), "Report", 100m);
            AddOperation(new DateTime(Year, 3, 10), "Prime", 40m);
            AddOperation(new DateTime(Year, 3, 12), "Impôts", -70m);

            var chart = new BankAccountEvolutionChartCtrl { BankId = Bank, Year = Year };
            chart.RefreshChart();

            var rows = chart.DS_Evolution.Tables["LINE"].Rows;
            Assert.Equal(4, rows.Count);
            Assert.Equal(-70m, rows[0]["M3"]);
            Assert.Equal(40m, rows[1]["M3"]);
            Assert.Equal(-30m, rows[2]["M3"]);
            Assert.Equal(100m, rows[3]["M2"]);
            Assert.Equal(70m, rows[3]["M12"]);
        }

        [Fact]
        public void SynchronizationJournalListsTheActiveEntries()
        {
            OpenDataBase();
            NewRow("SYNCHROJOURNAL", "Deleted", false, "SynchroDate", DateTime.Now, "DeviceDesc", "Téléphone");
            NewRow("SYNCHROJOURNAL", "Deleted", true, "SynchroDate", DateTime.Now, "DeviceDesc", "Ancien");
            using (var host = new Form())
            {
                var list = new SynchronizationListCtrl();
                host.Controls.Add(list);
                host.Show();
                list.RefreshList(-1);
                Assert.Equal(1, list.RowCount);
            }
        }

        [Fact]
        public void EveryMainWindowEntryReachesItsDialog()
        {
            OpenDataBase();
            DB.Direct.SetField("USERFILE", "AutoOpen", File_, true);
            // Saisie par la fenêtre d'opération plutôt que dans la grille, pour que Ajouter/Modifier ouvrent un dialogue
            BDObject.SetBoolValue(File_, "BankOperation", "EditInGrid", false);
            AddOperation(DateTime.Today, "Courses", -20m);
            DB.Connection.DBClose();
            // Entrée de fMain (menu ou bouton) → fenêtre attendue. Hors test : pages web, programmes externes,
            // Quitter, et les impressions/agenda qui lisent Ressources\ à côté de l'exe (ici celui du lanceur xunit).
            var entries = new (string Entry, string Form)[] {
                ("Menu_File_Open", "OpenUserFile"), ("Menu_File_Create", "EnterUserFile"), ("Menu_File_Delete", "DeleteConfirmMsg"),
                ("Menu_File_Properties", "EnterProperties"), ("Menu_File_ColorsSetting", "ColorsSetting"), ("Menu_File_Printer", "PrinterConfig"),
                ("Menu_File_Scanner", "ScannerConfig"), ("MenuStrip_Budget_Expense", "EnterBankItem"), ("Btn_BalanceSheet", "BalanceSheetViewer"),
                ("MenuStrip_OrderList_Debit", "EnterBankOrderList"), ("MenuStrip_Order_Transfert", "EnterBankTransfert"), ("Btn_BankSchedule", "EnterBankScheduleList"),
                ("Btn_Charts", "BankChartViewer"), ("Menu_Reports_BankOperationList", "SelectDatePeriod"), ("Menu_Reports_Custom", "ReportsTree"),
                ("Menu_Tools_Backup_Log", "BackupLog"), ("Menu_Tools_Data_Location", "DataLocation"), ("Menu_Tools_Trash", "DataTrashDlg"),
                ("Menu_Tools_Synchronization_Journal", "SynchronizationList"), ("Menu_Tools_Ged", "DocumentManagementSystem"), ("Menu_Tools_Loan_Table", "LoanSimulation"),
                ("Menu_Tools_NumberToWords", "NumberToWords"), ("Btn_Search", "BankAccountOperationQueryList"), ("Menu_Tools_Export_Txt", "DataExportSelectFieldsList"),
                ("Btn_BankReconciliation", "BankReconciliationData"), ("Menu_Tools_BankBalanceTotal", "BankBalanceTotal"), ("Menu_Tools_AutoComplete", "BankAccountingEntryAutoComplete"),
                ("Menu_Registration_Mail", "RegistrationOrder"), ("Menu_Help_About", "About"), ("Btn_BankAccount_Add", "EnterBankAccount"),
                ("Btn_BankAccount_Delete", "DeleteConfirmMsg"), ("Btn_BankOperation_Edit", "EnterBankOperation"), ("Btn_BankOperation_Filter", "BankAccountOperationFilter") };
            var wrong = new System.Collections.Generic.List<string>();
            using (var f = new fMain())
            {
                CommonFormTests.WhileModal(() => f.Show(), m => wrong.Add("chargement : " + m.GetType().Name));
                foreach (var (entry, form) in entries)
                {
                    object o = typeof(fMain).GetField(entry, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    var reached = new System.Collections.Generic.List<string>();
                    try
                    {
                        CommonFormTests.WhileModal(() =>
                        {
                            if (o is ToolStripItem item) item.PerformClick();
                            else typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { EventArgs.Empty });
                        }, m => reached.Add(m.GetType().Name));
                    }
                    catch (Exception ex) { reached.Add((ex.InnerException ?? ex).GetType().Name); }
                    if (!reached.Contains(form)) wrong.Add(entry + " → " + string.Join(", ", reached));
                }
                Assert.Equal(1, AppData.Id_File);
                f.Close();
            }
            Assert.Empty(wrong);
        }
    }
}
