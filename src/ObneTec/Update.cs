namespace ObneTec
{
    /// <summary>
    /// Mise à jour des données de l'application, lancée après le démarrage et après une
    /// restauration : clés uniques (IdKey) et saisies semi-automatiques, par le formulaire
    /// DataBaseUpdate qui ne s'affiche que s'il y a quelque chose à faire.
    /// </summary>
    public class Update
    {
        public static void Execute()
        {
            Dialog.DataBaseUpdate.Show();
        }
    }
}
