using System.Windows.Forms;
using Microsoft.Win32;

namespace CommonLib
{
  /// <summary>
  /// Démarrage automatique Windows
  /// </summary>
  public class RunOnStart
  {
    /// <summary>
    /// Active le lancement automatique
    /// </summary>
    /// <param name="aAppName">Nom sous lequel le logiciel se lancera automatiquement</param>
    public static void Enable(string aAppName)
    {
      // Writes only when no non-empty value exists under this name, so an existing entry keeps its
      // stored path.
      if (!Enabled(aAppName))
      {
        // Uses the per-user Run key, so the entry affects only the current Windows account and
        // needs no administrator rights.
        RegistryKey reg = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
        reg.SetValue(aAppName, Application.ExecutablePath);
        reg.Close();
      }
    }

    /// <summary>
    /// Désactive le lancement automatique
    /// </summary>
    /// <param name="aAppName">Nom sous lequel le logiciel se lancera automatiquement que l'on souhaite désactiver</param>
    public static void Disable(string aAppName)
    {
      if (Enabled(aAppName))
      {
        RegistryKey reg = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
        // Reached only when Enabled found a non-empty value, so the value exists here.
        reg.DeleteValue(aAppName);
        reg.Close();
      }
    }

    /// <summary>
    /// Lance le programme au démarrage
    /// </summary>
    /// <param name="aAppName">Nom du programme</param>
    /// <returns>Vrai, si le programme est configuré pour se lancer au démarrage</returns>
    public static bool Enabled(string aAppName)
    {
      bool Result = false;
      RegistryKey reg = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
      // A missing value and an empty value both count as not enabled.
      if (reg.GetValue(aAppName, "").ToString() != "")
      {
        Result = true;
      }
      reg.Close();
      return (Result);
    }
  }
}
