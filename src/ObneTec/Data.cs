/*
 * Maintenance over the whole database. DeleteAll empties a fixed list of tables and removes the
 * image and attachment files in the data folders. UpdateDemoData first calls IsDemoDataBase, which
 * recognises the sample database from user file and account titles and from counts read through
 * CommonLib.UserFile, BankAccount and BankOperation. Only then does it move every operation date
 * into the current year.
 */
using System;
using System.Data;
using System.Windows.Forms;

using static DataBaseLib.DB;
using CommonLib;

namespace ObneTec
{
    /// <summary>
    /// Méthodes et fonctions pour la gestion des bases de données
    /// </summary>
    public class Data
    {
        /// <summary>
        /// Supprimer toutes les données
        /// </summary>
        public static bool DeleteAll()
        {

            // Every listed table is emptied, then *.jpg files go from the images folder and *.f
            // files from the files folder. The result is true whatever happens here.
            Command.DeleteDataInTableList(new string[] { "BACKUP", "BANKACCOUNT", "BANKITEM", "BANKITEMBUDGET", 
                "BANKOPERATION", "BANKOPERATIONITEM", "BANKORDER", "BANKSCHEDULE", "DOCUMENTFILE", "DOCUMENTIMG", 
                "OBJECT_ATTRIBUTE", "OBJECT_CLASS", "OBJECT_VAL_BINARY", "OBJECT_VAL_BOOLEAN", "OBJECT_VAL_DATETIME", 
                "OBJECT_VAL_FLOAT", "OBJECT_VAL_INTEGER", "OBJECT_VAL_MEMO", "OBJECT_VAL_STRING", "USERFILE" });

            //Suppression des fichiers dans le répertoire de données
            Files.DeleteAllFilesInDir(DataBaseLib.Location.DataImagesPath(), "*.jpg");
            Files.DeleteAllFilesInDir(DataBaseLib.Location.DataFilesPath(), "*.f");

            return true;
        }

        /// <summary>
        /// Mise a jour des données de test
        /// </summary>
        public static bool UpdateDemoData()
        {
            bool bResult = true;

            if (IsDemoDataBase())
            {
                QueryDataSet PQD = new QueryDataSet();

                // With no WHERE clause, every operation row is rewritten, including deleted ones.
                PQD.Sql.Lines.Add("SELECT [BANKOPERATION].[Id], [BANKOPERATION].[OperationDate], [BANKOPERATION].[CheckedDate]");
                PQD.Sql.Lines.Add("FROM [BANKOPERATION]");
                PQD.Open();

                if (PQD.IsEmpty() == false)
                {
                    do
                    {

                        if (PQD.GetField("OperationDate") != DBNull.Value)
                        {
                            DateTime D = Convert.ToDateTime(PQD.GetField("OperationDate"));
                            // Keeps the day and month and swaps in the current year. A day the new
                            // year lacks, such as 29 February in a non-leap year, fails
                            // TryParseExact, which leaves D as DateTime.MinValue, and that value
                            // is written.
                            DateTime.TryParseExact(D.Day.ToString("00") + "/" + D.Month.ToString("00") + "/" + DateTime.Now.Year.ToString("0000"), "dd/MM/yyyy", null, System.Globalization.DateTimeStyles.None, out D);
                            PQD.SetField("OperationDate", D);
                        }

                        if (PQD.GetField("CheckedDate") != DBNull.Value)
                        {
                            DateTime D = Convert.ToDateTime(PQD.GetField("CheckedDate"));
                            DateTime.TryParseExact(D.Day.ToString("00") + "/" + D.Month.ToString("00") + "/" + DateTime.Now.Year.ToString("0000"), "dd/MM/yyyy", null, System.Globalization.DateTimeStyles.None, out D);
                            PQD.SetField("CheckedDate", D);
                        }

                        PQD.Next();
                    } while (PQD.Eof == false);
                }
                PQD.Post();

                PQD.Close();
                PQD.Dispose();
            }

            return bResult;
        }

        /// <summary>
        /// Vérifier si c'est une base de données exemple
        /// </summary>
        public static bool IsDemoDataBase()
        {
            bool bResult = false;

            // Every condition must hold, and && stops at the first failure, so the later queries
            // are skipped. The titles and counts are exact literals, so any change to the sample
            // data stops it being recognised.
            if( (CommonLib.UserFile.Count() == 1) &&
                (CommonLib.UserFile.GetTitle(1) == "Exemple de dossier") &&
                (BankAccount.Count(1) == 2) &&
                (BankAccount.GetTitle(1) == "Exemple de compte n°1") &&
                (BankAccount.GetTitle(2) == "Exemple de compte n°2") &&
                (BankOperation.Count(1) == 16) &&
                (BankOperation.Count(2) == 12)
                )
            {
                bResult = true;
            }

            return bResult;
        }
    }
}
