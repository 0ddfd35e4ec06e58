using System;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// Saisie du mot de passe d'un dossier protégé ; Dialog.EnterUserFilePassword compare la saisie
  /// au mot de passe enregistré.
  /// </summary>
  public partial class EnterUserFilePassword : Form
  {
    public int Id_UserFile = -1;

    public EnterUserFilePassword()
    {
      InitializeComponent();
    }

    private void EnterUserFilePassword_Load(object sender, EventArgs e)
    {
      if (Id_UserFile != -1)
      {
        Lab_File.Text = "Dossier : " + CommonLib.UserFile.GetTitle(Id_UserFile);
      }
    }

    private void EnterUserFilePassword_Activated(object sender, EventArgs e)
    {
      Ed_Password.Focus();
    }
  }
}
