using System;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// DLG - Edition d'une liste de choix (une valeur par ligne), cf. DataBaseLib.DBComboBox.EditDlg.
  /// </summary>
  public partial class StringList : Form
  {
    public StringList()
    {
      InitializeComponent();
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      // Les lignes vides sont retirées de la liste enregistrée.
      System.Collections.Generic.List<string> Lines = new System.Collections.Generic.List<string>();
      foreach (string Line in Ed_StringList.Lines)
      {
        if (Line.Trim() != string.Empty) Lines.Add(Line.Trim());
      }
      Ed_StringList.Lines = Lines.ToArray();
      DialogResult = DialogResult.OK;
    }
  }
}
