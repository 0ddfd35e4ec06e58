namespace AppLib
{
    public class DataBase
    {
        public static bool DM;

        /// <summary>
        /// Au démarrage, avant DataBaseLib.DB.Initialization : crée les dossiers de la base
        /// (Path.DataBase) et compte le lancement.
        /// </summary>
        public static void Prepare()
        {
            Path.DataBase();
            Execute.Add();
        }
    }
}
