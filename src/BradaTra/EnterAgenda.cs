using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DataBaseLib;
using Time = CommonLib.DatesTimes.Time;

namespace BradaTra
{
  /// <summary>
  /// Saisie d'un évènement de l'agenda : date, heures, titre, commentaire, catégorie, priorité,
  /// alarme et répétition. Id_Agenda vaut -1 pour un nouvel évènement et reçoit son Id à la
  /// validation.
  /// </summary>
  public partial class EnterAgenda : Form
  {
    public int Id_Agenda = -1;
    public DateTime Date = DateTime.Now;
    public Time StartTime = new Time(0);
    public Time EndTime = new Time(0);
    /// <summary>Vrai quand la répétition a été modifiée (occurrences recréées ou supprimées).</summary>
    public bool RepeatChanged = false;
    /// <summary>Vrai quand l'évènement n'est plus à la date Date reçue.</summary>
    public bool DateChanged = false;

    /// <summary>Id de l'évènement parent quand celui-ci est une occurrence d'une série, sinon -1.</summary>
    private int Id_Event = -1;
    private Agenda.Repeat.Data RepeatData = new Agenda.Repeat.Data(false, 1, 0, DateTime.Now);
    private bool Loading = true;

    public EnterAgenda()
    {
      InitializeComponent();

      for (int i = 0; i <= (int)Agenda.Types.AlarmUnit.Item.Day; i++)
      {
        Cb_AlarmUnit.Items.Add(Agenda.Types.AlarmUnit.GetString((Agenda.Types.AlarmUnit.Item)i));
      }
      for (int i = 0; i <= (int)Agenda.Types.RepeatUnit.Item.Date; i++)
      {
        Cb_RepeatUnit.Items.Add(Agenda.Types.RepeatUnit.GetString((Agenda.Types.RepeatUnit.Item)i));
      }
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
      Cb_AlarmUnit.SelectedIndex = (int)Agenda.Types.AlarmUnit.Item.Minute;
      Cb_RepeatUnit.SelectedIndex = (int)Agenda.Types.RepeatUnit.Item.Week;
      Ed_RepeatDate.Value = Date.Date.AddMonths(1);

      if (Id_Agenda == -1)
      {
        Text = "Nouvel évènement";
        // Sans heures données (bouton Ajouter, menu), l'évènement prend l'heure suivante pour une heure.
        if (StartTime.Minutes == 0 && EndTime.Minutes == 0)
        {
          StartTime = new Time(Math.Min(DateTime.Now.Hour + 1, 22), 0);
          EndTime = new Time(StartTime.Hour + 1, 0);
        }
        SetDateTimes(Date, StartTime, EndTime);
      }
      else
      {
        Text = "Modifier l'évènement";
        LoadEvent();
      }

      Agenda.Properties.SetEventCtrl(TimeSlotCtrl);
      RefreshTimeSlot();

      Loading = false;
      ControlsState();
    }

    private void SetDateTimes(DateTime aDate, Time aStart, Time aEnd)
    {
      Ed_Date.Value = aDate.Date;
      Ed_StartTime.Value = aDate.Date.AddMinutes(aStart.Minutes);
      Ed_EndTime.Value = aDate.Date.AddMinutes(aEnd.Minutes);
    }

