using System;
using System.Windows.Forms;
using AppLib;

namespace ObneTec
{
  /// <summary>
  /// Filtre des opérations d'un compte : les critères de BankOperation.Filter.Data, enregistrés
  /// par compte dans BANKOPERATIONFILTER à la validation.
  /// </summary>
  public partial class BankAccountOperationFilter : Form
  {
    public int BankId = -1;

    public BankAccountOperationFilter()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      Cb_Type.Items.AddRange(DataBaseLib.DBComboBox.Get("BankOperationType", AppData.Id_File));
      foreach (Types.BankOperationState _State in new Types.BankOperationState[] { Types.BankOperationState.None, Types.BankOperationState.Checked, Types.BankOperationState.NotChecked })
        Cb_State.Items.Add(Types.ToString(_State));
      SelectItemCtrl.ItemType = BankItem.Type.Item.None;
      BankOperation.Filter.Data.Load(BankId);
      LoadData();
      ControlsState();
    }

    private void ControlsState()
    {
      Date_OperationDateBegin.Enabled = Check_OperationDate.Checked;
      Date_OperationDateEnd.Enabled = Check_OperationDate.Checked;
      Date_CheckedDateBegin.Enabled = Check_CheckedDate.Checked;
      Date_CheckedDateEnd.Enabled = Check_CheckedDate.Checked;
      Ed_MinAmount.Enabled = Check_Amount.Checked;
      Ed_MaxAmount.Enabled = Check_Amount.Checked;
    }

    private void ControlChanged(object sender, EventArgs e)
    {
      ControlsState();
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      SaveData();
      BankOperation.Filter.Data.Save(BankId);
      DialogResult = DialogResult.OK;
    }

    private void Btn_Cancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Remet tous les critères à vide ; rien n'est enregistré avant Valider.
    /// </summary>
    private void Btn_Clear_Click(object sender, EventArgs e)
    {
      BankOperation.Filter.Data.Refresh();
      LoadData();
      ControlsState();
    }

    //--------------------- FONCTIONS ---------------------

    private void LoadData()
    {
      Check_OperationDate.Checked = BankOperation.Filter.Data.OperationDate;
      Date_OperationDateBegin.Value = BankOperation.Filter.Data.OperationDateBegin;
      Date_OperationDateEnd.Value = BankOperation.Filter.Data.OperationDateEnd;
      Check_CheckedDate.Checked = BankOperation.Filter.Data.OperationCheckedDate;
      Date_CheckedDateBegin.Value = BankOperation.Filter.Data.OperationCheckedDateBegin;
      Date_CheckedDateEnd.Value = BankOperation.Filter.Data.OperationCheckedDateEnd;
      Ed_Title.Text = BankOperation.Filter.Data.OperationTitle;
      Ed_Reference.Text = BankOperation.Filter.Data.OperationReference;
      Cb_Type.Text = BankOperation.Filter.Data.OperationType;
      SelectItemCtrl.Id = BankOperation.Filter.Data.OperationItemId;
      Check_Amount.Checked = BankOperation.Filter.Data.OperationAmount;
      Ed_MinAmount.Value = BankOperation.Filter.Data.OperationMinAmount;
      Ed_MaxAmount.Value = BankOperation.Filter.Data.OperationMaxAmount;
      Cb_State.SelectedIndex = (int)BankOperation.Filter.Data.OperationState;
    }

    private void SaveData()
    {
      BankOperation.Filter.Data.OperationDate = Check_OperationDate.Checked;
      BankOperation.Filter.Data.OperationDateBegin = Date_OperationDateBegin.Value.Date;
      BankOperation.Filter.Data.OperationDateEnd = Date_OperationDateEnd.Value.Date;
      BankOperation.Filter.Data.OperationCheckedDate = Check_CheckedDate.Checked;
      BankOperation.Filter.Data.OperationCheckedDateBegin = Date_CheckedDateBegin.Value.Date;
      BankOperation.Filter.Data.OperationCheckedDateEnd = Date_CheckedDateEnd.Value.Date;
      BankOperation.Filter.Data.OperationTitle = Ed_Title.Text;
      BankOperation.Filter.Data.OperationReference = Ed_Reference.Text;
      BankOperation.Filter.Data.OperationType = Cb_Type.Text;
      BankOperation.Filter.Data.OperationItemId = SelectItemCtrl.Id;
      BankOperation.Filter.Data.OperationAmount = Check_Amount.Checked;
      BankOperation.Filter.Data.OperationMinAmount = Ed_MinAmount.Value;
      BankOperation.Filter.Data.OperationMaxAmount = Ed_MaxAmount.Value;
      BankOperation.Filter.Data.OperationState = (Types.BankOperationState)Math.Max(0, Cb_State.SelectedIndex);
    }
  }
}
