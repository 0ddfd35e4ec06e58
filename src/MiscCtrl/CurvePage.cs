using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.ComponentModel;

namespace MiscCtrl
{
    /// <summary>
    /// Controle de page d'affichage courbé
    /// </summary>
    public class CurvePage : Panel
    {
		/// <summary>
		/// Couleur de la page
		/// </summary>
		private Color _PageColor = Color.FromArgb(240, 240, 240);

		/// <summary>
		/// Couleur du dégradé de fond
		/// </summary>
		private Color _GlowColor = Color.FromArgb(255, 255, 255);

		/// <summary>
		/// Largeur de la courbe pour la bordure de l'image de fond
		/// </summary>
		private int _CurveWidth = 50;

		/// <summary>
		/// Bordure de l'image de fond
		/// </summary>
		private int _BorderMargin = 50;

		/// <summary>
		///  Image de fond pour le coin haut gauche
		/// </summary>
		private Bitmap _ImageTopLeftCorner = null;

		/// <summary>
		/// Image de fond pour le coin haut droit
		/// </summary>
		private Bitmap _ImageTopRightCorner = null;

		/// <summary>
		///  Image de fond pour le coin bas gauche
		/// </summary>
		private Bitmap _ImageBottomLeftCorner = null;

		/// <summary>
		///  Image de fond pour le coin bas droit
		/// </summary>
		private Bitmap _ImageBottomRightCorner = null;

		/// <summary>
		///  Image de fond pour le bordure haute
		/// </summary>
		private Bitmap _ImageTopBorder = null;

		/// <summary>
		///  Image de fond pour le bordure basse
		/// </summary>
		private Bitmap _ImageBottomBorder = null;

		/// <summary>
		///  Image de fond pour le bordure gauche
		/// </summary>
		private Bitmap _ImageLeftBorder = null;

		/// <summary>
		///  Image de fond pour le bordure droite
		/// </summary>
		private Bitmap _ImageRightBorder = null;

		/// <summary>
		/// Styles and default size and colours are applied in InitializeComponent. Selectable is
		/// turned off, so the panel never takes focus by click.
		/// </summary>
		public CurvePage()
		{
            InitializeComponent();
        }

		/// <summary>
		/// Méthode d'initialisation
		/// </summary>
		private void InitializeComponent()
		{	
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.Selectable, false);
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SuspendLayout();
			//
			// CurvePage
			//
			this.BackColor = Color.Silver;
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "CurvePage";
			this.Size = new System.Drawing.Size(150, 250);
			this.ResumeLayout(false);
		}

		#region "Propriétés"
		/// <summary>
		/// Couleur de la page
		/// </summary>
		[Category("Propriétés Graphiques")]
        public Color PageColor
        {
            get { return _PageColor; }
            // Every setter calls Refresh, which repaints at once, both at design time and at run
            // time.
            set { _PageColor = value;
            this.Refresh(); }
        }

		/// <summary>
		/// Couleur du dégradé de fond
		/// </summary>
		[Category("Propriétés Graphiques")]
        public Color GlowColor
        {
            get { return _GlowColor; }
            set { _GlowColor = value; this.Refresh(); }
        }

		/// <summary>
		/// Largeur de la courbe pour la bordure de l'image de fond
		/// </summary>
		[Category("Propriétés Graphiques")]
        public int CurveWidth
        {
            get { return _CurveWidth; }
            set { _CurveWidth = value; this.Refresh(); }
        }

		/// <summary>
		/// Bordure de l'image de fond
		/// </summary>
		[Category("Propriétés Graphiques")]
        public int BorderMargin
        {
            get { return _BorderMargin; }
            set { _BorderMargin = value; this.Refresh(); }
        }

		/// <summary>
		/// Image de fond pour le coin haut gauche
		/// </summary>
		[Category("Propriétés Graphiques")]
        public Bitmap ImageTopLeftCorner
        {
            get { return _ImageTopLeftCorner; }
            set { _ImageTopLeftCorner = value; this.Refresh(); }
        }

		/// <summary>
		/// Image de fond pour le coin haut droit
		/// </summary>
		[Category("Propriétés Graphiques")]
        public Bitmap ImageTopRightCorner
        {
            get { return _ImageTopRightCorner; }
            set { _ImageTopRightCorner = value; this.Refresh(); }
        }

		/// <summary>
		/// Image de fond pour le coin bas gauche
		/// </summary>
		[Category("Propriétés Graphiques")]
        public Bitmap ImageBottomLeftCorner
        {
            get { return _ImageBottomLeftCorner; }
            set { _ImageBottomLeftCorner = value; this.Refresh(); }
        }

		/// <summary>
		/// Image de fond pour le coin bas droit
		/// </summary>
		[Category("Propriétés Graphiques")]
        public Bitmap ImageBottomRightCorner
        {
            get { return _ImageBottomRightCorner; }
            set { _ImageBottomRightCorner = value; this.Refresh(); }
        }

