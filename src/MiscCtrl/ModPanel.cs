/*
 * Provides a WinForms panel that paints itself in layers, plus a second panel with a changed
 * window style. ModPanel's OnPaint calls DrawBackground, DrawShadows, DrawBorders and DrawShape in
 * that order on one Graphics, so each layer is drawn over the one before it. Most appearance
 * setters store a field and call Invalidate to queue a repaint, while the shadow image setters
 * only store the reference. AutoHide links OnMouseEnter to a timer whose tick hides the panel once
 * the cursor is outside its bounds. TransparentPanel changes its extended window style at handle
 * creation and paints only its BackColor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using GfxLib;
using static Ctrls.Properties;

namespace MiscCtrl
{
    public class ModPanel : Panel
    {

        #region "Enums"

        /// <summary>
        /// With BottomDialogBar, reading Appearance applies a fixed height, padding, back colour
        /// and name, and so does OnVisibleChanged when the scale factor is not 1; None changes
        /// nothing.
        /// </summary>
        [Description("Apparence du contrôle")]
        public enum Appearances
        {
            None,
            BottomDialogBar
        }

        /// <summary>
        /// Picks what DrawShape paints last: None returns at once, while Rectangle and RoundRect
        /// fill the client area less one pixel on the right and bottom.
        /// </summary>
        [Description("Forme")]
        public enum ShapeStyles
        {
            None,
            Rectangle,
            RoundRect
        }

        #endregion

        #region "variables locales"

        /// <summary>
        /// Polls the cursor every 10 ms once OnMouseEnter starts it with AutoHide on; the panel
        /// owns it and disposes it in Dispose.
        /// </summary>
        private Timer HideTimer = new Timer();

        private Color _TopColor = Color.White;
        private Color _BottomColor = Color.Silver;

        /// <summary>
        /// Read only in OnMouseEnter, so setting it to false does not stop a timer that is already
        /// running.
        /// </summary>
        [Description("Masque automatiquement si la souris n'est pas au dessus")]
        private bool _AutoHide;

        [Description("Fond dégradé")]
        private GradientBackground _GradientBackground = new GradientBackground();

        [Description("Bords")]
        private Border _Borders = new Border();

        /// <summary>
        /// Zero draws the top shadow images as they are; any other value passes each one through
        /// Images.IntensityChange before drawing.
        /// </summary>
        [Description("Intensité de l'ombre du haut")]
        private Int32 _ShadowTopIntensity;

        /// <summary>
        /// Tiled one pixel column at a time between the corner images, and each copy is drawn at
        /// its full width, so an image wider than one pixel overlaps its neighbours.
        /// </summary>
        [Description("Image de l'ombre du haut")]
        private Bitmap _ShadowTopImage;

        [Description("Image de l'ombre du haut à gauche")]
        private Bitmap _ShadowTopLeftImage;

        [Description("Image de l'ombre du haut à droite")]
        private Bitmap _ShadowTopRightImage;

        [Description("Intensité de l'ombre du bas")]
        private Int32 _ShadowBottomIntensity;

        [Description("Image de l'ombre du bas")]
        private Bitmap _ShadowBottomImage;

        [Description("Image de l'ombre du haut à gauche")]
        private Bitmap _ShadowBottomLeftImage;

        [Description("Image de l'ombre du haut à droite")]
        private Bitmap _ShadowBottomRightImage;

        [Description("Intensité de l'ombre de gauche")]
        private Int32 _ShadowLeftIntensity;

        [Description("Image de l'ombre de gauche")]
        private Bitmap _ShadowLeftImage;

        [Description("Image de l'ombre de gauche en haut")]
        private Bitmap _ShadowLeftTopImage;

        [Description("Image de l'ombre de gauche en bas")]
        private Bitmap _ShadowLeftBottomImage;

        [Description("Intensité de l'ombre de droite")]
        private Int32 _ShadowRightIntensity;

        [Description("Image de l'ombre de droite")]
        private Bitmap _ShadowRightImage;

        [Description("Image de l'ombre de droite en haut")]
        private Bitmap _ShadowRightTopImage;

        [Description("Image de l'ombre de droite en bas")]
        private Bitmap _ShadowRightBottomImage;



        /// <summary>
        /// Applied to the Graphics at the start of OnPaint; DrawBackground then sets compositing to
        /// Default before it draws.
        /// </summary>
        private CompositingQuality _CompositingQuality = CompositingQuality.HighQuality;
        private SmoothingMode _SmoothingMode = SmoothingMode.AntiAlias;

        private Appearances _Appearance = Appearances.None;

        private ShapeStyles _ShapeStyle = ShapeStyles.None;

        /// <summary>
        /// Has an effect only when ShapeStyle is not None; DrawShape outlines the filled shape in
        /// ShapeBorderColor after the fill.
        /// </summary>
        [Description("Dessin du bord de la forme")]
        private bool _ShapeBorder;

        [Description("Couleur des bords de la forme")]
        private Color _ShapeBorderColor = Color.White;

        [Description("Epaisseur des bords de la forme")]
        private Int32 _ShapeBorderWidth = 1;

        [Description("Couleur du fond de la forme")]
        private Color _ShapeBackgroundColor = Color.White;

        #endregion

        #region " Fonctions usuelles "

        /// <summary>
        /// Turns on user painting with double buffering and ResizeRedraw, so every size change
        /// repaints through OnPaint, and allows transparent back colours. The timer is wired up and
        /// left stopped here, and only OnMouseEnter starts it. TabStop is set to false, so the
        /// panel is skipped in tab order even though the Selectable style is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.DoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
            this.SuspendLayout();

            HideTimer.Tick += new System.EventHandler(HideTimer_Tick);
            HideTimer.Interval = 10;
            HideTimer.Stop();

            // 
            // se propriétés
            // 
            this.BackColor = Color.Silver;
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ModPanel";
            this.Size = new System.Drawing.Size(90, 22);
            this.ResumeLayout(false);
            TabStop = false;
        }

        public ModPanel():base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stops and disposes the timer only on explicit disposal, before the base class releases
        /// the control, so the timer stops ticking first. Assigned shadow bitmaps are not disposed
        /// here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                HideTimer.Stop();
                HideTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region "Propriétés"

        [Description("Couleur de fond du haut du contrôle. (Ne pas utiliser cette propriété si vous activez le fond dégradé)")]
        public System.Drawing.Color TopColor
        {
            get { return _TopColor; }
            set { _TopColor = value; Invalidate(); }
        }

        [Description("Couleur de fond du bas du contrôle. (Ne pas utiliser cette propriété si vous activez le fond dégradé)")]
        public System.Drawing.Color BottomColor
        {
            get { return _BottomColor; }
            set { _BottomColor = value; Invalidate(); }
        }

        public bool AutoHide
        {
            get { return _AutoHide; }
            set { _AutoHide = value; }
        }
        public System.Int32 ShadowTopIntensity {
            get { return _ShadowTopIntensity; }
            set { _ShadowTopIntensity = value; Invalidate(); }
        }

        /// <summary>
        /// Like the other image setters, this stores the reference without calling Invalidate, so a
        /// new image appears only at the next repaint that something else triggers; the intensity
        /// setters do repaint.
        /// </summary>
        public System.Drawing.Bitmap ShadowTopImage {
            get { return _ShadowTopImage; }
            set { _ShadowTopImage = value; }
        }

        public System.Drawing.Bitmap ShadowTopLeftImage {
            get { return _ShadowTopLeftImage; }
            set { _ShadowTopLeftImage = value; }
        }

        public System.Drawing.Bitmap ShadowTopRightImage {
            get { return _ShadowTopRightImage; }
            set { _ShadowTopRightImage = value; }
        }

        public System.Int32 ShadowBottomIntensity {
            get { return _ShadowBottomIntensity; }
            set { _ShadowBottomIntensity = value; Invalidate(); }
        }

        public System.Drawing.Bitmap ShadowBottomImage {
            get { return _ShadowBottomImage; }
            set { _ShadowBottomImage = value; }
        }

        public System.Drawing.Bitmap ShadowBottomLeftImage {
            get { return _ShadowBottomLeftImage; }
            set { _ShadowBottomLeftImage = value; }
        }

        public System.Drawing.Bitmap ShadowBottomRightImage {
            get { return _ShadowBottomRightImage; }
            set { _ShadowBottomRightImage = value; }
        }

        public System.Int32 ShadowLeftIntensity {
            get { return _ShadowLeftIntensity; }
            set { _ShadowLeftIntensity = value; Invalidate(); }
        }

        public System.Drawing.Bitmap ShadowLeftImage {
            get { return _ShadowLeftImage; }
            set { _ShadowLeftImage = value; }
        }

        public System.Drawing.Bitmap ShadowLeftTopImage {
            get { return _ShadowLeftTopImage; }
            set { _ShadowLeftTopImage = value; }
        }

        public System.Drawing.Bitmap ShadowLeftBottomImage {
            get { return _ShadowLeftBottomImage; }
            set { _ShadowLeftBottomImage = value; }
        }

        public System.Int32 ShadowRightIntensity {
            get { return _ShadowRightIntensity; }
            set { _ShadowRightIntensity = value; Invalidate(); }
        }

        public System.Drawing.Bitmap ShadowRightImage {
            get { return _ShadowRightImage; }
            set { _ShadowRightImage = value; }
        }

        public System.Drawing.Bitmap ShadowRightTopImage {
            get { return _ShadowRightTopImage; }
            set { _ShadowRightTopImage = value; }
        }

        public System.Drawing.Bitmap ShadowRightBottomImage {
            get { return _ShadowRightBottomImage; }
            set { _ShadowRightBottomImage = value; }
        }

        
        /// <summary>
        /// Content serialization makes the designer write this object's own properties rather than
        /// replace the object. Assigning a new object repaints at once only in design mode; at run
        /// time the change appears on the next paint.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GradientBackground GradientBackground
        {
            get { return _GradientBackground; }
            set
            {
                _GradientBackground = value;
                if (DesignMode == true)
                    Invalidate();
            }
        }

        /// <summary>
        /// Serialized and repainted the same way as GradientBackground: contents are written by the
        /// designer, and assignment repaints only in design mode.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Border Borders
        {
            get { return _Borders; }
            set
            {
                _Borders = value;
                if (DesignMode == true)
                    Invalidate();
            }
        }

        
        public CompositingQuality CompositingQuality
        {
            get { return _CompositingQuality; }
            set { _CompositingQuality = value; Invalidate(); }
        }

        
        public SmoothingMode SmoothingMode
        {
            get { return _SmoothingMode; }
            set { _SmoothingMode = value; Invalidate(); }
        }

        /// <summary>
        /// Reading this property while it is BottomDialogBar also applies the bar layout: a height
        /// of 30 and padding of 10 left and right and 5 top and bottom, each passed through
        /// GfxLib.Screen.SetScaleFactor, then BackColor RGB 235,235,235 and a fixed Name. The
        /// setter only stores the value, so that layout comes from a later read of the property or
        /// from OnVisibleChanged.
        /// </summary>
        public Appearances Appearance
        {
            get
            {
                switch (_Appearance)
                {
                    case Appearances.BottomDialogBar:
                        Height = GfxLib.Screen.SetScaleFactor(30);
                        Padding = new Padding(GfxLib.Screen.SetScaleFactor(10), GfxLib.Screen.SetScaleFactor(5), GfxLib.Screen.SetScaleFactor(10), GfxLib.Screen.SetScaleFactor(5));
                        BackColor = Color.FromArgb(235, 235, 235);
                        Name = "Pan_BottomDialogBar";
                        break;
                }

                return _Appearance;
            }
            set
            {
                _Appearance = value;
            }
        }

        public ShapeStyles ShapeStyle
        {
            get { return _ShapeStyle; }
            set
            {
                _ShapeStyle = value;
                Invalidate();
            }
        }

        public bool ShapeBorder
        {
            get { return _ShapeBorder; }
            set
            {
                _ShapeBorder = value;
                Invalidate();
            }
        }

        public Color ShapeBorderColor
        {
            get { return _ShapeBorderColor; }
            set
            {
                _ShapeBorderColor = value;
                Invalidate();
            }
        }
        public Int32 ShapeBorderWidth
        {
            get { return _ShapeBorderWidth; }
            set
            {
                _ShapeBorderWidth = value;
                Invalidate();
            }
        }

        public Color ShapeBackgroundColor
        {
            get { return _ShapeBackgroundColor; }
            set
            {
                _ShapeBackgroundColor = value;
                Invalidate();
            }
        }

        #endregion

        #region "Fonctions Usuelles"

        /// <summary>
        /// Reapplies the bottom-bar layout on every visibility change, but only when
        /// GfxLib.Screen.ScaleFactor is not 1. At a factor of 1, the layout comes only from reading
        /// Appearance. The base call runs first, so VisibleChanged handlers run before these values
        /// change.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            
            if (GfxLib.Screen.ScaleFactor != 1 && _Appearance == Appearances.BottomDialogBar)
            {
                Height = GfxLib.Screen.SetScaleFactor(30);
                Padding = new Padding(GfxLib.Screen.SetScaleFactor(10),  GfxLib.Screen.SetScaleFactor(5),  GfxLib.Screen.SetScaleFactor(10),  GfxLib.Screen.SetScaleFactor(5));
                BackColor = Color.FromArgb(235, 235, 235);
                Name = "Pan_BottomDialogBar";
            }
        }

        /// <summary>
        /// The steps share one Graphics in a fixed order. DrawBackground switches smoothing to None
        /// and compositing to Default before it draws, and later steps set smoothing again, while
        /// InterpolationMode stays as set here for every DrawImage call. The shape is drawn last,
        /// so with any ShapeStyle but None its fill covers the background, shadows and borders
        /// inside its rectangle.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            SuspendLayout();
            e.Graphics.CompositingQuality = CompositingQuality;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            // Dessine le fond dégradé
            DrawBackground(e.Graphics);
            // Dessine les ombres
            DrawShadows(e.Graphics);
            // Dessine les bordures
            DrawBorders(e.Graphics);
            // Dessin de la forme
            DrawShape(e.Graphics);

            ResumeLayout(true);
        }

        /// <summary>
        /// Paints nothing when the gradient is disabled; every mode except CenterHorizontal and
        /// CenterVertical goes through one linear brush over the whole area.
        /// </summary>
        private void DrawBackground(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.None;
            g.CompositingQuality = CompositingQuality.Default;

            if (GradientBackground.Enabled == true)
            {
                if (GradientBackground.GradientMode == GradientBackground.Mode.CenterHorizontal)
                {
                    // Dessin du dégradé de gauche
                    int w = Width / 2;
                    // Splits the width into two mirrored halves that meet at w. For Width 91, w is
                    // 45, so the left rectangle spans x -1 to 44 and the right spans 45 to 90. The
                    // right brush runs from Color2 to Color1, so both halves are Color2 at the
                    // seam. Each rectangle is padded by one pixel past the edges, so the brush's
                    // end colours land at or just outside the client area.
                    Rectangle rect = new Rectangle(-1, -1, w + 1, Height + 2);
                    LinearGradientBrush LeftBackBrush = new LinearGradientBrush(rect, GradientBackground.Color1, GradientBackground.Color2, LinearGradientMode.Horizontal);
                    g.FillRectangle(LeftBackBrush, rect);

                    // dessin du dégradé de droite
                    rect = new Rectangle(w, -1, w + 1, Height + 2);
                    LinearGradientBrush RightBackBrush = new LinearGradientBrush(rect, GradientBackground.Color2, GradientBackground.Color1, LinearGradientMode.Horizontal);
                    g.FillRectangle(RightBackBrush, rect);

                    // Dessine le bord central
                    g.DrawLine(new Pen(GradientBackground.Color2), w, 0, w, Height);
                }
                else if (GradientBackground.GradientMode != GradientBackground.Mode.CenterVertical)
                {
                    // Horizontal is the fallback for any mode the switch does not list, including
                    // Horizontal itself.
                    LinearGradientMode LinGradMode = LinearGradientMode.Horizontal;

                    switch (GradientBackground.GradientMode)
                    {
                        case GradientBackground.Mode.Vertical:
                            LinGradMode = LinearGradientMode.Vertical;
                            break;
                        case GradientBackground.Mode.ForwardDiagonal:
                            LinGradMode = LinearGradientMode.ForwardDiagonal;
                            break;
                        case GradientBackground.Mode.BackwardDiagonal:
                            LinGradMode = LinearGradientMode.BackwardDiagonal;
                            break;
                    }

                    Rectangle rect = new Rectangle(-1,  -1, Width + 2, Height + 2);
                    LinearGradientBrush BackBrush = new LinearGradientBrush(rect, GradientBackground.Color1, GradientBackground.Color2, LinGradMode);
                    g.FillRectangle(BackBrush, rect);

                }
            }

        }

        /// <summary>
        /// Each edge follows the same pattern: draw the two corner images, move the span bounds
        /// inward by their size, then stamp the edge image once per pixel between them. left and
        /// right are reused as span bounds for all four edges, and for the left and right edges
        /// they hold y values. For example, with Width 100, a 4-pixel top-left image and a 6-pixel
        /// top-right image, the top span runs from i = 4 to 93, which is 90 DrawImage calls.
        /// </summary>
        private void DrawShadows(Graphics g)
        {
            int i;
            int left = 0;
            int right = Width;
            if (ShadowTopLeftImage != null)
            {
                if (ShadowTopIntensity != 0)
                {
                    g.DrawImage(Images.IntensityChange(ShadowTopLeftImage, _ShadowTopIntensity), new Rectangle(0, 0, ShadowTopLeftImage.Width, ShadowTopLeftImage.Height));
                }
                else
                {
                    g.DrawImage(ShadowTopLeftImage, new Rectangle(0, 0, ShadowTopLeftImage.Width, ShadowTopLeftImage.Height));
                }
                left += ShadowTopLeftImage.Width;
            }
            if (ShadowTopRightImage != null)
            {
                if (ShadowTopIntensity != 0)
                {
                    g.DrawImage(Images.IntensityChange(ShadowTopRightImage, _ShadowTopIntensity), new Rectangle(right - ShadowTopRightImage.Width, 0, ShadowTopRightImage.Width, ShadowTopRightImage.Height));
                }
                else
                {
                    g.DrawImage(ShadowTopRightImage, new Rectangle(right - ShadowTopRightImage.Width, 0, ShadowTopRightImage.Width, ShadowTopRightImage.Height));
                }
                // The extra -1 together with the inclusive loop bound puts the last stamp in the
                // column just left of the right corner image, at x 93 when the corner sits at 94.
                right = right - ShadowTopRightImage.Width - 1;
            }
            
            if (ShadowTopImage != null)
            {
                // One DrawImage runs per pixel column across the span. With a non-zero intensity,
                // the adjusted image is built once before the loop.
                Image topAdjusted = ShadowTopIntensity != 0 ? Images.IntensityChange(ShadowTopImage, _ShadowTopIntensity) : null;
                for (i = left; i <= right; i++)
                {
                    if (topAdjusted != null)
                    {
                        g.DrawImage(topAdjusted, new Rectangle(i, 0, ShadowTopImage.Width, ShadowTopImage.Height));
                    }
                    else
                    {
                        g.DrawImage(ShadowTopImage, new Rectangle(i, 0, ShadowTopImage.Width, ShadowTopImage.Height));
                    }
                }
                // The adjusted copy is rebuilt on every paint, so it is disposed here once the
                // loop is done.
                if (topAdjusted != null)
                    topAdjusted.Dispose();
            }

            left = 0;
            right = Width;

            // Bottom images are anchored to the bottom edge by subtracting their height from
            // Height, and are drawn without any intensity change.
            if (ShadowBottomLeftImage != null)
            {
                g.DrawImage(ShadowBottomLeftImage, new Rectangle(0, Height - ShadowBottomLeftImage.Height, ShadowBottomLeftImage.Width, ShadowBottomLeftImage.Height));
                left += ShadowBottomLeftImage.Width;
            }
            if (ShadowBottomRightImage != null)
            {
                g.DrawImage(ShadowBottomRightImage, new Rectangle(right - ShadowBottomRightImage.Width, Height - ShadowBottomRightImage.Height, ShadowBottomRightImage.Width, ShadowBottomRightImage.Height));
                right = right - ShadowBottomRightImage.Width - 1;
            }
            
            if (ShadowBottomImage != null)
            {
                for (i = left; i <= right; i++)
                {
                    g.DrawImage(ShadowBottomImage, new Rectangle(i, Height - ShadowBottomImage.Height, ShadowBottomImage.Width, ShadowBottomImage.Height));
                }
            }

            // The left edge works in y. With no corner images, the span runs from Padding.Top to
            // Height minus both vertical paddings, and stamps are placed at x = Padding.Left. For
            // Height 30 with padding 5 top and bottom, i runs from 5 to 20.
            left = Padding.Top;
            right = Height - Padding.Top - Padding.Bottom;

            if (ShadowLeftTopImage != null)
            {
                g.DrawImage(ShadowLeftTopImage, new Rectangle(Padding.Left, Padding.Top, ShadowLeftTopImage.Width, ShadowLeftTopImage.Height));
                left = left + ShadowLeftTopImage.Height;
            }
            if (ShadowLeftBottomImage != null)
            {
                g.DrawImage(ShadowLeftBottomImage, new Rectangle(Padding.Left, Height - ShadowLeftBottomImage.Height - Padding.Top - Padding.Bottom, ShadowLeftBottomImage.Width, ShadowLeftBottomImage.Height));
                right = right - ShadowLeftBottomImage.Height - 1;
            }
            
            if (ShadowLeftImage != null)
            {
                for (i = left; i <= right; i++)
                {
                    g.DrawImage(ShadowLeftImage, new Rectangle(Padding.Left, i, ShadowLeftImage.Width, ShadowLeftImage.Height));
                }
            }

            // The right edge stamps at x = Width minus the image width minus Padding.Right. Its
            // span starts at 0 and ends at Height minus both vertical paddings, pulled in by any
            // corner images.
            left = 0;
            right = Height - Padding.Top - Padding.Bottom;

            if (ShadowRightTopImage != null)
            {
                g.DrawImage(ShadowRightTopImage, new Rectangle(Width - ShadowRightTopImage.Width - Padding.Right, Padding.Top, ShadowRightTopImage.Width, ShadowRightTopImage.Height));
                left = left + ShadowRightTopImage.Height;
            }
            if (ShadowRightBottomImage != null)
            {
                g.DrawImage(ShadowRightBottomImage, new Rectangle(Width - ShadowRightBottomImage.Width - Padding.Right, Height - ShadowRightBottomImage.Height - Padding.Top - Padding.Bottom, ShadowRightBottomImage.Width, ShadowRightBottomImage.Height));
                right = right - ShadowRightBottomImage.Height - 1;
            }
            
            if (ShadowRightImage != null)
            {
                for (i = left; i <= right; i++)
                {
                    g.DrawImage(ShadowRightImage, new Rectangle(Width - ShadowRightImage.Width - Padding.Right, i, ShadowRightImage.Width, ShadowRightImage.Height));
                }
            }
        }

        /// <summary>
        /// Each line sits on the outermost pixel row or column, at 0 and Width-1 or Height-1, with
        /// smoothing off so one-pixel lines stay sharp. The edges are independent, so where two
        /// visible borders meet, the corner pixel is drawn twice and the later edge in the order
        /// left, right, top, bottom ends up on top.
        /// </summary>
        private void DrawBorders(Graphics g)
        {

            g.SmoothingMode = SmoothingMode.None;

            if (Borders.LeftVisible == true)
                g.DrawLine(new Pen(Borders.LeftColor, Borders.LeftWidth), 0, 0, 0, Height - 1);

            if (Borders.RightVisible == true)
                g.DrawLine(new Pen(Borders.RightColor, Borders.RightWidth), Width - 1, 0, Width - 1, Height - 1);

            if (Borders.TopVisible == true)
                g.DrawLine(new Pen(Borders.TopColor, Borders.TopWidth), 0, 0, Width - 1, 0);

            if (Borders.BottomVisible == true)
                g.DrawLine(new Pen(Borders.BottomColor, Borders.BottomWidth), 0, Height - 1, Width - 1, Height - 1);

        }

        /// <summary>
        /// The rectangle is one pixel smaller than the client size, because DrawRectangle also
        /// covers the right and bottom coordinates; this keeps the outline inside the control.
        /// RoundRect passes a corner value of 10 and TPosition.All to the Draw helpers for both the
        /// fill and the outline.
        /// </summary>
        private void DrawShape(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.HighQuality;

            Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);

            switch (ShapeStyle)
            {
                case ShapeStyles.None:
                    return;
                case ShapeStyles.Rectangle:
                    g.FillRectangle(new SolidBrush(ShapeBackgroundColor), rect);

                    if (ShapeBorder == true)
                        g.DrawRectangle(new Pen(ShapeBorderColor), rect);
                    break;
                case ShapeStyles.RoundRect:
                    Draw.FillRoundRectangle(g, rect, 10, new SolidBrush(ShapeBackgroundColor), TPosition.All);

                    if (ShapeBorder == true)
                        Draw.RoundRectangle(g, rect, 10, new Pen(ShapeBorderColor), TPosition.All);
                    break;
            }

        }

        /// <summary>
        /// This is the only place the timer starts. Once the cursor has left, the next tick hides
        /// the panel, and nothing in this class sets Visible back to true.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);

            if (AutoHide == true)
                HideTimer.Start();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);


        }

        /// <summary>
        /// Converts the screen cursor position to client coordinates and tests it against a
        /// client-sized rectangle at (0,0). When the test fails, the timer is stopped before the
        /// panel is hidden, so the tick does not run again.
        /// </summary>
        private void HideTimer_Tick(object sender, EventArgs e)
        {
            if (Misc.PointIsInRectangle(new Point(PointToClient(Control.MousePosition).X, PointToClient(Control.MousePosition).Y), new Rectangle(0, 0, Width, Height)) == false)
            {
                HideTimer.Stop();
                Visible = false;
            }
        }


        #endregion
    }

    /// <summary>
    /// Changes its extended window style when the handle is created and paints only its BackColor
    /// over the client rectangle. OnPaint does not call the base method, so Paint event handlers
    /// are not raised.
    /// </summary>
    public class TransparentPanel : Panel
    {
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams cp = base.CreateParams;
                // The OR keeps the extended styles from base.CreateParams and adds this one. The
                // getter is read when the window handle is created, so a change here affects only
                // new handles.
                cp.ExStyle |= 0x20;
                return cp;
            }
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            e.Graphics.FillRectangle(new SolidBrush(this.BackColor), this.ClientRectangle);
        }
    }
}
