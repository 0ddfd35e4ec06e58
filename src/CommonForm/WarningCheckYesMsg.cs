using System;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// Avertissement avant une action définitive : le bouton Oui n'est actif qu'une fois la case de
  /// confirmation cochée. Retourne DialogResult.Yes ou DialogResult.No.
  /// </summary>
  public partial class WarningCheckYesMsg : Form
  {
    public WarningCheckYesMsg()
    {
      InitializeComponent();
      IconCtrl.Image = System.Drawing.SystemIcons.Warning.ToBitmap();
    }

    private void CheckBox_Yes_CheckedChanged(object sender, EventArgs e)
    {
      Btn_Yes.Enabled = CheckBox_Yes.Checked;
    }
  }
}