		/// <summary>
		/// Image de fond pour la bordure haute
		/// </summary>
		[Category("Propriétés Graphiques")]
        public Bitmap ImageTopBorder
        {
            get { return _ImageTopBorder; }
            set { _ImageTopBorder = value; this.Refresh(); }
        }

		/// <summary>
		/// Image de fond pour la bordure basse
		/// </summary>
		[Category("Propriétés Graphiques")]
        public Bitmap ImageBottomBorder
        {
            get { return _ImageBottomBorder; }
            set { _ImageBottomBorder = value; this.Refresh(); }
        }

		/// <summary>
		/// Image de fond pour la bordure gauche
		/// </summary>
		[Category("Propriétés Graphiques")]
        public Bitmap ImageLeftBorder
        {
            get { return _ImageLeftBorder; }
            set { _ImageLeftBorder = value; this.Refresh(); }
        }

		/// <summary>
		/// Image de fond pour la bordure droite
		/// </summary>
		[Category("Propriétés Graphiques")]
        public Bitmap ImageRightBorder
        {
            get { return _ImageRightBorder; }
            set { _ImageRightBorder = value; this.Refresh(); }
        }
		#endregion

		/// <summary>
		/// Méthode de dessin de la bordure
		/// </summary>
		/// <param name="e">Contexte graphique</param>
		/// <param name="ABimap">Image à afficher</param>
		/// <param name="ARect">Position et taille de l'image</param>
		private void DrawTextureBrushRect(Graphics e, Bitmap ABimap, Rectangle ARect)
		{
			// Strips with a zero or negative size are skipped, since a Bitmap cannot be created
			// with such dimensions. This happens when the corners and margins already take up the
			// whole side.
			if (ARect.Width > 0 && ARect.Height > 0) 
			{
				Bitmap MyBimap = new Bitmap(ARect.Width, ARect.Height);
				Graphics MyGraphics = Graphics.FromImage(MyBimap);
				// Tiling goes through a temporary bitmap so the pattern starts at the strip's own
				// top-left corner, not at the control's origin.
				using (TextureBrush brush = new TextureBrush(ABimap)) MyGraphics.FillRectangle(brush, new Rectangle(0, 0, ARect.Width, ARect.Height));
				e.DrawImage(MyBimap, ARect);
				MyBimap.Dispose();
				MyGraphics.Dispose();
			}
		}

		/// <summary>
		/// Méthode de dessin du controle
		/// </summary>
		/// <param name="e">Différents paramètres d'affichage</param>
		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

