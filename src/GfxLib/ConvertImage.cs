using System.Drawing;
using System.Drawing.Imaging;

namespace GfxLib
{
    /// <summary>
    /// Conversions de fichiers image.
    /// </summary>
    public static class ConvertImage
    {
        public static void BmpFileToJpgFile(string aBmpFileName, string aJpgFileName)
        {
            using (Image lImage = Image.FromFile(aBmpFileName))
                lImage.Save(aJpgFileName, ImageFormat.Jpeg);
        }
    }
}
