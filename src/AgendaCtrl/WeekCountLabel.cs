/*
 * A label that shows a formatted week number for a date. Setting Date, directly or through Set,
 * rebuilds Text from MaskString at once. Changing MaskString alone leaves Text unchanged until
 * Date is set again or RefreshCtrl is called.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;

using MiscCtrl;

namespace AgendaCtrl
{
    public class WeekCountLabel : MiscCtrl.LabelPlus
    {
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
            this.ResumeLayout(false);
        }

		[Description("Date")]
        DateTime _Date = DateTime.Now;
		public DateTime Date
		{
			get
			{
				return _Date;
			}
			set
			{
				_Date = value;
                RefreshCtrl();
			}
		}

        [Description("Masque de formatage")]
        string _MaskString = "Semaine n° %value%";
        public string MaskString
		{
			get
			{
				return _MaskString;
			}
			set
			{
				_MaskString = value;
			}
        }

        public WeekCountLabel() : base()
        {
            InitializeComponent();
        }

        public void Set(DateTime aDate)
        {
            Date = aDate;
        }

        public void RefreshCtrl()
        {
            // Day of the year, counted from 1: for example, 1 February gives 32.
            String compteur = Date.DayOfYear.ToString();
            // La norme ISO 8601 est utilisée dans la plupart des pays européens. Elle repose sur l'utilisation du calendrier Gregorien et place le premier jour d'une semaine au Lundi
            String semaineN = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(Date, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday).ToString();

            // Both %value% and %week% become the week number and %day% becomes the day of the
            // year; for example, mask "J%day%" on 1 February gives "J32".
            Text = MaskString.Replace("%value%", semaineN)
                    .Replace("%week%", semaineN)
                    .Replace("%day%", compteur);
        }
    }
}
