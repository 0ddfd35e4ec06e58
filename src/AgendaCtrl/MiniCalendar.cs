/*
 * Paints a one-month calendar as a Windows Forms control, in three stacked bands: the month name,
 * a weekday header with an optional separator line under it, and a grid of day numbers that starts
 * in the column of the month's first weekday. Cell and band sizes come from measuring text in the
 * configured fonts. Margins, shadow depths and line width pass through Screen.Scale.Factor when
 * read. Moving the mouse maps the pointer to a day number kept in OverDay, which painting uses to
 * outline the hovered cell. Releasing the button on a valid day raises ChangeDate for that day in
 * the shown month.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Drawing2D;

using CommonLib;
using GfxLib;
using Screen = GfxLib.Screen;

namespace AgendaCtrl
{
	public class MiniCalendar : UserControl
	{
		// Variables
		int OverDay = -1;
		ToolTip toolTip = new ToolTip();

		/// <summary>
		/// Selected date: its year and month pick the month that is drawn, and its day gets the
		/// near-white outline.
		/// </summary>
		[Description("Date")]
		DateTime _Date = DateTime.Now;
		/// <summary>
		/// Drawn at the top-left of today's cell at its own pixel size (scaled), only when
		/// TodayImageVisible is true and the shown month is the current month.
		/// </summary>
		[Description("Image pour indiquer aujourd'hui")]
		Bitmap _TodayImage;
		[Description("Voir l'image indiquant aujourd'hui")]
		bool _TodayImageVisible = false;

		[Description("Visibilité du texte du mois")]
		bool _MonthTextVisible = true;
		/// <summary>
		/// Stored unscaled; only Top and Bottom enter the layout, because the month text spans the
		/// full drawn width.
		/// </summary>
		[Description("Visibilité du texte du mois")]
		Padding _MonthTextMargin = new Padding(0, 0, 0, 0);
		[Description("Qualité du texte du mois")]
		TextRenderingHint _MonthTextRendering = TextRenderingHint.ClearTypeGridFit;
		[Description("Alignement du texte du mois")]
		ContentAlignment _MonthTextAlignment = ContentAlignment.MiddleCenter;
		[Description("Police du texte du mois")]
		Font _MonthTextFont = new Font("Arial", 8.0F, FontStyle.Bold);
		[Description("Couleur du texte du mois")]
		Color _MonthTextColor = Color.FromKnownColor(KnownColor.Black);
		/// <summary>
		/// Translucent black (alpha 40 of 255), so the shadow only darkens what lies beneath it.
		/// </summary>
		[Description("Couleur du texte du mois")]
		Color _MonthTextShadowColor = Color.FromArgb(40, 0, 0, 0);
		[Description("Epaisseur de l'ombre du texte du mois")]
		int _MonthTextShadowDepth = 1;

		[Description("Visibilité des jours de la semaine")]
		bool _WeekDaysVisible = true;
		[Description("Visibilité des jours de la semaine")]
		Padding _WeekDaysMargin = new Padding(0, 0, 0, 0);
		[Description("Qualité des jours de la semaine")]
		TextRenderingHint _WeekDaysTextRendering = TextRenderingHint.ClearTypeGridFit;
		[Description("Alignement des jours de la semaine")]
		ContentAlignment _WeekDaysTextAlignment = ContentAlignment.MiddleCenter;
		[Description("Police des jours de la semaine")]
		Font _WeekDaysTextFont = new Font("Arial", 8.0F, FontStyle.Bold);
		[Description("Couleur des jours de la semaine")]
		Color _WeekDaysTextColor = Color.FromKnownColor(KnownColor.Black);
		[Description("Couleur des jours de la semaine")]
		Color _WeekDaysTextShadowColor = Color.FromArgb(40, 0, 0, 0);
		[Description("Epaisseur des jours de la semaine")]
		int _WeekDaysTextShadowDepth = 1;

		[Description("Visibilité de la ligne des jours de la semaine")]
		bool _WeekDaysLineVisible = true;
		[Description("Couleur de la ligne des jours de la semaine")]
		Color _WeekDaysLineColor = Color.FromKnownColor(KnownColor.Gray);
		/// <summary>
		/// Pen width of the separator under the weekday header, stored unscaled.
		/// </summary>
		[Description("Epaisseur des jours de la semaine")]
		int _WeekDaysLineWidth = 1;

		/// <summary>
		/// Used only for the seventh header column, the column that also gets the Sunday day-number
		/// style.
		/// </summary>
		[Description("Police du dimanche des jours de la semaine")]
		Font _WeekDaysSundayFont = new Font("Arial", 8.0F, FontStyle.Bold);
		[Description("Couleur du dimanche des jours de la semaine")]
		Color _WeekDaysSundayColor = Color.FromKnownColor(KnownColor.Black);

		[Description("Visibilité des numéro des jours")]
		bool _DaysNoVisible = true;
		[Description("Marges des numéro des jours")]
		Padding _DaysNoMargin = new Padding(0, 0, 0, 0);
		[Description("Qualité des numéro des jours")]
		TextRenderingHint _DaysNoTextRendering = TextRenderingHint.ClearTypeGridFit;
		[Description("Alignement des numéro des jours")]
		ContentAlignment _DaysNoTextAlignment = ContentAlignment.MiddleCenter;
		[Description("Police des numéro des jours")]
		Font _DaysNoTextFont = new Font("Arial", 8.0F, FontStyle.Bold);
		[Description("Couleur des numéro des jours")]
		Color _DaysNoTextColor = Color.FromKnownColor(KnownColor.Black);
		[Description("Couleur des numéro des jours")]
		Color _DaysNoTextShadowColor = Color.FromArgb(40, 0, 0, 0);
		[Description("Epaisseur de l'ombre des numéro des jours")]
		int _DaysNoTextShadowDepth = 1;

		/// <summary>
		/// Besides styling seventh-column numbers, this font sets the size of every cell through
		/// DaysNoSize.
		/// </summary>
		[Description("Police du dimanche des numéro des jours")]
		Font _DaysNoSundayFont = new Font("Arial", 8.0F, FontStyle.Bold);
		[Description("Couleur du dimanche des numéro des jours")]
		Color _DaysNoSundayColor = Color.FromKnownColor(KnownColor.Black);

		/// <summary>
		/// The three quality settings are applied to the Graphics object at the start of each
		/// paint.
		/// </summary>
		[Description("Qualité du dessin")]
		CompositingQuality _CompositingQuality = CompositingQuality.HighQuality;
		[Description("Qualité du lissage")]
		SmoothingMode _SmoothingMode = SmoothingMode.HighQuality;
		[Description("Qualité du texte")]
		TextRenderingHint _TextRenderingHint = TextRenderingHint.ClearTypeGridFit;

		public MiniCalendar()
		{
			InitializeComponent();
		}

		/// <summary>
		/// User paint with double buffering means OnPaint draws everything without flicker.
		/// Non-selectable keeps the control from taking focus. The 100x100 default size does not
		/// follow DrawSize.
		/// </summary>
		private void InitializeComponent()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.Selectable, false);
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			SetStyle(ControlStyles.UserPaint, true);

			SuspendLayout();
			AutoScaleDimensions = new SizeF(6.0F, 14.0F);
			AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.Transparent;
			Cursor = Cursors.Hand;
			Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Name = "MiniCalendar";
			Size = new Size(100, 100);
			ResumeLayout(false);
		}

		/// <summary>
		/// The setter only stores the value and does not invalidate, so the caller must repaint to
		/// show a new month or selection.
		/// </summary>
		public DateTime Date
		{
			get { return this._Date; }
			set { this._Date = value; }
		}
		/// <summary>
		/// Like Date, changing the image does not trigger a repaint.
		/// </summary>
		public Bitmap TodayImage
		{
			get { return _TodayImage; }
			set { _TodayImage = value; }
		}
		public bool TodayImageVisible
		{
			get { return _TodayImageVisible; }
			set { _TodayImageVisible = value; }
		}
		/// <summary>
		/// Like every styled setter below, this repaints immediately only in the designer; at run
		/// time the change shows at the next paint.
		/// </summary>
		public bool MonthTextVisible
		{
			get { return this._MonthTextVisible; }
			set { this._MonthTextVisible = value; if (DesignMode) Invalidate(); }
		}
		public Padding MonthTextMargin
		{
			// Reading returns the stored padding converted by Screen.Scale.Factor.ToPadding, while
			// the setter stores the raw value; layout code always reads the converted form.
			get { return Screen.Scale.Factor.ToPadding(this._MonthTextMargin); }
			set { this._MonthTextMargin = value; if (DesignMode) Invalidate(); }
		}
		public TextRenderingHint MonthTextRendering
		{
			get { return this._MonthTextRendering; }
			set { this._MonthTextRendering = value; if (DesignMode) Invalidate(); }
		}
		public ContentAlignment MonthTextAlignment
		{
			get { return this._MonthTextAlignment; }
			set { this._MonthTextAlignment = value; if (DesignMode) Invalidate(); }
		}
		public Font MonthTextFont
		{
			get { return this._MonthTextFont; }
			set { this._MonthTextFont = value; if (DesignMode) Invalidate(); }
		}
		public Color MonthTextColor
		{
			get { return this._MonthTextColor; }
			set { this._MonthTextColor = value; if (DesignMode) Invalidate(); }
		}
		public Color MonthTextShadowColor
		{
			get { return this._MonthTextShadowColor; }
			set { this._MonthTextShadowColor = value; if (DesignMode) Invalidate(); }
		}
		public int MonthTextShadowDepth
		{
			// The depth is converted by the scale factor when read and stored raw when set.
			get { return Screen.Scale.Factor.ToInt(this._MonthTextShadowDepth); }
			set { this._MonthTextShadowDepth = value; if (DesignMode) Invalidate(); }
		}
		public bool WeekDaysVisible
		{
			get { return this._WeekDaysVisible; }
			set { this._WeekDaysVisible = value; if (DesignMode) Invalidate(); }
		}
		public Padding WeekDaysMargin
		{
			get { return Screen.Scale.Factor.ToPadding(this._WeekDaysMargin); }
			set { this._WeekDaysMargin = value; if (DesignMode) Invalidate(); }
		}
		public TextRenderingHint WeekDaysTextRendering
		{
			get { return this._WeekDaysTextRendering; }
			set { this._WeekDaysTextRendering = value; if (DesignMode) Invalidate(); }
		}
		public ContentAlignment WeekDaysTextAlignment
		{
			get { return this._WeekDaysTextAlignment; }
			set { this._WeekDaysTextAlignment = value; if (DesignMode) Invalidate(); }
		}
		public Font WeekDaysTextFont
		{
			get { return this._WeekDaysTextFont; }
			set { this._WeekDaysTextFont = value; if (DesignMode) Invalidate(); }
		}
		public Color WeekDaysTextColor
		{
			get { return this._WeekDaysTextColor; }
			set { this._WeekDaysTextColor = value; if (DesignMode) Invalidate(); }
		}
		public Color WeekDaysTextShadowColor
		{
			get { return this._WeekDaysTextShadowColor; }
			set { this._WeekDaysTextShadowColor = value; if (DesignMode) Invalidate(); }
		}
		public int WeekDaysTextShadowDepth
		{
			get { return Screen.Scale.Factor.ToInt(this._WeekDaysTextShadowDepth); }
			set { this._WeekDaysTextShadowDepth = value; if (DesignMode) Invalidate(); }
		}
		public bool WeekDaysLineVisible
		{
			get { return this._WeekDaysLineVisible; }
			set { this._WeekDaysLineVisible = value; if (DesignMode) Invalidate(); }
		}
		public Color WeekDaysLineColor
		{
			get { return this._WeekDaysLineColor; }
			set { this._WeekDaysLineColor = value; if (DesignMode) Invalidate(); }
		}
		public int WeekDaysLineWidth
		{
			get { return Screen.Scale.Factor.ToInt(this._WeekDaysLineWidth); }
			set { this._WeekDaysLineWidth = value; if (DesignMode) Invalidate(); }
		}
		public Font WeekDaysSundayFont
		{
			get { return this._WeekDaysSundayFont; }
			set { this._WeekDaysSundayFont = value; if (DesignMode) Invalidate(); }
		}
		public Color WeekDaysSundayColor
		{
			get { return this._WeekDaysSundayColor; }
			set { this._WeekDaysSundayColor = value; if (DesignMode) Invalidate(); }
		}
		public bool DaysNoVisible
		{
			get { return this._DaysNoVisible; }
			set { this._DaysNoVisible = value; if (DesignMode) Invalidate(); }
		}
		public Padding DaysNoMargin
		{
			get { return Screen.Scale.Factor.ToPadding(this._DaysNoMargin); }
			set { this._DaysNoMargin = value; if (DesignMode) Invalidate(); }
		}
		public TextRenderingHint DaysNoTextRendering
		{
			get { return this._DaysNoTextRendering; }
			set { this._DaysNoTextRendering = value; if (DesignMode) Invalidate(); }
		}
		public ContentAlignment DaysNoTextAlignment
		{
			get { return this._DaysNoTextAlignment; }
			set { this._DaysNoTextAlignment = value; if (DesignMode) Invalidate(); }
		}
		public Font DaysNoTextFont
		{
			get { return this._DaysNoTextFont; }
			set { this._DaysNoTextFont = value; if (DesignMode) Invalidate(); }
		}
		public Color DaysNoTextColor
		{
			get { return this._DaysNoTextColor; }
			set { this._DaysNoTextColor = value; if (DesignMode) Invalidate(); }
		}
		public Color DaysNoTextShadowColor
		{
			get { return this._DaysNoTextShadowColor; }
			set { this._DaysNoTextShadowColor = value; if (DesignMode) Invalidate(); }
		}
		public int DaysNoTextShadowDepth
		{
			get { return Screen.Scale.Factor.ToInt(this._DaysNoTextShadowDepth); }
			set { this._DaysNoTextShadowDepth = value; if (DesignMode) Invalidate(); }
		}
		public Font DaysNoSundayFont
		{
			get { return this._DaysNoSundayFont; }
			set { this._DaysNoSundayFont = value; if (DesignMode) Invalidate(); }
		}
		public Color DaysNoSundayColor
		{
			get { return this._DaysNoSundayColor; }
			set { this._DaysNoSundayColor = value; if (DesignMode) Invalidate(); }
		}
		public CompositingQuality CompositingQuality
		{
			get { return this._CompositingQuality; }
			set { this._CompositingQuality = value; if (DesignMode) Invalidate(); }
		}
		public SmoothingMode SmoothingMode
		{
			get { return this._SmoothingMode; }
			set { this._SmoothingMode = value; if (DesignMode) Invalidate(); }
		}
		public TextRenderingHint TextRenderingHint
		{
			get { return this._TextRenderingHint; }
			set { this._TextRenderingHint = value; if (DesignMode) Invalidate(); }
		}

		[Browsable(false)]
		public Size DaysNoSize
		{
			get
			{
				// Measures "00" (the widest two-digit day) in the unscaled Sunday day font, plus 2
				// px each way. This one size is used for every header cell and day cell; for
				// example, a 14x13 measurement gives 16x15 cells.
				return new Size(Misc.GetTextWidth("00", DaysNoSundayFont) + 2,
					 Misc.GetTextHeight("00", DaysNoSundayFont) + 2);
			}
		}
		[Browsable(false)]
		public Size MonthTextSize
		{
			get
			{
				// The month name is measured twice, once for width and once for height.
				return new Size(Misc.GetTextWidth(DatesTimes.GetMonthStr(Date.Month, -1), MonthTextFont),
					Misc.GetTextHeight(DatesTimes.GetMonthStr(Date.Month, -1), MonthTextFont));
			}
		}
		/// <summary>
		/// Total drawn size: seven day-cell widths across, plus the height of each visible band.
		/// The day grid counts six rows.
		/// </summary>
		[Browsable(false)]
		public Size DrawSize
		{
			get
			{
				// Example: with 16x15 cells, a 14 px month name, all bands visible and zero
				// margins, the width is 7*16 = 112 and the height is 14 + 15 + 6*15 = 119.
				int Width = DaysNoSize.Width * 7;
				int Height = 0;
				if (MonthTextVisible)
					Height += MonthTextMargin.Top + MonthTextSize.Height + MonthTextMargin.Bottom;
				if (WeekDaysVisible)
					Height += WeekDaysMargin.Top + DaysNoSize.Height + WeekDaysMargin.Bottom;
				if (DaysNoVisible)
					Height += DaysNoMargin.Top + (DaysNoSize.Height * 6) + DaysNoMargin.Bottom;
				return new Size(Width, Height);
			}
		}
		/// <summary>
		/// Area of the day-number grid in control coordinates, placed below the visible month and
		/// weekday bands. Its height is six rows; mouse hit-testing is limited to it.
		/// </summary>
		[Browsable(false)]
		public Rectangle DaysNoBound
		{
			get
			{
				// Adds up the same band heights as OnPaint, so the grid starts where painting
				// starts it. DaysNoMargin.Top is not included here.
				int X = 0;
				int Y = 0;
				if (MonthTextVisible)
					Y += MonthTextMargin.Top + MonthTextSize.Height + MonthTextMargin.Bottom;
				if (WeekDaysVisible)
					Y += WeekDaysMargin.Top + DaysNoSize.Height + WeekDaysMargin.Bottom;
				int Width = DrawSize.Width;
				int Height = (DaysNoSize.Height * 6);
				return new Rectangle(X, Y, Width, Height);
			}
		}

		// number of the first day of week
		[Browsable(false)]
		public int FirstDayOfWeek
		{
			get
			{
				// Gives the weekday number of the 1st of Date's month. Painting treats it as a
				// column from 1 to 7, with 7 the last column.
				return Convert.ToInt32(
					DatesTimes.GetDayOfWeekNumber(
						new DateTime(
							Convert.ToDateTime(Date).Year,
							Convert.ToDateTime(Date).Month,
						1)));
			}
		}

		/// <summary>
		/// Bands are drawn top to bottom while _Top accumulates their heights, in the same order
		/// used by DrawSize and DaysNoBound, so that hit-testing matches what is shown.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			// Setting standard draw options 
			e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
			e.Graphics.CompositingQuality = CompositingQuality;
			e.Graphics.SmoothingMode = SmoothingMode;
			e.Graphics.TextRenderingHint = TextRenderingHint;

			// Suspend drawing
			this.SuspendLayout();

			// Running pen position, shared by all the bands.
			int _Left = 0, _Top = 0;

			// Drawing the months texts
			if (MonthTextVisible)
			{
				_Top += MonthTextMargin.Top;
				// The month name is aligned within the full DrawSize width, not within the
				// control's width.
				Draw.TextRectWithShadow(e.Graphics, DatesTimes.GetMonthStr(Date.Month, -1),
					Screen.Scale.Factor.ToFont(MonthTextFont),
					MonthTextColor, MonthTextShadowColor, MonthTextShadowDepth,
					new Rectangle(0, _Top, DrawSize.Width, MonthTextSize.Height),
						MonthTextAlignment, MonthTextRendering, StringTrimming.None);
				_Top += MonthTextSize.Height + MonthTextMargin.Bottom;
			}

			// Draw weeks day
			if (WeekDaysVisible)
			{
				_Left = WeekDaysMargin.Left;
				_Top += WeekDaysMargin.Top;
				// Columns 1 to 7 are labelled via DatesTimes.GetDayStr, and column 7 takes the
				// Sunday font and color.
				for (int i = 1; i <= 7; i++)
				{
					Draw.TextRectWithShadow(e.Graphics, DatesTimes.GetDayStr(i, 1), (i == 7) ? Screen.Scale.Factor.ToFont(WeekDaysSundayFont) : Screen.Scale.Factor.ToFont(WeekDaysTextFont),
						(i == 7) ? WeekDaysSundayColor : WeekDaysTextColor, WeekDaysTextShadowColor, WeekDaysTextShadowDepth,
							new Rectangle(_Left, _Top, DaysNoSize.Width, DaysNoSize.Height),
						WeekDaysTextAlignment, WeekDaysTextRendering, StringTrimming.None);
					_Left += DaysNoSize.Width;
				}
				// After this line, _Top sits below the header's bottom margin.
				_Top += DaysNoSize.Height + WeekDaysMargin.Bottom;
			}

			// Drawn even when the weekday header is hidden. Subtracting WeekDaysMargin.Bottom puts
			// the line at the bottom edge of the header cells rather than below their margin.
			if (WeekDaysLineVisible)
				e.Graphics.DrawLine(
					new Pen(WeekDaysLineColor, WeekDaysLineWidth),
						0, _Top - WeekDaysMargin.Bottom,
							DrawSize.Width, _Top - WeekDaysMargin.Bottom);

			// Draw days numbers
			if (DaysNoVisible)
			{
				// Day of first week day
				int CurDay = FirstDayOfWeek;
				// The first row is indented to the 1st's column. For example, a 1st in column 4
				// with 16 px cells starts at x = 48 plus DaysNoMargin.Left.
				_Left = (CurDay - 1) * DaysNoSize.Width + DaysNoMargin.Left;
				_Top += DaysNoMargin.Top;

				// A month has 28 to 31 days. A 31-day month starting in column 6 fills 5 + 31 = 36
				// cells, which is six rows; that is why the layout always reserves six rows.
				for (int Day = 1; Day <= DateTime.DaysInMonth(Date.Year, Date.Month); Day++)
				{
					// Draw Today image
					if (Date.Year == DateTime.Now.Year)
						if (Date.Month == DateTime.Now.Month)
							// Write today image
							if (DateTime.Now.Day == Day && TodayImageVisible && TodayImage != null)
								e.Graphics.DrawImage(TodayImage,
									new Rectangle(_Left, _Top,
										Screen.Scale.Factor.ToInt(TodayImage.Width),
											Screen.Scale.Factor.ToInt(TodayImage.Height)));

					// Draw text
					Draw.TextRectWithShadow(e.Graphics, Day.ToString(),
						(CurDay == 7) ? Screen.Scale.Factor.ToFont(DaysNoSundayFont) : Screen.Scale.Factor.ToFont(DaysNoTextFont),
						(CurDay == 7) ? DaysNoSundayColor : DaysNoTextColor, DaysNoTextShadowColor, DaysNoTextShadowDepth,
						new Rectangle(_Left, _Top, DaysNoSize.Width + 1, DaysNoSize.Height + 1),
						DaysNoTextAlignment, DaysNoTextRendering, StringTrimming.None);

					// Draw selected day border
					if (Day == Date.Day)
						Draw.RoundRectangle(e.Graphics,
							new Rectangle(_Left, _Top, DaysNoSize.Width, DaysNoSize.Height),
							3, new Pen(Color.FromArgb(245, 245, 245), 1F), TPosition.All);

					// Draw over day border
					if (Day == OverDay)
						Draw.RoundRectangle(e.Graphics,
							new Rectangle(_Left, _Top, DaysNoSize.Width, DaysNoSize.Height),
							3, new Pen(Color.Gray, 1F), TPosition.All);

					// Next day n ...
					CurDay++;

					// New week if needed
					_Left += DaysNoSize.Width;

					// After column 7, wrap to a new row. _Left goes back to 0, not
					// DaysNoMargin.Left, so the left margin only shifts the first row.
					if (CurDay > 7)
					{
						CurDay = 1;
						_Left = 0;
						_Top += DaysNoSize.Height;
					}
				}
			}

			// Resume drawing
			this.ResumeLayout(true);
		}
		/// <summary>
		/// Repaints so the drawing follows the new size; ResizeRedraw, set at start-up, also
		/// requests this.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			Invalidate();
			base.OnResize(e);
		}
		protected override void OnMouseMove(MouseEventArgs e)
		{
			OverDay = -1;
			if (Misc.PointIsInRectangle(new Point(e.X, e.Y), DaysNoBound))
			{
				// Inverts the paint layout: row = floor((y - top) / height), column = floor((x -
				// left) / width), day = row*7 + column + 1 - (FirstDayOfWeek - 1). For example,
				// with 16x15 cells, the grid at Y 29 and the 1st in column 4, the point (40, 50)
				// gives row 1, column 2, so day 7 + 2 + 1 - 3 = 7.
				OverDay = (int)(((float)e.Y - (float)DaysNoBound.Y) / (float)DaysNoSize.Height) *
					7 + (int)(((float)e.X - (float)DaysNoBound.X) / (float)DaysNoSize.Width) + 1 -
					(FirstDayOfWeek - 1);

				// Blank cells before the 1st or after the last day produce out-of-range numbers
				// and are cleared to -1.
				if (OverDay < 1 || OverDay > DateTime.DaysInMonth(Date.Year, Date.Month))
				{
					OverDay = -1;
				}
			}
			// Repaints on every move, even when the hovered day has not changed.
			Invalidate();
			base.OnMouseMove(e);
		}
		/// <summary>
		/// Repaints only; the date is chosen on release, not on press.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			Invalidate();
			base.OnMouseDown(e);
		}
		/// <summary>
		/// Raises ChangeDate with the hovered day in Date's year and month. It does not change Date
		/// itself, so a handler must assign Date (and repaint) to move the selection.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			Invalidate();
			if (OverDay != -1)
			{
				OnChangeDate(new CtrlEventArgs(new DateTime(
					Convert.ToDateTime(Date).Year,
					Convert.ToDateTime(Date).Month, OverDay)));
			}
			base.OnMouseUp(e);
		}
		protected override void OnMouseEnter(EventArgs e)
		{
			Invalidate();
			base.OnMouseEnter(e);
		}
		/// <summary>
		/// Clearing OverDay stops the hover outline from staying on screen after the pointer
		/// leaves.
		/// </summary>
		protected override void OnMouseLeave(EventArgs e)
		{
			OverDay = -1;
			Invalidate();
			base.OnMouseLeave(e);
		}

		// Class for returned events
		public class CtrlEventArgs : EventArgs
		{
			// Return value
			public DateTime Date;

			// Constructor for the return value
			public CtrlEventArgs(DateTime _Date)
			{
				Date = _Date;
			}
		}

		// Delagate event functions
		public delegate void ChangeDateHandler(object sender, CtrlEventArgs e);

		// Events functions
		public event ChangeDateHandler ChangeDate;

		//Functions for the event trigger
		protected virtual void OnChangeDate(CtrlEventArgs e)
		{
			// The null check skips raising the event when nothing is subscribed; handlers run
			// synchronously inside OnMouseUp.
			if (ChangeDate != null)
				ChangeDate(this, e);
		}
	}
}
