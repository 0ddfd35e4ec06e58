using System;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// DLG - Filtre à plusieurs critères (CommonLib.DataGridView.FilterDlg). FieldsList : entrées
  /// "Libellé=Colonne" ; QueryList : critères, en entrée et en sortie.
  /// </summary>
  public partial class MultiQuerySelection : Form
  {
    public string[] FieldsList = new string[0];
    public string[] QueryList = new string[0];
    /// <summary>Le filtre a été validé.</summary>
    public bool Change = false;

    public MultiQuerySelection()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      QuerySelectionCtrl.FieldsList = FieldsList ?? new string[0];
      QuerySelectionCtrl.QueryList = QueryList ?? new string[0];
      QuerySelectionCtrl.Set();
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      QuerySelectionCtrl.Get();
      QueryList = QuerySelectionCtrl.QueryList;
      Change = true;
      DialogResult = DialogResult.OK;
    }
  }
}
