using System;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// Saisie d'une chaîne de caractères ; le titre de la fenêtre est donné par l'appelant.
  /// </summary>
  public partial class EnterString : Form
  {
    public EnterString()
    {
      InitializeComponent();
    }

    private void EnterString_Activated(object sender, EventArgs e)
    {
      Ed_String.Focus();
    }
  }
}
