using System;
using System.IO;
using Path = System.IO.Path;
using Guid = System.Guid;
using System.Linq;
using System.Xml;
using System.Windows.Forms;
using AppLib;
using DataBaseLib;
using Xunit;

namespace ObneTec.Tests
{
    /// <summary>
    /// Couche base de données : chaque test part d'une base SQLite neuve dans un dossier
    /// temporaire, créée par DB.Initialization et le script Update/dbUpdateScript.
    /// </summary>
    [Collection("Database")]
    public class DataBaseLayerTests : IDisposable
    {
        readonly string Dir;
        readonly System.Collections.Generic.List<string> Copied = new System.Collections.Generic.List<string>();
        static readonly string Script = Path.Combine(Path.GetDirectoryName(typeof(DB).Assembly.Location), "Update", "dbUpdateScript");

        public DataBaseLayerTests()
        {
            Dir = Path.Combine(Path.GetTempPath(), "p3-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            SoftwareDesc.Initialize("100050", "ObneTec", "Gestion de comptes personnels", "obnetec.exe", "obnetec.db", "", "1.0", "0,00", "", "", TLicence.Freeware, "", "");
            AppData.DataLocationDir = AppLib.Path.DataLocationDir.Directory;
            AppData.DataDirectory = Dir;
            DB.DataBaseType = TDataBaseType.dbt_Sqlite;
            DB.Initialization();
            UpDate.LaunchScript(Script);
        }

        public void Dispose()
        {
            foreach (string f in Copied) File.Delete(f);
        }

        // Les rapports sont lus à côté de l'exe (AppLib.Path.ReportsResources), ici le lanceur de tests.
        void CopyReports()
        {
            string target = AppLib.Path.ReportsResources().Replace('\\', '/');
            Directory.CreateDirectory(target);
            foreach (string f in Directory.GetFiles(Path.Combine(Path.GetDirectoryName(Script), "..", "Ressources", "Reports")))
            {
                string copy = Path.Combine(target, Path.GetFileName(f));
                if (!File.Exists(copy)) Copied.Add(copy);
                File.Copy(f, copy, true);
            }
        }

        int Order(int bank, int type, int link, string title)
        {
            int id = DB.Tools.AddNewEmptyRecord("BANKORDER");
            DB.Command.UpdateRecord("BANKORDER", "[Id_File]=1, [Deleted]=0, [Id_Bank]=" + bank + ", [OrderType]=" + type + ", [Id_Order]=" + link + ", [Title]='" + title + "'", "[Id]=" + id);
            return id;
        }

        [Fact]
        public void FirstStart_CreatesDatabaseFileAndEveryTable_ThenReopensKeepingData()
        {
            Assert.True(File.Exists(Location.DataBasePath()));
            Assert.True(DB.Connection.DBIsOpen());
            foreach (string t in new[] { "OBJECT_CLASS", "OBJECT_VAL_BINARY", "CUSTOMLAB", "TREE_LOCATION", "DOCUMENTPDF", "AGENDA", "REPORTING_CHART_DATA", "BACKUP" })
                Assert.True(DB.Tools.TableExistInDataBase(t), t);
            int id = DB.Tools.AddNewEmptyRecord("AGENDA");
            Assert.Equal(-1, Convert.ToInt32(DB.Direct.GetField("AGENDA", "Id_Event", id)));

            // 2e lancement : le fichier existe, le script ne recrée rien
            DB.Initialization();
            UpDate.LaunchScript(Script);
            Assert.Equal(1, DB.Command.RecordCount("AGENDA", "Id=" + id));
        }

        [Fact]
        public void QueryDataSet_InsertUpdateDeleteThroughPost_WriteTheFromTable()
        {
            var q = new DB.QueryDataSet("SELECT * FROM [TREE_CATEGORY] WHERE [Id_File]=7");
            q.Open();
            Assert.True(q.IsEmpty());
            q.Insert();
            q.SetField("Id_File", "7");
            q.SetField("NodeTitle", "Maison");
            q.SetField("Add_Date", new DateTime(2024, 3, 5));
            q.Post();
            int id = Convert.ToInt32(q.GetField("Id"));
            Assert.Equal(id, DB.Command.GetId("TREE_CATEGORY", "NodeTitle='Maison'"));

            // jointure : seule la table de la clause FROM est écrite
            var j = new DB.QueryDataSet();
            j.Sql.Lines.Add("SELECT [TREE_CATEGORY].[Id], [TREE_CATEGORY].[NodeTitle], [ITEM].[Title] FROM [TREE_CATEGORY] LEFT JOIN [ITEM] ON [ITEM].[Id_Category]=[TREE_CATEGORY].[Id]");
            j.Sql.Lines.Add("WHERE [TREE_CATEGORY].[Id]=" + id);
            j.Open();
            j.SetField("NodeTitle", "Garage");
            j.Post();
            Assert.Equal("Garage", DB.Direct.GetField("TREE_CATEGORY", "NodeTitle", id));
            Assert.Equal("2024-03-05", Convert.ToString(DB.Command.ExeScalar("SELECT date([Add_Date]) FROM [TREE_CATEGORY] WHERE Id=" + id)));

            j.ReplaceWhereLine("WHERE [TREE_CATEGORY].[Id]=-5");
            Assert.Equal("[TREE_CATEGORY].[Id]=-5", j.GetWhereLine(true));
            q.Delete();
            Assert.Equal(0, DB.Command.RecordCount("TREE_CATEGORY", ""));
        }

        [Fact]
        public void SoftDelete_UsesDeleteColumnsForUserFile_DeletedColumnsElsewhere_AndRecycleRestores()
        {
            int file = DB.Tools.AddNewEmptyRecord("USERFILE");
            int item = DB.Tools.AddNewEmptyRecord("ITEM");
            DB.Command.DeleteTag("USERFILE", file);
            DB.Command.DeleteTag("ITEM", "Id=" + item);
            Assert.Equal(1, DB.Command.RecordCount("USERFILE", "[Delete]=1 AND [DeleteDate] IS NOT NULL"));
            Assert.Equal(1, DB.Command.RecordCount("ITEM", "[Deleted]=1 AND [DeletedDate] IS NOT NULL AND [Mod_Date] IS NOT NULL"));

            DB.Command.RecycleTag("USERFILE", file);
            Assert.Equal(1, DB.Command.RecordCount("USERFILE", "[Delete]=0 AND [DeleteDate] IS NULL"));
            Assert.Equal(1, DB.Tools.RecordCount("SELECT Id FROM ITEM WHERE [Deleted]=1"));
        }

        [Fact]
        public void PerFileSettings_AreStoredPerFile()
        {
            BDObject.SetIntValue(1, "Agenda", "TimeSlot", 30);
            BDObject.SetStringValue(1, "Agenda", "Keyword", "<a>é</a>");
            BDObject.SetBoolValue(2, "Agenda", "Visible", true);
            Assert.Equal(30, BDObject.GetIntValue(1, "Agenda", "TimeSlot", 15));
            Assert.Equal(15, BDObject.GetIntValue(2, "Agenda", "TimeSlot", 15, false));
            Assert.Equal("<a>é</a>", BDObject.GetStringValue(1, "Agenda", "Keyword", ""));
            Assert.True(BDObject.GetBoolValue(2, "Agenda", "Visible", false));
        }

        [Fact]
        public void CustomLabels_SetThenGet_AndUnknownColumnGivesEmpty()
        {
            DBCustomLab.Set("Lab03", 4, "Garantie");
            Assert.Equal("Garantie", DBCustomLab.Get("Lab03", 4));
            Assert.Equal("", DBCustomLab.Get("Lab03", 5));
            Assert.Equal("", DBCustomLab.Get("NoSuchColumn", 4));
        }

        [Fact]
        public void Backup_ThenRestore_BringsBackDatabaseAndImages_AndLogsTheBackup()
        {
            int id = DB.Tools.AddNewEmptyRecord("STATUS");
            DB.Direct.SetField("STATUS", "Title", id, "Avant");
            Directory.CreateDirectory(Location.DataImagesPath());
            File.WriteAllText(Location.DataImagesPath() + "Doc1.jpg", "image");
            string bkp = Path.Combine(Dir, "save.bkp");

            Assert.True(Backup.BackupExe(bkp, false, false));
            Assert.Equal(1, DB.Command.RecordCount("BACKUP", ""));

            DB.Direct.SetField("STATUS", "Title", id, "Après");
            File.Delete(Location.DataImagesPath() + "Doc1.jpg");
            Assert.True(Backup.RestoreExe(bkp));

            Assert.True(DB.Connection.DBIsOpen());
            Assert.Equal("Avant", DB.Direct.GetField("STATUS", "Title", id));
            Assert.Equal("image", File.ReadAllText(Location.DataImagesPath() + "Doc1.jpg"));
        }

        [Fact]
        public void Compact_KeepsData()
        {
            int id = DB.Tools.AddNewEmptyRecord("COMPANY");
            DB.Direct.SetField("COMPANY", "Title", id, "Banque");
            Assert.True(DB.Tools.CompactSQLiteDataBase(false));
            Assert.Equal("Banque", DB.Direct.GetField("COMPANY", "Title", id));
        }

        [Fact]
        public void ComboBoxLists_AreShared_WithoutEmptyOrRepeatedItems()
        {
            DBComboBox.Set("BankName", 3, new[] { "Poste", "", "Crédit d'Ouest", "Poste" });
            string[] items = DBComboBox.Get("BankName", 3);
            Assert.Contains("Crédit d'Ouest", items);
            Assert.Single(items, i => i == "Poste");
            // Listes communes à tous les fichiers tant que DBComboBox.UseFileId est faux.
            Assert.Contains("Poste", DBComboBox.Get("BankName", 4));
        }

        [Fact]
        public void ScannerSettings_SaveThenLoad()
        {
            string key = "P3Test" + Guid.NewGuid().ToString("N");
            ScannerLib.Config.AppScannerSettings.JpegQuality = 42;
            ScannerLib.Config.AppScannerSettings.TwainSourceName = "Scanner A";
            ScannerLib.Config.Save(key);
            ScannerLib.Config.AppScannerSettings.JpegQuality = 100;
            ScannerLib.Config.AppScannerSettings.TwainSourceName = "";
            ScannerLib.Config.Load(key);
            Assert.Equal(42, ScannerLib.Config.AppScannerSettings.JpegQuality);
            Assert.Equal("Scanner A", ScannerLib.Config.AppScannerSettings.TwainSourceName);
        }

        [Fact]
        public void ReportExchangeXml_IsKeyedByLowerCaseName_AndEscapesValues()
        {
            var m = new ReportLib.MemoryDataExchange();
            m.AddReport("BankDetails");
            m.AddInReport("BankDetails", "ReportName", "Relevé");
            m.AddInReport("BankDetails", "Parameter", "Title", "A < B & C");
            m.AddInDataSet("BankDetails", "dsBANKACCOUNT", "WhereCommand", "WHERE [Id]<3");
            var x = new XmlDocument();
            x.LoadXml(m.XmlToString());
            Assert.Equal("Relevé", x.SelectSingleNode("//Report[@name='bankdetails']/ReportName").Attributes["name"].Value);
            Assert.Equal("A < B & C", x.SelectSingleNode("//Report[@name='bankdetails']/Parameter[@name='Title']").InnerText);
            Assert.Equal("WHERE [Id]&lt;3", x.SelectSingleNode("//Report[@name='bankdetails']/DataSet[@name='dsBANKACCOUNT']/WhereCommand").InnerXml);
        }

        // Ouvre un rapport comme le menu (aperçu modal) : on garde ce que l'aperçu reçoit et on le ferme
        static (string name, string xml) Previewed(Action AOpen)
        {
            string name = null, xml = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList())
                    if (f is CommonForm.FastReportPreview p && p.Visible) { name = p.XmlReportName; xml = p.XmlDataExchangeString; p.Close(); }
                    else if (f.Modal && f.Visible) f.Close();
            };
            timer.Start();
            try { AOpen(); } finally { timer.Dispose(); }
            return (name, xml);
        }

