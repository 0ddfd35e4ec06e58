/*
 * A WinForms control that fills its area with BackColor, draws one Font Awesome glyph centred and
 * then shifted by an offset, and draws optional lines on each side of its edge. Property setters
 * store a value and call Invalidate, so OnPaint reads all settings afresh each time and builds a
 * new icon bitmap on every paint. A WinForms Timer flips BlinkState on each tick. When both
 * BlinkImage and BlinkHideImage are set, OnPaint draws the glyph only in the Show phase. Mouse
 * handlers record the pointer state in MouseState and request a repaint.
 */
using FontAwesome.Sharp;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static GfxLib.Draw;
using RectangleF = System.Drawing.RectangleF;

#pragma warning disable CA1416

namespace FontAwesomeCtrl
{
    public class FontAwesomeImage : UserControl
    {
        /// <summary>
        /// BlinkTimer_Tick toggles between these two values. OnPaint reads the value only while
        /// BlinkImage is true, and the default is Show.
        /// </summary>
        [Description("Clignotement")]
        public enum CtrlBlinkState
        {
            Show,
            Hide
        }

        /// <summary>
        /// The mouse handlers set this: Over on enter, Click on button down, and None on button up
        /// or leave.
        /// </summary>
        [Description("Etat du control")]
        public enum CtrlMouseState
        {
            None,
            Over,
            Click
        }

        #region Variables

        /// <summary>
        /// Enabled and disabled only through the BlinkImage setter. Tick events run on the UI
        /// thread.
        /// </summary>
        private Timer BlinkTimer = new Timer();

        private CtrlBlinkState BlinkState;
        private CtrlMouseState MouseState;

        [Description("Bords par défaut")]
        private Ctrls.Properties.Border _Borders = new Ctrls.Properties.Border();

        [Description("Image")]
        private IconChar _IconChar;

        [Description("Couleur de l'image")]
        private Color _IconColor = Color.FromArgb(235, 235, 235);

        /// <summary>
        /// An offset in pixels added to the centred position of the glyph, not an absolute
        /// position.
        /// </summary>
        [Description("Localisation de l'image")]
        private Point _IconLocation = new Point(0, 0);

        /// <summary>
        /// The edge length in pixels of the square glyph bitmap, before the IconSize getter
        /// converts it.
        /// </summary>
        [Description("Localisation de l'image")]
        private int _IconSize = 32;

        [Description("Bords lors du click sur le bouton")]
        private Ctrls.Properties.Border _ClickBorders = new Ctrls.Properties.Border();

        [Description("Couleur du fond lors du click sur le bouton")]
        private Color _ClickBackColor = Color.FromArgb(225, 225, 225);

        [Description("Clignotement de l'image")]
        private bool _BlinkImage = false;

        [Description("Masque l'image lors du clignotement")]
        private bool _BlinkHideImage = false;

        /// <summary>
        /// A value in milliseconds. It reaches the timer only when the BlinkInterval setter runs.
        /// </summary>
        [Description("Interval du clignotement")]
        private int _BlinkInterval = 700;

        [Description("Qualité du dessin")]
        private System.Drawing.Drawing2D.CompositingQuality _CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

        [Description("Qualité du lissage")]
        private System.Drawing.Drawing2D.SmoothingMode _SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

        [Description("Qualité des transformations d'image")]
        private System.Drawing.Drawing2D.InterpolationMode _InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic; // Qualité lors des transformations (Scale, Rotate, Flip, Skew) d'images

        #endregion
        #region Constructor / Deconstructor

        public FontAwesomeImage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The styles must be set before BackColor is given Transparent, because WinForms rejects a
        /// transparent back colour unless SupportsTransparentBackColor is enabled. UserPaint
        /// together with AllPaintingInWmPaint sends all drawing, background included, through
        /// OnPaint. Double buffering keeps the fill-then-icon-then-border sequence from flickering.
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
            this.SuspendLayout();
            // 
            // FontAwesomeImage
            // 
            this.BlinkTimer.Tick += new System.EventHandler(this.BlinkTimer_Tick);
            this.BackColor = System.Drawing.Color.Transparent;
            this.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FontAwesomeImage";
            this.Size = new System.Drawing.Size(50, 50);
            this.ResumeLayout(false);
            this.TabStop = false;
        }

