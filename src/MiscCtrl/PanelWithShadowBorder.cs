/*
 * Draws a panel framed by up to eight bitmaps: four corners drawn at their native size and four
 * edge bitmaps tiled along the sides between them. The border thickness comes from the bitmaps
 * themselves: the heights of the top and bottom edge bitmaps and the widths of the left and right
 * ones set the inset of the solid PanelColor fill. OnPaint fills the interior first, then draws
 * the corners, then passes each edge to DrawShadowBrushRect, which tiles it with a TextureBrush
 * aligned to its own edge. Any bitmap left null is skipped and counts as zero size.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GfxLib;

namespace MiscCtrl
{
    //Shadow panel that uses bitmaps only
    //Each image size is measured and the positions etc. are calculated
    //Must be designed with bitmaps
    public class PanelWithShadowBorder : Panel
    {

        #region "============= Defs"

        /// <summary>
        /// Tells DrawShadowBrushRect which edge a strip belongs to, so it can choose the tile
        /// offset.
        /// </summary>
        public enum ShadowPosition
        { Top, Left, Right, Bottom }

        private Bitmap _ImageTopLeftCorner;
        private Bitmap _ImageTopRightCorner;
        private Bitmap _ImageBottomLeftCorner;
        private Bitmap _ImageBottomRightCorner;

        private Bitmap _ImageTopBorder;
        private Bitmap _ImageBottomBorder;
        private Bitmap _ImageLeftBorder;
        private Bitmap _ImageRightBorder;
        /// <summary>
        /// Sets up user painting with double buffering and a default 150×250 size; it is called
        /// once, from the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            SuspendLayout();
            Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "PanelWithShadowBorder";
            Size = new Size(150, 250);
            ResumeLayout(false);
        }
        #endregion

        #region "============= Properties"
        private Color _PanelColor = Color.FromArgb(240, 240, 240);
        public Color PanelColor
        {
            get { return _PanelColor; }
            set
            {
                _PanelColor = value;
                Refresh();
            }
        }
        private Color _GlowColor = Color.FromArgb(255, 255, 255);
        public Color GlowColor
        {
            get { return _GlowColor; }
            set
            {
                _GlowColor = value; Refresh();
            }
        }
        private bool _DrawGlow = true;
        public bool DrawGlow
        {
            get { return _DrawGlow; }
            set
            {
                _DrawGlow = value;
                Refresh();
            }
        }
        public Bitmap ImageTopLeftCorner { get { return _ImageTopLeftCorner; } set { _ImageTopLeftCorner = value; Refresh(); } }
        public Bitmap ImageTopRightCorner { get { return _ImageTopRightCorner; } set { _ImageTopRightCorner = value; Refresh(); } }
        public Bitmap ImageBottomLeftCorner { get { return _ImageBottomLeftCorner; } set { _ImageBottomLeftCorner = value; Refresh(); } }
        public Bitmap ImageBottomRightCorner { get { return _ImageBottomRightCorner; } set { _ImageBottomRightCorner = value; Refresh(); } }
        public Bitmap ImageTopBorder { get { return _ImageTopBorder; } set { _ImageTopBorder = value; Refresh(); } }
        public Bitmap ImageBottomBorder { get { return _ImageBottomBorder; } set { _ImageBottomBorder = value; Refresh(); } }
        public Bitmap ImageLeftBorder { get { return _ImageLeftBorder; } set { _ImageLeftBorder = value; Refresh(); } }
        public Bitmap ImageRightBorder { get { return _ImageRightBorder; } set { _ImageRightBorder = value; Refresh(); } }
        #endregion

        #region "============= Init"
        //System default constructor
        public PanelWithShadowBorder()
        {
            InitializeComponent();
        }

        //draw the area with the texture brush
        private void DrawShadowBrushRect(Graphics e, Bitmap ABimap, Rectangle AShadowRect, Size AContolSize, ShadowPosition APosition)
        {
            Graphics g = e;
            TextureBrush TextBrush = new TextureBrush(ABimap, WrapMode.Tile);
            switch (APosition)
            {
                case ShadowPosition.Right: TextBrush.TranslateTransform(AContolSize.Width - ABimap.Width, 0); break;
                case ShadowPosition.Bottom: TextBrush.TranslateTransform(0, AContolSize.Height - ABimap.Height); break;
            }
            g.FillRectangle(TextBrush, AShadowRect);
            TextBrush.Dispose();
            TextBrush = null;
        }
        #endregion

        #region "============= Paint"
        //=== Draw parts of images    
        protected override void OnPaint(PaintEventArgs e)
        {
            SuspendLayout();

            //=== variables
            int intShadowTop = 0;
            // Edge thicknesses come from the edge bitmaps. A missing bitmap gives 0, so the
            // interior fill reaches that side of the control.
            if (ImageTopBorder != null)
                intShadowTop = ImageTopBorder.Height;
            int intShadowBottom = 0;
            if (ImageBottomBorder != null)
                intShadowBottom = ImageBottomBorder.Height;
            int intShadowLeft = 0;
            if (ImageLeftBorder != null)
                intShadowLeft = ImageLeftBorder.Width;
            int intShadowRight = 0;
            if (ImageRightBorder != null)
                intShadowRight = ImageRightBorder.Width;

            SolidBrush PanelBrush = new SolidBrush(PanelColor);
            // Example: with Width 150 and left and right edges 6 and 8 pixels wide, the fill
            // starts at x 6 and is 136 wide.
            e.Graphics.FillRectangle(PanelBrush, new Rectangle(intShadowLeft, intShadowTop, Width - intShadowLeft - intShadowRight, Height - intShadowTop - intShadowBottom));

            // Each corner's size is recorded so the edge strips start and stop where the corners
            // end. A missing corner leaves 0, which lets the strip run to the control's edge.
            Size SizeTopLeft = new Size(0, 0);
            if (ImageTopLeftCorner != null)
            {
                e.Graphics.DrawImage(ImageTopLeftCorner, 0, 0, ImageTopLeftCorner.Width, ImageTopLeftCorner.Height);
                SizeTopLeft = ImageTopLeftCorner.Size;
            }
            Size SizeTopRight = new Size(0, 0);
            if (ImageTopRightCorner != null)
            {
                e.Graphics.DrawImage(ImageTopRightCorner, Width - ImageTopRightCorner.Width, 0, ImageTopRightCorner.Width, ImageTopRightCorner.Height);
                SizeTopRight = ImageTopRightCorner.Size;
            }
            Size SizeBottomLeft = new Size(0, 0);
            if (ImageBottomLeftCorner != null)
            {
                e.Graphics.DrawImage(ImageBottomLeftCorner, 0, Height - ImageBottomLeftCorner.Height, ImageBottomLeftCorner.Width, ImageBottomLeftCorner.Height);
                SizeBottomLeft = ImageBottomLeftCorner.Size;
            }
            Size SizeBottomRight = new Size(0, 0);
            if (ImageBottomRightCorner != null)
            {
                e.Graphics.DrawImage(ImageBottomRightCorner, Width - ImageBottomRightCorner.Width, Height - ImageBottomRightCorner.Height, ImageBottomRightCorner.Width, ImageBottomRightCorner.Height);
                SizeBottomRight = ImageBottomRightCorner.Size;
            }
            //draw the shadow brush shadow borders
            if (ImageTopBorder != null)
                DrawShadowBrushRect(e.Graphics, ImageTopBorder, new Rectangle(SizeTopLeft.Width, 0, Width - SizeTopLeft.Width - SizeTopRight.Width, ImageTopBorder.Height), Size, ShadowPosition.Top);
            // The bottom strip spans the gap between the bottom corners. With Width 150 and
            // corners 10 and 12 wide, it starts at x 10, is 128 wide, and sits
            // ImageBottomBorder.Height above the bottom edge.
            if (ImageBottomBorder != null)
                DrawShadowBrushRect(e.Graphics, ImageBottomBorder, new Rectangle(SizeBottomLeft.Width, Height - ImageBottomBorder.Height, Width - SizeBottomLeft.Width - SizeBottomRight.Width, ImageBottomBorder.Height), Size, ShadowPosition.Bottom);
            // Side strips run vertically between the corners on their own side, using the corner
            // heights rather than the heights of the top and bottom edge bitmaps.
            if (ImageRightBorder != null)
                DrawShadowBrushRect(e.Graphics, ImageRightBorder, new Rectangle(Width - ImageRightBorder.Width, SizeTopRight.Height, ImageRightBorder.Width, Height - SizeTopRight.Height - SizeBottomRight.Height), Size, ShadowPosition.Right);
            if (ImageLeftBorder != null)
                DrawShadowBrushRect(e.Graphics, ImageLeftBorder, new Rectangle(0, SizeTopLeft.Height, ImageLeftBorder.Width, Height - SizeTopLeft.Height - SizeBottomLeft.Height), Size, ShadowPosition.Left);

            ResumeLayout(true);
        }
        #endregion

    }
}
