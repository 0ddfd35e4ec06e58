using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace GfxLib
{
    /// <summary>
    /// Conversions de fichiers image.
    /// </summary>
    public static class ConvertImage
    {
        public static void BmpFileToJpgFile(string aBmpFileName, string aJpgFileName)
        {
            // Par des flux : les chemins à barres obliques inverses du programme passent ainsi par les fichiers.
            using (FileStream lIn = File.OpenRead(aBmpFileName))
            using (Image lImage = Image.FromStream(lIn))
            using (FileStream lOut = File.Create(aJpgFileName))
                lImage.Save(lOut, ImageFormat.Jpeg);
        }
    }
}
