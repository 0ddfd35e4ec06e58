// Remplaçant de EncryptionLib.CryptoString, le chiffrement de licence du programme (bibliothèque
// extérieure, non servie). Sens unique voulu : EnCrypt ne rend jamais une clé de contrôle et
// UnCrypt ne rend jamais une clé lisible, si bien qu'aucune clé saisie ou gardée n'est valide.
namespace EncryptionLib
{
    public static class CryptoString
    {
        /// <summary>Rend toujours une chaîne vide : aucune clé saisie n'égale la clé de contrôle.</summary>
        public static string EnCrypt(string aValue)
        {
            return "";
        }

        /// <summary>Rend une chaîne de même longueur faite de '?', qui n'est la forme d'aucune clé.</summary>
        public static string UnCrypt(string aValue)
        {
            return new string('?', (aValue ?? "").Length);
        }
    }
}
