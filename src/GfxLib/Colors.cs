using System;
using System.Drawing;
using System.Globalization;

namespace GfxLib
{
    /// <summary>
    /// Couleurs : intensité, opacité et conversion vers/depuis une chaîne "A;R;G;B".
    /// </summary>
    public static class Colors
    {
        /// <summary>
        /// Rapproche chaque composante du blanc (aPercent positif) ou du noir (négatif) de aPercent
        /// pour cent ; l'alpha est conservé.
        /// </summary>
        public static Color ChangeIntensity(Color aColor, int aPercent)
        {
            Func<int, int> lChange = c =>
            {
                int v = aPercent >= 0 ? c + (255 - c) * aPercent / 100 : c + c * aPercent / 100;
                return v < 0 ? 0 : (v > 255 ? 255 : v);
            };
            return Color.FromArgb(aColor.A, lChange(aColor.R), lChange(aColor.G), lChange(aColor.B));
        }

        public static Color NoTransparency(Color aColor)
        {
            return Color.FromArgb(255, aColor.R, aColor.G, aColor.B);
        }

        public static string ColorToARGBString(Color aColor)
        {
            return aColor.A + ";" + aColor.R + ";" + aColor.G + ";" + aColor.B;
        }

        /// <summary>
        /// Lit "A;R;G;B" en décimal, la forme des couleurs enregistrées (ObneTec/Properties.cs) ;
        /// une chaîne illisible donne Color.Empty.
        /// </summary>
        public static Color ARGBStringToColor(string aValue)
        {
            string[] lParts = (aValue ?? "").Split(';');
            int[] lArgb = new int[4];
            if (lParts.Length != 4)
                return Color.Empty;
            for (int i = 0; i < 4; i++)
                if (!int.TryParse(lParts[i].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out lArgb[i]) || lArgb[i] < 0 || lArgb[i] > 255)
                    return Color.Empty;
            return Color.FromArgb(lArgb[0], lArgb[1], lArgb[2], lArgb[3]);
        }
    }
}
