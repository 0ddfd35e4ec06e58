/*
 * Draws and drives a vertical day time scale for an agenda: hour and half-hour lines with labels,
 * an optional work-hours band, a marker at the current clock time, and shadow images along the top
 * and bottom edges. FirstVisibleTimeSlot is the shared state behind it all: every drawing step
 * reads it, and the wheel, drag and animation handlers change it. OnPaint turns its minute part
 * into a pixel offset, so partial hours scroll smoothly. Each way of moving it keeps it within
 * bounds derived from FirstHour, LastHour and the visible height, repaints, and raises Change with
 * the visible span and the new top time. Size-related properties store raw values and return them
 * scaled through Screen.Scale.Factor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using static CommonLib.DatesTimes;
using GfxLib;
using Screen = GfxLib.Screen;

namespace BradaTra.Components
{
    /// <summary>
    /// Owner-drawn control; it keeps no child controls, and all output comes from OnPaint.
    /// </summary>
    public class AgendaDayTimeScaleCtrl : UserControl
    {

        #region "DECLARATIONS"

        /// <summary>
        /// Set on mouse enter and cleared on mouse leave.
        /// </summary>
        private bool IsMouseOver;
        /// <summary>
        /// Time shown at the top edge. Several methods change its Hour and Minute in place rather
        /// than replacing it, so any outside reference to this object sees those changes.
        /// </summary>
        public Time FirstVisibleTimeSlot = new Time(0, 0, 0);
        /// <summary>
        /// Snapshot of FirstVisibleTimeSlot taken on left-button down; drag offsets in OnMouseMove
        /// are applied to this snapshot, not to the live value.
        /// </summary>
        public Time TopTimeMouseDown = new Time(0, 0, 0);
        /// <summary>
        /// Button held since the last MouseDown, reset on MouseUp; OnMouseWheel ignores the wheel
        /// while it is not None.
        /// </summary>
        private MouseButtons MouseButtonState = MouseButtons.None;
        /// <summary>
        /// Anchor point of a left-button drag. OnMouseMove measures the vertical distance from
        /// here.
        /// </summary>
        private Point MouseCursorPosition = new Point(0, 0);
        /// <summary>
        /// Last pointer position seen by OnMouseMove; MouseDown and MouseUp record this value
        /// rather than their own event coordinates.
        /// </summary>
        private Point MouseMovePosition = new Point(0, 0);
        private Point MouseButtonDownPosition = new Point(0, 0);
        private Point MouseButtonUpPosition = new Point(0, 0);

        /// <summary>
        /// Hour range of the scale. The drag, wheel and animation code keep the top time from going
        /// before FirstHour:00, and TopMaxTime is computed from LastHour.
        /// </summary>
        [Description("Heure de début")]
        private int _FirstHour = 7;
        [Description("Heure de fin")]
        private int _LastHour = 20;
        /// <summary>
        /// Raw pixels per hour before scaling; half-hour lines sit at half of it. It must stay
        /// positive, because VisibleHours and OnMouseMove divide by the scaled value.
        /// </summary>
        [Description("Taille d'une heure")]
        private int _HourPixelSize = 50;
        [Description("Visibilité de la zone de travail")]
        private bool _WorkAreaVisible = true;
        [Description("Couleur de la Zone de travail")]
        private Color _WorkAreaColor = Color.White;
        [Description("Heure de début de la Zone de travail")]
        private int _WorkAreaFirstHour = 9;
        [Description("Heure de fin de la Zone de travail")]
        private int _WorkAreaLastHour = 18;
        [Description("Visibilité de la ligne de heure actuelle")]
        private bool _CurrentTimeLineVisible = true;
        [Description("Couleur de la ligne de heure actuelle")]
        private Color _CurrentTimeLineColor = Color.Red;
        [Description("Epaiseur de la ligne de heure actuelle")]
        private int _CurrentTimeLineWidth = 1;
        [Description("Marge à gauche de la ligne de heure actuelle")]
        private int _CurrentTimeLineLeftMargin = 0;
        [Description("Marge à droite de la ligne de heure actuelle")]
        private int _CurrentTimeLineRightMargin = 0;
        [Description("Image du curseur de la ligne de heure actuelle")]
        private Bitmap _CurrentTimeLineImage;
        [Description("Visibilité de la ligne des heures")]
        private bool _HourLineVisible = true;
        [Description("Couleur de la ligne des heures")]
        private Color _HourLineColor = Color.Black;
        [Description("Marge à gauche de la ligne des heures")]
        private int _HourLineLeftMargin = 0;
        [Description("Marge à droite de la ligne des heures")]
        private int _HourLineRightMargin = 0;
        [Description("Visibilité de la ligne des demi-heures")]
        private bool _HalfHourLineVisible = true;
        [Description("Couleur de la ligne des demi-heures")]
        private Color _HalfHourLineColor = Color.Gainsboro;
        [Description("Marge à gauche de la ligne des demi-heures")]
        private int _HalfHourLineLeftMargin = 0;
        [Description("Marge à droite de la ligne des demi-heures")]
        private int _HalfHourLineRightMargin = 0;
        [Description("Affiche l'heure pour chaque ligne")]
        private bool _ShowHourText = true;
        [Description("Qualité du texte de l'heure")]
        private System.Drawing.Text.TextRenderingHint _HourTextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        [Description("Police du texte de l'heure")]
        private Font _HourTextFont = new Font("Arial", 8, FontStyle.Bold);
        [Description("Couleur du texte de l'heure")]
        private Color _HourTextColor = Color.Black;
        [Description("Couleur du texte de l'heure")]
        private Color _HourTextShadowColor = Color.FromArgb(40, 0, 0, 0);
        [Description("Epaisseur de l'ombre du texte de l'heure")]
        private int _HourTextShadowDepth = 1;
        [Description("Affiche la demi-heure pour chaque ligne")]
        private bool _ShowHalfHourText = true;
        [Description("Qualité du texte de la demi-heure")]
        private System.Drawing.Text.TextRenderingHint _HalfHourTextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        [Description("Police du texte de la demi-heure")]
        private Font _HalfHourTextFont = new Font("Arial", 8, FontStyle.Bold);
        [Description("Couleur du texte de la demi-heure")]
        private Color _HalfHourTextColor = Color.Black;
        [Description("Couleur du texte de la demi-heure")]
        private Color _HalfHourTextShadowColor = Color.FromArgb(40, 0, 0, 0);
        [Description("Epaisseur de l'ombre du texte de la demi-heure")]
        private int _HalfHourTextShadowDepth = 1;
        /// <summary>
        /// Vertical position at which the top shadow images are drawn; the bottom shadows are
        /// always placed against the bottom edge.
        /// </summary>
        [Description("Position de l'ombre du haut")]
        private int _TopShadowPos = 0;
        [Description("Possibilité de glisser avec la souris")]
        private bool _CanMouseWheel = true;
        /// <summary>
        /// Optional edge images; each one that is null is simply skipped by DrawShadows.
        /// </summary>
        [Description("Image de l'ombre du haut")]
        private Bitmap _ShadowTopImage;
        [Description("Image de l'ombre du haut à gauche")]
        private Bitmap _ShadowTopLeftImage;
        [Description("Image de l'ombre du haut à droite")]
        private Bitmap _ShadowTopRightImage;
        [Description("Image de l'ombre du bas")]
        private Bitmap _ShadowBottomImage;
        [Description("Image de l'ombre du haut à gauche")]
        private Bitmap _ShadowBottomLeftImage;
        [Description("Image de l'ombre du haut à droite")]
        private Bitmap _ShadowBottomRightImage;

        /// <summary>
        /// Direction of the running scroll animation, which decides the sign of each step.
        /// </summary>
        private enum ScrollDirection
        {
            Up,
            Down
        } private ScrollDirection AnimScrollDirection;
        /// <summary>
        /// Target top time for StartScrollAnim; Timer_Scroll_Tick moves FirstVisibleTimeSlot toward
        /// it.
        /// </summary>
        private Time NewFirstVisibleTimeSlot = new Time(8, 0, 0);
        /// <summary>
        /// Minutes moved per animation tick; StartScrollAnim resets it to 15 and the tick handler
        /// lowers it near the target.
        /// </summary>
        private int AnimScrollSpeed = 10;

        public enum EventMouseDownState
        {
            None,
            MoveEvent,
            MoveStart, MoveEnd, Add
        }

        /// <summary>
        /// Container that owns the tooltip and both timers, so Dispose releases all of them
        /// together.
        /// </summary>
        private IContainer components;
        private ToolTip ToolTip_Std;
        private Timer Timer_Minute;
        private Timer Timer_Scroll;

        #endregion


        #region "EVENEMENTS"

        public delegate void ChangeTimeSlotEventHandler(object sender, CtrlVisibleTimeEventArgs e);
        /// <summary>
        /// Raised after any change of the top time, whether from the wheel, a drag or an animation
        /// tick.
        /// </summary>
        public event ChangeTimeSlotEventHandler Change;

        /// <summary>
        /// Raises Change only when a handler is attached. Callers pass new Time objects, so
        /// handlers never receive the control's own FirstVisibleTimeSlot object.
        /// </summary>
        protected virtual void OnChangeTimeSlot(CtrlVisibleTimeEventArgs e)
        {
            if (Change != null)
                Change(this, e);
        }

        #endregion


        #region "CONSTRUCTEUR/DESTRUCTEUR"

        /// <summary>
        /// Sets up the timers and the paint styles. Timer_Minute is enabled from construction, so
        /// the control repaints every second from then on.
        /// </summary>
        public AgendaDayTimeScaleCtrl()
        {
            this.InitializeComponent();

            // With AllPaintingInWmPaint, DoubleBuffer and UserPaint, background erase and drawing
            // both happen in OnPaint through an off-screen buffer, which avoids flicker during
            // drags and animation.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            // Required before BackColor can be set to Color.Transparent in InitializeComponent;
            // WinForms rejects a transparent back color without this style.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);

            this.TabStop = true;
            // The wheel handler is attached here rather than in InitializeComponent; together with
            // Selectable and TabStop it lets the focused control receive wheel steps.
            MouseWheel += OnMouseWheel;
        }

        /// <summary>
        /// Disposing the container stops and releases both timers, so no tick runs after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Timer_Minute ticks every 1000 ms and is enabled at once. Timer_Scroll asks for a 1 ms
        /// interval but stays off until StartScrollAnim enables it; its real rate is bounded by the
        /// system timer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.ToolTip_Std = new ToolTip(this.components);
            this.Timer_Minute = new Timer(this.components);
            this.Timer_Scroll = new Timer(this.components);
            this.SuspendLayout();
            //
            // Timer_Minute
            //
            this.Timer_Minute.Enabled = true;
            this.Timer_Minute.Interval = 1000;
            this.Timer_Minute.Tick += new EventHandler(this.Timer_Minute_Tick);
            //
            // Timer_Scroll
            //
            this.Timer_Scroll.Interval = 1;
            this.Timer_Scroll.Tick += new EventHandler(this.Timer_Scroll_Tick);
            //
            // AgendaDayTimeScaleCtrl
            //
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.Transparent;
            this.Name = "AgendaDayTimeScaleCtrl";
            this.Size = new Size(435, 151);
            this.Click += new EventHandler(this.OnClick);
            this.DoubleClick += new EventHandler(this.OnDoubleClick);
            this.Enter += new EventHandler(this.OnEnter);
            this.Leave += new EventHandler(this.OnLeave);
            this.MouseDown += new MouseEventHandler(this.OnMouseDown);
            this.MouseEnter += new EventHandler(this.OnMouseEnter);
            this.MouseLeave += new EventHandler(this.OnMouseLeave);
            this.MouseMove += new MouseEventHandler(this.OnMouseMove);
            this.MouseUp += new MouseEventHandler(this.OnMouseUp);
            this.ResumeLayout(false);
        }

        #endregion


        #region "PROPRIETES"

        /// <summary>
        /// Hides the base property so that every change repaints at once; StartScrollAnim uses it
        /// to block mouse input while an animation runs.
        /// </summary>
        [Description("Indique si le contrôle est activé")]
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        new public bool Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; this.Refresh(); }
        }

        /// <summary>
        /// Setting FirstHour also moves the view back to FirstHour:00, dropping any scroll
        /// position.
        /// </summary>
        public int FirstHour
        {
            get { return _FirstHour; }
            set { _FirstHour = value; FirstVisibleTimeSlot = new Time(FirstHour, 0); if (!this.DesignMode) RefreshCtrl(); }
        }

        public int LastHour
        {
            get { return _LastHour; }
            set { _LastHour = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        /// <summary>
        /// The getter returns the scaled size, so all layout math uses scaled pixels while the
        /// setter stores the raw value.
        /// </summary>
        public int HourPixelSize
        {
            get { return Screen.Scale.Factor.ToInt(_HourPixelSize); }
            set { _HourPixelSize = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        public bool WorkAreaVisible
        {
            get { return _WorkAreaVisible; }
            set { _WorkAreaVisible = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        public Color WorkAreaColor
        {
            get { return _WorkAreaColor; }
            set { _WorkAreaColor = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        public int WorkAreaFirstHour
        {
            get { return _WorkAreaFirstHour; }
            set { _WorkAreaFirstHour = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        public int WorkAreaLastHour
        {
            get { return _WorkAreaLastHour; }
            set { _WorkAreaLastHour = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        public bool CurrentTimeLineVisible
        {
            get { return _CurrentTimeLineVisible; }
            set { _CurrentTimeLineVisible = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        public Color CurrentTimeLineColor
        {
            get { return _CurrentTimeLineColor; }
            set { _CurrentTimeLineColor = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        public int CurrentTimeLineWidth
        {
            get { return Screen.Scale.Factor.ToInt(_CurrentTimeLineWidth); }
            set { _CurrentTimeLineWidth = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        /// <summary>
        /// Unlike most setters here, this one and the right-margin setter repaint even in design
        /// mode.
        /// </summary>
        public int CurrentTimeLineLeftMargin
        {
            get { return Screen.Scale.Factor.ToInt(_CurrentTimeLineLeftMargin); }
            set { _CurrentTimeLineLeftMargin = value; RefreshCtrl(); }
        }

        public int CurrentTimeLineRightMargin
        {
            get { return Screen.Scale.Factor.ToInt(_CurrentTimeLineRightMargin); }
            set { _CurrentTimeLineRightMargin = value; RefreshCtrl(); }
        }

        /// <summary>
        /// Image setters do not repaint; a new image appears on the next paint, which Timer_Minute
        /// triggers within a second.
        /// </summary>
        public Bitmap CurrentTimeLineImage
        {
            get { return _CurrentTimeLineImage; }
            set { _CurrentTimeLineImage = value; }
        }

        public bool HourLineVisible
        {
            get { return _HourLineVisible; }
            set { _HourLineVisible = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        public Color HourLineColor
        {
            get { return _HourLineColor; }
            set { _HourLineColor = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        public int HourLineLeftMargin
        {
            get { return Screen.Scale.Factor.ToInt(_HourLineLeftMargin); }
            set { _HourLineLeftMargin = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        public int HourLineRightMargin
        {
            get { return Screen.Scale.Factor.ToInt(_HourLineRightMargin); }
            set { _HourLineRightMargin = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        public bool HalfHourLineVisible
        {
            get { return _HalfHourLineVisible; }
            set { _HalfHourLineVisible = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        public Color HalfHourLineColor
        {
            get { return _HalfHourLineColor; }
            set { _HalfHourLineColor = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        public int HalfHourLineLeftMargin
        {
            get { return Screen.Scale.Factor.ToInt(_HalfHourLineLeftMargin); }
            set { _HalfHourLineLeftMargin = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        public int HalfHourLineRightMargin
        {
            get { return Screen.Scale.Factor.ToInt(_HalfHourLineRightMargin); }
            set { _HalfHourLineRightMargin = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        public bool ShowHourText
        {
            get { return _ShowHourText; }
            set { _ShowHourText = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        public System.Drawing.Text.TextRenderingHint HourTextRendering
        {
            get { return _HourTextRendering; }
            set { _HourTextRendering = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        public Font HourTextFont
        {
            get { return Screen.Scale.Factor.ToFont(_HourTextFont); }
            set { _HourTextFont = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        public Color HourTextColor
        {
            get { return _HourTextColor; }
            set { _HourTextColor = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        public Color HourTextShadowColor
        {
            get { return _HourTextShadowColor; }
            set { _HourTextShadowColor = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        public int HourTextShadowDepth
        {
            get { return Screen.Scale.Factor.ToInt(_HourTextShadowDepth); }
            set { _HourTextShadowDepth = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        public bool ShowHalfHourText
        {
            get { return _ShowHalfHourText; }
            set { _ShowHalfHourText = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        public System.Drawing.Text.TextRenderingHint HalfHourTextRendering
        {
            get { return _HalfHourTextRendering; }
            set { _HalfHourTextRendering = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        public Font HalfHourTextFont
        {
            get { return Screen.Scale.Factor.ToFont(_HalfHourTextFont); }
            set { _HalfHourTextFont = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        public Color HalfHourTextColor
        {
            get { return _HalfHourTextColor; }
            set { _HalfHourTextColor = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        public Color HalfHourTextShadowColor
        {
            get { return _HalfHourTextShadowColor; }
            set { _HalfHourTextShadowColor = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        public int HalfHourTextShadowDepth
        {
            get { return Screen.Scale.Factor.ToInt(_HalfHourTextShadowDepth); }
            set { _HalfHourTextShadowDepth = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        public int TopShadowPos
        {
            get { return Screen.Scale.Factor.ToInt(_TopShadowPos); }
            set { _TopShadowPos = value; if (!this.DesignMode) RefreshCtrl(); }
        }

        /// <summary>
        /// Read only by OnMouseWheel; dragging and animation are not affected by it.
        /// </summary>
        public bool CanMouseWheel
        {
            get { return _CanMouseWheel; }
            set { _CanMouseWheel = value; }
        }

        public Bitmap ShadowTopImage
        {
            get { return _ShadowTopImage; }
            set { _ShadowTopImage = value; }
        }

        public Bitmap ShadowTopLeftImage
        {
            get { return _ShadowTopLeftImage; }
            set { _ShadowTopLeftImage = value; }
        }

        public Bitmap ShadowTopRightImage
        {
            get { return _ShadowTopRightImage; }
            set { _ShadowTopRightImage = value; }
        }

        public Bitmap ShadowBottomImage
        {
            get { return _ShadowBottomImage; }
            set { _ShadowBottomImage = value; }
        }

        public Bitmap ShadowBottomLeftImage
        {
            get { return _ShadowBottomLeftImage; }
            set { _ShadowBottomLeftImage = value; }
        }

        public Bitmap ShadowBottomRightImage
        {
            get { return _ShadowBottomRightImage; }
            set { _ShadowBottomRightImage = value; }
        }

        /// <summary>
        /// Whole hours that fit in the height. Example: Height 151 and 50 px per hour give
        /// (int)3.02 = 3.
        /// </summary>
        [Browsable(false)]
        public int VisibleHours
        {
            get { return (int)(Height / (float)HourPixelSize); }
        }

        /// <summary>
        /// Leftover pixels after the whole hours, converted to minutes. With Height 151 and 50 px
        /// per hour: (151 - 150) / 50 * 60 = 1.2, truncated to 1.
        /// </summary>
        [Browsable(false)]
        public int VisibleMinutes
        {
            get { return (int)( (Height - VisibleHours * HourPixelSize) / (float)HourPixelSize * 60.0f); }
        }

        /// <summary>
        /// Latest allowed top time. With LastHour 20, 3 visible hours and 1 visible minute, this is
        /// Time(16, 59). The drag and wheel code stop at this value.
        /// </summary>
        [Browsable(false)]
        public Time TopMaxTime
        {
            get { return new Time(LastHour - VisibleHours - 1, 60 - VisibleMinutes, 0); }
        }

        /// <summary>
        /// Length of the visible range as a Time value; it is the span passed in every Change
        /// event.
        /// </summary>
        [Browsable(false)]
        public Time VisibleTimeSlot
        {
            get { return new Time(VisibleHours, VisibleMinutes); }
        }

        /// <summary>
        /// Adds the visible span to t, which is built from FirstVisibleTimeSlot, so the field
        /// itself is not moved. Example: top 8:30 with a 3:01 span gives 11:31.
        /// </summary>
        [Browsable(false)]
        public Time LastVisibleTimeSlot
        {
            get { Time t = new Time(FirstVisibleTimeSlot); t.AddMinutes(VisibleHours * 60 + VisibleMinutes); return new Time(t); }
        }
        #endregion


        #region "EVENEMENTS DU CONTROLE"

        /// <summary>
        /// Resets the view to FirstHour:00 whenever the control loads.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            FirstVisibleTimeSlot = new Time(FirstHour, 0);
        }

        /// <summary>
        /// Repaints after the base handler so VisibleHours, VisibleMinutes and TopMaxTime reflect
        /// the new height.
        /// </summary>
        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            RefreshCtrl();
        }

        #endregion


        #region "MOUSE EVENTS"

        void OnEnter(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Repaints when focus leaves.
        /// </summary>
        void OnLeave(object sender, System.EventArgs e)
        {
            this.Invalidate();
        }

        #endregion


        #region "PRIVATE SUBS"

        /// <summary>
        /// Fills a rounded rectangle with a radial gradient: aColor at aPoint, which is relative to
        /// the rectangle's top-left corner, fading to fully transparent black at the path edge.
        /// </summary>
        private void DrawGlow(Graphics g, Rectangle aRect, Point aPoint, Color aColor, WrapMode aWrapMode)
        {
            using (GraphicsPath gp = new GraphicsPath())
            {
                GraphicsPath gp2 = Draw.GetRoundRectanglePath(aRect, 10, TPosition.All);
                gp.AddPath(gp2, true);
                using (PathGradientBrush pgb = new PathGradientBrush(gp))
                {
                    pgb.CenterPoint = new PointF(aRect.Left + aPoint.X, aRect.Top + aPoint.Y);
                    pgb.CenterColor = aColor;
                    // Alpha 0 at the surround makes the glow blend into whatever is already drawn.
                    pgb.SurroundColors = new Color[] { Color.FromArgb(0, Color.Black) };
                    pgb.WrapMode = aWrapMode;
                    g.FillPath(pgb, gp);
                }
            }
        }


        /// <summary>
        /// Dessine le curseur de la ligne de temps actuelle
        /// </summary>
        private void DrawCurrentTimeLine(Graphics g)
        {
            // Draws the marker only when the current hour and minute fall between the first and
            // last visible times, inclusive at both ends.
            if (CurrentTimeLineVisible == true)
            {
                // The hour and minute are compared separately, so the check works without building
                // a Time for now.
                if (DateTime.Now.Hour > FirstVisibleTimeSlot.Hour || DateTime.Now.Hour == FirstVisibleTimeSlot.Hour && DateTime.Now.Minute >= FirstVisibleTimeSlot.Minute)
                {
                    if (DateTime.Now.Hour < LastVisibleTimeSlot.Hour || DateTime.Now.Hour == LastVisibleTimeSlot.Hour && DateTime.Now.Minute <= LastVisibleTimeSlot.Minute)
                    {
                        // Y offset of the present time from the top, using the same conversion as
                        // the hour lines so the marker lines up with them.
                        int y = TimeToPosition(new Time(DateTime.Now.Hour, DateTime.Now.Minute));

                        // The translucent black line is drawn first, lowered by the line width and
                        // starting 3 px further right, so the colored line drawn next sits over it
                        // like a drop shadow.
                        g.DrawLine(new Pen(Color.FromArgb(50, 0, 0, 0), 1), new Point(CurrentTimeLineLeftMargin + 8, y + CurrentTimeLineWidth), new Point(Width - CurrentTimeLineRightMargin, y + CurrentTimeLineWidth));
                        g.DrawLine(new Pen(CurrentTimeLineColor, CurrentTimeLineWidth), new Point(CurrentTimeLineLeftMargin + 5, y), new Point(Width - CurrentTimeLineRightMargin, y));

                        // A supplied image is centered vertically on the line at x = 2; otherwise
                        // a triangle pointing right is drawn.
                        if (CurrentTimeLineImage != null)
                        {
                            g.DrawImage(CurrentTimeLineImage, new Rectangle(2, y - CurrentTimeLineImage.Height / 2, CurrentTimeLineImage.Width, CurrentTimeLineImage.Height));
                        }
                        else
                        {
                            // Triangle with its tip 8 px right of a vertical base 8 px tall. A
                            // translucent copy shifted by 1 px right and down is filled first,
                            // then the colored one is drawn over it.
                            GraphicsPath gp = new GraphicsPath();
                            gp.Reset();

                            gp.Reset();
                            gp.AddLine(new Point(CurrentTimeLineRightMargin + 1, y - 4 + 1), new Point(CurrentTimeLineRightMargin + 8 + 1, y + 1));
                            gp.AddLine(new Point(CurrentTimeLineRightMargin + 8 + 1, y + 1), new Point(CurrentTimeLineRightMargin + 1, y + 4 + 1));
                            gp.AddLine(new Point(CurrentTimeLineRightMargin + 1, y + 4 + 1), new Point(CurrentTimeLineRightMargin + 1, y - 4 + 1));
                            g.FillPath(new SolidBrush(Color.FromArgb(50, 0, 0, 0)), gp);
                            g.DrawPath(new Pen(Color.FromArgb(50, 0, 0, 0), 1), gp);

                            gp.Reset();
                            gp.AddLine(new Point(CurrentTimeLineRightMargin, y - 4), new Point(CurrentTimeLineRightMargin + 8, y));
                            gp.AddLine(new Point(CurrentTimeLineRightMargin + 8, y), new Point(CurrentTimeLineRightMargin, y + 4));
                            gp.AddLine(new Point(CurrentTimeLineRightMargin, y + 4), new Point(CurrentTimeLineRightMargin, y - 4));
                            gp.PathPoints[0].X -= 1;
                            gp.PathPoints[0].Y -= 10;
                            gp.PathPoints[1].X -= 1;
                            gp.PathPoints[1].Y -= 1;
                            gp.PathPoints[2].X -= 1;
                            gp.PathPoints[2].Y -= 1;
                            g.FillPath(new SolidBrush(Colors.ChangeIntensity(CurrentTimeLineColor, 20)), gp);
                            g.DrawPath(new Pen(CurrentTimeLineColor, 1), gp);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Dessine les lignes de l'échelle de temps
        /// </summary>
        private void DrawTimeLines(Graphics g)
        {
            // Draws one hour row per pass, from the top hour down to the bottom edge.
            int y = 0;

            // A top time partway through an hour starts the first row above the control. Example:
            // top 8:30 with 50 px per hour gives y = -25, so the 8:00 row is half hidden and the
            // half-hour line falls at y = 0.
            if (!(FirstVisibleTimeSlot.Minute == 0))
                y = -(int)(FirstVisibleTimeSlot.Minute / 60.0f * HourPixelSize);

            // i is the hour of the row that begins at y.
            int i = FirstVisibleTimeSlot.Hour;

            // Rows are drawn while y <= Height, so the row that ends at or past the bottom edge is
            // still drawn. Hour lines are skipped at y = 0, for FirstHour, for LastHour + 1 and
            // for hour 24. A line exactly at y = Height is moved up 1 px so it stays inside the
            // control.
            while (y <= Height)
            {
                // Dessine la Zone de travail
                if (WorkAreaVisible == true)
                {
                    // The work band covers hours from WorkAreaFirstHour up to, but not including,
                    // WorkAreaLastHour, one full row per hour.
                    if (i >= WorkAreaFirstHour && i < WorkAreaLastHour)
                        Draw.Rectangle(g, new Rectangle(0, y, Width, HourPixelSize), new SolidBrush(WorkAreaColor), WorkAreaColor, 1);
                }

                //Dessine la ligne des heures
                if (HourLineVisible == true && i != LastHour + 1 && i != FirstHour && i != 24 && y != 0)
                    g.DrawLine(new Pen(HourLineColor), new Point(HourLineLeftMargin, y - (y == Height ? 1 : 0)), new Point(Width - HourLineRightMargin, y - (y == Height ? 1 : 0)));

                // Dessine le texte de l'heure
                int Xh = Misc.GetTextHeight(i.ToString("00"), HourTextFont, 100);
                // Labels are centered on their hour line. A label that would be cut at the top
                // edge, or that belongs to FirstHour or to the top row, is moved down by half the
                // height from Misc.GetTextHeight so it shows in full.
                int Xy = y;
                if (Xy - Xh / 2 < 0 || (i == FirstHour || i == FirstVisibleTimeSlot.Hour))
                    Xy = Xy + Xh / 2 - 1;

                // The LastHour label is moved up by half that height, plus 2 px.
                if (i == LastHour)
                    Xy = Xy - Xh / 2 + 2;

                // Hours from 24 on get no label, half-hour line or half-hour text, so a range that
                // runs to midnight shows no "24".
                if (i < 24)
                {
                    // Dessine le texte de l'heure
                    if (ShowHourText == true) {
                        // The label text is the hour with two digits, for example 7 gives "07";
                        // ClearTypeGridFit is passed here whatever HourTextRendering holds.
                        Draw.Text(g, i.ToString("00"), HourTextFont, HourTextColor, HourTextShadowColor, HourTextShadowDepth,
                                      new Point(HourLineLeftMargin + 2, Xy), ContentAlignment.MiddleRight, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                    };

                    // Dessine la ligne de la demi-heure
                    if (HalfHourLineVisible == true && y + HourPixelSize / 2 != 0)
                        g.DrawLine(new Pen(HalfHourLineColor), new Point(HalfHourLineLeftMargin, y + HourPixelSize / 2), new Point(Width - HalfHourLineRightMargin, y + HourPixelSize / 2));

                    // Dessine le texte de la demi-heure
                    if (ShowHalfHourText == true) {
                        // The "30" label is anchored at the half-hour line position, y +
                        // HourPixelSize / 2.
                        Draw.Text(g, "30", HalfHourTextFont, HalfHourTextColor, HalfHourTextShadowColor, HalfHourTextShadowDepth,
                                      new Point(HalfHourLineLeftMargin, y + HourPixelSize / 2), ContentAlignment.MiddleRight, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                    };
                }

                // Rows advance by exactly one scaled hour, keeping labels in step with
                // TimeToPosition.
                y += HourPixelSize;
                i += 1;
            }
        }


        /// <summary>
        /// Dessine les ombres en haut et en bas
        /// </summary>
        private void DrawShadows(Graphics g)
        {
            // Ombres du Haut
            int x = 0; int w = Width;
            // Corner images are placed first, and their widths shrink the span left for the
            // repeated middle image.
            if (ShadowTopLeftImage != null)
            {
                g.DrawImage(ShadowTopLeftImage, new Rectangle(0, TopShadowPos, ShadowTopLeftImage.Width, ShadowTopLeftImage.Height));
                x += ShadowTopLeftImage.Width;
            };
            if (ShadowTopRightImage != null)
            {
                g.DrawImage(ShadowTopRightImage, new Rectangle(w - ShadowTopRightImage.Width, TopShadowPos, ShadowTopRightImage.Width, ShadowTopRightImage.Height));
                w -= ShadowTopRightImage.Width;
                // The extra pixel keeps the last copy of the middle image from starting on the
                // first column of the right corner.
                w -= 1;
            };
            if (ShadowTopImage != null)
            {
                // A copy of the middle image is drawn at every x from x to w inclusive, one per
                // pixel column, so images wider than 1 px overlap.
                for (int i = x; i <= w; i++) { g.DrawImage(ShadowTopImage, new Rectangle(i, TopShadowPos, ShadowTopImage.Width, ShadowTopImage.Height)); }
            };

            // Ombres du Bas
            x = 0; w = Width;
            // The bottom edge repeats the same layout, aligned so each image's bottom touches
            // Height.
            if (ShadowBottomLeftImage != null)
            {
                g.DrawImage(ShadowBottomLeftImage, new Rectangle(0, Height - ShadowBottomLeftImage.Height, ShadowBottomLeftImage.Width, ShadowBottomLeftImage.Height));
                x += ShadowBottomLeftImage.Width;
            };
            if (ShadowBottomRightImage != null)
            {
                g.DrawImage(ShadowBottomRightImage, new Rectangle(w - ShadowBottomRightImage.Width, Height - ShadowBottomRightImage.Height, ShadowBottomRightImage.Width, ShadowBottomRightImage.Height));
                w -= ShadowBottomRightImage.Width;
                w -= 1;
            };
            if (ShadowBottomImage != null)
            {
                for (int i = x; i <= w; i++) { g.DrawImage(ShadowBottomImage, new Rectangle(i, Height - ShadowBottomImage.Height, ShadowBottomImage.Width, ShadowBottomImage.Height)); }
            };
        }
        #endregion


        #region "PUBLIC SUBS"

        /// <summary>
        /// Fills the back color, then draws lines, labels and work band, then the current-time
        /// marker over them, then the shadows last so they cover everything else.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            SuspendLayout();

            // Everything is redrawn from scratch, because AllPaintingInWmPaint skips the
            // background erase.
            e.Graphics.FillRectangle(new SolidBrush(BackColor), new Rectangle(0, 0, Width, Height));

            DrawTimeLines(e.Graphics);
            DrawCurrentTimeLine(e.Graphics);
            DrawShadows(e.Graphics);

            ResumeLayout(true);
        }


        /// <summary>
        /// Converts a time to a pixel offset from the top edge, negative when the time comes before
        /// FirstVisibleTimeSlot. Example: top 8:30, time 10:15, 50 px per hour: span 1:45 gives 50
        /// + 37 = 87.
        /// </summary>
        private int TimeToPosition(Time aTime)
        {
            int r = 0;

            // Time.Span is always called with the earlier time first, and the sign is applied
            // afterwards.
            if (aTime.Hour < FirstVisibleTimeSlot.Hour || aTime.Hour == FirstVisibleTimeSlot.Hour && aTime.Minute < FirstVisibleTimeSlot.Minute)
            {
                r = -TimeSpanToPixel(Time.Span(aTime, FirstVisibleTimeSlot));
            }
            else
            {
                r = TimeSpanToPixel(Time.Span(FirstVisibleTimeSlot, aTime));
            }

            return r;
        }


        /// <summary>
        /// Whole hours are exact multiples of HourPixelSize; minutes are truncated, so 45 minutes
        /// at 50 px gives 37, not 38.
        /// </summary>
        private int TimeSpanToPixel(Time aTime)
        {
            return aTime.Hour * HourPixelSize + (int)(aTime.Minute / 60.0f * (HourPixelSize));
        }


        /// <summary>
        /// Ajoute un nombre de minutes de décalage à l'affichage du premier bloc horaire (utilisé pour le scrolling)
        /// </summary>
        private void AddMinutesToFirstTimeSlot(int aMinutes)
        {
            // Moves the top time by aMinutes while clamping it: forward moves stop at TopMaxTime,
            // backward moves stop at FirstHour:00.
            if (aMinutes > 0)
            {
                // A forward move that would reach or pass TopMaxTime snaps exactly to it instead.
                if (FirstVisibleTimeSlot.Minutes + aMinutes < TopMaxTime.Minutes)
                {
                    FirstVisibleTimeSlot.Minute += aMinutes;
                }
                else
                {
                    FirstVisibleTimeSlot.Hour = TopMaxTime.Hour;
                    FirstVisibleTimeSlot.Minute = TopMaxTime.Minute;
                }
            }
            else
            {
                // At FirstHour a backward move is applied only if the minute stays above zero.
                // Landing exactly on :00 goes to the clamp branch, which gives the same
                // FirstHour:00.
                if (FirstVisibleTimeSlot.Hour > FirstHour || FirstVisibleTimeSlot.Hour == FirstHour && FirstVisibleTimeSlot.Minute + aMinutes > 0)
                {
                    FirstVisibleTimeSlot.Minute += aMinutes;
                }
                else
                {
                    FirstVisibleTimeSlot.Hour = FirstHour;
                    FirstVisibleTimeSlot.Minute = 0;
                }
            }

            // If the minute spills past 59, the overflow carries into the next hour. From :30 with a
            // +30 wheel step, this lands on :00.
            if (FirstVisibleTimeSlot.Minute > 59)
            {
                FirstVisibleTimeSlot.Minute -= 60;
                FirstVisibleTimeSlot.Hour += 1;
            }
            // A negative minute borrows an hour: 9:00 minus 30 becomes 9:-30, then 8:30. The hour
            // is never lowered below FirstHour.
            if (FirstVisibleTimeSlot.Minute < 0)
            {
                FirstVisibleTimeSlot.Minute = 60 + FirstVisibleTimeSlot.Minute;
                if (FirstVisibleTimeSlot.Hour > FirstHour)
                    FirstVisibleTimeSlot.Hour -= 1;
            }
        }
        #endregion


        #region "PUBLIC SUBS"

        /// <summary>
        /// Refresh repaints synchronously, so callers see the new state drawn before they return.
        /// </summary>
        public void RefreshCtrl()
        {
            this.Refresh();
        }
        #endregion


        #region "MOUSE & KEY EVENTS"

        /// <summary>
        /// Fires every second, so the current-time marker follows the clock.
        /// </summary>
        private void Timer_Minute_Tick(object sender, System.EventArgs e)
        {
            RefreshCtrl();
        }

        /// <summary>
        /// Each wheel notch moves the view by 30 minutes; rolling away from the user (positive
        /// Delta) moves to earlier times.
        /// </summary>
        private void OnMouseWheel(object sender, MouseEventArgs e)
        {
            // Ignored while a button is held, so the wheel cannot fight an active drag.
            if (CanMouseWheel == true && MouseButtonState == MouseButtons.None)
            {
                // Any positive Delta counts as one notch, whatever its size.
                AddMinutesToFirstTimeSlot(30 * (e.Delta > 0 ? -1 : 1));
                RefreshCtrl();
                OnChangeTimeSlot(new CtrlVisibleTimeEventArgs(new Time(VisibleTimeSlot), new Time(FirstVisibleTimeSlot)));
            }
        }

        /// <summary>
        /// Stores the held button. For the left button it also saves the top time and the pointer
        /// anchor used by OnMouseMove.
        /// </summary>
        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            MouseButtonState = e.Button;
            // Records the last move position, not e.Location; the two match when a move event came
            // just before the press.
            MouseButtonDownPosition = MouseMovePosition;

            if (e.Button == MouseButtons.Left)
            {
                // A new Time object, so later changes to FirstVisibleTimeSlot do not alter the
                // snapshot.
                TopTimeMouseDown = new Time(FirstVisibleTimeSlot);
                MouseCursorPosition = MouseMovePosition;
                RefreshCtrl();
            }
        }

        /// <summary>
        /// Clears the held button, which lets the wheel work again and ends dragging.
        /// </summary>
        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            MouseButtonState = MouseButtons.None;
            this.Cursor = Cursors.Default;
            MouseButtonUpPosition = MouseMovePosition;
        }

        /// <summary>
        /// While the left button is held, drags the scale like paper: moving the pointer down
        /// brings earlier hours into view.
        /// </summary>
        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            MouseMovePosition = new Point(e.X, e.Y);

            if (e.Button == MouseButtons.Left)
            {
                // Signed pixel distance from the anchor set on left-button down.
                int iPixelDistance = MouseMovePosition.Y - MouseCursorPosition.Y;

                this.Cursor = Cursors.NoMoveVert;

                // Converts the absolute distance to hours and minutes; this local is separate from
                // the animation field of the same name. Example: 75 px at 50 px per hour gives 1
                // hour plus 25 px, which is 30 minutes.
                Time NewFirstVisibleTimeSlot = new Time(Math.Abs(iPixelDistance) / HourPixelSize, (int)(((float)Math.Abs(iPixelDistance) - (float)(Math.Abs(iPixelDistance) / HourPixelSize * HourPixelSize)) / (float)HourPixelSize * 60.0f));
                // Dragging down (positive distance) subtracts minutes; so the 75 px example gives
                // -90 and moves a 10:00 top to 8:30.
                int iDistance = NewFirstVisibleTimeSlot.TotalMinutes() * ((iPixelDistance < 0) ? 1 : -1);

                Time TempFirstVisibleTimeSlot = new Time(TopTimeMouseDown);
                TempFirstVisibleTimeSlot.AddMinutes(iDistance);

                // The new top time is accepted only from FirstHour up to TopMaxTime; outside that
                // range the view stays at the last accepted position.
                if (TempFirstVisibleTimeSlot.Hour >= FirstHour && TempFirstVisibleTimeSlot.Hour < TopMaxTime.Hour || (TempFirstVisibleTimeSlot.Hour == TopMaxTime.Hour && TempFirstVisibleTimeSlot.Minute <= TopMaxTime.Minute))
                    FirstVisibleTimeSlot = new Time(TempFirstVisibleTimeSlot);

                // Raised on every left-drag move, even when the top time did not change.
                OnChangeTimeSlot(new CtrlVisibleTimeEventArgs(new Time(VisibleTimeSlot), new Time(FirstVisibleTimeSlot)));
            }
            else
            {
                this.Cursor = Cursors.Default;
            }

            // Repaints on every move, also to restore the default cursor when no button is held.
            this.Refresh();
        }

        /// <summary>
        /// Takes focus whenever the pointer enters, without a click.
        /// </summary>
        private void OnMouseEnter(object sender, System.EventArgs e)
        {
            IsMouseOver = true;
            this.Focus();
        }

        /// <summary>
        /// Repaints on leave.
        /// </summary>
        private void OnMouseLeave(object sender, System.EventArgs e)
        {
            IsMouseOver = false;
            RefreshCtrl();
        }

        private void OnDoubleClick(object sender, System.EventArgs e)
        {
        }

        private void OnClick(object sender, System.EventArgs e)
        {
        }
        #endregion


        #region "CONTROL ANIMATION"

        /// <summary>
        /// Starts an animated scroll toward aTimeSlot. The control is disabled until the animation
        /// reaches its target, then re-enabled.
        /// </summary>
        public void StartScrollAnim(Time aTimeSlot)
        {
            // A target before FirstHour snaps to FirstHour:00, and a target whose visible range
            // would run past LastHour is pulled back so the range ends at LastHour; other targets
            // are kept.
            if (aTimeSlot.Hour < FirstHour)
                NewFirstVisibleTimeSlot.Set(FirstHour, 0, 0);
            else if (aTimeSlot.Minutes > LastHour * 60 - VisibleTimeSlot.Minutes)
                NewFirstVisibleTimeSlot.SetMinutes(LastHour * 60 - VisibleTimeSlot.Minutes);
            else
                NewFirstVisibleTimeSlot.Set(aTimeSlot);

            // The comparison uses Minutes on both times; an equal value picks Down, and the first
            // tick then ends at once.
            if (FirstVisibleTimeSlot.Minutes > NewFirstVisibleTimeSlot.Minutes)
                AnimScrollDirection = ScrollDirection.Up;
            else
                AnimScrollDirection = ScrollDirection.Down;

            // The first ticks move 15 minutes each.
            AnimScrollSpeed = 15;
            // Uses the hiding Enabled property, which also repaints; the disabled control receives
            // no mouse input during the animation.
            Enabled = false;
            Timer_Scroll.Enabled = true;
        }

        /// <summary>
        /// One animation step: move, clamp any overshoot, repaint, slow down when close, stop at
        /// the target, then report the new position.
        /// </summary>
        private void Timer_Scroll_Tick(object sender, System.EventArgs e)
        {
            // Adds or subtracts AnimScrollSpeed minutes depending on the direction chosen in
            // StartScrollAnim.
            FirstVisibleTimeSlot.AddMinutes(AnimScrollSpeed * ((AnimScrollDirection == ScrollDirection.Up) ? -1 : 1));

            // A step that passes the target is set to the target exactly, so the equality test
            // below always ends the animation.
            if (AnimScrollDirection == ScrollDirection.Up && FirstVisibleTimeSlot.Minutes < NewFirstVisibleTimeSlot.Minutes || AnimScrollDirection == ScrollDirection.Down && FirstVisibleTimeSlot.Minutes > NewFirstVisibleTimeSlot.Minutes)
                FirstVisibleTimeSlot.SetMinutes(NewFirstVisibleTimeSlot.Minutes);

            this.Refresh();

            // Within 120 minutes of the target each tick lowers the step by 1, down to 1. Example:
            // from 15, the next steps are 14, 13 and so on.
            if (Math.Abs(FirstVisibleTimeSlot.Minutes - NewFirstVisibleTimeSlot.Minutes) < 120 && AnimScrollSpeed > 1)
                AnimScrollSpeed -= 1;

            // Stops the timer and re-enables the control once the target is reached.
            if (FirstVisibleTimeSlot.Minutes == NewFirstVisibleTimeSlot.Minutes)
            {
                Timer_Scroll.Enabled = false;
                Enabled = true;
            }

            // Raised on every tick, including the final one.
            OnChangeTimeSlot(new CtrlVisibleTimeEventArgs(new Time(VisibleTimeSlot), new Time(FirstVisibleTimeSlot)));
        }
        #endregion

        #region "CLASSES"

        /// <summary>
        /// Immutable pair of times set only by its constructor: a time slot and the first time
        /// slot.
        /// </summary>
        public class CtrlEventArgs : EventArgs
        {
            private Time _TimeSlot;
            private Time _FirstTimeSlot;

            public CtrlEventArgs(Time aTimeSlot, Time aFirstTimeSlot)
            {
                _TimeSlot = aTimeSlot;
                _FirstTimeSlot = aFirstTimeSlot;
            }

            public Time TimeSlot
            {
                get { return _TimeSlot; }
            }

            public Time FirstTimeSlot
            {
                get { return _FirstTimeSlot; }
            }
        }

        /// <summary>
        /// Payload of the Change event: the visible span length and the top time, both fixed when
        /// the object is built.
        /// </summary>
        public class CtrlVisibleTimeEventArgs : EventArgs
        {
            private Time _VisibleTimeSlot;
            private Time _FirstVisibleTimeSlot;

            public CtrlVisibleTimeEventArgs(Time aVisibleTimeSlot, Time aFirstVisibleTimeSlot)
            {
                _VisibleTimeSlot = aVisibleTimeSlot;
                _FirstVisibleTimeSlot = aFirstVisibleTimeSlot;
            }

            public Time VisibleTimeSlot
            {
                get { return _VisibleTimeSlot; }
            }

            public Time FirstVisibleTimeSlot
            {
                get { return _FirstVisibleTimeSlot; }
            }
        }
        #endregion

    }
}
