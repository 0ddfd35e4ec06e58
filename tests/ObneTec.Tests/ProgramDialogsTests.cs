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
    /// Dialogues du programme : chaque test ouvre un formulaire sur une base SQLite neuve,
    /// y saisit des valeurs comme l'utilisateur et vérifie les lignes écrites.
    /// </summary>
    [Collection("Database")]
    public class ProgramDialogsTests
    {
        int File_, Bank;

        public ProgramDialogsTests()
        {
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "p8b-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            SoftwareDesc.Initialize("100050", "ObneTec", "Gestion de comptes personnels", "obnetec.exe", "obnetec.db", "", "1.0", "0,00", "", "", TLicence.Freeware, "", "");
            AppData.DataLocationDir = AppLib.Path.DataLocationDir.Directory;
            AppData.DataDirectory = dir;
            DB.DataBaseType = TDataBaseType.dbt_Sqlite;
            DB.Initialization();
            UpDate.LaunchScript(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(ObneTec.Data).Assembly.Location), "Update", "dbUpdateScript"));
            File_ = NewRow("USERFILE", "Title", "Dossier", "Delete", false);
            AppData.Id_File = File_;
            Bank = NewAccount("Compte courant");
        }

        static int NewRow(string table, params object[] fieldValues)
        {
            int id = DB.Tools.AddNewEmptyRecord(table);
            DB.Direct.SetField(table, "IdKey", id, System.Guid.NewGuid().ToString());
            for (int i = 0; i < fieldValues.Length; i += 2)
                DB.Direct.SetField(table, (string)fieldValues[i], id, fieldValues[i + 1]);
            return id;
        }

        int NewAccount(string title) => NewRow("BANKACCOUNT", "Id_File", File_, "Deleted", false, "BankTitle", title, "Pos", 1);

        int NewItem(string title, BankItem.Type.Item type) => NewRow("BANKITEM", "Id_File", File_, "Deleted", false, "Id_Item", -1, "Level", 0, "ItemType", (int)type, "Title", title);

        int AddOperation(int bank, string title, decimal amount) =>
            BankOperation.Add(bank, -1, -1, -1, false, DateTime.Today, title, "", "Carte", amount, false, DBNull.Value, "");

        static object Field(string table, string field, int id) => DB.Direct.GetField(table, field, id);

        static T Ctl<T>(Control form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Ouvre le formulaire (Load), applique la saisie et appuie sur le bouton donné ; le
        /// formulaire reste ouvert pour que ses grilles restent lisibles.
        /// </summary>
        static T Run<T>(T form, Action<T> input, string button = "Btn_Ok_Click") where T : Form
        {
            form.Show();
            input(form);
            MethodInfo m = form.GetType().GetMethod(button, BindingFlags.NonPublic | BindingFlags.Instance);
            m.Invoke(form, m.GetParameters().Length == 0 ? null : new object[] { form, EventArgs.Empty });
            return form;
        }

        [Fact]
        public void NewAccountIsWrittenWithItsBankDetails()
        {
            var f = Run(new EnterBankAccount(), x =>
            {
                Ctl<ComboBox>(x, "Cb_BankTitle").Text = "Livret A";
                Ctl<TextBox>(x, "Ed_BankCode").Text = "30004";
                Ctl<CheckBox>(x, "Check_EnableSchedule").Checked = false;
            });
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal("Livret A", Field("BANKACCOUNT", "BankTitle", f.Id_BankAccount));
            Assert.Equal("30004", Field("BANKACCOUNT", "BankCode", f.Id_BankAccount));
            Assert.False(Convert.ToBoolean(Field("BANKACCOUNT", "EnableSchedule", f.Id_BankAccount)));
            Assert.Equal(2, BankAccount.Count());
        }

        [Fact]
        public void OperationIsSavedAsDebitAndDroppedOnCancel()
        {
            var f = Run(new EnterBankOperation { Id_Bank = Bank }, x =>
            {
                Ctl<ComboBox>(x, "Cb_Title").Text = "Boulangerie";
                Ctl<NumericUpDown>(x, "Ed_Credit").Value = 10m;
                Ctl<NumericUpDown>(x, "Ed_Debit").Value = 25m;
            });
            Assert.Equal(-25m, BankOperation.GetAmount(f.Id_BankOperation));
            Assert.Equal("Boulangerie", Field("BANKOPERATION", "OperationTitle", f.Id_BankOperation));

            Run(new EnterBankOperation { Id_Bank = Bank }, x => { }, "Btn_Cancel_Click").Close();
            Assert.Equal(1, BankOperation.Count(Bank));
        }

        [Fact]
        public void ApportionmentWritesOneLinkPerItemAndRefusesTooMuch()
        {
            int op = AddOperation(Bank, "Courses", -30m);
            int food = NewItem("Alimentation", BankItem.Type.Item.Expense), home = NewItem("Maison", BankItem.Type.Item.Expense);
            Action<BankOperationItemApportionment, decimal> fill = (x, second) =>
            {
                var grid = Ctl<DataGridView>(x, "Grid_List");
                grid.Rows.Add(null, food, 10m);
                grid.Rows.Add(null, home, second);
            };
            var tooMuch = Run(new BankOperationItemApportionment { Id_Operation = op, ItemType = BankItem.Type.Item.Expense }, x => fill(x, 25m), "ControlsState");
            Assert.False(Ctl<Button>(tooMuch, "Btn_Ok").Enabled);
            // Une ligne sans poste n'est pas enregistrée : son montant reste non affecté.
            var noItem = Run(new BankOperationItemApportionment { Id_Operation = op, ItemType = BankItem.Type.Item.Expense }, x => { fill(x, 10m); Ctl<DataGridView>(x, "Grid_List").Rows.Add(null, null, 10m); }, "ControlsState");
            Assert.EndsWith("Non affecté : 10,00", Ctl<Label>(noItem, "Lab_Total").Text);

            Run(new BankOperationItemApportionment { Id_Operation = op, ItemType = BankItem.Type.Item.Expense }, x => fill(x, 20m));
            Assert.Equal(2, BankOperation.ItemLink.Count(op));
            Assert.Equal(30m, BankOperation.ItemLink.GetTotalAmount(op));
        }

        [Fact]
        public void ReopenedApportionmentKeepsItsItemsWhenTheirListIsLeftWithoutChoice()
        {
            int op = AddOperation(Bank, "Loyer", -300m);
            int rent = NewItem("Loyer", BankItem.Type.Item.Expense), energy = NewItem("Energie", BankItem.Type.Item.Expense), fun = NewItem("Loisirs", BankItem.Type.Item.Expense);
            BankOperation.ItemLink.Update(-1, op, rent, 200m); BankOperation.ItemLink.Update(-1, op, energy, 90m); BankOperation.ItemLink.Update(-1, op, fun, 10m);
            // Réouverte : la liste de chaque poste est ouverte puis quittée sans choix.
            var f = Run(new BankOperationItemApportionment { Id_Operation = op, ItemType = BankItem.Type.Item.Expense }, x =>
            {
                var grid = Ctl<DataGridView>(x, "Grid_List");
                foreach (int i in new[] { 2, 1, 0 })
                {
                    grid.CurrentCell = grid.Rows[i].Cells["Col_Item"];
                    grid.BeginEdit(true);
                    var combo = grid.EditingControl as ComboBox;
                    if (combo != null) { combo.DroppedDown = true; combo.DroppedDown = false; }
                    grid.CurrentCell = grid.Rows[i].Cells["Col_Amount"];
                }
            });
            var grid2 = Ctl<DataGridView>(f, "Grid_List");
            Assert.Equal(new[] { "Loyer", "Energie", "Loisirs" }, grid2.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells["Col_Item"].Value)));
            Assert.Equal(3, BankOperation.ItemLink.Count(op));
            Assert.Equal(300m, BankOperation.ItemLink.GetTotalAmount(op));
            Assert.Equal(1, DB.Tools.RecordCount("SELECT [Id] FROM [BANKOPERATIONITEM] WHERE [Deleted]=0 AND [Id_Item]=" + energy + " AND [Amount]=90"));
            // La ligne nouvelle offre chaque poste une fois.
            Assert.Equal(new object[] { "Energie", "Loisirs", "Loyer" }, ((DataGridViewComboBoxCell)grid2.Rows[grid2.NewRowIndex].Cells["Col_Item"]).Items.Cast<object>());
        }

        [Fact]
        public void ApportionmentPieLeavesOutDeletedLines()
        {
            int op = AddOperation(Bank, "Loyer", -300m);
            int rent = NewItem("Loyer", BankItem.Type.Item.Expense), energy = NewItem("Energie", BankItem.Type.Item.Expense), fun = NewItem("Loisirs", BankItem.Type.Item.Expense);
            BankOperation.ItemLink.Update(-1, op, rent, 170m); BankOperation.ItemLink.Update(-1, op, energy, 90m); BankOperation.ItemLink.Update(-1, op, fun, 10m);
            NewRow("BANKOPERATIONITEM", "Id_File", File_, "Id_Operation", op, "Id_Item", energy, "Amount", 20m, "Deleted", true);
            var f = Run(new ShowBankOperationApportionment { Id_BankOperation = op }, x => { }, "Btn_Cancel_Click");
            var pie = Ctl<ChartCtrl.PieChartControl>(f, "PieChartControl").PieData;
            Assert.Equal(new[] { "Non affecté 30", "Loyer 170", "Energie 90", "Loisirs 10" }, pie.Select(v => v.Text + " " + v.Value.ToString("0")));
        }

        [Fact]
        public void QueryListPieIconOpensTheApportionmentOfTheClickedSplitRow()
        {
            int rent = NewItem("Loyer", BankItem.Type.Item.Expense), energy = NewItem("Energie", BankItem.Type.Item.Expense), fun = NewItem("Loisirs", BankItem.Type.Item.Expense);
            int split = AddOperation(Bank, "Facture split", -300m), second = AddOperation(Bank, "Facture double", -100m), single = AddOperation(Bank, "Facture simple", -50m);
            BankOperation.ItemLink.Update(-1, split, rent, 170m); BankOperation.ItemLink.Update(-1, split, energy, 90m); BankOperation.ItemLink.Update(-1, split, fun, 10m);
            BankOperation.ItemLink.Update(-1, second, rent, 60m); BankOperation.ItemLink.Update(-1, second, energy, 40m);
            BankOperation.ItemLink.Update(-1, single, rent, 50m);
            var f = Run(new BankAccountOperationQueryList { BankId = Bank }, x => Ctl<TextBox>(x, "Ed_Search").Text = "Facture", "Btn_Search_Click");
            var grid = Ctl<DataGridView>(Ctl<Control>(f, "QueryListCtrl"), "Grid_List");
            // Clic de la souris sur l'icône (à droite du Libellé, sous sa première ligne) ; la boîte ouverte est lue puis fermée.
            Func<int, string> click = id =>
            {
                var cell = grid.GetCellDisplayRectangle(grid.Columns["OperationTitle"].Index, grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["Id"].Value) == id).Index, false);
                var at = new MouseEventArgs(MouseButtons.Left, 1, cell.Right - 10, cell.Top + 24, 0);
                string shown = "";
                CommonFormTests.WhileModal(() => { foreach (string m in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" }) typeof(DataGridView).GetMethod(m, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { at }); },
                    d => shown = ((ShowBankOperationApportionment)d).Id_BankOperation + ": " + string.Join(", ", Ctl<ChartCtrl.PieChartControl>(d, "PieChartControl").PieData.Select(v => v.Text + " " + v.Value.ToString("0"))));
                return shown;
            };
            Assert.Equal(split + ": Non affecté 30, Loyer 170, Energie 90, Loisirs 10", click(split));
            Assert.Equal(second + ": Loyer 60, Energie 40", click(second));
            Assert.Equal("", click(single));
            f.Close();
        }

        [Fact]
        public void ItemTreeAddsSubItemAndReturnsSelection()
        {
            var f = Run(new EnterBankItem { ItemType = BankItem.Type.Item.Receipt, SelectMode = true }, x =>
            {
                Ctl<TextBox>(x, "Ed_Title").Text = "Salaires";
                x.GetType().GetMethod("Btn_Add_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(x, new object[] { x, EventArgs.Empty });
                Ctl<TextBox>(x, "Ed_Title").Text = "Prime";
                x.GetType().GetMethod("Btn_AddSub_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(x, new object[] { x, EventArgs.Empty });
            });
            Assert.Equal("Salaires/Prime", BankItem.GetFullString(f.Id_Item));
            Assert.Equal(BankItem.Type.Item.Receipt, BankItem.GetType(f.Id_Item));
            Assert.False(f.Apportionment);
        }

        [Fact]
        public void MonthlyBudgetFeedsTheBalanceSheet()
        {
            int item = NewItem("Loisirs", BankItem.Type.Item.Expense);
            DB.Direct.SetField("BANKITEM", "Budget", item, true);
            int year = DateTime.Today.Year;
            Run(new EnterItemMonthlyBudget { Id_Item = item, Year = year }, x => Ctl<NumericUpDown>(x, "Ed_M3").Value = 120m);
            var sheet = Run(new BalanceSheetViewer(), x => Ctl<CheckBox>(x, "Check_Budget").Checked = true, "Btn_Cancel_Click");
            var row = Ctl<DataGridView>(sheet, "Grid_List").Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "Loisirs");
            Assert.Equal(120m, Convert.ToDecimal(row.Cells["M3"].Value));
            Assert.Equal(120m, Convert.ToDecimal(row.Cells["BY"].Value));
        }

        [Fact]
        public void TransferPostsOnBothAccounts()
        {
            int savings = NewAccount("Livret");
            Run(new EnterBankTransfert(), x =>
            {
                BankAccount.List.Struc from = Ctl<ComboBox>(x, "Cb_BankFrom").Items.Cast<BankAccount.List.Struc>().First(s => s.Id == Bank);
                Ctl<ComboBox>(x, "Cb_BankFrom").SelectedItem = from;
                Ctl<ComboBox>(x, "Cb_BankTo").SelectedItem = Ctl<ComboBox>(x, "Cb_BankTo").Items.Cast<BankAccount.List.Struc>().First(s => s.Id == savings);
                Ctl<ComboBox>(x, "Cb_Title").Text = "Épargne";
                Ctl<NumericUpDown>(x, "Ed_Amount").Value = 100m;
            });
            BankOrder.AutomaticTasks(File_, BankOrder.Type.Debit);
            BankOrder.AutomaticTasks(File_, BankOrder.Type.Credit);
            Assert.Equal(-100m, BankAccount.Balance.GetTotal(Bank, Types.BankBalance.All));
            Assert.Equal(100m, BankAccount.Balance.GetTotal(savings, Types.BankBalance.All));
        }

        [Fact]
        public void DebitOrderAndScheduleAreStored()
        {
            var order = Run(new EnterBankOrder { OrderType = BankOrder.Type.Debit }, x =>
            {
                Ctl<ComboBox>(x, "Cb_Bank").SelectedIndex = 1;
                Ctl<ComboBox>(x, "Cb_Title").Text = "Loyer";
                Ctl<NumericUpDown>(x, "Ed_Amount").Value = 500m;
            });
            Assert.Equal(BankOrder.Type.Debit, BankOrder.GetType(order.Id_BankOrder));
            Assert.Equal(500m, Convert.ToDecimal(Field("BANKORDER", "Amount", order.Id_BankOrder)));

            var schedule = Run(new EnterBankSchedule(), x =>
            {
                Ctl<ComboBox>(x, "Cb_Bank").SelectedIndex = 1;
                Ctl<TextBox>(x, "Ed_Title").Text = "Impôts";
                Ctl<NumericUpDown>(x, "Ed_Debit").Value = 80m;
            });
            Assert.Equal(-80m, Convert.ToDecimal(Field("BANKSCHEDULE", "OperationAmount", schedule.Id_BankSchedule)));
            Assert.Equal(Bank, Convert.ToInt32(Field("BANKSCHEDULE", "Id_Bank", schedule.Id_BankSchedule)));
        }

        [Fact]
        public void ReconciliationTicksTheChosenOperations()
        {
            int a = AddOperation(Bank, "Essence", -50m), b = AddOperation(Bank, "Salaire", 900m);
            Run(new BankReconciliationData { BankId = Bank }, x =>
            {
                Ctl<NumericUpDown>(x, "Ed_StatementBalance").Value = 900m;
                var row = Ctl<DataGridView>(x, "Grid_List").Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["Col_Id"].Value) == b);
                row.Cells["Col_Checked"].Value = true;
            });
            Assert.True(BankOperation.GetChecked(b));
            Assert.False(BankOperation.GetChecked(a));
            Assert.Equal(900m, BankAccount.Balance.GetTotal(Bank, Types.BankBalance.Checked));
        }

        [Fact]
        public void MultiAddAndTotalsCoverAllAccounts()
        {
            Run(new BankMultiAddOperations { Id_Bank = Bank }, x =>
            {
                var grid = Ctl<DataGridView>(x, "Grid_List");
                grid.Rows.Add(DateTime.Today.ToShortDateString(), "Pharmacie", null, "", "12,50", "", false);
                grid.Rows.Add(DateTime.Today.ToShortDateString(), "Remboursement", null, "", "", "40", true);
            });
            AddOperation(NewAccount("Livret"), "Versement", 60m);
            var totals = Run(new BankBalanceTotal(), x => { }, "Btn_Cancel_Click");
            var last = Ctl<DataGridView>(totals, "Grid_List").Rows.Cast<DataGridViewRow>().Last();
            Assert.Equal("TOTAL", last.Cells["Col_Bank"].Value);
            Assert.Equal(87.5m, Convert.ToDecimal(last.Cells["Col_All"].Value));
            Assert.Equal(40m, Convert.ToDecimal(last.Cells["Col_Checked"].Value));
        }

        [Fact]
        public void AutoCompleteEntryIsEdited()
        {
            var f = Run(new BankAccountingEntryAutoComplete(), x =>
            {
                x.GetType().GetMethod("Btn_Add_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(x, new object[] { x, EventArgs.Empty });
                Ctl<TextBox>(x, "Ed_Title").Text = "EDF";
                Ctl<ComboBox>(x, "Cb_Direction").SelectedIndex = (int)BankOperation.Direction.Types.Debit;
                Ctl<NumericUpDown>(x, "Ed_Amount").Value = 70m;
            });
            var data = new BankOperation.AutoComplete.DataCollection().FromTitle("EDF");
            Assert.Equal(BankOperation.Direction.Types.Debit, data.Direction);
            Assert.Equal(-70m, data.Amount);
        }

        [Fact]
        public void FilterAndAccountPickerKeepTheirChoices()
        {
            DataBaseLib.BDObject.SetBoolValue(File_, "BankOperation", "Filter", true);
            Run(new BankAccountOperationFilter { BankId = Bank }, x =>
            {
                Ctl<TextBox>(x, "Ed_Title").Text = "Loyer";
                Ctl<ComboBox>(x, "Cb_State").SelectedIndex = (int)Types.BankOperationState.NotChecked;
            });
            BankOperation.Filter.Data.Refresh();
            BankOperation.Filter.Data.Load(Bank);
            Assert.Equal("Loyer", BankOperation.Filter.Data.OperationTitle);
            Assert.Equal(Types.BankOperationState.NotChecked, BankOperation.Filter.Data.OperationState);

            int other = NewAccount("Livret");
            var pick = Run(new SelectBankAccount { ExcludeBankId = new[] { Bank } }, x => Ctl<ComboBox>(x, "Cb_Bank").SelectedIndex = 1);
            Assert.Equal(other, pick.Id_BankAccount);
        }

        [Fact]
        public void QifAndOfxFilesAreReadForImport()
        {
            string qif = System.IO.Path.GetTempFileName();
            File.WriteAllText(qif, "!Type:Bank\nD05/03/2024\nMBoulangerie\nT-4,20\n^\n", System.Text.Encoding.GetEncoding(28591));
            var q = new ImportQif { FileName = qif };
            q.Lb_Link.Items.AddRange(BankOperation.Data.Import.Qif.LinkFieldsList);
            Run(q, x => { });
            Assert.Equal("MBoulangerie", q.Data[2]);
            Assert.Equal(BankOperation.Data.Import.Qif.LinkFieldsList, q.Link);

            string ofx = System.IO.Path.GetTempFileName();
            File.WriteAllText(ofx, "<OFX><STMTTRN><TRNTYPE>POS<DTPOSTED>20240305<TRNAMT>-4.20<NAME>Boulangerie</STMTTRN></OFX>");
            var o = Run(new ImportOfx { FileName = ofx, XmlDataSetString = IO.Xml.FromOfx(ofx) }, x => { });
            Assert.Equal(DialogResult.OK, o.DialogResult);
            Assert.Equal(1, Ctl<DataGridView>(o, "Grid_List").Rows.Count);
        }

        [Fact]
        public void ExistingDialogsOpenOnTheirData()
        {
            int op = AddOperation(Bank, "Courses", -30m);
            foreach (Form f in new Form[] { new ColorsSetting(), new EnterProperties(""), new SynchronizationList(),
                                            new ShowBankOperationApportionment { Id_BankOperation = op }, new EnterBankScheduleList(),
                                            new BankGenericList { BankId = Bank, ListType = Types.BankEstimatedBalance.ToCheck },
                                            new BankAccountOperationQueryList { BankId = Bank }, new EnterBankOrderList(), new ConfigOfx() })
            {
                f.Show();
                System.Windows.Forms.Application.DoEvents();
                f.Close();
                f.Dispose();
            }
        }

        [Fact]
        public void AccountEvolutionChartDrawsTheCreditAboveTheDebit()
        {
            AddOperation(Bank, "Salaire", 900m);
            AddOperation(Bank, "Essence", -50m);
            var f = new BankChartViewer { Type = Dialog.BankChartViewer.Type.BankAccountEvolution };
            f.Show();
            Control chart = Ctl<Control>(f, "Chart_Evolution");
            var bmp = new System.Drawing.Bitmap(chart.Width, chart.Height);
            chart.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, chart.Width, chart.Height));
            f.Close();
            // Ligne la plus haute où paraît la couleur de la série (Crédit : 900, Débit : -50).
            Func<System.Drawing.Color, int> top = c => Enumerable.Range(0, bmp.Height).First(y => Enumerable.Range(0, bmp.Width).Any(x => bmp.GetPixel(x, y).ToArgb() == c.ToArgb()));
            Assert.True(top(System.Drawing.Color.YellowGreen) + 100 < top(System.Drawing.Color.OrangeRed));
        }
    }
}
