/*
 * Draws a custom button by hand in OnPaint: an image, an optional overlay image and an optional
 * text label, with a separate set of image settings for each pointer state. The mouse overrides
 * set the public CtrlMouseState and invalidate. OnPaint then uses that state to pick the image,
 * size, location, shadow, grey and alpha settings of the matching group, and the Checked flag
 * swaps in CheckedImage and the matching tool tip. Three timers flip blink states for the main
 * image, the overlay and the text, and each tick forces an immediate repaint. Sizes, locations and
 * depths are stored as set and passed through GfxLib.Screen.SetScaleFactor when read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MiscCtrl
{
	/// <summary>
	/// Every public setter stores its value and invalidates, so any property change shows up on the
	/// next paint; nothing is drawn outside OnPaint.
	/// </summary>
	public class ImageBtn : UserControl
	{
		/// <summary>
		/// Each pointer state selects its own group of image properties in OnPaint: Default uses
		/// the Image* group, Over uses OverImage* and Press uses PressImage*.
		/// </summary>
		public enum MouseState : int
		{
			Default = 0,
			Over = 1,
			Press = 2
		}

		/// <summary>
		/// Public and written by the mouse overrides, but OnPaint also resets it to Default
		/// whenever the cursor is outside the control, so a value set from outside may not survive
		/// a paint.
		/// </summary>
		public MouseState CtrlMouseState = MouseState.Default;
		
		/// <summary>
		/// One ToolTip per button; SetToolTip attaches either the checked or the unchecked text to
		/// this control.
		/// </summary>
		private ToolTip toolTip = new ToolTip();
		/// <summary>
		/// Wired with a 500 ms interval at construction and started on mouse enter only when
		/// EnabledLeaveTimer is true.
		/// </summary>
		private Timer LeaveTimer = new Timer();

		#region Variables globales pour la gestion Checked
		private bool _Checked = false;
		private Bitmap _CheckedImage = null;
		private string _CheckedToolTip = "";
		private string _UnCheckedToolTip = "";
		#endregion

		#region Variables globales pour la gestion de l'image
		private Bitmap _Image = null;
		private Point _ImageLocation = new Point(0, 0);
		/// <summary>
		/// A (-1, -1) size means "not set": the getter returns it unchanged and OnPaint then falls
		/// back to the control size or the bitmap size.
		/// </summary>
		private Size _ImageSize = new Size(-1, -1);
		private int _ImageShadowWidth = 0;
		private int _ImageShadowAlpha = 120;
		private int _ImageAlpha = 0;
		private bool _ImageGrey = false;
		private int _ImageGreyAlpha = -80;

		/// <summary>
		/// Shown in place of the main image while ImageBlinkState is Hide; without it, a Hide phase
		/// draws no main image at all.
		/// </summary>
		private Bitmap _BlinkImage = null;
		private bool _ImageBlink = false;
		/// <summary>
		/// The 700 stays in the field only; ImageBlinkTimer gets an interval only when the
		/// ImageBlinkInterval setter runs.
		/// </summary>
		private int _ImageBlinkInterval = 700;
		private Timer ImageBlinkTimer = new Timer();
		private BlinkState ImageBlinkState = BlinkState.Show;

		private Bitmap _OverImage = null;
		private Point _OverImageLocation = new Point(0, 0);
		private Size _OverImageSize = new Size(-1, -1);
		private int _OverImageShadowWidth = 0;
		private int _OverImageShadowAlpha = 120;
		private int _OverImageAlpha = 0;
		private bool _OverImageGrey = false;
		private int _OverImageGreyAlpha = -80;

		private Bitmap _PressImage = null;
		private Point _PressImageLocation = new Point(0, 0);
		private Size _PressImageSize = new Size(-1, -1);
		private int _PressImageShadowWidth = 0;
		private int _PressImageShadowAlpha = 120;
		private int _PressImageAlpha = 0;
		private bool _PressImageGrey = false;
		private int _PressImageGreyAlpha = -80;

		private Bitmap _SecondImage = null;
		private bool _SecondImageBlink = false;
		/// <summary>
		/// Stored unscaled; the SecondImageRect getter runs all four values through SetScaleFactor
		/// before OnPaint draws the overlay there.
		/// </summary>
		private Rectangle _SecondImageRect = new Rectangle(26, 3, 48, 48);
		private bool _SecondImageVisible = true;
		private int _SecondImageBlinkInterval = 700;
		private Timer SecondImageBlinkTimer = new Timer();
		private BlinkState SecondImageBlinkState = BlinkState.Show;

		/// <summary>
		/// When true the image fills the size chosen in OnPaint minus any shadow width; when false,
		/// an unset size falls back to the bitmap's own size.
		/// </summary>
		private bool _StretchImage = true;
		/// <summary>
		/// Passed to GfxLib.Images.GrayScale for the disabled look, which replaces every per-state
		/// grey, alpha and shadow setting.
		/// </summary>
		private int _DisableImageAlpha = -100;
		#endregion

		#region Variables globales pour la gestion du text

		[Description("Qualité du Texte")]
		private TextRenderingHint _TextRendering = TextRenderingHint.ClearTypeGridFit;

		[Description("Méthode de découpe du texte")]
		private StringTrimming _TextTrimming = StringTrimming.EllipsisCharacter;

		[Description("Alignemant du texte")]
		private ContentAlignment _TextAlignment = ContentAlignment.MiddleLeft;

		[Description("Taille et position du texte")]
		private Rectangle _TextRect = new Rectangle(0, 0, 10, 10);

		[Description("Taille et position du texte")]
		private Font _TextFont = new Font("Arial", 8, FontStyle.Bold);

		[Description("Couleur du texte")]
		private Color _TextColor = Color.White;

		[Description("Couleur de l'ombre du texte")]
		private Color _TextShadowColor = Color.FromArgb(40, 0, 0, 0);

		[Description("Distance de l'ombre du texte")]
		private int _TextShadowDepth = 1;

		[Description("Clignotement du texte")]
		private bool _TextBlink = false;

		[Description("Délai du clignotement du texte")] 
		private int _TextBlinkInterval = 700;
		private Timer TextBlinkTimer = new Timer();
		private BlinkState TextBlinkState = BlinkState.Show;
		
		[Description("Couleur de la forme")]
		private bool _TextShape = true;

		[Description("Couleur de la forme du texte")]
		private Color _TextShapeColor = Color.Red;

		[Description("Couleur de l'ombre de la forme  du texte")]
		private Color _TextShapeShadowColor = Color.FromArgb(40, 0, 0, 0);

		[Description("Distance de l'ombre de la forme  du texte")]
		private int _TextShapeShadowDepth = 1;

		#endregion

		#region Variables pour la fonction Checked
		[Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string CheckedToolTip
		{
			get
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
		{
			get
			{
				return _UnCheckedToolTip;
			}

			set
			{
				_UnCheckedToolTip = value;
			}
		}

		/// <summary>
		/// Setting this refreshes the tool tip first and then repaints, because OnPaint prefers
		/// CheckedImage over Image while it is true.
		/// </summary>
		public bool Checked
		{
			get
			{
				return _Checked;
			}

			set
			{
				_Checked = value;
				this.SetToolTip();
				this.Invalidate();
			}
		}

		public Bitmap CheckedImage
		{
			get
			{
				return _CheckedImage;
			}

			set
			{
				_CheckedImage = value;
				this.Invalidate();
			}
		}
		#endregion

		#region Variables pour la gestion de l'image
		public Bitmap Image
		{
			get
			{
				return _Image;
			}

			set
			{
				_Image = value;
				this.Invalidate();
			}
		}

		public Point ImageLocation
		{
			get
			{
				// Location is kept as set and converted on every read, so OnPaint, which reads
				// through this property, always draws at the converted position.
				return new Point(GfxLib.Screen.SetScaleFactor(_ImageLocation.X), GfxLib.Screen.SetScaleFactor(_ImageLocation.Y));
			}

			set
			{
				_ImageLocation = value;
				this.Invalidate();
			}
		}

		public Size ImageSize
		{
			get
			{
				// Scaling happens only when both sides are set. With (-1, 30), the getter returns
				// (-1, 30) unscaled, and because that is not equal to (-1, -1), OnPaint uses it as
				// the drawing size.
				if(_ImageSize.Width != -1 && _ImageSize.Height != -1)
				{
					return new Size(GfxLib.Screen.SetScaleFactor(_ImageSize.Width), GfxLib.Screen.SetScaleFactor(_ImageSize.Height));
				}
				else
				{
					return _ImageSize; 
				}
			}

			set
			{
				_ImageSize = value;
				this.Invalidate();
			}
		}

		public int ImageShadowWidth
		{
			get
			{
				return GfxLib.Screen.SetScaleFactor(_ImageShadowWidth);
			}

			set
			{
				_ImageShadowWidth = value;
				this.Invalidate();
			}
		}

		public int ImageShadowAlpha
		{
			get
			{
				return _ImageShadowAlpha;
			}

			set
			{
				_ImageShadowAlpha = value;
				this.Invalidate();
			}
		}

		public int ImageAlpha
		{
			get
			{
				return _ImageAlpha;
			}

			set
			{
				_ImageAlpha = value;
				this.Invalidate();
			}
		}

		public bool ImageGrey
		{
			get
			{
				return _ImageGrey;
			}

			set
			{
				_ImageGrey = value;
				this.Invalidate();
			}
		}

		public int ImageGreyAlpha
		{
			get
			{
				return _ImageGreyAlpha;
			}

			set
			{
				_ImageGreyAlpha = value;
				this.Invalidate();
			}
		}

		public Bitmap BlinkImage
		{
			get
			{
				return _BlinkImage;
			}

			set
			{
				_BlinkImage = value;
				this.Invalidate();
			}
		}

		public bool ImageBlink
		{
			get
			{
				return _ImageBlink;
			}

			set
			{
				_ImageBlink = value;
				// Turning blinking on or off also resets the phase to Show, so switching it off
				// while hidden cannot leave the image hidden.
				ImageBlinkTimer.Enabled = value;
				ImageBlinkState = BlinkState.Show;
				this.Invalidate();
			}
		}

		public int ImageBlinkInterval
		{
			get
			{
				return _ImageBlinkInterval;
			}

			set
			{
				_ImageBlinkInterval = value;
				// System.Windows.Forms.Timer rejects intervals below 1, so zero or negative values
				// throw here after the field has already been stored.
				ImageBlinkTimer.Interval = value;
				this.Invalidate();
			}
		}

		public Bitmap OverImage
		{
			get
			{
				return _OverImage;
			}

			set
			{
				_OverImage = value;
				this.Invalidate();
			}
		}

		public Point OverImageLocation
		{
			get
			{
				return new Point(GfxLib.Screen.SetScaleFactor(_OverImageLocation.X), GfxLib.Screen.SetScaleFactor(_OverImageLocation.Y));
			}

			set
			{
				_OverImageLocation = value;
				this.Invalidate();
			}
		}

		public Size OverImageSize
		{
			get
			{
				if(_OverImageSize.Width != -1 && _OverImageSize.Height != -1)
				{
					return new Size(GfxLib.Screen.SetScaleFactor(_OverImageSize.Width), GfxLib.Screen.SetScaleFactor(_OverImageSize.Height));
				}
				else
				{
					return _OverImageSize; 
				}
			}

			set
			{
				_OverImageSize = value;
				this.Invalidate();
			}
		}

		public int OverImageShadowWidth
		{
			get
			{
				return GfxLib.Screen.SetScaleFactor(_OverImageShadowWidth);
			}

			set
			{
				_OverImageShadowWidth = value;
				this.Invalidate();
			}
		}

		public int OverImageShadowAlpha
		{
			get
			{
				return _OverImageShadowAlpha;
			}

			set
			{
				_OverImageShadowAlpha = value;
				this.Invalidate();
			}
		}

		public int OverImageAlpha
		{
			get
			{
				return _OverImageAlpha;
			}

			set
			{
				_OverImageAlpha = value;
				this.Invalidate();
			}
		}

		public bool OverImageGrey
		{
			get
			{
				return _OverImageGrey;
			}

			set
			{
				_OverImageGrey = value;
				this.Invalidate();
			}
		}

		public int OverImageGreyAlpha
		{
			get
			{
				return _OverImageGreyAlpha;
			}

			set
			{
				_OverImageGreyAlpha = value;
				this.Invalidate();
			}
		}

		public Bitmap PressImage
		{
			get
			{
				return _PressImage;
			}

			set
			{
				_PressImage = value;
				this.Invalidate();
			}
		}

		public Point PressImageLocation
		{
			get
			{
				return new Point(GfxLib.Screen.SetScaleFactor(_PressImageLocation.X), GfxLib.Screen.SetScaleFactor(_PressImageLocation.Y));
			}

			set
			{
				_PressImageLocation = value;
				this.Invalidate();
			}
		}

		public Size PressImageSize
		{
			get
			{
				if(_PressImageSize.Width != -1 && _PressImageSize.Height != -1)
				{
					return new Size(GfxLib.Screen.SetScaleFactor(_PressImageSize.Width), GfxLib.Screen.SetScaleFactor(_PressImageSize.Height));
				}
				else
				{
					return _PressImageSize; 
				}
			}

			set
			{
				_PressImageSize = value;
				this.Invalidate();
			}
		}

		public int PressImageShadowWidth
		{
			get
			{
				return GfxLib.Screen.SetScaleFactor(_PressImageShadowWidth);
			}

			set
			{
				_PressImageShadowWidth = value;
				this.Invalidate();
			}
		}

		public int PressImageShadowAlpha
		{
			get
			{
				return _PressImageShadowAlpha;
			}

			set
			{
				_PressImageShadowAlpha = value;
				this.Invalidate();
			}
		}

		public int PressImageAlpha
		{
			get
			{
				return _PressImageAlpha;
			}

			set
			{
				_PressImageAlpha = value;
				this.Invalidate();
			}
		}

		public bool PressImageGrey
		{
			get
			{
				return _PressImageGrey;
			}

			set
			{
				_PressImageGrey = value;
				this.Invalidate();
			}
		}

		public int PressImageGreyAlpha
		{
			get
			{
				return _PressImageGreyAlpha;
			}

			set
			{
				_PressImageGreyAlpha = value;
				this.Invalidate();
			}
		}

		public Rectangle SecondImageRect
		{
			get
			{
				// The rectangle's position and size are both converted, so the overlay keeps its
				// place relative to the scaled button.
				return new Rectangle(GfxLib.Screen.SetScaleFactor(_SecondImageRect.X), GfxLib.Screen.SetScaleFactor(_SecondImageRect.Y), GfxLib.Screen.SetScaleFactor(_SecondImageRect.Width), GfxLib.Screen.SetScaleFactor(_SecondImageRect.Height));
			}

			set
			{
				_SecondImageRect = value;
				this.Invalidate();
			}
		}

		public Bitmap SecondImage
		{
			get
			{
				return _SecondImage;
			}

			set
			{
				_SecondImage = value;
				this.Invalidate();
			}
		}

		public bool SecondImageVisible
		{
			get
			{
				return _SecondImageVisible;
			}

			set
			{
				_SecondImageVisible = value;
				this.Invalidate();
			}
		}

		public bool SecondImageBlink
		{
			get
			{
				return _SecondImageBlink;
			}

			set
			{
				_SecondImageBlink = value;
				SecondImageBlinkTimer.Enabled = value;
				SecondImageBlinkState = BlinkState.Show;
				this.Invalidate();
			}
		}

		public int SecondImageBlinkInterval
		{
			get
			{
				return _SecondImageBlinkInterval;
			}

			set
			{
				_SecondImageBlinkInterval = value;
				SecondImageBlinkTimer.Interval = value;
				this.Invalidate();
			}
		}

		public bool StretchImage
		{
			get
			{
				return _StretchImage;
			}

			set
			{
				_StretchImage = value;
				this.Invalidate();
			}
		}

		public int DisableImageAlpha
		{
			get
			{
				return _DisableImageAlpha;
			}

			set
			{
				_DisableImageAlpha = value;
				this.Invalidate();
			}
		}

		#endregion

		#region Variables pour la gestion du text

		/// <summary>
		/// Overridden only to add designer attributes and to repaint on change; OnPaint skips the
		/// whole text block when this is empty.
		/// </summary>
		[Description("Texte")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public override string Text
		{
			get
			{
				return base.Text;
			}

			set
			{
				base.Text = value;
				this.Invalidate();
			}
		}

		public TextRenderingHint TextRendering
		{
			get
			{
				return _TextRendering;
			}

			set
			{
				_TextRendering = value;
				this.Invalidate();
			}
		}

		public StringTrimming TextTrimming
		{
			get
			{
				return _TextTrimming;
			}

			set
			{
				_TextTrimming = value;
				this.Invalidate();
			}
		}

		public ContentAlignment TextAlignment
		{
			get
			{
				return _TextAlignment;
			}

			set
			{
				_TextAlignment = value;
				this.Invalidate();
			}
		}

		public Rectangle TextRect
		{
			get
			{
				return new Rectangle(GfxLib.Screen.SetScaleFactor(_TextRect.X), GfxLib.Screen.SetScaleFactor(_TextRect.Y), GfxLib.Screen.SetScaleFactor(_TextRect.Width), GfxLib.Screen.SetScaleFactor(_TextRect.Height));
			}

			set
			{
				_TextRect = value;
				this.Invalidate();
			}
		}

		public Font TextFont
		{
			get
			{
				// Each read builds a new Font from the stored one with its size passed through
				// SetScaleFactor. OnPaint reads this several times per paint, once for measuring
				// and once for drawing.
				return new Font(_TextFont.FontFamily, GfxLib.Screen.SetScaleFactor(_TextFont.Size), _TextFont.Style, _TextFont.Unit);
			}

			set
			{
				_TextFont = value;
				this.Invalidate();
			}
		}

		public Color TextColor
		{
			get
			{
				return _TextColor;
			}

			set
			{
				_TextColor = value;
				this.Invalidate();
			}
		}

		public Color TextShadowColor
		{
			get
			{
				return _TextShadowColor;
			}

			set
			{
				_TextShadowColor = value;
				this.Invalidate();
			}
		}

		public int TextShadowDepth
		{
			get
			{
				return GfxLib.Screen.SetScaleFactor(_TextShadowDepth);
			}

			set
			{
				_TextShadowDepth = value;
				this.Invalidate();
			}
		}

		public bool TextBlink
		{
			get
			{
				return _TextBlink;
			}

			set
			{
				_TextBlink = value;
				TextBlinkTimer.Enabled = value;
				TextBlinkState = BlinkState.Show;
				this.Invalidate();
			}
		}

		public int TextBlinkInterval
		{
			get
			{
				return _TextBlinkInterval;
			}

			set
			{
				_TextBlinkInterval = value;
				TextBlinkTimer.Interval = value;
				this.Invalidate();
			}
		}

		public bool TextShape
		{
			get
			{
				return _TextShape;
			}

			set
			{
				_TextShape = value;
				this.Invalidate();
			}
		}

		public Color TextShapeColor
		{
			get
			{
				return _TextShapeColor;
			}

			set
			{
				_TextShapeColor = value;
				this.Invalidate();
			}
		}

		public Color TextShapeShadowColor
		{
			get
			{
				return _TextShapeShadowColor;
			}

			set
			{
				_TextShapeShadowColor = value;
				this.Invalidate();
			}
		}

		public int TextShapeShadowDepth
		{
			get
			{
				return GfxLib.Screen.SetScaleFactor(_TextShapeShadowDepth);
			}

			set
			{
				_TextShapeShadowDepth = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// Toggled by the blink timer ticks; OnPaint draws an element only in Show, except for the
		/// main image, which switches to BlinkImage in Hide when one is set.
		/// </summary>
		public enum BlinkState: int
		{
			Show = 1,
			Hide = 2
		}

		#endregion

		/// <summary>
		/// InitializeComponent turns on user painting with double buffering and a transparent back
		/// colour, hooks the three blink tick handlers and the leave timer, and sets a 50 by 50
		/// default size.
		/// </summary>
		public ImageBtn()
		{
			//
			// Pour la prise en charge du Concepteur Windows Form
			//
			InitializeComponent();
		}

		#region Code généré par le Concepteur de composants
		/// <summary> 
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
		/// le contenu de cette méthode avec l'éditeur de code.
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
            this.SuspendLayout();

			LeaveTimer.Tick += new EventHandler(LeaveTimer_Tick);
			LeaveTimer.Interval = 500;
			LeaveTimer.Stop();
			ImageBlinkTimer.Tick += new EventHandler(ImageBlinkTimer_Tick);
			SecondImageBlinkTimer.Tick += new EventHandler(SecondImageBlinkTimer_Tick);
			TextBlinkTimer.Tick += new EventHandler(TextBlinkTimer_Tick);

            // 
            // ImageBtn
            // 

            this.BackColor = System.Drawing.Color.Transparent;
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ImageBtn";
            this.Size = new System.Drawing.Size(50, 50);
			this.ResumeLayout(false);
			this.TabStop = false;
		}
		#endregion

		#region Evénement Fenêtre Parent

		/// <summary>
		/// The tool tip is applied once on load, so text set in the designer before Checked changes
		/// still appears.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			this.SetToolTip();
		}
		#endregion

		#region Evènements Contrôle

		/// <summary>
		/// Paints the main image, then the overlay image, then the text shape and text, so later
		/// layers cover earlier ones.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			this.SuspendLayout();
			// A mouse-up outside the control sets Over, and a missed leave can do the same;
			// checking the cursor here makes such paints fall back to the Default look.
			if(!GfxLib.Misc.PointIsInRectangle(new Point(this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y), new Rectangle(0, 0, this.Width, this.Height)))
			{
				CtrlMouseState = MouseState.Default;
			}

			e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
			e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

			#region Gestion Image

			// Unless a state-specific or intrinsic size applies, the image defaults to the whole
			// client area at the origin.
			Image img = null;
			Point ImageLocation = new Point(0, 0);
			Size ImageSize = new Size(this.Width, this.Height);

			// In Over and Press, the state image wins, then CheckedImage when checked, then Image.
			// Only the Default branch looks at BlinkImage.
			if(CtrlMouseState == MouseState.Over)
			{
				if(this.OverImage != null)
				{
					img = this.OverImage;
				}
				else if(this.Checked && this.CheckedImage != null)
				{
					img = this.CheckedImage;
				}
				else if(this.Image != null)
				{
					img = this.Image;
				}

				// This reads the OverImageSize property, so a set size arrives already scaled.
				// With StretchImage off and no size set, the bitmap's pixel size is converted
				// through Scale.Factor.ToSize instead.
				if(this.OverImageSize != new Size(-1, -1))
				{
					ImageSize = OverImageSize;
				}
				else if(!this.StretchImage && img != null)
				{
					ImageSize = GfxLib.Screen.Scale.Factor.ToSize(new Size(img.Width, img.Height));
				}

				ImageLocation = this.OverImageLocation;

			}
			else if(CtrlMouseState == MouseState.Press)
			{
				if(PressImage != null)
				{
					img = PressImage;
				}
				else if(this.Checked && this.CheckedImage != null)
				{
					img = this.CheckedImage;
				}
				else if(this.Image != null)
				{
					img = this.Image;
				}

				if(this.PressImageSize != new Size(-1, -1))
				{
					ImageSize = PressImageSize;
				}
				else if(!this.StretchImage && img != null)
				{
					ImageSize = GfxLib.Screen.Scale.Factor.ToSize(new Size(img.Width, img.Height));
				}

				ImageLocation = this.PressImageLocation;
			}
			else 
			{
				// In the Hide phase, BlinkImage replaces everything, even when Checked is true.
				if(ImageBlinkState == BlinkState.Hide && this.BlinkImage != null)
				{
					img = this.BlinkImage;
				}
				else if(this.Checked && this.CheckedImage != null)
				{
					img = this.CheckedImage;
				}
				else if(this.Image != null)
				{
					img = this.Image;
				}

				// Here this.ImageSize is the property; the plain ImageSize name refers to the
				// local variable declared above it.
				if(this.ImageSize != new Size(-1, -1))
				{
					ImageSize = this.ImageSize;
				}
				else if(!this.StretchImage && img != null)
				{
					ImageSize = GfxLib.Screen.Scale.Factor.ToSize(new Size(img.Width, img.Height));
				}

				ImageLocation = this.ImageLocation;
			}

			if(img != null)
			{
				// The image is drawn when disabled, in the Show phase, or in the Hide phase with a
				// BlinkImage. A Hide phase without one skips drawing in every pointer state, Over
				// and Press included.
				if(!this.Enabled || this.ImageBlinkState == BlinkState.Show || (this.ImageBlinkState == BlinkState.Hide && this.BlinkImage != null))
				{
					int ShadowWidth = 0;
					// Remembers the caller's bitmap so that only images derived from it are
					// disposed later; the bitmaps held in properties must survive the paint.
					Image sourceImg = img;
					if(!this.Enabled)
					{
						// Disabled buttons get only this greyscale pass; shadow, grey and alpha
						// settings are all skipped and ShadowWidth stays 0.
						img = GfxLib.Images.GrayScale(img, this.DisableImageAlpha);
					}
					else
					{
						// The shadow is a greyscale copy drawn first, offset down and right by the
						// shadow width, so the main image covers most of it.
						if(CtrlMouseState == MouseState.Over && this.OverImageShadowWidth > 0)
						{
							ShadowWidth = this.OverImageShadowWidth;
							using(Image shadowImg = GfxLib.Images.GrayScale(img, this.OverImageShadowAlpha))
							{
								// With StretchImage on, location (0,0), size 50x50 and width 3,
								// the shadow goes to (3,3,47,47) and the image to (0,0,47,47);
								// with it off, both keep the full size.
								e.Graphics.DrawImage(shadowImg, this.StretchImage ? new Rectangle(ImageLocation.X + ShadowWidth, ImageLocation.Y + ShadowWidth, ImageSize.Width - ShadowWidth, ImageSize.Height - ShadowWidth) : new Rectangle(ImageLocation.X + ShadowWidth, ImageLocation.Y + ShadowWidth, ImageSize.Width, ImageSize.Height));
							}
						}
						else if(CtrlMouseState == MouseState.Press && this.PressImageShadowWidth > 0)
						{
							ShadowWidth = this.PressImageShadowWidth;
							using(Image shadowImg = GfxLib.Images.GrayScale(img, this.PressImageShadowAlpha))
							{
								e.Graphics.DrawImage(shadowImg, this.StretchImage ? new Rectangle(ImageLocation.X + ShadowWidth, ImageLocation.Y + ShadowWidth, ImageSize.Width - ShadowWidth, ImageSize.Height - ShadowWidth) : new Rectangle(ImageLocation.X + ShadowWidth, ImageLocation.Y + ShadowWidth, ImageSize.Width, ImageSize.Height));
							}
						}
						else if(CtrlMouseState == MouseState.Default && this.ImageShadowWidth > 0)
						{
							ShadowWidth = this.ImageShadowWidth;
							using(Image shadowImg = GfxLib.Images.GrayScale(img, this.ImageShadowAlpha))
							{
								e.Graphics.DrawImage(shadowImg, this.StretchImage ? new Rectangle(ImageLocation.X + ShadowWidth, ImageLocation.Y + ShadowWidth, ImageSize.Width - ShadowWidth, ImageSize.Height - ShadowWidth) : new Rectangle(ImageLocation.X + ShadowWidth, ImageLocation.Y + ShadowWidth, ImageSize.Width, ImageSize.Height));
							}
						}

						// Grey and alpha passes chain: the alpha pass works on the greyed copy
						// when both are active.
						if(CtrlMouseState == MouseState.Over && this.OverImageGrey)
						{
							img = GfxLib.Images.GrayScale(img, this.OverImageGreyAlpha);
						}
						else if(CtrlMouseState == MouseState.Press && this.PressImageGrey)
						{
							img = GfxLib.Images.GrayScale(img, this.PressImageGreyAlpha);
						}
						else if(CtrlMouseState == MouseState.Default && this.ImageGrey)
						{
							img = GfxLib.Images.GrayScale(img, this.ImageGreyAlpha);
						}

						// Holds the greyed intermediate so it can be disposed once the alpha pass
						// has replaced it.
						Image greyImg = img;
						if(CtrlMouseState == MouseState.Over && this.OverImageAlpha != 0)
						{
							img = GfxLib.Images.AlphaChange(img, this.OverImageAlpha);
						}
						else if(CtrlMouseState == MouseState.Press && this.PressImageAlpha != 0)
						{
							img = GfxLib.Images.AlphaChange(img, this.PressImageAlpha);
						}
						else if(CtrlMouseState == MouseState.Default && this.ImageAlpha != 0)
						{
							img = GfxLib.Images.AlphaChange(img, this.ImageAlpha);
						}
						// Disposes the intermediate only when it was created here and is not the
						// image about to be drawn. With grey on and alpha 0, greyImg equals img
						// and is disposed later instead.
						if(greyImg != sourceImg && greyImg != img)
						{
							greyImg.Dispose();
						}
					}
					// The stretched draw shrinks by ShadowWidth so the offset shadow stays inside
					// the size chosen above.
					e.Graphics.DrawImage(img, this.StretchImage ? new Rectangle(ImageLocation.X, ImageLocation.Y, ImageSize.Width - ShadowWidth, ImageSize.Height - ShadowWidth) : new Rectangle(ImageLocation.X, ImageLocation.Y, ImageSize.Width, ImageSize.Height));
					// Frees whatever the grey, disable or alpha steps produced, leaving the
					// property bitmaps alone.
					if(img != sourceImg)
					{
						img.Dispose();
					}
				}
			}
			#endregion

			#region Texte Bloc Information

            //image des infos bulles
			if(this.SecondImage != null && this.SecondImageBlinkState == BlinkState.Show && this.SecondImageVisible)
			{
                // Drawn after the main image so it sits on top; it appears only while its blink
                // phase is Show and SecondImageVisible is true.
                e.Graphics.DrawImage(this.SecondImage, this.SecondImageRect);
			}

			#endregion

			#region Gestion Texte

			// The text blink timer hides both the shape and the text together, because both are
			// inside this check.
			if(this.Text != "" && this.TextBlinkState == BlinkState.Show)
			{
				if(this.TextShape)
				{
					// Antialiasing stays on for the text draw below, since the mode is not
					// restored.
					e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    int TextHeight = GfxLib.Misc.GetTextHeight(this.Text, this.TextFont);
					int TextWidth = GfxLib.Misc.GetTextWidth(this.Text, this.TextFont);
					// The shape is centred on TextRect and moved left by TextShadowDepth. With
					// TextRect (0,0,100,20), text 40x12 and depth 1: X = 0+50-20-1 = 29, Y =
					// 0+10-6 = 4, giving (29,4,40,12).
					Rectangle ShapeRect = new Rectangle(this.TextRect.Left + this.TextRect.Width / 2 - TextWidth / 2 - this.TextShadowDepth, this.TextRect.Top + this.TextRect.Height / 2 - TextHeight / 2, TextWidth, TextHeight);
					int CornerRadius = 2;

					// The shape's shadow uses TextShadowDepth for both the test and the offset;
					// TextShapeShadowDepth is not read here.
					if(this.TextShadowDepth > 0)
					{
						Rectangle ShapeShadowRect = new Rectangle(ShapeRect.Left + this.TextShadowDepth, ShapeRect.Top + this.TextShadowDepth, ShapeRect.Width, ShapeRect.Height);
						using (SolidBrush brush = new SolidBrush(this.TextShapeShadowColor)) GfxLib.Draw.FillRoundRectangle(e.Graphics, ShapeShadowRect, CornerRadius, brush, GfxLib.TPosition.All);
						using (Pen pen = new Pen(this.TextShapeShadowColor, 1)) GfxLib.Draw.RoundRectangle(e.Graphics, ShapeShadowRect, CornerRadius, pen, GfxLib.TPosition.All);
					}

					using (SolidBrush brush = new SolidBrush(this.TextShapeColor)) GfxLib.Draw.FillRoundRectangle(e.Graphics, ShapeRect, CornerRadius, brush, GfxLib.TPosition.All);
					using (Pen pen = new Pen(this.TextShapeColor, 1)) GfxLib.Draw.RoundRectangle(e.Graphics, ShapeRect, CornerRadius, pen, GfxLib.TPosition.All);
				}

				// Text uses TextRect, TextAlignment, trimming and its own shadow colour and depth,
				// whether or not the shape was drawn.
				GfxLib.Draw.TextRectWithShadow(e.Graphics, this.Text, this.TextFont, this.TextColor, this.TextShadowColor, this.TextShadowDepth, this.TextRect, this.TextAlignment, this.TextRendering, this.TextTrimming);
			}
			#endregion

			this.ResumeLayout(true);
		}
		/// <summary>
		/// Press wins until mouse-up, which sets Over; OnPaint turns that into Default if the
		/// cursor has left.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			CtrlMouseState = MouseState.Press;
			this.Invalidate();
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			CtrlMouseState = MouseState.Over;
			this.Invalidate();
		}

		/// <summary>
		/// The leave timer starts only when EnabledLeaveTimer is set, and nothing in the shown code
		/// stops it.
		/// </summary>
		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			CtrlMouseState = MouseState.Over;
			this.Invalidate();

			if(this.EnabledLeaveTimer)
			{
				LeaveTimer.Start();
			}
		}


		/// <summary>
		/// Restores the Default image group at once.
		/// </summary>
		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			CtrlMouseState = MouseState.Default;
			this.Invalidate();
		}

		/// <summary>
		/// Each tick flips the phase, so one full show-and-hide cycle takes two intervals: 1400 ms
		/// at 700.
		/// </summary>
		private void ImageBlinkTimer_Tick(object sender, EventArgs e)
		{
			if(ImageBlinkState == BlinkState.Show)
			{
				ImageBlinkState = BlinkState.Hide;
			}
			else
			{
				ImageBlinkState = BlinkState.Show;
			}

			// Refresh repaints synchronously instead of queuing an invalidation, so the blink
			// phase shows on this tick.
			this.Refresh();
		}

		private void SecondImageBlinkTimer_Tick(object sender, EventArgs e)
		{
			if(SecondImageBlinkState == BlinkState.Show)
			{
				SecondImageBlinkState = BlinkState.Hide;
			}
			else
			{
				SecondImageBlinkState = BlinkState.Show;
			}

			this.Refresh();
		}

		private void TextBlinkTimer_Tick(object sender, EventArgs e)
		{
			if(TextBlinkState == BlinkState.Show)
			{
				TextBlinkState = BlinkState.Hide;
			}
			else
			{
				TextBlinkState = BlinkState.Show;
			}

			this.Refresh();
		}

		/// <summary>
		/// Read only by OnMouseEnter to decide whether LeaveTimer starts.
		/// </summary>
		bool _EnabledLeaveTimer = false;
		public bool EnabledLeaveTimer
		{
			get
			{
				return _EnabledLeaveTimer;
			}

			set
			{
				_EnabledLeaveTimer = value;
			}
		}
		private void LeaveTimer_Tick(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Called from the Checked setter and OnLoad. An empty text for the current state leaves
		/// whatever tip was set before, so switching to a state with no text keeps the other
		/// state's tip.
		/// </summary>
		public void SetToolTip()
		{
			if(this.Checked)
			{
				if(CheckedToolTip != string.Empty)
				{
					this.toolTip.SetToolTip(this, CheckedToolTip);
				}
			}
			else
			{
				if(UnCheckedToolTip != string.Empty)
				{
					this.toolTip.SetToolTip(this, UnCheckedToolTip);
				}
			}
		}
		#endregion
	}
}
