/*
 * Draws a button-like control whose image sits above a rounded caption strip and bounces upward
 * under a timer while the pointer hovers. Mouse events set CtrlMouseState and start, stop or reset
 * the timer. Each tick updates the shared fields MovePos, MoveStep, MoveStepCount and MoveCount,
 * then invalidates, and OnPaint reads MovePos to lift and enlarge the image. Size-like properties
 * return their field through the screen scale factor, so the fields hold unscaled values.
 */
using GfxLib;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using Screen = GfxLib.Screen;

namespace MiscCtrl
{
	public class AnimBtn : UserControl
	{
		/// <summary>
		/// OnPaint only tests for Over, so Default and Press are drawn alike.
		/// </summary>
		public enum MouseState
		{
			Default,
			Over,
			Press
		}

		private MouseState CtrlMouseState;

		private Timer AnimTimer = new Timer();

		/// <summary>
		/// Ticks taken at the current MoveStep; when it reaches MoveStepCountMax the step may
		/// change and this restarts at zero.
		/// </summary>
		private int MoveStepCount;

		/// <summary>
		/// Vertical image offset in pixels: zero is rest, and negative values lift the image toward
		/// -HeightRebond.
		/// </summary>
		private int MovePos;

		/// <summary>
		/// Bounce phase: 0 rising, 1 falling, 2 rising again; from 3 on neither branch in the tick
		/// moves MovePos.
		/// </summary>
		private int MoveCount;

		/// <summary>
		/// Pixels moved per tick; it grows by 2 per MoveStepCountMax ticks in phase 0, shrinks by 2
		/// in phase 1 and never drops below 1.
		/// </summary>
		private int MoveStep = 1;

		private int _HeightRebond = 25;

		private int _MoveStepCountMax = 10;

		private Bitmap _Image;

		private Font _TextOverFont = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);

		private Color _TextOverForeColor = Color.Gold;

		private bool _TextVisible = true;

		private TextRenderingHint _TextRendering = TextRenderingHint.ClearTypeGridFit;

		private StringTrimming _TextTrimming = StringTrimming.EllipsisCharacter;

		private Color _TextShadowColor = Color.FromArgb(50, 0, 0, 0);

		private int _TextShadowDepth = 1;

		private ContentAlignment _TextAlignment = ContentAlignment.MiddleLeft;

		private int _TextAreaHeight = 40;

		private int _TextAreaCornerAngle = 5;

		private Color _TextAreaBackGroundColor = Color.FromArgb(10, 254, 254, 254);

		private Color _TextAreaBorderColor = Color.FromArgb(30, 254, 254, 254);

		private int _TextAreaBorderWidth = 1;

		public Bitmap Image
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
		/// The getter scales and the setter stores the raw value; unlike most setters here, this
		/// one does not repaint.
		/// </summary>
		public int HeightRebond
		{
			get
			{
				return Screen.Scale.Factor.ToInt(_HeightRebond);
			}
			set
			{
				_HeightRebond = value;
			}
		}

		public int MoveStepCountMax
		{
			get
			{
				return Screen.Scale.Factor.ToInt(_MoveStepCountMax);
			}
			set
			{
				_MoveStepCountMax = value;
			}
		}

		public Font TextOverFont
		{
			get
			{
				return Screen.Scale.Factor.ToFont(_TextOverFont);
			}
			set
			{
				_TextOverFont = value;
			}
		}

