using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AppLib;
using CommonLib;
using DataBaseLib;
using Xunit;
using Time = CommonLib.DatesTimes.Time;

namespace ObneTec.Tests
{
    /// <summary>Bibliothèques de base : dates, réglages, dossiers, zip, HTML, requêtes, journal, écran de démarrage.</summary>
    // Même collection que les tests qui changent SoftwareDesc, AppData et RegistryLib.Source.
    [Collection("Database")]
    public class BaseLibsTests
    {
        static string TempDir()
        {
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "p2-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        static void Describe()
        {
            SoftwareDesc.Initialize("100050", "ObneTec", "Gestion de comptes personnels", "obnetec.exe", "obnetec.db", "", "4.1.0.12", "0,00", "", "", TLicence.Freeware, "", "");
        }

        [Fact]
        public void FrenchNamesWeeksAndTimeSpans()
        {
            Assert.Equal("Août", DatesTimes.GetMonthStr(8, DatesTimes.MonthFormat.Full));
            Assert.Equal("Fév", DatesTimes.GetMonthStr(2, DatesTimes.MonthFormat.Short3));
            Assert.Equal("Dim", DatesTimes.GetDayStr(7, 3));
            // Le dimanche est le 7e jour : sa semaine commence le lundi d'avant.
            DateTime sunday = new DateTime(2024, 3, 10);
            Assert.Equal(7, DatesTimes.GetDayOfWeekNumber(sunday));
            Assert.Equal(new DateTime(2024, 3, 4), DatesTimes.GetFirstDayOfWeek(sunday));
            Assert.Equal(new DateTime(2024, 2, 29), DatesTimes.GetLastDayOfMonth(2, 2024));
            Assert.True(DatesTimes.TestDateStr("25/12/2023"));
            Assert.False(DatesTimes.TestDateStr("pas une date"));

            Time span = Time.Span(new Time(8, 30), new Time(10, 15));
            Assert.Equal(105, span.Minutes);
            Assert.Equal("01:45", span.ToShortString());
            Time t = new Time(23, 50).AddMinutes(20);
            Assert.Equal(24 * 60 + 10, t.Minutes);
            Assert.Equal(10, t.Minute);
        }

        [Fact]
        public void AmountInFrenchWords()
        {
            Assert.Equal("mille deux cent vingt et un euros et quatre-vingt un centimes",
                Numeric.NumberToWords.CurrencyNumberToFrenchWords(1221.81m));
            Assert.Equal("soixante et onze euros", Numeric.NumberToWords.CurrencyNumberToFrenchWords(71m));
        }

        [Fact]
        public void VersionParsesInTheCurrentCulture()
        {
            Describe();
            Assert.Equal("4.1.0", SoftwareDesc.GetShortVersionString());
            Assert.Equal(410, SoftwareDesc.GetVersionToInt());
            Assert.Equal(4.1m, SoftwareDesc.GetVersion());
        }

        [Fact]
        public void RegistrySettingsOnAFreshKey()
        {
            RegistryLib.Source.Type = RegistryLib.ConfigType.Registry;
            string key = "P2Tests\\" + System.Guid.NewGuid().ToString("N");
            Assert.Equal("défaut", RegistryLib.Value.Read(key, "Nom", "défaut"));
            RegistryLib.Value.Write(key, "Nom", "Valeur");
            RegistryLib.Value.Write(key, "Nombre", 42);
            RegistryLib.Value.Write(key, "Actif", true);
            Assert.Equal("Valeur", RegistryLib.Value.Read(key, "Nom", ""));
            Assert.Equal(42, RegistryLib.Value.Read(key, "Nombre", 0));
            Assert.True(RegistryLib.Value.Read(key, "Actif", false));
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree("Software\\" + key);
        }

        [Fact]
        public void XmlConfigFileRoundTrip()
        {
            string file = System.IO.Path.Combine(TempDir(), "ConfigApp.xml");
            var T = RegistryLib.XmlConfig.DataType.Int;
            // Un réglage absent rend sa valeur par défaut, qui est écrite dans le fichier.
            Assert.Equal(7, RegistryLib.XmlConfig.Read(file, T, "ObneTec\\Config", "Taille", 7));
            RegistryLib.XmlConfig.Write(file, T, "ObneTec\\Config", "Largeur", 1024);
            RegistryLib.XmlConfig.Write(file, RegistryLib.XmlConfig.DataType.String, "ObneTec\\Config", "Nom", "Mes comptes & co");
            RegistryLib.XmlConfig.Write(file, RegistryLib.XmlConfig.DataType.Bool, "ObneTec\\Config", "Actif", true);

            Assert.Equal(1024, RegistryLib.XmlConfig.Read(file, T, "ObneTec\\Config", "Largeur", 0));
            Assert.Equal(7, RegistryLib.XmlConfig.Read(file, T, "ObneTec\\Config", "Taille", 0));
            Assert.Equal("Mes comptes & co", RegistryLib.XmlConfig.Read(file, RegistryLib.XmlConfig.DataType.String, "ObneTec\\Config", "Nom", ""));
            Assert.Equal(true, RegistryLib.XmlConfig.Read(file, RegistryLib.XmlConfig.DataType.Bool, "ObneTec\\Config", "Actif", false));
        }

        [Fact]
        public void DataFoldersAreCreatedInTheChosenDirectory()
        {
            Describe();
            string dir = TempDir();
            string data = AppLib.Path.DataBase(AppLib.Path.DataLocationDir.Directory, dir);
            string root = System.IO.Path.Combine(dir, "ObneTec");
            Assert.True(Directory.Exists(System.IO.Path.Combine(root, "Data", "SQLite")));
            Assert.True(Directory.Exists(System.IO.Path.Combine(root, "Data", "Images")));
            Assert.True(File.Exists(System.IO.Path.Combine(root, "Avertissement.txt")));
            Assert.EndsWith("\\", data);
        }

        [Fact]
        public void ZipRoundTrip()
        {
            string dir = TempDir();
            string src = System.IO.Path.Combine(dir, "releve.txt");
            string text = string.Concat(Enumerable.Repeat("Opération 12,50 €\r\n", 3000));
            File.WriteAllText(src, text);
            string zip = System.IO.Path.Combine(dir, "releve.zip");
            string back = System.IO.Path.Combine(dir, "copie.txt");

            Assert.True(CompressLib.Zip.CompressFile(src, zip, 9, true));
            Assert.True(new FileInfo(zip).Length < new FileInfo(src).Length);
            Assert.True(CompressLib.Zip.UnCompressFile(zip, back, true));
            Assert.Equal(text, File.ReadAllText(back));
        }

        [Fact]
        public void HtmlTableOfADataSet()
        {
            var ds = new DataSet();
            var t = ds.Tables.Add("T");
            t.Columns.Add("Libellé", typeof(string));
            t.Columns.Add("Montant", typeof(decimal));
            t.Columns.Add("Pointé", typeof(bool));
            t.Rows.Add("Loyer €", 3.456m, true);
            var html = new StringsList();
            HtmlLib.DataSet.GetTable(html, ds, "Relevé", "500", true);
            string s = html.ToString();
            Assert.StartsWith("<!DOCTYPE html>", s);
            Assert.Contains("Loyer &euro;", s);
            Assert.Contains("3,46", s);
            Assert.Contains(">Oui</font>", s);
            Assert.Contains("RELEVE", s);
            Assert.EndsWith("</body></html>", s.TrimEnd());
        }

        [Fact]
        public void SqlWhereAndOrderFromTheXmlQueryModel()
        {
            string model = "<DataSet>"
                + "<DATAFIELDS><Name>Title</Name><Sql>[OperationTitle]</Sql><DataType>String</DataType></DATAFIELDS>"
                + "<DATAFIELDS><Name>Amount</Name><Sql>[OperationAmount]</Sql><DataType>Float</DataType></DATAFIELDS>"
                + "</DataSet>";
            string query = "<Query>"
                + "<Line name='1'><FieldName>Title</FieldName><Condition>AND</Condition><Operator>=</Operator><Data>L'impôt</Data></Line>"
                + "<Line name='2'><FieldName>Amount</FieldName><Condition>AND</Condition><Operator>&gt;</Operator><Data>12,5</Data></Line>"
                + "</Query>";
            Assert.Equal("WHERE [OperationTitle]='L''impôt' AND [OperationAmount]>12.5", DataList.Sql.GetWhereString(model, query, true));

            string sort = DataList.GetDefaultSortXml(new[,] { { "Amount", "DESC" }, { "Title", "" } });
            Assert.Equal("ORDER BY [OperationAmount] DESC, [OperationTitle]", DataList.Sql.GetSortString(model, sort, "[Id]"));
            Assert.Equal("ORDER BY [Id]", DataList.Sql.GetSortString(model, "", "[Id]"));
        }

        [Fact]
        public void ColumnsDataModel()
        {
            string xml = "<Columns>\n<Column name='Ref'>\n<Value>CB 12</Value>\n</Column>\n</Columns>";
            XmlLib.DataModel.SetData("Columns", "Column", ref xml, "Title", "Value", "Loyer & charges");
            XmlLib.DataModel.SetData("Columns", "Column", ref xml, "Ref", "Value", "CB 13");
            Assert.Equal(new[] { "Ref", "Title" }, XmlLib.DataModel.GetNameList(xml));
            Assert.Equal("Loyer & charges", XmlLib.DataModel.GetData(xml, "Title", "Value"));
            Assert.Equal("Ref", XmlLib.DataModel.GetData(xml.Replace("<Value>CB 13", "<Name>Ref</Name><Value>CB 13"), "Value", "Name", "CB 13"));
            Assert.Equal("", XmlLib.DataModel.GetData(xml, "Absent", "Value"));
            Assert.True(XmlLib.DataModel.DataExist(xml, "Value", "CB 13"));
            Assert.False(XmlLib.DataModel.ColumnNameExist(xml, "Absent"));

            string fields = XmlLib.DataModel.FromStringList(new[] { "Date", "Montant" }, "FieldName");
            Assert.Equal("Montant", XmlLib.DataModel.GetData(fields, "2", "FieldName"));
            Assert.Equal("<Columns>\n</Columns>", XmlLib.DataModel.FromStringList(null, "FieldName"));
        }

        [Fact]
        public void TextLogAndFileInfos()
        {
            string dir = TempDir();
            string log = System.IO.Path.Combine(dir, "journal.log");
            Files.AddToLogFile(log, "premier");
            Files.AddToLogFile(log, "second");
            string[] lines = File.ReadAllLines(log).Where(l => l != "").ToArray();
            Assert.Equal(2, lines.Length);
            Assert.EndsWith(" - second", lines[1]);
            Assert.StartsWith(DateTime.Now.ToShortDateString(), lines[0]);

            string f = System.IO.Path.Combine(dir, "a.bin");
            File.WriteAllBytes(f, new byte[2048]);
            string type = "?", sizeStr = "";
            float size = 0;
            System.Drawing.Image icon = null;
            Files.Infos.Get(f, ref type, ref size, ref sizeStr, ref icon);
            Assert.Equal("2 ko", sizeStr);
            Assert.Equal(2f, size);
        }

        [Fact]
        public void OfflineUpdateSearchFindsNothing()
        {
            Describe();
            var data = new AppLib.Update.Data();
            string shown = "";
            var before = System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in System.Windows.Forms.Application.OpenForms.Cast<Form>().Except(before).ToList())
                {
                    shown += f.Text;
                    f.Close();
                }
            };
            timer.Start();
            try { Assert.False(AppLib.Update.SearchUpdateDlg(ref data)); } finally { timer.Dispose(); }
            Assert.Equal("", data.Url);
            Assert.Equal("Mise à jour", shown);
        }

