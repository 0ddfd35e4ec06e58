/*
 * Provides the agenda logic as nested static classes built around the AGENDA table and its lookup
 * tables. It covers per-file settings read and written through BDObject with coded defaults,
 * labels for enums, event, repeat and alarm handling, search state, and yearly day lists (saints,
 * information days, public holidays). It also reads school holiday zones from an XML calendar that
 * can be refreshed by download. Methods keep nothing between calls except the static fields View,
 * Args.Id and Search.Data, which any caller can change. Easter-based feasts, moon phase and week
 * numbers are computed in code; PublicHolidays and InfosDays lay the feasts over stored rows.
 * Reports build an XML description with ReportLib.MemoryDataExchange and hand it to a preview.
 */
using AppLib;
using CommonLib;
using Time = CommonLib.DatesTimes.Time;
using DataBaseLib;
using static DataBaseLib.DB;
using static DataBaseLib.Sql.SQLite;
using GfxLib;
using NetLib;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BradaTra
{
  public class Agenda
  {
    /// <summary>
    /// Reads the Id_File column of the AGENDA row keyed by aId and returns it as an int, or -1 when
    /// Direct.GetField gives null or DBNull.
    /// </summary>
    public static int GetFileId(int aId)
    {
      int l_Result = -1;

      object l_Value = Direct.GetField("AGENDA", "Id_File", aId);

      if (l_Value != DBNull.Value && l_Value != null)
      {
        l_Result = Convert.ToInt32(l_Value);
      }

      return l_Result;
    }

    /// <summary>
    /// Checks existence by reading the row's own Id column back: true only when the value is
    /// neither null nor DBNull and converts to the same number as _Id.
    /// </summary>
    public static bool Exist(int _Id)
    {
      bool l_Result = false;

      object l_Value = Direct.GetField("AGENDA", "Id", _Id);

      if (l_Value != DBNull.Value && l_Value != null && Convert.ToInt32(l_Value) == _Id)
      {
        l_Result = true;
      }

      return l_Result;
    }

    /// <summary>
    /// Current agenda view, one static value shared by every caller; it starts as Week, the same
    /// value Properties.Interface.View.Get yields when nothing is stored, but it is neither loaded
    /// from nor saved to settings here.
    /// </summary>
    public static Types.View.Item View = Types.View.Item.Week;

    public class Args
    {
      /// <summary>
      /// Static and shared by all callers, initialised to -1.
      /// </summary>
      public static int Id = -1;
    }

    public class Properties
    {
      public class Interface
      {
        public class View
        {
          /// <summary>
          /// Reads the stored view as an int under section Agenda, key View, and casts it to
          /// Types.View.Item; the default 1 maps to Week because the enum runs Day 0, Week 1, Month
          /// 2, Year 3. A stored number outside 0..3 is cast without a check and yields an unnamed
          /// enum value.
          /// </summary>
          public static Types.View.Item Get()
          {
            return (Types.View.Item)BDObject.GetIntValue(AppData.Id_File, "Agenda", "View", 1);
          }

          /// <summary>
          /// Stores the view as its underlying int, the form Get casts back.
          /// </summary>
          public static void Set(Types.View.Item _Value)
          {
            BDObject.SetIntValue(AppData.Id_File, "Agenda", "View", Convert.ToInt32(_Value));
          }
        }

        public class Colors
        {
          /// <summary>
          /// Looks _Name up first in the colors XML stored under the Tags.Agenda section, which
          /// falls back to the default XML when nothing is stored. If that XML lacks the name, it
          /// then looks in the default XML itself; when neither lookup fills l_Color it stays
          /// Color.Blue. So a stored XML saved before a color name existed still yields that
          /// color's default.
          /// </summary>
          public static Color Get(string _Name)
          {
            Color l_Color = Color.Blue;

            if (!XmlLib.Colors.Get(BDObject.GetStringValue(AppData.Id_File, Tags.Agenda.ToString(), "Colors", Properties.Interface.Colors.Default.ToXmlString()), _Name, ref l_Color))
            {
              XmlLib.Colors.Get(Properties.Interface.Colors.Default.ToXmlString(), _Name, ref l_Color);
            }

            return l_Color;
          }

          public class Default
          {
            /// <summary>
            /// Builds the default color set as a Columns document in which each Column carries a
            /// name attribute and one Data element of four semicolon-separated numbers. A color
            /// added here becomes available through Colors.Get even to files whose stored XML lacks
            /// it.
            /// </summary>
            public static string ToXmlString()
            {
              return "<Columns><Column name='DayArea'><Data>255;245;245;245</Data></Column><Column name='WorkArea'><Data>255;255;255;255</Data></Column><Column name='HourLineColor'><Data>255;192;192;192</Data></Column><Column name='HourTextColor'><Data>255;105;105;105</Data></Column><Column name='HalfHourLineColor'><Data>255;220;220;220</Data></Column><Column name='HalfHourTextColor'><Data>255;211;211;211</Data></Column><Column name='TimeLineColor'><Data>255;255;0;0</Data></Column><Column name='SaintOfDay'><Data>255;70;130;180</Data></Column><Column name='InfoOfDay'><Data>255;128;128;128</Data></Column><Column name='BottomTextLeftPage'><Data>255;105;105;105</Data></Column><Column name='BottomTextRightPage'><Data>255;105;105;105</Data></Column><Column name='DateOfWeekView'><Data>255;0;0;0</Data></Column><Column name='NumberOfDayView'><Data>255;0;0;0</Data></Column><Column name='DayOfDayView'><Data>255;128;128;128</Data></Column><Column name='MonthYearOfDayView'><Data>255;128;128;128</Data></Column></Columns>";
            }
          }
        }
      }

      public class Data
      {
        /// <summary>
        /// Each nested class wraps one setting under section Agenda of the current file
        /// (AppData.Id_File): Get returns the coded default when nothing is stored, Set overwrites
        /// it. SetEventCtrl reads the same keys directly, so a key or default changed here must be
        /// changed there too.
        /// </summary>
        public class TimeSlot
        {
          public class FirstHour
          {
            public static int Get()
            {
              // Default 6, the first hour of the displayed day when nothing is stored.
              return BDObject.GetIntValue(AppData.Id_File, "Agenda", "FirstHour", 6);
            }

            public static void Set(int aValue)
            {
              BDObject.SetIntValue(AppData.Id_File, "Agenda", "FirstHour", aValue);
            }
          }

          public class LastHour
          {
            public static int Get()
            {
              // Default 22, the last hour of the displayed day when nothing is stored.
              return BDObject.GetIntValue(AppData.Id_File, "Agenda", "LastHour", 22);
            }

            public static void Set(int aValue)
            {
              BDObject.SetIntValue(AppData.Id_File, "Agenda", "LastHour", aValue);
            }
          }

          public class WorkHourVisible
          {
            public static bool Get()
            {
              // Defaults to true, so the working-hours band is shown unless turned off.
              return BDObject.GetBoolValue(AppData.Id_File, "Agenda", "WorkHourVisible", true);
            }

            public static void Set(bool aValue)
            {
              BDObject.SetBoolValue(AppData.Id_File, "Agenda", "WorkHourVisible", aValue);
            }
          }

          public class FirstWorkHour
          {
            public static int Get()
            {
              // With defaults 8 and 18 the working band covers 8 to 18 inside the default 6 to 22
              // day.
              return BDObject.GetIntValue(AppData.Id_File, "Agenda", "FirstWorkHour", 8);
            }

            public static void Set(int aValue)
            {
              BDObject.SetIntValue(AppData.Id_File, "Agenda", "FirstWorkHour", aValue);
            }
          }

          public class LastWorkHour
          {
            public static int Get()
            {
              return BDObject.GetIntValue(AppData.Id_File, "Agenda", "LastWorkHour", 18);
            }

            public static void Set(int aValue)
            {
              BDObject.SetIntValue(AppData.Id_File, "Agenda", "LastWorkHour", aValue);
            }
          }

          public class NoWorkSaturday
          {
            public static bool Get()
            {
              // Default true; SetEventCtrl uses this flag to hide the working band on Saturdays.
              return BDObject.GetBoolValue(AppData.Id_File, "Agenda", "NoWorkSaturday", true);
            }

            public static void Set(bool aValue)
            {
              BDObject.SetBoolValue(AppData.Id_File, "Agenda", "NoWorkSaturday", aValue);
            }
          }

          public class NoWorkSunday
          {
            public static bool Get()
            {
              // Default true; SetEventCtrl uses this flag to hide the working band on Sundays.
              return BDObject.GetBoolValue(AppData.Id_File, "Agenda", "NoWorkSunday", true);
            }

            public static void Set(bool aValue)
            {
              BDObject.SetBoolValue(AppData.Id_File, "Agenda", "NoWorkSunday", aValue);
            }
          }

          public class DayColor
          {
            public static Color Get()
            {
              // Colors are stored as the string GfxLib.Colors.ColorToARGBString produces and read
              // back with ARGBStringToColor. The default Color.FromArgb(250, 250, 250) is turned
              // into that same string form before being passed as the fallback, so stored and
              // default values go through one parser.
              return GfxLib.Colors.ARGBStringToColor(BDObject.GetStringValue(AppData.Id_File, "Agenda", "Color", GfxLib.Colors.ColorToARGBString(Color.FromArgb(250, 250, 250))));
            }

            public static void Set(Color aValue)
            {
              BDObject.SetStringValue(AppData.Id_File, "Agenda", "Color", GfxLib.Colors.ColorToARGBString(aValue));
            }
          }

          public class WorkAreaColor
          {
            public static Color Get()
            {
              // Same scheme as DayColor but under key WorkColor, defaulting to Color.White.
              return GfxLib.Colors.ARGBStringToColor(BDObject.GetStringValue(AppData.Id_File, "Agenda", "WorkColor", GfxLib.Colors.ColorToARGBString(Color.White)));
            }

            public static void Set(Color aValue)
            {
              BDObject.SetStringValue(AppData.Id_File, "Agenda", "WorkColor", GfxLib.Colors.ColorToARGBString(aValue));
            }
          }
        }
      }

      /// <summary>
      /// Configures an events control for its day from stored settings: hour range, working band
      /// visibility and bounds. It then hides the band on Saturday or Sunday when the matching
      /// no-work flag is set. The weekend checks use _Ctrl.Date, so the control's date must be set
      /// before this call.
      /// </summary>
      public static void SetEventCtrl(Components.AgendaDaysEventsCtrl _Ctrl)
      {

        _Ctrl.FirstHour = BDObject.GetIntValue(AppData.Id_File, Tags.Agenda.ToString(), "FirstHour", 6);
        _Ctrl.LastHour = BDObject.GetIntValue(AppData.Id_File, Tags.Agenda.ToString(), "LastHour", 22);
        _Ctrl.WorkAreaVisible = BDObject.GetBoolValue(AppData.Id_File, Tags.Agenda.ToString(), "WorkHourVisible", true);
        _Ctrl.WorkAreaFirstHour = BDObject.GetIntValue(AppData.Id_File, Tags.Agenda.ToString(), "FirstWorkHour", 8);
        _Ctrl.WorkAreaLastHour = BDObject.GetIntValue(AppData.Id_File, Tags.Agenda.ToString(), "LastWorkHour", 18);

        if (BDObject.GetBoolValue(AppData.Id_File, Tags.Agenda.ToString(), "NoWorkSaturday", true))
        {
          if (_Ctrl.Date.DayOfWeek == DayOfWeek.Saturday)
          {
            _Ctrl.WorkAreaVisible = false;
          }
        }

        if (BDObject.GetBoolValue(AppData.Id_File, Tags.Agenda.ToString(), "NoWorkSunday", true))
        {
          if (_Ctrl.Date.DayOfWeek == DayOfWeek.Sunday)
          {
            _Ctrl.WorkAreaVisible = false;
          }
        }

        // Runs after the weekend checks so it sees the final visibility: the first visible slot is
        // the start of the working band when shown, otherwise the first hour. Example with
        // defaults: on a Saturday the band is hidden, so the first visible slot is 6:00 instead of
        // 8:00.
        _Ctrl.FirstVisibleTimeSlot.Hour = _Ctrl.WorkAreaVisible ? _Ctrl.WorkAreaFirstHour : _Ctrl.FirstHour;
        _Ctrl.FirstVisibleTimeSlot.Minute = 0;
      }

      /// <summary>
      /// Reads the same hour and working-band settings for a time-slot control; the first slot is
      /// always FirstHour at minute 0, whatever the weekday.
      /// </summary>
      public static void SetEventCtrl(Components.AgendaDaysTimeSlotCtrl _Ctrl)
      {
        _Ctrl.FirstHour = BDObject.GetIntValue(AppData.Id_File, Tags.Agenda.ToString(), "FirstHour", 6);
        _Ctrl.LastHour = BDObject.GetIntValue(AppData.Id_File, Tags.Agenda.ToString(), "LastHour", 22);
        _Ctrl.WorkAreaVisible = BDObject.GetBoolValue(AppData.Id_File, Tags.Agenda.ToString(), "WorkHourVisible", true);
        _Ctrl.WorkAreaFirstHour = BDObject.GetIntValue(AppData.Id_File, Tags.Agenda.ToString(), "FirstWorkHour", 8);
        _Ctrl.WorkAreaLastHour = BDObject.GetIntValue(AppData.Id_File, Tags.Agenda.ToString(), "LastWorkHour", 18);

        BDObject.GetBoolValue(AppData.Id_File, Tags.Agenda.ToString(), "NoWorkSaturday", true);
        BDObject.GetBoolValue(AppData.Id_File, Tags.Agenda.ToString(), "NoWorkSunday", true);

        _Ctrl.FirstTimeSlot.Hour = _Ctrl.FirstHour;
        _Ctrl.FirstTimeSlot.Minute = 0;
      }
    }

    public class Types
    {
      public class View
      {
        public enum Item
        {
          Day,
          Week,
          Month,
          Year
        }

        /// <summary>
        /// Maps a view to its French label; an undefined enum value falls through the switch and
        /// returns an empty string.
        /// </summary>
        public static string GetString(Item aType)
        {
          string l_Result = "";

          switch (aType)
          {
            case Item.Day: l_Result = "Journalier"; break;
            case Item.Week: l_Result = "Hebdomadaire"; break;
            case Item.Month: l_Result = "Mensuel"; break;
            case Item.Year: l_Result = "Annuel"; break;
          }

          return l_Result;
        }
      }

      public class AlarmUnit
      {
        public enum Item
        {
          Minute,
          Hour,
          Day
        }

        /// <summary>
        /// French label for an alarm unit; the int read from Alarm_Unit is cast to this enum in
        /// Alarm, so Minute 0, Hour 1, Day 2 is the stored convention.
        /// </summary>
        public static string GetString(Item aType)
        {
          string l_Result = "";

          switch (aType)
          {
            case Item.Minute: l_Result = "minute(s)"; break;
            case Item.Hour: l_Result = "heure(s)"; break;
            case Item.Day: l_Result = "jour(s)"; break;
          }

          return l_Result;
        }
      }

      public class RepeatUnit
      {
        public enum Item
        {
          Day,
          Week,
          Month,
          Date
        }

        /// <summary>
        /// French label for a repeat unit; Date (value 3) is the unit CountEstimation counts as a
        /// single occurrence.
        /// </summary>
        public static string GetString(Item aType)
        {
          string l_Result = "";

          switch (aType)
          {
            case Item.Day: l_Result = "jour(s)"; break;
            case Item.Week: l_Result = "semaine(s)"; break;
            case Item.Month: l_Result = "mois"; break;
            case Item.Date: l_Result = "date précise"; break;
          }

          return l_Result;
        }
      }
    }

    public class Data
    {
      /// <summary>
      /// File name only; GetXmlDataBaseFieldsModelString appends it to the data model folder.
      /// </summary>
      public static string XmlDataBaseFieldsModelFileName = "AgendaFields.xml";

      /// <summary>
      /// Returns the whole field model file as text; File.ReadAllText throws if the file is
      /// missing, and there is no fallback.
      /// </summary>
      public static string GetXmlDataBaseFieldsModelString()
      {
        return File.ReadAllText(AppLib.Path.DataModel() + Agenda.Data.XmlDataBaseFieldsModelFileName);
      }

      /// <summary>
      /// FROM clause for event queries: the LEFT JOIN keeps events whose Id_Category has no
      /// matching category row, with the category columns read as NULL.
      /// </summary>
      public static string GetFromCommand()
      {
        return // FROM
          "[AGENDA]" +

          " LEFT JOIN [AGENDACATEGORIESLIST]" +
          " ON [AGENDA].[Id_Category] = [AGENDACATEGORIESLIST].[Id]";
      }

      /// <summary>
      /// Value type holding the editable columns of an event; assigning it copies its fields
      /// (references for reference-type fields), and the operators below compare two such values
      /// field by field.
      /// </summary>
      public struct Struct
      {
        public Time StartTime;
        public Time EndTime;
        public string Title;
        public string Comment;
        public int Priority;
        public int Id_Category;
        public bool Alarm_Active;
        public bool Alarm_AtTime;
        public int Alarm_Value;
        public int Alarm_Unit;
        public bool Repeat_Active;
        public int Repeat_Value;
        public int Repeat_Unit;
        public DateTime Repeat_Date;
        public bool Locked;

        public Struct(Time aStartTime, Time aEndTime, string aTitle, string aComment, int aPriority, int aId_Category, bool aAlarm_Active, bool aAlarm_AtTime, int aAlarm_Value, int aAlarm_Unit, bool aRepeat_Active, int aRepeat_Value, int aRepeat_Unit, DateTime aRepeat_Date, bool aLocked)
        {
          StartTime = aStartTime;
          EndTime = aEndTime;
          Title = aTitle;
          Comment = aComment;
          Priority = aPriority;
          Id_Category = aId_Category;
          Alarm_Active = aAlarm_Active;
          Alarm_AtTime = aAlarm_AtTime;
          Alarm_Value = aAlarm_Value;
          Alarm_Unit = aAlarm_Unit;
          Repeat_Active = aRepeat_Active;
          Repeat_Value = aRepeat_Value;
          Repeat_Unit = aRepeat_Unit;
          Repeat_Date = aRepeat_Date;
          Locked = aLocked;
        }

        /// <summary>
        /// The text form is the title alone.
        /// </summary>
        public override string ToString()
        {
          return Title;
        }

        /// <summary>
        /// True only when all fifteen fields match; StartTime and EndTime use Time's own ==
        /// operator, strings compare by value, and Repeat_Date compares with its time of day
        /// included.
        /// </summary>
        public static bool operator ==(Struct s1, Struct s2)
        {
          bool l_Result = false;

          if
            (
              s1.StartTime == s2.StartTime &&
              s1.EndTime == s2.EndTime &&
              s1.Title == s2.Title &&
              s1.Comment == s2.Comment &&
              s1.Priority == s2.Priority &&
              s1.Id_Category == s2.Id_Category &&
              s1.Alarm_Active == s2.Alarm_Active &&
              s1.Alarm_AtTime == s2.Alarm_AtTime &&
              s1.Alarm_Value == s2.Alarm_Value &&
              s1.Alarm_Unit == s2.Alarm_Unit &&
              s1.Repeat_Active == s2.Repeat_Active &&
              s1.Repeat_Date == s2.Repeat_Date &&
              s1.Repeat_Value == s2.Repeat_Value &&
              s1.Repeat_Unit == s2.Repeat_Unit &&
              s1.Locked == s2.Locked
            )
          {
            l_Result = true;
          }

          return l_Result;
        }

        /// <summary>
        /// True when any field differs, with the two times compared through their Minutes values
        /// and Repeat_Date through DateTime inequality, which includes the time of day.
        /// </summary>
        public static bool operator !=(Struct s1, Struct s2)
        {
          bool l_Result = false;

          if
            (
              s1.StartTime.Minutes != s2.StartTime.Minutes ||
              s1.EndTime.Minutes != s2.EndTime.Minutes ||
              s1.Title != s2.Title ||
              s1.Comment != s2.Comment ||
              s1.Priority != s2.Priority ||
              s1.Id_Category != s2.Id_Category ||
              s1.Alarm_Active != s2.Alarm_Active ||
              s1.Alarm_AtTime != s2.Alarm_AtTime ||
              s1.Alarm_Value != s2.Alarm_Value ||
              s1.Alarm_Unit != s2.Alarm_Unit ||
              s1.Repeat_Active != s2.Repeat_Active ||
              s1.Repeat_Date != s2.Repeat_Date ||
              s1.Repeat_Value != s2.Repeat_Value ||
              s1.Repeat_Unit != s2.Repeat_Unit ||
              s1.Locked != s2.Locked
            )
          {
            l_Result = true;
          }

          return l_Result;
        }
      }

      public class Keyword
      {
        /// <summary>
        /// Keyword-search columns used when nothing is stored; Load turns this list into the
        /// default XML.
        /// </summary>
        public static string[] Default =
        {
          "AgendaTitle",
          "AgendaComment"
        };

        /// <summary>
        /// Returns the stored keyword-column XML of the current file, or the XML
        /// DataList.GetDefaultColumnsXml builds from Default.
        /// </summary>
        public static string Load()
        {
          return BDObject.GetStringValue(AppData.Id_File, "Agenda", "Keyword", DataList.GetDefaultColumnsXml(Default));
        }

        public static void Save(string aXmlData)
        {
          BDObject.SetStringValue(AppData.Id_File, "Agenda", "Keyword", aXmlData);
        }
      }

      public class Export
      {
        public static string[] Default =
        {
          "AgendaStartDate",
          "AgendaEndDate",
          "AgendaTitle",
          "AgendaComment",
          "AgendaPriority",
          "AgendaCategory"
        };
      }
    }

    public class Repeat
    {
      /// <summary>
      /// Four repeat settings grouped so they can be compared as a whole by the operators below.
      /// </summary>
      public struct Data
      {
        public bool Active;
        public int Value;
        public int Unit;
        public DateTime Date;

        public Data(bool aActive, int aValue, int aUnit, DateTime aDate)
        {
          Active = aActive;
          Value = aValue;
          Unit = aUnit;
          Date = aDate;
        }

        public override string ToString()
        {
          // Concatenates the fields with no separator, so different values can give the same text:
          // Value 1 with Unit 12 and Value 11 with Unit 2 both end in 112.
          return Active.ToString() + Date.ToShortDateString() + Value.ToString() + Unit.ToString();
        }

        /// <summary>
        /// Dates compare through ToShortDateString, so the time of day is ignored and only the
        /// calendar day counts; both sides use the same current culture, so the strings are
        /// comparable.
        /// </summary>
        public static bool operator ==(Data d1, Data d2)
        {
          bool l_Result = false;

          if
            (
              d1.Active == d2.Active &&
              d1.Date.ToShortDateString() == d2.Date.ToShortDateString() &&
              d1.Unit == d2.Unit &&
              d1.Value == d2.Value
            )
          {
            l_Result = true;
          }

          return l_Result;
        }

        /// <summary>
        /// Complement of ==, with the same day-only date comparison.
        /// </summary>
        public static bool operator !=(Data d1, Data d2)
        {
          bool l_Result = false;

          if
            (
              d1.Active != d2.Active ||
              d1.Date.ToShortDateString() != d2.Date.ToShortDateString() ||
              d1.Unit != d2.Unit ||
              d1.Value != d2.Value
            )
          {
            l_Result = true;
          }

          return l_Result;
        }
      }

      /// <summary>
      /// Creates one occurrence of a repeating event by duplicating the source row and moving the
      /// copy's start and end onto aRepeatDate, keeping hour and minute with seconds zeroed. It
      /// switches repetition off on the copy and links the copy to its source through Id_Event, the
      /// column Count and Delete filter on.
      /// </summary>
      public static bool Add(int aIdSourceEvent, DateTime aRepeatDate)
      {
        bool l_Result = false;

        int l_Id;
        l_Id = Tools.DuplicateRecord("AGENDA", aIdSourceEvent);
        DateTime l_DateTime;
        l_DateTime = Convert.ToDateTime(Direct.GetField("AGENDA", "StartDate", l_Id));
        // Both start and end take aRepeatDate's day, so a copy starts and ends on the same day
        // even if the source spans several days. Example: a source from 09:30 to 10:45 copied to
        // day D runs on D from 09:30 to 10:45.
        l_DateTime = new DateTime(
          aRepeatDate.Year, aRepeatDate.Month, aRepeatDate.Day,
          l_DateTime.Hour, l_DateTime.Minute, 0, 0);
        Direct.SetField("AGENDA", "StartDate", l_Id, l_DateTime);
        l_DateTime = Convert.ToDateTime(Direct.GetField("AGENDA", "EndDate", l_Id));
        l_DateTime = new DateTime(
          aRepeatDate.Year, aRepeatDate.Month, aRepeatDate.Day,
          l_DateTime.Hour, l_DateTime.Minute, 0, 0);
        Direct.SetField("AGENDA", "EndDate", l_Id, l_DateTime);
        // Only the source keeps Repeat_Active; the copy itself has repetition switched off.
        Direct.SetField("AGENDA", "Repeat_Active", l_Id, false);
        Direct.SetField("AGENDA", "Id_Event", l_Id, aIdSourceEvent);

        return l_Result;
      }

      /// <summary>
      /// Counts occurrences generated from a source event, the rows whose Id_Event equals its key;
      /// returns 0 when the scalar is null or DBNull.
      /// </summary>
      public static int Count(int aIdSourceEvent)
      {
        int l_Result = 0;

        object l_Value = Command.ExeScalar(
          "COUNT([AGENDA].[Id])", //SELECT
          "[AGENDA]", //FROM
          "[AGENDA].[Id_Event]=" + aIdSourceEvent.ToString(), //WHERE
          ""); //Order By

        if (l_Value != DBNull.Value && l_Value != null)
        {
          l_Result = Convert.ToInt32(l_Value);
        }

        return l_Result;
      }

      /// <summary>
      /// Deletes every row whose Id_Event is aIdEvent, that is the copies made by Add; the source
      /// row is matched only if its own Id_Event also equals aIdEvent.
      /// </summary>
      public static bool Delete(int aIdEvent)
      {
        bool l_Result = false;

        Command.Delete("AGENDA", "Id_Event=" + aIdEvent.ToString());

        return l_Result;
      }

      /// <summary>
      /// Estimates how many occurrences a repeat produces from aStartDate to aEndDate inclusive.
      /// Each step is recomputed from aStartDate with the cumulative offset, so month steps do not
      /// drift after a short month: a 31st plus one month is clamped, but plus two months returns
      /// to the 31st when that month has one.
      /// </summary>
      public static int CountEstimation(DateTime aStartDate, DateTime aEndDate, int aValue, int aUnit)
      {
        int l_Result = 0;

        // GetHashCode of an enum returns its underlying value, so this compares aUnit with 3, the
        // Date unit, which always counts as one occurrence.
        if (aUnit != Types.RepeatUnit.Item.Date.GetHashCode())
        {
          DateTime l_DateTime = aStartDate;

          int l_AddDays = 0;
          int l_AddMonths = 0;

          // The start itself is counted first. Example: Day unit, aValue 3, aEndDate 9 days after
          // aStartDate counts offsets 0, 3, 6 and 9, then offset 12 passes the end, giving 4. An
          // end before the start gives 0.
          while (l_DateTime <= aEndDate)
          {
            l_Result++;

            switch ((Types.RepeatUnit.Item)aUnit)
            {
              case Types.RepeatUnit.Item.Day:

                l_AddDays += aValue;

                l_DateTime = aStartDate.AddDays(l_AddDays);

                break;

              case Types.RepeatUnit.Item.Week:

                l_AddDays += aValue * 7;

                l_DateTime = aStartDate.AddDays(l_AddDays);

                break;

              case Types.RepeatUnit.Item.Month:

                l_AddMonths += aValue;

                l_DateTime = aStartDate.AddMonths(l_AddMonths);

                break;
            }
          }
        }
        else
        {
          l_Result = 1;
        }

        return l_Result;
      }
    }

    public class Search
    {
      public class Data
      {
        /// <summary>
        /// Search criteria held in static fields, shared by every caller until Refresh resets them.
        /// The initial date range is fixed at 06:00 to 20:00 of the day the class is first used and
        /// does not follow the clock afterwards; Refresh rebuilds it from DateTime.Now.
        /// </summary>
        public static bool Date = false;
        public static bool Time = false;
        public static DateTime StartDateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 6, 0, 0, 0);
        public static DateTime EndDateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 20, 0, 0, 0);
        public static string Keyword = "";
        public static int CategoryId = -1;
        public static int PriorityIndex = -1;
        public static string SearchKeyWord = "";
        public static string XmlQuery = "";

        /// <summary>
        /// Puts every field back to its initial value, with the range rebuilt for today 06:00 to
        /// 20:00, so criteria from an earlier search do not carry over.
        /// </summary>
        public static void Refresh()
        {
          Date = false;
          Time = false;
          StartDateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 6, 0, 0, 0);
          EndDateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 20, 0, 0, 0);
          Keyword = "";
          CategoryId = -1;
          PriorityIndex = -1;
          SearchKeyWord = "";
          XmlQuery = "";
        }
      }
    }

    public class FrenchScoolHolidays
    {
      /// <summary>
      /// Full path of the school holiday calendar, computed once when the class is first used from
      /// DataBaseLib.Location.DataXmlPath.
      /// </summary>
      public static string XmlDataFileName = DataBaseLib.Location.DataXmlPath() + "FrenchScoolHolidaysCalendar.xml";

      /// <summary>
      /// Makes sure aFileName holds a DataSet XML that ReadXml accepts. When the file is missing,
      /// or ReadXml throws on it, the file is overwritten with an empty XmlDataSet whose inline
      /// schema defines table XMLTABLE: auto-increment Id, add and modify dates, Year, Title and a
      /// Begin/End pair per zone A, B and C. A readable file is left untouched.
      /// </summary>
      public static void CheckDataFileName(string aFileName)
      {
        bool l_Execute = true;

        if (!File.Exists(aFileName))
        {
          l_Execute = false;
        }

        if (l_Execute)
        {
          DataSet l_DataSet = new DataSet();

          try
          {
            l_DataSet.ReadXml(aFileName);

            l_Execute = true;
          }
          catch (Exception)
          {
            l_Execute = false;
          }
          finally
          {
            l_DataSet.Dispose();
          }
        }

        if (!l_Execute)
        {
          // Because the schema is inline, a later ReadXml of this file still yields Tables[0] with
          // the Year and zone columns and zero rows, so Select, Rows.Count and the year lookups
          // run on an empty table instead of finding no table.
          string l_XmlString = "" +
            "<XmlDataSet>" +
            "<xs:schema id='XmlDataSet' xmlns='' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:msdata='urn:schemas-microsoft-com:xml-msdata'>" +
            "  <xs:element name='XmlDataSet' msdata:IsDataSet='true' msdata:UseCurrentLocale='true'>" +
            "    <xs:complexType>" +
            "      <xs:choice minOccurs='0' maxOccurs='unbounded'>" +
            "        <xs:element name='XMLTABLE'>" +
            "          <xs:complexType>" +
            "            <xs:sequence>" +
            "              <xs:element name='Id' msdata:AutoIncrement='true' msdata:AutoIncrementSeed='1' type='xs:long' />" +
            "              <xs:element name='Add_Date' type='xs:dateTime' minOccurs='0' />" +
            "              <xs:element name='Mod_Date' type='xs:dateTime' minOccurs='0' />" +
            "              <xs:element name='Year' type='xs:long' minOccurs='0' />" +
            "              <xs:element name='Title' type='xs:string' minOccurs='0' />" +
            "              <xs:element name='BeginZA' type='xs:dateTime' minOccurs='0' />" +
            "              <xs:element name='EndZA' type='xs:dateTime' minOccurs='0' />" +
            "              <xs:element name='BeginZB' type='xs:dateTime' minOccurs='0' />" +
            "              <xs:element name='EndZB' type='xs:dateTime' minOccurs='0' />" +
            "              <xs:element name='BeginZC' type='xs:dateTime' minOccurs='0' />" +
            "              <xs:element name='EndZC' type='xs:dateTime' minOccurs='0' />" +
            "            </xs:sequence>" +
            "          </xs:complexType>" +
            "        </xs:element>" +
            "      </xs:choice>" +
            "    </xs:complexType>" +
            "    <xs:unique name='pk1' msdata:PrimaryKey='true'>" +
            "      <xs:selector xpath='.//XMLTABLE' />" +
            "      <xs:field xpath='Id' />" +
            "    </xs:unique>" +
            "  </xs:element>" +
            "</xs:schema>" +
            "</XmlDataSet>";

          File.WriteAllText(aFileName, l_XmlString, System.Text.Encoding.UTF8);
        }
      }

      public enum Zones
      {
        A,
        B,
        C
      }

      public class Zone
      {
        /// <summary>
        /// Zone settings are stored under section FrenchScoolHolidays with file id -1 instead of
        /// AppData.Id_File, and keys are built from the zone name: zone B's title key is
        /// ZoneBTitle, with default title ZONE B.
        /// </summary>
        public static string GetTitle(Zones aZone)
        {
          return BDObject.GetStringValue(-1, "FrenchScoolHolidays", "Zone" + aZone.ToString() + "Title", "ZONE " + aZone.ToString());
        }

        /// <summary>
        /// Returns the stored description of the zone, or its hard-coded list of names when none is
        /// stored.
        /// </summary>
        public static string GetDescription(Zones aZone)
        {
          string l_Default = "";

          switch (aZone)
          {
            case Zones.A: l_Default = "Besançon, Bordeaux, Clermont-Ferrand, Dijon, Grenoble, Limoges, Lyon, Poitiers"; break;
            case Zones.B: l_Default = "Aix-Marseille, Amiens, Caen, Lille, Nancy-Metz, Nantes, Nice, Orléans-Tours, Reims, Rennes, Rouen, Strasbourg"; break;
            case Zones.C: l_Default = "Créteil, Montpellier, Paris, Toulouse, Versailles"; break;
          }

          return BDObject.GetStringValue(-1, "FrenchScoolHolidays", "Zone" + aZone.ToString() + "Description", l_Default);
        }

        /// <summary>
        /// Returns the stored zone color, with a fixed default per zone converted to the ARGB
        /// string form so stored and default values go through the same parser.
        /// </summary>
        public static Color GetColor(Zones aZone)
        {
          Color l_DefaultColor = System.Drawing.Color.White;

          switch (aZone)
          {
            case Zones.A: l_DefaultColor = System.Drawing.Color.FromArgb(255, 137, 192, 254); break;
            case Zones.B: l_DefaultColor = System.Drawing.Color.FromArgb(255, 251, 134, 64); break;
            case Zones.C: l_DefaultColor = System.Drawing.Color.FromArgb(255, 239, 209, 1); break;
          }

          return GfxLib.Colors.ARGBStringToColor(BDObject.GetStringValue(-1, "FrenchScoolHolidays", "Zone" + aZone.ToString() + "Color", GfxLib.Colors.ColorToARGBString(l_DefaultColor)));
        }

        public static void SetTitle(Zones aZone, string aValue)
        {
          BDObject.SetStringValue(-1, "FrenchScoolHolidays", "Zone" + aZone.ToString() + "Title", aValue);
        }

        public static void SetDescription(Zones aZone, string aValue)
        {
          BDObject.SetStringValue(-1, "FrenchScoolHolidays", "Zone" + aZone.ToString() + "Description", aValue);
        }

        public static void SetColor(Zones aZone, Color aValue)
        {
          BDObject.SetStringValue(-1, "FrenchScoolHolidays", "Zone" + aZone.ToString() + "Color", GfxLib.Colors.ColorToARGBString(aValue));
        }

        /// <summary>
        /// Builds day flags for the month, one array per zone in order A, B, C, each DaysInMonth
        /// long; index d-1 is true when day d at midnight lies inside some Begin/End range of that
        /// zone, both ends inclusive. The file is created empty first if needed. Rows for _Year and
        /// _Year - 1 are checked, so a range listed under the previous year still counts when it
        /// runs into this year.
        /// </summary>
        public static bool[][] IsActive(int _Month, int _Year)
        {
          int l_DayCount = DateTime.DaysInMonth(_Year, _Month);

          bool[] l_A = new bool[l_DayCount];
          bool[] l_B = new bool[l_DayCount];
          bool[] l_C = new bool[l_DayCount];

          DataSet l_DataSet = new DataSet();

          FrenchScoolHolidays.CheckDataFileName(FrenchScoolHolidays.XmlDataFileName);

          l_DataSet.ReadXml(FrenchScoolHolidays.XmlDataFileName);

          l_DataSet.Tables[0].DefaultView.Sort = "Year";

          DataRow[] l_Rows = l_DataSet.Tables[0].Select("Year=" + _Year.ToString() + " OR Year=" + (_Year - 1).ToString());

          // With fewer than five matching rows every flag stays false, so an empty or partial
          // calendar marks no day at all.
          if (l_Rows.Length >= 5)
          {
            for (int l_Day = 1; l_Day <= l_DayCount; l_Day++)
            {
              l_A[l_Day - 1] = false;
              l_B[l_Day - 1] = false;
              l_C[l_Day - 1] = false;

              foreach (DataRow l_Row in l_Rows)
              {
                // Each day is compared at midnight, so a range whose End is stored at midnight
                // still includes its last day.
                DateTime l_DateTime = new DateTime(_Year, _Month, l_Day, 0, 0, 0, 0);

                DateTime l_BeginZA = Convert.ToDateTime(l_Row["BeginZA"]);
                DateTime l_EndZA = Convert.ToDateTime(l_Row["EndZA"]);

                if (l_DateTime >= l_BeginZA && l_DateTime <= l_EndZA)
                {
                  l_A[l_Day - 1] = true;
                }

                DateTime l_BeginZB = Convert.ToDateTime(l_Row["BeginZB"]);
                DateTime l_EndZB = Convert.ToDateTime(l_Row["EndZB"]);

                if (l_DateTime >= l_BeginZB && l_DateTime <= l_EndZB)
                {
                  l_B[l_Day - 1] = true;
                }

                DateTime l_BeginZC = Convert.ToDateTime(l_Row["BeginZC"]);
                DateTime l_EndZC = Convert.ToDateTime(l_Row["EndZC"]);

                if (l_DateTime >= l_BeginZC && l_DateTime <= l_EndZC)
                {
                  l_C[l_Day - 1] = true;
                }
              }
            }
          }

          l_DataSet.Dispose();

          return new bool[][] { l_A, l_B, l_C };
        }

        /// <summary>
        /// Sets aZA, aZB and aZC to true for each zone with a range containing aDate; it only ever
        /// sets them and never clears them, so callers must pass them in as false. Nothing happens
        /// when the file is missing, since unlike the month overload it does not create it, and the
        /// same five-row minimum applies. aDate is compared with its time part, so a time after a
        /// midnight End falls outside that range.
        /// </summary>
        public static bool IsActive(DateTime aDate, ref bool aZA, ref bool aZB, ref bool aZC)
        {
          bool l_Result = false;

          if (File.Exists(FrenchScoolHolidays.XmlDataFileName))
          {
            DataSet l_DataSet = new DataSet();

            l_DataSet.ReadXml(FrenchScoolHolidays.XmlDataFileName);

            l_DataSet.Tables[0].DefaultView.Sort = "Year";

            DataRow[] l_Rows = l_DataSet.Tables[0].Select("Year=" + aDate.Year.ToString() + " OR Year=" + (aDate.Year - 1).ToString());

            if (l_Rows.Length >= 5)
            {
              foreach (DataRow l_Row in l_Rows)
              {
                DateTime l_BeginZA = Convert.ToDateTime(l_Row["BeginZA"]);
                DateTime l_EndZA = Convert.ToDateTime(l_Row["EndZA"]);

                if (aDate >= l_BeginZA && aDate <= l_EndZA)
                {
                  aZA = true;
                }

                DateTime l_BeginZB = Convert.ToDateTime(l_Row["BeginZB"]);
                DateTime l_EndZB = Convert.ToDateTime(l_Row["EndZB"]);

                if (aDate >= l_BeginZB && aDate <= l_EndZB)
                {
                  aZB = true;
                }

                DateTime l_BeginZC = Convert.ToDateTime(l_Row["BeginZC"]);
                DateTime l_EndZC = Convert.ToDateTime(l_Row["EndZC"]);

                if (aDate >= l_BeginZC && aDate <= l_EndZC)
                {
                  aZC = true;
                }
              }
            }

            l_DataSet.Dispose();
          }

          return l_Result;
        }
      }

      /// <summary>
      /// Returns the Year of the first row of the calendar table, or -1 when the file is missing or
      /// holds no rows; Update shows it with LastYear after a download.
      /// </summary>
      public static int FirstYear()
      {
        int l_Result = -1;

        if (File.Exists(FrenchScoolHolidays.XmlDataFileName))
        {
          DataSet l_DataSet = new DataSet();

          l_DataSet.ReadXml(FrenchScoolHolidays.XmlDataFileName);

          l_DataSet.Tables[0].DefaultView.Sort = "Year";

          if (l_DataSet.Tables[0].Rows.Count > 0)
          {
            l_Result = Convert.ToInt32(l_DataSet.Tables[0].Rows[0]["Year"]);
          }

          l_DataSet.Dispose();
        }

        return l_Result;
      }

      /// <summary>
      /// Returns the Year of the last row, or -1 when the file is missing or empty; Check compares
      /// it with the published year.
      /// </summary>
      public static int LastYear()
      {
        int l_Result = -1;

        if (File.Exists(FrenchScoolHolidays.XmlDataFileName))
        {
          DataSet l_DataSet = new DataSet();

          l_DataSet.ReadXml(FrenchScoolHolidays.XmlDataFileName);

          l_DataSet.Tables[0].DefaultView.Sort = "Year";

          if (l_DataSet.Tables[0].Rows.Count > 0)
          {
            l_Result = Convert.ToInt32(l_DataSet.Tables[0].Rows[l_DataSet.Tables[0].Rows.Count - 1]["Year"]);
          }

          l_DataSet.Dispose();
        }

        return l_Result;
      }

      /// <summary>
      /// Creates the calendar file if needed; when online, it fetches the number of the last
      /// published year and calls Update without confirmation when that number is greater than
      /// LastYear. With an empty file LastYear is -1, so any numeric answer triggers the download.
      /// A non-numeric answer is ignored because IsNumeric is checked before Convert.ToInt32.
      /// </summary>
      public static void Check(Form aParentForm)
      {
        FrenchScoolHolidays.CheckDataFileName(FrenchScoolHolidays.XmlDataFileName);

        int l_LastYear = FrenchScoolHolidays.LastYear();

        if (NetLib.Internet.IsConnected())
        {
          string l_ResponseString = NetLib.Web.GetResponseString("http://www.peldenex.example/download/update/FrenchScoolHolidaysLastYear.dat");

          if (CommonLib.Strings.IsNumeric(l_ResponseString) && Convert.ToInt32(l_ResponseString) > l_LastYear)
          {
            FrenchScoolHolidays.Update(aParentForm, false);
          }
        }
      }

      /// <summary>
      /// Shows the school holidays form modally and reports whether it closed with OK; the form is
      /// disposed either way.
      /// </summary>
      public static bool EditDlg()
      {
        bool l_Result = false;

        BradaTra.FrenchScoolHolidays l_Form = new BradaTra.FrenchScoolHolidays();

        if (l_Form.ShowDialog() == DialogResult.OK)
        {
          l_Result = true;
        }

        l_Form.Dispose();

        return l_Result;
      }

      /// <summary>
      /// Downloads the calendar after an optional Yes/No confirmation, with a wait message shown
      /// during Download, then a success or failure message. Offline it only shows an error and
      /// returns false. On success the current time is stored under section Update, key MicroParam,
      /// file id -1.
      /// </summary>
      public static bool Update(Form AParentForm, bool aShowMsg)
      {
        bool l_Result = false;

        bool l_Execute = true;

        if (aShowMsg)
        {
          if (MessageBox.Show("Confirmez-vous le téléchargement et la mise à jour des calendriers des vacances scolaires  ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
          {
            l_Execute = false;
          }
        }

        if (l_Execute)
        {
          if (NetLib.Internet.IsConnected())
          {
            CommonLib.Messages.Wait l_Wait = new CommonLib.Messages.Wait("Quelques instants, SVP ...", AParentForm);

            l_Result = FrenchScoolHolidays.Download();

            l_Wait.Hide(); l_Wait.Dispose();

            if (l_Result)
            {
              // FirstYear and LastYear read the file just written, so the message shows the range
              // now on disk.
              MessageBox.Show("Les calendriers des vacances scolaires de " + FirstYear().ToString() + " à " + LastYear().ToString() + " ont été mis à jour.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
              MessageBox.Show("Mise à jour a échouée.", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
          }
          else
          {
            MessageBox.Show("Vous devez être connecté à internet pour télécharger et mettre à jour les calendriers des vacances scolaires.", "Connexion impossible", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
          }
        }

        if (l_Result)
        {
          BDObject.SetDateTimeValue(-1, "Update", "MicroParam", DateTime.Now);
        }

        return l_Result;
      }

      /// <summary>
      /// Writes the downloaded text over XmlDataFileName and returns true when no exception occurs;
      /// any exception is shown in a message box and gives false. If the saved text cannot be read
      /// by ReadXml, the next CheckDataFileName call replaces it with the empty calendar.
      /// </summary>
      public static bool Download()
      {
        bool l_Result = false;

        try
        {
          CommonLib.Strings.SaveToFile(NetLib.Web.GetResponseString("http://www.peldenex.example/download/update/FrenchScoolHolidaysCalendar.xml"), XmlDataFileName);

          l_Result = true;
        }
        catch (Exception aExc)
        {
          MessageBox.Show(aExc.Message);
        }

        return l_Result;
      }
    }

    public class DaysString
    {
      public class Default
      {
        /// <summary>
        /// Folder of the default data XML files: Ressources\DataDefault below the software path, or
        /// a project folder one level up in a development session. The path is passed to
        /// Directories.CreateIfNotExist before being returned.
        /// </summary>
        public static string DataDefaultPath()
        {
          string l_Result = AppLib.Path.Software() + @"Ressources\DataDefault\";

          if (AppLib.Misc.IsDevSession())
          {
            l_Result = AppLib.Path.Software() + @"..\PersoApps-Smart_Organizer\Project\DataDefault\";
          }

          Directories.CreateIfNotExist(l_Result);

          return l_Result;
        }

        /// <summary>
        /// Seeds aTableName for file aFileId from aFileName in the default data folder, only when
        /// the table has no rows for that file. Each XML row contributes Day, Month and Title with
        /// fresh Add_Date and Mod_Date, and Post runs once after the loop. Returns true when
        /// seeding ran and false when rows already existed, so a second call adds nothing.
        /// </summary>
        public static bool Add(int aFileId, string aTableName, string aFileName)
        {
          bool l_Result = false;

          QueryDataSet l_QDS = new QueryDataSet();
          l_QDS.Sql.Lines.Add("SELECT * FROM [" + aTableName + "] WHERE [Id_File]=" + aFileId.ToString());
          l_QDS.Open();

          if (l_QDS.IsEmpty())
          {
            System.Data.DataSet l_DataSet = new System.Data.DataSet();
            l_DataSet.ReadXml(DataDefaultPath() + aFileName);

            foreach (System.Data.DataRow l_Row in l_DataSet.Tables[0].Rows)
            {
              l_QDS.Insert();
              l_QDS.SetField("Id_File", aFileId.ToString());
              l_QDS.SetField("Add_Date", DateTime.Now);
              l_QDS.SetField("Mod_Date", DateTime.Now);
              l_QDS.SetField("Day", l_Row["Day"]);
              l_QDS.SetField("Month", l_Row["Month"]);
              l_QDS.SetField("Title", l_Row["Title"]);
            }
            l_QDS.Post();

            l_DataSet.Dispose();

            l_Result = true;
          }

          l_QDS.Close();
          l_QDS.Dispose();

          return l_Result;
        }
      }

      /// <summary>
      /// Opens the day-string list form on aTableName with the given title and add, edit and delete
      /// rights, modally, then disposes it.
      /// </summary>
      public static void ListDlg(string aTitle, string aTableName, bool aAdd, bool aEdit, bool aDelete, bool aPrint)
      {
        DaysStringList l_Form = new DaysStringList();
        l_Form.Add = aAdd;
        l_Form.Edit = aEdit;
        l_Form.Delete = aDelete;
        l_Form.Title = aTitle;
        l_Form.TableName = aTableName;
        l_Form.ShowDialog();
        l_Form.Dispose();
      }

      /// <summary>
      /// aDay -1 opens the form in add mode; any other value edits that day, with day and month
      /// shown but locked so only the title can change. On OK the three ref values receive the
      /// form's values; on cancel they stay as passed.
      /// </summary>
      public static bool EditDlg(ref int aDay, ref int aMonth, ref string aTitle, string aTableName)
      {
        bool l_Result = false;

        EnterDaysStringList l_Form = new EnterDaysStringList();
        l_Form.TableName = aTableName;

        if (aDay != -1)
        {
          l_Form.Ed_Day.Enabled = false;
          l_Form.Ed_Month.Enabled = false;

          l_Form.Ed_Month.Value = aMonth;
          l_Form.Ed_Day.Value = aDay;
          l_Form.Ed_Title.Text = aTitle;
        }
        else
        {
          l_Form.Add = true;
        }

        if (l_Form.ShowDialog() == DialogResult.OK)
        {
          aMonth = Convert.ToInt32(l_Form.Ed_Month.Value);
          aDay = Convert.ToInt32(l_Form.Ed_Day.Value);
          aTitle = l_Form.Ed_Title.Text;
          l_Result = true;
        }

        l_Form.Dispose();

        return l_Result;
      }

      /// <summary>
      /// True when the current file already has a row for that day and month in aTableName; it
      /// starts true and becomes false only when the query returns nothing.
      /// </summary>
      public static bool DateExist(string aTableName, int aDay, int aMonth)
      {
        bool l_Result = true;

        QueryDataSet l_QDS = new QueryDataSet();
        l_QDS.Sql.Lines.Add("SELECT [Id], [Id_File], [Day], [Month], [Title], [Add_Date], [Mod_Date]");
        l_QDS.Sql.Lines.Add("FROM [" + aTableName + "]");
        l_QDS.Sql.Lines.Add("WHERE [Id_File]=" + AppData.Id_File.ToString() + " AND [Day]=" + aDay.ToString() + " AND [Month]=" + aMonth.ToString());
        l_QDS.Open();

        if (l_QDS.IsEmpty())
        {
          l_Result = false;
        }

        l_QDS.Close();
        l_QDS.Dispose();

        return l_Result;
      }

      /// <summary>
      /// Fills aTableName with one empty-titled row per calendar day for the current file when it
      /// has no rows yet; a table that already holds rows for the file is left alone.
      /// </summary>
      public static void InitialiseData(string aTableName)
      {
        QueryDataSet l_QDS = new QueryDataSet();
        l_QDS.Sql.Lines.Add("SELECT [Id], [Id_File], [Day], [Month], [Title], [Add_Date], [Mod_Date]");
        l_QDS.Sql.Lines.Add("FROM [" + aTableName + "]");
        l_QDS.Sql.Lines.Add("WHERE [Id_File]=" + AppData.Id_File.ToString());
        l_QDS.Sql.Lines.Add("ORDER BY [Month], [Day]");
        l_QDS.Open();

        if (l_QDS.IsEmpty())
        {
          for (int i = 1; i <= 12; i++)
          {
            // Day counts come from year 2000, a leap year, so February gets 29 days and the twelve
            // months give 366 rows.
            for (int j = 1; j <= DateTime.DaysInMonth(2000, i); j++)
            {
              l_QDS.Insert();
              l_QDS.SetField("Id_File", AppData.Id_File.ToString());
              l_QDS.SetField("Add_Date", DateTime.Now);
              l_QDS.SetField("Mod_Date", DateTime.Now);
              l_QDS.SetField("Day", j);
              l_QDS.SetField("Month", i);
              l_QDS.SetField("Title", "");
            }
          }

          l_QDS.Post();
        }

        l_QDS.Close();
        l_QDS.Dispose();
      }

      /// <summary>
      /// Updates the title and Mod_Date of the current file's row for that day and month; when no
      /// such row exists nothing is written and no row is added.
      /// </summary>
      public static void SetTitle(string aTableName, int aDay, int aMonth, string aTitle)
      {
        QueryDataSet l_QDS = new QueryDataSet();
        l_QDS.Sql.Lines.Add("SELECT [Id], [Id_File], [Day], [Month], [Title], [Add_Date], [Mod_Date]");
        l_QDS.Sql.Lines.Add("FROM [" + aTableName + "]");
        l_QDS.Sql.Lines.Add("WHERE [Id_File]=" + AppData.Id_File.ToString() + " AND [Day]=" + aDay.ToString() + " AND [Month]=" + aMonth.ToString());
        l_QDS.Open();

        if (!l_QDS.IsEmpty())
        {
          l_QDS.SetField("Mod_Date", DateTime.Now);
          l_QDS.SetField("Title", aTitle);
          l_QDS.Post();
        }

        l_QDS.Close();
        l_QDS.Dispose();
      }

      /// <summary>
      /// Adds a row through Tools.AddNewEmptyRecord, then reopens it by its new Id to fill the
      /// current file id, dates, day, month and title. Returns the new Id; if the reopen finds no
      /// row, the Id is still returned with the fields unset.
      /// </summary>
      public static int Add(string aTableName, int aDay, int aMonth, string aTitle)
      {
        int l_Result;

        l_Result = Tools.AddNewEmptyRecord(aTableName);

        QueryDataSet l_QDS = new QueryDataSet();
        l_QDS.Sql.Lines.Add("SELECT [Id], [Id_File], [Day], [Month], [Title], [Add_Date], [Mod_Date]");
        l_QDS.Sql.Lines.Add("FROM [" + aTableName + "]");
        l_QDS.Sql.Lines.Add("WHERE [Id]=" + l_Result.ToString());
        l_QDS.Open();

        if (!l_QDS.IsEmpty())
        {
          l_QDS.SetField("Id_File", AppData.Id_File.ToString());
          l_QDS.SetField("Add_Date", DateTime.Now);
          l_QDS.SetField("Mod_Date", DateTime.Now);
          l_QDS.SetField("Day", aDay);
          l_QDS.SetField("Month", aMonth);
          l_QDS.SetField("Title", aTitle);
          l_QDS.Post();
        }

        l_QDS.Close();
        l_QDS.Dispose();

        return l_Result;
      }

      public static void Delete(int aId, string aTableName)
      {
        Command.DeleteRecord(aTableName, aId);
      }
    }

    public class SaintsDays
    {
      /// <summary>
      /// Returns the month's saint titles in day order. Titles are joined with '#' and split again,
      /// and rows with a null Title are skipped, so index i is the i-th non-null title, not day i +
      /// 1. With no rows the split of an empty string yields one empty element, never an empty
      /// array, and a title containing '#' splits into extra elements.
      /// </summary>
      public static string[] Get(int aMonth)
      {
        string l_Result = "";

        System.Data.SQLite.SQLiteCommand l_Cmd;
        l_Cmd = new System.Data.SQLite.SQLiteCommand();
        l_Cmd.Connection = DataBaseLib.DB.Connection.DBConnection;
        l_Cmd.CommandText = "SELECT [Title] FROM [AGENDASAINTSDAYS] WHERE [Id_File]=" + AppData.Id_File.ToString() + " AND [Month]=" + aMonth.ToString() + " ORDER BY [Day]";

        System.Data.SQLite.SQLiteDataReader l_CmdReader;
        l_CmdReader = l_Cmd.ExecuteReader();

        if (l_CmdReader.HasRows)
        {
          while (l_CmdReader.Read())
          {
            if (l_CmdReader["Title"] != DBNull.Value)
            {
              if (l_Result != "")
              {
                l_Result = l_Result + "#";
              }

              l_Result = l_Result + l_CmdReader["Title"];
            }
          }
        }

        l_CmdReader.Close();
        l_Cmd.Dispose();

        return l_Result.Split('#');
      }

      /// <summary>
      /// Returns the saint title for aDate's day and month in the current file, or an empty string
      /// when there is none.
      /// </summary>
      public static string Get(DateTime aDate)
      {
        string l_Result = "";

        object l_Value = Command.ExeScalar(
            "[Title]", //SELECT
            "AGENDASAINTSDAYS", //FROM
            "[Id_File]=" + AppData.Id_File.ToString() + " AND [Day]=" + aDate.Day + " AND [Month]=" + aDate.Month, //WHERE
            ""); //Order By

        if (l_Value != DBNull.Value && l_Value != null)
        {
          l_Result = l_Value.ToString();
        }

        return l_Result;
      }
    }

    public class InfosDays
    {
      /// <summary>
      /// Returns the information text for aDate from AGENDAINFOSDAYS, then replaces it with the
      /// feast name from RomanCatholicDays.Get when aDate is one of those movable feasts, so the
      /// feast always wins over a stored text.
      /// </summary>
      public static string Get(DateTime aDate)
      {
        string l_Result = "";

        object l_Value = Command.ExeScalar(
            "[Title]", //SELECT
            "AGENDAINFOSDAYS", //FROM
            "[Id_File]=" + AppData.Id_File.ToString() + " AND [Day]=" + aDate.Day + " AND [Month]=" + aDate.Month, //WHERE
            ""); //Order By

        if (l_Value != DBNull.Value && l_Value != null)
        {
          l_Result = l_Value.ToString();
        }

        string l_RCDaysTitle = RomanCatholicDays.Get(aDate);

        if (l_RCDaysTitle != "")
        {
          l_Result = l_RCDaysTitle;
        }

        return l_Result;
      }

      /// <summary>
      /// Returns 31 slots for the month at index Day - 1, empty where the table has no row. Rows
      /// with a null Title or Day are skipped, and a later row for the same day overwrites an
      /// earlier one. A Day outside 1..31 raises IndexOutOfRangeException.
      /// </summary>
      public static string[] Get(int aMonth)
      {
        string[] l_Result = new string[0];
        l_Result = new string[31];

        for (int i = 0; i < l_Result.Length; i++)
        {
          l_Result[i] = "";
        }

        System.Data.SQLite.SQLiteCommand l_Cmd;
        l_Cmd = new System.Data.SQLite.SQLiteCommand();
        l_Cmd.Connection = DataBaseLib.DB.Connection.DBConnection;
        l_Cmd.CommandText = "SELECT [Title], [Day] FROM [AGENDAINFOSDAYS] WHERE [Id_File]=" + AppData.Id_File.ToString() + " AND [Month]=" + aMonth.ToString() + " ORDER BY [Day]";

        System.Data.SQLite.SQLiteDataReader l_CmdReader;
        l_CmdReader = l_Cmd.ExecuteReader();

        if (l_CmdReader.HasRows)
        {
          while (l_CmdReader.Read())
          {
            if (l_CmdReader["Title"] != DBNull.Value && l_CmdReader["Day"] != DBNull.Value)
            {
              l_Result[Convert.ToInt32(l_CmdReader["Day"]) - 1] = l_CmdReader["Title"].ToString();
            }
          }
        }

        l_CmdReader.Close();
        l_Cmd.Dispose();

        return l_Result;
      }
    }

    public class MoonPhase
    {
      /// <summary>
      /// Returns the moon's position in its cycle as the fractional part of a cycle count; the time
      /// of day is ignored. January and February count as months 13 and 14 of the previous year,
      /// then the month is incremented, so a March date uses Month 4. The day count is divided by
      /// 29.5305882 to give cycles, and only the part after the whole cycles is kept.
      /// </summary>
      public static double Get(DateTime dt)
      {
        int Year = dt.Year;
        int Month = dt.Month;
        int Day = dt.Day;

        if (Month < 3)
        {
          Year--;
          Month += 12;
        }

        ++Month;
        double n = 365.25 * Year + 30.6 * Month + Day - 694039.09;
        n /= 29.5305882;
        int num = (int)n;
        double num2 = n - num;

        return num2;
      }

      /// <summary>
      /// Draws the moon in aRect: a full disc in aMoonColor, then a shadow path made of one half of
      /// the outline plus an inner elliptical arc, then the outline again on top. aPhase is read
      /// against thresholds 25, 50 and 75: below 50 the shadow starts from the left half, above 50
      /// from the right half, and exactly 50 draws no shadow.
      /// </summary>
      public static void Draw(Graphics g, System.Drawing.Rectangle aRect, double aPhase, Color aMoonColor, Color aShadowColor)
      {
        // One pixel comes off width and height so the ellipse, which GDI+ draws through the
        // rectangle's right and bottom edges, stays inside aRect.
        int l_Height = aRect.Height - 1;
        int l_Width = aRect.Width - 1;

        g.FillEllipse(new SolidBrush(aMoonColor), aRect.Left, aRect.Top, l_Width, l_Height);

        System.Drawing.Drawing2D.GraphicsPath l_Path = new System.Drawing.Drawing2D.GraphicsPath();

        if (aPhase < 50)
        {
          l_Path.Reset();
          l_Path.AddArc(new System.Drawing.Rectangle(aRect.Left, aRect.Top, l_Width, l_Height), -90, -180);

          decimal l_k;
          // The inner arc width scales with the distance from 25: k = |trunc(aPhase) - 25| / 25.
          // aPhase 10 gives k 0.6, an inner ellipse 60% as wide, centred by l_x = (width - w) / 2.
          // At 25 the width is 0, so a straight vertical line is used and the shadow is exactly
          // half.
          l_k = Convert.ToDecimal(Math.Abs(Math.Abs(Math.Truncate(aPhase) - 25) / 25));

          int l_w;
          l_w = (int)(Convert.ToDecimal(l_Width) * l_k);

          int l_x;
          l_x = (l_Width - l_w) / 2;

          if (l_w > 0)
          {
            // Below 25 the inner arc bulges right, so the shadow covers more than the left half
            // (the whole disc near 0); from 25 it bulges left, leaving a left crescent that thins
            // toward 50.
            l_Path.AddArc(new System.Drawing.Rectangle(aRect.Left + l_x, aRect.Top, l_w, l_Height), 90, (aPhase < 25 ? -1 : 1) * 180);
          }
          else
          {
            l_Path.AddLine(aRect.Left + l_x, aRect.Top + l_Height, aRect.Left + l_x, aRect.Top);
          }

          g.FillPath(new SolidBrush(aShadowColor), l_Path);
          g.DrawPath(new Pen(aShadowColor), l_Path);
        }
        else if (aPhase > 50)
        {
          l_Path.Reset();
          l_Path.AddArc(new System.Drawing.Rectangle(aRect.Left, aRect.Top, l_Width, l_Height), -90, 180);

          decimal l_k;
          // Same width rule measured around 75: aPhase 60 gives k = |10 - 25| / 25 = 0.6.
          l_k = Convert.ToDecimal(Math.Abs(Math.Abs(Math.Truncate(aPhase - 50) - 25) / 25));

          int l_w;
          l_w = (int)(Convert.ToDecimal(l_Width) * l_k);

          int l_x;
          l_x = (l_Width - l_w) / 2;

          if (l_w > 0)
          {
            // Mirrored half: below 75 the inner arc bulges right and the shadow is a right
            // crescent widening toward 75; from 75 it bulges left, so the shadow grows past half
            // toward the full disc near 100.
            l_Path.AddArc(new System.Drawing.Rectangle(aRect.Left + l_x, aRect.Top, l_w, l_Height), 90, (aPhase < 75 ? -1 : 1) * 180);
          }
          else
          {
            l_Path.AddLine(aRect.Left + l_x, aRect.Top + l_Height, aRect.Left + l_x, aRect.Top);
          }

          g.FillPath(new SolidBrush(aShadowColor), l_Path);
          g.DrawPath(new Pen(aShadowColor), l_Path);
        }

        g.DrawEllipse(new Pen(aMoonColor), aRect.Left, aRect.Top, l_Width, l_Height);
      }
    }

    public class PublicHolidays
    {
      /// <summary>
      /// A date counts as a public holiday when the current file's AGENDAPUBLICHOLIDAYS has a row
      /// for its day and month with a non-null Title, or when it is one of the Easter-based feasts,
      /// which count without any row. Only day and month are matched, so a stored row recurs every
      /// year.
      /// </summary>
      public static bool Is(DateTime aDate)
      {
        bool l_Result = false;

        object l_Value = Command.ExeScalar(
            "[Title]", //SELECT
            "AGENDAPUBLICHOLIDAYS", //FROM
            "[Id_File]=" + AppData.Id_File.ToString() + " AND [Day]=" + aDate.Day + " AND [Month]=" + aDate.Month, //WHERE
            ""); //Order By

        if (l_Value != DBNull.Value && l_Value != null)
        {
          l_Result = true;
        }

        if (!l_Result)
        {
          l_Result = RomanCatholicDays.Is(aDate);
        }

        return l_Result;
      }

      /// <summary>
      /// Same 31-slot layout as InfosDays.Get(int), index Day - 1, read from AGENDAPUBLICHOLIDAYS.
      /// </summary>
      public static string[] Get(int aMonth)
      {
        string[] l_Result = new string[0];
        l_Result = new string[31];

        for (int i = 0; i < l_Result.Length; i++)
        {
          l_Result[i] = "";
        }

        System.Data.SQLite.SQLiteCommand l_Cmd;
        l_Cmd = new System.Data.SQLite.SQLiteCommand();
        l_Cmd.Connection = DataBaseLib.DB.Connection.DBConnection;
        l_Cmd.CommandText = "SELECT [Title], [Day] FROM [AGENDAPUBLICHOLIDAYS] WHERE [Id_File]=" + AppData.Id_File.ToString() + " AND [Month]=" + aMonth.ToString() + " ORDER BY [Day]";

        System.Data.SQLite.SQLiteDataReader l_CmdReader;
        l_CmdReader = l_Cmd.ExecuteReader();

        if (l_CmdReader.HasRows)
        {
          while (l_CmdReader.Read())
          {
            if (l_CmdReader["Title"] != DBNull.Value && l_CmdReader["Day"] != DBNull.Value)
            {
              l_Result[Convert.ToInt32(l_CmdReader["Day"]) - 1] = l_CmdReader["Title"].ToString();
            }
          }
        }

        l_CmdReader.Close();
        l_Cmd.Dispose();

        return l_Result;
      }

      /// <summary>
      /// Stored title for the date, replaced by the feast name on an Easter-based feast, so Is and
      /// Get agree on those days.
      /// </summary>
      public static string Get(DateTime aDate)
      {
        string l_Result = "";

        object l_Value = Command.ExeScalar(
            "[Title]", //SELECT
            "AGENDAPUBLICHOLIDAYS", //FROM
            "[Id_File]=" + AppData.Id_File.ToString() + " AND [Day]=" + aDate.Day + " AND [Month]=" + aDate.Month, //WHERE
            ""); //Order By

        if (l_Value != DBNull.Value && l_Value != null)
        {
          l_Result = l_Value.ToString();
        }

        string l_RCDaysTitle = RomanCatholicDays.Get(aDate);

        if (l_RCDaysTitle != "")
        {
          l_Result = l_RCDaysTitle;
        }

        return l_Result;
      }
    }

    public class RomanCatholicDays
    {
      /// <summary>
      /// Labels returned by Get; they are public static fields, so assigning one changes every
      /// later Get result.
      /// </summary>
      public static string EasterSunday = "Dimanche de Pâques";
      public static string EasterMonday = "Lundi de Pâques";
      public static string AscensionThursday = "Jeudi de l'Ascension";
      public static string WhitSunday = "Dimanche de Pentecôte";
      public static string WhitMonday = "Lundi de Pentecôte";

      public class Date
      {
        /// <summary>
        /// Computes Gregorian Easter Sunday for aYear with integer arithmetic only: golden number,
        /// century corrections and an epact place the paschal full moon, the weekday term moves it
        /// to a Sunday, and l_Adjust handles late-epact cases. The final sum s gives month s / 31
        /// and day s % 31 + 1; with epact 4, weekday 5 and adjust 0, s is 123, so month 3, day 31.
        /// </summary>
        public static DateTime EasterSunday(int aYear)
        {
          int l_Year = aYear;

          int l_Golden = l_Year % 19;
          int l_Century = l_Year / 100;
          int l_YearOfCentury = l_Year % 100;
          int l_CenturyQuarter = l_Century / 4;
          int l_CenturyRemainder = l_Century % 4;
          int l_LunarCorrection = (l_Century + 8) / 25;
          int l_LunarShift = (l_Century - l_LunarCorrection + 1) / 3;
          int l_Epact = (19 * l_Golden + l_Century - l_CenturyQuarter - l_LunarShift + 15) % 30;
          int l_YearQuarter = l_YearOfCentury / 4;
          int l_YearRemainder = l_YearOfCentury % 4;
          int l_Weekday = (32 + 2 * l_CenturyRemainder + 2 * l_YearQuarter - l_Epact - l_YearRemainder) % 7;
          int l_Adjust = (l_Golden + 11 * l_Epact + 22 * l_Weekday) / 451;
          int l_Month = (l_Epact + l_Weekday - 7 * l_Adjust + 114) / 31;
          int l_Day = ((l_Epact + l_Weekday - 7 * l_Adjust + 114) % 31) + 1;

          return new DateTime(aYear, l_Month, l_Day);
        }

        public static DateTime EasterMonday(int aYear)
        {
          // The other feasts are fixed offsets from EasterSunday: 1 day here, 39 for Ascension
          // Thursday, 49 and 50 for Whit Sunday and Monday; each call recomputes Easter.
          return EasterSunday(aYear).AddDays(1);
        }

        public static DateTime AscensionThursday(int aYear)
        {
          return EasterSunday(aYear).AddDays(39);
        }

        public static DateTime WhitSunday(int aYear)
        {
          return EasterSunday(aYear).AddDays(49);
        }

        public static DateTime WhitMonday(int aYear)
        {
          return EasterSunday(aYear).AddDays(50);
        }
      }

      /// <summary>
      /// True when aDate falls on any of the five feasts; dates compare through ToShortDateString,
      /// so the time of day is ignored. Easter is recomputed for each of the five checks.
      /// </summary>
      public static bool Is(DateTime aDate)
      {
        bool l_Result = false;

        if (aDate.ToShortDateString() == Date.EasterSunday(aDate.Year).ToShortDateString())
        {
          l_Result = true;
        }

        if (aDate.ToShortDateString() == Date.EasterMonday(aDate.Year).ToShortDateString())
        {
          l_Result = true;
        }

        if (aDate.ToShortDateString() == Date.AscensionThursday(aDate.Year).ToShortDateString())
        {
          l_Result = true;
        }

        if (aDate.ToShortDateString() == Date.WhitSunday(aDate.Year).ToShortDateString())
        {
          l_Result = true;
        }

        if (aDate.ToShortDateString() == Date.WhitMonday(aDate.Year).ToShortDateString())
        {
          l_Result = true;
        }

        return l_Result;
      }

      /// <summary>
      /// Returns the label of the matching feast, or an empty string; the five feasts fall on
      /// distinct days, so at most one branch assigns.
      /// </summary>
      public static string Get(DateTime aDate)
      {
        string l_Result = "";

        if (aDate.ToShortDateString() == Date.EasterSunday(aDate.Year).ToShortDateString())
        {
          l_Result = EasterSunday;
        }

        if (aDate.ToShortDateString() == Date.EasterMonday(aDate.Year).ToShortDateString())
        {
          l_Result = EasterMonday;
        }

        if (aDate.ToShortDateString() == Date.AscensionThursday(aDate.Year).ToShortDateString())
        {
          l_Result = AscensionThursday;
        }

        if (aDate.ToShortDateString() == Date.WhitSunday(aDate.Year).ToShortDateString())
        {
          l_Result = WhitSunday;
        }

        if (aDate.ToShortDateString() == Date.WhitMonday(aDate.Year).ToShortDateString())
        {
          l_Result = WhitMonday;
        }

        return l_Result;
      }
    }

    public class Priority
    {
      public enum Item
      {
        None,
        VeryLow,
        Low,
        Medium,
        High,
        VeryHigh
      }

      /// <summary>
      /// French title per priority; None and undefined values give an empty string.
      /// </summary>
      public static string GetTitle(Item aPriority)
      {
        string l_Result = "";

        switch (aPriority)
        {
          case Item.None: l_Result = ""; break;
          case Item.VeryLow: l_Result = "Très basse"; break;
          case Item.Low: l_Result = "Basse"; break;
          case Item.Medium: l_Result = "Moyenne"; break;
          case Item.High: l_Result = "Haute"; break;
          case Item.VeryHigh: l_Result = "Très haute"; break;
        }

        return l_Result;
      }

      /// <summary>
      /// Display color per priority, from white for None through green, yellow and orange to red;
      /// undefined values keep the initial white.
      /// </summary>
      public static Color GetColor(Item aPriority)
      {
        Color l_Result = System.Drawing.Color.White;

        switch (aPriority)
        {
          case Item.None: l_Result = System.Drawing.Color.White; break;
          case Item.VeryLow: l_Result = System.Drawing.Color.Green; break;
          case Item.Low: l_Result = System.Drawing.Color.YellowGreen; break;
          case Item.Medium: l_Result = System.Drawing.Color.Yellow; break;
          case Item.High: l_Result = System.Drawing.Color.DarkOrange; break;
          case Item.VeryHigh: l_Result = System.Drawing.Color.Red; break;
        }

        return l_Result;
      }
    }

    public class Category
    {
      public class Default
      {
        /// <summary>
        /// Same folder rule as DaysString.Default.DataDefaultPath.
        /// </summary>
        public static string DataDefaultPath()
        {
          string l_Result = AppLib.Path.Software() + @"Ressources\DataDefault\";

          if (AppLib.Misc.IsDevSession())
          {
            l_Result = AppLib.Path.Software() + @"..\PersoApps-Smart_Organizer\Project\DataDefault\";
          }

          Directories.CreateIfNotExist(l_Result);

          return l_Result;
        }

        /// <summary>
        /// Seeds the categories of file aFileId from AgendaCategoriesList.xml in the default data
        /// folder, copying TextColor, BackgroundColor, Title and Locked, only when that file has
        /// none yet; returns true when seeding ran.
        /// </summary>
        public static bool Add(int aFileId)
        {
          bool l_Result = false;

          QueryDataSet l_QDS = new QueryDataSet();
          l_QDS.Sql.Lines.Add("SELECT * FROM [AGENDACATEGORIESLIST] WHERE [Id_File]=" + aFileId.ToString());
          l_QDS.Open();

          if (l_QDS.IsEmpty())
          {
            System.Data.DataSet l_DataSet = new System.Data.DataSet();
            l_DataSet.ReadXml(DataDefaultPath() + "AgendaCategoriesList.xml");

            foreach (System.Data.DataRow l_Row in l_DataSet.Tables[0].Rows)
            {
              l_QDS.Insert();
              l_QDS.SetField("Id_File", aFileId.ToString());
              l_QDS.SetField("Add_Date", DateTime.Now);
              l_QDS.SetField("Mod_Date", DateTime.Now);
              l_QDS.SetField("TextColor", l_Row["TextColor"]);
              l_QDS.SetField("BackgroundColor", l_Row["BackgroundColor"]);
              l_QDS.SetField("Title", l_Row["Title"]);
              l_QDS.SetField("Locked", l_Row["Locked"]);
            }
            l_QDS.Post();

            l_DataSet.Dispose();

            l_Result = true;
          }

          l_QDS.Close();
          l_QDS.Dispose();

          return l_Result;
        }
      }

      public static Color GetColor(int aId)
      {
        return System.Drawing.Color.White;
      }
    }

    public class Calendar
    {
    }

    public class Alarm
    {
      /// <summary>
      /// Defaults to true when the column is null, which makes GetSqliteArgToDecStartDate return 0
      /// days and GetAlarmDate return the start unchanged.
      /// </summary>
      public static bool AtTime(int aId)
      {
        bool l_Result = true;

        object l_Value = Direct.GetField("AGENDA", "Alarm_AtTime", aId);

        if (l_Value != DBNull.Value && l_Value != null)
        {
          l_Result = Convert.ToBoolean(l_Value);
        }

        return l_Result;
      }

      public static int Value(int aId)
      {
        // Alarm_Value and Alarm_Unit both default to 0, and unit 0 is Minute in
        // Types.AlarmUnit.Item.
        int l_Result = 0;

        object l_Value = Direct.GetField("AGENDA", "Alarm_Value", aId);

        if (l_Value != DBNull.Value && l_Value != null)
        {
          l_Result = Convert.ToInt32(l_Value);
        }

        return l_Result;
      }

      public static int Unit(int aId)
      {
        int l_Result = 0;

        object l_Value = Direct.GetField("AGENDA", "Alarm_Unit", aId);

        if (l_Value != DBNull.Value && l_Value != null)
        {
          l_Result = Convert.ToInt32(l_Value);
        }

        return l_Result;
      }

      public static string GetSqliteArgToDecStartDate(int aId)
      {
        // Builds the modifier from the stored alarm fields of event aId, reading the row three
        // times through Direct.GetField.
        return GetSqliteArgToDecStartDate(Alarm.AtTime(aId), Alarm.Value(aId), Alarm.Unit(aId));
      }

      /// <summary>
      /// Returns the alarm offset as text in SQLite date-modifier form: at-time alarms give 0 days,
      /// otherwise the value is negated and suffixed with its unit. Example: aValue 15 with Minute
      /// gives -15 minutes, aValue 2 with Day gives -2 days. A unit outside the enum leaves 0 days.
      /// </summary>
      public static string GetSqliteArgToDecStartDate(bool aAtTime, int aValue, int aUnit)
      {
        string l_Result = "0 days";

        if (!aAtTime)
        {
          int l_Value = aValue * -1;

          switch ((Types.AlarmUnit.Item)aUnit)
          {
            case Types.AlarmUnit.Item.Day:
              l_Result = l_Value.ToString() + " days";
              break;

            case Types.AlarmUnit.Item.Hour:
              l_Result = l_Value.ToString() + " hours";
              break;

            case Types.AlarmUnit.Item.Minute:
              l_Result = l_Value.ToString() + " minutes";
              break;
          }

        }

        return l_Result;
      }

      /// <summary>
      /// Same rule applied to a DateTime: an alarm 2 hours before a 10:00 start yields 08:00;
      /// at-time alarms and unknown units return aDateTime unchanged.
      /// </summary>
      public static DateTime GetAlarmDate(DateTime aDateTime, bool aAtTime, int aValue, int aUnit)
      {
        DateTime l_Result = aDateTime;

        if (!aAtTime)
        {
          int l_Value = aValue * -1;

          switch ((Types.AlarmUnit.Item)aUnit)
          {
            case Types.AlarmUnit.Item.Day:
              l_Result = l_Result.AddDays(l_Value);
              break;

            case Types.AlarmUnit.Item.Hour:
              l_Result = l_Result.AddHours(l_Value);
              break;

            case Types.AlarmUnit.Item.Minute:
              l_Result = l_Result.AddMinutes(l_Value);
              break;
          }
        }

        return l_Result;
      }
    }

    public class Week
    {
      public static int GetNo(DateTime aDate)
      {
        // Week number from the current culture's calendar, with weeks starting Monday and week 1
        // being the first with at least four days in the year; around year boundaries this can
        // differ from the ISO 8601 number.
        return System.Globalization.CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(aDate, System.Globalization.CalendarWeekRule.FirstFourDayWeek, System.DayOfWeek.Monday);
      }

      /// <summary>
      /// Builds "du &lt;first day&gt; au &lt;last day&gt;" with aDateFormat; with aShowWeekNo it is
      /// wrapped as "Semaine n°&lt;week&gt; (...)". The bounds come from DatesTimes and the week
      /// number from aMondayDate.
      /// </summary>
      public static string ToString(DateTime aMondayDate, string aDateFormat, bool aShowWeekNo)
      {
        string l_Result = "du " + DatesTimes.GetFirstDayOfWeek(aMondayDate).ToString(aDateFormat) + " au " + DatesTimes.GetLastDayOfWeek(aMondayDate).ToString(aDateFormat);

        if (aShowWeekNo)
        {
          l_Result = "Semaine n°" + Week.GetNo(aMondayDate).ToString() + " (" + l_Result + ")";
        }

        return l_Result;
      }
    }

    public class Event
    {
      public static bool EditDlg(ref int aId, ref bool aRepeatChanged, ref bool aDateChanged)
      {
        // These overloads fill in DateTime.Now or the given date and Time(0) for both times, then
        // open the same dialog.
        return EditDlg(ref aId, DateTime.Now, new Time(0), new Time(0), ref aRepeatChanged, ref aDateChanged);
      }

      public static bool EditDlg(ref int aId, DateTime aDate, ref bool aRepeatChanged, ref bool aDateChanged)
      {
        return EditDlg(ref aId, aDate, new Time(0), new Time(0), ref aRepeatChanged, ref aDateChanged);
      }

      public static bool EditDlg(ref int aId, DateTime aDate)
      {
        // Local flags take the change results for callers that do not need them.
        bool l_RepeatChanged = false;
        bool l_DateChanged = false;

        return EditDlg(ref aId, aDate, new Time(0), new Time(0), ref l_RepeatChanged, ref l_DateChanged);
      }

      /// <summary>
      /// Opens the event form for aId with the date and suggested times. On OK it writes back the
      /// event id and whether the repeat settings or the date changed, and returns true; on cancel
      /// the ref values keep what was passed.
      /// </summary>
      public static bool EditDlg(ref int aId, DateTime aDate, Time aStartTime, Time aEndTime, ref bool aRepeatChanged, ref bool aDateChanged)
      {
        bool l_Result = false;

        EnterAgenda l_Form = new EnterAgenda();
        l_Form.Id_Agenda = aId;
        l_Form.Date = aDate;
        l_Form.StartTime = aStartTime;
        l_Form.EndTime = aEndTime;
        if (l_Form.ShowDialog() == DialogResult.OK)
        {
          aId = l_Form.Id_Agenda;
          aRepeatChanged = l_Form.RepeatChanged;
          aDateChanged = l_Form.DateChanged;
          l_Result = true;
        }
        l_Form.Dispose();

        return l_Result;
      }

      public static DateTime GetStartDate(int aId)
      {
        // DateTime.MinValue marks a null StartDate.
        DateTime l_Result = DateTime.MinValue;

        object l_Value = Direct.GetField("AGENDA", "StartDate", aId);

        if (l_Value != DBNull.Value && l_Value != null)
        {
          l_Result = Convert.ToDateTime(l_Value);
        }

        return l_Result;
      }

      public static Time GetStartTime(int aId)
      {
        // Hour and minute of StartDate, or Time(0) when it is null.
        Time l_Result = new Time(0);

        object l_Value = Direct.GetField("AGENDA", "StartDate", aId);

        if (l_Value != DBNull.Value && l_Value != null)
        {
          l_Result.Hour = Convert.ToDateTime(l_Value).Hour;
          l_Result.Minute = Convert.ToDateTime(l_Value).Minute;
        }

        return l_Result;
      }

      /// <summary>
      /// Finds the earliest clock time among the current file's events starting within the week of
      /// aDate. Ordering by strftime('%H%M') sorts on hour and minute only, so the day does not
      /// matter, and the first value returned is kept. Example: events on Tuesday at 14:00 and
      /// Friday at 08:30 give 08:30. Returns Time(0) when the week has no events.
      /// </summary>
      public static Time GetFirstEventTimeInWeek(DateTime aDate)
      {
        Time l_Result = new Time(0);

        DateTime l_StartDate = DatesTimes.GetFirstDayOfWeek(aDate);
        DateTime l_EndDate = DatesTimes.GetLastDayOfWeek(aDate);

        object l_Value = Command.ExeScalar(
          "[AGENDA].[StartDate]", //SELECT
          "[AGENDA]", //FROM
          "[AGENDA].[Id_File]=" + AppData.Id_File.ToString() + " AND " +
          Date.CompareExpression("[AGENDA].[StartDate]", ">=", l_StartDate) + " AND " +
          Date.CompareExpression("[AGENDA].[StartDate]", "<=", l_EndDate), //WHERE
          "strftime('%H%M', [AGENDA].[StartDate])"); //ORDER BY

        if (l_Value != DBNull.Value && l_Value != null)
        {
          l_Result.Set(Convert.ToDateTime(l_Value).Hour, Convert.ToDateTime(l_Value).Minute, 0);
        }

        return l_Result;
      }

      public static void Delete(int aId)
      {
        // Deletes the event row, then its images and files kept under the event id and the agenda
        // tag.
        Command.DeleteRecord("AGENDA", aId);

        MiscCtrl.Ged_Images_.Delete(aId, Tags.Agenda.Tag());
        MiscCtrl.Ged_Files.Delete(aId, Tags.Agenda.Tag());
      }

      /// <summary>
      /// Rewrites an event's start and end on the day of aDate with the given hours and minutes
      /// (seconds zeroed), sets its title and stamps Mod_Date. Alarm_Date is recomputed from the
      /// new start and the row's stored alarm settings before posting. Both times go on the same
      /// day, so an end time earlier than the start time gives an end before the start.
      /// </summary>
      public static void Set(int aId, DateTime aDate, Time aStartTime, Time aEndTime, string aTitle)
      {
        QueryDataSet l_QDS = new QueryDataSet();
        l_QDS.Sql.Lines.Add("SELECT * FROM [AGENDA] WHERE [AGENDA].[Id]=" + aId.ToString());
        l_QDS.Open();

        DateTime l_StartDate;
        l_StartDate = new DateTime(Convert.ToDateTime(aDate).Year, Convert.ToDateTime(aDate).Month, Convert.ToDateTime(aDate).Day, aStartTime.Hour, aStartTime.Minute, 0, 0);
        l_QDS.SetField("StartDate", l_StartDate);

        DateTime l_EndDate;
        l_EndDate = new DateTime(Convert.ToDateTime(aDate).Year, Convert.ToDateTime(aDate).Month, Convert.ToDateTime(aDate).Day, aEndTime.Hour, aEndTime.Minute, 0, 0);
        l_QDS.SetField("EndDate", l_EndDate);

        l_QDS.SetField("Title", aTitle);

        // A null Alarm_AtTime counts as at-time, matching Alarm.AtTime's default, so Alarm_Date
        // then equals the new start.
        l_QDS.SetField("Alarm_Date",
          Agenda.Alarm.GetAlarmDate(l_StartDate,
          l_QDS.GetField("Alarm_AtTime") == DBNull.Value || Convert.ToBoolean(l_QDS.GetField("Alarm_AtTime")),
          Convert.ToInt32(l_QDS.GetField("Alarm_Value")),
          Convert.ToInt32(l_QDS.GetField("Alarm_Unit"))));

        l_QDS.SetField("Mod_Date", DateTime.Now);

        l_QDS.Post();

        l_QDS.Dispose();
      }

      /// <summary>
      /// Counts the current file's events starting on _Date, returning 0 without querying when the
      /// AGENDA table does not exist yet.
      /// </summary>
      public static int DayCount(DateTime _Date)
      {
        int l_Result = 0;

        if (Tools.TableExistInDataBase("AGENDA"))
        {
          object l_Value = Command.ExeScalar(
            "COUNT([AGENDA].[Id])", //SELECT
            "[AGENDA]", //FROM
            "[AGENDA].[Id_File]=" + AppData.Id_File + " AND " + Date.CompareExpression("[AGENDA].[StartDate]", "=", _Date), //WHERE
            "");

          if (l_Value != DBNull.Value && l_Value != null)
          {
            l_Result = Convert.ToInt32(l_Value);
          }
        }

        return l_Result;
      }
    }

    public class Reports
    {
      /// <summary>
      /// Previews the alarm list report; the description names the report, its XmlDataSet ALARM and
      /// a Title parameter, and the caller's aXmlDataString is passed as the data.
      /// </summary>
      public static void AlarmList(string aXmlDataString)
      {
        string l_ReportTitle = "Liste des alarmes";
        string l_XmlReportName = "AlarmList";

        ReportLib.MemoryDataExchange l_MDE = new ReportLib.MemoryDataExchange();
        l_MDE.AddReport(l_XmlReportName);
        l_MDE.AddInReport(l_XmlReportName, "ReportName", l_ReportTitle);
        l_MDE.AddInReport(l_XmlReportName, "XmlDataSet", "ALARM");
        l_MDE.AddInReport(l_XmlReportName, "Parameter", "Title", l_ReportTitle);

        string l_XmlString = l_MDE.XmlToString();
        l_MDE.Dispose();

        ReportLib.FastReportCtrl.ShowPreview(l_XmlReportName, l_XmlString, aXmlDataString);
      }

      /// <summary>
      /// Previews a day-string report on aTable. The WHERE always limits rows to the current file
      /// and appends aWhere with AND when it is not empty; ORDER BY is month then day unless
      /// aOrderBy is given. Example: aWhere [Month]=5 gives WHERE [Id_File]=&lt;id&gt; AND
      /// [Month]=5.
      /// </summary>
      public static void DaysStringList(string aWhere, string aOrderBy, string aTable, string aTitle)
      {
        string l_ReportTitle = aTitle;

        string l_XmlReportName = "DaysStringList";
        string l_FrxFileName = "DaysStringList.frx";

        string l_WhereCommand = "[Id_File]=" + AppData.Id_File.ToString();
        if (aWhere != string.Empty)
        {
          l_WhereCommand = l_WhereCommand + " AND " + aWhere;
        }

        string l_OrderByCommand = "[Month], [Day]";
        if (aOrderBy != string.Empty)
        {
          l_OrderByCommand = aOrderBy;
        }

        ReportLib.MemoryDataExchange l_MDE = new ReportLib.MemoryDataExchange();
        l_MDE.AddReport(l_XmlReportName);
        l_MDE.AddInReport(l_XmlReportName, "FrxFileName", l_FrxFileName);
        l_MDE.AddInReport(l_XmlReportName, "ReportName", l_ReportTitle);
        l_MDE.AddInReport(l_XmlReportName, "DataSet", "dsDAYSSTRING");
        l_MDE.AddInDataSet(l_XmlReportName, "dsDAYSSTRING", "FromCommand", "FROM " + aTable);
        l_MDE.AddInDataSet(l_XmlReportName, "dsDAYSSTRING", "WhereCommand", "WHERE " + l_WhereCommand);
        l_MDE.AddInDataSet(l_XmlReportName, "dsDAYSSTRING", "OrderByCommand", "ORDER BY " + l_OrderByCommand);
        l_MDE.AddInReport(l_XmlReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
        l_MDE.AddInReport(l_XmlReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
        l_MDE.AddInReport(l_XmlReportName, "Parameter", "Title", l_ReportTitle);

        string l_XmlString = l_MDE.XmlToString();
        l_MDE.Dispose();

        ReportLib.FastReportCtrl.ShowPreview(l_XmlReportName, l_XmlString);
      }

      /// <summary>
      /// Previews a week report from aMondayDate with seven datasets, dsDAY_1 to dsDAY_7. Dataset i
      /// filters the current file's events on aMondayDate plus i - 1 days and gets a Day_Title_i
      /// parameter with that day's capitalised long name and date. The seven days are counted from
      /// aMondayDate directly, so it must already be the Monday.
      /// </summary>
      public static void Week(DateTime aMondayDate)
      {
        string l_ReportTitle = Agenda.Week.ToString(aMondayDate, "dddd d MMMM yyyy", true);

        string l_XmlReportName = "AgendaWeek";
        string l_FrxFileName = "AgendaWeek.frx";

        ReportLib.MemoryDataExchange l_MDE = new ReportLib.MemoryDataExchange();
        l_MDE.AddReport(l_XmlReportName);
        l_MDE.AddInReport(l_XmlReportName, "FrxFileName", l_FrxFileName);
        l_MDE.AddInReport(l_XmlReportName, "ReportName", l_ReportTitle);

        for (int i = 1; i <= 7; i++)
        {
          l_MDE.AddInReport(l_XmlReportName, "DataSet", "dsDAY_" + i.ToString());
          l_MDE.AddInDataSet(l_XmlReportName, "dsDAY_" + i.ToString(), "WhereCommand", "WHERE [AGENDA].[Id_File]=" + AppData.Id_File + " AND " + Date.CompareExpression("[AGENDA].[StartDate]", "=", aMondayDate.AddDays(i - 1)));
          l_MDE.AddInReport(l_XmlReportName, "Parameter", "Day_Title_" + i, CommonLib.Strings.FirstCharToUpper(aMondayDate.AddDays(i - 1).ToString("dddd d MMMM")));
        }

        l_MDE.AddInReport(l_XmlReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
        l_MDE.AddInReport(l_XmlReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
        l_MDE.AddInReport(l_XmlReportName, "Parameter", "Title", l_ReportTitle);

        string l_XmlString = l_MDE.XmlToString();
        l_MDE.Dispose();

        ReportLib.FastReportCtrl.ShowPreview(l_XmlReportName, l_XmlString);
      }

      /// <summary>
      /// Previews the event list with the same WHERE scheme as DaysStringList, limited to the
      /// current file, and StartDate as the default order.
      /// </summary>
      public static void List(string _Title, string _Where, string _OrderBy)
      {
        string l_ReportTitle = _Title;

        string l_XmlReportName = "AgendaList";
        string l_FrxFileName = "AgendaList.frx";

        string l_WhereCommand = "[Id_File]=" + AppData.Id_File.ToString();
        if (_Where != string.Empty)
        {
          l_WhereCommand = l_WhereCommand + " AND " + _Where;
        }

        string l_OrderByCommand = "[StartDate]";
        if (_OrderBy != string.Empty)
        {
          l_OrderByCommand = _OrderBy;
        }

        ReportLib.MemoryDataExchange l_MDE = new ReportLib.MemoryDataExchange();
        l_MDE.AddReport(l_XmlReportName);
        l_MDE.AddInReport(l_XmlReportName, "FrxFileName", l_FrxFileName);
        l_MDE.AddInReport(l_XmlReportName, "ReportName", l_ReportTitle);
        l_MDE.AddInReport(l_XmlReportName, "DataSet", "dsAGENDA");
        l_MDE.AddInDataSet(l_XmlReportName, "dsAGENDA", "WhereCommand", "WHERE " + l_WhereCommand);
        l_MDE.AddInDataSet(l_XmlReportName, "dsAGENDA", "OrderByCommand", "ORDER BY " + l_OrderByCommand);
        l_MDE.AddInReport(l_XmlReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
        l_MDE.AddInReport(l_XmlReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
        l_MDE.AddInReport(l_XmlReportName, "Parameter", "Title", l_ReportTitle);

        string l_XmlString = l_MDE.XmlToString();
        l_MDE.Dispose();

        ReportLib.FastReportCtrl.ShowPreview(l_XmlReportName, l_XmlString);
      }
    }
  }
}
