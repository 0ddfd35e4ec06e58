using System;
using System.IO;
using System.Linq;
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

        /// <summary>
        /// Libellé tapé dans la ligne nouvelle de la saisie multiple, sa cellule quittée.
        /// </summary>
        static DataGridView TypeNewTitle(BankMultiAddOperations form, string title)
        {
            var grid = Ctl<DataGridView>(form, "Grid_List");
            grid.CurrentCell = null;
            grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells["Col_Title"];
            grid.BeginEdit(true);
            grid.EditingControl.Text = title;
            grid.EndEdit();
            return grid;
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
        public void CreditTypedOnASplitDebitAsksThenRemovesItsExpenseItems()
        {
            int op = BankOperation.Add(Bank, -1, -1, -1, false, DateTime.Today, "Courses", "", "Carte", -75.5m, false, DBNull.Value, "");
            var links = new[] { Tuple.Create("Loyer", 40.25m), Tuple.Create("Energie", 20.25m), Tuple.Create("Loisirs", 15m) }
                .Select(t => NewRow("BANKOPERATIONITEM", "Id_File", File_, "Id_Operation", op, "Id_Item", NewItem(t.Item1), "Amount", t.Item2, "Deleted", false)).ToList();

            Run(new EnterBankOperation { Id_BankOperation = op }, x =>
            {
                var credit = Ctl<NumericUpDown>(x, "Ed_Credit");
                CommonFormTests.WhileModal(() => credit.Value = 75.5m, f => f.DialogResult = DialogResult.No);
                Assert.Equal(0m, credit.Value);
                Assert.Equal(75.5m, Ctl<NumericUpDown>(x, "Ed_Debit").Value);
                Assert.Equal(3, BankOperation.ItemLink.Count(op));
                CommonFormTests.WhileModal(() => credit.Value = 75.5m, f => f.DialogResult = DialogResult.Yes);
                Assert.Equal(BankItem.Type.Item.Receipt, Ctl<Components.SelectItemCtrl>(x, "SelectItemCtrl").ItemType);
            });

            Assert.Equal(75.5m, BankOperation.GetAmount(op));
            Assert.All(links, l => Assert.True(Convert.ToBoolean(DB.Direct.GetField("BANKOPERATIONITEM", "Deleted", l))));
        }

        [Fact]
        public void MultipleEntryLineTypedWithATitleIsAddedToday()
        {
            Run(new BankMultiAddOperations { Id_Bank = Bank }, x =>
            {
                var grid = TypeNewTitle(x, "Courses");
                // Sans date, Valider ouvrirait un message bloquant : la date est vérifiée avant.
                Assert.Equal(DateTime.Today.ToShortDateString(), grid.Rows[0].Cells["Col_Date"].Value);
            });

            int op = DB.Command.GetId("BANKOPERATION", "[OperationTitle]='Courses'");
            Assert.Equal(DateTime.Today, BankOperation.Date.Get(op).Date);
        }

        [Fact]
        public void TypesEditedInTheListGiveMultipleEntryItsDefaultType()
        {
            // "Modifier la liste" d'une DataComboBox (UseFileId faux) écrit la liste sous l'Id_File -1.
            DBComboBox.Set("BankOperationType", -1, new[] { "Carte", "Virement" });
            BDObject.SetStringValue(File_, "Default", "BankWritingType", "Carte");

            Run(new BankMultiAddOperations { Id_Bank = Bank }, x => TypeNewTitle(x, "Courses"));

            int op = DB.Command.GetId("BANKOPERATION", "[OperationTitle]='Courses'");
            Assert.Equal("Carte", DB.Direct.GetField("BANKOPERATION", "OperationType", op));
        }

        [Fact]
        public void BankNameTypedOnceIsOfferedForTheNextAccount()
        {
            Run(new EnterBankAccount(), x => Ctl<ComboBox>(x, "Cb_BankName").Text = "BanqueA");

            using (var f = new EnterBankAccount())
            {
                f.Show();
                Assert.Contains("BanqueA", Ctl<ComboBox>(f, "Cb_BankName").Items.Cast<object>());
            }
        }

        [Fact]
        public void SplitSavesItemsPickedByTheirTitle()
        {
            int op = BankOperation.Add(Bank, -1, -1, -1, false, DateTime.Today, "Loyer", "", "Carte", -300m, false, DBNull.Value, "");
            int home = NewItem("Logement"), fun = NewItem("Loisirs");

            Run(new BankOperationItemApportionment { Id_Operation = op, ItemType = BankItem.Type.Item.Expense }, x =>
            {
                var grid = Ctl<DataGridView>(x, "Grid_List");
                Assert.NotEmpty(((DataGridViewComboBoxCell)grid.Rows[grid.NewRowIndex].Cells["Col_Item"]).Items);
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
        public void SplitReopensWithTitlesAndSkipsALineMonoLeftWithoutItem()
        {
            int op = BankOperation.Add(Bank, -1, -1, -1, false, DateTime.Today, "Loyer", "", "Carte", -300m, false, DBNull.Value, "");
            int home = NewItem("Logement"), fun = NewItem("Loisirs");
            BankOperation.ItemLink.Update(-1, op, home, 200m);

            Run(new BankOperationItemApportionment { Id_Operation = op, ItemType = BankItem.Type.Item.Expense }, x =>
            {
                var grid = Ctl<DataGridView>(x, "Grid_List");
                Assert.Equal("Logement", grid.Rows[0].Cells["Col_Item"].Value);
                // La liste ouverte deux fois sur la ligne nouvelle, sous Mono, y laisse ce texte.
                grid.Rows.Add(null, "System.Data.DataRowView", null);
                grid.Rows.Add(null, "Loisirs", 100m);
            });

            Assert.Equal(2, BankOperation.ItemLink.Count(op));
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

        [Fact]
        public void ItemChosenForAnOrderAScheduleAndTheFilterShowsOnReopening()
        {
            int item = NewItem("Logement");
            int order = NewRow("BANKORDER", "Id_File", File_, "Id_Bank", Bank, "Title", "Loyer", "Amount", 750m, "Id_Item", item);
            int schedule = NewRow("BANKSCHEDULE", "Id_File", File_, "Id_Bank", Bank, "Title", "Assurance", "OperationAmount", -40m, "Id_Item", item);
            BankOperation.Filter.Data.Load(Bank);
            BankOperation.Filter.Data.OperationItemId = item;
            BankOperation.Filter.Data.Save(Bank);

            foreach (Form f in new Form[] { new EnterBankOrder { Id_BankOrder = order }, new EnterBankSchedule { Id_BankSchedule = schedule }, new BankAccountOperationFilter { BankId = Bank } })
            {
                using (f)
                {
                    f.Show();
                    var label = Ctl<Control>(Ctl<Components.SelectItemCtrl>(f, "SelectItemCtrl"), "Lab_Data");
                    Assert.True(label.Visible, f.Name);
                    Assert.Equal("Logement", label.Text);
                }
            }
        }

        [Fact]
        public void TemplateIsSavedAndEnteredAsTheListReadsIt()
        {
            using (var f = new BankAccountingEntryAutoComplete())
            {
                f.Show();
                f.GetType().GetMethod("Btn_Add_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
                Ctl<TextBox>(f, "Ed_Title").Text = "LOYER";
                Ctl<ComboBox>(f, "Cb_Direction").SelectedIndex = (int)BankOperation.Direction.Types.Debit;
                Ctl<NumericUpDown>(f, "Ed_Amount").Value = 750m;
                f.GetType().GetMethod("Btn_Ok_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
            }

            // La liste des opérations prend le sens du signe du montant.
            var list = new BankOperation.AutoComplete.DataCollection();
            list.Load();
            Assert.Equal(-750m, list.FromTitle("LOYER").Amount);

            using (var f = new BankAccountingEntryAutoComplete())
            {
                f.Show();
                Assert.Equal((int)BankOperation.Direction.Types.Debit, Ctl<ComboBox>(f, "Cb_Direction").SelectedIndex);
                Assert.Equal(750m, Ctl<NumericUpDown>(f, "Ed_Amount").Value);
            }

            // Saisie d'une opération prend aussi le sens du signe, même pour un modèle "Tout".
            DB.Direct.SetField("AUTOCOMPLETE", "Amount", BankOperation.AutoComplete.Add(File_, "DIVERS"), 100m);
            foreach (var t in new[] { Tuple.Create("LOYER", -750m), Tuple.Create("DIVERS", 100m) })
            {
                var op = new EnterBankOperation { Id_Bank = Bank };
                Run(op, x =>
                {
                    Ctl<ComboBox>(x, "Cb_Title").Text = t.Item1;
                    x.GetType().GetMethod("Cb_Title_SelectionChanged", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(x, new object[] { x, EventArgs.Empty });
                });
                Assert.Equal(t.Item2, BankOperation.GetAmount(op.Id_BankOperation));
            }
        }
    }
}