        // Exporte le rapport reçu par l'aperçu dans un classeur xlsx, comme ReportLib, et en rend le texte
        string ExportedText(string AName, string AXml, string AFileName)
        {
            string file = Path.Combine(Dir, AFileName);
            ReportLib.FastReportCtrl.ToFile(AName, AXml, file, ReportLib.Export.Format.Excel, false);
            using (var book = DocumentFormat.OpenXml.Packaging.SpreadsheetDocument.Open(file, false))
                return book.WorkbookPart.WorksheetParts.First().Worksheet.InnerText;
        }

        // Compte et opérations des relevés, écrits dans la base comme la saisie les laisse
        static int Account(string AName, string ATitle)
        {
            int bank = DB.Tools.AddNewEmptyRecord("BANKACCOUNT");
            DB.Command.UpdateRecord("BANKACCOUNT", "[Id_File]=1, [Deleted]=0, [BankName]='" + AName + "', [BankTitle]='" + ATitle + "'", "[Id]=" + bank);
            return bank;
        }

        static int Operation(int ABank, string ADate, string AAmount, int ABalance, string ATitle, int ADeleted = 0)
        {
            int op = DB.Tools.AddNewEmptyRecord("BANKOPERATION");
            DB.Command.UpdateRecord("BANKOPERATION", "[Id_File]=1, [Id_Bank]=" + ABank + ", [Balance]=" + ABalance + ", [Deleted]=" + ADeleted + ", [OperationDate]='" + ADate + " 00:00', [OperationAmount]=" + AAmount + ", [OperationTitle]='" + ATitle + "'", "[Id]=" + op);
            return op;
        }

