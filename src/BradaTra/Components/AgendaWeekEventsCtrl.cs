/*
 * Implements a Windows Forms control that shows one week of agenda: a time-scale column on the
 * left, then seven day columns, each with a title control above an events control, separated by
 * spacer controls. Public properties hold the display settings. Some setters push their value
 * straight into the spacers or anniversary controls and lay the control out again; others only
 * store the value. Menu items or controls assigned from outside get their Click events routed to
 * this control's own button handlers. OnLoad and OnResize both end in ResizeCtrl, which shares the
 * width among the day columns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GlassCtrl;
using static CommonLib.WinForm;

namespace BradaTra.Components
{
    public partial class AgendaWeekEventsCtrl : UserControl
    {
        /// <summary>
        /// One state object per toggle or navigation action (saints days, information days, public
        /// holidays, school holidays, category, anniversary, print, previous and next week), each
        /// created with both constructor arguments set to true.
        /// </summary>
        private ControlState SaintsDaysControlState = new ControlState(true, true);
        private ControlState InfosDaysControlState = new ControlState(true, true);
        private ControlState PublicHolidaysControlState = new ControlState(true, true);
        private ControlState FrenchScoolHolidaysControlState = new ControlState(true, true);
        private ControlState CategoryControlState = new ControlState(true, true);
        private ControlState AnniversaryControlState = new ControlState(true, true);
        private ControlState PrintWeekControlState = new ControlState(true, true);
        private ControlState PreviousWeekControlState = new ControlState(true, true);
        private ControlState NextWeekControlState = new ControlState(true, true);
        /// <summary>
        /// Backing fields for menu items attached from outside through the Menu* properties; they
        /// stay null until a caller assigns one.
        /// </summary>
        private ToolStripMenuItem _MenuSaintsDays;
        private ToolStripMenuItem _MenuInfosDays;
        private ToolStripMenuItem _MenuPublicHolidays;
        private ToolStripMenuItem _MenuFrenchScoolHolidays;
        private ToolStripMenuItem _MenuCategory;
        private ToolStripMenuItem _MenuAnniversary;
        private ToolStripMenuItem _MenuPrintWeek;

        /// <summary>
        /// Backing fields for controls attached from outside through the Control* properties; a
        /// caller can supply its own buttons this way and have them act like this control's
        /// buttons.
        /// </summary>
        private Control _ControlSaintsDays;
        private Control _ControlInfosDays;
        private Control _ControlPublicHolidays;
        private Control _ControlFrenchScoolHolidays;
        private Control _ControlCategory;
        private Control _ControlAnniversary;
        private Control _ControlPrintWeek;
        private Control _ControlPreviousWeek;
        private Control _ControlNextWeek;

        /// <summary>
        /// Child controls built by InitializeComponent. Day controls are numbered 1 to 7 and
        /// spacers 0 to 6; the names matter, because several methods find these controls by the
        /// string "DaysTitleCtrl" or "DaysEventsCtrl" plus the day number.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ContextMenuStrip ContextMenu;
        private ToolStripMenuItem Menu_Add;
        private ToolStripMenuItem Menu_Edit;
        private ToolStripMenuItem Menu_Delete;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem Menu_Report_Fich;
        private ToolStripMenuItem Menu_Report_List;
        private ToolTip ToolTip_Std;
        private System.Windows.Forms.Timer Timer;
        private Panel Pan_Body;
        private AgendaDaysEventsCtrl DaysEventsCtrl1;
        private MiscCtrl.EmptyCtrl DayEventSpace1;
        private AgendaDayTimeScaleCtrl DayTimeScaleCtrl;
        private MiscCtrl.EmptyCtrl DayEventSpace0;
        private AgendaDaysEventsCtrl DaysEventsCtrl7;
        private MiscCtrl.EmptyCtrl DayEventSpace6;
        private AgendaDaysEventsCtrl DaysEventsCtrl6;
        private MiscCtrl.EmptyCtrl DayEventSpace5;
        private AgendaDaysEventsCtrl DaysEventsCtrl5;
        private MiscCtrl.EmptyCtrl DayEventSpace4;
        private AgendaDaysEventsCtrl DaysEventsCtrl4;
        private MiscCtrl.EmptyCtrl DayEventSpace3;
        private AgendaDaysEventsCtrl DaysEventsCtrl3;
        private MiscCtrl.EmptyCtrl DayEventSpace2;
        private AgendaDaysEventsCtrl DaysEventsCtrl2;
        private Panel Pan_Main;
        private Panel Pan_Header;
        private Panel Pan_Title;
        private GlassCtrl.GlassPanel Pan_Space;
        private MiscCtrl.ImageBtn Btn_Title_Prior;
        private MiscCtrl.LabelPlus Lab_Date;
        private MiscCtrl.ImageBtn Btn_Title_Calendar;
        private MiscCtrl.EmptyCtrl emptyCtrl2;
        private MiscCtrl.EmptyCtrl emptyCtrl4;
        private MiscCtrl.ImageBtn Btn_Title_Next;
        private MiscCtrl.EmptyCtrl emptyCtrl3;
        private AgendaDayTitleCtrl DaysTitleCtrl1;
        private AgendaDayTitleCtrl DaysTitleCtrl7;
        private MiscCtrl.EmptyCtrl DayTitleSpace6;
        private AgendaDayTitleCtrl DaysTitleCtrl6;
        private MiscCtrl.EmptyCtrl DayTitleSpace5;
        private AgendaDayTitleCtrl DaysTitleCtrl5;
        private MiscCtrl.EmptyCtrl DayTitleSpace4;
        private AgendaDayTitleCtrl DaysTitleCtrl4;
        private MiscCtrl.EmptyCtrl DayTitleSpace3;
        private AgendaDayTitleCtrl DaysTitleCtrl3;
        private MiscCtrl.EmptyCtrl DayTitleSpace2;
        private AgendaDayTitleCtrl DaysTitleCtrl2;
        private MiscCtrl.EmptyCtrl DayTitleSpace1;
        private MiscCtrl.ImageBtn Btn_PreviousWeek;
        private MiscCtrl.ImageBtn Btn_Calendar;
        private MiscCtrl.ImageBtn Btn_NextWeek;
        private MiscCtrl.ImageBtn Btn_SaintsDays;
        private MiscCtrl.ImageBtn Btn_FrenchScoolHolidays;
        private MiscCtrl.ImageBtn Btn_Anniversary;
        private MiscCtrl.ImageBtn Btn_InfosDays;
        private MiscCtrl.ImageBtn Btn_Category;
        private Panel Pan_Btn;
        private MiscCtrl.ImageBtn Btn_Add;
        private MiscCtrl.ImageBtn Btn_Print;
        private MiscCtrl.ImageBtn Btn_PublicHolidays;
        private MiscCtrl.ImageBtn Btn_Top_FrenchScoolHolidays;
        private MiscCtrl.ImageBtn Btn_Top_InfosDays;
        private MiscCtrl.ImageBtn Btn_Top_Category;
        private MiscCtrl.ImageBtn Btn_Top_Anniversary;
        private MiscCtrl.ImageBtn Btn_Top_SaintsDays;
        private MiscCtrl.ImageBtn Btn_Top_PublicHolidays;
        private Panel panel1;
        private MiscCtrl.PanInfoCtrl Pan_Title_Btn;
        private AlarmBtnCtrl AlarmBtnCtrl;
        private AnniversaryBtnCtrl AnniversaryBtnCtrl;
        private MiscCtrl.ImageBtn Btn_Config;
        #region "Properties"

        /// <summary>
        /// Stores the item and, when it is not null, subscribes it to the same handler as
        /// Btn_SaintsDays. Nothing is unsubscribed: an item assigned earlier keeps its
        /// subscription, and assigning the same item twice makes one click run the handler twice.
        /// </summary>
        public ToolStripMenuItem MenuSaintsDays
        {
            get { return _MenuSaintsDays; }
            set { _MenuSaintsDays = value;
                if (value != null)
                {
                    // The getter returns the value stored just above, so the subscription goes to
                    // the new item.
                    this.MenuSaintsDays.Click += new System.EventHandler(this.Btn_SaintsDays_Click);
                }
            }
        }

        /// <summary>
        /// Same pattern as MenuSaintsDays: a non-null item is wired to the information-days button
        /// handler.
        /// </summary>
        public ToolStripMenuItem MenuInfosDays
        {
            get { return _MenuInfosDays; }
            set { _MenuInfosDays = value;
                if (value != null)
                {
                    this.MenuInfosDays.Click += new System.EventHandler(this.Btn_InfosDays_Click);
                }
            }
        }

        /// <summary>
        /// Same pattern: a non-null item is wired to the public-holidays button handler.
        /// </summary>
        public ToolStripMenuItem MenuPublicHolidays
        {
            get { return _MenuPublicHolidays; }
            set { _MenuPublicHolidays = value;
                if (value != null)
                {
                    this.MenuPublicHolidays.Click += new System.EventHandler(this.Btn_PublicHolidays_Click);
                }
            }
        }

        /// <summary>
        /// Same pattern: a non-null item is wired to the school-holidays button handler.
        /// </summary>
        public ToolStripMenuItem MenuFrenchScoolHolidays
        {
            get { return _MenuFrenchScoolHolidays; }
            set { _MenuFrenchScoolHolidays = value;
                if (value != null)
                {
                    this.MenuFrenchScoolHolidays.Click += new System.EventHandler(this.Btn_FrenchScoolHolidays_Click);
                }
            }
        }

        /// <summary>
        /// Same pattern: a non-null item is wired to the category button handler.
        /// </summary>
        public ToolStripMenuItem MenuCategory
        {
            get { return _MenuCategory; }
            set { _MenuCategory = value;
                if (value != null)
                {
                    this.MenuCategory.Click += new System.EventHandler(this.Btn_Category_Click);
                }
            }
        }

        /// <summary>
        /// Same pattern: a non-null item is wired to the anniversary button handler.
        /// </summary>
        public ToolStripMenuItem MenuAnniversary
        {
            get { return _MenuAnniversary; }
            set { _MenuAnniversary = value;
                if (value != null)
                {
                    this.MenuAnniversary.Click += new System.EventHandler(this.Btn_Anniversary_Click);
                }
            }
        }

        /// <summary>
        /// Same pattern: a non-null item is wired to the print button handler, so the menu prints
        /// the week just as Btn_Print does.
        /// </summary>
        public ToolStripMenuItem MenuPrintWeek
        {
            get { return _MenuPrintWeek; }
            set { _MenuPrintWeek = value;
                if (value != null)
                {
                    this.MenuPrintWeek.Click += new System.EventHandler(this.Btn_Print_Click);
                }
            }
        }

        /// <summary>
        /// Works like the Menu* properties but takes any Control. Its Click event is added to the
        /// saints-days handler when the value is not null, and an earlier control is not unhooked.
        /// </summary>
        public Control ControlSaintsDays
        {
            get { return _ControlSaintsDays; }
            set { _ControlSaintsDays = value;
                if (value != null)
                {
                    this.ControlSaintsDays.Click += new System.EventHandler(this.Btn_SaintsDays_Click);
                }
            }
        }
        /// <summary>
        /// Routes a supplied control's Click to the information-days handler.
        /// </summary>
        public Control ControlInfosDays
        {
            get { return _ControlInfosDays; }
            set { _ControlInfosDays = value;
                if (value != null)
                {
                    this.ControlInfosDays.Click += new System.EventHandler(this.Btn_InfosDays_Click);
                }
            }
        }
        /// <summary>
        /// Routes a supplied control's Click to the public-holidays handler.
        /// </summary>
        public Control ControlPublicHolidays
        {
            get { return _ControlPublicHolidays; }
            set { _ControlPublicHolidays = value;
                if (value != null)
                {
                    this.ControlPublicHolidays.Click += new System.EventHandler(this.Btn_PublicHolidays_Click);
                }
            }
        }
        /// <summary>
        /// Routes a supplied control's Click to the school-holidays handler.
        /// </summary>
        public Control ControlFrenchScoolHolidays
        {
            get { return _ControlFrenchScoolHolidays; }
            set { _ControlFrenchScoolHolidays = value;
                if (value != null)
                {
                    this.ControlFrenchScoolHolidays.Click += new System.EventHandler(this.Btn_FrenchScoolHolidays_Click);
                }
            }
        }
        /// <summary>
        /// Routes a supplied control's Click to the category handler.
        /// </summary>
        public Control ControlCategory
        {
            get { return _ControlCategory; }
            set { _ControlCategory = value;
                if (value != null)
                {
                    this.ControlCategory.Click += new System.EventHandler(this.Btn_Category_Click);
                }
            }
        }
        /// <summary>
        /// Routes a supplied control's Click to the anniversary handler.
        /// </summary>
        public Control ControlAnniversary
        {
            get { return _ControlAnniversary; }
            set { _ControlAnniversary = value;
                if (value != null)
                {
                    this.ControlAnniversary.Click += new System.EventHandler(this.Btn_Anniversary_Click);
                }
            }
        }
        /// <summary>
        /// Routes a supplied control's Click to the print handler.
        /// </summary>
        public Control ControlPrintWeek
        {
            get { return _ControlPrintWeek; }
            set { _ControlPrintWeek = value;
                if (value != null)
                {
                    this.ControlPrintWeek.Click += new System.EventHandler(this.Btn_Print_Click);
                }
            }
        }
        /// <summary>
        /// Routes a supplied control's Click to the previous-week handler, so an outside button can
        /// move the view back one week.
        /// </summary>
        public Control ControlPreviousWeek
        {
            get { return _ControlPreviousWeek; }
            set { _ControlPreviousWeek = value;
                if (value != null)
                {
                    this.ControlPreviousWeek.Click += new System.EventHandler(this.Btn_PreviousWeek_Click);
                }
            }
        }
        /// <summary>
        /// Routes a supplied control's Click to the next-week handler.
        /// </summary>
        public Control ControlNextWeek
        {
            get { return _ControlNextWeek; }
            set { _ControlNextWeek = value;
                if (value != null)
                {
                    this.ControlNextWeek.Click += new System.EventHandler(this.Btn_NextWeek_Click);
                }
            }
        }

        /// <summary>
        /// Reads and writes Pan_Title's visibility directly, with no backing field. After a change
        /// ResizeCtrl runs again, so the day widths are recomputed once the title bar is shown or
        /// hidden.
        /// </summary>
        [Description("Affiche de la barre de titre")]
        public bool TitleVisible
        {
            get { return Pan_Title.Visible; }
            set
            {
                Pan_Title.Visible = value;

                this.ResizeCtrl();
            }
        }

        /// <summary>
        /// Date the week is built around; it starts at the moment the control is created, and the
        /// setter only stores it, so nothing is redrawn here.
        /// </summary>
        [Description("Date")]
        private DateTime _Date = DateTime.Now;
        public DateTime Date
        {
            get { return this._Date; }
            set
            {
                this._Date = value;
            }
        }

        /// <summary>
        /// First hour of the visible range, 7 by default; the setter only stores it.
        /// </summary>
        [Description("Heure de début")]
        private int _FirstHour = 7;
        public int FirstHour
        {
            get { return this._FirstHour; }
            set
            {
                this._FirstHour = value;
            }
        }

        /// <summary>
        /// Last hour of the visible range, 20 by default; the setter only stores it.
        /// </summary>
        [Description("Heure de fin")]
        private int _LastHour = 20;
        public int LastHour
        {
            get { return this._LastHour; }
            set
            {
                this._LastHour = value;
            }
        }

        /// <summary>
        /// Whether the working-hours band is shown; stored only.
        /// </summary>
        [Description("Zone de travail")]
        private bool _WorkAreaVisible = true;
        public bool WorkAreaVisible
        {
            get { return this._WorkAreaVisible; }
            set
            {
                this._WorkAreaVisible = value;
            }
        }

        /// <summary>
        /// Whether Saturday is left out of the working-hours band; true by default, stored only.
        /// </summary>
        [Description("Exclure le Samedi de la plage horaire de travail")]
        private bool _NoWorkSaturday = true;
        public bool NoWorkSaturday
        {
            get { return this._NoWorkSaturday; }
            set
            {
                this._NoWorkSaturday = value;
            }
        }

        /// <summary>
        /// Whether Sunday is left out of the working-hours band; true by default, stored only.
        /// </summary>
        [Description("Exclure le Dimanche de la plage horaire de travail")]
        private bool _NoWorkSunday = true;
        public bool NoWorkSunday
        {
            get { return this._NoWorkSunday; }
            set
            {
                this._NoWorkSunday = value;
            }
        }

        /// <summary>
        /// Start of the working-hours band, 8 by default, inside the 7 to 20 visible range.
        /// </summary>
        [Description("Heure de début de la Zone de travail")]
        private int _WorkAreaFirstHour = 8;
        public int WorkAreaFirstHour
        {
            get { return this._WorkAreaFirstHour; }
            set
            {
                this._WorkAreaFirstHour = value;
            }
        }

        /// <summary>
        /// End of the working-hours band, 18 by default.
        /// </summary>
        [Description("Heure de fin de la Zone de travail")]
        private int _WorkAreaLastHour = 18;
        public int WorkAreaLastHour
        {
            get { return this._WorkAreaLastHour; }
            set
            {
                this._WorkAreaLastHour = value;
            }
        }

        /// <summary>
        /// Height of one hour in pixels, 50 by default; stored only.
        /// </summary>
        [Description("Taille d'une heure")]
        private int _HourPixelSize = 50;
        public int HourPixelSize
        {
            get { return this._HourPixelSize; }
            set
            {
                this._HourPixelSize = value;
            }
        }

        /// <summary>
        /// The getter returns the stored width passed through the screen scale factor, while the
        /// setter writes the raw value to all twelve spacers: six in the title row and six in the
        /// events row, one between each pair of the seven days. ResizeCtrl uses the scaled getter
        /// in its arithmetic.
        /// </summary>
        [Description("Largeur des espaces entre les jours")]
        private int _DaysSpaceWidth = 5;
        public int DaysSpaceWidth
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(this._DaysSpaceWidth); }
            set
            {
                this._DaysSpaceWidth = value;
                this.DayTitleSpace1.Width = value;
                this.DayTitleSpace2.Width = value;
                this.DayTitleSpace3.Width = value;
                this.DayTitleSpace4.Width = value;
                this.DayTitleSpace5.Width = value;
                this.DayTitleSpace6.Width = value;
                this.DayEventSpace1.Width = value;
                this.DayEventSpace2.Width = value;
                this.DayEventSpace3.Width = value;
                this.DayEventSpace4.Width = value;
                this.DayEventSpace5.Width = value;
                this.DayEventSpace6.Width = value;

                // The spacer widths change the width left over for the days, so layout runs again.
                this.ResizeCtrl();
            }
        }

        /// <summary>
        /// Sets the same background colour on all twelve day spacers in the title and events rows.
        /// </summary>
        [Description("Couleur des espaces entre les jours")]
        private Color _DaysSpaceColor = Color.White;
        public Color DaysSpaceColor
        {
            get { return this._DaysSpaceColor; }
            set
            {
                this._DaysSpaceColor = value;
                this.DayTitleSpace1.BackColor = value;
                this.DayTitleSpace2.BackColor = value;
                this.DayTitleSpace3.BackColor = value;
                this.DayTitleSpace4.BackColor = value;
                this.DayTitleSpace5.BackColor = value;
                this.DayTitleSpace6.BackColor = value;
                this.DayEventSpace1.BackColor = value;
                this.DayEventSpace2.BackColor = value;
                this.DayEventSpace3.BackColor = value;
                this.DayEventSpace4.BackColor = value;
                this.DayEventSpace5.BackColor = value;
                this.DayEventSpace6.BackColor = value;
            }
        }

        /// <summary>
        /// Width of DayEventSpace0, the gap between the time scale and the first day. Unlike
        /// DaysSpaceWidth, the getter returns the raw value with no scaling, and ResizeCtrl uses it
        /// as it is.
        /// </summary>
        [Description("Largeur de l'espace entre l'échelle horaire et les jours")]
        private int _TimeScaleSpaceWidth = 5;
        public int TimeScaleSpaceWidth
        {
            get { return this._TimeScaleSpaceWidth; }
            set
            {
                this._TimeScaleSpaceWidth = value;
                this.DayEventSpace0.Width = value;

                this.ResizeCtrl();
            }
        }

        /// <summary>
        /// Background colour of the gap between the time scale and the first day.
        /// </summary>
        [Description("Couleur de l'espace entre l'échelle horaire et les jours")]
        private Color _TimeScaleColor = Color.White;
        public Color TimeScaleColor
        {
            get { return this._TimeScaleColor; }
            set
            {
                this._TimeScaleColor = value;
                this.DayEventSpace0.BackColor = value;
            }
        }

        /// <summary>
        /// The colour properties from here to ColorTitleBtn2 only store their value; the setters
        /// update no child control.
        /// </summary>
        [Description("Couleur des jours")]
        private Color _DaysColor = Color.White;
        public Color DaysColor
        {
            get { return this._DaysColor; }
            set { this._DaysColor = value; }
        }

        [Description("Couleur de  la plage horaire de travail")]
        private Color _WorkAreaColor = Color.White;
        public Color WorkAreaColor
        {
            get { return this._WorkAreaColor; }
            set
            {
                this._WorkAreaColor = value;
            }
        }

        [Description("Couleur 1 des titres des jours")]
        private Color _ColorDaysTitles1 = Color.White;
        public Color ColorDaysTitles1
        {
            get { return this._ColorDaysTitles1; }
            set { this._ColorDaysTitles1 = value; }
        }

        [Description("Couleur 2 des titres des jours")]
        private Color _ColorDaysTitles2 = Color.White;
        public Color ColorDaysTitles2
        {
            get { return this._ColorDaysTitles2; }
            set { this._ColorDaysTitles2 = value; }
        }

        [Description("Couleur 1 des boutons du titre")]
        private Color _ColorTitleBtn1 = Color.White;
        public Color ColorTitleBtn1
        {
            get { return this._ColorTitleBtn1; }
            set { this._ColorTitleBtn1 = value; }
        }

        [Description("Couleur 2 des boutons du titre")]
        private Color _ColorTitleBtn2 = Color.White;
        public Color ColorTitleBtn2
        {
            get { return this._ColorTitleBtn2; }
            set { this._ColorTitleBtn2 = value; }
        }

        /// <summary>
        /// The anniversary button and its top-bar button are shown only when this property and
        /// AnniversaryManaged are both true. Then each of the seven days is updated: the title
        /// control's ShowAnniversaryCtrl follows this value alone, while the events control's
        /// AnniversaryEnabled needs both flags. For example, with AnniversaryManaged false and true
        /// assigned here, the titles get true but the events controls get false.
        /// </summary>
        [Description("Activer les anniversaire")]
        private bool _AnniversaryVisible = true;
        public bool AnniversaryVisible
        {
            get { return this._AnniversaryVisible; }
            set
            {
                this._AnniversaryVisible = value;

                if (value == true && this.AnniversaryManaged == true)
                {
                    this.AnniversaryBtnCtrl.Visible = true;
                    this.Btn_Top_Anniversary.Visible = true;
                }
                else
                {
                    this.AnniversaryBtnCtrl.Visible = false;
                    this.Btn_Top_Anniversary.Visible = false;
                }

                // Days are found by name with a recursive search, and the first match is taken; if
                // a control named DaysTitleCtrl1 to 7 or DaysEventsCtrl1 to 7 did not exist,
                // indexing the empty result would throw.
                for (int i = 1; i <= 7; i++)
                {
                    AgendaDayTitleCtrl DayTitleCtrl = (AgendaDayTitleCtrl)this.Controls.Find("DaysTitleCtrl" + i.ToString(), true)[0];

                    DayTitleCtrl.ShowAnniversaryCtrl = value;

                    AgendaDaysEventsCtrl DaysEventsCtrl = (AgendaDaysEventsCtrl)this.Controls.Find("DaysEventsCtrl" + i.ToString(), true)[0];

                    if (value == true && this.AnniversaryManaged == true)
                    {
                        DaysEventsCtrl.AnniversaryEnabled = true;
                    }
                    else
                    {
                        DaysEventsCtrl.AnniversaryEnabled = false;
                    }
                }

                // Called after the seven title controls have their new ShowAnniversaryCtrl value,
                // so the refresh works on the updated settings.
                this.RefreshControlsPropertiesInDayTitleCtrl();
            }
        }

        /// <summary>
        /// Because the field is assigned before the test, the test comes down to value alone: true
        /// shows both anniversary buttons and false hides them. AnniversaryVisible is not read
        /// here, and the day controls keep their current anniversary settings until
        /// AnniversaryVisible is set again.
        /// </summary>
        [Description("Gère les anniversaires")]
        private bool _AnniversaryManaged = true;
        public bool AnniversaryManaged
        {
            get { return this._AnniversaryManaged; }
            set
            {
                this._AnniversaryManaged = value;

                if (value == true && this.AnniversaryManaged == true)
                {
                    this.AnniversaryBtnCtrl.Visible = true;
                    this.Btn_Top_Anniversary.Visible = true;
                }
                else
                {
                    this.AnniversaryBtnCtrl.Visible = false;
                    this.Btn_Top_Anniversary.Visible = false;
                }
            }
        }

        /// <summary>
        /// Shows or hides the configuration button; false by default, so the button is hidden until
        /// a caller enables it.
        /// </summary>
        [Description("Détermine si la configuration est active")]
        private bool _ConfigEnabled = false;
        public bool ConfigEnabled
        {
            get { return this._ConfigEnabled; }
            set
            {
                this._ConfigEnabled = value;
                this.Btn_Config.Visible = value;
            }
        }

        /// <summary>
        /// Read-only from outside; it starts as an empty string and is only changed from inside the
        /// class.
        /// </summary>
        [Description("Titre")]
        private string _Title = "";
        public string Title
        {
            get { return this._Title; }
        }

        /// <summary>
        /// Read-only from outside; it starts at 0 and is only changed from inside the class.
        /// </summary>
        [Description("N° de la semaine")]
        private int _WeekOfYear = 0;
        public int WeekOfYear
        {
            get { return this._WeekOfYear; }
        }

        /// <summary>
        /// Lower limit for one day column, 140 before scaling. The getter applies the screen scale
        /// factor, and ResizeCtrl compares against that scaled value.
        /// </summary>
        [Description("Largeur minimum des jours")]
        private int _DaysMinWidth = 140;
        public int DaysMinWidth
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(this._DaysMinWidth); }
            set
            {
                this._DaysMinWidth = value;
            }
        }
        #endregion

        /// <summary>
        /// InitializeComponent builds the child controls first. Then the styles make the control
        /// paint itself with double buffering and redraw on resize, and stop it taking focus.
        /// </summary>
        public AgendaWeekEventsCtrl()
        {
            this.InitializeComponent();

            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, false);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, false);
            this.SetStyle(ControlStyles.UserPaint, true);

            this.TabStop = false;

            // Runs after InitializeComponent because it is given the child collection and
            // component container that InitializeComponent has just filled.
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, this.components);
        }

        #region Evenements

        /// <summary>
        /// base.OnLoad runs first, so Load subscribers run before the setup below.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Mise à jour des anniversaires du jour
            this.AnniversaryBtnCtrl.Date = DateTime.Now;
            // The date is set before AutoRefresh is turned on, so automatic refreshing starts from
            // today's date.
            this.AnniversaryBtnCtrl.AutoRefresh = true;

            // Mise à jour des alarmes du jour
            this.AlarmBtnCtrl.Date = DateTime.Now;
            this.AlarmBtnCtrl.AutoRefresh = true;

            // Configuration and content are refreshed before ResizeCtrl, which runs last so the
            // first layout uses the loaded settings.
            this.SetConfiguration();
            this.RefreshCtrl();
            this.ResizeCtrl();
        }

        /// <summary>
        /// Every size change shares the new width among the days again; base.OnResize runs first,
        /// so Resize subscribers see the event before the layout changes.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            this.ResizeCtrl();
        }

        /// <summary>
        /// Splits the control's width among the seven days after taking out the six day spacers,
        /// the time-scale gap and the time-scale column. The division is an integer division, so
        /// any remainder is dropped.
        /// </summary>
        protected void ResizeCtrl()
        {
            // Example with the scale factor at 1, both space widths 5 and a 60-pixel time scale: a
            // width of 1100 gives (1100 - 30 - 5 - 60) / 7 = 1005 / 7 = 143, with the remainder of
            // 4 dropped.
            int DayWidth = (this.Width - this.DaysSpaceWidth * 6 - this.TimeScaleSpaceWidth - this.DayTimeScaleCtrl.Width) / 7;

            // Below the minimum, each day is held at DaysMinWidth and Pan_Main is sized to fit all
            // seven days, which makes it wider than the control. With the figures above and a
            // width of 900, the division gives 115, so the days get 140 and Pan_Main becomes 980 +
            // 30 + 5 + 60 = 1075.
            if (DayWidth < this.DaysMinWidth)
            {
                DayWidth = this.DaysMinWidth;

                this.Pan_Main.Width = (DayWidth * 7) + (this.DaysSpaceWidth * 6) + this.TimeScaleSpaceWidth + this.DayTimeScaleCtrl.Width;
            }
            else
            {
                // When the days fit, Pan_Main follows the control's width, one pixel narrower.
                this.Pan_Main.Width = this.Width - 1;
            }


            // Days 1 to 6 are looked up by name, and their title and events controls get the same
            // width so the title row lines up with the event columns.
            for (int i = 1; i <= 6; i++)
            {
                AgendaDayTitleCtrl DayTitleCtrl = (AgendaDayTitleCtrl)this.Controls.Find("DaysTitleCtrl" + i.ToString(), true)[0];
                AgendaDaysEventsCtrl DaysEventsCtrl = (AgendaDaysEventsCtrl)this.Controls.Find("DaysEventsCtrl" + i.ToString(), true)[0];

                DayTitleCtrl.Width = DayWidth;
                DaysEventsCtrl.Width = DayWidth;
            }

            // Runs after the new widths are applied, so the title controls are refreshed against
            // their final size.
            this.RefreshControlsPropertiesInDayTitleCtrl();
        }
        #endregion
    }
}
