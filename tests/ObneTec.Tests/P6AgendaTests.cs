using System;
using System.IO;
using System.Windows.Forms;
using Path = System.IO.Path;
using Guid = System.Guid;
using Application = System.Windows.Forms.Application;
using AppLib;
using BradaTra;
using DataBaseLib;
using Xunit;
using Time = CommonLib.DatesTimes.Time;

namespace ObneTec.Tests
{
    /// <summary>
    /// Agenda (P6) : chaque test part d'une base SQLite neuve dans un dossier temporaire.
    /// </summary>
    [Collection("Database")]
    public class P6AgendaTests : IDisposable
    {
        // Les listes par défaut sont lues à côté de l'exe (AppLib.Path.Software), ici le lanceur de tests.
        static readonly string SeedDir = Path.Combine(AppLib.Path.Software().Replace('\\', '/'), "Ressources", "DataDefault");
        static readonly string[] Seeds = { "AgendaSaintsDays.xml", "AgendaInfosDays.xml", "AgendaPublicHolidays.xml", "AgendaCategoriesList.xml" };
        readonly System.Collections.Generic.List<string> Copied = new System.Collections.Generic.List<string>();

        static readonly string Script = Path.Combine(Path.GetDirectoryName(typeof(DB).Assembly.Location), "Update", "dbUpdateScript");
        static readonly DateTime Monday = new DateTime(2024, 3, 18);

