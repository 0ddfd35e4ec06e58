using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace CommonForm
{
  /// <summary>
  /// DLG - Importation d'un fichier texte : chaque champ importable du modèle de données reçoit une
  /// colonne du fichier (la première ligne du fichier porte les titres des colonnes).
  /// </summary>
  public partial class DataImportSelectFieldsList : Form
  {
    // Entrées
    public string XmlDataBaseFieldsModelString = "";
    public string[] GroupsList = null;
    public string FileName = "";
    // Sorties
    /// <summary>Correspondances : &lt;Columns&gt;&lt;Column name='n'&gt;&lt;FieldName/&gt;&lt;ImportColumnTitle/&gt;…</summary>
    public string XmlImportModelString = "";
    /// <summary>Lignes du fichier, la première étant celle des titres.</summary>
    public string[] ImportData = new string[0];
    public string Separator = ";";
    /// <summary>Les doublons sont écartés à l'importation.</summary>
    public bool TestDouble = true;

    /// <summary>Champ du modèle et colonne du fichier qui lui est associée.</summary>
    private class MapItem
    {
      public KeywordSearchSetting.FieldObject Field;
      public string Column = "";
      public override string ToString()
      {
        return Field.Title + (Column != string.Empty ? "   <-   " + Column : "");
      }
    }

    public DataImportSelectFieldsList()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      Lab_FileName.Text = FileName;
      Check_TestDouble.Checked = TestDouble;
      ImportData = ReadLines(FileName);
      FillFieldsList();
      // Le séparateur proposé est celui que la ligne des titres contient.
      string Header = ImportData.Length > 0 ? ImportData[0] : "";
      string Guess = Header.IndexOf('\t') != -1 ? "Tabulation" : Header.IndexOf(';') != -1 ? "Point virgule" : Header.IndexOf(',') != -1 ? "Virgule" : Header.IndexOf(' ') != -1 ? "Espace" : "Point virgule";
      Cb_Separator.SelectedIndex = Cb_Separator.Items.IndexOf(Guess);
    }

    /// <summary>
    /// Lignes non vides du fichier, lu en UTF-8 ou, s'il n'en est pas, en Windows-1252.
    /// </summary>
    internal static string[] ReadLines(string aFileName)
    {
      if (aFileName == string.Empty || !File.Exists(aFileName)) return new string[0];
      byte[] Bytes = File.ReadAllBytes(aFileName);
      string Text;
      try
      {
        Text = new UTF8Encoding(false, true).GetString(Bytes);
      }
      catch (DecoderFallbackException)
      {
        Text = Encoding.GetEncoding(1252).GetString(Bytes);
      }
      Text = Text.TrimStart('\uFEFF');
      List<string> Lines = new List<string>();
      foreach (string Line in Text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n'))
      {
        if (Line.Trim() != string.Empty) Lines.Add(Line);
      }
      return Lines.ToArray();
    }

    /// <summary>Champs importables : colonne Import du modèle, dans les groupes de GroupsList.</summary>
    private void FillFieldsList()
    {
      Lb_FieldsList.Items.Clear();
      if (XmlDataBaseFieldsModelString == string.Empty) return;
      DataSet Model = new DataSet();
      Model.ReadXml(new XmlTextReader(new StringReader(XmlDataBaseFieldsModelString)) { XmlResolver = null });
      DataTable Fields = Model.Tables["DATAFIELDS"];
      foreach (DataRow Row in Fields.Rows)
      {
        if (GroupsList != null && Fields.Columns.Contains("Group") && Array.IndexOf(GroupsList, Row["Group"].ToString()) == -1) continue;
        if (Fields.Columns.Contains("Import") && (Row["Import"] == DBNull.Value || !Convert.ToBoolean(Row["Import"]))) continue;
        string Name = Row["Name"].ToString();
        string Title = Fields.Columns.Contains("Title") ? DataBaseLib.Sql.SQLite.ReplaceSqlExpression(Row["Title"].ToString()) : Name;
        Lb_FieldsList.Items.Add(new MapItem() { Field = new KeywordSearchSetting.FieldObject(Name, Title) });
      }
    }

    /// <summary>Titres des colonnes du fichier pour le séparateur choisi.</summary>
    public string[] FileColumns()
    {
      if (ImportData.Length == 0) return new string[0];
      return ImportData[0].Split(DataBaseLib.IO.Text.GetSeparator(Cb_Separator.Text).ToCharArray());
    }

    /// <summary>
    /// Chaque champ reçoit la colonne du fichier qui porte son titre ou son nom (sans tenir compte
    /// de la casse) ; sinon aucune.
    /// </summary>
    private void AutoMap()
    {
      string[] Columns = FileColumns();
      for (int i = 0; i < Lb_FieldsList.Items.Count; i++)
      {
        MapItem Item = (MapItem)Lb_FieldsList.Items[i];
        Item.Column = "";
        foreach (string Column in Columns)
        {
          if (string.Equals(Column.Trim(), Item.Field.Title.Trim(), StringComparison.CurrentCultureIgnoreCase) ||
              string.Equals(Column.Trim(), Item.Field.Name, StringComparison.CurrentCultureIgnoreCase))
          {
            Item.Column = Column;
            break;
          }
        }
        Lb_FieldsList.Items[i] = Item;
      }
    }

    private void Cb_Separator_SelectedIndexChanged(object sender, EventArgs e)
    {
      Cb_Column.Items.Clear();
      Cb_Column.Items.Add("");
      foreach (string Column in FileColumns()) Cb_Column.Items.Add(Column);
      AutoMap();
      if (Lb_FieldsList.Items.Count > 0 && Lb_FieldsList.SelectedIndex == -1) Lb_FieldsList.SelectedIndex = 0;
      Lb_FieldsList_SelectedIndexChanged(sender, e);
    }

    private void Lb_FieldsList_SelectedIndexChanged(object sender, EventArgs e)
    {
      MapItem Item = Lb_FieldsList.SelectedItem as MapItem;
      Cb_Column.Enabled = Item != null;
      if (Item != null) Cb_Column.SelectedIndex = Math.Max(0, Cb_Column.Items.IndexOf(Item.Column));
    }

    /// <summary>Associe la colonne aColumn ("" : aucune) au champ sélectionné.</summary>
    public void SetColumn(string aColumn)
    {
      int Index = Lb_FieldsList.SelectedIndex;
      if (Index == -1) return;
      MapItem Item = (MapItem)Lb_FieldsList.Items[Index];
      Item.Column = aColumn;
      Lb_FieldsList.Items[Index] = Item;
      Lb_FieldsList.SelectedIndex = Index;
    }

    private void Cb_Column_SelectionChangeCommitted(object sender, EventArgs e)
    {
      SetColumn(Cb_Column.SelectedItem != null ? Cb_Column.SelectedItem.ToString() : "");
    }

    /// <summary>Modèle d'importation : les champs associés à une colonne, dans l'ordre de la liste.</summary>
    public string GetXmlImportModel()
    {
      StringBuilder Xml = new StringBuilder("<Columns>\r\n");
      int n = 0;
      foreach (MapItem Item in Lb_FieldsList.Items)
      {
        if (Item.Column == string.Empty) continue;
        n++;
        Xml.Append("<Column name='" + n.ToString() + "'>\r\n");
        Xml.Append("<FieldName>" + XmlLib.Strings.SpecCharToXmlChar(Item.Field.Name) + "</FieldName>\r\n");
        Xml.Append("<ImportColumnTitle>" + XmlLib.Strings.SpecCharToXmlChar(Item.Column) + "</ImportColumnTitle>\r\n");
        Xml.Append("</Column>\r\n");
      }
      Xml.Append("</Columns>");
      return n > 0 ? Xml.ToString() : "";
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      string Model = GetXmlImportModel();
      if (Model == string.Empty || ImportData.Length < 2)
      {
        MessageBox.Show(ImportData.Length < 2 ? "Le fichier ne contient aucune ligne à importer." : "Aucune colonne du fichier n'est associée à un champ.", "Importation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }
      XmlImportModelString = Model;
      Separator = DataBaseLib.IO.Text.GetSeparator(Cb_Separator.Text);
      TestDouble = Check_TestDouble.Checked;
      DialogResult = DialogResult.OK;
    }
  }
}
