using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AppLib;
using DataBaseLib;
using Xunit;

namespace ObneTec.Tests
{
    /// <summary>
    /// Dialogues d'opération : duplication, saisie multiple, ventilation, saisie semi-automatique,
    /// chacun ouvert sur une base SQLite neuve comme l'utilisateur l'ouvre.
    /// </summary>
    [Collection("Database")]
    public class OperationDialogsTests
    {
        int File_, Bank;

        public OperationDialogsTests()
        {
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "opdlg-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            SoftwareDesc.Initialize("100050", "ObneTec", "Gestion de comptes personnels", "obnetec.exe", "obnetec.db", "", "1.0", "0,00", "", "", TLicence.Freeware, "", "");
            AppData.DataLocationDir = AppLib.Path.DataLocationDir.Directory;
            AppData.DataDirectory = dir;
            DB.DataBaseType = TDataBaseType.dbt_Sqlite;
            DB.Initialization();
            UpDate.LaunchScript(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(ObneTec.Data).Assembly.Location), "Update", "dbUpdateScript"));
            File_ = NewRow("USERFILE", "Title", "Dossier", "Delete", false);
            AppData.Id_File = File_;
            Bank = NewRow("BANKACCOUNT", "Id_File", File_, "Deleted", false, "BankTitle", "Compte courant", "Pos", 1);
        }

        static int NewRow(string table, params object[] fieldValues)
        {
            int id = DB.Tools.AddNewEmptyRecord(table);
            DB.Direct.SetField(table, "IdKey", id, System.Guid.NewGuid().ToString());
            for (int i = 0; i < fieldValues.Length; i += 2)
                DB.Direct.SetField(table, (string)fieldValues[i], id, fieldValues[i + 1]);
            return id;
        }

        int NewItem(string title) => NewRow("BANKITEM", "Id_File", File_, "Deleted", false, "Id_Item", -1, "Level", 0, "ItemType", (int)BankItem.Type.Item.Expense, "Title", title);

        static T Ctl<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);

        /// <summary>
        /// Ouvre le formulaire, applique la saisie, appuie sur Valider puis le ferme (d'autres
        /// tests parcourent les fenêtres ouvertes).
        /// </summary>
        static void Run<T>(T form, Action<T> input) where T : Form
        {
            using (form)
            {
                form.Show();
                input(form);
                form.GetType().GetMethod("Btn_Ok_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
            }
        }

        [Fact]
        public void UntickedOperationIsDuplicatedThenSavedWithoutCheckDate()
        {
            int op = BankOperation.Add(Bank, -1, -1, -1, false, DateTime.Today, "Courses", "", "Carte", -45.5m, false, DBNull.Value, "");
            int copy = BankOperation.Copy(op);

            Run(new EnterBankOperation { Id_BankOperation = copy }, x => { });

            Assert.Equal(DBNull.Value, DB.Direct.GetField("BANKOPERATION", "CheckedDate", copy));
            Assert.Equal(-45.5m, BankOperation.GetAmount(copy));
        }

        [Fact]
        public void MultipleEntryLineTypedWithATitleIsAddedToday()
        {
            Run(new BankMultiAddOperations { Id_Bank = Bank }, x =>
            {
                var grid = Ctl<DataGridView>(x, "Grid_List");
                grid.CurrentCell = null;
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells["Col_Title"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "Courses";
                grid.EndEdit();
                // Sans date, Valider ouvrirait un message bloquant : la date est vérifiée avant.
                Assert.Equal(DateTime.Today.ToShortDateString(), grid.Rows[0].Cells["Col_Date"].Value);
            });

            int op = DB.Command.GetId("BANKOPERATION", "[OperationTitle]='Courses'");
            Assert.Equal(DateTime.Today, BankOperation.Date.Get(op).Date);
        }

        [Fact]
        public void SplitSavesItemsPickedByTheirTitle()
        {
            int op = BankOperation.Add(Bank, -1, -1, -1, false, DateTime.Today, "Loyer", "", "Carte", -300m, false, DBNull.Value, "");
            int home = NewItem("Logement"), fun = NewItem("Loisirs");

            Run(new BankOperationItemApportionment { Id_Operation = op, ItemType = BankItem.Type.Item.Expense }, x =>
            {
                var grid = Ctl<DataGridView>(x, "Grid_List");
                Assert.NotNull(((DataGridViewComboBoxCell)grid.Rows[grid.NewRowIndex].Cells["Col_Item"]).DataSource);
                // Sous Mono, un poste choisi dans la liste laisse son titre dans la cellule.
                grid.Rows.Add(null, "Logement", 200m);
                grid.Rows.Add(null, "Loisirs", 100m);
            });

            Assert.Equal(2, BankOperation.ItemLink.Count(op));
            Assert.Equal(home, BankOperation.ItemLink.GetFirstItemId(op));
            Assert.Equal(300m, BankOperation.ItemLink.GetTotalAmount(op));
            Assert.Equal(1, DB.Tools.RecordCount("SELECT [Id] FROM [BANKOPERATIONITEM] WHERE [Deleted]=0 AND [Id_Item]=" + fun + " AND [Amount]=100"));
        }

        [Fact]
        public void TemplateShowsItsItemBesideTheSelectButtons()
        {
            int template = BankOperation.AutoComplete.Add(File_, "Abonnement");
            DB.Direct.SetField("AUTOCOMPLETE", "Item", template, NewItem("Loisirs"));

            using (var f = new BankAccountingEntryAutoComplete())
            {
                f.Show();
                var label = Ctl<Control>(Ctl<Components.SelectItemCtrl>(f, "SelectItemCtrl"), "Lab_Data");

                Assert.True(label.Visible);
                Assert.Equal("Loisirs", label.Text);
            }
        }
    }
}
