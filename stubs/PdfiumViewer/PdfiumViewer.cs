// Remplaçant de PdfiumViewer (bibliothèque extérieure avec moteur natif Windows, non servie par un
// registre) : charge un document PDF et rend l'image d'une page. Le rendu passe par pdftoppm
// (poppler-utils) quand il est installé ; sinon l'image est une page blanche aux proportions de la
// page (MediaBox). Le résultat n'est jamais nul. Seuls les membres utilisés par le programme sont présents.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PdfiumViewer
{
    /// <summary>Document PDF chargé en mémoire.</summary>
    public class PdfDocument : IDisposable
    {
        private readonly byte[] FData;

        private PdfDocument(byte[] AData)
        {
            FData = AData;
        }

        public static PdfDocument Load(Stream AStream)
        {
            using (MemoryStream lCopy = new MemoryStream())
            {
                AStream.CopyTo(lCopy);
                byte[] lData = lCopy.ToArray();
                if (lData.Length < 5 || Encoding.ASCII.GetString(lData, 0, 5) != "%PDF-")
                    throw new InvalidDataException("Le fichier n'est pas un document PDF.");
                return new PdfDocument(lData);
            }
        }

        /// <summary>Image de la page (numérotée à partir de 0), largeur de l'ordre de ADpiX points</summary>
        public Image Render(int APage, float ADpiX, float ADpiY, bool AForPrinting)
        {
            int lSize = Math.Max(16, (int)Math.Max(ADpiX, ADpiY));
            Image lImage = RenderWithPoppler(APage, lSize);
            if (lImage != null) return lImage;

            // page blanche aux proportions de la 1ère MediaBox
            float w = 595, h = 842;
            Match m = Regex.Match(Encoding.ASCII.GetString(FData), @"/MediaBox\s*\[\s*([-\d.]+)\s+([-\d.]+)\s+([-\d.]+)\s+([-\d.]+)\s*\]");
            if (m.Success)
            {
                w = Math.Abs(float.Parse(m.Groups[3].Value, CultureInfo.InvariantCulture) - float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture));
                h = Math.Abs(float.Parse(m.Groups[4].Value, CultureInfo.InvariantCulture) - float.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture));
                if (w < 1 || h < 1) { w = 595; h = 842; }
            }
            float lScale = lSize / Math.Max(w, h);
            Bitmap lBitmap = new Bitmap(Math.Max(1, (int)(w * lScale)), Math.Max(1, (int)(h * lScale)));
            using (Graphics g = Graphics.FromImage(lBitmap))
            {
                g.Clear(Color.White);
                g.DrawRectangle(Pens.Gray, 0, 0, lBitmap.Width - 1, lBitmap.Height - 1);
            }
            return lBitmap;
        }

        private Image RenderWithPoppler(int APage, int ASize)
        {
            string lDir = Path.Combine(Path.GetTempPath(), "pdfium_" + Guid.NewGuid().ToString("N"));
            try
            {
                Directory.CreateDirectory(lDir);
                string lPdf = Path.Combine(lDir, "doc.pdf");
                File.WriteAllBytes(lPdf, FData);
                ProcessStartInfo lInfo = new ProcessStartInfo("pdftoppm", "-f " + (APage + 1) + " -l " + (APage + 1) + " -png -singlefile -scale-to " + ASize + " \"" + lPdf + "\" \"" + Path.Combine(lDir, "page") + "\"")
                {
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    RedirectStandardError = true
                };
                using (Process lProcess = Process.Start(lInfo))
                {
                    if (!lProcess.WaitForExit(30000)) { lProcess.Kill(); return null; }
                }
                string lPng = Path.Combine(lDir, "page.png");
                if (!File.Exists(lPng)) return null;
                using (Image lImage = Image.FromFile(lPng)) return new Bitmap(lImage);
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                try { Directory.Delete(lDir, true); } catch (Exception) { }
            }
        }

        public void Dispose() { }
    }

    /// <summary>Visionneuse d'un document PDF.</summary>
    public class PdfViewer : UserControl
    {
        public PdfDocument Document { get; set; }
    }
}
