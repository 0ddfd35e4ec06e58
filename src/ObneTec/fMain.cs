/*
 * Builds and starts the main window of a bank-account application, then saves its state when it
 * closes. The constructor and the Load handler run a fixed start-up sequence while a splash gauge
 * advances. That sequence picks the data location and the configuration store, loads settings,
 * prepares and updates the SQLite database, and wires menus and list controls. Most steps run in
 * their own try/catch and add their failure to a running error text instead of stopping start-up.
 * Load subscribes the closing handler, which stops background check threads and saves window size,
 * settings and scanner configuration. A timer repeats the shareware message while the key is still
 * a shareware key.
 */
#region

using System;
using System.Threading;
using System.Windows.Forms;
using AdsLib;
using AppLib;
using CommonLib;
using FontAwesomeCtrl;
using MiscCtrl;
using NetLib;
using SharewareLib;
using RegistryLib;
using SplashLib;

#endregion

namespace ObneTec
{
    public partial class fMain : Form
    {
        private bool Start = true;
        /// <summary>
        /// Minutes counted since the shareware message was last shown; Timer_Shareware_Tick
        /// compares it with SharewareLib.Data.TimeCount.
        /// </summary>
        private int MinuteCount;
        /// <summary>
        /// Next splash gauge value, post-incremented at each checkpoint. The constructor sets 0 and
        /// Load sets 1 through 9, which matches GaugeMin 0 and GaugeMax 9.
        /// </summary>
        private int SplashGaugeValue;

