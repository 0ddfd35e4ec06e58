using System;
using System.Drawing;
using System.Windows.Forms;
using TimeSlot = BradaTra.Agenda.Properties.Data.TimeSlot;

namespace BradaTra
{
  /// <summary>
  /// Paramètres de la plage horaire de l'agenda (heures affichées, zone de travail, couleurs).
  /// </summary>
  public partial class AgendaConfig : Form
  {
    public AgendaConfig()
    {
      InitializeComponent();
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
      Ed_FirstHour.Value = TimeSlot.FirstHour.Get();
      Ed_LastHour.Value = TimeSlot.LastHour.Get();
      Chk_WorkHourVisible.Checked = TimeSlot.WorkHourVisible.Get();
      Ed_FirstWorkHour.Value = TimeSlot.FirstWorkHour.Get();
      Ed_LastWorkHour.Value = TimeSlot.LastWorkHour.Get();
      Chk_NoWorkSaturday.Checked = TimeSlot.NoWorkSaturday.Get();
      Chk_NoWorkSunday.Checked = TimeSlot.NoWorkSunday.Get();
      Btn_DayColor.BackColor = TimeSlot.DayColor.Get();
      Btn_WorkAreaColor.BackColor = TimeSlot.WorkAreaColor.Get();
      ControlsState();
    }

    private void ControlsState()
    {
      Ed_FirstWorkHour.Enabled = Chk_WorkHourVisible.Checked;
      Ed_LastWorkHour.Enabled = Chk_WorkHourVisible.Checked;
      Chk_NoWorkSaturday.Enabled = Chk_WorkHourVisible.Checked;
      Chk_NoWorkSunday.Enabled = Chk_WorkHourVisible.Checked;
      Btn_WorkAreaColor.Enabled = Chk_WorkHourVisible.Checked;
    }

    private void Chk_WorkHourVisible_CheckedChanged(object sender, EventArgs e)
    {
      ControlsState();
    }

    private void Btn_Color_Click(object sender, EventArgs e)
    {
      ColorDialog Dlg = new ColorDialog();
      Dlg.Color = ((Button)sender).BackColor;
      if (Dlg.ShowDialog() == DialogResult.OK)
      {
        ((Button)sender).BackColor = Dlg.Color;
      }
      Dlg.Dispose();
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      if (CommonLib.Controls.GetShownValue(Ed_FirstHour) >= CommonLib.Controls.GetShownValue(Ed_LastHour))
      {
        MessageBox.Show("L'heure de début doit être inférieure à l'heure de fin.", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }

      if (Chk_WorkHourVisible.Checked && CommonLib.Controls.GetShownValue(Ed_FirstWorkHour) >= CommonLib.Controls.GetShownValue(Ed_LastWorkHour))
      {
        MessageBox.Show("L'heure de début de la zone de travail doit être inférieure à son heure de fin.", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }

      TimeSlot.FirstHour.Set(Convert.ToInt32(CommonLib.Controls.GetShownValue(Ed_FirstHour)));
      TimeSlot.LastHour.Set(Convert.ToInt32(CommonLib.Controls.GetShownValue(Ed_LastHour)));
      TimeSlot.WorkHourVisible.Set(Chk_WorkHourVisible.Checked);
      TimeSlot.FirstWorkHour.Set(Convert.ToInt32(CommonLib.Controls.GetShownValue(Ed_FirstWorkHour)));
      TimeSlot.LastWorkHour.Set(Convert.ToInt32(CommonLib.Controls.GetShownValue(Ed_LastWorkHour)));
      TimeSlot.NoWorkSaturday.Set(Chk_NoWorkSaturday.Checked);
      TimeSlot.NoWorkSunday.Set(Chk_NoWorkSunday.Checked);
      TimeSlot.DayColor.Set(Btn_DayColor.BackColor);
      TimeSlot.WorkAreaColor.Set(Btn_WorkAreaColor.BackColor);

      DialogResult = DialogResult.OK;
    }
  }
}
