using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace CommonLib
{
  /// <summary>
  /// Permet de lancer un executable (.exe)
  /// </summary>
  public class ProcessExe
  {
    #region LaunchSilentUninstall()
    /// <summary>
    /// Désinstalle le logiciel installé avec Inno Setup avec la méthode silencieuse
    /// </summary>
    /// <param name="aDir">Répertoire d'installation du logiciel</param>
    public static void LaunchSilentUninstall(string aDir)
    {
      // Runs the Inno Setup uninstaller from the install directory with no prompts, and blocks
      // until it exits.
      Process process_ = new Process
      {
        StartInfo =
        {
          WorkingDirectory = aDir,
          FileName = @"unins000.exe",
          Arguments = "/VERYSILENT"
        }
      };
      process_.Start();
      process_.WaitForExit();
      process_.Dispose();
    }
    #endregion

    /// <summary>
    /// Lance un executable
    /// </summary>
    /// <param name="AStr">Nom de l'executable à lancer</param>
    public static void ExeProc(string AStr)
    {
      Process.Start(ShellInfo(AStr));
    }

    /// <summary>
    /// Démarrage qui ouvre un document, une page web ou un courriel avec l'application associée
    /// </summary>
    /// <param name="aTarget">Fichier, adresse web ou mailto: à ouvrir</param>
    public static ProcessStartInfo ShellInfo(string aTarget)
    {
      //Cet exemple montre que si on fait UseShellExecute = false il y a une erreur
      if (Environment.OSVersion.Platform == PlatformID.Win32NT)
        return new ProcessStartInfo(aTarget) { UseShellExecute = true };
      // Hors Windows (Mono), le shell ne sait pas ouvrir une cible : xdg-open la reçoit
      return new ProcessStartInfo("xdg-open", "\"" + aTarget.Replace("\"", "\\\"") + "\"") { UseShellExecute = false };
    }

    /// <summary>
    /// Lance le fichier d'aide du Logiciel
    /// </summary>
    public static void Doc()
    {
      // The result of AppLib.Path.Software() is concatenated directly, so it has to end with a
      // directory separator.
      String TmpPathDoc = AppLib.Path.Software() + @"doc.chm";
      if (File.Exists(TmpPathDoc))
      {
        ExeProc(TmpPathDoc);
      }
      else
      {
        MessageBox.Show("Le fichier d'aide est introuvable !", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Lance le manuel du logiciel
    /// </summary>
    public static void Manual()
    {
      String TmpPathDoc = AppLib.Path.Software() + @"manual.pdf";
      if (File.Exists(TmpPathDoc))
      {
        ExeProc(TmpPathDoc);
      }
      else
      {
        MessageBox.Show("La documentation de ce logiciel est introuvable !", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Lance une page WEB
    /// </summary>
    /// <param name="_Str">Adresse de la page à ouvrir</param>
    public static void Web(string _Str)
    {
      string Tmp = _Str;
      if (Tmp.IndexOf("http") == -1 && Tmp.IndexOf("https") == -1)
        Tmp = "https://" + Tmp;

      Process TmpProcess = new Process();
      try
      {
        TmpProcess.StartInfo = ShellInfo(Tmp);
        TmpProcess.Start();
        // Start failures are swallowed, so the caller gets no sign that the page did not open.
        return;
      }
      catch (Exception)
      {
      }
      finally
      {
        TmpProcess.Dispose();
      }
    }

    /// <summary>
    /// Lance la page ObneTec sur Google Play
    /// </summary>
    public static void GooglePlay()
    {
      string Network = "https://www.editeur.example/googleplay.php";
      // On Windows 10 builds above 16299 the page opens in Edge through its protocol scheme.
      // Otherwise it opens with the default browser.
      if (CommonLib.Windows.Version.Ten.IsApril2018UpdateOrMore())
      {
        Process.Start(@"microsoft-edge:" + Network);
      }
      else
      {
        Process TmpProcess = new Process();
        try
        {
          TmpProcess.StartInfo = ShellInfo(Network);
          TmpProcess.Start();
          return;
        }
        catch (Exception)
        {
        }
        finally
        {
          TmpProcess.Dispose();
        }
      }
    }

    /// <summary>
    /// Lance un programme
    /// </summary>
    /// <param name="AStr">Nom du programme</param>
    public static void App(string AStr)
    {
      ExeProc(AStr);
    }

    /// <summary>
    /// Lance la messagerie électronique installée
    /// </summary>
    /// <param name="AStr">Adresse email du destinataire</param>
    public static void Email(string AStr)
    {
      // The address is appended to the mailto URI without encoding.
      ExeProc("mailto:" + AStr);
    }

    /// <summary>
    /// Lance un programme
    /// </summary>
    /// <param name="process_">The executable path
    /// Example:  @"c:\windows\system32\notepad.exe";</param>
    /// <param name="workingDirectory_">The directory path for the executable To use the .exe's own directory, type null
    /// Example:  null;</param>
    /// <param name="args_">Exex: " " or "";</param>
    public static void ShellExecute(string process_, string workingDirectory_, string args_)
    {
      // A null working directory leaves it unset.
      Process.Start(new ProcessStartInfo(process_)
      {
        UseShellExecute = true,
        RedirectStandardOutput = false,
        RedirectStandardInput = false,
        RedirectStandardError = false,
        CreateNoWindow = true,
        WorkingDirectory = workingDirectory_,
        Arguments = args_
      });
    }
  }
}
