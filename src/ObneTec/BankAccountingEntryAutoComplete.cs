using System;
using System.Windows.Forms;
using AppLib;

namespace ObneTec
{
  /// <summary>
  /// Liste de saisie semi-automatique des écritures (table AUTOCOMPLETE) : pour chaque libellé,
  /// les valeurs proposées à la saisie d'une opération (sens, montant, type, référence, poste,
  /// pointage, commentaire). La fiche affichée est enregistrée quand la sélection change et à la
  /// validation.
  /// </summary>
  public partial class BankAccountingEntryAutoComplete : Form
  {
    private int CurrentId = -1;

    public BankAccountingEntryAutoComplete()
    {
      InitializeComponent();
      AutoCompleteListCtrl.ControlDelete = Btn_Delete;
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      foreach (BankOperation.Direction.Types _Type in new BankOperation.Direction.Types[] { BankOperation.Direction.Types.None, BankOperation.Direction.Types.Debit, BankOperation.Direction.Types.Credit })
        Cb_Direction.Items.Add(BankOperation.Direction.ToString(_Type));
      Cb_Type.Items.AddRange(DataBaseLib.DBComboBox.Get("BankOperationType", AppData.Id_File));
      Cb_Reference.Items.AddRange(DataBaseLib.DBComboBox.Get("BankOperationRef", AppData.Id_File));
      AutoCompleteListCtrl.RefreshList(-1);
      LoadData(AutoCompleteListCtrl.Id);
    }

    private void ControlsState()
    {
      bool _Data = CurrentId != -1;
      Ed_Title.Enabled = _Data;
      Cb_Direction.Enabled = _Data;
      Ed_Amount.Enabled = _Data;
      Cb_Type.Enabled = _Data;
      Cb_Reference.Enabled = _Data;
      SelectItemCtrl.Enabled = _Data;
      Check_Checked.Enabled = _Data;
      Ed_Comment.Enabled = _Data;
      SelectItemCtrl.ItemType = Cb_Direction.SelectedIndex == (int)BankOperation.Direction.Types.Credit ? BankItem.Type.Item.Receipt : BankItem.Type.Item.Expense;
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
      SaveData();
      DialogResult = DialogResult.Cancel;
    }

    private void Btn_Add_Click(object sender, EventArgs e)
    {
      SaveData();
      int _Id = BankOperation.AutoComplete.Add(AppData.Id_File, "Nouvelle saisie");
      AutoCompleteListCtrl.RefreshList(_Id);
      LoadData(_Id);
      Ed_Title.Focus();
      Ed_Title.SelectAll();
    }

    private void AutoCompleteListCtrl_BeforeSelectionChanged(object sender, EventArgs e)
    {
      SaveData();
    }

    private void AutoCompleteListCtrl_SelectionChanged(object sender, EventArgs e)
    {
      if (AutoCompleteListCtrl.Id != CurrentId)
        LoadData(AutoCompleteListCtrl.Id);
    }

    private void AutoCompleteListCtrl_AfterDelete(object sender, EventArgs e)
    {
      LoadData(AutoCompleteListCtrl.Id);
    }

    //--------------------- FONCTIONS ---------------------

    private void LoadData(int _Id)
    {
      CurrentId = _Id;
      BankOperation.AutoComplete.Data _Data = new BankOperation.AutoComplete.DataCollection().FromId(_Id);
      Ed_Title.Text = _Data.Title;
      Cb_Direction.SelectedIndex = (int)_Data.Direction;
      Ed_Amount.Value = Math.Abs(_Data.Amount);
      Cb_Type.Text = _Data.Type;
      Cb_Reference.Text = _Data.Reference;
      SelectItemCtrl.Id = _Data.Item;
      Check_Checked.Checked = _Data.Checked;
      Ed_Comment.Text = _Data.Comment;
      ControlsState();
    }

    private void SaveData()
    {
      // Une saisie supprimée entre-temps n'est plus écrite.
      if (CurrentId == -1 || DataBaseLib.DB.Command.GetId("AUTOCOMPLETE", "[Deleted]=0 AND [Id]=" + CurrentId.ToString()) == -1)
        return;
      DataBaseLib.DB.QueryDataSet _Query = new DataBaseLib.DB.QueryDataSet();
      _Query.Sql.Lines.Add("SELECT * FROM [AUTOCOMPLETE] WHERE [AUTOCOMPLETE].[Id]=" + CurrentId.ToString());
      _Query.Open();
      _Query.SetField("ModDate", DateTime.Now);
      _Query.SetField("Title", Ed_Title.Text.Trim());
      _Query.SetField("Direction", Math.Max(0, Cb_Direction.SelectedIndex));
      // Montant signé par le sens : négatif au débit, comme le lit la liste des opérations
      _Query.SetField("Amount", Cb_Direction.SelectedIndex == (int)BankOperation.Direction.Types.Debit ? -Ed_Amount.Value : Ed_Amount.Value);
      _Query.SetField("Type", Cb_Type.Text);
      _Query.SetField("Reference", Cb_Reference.Text);
      _Query.SetField("Item", SelectItemCtrl.Id);
      _Query.SetField("Checked", Check_Checked.Checked);
      _Query.SetField("Comment", Ed_Comment.Text);
      _Query.Post();
      _Query.Close();
      _Query.Dispose();
    }
  }
}