        /// <summary>
        /// Designer component container, passed with Controls to the scale-factor setup in the
        /// constructor.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private StatusStrip StatusStrip;
        private ToolStripStatusLabel Lab_StatusBar_Copyright;
        private System.Windows.Forms.Timer Timer_Start;
        private ImageList ImgList_State;
        private System.Windows.Forms.Timer Timer_Shareware;
        private ContextMenuStrip MenuStrip_Reports;
        private ToolStripMenuItem Menu_Reports_BankDetails;
        private ToolStripMenuItem Menu_Reports_CheckStatement;
        private ToolStripMenuItem Menu_File;
        private ToolStripMenuItem Menu_File_Properties;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem Menu_File_Printer;
        private ToolStripMenuItem Menu_File_Scanner;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem Menu_File_Exit;
        private ToolStripMenuItem Menu_Budget;
        private ToolStripMenuItem Menu_Charts;
        private ToolStripMenuItem Menu_Reports;
        private ToolStripMenuItem Menu_Tools;
        private ToolStripMenuItem Menu_Tools_Backup;
        private ToolStripMenuItem Menu_Tools_Backup_Save;
        private ToolStripMenuItem Menu_Tools_Backup_Restore;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem Menu_Tools_Backup_Repare;
        private ToolStripMenuItem Menu_Tools_Backup_Log;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripMenuItem Menu_Tools_Import;
        private ToolStripMenuItem Menu_Tools_Export;
        private ToolStripMenuItem Menu_Registration;
        private ToolStripMenuItem Menu_Registration_OnLine;
        private ToolStripMenuItem Menu_Registration_Mail;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem Menu_Registration_Key;
        private ToolStripMenuItem Menu_Help;
        private ToolStripMenuItem Menu_Help_Doc;
        private ToolStripMenuItem Menu_Help_WebSite;
        private ToolStripMenuItem Menu_Help_About;
        private MenuStrip MainMenu;
        private ToolTip ToolTip_Std;
        private ContextMenuStrip MenuStrip_Charts;
        private ToolStripMenuItem Menu_Charts_ExpenseEvolution;
        private ToolStripMenuItem Menu_Charts_ReceiptEvolution;
        private ToolStripMenuItem Menu_Charts_OperationTypeDistribution;
        private ToolStripMenuItem Menu_Charts_ExpenseDistribution;
        private ToolStripMenuItem Menu_Charts_ReceiptDistribution;
        private ToolStripMenuItem Menu_Reports_BankAccountList;
        private ToolStripMenuItem Menu_Reports_BankOperationList;
        private ToolStripMenuItem Menu_Reports_OrderDebitList;
        private ToolStripMenuItem Menu_Reports_BankSchedule;
        private ToolStripMenuItem Menu_Reports_OrderCreditList;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem Menu_Reports_Custom;
        private ToolStripMenuItem Menu_Order;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem Menu_File_LaunchWebSite;
        private Components.BankAccountOperationListCtrl BankOperationListCtrl;
        private ContextMenuStrip MenuStrip_Budget;
        private ToolStripMenuItem Menu_Tools_Ged;
        private ToolStripMenuItem Menu_Tools_Loan;
        private ToolStripMenuItem Menu_Tools_NumberToWords;
        private ToolStripMenuItem Menu_Tools_Search;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem Menu_Tools_BankBalanceTotal;
        private LabelPlus Lab_BankOperationCount;
        private ToolStripMenuItem Menu_BankSchedule;
        private Components.BankBalanceCtrl BalanceCtrl;
        private ToolStripMenuItem Menu_Charts_BankAccountEvolution;
        private ToolStripMenuItem Menu_Tools_Loan_Table;
        private ToolStripMenuItem Menu_Tools_Loan_Simulation;
        private ToolStripMenuItem Menu_Tools_Import_Txt;
        private ToolStripMenuItem Menu_Tools_Import_Qif;
        private ToolStripMenuItem Menu_Tools_Export_Txt;
        private ToolStripMenuItem Menu_Tools_Export_Qif;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem Menu_File_AutoOpen;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem Menu_File_Open;
        private ToolStripMenuItem Menu_File_Close;
        private ToolStripMenuItem Menu_File_Create;
        private ToolStripMenuItem Menu_File_Edit;
        private ToolStripMenuItem Menu_File_Delete;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem Menu_Tools_Data_EraseAll;
        private ToolStripMenuItem MenuStrip_Budget_Expense;
        private ToolStripMenuItem MenuStrip_Budget_Receipt;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem MenuStrip_Budget_BalanceSheet;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem toolStripMenuItem13;
        private ContextMenuStrip MenuStrip_Order;
        private ToolStripMenuItem MenuStrip_OrderList_Debit;
        private ToolStripMenuItem MenuStrip_OrderList_Credit;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem MenuStrip_Order_Transfert;
        private ToolStripSeparator Menu_Help_Advertisement_Sep;
        private ToolStripMenuItem Menu_Help_Advertisement;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem Menu_Tools_Calc;
        private ToolStripSeparator Menu_Tools_Data_SepLocation;
        private ToolStripMenuItem Menu_Tools_Data_Location;
        private ToolStripSeparator toolStripSeparator1;
        private UpdateVersionBtnCtrl UpdateVersionBtnCtrl;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem Menu_Help_Update;
        private ToolStripSeparator Menu_Help_Update_Separator;
        private System.Windows.Forms.Timer Timer_CheckVersion;
        private System.Windows.Forms.Timer Timer_Opacity;
        private Button button1;
        private ListBox listBox1;
        private WebFlatBtn Btn_Erase_Demo_Data;
        private ShadowCtrl Shadow_Bottom;
        private Panel Pan_ButtonBar;
        private Components.BankAccountEvolutionChartCtrl BankAccountEvolutionChartCtrl;
        private GlassCtrl.GlassPanel Pan_BankAccountList_ButtonsBar;
        private ImageBtn Btn_BankAccount_BalanceTotal;
        private GlassCtrl.GlassSeparator Sep_Print;
        private ImageBtn Btn_BankAccount_Print;
        private ImageBtn Btn_BankAccount_Delete;
        private ImageBtn Btn_BankAccount_Edit;
        private ImageBtn Btn_BankAccount_Add;
        private PadShadowCtrl Pan_BankAccountList;
        private PadShadowCtrl Pan_Balance;
        private Panel Pan_Left;
        private Components.BankAccountListCtrl BankAccountListCtrl;
        private ToolStripMenuItem MenuStrip_OrderList_Transferts;
        private ImageBtn Btn_BankOperation_Add;
        private ImageBtn Btn_BankOperation_Print;
        private Panel BankOperationListButtomBar;
        private GlassCtrl.GlassSeparator glassSeparator1;
        private ImageBtn Btn_BankOperation_Delete;
        private ImageBtn Btn_BankOperation_Edit;
        private ImageBtn Btn_BankOperation_Filter;
        private Button button2;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem Menu_Tools_Agenda;
        private ToolStripMenuItem Menu_Tools_Calendar;
        private KeywordSearchCtrl KeywordSearchCtrl;
        private ToolStripMenuItem Menu_File_ColorsSetting;
        private Panel Pan_Right;
        private PadShadowCtrl Pan_OperationList;
        private ToolStripMenuItem Menu_Reports_OrderTransfertList;
        private ImageBtn Btn_BankWrittingChecked;
        private GlassCtrl.GlassSeparator glassSeparator4;
        private ImageBtn Btn_BankAccount_BankReconciliation;
        private GlassCtrl.GlassSeparator glassSeparator2;
        private ToolStripMenuItem Menu_Tools_BankReconciliation;
        private ToolStripMenuItem Menu_Tools_Import_Ofx;
        private Button button3;
        private Button button4;
        private ToolStripMenuItem Menu_Tools_Export_OFX;
        private ToolStripMenuItem Menu_Tools_AutoComplete;
        private FontAwesomeFlatBtn Btn_Synchronization;
        private FontAwesomeFlatBtn Btn_BankReconciliation;
        private FontAwesomeFlatBtn Btn_Budget;
        private FontAwesomeFlatBtn Btn_BankOrder;
        private FontAwesomeFlatBtn Btn_BankSchedule;
        private FontAwesomeFlatBtn Btn_Search;
        private FontAwesomeFlatBtn Btn_BalanceSheet;
        private FontAwesomeFlatBtn Btn_Charts;
        private FontAwesomeFlatBtn Btn_Reports;
        private FontAwesomeFlatBtn Btn_Agenda;
        private FontAwesomeFlatBtn Btn_Help;
        private ToolStripMenuItem Menu_Tools_Trash;
        private ImageBtn Btn_GooglePlay;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem Menu_Tools_Synchronization_Run;
        private ToolStripMenuItem Menu_Tools_Synchronization_Journal;
        private ToolStripMenuItem Menu_Help_NotShowPromo;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem Menu_Tools_Backup_Save_Json;

