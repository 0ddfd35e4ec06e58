using System;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// Indique au lancement où sont stockées les données. La case "Ne plus afficher ce message"
  /// enregistre HideDataBaseLocationInfoMsg (Config\Properties), lu par
  /// CommonLib.Dialog.DataBaseLocationInfoMsg.
  /// </summary>
  public partial class DataBaseLocationInfoMsg : Form
  {
    public DataBaseLocationInfoMsg()
    {
      InitializeComponent();
      IconCtrl.Image = System.Drawing.SystemIcons.Information.ToBitmap();
    }

    private void DataBaseLocationInfoMsg_Load(object sender, EventArgs e)
    {
      Lab_Info.Text = "Vos données sont enregistrées dans le répertoire :\r\n\r\n" + DataBaseLib.Location.DataPath()
        + "\r\n\r\nVous pouvez modifier cet emplacement par le menu Outils, Localisation des données.";
    }

    private void DataBaseLocationInfoMsg_FormClosing(object sender, FormClosingEventArgs e)
    {
      RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseLocationInfoMsg", CheckBox_Hide.Checked);
    }
  }
}