        [Fact]
        public void TransferOrdersReport_AsTheMenuBuildsIt_IsWrittenToAnXlsxWorkbookWithTheJoinedRowsAndAccounts()
        {
            CopyReports();
            AppData.Id_File = 1;
            int a = DB.Tools.AddNewEmptyRecord("BANKACCOUNT"), b = DB.Tools.AddNewEmptyRecord("BANKACCOUNT");
            DB.Command.UpdateRecord("BANKACCOUNT", "[BankName]='Alpha', [BankTitle]='Courant'", "[Id]=" + a);
            DB.Command.UpdateRecord("BANKACCOUNT", "[BankName]='Beta', [BankTitle]='Livret'", "[Id]=" + b);
            int t = Order(a, 3, -1, "Courant");
            DB.Command.UpdateRecord("BANKORDER", "[Id_Order]=" + Order(b, 3, t, "Epargne"), "[Id]=" + t);
            Order(a, 1, -1, "EDF");

            // Reports.BankOrder.List ouvre l'aperçu ; ReportLib écrit ensuite ce qu'il a reçu dans un fichier
            var (name, xml) = Previewed(() => ObneTec.Reports.BankOrder.List(ObneTec.BankOrder.Type.Transfert));
            string text = ExportedText(name, xml, "virements.xlsx");
            Assert.Contains("de Courant vers Epargne", text);
            Assert.Contains("de Alpha (Courant) vers Beta (Livret)", text);
            Assert.DoesNotContain("EDF", text);
        }

