using System;
using System.Collections.Generic;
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
    // Colonnes que l'agenda lit pour chaque période (Agenda.FrenchScoolHolidays.Zone).
    private static readonly string[] ReadByAgenda = { "Year", "BeginZA", "EndZA", "BeginZB", "EndZB", "BeginZC", "EndZC" };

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

      CalendarDataSet.Dispose();
      DataSet Read = new DataSet();
      Read.ReadXml(Agenda.FrenchScoolHolidays.XmlDataFileName);
      CalendarDataSet = SortByYear(Read);
      Read.Dispose();
      // Sous Mono, une grille liée ne prend pas la saisie de sa ligne nouvelle : elle reçoit les lignes de la table, relues à la validation.
      Grid_Periods.Rows.Clear();
      Grid_Periods.Columns.Clear();
      foreach (DataColumn Column in CalendarDataSet.Tables[0].Columns)
        Grid_Periods.Columns[Grid_Periods.Columns.Add(Column.ColumnName, Column.ColumnName)].ValueType = Column.DataType;
      foreach (DataRow Row in CalendarDataSet.Tables[0].Rows) Grid_Periods.Rows.Add(Row.ItemArray);

      if (Grid_Periods.Columns.Contains("Id")) Grid_Periods.Columns["Id"].Visible = false;
      if (Grid_Periods.Columns.Contains("Add_Date")) Grid_Periods.Columns["Add_Date"].Visible = false;
      if (Grid_Periods.Columns.Contains("Mod_Date")) Grid_Periods.Columns["Mod_Date"].Visible = false;
    }

    /// <summary>
    /// Copie du calendrier, périodes dans l'ordre des années : triée au chargement et écrite ainsi à la
    /// validation.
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
      // Les lignes de la grille remplacent celles de la table ; une ligne laissée vide n'est pas gardée.
      // L'agenda lit l'année et les six dates de chaque période : une ligne non vide qui en manque une, ou dont une valeur ne prend pas
      // le type de sa colonne, est refusée avant toute écriture, le curseur sur sa cellule.
      List<DataRow> Periods = new List<DataRow>();
      foreach (DataGridViewRow Row in Grid_Periods.Rows)
      {
        if (Row.IsNewRow) continue;
        DataRow Period = CalendarDataSet.Tables[0].NewRow();
        DataGridViewCell Wrong = null;
        bool Empty = true;
        foreach (DataGridViewCell Cell in Row.Cells)
        {
          if (Convert.ToString(Cell.Value) == "") { if (Wrong == null && Array.IndexOf(ReadByAgenda, Cell.OwningColumn.Name) >= 0) Wrong = Cell; continue; }
          try { Period[Cell.OwningColumn.Name] = Cell.Value; } catch (ArgumentException) { if (Wrong == null) Wrong = Cell; }
          Empty = Empty && !Cell.Visible;
        }
        if (Empty) continue;
        if (Wrong != null)
        {
          MessageBox.Show("Chaque période doit avoir une année et ses six dates, valides : corrigez la colonne « " + Wrong.OwningColumn.HeaderText + " ».", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          Grid_Periods.CurrentCell = Wrong;
          return;
        }
        Periods.Add(Period);
      }
      CalendarDataSet.Tables[0].Rows.Clear();
      foreach (DataRow Period in Periods) CalendarDataSet.Tables[0].Rows.Add(Period);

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
