using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace GfxLib
{
    /// <summary>
    /// Place une image, réduite en gardant ses proportions, au centre d'un fond de taille fixe.
    /// </summary>
    public static class FormatImage
    {
        /// <summary>
        /// Image du fichier aFileName s'il est donné, sinon aImage, centrée sur un fond aBackColor
        /// de aWidth x aHeight ; une image plus petite que le fond garde sa taille.
        /// </summary>
        public static Image InRectImage(Color aBackColor, int aWidth, int aHeight, string aFileName, Image aImage)
        {
            Image lSource = aImage;
            bool lOwnSource = false;
            if (!string.IsNullOrEmpty(aFileName))
            {
                // Lu en mémoire : le fichier n'est pas verrouillé et peut être effacé ensuite.
                using (MemoryStream lStream = new MemoryStream(File.ReadAllBytes(aFileName)))
                using (Image lFileImage = Image.FromStream(lStream))
                {
                    lSource = new Bitmap(lFileImage);
                }
                lOwnSource = true;
            }

            Bitmap lResult = new Bitmap(aWidth, aHeight);
            using (Graphics g = Graphics.FromImage(lResult))
            {
                g.Clear(aBackColor);
                if (lSource != null)
                {
                    float lRatio = Math.Min(1f, Math.Min((float)aWidth / lSource.Width, (float)aHeight / lSource.Height));
                    int lW = Math.Max(1, (int)Math.Round(lSource.Width * lRatio));
                    int lH = Math.Max(1, (int)Math.Round(lSource.Height * lRatio));
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.DrawImage(lSource, new Rectangle((aWidth - lW) / 2, (aHeight - lH) / 2, lW, lH));
                }
            }
            if (lOwnSource)
                lSource.Dispose();
            return lResult;
        }

        public static void InRectPictureBox(PictureBox aPictureBox, Color aBackColor, int aWidth, int aHeight, string aFileName, Image aImage)
        {
            aPictureBox.Image = InRectImage(aBackColor, aWidth, aHeight, aFileName, aImage);
        }
    }
}
