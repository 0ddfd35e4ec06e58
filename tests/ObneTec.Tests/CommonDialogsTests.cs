using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CommonForm;
using DataBaseLib;
using Xunit;
using System.Drawing;
using static ObneTec.Tests.CommonFormTests;

namespace ObneTec.Tests
{
    /// <summary>
    /// Dialogues communs : dossiers, emplacement des données, journal des sauvegardes, à
    /// propos, somme en lettres, emprunt, démarrage, attente et progression ; et PDF, GED,
    /// imprimante, filtre d'une grille, import texte. Chaque
    /// test part d'une base neuve dans un dossier temporaire ; les réglages vont sous une clé de
    /// test (SoftName "ObneTecP5aTests").
    /// </summary>
    [Collection("Database")]
    public class CommonDialogsTests
    {
        readonly string Dir;
        readonly int File_;

        public CommonDialogsTests()
        {
            Dir = Path.Combine(Path.GetTempPath(), "p5a-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            AppLib.SoftwareDesc.Initialize("100050", "ObneTecP5aTests", "Gestion de comptes personnels", "obnetec.exe", "obnetec.db", "", "1.0", "0,00", "", "", AppLib.TLicence.Freeware, "", "");
            AppLib.AppData.DataLocationDir = AppLib.Path.DataLocationDir.Directory;
            AppLib.AppData.DataDirectory = Dir;
            DB.DataBaseType = TDataBaseType.dbt_Sqlite;
            DB.Initialization();
            UpDate.LaunchScript(Path.Combine(Path.GetDirectoryName(typeof(About).Assembly.Location), "Update", "dbUpdateScript"));
            File_ = NewFile("Dossier", "");
            AppLib.AppData.Id_File = File_;
        }

        static int NewFile(string title, string password)
        {
            var dlg = new EnterUserFile();
            dlg.Ed_Title.Text = title;
            dlg.Ed_Password.Text = dlg.Ed_PasswordConfirm.Text = password;
            dlg.Save();
            dlg.Dispose();
            return dlg.Id_UserFile;
        }

        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);

        /// <summary>Montre la fenêtre sans la rendre modale (son Load s'exécute), puis la ferme.</summary>
        static T Shown<T>(T form, Action<T> check) where T : Form
        {
            form.Show();
            try { check(form); } finally { form.Close(); form.Dispose(); }
            return form;
        }

