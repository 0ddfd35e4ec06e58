/*
 * Shows a fixed French notice, with an OK button and a hand icon, saying that the feature requires
 * buying the licence.
 */
using System.Windows.Forms;

namespace SLib
{
  /// <summary>
  /// Description résumée de Message.
  /// </summary>
  public class Message
  {
    public static void Show()
    {
      MessageBox.Show("Vous devez acquérir la licence de ce logiciel pour accèder à cette fonctionalité.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Hand);
    }
  }

}
