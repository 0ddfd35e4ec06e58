/*
 * Repaints a WinForms Splitter with an optional gradient background and a staggered double row of
 * grip dots centred along its length. Mouse enter and leave set IsMouseOver and invalidate, and
 * OnPaint reads that flag to swap in OverColor and tinted dots. Dock picks the orientation: Top
 * and Bottom lay the grip out horizontally and Left and Right vertically. Any other Dock value
 * gets only the base painting.
 */
using System.Windows.Forms;

namespace MiscCtrl
{

	public class ModSplitter : Splitter
	{
		[System.ComponentModel.Description("Apparence du contrôle")]
		public enum Appearances
		{
			Origin,
			WebFlat
		}

		private bool IsMouseOver;

		[System.ComponentModel.Description("Couleur lors du survole")]
		private System.Drawing.Color _OverColor = System.Drawing.Color.FromArgb(220, 235, 252);

		private Appearances _Appearance;
		/// <summary>
		/// Neither this setter nor Appearance's invalidates, so a change shows at the next repaint.
		/// </summary>
		public System.Drawing.Color OverColor
		{
			get
			{
				return this._OverColor;
			}
			set
			{
				this._OverColor = value;
			}
		}
		public Appearances Appearance
		{
			get
			{
				return this._Appearance;
			}
			set
			{
				this._Appearance = value;
			}
		}
		protected override void OnResize(System.EventArgs e)
		{
			base.OnResize(e);
			this.Invalidate();
		}

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			base.OnPaint(e);

			System.Drawing.Color clr = this.BackColor;
			if (this.IsMouseOver)
			{
				clr = this.OverColor;
			}

			if (this.Dock == DockStyle.Top || this.Dock == DockStyle.Bottom)
			{
				// WebFlat fills the bar only while hovered; otherwise the base background stays.
				if (this.Appearance == Appearances.WebFlat)
				{
					if (this.IsMouseOver)
					{
						GfxLib.Draw.Rectangle(e.Graphics, new System.Drawing.Rectangle(0, 0, this.Width, this.Height), new System.Drawing.SolidBrush(clr), clr, 0);
					}
				}
				else if (this.Appearance == Appearances.Origin)
				{
					// Origin fills a rounded rectangle with a vertical gradient between
					// GfxLib.Misc.ChangeContrastColor of clr at 0 and at -20. The Left/Right
					// branch uses a horizontal gradient instead.
					System.Drawing.Rectangle rectDraw = new System.Drawing.Rectangle(0, 0, this.Width, this.Height);
					GfxLib.Draw.FillRoundRectangle(e.Graphics, rectDraw, 1, new System.Drawing.Drawing2D.LinearGradientBrush(rectDraw, GfxLib.Misc.ChangeContrastColor(clr, 0), GfxLib.Misc.ChangeContrastColor(clr, -20), System.Drawing.Drawing2D.LinearGradientMode.Vertical), GfxLib.TPosition.All);
				}
				int xCenter = this.Width / 2;
				int yCenter = this.Height / 2;
				// There are two rows of dots 6 px apart. The first has 11 dots from xCenter-30 to
				// xCenter+30 at yCenter-2, and the second has 10 dots from -27 to +27 at yCenter.
				// The second row is shifted 3 px so the two rows interleave.
				for (int i = (xCenter - 30); i <= (xCenter + 30); i += 6)
				{
					DrawGrip(e.Graphics, new System.Drawing.Point(i, yCenter - 2));
				}
				for (int i = (xCenter - 27); i <= (xCenter + 27); i += 6)
				{
					DrawGrip(e.Graphics, new System.Drawing.Point(i, yCenter));
				}
			}
			else if (this.Dock == DockStyle.Left || this.Dock == DockStyle.Right)
			{
				if (this.Appearance == Appearances.WebFlat)
				{
					if (this.IsMouseOver)
					{
						clr = this.OverColor;
					}
				}
				else if (this.Appearance == Appearances.Origin)
				{
					System.Drawing.Rectangle rectDraw = new System.Drawing.Rectangle(0, 0, this.Width, this.Height);
					GfxLib.Draw.FillRoundRectangle(e.Graphics, rectDraw, 1, new System.Drawing.Drawing2D.LinearGradientBrush(rectDraw, GfxLib.Misc.ChangeContrastColor(clr, 0), GfxLib.Misc.ChangeContrastColor(clr, -20), System.Drawing.Drawing2D.LinearGradientMode.Horizontal), GfxLib.TPosition.All);
				}
				int xCenter = this.Width / 2;
				int yCenter = this.Height / 2;
				// This is the horizontal grip pattern with x and y swapped.
				for (int i = (yCenter - 30); i <= (yCenter + 30); i += 6)
				{
					DrawGrip(e.Graphics, new System.Drawing.Point(xCenter - 2, i));
				}
				for (int i = (yCenter - 27); i <= (yCenter + 27); i += 6)
				{
					DrawGrip(e.Graphics, new System.Drawing.Point(xCenter, i));
				}
			}
		}
		/// <summary>
		/// Each dot is a light 2x2 ellipse one pixel up and left of a dark one at _Point, which
		/// gives a raised look. WebFlat swaps in steel-blue tints at alpha 70 while hovered.
		/// </summary>
		private void DrawGrip(System.Drawing.Graphics g, System.Drawing.Point _Point)
		{
			System.Drawing.Color clrLight = System.Drawing.Color.FromArgb(70, 255, 255, 255);
			System.Drawing.Color clrDark = System.Drawing.Color.FromArgb(30, 0, 0, 0);

			if (this.Appearance == Appearances.WebFlat)
			{
				if (IsMouseOver)
				{
					clrLight = System.Drawing.Color.FromArgb(70, System.Drawing.Color.LightSteelBlue);
					clrDark = System.Drawing.Color.FromArgb(70, System.Drawing.Color.SteelBlue);
				}
			}
			g.FillEllipse(new System.Drawing.SolidBrush(clrLight), new System.Drawing.Rectangle(_Point.X - 1, _Point.Y - 1, 2, 2));
			g.FillEllipse(new System.Drawing.SolidBrush(clrDark), new System.Drawing.Rectangle(_Point.X, _Point.Y, 2, 2));
		}

		protected override void OnMouseEnter(System.EventArgs e)
		{
			// The flag is set before Invalidate, so the queued repaint draws the hover state.
			this.IsMouseOver = true;
			this.Invalidate();
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(System.EventArgs e)
		{
			this.IsMouseOver = false;
			this.Invalidate();
			base.OnMouseLeave(e);
		}
	}
}
