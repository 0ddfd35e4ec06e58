using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObneTec
{
  /// <summary>
  /// Tableau de bord du budget d'une année : pour chaque poste de dépense ou de recette
  /// (DashBoard.Rows), le réalisé ou le budget de chaque mois, puis le réalisé, le budget et
  /// l'écart de l'année, avec une ligne de total.
  /// </summary>
  public partial class BalanceSheetViewer : Form
  {
    private bool Loading = true;

    public BalanceSheetViewer()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      Btn_Ok.Visible = false;
      Num_Year.Value = DateTime.Now.Year;
      string[] _Months = { "Janvier", "Février", "Mars", "Avril", "Mai", "Juin", "Juillet", "Août", "Septembre", "Octobre", "Novembre", "Décembre" };
      Grid_List.Columns.Add("Title", "Poste");
      Grid_List.Columns["Title"].Width = 180;
      Grid_List.Columns["Title"].Frozen = true;
      for (int _Month = 1; _Month <= 12; _Month++)
        Grid_List.Columns.Add("M" + _Month.ToString(), _Months[_Month - 1]);
      Grid_List.Columns.Add("RY", "Réalisé");
      Grid_List.Columns.Add("BY", "Budget");
      Grid_List.Columns.Add("Gap", "Écart");
      foreach (DataGridViewColumn _Column in Grid_List.Columns)
      {
        if (_Column.Name == "Title") continue;
        _Column.Width = 75;
        _Column.DefaultCellStyle.Format = "N2";
        _Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
      }
      Loading = false;
      RefreshList();
    }

    private void ControlChanged(object sender, EventArgs e)
    {
      if (!Loading)
        RefreshList();
    }

    private void Btn_Print_Click(object sender, EventArgs e)
    {
      int _Year = Convert.ToInt32(Num_Year.Value);
      Reports.Reporting.BalanceSheet(DashBoard.Xml.ToString(_Year, true, true, true), _Year);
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
      int _Year = Convert.ToInt32(Num_Year.Value);
      BankItem.Type.Item _Type = Radio_Receipt.Checked ? BankItem.Type.Item.Receipt : BankItem.Type.Item.Expense;
      DashBoard.Rows.Collection _Items = DashBoard.Rows.GetBankItems(_Year, _Type);
      Font _Bold = new Font(Grid_List.Font, FontStyle.Bold);
      foreach (DashBoard.Rows.Object _Item in _Items)
      {
        if (_Item.Level < 0) continue;
        object[] _Values = new object[16];
        _Values[0] = (_Item.Level == 1 ? "    " : "") + _Item.Title;
        for (int _Month = 1; _Month <= 12; _Month++)
          _Values[_Month] = Check_Budget.Checked ? _Item.BM[_Month] : _Item.RM[_Month];
        _Values[13] = _Item.RY;
        _Values[14] = _Item.BY;
        _Values[15] = _Item.BY - _Item.RY;
        int _Index = Grid_List.Rows.Add(_Values);
        if (_Item.Level == 0)
          Grid_List.Rows[_Index].DefaultCellStyle.Font = _Bold;
      }
      object[] _Total = new object[16];
      _Total[0] = "TOTAL";
      for (int _Month = 1; _Month <= 12; _Month++)
        _Total[_Month] = Check_Budget.Checked ? _Items.GetTotalBM(_Month) : _Items.GetTotalRM(_Month);
      _Total[13] = _Items.GetTotalRY();
      _Total[14] = _Items.GetTotalBY();
      _Total[15] = _Items.GetTotalBY() - _Items.GetTotalRY();
      int _TotalIndex = Grid_List.Rows.Add(_Total);
      Grid_List.Rows[_TotalIndex].DefaultCellStyle.Font = _Bold;
      Grid_List.Rows[_TotalIndex].DefaultCellStyle.BackColor = SystemColors.Control;
    }
  }
}
