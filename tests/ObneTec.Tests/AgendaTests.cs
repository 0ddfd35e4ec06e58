using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Path = System.IO.Path;
using Guid = System.Guid;
using Application = System.Windows.Forms.Application;
using AppLib;
using BradaTra;
using DataBaseLib;
using Xunit;
using Time = CommonLib.DatesTimes.Time;
using Timer = System.Windows.Forms.Timer;
using BradaTra.Components;

namespace ObneTec.Tests
{
    /// <summary>
    /// Agenda : chaque test part d'une base SQLite neuve dans un dossier temporaire.
    /// </summary>
    [Collection("Database")]
    public class AgendaTests : IDisposable
    {
        static readonly string SeedDir = Path.Combine(AppLib.Path.Software().Replace('\\', '/'), "Ressources", "DataDefault");
        static readonly string[] Seeds = { "AgendaSaintsDays.xml", "AgendaInfosDays.xml", "AgendaPublicHolidays.xml", "AgendaCategoriesList.xml" };
        readonly System.Collections.Generic.List<string> Copied = new System.Collections.Generic.List<string>();

        static readonly string Script = Path.Combine(Path.GetDirectoryName(typeof(DB).Assembly.Location), "Update", "dbUpdateScript");
        static readonly DateTime Monday = new DateTime(2024, 3, 18);

        public AgendaTests()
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

            // Les listes par défaut et les rapports sont lus à côté de l'exe, ici le lanceur de tests.
            string res = Path.Combine(Path.GetDirectoryName(Script), "..", "Ressources");
            CopyInto(Path.Combine(res, "DataDefault"), SeedDir, Seeds);
            CopyInto(Path.Combine(res, "Reports"), AppLib.Path.ReportsResources().Replace('\\', '/'), Directory.GetFiles(Path.Combine(res, "Reports")).Select(Path.GetFileName).ToArray());
        }

