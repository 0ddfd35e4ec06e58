// Remplaçant des exports de FastReport (bibliothèque extérieure, non servie par un registre) :
// chaque export écrit les pages préparées (filigrane compris pour les formats en image) dans le
// fichier demandé : image, PDF (une image JPEG par page), classeur Excel (xlsx), RTF, HTML,
// texte et CSV. Seuls les membres utilisés par le programme sont présents.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace FastReport.Export
{
    /// <summary>Export des pages préparées d'un rapport.</summary>
    public class ExportBase : IDisposable
    {
        public ExportBase() { }

        /// <summary>Réglages de l'export (aucun réglage à demander ici)</summary>
        public bool ShowDialog() { return true; }

        internal virtual void Export(Report AReport, string AFileName)
        {
            // export de base : le texte des pages
            new Text.TextExport().Export(AReport, AFileName);
        }

        internal static string Escape(string AText)
        {
            return System.Security.SecurityElement.Escape(AText ?? "");
        }

        public void Dispose() { }
    }
}

namespace FastReport.Export.Image
{
    /// <summary>Pages en images (1ère page dans le fichier, les suivantes en nom.2.ext ...)</summary>
    public class ImageExport : ExportBase
    {
        internal override void Export(Report AReport, string AFileName)
        {
            string lExt = Path.GetExtension(AFileName).ToLower();
            ImageFormat lFormat = lExt == ".png" ? ImageFormat.Png : lExt == ".bmp" ? ImageFormat.Bmp : lExt == ".gif" ? ImageFormat.Gif : ImageFormat.Jpeg;
            for (int i = 0; i < AReport.PreparedPages.Count; i++)
            {
                string lFile = i == 0 ? AFileName : Path.Combine(Path.GetDirectoryName(AFileName), Path.GetFileNameWithoutExtension(AFileName) + "." + (i + 1).ToString() + Path.GetExtension(AFileName));
                using (Bitmap lBitmap = AReport.PreparedPages.Pages[i].ToBitmap(1.5f))
                    lBitmap.Save(lFile, lFormat);
            }
        }
    }
}

namespace FastReport.Export.Pdf
{
    /// <summary>Pages en PDF : une image JPEG par page</summary>
    public class PDFExport : ExportBase
    {
        public bool PrintOptimized { get; set; }
        public bool Compressed { get; set; } = true;
        public int JpegQuality { get; set; } = 90;

        internal override void Export(Report AReport, string AFileName)
        {
            List<long> lOffsets = new List<long>();
            using (FileStream lStream = new FileStream(AFileName, FileMode.Create))
            {
                Action<string> lWrite = s => { byte[] b = Encoding.ASCII.GetBytes(s); lStream.Write(b, 0, b.Length); };
                Action<int> lBegin = n => { while (lOffsets.Count < n) lOffsets.Add(0); lOffsets[n - 1] = lStream.Position; lWrite(n + " 0 obj\n"); };
                int lCount = AReport.PreparedPages.Count;
                lWrite("%PDF-1.4\n");
                string lKids = "";
                for (int i = 0; i < lCount; i++) lKids += (3 + i * 3) + " 0 R ";
                lBegin(1); lWrite("<< /Type /Catalog /Pages 2 0 R >>\nendobj\n");
                lBegin(2); lWrite("<< /Type /Pages /Kids [" + lKids + "] /Count " + lCount + " >>\nendobj\n");

                ImageCodecInfo lCodec = Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == ImageFormat.Jpeg.Guid);
                EncoderParameters lParams = new EncoderParameters(1);
                lParams.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)Math.Max(10, Math.Min(100, JpegQuality)));
                for (int i = 0; i < lCount; i++)
                {
                    ReportPage lPage = AReport.PreparedPages.Pages[i];
                    // points (1/72 de pouce)
                    float w = lPage.Size.Width * 72f / 96f, h = lPage.Size.Height * 72f / 96f;
                    byte[] lJpeg;
                    int lPixW, lPixH;
                    using (Bitmap lBitmap = lPage.ToBitmap(PrintOptimized ? 2f : 1.5f))
                    using (MemoryStream lImage = new MemoryStream())
                    {
                        lPixW = lBitmap.Width; lPixH = lBitmap.Height;
                        lBitmap.Save(lImage, lCodec, lParams);
                        lJpeg = lImage.ToArray();
                    }
                    int n = 3 + i * 3;
                    string lW = w.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture), lH = h.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
                    lBegin(n); lWrite("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + lW + " " + lH + "] /Resources << /XObject << /Im" + i + " " + (n + 1) + " 0 R >> >> /Contents " + (n + 2) + " 0 R >>\nendobj\n");
                    lBegin(n + 1); lWrite("<< /Type /XObject /Subtype /Image /Width " + lPixW + " /Height " + lPixH + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + lJpeg.Length + " >>\nstream\n");
                    lStream.Write(lJpeg, 0, lJpeg.Length);
                    lWrite("\nendstream\nendobj\n");
                    string lContent = "q " + lW + " 0 0 " + lH + " 0 0 cm /Im" + i + " Do Q";
                    lBegin(n + 2); lWrite("<< /Length " + lContent.Length + " >>\nstream\n" + lContent + "\nendstream\nendobj\n");
                }
                long lXref = lStream.Position;
                lWrite("xref\n0 " + (lOffsets.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long lOffset in lOffsets) lWrite(lOffset.ToString("0000000000") + " 00000 n \n");
                lWrite("trailer\n<< /Size " + (lOffsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + lXref + "\n%%EOF\n");
            }
        }
    }
}

