using System;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// DLG - Choix des champs parcourus par la recherche par mot clé (rempli et lu par
  /// Dialog.KeywordSearchSetting.Show).
  /// </summary>
  public partial class KeywordSearchSetting : Form
  {
    /// <summary>
    /// Champ proposé dans la liste : nom dans le modèle de données, affiché sous son titre.
    /// </summary>
    public class FieldObject
    {
      public string Name = "";
      public string Title = "";

      public FieldObject(string aName, string aTitle)
      {
        Name = aName;
        Title = aTitle;
      }

      public override string ToString()
      {
        return Title;
      }
    }

    public KeywordSearchSetting()
    {
      InitializeComponent();
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.OK;
    }
  }
}
