using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace CommonForm
{
  /// <summary>
  /// DLG - Visualisation d'une image de la GED. L'image vient de ImageFileName, ou de l'image
  /// stockée sous l'identifiant ImageId ; XmlDataString (liste des images : Id, titre) permet de
  /// passer aux images voisines.
  /// </summary>
  public partial class ViewDocumentImg_ : Form
  {
    public int ImageId = -1;
    public string ImageLabel = "";
    public string ImageFileName = "";
    public string XmlDataString = "";

    private struct ImageItem
    {
      public int Id;
      public string Title;
    }
    private List<ImageItem> Items = new List<ImageItem>();
    private int Position = -1;

    public ViewDocumentImg_()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      ReadItems();
      ShowImage();
    }

    /// <summary>
    /// Lit la liste des images de XmlDataString : la première table qui a une colonne Id, son
    /// titre dans Title ou Text.
    /// </summary>
    private void ReadItems()
    {
      Items.Clear();
      Position = -1;
      if (XmlDataString == string.Empty || ImageFileName != string.Empty) return;
      DataSet Data = new DataSet();
      try
      {
        Data.ReadXml(new XmlTextReader(new StringReader(XmlDataString)) { XmlResolver = null });
      }
      catch (XmlException) { return; }
      foreach (DataTable Table in Data.Tables)
      {
        if (!Table.Columns.Contains("Id")) continue;
        string TitleColumn = Table.Columns.Contains("Title") ? "Title" : (Table.Columns.Contains("Text") ? "Text" : "");
        foreach (DataRow Row in Table.Rows)
        {
          int Id;
          if (!int.TryParse(Row["Id"].ToString(), out Id)) continue;
          Items.Add(new ImageItem() { Id = Id, Title = TitleColumn != "" ? Row[TitleColumn].ToString() : "" });
          if (Id == ImageId) Position = Items.Count - 1;
        }
        break;
      }
    }

    private void ShowImage()
    {
      string FileName = ImageFileName;
      string Label = ImageLabel;
      if (FileName == string.Empty)
      {
        if (Position >= 0)
        {
          ImageId = Items[Position].Id;
          if (Items[Position].Title != string.Empty) Label = Items[Position].Title;
        }
        FileName = DataBaseLib.DBImage.GetImageFileName(ImageId, "Doc");
      }
      Text = Label;
      Lab_Title.Text = Label + (Items.Count > 1 && Position >= 0 ? "  (" + (Position + 1).ToString() + "/" + Items.Count.ToString() + ")" : "");
      if (Img_Doc.Image != null) { Img_Doc.Image.Dispose(); Img_Doc.Image = null; }
      if (FileName != string.Empty && File.Exists(FileName))
      {
        using (FileStream Stream = new FileStream(FileName, FileMode.Open, FileAccess.Read))
        using (Image Source = Image.FromStream(Stream))
        {
          Img_Doc.Image = new Bitmap(Source);
        }
      }
      Btn_Prior.Visible = Btn_Next.Visible = Items.Count > 1 && Position >= 0;
      Btn_Prior.Enabled = Position > 0;
      Btn_Next.Enabled = Position < Items.Count - 1;
    }

    private void Btn_Prior_Click(object sender, EventArgs e)
    {
      if (Position > 0) { Position--; ShowImage(); }
    }

    private void Btn_Next_Click(object sender, EventArgs e)
    {
      if (Position >= 0 && Position < Items.Count - 1) { Position++; ShowImage(); }
    }
  }
}
