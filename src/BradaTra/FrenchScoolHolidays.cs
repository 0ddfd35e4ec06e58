using System;
using System.Data;
using System.Windows.Forms;
using Zones = BradaTra.Agenda.FrenchScoolHolidays.Zones;
using Zone = BradaTra.Agenda.FrenchScoolHolidays.Zone;

namespace BradaTra
{
  /// <summary>
  /// Vacances scolaires : titre, description et couleur des zones A, B et C, et calendrier des
  /// périodes (fichier Xml de Agenda.FrenchScoolHolidays), modifiable ou mis à jour par
  /// téléchargement.
  /// </summary>
  public partial class FrenchScoolHolidays : Form
  {
    private DataSet CalendarDataSet = new DataSet();

    public FrenchScoolHolidays()
    {
      InitializeComponent();
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
      Ed_TitleZA.Text = Zone.GetTitle(Zones.A);
      Ed_DescriptionZA.Text = Zone.GetDescription(Zones.A);
      Btn_ColorZA.BackColor = Zone.GetColor(Zones.A);
      Ed_TitleZB.Text = Zone.GetTitle(Zones.B);
      Ed_DescriptionZB.Text = Zone.GetDescription(Zones.B);
      Btn_ColorZB.BackColor = Zone.GetColor(Zones.B);
      Ed_TitleZC.Text = Zone.GetTitle(Zones.C);
      Ed_DescriptionZC.Text = Zone.GetDescription(Zones.C);
      Btn_ColorZC.BackColor = Zone.GetColor(Zones.C);

      LoadCalendar();
    }

    private void LoadCalendar()
    {
      Agenda.FrenchScoolHolidays.CheckDataFileName(Agenda.FrenchScoolHolidays.XmlDataFileName);

      Grid_Periods.DataSource = null;
      CalendarDataSet.Dispose();
      DataSet Read = new DataSet();
      Read.ReadXml(Agenda.FrenchScoolHolidays.XmlDataFileName);
      CalendarDataSet = SortByYear(Read);
      Read.Dispose();
      Grid_Periods.DataSource = CalendarDataSet.Tables[0].DefaultView;

      if (Grid_Periods.Columns.Contains("Id")) Grid_Periods.Columns["Id"].Visible = false;
      if (Grid_Periods.Columns.Contains("Add_Date")) Grid_Periods.Columns["Add_Date"].Visible = false;
      if (Grid_Periods.Columns.Contains("Mod_Date")) Grid_Periods.Columns["Mod_Date"].Visible = false;
    }

    /// <summary>
    /// Copie du calendrier, périodes dans l'ordre des années : triée au chargement et écrite ainsi à la
    /// validation. La grille n'est pas liée à une vue triée : sous Mono, chaque nouvelle ligne, encore sans
    /// année, y remonte en tête et la grille en ajoute une autre sans fin.
    /// </summary>
    private static DataSet SortByYear(DataSet aDataSet)
    {
      DataSet Sorted = aDataSet.Clone();
      foreach (DataRow Row in aDataSet.Tables[0].Select("", "Year")) Sorted.Tables[0].ImportRow(Row);
      return Sorted;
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

    private void Btn_Update_Click(object sender, EventArgs e)
    {
      if (Agenda.FrenchScoolHolidays.Update(this, true))
      {
        LoadCalendar();
      }
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      Grid_Periods.EndEdit();
      // La ligne en cours de saisie n'est ajoutée à la table qu'en fin d'édition de la liaison.
      BindingContext[Grid_Periods.DataSource].EndCurrentEdit();
      // Sous Mono, un clic dans la ligne de saisie ajoute aussi une ligne vide : elle n'est pas gardée.
      foreach (DataRow Row in CalendarDataSet.Tables[0].Select("Year IS NULL AND Title IS NULL AND BeginZA IS NULL AND EndZA IS NULL AND BeginZB IS NULL AND EndZB IS NULL AND BeginZC IS NULL AND EndZC IS NULL"))
      {
        Row.Delete();
      }

      Zone.SetTitle(Zones.A, Ed_TitleZA.Text);
      Zone.SetDescription(Zones.A, Ed_DescriptionZA.Text);
      Zone.SetColor(Zones.A, Btn_ColorZA.BackColor);
      Zone.SetTitle(Zones.B, Ed_TitleZB.Text);
      Zone.SetDescription(Zones.B, Ed_DescriptionZB.Text);
      Zone.SetColor(Zones.B, Btn_ColorZB.BackColor);
      Zone.SetTitle(Zones.C, Ed_TitleZC.Text);
      Zone.SetDescription(Zones.C, Ed_DescriptionZC.Text);
      Zone.SetColor(Zones.C, Btn_ColorZC.BackColor);

      DataSet Sorted = SortByYear(CalendarDataSet);
      Sorted.WriteXml(Agenda.FrenchScoolHolidays.XmlDataFileName, XmlWriteMode.WriteSchema);
      Sorted.Dispose();

      DialogResult = DialogResult.OK;
    }

    private void OnFormClosed(object sender, FormClosedEventArgs e)
    {
      CalendarDataSet.Dispose();
    }
  }
}
