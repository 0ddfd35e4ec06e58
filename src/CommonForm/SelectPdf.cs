using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// DLG - Sélection (fichier) ou acquisition (scanner) d'un document PDF et de son titre.
  /// </summary>
  public partial class SelectPdf : Form
  {
    /// <summary>Affiche la saisie du titre.</summary>
    public bool ShowTitle = true;
    public Dialog.SelectPdf.Type FormType = Dialog.SelectPdf.Type.None;
    /// <summary>Document choisi (en entrée : document de départ, éventuellement vide).</summary>
    public string PdfFileName = "";
    /// <summary>Titre du document.</summary>
    public string DocumentTitle = "";

    public SelectPdf()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      Pan_Title.Visible = ShowTitle;
      Ed_Title.Text = DocumentTitle;
      ShowDocument();
    }

    private void ShowDocument()
    {
      Lab_FileName.Text = PdfFileName;
      Image Old = Img_Preview.Image;
      Img_Preview.Image = null;
      if (Old != null) Old.Dispose();
      if (PdfFileName != string.Empty && File.Exists(PdfFileName))
      {
        try
        {
          Img_Preview.Image = PdfLib.Pdfium.GetThumbnail(Color.White, Img_Preview.Width, Img_Preview.Height, PdfFileName);
        }
        catch (Exception) { }
      }
      Btn_Ok.Enabled = PdfFileName != string.Empty && File.Exists(PdfFileName);
    }

    /// <summary>Retient le document aFileName.</summary>
    public void SetDocument(string aFileName)
    {
      PdfFileName = aFileName;
      if (Ed_Title.Text == string.Empty) Ed_Title.Text = Path.GetFileNameWithoutExtension(aFileName);
      ShowDocument();
    }

    private void Btn_Open_Click(object sender, EventArgs e)
    {
      using (OpenFileDialog Dlg = new OpenFileDialog())
      {
        Dlg.Title = "Sélectionner un document PDF";
        Dlg.Filter = "Fichier Adobe Acrobat|*.pdf";
        Dlg.CheckFileExists = true;
        if (Dlg.ShowDialog() == DialogResult.OK)
        {
          SetDocument(Dlg.FileName);
        }
      }
    }

    private void Btn_Scan_Click(object sender, EventArgs e)
    {
      ScanToPdf Dlg = new ScanToPdf();
      Dlg.ShowTitle = false;
      if (Dlg.CanShow && Dlg.ShowDialog() == DialogResult.OK)
      {
        SetDocument(Dlg.PdfFileName);
      }
      Dlg.Dispose();
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      if (PdfFileName == string.Empty || !File.Exists(PdfFileName)) return;
      DocumentTitle = Ed_Title.Text;
      DialogResult = DialogResult.OK;
    }
  }
}