namespace FastReport.Export.OoXML
{
    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Spreadsheet;

    /// <summary>Texte des pages en classeur Excel (xlsx, écrit par DocumentFormat.OpenXml), une ligne par ligne de texte</summary>
    public class Excel2007Export : ExportBase
    {
        internal override void Export(Report AReport, string AFileName)
        {
            using (SpreadsheetDocument lDocument = SpreadsheetDocument.Create(AFileName, DocumentFormat.OpenXml.SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart lWorkbook = lDocument.AddWorkbookPart();
                WorksheetPart lSheet = lWorkbook.AddNewPart<WorksheetPart>();
                SheetData lData = new SheetData();
                foreach (ReportPage lPage in AReport.PreparedPages.Pages)
                    foreach (List<string> lRow in lPage.TextRows())
                    {
                        Row r = new Row();
                        foreach (string lCell in lRow) r.Append(new Cell { DataType = CellValues.InlineString, InlineString = new InlineString(new Text(lCell)) });
                        lData.Append(r);
                    }
                lSheet.Worksheet = new Worksheet(lData);
                // nom de feuille : 31 caractères au plus
                string lName = string.IsNullOrEmpty(AReport.ReportInfo.Name) ? "Rapport" : AReport.ReportInfo.Name;
                lWorkbook.Workbook = new Workbook(new Sheets(new Sheet { Id = lWorkbook.GetIdOfPart(lSheet), SheetId = 1, Name = lName.Substring(0, Math.Min(31, lName.Length)) }));
            }
        }
    }
}

namespace FastReport.Export.RichText
{
    /// <summary>Texte des pages en RTF</summary>
    public class RTFExport : ExportBase
    {
        internal override void Export(Report AReport, string AFileName)
        {
            StringBuilder sb = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Arial;}}\\f0\\fs20\n");
            for (int p = 0; p < AReport.PreparedPages.Count; p++)
            {
                if (p > 0) sb.Append("\\page\n");
                foreach (List<string> lRow in AReport.PreparedPages.Pages[p].TextRows())
                    sb.Append(Rtf(string.Join("\t", lRow.ToArray())) + "\\par\n");
            }
            sb.Append("}");
            File.WriteAllText(AFileName, sb.ToString(), Encoding.ASCII);
        }

        private static string Rtf(string AText)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in AText)
            {
                if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                else if (c == '\t') sb.Append("\\tab ");
                else if (c > 127) sb.Append("\\u" + ((int)c).ToString() + "?");
                else sb.Append(c);
            }
            return sb.ToString();
        }
    }
}

namespace FastReport.Export.Html
{
    /// <summary>Texte des pages en page web (un tableau par page)</summary>
    public class HTMLExport : ExportBase
    {
        internal override void Export(Report AReport, string AFileName)
        {
            StringBuilder sb = new StringBuilder("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>" + Escape(AReport.ReportInfo.Name) + "</title></head><body>\n");
            foreach (ReportPage lPage in AReport.PreparedPages.Pages)
            {
                sb.Append("<table>\n");
                foreach (List<string> lRow in lPage.TextRows())
                {
                    sb.Append("<tr>");
                    foreach (string lCell in lRow) sb.Append("<td>" + Escape(lCell) + "</td>");
                    sb.Append("</tr>\n");
                }
                sb.Append("</table><hr>\n");
            }
            sb.Append("</body></html>\n");
            File.WriteAllText(AFileName, sb.ToString(), Encoding.UTF8);
        }
    }
}

namespace FastReport.Export.Text
{
    /// <summary>Texte des pages</summary>
    public class TextExport : ExportBase
    {
        internal override void Export(Report AReport, string AFileName)
        {
            StringBuilder sb = new StringBuilder();
            foreach (ReportPage lPage in AReport.PreparedPages.Pages)
            {
                foreach (List<string> lRow in lPage.TextRows()) sb.AppendLine(string.Join("\t", lRow.ToArray()));
                sb.AppendLine("\f");
            }
            File.WriteAllText(AFileName, sb.ToString(), Encoding.UTF8);
        }
    }
}

namespace FastReport.Export.Csv
{
    /// <summary>Texte des pages en CSV (séparateur ;)</summary>
    public class CSVExport : ExportBase
    {
        internal override void Export(Report AReport, string AFileName)
        {
            StringBuilder sb = new StringBuilder();
            foreach (ReportPage lPage in AReport.PreparedPages.Pages)
                foreach (List<string> lRow in lPage.TextRows())
                    sb.AppendLine(string.Join(";", lRow.ConvertAll(c => "\"" + c.Replace("\"", "\"\"") + "\"").ToArray()));
            File.WriteAllText(AFileName, sb.ToString(), Encoding.UTF8);
        }
    }
}
