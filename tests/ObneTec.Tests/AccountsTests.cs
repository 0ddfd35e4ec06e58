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
    /// Comptes et liste des opérations de la fenêtre principale : chaque test ouvre
    /// fMain sur une base neuve (un dossier, un compte) et passe par ses contrôles.
    /// </summary>
    [Collection("Database")]
    public class AccountsTests
    {
        readonly string Dir;
        int File_, Bank;
        readonly int Year = DateTime.Today.Year;

        public AccountsTests()
        {
            Dir = Path.Combine(Path.GetTempPath(), "acc-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            SoftwareDesc.Initialize("100050", "ObneTecAccountsTests", "Gestion de comptes personnels", "obnetec.exe", "obnetec.db", "", "1.0", "0,00", "", "", TLicence.Freeware, "", "");
            AppData.DataLocationDir = AppLib.Path.DataLocationDir.Directory;
            AppData.DataDirectory = Dir;
            AppData.Location.SetDataLoc(AppLib.Path.DataLocationDir.Directory);
            RegistryLib.Value.Write(AppData.SoftwareRegKey + @"\Data", "DataDirectory", Dir);
            DB.DataBaseType = TDataBaseType.dbt_Sqlite;
            DB.Initialization();
            UpDate.LaunchScript(Path.Combine(Path.GetDirectoryName(typeof(ObneTec.Data).Assembly.Location), "Update", "dbUpdateScript"));
            File_ = NewRow("USERFILE", "Title", "Dossier", "Delete", false);
            AppData.Id_File = File_;
            Bank = NewRow("BANKACCOUNT", "Id_File", File_, "Deleted", false, "BankTitle", "Compte courant", "EstimatedDate", DateTime.Today.AddDays(10),
                          "EnableToCheck", true, "EnableCreditOrder", true, "EnableDebitOrder", true, "EnableSchedule", true, "Pos", 1);
        }

        static int NewRow(string table, params object[] fieldValues)
        {
            int id = DB.Tools.AddNewEmptyRecord(table);
            DB.Direct.SetField(table, "IdKey", id, Guid.NewGuid().ToString());
            for (int i = 0; i < fieldValues.Length; i += 2)
                DB.Direct.SetField(table, (string)fieldValues[i], id, fieldValues[i + 1]);
            return id;
        }

        int AddOperation(DateTime date, string title, string type, decimal amount) =>
            BankOperation.Add(Bank, -1, -1, -1, false, date, title, "", type, amount, false, DBNull.Value, "");

        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);

        static void Call(object o, string method) =>
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });

        static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).First();

        /// <summary>
        /// fMain montrée, le dossier du test ouvert comme par Fichier > Ouvrir.
        /// </summary>
        fMain OpenMain()
        {
            DB.Connection.DBClose();
            var f = new fMain();
            // Le démarrage (Timer_Start) va à son terme avant l'ouverture du dossier ; ses boîtes sont fermées
            CommonFormTests.WhileModal(() =>
            {
                f.Show();
                for (int i = 0; i < 500 && (Field<Timer>(f, "Timer_Start").Enabled || Field<bool>(f, "Start")); i++)
                {
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
            }, m => { });
            AppData.Id_File = File_;
            f.GetType().GetMethod("OpenFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
            System.Windows.Forms.Application.DoEvents();
            return f;
        }

        [Fact]
        public void AddingAnAccountFromTheListWritesItsOpeningBalance()
        {
            using (var f = OpenMain())
            {
                var accounts = Field<BankAccountListCtrl>(f, "BankAccountListCtrl");
                CommonFormTests.WhileModal(() => Call(accounts, "Menu_Add_Click"), m =>
                {
                    Find<ComboBox>(m, "Cb_BankTitle").Text = "Livret A";
                    Find<Button>(m, "Btn_Ok").PerformClick();
                });

                int added = DB.Command.GetId("BANKACCOUNT", "BankTitle='Livret A'");
                Assert.Equal(added, accounts.Id);
                Assert.NotEqual(-1, DB.Command.GetId("BANKOPERATION", "Balance=1 AND Id_Bank=" + added));
                f.Close();
            }
        }

        [Fact]
        public void PaintingTheOperationGridLeavesItsRowsUnchanged()
        {
            using (var f = OpenMain())
            {
                // Ajoutée après le démarrage : les peintures ci-dessous sont synchrones, sans boucle de messages
                var list = Field<BankAccountOperationListCtrl>(f, "BankOperationListCtrl");
                list.RefreshList(AddOperation(new DateTime(Year, 1, 5), "Courses", "Carte bancaire", -20m));
                var grid = Field<DataGridView>(list, "Grid_List");
                var table = Field<DB.QueryDataSet>(list, "Query_List").DataSet.Tables[0];
                grid.Refresh();
                int changes = 0;
                table.ColumnChanged += (s, e) => changes++;
                grid.Refresh();
                Assert.Equal(0, changes);
                f.Close();
            }
        }

        [Fact]
        public void AddingAnOperationInTheGridTakesItsTitleAndAmount()
        {
            using (var f = OpenMain())
            {
                var list = Field<BankAccountOperationListCtrl>(f, "BankOperationListCtrl");
                Call(list, "Menu_Add_Click");
                var debit = Field<MiscCtrl.DecimalTextBox>(list, "Ed_Debit");
                // Le panneau d'édition reçoit la saisie : il n'est pas éteint avec la grille
                Assert.True(debit.Enabled);

                Field<MiscCtrl.DataComboBox>(list, "Cb_Title").Text = "Courses";
                debit.Value = 42.30m;
                Field<Button>(list, "Btn_Ok").PerformClick();

                int op = DB.Command.GetId("BANKOPERATION", "OperationTitle='Courses'");
                Assert.Equal(-42.30m, Convert.ToDecimal(DB.Direct.GetField("BANKOPERATION", "OperationAmount", op)));
                Assert.False(list.EditMode);
                f.Close();
            }
        }

        [Fact]
        public void KeywordFieldsTickedByTheDotsButtonSteerTheSearch()
        {
            // fMain et les réglages de la recherche lisent le modèle des champs dans AppLib.Path.DataModel()
            DataControlsTests.CopyDataModel(BankOperation.Data.XmlDataBaseFieldsModelFileName);
            AddOperation(new DateTime(Year, 1, 5), "Boulangerie", "Carte bancaire", -3m);
            AddOperation(new DateTime(Year, 1, 6), "Loyer", "Virement", -600m);
            using (var f = OpenMain())
            {
                var search = Field<MiscCtrl.KeywordSearchCtrl>(f, "KeywordSearchCtrl");
                search.Text = "Carte";
                CommonFormTests.WhileModal(() => Call(search, "Btn_Setting_Click"), m =>
                {
                    var fields = Find<CheckedListBox>(m, "Lb_FieldsList");
                    for (int i = 0; i < fields.Items.Count; i++)
                        if (((CommonForm.KeywordSearchSetting.FieldObject)fields.Items[i]).Name == "BankOperationType")
                            fields.SetItemChecked(i, true);
                    Find<Button>(m, "Btn_Ok").PerformClick();
                });

                Assert.Equal(1, Field<BankAccountOperationListCtrl>(f, "BankOperationListCtrl").GetRowCount());
                f.Close();
            }
        }

        [Fact]
        public void ChangingTheYearTabRedrawsTheEvolutionChartForThatYear()
        {
            AddOperation(new DateTime(Year - 1, 6, 1), "Report", "Virement", 100m);
            using (var f = OpenMain())
            {
                var list = Field<BankAccountOperationListCtrl>(f, "BankOperationListCtrl");
                Field<MiscCtrl.YearsTabsCtrl>(list, "YearsTabsCtrl").Year = Year - 1;

                Assert.Equal(Year - 1, list.Year);
                Assert.Equal(Year - 1, Field<BankAccountEvolutionChartCtrl>(f, "BankAccountEvolutionChartCtrl").Year);
                f.Close();
            }
        }

        [Fact]
        public void MultipleEntryRefreshesTheBalancePanel()
        {
            using (var f = OpenMain())
            {
                var list = Field<BankAccountOperationListCtrl>(f, "BankOperationListCtrl");
                CommonFormTests.WhileModal(() => Call(list, "Menu_MultiAdd_Click"), m =>
                {
                    Find<DataGridView>(m, "Grid_List").Rows.Add(DateTime.Today.ToShortDateString(), "Loyer", null, "", "650", null, false);
                    Find<Button>(m, "Btn_Ok").PerformClick();
                });

                Assert.Equal(-650m, Field<BankBalanceCtrl>(f, "BalanceCtrl").NotCheckAmount);
                f.Close();
            }
        }
    }
}
