/*
 * Draws a flat panel with a bitmap drop shadow on its right and bottom sides. The shadow is laid
 * out the same way as in PanInfoCtrl, but sizes are used exactly as set and there is no
 * background, text or image. Shadow settings are kept in fields behind properties whose setters
 * repaint; the PanelColor and BorderColor setters do not repaint. OnPaint draws nothing of its own
 * unless all five shadow bitmaps are set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    //Panel with shadow borders
    //Each corner and the shadows have bitmaps that must be 
    //designed according to the panel's preferences
    public class RectangleShadow : UserControl
    {
        #region "======== Defs"
        private Color _panelColor;
        private Color _borderColor;
        /// <summary>
        /// Width of the shadow band and the side of each corner bitmap, in pixels.
        /// </summary>
        private int _ShadowSize = 5;
        /// <summary>
        /// Inset of the top-right and bottom-left corners from the top and left edges.
        /// </summary>
        private int _ShadowMargin = 2;
        private Bitmap _ShadowDownRight;
        private Bitmap _ShadowDownLeft;
        private Bitmap _ShadowDown;
        private Bitmap _ShadowRight;
        private Bitmap _ShadowTopRight;
        #endregion

        #region "===== Color properties"
        public Color PanelColor
        {
            get { return _panelColor; }
            set { _panelColor = value; }
        }
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; }
        }
        #endregion

        #region "======= Shadow properties"
        public int ShadowSize
        {
            get { return _ShadowSize; }
            set
            {
                _ShadowSize = value;
                Refresh();
            }
        }
        public int ShadowMargin
        {
            get { return _ShadowMargin; }
            set
            {
                _ShadowMargin = value;
                Refresh();
            }
        }

        public Bitmap ShadowDownRight
        {
            get { return _ShadowDownRight; }
            set
            {
                _ShadowDownRight = value;
                Refresh();
            }
        }
        public Bitmap ShadowDownLeft
        {
            get { return _ShadowDownLeft; }
            set
            {
                _ShadowDownLeft = value;
                Refresh();
            }
        }
        public Bitmap ShadowDown
        {
            get { return _ShadowDown; }
            set
            {
                _ShadowDown = value;
                Refresh();
            }
        }
        public Bitmap ShadowRight
        {
            get { return _ShadowRight; }
            set
            {
                _ShadowRight = value;
                Refresh();
            }
        }
        public Bitmap ShadowTopRight
        {
            get { return _ShadowTopRight; }
            set
            {
                _ShadowTopRight = value;
                Refresh();
            }
        }
        #endregion

        #region "======= Init"
        /// <summary>
        /// A transparent background with user painting and double buffering lets the parent show
        /// around the panel and its shadow; the control is not a tab stop.
        /// </summary>
        public RectangleShadow()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            SuspendLayout();
            BackColor = Color.Transparent;
            Name = "RectangleShadow";
            Size = new System.Drawing.Size(100, 100);
            ResumeLayout(false);
            TabStop = false;
        }
        #endregion

        #region "========== Paint"
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // All five bitmaps must be set. The & operator evaluates every check, and if any
            // bitmap is null nothing is painted.
            if (ShadowDownRight != null & ShadowDownLeft != null & ShadowDown != null & ShadowRight != null & ShadowTopRight != null)
            {
                Graphics g = e.Graphics;
                TextureBrush TextBrushR = new TextureBrush(ShadowRight, System.Drawing.Drawing2D.WrapMode.Tile);
                TextureBrush TextBrushD = new TextureBrush(ShadowDown, System.Drawing.Drawing2D.WrapMode.Tile);
                // The tile origins move to the start of each strip, so each bitmap lines up with
                // the bottom or right edge.
                TextBrushD.TranslateTransform(0, Height - ShadowSize);
                TextBrushR.TranslateTransform(Width - ShadowSize, 0);
                // With the defaults 5 and 2 on a 100×100 control: the bottom strip is (7, 95, 88,
                // 5), the right strip is (95, 7, 5, 88), and the 5×5 corners sit at (95, 2), (95,
                // 95) and (2, 95).
                Rectangle RectD = new Rectangle(ShadowSize + ShadowMargin, Height - ShadowSize, Width - (ShadowSize * 2 + ShadowMargin), ShadowSize);
                Rectangle RectR = new Rectangle(Width - ShadowSize, ShadowSize + ShadowMargin, ShadowSize, Height - (ShadowSize * 2 + ShadowMargin));
                g.FillRectangle(TextBrushD, RectD);
                g.FillRectangle(TextBrushR, RectR);
                g.DrawImage(ShadowTopRight, new Rectangle(Width - ShadowSize, ShadowMargin, ShadowSize, ShadowSize));
                g.DrawImage(ShadowDownRight, new Rectangle(Width - ShadowSize, Height - ShadowSize, ShadowSize, ShadowSize));
                g.DrawImage(ShadowDownLeft, new Rectangle(ShadowMargin, Height - ShadowSize, ShadowSize, ShadowSize));
                // In that example the body is (1, 1, 93, 93), which stops just short of the shadow
                // band; the border is drawn over the edge of the fill.
                Rectangle rct = new Rectangle(1, 1, Width - (ShadowSize + 2), Height - (ShadowSize + 2));
                SolidBrush BrushP = new SolidBrush(PanelColor);
                g.FillRectangle(BrushP, rct);
                Pen PenR = new Pen(BorderColor);
                g.DrawRectangle(PenR, rct);

                TextBrushD.Dispose();
                TextBrushR.Dispose();
                TextBrushD = null;
                TextBrushR = null;
            }
        }
        #endregion

        #region "======= Events"
        /// <summary>
        /// Invalidates before the base handler so the full area repaints after a resize.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            this.Invalidate();
            base.OnResize(e);
        }
        #endregion
    }
}
