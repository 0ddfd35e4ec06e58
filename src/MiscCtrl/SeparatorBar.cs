/*
 * Paints a separator bar as a solid fill, a radial gradient or a linear gradient between Color1
 * and Color2, chosen by Style. By default the bar fills the whole control. Turning off
 * SeparatorAutoWidth or SeparatorAutoHeight makes the bar use SeparatorSize on that axis, centred
 * in the control. Every property setter repaints.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace MiscCtrl
{
    public class SeparatorBar : UserControl
    {
        // Defs
        private Color _Color1 = Color.Black;
        private Color _Color2 = Color.White;
        private Size _SeparatorSize = new Size(100, 4);
        /// <summary>
        /// When true, the bar takes the control's full width and SeparatorSize.Width is ignored.
        /// </summary>
        private bool _SeparatorAutoWidth = true;
        private bool _SeparatorAutoHeight = true;
        private TStyle _Style = TStyle.Elliptic;

        // Init
        private void InitializeComponent()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6f, 14f);
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.Transparent;
            Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "SeparatorBar";
            Size = new Size(100, 4);
            ResumeLayout(false);
        }

        public Color Color1
        {
            get { return _Color1; }
            set
            {
                _Color1 = value;
                Refresh();
            }
        }

        public Color Color2
        {
            get { return _Color2; }
            set
            {
                _Color2 = value;
                Refresh();
            }
        }

        public Size SeparatorSize
        {
            get { return _SeparatorSize; }
            set
            {
                _SeparatorSize = value;
                Refresh();
            }
        }

        public bool SeparatorAutoWidth
        {
            get { return _SeparatorAutoWidth; }
            set
            {
                _SeparatorAutoWidth = value;
                Refresh();
            }
        }

        public bool SeparatorAutoHeight
        {
            get { return _SeparatorAutoHeight; }
            set
            {
                _SeparatorAutoHeight = value;
                Refresh();
            }
        }

        public TStyle Style
        {
            get { return _Style; }
            set
            {
                _Style = value;
                Refresh();
            }
        }
        public SeparatorBar()
        {
            InitializeComponent();
        }

        public enum Orientation
        {
        Horizontal,
        Vertical
        }

        /// <summary>
        /// Solid uses Color1 only; Elliptic and the four linear styles blend Color1 into Color2.
        /// </summary>
        public enum TStyle
        {
        Solid,
        Elliptic,
        Horizontal,
        Vertical,
        ForwardDiagonal,
        BackwardDiagonal
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            //=== smoothen everything
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            SuspendLayout();

            //=== rectangle
            int L0 = 0;
            int T0 = 0;
            int W0 = Width;
            int H0 = Height;

            // Centres the bar horizontally using integer division: Width 200 and
            // SeparatorSize.Width 100 give L0 = 50. A bar wider than the control gets a negative
            // L0 and is clipped equally on both sides; Width 60 with size 100 gives L0 = -20.
            if (SeparatorAutoWidth == false)
            {
                L0 = (Width - SeparatorSize.Width) / 2;
                W0 = SeparatorSize.Width;
            }
            if (SeparatorAutoHeight == false)
            {
                T0 = (Height - SeparatorSize.Height) / 2;
                H0 = SeparatorSize.Height;
            }

            var objRect = new Rectangle(L0, T0, W0, H0);

            //=== draw depending on style
            switch (Style)
            {
                case TStyle.Solid:
                    e.Graphics.FillRectangle(new SolidBrush(Color1), objRect);
                    break;

                // Radial gradient with Color1 at the centre of the ellipse fading to Color2 at its
                // edge; the corners of the rectangle outside the ellipse are left unpainted.
                case TStyle.Elliptic:
                    using (var objPath = new GraphicsPath())
                    {
                        objPath.AddEllipse(objRect);
                        using (var FillBrush = new PathGradientBrush(objPath))
                        {
                            FillBrush.CenterColor = Color1;
                            FillBrush.SurroundColors = new Color[] { Color2 };
                            e.Graphics.FillPath(FillBrush, objPath);
                        }
                    }
                    break;

                // The Horizontal, Vertical and both diagonal styles use a linear gradient from
                // Color1 to Color2; Horizontal relies on the mode's initial value.
                default:
                    //== linear brush

                    var objGradMode = LinearGradientMode.Horizontal;
                    switch (Style)
                    {
                        case TStyle.Vertical:
                            objGradMode = LinearGradientMode.Vertical;
                            break;

                        case TStyle.ForwardDiagonal:
                            objGradMode = LinearGradientMode.ForwardDiagonal;
                            break;

                        case TStyle.BackwardDiagonal:
                            objGradMode = LinearGradientMode.BackwardDiagonal;
                            break;
                    }

                    //== draw
                    e.Graphics.FillRectangle(new LinearGradientBrush(objRect, Color1, Color2, objGradMode), objRect);
                    break;
            }

            ResumeLayout(true);
        }
    }
}
