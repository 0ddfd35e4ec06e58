/*
 * Draws a label-like control entirely by hand: an optional gradient background, edge lines, a
 * middle rule, an image and a shadowed line of text, with the Borders object's lines drawn last on
 * top. Windows Forms timers drive the moving parts: two flip blink phases for the text and the
 * image, one scrolls text wider than the control back and forth, and one keeps reapplying the
 * tooltip. Most property setters only store a value and repaint just in design mode, while OnPaint
 * reads the stored state on every paint. InitializeSlide is the single reset point for scrolling
 * and is reached from the Text setter, the AutoSlide setters in design mode and OnResize. When
 * Checkable, a double click toggles Checked, which swaps in CheckedText and the matching tooltip.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using static Ctrls.Properties;
using GfxLib;
using BlinkState = MiscCtrl.ImageBtn.BlinkState;

namespace MiscCtrl
{
  public class LabelPlus : System.Windows.Forms.UserControl
  {
 #region Propriétés

    #region Liées au texte
    /// <summary>
    /// Serialized as content so the designer writes the Border object's own settings; its lines are
    /// drawn at the end of OnPaint, separately from the four Show...Border edge lines.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public Ctrls.Properties.Border Borders
    { set
      {
        _Borders = value;
        if (DesignMode) Invalidate(); 
      }
      get
      {
        return _Borders;
      }
    }

    /// <summary>
    /// Stored unscaled; each read passes every side through GfxLib.Screen.SetScaleFactor. Only Left
    /// and Right are used, to inset the bottom line drawn from Borders.
    /// </summary>
    public Padding BordersMargin
    { set
      {
        _BordersMargin = value;
        if (DesignMode) Invalidate(); 
      }
      get
      {
        return new Padding(GfxLib.Screen.SetScaleFactor(_BordersMargin.Left), GfxLib.Screen.SetScaleFactor(_BordersMargin.Top), GfxLib.Screen.SetScaleFactor(_BordersMargin.Right), GfxLib.Screen.SetScaleFactor(_BordersMargin.Bottom));
      }
    }


    /// <summary>
    /// Setting the text restarts scrolling through InitializeSlide, which re-measures the width, so
    /// a new text starts back at its left end; InitializeSlide already invalidates in every mode.
    /// </summary>
    [Description("Texte")]
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public override string Text 
    { get
      {
        return base.Text;
      }
      set
      {
        base.Text = value;
        InitializeSlide();
        if (DesignMode) Invalidate();
      }
    }

    /// <summary>
    /// Passed to the text drawing helper in OnPaint, independently of the Graphics hint, which
    /// OnPaint fixes to ClearTypeGridFit. The setter repaints synchronously with Refresh, and only
    /// in design mode.
    /// </summary>
    public System.Drawing.Text.TextRenderingHint TextRendering 
    { get 
      {
        return _TextRendering;
      }
      set
      { 
        _TextRendering = value;
        if (DesignMode) Refresh();
      }
    }

    public StringTrimming TextTrimming 
    { get 
      {
        return _TextTrimming;
      }
      set
      { 
        _TextTrimming = value;
        if (DesignMode) Invalidate();
      }
    }

    public Color TextShadowColor
    { get
      {
        return _TextShadowColor; 
      }
      set
      { 
        _TextShadowColor = value;
        if (DesignMode) Invalidate();
      }
    }

    public int TextShadowDepth
    { get
      {
        return _TextShadowDepth; 
      }
      set
      { 
        _TextShadowDepth = value;
        if (DesignMode) Invalidate();
      }
    }

    public ContentAlignment TextAlignment 
    { get 
      {
        return _TextAlignment;
      }
      set
      { 
        _TextAlignment = value;
        if (DesignMode) Invalidate();
      }
    }
    
    /// <summary>
    /// Colour of the four Show...Border edge lines, not of the Borders object's lines, which carry
    /// their own colours.
    /// </summary>
    public Color BorderColor
    { get
      {
        return _BorderColor; 
      }
      set
      { 
        _BorderColor = value;
        if (DesignMode) Invalidate();
      }
    }

    /// <summary>
    /// Pen width for the four Show...Border lines; stored unscaled and scaled on every read.
    /// </summary>
    public int BorderWidth
    { get
      {
        return GfxLib.Screen.SetScaleFactor(_BorderWidth); 
      }
      set
      { 
        _BorderWidth = value;
        if (DesignMode) Invalidate();
      }
    }

    /// <summary>
    /// Each of the four Show...Border flags draws one edge line on the outermost pixel row or
    /// column (Width - 1, Height - 1) with BorderColor and BorderWidth.
    /// </summary>
    public bool ShowLeftBorder 
    { get 
      {
        return _ShowLeftBorder;
      }
      set
      { 
        _ShowLeftBorder = value;
        if (DesignMode) Invalidate();
      }
    }

    public bool ShowRightBorder 
    { get 
      {
        return _ShowRightBorder;
      }
      set
      { 
        _ShowRightBorder = value;
        if (DesignMode) Invalidate();
      }
    }

    public bool ShowTopBorder 
    { get 
      {
        return _ShowTopBorder;
      }
      set
      { 
        _ShowTopBorder = value;
        if (DesignMode) Invalidate();
      }
    }

    public bool ShowBottomBorder
    { get 
      {
        return _ShowBottomBorder;
      }
      set
      { 
        _ShowBottomBorder = value;
        if (DesignMode) Invalidate();
      }
    }

    /// <summary>
    /// When true, text measured wider than the control scrolls. The three AutoSlide setters
    /// reinitialise scrolling only in design mode, so at run time a change takes effect at the next
    /// Text change or resize.
    /// </summary>
    public bool AutoSlide
    { get
      {
        return _AutoSlide; 
      }
      set
      { 
        _AutoSlide = value;
        if (DesignMode) InitializeSlide();
      }
    }

    /// <summary>
    /// Used twice: as the latency timer's interval in milliseconds and, in SlideTimer_Tick, as the
    /// number of slide ticks the text pauses at each end.
    /// </summary>
    public int AutoSlideLatentTime
    { get
      {
        return _AutoSlideLatentTime; 
      }
      set
      { 
        _AutoSlideLatentTime = value;
        if (DesignMode) InitializeSlide();
      }
    }

    /// <summary>
    /// Interval in milliseconds of the slide timer; each tick moves the text one pixel, so 10 gives
    /// roughly 100 pixels per second, subject to timer resolution.
    /// </summary>
    public int AutoSlideSpeed
    { get
      {
        return _AutoSlideSpeed; 
      }
      set
      { 
        _AutoSlideSpeed = value;
        if (DesignMode) InitializeSlide();
      }
    }

    /// <summary>
    /// Enables the blink timer directly; while true, OnPaint skips the text during each Hide phase.
    /// </summary>
    public bool TextBlink
    { get
      {
        return _TextBlink; 
      }
      set
      { 
        _TextBlink = value;
        Blink.Enabled = value;
        if (DesignMode) Invalidate();
      }
    }

    /// <summary>
    /// Written straight through to the blink timer's Interval, in milliseconds.
    /// </summary>
    public int TextBlinkInterval
    { get
      {
        return _TextBlinkInterval; 
      }
      set
      { 
        _TextBlinkInterval = value;
        Blink.Interval = value;
        if (DesignMode) Invalidate();
      }
    }

    /// <summary>
    /// When true, hovering swaps in LinkFont and LinkForeColor, and a click raises LinkClick after
    /// the normal Click.
    /// </summary>
    public bool LinkActive
    { get
      {
        return _LinkActive; 
      }
      set
      { 
        _LinkActive = value;
      }
    }
    #endregion

    #region Liées à la police
    /// <summary>
    /// The getter returns base.Font passed through the scale factor's ToFont, so OnPaint and
    /// InitializeSlide work with the scaled font; the setter repaints immediately in every mode.
    /// </summary>
    [Description("Police du texte")]
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override System.Drawing.Font Font
    {
      set
      { 
        base.Font = value;
        Refresh();
      }
      get
      {
        return GfxLib.Screen.Scale.Factor.ToFont(base.Font);
      }
    }

    /// <summary>
    /// Stored unscaled like Font and scaled on read; used only while LinkActive is set and the
    /// pointer is over the control.
    /// </summary>
    public System.Drawing.Font LinkFont
    { get
      {
        return GfxLib.Screen.Scale.Factor.ToFont(_LinkFont);
      }set
      {
        _LinkFont = value;
      }
    }

    public System.Drawing.Color LinkForeColor 
    { get
      {
        return _LinkForeColor;
      }set
      {
        _LinkForeColor = value;
      }
    }
    #endregion 

    #region Divers
    /// <summary>
    /// Serialized as content; when its Enabled flag is set, OnPaint fills the background from
    /// Color1 to Color2 according to GradientMode before anything else is drawn.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public GradientBackground GradientBackground
    { get 
      {
        return _GradientBackground;
      }
      set
      { 
        _GradientBackground = value;
        if (DesignMode) Invalidate();
      }
    }
    
    /// <summary>
    /// Stored unscaled and scaled through ToPadding on every read; OnPaint reads it several times
    /// per paint to build the text rectangle.
    /// </summary>
    public Padding TextMargin
    { set
      {
        _TextMargin = value;
        if (DesignMode) Invalidate(); 
      }
      get
      {
        return GfxLib.Screen.Scale.Factor.ToPadding(new Padding(_TextMargin.Left, _TextMargin.Top, _TextMargin.Right, _TextMargin.Bottom));
      }
    }
    #endregion
    
    #region Item cochable
    /// <summary>
    /// Turns on the double-click toggle; CheckedText replaces Text only when Checkable and Checked
    /// are both true.
    /// </summary>
    public bool Checkable
    { get
      {
        return _Checkable; 
      }
      set
      { 
        _Checkable = value;
        if (DesignMode) Invalidate();
      }
    }
    
    /// <summary>
    /// Repaints in every mode, unlike most setters, but leaves the tooltip alone; OnDoubleClick and
    /// the tooltip timer call SetToolTip for that.
    /// </summary>
    public bool Checked
    { get
      {
        return _Checked; 
      }
      set
      { 
        _Checked = value;
        Invalidate();
      }
    }
    
    /// <summary>
    /// Shown instead of Text while checked; InitializeSlide measures only Text, so this text does
    /// not start or stop scrolling.
    /// </summary>
    public string CheckedText
    { get
      {
        return _CheckedText; 
      }
      set
      { 
        _CheckedText = value;
        Invalidate();
      }
    }
    
    /// <summary>
    /// An empty value removes the tooltip while checked; applied by SetToolTip, not by this setter.
    /// </summary>
    [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public string CheckedToolTip
    { get
      {
        return _CheckedToolTip; 
      }
      set
      { 
        _CheckedToolTip = value;
      }
    }
    
    [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public string UnCheckedToolTip
    { get
      {
        return _UnCheckedToolTip; 
      }
      set
      { 
        _UnCheckedToolTip = value;
      }
    }
    #endregion
    
    #region Image
    /// <summary>
    /// Drawn at its natural size in the top-left corner, and only while the text is not scrolling;
    /// the text rectangle is not shifted to make room for it.
    /// </summary>
    public System.Drawing.Bitmap Image
    { get
      {
        return _Image;
      }
      set
      {
        _Image = value;
        if (DesignMode) Invalidate();
      }
    }
    
    /// <summary>
    /// Enables the image blink timer; in the Hide phase the image is drawn through
    /// GfxLib.Images.GrayScale rather than as is.
    /// </summary>
    public bool ImageBlink
    { get
      {
        return _ImageBlink; 
      }
      set
      { 
        _ImageBlink = value;
        ImageBlinkTimer.Enabled = value;
        if (DesignMode) Invalidate();
      }
    }

    public int ImageBlinkInterval
    { get
      {
        return _ImageBlinkInterval; 
      }
      set
      { 
        _ImageBlinkInterval = value;
        ImageBlinkTimer.Interval = value;
        if (DesignMode) Invalidate();
      }
    }
    
    public int Image2TextSpacing
    { get
      {
        return GfxLib.Screen.SetScaleFactor(_Image2TextSpacing); 
      }
      set
      { 
        _Image2TextSpacing = value;
        if (DesignMode) Invalidate();
      }
    }
    
    public TextImageRelation TextImageRelation
    { get
      {
        return _TextImageRelation; 
      }
      set
      { 
        _TextImageRelation = value;
        if (DesignMode) Invalidate();
      }
    }
    #endregion
    
    #region Divers
    /// <summary>
    /// Draws a light gray one-pixel rule across the control at Height / 2, after the background and
    /// before the image and text.
    /// </summary>
    public bool MiddleHorizontalLine
    { get
      {
        return _MiddleHorizontalLine; 
      }
      set
      { 
        _MiddleHorizontalLine = value;
        if (DesignMode) Invalidate();
      }
    }
    #endregion
      
 #endregion Propriétés

 #region Variables
    /// <summary>
    /// Per-control ToolTip whose text SetToolTip replaces according to Checked.
    /// </summary>
    private System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
    /// <summary>
    /// Its tick snaps the text back to the left end and restarts the slide timer.
    /// </summary>
    private System.Windows.Forms.Timer SlideLatentTimer = new System.Windows.Forms.Timer();
    /// <summary>
    /// Moves the scrolling text one pixel per tick; started by InitializeSlide when the text
    /// overflows.
    /// </summary>
    private System.Windows.Forms.Timer SlideTimer = new System.Windows.Forms.Timer();
    /// <summary>
    /// Started at construction and kept running; each tick reapplies the tooltip.
    /// </summary>
    private System.Windows.Forms.Timer InitializeToolTipTimer = new System.Windows.Forms.Timer();
    /// <summary>
    /// Flips TextBlinkState on each tick; enabled through TextBlink.
    /// </summary>
    private System.Windows.Forms.Timer Blink = new System.Windows.Forms.Timer();
    private System.Windows.Forms.Timer ImageBlinkTimer = new System.Windows.Forms.Timer();

    /// <summary>
    /// Pointer state set by the mouse overrides; OnPaint only tests for Over.
    /// </summary>
    public enum TMouseState: int
    { Default = 0
    , Over = 1
    , Press = 2
    }
    private TMouseState MouseState = TMouseState.Default;
    /// <summary>
    /// Measured text width plus 2 pixels, set by InitializeSlide when AutoSlide is on.
    /// </summary>
    private int TextWidth = 0;
    /// <summary>
    /// Horizontal offset of the scrolling text: 0 at the left end, negative while scrolled, down to
    /// Width - TextWidth.
    /// </summary>
    private int TextX     = 0;
    /// <summary>
    /// Step added to TextX on each slide tick: -1 moves the text left, 1 moves it back right.
    /// </summary>
    private int ic = 1;
    /// <summary>
    /// Ticks spent paused at the current end; cleared whenever the direction reverses.
    /// </summary>
    private int LatentCount = 0;
    /// <summary>
    /// True while the text overflows and scrolls; it switches OnPaint to the TextX-based rectangle
    /// and suppresses the image.
    /// </summary>
    private bool TextSlide = false;
    private BlinkState TextBlinkState = BlinkState.Show;
    private BlinkState ImageBlinkState = BlinkState.Show;

    [Description("Bords")]
    private Ctrls.Properties.Border _Borders = new Ctrls.Properties.Border();

    [Description("Voir le bord gauche")]
    private bool _ShowLeftBorder = false;

    [Description("Voir le bord droit")]
    private bool _ShowRightBorder = false;

    [Description("Voir le bord haut")]
    private bool _ShowTopBorder = false;

    [Description("Voir le bord bas")]
    private bool _ShowBottomBorder = false;

    [Description("Marge du texte")]
    private System.Windows.Forms.Padding _BordersMargin = new System.Windows.Forms.Padding(0,0,0,0);

    [Description("Qualité du Texte")]
    private System.Drawing.Text.TextRenderingHint _TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

    [Description("Mode de découpe du texte")]
    private System.Drawing.StringTrimming _TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
    
    /// <summary>
    /// Translucent black, alpha 50 of 255.
    /// </summary>
    [Description("Couleur de l'ombre du texte")]
    private System.Drawing.Color _TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);

    [Description("Distance de l'ombre du texte")]
    private int _TextShadowDepth = 1;

    [Description("Alignemant du texte")]
    private System.Drawing.ContentAlignment _TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;

    [Description("Couleur des bords")]
    private System.Drawing.Color _BorderColor = System.Drawing.Color.Gray;

    [Description("Epaisseur des bords")]
    private int _BorderWidth = 1;

    [Description("Fait défilé le texte si celui-ci est trop long")]
    private bool _AutoSlide = false;

    [Description("Temps de latence entre l'affichage et le début du défillement")]
    private int _AutoSlideLatentTime = 200;

    [Description("Vitesse de défilement défillement")]
    private int _AutoSlideSpeed = 10;

    [Description("Clignotement")]
    private bool _TextBlink = false;

    [Description("Délai du clignotement de l'image")]
    private int _TextBlinkInterval = 700;

    [Description("Active le lien")]
    private bool _LinkActive = false;
    
    [Description("Police du texte du lien")]
    private System.Drawing.Font _LinkFont = new System.Drawing.Font("Arial", 18.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

    [Description("Couleur du texte du lien")]
    private System.Drawing.Color _LinkForeColor = System.Drawing.Color.Gold;

    [Description("Fond dégradé")]
    private Ctrls.Properties.GradientBackground _GradientBackground = new Ctrls.Properties.GradientBackground();

    [Description("Marge du texte")]
    private System.Windows.Forms.Padding _TextMargin = new System.Windows.Forms.Padding(0,0,0,0);
    
    [Description("Controle cochable")]
    private bool _Checkable = false;
    
    [Description("Etat du cochage")]
    private bool _Checked = false;
    
    [Description("Texte du controle coché")]
    private string _CheckedText = "";
    
    [Description("Bulle d'aide - coché")]
    private string _CheckedToolTip = "";
    
    [Description("Bulle d'aide - décoché")]
    private string _UnCheckedToolTip = "";
    
    [Description("Image")]
    private System.Drawing.Bitmap _Image;

    [Description("Clignotement de l'image")]
    private bool _ImageBlink = false;

    [Description("Délai du clignotement de l'image")]
    private int _ImageBlinkInterval = 700;
    
    [Description("Marge entre l'image et le texte")]
    private int _Image2TextSpacing = 0;
    
    [Description("Position de l'image par rapport au text")]
    private System.Windows.Forms.TextImageRelation _TextImageRelation = TextImageRelation.ImageBeforeText;
    
    [Description("Controle cochable")]
    private bool _MiddleHorizontalLine = false;
 #endregion Variables

#region Initialisation
    /// <summary>
    /// User painting with double buffering and transparent background support lets OnPaint draw
    /// everything, and Selectable false keeps the control from taking focus. Timer handlers are
    /// attached before any timer starts; assigning Font goes through the override, which calls
    /// Refresh, and the tooltip timer is started so tooltips are applied without user action.
    /// </summary>
    private void InitializeComponent() 
    {
      this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      this.SetStyle(ControlStyles.DoubleBuffer, true);
      this.SetStyle(ControlStyles.ResizeRedraw, true);
      this.SetStyle(ControlStyles.Selectable, false);
      this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      this.SetStyle(ControlStyles.UserPaint, true);
      
      this.ImageBlinkTimer.Tick += new EventHandler(ImageBlinkTimer_Tick);
      this.Blink.Tick += new EventHandler(Blink_Tick);
      this.SlideLatentTimer.Tick += new EventHandler(SlideLatentTimer_Tick);
      this.SlideTimer.Tick += new EventHandler(SlideTimer_Tick);
      this.InitializeToolTipTimer.Tick += new EventHandler(InitializeToolTipTimer_Tick);
      this.SuspendLayout();
      
      this.BackColor = System.Drawing.Color.Transparent;
      this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "LabelPlus";
      this.Size = new System.Drawing.Size(100, 20);
      
      this.InitializeToolTipTimer.Start();
      
      this.ResumeLayout(false);

    }

    /// <summary>
    /// Scrolling is not initialised here; that first happens when Text is set or the control is
    /// resized.
    /// </summary>
    public LabelPlus()
    {
      InitializeComponent();
    }
 #endregion Initialisation

 #region Overrides
 
    #region Dessin du textbox
    /// <summary>
    /// Repaints for the new size, then calls InitializeSlide so overflow is re-measured against the
    /// new Width; a resize therefore restarts scrolling from the left end.
    /// </summary>
    protected override void OnResize(EventArgs e)
    {  
       Invalidate();
       base.OnResize(e);
       InitializeSlide();
    }

    /// <summary>
    /// Paints in a fixed order, later layers over earlier ones: gradient, Show...Border edges,
    /// middle rule, image (only when not scrolling), text unless in the blink Hide phase, then the
    /// Borders lines. Smoothing is off for the fills, border lines and image, and high quality for
    /// the rule and text.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
      this.SuspendLayout();
      int n,n2;
      e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
      e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.Default;
      
      #region Dégradé du fond 
      // n and n2 are scratch values: first the gradient split point, later the text rectangle's
      // left edge and width.
      n = 0; 
      n2 = 0; 
      if (GradientBackground.Enabled == true)
      { switch (GradientBackground.GradientMode)
        { case Ctrls.Properties.GradientBackground.Mode.CenterHorizontal:
          { n = this.Width / 2;
            // For a 100-pixel width n is 50: the left rectangle spans x -1 to 49 from Color1 to
            // Color2 and the right one spans x 50 to 100 back to Color1; both start one pixel
            // outside the control on every side.
            Rectangle rect = new Rectangle(-1, -1, n + 1, this.Height + 2);
            using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush  (rect, GradientBackground.Color1, GradientBackground.Color2, System.Drawing.Drawing2D.LinearGradientMode.Horizontal)) e.Graphics.FillRectangle(brush, rect);
            rect = new Rectangle(n, -1, n + 1, this.Height + 2);       
            using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush  (rect, GradientBackground.Color2, GradientBackground.Color1, System.Drawing.Drawing2D.LinearGradientMode.Horizontal)) e.Graphics.FillRectangle(brush, rect);
            // A Color2 line covers the seam between the two halves at x = n.
            using (Pen pen = new Pen(GradientBackground.Color2)) e.Graphics.DrawLine(pen, n, 0, n, this.Height);
            break;
          }  
          case Ctrls.Properties.GradientBackground.Mode.CenterVertical:
          {
            break;  
          } 
          default:  
          { System.Drawing.Drawing2D.LinearGradientMode tmp2 = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;  
            // Maps the remaining modes to LinearGradientMode; any other mode keeps the Horizontal
            // default.
            switch (GradientBackground.GradientMode)
            { case Ctrls.Properties.GradientBackground.Mode.Vertical: 
              { tmp2 = System.Drawing.Drawing2D.LinearGradientMode.Vertical;  
                break;
              }  
              case Ctrls.Properties.GradientBackground.Mode.ForwardDiagonal: 
              { tmp2 = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;  
                break;
              }  
              case Ctrls.Properties.GradientBackground.Mode.BackwardDiagonal: 
              { tmp2 = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;  
                break;
              } 
            }
            // The gradient margin offsets the fill origin by its Left and Top and enlarges it by
            // its total horizontal and vertical padding: margins of 5 on a 100 by 20 control give
            // a 110 by 30 fill starting at (5, 5).
            Rectangle rect2 = new Rectangle(GradientBackground.Margin.Left, GradientBackground.Margin.Top, this.Width + GradientBackground.Margin.Width, this.Height + GradientBackground.Margin.Height);
            using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush  (rect2, GradientBackground.Color1, GradientBackground.Color2, tmp2)) e.Graphics.FillRectangle(brush, rect2);
            break;
          }
        }
      }
      #endregion
      
      #region Bordures
      // Edge lines use the last pixel column or row (Width - 1, Height - 1) so they fall inside
      // the client area.
      if (ShowLeftBorder)
      { using (Pen pen = new Pen(BorderColor, BorderWidth)) e.Graphics.DrawLine(pen, 0, 0, 0, this.Height - 1);
      }
      if (ShowRightBorder)
      { using (Pen pen = new Pen(BorderColor, BorderWidth)) e.Graphics.DrawLine(pen, this.Width - 1, 0, this.Width - 1, this.Height - 1);
      }
      if (ShowTopBorder)
      { using (Pen pen = new Pen(BorderColor, BorderWidth)) e.Graphics.DrawLine(pen, 0, 0, this.Width - 1, 0);
      }
      if (ShowBottomBorder)
      { using (Pen pen = new Pen(BorderColor, BorderWidth)) e.Graphics.DrawLine(pen, 0, this.Height - 1, this.Width - 1, this.Height - 1);
      }
      #endregion
      
      // Quality settings for everything drawn after this point; PageUnit Display keeps coordinates
      // in screen pixels.
      e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
      e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
      e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
      e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      e.Graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
      e.Graphics.PageUnit = GraphicsUnit.Display;
      #region Ligne horizontal au millieu
      if(MiddleHorizontalLine)
      { using (Pen pen = new Pen(Color.FromArgb(220, 220, 220), 1)) e.Graphics.DrawLine(pen, 0, this.Height / 2, this.Width, this.Height / 2);
      }  
      #endregion 

      // Default text area: starts at the left margin, with both horizontal margins taken off the
      // width.
      n = TextMargin.Left;  
      n2 = this.Width - (TextMargin.Left + TextMargin.Right);  
      #region Glissé du texte latéralement
      // While scrolling, the text box starts at the negative TextX and is as wide as the measured
      // text, so the overflow is clipped: with zero margins, width 100, TextWidth 150 and TextX
      // -30 give a box from x -30 to 122.
      if (TextSlide && TextWidth > 0)
      { n = TextX;
        n2 = TextWidth + 2;
      }
      #endregion
      #region Image
      else if (Image != null)
      { System.Drawing.Image Img = Image;
        // Smoothing is switched off just for the image and restored afterwards.
        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
        // A disabled control always shows the gray-scaled image, which takes precedence over the
        // blink phase.
        if (!Enabled)
        { Img = GfxLib.Images.GrayScale(Img, -150);
        }
        else if(ImageBlink && ImageBlinkState == BlinkState.Hide)
        { Img = GfxLib.Images.GrayScale(Img, -180);
        }
        // Drawn at 0,0 at the bitmap's own pixel size, without scaling to the control.
        e.Graphics.DrawImage(Img, new Rectangle(0, 0, Img.Width, Img.Height));
        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
      }
      #endregion
      #region Dessin du texte
      // The text is skipped only in the Hide phase of an active blink.
      if (TextBlink == false || (TextBlink && TextBlinkState == BlinkState.Show))
      { string txt = Text;
        if (Checkable && Checked)
        { txt = CheckedText;
        }
        // Font and colour switch to the link pair only while LinkActive is set and the pointer is
        // over the control; the box height leaves out the top and bottom margins, and its width is
        // n2 less the right margin.
        GfxLib.Draw.TextRectWithShadow(e.Graphics, txt, LinkActive && MouseState == TMouseState.Over ? LinkFont: this.Font, LinkActive && MouseState == TMouseState.Over ? LinkForeColor: this.ForeColor, TextShadowColor, TextShadowDepth, new Rectangle(n, TextMargin.Top, n2 - TextMargin.Right, this.Height - (TextMargin.Top + TextMargin.Bottom)), TextAlignment, TextRendering, TextTrimming);
      }
      #endregion
      #region Bordures
      // Borders lines are drawn last with smoothing off, so they sit over the text; left and top
      // lines are at 1, right and bottom at Width and Height, and only the bottom line is inset by
      // BordersMargin.
      e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
      if (Borders.LeftVisible)
      { using (Pen pen = new Pen(Borders.LeftColor, Borders.LeftWidth)) e.Graphics.DrawLine(pen, 1, 0, 1, this.Height);
      }
      if (Borders.RightVisible)
      { using (Pen pen = new Pen(Borders.RightColor, Borders.RightWidth)) e.Graphics.DrawLine(pen, this.Width, 0, this.Width, this.Height);
      }
      if (Borders.TopVisible)
      { using (Pen pen = new Pen(Borders.TopColor, Borders.TopWidth)) e.Graphics.DrawLine(pen, 0, 1, this.Width, 1);
      }
      if (Borders.BottomVisible)
      { using (Pen pen = new Pen(Borders.BottomColor, Borders.BottomWidth)) e.Graphics.DrawLine(pen, BordersMargin.Left, this.Height, this.Width - BordersMargin.Right, this.Height);
      }
      #endregion
      this.ResumeLayout(true);
    }
    
    #endregion
        
    #region Clignotement du texte et de l'image
    /// <summary>
    /// Flips the text phase and repaints; the Hide phase hides the text only while TextBlink is
    /// true.
    /// </summary>
    private void Blink_Tick(object sender, EventArgs e)
    { if (TextBlinkState == BlinkState.Show)
      { TextBlinkState = BlinkState.Hide;
      }
      else
      { TextBlinkState = BlinkState.Show;
      }
      Invalidate();
    }

    /// <summary>
    /// Flips the image phase and repaints; OnPaint gray-scales the image in the Hide phase when
    /// ImageBlink is set.
    /// </summary>
    private void ImageBlinkTimer_Tick(object sender, EventArgs e)
    { if (ImageBlinkState == BlinkState.Show)
      { ImageBlinkState = BlinkState.Hide;
      }
      else
      { ImageBlinkState = BlinkState.Show;
      }
      Invalidate();
    }
    #endregion 

    #region Glissé du texte latéralement (couper le texte)
    /// <summary>
    /// Resets scrolling: timers stopped, text at the left end, direction left, pause count cleared,
    /// scrolling off. Only with AutoSlide does it measure Text with the scaled Font plus 2 pixels
    /// and start the slide timer when that sum exceeds Width; a sum exactly equal to Width does not
    /// scroll.
    /// </summary>
    private void InitializeSlide()
    { SlideLatentTimer.Stop();
      SlideTimer.Stop();
      ic = -1;
      TextX = 0;
      LatentCount = 0;
      TextSlide = false;
      Invalidate();
      if (AutoSlide)
      { SlideLatentTimer.Interval = AutoSlideLatentTime;
        SlideTimer.Interval = AutoSlideSpeed;
        int tmp1 = GfxLib.Misc.GetTextWidth(Text, Font) + 2;
        TextWidth = tmp1;
        if (tmp1 > Width)
        { TextSlide = true;
          SlideTimer.Start();
        }
      }
    }
    
    /// <summary>
    /// Stops itself, snaps the text back to the left end if it was elsewhere, then hands over to
    /// the slide timer.
    /// </summary>
    void SlideLatentTimer_Tick(object sender, EventArgs e) 
    { SlideLatentTimer.Stop();
      if (TextX != 0)
      { TextX = 0;
        Invalidate();
      }
      SlideTimer.Start();
    }
    
    /// <summary>
    /// Pauses at both ends, counting ticks while LatentCount is below AutoSlideLatentTime. With
    /// Width 100, TextWidth 150 and a latency of 200, there are 200 ticks at 0, then TextX -1, -2
    /// down to -50, where 150 - 50 = 100 clamps it, sets ic to 1 and clears the count; after 200
    /// more ticks it walks back to 0 and reverses again.
    /// </summary>
    void SlideTimer_Tick(object sender, EventArgs e) 
    { if (LatentCount < AutoSlideLatentTime)
      { if (TextX == 0 || TextWidth + TextX == this.Width)
        { LatentCount++;
          return;
        }
      }
      TextX = TextX + ic;
      if (TextWidth + TextX <= this.Width)
      { TextX = this.Width - TextWidth;
        ic = 1;
        LatentCount = 0;          
      }
      else if (TextX >= 0)
      { TextX = 0;
        ic = -1;
        LatentCount = 0;          
      }
      else
      { Invalidate();
      }
    }
    #endregion 

    #region Gestion mouse
    /// <summary>
    /// Press and Default only trigger repaints; the link look depends on Over, so a press drops the
    /// hover font until the pointer re-enters.
    /// </summary>
    protected override void OnMouseDown(MouseEventArgs e)
    { MouseState = TMouseState.Press;
      Invalidate();
      base.OnMouseDown(e);
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {  MouseState = TMouseState.Default;
      Invalidate();
      base.OnMouseUp(e);
    }

    /// <summary>
    /// Repaints on every move without changing state.
    /// </summary>
    protected override void OnMouseMove(MouseEventArgs e)
    { Invalidate();
      base.OnMouseMove(e);
    }

    protected override void OnMouseEnter(EventArgs e)
    { MouseState = TMouseState.Over;
      Invalidate();
      base.OnMouseEnter(e);
    }

    protected override void OnMouseLeave(EventArgs e)
    {  MouseState = TMouseState.Default;
      Invalidate();
      base.OnMouseLeave(e);
    }
    
    /// <summary>
    /// Click subscribers run first, then LinkClick if the link is active.
    /// </summary>
    protected override void OnClick(EventArgs e)
    { base.OnClick(e);
      if (LinkActive)
      { OnLinkClick(e);
      }
    }
    
    /// <summary>
    /// Toggles Checked only when Checkable and refreshes the tooltip at once. It then calls the
    /// base OnClick, which raises Click but bypasses this class's OnClick override, so neither
    /// LinkClick nor DoubleClick is raised here.
    /// </summary>
    protected override void OnDoubleClick(EventArgs e)
    { if (Checkable)
      { Checked = !Checked;
        SetToolTip();
      }
      base.OnClick(e);
    }
    #endregion Gestion mouse
    
 #endregion
 
 #region Evenements
    public event System.EventHandler LinkClick;
    /// <summary>
    /// Raises LinkClick with this control as sender; does nothing when there are no subscribers.
    /// </summary>
    protected virtual void OnLinkClick(EventArgs e)
    { if (LinkClick != null) LinkClick(this, e);
    }
 #endregion
 
 #region Fonctions locales
    /// <summary>
    /// Calls Start on the already running timer, so ticks keep repeating and SetToolTip is
    /// reapplied each time, picking up changes to Checked or the tooltip texts.
    /// </summary>
    private void InitializeToolTipTimer_Tick(object sender, EventArgs e)
    { InitializeToolTipTimer.Start();
      SetToolTip();
    }
    
    /// <summary>
    /// Picks the tooltip for the current Checked state; an empty string for that state passes null,
    /// removing the tooltip.
    /// </summary>
    public void SetToolTip()
    { if(Checked)
      { if(CheckedToolTip != string.Empty)
        { toolTip.SetToolTip(this, CheckedToolTip);
        }
        else
        { toolTip.SetToolTip(this, null);
        }
      }
      else
      { if(UnCheckedToolTip != string.Empty)
        { toolTip.SetToolTip(this, UnCheckedToolTip);
        }
        else
        { toolTip.SetToolTip(this, null);
        }
      }
    }
 #endregion
 }
}
