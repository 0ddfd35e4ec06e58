using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.ComponentModel;

namespace MiscCtrl
{
	/// <summary>
	/// Controle de bouton de fermeture personalisable
	/// </summary>
	public class CloseBtn : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Values start at 1, so a zero-initialised BlinkState matches no member.
		/// </summary>
		public enum BlinkState
		{
			Show = 1,
			Hide = 2
		}

		public enum MouseState
		{
			/// <summary>
			/// Default is 0, so a new control starts in the Default state without explicit
			/// initialisation.
			/// </summary>
			Default = 0,
			Over = 1,
			Press = 2
		}

		/// <summary>
		/// Timer de clignotement du contour de la croix
		/// </summary>
		Timer CrossBlinkTimer = new Timer();

		/// <summary>
		/// Etat du clignotement du contour de la croix
		/// </summary>
		BlinkState CrossBlinkState = BlinkState.Show;

		/// <summary>
		/// Etat de la souris
		/// </summary>
		private MouseState CtrlMouseState;

		/// <summary>
		/// Couleur de la croix
		/// </summary>
		[Description("Couleur de la croix")]
		private Color _CrossColor = Color.White;

		/// <summary>
		/// Epaisseur de la croix
		/// </summary>
		[Description("Epaisseur de la croix")]
		private int _CrossWidth = 1;

		/// <summary>
		/// Intensité de la croix
		/// </summary>
		[Description("Intensité de la croix")]
		private int _CrossAlpha = 255;

		/// <summary>
		/// Largeur de l'ombre de la croix
		/// </summary>
		[Description("Largeur de l'ombre de la croix")]
		private int _CrossShadowWidth = 0;

		/// <summary>
		/// Couleur de l'ombre de la croix
		/// </summary>
		[Description("Couleur de l'ombre de la croix")]
		private Color _CrossShadowColor = Color.FromArgb(20, 0, 0, 0);

		/// <summary>
		/// Couleur lors du survol de la croix
		/// </summary>
		[Description("Couleur lors du survol de la croix")]
		private Color _OverCrossColor = Color.White;

		/// <summary>
		/// Epaisseur lors du survol de la croix
		/// </summary>
		[Description("Epaisseur lors du survol de la croix")]
		private int _OverCrossWidth = 1;

		/// <summary>
		/// Intensité lors du survol de la croix
		/// </summary>
		[Description("Intensité lors du survol de la croix")]
		private int _OverCrossAlpha = 255;

		/// <summary>
		/// Largeur de l'ombre lors du survol de la croix
		/// </summary>
		[Description("Largeur de l'ombre lors du survol de la croix")]
		private int _OverCrossShadowWidth = 0;

		/// <summary>
		/// Couleur de l'ombre lors du survol de la croix
		/// </summary>
		[Description("Couleur de l'ombre lors du survol de la croix")]
		private Color _OverCrossShadowColor = Color.FromArgb(20, 0, 0, 0);

		/// <summary>
		/// Couleur lors de la pression de la croix
		/// </summary>
		[Description("Couleur lors de la pression de la croix")]
		private Color _PressCrossColor = Color.White;

		/// <summary>
		/// Epaisseur lors de la pression de la croix
		/// </summary>
		[Description("Epaisseur lors de la pression de la croix")]
		private int _PressCrossWidth = 1;

		/// <summary>
		/// Intensité lors de la pression de la croix
		/// </summary>
		[Description("Intensité lors de la pression de la croix")]
		private int _PressCrossAlpha = 255;

		/// <summary>
		/// Largeur de l'ombre lors de la pression de la croix
		/// </summary>
		[Description("Largeur de l'ombre lors de la pression de la croix")]
		private int _PressCrossShadowWidth = 0;

		/// <summary>
		/// Couleur de l'ombre lors de la pression de la croix
		/// </summary>
		[Description("Couleur de l'ombre lors de la pression de la croix")]
		private Color _PressCrossShadowColor = Color.FromArgb(20, 0, 0, 0);

		/// <summary>
		/// Clignotement de la croix
		/// </summary>
		[Description("Clignotement de la croix")]
		private bool _CrossBlink = false;

		/// <summary>
		/// Délai du clignotement de la croix
		/// </summary>
		[Description("Délai du clignotement de la croix")]
		private int _CrossBlinkInterval = 700;

