using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Ombre portée sur les bords du contrôle. Chaque bord se dessine avec ses images (coin,
    /// côté étiré, coin), éclaircies ou foncées selon Shadow*Intensity.
    /// </summary>
    public class ShadowCtrl : UserControl
    {
        private int _ShadowTopIntensity, _ShadowBottomIntensity, _ShadowLeftIntensity, _ShadowRightIntensity;
        private Bitmap _ShadowTopImage, _ShadowTopLeftImage, _ShadowTopRightImage;
        private Bitmap _ShadowBottomImage, _ShadowBottomLeftImage, _ShadowBottomRightImage;
        private Bitmap _ShadowLeftImage, _ShadowLeftTopImage, _ShadowLeftBottomImage;
        private Bitmap _ShadowRightImage, _ShadowRightTopImage, _ShadowRightBottomImage;
        private CompositingQuality _CompositingQuality = CompositingQuality.HighQuality;
        private SmoothingMode _SmoothingMode = SmoothingMode.AntiAlias;

        public ShadowCtrl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
        }

        public int ShadowTopIntensity { get { return _ShadowTopIntensity; } set { _ShadowTopIntensity = value; Invalidate(); } }
        public int ShadowBottomIntensity { get { return _ShadowBottomIntensity; } set { _ShadowBottomIntensity = value; Invalidate(); } }
        public int ShadowLeftIntensity { get { return _ShadowLeftIntensity; } set { _ShadowLeftIntensity = value; Invalidate(); } }
        public int ShadowRightIntensity { get { return _ShadowRightIntensity; } set { _ShadowRightIntensity = value; Invalidate(); } }

        public Bitmap ShadowTopImage { get { return _ShadowTopImage; } set { _ShadowTopImage = value; Invalidate(); } }
        public Bitmap ShadowTopLeftImage { get { return _ShadowTopLeftImage; } set { _ShadowTopLeftImage = value; Invalidate(); } }
        public Bitmap ShadowTopRightImage { get { return _ShadowTopRightImage; } set { _ShadowTopRightImage = value; Invalidate(); } }
        public Bitmap ShadowBottomImage { get { return _ShadowBottomImage; } set { _ShadowBottomImage = value; Invalidate(); } }
        public Bitmap ShadowBottomLeftImage { get { return _ShadowBottomLeftImage; } set { _ShadowBottomLeftImage = value; Invalidate(); } }
        public Bitmap ShadowBottomRightImage { get { return _ShadowBottomRightImage; } set { _ShadowBottomRightImage = value; Invalidate(); } }
        public Bitmap ShadowLeftImage { get { return _ShadowLeftImage; } set { _ShadowLeftImage = value; Invalidate(); } }
        public Bitmap ShadowLeftTopImage { get { return _ShadowLeftTopImage; } set { _ShadowLeftTopImage = value; Invalidate(); } }
        public Bitmap ShadowLeftBottomImage { get { return _ShadowLeftBottomImage; } set { _ShadowLeftBottomImage = value; Invalidate(); } }
        public Bitmap ShadowRightImage { get { return _ShadowRightImage; } set { _ShadowRightImage = value; Invalidate(); } }
        public Bitmap ShadowRightTopImage { get { return _ShadowRightTopImage; } set { _ShadowRightTopImage = value; Invalidate(); } }
        public Bitmap ShadowRightBottomImage { get { return _ShadowRightBottomImage; } set { _ShadowRightBottomImage = value; Invalidate(); } }

        public CompositingQuality CompositingQuality { get { return _CompositingQuality; } set { _CompositingQuality = value; Invalidate(); } }
        public SmoothingMode SmoothingMode { get { return _SmoothingMode; } set { _SmoothingMode = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.CompositingQuality = _CompositingQuality;
            g.SmoothingMode = _SmoothingMode;
            int w = ClientSize.Width, h = ClientSize.Height;
            DrawEdge(g, _ShadowTopLeftImage, _ShadowTopImage, _ShadowTopRightImage, true, 0, w, _ShadowTopIntensity);
            DrawEdge(g, _ShadowBottomLeftImage, _ShadowBottomImage, _ShadowBottomRightImage, true, h - EdgeThickness(_ShadowBottomImage, _ShadowBottomLeftImage, true), w, _ShadowBottomIntensity);
            DrawEdge(g, _ShadowLeftTopImage, _ShadowLeftImage, _ShadowLeftBottomImage, false, 0, h, _ShadowLeftIntensity);
            DrawEdge(g, _ShadowRightTopImage, _ShadowRightImage, _ShadowRightBottomImage, false, w - EdgeThickness(_ShadowRightImage, _ShadowRightTopImage, false), h, _ShadowRightIntensity);
        }

        /// <summary>Épaisseur d'un bord : celle de son image de côté, sinon de son premier coin.</summary>
        internal static int EdgeThickness(Image aSide, Image aFirst, bool aHorizontal)
        {
            Image lImage = aSide ?? aFirst;
            if (lImage == null)
                return 0;
            return aHorizontal ? lImage.Height : lImage.Width;
        }

        /// <summary>
        /// Dessine un bord : aFirst au début, aLast à la fin et aSide étiré entre les deux, sur la
        /// ligne (aHorizontal) ou la colonne aPos, sur aLength pixels. Une intensité non nulle
        /// éclaircit ou fonce les images (GfxLib.Images.IntensityChange).
        /// </summary>
        internal static void DrawEdge(Graphics g, Image aFirst, Image aSide, Image aLast, bool aHorizontal, int aPos, int aLength, int aIntensity)
        {
            int lStart = 0, lEnd = aLength;
            if (aFirst != null)
            {
                g.DrawImage(Intensity(aFirst, aIntensity), aHorizontal ? new Rectangle(0, aPos, aFirst.Width, aFirst.Height) : new Rectangle(aPos, 0, aFirst.Width, aFirst.Height));
                lStart = aHorizontal ? aFirst.Width : aFirst.Height;
            }
            if (aLast != null)
            {
                lEnd = aLength - (aHorizontal ? aLast.Width : aLast.Height);
                g.DrawImage(Intensity(aLast, aIntensity), aHorizontal ? new Rectangle(lEnd, aPos, aLast.Width, aLast.Height) : new Rectangle(aPos, lEnd, aLast.Width, aLast.Height));
            }
            if (aSide != null && lEnd > lStart)
                g.DrawImage(Intensity(aSide, aIntensity), aHorizontal ? new Rectangle(lStart, aPos, lEnd - lStart, aSide.Height) : new Rectangle(aPos, lStart, aSide.Width, lEnd - lStart));
        }

        private static Image Intensity(Image aImage, int aIntensity)
        {
            return aIntensity != 0 ? GfxLib.Images.IntensityChange(aImage, aIntensity) : aImage;
        }
    }
}
