using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace ObneTec
{
  /// <summary>
  /// Assistant de rapprochement bancaire d'un compte : les opérations non pointées jusqu'à la
  /// date du relevé sont pointées (et leur montant corrigé) pour que le solde pointé égale le
  /// solde du relevé. Les changements sont tenus dans BankReconciliation.Data et écrits à la
  /// validation ; les opérations ajoutées pendant l'assistant sont retirées si on l'abandonne.
  /// </summary>
  public partial class BankReconciliationData : Form
  {
    public int BankId = -1;

    private BankReconciliation.Data.DataObjectCollection Changes = new BankReconciliation.Data.DataObjectCollection();
    private decimal CheckedBalance = 0;
    private bool Loading = false;

    public BankReconciliationData()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      Lab_Bank.Text = BankAccount.GetBDFormatString(BankId);
      CheckedBalance = BankAccount.Balance.GetTotal(BankId, Types.BankBalance.Checked);
      Loading = true;
      Date_Statement.Value = DateTime.Now;
      Ed_StatementBalance.Value = CheckedBalance;
      Loading = false;
      RefreshList();
    }

    private void Enter_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (DialogResult == DialogResult.OK)
        return;
      // Abandon : les opérations créées pendant l'assistant sont retirées.
      foreach (BankReconciliation.Data.DataObject _Change in Changes)
      {
        if (_Change.Tag == "add")
          BankOperation.DeleteAddCancel(_Change.Id);
      }
      Changes.Clear();
    }

    private void ControlsState()
    {
      decimal _Balance = CheckedBalance;
      foreach (DataGridViewRow _Row in Grid_List.Rows)
      {
        if (RowChecked(_Row))
          _Balance += RowAmount(_Row);
      }
      decimal _Gap = Ed_StatementBalance.Value - _Balance;
      Lab_CheckedBalance.Text = "Solde pointé avant rapprochement : " + CheckedBalance.ToString("N2") + "   après : " + _Balance.ToString("N2");
      Lab_Gap.Text = _Gap == 0 ? "Le compte est rapproché." : "Écart avec le relevé : " + _Gap.ToString("N2");
      Btn_Delete.Enabled = Grid_List.SelectedRows.Count > 0;
      Btn_Ok.Enabled = BankId != -1;
    }

    private void ControlChanged(object sender, EventArgs e)
    {
      ControlsState();
    }

    private void Date_Statement_ValueChanged(object sender, EventArgs e)
    {
      if (!Loading)
        RefreshList();
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      Grid_List.EndEdit();
      if (!Lab_Gap.Text.StartsWith("Le compte")
          && MessageBox.Show(Lab_Gap.Text + "\r\n\r\nSouhaitez-vous tout de même enregistrer le pointage ?", "Rapprochement bancaire", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
        return;
      SaveData();
      DialogResult = DialogResult.OK;
    }

    private void Btn_Cancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    private void Btn_Add_Click(object sender, EventArgs e)
    {
      int _Id = -1;
      if (Dialog.EnterBankOperation.Show(ref _Id, BankId, Date_Statement.Value))
      {
        Changes.Set(_Id, "add", BankOperation.GetChecked(_Id), BankOperation.GetAmount(_Id), BankOperation.GetChecked(_Id), BankOperation.GetAmount(_Id));
        RefreshList();
      }
    }

    private void Btn_Delete_Click(object sender, EventArgs e)
    {
      if (Grid_List.SelectedRows.Count == 0)
        return;
      int _Id = Convert.ToInt32(Grid_List.SelectedRows[0].Cells["Col_Id"].Value);
      if (MessageBox.Show("Souhaitez-vous supprimer cette opération bancaire ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
        return;
      if (Changes.FromId(_Id).Tag == "add")
      {
        // Une opération ajoutée pendant l'assistant n'a jamais été validée : elle disparaît.
        Changes.Set(_Id, "delete", false, 0);
        BankOperation.DeleteAddCancel(_Id);
      }
      else
      {
        Changes.Set(_Id, "edit", BankOperation.GetChecked(_Id), BankOperation.GetAmount(_Id));
        Changes.Set(_Id, "delete", false, 0);
      }
      RefreshList();
    }

    private void Grid_List_CurrentCellDirtyStateChanged(object sender, EventArgs e)
    {
      if (Grid_List.IsCurrentCellDirty && Grid_List.CurrentCell is DataGridViewCheckBoxCell)
        Grid_List.CommitEdit(DataGridViewDataErrorContexts.Commit);
    }

    private void Grid_List_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
      if (Loading || e.RowIndex < 0)
        return;
      DataGridViewRow _Row = Grid_List.Rows[e.RowIndex];
      int _Id = Convert.ToInt32(_Row.Cells["Col_Id"].Value);
      // Première modification : l'état d'origine est gardé ; une modification qui revient à
      // l'état d'origine est oubliée.
      Changes.Set(_Id, "edit", BankOperation.GetChecked(_Id), BankOperation.GetAmount(_Id));
      Changes.Set(_Id, RowChecked(_Row), RowAmount(_Row));
      ControlsState();
    }

    private void Grid_List_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
      e.ThrowException = false;
    }

    //--------------------- FONCTIONS ---------------------

    private static bool RowChecked(DataGridViewRow _Row)
    {
      return _Row.Cells["Col_Checked"].Value != null && Convert.ToBoolean(_Row.Cells["Col_Checked"].Value);
    }

    private static decimal RowAmount(DataGridViewRow _Row)
    {
      decimal _Amount = 0;
      if (_Row.Cells["Col_Amount"].Value != null)
        decimal.TryParse(_Row.Cells["Col_Amount"].Value.ToString(), out _Amount);
      return _Amount;
    }

    /// <summary>
    /// Opérations non pointées du compte jusqu'à la date du relevé, avec les changements en cours.
    /// </summary>
    private void RefreshList()
    {
      Loading = true;
      CheckedBalance = BankAccount.Balance.GetTotal(BankId, Types.BankBalance.Checked);
      Grid_List.Rows.Clear();
      SQLiteCommand _Cmd = new SQLiteCommand();
      _Cmd.Connection = DataBaseLib.DB.Connection.DBConnection;
      _Cmd.CommandText = "SELECT [Id], [OperationDate], [OperationTitle], [OperationRef], [OperationAmount], [Checked] FROM [BANKOPERATION] "
          + "WHERE [Deleted]=0 AND [Balance]=0 AND [Id_Bank]=@Bank AND ([Checked]=0 OR [Checked] is null) AND "
          + DataBaseLib.Sql.SQLite.Date.CompareExpression("[OperationDate]", "<=", Date_Statement.Value)
          + " ORDER BY [OperationDate], [Id]";
      _Cmd.Parameters.AddWithValue("@Bank", BankId);
      SQLiteDataReader _Reader = _Cmd.ExecuteReader();
      while (_Reader.Read())
      {
        int _Id = Convert.ToInt32(_Reader["Id"]);
        BankReconciliation.Data.DataObject _Change = Changes.FromId(_Id);
        if (_Change.Tag == "delete")
          continue;
        bool _Edited = _Change.Id != -1 && (_Change.Tag == "edit" || _Change.Tag == "add");
        Grid_List.Rows.Add(_Id, _Edited ? _Change.CheckedMod : false, _Reader["OperationDate"], _Reader["OperationTitle"].ToString(), _Reader["OperationRef"].ToString(),
            _Edited ? _Change.AmountMod : Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(_Reader["OperationAmount"], 0)));
      }
      _Reader.Close();
      _Cmd.Dispose();
      Loading = false;
      ControlsState();
    }

    private void SaveData()
    {
      foreach (BankReconciliation.Data.DataObject _Change in Changes)
      {
        if (_Change.Tag == "delete")
          BankOperation.DeleteByTag(_Change.Id);
        else if (_Change.Tag == "edit" || _Change.Tag == "add")
        {
          DataBaseLib.DB.Direct.SetField("BANKOPERATION", "Checked", _Change.Id, _Change.CheckedMod);
          DataBaseLib.DB.Direct.SetField("BANKOPERATION", "CheckedDate", _Change.Id, _Change.CheckedMod ? (object)Date_Statement.Value.Date : DBNull.Value);
          DataBaseLib.DB.Direct.SetField("BANKOPERATION", "OperationAmount", _Change.Id, _Change.AmountMod);
          DataBaseLib.DB.Direct.SetField("BANKOPERATION", "Mod_Date", _Change.Id, DateTime.Now);
        }
      }
      Changes.Clear();
    }
  }
}
