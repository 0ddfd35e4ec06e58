using System.Windows.Forms;
using System.Threading;

namespace CommonLib
{
  /// <summary>
  /// Procédures pour le Systèmes
  /// </summary>
  public class SystemProc
  {
    /// <summary>
    /// Traite les messages en attente puis attend ADelay millisecondes
    /// </summary>
    /// <param name="ADelay">Le temps de pause en millsecond</param>
    public static void Wait(int ADelay)
    {
      Application.DoEvents();
      Application.DoEvents();
      // Pending messages are pumped before the sleep. The UI then stays unresponsive for ADelay
      // milliseconds.
      Thread.Sleep(ADelay);
    }

    /// <summary>
    /// Activate DoEvents aCount
    /// </summary>
    /// <param name="aLoop">Number of DoEvents</param>
    public static void DoEvents(int aLoop)
    {
      // A zero or negative aLoop processes no messages.
      for (int i = 0; i < aLoop; i++)
      {
        Application.DoEvents();
      }
    }
  }
}
