using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BradaTra.Components
{
  /// <summary>
  /// Fiche de survol d'un jour du calendrier (sur le modèle de AgendaEventToolTip) : date, saint,
  /// information du jour, jour férié, zones en vacances, nombre d'évènements et d'anniversaires.
  /// </summary>
  public partial class AgendaCalendarToolTip : Form
  {
    public bool AnniversaryVisible = false;

    private string Title = "";
    private List<string[]> Lines = new List<string[]>();
    private int TextHeight = GfxLib.Screen.Scale.Factor.ToInt(15);

    public AgendaCalendarToolTip()
    {
      InitializeComponent();
    }

    protected override bool ShowWithoutActivation
    {
      get { return true; }
    }

    public void Set(DateTime aDate)
    {
      Title = CommonLib.Strings.FirstCharToUpper(aDate.ToString("dddd d MMMM yyyy"));
      Lines.Clear();

      if (DataBaseLib.DB.Connection.DBIsOpen())
      {
        AddLine("Saint :", Agenda.SaintsDays.Get(aDate));
        AddLine("Info :", Agenda.InfosDays.Get(aDate));
        if (Agenda.PublicHolidays.Is(aDate))
        {
          AddLine("Férié :", Agenda.PublicHolidays.Get(aDate) != "" ? Agenda.PublicHolidays.Get(aDate) : "oui");
        }

        bool ZA = false, ZB = false, ZC = false;
        Agenda.FrenchScoolHolidays.Zone.IsActive(aDate, ref ZA, ref ZB, ref ZC);
        string Zones = (ZA ? Agenda.FrenchScoolHolidays.Zone.GetTitle(Agenda.FrenchScoolHolidays.Zones.A) + " " : "") +
                       (ZB ? Agenda.FrenchScoolHolidays.Zone.GetTitle(Agenda.FrenchScoolHolidays.Zones.B) + " " : "") +
                       (ZC ? Agenda.FrenchScoolHolidays.Zone.GetTitle(Agenda.FrenchScoolHolidays.Zones.C) : "");
        AddLine("Vacances :", Zones.Trim());

        int Count = Agenda.Event.DayCount(aDate);
        AddLine("Agenda :", Count > 0 ? Count.ToString() + " évènement" + (Count > 1 ? "s" : "") : "");

        if (AnniversaryVisible)
        {
          int AnniversaryCount = Anniversary.Count(aDate, aDate, false, false);
          AddLine("Anniv. :", AnniversaryCount > 0 ? AnniversaryCount.ToString() : "");
        }
      }

      Height = TextHeight + GfxLib.Screen.Scale.Factor.ToInt(8) + Lines.Count * TextHeight + GfxLib.Screen.Scale.Factor.ToInt(4);
      Refresh();
    }

    private void AddLine(string aLabel, string aValue)
    {
      if (aValue != "")
      {
        Lines.Add(new string[] { aLabel, aValue });
      }
    }

    private void AgendaCalendarToolTip_Paint(object sender, PaintEventArgs e)
    {
      Rectangle DR = new Rectangle(0, 0, Width, Height);
      using (LinearGradientBrush Brush = new LinearGradientBrush(DR, GfxLib.Colors.ChangeIntensity(BackColor, 50), GfxLib.Colors.ChangeIntensity(BackColor, -1), LinearGradientMode.Vertical))
      {
        e.Graphics.FillRectangle(Brush, DR);
      }
      e.Graphics.DrawRectangle(Pens.DarkGray, 0, 0, Width - 1, Height - 1);

      int Y = GfxLib.Screen.Scale.Factor.ToInt(4);
      int LabelWidth = GfxLib.Screen.Scale.Factor.ToInt(70);
      Font BoldFont = new Font(Font, FontStyle.Bold);

      GfxLib.Draw.TextRectWithShadow(e.Graphics, Title, BoldFont, ForeColor, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(4, Y, Width - 8, TextHeight), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
      Y += TextHeight + GfxLib.Screen.Scale.Factor.ToInt(4);

      foreach (string[] Line in Lines)
      {
        GfxLib.Draw.TextRectWithShadow(e.Graphics, Line[0], BoldFont, ForeColor, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(0, Y, LabelWidth, TextHeight), ContentAlignment.TopRight, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
        GfxLib.Draw.TextRectWithShadow(e.Graphics, Line[1], Font, ForeColor, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(LabelWidth + 4, Y, Width - LabelWidth - 8, TextHeight), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
        Y += TextHeight;
      }

      BoldFont.Dispose();
    }

    private void Timer_Tick(object sender, EventArgs e)
    {
      // Comme la fiche des évènements : elle se cache dès que la souris la quitte.
      if (Visible && !Bounds.Contains(Control.MousePosition))
      {
        Hide();
      }
    }

    private void AgendaCalendarToolTip_Click(object sender, EventArgs e)
    {
      Hide();
    }
  }
}
