using System;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// DLG - Visualisation d'une image de document : le fichier FileName, ou les fichiers de DataDoc
  /// à partir de la position Index, parcourus avec les boutons précédent/suivant.
  /// </summary>
  public partial class ViewDocumentImg : Form
  {
    public string FileName = "";
    public string Title = "";
    public StringCollection DataDoc = new StringCollection();
    public int Index = -1;

    public ViewDocumentImg()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      Text = Title;
      if (Index < 0 && DataDoc != null && DataDoc.Count > 0 && FileName == string.Empty) { Index = 0; }
      ShowDocument();
    }

    /// <summary>Fichier affiché : celui de DataDoc à la position Index, sinon FileName.</summary>
    public string CurrentFileName()
    {
      if (DataDoc != null && Index >= 0 && Index < DataDoc.Count) { return DataDoc[Index]; }
      return FileName;
    }

    private void ShowDocument()
    {
      string Current = CurrentFileName();
      Lab_Title.Text = Title + ((DataDoc != null && DataDoc.Count > 1 && Index >= 0) ? "  (" + (Index + 1).ToString() + "/" + DataDoc.Count.ToString() + ")" : "");
      if (Img_Doc.Image != null) { Img_Doc.Image.Dispose(); Img_Doc.Image = null; }
      if (Current != string.Empty && File.Exists(Current))
      {
        // Copie en mémoire : le fichier n'est pas verrouillé pendant l'affichage.
        using (FileStream Stream = new FileStream(Current, FileMode.Open, FileAccess.Read))
        using (Image Source = Image.FromStream(Stream))
        {
          Img_Doc.Image = new Bitmap(Source);
        }
      }
      bool Browse = DataDoc != null && DataDoc.Count > 1 && Index >= 0;
      Btn_Prior.Visible = Btn_Next.Visible = Browse;
      Btn_Prior.Enabled = Index > 0;
      Btn_Next.Enabled = DataDoc != null && Index < DataDoc.Count - 1;
    }

    private void Btn_Prior_Click(object sender, EventArgs e)
    {
      if (Index > 0) { Index--; ShowDocument(); }
    }

    private void Btn_Next_Click(object sender, EventArgs e)
    {
      if (DataDoc != null && Index < DataDoc.Count - 1) { Index++; ShowDocument(); }
    }
  }
}
