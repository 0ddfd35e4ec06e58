using System;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// DLG - Paramètres du scanner (ScannerLib.Config.AppScannerSettings, enregistrés à la fermeture
  /// du programme).
  /// </summary>
  public partial class ScannerConfig : Form
  {
    /// <summary>Le dialogue peut s'afficher.</summary>
    public bool CanShow = true;

    public ScannerConfig()
    {
      InitializeComponent();
    }

    /// <summary>Sources de numérisation disponibles.</summary>
    internal static string[] GetSources()
    {
      return ScannerDevice.Scanner.GetSources();
    }

    /// <summary>
    /// Acquiert une page de la source choisie dans le fichier JPEG aFileName, selon les paramètres
    /// du scanner (taille maximale, qualité JPEG).
    /// </summary>
    internal static void Acquire(string aFileName)
    {
      ScannerLib.ScannerSettings Settings = ScannerLib.Config.AppScannerSettings;
      ScannerDevice.Scanner.Acquire(Settings.TwainSource, Settings.MaxWidth, Settings.JpegQuality, aFileName);
    }

    /// <summary>Message affiché quand aucun périphérique de numérisation n'est disponible.</summary>
    internal const string NoDeviceText = "Aucun périphérique de numérisation n'a été trouvé.";

    internal static void NoDeviceMsg()
    {
      MessageBox.Show(NoDeviceText, "Numérisation", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      ScannerLib.ScannerSettings Settings = ScannerLib.Config.AppScannerSettings;
      Cb_Source.Items.Clear();
      Cb_Source.Items.AddRange(GetSources());
      if (Cb_Source.Items.Count == 0)
      {
        Lab_Info.Text = NoDeviceText;
        Cb_Source.Enabled = false;
      }
      else
      {
        int Index = Cb_Source.Items.IndexOf(Settings.TwainSourceName);
        Cb_Source.SelectedIndex = Index != -1 ? Index : 0;
      }
      Check_ShowTwainUI.Checked = Settings.ShowTwainUI;
      Ed_MaxWidth.Value = Math.Max(Ed_MaxWidth.Minimum, Math.Min(Ed_MaxWidth.Maximum, Settings.MaxWidth));
      Ed_JpegQuality.Value = Math.Max(Ed_JpegQuality.Minimum, Math.Min(Ed_JpegQuality.Maximum, Settings.JpegQuality));
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      ScannerLib.ScannerSettings Settings = ScannerLib.Config.AppScannerSettings;
      // La source reste celle enregistrée tant qu'aucun périphérique n'est proposé.
      if (Cb_Source.SelectedIndex != -1)
      {
        Settings.TwainSource = Cb_Source.SelectedIndex;
        Settings.TwainSourceName = Cb_Source.Text;
      }
      Settings.ShowTwainUI = Check_ShowTwainUI.Checked;
      Settings.MaxWidth = Convert.ToInt32(Ed_MaxWidth.Value);
      Settings.JpegQuality = Convert.ToInt32(Ed_JpegQuality.Value);
      DialogResult = DialogResult.OK;
    }
  }
}
