using System;
using System.Windows.Forms;

namespace BradaTra
{
  /// <summary>
  /// Saisie d'un jour (jour, mois) et de son libellé pour une table de jours.
  /// En ajout (Add), la date ne doit pas déjà exister dans la table.
  /// </summary>
  public partial class EnterDaysStringList : Form
  {
    public string TableName = "";
    public bool Add = false;

    public EnterDaysStringList()
    {
      InitializeComponent();
      // Sous Mono, un mois retapé d'une seule touche ne déclenche pas ValueChanged : le texte du champ suffit.
      Ed_Month.TextChanged += Ed_Month_ValueChanged;
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
      Text = Add ? "Ajouter un jour" : "Modifier le libellé du jour";
      Ed_Month_ValueChanged(sender, e);
    }

    private void Ed_Month_ValueChanged(object sender, EventArgs e)
    {
      // L'année 2000 est bissextile : le 29 février reste possible.
      int _Month = Convert.ToInt32(CommonLib.Controls.GetShownValue(Ed_Month));
      Ed_Day.Maximum = DateTime.DaysInMonth(2000, _Month);
      Lab_MonthName.Text = CommonLib.DatesTimes.GetMonthStr(_Month);
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      // Value, que l'appelant relit, reçoit le nombre affiché (voir CommonLib.Controls.GetShownValue) ; le mois d'abord, il borne le jour.
      Ed_Month.Value = CommonLib.Controls.GetShownValue(Ed_Month);
      Ed_Day.Value = CommonLib.Controls.GetShownValue(Ed_Day);
      if (Add && Agenda.DaysString.DateExist(TableName, Convert.ToInt32(Ed_Day.Value), Convert.ToInt32(Ed_Month.Value)))
      {
        MessageBox.Show("Cette date existe déjà dans la liste.", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }

      DialogResult = DialogResult.OK;
    }
  }
}
