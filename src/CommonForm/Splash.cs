using System;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// Écran de démarrage montré par SplashLib.Splasher (ObneTec/Program.cs) sur son propre thread :
  /// nom, version et copyright du logiciel, et la jauge de chargement. GaugeMin, GaugeMax et
  /// GaugeValue peuvent être donnés depuis un autre thread.
  /// </summary>
  public partial class Splash : Form
  {
    public Splash()
    {
      InitializeComponent();
    }

    private void Splash_Load(object sender, EventArgs e)
    {
      Lab_Title.Text = AppLib.SoftwareDesc.SoftName;
      Lab_SubTitle.Text = AppLib.SoftwareDesc.SoftSubTitle.Trim();
      Lab_Version.Text = "Version " + AppLib.SoftwareDesc.GetLongVersionString();
      Lab_Copyright.Text = AppLib.SoftwareDesc.GetCopyrightString();
    }

    private void OnUIThread(MethodInvoker aAction)
    {
      if (InvokeRequired) { BeginInvoke(aAction); } else { aAction(); }
    }

    public int GaugeMin
    {
      get { return ProgressBar_Gauge.Minimum; }
      set { OnUIThread(delegate { ProgressBar_Gauge.Minimum = value; }); }
    }

    public int GaugeMax
    {
      get { return ProgressBar_Gauge.Maximum; }
      set { OnUIThread(delegate { ProgressBar_Gauge.Maximum = value; }); }
    }

    /// <summary>
    /// Une valeur hors des bornes de la jauge est ramenée à la borne la plus proche.
    /// </summary>
    public int GaugeValue
    {
      get { return ProgressBar_Gauge.Value; }
      set { OnUIThread(delegate { ProgressBar_Gauge.Value = Math.Max(ProgressBar_Gauge.Minimum, Math.Min(ProgressBar_Gauge.Maximum, value)); }); }
    }
  }
}
