using System;
using System.Windows.Forms;
using AppLib;

namespace ObneTec
{
  /// <summary>
  /// Saisie d'une opération bancaire (date, libellé, type, référence, montant, poste, pointage).
  /// Une nouvelle opération (Id_BankOperation à -1) est écrite dès l'ouverture, comme dans la
  /// saisie en grille, pour que le choix du poste puisse s'y lier ; elle est retirée si la saisie
  /// est abandonnée.
  /// </summary>
  public partial class EnterBankOperation : Form
  {
    public int Id_BankOperation = -1;
    /// <summary>
    /// Compte proposé pour une nouvelle opération ; -1 laisse le choix libre.
    /// </summary>
    public int Id_Bank = -1;
    /// <summary>
    /// Date proposée pour une nouvelle opération ; DateTime.MinValue donne la date du jour.
    /// </summary>
    public DateTime OperationDate = DateTime.MinValue;

    private bool Added = false;
    private bool CanChangeAmount = false;
    private BankOperation.AutoComplete.DataCollection AutoCompleteDataList;

    public EnterBankOperation()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      AutoCompleteDataList = new BankOperation.AutoComplete.DataCollection();
      BankAccount.List.GetList(Cb_Bank);
      Cb_Title.Items.AddRange(AutoCompleteDataList.ToArray());
      Cb_Type.Items.AddRange(DataBaseLib.DBComboBox.Get("BankOperationType", AppData.Id_File));
      Cb_Reference.Items.AddRange(DataBaseLib.DBComboBox.Get("BankOperationRef", AppData.Id_File));
      if (Id_BankOperation == -1)
      {
        // L'opération est créée tout de suite avec les valeurs par défaut.
        Id_BankOperation = BankOperation.Add(Id_Bank, -1, -1, -1, false, OperationDate == DateTime.MinValue ? DateTime.Now : OperationDate,
            "", "", BankOperation.Data.Default.Type(), 0, false, DBNull.Value, "");
        Added = true;
      }
      LoadData();
      CanChangeAmount = true;
      ControlsState();
    }