		/// <summary>
		/// Marge entre la croix et le controle
		/// </summary>
		[Description("Marge entre la croix et le controle")]
		private Padding _CrossMargin = new Padding(0, 0, 0, 0);

		/// <summary>
		/// Intensité de l'image si le controle est désactivé
		/// </summary>
		[Description("Intensité de l'image si le controle est désactivé")]
		private int _DisableImageAlpha = -100;

		/// <summary>
		/// All styles, defaults and the timer handler are set up in InitializeComponent.
		/// </summary>
		public CloseBtn()
		{
			// SupportsTransparentBackColor is enabled there before BackColor is set to
			// Transparent. WinForms rejects a transparent BackColor without that style.
			InitializeComponent ();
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
			this.SetStyle(ControlStyles.Selectable, true);
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SuspendLayout();
			//
			// CrossBlinkTimer
			//
			CrossBlinkTimer.Tick += new EventHandler(CrossBlinkTimer_Tick);
			//
			// CloseBtn
			//
			this.BackColor = Color.Transparent;
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "CloseBtn";
			this.Size = new System.Drawing.Size(50, 50);
			this.ResumeLayout(false);
			this.TabStop = false;
		}

		#region "Propriétés"
		/// <summary>
		/// Couleur de la croix
		/// </summary>
		[Category("Propriétés Graphiques")]
		public Color CrossColor
		{
			get{return _CrossColor;}
			set
			{
				_CrossColor = value;
				// At run time the setter does not repaint. The new value shows only at the next
				// paint, such as a hover or resize.
				if (this.DesignMode) {this.Invalidate();}
			}
		}

		/// <summary>
		/// Epaisseur de la croix
		/// </summary>
		[Category("Propriétés Graphiques")]
		public int CrossWidth
		{
			get{return _CrossWidth;}
			set
			{
				_CrossWidth = value;
				if (this.DesignMode) {this.Invalidate();}
			}
		}

		/// <summary>
		/// Intensité de la croix
		/// </summary>
		[Category("Propriétés Graphiques")]
		public int CrossAlpha
		{
			get{return _CrossAlpha;}
			set
			{
				_CrossAlpha = value;
				if (this.DesignMode) {this.Invalidate();}
			}
		}

		/// <summary>
		/// Largeur de l'ombre de la croix
		/// </summary>
		[Category("Propriétés Graphiques")]
		public int CrossShadowWidth
		{
			get{return _CrossShadowWidth;}
			set
			{
				_CrossShadowWidth = value;
				if (this.DesignMode) {this.Invalidate();}
			}
		}

		/// <summary>
		/// Couleur de l'ombre de la croix
		/// </summary>
		[Category("Propriétés Graphiques")]
		public Color CrossShadowColor
		{
			get{return _CrossShadowColor;}
			set
			{
				_CrossShadowColor = value;
				if (this.DesignMode) {this.Invalidate();}
			}
		}

		/// <summary>
		/// Couleur lors du survol de la croix
		/// </summary>
		[Category("Propriétés Graphiques")]
		public Color OverCrossColor
		{
			get{return _OverCrossColor;}
			set
			{
				_OverCrossColor = value;
				if (this.DesignMode) {this.Invalidate();}
			}
		}

		/// <summary>
		/// Epaisseur lors du survol de la croix
		/// </summary>
		[Category("Propriétés Graphiques")]
		public int OverCrossWidth
		{
			get{return _OverCrossWidth;}
			set
			{
				_OverCrossWidth = value;
				if (this.DesignMode) {this.Invalidate();}
			}
		}

		/// <summary>
		/// Intensité lors du survol de la croix
		/// </summary>
		[Category("Propriétés Graphiques")]
		public int OverCrossAlpha
		{
			get{return _OverCrossAlpha;}
			set
			{
				_OverCrossAlpha = value;
				if (this.DesignMode) {this.Invalidate();}
			}
		}

		/// <summary>
		/// Largeur de l'ombre lors du survol de la croix
		/// </summary>
		[Category("Propriétés Graphiques")]
		public int OverCrossShadowWidth
		{
			get{return _OverCrossShadowWidth;}
			set
			{
				_OverCrossShadowWidth = value;
				if (this.DesignMode) {this.Invalidate();}
			}
		}

