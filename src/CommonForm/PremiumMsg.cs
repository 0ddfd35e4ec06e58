using System;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// Rappel de la version standard (SLib.Dialog.Msg, depuis le minuteur de fMain) : propose de
  /// commander le logiciel ou de saisir la clé de débloquage.
  /// </summary>
  public partial class PremiumMsg : Form
  {
    public PremiumMsg()
    {
      InitializeComponent();
      IconCtrl.Image = System.Drawing.SystemIcons.Information.ToBitmap();
    }

    private void PremiumMsg_Load(object sender, EventArgs e)
    {
      Lab_Info.Text = "Vous utilisez la version standard de " + AppLib.SoftwareDesc.SoftName + ".\r\n\r\n"
        + "Commandez la version complète pour profiter du logiciel sans limitation, puis saisissez la clé de débloquage que vous recevrez.";
    }

    private void Btn_Order_Click(object sender, EventArgs e)
    {
      SharewareLib.Dialog.Order();
    }

    private void Btn_Key_Click(object sender, EventArgs e)
    {
      SharewareLib.Dialog.SerialKey();
      Close();
    }
  }
}