    private void Enter_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (DialogResult != DialogResult.OK && Added)
      {
        BankOperation.DeleteAddCancel(Id_BankOperation);
        Id_BankOperation = -1;
        Added = false;
      }
    }

    private void ControlsState()
    {
      Cb_Bank.Enabled = Added;
      Date_Checked.Enabled = Check_Checked.Checked;
      Btn_Ok.Enabled = BankAccount.List.GetId(Cb_Bank) != -1;
    }

    private void ControlChanged(object sender, EventArgs e)
    {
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

    private void LoadData()
    {
      DataBaseLib.DB.QueryDataSet _Query = new DataBaseLib.DB.QueryDataSet();
      _Query.Sql.Lines.Add("SELECT * FROM [BANKOPERATION] WHERE [BANKOPERATION].[Id]=" + Id_BankOperation.ToString());
      _Query.Open();
      if (!_Query.IsEmpty())
      {
        SelectBank(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(_Query.GetField("Id_Bank"), -1)));
        Date_Operation.Value = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(_Query.GetField("OperationDate"), DateTime.Now));
        Cb_Title.Text = DataBaseLib.DB.Tools.GetObject(_Query.GetField("OperationTitle"), "").ToString();
        Cb_Type.Text = DataBaseLib.DB.Tools.GetObject(_Query.GetField("OperationType"), "").ToString();
        Cb_Reference.Text = DataBaseLib.DB.Tools.GetObject(_Query.GetField("OperationRef"), "").ToString();
        decimal _Amount = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(_Query.GetField("OperationAmount"), 0));
        // Un montant négatif est un débit, un montant positif un crédit.
        Ed_Debit.Value = _Amount < 0 ? -_Amount : 0;
        Ed_Credit.Value = _Amount > 0 ? _Amount : 0;
        Check_Checked.Checked = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(_Query.GetField("Checked"), false));
        Date_Checked.Value = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(_Query.GetField("CheckedDate"), DateTime.Now));
        Ed_Comment.Text = DataBaseLib.DB.Tools.GetObject(_Query.GetField("Comment"), "").ToString();
      }
      _Query.Close();
      _Query.Dispose();
      RefreshItemCtrl();
    }

    private void SelectBank(int _BankId)
    {
      foreach (BankAccount.List.Struc _Item in Cb_Bank.Items)
      {
        if (_Item.Id == _BankId)
          Cb_Bank.SelectedItem = _Item;
      }
    }

    private decimal Amount()
    {
      // Un débit est enregistré en négatif : 25,00 au débit donne -25,00.
      return Ed_Debit.Value != 0 ? -Ed_Debit.Value : Ed_Credit.Value;
    }

    private void SaveData()
    {
      int _BankId = BankAccount.List.GetId(Cb_Bank);
      BankOperation.Edit(Id_BankOperation, Date_Operation.Value, Cb_Title.Text, Cb_Reference.Text, Cb_Type.Text, Amount(),
          Check_Checked.Checked, Check_Checked.Checked ? (object)Date_Checked.Value : DBNull.Value);
      DataBaseLib.DB.Direct.SetField("BANKOPERATION", "Id_Bank", Id_BankOperation, _BankId);
      DataBaseLib.DB.Direct.SetField("BANKOPERATION", "Comment", Id_BankOperation, Ed_Comment.Text);
      if (Added)
      {
        // Le numéro de chèque avance seulement pour un nouveau chèque au débit qui reprend le
        // numéro proposé.
        if (Cb_Type.Text.ToUpper().IndexOf("CHÈQUE") > -1 || Cb_Type.Text.ToUpper().IndexOf("CHEQUE") > -1)
        {
          string _Next = BankAccount.GetNextCheckNumber(_BankId);
          if (Ed_Debit.Value > 0 && _Next != "" && Cb_Reference.Text.IndexOf(_Next) > -1)
            BankAccount.IncCheckNumber(_BankId);
        }
      }
    }

    private void RefreshItemCtrl()
    {
      SelectItemCtrl.OperationId = Id_BankOperation;
      int _Count = BankOperation.ItemLink.Count(Id_BankOperation);
      if (_Count > 1 || _Count == 1 && BankOperation.ItemLink.GetTotalAmount(Id_BankOperation, true) > 0)
        SelectItemCtrl.DropDownList = true;
      else
      {
        SelectItemCtrl.DropDownList = false;
        SelectItemCtrl.Id = BankOperation.ItemLink.GetFirstItemId(Id_BankOperation);
      }
      SetSelectItemCtrlProperties();
    }

    private void SetSelectItemCtrlProperties()
    {
      if (Ed_Debit.Value > 0 || BankOperation.ItemLink.Count(Id_BankOperation, BankItem.Type.Item.Expense) > 0)
        SelectItemCtrl.ItemType = BankItem.Type.Item.Expense;
      else if (Ed_Credit.Value > 0 || BankOperation.ItemLink.Count(Id_BankOperation, BankItem.Type.Item.Receipt) > 0)
        SelectItemCtrl.ItemType = BankItem.Type.Item.Receipt;
      else
        SelectItemCtrl.ItemType = BankItem.Type.Item.None;
    }

    private void Amount_TextChanged(object sender, EventArgs e)
    {
      if (!CanChangeAmount)
        return;
      CanChangeAmount = false;
      // Débit et crédit s'excluent : saisir l'un remet l'autre à zéro.
      if (sender == Ed_Debit && Ed_Debit.Value > 0)
        SwitchAmount(Ed_Debit, Ed_Credit, BankItem.Type.Item.Receipt, "Cette opération est lié à un ou plusieurs postes de recette." + (char)13 + (char)10 + "Confirmez-vous la saisie de cette somme en débit et la suppression des postes de recette sélectionnées." + (char)13 + (char)10);
      else if (sender == Ed_Credit && Ed_Credit.Value > 0)
        SwitchAmount(Ed_Credit, Ed_Debit, BankItem.Type.Item.Expense, "Cette opération est lié à un ou plusieurs postes de dépense." + (char)13 + (char)10 + "Confirmez-vous la saisie de cette somme en crédit et la suppression des postes de dépense sélectionnées." + (char)13 + (char)10);
      CanChangeAmount = true;
      SetSelectItemCtrlProperties();
      SetCheckNumber();
    }

    /// <summary>
    /// Des postes liés de l'autre sens (_ItemType) font poser la question, comme dans la liste des
    /// opérations : Oui retire ces liens, Non remet à zéro le montant saisi et garde l'autre.
    /// </summary>
    private void SwitchAmount(NumericUpDown _Amount, NumericUpDown _Other, BankItem.Type.Item _ItemType, string _Message)
    {
      bool _Linked = BankOperation.ItemLink.Count(Id_BankOperation, _ItemType) > 0;
      if (_Linked && MessageBox.Show(_Message, "Attention !!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
      {
        _Amount.Value = 0;
        return;
      }
      _Other.Value = 0;
      if (_Linked)
      {
        // Le montant de l'autre sens est déjà à zéro : le choix du poste passe au sens saisi.
        BankOperation.ItemLink.DeleteOperationLinkByTag(Id_BankOperation);
        RefreshItemCtrl();
      }
    }

    private void Cb_Type_Change(object sender, EventArgs e)
    {
      SetCheckNumber();
    }

    /// <summary>
    /// Propose le prochain numéro de chèque du compte pour un chèque au débit sans référence.
    /// </summary>
    private void SetCheckNumber()
    {
      if (Added && Cb_Reference.Text == "" && Ed_Debit.Value > 0
          && (Cb_Type.Text.ToUpper().IndexOf("CHÈQUE") > -1 || Cb_Type.Text.ToUpper().IndexOf("CHEQUE") > -1))
        Cb_Reference.Text = BankAccount.GetNextCheckNumber(BankAccount.List.GetId(Cb_Bank));
    }

    /// <summary>
    /// Saisie semi-automatique : un libellé connu remplit les champs encore vides.
    /// </summary>
    private void Cb_Title_SelectionChanged(object sender, EventArgs e)
    {
      BankOperation.AutoComplete.Data _Data = AutoCompleteDataList.FromTitle(Cb_Title.Text);
      if (!_Data.IsData())
        return;
      if (Cb_Reference.Text == "") Cb_Reference.Text = _Data.Reference;
      if (Cb_Type.Text == "" || Cb_Type.Text == BankOperation.Data.Default.Type()) Cb_Type.Text = _Data.Type != "" ? _Data.Type : Cb_Type.Text;
      if (Ed_Debit.Value == 0 && Ed_Credit.Value == 0 && _Data.Amount != 0)
      {
        // Le sens vient du signe du montant enregistré, comme dans la liste des opérations.
        if (_Data.Amount > 0)
          Ed_Credit.Value = Math.Abs(_Data.Amount);
        else
          Ed_Debit.Value = Math.Abs(_Data.Amount);
      }
      if (_Data.Checked) Check_Checked.Checked = true;
      if (_Data.Comment != "" && Ed_Comment.Text == "") Ed_Comment.Text = _Data.Comment;
      if (_Data.Item != -1 && BankOperation.ItemLink.Count(Id_BankOperation) == 0)
      {
        BankOperation.ItemLink.Update(-1, Id_BankOperation, _Data.Item, 0);
        RefreshItemCtrl();
      }
    }

    /// <summary>
    /// Le montant saisi est enregistré avant le choix du poste, pour que la ventilation parte du
    /// montant courant.
    /// </summary>
    private void SelectItemCtrl_BeforeSelect(object sender, EventArgs e)
    {
      BankOperation.Edit(Id_BankOperation, Date_Operation.Value, Cb_Title.Text, Cb_Reference.Text, Cb_Type.Text, Amount(),
          Check_Checked.Checked, Check_Checked.Checked ? (object)Date_Checked.Value : DBNull.Value);
    }

    private void SelectItemCtrl_AfterSelect(object sender, EventArgs e)
    {
      SetSelectItemCtrlProperties();
    }
  }
}
