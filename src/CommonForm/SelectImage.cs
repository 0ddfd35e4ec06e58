using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// DLG - Sélection (fichier) ou acquisition (scanner) d'une image. L'image retenue est écrite au
  /// format JPEG dans le fichier de travail FileName (GfxLib.Misc.GetTempImageFileName), d'où
  /// l'appelant la relit.
  /// </summary>
  public partial class SelectImage : Form
  {
    /// <summary>Le dialogue peut s'afficher.</summary>
    public bool CanShow = true;
    /// <summary>Affiche la saisie du titre.</summary>
    public bool ShowTitle = true;
    public Dialog.SelectImage.Type FormType = Dialog.SelectImage.Type.None;
    /// <summary>Fichier de travail : image de départ et image retenue.</summary>
    public string FileName = GfxLib.Misc.GetTempImageFileName();
    /// <summary>L'image a été remplacée pendant le dialogue.</summary>
    public bool ImgChanged = false;

    public SelectImage(Dialog.SelectImage.Type aType)
    {
      InitializeComponent();
      FormType = aType;
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      Pan_Title.Visible = ShowTitle;
      ImgChanged = false;
      // Image de départ : le fichier de travail, s'il existe.
      if (File.Exists(FileName))
      {
        Img_Select.Image = LoadImage(FileName);
      }
      ControlsState();
    }

    /// <summary>Charge une image sans garder son fichier ouvert.</summary>
    private static Image LoadImage(string aFileName)
    {
      using (FileStream Stream = new FileStream(aFileName, FileMode.Open, FileAccess.Read))
      using (Image Source = Image.FromStream(Stream))
      {
        return new Bitmap(Source);
      }
    }

    /// <summary>Remplace l'image affichée par celle du fichier aFileName.</summary>
    public void SetImage(string aFileName)
    {
      Image Old = Img_Select.Image;
      Img_Select.Image = LoadImage(aFileName);
      if (Old != null) Old.Dispose();
      ImgChanged = true;
      if (Ed_Title.Text == string.Empty) Ed_Title.Text = Path.GetFileNameWithoutExtension(aFileName);
      ControlsState();
    }

    private void ControlsState()
    {
      Btn_Ok.Enabled = Img_Select.Image != null;
    }

    private void Btn_Open_Click(object sender, EventArgs e)
    {
      using (OpenFileDialog Dlg = new OpenFileDialog())
      {
        Dlg.Title = "Sélectionner une image";
        Dlg.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.tif;*.tiff|Tous les fichiers|*.*";
        Dlg.CheckFileExists = true;
        if (Dlg.ShowDialog() == DialogResult.OK)
        {
          try
          {
            SetImage(Dlg.FileName);
          }
          catch (Exception)
          {
            MessageBox.Show("Le fichier " + Dlg.FileName + " n'est pas une image reconnue.", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          }
        }
      }
    }

    private void Btn_Scan_Click(object sender, EventArgs e)
    {
      if (ScannerConfig.GetSources().Length == 0)
      {
        ScannerConfig.NoDeviceMsg();
        return;
      }
      string ScanFileName = Path.GetTempPath() + "Numérisation.jpg";
      ScannerConfig.Acquire(ScanFileName);
      SetImage(ScanFileName);
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      if (Img_Select.Image == null) return;
      // Le fichier de travail reçoit l'image retenue quand elle a changé, ou quand il n'existe pas.
      if (ImgChanged || !File.Exists(FileName))
      {
        if (File.Exists(FileName)) File.Delete(FileName);
        Img_Select.Image.Save(FileName, ImageFormat.Jpeg);
      }
      DialogResult = DialogResult.OK;
    }
  }
}
