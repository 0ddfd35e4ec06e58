/*
 * Creates the main window's controls, sets up its menus, status bar, timers and context menus,
 * then hands off to four further setup steps.
 */
using System.Windows.Forms;

namespace ObneTec
{
    public partial class fMain : Form
    {
        /// <summary>
        /// Every control is created and its layout suspended before any of them is configured.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMain));
            this.StatusStrip = new System.Windows.Forms.StatusStrip();
            this.Lab_StatusBar_Copyright = new System.Windows.Forms.ToolStripStatusLabel();
            this.MenuStrip_Reports = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Reports_BankAccountList = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_BankDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Reports_BankOperationList = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_CheckStatement = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Reports_OrderDebitList = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_OrderCreditList = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_OrderTransfertList = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_BankSchedule = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Reports_Custom = new System.Windows.Forms.ToolStripMenuItem();
            this.Timer_Start = new System.Windows.Forms.Timer(this.components);
            this.ImgList_State = new System.Windows.Forms.ImageList(this.components);
            this.Timer_Shareware = new System.Windows.Forms.Timer(this.components);
            this.Menu_File = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Create = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_File_AutoOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_File_LaunchWebSite = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_File_Properties = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_File_ColorsSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Printer = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Scanner = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_File_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Budget = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Charts = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Backup = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Backup_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Backup_Restore = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Tools_Backup_Save_Json = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Tools_Backup_Repare = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Data_SepLocation = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Tools_Data_Location = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Tools_Backup_Log = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Tools_Data_EraseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Trash = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Tools_Synchronization_Run = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Synchronization_Journal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Tools_Ged = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Tools_Loan = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Loan_Table = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Loan_Simulation = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Tools_NumberToWords = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Tools_Search = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Tools_Import = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Import_Txt = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Import_Qif = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Import_Ofx = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Export = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Export_Txt = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Export_Qif = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Export_OFX = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Tools_BankReconciliation = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_BankBalanceTotal = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_AutoComplete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Tools_Calc = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Tools_Agenda = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Calendar = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Registration = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Registration_OnLine = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Registration_Mail = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Registration_Key = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help_Doc = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help_WebSite = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Help_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help_Update_Separator = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Help_About = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help_Advertisement_Sep = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Help_Advertisement = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help_NotShowPromo = new System.Windows.Forms.ToolStripMenuItem();
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.Menu_Order = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_BankSchedule = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.MenuStrip_Charts = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Charts_BankAccountEvolution = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Charts_OperationTypeDistribution = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Charts_ExpenseDistribution = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Charts_ReceiptDistribution = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Charts_ExpenseEvolution = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Charts_ReceiptEvolution = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Budget = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuStrip_Budget_Expense = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Budget_Receipt = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuStrip_Budget_BalanceSheet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Order = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuStrip_OrderList_Debit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_OrderList_Credit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_OrderList_Transferts = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuStrip_Order_Transfert = new System.Windows.Forms.ToolStripMenuItem();
            this.Timer_CheckVersion = new System.Windows.Forms.Timer(this.components);
            this.Timer_Opacity = new System.Windows.Forms.Timer(this.components);
            this.Pan_ButtonBar = new System.Windows.Forms.Panel();
            this.Pan_Left = new System.Windows.Forms.Panel();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.Pan_Right = new System.Windows.Forms.Panel();
            this.Pan_OperationList = new MiscCtrl.PadShadowCtrl();
            this.BankOperationListCtrl = new ObneTec.Components.BankAccountOperationListCtrl();
            this.Btn_BankOperation_Add = new MiscCtrl.ImageBtn();
            this.Btn_BankWrittingChecked = new MiscCtrl.ImageBtn();
            this.Btn_BankOperation_Delete = new MiscCtrl.ImageBtn();
            this.Btn_BankOperation_Edit = new MiscCtrl.ImageBtn();
            this.Btn_BankOperation_Filter = new MiscCtrl.ImageBtn();
            this.Btn_BankOperation_Print = new MiscCtrl.ImageBtn();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.BankOperationListButtomBar = new System.Windows.Forms.Panel();
            this.glassSeparator4 = new GlassCtrl.GlassSeparator();
            this.glassSeparator1 = new GlassCtrl.GlassSeparator();
            this.KeywordSearchCtrl = new MiscCtrl.KeywordSearchCtrl();
            this.Lab_BankOperationCount = new MiscCtrl.LabelPlus();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.Pan_BankAccountList = new MiscCtrl.PadShadowCtrl();
            this.BankAccountListCtrl = new ObneTec.Components.BankAccountListCtrl();
            this.Btn_BankAccount_Add = new MiscCtrl.ImageBtn();
            this.Btn_BankAccount_BalanceTotal = new MiscCtrl.ImageBtn();
            this.Btn_BankAccount_BankReconciliation = new MiscCtrl.ImageBtn();
            this.Btn_BankAccount_Delete = new MiscCtrl.ImageBtn();
            this.Btn_BankAccount_Edit = new MiscCtrl.ImageBtn();
            this.Btn_BankAccount_Print = new MiscCtrl.ImageBtn();
            this.Pan_BankAccountList_ButtonsBar = new GlassCtrl.GlassPanel();
            this.glassSeparator2 = new GlassCtrl.GlassSeparator();
            this.Sep_Print = new GlassCtrl.GlassSeparator();
            this.Pan_Balance = new MiscCtrl.PadShadowCtrl();
            this.BalanceCtrl = new ObneTec.Components.BankBalanceCtrl();
            this.BankAccountEvolutionChartCtrl = new ObneTec.Components.BankAccountEvolutionChartCtrl();
            this.UpdateVersionBtnCtrl = new MiscCtrl.UpdateVersionBtnCtrl();
            this.Btn_Erase_Demo_Data = new MiscCtrl.WebFlatBtn();
            this.Shadow_Bottom = new MiscCtrl.ShadowCtrl();
            this.Btn_GooglePlay = new MiscCtrl.ImageBtn();
            this.Btn_Help = new FontAwesomeCtrl.FontAwesomeFlatBtn();
            this.Btn_Synchronization = new FontAwesomeCtrl.FontAwesomeFlatBtn();
            this.Btn_Agenda = new FontAwesomeCtrl.FontAwesomeFlatBtn();
            this.Btn_Reports = new FontAwesomeCtrl.FontAwesomeFlatBtn();
            this.Btn_Charts = new FontAwesomeCtrl.FontAwesomeFlatBtn();
            this.Btn_BalanceSheet = new FontAwesomeCtrl.FontAwesomeFlatBtn();
            this.Btn_Search = new FontAwesomeCtrl.FontAwesomeFlatBtn();
            this.Btn_BankSchedule = new FontAwesomeCtrl.FontAwesomeFlatBtn();
            this.Btn_BankOrder = new FontAwesomeCtrl.FontAwesomeFlatBtn();
            this.Btn_Budget = new FontAwesomeCtrl.FontAwesomeFlatBtn();
            this.Btn_BankReconciliation = new FontAwesomeCtrl.FontAwesomeFlatBtn();
            this.StatusStrip.SuspendLayout();
            this.MenuStrip_Reports.SuspendLayout();
            this.MainMenu.SuspendLayout();
            this.MenuStrip_Charts.SuspendLayout();
            this.MenuStrip_Budget.SuspendLayout();
            this.MenuStrip_Order.SuspendLayout();
            this.Pan_ButtonBar.SuspendLayout();
            this.Pan_Left.SuspendLayout();
            this.Pan_Right.SuspendLayout();
            this.Pan_OperationList.SuspendLayout();
            this.BankOperationListButtomBar.SuspendLayout();
            this.Pan_BankAccountList.SuspendLayout();
            this.Pan_BankAccountList_ButtonsBar.SuspendLayout();
            this.Pan_Balance.SuspendLayout();
            this.SuspendLayout();
            // 
            // StatusStrip
            // 
            this.StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Lab_StatusBar_Copyright});
            this.StatusStrip.Location = new System.Drawing.Point(0, 707);
            this.StatusStrip.Name = "StatusStrip";
            this.StatusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 15, 0);
            this.StatusStrip.Size = new System.Drawing.Size(1008, 22);
            this.StatusStrip.TabIndex = 5;
            this.StatusStrip.Text = "statusStrip1";
            // 
            // Lab_StatusBar_Copyright
            // 
            this.Lab_StatusBar_Copyright.BackColor = System.Drawing.SystemColors.Control;
            this.Lab_StatusBar_Copyright.Name = "Lab_StatusBar_Copyright";
            this.Lab_StatusBar_Copyright.Size = new System.Drawing.Size(208, 17);
            this.Lab_StatusBar_Copyright.Text = "Northwind Labs, 2008.";
            // 
            // MenuStrip_Reports
            // 
            this.MenuStrip_Reports.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Reports_BankAccountList,
            this.Menu_Reports_BankDetails,
            this.toolStripSeparator4,
            this.Menu_Reports_BankOperationList,
            this.Menu_Reports_CheckStatement,
            this.toolStripSeparator3,
            this.Menu_Reports_OrderDebitList,
            this.Menu_Reports_OrderCreditList,
            this.Menu_Reports_OrderTransfertList,
            this.Menu_Reports_BankSchedule,
            this.toolStripMenuItem5,
            this.Menu_Reports_Custom});
            this.MenuStrip_Reports.Name = "ContextMenu_Img";
            this.MenuStrip_Reports.Size = new System.Drawing.Size(241, 220);
            // 
            // Menu_Reports_BankAccountList
            // 
            this.Menu_Reports_BankAccountList.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_BankAccountList.Image")));
            this.Menu_Reports_BankAccountList.Name = "Menu_Reports_BankAccountList";
            this.Menu_Reports_BankAccountList.Size = new System.Drawing.Size(240, 22);
            this.Menu_Reports_BankAccountList.Text = "&Liste des comptes";
            this.Menu_Reports_BankAccountList.Click += new System.EventHandler(this.Menu_Reports_BankAccountList_Click);
            // 
            // Menu_Reports_BankDetails
            // 
            this.Menu_Reports_BankDetails.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_BankDetails.Image")));
            this.Menu_Reports_BankDetails.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Reports_BankDetails.Name = "Menu_Reports_BankDetails";
            this.Menu_Reports_BankDetails.Size = new System.Drawing.Size(240, 22);
            this.Menu_Reports_BankDetails.Text = "Relevé d'&identité bancaire";
            this.Menu_Reports_BankDetails.Click += new System.EventHandler(this.Menu_Reports_BankDetails_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(237, 6);
            // 
            // Menu_Reports_BankOperationList
            // 
            this.Menu_Reports_BankOperationList.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_BankOperationList.Image")));
            this.Menu_Reports_BankOperationList.Name = "Menu_Reports_BankOperationList";
            this.Menu_Reports_BankOperationList.Size = new System.Drawing.Size(240, 22);
            this.Menu_Reports_BankOperationList.Text = "&Rélevé de compte";
            this.Menu_Reports_BankOperationList.Click += new System.EventHandler(this.Menu_Reports_BankOperationList_Click);
            // 
            // Menu_Reports_CheckStatement
            // 
            this.Menu_Reports_CheckStatement.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_CheckStatement.Image")));
            this.Menu_Reports_CheckStatement.Name = "Menu_Reports_CheckStatement";
            this.Menu_Reports_CheckStatement.Size = new System.Drawing.Size(240, 22);
            this.Menu_Reports_CheckStatement.Text = "&Bordereau de remise de chèque";
            this.Menu_Reports_CheckStatement.Click += new System.EventHandler(this.Menu_Reports_CheckStatement_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(237, 6);
            // 
            // Menu_Reports_OrderDebitList
            // 
            this.Menu_Reports_OrderDebitList.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_OrderDebitList.Image")));
            this.Menu_Reports_OrderDebitList.Name = "Menu_Reports_OrderDebitList";
            this.Menu_Reports_OrderDebitList.Size = new System.Drawing.Size(240, 22);
            this.Menu_Reports_OrderDebitList.Text = "&Prélèvements automatiques";
            this.Menu_Reports_OrderDebitList.Click += new System.EventHandler(this.Menu_Reports_OrderDebitList_Click);
            // 
            // Menu_Reports_OrderCreditList
            // 
            this.Menu_Reports_OrderCreditList.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_OrderCreditList.Image")));
            this.Menu_Reports_OrderCreditList.Name = "Menu_Reports_OrderCreditList";
            this.Menu_Reports_OrderCreditList.Size = new System.Drawing.Size(240, 22);
            this.Menu_Reports_OrderCreditList.Text = "&Virements automatiques";
            this.Menu_Reports_OrderCreditList.Click += new System.EventHandler(this.Menu_Reports_OrderCreditList_Click);
            // 
            // Menu_Reports_OrderTransfertList
            // 
            this.Menu_Reports_OrderTransfertList.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_OrderTransfertList.Image")));
            this.Menu_Reports_OrderTransfertList.Name = "Menu_Reports_OrderTransfertList";
            this.Menu_Reports_OrderTransfertList.Size = new System.Drawing.Size(240, 22);
            this.Menu_Reports_OrderTransfertList.Text = "&Virements compte à compte";
            this.Menu_Reports_OrderTransfertList.Click += new System.EventHandler(this.Menu_Reports_OrderTransfertList_Click);
            // 
            // Menu_Reports_BankSchedule
            // 
            this.Menu_Reports_BankSchedule.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_BankSchedule.Image")));
            this.Menu_Reports_BankSchedule.Name = "Menu_Reports_BankSchedule";
            this.Menu_Reports_BankSchedule.Size = new System.Drawing.Size(240, 22);
            this.Menu_Reports_BankSchedule.Text = "Ec&héancier";
            this.Menu_Reports_BankSchedule.Click += new System.EventHandler(this.Menu_Reports_BankSchedule_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(237, 6);
            // 
            // Menu_Reports_Custom
            // 
            this.Menu_Reports_Custom.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_Custom.Image")));
            this.Menu_Reports_Custom.Name = "Menu_Reports_Custom";
            this.Menu_Reports_Custom.Size = new System.Drawing.Size(240, 22);
            this.Menu_Reports_Custom.Text = "Personnaliser les rapp&orts";
            this.Menu_Reports_Custom.Click += new System.EventHandler(this.Menu_Reports_Custom_Click);
            // 
            // Timer_Start
            // 
            this.Timer_Start.Interval = 1;
            this.Timer_Start.Tick += new System.EventHandler(this.Timer_Start_Tick);
            // 
            // ImgList_State
            // 
            this.ImgList_State.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgList_State.ImageStream")));
            this.ImgList_State.TransparentColor = System.Drawing.Color.Transparent;
            this.ImgList_State.Images.SetKeyName(0, "carre_verte_21_2.bmp");
            this.ImgList_State.Images.SetKeyName(1, "carre_jaune_21_1.bmp");
            this.ImgList_State.Images.SetKeyName(2, "carre_rouge_21_1.bmp");
            this.ImgList_State.Images.SetKeyName(3, "bulle_verte_21_1.bmp");
            this.ImgList_State.Images.SetKeyName(4, "bulle_jaune_21_1.bmp");
            this.ImgList_State.Images.SetKeyName(5, "bulle_rouge_21_1.bmp");
            this.ImgList_State.Images.SetKeyName(6, "carre_verte_21_1.bmp");
            // 
            // Timer_Shareware
            // 
            this.Timer_Shareware.Interval = 1000;
            this.Timer_Shareware.Tick += new System.EventHandler(this.Timer_Shareware_Tick);
            // 
            // Menu_File
            // 
            this.Menu_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_File_Open,
            this.Menu_File_Close,
            this.Menu_File_Create,
            this.Menu_File_Edit,
            this.Menu_File_Delete,
            this.toolStripSeparator5,
            this.Menu_File_AutoOpen,
            this.toolStripSeparator12,
            this.Menu_File_LaunchWebSite,
            this.toolStripSeparator2,
            this.Menu_File_Properties,
            this.toolStripMenuItem2,
            this.Menu_File_ColorsSetting,
            this.Menu_File_Printer,
            this.Menu_File_Scanner,
            this.toolStripMenuItem4,
            this.Menu_File_Exit});
            this.Menu_File.Name = "Menu_File";
            this.Menu_File.Size = new System.Drawing.Size(54, 20);
            this.Menu_File.Text = "&Fichier";
            this.Menu_File.DropDownOpening += new System.EventHandler(this.Menu_File_DropDownOpening);
            // 
            // Menu_File_Open
            // 
            this.Menu_File_Open.Image = ((System.Drawing.Image)(resources.GetObject("Menu_File_Open.Image")));
            this.Menu_File_Open.Name = "Menu_File_Open";
            this.Menu_File_Open.Size = new System.Drawing.Size(291, 22);
            this.Menu_File_Open.Text = "Ouvrir un dossier";
            this.Menu_File_Open.Click += new System.EventHandler(this.Menu_File_Open_Click);
            // 
            // Menu_File_Close
            // 
            this.Menu_File_Close.Image = ((System.Drawing.Image)(resources.GetObject("Menu_File_Close.Image")));
            this.Menu_File_Close.Name = "Menu_File_Close";
            this.Menu_File_Close.Size = new System.Drawing.Size(291, 22);
            this.Menu_File_Close.Text = "Fermer le dossier";
            this.Menu_File_Close.Click += new System.EventHandler(this.Menu_File_Close_Click);
            // 
            // Menu_File_Create
            // 
            this.Menu_File_Create.Image = ((System.Drawing.Image)(resources.GetObject("Menu_File_Create.Image")));
            this.Menu_File_Create.Name = "Menu_File_Create";
            this.Menu_File_Create.Size = new System.Drawing.Size(291, 22);
            this.Menu_File_Create.Text = "Créer un dossier";
            this.Menu_File_Create.Click += new System.EventHandler(this.Menu_File_Create_Click);
            // 
            // Menu_File_Edit
            // 
            this.Menu_File_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Menu_File_Edit.Image")));
            this.Menu_File_Edit.Name = "Menu_File_Edit";
            this.Menu_File_Edit.Size = new System.Drawing.Size(291, 22);
            this.Menu_File_Edit.Text = "Modifier le dossier";
            this.Menu_File_Edit.Click += new System.EventHandler(this.Menu_File_Edit_Click);
            // 
            // Menu_File_Delete
            // 
            this.Menu_File_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Menu_File_Delete.Image")));
            this.Menu_File_Delete.Name = "Menu_File_Delete";
            this.Menu_File_Delete.Size = new System.Drawing.Size(291, 22);
            this.Menu_File_Delete.Text = "Supprimer le dossier";
            this.Menu_File_Delete.Click += new System.EventHandler(this.Menu_File_Delete_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(288, 6);
            // 
            // Menu_File_AutoOpen
            // 
            this.Menu_File_AutoOpen.Image = ((System.Drawing.Image)(resources.GetObject("Menu_File_AutoOpen.Image")));
            this.Menu_File_AutoOpen.Name = "Menu_File_AutoOpen";
            this.Menu_File_AutoOpen.Size = new System.Drawing.Size(291, 22);
            this.Menu_File_AutoOpen.Text = "Ouverture automatique";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(288, 6);
            // 
            // Menu_File_LaunchWebSite
            // 
            this.Menu_File_LaunchWebSite.Checked = true;
            this.Menu_File_LaunchWebSite.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Menu_File_LaunchWebSite.Name = "Menu_File_LaunchWebSite";
            this.Menu_File_LaunchWebSite.Size = new System.Drawing.Size(291, 22);
            this.Menu_File_LaunchWebSite.Text = "Site web obnetec.example au démarrage";
            this.Menu_File_LaunchWebSite.Click += new System.EventHandler(this.Menu_File_LaunchWebSite_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(288, 6);
            // 
            // Menu_File_Properties
            // 
            this.Menu_File_Properties.Image = ((System.Drawing.Image)(resources.GetObject("Menu_File_Properties.Image")));
            this.Menu_File_Properties.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_File_Properties.Name = "Menu_File_Properties";
            this.Menu_File_Properties.Size = new System.Drawing.Size(291, 22);
            this.Menu_File_Properties.Text = "&Propriétés";
            this.Menu_File_Properties.Click += new System.EventHandler(this.Menu_File_Properties_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(288, 6);
            // 
            // Menu_File_ColorsSetting
            // 
            this.Menu_File_ColorsSetting.Image = ((System.Drawing.Image)(resources.GetObject("Menu_File_ColorsSetting.Image")));
            this.Menu_File_ColorsSetting.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_File_ColorsSetting.Name = "Menu_File_ColorsSetting";
            this.Menu_File_ColorsSetting.Size = new System.Drawing.Size(291, 22);
            this.Menu_File_ColorsSetting.Text = "&Personnalisation des couleurs";
            this.Menu_File_ColorsSetting.Click += new System.EventHandler(this.Menu_File_ColorsSetting_Click);
            // 
            // Menu_File_Printer
            // 
            this.Menu_File_Printer.Image = ((System.Drawing.Image)(resources.GetObject("Menu_File_Printer.Image")));
            this.Menu_File_Printer.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_File_Printer.Name = "Menu_File_Printer";
            this.Menu_File_Printer.Size = new System.Drawing.Size(291, 22);
            this.Menu_File_Printer.Text = "Configuration de l'&imprimante";
            this.Menu_File_Printer.Visible = false;
            this.Menu_File_Printer.Click += new System.EventHandler(this.Menu_File_Printer_Click);
            // 
            // Menu_File_Scanner
            // 
            this.Menu_File_Scanner.Image = ((System.Drawing.Image)(resources.GetObject("Menu_File_Scanner.Image")));
            this.Menu_File_Scanner.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_File_Scanner.Name = "Menu_File_Scanner";
            this.Menu_File_Scanner.Size = new System.Drawing.Size(291, 22);
            this.Menu_File_Scanner.Text = "Configuration du &scanner";
            this.Menu_File_Scanner.Click += new System.EventHandler(this.Menu_File_Scanner_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(288, 6);
            // 
            // Menu_File_Exit
            // 
            this.Menu_File_Exit.Image = ((System.Drawing.Image)(resources.GetObject("Menu_File_Exit.Image")));
            this.Menu_File_Exit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_File_Exit.Name = "Menu_File_Exit";
            this.Menu_File_Exit.Size = new System.Drawing.Size(291, 22);
            this.Menu_File_Exit.Text = "&Quitter";
            this.Menu_File_Exit.Click += new System.EventHandler(this.Menu_File_Exit_Click);
            // 
            // Menu_Budget
            // 
            this.Menu_Budget.Name = "Menu_Budget";
            this.Menu_Budget.Size = new System.Drawing.Size(57, 20);
            this.Menu_Budget.Text = "&Budget";
            // 
            // Menu_Charts
            // 
            this.Menu_Charts.Name = "Menu_Charts";
            this.Menu_Charts.Size = new System.Drawing.Size(79, 20);
            this.Menu_Charts.Text = "&Statistiques";
            // 
            // Menu_Reports
            // 
            this.Menu_Reports.Name = "Menu_Reports";
            this.Menu_Reports.Size = new System.Drawing.Size(82, 20);
            this.Menu_Reports.Text = "&Impressions";
            // 
            // Menu_Tools
            // 
            this.Menu_Tools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Tools_Backup,
            this.Menu_Tools_Trash,
            this.toolStripSeparator15,
            this.Menu_Tools_Synchronization_Run,
            this.Menu_Tools_Synchronization_Journal,
            this.toolStripMenuItem9,
            this.Menu_Tools_Ged,
            this.toolStripSeparator11,
            this.Menu_Tools_Loan,
            this.toolStripSeparator10,
            this.Menu_Tools_NumberToWords,
            this.toolStripSeparator9,
            this.Menu_Tools_Search,
            this.toolStripSeparator8,
            this.Menu_Tools_Import,
            this.Menu_Tools_Export,
            this.toolStripSeparator7,
            this.Menu_Tools_BankReconciliation,
            this.Menu_Tools_BankBalanceTotal,
            this.Menu_Tools_AutoComplete,
            this.toolStripMenuItem8,
            this.Menu_Tools_Calc,
            this.toolStripMenuItem7,
            this.Menu_Tools_Agenda,
            this.Menu_Tools_Calendar});
            this.Menu_Tools.Name = "Menu_Tools";
            this.Menu_Tools.Size = new System.Drawing.Size(50, 20);
            this.Menu_Tools.Text = "&Outils";
            // 
            // Menu_Tools_Backup
            // 
            this.Menu_Tools_Backup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Tools_Backup_Save,
            this.Menu_Tools_Backup_Restore,
            this.toolStripSeparator16,
            this.Menu_Tools_Backup_Save_Json,
            this.toolStripMenuItem3,
            this.Menu_Tools_Backup_Repare,
            this.Menu_Tools_Data_SepLocation,
            this.Menu_Tools_Data_Location,
            this.toolStripSeparator1,
            this.Menu_Tools_Backup_Log,
            this.toolStripMenuItem6,
            this.Menu_Tools_Data_EraseAll});
            this.Menu_Tools_Backup.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Backup.Image")));
            this.Menu_Tools_Backup.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Tools_Backup.Name = "Menu_Tools_Backup";
            this.Menu_Tools_Backup.Size = new System.Drawing.Size(259, 22);
            this.Menu_Tools_Backup.Text = "&Base de données";
            // 
            // Menu_Tools_Backup_Save
            // 
            this.Menu_Tools_Backup_Save.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Backup_Save.Image")));
            this.Menu_Tools_Backup_Save.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Tools_Backup_Save.Name = "Menu_Tools_Backup_Save";
            this.Menu_Tools_Backup_Save.Size = new System.Drawing.Size(230, 22);
            this.Menu_Tools_Backup_Save.Text = "&Sauvegarde";
            this.Menu_Tools_Backup_Save.Click += new System.EventHandler(this.Menu_Tools_Backup_Save_Click);
            // 
            // Menu_Tools_Backup_Restore
            // 
            this.Menu_Tools_Backup_Restore.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Backup_Restore.Image")));
            this.Menu_Tools_Backup_Restore.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Tools_Backup_Restore.Name = "Menu_Tools_Backup_Restore";
            this.Menu_Tools_Backup_Restore.Size = new System.Drawing.Size(230, 22);
            this.Menu_Tools_Backup_Restore.Text = "&Restauration";
            this.Menu_Tools_Backup_Restore.Click += new System.EventHandler(this.Menu_Tools_Backup_Restore_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(227, 6);
            // 
            // Menu_Tools_Backup_Save_Json
            // 
            this.Menu_Tools_Backup_Save_Json.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Backup_Save_Json.Image")));
            this.Menu_Tools_Backup_Save_Json.Name = "Menu_Tools_Backup_Save_Json";
            this.Menu_Tools_Backup_Save_Json.Size = new System.Drawing.Size(230, 22);
            this.Menu_Tools_Backup_Save_Json.Text = "Sauvegarde au format Json";
            this.Menu_Tools_Backup_Save_Json.Click += new System.EventHandler(this.Menu_Tools_Backup_Save_Json_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(227, 6);
            // 
            // Menu_Tools_Backup_Repare
            // 
            this.Menu_Tools_Backup_Repare.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Backup_Repare.Image")));
            this.Menu_Tools_Backup_Repare.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Tools_Backup_Repare.Name = "Menu_Tools_Backup_Repare";
            this.Menu_Tools_Backup_Repare.Size = new System.Drawing.Size(230, 22);
            this.Menu_Tools_Backup_Repare.Text = "&Compacter/Réparer";
            this.Menu_Tools_Backup_Repare.Click += new System.EventHandler(this.Menu_Tools_Backup_Repare_Click);
            // 
            // Menu_Tools_Data_SepLocation
            // 
            this.Menu_Tools_Data_SepLocation.Name = "Menu_Tools_Data_SepLocation";
            this.Menu_Tools_Data_SepLocation.Size = new System.Drawing.Size(227, 6);
            // 
            // Menu_Tools_Data_Location
            // 
            this.Menu_Tools_Data_Location.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Data_Location.Image")));
            this.Menu_Tools_Data_Location.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Tools_Data_Location.Name = "Menu_Tools_Data_Location";
            this.Menu_Tools_Data_Location.Size = new System.Drawing.Size(230, 22);
            this.Menu_Tools_Data_Location.Text = "&Localisation de données";
            this.Menu_Tools_Data_Location.Click += new System.EventHandler(this.Menu_Tools_Data_Location_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(227, 6);
            // 
            // Menu_Tools_Backup_Log
            // 
            this.Menu_Tools_Backup_Log.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Backup_Log.Image")));
            this.Menu_Tools_Backup_Log.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Tools_Backup_Log.Name = "Menu_Tools_Backup_Log";
            this.Menu_Tools_Backup_Log.Size = new System.Drawing.Size(230, 22);
            this.Menu_Tools_Backup_Log.Text = "&Journal";
            this.Menu_Tools_Backup_Log.Click += new System.EventHandler(this.Menu_Tools_Backup_Log_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(227, 6);
            // 
            // Menu_Tools_Data_EraseAll
            // 
            this.Menu_Tools_Data_EraseAll.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Data_EraseAll.Image")));
            this.Menu_Tools_Data_EraseAll.Name = "Menu_Tools_Data_EraseAll";
            this.Menu_Tools_Data_EraseAll.Size = new System.Drawing.Size(230, 22);
            this.Menu_Tools_Data_EraseAll.Text = "Supprimer toutes les données";
            this.Menu_Tools_Data_EraseAll.Click += new System.EventHandler(this.Menu_Tools_Data_EraseAll_Click);
            // 
            // Menu_Tools_Trash
            // 
            this.Menu_Tools_Trash.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Trash.Image")));
            this.Menu_Tools_Trash.Name = "Menu_Tools_Trash";
            this.Menu_Tools_Trash.Size = new System.Drawing.Size(259, 22);
            this.Menu_Tools_Trash.Text = "&Corbeille (données supprimées)";
            this.Menu_Tools_Trash.Click += new System.EventHandler(this.Menu_Tools_Trash_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(256, 6);
            // 
            // Menu_Tools_Synchronization_Run
            // 
            this.Menu_Tools_Synchronization_Run.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Synchronization_Run.Image")));
            this.Menu_Tools_Synchronization_Run.Name = "Menu_Tools_Synchronization_Run";
            this.Menu_Tools_Synchronization_Run.Size = new System.Drawing.Size(259, 22);
            this.Menu_Tools_Synchronization_Run.Text = "&Exécuter une synchronisation";
            this.Menu_Tools_Synchronization_Run.Click += new System.EventHandler(this.Btn_Synchronization_Click);
            // 
            // Menu_Tools_Synchronization_Journal
            // 
            this.Menu_Tools_Synchronization_Journal.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Synchronization_Journal.Image")));
            this.Menu_Tools_Synchronization_Journal.Name = "Menu_Tools_Synchronization_Journal";
            this.Menu_Tools_Synchronization_Journal.Size = new System.Drawing.Size(259, 22);
            this.Menu_Tools_Synchronization_Journal.Text = "&Journal des synchronisations";
            this.Menu_Tools_Synchronization_Journal.Click += new System.EventHandler(this.Menu_Tools_Synchronization_Journal_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(256, 6);
            // 
            // Menu_Tools_Ged
            // 
            this.Menu_Tools_Ged.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Ged.Image")));
            this.Menu_Tools_Ged.Name = "Menu_Tools_Ged";
            this.Menu_Tools_Ged.Size = new System.Drawing.Size(259, 22);
            this.Menu_Tools_Ged.Text = "&Gestion documentaire";
            this.Menu_Tools_Ged.Click += new System.EventHandler(this.Menu_Tools_Ged_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(256, 6);
            // 
            // Menu_Tools_Loan
            // 
            this.Menu_Tools_Loan.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Tools_Loan_Table,
            this.Menu_Tools_Loan_Simulation});
            this.Menu_Tools_Loan.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Loan.Image")));
            this.Menu_Tools_Loan.Name = "Menu_Tools_Loan";
            this.Menu_Tools_Loan.Size = new System.Drawing.Size(259, 22);
            this.Menu_Tools_Loan.Text = "&Calcul d'emprunt";
            // 
            // Menu_Tools_Loan_Table
            // 
            this.Menu_Tools_Loan_Table.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Loan_Table.Image")));
            this.Menu_Tools_Loan_Table.Name = "Menu_Tools_Loan_Table";
            this.Menu_Tools_Loan_Table.Size = new System.Drawing.Size(206, 22);
            this.Menu_Tools_Loan_Table.Text = "&Tableau d'amortissement";
            this.Menu_Tools_Loan_Table.Click += new System.EventHandler(this.Menu_Tools_Loan_Table_Click);
            // 
            // Menu_Tools_Loan_Simulation
            // 
            this.Menu_Tools_Loan_Simulation.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Loan_Simulation.Image")));
            this.Menu_Tools_Loan_Simulation.Name = "Menu_Tools_Loan_Simulation";
            this.Menu_Tools_Loan_Simulation.Size = new System.Drawing.Size(206, 22);
            this.Menu_Tools_Loan_Simulation.Text = "&Simulation";
            this.Menu_Tools_Loan_Simulation.Click += new System.EventHandler(this.Menu_Tools_Loan_Simulation_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(256, 6);
            // 
            // Menu_Tools_NumberToWords
            // 
            this.Menu_Tools_NumberToWords.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_NumberToWords.Image")));
            this.Menu_Tools_NumberToWords.Name = "Menu_Tools_NumberToWords";
            this.Menu_Tools_NumberToWords.Size = new System.Drawing.Size(259, 22);
            this.Menu_Tools_NumberToWords.Text = "C&onversion de chiffres en lettres";
            this.Menu_Tools_NumberToWords.Click += new System.EventHandler(this.Menu_Tools_NumberToWords_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(256, 6);
            // 
            // Menu_Tools_Search
            // 
            this.Menu_Tools_Search.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Search.Image")));
            this.Menu_Tools_Search.Name = "Menu_Tools_Search";
            this.Menu_Tools_Search.Size = new System.Drawing.Size(259, 22);
            this.Menu_Tools_Search.Text = "&Recherche";
            this.Menu_Tools_Search.Click += new System.EventHandler(this.Menu_Search_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(256, 6);
            // 
            // Menu_Tools_Import
            // 
            this.Menu_Tools_Import.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Tools_Import_Txt,
            this.Menu_Tools_Import_Qif,
            this.Menu_Tools_Import_Ofx});
            this.Menu_Tools_Import.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Import.Image")));
            this.Menu_Tools_Import.Name = "Menu_Tools_Import";
            this.Menu_Tools_Import.Size = new System.Drawing.Size(259, 22);
            this.Menu_Tools_Import.Text = "&Importation d'opérations bancaires";
            // 
            // Menu_Tools_Import_Txt
            // 
            this.Menu_Tools_Import_Txt.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Import_Txt.Image")));
            this.Menu_Tools_Import_Txt.Name = "Menu_Tools_Import_Txt";
            this.Menu_Tools_Import_Txt.Size = new System.Drawing.Size(219, 22);
            this.Menu_Tools_Import_Txt.Text = "Format &texte (*.txt ou *.csv)";
            this.Menu_Tools_Import_Txt.Click += new System.EventHandler(this.Menu_Tools_Import_Txt_Click);
            // 
            // Menu_Tools_Import_Qif
            // 
            this.Menu_Tools_Import_Qif.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Import_Qif.Image")));
            this.Menu_Tools_Import_Qif.Name = "Menu_Tools_Import_Qif";
            this.Menu_Tools_Import_Qif.Size = new System.Drawing.Size(219, 22);
            this.Menu_Tools_Import_Qif.Text = "Format &QIF (*.qif)";
            this.Menu_Tools_Import_Qif.Click += new System.EventHandler(this.Menu_Tools_Import_Qif_Click);
            // 
            // Menu_Tools_Import_Ofx
            // 
            this.Menu_Tools_Import_Ofx.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Import_Ofx.Image")));
            this.Menu_Tools_Import_Ofx.Name = "Menu_Tools_Import_Ofx";
            this.Menu_Tools_Import_Ofx.Size = new System.Drawing.Size(219, 22);
            this.Menu_Tools_Import_Ofx.Text = "Format &OFX (*.ofx)";
            this.Menu_Tools_Import_Ofx.Click += new System.EventHandler(this.Menu_Tools_Import_Ofx_Click);
            // 
            // Menu_Tools_Export
            // 
            this.Menu_Tools_Export.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Tools_Export_Txt,
            this.Menu_Tools_Export_Qif,
            this.Menu_Tools_Export_OFX});
            this.Menu_Tools_Export.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Export.Image")));
            this.Menu_Tools_Export.Name = "Menu_Tools_Export";
            this.Menu_Tools_Export.Size = new System.Drawing.Size(259, 22);
            this.Menu_Tools_Export.Text = "&Exportation d'opérations bancaires";
            // 
            // Menu_Tools_Export_Txt
            // 
            this.Menu_Tools_Export_Txt.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Export_Txt.Image")));
            this.Menu_Tools_Export_Txt.Name = "Menu_Tools_Export_Txt";
            this.Menu_Tools_Export_Txt.Size = new System.Drawing.Size(219, 22);
            this.Menu_Tools_Export_Txt.Text = "Format &texte (*.txt ou *.csv)";
            this.Menu_Tools_Export_Txt.Click += new System.EventHandler(this.Menu_Tools_Export_Txt_Click);
            // 
            // Menu_Tools_Export_Qif
            // 
            this.Menu_Tools_Export_Qif.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Export_Qif.Image")));
            this.Menu_Tools_Export_Qif.Name = "Menu_Tools_Export_Qif";
            this.Menu_Tools_Export_Qif.Size = new System.Drawing.Size(219, 22);
            this.Menu_Tools_Export_Qif.Text = "Format &QIF (*.qif)";
            this.Menu_Tools_Export_Qif.Click += new System.EventHandler(this.Menu_Tools_Export_Qif_Click);
            // 
            // Menu_Tools_Export_OFX
            // 
            this.Menu_Tools_Export_OFX.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Export_OFX.Image")));
            this.Menu_Tools_Export_OFX.Name = "Menu_Tools_Export_OFX";
            this.Menu_Tools_Export_OFX.Size = new System.Drawing.Size(219, 22);
            this.Menu_Tools_Export_OFX.Text = "Format &OFX (*.ofx)";
            this.Menu_Tools_Export_OFX.Click += new System.EventHandler(this.Menu_Tools_Export_OFX_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(256, 6);
            // 
            // Menu_Tools_BankReconciliation
            // 
            this.Menu_Tools_BankReconciliation.BackColor = System.Drawing.SystemColors.Control;
            this.Menu_Tools_BankReconciliation.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_BankReconciliation.Image")));
            this.Menu_Tools_BankReconciliation.Name = "Menu_Tools_BankReconciliation";
            this.Menu_Tools_BankReconciliation.Size = new System.Drawing.Size(259, 22);
            this.Menu_Tools_BankReconciliation.Text = "Ra&pprochement bancaire";
            this.Menu_Tools_BankReconciliation.Click += new System.EventHandler(this.Btn_BankReconciliation_Click);
            // 
            // Menu_Tools_BankBalanceTotal
            // 
            this.Menu_Tools_BankBalanceTotal.BackColor = System.Drawing.SystemColors.Control;
            this.Menu_Tools_BankBalanceTotal.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_BankBalanceTotal.Image")));
            this.Menu_Tools_BankBalanceTotal.Name = "Menu_Tools_BankBalanceTotal";
            this.Menu_Tools_BankBalanceTotal.Size = new System.Drawing.Size(259, 22);
            this.Menu_Tools_BankBalanceTotal.Text = "&Totaux des comptes banques";
            this.Menu_Tools_BankBalanceTotal.Click += new System.EventHandler(this.Menu_Tools_BankBalanceTotal_Click);
            // 
            // Menu_Tools_AutoComplete
            // 
            this.Menu_Tools_AutoComplete.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_AutoComplete.Image")));
            this.Menu_Tools_AutoComplete.Name = "Menu_Tools_AutoComplete";
            this.Menu_Tools_AutoComplete.Size = new System.Drawing.Size(259, 22);
            this.Menu_Tools_AutoComplete.Text = "&Saisie semi-automatique";
            this.Menu_Tools_AutoComplete.Click += new System.EventHandler(this.Menu_Tools_AutoComplete_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(256, 6);
            // 
            // Menu_Tools_Calc
            // 
            this.Menu_Tools_Calc.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Calc.Image")));
            this.Menu_Tools_Calc.Name = "Menu_Tools_Calc";
            this.Menu_Tools_Calc.Size = new System.Drawing.Size(259, 22);
            this.Menu_Tools_Calc.Text = "C&alculatrice";
            this.Menu_Tools_Calc.Click += new System.EventHandler(this.Menu_Tools_Calc_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(256, 6);
            // 
            // Menu_Tools_Agenda
            // 
            this.Menu_Tools_Agenda.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Agenda.Image")));
            this.Menu_Tools_Agenda.Name = "Menu_Tools_Agenda";
            this.Menu_Tools_Agenda.Size = new System.Drawing.Size(259, 22);
            this.Menu_Tools_Agenda.Text = "&Agenda";
            this.Menu_Tools_Agenda.Click += new System.EventHandler(this.Menu_Tools_Agenda_Click);
            // 
            // Menu_Tools_Calendar
            // 
            this.Menu_Tools_Calendar.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Calendar.Image")));
            this.Menu_Tools_Calendar.Name = "Menu_Tools_Calendar";
            this.Menu_Tools_Calendar.Size = new System.Drawing.Size(259, 22);
            this.Menu_Tools_Calendar.Text = "&Calendrier";
            this.Menu_Tools_Calendar.Click += new System.EventHandler(this.Menu_Tools_Calendar_Click);
            // 
            // Menu_Registration
            // 
            this.Menu_Registration.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Registration_OnLine,
            this.Menu_Registration_Mail,
            this.toolStripMenuItem1,
            this.Menu_Registration_Key});
            this.Menu_Registration.Name = "Menu_Registration";
            this.Menu_Registration.Size = new System.Drawing.Size(99, 20);
            this.Menu_Registration.Text = "&Enregistrement";
            this.Menu_Registration.Visible = false;
            // 
            // Menu_Registration_OnLine
            // 
            this.Menu_Registration_OnLine.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Registration_OnLine.Image")));
            this.Menu_Registration_OnLine.Name = "Menu_Registration_OnLine";
            this.Menu_Registration_OnLine.Size = new System.Drawing.Size(280, 22);
            this.Menu_Registration_OnLine.Text = "En ligne (Carte bleu ou compte Paypal)";
            this.Menu_Registration_OnLine.Click += new System.EventHandler(this.Menu_Registration_OnLine_Click);
            // 
            // Menu_Registration_Mail
            // 
            this.Menu_Registration_Mail.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Registration_Mail.Image")));
            this.Menu_Registration_Mail.Name = "Menu_Registration_Mail";
            this.Menu_Registration_Mail.Size = new System.Drawing.Size(280, 22);
            this.Menu_Registration_Mail.Text = "Par courrier (Chèque ou Mandat)";
            this.Menu_Registration_Mail.Click += new System.EventHandler(this.Menu_Registration_Mail_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(277, 6);
            // 
            // Menu_Registration_Key
            // 
            this.Menu_Registration_Key.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Registration_Key.Image")));
            this.Menu_Registration_Key.Name = "Menu_Registration_Key";
            this.Menu_Registration_Key.Size = new System.Drawing.Size(280, 22);
            this.Menu_Registration_Key.Text = "Saisie de la clé de débloquage";
            this.Menu_Registration_Key.Click += new System.EventHandler(this.Menu_Registration_Key_Click);
            // 
            // Menu_Help
            // 
            this.Menu_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Help_Doc,
            this.Menu_Help_WebSite,
            this.toolStripSeparator6,
            this.Menu_Help_Update,
            this.Menu_Help_Update_Separator,
            this.Menu_Help_About,
            this.Menu_Help_Advertisement_Sep,
            this.Menu_Help_Advertisement,
            this.Menu_Help_NotShowPromo});
            this.Menu_Help.Name = "Menu_Help";
            this.Menu_Help.Size = new System.Drawing.Size(24, 20);
            this.Menu_Help.Text = "?";
            this.Menu_Help.DropDownOpening += new System.EventHandler(this.Menu_Help_DropDownOpening);
            // 
            // Menu_Help_Doc
            // 
            this.Menu_Help_Doc.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Help_Doc.Image")));
            this.Menu_Help_Doc.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Help_Doc.Name = "Menu_Help_Doc";
            this.Menu_Help_Doc.Size = new System.Drawing.Size(281, 22);
            this.Menu_Help_Doc.Text = "&Documentation";
            this.Menu_Help_Doc.Click += new System.EventHandler(this.Menu_Help_Doc_Click);
            // 
            // Menu_Help_WebSite
            // 
            this.Menu_Help_WebSite.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Help_WebSite.Image")));
            this.Menu_Help_WebSite.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Help_WebSite.Name = "Menu_Help_WebSite";
            this.Menu_Help_WebSite.Size = new System.Drawing.Size(281, 22);
            this.Menu_Help_WebSite.Text = "&Site web";
            this.Menu_Help_WebSite.Click += new System.EventHandler(this.Menu_Help_WebSite_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(278, 6);
            // 
            // Menu_Help_Update
            // 
            this.Menu_Help_Update.BackColor = System.Drawing.Color.Transparent;
            this.Menu_Help_Update.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Help_Update.Image")));
            this.Menu_Help_Update.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Help_Update.Name = "Menu_Help_Update";
            this.Menu_Help_Update.Size = new System.Drawing.Size(281, 22);
            this.Menu_Help_Update.Text = "&Vérifier la disponibilité de mises à jour";
            this.Menu_Help_Update.Click += new System.EventHandler(this.Menu_Help_Update_Click);
            // 
            // Menu_Help_Update_Separator
            // 
            this.Menu_Help_Update_Separator.Name = "Menu_Help_Update_Separator";
            this.Menu_Help_Update_Separator.Size = new System.Drawing.Size(278, 6);
            // 
            // Menu_Help_About
            // 
            this.Menu_Help_About.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Help_About.Image")));
            this.Menu_Help_About.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Help_About.Name = "Menu_Help_About";
            this.Menu_Help_About.Size = new System.Drawing.Size(281, 22);
            this.Menu_Help_About.Text = "&A propos";
            this.Menu_Help_About.Click += new System.EventHandler(this.Menu_Help_About_Click);
            // 
            // Menu_Help_Advertisement_Sep
            // 
            this.Menu_Help_Advertisement_Sep.Name = "Menu_Help_Advertisement_Sep";
            this.Menu_Help_Advertisement_Sep.Size = new System.Drawing.Size(278, 6);
            // 
            // Menu_Help_Advertisement
            // 
            this.Menu_Help_Advertisement.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Help_Advertisement.Image")));
            this.Menu_Help_Advertisement.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Help_Advertisement.Name = "Menu_Help_Advertisement";
            this.Menu_Help_Advertisement.Size = new System.Drawing.Size(281, 22);
            this.Menu_Help_Advertisement.Text = "Promotion des autres applications";
            this.Menu_Help_Advertisement.Click += new System.EventHandler(this.Menu_Help_Advertisement_Click);
            // 
            // Menu_Help_NotShowPromo
            // 
            this.Menu_Help_NotShowPromo.Checked = true;
            this.Menu_Help_NotShowPromo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Menu_Help_NotShowPromo.Name = "Menu_Help_NotShowPromo";
            this.Menu_Help_NotShowPromo.Size = new System.Drawing.Size(281, 22);
            this.Menu_Help_NotShowPromo.Text = "Ne pas afficher la fenêtre de promotion";
            this.Menu_Help_NotShowPromo.Click += new System.EventHandler(this.Menu_Help_NotShowPromo_Click);
            // 
            // MainMenu
            // 
            this.MainMenu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MainMenu.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_File,
            this.Menu_Budget,
            this.Menu_Order,
            this.Menu_BankSchedule,
            this.Menu_Charts,
            this.Menu_Reports,
            this.Menu_Tools,
            this.Menu_Registration,
            this.Menu_Help});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Size = new System.Drawing.Size(1008, 24);
            this.MainMenu.TabIndex = 4;
            this.MainMenu.Text = "menuStrip1";
            this.MainMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.MainMenu_ItemClicked);
            // 
            // Menu_Order
            // 
            this.Menu_Order.Name = "Menu_Order";
            this.Menu_Order.Size = new System.Drawing.Size(54, 20);
            this.Menu_Order.Text = "&Ordres";
            // 
            // Menu_BankSchedule
            // 
            this.Menu_BankSchedule.Name = "Menu_BankSchedule";
            this.Menu_BankSchedule.Size = new System.Drawing.Size(76, 20);
            this.Menu_BankSchedule.Text = "&Echéancier";
            this.Menu_BankSchedule.Click += new System.EventHandler(this.Menu_BankSchedule_Click);
            // 
            // MenuStrip_Charts
            // 
            this.MenuStrip_Charts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Charts_BankAccountEvolution,
            this.Menu_Charts_OperationTypeDistribution,
            this.Menu_Charts_ExpenseDistribution,
            this.Menu_Charts_ReceiptDistribution,
            this.Menu_Charts_ExpenseEvolution,
            this.Menu_Charts_ReceiptEvolution});
            this.MenuStrip_Charts.Name = "ContextMenu_Img";
            this.MenuStrip_Charts.Size = new System.Drawing.Size(294, 136);
            // 
            // Menu_Charts_BankAccountEvolution
            // 
            this.Menu_Charts_BankAccountEvolution.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Charts_BankAccountEvolution.Image")));
            this.Menu_Charts_BankAccountEvolution.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Charts_BankAccountEvolution.Name = "Menu_Charts_BankAccountEvolution";
            this.Menu_Charts_BankAccountEvolution.Size = new System.Drawing.Size(293, 22);
            this.Menu_Charts_BankAccountEvolution.Tag = "1";
            this.Menu_Charts_BankAccountEvolution.Text = "Evolution d'un / des compte(s) banque(s)";
            this.Menu_Charts_BankAccountEvolution.Click += new System.EventHandler(this.Menu_Charts_Click);
            // 
            // Menu_Charts_OperationTypeDistribution
            // 
            this.Menu_Charts_OperationTypeDistribution.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Menu_Charts_OperationTypeDistribution.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Charts_OperationTypeDistribution.Image")));
            this.Menu_Charts_OperationTypeDistribution.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Charts_OperationTypeDistribution.Name = "Menu_Charts_OperationTypeDistribution";
            this.Menu_Charts_OperationTypeDistribution.Size = new System.Drawing.Size(293, 22);
            this.Menu_Charts_OperationTypeDistribution.Tag = "2";
            this.Menu_Charts_OperationTypeDistribution.Text = "Répartition par moyen de paiement";
            this.Menu_Charts_OperationTypeDistribution.Click += new System.EventHandler(this.Menu_Charts_Click);
            // 
            // Menu_Charts_ExpenseDistribution
            // 
            this.Menu_Charts_ExpenseDistribution.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Charts_ExpenseDistribution.Image")));
            this.Menu_Charts_ExpenseDistribution.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Charts_ExpenseDistribution.Name = "Menu_Charts_ExpenseDistribution";
            this.Menu_Charts_ExpenseDistribution.Size = new System.Drawing.Size(293, 22);
            this.Menu_Charts_ExpenseDistribution.Tag = "3";
            this.Menu_Charts_ExpenseDistribution.Text = "Répartition des dépenses";
            this.Menu_Charts_ExpenseDistribution.Click += new System.EventHandler(this.Menu_Charts_Click);
            // 
            // Menu_Charts_ReceiptDistribution
            // 
            this.Menu_Charts_ReceiptDistribution.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Charts_ReceiptDistribution.Image")));
            this.Menu_Charts_ReceiptDistribution.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Charts_ReceiptDistribution.Name = "Menu_Charts_ReceiptDistribution";
            this.Menu_Charts_ReceiptDistribution.Size = new System.Drawing.Size(293, 22);
            this.Menu_Charts_ReceiptDistribution.Tag = "4";
            this.Menu_Charts_ReceiptDistribution.Text = "Répartition des recettes";
            this.Menu_Charts_ReceiptDistribution.Click += new System.EventHandler(this.Menu_Charts_Click);
            // 
            // Menu_Charts_ExpenseEvolution
            // 
            this.Menu_Charts_ExpenseEvolution.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Charts_ExpenseEvolution.Image")));
            this.Menu_Charts_ExpenseEvolution.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Charts_ExpenseEvolution.Name = "Menu_Charts_ExpenseEvolution";
            this.Menu_Charts_ExpenseEvolution.Size = new System.Drawing.Size(293, 22);
            this.Menu_Charts_ExpenseEvolution.Tag = "5";
            this.Menu_Charts_ExpenseEvolution.Text = "Evolution d'un poste de dépense";
            this.Menu_Charts_ExpenseEvolution.Click += new System.EventHandler(this.Menu_Charts_Click);
            // 
            // Menu_Charts_ReceiptEvolution
            // 
            this.Menu_Charts_ReceiptEvolution.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Charts_ReceiptEvolution.Image")));
            this.Menu_Charts_ReceiptEvolution.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Charts_ReceiptEvolution.Name = "Menu_Charts_ReceiptEvolution";
            this.Menu_Charts_ReceiptEvolution.Size = new System.Drawing.Size(293, 22);
            this.Menu_Charts_ReceiptEvolution.Tag = "6";
            this.Menu_Charts_ReceiptEvolution.Text = "Evolution d'un poste de recette";
            this.Menu_Charts_ReceiptEvolution.Click += new System.EventHandler(this.Menu_Charts_Click);
            // 
            // MenuStrip_Budget
            // 
            this.MenuStrip_Budget.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuStrip_Budget_Expense,
            this.MenuStrip_Budget_Receipt,
            this.toolStripSeparator13,
            this.MenuStrip_Budget_BalanceSheet,
            this.toolStripMenuItem12,
            this.toolStripMenuItem13});
            this.MenuStrip_Budget.Name = "ContextMenu_Img";
            this.MenuStrip_Budget.Size = new System.Drawing.Size(232, 120);
            // 
            // MenuStrip_Budget_Expense
            // 
            this.MenuStrip_Budget_Expense.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Budget_Expense.Image")));
            this.MenuStrip_Budget_Expense.Name = "MenuStrip_Budget_Expense";
            this.MenuStrip_Budget_Expense.Size = new System.Drawing.Size(231, 22);
            this.MenuStrip_Budget_Expense.Text = "&Postes de dépense";
            this.MenuStrip_Budget_Expense.Click += new System.EventHandler(this.Menu_Budget_Expense_Click);
            // 
            // MenuStrip_Budget_Receipt
            // 
            this.MenuStrip_Budget_Receipt.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Budget_Receipt.Image")));
            this.MenuStrip_Budget_Receipt.Name = "MenuStrip_Budget_Receipt";
            this.MenuStrip_Budget_Receipt.Size = new System.Drawing.Size(231, 22);
            this.MenuStrip_Budget_Receipt.Text = "&Postes de recette";
            this.MenuStrip_Budget_Receipt.Click += new System.EventHandler(this.Menu_Budget_Receipt_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(228, 6);
            // 
            // MenuStrip_Budget_BalanceSheet
            // 
            this.MenuStrip_Budget_BalanceSheet.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Budget_BalanceSheet.Image")));
            this.MenuStrip_Budget_BalanceSheet.Name = "MenuStrip_Budget_BalanceSheet";
            this.MenuStrip_Budget_BalanceSheet.Size = new System.Drawing.Size(231, 22);
            this.MenuStrip_Budget_BalanceSheet.Text = "&Tableau de bord";
            this.MenuStrip_Budget_BalanceSheet.Click += new System.EventHandler(this.Menu_Budget_BalanceSheet_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(231, 22);
            this.toolStripMenuItem12.Text = "Tableau de bord des dépenses";
            this.toolStripMenuItem12.Visible = false;
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(231, 22);
            this.toolStripMenuItem13.Text = "Tableau de bord des recettes";
            this.toolStripMenuItem13.Visible = false;
            // 
            // MenuStrip_Order
            // 
            this.MenuStrip_Order.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuStrip_OrderList_Debit,
            this.MenuStrip_OrderList_Credit,
            this.MenuStrip_OrderList_Transferts,
            this.toolStripSeparator14,
            this.MenuStrip_Order_Transfert});
            this.MenuStrip_Order.Name = "ContextMenu_Img";
            this.MenuStrip_Order.Size = new System.Drawing.Size(319, 98);
            // 
            // MenuStrip_OrderList_Debit
            // 
            this.MenuStrip_OrderList_Debit.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_OrderList_Debit.Image")));
            this.MenuStrip_OrderList_Debit.Name = "MenuStrip_OrderList_Debit";
            this.MenuStrip_OrderList_Debit.Size = new System.Drawing.Size(318, 22);
            this.MenuStrip_OrderList_Debit.Tag = "1";
            this.MenuStrip_OrderList_Debit.Text = "&Liste des ordres automatiques débiteurs";
            this.MenuStrip_OrderList_Debit.Click += new System.EventHandler(this.Menu_Order_Debit_Click);

            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
