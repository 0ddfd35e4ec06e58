using System;
using System.Windows.Forms;
using AppLib;

namespace ObneTec
{
  /// <summary>
  /// Saisie d'un compte bancaire (banque, titulaire, RIB/IBAN, options du solde estimé) dans la
  /// table BANKACCOUNT. Avec Id_BankAccount à -1, le compte est créé à la validation et
  /// Id_BankAccount reçoit son Id ; l'appelant ajoute ensuite l'écriture de solde initial.
  /// </summary>
  public partial class EnterBankAccount : Form
  {
    public int Id_BankAccount = -1;

    public EnterBankAccount()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      Cb_BankTitle.Items.AddRange(DataBaseLib.DBComboBox.Get("BankTitle", AppData.Id_File));
      Cb_BankName.Items.AddRange(DataBaseLib.DBComboBox.Get("BankName", AppData.Id_File));
      Cb_BankIBANCountryCode.Items.AddRange(DataBaseLib.DBComboBox.Get("BankIBANCountryCode", AppData.Id_File));
      LoadData();
      ControlsState();
    }

    private void ControlsState()
    {
      Btn_Ok.Enabled = Cb_BankTitle.Text.Trim() != "" || Cb_BankName.Text.Trim() != "";
      if (Id_BankAccount != -1)
        Lab_IBAN.Text = "IBAN : " + BankAccount.GetIBANString(Id_BankAccount);
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      SaveData();
      DialogResult = DialogResult.OK;
    }

    private void Btn_Cancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    //--------------------- FONCTIONS ---------------------

    private static string GetText(DataBaseLib.DB.QueryDataSet _Query, string _Field)
    {
      return DataBaseLib.DB.Tools.GetObject(_Query.GetField(_Field), "").ToString();
    }

    private static bool GetBool(DataBaseLib.DB.QueryDataSet _Query, string _Field)
    {
      return Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(_Query.GetField(_Field), false));
    }

    private void LoadData()
    {
      Date_OpenDate.Value = DateTime.Now;
      Check_EnableToCheck.Checked = true;
      Check_EnableCreditOrder.Checked = true;
      Check_EnableDebitOrder.Checked = true;
      Check_EnableSchedule.Checked = true;
      if (Id_BankAccount == -1)
        return;
      DataBaseLib.DB.QueryDataSet _Query = new DataBaseLib.DB.QueryDataSet();
      _Query.Sql.Lines.Add("SELECT * FROM [BANKACCOUNT] WHERE [BANKACCOUNT].[Id]=" + Id_BankAccount.ToString());
      _Query.Open();
      if (!_Query.IsEmpty())
      {
        Cb_BankTitle.Text = GetText(_Query, "BankTitle");
        Cb_BankName.Text = GetText(_Query, "BankName");
        Ed_BankAddress.Text = GetText(_Query, "BankAddress");
        Cb_BankIBANCountryCode.Text = GetText(_Query, "BankIBANCountryCode");
        Ed_BankCode.Text = GetText(_Query, "BankCode");
        Ed_BankDesk.Text = GetText(_Query, "BankDesk");
        Ed_BankAccountNo.Text = GetText(_Query, "BankAccountNo");
        Ed_BankRIB.Text = GetText(_Query, "BankRIB");
        Ed_BankBIC.Text = GetText(_Query, "BankBIC");
        Ed_HolderName.Text = GetText(_Query, "HolderName");
        Ed_HolderAddress.Text = GetText(_Query, "HolderAddress");
        if (_Query.GetField("OpenDate") != DBNull.Value && _Query.GetField("OpenDate") != null)
          Date_OpenDate.Value = Convert.ToDateTime(_Query.GetField("OpenDate"));
        Ed_NextCheckNumber.Text = GetText(_Query, "NextCheckNumber");
        Ed_Comment.Text = GetText(_Query, "Comment");
        Check_EnableToCheck.Checked = GetBool(_Query, "EnableToCheck");
        Check_EnableCreditOrder.Checked = GetBool(_Query, "EnableCreditOrder");
        Check_EnableDebitOrder.Checked = GetBool(_Query, "EnableDebitOrder");
        Check_EnableSchedule.Checked = GetBool(_Query, "EnableSchedule");
      }
      _Query.Close();
      _Query.Dispose();
    }

    private void SaveData()
    {
      if (Id_BankAccount == -1)
      {
        // Nouveau compte placé à la fin de la liste des comptes du dossier
        int _Pos = BankAccount.GetLastPosInList() + 1;
        Id_BankAccount = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKACCOUNT");
        DataBaseLib.DB.Direct.SetField("BANKACCOUNT", "Id_File", Id_BankAccount, AppData.Id_File);
        DataBaseLib.DB.Direct.SetField("BANKACCOUNT", "Add_Date", Id_BankAccount, DateTime.Now);
        DataBaseLib.DB.Direct.SetField("BANKACCOUNT", "Deleted", Id_BankAccount, false);
        DataBaseLib.DB.Direct.SetField("BANKACCOUNT", "Year", Id_BankAccount, DateTime.Now.Year);
        DataBaseLib.DB.Direct.SetField("BANKACCOUNT", "EstimatedDate", Id_BankAccount, DateTime.Now);
        DataBaseLib.DB.Direct.SetField("BANKACCOUNT", "Pos", Id_BankAccount, _Pos);
        DataBaseLib.DB.Direct.SetField("BANKACCOUNT", "IdKey", Id_BankAccount, System.Guid.NewGuid().ToString());
      }
      DataBaseLib.DB.QueryDataSet _Query = new DataBaseLib.DB.QueryDataSet();
      _Query.Sql.Lines.Add("SELECT * FROM [BANKACCOUNT] WHERE [BANKACCOUNT].[Id]=" + Id_BankAccount.ToString());
      _Query.Open();
      _Query.SetField("Mod_Date", DateTime.Now);
      _Query.SetField("BankTitle", Cb_BankTitle.Text);
      _Query.SetField("BankName", Cb_BankName.Text);
      _Query.SetField("BankAddress", Ed_BankAddress.Text);
      _Query.SetField("BankIBANCountryCode", Cb_BankIBANCountryCode.Text);
      _Query.SetField("BankCode", Ed_BankCode.Text);
      _Query.SetField("BankDesk", Ed_BankDesk.Text);
      _Query.SetField("BankAccountNo", Ed_BankAccountNo.Text);
      _Query.SetField("BankRIB", Ed_BankRIB.Text);
      _Query.SetField("BankBIC", Ed_BankBIC.Text);
      _Query.SetField("HolderName", Ed_HolderName.Text);
      _Query.SetField("HolderAddress", Ed_HolderAddress.Text);
      _Query.SetField("OpenDate", Date_OpenDate.Value.Date);
      _Query.SetField("NextCheckNumber", Ed_NextCheckNumber.Text);
      _Query.SetField("Comment", Ed_Comment.Text);
      _Query.SetField("EnableToCheck", Check_EnableToCheck.Checked);
      _Query.SetField("EnableCreditOrder", Check_EnableCreditOrder.Checked);
      _Query.SetField("EnableDebitOrder", Check_EnableDebitOrder.Checked);
      _Query.SetField("EnableSchedule", Check_EnableSchedule.Checked);
      _Query.Post();
      _Query.Close();
      _Query.Dispose();
      // Le nom de banque saisi est proposé dans la liste des comptes suivants
      DataBaseLib.IO.Text.Import.UpDateComboBox(null, "BankName", "BankName", Cb_BankName.Text, AppData.Id_File);
    }

    private void ControlChanged(object sender, EventArgs e)
    {
      ControlsState();
    }
  }
}
