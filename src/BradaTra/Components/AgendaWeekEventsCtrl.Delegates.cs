/*
 * Declares the delegate type AgendaWeekEventsCtrl uses to signal week changes, with a sender and
 * EventArgs.
 */
namespace BradaTra.Components
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Represents the AgendaWeekEventsCtrl-class.
    /// </summary>
    public partial class AgendaWeekEventsCtrl : UserControl
    {
        public delegate void WeekChangedEventHandler(object sender, EventArgs e);
    }
}
