using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppLib;
using DataBaseLib;
using Xunit;
using Path = System.IO.Path;
using Guid = System.Guid;
using Application = System.Windows.Forms.Application;

namespace ObneTec.Tests
{
    /// <summary>
    /// Numérisation (remplaçant stubs/ScannerDevice) depuis la gestion documentaire : image et PDF.
    /// Chaque test part d'une base neuve dans un dossier temporaire, comme DataControlsTests.
    /// </summary>
    [Collection("Database")]
    public class ScanTests
    {
        readonly string Dir;

        public ScanTests()
        {
            Dir = Path.Combine(Path.GetTempPath(), "scan-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            SoftwareDesc.Initialize("100050", "ObneTec", "Gestion de comptes personnels", "obnetec.exe", "obnetec.db", "", "1.0", "0,00", "", "", TLicence.Freeware, "", "");
            AppData.DataLocationDir = AppLib.Path.DataLocationDir.Directory;
            AppData.DataDirectory = Dir;
            AppData.Id_File = 1;
            DB.DataBaseType = TDataBaseType.dbt_Sqlite;
            DB.Initialization();
            UpDate.LaunchScript(Path.Combine(Path.GetDirectoryName(typeof(DB).Assembly.Location), "Update", "dbUpdateScript"));
            ScannerLib.Config.AppScannerSettings = new ScannerLib.ScannerSettings(0, "", false, 700, 50);
        }

        /// <summary>
        /// Lance aAction ; chaque boîte modale qu'elle ouvre (boîtes imbriquées comprises) est
        /// passée une fois à aOnModal, qui la ferme.
        /// </summary>
        static void WhileModal(Action aAction, Action<Form> aOnModal)
        {
            var Done = new HashSet<Form>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !Done.Contains(x));
                if (f == null) return;
                Done.Add(f);
                // Hors du Tick : une boîte imbriquée doit encore être vue par le minuteur.
                f.BeginInvoke((Action)(() => { try { aOnModal(f); } finally { f.Close(); } }));
            };
            timer.Start();
            try { aAction(); } finally { timer.Dispose(); }
        }

        static void Click(Form aForm, string aHandler) =>
            aForm.GetType().GetMethod(aHandler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(aForm, new object[] { null, EventArgs.Empty });

        [Fact]
        public void Ged_Images_ScanAddsABlankPageSizedByTheScannerSettings()
        {
            using (var f = new Form())
            {
                var g = new MiscCtrl.Ged_Images_ { Id_File = 1, Id_Ref = 5, Tag = 3 };
                f.Controls.Add(g);
                f.Show();
                var viewer = g.Controls.OfType<MiscCtrl.ImagesListViewer>().First();
                WhileModal(() => viewer.ContextMenuStrip.Items["Menu_Scan"].PerformClick(),
                           d => { Click(d, "Btn_Scan_Click"); Click(d, "Btn_Ok_Click"); });
                Assert.Equal(1, viewer.ImagesCount);
                Assert.Equal("Numérisation", viewer.SelectedText);
                using (var Stream = File.OpenRead(DBImage.GetImageFileName(viewer.SelectedId, "Doc")))
                using (var Img = new Bitmap(Stream))
                {
                    Assert.Equal(new Size(494, 700), Img.Size);
                    Assert.Equal(Color.White.ToArgb(), Img.GetPixel(247, 350).ToArgb());
                }
            }
        }

        [Fact]
        public void Ged_Pdf_CopyGivesTheDuplicateItsOwnPdf()
        {
            string Src = Path.Combine(Dir, "releve.pdf");
            var Doc = new PdfSharp.Pdf.PdfDocument();
            Doc.AddPage();
            Doc.Save(Src);
            int Id = GED.PDF.Save(1, 8, "2", Src, "Relevé", new Size(50, 50));
            MiscCtrl.Ged_Pdf.Copy(8, 9, 2);
            int CopyId = DB.Command.GetLastId("DOCUMENTPDF", "Id_Ref=9");
            Assert.NotEqual(Id, CopyId);
            Assert.Equal(File.ReadAllBytes(Src), File.ReadAllBytes(Location.DataPdfFilesPath() + CopyId + ".pdf"));
        }

        [Fact]
        public void Ged_Pdf_ScanBuildsOnePdfPagePerAcquiredPage()
        {
            using (var f = new Form())
            {
                var p = new MiscCtrl.Ged_Pdf { Id_File = 1, Id_Ref = 8, Tag = 2 };
                f.Controls.Add(p);
                f.Show();
                var viewer = p.Controls.OfType<MiscCtrl.ImagesListViewer>().First();
                WhileModal(() => viewer.ContextMenuStrip.Items["Menu_Scan"].PerformClick(), d =>
                {
                    if (d is CommonForm.SelectPdf)
                    {
                        Click(d, "Btn_Scan_Click");     // ouvre ScanToPdf, traité ci-dessous
                        d.Controls.Find("Ed_Title", true)[0].Text = "Relevé";
                    }
                    else
                    {
                        Click(d, "Btn_Scan_Click");
                        Click(d, "Btn_Scan_Click");
                    }
                    Click(d, "Btn_Ok_Click");
                });
                Assert.Equal(1, viewer.ImagesCount);
                Assert.Equal("Relevé", viewer.SelectedText);
                string Pdf = Location.DataPdfFilesPath() + viewer.SelectedId + ".pdf";
                Assert.Equal(2, PdfSharp.Pdf.IO.PdfReader.Open(Pdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import).PageCount);
            }
        }
    }
}
