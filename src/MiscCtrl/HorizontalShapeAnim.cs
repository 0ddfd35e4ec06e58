/*
 * Draws a row of small translucent arrowheads that drift across the control to show ongoing
 * activity. InitializeComponent starts a WinForms timer that ticks every 70 ms. Each tick advances
 * AnimValue through 0 to 15 and invalidates, and OnPaint redraws every arrowhead from that phase.
 * Arrowheads sit 15 px apart and become more opaque, wider and taller toward the horizontal
 * middle.
 */
using System.Windows.Forms;

namespace MiscCtrl
{

	[global::System.Drawing.ToolboxBitmap(typeof(Gauge))]
	public class HorizontalShapeAnim : UserControl
	{
		/// <summary>
		/// lefttoright is the first member, so it is the Direction a new control starts with.
		/// </summary>
		public enum AnimDirections
		{
			lefttoright,
			righttoleft,
			top,
			bottom
		}

		[System.ComponentModel.Description("couleur de la forme")]
		private System.Drawing.Color _ShapeColor = System.Drawing.Color.FromArgb(255, 97, 97, 97);

		/// <summary>
		/// Animation phase, kept in 0..15 by AnimTimer_Tick; OnPaint adds it twice, so arrowheads
		/// shift 2 px per tick.
		/// </summary>
		private int AnimValue;
		private System.Windows.Forms.Timer AnimTimer = new System.Windows.Forms.Timer();

		[System.ComponentModel.Description("état de l'animation")]
		private bool _Animation = true;

		[System.ComponentModel.Description("direction de l'animation")]
		private AnimDirections _Direction;

		/// <summary>
		/// Double buffering keeps the repaint on every tick from flickering, and
		/// SupportsTransparentBackColor is what allows the Transparent BackColor set below.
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
			// ArcProgress
			//
			this.BackColor = System.Drawing.Color.Transparent;
			this.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ArcProgress";
			this.Size = new System.Drawing.Size(100, 20);
			this.ResumeLayout(false);

			this.TabStop = false;
			this.AnimTimer.Tick += new System.EventHandler(this.AnimTimer_Tick);
			this.AnimTimer.Interval = 70;
			this.AnimTimer.Start();
		}
		public HorizontalShapeAnim() : base()
		{
			InitializeComponent();
		}
		public System.Drawing.Color ShapeColor
		{
			get
			{
				return this._ShapeColor;
			}
			set
			{
				this._ShapeColor = value;
				this.Invalidate();
			}
		}

		public bool Animation
		{
			get
			{
				return this._Animation;
			}
			set
			{
				this._Animation = value;
				// Stopping the timer freezes AnimValue; OnPaint then draws nothing outside design
				// mode.
				if (value)
				{
					this.AnimTimer.Start();
				}
				else
				{
					this.AnimTimer.Stop();
				}
				this.Invalidate();
			}
		}

		public AnimDirections Direction
		{
			get
			{
				return this._Direction;
			}
			set
			{
				this._Direction = value;
				this.Invalidate();
			}
		}

		protected override void OnResize(System.EventArgs e)
		{
			base.OnResize(e);
			Invalidate();
		}

		/// <summary>
		/// Fills a triangle with a vertical base from (_X,_Y) to (_X,_Y+_Height) and a tip _Width
		/// px to the right, or to the left when Direction is not lefttoright, at mid-height.
		/// FillPath closes the open path.
		/// </summary>
		private void DrawStripe(System.Drawing.Graphics g, int _Height, int _Width, int _X, int _Y, System.Drawing.Color _Color, AnimDirections _Direction)
		{
			if (Direction == AnimDirections.lefttoright)
			{
				using (System.Drawing.Drawing2D.GraphicsPath ArrowPath = new System.Drawing.Drawing2D.GraphicsPath())
				{
					ArrowPath.AddLine(new System.Drawing.Point(_X, _Y), new System.Drawing.Point(_X + _Width, _Y + (_Height / 2)));
					ArrowPath.AddLine(new System.Drawing.Point(_X + _Width, _Y + (_Height / 2)), new System.Drawing.Point(_X, _Y + _Height));
					g.FillPath(new System.Drawing.SolidBrush(_Color), ArrowPath);
				}
			}
			else
			{
				using (System.Drawing.Drawing2D.GraphicsPath ArrowPath = new System.Drawing.Drawing2D.GraphicsPath())
				{
					ArrowPath.AddLine(new System.Drawing.Point(_X, _Y), new System.Drawing.Point(_X - _Width, _Y + (_Height / 2)));
					ArrowPath.AddLine(new System.Drawing.Point(_X - _Width, _Y + (_Height / 2)), new System.Drawing.Point(_X, _Y + _Height));
					g.FillPath(new System.Drawing.SolidBrush(_Color), ArrowPath);
				}
			}
		}

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
			e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
			SuspendLayout();

			System.Drawing.Point MiddlePoint = new System.Drawing.Point(Width / 2, Height / 2);

			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;


			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

			if (this.Animation || this.DesignMode)
			{
				// xxxColor walks 15 px slots, starting from AnimValue on the left or from Width -
				// AnimValue on the right.
				double xxxColor = Direction == AnimDirections.lefttoright ? AnimValue : Width - AnimValue;

				while ((Direction == AnimDirections.lefttoright && xxxColor < Width) || (Direction == AnimDirections.righttoleft && xxxColor > 0))
				{
					// Example with Width 100, Height 20, lefttoright and AnimValue 5: slots 5, 20,
					// 35 give xxPos 10, 25, 40. At 10 the intensity is 10/50 + 0.2 = 0.4, giving
					// alpha 60 and tip width 3. Adding 0.3 gives 0.7, so the height is 14 and the
					// top is at y 3.
					int xxPos = System.Convert.ToInt32(Direction == AnimDirections.lefttoright ? xxxColor + AnimValue : xxxColor - AnimValue);
					// Intensity rises linearly from 0 at either edge to 1 at MiddlePoint.X and is
					// then offset and clamped, so edge arrowheads stay faintly visible.
					double xxIntent = xxPos < MiddlePoint.X ? (float)(xxPos) / (float)MiddlePoint.X : (((float)(this.Width) - (float)(xxPos)) / (float)MiddlePoint.X);
					xxIntent += 0.2d;
					if (xxIntent > 1.0d)
						xxIntent = 1.0d;
					int _CAlpha = System.Convert.ToInt32(150 * (float)(xxIntent));
					int _CSize = System.Convert.ToInt32((float)(xxIntent) * 8);
					xxIntent += 0.3d;
					if (xxIntent > 1.0d)
						xxIntent = 1.0d;
					int _Height = System.Convert.ToInt32((float)(xxIntent) * this.Height);
					// xxPos runs AnimValue ahead of xxxColor, so a slot that passed the loop test
					// can still lie beyond the edge.
					if ((Direction == AnimDirections.lefttoright && xxPos < this.Width) || (Direction == AnimDirections.righttoleft && xxPos > 0))
						DrawStripe(e.Graphics, _Height, _CSize, xxPos, System.Convert.ToInt32((this.Height - _Height) / 2), System.Drawing.Color.FromArgb(_CAlpha, this.ShapeColor), Direction);
					xxxColor += Direction == AnimDirections.lefttoright ? 15 : -15;
				}

			}

			ResumeLayout(true);
		}


		private void AnimTimer_Tick(object sender, System.EventArgs e)
		{
			AnimValue += 1;
			if (AnimValue > 15)
				AnimValue = 0;
			Invalidate();
		}
	}

}
