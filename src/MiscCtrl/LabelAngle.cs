/*
 * Draws its Text rotated by Angle with a drop shadow, centred on the control plus an offset,
 * through GfxLib.Draw.AngleTextWithShadow. Appearance setters store their field and call Refresh
 * for an immediate repaint. Mouse handlers keep MouseState up to date, and when LinkActive is on
 * and the state is Over, painting switches to LinkFont and LinkForeColor so the label acts like a
 * hover link.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    public partial class LabelAngle : UserControl
    {
        public enum TMouseState
        {
            Default = 0,
            Over = 1,
            Press = 2
        }

        /// <summary>
        /// Starts as Default; only Over changes how OnPaint draws, and Press paints like Default.
        /// </summary>
        private TMouseState MouseState;
        private System.Drawing.Text.TextRenderingHint _TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        private StringTrimming _TextTrimming = StringTrimming.EllipsisCharacter;
        /// <summary>
        /// Default shadow is black with alpha 50 of 255.
        /// </summary>
        private Color _ShadowColor = Color.FromArgb(50, 0, 0, 0);
        private int _ShadowDepth = 1;
        private int _Angle;

        public System.Drawing.Text.TextRenderingHint TextRendering
        {
            get
            {
                return _TextRendering;
            }
            set
            {
                _TextRendering = value;

                Refresh();
            }
        }

        public StringTrimming TextTrimming
        {
            get
            {
                return _TextTrimming;
            }
            set
            {
                _TextTrimming = value;

                Refresh();
            }
        }

        public Color ShadowColor
        {
            get
            {
                return _ShadowColor;
            }
            set
            {
                _ShadowColor = value;

                Refresh();
            }
        }

        public int ShadowDepth
        {
            get
            {
                return _ShadowDepth;
            }
            set
            {
                _ShadowDepth = value;

                Refresh();
            }
        }

        /// <summary>
        /// Passed unchanged to AngleTextWithShadow; no range is enforced here.
        /// </summary>
        public int Angle
        {
            get
            {
                return _Angle;
            }
            set
            {
                _Angle = value;

                Refresh();
            }
        }

        [Browsable(true)]
        private int _XDisplacement;

        /// <summary>
        /// Offset from the control centre, converted by Scale.Factor.ToInt at paint time rather
        /// than when stored.
        /// </summary>
        public int XDisplacement
        {
            get
            {
                return _XDisplacement;
            }
            set
            {
                _XDisplacement = value;

                Refresh();
            }
        }

        [Browsable(true)]
        private int _YDisplacement;

        public int YDisplacement
        {
            get
            {
                return _YDisplacement;
            }
            set
            {
                _YDisplacement = value;

                Refresh();
            }
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;

                Refresh();
            }
        }

        private bool _LinkActive;

        /// <summary>
        /// Unlike the appearance setters, the three link setters don't call Refresh; their values
        /// show at the next repaint.
        /// </summary>
        public bool LinkActive
        {
            get
            {
                return _LinkActive;
            }
            set
            {
                _LinkActive = value;
            }
        }

        private Font _LinkFont = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);

        public Font LinkFont
        {
            get
            {
                return _LinkFont;
            }
            set
            {
                _LinkFont = value;
            }
        }

        private Color _LinkForeColor = Color.Gold;

        public Color LinkForeColor
        {
            get
            {
                return _LinkForeColor;
            }
            set
            {
                _LinkForeColor = value;
            }
        }

        public LabelAngle()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            SuspendLayout();
            // Anchor point: a 100x100 control puts it at 50 plus the converted displacement on
            // each axis, and Center alignment places the text around it. The chosen font, normal
            // or hover, is passed through Scale.Factor.ToFont first.
            GfxLib.Draw.AngleTextWithShadow(e.Graphics,
                Text,
                Angle,
                GfxLib.Screen.Scale.Factor.ToFont(LinkActive && MouseState == TMouseState.Over ? LinkFont : this.Font),
                LinkActive && MouseState == TMouseState.Over ? LinkForeColor : this.ForeColor,
                ShadowColor,
                ShadowDepth,
                new Point(this.Width / 2 + GfxLib.Screen.Scale.Factor.ToInt(XDisplacement), this.Height / 2 + GfxLib.Screen.Scale.Factor.ToInt(YDisplacement)),
                GfxLib.TTextAligment.Center, TextRendering, TextTrimming);
            ResumeLayout(true);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            MouseState = TMouseState.Press;
            this.Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Release sets Default, not Over, even while the pointer is still on the control.
            MouseState = TMouseState.Default;
            this.Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Enter and Leave only change MouseState without invalidating, so the hover look is
            // painted by the repaint each mouse move requests.
            this.Invalidate();
            base.OnMouseMove(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            // Marks the hover state that selects the link font and colour when LinkActive is true.
            MouseState = TMouseState.Over;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            MouseState = TMouseState.Default;
            base.OnMouseLeave(e);
        }
    }
}
