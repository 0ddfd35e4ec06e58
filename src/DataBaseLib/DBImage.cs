/*
 * Helpers for images stored with the data. They build the path of a data image, show a stored
 * image at full size, copy an image into the data folder as JPEG, and encode an Image to a byte
 * array.
 */
using System.IO;
using System.Data.SQLite;
using System.Windows.Forms;

using System.Drawing;
using System.Drawing.Imaging;

using static DataBaseLib.DB;
using static DataBaseLib.DB.Connection;
using static DataBaseLib.DB.Tools;
using static DataBaseLib.DB.Direct;
using static DataBaseLib.DB.Command;

using CommonForm;
using static CommonLib.Files;
using CommonLib;
using GfxLib;
using MiscCtrl;

namespace DataBaseLib
{
    public class DBImage
    {
        /// <summary>
        /// Returns "" for a negative id; otherwise the label and id form the name, so label "Doc"
        /// and id 12 give Doc12.jpg in the data images folder.
        /// </summary>
        public static string GetImageFileName(int _Id, string _Label)
        {
            string ret = "";
            if (_Id > -1)
            {
                ret = Location.DataImagesPath() + _Label + _Id.ToString() + ".jpg";
            }
            return ret;
        }

        public static void ViewFullSize(Image AImage, string AFullName, string AFileName)
        {
            // AImage only gates the call: a null image shows nothing, and the dialog loads the
            // picture from AFileName.
            if (AImage!=null)
            {
                if (File.Exists(AFileName))
                {
                    ViewImageFullSize _ViewImageFullSize = new ViewImageFullSize
                    {
                        FileName = AFileName,
                        FullName = AFullName,
                    };
                    _ViewImageFullSize.Img_Full.Load(AFileName);
                    _ViewImageFullSize.ShowDialog();
                    _ViewImageFullSize.Dispose();
                }
                else
                {
                    MessageBox.Show("Le fichier " + AFileName + " a sans doute été supprimé manuellement et n''est plus accessible.", "IMPOSSIBLE DE VISUALISER L''IMAGE !", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        public static void CopyJpgFullSizeImgToDataDir(string AImgInFileName, string AImgOutFileName)
        {
            // BMP input is converted to JPEG, and any other file is copied unchanged, overwriting
            // the output file.
            if (ImageInformation.IsBmpFile(AImgInFileName))
            {
                ConvertImage.BmpFileToJpgFile(AImgInFileName, AImgOutFileName);
            }
            else
            {
                File.Copy(AImgInFileName, AImgOutFileName, true);
            }
        }

        // Copie d'image d'aperçu
        public static void Copy(string ALabel, int AId_Source, int AId_Destination)
        {
            // Copies the preview of one record to another record under the same label.
            Files.Copy(Location.ImageFileName(ALabel, AId_Source, false), Location.ImageFileName(ALabel, AId_Destination, false), true);
        }

        /// <summary>
        /// Encodes the picture shown by the box as BMP bytes, so the box must hold an image.
        /// </summary>
        public static byte[] GetMiniImg(PictureBox APictureBox)
        {
            MemoryStream _mem = new MemoryStream();
            APictureBox.Image.Save(_mem, ImageFormat.Bmp);
            // ToArray copies only the bytes written, so the array holds exactly the saved image.
            return _mem.ToArray();
        }

        public static byte[] GetMiniImg(Image AImage)
        {
            MemoryStream _mem = new MemoryStream();
            AImage.Save(_mem, ImageFormat.Bmp);
            return _mem.ToArray();
        }

        /// <summary>
        /// Works like GetMiniImg(Image), but the caller chooses the format.
        /// </summary>
        public static byte[] ImgToByteArray(Image AImage, ImageFormat AFormat)
        {
            MemoryStream mem = new MemoryStream();
            AImage.Save(mem, AFormat);
            return mem.ToArray();
        }

    }
}
