using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace BradaTra
{
  /// <summary>
  /// Liste des rappels (alarmes) échus à la date donnée : afficher l'évènement, supprimer une
  /// alarme ou toutes, imprimer la liste.
  /// </summary>
  public partial class AlarmList : Form
  {
    public DateTime Date = DateTime.Now;

    /// <summary>Vrai dès qu'une alarme a été supprimée.</summary>
    public bool AlarmChanged = false;

    /// <summary>Evènement choisi par "Afficher", -1 si aucun.</summary>
    public int SearchId = -1;
    public Alarm.Source.Item SearchSource = Alarm.Source.Item.None;

    public AlarmList()
    {
      InitializeComponent();
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
      RefreshList();
    }

    private void RefreshList()
    {
      List.Items.Clear();

      DataBaseLib.DB.QueryDataSet QDS = new DataBaseLib.DB.QueryDataSet();
      QDS.Sql.Lines.Add("SELECT [AGENDA].[Id], [AGENDA].[StartDate], [AGENDA].[Title], [AGENDA].[Alarm_Date]");
      QDS.Sql.Lines.Add("FROM [AGENDA]");
      QDS.Sql.Lines.Add("WHERE " + Alarm.Agenda.GetWhereLine(Date));
      QDS.Sql.Lines.Add("ORDER BY [AGENDA].[Alarm_Date]");
      QDS.Open();

      foreach (DataRow Row in QDS.DataSet.Tables[0].Rows)
      {
        DateTime StartDate = Convert.ToDateTime(Row["StartDate"]);
        ListViewItem Item = new ListViewItem(Alarm.Source.ToString(Alarm.Source.Item.Agenda));
        Item.Tag = Convert.ToInt32(Row["Id"]);
        Item.SubItems.Add(StartDate.ToString("dddd d MMMM yyyy HH:mm"));
        Item.SubItems.Add(Row["Title"].ToString());
        Item.SubItems.Add(Alarm.Agenda.Information.Term.ToString(StartDate, Date).Replace("\r\n", " "));
        List.Items.Add(Item);
      }

      QDS.Close();
      QDS.Dispose();

      ControlsState();
    }

    private void ControlsState()
    {
      Btn_Search.Enabled = List.SelectedItems.Count > 0;
      Btn_Delete.Enabled = List.SelectedItems.Count > 0;
      Btn_DeleteAll.Enabled = List.Items.Count > 0;
      Btn_Print.Enabled = List.Items.Count > 0;
    }

    private void List_SelectedIndexChanged(object sender, EventArgs e)
    {
      ControlsState();
    }

    private void Btn_Search_Click(object sender, EventArgs e)
    {
      if (List.SelectedItems.Count > 0)
      {
        SearchId = (int)List.SelectedItems[0].Tag;
        SearchSource = Alarm.Source.Item.Agenda;
        Close();
      }
    }

    private void Btn_Delete_Click(object sender, EventArgs e)
    {
      if (List.SelectedItems.Count > 0)
      {
        Alarm.Agenda.Delete((int)List.SelectedItems[0].Tag);
        AlarmChanged = true;
        RefreshList();
      }
    }

    private void Btn_DeleteAll_Click(object sender, EventArgs e)
    {
      if (MessageBox.Show("Confirmez-vous la suppression de toutes les alarmes ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        Alarm.Agenda.DeleteAll(Date);
        AlarmChanged = true;
        RefreshList();
      }
    }

    private void Btn_Print_Click(object sender, EventArgs e)
    {
      DataSet DS = new DataSet("XmlDataSet");
      DataTable Table = DS.Tables.Add("ALARM");
      Table.Columns.Add("Source");
      Table.Columns.Add("Date");
      Table.Columns.Add("Title");
      Table.Columns.Add("Term");
      foreach (ListViewItem Item in List.Items)
      {
        Table.Rows.Add(Item.Text, Item.SubItems[1].Text, Item.SubItems[2].Text, Item.SubItems[3].Text);
      }

      StringWriter Writer = new StringWriter();
      DS.WriteXml(Writer, XmlWriteMode.WriteSchema);
      DS.Dispose();

      Agenda.Reports.AlarmList(Writer.ToString());
    }
  }
}
