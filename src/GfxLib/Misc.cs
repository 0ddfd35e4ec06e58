using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GfxLib
{
    /// <summary>
    /// Fonctions graphiques diverses : couleurs, mesure de texte, fichiers temporaires.
    /// </summary>
    public static class Misc
    {
        private static readonly Random _Random = new Random();

        private static int Clamp(int aValue)
        {
            return aValue < 0 ? 0 : (aValue > 255 ? 255 : aValue);
        }

        /// <summary>
        /// Ajoute aValue (négatif : plus sombre) à chaque composante rouge, verte et bleue ; l'alpha
        /// est conservé.
        /// </summary>
        public static Color ChangeContrastColor(Color aColor, int aValue)
        {
            return Color.FromArgb(aColor.A, Clamp(aColor.R + aValue), Clamp(aColor.G + aValue), Clamp(aColor.B + aValue));
        }

        /// <summary>
        /// Gris de même luminance que aColor, éclairci ou assombri de aValue ; l'alpha est conservé.
        /// </summary>
        public static Color GetGrayScaleColor(Color aColor, int aValue)
        {
            int lGray = Clamp((int)Math.Round(aColor.R * 0.299 + aColor.G * 0.587 + aColor.B * 0.114) + aValue);
            return Color.FromArgb(aColor.A, lGray, lGray, lGray);
        }

        public static bool PointIsInRectangle(Point aPoint, Rectangle aRect)
        {
            return aRect.Contains(aPoint);
        }

        public static int GetTextHeight(string aText, Font aFont)
        {
            return TextRenderer.MeasureText(aText, aFont).Height;
        }

        /// <summary>
        /// Hauteur du texte coupé en lignes sur la largeur aWidth.
        /// </summary>
        public static int GetTextHeight(string aText, Font aFont, int aWidth)
        {
            return TextRenderer.MeasureText(aText, aFont, new Size(aWidth, int.MaxValue), TextFormatFlags.WordBreak).Height;
        }

        public static int GetTextWidth(string aText, Font aFont)
        {
            return TextRenderer.MeasureText(aText, aFont).Width;
        }

        /// <summary>
        /// Image temporaire partagée (écrite par la numérisation, effacée par les vignettes).
        /// </summary>
        public static string GetTempImageFileName()
        {
            return Path.GetTempPath() + "_ImgTemp.jpg";
        }

        public static Color GetRandomColor()
        {
            return Color.FromArgb(255, _Random.Next(256), _Random.Next(256), _Random.Next(256));
        }
    }
}
