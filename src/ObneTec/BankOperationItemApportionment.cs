using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using AppLib;

namespace ObneTec
{
  /// <summary>
  /// Répartition d'une opération sur plusieurs postes (lignes BANKOPERATIONITEM). Le total
  /// réparti ne peut pas dépasser le montant de l'opération ; le reste est montré comme non
  /// affecté.
  /// </summary>
  public partial class BankOperationItemApportionment : Form
  {
    public int Id_Operation = -1;
    public BankItem.Type.Item ItemType = BankItem.Type.Item.None;

    private List<int> LoadedIds = new List<int>();
    private decimal OperationAmount = 0;
    private DataTable ItemTable;

    public BankOperationItemApportionment()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      OperationAmount = Math.Abs(BankOperation.GetAmount(Id_Operation));
      Lab_Operation.Text = DataBaseLib.DB.Tools.GetObject(DataBaseLib.DB.Direct.GetField("BANKOPERATION", "OperationTitle", Id_Operation), "").ToString()
          + " : " + OperationAmount.ToString("N2");
      // Sous Mono, une liste de titres (non une source de données) s'ouvre sur le poste de la cellule et va aussi à la ligne nouvelle.
      ItemTable = GetItemTable();
      foreach (DataRow _Item in ItemTable.Rows)
        Col_Item.Items.Add(_Item["Title"]);
      LoadData();
      ControlsState();
    }

    private void ControlsState()
    {
      decimal _Total = Total();
      Lab_Total.Text = "Total réparti : " + _Total.ToString("N2") + "   Non affecté : " + (OperationAmount - _Total).ToString("N2");
      Btn_Ok.Enabled = _Total <= OperationAmount;
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      Grid_List.EndEdit();
      if (Total() > OperationAmount)
      {
        MessageBox.Show("Le total réparti dépasse le montant de l'opération.", "Enregistrement impossible", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }
      SaveData();
      DialogResult = DialogResult.OK;
    }

    private void Btn_Cancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    private void Grid_List_CurrentCellDirtyStateChanged(object sender, EventArgs e)
    {
      if (Grid_List.IsCurrentCellDirty && Grid_List.CurrentCell is DataGridViewComboBoxCell)
        Grid_List.CommitEdit(DataGridViewDataErrorContexts.Commit);
    }

    private void Grid_List_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
      ControlsState();
    }

    private void Grid_List_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
    {
      ControlsState();
    }

