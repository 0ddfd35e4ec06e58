using System;
using System.Windows.Forms;

namespace ObneTec
{
  /// <summary>
  /// Choix d'un compte bancaire du dossier, sans les comptes de ExcludeBankId ; le compte choisi
  /// est rendu dans Id_BankAccount.
  /// </summary>
  public partial class SelectBankAccount : Form
  {
    public int[] ExcludeBankId = new int[] { };
    public int Id_BankAccount = -1;

    public SelectBankAccount()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      BankAccount.List.GetList(Cb_Bank, ExcludeBankId);
      ControlsState();
    }

    private void ControlsState()
    {
      Btn_Ok.Enabled = BankAccount.List.GetId(Cb_Bank) != -1;
    }

    private void ControlChanged(object sender, EventArgs e)
    {
      ControlsState();
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      Id_BankAccount = BankAccount.List.GetId(Cb_Bank);
      DialogResult = DialogResult.OK;
    }

    private void Btn_Cancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }
  }
}
