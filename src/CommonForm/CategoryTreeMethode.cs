using System.Windows.Forms;

namespace CommonForm
{
    /// <summary>
    /// Choix d'une catégorie dans l'arbre TREE_CATEGORY du dossier courant.
    /// </summary>
    public class CategoryTreeMethode
    {
        /// <summary>
        /// AFullPath donne la catégorie de départ ; il n'est remplacé que si le dialogue se ferme
        /// par OK, et le résultat est alors vrai.
        /// </summary>
        public static bool ShowDialog(bool AReadOnly, bool AExpandAll, ref string AFullPath)
        {
            bool Result = false;

            LocationTree F = new LocationTree();
            F.TableName = "TREE_CATEGORY";
            F.Text = "Catégories";
            F.ReadOnly = AReadOnly;
            F.ExpandAll = AExpandAll;
            F.FullPath = AFullPath;

            if (F.ShowDialog() == DialogResult.OK)
            {
                AFullPath = F.FullPath;
                Result = true;
            }

            F.Dispose();

            return Result;
        }
    }
}
