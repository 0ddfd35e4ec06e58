/*
 * Refreshes the main window's panels (account list, operation list, balance panel and yearly
 * balance chart) after account, year, search or file changes, and applies the configured colour
 * palette to them. RefreshMainForm reloads the account list and the stored filter, then
 * RefreshMainFormOperation refreshes the operation list, the balance and the chart in that order,
 * because the chart takes its year from the operation list. The selected account id held by
 * BankAccountListCtrl is the shared state that most refreshes read. Handlers for the operation
 * list, keyword search and version check lead into these refresh paths, and a few button handlers
 * run standalone checks.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Security.Policy;
using System.Diagnostics;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Globalization;
using ObneTec.Components;
using SmartTabsControls;
using MiscCtrl;
using GlassCtrl;

namespace ObneTec
{
	public partial class fMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs when the operation list reports a balance change. It updates only what depends on
		/// the current account's amounts: the balance panel, the chart and that account's row in
		/// the account list. The operation list itself is not reloaded.
		/// </summary>
		private void BankOperationList_BalanceChanged(object sender, EventArgs e)
		{
			// Wall-clock start time. The elapsed time is written to the debug log at the end of
			// the handler.
			DateTime StartTime = System.DateTime.Now;

			// Rafraichir le solde du compte affiché
			BalanceCtrl.BankId = BankAccountListCtrl.Id;
			// Only RefreshAmount is called here, not LoadParam. Balance parameters already loaded
			// by RefreshBalance are reused, and only the amounts are recomputed for the account id
			// just assigned.
			BalanceCtrl.RefreshAmount();

			// Rafraichir le graphqiue de l'évolution du solde en fonction de l'annee
			BankAccountEvolutionChartCtrl.BankId = BankAccountListCtrl.Id;
			// The chart year comes from the operation list, so the chart always shows the year
			// selected in the list's year tabs.
			BankAccountEvolutionChartCtrl.Year = BankOperationListCtrl.Year;
			BankAccountEvolutionChartCtrl.RefreshChart();

			// Rafraichir les données du compte sélectionné dans la liste des comptes
			BankAccountListCtrl.RefreshBalance( BankAccountListCtrl.Id );

			// Contrôle des états des controles
			ControlsState();

			// Calcul temps d'execution
			TimeSpan Duration = System.DateTime.Now - StartTime;
			// Formats the duration as hours:minutes:seconds:milliseconds. For example, 1 second
			// and 234 ms gives "00:00:01:234".
			AppLib.Misc.MyDebug( "BankOperationList_BalanceChanged => " + Duration.Hours.ToString("00") + ":" + Duration.Minutes.ToString("00") + ":" + Duration.Seconds.ToString("00") + ":" + Duration.Milliseconds.ToString("000") );
		}

		/// <summary>
		/// After operations are copied into another account, only that target account's row
		/// (e.IdBank) is recalculated in the account list. The displayed account's panels are left
		/// as they are.
		/// </summary>
		private void BankOperationListCtrl_CopyToOtherFile( object sender, BankAccountOperationListCtrl.CopyToOtherFileEventArgs e )
		{
			BankAccountListCtrl.RefreshBalance( e.IdBank );
		}

		private void BankOperationList_BeforeAdd( object sender, BankAccountOperationListCtrl.BeforeAddEventArgs e )
		{
		}

		private void BankOperationList_AfterAdd( object sender, BankAccountOperationListCtrl.AfterAddEventArgs e )
		{
		}

		private void BankOperationList_AfterEdit( object sender, BankAccountOperationListCtrl.AfterEditEventArgs e )
		{
		}

		private void BankOperationList_AfterDelete( object sender, BankAccountOperationListCtrl.AfterDeleteEventArgs e )
		{
		}

		/// <summary>
		/// Stores the newly selected year against the current account, so RefreshBankOperationList
		/// restores it the next time this account is shown. Only the chart is redrawn afterwards;
		/// the balance panel is not refreshed here.
		/// </summary>
		private void BankOperationList_YearChanged( object sender, EventArgs e )
		{
			// Sauvegarder l'année sélectionnée
			BankAccount.Properties.Year.Set( BankAccountListCtrl.Id, BankOperationListCtrl.Year );
			RefreshEvolutionChart();
		}

		private void KeywordSearchCtrl_Search( object sender, EventArgs e )
		{
			// The search is ignored while Start is true and when Id_File is -1, the value
			// SetMainFormTitle also treats as "no file open".
			if (Start == false && AppLib.AppData.Id_File != -1)
			{
				// Rafraichir la liste des opérations
				BankOperationListCtrl.KeyWordFieldsList = DataBaseLib.BDObject.GetStringValue( AppLib.AppData.Id_File, KeywordSearchCtrl.KeywordTagName, "KeywordFields", KeywordSearchCtrl.DefaultFields );
				// The fields to search are read per open file under the search control's tag name,
				// falling back to KeywordSearchCtrl.DefaultFields when nothing is stored. They are
				// assigned before the keyword so that RefreshList sees both.
				BankOperationListCtrl.SearchKeyWord = KeywordSearchCtrl.Text;
				// Reloads the list with the new keyword and fields applied.
				BankOperationListCtrl.RefreshList();
			}
		}

		private void RefreshYearTabs_( int ABankId )
		{
		}

		private void TabsCtrl_Year_TabChanged( object sender, SmartTabsControls.TabsCtrl.TabEventArgs e )
		{
		}

		private void Timer_CheckVersion_Tick( object sender, EventArgs e )
		{
			// Disabling the timer before checking makes the version check run once per enable of
			// the timer, not on every tick.
			Timer_CheckVersion.Enabled = false;
			UpdateVersionBtnCtrl.Check();
		}

		private void UpdateVersionBtnCtrl_AfterCheck( object sender, EventArgs e )
		{
			// When no newer version is found the update button is hidden. BtnEraseDemoDataState
			// then re-evaluates the demo-data button. When a newer version exists, neither step
			// runs and the update button keeps its visibility.
			if (UpdateVersionBtnCtrl.IsNewVersion == false)
			{
				UpdateVersionBtnCtrl.Visible = false;
				BtnEraseDemoDataState();
			}
		}

		/// <summary>
		/// Copies colours from the Interface.Colors palettes (MainScreen, BankAccountList, Balance,
		/// OperationList) into the form and its controls, looking each one up by a string key.
		/// </summary>
		private void SetColors()
		{
			// *** Barre de menu ***
			MainMenu.BackColor = ObneTec.Properties.Interface.Colors.MainScreen.Get( "MenuBar" );
			Pan_ButtonBar.BackColor = ObneTec.Properties.Interface.Colors.MainScreen.Get( "ButtonBar" );
			StatusStrip.BackColor = ObneTec.Properties.Interface.Colors.MainScreen.Get( "StatusStrip" );

			// *** Fenêtre principale ***
			this.BackColor = ObneTec.Properties.Interface.Colors.MainScreen.Get( "WindowsBackground" );

			// *** Panel background ***
			Shadow_Bottom.BackColor = this.BackColor;
			// These panels inherit the window background, so they must be assigned after
			// this.BackColor is set just above.
			Pan_OperationList.BackColor = this.BackColor;
			Pan_BankAccountList.BackColor = this.BackColor;
			Pan_Balance.BackColor = this.BackColor;

			// *** Panel > Bank account list ***
			BankAccountListCtrl.ListBackgroundColor = ObneTec.Properties.Interface.Colors.BankAccountList.Get( "ListBackground" );
			BankAccountListCtrl.SelectedRowColor = ObneTec.Properties.Interface.Colors.BankAccountList.Get( "SelectedRow" );
			BankAccountListCtrl.BankAccountNameColor = ObneTec.Properties.Interface.Colors.BankAccountList.Get( "BankAccountName" );
			BankAccountListCtrl.BankAccountTitleColor = ObneTec.Properties.Interface.Colors.BankAccountList.Get( "BankAccountTitle" );
			BankAccountListCtrl.EstimatedBalanceLabelColor = ObneTec.Properties.Interface.Colors.BankAccountList.Get( "EstimatedBalanceLabel" );
			BankAccountListCtrl.EstimatedBalanceValueColor = ObneTec.Properties.Interface.Colors.BankAccountList.Get( "EstimatedBalanceValue" );
			BankAccountListCtrl.RealBalanceLabelColor = ObneTec.Properties.Interface.Colors.BankAccountList.Get( "RealBalanceLabel" );
			BankAccountListCtrl.RealBalanceValueColor = ObneTec.Properties.Interface.Colors.BankAccountList.Get( "RealBalanceValue" );
			BankAccountListCtrl.BalanceZeroColor = ObneTec.Properties.Interface.Colors.BankAccountList.Get( "BalanceZero" );
			BankAccountListCtrl.BalanceNegativeColor = ObneTec.Properties.Interface.Colors.BankAccountList.Get( "BalanceNegative" );
			BankAccountListCtrl.BalancePositiveColor = ObneTec.Properties.Interface.Colors.BankAccountList.Get( "BalancePositive" );

			// *** Panel > Bank account list > Bouton bar ***
			Pan_BankAccountList_ButtonsBar.BackColor = ObneTec.Properties.Interface.Colors.BankAccountList.Get( "ButtonsBar" );

			// *** Panel > Balance ***
			Pan_Balance.PanColor = ObneTec.Properties.Interface.Colors.Balance.Get( "Background" );
			// Copies the balance panel colour set on the line above, so the balance control blends
			// into its panel; this order must be kept.
			BalanceCtrl.BackColor = Pan_Balance.PanColor;
			BalanceCtrl.RealBalanceLabelColor = ObneTec.Properties.Interface.Colors.Balance.Get( "RealBalanceLabel" );
			BalanceCtrl.RealBalanceLabelLineColor = ObneTec.Properties.Interface.Colors.Balance.Get( "RealBalanceLabelLine" );
			BalanceCtrl.NotCheckedLabelColor = ObneTec.Properties.Interface.Colors.Balance.Get( "NotCheckedLabel" );
			BalanceCtrl.NotCheckedLabelLineColor = ObneTec.Properties.Interface.Colors.Balance.Get( "NotCheckedLabelLine" );
			BalanceCtrl.EstimatedBalanceLabelColor = ObneTec.Properties.Interface.Colors.Balance.Get( "EstimatedBalanceLabel" );
			BalanceCtrl.EstimatedBalanceLabelLineColor = ObneTec.Properties.Interface.Colors.Balance.Get( "EstimatedBalanceLabelLine" );
			BalanceCtrl.EstimatedBalanceDateColor = ObneTec.Properties.Interface.Colors.Balance.Get( "EstimatedBalanceDate" );
			BalanceCtrl.EstimatedBalanceToCheckLabelColor = ObneTec.Properties.Interface.Colors.Balance.Get( "EstimatedBalanceToCheckLabel" );
			BalanceCtrl.EstimatedBalanceToCheckValueColor = ObneTec.Properties.Interface.Colors.Balance.Get( "EstimatedBalanceToCheckValue" );
			BalanceCtrl.EstimatedBalanceCreditOrderLabelColor = ObneTec.Properties.Interface.Colors.Balance.Get( "EstimatedBalanceCreditOrderLabel" );
			BalanceCtrl.EstimatedBalanceCreditOrderValueColor = ObneTec.Properties.Interface.Colors.Balance.Get( "EstimatedBalanceCreditOrderValue" );
			BalanceCtrl.EstimatedBalanceDebitOrderLabelColor = ObneTec.Properties.Interface.Colors.Balance.Get( "EstimatedBalanceDebitOrderLabel" );
			BalanceCtrl.EstimatedBalanceDebitOrderValueColor = ObneTec.Properties.Interface.Colors.Balance.Get( "EstimatedBalanceDebitOrderValue" );
			BalanceCtrl.EstimatedBalanceScheduleLabelColor = ObneTec.Properties.Interface.Colors.Balance.Get( "EstimatedBalanceScheduleLabel" );
			BalanceCtrl.EstimatedBalanceScheduleValueColor = ObneTec.Properties.Interface.Colors.Balance.Get( "EstimatedBalanceScheduleValue" );
			BalanceCtrl.BalanceZeroColor = ObneTec.Properties.Interface.Colors.Balance.Get( "BalanceZero" );
			BalanceCtrl.BalanceNegativeColor = ObneTec.Properties.Interface.Colors.Balance.Get( "BalanceNegative" );
			BalanceCtrl.BalancePositiveColor = ObneTec.Properties.Interface.Colors.Balance.Get( "BalancePositive" );
			BalanceCtrl.OverLinkColor = ObneTec.Properties.Interface.Colors.Balance.Get( "OverLink" );

			// *** Panel > Balance chart ***
			BankAccountEvolutionChartCtrl.ChartLabelColor = ObneTec.Properties.Interface.Colors.Balance.Get( "ChartLabel" );
			BankAccountEvolutionChartCtrl.LegendLabelColor = ObneTec.Properties.Interface.Colors.Balance.Get( "LegendLabel" );
			BankAccountEvolutionChartCtrl.AxisLabelColor = ObneTec.Properties.Interface.Colors.Balance.Get( "AxisLabel" );
			BankAccountEvolutionChartCtrl.AxisLinesColor = ObneTec.Properties.Interface.Colors.Balance.Get( "AxisLines" );
			BankAccountEvolutionChartCtrl.DebitLineColor = ObneTec.Properties.Interface.Colors.Balance.Get( "DebitLine" );
			BankAccountEvolutionChartCtrl.CreditLineColor = ObneTec.Properties.Interface.Colors.Balance.Get( "CreditLine" );
			BankAccountEvolutionChartCtrl.BalanceLineColor = ObneTec.Properties.Interface.Colors.Balance.Get( "BalanceLine" );
			BankAccountEvolutionChartCtrl.BalanceSumLineColor = ObneTec.Properties.Interface.Colors.Balance.Get( "BalanceSumLine" );

			// *** List operation > Button bar ***
			BankOperationListButtomBar.BackColor = ObneTec.Properties.Interface.Colors.OperationList.Get("ButtonBarBackground");

			// *** Bank operation List ***
			BankOperationListCtrl.ListBackgroundColor = ObneTec.Properties.Interface.Colors.OperationList.Get( "GridBackground" );
			BankOperationListCtrl.BalanceLineColor = ObneTec.Properties.Interface.Colors.OperationList.Get( "BalanceRow" );
			BankOperationListCtrl.RowsColor = ObneTec.Properties.Interface.Colors.OperationList.Get( "Rows" );
			BankOperationListCtrl.OddRowsColor = ObneTec.Properties.Interface.Colors.OperationList.Get( "OddRows" );
			BankOperationListCtrl.SelectedRowColor = ObneTec.Properties.Interface.Colors.OperationList.Get( "SelectedRow" );
			BankOperationListCtrl.RowsSpaceColor = ObneTec.Properties.Interface.Colors.OperationList.Get( "RowsSpace" );
			BankOperationListCtrl.HeaderRowColor = ObneTec.Properties.Interface.Colors.OperationList.Get( "HeaderRow" );
			BankOperationListCtrl.HeaderTextColor = ObneTec.Properties.Interface.Colors.OperationList.Get( "HeaderText" );
			BankOperationListCtrl.RowsTextColor = ObneTec.Properties.Interface.Colors.OperationList.Get( "RowsText" );
			BankOperationListCtrl.SelectedRowTextColor = ObneTec.Properties.Interface.Colors.OperationList.Get( "SelectedRowText" );
			BankOperationListCtrl.BalanceZeroColor = ObneTec.Properties.Interface.Colors.OperationList.Get( "BalanceZero" );
			BankOperationListCtrl.BalanceNegativeColor = ObneTec.Properties.Interface.Colors.OperationList.Get( "BalanceNegative" );
			BankOperationListCtrl.BalancePositiveColor = ObneTec.Properties.Interface.Colors.OperationList.Get( "BalancePositive" );
			BankOperationListCtrl.VisualTagZeroColor = ObneTec.Properties.Interface.Colors.OperationList.Get( "VisualTagZero" );
			BankOperationListCtrl.VisualTagNegativeColor = ObneTec.Properties.Interface.Colors.OperationList.Get( "VisualTagNegative" );
			BankOperationListCtrl.VisualTagPositiveColor = ObneTec.Properties.Interface.Colors.OperationList.Get( "VisualTagPositive" );
			BankOperationListCtrl.YearsTabsColor = ObneTec.Properties.Interface.Colors.OperationList.Get( "YearsTabs" );
			BankOperationListCtrl.YearsSelectedTabColor = ObneTec.Properties.Interface.Colors.OperationList.Get( "YearsTabsSelectedTab" );
			BankOperationListCtrl.YearsSelectedTabLineColor = ObneTec.Properties.Interface.Colors.OperationList.Get( "YearsTabsSelectedTabLine" );
			BankOperationListCtrl.YearsOverTabLineColor = ObneTec.Properties.Interface.Colors.OperationList.Get( "YearsTabsOverTabLine" );
			BankOperationListCtrl.YearsTabsTextColor = ObneTec.Properties.Interface.Colors.OperationList.Get( "YearsTabsText" );
			BankOperationListCtrl.YearsSelectedTabTextColor = ObneTec.Properties.Interface.Colors.OperationList.Get( "YearsTabsSelectedTabText" );
			BankOperationListCtrl.YearsOverTabTextColor = ObneTec.Properties.Interface.Colors.OperationList.Get( "YearsTabsOverTabText" );
		}

		/// <summary>
		/// Full refresh of the window: title, account list, stored filter, then every panel for the
		/// selected account via RefreshMainFormOperation.
		/// </summary>
		private void RefreshMainForm()
		{
			DateTime StartTime = System.DateTime.Now;

			// Titre de la fenêtre
			SetMainFormTitle();

			// *** Rafraichir la liste des comptes ***
			BankAccountListCtrl.Enabled = false;
			// The account list is disabled while it reloads and re-enabled afterwards. It is
			// reloaded while keeping BankAccountListCtrl.Id as the selection, and that selection
			// drives the steps below.
			BankAccountListCtrl.RefreshList( BankAccountListCtrl.Id );
			BankAccountListCtrl.Enabled = true;

			// *** Mettre le fitre à la valeur en MEMORY ***
			BankOperation.Filter.Data.Load( BankAccountListCtrl.Id );

			// *** Liste des opérations ***
			RefreshMainFormOperation( BankAccountListCtrl.Id, false );

			// Calcul temps d'execution
			TimeSpan Duration = System.DateTime.Now - StartTime;
		}

		/// <summary>
		/// Points the operation list at the selected account and restores the year saved for that
		/// account by BankOperationList_YearChanged. It then reloads the list, passing the list's
		/// own current Id.
		/// </summary>
		private void RefreshBankOperationList()
		{
			// compte sélectionné.
			BankOperationListCtrl.BankId = BankAccountListCtrl.Id;

			// Récupérer l'année en cours pour le compte
			BankOperationListCtrl.Year = BankAccount.Properties.Year.Get( BankAccountListCtrl.Id );

			// Rafraichir la liste des opérations
			BankOperationListCtrl.RefreshList( BankOperationListCtrl.Id );
		}

		/// <summary>
		/// LoadParam runs before RefreshAmount, so parameters are read for the newly assigned
		/// BankId before amounts are computed.
		/// </summary>
		private void RefreshBalance()
		{
			// Rafraichir le solde du compte affiché
			BalanceCtrl.BankId = BankAccountListCtrl.Id;
			BalanceCtrl.LoadParam();
			BalanceCtrl.RefreshAmount();
		}

		private void RefreshEvolutionChart()
		{
			// Rafraichir le graphqiue de l'évolution du solde en fonction de l'annee
			BankAccountEvolutionChartCtrl.BankId = BankAccountListCtrl.Id;
			// Reads the year that RefreshBankOperationList has just set on the operation list, so
			// this method must run after it.
			BankAccountEvolutionChartCtrl.Year = BankOperationListCtrl.Year;
			BankAccountEvolutionChartCtrl.RefreshChart();
		}

		/// <summary>
		/// Refreshes the operation list, balance and chart in a fixed order for the selected
		/// account, then optionally recalculates the account list balances. _BankId is not read
		/// here; every step uses BankAccountListCtrl.Id. Pass true for _RefreshBankListBalance when
		/// operations of accounts other than the displayed one may have changed.
		/// </summary>
		private	void RefreshMainFormOperation( int _BankId, Boolean _RefreshBankListBalance )
		{
			DateTime StartTime = System.DateTime.Now;

			// Liste des opérations courantes
			RefreshBankOperationList();

			// Solde du compte sélectionné.
			RefreshBalance();

			// Evolution du solde du compte
			RefreshEvolutionChart();

			// La liste des comptes n'est pas rafraichie => User a supprimé des opérations pour un compte
 			// qui n'est pas sélectionné. Il faut recalculer pour les comptes sélectionnés.
			if (_RefreshBankListBalance) { BankAccountListCtrl.RefreshBalance(); }

			// Contrôle des états des controles
			ControlsState();

			// Calcul temps d'execution
			TimeSpan Duration = System.DateTime.Now - StartTime;
			AppLib.Misc.MyDebug( "RefreshMainFormOperation => " + Duration.Hours.ToString("00") + ":" + Duration.Minutes.ToString("00") + ":" + Duration.Seconds.ToString("00") + ":" + Duration.Milliseconds.ToString("000") );
		}

		private void SetMainFormTitle()
		{
			// The base title comes from the software description. When a file is open (Id_File is
			// not -1), " - " and that file's title are appended.
			this.Text = AppLib.SoftwareDesc.GetTitle( false );

			if (AppLib.AppData.Id_File != -1)
			{
				this.Text += " - " + CommonLib.UserFile.GetTitle(AppLib.AppData.Id_File);
			}
		}

        private void button1_Click(object sender, EventArgs e)
        {
			string Liste = "";

			// Adds the name of every running process to listBox1. The count shown afterwards is
			// the list box's total, which also includes any items already in it, since the list is
			// not cleared first.
			foreach (Process _cProcess in Process.GetProcesses())
			{
				this.listBox1.Items.Add( _cProcess.ProcessName );
				Liste += _cProcess.ProcessName + "\r\n";
			}

			int c = this.listBox1.Items.Count;

			MessageBox.Show( c.ToString() );
        }

        private void button2_Click(object sender, EventArgs e)
        {
			button2.Enabled = false;
			// The button is disabled while the dashboard XML for year 2016 is built, so it cannot
			// be clicked again during the call, and it is re-enabled afterwards.
			DashBoard.Xml.ToString(2016, true, true, true);
			button2.Enabled = true;
		}

        private void MainMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            
        }

        private void button4_Click(object sender, EventArgs e)
        {
			// Under InvariantCulture the period is the decimal separator and the comma is a
			// thousands separator, so "15.36" parses as 15.36 and "15,36" as 1536. ToString() then
			// formats both with the current culture.
			System.Windows.Forms.MessageBox.Show( Decimal.Parse( "15.36"   , System.Globalization.CultureInfo.InvariantCulture ).ToString() + "\r\n"
												+ Decimal.Parse( "15,36"   , System.Globalization.CultureInfo.InvariantCulture ).ToString() );
        }

        private void button3_Click(object sender, EventArgs e)
        {
			foreach (IPAddress _IpAddress in Dns.GetHostAddresses( Dns.GetHostName() ))
			{

			}

            string host = "localhost";
            int port = 8080;
            // The address resolved for "localhost" is replaced on the next line by a fixed parsed
            // address, and that address is the one used for the connection.
            IPAddress ip = Dns.GetHostAddresses(host)[0];
            ip = IPAddress.Parse("192.168.0.47");

            try
            {
                // Opens a TCP connection to the chosen address and port; if the connection
                // succeeds, the message box is shown and the socket is closed.
                Socket sktSocket = new Socket(SocketType.Stream, ProtocolType.Tcp);
                sktSocket.Connect(ip, port);

                if (sktSocket.Connected)
                {
                    System.Windows.Forms.MessageBox.Show("Port is Closed");
                }

                sktSocket.Close();
            }
            catch (SocketException e1)
            {
                // A refused or unreachable connection raises SocketException, and its message is
                // shown to the user.
                System.Windows.Forms.MessageBox.Show(e1.Message);
            }
        }

		private void Btn_GooglePlay_Click(object sender, EventArgs e)
		{
			// Opens a fixed web page through CommonLib.ProcessExe.Web.
			CommonLib.ProcessExe.Web("https://www.vendor.example/mobile");
		}





		#region Code généré

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on an explicit Dispose call (disposing
			// true) and only when the designer created it. Base disposal then always runs.
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose( disposing );
		}

		#endregion
	}
}
