using System.IO;

namespace GfxLib
{
    /// <summary>
    /// Renseignements sur un fichier image.
    /// </summary>
    public static class ImageInformation
    {
        /// <summary>
        /// Vrai si le fichier commence par la signature "BM" des images BMP.
        /// </summary>
        public static bool IsBmpFile(string aFileName)
        {
            using (FileStream lStream = File.OpenRead(aFileName))
                return lStream.ReadByte() == 'B' && lStream.ReadByte() == 'M';
        }
    }
}
