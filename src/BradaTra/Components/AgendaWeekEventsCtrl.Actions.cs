/*
 * Drives a week view made of seven day columns (DaysEventsCtrl1 to 7), seven day headers
 * (DaysTitleCtrl1 to 7) and a shared time scale, all fetched by name with Controls.Find.
 * SetAgendaDaysDates is the central path: it stores Date, finds the first day of that week, gives
 * each column and header its day, reloads column data and rebuilds the title label. When the week
 * number changes, it also starts the scroll animation and raises WeekChanged. Toolbar handlers
 * open dialogs and then reload columns and headers through RefreshAgendaDays. Configuration values
 * are read from the database into properties, which RefreshCtrl pushes into the children. Child
 * events are relayed: a selection in one column clears the others, scrolling one column scrolls
 * the rest and the time scale, and add, edit and delete are raised again from this control.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace BradaTra.Components
{
  public partial class AgendaWeekEventsCtrl : UserControl
  {
    #region Private ...
    //==========================================
    protected void RefreshControlsPropertiesInDayTitleCtrl()
    {
      // Half of the surplus width beyond DaysMinWidth: a width of 300 and a minimum of 200 gives
      // 50. An odd surplus loses one pixel to integer division, and a header narrower than
      // DaysMinWidth gives a negative offset.
      int BorderWidth = (DaysTitleCtrl1.Width - DaysMinWidth) / 2; // pour bien centrer les rect sur la fenetre même élargie
      // Every header gets the same layout. Only BorderWidth is unscaled, because it comes from
      // measured widths; every other offset and size goes through the scale factor.
      for (int i = 1; i <= 7; i++)
      {
        // Controls.Find searches nested children. Indexing [0] throws if no control of that name
        // exists, so headers named DaysTitleCtrl1 to DaysTitleCtrl7 must be present.
        AgendaDayTitleCtrl DayTitleCtrl = ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i.ToString(), true)[0]);

        DayTitleCtrl.ShowDate = true;
        Rectangle  RectDate = new Rectangle(BorderWidth+GfxLib.Screen.Scale.Factor.ToInt(72), GfxLib.Screen.Scale.Factor.ToInt(0), GfxLib.Screen.Scale.Factor.ToInt(70), GfxLib.Screen.Scale.Factor.ToInt(50));
        DayTitleCtrl.DateTextRect = RectDate;
        DayTitleCtrl.DateTextRendering = TextRenderingHint.AntiAlias;
        DayTitleCtrl.DateTextAlignment = ContentAlignment.TopRight;
        DayTitleCtrl.DateTextFont = new Font("Times New Roman", 36, FontStyle.Regular);
        DayTitleCtrl.DateTextColor = Color.Peru;
        DayTitleCtrl.DateTextShadowColor = Color.FromArgb(50,0,0,0);
        DayTitleCtrl.DateTextShadowDepth = 1;
        // "dd" prints the two-digit day of the month, for example 05, using the current culture.
        DayTitleCtrl.DateFormat = "dd";

        DayTitleCtrl.ShowDate1 = true;
        Rectangle RectDate1 = new Rectangle(BorderWidth+GfxLib.Screen.Scale.Factor.ToInt(0), GfxLib.Screen.Scale.Factor.ToInt(10),GfxLib.Screen.Scale.Factor.ToInt(85), GfxLib.Screen.Scale.Factor.ToInt(20));
        DayTitleCtrl.Date1TextRect = RectDate1;
        DayTitleCtrl.Date1TextRendering = TextRenderingHint.AntiAliasGridFit;
        DayTitleCtrl.Date1TextAlignment = ContentAlignment.MiddleRight;
        DayTitleCtrl.Date1TextFont = new Font("Arial", 12, FontStyle.Bold);
        DayTitleCtrl.Date1TextColor = Color.Black;
        DayTitleCtrl.Date1TextShadowColor = Color.FromArgb(40,0,0,0);
        DayTitleCtrl.Date1TextShadowDepth = 1;
        // "dddd" prints the full weekday name in the current culture's language.
        DayTitleCtrl.Date1Format = "dddd";

        DayTitleCtrl.ShowDate2 = true;
        Rectangle RectDate2 = new Rectangle(BorderWidth+GfxLib.Screen.Scale.Factor.ToInt(0), GfxLib.Screen.Scale.Factor.ToInt(30), GfxLib.Screen.Scale.Factor.ToInt(80), GfxLib.Screen.Scale.Factor.ToInt(15));
        DayTitleCtrl.Date2TextRect = RectDate2;
        DayTitleCtrl.Date2TextRendering = TextRenderingHint.ClearTypeGridFit;
        DayTitleCtrl.Date2TextAlignment = ContentAlignment.MiddleRight;
        DayTitleCtrl.Date2TextFont = new Font("Arial", 8, FontStyle.Regular);
        DayTitleCtrl.Date2TextColor = Color.FromArgb(250, 0, 0, 0);
        DayTitleCtrl.Date2TextShadowColor = Color.FromArgb(20,0,0,0);
        DayTitleCtrl.Date2TextShadowDepth = 1;
        // "MMM yyyy" prints the abbreviated month name followed by the four-digit year.
        DayTitleCtrl.Date2Format = "MMM yyyy";

        // The Show flags for the day number and the icons are copied from DaysTitleCtrl1, so the
        // first header's settings govern all seven.
        DayTitleCtrl.ShowDayNo = DaysTitleCtrl1.ShowDayNo;
        Rectangle RectDayNo = new Rectangle(BorderWidth+GfxLib.Screen.Scale.Factor.ToInt(100), GfxLib.Screen.Scale.Factor.ToInt(85), GfxLib.Screen.Scale.Factor.ToInt(30), GfxLib.Screen.Scale.Factor.ToInt(12));
        DayTitleCtrl.DayNoTextRect = RectDayNo;
        DayTitleCtrl.DayNoTextRendering = TextRenderingHint.AntiAliasGridFit;
        DayTitleCtrl.DayNoTextAlignment = ContentAlignment.TopRight;
        DayTitleCtrl.DayNoTextFont = new Font("Arial", 8, FontStyle.Bold);
        DayTitleCtrl.DayNoTextColor = Color.Tan;
        DayTitleCtrl.DayNoTextShadowColor = Color.FromArgb(10,0,0,0);
        DayTitleCtrl.DayNoTextShadowDepth = 1;

        DayTitleCtrl.ShowText1 = true;
        Rectangle RectText1 = new Rectangle(BorderWidth+GfxLib.Screen.Scale.Factor.ToInt(0), GfxLib.Screen.Scale.Factor.ToInt(50),GfxLib.Screen.Scale.Factor.ToInt(130), GfxLib.Screen.Scale.Factor.ToInt(15));
        DayTitleCtrl.Text1Rect = RectText1;
        DayTitleCtrl.Text1Rendering = TextRenderingHint.ClearTypeGridFit;
        DayTitleCtrl.Text1Alignment = ContentAlignment.MiddleRight;
        DayTitleCtrl.Text1Font = new Font("Times New Roman", 9, FontStyle.Italic);
        DayTitleCtrl.Text1Color = Color.SteelBlue;
        DayTitleCtrl.Text1ShadowColor = Color.FromArgb(20,0,0,0);
        DayTitleCtrl.Text1ShadowDepth = 1;

        DayTitleCtrl.ShowText2 = true;
        Rectangle RectText2 = new Rectangle(BorderWidth+GfxLib.Screen.Scale.Factor.ToInt(5), GfxLib.Screen.Scale.Factor.ToInt(65),GfxLib.Screen.Scale.Factor.ToInt(150), GfxLib.Screen.Scale.Factor.ToInt(15));
        DayTitleCtrl.Text2Rect = RectText2;
        DayTitleCtrl.Text2Rendering = TextRenderingHint.ClearTypeGridFit;
        DayTitleCtrl.Text2Alignment = ContentAlignment.MiddleLeft;
        DayTitleCtrl.Text2Font = new Font("Arial", 8, FontStyle.Regular);
        DayTitleCtrl.Text2Color = Color.Gray;
        DayTitleCtrl.Text2ShadowColor = Color.FromArgb(20,0,0,0);
        DayTitleCtrl.Text2ShadowDepth = 1;

        DayTitleCtrl.ShowMoonPhaseCtrl = DaysTitleCtrl1.ShowMoonPhaseCtrl;
        // i_move is the running horizontal offset of the icon row at height 85; the moon phase
        // icon takes the first slot.
        int i_move = GfxLib.Screen.Scale.Factor.ToInt(5);
        Rectangle RectMoonPhase = new Rectangle(BorderWidth+i_move, GfxLib.Screen.Scale.Factor.ToInt(85), GfxLib.Screen.Scale.Factor.ToInt(13), GfxLib.Screen.Scale.Factor.ToInt(13));
        DayTitleCtrl.MoonPhaseCtrlRect = RectMoonPhase;

        // With AnniversaryVisible, the icons sit at 5, 25, 45 and 65 (moon, anniversary, public
        // holiday, school holiday, scaled). Without it, the anniversary rectangle overlaps the
        // moon at 5, and the other two move to 25 and 45.
        DayTitleCtrl.ShowAnniversaryCtrl = DaysTitleCtrl1.ShowAnniversaryCtrl;
        Rectangle RectAnniversary = new Rectangle(BorderWidth+i_move, GfxLib.Screen.Scale.Factor.ToInt(85), GfxLib.Screen.Scale.Factor.ToInt(14), GfxLib.Screen.Scale.Factor.ToInt(14));
        if (AnniversaryVisible)
        {
          i_move += GfxLib.Screen.Scale.Factor.ToInt(20);
          RectAnniversary = new Rectangle(BorderWidth+i_move, GfxLib.Screen.Scale.Factor.ToInt(85), GfxLib.Screen.Scale.Factor.ToInt(14), GfxLib.Screen.Scale.Factor.ToInt(14));
        }
        DayTitleCtrl.AnniversaryCtrlRect = RectAnniversary;

        DayTitleCtrl.ShowPublicHolidayCtrl = DaysTitleCtrl1.ShowPublicHolidayCtrl;
        i_move += GfxLib.Screen.Scale.Factor.ToInt(20);
        Rectangle RectPhPublicHoliday = new Rectangle(BorderWidth+i_move, GfxLib.Screen.Scale.Factor.ToInt(85), GfxLib.Screen.Scale.Factor.ToInt(14), GfxLib.Screen.Scale.Factor.ToInt(14));
        DayTitleCtrl.PublicHolidayCtrlRect = RectPhPublicHoliday;

        DayTitleCtrl.ShowFrenchSchoolHolidayCtrl = DaysTitleCtrl1.ShowFrenchSchoolHolidayCtrl;
        i_move += GfxLib.Screen.Scale.Factor.ToInt(20);
        Rectangle RectPsFrenchSchoolHoliday = new Rectangle(BorderWidth+i_move, GfxLib.Screen.Scale.Factor.ToInt(85), GfxLib.Screen.Scale.Factor.ToInt(14), GfxLib.Screen.Scale.Factor.ToInt(14));
        DayTitleCtrl.FrenchSchoolHolidayCtrlRect = RectPsFrenchSchoolHoliday;

        DayTitleCtrl.TodayImageLocation = DaysTitleCtrl1.TodayImageLocation;
      }
    }
    

    /// <summary>
    /// Applies the hour range, pixel size and colours held in this control's properties to every
    /// column and header, then to the title button panel and the time scale. Each child repaints
    /// after its values are set.
    /// </summary>
    public void RefreshCtrl()
    {
      for (int DayOfWeek = 1; DayOfWeek <= 7; DayOfWeek++)
      {
        AgendaDaysEventsCtrl DaysEventsCtrl = (AgendaDaysEventsCtrl)(Controls.Find("DaysEventsCtrl" + DayOfWeek.ToString(), true)[0]);
        DaysEventsCtrl.FirstHour = FirstHour;
        DaysEventsCtrl.LastHour = LastHour;
        DaysEventsCtrl.WorkAreaFirstHour = WorkAreaFirstHour;
        DaysEventsCtrl.WorkAreaLastHour = WorkAreaLastHour;
        DaysEventsCtrl.HourPixelSize = HourPixelSize;
        DaysEventsCtrl.BackColor = GfxLib.Colors.NoTransparency(DaysColor);
        DaysEventsCtrl.WorkAreaColor = GfxLib.Colors.NoTransparency(WorkAreaColor);
        // The work area flag is first set for every day, and Saturday and Sunday are overridden
        // afterwards. Setting it after the override would undo the override.
        DaysEventsCtrl.WorkAreaVisible = WorkAreaVisible;
        // Columns 6 and 7 are the ones treated as Saturday and Sunday for the no-work flags.
        if (DayOfWeek == 6 && NoWorkSaturday)
        {
          ((AgendaDaysEventsCtrl)Controls.Find("DaysEventsCtrl6", true)[0]).WorkAreaVisible = false;
        }
        if (DayOfWeek == 7 && NoWorkSunday)
        {
          ((AgendaDaysEventsCtrl)Controls.Find("DaysEventsCtrl7", true)[0]).WorkAreaVisible = false;
        }
        DaysEventsCtrl.Refresh();

        AgendaDayTitleCtrl DayTitleCtrl = ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + DayOfWeek.ToString(), true)[0]);
        DayTitleCtrl.TopColor1 = GfxLib.Colors.NoTransparency(ColorDaysTitles1);
        DayTitleCtrl.TopColor2 = GfxLib.Colors.NoTransparency(ColorDaysTitles2);        
        DayTitleCtrl.Refresh();
      }

      // Unlike the day colours, the title button gradient colours are assigned without
      // GfxLib.Colors.NoTransparency.
      Pan_Title_Btn.GradientBackGoundColor1 = ColorTitleBtn1;
      Pan_Title_Btn.GradientBackGoundColor2 = ColorTitleBtn2;

      // The time scale receives the same FirstHour, LastHour and HourPixelSize as the columns, so
      // its hour marks line up with their rows.
      DayTimeScaleCtrl.FirstHour = FirstHour;
      DayTimeScaleCtrl.LastHour = LastHour;
      DayTimeScaleCtrl.HourPixelSize = HourPixelSize;
      DayTimeScaleCtrl.Refresh();
    }
    //==========================================
    #endregion

    #region Public ...
    //==========================================
    public void Set(DateTime aDate)
    {}
    
    //------------------------------------------    
    //==========================================
    #endregion

    #region UI ...
    //==========================================
    private void Btn_PreviousWeek_Click(object sender, EventArgs e)
    {
      // Moves to the same weekday in the previous week. SetAgendaDaysDates recomputes the week
      // start from it.
      SetAgendaDaysDates(Date.AddDays(-7));
    }

    //------------------------------------------    
    private void Btn_NextWeek_Click(object sender, EventArgs e)
    {
      // Moves to the same weekday in the following week.
      SetAgendaDaysDates(Date.AddDays(7));
    }

    //------------------------------------------    
    private void Btn_Calendar_Click(object sender, EventArgs e)
    {
      // DateTime.MinValue is taken as "no date chosen", and in that case the view is left
      // unchanged.
      DateTime dt = Dialog.AgendaCalandar.Show(this.AnniversaryVisible);
      if (dt != DateTime.MinValue)
      {
        SetAgendaDaysDates(dt);
      }
    }

    //------------------------------------------    
    private void Btn_Add_Click(object sender, EventArgs e)
    {
      // Adding is refused only when IsShareware is true and Demo.CanAdd(0) is false. In that case
      // a message is prepared and shown instead of the editor.
      if (SharewareLib.Key.IsShareware() && !SharewareLib.Demo.CanAdd(0))
      {
        SharewareLib.Demo.NotCanAddMsg(0);
        SharewareLib.Dialog.Message();
      }
      else
      {
        // Id starts at -1 and is passed by reference to the editor. After a true return, the value
        // left in Id is used to jump to that event's week and select it.
        int Id = -1;
        if (Agenda.Event.EditDlg(ref Id, DateTime.Now))
        {
          RefreshAfterChangeDate(Id);
        }
      }
    }

    //------------------------------------------    
    private void Btn_Print_Click(object sender, EventArgs e)
    {
      // Prints the week containing the first column's date, not the week containing Date.
      Agenda.Reports.Week(DaysEventsCtrl1.Date);
    }
    
    //------------------------------------------    
    private void Btn_SaintsDays_Click(object sender, EventArgs e)
    {
      // The dialog's result is not checked: headers and columns are always reloaded afterwards, so
      // whatever the list editor changed appears at once.
      Agenda.DaysString.ListDlg("Liste des saints du jour", "AGENDASAINTSDAYS", false, true, false, true);
      RefreshAgendaDays();
    }
    
    //------------------------------------------    
    private void Btn_InfosDays_Click(object sender, EventArgs e)
    {
      Agenda.DaysString.ListDlg("Liste des informations du jour", "AGENDAINFOSDAYS", true, true, true, true);
      RefreshAgendaDays();
    }

    //------------------------------------------    
    private void Btn_PublicHolidays_Click(object sender, EventArgs e)
    {
      Agenda.DaysString.ListDlg("Liste des jours fériés", "AGENDAPUBLICHOLIDAYS", true, true, true, true);
      RefreshAgendaDays();
    }

    //------------------------------------------    
    private void Btn_FrenchScoolHolidays_Click(object sender, EventArgs e)
    {
      // School holiday edits can change header icons, so the week is reloaded after the dialog
      // closes.
      Agenda.FrenchScoolHolidays.EditDlg();
      RefreshAgendaDays();    
    }
    
    //------------------------------------------    
    private void Btn_Category_Click(object sender, EventArgs e)
    {
      // Deleting a category still linked to events is forbidden, and the given message is shown in
      // that case. The week is reloaded only when the manager returns true.
      if (CommonForm.Dialog.ItemsListManager.Show(
        "AGENDACATEGORIESLIST",
        "AGENDA",
        "Id_Category",
        CommonForm.Types.ItemsListManager.UpdateLinkedData.Forbidden,
        "Cette catégorie est liée à un ou plusieurs évènements.\r\n\r\nVous devez annuler ces sélections avant de supprimer cette catégorie.",
        "Organisation des catégories des évènements",
        "Liste des catégories",
        "Edition de la catégorie sélectionnée", true, true))
      {
        RefreshAgendaDays();
      }
    }
    
    //------------------------------------------    
    private void Btn_Anniversary_Click(object sender, EventArgs e)
    {
      // Anniversary changes can affect both the header icons and the columns, so everything is
      // reloaded.
      Dialog.AgendaAnniversary.Show();
      RefreshAgendaDays();
    }
    
    //------------------------------------------    
    private void SetConfiguration()
    {
      // In the designer, or with no open database, nothing is read and the current property values
      // are kept. Otherwise the time slot settings are loaded and applied with RefreshCtrl.
      if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
      {
        FirstHour = Agenda.Properties.Data.TimeSlot.FirstHour.Get();
        LastHour = Agenda.Properties.Data.TimeSlot.LastHour.Get();
        DaysColor = Agenda.Properties.Data.TimeSlot.DayColor.Get();
        WorkAreaVisible = Agenda.Properties.Data.TimeSlot.WorkHourVisible.Get();
        WorkAreaFirstHour = Agenda.Properties.Data.TimeSlot.FirstWorkHour.Get();
        WorkAreaLastHour = Agenda.Properties.Data.TimeSlot.LastWorkHour.Get();
        WorkAreaColor = Agenda.Properties.Data.TimeSlot.WorkAreaColor.Get();
        NoWorkSaturday = Agenda.Properties.Data.TimeSlot.NoWorkSaturday.Get();
        NoWorkSunday = Agenda.Properties.Data.TimeSlot.NoWorkSunday.Get();

        RefreshCtrl();
      }
    }

    //------------------------------------------    
    private void Btn_Config_Click(object sender, EventArgs e)
    {
      Dialog.AgendaConfig.Show();
      SetConfiguration();
      // This call repaints the children even when SetConfiguration skipped its reload.
      RefreshCtrl();
    }
    //==========================================
    #endregion

    #region Agenda ...
    //==========================================
    public void SelectEvent(int _id)
    {
      // Brings the event's week into view, clears every selection, then selects the event in the
      // column whose day matches its start date.
      SetAgendaDaysDates(Agenda.Event.GetStartDate(_id));
      UnSelectEventInAgenda();
      ((AgendaDaysEventsCtrl)(Controls.Find(GetAgendaDaysEventsCtrlName(Date), true)[0])).SelectEvent(_id);
    }

    //------------------------------------------
    #region SetAgendaDaysDates ...
    public void SetAgendaDaysDates(DateTime aDate)
    {
      // Date is stored first because every step below, and StartScrollAnim, reads it.
      Date = aDate;

      // Week 1 is the first Monday-started week with at least four days in the new year. So if a
      // year starts on a Friday, its first three days fall in the previous year's last week.
      int iWeekOfYear = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(Date, CalendarWeekRule.FirstFourDayWeek, System.DayOfWeek.Monday);
      // The offset back to the week's first day: a day numbered 3 gives 2, so two days are
      // subtracted.
      int iWeekDay = CommonLib.DatesTimes.GetDayOfWeekNumber(Date) - 1;
      DateTime dtFirstDayInWeek = Date.AddDays(-iWeekDay);
      DateTime dtLastDayInWeek = dtFirstDayInWeek.AddDays(6);

      // Each column's Date is assigned before LoadData, so the data loaded belongs to the new day.
      for (int i = 1; i <= 7; i++)
      {
        ((AgendaDaysEventsCtrl)(Controls.Find("DaysEventsCtrl" + i.ToString(), true)[0])).Date = dtFirstDayInWeek.AddDays(i - 1);
        ((AgendaDaysEventsCtrl)(Controls.Find("DaysEventsCtrl" + i.ToString(), true)[0])).LoadData();
      }

      for (int i = 1; i <= 7; i++)
      {
        ((AgendaDayTitleCtrl)(Controls.Find("DaysTitleCtrl" + i.ToString(), true)[0])).Set(dtFirstDayInWeek.AddDays(i - 1));
      }

      // The title shows the week number and both bounds formatted as full weekday, day, month name
      // and year in the current culture.
      _Title = "Semaine n°"+iWeekOfYear.ToString()+" (du "+dtFirstDayInWeek.ToString("dddd d MMMM yyyy")+" au "+ dtLastDayInWeek.ToString("dddd d MMMM yyyy")+")";
      Lab_Date.Text = _Title;
      // Only a change of week number counts as a new week. Moving within the same week neither
      // re-animates nor raises WeekChanged, and neither does a move to the same week number in
      // another year.
      if (WeekOfYear != iWeekOfYear)
      {
        _WeekOfYear = iWeekOfYear;
        StartScrollAnim();
        OnWeekChanged(new EventArgs());
      }
    }
    #endregion

    //------------------------------------------
    private string GetAgendaDaysEventsCtrlName(DateTime aDateTime)
    {
      // Returns the name of the column whose Date falls on the same day as aDateTime. Short date
      // strings are compared, so the time of day is ignored. If no column matches, the result is
      // empty.
      string sControlName = "";
      for (int i = 1; i <= 7; i++)
      {
        if (((AgendaDaysEventsCtrl)(Controls.Find("DaysEventsCtrl" + i.ToString(), true)[0])).Date.ToShortDateString() == aDateTime.ToShortDateString())
        {
          sControlName = "DaysEventsCtrl" + i.ToString();
        }
      }
      return sControlName;
    }

    //------------------------------------------
    private void UnSelectEventInAgenda()
    {
      // Clears the selection in all seven columns, so at most one event stays highlighted after a
      // new selection.
      for (int j = 1; j <= 7; j++)
      {
        ((AgendaDaysEventsCtrl)(Controls.Find("DaysEventsCtrl" + j.ToString(), true)[0])).UnSelectEvent();
      }
    }

    //------------------------------------------
    #region RefreshAgendaDays ...
    /// <summary>
    /// Refresh all AgendaDaysEventsCtrl
    /// </summary>
    public void RefreshAgendaDays()
    {
      // Reloads headers and columns for the dates already shown, without changing the week.
      for (int i = 1; i <= 7; i++)
      {
        ((AgendaDayTitleCtrl)(Controls.Find("DaysTitleCtrl" + i.ToString(), true)[0])).RefreshCtrl();
        ((AgendaDaysEventsCtrl)(Controls.Find("DaysEventsCtrl" + i.ToString(), true)[0])).LoadData();
      }
    }

    //------------------------------------------
    /// <summary>
    /// Refresh Anniversary DayTitleCtrl
    /// </summary>
    public void RefreshAgendaDaysTitles()
    {
      // Only the anniversary part of each header is refreshed; columns are not reloaded.
      for (int i = 1; i <= 7; i++)
      {
        ((AgendaDayTitleCtrl)(Controls.Find("DaysTitleCtrl" + i.ToString(), true)[0])).RefreshAnniversary();
      }
    }
    #endregion

    //------------------------------------------
    #region RefreshAfterChangeDate ...
    /// <summary>
    /// Refresh AgendaDaysEventsCtrl
    /// </summary>
    private void RefreshAfterChangeDate(int aId)
    {
      // The displayed week's bounds are taken from the old Date before Date is overwritten with
      // the event's start. Reversing these steps would compare the event against its own week.
      DateTime dtFirstDayOfWeek = CommonLib.DatesTimes.GetFirstDayOfWeek(Date);
      DateTime dtLastDayOfWeek = CommonLib.DatesTimes.GetLastDayOfWeek(Date);

      Date = Agenda.Event.GetStartDate(aId);
      // If the event still falls in the shown week, only its day column is reloaded; otherwise the
      // whole view moves to the event's week.
      if (CommonLib.DatesTimes.IsBetween2Date(Date, dtFirstDayOfWeek, dtLastDayOfWeek))
      {        
        ((AgendaDaysEventsCtrl)(Controls.Find(GetAgendaDaysEventsCtrlName(Date), true)[0])).LoadData();
      }
      else
      {
        SetAgendaDaysDates(Date);
      }
      // Selection is cleared everywhere before the event is selected in its day column, which may
      // differ from the column it was dragged from.
      UnSelectEventInAgenda();
      ((AgendaDaysEventsCtrl)(Controls.Find(GetAgendaDaysEventsCtrlName(Date), true)[0])).SelectEvent(aId);
    }
    #endregion
    //------------------------------------------
    private void AlarmBtnCtrl_AlarmChanged(object sender, EventArgs e)
    {
      RefreshAgendaDays();
    }

    //------------------------------------------
    private void AlarmBtnCtrl_SearchEvent(object sender, AlarmBtnCtrl.SearchEventArgs e)
    {
      // Same sequence as SelectEvent: show the event's week, clear selections, then select it in
      // its day.
      SetAgendaDaysDates(Agenda.Event.GetStartDate(e.Id));
      UnSelectEventInAgenda();
      ((AgendaDaysEventsCtrl)(Controls.Find(GetAgendaDaysEventsCtrlName(Date), true)[0])).SelectEvent(e.Id);
    }
    
    //------------------------------------------
    private void AgendaDaysCtrl_RefreshAfterChange(object sender, EventArgs e)
    {
      RefreshAgendaDays();
    }

    //------------------------------------------
    private void AgendaDaysCtrl_AnniversaryChanged(object sender, EventArgs e)
    {
      RefreshAgendaDays();
    }

    //------------------------------------------
    private void AgendaDaysCtr_EventSelectionChanged(object sender, EventArgs e)
    {
      // The column raising the event is identified by name and keeps its selection; all other
      // columns are cleared. The sender must be a Control.
      for (int j = 1; j <= 7; j++)
      {
        if ("DaysEventsCtrl" + j.ToString() != ((Control)sender).Name)
        {
          ((AgendaDaysEventsCtrl)(Controls.Find("DaysEventsCtrl" + j.ToString(), true)[0])).UnSelectEvent();
        }
      }
    }
    
    //------------------------------------------
    private void DaysEventsCtrl_ChangeEventDate(object sender, AgendaDaysEventsCtrl.CtrlEventArgs e)
    {
      // Called when a column reports that an event's date changed. The view follows the event to
      // its new start date and selects it there.
      RefreshAfterChangeDate(e.Id);
    }
    //------------------------------------------
    #endregion

    #region Event ...
    //==========================================
    private void DaysEventsCtrl_AfterAdd(object sender, EventArgs e)
    {
      // The column's notification is raised again with this control as the sender.
      OnAfterAddEvent(new EventArgs());
    }

    //------------------------------------------
    private void DaysEventsCtrl_AfterDelete(object sender, EventArgs e)
    {
      OnAfterDeleteEvent(new EventArgs());
    }

    //------------------------------------------
    private void DaysEventsCtrl_AfterEdit(object sender, EventArgs e)
    {
      OnAfterEditEvent(new EventArgs());
    }

    //------------------------------------------
    #region Event Week Changed ...
    /// <summary>
    /// Evenement déclancé quand la semaine change
    /// </summary>
    public event WeekChangedEventHandler WeekChanged;
    /// <summary>
    /// Raised from SetAgendaDaysDates after the title and week number are updated, so handlers see
    /// the new week.
    /// </summary>
    protected virtual void OnWeekChanged(EventArgs e)
    {
      if (WeekChanged != null)
        WeekChanged(this, e);
    }
    #endregion

    #region After Add Event ...
    /// <summary>
    /// Evenement déclancé quand ON ajoute un évènement via le boutton Add dans AgendaWeekCtrl ou le boutot Add dans le AgendaDaysEventsCtrl
    /// </summary>
    public event EventHandler AfterAddEvent;
    protected virtual void OnAfterAddEvent(EventArgs e)
    {
      if (AfterAddEvent != null)
        AfterAddEvent(this, e);
    }
    #endregion
        
    #region After Edit Event ...
    /// <summary>
    /// Evenement déclancé quand ON Edit un évènement via le boutton Edit dans AgendaWeekCtrl ou le boutot Edit dans le AgendaDaysEventsCtrl
    /// </summary>
    public event EventHandler AfterEditEvent;
    protected virtual void OnAfterEditEvent(EventArgs e)
    {
      if (AfterEditEvent != null)
        AfterEditEvent(this, e);
    }
    #endregion

    #region After Delete Event ...
    /// <summary>
    /// Evenement déclancé quand ON supprime un évènement via le boutton Delete dans AgendaWeekCtrl ou le boutot Delete dans le AgendaDaysEventsCtrl
    /// </summary>
    public event EventHandler AfterDeleteEvent;
    protected virtual void OnAfterDeleteEvent(EventArgs e)
    {
      if (AfterDeleteEvent != null)
        AfterDeleteEvent(this, e);
    }
    #endregion
    //==========================================
    #endregion
        
    #region Animation ...
    //==========================================
    /// <summary>
    /// Démarrer l'Animation du visible timeslot
    /// </summary>
    private void StartScrollAnim()
    {
      // For the current week, the scroll target is now minus half the visible span, so the current
      // time sits mid-view: 14:30 with a 240-minute span gives 12:30. Other weeks scroll to the
      // first event time in that week.
      if (CommonLib.DatesTimes.IsInSameWeek(Date, DateTime.Now))
      {
        CommonLib.DatesTimes.Time tmScroll = new CommonLib.DatesTimes.Time(DateTime.Now.Hour, DateTime.Now.Minute);
        tmScroll.AddMinutes(-(DayTimeScaleCtrl.VisibleTimeSlot.Minutes / 2));        
        DayTimeScaleCtrl.StartScrollAnim(tmScroll);
      }
      else
      {
        CommonLib.DatesTimes.Time tmScroll = new CommonLib.DatesTimes.Time(Agenda.Event.GetFirstEventTimeInWeek(Date));
        DayTimeScaleCtrl.StartScrollAnim(tmScroll);
      }
    }    
    //==========================================
    #endregion

    #region VisibleTimeSlot ...
    //==========================================
    private void DaysEventsCtrl_ChangeFirstVisibleTimeSlot(object sender, AgendaDaysEventsCtrl.CtrlVisibleTimeEventArgs e)
    {
      // Every column other than the sender takes the sender's FirstVisibleTimeSlot and redraws, so
      // all days scroll together. The sender is skipped because it is already there.
      for (int j = 1; j <= 7; j++)
      {
        if (((Control)sender).Name != "DaysEventsCtrl" + j.ToString())
        {
          ((AgendaDaysEventsCtrl)(Controls.Find("DaysEventsCtrl" + j.ToString(), true)[0])).FirstVisibleTimeSlot = ((AgendaDaysEventsCtrl)sender).FirstVisibleTimeSlot;
          ((AgendaDaysEventsCtrl)(Controls.Find("DaysEventsCtrl" + j.ToString(), true)[0])).RefreshCtrl();
        }
      }

      // The time scale is aligned last, so its hour labels match the scrolled columns.
      this.DayTimeScaleCtrl.FirstVisibleTimeSlot = ((AgendaDaysEventsCtrl)sender).FirstVisibleTimeSlot;
      this.DayTimeScaleCtrl.RefreshCtrl();
    }
    //==========================================
    #endregion
  }
}
