/*
 * A Windows Forms user control that holds a collection of page panels and paints its own tab
 * strip, keeping one page in front at a time. Every selection change, whether from a click,
 * SelectName or code, goes through the PageIndex setter. That setter raises PageChanged when the
 * index differs, then calls ShowPageIndex, which either hides the other pages at once or slides
 * the new page in on a timer. OnPaint hands off to the Origin path (PaintAllTheTabs, PaintTab,
 * GetPath) or the WebFlat path (border, caption, tabs, shadow images). GetTabRect, TabsBound,
 * ResizePage and GetIndexFromPoint share one geometry built from scaled sizes and visible-tab
 * positions.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using GfxLib;
using Screen = GfxLib.Screen;

namespace SmartTabsControls
{
    /// <summary>
    /// Shared mutable state lives in a few fields. _PageIndex is read by painting, layout and the
    /// slide timer. MouseIndex is written by the mouse handlers and read while drawing WebFlat
    /// tabs. BlinkState is flipped by the blink timer. AnimSpeed is reset by ShowPageIndex and
    /// lowered by the slide timer. Several size fields hold the value as assigned, while their
    /// public getters pass it through Screen.SetScaleFactor, so the measuring code here reads the
    /// properties rather than the fields.
    /// </summary>
    [ToolboxBitmap(typeof(TabControl))]
    [Designer(typeof(CollectionControlDesigner))]
    public class TabsPanels : UserControl
    {
        // パブリック列挙型
        [Browsable(true)]
        public enum Appearances
        {
            /// <summary>
            /// NoTabs makes OnPaint draw nothing and lets ResizePage give each page the whole
            /// client area. Origin and WebFlat select the two drawing paths in OnPaint, and
            /// choosing WebFlat through the Appearance setter also moves the strip to the top.
            /// </summary>
            NoTabs,
            Origin,
            WebFlat
        }

        // プライベート変数
        private TabsPanels.CtrlBlinkState BlinkState;
        /// <summary>
        /// Defaults to None, the first enum value, so page changes hide the other pages at once
        /// until Slide is chosen.
        /// </summary>
        private TransitionAnimation _AnimatedPagestransition;
        private int MouseXPos = -1;
        private int MouseYPos = -1;
        /// <summary>
        /// Enabled and disabled only by the BlinkText setter; each tick flips BlinkState and
        /// repaints. Its Interval is written only by the BlinkInterval setter.
        /// </summary>
        private Timer BlinkTimer = new Timer();
        /// <summary>
        /// Drives the slide-in of a newly selected page. It is started by ShowPageIndex and stopped
        /// by its own tick handler, once the page reaches Left 0 or the index no longer points into
        /// the collection.
        /// </summary>
        private Timer SlideTransitionTimer = new Timer();
        /// <summary>
        /// Pixels kept free at the end of the strip, stored as assigned. The EmptySpaceWidth getter
        /// scales it, and tab widths subtract it before the remaining length is divided among
        /// visible tabs.
        /// </summary>
        [Browsable(true)]
        private int _EmptySpaceWidth;
        [Description("")]
        private bool _AutoTabsColor;
        /// <summary>
        /// Collection index of the shown page. It starts at 0 and is not range-checked on
        /// assignment, so every reader tests it against the collection count itself.
        /// </summary>
        [Browsable(true)]
        private int _PageIndex;
        /// <summary>
        /// Set once in the constructor, with this control passed as owner; all index-based loops in
        /// this class go through it.
        /// </summary>
        private PageTabCollection _PagesTabs;
        [Description("Distance de l'ombre du texte")]
        private int _TextShadowDepth;
        [Description("Visibilité du texte")]
        private bool _TextVisible;
        [Description("Clignotement du texte")]
        private bool _BlinkText;
        private System.ComponentModel.IContainer components;
        private Point MousePosition = new Point(0, 0);
        /// <summary>
        /// Collection index of the tab under the pointer, or -1 when the pointer is over no tab or
        /// outside the control. DrawWebFlatTab uses it to pick the hover line, font and colour for
        /// a tab that is not selected.
        /// </summary>
        private int MouseIndex = -1;
        /// <summary>
        /// Pixels the sliding page moves per timer tick. ShowPageIndex resets it to 50 before each
        /// slide, and the tick handler lowers it by one per tick, never below 1, once the page is
        /// within 50 pixels of its destination.
        /// </summary>
        private int AnimSpeed = 50;

        // パブリックプロパティ
        [Browsable(false)]
        public int PagesCount
        {
            get
            {
                return _PagesTabs.Count;
            }
        }

        // 画面に表示させるスケールファクターを考慮した値に変換するための「SetScaleFactor()」を使用しています。
        [Description("Marges de la zone des onglets")]
        private Padding _TabsMargin = new Padding(0, 0, 0, 0);
        /// <summary>
        /// Margins inside the WebFlat strip that the border and bottom-shadow drawing respect. The
        /// field keeps what was assigned, every read returns a new Padding with each side passed
        /// through Screen.SetScaleFactor, and the setter does not repaint.
        /// </summary>
        public Padding TabsMargin
        {
            get
            {
                return new Padding(Screen.SetScaleFactor(_TabsMargin.Left), Screen.SetScaleFactor(_TabsMargin.Top), Screen.SetScaleFactor(_TabsMargin.Right), Screen.SetScaleFactor(_TabsMargin.Bottom));
            }

            set
            {
                _TabsMargin = value;
            }
        }

        private TTabsAlignment _TabsAlignment = TTabsAlignment.Bottom;
        /// <summary>
        /// Position of the strip. The setter repaints and then calls ResizePage, so the pages move
        /// out of the area the strip now covers.
        /// </summary>
        public TTabsAlignment TabsAlignment
        {
            get
            {
                return _TabsAlignment;
            }

            set
            {
                _TabsAlignment = value;
                Refresh();
                ResizePage();
            }
        }

        private TTabsAppearance _TabsAppearance = TTabsAppearance.Rounded;
        public TTabsAppearance TabsAppearance
        {
            get
            {
                return _TabsAppearance;
            }

            set
            {
                _TabsAppearance = value;
                Refresh();
            }
        }

        private Appearances _Appearance = Appearances.Origin;
        /// <summary>
        /// Setting WebFlat also assigns TabsAlignment Top, a 10-pixel bottom TabsMargin and
        /// TabsWidth 40, and each of those setters repaints or re-lays out on its own. Returning to
        /// Origin keeps those values. The setter invalidates directly only in design mode.
        /// </summary>
        public Appearances Appearance
        {
            get
            {
                return _Appearance;
            }

            set
            {
                _Appearance = value;
                if (_Appearance == Appearances.WebFlat)
                {
                    TabsAlignment = TTabsAlignment.Top;
                    TabsMargin = new Padding(0, 0, 0, 10);
                    TabsWidth = 40;
                }

                if (DesignMode)
                {
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Chooses between immediate switching and the slide-in performed by ShowPageIndex and
        /// SlideTransitionTimer_Tick. The setter stores the value without redrawing, so it takes
        /// effect from the next page change.
        /// </summary>
        public TransitionAnimation AnimatedPagestransition
        {
            get
            {
                return _AnimatedPagestransition;
            }

            set
            {
                _AnimatedPagestransition = value;
            }
        }

        // 画面に表示させるスケールファクターを考慮した値に変換するための「SetScaleFactor()」を使用しています。
        [Browsable(true)]
        private int _TabsWidth = 20;
        /// <summary>
        /// Thickness of the strip across its own axis, which is its height when it lies at the top
        /// or bottom. The getter scales the stored value, and the setter repaints and resizes the
        /// pages. A value of 0 stops both tab painters and lets ResizePage give pages the full
        /// control size.
        /// </summary>
        public int TabsWidth
        {
            get
            {
                return Screen.SetScaleFactor(_TabsWidth);
            }
            set
            {
                _TabsWidth = value;
                Refresh();
                ResizePage();
            }
        }

        [Browsable(true)]
        private int _TabsShadowWidth = 3;
        /// <summary>
        /// Depth of the drop shadow under the Origin tabs. Unlike TabsWidth it is not scaled.
        /// TabsBound and ResizePage add it, plus one pixel, to TabsWidth to size the strip.
        /// </summary>
        public int TabsShadowWidth
        {
            get
            {
                return _TabsShadowWidth;
            }

            set
            {
                _TabsShadowWidth = value;
                Refresh();
                ResizePage();
            }
        }

        /// <summary>
        /// Base colour for automatic tab colouring; ChangeColor shifts each tab's colour away from
        /// it.
        /// </summary>
        [Description("")]
        private Color _FirstTabColor = Color.FromArgb(180, 180, 255);

        // 画面に表示させるスケールファクターを考慮した値に変換するための「SetScaleFactor()」を使用しています。
        [Browsable(true)]
        public int EmptySpaceWidth
        {
            // Subtracted from the control's length before the rest is shared among visible tabs.
            // For example, in WebFlat with automatic widths, Width 400, a scaled EmptySpaceWidth
            // of 40 and three visible tabs give (400 - 40) / 3 = 120 pixels per tab.
            get
            {
                return Screen.SetScaleFactor(_EmptySpaceWidth);
            }
            set
            {
                _EmptySpaceWidth = value;
                Refresh();
            }
        }

        public Color FirstTabColor
        {
            get
            {
                return _FirstTabColor;
            }
            set
            {
                _FirstTabColor = value;
                Refresh();
            }
        }

        [Description("Propriétés de l'apparence WebFlat")]
        private WebFlatProperties _WebFlatAppearance = new WebFlatProperties();
        /// <summary>
        /// Settings group read only by the WebFlat drawing and hit-testing. Content serialization
        /// makes the designer write the individual properties of the existing object rather than
        /// assign a new one.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public WebFlatProperties WebFlatAppearance
        {
            get
            {
                return _WebFlatAppearance;
            }

            set
            {
                _WebFlatAppearance = value;
                Invalidate();
            }
        }

        [Description("Propriétés des ombres")]
        private ShadowProperties _Shadow = new ShadowProperties();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ShadowProperties Shadow
        {
            get
            {
                return _Shadow;
            }

            set
            {
                // Assigning a new group does not repaint; the new settings appear at the next
                // paint.
                _Shadow = value;
            }
        }

        [Description("Propriétés des bord")]
        private BorderProperties _Border = new BorderProperties();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BorderProperties Border
        {
            get
            {
                return _Border;
            }

            set
            {
                _Border = value;
            }
        }

        [Description("")]
        private int _TabColorInc = 5;
        /// <summary>
        /// Per-step channel offset for AutoTabsColor: the tab at visible position n gets
        /// FirstTabColor shifted by TabColorInc × n. With the default 5 and FirstTabColor (180,
        /// 180, 255), the third visible tab gets (190, 190, 255), with the blue channel clamped at
        /// 255.
        /// </summary>
        public int TabColorInc
        {
            get
            {
                return _TabColorInc;
            }
            set
            {
                _TabColorInc = value;
                Refresh();
            }
        }

        /// <summary>
        /// When true, PaintTab ignores each page's own TabColor and derives the colour from
        /// FirstTabColor and TabColorInc; the WebFlat drawing does not read this setting.
        /// </summary>
        public bool AutoTabsColor
        {
            get
            {
                return _AutoTabsColor;
            }

            set
            {
                _AutoTabsColor = value;
                Refresh();
            }
        }

        [Description("Force l'ouverture sur le 1er onglet")]
        private bool _ForceFirstTab = true;
        /// <summary>
        /// Read only in OnLoad. When true and not in design mode, PageIndex is set to 0, which
        /// raises PageChanged if a different page was selected before loading.
        /// </summary>
        public bool ForceFirstTab
        {
            get
            {
                return _ForceFirstTab;
            }

            set
            {
                _ForceFirstTab = value;
            }
        }

        /// <summary>
        /// Switch pages through this property rather than the field, because it is the one place
        /// that raises PageChanged and calls ShowPageIndex.
        /// </summary>
        public int PageIndex
        {
            get
            {
                return _PageIndex;
            }

            // The new value is stored before PageChanged is raised, so handlers that read
            // PageIndex already see it. Showing and repainting run even when the value is
            // unchanged, which re-shows the page and, with Slide, restarts the animation. Values
            // outside 0..PagesCount-1 are stored and reported unchanged.
            set
            {
                int aPageIndex = _PageIndex;
                _PageIndex = value;
                if (aPageIndex != value)
                {
                    OnPageChanged(new PageEventArgs(aPageIndex, value));
                }

                // Page visibility and z-order are updated first, and the strip is repainted
                // afterwards with the new selection.
                ShowPageIndex();
                Refresh();
            }
        }

        [Description("Qualité du Texte")]
        private TextRenderingHint _TextRendering = TextRenderingHint.AntiAliasGridFit;
        public TextRenderingHint TextRendering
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

        [Description("Méthode de découpe du texte")]
        private System.Drawing.StringTrimming _TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        public System.Drawing.StringTrimming TextTrimming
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

        /// <summary>
        /// Shared shadow colour. It fills the Origin tab shadows and the strip shadow band, and it
        /// is passed as the text shadow colour whenever tab captions are drawn in either
        /// appearance.
        /// </summary>
        [Description("")]
        private Color _ShadowColor = Color.FromArgb(50, 0, 0, 0);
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

        /// <summary>
        /// Fill colour for the band behind the bottom WebFlat shadow image. The band is drawn only
        /// when a bottom image is set and this value is not Color.Transparent. A colour built with
        /// FromArgb does not compare equal to the named Transparent even when its ARGB value is the
        /// same.
        /// </summary>
        [Description("Couleur en arrière plan des images de l'ombre")]
        private Color _ShadowBackColor = Color.Transparent;
        public Color ShadowBackColor
        {
            get
            {
                return _ShadowBackColor;
            }
            set
            {
                _ShadowBackColor = value;
                Refresh();
            }
        }

        /// <summary>
        /// Offset passed to Draw.TextWithShadow for Origin tab captions; WebFlat captions pass 0
        /// instead.
        /// </summary>
        [Description("")]
        private int _ShadowDepth = 1;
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
        /// Read-only, so the control always keeps its own collection. Content serialization lets
        /// the designer write the pages it holds instead of a new collection.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PageTabCollection PagesTabs
        {
            get
            {
                return _PagesTabs;
            }
        }

        private Color _GlowColor = Color.FromArgb(255, 255, 255);
        public Color GlowColor
        {
            get
            {
                return _GlowColor;
            }
            set
            {
                _GlowColor = value;
                Refresh();
            }
        }

        /// <summary>
        /// When false, both tab painters and the strip shadow still draw in design mode, so the
        /// tabs stay visible in the designer. At run time the strip area is left unpainted.
        /// </summary>
        private bool _ShowTabs = true;
        public bool ShowTabs
        {
            get
            {
                return _ShowTabs;
            }
            set
            {
                _ShowTabs = value;
                Refresh();
            }
        }

        /// <summary>
        /// The caption is drawn only in WebFlat and only when TextVisible is true, inside
        /// TextBound. Setting it invalidates rather than forcing an immediate refresh.
        /// </summary>
        [Description("Texte")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(UITypeEditor))]
        public override string Text
        {
            get
            {
                return base.Text;
            }

            set
            {
                base.Text = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Colour and depth used only for the WebFlat caption's shadow; tab captions use
        /// ShadowColor instead.
        /// </summary>
        [Description("Couleur de l'ombre du texte")]
        private Color _TextShadowColor = Color.FromArgb(50, 0, 0, 0);
        public Color TextShadowColor
        {
            get
            {
                return _TextShadowColor;
            }

            set
            {
                _TextShadowColor = value;
                Invalidate();
            }
        }

        public int TextShadowDepth
        {
            get
            {
                return _TextShadowDepth;
            }

            set
            {
                _TextShadowDepth = value;
                Invalidate();
            }
        }

        [Description("Zone du texte")]
        private Rectangle _TextBound = new Rectangle(0, 0, 100, 100);
        /// <summary>
        /// Caption rectangle in control coordinates, with each field scaled on read. It is not
        /// derived from TabsBound or from the tab rectangles.
        /// </summary>
        public Rectangle TextBound
        {
            get
            {
                return new Rectangle(Screen.SetScaleFactor(_TextBound.X), Screen.SetScaleFactor(_TextBound.Y), Screen.SetScaleFactor(_TextBound.Width), Screen.SetScaleFactor(_TextBound.Height));
            }
            set
            {
                _TextBound = value;
                Invalidate();
            }
        }

        public bool TextVisible
        {
            get
            {
                return _TextVisible;
            }
            set
            {
                _TextVisible = value;
                Invalidate();
            }
        }

        [Description("Alignement du texte")]
        private ContentAlignment _TextAlignment = ContentAlignment.MiddleLeft;
        public ContentAlignment TextAlignment
        {
            get
            {
                return _TextAlignment;
            }
            set
            {
                _TextAlignment = value;
                Invalidate();
            }
        }

        [Description("Couleur du texte")]
        private Color _TextColor = Color.Gray;
        /// <summary>
        /// The setter stores the colour without invalidating, so the caption shows it at the next
        /// repaint.
        /// </summary>
        public Color TextColor
        {
            get
            {
                return _TextColor;
            }
            set
            {
                _TextColor = value;
            }
        }

        [Description("Police du texte")]
        private Font _TextFont = new Font("Arial", 6);
        /// <summary>
        /// Each read builds a new Font from the stored family, style and unit, with the size passed
        /// through Screen.SetScaleFactor. DrawWebFlatTabs reads it on every paint while the caption
        /// is visible.
        /// </summary>
        public Font TextFont
        {
            get
            {
                return new Font(_TextFont.FontFamily, Screen.SetScaleFactor(_TextFont.Size), _TextFont.Style, _TextFont.Unit);
            }
            set
            {
                _TextFont = value;
            }
        }

        /// <summary>
        /// Turning this on starts BlinkTimer, and while it is on DrawWebFlatTabs draws the caption
        /// only in the Show phase. Turning it off stops the timer and leaves BlinkState as it was;
        /// the caption is then drawn regardless of that state.
        /// </summary>
        public bool BlinkText
        {
            get
            {
                return _BlinkText;
            }
            set
            {
                _BlinkText = value;
                if (_BlinkText)
                {
                    BlinkTimer.Enabled = true;
                }
                else
                {
                    BlinkTimer.Enabled = false;
                }

                Invalidate();
            }
        }

        [Description("Interval du clignotement")]
        private int _BlinkInterval = 700;
        /// <summary>
        /// The field is assigned first and the value is then written straight to
        /// BlinkTimer.Interval. A value below 1 makes the Windows Forms timer throw
        /// ArgumentOutOfRangeException with the field already changed.
        /// </summary>
        public int BlinkInterval
        {
            get
            {
                return _BlinkInterval;
            }
            set
            {
                _BlinkInterval = value;
                BlinkTimer.Interval = value;
                Invalidate();
            }
        }

        // TabControl Properties
        [Browsable(false)]
        public int SelectedIndex
        {
            // TabControl-style alias for PageIndex. The WebFlat drawing compares tab indexes
            // against it to pick the selected style.
            get
            {
                return PageIndex;
            }
        }

        [Browsable(false)]
        public Rectangle TabsBound
        {
            // Strip rectangle for each alignment and appearance. Any combination without a case,
            // Left among them, returns the whole client area. For Bottom with Height 300,
            // TabsWidth 20 and TabsShadowWidth 3, Y = 300 - 23 - 1 = 276 with height 24, so the
            // strip reaches the last pixel row.
            get
            {
                Rectangle Result = new Rectangle(0, 0, Width, Height);
                switch (TabsAlignment)
                {
                    case TTabsAlignment.Top:
                        switch (Appearance)
                        {
                            case Appearances.Origin:
                                // Origin at the top adds the shadow and one pixel, as the bottom
                                // case does. WebFlat reserves exactly TabsWidth, which the
                                // Appearance setter sets to 40.
                                Result = new Rectangle(0, 0, Width, TabsWidth + TabsShadowWidth + 1);
                                break;
                            case Appearances.WebFlat:
                                Result = new Rectangle(0, 0, Width, TabsWidth);
                                break;
                        }

                        break;
                    case TTabsAlignment.Bottom:
                        Result = new Rectangle(0, Height - (TabsWidth + TabsShadowWidth) - 1, Width, TabsWidth + TabsShadowWidth + 1);
                        break;
                    case TTabsAlignment.Right:
                        Result = new Rectangle(Width - (TabsWidth + TabsShadowWidth) - 1, 0, TabsWidth + TabsShadowWidth + 1, Height);
                        break;
                }

                return Result;
            }
        }

        [Browsable(false)]
        public Size TabsSize
        {
            // Nominal tab size used by WebFlat hit-testing. Only WebFlat at Top or Bottom computes
            // one; every other case returns the fixed 100 × 20. With AutoTabsWidth the width is
            // shared as in GetTabRect, so integer division needs at least one visible tab.
            // GetIndexFromPoint checks for that before reading this.
            get
            {
                Size Result = new Size(100, 20);
                switch (TabsAlignment)
                {
                    case TTabsAlignment.Top:
                        if (Appearance == Appearances.Origin)
                        {
                        }
                        else if (Appearance == Appearances.WebFlat)
                        {
                            int aWidth = WebFlatAppearance.TabsSize.Width;
                            int aHeight = WebFlatAppearance.TabsSize.Height;
                            if (WebFlatAppearance.AutoTabsWidth)
                            {
                                aWidth = (Width - EmptySpaceWidth) / GetVisibleTabsCount();
                            }

                            Result = new Size(aWidth, aHeight);
                        }

                        break;
                    case TTabsAlignment.Bottom:
                        if (Appearance == Appearances.Origin)
                        {
                        }
                        else if (Appearance == Appearances.WebFlat)
                        {
                            int aWidth = WebFlatAppearance.TabsSize.Width;
                            int aHeight = WebFlatAppearance.TabsSize.Height;
                            if (WebFlatAppearance.AutoTabsWidth)
                            {
                                aWidth = (Width - EmptySpaceWidth) / GetVisibleTabsCount();
                            }

                            Result = new Size(aWidth, aHeight);
                        }

                        break;
                }

                return Result;
            }
        }

        // パブリックコンストラクタ

        public TabsPanels()
        {
            // InitializeComponent runs first so the components container exists. The styles then
            // make the control paint itself entirely in OnPaint with double buffering, skip
            // separate background-erase handling, and repaint on every resize.
            InitializeComponent();

            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            // The timer handlers are wired here once; the timers themselves start only through
            // BlinkText and ShowPageIndex.
            BlinkTimer.Tick += BlinkTimer_Tick;
            // A 1 ms request: each tick moves the page by AnimSpeed pixels, so the pace of the
            // slide depends on how often the message loop actually delivers ticks.
            SlideTransitionTimer.Interval = 1;
            SlideTransitionTimer.Tick += SlideTransitionTimer_Tick;
            // Created after the timers are set up, with this control passed as owner.
            _PagesTabs = new PageTabCollection(this);
            // Keeps the control itself out of the keyboard tab order.
            TabStop = false;
        }

        // プロテクテッド オーバーライド メソッド

        protected override void OnLoad(EventArgs e)
        {
            // OnResize lays out the pages once the real size is known, before any page is shown.
            base.OnLoad(e);
            OnResize(e);
            // Outside design mode, ForceFirstTab selects page 0 through the PageIndex setter,
            // which already calls ShowPageIndex, so the call after this block runs a second time.
            // In design mode that later call is the only one, and the designer shows the stored
            // page.
            if (!DesignMode)
            {
                if (ForceFirstTab)
                {
                    PageIndex = 0;
                }
            }

            ShowPageIndex();
        }

        // パブリックメソッド

        public void ResizePage()
        {
            // Computes the page area beside the strip and applies it to every page. Alignments
            // without a case, such as Left, keep the first guess: full width, with the height
            // reduced by strip, shadow and 2 pixels. For Bottom, Height 300, TabsWidth 20 and
            // TabsShadowWidth 3 give a page height of 276, ending where TabsBound begins.
            Rectangle aPageRect = new Rectangle(0, 0, Width, Height);
            if (Appearance != Appearances.NoTabs)
            {
                aPageRect = new Rectangle(0, 0, Width, Height - (TabsWidth + TabsShadowWidth) - 2);
                switch (TabsAlignment)
                {
                    case TTabsAlignment.Top:
                        switch (Appearance)
                        {
                            case Appearances.Origin:
                                // Top with Origin: pages start below the strip, its shadow and one
                                // pixel, and lose the same height, so their bottom stays at the
                                // control's bottom.
                                aPageRect = new Rectangle(0, TabsWidth + TabsShadowWidth + 1, Width, Height - (TabsWidth + TabsShadowWidth) - 1);
                                break;
                            case Appearances.WebFlat:
                                // WebFlat at the top uses TabsWidth alone, matching the WebFlat
                                // case of TabsBound.
                                aPageRect = new Rectangle(0, TabsWidth, Width, Height - TabsWidth);
                                break;
                        }

                        break;
                    case TTabsAlignment.Bottom:
                        aPageRect = new Rectangle(0, 0, Width, Height - (TabsWidth + TabsShadowWidth) - 1);
                        break;
                    case TTabsAlignment.Right:
                        // Right: pages keep the full height, and their width ends at the x where
                        // TabsBound's right strip begins.
                        aPageRect = new Rectangle(0, 0, Width - (TabsWidth + TabsShadowWidth) - 1, Height);
                        break;
                }
            }

            foreach (PageTab aCurrPageTab in _PagesTabs)
            {
                // A zero TabsWidth overrides the alignment result with the whole control size. The
                // Left and Top already computed for the area are kept.
                if (TabsWidth == 0)
                {
                    aPageRect.Height = Height;
                    aPageRect.Width = Width;
                }

                // ContainerMargin is applied unevenly: Left and Top shift the page, Height gains
                // Bottom and loses Top, and Width gains Right with nothing subtracted for Left.
                // For example, a margin of (5, 5, 0, 0) on a 400 × 276 area gives a page at (5, 5)
                // sized 400 × 271.
                aCurrPageTab.Left = aPageRect.Left + aCurrPageTab.ContainerMargin.Left;
                aCurrPageTab.Top = aPageRect.Top + aCurrPageTab.ContainerMargin.Top;
                aCurrPageTab.Height = aPageRect.Height + aCurrPageTab.ContainerMargin.Bottom + aCurrPageTab.ContainerMargin.Top * -1;
                aCurrPageTab.Width = aPageRect.Width + aCurrPageTab.ContainerMargin.Right;
            }
        }

        // プロテクテッド オーバーライド メソッド

        protected override void OnResize(EventArgs e)
        {
            // The base call runs first so Width and Height are current. ResizePage then fits every
            // page, and ControlStyles.ResizeRedraw handles the strip repaint.
            base.OnResize(e);
            ResizePage();
        }

        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only on the Dispose() path, not from a finaliser, as
            // in the standard dispose pattern.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // プライベートメソッド
        private void ShowPageIndex()
        {
            // Does nothing on an empty collection, so a selection made before any page exists has
            // no visible effect until ShowPageIndex runs again, for example from OnLoad.
            if (_PagesTabs.Count > 0)
            {
                if (!DesignMode)
                {
                    // For a slide at run time, the target page is first parked at Left = Width,
                    // just past the right edge, and the tick handler moves it back to 0. The
                    // designer never animates.
                    if (AnimatedPagestransition == TransitionAnimation.Slide && PageIndex < _PagesTabs.Count && PageIndex >= 0)
                    {
                        _PagesTabs[PageIndex].Left = Width;
                    }
                }

                // Only an in-range index is shown and brought in front of its sibling pages.
                // Without Slide, an out-of-range PageIndex ends with every page hidden by the loop
                // below.
                if (PageIndex < _PagesTabs.Count && PageIndex >= 0)
                {
                    _PagesTabs[PageIndex].Visible = true;
                    _PagesTabs[PageIndex].BringToFront();
                }

                // Without Slide the other pages are hidden now. With Slide they stay visible
                // beneath the incoming page and are hidden only when the tick handler finishes, so
                // the previous page shows until it is covered.
                if (AnimatedPagestransition != TransitionAnimation.Slide)
                {
                    for (int Cpt = 0; Cpt < _PagesTabs.Count; Cpt++)
                    {
                        if (Cpt != PageIndex)
                        {
                            _PagesTabs[Cpt].Visible = false;
                        }
                    }
                }

                // AnimSpeed goes back to 50 so every slide starts at full speed, even if a
                // previous slide was cut short. Calling Start on a timer that is already running
                // simply keeps it running.
                if (AnimatedPagestransition == TransitionAnimation.Slide)
                {
                    AnimSpeed = 50;
                    SlideTransitionTimer.Start();
                }
            }
        }

        /// <summary>
        /// Selects the first page whose Name matches exactly, using ordinal string equality,
        /// through the PageIndex setter, so PageChanged fires and the page is shown. It returns
        /// false and leaves the selection alone when no page matches.
        /// </summary>
        public bool SelectName(string AName)
        {
            bool Result = false;
            for (int Cpt = 0; Cpt < _PagesTabs.Count; Cpt++)
            {
                if (_PagesTabs[Cpt].Name == AName)
                {
                    Result = true;
                    PageIndex = Cpt;
                    break;
                }
            }

            return Result;
        }

        // パブリック列挙型
        [Browsable(true)]
        public enum TTabsAlignment
        {
            /// <summary>
            /// Strip positions. TabsBound, ResizePage and GetTabRect have explicit cases for Top,
            /// Bottom and Right only; Left falls through to their defaults.
            /// </summary>
            Top,
            Bottom,
            Left,
            Right
        }

        // パブリック列挙型
        [Browsable(true)]
        public enum TTabsAppearance
        {
            /// <summary>
            /// Outline shapes built by GetPath for Origin tabs. Cut has paths for Bottom and Right
            /// alignment only. Elsewhere its path stays empty, so the tab body is not filled,
            /// though the caption is still drawn.
            /// </summary>
            Rectangle,
            RoundedRectangle,
            Rounded,
            Cut
        }

        // パブリック列挙型
        [Browsable(true)]
        public enum TransitionAnimation
        {
            /// <summary>
            /// With Slide, ShowPageIndex moves the new page in from the right edge; with None, the
            /// switch happens at once.
            /// </summary>
            None,
            Slide
        }

        // プロテクテッド オーバーライド メソッド

        protected override void OnPaint(PaintEventArgs e)
        {
            // High-quality compositing, smoothing and interpolation apply to everything drawn
            // below. The WebFlat helpers turn smoothing off briefly for crisp rectangles and set
            // it back to HighQuality. NoTabs has no case, so nothing is drawn beyond the
            // background. Layout stays suspended for the whole paint.
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            SuspendLayout();
            switch (Appearance)
            {
                case Appearances.Origin:
                    PaintAllTheTabs(e);
                    break;
                case Appearances.WebFlat:
                    DrawWebFlatTabs(e.Graphics);
                    break;
            }

            ResumeLayout(true);
        }

        // プライベートメソッド
        private Rectangle GetTabRect(int _Index)
        {
            // Rectangle of one tab, given its collection index. The slot comes from the tab's
            // visible position, so hidden tabs leave no gap. Callers here ask only for tabs whose
            // TabVisible is true, which keeps the visible count at least 1 for the divisions
            // below.
            Rectangle Result = new Rectangle(0, 0, Width, Height);
            int TabWidth = 0;
            int Index = -1;

            switch (Appearance)
            {
                case Appearances.Origin:
                    // For Origin, the length along the strip is the width, or the height for a
                    // side strip. Width 410, EmptySpaceWidth 0 and four visible tabs give (410 -
                    // 10 - 0) / 4 = 100 pixels each. Collection index 3, with index 1 hidden, has
                    // visible position 2, so X = 200.
                    int aTabHeight = Width;
                    if (TabsAlignment == TTabsAlignment.Left || TabsAlignment == TTabsAlignment.Right)
                    {
                        aTabHeight = Height;
                    }

                    TabWidth = (aTabHeight - 10 - EmptySpaceWidth) / GetVisibleTabsCount();
                    Index = GetVisibleIndex(_Index);
                    // This first rectangle sits TabsWidth + 2 above the bottom. Alignments without
                    // a different case below keep it, Top among them.
                    Result = new Rectangle(TabWidth * Index, Height - TabsWidth - 2, TabWidth, TabsWidth);
                    switch (TabsAlignment)
                    {
                        case TTabsAlignment.Top:
                            break;
                        case TTabsAlignment.Bottom:
                            // Bottom also raises the tab by the shadow width, so the shadow that
                            // GetPath draws shifted down by that width stays inside the control.
                            Result = new Rectangle(TabWidth * Index, Height - TabsWidth - TabsShadowWidth - 2, TabWidth, TabsWidth);
                            break;
                        case TTabsAlignment.Right:
                            // Right: tabs stack downwards, so the shared length becomes each tab's
                            // height and TabsWidth becomes its width.
                            Result = new Rectangle(Width - TabsWidth - TabsShadowWidth - 2, TabWidth * Index, TabsWidth, TabWidth);
                            break;
                    }

                    break;

                case Appearances.WebFlat:
                    if (WebFlatAppearance.AutoTabsWidth)
                    {
                        // WebFlat automatic width shares Width - EmptySpaceWidth without the
                        // 10-pixel reserve Origin uses; a fixed width comes from
                        // WebFlatAppearance.TabsSize. Left and Right have no WebFlat rectangle and
                        // return the whole control.
                        TabWidth = (Width - EmptySpaceWidth) / GetVisibleTabsCount();
                    }
                    else
                    {
                        TabWidth = WebFlatAppearance.TabsSize.Width;
                    }

                    Index = GetVisibleIndex(_Index);
                    switch (TabsAlignment)
                    {
                        case TTabsAlignment.Top:
                            Result = new Rectangle(TabWidth * Index, 0, TabWidth, WebFlatAppearance.TabsSize.Height);
                            break;
                        case TTabsAlignment.Bottom:
                            // Bottom WebFlat tabs sit flush with the control's bottom edge, and
                            // their height comes from WebFlatAppearance rather than TabsWidth.
                            Result = new Rectangle(TabWidth * Index, Height - WebFlatAppearance.TabsSize.Height, TabWidth, WebFlatAppearance.TabsSize.Height);
                            break;

                        case TTabsAlignment.Left:
                            break;
                        case TTabsAlignment.Right:
                            break;
                    }

                    break;
            }

            return Result;
        }

        private void PaintTab(PaintEventArgs e, int index)
        {
            // Painting needs a non-zero strip and either ShowTabs or design mode. Pages with
            // TabVisible false paint nothing and take no slot, because GetVisibleIndex skips them.
            if (TabsWidth > 0 && ShowTabs || TabsWidth > 0 && !ShowTabs && DesignMode)
            {
                if (PagesTabs[index].TabVisible)
                {
                    Color aTabColor = PagesTabs[index].TabColor;
                    if (AutoTabsColor)
                    {
                        // The automatic colour uses the visible position, so hiding a tab
                        // recolours the tabs after it.
                        aTabColor = ChangeColor(FirstTabColor, TabColorInc * GetVisibleIndex(index));
                    }

                    Rectangle TabRect = GetTabRect(index);

                    // The drawing order gives the look: first the outline shifted right and down
                    // by TabsShadowWidth as the shadow, then the tab body, then a border 20 levels
                    // darker per channel, then the caption.
                    GraphicsPath aShadow = GetPath(index, TabsShadowWidth, TabsShadowWidth);
                    e.Graphics.FillPath(new SolidBrush(ShadowColor), aShadow);

                    GraphicsPath path = GetPath(index, 0, 0);
                    e.Graphics.FillPath(new SolidBrush(aTabColor), path);
                    e.Graphics.DrawPath(new Pen(ChangeColor(aTabColor, -20)), path);

                    // The caption box starts 5 pixels right of and 2 pixels below the tab
                    // rectangle and is 4 pixels shorter. Text is centred and uses the shared
                    // ShadowColor and ShadowDepth.
                    Draw.TextWithShadow(e.Graphics, PagesTabs[index].TabText, PagesTabs[index].TabTextFont, PagesTabs[index].TabTextColor, ShadowColor, ShadowDepth, new Rectangle(TabRect.Left + 5, TabRect.Top + 2, TabRect.Width, TabRect.Height - 4), TTextAligment.Center, TextRendering, TextTrimming);
                }
            }
        }

        private void PaintAllTheTabs(PaintEventArgs e)
        {
            // Paint order: tabs before the selection from the left, tabs after it from the right
            // end inwards, then the strip shadow, and the selected tab last so it overlaps both
            // neighbours and the shadow band. With five pages and page 2 selected, the order is 0,
            // 1, 4, 3, shadow, 2.
            if (PagesCount > 0)
            {
                for (int Cpt = 0; Cpt < PageIndex; Cpt++)
                {
                    PaintTab(e, Cpt);
                }

                for (int Cpt2 = PagesCount - 1; Cpt2 > PageIndex; Cpt2--)
                {
                    PaintTab(e, Cpt2);
                }

                // The strip shadow uses the same visibility rule as PaintTab, so it disappears
                // together with the tabs.
                if (TabsWidth > 0 && ShowTabs || TabsWidth > 0 && !ShowTabs && DesignMode)
                {
                    // The default is a band TabsShadowWidth thick just above the tabs' base. Top
                    // keeps it, and Right replaces it with a vertical band at the control's left
                    // edge.
                    Rectangle aTabsShadowRect = new Rectangle(0, Height - TabsWidth - TabsShadowWidth - 1, Width, TabsShadowWidth);
                    switch (TabsAlignment)
                    {
                        case TTabsAlignment.Top:
                            break;
                        case TTabsAlignment.Bottom:
                            aTabsShadowRect = new Rectangle(0, Height - TabsWidth - TabsShadowWidth - 1, Width, TabsShadowWidth);
                            break;
                        case TTabsAlignment.Right:
                            aTabsShadowRect = new Rectangle(0, 0, TabsShadowWidth, Height);
                            break;
                    }

                    e.Graphics.FillRectangle(new SolidBrush(ShadowColor), aTabsShadowRect);
                }

                // PaintTab indexes PagesTabs directly, so this call needs PageIndex to lie within
                // the collection.
                PaintTab(e, PageIndex);
            }
        }

        private void DrawWebFlatShadows(Graphics g)
        {
            // CurrWidth and MaxWidth bound the run of the repeated edge image between that edge's
            // two corner images. For the left and right edges they are reused as vertical offsets.
            int CurrWidth = 0;
            int MaxWidth = TabsBound.Width;
            if (Shadow.TopVisible)
            {
                if (Shadow.TopLeftImage != null)
                {
                    // Only the top edge applies an intensity: a non-zero TopIntensity draws a copy
                    // adjusted through Images.IntensityChange instead of the original.
                    if (Shadow.TopIntensity != 0)
                    {
                        g.DrawImage(Images.IntensityChange(Shadow.TopLeftImage, Shadow.TopIntensity), new Rectangle(TabsBound.Left, TabsBound.Top, Shadow.TopLeftImage.Width, Shadow.TopLeftImage.Height));
                    }
                    else
                    {
                        g.DrawImage(Shadow.TopLeftImage, new Rectangle(TabsBound.Left, TabsBound.Top, Shadow.TopLeftImage.Width, Shadow.TopLeftImage.Height));
                    }

                    // Corner images are drawn at their own size. The left corner pushes the start
                    // of the run right, and the right corner pulls its end left by its width plus
                    // one.
                    CurrWidth += Shadow.TopLeftImage.Width;
                }

                if (Shadow.TopRightImage != null)
                {
                    if (Shadow.TopIntensity != 0)
                    {
                        g.DrawImage(Images.IntensityChange(Shadow.TopRightImage, Shadow.TopIntensity), new Rectangle(MaxWidth - Shadow.TopRightImage.Width, TabsBound.Top, Shadow.TopRightImage.Width, Shadow.TopRightImage.Height));
                    }
                    else
                    {
                        g.DrawImage(Shadow.TopRightImage, new Rectangle(MaxWidth - Shadow.TopRightImage.Width, TabsBound.Top, Shadow.TopRightImage.Width, Shadow.TopRightImage.Height));
                    }

                    MaxWidth -= Shadow.TopRightImage.Width + 1;
                }

                if (Shadow.TopImage != null)
                {
                    // The adjusted top image is made once before the loop and disposed after it,
                    // not once per column.
                    Image topAdjusted = Shadow.TopIntensity != 0 ? Images.IntensityChange(Shadow.TopImage, Shadow.TopIntensity) : null;
                    // The middle image is drawn at every x from CurrWidth to MaxWidth inclusive,
                    // one pixel apart. A 400-pixel TabsBound with 10-pixel corners runs x from 10
                    // to 389, which is 380 draws, so an image wider than one pixel overlaps its
                    // neighbours.
                    for (int Cpt = CurrWidth; Cpt <= MaxWidth; Cpt++)
                    {
                        if (topAdjusted != null)
                        {
                            g.DrawImage(topAdjusted, new Rectangle(Cpt, TabsBound.Top, Shadow.TopImage.Width, Shadow.TopImage.Height));
                        }
                        else
                        {
                            g.DrawImage(Shadow.TopImage, new Rectangle(Cpt, TabsBound.Top, Shadow.TopImage.Width, Shadow.TopImage.Height));
                        }
                    }
                    if (topAdjusted != null)
                        topAdjusted.Dispose();
                }
            }

            CurrWidth = 0;
            MaxWidth = TabsBound.Width;
            if (Shadow.BottomVisible)
            {
                // The band is filled before the bottom images so they are drawn over it. It starts
                // at the strip's bottom minus TabsMargin.Bottom and is as tall as the bottom
                // image.
                if (Shadow.BottomImage != null && ShadowBackColor != Color.Transparent)
                {
                    // Smoothing is turned off only for this fill and set back to HighQuality right
                    // after it.
                    g.SmoothingMode = SmoothingMode.None;
                    Draw.Rectangle(g, new Rectangle(TabsBound.Left, TabsBound.Top + TabsBound.Height - TabsMargin.Bottom, TabsBound.Width, Shadow.BottomImage.Height), new SolidBrush(ShadowBackColor), ShadowBackColor, 1);
                    g.SmoothingMode = SmoothingMode.HighQuality;
                }

                if (Shadow.BottomLeftImage != null)
                {
                    g.DrawImage(Shadow.BottomLeftImage, new Rectangle(TabsBound.Left, TabsBound.Top + TabsBound.Height - TabsMargin.Bottom, Shadow.BottomLeftImage.Width, Shadow.BottomLeftImage.Height));
                    CurrWidth += Shadow.BottomLeftImage.Width;
                }

                if (Shadow.BottomRightImage != null)
                {
                    g.DrawImage(Shadow.BottomRightImage, new Rectangle(MaxWidth - Shadow.BottomRightImage.Width, TabsBound.Top + TabsBound.Height - TabsMargin.Bottom, Shadow.BottomRightImage.Width, Shadow.BottomRightImage.Height));
                    MaxWidth -= Shadow.BottomRightImage.Width + 1;
                }

                if (Shadow.BottomImage != null)
                {
                    // Same one-pixel stepping as the top run; no intensity adjustment is applied
                    // to any bottom image.
                    for (int Cpt2 = CurrWidth; Cpt2 <= MaxWidth; Cpt2++)
                    {
                        g.DrawImage(Shadow.BottomImage, new Rectangle(Cpt2, TabsBound.Top + TabsBound.Height - TabsMargin.Bottom, Shadow.BottomImage.Width, Shadow.BottomImage.Height));
                    }
                }
            }

            CurrWidth = 0;
            // The left edge runs vertically. LeftTopImage's height moves the start down,
            // LeftBottomImage's height plus one pulls the end up, and LeftImage repeats at each y
            // between them at TabsBound.Left.
            MaxWidth = TabsBound.Height;
            if (Shadow.LeftVisible)
            {
                if (Shadow.LeftTopImage != null)
                {
                    g.DrawImage(Shadow.LeftTopImage, new Rectangle(TabsBound.Left, TabsBound.Top, Shadow.LeftTopImage.Width, Shadow.LeftTopImage.Height));
                    CurrWidth += Shadow.LeftTopImage.Height;
                }

                if (Shadow.LeftBottomImage != null)
                {
                    g.DrawImage(Shadow.LeftBottomImage, new Rectangle(TabsBound.Left, TabsBound.Top + TabsBound.Height - Shadow.LeftBottomImage.Height, Shadow.LeftBottomImage.Width, Shadow.LeftBottomImage.Height));
                    MaxWidth -= Shadow.LeftBottomImage.Height + 1;
                }

                if (Shadow.LeftImage != null)
                {
                    for (int Cpt3 = CurrWidth; Cpt3 <= MaxWidth; Cpt3++)
                    {
                        g.DrawImage(Shadow.LeftImage, new Rectangle(TabsBound.Left, Cpt3, Shadow.LeftImage.Width, Shadow.LeftImage.Height));
                    }
                }
            }

            CurrWidth = 0;
            MaxWidth = TabsBound.Height;
            // The right edge mirrors the left one. Its images are placed at TabsBound.Width minus
            // their width, which is the strip's right edge whenever the strip starts at x = 0, as
            // it does for Top and Bottom.
            if (Shadow.RightVisible)
            {
                if (Shadow.RightTopImage != null)
                {
                    g.DrawImage(Shadow.RightTopImage, new Rectangle(TabsBound.Width - Shadow.RightTopImage.Width, TabsBound.Top, Shadow.RightTopImage.Width, Shadow.RightTopImage.Height));
                    CurrWidth += Shadow.RightTopImage.Height;
                }

                if (Shadow.RightBottomImage != null)
                {
                    g.DrawImage(Shadow.RightBottomImage, new Rectangle(TabsBound.Width - Shadow.RightBottomImage.Width, TabsBound.Height - Shadow.RightBottomImage.Height, Shadow.RightBottomImage.Width, Shadow.RightBottomImage.Height));
                    MaxWidth -= Shadow.RightBottomImage.Height + 1;
                }

                if (Shadow.RightImage != null)
                {
                    for (int Cpt4 = CurrWidth; Cpt4 <= MaxWidth; Cpt4++)
                    {
                        g.DrawImage(Shadow.RightImage, new Rectangle(TabsBound.Width - Shadow.RightImage.Width, Cpt4, Shadow.RightImage.Width, Shadow.RightImage.Height));
                    }
                }
            }
        }

        private void DrawWebFlatBorder(Graphics g)
        {
            // Each enabled side is a filled rectangle of its own width and colour, drawn with
            // smoothing off. Left and top are inset by TabsMargin.Left and Top, and the bottom
            // side is raised by TabsMargin.Bottom. TabsBound (0, 0, 400, 40), a scaled bottom
            // margin of 10 and BottomWidth 1 put the bottom line at y = 29.
            g.SmoothingMode = SmoothingMode.None;
            if (Border.LeftVisible)
            {
                g.FillRectangle(new SolidBrush(Border.LeftColor), new Rectangle(TabsBound.Left + TabsMargin.Left, TabsBound.Top + TabsMargin.Top, Border.LeftWidth, TabsBound.Top + TabsBound.Height - TabsMargin.Top - TabsMargin.Bottom));
            }

            if (Border.TopVisible)
            {
                g.FillRectangle(new SolidBrush(Border.TopColor), new Rectangle(TabsBound.Left + TabsMargin.Left, TabsBound.Top + TabsMargin.Top, TabsBound.Left + TabsBound.Width - TabsMargin.Left - TabsMargin.Right, Border.TopWidth));
            }

            if (Border.RightVisible)
            {
                g.FillRectangle(new SolidBrush(Border.RightColor), new Rectangle(TabsBound.Left + TabsBound.Width - Border.RightWidth - TabsMargin.Right, TabsBound.Top, Border.RightWidth, TabsBound.Top + TabsBound.Height));
            }

            if (Border.BottomVisible)
            {
                g.FillRectangle(new SolidBrush(Border.BottomColor), new Rectangle(TabsBound.Left, TabsBound.Top + TabsBound.Height - Border.BottomWidth - TabsMargin.Bottom, TabsBound.Left + TabsBound.Width, Border.BottomWidth));
            }

            // Smoothing is restored so the tabs and shadows drawn next are antialiased again.
            g.SmoothingMode = SmoothingMode.HighQuality;
        }

        private void DrawWebFlatGrip(Graphics g, Point _Point)
        {
            // A grip dot is two 2 × 2 ellipses at alpha 60: a dark one a pixel up and left of the
            // point, then a light one at the point.
            g.FillEllipse(new SolidBrush(Color.FromArgb(60, 0, 0, 0)), new Rectangle(_Point.X - 1, _Point.Y - 1, 2, 2));
            g.FillEllipse(new SolidBrush(Color.FromArgb(60, 255, 255, 255)), new Rectangle(_Point.X, _Point.Y, 2, 2));
        }

        private void DrawWebFlatTab(Graphics g, int _Index)
        {
            // Same visibility rule as PaintTab. Each tab is drawn in this order: selected
            // background, grip dots, selected or hover line, then the two captions.
            if (TabsWidth > 0 && ShowTabs || TabsWidth > 0 && !ShowTabs && DesignMode)
            {
                if (PagesTabs[_Index].TabVisible)
                {
                    Rectangle TabRect = GetTabRect(_Index);

                    // When AutoSelectedTabBackColor is on, the selected tab gets a fill 10 levels
                    // darker than WebFlatAppearance.TabsColor, one pixel narrower and shorter than
                    // its rectangle. Other tabs get no fill here.
                    if (_Index == SelectedIndex)
                    {
                        if (WebFlatAppearance.AutoSelectedTabBackColor)
                        {
                            g.SmoothingMode = SmoothingMode.None;
                            Draw.Rectangle(g, new Rectangle(TabRect.Left, TabRect.Top, TabRect.Width - 1, TabRect.Height - 1), new SolidBrush(Colors.ChangeIntensity(WebFlatAppearance.TabsColor, -10)), Colors.ChangeIntensity(WebFlatAppearance.TabsColor, -10), 1);
                            g.SmoothingMode = SmoothingMode.HighQuality;
                        }
                    }

                    // GripCount dots are stacked downward, GripSpace apart, starting at
                    // GripLocation inside the tab. With GripLocation (2, 4), GripSpace 4 and
                    // GripCount 5 as read, the dots sit at x = 2 and y = 4, 8, 12, 16, 20 from the
                    // tab's corner.
                    for (int Cpt = 0; Cpt < WebFlatAppearance.GripCount; Cpt++)
                    {
                        DrawWebFlatGrip(g, new Point(TabRect.Left + WebFlatAppearance.GripLocation.X, TabRect.Y + WebFlatAppearance.GripLocation.Y + (Cpt * WebFlatAppearance.GripSpace)));
                    }

                    g.SmoothingMode = SmoothingMode.None;
                    // Selection wins over hover: a tab that is both selected and under the pointer
                    // keeps the selected line, font and colours.
                    if (_Index == SelectedIndex)
                    {
                        switch (TabsAlignment)
                        {
                            case TTabsAlignment.Top:
                                // Top strip: the selected line runs along the inside of the tab's
                                // bottom edge, one scaled pixel above it.
                                Draw.Rectangle(g, new Rectangle(TabRect.Left, TabRect.Top + TabRect.Height - WebFlatAppearance.SelectedTabColorLineWidth - Screen.Scale.Factor.ToInt(1), TabRect.Width - Screen.Scale.Factor.ToInt(1), WebFlatAppearance.SelectedTabColorLineWidth), new SolidBrush(WebFlatAppearance.SelectedTabLineColor), Colors.ChangeIntensity(WebFlatAppearance.SelectedTabLineColor, -5), Screen.Scale.Factor.ToInt(1));
                                break;
                            case TTabsAlignment.Bottom:
                                // Bottom strip: the line is drawn just above the tab rectangle,
                                // between the tab and the page area.
                                Draw.Rectangle(g, new Rectangle(TabRect.Left, TabRect.Top - WebFlatAppearance.SelectedTabColorLineWidth - Screen.Scale.Factor.ToInt(1), TabRect.Width - Screen.Scale.Factor.ToInt(1), WebFlatAppearance.SelectedTabColorLineWidth), new SolidBrush(WebFlatAppearance.SelectedTabLineColor), Colors.ChangeIntensity(WebFlatAppearance.SelectedTabLineColor, -5), Screen.Scale.Factor.ToInt(1));
                                break;
                        }
                    }
                    else if (_Index == MouseIndex)
                    {
                        // Hover uses the same placement with OverTabColorLineWidth and
                        // OverTabLineColor. It is skipped while MouseIndex is -1.
                        switch (TabsAlignment)
                        {
                            case TTabsAlignment.Top:
                                Draw.Rectangle(g, new Rectangle(TabRect.Left, TabRect.Top + TabRect.Height - WebFlatAppearance.OverTabColorLineWidth - Screen.Scale.Factor.ToInt(1), TabRect.Width - 1, WebFlatAppearance.OverTabColorLineWidth), new SolidBrush(WebFlatAppearance.OverTabLineColor), WebFlatAppearance.OverTabLineColor, Screen.Scale.Factor.ToInt(1));
                                break;
                            case TTabsAlignment.Bottom:
                                Draw.Rectangle(g, new Rectangle(TabRect.Left, TabRect.Top - WebFlatAppearance.OverTabColorLineWidth - Screen.Scale.Factor.ToInt(1), TabRect.Width - Screen.Scale.Factor.ToInt(1), WebFlatAppearance.OverTabColorLineWidth), new SolidBrush(WebFlatAppearance.OverTabLineColor), WebFlatAppearance.OverTabLineColor, Screen.Scale.Factor.ToInt(1));
                                break;
                        }
                    }

                    g.SmoothingMode = SmoothingMode.HighQuality;
                    // Each caption is drawn only when it is not empty. Font and colour fall back
                    // from the selected style to the hover style to the page's own. The text box
                    // is the scaled TabTextBound offset by the tab's corner and widened by 10
                    // pixels, drawn with a shadow depth of 0.
                    if (PagesTabs[_Index].TabText != string.Empty)
                    {
                        Font aFont = PagesTabs[_Index].TabTextFont;
                        if (_Index == SelectedIndex)
                        {
                            aFont = WebFlatAppearance.SelectedTabTextFont;
                        }
                        else if (_Index == MouseIndex)
                        {
                            aFont = WebFlatAppearance.OverTabTextFont;
                        }

                        Color aTabTextColor = PagesTabs[_Index].TabTextColor;
                        if (_Index == SelectedIndex)
                        {
                            aTabTextColor = WebFlatAppearance.SelectedTabTextColor;
                        }
                        else if (_Index == MouseIndex)
                        {
                            aTabTextColor = WebFlatAppearance.OverTabTextColor;
                        }

                        Draw.TextRectWithShadow(g, PagesTabs[_Index].TabText, aFont, aTabTextColor, ShadowColor, 0, new Rectangle(WebFlatAppearance.TabTextBound.Left + TabRect.Left, WebFlatAppearance.TabTextBound.Top + TabRect.Top, WebFlatAppearance.TabTextBound.Width + 10, WebFlatAppearance.TabTextBound.Height), WebFlatAppearance.TabTextAlignment, TextRendering, TextTrimming);
                    }

                    // The second caption follows the same rules, using its own bound, alignment,
                    // fonts and colours.
                    if (PagesTabs[_Index].TabText2 != string.Empty)
                    {
                        Font aFont = PagesTabs[_Index].TabText2Font;
                        if (_Index == SelectedIndex)
                        {
                            aFont = WebFlatAppearance.SelectedTabText2Font;
                        }
                        else if (_Index == MouseIndex)
                        {
                            aFont = WebFlatAppearance.OverTabText2Font;
                        }

                        Color aTabTextColor2 = PagesTabs[_Index].TabText2Color;
                        if (_Index == SelectedIndex)
                        {
                            aTabTextColor2 = WebFlatAppearance.SelectedTabText2Color;
                        }
                        else if (_Index == MouseIndex)
                        {
                            aTabTextColor2 = WebFlatAppearance.OverTabText2Color;
                        }

                        Draw.TextRectWithShadow(g, PagesTabs[_Index].TabText2, aFont, aTabTextColor2, ShadowColor, 0, new Rectangle(WebFlatAppearance.TabText2Bound.Left + TabRect.Left, WebFlatAppearance.TabText2Bound.Top + TabRect.Top, WebFlatAppearance.TabText2Bound.Width + 10, WebFlatAppearance.TabText2Bound.Height), WebFlatAppearance.TabText2Alignment, TextRendering, TextTrimming);
                    }
                }
            }
        }

        // WebFlat 仕様の描画
        private void DrawWebFlatTabs(Graphics g)
        {
            // With no pages nothing is drawn, not even the caption. The order is border, caption,
            // tabs, and the shadow images last so they lie over the tabs.
            if (PagesCount > 0)
            {
                DrawWebFlatBorder(g);

                if (TextVisible)
                {
                    // Draws the caption when blinking is off, or while blinking only in the Show
                    // phase.
                    if (BlinkText == false || (BlinkText && BlinkState == CtrlBlinkState.Show))
                    {
                        Draw.TextRectWithShadow(g, Text, TextFont, TextColor, TextShadowColor, TextShadowDepth, TextBound, TextAlignment, TextRendering, StringTrimming.EllipsisCharacter);
                    }
                }

                for (int Cpt = 0; Cpt < PagesCount; Cpt++)
                {
                    DrawWebFlatTab(g, Cpt);
                }

                DrawWebFlatShadows(g);
            }
        }

        /// <summary>
        /// Builds the outline of one Origin tab shifted by (x, y). PaintTab calls it twice, once
        /// offset by TabsShadowWidth for the shadow and once unshifted for the body. The selected
        /// tab's bottom edge reaches 2 pixels lower through LevelUp.
        /// </summary>
        private GraphicsPath GetPath(int index, int x, int y)
        {
            GraphicsPath result = new GraphicsPath();

            result.Reset();
            Rectangle TabRect = GetTabRect(index);
            int LevelUp = 0;
            if (index == PageIndex)
            {
                LevelUp = 2;
            }

            switch (TabsAppearance)
            {
                case TTabsAppearance.Rectangle:
                    result.AddRectangle(new Rectangle(x + TabRect.Left, y + TabRect.Top, TabRect.Width, TabRect.Height + LevelUp));
                    break;

                case TTabsAppearance.Rounded:
                    // Rounded joins four quarter arcs in order: 10-pixel arcs at the top corners,
                    // which start outside the rectangle, and 15-pixel arcs at the bottom corners.
                    // GraphicsPath connects consecutive segments of a figure with straight lines,
                    // and FillPath closes the figure.
                    result.AddArc(x + TabRect.Left - 5, y + TabRect.Top, 10, 10, -90, 90);
                    result.AddArc(x + TabRect.Left + 5, y + TabRect.Bottom - 15 + LevelUp, 15, 15, 180, -90);
                    result.AddArc(x + TabRect.Right - 10, y + TabRect.Bottom - 15 + LevelUp, 15, 15, 90, -90);
                    result.AddArc(x + TabRect.Right + 5, y + TabRect.Top, 10, 10, 180, 90);
                    break;

                case TTabsAppearance.RoundedRectangle:
                    // RoundedRectangle has straight sides and 15-pixel rounded bottom corners. Its
                    // right side is at Right + 5, where the bottom-right arc ends.
                    result.AddLine(x + TabRect.Left, y + TabRect.Top, x + TabRect.Left, y + TabRect.Bottom - 25 + LevelUp);
                    result.AddArc(x + TabRect.Left, y + TabRect.Bottom - 15 + LevelUp, 15, 15, 180, -90);
                    result.AddArc(x + TabRect.Right - 10, y + TabRect.Bottom - 15 + LevelUp, 15, 15, 90, -90);
                    result.AddLine(x + TabRect.Right + 5, y + TabRect.Bottom - 20 + LevelUp, x + TabRect.Right + 5, y + TabRect.Top);
                    break;

                case TTabsAppearance.Cut:
                    switch (TabsAlignment)
                    {
                        case TTabsAlignment.Bottom:
                            // Cut at the bottom: the left side, then a bottom edge stopping 5
                            // pixels short, then the right side at Right + 5 from 5 pixels above
                            // the bottom. The implicit line joining the second and third segments
                            // forms the bevelled corner.
                            result.AddLine(x + TabRect.Left, y + TabRect.Top, x + TabRect.Left, y + TabRect.Bottom + LevelUp);
                            result.AddLine(x + TabRect.Left, y + TabRect.Bottom + LevelUp, x + TabRect.Right - 5, y + TabRect.Bottom + LevelUp);
                            result.AddLine(x + TabRect.Right + 5, y + TabRect.Bottom - 5 + LevelUp, x + TabRect.Right + 5, y + TabRect.Top);
                            break;
                        case TTabsAlignment.Right:
                            // Cut on the right: the top edge, the right edge down to 5 pixels
                            // above the bottom, then a bevel to a bottom edge 5 pixels below the
                            // rectangle.
                            result.AddLine(x + TabRect.Left, y + TabRect.Top, x + TabRect.Right + LevelUp, y + TabRect.Top);
                            result.AddLine(x + TabRect.Right + LevelUp, y + TabRect.Top, x + TabRect.Right + LevelUp, y + TabRect.Bottom - 5);
                            result.AddLine(x + TabRect.Right - 5 + LevelUp, y + TabRect.Bottom + 5, x + TabRect.Left, y + TabRect.Bottom + 5);
                            break;
                    }

                    break;
            }

            return result;
        }

        /// <summary>
        /// Adds AValue to each of R, G and B, clamps each to 0..255, and returns an opaque colour
        /// without carrying alpha over. (180, 180, 255) with +10 gives (190, 190, 255); PaintTab
        /// passes -20 for the darker border.
        /// </summary>
        private Color ChangeColor(Color AColor, int AValue)
        {
            int R = AColor.R + AValue;
            int G = AColor.G + AValue;
            int B = AColor.B + AValue;
            if (R > 255)
            {
                R = 255;
            }

            if (G > 255)
            {
                G = 255;
            }

            if (B > 255)
            {
                B = 255;
            }

            if (R < 0)
            {
                R = 0;
            }

            if (G < 0)
            {
                G = 0;
            }

            if (B < 0)
            {
                B = 0;
            }

            return Color.FromArgb(R, G, B);
        }

        /// <summary>
        /// Returns the index of the first page with this Name, or 0 when none matches, so a result
        /// of 0 does not by itself confirm a match. SelectName returns a bool for that.
        /// </summary>
        public int FindName(string aName)
        {
            int Result = 0;
            for (int Cpt = 0; Cpt <= PagesCount - 1; Cpt++)
            {
                if (PagesTabs[Cpt].Name == aName)
                {
                    Result = Cpt;
                    break;
                }
            }

            return Result;
        }

        /// <summary>
        /// Counts pages whose TabVisible is true; every tab-width division in this class divides by
        /// this value.
        /// </summary>
        private int GetVisibleTabsCount()
        {
            int Result = 0;
            for (int Cpt = 0; Cpt <= PagesCount - 1; Cpt++)
            {
                if (PagesTabs[Cpt].TabVisible)
                {
                    Result += 1;
                }
            }

            return Result;
        }

        /// <summary>
        /// Maps a collection index to a slot among visible tabs by counting the visible pages
        /// before it; the visibility of AIndex itself is not checked. With visibility [true, false,
        /// true, true], index 3 maps to 2.
        /// </summary>
        private int GetVisibleIndex(int AIndex)
        {
            int Result = 0;
            for (int Cpt = 0; Cpt < AIndex; Cpt++)
            {
                if (PagesTabs[Cpt].TabVisible)
                {
                    Result += 1;
                }
            }

            return Result;
        }

        /// <summary>
        /// Inverse of GetVisibleIndex: it walks the pages, counting visible ones from -1, and
        /// returns the collection index of the AVisibleIndex-th. With [true, false, true, true],
        /// visible slot 2 gives 3, and any slot at or beyond the visible count gives -1.
        /// </summary>
        private int GetIndex(int AVisibleIndex)
        {
            int Result = -1;
            int Count = -1;
            for (int Cpt = 0; Cpt < PagesCount; Cpt++)
            {
                if (PagesTabs[Cpt].TabVisible)
                {
                    Count += 1;
                    if (Count == AVisibleIndex)
                    {
                        Result = Cpt;
                        break;
                    }
                }
            }

            return Result;
        }

        /// <summary>
        /// Hit-tests a point using only the coordinate along the strip; the other coordinate is not
        /// compared with TabsBound. Zero visible tabs return -1 at once, keeping the count divisor
        /// below non-zero.
        /// </summary>
        private int GetIndexFromPoint(Point _Point)
        {
            int Result = -1;
            int aVisibleIndex = 0;
            if (GetVisibleTabsCount() == 0)
            {
                return Result;
            }

            switch (TabsAlignment)
            {
                case TTabsAlignment.Top:
                    if (Appearance == Appearances.Origin)
                    {
                        // Origin splits Width - EmptySpaceWidth evenly. With Width 400,
                        // EmptySpaceWidth 0 and four visible tabs, each slot is 100 wide, so x =
                        // 250 falls in visible slot 2.
                        aVisibleIndex = _Point.X / ((Width - EmptySpaceWidth) / GetVisibleTabsCount());
                    }
                    else if (Appearance == Appearances.WebFlat)
                    {
                        // WebFlat divides by TabsSize.Width, the same automatic or fixed width
                        // that GetTabRect uses for WebFlat tabs.
                        aVisibleIndex = _Point.X / TabsSize.Width;
                    }
                    break;
                case TTabsAlignment.Bottom:
                    if (Appearance == Appearances.Origin)
                    {
                        aVisibleIndex = _Point.X / ((Width - EmptySpaceWidth) / GetVisibleTabsCount());
                    }
                    else if (Appearance == Appearances.WebFlat)
                    {
                        aVisibleIndex = _Point.X / TabsSize.Width;
                    }
                    break;
                case TTabsAlignment.Left:
                    break;
                case TTabsAlignment.Right:
                    // Right strips divide the height instead; Left keeps visible slot 0.
                    aVisibleIndex = _Point.Y / ((Height - EmptySpaceWidth) / GetVisibleTabsCount());
                    break;
            }

            // A slot past the last visible tab maps to -1 through GetIndex, so a click beyond the
            // tabs selects nothing.
            int aIndex = GetIndex(aVisibleIndex);
            if (aIndex >= 0 && aIndex < _PagesTabs.Count)
            {
                Result = aIndex;
            }

            return Result;
        }

        // イベントハンドラ

        private void BlinkTimer_Tick(object sender, EventArgs e)
        {
            // Alternates between Show and Hide on each tick, and invalidates so DrawWebFlatTabs
            // picks up the new phase.
            if (BlinkState == TabsPanels.CtrlBlinkState.Show)
            {
                BlinkState = TabsPanels.CtrlBlinkState.Hide;
            }
            else
            {
                BlinkState = TabsPanels.CtrlBlinkState.Show;
            }

            Invalidate();
        }

        private void SlideTransitionTimer_Tick(object sender, EventArgs e)
        {
            // Stops the animation when the selected index does not point into the collection, for
            // example after PageIndex was set outside it.
            if (PageIndex < 0 || PageIndex >= _PagesTabs.Count)
            {
                SlideTransitionTimer.Stop();
                return;
            }
            // Once the page is less than 50 pixels from its destination, the step shrinks by one
            // per tick, never below 1.
            if (_PagesTabs[PageIndex].Left < 50 && AnimSpeed > 1)
            {
                AnimSpeed--;
            }

            // The page moves while the next step keeps Left positive; otherwise it snaps to 0, the
            // timer stops and every other page is hidden. With Width 330, Left goes 330, 280, 230,
            // 180, 130, 80, 30; at 30 the step drops to 49, 30 - 49 is not positive, and the page
            // snaps to 0.
            if (_PagesTabs[PageIndex].Left - AnimSpeed > 0)
            {
                _PagesTabs[PageIndex].Left -= AnimSpeed;
            }
            else
            {
                SlideTransitionTimer.Stop();
                _PagesTabs[PageIndex].Left = 0;
                for (int Cpt = 0; Cpt < _PagesTabs.Count; Cpt++)
                {
                    if (Cpt != PageIndex)
                    {
                        _PagesTabs[Cpt].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Selects the page under the point through PageIndex; a point on no tab (-1) leaves the
        /// selection unchanged. The hit test runs twice with the same point and state.
        /// </summary>
        internal void OnSelectionTab(Point _Point)
        {
            if (GetIndexFromPoint(_Point) != -1)
            {
                PageIndex = GetIndexFromPoint(_Point);
            }
        }

        /// <summary>
        /// Any mouse button reaches OnSelectionTab, after the base call has raised MouseDown.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            OnSelectionTab(new Point(e.X, e.Y));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            MouseXPos = e.X;
            MouseYPos = e.Y;
            MousePosition = new Point(e.X, e.Y);
            // MouseIndex is recomputed and the control invalidated on every move, which drives the
            // WebFlat hover highlight.
            MouseIndex = GetIndexFromPoint(MousePosition);
            Invalidate();
        }

        /// <summary>
        /// Entering clears the hover index until the first move recomputes it.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            MousePosition = new Point(0, 0);
            MouseIndex = -1;
            Invalidate();
        }

        /// <summary>
        /// Leaving clears the hover index so no tab keeps the hover style after the pointer has
        /// gone.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            MousePosition = new Point(0, 0);
            MouseIndex = -1;
            Invalidate();
        }

        // パブリックデリゲート

        // イベント ハンドラ
        public delegate void PageEventHandler(object sender, PageEventArgs e);

        // イベント
        public event PageEventHandler PageChanged;

        // イベント呼び出しメソッド

        protected virtual void OnPageChanged(PageEventArgs e)
        {
            // Raised from the PageIndex setter only when the index changes. A derived control can
            // override this to act before, or instead of, the subscribers.
            if (PageChanged != null)
            {
                PageChanged(this, e);
            }
        }

        // プライベートメソッド
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        // パブリッククラス
        [Serializable]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        public class ShadowProperties
        {
            // プライベート変数
            [Description("Ombre du gauche")]
            private bool _LeftVisible;
            [Description("Intensité de l'ombre de gauche")]
            private int _LeftIntensity;
            [Description("Image de l'ombre de gauche")]
            private Bitmap _LeftImage;
            [Description("Image de l'ombre de gauche en haut")]
            private Bitmap _LeftTopImage;
            [Description("Image de l'ombre de gauche en bas")]
            private Bitmap _LeftBottomImage;
            [Description("Ombre du haut")]
            private bool _TopVisible;
            [Description("Intensité de l'ombre du haut")]
            private int _TopIntensity;
            [Description("Image de l'ombre du haut")]
            private Bitmap _TopImage;
            [Description("Image de l'ombre du haut à gauche")]
            private Bitmap _TopLeftImage;
            [Description("Image de l'ombre du haut à droite")]
            private Bitmap _TopRightImage;
            [Description("Ombre du droite")]
            private bool _RightVisible;
            [Description("Intensité de l'ombre de droite")]
            private int _RightIntensity;
            [Description("Image de l'ombre de droite")]
            private Bitmap _RightImage;
            [Description("Image de l'ombre de droite en haut")]
            private Bitmap _RightTopImage;
            [Description("Image de l'ombre de droite en bas")]
            private Bitmap _RightBottomImage;
            /// <summary>
            /// The bottom edge is the only one enabled by default, and no edge draws anything until
            /// its images are assigned.
            /// </summary>
            [Description("Ombre du bas")]
            private bool _BottomVisible = true;
            [Description("Intensité de l'ombre du bas")]
            private int _BottomIntensity;
            [Description("Image de l'ombre du bas")]
            private Bitmap _BottomImage;
            [Description("Image de l'ombre du haut à gauche")]
            private Bitmap _BottomLeftImage;
            [Description("Image de l'ombre du haut à droite")]
            private Bitmap _BottomRightImage;

            // パブリックプロパティ
            public bool LeftVisible
            {
                get
                {
                    return _LeftVisible;
                }
                set
                {
                    _LeftVisible = value;
                }
            }

            public int LeftIntensity
            {
                get
                {
                    return _LeftIntensity;
                }

                set
                {
                    _LeftIntensity = value;
                }
            }

            public Bitmap LeftImage
            {
                get
                {
                    return _LeftImage;
                }

                set
                {
                    _LeftImage = value;
                }
            }

            public Bitmap LeftTopImage
            {
                get
                {
                    return _LeftTopImage;
                }

                set
                {
                    _LeftTopImage = value;
                }
            }

            public Bitmap LeftBottomImage
            {
                get
                {
                    return _LeftBottomImage;
                }

                set
                {
                    _LeftBottomImage = value;
                }
            }

            public bool TopVisible
            {
                get
                {
                    return _TopVisible;
                }
                set
                {
                    _TopVisible = value;
                }
            }

            public int TopIntensity
            {
                get
                {
                    return _TopIntensity;
                }

                set
                {
                    _TopIntensity = value;
                }
            }

            public Bitmap TopImage
            {
                get
                {
                    return _TopImage;
                }

                set
                {
                    _TopImage = value;
                }
            }

            public Bitmap TopLeftImage
            {
                get
                {
                    return _TopLeftImage;
                }

                set
                {
                    _TopLeftImage = value;
                }
            }

            public Bitmap TopRightImage
            {
                get
                {
                    return _TopRightImage;
                }

                set
                {
                    _TopRightImage = value;
                }
            }

            public bool RightVisible
            {
                get
                {
                    return _RightVisible;
                }
                set
                {
                    _RightVisible = value;
                }
            }

            public int RightIntensity
            {
                get
                {
                    return _RightIntensity;
                }

                set
                {
                    _RightIntensity = value;
                }
            }

            public Bitmap RightImage
            {
                get
                {
                    return _RightImage;
                }

                set
                {
                    _RightImage = value;
                }
            }

            public Bitmap RightTopImage
            {
                get
                {
                    return _RightTopImage;
                }

                set
                {
                    _RightTopImage = value;
                }
            }

            public Bitmap RightBottomImage
            {
                get
                {
                    return _RightBottomImage;
                }
                set
                {
                    _RightBottomImage = value;
                }
            }

            public bool BottomVisible
            {
                get
                {
                    return _BottomVisible;
                }
                set
                {
                    _BottomVisible = value;
                }
            }

            public int BottomIntensity
            {
                get
                {
                    return _BottomIntensity;
                }
                set
                {
                    _BottomIntensity = value;
                }
            }

            public Bitmap BottomImage
            {
                get
                {
                    return _BottomImage;
                }

                set
                {
                    _BottomImage = value;
                }
            }

            public Bitmap BottomLeftImage
            {
                get
                {
                    return _BottomLeftImage;
                }
                set
                {
                    _BottomLeftImage = value;
                }
            }

            public Bitmap BottomRightImage
            {
                get
                {
                    return _BottomRightImage;
                }

                set
                {
                    _BottomRightImage = value;
                }
            }
        }

        // パブリッククラス
        [Serializable]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        public class BorderProperties
        {
            // プライベート変数
            [Description("Bord gauche")]
            private bool _LeftVisible;
            /// <summary>
            /// Every side starts hidden with a 1-pixel Gainsboro line, so DrawWebFlatBorder draws
            /// nothing until a Visible flag is set.
            /// </summary>
            [Description("Couleur du bord gauche")]
            private Color _LeftColor = Color.Gainsboro;
            [Description("Epaisseur du bord gauche")]
            private int _LeftWidth = 1;
            [Description("Bord haut")]
            private bool _TopVisible;
            [Description("Couleur du bord haut")]
            private Color _TopColor = Color.Gainsboro;
            [Description("Epaisseur du bord haut")]
            private int _TopWidth = 1;
            [Description("Bord droit")]
            private bool _RightVisible;
            [Description("Couleur du bord droit")]
            private Color _RightColor = Color.Gainsboro;
            [Description("Epaisseur du bord droit")]
            private int _RightWidth = 1;
            [Description("Bord bas")]
            private bool _BottomVisible;
            [Description("Couleur du bord bas")]
            private Color _BottomColor = Color.Gainsboro;
            [Description("Epaisseur du bord bas")]
            private int _BottomWidth = 1;

            // パブリックプロパティ
            public bool LeftVisible
            {
                get
                {
                    return _LeftVisible;
                }
                set
                {
                    _LeftVisible = value;
                }
            }

            public Color LeftColor
            {
                get
                {
                    return _LeftColor;
                }

                set
                {
                    _LeftColor = value;
                }
            }

            /// <summary>
            /// Side widths are used in pixels exactly as given, without the scaling applied to
            /// TabsMargin.
            /// </summary>
            public int LeftWidth
            {
                get
                {
                    return _LeftWidth;
                }

                set
                {
                    _LeftWidth = value;
                }
            }

            public bool TopVisible
            {
                get
                {
                    return _TopVisible;
                }
                set
                {
                    _TopVisible = value;
                }
            }

            public Color TopColor
            {
                get
                {
                    return _TopColor;
                }

                set
                {
                    _TopColor = value;
                }
            }

            public int TopWidth
            {
                get
                {
                    return _TopWidth;
                }

                set
                {
                    _TopWidth = value;
                }
            }

            public bool RightVisible
            {
                get
                {
                    return _RightVisible;
                }
                set
                {
                    _RightVisible = value;
                }
            }

            public Color RightColor
            {
                get
                {
                    return _RightColor;
                }

                set
                {
                    _RightColor = value;
                }
            }

            public int RightWidth
            {
                get
                {
                    return _RightWidth;
                }

                set
                {
                    _RightWidth = value;
                }
            }

            public bool BottomVisible
            {
                get
                {
                    return _BottomVisible;
                }

                set
                {
                    _BottomVisible = value;
                }
            }

            public Color BottomColor
            {
                get
                {
                    return _BottomColor;
                }

                set
                {
                    _BottomColor = value;
                }
            }

            public int BottomWidth
            {
                get
                {
                    return _BottomWidth;
                }

                set
                {
                    _BottomWidth = value;
                }
            }
        }

        // パブリッククラス
        // 画面に表示させるスケールファクターを考慮した値に変換するための「SetScaleFactor()」を使用しています。
        [Serializable]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        public class WebFlatProperties
        {
            // プライベート変数
            [Description("Largueur  automatique des onglets")]
            private bool _AutoTabsWidth = true;
            /// <summary>
            /// Stored as assigned and scaled by the TabsSize getter. Its Height sets the height of
            /// WebFlat tab rectangles, and its Width is used only when AutoTabsWidth is false.
            /// </summary>
            [Description("Taille des onglets")]
            private Size _TabsSize = new Size(120, 30);
            [Description("Couleur des l'onglets")]
            private Color _TabsColor = Color.WhiteSmoke;
            [Description("Rectangle contenant le texte de l'onglet")]
            private Rectangle _TabTextBound = new Rectangle(4, 0, 100, 30);
            [Description("Alignemant du texte de l'onglet")]
            private ContentAlignment _TabTextAlignment = ContentAlignment.MiddleLeft;
            [Description("Rectangle contenant le texte 2 de l'onglet")]
            private Rectangle _TabText2Bound = new Rectangle(4, 0, 100, 30);
            [Description("Alignemant du texte 2 de l'onglet")]
            private ContentAlignment _TabText2Alignment = ContentAlignment.MiddleLeft;
            /// <summary>
            /// When true, the selected tab gets a background 10 levels darker than TabsColor, and
            /// TabsColor is read only for that fill.
            /// </summary>
            [Description("Couleur automatique de la du des onglets")]
            private bool _AutoSelectedTabBackColor = true;

            [Description("Couleur de la ligne de l'onglet sélectionné")]
            private Color _SelectedTabLineColor = Color.Gold;
            /// <summary>
            /// The getter for this thickness scales through Screen.Scale.Factor.ToInt, the helper
            /// DrawWebFlatTab also uses for its one-pixel offsets, not through
            /// Screen.SetScaleFactor.
            /// </summary>
            [Description("Epaisseur de la ligne de l'onglet sélectionné")]
            private int _SelectedTabColorLineWidth = 2;
            [Description("Police du texte de l'onglet sélectionné")]
            private Font _SelectedTabTextFont = new Font("Arial", 10, FontStyle.Bold);
            [Description("Couleur du texte de l'onglet sélectionné")]
            private Color _SelectedTabTextColor = Color.Black;
            [Description("Police du texte 2 de l'onglet sélectionné")]
            private Font _SelectedTabText2Font = new Font("Arial", 10, FontStyle.Bold);
            [Description("Couleur du texte 2 de l'onglet sélectionné")]
            private Color _SelectedTabText2Color = Color.Black;

            /// <summary>
            /// The hover style applies only to tabs that are not selected; DrawWebFlatTab checks
            /// selection first.
            /// </summary>
            [Description("Couleur de la ligne de l'onglet survolé")]
            private Color _OverTabLineColor = Color.LightSteelBlue;
            [Description("Epaisseur de la ligne de l'onglet survolé")]
            private int _OverTabColorLineWidth = 1;
            [Description("Police du texte de l'onglet survolé")]
            private Font _OverTabTextFont = new Font("Arial", 10);
            [Description("Couleur du texte de l'onglet survolé")]
            private Color _OverTabTextColor = Color.SteelBlue;
            [Description("Police du texte 2 de l'onglet survolé")]
            private Font _OverTabText2Font = new Font("Arial", 10);
            [Description("Couleur du texte 2 de l'onglet survolé")]
            private Color _OverTabText2Color = Color.SteelBlue;

            [Description("Zone d'accroche visible")]
            private bool _GripVisible = true;
            /// <summary>
            /// GripLocation and GripSpace are scaled on read, while GripCount is a plain count of
            /// dots.
            /// </summary>
            [Description("Position de départ de la zone d'accroche")]
            private Point _GripLocation = new Point(2, 4);
            [Description("Nombre de points dans de la zone d'accroche")]
            private int _GripCount = 5;
            [Description("Espace entre les points de la zone d'accroche")]
            private int _GripSpace = 4;

            // パブリックプロパティ
            public bool AutoTabsWidth
            {
                get
                {
                    return _AutoTabsWidth;
                }
                set
                {
                    _AutoTabsWidth = value;
                }
            }

            public Size TabsSize
            {
                get
                {
                    // Returns a new Size on each read with both sides scaled; assigning stores the
                    // value as given.
                    return new Size(Screen.SetScaleFactor(_TabsSize.Width), Screen.SetScaleFactor(_TabsSize.Height));
                }

                set
                {
                    _TabsSize = value;
                }
            }

            public Color TabsColor
            {
                get
                {
                    return _TabsColor;
                }

                set
                {
                    _TabsColor = value;
                }
            }

            public Rectangle TabTextBound
            {
                get
                {
                    return new Rectangle(Screen.SetScaleFactor(_TabTextBound.X), Screen.SetScaleFactor(_TabTextBound.Y), Screen.SetScaleFactor(_TabTextBound.Width), Screen.SetScaleFactor(_TabTextBound.Height));
                }

                set
                {
                    _TabTextBound = value;
                }
            }

            public ContentAlignment TabTextAlignment
            {
                get
                {
                    return _TabTextAlignment;
                }

                set
                {
                    _TabTextAlignment = value;
                }
            }

            public Rectangle TabText2Bound
            {
                get
                {
                    return new Rectangle(Screen.SetScaleFactor(_TabText2Bound.X), Screen.SetScaleFactor(_TabText2Bound.Y), Screen.SetScaleFactor(_TabText2Bound.Width), Screen.SetScaleFactor(_TabText2Bound.Height));
                }

                set
                {
                    _TabText2Bound = value;
                }
            }

            public ContentAlignment TabText2Alignment
            {
                get
                {
                    return _TabText2Alignment;
                }

                set
                {
                    _TabText2Alignment = value;
                }
            }

            public bool AutoSelectedTabBackColor
            {
                get
                {
                    return _AutoSelectedTabBackColor;
                }

                set
                {
                    _AutoSelectedTabBackColor = value;
                }
            }

            public Color SelectedTabLineColor
            {
                get
                {
                    return _SelectedTabLineColor;
                }

                set
                {
                    _SelectedTabLineColor = value;
                }
            }

            public int SelectedTabColorLineWidth
            {
                get
                {
                    return Screen.Scale.Factor.ToInt(_SelectedTabColorLineWidth);
                }

                set
                {
                    _SelectedTabColorLineWidth = value;
                }
            }

            public Font SelectedTabTextFont
            {
                get
                {
                    // Each read creates a new Font with the scaled size and the stored family,
                    // style and unit; the other three font getters in this group work the same
                    // way.
                    return new Font(_SelectedTabTextFont.FontFamily, Screen.SetScaleFactor(_SelectedTabTextFont.Size), _SelectedTabTextFont.Style, _SelectedTabTextFont.Unit);
                }

                set
                {
                    _SelectedTabTextFont = value;
                }
            }

            public Color SelectedTabTextColor
            {
                get
                {
                    return _SelectedTabTextColor;
                }

                set
                {
                    _SelectedTabTextColor = value;
                }
            }

            public Font SelectedTabText2Font
            {
                get
                {
                    return new Font(_SelectedTabText2Font.FontFamily, Screen.SetScaleFactor(_SelectedTabText2Font.Size), _SelectedTabText2Font.Style, _SelectedTabText2Font.Unit);
                }

                set
                {
                    _SelectedTabText2Font = value;
                }
            }

            public Color SelectedTabText2Color
            {
                get
                {
                    return _SelectedTabText2Color;
                }

                set
                {
                    _SelectedTabText2Color = value;
                }
            }

            public Color OverTabLineColor
            {
                get
                {
                    return _OverTabLineColor;
                }

                set
                {
                    _OverTabLineColor = value;
                }
            }

            public int OverTabColorLineWidth
            {
                get
                {
                    return Screen.Scale.Factor.ToInt(_OverTabColorLineWidth);
                }

                set
                {
                    _OverTabColorLineWidth = value;
                }
            }

            public Font OverTabTextFont
            {
                get
                {
                    return new Font(_OverTabTextFont.FontFamily, Screen.SetScaleFactor(_OverTabTextFont.Size), _OverTabTextFont.Style, _OverTabTextFont.Unit);
                }

                set
                {
                    _OverTabTextFont = value;
                }
            }

            public Color OverTabTextColor
            {
                get
                {
                    return _OverTabTextColor;
                }

                set
                {
                    _OverTabTextColor = value;
                }
            }

            public Font OverTabText2Font
            {
                get
                {
                    return new Font(_OverTabText2Font.FontFamily, Screen.SetScaleFactor(_OverTabText2Font.Size), _OverTabText2Font.Style, _OverTabText2Font.Unit);
                }

                set
                {
                    _OverTabText2Font = value;
                }
            }

            public Color OverTabText2Color
            {
                get
                {
                    return _OverTabText2Color;
                }

                set
                {
                    _OverTabText2Color = value;
                }
            }

            public bool GripVisible
            {
                get
                {
                    return _GripVisible;
                }

                set
                {
                    _GripVisible = value;
                }
            }

            public Point GripLocation
            {
                get
                {
                    return new Point(Screen.SetScaleFactor(_GripLocation.X), Screen.SetScaleFactor(_GripLocation.Y));
                }

                set
                {
                    _GripLocation = value;
                }
            }

            public int GripCount
            {
                get
                {
                    return _GripCount;
                }

                set
                {
                    _GripCount = value;
                }
            }

            public int GripSpace
            {
                get
                {
                    return Screen.SetScaleFactor(_GripSpace);
                }

                set
                {
                    _GripSpace = value;
                }
            }
        }

        // パブリッククラス
        public class PageEventArgs : EventArgs
        {
            // プライベート変数
            private int oldValue;
            private int newValue;

            // パブリックコンストラクタ

            public PageEventArgs(int oldValue, int newValue)
            {
                // Carries the index before and after a PageIndex assignment. NewPage is the
                // assigned value unchanged, so it may lie outside the collection.
                this.oldValue = oldValue;
                this.newValue = newValue;
            }

            // パブリックプロパティ
            public int NewPage
            {
                get
                {
                    return newValue;
                }
            }

            public int OldPage
            {
                get
                {
                    return oldValue;
                }
            }
        }

        // パブリック列挙型
        [Description("Clignotement")]
        public enum CtrlBlinkState
        {
            /// <summary>
            /// Show is the first value, so a new control's BlinkState starts as Show and a blinking
            /// caption begins visible.
            /// </summary>
            Show,
            Hide
        }
    }
}
