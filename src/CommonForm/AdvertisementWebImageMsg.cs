using System;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// Affiche l'image publicitaire dont l'adresse est donnée dans Url (chargée en arrière-plan) ;
  /// un clic sur l'image ou sur le lien ouvre l'adresse dans le navigateur.
  /// </summary>
  public partial class AdvertisementWebImageMsg : Form
  {
    public string Url = "";

    public AdvertisementWebImageMsg()
    {
      InitializeComponent();
    }

    private void AdvertisementWebImageMsg_Load(object sender, EventArgs e)
    {
      Lab_Url.Text = Url;
      if (Url != string.Empty)
      {
        Img_Advertisement.LoadAsync(Url);
      }
    }

    private void OpenUrl(object sender, EventArgs e)
    {
      if (Url != string.Empty)
      {
        try { CommonLib.ProcessExe.Web(Url); } catch (Exception) { }
      }
    }
  }
}