    private void LoadEvent()
    {
      DataBaseLib.DB.QueryDataSet QDS = new DataBaseLib.DB.QueryDataSet();
      QDS.Sql.Lines.Add("SELECT * FROM [AGENDA] WHERE [AGENDA].[Id]=" + Id_Agenda.ToString());
      QDS.Open();

      if (!QDS.IsEmpty())
      {
        DateTime StartDate = Convert.ToDateTime(QDS.GetField("StartDate"));
        DateTime EndDate = QDS.GetField("EndDate") != DBNull.Value ? Convert.ToDateTime(QDS.GetField("EndDate")) : StartDate;
        Date = StartDate.Date;
        SetDateTimes(StartDate, new Time(StartDate.Hour, StartDate.Minute), new Time(EndDate.Hour, EndDate.Minute));

        Ed_Title.Text = Convert.ToString(QDS.GetField("Title"));
        Ed_Comment.Text = Convert.ToString(QDS.GetField("Comment"));
        CategoryCtrl.Tag = ToInt(QDS.GetField("Id_Category"), -1);
        PriorityCtrl.Value = (Agenda.Priority.Item)ToInt(QDS.GetField("Priority"), 0);
        Chk_Locked.Checked = ToBool(QDS.GetField("Locked"));

        Chk_Alarm.Checked = ToBool(QDS.GetField("Alarm_Active"));
        Chk_AlarmAtTime.Checked = QDS.GetField("Alarm_AtTime") == DBNull.Value || ToBool(QDS.GetField("Alarm_AtTime"));
        Ed_AlarmValue.Value = Math.Max(Ed_AlarmValue.Minimum, Math.Min(Ed_AlarmValue.Maximum, ToInt(QDS.GetField("Alarm_Value"), 15)));
        Cb_AlarmUnit.SelectedIndex = ToInt(QDS.GetField("Alarm_Unit"), 0);

        Id_Event = ToInt(QDS.GetField("Id_Event"), -1);
        Chk_Repeat.Checked = ToBool(QDS.GetField("Repeat_Active"));
        Ed_RepeatValue.Value = Math.Max(Ed_RepeatValue.Minimum, Math.Min(Ed_RepeatValue.Maximum, ToInt(QDS.GetField("Repeat_Value"), 1)));
        Cb_RepeatUnit.SelectedIndex = ToInt(QDS.GetField("Repeat_Unit"), (int)Agenda.Types.RepeatUnit.Item.Week);
        if (QDS.GetField("Repeat_Date") != DBNull.Value)
        {
          Ed_RepeatDate.Value = Convert.ToDateTime(QDS.GetField("Repeat_Date")).Date;
        }
      }

      QDS.Close();
      QDS.Dispose();

      RepeatData = GetRepeatData();
    }

    private static int ToInt(object aValue, int aDefault)
    {
      return (aValue == null || aValue == DBNull.Value) ? aDefault : Convert.ToInt32(aValue);
    }

    private static bool ToBool(object aValue)
    {
      return aValue != null && aValue != DBNull.Value && Convert.ToBoolean(aValue);
    }

    private Agenda.Repeat.Data GetRepeatData()
    {
      return new Agenda.Repeat.Data(Chk_Repeat.Checked, Convert.ToInt32(CommonLib.Controls.GetShownValue(Ed_RepeatValue)), Cb_RepeatUnit.SelectedIndex, Ed_RepeatDate.Value.Date);
    }

    private Time GetStartTime()
    {
      return new Time(Ed_StartTime.Value.Hour, Ed_StartTime.Value.Minute);
    }

    private Time GetEndTime()
    {
      return new Time(Ed_EndTime.Value.Hour, Ed_EndTime.Value.Minute);
    }

    private void ControlsState()
    {
      Chk_AlarmAtTime.Enabled = Chk_Alarm.Checked;
      Ed_AlarmValue.Enabled = Chk_Alarm.Checked && !Chk_AlarmAtTime.Checked;
      Cb_AlarmUnit.Enabled = Ed_AlarmValue.Enabled;

      // Une occurrence d'une série ne se répète pas elle-même : la série se modifie depuis le parent.
      Chk_Repeat.Enabled = Id_Event == -1;
      bool Repeat = Chk_Repeat.Enabled && Chk_Repeat.Checked;
      bool RepeatOnce = Cb_RepeatUnit.SelectedIndex == (int)Agenda.Types.RepeatUnit.Item.Date;
      Ed_RepeatValue.Enabled = Repeat && !RepeatOnce;
      Cb_RepeatUnit.Enabled = Repeat;
      Ed_RepeatDate.Enabled = Repeat;
      Lab_RepeatDate.Text = RepeatOnce ? "le" : "jusqu'au";
    }

    private void Control_Changed(object sender, EventArgs e)
    {
      if (!Loading)
      {
        ControlsState();
      }
    }