        #endregion
        #region Properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.Border Borders
        {
            get { return this._Borders; }
            set
            {
                // At run time this does not repaint. The new borders show on the next repaint
                // caused by anything else.
                this._Borders = value;
                if (this.DesignMode)
                    this.Invalidate();
            }
        }

        public IconChar IconChar
        {
            get { return this._IconChar; }
            set
            {
                this._IconChar = value;
                this.Invalidate();
            }
        }

        public System.Drawing.Color IconColor
        {
            get { return this._IconColor; }
            set
            {
                this._IconColor = value;
                this.Invalidate();
            }
        }

        public Point IconLocation
        {
            // The getter returns the stored offset after conversion by GfxLib.Screen.Scale.Factor,
            // so reading it back can give a value other than the one assigned. OnPaint uses the
            // converted value.
            get { return GfxLib.Screen.Scale.Factor.ToPoint(this._IconLocation); }
            set
            {
                this._IconLocation = value;
                this.Invalidate();
            }
        }

        public int IconSize
        {
            // Like IconLocation, the stored size goes through GfxLib.Screen.Scale.Factor on each
            // read, and OnPaint sizes the bitmap from this result.
            get { return GfxLib.Screen.Scale.Factor.ToInt(this._IconSize); }
            set
            {
                this._IconSize = value;
                this.Invalidate();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.Border ClickBorders
        {
            get { return this._ClickBorders; }
            set
            {
                this._ClickBorders = value;
                if (this.DesignMode)
                    this.Invalidate();
            }
        }

        public Color ClickBackColor
        {
            get { return this._ClickBackColor; }
            set
            {
                _ClickBackColor = value;
                this.Invalidate();
            }
        }

        public bool BlinkImage
        {
            get { return this._BlinkImage; }
            set
            {
                // Turning blinking off stops the timer but leaves BlinkState at its last value.
                // This does no harm, because OnPaint checks BlinkState only while BlinkImage is
                // true.
                this._BlinkImage = value;
                if (this._BlinkImage)
                {
                    this.BlinkTimer.Enabled = true;
                }
                else
                {
                    this.BlinkTimer.Enabled = false;
                }
                this.Invalidate();
            }
        }

        public bool BlinkHideImage
        {
            get { return this._BlinkHideImage; }
            set { this._BlinkHideImage = value; }
        }

        public int BlinkInterval
        {
            get { return this._BlinkInterval; }
            set
            {
                this._BlinkInterval = value;
                // The interval is copied to the timer here and nowhere else.
                this.BlinkTimer.Interval = value;
                this.Invalidate();
            }
        }

        public System.Drawing.Drawing2D.CompositingQuality CompositingQuality
        {
            get { return this._CompositingQuality; }
            set
            {
                _CompositingQuality = value;
                this.Invalidate();
            }
        }

        public System.Drawing.Drawing2D.SmoothingMode SmoothingMode
        {
            get { return this._SmoothingMode; }
            set
            {
                _SmoothingMode = value;
                this.Invalidate();
            }
        }

        public System.Drawing.Drawing2D.InterpolationMode InterpolationMode
        {
            get { return this._InterpolationMode; }
            set
            {
                _InterpolationMode = value;
                this.Invalidate();
            }
        }

        #endregion
        #region Events

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = this.CompositingQuality;
            e.Graphics.SmoothingMode = this.SmoothingMode;
            e.Graphics.InterpolationMode = this.InterpolationMode;

            this.SuspendLayout();

            #region Fond

            // With smoothing off, the full-size fill has hard edges with no antialiased fringe.
            // Each section below sets its own mode and then restores the user's choice.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            System.Drawing.Color BackColor = this.BackColor;

            GfxLib.Draw.Rectangle(e.Graphics, new System.Drawing.Rectangle(0, 0, Width, Height), new System.Drawing.SolidBrush(BackColor), BackColor, 0);

            e.Graphics.SmoothingMode = this.SmoothingMode;

            #endregion
            #region Image

            IconChar icon = this.IconChar;
            System.Drawing.Color iconColor = this.IconColor;
            int iconSize = this.IconSize;
            System.Drawing.Point iconLocation = this.IconLocation;
            // Centring uses integer division, then the offset is added. With Width 50, iconSize 32
            // and X 0, ax is (50-32)/2 + 0 = 9. Width 51 also gives 9, because the odd pixel is
            // truncated. A glyph wider than the control gives a negative ax and is clipped.
            int ax = (Width - iconSize) / 2 + iconLocation.X;
            int ay = (Height - iconSize) / 2 + iconLocation.Y;

            if (icon != IconChar.None)
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                // A fresh bitmap is rasterised on every paint with the current colour and size,
                // and it is disposed right after drawing.
                System.Drawing.Image bitMap = icon.ToBitmap(iconColor, iconSize, 0);
                // The glyph is drawn unless blinking with hiding is on. If BlinkImage is false, it
                // is always drawn. If BlinkImage is true and BlinkHideImage is false, it is still
                // always drawn. If both are true, it is drawn only when BlinkState is Show.
                if (!(this.BlinkImage && this.BlinkHideImage) || this.BlinkImage && this.BlinkState == CtrlBlinkState.Show)
                    e.Graphics.DrawImage(bitMap, new System.Drawing.Rectangle(ax, ay, iconSize, iconSize));
                bitMap.Dispose();

                e.Graphics.SmoothingMode = this.SmoothingMode;
            }

            #endregion
            #region Bords

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            
            bool leftVisible = this.Borders.LeftVisible;
            bool rightVisible = this.Borders.RightVisible;
            bool topVisible = this.Borders.TopVisible;
            bool bottomVisible = this.Borders.BottomVisible;

            int leftWidth = this.Borders.LeftWidth;
            int rightWidth = this.Borders.RightWidth;
            int topWidth = this.Borders.TopWidth;
            int bottomWidth = this.Borders.BottomWidth;

            Color leftColor = this.Borders.LeftColor;
            Color rightColor = this.Borders.RightColor;
            Color topColor = this.Borders.TopColor;
            Color bottomColor = this.Borders.BottomColor;

            // Borders are drawn only while the control is Enabled. A disabled control shows just
            // the fill and the glyph.
            if (Enabled == true)
            {
                if (leftVisible == true)
                    e.Graphics.DrawLine(new System.Drawing.Pen(leftColor, leftWidth), 0, 0, 0, Height);
                if (rightVisible == true)
                    e.Graphics.DrawLine(new System.Drawing.Pen(rightColor, rightWidth), Width - 1, 0, Width - 1, Height);
                if (topVisible == true)
                    e.Graphics.DrawLine(new System.Drawing.Pen(topColor, topWidth), 0, 0, Width, 0);
                if (bottomVisible == true)
                    e.Graphics.DrawLine(new System.Drawing.Pen(bottomColor, bottomWidth), 0, Height - 1, Width, Height - 1);
            }

            #endregion

            this.ResumeLayout(true);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            this.MouseState = CtrlMouseState.Click;
            this.Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            this.MouseState = CtrlMouseState.None;
            this.Invalidate();
        }

        /// <summary>
        /// Every pointer movement causes a full repaint, including a new icon bitmap.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            this.Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            this.MouseState = CtrlMouseState.Over;
            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.MouseState = CtrlMouseState.None;
            this.Invalidate();
        }

        #endregion
        #region MyEvents

        /// <summary>
        /// Each tick alternates the phase: Show becomes Hide, Hide becomes Show. The repaint then
        /// applies the phase through the draw condition in OnPaint.
        /// </summary>
        private void BlinkTimer_Tick(object sender, EventArgs e)
        {
            if (this.BlinkState == CtrlBlinkState.Show)
            {
                this.BlinkState = CtrlBlinkState.Hide;
            }
            else
            {
                this.BlinkState = CtrlBlinkState.Show;
            }

            this.Invalidate();
        }

        #endregion

    }
}

#pragma warning restore CA1416
