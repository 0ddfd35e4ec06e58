/*
 * Hosts the week agenda control in a dialog. The designer wires Load and Activated to handlers
 * here. On load, the public flags are copied into the control, the day-text files and categories
 * are registered, and the week is set to today and redrawn. Callers must set the flags before the
 * form loads.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using AppLib;
using GlassCtrl;
using static BradaTra.Agenda;
using BradaTra.Components;
using MiscCtrl;


namespace BradaTra
{
    public partial class AgendaWeek : Form
    {
        /// <summary>
        /// Read only in InitializeAgenda, so changing these after load has no effect on the
        /// control.
        /// </summary>
        public bool ShowAnniversary;
        public bool ConfigEnabled;

        private bool Loading = true;

        private DateTime AgendaDate = DateTime.Now;

        public AgendaWeek()
        {
            InitializeComponent();
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            DateTime Start = DateTime.Now;

            InitializeAgenda();

            TimeSpan Delai = DateTime.Now - Start;
        }

        private void OnFormActivated(object sender, EventArgs e)
        {
            AgendaWeekEventsCtrl.Focus();
        }

        private void OnFormClosing(object sender, EventArgs e)
        {

        }

        private void InitializeAgenda()
        {
            AgendaWeekEventsCtrl.ConfigEnabled = ConfigEnabled;

            AgendaWeekEventsCtrl.AnniversaryVisible = ShowAnniversary;

            Agenda.FrenchScoolHolidays.Check(this);

            // Each call pairs a key with an XML file name under AppData.Id_File.
            DaysString.Default.Add(AppData.Id_File, "AGENDASAINTSDAYS", "AgendaSaintsDays.xml");
            DaysString.Default.Add(AppData.Id_File, "AGENDAINFOSDAYS", "AgendaInfosDays.xml");
            DaysString.Default.Add(AppData.Id_File, "AGENDAPUBLICHOLIDAYS", "AgendaPublicHolidays.xml");

            Category.Default.Add(AppData.Id_File);

            // This replaces the designer's fixed Date with the current week. RefreshCtrl then
            // redraws using the settings applied above.
            AgendaWeekEventsCtrl.SetAgendaDaysDates(DateTime.Now);
            AgendaWeekEventsCtrl.RefreshCtrl();

        }
    }
}