		/// <summary>
		/// Couleur de l'ombre lors du survol de la croix
		/// </summary>
		[Category("Propriétés Graphiques")]
		public Color OverCrossShadowColor
		{
			get{return _OverCrossShadowColor;}
			set
			{
				_OverCrossShadowColor = value;
				if (this.DesignMode) {this.Invalidate();}
			}
		}

		/// <summary>
		/// Couleur lors de la pression de la croix
		/// </summary>
		[Category("Propriétés Graphiques")]
		public Color PressCrossColor
		{
			get{return _PressCrossColor;}
			set
			{
				_PressCrossColor = value;
				if (this.DesignMode) {this.Invalidate();}
			}
		}

		/// <summary>
		/// Epaisseur lors de la pression de la croix
		/// </summary>
		[Category("Propriétés Graphiques")]
		public int PressCrossWidth
		{
			get{return _PressCrossWidth;}
			set
			{
				_PressCrossWidth = value;
				if (this.DesignMode) {this.Invalidate();}
			}
		}

		/// <summary>
		/// Intensité lors de la pression de la croix
		/// </summary>
		[Category("Propriétés Graphiques")]
		public int PressCrossAlpha
		{
			get{return _PressCrossAlpha;}
			set
			{
				_PressCrossAlpha = value;
				if (this.DesignMode) {this.Invalidate();}
			}
		}

		/// <summary>
		/// Largeur de l'ombre lors de la pression de la croix
		/// </summary>
		[Category("Propriétés Graphiques")]
		public int PressCrossShadowWidth
		{
			get{return _PressCrossShadowWidth;}
			set
			{
				_PressCrossShadowWidth = value;
				if (this.DesignMode) {this.Invalidate();}
			}
		}

		/// <summary>
		/// Couleur de l'ombre lors de la pression de la croix
		/// </summary>
		[Category("Propriétés Graphiques")]
		public Color PressCrossShadowColor
		{
			get{return _PressCrossShadowColor;}
			set
			{
				_PressCrossShadowColor = value;
				if (this.DesignMode) {this.Invalidate();}
			}
		}

		/// <summary>
		/// Clignotement de la croix
		/// </summary>
		[Category("Propriétés Graphiques")]
		public bool CrossBlink
		{
			get{return _CrossBlink;}
			set
			{
				_CrossBlink = value;
				// Turning blinking on or off starts or stops the timer directly.
				CrossBlinkTimer.Enabled = value;
				// Blinking always restarts in the Show phase, whatever phase it was in.
				CrossBlinkState = BlinkState.Show;
				if (this.DesignMode) {this.Invalidate();}
			}
		}

		/// <summary>
		/// Délai du clignotement de la croix
		/// </summary>
		[Category("Propriétés Graphiques")]
		public int CrossBlinkInterval
		{
			get{return _CrossBlinkInterval;}
			set
			{
				_CrossBlinkInterval = value;
				// The value is passed straight to the WinForms timer, which rejects values below 1
				// with an exception.
				CrossBlinkTimer.Interval = value;
				if (this.DesignMode) {this.Invalidate();}
			}
		}

		/// <summary>
		/// Marge entre la croix et le controle
		/// </summary>
		[Category("Propriétés Graphiques")]
		public Padding CrossMargin
		{
			get{return _CrossMargin;}
			set
			{
				_CrossMargin = value;
				if (this.DesignMode) {this.Invalidate();}
			}
		}

		/// <summary>
		/// Intensité de l'image si le controle est désactivé
		/// </summary>
		[Category("Propriétés Graphiques")]
		public int DisableImageAlpha
		{
			get{return _DisableImageAlpha;}
			set
			{
				_DisableImageAlpha = value;
				if (this.DesignMode) {this.Invalidate();}
			}
		}
		#endregion