    private void Grid_List_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
      e.ThrowException = false;
    }

    //--------------------- FONCTIONS ---------------------

    private static decimal CellAmount(DataGridViewRow _Row)
    {
      decimal _Amount = 0;
      if (_Row.Cells["Col_Amount"].Value != null)
        decimal.TryParse(_Row.Cells["Col_Amount"].Value.ToString(), out _Amount);
      return Math.Abs(_Amount);
    }

    /// <summary>
    /// Id du poste d'une ligne : un poste choisi dans la liste sous Mono y laisse son titre, pas son Id.
    /// -1 quand la cellule ne tient aucun poste.
    /// </summary>
    private int CellItemId(object _Value)
    {
      foreach (DataRow _Item in ItemTable.Rows)
        if (_Item["Title"].Equals(_Value)) return (int)_Item["Id"];
      int _Id;
      return int.TryParse(Convert.ToString(_Value), out _Id) ? _Id : -1;
    }

    private decimal Total()
    {
      decimal _Total = 0;
      foreach (DataGridViewRow _Row in Grid_List.Rows)
      {
        // Seules les lignes avec un poste sont enregistrées (SaveData) : elles seules comptent.
        if (!_Row.IsNewRow && CellItemId(_Row.Cells["Col_Item"].Value) != -1)
          _Total += CellAmount(_Row);
      }
      return _Total;
    }

    /// <summary>
    /// Postes du type demandé (tous si None), sous la forme "Poste/Sous-poste".
    /// </summary>
    private DataTable GetItemTable()
    {
      DataTable _Table = new DataTable("ITEMS");
      _Table.Columns.Add("Id", typeof(int));
      _Table.Columns.Add("Title", typeof(string));
      SQLiteCommand _Cmd = new SQLiteCommand();
      _Cmd.Connection = DataBaseLib.DB.Connection.DBConnection;
      _Cmd.CommandText = "SELECT [Id] FROM [BANKITEM] WHERE [Deleted]=0 AND [Id_File]=@File" + (ItemType != BankItem.Type.Item.None ? " AND [ItemType]=@Type" : "") + " ORDER BY [Pos], [Title]";
      _Cmd.Parameters.AddWithValue("@File", AppData.Id_File);
      _Cmd.Parameters.AddWithValue("@Type", Convert.ToInt32(ItemType));
      SQLiteDataReader _Reader = _Cmd.ExecuteReader();
      List<int> _Ids = new List<int>();
      while (_Reader.Read())
        _Ids.Add(Convert.ToInt32(_Reader["Id"]));
      _Reader.Close();
      _Cmd.Dispose();
      foreach (int _Id in _Ids)
        _Table.Rows.Add(_Id, BankItem.GetFullString(_Id));
      return _Table;
    }

    private void LoadData()
    {
      Grid_List.Rows.Clear();
      LoadedIds.Clear();
      SQLiteCommand _Cmd = new SQLiteCommand();
      _Cmd.Connection = DataBaseLib.DB.Connection.DBConnection;
      _Cmd.CommandText = "SELECT [Id], [Id_Item], [Amount] FROM [BANKOPERATIONITEM] WHERE [Deleted]=0 AND [Id_Operation]=@Operation ORDER BY [Id]";
      _Cmd.Parameters.AddWithValue("@Operation", Id_Operation);
      SQLiteDataReader _Reader = _Cmd.ExecuteReader();
      List<object[]> _Rows = new List<object[]>();
      while (_Reader.Read())
        _Rows.Add(new object[] { Convert.ToInt32(_Reader["Id"]), Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(_Reader["Id_Item"], -1)), Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(_Reader["Amount"], 0)) });
      _Reader.Close();
      _Cmd.Dispose();
      foreach (object[] _Row in _Rows)
      {
        LoadedIds.Add((int)_Row[0]);
        // Un seul poste sans montant prend tout le montant de l'opération.
        decimal _Amount = (decimal)_Row[2] == 0 && _Rows.Count == 1 ? OperationAmount : (decimal)_Row[2];
        int _Index = Grid_List.Rows.Add();
        Grid_List.Rows[_Index].Cells["Col_Id"].Value = _Row[0];
        // Sous Mono, la cellule montre sa valeur telle quelle : elle reçoit le titre du poste.
        DataRow[] _Items = ItemTable.Select("Id=" + _Row[1].ToString());
        if (_Items.Length > 0)
          Grid_List.Rows[_Index].Cells["Col_Item"].Value = _Items[0]["Title"];
        Grid_List.Rows[_Index].Cells["Col_Amount"].Value = _Amount;
      }
    }

    private void SaveData()
    {
      List<int> _KeptIds = new List<int>();
      foreach (DataGridViewRow _Row in Grid_List.Rows)
      {
        if (_Row.IsNewRow || CellItemId(_Row.Cells["Col_Item"].Value) == -1)
          continue;
        int _Id = _Row.Cells["Col_Id"].Value == null ? -1 : Convert.ToInt32(_Row.Cells["Col_Id"].Value);
        if (_Id != -1) _KeptIds.Add(_Id);
        BankOperation.ItemLink.Update(_Id, Id_Operation, CellItemId(_Row.Cells["Col_Item"].Value), CellAmount(_Row));
      }
      foreach (int _Id in LoadedIds)
      {
        if (!_KeptIds.Contains(_Id))
          BankOperation.ItemLink.DeleteByTag(_Id);
      }
    }
  }
}