        [Fact]
        public void ChequeSlip_FromTheImpressionsMenu_CarriesItsOwnName()
        {
            CopyReports();
            AppData.Id_File = 1;
            var (name, xml) = Previewed(() => ObneTec.Reports.BankAccount.CheckStatement(DB.Tools.AddNewEmptyRecord("BANKACCOUNT")));
            var x = new XmlDocument();
            x.LoadXml(xml);
            Assert.Equal("Bordereau de remise de chèque", x.SelectSingleNode("//Report[@name='" + name.ToLower() + "']/ReportName").Attributes["name"].Value);
        }

        [Fact]
        public void AccountStatement_OpeningBalance_CountsTheInitialBalanceOnce_LeavesOutDeletedOperations()
        {
            CopyReports();
            AppData.Id_File = 1;
            int bank = Account("Alpha", "Courant"), initial = -1, n = 0;
            // SOLDE INITIAL daté du jour de création du compte, après la première opération
            foreach (var (date, amount, deleted, balance, title) in new[] { ("2024-03-01", "500", 0, 1, "SOLDE INITIAL"), ("2024-01-05", "100", 0, 0, "Salaire"), ("2024-01-10", "-99", 1, 0, "Cheque"), ("2024-02-10", "-20", 0, 0, "Courses") })
            {
                int op = Operation(bank, date, amount, balance, title, deleted);
                if (balance == 1) initial = op;
            }
            string Statement(int AMonth)
            {
                var (name, xml) = Previewed(() => ObneTec.Reports.BankOperation.Statement(bank, new DateTime(2024, AMonth, 1), new DateTime(2024, AMonth, 28), "", ""));
                return ExportedText(name, xml, "releve" + (++n) + ".xlsx");
            }

            string text = Statement(2);
            Assert.Contains("Solde antérieur : 600,00 ", text);
            Assert.Contains("Courses", text);
            Assert.DoesNotContain("Salaire", text);
            Assert.DoesNotContain("SOLDE INITIAL", text);

            // SOLDE INITIAL daté avant les opérations : compté une fois, dans le solde ou dans les lignes
            DB.Command.UpdateRecord("BANKOPERATION", "[OperationDate]='2023-12-01 00:00'", "[Id]=" + initial);
            Assert.Contains("Solde antérieur : 600,00 ", Statement(2));
            text = Statement(1);
            Assert.Contains("Solde antérieur : 0,00 ", text);
            Assert.Contains("SOLDE INITIAL", text);
            Assert.Contains("Salaire", text);

            // Compte sans autre opération que son SOLDE INITIAL : la ligne est listée, quelle que soit la période
            bank = Account("Beta", "Livret");
            Operation(bank, "2024-01-01", "300", 1, "SOLDE INITIAL");
            text = Statement(2);
            Assert.Contains("Solde antérieur : 0,00 ", text);
            Assert.Contains("SOLDE INITIAL", text);
            Assert.Contains("300,00", text);
        }