        static bool WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++) { Application.DoEvents(); Thread.Sleep(50); }
            return condition();
        }

        static string[] Listed(int current, bool noCurrent)
        {
            string[] items = null;
            Shown(new OpenUserFile { Id_UserFile = current, NoCurrent = noCurrent },
                  f => items = f.Lb_Files.Items.Cast<object>().Select(i => i.ToString()).ToArray());
            return items;
        }

        [Fact]
        public void FileIsCreatedWithPasswordEditedAndOfferedForOpening()
        {
            int id = NewFile("Famille", "secret");
            Assert.Equal("secret", CommonLib.UserFile.GetUnCryptPassword(id));

            Shown(new EnterUserFile { Id_UserFile = id }, f =>
            {
                Assert.Equal("Famille", f.Ed_Title.Text);
                Assert.Equal("secret", f.Ed_Password.Text);
                f.Ed_Title.Text = "Famille Martin";
                f.Ed_Password.Text = f.Ed_PasswordConfirm.Text = "";
                f.CheckBox_AutoOpen.Checked = true;
                f.Save();
                Assert.Equal(id, f.Id_UserFile);
            });
            Assert.Equal("Famille Martin", CommonLib.UserFile.GetTitle(id));
            Assert.Equal("", CommonLib.UserFile.GetUnCryptPassword(id));
            Assert.Equal(id, CommonLib.UserFile.GetAutoOpenFile());

            // Un seul dossier s'ouvre au démarrage.
            Shown(new EnterUserFile { Id_UserFile = File_ }, f => { f.CheckBox_AutoOpen.Checked = true; f.Save(); });
            Assert.Equal(File_, CommonLib.UserFile.GetAutoOpenFile());

            int locked = NewFile("Archives", "pwd");
            Assert.Equal(new[] { "Archives  (protégé par un mot de passe)", "Dossier", "Famille Martin" }, Listed(File_, false));
            CommonLib.UserFile.Delete(id);
            Assert.Equal(new[] { "Archives  (protégé par un mot de passe)" }, Listed(File_, true));

            // Le dossier donné est sélectionné à l'ouverture de la liste.
            Shown(new OpenUserFile { Id_UserFile = locked }, f => Assert.Equal(locked, f.Id_UserFile));
        }

        [Fact]
        public void ChangingTheDataLocationOpensTheDatabaseThereAndKeepsTheChoice()
        {
            string other = Path.Combine(Dir, "ailleurs");
            Directory.CreateDirectory(other);
            var dlg = new DataLocation();
            Shown(dlg, f =>
            {
                Assert.True(f.Rb_Directory.Checked);
                f.Ed_Directory.Text = other;
                Field<Button>(f, "Btn_Ok").PerformClick();
            });
            Assert.True(dlg.LocationChanged);
            Assert.Equal(other, AppLib.AppData.Location.GetDataDir());
            Assert.Equal(AppLib.Path.DataLocationDir.Directory, AppLib.AppData.Location.GetDataLoc());
            Assert.StartsWith(other, DataBaseLib.Location.DataBasePath().Replace('\\', '/'));
            Assert.True(File.Exists(DataBaseLib.Location.DataBasePath().Replace('\\', '/')));
            Assert.True(DB.Connection.DBIsOpen());

            // Ok sans changement : rien n'est rouvert.
            var same = new DataLocation();
            Shown(same, f => Field<Button>(f, "Btn_Ok").PerformClick());
            Assert.False(same.LocationChanged);
        }

        [Fact]
        public void BackupLogListsTheBackupsWrittenByTheBackupNewestFirst()
        {
            string first = Path.Combine(Dir, "a.bkp"), last = Path.Combine(Dir, "b.bkp");
            Assert.True(DataBaseLib.Backup.BackupExe(first, false, false));
            Assert.True(DataBaseLib.Backup.BackupExe(last, false, false));
            Shown(new BackupLog(), f =>
            {
                var grid = Field<DataGridView>(f, "Grid_Log");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal(last, grid.Rows[0].Cells["FileName"].Value);
                Assert.Equal(new FileInfo(first).Length, Convert.ToInt64(grid.Rows[1].Cells["FileSize"].Value));
            });
        }

        [Fact]
        public void LoanTableGivesTheAnnuityAndItsCapitalShare_SimulationStepsTheDuration()
        {
            string page = Path.Combine(Path.GetTempPath(), "VelviRelTempDir", "Html", "index.html");
            Shown(new LoanSimulation { FormType = CommonForm.Dialog.LoanSimulation.FormType.Table }, f =>
            {
                Field<MiscCtrl.NumericTextBox>(f, "Ed_Capital_From").Value = 100000;
                Field<NumericUpDown>(f, "Ed_Duration_From").Value = 120;
                Field<MiscCtrl.NumericTextBox>(f, "Ed_Rate_From").Value = 3;
                string html = File.ReadAllText(page);
                Assert.Contains("965,61", html);          // mensualité de 100 000 sur 120 mois à 3 %
                Assert.Contains("74,11 %", html);         // part du capital dans la 1re mensualité
                Assert.Contains("<b>ANNEE 10", html);
            });
            Shown(new LoanSimulation { FormType = CommonForm.Dialog.LoanSimulation.FormType.Simulation }, f =>
            {
                Field<MiscCtrl.NumericTextBox>(f, "Ed_Capital_From").Value = 100000;
                Field<MiscCtrl.NumericTextBox>(f, "Ed_Rate_From").Value = 3;
                Field<NumericUpDown>(f, "Ed_Duration_From").Value = 120;
                Field<NumericUpDown>(f, "Ed_Duration_To").Value = 240;
                Field<NumericUpDown>(f, "Ed_Duration_Stage").Value = 120;
                Field<RadioButton>(f, "Check_Duration").Checked = true;
                string html = File.ReadAllText(page);
                Assert.Contains("965,61", html);
                Assert.Contains("554,60", html);          // 240 mois
            });
        }

        [Fact]
        public void AboutShowsTheSoftwareDescription()
        {
            Shown(new About(), f =>
            {
                Assert.Equal("ObneTecP5aTests", Field<MiscCtrl.TopAboutBox>(f, "TopAboutBox").SoftwareNameText);
                Assert.Contains("1.0", Field<Label>(f, "Lab_Version").Text);
            });
        }

        [Fact]
        public void NumberToWordsConvertsTheTypedAmount()
        {
            Shown(new NumberToWords(), f =>
            {
                f.Ed_Number.Text = "1 021,50";
                Assert.Equal(CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(1021.50m), f.Ed_Words.Text);
                Assert.StartsWith("mille vingt et un", f.Ed_Words.Text);
                f.Ed_Number.Text = "21.5";
                Assert.Equal(CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(21.50m), f.Ed_Words.Text);
                f.Ed_Number.Text = "abc";
                Assert.Equal("", f.Ed_Words.Text);
            });
        }

        [Fact]
        public void SplashShowsTheStartGaugeUntilClosed()
        {
            SplashLib.Splasher.GaugeMin = 0;
            SplashLib.Splasher.GaugeMax = 9;
            SplashLib.Splasher.Show(typeof(Splash));
            SplashLib.Splasher.GaugeValue = 4;
            Func<Splash> splash = () => Application.OpenForms.OfType<Splash>().FirstOrDefault();
            Assert.True(WaitFor(() => splash() != null && splash().GaugeValue == 4));
            Assert.Equal(9, splash().GaugeMax);
            SplashLib.Splasher.Close();
            Assert.True(WaitFor(() => splash() == null));

            // Une valeur hors des bornes est ramenée à la borne.
            Shown(new Splash(), f => { f.GaugeMax = 9; f.GaugeValue = 20; Assert.Equal(9, f.GaugeValue); });
        }

        [Fact]
        public void WaitPopupStaysUpDuringTheWorkAndGoesAway()
        {
            Shown(new Form { Width = 400, Height = 300 }, parent =>
            {
                Func<CommonForm.Wait> popup = () => Application.OpenForms.OfType<CommonForm.Wait>().FirstOrDefault();
                using (new CommonForm.Dialog.Wait("Calcul en cours", parent))
                {
                    Assert.True(WaitFor(() => popup() != null && popup().Message == "Calcul en cours"));
                }
                Assert.True(WaitFor(() => popup() == null));
            });
        }

        [Fact]
        public void MessageWait_ShowsWithNoParentForm()
        {
            typeof(CommonLib.Messages.Wait).GetField("ParentForm", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Func<CommonForm.Wait> popup = () => Application.OpenForms.OfType<CommonForm.Wait>().FirstOrDefault(w => w.Visible);
            using (new CommonLib.Messages.Wait("Quelques instants"))
            {
                Assert.True(WaitFor(() => popup() != null && popup().Message == "Quelques instants"));
            }
            Assert.True(WaitFor(() => popup() == null));
        }

        [Fact]
        public void GaugeFollowsAZipCompressionAndIsDisposed()
        {
            string src = Path.Combine(Dir, "data.txt");
            File.WriteAllText(src, new string('x', 100000));
            string zip = Path.Combine(Dir, "data.zip");
            Assert.True(CompressLib.Zip.CompressFile(src, zip, 9, true));
            Assert.True(new FileInfo(zip).Length > 0);
            Assert.Empty(Application.OpenForms.OfType<GaugeForm>());
        }

        [Fact]
        public void PdfPicker_ReturnsTheChosenDocumentAndTitle()
        {
            string pdf = TempFile(".pdf");
            File.WriteAllText(pdf, "%PDF-1.4\n%%EOF\n");
            string name = "", title = "";
            WhileModal(() => Assert.True(CommonForm.Dialog.SelectPdf.Show(CommonForm.Dialog.SelectPdf.Type.Select, ref name, ref title)),
                       f => { ((SelectPdf)f).SetDocument(pdf); Invoke(f, "Btn_Ok_Click"); });
            Assert.Equal(pdf, name);
            Assert.Equal(Path.GetFileNameWithoutExtension(pdf), title);
        }

        [Fact]
        public void GedPdf_KeepsTheFileIconOfTheAddedDocument()
        {
            string pdf = TempFile(".pdf");
            File.WriteAllText(pdf, "%PDF-1.4\n%%EOF\n");
            int id = DataBaseLib.GED.PDF.Save(File_, 0, "0", pdf, "Facture", new Size(32, 32));
            Assert.NotEmpty((byte[])DB.Direct.GetField("DOCUMENTPDF", "FileIcon", id));
        }

        [Fact]
        public void QueryWhere_SkipsAnUnreadableDateWithoutLeavingItsCondition()
        {
            string model = File.ReadAllText(Path.Combine(Bin, "Ressources", "DataModel", "BankOperationFields.xml"));
            string query = "<Query>"
                + "<Line name='1'><FieldName>BankOperationTitle</FieldName><Condition>AND</Condition><Operator>=</Operator><Data>Loyer</Data></Line>"
                + "<Line name='2'><FieldName>BankOperationDate</FieldName><Condition>AND</Condition><Operator>=</Operator><Data>31/02/2024</Data></Line>"
                + "</Query>";
            Assert.Equal("WHERE [BANKOPERATION].[OperationTitle]='Loyer'", CommonLib.DataList.Sql.GetWhereString(model, query, true));
            Assert.Equal("WHERE [BANKOPERATION].[OperationTitle]='Loyer'", ReportingLib.Query.Sql.GetWhereString(model, query));
        }

        [Fact]
        public void DocumentManager_ShowsTheImagesOfTheCurrentFile()
        {
            var thumb = new MemoryStream();
            using (var bmp = new Bitmap(8, 8)) bmp.Save(thumb, System.Drawing.Imaging.ImageFormat.Jpeg);
            foreach (int file in new[] { File_, File_ + 50 })
                using (var cmd = new System.Data.SQLite.SQLiteCommand("INSERT INTO [DOCUMENTIMG] ([Id_File], [Id_Ref], [Tag], [Title], [ImgMini]) VALUES (" + file + ", 0, 0, 'Facture', @img)", DB.Connection.DBConnection))
                {
                    cmd.Parameters.AddWithValue("@img", thumb.ToArray());
                    cmd.ExecuteNonQuery();
                }
            int count = -1;
            WhileModal(() => CommonForm.Dialog.DocumentManagementSystem.Show(),
                       f => count = ((MiscCtrl.ImagesListViewer)Find<MiscCtrl.Ged_Images_>(f, "Ged_ImagesCtrl").Controls.Find("ImagesListViewerCtrl", true).Single()).ImagesCount);
            Assert.Equal(1, count);
        }

        [Fact]
        public void PrinterSettings_OpenFromTheMenuPath_AndSayWhenNoPrinterIsInstalled()
        {
            string info = null;
            WhileModal(() => PrintersLib.Config.PrinterConfigDialog(), f => info = Find<Label>(f, "Lab_Info").Text + "|" + Find<Control>(f, "Btn_Ok").Enabled);
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count == 0) Assert.Equal("Aucune imprimante n'est installée.|False", info);
            else Assert.EndsWith("|True", info);
        }

        [Fact]
        public void GridFilter_ReturnsTheEditedCriteria()
        {
            string[] queries = { "[BANKOPERATION].[OperationTitle]=Loyer" };
            bool change = false;
            WhileModal(() => change = CommonLib.DataGridView.FilterDlg(new[] { "Titre=[BANKOPERATION].[OperationTitle]", "Montant=[BANKOPERATION].[OperationAmount]" }, ref queries), f => Invoke(f, "Btn_Ok_Click"));
            Assert.True(change);
            Assert.Equal(new[] { "[BANKOPERATION].[OperationTitle]=Loyer" }, queries);
        }

        [Fact]
        public void TextImportDialog_MapsTheFileColumnsByTitle_InTheModelThatTheImportReads()
        {
            string file = TempFile(".csv");
            File.WriteAllText(file, "Date;Titre;Montant;Autre\r\n05/03/2024;Boulangerie;-4,20;x\r\n\r\n", System.Text.Encoding.GetEncoding(1252));
            string model = File.ReadAllText(Path.Combine(Bin, "Ressources", "DataModel", "BankOperationFields.xml"));
            using (var dlg = new DataImportSelectFieldsList { XmlDataBaseFieldsModelString = model, FileName = file })
            {
                dlg.Show();
                Assert.Equal("Point virgule", Find<ComboBox>(dlg, "Cb_Separator").Text);
                Invoke(dlg, "Btn_Ok_Click");
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
                Assert.Equal(new[] { "Date;Titre;Montant;Autre", "05/03/2024;Boulangerie;-4,20;x" }, dlg.ImportData);
                Assert.Equal(";", dlg.Separator);
                var doc = new System.Xml.XmlDocument();
                doc.LoadXml(dlg.XmlImportModelString);
                Assert.Equal(new[] { "BankOperationDate=Date", "BankOperationTitle=Titre", "BankOperationAmount=Montant" },
                             doc.SelectNodes("Columns/Column").Cast<System.Xml.XmlNode>().Select(n => n["FieldName"].InnerText + "=" + n["ImportColumnTitle"].InnerText));
            }
        }
    }
}
