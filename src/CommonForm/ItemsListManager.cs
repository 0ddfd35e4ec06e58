using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// DLG - Edition d'une liste d'éléments d'une table du dossier courant (ex. AGENDACATEGORIESLIST :
  /// Title, TextColor, BackgroundColor). Les modifications sont enregistrées à la validation. La
  /// suppression d'un élément référencé par LinkTableName.LinkFieldName suit UpdateLinkedDataType.
  /// </summary>
  public partial class ItemsListManager : Form
  {
    public string TableName = "";
    public string LinkTableName = "";
    public string LinkFieldName = "";
    public Types.ItemsListManager.UpdateLinkedData UpdateLinkedDataType = Types.ItemsListManager.UpdateLinkedData.None;
    public string ForbiddenDeleteMsg = "";

    private SQLiteDataAdapter Adapter = null;
    private DataTable Items = null;
    private bool Filling = false;

    public ItemsListManager()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      Adapter = new SQLiteDataAdapter("SELECT * FROM [" + TableName + "] WHERE [Id_File]=@Id_File ORDER BY [Id]", DataBaseLib.DB.Connection.DBConnection);
      Adapter.SelectCommand.Parameters.AddWithValue("@Id_File", AppLib.AppData.Id_File);
      new SQLiteCommandBuilder(Adapter);
      Items = new DataTable();
      Adapter.Fill(Items);
      RefreshList(0);
    }

    /// <summary>Lignes de la table encore présentes (les lignes supprimées sont écartées).</summary>
    private DataRow[] VisibleRows()
    {
      return Items.Select("", "", DataViewRowState.CurrentRows);
    }

    private DataRow SelectedRow()
    {
      DataRow[] Rows = VisibleRows();
      int Index = Lb_Items.SelectedIndex;
      return (Index >= 0 && Index < Rows.Length) ? Rows[Index] : null;
    }

    private void RefreshList(int aIndex)
    {
      Filling = true;
      Lb_Items.Items.Clear();
      foreach (DataRow Row in VisibleRows()) Lb_Items.Items.Add(Row["Title"].ToString());
      Filling = false;
      if (Lb_Items.Items.Count > 0) Lb_Items.SelectedIndex = Math.Min(Math.Max(aIndex, 0), Lb_Items.Items.Count - 1);
      ShowEditor();
    }

    private static Color GetColor(DataRow aRow, string aColumn, Color aDefault)
    {
      if (!aRow.Table.Columns.Contains(aColumn) || aRow[aColumn] == DBNull.Value) return aDefault;
      Color Result = GfxLib.Colors.ARGBStringToColor(aRow[aColumn].ToString());
      return Result.IsEmpty ? aDefault : Result;
    }

    private void ShowEditor()
    {
      DataRow Row = SelectedRow();
      GroupBox_Editor.Enabled = Btn_Delete.Enabled = Row != null;
      Filling = true;
      Ed_Title.Text = Row != null ? Row["Title"].ToString() : "";
      Filling = false;
      Btn_TextColor.BackColor = Row != null ? GetColor(Row, "TextColor", Color.Black) : SystemColors.Control;
      Btn_BackgroundColor.BackColor = Row != null ? GetColor(Row, "BackgroundColor", Color.White) : SystemColors.Control;
      Lab_Sample.Text = Ed_Title.Text;
      Lab_Sample.ForeColor = Btn_TextColor.BackColor;
      Lab_Sample.BackColor = Btn_BackgroundColor.BackColor;
    }

    private void SetValue(string aColumn, object aValue)
    {
      DataRow Row = SelectedRow();
      if (Row == null || !Items.Columns.Contains(aColumn)) return;
      Row[aColumn] = aValue;
      if (Items.Columns.Contains("Mod_Date")) Row["Mod_Date"] = DateTime.Now;
    }

    private void Lb_Items_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!Filling) ShowEditor();
    }

    private void Ed_Title_TextChanged(object sender, EventArgs e)
    {
      if (Filling) return;
      SetValue("Title", Ed_Title.Text);
      Filling = true;
      Lb_Items.Items[Lb_Items.SelectedIndex] = Ed_Title.Text;
      Filling = false;
      Lab_Sample.Text = Ed_Title.Text;
    }

    private void PickColor(string aColumn, Button aButton)
    {
      using (ColorDialog Dlg = new ColorDialog())
      {
        Dlg.Color = aButton.BackColor;
        Dlg.FullOpen = true;
        if (Dlg.ShowDialog() == DialogResult.OK)
        {
          SetValue(aColumn, GfxLib.Colors.ColorToARGBString(Dlg.Color));
          ShowEditor();
        }
      }
    }

    private void Btn_TextColor_Click(object sender, EventArgs e)
    {
      PickColor("TextColor", Btn_TextColor);
    }

    private void Btn_BackgroundColor_Click(object sender, EventArgs e)
    {
      PickColor("BackgroundColor", Btn_BackgroundColor);
    }

    /// <summary>Ajoute un élément à la liste (enregistré à la validation).</summary>
    public void AddItem(string aTitle)
    {
      DataRow Row = Items.NewRow();
      if (Items.Columns.Contains("Id_File")) Row["Id_File"] = AppLib.AppData.Id_File;
      if (Items.Columns.Contains("Add_Date")) Row["Add_Date"] = DateTime.Now;
      if (Items.Columns.Contains("Mod_Date")) Row["Mod_Date"] = DateTime.Now;
      if (Items.Columns.Contains("TextColor")) Row["TextColor"] = GfxLib.Colors.ColorToARGBString(Color.Black);
      if (Items.Columns.Contains("BackgroundColor")) Row["BackgroundColor"] = GfxLib.Colors.ColorToARGBString(Color.White);
      Row["Title"] = aTitle;
      Items.Rows.Add(Row);
      RefreshList(VisibleRows().Length - 1);
    }

    private void Btn_Add_Click(object sender, EventArgs e)
    {
      AddItem("Nouvel élément");
      Ed_Title.Focus();
      Ed_Title.SelectAll();
    }

    /// <summary>Nombre d'enregistrements de la table liée qui référencent l'élément aId.</summary>
    private int LinkedCount(int aId)
    {
      if (LinkTableName == string.Empty || LinkFieldName == string.Empty) return 0;
      using (SQLiteCommand Cmd = new SQLiteCommand("SELECT COUNT(*) FROM [" + LinkTableName + "] WHERE [" + LinkFieldName + "]=@Id", DataBaseLib.DB.Connection.DBConnection))
      {
        Cmd.Parameters.AddWithValue("@Id", aId);
        return Convert.ToInt32(Cmd.ExecuteScalar());
      }
    }

    /// <summary>
    /// Retire l'élément sélectionné ; refusé (message ForbiddenDeleteMsg) quand des données liées
    /// y font référence et que UpdateLinkedDataType l'interdit. Retourne vrai s'il est retiré.
    /// </summary>
    public bool DeleteSelected()
    {
      DataRow Row = SelectedRow();
      if (Row == null) return false;
      if (UpdateLinkedDataType == Types.ItemsListManager.UpdateLinkedData.Forbidden && Row.RowState != DataRowState.Added &&
          LinkedCount(Convert.ToInt32(Row["Id"])) > 0)
      {
        MessageBox.Show(ForbiddenDeleteMsg, "Suppression impossible", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return false;
      }
      int Index = Lb_Items.SelectedIndex;
      Row.Delete();
      RefreshList(Index);
      return true;
    }

    private void Btn_Delete_Click(object sender, EventArgs e)
    {
      DeleteSelected();
    }

    /// <summary>Enregistre les ajouts, modifications et suppressions dans la table.</summary>
    public void SaveData()
    {
      Adapter.Update(Items);
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      SaveData();
      DialogResult = DialogResult.OK;
    }
  }
}
