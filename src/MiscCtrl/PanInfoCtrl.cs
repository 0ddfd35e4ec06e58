/*
 * Paints an information panel in OnPaint as layers, each drawn over the last: an optional bitmap
 * drop shadow on the right and bottom edges with a flat panel body, then a gradient background,
 * then shadowed text, then an optional image. Each visual setting is kept in a private field
 * behind a property. Every setter except PanelColor and BorderColor calls Refresh, so the change
 * repaints at once. Size-like getters pass the stored value through GfxLib.Screen.Scale.Factor,
 * and OnPaint reads only those getters, so drawing uses the converted values while the setters
 * store the raw ones.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using GfxLib;

namespace MiscCtrl
{
    public class PanInfoCtrl : Panel
    {
        #region "======== Defs"
        private Color _panelColor;
        private Color _borderColor;
        /// <summary>
        /// Thickness in pixels of the shadow strips and the side of each square corner bitmap;
        /// OnPaint reserves this many pixels on the right and bottom of the control for the shadow
        /// band.
        /// </summary>
        private int _ShadowSize = 5;
        /// <summary>
        /// Offset of the top-right and bottom-left corner pieces from the control's top and left
        /// edges, so the shadow starts this far in.
        /// </summary>
        private int _ShadowMargin = 2;
        /// <summary>
        /// The five shadow bitmaps go together: OnPaint draws no shadow, panel fill or border
        /// unless every one of them is set.
        /// </summary>
        private Bitmap _ShadowDownRight;
        private Bitmap _ShadowDownLeft;
        private Bitmap _ShadowDown;
        private Bitmap _ShadowRight;
        private Bitmap _ShadowTopRight;
        private Color _GradientBackGoundColor1 = Color.Gainsboro;
        private Color _GradientBackGoundColor2 = Color.White;
        private LinearGradientMode _GradientBackGoundMode = LinearGradientMode.Vertical;
        /// <summary>
        /// Text insets: Left and Top are the left and top margins, and OnPaint uses Width as the
        /// right margin when it sizes the text box.
        /// </summary>
        private Rectangle _TextMarginRect = new Rectangle(50, 5, 5, 5);
        private Font _TextFont = new Font("Arial", 8, FontStyle.Bold);
        private Color _TextColor = Color.Black;
        private Color _TextShadowColor = Color.FromArgb(40, 0, 0, 0);
        private int _TextShadowDepth = 1;
        private ContentAlignment _TextAlignment = ContentAlignment.MiddleLeft;
        [Description("Qualité du Texte")]
        private TextRenderingHint _TextRendering = TextRenderingHint.ClearTypeGridFit;
        [Description("Méthode de découpe du texte")]
        private StringTrimming _TextTrimming = StringTrimming.EllipsisCharacter;
        private Image _Image;
        /// <summary>
        /// Position of Image in control coordinates; the image is stretched to this rectangle's
        /// width and height.
        /// </summary>
        private Rectangle _ImageRect = new Rectangle(26, 3, 48, 48);
        #endregion

        #region "===== Color properties"
        /// <summary>
        /// The PanelColor and BorderColor setters do not call Refresh, so a new value shows only at
        /// the next repaint.
        /// </summary>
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
            // The setter stores the value as given, and OnPaint reads it only through this getter,
            // so every drawing step sees the value after GfxLib's conversion.
            get { return GfxLib.Screen.Scale.Factor.ToInt(_ShadowSize); }
            set
            {
                _ShadowSize = value;
                Refresh();
            }
        }
        public int ShadowMargin
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_ShadowMargin); }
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

        #region "======= Gradient Back"
        public Color GradientBackGoundColor1
        {
            get { return _GradientBackGoundColor1; }
            set
            {
                _GradientBackGoundColor1 = value;
                Refresh();
            }
        }
        public Color GradientBackGoundColor2
        {
            get { return _GradientBackGoundColor2; }
            set
            {
                _GradientBackGoundColor2 = value;
                Refresh();
            }
        }
        public LinearGradientMode GradientBackGoundMode
        {
            get { return _GradientBackGoundMode; }
            set
            {
                _GradientBackGoundMode = value;
                Refresh();
            }
        }
        #endregion

        #region "======= Text With Shadow"
        /// <summary>
        /// Shown in the designer with a multiline string editor; the setter repaints so new text
        /// appears immediately.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
         Editor(typeof(System.ComponentModel.Design.MultilineStringEditor),
            typeof(System.Drawing.Design.UITypeEditor))]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Refresh(); }
        }
        public Rectangle TextMarginRect
        {
            get { return GfxLib.Screen.Scale.Factor.ToRectangle(_TextMarginRect); }
            set
            {
                _TextMarginRect = value;
                Refresh();
            }
        }
        public Font TextFont
        {
            get { return GfxLib.Screen.Scale.Factor.ToFont(_TextFont); }
            set
            {
                _TextFont = value;
                Refresh();
            }
        }
        public Color TextColor
        {
            get { return _TextColor; }
            set
            {
                _TextColor = value;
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
            get { return GfxLib.Screen.Scale.Factor.ToInt(_TextShadowDepth); }
            set
            {
                _TextShadowDepth = value;
                Refresh();
            }
        }
        public ContentAlignment TextAlignment
        {
            get { return _TextAlignment; }
            set
            {
                _TextAlignment = value;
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
        public StringTrimming TextTrimming
        {
            get { return _TextTrimming; }
            set
            {
                _TextTrimming = value;
                Refresh();
            }
        }
        public Image Image
        {
            get { return _Image; }
            set
            {
                _Image = value;
                Refresh();
            }
        }
        public Rectangle ImageRect
        {
            get { return GfxLib.Screen.Scale.Factor.ToRectangle(_ImageRect); }
            set
            {
                _ImageRect = value;
                Refresh();
            }
        }
        #endregion

        #region "======= Init"
        /// <summary>
        /// Turns on user painting with double buffering and a transparent background. ResizeRedraw
        /// together with the OnResize override repaints the whole panel on every size change.
        /// TabStop is turned off even though the control is Selectable.
        /// </summary>
        public PanInfoCtrl()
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


            // The non-short-circuit & evaluates all five checks. The block runs only when every
            // shadow bitmap is set; otherwise painting goes straight to the gradient background.
            if (ShadowDownRight != null & ShadowDownLeft != null & ShadowDown != null & ShadowRight != null & ShadowTopRight != null)
            {
                Graphics g = e.Graphics;
                TextureBrush TextBrushR = new TextureBrush(ShadowRight, System.Drawing.Drawing2D.WrapMode.Tile);
                TextureBrush TextBrushD = new TextureBrush(ShadowDown, System.Drawing.Drawing2D.WrapMode.Tile);
                // Moves each brush's tile origin to the start of its strip, so the bitmap's first
                // row or column lines up with the bottom or right band rather than with the
                // control's origin.
                TextBrushD.TranslateTransform(0, Height - ShadowSize);
                TextBrushR.TranslateTransform(Width - ShadowSize, 0);
                // The strips run between the corner pieces. With ShadowSize 5, ShadowMargin 2 and
                // a 100×100 control, the bottom strip is (7, 95, 88, 5) and the right strip is
                // (95, 7, 5, 88).
                Rectangle RectD = new Rectangle(ShadowSize + ShadowMargin, Height - ShadowSize, Width - (ShadowSize * 2 + ShadowMargin), ShadowSize);
                Rectangle RectR = new Rectangle(Width - ShadowSize, ShadowSize + ShadowMargin, ShadowSize, Height - (ShadowSize * 2 + ShadowMargin));
                g.FillRectangle(TextBrushD, RectD);
                g.FillRectangle(TextBrushR, RectR);
                g.DrawImage(ShadowTopRight, new Rectangle(Width - ShadowSize, ShadowMargin, ShadowSize, ShadowSize));
                g.DrawImage(ShadowDownRight, new Rectangle(Width - ShadowSize, Height - ShadowSize, ShadowSize, ShadowSize));
                g.DrawImage(ShadowDownLeft, new Rectangle(ShadowMargin, Height - ShadowSize, ShadowSize, ShadowSize));
                // The panel body leaves the shadow band plus a 1-pixel inset on the right and
                // bottom; 100×100 with ShadowSize 5 gives (1, 1, 93, 93).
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

            // The gradient covers everything except the shadow band, so it paints over the panel
            // fill and border drawn above it.
            Rectangle RectMain = new Rectangle(0, 0, Width - ShadowSize, Height - ShadowSize);

            LinearGradientBrush BrushBackGround = new LinearGradientBrush(RectMain, GradientBackGoundColor1, GradientBackGoundColor2, GradientBackGoundMode);
            e.Graphics.FillRectangle(BrushBackGround, RectMain);

            // These quality settings are applied after the background fill, so they affect only
            // the text and image steps below.
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            // When Text is empty, the text step is skipped.
            if (Text != "")
            {
                // The text box starts at the left and top margins and shrinks by the shadow band
                // and the margins. Layout, trimming and the shadow offset are handled by
                // Draw.TextRectWithShadow.
                Draw.TextRectWithShadow(e.Graphics, Text, TextFont, TextColor, TextShadowColor, TextShadowDepth, new Rectangle(TextMarginRect.Left, TextMarginRect.Top, Width - (ShadowSize + TextMarginRect.Left + TextMarginRect.Width), Height - (ShadowSize + TextMarginRect.Top + TextMarginRect.Bottom)), TextAlignment, TextRendering, TextTrimming);
            }

            if (Image != null)
            {
                // The image is drawn last, so it sits above both the background and the text.
                e.Graphics.DrawImage(Image, ImageRect.Left, ImageRect.Top, ImageRect.Width, ImageRect.Height);
            }
        }
        #endregion

        #region "======= Events"
        /// <summary>
        /// Invalidates before the base handler, so the entire client area is repainted and not only
        /// the newly exposed parts.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            this.Invalidate();
            base.OnResize(e);
        }
        #endregion
    }
}
