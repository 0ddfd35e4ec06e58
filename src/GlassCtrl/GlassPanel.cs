/*
 * Draws a glass-style panel whose whole look comes from its properties. Each setter stores its
 * value and repaints. OnPaint passes the full set of settings, plus the current blink states, to
 * Draw.VistaGlass, and the image it returns is stretched over the control. Two Windows Forms
 * timers flip the text and image blink states between Show and Hide and invalidate the control, so
 * blinking is simply a repaint with a different state. The WebFlat appearance skips all of this
 * and fills the control with BackColor alone.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GlassCtrl
{
    public class GlassPanel : Panel
    {
        /// <summary>
        /// UserPaint with AllPaintingInWmPaint makes OnPaint draw every pixel, with no separate
        /// background erase. The double-buffer flags stop the per-frame bitmap from flickering, and
        /// ResizeRedraw repaints on every size change so the image always matches Width and Height.
        /// The blink timers get their Tick handlers here, once, because the constructor calls this
        /// method a single time.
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
            ImageBlinkTimer.Tick += ImageBlinkTimer_Tick;
            TextBlinkTimer.Tick += TextBlinkTimer_Tick;
            SuspendLayout();
            // 
            // GlassPanel
            // 
            BackColor = Color.Silver;
            Font = new Font("Arial", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Name = "GlassPanel";
            Size = new Size(90, 22);
            ResumeLayout(false);
            TabStop = false;

        }

        /// <summary>
        /// Selects the paint path in OnPaint: Origin renders the full glass image, while WebFlat
        /// only fills BackColor, so text, image, borders and gradients are not drawn in WebFlat.
        /// </summary>
        [System.ComponentModel.Description("Apparence du contrôle")]
        public enum Appearances
        {
            Origin,
            WebFlat
        }

        /// <summary>
        /// Like every setter here except Appearance, this stores the field and calls Refresh, which
        /// invalidates and repaints synchronously. Each assignment therefore costs one complete
        /// VistaGlass render, and setting ten properties in a row renders ten times.
        /// </summary>
        public int CornerAngle
        {
            get { return _CornerAngle; }
            set
            {
                _CornerAngle = value;
                Refresh();
            }
        }

        public Color TopColor1
        {
            get { return _TopColor1; }
            set
            {
                _TopColor1 = value;
                Refresh();
            }
        }

        public Color TopColor2
        {
            get { return _TopColor2; }
            set
            {
                _TopColor2 = value;
                Refresh();
            }
        }

        public Color BottomColor1
        {
            get { return _BottomColor1; }
            set
            {
                _BottomColor1 = value;
                Refresh();
            }
        }

        public Color BottomColor2
        {
            get { return _BottomColor2; }
            set
            {
                _BottomColor2 = value;
                Refresh();
            }
        }

        public Color BorderInnerColor1
        {
            get { return _BorderInnerColor1; }
            set
            {
                _BorderInnerColor1 = value;
                Refresh();
            }
        }

        public Color BorderInnerColor2
        {
            get { return _BorderInnerColor2; }
            set
            {
                _BorderInnerColor2 = value;
                Refresh();
            }
        }

        public Color BorderOuterColor1
        {
            get { return _BorderOuterColor1; }
            set
            {
                _BorderOuterColor1 = value;
                Refresh();
            }
        }

        public Color BorderOuterColor2
        {
            get { return _BorderOuterColor2; }
            set
            {
                _BorderOuterColor2 = value;
                Refresh();
            }
        }

        public int BorderOuterWidth
        {
            get { return _BorderOuterWidth; }
            set
            {
                _BorderOuterWidth = value;
                Refresh();
            }
        }

        public int BorderInnerWidth
        {
            get { return _BorderInnerWidth; }
            set
            {
                _BorderInnerWidth = value;
                Refresh();
            }
        }


        /// <summary>
        /// Panel hides Text from the designer. These attributes show it in the property grid and
        /// serialize it, and the setter repaints so the caption updates immediately.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                Refresh();
            }
        }

        public int BorderMargin
        {
            get { return _BorderMargin; }
            set
            {
                _BorderMargin = value;
                Refresh();
            }
        }

        public int Image2TextSpacing
        {
            get { return _Image2TextSpacing; }
            set
            {
                _Image2TextSpacing = value;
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

        public TextImageRelation TextImageRelation
        {
            get { return _TextImageRelation; }
            set
            {
                _TextImageRelation = value;
                Refresh();
            }
        }

        public TAlignment Alignment
        {
            get { return _Alignment; }
            set
            {
                _Alignment = value;
                Refresh();
            }
        }

        public Bitmap Image
        {
            get { return _Image; }
            set
            {
                _Image = value;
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

        public TextRenderingHint TextRendering
        {
            get { return _TextRendering; }
            set
            {
                _TextRendering = value;
                Refresh();
            }
        }

        public string SubText
        {
            get { return _SubText; }
            set
            {
                _SubText = value;
                Refresh();
            }
        }

        public Font SubTextFont
        {
            get { return _SubTextFont; }
            set
            {
                _SubTextFont = value;
                Refresh();
            }
        }

        public Color SubTextColor
        {
            get { return _SubTextColor; }
            set
            {
                _SubTextColor = value;
                Refresh();
            }
        }

        public int Text2SubTextSpacing
        {
            get { return _Text2SubTextSpacing; }
            set
            {
                _Text2SubTextSpacing = value;
                Refresh();
            }
        }

        public Color TextShadowColor
        {
            get { return _TextShadowColor; }
            set
            {
                _TextShadowColor = value;
                Refresh();
            }
        }

        public int TextShadowDepth
        {
            get { return _TextShadowDepth; }
            set
            {
                _TextShadowDepth = value;
                Refresh();
            }
        }

        /// <summary>
        /// Turning this on starts TextBlinkTimer, and turning it off stops it. TextBlinkState keeps
        /// whatever value the last tick left, and both the flag and the state are passed to
        /// VistaGlass on every paint.
        /// </summary>
        public bool TextBlink
        {
            get { return _TextBlink; }
            set
            {
                _TextBlink = value;
                TextBlinkTimer.Enabled = value;
                Refresh();
            }
        }

        /// <summary>
        /// Pushed straight into TextBlinkTimer.Interval, which throws for values below 1. A full
        /// show-hide cycle takes two ticks, for example 1400 ms at 700.
        /// </summary>
        public int TextBlinkInterval
        {
            get { return _TextBlinkInterval; }
            set
            {
                _TextBlinkInterval = value;
                TextBlinkTimer.Interval = value;
                Refresh();
            }
        }

        public bool ImageBlink
        {
            get { return _ImageBlink; }
            set
            {
                _ImageBlink = value;
                ImageBlinkTimer.Enabled = value;
                Refresh();
            }
        }

        public int ImageBlinkInterval
        {
            get { return _ImageBlinkInterval; }
            set
            {
                _ImageBlinkInterval = value;
                ImageBlinkTimer.Interval = value;
                Refresh();
            }
        }

        public bool TopRound
        {
            get { return _TopRound; }
            set
            {
                _TopRound = value;
                Refresh();
            }
        }

        public bool BottomRound
        {
            get { return _BottomRound; }
            set
            {
                _BottomRound = value;
                Refresh();
            }
        }

        /// <summary>
        /// Unlike the other setters, this calls Invalidate, so the repaint is queued for the next
        /// paint message rather than performed during the assignment.
        /// </summary>
        public Appearances Appearance
        {
            get { return _Appearance; }
            set
            {
                _Appearance = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Windows Forms timers raise Tick on the UI thread, so the handlers can change blink state
        /// and invalidate without marshalling. They are created disabled and only run once
        /// TextBlink or ImageBlink is set.
        /// </summary>
        private Timer ImageBlinkTimer = new Timer();
        private Timer TextBlinkTimer = new Timer();

        /// <summary>
        /// Both states start at Show, so text and image are visible on the first paint whether or
        /// not blinking is enabled.
        /// </summary>
        private BlinkState ImageBlinkState = BlinkState.Show;
        private BlinkState TextBlinkState = BlinkState.Show;

        private TState State;
        /// <summary>
        /// The default gradient pairs give a warm yellow top and a deeper gold bottom. Both inner
        /// border colors are white at alpha 100, so they lighten whatever lies beneath rather than
        /// covering it.
        /// </summary>
        private Color _TopColor1 = Color.FromArgb(255, 253, 220);
        private Color _TopColor2 = Color.FromArgb(255, 231, 154);
        private Color _BottomColor1 = Color.FromArgb(255, 215, 99);
        private Color _BottomColor2 = Color.FromArgb(255, 234, 166);
        private Color _BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
        private Color _BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
        private Color _BorderOuterColor1 = Color.FromArgb(221, 207, 155);
        private Color _BorderOuterColor2 = Color.FromArgb(215, 214, 190);
        private int _BorderOuterWidth = 1;
        private int _BorderInnerWidth = 1;
        private int _BorderMargin = 5;
        private int _CornerAngle;
        private int _Image2TextSpacing;
        private TextImageRelation _TextImageRelation = TextImageRelation.ImageBeforeText;
        private TAlignment _Alignment = TAlignment.MiddleCenter;
        private TStyle _Style;
        private Bitmap _Image;
        private TOrientation _Orientation = TOrientation.Horizontal;
        private CompositingQuality _CompositingQuality = CompositingQuality.HighQuality;
        private SmoothingMode _SmoothingMode = SmoothingMode.AntiAlias;
        private TextRenderingHint _TextRendering = TextRenderingHint.ClearTypeGridFit;
        private string _SubText = "";
        private Font _SubTextFont = new Font("Arial", (float)10.0, FontStyle.Regular);
        private Color _SubTextColor = Color.Black;
        private int _Text2SubTextSpacing;
        /// <summary>
        /// Black at alpha 50 keeps the shadow faint. It only shows offset when TextShadowDepth is
        /// raised above its default of 0.
        /// </summary>
        private Color _TextShadowColor = Color.FromArgb(50, 0, 0, 0);
        private int _TextShadowDepth;
        private bool _TextBlink;
        private int _TextBlinkInterval = 700;
        private bool _ImageBlink;
        private int _ImageBlinkInterval = 700;
        private bool _TopRound = true;
        private bool _BottomRound = true;
        private Appearances _Appearance;

        /// <summary>
        /// All style flags, defaults and timer wiring happen in InitializeComponent, so properties
        /// are safe to set right after construction.
        /// </summary>
        public GlassPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The graphics settings apply only to drawing the finished bitmap onto the control.
        /// Quality settings used inside the bitmap reach VistaGlass through its parameters.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = CompositingQuality;
            // SmoothingMode here binds to the enum, so the control surface always uses
            // HighQuality. The SmoothingMode property is used only as an argument to VistaGlass.
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            SuspendLayout();
            switch (Appearance)
            {
                case Appearances.Origin:
                    // The bitmap is sized to the current Width and Height, so DrawImage below maps
                    // it one to one. Both blink flags and both blink states go in, so a timer tick
                    // changes the output only through TextBlinkState or ImageBlinkState.
                    var bmp = Draw.VistaGlass(new SizeF(Width, Height), Text, Font, TextShadowColor, TextShadowDepth, Image, Enabled, TopRound, BottomRound, CornerAngle, BorderOuterWidth, BorderInnerWidth, Image2TextSpacing, BorderMargin, BackColor, ForeColor, Color.White, TopColor1, TopColor2, BottomColor1, BottomColor2, BorderOuterColor1, BorderOuterColor2, BorderInnerColor1, BorderInnerColor2, State, TextImageRelation, Alignment, Orientation, SubText, SubTextFont, SubTextColor, Text2SubTextSpacing, TextShadowColor, TextShadowDepth, TDefaultRendering.DrawAll, TOverRendering.DrawGlow, CompositingQuality, SmoothingMode, TextRendering, -1, TextBlink, TextBlinkState, ImageBlink, ImageBlinkState);
                    e.Graphics.DrawImage(bmp, 0, 0, Width, Height);
                    // A new bitmap is built on every paint, so it must be released here or each
                    // repaint, including each blink tick, would leave a GDI+ image behind.
                    bmp.Dispose();
                    break;
                case Appearances.WebFlat:
                    // The flat path ignores Text, Image, border and gradient settings and draws
                    // only a solid rectangle of BackColor.
                    e.Graphics.FillRectangle(new SolidBrush(BackColor), new Rectangle(0, 0, Width, Height));
                    break;
            }

            // Passing true runs any layout requested while painting was in progress, once, after
            // the surface has been drawn.
            ResumeLayout(true);
        }


        /// <summary>
        /// Each tick flips the state and queues a repaint. With ImageBlinkInterval 700, the image
        /// shows for 700 ms, then hides for 700 ms, and so on, as long as ImageBlink keeps the
        /// timer enabled.
        /// </summary>
        private void ImageBlinkTimer_Tick(object sender, EventArgs e)
        {
            if ((ImageBlinkState == BlinkState.Show))
            {
                ImageBlinkState = BlinkState.Hide;
            }
            else
            {
                ImageBlinkState = BlinkState.Show;
            }

            Invalidate();
        }

        /// <summary>
        /// Same toggle as the image handler, driven by its own timer, so text and image can blink
        /// at different rates or out of phase.
        /// </summary>
        private void TextBlinkTimer_Tick(object sender, EventArgs e)
        {
            if ((TextBlinkState == BlinkState.Show))
            {
                TextBlinkState = BlinkState.Hide;
            }
            else
            {
                TextBlinkState = BlinkState.Show;
            }

            Invalidate();
        }
    }
}
