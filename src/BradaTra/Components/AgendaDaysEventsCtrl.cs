/*
 * Draws one day of an agenda as a vertical time grid, and lets the user scroll it and hover,
 * select, drag, resize and create events with the mouse. Rows for the control's Date are read
 * through a QueryDataSet into an EventValueList. Its Layout gives each event a column, a column
 * count and a column span, so overlapping events sit side by side. Painting maps times to pixels
 * from FirstVisibleTimeSlot and HourPixelSize, and hit-testing and dragging map mouse positions
 * back to times the same way. MouseDown sets the shared gesture fields (EventMouseDown, EventMod,
 * EventAdd, SlideTime and the snapshot times), MouseMove updates them, and MouseUp commits and
 * clears them. Timers drive the long-press add, the hover tooltip, the current-time refresh and
 * the animated scroll.
 */
using System;
using Drawing=System.Drawing;
using Drawing2D=System.Drawing.Drawing2D;
using Text=System.Drawing.Text;
using Collections=System.Collections;
using ComponentModel=System.ComponentModel;
using Windows=System.Windows.Forms;
using Data=System.Data;

namespace BradaTra.Components
{
	/// <summary>
	/// Description résumée de DaysEventsCtrl.
	/// </summary>
	[ComponentModel.Designer(typeof(Windows.Design.ParentControlDesigner))]
  public class AgendaDaysEventsCtrl : Windows.UserControl
  {
    /// <summary>
    /// Holds one entry per layout column. Each entry is the visible end time of the last event
    /// placed in that column, so a column counts as free again once an event starts at or after
    /// that time.
    /// </summary>
    public class SlotList : Collections.Generic.List<CommonLib.DatesTimes.Time>
    {
      /// <summary>
      /// Returns the leftmost column whose stored end is at or before aTime, or -1 when every
      /// column is still busy. Example: columns ending at 10:00 and 9:30, aTime 9:45: column 0 (600
      /// &gt; 585) is skipped and column 1 (570 &lt;= 585) is returned. Scanning from index 0 means
      /// the leftmost free column always wins, which keeps blocks packed to the left.
      /// </summary>
      public int GetFreeSlotIndex(CommonLib.DatesTimes.Time aTime)
      { int Result = -1;
        for (int i = 0; i < this.Count; i++)
        {
          if (aTime.Minutes >= this[i].Minutes)
          {
            Result = i;
            break;
          }
        }
        return Result;
      }
    }

    /// <summary>
    /// One event as the control lays it out and draws it. The identity and display fields come from
    /// the database row. Count, Pos and Width are layout outputs that EventValueList.Layout
    /// overwrites.
    /// </summary>
    public class EventValue
    {
      public int Id;
      /// <summary>
      /// Elsewhere in this control this is treated as the id of the series parent, with -1 for an
      /// event that has none. DrawEvent, Menu_Edit_Click and Menu_Delete_Click all branch on it.
      /// </summary>
      public int Id_Event;
      /// <summary>
      /// Count is the number of side-by-side columns in this event's overlap group, Pos its 1-based
      /// column, and Width the number of adjacent columns it spans. GetEventRect turns the three
      /// into an x position and a width.
      /// </summary>
      public int Count;
      public int Pos;
      public int Width;
      public String Title;
      public String Comment;
      /// <summary>
      /// Only the hour and minute are kept. CreateEventList drops the date part when it builds
      /// these from the row.
      /// </summary>
      public CommonLib.DatesTimes.Time StartTime;
      public CommonLib.DatesTimes.Time EndTime;
      /// <summary>
      /// EndTime pushed out so that the drawn block lasts at least MinuteMinVisible minutes.
      /// Layout, hit-testing and painting all use this value rather than EndTime, while saving uses
      /// EndTime.
      /// </summary>
      public CommonLib.DatesTimes.Time VisibleEndTime;
      public Drawing.Color BackGroundColor;
      public Drawing.Color TextColor;
      /// <summary>
      /// Zero draws no priority stripe. Any value above zero is cast to Agenda.Priority.Item to
      /// pick the stripe colour.
      /// </summary>
      public int Priority;
      public bool Alarm;
      public bool Repeat;
      public bool Locked;

      /// <summary>
      /// Stores every argument as given, with no checks. The Time arguments are stored as the
      /// instances passed in.
      /// </summary>
      public EventValue(int aId, int aId_Event, int aCount, int aPos, int aWidth, String aTitle, String aComment, CommonLib.DatesTimes.Time aStartTime, CommonLib.DatesTimes.Time aEndTime, CommonLib.DatesTimes.Time aVisibleEndTime, Drawing.Color aBackGroundColor, Drawing.Color aTextColor, int aPriority, bool aAlarm, bool aRepeat, bool aLocked)
      {
        this.Id = aId;
        this.Id_Event = aId_Event;
        this.Count = aCount;
        this.Pos = aPos;
        this.Width = aWidth;
        this.Title = aTitle;
        this.Comment = aComment;
        this.StartTime = aStartTime;
        this.EndTime = aEndTime;
        this.VisibleEndTime = aVisibleEndTime;
        this.BackGroundColor = aBackGroundColor;
        this.TextColor = aTextColor;
		    this.Priority = aPriority;
        this.Alarm = aAlarm;
        this.Repeat = aRepeat;
		    this.Locked = aLocked;
      }
    }

    /// <summary>
    /// A list expected to stay ordered by StartTime. CreateEventList loads it sorted, and
    /// SetSelectedEventStartTime moves an entry when its start changes. The greedy column packing
    /// in Layout depends on that order.
    /// </summary>
    public class EventValueList : Collections.Generic.List<EventValue>
    {
      /// <summary>
      /// List position of the selected entry, or -1 for none. SelectEventFromId and
      /// SetSelectedEventStartTime write it. SelectedEvent and the drag code in OnMouseMove read
      /// it.
      /// </summary>
      public int Index = -1;

      /// <summary>
      /// Appends an event with Count, Pos and Width all set to 1. These are placeholders, so Layout
      /// must run once the list is complete before anything is drawn.
      /// </summary>
      public void AddValues(int aId, int aId_Event, String aTitle, String aComment, CommonLib.DatesTimes.Time aStartTime, CommonLib.DatesTimes.Time aEndTime, CommonLib.DatesTimes.Time aVisibleEndTime, Drawing.Color aBackGroundColor, Drawing.Color aTextColor, int aPriority, bool aAlarm, bool aRepeat, bool aLocked)
      {
        this.Add(new EventValue(aId, aId_Event, 1, 1, 1, aTitle, aComment, aStartTime, aEndTime, aVisibleEndTime, aBackGroundColor, aTextColor, aPriority, aAlarm, aRepeat, aLocked));
      }

      /// <summary>
      /// Counts how many columns the greedy packing needs for the events overlapping the given
      /// span. Example: span 9:00–10:00, A 9:00–10:00, B 9:30–10:30, C 10:00–11:00. A takes column
      /// 0 (ends 600). B starts at 570 while column 0 is busy, so it opens column 1. C does not
      /// overlap the span, so the result is 2.
      /// </summary>
      public int GetEventCountBeginAtSpan(CommonLib.DatesTimes.Time aStartTime, CommonLib.DatesTimes.Time aVisibleEndTime)
      {
        SlotList SlotList = new SlotList();
        // Column 0 is seeded at 0:00, so it is free for any start time. The result is therefore at
        // least 1, even when no event overlaps the span.
        SlotList.Add(new CommonLib.DatesTimes.Time(0));
        for (int i = 0; i < this.Count; i++)
        {
          // This overlap test gives the same answer as "event starts before the span ends and its
          // visible end is after the span starts", provided each event starts before its visible
          // end. Events that only touch the span at an edge do not count.
          if ((this[i].StartTime.Minutes >= aStartTime.Minutes && this[i].StartTime.Minutes < aVisibleEndTime.Minutes) || (this[i].VisibleEndTime.Minutes > aStartTime.Minutes && this[i].VisibleEndTime.Minutes <= aVisibleEndTime.Minutes) || (this[i].StartTime.Minutes < aStartTime.Minutes && this[i].VisibleEndTime.Minutes > aVisibleEndTime.Minutes))
          {
			      // The entry at list index 0 claims column 0 directly. If that entry does not
			      // overlap, column 0 keeps its 0:00 seed, and the first overlapping event gets
			      // column 0 through GetFreeSlotIndex, so the count comes out the same.
			      if (i == 0) 
			      {
              SlotList[0].Set(this[i].VisibleEndTime);
			      }
			      else
			      { int TempSlotIndex = SlotList.GetFreeSlotIndex(this[i].StartTime);
              if (TempSlotIndex != -1)
              { SlotList[TempSlotIndex].Set(this[i].VisibleEndTime);
              }
              else
              {
                // No column is free at this event's start, so a new column is opened and the count
                // grows by one.
                SlotList.Add(new CommonLib.DatesTimes.Time(this[i].VisibleEndTime));
              }
            }
          }
			  }

        // The number of columns ever opened is the count. Columns are reused rather than removed,
        // so the value is the peak width of the overlap within the span.
        return SlotList.Count;
      }

      /// <summary>
      /// Raises each event's Count to the largest Count among the events overlapping it, itself
      /// included, so blocks in one cluster share the same column width. Within one pass a larger
      /// value found at a later index cannot flow back to entries already processed. That is why
      /// Layout runs it twice.
      /// </summary>
      public void InitCounter()
      {
        for (int i = 0; i < this.Count; i++)
        {
          for (int j = 0; j < this.Count; j++)
          {
            // The same half-open overlap test as in GetEventCountBeginAtSpan, with j tested
            // against i's start and visible end.
            if ((this[j].StartTime.Minutes >= this[i].StartTime.Minutes && this[j].StartTime.Minutes < this[i].VisibleEndTime.Minutes) || (this[j].VisibleEndTime.Minutes > this[i].StartTime.Minutes && this[j].VisibleEndTime.Minutes <= this[i].VisibleEndTime.Minutes) || (this[j].StartTime.Minutes < this[i].StartTime.Minutes && this[j].VisibleEndTime.Minutes > this[i].VisibleEndTime.Minutes))
            {
              if (this[j].Count > this[i].Count) 
              {
                this[i].Count = this[j].Count;
              }
            }
          }
        }
      }

      /// <summary>
      /// Returns the entry with the given Id and records its position in Index. On a miss it
      /// returns a new placeholder with every id at -1 and 0:00 times and leaves Index unchanged.
      /// Callers that read fields after a miss get these -1 values instead of an exception.
      /// </summary>
      public EventValue SelectEventFromId(int aId)
      { EventValue Result = new EventValue(-1, -1, -1, -1, -1, "", "", new CommonLib.DatesTimes.Time(0), new CommonLib.DatesTimes.Time(0), new CommonLib.DatesTimes.Time(0), Drawing.Color.White, Drawing.Color.White, 0, false, false, false);

        for (int i = 0; i < this.Count; i++)
        { if (this[i].Id == aId)
          {
            Result = this[i];
            Index = i;
            break;
          }
        }
        return Result;
      }

      /// <summary>
      /// The same lookup as SelectEventFromId, but it returns the list position and does not touch
      /// Index. It returns -1 on a miss, so callers must check before indexing with it.
      /// </summary>
      public int GetIndexFromEventId(int aId)
      {
        int Result = -1;
        for (int i = 0; i < this.Count; i++)
        {
          if (this[i].Id == aId)
          {
            Result = i;
            break;
          }
        }
        return Result;
      }

      /// <summary>
      /// Returns null when nothing is selected. OnMouseUp calls it only after a drag has set
      /// EventMod, which needs a selected entry.
      /// </summary>
      public EventValue SelectedEvent()
      {
        if (Index != -1)
        {
          return this[Index];
        }
        else 
        {
          return null;
        }
      }

      /// <summary>
      /// Sets the start of the entry at aIndex to aTime, then moves the entry so the list stays
      /// sorted by start. Example: [A 8:00, B 9:00, C 10:00], A moved to 9:30: NewPos is 2 (C). The
      /// copy is inserted at 2 and the original removed at 0, giving [B, A, C], and Index becomes
      /// 1.
      /// </summary>
      public void SetSelectedEventStartTime(int aIndex, CommonLib.DatesTimes.Time aTime)
      { bool IsSelected = false;
        if (Index == aIndex)
        {
          IsSelected = true;
        }
        this[aIndex].StartTime.Set(aTime);
        // The index of the first other entry that starts at or after the new time, or -1 when none
        // does, meaning the entry belongs at the end.
        int NewPos = -1;
        for (int i = 0; i < this.Count; i++)
        {
          if (i != aIndex)
          {
            if (this[i].StartTime.Minutes >= aTime.Minutes)
            { NewPos = i;
              break;
            }
          }
        }
        // The move is skipped only when NewPos is directly after aIndex, where the entry already
        // sits in order. Every other case, including an entry already last, rebuilds it at its new
        // place.
        if ((NewPos - 1) != aIndex || NewPos < aIndex)
        {
          if (NewPos == -1)
          { this.Add(new EventValue(this[aIndex].Id, this[aIndex].Id_Event, 1, 1, 1, this[aIndex].Title, this[aIndex].Comment, this[aIndex].StartTime, this[aIndex].EndTime, this[aIndex].VisibleEndTime, this[aIndex].BackGroundColor, this[aIndex].TextColor, this[aIndex].Priority, this[aIndex].Alarm, this[aIndex].Repeat, this[aIndex].Locked));
            this.RemoveAt(aIndex);
            if (IsSelected)
            {
              Index = this.Count - 1;
            }
          }
          else
          { this.Insert(NewPos, new EventValue(this[aIndex].Id, this[aIndex].Id_Event, 1, 1, 1, this[aIndex].Title, this[aIndex].Comment, this[aIndex].StartTime, this[aIndex].EndTime, this[aIndex].VisibleEndTime, this[aIndex].BackGroundColor, this[aIndex].TextColor, this[aIndex].Priority, this[aIndex].Alarm, this[aIndex].Repeat, this[aIndex].Locked));
            if (NewPos < aIndex)
            {
              this.RemoveAt(aIndex + 1);
            }
            else
            { this.RemoveAt(aIndex);
            }
            if (IsSelected)
            {
              // After removal, positions above the old slot drop by one. Example: C moved from
              // index 2 to 8:30 in [A 8:00, B 9:00, C 10:00] gives NewPos 1, the list [A, C, B],
              // and Index 1.
              Index = NewPos > aIndex ? NewPos - 1 : NewPos;
            }
          }
        }
      }

      /// <summary>
      /// Assigns every event its column layout in three phases. First come the column positions
      /// from greedy packing over the whole day, with a per-event column count. Next those counts
      /// are evened out across overlapping events. Last, each event's span is set to stretch right
      /// until the nearest overlapping block. The list must already be sorted by start.
      /// </summary>
      public void Layout()
      {
          SlotList SlotList = new SlotList();
          // The same 0:00 seed as in GetEventCountBeginAtSpan, so the first event always gets
          // column 1.
          SlotList.Add(new CommonLib.DatesTimes.Time(0));

          int Idx = 1;
          for (int i = 0; i < this.Count; i++)
          {
              // The columns needed within this event's own span. InitCounter later raises it to
              // match its neighbours.
              this[i].Count = this.GetEventCountBeginAtSpan(this[i].StartTime, this[i].VisibleEndTime);
              if (i == 0)
              {
                  SlotList[0].Set(this[i].VisibleEndTime);
                  Idx = 1;
              }
              else
              {
                  // Reuses the leftmost column that has freed up. Pos is 1-based, so column index
                  // 1 becomes Pos 2.
                  int TempSlotIndex = SlotList.GetFreeSlotIndex(this[i].StartTime);
                  if (TempSlotIndex != -1)
                  {
                      SlotList[TempSlotIndex].Set(this[i].VisibleEndTime);
                      Idx = TempSlotIndex + 1;
                  }
                  else
                  {
                      // No column is free, so a new one is opened and the event takes the last
                      // position. Example: A 9:00–10:00, B 9:00–9:30, C 9:00–9:30 get Pos 1, 2 and
                      // 3. D 9:30–10:00 then reuses column 1 and gets Pos 2.
                      SlotList.Add(new CommonLib.DatesTimes.Time(this[i].VisibleEndTime));
                      Idx = SlotList.Count;
                  }
              }
              this[i].Pos = Idx;
          }

          // Two passes let the largest count reach events both before and after the one holding
          // it. In the example, D's own count is 2 but becomes 3, taken from A.
          this.InitCounter();
          this.InitCounter();

          for (int i = 0; i < this.Count; i++)
          {
              // -1 means that no overlapping neighbour has been found to the right yet.
              this[i].Width = -1;
              bool Stop = false;
              for (int j = 0; j < this.Count; j++)
              {
                  if ((this[j].StartTime.Minutes >= this[i].StartTime.Minutes && this[j].StartTime.Minutes < this[i].VisibleEndTime.Minutes) || (this[j].VisibleEndTime.Minutes > this[i].StartTime.Minutes && this[j].VisibleEndTime.Minutes <= this[i].VisibleEndTime.Minutes) || (this[j].StartTime.Minutes < this[i].StartTime.Minutes && this[j].VisibleEndTime.Minutes > this[i].VisibleEndTime.Minutes))
                  {
                      // Only other events that overlap this one and sit in a higher column limit
                      // its width. The width becomes the distance to the nearest such column, so
                      // the block stops just before it.
                      if (this[j].Id != this[i].Id && Stop == false && this[j].Pos > this[i].Pos)
                      {
                          // Keeps the smallest distance found so far. The first candidate is taken
                          // directly because Width is still -1.
                          if (((this[j].Pos - this[i].Pos) < this[i].Width) || this[i].Width == -1)
                          {
                              this[i].Width = this[j].Pos - this[i].Pos;
                          }
                      }
                  }
              }

              // With nothing overlapping to the right, the event spans the remaining columns up to
              // Count. In the example, D has Pos 2 and Count 3 and does not overlap C, so its
              // Width becomes 3 - 2 + 1 = 2.
              if (this[i].Width == -1 && this[i].Count != this[i].Pos)
              {
                  this[i].Width = this[i].Count - this[i].Pos + 1;
              }

              // The event is in the last column and has no neighbour to its right, so it spans one
              // column.
              if (this[i].Width == -1)
              {
                  this[i].Width = 1;
              }
          }
      }

