namespace AppLib
{
    /// <summary>
    /// Marque du premier démarrage : un identifiant gardé dans les réglages (clé Config, valeur Guid).
    /// </summary>
    public class Guid
    {
        /// <summary>Vrai si la marque existait déjà ; sinon elle est créée et false est rendu.</summary>
        public static bool Exist()
        {
            if (RegistryLib.Value.Read(AppData.SoftwareRegKey + @"\Config", @"Guid", "") != "")
                return true;

            RegistryLib.Value.Write(AppData.SoftwareRegKey + @"\Config", @"Guid", System.Guid.NewGuid().ToString());
            return false;
        }
    }
}
