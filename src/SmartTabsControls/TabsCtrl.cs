/*
 * Draws and drives a custom-painted Windows Forms tab strip: it keeps a collection of tabs and a
 * selected index, paints them in one of two looks (Origin vector shapes, or WebFlat flat tiles
 * with grips, borders and image-based shadows), and maps mouse positions back to tab indexes.
 * Painting starts in OnPaint, which branches on Appearance, and the tab drawing routines ask
 * GetTabRect for each tab's rectangle. GetTabRect, GetIndexFromPoint and the mouse handlers share
 * FirstVisibleTabIndex and TabsScrolling, so the scroll window, hit testing and drawing work from
 * the same numbers. Mouse handlers update the selection, hover index and arrow states, then
 * invalidate so the next paint shows them. Most size getters pass their stored value through
 * GfxLib.Screen.Scale.Factor before returning it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using GfxLib;

namespace SmartTabsControls
{
    /// <summary>
    /// Tab strip control that paints all tabs itself. The selection is exposed through TabsIndex
    /// and SelectedIndex and reported through TabChanged. Nested property classes group the
    /// WebFlat, shadow and border settings so the designer can show them as expandable entries.
    /// </summary>
    [ToolboxBitmap(typeof(TabControl))]
    public class TabsCtrl : UserControl
    {
        #region Enum Definition

        /// <summary>
        /// Side of the control the tabs are laid out for. Origin painting only has dedicated cases
        /// for Bottom and Right. WebFlat tab rectangles have cases for Bottom and Top. Any other
        /// value falls back to the defaults computed before each switch.
        /// </summary>
        [Browsable(true)]
        public enum TTabsAlignment
        {
            Top,
            Bottom,
            Left,
            Right
        }
        /// <summary>
        /// Outline shape that GetPath builds for each tab in the Origin look; WebFlat ignores it.
        /// Cut only produces a shape for Bottom and Right alignment; for the other sides its path
        /// stays empty.
        /// </summary>
        [Browsable(true)]
        public enum TTabsAppearance
        {
            Rectangle,
            RoundedRectangle,
            Rounded,
            Cut
        }
        /// <summary>
        /// Selects the painting branch in OnPaint, the width formula in GetTabRect, and the tab
        /// width used by GetIndexFromPoint.
        /// </summary>
        [Browsable(true)]
        public enum Appearances
        {
            Origin,
            WebFlat
        }
        #endregion

        #region Properties privates

        /// <summary>
        /// Visual state of the two scrolling arrows. OnMouseMove sets Over, OnMouseDown sets Press,
        /// and OnMouseUp, OnMouseEnter and OnMouseLeave reset it to Default. Only Over changes the
        /// arrow colour when drawn.
        /// </summary>
        private ScrollingArrowState LeftArrowState = ScrollingArrowState.Default;
        private ScrollingArrowState RightArrowState = ScrollingArrowState.Default;
        /// <summary>
        /// Index of the first tab in the scrolled window. GetVisibleIndex counts positions from it,
        /// and LastVisibleTabIndex adds the window size to it. It is changed by the arrow clicks in
        /// OnMouseDown, the TabsIndex setter and Clear.
        /// </summary>
        private int FirstVisibleTabIndex = 0;
        Appearances _Appearance = Appearances.Origin;        

        #endregion

        #region Properties publiques

        //#############################################################################
        //###############################Appearance WebFlat############################
        //#############################################################################

        [Description("Propriétés de l'apparence WebFlat")]
        private WebFlatProperties _WebFlatAppearance = new WebFlatProperties();
        /// <summary>
        /// Content serialization makes the designer write the nested members rather than a new
        /// object. Assigning a whole new object invalidates the control. Changing a member of the
        /// existing object does not, so that change shows only at the next repaint.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public WebFlatProperties WebFlatAppearance
        {
            get { return _WebFlatAppearance; }
            set { _WebFlatAppearance = value; this.Invalidate(); }
        }

        #region WebFlatProperties

        /// <summary>
        /// Settings bag for the WebFlat look. Every bound, point and font getter converts the
        /// stored value through GfxLib.Screen.Scale.Factor, so reading a property back can return a
        /// different value than the one assigned. Colours, flags and counts come back unchanged.
        /// </summary>
        [Serializable()]
        [Description("PROPRIETES DU STYLE WEBFLAT")]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        public class WebFlatProperties
        {
            [Description("Largueur  automatique des onglets")]
            bool _AutoTabsWidth;
            [Description("Taille des onglets")]
            Size _TabsSize = new Size(40, 30);
            [Description("Couleur des l'onglets")]
            Color _TabsColor = Color.WhiteSmoke;
            [Description("Rectangle contenant le texte de l'onglet")]
            Rectangle _TabTextBound = new Rectangle(4, 4, 40, 30);
            [Description("Alignemant du texte de l'onglet")]
            ContentAlignment _TabTextAlignment = ContentAlignment.TopLeft;
            [Description("Rectangle contenant le texte 2 de l'onglet")]
            Rectangle _TabText2Bound = new Rectangle(4, 0, 100, 30);
            [Description("Alignemant du texte 2 de l'onglet")]
            ContentAlignment _TabText2Alignment = ContentAlignment.MiddleLeft;
            [Description("Rectangle contenant le texte 3 de l'onglet")]
            Rectangle _TabText3Bound = new Rectangle(4, 0, 100, 30);
            [Description("Alignemant du texte 3 de l'onglet")]
            ContentAlignment _TabText3Alignment = ContentAlignment.MiddleLeft;
            [Description("Police du texte de l'onglet")]
            Font _TabTextFont = new Font("Arial", 10);
            [Description("Couleur du texte de l'onglet")]
            Color _TabTextColor = Color.Black;
            [Description("Couleur automatique de la du des onglets")]
            bool _AutoSelectedTabBackColor = true;
            [Description("Couleur de la ligne de l'onglet sélectionné")]
            Color _SelectedTabLineColor = Color.Gold;
            [Description("Epaisseur de la ligne de l'onglet sélectionné")]
            int _SelectedTabColorLineWidth = 1;
            [Description("Police du texte de l'onglet sélectionné")]
            Font _SelectedTabTextFont = new Font("Arial", 10, FontStyle.Bold);
            [Description("Couleur du texte de l'onglet sélectionné")]
            Color _SelectedTabTextColor = Color.Black;
            [Description("Police du texte 2 de l'onglet sélectionné")]
            Font _SelectedTabText2Font = new Font("Arial", 10, FontStyle.Bold);
            [Description("Couleur du texte 2 de l'onglet sélectionné")]
            Color _SelectedTabText2Color = Color.Black;
            [Description("Police du texte 3 de l'onglet sélectionné")]
            Font _SelectedTabText3Font = new Font("Arial", 10, FontStyle.Bold);
            [Description("Couleur du texte 3 de l'onglet sélectionné")]
            Color _SelectedTabText3Color = Color.Black;
            [Description("Couleur de la ligne de l'onglet survolé")]
            Color _OverTabLineColor = Color.LightSteelBlue;
            [Description("Epaisseur de la ligne de l'onglet survolé")]
            int _OverTabColorLineWidth = 1;
            [Description("Police du texte de l'onglet survolé")]
            Font _OverTabTextFont = new Font("Arial", 10);
            [Description("Couleur du texte de l'onglet survolé")]
            Color _OverTabTextColor = Color.SteelBlue;
            [Description("Police du texte 2 de l'onglet survolé")]
            Font _OverTabText2Font = new Font("Arial", 10);
            [Description("Couleur du texte 2 de l'onglet survolé")]
            Color _OverTabText2Color = Color.SteelBlue;
            [Description("Police du texte 3 de l'onglet survolé")]
            Font _OverTabText3Font = new Font("Arial", 10);
            [Description("Couleur du texte 3 de l'onglet survolé")]
            Color _OverTabText3Color = Color.SteelBlue;
            [Description("Zone d'accroche visible")]
            bool _GripVisible = true;
            [Description("Position de départ de la zone d'accroche")]
            Point _GripLocation = new Point(2, 4);
            [Description("Nombre de points dans de la zone d'accroche")]
            int _GripCount = 4;
            [Description("Espace entre les points de la zone d'accroche")]
            int _GripSpace = 4;
            [Description("Rectangle contenant l'image")]
            Rectangle _ImageRect = new Rectangle(5, 5, 16, 16);
            [Description("Couleur du dessous de l'ombre")]
            Color _ShadowBackColor = Color.Transparent;

            /// <summary>
            /// When true, GetTabRect and GetIndexFromPoint share the control width, minus
            /// EmptySpaceWidth, evenly among the visible tabs. When false, every tab is
            /// TabsSize.Width wide.
            /// </summary>
            public bool AutoTabsWidth
            {
                get { return _AutoTabsWidth; }
                set { _AutoTabsWidth = value; }
            }
            /// <summary>
            /// Width is the tab width when AutoTabsWidth is off. Height is always the tab height in
            /// WebFlat. With Top alignment the height is reduced by ShadowSize.
            /// </summary>
            public Size TabsSize
            {
                get { return GfxLib.Screen.Scale.Factor.ToSize(_TabsSize); }
                set { _TabsSize = value; }
            }
            public Color TabsColor
            {
                get { return _TabsColor; }
                set { _TabsColor = value; }
            }
            /// <summary>
            /// Offset of the first text's rectangle relative to the tab's own rectangle.
            /// DrawWebFlatTab adds the tab position and widens it by 10 pixels before drawing.
            /// </summary>
            public Rectangle TabTextBound
            {
                get { return GfxLib.Screen.Scale.Factor.ToRectangle(_TabTextBound); }
                set { _TabTextBound = value; }
            }
            public ContentAlignment TabTextAlignment
            {
                get { return _TabTextAlignment; }
                set { _TabTextAlignment = value; }
            }
            public Rectangle TabText2Bound
            {
                get { return GfxLib.Screen.Scale.Factor.ToRectangle(_TabText2Bound); }
                set { _TabText2Bound = value; }
            }
            public ContentAlignment TabText2Alignment
            {
                get { return _TabText2Alignment; }
                set { _TabText2Alignment = value; }
            }
            public Rectangle TabText3Bound
            {
                get { return GfxLib.Screen.Scale.Factor.ToRectangle(_TabText3Bound); }
                set { _TabText3Bound = value; }
            }
            public ContentAlignment TabText3Alignment
            {
                get { return _TabText3Alignment; }
                set { _TabText3Alignment = value; }
            }
            public Font TabTextFont
            {
                get { return GfxLib.Screen.Scale.Factor.ToFont(_TabTextFont); }
                set { _TabTextFont = value; }
            }
            public Color TabTextColor
            {
                get { return _TabTextColor; }
                set { _TabTextColor = value; }
            }
            /// <summary>
            /// When true, the selected tab gets a filled background: TabsColor passed through
            /// GfxLib.Colors.ChangeIntensity with -10, inset by one pixel on the right and two at
            /// the bottom.
            /// </summary>
            public bool AutoSelectedTabBackColor
            {
                get { return _AutoSelectedTabBackColor; }
                set { _AutoSelectedTabBackColor = value; }
            }
            public Color SelectedTabLineColor
            {
                get { return _SelectedTabLineColor; }
                set { _SelectedTabLineColor = value; }
            }
            /// <summary>
            /// Thickness of the strip drawn across the selected tab. The strip is at the tab's top,
            /// or at its bottom edge when TabsAlignment is Top.
            /// </summary>
            public int SelectedTabColorLineWidth
            {
                get { return _SelectedTabColorLineWidth; }
                set { _SelectedTabColorLineWidth = value; }
            }
            public Font SelectedTabTextFont
            {
                get { return GfxLib.Screen.Scale.Factor.ToFont(_SelectedTabTextFont); }
                set { _SelectedTabTextFont = value; }
            }
            public Color SelectedTabTextColor
            {
                get { return _SelectedTabTextColor; }
                set { _SelectedTabTextColor = value; }
            }
            public Font SelectedTabText2Font
            {
                get { return GfxLib.Screen.Scale.Factor.ToFont(_SelectedTabText2Font); }
                set { _SelectedTabText2Font = value; }
            }
            public Color SelectedTabText2Color
            {
                get { return _SelectedTabText2Color; }
                set { _SelectedTabText2Color = value; }
            }
            public Font SelectedTabText3Font
            {
                get { return GfxLib.Screen.Scale.Factor.ToFont(_SelectedTabText3Font); }
                set { _SelectedTabText3Font = value; }
            }
            public Color SelectedTabText3Color
            {
                get { return _SelectedTabText3Color; }
                set { _SelectedTabText3Color = value; }
            }
            public Color OverTabLineColor
            {
                get { return _OverTabLineColor; }
                set { _OverTabLineColor = value; }
            }
            /// <summary>
            /// Thickness of the hover strip drawn on the tab under the mouse. The getter passes it
            /// through the scale factor.
            /// </summary>
            public int OverTabColorLineWidth
            {
                get { return GfxLib.Screen.Scale.Factor.ToInt(_OverTabColorLineWidth); }
                set { _OverTabColorLineWidth = value; }
            }
            public Font OverTabTextFont
            {
                get { return GfxLib.Screen.Scale.Factor.ToFont(_OverTabTextFont); }
                set { _OverTabTextFont = value; }
            }
            public Color OverTabTextColor
            {
                get { return _OverTabTextColor; }
                set { _OverTabTextColor = value; }
            }
            public Font OverTabText2Font
            {
                get { return GfxLib.Screen.Scale.Factor.ToFont(_OverTabText2Font); }
                set { _OverTabText2Font = value; }
            }
            public Color OverTabText2Color
            {
                get { return _OverTabText2Color; }
                set { _OverTabText2Color = value; }
            }
            public Font OverTabText3Font
            {
                get { return GfxLib.Screen.Scale.Factor.ToFont(_OverTabText3Font); }
                set { _OverTabText3Font = value; }
            }
            public Color OverTabText3Color
            {
                get { return _OverTabText3Color; }
                set { _OverTabText3Color = value; }
            }
            public bool GripVisible
            {
                get { return _GripVisible; }
                set { _GripVisible = value; }
            }
            /// <summary>
            /// Position of the first grip dot relative to the tab's top-left corner. DrawWebFlatTab
            /// places GripCount dots straight down from it, GripSpace pixels apart.
            /// </summary>
            public Point GripLocation
            {
                get { return GfxLib.Screen.Scale.Factor.ToPoint(_GripLocation); }
                set { _GripLocation = value; }
            }
            public int GripCount
            {
                get { return _GripCount; }
                set { _GripCount = value; }
            }
            public int GripSpace
            {
                get { return _GripSpace; }
                set { _GripSpace = value; }
            }
            /// <summary>
            /// Where the tab image is drawn, relative to the tab's top-left corner. The image is
            /// stretched to this rectangle's size.
            /// </summary>
            public Rectangle ImageRect
            {
                get { return GfxLib.Screen.Scale.Factor.ToRectangle(_ImageRect); }
                set { _ImageRect = value; }
            }
            /// <summary>
            /// Fill for the band under the bottom shadow. Leaving it Transparent skips that fill
            /// entirely in DrawWebFlatShadows.
            /// </summary>
            public Color ShadowBackColor
            {
                get { return _ShadowBackColor; }
                set { _ShadowBackColor = value; }
            }
        }

        #endregion
        #region ShadowProperties

        /// <summary>
        /// Image-based shadows for each edge of the control. Each side has a centre image tiled
        /// along the edge and optional corner images that shorten the tiled run. A side is drawn
        /// only when its Visible flag is set.
        /// </summary>
        [Serializable()]
        [Description("PROPRIETES DES OMBRES")]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        public class ShadowProperties
        {
            [Description("Ombre du gauche")]
            bool _LeftVisible;
            [Description("Intensité de l'ombre de gauche")]
            int _LeftIntensity;
            [Description("Image de l'ombre de gauche")]
            Bitmap _LeftImage;
            [Description("Image de l'ombre de gauche en haut")]
            Bitmap _LeftTopImage;
            [Description("Image de l'ombre de gauche en bas")]
            Bitmap _LeftBottomImage;
            [Description("Ombre du haut")]
            bool _TopVisible;
            /// <summary>
            /// When non-zero, DrawWebFlatShadows passes the top images through
            /// GfxLib.Images.IntensityChange before drawing. A value of 0 draws the bitmaps as they
            /// are.
            /// </summary>
            [Description("Intensité de l'ombre du haut")]
            int _TopIntensity;
            [Description("Image de l'ombre du haut")]
            Bitmap _TopImage;
            [Description("Image de l'ombre du haut à gauche")]
            Bitmap _TopLeftImage;
            [Description("Image de l'ombre du haut à droite")]
            Bitmap _TopRightImage;
            [Description("Ombre du droite")]
            bool _RightVisible;
            [Description("Intensité de l'ombre de droite")]
            int _RightIntensity;
            [Description("Image de l'ombre de droite")]
            Bitmap _RightImage;
            [Description("Image de l'ombre de droite en haut")]
            Bitmap _RightTopImage;
            [Description("Image de l'ombre de droite en bas")]
            Bitmap _RightBottomImage;
            /// <summary>
            /// Bottom is the only side visible by default. BottomShadowSize and ShadowSize are
            /// non-zero only when this is set and a bottom image exists.
            /// </summary>
            [Description("Ombre du bas")]
            bool _BottomVisible = true;
            [Description("Intensité de l'ombre du bas")]
            int _BottomIntensity;
            [Description("Image de l'ombre du bas")]
            Bitmap _BottomImage;
            [Description("Image de l'ombre du haut à gauche")]
            Bitmap _BottomLeftImage;
            [Description("Image de l'ombre du haut à droite")]
            Bitmap _BottomRightImage;

            public bool LeftVisible
            {
                get { return _LeftVisible; }
                set { _LeftVisible = value; }
            }
            public int LeftIntensity
            {
                get { return _LeftIntensity; }
                set { _LeftIntensity = value; }
            }
            public Bitmap LeftImage
            {
                get { return _LeftImage; }
                set { _LeftImage = value; }
            }
            public Bitmap LeftTopImage
            {
                get { return _LeftTopImage; }
                set { _LeftTopImage = value; }
            }
            public Bitmap LeftBottomImage
            {
                get { return _LeftBottomImage; }
                set { _LeftBottomImage = value; }
            }
            public bool TopVisible
            {
                get { return _TopVisible; }
                set { _TopVisible = value; }
            }
            public int TopIntensity
            {
                get { return _TopIntensity; }
                set { _TopIntensity = value; }
            }
            public Bitmap TopImage
            {
                get { return _TopImage; }
                set { _TopImage = value; }
            }
            public Bitmap TopLeftImage
            {
                get { return _TopLeftImage; }
                set { _TopLeftImage = value; }
            }
            public Bitmap TopRightImage
            {
                get { return _TopRightImage; }
                set { _TopRightImage = value; }
            }
            public bool RightVisible
            {
                get { return _RightVisible; }
                set { _RightVisible = value; }
            }
            public int RightIntensity
            {
                get { return _RightIntensity; }
                set { _RightIntensity = value; }
            }
            public Bitmap RightImage
            {
                get { return _RightImage; }
                set { _RightImage = value; }
            }
            public Bitmap RightTopImage
            {
                get { return _RightTopImage; }
                set { _RightTopImage = value; }
            }
            public Bitmap RightBottomImage
            {
                get { return _RightBottomImage; }
                set { _RightBottomImage = value; }
            }
            public bool BottomVisible
            {
                get { return _BottomVisible; }
                set { _BottomVisible = value; }
            }
            public int BottomIntensity
            {
                get { return _BottomIntensity; }
                set { _BottomIntensity = value; }
            }
            public Bitmap BottomImage
            {
                get { return _BottomImage; }
                set { _BottomImage = value; }
            }
            public Bitmap BottomLeftImage
            {
                get { return _BottomLeftImage; }
                set { _BottomLeftImage = value; }
            }
            public Bitmap BottomRightImage
            {
                get { return _BottomRightImage; }
                set { _BottomRightImage = value; }
            }
        }

        [Description("Propriétés des ombres")]
        private ShadowProperties _Shadow = new ShadowProperties();
        /// <summary>
        /// Content serialization makes the designer write the nested shadow settings. Assigning a
        /// new object does not invalidate the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ShadowProperties Shadow
        {
            get { return _Shadow; }
            set { _Shadow = value; }
        }

        #endregion
        #region BorderProperties

        /// <summary>
        /// Solid edge strips drawn by DrawWebFlatBorder. All four sides start hidden, one pixel
        /// wide and Gainsboro.
        /// </summary>
        [Serializable()]
        [Description("PROPRIETES DES BORDS")]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        public class BorderProperties
        {
            [Description("Bord gauche")]
            bool _LeftVisible;
            [Description("Couleur du bord gauche")]
            Color _LeftColor = Color.Gainsboro;
            [Description("Epaisseur du bord gauche")]
            int _LeftWidth = 1;
            [Description("Bord haut")]
            bool _TopVisible;
            [Description("Couleur du bord haut")]
            Color _TopColor = Color.Gainsboro;
            [Description("Epaisseur du bord haut")]
            int _TopWidth = 1;
            [Description("Bord droit")]
            bool _RightVisible;
            [Description("Couleur du bord droit")]
            Color _RightColor = Color.Gainsboro;
            [Description("Epaisseur du bord droit")]
            int _RightWidth = 1;
            [Description("Bord bas")]
            bool _BottomVisible;
            [Description("Couleur du bord bas")]
            Color _BottomColor = Color.Gainsboro;
            [Description("Epaisseur du bord bas")]
            int _BottomWidth = 1;

            public bool LeftVisible
            {
                get { return _LeftVisible; }
                set { _LeftVisible = value; }
            }
            public Color LeftColor
            {
                get { return _LeftColor; }
                set { _LeftColor = value; }
            }
            public int LeftWidth
            {
                get { return _LeftWidth; }
                set { _LeftWidth = value; }
            }
            public bool TopVisible
            {
                get { return _TopVisible; }
                set { _TopVisible = value; }
            }
            public Color TopColor
            {
                get { return _TopColor; }
                set { _TopColor = value; }
            }
            public int TopWidth
            {
                get { return _TopWidth; }
                set { _TopWidth = value; }
            }
            public bool RightVisible
            {
                get { return _RightVisible; }
                set { _RightVisible = value; }
            }
            public Color RightColor
            {
                get { return _RightColor; }
                set { _RightColor = value; }
            }
            public int RightWidth
            {
                get { return _RightWidth; }
                set { _RightWidth = value; }
            }
            public bool BottomVisible
            {
                get { return _BottomVisible; }
                set { _BottomVisible = value; }
            }
            public Color BottomColor
            {
                get { return _BottomColor; }
                set { _BottomColor = value; }
            }
            public int BottomWidth
            {
                get { return _BottomWidth; }
                set { _BottomWidth = value; }
            }
        }

        [Description("Propriétés des bord")]
        private BorderProperties _Border = new BorderProperties();
        /// <summary>
        /// Content serialization makes the designer write each border member. The setter does not
        /// repaint.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BorderProperties Border
        {
            get { return _Border; }
            set { _Border = value; }
        }

        #endregion

        /// <summary>
        /// Only repaints immediately in design mode. At run time the new look appears at the next
        /// repaint.
        /// </summary>
        public Appearances Appearance
        {
            get { return _Appearance; }
            set 
            { 
                _Appearance = value;
                if (this.DesignMode) { this.Invalidate(); }; 
            }
        }

        /// <summary>
        /// Bottom by default. Refresh invalidates and repaints at once, so every change is visible
        /// immediately.
        /// </summary>
        TTabsAlignment _TabsAlignment = TTabsAlignment.Bottom;
        public TTabsAlignment TabsAlignment
        {
            get { return _TabsAlignment; }
            set
            {
                _TabsAlignment = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Shape used by GetPath for Origin tabs. Changing it repaints at once.
        /// </summary>
        TTabsAppearance _TabsAppearance = TTabsAppearance.Rounded;
        public TTabsAppearance TabsAppearance
        {
            get { return _TabsAppearance; }
            set
            {
                _TabsAppearance = value;
                this.Refresh();
            }
        }

        [Browsable(true)]
        int _TabsWidth = 20;
        /// <summary>
        /// Thickness of the tab strip across its length: the tab height for Bottom alignment, the
        /// tab width for Right. It is also the height of both arrow bounds. PaintTab draws nothing
        /// when it is 0 or less.
        /// </summary>
        public int TabsWidth
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_TabsWidth); }
            set
            {
                _TabsWidth = value;
                this.Refresh();
            }
        }

        [Browsable(true)]
        int _LeftScrollingBtnSize = 20;
        /// <summary>
        /// Width reserved for the left arrow when scrolling. Tabs shift right by this much, and
        /// clicks inside it do not reach tab selection. Setting it does not repaint.
        /// </summary>
        public int LeftScrollingBtnSize
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_LeftScrollingBtnSize); }
            set { _LeftScrollingBtnSize = value; }
        }

        [Browsable(true)]
        int _RightScrollingBtnSize = 20;
        public int RightScrollingBtnSize
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_RightScrollingBtnSize); }
            set { _RightScrollingBtnSize = value; }
        }

        [Browsable(true)]
        int _TabsSize = -1;
        /// <summary>
        /// -1 means no fixed size: tabs share the available width and scrolling never starts. Any
        /// other value is a fixed tab length, passed through the scale factor. The -1 sentinel is
        /// returned unconverted so callers can keep testing for it.
        /// </summary>
        public int TabsSize
        {
            get { return (_TabsSize == -1) ? -1 : GfxLib.Screen.Scale.Factor.ToInt(_TabsSize); }
            set
            {
                _TabsSize = value;
                this.Refresh();
            }
        }

        [Browsable(true)]
        int _TabsShadowWidth = 3;
        /// <summary>
        /// Offset in pixels of the shadow copy that PaintTab fills behind each Origin tab. It moves
        /// the copy right and down by the same amount.
        /// </summary>
        public int TabsShadowWidth
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_TabsShadowWidth); }
            set
            {
                _TabsShadowWidth = value;
                this.Refresh();
            }
        }

        [Browsable(true)]
        int _EmptySpaceWidth = 0;
        /// <summary>
        /// Pixels subtracted from the control length before it is divided among visible tabs. For
        /// example, a width of 200 with 40 here and 4 tabs gives tabs 40 wide.
        /// </summary>
        public int EmptySpaceWidth
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_EmptySpaceWidth); }
            set
            {
                _EmptySpaceWidth = value;
                this.Refresh();
            }
        }

        [Browsable(true)]
        int _TextOrientation = 0;
        /// <summary>
        /// Passed unchanged as the orientation argument of GfxLib.Draw.AngleTextWithShadow for
        /// Origin tab text. Unlike the size properties, it is not scaled.
        /// </summary>
        public int TextOrientation
        {
            get { return _TextOrientation; }
            set
            {
                _TextOrientation = value;
                this.Refresh();
            }
        }

        [Browsable(true)]
        int _XDisplacement = 0;
        /// <summary>
        /// Added to the computed text anchor in PaintTab, after scaling, to nudge Origin tab text
        /// sideways. YDisplacement does the same vertically.
        /// </summary>
        public int XDisplacement
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_XDisplacement); }
            set
            {
                _XDisplacement = value;
                this.Refresh();
            }
        }

        [Browsable(true)]
        int _YDisplacement = 0;
        public int YDisplacement
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_YDisplacement); }
            set
            {
                _YDisplacement = value;
                this.Refresh();
            }
        }

        [Description("Qualité du Texte")]
        TextRenderingHint _TextRendering = TextRenderingHint.ClearTypeGridFit;
        /// <summary>
        /// Passed to every text drawing call in both looks. ClearTypeGridFit by default.
        /// </summary>
        public TextRenderingHint TextRendering
        {
            get { return _TextRendering; }
            set
            {
                _TextRendering = value;
                this.Refresh();
            }
        }

        [Description("Méthode de découpe du texte")]
        StringTrimming _TextTrimming = StringTrimming.EllipsisCharacter;
        public StringTrimming TextTrimming
        {
            get { return _TextTrimming; }
            set
            {
                _TextTrimming = value;
                this.Refresh();
            }
        }

        [Description("")]
        Color _ShadowColor = Color.FromArgb(50, 0, 0, 0);
        /// <summary>
        /// Semi-transparent black by default. It fills the Origin tab shadow copy and the edge
        /// band, and is the text shadow colour in both looks.
        /// </summary>
        public Color ShadowColor
        {
            get { return _ShadowColor; }
            set
            {
                _ShadowColor = value;
                this.Refresh();
            }
        }

        [Description("")]
        int _ShadowDepth = 1;
        /// <summary>
        /// Thickness of the Origin edge band and depth of the Origin text shadow. It is also
        /// subtracted when centring Origin text.
        /// </summary>
        public int ShadowDepth
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_ShadowDepth); }
            set
            {
                _ShadowDepth = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Created in the constructor with a reference to this control. The property has no setter,
        /// so callers change the tabs through the collection itself.
        /// </summary>
        TabsCollection _Tabs;
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TabsCollection Tabs
        {
            get { return _Tabs; }
        }

        [Browsable(true)]
        int _TabsIndex = 0;
        /// <summary>
        /// Setting the index clamps it, raises TabChanged when the value differs, scrolls the
        /// window if needed, and repaints.
        /// </summary>
        public int TabsIndex
        {
            get { return _TabsIndex; }
            set
            {
                int _OldValue = _TabsIndex;
                _TabsIndex = value;
                if (value < 0) FirstVisibleTabIndex = 0;
                // Values past the end are clamped to the last tab. With 4 tabs, assigning 9 stores
                // 3.
                if (value >= _Tabs.Count) _TabsIndex = _Tabs.Count - 1;
                // Handlers run before the scroll window is adjusted and before the repaint.
                if (_OldValue != value) OnTabChanged(new TabEventArgs(_OldValue, value));
                // Scrolls just far enough to bring the new tab into view. For example, with 6
                // tabs, 3 visible and FirstVisibleTabIndex 0, assigning 5 makes
                // LastVisibleTabIndex 2 < 5. FirstVisibleTabIndex then becomes 5 - 3 + 1 = 3, so
                // tabs 3 to 5 show.
                if (TabsScrolling() && !SelectedTabVisible(value))
                {
                    if (value < FirstVisibleTabIndex) FirstVisibleTabIndex = value;
                    if (value > LastVisibleTabIndex()) FirstVisibleTabIndex = value - VisiblesTabsCount() + 1;
                    if (FirstVisibleTabIndex < 0 || FirstVisibleTabIndex >= Tabs.Count) FirstVisibleTabIndex = 0;
                }
                this.Refresh();
            }
        }

        [Browsable(false)]
        public int TabsCount
        {
            // Counts hidden tabs as well. GetVisibleTabsCount counts only visible ones.
            get { return _Tabs.Count; }
        }

        [Browsable(true)]
        bool _ShowSelectedTab = true;
        public bool ShowSelectedTab
        {
            get { return _ShowSelectedTab; }
            set
            {
                _ShowSelectedTab = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Origin fill for the selected tab, used only while ShowSelectedTab is true. WebFlat uses
        /// WebFlatAppearance instead.
        /// </summary>
        Color _SelectedTabColor = Color.White;
        public Color SelectedTabColor
        {
            get { return _SelectedTabColor; }
            set { _SelectedTabColor = value; }
        }

        Font _SelectedTabTextFont = new Font("Arial", 10);
        /// <summary>
        /// Origin font for the selected tab when ShowSelectedTab is true. The getter passes the
        /// stored font through the scale factor.
        /// </summary>
        public Font SelectedTabTextFont
        {
            get { return GfxLib.Screen.Scale.Factor.ToFont(_SelectedTabTextFont); }
            set { _SelectedTabTextFont = value; }
        }

        Color _SelectedTabTextColor = Color.Black;
        public Color SelectedTabTextColor
        {
            get { return _SelectedTabTextColor; }
            set { _SelectedTabTextColor = value; }
        }

        int MouseXPos = -1;
        int MouseYPos = -1;

        /// <summary>
        /// Within this class this name refers to this field, not the inherited static
        /// Control.MousePosition.
        /// </summary>
        Point MousePosition = new Point(0, 0);
        /// <summary>
        /// Index of the tab under the pointer, or -1 when there is none. OnMouseMove sets it, and
        /// DrawWebFlatTab reads it to apply the hover strip, fonts and colours.
        /// </summary>
        int MouseIndex = -1;

        string info = "";

        [Browsable(false)]
        [Description("Retourne l'index de l'onglet sélectionné")]
        public int SelectedIndex
        {
            get { return _TabsIndex; }
        }
        [Browsable(false)]
        [Description("Retourne la zone de la flèche de défillement à gauche")]
        public Rectangle LeftArrowBound
        {
            // Left arrow hit area at the top-left corner: LeftScrollingBtnSize wide and TabsWidth
            // tall.
            get { return new Rectangle(0, 0, LeftScrollingBtnSize, TabsWidth); }
        }
        [Browsable(false)]
        [Description("Retourne la zone de la flèche de défillement à droite")]
        public Rectangle RightArrowBound
        {
            // Right arrow hit area aligned to the control's right edge, the mirror of
            // LeftArrowBound.
            get { return new Rectangle(this.Width - RightScrollingBtnSize, 0, RightScrollingBtnSize, TabsWidth); }
        }
        [Browsable(false)]
        [Description("Retourne la rectangle de la zone de dessin des onglets")]
        public Rectangle TabsBound
        {
            // The whole client area from the origin. The WebFlat shadow and border code measures
            // everything against it.
            get { return new Rectangle(0, 0, this.Width, this.Height); }
        }
        [Browsable(false)]
        [Description("Taille de l'ombre du bas")]
        public int BottomShadowSize
        {
            // Tallest of the three bottom shadow images, or 0 when the bottom shadow is hidden or
            // no image is set. For example, corner images 6 tall and a centre image 4 tall give 6.
            get
            {
                int _Result = 0;
                if (Shadow.BottomVisible)
                {
                    if (Shadow.BottomLeftImage != null && Shadow.BottomLeftImage.Height > _Result) _Result = Shadow.BottomLeftImage.Height;
                    if (Shadow.BottomRightImage != null && Shadow.BottomRightImage.Height > _Result) _Result = Shadow.BottomRightImage.Height;
                    if (Shadow.BottomImage != null && Shadow.BottomImage.Height > _Result) _Result = Shadow.BottomImage.Height;
                }
                return _Result;
            }
        }

        [Browsable(false)]
        [Description("Taille de l'ombre")]
        public int ShadowSize
        {
            // Only Bottom alignment reports a shadow size; every other alignment gives 0.
            // GetTabRect subtracts this from the WebFlat tab height for Top alignment.
            get
            {
                int _Result = 0;
                switch (TabsAlignment)
                {
                    case TTabsAlignment.Bottom: _Result = BottomShadowSize; break;
                }
                return _Result;
            }
        }

        #endregion

        #region Construction / destruction

        /// <summary>
        /// Turns on user painting with double buffering, sets the default 200 by 25 size, and
        /// creates the tab collection bound to this control.
        /// </summary>
        public TabsCtrl()
        {
            InitializeComponent();
            // Double buffering with all painting in WM_PAINT avoids flicker from separate
            // background erases. ResizeRedraw makes any size change repaint the whole control
            // rather than only the exposed area.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            // Name and size are set inside a suspended layout so one layout pass happens.
            // ResumeLayout(false) skips forcing a pending layout.
            this.SuspendLayout();
            this.Name = "TabsCtrl";
            this.Size = new System.Drawing.Size(200, 25);
            this.ResumeLayout(false);
            this.TabStop = false;
            _Tabs = new TabsCollection(this);

            this.TabStop = false;

        }

        /// <summary>
        /// Calls OnResize after load so Resize handlers run once with the loaded size.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            OnResize(e);
        }

        /// <summary>
        /// Only forwards to the base class, which raises Resize. ResizeRedraw already triggers the
        /// repaint.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Designer container, disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// AutoScaleMode None stops the form from rescaling this control. In this file, size
        /// adjustment comes only from the GfxLib.Screen.Scale.Factor conversions in the getters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        }
        #endregion

        /// <summary>
        /// Entry point for all drawing. It sets high-quality rendering, then paints the tabs of the
        /// current Appearance and draws the arrows over them only when TabsScrolling is true.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // High-quality compositing, antialiasing and bicubic interpolation apply to the tab
            // shapes, arrows and any stretched images drawn below.
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            switch (Appearance)
            {
                case Appearances.Origin:

                    // Origin tabs are vector paths. The arrows come after the tabs so they appear
                    // on top of any tab shape reaching into the arrow areas.
                    PaintAllTheTabs(e);

                    if (TabsScrolling())
                    {
                        DrawLeftArrow(e);
                        DrawRightArrow(e);
                    }

                    break;

                case Appearances.WebFlat:

                    // WebFlat paints border, tabs and shadows through the Graphics object alone.
                    // Its arrows sit lower (y 7) than the Origin ones (y 3).
                    DrawWebFlatTabs(e.Graphics);

                    if (TabsScrolling())
                    {
                        DrawWebFlatLeftArrow(e);
                        DrawWebFlatRightArrow(e);
                    }

                    break;
            }
        }

        #region OriginAppearanceDesign

        /// <summary>
        /// Paints the Origin tabs in an order that stacks them: unselected tabs from the outer ends
        /// of the window toward the selected one, then the edge band, then the selected tab last.
        /// Tab shapes extend past their rectangles, so the tab painted later covers the one painted
        /// earlier, and the selected tab ends up on top of both neighbours.
        /// </summary>
        private void PaintAllTheTabs(System.Windows.Forms.PaintEventArgs e)
        {
            if (TabsCount > 0)
            {
                if (SelectedTabVisible())
                {
                    /*Peinture de chaque onglets à gauche de l'onglets sélectionné */
                    for (int i = FirstVisibleTabIndex; i < TabsIndex; i++) PaintTab(e, i);

                    /*Peinture de chaque onglets à droite de l'onglets sélectionné */
                    for (int i = LastVisibleTabIndex(); i > TabsIndex; i--) PaintTab(e, i);
                }
                else
                {
                    // When the selected tab is scrolled out of view, there is no tab to stack
                    // toward. Painting then runs in a single direction and the selected tab is not
                    // drawn.
                    if (TabsIndex < FirstVisibleTabIndex)
                    {
                        /*Onglet sélectionné avant la zone visible */
                        for (int i = LastVisibleTabIndex(); i >= FirstVisibleTabIndex; i--) PaintTab(e, i);
                    }
                    else
                    {
                        if (TabsIndex > LastVisibleTabIndex())
                        {
                            /*Onglet sélectionné après la zone visible */
                            for (int i = FirstVisibleTabIndex; i <= LastVisibleTabIndex(); i++) PaintTab(e, i);
                        }
                    }
                }
                /*Bande à l'oposé de alignement des onglets*/
                Rectangle _Rect = new Rectangle(0, 0, this.Width, ShadowDepth);
                // The band lies along the edge opposite the tabs' side: the top edge for Bottom,
                // the left edge for Right. Other alignments keep the top strip set above.
                switch (TabsAlignment)
                {
                    case TTabsAlignment.Bottom: _Rect = new Rectangle(0, 0, this.Width, ShadowDepth); break;
                    case TTabsAlignment.Right: _Rect = new Rectangle(0, 0, ShadowDepth, this.Height); break;
                }
                e.Graphics.FillRectangle(new SolidBrush(ShadowColor), _Rect);

                // Painted after the band so the selected tab covers it and looks joined to the
                // edge.
                if (SelectedTabVisible()) PaintTab(e, TabsIndex);
            }
        }
        /// <summary>
        /// Paints one Origin tab: a shadow copy of its outline, the filled outline, a darker
        /// border, then its text with a shadow. Indexes out of range, hidden tabs and a TabsWidth
        /// of 0 or less are skipped silently.
        /// </summary>
        private void PaintTab(PaintEventArgs e, int _Index)
        {
            if (_Index >= 0 && _Index < Tabs.Count && TabsWidth > 0)
            {
                if (Tabs[_Index].Visible)
                {
                    // The selected tab gets SelectedTabColor only while ShowSelectedTab is true;
                    // otherwise it keeps its own colour like the others. The font and colour
                    // passed to the text call follow the same rule.
                    Color _TabColor = ((TabsIndex == _Index) && (ShowSelectedTab)) ? SelectedTabColor : Tabs[_Index].TabColor;
                    Rectangle _Rect = GetTabRect(_Index);
                    GraphicsPath _Path = new GraphicsPath();

                    // The same outline offset by TabsShadowWidth right and down, filled first so
                    // the real tab covers all but the offset edge.
                    e.Graphics.FillPath(new SolidBrush(ShadowColor), GetPath(_Index, TabsShadowWidth, TabsShadowWidth));

                    _Path = GetPath(_Index, 0, 0);

                    e.Graphics.FillPath(new SolidBrush(_TabColor), _Path);
                    // The outline colour is the fill colour passed through
                    // GfxLib.Misc.ChangeContrastColor with -20.
                    e.Graphics.DrawPath(new Pen(GfxLib.Misc.ChangeContrastColor(_TabColor, -20)), _Path);

                    // Default anchor for alignments without their own case. It sits half a tab
                    // height above the tab's top.
                    Point _TextPt = new Point(_Rect.Left + _Rect.Width / 2, _Rect.Top - _Rect.Height / 2);
                    switch (TabsAlignment)
                    {
                        // Horizontally centred; vertically the font size in points, ShadowDepth
                        // and 2 are removed from the height, and half of the rest is the top
                        // offset. For example, height 20, a 10pt font and ShadowDepth 1 give (20 -
                        // 10 - 1 - 2) / 2 = 3.5, truncated to 3 below the tab top.
                        case TTabsAlignment.Bottom: _TextPt = new Point(_Rect.Left + _Rect.Width / 2 + XDisplacement, _Rect.Top + (int)(((float)_Rect.Height - (float)Tabs[_Index].TabTextFont.SizeInPoints - (float)ShadowDepth - 2f) / 2f) + YDisplacement); break;
                        case TTabsAlignment.Right: _TextPt = new Point(_Rect.Left + _Rect.Width - (int)(((float)_Rect.Width - (float)Tabs[_Index].TabTextFont.SizeInPoints - (float)ShadowDepth - 2f) / 2f) + XDisplacement, _Rect.Top + _Rect.Height / 2 + YDisplacement); break;
                    }
                    // The anchor is centred by TTextAligment.Center. Trimming and rendering
                    // quality come from the control-wide settings.
                    GfxLib.Draw.AngleTextWithShadow(e.Graphics,
                                  Tabs[_Index].TabText,
                                  TextOrientation,
                                  ((TabsIndex == _Index) && (ShowSelectedTab)) ? SelectedTabTextFont : Tabs[_Index].TabTextFont,
                                  ((TabsIndex == _Index) && (ShowSelectedTab)) ? SelectedTabTextColor : Tabs[_Index].TabTextColor,
                                  ShadowColor,
                                  ShadowDepth,
                                  _TextPt,
                                  TTextAligment.Center,
                                  TextRendering,
                                  TextTrimming
                                  );
                }
            }
        }
        /// <summary>
        /// Builds the outline of tab index as a path offset by x and y. PaintTab calls it with 0, 0
        /// for the tab and with TabsShadowWidth for its shadow. An alignment or shape without a
        /// case returns an empty path, which fills nothing.
        /// </summary>
        private GraphicsPath GetPath(int index, int x, int y)
        {
            GraphicsPath _Path = new GraphicsPath() { };

            _Path.Reset();
            Rectangle _R = GetTabRect(index);

            int Titre = 0;
            // The selected tab is drawn 2 pixels longer toward the far edge, so it reaches further
            // than its neighbours.
            if (index == TabsIndex) Titre = 2;

            switch (TabsAppearance)
            {
                case TTabsAppearance.Rectangle:
                    _Path.AddRectangle(new Rectangle(x + _R.Left, y + _R.Top, _R.Width, _R.Height + Titre));
                    break;
                // Four arcs joined by the path's automatic connecting lines. Traced through the
                // arc boxes, the outline starts at the tab's left edge and ends at Right + 10, so
                // each Rounded tab overlaps the next one by 10 pixels. That overlap is why
                // PaintAllTheTabs paints in a fixed order.
                case TTabsAppearance.Rounded:
                    _Path.AddArc(x + _R.Left - 5, y + _R.Top, 10, 10, -90, 90);
                    _Path.AddArc(x + _R.Left + 5, y + _R.Bottom - 15 + Titre, 15, 15, 180, -90);
                    _Path.AddArc(x + _R.Right - 10, y + _R.Bottom - 15 + Titre, 15, 15, 90, -90);
                    _Path.AddArc(x + _R.Right + 5, y + _R.Top, 10, 10, 180, 90);
                    break;
                // Straight left side, two rounded bottom corners, and a straight right side at
                // Right + 5. Each tab reaches 5 pixels into its neighbour.
                case TTabsAppearance.RoundedRectangle:
                    _Path.AddLine(x + _R.Left, y + _R.Top, x + _R.Left, y + _R.Bottom - 25 + Titre);
                    _Path.AddArc(x + _R.Left, y + _R.Bottom - 15 + Titre, 15, 15, 180, -90);
                    _Path.AddArc(x + _R.Right - 10, y + _R.Bottom - 15 + Titre, 15, 15, 90, -90);
                    _Path.AddLine(x + _R.Right + 5, y + _R.Bottom - 20 + Titre, x + _R.Right + 5, y + _R.Top);
                    break;
                // Square tab with one bevelled corner. The gap between consecutive AddLine calls
                // is joined by the path, and that joining segment forms the diagonal cut. For
                // Bottom it runs from (Right - 5, Bottom) to (Right + 5, Bottom - 5).
                case TTabsAppearance.Cut:
                    switch (TabsAlignment)
                    {
                        case TTabsAlignment.Bottom:
                            _Path.AddLine(x + _R.Left, y + _R.Top, x + _R.Left, y + _R.Bottom + Titre);
                            _Path.AddLine(x + _R.Left, y + _R.Bottom + Titre, x + _R.Right - 5, y + _R.Bottom + Titre);
                            _Path.AddLine(x + _R.Right + 5, y + _R.Bottom - 5 + Titre, x + _R.Right + 5, y + _R.Top);
                            break;
                        case TTabsAlignment.Right:
                            _Path.AddLine(x + _R.Left, y + _R.Top, x + _R.Right + Titre, y + _R.Top);
                            _Path.AddLine(x + _R.Right + Titre, y + _R.Top, x + _R.Right + Titre, y + _R.Bottom - 5);
                            _Path.AddLine(x + _R.Right - 5 + Titre, y + _R.Bottom + 5, x + _R.Left, y + _R.Bottom + 5);
                            break;
                    }
                    break;
            }
            return _Path;
        }
        /// <summary>
        /// Left-pointing triangle in a 10 by 10 box: vertical back edge at _x + 10 and tip at (_x,
        /// _y + 5).
        /// </summary>
        private GraphicsPath GetLeftArrowPath(int _x, int _y)
        {
            GraphicsPath _Path = new GraphicsPath();
            _Path.Reset();
            _Path.AddLine(new Point(_x + 10, _y), new Point(_x + 10, _y + 10));
            _Path.AddLine(new Point(_x + 10, _y + 10), new Point(_x, _y + 5));
            _Path.AddLine(new Point(_x, _y + 5), new Point(_x + 10, _y));
            return _Path;
        }
        /// <summary>
        /// Colour precedence: black by default, SteelBlue while hovered, and Gainsboro whenever the
        /// control is disabled or already scrolled fully left. The disabled grey wins over the
        /// hover colour.
        /// </summary>
        private void DrawLeftArrow(System.Windows.Forms.PaintEventArgs e)
        {
            Color _Color = Color.Black;
            if (LeftArrowState == ScrollingArrowState.Over) _Color = Color.SteelBlue;
            if (this.Enabled == false || LeftScrollingEnabled() == false) _Color = Color.Gainsboro;
            e.Graphics.FillPath(new SolidBrush(_Color), GetLeftArrowPath(5, 3));
        }
        private GraphicsPath GetRightArrowPath(int _x, int _y)
        {
            GraphicsPath _Path = new GraphicsPath();
            _Path.Reset();
            _Path.AddLine(new Point(_x, _y), new Point(_x, _y + 10));
            _Path.AddLine(new Point(_x, _y + 10), new Point(_x + 10, _y + 5));
            _Path.AddLine(new Point(_x + 10, _y + 5), new Point(_x, _y));
            return _Path;
        }
        /// <summary>
        /// The right arrow's box starts 5 pixels inside the right button area, which begins at
        /// Width - RightScrollingBtnSize.
        /// </summary>
        private void DrawRightArrow(System.Windows.Forms.PaintEventArgs e)
        {
            Color _Color = Color.Black;
            if (RightArrowState == ScrollingArrowState.Over) _Color = Color.SteelBlue;
            if (this.Enabled == false || RightScrollingEnabled() == false) _Color = Color.Gainsboro;
            e.Graphics.FillPath(new SolidBrush(_Color), GetRightArrowPath(this.Width - RightScrollingBtnSize + 5, 3));
        }

        #endregion

        #region WebFlatTabsAppearanceDesign

        /// <summary>
        /// Draws the image shadows of each visible side, in the order top, bottom, left, right. On
        /// each side the corner images go at the ends, and the centre image is repeated across the
        /// span between them. A missing image just leaves its part undrawn.
        /// </summary>
        private void DrawWebFlatShadows(Graphics g)
        {
            int _StartX = 0;
            int _EndX = TabsBound.Width;
            int _Y = 0;

            int _StartY = 0;
            int _EndY = TabsBound.Height;

            #region Top

            if (Shadow.TopVisible)
            {
                if (Shadow.TopLeftImage != null)
                {
                    if (Shadow.TopIntensity != 0)
                        g.DrawImage(GfxLib.Images.IntensityChange(Shadow.TopLeftImage, Shadow.TopIntensity), new Rectangle(TabsBound.Left, TabsBound.Top, Shadow.TopLeftImage.Width, Shadow.TopLeftImage.Height));
                    else
                        g.DrawImage(Shadow.TopLeftImage, new Rectangle(TabsBound.Left, TabsBound.Top, Shadow.TopLeftImage.Width, Shadow.TopLeftImage.Height));
                    // The tiled run starts after the left corner image.
                    _StartX += Shadow.TopLeftImage.Width;
                }

                if (Shadow.TopRightImage != null)
                {
                    if (Shadow.TopIntensity != 0)
                        g.DrawImage(GfxLib.Images.IntensityChange(Shadow.TopRightImage, Shadow.TopIntensity), new Rectangle(_EndX - Shadow.TopRightImage.Width, TabsBound.Top, Shadow.TopRightImage.Width, Shadow.TopRightImage.Height));
                    else
                        g.DrawImage(Shadow.TopRightImage, new Rectangle(_EndX - Shadow.TopRightImage.Width, TabsBound.Top, Shadow.TopRightImage.Width, Shadow.TopRightImage.Height));
                    // The tiled run stops one pixel before the right corner image. For example,
                    // width 200 with 4-pixel corners draws corners at 0 and 196 and tiles from x =
                    // 4 to 195.
                    _EndX -= Shadow.TopRightImage.Width + 1;
                }

                // Copies are placed one pixel apart, so a wider image overlaps itself. When
                // TopIntensity is non-zero, the intensity change is computed once before the loop.
                if (Shadow.TopImage != null)
                {
                    Image topAdjusted = Shadow.TopIntensity != 0 ? GfxLib.Images.IntensityChange(Shadow.TopImage, Shadow.TopIntensity) : null;
                    for (int x = _StartX; x <= _EndX; x++)
                    {
                        if (topAdjusted != null)
                            g.DrawImage(topAdjusted, new Rectangle(x, TabsBound.Top, Shadow.TopImage.Width, Shadow.TopImage.Height));
                        else
                            g.DrawImage(Shadow.TopImage, new Rectangle(x, TabsBound.Top, Shadow.TopImage.Width, Shadow.TopImage.Height));
                    }
                    if (topAdjusted != null)
                        topAdjusted.Dispose();
                }
            }

            #endregion

            #region Bottom

            // The horizontal run is reset because the top section shortened it for its own corner
            // images.
            _StartX = 0;
            _EndX = TabsBound.Width;

            if (Shadow.BottomVisible)
            {
                // The back colour fills a band exactly BottomShadowSize tall at the bottom before
                // the images are drawn, so semi-transparent shadow images blend over it.
                // Antialiasing is turned off for the fill and restored afterwards.
                if (BottomShadowSize > 0 && WebFlatAppearance.ShadowBackColor != Color.Transparent)
                {
                    g.SmoothingMode = SmoothingMode.None;
                    GfxLib.Draw.Rectangle(g, new Rectangle(TabsBound.Left, TabsBound.Height - BottomShadowSize, TabsBound.Width, BottomShadowSize), new SolidBrush(WebFlatAppearance.ShadowBackColor), WebFlatAppearance.ShadowBackColor, 1);
                    g.SmoothingMode = SmoothingMode.HighQuality;
                }

                if (Shadow.BottomLeftImage != null)
                {
                    // Each bottom image is aligned to the control's bottom edge by its own height,
                    // so images of different heights share the same bottom line.
                    _Y = TabsBound.Height - Shadow.BottomLeftImage.Height;
                    if (Shadow.BottomIntensity != 0)
                        g.DrawImage(GfxLib.Images.IntensityChange(Shadow.BottomLeftImage, Shadow.BottomIntensity), new Rectangle(TabsBound.Left, _Y, Shadow.BottomLeftImage.Width, Shadow.BottomLeftImage.Height));
                    else
                        g.DrawImage(Shadow.BottomLeftImage, new Rectangle(TabsBound.Left, _Y, Shadow.BottomLeftImage.Width, Shadow.BottomLeftImage.Height));
                    _StartX += Shadow.BottomLeftImage.Width;
                }

                if (Shadow.BottomRightImage != null)
                {
                    _Y = TabsBound.Height - Shadow.BottomRightImage.Height;
                    if (Shadow.BottomIntensity != 0)
                        g.DrawImage(GfxLib.Images.IntensityChange(Shadow.BottomRightImage, Shadow.BottomIntensity), new Rectangle(_EndX - Shadow.BottomRightImage.Width, _Y, Shadow.BottomRightImage.Width, Shadow.BottomRightImage.Height));
                    else
                        g.DrawImage(Shadow.BottomRightImage, new Rectangle(_EndX - Shadow.BottomRightImage.Width, _Y, Shadow.BottomRightImage.Width, Shadow.BottomRightImage.Height));
                    _EndX -= Shadow.BottomRightImage.Width + 1;
                }

                if (Shadow.BottomImage != null)
                {
                    _Y = TabsBound.Height - Shadow.BottomImage.Height;
                    Image bottomAdjusted = Shadow.BottomIntensity != 0 ? GfxLib.Images.IntensityChange(Shadow.BottomImage, Shadow.BottomIntensity) : null;
                    for (int x = _StartX; x <= _EndX; x++)
                    {
                        if (bottomAdjusted != null)
                            g.DrawImage(bottomAdjusted, new Rectangle(x, _Y, Shadow.BottomImage.Width, Shadow.BottomImage.Height));
                        else
                            g.DrawImage(Shadow.BottomImage, new Rectangle(x, _Y, Shadow.BottomImage.Width, Shadow.BottomImage.Height));
                    }
                    if (bottomAdjusted != null)
                        bottomAdjusted.Dispose();
                }
            }

            #endregion

            #region Left

            // The left and right sides use no intensity setting; their bitmaps are always drawn as
            // they are.
            _StartY = 0;
            _EndY = TabsBound.Height;

            if (Shadow.LeftVisible)
            {
                if (Shadow.LeftTopImage != null)
                {
                    g.DrawImage(Shadow.LeftTopImage, new Rectangle(TabsBound.Left, TabsBound.Top, Shadow.LeftTopImage.Width, Shadow.LeftTopImage.Height));
                    _StartY += Shadow.LeftTopImage.Height;
                }

                if (Shadow.LeftBottomImage != null)
                {
                    g.DrawImage(Shadow.LeftBottomImage, new Rectangle(TabsBound.Left, TabsBound.Top + TabsBound.Height - Shadow.LeftBottomImage.Height, Shadow.LeftBottomImage.Width, Shadow.LeftBottomImage.Height));
                    // The vertical run stops one pixel above the bottom corner image, mirroring
                    // the horizontal runs.
                    _EndY -= Shadow.LeftBottomImage.Height + 1;
                }

                if (Shadow.LeftImage != null)
                    for (int y = _StartY; y <= _EndY; y++)
                        g.DrawImage(Shadow.LeftImage, new Rectangle(TabsBound.Left, y, Shadow.LeftImage.Width, Shadow.LeftImage.Height));
            }

            #endregion

            #region Right

            _StartY = 0;
            _EndY = TabsBound.Height;

            if (Shadow.RightVisible)
            {
                if (Shadow.RightTopImage != null)
                {
                    // Right side images are aligned to the control's right edge by their own
                    // width.
                    g.DrawImage(Shadow.RightTopImage, new Rectangle(TabsBound.Width - Shadow.RightTopImage.Width, TabsBound.Top, Shadow.RightTopImage.Width, Shadow.RightTopImage.Height));
                    _StartY += Shadow.RightTopImage.Height;
                }

                if (Shadow.RightBottomImage != null)
                {
                    g.DrawImage(Shadow.RightBottomImage, new Rectangle(TabsBound.Width - Shadow.RightBottomImage.Width, TabsBound.Height - Shadow.RightBottomImage.Height, Shadow.RightBottomImage.Width, Shadow.RightBottomImage.Height));
                    _EndY -= Shadow.RightBottomImage.Height + 1;
                }

                if (Shadow.RightImage != null)
                    for (int y = _StartY; y <= _EndY; y++)
                        g.DrawImage(Shadow.RightImage, new Rectangle(TabsBound.Width - Shadow.RightImage.Width, y, Shadow.RightImage.Width, Shadow.RightImage.Height));
            }

            #endregion
        }

        /// <summary>
        /// Fills each visible border side as a solid strip along that edge of TabsBound.
        /// Antialiasing is off so strips land on whole pixels, and it is restored afterwards.
        /// </summary>
        private void DrawWebFlatBorder(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.None;

            if (Border.LeftVisible) g.FillRectangle(new SolidBrush(Border.LeftColor), new Rectangle(TabsBound.Left, TabsBound.Top, Border.LeftWidth, TabsBound.Top + TabsBound.Height));
            if (Border.TopVisible) g.FillRectangle(new SolidBrush(Border.TopColor), new Rectangle(TabsBound.Left, TabsBound.Top, TabsBound.Left + TabsBound.Width, Border.TopWidth));
            if (Border.RightVisible) g.FillRectangle(new SolidBrush(Border.RightColor), new Rectangle(TabsBound.Left + TabsBound.Width - Border.RightWidth, TabsBound.Top, Border.RightWidth, TabsBound.Top + TabsBound.Height));
            if (Border.BottomVisible) g.FillRectangle(new SolidBrush(Border.BottomColor), new Rectangle(TabsBound.Left, TabsBound.Top + TabsBound.Height - Border.BottomWidth, TabsBound.Left + TabsBound.Width, Border.BottomWidth));

            g.SmoothingMode = SmoothingMode.HighQuality;
        }

        /// <summary>
        /// Two overlapping 2 by 2 dots: a faint dark one offset one pixel up and left, and a faint
        /// light one at the point. Together they give an embossed grip mark.
        /// </summary>
        private void DrawWebFlatGrip(Graphics g, Point _Point)
        {
            g.FillEllipse(new SolidBrush(Color.FromArgb(60, 0, 0, 0)), new Rectangle(_Point.X - 1, _Point.Y - 1, 2, 2));
            g.FillEllipse(new SolidBrush(Color.FromArgb(60, 255, 255, 255)), new Rectangle(_Point.X, _Point.Y, 2, 2));
        }

        /// <summary>
        /// Draws one WebFlat tab in layers: optional selected background, grip dots, selection or
        /// hover strip, image, then up to three texts. For the selected and hovered tabs, fonts and
        /// colours come from WebFlatAppearance instead of the tab.
        /// </summary>
        private void DrawWebFlatTab(Graphics g, int _Index)
        {
            Rectangle _Rect = GetTabRect(_Index);

            // Shrunk by one pixel in width and two in height so the fill stays inside the tab.
            if (_Index == SelectedIndex && WebFlatAppearance.AutoSelectedTabBackColor)
            {
                g.SmoothingMode = SmoothingMode.None;
                GfxLib.Draw.Rectangle(g, new Rectangle(_Rect.Left, _Rect.Top, _Rect.Width - 1, _Rect.Height - 2),
                                            new SolidBrush(GfxLib.Colors.ChangeIntensity(WebFlatAppearance.TabsColor, -10)),
                                            GfxLib.Colors.ChangeIntensity(WebFlatAppearance.TabsColor, -10)
                                            , 1
                                            );
                g.SmoothingMode = SmoothingMode.HighQuality;
            }
            // Grip dots are drawn for every tab. GripVisible is not consulted here.
            for (int i = 0; i < WebFlatAppearance.GripCount; i++)
                DrawWebFlatGrip(g, new Point(_Rect.Left + WebFlatAppearance.GripLocation.X, _Rect.Y + WebFlatAppearance.GripLocation.Y + i * WebFlatAppearance.GripSpace));

            g.SmoothingMode = SmoothingMode.None;
            Point _TabPt;
            // The selected strip takes precedence; a hovered tab gets the hover strip only when it
            // is not selected. For Top alignment the strip moves to the bottom: a tab 30 tall with
            // a 1-pixel strip puts it at Top + 30 - 1 - 1 = Top + 28.
            if (_Index == SelectedIndex)
            {
                _TabPt = new Point(_Rect.Left, _Rect.Top);
                if (TabsAlignment == TTabsAlignment.Top) _TabPt.Y = _Rect.Top + _Rect.Height - 1 - WebFlatAppearance.SelectedTabColorLineWidth;
                GfxLib.Draw.Rectangle(g, new Rectangle(_TabPt.X, _TabPt.Y, _Rect.Width - 1, WebFlatAppearance.SelectedTabColorLineWidth),
                                            new SolidBrush(WebFlatAppearance.SelectedTabLineColor),
                                            GfxLib.Colors.ChangeIntensity(WebFlatAppearance.SelectedTabLineColor, -5)
                                            , 1);
            }
            else
                if (_Index == MouseIndex)
                {
                    _TabPt = new Point(_Rect.Left, _Rect.Top);
                    if (TabsAlignment == TTabsAlignment.Top) _TabPt.Y = _Rect.Top + _Rect.Height - 1 - WebFlatAppearance.OverTabColorLineWidth;
                    GfxLib.Draw.Rectangle(g, new Rectangle(_TabPt.X, _TabPt.Y, _Rect.Width - 1, WebFlatAppearance.OverTabColorLineWidth),
                                               new SolidBrush(WebFlatAppearance.OverTabLineColor),
                                               WebFlatAppearance.OverTabLineColor
                                               , 1);
                }
            g.SmoothingMode = SmoothingMode.HighQuality;

            // Image processing chain: grey conversion wins over main-colour tinting, and
            // Transparent means no tint. Opacity is applied after either. The result is stretched
            // into ImageRect offset by the tab position.
            if (Tabs[_Index].Image != null)
            {
                Image _Img = Tabs[_Index].Image;
                if (Tabs[_Index].ImageGrey)
                {
                    _Img = GfxLib.Images.SetGray(_Img);
                }
                else
                {
                    if (Tabs[_Index].ImageMainColor != Color.Transparent)
                        _Img = GfxLib.Images.SetMainColor(_Img, Tabs[_Index].ImageMainColor);
                }
                // An ImageOpacity of 0 means leave opacity unchanged, not fully transparent.
                if (Tabs[_Index].ImageOpacity != 0)
                {
                    _Img = GfxLib.Images.ChangeOpacity(_Img, Tabs[_Index].ImageOpacity);
                }
                g.DrawImage(_Img, new Rectangle(WebFlatAppearance.ImageRect.Left + _Rect.Left, WebFlatAppearance.ImageRect.Top + _Rect.Top, WebFlatAppearance.ImageRect.Width, WebFlatAppearance.ImageRect.Height));
            }

            // Precedence for the first text: selected settings, then hover settings, then the
            // tab's own font and colour. An empty text is not drawn at all.
            if (Tabs[_Index].TabText != string.Empty)
            {
                Font _Font = Tabs[_Index].TabTextFont;
                if (_Index == SelectedIndex) _Font = WebFlatAppearance.SelectedTabTextFont;
                else if (_Index == MouseIndex) _Font = WebFlatAppearance.OverTabTextFont;
                Color _Color = Tabs[_Index].TabTextColor;
                if (_Index == SelectedIndex) _Color = WebFlatAppearance.SelectedTabTextColor;
                else if (_Index == MouseIndex) _Color = WebFlatAppearance.OverTabTextColor;

                // The shared bound is offset by the tab position and widened by 10 pixels. A
                // shadow depth of 0 is passed, so no text shadow appears in this look.
                Rectangle _Rectangle = new Rectangle(
                                                    WebFlatAppearance.TabTextBound.Left + _Rect.Left,
                                                    WebFlatAppearance.TabTextBound.Top + _Rect.Top,
                                                    WebFlatAppearance.TabTextBound.Width + 10,
                                                    WebFlatAppearance.TabTextBound.Height
                                                    );
                // A tab can use its own text rectangle instead of the shared one. This override
                // exists only for the first text.
                if (Tabs[_Index].UseThisTabTextBound)
                    _Rectangle = new Rectangle(
                                                    Tabs[_Index].TabTextBound.Left + _Rect.Left,
                                                    Tabs[_Index].TabTextBound.Top + _Rect.Top,
                                                    Tabs[_Index].TabTextBound.Width + 10,
                                                    Tabs[_Index].TabTextBound.Height
                                                    );

                GfxLib.Draw.TextRectWithShadow(g, Tabs[_Index].TabText,
                                               _Font,
                                               _Color,
                                               ShadowColor,
                                               0,
                                               _Rectangle,
                                               WebFlatAppearance.TabTextAlignment, TextRendering, TextTrimming);
            }

            // The second text follows the same selected, hover, own precedence but always uses the
            // shared TabText2Bound.
            if (Tabs[_Index].TabText2 != string.Empty)
            {
                Font _Font = Tabs[_Index].TabText2Font;
                if (_Index == SelectedIndex) _Font = WebFlatAppearance.SelectedTabText2Font;
                else if (_Index == MouseIndex) _Font = WebFlatAppearance.OverTabText2Font;
                Color _Color = Tabs[_Index].TabText2Color;
                if (_Index == SelectedIndex) _Color = WebFlatAppearance.SelectedTabText2Color;
                else if (_Index == MouseIndex) _Color = WebFlatAppearance.OverTabText2Color;

                GfxLib.Draw.TextRectWithShadow(g, Tabs[_Index].TabText2,
                                               _Font,
                                               _Color,
                                               ShadowColor,
                                               0,
                                                              new Rectangle(
                                                    WebFlatAppearance.TabText2Bound.Left + _Rect.Left,
                                                    WebFlatAppearance.TabText2Bound.Top + _Rect.Top,
                                                    WebFlatAppearance.TabText2Bound.Width + 10,
                                                    WebFlatAppearance.TabText2Bound.Height
                                                    ),
                                               WebFlatAppearance.TabText2Alignment, TextRendering, TextTrimming);
            }
            // The third text mirrors the second, with TabText3Bound and its own alignment.
            if (Tabs[_Index].TabText3 != string.Empty)
            {
                Font _Font = Tabs[_Index].TabText3Font;
                if (_Index == SelectedIndex) _Font = WebFlatAppearance.SelectedTabText3Font;
                else if (_Index == MouseIndex) _Font = WebFlatAppearance.OverTabText3Font;
                Color _Color = Tabs[_Index].TabText3Color;
                if (_Index == SelectedIndex) _Color = WebFlatAppearance.SelectedTabText3Color;
                else if (_Index == MouseIndex) _Color = WebFlatAppearance.OverTabText3Color;

                GfxLib.Draw.TextRectWithShadow(g, Tabs[_Index].TabText3,
                                               _Font,
                                               _Color,
                                               ShadowColor,
                                               0,
                                                              new Rectangle(
                                                    WebFlatAppearance.TabText3Bound.Left + _Rect.Left,
                                                    WebFlatAppearance.TabText3Bound.Top + _Rect.Top,
                                                    WebFlatAppearance.TabText3Bound.Width + 10,
                                                    WebFlatAppearance.TabText3Bound.Height
                                                    ),
                                               WebFlatAppearance.TabText3Alignment, TextRendering, TextTrimming);
            }
        }
        /// <summary>
        /// Draws the WebFlat look: border first, then the tabs of the scrolled window, then the
        /// shadows last so they lie over the tabs. Nothing is drawn, border included, when there
        /// are no tabs.
        /// </summary>
        private void DrawWebFlatTabs(Graphics g)
        {
            if (TabsCount > 0)
            {
                DrawWebFlatBorder(g);
                // The loop bound comes from LastVisibleTabIndex, so the count check and visibility
                // check keep it from drawing missing or hidden tabs.
                for (int i = FirstVisibleTabIndex; i <= LastVisibleTabIndex(); i++)
                    if (i < TabsCount)
                        if (Tabs[i].Visible)
                            DrawWebFlatTab(g, i);
                DrawWebFlatShadows(g);
            }
        }


        /// <summary>
        /// Same triangle as GetLeftArrowPath; only the call site's position differs.
        /// </summary>
        private GraphicsPath GetWebFlatLeftArrowPath(int _x, int _y)
        {
            GraphicsPath _Path = new GraphicsPath();
            _Path.Reset();
            _Path.AddLine(new Point(_x + 10, _y), new Point(_x + 10, _y + 10));
            _Path.AddLine(new Point(_x + 10, _y + 10), new Point(_x, _y + 5));
            _Path.AddLine(new Point(_x, _y + 5), new Point(_x + 10, _y));
            return _Path;
        }
        /// <summary>
        /// Same colour precedence as DrawLeftArrow, drawn 7 pixels from the top for the taller
        /// WebFlat tabs.
        /// </summary>
        private void DrawWebFlatLeftArrow(System.Windows.Forms.PaintEventArgs e)
        {
            Color _Color = Color.Black;
            if (LeftArrowState == ScrollingArrowState.Over) _Color = Color.SteelBlue;
            if (this.Enabled == false || LeftScrollingEnabled() == false) _Color = Color.Gainsboro;
            e.Graphics.FillPath(new SolidBrush(_Color), GetWebFlatLeftArrowPath(5, 7));
        }
        private GraphicsPath GetWebFlatRightArrowPath(int _x, int _y)
        {
            GraphicsPath _Path = new GraphicsPath();
            _Path.Reset();
            _Path.AddLine(new Point(_x, _y), new Point(_x, _y + 10));
            _Path.AddLine(new Point(_x, _y + 10), new Point(_x + 10, _y + 5));
            _Path.AddLine(new Point(_x + 10, _y + 5), new Point(_x, _y));
            return _Path;
        }
        private void DrawWebFlatRightArrow(System.Windows.Forms.PaintEventArgs e)
        {
            Color _Color = Color.Black;
            if (RightArrowState == ScrollingArrowState.Over) _Color = Color.SteelBlue;
            if (this.Enabled == false || RightScrollingEnabled() == false) _Color = Color.Gainsboro;
            e.Graphics.FillPath(new SolidBrush(_Color), GetWebFlatRightArrowPath(this.Width - RightScrollingBtnSize + 5, 7));
        }

        #endregion

        #region Fonctions et procédures

        /// <summary>
        /// Resets the scroll window and selection, then empties the collection.
        /// </summary>
        public void Clear()
        {
            FirstVisibleTabIndex = 0;
            // Set before clearing because the setter clamps to Count - 1, which would be -1 on an
            // empty collection. If the index changes, TabChanged is raised and the control
            // repaints here.
            TabsIndex = 0;
            _Tabs.Clear();
        }
        /// <summary>
        /// Computes a tab's rectangle from its position among visible tabs counted from
        /// FirstVisibleTabIndex, times the tab width. When scrolling, it is shifted right past the
        /// left arrow. Alignments without a case keep the value set before the switch.
        /// </summary>
        private Rectangle GetTabRect(int _Index)
        {
            Rectangle _Result = new Rectangle(0, 0, this.Width, this.Height);
            int _Width = 0;
            int _VisibleIndex = -1;

            switch (Appearance)
            {
                case Appearances.Origin:

                    // A fixed TabsSize wins; otherwise the available width is shared. For example,
                    // width 200, EmptySpaceWidth 0 and 4 visible tabs give 50 per tab.
                    if (TabsSize > -1)
                        _Width = TabsSize;
                    else
                        _Width = (this.Width - EmptySpaceWidth) / GetVisibleTabsCount();

                    // Relative to the scroll window, so the first tab in the window gets position
                    // 0 whatever its real index.
                    _VisibleIndex = GetVisibleIndex(_Index);
                    _Result = new Rectangle(_Width * _VisibleIndex, this.Height - TabsWidth - 2, _Width, TabsWidth);
                    switch (TabsAlignment)
                    {
                        // Example: no scrolling, 50-pixel tabs, tab at visible position 2 gives
                        // (100, 0, 50, TabsWidth). With scrolling and a 20-pixel left button the
                        // same tab moves to x = 120.
                        case TTabsAlignment.Bottom: _Result = new Rectangle((_Width * _VisibleIndex) + (TabsScrolling() ? LeftScrollingBtnSize : 0), 0, _Width, TabsWidth); break;
                        case TTabsAlignment.Right: _Result = new Rectangle(0, _Width * _VisibleIndex, TabsWidth, _Width); break;
                    }
                    break;

                case Appearances.WebFlat:

                    // Same width rule as Origin, except a fixed width comes from
                    // WebFlatAppearance.TabsSize instead of TabsSize. TabsScrolling still looks at
                    // the Origin TabsSize.
                    if (WebFlatAppearance.AutoTabsWidth)
                        _Width = (this.Width - EmptySpaceWidth) / GetVisibleTabsCount();
                    else
                        _Width = WebFlatAppearance.TabsSize.Width;


                    _VisibleIndex = GetVisibleIndex(_Index);

                    switch (TabsAlignment)
                    {
                        case TTabsAlignment.Bottom: _Result = new Rectangle(_Width * _VisibleIndex + (TabsScrolling() ? LeftScrollingBtnSize : 0), 0, _Width, WebFlatAppearance.TabsSize.Height); break;
                        // The height is reduced by ShadowSize so the tab area stays clear of the
                        // bottom shadow band.
                        case TTabsAlignment.Top: _Result = new Rectangle(_Width * _VisibleIndex + (TabsScrolling() ? LeftScrollingBtnSize : 0), 0, _Width, WebFlatAppearance.TabsSize.Height - ShadowSize); break;
                        // Left and Right have no WebFlat layout; those tabs get the full client
                        // rectangle set at the start.
                        case TTabsAlignment.Left: break;
                        case TTabsAlignment.Right: break;
                    }
                    break;
            }

            return _Result;
        }
        /// <summary>
        /// Scans every tab and keeps the last index whose text equals AName, so with duplicates the
        /// highest index wins.
        /// </summary>
        public int FindTabText(string AName)
        {
            int _RetVal;
            _RetVal = Tabs.Count - 1;
            for (int i = 0; i <= Tabs.Count - 1; i++)
                if (Tabs[i].TabText == AName) _RetVal = i;
            return _RetVal;
        }
        /// <summary>
        /// Returns the last tab whose Name equals AName, or -1 when none does.
        /// </summary>
        public int FindTabName(string AName)
        {
            int _RetVal;
            _RetVal = -1;
            for (int i = 0; i <= Tabs.Count - 1; i++)
                if (Tabs[i].Name == AName) _RetVal = i;
            return _RetVal;
        }
        /// <summary>
        /// Returns the first tab whose Name equals _Name, stopping at that match. When none matches
        /// it returns 0, the same value as a match on the first tab.
        /// </summary>
        public int FindName(string _Name)
        {
            int _Result = 0;
            for (int i = 0; i <= Tabs.Count - 1; i++)
                if (Tabs[i].Name == _Name)
                {
                    _Result = i;
                    break;
                }
            return _Result;
        }
        /// <summary>
        /// Counts tabs with Visible set. Layout divides by this value to share the width.
        /// </summary>
        private int GetVisibleTabsCount()
        {
            int _Result = 0;
            for (int i = 0; i <= TabsCount - 1; i++) if (Tabs[i].Visible) _Result++;
            return _Result;
        }
        /// <summary>
        /// Counts visible tabs from FirstVisibleTabIndex up to, but not including, AIndex. For
        /// example, with the window at 0 and tab 1 hidden, index 3 gets position 2 because only
        /// tabs 0 and 2 are counted.
        /// </summary>
        private int GetVisibleIndex(int AIndex)
        {
            int _Result = 0;
            for (int i = FirstVisibleTabIndex; i < AIndex; i++) if (Tabs[i].Visible) _Result++;
            return _Result;
        }
        /// <summary>
        /// Reverse of GetVisibleIndex, counted from tab 0: returns the real index of the
        /// AVisibleIndex-th visible tab, or -1 when there are not that many. With tab 1 hidden,
        /// visible index 2 maps to tab 3.
        /// </summary>
        private int GetIndex(int AVisibleIndex)
        {
            int _Result = -1;
            int _Index = -1;

            for (int i = 0; i < TabsCount; i++)
            {
                if (Tabs[i].Visible)
                {
                    _Index++;
                    if (_Index == AVisibleIndex)
                    {
                        _Result = i;
                        break;
                    }
                }
            }
            return _Result;
        }
        /// <summary>
        /// End of the scroll window, clamped to 0 and Count - 1. Without scrolling,
        /// VisiblesTabsCount is the full count, so from 0 this gives the last tab. With 6 tabs, 3
        /// per window and First 4, the raw value 6 is clamped to 5.
        /// </summary>
        private int LastVisibleTabIndex()
        {
            int _Result = FirstVisibleTabIndex + VisiblesTabsCount() - 1;
            if (_Result < 0) _Result = 0;
            if (_Result >= Tabs.Count) _Result = Tabs.Count - 1;
            return _Result;
        }
        /// <summary>
        /// Left scrolling is possible only when the window does not start at the first tab.
        /// </summary>
        public bool LeftScrollingEnabled()
        {
            if (FirstVisibleTabIndex <= 0) return false;
            return true;
        }
        /// <summary>
        /// Right scrolling is possible only while the window ends before the last tab.
        /// </summary>
        public bool RightScrollingEnabled()
        {
            if (LastVisibleTabIndex() >= TabsCount - 1) return false;
            return true;
        }
        private bool SelectedTabVisible()
        {
            return SelectedTabVisible(TabsIndex);
        }
        /// <summary>
        /// True when _Index lies inside the scroll window, bounds included. Hidden tabs inside the
        /// range also count as inside it.
        /// </summary>
        private bool SelectedTabVisible(int _Index)
        {
            bool _Result = false;
            if (_Index >= FirstVisibleTabIndex && _Index <= LastVisibleTabIndex()) _Result = true;
            return _Result;
        }
        /// <summary>
        /// Maps a client point to a tab index by dividing its offset along the strip by the tab
        /// width. It returns -1 when no tab is visible or the result is out of range.
        /// </summary>
        private int GetIndexFromPoint(System.Drawing.Point _Point)
        {
            int _Result = -1;
            if (GetVisibleTabsCount() == 0) return _Result;
            int _VisibleIndex = 0;
            int _RealIndex = 0;
            int _Length = this.Width;
            if (TabsAlignment == TTabsAlignment.Left || TabsAlignment == TTabsAlignment.Right) _Length = this.Height;
            // Width follows the same rules as GetTabRect: fixed TabsSize or an even share in
            // Origin, and the WebFlat width settings in WebFlat. For Right alignment the share
            // comes from the height.
            int _Width = (TabsSize > -1) ? TabsSize : (_Length - EmptySpaceWidth) / GetVisibleTabsCount();
            switch (Appearance)
            {
                case Appearances.WebFlat:
                    if (WebFlatAppearance.AutoTabsWidth)
                        _Width = (this.Width - EmptySpaceWidth) / GetVisibleTabsCount();
                    else
                        _Width = WebFlatAppearance.TabsSize.Width;
                    break;
            }
            switch (TabsAlignment)
            {
                // The left arrow width is removed when scrolling, so x = 20 lands at position 0.
                // Example without scrolling: 50-pixel tabs and x = 120 give visible position 2.
                case TTabsAlignment.Bottom: _VisibleIndex = (_Point.X - (TabsScrolling() ? LeftScrollingBtnSize : 0)) / _Width; break;
                case TTabsAlignment.Top: _VisibleIndex = (_Point.X - (TabsScrolling() ? LeftScrollingBtnSize : 0)) / _Width; break;
                case TTabsAlignment.Right: _VisibleIndex = _Point.Y / _Width; break;
            }
            // The visible position is turned into a real index and shifted by the window start.
            // With all tabs visible and the window at 0, position 2 gives tab 2.
            _RealIndex = GetIndex(_VisibleIndex) + FirstVisibleTabIndex;
            if (_RealIndex >= 0 && _RealIndex < _Tabs.Count) _Result = _RealIndex;
            return _Result;
        }
        /// <summary>
        /// Scrolling exists only with a fixed TabsSize whose total exceeds the control width. For
        /// example, 5 visible tabs at 50 pixels need 250 &gt; 200, so arrows appear. With TabsSize
        /// -1 it is always false.
        /// </summary>
        private bool TabsScrolling()
        {
            bool _Result = false;
            if (TabsSize > -1)
                if ((GetVisibleTabsCount() * TabsSize) > this.Width) _Result = true;
            return _Result;
        }
        /// <summary>
        /// How many tabs fit in the window. Without scrolling this is the whole count. Example:
        /// width 200, 20-pixel buttons and 50-pixel tabs give (200 - 20 - 20) / 50 = 3.
        /// </summary>
        private int VisiblesTabsCount()
        {
            int _Result = TabsCount;
            if (TabsScrolling())
                _Result = (this.Width - LeftScrollingBtnSize - RightScrollingBtnSize) / TabsSize;
            return _Result;
        }

        #endregion

        #region Events

        /// <summary>
        /// Selects the tab under the point through the TabsIndex setter, so clamping, TabChanged
        /// and the scroll adjustment all run. Points that hit no tab leave the selection unchanged.
        /// </summary>
        internal void OnSelectionTab(System.Drawing.Point _Point)
        {
            if (GetIndexFromPoint(_Point) != -1) TabsIndex = GetIndexFromPoint(_Point);
        }
        /// <summary>
        /// A press first tries tab selection inside the area between the arrows, then, when
        /// scrolling, checks each arrow and moves the window by one tab.
        /// </summary>
        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // Area between the arrow buttons when scrolling, or the whole control otherwise.
            // Clicks on an arrow therefore do not also select a tab.
            Rectangle _Rect = new Rectangle(TabsScrolling() ? LeftScrollingBtnSize : 0, 0, this.Width - (TabsScrolling() ? LeftScrollingBtnSize + RightScrollingBtnSize : 0), this.Height);

            if (GfxLib.Misc.PointIsInRectangle(new Point(e.X, e.Y), _Rect))
            {
                OnSelectionTab(new System.Drawing.Point(e.X, e.Y));
            }
            if ((TabsScrolling()) && TabsScrolling())
            {
                if (GfxLib.Misc.PointIsInRectangle(new Point(e.X, e.Y), LeftArrowBound))
                {
                    LeftArrowState = ScrollingArrowState.Press;
                    // Stops at the first tab, so the window never starts below 0.
                    if (FirstVisibleTabIndex > 0) FirstVisibleTabIndex--;
                }
                if (GfxLib.Misc.PointIsInRectangle(new Point(e.X, e.Y), RightArrowBound))
                {
                    RightArrowState = ScrollingArrowState.Press;
                    // Moves right only while the window's end is still short of the last tab. With
                    // 6 tabs and 3 visible, the start stops at 3.
                    if (FirstVisibleTabIndex + (VisiblesTabsCount()) < TabsCount) FirstVisibleTabIndex++;
                }
            }
            // Invalidate rather than Refresh: the arrow state and window change appear on the next
            // paint.
            this.Invalidate();
        }
        /// <summary>
        /// Releasing any button returns both arrows to Default, wherever the pointer is.
        /// </summary>
        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseUp(e);
            LeftArrowState = ScrollingArrowState.Default;
            RightArrowState = ScrollingArrowState.Default;
            this.Invalidate();
        }
        /// <summary>
        /// Tracks the pointer and recomputes the hovered tab and arrow hover states, then repaints.
        /// MouseIndex is set only inside the area between the arrows, so hovering an arrow
        /// highlights no tab.
        /// </summary>
        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseMove(e);
            MouseXPos = e.X;
            MouseYPos = e.Y;

            MousePosition = new Point(e.X, e.Y);
            MouseIndex = -1;

            Rectangle _Rect = new Rectangle(TabsScrolling() ? LeftScrollingBtnSize : 0, 0, this.Width - (TabsScrolling() ? LeftScrollingBtnSize + RightScrollingBtnSize : 0), this.Height);

            if (GfxLib.Misc.PointIsInRectangle(MousePosition, _Rect))
                MouseIndex = GetIndexFromPoint(MousePosition);

            // Arrow hover is tracked only when arrows are shown; otherwise the states keep their
            // last value.
            if (TabsScrolling())
            {
                if (GfxLib.Misc.PointIsInRectangle(new Point(e.X, e.Y), LeftArrowBound))
                    LeftArrowState = ScrollingArrowState.Over;
                else
                    LeftArrowState = ScrollingArrowState.Default;
                if (GfxLib.Misc.PointIsInRectangle(new Point(e.X, e.Y), RightArrowBound))
                    RightArrowState = ScrollingArrowState.Over;
                else
                    RightArrowState = ScrollingArrowState.Default;
            }

            info = MousePosition.ToString() + ":" + SelectedIndex.ToString() + ":" + MouseIndex.ToString();
            // Every move repaints the whole control so the hover strip and arrow colours follow
            // the pointer.
            this.Invalidate();
        }
        /// <summary>
        /// Entering clears any stale hover and press state left from before.
        /// </summary>
        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);
            LeftArrowState = ScrollingArrowState.Default;
            RightArrowState = ScrollingArrowState.Default;
            MousePosition = new Point(0, 0);
            MouseIndex = -1;

            this.Invalidate();
        }
        /// <summary>
        /// Leaving clears hover and arrow states so nothing stays highlighted after the pointer
        /// exits.
        /// </summary>
        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            LeftArrowState = ScrollingArrowState.Default;
            RightArrowState = ScrollingArrowState.Default;
            MousePosition = new Point(0, 0);
            MouseIndex = -1;
            this.Invalidate();
        }

        /// <summary>
        /// Signature of TabChanged handlers; sender is the control.
        /// </summary>
        public delegate void TabEventHandler(object sender, TabEventArgs e);
        public event TabEventHandler TabChanged;
        /// <summary>
        /// Raises TabChanged when a handler is attached. A derived class can override this to react
        /// to selection changes without subscribing.
        /// </summary>
        protected virtual void OnTabChanged(TabEventArgs e)
        {
            if (TabChanged != null)
                TabChanged((object)this, e);
        }

        /// <summary>
        /// Carries the previous and the new selection index of a TabChanged notification. NewTab is
        /// the value passed to the TabsIndex setter.
        /// </summary>
        public class TabEventArgs : EventArgs
        {
            private int oldValue;
            private int newValue;
            public TabEventArgs(int oldValue, int newValue)
            {
                this.oldValue = oldValue;
                this.newValue = newValue;
            }
            public int NewTab
            {
                get { return newValue; }
            }
            public int OldTab
            {
                get { return oldValue; }
            }
        }
        #endregion
    }
}
