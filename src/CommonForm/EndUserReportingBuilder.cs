using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace CommonForm
{
  /// <summary>
  /// DLG - Définition d'un rapport utilisateur (ReportingLib) : colonnes d'une requête
  /// (REPORTING_QUERY_DATA.Columns) ou abscisse/ordonnée d'un graphique (REPORTING_CHART_DATA
  /// X_Expression/Y_Expression), choisies parmi les champs du modèle de données. Id_Data : ligne
  /// éditée (-1 : nouvelle ; avec Copy, une nouvelle ligne reprend celle-ci).
  /// </summary>
  public partial class EndUserReportingBuilder : Form
  {
    public int Id_Data = -1;
    public ReportingLib.ReportingType ReportingType = ReportingLib.ReportingType.Query;
    public bool Copy = false;
    public string SqlFromCommand = "";
    /// <summary>Modèle de données ; vide : le fichier ReportingLib.DataModel.XmlDataBaseFieldsModelFileName.</summary>
    public string XmlDataBaseFieldsModel = "";

    // Valeurs de la ligne éditée, reprises telles quelles quand le dialogue ne les change pas.
    private string QueryXml = "";
    private string SortXml = "";

    public EndUserReportingBuilder()
    {
      InitializeComponent();
    }

    private string DataTable()
    {
      return ReportingType == ReportingLib.ReportingType.Chart ? "REPORTING_CHART_DATA" : "REPORTING_QUERY_DATA";
    }

    internal static string GetModel(string aModel)
    {
      if ((aModel ?? "") != string.Empty) return aModel;
      string FileName = ReportingLib.DataModel.XmlDataBaseFieldsModelFileName;
      return File.Exists(FileName) ? File.ReadAllText(FileName) : "";
    }

    private static bool Flag(DataRow aRow, string aColumn)
    {
      return aRow.Table.Columns.Contains(aColumn) && aRow[aColumn] != DBNull.Value && Convert.ToBoolean(aRow[aColumn]);
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      bool Chart = ReportingType == ReportingLib.ReportingType.Chart;
      Pan_Chart.Visible = Chart;
      Lb_Columns.Visible = !Chart;
      string Model = GetModel(XmlDataBaseFieldsModel);
      if (Model != string.Empty)
      {
        DataSet ModelDS = new DataSet();
        ModelDS.ReadXml(new XmlTextReader(new StringReader(Model)) { XmlResolver = null });
        foreach (DataRow Row in ModelDS.Tables["DATAFIELDS"].Rows)
        {
          string Name = Row["Name"].ToString();
          string Title = ModelDS.Tables["DATAFIELDS"].Columns.Contains("Title") ? Row["Title"].ToString() : Name;
          KeywordSearchSetting.FieldObject Field = new KeywordSearchSetting.FieldObject(Name, Title != string.Empty ? Title : Name);
          if (Flag(Row, "Column")) Lb_Columns.Items.Add(Field, false);
          if (Flag(Row, "XValue")) Cb_X.Items.Add(Field);
          if (Flag(Row, "YValue")) Cb_Y.Items.Add(Field);
        }
      }
      if (Id_Data != -1) ReadData();
      if (Cb_X.SelectedIndex == -1 && Cb_X.Items.Count > 0) Cb_X.SelectedIndex = 0;
      if (Cb_Y.SelectedIndex == -1 && Cb_Y.Items.Count > 0) Cb_Y.SelectedIndex = 0;
    }

    /// <summary>Reprend la définition enregistrée de la ligne Id_Data.</summary>
    private void ReadData()
    {
      using (SQLiteCommand Cmd = new SQLiteCommand("SELECT * FROM [" + DataTable() + "] WHERE [Id]=@Id", DataBaseLib.DB.Connection.DBConnection))
      {
        Cmd.Parameters.AddWithValue("@Id", Id_Data);
        using (SQLiteDataReader Data = Cmd.ExecuteReader())
        {
          if (!Data.Read()) return;
          QueryXml = Data["Query"].ToString();
          SortXml = Data["Sort"].ToString();
          if (ReportingType == ReportingLib.ReportingType.Chart)
          {
            SelectField(Cb_X, Data["X_Expression"].ToString());
            SelectField(Cb_Y, Data["Y_Expression"].ToString());
          }
          else
          {
            List<string> Columns = DataExportSelectFieldsList.SelectedFields(Data["Columns"].ToString());
            for (int i = 0; i < Lb_Columns.Items.Count; i++)
            {
              Lb_Columns.SetItemChecked(i, Columns.Contains(((KeywordSearchSetting.FieldObject)Lb_Columns.Items[i]).Name));
            }
          }
        }
      }
    }

    private static void SelectField(ComboBox aComboBox, string aName)
    {
      for (int i = 0; i < aComboBox.Items.Count; i++)
      {
        if (((KeywordSearchSetting.FieldObject)aComboBox.Items[i]).Name == aName) { aComboBox.SelectedIndex = i; return; }
      }
    }

    private static string FieldName(ComboBox aComboBox)
    {
      KeywordSearchSetting.FieldObject Field = aComboBox.SelectedItem as KeywordSearchSetting.FieldObject;
      return Field != null ? Field.Name : "";
    }

    /// <summary>Colonnes cochées : &lt;Columns&gt;&lt;Column name='n'&gt;&lt;FieldName/&gt;…</summary>
    private string ColumnsXml()
    {
      StringBuilder Xml = new StringBuilder("<Columns>\n");
      int n = 0;
      foreach (object Item in Lb_Columns.CheckedItems)
      {
        n++;
        Xml.Append("<Column name='" + n.ToString() + "'>\n<FieldName>" + ((KeywordSearchSetting.FieldObject)Item).Name + "</FieldName>\n</Column>\n");
      }
      return Xml.Append("</Columns>").ToString();
    }

    /// <summary>Enregistre la définition (nouvelle ligne quand Id_Data vaut -1 ou avec Copy).</summary>
    public void SaveData()
    {
      bool Insert = Id_Data == -1 || Copy;
      // Seul un graphique a une abscisse et une ordonnée.
      bool Chart = ReportingType == ReportingLib.ReportingType.Chart;
      string Sql = Insert
        ? "INSERT INTO [" + DataTable() + "] ([Id_File], [Columns], [Query], [Sort]" + (Chart ? ", [X_Expression], [Y_Expression]" : "") + ") VALUES (@Id_File, @Columns, @Query, @Sort" + (Chart ? ", @X, @Y" : "") + ")"
        : "UPDATE [" + DataTable() + "] SET [Columns]=@Columns, [Query]=@Query, [Sort]=@Sort" + (Chart ? ", [X_Expression]=@X, [Y_Expression]=@Y" : "") + " WHERE [Id]=@Id";
      using (SQLiteCommand Cmd = new SQLiteCommand(Sql, DataBaseLib.DB.Connection.DBConnection))
      {
        Cmd.Parameters.AddWithValue("@Id_File", AppLib.AppData.Id_File);
        Cmd.Parameters.AddWithValue("@Columns", ReportingType == ReportingLib.ReportingType.Chart ? "" : ColumnsXml());
        Cmd.Parameters.AddWithValue("@Query", QueryXml);
        Cmd.Parameters.AddWithValue("@Sort", SortXml);
        Cmd.Parameters.AddWithValue("@X", FieldName(Cb_X));
        Cmd.Parameters.AddWithValue("@Y", FieldName(Cb_Y));
        Cmd.Parameters.AddWithValue("@Id", Id_Data);
        Cmd.ExecuteNonQuery();
      }
      if (Insert)
      {
        using (SQLiteCommand Cmd = new SQLiteCommand("SELECT last_insert_rowid()", DataBaseLib.DB.Connection.DBConnection))
        {
          Id_Data = Convert.ToInt32(Cmd.ExecuteScalar());
        }
        Copy = false;
      }
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      if (Ed_Title.Text.Trim() == string.Empty)
      {
        MessageBox.Show("Le titre du rapport est obligatoire.", "Rapport", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }
      SaveData();
      DialogResult = DialogResult.OK;
    }
  }
}
