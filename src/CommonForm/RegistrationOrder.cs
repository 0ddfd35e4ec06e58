using System;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// Écran de commande (SharewareLib.Dialog.Order, SLib.Dialog.Order) : rappelle le prix et ouvre
  /// la page de commande SharewareLib.Data.RegistrationUrl.
  /// </summary>
  public partial class RegistrationOrder : Form
  {
    public RegistrationOrder()
    {
      InitializeComponent();
      IconCtrl.Image = System.Drawing.SystemIcons.Information.ToBitmap();
    }

    private void RegistrationOrder_Load(object sender, EventArgs e)
    {
      Lab_Info.Text = "Commande de " + AppLib.SoftwareDesc.SoftName + " : " + AppLib.SoftwareDesc.GetPriceWithCurrencySymbol() + "\r\n\r\n"
        + "La commande s'effectue en ligne à l'adresse " + SharewareLib.Data.RegistrationUrl + ". "
        + "Vous recevrez ensuite votre clé de débloquage, à saisir par le menu Enregistrement.";
    }

    private void Btn_Order_Click(object sender, EventArgs e)
    {
      SharewareLib.OnLine.Registration();
    }
  }
}
