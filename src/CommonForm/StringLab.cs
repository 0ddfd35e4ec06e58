using System;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// Saisie d'un libellé personnalisé (table CUSTOMLAB, lu et écrit par Dialog.StringLab).
  /// </summary>
  public partial class StringLab : Form
  {
    public StringLab()
    {
      InitializeComponent();
    }

    private void StringLab_Activated(object sender, EventArgs e)
    {
      Ed_String.Focus();
    }
  }
}
