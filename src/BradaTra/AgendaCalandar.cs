using System;
using System.Windows.Forms;
using BradaTra.Components;

namespace BradaTra
{
  /// <summary>
  /// Calendrier : six mois côte à côte (saints, jours fériés, vacances scolaires, lune).
  /// Un double-clic sur un jour le choisit et ferme la fenêtre.
  /// </summary>
  public partial class AgendaCalandar : Form
  {
    public bool AnniversaryVisible = false;

    /// <summary>Jour choisi, DateTime.MinValue tant qu'aucun jour n'est choisi.</summary>
    public DateTime Date = DateTime.MinValue;

    /// <summary>Premier mois affiché.</summary>
    private DateTime FirstMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);

    public AgendaCalandar()
    {
      InitializeComponent();
    }

    private AgendaMonthCalendarCtrl[] MonthCtrls
    {
      get { return new AgendaMonthCalendarCtrl[] { MonthCtrl1, MonthCtrl2, MonthCtrl3, MonthCtrl4, MonthCtrl5, MonthCtrl6 }; }
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
      OnFormResize(sender, e);
      RefreshMonths();
    }

    private void RefreshMonths()
    {
      for (int i = 0; i < MonthCtrls.Length; i++)
      {
        DateTime Month = FirstMonth.AddMonths(i);
        MonthCtrls[i].AnniversaryVisible = AnniversaryVisible;
        MonthCtrls[i].Set(Month.Year, Month.Month);
      }

      DateTime LastMonth = FirstMonth.AddMonths(MonthCtrls.Length - 1);
      Lab_Period.Text = CommonLib.DatesTimes.GetMonthStr(FirstMonth.Month) + " " + FirstMonth.Year.ToString() + " - " + CommonLib.DatesTimes.GetMonthStr(LastMonth.Month) + " " + LastMonth.Year.ToString();
    }

    private void OnFormResize(object sender, EventArgs e)
    {
      int MonthWidth = Pan_Months.ClientSize.Width / MonthCtrls.Length;
      for (int i = 0; i < MonthCtrls.Length; i++)
      {
        MonthCtrls[i].SetBounds(i * MonthWidth, 0, MonthWidth - 2, Pan_Months.ClientSize.Height);
      }
    }

    private void Btn_Prior_Click(object sender, EventArgs e)
    {
      FirstMonth = FirstMonth.AddMonths(-MonthCtrls.Length);
      RefreshMonths();
    }

    private void Btn_Next_Click(object sender, EventArgs e)
    {
      FirstMonth = FirstMonth.AddMonths(MonthCtrls.Length);
      RefreshMonths();
    }

    private void Btn_Today_Click(object sender, EventArgs e)
    {
      FirstMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
      RefreshMonths();
    }

    private void MonthCtrl_Select(object sender, AgendaMonthCalendarCtrl.CtrlEventArgs e)
    {
      Date = e.Date;
      DialogResult = DialogResult.OK;
    }
  }
}