		/// <summary>
		/// Méthode de dessin du contour de la croix
		/// </summary>
		/// <param name="g">Contexte graphique</param>
		/// <param name="_Location">Position du contour</param>
		/// <param name="_CrossColor">Couleur du contour</param>
		/// <param name="_CrossWidth">Epaisseur du contour</param>
		private void DrawCross(Graphics g, Point _Location, Color _CrossColor, int _CrossWidth)
		{
			// Draws the two diagonals of the control, each end pulled in by CrossMargin and
			// shifted by _Location. For a 50x50 control with margin 5 and location (2,2), the
			// first diagonal runs from (7,7) to (47,47).
			using (Pen pen = new Pen(_CrossColor, _CrossWidth)) g.DrawLine(pen, new Point(_Location.X + CrossMargin.Left, _Location.Y + CrossMargin.Top), new Point(_Location.X + this.Width - CrossMargin.Right, _Location.Y + this.Height - CrossMargin.Bottom));
			// The second diagonal runs from top-right to bottom-left, using the same margins so it
			// crosses the first at the centre of the inset area.
			using (Pen pen = new Pen(_CrossColor, _CrossWidth)) g.DrawLine(pen, new Point(_Location.X + this.Width - CrossMargin.Right, _Location.Y + CrossMargin.Top), new Point(_Location.X + CrossMargin.Left, _Location.Y + this.Height - CrossMargin.Bottom));
		}

		/// <summary>
		/// Méthode de dessin du controle
		/// </summary>
		/// <param name="e">Différents paramètres d'affichage</param>
		protected override void OnPaint(PaintEventArgs e)
		{
			this.SuspendLayout();
			// These quality settings apply only to this paint pass and must be set before any line
			// is drawn.
			e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
			e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

			// During the Hide phase of blinking nothing is drawn.
			if (CrossBlink && CrossBlinkState == BlinkState.Hide)
			{
				this.ResumeLayout(true);
				return;
			}

			// Each state draws its shadow first, offset down and right by its shadow width, then
			// the cross at (0,0) over it. Swapping the two calls would hide the cross under its
			// shadow.
			if (CtrlMouseState == MouseState.Over) 
			{
				// The shadow uses the cross width of the same state, so shadow and cross always
				// have the same thickness.
				DrawCross(e.Graphics, new Point(OverCrossShadowWidth, OverCrossShadowWidth), OverCrossShadowColor, OverCrossWidth);
				DrawCross(e.Graphics, new Point(0, 0), OverCrossColor, OverCrossWidth);
			} 
			else if (CtrlMouseState == MouseState.Press) 
			{
				DrawCross(e.Graphics, new Point(PressCrossShadowWidth, PressCrossShadowWidth), PressCrossShadowColor, PressCrossWidth);
				DrawCross(e.Graphics, new Point(0, 0), PressCrossColor, PressCrossWidth);
			} 
			else 
			{
				// Default state, also used when the mouse is neither over nor pressing.
				DrawCross(e.Graphics, new Point(CrossShadowWidth, CrossShadowWidth), CrossShadowColor, CrossWidth);
				DrawCross(e.Graphics, new Point(0, 0), CrossColor, CrossWidth);
			}
			this.ResumeLayout(true);
		}

		/// <summary>
		/// Méthode lors de l'appui du bouton gauche de la souris
		/// </summary>
		/// <param name="e">Evènement</param>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			// The cross switches to the pressed look at once; Invalidate schedules the repaint.
			CtrlMouseState = MouseState.Press;
			this.Invalidate();
		}

		/// <summary>
		/// Méthode lors du relachement du bouton gauche de la souris
		/// </summary>
		/// <param name="e">Evènement</param>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			// After release the pointer is still on the control, so the state goes back to Over
			// rather than Default.
			CtrlMouseState = MouseState.Over;
			this.Invalidate();
		}

		/// <summary>
		/// Méthode lors de l'entrée de la souris
		/// </summary>
		/// <param name="e">Evènement</param>
		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			CtrlMouseState = MouseState.Over;
			this.Invalidate();
		}

		/// <summary>
		/// Méthode lors de la sortie de souris
		/// </summary>
		/// <param name="e">Evènement</param>
		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			// Leaving the control always resets to Default, even if the button is still held down.
			CtrlMouseState = MouseState.Default;
			this.Invalidate();
		}

		/// <summary>
		/// Méthode du clignotement de la croix
		/// </summary>
		/// <param name="sender">Objet en cours</param>
		/// <param name="e">Evènement</param>
		private void CrossBlinkTimer_Tick(object sender, EventArgs e)
		{
			// Each tick flips between Show and Hide and asks for a repaint, so one full blink
			// cycle takes two intervals.
			if (CrossBlinkState == BlinkState.Show) 
				CrossBlinkState = BlinkState.Hide; 
			else 
				CrossBlinkState = BlinkState.Show;
			this.Invalidate();
		}
	}
}
