using System;
using System.Windows.Forms;
using AppLib;

namespace ObneTec
{
  /// <summary>
  /// Saisie d'un virement de compte à compte. Il est enregistré comme deux ordres de BANKORDER
  /// liés l'un à l'autre par Id_Order : un ordre débiteur sur le compte de départ et un ordre
  /// créditeur sur le compte d'arrivée, que BankOrder.AutomaticTasks passe en écritures.
  /// Id est l'un des deux ordres (-1 pour un nouveau virement).
  /// </summary>
  public partial class EnterBankTransfert : Form
  {
    public int Id = -1;

    private int DebitId = -1;
    private int CreditId = -1;

    public EnterBankTransfert()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      BankAccount.List.GetList(Cb_BankFrom);
      BankAccount.List.GetList(Cb_BankTo);
      Cb_Title.Items.AddRange(DataBaseLib.DBComboBox.Get("BankOrderTitle", AppData.Id_File));
      Cb_Reference.Items.AddRange(DataBaseLib.DBComboBox.Get("BankOrderRef", AppData.Id_File));
      Cb_Type.Items.AddRange(DataBaseLib.DBComboBox.Get("BankOperationType", AppData.Id_File));
      LoadData();
      ControlsState();
    }

    private void ControlsState()
    {
      int _From = BankAccount.List.GetId(Cb_BankFrom);
      int _To = BankAccount.List.GetId(Cb_BankTo);
      Btn_Ok.Enabled = _From != -1 && _To != -1 && _From != _To && Cb_Title.Text.Trim() != "" && Ed_Amount.Value > 0;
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

    private static void SelectBank(ComboBox _ComboBox, int _BankId)
    {
      foreach (BankAccount.List.Struc _Item in _ComboBox.Items)
      {
        if (_Item.Id == _BankId) _ComboBox.SelectedItem = _Item;
      }
    }

    private object Field(string _Field, object _Default)
    {
      return DataBaseLib.DB.Tools.GetObject(DataBaseLib.DB.Direct.GetField("BANKORDER", _Field, DebitId), _Default);
    }

    private void LoadData()
    {
      Date_Begin.Value = DateTime.Now;
      Date_End.Value = DateTime.Now;
      Num_TermDay.Value = DateTime.Now.Day;
      if (Id == -1)
        return;
      // Le côté débiteur porte la saisie ; son compagnon créditeur est trouvé par Id_Order.
      int _Companion = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(DataBaseLib.DB.Direct.GetField("BANKORDER", "Id_Order", Id), -1));
      if (BankOrder.GetType(Id) == BankOrder.Type.Credit)
      {
        DebitId = _Companion;
        CreditId = Id;
      }
      else
      {
        DebitId = Id;
        CreditId = _Companion;
      }
      SelectBank(Cb_BankFrom, Convert.ToInt32(Field("Id_Bank", -1)));
      SelectBank(Cb_BankTo, Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(DataBaseLib.DB.Direct.GetField("BANKORDER", "Id_Bank", CreditId), -1)));
      Cb_Title.Text = Field("Title", "").ToString();
      Cb_Reference.Text = Field("OrderReference", "").ToString();
      Cb_Type.Text = Field("OperationType", "").ToString();
      Ed_Amount.Value = Math.Abs(Convert.ToDecimal(Field("Amount", 0)));
      Date_Begin.Value = Convert.ToDateTime(Field("BeginDate", DateTime.Now));
      Date_End.Value = Convert.ToDateTime(Field("EndDate", DateTime.Now));
      Num_MonthFrequency.Value = Math.Max(1, Math.Min(12, Convert.ToInt32(Field("MonthFrequency", 1))));
      Num_TermDay.Value = Math.Max(1, Math.Min(31, Convert.ToInt32(Field("TermDay", 1))));
      Check_OperationChecked.Checked = Convert.ToBoolean(Field("OperationChecked", false));
      Ed_Comment.Text = Field("Comment", "").ToString();
    }

    private void SaveData()
    {
      if (DebitId == -1 || CreditId == -1)
      {
        DebitId = BankOrder.Add(-1, -1, -1, "", "", DateTime.Now, DateTime.Now, 0, 1, 1, "", false, Convert.ToInt32(BankOrder.Type.Debit));
        CreditId = BankOrder.Add(-1, -1, DebitId, "", "", DateTime.Now, DateTime.Now, 0, 1, 1, "", false, Convert.ToInt32(BankOrder.Type.Credit));
        DataBaseLib.DB.Direct.SetField("BANKORDER", "Id_Order", DebitId, CreditId);
        Id = DebitId;
      }
      SaveOrder(DebitId, BankAccount.List.GetId(Cb_BankFrom));
      SaveOrder(CreditId, BankAccount.List.GetId(Cb_BankTo));
    }

    private void SaveOrder(int _Id, int _BankId)
    {
      DataBaseLib.DB.Direct.SetField("BANKORDER", "Mod_Date", _Id, DateTime.Now);
      DataBaseLib.DB.Direct.SetField("BANKORDER", "Id_Bank", _Id, _BankId);
      DataBaseLib.DB.Direct.SetField("BANKORDER", "Title", _Id, Cb_Title.Text);
      DataBaseLib.DB.Direct.SetField("BANKORDER", "OrderReference", _Id, Cb_Reference.Text);
      DataBaseLib.DB.Direct.SetField("BANKORDER", "OperationType", _Id, Cb_Type.Text);
      DataBaseLib.DB.Direct.SetField("BANKORDER", "Amount", _Id, Ed_Amount.Value);
      DataBaseLib.DB.Direct.SetField("BANKORDER", "BeginDate", _Id, Date_Begin.Value.Date);
      DataBaseLib.DB.Direct.SetField("BANKORDER", "EndDate", _Id, Date_End.Value.Date);
      DataBaseLib.DB.Direct.SetField("BANKORDER", "MonthFrequency", _Id, Convert.ToInt32(Num_MonthFrequency.Value));
      DataBaseLib.DB.Direct.SetField("BANKORDER", "TermDay", _Id, Convert.ToInt32(Num_TermDay.Value));
      DataBaseLib.DB.Direct.SetField("BANKORDER", "OperationChecked", _Id, Check_OperationChecked.Checked);
      DataBaseLib.DB.Direct.SetField("BANKORDER", "Comment", _Id, Ed_Comment.Text);
    }
  }
}
