/*
 * Compares the running version with the minimum in AppData. If it is older, Check shows a French
 * notice, opens _Url through CommonLib.ProcessExe.Web and returns true. Otherwise it returns
 * false, and the caller decides whether to stop.
 */
using System.Windows.Forms;

namespace SLib
{
  /// <summary>
  /// Description résumée de NoSupportVersion.
  /// </summary>
  public class NoSupportVersion
  {
    public static bool Check(string _Url)
    {
      bool __Result = false;
      if (AppLib.SoftwareDesc.GetVersionToInt() < AppLib.AppData.NoSupportVersion)
      {
        MessageBox.Show("Vous devez télécharger et installer la dernière mise à jour si vous souhaitez continuer à utiliser ce logiciel.", "Cette version n'est plus supportée !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        CommonLib.ProcessExe.Web(_Url);
        __Result = true;
      }
      return __Result;
    }
  }

}
