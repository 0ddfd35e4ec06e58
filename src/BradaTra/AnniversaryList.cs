using System;
using System.Data;
using System.Windows.Forms;

namespace BradaTra
{
  /// <summary>
  /// Liste des anniversaires du carnet d'adresses pour le jour Date (tous si Date vaut
  /// DateTime.MinValue), avec les mêmes filtres que Anniversary.Count. Sans carnet d'adresses
  /// (table ADDRESSEVENTS absente), la liste reste vide.
  /// </summary>
  public partial class AnniversaryList : Form
  {
    public DateTime Date = DateTime.MinValue;
    public bool Alarm = false;
    public bool Diary = false;

    public AnniversaryList()
    {
      InitializeComponent();
    }

    private string GetWhereLine()
    {
      string sWhere = "[ADDRESS].[Id] is not null AND [ADDRESSEVENTSLIST].[Title]='Anniversaire'";
      if (Date != DateTime.MinValue)
      {
        sWhere += " AND strftime('%m%d', [ADDRESSEVENTS].[EventDate])+0 = " + Date.Month.ToString("00") + Date.Day.ToString("00");
      }
      if (Alarm)
      {
        sWhere += " AND [ADDRESSEVENTS].[Alarm]=1";
      }
      if (Diary)
      {
        sWhere += " AND [ADDRESSEVENTS].[Diary]=1";
      }
      return sWhere;
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
      Text = "Anniversaires" + (Date != DateTime.MinValue ? " du " + Date.ToString("dddd d MMMM yyyy") : "");

      if (DataBaseLib.DB.Tools.TableExistInDataBase("ADDRESSEVENTS"))
      {
        DataBaseLib.DB.QueryDataSet QDS = new DataBaseLib.DB.QueryDataSet();
        QDS.Sql.Lines.Add("SELECT [ADDRESSEVENTS].[Id], [ADDRESSEVENTS].[EventDate]");
        QDS.Sql.Lines.Add("FROM [ADDRESSEVENTS] LEFT JOIN [ADDRESSEVENTSLIST] ON [ADDRESSEVENTS].[Id_Event]=[ADDRESSEVENTSLIST].[Id] LEFT JOIN [ADDRESS] ON [ADDRESSEVENTS].[Id_Address]=[ADDRESS].[Id]");
        QDS.Sql.Lines.Add("WHERE [ADDRESSEVENTS].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND " + GetWhereLine());
        QDS.Sql.Lines.Add("ORDER BY strftime('%m%d', [ADDRESSEVENTS].[EventDate])");
        QDS.Open();

        DateTime RefDate = Date != DateTime.MinValue ? Date : DateTime.Now;
        foreach (DataRow Row in QDS.DataSet.Tables[0].Rows)
        {
          if (Row["EventDate"] != DBNull.Value)
          {
            DateTime EventDate = Convert.ToDateTime(Row["EventDate"]);
            ListViewItem Item = new ListViewItem(EventDate.ToString("d MMMM yyyy"));
            Item.SubItems.Add((RefDate.Year - EventDate.Year).ToString() + " ans");
            List.Items.Add(Item);
          }
        }

        QDS.Close();
        QDS.Dispose();
      }

      Btn_Print.Enabled = List.Items.Count > 0;
    }

    private void Btn_Print_Click(object sender, EventArgs e)
    {
      Anniversary.Reports.List(GetWhereLine(), "");
    }
  }
}
