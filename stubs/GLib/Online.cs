// Remplaçant de GLib.Online (bibliothèque extérieure, non servie) : l'envoi en ligne de la clé
// saisie. Rien n'est envoyé.
namespace GLib
{
    public static class Online
    {
        public static void Send(string aValue)
        {
        }
    }
}
