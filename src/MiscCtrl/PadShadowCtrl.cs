using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Panneau dont le fond (PanColor ou PanImage) est encadré à gauche et à droite d'une ombre de
    /// ShadowLeftWidth et ShadowRightWidth pixels. Il accueille des contrôles (Padding les place).
    /// </summary>
    public class PadShadowCtrl : Panel
    {
        private Color _PanColor = Color.WhiteSmoke;
        private Image _PanImage;
        private int _ShadowLeftWidth = 10;
        private int _ShadowRightWidth = 10;

        public PadShadowCtrl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.UserPaint, true);
        }

        [Description("Couleur du panneau")]
        public Color PanColor { get { return _PanColor; } set { _PanColor = value; Invalidate(); } }

        [Description("Image du panneau (étirée), à la place de la couleur")]
        public Image PanImage { get { return _PanImage; } set { _PanImage = value; Invalidate(); } }

        [Description("Largeur de l'ombre gauche")]
        public int ShadowLeftWidth { get { return _ShadowLeftWidth; } set { _ShadowLeftWidth = value; Invalidate(); } }

        [Description("Largeur de l'ombre droite")]
        public int ShadowRightWidth { get { return _ShadowRightWidth; } set { _ShadowRightWidth = value; Invalidate(); } }

        /// <summary>Rectangle du panneau, entre les deux ombres.</summary>
        public Rectangle PanRectangle
        {
            get { return new Rectangle(_ShadowLeftWidth, 0, Math.Max(0, ClientSize.Width - _ShadowLeftWidth - _ShadowRightWidth), ClientSize.Height); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Graphics g = e.Graphics;
            Rectangle lPan = PanRectangle;
            if (_ShadowLeftWidth > 0 && ClientSize.Height > 0)
            {
                Rectangle lRect = new Rectangle(0, 0, _ShadowLeftWidth, ClientSize.Height);
                using (LinearGradientBrush lBrush = new LinearGradientBrush(lRect, Color.FromArgb(0, Color.Black), Color.FromArgb(40, Color.Black), 0f))
                    g.FillRectangle(lBrush, lRect);
            }
            if (_ShadowRightWidth > 0 && ClientSize.Height > 0)
            {
                Rectangle lRect = new Rectangle(lPan.Right, 0, _ShadowRightWidth, ClientSize.Height);
                using (LinearGradientBrush lBrush = new LinearGradientBrush(lRect, Color.FromArgb(40, Color.Black), Color.FromArgb(0, Color.Black), 0f))
                    g.FillRectangle(lBrush, lRect);
            }
            if (lPan.Width <= 0 || lPan.Height <= 0)
                return;
            if (_PanImage != null)
                g.DrawImage(_PanImage, lPan);
            else
                using (SolidBrush lBrush = new SolidBrush(_PanColor))
                    g.FillRectangle(lBrush, lPan);
        }
    }
}