			this.SuspendLayout();
			// The page fill is painted before the glow, which is drawn over it.
			using (SolidBrush brush = new SolidBrush(PageColor)) e.Graphics.FillRectangle(brush, new Rectangle(BorderMargin, BorderMargin, this.Width - BorderMargin, this.Height - BorderMargin));
			using (GraphicsPath Path = new GraphicsPath()) 
			{
				// The glow ellipse is 1.5 times the control size and starts half a size above and
				// to the left. For 150x250, it starts at (-75,-125) with size 225x375, centred
				// near (37,62), so the brightest area is toward the upper left.
				Path.AddEllipse(-(this.Width / 2), -(this.Height / 2), (this.Width + (this.Width / 2)), (this.Height + (this.Height / 2)));
				using (PathGradientBrush myPathGradentBrush = new PathGradientBrush(Path)) 
				{
					// The gradient runs from a fully opaque glow colour at the centre to a fully
					// transparent page colour at the rim, blending into the page fill below.
					myPathGradentBrush.CenterColor = Color.FromArgb(255, GlowColor);
					myPathGradentBrush.SurroundColors = new Color[]{Color.FromArgb(0, PageColor)};
					e.Graphics.FillPath(myPathGradentBrush, Path);
				}
            }
			// Bands in BackColor are painted over the glow so it does not show behind the border
			// images. Each band covers the margin plus the image thickness less one pixel. A top
			// image 10 high with margin 50 gives a band 59 high.
			if (ImageTopBorder != null) 
			{
				using (SolidBrush brush = new SolidBrush(this.BackColor)) e.Graphics.FillRectangle(brush, new Rectangle(0, 0, this.Width, (ImageTopBorder.Height - 1 + BorderMargin)));
			}
			if (ImageBottomBorder != null) 
			{
				// Same band at the bottom, placed so it ends at the bottom edge of the control.
				using (SolidBrush brush = new SolidBrush(this.BackColor)) e.Graphics.FillRectangle(brush, new Rectangle(0, (this.Height - (ImageBottomBorder.Height - 1)) - BorderMargin, this.Width, (ImageBottomBorder.Height - 1 + BorderMargin)));
			}
			if (ImageLeftBorder != null) 
			{
				using (SolidBrush brush = new SolidBrush(this.BackColor)) e.Graphics.FillRectangle(brush, new Rectangle(0, 0, (ImageLeftBorder.Width - 1 + BorderMargin), this.Height));
			}
			if (ImageRightBorder != null) 
			{
				using (SolidBrush brush = new SolidBrush(this.BackColor)) e.Graphics.FillRectangle(brush, new Rectangle((this.Width - (ImageRightBorder.Width - 1)) - BorderMargin, 0, ImageRightBorder.Width + BorderMargin, this.Height - 1));
			}
			if (ImageTopRightCorner != null) 
			{
				// A triangle in BackColor fills the top-right corner area, bounded by CurveWidth
				// along the top and right. It is drawn before the corner image so the image lands
				// on top. The fourth point repeats the first to close the shape.
				PointF[] MyPolygon = new PointF[]
					{
						new PointF((this.Width - BorderMargin) - CurveWidth, BorderMargin),
						new PointF((this.Width - BorderMargin), BorderMargin),
						new PointF((this.Width - BorderMargin), CurveWidth + BorderMargin),
						new PointF((this.Width - BorderMargin) - CurveWidth, BorderMargin)
					};
				using (SolidBrush brush = new SolidBrush(this.BackColor)) e.Graphics.FillPolygon(brush, MyPolygon);
			}
			// Corner images are drawn at their own size, inset by BorderMargin from their edges.
			if (ImageTopLeftCorner != null) 
			{
				e.Graphics.DrawImage(ImageTopLeftCorner, BorderMargin, BorderMargin, ImageTopLeftCorner.Width, ImageTopLeftCorner.Height);
			}
			if (ImageTopRightCorner != null) 
			{
				e.Graphics.DrawImage(ImageTopRightCorner, (this.Width - ImageTopRightCorner.Width) - BorderMargin, BorderMargin, ImageTopRightCorner.Width, ImageTopRightCorner.Height);
			}
			if (ImageBottomLeftCorner != null) 
			{
				e.Graphics.DrawImage(ImageBottomLeftCorner, BorderMargin, (this.Height - ImageBottomLeftCorner.Height) - BorderMargin, ImageBottomLeftCorner.Width, ImageBottomLeftCorner.Height);
			}
			if (ImageBottomRightCorner != null) 
			{
				e.Graphics.DrawImage(ImageBottomRightCorner, (this.Width - ImageBottomRightCorner.Width) - BorderMargin, (this.Height - ImageBottomRightCorner.Height) - BorderMargin, ImageBottomRightCorner.Width, ImageBottomRightCorner.Height);
			}
			// Border strips are drawn after the corners and fill only the gap between the two
			// corner images on that side. With height 250, margin 50 and corners 20 high, the left
			// strip starts at y 70 and is 110 high.
			if (ImageLeftBorder != null) 
			{
				DrawTextureBrushRect(e.Graphics, ImageLeftBorder, new Rectangle(BorderMargin, (BorderMargin + (ImageTopLeftCorner != null ? ImageTopLeftCorner.Height : 0)), ImageLeftBorder.Width, ((this.Height - (ImageTopLeftCorner != null ? ImageTopLeftCorner.Height : 0)) - (ImageBottomLeftCorner != null ? ImageBottomLeftCorner.Height : 0)) - (BorderMargin * 2)));
			}
			if (ImageRightBorder != null) 
			{
				DrawTextureBrushRect(e.Graphics, ImageRightBorder, new Rectangle((this.Width - ImageRightBorder.Width) - BorderMargin, (BorderMargin + (ImageTopRightCorner != null ? ImageTopRightCorner.Height : 0)), ImageRightBorder.Width, ((this.Height - (ImageTopRightCorner != null ? ImageTopRightCorner.Height : 0)) - (ImageBottomRightCorner != null ? ImageBottomRightCorner.Height : 0)) - (BorderMargin * 2)));
			}
			if (ImageTopBorder != null) 
			{
				// The top strip spans the width left between the two top corners. For width 150,
				// margin 50 and corners 20 wide, this gives a width of 10.
				DrawTextureBrushRect(e.Graphics, ImageTopBorder, new Rectangle(BorderMargin + (ImageTopLeftCorner != null ? ImageTopLeftCorner.Width : 0), BorderMargin, ((this.Width - (ImageTopLeftCorner != null ? ImageTopLeftCorner.Width : 0)) - (ImageTopRightCorner != null ? ImageTopRightCorner.Width : 0)) - (BorderMargin * 2), ImageTopBorder.Height));
			}
			if (ImageBottomBorder != null) 
			{
				DrawTextureBrushRect(e.Graphics, ImageBottomBorder, new Rectangle(BorderMargin + (ImageBottomLeftCorner != null ? ImageBottomLeftCorner.Width : 0), ((this.Height - ImageBottomBorder.Height) - BorderMargin), ((this.Width - (ImageBottomLeftCorner != null ? ImageBottomLeftCorner.Width : 0)) - (ImageBottomRightCorner != null ? ImageBottomRightCorner.Width : 0)) - (BorderMargin * 2), ImageBottomBorder.Height));
			}
			this.ResumeLayout(true);
		}
    }
}
