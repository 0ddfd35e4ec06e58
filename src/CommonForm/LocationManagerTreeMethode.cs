using System.Windows.Forms;

namespace CommonForm
{
    /// <summary>
    /// Choix d'une localisation (arbre TREE_LOCATION du dossier courant) : chemin et identifiant.
    /// </summary>
    public class LocationManagerTreeMethode
    {
        /// <summary>
        /// AFullPath et AId ne sont remplacés que si le dialogue se ferme par OK, et le résultat
        /// est alors vrai. AId vaut -1 pour un chemin saisi qui n'est pas dans l'arbre.
        /// </summary>
        public static bool ShowDialog(bool AReadOnly, ref string AFullPath, ref int AId)
        {
            bool Result = false;

            LocationTree F = new LocationTree();
            F.ReadOnly = AReadOnly;
            F.ExpandAll = true;
            F.FullPath = AFullPath;

            if (F.ShowDialog() == DialogResult.OK)
            {
                AFullPath = F.FullPath;
                AId = F.Id;
                Result = true;
            }

            F.Dispose();

            return Result;
        }
    }
}
