using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// DLG - Imprimante du programme (PrintersLib.Config.AppPrinterSettings), enregistrée sous la
  /// clé du logiciel.
  /// </summary>
  public partial class PrinterConfig : Form
  {
    public PrinterConfig()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      try
      {
        PrintersLib.Config.Load(AppLib.SoftwareDesc.SoftName);
      }
      catch (Exception) { }
      Cb_Printer.Items.Clear();
      foreach (string Name in PrinterSettings.InstalledPrinters)
      {
        Cb_Printer.Items.Add(Name);
      }
      if (Cb_Printer.Items.Count == 0)
      {
        Lab_Info.Text = "Aucune imprimante n'est installée.";
        Btn_Ok.Enabled = false;
        return;
      }
      int Index = Cb_Printer.Items.IndexOf(PrintersLib.Config.AppPrinterSettings.PrinterName);
      Cb_Printer.SelectedIndex = Index != -1 ? Index : 0;
      Check_Landscape.Checked = PrintersLib.Config.AppPrinterSettings.DefaultPageSettings.Landscape;
    }

    /// <summary>Les formats et alimentations proposés sont ceux de l'imprimante choisie.</summary>
    private void Cb_Printer_SelectedIndexChanged(object sender, EventArgs e)
    {
      Cb_PaperSize.Items.Clear();
      Cb_PaperSource.Items.Clear();
      PrinterSettings Settings = new PrinterSettings() { PrinterName = Cb_Printer.Text };
      try
      {
        foreach (PaperSize Size in Settings.PaperSizes) Cb_PaperSize.Items.Add(Size.PaperName);
        foreach (PaperSource Source in Settings.PaperSources) Cb_PaperSource.Items.Add(Source.SourceName);
      }
      catch (Exception) { }
      PageSettings Current = PrintersLib.Config.AppPrinterSettings.DefaultPageSettings;
      try
      {
        SelectText(Cb_PaperSize, Current.PaperSize.PaperName);
        SelectText(Cb_PaperSource, Current.PaperSource.SourceName);
      }
      catch (Exception)
      {
        SelectText(Cb_PaperSize, "");
        SelectText(Cb_PaperSource, "");
      }
    }

    private static void SelectText(ComboBox aComboBox, string aText)
    {
      int Index = aComboBox.Items.IndexOf(aText);
      if (Index == -1 && aComboBox.Items.Count > 0) Index = 0;
      aComboBox.SelectedIndex = Index;
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      PrinterSettings Settings = PrintersLib.Config.AppPrinterSettings;
      Settings.PrinterName = Cb_Printer.Text;
      Settings.DefaultPageSettings.PaperSize = PrintersLib.Config.GetPaperSize(Settings, Cb_PaperSize.Text);
      Settings.DefaultPageSettings.PaperSource = PrintersLib.Config.GetPaperSource(Settings, Cb_PaperSource.Text);
      Settings.DefaultPageSettings.Landscape = Check_Landscape.Checked;
      PrintersLib.Config.Save(AppLib.SoftwareDesc.SoftName);
      DialogResult = DialogResult.OK;
    }
  }
}