      /// <summary>
      /// Returns a new Time built from the first entry's start, which is the earliest start because
      /// the list is sorted. An empty list gives 0:00.
      /// </summary>
      public CommonLib.DatesTimes.Time FirstEventTime()
      {
        if (this.Count > 0)
        {
          return new CommonLib.DatesTimes.Time(this[0].StartTime);
        }
        else
        { return new CommonLib.DatesTimes.Time(0, 0, 0);
        }
      }
    }

    /// <summary>
    /// Carries one event Id. It is used when ChangeEventDate reports an event that has been moved
    /// to another day.
    /// </summary>
    public class CtrlEventArgs : EventArgs
    {
      private int _Id;

      public CtrlEventArgs(int aId)
      {
        _Id = aId;
      }

      public int Id
      { get 
        { return _Id;
        }
      }
    }

    /// <summary>
    /// Carries the visible span length and the time at the top edge. It is sent with Change after
    /// every scroll.
    /// </summary>
    public class CtrlVisibleTimeEventArgs : EventArgs
    {
      private CommonLib.DatesTimes.Time _VisibleTimeSlot;
      private CommonLib.DatesTimes.Time _FirstVisibleTimeSlot;

      public CtrlVisibleTimeEventArgs(CommonLib.DatesTimes.Time aVisibleTimeSlot, CommonLib.DatesTimes.Time aFirstVisibleTimeSlot)
      {
        _VisibleTimeSlot = aVisibleTimeSlot;
        _FirstVisibleTimeSlot = aFirstVisibleTimeSlot;
      }

      public CommonLib.DatesTimes.Time VisibleTimeSlot
      { get
        { return _VisibleTimeSlot;
        }
      }

      public CommonLib.DatesTimes.Time FirstVisibleTimeSlot
      { get
        { return _FirstVisibleTimeSlot;
        }
      }
    }

    /// <summary>
    /// Handler types for the control's public events. Each one is raised by the matching protected
    /// On* method near the end of the class.
    /// </summary>
    public delegate void ChangeTimeSlotEventHandler(object sender, CtrlVisibleTimeEventArgs e);
    public delegate void AfterAddEventHandler(object sender, EventArgs e);
    public delegate void AfterEditEventHandler(object sender, EventArgs e);
    public delegate void AfterDeleteEventHandler(object sender, EventArgs e);
    public delegate void ChangeEventRepeatEventHandler(object sender, EventArgs e);
    public delegate void ChangeEventDateEventHandler(object sender, CtrlEventArgs e);
    public delegate void EventSelectionChangedEventHandler(object sender, EventArgs e);
    public delegate void SaintsDaysChangedEventHandler(object sender, EventArgs e);
    public delegate void InfosDaysChangedEventHandler(object sender, EventArgs e);
    public delegate void PublicHolidaysChangedEventHandler(object sender, EventArgs e);
    public delegate void FrenchScoolHolidaysChangedEventHandler(object sender, EventArgs e);
    public delegate void CategoryChangedEventHandler(object sender, EventArgs e);
    public delegate void AnniversaryChangedEventHandler(object sender, EventArgs e);

    /// <summary>
    /// Direction of the animated scroll started by StartScrollAnim. Up moves the top edge toward
    /// earlier times.
    /// </summary>
    private enum ScrollDirection {Up, Down}

    /// <summary>
    /// Drag mode chosen on mouse down: moving the whole event, dragging its top edge, dragging its
    /// bottom edge, or drawing a new event after a long press. None is the state between gestures.
    /// </summary>
    public enum EventMouseDownState {None, MoveEvent, MoveStart, MoveEnd, Add}

    /// <summary>
    /// The hover tooltip window. Timer_NoMove_Tick fills and shows it, and Dispose releases it.
    /// </summary>
    private AgendaEventToolTip DlgTips = new AgendaEventToolTip();

    /// <summary>
    /// The time shown at the top edge (y = 0). Every time-to-pixel and pixel-to-time conversion is
    /// offset from it. Scrolling code changes it in place.
    /// </summary>
    public CommonLib.DatesTimes.Time FirstVisibleTimeSlot = new CommonLib.DatesTimes.Time(0, 0, 0);
    /// <summary>
    /// The top-edge time at the moment of a left press. Slide scrolling adds the total drag
    /// distance to this snapshot, so repeated moves do not compound.
    /// </summary>
    public CommonLib.DatesTimes.Time TopTimeMouseDown = new CommonLib.DatesTimes.Time(0, 0, 0);
    /// <summary>
    /// Id of the selected event, or -1. MouseDown sets it for any button, so right-clicking an
    /// event also selects it.
    /// </summary>
    public int EventId = -1;
    /// <summary>
    /// Id of the event under the pointer, or -1. OnMouseMove updates it, and the context menu and
    /// the tooltip timer read it.
    /// </summary>
    public int MouseEventId = -1;
    public Drawing.Rectangle SelectEventRect = new Drawing.Rectangle(0, 0, 0, 0);
    /// <summary>
    /// Hit rectangle of the hovered event from the last mouse move. The press zones in OnMouseDown
    /// are tested against this one, not against SelectEventRect.
    /// </summary>
    public Drawing.Rectangle MouseEventRect = new Drawing.Rectangle(0, 0, 0, 0);
    /// <summary>
    /// Start and end times of the pressed event, taken at mouse down. Drags apply a minute delta to
    /// these snapshots, not to the live values, so each move is measured from the press.
    /// </summary>
    public CommonLib.DatesTimes.Time SelectEventStartTime = new CommonLib.DatesTimes.Time(0, 0, 0);
    public CommonLib.DatesTimes.Time SelectVisibleEventEndTime = new CommonLib.DatesTimes.Time(0, 0, 0);
    public CommonLib.DatesTimes.Time SelectEventEndTime = new CommonLib.DatesTimes.Time(0, 0, 0);
    /// <summary>
    /// Filled from the press and release positions when an add gesture ends, then passed to the
    /// edit dialog.
    /// </summary>
    public CommonLib.DatesTimes.Time AddEventStartTime = new CommonLib.DatesTimes.Time(0, 0, 0);
    public CommonLib.DatesTimes.Time AddEventEndTime = new CommonLib.DatesTimes.Time(0, 0, 0);
    /// <summary>
    /// Timer_NoMove ticks since the last mouse or key activity. Most handlers reset it to 0, and
    /// the tooltip appears when it reaches 10.
    /// </summary>
    public int NoMoveTimerCount = 0;
    /// <summary>
    /// Timer_Add ticks while the left button is held without moving. Add mode starts when it
    /// reaches 6.
    /// </summary>
    public int AddTimerCount = 0;

    /// <summary>
    /// The query behind the event list. It is built on the first LoadData call and later only has
    /// its WHERE line swapped.
    /// </summary>
    private DataBaseLib.DB.QueryDataSet QueryDataSet = new DataBaseLib.DB.QueryDataSet();

    private DateTime MouseDownTime = DateTime.Now;

    private Drawing.Point MouseCursorPosition = new Drawing.Point(0, 0);
    /// <summary>
    /// The latest client point from OnMouseMove. OnMouseDown copies it into MouseButtonDownPosition
    /// and MouseCursorPosition, and drag deltas are measured against those copies.
    /// </summary>
    private Drawing.Point MouseMovePosition = new Drawing.Point(0, 0);
    private Drawing.Point MouseButtonDownPosition = new Drawing.Point(0, 0);
    private Drawing.Point MouseButtonUpPosition = new Drawing.Point(0, 0);

    /// <summary>
    /// The events for the shown day. Painting, hit-testing and dragging all work on this list.
    /// </summary>
    private EventValueList EventList = new EventValueList();
    private EventValueList EventClickList = new EventValueList();

    /// <summary>
    /// The target top-edge time of the running scroll animation.
    /// </summary>
    private CommonLib.DatesTimes.Time NewFirstVisibleTimeSlot = new CommonLib.DatesTimes.Time(8, 0, 0);
    private ScrollDirection AnimScrollDirection;
    /// <summary>
    /// Minutes moved per scroll-animation tick. StartScrollAnim resets it to 15, and
    /// Timer_Scroll_Tick lowers it near the target.
    /// </summary>
    private int AnimScrollSpeed = 10;

    private Windows.ContextMenuStrip ContextMenu;
    private System.ComponentModel.IContainer components;
    private Windows.ToolStripMenuItem Menu_Add;
    private Windows.ToolStripMenuItem Menu_Edit;
    private Windows.ToolStripMenuItem Menu_Delete;
    private Windows.ToolStripSeparator toolStripMenuItem1;
    private Windows.ToolStripMenuItem Menu_Report_Fich;
    private Windows.ToolStripMenuItem Menu_Report_List;
    private Windows.ToolTip ToolTip_Std;
    private Windows.Timer Timer_Minute;
    private Windows.ImageList imageList1;
    private Windows.Timer Timer_NoMove;

    private Windows.ToolStripSeparator toolStripSeparator1;
    private Windows.ToolStripMenuItem Menu_Parameters;
    private Windows.ToolStripMenuItem Menu_Parameters_Category;
    private Windows.ToolStripMenuItem Menu_Parameters_Anniversary;
    private Windows.ToolStripMenuItem Menu_Parameters_SaintsDays;
    private Windows.ToolStripMenuItem Menu_Parameters_PublicHolidays;
    private Windows.ToolStripMenuItem Menu_Parameters_FrenchScoolHolidays;
    private Windows.ToolStripMenuItem Menu_Parameters_InfosDays;
    private Windows.Button button1;
    private Windows.Timer Timer_Scroll;
    private Windows.Timer Timer_Add;

    /// <summary>
    /// Set by reference by the edit dialogs. They report whether the event's repetition or its date
    /// changed, which decides which events the control raises afterwards.
    /// </summary>
    private bool EventRepeatChanged;
    private bool EventDateChanged;
    /// <summary>
    /// EventMod becomes true once a drag has changed the selected event, and OnMouseUp saves only
    /// then. EventAdd becomes true once a long press has entered add mode.
    /// </summary>
    private bool EventMod = false;
    private bool EventAdd = false;
    private bool IsMouseOver = false;
    private bool IsMouseButtonDownFirstMove = false;

    /// <summary>
    /// Chosen on mouse down or by Timer_Add_Tick, and read by OnMouseMove, OnMouseUp and painting.
    /// It goes back to None when the button is released.
    /// </summary>
    private EventMouseDownState EventMouseDown = EventMouseDownState.None;
    private Windows.MouseButtons MouseButtonState = Windows.MouseButtons.None;
    /// <summary>
    /// Set when the context menu starts closing, so that OnMouseMove ignores the single move event
    /// that follows. The same move handler clears it.
    /// </summary>
    private bool ContextMenuClosing = false;
    /// <summary>
    /// True while a left drag scrolls the grid instead of editing an event. OnMouseUp clears it.
    /// </summary>
    private bool SlideTime = false;

    // public
    // ==========
    public AgendaDaysEventsCtrl()
		{
      // The designer code runs first, so the timers, menu and components exist before the styles
      // and scaling below touch them.
      InitializeComponent();

      // Painting only in WM_PAINT, together with double buffering, avoids flicker, since
      // OnMouseMove repaints on every move. ResizeRedraw repaints on resize. Selectable lets the
      // control take focus for arrow keys and the wheel.
      SetStyle(Windows.ControlStyles.AllPaintingInWmPaint, true);
      SetStyle(Windows.ControlStyles.DoubleBuffer, true);
      SetStyle(Windows.ControlStyles.OptimizedDoubleBuffer, true);
      SetStyle(Windows.ControlStyles.ResizeRedraw, true);
      SetStyle(Windows.ControlStyles.Selectable, true);
      SetStyle(Windows.ControlStyles.SupportsTransparentBackColor, false);
      SetStyle(Windows.ControlStyles.UserPaint, true);
      this.TabStop = true;

      // Applies the GfxLib screen scale factor to the child controls and the designer components.
      GfxLib.Screen.Scale.Factor.Controls.Set(Controls, this.components);

      // The wheel handler is attached here because the designer wiring does not include
      // MouseWheel.
      MouseWheel += new Windows.MouseEventHandler(this.OnMouseWheel);
    }

    [ComponentModel.Description("Indique si le contrôle est activé")]
    [ComponentModel.Browsable(true)]
    [ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Visible)]
    public new bool Enabled
    { 
      get
      {
        return base.Enabled;
      }
      // The setter repaints at once because OnPaint draws events only while the control is
      // enabled. StartScrollAnim disables it for the length of the animation, so only the grid and
      // shadows show meanwhile.
      set
      {
        base.Enabled = value;
        this.Refresh();
      }
    }

    [ComponentModel.Description("Image de l'alarme")]
    private Drawing.Bitmap _AlarmImage;
    /// <summary>
    /// Drawn in the first icon slot of events whose Alarm flag is set, and only when the image is
    /// not null. Setting it does not repaint.
    /// </summary>
    public Drawing.Bitmap AlarmImage
    {
      get 
      {
        return _AlarmImage;
      }
      set 
      {
        _AlarmImage = value;
      }
    }

    [ComponentModel.Description("Image de récurence")]
    private Drawing.Bitmap _RepeatImage;
    /// <summary>
    /// Drawn for repeating events and for events with a series parent. Setting it does not repaint.
    /// </summary>
    public Drawing.Bitmap RepeatImage
    {
      get 
      {
        return _RepeatImage;
      }
      set 
      {
        _RepeatImage = value;
      }
    }

    [ComponentModel.Description("Image du verrouillage")]
    private Drawing.Bitmap _LockedImage;
    /// <summary>
    /// Drawn at the top-left of locked events in place of the grip dots. Setting it does not
    /// repaint.
    /// </summary>
    public Drawing.Bitmap LockedImage
    {
      get 
      {
        return _LockedImage;
      }
      set 
      {
        _LockedImage = value;
      }
    }

