using System;
using System.Windows.Forms;
using AppLib;

namespace ObneTec
{
  /// <summary>
  /// Saisie d'une échéance ponctuelle (table BANKSCHEDULE) : l'écriture à passer à sa date sur un
  /// compte, automatiquement ou non, avec une alerte quelques jours avant.
  /// </summary>
  public partial class EnterBankSchedule : Form
  {
    public int Id_BankSchedule = -1;

    private bool CanChangeAmount = false;

    public EnterBankSchedule()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      BankAccount.List.GetList(Cb_Bank);
      Cb_OperationTitle.Items.AddRange(DataBaseLib.DBComboBox.Get("BankOperationTitle", AppData.Id_File));
      Cb_OperationType.Items.AddRange(DataBaseLib.DBComboBox.Get("BankOperationType", AppData.Id_File));
      Cb_OperationRef.Items.AddRange(DataBaseLib.DBComboBox.Get("BankOperationRef", AppData.Id_File));
      LoadData();
      CanChangeAmount = true;
      ControlsState();
    }

    private void ControlsState()
    {
      Btn_Ok.Enabled = BankAccount.List.GetId(Cb_Bank) != -1 && Ed_Title.Text.Trim() != "";
      SelectItemCtrl.ItemType = Ed_Credit.Value > 0 ? BankItem.Type.Item.Receipt : BankItem.Type.Item.Expense;
    }

    private void ControlChanged(object sender, EventArgs e)
    {
      ControlsState();
    }

    private void Amount_ValueChanged(object sender, EventArgs e)
    {
      if (CanChangeAmount)
      {
        CanChangeAmount = false;
        if (sender == Ed_Debit && Ed_Debit.Value > 0) Ed_Credit.Value = 0;
        else if (sender == Ed_Credit && Ed_Credit.Value > 0) Ed_Debit.Value = 0;
        CanChangeAmount = true;
      }
      ControlsState();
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

    private object Field(string _Field, object _Default)
    {
      return DataBaseLib.DB.Tools.GetObject(DataBaseLib.DB.Direct.GetField("BANKSCHEDULE", _Field, Id_BankSchedule), _Default);
    }

    private void LoadData()
    {
      Date_Operation.Value = DateTime.Now;
      if (Id_BankSchedule == -1)
        return;
      int _BankId = Convert.ToInt32(Field("Id_Bank", -1));
      foreach (BankAccount.List.Struc _Item in Cb_Bank.Items)
      {
        if (_Item.Id == _BankId) Cb_Bank.SelectedItem = _Item;
      }
      Ed_Title.Text = Field("Title", "").ToString();
      Date_Operation.Value = Convert.ToDateTime(Field("OperationDate", DateTime.Now));
      Cb_OperationTitle.Text = Field("OperationTitle", "").ToString();
      Cb_OperationType.Text = Field("OperationType", "").ToString();
      Cb_OperationRef.Text = Field("OperationRef", "").ToString();
      decimal _Amount = Convert.ToDecimal(Field("OperationAmount", 0));
      Ed_Debit.Value = _Amount < 0 ? -_Amount : 0;
      Ed_Credit.Value = _Amount > 0 ? _Amount : 0;
      SelectItemCtrl.Id = Convert.ToInt32(Field("Id_Item", -1));
      Check_OperationChecked.Checked = Convert.ToBoolean(Field("OperationChecked", false));
      Check_Automatic.Checked = Convert.ToBoolean(Field("Automatic", false));
      Num_AlarmDays.Value = Math.Max(0, Math.Min(365, Convert.ToInt32(Field("AlarmDays", 0))));
      Check_Completed.Checked = Convert.ToBoolean(Field("Completed", false));
      Ed_Comment.Text = Field("Comment", "").ToString();
    }

    private void SaveData()
    {
      if (Id_BankSchedule == -1)
      {
        Id_BankSchedule = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKSCHEDULE");
        DataBaseLib.DB.Direct.SetField("BANKSCHEDULE", "Id_File", Id_BankSchedule, AppData.Id_File);
        DataBaseLib.DB.Direct.SetField("BANKSCHEDULE", "Add_Date", Id_BankSchedule, DateTime.Now);
        DataBaseLib.DB.Direct.SetField("BANKSCHEDULE", "Deleted", Id_BankSchedule, false);
        DataBaseLib.DB.Direct.SetField("BANKSCHEDULE", "IdKey", Id_BankSchedule, System.Guid.NewGuid().ToString());
      }
      DataBaseLib.DB.Direct.SetField("BANKSCHEDULE", "Mod_Date", Id_BankSchedule, DateTime.Now);
      DataBaseLib.DB.Direct.SetField("BANKSCHEDULE", "Id_Bank", Id_BankSchedule, BankAccount.List.GetId(Cb_Bank));
      DataBaseLib.DB.Direct.SetField("BANKSCHEDULE", "Id_Item", Id_BankSchedule, SelectItemCtrl.Id);
      DataBaseLib.DB.Direct.SetField("BANKSCHEDULE", "Title", Id_BankSchedule, Ed_Title.Text);
      DataBaseLib.DB.Direct.SetField("BANKSCHEDULE", "OperationDate", Id_BankSchedule, Date_Operation.Value.Date);
      DataBaseLib.DB.Direct.SetField("BANKSCHEDULE", "OperationTitle", Id_BankSchedule, Cb_OperationTitle.Text);
      DataBaseLib.DB.Direct.SetField("BANKSCHEDULE", "OperationType", Id_BankSchedule, Cb_OperationType.Text);
      DataBaseLib.DB.Direct.SetField("BANKSCHEDULE", "OperationRef", Id_BankSchedule, Cb_OperationRef.Text);
      // Un débit est enregistré en négatif, comme dans BANKOPERATION.
      DataBaseLib.DB.Direct.SetField("BANKSCHEDULE", "OperationAmount", Id_BankSchedule, Ed_Debit.Value != 0 ? -Ed_Debit.Value : Ed_Credit.Value);
      DataBaseLib.DB.Direct.SetField("BANKSCHEDULE", "OperationChecked", Id_BankSchedule, Check_OperationChecked.Checked);
      DataBaseLib.DB.Direct.SetField("BANKSCHEDULE", "Automatic", Id_BankSchedule, Check_Automatic.Checked);
      DataBaseLib.DB.Direct.SetField("BANKSCHEDULE", "AlarmDays", Id_BankSchedule, Convert.ToInt32(CommonLib.Controls.GetShownValue(Num_AlarmDays)));
      DataBaseLib.DB.Direct.SetField("BANKSCHEDULE", "Completed", Id_BankSchedule, Check_Completed.Checked);
      DataBaseLib.DB.Direct.SetField("BANKSCHEDULE", "Comment", Id_BankSchedule, Ed_Comment.Text);
    }
  }
}