        [Fact]
        public void ReportFile_CancelledSaveDialogWritesNothing_AndPrepareGivesTheXmlDataToTheReportItFills()
        {
            CopyReports();
            var m = new ReportLib.MemoryDataExchange();
            m.AddReport("AgendaList");
            m.AddInReport("AgendaList", "DataSet", "dsAGENDA");
            string xml = m.XmlToString();
            string file = Path.Combine(Dir, "agenda.xlsx");
            CommonFormTests.WhileModal(() => ReportLib.FastReportCtrl.ToFile("AgendaList", xml, file, ReportLib.Export.Format.Excel, true), f => { });
            Assert.False(File.Exists(file));

            var report = new FastReport.Report();
            using (var r = new ReportLib.FastReportCtrl.Report { XmlDataString = "<NewDataSet><dsAGENDA><Title>Dentiste</Title></dsAGENDA></NewDataSet>" })
                r.Prepare(report, "AgendaList", xml);
            report.Prepare();
            report.Export(new FastReport.Export.OoXML.Excel2007Export(), file);
            using (var book = DocumentFormat.OpenXml.Packaging.SpreadsheetDocument.Open(file, false))
                Assert.Contains("Dentiste", book.WorkbookPart.WorksheetParts.First().Worksheet.InnerText);
        }

        [Fact]
        public void AccountStatement_OnTheFirstYear_ListsOnlyTheRowsTheListFilterShows()
        {
            CopyReports();
            AppData.Id_File = 1;
            int bank = Account("Alpha", "Courant");
            foreach (var (date, amount, balance, title) in new[] { ("2025-08-01", "1000", 1, "SOLDE INITIAL"), ("2025-09-10", "2000", 0, "SALAIRE"), ("2025-10-15", "-700", 0, "LOYER"), ("2025-11-20", "-90", 0, "COURSES") })
                Operation(bank, date, amount, balance, title);
            // Filtre de la liste (Libellé contient COURSES) : il admet aussi les lignes Balance=1 par un OR
            string filter = "([BANKOPERATION].[OperationTitle] LIKE '%COURSES%') AND [BANKOPERATION].[Balance]=0 OR ([BANKOPERATION].[Id_Bank]=" + bank + " AND [BANKOPERATION].[Balance]=1)";
            var (name, xml) = Previewed(() => ObneTec.Reports.BankOperation.Statement(bank, new DateTime(2025, 8, 1), new DateTime(2025, 11, 20), filter, ""));
            string text = ExportedText(name, xml, "releve.xlsx");
            Assert.Contains("Solde antérieur : 0,00 ", text);
            Assert.Contains("SOLDE INITIAL", text);
            Assert.Contains("COURSES", text);
            Assert.DoesNotContain("SALAIRE", text);
            Assert.DoesNotContain("LOYER", text);
        }

        [Fact]
        public void ScheduleAlertDays_TypedInOneKeystroke_AreSaved()
        {
            AppData.Id_File = 1;
            int bank = DB.Tools.AddNewEmptyRecord("BANKACCOUNT");
            DB.Command.UpdateRecord("BANKACCOUNT", "[Id_File]=1, [Deleted]=0, [BankName]='Alpha', [BankTitle]='Courant'", "[Id]=" + bank);
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList())
                    if (f is ObneTec.EnterBankSchedule d && d.Visible)
                    {
                        timer.Stop();
                        T Ctl<T>(string n) => (T)typeof(ObneTec.EnterBankSchedule).GetField(n, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(d);
                        Ctl<TextBox>("Ed_Title").Text = "Taxe";
                        Ctl<ComboBox>("Cb_Bank").SelectedIndex = 1;
                        // une touche dans le champ, comme l'utilisateur : « 5 »
                        Ctl<NumericUpDown>("Num_AlarmDays").Controls.OfType<TextBox>().First().Text = "5";
                        Ctl<Button>("Btn_Ok").PerformClick();
                    }
            };
            timer.Start();
            int id = -1;
            try { Assert.True(ObneTec.Dialog.EnterBankSchedule.Show(ref id)); } finally { timer.Dispose(); }
            Assert.Equal(5, Convert.ToInt32(DB.Direct.GetField("BANKSCHEDULE", "AlarmDays", id)));
        }
    }
}
