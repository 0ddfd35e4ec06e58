using System;
using System.Windows.Forms;

namespace ObneTec
{
  /// <summary>
  /// Réglages de l'importation OFX du dossier : le champ qui donne le titre des opérations
  /// (Properties.OI.Ofx) et le pointage des opérations importées (Properties.OI.Import).
  /// </summary>
  public partial class ConfigOfx : Form
  {
    public ConfigOfx()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      switch (Properties.OI.Ofx.Get())
      {
        case IO.Ofx.TitleField.Memo: Radio_Memo.Checked = true; break;
        case IO.Ofx.TitleField.NameAndMemo: Radio_NameAndMemo.Checked = true; break;
        default: Radio_Name.Checked = true; break;
      }
      Check_ForceChecked.Checked = Properties.OI.Import.ForceChecked.Get();
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      Properties.OI.Ofx.Set(Radio_Memo.Checked ? IO.Ofx.TitleField.Memo : Radio_NameAndMemo.Checked ? IO.Ofx.TitleField.NameAndMemo : IO.Ofx.TitleField.Name);
      Properties.OI.Import.ForceChecked.Set(Check_ForceChecked.Checked);
      DialogResult = DialogResult.OK;
    }

    private void Btn_Cancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }
  }
}