        public P6AgendaTests()
        {
            string dir = Path.Combine(Path.GetTempPath(), "p6-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            SoftwareDesc.Initialize("100050", "ObneTec", "Gestion de comptes personnels", "obnetec.exe", "obnetec.db", "", "1.0", "0,00", "", "", TLicence.Freeware, "", "");
            AppData.DataLocationDir = AppLib.Path.DataLocationDir.Directory;
            AppData.DataDirectory = dir;
            DB.DataBaseType = TDataBaseType.dbt_Sqlite;
            DB.Initialization();
            UpDate.LaunchScript(Script);
            AppData.Id_File = 3;

            string from = Path.Combine(Path.GetDirectoryName(typeof(DB).Assembly.Location), "Ressources", "DataDefault");
            Directory.CreateDirectory(SeedDir);
            foreach (string f in Seeds)
                if (!File.Exists(Path.Combine(SeedDir, f)))
                {
                    File.Copy(Path.Combine(from, f), Path.Combine(SeedDir, f));
                    Copied.Add(Path.Combine(SeedDir, f));
                }
        }

        public void Dispose()
        {
            foreach (string f in Copied) File.Delete(f);
        }

        static int AddEvent(DateTime aDate, int aStartHour, int aEndHour, string aTitle)
        {
            int id = DB.Tools.AddNewEmptyRecord("AGENDA");
            DB.Direct.SetField("AGENDA", "Id_File", id, AppData.Id_File);
            Agenda.Event.Set(id, aDate, new Time(aStartHour, 0), new Time(aEndHour, 0), aTitle);
            return id;
        }

        static T Find<T>(Control aParent, string aName) where T : Control
        {
            return (T)aParent.Controls.Find(aName, true)[0];
        }

        [Fact]
        public void EventSetForADay_IsCountedThatDay_AndGivesTheWeeksFirstTime()
        {
            AddEvent(Monday.AddDays(2), 14, 15, "Dentiste");
            AddEvent(Monday.AddDays(4), 9, 10, "Réunion");

            Assert.Equal(1, Agenda.Event.DayCount(Monday.AddDays(2)));
            Assert.Equal(0, Agenda.Event.DayCount(Monday.AddDays(3)));
            // Plus tôt dans la journée, quel que soit le jour (le SELECT ne doit pas être doublé).
            Time first = Agenda.Event.GetFirstEventTimeInWeek(Monday);
            Assert.Equal(9, first.Hour);
            Assert.Equal(0, Agenda.Event.GetFirstEventTimeInWeek(Monday.AddDays(7)).Hour);
        }

        [Fact]
        public void EnterAgenda_SavesAWeeklySeries_AndDeletingTheSeriesRemovesItsOccurrences()
        {
            var form = new EnterAgenda { Date = Monday, StartTime = new Time(10, 0), EndTime = new Time(11, 30) };
            form.Show();
            Find<TextBox>(form, "Ed_Title").Text = "Cours";
            Find<CheckBox>(form, "Chk_Repeat").Checked = true;
            Find<ComboBox>(form, "Cb_RepeatUnit").SelectedIndex = (int)Agenda.Types.RepeatUnit.Item.Week;
            Find<DateTimePicker>(form, "Ed_RepeatDate").Value = Monday.AddDays(21);
            Find<Button>(form, "Btn_Ok").PerformClick();

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.True(form.RepeatChanged);
            Assert.False(form.DateChanged);
            int id = form.Id_Agenda;
            form.Dispose();

            Assert.Equal(new DateTime(2024, 3, 18, 10, 0, 0), Agenda.Event.GetStartDate(id));
            Assert.Equal(3, Agenda.Repeat.Count(id));
            Assert.Equal(1, Agenda.Event.DayCount(Monday.AddDays(21)));

            Agenda.Repeat.Delete(id);
            Assert.Equal(0, Agenda.Repeat.Count(id));
            Assert.Equal(0, Agenda.Event.DayCount(Monday.AddDays(21)));
        }

        [Fact]
        public void SeedLists_FillSaintsHolidaysAndCategories_OncePerFile()
        {
            Assert.True(Agenda.DaysString.Default.Add(AppData.Id_File, "AGENDASAINTSDAYS", "AgendaSaintsDays.xml"));
            Assert.True(Agenda.DaysString.Default.Add(AppData.Id_File, "AGENDAPUBLICHOLIDAYS", "AgendaPublicHolidays.xml"));
            Assert.True(Agenda.Category.Default.Add(AppData.Id_File));
            Assert.False(Agenda.DaysString.Default.Add(AppData.Id_File, "AGENDASAINTSDAYS", "AgendaSaintsDays.xml"));

            Assert.Equal(366, DB.Command.RecordCount("AGENDASAINTSDAYS", "Id_File=3"));
            Assert.Equal("Geneviève", Agenda.SaintsDays.Get(new DateTime(2024, 1, 3)));
            Assert.True(Agenda.PublicHolidays.Is(new DateTime(2024, 7, 14)));
            Assert.True(Agenda.PublicHolidays.Is(new DateTime(2024, 4, 1)));  // lundi de Pâques, calculé
            Assert.False(Agenda.PublicHolidays.Is(new DateTime(2024, 7, 15)));
        }

        [Fact]
        public void WorkHourSetting_ReachesTheDayColumn()
        {
            Agenda.Properties.Data.TimeSlot.WorkHourVisible.Set(false);
            var ctrl = new BradaTra.Components.AgendaDaysEventsCtrl { Date = Monday };
            Agenda.Properties.SetEventCtrl(ctrl);
            Assert.False(ctrl.WorkAreaVisible);

            Agenda.Properties.Data.TimeSlot.WorkHourVisible.Set(true);
            Agenda.Properties.SetEventCtrl(ctrl);
            Assert.True(ctrl.WorkAreaVisible);
            Assert.Equal(8, ctrl.FirstVisibleTimeSlot.Hour);
            ctrl.Dispose();
        }

        [Fact]
        public void DueAlarm_IsCounted_ThenSwitchedOffByDelete()
        {
            int id = AddEvent(DateTime.Now.Date, 8, 9, "Rappel");
            DB.Direct.SetField("AGENDA", "Alarm_Active", id, true);
            DB.Direct.SetField("AGENDA", "Alarm_Date", id, DateTime.Now.AddMinutes(-5));
            int later = AddEvent(DateTime.Now.Date.AddDays(3), 8, 9, "Plus tard");
            DB.Direct.SetField("AGENDA", "Alarm_Active", later, true);
            DB.Direct.SetField("AGENDA", "Alarm_Date", later, DateTime.Now.AddDays(3));

            Assert.Equal(1, Alarm.Agenda.Count(DateTime.Now));
            Alarm.Agenda.Delete(id);
            Assert.Equal(0, Alarm.Agenda.Count(DateTime.Now));
            Assert.True(Agenda.Exist(id));
        }

        [Fact]
        public void AgendaWeekWindow_OpensOnTheCurrentWeek_AndSeedsTheDayLists()
        {
            var form = new AgendaWeek { ShowAnniversary = false, ConfigEnabled = true };
            form.Show();
            Application.DoEvents();

            Assert.True(DB.Command.RecordCount("AGENDASAINTSDAYS", "Id_File=3") > 0);
            var title = Find<BradaTra.Components.AgendaDayTitleCtrl>(form, "DaysTitleCtrl1");
            Assert.Equal(CommonLib.DatesTimes.GetFirstDayOfWeek(DateTime.Now).Date, title.Date);
            form.Close();
            form.Dispose();

            var calendar = new AgendaCalandar();
            calendar.Show();
            Application.DoEvents();
            calendar.Close();
            calendar.Dispose();
        }
    }
}
