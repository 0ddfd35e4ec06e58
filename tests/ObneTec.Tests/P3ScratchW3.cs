using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using Path = System.IO.Path;
using Guid = System.Guid;
using Application = System.Windows.Forms.Application;
using Timer = System.Windows.Forms.Timer;
using AppLib;
using DataBaseLib;
using Xunit;
using Xunit.Abstractions;

namespace ObneTec.Tests
{
    [Collection("Database")]
    public class P3ScratchW3
    {
        readonly ITestOutputHelper O;
        public P3ScratchW3(ITestOutputHelper o) { O = o; }

        [Fact]
        public void AllReports()
        {
            string Dir = Path.Combine(Path.GetTempPath(), "p3s-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            SoftwareDesc.Initialize("100050", "ObneTec", "Gestion de comptes personnels", "obnetec.exe", "obnetec.db", "", "1.0", "0,00", "", "", TLicence.Freeware, "", "");
            AppData.DataLocationDir = AppLib.Path.DataLocationDir.Directory;
            AppData.DataDirectory = Dir;
            AppData.Id_File = 1;
            DB.DataBaseType = TDataBaseType.dbt_Sqlite;
            DB.Initialization();
            UpDate.LaunchScript(Path.Combine(Path.GetDirectoryName(typeof(DB).Assembly.Location), "Update", "dbUpdateScript"));
            string rr = Path.Combine(AppLib.Path.Software().Replace('\\', '/'), "Ressources", "Reports");
            Directory.CreateDirectory(rr);
            foreach (string f in Directory.GetFiles(Path.Combine(Path.GetDirectoryName(typeof(DB).Assembly.Location), "Ressources", "Reports"))) File.Copy(f, Path.Combine(rr, Path.GetFileName(f)), true);
            O.WriteLine("ReportsResources=" + AppLib.Path.ReportsResources() + " Reports=" + AppLib.Path.Reports());

            int a1 = DB.Tools.AddNewEmptyRecord("BANKACCOUNT");
            foreach (var kv in new Dictionary<string, object> { { "Id_File", 1 }, { "Deleted", false }, { "BankTitle", "CompteAlpha" }, { "BankName", "BanqueAlpha" }, { "BankAccountNo", "123456" }, { "HolderName", "Dupont" } })
                DB.Direct.SetField("BANKACCOUNT", kv.Key, a1, kv.Value);
            int a2 = DB.Tools.AddNewEmptyRecord("BANKACCOUNT");
            foreach (var kv in new Dictionary<string, object> { { "Id_File", 1 }, { "Deleted", false }, { "BankTitle", "CompteBeta" }, { "BankName", "BanqueBeta" } })
                DB.Direct.SetField("BANKACCOUNT", kv.Key, a2, kv.Value);
            int op = DB.Tools.AddNewEmptyRecord("BANKOPERATION");
            foreach (var kv in new Dictionary<string, object> { { "Id_File", 1 }, { "Id_Bank", a1 }, { "Deleted", false }, { "OperationDate", new DateTime(2024, 3, 5) }, { "OperationTitle", "ChequeGarage" }, { "OperationType", "Chèque" }, { "OperationAmount", 50.5m }, { "Checked", false }, { "Balance", false } })
                DB.Direct.SetField("BANKOPERATION", kv.Key, op, kv.Value);
            int bal = DB.Tools.AddNewEmptyRecord("BANKOPERATION");
            foreach (var kv in new Dictionary<string, object> { { "Id_File", 1 }, { "Id_Bank", a1 }, { "Deleted", false }, { "OperationDate", new DateTime(2024, 1, 1) }, { "OperationTitle", "SoldeInitial" }, { "OperationAmount", 1000m }, { "Balance", true } })
                DB.Direct.SetField("BANKOPERATION", kv.Key, bal, kv.Value);
            int o1 = DB.Tools.AddNewEmptyRecord("BANKORDER");
            foreach (var kv in new Dictionary<string, object> { { "Id_File", 1 }, { "Id_Bank", a1 }, { "Deleted", false }, { "OrderType", 1 }, { "Id_Order", -1 }, { "Title", "PrelevEDF" }, { "Amount", -40m }, { "BeginDate", new DateTime(2024, 1, 1) } })
                DB.Direct.SetField("BANKORDER", kv.Key, o1, kv.Value);
            int o2 = DB.Tools.AddNewEmptyRecord("BANKORDER");
            foreach (var kv in new Dictionary<string, object> { { "Id_File", 1 }, { "Id_Bank", a1 }, { "Deleted", false }, { "OrderType", 2 }, { "Id_Order", -1 }, { "Title", "VirSalaire" }, { "Amount", 2000m } })
                DB.Direct.SetField("BANKORDER", kv.Key, o2, kv.Value);
            int t1 = DB.Tools.AddNewEmptyRecord("BANKORDER");
            int t2 = DB.Tools.AddNewEmptyRecord("BANKORDER");
            foreach (var kv in new Dictionary<string, object> { { "Id_File", 1 }, { "Id_Bank", a1 }, { "Deleted", false }, { "OrderType", 3 }, { "Id_Order", t2 }, { "Title", "VirEpargneDe" }, { "Amount", -100m } })
                DB.Direct.SetField("BANKORDER", kv.Key, t1, kv.Value);
            foreach (var kv in new Dictionary<string, object> { { "Id_File", 1 }, { "Id_Bank", a2 }, { "Deleted", false }, { "OrderType", 3 }, { "Id_Order", t1 }, { "Title", "VirEpargneVers" }, { "Amount", 100m } })
                DB.Direct.SetField("BANKORDER", kv.Key, t2, kv.Value);
            int s1 = DB.Tools.AddNewEmptyRecord("BANKSCHEDULE");
            foreach (var kv in new Dictionary<string, object> { { "Id_File", 1 }, { "Id_Bank", a1 }, { "Deleted", false }, { "OperationTitle", "EcheanceLoyer" }, { "OperationDate", new DateTime(2024, 4, 1) }, { "OperationAmount", -600m } })
                DB.Direct.SetField("BANKSCHEDULE", kv.Key, s1, kv.Value);
            int ag = DB.Tools.AddNewEmptyRecord("AGENDA");
            foreach (var kv in new Dictionary<string, object> { { "Id_File", 1 }, { "Title", "RdvDentiste" }, { "StartDate", new DateTime(2024, 3, 5, 10, 0, 0) }, { "EndDate", new DateTime(2024, 3, 5, 11, 0, 0) } })
                DB.Direct.SetField("AGENDA", kv.Key, ag, kv.Value);
            int sd = DB.Tools.AddNewEmptyRecord("AGENDASAINTSDAYS");
            foreach (var kv in new Dictionary<string, object> { { "Id_File", 1 }, { "Title", "SteAnne" }, { "Day", 26 }, { "Month", 7 } })
                DB.Direct.SetField("AGENDASAINTSDAYS", kv.Key, sd, kv.Value);

            int it = DB.Tools.AddNewEmptyRecord("BANKITEM");
            foreach (var kv in new Dictionary<string, object> { { "Id_File", 1 }, { "Title", "Maison" }, { "ItemType", 1 }, { "Level", 0 }, { "Id_Item", -1 }, { "Deleted", false } })
                DB.Direct.SetField("BANKITEM", kv.Key, it, kv.Value);
            int oi = DB.Tools.AddNewEmptyRecord("BANKOPERATIONITEM");
            foreach (var kv in new Dictionary<string, object> { { "Id_File", 1 }, { "Id_Operation", op }, { "Id_Item", it }, { "Amount", 50.5m }, { "Deleted", false } })
                DB.Direct.SetField("BANKOPERATIONITEM", kv.Key, oi, kv.Value);
            var errors = new List<string>();
            string current = "";
            var texts = new Dictionary<string, string>();
            Application.ThreadException += (s, e) => errors.Add(current + ": " + e.Exception);
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f is CommonForm.FastReportPreview)
                    {
                        var pc = Find<FastReport.Preview.PreviewControl>(f);
                        string file = Path.Combine(Dir, current + ".txt");
                        try { pc.Report.Export(new FastReport.Export.Text.TextExport(), file); texts[current] = File.ReadAllText(file); }
                        catch (Exception ex) { errors.Add(current + " export: " + ex.Message); }
                        f.Close();
                    }
                    else if (f.Modal) { errors.Add(current + " FORM " + f.GetType().Name + " " + f.Text + " " + string.Join("|", f.Controls.Cast<Control>().Select(c => c.Text))); f.Close(); }
                }
            };
            timer.Start();
            var list = new List<(string, Action)> {
                ("BankAccountList", () => Reports.BankAccount.List("", "")),
                ("BankDetails", () => Reports.BankAccount.BankDetails(a1)),
                ("CheckStatement", () => Reports.BankAccount.CheckStatement(a1)),
                ("Debit", () => Reports.BankOrder.List(BankOrder.Type.Debit)),
                ("Credit", () => Reports.BankOrder.List(BankOrder.Type.Credit)),
                ("Transfert", () => Reports.BankOrder.List(BankOrder.Type.Transfert)),
                ("Schedule", () => Reports.BankSchedule.List("", "")),
                ("OpList", () => Reports.BankOperation.List(a1, "", "")),
                ("Statement", () => Reports.BankOperation.Statement(a1, new DateTime(2024,1,1), new DateTime(2024,12,31), "", "")),
                ("Statement2", () => Reports.BankOperation.Statement(a1, new DateTime(2024,2,1), new DateTime(2024,12,31), "", "")),
                ("BalanceSheet", () => Reports.Reporting.BalanceSheet(DashBoard.Xml.ToString(2024, true, true, true), 2024)),
                ("OpQuery", () => Reports.BankOperation.List(a1, "[BANKACCOUNT].[Deleted]=0 AND (([BANKOPERATIONITEM].[Deleted]=0 AND [BANKOPERATIONITEM].[Id_Item] = " + it + ") OR ([BANKITEM].[Deleted]=0 AND [BANKITEM].[Id_Item] = " + it + "))", "")),
                ("StatementQ", () => Reports.BankOperation.Statement(a1, new DateTime(2024,1,1), new DateTime(2024,12,31), "[BANKOPERATIONITEM].[Id_Item] = " + it, "")),
                ("ScheduleActive", () => Reports.BankSchedule.List("(([IdEntry]=-1 AND [EntryCompleted]=0) AND [Completed]=0)", "")),
                ("Alarm", () => BradaTra.Agenda.Reports.AlarmList("<XmlDataSet><ALARM><Source>Agenda</Source><Date>05/03/2024</Date><Title>AlarmeX</Title><Term>1 jour</Term></ALARM></XmlDataSet>")),
                ("AgendaList", () => BradaTra.Agenda.Reports.List("Liste", "", "")),
                ("AgendaWeek", () => BradaTra.Agenda.Reports.Week(new DateTime(2024,3,4))),
                ("DaysString", () => BradaTra.Agenda.Reports.DaysStringList("", "", "[AGENDASAINTSDAYS]", "Fêtes")),
                ("Anniv", () => BradaTra.Anniversary.Reports.List("", "")),
            };
            foreach (var (n, a) in list)
            {
                current = n;
                try { a(); } catch (Exception ex) { errors.Add(n + " THROW " + ex); }
            }
            timer.Stop();
            Directory.Delete(rr, true);
            File.WriteAllText("/tmp/w3/out.txt", string.Join("\n", texts.Select(kv => "=== " + kv.Key + "\n" + kv.Value)) + string.Join("\n", errors));
            foreach (var kv in texts) O.WriteLine("=== " + kv.Key + "\n" + kv.Value);
            foreach (var e in errors) O.WriteLine("ERR " + e);
            Assert.Empty(errors);
        }

        [Fact]
        public void Others()
        {
            string Dir = Path.Combine(Path.GetTempPath(), "p3t-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            SoftwareDesc.Initialize("100050", "ObneTec", "Gestion de comptes personnels", "obnetec.exe", "obnetec.db", "", "1.0", "0,00", "", "", TLicence.Freeware, "", "");
            AppData.DataLocationDir = AppLib.Path.DataLocationDir.Directory;
            AppData.DataDirectory = Dir;
            AppData.Id_File = 1;
            DB.DataBaseType = TDataBaseType.dbt_Sqlite;
            DB.Initialization();
            UpDate.LaunchScript(Path.Combine(Path.GetDirectoryName(typeof(DB).Assembly.Location), "Update", "dbUpdateScript"));
            var log = new List<string>();
            void T(string n, Action a) { try { a(); log.Add("OK " + n); } catch (Exception ex) { log.Add("ERR " + n + " " + ex); } }
            T("printer", () => {
                string key = "P3W3" + Guid.NewGuid().ToString("N");
                PrintersLib.Config.AppPrinterSettings.DefaultPageSettings.Landscape = true;
                PrintersLib.Config.Save(key);
                log.Add("saved name=" + PrintersLib.Config.AppPrinterSettings.PrinterName + " paper=" + PrintersLib.Config.AppPrinterSettings.DefaultPageSettings.PaperSize.PaperName);
                PrintersLib.Config.AppPrinterSettings.DefaultPageSettings.Landscape = false;
                PrintersLib.Config.Load(key);
                log.Add("landscape after load=" + PrintersLib.Config.AppPrinterSettings.DefaultPageSettings.Landscape);
            });
            T("dbimage", () => {
                Directory.CreateDirectory(Location.DataImagesPath());
                string bmp = Path.Combine(Dir, "a.bmp"); using (var b = new System.Drawing.Bitmap(20, 10)) b.Save(bmp, System.Drawing.Imaging.ImageFormat.Bmp);
                DBImage.CopyJpgFullSizeImgToDataDir(bmp, DBImage.GetImageFileName(3, "Doc"));
                using (var im = System.Drawing.Image.FromFile(DBImage.GetImageFileName(3, "Doc").Replace('\\', '/'))) log.Add("fmt jpeg=" + (im.RawFormat.Guid == System.Drawing.Imaging.ImageFormat.Jpeg.Guid));
                DBImage.Copy("Doc", 3, 4);
                log.Add("copy exists=" + File.Exists(DBImage.GetImageFileName(4, "Doc")) + " " + DBImage.GetImageFileName(4, "Doc"));
            });
            T("tree", () => {
                DataBaseLib.IO.Text.Import.UpDateTree(new[] { "Lieu=[TREE_LOCATION]" }, "Lieu", "Maison\\Etage\\Salon\\Coin", 1);
                log.Add("path4=" + CommonLib.Tree.GetPathFromId(1, "TREE_LOCATION", 4) + " id=" + CommonLib.Tree.GetIdFromPath(1, "TREE_LOCATION", "Maison\\Etage\\Salon"));
                log.Add("tree rows=" + DB.Command.RecordCount("TREE_LOCATION", "") + " img=" + DB.Command.RecordCount("TREE_LOCATION", "NodeImg IS NOT NULL") + " paths=" + string.Join(",", Enumerable.Range(1, 4).Select(i => DB.Direct.GetField("TREE_LOCATION", "NodeFullPath", i))) + " q=" + DB.Command.ExeScalar("SELECT group_concat(COALESCE(Id,'n') || ':' || COALESCE(Id_File,'n') || ':' || COALESCE(NodeTitle,'n') || ':' || COALESCE(NodeLevel,'n') || ':' || COALESCE(NodeFullPath,'n'), ';') FROM TREE_LOCATION"));
            });
            T("combo", () => {
                DataBaseLib.IO.Text.Import.UpDateComboBox("[COMBOITEMS].[BankName]", "BankName", "BNP", 1);
                DataBaseLib.IO.Text.Import.UpDateComboBox("[COMBOITEMS].[BankName]", "BankName", "BNP", 1);
                log.Add("combo=" + string.Join("|", DBComboBox.Get("BankName", 1)));
            });
            File.WriteAllText("/tmp/w3/out2.txt", string.Join("\n", log));
        }

        [Fact]
        public void Qif()
        {
            string Dir = Path.Combine(Path.GetTempPath(), "p3q-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            SoftwareDesc.Initialize("100050", "ObneTec", "Gestion de comptes personnels", "obnetec.exe", "obnetec.db", "", "1.0", "0,00", "", "", TLicence.Freeware, "", "");
            AppData.DataLocationDir = AppLib.Path.DataLocationDir.Directory;
            AppData.DataDirectory = Dir;
            DB.DataBaseType = TDataBaseType.dbt_Sqlite;
            DB.Initialization();
            UpDate.LaunchScript(Path.Combine(Path.GetDirectoryName(typeof(DB).Assembly.Location), "Update", "dbUpdateScript"));
            AppData.Id_File = 1;
            int bank = DB.Tools.AddNewEmptyRecord("BANKACCOUNT");
            DB.Command.UpdateRecord("BANKACCOUNT", "[Id_File]=1, [Deleted]=0, [BankTitle]='C'", "[Id]=" + bank);
            string model = Path.Combine(AppLib.Path.DataModel().Replace('\\', '/'), BankOperation.Data.XmlDataBaseFieldsModelFileName);
            bool copied = false;
            if (!File.Exists(model)) { Directory.CreateDirectory(Path.GetDirectoryName(model)); File.Copy(Path.Combine(Path.GetDirectoryName(typeof(DB).Assembly.Location), "Ressources", "DataModel", BankOperation.Data.XmlDataBaseFieldsModelFileName), model); copied = true; }
            var log = new List<string>();
            Application.ThreadException += (s, e) => log.Add("THREXC " + e.Exception);
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) if (f.Modal && f.Visible) { log.Add("MODAL " + f.Text + " " + string.Join("|", f.Controls.Cast<Control>().Select(c => c.Text))); f.Close(); } };
            timer.Start();
            try {
                string[] qif = { "!type:Bank", "D" + new DateTime(2024, 3, 5).ToShortDateString(), "MBoulangerie", "P", "NCarte", "T-4,20", "LAlimentation/Pain", "^" };
                BankOperation.Data.Import.Qif.Start(bank, qif, BankOperation.Data.Import.Qif.LinkFieldsList, false);
                log.Add("nodup count=" + DB.Command.RecordCount("BANKOPERATION", ""));
                log.Add("row=" + DB.Command.ExeScalar("SELECT quote(OperationDate) || '|' || quote(OperationTitle) || '|' || quote(OperationRef) || '|' || quote(OperationAmount) || '|' || quote(Id_File) || '|' || quote(Id_Bank) || '|' || quote(Deleted) FROM BANKOPERATION"));
                BankOperation.Data.Import.Qif.Start(bank, qif, BankOperation.Data.Import.Qif.LinkFieldsList, true);
                log.Add("dup count=" + DB.Command.RecordCount("BANKOPERATION", ""));
                string m = BankOperation.Data.GetXmlDataBaseFieldsModelString();
                log.Add("aliases=" + string.Join(",", XmlLib.DataBaseModel.GetAliasList(m, "ImportDuplicationCheck", "true")));
                string imp = "<Columns><Column name='1'><FieldName>BankOperationTitle</FieldName><ImportColumnTitle>Titre</ImportColumnTitle></Column><Column name='2'><FieldName>BankOperationDate</FieldName><ImportColumnTitle>Date</ImportColumnTitle></Column><Column name='5'><FieldName>BankOperationAmount</FieldName><ImportColumnTitle>Montant</ImportColumnTitle></Column></Columns>";
                string data = "<Columns>\n<Column name='BankOperationTitle'>\n<Value>Boulangerie</Value>\n</Column>\n<Column name='BankOperationDate'>\n<Value>05/03/2024</Value>\n</Column>\n<Column name='BankOperationAmount'>\n<Value>-4,20</Value>\n</Column>\n</Columns>\n";
                log.Add("expr=" + DataBaseLib.IO.Text.Import.GetDuplicationCheckExpression(m, imp, data, "\t"));
            } catch (Exception ex) { log.Add("EXC " + ex); }
            timer.Stop();
            if (copied) File.Delete(model);
            File.WriteAllText("/tmp/w3/out3.txt", string.Join("\n", log));
        }

        static T Find<T>(Control c) where T : Control
        {
            foreach (Control x in c.Controls) { if (x is T t) return t; var r = Find<T>(x); if (r != null) return r; }
            return null;
        }
    }
}
