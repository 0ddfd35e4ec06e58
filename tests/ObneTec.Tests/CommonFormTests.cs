using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppLib;
using CommonForm;
using DataBaseLib;
using Xunit;
using IOPath = System.IO.Path;
using Timer = System.Windows.Forms.Timer;

namespace ObneTec.Tests
{
    /// <summary>
    /// Dialogues communs : corbeille, listes, arbres, scanner, colonnes, export et import texte,
    /// filtre, images, aperçu des rapports. Chaque test part d'une base SQLite neuve.
    /// </summary>
    [Collection("Database")]
    public class CommonFormTests : IDisposable
    {
        static readonly string Script = IOPath.Combine(IOPath.GetDirectoryName(typeof(DB).Assembly.Location), "Update", "dbUpdateScript");

        public CommonFormTests()
        {
            string dir = IOPath.Combine(IOPath.GetTempPath(), "p5b-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            SoftwareDesc.Initialize("100050", "ObneTec", "Gestion de comptes personnels", "obnetec.exe", "obnetec.db", "", "1.0", "0,00", "", "", TLicence.Freeware, "", "");
            AppData.DataLocationDir = AppLib.Path.DataLocationDir.Directory;
            AppData.DataDirectory = dir;
            DB.DataBaseType = TDataBaseType.dbt_Sqlite;
            DB.Initialization();
            UpDate.LaunchScript(Script);
            AppData.Id_File = 3;
        }


        // Modèles et rapports sont lus à côté de l'exe (AppLib.Path.Software), ici le lanceur.
        internal static readonly string Bin = IOPath.GetDirectoryName(typeof(DB).Assembly.Location);
        readonly System.Collections.Generic.List<string> Copied = new System.Collections.Generic.List<string>();

        void Resources(string folder)
        {
            string target = (AppLib.Path.Software() + "Ressources/" + folder).Replace('\\', '/');
            Directory.CreateDirectory(target);
            foreach (string f in Directory.GetFiles(IOPath.Combine(Bin, "Ressources", folder)))
            {
                string copy = IOPath.Combine(target, IOPath.GetFileName(f));
                if (!File.Exists(copy)) { File.Copy(f, copy); Copied.Add(copy); }
            }
        }

        public void Dispose()
        {
            foreach (string f in Copied) File.Delete(f);
        }

        /// <summary>Exécute action ; chaque fenêtre modale ouverte passe à onModal, puis est fermée.</summary>
        internal static void WhileModal(Action action, Action<Form> onModal)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal && f.Visible) { timer.Stop(); try { onModal(f); } finally { f.Close(); timer.Start(); } }
            };
            timer.Start();
            try { action(); } finally { timer.Dispose(); }
        }

        internal static string TempFile(string ext) => IOPath.Combine(IOPath.GetTempPath(), System.Guid.NewGuid().ToString("N") + ext);

        int Account() => Exe("INSERT INTO [BANKACCOUNT] ([BankTitle], [Id_File], [Deleted]) VALUES ('Courant', 3, 0)");

        internal static void Invoke(object form, string handler) =>
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });

        internal static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        static int Exe(string sql) => Convert.ToInt32(DB.Command.ExeScalar(sql + "; SELECT last_insert_rowid()"));

        [Fact]
        public void RecycleBin_ListsDeletedFilesAndAccounts_RestoresOnlyTheCheckedOnes()
        {
            int file = Exe("INSERT INTO [USERFILE] ([Title], [Delete], [DeleteDate]) VALUES ('Maison', 1, '2024-02-01')");
            int kept = Exe("INSERT INTO [USERFILE] ([Title], [Delete], [DeleteDate]) VALUES ('Vieux', 1, '2024-01-01')");
            int account = Exe("INSERT INTO [BANKACCOUNT] ([BankTitle], [BankName], [Id_File], [Deleted], [DeletedDate]) VALUES ('Courant', 'Banque', " + file + ", 1, '2024-02-02')");
            Exe("INSERT INTO [USERFILE] ([Title], [Delete]) VALUES ('Actif', 0)");

            using (var dlg = new DataTrashDlg())
            {
                dlg.Show();
                var grid = (peldenex.Components.DataTrashListCtrl)dlg.Controls.Find("DataTrashGridCtrl", true).Single();
                Assert.Equal(2, grid.RowCount);              // dossiers supprimés, les plus anciens d'abord
                Assert.False(Find<Control>(dlg, "Btn_Ok").Enabled);
                grid.ToggleCheck(1);                          // 'Maison'
                Assert.True(Find<Control>(dlg, "Btn_Ok").Enabled);
                grid.ToggleCheck(0);
                grid.ToggleCheck(0);                          // coché puis décoché : non restauré
                dlg.Recycle();
                dlg.Close();
            }
            Assert.Equal(1, DB.Command.RecordCount("USERFILE", "[Delete]=0 AND [Id]=" + file));
            Assert.Equal(1, DB.Command.RecordCount("USERFILE", "[Delete]=1 AND [Id]=" + kept));
            Assert.Equal(1, DB.Command.RecordCount("BANKACCOUNT", "[Deleted]=1 AND [Id]=" + account));
        }

        [Fact]
        public void ItemsListManager_SavesAddedRenamedAndDeletedItemsOfTheCurrentFileOnly()
        {
            Exe("INSERT INTO [AGENDACATEGORIESLIST] ([Id_File], [Title]) VALUES (9, 'Autre dossier')");
            using (var dlg = new ItemsListManager { TableName = "AGENDACATEGORIESLIST", LinkTableName = "AGENDA", LinkFieldName = "Id_Category" })
            {
                dlg.Show();
                Assert.Equal(0, Find<ListBox>(dlg, "Lb_Items").Items.Count);
                dlg.AddItem("Travail");
                dlg.AddItem("Loisirs");
                Find<TextBox>(dlg, "Ed_Title").Text = "Vacances";   // renomme 'Loisirs'
                dlg.SaveData();
                dlg.Close();
            }
            Assert.Equal(1, DB.Command.RecordCount("AGENDACATEGORIESLIST", "[Id_File]=3 AND [Title]='Vacances' AND [TextColor] IS NOT NULL"));
            using (var dlg = new ItemsListManager { TableName = "AGENDACATEGORIESLIST", LinkTableName = "AGENDA", LinkFieldName = "Id_Category", UpdateLinkedDataType = CommonForm.Types.ItemsListManager.UpdateLinkedData.Forbidden })
            {
                dlg.Show();
                Assert.Equal(new[] { "Travail", "Vacances" }, Find<ListBox>(dlg, "Lb_Items").Items.Cast<string>());
                Assert.True(dlg.DeleteSelected());                  // 'Travail' n'est lié à aucun évènement
                dlg.SaveData();
                dlg.Close();
            }
            Assert.Equal(0, DB.Command.RecordCount("AGENDACATEGORIESLIST", "[Title]='Travail'"));
            Assert.Equal(1, DB.Command.RecordCount("AGENDACATEGORIESLIST", "[Id_File]=9"));
        }

        [Fact]
        public void LocationTree_ReturnsThePickedPathAndItsId_ATypedUnknownPathHasNoId()
        {
            Exe("INSERT INTO [TREE_LOCATION] ([Id_File], [NodeTitle], [NodeLevel], [NodePos]) VALUES (3, 'Maison', 0, 0)");
            int kitchen = Exe("INSERT INTO [TREE_LOCATION] ([Id_File], [NodeTitle], [NodeLevel], [NodePos]) VALUES (3, 'Cuisine', 1, 1)");
            Exe("INSERT INTO [TREE_LOCATION] ([Id_File], [NodeTitle], [NodeLevel], [NodePos]) VALUES (3, 'Garage', 0, 2)");

            using (var dlg = new LocationTree { FullPath = "Maison\\Cuisine" })
            {
                dlg.Show();
                var tree = Find<TreeView>(dlg, "Tree_List");
                Assert.Equal(2, tree.Nodes.Count);
                Assert.Equal("Cuisine", tree.SelectedNode.Text);
                Invoke(dlg, "Btn_Ok_Click");
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
                Assert.Equal(kitchen, dlg.Id);
                Assert.Equal("Maison\\Cuisine", dlg.FullPath);
            }
            using (var dlg = new LocationTree { ReadOnly = false })
            {
                dlg.Show();
                Find<TextBox>(dlg, "Ed_FullPath").Text = "Grenier";
                Invoke(dlg, "Btn_Ok_Click");
                Assert.Equal(-1, dlg.Id);
                Assert.Equal("Grenier", dlg.FullPath);
            }
        }

        [Fact]
        public void ScannerSettings_ChooseTheListedSource_AndKeepTheEditedSettings()
        {
            var settings = ScannerLib.Config.AppScannerSettings;
            settings.TwainSourceName = "Scanner du bureau";
            settings.JpegQuality = 100;
            using (var dlg = new ScannerConfig())
            {
                Assert.True(dlg.CanShow);
                dlg.Show();
                Find<NumericUpDown>(dlg, "Ed_JpegQuality").Value = 70;
                Find<CheckBox>(dlg, "Check_ShowTwainUI").Checked = true;
                Invoke(dlg, "Btn_Ok_Click");
            }
            Assert.Equal(70, settings.JpegQuality);
            Assert.True(settings.ShowTwainUI);
            Assert.Equal(ScannerDevice.Scanner.GetSources()[0], settings.TwainSourceName);   // source enregistrée absente : la première
        }

        [Fact]
        public void GridColumnsList_ReportsAChangeOnlyWhenOrderOrVisibilityChanged()
        {
            using (var dlg = new DataCheckFieldsList { SortFieldsList = new[] { "Date=True", "Titre=False" } })
            {
                dlg.Show();
                Invoke(dlg, "Btn_Ok_Click");
                Assert.False(dlg.Change);
            }
            using (var dlg = new DataCheckFieldsList { SortFieldsList = new[] { "Date=True", "Titre=False" } })
            {
                dlg.Show();
                Find<CheckedListBox>(dlg, "Lb_FieldsList").SelectedIndex = 1;
                Invoke(dlg, "Btn_Up_Click");
                Invoke(dlg, "Btn_Ok_Click");
                Assert.True(dlg.Change);
                Assert.Equal(new[] { "Titre=False", "Date=True" }, dlg.SortFieldsList);
            }
        }
            [Fact]
        public void TextExportOfOperations_WritesTheDefaultColumnsOfTheAccountsLiveRows()
        {
            Resources("DataModel");
            int bank = Account();
            foreach (string row in new[] { "0, '2024-02-01', 'Loyer'", "1, '2024-02-02', 'Effacée'" })
                Exe("INSERT INTO [BANKOPERATION] ([Id_File], [Id_Bank], [Deleted], [OperationDate], [OperationTitle]) VALUES (3, " + bank + ", " + row + ")");
            string file = TempFile(".txt");
            int written = -1; bool ok = false;
            WhileModal(() => ok = ObneTec.BankOperation.Data.Export.Text.Dialog.Show("[BANKOPERATION].[Id_Bank]=" + bank, "[BANKOPERATION].[OperationDate]"),
                       f => { written = ((DataExportSelectFieldsList)f).ExportToFile(file); f.DialogResult = DialogResult.OK; });
            Assert.True(ok);
            Assert.Equal(1, written);
            string[] lines = File.ReadAllLines(file);
            Assert.StartsWith("Date;Titre;", lines[0]);
            Assert.StartsWith(new DateTime(2024, 2, 1).ToShortDateString() + ";Loyer;", lines[1]);
        }

        [Fact]
        public void FilterButton_OpensTheSavedQueryOfItsClass_AndSavesItBackOnOk()
        {
            string query = "<Query>\n<Line name='1'>\n<Condition>AND</Condition>\n<FieldName>BankOperationTitle</FieldName>\n<Operator>=</Operator>\n<Data>Loyer</Data>\n</Line>\n</Query>";
            BDObject.SetStringValue(3, "FiltreTest", "Query", query);
            var button = new MiscCtrl.FilterBtnCtrl { ObjClassName = "FiltreTest", XmlDataModelString = File.ReadAllText(IOPath.Combine(Bin, "Ressources", "DataModel", "BankOperationFields.xml")) };
            bool changed = false;
            int lines = -1;
            button.FilterChanged += (s, e) => changed = true;
            WhileModal(() => Invoke(button, "ImageBtnCtrl_Click"), f =>
            {
                lines = Find<ListBox>(f, "Lb_Query").Items.Count;
                BDObject.SetStringValue(3, "FiltreTest", "Query", "");
                Invoke(f, "Btn_Ok_Click");
            });
            Assert.Equal(1, lines);
            Assert.True(changed);
            Assert.Equal(query, BDObject.GetStringValue(3, "FiltreTest", "Query", ""));
        }

        [Fact]
        public void ImagePicker_WritesTheChosenImage_ViewerStepsThroughTheDocumentImages()
        {
            string png = TempFile(".png");
            using (var bmp = new Bitmap(40, 30)) bmp.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            bool changed = false;
            string title = "", work = null, seen = null;
            WhileModal(() => Assert.True(CommonForm.Dialog.SelectImage.Show("", ref changed, ref title)),
                       f => { ((SelectImage)f).SetImage(png); work = ((SelectImage)f).FileName; Invoke(f, "Btn_Ok_Click"); });
            Assert.True(changed);
            Assert.Equal(IOPath.GetFileNameWithoutExtension(png), title);
            using (var img = Image.FromFile(work)) Assert.Equal(System.Drawing.Imaging.ImageFormat.Jpeg.Guid, img.RawFormat.Guid);

            Directory.CreateDirectory(Location.DataImagesPath().Replace('\\', '/'));
            foreach (int id in new[] { 5, 7 }) File.Copy(work, DBImage.GetImageFileName(id, "Doc").Replace('\\', '/'), true);
            var list = new MiscCtrl.ImagesListViewer();
            list.Add(5, "Facture");
            list.Add(7, "Devis");
            WhileModal(() => CommonForm.Dialog.ViewDocumentImg_.Show(5, "Facture", list.ToXmlString("ImageData")), f =>
            {
                Invoke(f, "Btn_Next_Click");
                seen = f.Text + "|" + (Find<PictureBox>(f, "Img_Doc").Image != null);
            });
            Assert.Equal("Devis|True", seen);
        }

        [Fact]
        public void ReportPreview_PreparesTheAccountsList_AndExportsItWithTheWatermark()
        {
            Resources("Reports");
            Account();
            string pdf = TempFile(".pdf");
            int pages = 0; string mark = null;
            WhileModal(() => ObneTec.Reports.BankAccount.List("", ""), f =>
            {
                var preview = (FastReportPreview)f;
                preview.Report(preview.XmlReportName, preview.XmlDataExchangeString, pdf, "", ReportLib.Export.Format.Pdf, false, "COPIE");
                var report = (FastReport.Report)typeof(FastReportPreview).GetField("FReport", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                pages = report.PreparedPages.Count;
                mark = report.PreparedPages.GetPage(0).Watermark.Text;
            });
            Assert.True(pages > 0 && mark == "COPIE");
            Assert.True(new FileInfo(pdf).Length > 0);
        }

        [Fact]
        public void CustomReportsTree_ListsTheFoldersOfReportsTreeXml()
        {
            Resources("Reports");
            string[] nodes = null;
            WhileModal(() => ReportLib.FastReportCtrl.ReportsTree.Dialog(), f =>
            {
                if (f is ReportsTree) nodes = Find<TreeView>(f, "Tree_Reports").Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
            });
            Assert.Equal(new[] { "Rapports personnalisés" }, nodes);
        }
    }
}
