/*
 * Manages the documents attached to a record. They live in three tables, DOCUMENTPDF, DOCUMENTIMG
 * and DOCUMENTFILE, where each row is keyed by Tag and Id_Ref and has a companion file on disk
 * named from the row Id. Delete removes the files and then the rows for one record, and
 * ChangeRefId moves the rows to another record. PDF.Save inserts a PDF row with its thumbnail and
 * icon, then copies the PDF under the new row Id.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;

using static DataBaseLib.DB;
using static DataBaseLib.DB.Connection;
using static DataBaseLib.DB.Command;
using CommonLib;
using static CommonLib.Files;
using PdfLib;

namespace DataBaseLib
{
    public class GED
    {
        /// <summary>
        /// Each of the three blocks reads the Ids, deletes the files built from them, and only then
        /// deletes the rows; once the rows are gone, the file names can no longer be rebuilt.
        /// </summary>
        public static void Delete(int _Id, int _Tag)
        {
            // Lecture enregistrement racines documents
            QueryDataSet qyDocument = new QueryDataSet("SELECT Id FROM DOCUMENTPDF WHERE Tag=" + _Tag.ToString() + " AND Id_Ref=" + _Id.ToString());
            // For document Id 7, the PDF folder holds pdf7.zip and 7.pdf, and both are removed
            // below.
            qyDocument.Open();
            // The do-while assumes a current row, so it runs only after IsEmpty confirms there is
            // at least one.
            if (!qyDocument.IsEmpty())
            {
                // Suppression des fichiers PDF
                do
                {
                    // Suppression des fichiers du dossier PDFFILE
                    DeleteExistingFile(Location.DataPdfFilesPath() + "pdf" + qyDocument.GetField("Id").ToString() + ".zip");

                    // Suppression des fichiers du dossier PDF
                    DeleteExistingFile(Location.DataPdfFilesPath() + qyDocument.GetField("Id").ToString() + ".pdf");
                    qyDocument.Next();
                }
                while (!qyDocument.Eof);
            }
            qyDocument.Close();
            qyDocument.Dispose();

            // Suppression des enregistrements
            DB.Command.Delete("DOCUMENTPDF", "Tag=" + _Tag.ToString() + " AND  Id_Ref=" + _Id.ToString());


            // Lecture enregistrement racines images
            QueryDataSet qyDocumentImg = new QueryDataSet("SELECT Id FROM DOCUMENTIMG WHERE Tag=" + _Tag.ToString() + " AND Id_Ref=" + _Id.ToString());
            qyDocumentImg.Open();
            // Images are named Doc{Id}.jpg, the same name DBImage.GetImageFileName builds with the
            // label "Doc".
            if (!qyDocumentImg.IsEmpty())
            {
                // Suppression des fichiers image
                do
                {
                    // Suppression des fichiers image
                    DeleteExistingFile(Location.DataImagesPath() + "Doc" + qyDocumentImg.GetField("Id").ToString() + ".jpg");

                    qyDocumentImg.Next();
                }
                while (!qyDocumentImg.Eof);
            }
            qyDocumentImg.Close();
            qyDocumentImg.Dispose();

            // Suppression des enregistrements
            DB.Command.Delete("DOCUMENTIMG", "Tag=" + _Tag.ToString() + " AND  Id_Ref=" + _Id.ToString());


            // Lecture enregistrement racines fichiers
            QueryDataSet qyDocumentFile = new QueryDataSet("SELECT Id FROM DOCUMENTFILE WHERE Tag=" + _Tag.ToString() + " AND  Id_Ref=" + _Id.ToString());
            qyDocumentFile.Open();
            // Generic attachments are stored as file{Id}.f, so Id 7 maps to file7.f.
            if (!qyDocumentFile.IsEmpty())
            {
                // Suppression des fichiers
                do
                {
                    // Suppression des fichiers
                    DeleteExistingFile(Location.DataFilesPath() + "file" + qyDocumentFile.GetField("Id").ToString() + ".f");
                    qyDocumentFile.Next();
                }
                while (!qyDocumentFile.Eof);
            }
            qyDocumentFile.Close();
            qyDocumentFile.Dispose();

            // Suppression des enregistrements
            DB.Command.Delete("DOCUMENTFILE", "Tag=" + _Tag.ToString() + " AND  Id_Ref=" + _Id.ToString());
        }
        /// <summary>
        /// Moves every document of one record to another record under the same tag. Files on disk
        /// keep their names, since those depend on the document Id and not on Id_Ref.
        /// </summary>
        public static void ChangeRefId(int _OldRefId, int _NewRefId, int _Tag)
        {
            // Modifie les enregistrements
            DB.Command.ExecuteNonQuery("UPDATE [DOCUMENTPDF] SET [Id_Ref]=" + _NewRefId.ToString() + " WHERE [Id_Ref]=" + _OldRefId.ToString() +" AND [Tag]=" + _Tag.ToString());
            DB.Command.ExecuteNonQuery("UPDATE [DOCUMENTIMG] SET [Id_Ref]=" + _NewRefId.ToString() + " WHERE [Id_Ref]=" + _OldRefId.ToString() + " AND [Tag]=" + _Tag.ToString());
            DB.Command.ExecuteNonQuery("UPDATE [DOCUMENTFILE] SET [Id_Ref]=" + _NewRefId.ToString() + " WHERE [Id_Ref]=" + _OldRefId.ToString() + " AND [Tag]=" + _Tag.ToString());
        }

        public class PDF
        {
            public static int Save(int _FileId, int _RefId, string _Tag, string _FileName, string _Title, Size _ThumbsSize)
            {
                // Ajout à la DocumentBDD le thumbview et les infos
                // Création miniature depuis le PDF
                MemoryStream mem_thumb = new MemoryStream();
                // Pdfium renders the thumbnail at _ThumbsSize on a white background, and it is
                // kept as BMP bytes.
                PdfLib.Pdfium.GetThumbnail(Color.White, _ThumbsSize.Width, _ThumbsSize.Height, _FileName).Save(mem_thumb, ImageFormat.Bmp);
                byte[] thumb_img = mem_thumb.ToArray();
                // Création icone depuis le programme de lecture
                MemoryStream mem_icon = new MemoryStream();
                try
                {
                    // A failure to get the icon is ignored, which leaves the stream and icon_img
                    // empty, and the row is still inserted.
                    CommonLib.Files.Infos.Icon.Get(_FileName).Save(mem_icon, ImageFormat.Bmp);
                }
                catch (Exception)
                {
                }
                byte[] icon_img = mem_icon.ToArray();
                string TypeFichier = CommonLib.Files.Infos.Type.Get(_FileName);
                string FileSize_Str = CommonLib.Files.Infos.Size.Get(_FileName);

                // Title, file name, type and size go in as quoted text, while _Tag, _RefId and
                // _FileId go in unquoted, so _Tag must hold numeric text.
                SQLiteCommand cmd = new SQLiteCommand(@"INSERT INTO DOCUMENTPDF([FileIcon], [Thumbnail], [Title], [FileName], [FileType], [FileSize], [Tag], [Id_Ref], [Id_File]) VALUES (?, ?, '" + Strings.DoubleQuote(_Title) + "', '" + Strings.DoubleQuote(Path.GetFileName(_FileName)) + "', '" + Strings.DoubleQuote(TypeFichier) + "', '" + Strings.DoubleQuote(FileSize_Str) + "', " + Strings.DoubleQuote(_Tag.ToString()) + ", " + Strings.DoubleQuote(_RefId.ToString()) + ", " + Strings.DoubleQuote(_FileId.ToString()) + ")", DBConnection);

                // The two ? placeholders are filled by position in the order the parameters are
                // added: the icon first, then the thumbnail.
                cmd.Parameters.Add(new SQLiteParameter("FileIcon", DbType.Binary, icon_img.Length, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, icon_img));
                cmd.Parameters.Add(new SQLiteParameter("Thumbview", DbType.Binary, thumb_img.Length, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, thumb_img));
                cmd.ExecuteNonQuery();
                cmd.Dispose();

                // The newest row for this file, record and tag is taken as the one just inserted.
                // Its Id names the copy {Id}.pdf, which Delete later removes.
                int id = DB.Command.GetLastId("DOCUMENTPDF", "Id_File=" + _FileId.ToString() + " AND Id_Ref=" + _RefId.ToString() + " AND Tag=" + _Tag);

                // Copie autonome du PDF dans Data pour sécurité en cas d'effacement du fichier d'origine
                Files.Copy(_FileName, Location.DataPdfFilesPath() + id.ToString() + ".pdf", true);

                // Fin Ajout à la DocumentBDD

                return DB.Command.GetLastId("DOCUMENTPDF");
            }
        }
    }
}
