using System;
using System.Security.Principal;
using System.Windows.Forms;

namespace CommonLib
{
  /// <summary>
  /// Divers
  /// </summary>
  public class SystemMisc
  {
    #region Session

    /// <summary>
    /// Session utilisateur
    /// </summary>
    public class Session
    {
      /// <summary>
      /// Vrai si l'utilisateur Windows courrant est administrateur
      /// </summary>
      public static bool IsAdministrator()
      {
        // Checks the token of the current Windows identity for the built-in Administrators role.
        return (new System.Security.Principal.WindowsPrincipal(System.Security.Principal.WindowsIdentity.GetCurrent())
        ).IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
      }
      /// <summary>
      /// Retourne This.UserName
      /// </summary>
      public static string UserName()
      {
        return (Environment.UserName);
      }
      /// <summary>
      /// Retourne This.MachineName
      /// </summary>
      public static string MachineName()
      {
        return (Environment.MachineName);
      }
    }

    #endregion

    #region GetOsVersionStr()
    /// <summary>
    /// Retourne le nom de l'OS courant
    /// </summary>
    /// <param name="aStr">This.OSVersion.ToString()</param>
    /// <returns>Version de l'OS</returns>
    public static string GetOsVersionStr(string aStr)
    {
      string Result = "";
      // Substring tests run in order and the first match wins. "NT 5.2" is also reported as
      // Windows XP.
      if (aStr.IndexOf("NT 5.1") > -1 ||
          aStr.IndexOf("NT 5.2") > -1)
      {
        Result = "Windows XP";
      }else if(aStr.IndexOf("NT 6.0") > -1)
      {
        Result = "Windows Vista";
      }else if(aStr.IndexOf("NT 6.1") > -1)
      {
        Result = "Windows 7";
      }else if(aStr.IndexOf("NT 6.2") > -1)
      {
        Result = "Windows 8";
      }
      // Any version not listed above gives an empty string.
      return (Result);
    }
    #endregion

    #region IsNetBookDisplayFormat()
    /// <summary>
    /// Retourne true si la résolution de l'affichage est celle des NetBooks
    /// </summary>
    /// <returns>true, if NetBook's Board</returns>
    public static bool IsNetBookDisplayFormat()
    {
      bool Result = false;
      // The working area excludes the taskbar, so the 770 threshold is compared against less than
      // the full screen height.
      if (Screen.PrimaryScreen.WorkingArea.Height <= 770)
      {
        Result = true;
      }
      return (Result);
    }
    #endregion

    #region IsGoodDotNetFrameWorkVersion()
    /// <summary>
    /// Retourne true si la version du Framework .NET est au minimum /// une version choisie
    /// Example : 35 pour 3.5, 3.5 SP1, 3.5 SP2, 40 pour 4.0, 40 pour 4.0 SP1, etc...
    /// </summary>
    /// <param name="aVersion">Version à tester</param>
    /// <returns>true, if version upper to Param</returns>
    public static bool IsGoodDotNetFrameWorkVersion(int aVersion)
    {
      bool Result = false;
      string TmpVersionStr = Environment.Version.ToString();
      // Keeps the first three characters and drops the dot. "4.0.30319.42000" gives "40", which is
      // then compared with aVersion. A two-digit major such as "10.0" would give "10" instead.
      if (TmpVersionStr.Length >= 3)
      {
        TmpVersionStr = TmpVersionStr.Substring(0, 3).Replace(".", "");
        if (Strings.IsNumeric(TmpVersionStr) && Convert.ToInt32(TmpVersionStr) >= aVersion)
        {
          Result = true;
        }
        System.Diagnostics.Debug.WriteLine("]" + TmpVersionStr + "[");
      }
      return (Result);
    }
    #endregion
  }
}
