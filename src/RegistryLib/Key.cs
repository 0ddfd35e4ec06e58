using System.Windows.Forms;

namespace RegistryLib
{
  public class Key
  {
    /// <summary>
    /// Looks only under HKEY_CURRENT_USER\Software, opening the key read-only.
    /// </summary>
    public static bool Exists(string _Key)
    {
      bool __Result = true;

      Microsoft.Win32.RegistryKey __Key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\" + _Key, false);
      if (__Key == null)
      {
        __Result = false;
      }
      else
      {
        __Key.Close();
      }

      return (__Result);
    }

    /// <summary>
    /// Creates the key under HKEY_CURRENT_USER\Software; nested paths are created in one call.
    /// </summary>
    public static void Create(string _Key)
    {
      // CreateSubKey makes Software itself too, which a fresh profile may not have yet.
      Microsoft.Win32.RegistryKey akey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\" + _Key);
      akey.Close();
    }

  }
}
