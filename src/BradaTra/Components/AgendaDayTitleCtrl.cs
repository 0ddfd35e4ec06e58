using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace BradaTra.Components
{
  /// <summary>
  /// Titre d'un jour de la semaine : numéro du jour (Date), nom du jour (Date1), mois et année
  /// (Date2), numéro du jour dans l'année (DayNo), saint du jour (Text1), information du jour
  /// (Text2), phase de la lune, jour férié, anniversaires et zones de vacances scolaires.
  /// Chaque zone se place par son rectangle.
  /// </summary>
  public partial class AgendaDayTitleCtrl : UserControl
  {
    private DateTime _Date = DateTime.Now;
    private string SaintOfDay = "";
    private string InfoOfDay = "";
    private string PublicHoliday = "";

    public AgendaDayTitleCtrl()
    {
      InitializeComponent();

      SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
      SetStyle(ControlStyles.ResizeRedraw, true);
      SetStyle(ControlStyles.Selectable, false);
      SetStyle(ControlStyles.UserPaint, true);
      TabStop = false;
    }

    [Browsable(false)]
    public DateTime Date
    {
      get { return _Date; }
    }

    private Rectangle _DateTextRect = new Rectangle(0, 0, 100, 20);
    public Rectangle DateTextRect
    {
      get { return _DateTextRect; }
      set { _DateTextRect = value; Invalidate(); }
    }

    private TextRenderingHint _DateTextRendering = TextRenderingHint.ClearTypeGridFit;
    public TextRenderingHint DateTextRendering
    {
      get { return _DateTextRendering; }
      set { _DateTextRendering = value; Invalidate(); }
    }

    private ContentAlignment _DateTextAlignment = ContentAlignment.MiddleLeft;
    public ContentAlignment DateTextAlignment
    {
      get { return _DateTextAlignment; }
      set { _DateTextAlignment = value; Invalidate(); }
    }

    private Font _DateTextFont = new Font("Arial", 8);
    public Font DateTextFont
    {
      get { return _DateTextFont; }
      set { _DateTextFont = value; Invalidate(); }
    }

    private Color _DateTextColor = Color.Black;
    public Color DateTextColor
    {
      get { return _DateTextColor; }
      set { _DateTextColor = value; Invalidate(); }
    }

    private Color _DateTextShadowColor = Color.FromArgb(20, 0, 0, 0);
    public Color DateTextShadowColor
    {
      get { return _DateTextShadowColor; }
      set { _DateTextShadowColor = value; Invalidate(); }
    }

    private int _DateTextShadowDepth = 1;
    public int DateTextShadowDepth
    {
      get { return _DateTextShadowDepth; }
      set { _DateTextShadowDepth = value; Invalidate(); }
    }

    private Rectangle _Date1TextRect = new Rectangle(0, 0, 100, 20);
    public Rectangle Date1TextRect
    {
      get { return _Date1TextRect; }
      set { _Date1TextRect = value; Invalidate(); }
    }

    private TextRenderingHint _Date1TextRendering = TextRenderingHint.ClearTypeGridFit;
    public TextRenderingHint Date1TextRendering
    {
      get { return _Date1TextRendering; }
      set { _Date1TextRendering = value; Invalidate(); }
    }

    private ContentAlignment _Date1TextAlignment = ContentAlignment.MiddleLeft;
    public ContentAlignment Date1TextAlignment
    {
      get { return _Date1TextAlignment; }
      set { _Date1TextAlignment = value; Invalidate(); }
    }

    private Font _Date1TextFont = new Font("Arial", 8);
    public Font Date1TextFont
    {
      get { return _Date1TextFont; }
      set { _Date1TextFont = value; Invalidate(); }
    }

    private Color _Date1TextColor = Color.Black;
    public Color Date1TextColor
    {
      get { return _Date1TextColor; }
      set { _Date1TextColor = value; Invalidate(); }
    }

    private Color _Date1TextShadowColor = Color.FromArgb(20, 0, 0, 0);
    public Color Date1TextShadowColor
    {
      get { return _Date1TextShadowColor; }
      set { _Date1TextShadowColor = value; Invalidate(); }
    }

    private int _Date1TextShadowDepth = 1;
    public int Date1TextShadowDepth
    {
      get { return _Date1TextShadowDepth; }
      set { _Date1TextShadowDepth = value; Invalidate(); }
    }

    private Rectangle _Date2TextRect = new Rectangle(0, 0, 100, 20);
    public Rectangle Date2TextRect
    {
      get { return _Date2TextRect; }
      set { _Date2TextRect = value; Invalidate(); }
    }

    private TextRenderingHint _Date2TextRendering = TextRenderingHint.ClearTypeGridFit;
    public TextRenderingHint Date2TextRendering
    {
      get { return _Date2TextRendering; }
      set { _Date2TextRendering = value; Invalidate(); }
    }

    private ContentAlignment _Date2TextAlignment = ContentAlignment.MiddleLeft;
    public ContentAlignment Date2TextAlignment
    {
      get { return _Date2TextAlignment; }
      set { _Date2TextAlignment = value; Invalidate(); }
    }

    private Font _Date2TextFont = new Font("Arial", 8);
    public Font Date2TextFont
    {
      get { return _Date2TextFont; }
      set { _Date2TextFont = value; Invalidate(); }
    }

    private Color _Date2TextColor = Color.Black;
    public Color Date2TextColor
    {
      get { return _Date2TextColor; }
      set { _Date2TextColor = value; Invalidate(); }
    }

    private Color _Date2TextShadowColor = Color.FromArgb(20, 0, 0, 0);
    public Color Date2TextShadowColor
    {
      get { return _Date2TextShadowColor; }
      set { _Date2TextShadowColor = value; Invalidate(); }
    }

    private int _Date2TextShadowDepth = 1;
    public int Date2TextShadowDepth
    {
      get { return _Date2TextShadowDepth; }
      set { _Date2TextShadowDepth = value; Invalidate(); }
    }

    private Rectangle _DayNoTextRect = new Rectangle(0, 0, 100, 20);
    public Rectangle DayNoTextRect
    {
      get { return _DayNoTextRect; }
      set { _DayNoTextRect = value; Invalidate(); }
    }

    private TextRenderingHint _DayNoTextRendering = TextRenderingHint.ClearTypeGridFit;
    public TextRenderingHint DayNoTextRendering
    {
      get { return _DayNoTextRendering; }
      set { _DayNoTextRendering = value; Invalidate(); }
    }

    private ContentAlignment _DayNoTextAlignment = ContentAlignment.MiddleLeft;
    public ContentAlignment DayNoTextAlignment
    {
      get { return _DayNoTextAlignment; }
      set { _DayNoTextAlignment = value; Invalidate(); }
    }

    private Font _DayNoTextFont = new Font("Arial", 8);
    public Font DayNoTextFont
    {
      get { return _DayNoTextFont; }
      set { _DayNoTextFont = value; Invalidate(); }
    }

    private Color _DayNoTextColor = Color.Black;
    public Color DayNoTextColor
    {
      get { return _DayNoTextColor; }
      set { _DayNoTextColor = value; Invalidate(); }
    }

    private Color _DayNoTextShadowColor = Color.FromArgb(20, 0, 0, 0);
    public Color DayNoTextShadowColor
    {
      get { return _DayNoTextShadowColor; }
      set { _DayNoTextShadowColor = value; Invalidate(); }
    }

    private int _DayNoTextShadowDepth = 1;
    public int DayNoTextShadowDepth
    {
      get { return _DayNoTextShadowDepth; }
      set { _DayNoTextShadowDepth = value; Invalidate(); }
    }

    private Rectangle _Text1Rect = new Rectangle(0, 0, 100, 20);
    public Rectangle Text1Rect
    {
      get { return _Text1Rect; }
      set { _Text1Rect = value; Invalidate(); }
    }

    private TextRenderingHint _Text1Rendering = TextRenderingHint.ClearTypeGridFit;
    public TextRenderingHint Text1Rendering
    {
      get { return _Text1Rendering; }
      set { _Text1Rendering = value; Invalidate(); }
    }

    private ContentAlignment _Text1Alignment = ContentAlignment.MiddleLeft;
    public ContentAlignment Text1Alignment
    {
      get { return _Text1Alignment; }
      set { _Text1Alignment = value; Invalidate(); }
    }

    private Font _Text1Font = new Font("Arial", 8);
    public Font Text1Font
    {
      get { return _Text1Font; }
      set { _Text1Font = value; Invalidate(); }
    }

    private Color _Text1Color = Color.Black;
    public Color Text1Color
    {
      get { return _Text1Color; }
      set { _Text1Color = value; Invalidate(); }
    }

    private Color _Text1ShadowColor = Color.FromArgb(20, 0, 0, 0);
    public Color Text1ShadowColor
    {
      get { return _Text1ShadowColor; }
      set { _Text1ShadowColor = value; Invalidate(); }
    }

    private int _Text1ShadowDepth = 1;
    public int Text1ShadowDepth
    {
      get { return _Text1ShadowDepth; }
      set { _Text1ShadowDepth = value; Invalidate(); }
    }

    private Rectangle _Text2Rect = new Rectangle(0, 0, 100, 20);
    public Rectangle Text2Rect
    {
      get { return _Text2Rect; }
      set { _Text2Rect = value; Invalidate(); }
    }

    private TextRenderingHint _Text2Rendering = TextRenderingHint.ClearTypeGridFit;
    public TextRenderingHint Text2Rendering
    {
      get { return _Text2Rendering; }
      set { _Text2Rendering = value; Invalidate(); }
    }

    private ContentAlignment _Text2Alignment = ContentAlignment.MiddleLeft;
    public ContentAlignment Text2Alignment
    {
      get { return _Text2Alignment; }
      set { _Text2Alignment = value; Invalidate(); }
    }

    private Font _Text2Font = new Font("Arial", 8);
    public Font Text2Font
    {
      get { return _Text2Font; }
      set { _Text2Font = value; Invalidate(); }
    }

    private Color _Text2Color = Color.Black;
    public Color Text2Color
    {
      get { return _Text2Color; }
      set { _Text2Color = value; Invalidate(); }
    }

    private Color _Text2ShadowColor = Color.FromArgb(20, 0, 0, 0);
    public Color Text2ShadowColor
    {
      get { return _Text2ShadowColor; }
      set { _Text2ShadowColor = value; Invalidate(); }
    }

    private int _Text2ShadowDepth = 1;
    public int Text2ShadowDepth
    {
      get { return _Text2ShadowDepth; }
      set { _Text2ShadowDepth = value; Invalidate(); }
    }

    private bool _ShowDate = true;
    public bool ShowDate
    {
      get { return _ShowDate; }
      set { _ShowDate = value; Invalidate(); }
    }

    private bool _ShowDate1 = true;
    public bool ShowDate1
    {
      get { return _ShowDate1; }
      set { _ShowDate1 = value; Invalidate(); }
    }

    private bool _ShowDate2 = true;
    public bool ShowDate2
    {
      get { return _ShowDate2; }
      set { _ShowDate2 = value; Invalidate(); }
    }

    private bool _ShowDayNo = true;
    public bool ShowDayNo
    {
      get { return _ShowDayNo; }
      set { _ShowDayNo = value; Invalidate(); }
    }

    private bool _ShowText1 = true;
    public bool ShowText1
    {
      get { return _ShowText1; }
      set { _ShowText1 = value; Invalidate(); }
    }

    private bool _ShowText2 = true;
    public bool ShowText2
    {
      get { return _ShowText2; }
      set { _ShowText2 = value; Invalidate(); }
    }

    private bool _ShowMoonPhaseCtrl = true;
    public bool ShowMoonPhaseCtrl
    {
      get { return _ShowMoonPhaseCtrl; }
      set { _ShowMoonPhaseCtrl = value; Invalidate(); }
    }

    private bool _ShowAnniversaryCtrl = true;
    public bool ShowAnniversaryCtrl
    {
      get { return _ShowAnniversaryCtrl; }
      set { _ShowAnniversaryCtrl = value; PlaceChildren(); }
    }

    private bool _ShowPublicHolidayCtrl = true;
    public bool ShowPublicHolidayCtrl
    {
      get { return _ShowPublicHolidayCtrl; }
      set { _ShowPublicHolidayCtrl = value; Invalidate(); }
    }

    private bool _ShowFrenchSchoolHolidayCtrl = true;
    public bool ShowFrenchSchoolHolidayCtrl
    {
      get { return _ShowFrenchSchoolHolidayCtrl; }
      set { _ShowFrenchSchoolHolidayCtrl = value; PlaceChildren(); }
    }

    private Rectangle _MoonPhaseCtrlRect = new Rectangle(0, 0, 14, 14);
    public Rectangle MoonPhaseCtrlRect
    {
      get { return _MoonPhaseCtrlRect; }
      set { _MoonPhaseCtrlRect = value; Invalidate(); }
    }

    private Rectangle _AnniversaryCtrlRect = new Rectangle(0, 0, 14, 14);
    public Rectangle AnniversaryCtrlRect
    {
      get { return _AnniversaryCtrlRect; }
      set { _AnniversaryCtrlRect = value; PlaceChildren(); }
    }

    private Rectangle _PublicHolidayCtrlRect = new Rectangle(0, 0, 14, 14);
    public Rectangle PublicHolidayCtrlRect
    {
      get { return _PublicHolidayCtrlRect; }
      set { _PublicHolidayCtrlRect = value; Invalidate(); }
    }

    private Rectangle _FrenchSchoolHolidayCtrlRect = new Rectangle(0, 0, 14, 14);
    public Rectangle FrenchSchoolHolidayCtrlRect
    {
      get { return _FrenchSchoolHolidayCtrlRect; }
      set { _FrenchSchoolHolidayCtrlRect = value; PlaceChildren(); }
    }

    private string _DateFormat = "dd";
    public string DateFormat
    {
      get { return _DateFormat; }
      set { _DateFormat = value; Invalidate(); }
    }

    private string _Date1Format = "dddd";
    public string Date1Format
    {
      get { return _Date1Format; }
      set { _Date1Format = value; Invalidate(); }
    }

    private string _Date2Format = "MMM yyyy";
    public string Date2Format
    {
      get { return _Date2Format; }
      set { _Date2Format = value; Invalidate(); }
    }

    private Color _TopColor1 = Color.White;
    public Color TopColor1
    {
      get { return _TopColor1; }
      set { _TopColor1 = value; Invalidate(); }
    }

    private Color _TopColor2 = Color.White;
    public Color TopColor2
    {
      get { return _TopColor2; }
      set { _TopColor2 = value; Invalidate(); }
    }

    private Point _TodayImageLocation = new Point(0, 0);
    public Point TodayImageLocation
    {
      get { return _TodayImageLocation; }
      set { _TodayImageLocation = value; Invalidate(); }
    }

    private Bitmap _TodayImage = null;
    public Bitmap TodayImage
    {
      get { return _TodayImage; }
      set { _TodayImage = value; Invalidate(); }
    }

    /// <summary>Change le jour affiché et recharge ses informations.</summary>
    public void Set(DateTime aDate)
    {
      _Date = aDate.Date;
      RefreshCtrl();
    }

    /// <summary>Recharge le saint, l'information du jour, le jour férié et les zones.</summary>
    public void RefreshCtrl()
    {
      if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
      {
        SaintOfDay = Agenda.SaintsDays.Get(_Date);
        InfoOfDay = Agenda.InfosDays.Get(_Date);
        PublicHoliday = Agenda.PublicHolidays.Is(_Date) ? Agenda.PublicHolidays.Get(_Date) : "";
        if (PublicHoliday == "" && Agenda.PublicHolidays.Is(_Date)) PublicHoliday = "Jour férié";

        FrenchScoolHolidaysCtrl.RefreshZone();
        FrenchScoolHolidaysCtrl.Set(_Date);
        RefreshAnniversary();
      }

      ToolTip_Std.SetToolTip(this, PublicHoliday);
      Invalidate();
    }

    /// <summary>Recompte les anniversaires du jour.</summary>
    public void RefreshAnniversary()
    {
      if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
      {
        AnniversaryImageCtrl.Set(_Date);
      }
    }

    private void PlaceChildren()
    {
      AnniversaryImageCtrl.Bounds = AnniversaryCtrlRect;
      AnniversaryImageCtrl.Visible = ShowAnniversaryCtrl;
      FrenchScoolHolidaysCtrl.Bounds = FrenchSchoolHolidayCtrlRect;
      FrenchScoolHolidaysCtrl.Visible = ShowFrenchSchoolHolidayCtrl;
      Invalidate();
    }

    private void DrawText(Graphics g, bool aShow, string aText, Rectangle aRect, TextRenderingHint aRendering, ContentAlignment aAlignment, Font aFont, Color aColor, Color aShadowColor, int aShadowDepth)
    {
      if (aShow && aText != "")
      {
        GfxLib.Draw.TextRectWithShadow(g, aText, aFont, aColor, aShadowColor, aShadowDepth, aRect, aAlignment, aRendering, StringTrimming.EllipsisCharacter);
      }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      Graphics g = e.Graphics;
      g.SmoothingMode = SmoothingMode.AntiAlias;
      Rectangle R = new Rectangle(0, 0, Math.Max(Width, 1), Math.Max(Height, 1));

      using (LinearGradientBrush Brush = new LinearGradientBrush(R, TopColor1, TopColor2, LinearGradientMode.Vertical))
      {
        g.FillRectangle(Brush, R);
      }

      bool IsToday = _Date.Date == DateTime.Now.Date;
      if (IsToday)
      {
        if (TodayImage != null)
        {
          g.DrawImage(TodayImage, TodayImageLocation.X, TodayImageLocation.Y, TodayImage.Width, TodayImage.Height);
        }
        g.DrawRectangle(new Pen(Color.Orange, 2), 1, 1, Width - 3, Height - 3);
      }

      DrawText(g, ShowDate, _Date.ToString(DateFormat), DateTextRect, DateTextRendering, DateTextAlignment, DateTextFont, DateTextColor, DateTextShadowColor, DateTextShadowDepth);
      DrawText(g, ShowDate1, CommonLib.Strings.FirstCharToUpper(_Date.ToString(Date1Format)), Date1TextRect, Date1TextRendering, Date1TextAlignment, Date1TextFont, Date1TextColor, Date1TextShadowColor, Date1TextShadowDepth);
      DrawText(g, ShowDate2, _Date.ToString(Date2Format), Date2TextRect, Date2TextRendering, Date2TextAlignment, Date2TextFont, Date2TextColor, Date2TextShadowColor, Date2TextShadowDepth);
      DrawText(g, ShowDayNo, _Date.DayOfYear.ToString(), DayNoTextRect, DayNoTextRendering, DayNoTextAlignment, DayNoTextFont, DayNoTextColor, DayNoTextShadowColor, DayNoTextShadowDepth);
      DrawText(g, ShowText1, SaintOfDay, Text1Rect, Text1Rendering, Text1Alignment, Text1Font, Text1Color, Text1ShadowColor, Text1ShadowDepth);
      DrawText(g, ShowText2, PublicHoliday != "" ? PublicHoliday : InfoOfDay, Text2Rect, Text2Rendering, Text2Alignment, Text2Font, PublicHoliday != "" ? Color.Firebrick : Text2Color, Text2ShadowColor, Text2ShadowDepth);

      if (ShowMoonPhaseCtrl)
      {
        Agenda.MoonPhase.Draw(g, MoonPhaseCtrlRect, Agenda.MoonPhase.Get(_Date) * 100, Color.LightYellow, Color.DimGray);
      }

      if (ShowPublicHolidayCtrl && PublicHoliday != "")
      {
        Rectangle P = PublicHolidayCtrlRect;
        g.FillEllipse(Brushes.Firebrick, P.X + 2, P.Y + 2, P.Width - 4, P.Height - 4);
      }
    }

    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);
      Invalidate();
    }
  }
}
