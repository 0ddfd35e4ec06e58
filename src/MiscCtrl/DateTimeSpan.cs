/*
 * A Windows Forms user control that edits a date range with two ModDateTimePicker children, one
 * for the start and one for the end, plus optional title and caption labels. Most properties store
 * their value in a backing field and copy it to both pickers or to a label, and the getters return
 * that stored value rather than reading the children back. The two ValueChanged handlers move the
 * other picker so that the start does not exceed the end, and clear both pickers when the edited
 * one becomes empty. They then raise DateChanged and either DateMinChanged or DateMaxChanged,
 * unless EventsEnabled is false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    public partial class DateTimeSpan : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The backing fields below hold what the setters last pushed to the child controls, and
        /// the getters return them, so a change made directly on a child is not reflected here.
        /// </summary>
        bool _ReadOnly = false;
        bool _HideTitle = false;
        bool _HideMinLab = false;
        int _MinLabLeft = 0;
        bool _HideMaxLab = false;

        // Evènements
        public delegate void DateChangedHandler(object sender, System.EventArgs e);
        /// <summary>
        /// The four delegate types share the standard (sender, EventArgs) signature, and each backs
        /// one of the public events declared at the end of the class.
        /// </summary>
        public delegate void DateMinChangedHandler(object sender, System.EventArgs e);
        public delegate void DateMaxChangedHandler(object sender, System.EventArgs e);
        public delegate void ReadOnlyChangedHandler(object sender, System.EventArgs e);

        string _Title = "";
        string _CustomFormat = "d MMM yyyy";
        DateTimePickerFormat _Format = DateTimePickerFormat.Custom;
        Font _DateFont = new Font("Arial", 8.25f);
        /// <summary>
        /// The Nullable setter forwards this to both pickers. The ValueChanged handlers treat a
        /// picker Value of null or DBNull as empty.
        /// </summary>
        private bool _Nullable = false;

        // Valeur min
        object _MinDateValue = Convert.ToDateTime(System.DateTime.Now);

        // Valeur max
        object _MaxDateValue = Convert.ToDateTime(System.DateTime.Now);

        /// <summary>
        /// The layout values are kept in unscaled units. The setters pass them through
        /// GfxLib.Screen.Scale.Factor.ToInt before applying them to the controls, while the getters
        /// return the unscaled number.
        /// </summary>
        int _MinEdWidth = 125;
        int _MinEdLeft = 20;
        int _MaxEdWidth = 125;
        int _MaxEdLeft = 175;
        int _MaxLabLeft = 150;
        bool _HideTitles = true;
        string _MinTitle = "Du";

        string _MaxTitle = "Au";

        /// <summary>
        /// When false, the ValueChanged handlers still adjust the range but raise none of the date
        /// events.
        /// </summary>
        bool _EventsEnabled = true;

        public DateTimeSpan()
        {
            // InitializeComponent must run first because it creates the pickers and labels that
            // the property setters write to.
            this.InitializeComponent();

            // Initialisation des styles du texte dynamique
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // Double buffering, together with AllPaintingInWmPaint set just above, cuts flicker,
            // and ResizeRedraw repaints the control on every resize.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            // Selectable together with TabStop lets the control itself take focus through the Tab
            // key.
            this.TabStop = true;
        }

        /// <summary>
        /// Getter / Setter of ReadOnly
        /// </summary>
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set
            {
                // Both pickers are updated on every assignment, but ReadOnlyChanged fires only
                // when the new value differs from the stored one. For example, setting true twice
                // raises it once.
                bool changed = false;
                if (_ReadOnly != value)
                    changed = true;
                _ReadOnly = value;
                this.DateTime_Min.ReadOnly = _ReadOnly;
                this.DateTime_Max.ReadOnly = _ReadOnly;
                if (changed)
                    OnReadOnlyChanged(new EventArgs());
            }
        }

        // Titre
        public string Title
        {
            get { return _Title; }
            set { _Title = value; Lab_Title.Text = value; }
        }

        // Affichage titre
        public bool HideTitle
        {
            get { return _HideTitle; }
            set { _HideTitle = value; Lab_Title.Visible = !value; }
        }

        // Format perso
        public string CustomFormat
        {
            get { return _CustomFormat; }
            set
            {
                _CustomFormat = value;
                DateTime_Min.CustomFormat = _CustomFormat;
                DateTime_Max.CustomFormat = _CustomFormat;
            }
        }

        // Format
        public DateTimePickerFormat Format
        {
            get { return _Format; }
            set
            {
                _Format = value;
                DateTime_Min.Format = _Format;
                DateTime_Max.Format = _Format;
            }
        }

        // Police date
        public Font DateFont
        {
            get { return _DateFont; }
            set
            {
                _DateFont = value;
                DateTime_Min.DateFont = _DateFont;
                DateTime_Max.DateFont = _DateFont;
            }
        }

        // Valeur début
        public object MinDateValue
        {
            get
            {
                // A non-null Value is rebuilt from only the day, month and year of the picker's
                // Date through CommonLib.DatesTimes.GetDateTime. A null Value is returned as is.
                if (DateTime_Min.Value != null)
                    return CommonLib.DatesTimes.GetDateTime(DateTime_Min.Date.Day, DateTime_Min.Date.Month, DateTime_Min.Date.Year);
                else
                    return DateTime_Min.Value;
            }
            set
            {
                DateTime_Min.Value = value;
            }
        }

        // Valeur fin
        public object MaxDateValue
        {
            get
            {
                if (DateTime_Max.Value != null)
                    return CommonLib.DatesTimes.GetDateTime(DateTime_Max.Date.Day, DateTime_Max.Date.Month, DateTime_Max.Date.Year);
                else
                    return DateTime_Max.Value;
            }
            set
            {
                DateTime_Max.Value = value;
            }
        }

        // Valeur début datetime
        public DateTime MinDate
        {
            get
            {
                // Unlike MinDateValue, an empty picker gives DateTime.MinValue here, so callers
                // get a non-nullable DateTime and must compare against MinValue to detect an empty
                // start.
                if (DateTime_Min.Value != null)
                    return DateTime_Min.Date;
                else
                    return DateTime.MinValue;
            }
        }

        // Valeur fin datetime
        public DateTime MaxDate
        {
            get
            {
                // This follows the same rule as MinDate: an empty end date is reported as
                // DateTime.MinValue.
                if (DateTime_Max.Value != null)
                    return DateTime_Max.Date;
                else
                    return DateTime.MinValue;
            }
        }

        // Largeur ed
        public int MinEdWidth
        {
            get { return _MinEdWidth; }
            set
            {
                _MinEdWidth = value;
                // The start picker and its title label in Pan_Titles receive the same scaled width
                // here and the same scaled left edge in MinEdLeft, which keeps the label over the
                // picker.
                DateTime_Min.Width = GfxLib.Screen.Scale.Factor.ToInt(value);
                Lab_MinTitle.Width = GfxLib.Screen.Scale.Factor.ToInt(value);
            }
        }

        // Position gauche ed
        public int MinEdLeft
        {
            get { return _MinEdLeft; }
            set
            {
                _MinEdLeft = value;
                DateTime_Min.Left = GfxLib.Screen.Scale.Factor.ToInt(value);
                Lab_MinTitle.Left = GfxLib.Screen.Scale.Factor.ToInt(value);
            }
        }

        // Largeur ed
        public int MaxEdWidth
        {
            get { return _MaxEdWidth; }
            set
            {
                _MaxEdWidth = value;
                // The end picker and its title label are sized together, as for the start pair.
                DateTime_Max.Width = GfxLib.Screen.Scale.Factor.ToInt(value);
                Lab_MaxTitle.Width = GfxLib.Screen.Scale.Factor.ToInt(value);
            }
        }

        // Position gauche ed
        public int MaxEdLeft
        {
            get { return _MaxEdLeft; }
            set
            {
                _MaxEdLeft = value;
                DateTime_Max.Left = GfxLib.Screen.Scale.Factor.ToInt(value);
                Lab_MaxTitle.Left = GfxLib.Screen.Scale.Factor.ToInt(value);
            }
        }

        // Affichage lab
        public bool HideMinLab
        {
            get { return _HideMinLab; }
            set { _HideMinLab = value; Lab_Min.Visible = !value; }
        }

        // Position gauche lab
        public int MinLabLeft
        {
            get { return _MinLabLeft; }
            set { _MinLabLeft = value; Lab_Min.Left = GfxLib.Screen.Scale.Factor.ToInt(value); }
        }

        // Affichage lab
        public bool HideMaxLab
        {
            get { return _HideMaxLab; }
            set { _HideMaxLab = value; Lab_Max.Visible = !value; }
        }

        // Position gauche lab
        public int MaxLabLeft
        {
            get { return _MaxLabLeft; }
            set { _MaxLabLeft = value; Lab_Max.Left = GfxLib.Screen.Scale.Factor.ToInt(value); }
        }

        // Affichage titres
        public bool HideTitles
        {
            get { return _HideTitles; }
            // This shows or hides the whole Pan_Titles row holding the MinTitle and MaxTitle
            // labels, separately from the single Lab_Title that HideTitle controls.
            set { _HideTitles = value; Pan_Titles.Visible = !value; }
        }

        // Titre date min
        public string MinTitle
        {
            get { return _MinTitle; }
            set { _MinTitle = value; Lab_MinTitle.Text = value; }
        }

        // Titre date max
        public string MaxTitle
        {
            get { return _MaxTitle; }
            set { _MaxTitle = value; Lab_MaxTitle.Text = value; }
        }

        // Etat évènements
        public bool EventsEnabled
        {
            get { return _EventsEnabled; }
            set { _EventsEnabled = value; }
        }

        // Autorise date vides
        public bool Nullable
        {
            get { return _Nullable; }
            set
            {
                _Nullable = value;
                // Both pickers receive the same Nullable setting.
                DateTime_Min.Nullable = value;
                DateTime_Max.Nullable = value;
            }
        }

        /// <summary>
        /// This runs when the start picker's value changes. If the start is set, the end is moved
        /// up to it when the end is empty or earlier. For example, a start of 15 March with an end
        /// of 10 March gives an end of 15 March, and a start of 5 May with an empty end gives an
        /// end of 5 May. If the start is empty, both pickers are cleared.
        /// </summary>
        private void DateTime_Min_ValueChanged(object sender, EventArgs e)
        {

            // Calage fin
            if (DateTime_Min.Value != null && DateTime_Min.Value != System.DBNull.Value)
            {
                if (DateTime_Max.Value != null && DateTime_Max.Value != System.DBNull.Value)
                {
                    if (Convert.ToDateTime(DateTime_Min.Value) > Convert.ToDateTime(DateTime_Max.Value))
                        DateTime_Max.Value = DateTime_Min.Value;
                }
                else
                    DateTime_Max.Value = DateTime_Min.Value;
            }
            else
            {
                // Clearing the end as well leaves this handler with both dates set or both empty.
                DateTime_Min.Value = null;
                DateTime_Max.Value = null;
            }

            // The range adjustment above happens either way, and only the notifications depend on
            // EventsEnabled. DateChanged is raised before DateMinChanged.
            if (EventsEnabled)
            {
                // Evènement date attribuée
                OnDateChanged(new EventArgs());

                // Evènement date min
                OnDateMinChanged(new EventArgs());
            }

        }

        /// <summary>
        /// This mirrors DateTime_Min_ValueChanged. If the end is set, the start is moved down to it
        /// when the start is empty or later. For example, an end of 1 March with a start of 10
        /// March gives a start of 1 March. If the end is empty, both pickers are cleared.
        /// </summary>
        private void DateTime_Max_ValueChanged(object sender, EventArgs e)
        {

            if (DateTime_Max.Value != null && DateTime_Max.Value != System.DBNull.Value)
            {

                // Calage début
                if (DateTime_Min.Value != null && DateTime_Min.Value != System.DBNull.Value)
                {

                    if (Convert.ToDateTime(DateTime_Max.Value) < Convert.ToDateTime(DateTime_Min.Value))
                        DateTime_Min.Value = DateTime_Max.Value;

                }
                else
                    DateTime_Min.Value = DateTime_Max.Value;

            }
            else
            {
                DateTime_Min.Value = null;
                DateTime_Max.Value = null;
            }

            // DateChanged fires before DateMaxChanged, so a subscriber to both sees the general
            // notification first.
            if (EventsEnabled)
            {
                // Evènement date attribuée
                OnDateChanged(new EventArgs());

                // Evènement date max
                OnDateMaxChanged(new EventArgs());
            }

        }

        public event DateChangedHandler DateChanged;
        /// <summary>
        /// DateChanged is raised from both ValueChanged handlers, so it covers a change at either
        /// end. The null check skips the call when there are no subscribers.
        /// </summary>
        protected virtual void OnDateChanged(EventArgs e)
        {
            if (this.DateChanged != null)
            {
                this.DateChanged(this, e);
            }
        }

        public event DateMinChangedHandler DateMinChanged;
        protected virtual void OnDateMinChanged(EventArgs e)
        {
            if (this.DateMinChanged != null)
            {
                this.DateMinChanged(this, e);
            }
        }

        public event DateMaxChangedHandler DateMaxChanged;
        protected virtual void OnDateMaxChanged(EventArgs e)
        {
            if (this.DateMaxChanged != null)
            {
                this.DateMaxChanged(this, e);
            }
        }

        public event ReadOnlyChangedHandler ReadOnlyChanged;
        /// <summary>
        /// This is called only from the ReadOnly setter, and only when the value actually changed.
        /// </summary>
        protected virtual void OnReadOnlyChanged(EventArgs e)
        {
            if (this.ReadOnlyChanged != null)
            {
                this.ReadOnlyChanged(this, e);
            }
        }
    }
}
