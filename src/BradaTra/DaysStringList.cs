using System;
using System.Data;
using System.Windows.Forms;

namespace BradaTra
{
  /// <summary>
  /// Liste d'une table de jours (saints, informations du jour, jours fériés) du fichier ouvert.
  /// Add, Edit et Delete autorisent les boutons correspondants.
  /// </summary>
  public partial class DaysStringList : Form
  {
    public bool Add = false;
    public bool Edit = false;
    public bool Delete = false;
    public string Title = "";
    public string TableName = "";

    public DaysStringList()
    {
      InitializeComponent();
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
      Text = Title;
      RefreshList(-1);
    }

    private void RefreshList(int aSelectId)
    {
      List.BeginUpdate();
      List.Items.Clear();

      DataBaseLib.DB.QueryDataSet QDS = new DataBaseLib.DB.QueryDataSet();
      QDS.Sql.Lines.Add("SELECT [Id], [Day], [Month], [Title]");
      QDS.Sql.Lines.Add("FROM [" + TableName + "]");
      QDS.Sql.Lines.Add("WHERE [Id_File]=" + AppLib.AppData.Id_File.ToString());
      QDS.Sql.Lines.Add("ORDER BY [Month], [Day]");
      QDS.Open();

      foreach (DataRow Row in QDS.DataSet.Tables[0].Rows)
      {
        int Day = Convert.ToInt32(Row["Day"]);
        int Month = Convert.ToInt32(Row["Month"]);
        ListViewItem Item = new ListViewItem(Day.ToString() + " " + CommonLib.DatesTimes.GetMonthStr(Month).ToLower());
        Item.Tag = new int[] { Convert.ToInt32(Row["Id"]), Day, Month };
        Item.SubItems.Add(Row["Title"].ToString());
        List.Items.Add(Item);
        if (Convert.ToInt32(Row["Id"]) == aSelectId)
        {
          Item.Selected = true;
          Item.EnsureVisible();
        }
      }

      QDS.Close();
      QDS.Dispose();
      List.EndUpdate();

      ControlsState();
    }

    private void ControlsState()
    {
      Btn_Add.Enabled = Add;
      Btn_Edit.Enabled = Edit && List.SelectedItems.Count > 0;
      Btn_Delete.Enabled = Delete && List.SelectedItems.Count > 0;
      Btn_Print.Enabled = List.Items.Count > 0;
    }

    private void List_SelectedIndexChanged(object sender, EventArgs e)
    {
      ControlsState();
    }

    private void Btn_Add_Click(object sender, EventArgs e)
    {
      int Day = -1;
      int Month = 1;
      string sTitle = "";
      if (Agenda.DaysString.EditDlg(ref Day, ref Month, ref sTitle, TableName))
      {
        RefreshList(Agenda.DaysString.Add(TableName, Day, Month, sTitle));
      }
    }

    private void Btn_Edit_Click(object sender, EventArgs e)
    {
      if (Edit && List.SelectedItems.Count > 0)
      {
        int[] Values = (int[])List.SelectedItems[0].Tag;
        int Day = Values[1];
        int Month = Values[2];
        string sTitle = List.SelectedItems[0].SubItems[1].Text;
        if (Agenda.DaysString.EditDlg(ref Day, ref Month, ref sTitle, TableName))
        {
          Agenda.DaysString.SetTitle(TableName, Day, Month, sTitle);
          RefreshList(Values[0]);
        }
      }
    }

    private void Btn_Delete_Click(object sender, EventArgs e)
    {
      if (List.SelectedItems.Count > 0)
      {
        if (MessageBox.Show("Confirmez-vous la suppression de \"" + List.SelectedItems[0].SubItems[1].Text + "\" (" + List.SelectedItems[0].Text + ") ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
          Agenda.DaysString.Delete(((int[])List.SelectedItems[0].Tag)[0], TableName);
          RefreshList(-1);
        }
      }
    }

    private void Btn_Print_Click(object sender, EventArgs e)
    {
      Agenda.Reports.DaysStringList("", "", TableName, Title);
    }
  }
}
