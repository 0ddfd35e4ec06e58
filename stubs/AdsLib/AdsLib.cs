// Remplaçant de AdsLib, le service de publicité en ligne (bibliothèque extérieure, non servie) :
// il ne reçoit aucune donnée et n'affiche rien ; seul le choix « ne plus afficher » est gardé,
// dans le registre (HKCU\Software\AdsLib, valeur Hide).
using System.Threading;

namespace AdsLib
{
    public class AdsData
    {
        public string Url = "";
        public string ImgUrl = "";
        public string Url1 = "";
        public string Url2 = "";
        public string Url3 = "";
        public string Url4 = "";
    }

    public static class Online
    {
        public static AdsData AdsData = new AdsData();

        // Aucun fil de vérification n'est lancé.
        public static Thread CheckThread = null;

        public static void GetData()
        {
        }

        public static void WaitAndShow(bool aShow)
        {
        }
    }

    public static class Properties
    {
        private const string KeyName = @"Software\AdsLib";

        public static bool GetHide()
        {
            using (Microsoft.Win32.RegistryKey Key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(KeyName))
                return System.Convert.ToString(Key.GetValue("Hide", "False")) == "True";
        }

        public static void SetHide(bool aHide)
        {
            using (Microsoft.Win32.RegistryKey Key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(KeyName))
                Key.SetValue("Hide", aHide.ToString());
        }
    }

    public class Dialog
    {
        public static class Winform
        {
            public static void ShowDlg()
            {
            }
        }
    }
}
