using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace CommonForm
{
  /// <summary>
  /// DLG - Exportation au format texte : choix et ordre des colonnes parmi les champs du modèle de
  /// données (DATAFIELDS : Name, Title, Sql…), puis écriture du fichier. L'appelant ne fait rien
  /// après OK.
  /// </summary>
  public partial class DataExportSelectFieldsList : Form
  {
    public string SqlSelect = "";
    public string SqlFrom = "";
    public string SqlWhere = "";
    public string SqlOrderBy = "";
    /// <summary>Modèle de données (DataSet XML, table DATAFIELDS).</summary>
    public string XmlDataBaseFieldsModelString = "";
    /// <summary>Colonnes cochées au départ : &lt;Columns&gt;&lt;Column name='n'&gt;&lt;FieldName&gt;…</summary>
    public string XmlSelectedColumnsString = "";
    /// <summary>Groupes du modèle proposés (null : tous les champs).</summary>
    public string[] GroupsList = null;

    /// <summary>Expression SQL de chaque champ proposé, par nom.</summary>
    private Dictionary<string, string> FieldsSql = new Dictionary<string, string>();

    public DataExportSelectFieldsList()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      if (Cb_Separator.SelectedIndex == -1) Cb_Separator.SelectedIndex = 1;
      FillFieldsList();
      ControlsState();
    }

    /// <summary>Noms des champs de XmlSelectedColumnsString, dans l'ordre.</summary>
    internal static List<string> SelectedFields(string aXmlColumns)
    {
      List<string> Result = new List<string>();
      if ((aXmlColumns ?? "") == string.Empty) return Result;
      XmlDocument Doc = new XmlDocument();
      Doc.Load(new XmlTextReader(new StringReader(aXmlColumns)) { XmlResolver = null });
      foreach (XmlNode Node in Doc.SelectNodes("//Columns/Column/FieldName"))
      {
        Result.Add(Node.InnerText);
      }
      return Result;
    }

    /// <summary>
    /// Les colonnes choisies au départ viennent en tête, cochées et dans leur ordre ; puis les
    /// autres champs exportables (colonne Export du modèle quand elle existe) du modèle.
    /// </summary>
    private void FillFieldsList()
    {
      Lb_FieldsList.Items.Clear();
      FieldsSql.Clear();
      if (XmlDataBaseFieldsModelString == string.Empty) return;
      DataSet Model = new DataSet();
      Model.ReadXml(new XmlTextReader(new StringReader(XmlDataBaseFieldsModelString)) { XmlResolver = null });
      DataTable Fields = Model.Tables["DATAFIELDS"];
      List<KeywordSearchSetting.FieldObject> Offered = new List<KeywordSearchSetting.FieldObject>();
      foreach (DataRow Row in Fields.Rows)
      {
        if (GroupsList != null && Fields.Columns.Contains("Group") && Array.IndexOf(GroupsList, Row["Group"].ToString()) == -1) continue;
        if (Fields.Columns.Contains("Export") && Row["Export"] != DBNull.Value && !Convert.ToBoolean(Row["Export"])) continue;
        string Sql = Fields.Columns.Contains("Sql") ? Row["Sql"].ToString().Trim() : "";
        string Name = Row["Name"].ToString();
        if (Sql == string.Empty || FieldsSql.ContainsKey(Name)) continue;
        FieldsSql[Name] = Sql;
        string Title = Fields.Columns.Contains("Title") ? DataBaseLib.Sql.SQLite.ReplaceSqlExpression(Row["Title"].ToString()) : Name;
        Offered.Add(new KeywordSearchSetting.FieldObject(Name, Title));
      }
      foreach (string Name in SelectedFields(XmlSelectedColumnsString))
      {
        KeywordSearchSetting.FieldObject Field = Offered.Find(f => f.Name == Name);
        if (Field != null)
        {
          Lb_FieldsList.Items.Add(Field, true);
          Offered.Remove(Field);
        }
      }
      foreach (KeywordSearchSetting.FieldObject Field in Offered)
      {
        Lb_FieldsList.Items.Add(Field, false);
      }
    }

    /// <summary>Colonnes cochées, dans l'ordre de la liste : nom et titre.</summary>
    public List<KeyValuePair<string, string>> CheckedColumns()
    {
      List<KeyValuePair<string, string>> Result = new List<KeyValuePair<string, string>>();
      for (int i = 0; i < Lb_FieldsList.Items.Count; i++)
      {
        if (Lb_FieldsList.GetItemChecked(i))
        {
          KeywordSearchSetting.FieldObject Field = (KeywordSearchSetting.FieldObject)Lb_FieldsList.Items[i];
          Result.Add(new KeyValuePair<string, string>(Field.Name, Field.Title));
        }
      }
      return Result;
    }

    /// <summary>
    /// Écrit dans aFileName les colonnes cochées des enregistrements de la requête
    /// (SqlSelect/SqlFrom/SqlWhere/SqlOrderBy) ; retourne le nombre de lignes écrites.
    /// </summary>
    public int ExportToFile(string aFileName)
    {
      List<KeyValuePair<string, string>> Columns = CheckedColumns();
      string Select = SqlSelect.Trim().StartsWith("SELECT ", StringComparison.OrdinalIgnoreCase) ? SqlSelect.Trim() : "SELECT DISTINCT " + SqlSelect.Trim();
      foreach (KeyValuePair<string, string> Column in Columns)
      {
        Select += (Select.EndsWith(" ") ? "" : ", ") + FieldsSql[Column.Key] + " as [" + Column.Key + "]";
      }
      string Sql = Select + " " + ExportTxt.Clause("FROM", SqlFrom) + " " + ExportTxt.Clause("WHERE", SqlWhere) + " " + ExportTxt.Clause("ORDER BY", SqlOrderBy);
      return ExportTxt.WriteQuery(Sql, aFileName, DataBaseLib.IO.Text.GetSeparator(Cb_Separator.Text), Check_Header.Checked, Columns);
    }

    private void ControlsState()
    {
      Btn_Ok.Enabled = Lb_FieldsList.CheckedItems.Count > 0;
    }

    private void Lb_FieldsList_ItemCheck(object sender, ItemCheckEventArgs e)
    {
      // L'état coché n'est à jour qu'après l'événement.
      BeginInvoke(new MethodInvoker(ControlsState));
    }

    private void MoveItem(int aStep)
    {
      int Index = Lb_FieldsList.SelectedIndex;
      int Target = Index + aStep;
      if (Index < 0 || Target < 0 || Target >= Lb_FieldsList.Items.Count) return;
      object Item = Lb_FieldsList.Items[Index];
      bool Checked = Lb_FieldsList.GetItemChecked(Index);
      Lb_FieldsList.Items.RemoveAt(Index);
      Lb_FieldsList.Items.Insert(Target, Item);
      Lb_FieldsList.SetItemChecked(Target, Checked);
      Lb_FieldsList.SelectedIndex = Target;
    }

    private void Btn_Up_Click(object sender, EventArgs e)
    {
      MoveItem(-1);
    }

    private void Btn_Down_Click(object sender, EventArgs e)
    {
      MoveItem(1);
    }

    private void Btn_All_Click(object sender, EventArgs e)
    {
      for (int i = 0; i < Lb_FieldsList.Items.Count; i++) Lb_FieldsList.SetItemChecked(i, true);
    }

    private void Btn_None_Click(object sender, EventArgs e)
    {
      for (int i = 0; i < Lb_FieldsList.Items.Count; i++) Lb_FieldsList.SetItemChecked(i, false);
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      if (CheckedColumns().Count == 0) return;
      string FileName = ExportTxt.SaveDlg();
      if (FileName == string.Empty) return;
      int Count = ExportToFile(FileName);
      MessageBox.Show("Exportation terminée.\r\n" + Count.ToString() + " ligne(s) exportée(s).", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
      DialogResult = DialogResult.OK;
    }
  }
}
