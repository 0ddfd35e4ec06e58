/*
 * Keeps the week view's seven day columns scrolled in step with the time scale, refreshes two
 * buttons when the enabled state changes, and releases designer components.
 */
using System;
using System.Windows.Forms;

namespace BradaTra.Components
{
    public partial class AgendaWeekEventsCtrl : UserControl
    {
        private void DaysEventsCtrl_ChangeFirstVisibleTimeSlot(object sender, AgendaDayTimeScaleCtrl.CtrlVisibleTimeEventArgs e)
        {
            // Day columns are found by the names DaysEventsCtrl1 to DaysEventsCtrl7 across nested
            // children, and indexing [0] throws if one is missing.
            for (int i = 1; i <= 7; i++)
            {
                ((AgendaDaysEventsCtrl)Controls.Find("DaysEventsCtrl" + i, true)[0]).FirstVisibleTimeSlot = DayTimeScaleCtrl.FirstVisibleTimeSlot;
                ((AgendaDaysEventsCtrl)Controls.Find("DaysEventsCtrl" + i, true)[0]).RefreshCtrl();
            }
        }

        private void AgendaWeekEventsCtrl_EnabledChanged(object sender, EventArgs e)
        {
            // Runs on every change to Enabled, in either direction.
            AlarmBtnCtrl.RefreshCtrl();
            AnniversaryBtnCtrl.RefreshCtrl();
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, but the base always
            // runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
