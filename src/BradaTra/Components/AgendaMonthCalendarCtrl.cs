/*
 * Paints one month as a vertical agenda: a title band with the month name, then one row per day,
 * each row a 31st of the height below the title. Each row gets a weekday, today, holiday or hover
 * color, a week number, school-holiday bars, the day number, a saint name, an anniversary icon and
 * a moon-phase mark, and edge shadow images are drawn over the result. RefreshCtrl, called by Set
 * or by setting TopShadowPos, reloads the per-day arrays from the Agenda helpers and repaints.
 * OnPaint runs Draw and then DrawShadows. The mouse handlers share MouseMovePosition, Date and a
 * no-move timer with the paint code: a pause over a day shows a tip dialog, a double-click raises
 * Select, and a click on an anniversary icon opens the anniversary list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using static BradaTra.Agenda;
using CommonLib;
using DataBaseLib;
using GfxLib;

namespace BradaTra.Components
{
	public class AgendaMonthCalendarCtrl : UserControl
		{

		/// <summary>
		/// Counts Timer_NoMove ticks since the last mouse move, enter or leave, each of which
		/// resets it to 0; the tip dialog opens when it reaches 7.
		/// </summary>
		public int NoMoveTimerCount;

			#region 	Événements

		public delegate void SelectEventHandler(object sender, CtrlEventArgs e);

		public event SelectEventHandler Select;

		/// <summary>
		/// Called only from OnDoubleClick; the event is raised only when at least one handler is
		/// attached.
		/// </summary>
		protected virtual void OnSelect(CtrlEventArgs e)
				{
					if (Select != null) Select(this, e);
				}


		/// <summary>
		/// Carries the chosen day, built at midnight from Year, Month and the row under the mouse.
		/// </summary>
		public class CtrlEventArgs : EventArgs
				{
					private DateTime _Date;

					public CtrlEventArgs(DateTime aDate)
					{
						_Date = aDate;
					}

					public DateTime Date
			{
						get { return _Date; }
			}


				}

		#endregion
			#region 	Variables du CONTROLE

		/// <summary>
		/// Day under the mouse, set by OnMouseMove; it is DateTime.MinValue over the title, below
		/// the last day or when rows have zero height, and the tip dialog is only shown when it is
		/// not MinValue.
		/// </summary>
		public DateTime Date = DateTime.MinValue;

		/// <summary>
		/// The three zone colors and tip texts keep these defaults until RefreshCtrl replaces them
		/// with zone data; each tip text is the zone title and description joined by CRLF.
		/// </summary>
		private Color ColorZA = Color.Red;

		private Color ColorZB = Color.Blue;

		private Color ColorZC = Color.Green;

		private string ToolTipZA = "";

		private string ToolTipZB = "";

		private string ToolTipZC = "";

		/// <summary>
		/// Incremented in OnMouseMove each time the no-move timer is restarted there.
		/// </summary>
		private int testcount = 0;

		#endregion

		#region	Composants

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.ContextMenuStrip ContextMenu;

		private System.Windows.Forms.ToolStripMenuItem Menu_Add;

		private System.Windows.Forms.ToolStripMenuItem Menu_Edit;

		private System.Windows.Forms.ToolStripMenuItem Menu_Delete;

		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;

		private System.Windows.Forms.ToolStripMenuItem Menu_Report_Fich;

		private System.Windows.Forms.ToolStripMenuItem Menu_Report_List;

		private System.Windows.Forms.ToolTip ToolTip_Std;

		private System.Windows.Forms.Timer Timer;

		private System.Windows.Forms.Timer Timer_NoMove;

		#endregion

		#region	Variables non visibles

		/// <summary>
		/// A single dialog instance, created with the control, reused for every hover tip and
		/// disposed in Dispose.
		/// </summary>
		AgendaCalendarToolTip DlgTips = new AgendaCalendarToolTip();

		/// <summary>
		/// Anniversary count per day, indexed by day minus 1; it is empty until RefreshCtrl loads
		/// it, and every read checks the length, so missing days count as 0.
		/// </summary>
		private int[] AnniversaryCount = new int[0];

		/// <summary>
		/// Saint name per day, indexed by day minus 1; days past the end of the array draw an empty
		/// string.
		/// </summary>
		private string[] SaintsDays = new string[0];

		/// <summary>
		/// A non-empty entry gives a weekday the Sunday color. Once this array is non-empty, Draw
		/// indexes it without a length check, so it must then hold an entry for every day of the
		/// month.
		/// </summary>
		private string[] PublicHolidays = new string[0];

		private string[] InfosDays = new string[0];

		/// <summary>
		/// Draw uses this only when it has exactly three rows, drawn with ColorZA, ColorZB and
		/// ColorZC in that order. Each row holds one flag per day, indexed by day minus 1 and
		/// checked against its own length.
		/// </summary>
		private bool[][] FrenchScoolHolidays = new bool[0][];

		/// <summary>
		/// Last client-space mouse point from OnMouseMove. Draw (hover), OnDoubleClick and the tip
		/// placement all read it, so they act on where the mouse last moved, not on a click point.
		/// </summary>
		private Point MouseMovePosition = new Point(0, 0);

		#endregion

		#region 	Variables visibles

		/// <summary>
		/// Backing fields for the public properties below. Sizes, margins, depths and fonts are
		/// stored unscaled, and most getters scale them with the screen factor on each read.
		/// </summary>
		[Description("Image pour indiquer aujourd'hui")]
		private Bitmap _TodayImage;

		[Description("Position de l'image aujourd'hui")]
		private Point _TodayImageLocation = new Point(0, 0);

		[Description("Voir l'image indiquant aujourd'hui")]
		private Boolean _TodayImageVisible = false;

		[Description("Couleur1 du fond du titre du mois")]
		private Color _MonthBackColor1 = Color.GreenYellow;

		[Description("Couleur2 du fond du titre du mois")]
		private Color _MonthBackColor2 = Color.GreenYellow;

		[Description("Couleur du texte du titre du mois")]
		private Color _MonthTextColor = Color.White;

		[Description("Texte du titre du mois en majuscule")]
		private bool _MonthTextUpperCase = false;

		[Description("Hauteur de la zone du titre du mois")]
		private int _MonthHeight = 40;

		[Description("Police du texte du titre du mois")]
		private Font _MonthTextFont = new Font("Arial", 8, FontStyle.Bold);

		[Description("Couleur de l'ombre du texte du titre du mois")]
		private Color _MonthTextShadowColor = Color.FromArgb(40, 0, 0, 0);

		[Description("Epaisseur de l'ombre du texte du titre du mois")]
		private int _MonthTextShadowDepth = 1;

		[Description("Alignement du texte du titre du mois")]
		private ContentAlignment _MonthTextAlignment = ContentAlignment.MiddleCenter;

		[Description("Marges du texte du titre du mois")]
		private Padding _MonthTextMargin = new Padding(0);

		[Description("Qualité du texte du titre du mois")]
		private TextRenderingHint _MonthTextRendering = TextRenderingHint.ClearTypeGridFit;

		[Description("Marge à gauche du texte du jour")]
		private int _DayLeftMargin = 5;

		[Description("Couleur du texte du jour")]
		private Color _DayTextColor = Color.Black;

		[Description("Police du texte du jour")]
		private Font _DayTextFont = new Font("Arial", 8, FontStyle.Bold);

		[Description("Couleur de l'ombre du texte du jour")]
		private Color _DayTextShadowColor = Color.FromArgb(40, 0, 0, 0);

		[Description("Epaisseur de l'ombre du texte du jour")]
		private int _DayTextShadowDepth = 1;

		[Description("Qualité du texte du jour")]
		private TextRenderingHint _DayTextRendering = TextRenderingHint.ClearTypeGridFit;

		[Description("Couleur du fond d'aujoud'hui")]
		private Color _ToDayBackColor = Color.Gold;

		[Description("Couleur du texte d'aujoud'hui")]
		private Color _ToDayTextColor = Color.Black;

		[Description("Couleur de l'ombre du texte d'aujoud'hui")]
		private Color _ToDayTextShadowColor = Color.FromArgb(40, 0, 0, 0);

		[Description("Epaisseur de l'ombre du texte d'aujoud'hui")]
		private int _ToDayTextShadowDepth = 1;


		[Description("Visibilité lors du survole par la souris")]
		private Boolean _MouseOverVisible = true;

		[Description("Couleur du fond lors du survole par la souris")]
		private Color _MouseOverBackColor = Color.SteelBlue;

		[Description("Couleur du texte lors du survole par la souris")]
		private Color _MouseOverTextColor = Color.Black;

		[Description("Couleur de l'ombre du texte lors du survole par la souris")]
		private Color _MouseOverTextShadowColor = Color.FromArgb(40, 0, 0, 0);

		[Description("Epaisseur de l'ombre du texte lors du survole par la souris")]
		private int _MouseOverTextShadowDepth = 1;


		[Description("Marge à gauche du numéro du texte du jour")]
		private int _DayNoLeftMargin = 5;

		[Description("Couleur du texte du numéro du jour")]
		private Color _DayNoTextColor = Color.Black;

		[Description("Police du texte du numéro du jour")]
		private Font _DayNoTextFont = new Font("Arial", 8, FontStyle.Bold);

		[Description("Couleur de l'ombre du texte du numéro du jour")]
		private Color _DayNoTextShadowColor = Color.FromArgb(40, 0, 0, 0);

		[Description("Epaisseur de l'ombre du texte du numéro du jour")]
		private int _DayNoTextShadowDepth = 1;

		[Description("Qualité du texte du numéro du jour")]
		private TextRenderingHint _DayNoTextRendering = TextRenderingHint.ClearTypeGridFit;

		[Description("Couleur du fond des jours")]
		private Color _DayBackColor = Color.WhiteSmoke;

		[Description("Couleur du fond des samedi")]
		private Color _SaturdayBackColor = Color.Gainsboro;

		[Description("Couleur du fond des dimanche")]
		private Color _SundayBackColor = Color.Silver;

		[Description("Couleur des lignes des jours")]
		private Color _DaysLinesColor = Color.Black;


		[Description("Marge à gauche du texte du saint du jour")]
		private int _SaintDayLeftMargin = 5;

		[Description("Couleur du texte du saint du jour")]
		private Color _SaintDayTextColor = Color.Black;

		[Description("Police du texte du saint du jour")]
		private Font _SaintDayTextFont = new Font("Arial", 8, FontStyle.Bold);

		[Description("Couleur de l'ombre du texte du saint du jour")]
		private Color _SaintDayTextShadowColor = Color.FromArgb(40, 0, 0, 0);

		[Description("Epaisseur de l'ombre du texte du saint du jour")]
		private int _SaintDayTextShadowDepth = 1;

		[Description("Qualité du texte du saint du jour")]
		private TextRenderingHint _SaintDayTextRendering = TextRenderingHint.ClearTypeGridFit;

		[Description("Chiffre du mois")]
		private int _Month = 1;

		[Description("Chiffre de l'année")]
		private int _Year = DateTime.Now.Year;


		[Description("Couleur du texte du numéro de la semaine")]
		private Color _WeekNoTextColor = Color.Black;

		[Description("Police du texte du numéro de la semaine")]
		private Font _WeekNoTextFont = new Font("Arial", 8, FontStyle.Bold);

		[Description("Couleur de l'ombre du texte du numéro de la semaine")]
		private Color _WeekNoTextShadowColor = Color.FromArgb(40, 0, 0, 0);

		[Description("Epaisseur de l'ombre du texte du numéro de la semaine")]
		private int _WeekNoTextShadowDepth = 1;

		[Description("Qualité du texte du numéro de la semaine")]
		private TextRenderingHint _WeekNoTextRendering = TextRenderingHint.ClearTypeGridFit;


		[Description("Couleur de la lune")]
		private Color _MoonColor = Color.Black;

		[Description("Couleur de l'ombre de la lune")]
		private Color _MoonShadowColor = Color.White;

		[Description("Taille de la lune")]
		private Size _MoonSize = new Size(10, 10);

		[Description("Voir les anniversaires dans le calendrier")]
		private Boolean _AnniversaryVisible = false;

		[Description("Image des anniversaires dans le calendrier")]
		private Bitmap _AnniversaryImage;

		[Description("Position de l'ombre du haut")]
		private int _TopShadowPos = 0;

		[Description("Image de l'ombre du haut")]
		private Bitmap _ShadowTopImage;

		[Description("Image de l'ombre du haut à gauche")]
		private Bitmap _ShadowTopLeftImage;

		[Description("Image de l'ombre du haut à droite")]
		private Bitmap _ShadowTopRightImage;

		[Description("Image de l'ombre du bas")]
		private Bitmap _ShadowBottomImage;

		[Description("Image de l'ombre du haut à gauche")]
		private Bitmap _ShadowBottomLeftImage;

		[Description("Image de l'ombre du haut à droite")]
		private Bitmap _ShadowBottomRightImage;

		private CompositingQuality _CompositingQuality = CompositingQuality.HighQuality;

		private SmoothingMode _SmoothingMode = SmoothingMode.AntiAlias;

		#endregion

		#region 	Propriétés du control

		public Bitmap TodayImage
		{
			get { return _TodayImage; }
			set { _TodayImage = value; }
		}

		/// <summary>
		/// The getter returns the stored point scaled by the screen factor while the setter stores
		/// it as given, so reading a value and assigning it back stores the scaled number; the
		/// other scaled properties behave the same way.
		/// </summary>
		public Point TodayImageLocation
		{
			get { return GfxLib.Screen.Scale.Factor.ToPoint(_TodayImageLocation); }
			set { _TodayImageLocation = value; }
		}

		public Boolean TodayImageVisible
		{
			get { return _TodayImageVisible; }
			set { _TodayImageVisible = value; }
		}

		public Color MonthBackColor1
		{
			get { return _MonthBackColor1; }
			set { _MonthBackColor1 = value; }
		}

		public Color MonthBackColor2
		{
			get { return _MonthBackColor2; }
			set { _MonthBackColor2 = value; }
		}

		public Color MonthTextColor
		{
			get { return _MonthTextColor; }
			set { _MonthTextColor = value; }
		}

		public int MonthHeight
		{
			get { return GfxLib.Screen.Scale.Factor.ToInt(_MonthHeight); }
			set { _MonthHeight = value; }
		}

		public Font MonthTextFont
		{
			get { return GfxLib.Screen.Scale.Factor.ToFont(_MonthTextFont); }
			set { _MonthTextFont = value; }
		}

		public Color MonthTextShadowColor
		{
			get { return _MonthTextShadowColor; }
			set { _MonthTextShadowColor = value; }
		}

		public int MonthTextShadowDepth
		{
			get { return GfxLib.Screen.Scale.Factor.ToInt(_MonthTextShadowDepth); }
			set { _MonthTextShadowDepth = value; }
		}

		public ContentAlignment MonthTextAlignment
		{
			get { return _MonthTextAlignment; }
			set { _MonthTextAlignment = value; }
		}

		public Padding MonthTextMargin
		{
			get { return GfxLib.Screen.Scale.Factor.ToPadding(_MonthTextMargin); }
			set { _MonthTextMargin = value; }
		}

		public Boolean MonthTextUpperCase
		{
			get { return _MonthTextUpperCase; }
			set { _MonthTextUpperCase = value; }
		}

		public TextRenderingHint MonthTextRendering
		{
			get { return _MonthTextRendering; }
			set { _MonthTextRendering = value; }
		}

		public int DayLeftMargin
		{
			get { return GfxLib.Screen.Scale.Factor.ToInt(_DayLeftMargin); }
			set { _DayLeftMargin = value; }
		}

		public Color DayTextColor
		{
			get { return _DayTextColor; }
			set { _DayTextColor = value; }
		}

		public Font DayTextFont
		{
			get { return GfxLib.Screen.Scale.Factor.ToFont(_DayTextFont); }
			set { _DayTextFont = value; }
		}

		public Color DayTextShadowColor
		{
			get { return _DayTextShadowColor; }
			set { _DayTextShadowColor = value; }
		}

		public int DayTextShadowDepth
		{
			get { return GfxLib.Screen.Scale.Factor.ToInt(_DayTextShadowDepth); }
			set { _DayTextShadowDepth = value; }
		}

		public TextRenderingHint DayTextRendering
		{
			get { return _DayTextRendering; }
			set { _DayTextRendering = value; }
		}

		public Color ToDayBackColor
		{
			get { return _ToDayBackColor; }
			set { _ToDayBackColor = value; }
		}

		public Color ToDayTextColor
		{
			get { return _ToDayTextColor; }
			set { _ToDayTextColor = value; }
		}

		public Color ToDayTextShadowColor
		{
			get { return _ToDayTextShadowColor; }
			set { _ToDayTextShadowColor = value; }
		}

		public int ToDayTextShadowDepth
		{
			get { return _ToDayTextShadowDepth; }
			set { _ToDayTextShadowDepth = value; }
		}

		public Boolean MouseOverVisible
		{
			get { return _MouseOverVisible; }
			set { _MouseOverVisible = value; }
		}

		public Color MouseOverBackColor
		{
			get { return _MouseOverBackColor; }
			set { _MouseOverBackColor = value; }
		}

		public Color MouseOverTextColor
		{
			get { return _MouseOverTextColor; }
			set { _MouseOverTextColor = value; }
		}

		public Color MouseOverTextShadowColor
		{
			get { return _MouseOverTextShadowColor; }
			set { _MouseOverTextShadowColor = value; }
		}

		public int MouseOverTextShadowDepth
		{
			get { return GfxLib.Screen.Scale.Factor.ToInt(_MouseOverTextShadowDepth); }
			set { _MouseOverTextShadowDepth = value; }
		}

		public int DayNoLeftMargin
		{
			get { return GfxLib.Screen.Scale.Factor.ToInt(_DayNoLeftMargin); }
			set { _DayNoLeftMargin = value; }
		}

		public Color DayNoTextColor
		{
			get { return _DayNoTextColor; }
			set { _DayNoTextColor = value; }
		}

		public Font DayNoTextFont
		{
			get { return GfxLib.Screen.Scale.Factor.ToFont(_DayNoTextFont); }
			set { _DayNoTextFont = value; }
		}

		public Color DayNoTextShadowColor
		{
			get { return _DayNoTextShadowColor; }
			set { _DayNoTextShadowColor = value; }
		}

		public int DayNoTextShadowDepth
		{
			get { return GfxLib.Screen.Scale.Factor.ToInt(_DayNoTextShadowDepth); }
			set { _DayNoTextShadowDepth = value; }
		}

		public TextRenderingHint DayNoTextRendering
		{
			get { return _DayNoTextRendering; }
			set { _DayNoTextRendering = value; }
		}

		public Color DayBackColor
		{
			get { return _DayBackColor; }
			set { _DayBackColor = value; }
		}

		public Color SaturdayBackColor
		{
			get { return _SaturdayBackColor; }
			set { _SaturdayBackColor = value; }
		}

		public Color SundayBackColor
		{
			get { return _SundayBackColor; }
			set { _SundayBackColor = value; }
		}

		public Color DaysLinesColor
		{
			get { return _DaysLinesColor; }
			set { _DaysLinesColor = value; }
		}

		public int SaintDayLeftMargin
		{
			get { return GfxLib.Screen.Scale.Factor.ToInt(_SaintDayLeftMargin); }
			set { _SaintDayLeftMargin = value; }
		}

		public Color SaintDayTextColor
		{
			get { return _SaintDayTextColor; }
			set { _SaintDayTextColor = value; }
		}

		public Font SaintDayTextFont
		{
			get { return GfxLib.Screen.Scale.Factor.ToFont(_SaintDayTextFont); }
			set { _SaintDayTextFont = value; }
		}

		public Color SaintDayTextShadowColor
		{
			get { return _SaintDayTextShadowColor; }
			set { _SaintDayTextShadowColor = value; }
		}

		public int SaintDayTextShadowDepth
		{
			get { return GfxLib.Screen.Scale.Factor.ToInt(_SaintDayTextShadowDepth); }
			set { _SaintDayTextShadowDepth = value; }
		}

		public TextRenderingHint SaintDayTextRendering
		{
			get { return _SaintDayTextRendering; }
			set { _SaintDayTextRendering = value; }
		}

		/// <summary>
		/// Not range-checked; Draw passes Month and Year to DateTime.DaysInMonth, which throws for
		/// a month outside 1 to 12. Setting them directly does not reload the day data, whereas Set
		/// does.
		/// </summary>
		public int Month
		{
			get { return _Month; }
			set { _Month = value; }
		}

		public int Year
		{
			get { return _Year; }
			set { _Year = value; }
		}

		public Color WeekNoTextColor
		{
			get { return _WeekNoTextColor; }
			set { _WeekNoTextColor = value; }
		}

		public Font WeekNoTextFont
		{
			get { return GfxLib.Screen.Scale.Factor.ToFont(_WeekNoTextFont); }
			set { _WeekNoTextFont = value; }
		}

		public Color WeekNoTextShadowColor
		{
			get { return _WeekNoTextShadowColor; }
			set { _WeekNoTextShadowColor = value; }
		}

		public int WeekNoTextShadowDepth
		{
			get { return GfxLib.Screen.Scale.Factor.ToInt(_WeekNoTextShadowDepth); }
			set { _WeekNoTextShadowDepth = value; }
		}

		public TextRenderingHint WeekNoTextRendering
		{
			get { return _WeekNoTextRendering; }
			set { _WeekNoTextRendering = value; }
		}

		public Color MoonColor
		{
			get { return _MoonColor; }
			set { _MoonColor = value; }
		}

		public Color MoonShadowColor
		{
			get { return _MoonShadowColor; }
			set { _MoonShadowColor = value; }
		}

		public Size MoonSize
		{
			get { return GfxLib.Screen.Scale.Factor.ToSize(_MoonSize); }
			set { _MoonSize = value; }
		}

		public Boolean AnniversaryVisible
		{
			get { return _AnniversaryVisible; }
			set { _AnniversaryVisible = value; }
		}

		public Bitmap AnniversaryImage
		{
			get { return _AnniversaryImage; }
			set { _AnniversaryImage = value; }
		}

		/// <summary>
		/// Outside the designer, assigning this reloads all day data and repaints through
		/// RefreshCtrl.
		/// </summary>
		public int TopShadowPos
		{
			get { return GfxLib.Screen.Scale.Factor.ToInt(_TopShadowPos); }
			set { _TopShadowPos = value; if (!DesignMode) { RefreshCtrl(); } }
		}

		public Bitmap ShadowTopImage
		{
			get { return _ShadowTopImage; }
			set { _ShadowTopImage = value; }
		}

		public Bitmap ShadowTopLeftImage
		{
			get { return _ShadowTopLeftImage; }
			set { _ShadowTopLeftImage = value; }
		}

		public Bitmap ShadowTopRightImage
		{
			get { return _ShadowTopRightImage; }
			set { _ShadowTopRightImage = value; }
		}

		public Bitmap ShadowBottomImage
		{
			get { return _ShadowBottomImage; }
			set { _ShadowBottomImage = value; }
		}

		public Bitmap ShadowBottomLeftImage
		{
			get { return _ShadowBottomLeftImage; }
			set { _ShadowBottomLeftImage = value; }
		}

		public Bitmap ShadowBottomRightImage
		{
			get { return _ShadowBottomRightImage; }
			set { _ShadowBottomRightImage = value; }
		}

		public CompositingQuality CompositingQuality
		{
			get { return _CompositingQuality; }
			set { _CompositingQuality = value; }
		}

		public SmoothingMode SmoothingMode
		{
			get { return _SmoothingMode; }
			set { _SmoothingMode = value; }
		}

				#endregion

		#region 	Initialisation du control

		/// <summary>
		/// Double buffering with user painting avoids flicker, and ResizeRedraw repaints on every
		/// resize because row heights are derived from Height. Selectable with TabStop lets the
		/// control take focus. The screen scale factor is then applied to the child controls and
		/// components.
		/// </summary>
		public AgendaMonthCalendarCtrl()
				{
				InitializeComponent();

				SetStyle(ControlStyles.AllPaintingInWmPaint, true);
				SetStyle(ControlStyles.DoubleBuffer, true);
				SetStyle(ControlStyles.ResizeRedraw, true);
				SetStyle(ControlStyles.Selectable, true);
				SetStyle(ControlStyles.SupportsTransparentBackColor, true);
				SetStyle(ControlStyles.UserPaint, true);
				TabStop = true;


				GfxLib.Screen.Scale.Factor.Controls.Set(Controls,components);
				}

		/// <summary>
		/// Builds the context menu, the tooltip and two timers inside components so Dispose
		/// releases them. Only Timer_NoMove gets a Tick handler, and its Interval stays at the
		/// WinForms default of 100 ms.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgendaMonthCalendarCtrl));
			ContextMenu = new System.Windows.Forms.ContextMenuStrip(components);
			Menu_Add = new System.Windows.Forms.ToolStripMenuItem();
			Menu_Edit = new System.Windows.Forms.ToolStripMenuItem();
			Menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			Menu_Report_List = new System.Windows.Forms.ToolStripMenuItem();
			Menu_Report_Fich = new System.Windows.Forms.ToolStripMenuItem();
			ToolTip_Std = new System.Windows.Forms.ToolTip(components);
			Timer = new System.Windows.Forms.Timer(components);
			Timer_NoMove = new System.Windows.Forms.Timer(components);
			ContextMenu.SuspendLayout();
			SuspendLayout();
			// 
			// ContextMenu
			// 
			ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				Menu_Add,
				Menu_Edit,
				Menu_Delete,
				toolStripMenuItem1,
				Menu_Report_List,
				Menu_Report_Fich});
			ContextMenu.Name = "ContextMenu_Img";
			ContextMenu.Size = new System.Drawing.Size(165, 120);
			// 
			// Menu_Add
			// 
			Menu_Add.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Add.Image")));
			Menu_Add.ImageTransparentColor = System.Drawing.Color.Transparent;
			Menu_Add.Name = "Menu_Add";
			Menu_Add.Size = new System.Drawing.Size(164, 22);
			Menu_Add.Text = "&Ajouter ";
			// 
			// Menu_Edit
			// 
			Menu_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Edit.Image")));
			Menu_Edit.ImageTransparentColor = System.Drawing.Color.Transparent;
			Menu_Edit.Name = "Menu_Edit";
			Menu_Edit.Size = new System.Drawing.Size(164, 22);
			Menu_Edit.Text = "&Modifier";
			// 
			// Menu_Delete
			// 
			Menu_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Delete.Image")));
			Menu_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
			Menu_Delete.Name = "Menu_Delete";
			Menu_Delete.Size = new System.Drawing.Size(164, 22);
			Menu_Delete.Text = "&Supprimer";
			// 
			// toolStripMenuItem1
			// 
			toolStripMenuItem1.Name = "toolStripMenuItem1";
			toolStripMenuItem1.Size = new System.Drawing.Size(161, 6);
			// 
			// Menu_Report_List
			// 
			Menu_Report_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_List.Image")));
			Menu_Report_List.ImageTransparentColor = System.Drawing.Color.Transparent;
			Menu_Report_List.Name = "Menu_Report_List";
			Menu_Report_List.Size = new System.Drawing.Size(164, 22);
			Menu_Report_List.Text = "Imprimer la &liste";
			// 
			// Menu_Report_Fich
			// 
			Menu_Report_Fich.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Fich.Image")));
			Menu_Report_Fich.ImageTransparentColor = System.Drawing.Color.Transparent;
			Menu_Report_Fich.Name = "Menu_Report_Fich";
			Menu_Report_Fich.Size = new System.Drawing.Size(164, 22);
			Menu_Report_Fich.Text = "Imprimer la &fiche";
			// 
			// Timer_NoMove
			// 
			Timer_NoMove.Tick += new System.EventHandler(Timer_NoMove_Tick);
			// 
			// AgendaMonthCalendarCtrl
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			BackColor = System.Drawing.Color.Transparent;
			Name = "AgendaMonthCalendarCtrl";
			Size = new System.Drawing.Size(226, 112);
			Click += new System.EventHandler(OnClick);
			DoubleClick += new System.EventHandler(OnDoubleClick);
			Enter += new System.EventHandler(OnEnter);
			Leave += new System.EventHandler(OnLeave);
			MouseDown += new System.Windows.Forms.MouseEventHandler(OnMouseDown);
			MouseEnter += new System.EventHandler(OnMouseEnter);
			MouseLeave += new System.EventHandler(OnMouseLeave);
			MouseMove += new System.Windows.Forms.MouseEventHandler(OnMouseMove);
			MouseUp += new System.Windows.Forms.MouseEventHandler(OnMouseUp);
			ContextMenu.ResumeLayout(false);
			ResumeLayout(false);
		}

		#endregion

		#region 	Événement sur le control

			/// <summary>
			/// Used by GetDayBound and OnMouseUp. At the default size, scale factor 1, Height 112
			/// and MonthHeight 40 give (112 - 40) / 31 = 2 pixels per day.
			/// </summary>
			[Browsable(false)]
			public int DayHeight
				{
					get
					{
							// Same row height as the painting code; hit testing in the mouse
							// handlers relies on both formulas staying identical. If Height is
							// smaller than MonthHeight + 31 this returns 0, and the mouse
							// handlers then treat the point as outside any day.
							return (Height - MonthHeight) / 31;
					}
				}


			protected override void OnLoad(EventArgs e)
			{
				base.OnLoad(e);
			}

			/// <summary>
			/// Adds nothing to the base resize; the repaint on resize comes from the ResizeRedraw
			/// style set in the constructor.
			/// </summary>
			protected override void OnResize(EventArgs e)
			{
				base.OnResize(e);
			}

			private void OnEnter(object sender, EventArgs e)
			{
			}

			private void OnLeave(object sender, EventArgs e)
			{
			}

			#endregion

		#region 	Methodes du CONTROLE

	/// <summary>
	/// Data is reloaded only outside the designer and while the database connection is open, but
	/// Refresh always runs, so otherwise the paint uses whatever arrays are already held (empty at
	/// start). Refresh paints at once rather than queueing an invalidation.
	/// </summary>
	public void RefreshCtrl()
			{
				if (!DesignMode)
					if (DB.Connection.DBIsOpen())
					{
						// When AnniversaryVisible is false the earlier counts are kept; the paint
						// and mouse code read them only when AnniversaryVisible is true.
						if (AnniversaryVisible)
							AnniversaryCount = Anniversary.MonthCountListPerDay(Month);
						SaintsDays = Agenda.SaintsDays.Get(Month);
						PublicHolidays = Agenda.PublicHolidays.Get(Month);
						InfosDays = Agenda.InfosDays.Get(Month);


							// School-holiday flags are looked up by month and year, while the
							// saint, holiday and info lists take only the month.
							FrenchScoolHolidays = Agenda.FrenchScoolHolidays.Zone.IsActive(Month, Year);
							ColorZA = Agenda.FrenchScoolHolidays.Zone.GetColor(Agenda.FrenchScoolHolidays.Zones.A);
							ToolTipZA = Agenda.FrenchScoolHolidays.Zone.GetTitle(Agenda.FrenchScoolHolidays.Zones.A) + "\r\n" +
							            Agenda.FrenchScoolHolidays.Zone.GetDescription(Agenda.FrenchScoolHolidays.Zones.A);
							ColorZB = Agenda.FrenchScoolHolidays.Zone.GetColor(Agenda.FrenchScoolHolidays.Zones.B);
							ToolTipZB = Agenda.FrenchScoolHolidays.Zone.GetTitle(Agenda.FrenchScoolHolidays.Zones.B) + "\r\n" +
							            Agenda.FrenchScoolHolidays.Zone.GetDescription(Agenda.FrenchScoolHolidays.Zones.B);
							ColorZC = Agenda.FrenchScoolHolidays.Zone.GetColor(Agenda.FrenchScoolHolidays.Zones.C);
							ToolTipZC = Agenda.FrenchScoolHolidays.Zone.GetTitle(Agenda.FrenchScoolHolidays.Zones.C) + "\r\n" +
							            Agenda.FrenchScoolHolidays.Zone.GetDescription(Agenda.FrenchScoolHolidays.Zones.C);

					}

				Refresh();
			}

		/// <summary>
		/// Both values are stored before RefreshCtrl, so the loaders see the new pair; for example,
		/// Set(2024, 2) reloads February 2024 and draws 29 rows.
		/// </summary>
		public void Set(int aYear, int aMonth)
		{
			Year = aYear;
			Month = aMonth;
			RefreshCtrl();
		}

		#endregion

		#region 	Methodes protected

			/// <summary>
			/// Shadow images are drawn one per edge. The left corner moves the strip start to its
			/// width, the right corner ends the strip at Width minus its width minus 1, and the
			/// middle image is drawn once at every x from start to end inclusive. For example,
			/// Width 226 with 8-pixel corners draws the strip at x = 8 through 217, which is 210
			/// copies. The top edge sits at TopShadowPos; the bottom edge sits at Height minus each
			/// image's height.
			/// </summary>
			private void DrawShadows(Graphics g)
			{
				int ShadowX = 0;
				int ShadowWidth = Width;
				if (ShadowTopLeftImage != null)
				{
					g.DrawImage(ShadowTopLeftImage, new Rectangle(0, TopShadowPos, ShadowTopLeftImage.Width, ShadowTopLeftImage.Height));
					ShadowX += ShadowTopLeftImage.Width;
				}

				if (ShadowTopRightImage != null)
				{
					g.DrawImage(ShadowTopRightImage, new Rectangle((ShadowWidth - ShadowTopRightImage.Width), TopShadowPos, ShadowTopRightImage.Width, ShadowTopRightImage.Height));
					ShadowWidth -= (ShadowTopRightImage.Width + 1);
				}

				if (ShadowTopImage != null)
					for (int x = ShadowX; x <= ShadowWidth; x++)
					{ 
						g.DrawImage(ShadowTopImage, new Rectangle(x, TopShadowPos, ShadowTopImage.Width, ShadowTopImage.Height)); 
					}


				ShadowX = 0;
				ShadowWidth = Width;

				if (ShadowBottomLeftImage != null)
				{
					g.DrawImage(ShadowBottomLeftImage, new Rectangle(0, Height - ShadowBottomLeftImage.Height, ShadowBottomLeftImage.Width, ShadowBottomLeftImage.Height));
					ShadowX += ShadowBottomLeftImage.Width;
				}

				if (ShadowBottomRightImage != null)
				{
					g.DrawImage(ShadowBottomRightImage, new Rectangle((ShadowWidth - ShadowBottomRightImage.Width), this.Height-ShadowBottomRightImage.Height, ShadowBottomRightImage.Width, ShadowBottomRightImage.Height));
					ShadowWidth -= (ShadowBottomRightImage.Width + 1);
				}

				if (ShadowBottomImage != null)
					for (int x = ShadowX; x <= ShadowWidth; x++ )
					{
						g.DrawImage(ShadowBottomImage, new Rectangle(x, (Height- ShadowBottomImage.Height), ShadowBottomImage.Width, ShadowBottomImage.Height));
					}



			}

			/// <summary>
			/// Makes three passes over the days: backgrounds and lines, then week numbers, then
			/// text and icons. The today image is drawn between the second and third passes, so the
			/// day text lands on top of it and the week numbers and backgrounds lie beneath.
			/// </summary>
			private void Draw(Graphics g)
			{
				g.CompositingQuality = CompositingQuality;
				g.SmoothingMode = SmoothingMode;
				g.InterpolationMode = InterpolationMode.HighQualityBicubic;

				


				#region 	Mois

				// Fills the full-width title band of MonthHeight with a horizontal gradient from
				// MonthBackColor1 to MonthBackColor2.
				GfxLib.Draw.Rectangle(g, new Rectangle(0, 0, Width, MonthHeight), new LinearGradientBrush(new Rectangle(0, 0, Width, MonthHeight), MonthBackColor1, MonthBackColor2, LinearGradientMode.Horizontal), MonthBackColor1);

				string vMonthStr = CommonLib.DatesTimes.GetMonthStr(Month);
				if (MonthTextUpperCase) vMonthStr = vMonthStr.ToUpper();
				// The title box starts at the left and top margins and is shortened by twice the
				// right and bottom margins; with Width 226 and a right margin of 5, it is 216
				// pixels wide.
				GfxLib.Draw.TextRectWithShadow(g,
				                   vMonthStr,
				                   MonthTextFont,
				                   MonthTextColor,
				                   MonthTextShadowColor,
				                   MonthTextShadowDepth,
				                   new Rectangle(MonthTextMargin.Left, MonthTextMargin.Top, Width - MonthTextMargin.Right*2, MonthHeight - MonthTextMargin.Bottom*2), MonthTextAlignment, MonthTextRendering);

				#endregion
				#region 	Jours

				int vTotalDay = DateTime.DaysInMonth(Year, Month);
				// Uses the same formula as DayHeight. Rows are always sized for 31 days, so
				// shorter months leave space at the bottom that is filled after this loop.
				int vDayHeight = (Height - MonthHeight) / 31;
				Rectangle vTodayRectangle = new Rectangle(0, 0, 0, 0);

				for (int i = 1; i <= vTotalDay; i++)
				{
					// Day i starts at MonthHeight + (i - 1) * row height; with a title of 40 and
					// rows of 2, day 3 starts at y = 44.
					Rectangle vDayRectangle = new Rectangle(0, (vDayHeight * (i - 1)) + MonthHeight, Width, vDayHeight);
					DateTime vDay = new DateTime(Year, Month, i, 0, 0, 0, 0);

					int vDayOfWeek = CommonLib.DatesTimes.GetDayOfWeekNumber(vDay);
					Color vCurrentDayBackColor = DayBackColor;
					// Precedence is today (only when no today image is shown), then Saturday (6),
					// Sunday (7), then public holiday. Today is found by comparing short date
					// strings, so a today that falls on a Saturday gets the today color.
					if ((vDay.ToShortDateString() == DateTime.Now.ToShortDateString()) && (!TodayImageVisible || TodayImage == null))
						vCurrentDayBackColor = ToDayBackColor;
					else if (vDayOfWeek == 6)
						vCurrentDayBackColor = SaturdayBackColor;
					else if (vDayOfWeek == 7)
						vCurrentDayBackColor = SundayBackColor;
					else if (PublicHolidays.Length > 0)
						if (PublicHolidays[i - 1] != "")
							vCurrentDayBackColor = SundayBackColor;

					// The hover color overrides every other color, but only while the screen mouse
					// position is strictly inside the control's screen bounds. The row comes from
					// MouseMovePosition; for example, y = 45 with a title of 40 and rows of 2
					// gives 5 / 2 + 1 = day 3.
					if (!DesignMode)
						if (MouseOverVisible)
						{
							Rectangle vScreenBounds = CommonLib.Controls.GetScreenBounds(this, ParentForm);
							if (MousePosition.X > vScreenBounds.X)
								if (MousePosition.X < vScreenBounds.Right)
									if (MousePosition.Y > vScreenBounds.Y)
										if (MousePosition.Y < vScreenBounds.Bottom)
										{
											int vDayIndex = (vDayRectangle.Height != 0) ? (((MouseMovePosition.Y - MonthHeight) / vDayRectangle.Height) + 1) : 0;
											if (i == vDayIndex) vCurrentDayBackColor = MouseOverBackColor;
										}
						}
					// The fill starts one pixel below the row top and is one pixel shorter, so the
					// line drawn at the previous row's bottom stays visible.
					GfxLib.Draw.Rectangle(g, new Rectangle(vDayRectangle.Left, vDayRectangle.Top + 1, vDayRectangle.Width, vDayRectangle.Height - 1), vCurrentDayBackColor, vCurrentDayBackColor);

					// Either branch centers the image on the row and then adds
					// TodayImageLocation.Y. For a 10-pixel row and a 16-pixel image, both give row
					// top minus 3.
					if (TodayImageVisible && TodayImage != null)
						if (vDay.ToShortDateString() == DateTime.Now.ToShortDateString())
							vTodayRectangle = new Rectangle(TodayImageLocation.X,
							                                (vDayRectangle.Height < TodayImage.Height) ? (vDayRectangle.Top - (TodayImage.Height - vDayRectangle.Height) / 2) + TodayImageLocation.Y : ((vDayRectangle.Top + ((vDayRectangle.Height - TodayImage.Height) / 2)) + TodayImageLocation.Y),
							                                TodayImage.Width,
							                                TodayImage.Height);

					// The line is forced fully opaque whatever alpha DaysLinesColor has.
					g.DrawLine(new Pen(Color.FromArgb(255, DaysLinesColor)), new Point(0, vDayRectangle.Bottom), new Point(Width, vDayRectangle.Bottom));
				}

				// Occuper tout l(espace restant
				int vCurEnd = vDayHeight * DateTime.DaysInMonth(Year, Month) + MonthHeight;


				// Fills the space left below the last day; with Height 112, a title of 40, rows of
				// 2 and 30 days, rows end at 100 and 12 pixels are filled.
				if (vCurEnd < Height)
					GfxLib.Draw.Rectangle(g, new Rectangle(0, vCurEnd, Width, Height - vCurEnd), DayBackColor, DayBackColor);


						


				// A week number is drawn on each Monday that has more than two days of the month
				// after it, and on day 1 when it falls Monday to Wednesday. The font is twice the
				// row height in pixels so the number spans two rows, and it is placed left of the
				// moon column. For example, a Monday on the 29th of a 31-day month gets none (31 -
				// 29 = 2), and a month starting on Thursday shows its first number on Monday the
				// 5th.
				for (int i = 1; i <= vTotalDay; i++)
				{
					Rectangle vDayRectangle = new Rectangle(0, (vDayHeight * (i - 1)) + MonthHeight, Width, vDayHeight);
					DateTime vDay = new DateTime(Year, Month, i, 0, 0, 0, 0);

					int vDayOfWeek = CommonLib.DatesTimes.GetDayOfWeekNumber(vDay);

					if (((vDayOfWeek == 1) && (vTotalDay - i > 2)) || ((i == 1) && (vDayOfWeek <= 3)))
							GfxLib.Draw.Text(g, CommonLib.DatesTimes.GetWeekNumber(vDay).ToString("00"),
									new Font(WeekNoTextFont.FontFamily, vDayRectangle.Height*2, FontStyle.Bold, GraphicsUnit.Pixel),
										WeekNoTextColor,
										WeekNoTextShadowColor,
										WeekNoTextShadowDepth,
										new Point((vDayRectangle.Width) - MoonSize.Width - GfxLib.Screen.Scale.Factor.ToInt(5) - GfxLib.Misc.GetTextWidth("00", new Font(WeekNoTextFont.FontFamily, vDayRectangle.Height*2, FontStyle.Bold, GraphicsUnit.Pixel)), vDayRectangle.Top),
										ContentAlignment.TopLeft,
										WeekNoTextRendering);
				}



				// Drawn after the backgrounds and week numbers but before the day text.
				if (TodayImageVisible && TodayImage != null)
					g.DrawImage(TodayImage, vTodayRectangle);

				for (int i = 1; i <= vTotalDay; i++)
				{
					Rectangle vDayRectangle = new Rectangle(0, (vDayHeight * (i - 1)) + MonthHeight, Width, vDayHeight);
					DateTime vDay = new DateTime(Year, Month, i, 0, 0, 0, 0);

					int vDayOfWeek = CommonLib.DatesTimes.GetDayOfWeekNumber(vDay);

					// vTextBegin is a left-to-right cursor: the weekday abbreviation in a 30-pixel
					// box, then the width of "XXX", the holiday bars and day number after
					// DayNoLeftMargin, then the width of "00", then the saint name.
					int vTextBegin = DayLeftMargin;

					GfxLib.Draw.TextRectWithShadow(g, CommonLib.DatesTimes.GetDayStr(vDayOfWeek, 3),
					                   DayTextFont,
					                   DayTextColor,
					                   DayTextShadowColor,
					                   DayTextShadowDepth,
					                   new Rectangle(vDayRectangle.Left + vTextBegin, vDayRectangle.Top, GfxLib.Screen.Scale.Factor.ToInt(30), vDayRectangle.Height),
					                   ContentAlignment.MiddleLeft,
					                   DayTextRendering);

					vTextBegin += GfxLib.Misc.GetTextWidth("XXX", DayTextFont);


					#region Vacances scolaires

					// Smoothing is switched off so the thin bars fill whole pixels, and it is
					// restored to the control's setting after the bars. The zone A, B and C bars
					// sit 0, 3 and 6 pixels after vDayTextBegin.
					g.SmoothingMode = SmoothingMode.None;
					int vDayTextBegin = vTextBegin + DayNoLeftMargin;
					int vWidth = GfxLib.Screen.Scale.Factor.ToInt(2);
					if (FrenchScoolHolidays.Length == 3)
					{
						if (i <= FrenchScoolHolidays[0].Length)
							if (FrenchScoolHolidays[0][i - 1])
								g.FillRectangle(new SolidBrush(ColorZA), new Rectangle(vDayTextBegin, vDayRectangle.Top, vWidth, vDayRectangle.Height));

						if (i <= FrenchScoolHolidays[1].Length)
							if (FrenchScoolHolidays[1][i - 1])
								g.FillRectangle(new SolidBrush(ColorZB), new Rectangle(vDayTextBegin + 3, vDayRectangle.Top, vWidth, vDayRectangle.Height));

						if (i <= FrenchScoolHolidays[2].Length)
							if (FrenchScoolHolidays[2][i - 1])
								g.FillRectangle(new SolidBrush(ColorZC), new Rectangle(vDayTextBegin + 6, vDayRectangle.Top, vWidth, vDayRectangle.Height));
					}
					g.SmoothingMode = SmoothingMode;

					#endregion

					vTextBegin += DayNoLeftMargin;
					// The day number is right-aligned in a 20-pixel box one pixel below the row
					// top, so one- and two-digit numbers end at the same x.
					GfxLib.Draw.TextRectWithShadow(g, i.ToString(), DayNoTextFont,
					                        DayNoTextColor,
					                        DayNoTextShadowColor,
					                        DayNoTextShadowDepth,
					                        new Rectangle(vDayRectangle.Left + vTextBegin, vDayRectangle.Top + GfxLib.Screen.Scale.Factor.ToInt(1), GfxLib.Screen.Scale.Factor.ToInt(20), vDayRectangle.Height),
					                        ContentAlignment.MiddleRight,
					                        DayNoTextRendering);


					vTextBegin += GfxLib.Misc.GetTextWidth("00", DayNoTextFont);

					string vSaintStr = "";
					if (i <= SaintsDays.Length)
						vSaintStr = SaintsDays[i - 1];

					// The saint text is vertically centered using its measured height, and its box
					// stretches to the moon column.
					int h = GfxLib.Misc.GetTextHeight(vSaintStr, SaintDayTextFont);
					vTextBegin += SaintDayLeftMargin;
					GfxLib.Draw.TextRectWithShadow(g, vSaintStr,
					                               SaintDayTextFont,
					                               SaintDayTextColor,
					                               SaintDayTextShadowColor,
					                               SaintDayTextShadowDepth,
					                               new Rectangle(vTextBegin,
					                                             vDayRectangle.Top + (vDayRectangle.Height - h) / 2,
					                                             vDayRectangle.Width - vTextBegin - MoonSize.Width,
					                                             h),
					                               ContentAlignment.MiddleLeft,
					                               SaintDayTextRendering);
					// The icon is drawn only for days with a count above 0, left of the moon
					// column with a 6-pixel scaled gap; OnMouseUp and OnMouseMove hit-test the
					// same column.
					if (AnniversaryVisible && (AnniversaryImage != null))
					{
						int vAnniversaryDayCount = 0;
						if (i <= AnniversaryCount.Length) vAnniversaryDayCount = AnniversaryCount[i - 1];

						if (vAnniversaryDayCount > 0)
							g.DrawImage(AnniversaryImage, new Rectangle(vDayRectangle.Width - MoonSize.Width - AnniversaryImage.Width - GfxLib.Screen.Scale.Factor.ToInt(6),
							                                            vDayRectangle.Top + ((vDayRectangle.Height - AnniversaryImage.Height) / 2), AnniversaryImage.Width, AnniversaryImage.Height));
					}


					// Phases for this day and the next are truncated to two decimals. A mark is
					// drawn only on the day that is at or below 0.25, 0.5 or 0.75 while the next
					// day is above it, or on the day above 0.9 whose next day drops below 0.9. For
					// example, 0.24 followed by 0.27 marks the first boundary on that day.
					double vCurrentMoonPhase = Math.Truncate(Agenda.MoonPhase.Get(vDay)*100)/100;
					double vNextMoonPhase = Math.Truncate(Agenda.MoonPhase.Get(vDay.AddDays(1))*100)/100;

					if (
						((Math.Round(vCurrentMoonPhase, 2)) <= 0.25 && (Math.Round(vNextMoonPhase, 2) > 0.25)) ||
						((Math.Round(vCurrentMoonPhase, 2)) <= 0.5 && (Math.Round(vNextMoonPhase, 2) > 0.5)) ||
						((Math.Round(vCurrentMoonPhase, 2)) <= 0.75 && (Math.Round(vNextMoonPhase, 2) > 0.75)) ||
						((Math.Round(vCurrentMoonPhase, 2) > 0.9) && (Math.Round(vCurrentMoonPhase, 2) <= 1) && (Math.Round(vNextMoonPhase, 2) < 0.9)))
						Agenda.MoonPhase.Draw(g, new Rectangle(vDayRectangle.Width - MoonSize.Width - GfxLib.Screen.Scale.Factor.ToInt(3),
						                                       vDayRectangle.Top + ((vDayRectangle.Height - MoonSize.Height) / 2),
						                                       MoonSize.Width,
						                                       MoonSize.Height),
						                      Math.Ceiling(vCurrentMoonPhase*100),
						                      MoonColor,
						                      MoonShadowColor);
				}

				#endregion
			}

		/// <summary>
		/// Draw runs before DrawShadows so the shadow images overlay the day rows; Draw sets the
		/// same quality modes again itself.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.CompositingQuality = CompositingQuality;
			e.Graphics.SmoothingMode = SmoothingMode;
			e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

			SuspendLayout();
			Draw(e.Graphics);
			DrawShadows(e.Graphics);
			ResumeLayout(true);
		}

		#endregion
		#region 	Métodes Control Privates

		/// <summary>
		/// Mirrors the row rectangles of Draw using DayHeight, for the mouse hit tests.
		/// </summary>
		private Rectangle GetDayBound(int _Day)
		{
			Rectangle vBound = new Rectangle(0, (_Day - 1) * DayHeight + MonthHeight, Width, DayHeight);
			return vBound;
		}

		/// <summary>
		/// Returns 0 for day 0 (title area or zero-height rows) and for days beyond the loaded
		/// array.
		/// </summary>
		private int GetAnniversaryDayCount(int _Day)
		{
			int vDayCount = 0;
			if (_Day > 0 && _Day <= AnniversaryCount.Length) vDayCount = AnniversaryCount[_Day - 1];

			return vDayCount;
		}

		#endregion

		#region 	Événements Control Privates

		private void OnMouseDown(object sender, MouseEventArgs e)
		{

		}
		
		/// <summary>
		/// Stops the no-move timer so a click does not show a tip. The day comes from the click
		/// point itself. A count above 0 requires vDay to be within the loaded array, which keeps
		/// it a real day before the date is built. The icon hit box spans the full row height in
		/// the icon column.
		/// </summary>
		private void OnMouseUp(object sender, MouseEventArgs e)
		{
			Timer_NoMove.Enabled = false;

			int vDay = (DayHeight != 0) ? (e.Y - MonthHeight)/DayHeight + 1 : 0; 
			if (AnniversaryVisible && (AnniversaryImage!=null))
			{
					if (GetAnniversaryDayCount(vDay) > 0)
					{
						if (GfxLib.Misc.PointIsInRectangle(new Point(e.X, e.Y),
						                            new Rectangle(
										GetDayBound(vDay).Width - MoonSize.Width - AnniversaryImage.Width - 6,
										GetDayBound(vDay).Top,
										AnniversaryImage.Width,
										GetDayBound(vDay).Height)))
						
						Anniversary.ListDlg(new DateTime(Year, Month, vDay, 0, 0, 0, 0), true, false);
					}
			}

		}

		/// <summary>
		/// Records the point, derives the hovered day and Date the same way as Draw, and sets a
		/// hand cursor over an anniversary icon. Because the division truncates toward zero, a
		/// point less than one row height above the first row also yields day 1.
		/// </summary>
		private void OnMouseMove(object sender, MouseEventArgs e)
		{
			MouseMovePosition = new Point(e.X, e.Y);
			int vDayHeight = (Height - MonthHeight)/31;
			int vDay = (vDayHeight != 0) ? ((MouseMovePosition.Y - MonthHeight)/vDayHeight) + 1 : 0;
			if ((vDay >= 1) && (vDay <= DateTime.DaysInMonth(Year, Month)))
				Date = new DateTime(Year, Month, vDay, 0, 0, 0, 0);
			else
				Date = DateTime.MinValue;
			
			// Every move resets the count, so the tip needs 7 ticks with no movement. The timer is
			// restarted only when it is stopped and the tip dialog is hidden.
			NoMoveTimerCount = 0;
			if (!Timer_NoMove.Enabled)
				if (!DlgTips.Visible)
				{
					testcount++;
					Timer_NoMove.Enabled = true;	
				}
			if (MouseOverVisible)
				Invalidate();

			
			if ((AnniversaryVisible && (AnniversaryImage != null)))
			{
				if (GetAnniversaryDayCount(vDay) > 0)
				{
						if (GfxLib.Misc.PointIsInRectangle(new Point(e.X, e.Y),
						                     new Rectangle(
							                     GetDayBound(vDay).Width - MoonSize.Width - AnniversaryImage.Width - 6,
							                     GetDayBound(vDay).Top,
							                     AnniversaryImage.Width,
							                     GetDayBound(vDay).Height)))
							Cursor = Cursors.Hand;
						else Cursor = Cursors.Default;
				}
				else Cursor = Cursors.Default;
			}
			else Cursor = Cursors.Default;
					
			
		}

		/// <summary>
		/// Starts the timer even if the tip dialog is showing, and repaints for the hover color.
		/// </summary>
		private void OnMouseEnter(object sender, EventArgs e)
		{
			NoMoveTimerCount = 0;
			Timer_NoMove.Enabled = true;
			if (MouseOverVisible) Invalidate();
		}

		/// <summary>
		/// Always repaints, and Draw drops the hover color once the mouse is outside the screen
		/// bounds.
		/// </summary>
		private void OnMouseLeave(object sender, EventArgs e)
		{
			NoMoveTimerCount = 0;
			Timer_NoMove.Enabled = false;
			Invalidate();
		}

		/// <summary>
		/// Uses MouseMovePosition rather than the click point, and raises Select only when the
		/// pointer is inside the control and over one of the month's days.
		/// </summary>
		private void OnDoubleClick(object sender, EventArgs e)
		{
			if (!DesignMode)
			{
				Rectangle vScreenBounds = CommonLib.Controls.GetScreenBounds(this, ParentForm);
				if (MousePosition.X > vScreenBounds.X)
					if (MousePosition.X < vScreenBounds.Right)
						if (MousePosition.Y > vScreenBounds.Y)
							if (MousePosition.Y < vScreenBounds.Bottom)
							{
								int vDayHeight = (Height - MonthHeight) / 31;
								int vDay = (vDayHeight != 0) ? ((MouseMovePosition.Y - MonthHeight) / vDayHeight) + 1 : 0;
								if ((vDay >= 1) && (vDay <= DateTime.DaysInMonth(Year, Month)))
								{
									DateTime vDate = new DateTime(Year, Month, vDay, 0, 0, 0, 0);
									OnSelect(new CtrlEventArgs(vDate));
								}
							}

			}
		}

		private void OnClick(object sender, EventArgs e)
		{
			
			
		}

		/// <summary>
		/// The count rises on each tick. At 7 ticks, about 700 ms at the default interval, the
		/// timer stops, resets, and shows the tip for Date if Date is set.
		/// </summary>
		private void Timer_NoMove_Tick(object sender, EventArgs e)
		{

			NoMoveTimerCount++;
			if (Timer_NoMove.Enabled)
				if (NoMoveTimerCount >= 7)
				{
					Timer_NoMove.Enabled = false;
					NoMoveTimerCount = 0;
					if (Date!=DateTime.MinValue)
					{
			
							// Screen x is the parent form's left edge plus its left border width,
							// plus the control's position in the form's client area, plus the last
							// mouse x in the control; y is built the same way from the top.
							int vX = ParentForm.Left + CommonLib.WinForm.GetLeftBorderWidth(ParentForm) + FindForm().PointToClient(Parent.PointToScreen(Location)).X + MouseMovePosition.X;

							int vY = ParentForm.Top + CommonLib.WinForm.GetTopBorderWidth(ParentForm) + FindForm().PointToClient(Parent.PointToScreen(Location)).Y +MouseMovePosition.Y ;

							// The point and the dialog size are passed through
							// WinForm.ReplaceInWorkingArea before the dialog is moved there.
							DlgTips.Location = WinForm.ReplaceInWorkingArea(new Point(vX, vY), new Size(DlgTips.Width, DlgTips.Height));

						// The date and the anniversary setting are given to the dialog before it
						// is shown.
						DlgTips.Set(Date);

						DlgTips.AnniversaryVisible = AnniversaryVisible;
						Win32.Api.ShowInactiveTopmost(DlgTips);
					}
					

				}
		}
#endregion

	
		/// <summary>
		/// DlgTips is not in components, so it is disposed separately here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			
			DlgTips.Dispose();
			base.Dispose(disposing);
		}
	}
}
