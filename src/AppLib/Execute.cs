namespace AppLib
{
    /// <summary>
    /// Nombre de lancements du logiciel, gardé dans les réglages (clé Config, valeur Execute).
    /// </summary>
    public class Execute
    {
        public static int Get()
        {
            return RegistryLib.Value.Read(AppData.SoftwareRegKey + @"\Config", @"Execute", 0);
        }

        /// <summary>Compte un lancement de plus (appelé une fois par démarrage, DataBase.Prepare).</summary>
        public static void Add()
        {
            RegistryLib.Value.Write(AppData.SoftwareRegKey + @"\Config", @"Execute", Get() + 1);
        }

        public static void Reset()
        {
            RegistryLib.Value.Write(AppData.SoftwareRegKey + @"\Config", @"Execute", 0);
        }

        /// <summary>Rappel de la version standard : le message d'achat de la licence.</summary>
        public static void OpenDlg()
        {
            SharewareLib.Dialog.Message();
        }
    }
}
