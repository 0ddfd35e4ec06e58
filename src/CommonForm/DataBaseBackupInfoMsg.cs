using System;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// Propose, à la fermeture du logiciel, une sauvegarde de la base de données. La case "Ne plus
  /// afficher ce message" enregistre HideDataBaseBackupInfoMsg (Config\Properties), lu par
  /// CommonLib.Dialog.DataBaseBackupInfoMsg.
  /// </summary>
  public partial class DataBaseBackupInfoMsg : Form
  {
    public DataBaseBackupInfoMsg()
    {
      InitializeComponent();
      IconCtrl.Image = System.Drawing.SystemIcons.Question.ToBitmap();
    }

    private void DataBaseBackupInfoMsg_Load(object sender, EventArgs e)
    {
      Lab_Info.Text = "Pensez à sauvegarder régulièrement vos données.\r\n\r\nLes sauvegardes sont enregistrées dans le répertoire :\r\n"
        + DataBaseLib.Location.DataBackupPath();
    }

    private void Btn_Backup_Click(object sender, EventArgs e)
    {
      // Même nom de fichier que le menu Outils, Sauvegarde (ex. OBNETEC_BACKUP_2024_03_05.bkp).
      string lFileName = DataBaseLib.Location.DataBackupPath() + CommonLib.Strings.AccentReplace(AppLib.SoftwareDesc.SoftName).ToUpper().Replace(" ", "_") +
        "_BACKUP_" + DateTime.Now.ToString("yyyy_MM_dd").Replace(System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator, "_") + ".bkp";
      DataBaseLib.Backup.BackupExe(lFileName);
      DialogResult = DialogResult.OK;
    }

    private void DataBaseBackupInfoMsg_FormClosing(object sender, FormClosingEventArgs e)
    {
      RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseBackupInfoMsg", CheckBox_Hide.Checked);
    }
  }
}
