using System;
using System.IO;
using System.Windows.Forms;
using CompressLib;

namespace DataBaseLib
{
    /// <summary>
    /// Sauvegarde et restauration des données : le fichier .bkp (archive Zip) contient la base et
    /// une archive par dossier de documents (Images, Files, Pdf).
    /// </summary>
    public class Backup
    {
        // Archives des dossiers de documents dans le fichier de sauvegarde
        private static readonly string[] FolderArchives = { "Images.zip", "Files.zip", "Pdf.zip" };

        private static string FolderPath(string AArchive)
        {
            switch (AArchive)
            {
                case "Images.zip": return Location.DataImagesPath();
                case "Files.zip": return Location.DataFilesPath();
                default: return Location.DataPdfFilesPath();
            }
        }

        private static string NewTempDir()
        {
            string lDir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "bkp" + Guid.NewGuid().ToString("N")) + System.IO.Path.DirectorySeparatorChar;
            Directory.CreateDirectory(lDir);
            return lDir;
        }

        public static bool BackupExe(string AFileName)
        {
            return BackupExe(AFileName, true, true);
        }

        /// <summary>
        /// Sauvegarde des données dans AFileName
        /// </summary>
        /// <param name="AFileName">Fichier .bkp proposé (ou imposé)</param>
        /// <param name="AAskFileName">Demande le nom du fichier à l'utilisateur</param>
        /// <param name="AShowProgressBar">Montre la progression et le message de fin</param>
        public static bool BackupExe(string AFileName, bool AAskFileName, bool AShowProgressBar)
        {
            string lFileName = AFileName;
            if (AAskFileName)
            {
                using (SaveFileDialog lDialog = new SaveFileDialog())
                {
                    lDialog.Filter = "Fichier de sauvegarde (*.bkp)|*.bkp";
                    lDialog.InitialDirectory = System.IO.Path.GetDirectoryName(AFileName);
                    lDialog.FileName = System.IO.Path.GetFileName(AFileName);
                    if (lDialog.ShowDialog() != DialogResult.OK) return false;
                    lFileName = lDialog.FileName;
                }
            }

            bool lResult = false;
            string lTemp = NewTempDir();
            bool lWasOpen = DB.Connection.DBIsOpen();
            DB.Connection.DBClose();
            try
            {
                // copie de la base fermée puis une archive par dossier de documents
                string lDataBase = lTemp + System.IO.Path.GetFileName(Location.DataBasePath().Replace('\\', '/'));
                File.Copy(Location.DataBasePath(), lDataBase, true);
                string[] lList = new string[FolderArchives.Length + 1];
                lList[0] = lDataBase;
                for (int i = 0; i < FolderArchives.Length; i++)
                {
                    string lFolder = FolderPath(FolderArchives[i]);
                    string[] lFiles = Directory.Exists(lFolder) ? Directory.GetFiles(lFolder) : new string[0];
                    lList[i + 1] = lTemp + FolderArchives[i];
                    if (!Zip.CompressFiles(lFiles, 9, lList[i + 1], false)) return false;
                }
                string lDir = System.IO.Path.GetDirectoryName(lFileName);
                if (!string.IsNullOrEmpty(lDir)) Directory.CreateDirectory(lDir);
                lResult = Zip.CompressFiles(lList, 9, lFileName, AShowProgressBar);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (lWasOpen) DB.Connection.DBOpen();
                try { Directory.Delete(lTemp, true); } catch (Exception) { }
            }
            // journal des sauvegardes (CommonForm.BackupLog)
            if (lResult && DB.Connection.DBIsOpen() && DB.Tools.TableExistInDataBase("BACKUP"))
            {
                using (System.Data.SQLite.SQLiteCommand lCmd = new System.Data.SQLite.SQLiteCommand("INSERT INTO [BACKUP] ([Add_Date], [BackupDate], [FileName], [FileSize]) VALUES (@date, @date, @file, @size)", DB.Connection.DBConnection))
                {
                    lCmd.Parameters.AddWithValue("@date", DateTime.Now);
                    lCmd.Parameters.AddWithValue("@file", lFileName);
                    lCmd.Parameters.AddWithValue("@size", new FileInfo(lFileName).Length);
                    lCmd.ExecuteNonQuery();
                }
            }
            return lResult;
        }

        /// <summary>
        /// Choix d'un fichier .bkp puis restauration de la base et des documents
        /// </summary>
        public static bool RestoreExe()
        {
            string lFileName;
            using (OpenFileDialog lDialog = new OpenFileDialog())
            {
                lDialog.Filter = "Fichier de sauvegarde (*.bkp)|*.bkp";
                lDialog.InitialDirectory = Location.DataBackupPath();
                if (lDialog.ShowDialog() != DialogResult.OK) return false;
                lFileName = lDialog.FileName;
            }
            if (MessageBox.Show("Les données actuelles vont être remplacées par celles de la sauvegarde :\r\n\r\n" + lFileName + "\r\n\r\nVoulez-vous continuer ?", "Restauration", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            bool lResult = RestoreExe(lFileName);
            if (lResult) MessageBox.Show("Restauration effectuée.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return lResult;
        }

        /// <summary>
        /// Restauration du fichier .bkp AFileName, la base est rouverte ensuite
        /// </summary>
        public static bool RestoreExe(string AFileName)
        {
            bool lResult = false;
            string lTemp = NewTempDir();
            DB.Connection.DBClose();
            try
            {
                if (Zip.UnCompressFiles(AFileName, lTemp, false))
                {
                    string lDataBase = lTemp + System.IO.Path.GetFileName(Location.DataBasePath().Replace('\\', '/'));
                    if (File.Exists(lDataBase))
                    {
                        File.Copy(lDataBase, Location.DataBasePath(), true);
                        foreach (string lArchive in FolderArchives)
                        {
                            if (!File.Exists(lTemp + lArchive)) continue;
                            string lFolder = FolderPath(lArchive);
                            if (Directory.Exists(lFolder))
                                foreach (string lFile in Directory.GetFiles(lFolder)) File.Delete(lFile);
                            Zip.UnCompressFiles(lTemp + lArchive, lFolder, false);
                        }
                        lResult = true;
                    }
                    else
                    {
                        MessageBox.Show("Ce fichier ne contient pas de base de données.", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                DB.Initialization();
                try { Directory.Delete(lTemp, true); } catch (Exception) { }
            }
            return lResult;
        }
    }
}
