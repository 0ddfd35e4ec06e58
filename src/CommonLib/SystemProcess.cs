using System;
using System.Timers;
using System.Windows.Forms;
using System.Diagnostics;

namespace CommonLib
{
  /// <summary>
  /// Permet de connaitre l'etat d'un processus Windows
  /// </summary>
  public class SystemProcess
  {
    /// <summary>
    /// Vérifie si le nom du processus est déjà exécuté
    /// </summary>
    /// <param name="_ProcessName">Nom du processus</param>
    public static bool ProcessNameIsRunning(string _ProcessName)
    {
      bool Result = false;

      // ProcessName carries no ".exe" extension, and the comparison is case-sensitive. Every call
      // enumerates all processes on the machine.
      Process[] TmpProcessArray = Process.GetProcesses();
      foreach (Process TmpProcess in TmpProcessArray)
      {
        if (TmpProcess.ProcessName == _ProcessName)
        {
          Result = true;
        }
      }

      return (Result);
    }

    /// <summary>
    /// Vérifie si le nom du logiciel est déjà exécuté
    /// </summary>
    /// <param name="_SoftName">Caption du programme</param>
    public static bool SoftNameIsRunning(string _SoftName)
    {
      bool Result = false;

      Process[] TmpProcessArray = Process.GetProcesses();
      foreach (Process TmpProcess in TmpProcessArray)
      {
        // This is a case-sensitive substring match on the main window title. An empty _SoftName
        // matches every process.
        if (TmpProcess.MainWindowTitle.IndexOf(_SoftName) != -1)
        {
          Result = true;
        }
      }

      return (Result);
    }

    /// <summary>
    /// Retourne le Handle du programme selon son nom
    /// </summary>
    /// <param name="_SoftName">Nom du programme</param>
    public static int GetMainWindowHandleFromSoftName(string _SoftName)
    {
      int Result = -1;

      Process[] TmpProcessArray = Process.GetProcesses();
      foreach (Process TmpProcess in TmpProcessArray)
      {
        if (TmpProcess.MainWindowTitle.IndexOf(_SoftName) != -1)
        {
          // The loop does not stop at the first match, so the last matching process enumerated
          // wins. The result is -1 when nothing matches.
          Result = TmpProcess.MainWindowHandle.ToInt32();
        }
      }

      return (Result);
    }

    /// <summary>
    /// Retourne le Handle du programme selon son nom
    /// </summary>
    /// <param name="_ProcessName">Nom du programme</param>
    public static int GetMainWindowHandleFromProcessName(string _ProcessName)
    {
      int Result = -1;

      Process[] TmpProcessArray = Process.GetProcesses();
      foreach (Process TmpProcess in TmpProcessArray)
      {
        if (TmpProcess.ProcessName == _ProcessName)
        {
          // MainWindowHandle is 0 when the process has no main window.
          Result = TmpProcess.MainWindowHandle.ToInt32();
        }
      }

      return (Result);
    }

    /// <summary>
    /// Retourne le nom du programme selon son Handle principal courant
    /// </summary>
    public static string GetSoftNameFromMainWindowHandle(int _Handle)
    {
      string Result = "";

      Process[] TmpProcessArray = Process.GetProcesses();
      foreach (Process TmpProcess in TmpProcessArray)
      {
        // Processes without a main window report handle 0, so passing 0 matches those processes.
        if (TmpProcess.MainWindowHandle.ToInt32() == _Handle)
        {
          Debug.WriteLine(TmpProcess.MainWindowHandle.ToInt32().ToString()+":"+_Handle.ToString());
          Result = TmpProcess.MainWindowTitle;
        }
      }

      return (Result);
    }

    /// <summary>
    /// Retourne le nom du processus selon son Handle principal courant
    /// </summary>
    public static string GetProcessNameFromMainWindowHandle(int _Handle)
    {
      string Result = "";

      Process[] TmpProcessArray = Process.GetProcesses();
      foreach (Process TmpProcess in TmpProcessArray)
      {
        if (TmpProcess.MainWindowHandle.ToInt32() == _Handle)
        {
          // The last match wins. The result is an empty string when nothing matches.
          Result = TmpProcess.ProcessName;
        }
      }

      return (Result);
    }

    /// <summary>
    /// Vérifie si le programme est déjà exécuté
    /// </summary>
    public static bool ThisIsRunning()
    {
      bool Result = false;

      //Ici on controle en vérifiant la WindowTitle et le Process ID
      //On controle ensuite le nom principal du Process
      Process TmpProcessThis = Process.GetCurrentProcess();
      Process[] TmpProcessArray = Process.GetProcesses();
      foreach (Process TmpProcess in TmpProcessArray)
      {
        // The current process is excluded by Id, and so is any process sharing its window title.
        // Any other process with the same ProcessName counts as a second instance.
        if (TmpProcessThis.MainWindowTitle != TmpProcess.MainWindowTitle &&
            TmpProcessThis.Id != TmpProcess.Id)
        {
          if (TmpProcessThis.ProcessName == TmpProcess.ProcessName)
          {
            Result = true;
          }
        }
      }


      if (Result == true)
      {
        // The warning is shown here, so callers only need the returned flag.
        MessageBox.Show("Ce programme est déjà exécuté", "Exécution Impossible", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }

      return (Result);
    }
  }
}