        [Fact]
        public void SplashShowsTheGaugeOnItsOwnThreadAndCloses()
        {
            Describe();
            SplashLib.Splasher.GaugeMin = 0;
            SplashLib.Splasher.GaugeMax = 9;
            SplashLib.Splasher.Show(typeof(CommonForm.Splash));
            SplashLib.Splasher.GaugeValue = 4;

            Func<CommonForm.Splash> find = () => System.Windows.Forms.Application.OpenForms.OfType<CommonForm.Splash>().FirstOrDefault();
            CommonForm.Splash splash = null;
            for (int i = 0; i < 100 && (splash == null || (int)splash.Invoke(new Func<int>(() => splash.GaugeValue)) != 4); i++)
            {
                Thread.Sleep(100);
                splash = find();
            }
            Assert.NotNull(splash);
            Assert.Equal(9, (int)splash.Invoke(new Func<int>(() => splash.GaugeMax)));
            Assert.Equal(4, (int)splash.Invoke(new Func<int>(() => splash.GaugeValue)));

            SplashLib.Splasher.Close();
            for (int i = 0; i < 50 && find() != null; i++) Thread.Sleep(100);
            Assert.Null(find());
        }
    }

    [Collection("Database")]
    public class DataBaseLibTests
    {
        public DataBaseLibTests()
        {
            SoftwareDesc.Initialize("100050", "ObneTec", "Gestion de comptes personnels", "obnetec.exe", "obnetec.db", "", "1.0", "0,00", "", "", TLicence.Freeware, "", "");
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "p2db-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            AppData.DataLocationDir = AppLib.Path.DataLocationDir.Directory;
            AppData.DataDirectory = dir;
            DB.DataBaseType = TDataBaseType.dbt_Sqlite;
            DB.Initialization();
            UpDate.LaunchScript(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(AppLib.Path).Assembly.Location), "Update", "dbUpdateScript"));
        }

        static int Node(string title, int level, int pos)
        {
            int id = DB.Tools.AddNewEmptyRecord("TREE_LOCATION");
            DB.Direct.SetField("TREE_LOCATION", "Id_File", id, 1);
            DB.Direct.SetField("TREE_LOCATION", "NodeTitle", id, title);
            DB.Direct.SetField("TREE_LOCATION", "NodeLevel", id, level);
            DB.Direct.SetField("TREE_LOCATION", "NodePos", id, pos);
            return id;
        }

        [Fact]
        public void LocationTreeIdAndPath()
        {
            Node("Maison", 0, 1);
            Node("Étage", 1, 2);
            int chambre = Node("Chambre", 2, 3);
            int cave = Node("Cave", 1, 4);
            Node("Bureau", 0, 5);

            Assert.Equal("Maison\\Étage\\Chambre", Tree.GetPathFromId(1, "TREE_LOCATION", chambre));
            Assert.Equal(cave, Tree.GetIdFromPath(1, "TREE_LOCATION", "Maison\\Cave"));
            Assert.Equal(-1, Tree.GetIdFromPath(1, "TREE_LOCATION", "Maison\\Grenier"));
        }

        [Fact]
        public void NullStringDefaultIsStoredThenSet()
        {
            BDObject.GetStringValue(1, "P2Tests", "Absent", null);
            BDObject.SetStringValue(1, "P2Tests", "Absent", "Valeur");
            Assert.Equal("Valeur", BDObject.GetStringValue(1, "P2Tests", "Absent", null));
        }

        [Fact]
        public void UpdateScriptSkipsATableExistBlockWhenTheTableIsMissing()
        {
            string script = System.IO.Path.Combine(AppData.DataDirectory, "script");
            File.WriteAllLines(script, new[] { "TABLEEXIST(TEST_ABSENTE)", "SqlExe{CREATE TABLE [TEST_GARDEE] ([Id] INTEGER)}", "END" });
            UpDate.LaunchScript(script);
            Assert.False(DB.Tools.TableExistInDataBase("TEST_GARDEE"));
        }

        [Fact]
        public void VersionTableResetsTheLaunchCountOnAnUpgrade()
        {
            SoftwareDesc.Initialize("100050", "ObneTec", "", "obnetec.exe", "obnetec.db", "", "1.0", "0,00", "", "", TLicence.Shareware, "", "");
            SLib.DownTable.Create("GSLOP");
            string first = SLib.DownTable.GetTableName();
            AppLib.DataBase.Prepare();
            int launches = Execute.Get();
            AppLib.DataBase.Prepare();
            Assert.Equal(launches + 1, Execute.Get());

            // Une version plus récente renomme la table et remet le compte des lancements à zéro.
            SoftwareDesc.Initialize("100050", "ObneTec", "", "obnetec.exe", "obnetec.db", "", "2.1", "0,00", "", "", TLicence.Shareware, "", "");
            SLib.DownTable.Create("GSLOP");
            Assert.NotEqual(first, SLib.DownTable.GetTableName());
            Assert.Equal(SLib.DownTable.GetSoftwareVersion(), SLib.DownTable.GetTableVersion());
            Assert.Equal(0, Execute.Get());
            SoftwareDesc.Initialize("100050", "ObneTec", "", "obnetec.exe", "obnetec.db", "", "1.0", "0,00", "", "", TLicence.Freeware, "", "");
        }
    }
}
