/*
 * Shows a modal settings dialog that opens on the tree page named by the constructor argument, or
 * on "environment_main" when that argument is empty. LoadData then fills the controls from three
 * stores: per-file values through BDObject, registry values under the software key, and the
 * Properties accessors. Ok runs SaveData, which writes each control back to the store and key it
 * was read from, then sets DialogResult.OK. Cancel and the hidden Close button set Cancel or Abort
 * and write nothing.
 */
using DataBaseLib;

using System;
using System.Windows.Forms;



namespace ObneTec
  {
  public class EnterProperties : System.Windows.Forms.Form
    {
    System.ComponentModel.IContainer components;
    private GroupBox groupBox2;
    private TextBox Ed_CurrencySymbol;
    private Label label1;
    private ToolTip ToolTip_Std;
    private GroupBox groupBox1;
    private CheckBox CheckBox_ShowDataBaseBackupInfoMsg;
    private CheckBox CheckBox_ShowDataBaseLocationInfoMsg;
    private MiscCtrl.ModPanel Pan_BottomDlg;
    private GlassCtrl.GlassBtn Btn_Ok;
    private MiscCtrl.EmptyCtrl emptyCtrl1;
    private GlassCtrl.GlassBtn Btn_Cancel;
    private GlassCtrl.GlassBtn Btn_Close;
    private MiscCtrl.TreePanelsCtrl TreePanelsCtrl;
    private MiscCtrl.PageContainer environment_main;
    private MiscCtrl.PageContainer environment;
    private GroupBox groupBox4;
    private MiscCtrl.DataComboBox Cb_DefaultBankWritingType;
    private MiscCtrl.PageContainer entry;
    private MiscCtrl.PageContainer entry_list;
    private MiscCtrl.PageContainer entry_import;
    private MiscCtrl.PageContainer entry_synhcro;
    private CheckBox CheckBox_Import_ForceChecked;
    private CheckBox CheckBox_Synchronization_AutoCloseOnCompleted;
    private CheckBox CheckBox_BankOperation_Filter;
    private CheckBox CheckBox_BankOperation_ShowBalance;
    private CheckBox CheckBox_BankOperation_EditInGrid;
    /// <summary>
    /// Name of the first page to show. It must match a PageContainer Name such as "entry_synhcro".
    /// </summary>
    private string PageName = "";
    private MiscCtrl.NumComboBox numComboBox_WebSocketPort;
    private MiscCtrl.LabelPlus lab_ClientName;
    private CheckBox CheckBox_HideGooglePlayBtn;
    private GroupBox groupBox3;
    private RadioButton CheckBox_BankOperation_DateSortDesc;
    private RadioButton CheckBox_BankOperation_DateSortAsc;
    private CheckBox CheckBox_Synchronization_ForceQrCode;

    public EnterProperties( string _PageName)
      {
      InitializeComponent();
      PageName = _PageName;
      }

    private void Enter_Load(object sender, System.EventArgs e)
      {
      // A null argument is not equal to string.Empty, so it goes to SelectName instead of falling
      // back. The selection runs in Load, so it overrides the SelectPage value set in
      // InitializeComponent.
      if ( PageName!=string.Empty)
        TreePanelsCtrl.SelectName(PageName);
      else
        TreePanelsCtrl.SelectName("environment_main");
      LoadData();
      ControlsState();
      }

    private void ControlsState()
      {
      }

    private void ControlChanged(object sender, System.EventArgs e)
      {
      ControlsState();
      }


    private void Btn_Close_Click(object sender, System.EventArgs e)
      {
      // Btn_Close starts with Visible set to false. Abort lets a caller tell this close apart from
      // Cancel, and nothing is saved.
      DialogResult = System.Windows.Forms.DialogResult.Abort;
      }

    private void Btn_Ok_Click(object sender, System.EventArgs e)
      {
      // SaveData must run before DialogResult is set, because setting it closes the modal form. If
      // SaveData throws, DialogResult is never assigned and the dialog stays open.
      SaveData();
      DialogResult = System.Windows.Forms.DialogResult.OK;
      }


    private void Btn_Cancel_Click(object sender, System.EventArgs e)
      {
      // Only Btn_Ok_Click calls SaveData, so any edits made in the dialog are dropped here.
      DialogResult = System.Windows.Forms.DialogResult.Cancel;
      }

    //--------------------- FONCTIONS ---------------------

    void LoadData()
      {
      // Only a stored value of 2 selects ascending. Any other value, such as 1 from SaveData or 0,
      // checks the descending button, so exactly one radio button ends up checked.
      if ( Properties.BankEntryList.DateSort.Get() == 2 )
        CheckBox_BankOperation_DateSortAsc.Checked = true;
      else
        CheckBox_BankOperation_DateSortDesc.Checked = true;
      // The last argument is the default passed to GetStringValue. Here it is the current
      // culture's currency symbol.
      Ed_CurrencySymbol.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File , "Properties", "CurrencySymbol", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol);
      // The registry holds "hide" flags while the check boxes say "show", so both are negated here
      // and in SaveData. A missing key reads as true, as in CommonLib.Dialog, which means the
      // notice is hidden.
      CheckBox_ShowDataBaseLocationInfoMsg.Checked =  !RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseLocationInfoMsg", true);
      CheckBox_ShowDataBaseBackupInfoMsg.Checked =  !RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseBackupInfoMsg", true);
      // Unlike the two flags above, this key and its check box both mean "hide", so the value is
      // not negated. It defaults to false.
      CheckBox_HideGooglePlayBtn.Checked =  RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "HideGooglePlayBtn", false);
      // All three BankOperation flags pass true as their default.
      CheckBox_BankOperation_EditInGrid.Checked = BDObject.GetBoolValue(AppLib.AppData.Id_File , "BankOperation", "EditInGrid", true);
      CheckBox_BankOperation_ShowBalance.Checked = BDObject.GetBoolValue(AppLib.AppData.Id_File , "BankOperation", "ShowBalance", true);
      CheckBox_BankOperation_Filter.Checked = BDObject.GetBoolValue(AppLib.AppData.Id_File , "BankOperation", "Filter", true);
      // The type is stored as the combo's Text, not as an index. CanEdit and the DropDown style
      // allow free text, so typed text is written back unchanged.
      Cb_DefaultBankWritingType.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File , "Default", "BankWritingType", "");

      CheckBox_Import_ForceChecked.Checked = Properties.OI.Import.ForceChecked.Get();
      // This Value replaces the designer's 8080. The designer range for the combo is 8000 to 8080.
      numComboBox_WebSocketPort.Value = Properties.Message.Synchronization.WebSocketPort.Get();
      CheckBox_Synchronization_AutoCloseOnCompleted.Checked = Properties.Message.Synchronization.Completed.Get();
      CheckBox_Synchronization_ForceQrCode.Checked = Properties.Message.Synchronization.ForceQrCode.Get();
      }

    void SaveData()
      {
      // This mirrors LoadData: ascending is stored as 2 and descending as 1.
      if ( CheckBox_BankOperation_DateSortAsc.Checked )
        Properties.BankEntryList.DateSort.Set(2);
      else
        Properties.BankEntryList.DateSort.Set(1);
      // The text is written as typed, with no check for an empty value.
      DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File , "Properties", "CurrencySymbol", Ed_CurrencySymbol.Text );
      RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseLocationInfoMsg",  !CheckBox_ShowDataBaseLocationInfoMsg.Checked);
      RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseBackupInfoMsg",  !CheckBox_ShowDataBaseBackupInfoMsg.Checked);
      RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "HideGooglePlayBtn",  CheckBox_HideGooglePlayBtn.Checked);
      BDObject.SetBoolValue(AppLib.AppData.Id_File , "BankOperation", "EditInGrid", CheckBox_BankOperation_EditInGrid.Checked);
      BDObject.SetBoolValue(AppLib.AppData.Id_File , "BankOperation", "ShowBalance", CheckBox_BankOperation_ShowBalance.Checked);
      BDObject.SetBoolValue(AppLib.AppData.Id_File , "BankOperation", "Filter", CheckBox_BankOperation_Filter.Checked);
      DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File , "Default", "BankWritingType", Cb_DefaultBankWritingType.Text);
      Properties.OI.Import.ForceChecked.Set( CheckBox_Import_ForceChecked.Checked);
      // Per lab_ClientName, the Windows and mobile versions must use the same port, or
      // synchronization does not take place.
      Properties.Message.Synchronization.WebSocketPort.Set(numComboBox_WebSocketPort.Value);
      Properties.Message.Synchronization.Completed.Set(CheckBox_Synchronization_AutoCloseOnCompleted.Checked);
      Properties.Message.Synchronization.ForceQrCode.Set(CheckBox_Synchronization_ForceQrCode.Checked);
      }

    protected override void Dispose(bool disposing)
      {
      if (disposing)
        {
        // components owns ToolTip_Std and the PageContainers created with it.
        if (components != null)
          {
          components.Dispose();
          }
        }
      base.Dispose(disposing);
      }

    /// <summary>
    /// Pages.Add order builds the tree: "entry" (Level 0) comes first, followed by its Level 1
    /// children, then "environment" and "environment_main". SelectedPageIndex 3 is entry_synhcro in
    /// that order. The Load += Enter_Load wiring near the end is what triggers LoadData.
    /// </summary>
    private void InitializeComponent()
      {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterProperties));
      ToolTip_Std = new System.Windows.Forms.ToolTip(components);
      TreePanelsCtrl = new MiscCtrl.TreePanelsCtrl();
      entry_synhcro = new MiscCtrl.PageContainer(components);
      CheckBox_Synchronization_ForceQrCode = new CheckBox();
      lab_ClientName = new MiscCtrl.LabelPlus();
      numComboBox_WebSocketPort = new MiscCtrl.NumComboBox();
      CheckBox_Synchronization_AutoCloseOnCompleted = new CheckBox();
      entry_list = new MiscCtrl.PageContainer(components);
      groupBox3 = new GroupBox();
      CheckBox_BankOperation_DateSortDesc = new RadioButton();
      CheckBox_BankOperation_DateSortAsc = new RadioButton();
      CheckBox_BankOperation_Filter = new CheckBox();
      CheckBox_BankOperation_ShowBalance = new CheckBox();
      CheckBox_BankOperation_EditInGrid = new CheckBox();
      environment_main = new MiscCtrl.PageContainer(components);
      CheckBox_HideGooglePlayBtn = new CheckBox();
      groupBox1 = new GroupBox();
      CheckBox_ShowDataBaseBackupInfoMsg = new CheckBox();
      CheckBox_ShowDataBaseLocationInfoMsg = new CheckBox();
      groupBox4 = new GroupBox();
      Cb_DefaultBankWritingType = new MiscCtrl.DataComboBox();
      groupBox2 = new GroupBox();
      Ed_CurrencySymbol = new TextBox();
      label1 = new Label();
      environment = new MiscCtrl.PageContainer(components);
      entry_import = new MiscCtrl.PageContainer(components);
      CheckBox_Import_ForceChecked = new CheckBox();
      entry = new MiscCtrl.PageContainer(components);
      Pan_BottomDlg = new MiscCtrl.ModPanel();
      Btn_Ok = new GlassCtrl.GlassBtn();
      emptyCtrl1 = new MiscCtrl.EmptyCtrl();
      Btn_Cancel = new GlassCtrl.GlassBtn();
      Btn_Close = new GlassCtrl.GlassBtn();
      TreePanelsCtrl.SuspendLayout();
      entry_synhcro.SuspendLayout();
      entry_list.SuspendLayout();
      groupBox3.SuspendLayout();
      environment_main.SuspendLayout();
      groupBox1.SuspendLayout();
      groupBox4.SuspendLayout();
      groupBox2.SuspendLayout();
      entry_import.SuspendLayout();
      Pan_BottomDlg.SuspendLayout();
      SuspendLayout();
      // 
      // TreePanelsCtrl
      // 
      TreePanelsCtrl.Active = true;
      TreePanelsCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
      TreePanelsCtrl.Controls.Add(entry_synhcro);
      TreePanelsCtrl.Controls.Add(entry_list);
      TreePanelsCtrl.Controls.Add(environment_main);
      TreePanelsCtrl.Controls.Add(environment);
      TreePanelsCtrl.Controls.Add(entry_import);
      TreePanelsCtrl.Controls.Add(entry);
      TreePanelsCtrl.Cursor = System.Windows.Forms.Cursors.Default;
      TreePanelsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
      TreePanelsCtrl.Location = new System.Drawing.Point(0, 0);
      TreePanelsCtrl.MustExpandText = "SELECTIONNEZ UNE BRANCHE";
      TreePanelsCtrl.Name = "TreePanelsCtrl";
      TreePanelsCtrl.Pages.Add(entry);
      TreePanelsCtrl.Pages.Add(entry_list);
      TreePanelsCtrl.Pages.Add(entry_import);
      TreePanelsCtrl.Pages.Add(entry_synhcro);
      TreePanelsCtrl.Pages.Add(environment);
      TreePanelsCtrl.Pages.Add(environment_main);
      TreePanelsCtrl.SelectControleType = MiscCtrl.TreePanelsCtrl.ControleType.WebFlatStringList;
      TreePanelsCtrl.SelectedPageIndex = 3;
      TreePanelsCtrl.SelectPage = "entry_synhcro";
      TreePanelsCtrl.Size = new System.Drawing.Size(889, 418);
      TreePanelsCtrl.TabIndex = 261;
      TreePanelsCtrl.TabStop = false;
      TreePanelsCtrl.TreeBackColor = System.Drawing.SystemColors.Window;
      TreePanelsCtrl.TreeExpanded = true;
      TreePanelsCtrl.TreeRightShadowVisible = true;
      TreePanelsCtrl.TreeWidth = 200;
      // 
      // entry_synhcro
      // 
      entry_synhcro.Active = true;
      entry_synhcro.Controls.Add(CheckBox_Synchronization_ForceQrCode);
      entry_synhcro.Controls.Add(lab_ClientName);
      entry_synhcro.Controls.Add(numComboBox_WebSocketPort);
      entry_synhcro.Controls.Add(CheckBox_Synchronization_AutoCloseOnCompleted);
      entry_synhcro.Level = 1;
      entry_synhcro.Location = new System.Drawing.Point(210, 0);
      entry_synhcro.MustExpand = false;
      entry_synhcro.Name = "entry_synhcro";
      entry_synhcro.Size = new System.Drawing.Size(679, 418);
      entry_synhcro.TabIndex = 0;
      entry_synhcro.Text = "Synchronisation";
      // 
      // CheckBox_Synchronization_ForceQrCode
      // 
      CheckBox_Synchronization_ForceQrCode.ForeColor = System.Drawing.Color.Black;
      CheckBox_Synchronization_ForceQrCode.Location = new System.Drawing.Point(10, 123);
      CheckBox_Synchronization_ForceQrCode.Name = "CheckBox_Synchronization_ForceQrCode";
      CheckBox_Synchronization_ForceQrCode.Size = new System.Drawing.Size(318, 18);
      CheckBox_Synchronization_ForceQrCode.TabIndex = 265;
      CheckBox_Synchronization_ForceQrCode.Text = "Forcer la synchronisation via le réseau local";
      CheckBox_Synchronization_ForceQrCode.UseVisualStyleBackColor = true;
      // 
      // lab_ClientName
      // 
      lab_ClientName.AutoSlide = false;
      lab_ClientName.AutoSlideLatentTime = 200;
      lab_ClientName.AutoSlideSpeed = 10;
      lab_ClientName.BackColor = System.Drawing.Color.Transparent;
      lab_ClientName.BorderColor = System.Drawing.Color.Gray;
      lab_ClientName.Borders.BottomColor = System.Drawing.Color.Gainsboro;
      lab_ClientName.Borders.BottomVisible = false;
      lab_ClientName.Borders.BottomWidth = 1;
      lab_ClientName.Borders.LeftColor = System.Drawing.Color.Gray;
      lab_ClientName.Borders.LeftVisible = false;
      lab_ClientName.Borders.LeftWidth = 1;
      lab_ClientName.Borders.RightColor = System.Drawing.Color.Gray;
      lab_ClientName.Borders.RightVisible = false;
      lab_ClientName.Borders.RightWidth = 1;
      lab_ClientName.Borders.TopColor = System.Drawing.Color.Gray;
      lab_ClientName.Borders.TopVisible = false;
      lab_ClientName.Borders.TopWidth = 1;
      lab_ClientName.BordersMargin = new System.Windows.Forms.Padding(0);
      lab_ClientName.BorderWidth = 1;
      lab_ClientName.Checkable = false;
      lab_ClientName.Checked = false;
      lab_ClientName.CheckedText = "";
      lab_ClientName.CheckedToolTip = "";
      lab_ClientName.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      lab_ClientName.ForeColor = System.Drawing.Color.Red;
      lab_ClientName.GradientBackground.Color1 = System.Drawing.Color.WhiteSmoke;
      lab_ClientName.GradientBackground.Color2 = System.Drawing.Color.LightGray;
      lab_ClientName.GradientBackground.Enabled = false;
      lab_ClientName.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
      lab_ClientName.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
      lab_ClientName.Image = null;
      lab_ClientName.Image2TextSpacing = 0;
      lab_ClientName.ImageBlink = false;
      lab_ClientName.ImageBlinkInterval = 700;
      lab_ClientName.LinkActive = false;
      lab_ClientName.LinkFont = new System.Drawing.Font("Arial", 8F);
      lab_ClientName.LinkForeColor = System.Drawing.Color.Gold;
      lab_ClientName.Location = new System.Drawing.Point(139, 35);
      lab_ClientName.Margin = new System.Windows.Forms.Padding(0);
      lab_ClientName.MiddleHorizontalLine = false;
      lab_ClientName.Name = "lab_ClientName";
      lab_ClientName.ShowBottomBorder = false;
      lab_ClientName.ShowLeftBorder = false;
      lab_ClientName.ShowRightBorder = false;
      lab_ClientName.ShowTopBorder = false;
      lab_ClientName.Size = new System.Drawing.Size(510, 30);
      lab_ClientName.TabIndex = 264;
      lab_ClientName.Text = "Vous devez utiliser le même port de communication sur la version pour windows et sur l'application mobile. Si les ports sont différents, la synchronisation ne sera pas effectuée.";
      lab_ClientName.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
      lab_ClientName.TextBlink = false;
      lab_ClientName.TextBlinkInterval = 700;
      lab_ClientName.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      lab_ClientName.TextMargin = new System.Windows.Forms.Padding(0);
      lab_ClientName.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      lab_ClientName.TextShadowColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      lab_ClientName.TextShadowDepth = 0;
      lab_ClientName.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      lab_ClientName.UnCheckedToolTip = "";
      // 
      // numComboBox_WebSocketPort
      // 
      numComboBox_WebSocketPort.Appearance = MiscCtrl.NumComboBox.Appearances.Origin;
      numComboBox_WebSocketPort.ComboBoxDrawMode = System.Windows.Forms.DrawMode.Normal;
      numComboBox_WebSocketPort.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
      numComboBox_WebSocketPort.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
      numComboBox_WebSocketPort.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      numComboBox_WebSocketPort.ComboBoxItemHeight = 14;
      numComboBox_WebSocketPort.FirstItemText = "";
      numComboBox_WebSocketPort.HideLabel = false;
      numComboBox_WebSocketPort.ItemPlural = "";
      numComboBox_WebSocketPort.ItemPos = MiscCtrl.NumComboBox.ItemPosType.AfterValue;
      numComboBox_WebSocketPort.ItemText = "";
      numComboBox_WebSocketPort.Location = new System.Drawing.Point(10, 25);
      numComboBox_WebSocketPort.MaxValue = 8080;
      numComboBox_WebSocketPort.MinValue = 8000;
      numComboBox_WebSocketPort.Name = "numComboBox_WebSocketPort";
      numComboBox_WebSocketPort.ReadOnly = false;
      numComboBox_WebSocketPort.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      numComboBox_WebSocketPort.ShowFirstValue = true;
      numComboBox_WebSocketPort.Size = new System.Drawing.Size(116, 37);
      numComboBox_WebSocketPort.TabIndex = 3;
      numComboBox_WebSocketPort.Text = "Port de communication";
      numComboBox_WebSocketPort.ToolTipText = "";
      numComboBox_WebSocketPort.Value = 8080;
      numComboBox_WebSocketPort.ZeroItemText = "";
      // 
      // CheckBox_Synchronization_AutoCloseOnCompleted
      // 
      CheckBox_Synchronization_AutoCloseOnCompleted.ForeColor = System.Drawing.Color.Black;
      CheckBox_Synchronization_AutoCloseOnCompleted.Location = new System.Drawing.Point(10, 88);
      CheckBox_Synchronization_AutoCloseOnCompleted.Name = "CheckBox_Synchronization_AutoCloseOnCompleted";
      CheckBox_Synchronization_AutoCloseOnCompleted.Size = new System.Drawing.Size(318, 18);
      CheckBox_Synchronization_AutoCloseOnCompleted.TabIndex = 2;
      CheckBox_Synchronization_AutoCloseOnCompleted.Text = "Fermer automatiquement la fenêtre après la synchronisation ";
      CheckBox_Synchronization_AutoCloseOnCompleted.UseVisualStyleBackColor = true;
      // 
      // entry_list
      // 
      entry_list.Active = true;
      entry_list.Controls.Add(groupBox3);
      entry_list.Controls.Add(CheckBox_BankOperation_Filter);
      entry_list.Controls.Add(CheckBox_BankOperation_ShowBalance);
      entry_list.Controls.Add(CheckBox_BankOperation_EditInGrid);
      entry_list.Level = 1;
      entry_list.Location = new System.Drawing.Point(210, 0);
      entry_list.MustExpand = false;
      entry_list.Name = "entry_list";
      entry_list.Size = new System.Drawing.Size(679, 418);
      entry_list.TabIndex = 0;
      entry_list.Text = "Liste des écritures";
      // 
      // groupBox3
      // 
      groupBox3.Controls.Add(CheckBox_BankOperation_DateSortDesc);
      groupBox3.Controls.Add(CheckBox_BankOperation_DateSortAsc);
      groupBox3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      groupBox3.ForeColor = System.Drawing.Color.SteelBlue;
      groupBox3.Location = new System.Drawing.Point(0, 10);
      groupBox3.Name = "groupBox3";
      groupBox3.Size = new System.Drawing.Size(670, 74);
      groupBox3.TabIndex = 8;
      groupBox3.TabStop = false;
      groupBox3.Text = "Ordre de tri de la litse par défaut à l'ouverture d'un dossier ";
      // 
      // CheckBox_BankOperation_DateSortDesc
      // 
      CheckBox_BankOperation_DateSortDesc.AutoSize = true;
      CheckBox_BankOperation_DateSortDesc.ForeColor = System.Drawing.Color.Black;
      CheckBox_BankOperation_DateSortDesc.Location = new System.Drawing.Point(267, 34);
      CheckBox_BankOperation_DateSortDesc.Name = "CheckBox_BankOperation_DateSortDesc";
      CheckBox_BankOperation_DateSortDesc.Size = new System.Drawing.Size(199, 18);
      CheckBox_BankOperation_DateSortDesc.TabIndex = 1;
      CheckBox_BankOperation_DateSortDesc.TabStop = true;
      CheckBox_BankOperation_DateSortDesc.Text = "Tri sur la date par ordre décroissant";
      CheckBox_BankOperation_DateSortDesc.UseVisualStyleBackColor = true;
      // 
      // CheckBox_BankOperation_DateSortAsc
      // 
      CheckBox_BankOperation_DateSortAsc.AutoSize = true;
      CheckBox_BankOperation_DateSortAsc.ForeColor = System.Drawing.Color.Black;
      CheckBox_BankOperation_DateSortAsc.Location = new System.Drawing.Point(15, 34);
      CheckBox_BankOperation_DateSortAsc.Name = "CheckBox_BankOperation_DateSortAsc";
      CheckBox_BankOperation_DateSortAsc.Size = new System.Drawing.Size(187, 18);
      CheckBox_BankOperation_DateSortAsc.TabIndex = 0;
      CheckBox_BankOperation_DateSortAsc.TabStop = true;
      CheckBox_BankOperation_DateSortAsc.Text = "Tri sur la date par ordre croissant";
      CheckBox_BankOperation_DateSortAsc.UseVisualStyleBackColor = true;
      // 
      // CheckBox_BankOperation_Filter
      // 
      CheckBox_BankOperation_Filter.ForeColor = System.Drawing.Color.Black;
      CheckBox_BankOperation_Filter.Location = new System.Drawing.Point(387, 95);
      CheckBox_BankOperation_Filter.Name = "CheckBox_BankOperation_Filter";
      CheckBox_BankOperation_Filter.Size = new System.Drawing.Size(215, 18);
      CheckBox_BankOperation_Filter.TabIndex = 4;
      CheckBox_BankOperation_Filter.Text = "Préserver le filtrage des opérations";
      CheckBox_BankOperation_Filter.UseVisualStyleBackColor = true;
      // 
      // CheckBox_BankOperation_ShowBalance
      // 
      CheckBox_BankOperation_ShowBalance.ForeColor = System.Drawing.Color.Black;
      CheckBox_BankOperation_ShowBalance.Location = new System.Drawing.Point(197, 94);
      CheckBox_BankOperation_ShowBalance.Name = "CheckBox_BankOperation_ShowBalance";
      CheckBox_BankOperation_ShowBalance.Size = new System.Drawing.Size(148, 18);
      CheckBox_BankOperation_ShowBalance.TabIndex = 3;
      CheckBox_BankOperation_ShowBalance.Text = "Affichage du solde";
      CheckBox_BankOperation_ShowBalance.UseVisualStyleBackColor = true;
      // 
      // CheckBox_BankOperation_EditInGrid
      // 
      CheckBox_BankOperation_EditInGrid.ForeColor = System.Drawing.Color.Black;
      CheckBox_BankOperation_EditInGrid.Location = new System.Drawing.Point(0, 94);
      CheckBox_BankOperation_EditInGrid.Name = "CheckBox_BankOperation_EditInGrid";
      CheckBox_BankOperation_EditInGrid.Size = new System.Drawing.Size(166, 18);
      CheckBox_BankOperation_EditInGrid.TabIndex = 2;
      CheckBox_BankOperation_EditInGrid.Text = "Edition direct de la liste";
      CheckBox_BankOperation_EditInGrid.UseVisualStyleBackColor = true;
      // 
      // environment_main
      // 
      environment_main.Active = true;
      environment_main.BackColor = System.Drawing.Color.WhiteSmoke;
      environment_main.Controls.Add(CheckBox_HideGooglePlayBtn);
      environment_main.Controls.Add(groupBox1);
      environment_main.Controls.Add(groupBox4);
      environment_main.Controls.Add(groupBox2);
      environment_main.Level = 1;
      environment_main.Location = new System.Drawing.Point(210, 0);
      environment_main.MustExpand = false;
      environment_main.Name = "environment_main";
      environment_main.Size = new System.Drawing.Size(679, 418);
      environment_main.TabIndex = 0;
      environment_main.Text = "Générale";
      // 
      // CheckBox_HideGooglePlayBtn
      // 
      CheckBox_HideGooglePlayBtn.ForeColor = System.Drawing.Color.Black;
      CheckBox_HideGooglePlayBtn.Location = new System.Drawing.Point(3, 192);
      CheckBox_HideGooglePlayBtn.Name = "CheckBox_HideGooglePlayBtn";
      CheckBox_HideGooglePlayBtn.Size = new System.Drawing.Size(185, 18);
      CheckBox_HideGooglePlayBtn.TabIndex = 10;
      CheckBox_HideGooglePlayBtn.Text = "Masquer le bouton Google Play";
      CheckBox_HideGooglePlayBtn.UseVisualStyleBackColor = true;
      // 
      // groupBox1
      // 
      groupBox1.Controls.Add(CheckBox_ShowDataBaseBackupInfoMsg);
      groupBox1.Controls.Add(CheckBox_ShowDataBaseLocationInfoMsg);
      groupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      groupBox1.ForeColor = System.Drawing.Color.SteelBlue;
      groupBox1.Location = new System.Drawing.Point(0, 91);
      groupBox1.Name = "groupBox1";
      groupBox1.Size = new System.Drawing.Size(670, 86);
      groupBox1.TabIndex = 7;
      groupBox1.TabStop = false;
      groupBox1.Text = "Messages d'information ";
      // 
      // CheckBox_ShowDataBaseBackupInfoMsg
      // 
      CheckBox_ShowDataBaseBackupInfoMsg.ForeColor = System.Drawing.Color.Black;
      CheckBox_ShowDataBaseBackupInfoMsg.Location = new System.Drawing.Point(15, 53);
      CheckBox_ShowDataBaseBackupInfoMsg.Name = "CheckBox_ShowDataBaseBackupInfoMsg";
      CheckBox_ShowDataBaseBackupInfoMsg.Size = new System.Drawing.Size(580, 18);
      CheckBox_ShowDataBaseBackupInfoMsg.TabIndex = 3;
      CheckBox_ShowDataBaseBackupInfoMsg.Text = "Affiche la fenêtre proposant d'effectuer une  sauvegarde de la base de données à la fermeture du logiciel\r\n";
      CheckBox_ShowDataBaseBackupInfoMsg.UseVisualStyleBackColor = true;
      // 
      // CheckBox_ShowDataBaseLocationInfoMsg
      // 
      CheckBox_ShowDataBaseLocationInfoMsg.ForeColor = System.Drawing.Color.Black;
      CheckBox_ShowDataBaseLocationInfoMsg.Location = new System.Drawing.Point(15, 30);
      CheckBox_ShowDataBaseLocationInfoMsg.Name = "CheckBox_ShowDataBaseLocationInfoMsg";
      CheckBox_ShowDataBaseLocationInfoMsg.Size = new System.Drawing.Size(580, 18);
      CheckBox_ShowDataBaseLocationInfoMsg.TabIndex = 2;
      CheckBox_ShowDataBaseLocationInfoMsg.Text = "Affiche la fenêtre d'information sur la localisation de la base de données au lancement du logiciel\r\n";
      CheckBox_ShowDataBaseLocationInfoMsg.UseVisualStyleBackColor = true;
      // 
      // groupBox4
      // 
      groupBox4.Controls.Add(Cb_DefaultBankWritingType);
      groupBox4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      groupBox4.ForeColor = System.Drawing.Color.SteelBlue;
      groupBox4.Location = new System.Drawing.Point(155, 10);
      groupBox4.Name = "groupBox4";
      groupBox4.Size = new System.Drawing.Size(226, 75);
      groupBox4.TabIndex = 9;
      groupBox4.TabStop = false;
      groupBox4.Text = "Valeurs par défaut ";
      // 
      // Cb_DefaultBankWritingType
      // 
      Cb_DefaultBankWritingType.ActiveToolTip = true;
      Cb_DefaultBankWritingType.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
      Cb_DefaultBankWritingType.CanEdit = true;
      Cb_DefaultBankWritingType.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      Cb_DefaultBankWritingType.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
      Cb_DefaultBankWritingType.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
      Cb_DefaultBankWritingType.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
      Cb_DefaultBankWritingType.ComboBoxItemHeight = 14;
      Cb_DefaultBankWritingType.DataBaseBuildListField = "";
      Cb_DefaultBankWritingType.DataFieldName = "BankOperationType";
      Cb_DefaultBankWritingType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      Cb_DefaultBankWritingType.ForeColor = System.Drawing.Color.Black;
      Cb_DefaultBankWritingType.HideLabel = false;
      Cb_DefaultBankWritingType.IsFlat = false;
      Cb_DefaultBankWritingType.Location = new System.Drawing.Point(15, 25);
      Cb_DefaultBankWritingType.Name = "Cb_DefaultBankWritingType";
      Cb_DefaultBankWritingType.NoSelectionText = "Sélectionnez ...";
      Cb_DefaultBankWritingType.NoSelectionTextColor = System.Drawing.Color.FromArgb(80, 0, 0, 0);
      Cb_DefaultBankWritingType.NoSelectionVisible = false;
      Cb_DefaultBankWritingType.ReadOnly = false;
      Cb_DefaultBankWritingType.Size = new System.Drawing.Size(195, 35);
      Cb_DefaultBankWritingType.Sorted = true;
      Cb_DefaultBankWritingType.TabIndex = 6;
      Cb_DefaultBankWritingType.Title = "Type";
      Cb_DefaultBankWritingType.UseFileId = false;
      // 
      // groupBox2
      // 
      groupBox2.Controls.Add(Ed_CurrencySymbol);
      groupBox2.Controls.Add(label1);
      groupBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      groupBox2.ForeColor = System.Drawing.Color.SteelBlue;
      groupBox2.Location = new System.Drawing.Point(0, 10);
      groupBox2.Name = "groupBox2";
      groupBox2.Size = new System.Drawing.Size(136, 75);
      groupBox2.TabIndex = 6;
      groupBox2.TabStop = false;
      groupBox2.Text = "Paramètres régionaux ";
      // 
      // Ed_CurrencySymbol
      // 
      Ed_CurrencySymbol.AcceptsReturn = true;
      Ed_CurrencySymbol.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      Ed_CurrencySymbol.Location = new System.Drawing.Point(15, 40);
      Ed_CurrencySymbol.Margin = new System.Windows.Forms.Padding(0);
      Ed_CurrencySymbol.Name = "Ed_CurrencySymbol";
      Ed_CurrencySymbol.Size = new System.Drawing.Size(100, 20);
      Ed_CurrencySymbol.TabIndex = 0;
      // 
      // label1
      // 
      label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
      label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      label1.ForeColor = System.Drawing.Color.Black;
      label1.Location = new System.Drawing.Point(15, 25);
      label1.Margin = new System.Windows.Forms.Padding(0);
      label1.Name = "label1";
      label1.Size = new System.Drawing.Size(100, 13);
      label1.TabIndex = 21;
      label1.Text = "Symbole monétaire";
      label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // environment
      // 
      environment.Active = true;
      environment.Level = 0;
      environment.Location = new System.Drawing.Point(210, 0);
      environment.MustExpand = false;
      environment.Name = "environment";
      environment.Size = new System.Drawing.Size(679, 418);
      environment.TabIndex = 0;
      environment.Text = "Environnement";
      // 
      // entry_import
      // 
      entry_import.Active = true;
      entry_import.Controls.Add(CheckBox_Import_ForceChecked);
      entry_import.Level = 1;
      entry_import.Location = new System.Drawing.Point(210, 0);
      entry_import.MustExpand = false;
      entry_import.Name = "entry_import";
      entry_import.Size = new System.Drawing.Size(679, 418);
      entry_import.TabIndex = 0;
      entry_import.Text = "Importation";
      // 
      // CheckBox_Import_ForceChecked
      // 
      CheckBox_Import_ForceChecked.ForeColor = System.Drawing.Color.Black;
      CheckBox_Import_ForceChecked.Location = new System.Drawing.Point(10, 25);
      CheckBox_Import_ForceChecked.Name = "CheckBox_Import_ForceChecked";
      CheckBox_Import_ForceChecked.Size = new System.Drawing.Size(200, 18);
      CheckBox_Import_ForceChecked.TabIndex = 2;
      CheckBox_Import_ForceChecked.Text = "Pointage par défaut des écritures";
      CheckBox_Import_ForceChecked.UseVisualStyleBackColor = true;
      // 
      // entry
      // 
      entry.Active = true;
      entry.Level = 0;
      entry.Location = new System.Drawing.Point(210, 0);
      entry.MustExpand = false;
      entry.Name = "entry";
      entry.Size = new System.Drawing.Size(679, 418);
      entry.TabIndex = 0;
      entry.Text = "Ecritures";
      // 
      // Pan_BottomDlg
      // 
      Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
      Pan_BottomDlg.AutoHide = false;
      Pan_BottomDlg.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
      Pan_BottomDlg.Borders.BottomColor = System.Drawing.Color.Gray;
      Pan_BottomDlg.Borders.BottomVisible = false;
      Pan_BottomDlg.Borders.BottomWidth = 1;
      Pan_BottomDlg.Borders.LeftColor = System.Drawing.Color.Gray;
      Pan_BottomDlg.Borders.LeftVisible = false;
      Pan_BottomDlg.Borders.LeftWidth = 1;
      Pan_BottomDlg.Borders.RightColor = System.Drawing.Color.Gray;
      Pan_BottomDlg.Borders.RightVisible = false;
      Pan_BottomDlg.Borders.RightWidth = 1;
      Pan_BottomDlg.Borders.TopColor = System.Drawing.Color.Gray;
      Pan_BottomDlg.Borders.TopVisible = false;
      Pan_BottomDlg.Borders.TopWidth = 1;
      Pan_BottomDlg.BottomColor = System.Drawing.Color.Silver;
      Pan_BottomDlg.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      Pan_BottomDlg.Controls.Add(Btn_Ok);
      Pan_BottomDlg.Controls.Add(emptyCtrl1);
      Pan_BottomDlg.Controls.Add(Btn_Cancel);
      Pan_BottomDlg.Controls.Add(Btn_Close);
      Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
      Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
      Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
      Pan_BottomDlg.GradientBackground.Enabled = false;
      Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
      Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
      Pan_BottomDlg.Location = new System.Drawing.Point(0, 418);
      Pan_BottomDlg.Name = "Pan_BottomDlg";
      Pan_BottomDlg.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
      Pan_BottomDlg.ShadowBottomImage = null;
      Pan_BottomDlg.ShadowBottomIntensity = 0;
      Pan_BottomDlg.ShadowBottomLeftImage = null;
      Pan_BottomDlg.ShadowBottomRightImage = null;
      Pan_BottomDlg.ShadowLeftBottomImage = null;
      Pan_BottomDlg.ShadowLeftImage = null;
      Pan_BottomDlg.ShadowLeftIntensity = 0;
      Pan_BottomDlg.ShadowLeftTopImage = null;
      Pan_BottomDlg.ShadowRightBottomImage = null;
      Pan_BottomDlg.ShadowRightImage = null;
      Pan_BottomDlg.ShadowRightIntensity = 0;
      Pan_BottomDlg.ShadowRightTopImage = null;
      Pan_BottomDlg.ShadowTopImage = null;
      Pan_BottomDlg.ShadowTopIntensity = 0;
      Pan_BottomDlg.ShadowTopLeftImage = null;
      Pan_BottomDlg.ShadowTopRightImage = null;
      Pan_BottomDlg.ShapeBackgroundColor = System.Drawing.Color.White;
      Pan_BottomDlg.ShapeBorder = false;
      Pan_BottomDlg.ShapeBorderColor = System.Drawing.Color.White;
      Pan_BottomDlg.ShapeBorderWidth = 1;
      Pan_BottomDlg.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
      Pan_BottomDlg.Size = new System.Drawing.Size(889, 30);
      Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      Pan_BottomDlg.TabIndex = 222;
      Pan_BottomDlg.TopColor = System.Drawing.Color.White;
      // 
      // Btn_Ok
      // 
      Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
      Btn_Ok.BackColor = System.Drawing.Color.Transparent;
      Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
      Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
      Btn_Ok.BorderInnerWidth = 0;
      Btn_Ok.BorderMargin = 5;
      Btn_Ok.BorderOuterColor1 = System.Drawing.Color.White;
      Btn_Ok.BorderOuterColor2 = System.Drawing.Color.Silver;
      Btn_Ok.BorderOuterWidth = 1;
      Btn_Ok.BottomColor1 = System.Drawing.Color.Silver;
      Btn_Ok.BottomColor2 = System.Drawing.Color.Gainsboro;
      Btn_Ok.BottomRound = true;
      Btn_Ok.Checked = true;
      Btn_Ok.CheckedToolTip = "";
      Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      Btn_Ok.CornerAngle = 8;
      Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
      Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
      Btn_Ok.DisableImage = null;
      Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
      Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
      Btn_Ok.Image = (System.Drawing.Bitmap)resources.GetObject("Btn_Ok.Image");
      Btn_Ok.Image2TextSpacing = 2;
      Btn_Ok.ImageBlink = false;
      Btn_Ok.ImageBlinkInterval = 700;
      Btn_Ok.Location = new System.Drawing.Point(611, 5);
      Btn_Ok.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
      Btn_Ok.Name = "Btn_Ok";
      Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
      Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawAll;
      Btn_Ok.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
      Btn_Ok.Size = new System.Drawing.Size(86, 20);
      Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      Btn_Ok.Style = GlassCtrl.TStyle.Vista;
      Btn_Ok.SubText = "";
      Btn_Ok.SubTextColor = System.Drawing.Color.Black;
      Btn_Ok.SubTextFont = new System.Drawing.Font("Arial", 10F);
      Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
      Btn_Ok.SubTextShadowDepth = 0;
      Btn_Ok.TabIndex = 35;
      Btn_Ok.TabStop = false;
      Btn_Ok.Tag = "BottomForm";
      Btn_Ok.Text = "Ok";
      Btn_Ok.Text2SubTextSpacing = 0;
      Btn_Ok.TextBlink = false;
      Btn_Ok.TextBlinkInterval = 700;
      Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
      Btn_Ok.TextShadowDepth = 0;
      Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
      Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
      Btn_Ok.TopRound = true;
      Btn_Ok.UnCheckedToolTip = "";
      Btn_Ok.UnChekedImage = null;
      Btn_Ok.Click += Btn_Ok_Click;
      // 
      // emptyCtrl1
      // 
      emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
      emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
      emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      emptyCtrl1.Location = new System.Drawing.Point(697, 5);
      emptyCtrl1.Name = "emptyCtrl1";
      emptyCtrl1.Size = new System.Drawing.Size(10, 20);
      emptyCtrl1.TabIndex = 36;
      // 
      // Btn_Cancel
      // 
      Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
      Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
      Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
      Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
      Btn_Cancel.BorderInnerWidth = 0;
      Btn_Cancel.BorderMargin = 5;
      Btn_Cancel.BorderOuterColor1 = System.Drawing.Color.White;
      Btn_Cancel.BorderOuterColor2 = System.Drawing.Color.Silver;
      Btn_Cancel.BorderOuterWidth = 1;
      Btn_Cancel.BottomColor1 = System.Drawing.Color.Silver;
      Btn_Cancel.BottomColor2 = System.Drawing.Color.Gainsboro;
      Btn_Cancel.BottomRound = true;
      Btn_Cancel.Checked = true;
      Btn_Cancel.CheckedToolTip = "";
      Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      Btn_Cancel.CornerAngle = 8;
      Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
      Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
      Btn_Cancel.DisableImage = null;
      Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
      Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
      Btn_Cancel.Image = (System.Drawing.Bitmap)resources.GetObject("Btn_Cancel.Image");
      Btn_Cancel.Image2TextSpacing = 2;
      Btn_Cancel.ImageBlink = false;
      Btn_Cancel.ImageBlinkInterval = 700;
      Btn_Cancel.Location = new System.Drawing.Point(707, 5);
      Btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
      Btn_Cancel.Name = "Btn_Cancel";
      Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
      Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawAll;
      Btn_Cancel.Size = new System.Drawing.Size(86, 20);
      Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
      Btn_Cancel.SubText = "";
      Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
      Btn_Cancel.SubTextFont = new System.Drawing.Font("Arial", 10F);
      Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
      Btn_Cancel.SubTextShadowDepth = 0;
      Btn_Cancel.TabIndex = 34;
      Btn_Cancel.TabStop = false;
      Btn_Cancel.Tag = "BottomForm";
      Btn_Cancel.Text = "Annuler";
      Btn_Cancel.Text2SubTextSpacing = 0;
      Btn_Cancel.TextBlink = false;
      Btn_Cancel.TextBlinkInterval = 700;
      Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
      Btn_Cancel.TextShadowDepth = 0;
      Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
      Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
      Btn_Cancel.TopRound = true;
      Btn_Cancel.UnCheckedToolTip = "";
      Btn_Cancel.UnChekedImage = null;
      Btn_Cancel.Click += Btn_Cancel_Click;
      // 
      // Btn_Close
      // 
      Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      Btn_Close.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
      Btn_Close.BackColor = System.Drawing.Color.Transparent;
      Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
      Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
      Btn_Close.BorderInnerWidth = 0;
      Btn_Close.BorderMargin = 5;
      Btn_Close.BorderOuterColor1 = System.Drawing.Color.White;
      Btn_Close.BorderOuterColor2 = System.Drawing.Color.Silver;
      Btn_Close.BorderOuterWidth = 1;
      Btn_Close.BottomColor1 = System.Drawing.Color.Silver;
      Btn_Close.BottomColor2 = System.Drawing.Color.Gainsboro;
      Btn_Close.BottomRound = true;
      Btn_Close.Checked = true;
      Btn_Close.CheckedToolTip = "";
      Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      Btn_Close.CornerAngle = 8;
      Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
      Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
      Btn_Close.DisableImage = null;
      Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
      Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
      Btn_Close.Image = (System.Drawing.Bitmap)resources.GetObject("Btn_Close.Image");
      Btn_Close.Image2TextSpacing = 2;
      Btn_Close.ImageBlink = false;
      Btn_Close.ImageBlinkInterval = 700;
      Btn_Close.Location = new System.Drawing.Point(793, 5);
      Btn_Close.Margin = new System.Windows.Forms.Padding(0);
      Btn_Close.Name = "Btn_Close";
      Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
      Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawAll;
      Btn_Close.Size = new System.Drawing.Size(86, 20);
      Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      Btn_Close.Style = GlassCtrl.TStyle.Vista;
      Btn_Close.SubText = "";
      Btn_Close.SubTextColor = System.Drawing.Color.Black;
      Btn_Close.SubTextFont = new System.Drawing.Font("Arial", 10F);
      Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
      Btn_Close.SubTextShadowDepth = 0;
      Btn_Close.TabIndex = 35;
      Btn_Close.TabStop = false;
      Btn_Close.Tag = "BottomForm";
      Btn_Close.Text = "Fermer";
      Btn_Close.Text2SubTextSpacing = 0;
      Btn_Close.TextBlink = false;
      Btn_Close.TextBlinkInterval = 700;
      Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
      Btn_Close.TextShadowDepth = 0;
      Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
      Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
      Btn_Close.TopRound = true;
      Btn_Close.UnCheckedToolTip = "";
      Btn_Close.UnChekedImage = null;
      Btn_Close.Visible = false;
      Btn_Close.Click += Btn_Close_Click;
      // 
      // EnterProperties
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      BackColor = System.Drawing.Color.WhiteSmoke;
      ClientSize = new System.Drawing.Size(889, 448);
      Controls.Add(TreePanelsCtrl);
      Controls.Add(Pan_BottomDlg);
      ForeColor = System.Drawing.Color.Black;
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "EnterProperties";
      ShowIcon = false;
      ShowInTaskbar = false;
      StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      Text = "Propriétés";
      Load += Enter_Load;
      TreePanelsCtrl.ResumeLayout(false);
      entry_synhcro.ResumeLayout(false);
      entry_list.ResumeLayout(false);
      groupBox3.ResumeLayout(false);
      groupBox3.PerformLayout();
      environment_main.ResumeLayout(false);
      groupBox1.ResumeLayout(false);
      groupBox4.ResumeLayout(false);
      groupBox2.ResumeLayout(false);
      groupBox2.PerformLayout();
      entry_import.ResumeLayout(false);
      Pan_BottomDlg.ResumeLayout(false);
      ResumeLayout(false);
      }
    }

  }
