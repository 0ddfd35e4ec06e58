using System;
using System.Windows.Forms;
using AppLib;

namespace CommonForm
{
  /// <summary>
  /// Choix de l'emplacement des données (Documents, racine du disque, répertoire du logiciel ou
  /// répertoire au choix). Sur Ok, un emplacement différent est enregistré (AppData.Location), la
  /// base de ce nouvel emplacement est ouverte (créée si besoin) et mise à jour, et
  /// LocationChanged passe à true ; l'appelant recharge alors le dossier ouvert automatiquement.
  /// </summary>
  public partial class DataLocation : Form
  {
    public bool LocationChanged = false;

    public DataLocation()
    {
      InitializeComponent();
    }

    private void DataLocation_Load(object sender, EventArgs e)
    {
      switch (AppData.DataLocationDir)
      {
        case Path.DataLocationDir.Application: Rb_Application.Checked = true; break;
        case Path.DataLocationDir.Root: Rb_Root.Checked = true; break;
        case Path.DataLocationDir.Directory: Rb_Directory.Checked = true; break;
        default: Rb_Documents.Checked = true; break;
      }
      Ed_Directory.Text = AppData.DataDirectory;
      ControlsState();
    }

    /// <summary>
    /// Emplacement coché ; Documents quand aucun bouton n'est coché.
    /// </summary>
    public Path.DataLocationDir SelectedLocation()
    {
      if (Rb_Application.Checked) return Path.DataLocationDir.Application;
      if (Rb_Root.Checked) return Path.DataLocationDir.Root;
      if (Rb_Directory.Checked) return Path.DataLocationDir.Directory;
      return Path.DataLocationDir.Documents;
    }

    private void ControlsState()
    {
      Ed_Directory.Enabled = Btn_Browse.Enabled = Rb_Directory.Checked;
      Lab_Path.Text = "Emplacement actuel des données : " + DataBaseLib.Location.DataPath();
    }

    private void Rb_CheckedChanged(object sender, EventArgs e)
    {
      ControlsState();
    }

    private void Btn_Browse_Click(object sender, EventArgs e)
    {
      using (FolderBrowserDialog lDlg = new FolderBrowserDialog())
      {
        lDlg.Description = "Répertoire des données";
        lDlg.SelectedPath = Ed_Directory.Text;
        if (lDlg.ShowDialog() == DialogResult.OK) { Ed_Directory.Text = lDlg.SelectedPath; }
      }
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      Path.DataLocationDir lLoc = SelectedLocation();
      string lDir = Ed_Directory.Text.Trim();
      if (lLoc == Path.DataLocationDir.Directory && lDir == string.Empty)
      {
        MessageBox.Show("Choisissez le répertoire des données.", "Attention !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }
      if (lLoc != AppData.DataLocationDir || (lLoc == Path.DataLocationDir.Directory && lDir != AppData.DataDirectory))
      {
        AppData.Location.SetDataLoc(lLoc);
        // Même clé que celle lue par AppData.Location.GetDataDir.
        RegistryLib.Value.Write(AppData.SoftwareRegKey + @"\Data", @"DataDirectory", lDir);
        AppData.DataLocationDir = lLoc;
        AppData.DataDirectory = lDir;
        DataBaseLib.DB.Initialization();
        DataBaseLib.UpDate.Execute();
        LocationChanged = true;
      }
      DialogResult = DialogResult.OK;
    }
  }
}
