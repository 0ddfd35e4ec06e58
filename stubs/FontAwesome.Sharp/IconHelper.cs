// Remplaçant de la bibliothèque FontAwesome.Sharp : ToBitmap dessine le glyphe d'un IconChar
// avec la police Font Awesome de Debian (fonts-font-awesome) : la famille installée, sinon le
// fichier chargé par PrivateFontCollection (libgdiplus n'en dessine pas les glyphes : carrés vides).
// Sans cette police, l'image rendue est vide (transparente).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;

namespace FontAwesome.Sharp
{
    public static class IconHelper
    {
        public const string FontFile = "/usr/share/fonts/truetype/font-awesome/fontawesome-webfont.ttf";

        private static PrivateFontCollection _Fonts;
        private static FontFamily _Installed;
        private static readonly object _Lock = new object();

        private static FontFamily GetFontFamily()
        {
            lock (_Lock)
            {
                if (_Installed == null)
                    foreach (FontFamily lInstalled in new InstalledFontCollection().Families)
                        if (lInstalled.Name == "FontAwesome")
                            _Installed = lInstalled;
                if (_Installed != null)
                    return _Installed;
                if (_Fonts == null && File.Exists(FontFile))
                {
                    var lFonts = new PrivateFontCollection();
                    lFonts.AddFontFile(FontFile);
                    _Fonts = lFonts;
                }
                return _Fonts != null && _Fonts.Families.Length > 0 ? _Fonts.Families[0] : null;
            }
        }

        /// <summary>
        /// Image carrée de size pixels : le glyphe, de la couleur donnée, centré et tourné de
        /// rotation degrés.
        /// </summary>
        public static Bitmap ToBitmap(this IconChar icon, Color color, int size, double rotation = 0, FlipOrientation flip = FlipOrientation.Normal)
        {
            var lBitmap = new Bitmap(Math.Max(1, size), Math.Max(1, size));
            FontFamily lFamily = GetFontFamily();
            if (icon == IconChar.None || lFamily == null)
                return lBitmap;

            using (Graphics g = Graphics.FromImage(lBitmap))
            using (var lPath = new GraphicsPath())
            using (var lBrush = new SolidBrush(color))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                lPath.AddString(char.ConvertFromUtf32((int)icon), lFamily, (int)FontStyle.Regular, size, new PointF(0, 0), StringFormat.GenericTypographic);
                RectangleF lBounds = lPath.GetBounds();
                if (lBounds.Width > 0 && lBounds.Height > 0)
                {
                    // Le glyphe est ramené dans le carré en gardant ses proportions, puis centré.
                    float lScale = Math.Min(size / lBounds.Width, size / lBounds.Height);
                    using (var lMatrix = new Matrix())
                    {
                        lMatrix.Translate(size / 2f, size / 2f);
                        if (rotation != 0)
                            lMatrix.Rotate((float)rotation);
                        lMatrix.Scale(lScale, lScale);
                        lMatrix.Translate(-(lBounds.Left + lBounds.Width / 2f), -(lBounds.Top + lBounds.Height / 2f));
                        lPath.Transform(lMatrix);
                    }
                    g.FillPath(lBrush, lPath);
                }
            }
            return lBitmap;
        }
    }
}