        /// <summary>
        ///     Constructeur
        /// </summary>
        public fMain()
        {
            // The gauge range 0..9 is sized to the ten checkpoints: one here and nine in
            // fMain_Load.
            Splasher.GaugeMin = 0;
            Splasher.GaugeMax = 9;
            Splasher.GaugeValue = SplashGaugeValue++;

            // The scale factor is initialised before InitializeComponent so it is ready when the
            // designer controls are created. The next call then applies it to all controls and
            // components.
            GfxLib.Screen.InitScaleFactor();

            InitializeComponent();

            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
        }

        /// <summary>
        ///     Chargement du formulaire
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fMain_Load(object sender, EventArgs e)
        {
            // Both buttons start hidden and are only shown in a development session.
            if (Misc.IsDevSession()) Btn_Synchronization.Visible = true;
            if (Misc.IsDevSession()) button3.Visible = true;

            // step collects a "[n]" marker for each stage reached, plus a tagged entry for each
            // stage that failed. error collects only the failure messages, separated by " | ".
            // Both are handed on together at the end if anything failed.
            var step = "";
            var error = "";

            Splasher.GaugeValue = SplashGaugeValue++;

            try
            {
                step += "[1]";
                // OnFormClosing takes EventArgs, and method-group variance lets it bind to the
                // FormClosingEventHandler event. The handler is subscribed here, not in the
                // designer, so saving on close applies only once Load has reached this point.
                FormClosing += OnFormClosing;
                step += "[2]";
                try
                {
                    Lab_StatusBar_Copyright.Text = SoftwareDesc.GetCopyrightString();
                }
                catch (Exception ex)
                {
                    error += ex.Message + " | ";
                    step += "[error:Lab_StatusBar_Copyright.Text = AppLib.SoftwareDesc.GetCopyrightString():" +
                            ex.Message +
                            "]";
                }

                step += "[3]";
                //--------------------------------------------
                // LastClick
                Event.LastClick = DateTime.Now;
                //--------------------------------------------

                step += "[4]";
                //--------------------------------------------
                // récupération des infos pour la pub
                try
                {
                    // Advertisement data is only requested when a connection is reported. A
                    // failure is recorded and start-up continues.
                    if (Internet.IsConnected()) Online.GetData();
                }
                catch (Exception ex)
                {
                    error += ex.Message + " | ";
                    step += "[error:AdsLib.Online.GetData():" + ex.Message + "]";
                }

                step += "[5]";
                //--------------------------------------------
                // SQLite
                try
                {
                    // Registers FastReport's SQLite connection type so that reports can use SQLite
                    // data connections.
                    FastReport.Utils.RegisteredObjects.AddConnection(typeof(FastReport.Data.SQLiteDataConnection));
                }
                catch (Exception ex)
                {
                    error += ex.Message + " | ";
                    step += "[error:FastReport.Utils.RegisteredObjects.AddConnection(typeof(" +
                            "FastReport.Data.SQLiteDataConnection)):" + ex.Message + "]";
                }

                //--------------------------------------------

                Splasher.GaugeValue = SplashGaugeValue++;

                step += "[6]";
                //--------------------------------------------
                // récupération de la source des données si elle existe
                // sinon c'est le dossier de démarrage de l'application

                AppData.DataLocationDir = Path.DataLocationDir.Root;

                step += "[7]";
                try
                {
                    // The location starts as Root and may be replaced by a value read from the ini
                    // file. If the read throws, Root stays in place.
                    AppData.DataLocationDir = Path.GetDataLocationDirFromIniFile(AppData.DataLocationDir);
                }
                catch (Exception ex)
                {
                    error += ex.Message + " | ";
                    step += "[error:AppLib.AppData.DataLocationDir = AppLib.Path.GetDataLocationDirFromIniFile(" +
                            "AppLib.AppData.DataLocationDir):" + ex.Message + "]";
                }

                step += "[8]";
                try
                {
                    // The first element of Path.Software() is tested as text. If it is a USB disk,
                    // the data location is forced to the application folder, whatever the ini file
                    // said.
                    if (Disk.IsUsb(Path.Software()[0].ToString()))
                        AppData.DataLocationDir = Path.DataLocationDir.Application;
                }
                catch (Exception ex)
                {
                    error += ex.Message + " | ";
                    step += "[error:if (CommonLib.Disk.IsUsb(AppLib.Path.Software()[0].ToString())):" + ex.Message +
                            "]";
                }

                step += "[9]";
                // Only a location other than Application is refined through AppData.Location,
                // which also sets DataDirectory. The USB or application-folder case keeps the
                // application folder and skips this.
                if (AppData.DataLocationDir != Path.DataLocationDir.Application)
                    try
                    {
                        AppData.DataLocationDir = AppData.Location.GetDataLoc();
                        AppData.DataDirectory = AppData.Location.GetDataDir();
                    }
                    catch (Exception ex)
                    {
                        error += ex.Message + " | ";
                        step += "[error:if (AppLib.AppData.DataLocationDir != AppLib.Path.DataLocationDir.Application):" +
                                ex.Message + "]";
                    }

                //--------------------------------------------

                Splasher.GaugeValue = SplashGaugeValue++;

                step += "[10]";
                //--------------------------------------------
                // registre
                try
                {
                    // Settings go to the registry by default, or to an XML file when data sits
                    // with the application, as on USB. This choice is made before Shareware.Init,
                    // PrintersLib.Config.Init and Config.Load run.
                    Source.Type = ConfigType.Registry;
                    if (AppData.DataLocationDir == Path.DataLocationDir.Application)
                        Source.Type = ConfigType.XmlFile;
                }
                catch (Exception ex)
                {
                    error += ex.Message + " | ";
                    step += "[error:RegistryLib.Source.Type = RegistryLib.ConfigType.Registry;:" + ex.Message + "]";
                }

                step += "[11]";
                try
                {
                    Shareware.Init();
                }
                catch (Exception ex)
                {
                    error += ex.Message + " | ";
                    step += "[error:ObneTec.Shareware.Init():" + ex.Message + "]";
                }

                step += "[12]";
                try
                {
                    PrintersLib.Config.Init();
                }
                catch (Exception ex)
                {
                    error += ex.Message + " | ";
                    step += "[error:PrintersLib.Config.Init():" + ex.Message + "]";
                }

                step += "[13]";
                try
                {
                    Config.Load();
                }
                catch (Exception ex)
                {
                    error += ex.Message + " | ";
                    step += "[error:ObneTec.Config.Load():" + ex.Message + "]";
                }

                //--------------------------------------------

                Splasher.GaugeValue = SplashGaugeValue++;

                step += "[14]";
                // Not guarded by its own try, so a failure here jumps to the outer catch and skips
                // the rest of start-up.
                Text = SoftwareDesc.GetTitle();
                step += "[15]";
                // The database type is set to SQLite before DataBasePath() is used at step [16]
                // and before any database preparation.
                DataBaseLib.DB.DataBaseType = DataBaseLib.TDataBaseType.dbt_Sqlite;

                step += "[16]";
                try
                {
                    // FirstLaunch is true when the database file does not yet exist. It is checked
                    // before DataBase.Prepare and DB.Initialization run, and it later decides
                    // whether demo data is refreshed at step [20].
                    AppLib.Application.FirstLaunch = !System.IO.File.Exists(DataBaseLib.Location.DataBasePath());
                }
                catch (Exception ex)
                {
                    error += ex.Message + " | ";
                    step += "[error:AppLib.Application.FirstLaunch = !File.Exists(DataBaseLib.Location.DataBasePath());:" +
                            ex.Message + "]";
                }

                try
                {
                    // A missing application Guid marks a first start.
                    if (!AppLib.Guid.Exist())
                    {
                        AppLib.Application.FirstStart = true;

                        // An existing database can still count as a first launch. This happens
                        // when WinForm.Caption passes TestDateStr and that date plus eight days is
                        // still in the future. For example, a caption date three days ago gives
                        // five days ahead, so FirstLaunch becomes true. A date ten days ago gives
                        // two days past, so it stays false.
                        if (!AppLib.Application.FirstLaunch && DatesTimes.TestDateStr(WinForm.Caption))
                            if (Convert.ToDateTime(WinForm.Caption).AddDays(8) > DateTime.Now)
                                AppLib.Application.FirstLaunch = true;
                    }
                }
                catch (Exception ex)
                {
                    error += ex.Message + " | ";
                    step += "[error:if (AppLib.Version.Get() != AppLib.SoftwareDesc.GetVersionToInt()):" + ex.Message + "]";
                }

                step += "[17]";
                try
                {
                    AppLib.DataBase.Prepare();
                }
                catch (Exception ex)
                {
                    error += ex.Message + " | ";
                    step += "[error:AppLib.DataBase.Prepare():" + ex.Message + "]";
                }

                //--------------------------------------------

                Splasher.GaugeValue = SplashGaugeValue++;

                step += "[18]";
                //--------------------------------------------
                // reset des données si demo ou si 1er lancement
                try
                {
                    // The order is kept on purpose: initialisation first, then the data updates at
                    // [19], then the demo-data refresh at [20], which works on the updated
                    // database.
                    DataBaseLib.DB.Initialization();
                }
                catch (Exception ex)
                {
                    error += ex.Message + " | ";
                    step += "[error:DataBaseLib.DB.Initialization():" + ex.Message + "]";
                }

                step += "[19]";
                //--------------------------------------------
                // modif des données
                try
                {
                    DataBaseLib.UpDate.Execute();
                }
                catch (Exception ex)
                {
                    error += ex.Message + " | ";
                    step += "[error:DataBaseLib.UpDate.Execute():" + ex.Message + "]";
                }

                step += "[20]";
                try
                {
                    if (AppLib.Application.FirstLaunch) Data.UpdateDemoData();
                }
                catch (Exception ex)
                {
                    error += ex.Message + " | ";
                    step += "[error:ObneTec.Data.UpdateDemoData():" + ex.Message + "]";
                }

                //--------------------------------------------

                Splasher.GaugeValue = SplashGaugeValue++;

                step += "[21]";
                //--------------------------------------------
                // propriétés de l'application mixée avec des infos de la base de données
                try
                {
                    // Application properties are set only after the database steps, since they
                    // combine configuration with database information.
                    AppProperties.Set();
                }
                catch (Exception ex)
                {
                    error += ex.Message + " | ";
                    step += "[error:ObneTec.AppProperties.Set():" + ex.Message + "]";
                }

                step += "[22]";
                try
                {
                    ScannerLib.Config.Load(SoftwareDesc.SoftName);
                }
                catch (Exception ex)
                {
                    error += ex.Message + " | ";
                    step += "[error:ScannerLib.Config.Load(AppLib.SoftwareDesc.SoftName):" + ex.Message + "]";
                }

                // Window size and maximised state come from the values Config.Load read at step
                // [13]. If that load failed, the Config values are whatever they held before.
                step += "[23]";
                //--------------------------------------------
                // Partie visuelle de l'application
                //--------------------------------------------
                // Taille
                WinForm.MainFormPosition(this, Config.MainFormMaximized, Config.MainFormWidth, Config.MainFormHeight);
                //--------------------------------------------

                Splasher.GaugeValue = SplashGaugeValue++;

                step += "[24]";
                //--------------------------------------------
                // DataSet
                try
                {
                    // The field model string must be assigned before CreateDataSet builds the
                    // list's data set from it.
                    BankOperationListCtrl.XmlDataBaseFieldsModel = BankOperation.Data.GetXmlDataBaseFieldsModelString();
                    BankOperationListCtrl.CreateDataSet();
                }
                catch (Exception ex)
                {
                    error += ex.Message + " | ";
                    step += "[error:this.BankOperationListCtrl.CreateDataSet():" + ex.Message + "]";
                }

                step += "[25]";
                //--------------------------------------------
                Menu_Reports.DropDown = MenuStrip_Reports;
                // These menu items show the separate context menus as their drop-downs, so the
                // main menu and the button bar share the same items.
                Menu_Charts.DropDown = MenuStrip_Charts;
                Menu_Budget.DropDown = MenuStrip_Budget;
                Menu_Order.DropDown = MenuStrip_Order;

                //--------------------------------------------

                Splasher.GaugeValue = SplashGaugeValue++;

                step += "[26]";
                //--------------------------------------------
                // menu
                ControlsState();
                // Control state, layout and colours are applied after configuration and database
                // are ready. These three calls are unguarded, so an exception in them reaches the
                // outer catch.
                step += "[27]";
                ControlsPosition();
                SetColors();
                step += "[28]";
                // Appends to the designer text; Load runs once per form, so the suffix is added
                // once.
                Menu_Help_About.Text += " de " + SoftwareDesc.GetTitle(false);
                //--------------------------------------------

                Splasher.GaugeValue = SplashGaugeValue++;

                step += "[29]";
                // The splash is closed before the timers start, so the first shareware message
                // appears over the main window and not the splash.
                Splasher.Close();
                step += "[30]";
                // Timer_Start is only started once start-up has got this far. If an earlier
                // unguarded step fails, it never starts.
                Timer_Start.Enabled = true;
                step += "[31]";
                // Le rappel shareware démarre avec l'application (premier passage après une seconde).
                Timer_Shareware.Enabled = true;
                step += "[32]";
                try
                {
                    // When the stored version differs from the running one, website launch is
                    // turned on and the advertisement is un-hidden. The new version is then
                    // stored, so this happens only once per version change. It runs after
                    // Config.Load, so the LaunchWebSite value set here is not overwritten by
                    // loading.
                    if (AppLib.Version.Get() != SoftwareDesc.GetVersionToInt())
                    {
                        Config.LaunchWebSite = true;

                        AdsLib.Properties.SetHide(false);

                        AppLib.Version.Set();
                    }
                }
                catch (Exception ex)
                {
                    error += ex.Message + " | ";
                    step += "[error:if (AppLib.Version.Get() != AppLib.SoftwareDesc.GetVersionToInt()):" + ex.Message +
                            "]";
                }

                step += "[33]";

                step += "[34]";

                // Read after the version check, so the menu shows any value the check just set.
                Menu_File_LaunchWebSite.Checked = Config.LaunchWebSite;

                // The search control gets the bank-operation tag name, the file name of its field
                // model, and default columns built from the keyword default fields.
                KeywordSearchCtrl.KeywordTagName = BankOperation.ToString();
                KeywordSearchCtrl.XmlDataBaseFieldsModelFilename = BankOperation.Data.XmlDataBaseFieldsModelFileName;
                KeywordSearchCtrl.DefaultFields = CommonLib.DataList.GetDefaultColumnsXml(BankOperation.Data.Keyword.Fields.Default());

                // The failure text is only passed on when at least one guarded step failed. It is
                // prefixed with a marker and followed by the step trail after ">>>".
                if (error != "") SLib.sk.CheckFalsePositive("ERREUR INTERMEDIAIRE =>" + error + ">>>" + step);
            }
            catch (Exception ex)
            {
                // Reached only when an unguarded step throws. Background check threads are aborted
                // only when their state is exactly Running.
                if (Online.CheckThread != null)
                    if (Online.CheckThread.ThreadState == ThreadState.Running)
                        Online.CheckThread.Abort();

                if (UpdateVersionBtnCtrl.CheckThread != null)
                    if (UpdateVersionBtnCtrl.CheckThread.ThreadState == ThreadState.Running)
                        UpdateVersionBtnCtrl.CheckThread.Abort();

                // An access-denied message closes the splash and the form without any dialog. Any
                // other error is shown in a message box.
                if (ex.Message.IndexOf("E_ACCESSDENIED") != -1)
                {
                    Splasher.Close();
                    Close();
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        ///     Evènement appelé lors de la fermeture du programme
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFormClosing(object sender, EventArgs e)
        {
            // fermeture des threads
            if (Online.CheckThread != null)
                if (Online.CheckThread.ThreadState == ThreadState.Running)
                    Online.CheckThread.Abort();

            // The same two threads are stopped on close, whether or not Load finished normally.
            if (UpdateVersionBtnCtrl.CheckThread != null)
                if (UpdateVersionBtnCtrl.CheckThread.ThreadState == ThreadState.Running)
                    UpdateVersionBtnCtrl.CheckThread.Abort();

            //-------------------------------------------
            // registry

            if (WindowState == FormWindowState.Maximized)
                Config.MainFormMaximized = true;
            else
                Config.MainFormMaximized = false;

            // Height and Width are stored together with the maximised flag, whatever the window
            // state. WinForm.MainFormPosition receives all three on the next start.
            Config.MainFormHeight = Height;
            Config.MainFormWidth = Width;

            //-------------------------------------------
            // modif
            if (BankOperationListCtrl.EditMode) BankOperationListCtrl.EditCancel();

            //-------------------------------------------
            // balance des comptes

            BalanceCtrl.SaveParam();

            //-------------------------------------------
            // sauvegarde des propriétés de l'application
            Config.Save();

            // Any edit still open in the operation list has already been cancelled and the balance
            // parameters saved before these saves run.
            ScannerLib.Config.Save(SoftwareDesc.SoftName);

            // Document files the application wrote to the system temp directory are removed on
            // each close.
            DataBaseLib.Common.DeleteDocFilesInSystemTempDirectory();

            // A backup information message is shown during closing, after all settings are saved.
            CommonLib.Dialog.DataBaseBackupInfoMsg();

            GarbageCollector.Collect();
        }

        /// <summary>
        ///     Evènement appelé pendant l'utilisation du logiciel
        ///     Gère le comptage du temps
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Timer_Shareware_Tick(object sender, EventArgs e)
        {
            // arret du timer
            Timer_Shareware.Enabled = false;

            // incrément du compteur de minute
            MinuteCount += 1;

            // temps de démarrage
            if (Timer_Shareware.Interval == 1000)
            {
                // on passe à la verif. d'une minute
                Timer_Shareware.Interval = 60000;

                // on passe le compteur de minute à la valeur de comptage
                // pour avoir directement le message
                // au démarrage de l'appli
                MinuteCount = SharewareLib.Data.TimeCount;
            }

            // The timer is disabled on entry and re-enabled only for a shareware key, so a
            // registered key stops it for good. Trace with TimeCount 30: the first tick at 1000 ms
            // switches to 60000 ms and sets MinuteCount to 30. Because 30 equals TimeCount, the
            // message shows at once and the count resets to 0. Thirty one-minute ticks later the
            // count reaches 30 again and the message repeats.
            if (SharewareLib.Key.IsShareware())
            {
                // temps d'utilisation trop long
                if (MinuteCount == SharewareLib.Data.TimeCount)
                {
                    // The count is reset before the dialog so the next message comes TimeCount
                    // minutes later. Demo.Menu then refreshes the registration menu.
                    MinuteCount = 0;
                    SharewareLib.Dialog.Message();

                    // mise en etat de l'icone d'enregistrement
                    Demo.Menu(Menu_Registration);
                }

                // redémarrage du timer
                Timer_Shareware.Enabled = true;
            }
        }

        /// <summary>
        ///     clic sur le menu enregistrement : écran d'enregistrement en ligne
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_Registration_OnLine_Click(object sender, EventArgs e)
        {
            // Opens online registration. Unlike the serial-key handler, it does not refresh the
            // registration menu afterwards.
            OnLine.Registration();
        }

        /// <summary>
        ///     clic sur le menu enregistrement : écran de commande
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_Registration_Mail_Click(object sender, EventArgs e)
        {
            SharewareLib.Dialog.Order();
        }

        /// <summary>
        ///     clic sur le menu enregistrement : ecran de saisie du code de déverouillage : serialkey
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_Registration_Key_Click(object sender, EventArgs e)
        {
            // The registration menu is refreshed after the serial-key dialog, so a key entered
            // there changes the menu state at once.
            SharewareLib.Dialog.SerialKey();

            // mise en etat des menus d'enregistrement
            Demo.Menu(Menu_Registration);
        }

        #region updstate

        /// <summary>
        ///     si version à jour cache le bouton d'effacement de données dans la statuts bar
        /// </summary>
        private void BtnEraseDemoDataState()
        {
            // Only acts while the update button is hidden. Then the erase button is shown exactly
            // when the database holds demo data. While an update is offered, the erase button
            // keeps its current visibility.
            if (!UpdateVersionBtnCtrl.Visible)
                Btn_Erase_Demo_Data.Visible = Data.IsDemoDataBase();
        }

        #endregion
    }
}
