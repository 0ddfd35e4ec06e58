namespace AppLib
{
    /// <summary>
    /// Données de l'application en cours : fichier ouvert, emplacement des données, clé des réglages.
    /// </summary>
    public static class AppData
    {
        // Id du fichier (USERFILE) ouvert ; -1 quand aucun fichier n'est ouvert.
        public static int Id_File = -1;

        public static Path.DataLocationDir DataLocationDir = Path.DataLocationDir.None;
        public static string DataDirectory = "";
        public static int NoSupportVersion = 100;
        public static bool bart;

        /// <summary>Clé des réglages du logiciel, sous HKCU\Software (ou dans ConfigApp.xml).</summary>
        public static string SoftwareRegKey
        {
            get { return SoftwareDesc.SoftName; }
        }

        /// <summary>
        /// Emplacement des données choisi par l'utilisateur, gardé dans les réglages (clé Data).
        /// Sans valeur gardée, l'emplacement en cours est rendu.
        /// </summary>
        public class Location
        {
            public static Path.DataLocationDir GetDataLoc()
            {
                return (Path.DataLocationDir)RegistryLib.Value.Read(SoftwareRegKey + @"\Data", @"DataLocationDir", (int)DataLocationDir);
            }

            public static string GetDataDir()
            {
                return RegistryLib.Value.Read(SoftwareRegKey + @"\Data", @"DataDirectory", DataDirectory);
            }

            public static void SetDataLoc(Path.DataLocationDir aDataLoc)
            {
                RegistryLib.Value.Write(SoftwareRegKey + @"\Data", @"DataLocationDir", (int)aDataLoc);
            }
        }
    }
}
