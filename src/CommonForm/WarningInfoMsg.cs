using System;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// Message d'information avec la case "Ne plus afficher ce message" ; cochée, elle enregistre
  /// true sous Config\Properties\CheckBoxRegistryKey à la fermeture, ce qui masque le message
  /// (CommonLib.Dialog.WarningInfoMsg lit cette valeur).
  /// </summary>
  public partial class WarningInfoMsg : Form
  {
    public string Title = "";
    public string Info = "";
    public bool CheckBoxVisible = false;
    public string CheckBoxRegistryKey = "";

    public WarningInfoMsg()
    {
      InitializeComponent();
      IconCtrl.Image = System.Drawing.SystemIcons.Information.ToBitmap();
    }

    private void WarningInfoMsg_Load(object sender, EventArgs e)
    {
      Text = Title;
      Lab_Info.Text = Info;
      CheckBox_Hide.Visible = CheckBoxVisible;
    }

    private void WarningInfoMsg_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (CheckBoxVisible && CheckBoxRegistryKey != string.Empty)
      {
        RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", CheckBoxRegistryKey, CheckBox_Hide.Checked);
      }
    }
  }
}
