/*
 * Builds a statistics window: a tree on the left picks one of six chart kinds, and filter controls
 * (bank account, month, year, all years) shape the data shown in one of two Chart controls.
 * Loading fills the tree with top-level budget items from the database, selects the node matching
 * Type, then draws once. Every selection or filter change goes through RefreshGraph, which
 * dispatches on Type to a builder that queries totals, fills series and sets the title, then shows
 * or hides the filter panels. Evolution builders draw line series on Chart_Evolution and
 * distribution builders draw a pie on Chart_Repartition, each hiding the other chart. The
 * FormLoaded and Refreshing flags gate RefreshGraph so control changes during loading or during a
 * redraw do not start another redraw.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Windows.Forms.DataVisualization.Charting;

using ChartCtrl;
using DataBaseLib;
using AppLib;
using CommonLib;
using RegistryLib;
using GlassCtrl;

using static ObneTec.Types;

namespace ObneTec
{
	public partial class BankChartViewer : Form
	{
		/// <summary>
		/// Chart kind currently shown. Callers may set it before the form loads to choose the
		/// initial tree node; afterwards TreeView_Chart_AfterSelect overwrites it on every
		/// selection.
		/// </summary>
		public Dialog.BankChartViewer.Type Type = Dialog.BankChartViewer.Type.BankAccountEvolution;
		/// <summary>
		/// Re-entrancy guard for RefreshGraph. Filling charts and changing controls can raise
		/// events that call RefreshGraph again, and this flag makes those nested calls return at
		/// once.
		/// </summary>
		private bool Refreshing = false;
		/// <summary>
		/// Stays false until Analysis_Load has filled the tree and set the filters, so the change
		/// events fired during that setup do not draw a chart too early.
		/// </summary>
		private bool FormLoaded = false;
		
		#region init
		public BankChartViewer()
		{
			InitializeComponent();
		}
		#endregion
		
		#region events
		void Analysis_Load(object sender, EventArgs e)
		{
			// Item height, indent and icon size are scaled by the screen factor so the tree keeps
			// its proportions on high-DPI displays.
			TreeView_Chart.ItemHeight = GfxLib.Screen.Scale.Factor.ToInt(TreeView_Chart.ItemHeight);
			TreeView_Chart.Indent = GfxLib.Screen.Scale.Factor.ToInt(TreeView_Chart.Indent);
			ImgList_Tree.ImageSize = GfxLib.Screen.Scale.Factor.ToSize(ImgList_Tree.ImageSize);
			// After the resize, the list is rebuilt from the unscaled default list: index 0 is the
			// icon of the top-level chart nodes and index 1 the icon of the budget item child
			// nodes added below.
			ImgList_Tree.Images.Clear();
			ImgList_Tree.Images.Add(ImgList_Tree_Default.Images[0]);
			ImgList_Tree.Images.Add(ImgList_Tree_Default.Images[1]);

            // Restores the cumulative-curve choice saved by Enter_FormClosing; false when nothing
            // has been saved yet.
            CheckBox_Cumul.Checked = Value.Read(AppData.SoftwareRegKey + @"\Config\Chart", "ShowCumul", false);

            // Remplissage de l'arborescence des statistiques libre
            SQLiteCommand Cmd = new SQLiteCommand();
			Cmd.Connection = DB.Connection.DBConnection;
			// Reads only level-0, non-deleted budget items of the current file, sorted by title,
			// so each becomes one child node under the expense or receipt evolution node.
			Cmd.CommandText = "SELECT "+
				"[BANKITEM].[Id], "+
				"[BANKITEM].[Title], "+
				"[BANKITEM].[ItemType] FROM [BANKITEM] WHERE [BANKITEM].[Deleted]=0 AND [BANKITEM].[Id_File]="+AppData.Id_File.ToString()+" AND [BANKITEM].[Level]=0 ORDER BY [BANKITEM].[Title]";
			SQLiteDataReader Dr = Cmd.ExecuteReader();
			if (Dr.HasRows)
			{
				while (Dr.Read())
				{
					if (Dr["Id"] != DBNull.Value)
					{
						// Each child node's Name is the item Id as text, which RefreshGraph later
						// converts back with Convert.ToInt32 to know which item to chart.
						int ItemId = Convert.ToInt32(Dr["Id"]);
						// Any item type other than Expense is filed under the receipt node.
						if (Convert.ToInt32(Dr["ItemType"]) == (int)BankItem.Type.Item.Expense)
						{
							TreeView_Chart.Nodes.Find("Node_ExpenseEvolution", true)[0].Nodes.Add(Dr["Id"].ToString(), Dr["Title"].ToString(), 1, 1);
						}
						else
						{
							TreeView_Chart.Nodes.Find("Node_ReceiptEvolution", true)[0].Nodes.Add(Dr["Id"].ToString(), Dr["Title"].ToString(), 1, 1);
						}
					}
				}
			}
			Dr.Close();
			Cmd.Dispose();

			// Defaults to the current year with month 0, meaning the whole year. These assignments
			// raise Filter_Change, but RefreshGraph does nothing yet because FormLoaded is still
			// false.
			Ed_Year.Value = DateTime.Now.Year;
			MonthComboBoxCtrl.Value = 0;
			
			// Guarantees a real chart kind, so the switch below always finds a node to select.
			if (Type == Dialog.BankChartViewer.Type.None)
			{
				Type = Dialog.BankChartViewer.Type.BankAccountEvolution;
			}
			
			if (TreeView_Chart.Nodes.Count > 0)
			{
				switch (Type)
				{
					case Dialog.BankChartViewer.Type.None:
						// Setting SelectedNode raises AfterSelect, which sets Type from the node;
						// the redraw it asks for is skipped because FormLoaded is still false.
						TreeView_Chart.SelectedNode = TreeView_Chart.Nodes[0];
						break;
					case Dialog.BankChartViewer.Type.BankAccountEvolution:
						TreeView_Chart.SelectedNode = TreeView_Chart.Nodes.Find("Node_BankAccountEvolution", true)[0];
						break;
					case Dialog.BankChartViewer.Type.OperationTypeDistribution:
						TreeView_Chart.SelectedNode = TreeView_Chart.Nodes.Find("Node_OperationTypeDistribution", true)[0];
						break;
					case Dialog.BankChartViewer.Type.ExpenseDistribution:
						TreeView_Chart.SelectedNode = TreeView_Chart.Nodes.Find("Node_ExpenseDistribution", true)[0];
						break;
					case Dialog.BankChartViewer.Type.ReceiptDistribution:
						TreeView_Chart.SelectedNode = TreeView_Chart.Nodes.Find("Node_ReceiptDistribution", true)[0];
						break;
					case Dialog.BankChartViewer.Type.ExpenseEvolution:
						TreeView_Chart.SelectedNode = TreeView_Chart.Nodes.Find("Node_ExpenseEvolution", true)[0];
						// Expanding shows the budget items so the user can pick one; the top-level
						// node itself charts all items (ItemId -1).
						TreeView_Chart.SelectedNode.Expand();
						break;
					case Dialog.BankChartViewer.Type.ReceiptEvolution:
						TreeView_Chart.SelectedNode = TreeView_Chart.Nodes.Find("Node_ReceiptEvolution", true)[0];
						TreeView_Chart.SelectedNode.Expand();
						break;
				}
			}

			// Loading is complete, so this first RefreshGraph call actually draws the chart for
			// the selected node.
			FormLoaded = true;
			RefreshGraph();
		}
		
		/// <summary>
		/// Shows the filter panels that apply to the current Type. The period panel stays hidden in
		/// every case, and the cumulative checkbox appears only for the expense and receipt
		/// evolution charts, the only builders that read it.
		/// </summary>
		private void ControlsState()
		{
			switch (Type)
			{
				case Dialog.BankChartViewer.Type.None:
					Pan_BankAccount.Visible = false;
					Pan_MonthYear.Visible = false;
					Pan_Period.Visible = false;
					Pan_CheckBox_Cumul.Visible = false;
					break;
				case Dialog.BankChartViewer.Type.BankAccountEvolution:
					Pan_BankAccount.Visible = true;
					Pan_MonthYear.Visible = true;
					Pan_Period.Visible = false;
					Pan_CheckBox_Cumul.Visible = false;
					break;
				case Dialog.BankChartViewer.Type.OperationTypeDistribution:
					Pan_BankAccount.Visible = true;
					Pan_MonthYear.Visible = true;
					Pan_Period.Visible = false;
					Pan_CheckBox_Cumul.Visible = false;
					break;
				case Dialog.BankChartViewer.Type.ExpenseDistribution:
					Pan_BankAccount.Visible = true;
					Pan_MonthYear.Visible = true;
					Pan_Period.Visible = false;
					Pan_CheckBox_Cumul.Visible = false;
					break;
				case Dialog.BankChartViewer.Type.ReceiptDistribution:
					Pan_BankAccount.Visible = true;
					Pan_MonthYear.Visible = true;
					Pan_Period.Visible = false;
					Pan_CheckBox_Cumul.Visible = false;
					break;
				case Dialog.BankChartViewer.Type.ExpenseEvolution:
					Pan_BankAccount.Visible = true;
					Pan_MonthYear.Visible = true;
					Pan_Period.Visible = false;
					Pan_CheckBox_Cumul.Visible = true;
					break;
				case Dialog.BankChartViewer.Type.ReceiptEvolution:
					Pan_BankAccount.Visible = true;
					Pan_MonthYear.Visible = true;
					Pan_Period.Visible = false;
					Pan_CheckBox_Cumul.Visible = true;
					break;
			}
			
			// Month and year are ignored when computing over all years, so they are disabled to
			// match.
			MonthComboBoxCtrl.Enabled = !Check_AllYears.Checked;
			Ed_Year.Enabled = !Check_AllYears.Checked;

		}
		
		void Enter_FormClosing(object sender, FormClosingEventArgs e)
		{
            // Saves the cumulative-curve choice under the chart configuration key, where
            // Analysis_Load reads it on the next opening.
            Value.Write(AppData.SoftwareRegKey + @"\Config\Chart", "ShowCumul", CheckBox_Cumul.Checked);
        }

		void Btn_Close_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		
		void Btn_Ok_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}
		
		void Btn_Cancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
		
		void Btn_Print_Click(object sender, EventArgs e)
		{
			
		}
		#endregion
		
		#region private procedures
		void RefreshGraph()
		{
			// Skips the call before loading ends or while a refresh is already running.
			if (FormLoaded && !Refreshing)
			{
				Refreshing = true;

				// A top-level node stands for all items (-1); a child node's Name holds the item
				// Id set in Analysis_Load. Only the evolution builders use this value.
				int ItemId = -1;
				if (TreeView_Chart.SelectedNode != null && TreeView_Chart.SelectedNode.Level > 0)
				{
					ItemId = Convert.ToInt32(TreeView_Chart.SelectedNode.Name);
				}
				
				switch (Type)
				{
					case Dialog.BankChartViewer.Type.BankAccountEvolution:
						// Each builder receives the current filter values: account Id (-1 = all
						// accounts), the all-years flag, month (0 = whole year) and year.
						BankAccountEvolution(BankAccountComboBoxCtrl.Id, Check_AllYears.Checked, MonthComboBoxCtrl.Value, Convert.ToInt32(Ed_Year.Value));
						break;
					case Dialog.BankChartViewer.Type.OperationTypeDistribution:
						OperationTypeDistribution(BankAccountComboBoxCtrl.Id, Check_AllYears.Checked, MonthComboBoxCtrl.Value, Convert.ToInt32(Ed_Year.Value));
						break;
					case Dialog.BankChartViewer.Type.ExpenseDistribution:
						ExpenseDistribution(BankAccountComboBoxCtrl.Id, Check_AllYears.Checked, MonthComboBoxCtrl.Value, Convert.ToInt32(Ed_Year.Value));
						break;
					case Dialog.BankChartViewer.Type.ReceiptDistribution:
						ReceiptDistribution(BankAccountComboBoxCtrl.Id, Check_AllYears.Checked, MonthComboBoxCtrl.Value, Convert.ToInt32(Ed_Year.Value));
						break;
					case Dialog.BankChartViewer.Type.ExpenseEvolution:
						ExpenseEvolution(BankAccountComboBoxCtrl.Id, ItemId, Check_AllYears.Checked, MonthComboBoxCtrl.Value, Convert.ToInt32(Ed_Year.Value));
						break;
					case Dialog.BankChartViewer.Type.ReceiptEvolution:
						ReceiptEvolution(BankAccountComboBoxCtrl.Id, ItemId, Check_AllYears.Checked, MonthComboBoxCtrl.Value, Convert.ToInt32(Ed_Year.Value));
						break;
				}
				
				// The builders assign the title of the chart they draw just before this, so that
				// title gets the account description on a second line once per refresh; nothing is
				// appended when all accounts (-1) are selected.
				Chart_Repartition.Titles["MainTitle"].Text += (BankAccountComboBoxCtrl.Id != -1 ? "\r\n(" + BankAccount.GetBDFormatString(BankAccountComboBoxCtrl.Id) + ")" : "");
				Chart_Evolution.Titles["MainTitle"].Text += (BankAccountComboBoxCtrl.Id != -1 ? "\r\n(" + BankAccount.GetBDFormatString(BankAccountComboBoxCtrl.Id) + ")" : "");
				
				// Called after drawing so the panels match the Type just drawn.
				ControlsState();
				
				Refreshing = false;
			}
		}
		
		/// <summary>
		/// Draws debit, credit, net movement and running balance of one account (or all accounts
		/// for -1) as four lines. The X axis is years over the whole span when AAllYears is set,
		/// days when a month is chosen, otherwise the 12 months of AYear.
		/// </summary>
		void BankAccountEvolution(Int32 ABankId, Boolean AAllYears, Int32 AMonth, Int32 AYear)
		{
			Chart_Evolution.Visible = true;
			Chart_Repartition.Visible = false;
			
			String ChartTitle = "Evolution " + (ABankId != -1 ? "du compte" : "des comptes") + " ";
			Chart_Evolution.Series.Clear();
			Chart_Evolution.Series.Add("Debit");
			Chart_Evolution.Series.Add("Credit");
			Chart_Evolution.Series.Add("Balance");
			Chart_Evolution.Series.Add("BalanceSum");
			// Colors and legend texts are indexed by series position, so their order must match
			// the four Series.Add calls above.
			Color[] ChartColor = {Color.FromArgb(255, Color.OrangeRed), Color.FromArgb(255, Color.YellowGreen), Color.FromArgb(255, Color.CornflowerBlue), Color.FromArgb(255, Color.Gold)};
			String[] Legend = {"Débit", "Crédit", "Solde intermédiaire", "Solde"};
			for (Int32 I=0; I<=Chart_Evolution.Series.Count-1; I++)
			{
				Chart_Evolution.Series[I].ChartType = SeriesChartType.Line;
				Chart_Evolution.Series[I].Color = ChartColor[I];
				Chart_Evolution.Series[I].BorderColor = ChartColor[I];
				Chart_Evolution.Series[I].BorderWidth = 3;
				Chart_Evolution.Series[I].ShadowColor = Color.FromArgb(30, 0, 0, 0);
				Chart_Evolution.Series[I].ShadowOffset = 2;
				Chart_Evolution.Series[I].MarkerSize = 8;
				Chart_Evolution.Series[I].MarkerStyle = MarkerStyle.Circle;
				Chart_Evolution.Series[I].LegendText = Legend[I];
			}

			if (AAllYears)
			{
				// First and last operation years give the span. A first date whose year is not
				// above DateTime.MinValue.Year means no usable date, and then no points are added.
				Int32 YearBegin = BankOperation.GetFirstDate(BankAccountComboBoxCtrl.Id).Year;
				Int32 YearEnd = BankOperation.GetLastDate(BankAccountComboBoxCtrl.Id).Year;
				if (YearBegin > DateTime.MinValue.Year)
				{
					// Starting balance is the balance at the end of the year before the first one.
					// Example: operations from 2018 to 2020 start from the balance at the end of
					// 2017, then add one point each for 2018, 2019 and 2020.
					Double SumInit = (Double)BankAccount.Balance.Amount(ABankId, DatesTimes.GetLastDayOfYear(YearBegin-1));
					ChartTitle += "de " + YearBegin.ToString() + " à " + YearEnd.ToString();
					Double DebitSum = 0;
					Double CreditSum = 0;
					Double Balance = SumInit;
					for (Int32 I=YearBegin; I<=YearEnd; I++)
					{
						DebitSum = (Double)BankAccount.Balance.GetTotal(ABankId, Types.BankOperationAmount.Debit, I, true);
						CreditSum = (Double)BankAccount.Balance.GetTotal(ABankId, Types.BankOperationAmount.Credit, I, true);
						// The net movement is CreditSum + DebitSum, so debit totals are treated as
						// signed amounts; the running balance accumulates that net onto the
						// starting balance.
						Balance += CreditSum + DebitSum;
						Chart_Evolution.Series["Debit"].Points.AddXY(I, DebitSum);
						Chart_Evolution.Series["Credit"].Points.AddXY(I, CreditSum);
						Chart_Evolution.Series["Balance"].Points.AddXY(I, CreditSum + DebitSum);
						Chart_Evolution.Series["BalanceSum"].Points.AddXY(I, Balance);
					}
				}
			}
			else if (AMonth > 0)
			{
				// Starts from the balance at the end of the previous month, stepping back to
				// December of the previous year for January. Example: March 2024 starts from the
				// end of February 2024; January 2024 starts from the end of December 2023.
				Double SumInit = (Double)BankAccount.Balance.Amount(ABankId, DatesTimes.GetLastDayOfMonth(AMonth > 1 ? AMonth - 1 : 12, AMonth > 1 ? AYear : AYear - 1));
				ChartTitle += "en " + DatesTimes.GetMonthStr(AMonth, DatesTimes.MonthFormat.Full) + " " + AYear.ToString();
				Double DebitSum = 0;
				Double CreditSum = 0;
				Double Balance = SumInit;
				// One point per day, DaysInMonth giving 28 to 31 points depending on month and
				// leap year.
				for (Int32 I=1; I<=DateTime.DaysInMonth(AYear, AMonth); I++)
				{
					DebitSum = (Double)BankAccount.Balance.GetTotal(ABankId, Types.BankOperationAmount.Debit, I, AMonth, AYear, true);
					CreditSum = (Double)BankAccount.Balance.GetTotal(ABankId, Types.BankOperationAmount.Credit, I, AMonth, AYear, true);
					Balance += CreditSum + DebitSum;
					Chart_Evolution.Series["Debit"].Points.AddXY(I, DebitSum);
					Chart_Evolution.Series["Credit"].Points.AddXY(I, CreditSum);
					Chart_Evolution.Series["Balance"].Points.AddXY(I, CreditSum + DebitSum);
					Chart_Evolution.Series["BalanceSum"].Points.AddXY(I, Balance);
				}
			}
			else
			{
				Double SumInit = (Double)BankAccount.Balance.Amount(ABankId, DatesTimes.GetLastDayOfYear(AYear-1));
				ChartTitle += "en " + AYear.ToString();
				Double DebitSum = 0;
				Double CreditSum = 0;
				Double Balance = SumInit;
				for (Int32 I=1; I<=12; I++)
				{
					DebitSum = (Double)BankAccount.Balance.GetTotal(ABankId, Types.BankOperationAmount.Debit, I, AYear, true);
					CreditSum = (Double)BankAccount.Balance.GetTotal(ABankId, Types.BankOperationAmount.Credit, I, AYear, true);
					Balance += CreditSum + DebitSum;
					Chart_Evolution.Series["Debit"].Points.AddXY(I, DebitSum);
					Chart_Evolution.Series["Credit"].Points.AddXY(I, CreditSum);
					Chart_Evolution.Series["Balance"].Points.AddXY(I, CreditSum + DebitSum);
					Chart_Evolution.Series["BalanceSum"].Points.AddXY(I, Balance);
					// Points are added in month order, so point I-1 is month I; only the Debit
					// series gets the short month names, which the shared X axis uses for its
					// labels.
					Chart_Evolution.Series["Debit"].Points[I-1].AxisLabel = DatesTimes.GetMonthStr(I, DatesTimes.MonthFormat.Short3);
				}
			}
			
			Chart_Evolution.Titles["MainTitle"].Text = ChartTitle;
			// Overrides the designer format "0.00" so axis values show as currency.
			Chart_Evolution.ChartAreas["default"].AxisY.LabelStyle.Format = Culture.Format.CurrencyString();
		}
		
		/// <summary>
		/// Fills the pie with the total of outgoing payments (negative amounts, summed as absolute
		/// values) per operation type, filtered by account, month and year unless all years are
		/// chosen.
		/// </summary>
		void OperationTypeDistribution(Int32 ABankId, Boolean AAllYears, Int32 AMonth, Int32 AYear)
		{
			Chart_Evolution.Visible = false;
			Chart_Repartition.Visible = true;
			Chart_Repartition.Series["PieSerie"].Points.Clear();

			String ChartTitle = "Répartition par moyen de paiement ";
			if (AAllYears)
			{
				if (BankOperation.GetFirstDate(BankAccountComboBoxCtrl.Id).Year > DateTime.MinValue.Year)
				{
					ChartTitle += "de " + BankOperation.GetFirstDate(BankAccountComboBoxCtrl.Id).Year.ToString() + " à " + BankOperation.GetLastDate(BankAccountComboBoxCtrl.Id).Year.ToString();
				}
				else
				{
					// With all years chosen but no usable first operation date, the title falls
					// back to the month and year text.
					ChartTitle += "en " + (AMonth > 0 ? DatesTimes.GetMonthStr(AMonth, DatesTimes.MonthFormat.Full) + " " : "") + AYear.ToString();
				}
			}
			else
			{
				ChartTitle += "en " + (AMonth > 0 ? DatesTimes.GetMonthStr(AMonth, DatesTimes.MonthFormat.Full) + " " : "") + AYear.ToString();
			}

			SQLiteCommand Cmd = new SQLiteCommand();
			Cmd.Connection = DB.Connection.DBConnection;
			// Month and year filters are skipped when AAllYears is set. strftime compares
			// zero-padded text, so month 3 is matched as '03' and the year as four digits.
			Cmd.CommandText = "SELECT DISTINCT "+
								"[BANKOPERATION].[OperationType] as StatField, "+
								"SUM(abs([BANKOPERATION].[OperationAmount])) as StatValue FROM [BANKOPERATION] "+
								"WHERE [BANKOPERATION].[Deleted]=0 AND [BANKOPERATION].[Id_File]=" + AppData.Id_File.ToString() + " " +
								"AND [BANKOPERATION].[OperationAmount]<0" +
								(ABankId > -1 ? " AND [BANKOPERATION].[Id_Bank]=" + ABankId.ToString() : "") +
								(AMonth > 0 && !AAllYears ? " AND strftime('%m', [BANKOPERATION].[OperationDate])='" + AMonth.ToString("00") + "'" : "") +
								(AYear > -1 && !AAllYears ? " AND strftime('%Y', [BANKOPERATION].[OperationDate])='" + AYear.ToString("0000") + "'" : "") +
								" GROUP BY [BANKOPERATION].[OperationType] ORDER BY [BANKOPERATION].[OperationType]";
			SQLiteDataReader Dr = Cmd.ExecuteReader();
			if (Dr.HasRows)
			{
				while (Dr.Read())
				{
					// Lets the window process pending messages between rows while the pie is being
					// filled.
					System.Windows.Forms.Application.DoEvents();
					if (Dr["StatValue"] != DBNull.Value)
					{
						String StatValue = "";
						if (Dr["StatField"] != DBNull.Value)
						{
							StatValue = Dr["StatField"].ToString();
						}
						// A null or blank operation type becomes one slice labeled "Inconnu".
						if (StatValue.Trim() == "")
						{
							StatValue = "Inconnu";
						}
						Chart_Repartition.Series["PieSerie"].Points.AddXY(StatValue, Convert.ToDecimal(Dr["StatValue"]));
					}
				}
			}
			Dr.Close();
			Cmd.Dispose();

			Chart_Repartition.Titles["MainTitle"].Text = ChartTitle;
			
			// Slices show their percentage; the legend shows the type name with the amount in
			// currency format.
			Chart_Repartition.Series["PieSerie"].Label = "#PERCENT";
			Chart_Repartition.Series["PieSerie"].LegendText = "#VALX (#VALY{" + Culture.Format.CurrencyString() + "})";
		}
		
		/// <summary>
		/// Draws real and budgeted expense amounts for one top-level item (AItemId) or for all
		/// items (-1), each with an optional running total. Real and budget points share the same X
		/// values: years, days of the month or months of the year.
		/// </summary>
		void ExpenseEvolution(Int32 ABankId, Int32 AItemId, Boolean AAllYears, Int32 AMonth, Int32 AYear)
		{
			Chart_Evolution.Visible = true;
			Chart_Repartition.Visible = false;
			
			// With AItemId -1 the title uses the plural form (all items); otherwise it names a
			// single item.
			String ChartTitle = "EVOLUTION " + (AItemId == -1 ? "DES" : "D'UN") + " POSTE" + (AItemId == -1 ? "S" : "") + " DE DEPENSE" + (AItemId == -1 ? "S" : "") + " ";
			Chart_Evolution.Series.Clear();
			Chart_Evolution.Series.Add("RealAmount");
			Chart_Evolution.Series.Add("RealAmountSum");
			Chart_Evolution.Series.Add("BudgetAmount");
			Chart_Evolution.Series.Add("BudgetAmountSum");
			Color[] ChartColor = {Color.FromArgb(255, Color.OrangeRed), Color.FromArgb(255, Color.Orange), Color.FromArgb(255, Color.Gold), Color.FromArgb(255, Color.SteelBlue)};
			String[] Legend = {"Dépenses réelles", "Dépenses réelles cumulées", "Dépenses budgétées", "Dépenses budgétées cumulées"};
			for (Int32 I=0; I<=Chart_Evolution.Series.Count-1; I++)
			{
				Chart_Evolution.Series[I].ChartType = SeriesChartType.Line;
				Chart_Evolution.Series[I].Color = ChartColor[I];
				Chart_Evolution.Series[I].BorderColor = ChartColor[I];
				Chart_Evolution.Series[I].BorderWidth = 3;
				Chart_Evolution.Series[I].ShadowColor = Color.FromArgb(30, 0, 0, 0);
				Chart_Evolution.Series[I].ShadowOffset = 2;
				Chart_Evolution.Series[I].MarkerSize = 8;
				Chart_Evolution.Series[I].MarkerStyle = MarkerStyle.Circle;
				Chart_Evolution.Series[I].LegendText = Legend[I];
			}
			if (! CheckBox_Cumul.Checked)
			{
				// Series 1 and 3 are the cumulative curves; they are disabled, and further down
				// they also get no points when the box is unchecked.
				Chart_Evolution.Series[1].Enabled = false;
				Chart_Evolution.Series[3].Enabled = false;
			}
			Chart_Evolution.ChartAreas["default"].AxisY.LabelStyle.Format = Culture.Format.CurrencyString();
			
			List<EvolutionValue> ValueList = new List<EvolutionValue>();
			List<EvolutionValue> BudgetList = new List<EvolutionValue>();
			if (AAllYears)
			{
				Int32 YearBegin = BankOperation.GetFirstDate(BankAccountComboBoxCtrl.Id).Year;
				Int32 YearEnd = BankOperation.GetLastDate(BankAccountComboBoxCtrl.Id).Year;
				if (YearBegin > DateTime.MinValue.Year)
				{
					ChartTitle += "DE " + YearBegin.ToString() + " A " + YearEnd.ToString();
					for (Int32 I=YearBegin; I<=YearEnd; I++)
					{
						ValueList.Add(new EvolutionValue(I, BankOperation.GetTotal(ABankId, AItemId, I)));
						// In all-years mode the budget of each year is the item's yearly budget
						// amount.
						BudgetList.Add(new EvolutionValue(I, BankItem.Budget.getYearAmount(AItemId, I, BankItem.Type.Item.Expense)));
					}
				}
			}
			else if (AMonth > 0)
			{
				ChartTitle += "EN " + DatesTimes.GetMonthStr(AMonth, DatesTimes.MonthFormat.Full).ToUpper() + " " + AYear.ToString();
				// No budget series is built for a single month, so BudgetList stays empty and the
				// budget lines have no points.
				for (Int32 I=1; I<=DateTime.DaysInMonth(AYear, AMonth); I++)
				{
					ValueList.Add(new EvolutionValue(I, BankOperation.GetTotal(ABankId, AItemId, I, AMonth, AYear)));
				}
			}
			else
			{
				Misc.MyDebug("ExpenseEvolution =>  AItemId="+AItemId.ToString());
				ChartTitle += "EN " + AYear.ToString();
				// Monthly budget for the year; the loop reads ItemBudget[I-1] for months 1 to 12,
				// so the list must hold at least 12 entries.
				List<Decimal> ItemBudget = BankItem.Budget.getAmount(AItemId, AYear, BankItem.Type.Item.Expense);
				for (Int32 I=1; I<=12; I++)
				{
					ValueList.Add(new EvolutionValue(I, BankOperation.GetTotal(ABankId, AItemId, I, AYear)));
					BudgetList.Add(new EvolutionValue(I, ItemBudget[I-1]));
				}
			}
			
			if (ValueList.Count > 0)
			{
				Decimal ValueSum = 0;
				for (int I=0; I<=ValueList.Count-1; I++)
				{
					// ValueSum is a running total. Example: monthly amounts 100, 50, 0 give
					// cumulative points 100, 150, 150.
					ValueSum += ValueList[I].Y;
					Chart_Evolution.Series["RealAmount"].Points.AddXY(ValueList[I].X, ValueList[I].Y);
					if (CheckBox_Cumul.Checked)
					{
						Chart_Evolution.Series["RealAmountSum"].Points.AddXY(ValueList[I].X, ValueSum);
					}
					
					if (!AAllYears && AMonth <= 0)
						Chart_Evolution.Series["RealAmount"].Points[I].AxisLabel = DatesTimes.GetMonthStr(I+1, DatesTimes.MonthFormat.Short3);
				}
			}
			if (BudgetList.Count > 0)
			{
				Decimal ValueSum = 0;
				for (int I=0; I<=BudgetList.Count-1; I++)
				{
					ValueSum += BudgetList[I].Y;
					Chart_Evolution.Series["BudgetAmount"].Points.AddXY(BudgetList[I].X, BudgetList[I].Y);
					if (CheckBox_Cumul.Checked)
					{
						Chart_Evolution.Series["BudgetAmountSum"].Points.AddXY(BudgetList[I].X, ValueSum);
					}
					
					if (!AAllYears && AMonth <= 0)
						Chart_Evolution.Series["BudgetAmount"].Points[I].AxisLabel = DatesTimes.GetMonthStr(I+1, DatesTimes.MonthFormat.Short3);
				}
			}
			
			// Adds the item title on a second line of the chart title.
			ChartTitle += "\r\n" + BankItem.GetTitle(AItemId);
			Chart_Evolution.Titles["MainTitle"].Text = ChartTitle;
		}
		
		/// <summary>
		/// Same construction as ExpenseEvolution, but labeled as receipts and reading the receipt
		/// budgets of the item.
		/// </summary>
		void ReceiptEvolution(Int32 ABankId, Int32 AItemId, Boolean AAllYears, Int32 AMonth, Int32 AYear)
		{
			Chart_Evolution.Visible = true;
			Chart_Repartition.Visible = false;
			
			String ChartTitle = "EVOLUTION " + (AItemId == -1 ? "DES" : "D'UN") + " POSTE" + (AItemId == -1 ? "S" : "") + " DE RECETTE" + (AItemId == -1 ? "S" : "") + " ";
			Chart_Evolution.Series.Clear();
			Chart_Evolution.Series.Add("RealAmount");
			Chart_Evolution.Series.Add("RealAmountSum");
			Chart_Evolution.Series.Add("BudgetAmount");
			Chart_Evolution.Series.Add("BudgetAmountSum");
			Color[] ChartColor = {Color.FromArgb(255, Color.OrangeRed), Color.FromArgb(255, Color.Orange), Color.FromArgb(255, Color.Gold), Color.FromArgb(255, Color.SteelBlue)};
			String[] Legend = {"Recettes réelles", "Recettes réelles cumulées", "Recettes budgétées", "Recettes budgétées cumulées"};
			for (Int32 I=0; I<=Chart_Evolution.Series.Count-1; I++)
			{
				Chart_Evolution.Series[I].ChartType = SeriesChartType.Line;
				Chart_Evolution.Series[I].Color = ChartColor[I];
				Chart_Evolution.Series[I].BorderColor = ChartColor[I];
				Chart_Evolution.Series[I].BorderWidth = 3;
				Chart_Evolution.Series[I].ShadowColor = Color.FromArgb(30, 0, 0, 0);
				Chart_Evolution.Series[I].ShadowOffset = 2;
				Chart_Evolution.Series[I].MarkerSize = 8;
				Chart_Evolution.Series[I].MarkerStyle = MarkerStyle.Circle;
				Chart_Evolution.Series[I].LegendText = Legend[I];
			}
			if (! CheckBox_Cumul.Checked)
			{
				Chart_Evolution.Series[1].Enabled = false;
				Chart_Evolution.Series[3].Enabled = false;
			}
			Chart_Evolution.ChartAreas["default"].AxisY.LabelStyle.Format = Culture.Format.CurrencyString();
			
			List<EvolutionValue> ValueList = new List<EvolutionValue>();
			List<EvolutionValue> BudgetList = new List<EvolutionValue>();
			if (AAllYears)
			{
				Int32 YearBegin = BankOperation.GetFirstDate(BankAccountComboBoxCtrl.Id).Year;
				Int32 YearEnd = BankOperation.GetLastDate(BankAccountComboBoxCtrl.Id).Year;
				if (YearBegin > DateTime.MinValue.Year)
				{
					ChartTitle += "DE " + YearBegin.ToString() + " A " + YearEnd.ToString();
					for (Int32 I=YearBegin; I<=YearEnd; I++)
					{
						ValueList.Add(new EvolutionValue(I, BankOperation.GetTotal(ABankId, AItemId, I)));
						// Yearly receipt budget of the item for year I.
						BudgetList.Add(new EvolutionValue(I, BankItem.Budget.getYearAmount(AItemId, I, BankItem.Type.Item.Receipt)));
					}
				}
			}
			else if (AMonth > 0)
			{
				ChartTitle += "EN " + DatesTimes.GetMonthStr(AMonth, DatesTimes.MonthFormat.Full).ToUpper() + " " + AYear.ToString();
				for (Int32 I=1; I<=DateTime.DaysInMonth(AYear, AMonth); I++)
				{
					ValueList.Add(new EvolutionValue(I, BankOperation.GetTotal(ABankId, AItemId, I, AMonth, AYear)));
				}
			}
			else
			{
				ChartTitle += "EN " + AYear.ToString();
				// Monthly receipt budget for AYear, indexed 0 to 11 by the loop below.
				List<Decimal> ItemBudget = BankItem.Budget.getAmount(AItemId, AYear, BankItem.Type.Item.Receipt);
				for (Int32 I=1; I<=12; I++)
				{
					ValueList.Add(new EvolutionValue(I, BankOperation.GetTotal(ABankId, AItemId, I, AYear)));
					BudgetList.Add(new EvolutionValue(I, ItemBudget[I-1]));
				}
			}
			
			if (ValueList.Count > 0)
			{
				Decimal ValueSum = 0;
				for (int I=0; I<=ValueList.Count-1; I++)
				{
					// Running total of real receipts for the cumulative curve, drawn only when the
					// checkbox is checked.
					ValueSum += ValueList[I].Y;
					Chart_Evolution.Series["RealAmount"].Points.AddXY(ValueList[I].X, ValueList[I].Y);
					if (CheckBox_Cumul.Checked)
					{
						Chart_Evolution.Series["RealAmountSum"].Points.AddXY(ValueList[I].X, ValueSum);
					}
					
					if (!AAllYears && AMonth <= 0)
						Chart_Evolution.Series["RealAmount"].Points[I].AxisLabel = DatesTimes.GetMonthStr(I+1, DatesTimes.MonthFormat.Short3);
				}
			}
			if (BudgetList.Count > 0)
			{
				Decimal ValueSum = 0;
				for (int I=0; I<=BudgetList.Count-1; I++)
				{
					ValueSum += BudgetList[I].Y;
					Chart_Evolution.Series["BudgetAmount"].Points.AddXY(BudgetList[I].X, BudgetList[I].Y);
					if (CheckBox_Cumul.Checked)
					{
						Chart_Evolution.Series["BudgetAmountSum"].Points.AddXY(BudgetList[I].X, ValueSum);
					}
					
					if (!AAllYears && AMonth <= 0)
						Chart_Evolution.Series["BudgetAmount"].Points[I].AxisLabel = DatesTimes.GetMonthStr(I+1, DatesTimes.MonthFormat.Short3);
				}
			}
			
			ChartTitle += "\r\n" + BankItem.GetTitle(AItemId);
			Chart_Evolution.Titles["MainTitle"].Text = ChartTitle;
		}
		
		/// <summary>
		/// Fills the pie with one slice per top-level expense item, each worth that item's total
		/// over the selected account and period.
		/// </summary>
		void ExpenseDistribution(Int32 ABankId, Boolean AAllYears, Int32 AMonth, Int32 AYear)
		{
			Chart_Evolution.Visible = false;
			Chart_Repartition.Visible = true;
			Chart_Repartition.Series["PieSerie"].Points.Clear();

			String ChartTitle = "Répartition par poste de dépenses ";
			if (AAllYears)
			{
				if (BankOperation.GetFirstDate(BankAccountComboBoxCtrl.Id).Year > DateTime.MinValue.Year)
				{
					ChartTitle += "de " + BankOperation.GetFirstDate(BankAccountComboBoxCtrl.Id).Year.ToString() + " à " + BankOperation.GetLastDate(BankAccountComboBoxCtrl.Id).Year.ToString();
				}
				else
				{
					ChartTitle += "en " + (AMonth > 0 ? DatesTimes.GetMonthStr(AMonth, DatesTimes.MonthFormat.Full) + " " : "") + AYear.ToString();
				}
			}
			else
			{
				ChartTitle += "en " + (AMonth > 0 ? DatesTimes.GetMonthStr(AMonth, DatesTimes.MonthFormat.Full) + " " : "") + AYear.ToString();
			}
			
			// S'il y a plusieurs années, on prend toutes les opérations quelque soit le mois, sinon le mois n'est plus pris en compte
			if (AAllYears)
			{
				AMonth = -1;
				AYear = -1;
			}

			List<DistributionValue> Values = new List<DistributionValue>();
			SQLiteCommand Cmd = new SQLiteCommand();
			Cmd.Connection = DB.Connection.DBConnection;
			Cmd.CommandText = "SELECT [BANKITEM].[Id], [BANKITEM].[Level], [BANKITEM].[Pos], [BANKITEM].[Title] FROM [BANKITEM] WHERE [BANKITEM].[Deleted]=0 AND [BANKITEM].[Id_File]=" + AppData.Id_File.ToString() + " AND [BANKITEM].[ItemType]=" + Convert.ToInt32(BankItem.Type.Item.Expense).ToString() + " AND [BANKITEM].[Level]=0 ORDER BY [BANKITEM].[Title]";
			SQLiteDataReader Dr = Cmd.ExecuteReader();
			if (Dr.HasRows)
			{
				while (Dr.Read())
				{
					if (Dr["Id"] != DBNull.Value)
					{
						// Total of one item. After the all-years reset above, month and year are
						// -1, which the total receives for the whole span.
						Values.Add(new DistributionValue(BankOperation.GetTotal(ABankId, Convert.ToInt32(Dr["Id"]), AMonth, AYear), Dr["Title"].ToString()));
					}
				}
			}
			Dr.Close();
			Cmd.Dispose();

			if (Values.Count > 0)
			{
				Decimal ValueSum = 0;
				for (int I=0; I<=Values.Count-1; I++)
				{
					// Items with a zero total are left out, so the pie and legend list only items
					// that have amounts.
					if (Values[I].Value != 0)
					{
						Chart_Repartition.Series["PieSerie"].Points.AddXY(Values[I].Text, Values[I].Value);
					}
					ValueSum += Values[I].Value;
				}
			}
	
			Chart_Repartition.Titles["MainTitle"].Text = ChartTitle;
			
			Chart_Repartition.Series["PieSerie"].Label = "#PERCENT";
			// Slices show percentages; the legend shows the item title and its amount in currency
			// format.
			Chart_Repartition.Series["PieSerie"].LegendText = "#VALX (#VALY{" + Culture.Format.CurrencyString() + "})";
		}
		
		/// <summary>
		/// Same as ExpenseDistribution, but over top-level receipt items.
		/// </summary>
		void ReceiptDistribution(Int32 ABankId, Boolean AAllYears, Int32 AMonth, Int32 AYear)
		{
			Chart_Evolution.Visible = false;
			Chart_Repartition.Visible = true;
			Chart_Repartition.Series["PieSerie"].Points.Clear();
			
			String ChartTitle = "Répartition par poste de recettes ";
			if (AAllYears)
			{
				if (BankOperation.GetFirstDate(BankAccountComboBoxCtrl.Id).Year > DateTime.MinValue.Year)
				{
					ChartTitle += "de " + BankOperation.GetFirstDate(BankAccountComboBoxCtrl.Id).Year.ToString() + " à " + BankOperation.GetLastDate(BankAccountComboBoxCtrl.Id).Year.ToString();
				}
				else
				{
					ChartTitle += "en " + (AMonth > 0 ? DatesTimes.GetMonthStr(AMonth, DatesTimes.MonthFormat.Full) + " " : "") + AYear.ToString();
				}
			}
			else
			{
				ChartTitle += "en " + (AMonth > 0 ? DatesTimes.GetMonthStr(AMonth, DatesTimes.MonthFormat.Full) + " " : "") + AYear.ToString();
			}
			
			// S'il y a plusieurs années, on prend toutes les opérations quelque soit le mois, sinon le mois n'est plus pris en compte
			if (AAllYears)
			{
				AMonth = -1;
				AYear = -1;
			}

			List<DistributionValue> Values = new List<DistributionValue>();
			SQLiteCommand Cmd = new SQLiteCommand();
			Cmd.Connection = DB.Connection.DBConnection;
			Cmd.CommandText = "SELECT [BANKITEM].[Id], [BANKITEM].[Level], [BANKITEM].[Pos], [BANKITEM].[Title] FROM [BANKITEM] WHERE [BANKITEM].[Deleted]=0 AND [BANKITEM].[Id_File]=" + AppData.Id_File.ToString() + " AND [BANKITEM].[ItemType]=" + Convert.ToInt32(BankItem.Type.Item.Receipt).ToString() + " AND [BANKITEM].[Level]=0 ORDER BY [BANKITEM].[Title]";
			SQLiteDataReader Dr = Cmd.ExecuteReader();
			if (Dr.HasRows)
			{
				while (Dr.Read())
				{
					if (Dr["Id"] != DBNull.Value)
					{
						Values.Add(new DistributionValue(BankOperation.GetTotal(ABankId, Convert.ToInt32(Dr["Id"]), AMonth, AYear), Dr["Title"].ToString()));
					}
				}
			}
			Dr.Close();
			Cmd.Dispose();

			if (Values.Count > 0)
			{
				Decimal ValueSum = 0;
				for (int I=0; I<=Values.Count-1; I++)
				{
					if (Values[I].Value != 0)
					{
						// Only nonzero totals become slices.
						Chart_Repartition.Series["PieSerie"].Points.AddXY(Values[I].Text, Values[I].Value);
					}
					ValueSum += Values[I].Value;
				}
			}

			Chart_Repartition.Titles["MainTitle"].Text = ChartTitle;
			
			Chart_Repartition.Series["PieSerie"].Label = "#PERCENT";
			Chart_Repartition.Series["PieSerie"].LegendText = "#VALX (#VALY{" + Culture.Format.CurrencyString() + "})";
		}
		
        /// <summary>
        /// Maps a top-level tree node to its chart kind by node Name; any other name gives
        /// Type.None.
        /// </summary>
        Dialog.BankChartViewer.Type TreeNodeToChartType(TreeNode ANode)
        {
        	Dialog.BankChartViewer.Type Result = Dialog.BankChartViewer.Type.None;
        	if (ANode.Name == "Node_BankAccountEvolution")
        	{
				Result = Dialog.BankChartViewer.Type.BankAccountEvolution;
        	}
        	else if (ANode.Name == "Node_OperationTypeDistribution")
        	{
				Result = Dialog.BankChartViewer.Type.OperationTypeDistribution;
        	}
        	else if (ANode.Name == "Node_ExpenseDistribution")
        	{
				Result = Dialog.BankChartViewer.Type.ExpenseDistribution;
        	}
        	else if (ANode.Name == "Node_ReceiptDistribution")
        	{
				Result = Dialog.BankChartViewer.Type.ReceiptDistribution;
        	}
        	else if (ANode.Name == "Node_ExpenseEvolution")
        	{
        		Result = Dialog.BankChartViewer.Type.ExpenseEvolution;
        	}
        	else if (ANode.Name == "Node_ReceiptEvolution")
        	{
				Result = Dialog.BankChartViewer.Type.ReceiptEvolution;
        	}
        	return Result;
        }

		void TreeView_Chart_AfterSelect(object sender, TreeViewEventArgs e)
		{
			TreeNode CurNode = ((MiscCtrl.TreeView)sender).SelectedNode;
			if (CurNode != null)
			{
				Dialog.BankChartViewer.Type ChartType = Dialog.BankChartViewer.Type.None;
				if (CurNode.Level > 0)
				{
					// A budget item node takes the chart kind of its parent, so selecting an item
					// keeps the evolution chart and RefreshGraph reads the item Id from the node.
					ChartType = TreeNodeToChartType(CurNode.Parent);
				}
				else
				{
					ChartType = TreeNodeToChartType(CurNode);
				}
				Type = ChartType;
				// Before FormLoaded is set this only records Type; afterwards it redraws right
				// away.
				RefreshGraph();
			}
		}
		
		/// <summary>
		/// Prints whichever of graphChartControl and pieChartControl is chosen by
		/// graphChartControl's visibility.
		/// </summary>
		void StatusBar_ContextMenu_Print_Click(object sender, EventArgs e)
		{
			if (graphChartControl.Visible)
			{
				graphChartControl.Print();
			}
			else
			{
				pieChartControl.Print();
			}
		}

		/// <summary>
		/// Opens the save dialog of the same control that printing would use.
		/// </summary>
		void StatusBar_ContextMenu_Save_Click(object sender, EventArgs e)
		{
			if (graphChartControl.Visible)
			{
				graphChartControl.SaveToFileDlg();
			}
			else
			{
				pieChartControl.SaveToFileDlg();
			}
		}
		
		/// <summary>
		/// Shared handler for the account, month, year and all-years controls: redraws, then
		/// updates the all-years caption, since the selected account can change the span of
		/// operation dates.
		/// </summary>
		void Filter_Change(object sender, EventArgs e)
		{
			RefreshGraph();
			RefreshCheckAllYearsText();
		}
		
		void RefreshCheckAllYearsText()
		{
			// The year range is added only when operations cover more than one year. Example:
			// first operation 2019 and last 2023 give "Calcul sur toutes années (de 2019 au
			// 2023)".
			Check_AllYears.Text = "Calcul sur toutes années";
			DateTime DateBegin = BankOperation.GetFirstDate(BankAccountComboBoxCtrl.Id);
			DateTime DateEnd = BankOperation.GetLastDate(BankAccountComboBoxCtrl.Id);
			if (DateBegin.Year != DateEnd.Year)
			{
				Check_AllYears.Text += " (de " + DateBegin.Year.ToString() + " au " + DateEnd.Year.ToString() + ")";
			}
			
		}
		
		
        void CheckBox_Cumul_CheckedChanged(object sender, EventArgs e)
        {
        	// A full rebuild is needed because the evolution builders add cumulative points only
        	// while the box is checked.
        	RefreshGraph();
        }
		#endregion
	    
	    #region Child classes
	    /// <summary>
	    /// One pie slice before it is added to the chart: an amount and its legend label.
	    /// </summary>
	    public class DistributionValue
	    {
	    	public Decimal Value;
	    	public String Text;
	    	
	    	public DistributionValue(Decimal AValue, String AText)
	    	{
	    		Value = AValue;
	    		Text = AText;
	    	}
	    }
	    
	    /// <summary>
	    /// One point of an evolution curve: X is a year, day or month number depending on the view,
	    /// and Y the amount.
	    /// </summary>
	    public class EvolutionValue
	    {
	    	public Decimal X;
	    	public Decimal Y;
	    	
	    	public EvolutionValue(Decimal AX, Decimal AY)
	    	{
	    		X = AX;
	    		Y = AY;
	    	}
	    }
	    #endregion
	}
}