        void CopyInto(string aFrom, string aTo, string[] aFiles)
        {
            Directory.CreateDirectory(aTo);
            foreach (string f in aFiles.Where(x => !File.Exists(Path.Combine(aTo, x))))
            {
                File.Copy(Path.Combine(aFrom, f), Path.Combine(aTo, f));
                Copied.Add(Path.Combine(aTo, f));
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

        static object Call(object aObject, string aMethod, params object[] aArgs)
        {
            MethodInfo m = aObject.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(x => x.Name == aMethod && x.GetParameters().Length == aArgs.Length && (aArgs.Length < 2 || x.GetParameters()[1].ParameterType.IsInstanceOfType(aArgs[1])));
            try { return m.Invoke(aObject, aArgs); } catch (TargetInvocationException e) { throw e.InnerException; }
        }

        static void Pump(int aMs)
        {
            for (DateTime end = DateTime.Now.AddMilliseconds(aMs); DateTime.Now < end; System.Threading.Thread.Sleep(20)) Application.DoEvents();
        }

        // Chaque fenêtre modale passe une fois par aOnModal, hors du Tick (ses propres modales passent aussi), puis est fermée.
        static void WhileModal(Action aAction, Action<Form> aOnModal)
        {
            var seen = new System.Collections.Generic.HashSet<Form>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.Visible && seen.Add(x)).ToList())
                    f.BeginInvoke((Action)(() => { try { aOnModal(f); } finally { if (f.Visible) f.Close(); } }));
            };
            timer.Start();
            try { aAction(); } finally { timer.Dispose(); }
        }

        static AgendaDaysEventsCtrl Column(Form aForm, DateTime aDate)
        {
            for (int i = 1; i <= 7; i++)
            {
                var c = Find<AgendaDaysEventsCtrl>(aForm, "DaysEventsCtrl" + i);
                if (c.Date.Date == aDate.Date) return c;
            }
            return null;
        }

        static AgendaWeek OpenWeek()
        {
            var form = new AgendaWeek { ShowAnniversary = false, ConfigEnabled = true, Size = new System.Drawing.Size(1100, 800) };
            form.Show(); Pump(300);
            return form;
        }

        // Une cellule de la grille des vacances tapée comme au clavier ; TypeDates tape les six dates d'une période.
        static void Type(DataGridView aGrid, int aRow, string aColumn, string aText)
        {
            aGrid.CurrentCell = aGrid.Rows[aRow].Cells[aColumn];
            aGrid.BeginEdit(true);
            aGrid.EditingControl.Text = aText;
        }

        static readonly string[] Dates = { "BeginZA", "EndZA", "BeginZB", "EndZB", "BeginZC", "EndZC" };

        static void TypeDates(DataGridView aGrid, int aRow, string aDate)
        {
            foreach (string column in Dates) Type(aGrid, aRow, column, aDate);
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

            // Les six mois se partagent la largeur du panneau une fois celui-ci placé ; un double-clic choisit le jour.
            var calendar = new AgendaCalandar();
            calendar.Show();
            Pump(200);
            var month = Find<AgendaMonthCalendarCtrl>(calendar, "MonthCtrl1");
            Assert.True(month.Width > calendar.ClientSize.Width / 8 && month.Height > calendar.ClientSize.Height / 2);
            Call(month, "OnSelect", new AgendaMonthCalendarCtrl.CtrlEventArgs(Monday));
            Assert.Equal(DialogResult.OK, calendar.DialogResult);
            Assert.Equal(Monday, calendar.Date);
            calendar.Dispose();
        }

        [Fact]
        public void DraggingAnEvent_MovesIt_AndItsSeriesWhenConfirmed()
        {
            DateTime today = DateTime.Now.Date;
            int id = AddEvent(today, 10, 11, "Cours");
            int child = AddEvent(today.AddDays(7), 10, 11, "Cours");
            DB.Direct.SetField("AGENDA", "Id_Event", child, id);
            var form = OpenWeek();
            var col = Column(form, today);
            int x = col.Width / 2, y = 0;
            for (; y < col.Height && col.MouseEventId != id; y += 2) Call(col, "OnMouseMove", col, new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
            Assert.Equal(id, col.MouseEventId);

            // La poignée du coin haut gauche déplace l'évènement de 80 pixels vers le bas.
            var r = (System.Drawing.Rectangle)typeof(AgendaDaysEventsCtrl).GetField("MouseEventRect", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(col);
            Call(col, "OnMouseMove", col, new MouseEventArgs(MouseButtons.None, 0, r.Left + 5, r.Top + 5, 0));
            Call(col, "OnMouseDown", col, new MouseEventArgs(MouseButtons.Left, 1, r.Left + 5, r.Top + 5, 0));
            for (int k = 1; k <= 10; k++) Call(col, "OnMouseMove", col, new MouseEventArgs(MouseButtons.Left, 0, r.Left + 5, r.Top + 5 + k * 8, 0));
            WhileModal(() => Call(col, "OnMouseUp", col, new MouseEventArgs(MouseButtons.Left, 1, r.Left + 5, r.Top + 85, 0)), f => f.DialogResult = DialogResult.Yes);
            form.Dispose();

            DateTime moved = Agenda.Event.GetStartDate(id);
            Assert.Equal(today, moved.Date);
            Assert.True(moved.TimeOfDay > new TimeSpan(10, 0, 0));
            Assert.Equal(moved.AddDays(7), Agenda.Event.GetStartDate(child));
        }

        [Fact]
        public void ColumnMenu_DeletesTheSelectedEvent_AfterConfirmation()
        {
            DateTime today = DateTime.Now.Date;
            int id = AddEvent(today, 9, 10, "Annulé");
            var form = OpenWeek();
            var col = Column(form, today);
            col.SelectEvent(id);
            WhileModal(() => Call(col, "Menu_Delete_Click", null, EventArgs.Empty), f => f.DialogResult = DialogResult.Yes);
            form.Dispose();
            Assert.False(Agenda.Exist(id));
        }

        [Fact]
        public void AlarmListSearch_BringsTheWeekToTheEvent()
        {
            DateTime day = DateTime.Now.Date.AddDays(-10);
            int id = AddEvent(day, 8, 9, "Rappel");
            DB.Direct.SetField("AGENDA", "Alarm_Active", id, true);
            DB.Direct.SetField("AGENDA", "Alarm_Date", id, DateTime.Now.AddMinutes(-5));
            var form = OpenWeek();
            var button = Find<AlarmBtnCtrl>(form, "AlarmBtnCtrl");
            button.RefreshCtrl();
            Assert.True(button.Enabled);
            WhileModal(() => Call(button, "Btn_Click", null, EventArgs.Empty), f =>
            {
                Find<ListView>(f, "List").Items[0].Selected = true;
                Call(f, "Btn_Search_Click", null, EventArgs.Empty);
            });
            Assert.Equal(id, Column(form, day).EventId);
            form.Dispose();
        }

        [Fact]
        public void WeekReport_ListsTheEventsOfEachDay()
        {
            AddEvent(Monday.AddDays(1), 14, 15, "Dentiste");
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            WhileModal(() => Agenda.Reports.Week(Monday), f =>
            {
                var p = (CommonForm.FastReportPreview)f;
                p.Report(p.XmlReportName, p.XmlDataExchangeString, file, p.XmlDataString, ReportLib.Export.Format.Excel, false, "");
            });
            string text;
            using (var book = DocumentFormat.OpenXml.Packaging.SpreadsheetDocument.Open(file, false)) text = book.WorkbookPart.WorksheetParts.First().Worksheet.InnerText;
            File.Delete(file);
            Assert.Contains("Semaine n°12", text);
            Assert.True(text.IndexOf("Mardi 19 mars") < text.IndexOf("Dentiste") && text.IndexOf("Dentiste") < text.IndexOf("Mercredi 20 mars"));
        }

        [Fact]
        public void DaysList_RenamesASaint_AndConfigSavesTheHours()
        {
            Agenda.DaysString.Default.Add(AppData.Id_File, "AGENDASAINTSDAYS", "AgendaSaintsDays.xml");
            WhileModal(() => Agenda.DaysString.ListDlg("Liste des saints du jour", "AGENDASAINTSDAYS", false, true, false, true), f =>
            {
                if (f is DaysStringList)
                {
                    Find<ListView>(f, "List").Items[2].Selected = true;   // 3 janvier
                    Call(f, "Btn_Edit_Click", null, EventArgs.Empty);
                }
                else
                {
                    Find<TextBox>(f, "Ed_Title").Text = "Edité";
                    Find<Button>(f, "Btn_Ok").PerformClick();
                }
            });
            Assert.Equal("Edité", Agenda.SaintsDays.Get(new DateTime(2025, 1, 3)));

            WhileModal(() => BradaTra.Dialog.AgendaConfig.Show(), f =>
            {
                Find<NumericUpDown>(f, "Ed_FirstHour").Value = 7;
                Find<Button>(f, "Btn_Ok").PerformClick();
            });
            Assert.Equal(7, Agenda.Properties.Data.TimeSlot.FirstHour.Get());
        }

        [Fact]
        public void AgendaConfig_SavesTheWorkStartItShows_AfterItIsRetyped()
        {
            WhileModal(() => BradaTra.Dialog.AgendaConfig.Show(), f =>
            {
                Find<CheckBox>(f, "Chk_WorkHourVisible").Checked = true;
                var field = Find<NumericUpDown>(f, "Ed_FirstWorkHour");
                var text = field.Controls.OfType<TextBox>().First();
                // « 10 » tapé, un autre champ cliqué (le champ valide son texte), puis tout sélectionné et « 9 » tapé.
                text.Text = "10";
                Call(field, "ValidateEditText");
                text.Text = "9";
                Find<Button>(f, "Btn_Ok").PerformClick();
            });
            Assert.Equal(9, Agenda.Properties.Data.TimeSlot.FirstWorkHour.Get());
        }

        [Fact]
        public void AlarmFallingDueAfterTheWeekOpens_ShowsOnTheNextTick_InTheButtonsHeight()
        {
            var form = new AgendaWeek { ShowAnniversary = false, ConfigEnabled = true };
            form.Show(); Pump(300);
            // La semaine est ouverte depuis cinq minutes ; le rappel est échu depuis une minute.
            var button = Find<AlarmBtnCtrl>(form, "AlarmBtnCtrl");
            button.Date = DateTime.Now.AddMinutes(-5);
            int id = AddEvent(DateTime.Now.Date.AddDays(1), 8, 9, "Rappel");
            DB.Direct.SetField("AGENDA", "Alarm_Active", id, true);
            DB.Direct.SetField("AGENDA", "Alarm_Date", id, DateTime.Now.AddMinutes(-1));
            Call(button, "Timer_Tick", null, EventArgs.Empty);
            var btn = (MiscCtrl.ImageBtn)typeof(AlarmBtnCtrl).GetField("Btn", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(button);
            Assert.Equal("1", btn.Text);
            Assert.True(btn.TextRect.Bottom <= button.Height && btn.TextRect.Right <= button.Width);

            // La semaine tient dans sa fenêtre : pas de panneau plus large que le contrôle.
            var week = Find<AgendaWeekEventsCtrl>(form, "AgendaWeekEventsCtrl");
            Assert.True(Find<Panel>(form, "Pan_Main").Width < week.Width);
            form.Dispose();
        }

        [Fact]
        public void SeededCategory_GivesItsColoursToTheEvent()
        {
            Agenda.Category.Default.Add(AppData.Id_File);
            int id = AddEvent(Monday, 10, 11, "Travail");
            DB.Direct.SetField("AGENDA", "Id_Category", id, Convert.ToInt32(DB.Command.ExeScalar("MIN([Id])", "[AGENDACATEGORIESLIST]", "[Title]='Travail'", "")));
            var col = new AgendaDaysEventsCtrl { Date = Monday };
            col.LoadData();
            var ev = ((System.Collections.IList)typeof(AgendaDaysEventsCtrl).GetField("EventList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(col))[0];
            Assert.Equal(System.Drawing.Color.FromArgb(70, 130, 180).ToArgb(), ((System.Drawing.Color)ev.GetType().GetField("BackGroundColor").GetValue(ev)).ToArgb());
            Assert.Equal(System.Drawing.Color.White.ToArgb(), ((System.Drawing.Color)ev.GetType().GetField("TextColor").GetValue(ev)).ToArgb());
            col.Dispose();
        }

        [Fact]
        public void DraggingTheDrawnCornerOfAnEvent_MovesIt()
        {
            DateTime today = DateTime.Now.Date;
            int id = AddEvent(today, 10, 11, "Dentiste");
            var form = OpenWeek();
            var col = Column(form, today);
            col.FirstVisibleTimeSlot = new Time(8, 0);
            var r = (System.Drawing.Rectangle)Call(col, "GetEventRect", 0);
            Call(col, "OnMouseMove", col, new MouseEventArgs(MouseButtons.None, 0, r.Left + 3, r.Top + 3, 0));
            Call(col, "OnMouseDown", col, new MouseEventArgs(MouseButtons.Left, 1, r.Left + 3, r.Top + 3, 0));
            for (int k = 1; k <= 10; k++) Call(col, "OnMouseMove", col, new MouseEventArgs(MouseButtons.Left, 0, r.Left + 3, r.Top + 3 + k * 8, 0));
            WhileModal(() => Call(col, "OnMouseUp", col, new MouseEventArgs(MouseButtons.Left, 1, r.Left + 3, r.Top + 83, 0)), f => f.DialogResult = DialogResult.Yes);
            form.Dispose();
            Assert.True(Agenda.Event.GetStartDate(id).TimeOfDay > new TimeSpan(10, 0, 0));
        }

        [Fact]
        public void SchoolHolidayPeriodTypedInTheGrid_IsSavedAlone_OnlyWithItsYearAndSixDates()
        {
            string file = Agenda.FrenchScoolHolidays.XmlDataFileName;
            File.Delete(file);
            var form = new FrenchScoolHolidays();
            form.Show(); Pump(200);
            var grid = Find<DataGridView>(form, "Grid_Periods");
            int messages = 0;
            // OK : le nombre de messages, la cellule du curseur et les périodes écrites.
            string Ok()
            {
                WhileModal(() => Call(form, "Btn_Ok_Click", null, EventArgs.Empty), f => messages++);
                var ds = new System.Data.DataSet();
                ds.ReadXml(file);
                return messages + " " + grid.CurrentCell.RowIndex + grid.CurrentCell.OwningColumn.Name + " " + string.Join(",", ds.Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r["Year"] + r["Title"].ToString() + r["EndZC"]));
            }
            // « abc » comme année de la ligne « * », puis une période 2027 sans dates : refusées, rien n'est écrit.
            Type(grid, grid.NewRowIndex, "Year", "abc");
            Type(grid, 0, "Title", "Noël");
            TypeDates(grid, 0, "19/12/2026");
            Type(grid, grid.NewRowIndex, "Year", "2027");
            Type(grid, 1, "Title", "Hiver");
            Assert.Equal("1 0Year ", Ok());
            Type(grid, 0, "Year", "2026");
            Assert.Equal("2 1BeginZA ", Ok());
            Assert.Equal(DialogResult.None, form.DialogResult);
            TypeDates(grid, 1, "13/02/2027");
            Assert.Equal("2 1EndZC 2026Noël19/12/2026 00:00:00,2027Hiver13/02/2027 00:00:00", Ok());
            Assert.Equal(DialogResult.OK, form.DialogResult);
            form.Dispose();
            File.Delete(file);
        }

        [Fact]
        public void SchoolHolidayPeriodsAddedOverTwoVisits_AreKept_AndListedByYear()
        {
            File.Delete(Agenda.FrenchScoolHolidays.XmlDataFileName);
            DataGridView Open(out Form aForm) { aForm = new FrenchScoolHolidays(); aForm.Show(); Pump(200); return Find<DataGridView>(aForm, "Grid_Periods"); }
            foreach (string year in new[] { "2027", "2026" })
            {
                var grid = Open(out Form form);
                // Le « * » puis un autre clic dans la grille, une fois la période saisie.
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells["Year"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = year;
                grid.CurrentCell = grid.Rows[grid.CurrentCell.RowIndex].Cells["Title"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "Noël";
                TypeDates(grid, grid.CurrentCell.RowIndex, "19/12/" + year);
                grid.CurrentCell = grid.Rows[0].Cells["Title"];
                Pump(100);
                Call(form, "Btn_Ok_Click", null, EventArgs.Empty);
                form.Dispose();
            }
            var shown = Open(out Form last);
            Assert.Equal(new[] { "2026", "2027" }, shown.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells["Year"].Value)));
            last.Dispose();

            var ds = new System.Data.DataSet();
            ds.ReadXml(Agenda.FrenchScoolHolidays.XmlDataFileName);
            File.Delete(Agenda.FrenchScoolHolidays.XmlDataFileName);
            Assert.Equal(new object[] { 2026L, 2027L }, ds.Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r["Year"]));
        }

        [Fact]
        public void SchoolHolidayPeriodTypedInTheNewRow_AfterSavedOnes_IsKept_WithAnEditedCellAndADeletedRow()
        {
            string file = Agenda.FrenchScoolHolidays.XmlDataFileName;
            File.Delete(file);
            Agenda.FrenchScoolHolidays.CheckDataFileName(file);
            var ds = new System.Data.DataSet();
            ds.ReadXml(file);
            foreach (int year in new[] { 2026, 2025, 2028 })
            {
                var r = ds.Tables[0].NewRow(); r["Year"] = year; r["Title"] = "Été";
                foreach (string column in Dates) r[column] = new DateTime(year, 7, 4);
                ds.Tables[0].Rows.Add(r);
            }
            ds.WriteXml(file, System.Data.XmlWriteMode.WriteSchema);

            var form = new FrenchScoolHolidays();
            try
            {
                form.Show(); Pump(200);
                var grid = Find<DataGridView>(form, "Grid_Periods");
                // « 2027 » tapé dans la ligne « * », Tab, puis le titre et une date.
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells["Year"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "2027";
                Call(grid, "ProcessTabKey", Keys.Tab);
                Pump(100);
                Assert.Equal("Title", grid.CurrentCell.OwningColumn.Name);
                int added = grid.CurrentCell.RowIndex;
                grid.BeginEdit(true);
                grid.EditingControl.Text = "Noël";
                TypeDates(grid, added, "19/12/2027");
                // Le titre de 2026 changé, la ligne 2028 supprimée.
                grid.CurrentCell = grid.Rows[1].Cells["Title"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "Hiver";
                grid.Rows.RemoveAt(2);
                Call(form, "Btn_Ok_Click", null, EventArgs.Empty);
            }
            finally { Find<TextBox>(form, "Ed_TitleZA").Focus(); form.Dispose(); }   // focus hors de la grille d'abord : une grille cassée par Mono le perdrait dans un test suivant

            ds = new System.Data.DataSet();
            ds.ReadXml(file);
            File.Delete(file);
            var rows = ds.Tables[0].Rows.Cast<System.Data.DataRow>();
            Assert.Equal(new object[] { 2025L, 2026L, 2027L }, rows.Select(r => r["Year"]));
            Assert.Equal(new object[] { "Été", "Hiver", "Noël" }, rows.Select(r => r["Title"]));
            Assert.Equal(new DateTime(2027, 12, 19), rows.Last()["BeginZA"]);
        }

        [Fact]
        public void DaysListDialog_FollowsAMonthRetypedInOneKeystroke_AndRefusesAnExistingDate()
        {
            Agenda.DaysString.Default.Add(AppData.Id_File, "AGENDAPUBLICHOLIDAYS", "AgendaPublicHolidays.xml");
            string shown = null;
            string Enter(string aDay, Action<NumericUpDown, TextBox> aMonth)
            {
                int day = -1, month = 1; string title = ""; bool saved = false;
                WhileModal(() => saved = Agenda.DaysString.EditDlg(ref day, ref month, ref title, "AGENDAPUBLICHOLIDAYS"), f =>
                {
                    if (!(f is EnterDaysStringList)) return;
                    var m = Find<NumericUpDown>(f, "Ed_Month");
                    aMonth(m, m.Controls.OfType<TextBox>().First());
                    shown = Find<Label>(f, "Lab_MonthName").Text;
                    var d = Find<NumericUpDown>(f, "Ed_Day");
                    d.Controls.OfType<TextBox>().First().Text = aDay;
                    Call(d, "ValidateEditText");
                    Find<Button>(f, "Btn_Ok").PerformClick();
                });
                return saved ? day + "/" + month : null;
            }
            // Mois 2 validé, puis tout sélectionné et « 8 » tapé : le jour 31 d'août reste possible.
            Assert.Equal("31/8", Enter("31", (m, text) => { text.Text = "2"; Call(m, "ValidateEditText"); text.Text = "8"; }));
            Assert.Equal(CommonLib.DatesTimes.GetMonthStr(8), shown);
            Assert.Null(Enter("15", (m, text) => m.Value = 8));
        }

        [Fact]
        public void PressOnTheCornerWithoutMoving_ThenDraggingTheEventsMiddle_ScrollsWithoutMovingIt()
        {
            DateTime today = DateTime.Now.Date;
            int id = AddEvent(today, 10, 11, "Dentiste");
            var form = OpenWeek();
            var col = Column(form, today);
            col.FirstVisibleTimeSlot = new Time(8, 0);
            var r = (System.Drawing.Rectangle)Call(col, "GetEventRect", 0);
            // Un clic sur la poignée sans bouger, puis un glisser depuis le milieu de l'évènement.
            Call(col, "OnMouseMove", col, new MouseEventArgs(MouseButtons.None, 0, r.Left + 3, r.Top + 3, 0));
            Call(col, "OnMouseDown", col, new MouseEventArgs(MouseButtons.Left, 1, r.Left + 3, r.Top + 3, 0));
            Call(col, "OnMouseUp", col, new MouseEventArgs(MouseButtons.Left, 1, r.Left + 3, r.Top + 3, 0));
            int x = r.Left + r.Width / 2, y = r.Top + r.Height / 2;
            Call(col, "OnMouseMove", col, new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
            Call(col, "OnMouseDown", col, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            for (int k = 1; k <= 10; k++) Call(col, "OnMouseMove", col, new MouseEventArgs(MouseButtons.Left, 0, x, y + k * 8, 0));
            WhileModal(() => Call(col, "OnMouseUp", col, new MouseEventArgs(MouseButtons.Left, 1, x, y + 80, 0)), f => f.DialogResult = DialogResult.No);
            form.Dispose();
            Assert.Equal(new TimeSpan(10, 0, 0), Agenda.Event.GetStartDate(id).TimeOfDay);
        }

        [Fact]
        public void EditingTheParentOfARepeat_FromAnotherDay_SavesWithoutError()
        {
            DateTime today = DateTime.Now.Date;
            int parent = AddEvent(today.AddDays(-7), 10, 11, "Cours");
            int child = AddEvent(today, 10, 11, "Cours");
            DB.Direct.SetField("AGENDA", "Id_Event", child, parent);
            var form = OpenWeek();
            var col = Column(form, today);
            col.SelectEvent(child);
            WhileModal(() => Call(col, "Menu_Edit_Click", null, EventArgs.Empty), f =>
            {
                if (f is CommonForm.MultiChoiceMsg) Find<RadioButton>(f, "RadioButton_2").Checked = true;
                else Find<TextBox>(f, "Ed_Title").Text = "Cours de piano";
                Find<Button>(f, "Btn_Ok").PerformClick();
            });
            form.Dispose();
            Assert.Equal("Cours de piano", DB.Direct.GetField("AGENDA", "Title", parent).ToString());
        }
    }
}
