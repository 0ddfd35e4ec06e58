/*
 * Draws a flat, button-like control from a FontAwesome icon, a caption and four optional edge
 * lines, choosing each value at paint time from a normal, hover or pressed set, with disabled
 * colours taking precedence. The mouse overrides only update the private MouseState and request a
 * repaint, and OnPaint reads that state together with Enabled to resolve colours, fonts, sizes and
 * offsets. A WinForms timer flips BlinkState while text or icon blinking is on, and OnPaint skips
 * the caption or icon during the Hide phase. Many geometry properties store raw values but return
 * them through GfxLib's scale-factor helpers, and OnPaint works only with those returned values.
 * Most setters repaint immediately.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using GfxLib;
using FontAwesome.Sharp;
using static Ctrls.Properties;

namespace FontAwesomeCtrl
{
	/// <summary>
	/// Derives from UserControl, so click and key events come from the base control, while all
	/// drawing is done in OnPaint.
	/// </summary>
	public class FontAwesomeFlatBtn : UserControl {
		/// <summary>
		/// Two phases alternated by BlinkTimer_Tick. Hide suppresses drawing only for the parts
		/// whose blink flags are set.
		/// </summary>
		[Description("Clignotement")]
		public enum CtrlBlinkState {
			Show = 0,
			Hide = 1
		}
		/// <summary>
		/// Starts at Show, so nothing is hidden before the first tick. It keeps its last phase when
		/// blinking is turned off, but OnPaint ignores it unless BlinkText or BlinkImage is true.
		/// </summary>
		CtrlBlinkState BlinkState = CtrlBlinkState.Show;

		/// <summary>
		/// Over is set on mouse enter, Click on any button press, and None on release or leave.
		/// Because release sets None rather than Over, hover styling returns only after the pointer
		/// leaves and re-enters.
		/// </summary>
		[Description("Etat du control")]
		public enum CtrlMouseState {
			None = 0,
            Over = 1,
            Click = 2
        }
		CtrlMouseState MouseState = CtrlMouseState.None;

		/// <summary>
		/// Field initialisers, including the creation of BlinkTimer, run before this body, so
		/// InitializeComponent can attach the tick handler.
		/// </summary>
		public FontAwesomeFlatBtn() {
			InitializeComponent();
		}

		/// <summary>
		/// UserPaint together with AllPaintingInWmPaint and double buffering makes OnPaint the only
		/// drawing path and avoids flicker. ResizeRedraw repaints on every resize because the icon
		/// and caption positions depend on Width and Height. SupportsTransparentBackColor must be
		/// set before BackColor becomes Transparent, which WinForms otherwise rejects. The timer's
		/// interval is changed only through the BlinkInterval setter.
		/// </summary>
		private void InitializeComponent() {
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.Selectable, true);
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SuspendLayout();
			this.BlinkTimer.Tick += new System.EventHandler(this.BlinkTimer_Tick);
			this.BackColor = System.Drawing.Color.Transparent;
			this.Font = new System.Drawing.Font("Arial", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
			this.Name = nameof(FontAwesomeFlatBtn);
			this.Size = new System.Drawing.Size(50, 50);
			this.ResumeLayout(false);
			this.TabStop = false;
		}

		[Description("Marge entre l'image et le texte")]
		int _Image2TextSpacing = 0;
		/// <summary>
		/// The getter returns the stored value passed through GfxLib's scale converter, while the
		/// setter stores the raw value, so reading back after a write can give a different number.
		/// The other scaled properties below follow the same pattern.
		/// </summary>
		public int Image2TextSpacing { 
			get { return GfxLib.Screen.Scale.Factor.ToInt(_Image2TextSpacing); }
			set { _Image2TextSpacing = value; Invalidate(); }
        }

        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so BlinkTimer_Tick can change
        /// BlinkState and call Invalidate directly. It starts disabled and is switched on only by
        /// the BlinkText and BlinkImage setters.
        /// </summary>
        System.Windows.Forms.Timer BlinkTimer = new Timer();

        [Description("Position de l'image par rapport au texte")]
        TextImageRelation _TextImageRelation = TextImageRelation.ImageBeforeText;
		public TextImageRelation TextImageRelation { 
			get { return _TextImageRelation; }
			set { _TextImageRelation = value; Invalidate(); }
        }

        /// <summary>
        /// Aligns only the caption inside its text rectangle. The icon is always centred
        /// horizontally by OnPaint's own arithmetic.
        /// </summary>
        [Description("Alignement")]
        ContentAlignment _Alignment = ContentAlignment.MiddleLeft;
        public ContentAlignment Alignment {
            get { return _Alignment; }
            set { _Alignment = value; Invalidate(); }
        }

        /// <summary>
        /// Per-side visibility, width and colour used while the control is enabled and neither
        /// hovered nor pressed. Content serialisation makes the designer write the sub-properties
        /// into the existing instance. The setter repaints only in design mode.
        /// </summary>
        [Description("Bords par défaut")]
        Border _Borders = new Border();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Border Borders { 
			get { return _Borders; }
			set { _Borders = value; if (this.DesignMode) Invalidate(); }
		}

		/// <summary>
		/// In each colour chain in OnPaint the Enabled check comes first, so the disabled colours
		/// win over hover and pressed colours.
		/// </summary>
		[Description("Couleur du fond quand le controle est désactivé")]
		Color _DisabledBackColor = Color.Silver;
		public Color DisabledBackColor { 
			get { return _DisabledBackColor; }
			set { _DisabledBackColor = value; Invalidate(); }
        }

        [Description("Couleur de l'icône quand le controle est désactivé")]
        Color _DisabledIconColor = Color.DimGray;
        public Color DisabledIconColor { 
			get { return _DisabledIconColor; }
			set { _DisabledIconColor = value; Invalidate(); }
        }

        [Description("Couleur de l'icône quand le controle est désactivé")]
        Color _DisabledTextColor = Color.DimGray;
        public Color DisabledTextColor { 
			get { return _DisabledTextColor; }
			set { _DisabledTextColor = value; Invalidate(); }
        }

		/// <summary>
		/// Left and Right narrow the width used to centre the icon and to size the caption box. Top
		/// offsets the icon downward, and Bottom lifts the caption off the bottom edge. OnPaint
		/// reads the scaled value through the getter each time it uses it.
		/// </summary>
		[Description("")]
		System.Windows.Forms.Padding _ContentMargin = new System.Windows.Forms.Padding(0,0,0,0);
		public System.Windows.Forms.Padding ContentMargin { get { return GfxLib.Screen.Scale.Factor.ToPadding(_ContentMargin); } set { _ContentMargin = value; Invalidate(); } }

		/// <summary>
		/// Overridden to expose the caption in the designer with a multiline editor and to repaint
		/// on change. MeasureString in OnPaint measures every line, so multiline text gets a taller
		/// caption box.
		/// </summary>
		[Description("Texte du bouton")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(UITypeEditor))]
		public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }
		/// <summary>
		/// An offset added to the bottom-anchored caption box computed in OnPaint, not an absolute
		/// position. A positive Y moves the caption down.
		/// </summary>
		[Description("Localisation du texte")]
		Point _TextLocation = new Point(0, 0);
		public Point TextLocation { get { return GfxLib.Screen.Scale.Factor.ToPoint(_TextLocation); } set { _TextLocation = value; Invalidate(); } }
        [Description("Couleur de l'ombre du texte")]
        Color _TextShadowColor = Color.FromArgb(50, 0, 0, 0);
        public Color TextShadowColor { 
			get { return _TextShadowColor; } 
			set { _TextShadowColor = value; Invalidate(); }
        }

		/// <summary>
		/// Passed to the shadow text drawing only while enabled. A disabled control always draws
		/// with depth 0.
		/// </summary>
		[Description("Distance de l'ombre du texte")]
		int _TextShadowDepth = 0;
		public int TextShadowDepth { 
			get { return _TextShadowDepth; }
			set { _TextShadowDepth = value; Invalidate(); }
        }
        [Description("Qualité du Texte")]
        System.Drawing.Text.TextRenderingHint _TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        public System.Drawing.Text.TextRenderingHint TextRendering {
            get { return _TextRendering; }
            set { _TextRendering = value; Invalidate(); }
        }

        [Description("Texte 2 du bouton")]
        string _Text2 = "";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(UITypeEditor))]
        public string Text2 { 
			get { return _Text2; }
			set { _Text2 = value; Invalidate(); }
        }
        [Description("Rectangle contenant le texte 2")]
        Rectangle _Text2Bound = new Rectangle(4, 0, 100, 30);
        public Rectangle Text2Bound { get { return GfxLib.Screen.Scale.Factor.ToRectangle(_Text2Bound); } set { _Text2Bound = value; Invalidate(); } }

        [Description("Alignement du texte 2")]
        ContentAlignment _Text2Alignment = ContentAlignment.MiddleLeft;
        public ContentAlignment Text2Alignment {
            get { return _Text2Alignment; }
            set { _Text2Alignment = value; Invalidate(); }
        }

        [Description("Police du texte 2")]
        Font _Text2Font = new Font("Arial", 10);
        public Font Text2Font { get { return GfxLib.Screen.Scale.Factor.ToFont(_Text2Font); } set { _Text2Font = value; Invalidate(); } }

        [Description("Couleur du texte 2")]
        Color _Text2Color = Color.SteelBlue;
        public Color Text2Color {
            get { return _Text2Color; }
            set { _Text2Color = value; Invalidate(); }
        }

        [Description("Couleur de l'ombre du texte 2")]
        Color _Text2ShadowColor = Color.FromArgb(50, 0, 0, 0);
        public Color Text2ShadowColor {
            get { return _Text2ShadowColor; }
            set { _Text2ShadowColor = value; Invalidate(); }
        }

        [Description("Distance de l'ombre du texte 2")]
        int _Text2ShadowDepth = 0;
        public int Text2ShadowDepth {
            get { return _Text2ShadowDepth; }
            set { _Text2ShadowDepth = value; Invalidate(); }
        }
        [Description("Qualité du Texte 2")]
        System.Drawing.Text.TextRenderingHint _Text2Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        public System.Drawing.Text.TextRenderingHint Text2Rendering {
            get { return _Text2Rendering; }
            set { _Text2Rendering = value; Invalidate(); }
        }

        /// <summary>
        /// A value of 0 means no icon, and OnPaint then skips icon drawing entirely. For the hover
        /// and pressed icon properties, 0 means falling back to this normal icon.
        /// </summary>
        [Description("Image")]
        IconChar _IconChar;
        public IconChar IconChar {
            get { return _IconChar; }
            set { _IconChar = value; Invalidate(); }
        }

        [Description("Couleur de l'image")]
        Color _IconColor = Color.FromArgb(235, 235, 235);
        public Color IconColor {
            get { return _IconColor; }
            set { _IconColor = value; Invalidate(); }
        }

        [Description("Localisation de l'image")]
        Point _IconLocation = new Point(0, 0);
        /// <summary>
        /// X is added after horizontal centring, and Y is added to ContentMargin.Top.
        /// </summary>
        public Point IconLocation { get { return GfxLib.Screen.Scale.Factor.ToPoint(_IconLocation); } set { _IconLocation = value; Invalidate(); } }

        [Description("Localisation de l'image")]
        int _IconSize = 32;
        /// <summary>
        /// Used both as the size passed to ToBitmap and as the width and height of the destination
        /// rectangle, so the bitmap is drawn at its rendered size.
        /// </summary>
        public int IconSize { get { return GfxLib.Screen.Scale.Factor.ToInt(_IconSize); } set { _IconSize = value; Invalidate(); } }

        /// <summary>
        /// A non-zero value also switches on OverIconSize, OverIconLocation and OverTextLocation,
        /// which OnPaint uses only when this is set. OverIconColor applies whenever the mouse is
        /// over, whatever this value is.
        /// </summary>
        [Description("Couleur de l'image lors du survol du bouton")]
        IconChar _OverIconChar;
        public IconChar OverIconChar {
            get { return _OverIconChar; }
            set { _OverIconChar = value; Invalidate(); }
        }

        [Description("Couleur de l'image lors du survol du bouton")]
        Color _OverIconColor = Color.FromArgb(235, 235, 235);
        public Color OverIconColor {
            get { return _OverIconColor; }
            set { _OverIconColor = value; Invalidate(); }
        }

        [Description("Localisation de l'image lors du survol du bouton")]
        Point _OverIconLocation = new Point(0, 0);
        public Point OverIconLocation { get { return GfxLib.Screen.Scale.Factor.ToPoint(_OverIconLocation); } set { _OverIconLocation = value; Invalidate(); } }

        [Description("Localisation de l'image lors du survol du bouton")]
        int _OverIconSize = 32;
        public int OverIconSize { get { return GfxLib.Screen.Scale.Factor.ToInt(_OverIconSize); } set { _OverIconSize = value; Invalidate(); } }

        [Description("Couleur du texte lors du survol du bouton")]
        Color _OverTextColor = Color.Black;
        public Color OverTextColor { 
			get { return _OverTextColor; } 
			set { _OverTextColor = value; Invalidate(); }
        }

        /// <summary>
        /// When null, the control's Font is kept while the pointer is over the control.
        /// </summary>
        [Description("Police du texte lors du survol du bouton")]
        Font _OverTextFont = null;
        public Font OverTextFont {
            get { return _OverTextFont; }
            set { _OverTextFont = value; Invalidate(); }
        }

        [Description("Localisation du texte lors du survol du bouton")]
        Point _OverTextLocation = new Point(0, 0);
        public Point OverTextLocation { get { return GfxLib.Screen.Scale.Factor.ToPoint(_OverTextLocation); } set { _OverTextLocation = value; Invalidate(); } }

        [Description("Bords lors du survol du bouton")]
        Border _OverBorders = new Border();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Border OverBorders { 
			get { return _OverBorders; }
			set { _OverBorders = value; if (this.DesignMode) Invalidate() ; }
		}

		[Description("Couleur du fond lors du survol du bouton")]
		Color _OverBackColor = Color.FromArgb(235, 235, 235);
		public Color OverBackColor { 
			get { return _OverBackColor; }
			set { _OverBackColor = value; Invalidate(); }
        }

        /// <summary>
        /// Works like OverIconChar for the pressed state: a non-zero value also enables
        /// ClickIconSize, ClickIconLocation and ClickTextLocation.
        /// </summary>
        [Description("Couleur de l'image lors du click sur le bouton")]
        IconChar _ClickIconChar;
        public IconChar ClickIconChar {
            get { return _ClickIconChar; }
            set { _ClickIconChar = value; Invalidate(); }
        }

        [Description("Couleur de l'image lors du click sur le bouton")]
        Color _ClickIconColor = Color.FromArgb(235, 235, 235);
        public Color ClickIconColor {
            get { return _ClickIconColor; }
            set { _ClickIconColor = value; Invalidate(); }
        }

        [Description("Localisation de l'image lors du click sur le bouton")]
        Point _ClickIconLocation = new Point(0, 0);
        public Point ClickIconLocation { get { return GfxLib.Screen.Scale.Factor.ToPoint(_ClickIconLocation); } set { _ClickIconLocation = value; Invalidate(); } }

        [Description("Localisation de l'image lors du click sur le bouton")]
        int _ClickIconSize = 32;
        public int ClickIconSize { get { return GfxLib.Screen.Scale.Factor.ToInt(_ClickIconSize); } set { _ClickIconSize = value; Invalidate(); } }

		[Description("Opacité de l'image lors du click sur le bouton")]
		int _ClickImageOpacity = 100;
		public int ClickImageOpacity { 
			get { return _ClickImageOpacity; }
			set { _ClickImageOpacity = value; Invalidate(); }
        }

        [Description("Couleur du texte lors du click sur le bouton")]
        Color _ClickTextColor = Color.Black;
        public Color ClickTextColor { 
			get { return _ClickTextColor; } 
			set { _ClickTextColor = value; Invalidate(); }
        }

        /// <summary>
        /// When null, the control's Font is kept while the button is pressed.
        /// </summary>
        [Description("Police du texte lors du click sur le bouton")]
        Font _ClickTextFont = null;
        public Font ClickTextFont {
            get { return _ClickTextFont; }
            set { _ClickTextFont = value; Invalidate(); }
        }

        [Description("Localisation du texte du click sur le bouton")]
        Point _ClickTextLocation = new Point(0, 0);
        public Point ClickTextLocation { get { return GfxLib.Screen.Scale.Factor.ToPoint(_ClickTextLocation); } set { _ClickTextLocation = value; Invalidate(); } }

        [Description("Bords lors du click sur le bouton")]
        Border _ClickBorders = new Border();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Border ClickBorders { 
			get { return _ClickBorders; }
			set { _ClickBorders = value; if(this.DesignMode) Invalidate(); }
		}

		[Description("Couleur du fond lors du click sur le bouton")]
		Color _ClickBackColor = Color.FromArgb(225, 225, 225);
		public Color ClickBackColor { 
			get { return _ClickBackColor; }
			set { _ClickBackColor = value; Invalidate(); }
        }

		/// <summary>
		/// The timer runs while either blink flag is true. Both setters recompute Enabled from both
		/// flags, so clearing one leaves the timer running for the other.
		/// </summary>
		[Description("Clignotement du texte")]
		bool _BlinkText = false;
		public bool BlinkText { 
			get { return _BlinkText; }
			set { _BlinkText = value; if(_BlinkText | _BlinkImage) BlinkTimer.Enabled = true; else BlinkTimer.Enabled = false; Invalidate(); }
        }

		[Description("Clignotement de l'image")]
		bool _BlinkImage = false;
		public bool BlinkImage { 
			get { return _BlinkImage; }
			set { _BlinkImage = value; if (_BlinkText | _BlinkImage) BlinkTimer.Enabled = true; else BlinkTimer.Enabled = false; Invalidate(); }
        }

		/// <summary>
		/// BlinkImage alone only keeps the timer running. The icon is hidden in the Hide phase only
		/// when this flag is also true. The setter does not repaint, so a change shows on the next
		/// tick or invalidation.
		/// </summary>
		[Description("Maqque l'image lors du clignotement")]
		bool _BlinkHideImage = false;
		public bool BlinkHideImage { 
			get { return _BlinkHideImage; }
			set { _BlinkHideImage = value; }
        }

		/// <summary>
		/// Copied to BlinkTimer.Interval in milliseconds. The WinForms Timer throws for values
		/// below 1.
		/// </summary>
		[Description("Interval du clignotement")]
		int _BlinkInterval = 700;
		public int BlinkInterval { 
			get { return _BlinkInterval; }
			set { _BlinkInterval = value; BlinkTimer.Interval = value; Invalidate(); }
        }
        [Description("Qualité du dessin")]
        System.Drawing.Drawing2D.CompositingQuality _CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        public System.Drawing.Drawing2D.CompositingQuality CompositingQuality {
            get { return _CompositingQuality; }
            set { _CompositingQuality = value; Invalidate(); }
        }

        /// <summary>
        /// Applied at the start of OnPaint. OnPaint switches smoothing off for the background, the
        /// icon bitmap and the border lines, and restores this value for the caption.
        /// </summary>
        [Description("Qualité du lissage")]
        System.Drawing.Drawing2D.SmoothingMode _SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        public System.Drawing.Drawing2D.SmoothingMode SmoothingMode {
            get { return _SmoothingMode; }
            set { _SmoothingMode = value; Invalidate(); }
        }

        /// <summary>
        /// Applied at the start of OnPaint, but OnPaint sets HighQualityBicubic before drawing the
        /// caption, whatever this value is.
        /// </summary>
        [Description("Qualité des transformations d'image")]
        System.Drawing.Drawing2D.InterpolationMode _InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
        public System.Drawing.Drawing2D.InterpolationMode InterpolationMode {
            get { return _InterpolationMode; }
            set { _InterpolationMode = value; Invalidate(); }
        }

        /// <summary>
        /// Draws in a fixed order (background, icon, caption, borders), so later layers paint over
        /// earlier ones. Each layer first resolves its values from Enabled and MouseState.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e) {
            e.Graphics.CompositingQuality = CompositingQuality;
            e.Graphics.SmoothingMode = SmoothingMode;
            e.Graphics.InterpolationMode = InterpolationMode;

            this.SuspendLayout();

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;

            //// Background

            Color bgColor = this.BackColor;
            // Precedence is disabled, then hover, then pressed. In the None state the control's
            // BackColor is used, which is Transparent by default.
            if (!this.Enabled) {
                bgColor = this.DisabledBackColor;
            } else if (MouseState == CtrlMouseState.Over) {
                bgColor = this.OverBackColor;
            } else if (MouseState == CtrlMouseState.Click) {
                bgColor = this.ClickBackColor;
            }
            GfxLib.Draw.Rectangle(e.Graphics, new Rectangle(0, 0, this.Width, this.Height), new SolidBrush(bgColor), bgColor, 0);

            e.Graphics.SmoothingMode = this.SmoothingMode;

            //// Image

            IconChar draw_icon_char = this.IconChar;
            // The hover or pressed icon replaces the normal one only when it is non-zero.
            // Otherwise IconChar is kept, along with the normal size and location below.
            if (MouseState == CtrlMouseState.Over && OverIconChar != 0)
                draw_icon_char = OverIconChar;
            else if (MouseState == CtrlMouseState.Click && ClickIconChar != 0)
                draw_icon_char = ClickIconChar;

            // The colour choice does not check the icon chars, so a hover colour is applied to the
            // normal icon when no hover icon is set.
            Color draw_icon_color = this.IconColor;
            if (!this.Enabled) {
                draw_icon_color = this.DisabledIconColor;
            } else if (MouseState == CtrlMouseState.Over) {
                draw_icon_color = this.OverIconColor;
            }else if (MouseState == CtrlMouseState.Click) {
                draw_icon_color = this.ClickIconColor;
            }

            int draw_icon_size = this.IconSize;
            if (MouseState == CtrlMouseState.Over && OverIconChar != 0) {
                draw_icon_size = this.OverIconSize;
            } else if (MouseState == CtrlMouseState.Click && ClickIconChar != 0)
                draw_icon_size = this.ClickIconSize;

            var draw_icon_location = this.IconLocation;
            if (MouseState == CtrlMouseState.Over && OverIconChar != 0) {
                draw_icon_location = this.OverIconLocation;
            } else if (MouseState == CtrlMouseState.Click && ClickIconChar != 0) {
                draw_icon_location = this.ClickIconLocation;
            }

            // Centres the icon in the width left after the side margins, then adds the X offset.
            // Example: Width 50, margins 0, size 32 gives (50-0-0-32)/2 + 0 + 0 = 9, so the icon
            // spans x 9 to 41. Integer division drops the half pixel when the leftover width is
            // odd.
            int icon_x = ((Width - ContentMargin.Left - ContentMargin.Right - draw_icon_size) / 2) + ContentMargin.Left + draw_icon_location.X;
            // The icon is not centred vertically. It hangs from the top margin plus the Y offset.
            int icon_y = (ContentMargin.Top + draw_icon_location.Y);

            if (draw_icon_char != 0) {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                // A fresh bitmap is rendered on each paint in the resolved colour and size, with
                // no rotation or flip. It is disposed right after use, even when blinking skipped
                // drawing it.
                var icon = draw_icon_char.ToBitmap(draw_icon_color, draw_icon_size, 0d, FlipOrientation.Normal);
                // The icon is skipped only when BlinkImage and BlinkHideImage are both true and
                // the phase is Hide. Every other combination draws it.
                if (BlinkImage == false | (BlinkImage == true & BlinkHideImage == false) | (BlinkImage == true & BlinkHideImage == true & BlinkState == CtrlBlinkState.Show))
                    e.Graphics.DrawImage(icon, new Rectangle(icon_x, icon_y, draw_icon_size, draw_icon_size));
                icon.Dispose();
                e.Graphics.SmoothingMode = this.SmoothingMode;
            }

            e.Graphics.CompositingQuality = this.CompositingQuality;
            e.Graphics.SmoothingMode = this.SmoothingMode;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            //// Text

            Color draw_text_color = this.ForeColor;
            if (!this.Enabled) {
                draw_text_color = this.DisabledTextColor;
            } else if (MouseState == CtrlMouseState.Over) {
                draw_text_color = this.OverTextColor;
            } else if (MouseState == CtrlMouseState.Click) {
                draw_text_color = this.ClickTextColor;
            }
            var draw_text_aligment = Alignment;
            var draw_text_font = this.Font;
            // A hover or pressed font replaces the control's Font only when it is not null.
            if (MouseState == CtrlMouseState.Over && OverTextFont != null) {
                draw_text_font = OverTextFont;
            } else if (MouseState == CtrlMouseState.Click && ClickTextFont != null) {
                draw_text_font = ClickTextFont;
            }
            // The caption height is measured with the font before the GfxLib conversion below.
            // That measured height sets both the box height and how far the box sits above the
            // bottom margin.
            var text_size = e.Graphics.MeasureString(this.Text, draw_text_font);

            draw_text_font = GfxLib.Screen.Scale.Factor.ToFont(draw_text_font);

            var draw_text_location = this.TextLocation;
            // The hover and pressed text offsets are chosen by the icon-char checks, so they apply
            // only when OverIconChar or ClickIconChar is non-zero.
            if (MouseState == CtrlMouseState.Over && OverIconChar != 0) {
                draw_text_location = this.OverTextLocation;
            } else if (MouseState == CtrlMouseState.Click && ClickIconChar != 0) {
                draw_text_location = this.ClickTextLocation;
            }

            // The box spans the margin-reduced width and is anchored to the bottom. Example:
            // Height 50, Width 50, margins 0, measured height 10.6 and offset (0,0).
            // Convert.ToInt32 rounds 10.6 to 11, so y = 50 - 0 - 11 + 0 = 39 and the box is (0,
            // 39, 50, 11).
            Rectangle text_rect = new Rectangle(ContentMargin.Left + draw_text_location.X, this.Height - ContentMargin.Bottom - Convert.ToInt32(text_size.Height) + draw_text_location.Y, Width - ContentMargin.Left - ContentMargin.Right, Convert.ToInt32(text_size.Height));

            // The caption is drawn unless BlinkText is on and the phase is Hide. Ellipsis trimming
            // is requested for text that does not fit the box.
            if (BlinkText == false | BlinkState == CtrlBlinkState.Show)
                GfxLib.Draw.TextRectWithShadow(e.Graphics, this.Text, draw_text_font, draw_text_color, this.TextShadowColor, (this.Enabled ? this.TextShadowDepth : 0), text_rect, draw_text_aligment, TextRendering, StringTrimming.EllipsisCharacter);

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;

            //// Border

            bool draw_borderleftvisible = Borders.LeftVisible;
            bool draw_borderrightvisible = Borders.RightVisible;
            bool draw_bordertopvisible = Borders.TopVisible;
            bool draw_borderbottomvisible = Borders.BottomVisible;
            int draw_borderleftwidth = Borders.LeftWidth;
            int draw_borderrightwidth = Borders.RightWidth;
            int draw_bordertopwidth = Borders.TopWidth;
            int draw_borderbottomwidth = Borders.BottomWidth;
            Color draw_borderleftcolor = Borders.LeftColor;
            Color draw_borderrightcolor = Borders.RightColor;
            Color draw_bordertopcolor = Borders.TopColor;
            Color draw_borderbottomcolor = Borders.BottomColor;
            // No border lines are drawn at all while the control is disabled.
            if (this.Enabled) {
                if (MouseState == CtrlMouseState.Over) {
                    draw_borderleftvisible = OverBorders.LeftVisible;
                    draw_borderrightvisible = OverBorders.RightVisible;
                    draw_bordertopvisible = OverBorders.TopVisible;
                    draw_borderbottomvisible = OverBorders.BottomVisible;
                    draw_borderleftwidth = OverBorders.LeftWidth;
                    draw_borderrightwidth = OverBorders.RightWidth;
                    draw_bordertopwidth = OverBorders.TopWidth;
                    draw_borderbottomwidth = OverBorders.BottomWidth;
                    draw_borderleftcolor = OverBorders.LeftColor;
                    draw_borderrightcolor = OverBorders.RightColor;
                    draw_bordertopcolor = OverBorders.TopColor;
                    draw_borderbottomcolor = OverBorders.BottomColor;
                } else if (MouseState == CtrlMouseState.Click) {
                    draw_borderleftvisible = ClickBorders.LeftVisible;
                    draw_borderrightvisible = ClickBorders.RightVisible;
                    draw_bordertopvisible = ClickBorders.TopVisible;
                    draw_borderbottomvisible = ClickBorders.BottomVisible;
                    draw_borderleftwidth = ClickBorders.LeftWidth;
                    draw_borderrightwidth = ClickBorders.RightWidth;
                    draw_bordertopwidth = ClickBorders.TopWidth;
                    draw_borderbottomwidth = ClickBorders.BottomWidth;
                    draw_borderleftcolor = ClickBorders.LeftColor;
                    draw_borderrightcolor = ClickBorders.RightColor;
                    draw_bordertopcolor = ClickBorders.TopColor;
                    draw_borderbottomcolor = ClickBorders.BottomColor;
                }
                // Pens are centred on their line by default. Left and top lines sit at 0, so about
                // half of a wide pen falls outside and is clipped. Right and bottom lines sit at
                // Width-1 and Height-1.
                if (draw_borderleftvisible == true) {
                    e.Graphics.DrawLine(new Pen(draw_borderleftcolor, draw_borderleftwidth), 0, 0, 0, this.Height);
                }
                if (draw_borderrightvisible == true) {
                    e.Graphics.DrawLine(new Pen(draw_borderrightcolor, draw_borderrightwidth), this.Width - 1, 0, this.Width - 1, this.Height);
                }
                if (draw_bordertopvisible == true) {
                    e.Graphics.DrawLine(new Pen(draw_bordertopcolor, draw_bordertopwidth), 0, 0, this.Width, 0);
                }
                if (draw_borderbottomvisible == true) {
                    e.Graphics.DrawLine(new Pen(draw_borderbottomcolor, draw_borderbottomwidth), 0, this.Height - 1, this.Width, this.Height - 1);
                }
            }

            this.ResumeLayout(true);
        }

        /// <summary>
        /// Any mouse button sets the pressed state. The base call comes first, so MouseDown
        /// subscribers still see the previous state.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);
            MouseState = CtrlMouseState.Click;
            this.Invalidate();
        }
        /// <summary>
        /// Resets to None regardless of which button was released or where the pointer is.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e) {
            base.OnMouseUp(e);
            MouseState = CtrlMouseState.None;
            this.Invalidate();
        }
        /// <summary>
        /// Repaints on every move without changing the state.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e) {
            base.OnMouseMove(e);
            this.Invalidate();
        }
        /// <summary>
        /// Entering sets the hover state, which OnPaint uses for colours, icon, fonts and borders.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e) {
            base.OnMouseEnter(e);
            MouseState = CtrlMouseState.Over;
            this.Invalidate();
        }
        /// <summary>
        /// Leaving clears the state, including a pressed state still in effect.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e) {
            base.OnMouseLeave(e);
            MouseState = CtrlMouseState.None;
            this.Invalidate();
        }
        /// <summary>
        /// Toggles the phase and repaints. With BlinkInterval set to 700, each phase lasts 700 ms
        /// and a full show and hide cycle lasts 1400 ms.
        /// </summary>
        private void BlinkTimer_Tick(object sender, System.EventArgs e) {
            if (BlinkState == CtrlBlinkState.Show) {
                BlinkState = CtrlBlinkState.Hide;
            }else {
                BlinkState = CtrlBlinkState.Show;
            }
            Invalidate();
        }
    }
}
