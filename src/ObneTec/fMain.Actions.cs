/*
 * Handles the main window's menus, toolbar buttons, timers and list events. Each handler opens a
 * dialog or runs a data action, then refreshes the affected part of the view. Two values carry the
 * shared state. AppData.Id_File holds the open file, with -1 meaning none. BankAccountListCtrl.Id
 * holds the selected account, with -1 meaning none. ControlsState reads both to decide what the
 * user may use. Files are opened through InitializeFile or a dialog followed by OpenFile, and
 * closed by CloseFile, which sets Id_File back to -1. Most long data operations run between
 * EnableFormControls(false) and EnableFormControls(true) inside try/finally, so the form comes
 * back even if the operation throws. Timer_Start_Tick runs the startup sequence once, guarded by
 * Start.
 */
using AdsLib;
using AppLib;
using CommonForm;
using CommonLib;
using DataBaseLib;
using NetLib;
using PrintersLib;
using static ReportLib.FastReportCtrl;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace ObneTec
{
    public partial class fMain : Form
    {


        /// <summary>
        /// Recomputes which items are enabled or visible from three conditions: whether a file is
        /// open, whether an account is selected, and whether the operation grid is being edited. It
        /// then refreshes the window title. Call it again after any of these three changes, as
        /// BankOperationList_EditChanged does.
        /// </summary>
        private void ControlsState()
        {
            // Menu et Boutons de la toolbar
            if (Btn_Erase_Demo_Data.Visible)
            {
                // The demo-data button's state is recalculated only while the button is shown.
                BtnEraseDemoDataState();
            }
            //
            Menu_File_Create.Enabled = true;
            //
            if (AppData.Id_File == -1) // Aucun fichier n'est ouvert
            {
                // No file is open, so every item that reads file data is turned off, and the
                // operation count label is hidden because no list is loaded.
                Menu_File_Close.Enabled = false;
                Menu_File_Edit.Enabled = false;
                Menu_File_Delete.Enabled = false;
                //
                BankAccountListCtrl.Enabled = false;
                BankOperationListCtrl.Enabled = false;
                Lab_BankOperationCount.Visible = false;
                //
                Menu_Budget.Enabled = false;
                Menu_Order.Enabled = false;
                Menu_BankSchedule.Enabled = false;
                Menu_Charts.Enabled = false;
                Menu_Tools_Ged.Enabled = false;
                Menu_Tools_Search.Enabled = false;
                Menu_Tools_BankBalanceTotal.Enabled = false;
                Menu_Tools_Import.Enabled = false;
                Menu_Tools_Export.Enabled = false;
                Menu_Tools_BankReconciliation.Enabled = false;
                //
                Btn_Budget.Enabled = false;
                Btn_BankOrder.Enabled = false;
                Btn_BankSchedule.Enabled = false;
                Btn_Search.Enabled = false;
                Btn_BalanceSheet.Enabled = false;
                Btn_Charts.Enabled = false;
                Btn_BankReconciliation.Enabled = false;

                Btn_Reports.Enabled = false;
                Btn_Agenda.Enabled = false;
                //
                Menu_Reports_BankAccountList.Enabled = false;
                Menu_Reports_BankDetails.Enabled = false;
                Menu_Reports_BankOperationList.Enabled = false;
                Menu_Reports_CheckStatement.Enabled = false;
                Menu_Reports_OrderDebitList.Enabled = false;
                Menu_Reports_OrderCreditList.Enabled = false;
                Menu_Reports_BankSchedule.Enabled = false;
            }
            else // Un fichier est ouvert
            {
                Menu_File_Close.Enabled = true;
                Menu_File_Edit.Enabled = true;
                Menu_File_Delete.Enabled = true;
                //
                BankAccountListCtrl.Enabled = true;
                // A file is open but no account is selected. The account list stays usable so the
                // user can pick one, but everything that works on one account's operations stays
                // off.
                if (BankAccountListCtrl.Id == -1)
                {
                    BankOperationListCtrl.Enabled = false;
                    Lab_BankOperationCount.Visible = false;
                    //
                    Menu_Order.Enabled = false;
                    Menu_BankSchedule.Enabled = false;

                    Menu_Tools_Import.Enabled = false;
                    Menu_Tools_Export.Enabled = false;
                    Menu_Tools_Search.Enabled = false;
                    Menu_Tools_BankBalanceTotal.Enabled = false;
                    Menu_Tools_BankReconciliation.Enabled = false;
                    Menu_Charts.Enabled = false;

                    Btn_Reports.Enabled = false;
                    //
                    Btn_Budget.Enabled = false;
                    Btn_BalanceSheet.Enabled = false;
                    Btn_BankOrder.Enabled = false;                    
                    Btn_BankSchedule.Enabled = false;                    
                    Btn_Search.Enabled = false;
                    Btn_Charts.Enabled = false;
                    Btn_BankReconciliation.Enabled = false;

                    //
                    Menu_Reports_BankAccountList.Enabled = false;
                    Menu_Reports_BankDetails.Enabled = false;
                    Menu_Reports_BankOperationList.Enabled = false;
                    Menu_Reports_CheckStatement.Enabled = false;
                    Menu_Reports_OrderDebitList.Enabled = false;
                    Menu_Reports_OrderCreditList.Enabled = false;
                    Menu_Reports_OrderTransfertList.Enabled = false;
                    Menu_Reports_BankSchedule.Enabled = false;
                }
                else
                {
                    BankOperationListCtrl.Enabled = true;
                    //
                    Menu_Order.Enabled = true;
                    Menu_BankSchedule.Enabled = true;
                    Menu_Charts.Enabled = true;

                    Menu_Tools_Import.Enabled = true;
                    Menu_Tools_Export.Enabled = true;
                    Menu_Tools_Search.Enabled = true;
                    Menu_Tools_BankBalanceTotal.Enabled = true;
                    Menu_Tools_BankReconciliation.Enabled = true;

                    Btn_Reports.Enabled = true;
                    //
                    Btn_Budget.Enabled = true;
                    Btn_BalanceSheet.Enabled = true;
                    Btn_BankOrder.Enabled = true;
                    Btn_BankSchedule.Enabled = true;
                    Btn_Search.Enabled = true;
                    Btn_Charts.Enabled = true;
                    Btn_BankReconciliation.Enabled = true;
                    //
                    Menu_Reports_BankAccountList.Enabled = true;
                    Menu_Reports_BankDetails.Enabled = true;
                    Menu_Reports_BankOperationList.Enabled = true;
                    Menu_Reports_CheckStatement.Enabled = true;
                    Menu_Reports_OrderDebitList.Enabled = true;
                    Menu_Reports_OrderCreditList.Enabled = true;
                    Menu_Reports_OrderTransfertList.Enabled = true;
                    Menu_Reports_BankSchedule.Enabled = true;
                }
                // These three depend only on an open file, not on a selected account, so they are
                // set after the inner branch and apply in both of its cases.
                Btn_Agenda.Enabled = true;
                Menu_Budget.Enabled = true;
                Menu_Tools_Ged.Enabled = true;
            }
            //
            // Les listes de dossiers
            if (UserFile.Count() > 0)
            {
                // Open and auto-open only make sense when at least one user file exists, so both
                // follow UserFile.Count().
                Menu_File_Open.Enabled = true;
                Menu_File_AutoOpen.Enabled = true;
            }
            else
            {
                Menu_File_Open.Enabled = false;
                Menu_File_AutoOpen.Enabled = false;
            }
            // Afichage de l'édition dans la grid
            if (BankOperationListCtrl.EditMode)
            {
                // While a row is edited in the grid, the left panel, toolbar and main menu are
                // locked, so the user cannot change account or file halfway through an edit. The
                // next call after the edit ends unlocks them.
                Pan_Left.Enabled = false;
                Pan_ButtonBar.Enabled = false;
                MainMenu.Enabled = false;
            }
            else
            {
                Pan_Left.Enabled = true;
                Pan_ButtonBar.Enabled = true;
                MainMenu.Enabled = true;
            }
            //
            // Titre de la form
            SetMainFormTitle();
        }

        /// <summary>
        /// Switches the four main areas on or off as a whole. Individual menu items and buttons are
        /// left untouched, so the states set by ControlsState still hold once the areas are enabled
        /// again. This also covers Pan_OperationList, which ControlsState never touches.
        /// </summary>
        private void EnableFormControls(bool AState)
        {
            MainMenu.Enabled = AState;
            Pan_ButtonBar.Enabled = AState;
            Pan_Left.Enabled = AState;
            Pan_OperationList.Enabled = AState;
        }

        private void ControlsPosition()
        {
            // Both buttons are right-aligned against the menu strip's width, so they sit at the
            // same horizontal spot.
            Btn_Erase_Demo_Data.Left = MainMenu.Width - Btn_Erase_Demo_Data.Width;
            UpdateVersionBtnCtrl.Left = MainMenu.Width - UpdateVersionBtnCtrl.Width;
            // Centres the search box in the bottom bar. For example, a bar 800 wide and a box 300
            // wide give Left = (800 - 300) / 2 = 250.
            KeywordSearchCtrl.Left = (BankOperationListButtomBar.Width - KeywordSearchCtrl.Width) / 2;
            // Afichage du scroll et du graph du solde en fonction de la taille de la form
            if (Height < GfxLib.Screen.SetScaleFactor(700))
            {
                // When the form is shorter than the scaled 700 threshold, the balance panel
                // shrinks to the scaled 225 height and the evolution chart is hidden. Otherwise
                // the panel gets the scaled 400 height and the chart is shown.
                Pan_Balance.Height = GfxLib.Screen.SetScaleFactor(225);
                BankAccountEvolutionChartCtrl.Visible = false;
            }
            else
            {
                Pan_Balance.Height = GfxLib.Screen.SetScaleFactor(400);
                BankAccountEvolutionChartCtrl.Visible = true;
            }
        }

        /// <summary>
        /// Layout is recalculated on every resize.
        /// </summary>
        private void fMain_Resize(object sender, EventArgs e)
        {
            ControlsPosition();
        }

        private void fMain_Activated(object sender, EventArgs e)
        {
            // Layout is redone on activation only while Start is still true, that is, before the
            // startup tick has finished. After that, Resize keeps the layout current.
            if (Start)
            {
                ControlsPosition();
            }
        }

        private void Timer_Start_Tick(object sender, EventArgs e)
        {
            // The timer is switched off first so the startup sequence runs only once, and TopMost
            // is cleared so the window stops staying above other windows.
            Timer_Start.Enabled = false;
            TopMost = false;
            //
            // Mise à jour des applications si besoin
            ObneTec.Update.Execute();
            //
            if (Start)
            {
                // Promo
                if (!Internet.IsConnected())
                {
                    // When offline, the locally built promotion dialog is shown, unless the user
                    // has chosen to hide promotions.
                    if (!AdsLib.Properties.GetHide())
                    {
                        AdsLib.Dialog.Winform.ShowDlg();
                    }
                }
                else
                {
                    try
                    {
                        // When online, any exception from the promotion step is swallowed so a
                        // failure there cannot stop startup. The argument is the inverse of the
                        // launch-website setting.
                        AdsLib.Online.WaitAndShow(!ObneTec.Config.LaunchWebSite);
                    }
                    catch (Exception)
                    {
                    }
                }
                // The menu check mark mirrors the stored hide-promotion preference, whichever
                // branch ran above.
                Menu_Help_NotShowPromo.Checked = AdsLib.Properties.GetHide();
                //
                // Site Web
                if (ObneTec.Config.LaunchWebSite)
                {
                    // The default page is replaced by a first-start redirect, carrying the
                    // software version as an integer, only when both FirstStart and FirstLaunch
                    // are true.
                    string lUrl = "obnetec4.htm";
                    if (AppLib.Application.FirstStart && AppLib.Application.FirstLaunch)
                    {
                        lUrl = $"logs/firstredirect.php?version={SoftwareDesc.GetVersionToInt()}";
                    }
                    // The relative page chosen above is appended to the site's base address and
                    // opened in the browser.
                    ProcessExe.Web("https://www.budget-app.example/" + lUrl);
                }
                // Info sur localisation des données
                CommonLib.Dialog.DataBaseLocationInfoMsg();
                //
                Start = false;
                //
                try
                {
                    // When offline, the update menu item, its separator and the update button are
                    // hidden, and the demo-erase button's state is recalculated.
                    if (!Internet.IsConnected())
                    {
                        Menu_Help_Update.Visible = false;
                        Menu_Help_Update_Separator.Visible = false;
                        UpdateVersionBtnCtrl.Visible = false;
                        BtnEraseDemoDataState();
                    }
                    else
                    {
                        // When online, the version-check timer is started. It does its work in its
                        // own handler.
                        Timer_CheckVersion.Enabled = true;
                    }
                }
                catch (Exception)
                {
                }
            }

            // Initialise le fichier par défaut
            InitializeFile();
        }

        /// <summary>
        /// Fades the form in by 0.2 per tick. Starting from 0, it reaches 1 after five ticks, and
        /// the timer then stops itself. DoEvents lets pending window messages run between steps, so
        /// the form keeps painting while it fades.
        /// </summary>
        private void Timer_Opacity_Tick(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.DoEvents();
            Opacity += 0.2;
            if (Opacity >= 1)
            {
                Timer_Opacity.Enabled = false;
            }
        }

        /// <summary>
        /// After confirmation, deletes every record, compacts the SQLite database and closes the
        /// current file. Menu_Tools_Data_EraseAll_Click does the same work with a different warning
        /// text.
        /// </summary>
        private void Btn_Erase_Demo_Data_Click(object sender, EventArgs e)
        {
            if (CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la suppression de l'ensemble des données de démonstration : dossiers, comptes, écritures, ordres, échéances, ...)"))
            {
                EnableFormControls(false);
                try
                {
                    ObneTec.Data.DeleteAll();
                    // Compaction runs after the mass delete so the database file gives back the
                    // space freed by the deleted rows.
                    DataBaseLib.DB.Tools.CompactSQLiteDataBase(false);
                    // The open file no longer exists after DeleteAll, so CloseFile resets Id_File
                    // to -1 and refreshes into the empty state.
                    CloseFile();
                }
                finally
                {
                    EnableFormControls(true);
                }
            }
        }

        /// <summary>
        /// Picks the file marked for auto-open. If UserFile.Open reports failure, Id_File is forced
        /// back to -1, so the rest of the form treats the situation as "no file" instead of keeping
        /// a stale id. OpenFile runs only on success.
        /// </summary>
        private void InitializeFile()
        {
            AppData.Id_File = UserFile.GetAutoOpenFile();
            if (UserFile.Open(AppData.Id_File))
            {
                OpenFile();
            }
            else
            {
                AppData.Id_File = -1;
            }
        }

        /// <summary>
        /// Also safe to call with Id_File at -1. The file-specific steps are skipped, but the sort
        /// direction, refresh and layout still run, which leaves the form showing the empty state.
        /// </summary>
        private void OpenFile()
        {
            if (AppData.Id_File != -1) // Le fichier est ouvert
            {
                // Application properties and the per-file display settings are applied before the
                // automatic tasks and the refresh, so the lists are drawn with this file's
                // settings.
                AppProperties.Set();
                SetFileProperties();
                //
                ObneTec.BankSchedule.AutomaticTasks(AppData.Id_File);
                ObneTec.BankOrder.AutomaticTasks(AppData.Id_File, ObneTec.BankOrder.Type.Debit);
                ObneTec.BankOrder.AutomaticTasks(AppData.Id_File, ObneTec.BankOrder.Type.Credit);
            }
            //
            if (ObneTec.Properties.BankEntryList.DateSort.Get() == 2) // Ascendant
            {
                // A stored date-sort value of 2 means ascending. Any other value, including an
                // unset one, gives descending.
                BankOperationListCtrl.SortFieldDirection = DataSortDirection.Asc;
            }
            else
            {
                BankOperationListCtrl.SortFieldDirection = DataSortDirection.Desc;
            }
            //
            RefreshMainForm();  // Refresh le graphique des OD
            ControlsPosition(); // Afichage du scroll et du graph du solde en fonction de la taille de la form
        }

        /// <summary>
        /// Only the current-file marker is cleared here. Refreshing with Id_File at -1 empties the
        /// view, and ControlsState then disables the file-dependent items.
        /// </summary>
        private void CloseFile()
        {
            AppData.Id_File = -1;
            RefreshMainForm();
            ControlsPosition();
        }

        private void SetFileProperties()
        {
            // Both grid options are read per file from the database, and default to true when no
            // value is stored.
            BankOperationListCtrl.EditInGrid = BDObject.GetBoolValue(AppData.Id_File, "BankOperation", "EditInGrid", true);
            BankOperationListCtrl.BalanceVisible = BDObject.GetBoolValue(AppData.Id_File, "BankOperation", "ShowBalance", true);
            // The store button is shown unless the registry flag under the software key is set. A
            // missing flag reads as false, so the button is visible by default.
            Btn_GooglePlay.Visible = !RegistryLib.Value.Read($"{AppData.SoftwareRegKey}\\Config\\Properties", "HideGooglePlayBtn", false);
        }

        private void Menu_File_DropDownOpening(object sender, EventArgs e)
        {
            // The auto-open submenu is rebuilt each time the File menu opens, so it lists the
            // current files. Each item is wired to AutoOpen_Click.
            UserFile.AddFileItemInAutoOpenMenu(Menu_File_AutoOpen, new EventHandler(AutoOpen_Click));
        }

        private void AutoOpen_Click(object sender, EventArgs e)
        {
            UserFile.AutoOpenClick(sender);
        }

        private void Menu_File_Open_Click(object sender, EventArgs e)
        {
            // OpenFile runs only when the dialog returns true, and it works from whatever
            // AppData.Id_File holds at that point.
            if (CommonForm.Dialog.OpenUserFile.Show())
            {
                OpenFile();
            }
        }

        private void Menu_File_Close_Click(object sender, EventArgs e)
        {
            CloseFile();
        }

        private void Menu_File_Create_Click(object sender, EventArgs e)
        {
            int lId = -1;
            // The dialog returns the new file's id through the ref argument, and that id becomes
            // the current file before OpenFile runs.
            if (CommonForm.Dialog.EnterUserFile.Show(ref lId))
            {
                AppData.Id_File = lId;
                OpenFile();
            }
        }

        private void Menu_File_Edit_Click(object sender, EventArgs e)
        {
            int lId = AppData.Id_File;
            // Reuses the creation dialog with the current id to edit the open file. Only a refresh
            // follows, because the file stays open.
            if (CommonForm.Dialog.EnterUserFile.Show(ref lId))
            {
                RefreshMainForm();
            }
        }

        private void Menu_File_Delete_Click(object sender, EventArgs e)
        {
            if (CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la suppression de ce dossier et de l'ensemble des données qu'il contient : comptes, écritures, ordres, échéances, ..."))
            {
                EnableFormControls(false);
                // The file and all its contents are deleted while the form is disabled. CloseFile
                // then clears the now-invalid current id.
                UserFile.Delete(AppData.Id_File);
                EnableFormControls(true); 
                CloseFile();
            }
        }

        private void Menu_File_LaunchWebSite_Click(object sender, EventArgs e)
        {
            // Flips the stored setting and keeps the menu check mark in step with it.
            ObneTec.Config.LaunchWebSite = !ObneTec.Config.LaunchWebSite;
            Menu_File_LaunchWebSite.Checked = ObneTec.Config.LaunchWebSite;
        }

        private void Menu_File_Printer_Click(object sender, EventArgs e)
        {
            PrintersLib.Config.PrinterConfigDialog();
        }

        private void Menu_File_Scanner_Click(object sender, EventArgs e)
        {
            CommonForm.Dialog.ScannerConfig.Show();
        }

        private void Menu_File_Properties_Click(object sender, EventArgs e)
        {
            // When the properties dialog is confirmed, the same property steps as OpenFile are
            // reapplied, then the form is redrawn.
            if (ObneTec.Dialog.EnterProperties.Show())
            {
                AppProperties.Set();
                SetFileProperties();
                RefreshMainForm();
            }
        }

        private void Menu_File_ColorsSetting_Click(object sender, EventArgs e)
        {
            if (ObneTec.Dialog.ColorsSetting.Show())
            {
                // New colours are applied to the controls before the refresh, so the refreshed
                // lists use them.
                SetColors();
                RefreshMainForm();
            }
        }

        private void Menu_File_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Btn_Budget_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the budget drop-down directly below the button, offset by its height. The
            // mouse position is converted to form client coordinates first.
            CommonLib.WinForm.ShowMenu(0, Btn_Budget.Height, this, MenuStrip_Budget, e, PointToClient(Control.MousePosition).X, PointToClient(Control.MousePosition).Y);
        }

        private void Menu_Budget_Expense_Click(object sender, EventArgs e)
        {
            ObneTec.Dialog.EnterBankItem.Show(ObneTec.BankItem.Type.Item.Expense, false);
        }

        private void Menu_Budget_Receipt_Click(object sender, EventArgs e)
        {
            ObneTec.Dialog.EnterBankItem.Show(ObneTec.BankItem.Type.Item.Receipt, false);
        }

        private void Menu_Budget_BalanceSheet_Click(object sender, EventArgs e)
        {
            ObneTec.Dialog.BalanceSheetViewer.Show();
        }

        private void Menu_Budget_Reporting_Expense_Click(object sender, EventArgs e)
        {
        }

        private void Menu_Budget_Reporting_Receipt_Click(object sender, EventArgs e)
        {
        }

        private void Btn_BankOrder_MouseClick(object sender, MouseEventArgs e)
        {
            CommonLib.WinForm.ShowMenu(0, Btn_BankOrder.Height, this, MenuStrip_Order, e, PointToClient(Control.MousePosition).X, PointToClient(Control.MousePosition).Y);
        }

        private void Menu_Order_Debit_Click(object sender, EventArgs e)
        {
            // Whichever order type was edited, both debit and credit automatic tasks run
            // afterwards, so any order made due by the edit is applied before the operation list
            // is refreshed.
            ObneTec.Dialog.EnterBankOrderList.Show(ObneTec.BankOrder.Type.Debit);
            ObneTec.BankOrder.AutomaticTasks(AppData.Id_File, ObneTec.BankOrder.Type.Debit);
            ObneTec.BankOrder.AutomaticTasks(AppData.Id_File, ObneTec.BankOrder.Type.Credit);
            RefreshMainFormOperation(BankAccountListCtrl.Id, true);
        }

        private void Menu_Order_Credit_Click(object sender, EventArgs e)
        {
            ObneTec.Dialog.EnterBankOrderList.Show(ObneTec.BankOrder.Type.Credit);
            ObneTec.BankOrder.AutomaticTasks(AppData.Id_File, ObneTec.BankOrder.Type.Debit);
            ObneTec.BankOrder.AutomaticTasks(AppData.Id_File, ObneTec.BankOrder.Type.Credit);
            RefreshMainFormOperation(BankAccountListCtrl.Id, true);
        }

        private void MenuStrip_OrderList_Transferts_Click(object sender, EventArgs e)
        {
            // The transfer list runs the same debit and credit tasks, since no transfer-specific
            // task is called here.
            ObneTec.Dialog.EnterBankOrderList.Show(ObneTec.BankOrder.Type.Transfert);
            ObneTec.BankOrder.AutomaticTasks(AppData.Id_File, ObneTec.BankOrder.Type.Debit);
            ObneTec.BankOrder.AutomaticTasks(AppData.Id_File, ObneTec.BankOrder.Type.Credit);
            RefreshMainFormOperation(BankAccountListCtrl.Id, true);
        }

        private void Menu_Order_Transfert_Click(object sender, EventArgs e)
        {
            // Tasks and refresh run only when the transfer dialog is confirmed. A cancel leaves
            // the data unchanged.
            if (ObneTec.Dialog.EnterBankTransfert.Show())
            {
                ObneTec.BankOrder.AutomaticTasks(AppData.Id_File, ObneTec.BankOrder.Type.Debit);
                ObneTec.BankOrder.AutomaticTasks(AppData.Id_File, ObneTec.BankOrder.Type.Credit);
                RefreshMainFormOperation(BankAccountListCtrl.Id, true);
            }
        }

        private void Menu_BankSchedule_Click(object sender, EventArgs e)
        {
            // After the schedule list closes, due schedules are processed so that new or changed
            // entries take effect at once.
            ObneTec.Dialog.EnterBankScheduleList.Show();
            ObneTec.BankSchedule.AutomaticTasks(AppData.Id_File);
            RefreshMainFormOperation(BankAccountListCtrl.Id, true);
        }

        private void Btn_BankReconciliation_Click(object sender, EventArgs e)
        {
            // Reconciliation works on the currently selected account, and that account's
            // operations are refreshed afterwards.
            ObneTec.Dialog.BankReconciliationData.Show(BankAccountListCtrl.Id);
            RefreshMainFormOperation(BankAccountListCtrl.Id, true);
        }

        private void Menu_Search_Click(object sender, EventArgs e)
        {
            // The query dialog returns the chosen operation's id, or -1 when nothing was picked,
            // in which case nothing changes.
            int lId = ObneTec.Dialog.BankAccountOperationQueryList.Show(BankAccountListCtrl.Id);
            if (lId != -1)
            {
                int lBankId = ObneTec.BankOperation.GetBankId(lId); // trouve le compte de l'écriture
                if (lBankId != BankAccountListCtrl.Id) // change le compte
                {
                    // The account list is disabled while its Id is changed, so
                    // BankAccountListCtrl_SelectionChanged, which checks Enabled, skips its own
                    // filter load and refresh. The rest of this method does the refresh for the
                    // found operation.
                    BankAccountListCtrl.Enabled = false;
                    BankAccountListCtrl.Id = lBankId;
                    BankAccountListCtrl.Enabled = true;
                }
                // The grid is pointed at the found operation's account, and its year is set from
                // that operation's date, so the row is inside the displayed year.
                BankOperationListCtrl.BankId = BankAccountListCtrl.Id;
                // Change l'année à afficher dans la combobox
                BankOperationListCtrl.Year = ObneTec.BankOperation.Date.Get(lId).Year;
                //
                BankOperationListCtrl.Id = lId;
                // The list is reloaded positioned on the found operation. Balance, chart and
                // account balances are then refreshed because the account or year may have
                // changed.
                BankOperationListCtrl.RefreshList(lId);
                RefreshBalance();
                RefreshEvolutionChart();
                BankAccountListCtrl.RefreshBalance();
            }
        }

        private void Menu_Help_WebSite_Click(object sender, EventArgs e)
        {
            ProcessExe.Web(SoftwareDesc.WebSite);
        }

        private void Menu_Help_Doc_Click(object sender, EventArgs e)
        {
            ProcessExe.Manual();
        }

        private void Menu_Help_About_Click(object sender, EventArgs e)
        {
            CommonLib.Dialog.AboutBox();
        }

        private void Menu_Help_Advertisement_Click(object sender, EventArgs e)
        {
            if (Internet.IsConnected())
            {
                // Online, the current advertisement is shown from its remote address. Offline, the
                // local dialog is used instead.
                CommonForm.Dialog.AdvertisementWebImageMsg.Show(AdsLib.Online.AdsData.Url, !ObneTec.Config.LaunchWebSite);
            }
            else
            {
                AdsLib.Dialog.Winform.ShowDlg();
            }
        }

        private void Menu_Help_NotShowPromo_Click(object sender, EventArgs e)
        {
            // Toggles the hide-promotion preference, then reads it back so the check mark shows
            // the stored value.
            AdsLib.Properties.SetHide(!AdsLib.Properties.GetHide());
            Menu_Help_NotShowPromo.Checked = AdsLib.Properties.GetHide();
        }

        private void Menu_Help_Update_Click(object sender, EventArgs e)
        {
            AppLib.Update.Data lAppUpdateData = new AppLib.Update.Data();
            // When an update is found, its page is opened in the browser and the application
            // closes.
            if (AppLib.Update.SearchUpdateDlg(ref lAppUpdateData))
            {
                ProcessExe.Web(lAppUpdateData.Url);
                Close();
            }
        }

        private void Menu_Help_DropDownOpening(object sender, EventArgs e)
        {
            // The advertisement item and its separator are shown only when an advertisement image
            // address has been loaded. An empty address hides both.
            if (AdsLib.Online.AdsData.ImgUrl == "")
            {
                Menu_Help_Advertisement.Visible = false;
                Menu_Help_Advertisement_Sep.Visible = false;
            }
            else
            {
                Menu_Help_Advertisement.Visible = true;
                Menu_Help_Advertisement_Sep.Visible = true;
            }
        }

        private void Menu_Charts_Click(object sender, EventArgs e)
        {
            // The chart type comes from the clicked menu item's Tag. If the sender is not a menu
            // item, such as the toolbar button, the type stays 0. A null Tag also converts to 0.
            int lType = 0;
            if (sender is ToolStripMenuItem)
            {
                lType = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
            }
            ObneTec.Dialog.BankChartViewer.Show((ObneTec.Dialog.BankChartViewer.Type)lType);
        }

        private void Btn_Reports_MouseClick(object sender, MouseEventArgs e)
        {
            // Same drop-down placement as the budget button, under the reports button.
            CommonLib.WinForm.ShowMenu(0, Btn_Reports.Height, this, MenuStrip_Reports, e, PointToClient(Control.MousePosition).X, PointToClient(Control.MousePosition).Y);
        }

        private void Menu_Reports_Custom_Click(object sender, EventArgs e)
        {
            ReportLib.FastReportCtrl.ReportsTree.Dialog();
        }

        private void Menu_Reports_BankAccountList_Click(object sender, EventArgs e)
        {
            // The empty strings are passed through to the report unchanged.
            Reports.BankAccount.List("", "");
        }

        private void Menu_Reports_BankDetails_Click(object sender, EventArgs e)
        {
            Reports.BankAccount.BankDetails(BankAccountListCtrl.Id);
        }

        private void Menu_Reports_CheckStatement_Click(object sender, EventArgs e)
        {
            Reports.BankAccount.CheckStatement(BankAccountListCtrl.Id);
        }

        private void Menu_Reports_OrderDebitList_Click(object sender, EventArgs e)
        {
            Reports.BankOrder.List(ObneTec.BankOrder.Type.Debit);
        }

        private void Menu_Reports_OrderCreditList_Click(object sender, EventArgs e)
        {
            Reports.BankOrder.List(ObneTec.BankOrder.Type.Credit);
        }

        private void Menu_Reports_OrderTransfertList_Click(object sender, EventArgs e)
        {
            Reports.BankOrder.List(ObneTec.BankOrder.Type.Transfert);
        }

        private void Menu_Reports_BankSchedule_Click(object sender, EventArgs e)
        {
            Reports.BankSchedule.List("", "");
        }

        private void Menu_Reports_BankOperationList_Click(object sender, EventArgs e)
        {
            // The period defaults to the current calendar year, 1 January to 31 December. The
            // dialog may change both dates through ref, and the statement is printed only if it is
            // confirmed.
            DateTime lFromDate = DatesTimes.GetFirstDayOfYear(DateTime.Now.Year);
            DateTime lToDate = DatesTimes.GetLastDayOfYear(DateTime.Now.Year);
            if (Reports.SelectDatePeriodDlg(ref lFromDate, ref lToDate))
            {
                Reports.BankOperation.Statement(BankAccountListCtrl.Id, lFromDate, lToDate, "", "");
            }
        }

        private void Menu_Tools_Backup_Save_Click(object sender, EventArgs e)
        {
            // Example: a soft name "ObneTec" on 5 March 2024 gives
            // OBNETEC_BACKUP_2024_03_05.bkp. The separator replace handles cultures where "/"
            // in the format is changed into another separator.
            string lFileName = DataBaseLib.Location.DataBackupPath() + Strings.AccentReplace(AppLib.SoftwareDesc.SoftName).ToUpper().Replace(" ", "_") +
                "_BACKUP_" + DateTime.Now.ToString("yyyy_MM_dd").Replace(System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator, "_") + ".bkp";
            // Controls stay disabled while the backup runs, and the finally block re-enables them
            // even if the backup throws.
            EnableFormControls(false);
            try
            {
                DataBaseLib.Backup.BackupExe(lFileName);
            }
            finally
            {
                EnableFormControls(true); 
            }
        }

        private void Menu_Tools_Backup_Restore_Click(object sender, EventArgs e)
        {
            EnableFormControls(false);
            try
            {
                // Restore replaces the whole database. So colours are reapplied, the current file
                // id is dropped, database and application updates run against the restored data,
                // and the auto-open file is reopened from it, in that order.
                if (DataBaseLib.Backup.RestoreExe())
                {
                    SetColors();
                    CloseFile();
                    //
                    DataBaseLib.UpDate.Execute();
                    ObneTec.Update.Execute();
                    //
                    InitializeFile();
                    //
                    BtnEraseDemoDataState();
                }
            }
            finally
            {
                EnableFormControls(true); 
            }
        }

        private void Menu_Tools_Backup_Save_Json_Click(object sender, EventArgs e)
        {
            // Builds the file name the same way as the binary backup, but in lower case with a
            // .json extension. Only the name is built here; the export call writes the file.
            BankOperation.Data.Export.Json.Start($"{DataBaseLib.Location.DataBackupPath()}{Strings.AccentReplace(AppLib.SoftwareDesc.SoftName).ToLower().Replace(" ", "_")}_backup_{DateTime.Now.ToString("yyyy_MM_dd").Replace(System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator, "_")}.json");
        }

        private void Menu_Tools_Backup_Log_Click(object sender, EventArgs e)
        {
            // The form is disposed explicitly, because a form closed after ShowDialog is hidden,
            // not disposed.
            BackupLog lBackupLogFrm = new BackupLog();
            lBackupLogFrm.ShowDialog();
            lBackupLogFrm.Dispose();
        }

        private void Menu_Tools_Backup_Repare_Click(object sender, EventArgs e)
        {
            // This compaction asks for confirmation through a standard message box and passes
            // true, while the erase paths call it with false after deleting.
            if (MessageBox.Show("Confirmez-vous le compactage de la base de données ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                EnableFormControls(false);
                try
                {
                    DataBaseLib.DB.Tools.CompactSQLiteDataBase(true);
                }
                finally
                {
                    EnableFormControls(true); 
                }
            }
        }

        private void Menu_Tools_Data_Location_Click(object sender, EventArgs e)
        {
            EnableFormControls(false);
            try
            {
                // After the data location changes, the current file id no longer matches the new
                // database. It is cleared and the auto-open file is reopened from the new
                // location.
                if (CommonForm.Dialog.DataLocation.Show())
                {
                    CloseFile();
                    InitializeFile();
                    BtnEraseDemoDataState();
                }
            }
            finally
            {
                EnableFormControls(true); 
            }
        }

        private void Menu_Tools_Data_EraseAll_Click(object sender, EventArgs e)
        {
            if (CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la suppression de l'ensemble des données : dossiers, comptes banques, écritures, postes, ordres, Echéances, ..."))
            {
                EnableFormControls(false);
                try
                {
                    // Same sequence as the demo-data erase: delete everything, compact the
                    // database, then fall back to the no-file state.
                    ObneTec.Data.DeleteAll();
                    DataBaseLib.DB.Tools.CompactSQLiteDataBase(false);
                    CloseFile();
                }
                finally
                {
                    EnableFormControls(true);
                }
            }
        }

        private void Menu_Tools_Trash_Click(object sender, EventArgs e)
        {
            // The form refreshes only if the trash dialog reports a change, for example a restored
            // item.
            if (CommonForm.Dialog.DataTrashDlg.Show())
            {
                RefreshMainForm();
            }
        }

        private void Menu_Tools_NumberToWords_Click(object sender, EventArgs e)
        {
            CommonForm.Dialog.NumberToWords.Show();
        }

        private void Menu_Tools_Ged_Click(object sender, EventArgs e)
        {
            CommonForm.Dialog.DocumentManagementSystem.Show();
        }

        private void Menu_Tools_Loan_Table_Click(object sender, EventArgs e)
        {
            CommonForm.Dialog.LoanSimulation.Show(CommonForm.Dialog.LoanSimulation.FormType.Table);
        }

        private void Menu_Tools_Loan_Simulation_Click(object sender, EventArgs e)
        {
            CommonForm.Dialog.LoanSimulation.Show(CommonForm.Dialog.LoanSimulation.FormType.Simulation);
        }

        private void Menu_Tools_BankBalanceTotal_Click(object sender, EventArgs e)
        {
            ObneTec.Dialog.BankBalanceTotal.Show();
        }

        private void Menu_Tools_Calc_Click(object sender, EventArgs e)
        {
            // Starts the system calculator by executable name.
            Process.Start("calc");
        }

        private void Menu_Tools_Agenda_Click(object sender, EventArgs e)
        {
            BradaTra.Dialog.AgendaWeek.Show(false, true);
        }

        private void Menu_Tools_Calendar_Click(object sender, EventArgs e)
        {
            BradaTra.Dialog.AgendaCalandar.Show(false);
        }

        private void Menu_Tools_AutoComplete_Click(object sender, EventArgs e)
        {
            ObneTec.Dialog.BankAccountingEntryAutoComplete.Show();
            // After the auto-complete entries are edited, the title combobox is reloaded so the
            // grid offers the new entries.
            BankOperationListCtrl.UpdateTitleCombobox();
        }

        private void Menu_Tools_Import_Txt_Click(object sender, EventArgs e)
        {
            // Imports go into the selected account, and the view refreshes only when the dialog
            // reports success.
            if (BankOperation.Data.Import.Text.Dialog.Show(BankAccountListCtrl.Id))
            {
                RefreshMainFormOperation(BankAccountListCtrl.Id, true);
            }
        }

        private void Menu_Tools_Import_Qif_Click(object sender, EventArgs e)
        {
            if (ObneTec.Dialog.ImportQif.Show(BankAccountListCtrl.Id))
            {
                RefreshMainFormOperation(BankAccountListCtrl.Id, true);
            }
        }

        private void Menu_Tools_Import_Ofx_Click(object sender, EventArgs e)
        {
            if (ObneTec.Dialog.ImportOfx.Show(BankAccountListCtrl.Id))
            {
                RefreshMainFormOperation(BankAccountListCtrl.Id, true);
            }
        }

        private void Menu_Tools_Export_Txt_Click(object sender, EventArgs e)
        {
            // The filter restricts the export to the selected account. The sort order is taken
            // from the grid, so the file follows the on-screen order.
            BankOperation.Data.Export.Text.Dialog.Show("[BANKOPERATION].[Id_Bank]=" + BankAccountListCtrl.Id.ToString(), BankOperationListCtrl.GetSqlOrderByLine(true));
        }

        private void Menu_Tools_Export_Qif_Click(object sender, EventArgs e)
        {
            BankOperation.Data.Export.Qif.Start(BankAccountListCtrl.Id);
        }

        private void Menu_Tools_Export_OFX_Click(object sender, EventArgs e)
        {
            // OFX export runs only with an account selected, and uses the grid's current where
            // clause as its filter.
            if (BankAccountListCtrl.Id != -1)
            {
                BankOperation.Data.Export.OFX.Start(BankOperationListCtrl.GetSqlWhereLine(true));
            }
        }

        private void Btn_Synchronization_Click(object sender, EventArgs e)
        {
            // Synchronisation proceeds only when the journal holds entries or the QR-code option
            // is forced. Otherwise the user is told a newer version is required and a download
            // page is opened.
            if (ObneTec.Synchronization.Journal.Count() > 0 || ObneTec.Properties.Message.Synchronization.ForceQrCode.Get())
            {
                // A backup is taken before the synchronisation dialog opens.
                ObneTec.Synchronization.Utils.Backup();
                ObneTec.Dialog.DataSynchronization.Show();
                // Synchronisation may have deleted the open file. In that case it is closed, so
                // the form does not keep showing data for a removed file.
                if (AppData.Id_File != -1 && UserFile.IsDeleted(AppData.Id_File))
                {
                    CloseFile();
                }
                RefreshMainForm();
                ControlsPosition();
            }
            else
            {
                MessageBox.Show("Pour synchroniser les données de vos différents dispositifs (PC, MAC, téléphones et/ou tablettes), vous devez installer et utiliser la version 6 de ObneTec.", "Information importante", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ProcessExe.Web("https://www.budget-app.example/fich-obnetec6");
            }
        }

        private void Menu_Tools_Synchronization_Journal_Click(object sender, EventArgs e)
        {
            ObneTec.Dialog.SynchronizationList.Show();
        }

        private void BankAccountListCtrl_SelectionChanged(object sender, ObneTec.Components.BankAccountListCtrl.SelectionChangedEventArgs e)
        {
            // Ignored while Start is true and while the list is disabled. The disabled case lets
            // code such as Menu_Search_Click change the selection without this handler reloading
            // the filter and the view.
            if (!Start && BankAccountListCtrl.Enabled) // lors du démarrage de l'application le SelectionChanged se déclenche ce qui provoque un bug de MAJ du graph
            {
                // The new account's saved operation filter is loaded before the refresh, so the
                // list opens with that account's filter.
                ObneTec.BankOperation.Filter.Data.Load(e.Id);
                RefreshMainFormOperation(e.Id, false);
            }
        }

        private void BankList_AfterAddOrDelete(object sender, EventArgs e)
        {
            RefreshMainFormOperation(BankAccountListCtrl.Id, false);
        }

        private void BalanceCtrl_Change(object sender, EventArgs e)
        {
            // When the balance control reports a change, only that account's balance in the list
            // is recalculated.
            BankAccountListCtrl.RefreshBalance(BalanceCtrl.BankId);
        }

        private void BankOperationList_RefreshGrid(object sender, EventArgs e)
        {
            // Updates the count label after each grid refresh, for example "42 Opérations".
            Lab_BankOperationCount.Text = BankOperationListCtrl.GetRowCount().ToString() + " Opérations";
            if (ObneTec.BankOperation.Filter.Data.IsFiltered())
            {
                // The filter button is checked and blinks while a filter is active, so the user
                // can see the list is incomplete.
                Btn_BankOperation_Filter.Checked = true;
                Btn_BankOperation_Filter.ImageBlink = true;
            }
            else
            {
                Btn_BankOperation_Filter.Checked = false;
                Btn_BankOperation_Filter.ImageBlink = false;
            }
        }

        private void BankOperationList_EditChanged(object sender, ObneTec.Components.BankAccountOperationListCtrl.EditChangedEventArgs e)
        {
            // Entering or leaving grid edit mode goes through ControlsState, which locks or
            // unlocks the left panel, toolbar and menu.
            ControlsState();
        }
    }
}
