using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// DLG - Exportation au format texte du résultat d'une requête (toutes ses colonnes).
  /// </summary>
  public partial class ExportTxt : Form
  {
    public string SqlSelect = "";
    public string SqlFrom = "";
    public string SqlWhere = "";
    public string SqlOrderBy = "";

    public ExportTxt()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      if (Cb_Separator.SelectedIndex == -1) Cb_Separator.SelectedIndex = 1;
    }

    /// <summary>
    /// Ajoute le mot clé aKeyword devant la clause aText quand elle ne le porte pas déjà ;
    /// une clause vide reste vide.
    /// </summary>
    internal static string Clause(string aKeyword, string aText)
    {
      string Text = (aText ?? "").Trim();
      if (Text == string.Empty) return "";
      if (Text.StartsWith(aKeyword + " ", StringComparison.OrdinalIgnoreCase)) return Text;
      return aKeyword + " " + Text;
    }

    /// <summary>Valeur d'un champ telle qu'écrite dans le fichier.</summary>
    internal static string FormatValue(object aValue, string aSeparator)
    {
      string Result;
      if (aValue == null || aValue == DBNull.Value) Result = "";
      else if (aValue is DateTime) Result = ((DateTime)aValue).TimeOfDay == TimeSpan.Zero ? ((DateTime)aValue).ToShortDateString() : ((DateTime)aValue).ToString();
      else if (aValue is bool) Result = (bool)aValue ? "Oui" : "Non";
      else Result = aValue.ToString();
      // Une valeur ne doit couper ni la ligne ni les colonnes.
      Result = Result.Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ");
      if (aSeparator != string.Empty) Result = Result.Replace(aSeparator, " ");
      return Result;
    }

    /// <summary>
    /// Exécute aSql et écrit le résultat dans aFileName, une ligne par enregistrement. aColumns
    /// donne les colonnes écrites (nom dans la requête, titre de l'entête) ; null : toutes les
    /// colonnes sous leur nom. Retourne le nombre de lignes écrites.
    /// </summary>
    internal static int WriteQuery(string aSql, string aFileName, string aSeparator, bool aHeader, List<KeyValuePair<string, string>> aColumns)
    {
      int Count = 0;
      using (SQLiteCommand Cmd = new SQLiteCommand(aSql, DataBaseLib.DB.Connection.DBConnection))
      using (SQLiteDataReader Data = Cmd.ExecuteReader())
      using (StreamWriter Writer = new StreamWriter(aFileName, false, new UTF8Encoding(true)))
      {
        List<int> Indexes = new List<int>();
        List<string> Titles = new List<string>();
        if (aColumns == null)
        {
          for (int i = 0; i < Data.FieldCount; i++) { Indexes.Add(i); Titles.Add(Data.GetName(i)); }
        }
        else
        {
          foreach (KeyValuePair<string, string> Column in aColumns) { Indexes.Add(Data.GetOrdinal(Column.Key)); Titles.Add(Column.Value); }
        }
        if (aHeader)
        {
          List<string> Line = new List<string>();
          foreach (string Title in Titles) Line.Add(FormatValue(Title, aSeparator));
          Writer.WriteLine(string.Join(aSeparator, Line.ToArray()));
        }
        while (Data.Read())
        {
          List<string> Line = new List<string>();
          foreach (int Index in Indexes) Line.Add(FormatValue(Data.GetValue(Index), aSeparator));
          Writer.WriteLine(string.Join(aSeparator, Line.ToArray()));
          Count++;
        }
      }
      return Count;
    }

    /// <summary>Demande le fichier de destination ; "" si l'utilisateur renonce.</summary>
    internal static string SaveDlg()
    {
      string Result = "";
      using (SaveFileDialog Dlg = new SaveFileDialog())
      {
        Dlg.Title = "Enregistrer sous ...";
        Dlg.Filter = "Fichier texte|*.txt|Fichier CSV|*.csv|Tous les fichiers|*.*";
        Dlg.FilterIndex = 1;
        Dlg.RestoreDirectory = true;
        if (Dlg.ShowDialog() == DialogResult.OK) Result = Dlg.FileName;
      }
      return Result;
    }

    /// <summary>Écrit le résultat de la requête dans aFileName ; retourne le nombre de lignes.</summary>
    public int ExportToFile(string aFileName)
    {
      string Sql = Clause("SELECT", SqlSelect) + " " + Clause("FROM", SqlFrom) + " " + Clause("WHERE", SqlWhere) + " " + Clause("ORDER BY", SqlOrderBy);
      return WriteQuery(Sql, aFileName, DataBaseLib.IO.Text.GetSeparator(Cb_Separator.Text), Check_Header.Checked, null);
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      string FileName = SaveDlg();
      if (FileName == string.Empty) return;
      int Count = ExportToFile(FileName);
      MessageBox.Show("Exportation terminée.\r\n" + Count.ToString() + " ligne(s) exportée(s).", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
      DialogResult = DialogResult.OK;
    }
  }
}
