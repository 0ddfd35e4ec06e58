/*
 * A WinForms list control that paints rows of text with an optional image and progress bar, styled
 * and indented by each row's level, and handles hover, selection and scrolling itself. Rows live
 * in Items; each paint walks them from FirstIndexVisible and takes colours, fonts and sizes from
 * ItemLevelStyle at the row's Level, or from ItemDefaultStyle when no entry exists for that level.
 * Mouse, wheel and key handlers share MouseIndex, ScrollMouseIndex, FirstIndexVisible and
 * SelectedIndex, change them, then invalidate so OnPaint redraws from that state. Every
 * SelectedIndex assignment while Enabled raises BeforeSelectionChanged and then SelectionChanged,
 * so selection moves that step through several rows raise several pairs. Pixel sizes are stored
 * unscaled and pass through Screen.Scale.Factor each time they are read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using GfxLib;
using Screen = GfxLib.Screen;

namespace MiscCtrl
{
    /// <summary>
    /// ToolboxBitmap shows the TabControl icon for this control in the designer toolbox.
    /// </summary>
    [ToolboxBitmap(typeof(TabControl))]
    public class WebFlatStringList : UserControl
    {
        /// <summary>
        /// Row under the pointer, or -1 for none. OnMouseMove and SelectFromPosition set it and
        /// OnMouseLeave clears it. OnPaint uses it for the hover style and text, and OnMouseDown
        /// selects whatever row it holds.
        /// </summary>
        private int MouseIndex = -1;

        /// <summary>
        /// Top-row index the scroll bar would jump to at the pointer's height, or -1 when the
        /// pointer is not over the scroll bar. OnPaint draws the hover cursor at this row, and a
        /// press or left drag copies it into FirstIndexVisible.
        /// </summary>
        private int ScrollMouseIndex = -1;

        /// <summary>
        /// The pixel fields here hold unscaled values; their public getters pass them through
        /// Screen.Scale.Factor on every read, and the setters store whatever they receive.
        /// </summary>
        [Description("Espacement entre l'image et le texte")]
        private int _ImageTextSpacing = 5;

        [Description("Hauteur des items")]
        private int _ItemsHeight = 20;

        [Description("Propriétés du style par défaut")]
        private ItemProperties _ItemDefaultStyle = new ItemProperties();

        /// <summary>
        /// Index of the row drawn at y = 0. Hit tests add it to the row number under the pointer.
        /// The scroll paths keep it between 0 and Items.Count minus the visible line count, and
        /// OnPaint resets a negative value to 0.
        /// </summary>
        private int FirstIndexVisible;

        private MouseButtons MouseButtonState;

        /// <summary>
        /// Drag scrolling in OnMouseMove measures movement from this press point, not from the
        /// previous move event.
        /// </summary>
        private Point MouseDownPosition = new Point(0, 0);

        /// <summary>
        /// Top row at the moment of the press; drag scrolling adds the number of rows moved to this
        /// value.
        /// </summary>
        private int MouseDownFirstIndexVisible = -1;

        [Description("Qualité du texte")]
        private TextRenderingHint _TextRendering = TextRenderingHint.ClearTypeGridFit;

        [Description("Retourne ou indique l'index de l'objet sélectionné")]
        private int _SelectedIndex = -1;

        [Description("Retourne ou indique le nom de l'objet sélectionné")]
        private string _SelectedName = "";

        [Description("Largeur de la barre de défilement")]
        private int _ScrollBarWidth = 5;

        [Description("Couleur de la barre de défilement")]
        private Color _ScrollBarColor = Color.WhiteSmoke;

        [Description("Couleur du curseur de la barre de défilement")]
        private Color _ScrollBarCursorColor = Color.Gold;

        [Description("Couleur lors du survol de la barre de défilement")]
        private Color _ScrollBarOverCursorColor = Color.Gainsboro;

        [Description("Liste des items")]
        private Item.Collection _Items;

        [Description("Largeur de la ligne marquant la sélection")]
        private int _SelectionLineWidth = 5;

        /// <summary>
        /// X and Y are offsets from each row's text area, which starts after the level indent, not
        /// from the control's corner.
        /// </summary>
        [Description("Position et taille de la barre de progression")]
        private Rectangle _ProgressBarRectangle = new Rectangle(200, 5, 100, 10);

        [Description("Couleur du fond de la barre de progression")]
        private Color _ProgressBarBackColor = Color.Gainsboro;

        [Description("Couleur de la barre de progression")]
        private Color _ProgressBarColor = Color.YellowGreen;

        [Description("Couleur du bord de la barre de progression")]
        private Color _ProgressBarBorderColor = Color.Silver;

        /// <summary>
        /// The entry at position n styles items whose Level is n. Items whose level has no entry
        /// use ItemDefaultStyle and get no indent.
        /// </summary>
        [Description("Propriétés du style des niveaux")]
        private Level.Collection _ItemLevelStyle;

        /// <summary>
        /// Selection moves the selected row one step per wheel event; Scroll shifts
        /// FirstIndexVisible by one row and leaves the selection alone.
        /// </summary>
        [Description("Action lors de l'utilisation de la roulette de la souris (changement de sélection ou défillement de la liste)")]
        public enum WheelAction
        {
            Selection,
            Scroll
        }

        private WheelAction _MouseWheelAction;

        /// <summary>
        /// When true, dragging over the rows with the left button held scrolls the list by the
        /// number of rows dragged.
        /// </summary>
        [Description("Défilement en glissant la souris avec le bouton gauche appuyé")]
        private bool _ScrollMouseMoveWithLeftBtn = false;

        /// <summary>
        /// Both style fields start at None, the first enum member, so no selection or hover
        /// highlight is drawn until they are set.
        /// </summary>
        [Description("Style lors de la sélection")]
        private Style _SelectionStyle;
        [Description("Style lors du survol")]
        private Style _OverStyle;

        /// <summary>
        /// Full fills the whole row; LeftLine and RightLine fill a strip SelectionLineWidth wide on
        /// that edge; LeftRightLines draws both strips.
        /// </summary>
        public enum Style
        {
            None ,
            Full,
            LeftLine,
            RightLine,
            LeftRightLines
        }

        /// <summary>
        /// UserPaint with AllPaintingInWmPaint and double buffering makes OnPaint the only drawing
        /// and draws each frame off screen; ResizeRedraw repaints on every resize. The two
        /// collections are created here, so Items and ItemLevelStyle are non-null right after
        /// construction, and the wheel is handled through an event subscription rather than an
        /// override.
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // WebFlatStringList
            // 
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SuspendLayout();
            BackColor = Color.Transparent;
            Font = new Font("Arial", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Name = "FlatBtn";
            Size = new Size(50, 50);
            ResumeLayout(false);
            TabStop = false;
            _Items = new Item.Collection();
            _ItemLevelStyle = new Level.Collection();
            MouseWheel += OnMouseWheel;
        }

        public WebFlatStringList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The getter returns the stored value through Screen.Scale.Factor.ToInt; the setter stores
        /// the raw value and does not repaint.
        /// </summary>
        public int ImageTextSpacing { get => Screen.Scale.Factor.ToInt(_ImageTextSpacing); set => _ImageTextSpacing = value; }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Item.Collection Items { get => _Items; set { _Items = value; Refresh(); } }

        public int ItemsHeight { get => Screen.Scale.Factor.ToInt(_ItemsHeight); set => _ItemsHeight = value; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ItemProperties ItemDefaultStyle
        {
            get { return _ItemDefaultStyle; }
            set { _ItemDefaultStyle = value; Invalidate(); }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Level.Collection ItemLevelStyle
        {
            get { return _ItemLevelStyle; }
            set
            {
                _ItemLevelStyle = value;
                Invalidate();
            }
        }

        /// <summary>
        /// OnPaint forwards this value to Draw.TextRectWithShadow for each row. Setting it repaints
        /// at once outside design mode only.
        /// </summary>
        public TextRenderingHint TextRendering {
            get 
            {
                return _TextRendering;
            } 
            set 
            {
                _TextRendering = value;
                if (!DesignMode)
                {
                    Refresh();
                }
            } 
        }

        /// <summary>
        /// The setter checks neither range nor equality: assigning the current value still raises
        /// both events, and an out-of-range value is stored as is and simply matches no row when
        /// painting. BeforeSelectionChanged fires before the store, so its handlers still read the
        /// old index.
        /// </summary>
        public int SelectedIndex {
            get 
            {
                return _SelectedIndex;
            } 
            set {
                if(Enabled) OnBeforeSelectionChanged(new EventArgs());
                _SelectedIndex = value;
                Invalidate();
                if (Enabled) OnSelectionChanged(new EventArgs());
            } 
        }

        /// <summary>
        /// The getter derives the name from SelectedIndex and returns "" when nothing is selected.
        /// The setter selects the first item with that exact name; a name that matches no item
        /// leaves the selection unchanged.
        /// </summary>
        public string SelectedName
        {
            get
            {
                return GetNameFromIndex(SelectedIndex);
            }
            set
            {
                _SelectedName = value;
                if (GetIndexFromName(value) != -1)
                {
                    SelectedIndex = GetIndexFromName(value);
                }
            }
        }

        /// <summary>
        /// Changing the width repaints; the three colour setters that follow do not invalidate, so
        /// a colour change shows at the next paint.
        /// </summary>
        public int ScrollBarWidth { get => Screen.Scale.Factor.ToInt(_ScrollBarWidth); set { _ScrollBarWidth = value; Invalidate(); } }

        public Color ScrollBarColor { get => _ScrollBarColor; set => _ScrollBarColor = value; }

        public Color ScrollBarCursorColor { get => _ScrollBarCursorColor; set => _ScrollBarCursorColor = value; }

        public Color ScrollBarOverCursorColor { get => _ScrollBarOverCursorColor; set => _ScrollBarOverCursorColor = value; }
        public WheelAction MouseWheelAction { get => _MouseWheelAction; set => _MouseWheelAction = value; }
        public bool ScrollMouseMoveWithLeftBtn { get => _ScrollMouseMoveWithLeftBtn; set => _ScrollMouseMoveWithLeftBtn = value; }
        public Style SelectionStyle { get => _SelectionStyle; set => _SelectionStyle = value; }
        public Style OverStyle { get => _OverStyle; set => _OverStyle = value; }
        public int SelectionLineWidth { get => Screen.Scale.Factor.ToInt(_SelectionLineWidth); set { _SelectionLineWidth = value; Invalidate(); } }
        /// <summary>
        /// The whole rectangle, position included, goes through Screen.Scale.Factor.ToRectangle on
        /// every read.
        /// </summary>
        public Rectangle ProgressBarRectangle { get => Screen.Scale.Factor.ToRectangle(_ProgressBarRectangle); set { _ProgressBarRectangle = value; Invalidate(); } }
        public Color ProgressBarBackColor { get => _ProgressBarBackColor; set { _ProgressBarBackColor = value; Invalidate(); } }
        public Color ProgressBarColor { get => _ProgressBarColor; set { _ProgressBarColor = value; Invalidate(); } }
        public Color ProgressBarBorderColor { get => _ProgressBarBorderColor; set { _ProgressBarBorderColor = value; Invalidate(); } }

        /// <summary>
        /// -1 when SelectedIndex is outside the list.
        /// </summary>
        [Description("Retourne l'Id de l'objet sélectionné")]
        [Browsable(false)]
        public int SelectedId { get { return GetIdFromIndex(SelectedIndex); } }

        [Description("Indique si l'objet sélectionné est le premièr")]
        [Browsable(false)]
        public bool IsFirstSelectedIndex 
        {
            get 
            {
                if (SelectedIndex != 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        [Description("Indique si l'objet sélectionné est le dernièr")]
        [Browsable(false)]
        public bool IsLastSelectedIndex
        {
            get
            {
                if (SelectedIndex != Items.Count - 1)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        [Description("Zone de dessin de la barre de défilement")]
        [Browsable(false)]
        public Rectangle ScrollBarBound { get { return new Rectangle(Width - ScrollBarWidth, 0, ScrollBarWidth, Height); } }

        [Description("Zone de dessin des items")]
        [Browsable(false)]
        public Rectangle ItemsBound { get { return new Rectangle(0, 0, Width - ScrollBarWidth, Height); } }

        [Description("Ratio hauteur total de la liste / hauteur du controle")]
        [Browsable(false)]
        public float ScrollRatio 
        {
            get 
            {
                float ratio = 0;
                if (Items.Count > 0)
                {
                    ratio = (float)Items.Count / GetTotalyVisibleLinesCount();
                }
                return ratio;
            }
        }

        [Description("hauteur en pixel d'une ligne rapporté à la hauteur du controle")]
        [Browsable(false)]
        public float ScrollItemPixel 
        {
            get
            {
                float item_pixel = 0;
                if (Items.Count > 0)
                {
                    item_pixel = (float)Height / Items.Count;
                }
                return item_pixel;
            }
        }

        [Description("hauteur en pixel d'une ligne rapporté à la hauteur du controle")]
        [Browsable(false)]
        public int ScrollCursorHeight
        {
            get
            {
                return (int)(ScrollItemPixel * GetTotalyVisibleLinesCount());
            }
        }

        [Description("Retourne le nombre de ligne")]
        [Browsable(false)]
        public int Count { get => Items.Count; }

        /// <summary>
        /// The visible line count, the scroll test and the scroll bar all depend on the size, so
        /// the whole control is repainted.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }

        /// <summary>
        /// Smoothing is turned off so fills land on whole pixels, then set back to the HighQuality
        /// that OnPaint uses. None has no case here and draws nothing.
        /// </summary>
        private void DrawSelection(Graphics g,Style _Style, Color _Color, Rectangle _Bound)
        {
            g.SmoothingMode = SmoothingMode.None;
            switch (_Style)
            {
                case Style.Full:
                    Draw.Rectangle(
                        g,
                        _Bound,
                        new SolidBrush(_Color),
                        _Color
                    );
                    break;
                case Style.LeftLine:
                    Draw.Rectangle(
                        g,
                        new Rectangle(
                            _Bound.X,
                            _Bound.Y,
                            SelectionLineWidth,
                            _Bound.Height
                        ),
                        new SolidBrush(_Color),
                        _Color
                    );
                    break;
                case Style.RightLine:
                    // Example: a row bound at X 0 and 294 wide with a 5-pixel line puts the strip
                    // at X 289.
                    Draw.Rectangle(
                        g,
                        new Rectangle(
                            _Bound.X + _Bound.Width - SelectionLineWidth,
                            _Bound.Y,
                            SelectionLineWidth,
                            _Bound.Height
                        ),
                        new SolidBrush(_Color),
                        _Color
                    );
                    break;
                case Style.LeftRightLines:
                    // Each recursive call sets smoothing back to HighQuality itself; the outer
                    // call then does the same after its switch.
                    DrawSelection(g, Style.LeftLine, _Color, _Bound);
                    DrawSelection(g, Style.RightLine, _Color, _Bound);
                    break;
            }
            g.SmoothingMode = SmoothingMode.HighQuality;
        }

        /// <summary>
        /// Each row is painted in order: background, hover mark, selection mark, image, text, then
        /// progress bar, followed by the scroll bar over the right edge. Smoothing is turned off
        /// around each rectangle fill and set back to HighQuality afterwards.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            SuspendLayout();
            if (Items.Count > 0)
            {
                int _Offset = 0;

                int _FullHeight = GetFullHeight();
                bool _AsScroll = false;
                // The same test as AsScrolling: the list scrolls only when the rows are strictly
                // taller than the control.
                if (_FullHeight > Height) _AsScroll = true;

                // FirstIndexVisible is clamped to 0 before it indexes Items.
                if (FirstIndexVisible < 0)
                {
                    FirstIndexVisible = 0;
                }
                // The loop runs to the end of the list; rows past the bottom edge fall outside the
                // painted area. _Offset starts at 0, so FirstIndexVisible is the row at the top.
                for (int i = FirstIndexVisible; i <= Items.Count - 1; i++)
                {
                    int _Level = Items[i].Level;

                    // Example: a 300-pixel control that scrolls with a 5-pixel bar gives rows 300
                    // - 1 - 5 = 294 pixels wide.
                    Rectangle _ItemBound = new Rectangle(0, _Offset, Width - 1 - (_AsScroll ? ScrollBarWidth : 0), ItemsHeight);
                    int _ItemIndent = GetIndentLevel(_Level);
                    Rectangle _TextBound = new Rectangle(
                        _ItemIndent, 
                        _Offset, 
                        Width - 1 - (_AsScroll ? ScrollBarWidth : 0) - _ItemIndent, 
                        ItemsHeight
                    );
                    Color _BackColor = ItemDefaultStyle.BackColor;
                    // Each style value below follows the same fallback: the level's entry when
                    // ItemLevelStyle has one, otherwise ItemDefaultStyle.
                    if (_Level < ItemLevelStyle.Count)
                    {
                        _BackColor = ItemLevelStyle[_Level].BackColor;
                    }

                    e.Graphics.SmoothingMode = SmoothingMode.None;
                    Draw.Rectangle(
                        e.Graphics,
                        _ItemBound,
                        new SolidBrush(_BackColor),
                        _BackColor
                    );
                    e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

                    // The hover mark is painted before the selection mark, so on a row that is
                    // both hovered and selected the selection is drawn on top.
                    if (i == MouseIndex && IsSelectable(i) && OverStyle != Style.None)
                    {
                        Color _OverColor_ = ItemDefaultStyle.OverColor;
                        if (_Level < ItemLevelStyle.Count)
                        {
                            _OverColor_ = ItemLevelStyle[_Level].OverColor;
                        }
                        DrawSelection(e.Graphics, OverStyle, _OverColor_, _ItemBound);
                    }
                    if (i == SelectedIndex && IsSelectable(i) && SelectionStyle != Style.None)
                    {
                        Color _SelectionColor = ItemDefaultStyle.SelectionColor;
                        if (_Level < ItemLevelStyle.Count)
                        {
                            _SelectionColor = ItemLevelStyle[_Level].SelectionColor;
                        }
                        DrawSelection(e.Graphics, SelectionStyle, _SelectionColor, _ItemBound);
                    }

                    // With no image the size stays 0 × 0, which makes _Spacing 0 below and starts
                    // the text right at the indent.
                    Size _ItemImageSize = new Size(0, 0);
                    if(Items[i].Image != null)
                    {
                        _ItemImageSize = ItemDefaultStyle.ImageSize;
                        if (_Level < ItemLevelStyle.Count)
                        {
                            _ItemImageSize = ItemLevelStyle[_Level].ImageSize;
                        }
                        // The image is centred vertically in the row. Example: a 16-pixel image in
                        // a 20-pixel row sits (20 - 16) / 2 = 2 pixels down; a 24-pixel image
                        // gives -2 and reaches above the row.
                        Rectangle _ImageBounds = new Rectangle(
                            _TextBound.X,
                            _TextBound.Y + (ItemsHeight - _ItemImageSize.Height) / 2,
                            _ItemImageSize.Width,
                            _ItemImageSize.Height
                        );
                        e.Graphics.DrawImage(Items[i].Image, _ImageBounds);
                    }

                    // Example: a 24-pixel image with 5 pixels of spacing moves the text 29 pixels
                    // to the right.
                    int _Spacing = _ItemImageSize.Width > 0 ? _ItemImageSize.Width + ImageTextSpacing : 0;
                    Rectangle _TextBoundWithImage = new Rectangle(
                        _TextBound.X + _Spacing,
                        _TextBound.Y,
                        _TextBound.Width - _Spacing,
                        _TextBound.Height
                    );

                    // Selection takes precedence over hover. The selected and hover text colours
                    // come only from level entries, so items whose level has no entry keep
                    // ItemDefaultStyle.TextColor in every state.
                    Color _TextColor = ItemDefaultStyle.TextColor;
                    if (i == SelectedIndex)
                    {
                        if (_Level < ItemLevelStyle.Count)
                        {
                            _TextColor = ItemLevelStyle[_Level].SelectedTextColor;
                        }
                    }
                    else if (i == MouseIndex)
                    {
                        if (_Level < ItemLevelStyle.Count)
                        {
                            _TextColor = ItemLevelStyle[_Level].OverTextColor;
                        }
                    }
                    else
                    {
                        if (_Level < ItemLevelStyle.Count)
                        {
                            _TextColor = ItemLevelStyle[_Level].TextColor;
                        }
                    }
                    // The font follows the same precedence and fallback as the text colour: levels
                    // with no entry use ItemDefaultStyle.TextFont whether selected, hovered or
                    // neither.
                    Font _Font = ItemDefaultStyle.TextFont;
                    if (i == SelectedIndex)
                    {
                        if (_Level < ItemLevelStyle.Count)
                        {
                            _Font = ItemLevelStyle[_Level].SelectedTextFont;
                        }
                    }
                    else if (i == MouseIndex)
                    {
                        if (_Level < ItemLevelStyle.Count)
                        {
                            _Font = ItemLevelStyle[_Level].OverTextFont;
                        }
                    }
                    else
                    {
                        if (_Level < ItemLevelStyle.Count)
                        {
                            _Font = ItemLevelStyle[_Level].TextFont;
                        }
                    }

                    // The shadow colour passed has alpha 0. MiddleLeft and EllipsisCharacter are
                    // passed so the text is centred vertically on the left and cut with an
                    // ellipsis when it is wider than its rectangle.
                    Draw.TextRectWithShadow(
                        e.Graphics,
                        Items[i].Text,
                        _Font,
                        _TextColor,
                        Color.FromArgb(0, 0, 0, 0),
                        0,
                        _TextBoundWithImage,
                        ContentAlignment.MiddleLeft,
                        TextRendering,
                        StringTrimming.EllipsisCharacter
                    );

                    if (Items[i].ProgressBarVisible)
                    {
                        e.Graphics.SmoothingMode = SmoothingMode.None;
                        // Example: an indent of 20 and a ProgressBarRectangle X of 200 put the bar
                        // at X 220 within the row.
                        Rectangle _ProgressBarAbsolutRectangle = new Rectangle(
                            _TextBound.X + ProgressBarRectangle.X,
                            _TextBound.Y + ProgressBarRectangle.Y,
                            ProgressBarRectangle.Width,
                            ProgressBarRectangle.Height
                        );
                        Draw.Rectangle(
                            e.Graphics,
                            _ProgressBarAbsolutRectangle,
                            new SolidBrush(ProgressBarBackColor),
                            ProgressBarBorderColor,
                            1
                        );
                        // The test ensures Maximum > Minimum, so the divisor below is never zero.
                        // A value equal to Minimum or above Maximum draws only the frame. Example:
                        // a 100-pixel bar has an inner width of 98; value 50 in 0 to 100 fills 98
                        // × 0.5 = 49 pixels.
                        if (Items[i].ProgressBarValue > Items[i].ProgressBarMinimun
                            && Items[i].ProgressBarValue <= Items[i].ProgressBarMaximum)
                        {
                            Draw.Rectangle(
                                e.Graphics,
                                new Rectangle(
                                    _ProgressBarAbsolutRectangle.X + 1,
                                    _ProgressBarAbsolutRectangle.Y + 1,
                                    (int)(
                                        (decimal)(_ProgressBarAbsolutRectangle.Width - 2) *
                                        ((decimal)(Items[i].ProgressBarValue - Items[i].ProgressBarMinimun) /
                                        (decimal)(Items[i].ProgressBarMaximum - Items[i].ProgressBarMinimun))
                                    ),
                                    _ProgressBarAbsolutRectangle.Height - 2
                                ),
                                new SolidBrush(ProgressBarColor),
                                ProgressBarColor
                            );
                        }
                        e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                    }
                    // Rows are stacked at a fixed step of ItemsHeight; there are no gaps and no
                    // per-row heights.
                    _Offset += ItemsHeight;
                }

                // The track is painted first, then the hover cursor, then the position cursor, so
                // the position cursor stays visible where they overlap.
                if (_AsScroll)
                {
                    e.Graphics.SmoothingMode = SmoothingMode.None;
                    Draw.Rectangle(
                        e.Graphics,
                        ScrollBarBound,
                        new SolidBrush(ScrollBarColor),
                        ScrollBarColor
                    );
                    if(ScrollMouseIndex != -1)
                    {
                        // The hover cursor has the same height as the position cursor and starts
                        // where the list top would be after a jump. Example: ScrollMouseIndex 12
                        // at 3.33 pixels per row gives y 39.
                        Rectangle _ScrollMouseCursor = new Rectangle(
                            ScrollBarBound.Left,
                            (int)(ScrollMouseIndex * ScrollItemPixel),
                            ScrollBarBound.Width,
                            ScrollCursorHeight
                        );
                        Draw.Rectangle(
                            e.Graphics,
                            _ScrollMouseCursor,
                            new SolidBrush(ScrollBarOverCursorColor),
                            ScrollBarOverCursorColor
                        );
                    }
                    // Example: FirstIndexVisible 25 at 3.33 pixels per row gives y 83; a 16-pixel
                    // cursor then ends at 99, the bottom of a 100-pixel control.
                    Rectangle _ScrollCursor = new Rectangle(
                        ScrollBarBound.Left,
                        (int)(FirstIndexVisible * ScrollItemPixel),
                        ScrollBarBound.Width,
                        (int)(GetTotalyVisibleLinesCount() * ScrollItemPixel)
                    );
                    Draw.Rectangle(
                            e.Graphics,
                            _ScrollCursor,
                            new SolidBrush(ScrollBarCursorColor),
                            ScrollBarCursorColor
                        );
                    e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                }
            }
            ResumeLayout(true);
        }

        /// <summary>
        /// Only the sign of Delta matters: a positive delta moves up one row and any other moves
        /// down one row, whatever the wheel distance. In Scroll mode the new top row is clamped to
        /// 0..Items.Count - visible lines; example: 30 items with 5 visible stop at 25. When the
        /// list does not scroll the visible count equals Items.Count, so the top row stays 0.
        /// </summary>
        private void OnMouseWheel(object sender, MouseEventArgs e)
        {
            if(MouseButtonState == MouseButtons.None)
            {
                switch (this.MouseWheelAction)
                {
                    case WheelAction.Selection:
                        MoveIndex(e.Delta > 0 ? -1 : 1);
                        return;
                    case WheelAction.Scroll:
                        int _FirstIndexVisible = FirstIndexVisible + (e.Delta > 0 ? -1 : 1);
                        if(_FirstIndexVisible < 0)
                        {
                            _FirstIndexVisible = 0;
                        }
                        else if (_FirstIndexVisible > Items.Count - GetTotalyVisibleLinesCount())
                        {
                            _FirstIndexVisible = Items.Count - GetTotalyVisibleLinesCount();
                        }
                        FirstIndexVisible = _FirstIndexVisible;
                        Invalidate();
                        return;
                }
            }
        }

        /// <summary>
        /// The row to select comes from MouseIndex, which the last OnMouseMove set, not from the
        /// press point. The press point and the top row are stored first for drag scrolling.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            MouseDownPosition = new Point(e.X, e.Y);
            MouseDownFirstIndexVisible = FirstIndexVisible;

            if (IsSelectable(MouseIndex))
            {
                // A press on the scroll bar never selects a row, even if MouseIndex still holds
                // the last hovered row.
                if (MouseIndex != -1 && MouseIndex != SelectedIndex
                    && !(AsScrolling() && Misc.PointIsInRectangle(new Point(e.X, e.Y), ScrollBarBound)))
                {
                    SelectedIndex = MouseIndex;
                }
                else
                {
                    if (AsScrolling())
                    {
                        // The scroll-bar jump is nested inside the IsSelectable test, so it runs
                        // only while MouseIndex holds a selectable row.
                        if (Misc.PointIsInRectangle(new Point(e.X, e.Y), ScrollBarBound))
                        {
                            FirstIndexVisible = ScrollMouseIndex;
                        }
                    }
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Hover tracking, the scroll-bar hover cursor and the two kinds of drag scrolling are all
        /// updated here, and the control repaints once at the end if any of them changed.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            bool _Invalidate = false;
            int _MouseIndex = CheckIndex(IndexFromPixel(new Point(e.X, e.Y)));
            // MouseIndex is updated whenever the pointer is over a row. Off the rows the second
            // clause cannot hold, because IsSelectable(-1) is false, so the last hovered row stays
            // until OnMouseLeave clears it.
            if (_MouseIndex != -1 || (_MouseIndex != MouseIndex && IsSelectable(_MouseIndex)))
            {
                MouseIndex = _MouseIndex;
                _Invalidate = true;
            }

            //Scroll
            ScrollMouseIndex = -1;
            // ScrollMouseIndex is reset on every move so the hover cursor disappears when the
            // pointer leaves the bar. It is recomputed only when the pointer is outside the rows'
            // hit area, over the bar, and the list scrolls.
            if (_MouseIndex == -1 && AsScrolling() && Misc.PointIsInRectangle(new Point(e.X, e.Y), ScrollBarBound))
            {
                ScrollMouseIndex = 0;
                // The cursor is centred on the pointer. Example: y 50 with a 16-pixel cursor gives
                // 42, and 42 / 3.33 ≈ 12.6 truncates to row 12, which is then clamped to
                // 0..Items.Count - visible lines.
                int _ScrollMouseIndex = e.Y - ScrollCursorHeight / 2;
                if (_ScrollMouseIndex > 0) ScrollMouseIndex = (int)(_ScrollMouseIndex / ScrollItemPixel);
                if (ScrollMouseIndex < 0)
                {
                    ScrollMouseIndex = 0;
                }
                else if(ScrollMouseIndex > Items.Count - GetTotalyVisibleLinesCount())
                {
                    ScrollMouseIndex = Items.Count - GetTotalyVisibleLinesCount();
                }
                // Dragging on the bar with the left button moves the list top to follow the
                // pointer.
                if(e.Button == MouseButtons.Left)
                {
                    FirstIndexVisible = ScrollMouseIndex;
                }
                _Invalidate = true;
            }

            if(ScrollMouseMoveWithLeftBtn && e.Button == MouseButtons.Left && Misc.PointIsInRectangle(new Point(e.X, e.Y), ItemsBound))
            {
                // Both indexes are measured with the same top row, so the difference is the number
                // of rows the pointer moved. Example: pressed on the fifth visible row and now on
                // the third, the difference is 2, so the top becomes the press-time top plus 2 and
                // the content follows the upward drag.
                int _MouseIndexMove = CheckIndex(IndexFromPixel(MouseDownPosition)) - _MouseIndex;
                int _FirstIndexVisible = MouseDownFirstIndexVisible + _MouseIndexMove;
                if(_FirstIndexVisible < 0)
                {
                    _FirstIndexVisible = 0;
                } else if (_FirstIndexVisible > Items.Count - GetTotalyVisibleLinesCount())
                {
                    _FirstIndexVisible = Items.Count - GetTotalyVisibleLinesCount();
                }
                FirstIndexVisible = _FirstIndexVisible;

                _Invalidate = true;
            }

            if (_Invalidate)
            {
                Invalidate();
            }
        }

        /// <summary>
        /// Taking focus on hover lets wheel and key events reach this control without a click.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            Focus();
            Invalidate();
        }

        /// <summary>
        /// Clearing both hover indexes removes the hover mark and the scroll-bar hover cursor at
        /// the next paint.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            MouseIndex = -1;
            ScrollMouseIndex = -1;
            Invalidate();
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
        }

        /// <summary>
        /// Returning true makes these keys reach OnKeyDown instead of being used for focus
        /// navigation between controls.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                case Keys.PageUp:
                case Keys.PageDown:
                case Keys.Home:
                case Keys.End:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        /// <summary>
        /// Left acts like Up and Right like Down. MoveIndex scrolls the new selection into view,
        /// and SuppressKeyPress keeps a KeyPress event from following.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    MoveIndex(-1);
                    Invalidate();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Right:
                    MoveIndex(1);
                    Invalidate();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Up:
                    MoveIndex(-1);
                    Invalidate();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Down:
                    MoveIndex(1);
                    Invalidate();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.PageUp:
                    // A page is the number of fully visible rows. Example: 5 visible rows with row
                    // 12 selected moves to row 7, or to the first selectable row when the step
                    // passes the top.
                    MoveIndex(-GetTotalyVisibleLinesCount());
                    Invalidate();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.PageDown:
                    MoveIndex(GetTotalyVisibleLinesCount());
                    Invalidate();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Home:
                    MoveToFirstSelectableIndex();
                    Invalidate();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.End:
                    MoveToLastSelectableIndex();
                    Invalidate();
                    e.SuppressKeyPress = true;
                    break;
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Hit test for callers outside the control. Left button on an unselected item selects it.
        /// Otherwise FirstIndexVisible takes ScrollMouseIndex when the scroll bar is hovered.
        /// </summary>
        public void SelectFromPosition(MouseButtons _MouseButton, Point _MouseLocation)
        {
            // Unlike OnMouseMove, the hover index is taken even when it is -1, so a point off the
            // rows clears the hover mark. ScrollMouseIndex is not recomputed here; the value left
            // by the last OnMouseMove is used.
            int _MouseIndex = CheckIndex(IndexFromPixel(new Point(_MouseLocation.X, _MouseLocation.Y)));
            if (_MouseIndex != MouseIndex)
            {
                MouseIndex = _MouseIndex;
                Invalidate();
            }
            if (_MouseButton == MouseButtons.Left)
            {
                if (MouseIndex != -1 && MouseIndex != SelectedIndex)
                {
                    SelectedIndex = MouseIndex;
                }
                else if (ScrollMouseIndex != -1)
                {
                    FirstIndexVisible = ScrollMouseIndex;
                }
            }
        }

        /// <summary>
        /// Returns the index unchanged when it lies in 0..Items.Count - 1 and -1 otherwise, so -1
        /// always means no row.
        /// </summary>
        private int CheckIndex(int _Index)
        {
            int _Value = -1;
            if (_Index >= 0 && _Index <= Items.Count - 1)
            {
                _Value = _Index;
            }
            return _Value;
        }

        /// <summary>
        /// Out-of-range indexes, -1 included, are never selectable. The level's entry, when
        /// present, decides over ItemDefaultStyle.Selectable.
        /// </summary>
        private bool IsSelectable(int _Index)
        {
            bool _Value = false;
            if (_Index >= 0 && _Index <= Items.Count - 1)
            {
                int _Level = Items[_Index].Level;
                _Value = ItemDefaultStyle.Selectable;
                if (_Level < ItemLevelStyle.Count)
                {
                    _Value = ItemLevelStyle[_Level].Selectable;
                }
            }
            return _Value;
        }

        /// <summary>
        /// Example: 5 rows of 20 pixels in a 100-pixel control make exactly 100 pixels and do not
        /// scroll; a sixth row makes 120 and does.
        /// </summary>
        private bool AsScrolling()
        {
            bool _AsScrolling = false;
            if(GetFullHeight() > Height)
            {
                _AsScrolling = true;
            }
            return _AsScrolling;
        }

        /// <summary>
        /// Maps a point to a row by integer division. Example: y 45 with 20-pixel rows and top row
        /// 3 gives 45 / 20 = 2, plus 3 = row 5. Points outside the hit area or past the last row
        /// give -1.
        /// </summary>
        private int IndexFromPixel(Point _Point)
        {
            int _Value = -1;

            if (Misc.PointIsInRectangle(_Point, new Rectangle(0, 0, Width - (AsScrolling() ? 5 : 0), Height)))
            {
                if (Items.Count > 0)
                {
                    int _TotalHeight = GetFullHeight();
                    _Value = _Point.Y / ItemsHeight + FirstIndexVisible;
                }
                _Value = CheckIndex(_Value);
            }
            
            return _Value;
        }

        /// <summary>
        /// Returns the top-left pixel of a row relative to the current top. Example: row 5 with top
        /// row 3 and 20-pixel rows gives y 40; rows above the top get a negative y. Out-of-range
        /// indexes give (0, 0).
        /// </summary>
        private Point PixelFromIndex(int _Index)
        {
            int _X = 0, _Y = 0;
            if (CheckIndex(_Index) != -1)
            {
                int _TotalHeight = GetFullHeight();
                _Y = ItemsHeight * _Index - ItemsHeight * FirstIndexVisible;
            }
            return new Point(_X, _Y);
        }

        /// <summary>
        /// Returns -1 for an index outside the list.
        /// </summary>
        private int GetIdFromIndex(int _Index)
        {
            int _IdSelected = -1;
            if (_Index >= 0 && _Index < Items.Count)
            {
                _IdSelected = Items[_Index].Id;
            }
            return _IdSelected;
        }

        /// <summary>
        /// A linear search that returns the first matching item, so with duplicate Ids later items
        /// are never found; -1 when none match.
        /// </summary>
        public int GetIndexFromId(int _Id)
        {
            int _Index = -1;
            if (Items.Count > 0)
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    if (Items[i].Id == _Id)
                    {
                        _Index = i;
                        break;
                    }
                }
            }
            return _Index;
        }

        /// <summary>
        /// Returns "" for an index outside the list.
        /// </summary>
        private string GetNameFromIndex(int _Index)
        {
            string _Name = "";
            if (_Index >= 0 && _Index < Items.Count)
            {
                _Name = Items[_Index].Name;
            }
            return _Name;
        }

        /// <summary>
        /// Uses string ==, an ordinal, case-sensitive comparison; the first match wins and -1 means
        /// no match.
        /// </summary>
        public int GetIndexFromName(string _Name)
        {
            int _Index = -1;
            if (Items.Count > 0)
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    if (Items[i].Name == _Name)
                    {
                        _Index = i;
                        break;
                    }
                }
            }
            return _Index;
        }
        /// <summary>
        /// Changes the text of the first item with that name and repaints.
        /// </summary>
        public void SetText(string _Name,string _Value) 
        {
            Items[GetIndexFromName(_Name)].Text = _Value;
            Invalidate();
        }

        /// <summary>
        /// Total height of all rows at the current row height; 0 for an empty list.
        /// </summary>
        public int GetFullHeight()
        {
            int _FullHeight = 0;
            if (Items.Count > 0)
            {
                _FullHeight = Items.Count * ItemsHeight;
            }
            return _FullHeight;
        }

        /// <summary>
        /// Steps the selection by _Value rows, skipping unselectable rows in the direction of
        /// travel, then scrolls so the new selection is fully visible. Each intermediate
        /// SelectedIndex assignment raises both selection events. With an empty list, -1 + 1 = 0
        /// exceeds Count - 1 = -1, so the last-index path runs and sets SelectedIndex to -1 again.
        /// </summary>
        private int MoveIndex(int _Value)
        {
            if (Items.Count >= 0)
            {
                if (SelectedIndex + _Value < 0)
                {
                    MoveToFirstSelectableIndex();
                }
                else if (SelectedIndex + _Value > Items.Count - 1)
                {
                    MoveToLastSelectableIndex();
                }
                else
                {
                    SelectedIndex += _Value;
                    // Moving up onto an unselectable row searches backward. Landing on row 0 hands
                    // over to MoveToFirstSelectableIndex. Example: row 0 is unselectable and row 1
                    // is selected; one step up reaches 0, the backward search finds nothing and
                    // returns 0, and the forward search from 0 selects row 1 again with the view
                    // scrolled to the top.
                    if (_Value < 0) {
                        if (!IsSelectable(SelectedIndex))
                        {
                            SelectedIndex = MoveToPriorSelectableIndex(SelectedIndex);
                        }
                        if (SelectedIndex == 0)
                        {
                            SelectedIndex = MoveToFirstSelectableIndex();
                        }
                    }
                    else
                    {
                        if (!IsSelectable(SelectedIndex))
                        {
                            SelectedIndex = MoveToNextSelectableIndex(SelectedIndex);
                        }
                        if (SelectedIndex == Items.Count - 1)
                        {
                            SelectedIndex = MoveToLastSelectableIndex();
                        }
                    }
                    // Example: 5 visible rows with top row 10; when the selection reaches 15, 15 ≥
                    // 10 + 5, so the top becomes 15 - 5 + 1 = 11 and row 15 is the last fully
                    // visible row.
                    if (AsScrolling())
                    {
                        if(SelectedIndex < FirstIndexVisible)
                        {
                            FirstIndexVisible = SelectedIndex;
                        }
                        else if (SelectedIndex >= FirstIndexVisible + GetTotalyVisibleLinesCount())
                        {
                            FirstIndexVisible = SelectedIndex - GetTotalyVisibleLinesCount() + 1;
                        }
                    }
                }
            }
            else
            {
                SelectedIndex = -1;
            }
            return SelectedIndex;
        }

        /// <summary>
        /// Walks down until it meets a selectable row. IsSelectable(-1) is false, so the loop ends
        /// at -1 at the latest, and when no selectable row was found the starting index is returned
        /// unchanged. Example: from 6 with rows 4 to 6 unselectable it returns 3.
        /// </summary>
        private int MoveToPriorSelectableIndex(int _Index)
        {
            int _PriorIndex = _Index;
            if (Items.Count >= 0)
            {
                while (!IsSelectable(_PriorIndex) && _PriorIndex >= 0)
                {
                    _PriorIndex--;
                }
                if (!IsSelectable(_PriorIndex))
                {
                    _PriorIndex = _Index;
                }
            }
            return _PriorIndex;
        }

        /// <summary>
        /// Walks up until it meets a selectable row; the loop ends at Items.Count at the latest,
        /// where IsSelectable is false, and the starting index is returned unchanged when none was
        /// found.
        /// </summary>
        private int MoveToNextSelectableIndex(int _Index)
        {
            int _NextIndex = _Index;
            if (Items.Count >= 0)
            {
                while (!IsSelectable(_NextIndex) && _NextIndex < Items.Count)
                {
                    _NextIndex++;
                }
                if (!IsSelectable(_NextIndex))
                {
                    _NextIndex = _Index;
                }
            }
            return _NextIndex;
        }

        /// <summary>
        /// SelectedIndex is first set to 0, raising its events, and only then moved forward when
        /// row 0 is unselectable. The top row is reset to 0 in every case, even when the row found
        /// lies below the visible area.
        /// </summary>
        private int MoveToFirstSelectableIndex()
        {
            if (Items.Count > 0)
            {
                SelectedIndex = 0;
                if (!IsSelectable(SelectedIndex))
                {
                    SelectedIndex = MoveToNextSelectableIndex(SelectedIndex);
                }
            }
            else
            {
                SelectedIndex = -1;
            }
            FirstIndexVisible = 0;
            return SelectedIndex;
        }

        /// <summary>
        /// SelectedIndex is first set to the last row, raising its events, then moved back when
        /// that row is unselectable.
        /// </summary>
        private int MoveToLastSelectableIndex()
        {
            if (Items.Count >= 0)
            {
                SelectedIndex = Items.Count - 1;
                if (!IsSelectable(SelectedIndex))
                {
                    SelectedIndex = MoveToPriorSelectableIndex(SelectedIndex);
                }
            }
            else
            {
                SelectedIndex = -1;
            }
            if (AsScrolling())
            {
                // Scrolls to the last full page. Example: 30 items with 5 visible lines give a top
                // row of 25.
                FirstIndexVisible = Items.Count - GetTotalyVisibleLinesCount();
            }
            else
            {
                FirstIndexVisible = 0;
            }
            return SelectedIndex;
        }

        /// <summary>
        /// A row counts as fully visible when both its top pixel and the pixel ItemsHeight below it
        /// lie in the client rectangle, as judged by Misc.PointIsInRectangle.
        /// </summary>
        private bool IsTotalyVisibleItemIndex(int _Index)
        {
            bool _IsTotalyVisibleItemIndex = false;
            Point _PixelPoint = PixelFromIndex(_Index);
            Rectangle _Bounds = new Rectangle(0, 0, Width, Height);
            if (Misc.PointIsInRectangle(_PixelPoint, _Bounds) && Misc.PointIsInRectangle(new Point(_PixelPoint.X, _PixelPoint.Y + ItemsHeight), _Bounds))
            {
                _IsTotalyVisibleItemIndex = true;
            }
            return _IsTotalyVisibleItemIndex;
        }

        /// <summary>
        /// Only whole rows count. Example: a 110-pixel control with 20-pixel rows gives 110 / 20 =
        /// 5; the partial sixth row is left out.
        /// </summary>
        private int GetTotalyVisibleLinesCount()
        {
            int _LinesCount = 0;
            if (!AsScrolling())
            {
                _LinesCount = Items.Count;
            }
            else
            {
                _LinesCount = Height / ItemsHeight;
            }
            return _LinesCount;
        }

        private int GetFirstTotalyVisibleItemIndex()
        {
            return IndexFromPixel(new Point(0, 0));
        }

        private int GetLastTotalyVisibleItemIndex()
        {
            return IndexFromPixel(new Point(Width - 1, Height - 1));
        }

        /// <summary>
        /// When the row is not fully visible it becomes the top row, unless that would leave empty
        /// space below. Example: 30 items, 5 visible lines and index 28 give 28 + 5 &gt; 30, so the
        /// top becomes 25.
        /// </summary>
        public void SetVisibleItem(int _Index)
        {
            if (_Index == -1)
            {
                FirstIndexVisible = 0;
            }
            if (!IsTotalyVisibleItemIndex(_Index))
            {
                // When the list does not scroll the visible count equals Count, so any index from
                // 1 up takes this branch and sets the top row to 0.
                if (_Index + GetTotalyVisibleLinesCount() > Count)
                {
                    FirstIndexVisible = Count - GetTotalyVisibleLinesCount();
                }
                else
                {
                    FirstIndexVisible = _Index;
                }
            }
            Invalidate();
        }

        /// <summary>
        /// Indents add up over all levels from 0 to the item's level. Example: three levels each
        /// indented 20 put a level-2 item at 60. A level with no entry gets 0, not its parents'
        /// sum.
        /// </summary>
        private int GetIndentLevel(int _Level)
        {
            int _InLevel = 0;
            if (_Level < ItemLevelStyle.Count)
            {
                for (int l = 0; l <= _Level; l++)
                {
                    _InLevel += ItemLevelStyle[l].Indent;
                }
            }
            return _InLevel;
        }

        /// <summary>
        /// Delegates to the overload below with no image.
        /// </summary>
        public void Add(int _Id,int _Level,string _Name,string _Text)
        {
            Add(_Id,_Level,_Name, _Text, null);
        }

        /// <summary>
        /// The item is added without invalidating, so it shows at the next repaint.
        /// </summary>
        public void Add(int _Id, int _Level, string _Name, string _Text,Bitmap _Image)
        {
            Items.Add(_Id, _Level, _Name, _Text, _Image);
        }

        /// <summary>
        /// Only the items are removed; SelectedIndex and FirstIndexVisible keep their values, and
        /// OnPaint draws nothing while the list is empty.
        /// </summary>
        public void Clear()
        {
            Items.Clear();
        }

        public void Delete(int _Id)
        {
        }

        /// <summary>
        /// Groups the row type and its list type.
        /// </summary>
        public class Item
        {
            /// <summary>
            /// One row. By default Name is "Item", Id is -1, Level is 0 and the progress range is 0
            /// to 100 with the bar hidden.
            /// </summary>
            public class Object
            {
                [Description("Nom")]
                private string _Name = "Item";
                [Description("Identifiant")]
                private int _Id = -1;
                [Description("Niveau")]
                private int _Level;
                [Description("Image")]
                private Bitmap _Image;
                [Description("Texte")]
                [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
                [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
                private string _Text = "";
                [Description("Visibilité de la barre de progression")]
                private bool _ProgressBarVisible;
                [Description("Valeur minimum de la barre de progression")]
                private int _ProgressBarMinimun;
                [Description("Valeur maximum de la barre de progression")]
                private int _ProgressBarMaximum = 100;
                [Description("Valeur de la barre de progression")]
                private int _ProgressBarValue;

                public string Name { get => _Name; set => _Name = value; }
                public int Id { get => _Id; set => _Id = value; }
                public int Level { get => _Level; set => _Level = value; }
                public Bitmap Image { get => _Image; set => _Image = value; }
                public string Text { get => _Text; set => _Text = value; }
                public bool ProgressBarVisible { get => _ProgressBarVisible; set => _ProgressBarVisible = value; }
                public int ProgressBarMinimun { get => _ProgressBarMinimun; set => _ProgressBarMinimun = value; }
                public int ProgressBarMaximum { get => _ProgressBarMaximum; set => _ProgressBarMaximum = value; }
                public int ProgressBarValue { get => _ProgressBarValue; set => _ProgressBarValue = value; }

                public Object() { }

                public Object(int _Id, int _Level, string _Name, string _Text, Bitmap _Image)
                {
                    Id = _Id;
                    Level = _Level;
                    Name = _Name;
                    Text = _Text;
                    Image = _Image;
                }

                /// <summary>
                /// Declared without override, so it hides object.ToString and is used only through
                /// an Item.Object reference. Example output: Level=1|Id=7Hello (n).
                /// </summary>
                public string ToString()
                {
                    return "Level=" + Level.ToString() + "|Id=" + Id.ToString() + Text + " (" + Name + ")";
                }
            }

            /// <summary>
            /// Adds shorthand overloads that build the row from its parts; those without level,
            /// name or image pass 0, "" and null.
            /// </summary>
            public class Collection : List<WebFlatStringList.Item.Object>
            {
                public int Add(int _Id, string _Text)
                {
                    return Add(_Id, 0, "", _Text, null);
                }

                public int Add(int _Id, int _Level, string _Name, string _Text)
                {
                    return Add(_Id, _Level, _Name, _Text, null);
                }

                public int Add(int _Id, int _Level, string _Name, string _Text, Bitmap _Image)
                {
                    Add(new WebFlatStringList.Item.Object(_Id, _Level, _Name, _Text, _Image));
                    // Returns the new Count, which is the added row's index plus one.
                    return Count;
                }

                public int Insert(int _Index, int _Id, string _Text)
                {
                    return Insert(_Index, _Id, 0, "", _Text, null);
                }

                public int Insert(int _Index, int _Id, int _Level, string _Name, string _Text)
                {
                    return Insert(_Index, _Id, _Level, _Name, _Text, null);
                }

                public int Insert(int _Index, int _Id, int _Level, string _Name, string _Text, Bitmap _Image)
                {
                    Insert(_Index, new WebFlatStringList.Item.Object(_Id, _Level, _Name, _Text, _Image));
                    // Returns the new Count, not the index the row was inserted at.
                    return Count;
                }


            }
        }

        /// <summary>
        /// Raised by the SelectedIndex setter before the new value is stored, only while Enabled.
        /// </summary>
        public event EventHandler BeforeSelectionChanged;
        
        protected virtual void OnBeforeSelectionChanged(EventArgs e)
        {
            if (BeforeSelectionChanged != null)
                BeforeSelectionChanged(this, e);
        }

        /// <summary>
        /// Raised by the SelectedIndex setter after the new value is stored and a repaint is
        /// requested, only while Enabled.
        /// </summary>
        public event EventHandler SelectionChanged;

        protected virtual void OnSelectionChanged(EventArgs e)
        {
            if (SelectionChanged != null)
                SelectionChanged(this, e);
        }

        /// <summary>
        /// Groups the per-level style type and its list type.
        /// </summary>
        public class Level
        {
            public class Object: ItemProperties
            {
                /// <summary>
                /// Position of this entry in its Level.Collection, kept up to date by SetLevel.
                /// </summary>
                public int Level;
                public Object() 
                {
                }
                public override string ToString()
                {
                    return "Level " + Level.ToString();
                }
            }

            public class Collection:List<Level.Object>
            {
                /// <summary>
                /// new hides List.Add, so items added through a List&lt;Level.Object&gt; reference,
                /// like those inserted or removed with the inherited methods, are not renumbered.
                /// </summary>
                public new void Add(Level.Object item)
                {
                    base.Add(item);
                    SetLevel();
                }

                /// <summary>
                /// Appends an entry holding the default ItemProperties values; its Level is taken
                /// from its position.
                /// </summary>
                public void Add()
                {
                    Level.Object item = new Level.Object();
                    Add(item);
                    SetLevel();
                }

                /// <summary>
                /// Renumbers every entry to its position. Example: after three adds the entries
                /// hold levels 0, 1 and 2.
                /// </summary>
                private void SetLevel()
                {
                    for(int d = 0; d < Count; d++)
                    {
                        this[d].Level = d;
                    }
                }
            }
        }

        /// <summary>
        /// Serializable and ExpandableObjectConverter let the designer store these properties and
        /// show them as an expandable group. Pixel sizes and fonts are stored unscaled and pass
        /// through Screen.Scale.Factor when read.
        /// </summary>
        [Serializable]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class ItemProperties
        {
            [Description("Sélectionnable")]
            private bool _Selectable = true;
            [Description("Retrait pour dessiner le contenu")]
            private int _Indent = 20;
            [Description("Couleur du fond")]
            private Color _BackColor = Color.WhiteSmoke;
            [Description("Couleur de la sélection")]
            private Color _SelectionColor = Color.LightSteelBlue;
            [Description("Couleur lors du survol")]
            private Color _OverColor = Color.FromArgb(242, 242, 242);
            [Description("Police du texte")]
            private Font _TextFont = new Font("Arial", 8, FontStyle.Regular);
            [Description("Police du texte si sélectionné")]
            private Font _SelectedTextFont = new Font("Arial", 8, FontStyle.Bold);
            [Description("Police du texte lors du survol")]
            private Font _OverTextFont = new Font("Arial", 8, FontStyle.Regular);
            [Description("Couleur du texte")]
            private Color _TextColor = Color.Black;
            [Description("Couleur du texte si sélectionné")]
            private Color _SelectedTextColor = Color.Black;
            [Description("Couleur du texte lors du survol")]
            private Color _OverTextColor = Color.Black;
            [Description("Taille de l'image")]
            private Size _ImageSize = new Size(24, 24);

            /// <summary>
            /// The fixed label is what a property grid shows on the collapsed row.
            /// </summary>
            public override string ToString()
            {
                return "ItemProperties ";
            }
            public bool Selectable { get => _Selectable; set => _Selectable = value; }
            public int Indent { get => Screen.Scale.Factor.ToInt(_Indent); set => _Indent = value; }
            public Color BackColor { get => _BackColor; set => _BackColor = value; }
            public Color SelectionColor { get => _SelectionColor; set => _SelectionColor = value; }
            public Color OverColor { get => _OverColor; set => _OverColor = value; }
            public Font TextFont { get => Screen.Scale.Factor.ToFont(_TextFont); set => _TextFont = value; }
            public Font SelectedTextFont { get => Screen.Scale.Factor.ToFont(_SelectedTextFont); set => _SelectedTextFont = value; }
            public Font OverTextFont { get => Screen.Scale.Factor.ToFont(_OverTextFont); set => _OverTextFont = value; }
            public Color TextColor { get => _TextColor; set => _TextColor = value; }
            public Color SelectedTextColor { get => _SelectedTextColor; set => _SelectedTextColor = value; }
            public Color OverTextColor { get => _OverTextColor; set => _OverTextColor = value; }
            public Size ImageSize { get => Screen.Scale.Factor.ToSize(_ImageSize); set => _ImageSize = value; }
        }

        /// <summary>
        /// Sends a left-button press with one click and no wheel delta through OnMouseDown, so it
        /// selects the row that MouseIndex holds, exactly as a real press would.
        /// </summary>
        internal void OnDesignModeMouseDown(Point _MousePosition)
        {
            OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, _MousePosition.X, _MousePosition.Y, 0));
        }
    }
}
