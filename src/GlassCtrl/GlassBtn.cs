/*
 * Defines a Windows Forms user control that draws a glass-style button and behaves as a toggle,
 * flipping Checked on every click. The public properties hold the colours, sizes, text, sub-text,
 * images and rendering modes. Most setters store the value and call Refresh. OnPaint hands all of
 * that, plus the mouse state, the fade alpha and the blink states, to Draw.VistaGlass. Mouse
 * handlers set State and start or stop two fade timers that step FadeAlpha, and two blink timers
 * toggle the show/hide state of the text and the image. Each tick invalidates the control, so
 * painting always reads the latest values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace GlassCtrl
{
	/// <summary>
	/// The button is a UserControl that paints itself entirely in OnPaint, and a click toggles
	/// Checked instead of acting as a plain push button.
	/// </summary>
	public class GlassBtn : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Holds the current mouse interaction state and starts at the default value of TState. The
        /// mouse handlers change it, and OnPaint passes it to Draw.VistaGlass.
        /// </summary>
        private TState State = new TState();
        #region Appearance
        /// <summary>
        /// Apparence du contrôle
        /// </summary>
        [Description("Apparence du contrôle")]
        public enum Appearances
        {
            /// <summary>
            /// With Origin the rendering fields keep whatever was set; with WebFlat, reading
            /// Appearance overwrites the rendering modes and the corner value (see its getter).
            /// </summary>
            Origin = 0,
            WebFlat = 1
        }
        #endregion

        /// <summary>
        /// FadeIn raises FadeAlpha and FadeOut lowers it, in steps of 20 per tick. Only one of them
        /// should run at a time, so each mouse handler stops the other before starting one.
        /// </summary>
        private System.Windows.Forms.Timer FadeIn = new System.Windows.Forms.Timer();
        private System.Windows.Forms.Timer FadeOut = new System.Windows.Forms.Timer();
        /// <summary>
        /// Alpha of the hover overlay, passed to Draw.VistaGlass. It is -1 before any fade has run
        /// and after a mouse press or release, and otherwise stays within 0 to 255 once a fade
        /// ends.
        /// </summary>
        private int FadeAlpha = -1;

        /// <summary>
        /// The blink timers are created disabled, and only the TextBlink and ImageBlink setters
        /// turn them on.
        /// </summary>
        private System.Windows.Forms.Timer ImageBlinkTimer = new System.Windows.Forms.Timer();
        private System.Windows.Forms.Timer TextBlinkTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Toggled between Show and Hide on each tick of the matching timer. Turning blinking off
        /// does not reset these states; the state is passed to Draw.VistaGlass together with the
        /// on/off flag.
        /// </summary>
        private BlinkState ImageBlinkState = BlinkState.Show;
        private BlinkState TextBlinkState = BlinkState.Show;

        /// <summary>
        /// One ToolTip per control, whose text is switched by SetToolTip to match Checked.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();

        #region InitializeComponent
        /// <summary>
        /// SupportsTransparentBackColor must be set before BackColor is assigned Color.Transparent
        /// below, because Windows Forms throws ArgumentException for a transparent back colour
        /// without that style. UserPaint and AllPaintingInWmPaint leave all drawing to OnPaint, and
        /// double buffering avoids flicker from the frequent timer-driven repaints.
        /// AutoScaleMode.None stops the form from rescaling the control, and TabStop is false even
        /// though the control is Selectable.
        /// </summary>
        private void InitializeComponent()
		{
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		    this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		    this.SetStyle(ControlStyles.DoubleBuffer, true);
		    this.SetStyle(ControlStyles.ResizeRedraw, true);
		    this.SetStyle(ControlStyles.Selectable, true);
		    this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		    this.SetStyle(ControlStyles.UserPaint, true);
		    
			this.FadeIn.Tick += new EventHandler(FadeIn_Tick);
			this.FadeOut.Tick += new EventHandler(FadeOut_Tick);
			this.ImageBlinkTimer.Tick += new EventHandler(ImageBlinkTimer_Tick);
			this.TextBlinkTimer.Tick += new EventHandler(TextBlinkTimer_Tick);

			this.SuspendLayout();
			// 
			// GlassBtn
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 14f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Name = "GlassBtn";
			this.Size = new System.Drawing.Size(90, 22);
            this.Font = new Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResumeLayout(false);
            this.TabStop = false;
		}
        #endregion
        #region Defines
        /// <summary>
        /// Arrondi des angles de la surface du bouton
        /// </summary>
        public int CornerAngle
        {
            get
            {
                // The raw value is stored in _CornerAngle, and the getter returns it passed
                // through GfxLib.Screen.Scale.Factor.ToInt. Reading the property can therefore
                // return something other than what was set, and OnPaint uses this getter value.
                // The integer size properties below (border widths, margin, spacings, shadow
                // depths) follow the same pattern.
                return GfxLib.Screen.Scale.Factor.ToInt(_CornerAngle);
            }
            set
            {
                // Refresh repaints at once, so every setter that calls it redraws the control
                // immediately, including during designer loading.
                _CornerAngle = value;
                Refresh();
            }
        }

        /// <summary>
        /// Couleur Supérieure 1 du bouton
        /// </summary>
        public System.Drawing.Color TopColor1
        {
            get
            {
                return _TopColor1; 
            }
            set
            {
                _TopColor1 = value;
                Refresh();
            }
        }


        /// <summary>
        /// Couleur Supérieure 2 du bouton
        /// </summary>
        public System.Drawing.Color TopColor2
        {
            get
            {
                return _TopColor2;
            }
            set
            {
                _TopColor2 = value;
                Refresh();
            }
        }


        /// <summary>
        /// Couleur Inférieure 1 du bouton
        /// </summary>
        public System.Drawing.Color BottomColor1
        {
            get
            {
                return _BottomColor1;
            }
            set
            {
                _BottomColor1 = value;
                Refresh();
            }
        }

        /// <summary>
        /// Couleur Inférieure 2 du bouton
        /// </summary>
        public System.Drawing.Color BottomColor2
        {
            get
            {
                return _BottomColor2;
            }
            set
            {
                _BottomColor2 = value;
                Refresh();
            }
        }

        /// <summary>
        /// Couleur 1 élément intérieur du bouton
        /// </summary>
        public System.Drawing.Color BorderInnerColor1
        {
            get
            {
                return _BorderInnerColor1;
            }
            set
            {
                _BorderInnerColor1 = value;
                Refresh();
            }
        }

        /// <summary>
        /// Couleur 2 élément intérieur du bouton
        /// </summary>
        public System.Drawing.Color BorderInnerColor2
        {
            get
            {
                return _BorderInnerColor2;
            }
            set
            {
                _BorderInnerColor2 = value;
                Refresh();
            }
        }

        /// <summary>
        /// Couleur 1 élément extérieur du bouton
        /// </summary>
        public System.Drawing.Color BorderOuterColor1
        {
            get
            {
                return _BorderOuterColor1;
            }
            set
            {
                _BorderOuterColor1 = value;
                Refresh();
            }
        }

        /// <summary>
        /// Couleur 2 élément extérieur du bouton
        /// </summary>
        public System.Drawing.Color BorderOuterColor2
        {
            get
            {
                return _BorderOuterColor2;
            }
            set
            {
                _BorderOuterColor2 = value;
                Refresh();
            }
        }

        /// <summary>
        /// Couleur du halo autour de la border outer
        /// </summary>
        public System.Drawing.Color GlowColor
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
        /// Epaisseur (en pixels) de l'élément extérieur du bouton
		/// </summary>
        public int BorderOuterWidth
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_BorderOuterWidth);
            }
            set
            {
                _BorderOuterWidth = value;
                Refresh();
            }
        }

		/// <summary>
        /// Epaisseur (en pixels) de l'élément intérieur du bouton
		/// </summary>
        public int BorderInnerWidth
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_BorderInnerWidth);
            }
            set
            {
                _BorderInnerWidth = value;
                Refresh();
            }
        }

        /// <summary>
        /// Texte du bouton
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            // UserControl normally hides Text from the designer; the Browsable and
            // DesignerSerializationVisibility attributes make it editable and saved. The setter
            // adds a repaint so the new text shows at once.
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                Refresh();
            }
        }



        /// <summary>
        /// Marge en pixels entre les elements intérieurs et extérieurs du bouton
        /// </summary>
        public int BorderMargin
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_BorderMargin);
            }
            set
            {
                _BorderMargin = value;
                Refresh();
            }
        }

        /// <summary>
        /// Espacement en pixels entre l'image et le texte
        /// </summary>
        public int Image2TextSpacing
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_Image2TextSpacing);
            }
            set
            {
                _Image2TextSpacing = value;
                Refresh();
            }
        }

        /// <summary>
        /// Style d'affichage du bouton
        /// </summary>
        public TStyle Style
        {
            get
            {
                return _Style;
            }
            set
            {
                _Style = value;
                Refresh();
            }
        }

        /// <summary>
        /// Position de l'image par rapport au texte
        /// </summary>
        public System.Windows.Forms.TextImageRelation TextImageRelation
        {
            get
            {
                return _TextImageRelation; 
            }
            set 
            { 
                _TextImageRelation = value;
                Refresh();
            }
        }

        /// <summary>
        /// Alignement du texte et de l'image par rapport au conteneur
        /// </summary>
        public TAlignment Alignment
        {
            get
            {
                return _Alignment; 
            }
            set 
            { 
                _Alignment = value;
                Refresh();
            }
        }

        /// <summary>
        /// Image
        /// </summary>
        public System.Drawing.Bitmap Image
        {
            get
            {
                return _Image;
            }
            set
            {
                _Image = value;
                Refresh();
            }
        }

        /// <summary>
        /// Image
        /// </summary>
        public System.Drawing.Bitmap DisableImage
        {
            get
            {
                return _DisableImage;
            }
            set
            {
                _DisableImage = value;
                Refresh();
            }
        }

        /// <summary>
        /// Image
        /// </summary>
        public System.Drawing.Bitmap UnChekedImage
        {
            // Used by OnPaint instead of Image when the button is not checked, but only if this
            // bitmap is not null.
            get
            {
                return _UnChekedImage;
            }
            set
            {
                _UnChekedImage = value;
                Refresh();
            }
        }

        /// <summary>
        /// Orientation du bouton
        /// </summary>
        public TOrientation Orientation
        {
            get
            {
                return _Orientation;
            }
            set
            {
                _Orientation = value;
                Refresh();
            }
        }

        /// <summary>
        /// Rendu par défaut
        /// </summary>
        public TDefaultRendering DefaultRendering
        {
            get
            {
                return _DefaultRendering;
            }
            set
            {
                _DefaultRendering = value;
                Refresh();
            }
        }

        /// <summary>
        /// Rendu quand la souris est positionnée sur l'objet
        /// </summary>
        public TOverRendering OverRendering
        {
            get
            {
                return _OverRendering;
            }
            set
            {
                _OverRendering = value;
                Refresh();
            }
        }

        /// <summary>
        /// Qualité des bords
        /// </summary>
        public System.Drawing.Drawing2D.CompositingQuality CompositingQuality
        {
            get
            {
                return _CompositingQuality;
            }
            set
            {
                _CompositingQuality = value;
                Refresh();
            }
        }
        
        /// <summary>
        /// Mode de lissage
        /// </summary>
        public System.Drawing.Drawing2D.SmoothingMode SmoothingMode
        {
            get
            {
                return _SmoothingMode;
            }
            set
            {
                _SmoothingMode = value;
                Refresh();
            }
        }

        /// <summary>
        /// Rendu du texte
        /// </summary>
        public System.Drawing.Text.TextRenderingHint TextRendering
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


        /// <summary>
        /// Sous texte
        /// </summary>
        public string SubText
        {
            get
            {
                return _SubText;
            }
            set
            {
                _SubText = value;
                Refresh();
            }
        }


        /// <summary>
        /// Police du sous texte
        /// </summary>
        public System.Drawing.Font SubTextFont 
        {
            get
            {
                return _SubTextFont; 
            }
            set 
            { 
                _SubTextFont = value;
                Refresh();
            }
        }


        /// <summary>
        /// Couleur sous texte
        /// </summary>
        public System.Drawing.Color SubTextColor 
        {
            get
            {
                return _SubTextColor;
            }
            set 
            { 
                _SubTextColor = value;
                Refresh();
            }
        }

        /// <summary>
        /// Couleur de l'ombre du sous texte
        /// </summary>
        public System.Drawing.Color SubTextShadowColor
        {
            get
            {
                return _SubTextShadowColor;
            }
            set
            {
                _SubTextShadowColor = value;
                Refresh();
            }
        }


        /// <summary>
        /// Profondeur de l'ombre du sous texte
        /// </summary>
        public int SubTextShadowDepth
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_SubTextShadowDepth);
            }
            set
            {
                _SubTextShadowDepth = value;
                Refresh();
            }
        }

        /// <summary>
        /// Espacement en pixels entre le texte et le sous texte
        /// </summary>
        public int Text2SubTextSpacing
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_Text2SubTextSpacing);
            }
            set
            {
                _Text2SubTextSpacing = value;
                Refresh();
            }
        }
        /// <summary>
        /// Clignotement du texte
        /// </summary>
        public bool TextBlink
        {
            get
            {
                return _TextBlink;
            }
            set
            {
                _TextBlink = value;
                // The timer is enabled together with the flag, so blinking starts or stops
                // immediately. The timer's Interval must already be valid.
                TextBlinkTimer.Enabled = value;
                Refresh();
            }
        }
        /// <summary>
        /// Fréquence du clignotement du texte en millisecondes
        /// </summary>
        public int TextBlinkInterval
        {
            get
            {
                return _TextBlinkInterval; 
            }
            set 
            { 
                _TextBlinkInterval = value;
                // The field is assigned before the timer, so if Windows Forms rejects a value
                // below 1 with ArgumentOutOfRangeException, the field has still changed.
                TextBlinkTimer.Interval = value;
                Refresh();
            }
        }

        /// <summary>
        /// Clignotement de l'image
        /// </summary>
        public bool ImageBlink
        {
            get
            {
                return _ImageBlink;
            }
            set
            {
                _ImageBlink = value;
                // Starts or stops ImageBlinkTimer, whose ticks alternate ImageBlinkState between
                // Show and Hide.
                ImageBlinkTimer.Enabled = value;
                Refresh();
            }
        }

        
        /// <summary>
        /// Fréquence du clignotement de l'image en millisecondes
        /// </summary>
        public int ImageBlinkInterval
        {
            get
            {
                return _ImageBlinkInterval;
            }
            set
            {
                _ImageBlinkInterval = value;
                // Same rule as TextBlinkInterval: the timer needs a value of at least 1
                // millisecond.
                ImageBlinkTimer.Interval = value;
                Refresh();
            }
        }

        /// <summary>
        /// Couleur de l'ombre du texte
        /// </summary>
        public System.Drawing.Color TextShadowColor
        {
            get
            {
                return _TextShadowColor;
            }
            set
            {
                _TextShadowColor = value;
                Refresh();
            }
        }


        /// <summary>
        /// Profondeur de l'ombre du texte
        /// </summary>
        public int TextShadowDepth
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_TextShadowDepth);
            }
            set
            {
                _TextShadowDepth = value;
                Refresh();
            }
        }

        /// <summary>
        /// Arrondi supérieur du bouton
        /// </summary>
        public bool TopRound
        {
            get
            {
                return _TopRound;
            }
            set
            {
                _TopRound = value;
                Refresh();
            }
        }

        /// <summary>
        /// Arrondi inférieur du bouton
        /// </summary>
        public bool BottomRound
        {
            get
            {
                return _BottomRound;
            }
            set
            {
                _BottomRound = value;
                Refresh();
            }
        }

        /// <summary>
        /// Etat du GlassBtn en mode checked
        /// </summary>
        public bool Checked
        {
            get
            {
                return _Checked;
            }
            set
            {
                // Setting Checked in code only repaints. It neither updates the tooltip nor raises
                // CheckedChanged; only OnClick does both.
                _Checked = value;
                Refresh();
            }
        }

        /// <summary>
        /// ToolTip si le bouton est en mode Checked
        /// </summary>
        [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(UITypeEditor))]
        public string CheckedToolTip
        {
            get
            {
                return _CheckedToolTip;
            }
            set
            {
                _CheckedToolTip = value;
                // Changing a tooltip text updates the displayed tooltip only when it belongs to
                // the current Checked state; otherwise SetToolTip leaves the displayed text
                // unchanged.
                SetToolTip();
            }
        }

        /// <summary>
        /// ToolTip si le bouton est en mode UnChecked
        /// </summary>
        [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(UITypeEditor))]
        public string UnCheckedToolTip
        {
            get
            {
                return _UnCheckedToolTip;
            }
            set
            {
                _UnCheckedToolTip = value;
                SetToolTip();
            }
        }

        /// <summary>
        /// Apparence du bouton
        /// </summary>
        public Appearances Appearance
        {
            get
            {
                // Reading this property has side effects. When the value is WebFlat, each read
                // overwrites the backing fields of DefaultRendering, OverRendering and CornerAngle
                // without a repaint. CornerAngle's getter still scales that 8 through ToInt.
                if (_Appearance == Appearances.WebFlat)
                {
                    _DefaultRendering = TDefaultRendering.BorderImageText;
                    _OverRendering = TOverRendering.DrawAll;
                    _CornerAngle = 8;
                }
                return _Appearance;
            }
            set
            {
                // The setter only stores the value. The WebFlat settings take effect the next time
                // the getter is read.
                _Appearance = value;
            }
        }
        #endregion
        #region Variables

		/// <summary>
		/// Backing fields with their defaults. Integer sizes are kept unscaled here and scaled by
		/// the property getters.
		/// </summary>
		private int _CornerAngle = 5;
		private System.Drawing.Color _TopColor1 = System.Drawing.Color.FromArgb(255, 253, 220);
		private System.Drawing.Color _TopColor2 = System.Drawing.Color.FromArgb(255, 231, 154);
		private System.Drawing.Color _BottomColor1 = System.Drawing.Color.FromArgb(255, 215, 99);
		private System.Drawing.Color _BottomColor2 = System.Drawing.Color.FromArgb(255, 234, 166);
		/// <summary>
		/// The four-argument FromArgb puts alpha first, so these inner border colours are partly
		/// transparent; the three-argument ones above are fully opaque.
		/// </summary>
		private System.Drawing.Color _BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
		private System.Drawing.Color _BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
		private System.Drawing.Color _BorderOuterColor1 = System.Drawing.Color.FromArgb(221, 207, 155);
		private System.Drawing.Color _BorderOuterColor2 = System.Drawing.Color.FromArgb(215, 214, 190);
		private System.Drawing.Color _GlowColor = System.Drawing.Color.FromArgb(255, 255, 255);
		private int _BorderOuterWidth = 1;
		private int _BorderInnerWidth = 1;

		private int _BorderMargin = 5;
        private int _Image2TextSpacing = 0;
        private TStyle _Style = TStyle.ImageAndText;
        private System.Windows.Forms.TextImageRelation _TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        private TAlignment _Alignment = TAlignment.MiddleCenter;
        private System.Drawing.Bitmap _Image = null;
        private System.Drawing.Bitmap _DisableImage = null;
        private System.Drawing.Bitmap _UnChekedImage = null;
        private TOrientation _Orientation = TOrientation.Horizontal;
        private TDefaultRendering _DefaultRendering = TDefaultRendering.DrawAll;
        private TOverRendering _OverRendering = TOverRendering.DrawGlow;
        private System.Drawing.Drawing2D.CompositingQuality _CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        private System.Drawing.Drawing2D.SmoothingMode _SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        private System.Drawing.Text.TextRenderingHint _TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        private string _SubText = "";
        private System.Drawing.Font _SubTextFont = new Font("Arial", 10f, FontStyle.Regular);
        private System.Drawing.Color _SubTextColor = System.Drawing.Color.Black;
        private System.Drawing.Color _SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
        private int _SubTextShadowDepth = 0;
        private int _Text2SubTextSpacing = 0; //Espacement en pixels entre le texte et le sous texte
        private bool _TextBlink = false;
        private int _TextBlinkInterval = 700;
        private bool _ImageBlink = false;
        private int _ImageBlinkInterval = 700;

        private System.Drawing.Color _TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
        private int _TextShadowDepth = 0;
        private bool _TopRound = true;
        private bool _BottomRound = true;

        /// <summary>
        /// A new button starts checked, so the constructor's SetToolTip call looks at
        /// CheckedToolTip.
        /// </summary>
        private bool _Checked = true;
        private string _CheckedToolTip = "";
        private string _UnCheckedToolTip = "";

        private Appearances _Appearance = Appearances.Origin;

        /// <summary>
        /// Signature used by the CheckedChanged event, which OnClick raises after toggling Checked.
        /// </summary>
        public delegate void CheckedChangedHandler(object sender, EventArgs e);

        #endregion
        /// <summary>
        /// Constructor
        /// </summary>
        public GlassBtn()
		{
			// Field initializers have already created the timers and the ToolTip by the time this
			// runs, so InitializeComponent can hook the Tick handlers.
			InitializeComponent();
			// FadeIn ticks every 30 ms and FadeOut every 20 ms. A full fade in from -1 takes 13
			// ticks (about 390 ms), and a full fade out from 255 takes 13 ticks (about 260 ms).
			FadeIn.Interval = 30;
			FadeOut.Interval = 20;
			// These match the default values of _ImageBlinkInterval and _TextBlinkInterval,
			// because the fields reach the timers only through the property setters.
			ImageBlinkTimer.Interval = 700;
			ImageBlinkTimer.Enabled = false;
			TextBlinkTimer.Interval = 700;
			TextBlinkTimer.Enabled = false;
            // With the defaults (Checked true, CheckedToolTip empty), this sets no tooltip text.
            SetToolTip();
		}

        #region Overides

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            // The graphics settings come from the properties and are also passed into
            // Draw.VistaGlass, together with CompositingQuality, SmoothingMode and TextRendering.
            e.Graphics.CompositingQuality = CompositingQuality;
            e.Graphics.SmoothingMode = SmoothingMode;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            // Chooses the bitmap to draw: UnChekedImage while unchecked, if it is set; otherwise
            // Image, which may be null.
            System.Drawing.Image img = Image;
            if (!Checked && UnChekedImage != null)
                img = UnChekedImage;
            e.Graphics.CompositingQuality = CompositingQuality;
            e.Graphics.SmoothingMode = SmoothingMode;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            this.SuspendLayout();
            // All appearance values, the current State, FadeAlpha and both blink flags and states
            // go to Draw.VistaGlass in one call. The integer values come through the scaling
            // getters, not from the raw fields.
            Draw.VistaGlass(e.Graphics, new SizeF(Width, Height), Text, Font, TextShadowColor, TextShadowDepth, img, Enabled,
                    TopRound, BottomRound, CornerAngle, BorderOuterWidth, BorderInnerWidth,
                    Image2TextSpacing, BorderMargin, BackColor, ForeColor, GlowColor, TopColor1, TopColor2,
                    BottomColor1, BottomColor2, BorderOuterColor1, BorderOuterColor2,
                    BorderInnerColor1, BorderInnerColor2, State, TextImageRelation, Alignment,
                    Orientation, SubText, SubTextFont, SubTextColor, Text2SubTextSpacing,
                    SubTextShadowColor, SubTextShadowDepth, DefaultRendering, OverRendering,
                    CompositingQuality, SmoothingMode, TextRendering, FadeAlpha, TextBlink, TextBlinkState,
                    ImageBlink, ImageBlinkState);
            this.ResumeLayout(true);
        }


        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            // A press cancels any fade in progress and resets FadeAlpha to -1, so the pressed look
            // is drawn without a fade overlay.
            State = TState.Press;
            FadeIn.Stop();
            FadeOut.Stop();
            FadeAlpha = -1;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            // A release returns State to Default, not Over, even while the cursor is still over
            // the button. The fade is not restarted until the mouse leaves and re-enters.
            State = TState.Default;
            FadeIn.Stop();
            FadeOut.Stop();
            FadeAlpha = -1;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            // The cursor position is written to static members of Draw, which are shared by every
            // button in the process. The invalidate on each move makes the repaint use the latest
            // position.
            Draw.MouseXPos = e.X;
            Draw.MouseYPos = e.Y;
            Invalidate();
            base.OnMouseMove(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            // Stopping FadeOut first lets FadeIn continue from the current FadeAlpha. For example,
            // re-entering at alpha 95 during a fade out climbs 115, 135 and so on, up to 255.
            State = TState.Over;
            FadeOut.Stop();
            FadeIn.Start();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // FadeOut counts down from whatever FadeIn reached. From -1 (just after a press), its
            // first tick sees -21 <= 0 and sets 0.
            State = TState.Default;
            FadeIn.Stop();
            FadeOut.Start();
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// The override has an empty body.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
        }

        #endregion

        #region Métodes privés
        private void FadeIn_Tick(object sender, EventArgs e)
        {
            // Example from -1: 19, 39, ..., 239; then 239 + 20 = 259 >= 255 clamps to 255 and
            // stops the timer. The clamp keeps the alpha within the 0 to 255 range that colours
            // accept.
            if (FadeAlpha + 20 >= 255)
            {
                FadeAlpha = 255;
                FadeIn.Stop();
            }
            else
                FadeAlpha += 20;
            this.Invalidate();
        }

        private void FadeOut_Tick(object sender, EventArgs e)
        {
            // Example from 255: 235, 215, ..., 15; then 15 - 20 = -5 <= 0 clamps to 0 and stops
            // the timer.
            if (FadeAlpha - 20 <= 0)
            {
                FadeAlpha = 0;
                FadeOut.Stop();
            }
            else
                FadeAlpha -= 20;
            this.Invalidate();
        }

        private void ImageBlinkTimer_Tick(object sender, EventArgs e)
        {
            // Each tick flips the state and repaints, so with a 700 ms interval the image is shown
            // for 700 ms and then hidden for 700 ms.
            if (ImageBlinkState == BlinkState.Show)
                ImageBlinkState = BlinkState.Hide;
            else
                ImageBlinkState = BlinkState.Show;
            this.Invalidate();
        }

        private void TextBlinkTimer_Tick(object sender, EventArgs e)
        {
            // Same toggle as the image blink, driven by TextBlinkTimer's own interval.
            if (TextBlinkState == BlinkState.Show)
                TextBlinkState = BlinkState.Hide;
            else
                TextBlinkState = BlinkState.Show;
            this.Invalidate();
        }

        protected override void OnClick(EventArgs e)
        {
            // The Checked setter repaints but does not update the tooltip, so SetToolTip is called
            // here explicitly.
            Checked = !Checked;
            SetToolTip();
            // CheckedChanged is raised before base.OnClick, so CheckedChanged handlers and then
            // Click handlers both see the new Checked value.
            OnCheckedChanged(new EventArgs());
            base.OnClick(e);
        }

        /// <summary>
        /// Public so callers can resynchronise the tooltip after setting Checked in code, since the
        /// Checked setter does not do it.
        /// </summary>
        public void SetToolTip()
        {
            if (Checked)
            {
                // An empty text is skipped rather than applied, so the tooltip keeps its previous
                // text. Switching to a state whose text is empty leaves the other state's tooltip
                // showing.
                if (CheckedToolTip != string.Empty)
                    toolTip.SetToolTip(this, CheckedToolTip);
            }
            else
            {
                if (UnCheckedToolTip != string.Empty)
                    toolTip.SetToolTip(this, UnCheckedToolTip);
            }
        }
        #endregion
        #region Events
        public event CheckedChangedHandler CheckedChanged;
        protected virtual void OnCheckedChanged(EventArgs e)
        {
            // The null check skips raising the event when no handler is attached.
            if (CheckedChanged != null) CheckedChanged(this, e);
        }
        #endregion
    }
}
