using System;
using System.Windows.Forms;

namespace ObneTec
{
  /// <summary>
  /// Détail d'une composante du solde estimé d'un compte à une date : opérations à pointer,
  /// ordres créditeurs ou débiteurs à venir, échéances (BankAccountGenericListCtrl).
  /// </summary>
  public partial class BankGenericList : Form
  {
    public int BankId = -1;
    public DateTime Date = DateTime.Now;
    public Types.BankEstimatedBalance ListType = Types.BankEstimatedBalance.ToCheck;

    public BankGenericList()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      Btn_Ok.Visible = false;
      Text = "Détail du solde estimé au " + Date.ToShortDateString() + " - " + BankAccount.GetBDFormatString(BankId);
      GenericListCtrl.BankId = BankId;
      GenericListCtrl.Date = Date;
      GenericListCtrl.TypeTabsVisible = true;
      GenericListCtrl.ListType = ListType;
      GenericListCtrl.RefreshList(-1);
    }

    private void GenericListCtrl_RefreshGrid(object sender, EventArgs e)
    {
      Lab_Total.Text = GenericListCtrl.RowCount.ToString() + " élément(s), total : " + GenericListCtrl.TotalAmount.ToString("N2");
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.OK;
    }

    private void Btn_Cancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }
  }
}
