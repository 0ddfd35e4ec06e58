using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace peldenex.Components
{
  /// <summary>
  /// Grille de la corbeille : une ligne par donnée supprimée (table TRASH de XmlDataSetString :
  /// Id, Check, DeletedDate, Description), la colonne Check se coche d'un clic.
  /// </summary>
  public partial class DataTrashListCtrl : UserControl
  {
    #region Evénements
    public class CheckEventArgs : EventArgs
    {
      public int Id;
      public bool Checked;
      public CheckEventArgs(int aId, bool aChecked)
      {
        Id = aId;
        Checked = aChecked;
      }
    }
    public delegate void CheckChangedHandler(object sender, CheckEventArgs e);
    /// <summary>Une ligne a été cochée ou décochée par l'utilisateur.</summary>
    public event CheckChangedHandler CheckChanged;
    protected virtual void OnCheckChanged(CheckEventArgs e)
    {
      if (CheckChanged != null) CheckChanged(this, e);
    }
    #endregion

    #region Attributs
    private string _XmlDataSetString = "";
    private string[] _VisibleColumns = new string[] { "Check", "DeletedDate", "Description" };
    private DataTable TrashTable = null;
    #endregion

    public DataTrashListCtrl()
    {
      InitializeComponent();
    }

    #region Propriétés
    [Description("Données (DataSet XML, table TRASH)")]
    public string XmlDataSetString
    {
      get { return _XmlDataSetString; }
      set { _XmlDataSetString = value ?? ""; }
    }

    [Description("Colonnes affichées, dans l'ordre")]
    public string[] VisibleColumns
    {
      get { return _VisibleColumns; }
      set { _VisibleColumns = value ?? new string[0]; }
    }

    [Description("Colonne qui prend la largeur restante")]
    public string AdjustedColumnSize { get; set; } = "";

    public Bitmap CheckImg { get; set; }
    public Bitmap UnCheckImg { get; set; }

    [Browsable(false)]
    public int RowCount
    {
      get { return Grid_List.Rows.Count; }
      set { }
    }

    public Font RowHeaderFont
    {
      get { return Grid_List.ColumnHeadersDefaultCellStyle.Font; }
      set { Grid_List.ColumnHeadersDefaultCellStyle.Font = value; }
    }
    public int RowHeaderHeight
    {
      get { return Grid_List.ColumnHeadersHeight; }
      set { Grid_List.ColumnHeadersHeight = value; }
    }
    public Font RowsFont
    {
      get { return Grid_List.DefaultCellStyle.Font; }
      set { Grid_List.DefaultCellStyle.Font = value; }
    }
    public int RowsHeight
    {
      get { return Grid_List.RowTemplate.Height; }
      set { Grid_List.RowTemplate.Height = value; }
    }

    public bool DoubleClickEdit { get; set; }
    public bool ShadowTopVisible { get; set; }
    public bool ShowContextMenuStrip { get; set; }

    // Contrôles externes (boutons) que la grille peut piloter, et leur état.
    public Control ControlAllRentCall { get; set; }
    public Control ControlPrintList { get; set; }
    public Control ControlRentCall { get; set; }
    public Control ControlSelectAll { get; set; }
    public Control ControlUnSelectAll { get; set; }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public Ctrls.Properties.ControlState ControlAllRentCallState { get; set; } = new Ctrls.Properties.ControlState();
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public Ctrls.Properties.ControlState ControlPrintListState { get; set; } = new Ctrls.Properties.ControlState();
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public Ctrls.Properties.ControlState ControlRentCallState { get; set; } = new Ctrls.Properties.ControlState();
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public Ctrls.Properties.ControlState ControlSelectAllState { get; set; } = new Ctrls.Properties.ControlState();
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public Ctrls.Properties.ControlState ControlUnSelectAllState { get; set; } = new Ctrls.Properties.ControlState();
    #endregion

    #region Méthodes
    /// <summary>
    /// Recharge la grille depuis XmlDataSetString ; une chaîne vide vide la grille.
    /// </summary>
    public void RefreshList()
    {
      Grid_List.Rows.Clear();
      Grid_List.Columns.Clear();
      TrashTable = null;
      if (_XmlDataSetString != string.Empty)
      {
        DataSet Data = new DataSet();
        Data.ReadXml(new XmlTextReader(new StringReader(_XmlDataSetString)) { XmlResolver = null });
        TrashTable = Data.Tables["TRASH"];
      }
      foreach (string Name in _VisibleColumns)
      {
        DataGridViewColumn Column;
        if (Name == "Check")
        {
          Column = new DataGridViewImageColumn() { HeaderText = "", Width = 30, Resizable = DataGridViewTriState.False };
        }
        else
        {
          Column = new DataGridViewTextBoxColumn() { HeaderText = ColumnTitle(Name), ReadOnly = true };
          if (Name == "DeletedDate") Column.Width = 150;
        }
        Column.Name = Name;
        Column.SortMode = DataGridViewColumnSortMode.NotSortable;
        if (Name == AdjustedColumnSize) Column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        Grid_List.Columns.Add(Column);
      }
      if (TrashTable != null)
      {
        foreach (DataRow Row in TrashTable.Rows)
        {
          int Index = Grid_List.Rows.Add();
          DataGridViewRow GridRow = Grid_List.Rows[Index];
          GridRow.Tag = Convert.ToInt32(Row["Id"]);
          foreach (DataGridViewColumn Column in Grid_List.Columns)
          {
            switch (Column.Name)
            {
              case "Check":
                GridRow.Cells[Column.Index].Value = CheckImage(IsChecked(Row));
                break;
              case "DeletedDate":
                GridRow.Cells[Column.Index].Value = (Row["DeletedDate"] == DBNull.Value) ? "" : Convert.ToDateTime(Row["DeletedDate"]).ToShortDateString();
                break;
              default:
                GridRow.Cells[Column.Index].Value = TrashTable.Columns.Contains(Column.Name) ? Row[Column.Name].ToString() : "";
                break;
            }
          }
        }
      }
    }

    private static bool IsChecked(DataRow aRow)
    {
      return aRow["Check"] != DBNull.Value && Convert.ToBoolean(aRow["Check"]);
    }

    private Image CheckImage(bool aChecked)
    {
      Image Img = aChecked ? (Image)CheckImg : UnCheckImg;
      if (Img == null)
      {
        // Sans image fournie, une case à cocher dessinée.
        Bitmap Box = new Bitmap(16, 16);
        using (Graphics g = Graphics.FromImage(Box))
        {
          ControlPaint.DrawCheckBox(g, 0, 0, 16, 16, aChecked ? ButtonState.Checked | ButtonState.Flat : ButtonState.Normal | ButtonState.Flat);
        }
        Img = Box;
      }
      return Img;
    }

    private static string ColumnTitle(string aName)
    {
      switch (aName)
      {
        case "DeletedDate": return "Date de suppression";
        case "Description": return "Description";
        default: return aName;
      }
    }

    /// <summary>
    /// Inverse la coche de la ligne aRowIndex et prévient les abonnés.
    /// </summary>
    public void ToggleCheck(int aRowIndex)
    {
      if (TrashTable == null || aRowIndex < 0 || aRowIndex >= TrashTable.Rows.Count) return;
      DataRow Row = TrashTable.Rows[aRowIndex];
      bool Value = !IsChecked(Row);
      Row["Check"] = Value;
      if (Grid_List.Columns.Contains("Check"))
      {
        Grid_List.Rows[aRowIndex].Cells["Check"].Value = CheckImage(Value);
      }
      OnCheckChanged(new CheckEventArgs(Convert.ToInt32(Row["Id"]), Value));
    }
    #endregion

    #region Gestion des événements de la grille
    private void Grid_List_CellClick(object sender, DataGridViewCellEventArgs e)
    {
      if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Grid_List.Columns[e.ColumnIndex].Name == "Check")
      {
        ToggleCheck(e.RowIndex);
      }
    }

    private void Grid_List_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Space && Grid_List.CurrentRow != null)
      {
        ToggleCheck(Grid_List.CurrentRow.Index);
        e.Handled = true;
      }
    }
    #endregion
  }
}
