/*
 * Get loads the NoSupportVersion registry value into AppData.NoSupportVersion, passing 100 as the
 * default. Set writes only the registry, so Get must run again to refresh AppData.
 */
namespace AppLib
{
    public class NoSupportVersion
    {
        public static void Get()
        {
            AppData.NoSupportVersion = RegistryLib.Value.Read(AppData.SoftwareRegKey + @"\Config\Properties", @"NoSupportVersion", 100);
        }

        public static void Set(int _Value)
        {
            RegistryLib.Value.Write(AppData.SoftwareRegKey + @"\Config\Properties", @"NoSupportVersion", _Value);
        }
    }
}
