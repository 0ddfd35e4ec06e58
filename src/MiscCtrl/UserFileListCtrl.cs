namespace MiscCtrl
{
    /// <summary>
    /// Liste des fichiers de données (table USERFILE) ; le code est dans UserFileListCtrl.Designer.cs.
    /// Ce fichier rattache UserFileListCtrl.resx à la classe (ressources MiscCtrl.UserFileListCtrl).
    /// </summary>
    public partial class UserFileListCtrl
    {
    }
}
