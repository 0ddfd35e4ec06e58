namespace MiscCtrl
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Drawing.Text;
	using System.Windows.Forms;
	using static Ctrls.Properties;

	public partial class WebFlatBtn : UserControl
	{
		private void InitializeComponent()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.Selectable, true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			SetStyle(ControlStyles.UserPaint, true);
			SuspendLayout();
			BlinkTimer.Tick += BlinkTimer_Tick;
			BackColor = Color.Transparent;
			Font = new Font("Arial", 6.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Name = "FlatBtn";
			Size = new Size(50, 50);
			ResumeLayout(false);
			TabStop = false;
		}

		private CtrlBlinkState BlinkState;

		private CtrlMouseState MouseState;

		private Timer BlinkTimer = new Timer();

		[Description("Marge entre l'image et le texte")]
		private int _Image2TextSpacing;

		[Description("Position de l'image par rapport au texte")]
		private TextImageRelation _TextImageRelation = TextImageRelation.ImageBeforeText;

		[Description("Alignement")]
		private ContentAlignment _Alignment = ContentAlignment.MiddleLeft;

		[Description("Bords par défaut")]
		private Border _Borders = new Border();

		[Description("Couleur du fond quand le controle est désactivé")]
		private Color _DisabledBackColor = Color.Silver;

		[Description("Niveau de gris de l'image quand le controle est désactivé")]
		private int _DisabledImageGrayScale = -100;

		[Description("Intensité du texte quand le controle est désactivé")]
		private int _DisabledTextOpacity = 100;

		[Description("Localisation du texte")]
		private Point _TextLocation = new Point(0, 0);

		[Description("Couleur de l'ombre du texte")]
		private Color _TextShadowColor = Color.FromArgb(50, 0, 0, 0);

		[Description("Distance de l'ombre du texte")]
		private int _TextShadowDepth;

		[Description("Qualité du Texte")]
		private TextRenderingHint _TextRendering = TextRenderingHint.ClearTypeGridFit;

		[Description("Texte 2 du bouton")]
		private string _Text2 = "";
		[Description("Rectangle contenant le texte 2")]
		private Rectangle _Text2Bound = new Rectangle(4, 0, 100, 30);
		[Description("Alignement du texte 2")]
		private ContentAlignment _Text2Alignment = ContentAlignment.MiddleLeft;
		[Description("Police du texte 2")]
		private Font _Text2Font = new Font("Arial", 10);
		[Description("Couleur du texte 2")]
		private Color _Text2Color = Color.SteelBlue;
		[Description("Couleur de l'ombre du texte 2")]
		private Color _Text2ShadowColor = Color.FromArgb(50, 0, 0, 0);
		[Description("Distance de l'ombre du texte 2")]
		private int _Text2ShadowDepth;
		[Description("Qualité du Texte 2")]
		private TextRenderingHint _Text2Rendering = TextRenderingHint.ClearTypeGridFit;

		[Description("Image")]
		private Bitmap _Image;

		[Description("Localisation de l'image")]
		private Point _ImageLocation = new Point(0, 0);

		[Description("Localisation de l'image")]
		private Size _ImageSize = new Size(-1, -1);

		[Description("Opacité de l'image")]
		private int _ImageOpacity = 100;


		[Description("Couleur du fond lors du survol du bouton")]
		private Color _OverBackColor = Color.FromArgb(235, 235, 235);

		[Description("Couleur de l'image lors du survol du bouton")]
		private Bitmap _OverImage;

		[Description("Localisation de l'image lors du survol du bouton")]
		private Point _OverImageLocation = new Point(0, 0);

		[Description("Localisation de l'image lors du survol du bouton")]
		private Size _OverImageSize = new Size(-1, -1);

		[Description("Opacité de l'image lors du survol du bouton")]
		private int _OverImageOpacity = 100;

		[Description("Couleur du texte lors du survol du bouton")]
		private Color _OverTextColor = Color.Black;

		[Description("Localisation du texte lors du survol du bouton")]
		private Point _OverTextLocation = new Point(0, 0);

		[Description("Police du texte lors du survol du bouton")]
		private Font _OverTextFont;

		[Description("Bords lors du survol du bouton")]
		private Border _OverBorders = new Border();

		[Description("Couleur du fond lors du click sur le bouton")]
		private Color _ClickBackColor = Color.FromArgb(225, 225, 225);

		[Description("Couleur de l'image lors du click sur le bouton")]
		private Bitmap _ClickImage;

		[Description("Localisation de l'image lors du click sur le bouton")]
		private Point _ClickImageLocation = new Point(0, 0);

		[Description("Localisation de l'image lors du click sur le bouton")]
		private Size _ClickImageSize = new Size(-1, -1);

		[Description("Opacité de l'image lors du click sur le bouton")]
		private int _ClickImageOpacity = 100;

		[Description("Couleur du texte lors du click sur le bouton")]
		private Color _ClickTextColor = Color.Black;

		[Description("Police du texte lors du click sur le bouton")]
		private Font _ClickTextFont;

		[Description("Localisation du texte du click sur le bouton")]
		private Point _ClickTextLocation = new Point(0, 0);

		[Description("Bords lors du click sur le bouton")]
		private Border _ClickBorders = new Border();

		[Description("Interval du clignotement")]
		private int _BlinkInterval = 700;

		[Description("Qualité du dessin")]
		private CompositingQuality _CompositingQuality = CompositingQuality.HighQuality;

		[Description("Qualité du lissage")]
		private SmoothingMode _SmoothingMode = SmoothingMode.AntiAlias;

		[Description("Qualité des transformations d'image")]
		private InterpolationMode _InterpolationMode = InterpolationMode.HighQualityBicubic;

		[Description("Clignotement du texte")]
		private bool _BlinkText;

		[Description("Clignotement de l'image")]
		private bool _BlinkImage;

		[Description("Maqque l'image lors du clignotement")]
		private bool _BlinkHideImage;
	}
}
