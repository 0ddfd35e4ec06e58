using System;
using System.Data.SQLite;
using System.Windows.Forms;
using AppLib;

namespace ObneTec
{
  /// <summary>
  /// Liste des ordres automatiques d'un type (débiteurs, créditeurs ou virements de compte à
  /// compte) du dossier, avec ajout, modification, suppression et impression. Un virement
  /// n'apparaît qu'une fois, par son ordre débiteur.
  /// </summary>
  public partial class EnterBankOrderList : Form
  {
    public int Id = -1;
    public BankOrder.Type OrderType = BankOrder.Type.Debit;

    public EnterBankOrderList()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      switch (OrderType)
      {
        case BankOrder.Type.Debit: Text = "Ordres débiteurs (prélèvements)"; break;
        case BankOrder.Type.Credit: Text = "Ordres créditeurs (virements reçus)"; break;
        case BankOrder.Type.Transfert: Text = "Virements de compte à compte"; Col_Bank.HeaderText = "Du compte / vers le compte"; break;
      }
      RefreshList(Id);
    }

    private void ControlsState()
    {
      bool _Selected = Grid_List.SelectedRows.Count > 0;
      Btn_Edit.Enabled = _Selected;
      Btn_Delete.Enabled = _Selected;
      Btn_Ok.Enabled = _Selected;
      Btn_Print.Enabled = Grid_List.Rows.Count > 0;
    }

    private void ControlChanged(object sender, EventArgs e)
    {
      ControlsState();
    }

    private int SelectedId()
    {
      return Grid_List.SelectedRows.Count > 0 ? Convert.ToInt32(Grid_List.SelectedRows[0].Cells["Col_Id"].Value) : -1;
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      Id = SelectedId();
      DialogResult = DialogResult.OK;
    }

    private void Btn_Cancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    private void Btn_Add_Click(object sender, EventArgs e)
    {
      int _Id = -1;
      if (OrderType == BankOrder.Type.Transfert)
      {
        // Le virement créé n'est pas rendu par Dialog.EnterBankTransfert : rien n'est resélectionné.
        if (Dialog.EnterBankTransfert.Show())
          RefreshList(-1);
      }
      else if (Dialog.EnterBankOrder.Show(OrderType, ref _Id))
        RefreshList(_Id);
    }

    private void Btn_Edit_Click(object sender, EventArgs e)
    {
      int _Id = SelectedId();
      if (_Id == -1)
        return;
      if (OrderType == BankOrder.Type.Transfert)
      {
        if (Dialog.EnterBankTransfert.Show(_Id))
          RefreshList(_Id);
      }
      else if (Dialog.EnterBankOrder.Show(OrderType, ref _Id))
        RefreshList(_Id);
    }

    private void Btn_Delete_Click(object sender, EventArgs e)
    {
      int _Id = SelectedId();
      if (_Id != -1 && MessageBox.Show("Souhaitez-vous supprimer cet ordre automatique ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        BankOrder.DeleteByTag(_Id);
        RefreshList(-1);
      }
    }

    private void Btn_Print_Click(object sender, EventArgs e)
    {
      Reports.BankOrder.List(OrderType);
    }

    private void Grid_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      if (e.RowIndex >= 0)
        Btn_Edit_Click(sender, e);
    }

    //--------------------- FONCTIONS ---------------------

    private void RefreshList(int _SelectId)
    {
      Grid_List.Rows.Clear();
      SQLiteCommand _Cmd = new SQLiteCommand();
      _Cmd.Connection = DataBaseLib.DB.Connection.DBConnection;
      _Cmd.CommandText = "SELECT [BANKORDER].[Id], [BANKORDER].[Id_Bank], [BANKORDER].[Title], [BANKORDER].[Amount], [BANKORDER].[BeginDate], [BANKORDER].[EndDate], "
          + "[BANKORDER].[MonthFrequency], [BANKORDER].[TermDay], [BANKORDERTRANSFERT].[Id_Bank] AS TransfertBank "
          + "FROM [BANKORDER] LEFT JOIN [BANKORDER] AS BANKORDERTRANSFERT ON [BANKORDER].[Id] = [BANKORDERTRANSFERT].[Id_Order] "
          + "WHERE [BANKORDER].[Deleted]=0 AND [BANKORDER].[Id_File]=@File AND "
          + (OrderType == BankOrder.Type.Transfert
              ? "[BANKORDER].[Id_Order] != -1 AND [BANKORDERTRANSFERT].[Id] is not null AND [BANKORDER].[OrderType]=@Debit"
              : "[BANKORDER].[Id_Order] = -1 AND [BANKORDER].[OrderType]=@Type")
          + " ORDER BY [BANKORDER].[Title]";
      _Cmd.Parameters.AddWithValue("@File", AppData.Id_File);
      _Cmd.Parameters.AddWithValue("@Type", Convert.ToInt32(OrderType));
      _Cmd.Parameters.AddWithValue("@Debit", Convert.ToInt32(BankOrder.Type.Debit));
      SQLiteDataReader _Reader = _Cmd.ExecuteReader();
      while (_Reader.Read())
      {
        string _Bank = BankAccount.GetBDFormatString(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(_Reader["Id_Bank"], -1)));
        if (OrderType == BankOrder.Type.Transfert)
          _Bank += " > " + BankAccount.GetBDFormatString(Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(_Reader["TransfertBank"], -1)));
        Grid_List.Rows.Add(Convert.ToInt32(_Reader["Id"]), _Reader["Title"].ToString(), _Bank,
            Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(_Reader["Amount"], 0)),
            DataBaseLib.DB.Tools.GetObject(_Reader["BeginDate"], null), DataBaseLib.DB.Tools.GetObject(_Reader["EndDate"], null),
            _Reader["MonthFrequency"], _Reader["TermDay"]);
      }
      _Reader.Close();
      _Cmd.Dispose();
      Grid_List.ClearSelection();
      foreach (DataGridViewRow _Row in Grid_List.Rows)
      {
        if (Convert.ToInt32(_Row.Cells["Col_Id"].Value) == _SelectId)
          _Row.Selected = true;
      }
      ControlsState();
    }
  }
}
