/*
 * Keeps one shared PrinterSettings object for the application and moves its printer name, paper
 * size, paper source and orientation to and from stored values under a key path built from AKey.
 * Load and Save use the same four value names. Load matches the stored paper names against what
 * the selected printer offers.
 */
#region USINGS
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using CommonLib;
using RegistryLib;
using SharewareLib;
using CommonForm;
using AppLib;
#endregion

namespace PrintersLib
{
    /// <summary>
    /// AppPrinterSettings is static and shared by every caller, and Load changes it in place.
    /// </summary>
    public class Config
    {
        // settings
        public static PrinterSettings AppPrinterSettings = new PrinterSettings();

        /// <summary>
        /// Reads the printer name first, because PaperSizes and PaperSources are looked up on the
        /// printer it names. Each read passes the current value as its default, so a missing entry
        /// leaves that setting unchanged.
        /// </summary>
        public static void Load(string AKey)
        {
            // PRINTER settings

            AppPrinterSettings.PrinterName = Value.Read("VelviRel Software Development\\" + AKey + "\\Printer", "Name", AppPrinterSettings.PrinterName);
            AppPrinterSettings.DefaultPageSettings.PaperSize = GetPaperSize(AppPrinterSettings, Value.Read("VelviRel Software Development\\" + AKey + "\\Printer", "PaperSize", AppPrinterSettings.DefaultPageSettings.PaperSize.PaperName));
            AppPrinterSettings.DefaultPageSettings.PaperSource = GetPaperSource(AppPrinterSettings, Value.Read("VelviRel Software Development\\" + AKey + "\\Printer", "PaperSource", AppPrinterSettings.DefaultPageSettings.PaperSource.SourceName));
            AppPrinterSettings.DefaultPageSettings.Landscape = Value.Read("VelviRel Software Development\\" + AKey + "\\Printer", "Landscape", AppPrinterSettings.DefaultPageSettings.Landscape);
        }

        public static void Save(string AKey)
        {
            // PRINTER settings
            Value.Write("VelviRel Software Development\\" + AKey + "\\Printer", "Name", AppPrinterSettings.PrinterName);
            Value.Write("VelviRel Software Development\\" + AKey + "\\Printer", "PaperSize", AppPrinterSettings.DefaultPageSettings.PaperSize.PaperName);
            Value.Write("VelviRel Software Development\\" + AKey + "\\Printer", "PaperSource", AppPrinterSettings.DefaultPageSettings.PaperSource.SourceName);
            Value.Write("VelviRel Software Development\\" + AKey + "\\Printer", "Landscape", AppPrinterSettings.DefaultPageSettings.Landscape);
        }

        /// <summary>
        /// Returns the last entry whose PaperName equals the given name, because the loop never
        /// stops early; with no match, it returns the current default paper size.
        /// </summary>
        public static PaperSize GetPaperSize(PrinterSettings APrinterSettings, string APaperName)
        {
            PaperSize myPaperSize = APrinterSettings.DefaultPageSettings.PaperSize;

            for (int vI = APrinterSettings.PaperSizes.Count, vJ = 0; vJ < vI; vJ++)
            {
                if (APrinterSettings.PaperSizes[vJ].PaperName == APaperName)
                {
                    myPaperSize = APrinterSettings.PaperSizes[vJ];
                }
            }

            return myPaperSize;
        }

        /// <summary>
        /// Same search as GetPaperSize, matching on SourceName instead.
        /// </summary>
        public static PaperSource GetPaperSource(PrinterSettings APrinterSettings, string ASourceName)
        {
            PaperSource myPaperSource = APrinterSettings.DefaultPageSettings.PaperSource;

            for (int vI = APrinterSettings.PaperSources.Count, vJ = 0; vJ < vI; vJ++)
            {
                if (APrinterSettings.PaperSources[vJ].SourceName == ASourceName)
                {
                    myPaperSource = APrinterSettings.PaperSources[vJ];
                }
            }

            return myPaperSource;
        }

        public static void PrinterConfigDialog()
        {
            PrinterConfig myPrinterConfig = new PrinterConfig();

            // Shows the dialog modally and disposes the form once it closes.
            myPrinterConfig.ShowDialog();
            myPrinterConfig.Dispose();
        }

        public static void Init()
        {
            // Sets the dialog button text only when the shareware check fails or
            // AppLib.AppData.bart is true; otherwise the text is left as it was.
            if (!SharewareLib.Key.IsShareware() || AppLib.AppData.bart)
            {
                CommonLib.Dialog.BtnText = "Ok";
            }
        }

    }

}
