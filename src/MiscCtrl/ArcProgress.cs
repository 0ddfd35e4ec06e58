/*
 * Draws a circular progress gauge: a grey 270-degree track open at the bottom, a coloured arc over
 * it sized by where Value sits between MinValue and MaxValue, a centred percentage, a
 * "Value/MaxValue" caption below it, and an inner ring of two rotating quarter arcs. Setters only
 * store values and mostly call Invalidate, so all drawing happens in OnPaint from the current
 * property values. A WinForms timer started in the constructor moves AnimeAngle one degree per
 * tick and invalidates each time, which keeps the control repainting while Animation is true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// The toolbox icon is taken from the bitmap resource of the Gauge type rather than this class.
    /// </summary>
    [ToolboxBitmap(typeof(Gauge))]
    public class ArcProgress : UserControl
    {
        [System.ComponentModel.Description("Valeur minimale")]
        private float _MinValue;

        public ArcProgress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// SupportsTransparentBackColor has to be set before BackColor becomes Color.Transparent,
        /// because WinForms throws on a transparent back colour without that style. UserPaint,
        /// AllPaintingInWmPaint and the double-buffer styles make OnPaint draw the whole surface
        /// through a buffer, and ResizeRedraw repaints on every size change. AnimTimer is a field
        /// initialiser and so already exists here. The timer starts whatever Animation holds, and
        /// Animation defaults to true.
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
            BackColor = Color.Transparent;
            Font = new Font("Arial", 6.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Name = "ArcProgress";
            Size = new Size(200, 200);
            ResumeLayout(false);
            TabStop = false;
            AnimTimer.Tick += AnimTimer_Tick;
            AnimTimer.Interval = 1;
            AnimTimer.Start();
        }

        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so AnimTimer_Tick can change
        /// AnimeAngle and call Invalidate without marshalling.
        /// </summary>
        private System.Windows.Forms.Timer AnimTimer = new System.Windows.Forms.Timer();

        /// <summary>
        /// The setter does not check the value against MaxValue. OnPaint handles inverted or equal
        /// bounds when it computes the percentage.
        /// </summary>
        public float MinValue
        {
            get
            {
                return _MinValue;
            }
            set
            {
                _MinValue = value;
                Invalidate();
            }
        }

        [System.ComponentModel.Description("Valeur maximale")]
        private float _MaxValue = 100f;

        public float MaxValue
        {
            get
            {
                return _MaxValue;
            }
            set
            {
                _MaxValue = value;
                Invalidate();
            }
        }

        [System.ComponentModel.Description("Valeur")]
        private float _Value = 40f;

        public float Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value;
                Invalidate();
            }
        }

        [System.ComponentModel.Description("épaisseur de l'arc de cercle")]
        private int _ArcWidth = 20;

        /// <summary>
        /// The getter returns the stored width passed through GfxLib.Screen.Scale.Factor.ToInt,
        /// while the setter stores the raw number. OnPaint reads the getter, so every size it
        /// derives from ArcWidth uses the converted value.
        /// </summary>
        public int ArcWidth
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_ArcWidth);
            }
            set
            {
                _ArcWidth = value;
                Invalidate();
            }
        }

        [System.ComponentModel.Description("couleur de fond de l'arc de cercle")]
        private Color _BackArcColor = Color.FromArgb(255, 220, 220, 220);

        [System.ComponentModel.Description("couleur de l'arc de cercle")]
        private Color _ValueColor = Color.FromArgb(255, 36, 99, 230);

        [System.ComponentModel.Description("couleur de l'arc de cercle quand value est à max")]
        private Color _CompleteColor = Color.YellowGreen;

        public Color BackArcColor
        {
            get
            {
                return _BackArcColor;
            }
            set
            {
                _BackArcColor = value;
                Invalidate();
            }
        }

        public Color ValueColor
        {
            get
            {
                return _ValueColor;
            }
            set
            {
                _ValueColor = value;
                Invalidate();
            }
        }

        public Color CompleteColor
        {
            get
            {
                return _CompleteColor;
            }
            set
            {
                _CompleteColor = value;
                Invalidate();
            }
        }

        [System.ComponentModel.Description("Police du texte du pourcentage")]
        private Font _PercentTextFont = new Font("Arial", 30);

        [System.ComponentModel.Description("Couleur du texte du pourcentage")]
        private Color _PercentTextColor = Color.DarkGray;

        /// <summary>
        /// Each read returns a font produced by GfxLib.Screen.Scale.Factor.ToFont. The setter
        /// repaints only in design mode. At run time a new font shows on the next repaint, which
        /// the animation timer triggers about every tick while Animation is true.
        /// </summary>
        public Font PercentTextFont
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToFont(_PercentTextFont);
            }
            set
            {
                _PercentTextFont = value;
                if (DesignMode)
                {
                    Invalidate();
                }
            }
        }

        public Color PercentTextColor
        {
            get
            {
                return _PercentTextColor;
            }
            set
            {
                _PercentTextColor = value;
                if (DesignMode)
                {
                    Invalidate();
                }
            }
        }

        [System.ComponentModel.Description("Police du texte des valeurs")]
        private Font _ValueTextFont = new Font("Arial", 10);

        [System.ComponentModel.Description("Couleur du texte des valeurs")]
        private Color _ValueTextColor = Color.DarkGray;

        public Font ValueTextFont
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToFont(_ValueTextFont);
            }
            set
            {
                _ValueTextFont = value;
                if (DesignMode)
                {
                    Invalidate();
                }
            }
        }

        public Color ValueTextColor
        {
            get
            {
                return _ValueTextColor;
            }
            set
            {
                _ValueTextColor = value;
                if (DesignMode)
                {
                    Invalidate();
                }
            }
        }

        [System.ComponentModel.Description("état de l'animation")]
        private bool _Animation = true;

        /// <summary>
        /// Starts or stops AnimTimer. When it is stopped outside design mode, the inner ring is not
        /// drawn and the control repaints only on property changes and resizes.
        /// </summary>
        public bool Animation
        {
            get
            {
                return _Animation;
            }
            set
            {
                _Animation = value;
                if (value == true)
                {
                    AnimTimer.Start();
                    }
                else
                {
                    AnimTimer.Stop();
                }
                Invalidate();
            }
        }

        [System.ComponentModel.Description("couleur de l'arc de cercle de l'animation")]
        private Color _AnimColor = Color.FromArgb(255, 36, 99, 230);

        [System.ComponentModel.Description("espace entre l'arc de cercle de progression et l'animation")]
        private int _AnimArcSpace = 5;

        /// <summary>
        /// Start angle in degrees of the first rotating arc. AnimTimer_Tick wraps it back to 0 so
        /// it never grows past 361.
        /// </summary>
        private int AnimeAngle;


        public Color AnimColor
        {
            get
            {
                return _AnimColor;
            }
            set
            {
                _AnimColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The getter is converted through GfxLib.Screen.Scale.Factor.ToInt, the same way as
        /// ArcWidth, so the inset of the ring uses converted values on both terms.
        /// </summary>
        public int AnimArcSpace
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_AnimArcSpace);
            }
            set
            {
                _AnimArcSpace = value;
                Invalidate();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }


        /// <summary>
        /// The draw order is background, track, value arc, the two texts, then the animation ring.
        /// Each later layer paints over the earlier ones.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            SuspendLayout();

            // Integer halves of the client size are used as the anchor for both text lines.
            Point center = new Point(Width / 2, Height / 2);

            int pcg = 0;
            // The percentage is rounded to the nearest integer. It is held at 99 while Value is
            // still below MaxValue, so 100% appears only at the maximum. For example, 99.6/100
            // rounds to 100 and is shown as 99. A Value above MaxValue, or a MaxValue below
            // MinValue, leaves pcg at 0, and a Value below MinValue gives 0.
            if (MaxValue > MinValue & Value <= MaxValue)
            {
                pcg = Convert.ToInt32(Math.Max(Value - MinValue, 0f) / (MaxValue - MinValue) * 100f);
                if (pcg == 100 & Value < MaxValue)
                {
                    pcg = 99;
                }
            }

            // A MaxValue equal to MinValue counts as complete, which also avoids dividing by zero.
            if (MaxValue == MinValue)
            {
                pcg = 100;
            }

            // Anti-aliasing is switched off for the background fill and set back to HighQuality
            // before the arcs are drawn.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            using (SolidBrush brush = new SolidBrush(BackColor)) GfxLib.Draw.Rectangle(e.Graphics, Bounds, brush, BackColor, 0);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            // A pen stroke is centred on the ellipse path, so insetting by half the arc width
            // keeps the whole stroke inside the control. For 200x200 with ArcWidth 20, the
            // rectangle is (10, 10, 180, 180).
            int ArcHalf = Convert.ToInt32(ArcWidth / 2);
            Rectangle r = new Rectangle(ArcHalf, ArcHalf, Width - ArcWidth, Height - ArcWidth);

            // GDI+ measures angles clockwise from the positive x axis. Starting at 135 and
            // sweeping 270 therefore ends at 45 and leaves a 90-degree gap centred at the bottom.
            using (Pen pen = new Pen(BackArcColor, ArcWidth)) e.Graphics.DrawArc(pen, r, 135, 270);

            // Integer arithmetic: pcg 40 gives a 108-degree sweep, pcg 99 gives 267, and pcg 0
            // gives a zero sweep.
            var arc = 270 * pcg / 100;

            // The arc colour depends on exact float equality between Value and MaxValue. The text
            // colours below instead switch when pcg reaches 100.
            Color arcColor = Value == MaxValue || MaxValue == MinValue ? CompleteColor : ValueColor;
            using (Pen pen = new Pen(arcColor, ArcWidth)) e.Graphics.DrawArc(pen, r, 135, arc);

            Color textColor = pcg == 100 ? CompleteColor : PercentTextColor;
            GfxLib.Draw.Text(e.Graphics, pcg.ToString("0") + "%", PercentTextFont, textColor, Color.FromArgb(0, 0, 0, 0), 0, center, ContentAlignment.MiddleCenter, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);

            Color valueColor = pcg == 100 ? CompleteColor : ValueTextColor;
            // The caption sits below centre by a third of the half-height plus a converted 10. At
            // height 200, that puts it at y = 100 + 33 + ToInt(10).
            GfxLib.Draw.Text(e.Graphics, Value.ToString() + "/" + MaxValue.ToString(), ValueTextFont, valueColor, Color.FromArgb(0, 0, 0, 0), 0, new Point(center.X, center.Y + center.Y / 3 + GfxLib.Screen.Scale.Factor.ToInt(10)), ContentAlignment.MiddleCenter, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);


            // The ring is also drawn in design mode, whatever Animation holds.
            if (Animation || DesignMode)
            {
                // The rectangle is inset on every side by the full arc width plus AnimArcSpace.
                // With the defaults on a 200x200 control, before conversion, that gives (25, 25,
                // 150, 150).
                Rectangle ra = new Rectangle(ArcWidth + AnimArcSpace, ArcWidth + AnimArcSpace, Width - ((ArcWidth + AnimArcSpace) * 2), Height - ((ArcWidth + AnimArcSpace) * 2));
                // Two 90-degree arcs start 180 degrees apart, so they turn as an opposite pair
                // while AnimeAngle advances.
                using (Pen pen = new Pen(AnimColor, 5)) e.Graphics.DrawArc(pen, ra, AnimeAngle, 90);
                using (Pen pen = new Pen(AnimColor, 5)) e.Graphics.DrawArc(pen, ra, 180 + AnimeAngle, 90);
            }

            ResumeLayout(true);
        }

        private void AnimTimer_Tick(System.Object sender, EventArgs e)
        {
            // One degree per tick. Once the angle passes 360 it restarts from 0, keeping the value
            // bounded.
            AnimeAngle += 1;
            if (AnimeAngle > 360)
            {
                AnimeAngle = 0;
            }

            Invalidate();
        }

    }
}
