using System;
using System.Windows.Forms;
using AppLib;

namespace ObneTec
{
  /// <summary>
  /// Saisie d'un ordre automatique débiteur ou créditeur (table BANKORDER) : compte, libellé,
  /// montant (toujours positif, un débit est passé en négatif à l'écriture), période, fréquence en
  /// mois et jour d'échéance.
  /// </summary>
  public partial class EnterBankOrder : Form
  {
    public int Id_BankOrder = -1;
    public BankOrder.Type OrderType = BankOrder.Type.Debit;

    public EnterBankOrder()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      Text = OrderType == BankOrder.Type.Credit ? "Ordre créditeur" : "Ordre débiteur";
      BankAccount.List.GetList(Cb_Bank);
      Cb_Title.Items.AddRange(DataBaseLib.DBComboBox.Get("BankOrderTitle", AppData.Id_File));
      Cb_Reference.Items.AddRange(DataBaseLib.DBComboBox.Get("BankOrderRef", AppData.Id_File));
      Cb_Type.Items.AddRange(DataBaseLib.DBComboBox.Get("BankOperationType", AppData.Id_File));
      SelectItemCtrl.ItemType = OrderType == BankOrder.Type.Credit ? BankItem.Type.Item.Receipt : BankItem.Type.Item.Expense;
      LoadData();
      ControlsState();
    }

    private void ControlsState()
    {
      Btn_Ok.Enabled = BankAccount.List.GetId(Cb_Bank) != -1 && Cb_Title.Text.Trim() != "" && Ed_Amount.Value > 0;
    }

    private void ControlChanged(object sender, EventArgs e)
    {
      ControlsState();
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      if (Date_End.Value.Date < Date_Begin.Value.Date)
      {
        MessageBox.Show("La date de fin est antérieure à la date de début.", "Enregistrement impossible", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }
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
      return DataBaseLib.DB.Tools.GetObject(DataBaseLib.DB.Direct.GetField("BANKORDER", _Field, Id_BankOrder), _Default);
    }

    private void LoadData()
    {
      Date_Begin.Value = DateTime.Now;
      Date_End.Value = DateTime.Now.AddYears(1);
      Num_TermDay.Value = DateTime.Now.Day;
      if (Id_BankOrder == -1)
        return;
      int _BankId = Convert.ToInt32(Field("Id_Bank", -1));
      foreach (BankAccount.List.Struc _Item in Cb_Bank.Items)
      {
        if (_Item.Id == _BankId) Cb_Bank.SelectedItem = _Item;
      }
      Cb_Title.Text = Field("Title", "").ToString();
      Cb_Reference.Text = Field("OrderReference", "").ToString();
      Cb_Type.Text = Field("OperationType", "").ToString();
      Ed_Amount.Value = Math.Abs(Convert.ToDecimal(Field("Amount", 0)));
      Date_Begin.Value = Convert.ToDateTime(Field("BeginDate", DateTime.Now));
      Date_End.Value = Convert.ToDateTime(Field("EndDate", DateTime.Now));
      Num_MonthFrequency.Value = Math.Max(1, Math.Min(12, Convert.ToInt32(Field("MonthFrequency", 1))));
      Num_TermDay.Value = Math.Max(1, Math.Min(31, Convert.ToInt32(Field("TermDay", 1))));
      SelectItemCtrl.Id = Convert.ToInt32(Field("Id_Item", -1));
      Check_OperationChecked.Checked = Convert.ToBoolean(Field("OperationChecked", false));
      Ed_Comment.Text = Field("Comment", "").ToString();
    }

    private void SaveData()
    {
      if (Id_BankOrder == -1)
      {
        Id_BankOrder = BankOrder.Add(BankAccount.List.GetId(Cb_Bank), SelectItemCtrl.Id, -1, Cb_Title.Text, Cb_Reference.Text,
            Date_Begin.Value.Date, Date_End.Value.Date, Ed_Amount.Value, Convert.ToInt32(Num_MonthFrequency.Value), Convert.ToInt32(Num_TermDay.Value),
            Ed_Comment.Text, Check_OperationChecked.Checked, Convert.ToInt32(OrderType));
        DataBaseLib.DB.Direct.SetField("BANKORDER", "OperationType", Id_BankOrder, Cb_Type.Text);
        return;
      }
      DataBaseLib.DB.Direct.SetField("BANKORDER", "Mod_Date", Id_BankOrder, DateTime.Now);
      DataBaseLib.DB.Direct.SetField("BANKORDER", "Id_Bank", Id_BankOrder, BankAccount.List.GetId(Cb_Bank));
      DataBaseLib.DB.Direct.SetField("BANKORDER", "Id_Item", Id_BankOrder, SelectItemCtrl.Id);
      DataBaseLib.DB.Direct.SetField("BANKORDER", "Title", Id_BankOrder, Cb_Title.Text);
      DataBaseLib.DB.Direct.SetField("BANKORDER", "OrderReference", Id_BankOrder, Cb_Reference.Text);
      DataBaseLib.DB.Direct.SetField("BANKORDER", "OperationType", Id_BankOrder, Cb_Type.Text);
      DataBaseLib.DB.Direct.SetField("BANKORDER", "Amount", Id_BankOrder, Ed_Amount.Value);
      DataBaseLib.DB.Direct.SetField("BANKORDER", "BeginDate", Id_BankOrder, Date_Begin.Value.Date);
      DataBaseLib.DB.Direct.SetField("BANKORDER", "EndDate", Id_BankOrder, Date_End.Value.Date);
      DataBaseLib.DB.Direct.SetField("BANKORDER", "MonthFrequency", Id_BankOrder, Convert.ToInt32(Num_MonthFrequency.Value));
      DataBaseLib.DB.Direct.SetField("BANKORDER", "TermDay", Id_BankOrder, Convert.ToInt32(Num_TermDay.Value));
      DataBaseLib.DB.Direct.SetField("BANKORDER", "OperationChecked", Id_BankOrder, Check_OperationChecked.Checked);
      DataBaseLib.DB.Direct.SetField("BANKORDER", "Comment", Id_BankOrder, Ed_Comment.Text);
    }
  }
}
