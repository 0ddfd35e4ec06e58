using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// DLG - Liste déroulante des colonnes d'une grille (CommonLib.DataGridView.CheckFieldsListDlg) :
  /// chaque entrée de SortFieldsList est "Colonne=True|False" (affichée ou non), dans l'ordre
  /// d'affichage. La fenêtre s'ouvre sans bord par-dessus l'image BackImage de l'écran.
  /// </summary>
  public partial class DataCheckFieldsList : Form
  {
    public Bitmap BackImage = null;
    public string[] SortFieldsList = new string[0];
    /// <summary>L'ordre ou la sélection des colonnes a changé.</summary>
    public bool Change = false;

    public DataCheckFieldsList()
    {
      InitializeComponent();
      StartPosition = FormStartPosition.Manual;
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      if (BackImage != null) { BackgroundImage = BackImage; }
      Lb_FieldsList.Items.Clear();
      foreach (string Entry in SortFieldsList ?? new string[0])
      {
        int Pos = Entry.LastIndexOf('=');
        string Name = Pos != -1 ? Entry.Substring(0, Pos) : Entry;
        bool Visible = true;
        if (Pos != -1) { bool.TryParse(Entry.Substring(Pos + 1), out Visible); }
        Lb_FieldsList.Items.Add(Name, Visible);
      }
      if (Lb_FieldsList.Items.Count > 0) Lb_FieldsList.SelectedIndex = 0;
    }

    /// <summary>La liste telle qu'affichée, au format de SortFieldsList.</summary>
    public string[] GetList()
    {
      List<string> Result = new List<string>();
      for (int i = 0; i < Lb_FieldsList.Items.Count; i++)
      {
        Result.Add(Lb_FieldsList.Items[i].ToString() + "=" + Lb_FieldsList.GetItemChecked(i).ToString());
      }
      return Result.ToArray();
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

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      string[] List = GetList();
      Change = string.Join("\n", List) != string.Join("\n", SortFieldsList ?? new string[0]);
      SortFieldsList = List;
      DialogResult = DialogResult.OK;
    }

    /// <summary>La liste se ferme quand elle perd le focus, sans rien changer.</summary>
    private void Enter_Deactivate(object sender, EventArgs e)
    {
      if (Visible && DialogResult == DialogResult.None) { DialogResult = DialogResult.Cancel; }
    }
  }
}
