using System;
using System.Data.SQLite;
using System.Windows.Forms;
using AppLib;

namespace ObneTec
{
  /// <summary>
  /// Soldes de chaque compte du dossier (à une date, pointé, final) et leur total sur la
  /// dernière ligne.
  /// </summary>
  public partial class BankBalanceTotal : Form
  {
    public BankBalanceTotal()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      Btn_Ok.Visible = false;
      Date_Balance.Value = DateTime.Now;
      RefreshList();
    }

    private void Date_Balance_ValueChanged(object sender, EventArgs e)
    {
      RefreshList();
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.OK;
    }

    private void Btn_Cancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    //--------------------- FONCTIONS ---------------------

    private void RefreshList()
    {
      Grid_List.Rows.Clear();
      decimal _Balance = 0, _Checked = 0, _All = 0;
      SQLiteCommand _Cmd = new SQLiteCommand();
      _Cmd.Connection = DataBaseLib.DB.Connection.DBConnection;
      _Cmd.CommandText = "SELECT [Id], [BankTitle], [BankName] FROM [BANKACCOUNT] WHERE [Deleted]=0 AND [Id_File]=@File ORDER BY [Pos]";
      _Cmd.Parameters.AddWithValue("@File", AppData.Id_File);
      SQLiteDataReader _Reader = _Cmd.ExecuteReader();
      System.Collections.Generic.List<object[]> _Banks = new System.Collections.Generic.List<object[]>();
      while (_Reader.Read())
        _Banks.Add(new object[] { Convert.ToInt32(_Reader["Id"]), BankAccount.GetFormatString(_Reader["BankTitle"].ToString(), _Reader["BankName"].ToString()) });
      _Reader.Close();
      _Cmd.Dispose();
      foreach (object[] _Bank in _Banks)
      {
        int _Id = (int)_Bank[0];
        decimal _BankBalance = BankAccount.Balance.Amount(_Id, Date_Balance.Value);
        decimal _BankChecked = BankAccount.Balance.GetTotal(_Id, Types.BankBalance.Checked);
        decimal _BankAll = BankAccount.Balance.GetTotal(_Id, Types.BankBalance.All);
        Grid_List.Rows.Add(_Id, _Bank[1], _BankBalance, _BankChecked, _BankAll);
        _Balance += _BankBalance;
        _Checked += _BankChecked;
        _All += _BankAll;
      }
      int _Index = Grid_List.Rows.Add(-1, "TOTAL", _Balance, _Checked, _All);
      Grid_List.Rows[_Index].DefaultCellStyle.Font = new System.Drawing.Font(Grid_List.Font, System.Drawing.FontStyle.Bold);
    }
  }
}
