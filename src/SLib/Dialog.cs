/*
 * Static entry points that open CommonForm dialogs. Each modal dialog is created, shown with
 * ShowDialog and disposed before returning. Show opens a non-modal form only for one exact text.
 */
namespace SLib
{
  /// <summary>
  /// Description résumée de Dialog.
  /// </summary>
  public class Dialog
  {
    public static void Show(string _Text)
    {
      // Any other text does nothing.
      if(_Text == "1234")
      {
        CommonForm.Dialog.Form1.Show();
      }
    }

    public static void Msg()
    {
      CommonForm.PremiumMsg __dlg = new CommonForm.PremiumMsg();
      __dlg.ShowDialog();
      __dlg.Dispose();
    }

    public static void Order()
    {
      CommonForm.RegistrationOrder __dlg = new CommonForm.RegistrationOrder();
      __dlg.ShowDialog();
      __dlg.Dispose();
    }

    public static void SRK()
    {
      CommonForm.RegistrationSerialKey __dlg = new CommonForm.RegistrationSerialKey();
      __dlg.ShowDialog();
      __dlg.Dispose();
    }
  }

}
