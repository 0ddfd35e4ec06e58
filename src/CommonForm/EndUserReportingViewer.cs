using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// DLG - Rapports utilisateur (ReportingLib) du dossier courant : liste des rapports
  /// (REPORTING_QUERY_TREE ou REPORTING_CHART_TREE : Title, Id_Data), création, modification,
  /// copie, suppression, et résultat du rapport sélectionné.
  /// </summary>
  public partial class EndUserReportingViewer : Form
  {
    public ReportingLib.ReportingType ReportingType = ReportingLib.ReportingType.Query;
    public string SqlFromCommand = "";
    public string SqlDefaultColumns = "";
    public string XmlDataBaseFieldsModel = "";

    private struct ReportItem
    {
      public int TreeId;
      public int DataId;
      public string Title;
    }
    private List<ReportItem> Reports = new List<ReportItem>();

    public EndUserReportingViewer()
    {
      InitializeComponent();
    }

    private string TreeTable()
    {
      return ReportingType == ReportingLib.ReportingType.Chart ? "REPORTING_CHART_TREE" : "REPORTING_QUERY_TREE";
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      Text = ReportingType == ReportingLib.ReportingType.Chart ? "Graphiques personnalisés" : "Requêtes personnalisées";
      RefreshList(0);
    }

    private void RefreshList(int aIndex)
    {
      Reports.Clear();
      Lb_Reports.Items.Clear();
      using (SQLiteCommand Cmd = new SQLiteCommand("SELECT [Id], [Title], [Id_Data] FROM [" + TreeTable() + "] WHERE [Id_File]=@Id_File ORDER BY [Title]", DataBaseLib.DB.Connection.DBConnection))
      {
        Cmd.Parameters.AddWithValue("@Id_File", AppLib.AppData.Id_File);
        using (SQLiteDataReader Data = Cmd.ExecuteReader())
        {
          while (Data.Read())
          {
            ReportItem Item = new ReportItem() { TreeId = Convert.ToInt32(Data["Id"]), DataId = Data["Id_Data"] == DBNull.Value ? -1 : Convert.ToInt32(Data["Id_Data"]), Title = Data["Title"].ToString() };
            Reports.Add(Item);
            Lb_Reports.Items.Add(Item.Title);
          }
        }
      }
      if (Lb_Reports.Items.Count > 0) Lb_Reports.SelectedIndex = Math.Min(Math.Max(aIndex, 0), Lb_Reports.Items.Count - 1);
      ControlsState();
    }

    private void ControlsState()
    {
      Btn_Edit.Enabled = Btn_Copy.Enabled = Btn_Delete.Enabled = Lb_Reports.SelectedIndex != -1;
      if (Lb_Reports.SelectedIndex == -1) Grid_Data.DataSource = null;
    }

    /// <summary>Requête du rapport aDataId.</summary>
    private string CommandString(int aDataId)
    {
      string Model = EndUserReportingBuilder.GetModel(XmlDataBaseFieldsModel);
      if (ReportingType == ReportingLib.ReportingType.Chart)
      {
        return ReportingLib.Chart.Sql.CommandString(aDataId, Model, SqlFromCommand);
      }
      return ReportingLib.Query.Sql.CommandString(aDataId, Model, SqlFromCommand, SqlDefaultColumns, ReportingType);
    }

    private void Lb_Reports_SelectedIndexChanged(object sender, EventArgs e)
    {
      ControlsState();
      if (Lb_Reports.SelectedIndex == -1) return;
      DataTable Result = new DataTable();
      try
      {
        using (SQLiteDataAdapter Adapter = new SQLiteDataAdapter(CommandString(Reports[Lb_Reports.SelectedIndex].DataId), DataBaseLib.DB.Connection.DBConnection))
        {
          Adapter.Fill(Result);
        }
      }
      catch (Exception Ex)
      {
        MessageBox.Show(Ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      Grid_Data.DataSource = Result;
    }

    /// <summary>Ouvre la définition d'un rapport ; nouvelle entrée de la liste sauf pour une modification.</summary>
    private void EditReport(int aIndex, bool aCopy)
    {
      int DataId = aIndex != -1 ? Reports[aIndex].DataId : -1;
      string Title = aIndex != -1 ? Reports[aIndex].Title + (aCopy ? " (copie)" : "") : "";
      EndUserReportingBuilder Dlg = new EndUserReportingBuilder();
      Dlg.Ed_Title.Text = Title;
      Dlg.Id_Data = DataId;
      Dlg.ReportingType = ReportingType;
      Dlg.Copy = aCopy;
      Dlg.SqlFromCommand = SqlFromCommand;
      Dlg.XmlDataBaseFieldsModel = XmlDataBaseFieldsModel;
      if (Dlg.ShowDialog() == DialogResult.OK)
      {
        if (aIndex == -1 || aCopy)
        {
          using (SQLiteCommand Cmd = new SQLiteCommand("INSERT INTO [" + TreeTable() + "] ([Id_File], [Title], [Id_Data]) VALUES (@Id_File, @Title, @Id_Data)", DataBaseLib.DB.Connection.DBConnection))
          {
            Cmd.Parameters.AddWithValue("@Id_File", AppLib.AppData.Id_File);
            Cmd.Parameters.AddWithValue("@Title", Dlg.Ed_Title.Text);
            Cmd.Parameters.AddWithValue("@Id_Data", Dlg.Id_Data);
            Cmd.ExecuteNonQuery();
            Cmd.CommandText = "SELECT last_insert_rowid()";
            ReportingLib.Tree.SetTreeId(Dlg.Id_Data, Convert.ToInt32(Cmd.ExecuteScalar()), ReportingType);
          }
        }
        else
        {
          using (SQLiteCommand Cmd = new SQLiteCommand("UPDATE [" + TreeTable() + "] SET [Title]=@Title WHERE [Id]=@Id", DataBaseLib.DB.Connection.DBConnection))
          {
            Cmd.Parameters.AddWithValue("@Title", Dlg.Ed_Title.Text);
            Cmd.Parameters.AddWithValue("@Id", Reports[aIndex].TreeId);
            Cmd.ExecuteNonQuery();
          }
        }
        RefreshList(aIndex == -1 || aCopy ? Lb_Reports.Items.Count : aIndex);
      }
      Dlg.Dispose();
    }

    private void Btn_New_Click(object sender, EventArgs e)
    {
      EditReport(-1, false);
    }

    private void Btn_Edit_Click(object sender, EventArgs e)
    {
      if (Lb_Reports.SelectedIndex != -1) EditReport(Lb_Reports.SelectedIndex, false);
    }

    private void Btn_Copy_Click(object sender, EventArgs e)
    {
      if (Lb_Reports.SelectedIndex != -1) EditReport(Lb_Reports.SelectedIndex, true);
    }

    private void Btn_Delete_Click(object sender, EventArgs e)
    {
      int Index = Lb_Reports.SelectedIndex;
      if (Index == -1) return;
      if (MessageBox.Show("Supprimer le rapport \"" + Reports[Index].Title + "\" ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
      ReportingLib.Tree.DeleteDataFromTreeId(Reports[Index].DataId, ReportingType);
      using (SQLiteCommand Cmd = new SQLiteCommand("DELETE FROM [" + TreeTable() + "] WHERE [Id]=@Id", DataBaseLib.DB.Connection.DBConnection))
      {
        Cmd.Parameters.AddWithValue("@Id", Reports[Index].TreeId);
        Cmd.ExecuteNonQuery();
      }
      RefreshList(Index);
    }
  }
}
