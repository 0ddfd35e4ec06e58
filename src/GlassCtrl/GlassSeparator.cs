/*
 * Draws an etched divider as two adjacent one-pixel lines: a translucent dark line followed by a
 * translucent light line. Orientation chooses vertical or horizontal. Alignment positions the pair
 * across the control, and the margins trim its ends. Every property setter repaints, and OnPaint
 * computes the position fresh each time from the current Width and Height.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GlassCtrl
{
    public class GlassSeparator : UserControl
    {
        /// <summary>
        /// AutoScaleMode None keeps the control at its pixel size when the form's font or DPI
        /// scaling changes. The transparent BackColor relies on the SupportsTransparentBackColor
        /// style set just above.
        /// </summary>
        private void InitializeComponent()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            SuspendLayout();
            // 
            // GlassSeparator
            // 
            AutoScaleDimensions = new SizeF(6F, 14F);
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.Transparent;
            Font = new Font("Arial", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Name = "GlassSeparator";
            Size = new Size(20, 16);
            ResumeLayout(false);
            TabStop = false;

        }

        /// <summary>
        /// Vertical lines start TopMargin pixels below the top and end BottomMargin pixels above
        /// the bottom. LeftMargin and RightMargin trim horizontal lines in the same way. The unused
        /// pair has no effect for a given orientation.
        /// </summary>
        public int TopMargin
        {
            get { return _TopMargin; }
            set
            {
                _TopMargin = value;
                Refresh();
            }
        }

        public int BottomMargin
        {
            get { return _BottomMargin; }
            set
            {
                _BottomMargin = value;
                Refresh();
            }
        }

        public int LeftMargin
        {
            get { return _LeftMargin; }
            set
            {
                _LeftMargin = value;
                Refresh();
            }
        }

        public int RightMargin
        {
            get { return _RightMargin; }
            set
            {
                _RightMargin = value;
                Refresh();
            }
        }

        /// <summary>
        /// Drawn on the first line of the pair, the left one when vertical or the upper one when
        /// horizontal. ColorRightBottom is drawn one pixel to the right or below it.
        /// </summary>
        public Color ColorLeftTop
        {
            get { return _ColorLeftTop; }
            set
            {
                _ColorLeftTop = value;
                Refresh();
            }
        }

        public Color ColorRightBottom
        {
            get { return _ColorRightBottom; }
            set
            {
                _ColorRightBottom = value;
                Refresh();
            }
        }

        public TOrientation Orientation
        {
            get { return _Orientation; }
            set
            {
                _Orientation = value;
                Refresh();
            }
        }

        /// <summary>
        /// Only Left, Center and Right apply to vertical lines, and only Top, Middle and Bottom
        /// apply to horizontal ones. The setter uses Invalidate, so the repaint is deferred.
        /// </summary>
        public Alignments Alignment
        {
            get { return _Alignment; }
            set
            {
                _Alignment = value;
                Invalidate();
            }
        }

        public CompositingQuality CompositingQuality
        {
            get { return _CompositingQuality; }
            set
            {
                _CompositingQuality = value;
                Refresh();
            }
        }

        public SmoothingMode SmoothingMode
        {
            get { return _SmoothingMode; }
            set
            {
                _SmoothingMode = value;
                Refresh();
            }
        }

        private int _TopMargin = 1;
        private int _BottomMargin = 1;
        private int _LeftMargin = 1;
        private int _RightMargin = 1;
        /// <summary>
        /// Dark and light at alpha 50 blend with whatever shows through the transparent background
        /// to give a groove effect.
        /// </summary>
        private Color _ColorLeftTop = Color.FromArgb(50, 0, 0, 0);
        private Color _ColorRightBottom = Color.FromArgb(50, 255, 255, 255);
        private Alignments _Alignment = Alignments.Center;
        private TOrientation _Orientation;
        private CompositingQuality _CompositingQuality = CompositingQuality.HighQuality;
        private SmoothingMode _SmoothingMode = SmoothingMode.AntiAlias;

        public GlassSeparator()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = CompositingQuality;
            e.Graphics.SmoothingMode = SmoothingMode;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            SuspendLayout();
            int p, q;
            switch (Orientation)
            {
                case TOrientation.Vertical:
                    // Starts at 0, so an alignment meant for the other axis, such as Top, puts the
                    // vertical pair at the left edge.
                    p = 0;
                    switch (Alignment)
                    {
                        case Alignments.Left:
                            p = 0;
                            break;
                        case Alignments.Center:
                            // With the default width of 20, p is 10, so the lines fall at x 10 and
                            // 11.
                            p = Width / 2;
                            break;
                        case Alignments.Right:
                            // Width minus 2 keeps the second line, at p + 1, on the last visible
                            // column. For a width of 20, that means x 18 and 19.
                            p = Width - 2;
                            break;
                    }

                    // With the default height of 16 and margins of 1, both lines run from y 1 to y
                    // 15.
                    e.Graphics.DrawLine(new Pen(ColorLeftTop, 1), new Point(p, TopMargin), new Point(p, Height - BottomMargin));
                    e.Graphics.DrawLine(new Pen(ColorRightBottom, 1), new Point(p + 1, TopMargin), new Point(p + 1, Height - BottomMargin));
                    break;
                case TOrientation.Horizontal:
                    // Starts at 0, so a vertical alignment such as the default Center leaves a
                    // horizontal pair at the very top.
                    q = 0;
                    switch (Alignment)
                    {
                        case Alignments.Top:
                            q = 0;
                            break;
                        case Alignments.Middle:
                            q = Height / 2;
                            break;
                        case Alignments.Bottom:
                            // Height minus 2 keeps the lower line, at q + 1, on the bottom row.
                            // For a height of 16, that means y 14 and 15.
                            q = Height - 2;
                            break;
                    }

                    // Each line spans from LeftMargin to Width minus RightMargin. For a width of
                    // 20 with default margins, that is x 1 to 19.
                    e.Graphics.DrawLine(new Pen(ColorLeftTop, 1), new Point(LeftMargin, q), new Point(Width - RightMargin, q));
                    e.Graphics.DrawLine(new Pen(ColorRightBottom, 1), new Point(LeftMargin, q + 1), new Point(Width - RightMargin, q + 1));
                    break;
            }

            ResumeLayout(true);
        }

        /// <summary>
        /// Holds the alignment choices for both orientations in one enum. OnPaint reads the first
        /// three for vertical lines and the last three for horizontal ones.
        /// </summary>
        [System.ComponentModel.Description("Alignement")]
        public enum Alignments
        {
            Left,
            Center,
            Right,
            Top,
            Middle,
            Bottom
        }
    }
}