		public Color TextOverForeColor
		{
			get
			{
				return _TextOverForeColor;
			}
			set
			{
				_TextOverForeColor = value;
			}
		}

		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))]
		public override string Text
		{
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

		public bool TextVisible
		{
			get
			{
				return _TextVisible;
			}
			set
			{
				_TextVisible = value;
				Refresh();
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
				Refresh();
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
				Refresh();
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
				Refresh();
			}
		}

		public int TextShadowDepth
		{
			get
			{
				return Screen.Scale.Factor.ToInt(_TextShadowDepth);
			}
			set
			{
				_TextShadowDepth = value;
				Refresh();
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
				Refresh();
			}
		}

		public int TextAreaHeight
		{
			get
			{
				return Screen.Scale.Factor.ToInt(_TextAreaHeight);
			}
			set
			{
				_TextAreaHeight = value;
				Refresh();
			}
		}

		public int TextAreaCornerAngle
		{
			get
			{
				return Screen.Scale.Factor.ToInt(_TextAreaCornerAngle);
			}
			set
			{
				_TextAreaCornerAngle = value;
				Refresh();
			}
		}

		public Color TextAreaBackGroundColor
		{
			get
			{
				return _TextAreaBackGroundColor;
			}
			set
			{
				_TextAreaBackGroundColor = value;
				Refresh();
			}
		}

		public Color TextAreaBorderColor
		{
			get
			{
				return _TextAreaBorderColor;
			}
			set
			{
				_TextAreaBorderColor = value;
				Refresh();
			}
		}

		public int TextAreaBorderWidth
		{
			get
			{
				return Screen.Scale.Factor.ToInt(_TextAreaBorderWidth);
			}
			set
			{
				_TextAreaBorderWidth = value;
				Refresh();
			}
		}

		/// <summary>
		/// Turns on double-buffered user painting with a transparent background, hooks the timer at
		/// a 1 ms interval and sets a 50 by 50 default size.
		/// </summary>
		private void InitializeComponent()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint, value: true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer, value: true);
			SetStyle(ControlStyles.DoubleBuffer, value: true);
			SetStyle(ControlStyles.ResizeRedraw, value: true);
			SetStyle(ControlStyles.Selectable, value: true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, value: true);
			SetStyle(ControlStyles.UserPaint, value: true);
			AnimTimer.Tick += AnimTimer_Tick;
			AnimTimer.Interval = 1;
			SuspendLayout();
			base.BackColor = Color.Transparent;
			base.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.Name = "ImageBtn";
			base.Size = new Size(50, 50);
			ResumeLayout(false);
			base.TabStop = false;
		}

		public AnimBtn()
		{
			InitializeComponent();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			SuspendLayout();
			if (TextVisible)
			{
				// The caption strip spans the full width along the bottom edge.
				Rectangle rectangle = new Rectangle(0, base.Height - TextAreaHeight, base.Width, TextAreaHeight);
				using (SolidBrush brush = new SolidBrush(TextAreaBackGroundColor)) Draw.FillRoundRectangle(e.Graphics, rectangle, TextAreaCornerAngle, brush, TPosition.All);
				using (Pen pen = new Pen(TextAreaBorderColor, TextAreaBorderWidth)) Draw.RoundRectangle(e.Graphics, rectangle, TextAreaCornerAngle, pen, TPosition.All);
				// Hovering swaps in the hover font and colour; otherwise disabled text is Silver.
				Draw.TextRectWithShadow(e.Graphics, Text, (CtrlMouseState == MouseState.Over) ? TextOverFont : Screen.Scale.Factor.ToFont(base.Font), (CtrlMouseState == MouseState.Over) ? TextOverForeColor : (Enabled ? base.ForeColor : Color.Silver), TextShadowColor, TextShadowDepth, rectangle, TextAlignment, TextRendering, TextTrimming);
			}
			if (Image != null)
			{
				// Size is two-thirds of the bitmap plus the bounce distance, so the image grows as
				// it rises; a 48 px wide image at MovePos -10 gives 32 + 10 = 42 before scaling.
				int num = Screen.Scale.Factor.ToInt((int)((double)Image.Width / 1.5) + Math.Abs(MovePos));
				int num2 = Screen.Scale.Factor.ToInt((int)((double)Image.Height / 1.5) + Math.Abs(MovePos));
				int num3 = (base.Width - num) / 2;
				// The image bottom sits 5 scaled pixels above the caption strip, or above the
				// control bottom when text is hidden, and moves by MovePos, so negative values
				// raise it.
				int num4 = base.Height - (num2 + (TextVisible ? TextAreaHeight : 0) + Screen.Scale.Factor.ToInt(5)) + MovePos;
				if (Enabled)
				{
					if (CtrlMouseState != MouseState.Over)
					{
						// When not hovered, a copy with alpha changed by -40 is drawn and then
						// disposed.
						using (Image image = Images.AlphaChange(Image, -40)) e.Graphics.DrawImage(image, num3, num4, num, num2);
					}
					else
					{
						e.Graphics.DrawImage(Image, num3, num4, num, num2);
					}
				}
				else
				{
					using (Image image = Images.GrayScale(Image, -150)) e.Graphics.DrawImage(image, num3, num4, num, num2);
				}
			}
			ResumeLayout(performLayout: true);
		}

		/// <summary>
		/// Pressing stops the bounce and returns the image to rest; MoveStep and MoveStepCount keep
		/// their values until the pointer leaves.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			CtrlMouseState = MouseState.Press;
			AnimTimer.Stop();
			MovePos = 0;
			MoveCount = 0;
			Invalidate();
		}

		/// <summary>
		/// The bounce restarts only on the next OnMouseEnter.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			CtrlMouseState = MouseState.Default;
			AnimTimer.Stop();
			MovePos = 0;
			MoveCount = 0;
			Invalidate();
		}

		/// <summary>
		/// The bounce resumes from the current field values, which after OnMouseLeave are MovePos
		/// 0, phase 0 and step 1.
		/// </summary>
		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			CtrlMouseState = MouseState.Over;
			AnimTimer.Start();
			Invalidate();
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			CtrlMouseState = MouseState.Default;
			AnimTimer.Stop();
			MovePos = 0;
			MoveCount = 0;
			MoveStepCount = 0;
			MoveStep = 1;
			Invalidate();
		}

		/// <summary>
		/// With a scaled HeightRebond of 25 and MoveStepCountMax of 10, ten ticks at step 1 reach
		/// -10. The step then becomes 3 and five ticks reach -25, entering phase 1. Falling at step
		/// 3 reaches -10, the step drops to 1, and ten more ticks reach 0, starting phase 2.
		/// </summary>
		private void AnimTimer_Tick(object sender, EventArgs e)
		{
			if (MoveStepCount == MoveStepCountMax)
			{
				if (MoveCount == 0)
				{
					MoveStep += 2;
				}
				if (MoveCount == 1)
				{
					MoveStep -= 2;
				}
				// Keeps the falling step positive so MovePos still gets back to 0.
				if (MoveStep <= 0)
				{
					MoveStep = 1;
				}
				MoveStepCount = 0;
			}
			if (MoveCount == 0 || MoveCount == 2)
			{
				MovePos -= MoveStep;
				MoveStepCount++;
			}
			if (MoveCount == 1)
			{
				MovePos += MoveStep;
				MoveStepCount++;
			}
			// MovePos can overshoot -HeightRebond or 0 by up to one step before the phase
			// advances.
			if (MovePos <= -HeightRebond)
			{
				// In phase 3, MovePos stays at or below -HeightRebond, so this adds one each tick
				// and the image stays raised until a mouse event resets it.
				MoveCount++;
			}
			else if (MovePos >= 0)
			{
				MoveCount++;
				// Resetting at rest makes phase 2 start at step 1; no branch changes the step in
				// that phase.
				MoveStep = 1;
				MoveStepCount = 0;
			}
			Invalidate();
		}
	}
}
