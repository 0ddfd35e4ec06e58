using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppLib;
using CommonForm;
using DataBaseLib;
using Xunit;

namespace ObneTec.Tests
{
    /// <summary>
    /// Dialogues communs (P5b) : corbeille, éditeur de liste, arbres de choix, réglages du scanner,
    /// colonnes d'une grille. Chaque test part d'une base SQLite neuve dans un dossier temporaire.
    /// </summary>
    [Collection("Database")]
    public class P5bCommonFormTests
    {
        static readonly string Script = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(DB).Assembly.Location), "Update", "dbUpdateScript");

        public P5bCommonFormTests()
        {
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "p5b-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            SoftwareDesc.Initialize("100050", "ObneTec", "Gestion de comptes personnels", "obnetec.exe", "obnetec.db", "", "1.0", "0,00", "", "", TLicence.Freeware, "", "");
            AppData.DataLocationDir = AppLib.Path.DataLocationDir.Directory;
            AppData.DataDirectory = dir;
            DB.DataBaseType = TDataBaseType.dbt_Sqlite;
            DB.Initialization();
            UpDate.LaunchScript(Script);
            AppData.Id_File = 3;
        }

        internal static void Invoke(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        internal static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        static int Exe(string sql)
        {
            return Convert.ToInt32(DB.Command.ExeScalar(sql + "; SELECT last_insert_rowid()"));
        }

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
        public void ScannerSettings_SayNoDeviceWasFound_AndKeepTheEditedSettings()
        {
            var settings = ScannerLib.Config.AppScannerSettings;
            settings.TwainSourceName = "Scanner du bureau";
            settings.JpegQuality = 100;
            using (var dlg = new ScannerConfig())
            {
                Assert.True(dlg.CanShow);
                dlg.Show();
                Assert.Contains("Aucun périphérique", Find<Label>(dlg, "Lab_Info").Text);
                Find<NumericUpDown>(dlg, "Ed_JpegQuality").Value = 70;
                Find<CheckBox>(dlg, "Check_ShowTwainUI").Checked = true;
                Invoke(dlg, "Btn_Ok_Click");
            }
            Assert.Equal(70, settings.JpegQuality);
            Assert.True(settings.ShowTwainUI);
            Assert.Equal("Scanner du bureau", settings.TwainSourceName);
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
    }
}
