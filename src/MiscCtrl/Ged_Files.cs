using System;

namespace MiscCtrl
{
    /// <summary>Fichiers joints (table DOCUMENTFILE, fichiers file&lt;Id&gt;.f du dossier des fichiers).</summary>
    public class Ged_Files
    {
        /// <summary>
        /// Suppression des fichiers joints suivant un Id_Ref et un Tag : les fichiers d'abord (leur
        /// nom vient de l'Id des lignes), puis les lignes.
        /// </summary>
        public static void Delete(int AId_Ref, int ATag)
        {
            DataBaseLib.DB.QueryDataSet QDS = new DataBaseLib.DB.QueryDataSet("SELECT Id FROM DOCUMENTFILE WHERE Tag=" + ATag.ToString() + " AND Id_Ref=" + AId_Ref.ToString());
            QDS.Open();
            if (!QDS.IsEmpty())
            {
                do
                {
                    CommonLib.Files.DeleteExistingFile(DataBaseLib.Location.DataFilesPath() + "file" + QDS.GetField("Id").ToString() + ".f");
                    QDS.Next();
                } while (!QDS.Eof);
            }
            QDS.Close();
            QDS.Dispose();

            DataBaseLib.DB.Command.Delete("DOCUMENTFILE", "Tag=" + ATag.ToString() + " AND Id_Ref=" + AId_Ref.ToString());
        }
    }
}
