using System;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// Confirmation d'une suppression : l'utilisateur saisit OUI pour activer le bouton Oui.
  /// Retourne DialogResult.Yes, No ou Cancel (bouton Annuler affiché avec CancelBtn).
  /// </summary>
  public partial class DeleteConfirmMsg : Form
  {
    public string Title = "";
    public string Info = "";
    public bool CancelBtn = false;

    public DeleteConfirmMsg()
    {
      InitializeComponent();
      IconCtrl.Image = System.Drawing.SystemIcons.Warning.ToBitmap();
    }

    private void DeleteConfirmMsg_Load(object sender, EventArgs e)
    {
      Text = Title;
      Lab_Info.Text = Info;
      Btn_Cancel.Visible = CancelBtn;
    }

    private void Ed_Yes_TextChanged(object sender, EventArgs e)
    {
      Btn_Yes.Enabled = Ed_Yes.Text.Trim().ToUpper() == "OUI";
    }

    private void DeleteConfirmMsg_Activated(object sender, EventArgs e)
    {
      Ed_Yes.Focus();
    }
  }
}
