using System;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// DLG - Affichage d'une image en taille réelle (cf. DataBaseLib.DBImage.ViewFullSize).
  /// </summary>
  public partial class ViewImageFullSize : Form
  {
    /// <summary>Fichier de l'image affichée.</summary>
    public string FileName = "";
    /// <summary>Libellé affiché dans le titre de la fenêtre.</summary>
    public string FullName = "";

    public ViewImageFullSize()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      Text = FullName != string.Empty ? FullName : System.IO.Path.GetFileName(FileName);
      // La fenêtre s'ajuste à l'image, dans la limite de l'écran.
      if (Img_Full.Image != null)
      {
        System.Drawing.Rectangle Area = Screen.FromControl(this).WorkingArea;
        Width = Math.Min(Area.Width, Math.Max(Width, Img_Full.Image.Width + 40));
        Height = Math.Min(Area.Height, Math.Max(Height, Img_Full.Image.Height + 100));
      }
    }
  }
}
