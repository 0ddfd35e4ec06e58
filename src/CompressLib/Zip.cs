/*
 * Wraps SharpZipLib's ZipOutputStream and ZipInputStream to pack one file or a list of files into
 * a zip archive, and to extract an archive into one file, a directory tree or a single flat
 * directory. Every method follows the same pattern: a GaugeForm is created and, if asked,
 * configured and shown. Data is then copied in 10 240-byte chunks while progress bars advance and
 * Application.DoEvents keeps the window painting. Any exception becomes a false result, and the
 * form is disposed in finally. The extraction methods open the archive twice: one pass counts
 * entries to scale the first bar, and a second pass extracts.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using CommonForm;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

namespace CompressLib
{
    /// <summary>
    /// Zip est une classe qui permet l'utilisation de la librairie SharpZipLib pour compresser ou décompresser un fichier ou un répertoire.
    /// </summary>
    /// <remarks>
    /// Le niveau de compression est passé en paramètre. Dans la gamme la plus basse, les fichiers seront compressés le plus bas possible mais le traitement sera le plus rapide. Ainsi, les fichiers seront potentiellement plus gros mais la compression sera rapide. Dans la gamme la plus élevée, les fichiers seront compressés le plus possible, mais le traitement sera le plus long.
    /// </remarks>
    public class Zip
    {
        #region méthodes

        /// <summary>
        /// Writes ASourceFileName as the only entry of a new archive at ACompressFileName. The
        /// entry is named by the file name alone, so no folder path is stored. AZipLevel goes
        /// straight to SetLevel, whose deflate levels run from 0 (store only) to 9 (smallest
        /// output). Returns false after showing the exception message when anything fails.
        /// </summary>
        public static bool CompressFile(string ASourceFileName, string ACompressFileName, int AZipLevel,bool AShowProgressBar)
        {
            bool Result = true;
            // The form is created even when AShowProgressBar is false; the copy loop still moves
            // its bar, but the form is never shown.
            GaugeForm frm = new GaugeForm();
            try
            {
                // Only Lab_Info1 and the first bar are made visible; the second bar and middle
                // panel stay hidden because a single file has no per-file step.
                if (AShowProgressBar)
                {
                    frm.Text = "Compression du fichier";
                    frm.Pan_Top.Visible = true;
                    frm.Lab_Info1.Visible = true;
                    frm.Lab_Info2.Visible = false;
                    frm.Pan_ProgressBar1.Visible = true;
                    frm.Pan_Middle.Visible = false;
                    frm.Pan_ProgressBar2.Visible = false;
                    frm.Lab_Info3.Visible = false;
                    frm.Lab_Info4.Visible = false;
                    frm.ProgressBar1.Minimum = 0;
                    frm.ProgressBar1.Value = 0;
                    frm.Show();
                    frm.Refresh();
                }

                // File.Create replaces any existing archive at that path; the using closes the zip
                // stream even when an exception leaves the block early.
                using (ZipOutputStream ZipStream = new ZipOutputStream(File.Create(ACompressFileName)))
                {
                    ZipStream.SetLevel(AZipLevel);
                    // Chunk buffer; its length also sets the progress scale below.
                    byte[] Buffer = new byte[10240];
                    ZipEntry FileEntry = new ZipEntry(Path.GetFileName(ASourceFileName));
                    // The entry is stamped with the current time, not with the source file's own
                    // timestamp.
                    FileEntry.DateTime = DateTime.Now;
                    ZipStream.PutNextEntry(FileEntry);

                    using (FileStream SourceStream = File.OpenRead(ASourceFileName))
                    {
                        // Maximum is the number of full chunks plus one. For a 25 000-byte file,
                        // 25000 / 10240 = 2, so Maximum = 3; an empty file gives Maximum = 1.
                        frm.ProgressBar1.Minimum = 0; frm.ProgressBar1.Maximum = ((int)(SourceStream.Length / Buffer.Length)) + 1; frm.ProgressBar1.Value = 0;
                        int sourceBytes;
                        do
                        {
                            // Value rises before each read, so the final pass that reads 0 bytes
                            // also counts. For 25 000 bytes the loop runs four times (10240,
                            // 10240, 4520, 0), and this test holds Value at 3, since a ProgressBar
                            // rejects a Value above Maximum.
                            if (frm.ProgressBar1.Value < frm.ProgressBar1.Maximum) { frm.ProgressBar1.Value = frm.ProgressBar1.Value + 1; }
                            sourceBytes = SourceStream.Read(Buffer, 0, Buffer.Length);
                            // On the last pass sourceBytes is 0 and a zero-length write is made
                            // before the while test ends the loop.
                            ZipStream.Write(Buffer, 0, sourceBytes);
                            // Lets the gauge repaint during a long copy; it also runs any other
                            // pending UI events in the middle of the operation.
                            Application.DoEvents();
                            frm.Refresh();
                        }
                        while (sourceBytes > 0);
                        
                    }
                    // Finish writes the archive's closing directory records, which a zip reader
                    // needs to list the entries.
                    ZipStream.Finish();
                    ZipStream.Close();                                        
                }
            }
            catch (Exception e)
            {
                // A failure anywhere, from opening the source to writing the archive, is shown in
                // a message box and returned as false; a partly written archive file stays on
                // disk.
                Result = false;
                MessageBox.Show(e.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on success and failure alike, so the gauge never outlives the call.
                frm.Dispose();
            }
            return Result;
        }

        /// <summary>
        /// effectue une compression ZIP d'une liste de fichiers dans un seul fichier ZIP
        /// </summary>
        /// <param name="_FilesList">Tableau contenant les chemins complets des fichiers.</param>
        /// <param name="_ZipLevel">Niveau de compression.</param>
        /// <param name="_ZipFileName">Nom du fichier ZIP contenant les archives de compression.</param>
        /// <param name="_ShowProgressBar">Montre ou non les barres de progression pendant le traitement.</param>
        /// <returns>Retourne <c>true</c> si le traitement c'est bien passé et false dans le cas contraire.</returns>
        public static bool CompressFiles(string[] _FilesList, int _ZipLevel, string _ZipFileName, bool _ShowProgressBar)
        {
            bool resultat = true;
            GaugeForm frm = new GaugeForm();
            try
            {
                // A null _FilesList throws inside the try and ends as false with a message; an
                // empty array produces a valid archive with no entries.
                string[] FilesList = _FilesList;
                if (_ShowProgressBar)
                {
                    frm.Text = "Sauvegarde de la base de données";
                    frm.Pan_Top.Visible = true;
                    frm.Lab_Info1.Visible = true;
                    frm.Lab_Info2.Visible = false;
                    frm.Pan_ProgressBar1.Visible = true;
                    frm.Pan_Middle.Visible = false;
                    // Both bars are shown here: the first counts files and is scaled to the number
                    // of paths, the second counts chunks of the current file.
                    frm.Pan_ProgressBar2.Visible = true;
                    frm.Lab_Info3.Visible = true;
                    frm.Lab_Info4.Visible = false;
                    frm.ProgressBar1.Minimum = 0;
                    frm.ProgressBar1.Maximum = FilesList.Length;
                    frm.ProgressBar1.Value = 0;
                    frm.Show();
                    frm.Refresh();
                }

                using (ZipOutputStream ZipStream = new ZipOutputStream(File.Create(_ZipFileName)))
                {
                    ZipStream.SetLevel(_ZipLevel);
                    byte[] buffer = new byte[10240];
                    foreach (string value in FilesList)
                    {
                        if (_ShowProgressBar)
                        {
                            // Advanced once before each file, so after the last file Value equals
                            // Maximum.
                            if (frm.ProgressBar1.Value < frm.ProgressBar1.Maximum) { frm.ProgressBar1.Value = frm.ProgressBar1.Value + 1; }
                            frm.Lab_Info3.Text = "  Ajout et compression du fichier " + Path.GetFileName(value);
                            Application.DoEvents();
                            frm.Refresh();
                        }

                        // Only the file name is stored, so two paths that end in the same name
                        // produce two entries with identical names in one archive.
                        ZipEntry FileEntry = new ZipEntry(Path.GetFileName(value));
                        FileEntry.DateTime = DateTime.Now;
                        ZipStream.PutNextEntry(FileEntry);

                        using (FileStream SourceStream = File.OpenRead(value))
                        {
                            // Rescaled for every file with the full-chunks-plus-one rule used in
                            // CompressFile, so the second bar restarts at each file.
                            frm.ProgressBar2.Minimum = 0; frm.ProgressBar2.Maximum = ((int)(SourceStream.Length / buffer.Length)) + 1; frm.ProgressBar2.Value = 0;
                            int SourceBytes;
                            do
                            {
                                if (frm.ProgressBar2.Value < frm.ProgressBar2.Maximum) { frm.ProgressBar2.Value = frm.ProgressBar2.Value + 1; }
                                SourceBytes = SourceStream.Read(buffer, 0, buffer.Length);
                                ZipStream.Write(buffer, 0, SourceBytes);
                                Application.DoEvents();
                            }
                            while (SourceBytes > 0);
                        }
                    }
                    // Called once after the last entry, so every file ends up in the same archive.
                    ZipStream.Finish();
                    ZipStream.Close();
                }
            }
            catch (Exception e)
            {
                // The exception ends the whole list: files after the failing one are not added,
                // and the error dialog stands in for the confirmation below.
                resultat = false;
                MessageBox.Show(e.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                frm.Dispose();
            }
            // Runs after finally has closed the gauge. The confirmation appears only when the work
            // succeeded and the gauge was requested; silent calls show nothing on success.
            if (resultat && _ShowProgressBar) { MessageBox.Show("Sauvegarde effectuée.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information); }
            return resultat;
        }

        /// <summary>
        /// Décompresse une archive au format Zip dans un fichier.
        /// </summary>
        /// <param name="AZipFileName">Full path and filename of the compressed file.</param>
        /// <param name="AUnCompressFileName">Full path and filename to be created.</param>
        /// <param name="AShowProgressBar">Montre ou non la barre de progression bar du traitement.</param>
        /// <returns>Returns true if the process is Ok and false if the process return any error</returns>
        public static bool UnCompressFile(string AZipFileName, string AUnCompressFileName, bool AShowProgressBar)
        {
            bool result = true;
            GaugeForm frm = new GaugeForm();
            try
            {
                // First pass: walking the entries gives the count for the first bar.
                // ZipInputStream reads forward only, so the archive is opened again below to
                // extract from the start.
                int nb = 0;
                using (ZipInputStream zipstream = new ZipInputStream(File.OpenRead(AZipFileName)))
                {
                    while (zipstream.GetNextEntry() != null)
                    {
                        nb++;
                    }
                }

                if (AShowProgressBar)
                {
                    frm.Text = "Extraction du fichier";
                    frm.Pan_Top.Visible = true;
                    frm.Lab_Info1.Visible = true;
                    frm.Lab_Info2.Visible = false;
                    frm.Pan_ProgressBar1.Visible = true;
                    frm.Pan_Middle.Visible = false;
                    frm.Pan_ProgressBar2.Visible = false;
                    frm.Lab_Info3.Visible = false;
                    frm.Lab_Info4.Visible = false;
                    frm.ProgressBar1.Minimum = 0;
                    frm.ProgressBar1.Maximum = nb;
                    frm.ProgressBar1.Value = 0;
                    frm.Show();
                    frm.Refresh();
                }

                using (ZipInputStream zipstream = new ZipInputStream(File.OpenRead(AZipFileName)))
                {
                    ZipEntry entry;
                    while ((entry = zipstream.GetNextEntry()) != null)
                    {
                        // With an empty target name, entries are stepped over without writing; the
                        // result is then true as long as the archive can be read through.
                        if (AUnCompressFileName != string.Empty)
                        {
                            // File.Create truncates and runs for each entry, so with several
                            // entries the target file ends up holding only the last entry's data.
                            using (FileStream streamWriter = File.Create(AUnCompressFileName))
                            {
                                int size = 10 * 1024;
                                byte[] data = new byte[10 * 1024];
                                // Rescales the first bar to the current entry's chunk count,
                                // replacing the entry count set above. A negative entry.Size gives
                                // -1 / 10240 = 0, so Maximum = 1.
                                frm.ProgressBar1.Minimum = 0; frm.ProgressBar1.Maximum = ((int)(entry.Size / data.Length)) + 1; frm.ProgressBar1.Value = 0; frm.ProgressBar1.Refresh();
                                Application.DoEvents();
                                while (true)
                                {
                                    if (frm.ProgressBar1.Value < frm.ProgressBar1.Maximum) { frm.ProgressBar1.Value = frm.ProgressBar1.Value + 1; }
                                    // Read returns 0 at the end of the current entry's data rather
                                    // than the end of the archive; that ends this loop, and the
                                    // outer loop moves to the next entry.
                                    size = zipstream.Read(data, 0, data.Length);
                                    if (size > 0)
                                    {
                                        streamWriter.Write(data, 0, size);
                                        Application.DoEvents();
                                    }
                                    else
                                    { break; }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The exception message is shown and false returned; a partly written target file
                // stays on disk.
                result = false;
                MessageBox.Show(e.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                frm.Dispose();
            }
            return result;
        }

        /// <summary>
        /// Décompresse une archive au format Zip en plusieurs fichiers.
        /// </summary>
        /// <param name="AZipFileName">Fichier archive Zip contenant les fichiers à décompresser.</param>
        /// <param name="AUnCompressDir">Répertoire dans lequel sera décompressées les fichiers de l'archive.</param>
        /// <param name="AShowProgressBar">Montre ou non la barre de progression pendant le traitement.</param>
        /// <returns>Returns true if the process is Ok and false if the process return any error</returns>
        public static bool UnCompressFiles(string AZipFileName, string AUnCompressDir, bool AShowProgressBar)
        {
            bool result = true;
            // The directory is created before the try, so a failure here reaches the caller as an
            // exception instead of a false result.
            if (!Directory.Exists(AUnCompressDir)) { Directory.CreateDirectory(AUnCompressDir); }
            GaugeForm frm = new GaugeForm();
            try
            {
                int nb = 0;
                using (ZipInputStream zipstream = new ZipInputStream(File.OpenRead(AZipFileName)))
                {
                    while (zipstream.GetNextEntry() != null)
                    {
                        nb++;
                    }
                }

                if (AShowProgressBar)
                {
                    frm.Text = "Restauration de la base de données";
                    frm.Pan_Top.Visible = true;
                    frm.Lab_Info1.Visible = true;
                    frm.Lab_Info2.Visible = false;
                    frm.Pan_ProgressBar1.Visible = true;
                    frm.Pan_Middle.Visible = false;
                    frm.Pan_ProgressBar2.Visible = true;
                    frm.Lab_Info3.Visible = true;
                    frm.Lab_Info4.Visible = false;
                    frm.ProgressBar1.Minimum = 0;
                    frm.ProgressBar1.Maximum = nb;
                    frm.ProgressBar1.Value = 0;
                    frm.Show();
                    frm.Refresh();
                }

                using (ZipInputStream zipstream = new ZipInputStream(File.OpenRead(AZipFileName)))
                {
                    ZipEntry entry;
                    while ((entry = zipstream.GetNextEntry()) != null)
                    {
                        // Resets the per-entry bar before the entry counter moves.
                        frm.ProgressBar2.Value = 0;
                        if (frm.ProgressBar1.Value < frm.ProgressBar1.Maximum) { frm.ProgressBar1.Value = frm.ProgressBar1.Value + 1; }
                        frm.Lab_Info3.Text = "  Décompression du fichier " + Path.GetFileName(entry.Name);
                        Application.DoEvents();
                        frm.Refresh();
                        // Entries rejected by IsRelativeEntryName are skipped silently, but they
                        // have already advanced the first bar.
                        if (!IsRelativeEntryName(entry.Name)) { continue; }
                        // Paths are joined by plain concatenation, so AUnCompressDir must end with
                        // a separator. With "C:\Out\" and entry "sub/a.txt", the folder
                        // "C:\Out\sub" is created and the file written to "C:\Out\sub/a.txt".
                        string directoryName = Path.GetDirectoryName(entry.Name);
                        string fileName = Path.GetFileName(entry.Name);
                        // CreateDirectory also creates any missing parents and does nothing if the
                        // folder already exists.
                        if (directoryName.Length > 0) { Directory.CreateDirectory(AUnCompressDir + directoryName); }
                        // A name ending in a separator is a folder entry: its file name is empty,
                        // so only its directory is created and no file is written.
                        if (fileName != string.Empty)
                        {
                            using (FileStream streamWriter = File.Create(AUnCompressDir + entry.Name))
                            {
                                int size = 10 * 1024;
                                byte[] data = new byte[10 * 1024];
                                // Same full-chunks-plus-one scaling as UnCompressFile, applied to
                                // the second bar for each file.
                                frm.ProgressBar2.Minimum = 0; frm.ProgressBar2.Maximum = ((int)(entry.Size / data.Length)) + 1; frm.ProgressBar2.Value = 0; frm.ProgressBar2.Refresh();
                                Application.DoEvents();
                                while (true)
                                {
                                    if (frm.ProgressBar2.Value < frm.ProgressBar2.Maximum) { frm.ProgressBar2.Value = frm.ProgressBar2.Value + 1; }
                                    size = zipstream.Read(data, 0, data.Length);
                                    if (size > 0) { streamWriter.Write(data, 0, size); Application.DoEvents(); }
                                    else { break; }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Unlike the other methods, no message is shown here; the caller only receives
                // false.
                result = false;
            }
            finally
            {
                frm.Dispose();
            }
            return result;

        }

        /// <summary>
        /// Indique si le nom d'une entrée d'archive est un chemin relatif restant sous le répertoire de décompression.
        /// </summary>
        private static bool IsRelativeEntryName(string entryName)
        {
            // Null, empty and rooted names (a drive or a leading separator) are refused outright.
            if (string.IsNullOrEmpty(entryName) || Path.IsPathRooted(entryName)) { return false; }
            // Splits on both separators, since zip names use '/' and Windows paths '\\'. A segment
            // fails when it holds ".." and nothing but dots and spaces: "a/../b" yields ".." and
            // returns false, while "a..b" still has letters after trimming and passes.
            foreach (string part in entryName.Split('/', '\\'))
            {
                if (part.Contains("..") && part.Trim(' ', '.').Length == 0) { return false; }
            }
            return true;
        }

        /// <summary>
        /// Décompresse une archive au format Zip en plusieurs fichiers sans tenir compte des chemins de répertoire.
        /// </summary>
        /// <param name="AZipFileName">Fichier archive Zip contenant les fichiers à décompresser.</param>
        /// <param name="AUnCompressDir">Répertoire dans lequel sera décompressées les fichiers de l'archive.</param>
        /// <param name="AShowProgressBar">Montre ou non la barre de progression pendant le traitement.</param>
        /// <returns>Returns true if the process is Ok and false if the process return any error</returns>
        public static bool UnCompressFilesIndex(string AZipFileName, string AUnCompressDir, bool AShowProgressBar)
        {
            bool result = true;
            if (!Directory.Exists(AUnCompressDir)) { Directory.CreateDirectory(AUnCompressDir); }
            GaugeForm frm = new GaugeForm();
            try
            {
                int nb = 0;
                using (ZipInputStream zipstream = new ZipInputStream(File.OpenRead(AZipFileName)))
                {
                    while (zipstream.GetNextEntry() != null)
                    {
                        nb++;
                    }
                }

                if (AShowProgressBar)
                {
                    frm.Text = "Restauration de la base de données";
                    frm.Pan_Top.Visible = true;
                    frm.Lab_Info1.Visible = true;
                    frm.Lab_Info2.Visible = false;
                    frm.Pan_ProgressBar1.Visible = true;
                    frm.Pan_Middle.Visible = false;
                    frm.Pan_ProgressBar2.Visible = true;
                    frm.Lab_Info3.Visible = true;
                    frm.Lab_Info4.Visible = false;
                    frm.ProgressBar1.Minimum = 0;
                    frm.ProgressBar1.Maximum = nb;
                    frm.ProgressBar1.Value = 0;
                    frm.Show();
                    frm.Refresh();
                }

                using (ZipInputStream zipstream = new ZipInputStream(File.OpenRead(AZipFileName)))
                {
                    ZipEntry entry;
                    while ((entry = zipstream.GetNextEntry()) != null)
                    {
                        frm.ProgressBar2.Value = 0;
                        if (frm.ProgressBar1.Value < frm.ProgressBar1.Maximum) { frm.ProgressBar1.Value = frm.ProgressBar1.Value + 1; }
                        frm.Lab_Info3.Text = "  Décompression du fichier " + Path.GetFileName(entry.Name);
                        Application.DoEvents();
                        frm.Refresh();
                        string directoryName = Path.GetDirectoryName(entry.Name);
                        // Only the last part of the entry name is kept, so every file lands
                        // directly in AUnCompressDir. Same-named files from different folders
                        // overwrite one another, and the later entry wins.
                        string fileName = Path.GetFileName(entry.Name);
                        // Folder entries have an empty file name and are skipped, so no
                        // subdirectory is ever created.
                        if (fileName != string.Empty)
                        {
                            // AUnCompressDir must end with a separator for the concatenation to
                            // land inside it.
                            using (FileStream streamWriter = File.Create(AUnCompressDir + fileName))  //On ne spécifie pas de chemin.
                            {
                                int size = 10 * 1024;
                                byte[] data = new byte[10 * 1024];
                                frm.ProgressBar2.Minimum = 0; frm.ProgressBar2.Maximum = ((int)(entry.Size / data.Length)) + 1; frm.ProgressBar2.Value = 0; frm.ProgressBar2.Refresh();
                                Application.DoEvents();
                                while (true)
                                {
                                    if (frm.ProgressBar2.Value < frm.ProgressBar2.Maximum) { frm.ProgressBar2.Value = frm.ProgressBar2.Value + 1; }
                                    size = zipstream.Read(data, 0, data.Length);
                                    if (size > 0) { streamWriter.Write(data, 0, size); Application.DoEvents(); }
                                    else { break; }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                result = false;
                // Shows the message and returns false; a partly written file stays on disk.
                MessageBox.Show(e.Message);
            }
            finally
            {
                frm.Dispose();
            }
            return result;

        }
        #endregion
    }
}