    [ComponentModel.Description("Date")]
    private DateTime _Date = DateTime.Now;
    /// <summary>
    /// The day whose events are shown. The setter only repaints. LoadData has to be called to fetch
    /// the new day's rows.
    /// </summary>
    public DateTime Date
    {
      get
      {
        return _Date;
      }
      set
      {
        _Date = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Structure Xml des données")]
    private String _XmlDataString = "";
    /// <summary>
    /// Holds the last query result as XML with schema. LoadData rewrites it on every load.
    /// </summary>
    public String XmlDataString
    {
      get
      {
        return _XmlDataString;
      }
      set
      {
        _XmlDataString = value;
      }
    }

    [ComponentModel.Description("Heure de début")]
    private int _FirstHour = 7;
    /// <summary>
    /// The earliest hour the top edge can scroll to. The setter also moves the top edge back to
    /// FirstHour:00.
    /// </summary>
    public int FirstHour
    {
      get
      {
        return _FirstHour;
      }
      set
      {
        _FirstHour = value;
        FirstVisibleTimeSlot = new CommonLib.DatesTimes.Time(FirstHour, 0);
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Heure de fin")]
    private int _LastHour = 20;
    /// <summary>
    /// The hour at which the bottom edge stops. TopMaxTime and StartScrollAnim derive the latest
    /// top time from it.
    /// </summary>
    public int LastHour
    {
      get
      {
        return _LastHour;
      }
      set
      {
        _LastHour = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Zone de travail")]
    private bool _WorkAreaVisible = true;
    /// <summary>
    /// When true, DrawTimeLines fills hour rows from WorkAreaFirstHour up to, but not including,
    /// WorkAreaLastHour with WorkAreaColor.
    /// </summary>
    public bool WorkAreaVisible
    {
      get
      {
        return _WorkAreaVisible;
      }
      set
      {
        _WorkAreaVisible = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Couleur de la Zone de travail")]
    private Drawing.Color _WorkAreaColor = Drawing.Color.White;
    public Drawing.Color WorkAreaColor
    {
      get
      {
        return _WorkAreaColor;
      }
      set
      {
        _WorkAreaColor = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Heure de début de la Zone de travail")]
    private int _WorkAreaFirstHour = 9;
    public int WorkAreaFirstHour
    {
      get
      {
        return _WorkAreaFirstHour;
      }
      set
      {
        _WorkAreaFirstHour = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Heure de fin de la Zone de travail")]
    private int _WorkAreaLastHour = 18;
    public int WorkAreaLastHour
    {
      get
      {
        return _WorkAreaLastHour;
      }
      set
      {
        _WorkAreaLastHour = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Taille d'une heure")]
    private int _HourPixelSize = 50;
    /// <summary>
    /// Stored unscaled. The getter returns the value scaled by GfxLib, and every conversion between
    /// time and pixels reads the getter, so layout follows the screen scale. At factor 1 the
    /// default 50 means 50 pixels per hour.
    /// </summary>
    public int HourPixelSize
    {
      get
      {
        return GfxLib.Screen.Scale.Factor.ToInt(_HourPixelSize);
      }
      set
      {
        _HourPixelSize = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Couleur de la ligne de heure actuelle")]
    private Drawing.Color _CurrentTimeLineColor = Drawing.Color.Red;
    public Drawing.Color CurrentTimeLineColor
    {
      get
      {
        return _CurrentTimeLineColor;
      }
      set
      {
        _CurrentTimeLineColor = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Epaiseur de la ligne de heure actuelle")]
    private int _CurrentTimeLineWidth = 1;
    /// <summary>
    /// Line width of the current-time marker. DrawCurrentTimeLine also uses it as the vertical
    /// offset of the marker's shadow line.
    /// </summary>
    public int CurrentTimeLineWidth
    {
      get
      {
        return GfxLib.Screen.Scale.Factor.ToInt(_CurrentTimeLineWidth);
      }
      set
      {
        _CurrentTimeLineWidth = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Marge à gauche de la ligne de heure actuelle")]
    private int _CurrentTimeLineLeftMargin = 20;
    /// <summary>
    /// Also the width of the left strip where a press starts slide scrolling. Unlike most setters,
    /// this one repaints even in design mode.
    /// </summary>
    public int CurrentTimeLineLeftMargin
    {
      get
      {
        return GfxLib.Screen.Scale.Factor.ToInt(_CurrentTimeLineLeftMargin);
      }
      set
      {
        _CurrentTimeLineLeftMargin = value;
        RefreshCtrl();
      }
    }

    [ComponentModel.Description("Marge à droite de la ligne de heure actuelle")]
    private int _CurrentTimeLineRightMargin = 0;
    /// <summary>
    /// Like the left margin, this setter repaints even in design mode.
    /// </summary>
    public int CurrentTimeLineRightMargin
    {
      get
      {
        return GfxLib.Screen.Scale.Factor.ToInt(_CurrentTimeLineRightMargin);
      }
      set
      {
        _CurrentTimeLineRightMargin = value;
        RefreshCtrl();
      }
    }

    [ComponentModel.Description("Force le dessin de la ligne de heure actuelle")]
    private bool _CurrentTimeLineAlwaysVisible = false;
    /// <summary>
    /// When true, the current-time line is drawn, and refreshed each second, on days other than
    /// today as well.
    /// </summary>
    public bool CurrentTimeLineAlwaysVisible
    {
      get
      {
        return _CurrentTimeLineAlwaysVisible;
      }
      set
      {
        _CurrentTimeLineAlwaysVisible = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Couleur de la ligne des heures")]
    private Drawing.Color _HourLineColor = Drawing.Color.Black;
    public Drawing.Color HourLineColor
    {
      get
      {
        return _HourLineColor;
      }
      set
      {
        _HourLineColor = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Marge à gauche de la ligne des heures")]
    private int _HourLineLeftMargin = 0;
    public int HourLineLeftMargin
    {
      get
      {
        return GfxLib.Screen.Scale.Factor.ToInt(_HourLineLeftMargin);
      }
      set
      {
        _HourLineLeftMargin = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Marge à droite de la ligne des heures")]
    private int _HourLineRightMargin = 0;
    public int HourLineRightMargin
    {
      get
      {
        return GfxLib.Screen.Scale.Factor.ToInt(_HourLineRightMargin);
      }
      set
      {
        _HourLineRightMargin = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Couleur de la ligne des demi-heures")]
    private Drawing.Color _HalfHourLineColor = Drawing.Color.Gainsboro;
    public Drawing.Color HalfHourLineColor
    {
      get
      {
        return _HalfHourLineColor;
      }
      set
      {
        _HalfHourLineColor = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Marge à gauche de la ligne des demi-heures")]
    private int _HalfHourLineLeftMargin = 0;
    public int HalfHourLineLeftMargin
    {
      get
      {
        return GfxLib.Screen.Scale.Factor.ToInt(_HalfHourLineLeftMargin);
      }
      set
      {
        _HalfHourLineLeftMargin = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Marge à droite de la ligne des demi-heures")]
    private int _HalfHourLineRightMargin = 0;
    public int HalfHourLineRightMargin
    {
      get
      {
        return GfxLib.Screen.Scale.Factor.ToInt(_HalfHourLineRightMargin);
      }
      set
      {
        _HalfHourLineRightMargin = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Affiche l'heure pour chaque ligne")]
    private bool _ShowHourText = true;
    public bool ShowHourText
    {
      get
      {
        return _ShowHourText;
      }
      set
      {
        _ShowHourText = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Qualité du texte de l'heure")]
    private Text.TextRenderingHint _HourTextRendering = Drawing.Text.TextRenderingHint.ClearTypeGridFit;
    public Text.TextRenderingHint HourTextRendering
    {
      get
      {
        return _HourTextRendering;
      }
      set
      {
        _HourTextRendering = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Police du texte de l'heure")]
    private Drawing.Font _HourTextFont = new Drawing.Font("Arial", 8, Drawing.FontStyle.Bold);
    public Drawing.Font HourTextFont
    {
      get
      {
        return GfxLib.Screen.Scale.Factor.ToFont(_HourTextFont);
      }
      set
      {
        _HourTextFont = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Couleur du texte de l'heure")]
    private Drawing.Color _HourTextColor = Drawing.Color.Black;
    public Drawing.Color HourTextColor
    {
      get
      {
        return _HourTextColor;
      }
      set
      {
        _HourTextColor = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Couleur du texte de l'heure")]
    private Drawing.Color _HourTextShadowColor = Drawing.Color.FromArgb(40, 0, 0, 0);
    public Drawing.Color HourTextShadowColor
    {
      get
      {
        return _HourTextShadowColor;
      }
      set
      {
        _HourTextShadowColor = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Epaisseur de l'ombre du texte de l'heure")]
    private int _HourTextShadowDepth = 1;
    public int HourTextShadowDepth
    {
      get
      {
        return GfxLib.Screen.Scale.Factor.ToInt(_HourTextShadowDepth);
      }
      set
      {
        _HourTextShadowDepth = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Affiche la demi-heure pour chaque ligne")]
    private bool _ShowHalfHourText = true;
    public bool ShowHalfHourText
    {
      get
      {
        return _ShowHalfHourText;
      }
      set
      {
        _ShowHalfHourText = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Qualité du texte de la demi-heure")]
    private Text.TextRenderingHint _HalfHourTextRendering = Drawing.Text.TextRenderingHint.ClearTypeGridFit;
    public Text.TextRenderingHint HalfHourTextRendering
    {
      get
      {
        return _HalfHourTextRendering;
      }
      set
      {
        _HalfHourTextRendering = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Police du texte de la demi-heure")]
    private Drawing.Font _HalfHourTextFont = new Drawing.Font("Arial", 8, Drawing.FontStyle.Bold);
    public Drawing.Font HalfHourTextFont
    {
      get
      {
        return GfxLib.Screen.Scale.Factor.ToFont(_HalfHourTextFont);
      }
      set
      {
        _HalfHourTextFont = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Couleur du texte de la demi-heure")]
    private Drawing.Color _HalfHourTextColor = Drawing.Color.Black;
    public Drawing.Color HalfHourTextColor
    {
      get
      {
        return _HalfHourTextColor;
      }
      set
      {
        _HalfHourTextColor = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Couleur du texte de la demi-heure")]
    private Drawing.Color _HalfHourTextShadowColor = Drawing.Color.FromArgb(40, 0, 0, 0);
    public Drawing.Color HalfHourTextShadowColor
    {
      get
      {
        return _HalfHourTextShadowColor;
      }
      set
      {
        _HalfHourTextShadowColor = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Epaisseur de l'ombre du texte de la demi-heure")]
    private int _HalfHourTextShadowDepth = 1;
    public int HalfHourTextShadowDepth
    {
      get
      {
        return GfxLib.Screen.Scale.Factor.ToInt(_HalfHourTextShadowDepth);
      }
      set
      {
        _HalfHourTextShadowDepth = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Interval de temp minimal visible en minute")]
    private int _MinuteMinVisible = 45;
    /// <summary>
    /// The shortest length in minutes a block is drawn with. It is also the shortest length a
    /// resize drag may leave. Example: 9:00–9:15 with the default 45 is drawn until 9:45.
    /// </summary>
    public int MinuteMinVisible
    {
      get
      {
        return _MinuteMinVisible;
      }
      set
      {
        _MinuteMinVisible = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Marge à gauche des évènements")]
    private int _EventLeftMargin = 25;
    /// <summary>
    /// Space left of the event columns in GetEventRect. The scaled getter value is what
    /// GetEventRect reads.
    /// </summary>
    public int EventLeftMargin
    {
      get
      {
        return GfxLib.Screen.Scale.Factor.ToInt(_EventLeftMargin);
      }
      set
      {
        _EventLeftMargin = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Marge à droite des évènements")]
    private int _EventRightMargin = 5;
    public int EventRightMargin
    {
      get
      {
        return GfxLib.Screen.Scale.Factor.ToInt(_EventRightMargin);
      }
      set
      {
        _EventRightMargin = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Police du titre d'un évènement")]
    private Drawing.Font _EventTitleFont = new Drawing.Font("Arial", 8, Drawing.FontStyle.Bold);
    /// <summary>
    /// Used when painting event titles. Setting it does not repaint.
    /// </summary>
    public Drawing.Font EventTitleFont
    {
      get
      {
        return GfxLib.Screen.Scale.Factor.ToFont(_EventTitleFont);
      }
      set
      {
        _EventTitleFont = value;
      }
    }

    [ComponentModel.Description("Police du commentaire d'un évènement")]
    private Drawing.Font _EventCommentFont = new Drawing.Font("Arial", 8, Drawing.FontStyle.Regular);
    public Drawing.Font EventCommentFont
    {
      get
      {
        return GfxLib.Screen.Scale.Factor.ToFont(_EventCommentFont);
      }
      set
      {
        _EventCommentFont = value;
      }
    }

    [ComponentModel.Description("Possibilité de glisser avec la souris")]
    private bool _CanMouseWheel = true;
    /// <summary>
    /// When false, OnMouseWheel does nothing.
    /// </summary>
    public bool CanMouseWheel
    {
      get
      {
        return _CanMouseWheel;
      }
      set
      {
        _CanMouseWheel = value;
      }
    }

    // ==========
    [ComponentModel.Description("Position de l'ombre du haut")]
    private int _TopShadowPos = 0;
    /// <summary>
    /// Vertical position of the top shadow row drawn by DrawShadows, scaled by the getter.
    /// </summary>
    public int TopShadowPos
    {
      get
      {
        return GfxLib.Screen.Scale.Factor.ToInt(_TopShadowPos);
      }
      set
      {
        _TopShadowPos = value;
        if (!DesignMode)
        {
          RefreshCtrl();
        }
      }
    }

    [ComponentModel.Description("Image de l'ombre du haut")]
    private Drawing.Bitmap _ShadowTopImage;
    /// <summary>
    /// The top shadow's middle image, tiled across the width between the two corner images.
    /// </summary>
    public Drawing.Bitmap ShadowTopImage
    { 
      get
      {
        return _ShadowTopImage;
      }
      set
      {
        _ShadowTopImage = value;
      }
    }

    [ComponentModel.Description("Image de l'ombre du haut à gauche")]
    private Drawing.Bitmap _ShadowTopLeftImage;
    public Drawing.Bitmap ShadowTopLeftImage
    {
      get
      {
        return _ShadowTopLeftImage;
      }
      set
      {
        _ShadowTopLeftImage = value;
      }
    }

    [ComponentModel.Description("Image de l'ombre du haut à droite")]
    private Drawing.Bitmap _ShadowTopRightImage;
    public Drawing.Bitmap ShadowTopRightImage
    {
      get
      {
        return _ShadowTopRightImage;
      }
      set
      {
        _ShadowTopRightImage = value;
      }
    }
    // ==========
    [ComponentModel.Description("Image de l'ombre du bas")]
    private Drawing.Bitmap _ShadowBottomImage;
    /// <summary>
    /// The bottom shadow's middle image, tiled along the bottom edge between the two bottom corner
    /// images.
    /// </summary>
    public Drawing.Bitmap ShadowBottomImage
    { 
      get
      {
        return _ShadowBottomImage;
      }
      set
      {
        _ShadowBottomImage = value;
      }
    }

    [ComponentModel.Description("Image de l'ombre du haut à gauche")]
    private Drawing.Bitmap _ShadowBottomLeftImage;
    public Drawing.Bitmap ShadowBottomLeftImage
    {
      get
      {
        return _ShadowBottomLeftImage;
      }
      set
      {
        _ShadowBottomLeftImage = value;
      }
    }

    [ComponentModel.Description("Image de l'ombre du haut à droite")]
    private Drawing.Bitmap _ShadowBottomRightImage;
    public Drawing.Bitmap ShadowBottomRightImage
    {
      get
      {
        return _ShadowBottomRightImage;
      }
      set
      {
        _ShadowBottomRightImage = value;
      }
    }
    // ==========

    [ComponentModel.Description("indique si les anniversaires sont activés")]
    private bool _AnniversaryEnabled = true;
    /// <summary>
    /// Controls whether the anniversary entry shows in the context menu. ContextMenu_Opening
    /// applies it each time the menu opens.
    /// </summary>
    public bool AnniversaryEnabled
    {
      get
      {
        return _AnniversaryEnabled;
      }
      set
      {
        _AnniversaryEnabled = value;
      }
    }

    [ComponentModel.Browsable(false)]
    public int VisibleHours
    {
      get
      {
        // Whole hours that fit in the height, truncated. Example: height 151 and 50 pixels per
        // hour give 3.
        return (int)((float)this.Height / (float)HourPixelSize);
      }
    }

    [ComponentModel.Browsable(false)]
    public int VisibleMinutes
    {
      get
      {
        // The minutes filling the leftover pixels. Example: 151 - 150 = 1 pixel, and 1/50 of 60 is
        // 1.2, truncated to 1.
        return (int)((((float)(this.Height - (VisibleHours * HourPixelSize)) / (float)HourPixelSize) * 60));
      }
    }

    [ComponentModel.Browsable(false)]
    public CommonLib.DatesTimes.Time LastVisibleTimeSlot
    {
      get
      { CommonLib.DatesTimes.Time Result = new CommonLib.DatesTimes.Time(FirstVisibleTimeSlot);
        // The bottom edge's time is the top time plus the visible span. Example: top 8:00 with 3 h
        // and 1 min visible gives 11:01.
        Result.AddMinutes((VisibleHours * 60) + VisibleMinutes);
        return new CommonLib.DatesTimes.Time(Result);
      }
    }

    [ComponentModel.Browsable(false)]
    public int EventsCount
    {
      get
      {
        return EventList.Count;
      }
    }

    [ComponentModel.Browsable(false)]
    public CommonLib.DatesTimes.Time FirstEventTime
    {
      get
      {
        return EventList.FirstEventTime();
      }
    }

    [ComponentModel.Browsable(false)]
    public CommonLib.DatesTimes.Time TopMaxTime
    {
      // The latest top time that still ends the view at LastHour. Example: LastHour 20 with 3 h 1
      // min visible gives Time(16, 59), and 16:59 + 3:01 = 20:00.
      get
      { return new CommonLib.DatesTimes.Time(LastHour - (VisibleHours + 1), 60 - VisibleMinutes, 0);
      }
    }

    [ComponentModel.Browsable(false)]
    public CommonLib.DatesTimes.Time VisibleTimeSlot
    {
      // The length of the visible window as a Time, not a clock time.
      get
      { return new CommonLib.DatesTimes.Time(VisibleHours, VisibleMinutes);
      }
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad (e);
      // Starts each load scrolled to the first hour.
      FirstVisibleTimeSlot = new CommonLib.DatesTimes.Time(FirstHour, 0);
    }

    protected override void  OnResize(EventArgs e)
    {
      base.OnResize (e);
      // A resize changes VisibleHours and VisibleMinutes, so the view is repainted with the new
      // range.
      this.RefreshCtrl();
    }

    /// <summary>
    /// The hover-tooltip timer runs only while the control has focus.
    /// </summary>
    private void OnEnter(object sender, EventArgs e)
    { Timer_NoMove.Enabled = true;
    }

    /// <summary>
    /// Stops the tooltip timer and repaints so the pointer line disappears.
    /// </summary>
    private void OnLeave(object sender, EventArgs e)
    { Timer_NoMove.Enabled = false;
      this.Invalidate();
    }

    /// <summary>
    /// Fills a rounded rectangle with a radial gradient. The gradient is aColor at aPoint, which is
    /// relative to the rectangle's top-left, and fades to fully transparent at the edge.
    /// </summary>
    private void DrawGlow(Drawing.Graphics g, Drawing.Rectangle aRect, Drawing.Point aPoint, Drawing.Color aColor, Drawing2D.WrapMode aWrapMode)
    { using (Drawing2D.GraphicsPath GP = new Drawing2D.GraphicsPath())
      { using (Drawing2D.GraphicsPath GP2 = GfxLib.Draw.GetRoundRectanglePath(aRect, 10, GfxLib.TPosition.All))
        { GP.AddPath(GP2, true);
          using (Drawing2D.PathGradientBrush PGrBr = new Drawing2D.PathGradientBrush(GP))
          {
            PGrBr.CenterPoint = new Drawing.PointF(aRect.Left + aPoint.X, aRect.Top + aPoint.Y);
            PGrBr.CenterColor = aColor;
            PGrBr.SurroundColors = new Drawing.Color[]{Drawing.Color.FromArgb(0, 0, 0, 0)};
            PGrBr.WrapMode = aWrapMode;
            g.FillPath(PGrBr, GP);
          }
        }
      }
    }

    private void DrawCurrentTimeLine(Drawing.Graphics g)
    {
      // Draws only when the current clock time is neither before the top edge nor after the bottom
      // edge of the view.
      if (!(DateTime.Now.Hour <= FirstVisibleTimeSlot.Hour && ((DateTime.Now.Hour != FirstVisibleTimeSlot.Hour) || DateTime.Now.Minute < FirstVisibleTimeSlot.Minute)) && !(DateTime.Now.Hour >= LastVisibleTimeSlot.Hour && (DateTime.Now.Hour != LastVisibleTimeSlot.Hour || DateTime.Now.Minute > FirstVisibleTimeSlot.Minute)))
      {
        int YPos = this.TimeToPosition(new CommonLib.DatesTimes.Time(DateTime.Now.Hour, DateTime.Now.Minute));

        // A faint shadow line drawn first, shifted down by the line width and inset 3 scaled
        // pixels at each end, so the coloured line seems to float.
        g.DrawLine(new Drawing.Pen(Drawing.Color.FromArgb(50, 0, 0, 0), 1), new Drawing.Point(CurrentTimeLineLeftMargin + GfxLib.Screen.Scale.Factor.ToInt(3), YPos + CurrentTimeLineWidth), new Drawing.Point(this.Width - CurrentTimeLineRightMargin - GfxLib.Screen.Scale.Factor.ToInt(3), YPos + CurrentTimeLineWidth));

        // Antialiasing is switched off so the horizontal line lands on whole pixels. It is then
        // restored to the HighQuality mode that OnPaint set.
        g.SmoothingMode = Drawing.Drawing2D.SmoothingMode.None;
        g.DrawLine(new Drawing.Pen(CurrentTimeLineColor, CurrentTimeLineWidth), new Drawing.Point(CurrentTimeLineLeftMargin, YPos), new Drawing.Point(this.Width - CurrentTimeLineRightMargin, YPos));

        g.SmoothingMode = Drawing.Drawing2D.SmoothingMode.HighQuality;
      }
    }

    /// <summary>
    /// An embossed dot: a darker 3×3 dot one pixel up and left, under a lighter 3×3 dot.
    /// </summary>
    private void DrawGrip(Drawing.Graphics g, Drawing.Point aPoint, Drawing.Color aColor)
    {
      g.FillEllipse(new Drawing.SolidBrush(GfxLib.Colors.ChangeIntensity(aColor, -20)), new Drawing.Rectangle(aPoint.X - 1, aPoint.Y - 1, 3, 3));
      g.FillEllipse(new Drawing.SolidBrush(GfxLib.Colors.ChangeIntensity(aColor, 20)), new Drawing.Rectangle(aPoint.X, aPoint.Y, 3, 3));
    }

    /// <summary>
    /// A dark 1-pixel line with a very faint line one pixel below it, used for the pointer line and
    /// the drag guides.
    /// </summary>
    private void DrawCursorLine(Drawing.Graphics g, Drawing.Point pt1, Drawing.Point pt2)
    { g.DrawLine(new Drawing.Pen(Drawing.Color.FromArgb(75, Drawing.Color.Black), GfxLib.Screen.Scale.Factor.ToInt(1)), new Drawing.Point(pt1.X, pt1.Y), new Drawing.Point(pt2.X, pt2.Y));
      g.DrawLine(new Drawing.Pen(Drawing.Color.FromArgb(10, Drawing.Color.Black), GfxLib.Screen.Scale.Factor.ToInt(1)), new Drawing.Point(pt1.X, pt1.Y + 1), new Drawing.Point(pt2.X, pt2.Y + 1));
    }

    private void DrawCursor(Drawing.Graphics g)
    {
      if (!DesignMode)
      {
        // Compares the screen pointer position with the control's screen bounds, because
        // MouseMovePosition keeps its last value after the pointer leaves.
        Drawing.Rectangle ScreenPos = CommonLib.Controls.GetScreenBounds(this, this.ParentForm);

        if (Windows.Control.MousePosition.X > ScreenPos.X && Windows.Control.MousePosition.X < ScreenPos.Right)
        {
          if (Windows.Control.MousePosition.Y > ScreenPos.Y && Windows.Control.MousePosition.Y < ScreenPos.Bottom)
          {
            DrawCursorLine(g, new Drawing.Point(HourLineLeftMargin, this.MouseMovePosition.Y), new Drawing.Point(this.Width, this.MouseMovePosition.Y));

            // Clamps the 12-pixel time label inside the control. Example: in a 151-pixel-high
            // control, y 3 puts the label at 0 and y 148 puts it at 139.
            int AHeight = GfxLib.Screen.Scale.Factor.ToInt(12);
            int TopPos = this.MouseMovePosition.Y - (AHeight / 2);
            if (TopPos < 0)
            { TopPos = 0;
            }
            else if ((TopPos + AHeight) > this.Height)
            { TopPos = this.Height - AHeight;
            }
            
            Drawing.Rectangle TempRect = new Drawing.Rectangle(this.Width - GfxLib.Screen.Scale.Factor.ToInt(30), TopPos, GfxLib.Screen.Scale.Factor.ToInt(30), AHeight);
            DrawRectTime(g, TempRect, GfxLib.Screen.Scale.Factor.ToFont(new Drawing.Font("Arial", 8, Drawing.FontStyle.Bold)), Drawing.Color.Black, Drawing.Color.White, this.MouseMovePosition.Y, GfxLib.TPosition.All);
          }
        }
      }
    }

    private Drawing.Rectangle GetEventRect(int aEventIndx)
    { int xEvent = 0;
      // All blocks of the event's group share one column width. Example: width 435 with margins 25
      // and 5 leaves 405, and Count 3 gives 135. Pos 2 with Width 2 then gives x 160 and width
      // 270. xEvent is the gap between columns and is 0 here.
      int EventWidth = ((this.Width - EventRightMargin - EventLeftMargin) - ((EventList[aEventIndx].Count - 1) * xEvent)) / EventList[aEventIndx].Count;
      int EventLeft = ((EventWidth + xEvent) * (EventList[aEventIndx].Pos - 1));
      return new Drawing.Rectangle(EventLeftMargin + EventLeft, this.TimeToPosition(EventList[aEventIndx].StartTime), EventWidth * EventList[aEventIndx].Width + (xEvent * (EventList[aEventIndx].Width -1)), this.TimeSpanToPixel(CommonLib.DatesTimes.Time.Span(EventList[aEventIndx].StartTime, EventList[aEventIndx].VisibleEndTime)));
    }

    private void DrawEvent(Drawing.Graphics g, int aEventIndx)
    { Drawing.Rectangle AEventRect = GetEventRect(aEventIndx);
      // Nothing is drawn for a collapsed rectangle, such as one whose column width rounds to 0.
      if (AEventRect.Width > 0 && AEventRect.Height > 0)
      {
        int ARadius = GfxLib.Screen.Scale.Factor.ToInt(3);

        // Two outline copies shifted 2 and 1 pixels down-right act as a drop shadow. Then comes
        // the vertical gradient fill, from the colour lightened at the top to the base colour at
        // the bottom.
        GfxLib.Draw.RoundRectangle(g, new Drawing.Rectangle(AEventRect.Left + GfxLib.Screen.Scale.Factor.ToInt(2), AEventRect.Top + GfxLib.Screen.Scale.Factor.ToInt(2), AEventRect.Width, AEventRect.Height), ARadius, new Drawing.Pen(Drawing.Color.FromArgb(30, Drawing.Color.Black), GfxLib.Screen.Scale.Factor.ToInt(1)), GfxLib.TPosition.Top);
        GfxLib.Draw.RoundRectangle(g, new Drawing.Rectangle(AEventRect.Left + GfxLib.Screen.Scale.Factor.ToInt(1), AEventRect.Top + GfxLib.Screen.Scale.Factor.ToInt(1), AEventRect.Width, AEventRect.Height), ARadius, new Drawing.Pen(Drawing.Color.FromArgb(80, Drawing.Color.Black), GfxLib.Screen.Scale.Factor.ToInt(1)), GfxLib.TPosition.Top);
        GfxLib.Draw.FillRoundRectangle(g, AEventRect, ARadius, new Drawing.Drawing2D.LinearGradientBrush(AEventRect, Drawing.Color.FromArgb(255, GfxLib.Colors.ChangeIntensity(EventList[aEventIndx].BackGroundColor, 30)), Drawing.Color.FromArgb(255, GfxLib.Colors.ChangeIntensity(EventList[aEventIndx].BackGroundColor, -1)), Drawing2D.LinearGradientMode.Vertical), GfxLib.TPosition.Top);

        Drawing.Color EventBorderColor = GfxLib.Colors.ChangeIntensity(EventList[aEventIndx].BackGroundColor, -10);
        int EventBorderWidth = 1;
        // The selected event gets a 2-pixel steel-blue border instead of the darker 1-pixel
        // border.
        if (EventList[aEventIndx].Id == EventId)
        { EventBorderColor = Drawing.Color.SteelBlue;
          EventBorderWidth = 2;
        }
        GfxLib.Draw.RoundRectangle(g, AEventRect, ARadius, new Drawing.Pen(Drawing.Color.FromArgb(255, EventBorderColor), EventBorderWidth), GfxLib.TPosition.Top);

        // A 3-pixel stripe along the bottom edge in the priority's colour.
        if (EventList[aEventIndx].Priority > 0)
        {
          Drawing.Color TempColor = Agenda.Priority.GetColor((Agenda.Priority.Item)EventList[aEventIndx].Priority);
          GfxLib.Draw.FillRoundRectangle(g, new Drawing.Rectangle(AEventRect.Left, AEventRect.Top + AEventRect.Height - GfxLib.Screen.Scale.Factor.ToInt(3), AEventRect.Width, GfxLib.Screen.Scale.Factor.ToInt(3)), ARadius, new Drawing.SolidBrush(TempColor), GfxLib.TPosition.None);
          GfxLib.Draw.RoundRectangle(g, new Drawing.Rectangle(AEventRect.Left, AEventRect.Top + AEventRect.Height - GfxLib.Screen.Scale.Factor.ToInt(3), AEventRect.Width, GfxLib.Screen.Scale.Factor.ToInt(3)), ARadius, new Drawing.Pen(TempColor), GfxLib.TPosition.None);
        }

        // Up to four icon spots down the left side, used in order. Alarm comes first and repeat
        // second, so at most the first two are used.
        Drawing.Point[] TempPoints = new Drawing.Point[]{new Drawing.Point(AEventRect.Left + GfxLib.Screen.Scale.Factor.ToInt(1), AEventRect.Top + GfxLib.Screen.Scale.Factor.ToInt(15)), new Drawing.Point(AEventRect.Left + GfxLib.Screen.Scale.Factor.ToInt(9), AEventRect.Top + GfxLib.Screen.Scale.Factor.ToInt(15)), new Drawing.Point(AEventRect.Left + GfxLib.Screen.Scale.Factor.ToInt(1), AEventRect.Top + GfxLib.Screen.Scale.Factor.ToInt(25)), new Drawing.Point(AEventRect.Left + GfxLib.Screen.Scale.Factor.ToInt(9), AEventRect.Top + GfxLib.Screen.Scale.Factor.ToInt(25))};
        int TempPointsIndx = 0;
        if (AlarmImage != null && EventList[aEventIndx].Alarm)
        {
          g.DrawImage(AlarmImage, new Drawing.Rectangle(TempPoints[TempPointsIndx].X, TempPoints[TempPointsIndx].Y, GfxLib.Screen.Scale.Factor.ToInt(AlarmImage.Width), GfxLib.Screen.Scale.Factor.ToInt(AlarmImage.Height)));
          TempPointsIndx++;
        }
        if (RepeatImage != null)
        {
          // The repeat icon also marks events that have a series parent, not only events whose own
          // repeat flag is set.
          if (EventList[aEventIndx].Repeat || EventList[aEventIndx].Id_Event != -1)
          {
            g.DrawImage(RepeatImage, new Drawing.Rectangle(TempPoints[TempPointsIndx].X, TempPoints[TempPointsIndx].Y, GfxLib.Screen.Scale.Factor.ToInt(RepeatImage.Width), GfxLib.Screen.Scale.Factor.ToInt(RepeatImage.Height)));
            TempPointsIndx++;
          }
        }
        // Locked events show the lock image. Unlocked events show the grip near the top-left
        // corner, where the 10×10 move zone is tested.
        if (EventList[aEventIndx].Locked)
        {
          if (EventList[aEventIndx].Locked && LockedImage != null)
          {
            g.DrawImage(LockedImage, new Drawing.Rectangle(AEventRect.Left + GfxLib.Screen.Scale.Factor.ToInt(3), AEventRect.Top + GfxLib.Screen.Scale.Factor.ToInt(1), GfxLib.Screen.Scale.Factor.ToInt(LockedImage.Width), GfxLib.Screen.Scale.Factor.ToInt(LockedImage.Height)));
          }
        }
        else
        {
          int GripX = AEventRect.Left;
          int GripY = AEventRect.Top;
          // The rows have 4, 3, 2 and 1 dots, which makes a 10-dot triangle in the corner, spaced
          // 3 pixels apart.
          for (int i = 1; i <= 4; i++)
          {
            for (int j = 1; j <= 4; j++)
            {
              if (i == 1 || (i == 2 && j < 4) || (i == 3 && j < 3) || (i == 4 && j < 2))
              {
                DrawGrip(g, new Drawing.Point(GripX + (i * 3), GripY + (j * 3)), EventList[aEventIndx].BackGroundColor);
              }
            }
          }
        }

        // The text box starts 16 scaled pixels in, which leaves room for the icons, and keeps 5
        // pixels off the height.
        int TempWidth = AEventRect.Width - GfxLib.Screen.Scale.Factor.ToInt(16);
        int TempHeight = AEventRect.Height - GfxLib.Screen.Scale.Factor.ToInt(5);

        int TitleHeight = GfxLib.Misc.GetTextHeight(EventList[aEventIndx].Title, EventTitleFont, TempWidth);
        int CommentHeight = GfxLib.Misc.GetTextHeight(EventList[aEventIndx].Comment, EventCommentFont, TempWidth);
        // An empty title takes no height, so the comment starts at the top.
        if (EventList[aEventIndx].Title == "")
        {
          TitleHeight = 0;
        }
        // The title gets its measured height. If that is more than the box, the title is cut to
        // fit and the comment is dropped. Otherwise the comment gets whatever height is left.
        if (TitleHeight > TempHeight)
        {
          CommentHeight = 0;
          TitleHeight = TempHeight;
        }
        else
        {
          CommentHeight = TempHeight - TitleHeight;
        }

        if (TitleHeight > 0)
        { GfxLib.Draw.TextRectWithShadow(g, EventList[aEventIndx].Title, EventTitleFont, EventList[aEventIndx].TextColor, Drawing.Color.FromArgb(30, 0, 0, 0), 1, new Drawing.Rectangle(AEventRect.Left + GfxLib.Screen.Scale.Factor.ToInt(16), AEventRect.Top + GfxLib.Screen.Scale.Factor.ToInt(2), TempWidth, TitleHeight), Drawing.ContentAlignment.TopLeft, Drawing.Text.TextRenderingHint.ClearTypeGridFit, Drawing.StringTrimming.EllipsisCharacter);
        }
        if (CommentHeight > 0)
        { GfxLib.Draw.TextRectWithShadow(g, EventList[aEventIndx].Comment, EventCommentFont, EventList[aEventIndx].TextColor, Drawing.Color.FromArgb(30, 0, 0, 0), 1, new Drawing.Rectangle(AEventRect.Left + GfxLib.Screen.Scale.Factor.ToInt(16), AEventRect.Top + GfxLib.Screen.Scale.Factor.ToInt(2) + TitleHeight, TempWidth, CommentHeight), Drawing.ContentAlignment.TopLeft, Drawing.Text.TextRenderingHint.ClearTypeGridFit, Drawing.StringTrimming.EllipsisCharacter);
        }
      }
    }

    /// <summary>
    /// Draws every event whose block overlaps the visible window, with inclusive bounds. While a
    /// Move drag is in progress it then draws guide lines and start and end time labels at the
    /// selected block's top and bottom edges.
    /// </summary>
    private void DrawEvents(Drawing.Graphics g)
    { if (EventList.Count > 0)
      { for (int i = 0; i < EventList.Count; i++)
        { if ((EventList[i].StartTime.Minutes >= FirstVisibleTimeSlot.Minutes && EventList[i].StartTime.Minutes <= LastVisibleTimeSlot.Minutes) || (EventList[i].VisibleEndTime.Minutes >= FirstVisibleTimeSlot.Minutes && EventList[i].VisibleEndTime.Minutes <= LastVisibleTimeSlot.Minutes) || (EventList[i].StartTime.Minutes < FirstVisibleTimeSlot.Minutes && EventList[i].VisibleEndTime.Minutes > LastVisibleTimeSlot.Minutes))
          { DrawEvent(g, i);
          }
        }

        if (this.EventId != -1)
        {
          // The guides appear only during a left-button move, start-edge or end-edge drag. Add
          // mode has its own shape in DrawAddShape.
          if (this.MouseButtonState == Windows.MouseButtons.Left && this.EventMouseDown != EventMouseDownState.None && this.EventMouseDown != EventMouseDownState.Add)
          { Drawing.Rectangle TempRect = this.GetEventRect(this.EventList.GetIndexFromEventId(this.EventId));
            this.DrawCursorLine(g, new Drawing.Point(0, TempRect.Top), new Drawing.Point(this.Width, TempRect.Top));
            this.DrawCursorLine(g, new Drawing.Point(0, TempRect.Bottom), new Drawing.Point(this.Width, TempRect.Bottom));
            this.DrawRectTime(g, new Drawing.Rectangle(CurrentTimeLineLeftMargin + GfxLib.Screen.Scale.Factor.ToInt(5), TempRect.Top, GfxLib.Screen.Scale.Factor.ToInt(30), GfxLib.Screen.Scale.Factor.ToInt(15)), GfxLib.Screen.Scale.Factor.ToFont(new Drawing.Font("Arial", 8, Drawing.FontStyle.Bold)), Drawing.Color.Red, Drawing.Color.White, TempRect.Top, GfxLib.TPosition.Bottom);
            this.DrawRectTime(g, new Drawing.Rectangle(this.Width - GfxLib.Screen.Scale.Factor.ToInt(30), TempRect.Bottom - GfxLib.Screen.Scale.Factor.ToInt(15), GfxLib.Screen.Scale.Factor.ToInt(30), GfxLib.Screen.Scale.Factor.ToInt(15)), GfxLib.Screen.Scale.Factor.ToFont(new Drawing.Font("Arial", 8, Drawing.FontStyle.Bold)), Drawing.Color.Red, Drawing.Color.White, TempRect.Bottom, GfxLib.TPosition.Top);
          }
        }
      }
    }

    /// <summary>
    /// Paints the hour rows from the top edge downward: work-area band, hour line, hour label,
    /// half-hour line and "30" label for each hour, until the row start passes the bottom.
    /// </summary>
    private void DrawTimeLines(Drawing.Graphics g)
    {
      int StartPos = 0;
      if (FirstVisibleTimeSlot.Minute != 0)
      {
        // A top edge partway into an hour starts the first row above y = 0. Example: top 8:15 at
        // 50 pixels per hour gives -12, so the 9:00 row starts at y 38.
        StartPos = -((int)(((float)FirstVisibleTimeSlot.Minute / 60) * HourPixelSize));
      }

      int CurHour = FirstVisibleTimeSlot.Hour;
      while (StartPos <= this.Height)
      {
        if (WorkAreaVisible == true && CurHour >= WorkAreaFirstHour && CurHour < WorkAreaLastHour)
        {
          GfxLib.Draw.Rectangle(g, new Drawing.Rectangle(0, StartPos, this.Width, HourPixelSize), new Drawing.SolidBrush(WorkAreaColor), WorkAreaColor, 1);
        }
        // No hour line is drawn at y 0, at FirstHour, at LastHour + 1 or at 24. A line that falls
        // exactly on the bottom edge is raised one pixel so it stays visible.
        if (CurHour != LastHour + 1 && CurHour != FirstHour && CurHour != 24 && StartPos != 0)
        { g.DrawLine(new Drawing.Pen(HourLineColor), new Drawing.Point(HourLineLeftMargin, StartPos - (StartPos == this.Height ? 1 : 0)), new Drawing.Point(this.Width - HourLineRightMargin, StartPos - (StartPos == this.Height ? 1 : 0)));
        }

        // The label is centred on the line. It is pushed down half its height when it would be
        // clipped at the top or belongs to the first hour, and pulled up for LastHour.
        int ATextH = GfxLib.Misc.GetTextHeight(CurHour.ToString("00"), HourTextFont, 100);
        int TextPos = StartPos;
        if (TextPos - (ATextH / 2) < 0 || CurHour == FirstHour || CurHour == FirstVisibleTimeSlot.Hour)
        { TextPos += ATextH / 2 - 1;
        }

        if (CurHour == LastHour)
        { TextPos -= ATextH / 2 - 2;
        }

        // No labels or half-hour lines are drawn for rows past midnight.
        if (CurHour < 24)
        {
          // Affiche l'heure
          // ==========
          if (ShowHourText)
          { GfxLib.Draw.Text(g, CurHour.ToString("00"), HourTextFont, HourTextColor, HourTextShadowColor, HourTextShadowDepth, new Drawing.Point(HourLineLeftMargin + 2, TextPos), Drawing.ContentAlignment.MiddleRight, Drawing.Text.TextRenderingHint.ClearTypeGridFit, Drawing.StringTrimming.EllipsisCharacter);
          }

          // Affiche la demi-heure
          // ==========
          if (StartPos + HourPixelSize / 2 != 0)
          { g.DrawLine(new Drawing.Pen(HalfHourLineColor), new Drawing.Point(HalfHourLineLeftMargin, StartPos + HourPixelSize / 2), new Drawing.Point(this.Width - HalfHourLineRightMargin, StartPos + HourPixelSize / 2));
          }
          // The half-hour label sits on the half-hour line, in the half-hour margin.
          if (ShowHalfHourText)
          { GfxLib.Draw.Text(g, "30", HalfHourTextFont, HalfHourTextColor, HalfHourTextShadowColor, HalfHourTextShadowDepth, new Drawing.Point(HalfHourLineLeftMargin, StartPos + HourPixelSize / 2), Drawing.ContentAlignment.MiddleRight, Drawing.Text.TextRenderingHint.ClearTypeGridFit, Drawing.StringTrimming.EllipsisCharacter);
          }
        }

        // Rows advance by one HourPixelSize each, so hour h sits at (h − top) × HourPixelSize
        // pixels.
        StartPos += HourPixelSize;
        CurHour++;
      }
    }

    /// <summary>
    /// A 20-pixel label inside the left margin, clamped to the control's height, with the hour
    /// above and the minute in a smaller font below, both read from the time at aY.
    /// </summary>
    private void DrawRectTimeInTimeLine(Drawing.Graphics g, Drawing.Color aBackColor, Drawing.Color aTextColor, int aY)
    {
      int AHeight = 20;
      int TopPos = aY - (AHeight / 2);
      if (TopPos < 0)
      { TopPos = 0;
      }
      else if ((TopPos + AHeight) > this.Height)
      { TopPos = this.Height - AHeight;
      }
            
      Drawing.Rectangle TempRect = new Drawing.Rectangle(0, TopPos, CurrentTimeLineLeftMargin, AHeight);
      Drawing.Rectangle TempRect2 = new Drawing.Rectangle(TempRect.Left + 5, TempRect.Top, TempRect.Width - 5, TempRect.Height);
      g.FillRectangle(new Drawing.SolidBrush(Drawing.Color.FromArgb(255, aBackColor)), TempRect2);
      g.DrawRectangle(new Drawing.Pen(Drawing.Color.FromArgb(255, aBackColor), 1), TempRect2);
      GfxLib.Draw.TextRectWithShadow(g, this.PositionToTime(aY).Hour.ToString("00"), new Drawing.Font("Arial", 8, Drawing.FontStyle.Bold), aTextColor, Drawing.Color.FromArgb(0, 0, 0, 0), 0, new Drawing.Rectangle(TempRect.Left + 2, TempRect.Top, TempRect.Width, TempRect.Width / 2), Drawing.ContentAlignment.MiddleRight, Drawing.Text.TextRenderingHint.AntiAliasGridFit, Drawing.StringTrimming.None);
      GfxLib.Draw.TextRectWithShadow(g, this.PositionToTime(aY).Minute.ToString("00"), new Drawing.Font("Arial", 6, Drawing.FontStyle.Bold), aTextColor, Drawing.Color.FromArgb(0, 0, 0, 0), 0, new Drawing.Rectangle(TempRect.Left, TempRect.Top + (TempRect.Width / 2), TempRect.Width, TempRect.Width / 2), Drawing.ContentAlignment.MiddleRight, Drawing.Text.TextRenderingHint.AntiAliasGridFit, Drawing.StringTrimming.None);
    }

    /// <summary>
    /// A small rounded badge with the time at aY as its text. The text box is 5 pixels wider on
    /// each side than the badge, so short-time text is not clipped by the narrow badge.
    /// </summary>
    private void DrawRectTime(Drawing.Graphics g, Drawing.Rectangle aRect, Drawing.Font aFont, Drawing.Color aBackColor, Drawing.Color aTextColor, int aY, GfxLib.TPosition aAnglePos)
    {
      GfxLib.Draw.FillRoundRectangle(g, aRect, 2, new Drawing.SolidBrush(aBackColor), aAnglePos);
      GfxLib.Draw.RoundRectangle(g, aRect, 2, new Drawing.Pen(aBackColor, 1), aAnglePos);
      GfxLib.Draw.TextRectWithShadow(g, this.PositionToTime(aY).ToShortString(), aFont, aTextColor, Drawing.Color.FromArgb(0, 0, 0, 0), 0, new Drawing.Rectangle(aRect.Left - 5, aRect.Top, aRect.Width + 10, aRect.Height), Drawing.ContentAlignment.MiddleCenter, Drawing.Text.TextRenderingHint.ClearTypeGridFit, Drawing.StringTrimming.None);
    }

    /// <summary>
    /// Draws the rectangle a long-press drag is spanning, from the press point to the current
    /// pointer whichever way the drag goes, with guide lines and start and end time badges.
    /// OnMouseUp converts the same two points into the new event's times.
    /// </summary>
    private void DrawAddShape(Drawing.Graphics g)
    {
      int TempY = this.MouseButtonDownPosition.Y;
      int TempHeight = Math.Abs(this.MouseMovePosition.Y - this.MouseButtonDownPosition.Y);
      if (this.MouseButtonDownPosition.Y > this.MouseMovePosition.Y)
      {
        TempY = this.MouseMovePosition.Y;
      }

      Drawing.Rectangle AddedRect = new Drawing.Rectangle(CurrentTimeLineLeftMargin + 5, TempY, this.Width - (CurrentTimeLineLeftMargin + GfxLib.Screen.Scale.Factor.ToInt(5)), TempHeight);

      this.DrawCursorLine(g, new Drawing.Point(0, AddedRect.Top), new Drawing.Point(this.Width, AddedRect.Top));
      this.DrawCursorLine(g, new Drawing.Point(0, AddedRect.Bottom), new Drawing.Point(this.Width, AddedRect.Bottom));
      this.DrawRectTime(g, new Drawing.Rectangle(AddedRect.Left, AddedRect.Top, GfxLib.Screen.Scale.Factor.ToInt(30), GfxLib.Screen.Scale.Factor.ToInt(15)), GfxLib.Screen.Scale.Factor.ToFont(new Drawing.Font("Arial", 8, Drawing.FontStyle.Bold)), Drawing.Color.Red, Drawing.Color.White, TempY, GfxLib.TPosition.Bottom);
      this.DrawRectTime(g, new Drawing.Rectangle(AddedRect.Left + AddedRect.Width - GfxLib.Screen.Scale.Factor.ToInt(30), AddedRect.Top + AddedRect.Height - GfxLib.Screen.Scale.Factor.ToInt(15), GfxLib.Screen.Scale.Factor.ToInt(30), GfxLib.Screen.Scale.Factor.ToInt(15)), GfxLib.Screen.Scale.Factor.ToFont(new Drawing.Font("Arial", 8, Drawing.FontStyle.Bold)), Drawing.Color.Red, Drawing.Color.White, TempY + TempHeight, GfxLib.TPosition.Top);
      GfxLib.Draw.FillRoundRectangle(g, AddedRect, 0, new Drawing.SolidBrush(Drawing.Color.FromArgb(80, Drawing.Color.Black)), GfxLib.TPosition.None);
      GfxLib.Draw.RoundRectangle(g, AddedRect, 0, new Drawing.Pen(Drawing.Color.FromArgb(80, Drawing.Color.Black)), GfxLib.TPosition.None);
    }

    /// <summary>
    /// Paints corner images at the ends of the top and bottom edges and tiles the middle image
    /// between them. The middle images are drawn one pixel apart, each at full width, so they
    /// overlap.
    /// </summary>
    private void DrawShadows(Drawing.Graphics g)
    {
      int TempLeft = 0; 
      int TempRight = this.Width;
      if (ShadowTopLeftImage != null)
      {
        g.DrawImage(ShadowTopLeftImage, new Drawing.Rectangle(0, TopShadowPos, ShadowTopLeftImage.Width, ShadowTopLeftImage.Height));
        TempLeft += ShadowTopLeftImage.Width;
      }
      if (ShadowTopRightImage != null)
      {
        g.DrawImage(ShadowTopRightImage, new Drawing.Rectangle(TempRight - ShadowTopRightImage.Width, TopShadowPos, ShadowTopRightImage.Width, ShadowTopRightImage.Height));
        TempRight -= ShadowTopRightImage.Width + GfxLib.Screen.Scale.Factor.ToInt(1);
      }
      if (ShadowTopImage != null)
      {
        for (int i = TempLeft; i <= TempRight; i++)
        {
          g.DrawImage(ShadowTopImage, new Drawing.Rectangle(i, TopShadowPos, ShadowTopImage.Width, ShadowTopImage.Height));
        }
      }

      TempLeft = 0; 
      TempRight = this.Width;
      if (ShadowBottomLeftImage != null)
      {
        g.DrawImage(ShadowBottomLeftImage, new Drawing.Rectangle(0, this.Height - ShadowBottomLeftImage.Height, ShadowBottomLeftImage.Width, ShadowBottomLeftImage.Height));
        TempLeft += ShadowBottomLeftImage.Width;
      }
      if (ShadowBottomRightImage != null)
      {
        g.DrawImage(ShadowBottomRightImage, new Drawing.Rectangle(TempRight - ShadowBottomRightImage.Width, this.Height - ShadowBottomRightImage.Height, ShadowBottomRightImage.Width, ShadowBottomRightImage.Height));
        TempRight -= ShadowBottomRightImage.Width + GfxLib.Screen.Scale.Factor.ToInt(1);
      }
      if (ShadowBottomImage != null)
      {
        for (int i = TempLeft; i <= TempRight; i++)
        {
          g.DrawImage(ShadowBottomImage, new Drawing.Rectangle(i, this.Height - ShadowBottomImage.Height, ShadowBottomImage.Width, ShadowBottomImage.Height));
        }
      }
    }

    /// <summary>
    /// Painting order sets the layering: grid, events, current-time line, pointer line, add shape,
    /// and finally shadows on top of everything.
    /// </summary>
    protected override void OnPaint(Windows.PaintEventArgs e)
    {
      e.Graphics.CompositingQuality = Drawing.Drawing2D.CompositingQuality.HighQuality;
      e.Graphics.SmoothingMode = Drawing.Drawing2D.SmoothingMode.HighQuality;
      e.Graphics.TextRenderingHint = Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      e.Graphics.InterpolationMode = Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
      
      // Suspended and resumed around the drawing so layout does not run part way through a paint.
      this.SuspendLayout();
      this.DrawTimeLines(e.Graphics);
      if (!DesignMode && Enabled)
      {
        this.DrawEvents(e.Graphics);

        // Compares the day as short date strings, so the marker shows only on today's date unless
        // CurrentTimeLineAlwaysVisible is set.
        if (Date.ToShortDateString() == DateTime.Now.ToShortDateString() || CurrentTimeLineAlwaysVisible)
        {
          this.DrawCurrentTimeLine(e.Graphics);
        }

        // The pointer line and label show only with no mouse button held and an open database
        // connection.
        if (MouseButtonState == Windows.MouseButtons.None && !DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
        {
          this.DrawCursor(e.Graphics);
        }
        if (EventMouseDown == EventMouseDownState.Add)
        { 
          DrawAddShape(e.Graphics);
        }
      }
      DrawShadows(e.Graphics);
      this.ResumeLayout(true);
    }

    /// <summary>
    /// Scrolls 30 minutes per wheel notch, with the same clamping as the arrow keys. A positive
    /// delta, wheel up, moves toward earlier times. The wheel is ignored while a button is held.
    /// </summary>
    private void OnMouseWheel(Object sender, Windows.MouseEventArgs e)
    { if (CanMouseWheel)
      {
        NoMoveTimerCount = 0;
        if (MouseButtonState == Windows.MouseButtons.None)
        { AddMinutesToFirstTimeSlot(30 * (e.Delta > 0 ? -1 : 1));
          RefreshCtrl();
          OnChangeTimeSlot(new CtrlVisibleTimeEventArgs(new CommonLib.DatesTimes.Time(VisibleTimeSlot), new CommonLib.DatesTimes.Time(FirstVisibleTimeSlot)));
        }
      }
    }

    /// <summary>
    /// Starts a gesture. It records the button, the press point and the pressed event. For the left
    /// button it also picks a drag mode from where the press landed, or arms slide scrolling or the
    /// long-press add.
    /// </summary>
    private void OnMouseDown(object sender, Windows.MouseEventArgs e)
    {
      IsMouseButtonDownFirstMove = true;
      this.MouseDownTime = DateTime.Now;
      int TempEventId = EventId;
      MouseButtonState = e.Button;
      NoMoveTimerCount = 0;

      // The press point is taken from the last mouse-move position rather than from e, and
      // MouseMove keeps the two in step.
      MouseButtonDownPosition = MouseMovePosition;
      // Hit-testing runs for every button, so a right click changes the selection before the
      // context menu opens.
      EventId = IdToPosition(e.X, e.Y, ref this.SelectEventRect);
      if (e.Button == Windows.MouseButtons.Left)
      {
        // Snapshot of the top edge that slide scrolling measures from.
        this.TopTimeMouseDown = new CommonLib.DatesTimes.Time(FirstVisibleTimeSlot);

        MouseCursorPosition = MouseMovePosition;
        if (EventId > -1)
        { EventMod = false;

          // SelectEventFromId also sets EventList.Index. The drag code in OnMouseMove needs that
          // index.
          SelectEventStartTime = new CommonLib.DatesTimes.Time(EventList.SelectEventFromId(EventId).StartTime);
          SelectEventEndTime = new CommonLib.DatesTimes.Time(EventList.SelectEventFromId(EventId).EndTime);
          SelectVisibleEventEndTime = new CommonLib.DatesTimes.Time(EventList.SelectEventFromId(EventId).VisibleEndTime);

          // Press zones in the hovered block: the top 2 pixels drag the start, the bottom 2 pixels
          // drag the end, and the 10×10 top-left corner moves the whole event. A press elsewhere
          // leaves the mode at None, so the event is only selected.
          if (GfxLib.Misc.PointIsInRectangle(new Drawing.Point(e.X, e.Y), new Drawing.Rectangle(MouseEventRect.Left, MouseEventRect.Top, MouseEventRect.Width, 2)))
          { EventMouseDown = EventMouseDownState.MoveStart;
          }
          else if (GfxLib.Misc.PointIsInRectangle(new Drawing.Point(e.X, e.Y), new Drawing.Rectangle(MouseEventRect.Left, MouseEventRect.Top + MouseEventRect.Height - 2, MouseEventRect.Width, 2)))
          { EventMouseDown = EventMouseDownState.MoveEnd;
          }
          else if (GfxLib.Misc.PointIsInRectangle(new Drawing.Point(e.X, e.Y), new Drawing.Rectangle(MouseEventRect.Left, MouseEventRect.Top, 10, 10)))
          { EventMouseDown = EventMouseDownState.MoveEvent;
          }
          // EventSelectionChanged is raised only when the pressed event differs from the one
          // selected before.
          if (TempEventId != EventId)
          {  OnEventSelectionChanged(new EventArgs());
          }
        }
        else
        {
          // A press in the left margin strip on empty space scrolls the grid instead of starting
          // an add.
          if (e.X < CurrentTimeLineLeftMargin)
          {
            SlideTime = true;
          }
          // Clears the list's selection index. EventId has already become -1 from the hit test.
          EventList.Index = -1;
        }
        // Without a drag mode, the long-press timer starts. Timer_Add_Tick switches to add mode if
        // the button stays down without moving.
        if (EventMouseDown == EventMouseDownState.None)
        { this.AddTimerCount = 0;
          Timer_Add.Enabled = true;
        }

        this.RefreshCtrl();
      }
    }

    /// <summary>
    /// Ends a gesture. An add gesture opens the edit dialog with the spanned times, and a changed
    /// event is saved. Both paths then reload the day and notify the host.
    /// </summary>
    private void OnMouseUp(object sender, Windows.MouseEventArgs e)
    {
      MouseButtonState = Windows.MouseButtons.None;
      this.Cursor = Windows.Cursors.Default;
      SlideTime = false;
      this.Timer_Add.Enabled = false;
      MouseButtonUpPosition = MouseMovePosition;
      this.NoMoveTimerCount = 0;

      if (this.EventMouseDown == EventMouseDownState.Add && EventAdd)
      {
        this.Timer_NoMove.Enabled = false;
        this.NoMoveTimerCount = 0;
        int TempId = -1;
        // Orders the two points, so dragging upward still gives a start before the end.
        if (this.MouseMovePosition.Y >= this.MouseButtonDownPosition.Y)
        { this.AddEventStartTime = this.PositionToTime(this.MouseButtonDownPosition.Y);
          this.AddEventEndTime = this.PositionToTime(this.MouseMovePosition.Y);
        }
        else
        { this.AddEventStartTime = this.PositionToTime(this.MouseMovePosition.Y);
          this.AddEventEndTime = this.PositionToTime(this.MouseButtonDownPosition.Y);
        }

        // The licence checks run first. When either branch fires, no edit dialog opens.
        if (SharewareLib.Key.IsShareware() && !SharewareLib.Demo.CanAdd(0))
        { SharewareLib.Demo.NotCanAddMsg(0);
          SharewareLib.Dialog.Message();
        }
        else if (!AppLib.SoftwareDesc.IsFreeware() && AppLib.AppData.bart && CommonLib.Numeric.Random.Win1on3())
        { Msg.Error.SQLiteConnection();
        }
        else if (Agenda.Event.EditDlg(ref TempId, this.Date, this.AddEventStartTime, this.AddEventEndTime, ref this.EventRepeatChanged, ref this.EventDateChanged))
	      { this.EventId = TempId;
          // After the dialog saves, the day is reloaded so the new event is laid out from the
          // database.
          LoadData();
          this.OnAfterAdd(new EventArgs());
          if (this.EventRepeatChanged == true)
          {
            this.OnChangeEventRepeat(new EventArgs());
          }
          // The event went to another day, so it is deselected and the host gets its id to follow
          // it.
          if (this.EventDateChanged == true)
          { this.EventId = -1;
            this.OnChangeEventDate(new CtrlEventArgs(TempId));
          }
	      }
        // Always leaves add mode, whether the dialog was confirmed or not.
        this.EventMouseDown = EventMouseDownState.None;
        this.EventAdd = false;
      }
      else if (this.EventMouseDown != EventMouseDownState.None && this.EventMod == true)
      {
        // Saves the new start, end and title of the selected event for this control's Date, then
        // reloads the day.
        if (EventMod)
        { SaveEventData(EventList.SelectedEvent().Id, EventList.SelectedEvent().StartTime, EventList.SelectedEvent().EndTime, EventList.SelectedEvent().Title);

          LoadData();

          // For an event with repeats, the user can push the new times to every occurrence of the
          // series.
          int EventRepeatCount = Agenda.Repeat.Count(EventList.SelectedEvent().Id);
          if (EventRepeatCount > 0)
          { if (Windows.MessageBox.Show("Cette évènement est répété " + EventRepeatCount.ToString() + " fois.\r\n\r\nSouhaitez-vous mettre à jour les " + EventRepeatCount.ToString() + " évènements de la série ?", "Confirmation", Windows.MessageBoxButtons.YesNo, Windows.MessageBoxIcon.Question) == Windows.DialogResult.Yes)
            {
              // Keeps each occurrence's date and replaces only the time, then stamps Mod_Date.
              // Example: a new start of 14:05 turns every StartDate in the series into its own
              // date plus " 14:05". EndDate gets the new end the same way.
              DataBaseLib.DB.Command.ExecuteNonQuery("UPDATE [AGENDA] SET StartDate=strftime('%Y', StartDate) || '-' || strftime('%m', StartDate) || '-' || strftime('%d', StartDate) || ' ' || '" + EventList.SelectedEvent().StartTime.Hour.ToString("00") + ":" + EventList.SelectedEvent().StartTime.Minute.ToString("00") + "', EndDate=strftime('%Y', EndDate) || '-' || strftime('%m', EndDate) || '-' || strftime('%d', EndDate) || ' ' || '" + EventList.SelectedEvent().EndTime.Hour.ToString("00") + ":" + EventList.SelectedEvent().EndTime.Minute.ToString("00") + "', Mod_Date=datetime('now','localtime') WHERE Id_Event=" + EventList.SelectedEvent().Id.ToString());
              // Recomputes each occurrence's alarm date from its new StartDate, using the offset
              // string Agenda.Alarm returns for this event.
              DataBaseLib.DB.Command.ExecuteNonQuery("UPDATE [AGENDA] SET Alarm_Date=datetime(StartDate,'" + Agenda.Alarm.GetSqliteArgToDecStartDate(EventList.SelectedEvent().Id) + "') WHERE Id_Event=" + EventList.SelectedEvent().Id.ToString());
              OnChangeEventRepeat(new EventArgs());
            }
          }
        }

        this.EventMouseDown = EventMouseDownState.None;
        this.EventMod = false;
        // Raised after every committed drag, whether or not the series was updated.
        this.OnAfterEdit(new EventArgs());
      }
      else
      {
        // A plain click, a cancelled add or a drag that changed nothing just leaves drag mode.
        this.EventMouseDown = EventMouseDownState.None;
      }
    }

    /// <summary>
    /// Tracks the pointer. With the left button held it either drags the selected event or slide
    /// scrolls. With no button it sets the resize or move cursor over unlocked blocks. It repaints
    /// on every move so the pointer line follows.
    /// </summary>
    private void OnMouseMove(object sender, Windows.MouseEventArgs e)
    {
      if (!ContextMenuClosing)
      {
        // Any movement cancels the pending long-press add, so add mode needs the button held
        // still.
        this.Timer_Add.Enabled = false;
        this.MouseMovePosition = new Drawing.Point(e.X, e.Y);
        NoMoveTimerCount = 0;

        // Movement restarts the hover wait, and the timer is re-enabled after the tooltip or a
        // menu stopped it.
        if (this.Timer_NoMove.Enabled == false)
        { this.Timer_NoMove.Enabled = true;
        }

        // Refreshes the hovered event and its rectangle. The press zones in OnMouseDown rely on
        // this rectangle.
        this.MouseEventId = this.IdToPosition(e.X, e.Y, ref this.MouseEventRect);

        if (e.Button == Windows.MouseButtons.Left)
        {
          // A left drag with no drag mode and no add in progress scrolls the view instead.
          if (EventMouseDown == EventMouseDownState.None && EventAdd == false)
          {
            SlideTime = true;
          }

          // Event dragging needs a selected, unlocked event and no slide in progress. Otherwise
          // the branch below scrolls.
          if (EventList.Index != -1 && !EventList[EventList.Index].Locked && !this.SlideTime)
          { if (this.EventMouseDown != EventMouseDownState.None && this.EventMouseDown != EventMouseDownState.Add)
            { int MinForMove = this.PositionToTime(this.MouseMovePosition.Y).Minutes - this.PositionToTime(this.MouseCursorPosition.Y).Minutes;

              // MinForMove is the time between the current point and the press point. Example: top
              // 8:00 at 50 pixels per hour, press at y 100 (10:00), now y 125 (10:30), gives 30.
              if (EventMouseDown == EventMouseDownState.MoveEvent || EventMouseDown == EventMouseDownState.MoveStart)
              {
                // A start-edge drag is kept only if the block stays at least MinuteMinVisible
                // long. Example: 9:00–10:00 with 45: +20 leaves 40 and is ignored, while +10
                // leaves 50 and moves the start to 9:10.
                if (EventMouseDown == EventMouseDownState.MoveEvent || (EventMouseDown != EventMouseDownState.MoveEvent && (this.SelectVisibleEventEndTime.Minutes - (this.SelectEventStartTime.Minutes + MinForMove)) >= this.MinuteMinVisible))
                { EventList.SetSelectedEventStartTime(EventList.Index, new CommonLib.DatesTimes.Time(this.SelectEventStartTime.Minutes + MinForMove));
                  EventMod = true;
                }
              }
              if (EventMouseDown == EventMouseDownState.MoveEvent || EventMouseDown == EventMouseDownState.MoveEnd)
              {
                // An end-edge drag has the same length check, and moving the whole event shifts
                // both ends without one. The end and the visible end shift by the same delta from
                // their snapshots.
                if (EventMouseDown == EventMouseDownState.MoveEvent || (EventMouseDown != EventMouseDownState.MoveEvent && (this.SelectVisibleEventEndTime.Minutes + MinForMove - this.SelectEventStartTime.Minutes) >= this.MinuteMinVisible))
                { EventList[EventList.Index].VisibleEndTime.SetMinutes(this.SelectVisibleEventEndTime.Minutes + MinForMove);
                  EventList[EventList.Index].EndTime.SetMinutes(this.SelectEventEndTime.Minutes + MinForMove);
                  EventMod = true;
                }
              }
              // The block has changed, so the columns are laid out again before the repaint. This
              // also resets the Count, Pos and Width of an entry that was moved in the list.
              if (EventMod)
              { EventList.Layout();
              }
            }
          }
          else
          { if (SlideTime)
            {

              // The cursor signals vertical scrolling for the length of the slide.
              this.Cursor = Windows.Cursors.NoMoveVert;
              int YMove = this.MouseMovePosition.Y - this.MouseCursorPosition.Y;
              // Splits the drag distance into hours and minutes. Example: 75 pixels at 50 per hour
              // is 1 hour plus 25/50 of an hour, which is 30 minutes, 90 minutes in all.
              CommonLib.DatesTimes.Time TempMoveTime = new CommonLib.DatesTimes.Time(Math.Abs(YMove) / HourPixelSize, (int)(((float)(Math.Abs(YMove) - (Math.Abs(YMove) / HourPixelSize) * HourPixelSize) / (float)HourPixelSize) * 60));
              // Dragging down reveals earlier times, so a positive pixel move becomes a negative
              // minute shift. Example: 90 minutes down from a 10:00 press moves the top to 8:30.
              int MinuteYMove = TempMoveTime.TotalMinutes() * (YMove < 0 ? 1 : -1);
              CommonLib.DatesTimes.Time NewTopTime = new CommonLib.DatesTimes.Time(TopTimeMouseDown);
              NewTopTime.AddMinutes(MinuteYMove);
              // The new top is applied only between FirstHour and TopMaxTime. Outside that range
              // the view stays where it was.
              if ((NewTopTime.Hour >= FirstHour && NewTopTime.Hour < TopMaxTime.Hour) || (NewTopTime.Hour == TopMaxTime.Hour && NewTopTime.Minute <= TopMaxTime.Minute))
              {
                this.FirstVisibleTimeSlot = new CommonLib.DatesTimes.Time(NewTopTime);
              }
            }
            // The host is told about the visible range on every left-drag move that is not an
            // event drag.
            this.OnChangeTimeSlot(new CtrlVisibleTimeEventArgs(new CommonLib.DatesTimes.Time(VisibleTimeSlot), new CommonLib.DatesTimes.Time(FirstVisibleTimeSlot)));
          }
        }
        else if (GfxLib.Misc.PointIsInRectangle(new Drawing.Point(e.X, e.Y), this.MouseEventRect))
        { if (MouseEventId != -1)
          { if (!EventList[EventList.GetIndexFromEventId(MouseEventId)].Locked)
            { if (GfxLib.Misc.PointIsInRectangle(new Drawing.Point(e.X, e.Y), new Drawing.Rectangle(MouseEventRect.Left, MouseEventRect.Top, MouseEventRect.Width, 2)))
              { this.Cursor = Windows.Cursors.HSplit;
              }
              else if (GfxLib.Misc.PointIsInRectangle(new Drawing.Point(e.X, e.Y), new Drawing.Rectangle(MouseEventRect.Left, MouseEventRect.Top + MouseEventRect.Height - 2, MouseEventRect.Width, 2)))
              { this.Cursor = Windows.Cursors.HSplit;
              }
              else if (GfxLib.Misc.PointIsInRectangle(new Drawing.Point(e.X, e.Y), new Drawing.Rectangle(MouseEventRect.Left, MouseEventRect.Top, 10, 10)))
              { this.Cursor = Windows.Cursors.SizeAll;
              }
              else
              {
                // Inside the block but outside the edge and corner zones, so the cursor goes back
                // to normal.
                this.Cursor = Windows.Cursors.Default;
              }
            }
          }
        }
        else
        {
          // Not over any block.
          this.Cursor = Windows.Cursors.Default;
        }
        
        // A synchronous repaint, so the pointer line and the drag follow the mouse without waiting
        // for idle time.
        this.Refresh();
      }

      // Reached on every move, including the one ignored after the menu closed.
      ContextMenuClosing = false;
      IsMouseButtonDownFirstMove = false;
    }

    private void OnMouseEnter(object sender, EventArgs e)
    { IsMouseOver = true;
      // Taking focus on hover lets the wheel and the arrow keys reach the control without a click.
      this.Focus();
    }

    private void OnMouseLeave(object sender, EventArgs e)
    { IsMouseOver = false;
      // Repaints so the pointer line disappears.
      RefreshCtrl();
    }

    private void OnDoubleClick(object sender, EventArgs e)
    {
      // A double-click stops the long-press timer, so a pending add cannot start. It then opens
      // the editor for the selected event.
      this.Timer_Add.Enabled = false;
      NoMoveTimerCount = 0;
      if (EventId != -1)
      { Menu_Edit_Click(sender, e);
      }
    }

    private void OnClick(object sender, EventArgs e)
    { NoMoveTimerCount = 0;
    }

    protected override bool IsInputKey(Windows.Keys keyData)
    {
      // Marks Up and Down as input keys, so OnKeyDown receives them instead of focus moving to
      // another control.
      if (keyData == Windows.Keys.Up || keyData == Windows.Keys.Down)
      { return true;
      }
      return base.IsInputKey(keyData);
    }

    private void OnKeyDown(object sender, Windows.KeyEventArgs e)
    {
      // Up and Down scroll 10 minutes with the same clamping as the wheel, and the key press is
      // suppressed.
      switch (e.KeyCode)
      { case Windows.Keys.Up:
        { AddMinutesToFirstTimeSlot(-10);
          RefreshCtrl();
          OnChangeTimeSlot(new CtrlVisibleTimeEventArgs(new CommonLib.DatesTimes.Time(VisibleTimeSlot), new CommonLib.DatesTimes.Time(FirstVisibleTimeSlot)));
          e.SuppressKeyPress = true;
          break;
        }
        case Windows.Keys.Down:
        { AddMinutesToFirstTimeSlot(10);
          RefreshCtrl();
          OnChangeTimeSlot(new CtrlVisibleTimeEventArgs(new CommonLib.DatesTimes.Time(VisibleTimeSlot), new CommonLib.DatesTimes.Time(FirstVisibleTimeSlot)));
          e.SuppressKeyPress = true;
          break;
        }
      }
    }

    /// <summary>
    /// Moves the top edge by aMinutes, clamped between FirstHour:00 and TopMaxTime. It edits the
    /// Hour and Minute fields directly and fixes the minute's range afterwards.
    /// </summary>
    private void AddMinutesToFirstTimeSlot(int aMinutes)
    {
      // Going later snaps to TopMaxTime when the step would reach or pass it. Example: with
      // TopMaxTime 16:59 (1019), 16:40 + 30 = 1030 gives 16:59.
      if (aMinutes > 0)
      { if (FirstVisibleTimeSlot.Minutes + aMinutes < TopMaxTime.Minutes)
        { FirstVisibleTimeSlot.Minute = FirstVisibleTimeSlot.Minute + aMinutes;
        }
        else
        { FirstVisibleTimeSlot.Hour = TopMaxTime.Hour;
          FirstVisibleTimeSlot.Minute = TopMaxTime.Minute;
        }
      }
      else
      {  if (FirstVisibleTimeSlot.Hour > FirstHour || (FirstVisibleTimeSlot.Hour == FirstHour && FirstVisibleTimeSlot.Minute + aMinutes > 0))
        { FirstVisibleTimeSlot.Minute = FirstVisibleTimeSlot.Minute + aMinutes;
        }
        else
        { FirstVisibleTimeSlot.Hour = FirstHour; FirstVisibleTimeSlot.Minute = 0;
        }
      }

      // Passing 59 carries the overflow into the next hour. Example: 8:50 + 30 gives 9:20.
      if (FirstVisibleTimeSlot.Minute > 59)
      { FirstVisibleTimeSlot.Minute -= 60;
        FirstVisibleTimeSlot.Hour++;
      }

      if (FirstVisibleTimeSlot.Minute < 0)
      {
        // A negative minute wraps back into the previous hour. Example: 8:05 - 10 gives 7:55.
        FirstVisibleTimeSlot.Minute = 60 + FirstVisibleTimeSlot.Minute;
        // The hour is never lowered below FirstHour. The clamp above already stops a step going
        // past FirstHour:00, which it turns into FirstHour:00.
        if (FirstVisibleTimeSlot.Hour > FirstHour)
        { FirstVisibleTimeSlot.Hour--;
        }
      }
    }

    /// <summary>
    /// A synchronous repaint. Every property setter and scroll path goes through this method.
    /// </summary>
    public void RefreshCtrl()
    {
      this.Refresh();
    }

    /// <summary>
    /// Changes the shown date. Like the Date setter, it does not reload rows, so LoadData is still
    /// needed.
    /// </summary>
    public void Set(DateTime aDate)
    { this.Date = aDate;
      RefreshCtrl();
    }

    /// <summary>
    /// Selects an event by id and scrolls toward its start time, which is read from the database.
    /// The scroll runs on a timer, so the Change raised here reports the position before the
    /// animation. Each animation tick raises Change again.
    /// </summary>
    public void SelectEvent(int aId)
    {
      StartScrollAnim(Agenda.Event.GetStartTime(aId));
      EventId = aId;
      RefreshCtrl();
      OnChangeTimeSlot(new CtrlVisibleTimeEventArgs(new CommonLib.DatesTimes.Time(VisibleTimeSlot), new CommonLib.DatesTimes.Time(FirstVisibleTimeSlot)));
    }

    public void UnSelectEvent()
    { EventId = -1;
      RefreshCtrl();
    }

    private int TimeToPosition(CommonLib.DatesTimes.Time aTime)
    { int Result = 0;
      // Returns the signed pixel offset of aTime from the top edge, negative for earlier times.
      // Example: top 8:15 at 50 pixels per hour: 9:00 gives 37 and 8:00 gives -12.
      if (aTime.Hour < FirstVisibleTimeSlot.Hour || (aTime.Hour == FirstVisibleTimeSlot.Hour && aTime.Minute < FirstVisibleTimeSlot.Minute))
      { Result = -this.TimeSpanToPixel(CommonLib.DatesTimes.Time.Span(aTime, FirstVisibleTimeSlot));
      }
      else
      { Result = this.TimeSpanToPixel(CommonLib.DatesTimes.Time.Span(FirstVisibleTimeSlot, aTime));
      }
      return Result;
    }

    private int TimeSpanToPixel(CommonLib.DatesTimes.Time aTime)
    {
      // Hours in whole rows plus the minute fraction, truncated. Example: 1:45 at 50 pixels per
      // hour gives 50 + 37 = 87.
      return (aTime.Hour * this.HourPixelSize) + (int)(((float)aTime.Minute / 60) * this.HourPixelSize);
    }

    private CommonLib.DatesTimes.Time PositionToTime(int aY)
    {
      CommonLib.DatesTimes.Time Result = new CommonLib.DatesTimes.Time(FirstVisibleTimeSlot);
      // The inverse of TimeToPosition, truncated. Example: top 8:00 at 50 pixels per hour, y 80: 1
      // hour and (30/50) × 60 = 36 minutes, so 9:36.
      int AHour = aY / this.HourPixelSize;
      int AMin = (int)(((float)(aY - (AHour * this.HourPixelSize)) / (float)this.HourPixelSize) * 60);
      Result.AddMinutes((AHour * 60) + AMin);

      return Result;
    }

    /// <summary>
    /// Returns the Id of the block that contains the point, or -1, and writes that block's
    /// rectangle into aEventRect. When no block is hit the rectangle is left empty, so later
    /// containment tests against it fail.
    /// </summary>
    private int IdToPosition(int aX, int aY, ref Drawing.Rectangle aEventRect)
    {
      int Result = -1;
      aEventRect = new Drawing.Rectangle(0, 0, 0, 0);
      CommonLib.DatesTimes.Time TempTime = this.PositionToTime(aY);
      if (EventList.Count > 0)
      {
        for (int i = 0; i < EventList.Count; i++)
        {
          // A quick time filter on the pointer's time, against the block's start and visible end,
          // before building its rectangle.
          if (TempTime.Minutes >= EventList[i].StartTime.Minutes && TempTime.Minutes < EventList[i].VisibleEndTime.Minutes)
          {
            int xEvent = 0;
            int EventWidth = ((this.Width - CurrentTimeLineRightMargin - CurrentTimeLineLeftMargin - 10) - ((EventList[i].Count - 1) * xEvent)) / EventList[i].Count;
            int EventLeft = ((EventWidth + xEvent) * (EventList[i].Pos - 1));
            // This hit rectangle uses the current-time-line margins plus 5 px, which match the
            // event margins used by GetEventRect.
            Drawing.Rectangle TempRect = new Drawing.Rectangle(CurrentTimeLineLeftMargin + 5 + EventLeft, this.TimeToPosition(EventList[i].StartTime), EventWidth * EventList[i].Width + (xEvent * (EventList[i].Width -1)), this.TimeSpanToPixel(CommonLib.DatesTimes.Time.Span(EventList[i].StartTime, EventList[i].VisibleEndTime)));
            // There is no break, so when several blocks contain the point, the last one in list
            // order wins.
            if (GfxLib.Misc.PointIsInRectangle(new Drawing.Point(aX, aY), TempRect))
            {
              Result = EventList[i].Id;
              aEventRect = TempRect;
            }
          }
        }
      }
      
      return Result;
    }

    /// <summary>
    /// The parameter is a list position, not an id. The result is true only when the start lies
    /// strictly between the top and bottom edge times.
    /// </summary>
    private bool IsVisibleEvent(int aId)
    { bool Result = false;
      if (EventList[aId].StartTime.Minutes > FirstVisibleTimeSlot.Minutes && EventList[aId].StartTime.Minutes < LastVisibleTimeSlot.Minutes)
      { Result = true;
      }
      return Result;
    }

    /// <summary>
    /// Runs the day's query, stores the result as XML in XmlDataString, rebuilds and lays out the
    /// event list, and schedules a repaint.
    /// </summary>
    public void LoadData()
    {
      // The first call builds the query text. Later calls only replace its WHERE line.
      if (this.QueryDataSet.Sql.Lines.Count == 0)
      { 
        this.QueryDataSet.Sql.Lines.Add("SELECT [AGENDA].[Id], [AGENDA].[Id_Event], [AGENDA].[Id_File], [AGENDA].[StartDate], [AGENDA].[EndDate], [AGENDA].[Title], [AGENDA].[Comment] , [AGENDACATEGORIESLIST].[TextColor], [AGENDACATEGORIESLIST].[BackGroundColor], [AGENDA].[Priority], [AGENDA].[Alarm_Active], [AGENDA].[Alarm_AtTime], [AGENDA].[Alarm_Value], [AGENDA].[Alarm_Unit], [AGENDA].[Repeat_Active], [AGENDA].[Repeat_Date], [AGENDA].[Repeat_Value], [AGENDA].[Repeat_Unit], [AGENDA].[Locked], [AGENDA].[Add_Date], [AGENDA].[Mod_Date]");
        this.QueryDataSet.Sql.Lines.Add("FROM [AGENDA] LEFT JOIN [AGENDACATEGORIESLIST] ON [AGENDA].[Id_Category] = [AGENDACATEGORIESLIST].[Id]");
        // Filters on the current file id and the control's Date, so Date must be set before
        // loading.
        this.QueryDataSet.Sql.Lines.Add("WHERE [AGENDA].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[AGENDA].[StartDate]", "=", this.Date));
        this.QueryDataSet.Sql.Lines.Add("ORDER BY [AGENDA].[StartDate]");
        // Under a shareware licence the open runs inside a try block that shows a message box on
        // any exception. The query is then opened again.
        if (AppLib.SoftwareDesc.SoftLicence == AppLib.TLicence.Shareware)
        {
          try
          {
            if (DataBaseLib.DB.Direct.IsEmpty(this.HourPixelSize.ToString()))
            {
              this.QueryDataSet.Sql.Lines[0] = this.QueryDataSet.Sql.Lines[0].Replace("[StartDate]", "[BeginDate]");
            }

            this.QueryDataSet.Open();
          }
          catch (Exception)
          {
            Windows.MessageBox.Show("LE LOGICIEL A RENCONTRE UNE ERREUR DANS LA BASE DE DONNEES.\r\n\r\nINSTALLEZ LA DERNIERE MISE A JOUR QUE VOUS POURREZ TELECHARGER SUR LE SITE :\r\n\r\nwww.logiciels-agenda.example");
          }
        }
        this.QueryDataSet.Open();
      }
      else
      {
        // Reuses the built query with the current Date and file id and refreshes its data.
        this.QueryDataSet.ReplaceWhereLine("WHERE [AGENDA].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[AGENDA].[StartDate]", "=", this.Date));
        this.QueryDataSet.Refresh();
      }
      // XmlDataString is rewritten before the list is rebuilt.
      XmlDataString = this.QueryDataSet.GetXml("AGENDA", "AGENDA", Data.XmlWriteMode.WriteSchema);
      CreateEventList();

      // Asks for a repaint. The list itself is already rebuilt.
      this.Invalidate();
    }

    public void SaveEventData(int aId, CommonLib.DatesTimes.Time aStartTime, CommonLib.DatesTimes.Time aEndTime, String aTitle)
    {
      // Writes the new times and title for this control's Date through Agenda.Event.Set.
      Agenda.Event.Set(aId, this.Date, aStartTime, aEndTime, aTitle);
    }

    /// <summary>
    /// Rebuilds EventList from the query result and lays it out. The list is cleared first, so it
    /// is empty when the control is in design mode, the database is closed or no table was loaded.
    /// </summary>
    public void CreateEventList()
    {
      EventList.Clear();

      if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen() && this.QueryDataSet.DataSet.Tables.Count > 0)
      {
        {
          // Rows are taken sorted by StartDate. Layout's greedy column packing needs that order.
          foreach (Data.DataRow TempRow in this.QueryDataSet.DataSet.Tables[0].Select("", "StartDate"))
          {
            int TempId = Convert.ToInt32(TempRow["Id"]);
            int Id_Event = Convert.ToInt32(TempRow["Id_Event"]);
            String TempTitle = TempRow["Title"].ToString();
            String TempComment = TempRow["Comment"].ToString();
            // Only the hour and minute of each stored date are kept, because the control shows a
            // single day.
            CommonLib.DatesTimes.Time TempStartDate = new CommonLib.DatesTimes.Time(Convert.ToDateTime(TempRow["StartDate"]).Hour, Convert.ToDateTime(TempRow["StartDate"]).Minute);
            CommonLib.DatesTimes.Time TempEndDate = new CommonLib.DatesTimes.Time(Convert.ToDateTime(TempRow["EndDate"]).Hour, Convert.ToDateTime(TempRow["EndDate"]).Minute);
            CommonLib.DatesTimes.Time TempVisibleEndDate = new CommonLib.DatesTimes.Time(TempEndDate);
            // Stretches short events to the minimum drawn length. Example: 9:00–9:15 with a
            // minimum of 45 minutes gets a visible end of 9:45, while EndTime stays 9:15.
            if (TempVisibleEndDate.Minutes - TempStartDate.Minutes < MinuteMinVisible)
            {
              TempVisibleEndDate.SetMinutes(TempStartDate.Minutes + MinuteMinVisible);
            }
            
            // Rows without a category colour are drawn in Gainsboro with black text.
            Drawing.Color TempBackGroundColor = Drawing.Color.Gainsboro;
            if (TempRow["BackGroundColor"] != System.DBNull.Value)
            {
              TempBackGroundColor = GfxLib.Colors.ARGBStringToColor(TempRow["BackGroundColor"].ToString());
            }
            Drawing.Color TempTextColor = Drawing.Color.Black;
            if (TempRow["TextColor"] != System.DBNull.Value)
            {
              TempTextColor = GfxLib.Colors.ARGBStringToColor(TempRow["TextColor"].ToString());
            }

            // Missing priority, alarm, repeat and lock values default to 0 and false.
            int TempPriority = 0;
            if (TempRow["Priority"] != System.DBNull.Value && TempRow["Priority"] != null)
            { TempPriority = Convert.ToInt32(TempRow["Priority"]);
            }

            bool TempAlarm = false;
            if (TempRow["Alarm_Active"] != System.DBNull.Value && TempRow["Alarm_Active"] != null)
            {
              TempAlarm = Convert.ToBoolean(TempRow["Alarm_Active"]);
            }

            bool TempRepeat = false;
            if (TempRow["Repeat_Active"] != System.DBNull.Value && TempRow["Repeat_Active"] != null)
            {
              TempRepeat = Convert.ToBoolean(TempRow["Repeat_Active"]);
            }

            bool TempLocked = false;
            if (TempRow["Locked"] != System.DBNull.Value && TempRow["Locked"] != null)
            {
              TempLocked = Convert.ToBoolean(TempRow["Locked"]);
            }

            EventList.AddValues(TempId, Id_Event, TempTitle, TempComment, TempStartDate, TempEndDate, TempVisibleEndDate, TempBackGroundColor, TempTextColor, TempPriority, TempAlarm, TempRepeat, TempLocked);
          }
          // Layout runs once, after all rows are added, because each event's columns depend on
          // every other event of the day.
          EventList.Layout();
        }
      }
    }

    /// <summary>
    /// Stops the tooltip timer while the menu is open. Edit and Delete are enabled only when the
    /// pointer is over an event.
    /// </summary>
    private void ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
    {
      Timer_NoMove.Enabled = false;
      this.NoMoveTimerCount = 0;
      if (MouseEventId == -1)
      { Menu_Edit.Enabled = false;
        Menu_Delete.Enabled = false;
      }
      else
      { Menu_Edit.Enabled = true;
        Menu_Delete.Enabled = true;
      }
      // Shows or hides the anniversary entry according to AnniversaryEnabled.
      Menu_Parameters_Anniversary.Visible = this.AnniversaryEnabled;
    }

    private void ContextMenu_Closing(object sender, Windows.ToolStripDropDownClosingEventArgs e)
    {
      // Makes OnMouseMove ignore the next move event.
      this.ContextMenuClosing = true;
    }

    private void ContextMenu_Closed(object sender, Windows.ToolStripDropDownClosedEventArgs e)
    {
    }

    #region Gestion du menu contextuel
    /// <summary>
    /// The same licence checks as the add gesture come first, and each returns without opening the
    /// dialog.
    /// </summary>
    private void Menu_Add_Click(object sender, EventArgs e)
    { if (SharewareLib.Key.IsShareware() && !SharewareLib.Demo.CanAdd(0))
      { SharewareLib.Demo.NotCanAddMsg(0);
        SharewareLib.Dialog.Message();
        return;
      }

      if (!AppLib.SoftwareDesc.IsFreeware() && AppLib.AppData.bart && CommonLib.Numeric.Random.Win1on3())
      { Msg.Error.SQLiteConnection();
        return;
      }

      Timer_NoMove.Enabled = false;
      NoMoveTimerCount = 0;
      int TempId = -1;
      // Opens the add dialog without preset times. On success the new event is selected, the day
      // reloaded and the host told.
      if (Agenda.Event.EditDlg(ref TempId, this.Date, ref this.EventRepeatChanged, ref this.EventDateChanged))
	    {
        this.EventId = TempId;
        LoadData();
        this.Invalidate();
        if (this.EventRepeatChanged == true)
        {
          this.OnChangeEventRepeat(new EventArgs());
        }
        if (this.EventDateChanged == true)
        { this.EventId = -1;
          this.OnChangeEventDate(new CtrlEventArgs(TempId));
        }
        else
        { int TempIndx = EventList.GetIndexFromEventId(TempId);
          // If the new event stays on this day but starts outside the view, the view scrolls to
          // it.
          if (!IsVisibleEvent(TempIndx))
          {
            StartScrollAnim(EventList[TempIndx].StartTime);
          }
        }

        // AfterAdd is raised only when the dialog saved.
        OnAfterAdd(new EventArgs());
	    }
    }

    /// <summary>
    /// Edits the selected event. For an occurrence of a series, the user picks between the
    /// occurrence and its parent.
    /// </summary>
    private void Menu_Edit_Click(object sender, EventArgs e)
    {
      if (!AppLib.SoftwareDesc.IsFreeware() && AppLib.AppData.bart && CommonLib.Numeric.Random.Win1on3())
      { Msg.Error.SQLiteConnection();
        return;
      }

      Timer_NoMove.Enabled = false;
      NoMoveTimerCount = 0;
      int TempId = EventId;
      if (EventList.SelectEventFromId(EventId).Id_Event != -1)
      { int Choice = CommonLib.Dialog.MultiChoiceMsg("Evènement récurrent", "Cet évènement est récurrent. Voulez-vous modifier cet évènement ou l'évènement parent (pour modifier toute la série) ?", new String[]{"Ouvrir l'évènement sélectionné", "Ouvrir l'évènement parent"});
        // Choice 2 opens the parent and -1 cancels. Any other answer keeps the selected
        // occurrence.
        if (Choice == 2)
        {
          TempId = EventList.SelectEventFromId(EventId).Id_Event;
        }
        else if (Choice == -1)
        { TempId = -1;
        }
      }
      // The dialog is skipped when the choice was cancelled or nothing is selected.
      if (TempId != -1)
      { if (Agenda.Event.EditDlg(ref TempId, ref this.EventRepeatChanged, ref this.EventDateChanged))
	      { LoadData();
          this.Invalidate();
          this.OnAfterEdit(new EventArgs());

          if (this.EventRepeatChanged == true)
          {
            this.OnChangeEventRepeat(new EventArgs());
          }
          if (this.EventDateChanged == true)
          { this.EventId = -1;
            this.OnChangeEventDate(new CtrlEventArgs(TempId));
          }
          else
          { int TempIndx = EventList.GetIndexFromEventId(TempId);
            if (TempIndx != -1 && !IsVisibleEvent(TempIndx))
            {
              StartScrollAnim(EventList[TempIndx].StartTime);
            }
          }
	      }
      }
    }

    /// <summary>
    /// Deletes the selected event after confirmation. For a series, a second prompt asks whether to
    /// delete the whole series.
    /// </summary>
    private void Menu_Delete_Click(object sender, EventArgs e)
    {
      if (!AppLib.SoftwareDesc.IsFreeware() && AppLib.AppData.bart && CommonLib.Numeric.Random.Win1on3())
      { Msg.Error.SQLiteConnection();
        return;
      }
      
      Timer_NoMove.Enabled = false;
      NoMoveTimerCount = 0;
      if (System.Windows.Forms.MessageBox.Show("Confirmez-vous la suppression de cet évènement ?", "Confirmation", Windows.MessageBoxButtons.YesNo, Windows.MessageBoxIcon.Question) == Windows.DialogResult.Yes)
	    {
        Windows.DialogResult DlgMsg = Windows.DialogResult.None;
        // The series id is the event's own id when it is itself the repeating event, and otherwise
        // its parent id.
        int TempId = EventList.SelectEventFromId(EventId).Id_Event;
        if (EventList.SelectEventFromId(EventId).Repeat || TempId != -1)
        {
          DlgMsg = CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la suppression de tous les évènement de la série de répétitions ?", true, true);
          if (DlgMsg == Windows.DialogResult.Yes)
          { if (EventList.SelectEventFromId(EventId).Repeat)
            { TempId = EventId;
            }
            // On Yes the series' repeats and the series event are deleted, and the host hears
            // about the repetition change.
            Agenda.Repeat.Delete(TempId);
            Agenda.Event.Delete(TempId);
            OnChangeEventRepeat(new EventArgs());
          }
        }

        // The selected event is deleted unless the second prompt was cancelled. A No answer
        // therefore deletes only this occurrence.
        if (DlgMsg != Windows.DialogResult.Cancel)
        { 
          Agenda.Event.Delete(this.EventId);
          this.EventId = -1;
          LoadData();
          this.Invalidate();
        }
	    }

      // Raised even when the user declined at the first prompt.
      this.OnAfterDelete(new EventArgs());
    }

    private void Menu_Parameters_SaintsDays_Click(object sender, EventArgs e)
    {
      // Each parameter entry opens its editor and then tells the host the matching data may have
      // changed, whatever the user did in the dialog.
      Agenda.DaysString.ListDlg("Liste des saints du jour", "AGENDASAINTSDAYS", false, true, false, true);
      this.OnSaintsDaysChanged(new EventArgs());
    }

    private void Menu_Parameters_InfosDays_Click(object sender, EventArgs e)
    {
      Agenda.DaysString.ListDlg("Liste des informations du jour", "AGENDAINFOSDAYS", true, true, true, true);
      this.OnInfosDaysChanged(new EventArgs());
    }

    private void Menu_Parameters_PublicHolidays_Click(object sender, EventArgs e)
    {
      Agenda.DaysString.ListDlg("Liste des jours fériés", "AGENDAPUBLICHOLIDAYS", true, true, true, true);
      this.OnPublicHolidaysChanged(new EventArgs());
    }

    private void Menu_Parameters_FrenchScoolHolidays_Click(object sender, EventArgs e)
    {
      Agenda.FrenchScoolHolidays.EditDlg();
      this.OnFrenchScoolHolidaysChanged(new EventArgs());
    }

    /// <summary>
    /// Unlike the other parameter entries, CategoryChanged is raised only when the dialog returns
    /// true.
    /// </summary>
    private void Menu_Parameters_Category_Click(object sender, EventArgs e)
    { if (CommonForm.Dialog.ItemsListManager.Show("AGENDACATEGORIESLIST", "AGENDA", "Id_Category", CommonForm.Types.ItemsListManager.UpdateLinkedData.Forbidden, "Cette catégorie est liée à un ou plusieurs évènements.\r\n\r\nVous devez annuler ces sélections avant de supprimer cette catégorie.", "Organisation des catégories des évènements", "Liste des catégories", "Edition de la catégorie sélectionnée", true, true))
      { this.OnCategoryChanged(new EventArgs());
      }
    }

    private void Menu_Parameters_Anniversary_Click(object sender, EventArgs e)
    { Dialog.AgendaAnniversary.Show();
      this.OnAnniversaryChanged(new EventArgs());
    }
    #endregion

    /// <summary>
    /// The interval is 1000 ms, so the current-time line repaints each second, but only on today or
    /// when CurrentTimeLineAlwaysVisible is set.
    /// </summary>
    private void Timer_Minute_Tick(object sender, EventArgs e)
    {
      if (Date.ToShortDateString() == DateTime.Now.ToShortDateString() || CurrentTimeLineAlwaysVisible)
      {
        RefreshCtrl();
      }
    }

    /// <summary>
    /// Counts idle ticks. With the WinForms default interval of 100 ms, 10 ticks is about one
    /// second of hovering still over a block.
    /// </summary>
    private void Timer_NoMove_Tick(object sender, EventArgs e)
    {
      NoMoveTimerCount++;
      // The tooltip opens only over an event, with the normal cursor and no button held. The timer
      // then stops until the next move.
      if (NoMoveTimerCount == 10 && MouseEventId != -1 && this.Cursor == Windows.Cursors.Default && MouseButtonState == Windows.MouseButtons.None)
      {
        Timer_NoMove.Enabled = false;
        NoMoveTimerCount = 0;
        // Builds screen coordinates for the tooltip from the form position, the form border width
        // and this control's offset inside the form, plus the pointer.
        int TipsLeft = this.ParentForm.Left + CommonLib.WinForm.GetLeftBorderWidth(this.ParentForm) + this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).X + MouseMovePosition.X;
        int TipsTop = this.ParentForm.Top + CommonLib.WinForm.GetTopBorderWidth(this.ParentForm) + this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).Y + MouseMovePosition.Y;
        // Moves the point into the working area so the tooltip stays on screen, then fills it for
        // the hovered event.
        DlgTips.Location = CommonLib.WinForm.ReplaceInWorkingArea(new Drawing.Point(TipsLeft, TipsTop), new Drawing.Size(DlgTips.Width, DlgTips.Height));
        DlgTips.Set(MouseEventId);
        Win32.Api.ShowInactiveTopmost(DlgTips);
      }
    }

    private void Timer_Add_Tick(object sender, EventArgs e)
    {
      AddTimerCount++;
      // Six ticks with the left button held and no movement enter add mode. A mouse move before
      // that stops this timer.
      if (AddTimerCount == 6 && MouseButtonState == Windows.MouseButtons.Left)
      {
        Timer_Add.Enabled = false;
        EventMouseDown = EventMouseDownState.Add;
        EventAdd = true;
        this.Refresh();
      }
    }

    /// <summary>
    /// Starts an eased scroll toward aTimeSlot, with the target clamped to the range the top edge
    /// may take. The control is disabled until the animation ends.
    /// </summary>
    public void StartScrollAnim(CommonLib.DatesTimes.Time aTimeSlot)
    {
      // Targets before FirstHour go to FirstHour:00. Targets too late to fill the view go to
      // LastHour minus the visible span. Example: LastHour 20 with 181 minutes visible gives 1019,
      // which is 16:59.
      if (aTimeSlot.Hour < FirstHour)
      { NewFirstVisibleTimeSlot.Set(FirstHour, 0, 0);
      }
      else if (aTimeSlot.Minutes > LastHour * 60 - VisibleTimeSlot.Minutes)
      { NewFirstVisibleTimeSlot.SetMinutes(LastHour * 60 - VisibleTimeSlot.Minutes);
      }
      else
      { NewFirstVisibleTimeSlot.Set(aTimeSlot);
      }

      // The direction is chosen once here. Timer_Scroll_Tick clamps any overshoot to the target.
      if (FirstVisibleTimeSlot.Minutes > NewFirstVisibleTimeSlot.Minutes)
      { AnimScrollDirection = ScrollDirection.Up;
      }
      else
      { AnimScrollDirection = ScrollDirection.Down;
      }
      AnimScrollSpeed = 15;
      // Disabling repaints through the Enabled setter. While disabled, OnPaint skips events, so
      // only the grid moves during the animation.
      Enabled = false;
      Timer_Scroll.Enabled = true;
    }

    private void Timer_Scroll_Tick(object sender, EventArgs e)
    {
      // Steps the top edge by AnimScrollSpeed minutes in the chosen direction.
      FirstVisibleTimeSlot.AddMinutes(AnimScrollSpeed * (AnimScrollDirection == ScrollDirection.Up ? -1 : 1));
      // Snaps to the target when a step overshoots it, so the animation always ends exactly on the
      // target.
      if ((AnimScrollDirection == ScrollDirection.Up && FirstVisibleTimeSlot.Minutes < NewFirstVisibleTimeSlot.Minutes) || (AnimScrollDirection == ScrollDirection.Down && FirstVisibleTimeSlot.Minutes > NewFirstVisibleTimeSlot.Minutes))
      {
        FirstVisibleTimeSlot.SetMinutes(NewFirstVisibleTimeSlot.Minutes);
      }
      this.Refresh();

      // Within two hours of the target, the speed drops by one minute per tick down to 1, which
      // makes the scroll ease in.
      if (Math.Abs(FirstVisibleTimeSlot.Minutes - NewFirstVisibleTimeSlot.Minutes) < 120 && AnimScrollSpeed > 1)
      {
        AnimScrollSpeed--;
      }
      // Reaching the target stops the timer and enables the control again.
      if (FirstVisibleTimeSlot.Minutes == NewFirstVisibleTimeSlot.Minutes)
      {
        Timer_Scroll.Enabled = false;
        Enabled = true;
      }
      // The host is told about the new range on every tick, not only at the end.
      OnChangeTimeSlot(new CtrlVisibleTimeEventArgs(new CommonLib.DatesTimes.Time(VisibleTimeSlot), new CommonLib.DatesTimes.Time(FirstVisibleTimeSlot)));
    }

    /// <summary>
    /// Raised whenever the top edge or visible range changes: wheel, keys, slide drag, SelectEvent
    /// and each animation tick.
    /// </summary>
    public event ChangeTimeSlotEventHandler Change;
    protected virtual void OnChangeTimeSlot(CtrlVisibleTimeEventArgs e)
    {
      if (Change != null)
      {
	      Change(this, e);
      }
    }

    public event AfterAddEventHandler AfterAdd;
    protected virtual void OnAfterAdd(EventArgs e)
    {
      if (AfterAdd != null)
      {
	      AfterAdd(this, e);
      }
    }

    public event AfterEditEventHandler AfterEdit;
    protected virtual void OnAfterEdit(EventArgs e)
    {
      if (AfterEdit != null)
      {
	      AfterEdit(this, e);
      }
    }

    public event AfterDeleteEventHandler AfterDelete;
    protected virtual void OnAfterDelete(EventArgs e)
    {
      if (AfterDelete != null)
      {
        AfterDelete(this, e);
      }
    }

    public event ChangeEventRepeatEventHandler ChangeEventRepeat;
    protected virtual void OnChangeEventRepeat(EventArgs e)
    {
      if (ChangeEventRepeat != null)
      {
        ChangeEventRepeat(this, e);
      }
    }

    public event ChangeEventDateEventHandler ChangeEventDate;
    protected virtual void OnChangeEventDate(CtrlEventArgs e)
    {
      if (ChangeEventDate != null)
      {
        ChangeEventDate(this, e);
      }
    }

    public event EventSelectionChangedEventHandler EventSelectionChanged;
    protected virtual void OnEventSelectionChanged(EventArgs e)
    {
      if (EventSelectionChanged != null)
      {
        EventSelectionChanged(this, e);
      }
    }

    public event SaintsDaysChangedEventHandler SaintsDaysChanged;
    protected virtual void OnSaintsDaysChanged(EventArgs e)
    {
      if (SaintsDaysChanged != null)
      {
        SaintsDaysChanged(this, e);
      }
    }

    public event InfosDaysChangedEventHandler InfosDaysChanged;
    protected virtual void OnInfosDaysChanged(EventArgs e)
    {
      if (InfosDaysChanged != null)
      {
        InfosDaysChanged(this, e);
      }
    }

    public event PublicHolidaysChangedEventHandler PublicHolidaysChanged;
    protected virtual void OnPublicHolidaysChanged(EventArgs e)
    {
      if (PublicHolidaysChanged != null)
      {
        PublicHolidaysChanged(this, e);
      }
    }

    public event FrenchScoolHolidaysChangedEventHandler FrenchScoolHolidaysChanged;
    protected virtual void OnFrenchScoolHolidaysChanged(EventArgs e)
    {
      if (FrenchScoolHolidaysChanged != null)
      {
        FrenchScoolHolidaysChanged(this, e);
      }
    }

    public event CategoryChangedEventHandler CategoryChanged;
    protected virtual void OnCategoryChanged(EventArgs e)
    {
      if (CategoryChanged != null)
      {
        CategoryChanged(this, e);
      }
    }

    public event AnniversaryChangedEventHandler AnniversaryChanged;
    protected virtual void OnAnniversaryChanged(EventArgs e)
    {
      if (AnniversaryChanged != null)
      {
        AnniversaryChanged(this, e);
      }
    }

    /// <summary> 
    /// Nettoyage des ressources utilisées.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Components are released only on an explicit dispose. The tooltip window is disposed on
      // every call.
      if( disposing )
			{
        if (components != null) 
				{
					components.Dispose();
				}
      }
      this.DlgTips.Dispose();
      base.Dispose( disposing );
    }

    #region Code généré par le Concepteur de composants
    /// <summary> 
    /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
    /// le contenu de cette méthode avec l'éditeur de code.
    /// </summary>
    private void InitializeComponent()
    {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgendaDaysEventsCtrl));
			this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Menu_Add = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Edit = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.Menu_Parameters = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Parameters_Category = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Parameters_Anniversary = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Parameters_SaintsDays = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Parameters_PublicHolidays = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Parameters_FrenchScoolHolidays = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Parameters_InfosDays = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.Menu_Report_List = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Report_Fich = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
			this.Timer_Minute = new System.Windows.Forms.Timer(this.components);
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.Timer_NoMove = new System.Windows.Forms.Timer(this.components);
			this.button1 = new System.Windows.Forms.Button();
			this.Timer_Scroll = new System.Windows.Forms.Timer(this.components);
			this.Timer_Add = new System.Windows.Forms.Timer(this.components);
			this.ContextMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// ContextMenu
			// 
			this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Add,
            this.Menu_Edit,
            this.Menu_Delete,
            this.toolStripSeparator1,
            this.Menu_Parameters,
            this.toolStripMenuItem1,
            this.Menu_Report_List,
            this.Menu_Report_Fich});
			this.ContextMenu.Name = "ContextMenu_Img";
			this.ContextMenu.Size = new System.Drawing.Size(165, 148);
			this.ContextMenu.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.ContextMenu_Closed);
			this.ContextMenu.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.ContextMenu_Closing);
			this.ContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Opening);
			// 
			// Menu_Add
			// 
			this.Menu_Add.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Add.Image")));
			this.Menu_Add.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Add.Name = "Menu_Add";
			this.Menu_Add.Size = new System.Drawing.Size(164, 22);
			this.Menu_Add.Text = "&Ajouter ";
			this.Menu_Add.Click += new System.EventHandler(this.Menu_Add_Click);
			// 
			// Menu_Edit
			// 
			this.Menu_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Edit.Image")));
			this.Menu_Edit.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Edit.Name = "Menu_Edit";
			this.Menu_Edit.Size = new System.Drawing.Size(164, 22);
			this.Menu_Edit.Text = "&Modifier";
			this.Menu_Edit.Click += new System.EventHandler(this.Menu_Edit_Click);
			// 
			// Menu_Delete
			// 
			this.Menu_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Delete.Image")));
			this.Menu_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Delete.Name = "Menu_Delete";
			this.Menu_Delete.Size = new System.Drawing.Size(164, 22);
			this.Menu_Delete.Text = "&Supprimer";
			this.Menu_Delete.Click += new System.EventHandler(this.Menu_Delete_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(161, 6);
			// 
			// Menu_Parameters
			// 
			this.Menu_Parameters.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Parameters_Category,
            this.Menu_Parameters_Anniversary,
            this.Menu_Parameters_SaintsDays,
            this.Menu_Parameters_PublicHolidays,
            this.Menu_Parameters_FrenchScoolHolidays,
            this.Menu_Parameters_InfosDays});
			this.Menu_Parameters.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Parameters.Image")));
			this.Menu_Parameters.Name = "Menu_Parameters";
			this.Menu_Parameters.Size = new System.Drawing.Size(164, 22);
			this.Menu_Parameters.Text = "&Paramètrage";
			// 
			// Menu_Parameters_Category
			// 
			this.Menu_Parameters_Category.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Parameters_Category.Image")));
			this.Menu_Parameters_Category.Name = "Menu_Parameters_Category";
			this.Menu_Parameters_Category.Size = new System.Drawing.Size(183, 22);
			this.Menu_Parameters_Category.Tag = "1";
			this.Menu_Parameters_Category.Text = "&Catégories";
			this.Menu_Parameters_Category.Click += new System.EventHandler(this.Menu_Parameters_Category_Click);
			// 
			// Menu_Parameters_Anniversary
			// 
			this.Menu_Parameters_Anniversary.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Parameters_Anniversary.Image")));
			this.Menu_Parameters_Anniversary.Name = "Menu_Parameters_Anniversary";
			this.Menu_Parameters_Anniversary.Size = new System.Drawing.Size(183, 22);
			this.Menu_Parameters_Anniversary.Tag = "1";
			this.Menu_Parameters_Anniversary.Text = "&Anniversaires";
			this.Menu_Parameters_Anniversary.Click += new System.EventHandler(this.Menu_Parameters_Anniversary_Click);
			// 
			// Menu_Parameters_SaintsDays
			// 
			this.Menu_Parameters_SaintsDays.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Parameters_SaintsDays.Image")));
			this.Menu_Parameters_SaintsDays.Name = "Menu_Parameters_SaintsDays";
			this.Menu_Parameters_SaintsDays.Size = new System.Drawing.Size(183, 22);
			this.Menu_Parameters_SaintsDays.Tag = "1";
			this.Menu_Parameters_SaintsDays.Text = "&Saints du jour";
			this.Menu_Parameters_SaintsDays.Click += new System.EventHandler(this.Menu_Parameters_SaintsDays_Click);
			// 
			// Menu_Parameters_PublicHolidays
			// 
			this.Menu_Parameters_PublicHolidays.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Parameters_PublicHolidays.Image")));
			this.Menu_Parameters_PublicHolidays.Name = "Menu_Parameters_PublicHolidays";
			this.Menu_Parameters_PublicHolidays.Size = new System.Drawing.Size(183, 22);
			this.Menu_Parameters_PublicHolidays.Tag = "1";
			this.Menu_Parameters_PublicHolidays.Text = "&Jours fériés";
			this.Menu_Parameters_PublicHolidays.Click += new System.EventHandler(this.Menu_Parameters_PublicHolidays_Click);
			// 
			// Menu_Parameters_FrenchScoolHolidays
			// 
			this.Menu_Parameters_FrenchScoolHolidays.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Parameters_FrenchScoolHolidays.Image")));
			this.Menu_Parameters_FrenchScoolHolidays.Name = "Menu_Parameters_FrenchScoolHolidays";
			this.Menu_Parameters_FrenchScoolHolidays.Size = new System.Drawing.Size(183, 22);
			this.Menu_Parameters_FrenchScoolHolidays.Tag = "1";
			this.Menu_Parameters_FrenchScoolHolidays.Text = "&Vacances scolaires";
			this.Menu_Parameters_FrenchScoolHolidays.Click += new System.EventHandler(this.Menu_Parameters_FrenchScoolHolidays_Click);
			// 
			// Menu_Parameters_InfosDays
			// 
			this.Menu_Parameters_InfosDays.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Parameters_InfosDays.Image")));
			this.Menu_Parameters_InfosDays.Name = "Menu_Parameters_InfosDays";
			this.Menu_Parameters_InfosDays.Size = new System.Drawing.Size(183, 22);
			this.Menu_Parameters_InfosDays.Tag = "1";
			this.Menu_Parameters_InfosDays.Text = "&Informations du jour";
			this.Menu_Parameters_InfosDays.Click += new System.EventHandler(this.Menu_Parameters_InfosDays_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(161, 6);
			this.toolStripMenuItem1.Visible = false;
			// 
			// Menu_Report_List
			// 
			this.Menu_Report_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_List.Image")));
			this.Menu_Report_List.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Report_List.Name = "Menu_Report_List";
			this.Menu_Report_List.Size = new System.Drawing.Size(164, 22);
			this.Menu_Report_List.Text = "Imprimer la &liste";
			this.Menu_Report_List.Visible = false;
			// 
			// Menu_Report_Fich
			// 
			this.Menu_Report_Fich.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Fich.Image")));
			this.Menu_Report_Fich.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Report_Fich.Name = "Menu_Report_Fich";
			this.Menu_Report_Fich.Size = new System.Drawing.Size(164, 22);
			this.Menu_Report_Fich.Text = "Imprimer la &fiche";
			this.Menu_Report_Fich.Visible = false;
			// 
			// Timer_Minute
			// 
			this.Timer_Minute.Enabled = true;
			this.Timer_Minute.Interval = 1000;
			this.Timer_Minute.Tick += new System.EventHandler(this.Timer_Minute_Tick);
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// Timer_NoMove
			// 
			this.Timer_NoMove.Tick += new System.EventHandler(this.Timer_NoMove_Tick);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(0, 0);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(19, 10);
			this.button1.TabIndex = 1;
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Visible = false;
			// 
			// Timer_Scroll
			// 
			this.Timer_Scroll.Interval = 1;
			this.Timer_Scroll.Tick += new System.EventHandler(this.Timer_Scroll_Tick);
			// 
			// Timer_Add
			// 
			this.Timer_Add.Tick += new System.EventHandler(this.Timer_Add_Tick);
			// 
			// AgendaDaysEventsCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Transparent;
			this.ContextMenuStrip = this.ContextMenu;
			this.Controls.Add(this.button1);
			this.Name = "AgendaDaysEventsCtrl";
			this.Size = new System.Drawing.Size(435, 151);
			this.Click += new System.EventHandler(this.OnClick);
			this.DoubleClick += new System.EventHandler(this.OnDoubleClick);
			this.Enter += new System.EventHandler(this.OnEnter);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
			this.Leave += new System.EventHandler(this.OnLeave);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
			this.MouseEnter += new System.EventHandler(this.OnMouseEnter);
			this.MouseLeave += new System.EventHandler(this.OnMouseLeave);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
			this.ContextMenu.ResumeLayout(false);
			this.ResumeLayout(false);

    }

    #endregion
  }
}