    private void Ed_DateTime_ValueChanged(object sender, EventArgs e)
    {
      if (!Loading)
      {
        RefreshTimeSlot();
      }
    }

    /// <summary>
    /// Affiche dans la plage horaire les évènements du jour choisi et la plage de l'évènement.
    /// </summary>
    private void RefreshTimeSlot()
    {
      DataBaseLib.DB.QueryDataSet QDS = new DataBaseLib.DB.QueryDataSet();
      QDS.Sql.Lines.Add("SELECT [AGENDA].[Id], [AGENDA].[StartDate], [AGENDA].[EndDate] FROM [AGENDA]");
      QDS.Sql.Lines.Add("WHERE [AGENDA].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND [AGENDA].[Id]<>" + Id_Agenda.ToString() + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[AGENDA].[StartDate]", "=", Ed_Date.Value.Date));
      QDS.Open();
      QDS.DataSet.DataSetName = "AGENDA";
      QDS.DataSet.Tables[0].TableName = "AGENDA";
      StringWriter Writer = new StringWriter();
      QDS.DataSet.WriteXml(Writer, XmlWriteMode.WriteSchema);
      QDS.Close();
      QDS.Dispose();

      TimeSlotCtrl.XmlDataString = Writer.ToString();
      TimeSlotCtrl.LoadData();

      Time Start = GetStartTime();
      Time End = GetEndTime();
      TimeSlotCtrl.TimeSlot = End.Minutes > Start.Minutes ? Time.Span(Start, End) : new Time(0, 30);
      TimeSlotCtrl.FirstTimeSlot = Start;
      TimeSlotCtrl.Set(Ed_Date.Value.Date);
    }

    private void TimeSlotCtrl_Change(object sender, Components.AgendaDaysTimeSlotCtrl.CtrlEventArgs e)
    {
      // La plage déplacée dans le contrôle donne les nouvelles heures, en gardant la durée.
      Time End = new Time(e.FirstTimeSlot);
      End.AddMinutes(e.TimeSlot.Minutes);
      Loading = true;
      Ed_StartTime.Value = Ed_Date.Value.Date.AddMinutes(e.FirstTimeSlot.Minutes);
      Ed_EndTime.Value = Ed_Date.Value.Date.AddMinutes(Math.Min(End.Minutes, 23 * 60 + 59));
      Loading = false;
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      if (Ed_Title.Text.Trim() == "")
      {
        MessageBox.Show("Vous devez saisir le titre de l'évènement.", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        Ed_Title.Focus();
        return;
      }

      if (GetEndTime().Minutes < GetStartTime().Minutes)
      {
        MessageBox.Show("L'heure de fin doit être postérieure à l'heure de début.", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }

      Agenda.Repeat.Data NewRepeatData = GetRepeatData();
      bool RepeatActive = Chk_Repeat.Enabled && Chk_Repeat.Checked;
      if (RepeatActive && NewRepeatData.Date <= Ed_Date.Value.Date)
      {
        MessageBox.Show("La date de répétition doit être postérieure à la date de l'évènement.", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }

      Save(RepeatActive);

      // Les occurrences sont recréées quand la répétition change ou quand un évènement répété est déplacé à une autre date.
      if (Id_Event == -1 && (NewRepeatData != RepeatData || (RepeatActive && Ed_Date.Value.Date != Date.Date)))
      {
        Agenda.Repeat.Delete(Id_Agenda);
        if (RepeatActive)
        {
          CreateRepeats(Ed_Date.Value.Date, NewRepeatData);
        }
        RepeatChanged = true;
      }

      DateChanged = Ed_Date.Value.Date != Date.Date;

      DialogResult = DialogResult.OK;
    }

    private void Save(bool aRepeatActive)
    {
      bool IsNew = Id_Agenda == -1;
      if (IsNew)
      {
        Id_Agenda = DB.Tools.AddNewEmptyRecord("AGENDA");
      }

      DateTime StartDate = Ed_Date.Value.Date.AddMinutes(GetStartTime().Minutes);
      DateTime EndDate = Ed_Date.Value.Date.AddMinutes(GetEndTime().Minutes);
      int AlarmUnit = Cb_AlarmUnit.SelectedIndex;

      DataBaseLib.DB.QueryDataSet QDS = new DataBaseLib.DB.QueryDataSet();
      QDS.Sql.Lines.Add("SELECT * FROM [AGENDA] WHERE [AGENDA].[Id]=" + Id_Agenda.ToString());
      QDS.Open();
      if (IsNew)
      {
        QDS.SetField("Id_File", AppLib.AppData.Id_File);
        QDS.SetField("Id_Event", -1);
        QDS.SetField("Add_Date", DateTime.Now);
      }
      QDS.SetField("StartDate", StartDate);
      QDS.SetField("EndDate", EndDate);
      QDS.SetField("Title", Ed_Title.Text);
      QDS.SetField("Comment", Ed_Comment.Text);
      QDS.SetField("Id_Category", CategoryCtrl.Value);
      QDS.SetField("Priority", (int)PriorityCtrl.Value);
      QDS.SetField("Locked", Chk_Locked.Checked);
      QDS.SetField("Alarm_Active", Chk_Alarm.Checked);
      QDS.SetField("Alarm_AtTime", Chk_AlarmAtTime.Checked);
      QDS.SetField("Alarm_Value", Convert.ToInt32(CommonLib.Controls.GetShownValue(Ed_AlarmValue)));
      QDS.SetField("Alarm_Unit", AlarmUnit);
      QDS.SetField("Alarm_Date", Agenda.Alarm.GetAlarmDate(StartDate, Chk_AlarmAtTime.Checked, Convert.ToInt32(CommonLib.Controls.GetShownValue(Ed_AlarmValue)), AlarmUnit));
      if (Id_Event == -1)
      {
        QDS.SetField("Repeat_Active", aRepeatActive);
        QDS.SetField("Repeat_Value", Convert.ToInt32(CommonLib.Controls.GetShownValue(Ed_RepeatValue)));
        QDS.SetField("Repeat_Unit", Cb_RepeatUnit.SelectedIndex);
        QDS.SetField("Repeat_Date", Ed_RepeatDate.Value.Date);
      }
      QDS.SetField("Mod_Date", DateTime.Now);
      QDS.Post();
      QDS.Close();
      QDS.Dispose();
    }

    /// <summary>
    /// Crée les occurrences de la série après la date de l'évènement et jusqu'à aRepeat.Date
    /// incluse, avec le même pas que Agenda.Repeat.CountEstimation (décalage depuis la date de départ).
    /// </summary>
    private void CreateRepeats(DateTime aStartDate, Agenda.Repeat.Data aRepeat)
    {
      if (aRepeat.Unit == (int)Agenda.Types.RepeatUnit.Item.Date)
      {
        Agenda.Repeat.Add(Id_Agenda, aRepeat.Date);
        return;
      }

      for (int i = 1; ; i++)
      {
        DateTime RepeatDate = aStartDate;
        switch ((Agenda.Types.RepeatUnit.Item)aRepeat.Unit)
        {
          case Agenda.Types.RepeatUnit.Item.Day: RepeatDate = aStartDate.AddDays(i * aRepeat.Value); break;
          case Agenda.Types.RepeatUnit.Item.Week: RepeatDate = aStartDate.AddDays(i * aRepeat.Value * 7); break;
          case Agenda.Types.RepeatUnit.Item.Month: RepeatDate = aStartDate.AddMonths(i * aRepeat.Value); break;
        }

        if (RepeatDate > aRepeat.Date)
        {
          break;
        }

        Agenda.Repeat.Add(Id_Agenda, RepeatDate);
      }
    }

    private void EnterAgenda_Shown(object sender, EventArgs e)
    {
      // La catégorie se place une fois la liste chargée (chargée au Load du contrôle).
      if (CategoryCtrl.Tag != null)
      {
        CategoryCtrl.Value = (int)CategoryCtrl.Tag;
      }
      Ed_Title.Focus();
    }
  }
}
