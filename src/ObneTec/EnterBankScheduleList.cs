using System;
using System.Windows.Forms;

namespace ObneTec
{
  /// <summary>
  /// Échéancier du dossier : la liste BankScheduleListCtrl, dont les boutons ajoutent, modifient,
  /// suppriment ou exécutent une échéance.
  /// </summary>
  public partial class EnterBankScheduleList : Form
  {
    public EnterBankScheduleList()
    {
      InitializeComponent();
      BankScheduleListCtrl.ControlAdd = Btn_Add;
      BankScheduleListCtrl.ControlEdit = Btn_Edit;
      BankScheduleListCtrl.ControlDelete = Btn_Delete;
      BankScheduleListCtrl.ControlExecute = Btn_Execute;
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      Check_ShowUnActive.Checked = Properties.Schedule.ShowUnActive.Get();
      BankScheduleListCtrl.ActiveOnly = !Check_ShowUnActive.Checked;
      BankScheduleListCtrl.RefreshList(-1);
    }

    private void Check_ShowUnActive_Change(object sender, EventArgs e)
    {
      Properties.Schedule.ShowUnActive.Set(Check_ShowUnActive.Checked);
      BankScheduleListCtrl.ActiveOnly = !Check_ShowUnActive.Checked;
      BankScheduleListCtrl.RefreshList(BankScheduleListCtrl.Id);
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
