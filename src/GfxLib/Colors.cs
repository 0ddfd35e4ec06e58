using System;
using System.Drawing;
using System.Globalization;

namespace GfxLib
{
    /// <summary>
    /// Couleurs : intensité, opacité et conversion vers/depuis une chaîne hexadécimale AARRGGBB.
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
            return aColor.ToArgb().ToString("X8");
        }

        /// <summary>
        /// Lit "AARRGGBB" ou "RRGGBB" (un "#" ou "0x" devant est accepté) ; une chaîne illisible
        /// donne Color.Empty.
        /// </summary>
        public static Color ARGBStringToColor(string aValue)
        {
            if (string.IsNullOrWhiteSpace(aValue))
                return Color.Empty;
            string lValue = aValue.Trim();
            if (lValue.StartsWith("#"))
                lValue = lValue.Substring(1);
            else if (lValue.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                lValue = lValue.Substring(2);
            if (!uint.TryParse(lValue, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out uint lArgb))
                return Color.Empty;
            if (lValue.Length <= 6)
                lArgb |= 0xFF000000;
            return Color.FromArgb(unchecked((int)lArgb));
        }
    }
}
