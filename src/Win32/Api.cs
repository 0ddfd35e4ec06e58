using System.Windows.Forms;

namespace Win32
{
    /// <summary>
    /// Fonctions de fenêtre écrites en code managé (pas d'appel user32).
    /// </summary>
    public static class Api
    {
        /// <summary>
        /// Affiche la fenêtre au premier plan sans la rendre active, si elle ne l'est pas déjà.
        /// </summary>
        public static void ShowInactiveTopmost(Form aForm)
        {
            aForm.TopMost = true;
            if (!aForm.Visible)
                aForm.Show();
        }
    }
}
