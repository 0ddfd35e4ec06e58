using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AppLib;
using DataBaseLib;
using Newtonsoft.Json.Linq;
using Xunit;
using Application = System.Windows.Forms.Application;
using Guid = System.Guid;
using Path = System.IO.Path;

namespace ObneTec.Tests
{
    /// <summary>
    /// Couche de données des comptes : chaque test part d'une base SQLite neuve dans un
    /// dossier temporaire, créée par le script Update/dbUpdateScript livré avec le programme.
    /// </summary>
    [Collection("Database")]
    public class AccountDataTests : IDisposable
    {
        int File_, Bank;
        // Le modèle des champs est lu à côté de l'exe (AppLib.Path.DataModel), ici le lanceur de tests.
        readonly string CopiedModel;

        public AccountDataTests()
        {
            string dir = Path.Combine(Path.GetTempPath(), "p7-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            SoftwareDesc.Initialize("100050", "ObneTec", "Gestion de comptes personnels", "obnetec.exe", "obnetec.db", "", "1.0", "0,00", "", "", TLicence.Freeware, "", "");
            AppData.DataLocationDir = AppLib.Path.DataLocationDir.Directory;
            AppData.DataDirectory = dir;
            DB.DataBaseType = TDataBaseType.dbt_Sqlite;
            DB.Initialization();
            UpDate.LaunchScript(Path.Combine(Path.GetDirectoryName(typeof(ObneTec.Data).Assembly.Location), "Update", "dbUpdateScript"));
            File_ = NewRow("USERFILE", "Title", "Dossier", "Delete", false);
            AppData.Id_File = File_;
            Bank = NewAccount("Compte courant");

            CopiedModel = DataControlsTests.CopyDataModel(BankOperation.Data.XmlDataBaseFieldsModelFileName);
        }

        public void Dispose()
        {
            if (CopiedModel != null) File.Delete(CopiedModel);
        }

        static int NewRow(string table, params object[] fieldValues)
        {
            int id = DB.Tools.AddNewEmptyRecord(table);
            DB.Direct.SetField(table, "IdKey", id, Guid.NewGuid().ToString());
            DB.Direct.SetField(table, table == "AUTOCOMPLETE" ? "ModDate" : "Mod_Date", id, DateTime.Now);
            for (int i = 0; i < fieldValues.Length; i += 2)
                DB.Direct.SetField(table, (string)fieldValues[i], id, fieldValues[i + 1]);
            return id;
        }

        int NewAccount(string title) => NewRow("BANKACCOUNT", "Id_File", File_, "Deleted", false, "BankTitle", title, "NextCheckNumber", "0000041");

        int NewItem(string title) => NewRow("BANKITEM", "Id_File", File_, "Deleted", false, "Id_Item", -1, "Level", 0,
                                            "ItemType", (int)BankItem.Type.Item.Expense, "Title", title);

        int AddOperation(int bank, DateTime date, string title, string reference, decimal amount) =>
            BankOperation.Add(bank, -1, -1, -1, false, date, title, reference, "Carte", amount, false, DBNull.Value, "");

        decimal Balance(int bank) => BankAccount.Balance.GetTotal(bank, Types.BankBalance.All);

        int Count(string table, string where) => DB.Command.RecordCount(table, where);

        /// <summary>
        /// Ferme la boîte "Importation terminée" que les imports affichent à la fin.
        /// </summary>
        static void CloseMessageBoxes(Action action)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal) f.Close();
            };
            timer.Start();
            try { action(); } finally { timer.Dispose(); }
        }

        [Fact]
        public void StandingOrderIsPostedOnceForEachDueMonth()
        {
            DateTime begin = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-2);
            BankOrder.Add(Bank, -1, -1, "Loyer", "LOY", begin, begin.AddYears(2), 500m, 1, 1, "", false, (int)BankOrder.Type.Debit);

            Assert.Equal(3, BankOrder.AutomaticTasks(File_, BankOrder.Type.Debit));
            Assert.Equal(0, BankOrder.AutomaticTasks(File_, BankOrder.Type.Debit));
            Assert.Equal(-1500m, Balance(Bank));
        }

        [Fact]
        public void DueAutomaticScheduleIsPostedOnce()
        {
            NewRow("BANKSCHEDULE", "Id_File", File_, "Id_Bank", Bank, "Id_Item", -1, "Deleted", false, "Title", "Impôts",
                   "OperationDate", DateTime.Today.AddDays(-1), "OperationTitle", "Impôts", "OperationAmount", -80m,
                   "OperationChecked", false, "Automatic", true, "AlarmDays", 0, "Completed", false);

            Assert.Equal(1, BankSchedule.AutomaticTasks(File_));
            Assert.Equal(0, BankSchedule.AutomaticTasks(File_));
            Assert.Equal(-80m, Balance(Bank));
        }

        [Fact]
        public void OperationIsSplitTickedCopiedAndDeleted()
        {
            int op = AddOperation(Bank, DateTime.Today, "Courses", "", -30m);
            BankOperation.ItemLink.Update(-1, op, NewItem("Alimentation"), -10m);
            BankOperation.ItemLink.Update(-1, op, NewItem("Maison"), -20m);
            BankOperation.ChangeCheck(op);

            int copy = BankOperation.Copy(op);

            Assert.True(BankOperation.GetChecked(op));
            Assert.Equal(2, BankOperation.ItemLink.Count(copy));
            Assert.Equal(-60m, Balance(Bank));
            BankOperation.DeleteByTag(copy);
            Assert.Equal(-30m, Balance(Bank));
        }

        [Fact]
        public void ItemTotalLeavesOutDeletedOperationsAndDeletedSplits()
        {
            int item = NewItem("Loisirs"), other = NewItem("Maison");
            DateTime day = new DateTime(2024, 5, 10);
            BankOperation.ItemLink.Update(-1, AddOperation(Bank, day, "Cinéma", "", -30m), item, -30m);
            int deleted = AddOperation(Bank, day, "Concert", "", -50m);
            BankOperation.ItemLink.Update(-1, deleted, item, -50m);
            BankOperation.DeleteByTag(deleted);
            int split = AddOperation(Bank, day, "Bazar", "", -20m);
            BankOperation.ItemLink.Update(-1, split, item, -5m);
            BankOperation.ItemLink.Update(-1, split, other, -15m);
            DB.Command.DeleteTag("BANKOPERATIONITEM", "[Id_Item]=" + other);

            Assert.Equal(50m, BankOperation.GetTotal(Bank, item, 5, 2024));
        }

        [Fact]
        public void StandingOrderWithoutTermDayLeavesTheOthersPosted()
        {
            DateTime begin = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            int order = BankOrder.Add(Bank, -1, -1, "Assurance", "", begin, begin.AddYears(1), 40m, 1, 1, "", false, (int)BankOrder.Type.Debit);
            DB.Command.UpdateRecord("BANKORDER", "[TermDay]=NULL", "[Id]=" + order);
            BankOrder.Add(Bank, -1, -1, "Loyer", "LOY", begin, begin.AddYears(1), 500m, 1, 1, "", false, (int)BankOrder.Type.Debit);

            Assert.Equal(1, BankOrder.AutomaticTasks(File_, BankOrder.Type.Debit));
            Assert.Equal(-500m, Balance(Bank));
        }

        [Fact]
        public void ChequeNumberIsIncremented()
        {
            BankAccount.IncCheckNumber(Bank);
            Assert.Equal("0000042", BankAccount.GetNextCheckNumber(Bank));
        }

        [Fact]
        public void YearlyBudgetIsSpreadOverTheMonths()
        {
            int item = NewItem("Loisirs");
            BankItem.SetParentBudget(item, true);
            NewRow("BANKITEMBUDGET", "Id_File", File_, "Id_Item", item, "Deleted", false, "Year", 2024, "YearlyBudget", true, "YearAmount", 1200m);

            Assert.Equal(100m, BankItem.Budget.getAmount(item, 2024)[6]);
            Assert.Equal(1200m, BankItem.Budget.getYearAmount(item, 2024));
        }

        [Fact]
        public void SavedFilterIsReloadedForItsAccount()
        {
            BankOperation.Filter.Data.Refresh();
            BankOperation.Filter.Data.OperationTitle = "Loyer";
            BankOperation.Filter.Data.OperationState = Types.BankOperationState.Checked;
            BankOperation.Filter.Data.Save(Bank);

            BankOperation.Filter.Data.Load(NewAccount("Livret"));
            Assert.False(BankOperation.Filter.Data.IsFiltered());
            BankOperation.Filter.Data.Load(Bank);
            Assert.Equal("Loyer", BankOperation.Filter.Data.OperationTitle);
            Assert.Equal(Types.BankOperationState.Checked, BankOperation.Filter.Data.OperationState);
        }

        [Fact]
        public void QifImportSkipsDuplicates()
        {
            string[] qif = { "!type:Bank", "D" + new DateTime(2024, 3, 5).ToShortDateString(), "MBoulangerie", "P", "NCarte", "T-4,20", "LAlimentation/Pain", "^" };

            CloseMessageBoxes(() => BankOperation.Data.Import.Qif.Start(Bank, qif, BankOperation.Data.Import.Qif.LinkFieldsList, true));
            CloseMessageBoxes(() => BankOperation.Data.Import.Qif.Start(Bank, qif, BankOperation.Data.Import.Qif.LinkFieldsList, true));

            Assert.Equal(1, Count("BANKOPERATION", "Deleted=0 AND OperationTitle='Boulangerie'"));
            Assert.Equal(-4.2m, Balance(Bank));
            Assert.Equal(1, Count("BANKITEM", "Title='Pain' AND Level=1"));
        }

        [Fact]
        public void OfxExportIsReadBackAndImportedWithoutDuplicates()
        {
            AddOperation(Bank, new DateTime(2024, 1, 10), "Salaire", "VIR1", 1800m);
            AddOperation(Bank, new DateTime(2024, 1, 12), "Essence", "", -55.5m);
            int count = 0;
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".ofx");
            File.WriteAllText(file, IO.BankWritting.ToOfx("[BANKOPERATION].[Id_Bank]=" + Bank, ref count));
            string xml = IO.Xml.FromOfx(file);
            int other = NewAccount("Livret");
            string model = BankOperation.Data.GetXmlDataBaseFieldsModelString();

            CloseMessageBoxes(() => BankOperation.Data.Import.Start(other, xml, model, true));
            CloseMessageBoxes(() => BankOperation.Data.Import.Start(other, xml, model, true));

            Assert.Equal(2, count);
            Assert.Equal(2, Count("BANKOPERATION", "Deleted=0 AND Id_Bank=" + other));
            Assert.Equal(1744.5m, Balance(other));
            Assert.Equal("", IO.Xml.FromOfx(typeof(ObneTec.Data).Assembly.Location + ".config"));
        }

        [Fact]
        public void JsonBackupHoldsTheRows()
        {
            AddOperation(Bank, DateTime.Today, "Pharmacie", "", -12m);
            BankOperation.Filter.Data.Save(Bank);
            DB.Tools.AddNewEmptyRecord("BANKORDER"); // ordre sans IdKey : laissé de côté, la suite est exportée
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".json");

            JsonExport.start(file);

            JObject backup = JObject.Parse(File.ReadAllText(file));
            Assert.Equal(DB.Infos.GUID(), (string)backup["backup"]["guid"]);
            Assert.Single((JArray)backup["bankaccount"]);
            Assert.Equal("Pharmacie", (string)backup["bankaccountingentry"][0]["Title"]);
            Assert.Single((JArray)backup["bankaccountingentryfilter"]);
            Assert.Empty((JArray)backup["bankorder"]);
        }

        [Fact]
        public void AutoCompleteTemplateIsFoundByTitleUntilDeleted()
        {
            int id = BankOperation.AutoComplete.Add(File_, "Loyer");
            Assert.Equal(id, new BankOperation.AutoComplete.DataCollection().IdFromTitle("loyer"));
            BankOperation.AutoComplete.DeleteByTag(id);
            Assert.Equal(0, BankOperation.AutoComplete.Count(File_));
        }

        [Fact]
        public void DemoDataIsRecognisedAndMovedToThisYear()
        {
            DB.Direct.SetField("USERFILE", "Title", File_, "Exemple de dossier");
            DB.Direct.SetField("BANKACCOUNT", "BankTitle", Bank, "Exemple de compte n°1");
            int second = NewAccount("Exemple de compte n°2");
            for (int i = 0; i < 28; i++) AddOperation(i < 16 ? Bank : second, new DateTime(2020, 3, 1 + i), "Démo", "", -1m);

            Assert.True(Data.IsDemoDataBase());
            Data.UpdateDemoData();
            Assert.Equal(28, Count("BANKOPERATION", "strftime('%Y', OperationDate)='" + DateTime.Now.Year + "'"));
        }

        [Fact]
        public void EraseAllEmptiesTheTables()
        {
            AddOperation(Bank, DateTime.Today, "Pharmacie", "", -12m);
            Data.DeleteAll();
            Assert.Equal(0, Count("BANKOPERATION", "1=1") + Count("BANKACCOUNT", "1=1") + Count("USERFILE", "1=1"));
        }

        [Fact]
        public void PhoneSyncSendsRowsTakesRowsAndWritesTheJournal()
        {
            AddOperation(Bank, DateTime.Today, "Loyer", "", -500m);
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Properties.Message.Synchronization.WebSocketPort.Set(port);
            var server = new Synchronization.Server.WebSocketThread();
            server.StartListening();
            var received = new BlockingCollection<JObject>();
            var phone = new WebSocketSharp.WebSocket("ws://127.0.0.1:" + port + "/obnetec");
            phone.OnMessage += (s, e) => received.Add(JObject.Parse(e.Data));
            Func<string> next = () => { Assert.True(received.TryTake(out JObject m, 10000)); return (string)m["Flag"]; };
            Action<string, string> send = (flag, json) => phone.Send(new JObject { ["Flag"] = "OBNETECCLIENT::" + flag, ["Json"] = json }.ToString());
            string infos = "{\"RowsCount\":1,\"DataBaseIdKey\":\"phone\",\"Description\":\"Téléphone\",\"AppVersion\":0.5}";
            try
            {
                phone.Connect();
                Assert.Equal("OBNETECSERVER::HELLO#", next());
                send("DATABASEID#", infos);
                Assert.Equal("OBNETECSERVER::SYNCHRODATAS#", next());
                send("SYNCHRODATAS#", infos);
                Assert.Equal("OBNETECSERVER::THANK ARE YOU READY#", next());
                int rows = 0;
                string flag;
                do
                {
                    send("READY#", "");
                    flag = next();
                    if (flag.Contains("ROWS:")) rows++;
                } while (flag != "OBNETECSERVER::READY#");
                Assert.Equal(3, rows);

                send("ROWS:BANKACCOUNTINGENTRY#", new JObject
                {
                    ["IdKey"] = Guid.NewGuid().ToString(), ["IdFile"] = DB.Direct.GetField("USERFILE", "IdKey", File_).ToString(),
                    ["IdBank"] = DB.Direct.GetField("BANKACCOUNT", "IdKey", Bank).ToString(), ["IdOrder"] = "", ["IdSchedule"] = "",
                    ["Title"] = "Café", ["DateOfEntry"] = DateTime.Today, ["Amount"] = -2.5m
                }.ToString());
                Assert.Equal("OBNETECSERVER::READY#", next());
                send("DISCONNECTED#", "");
                for (int i = 0; i < 100 && Synchronization.Journal.Count() == 0; i++) System.Threading.Thread.Sleep(100);
            }
            finally
            {
                phone.Close();
                server.StopListening();
            }
            Assert.Equal(1, Synchronization.Journal.Count());
            Assert.Equal(-502.5m, Balance(Bank));
        }
    }
}
