using System.Windows.Forms;

namespace AppLib
{
    /// <summary>Recherche d'une mise à jour sur le site de l'éditeur.</summary>
    public class Update
    {
        public class Data
        {
            public string Url = "";
        }

        /// <summary>
        /// Demande au site de l'éditeur l'adresse de téléchargement d'une version plus récente (réponse
        /// vide : aucune). Rend true si l'utilisateur veut la télécharger ; aData.Url la contient alors.
        /// </summary>
        public static bool SearchUpdateDlg(ref Data aData)
        {
            if (!NetLib.Internet.IsConnected())
            {
                MessageBox.Show("Aucune connexion Internet n'est disponible : la recherche de mise à jour est impossible.", "Mise à jour", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            string Url = NetLib.Web.GetResponseString("https://" + SoftwareDesc.WebSite + "/update/lastversion.php?softid=" + SoftwareDesc.SoftRef + "&version=" + SoftwareDesc.GetVersionToInt().ToString()).Trim();
            if (Url == "")
            {
                MessageBox.Show("Vous utilisez la dernière version de " + SoftwareDesc.SoftName + ".", "Mise à jour", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            if (MessageBox.Show("Une nouvelle version de " + SoftwareDesc.SoftName + " est disponible.\r\n\r\nSouhaitez-vous la télécharger maintenant ?", "Mise à jour", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;

            aData.Url = Url;
            return true;
        }
    }
}
