using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// DLG - Numérisation de pages vers un document PDF (PdfLib.Images.ToPdf).
  /// </summary>
  public partial class ScanToPdf : Form
  {
    /// <summary>Le dialogue peut s'afficher.</summary>
    public bool CanShow = true;
    /// <summary>Saisie du titre du document.</summary>
    public bool ShowTitle = true;
    /// <summary>Document PDF produit (dossier temporaire).</summary>
    public string PdfFileName = System.IO.Path.GetTempPath() + "_ScanTemp.pdf";

    /// <summary>Images numérisées, une par page.</summary>
    private List<string> Pages = new List<string>();

    public ScanToPdf()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      Pan_Title.Visible = ShowTitle;
      if (ScannerConfig.GetSources().Length == 0)
      {
        Lab_Info.Text = ScannerConfig.NoDeviceText;
        Btn_Scan.Enabled = false;
      }
      ControlsState();
    }

    private void ControlsState()
    {
      Btn_Ok.Enabled = Pages.Count > 0;
    }

    private void Btn_Scan_Click(object sender, EventArgs e)
    {
      string PageFileName = System.IO.Path.GetTempPath() + "_ScanPage" + (Pages.Count + 1).ToString() + ".jpg";
      ScannerConfig.Acquire(PageFileName);
      Pages.Add(PageFileName);
      Lb_Pages.Items.Add("Page " + Pages.Count.ToString());
      ControlsState();
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      if (Pages.Count == 0) return;
      PdfLib.Images.JpgFile.List PagesList = new PdfLib.Images.JpgFile.List();
      foreach (string Page in Pages)
      {
        using (System.Drawing.Bitmap Img = new System.Drawing.Bitmap(Page))
        {
          PagesList.Add(Page, Img.Size);
        }
      }
      PdfLib.Images.ToPdf(PagesList, PdfFileName);
      DialogResult = DialogResult.OK;
    }
  }
}
