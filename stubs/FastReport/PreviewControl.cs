// Remplaçant du contrôle d'aperçu de FastReport (bibliothèque extérieure, non servie par un registre) :
// affiche les pages préparées du rapport (filigrane compris), navigation, zoom, recherche, mise en page,
// filigrane et impression. Seuls les membres utilisés par le programme sont présents.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace FastReport.Preview
{
    /// <summary>Aperçu des pages préparées d'un rapport.</summary>
    public class PreviewControl : UserControl
    {
        private Report FReport;
        private int FPageNo = 1;
        private float FZoom = 1f;

        public event EventHandler PageChanged;

        public PreviewControl()
        {
            DoubleBuffered = true;
            AutoScroll = true;
            BackColor = SystemColors.AppWorkspace;
        }

        public Report Report
        {
            get { return FReport; }
            set { FReport = value; FPageNo = 1; Invalidate(); }
        }

        public PreviewButtons Buttons { get; set; }
        public Point PageOffset { get; set; } = new Point(10, 10);
        public string SaveInitialDirectory { get; set; }
        public bool ToolbarVisible { get; set; }
        public Utils.UIStyle UIStyle { get; set; }

        public int PageCount { get { return FReport == null ? 0 : FReport.PreparedPages.Count; } }

        public int PageNo
        {
            get { return FPageNo; }
            set
            {
                int lValue = Math.Max(1, Math.Min(value, Math.Max(1, PageCount)));
                FPageNo = lValue;
                Invalidate();
                PageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void First() { PageNo = 1; }
        public void Prior() { PageNo = FPageNo - 1; }
        public void Next() { PageNo = FPageNo + 1; }
        public void Last() { PageNo = PageCount; }

        private ReportPage CurrentPage
        {
            get { return PageCount == 0 ? null : FReport.PreparedPages.Pages[FPageNo - 1]; }
        }

        /// <summary>Zoom pour voir la page entière</summary>
        public void ZoomWholePage()
        {
            ReportPage lPage = CurrentPage;
            if (lPage != null && ClientSize.Width > 0 && ClientSize.Height > 0)
            {
                FZoom = Math.Min((ClientSize.Width - 2f * PageOffset.X) / lPage.Size.Width, (ClientSize.Height - 2f * PageOffset.Y) / lPage.Size.Height);
                if (FZoom <= 0) FZoom = 1f;
            }
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ReportPage lPage = CurrentPage;
            if (lPage == null) return;
            float w = lPage.Size.Width * FZoom;
            float x = Math.Max(PageOffset.X, (ClientSize.Width - w) / 2);
            e.Graphics.TranslateTransform(x, PageOffset.Y);
            e.Graphics.ScaleTransform(FZoom, FZoom);
            lPage.Draw(e.Graphics);
            e.Graphics.ResetTransform();
        }

        /// <summary>Recherche d'un texte : affiche la 1ère page qui le contient</summary>
        public void Find()
        {
            if (PageCount == 0) return;
            using (Form lForm = new Form { Text = "Rechercher", Width = 320, Height = 110, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent })
            {
                TextBox lText = new TextBox { Dock = DockStyle.Top };
                Button lOk = new Button { Text = "Rechercher", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                lForm.Controls.Add(lText);
                lForm.Controls.Add(lOk);
                lForm.AcceptButton = lOk;
                if (lForm.ShowDialog(this) != DialogResult.OK || lText.Text == "") return;
                for (int i = 0; i < PageCount; i++)
                {
                    int lPage = (FPageNo - 1 + i) % PageCount;
                    foreach (var lRow in FReport.PreparedPages.Pages[lPage].TextRows())
                    {
                        if (string.Join(" ", lRow.ToArray()).IndexOf(lText.Text, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            PageNo = lPage + 1;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>Orientation des pages</summary>
        public void PageSetup()
        {
            if (PageCount == 0) return;
            using (PageSetupDialog lDialog = new PageSetupDialog { PageSettings = new PageSettings { Landscape = CurrentPage.Landscape } })
            {
                if (lDialog.ShowDialog(this) == DialogResult.OK)
                {
                    foreach (ReportPage lPage in FReport.Pages) lPage.Landscape = lDialog.PageSettings.Landscape;
                    FReport.Prepare();
                    PageNo = 1;
                    ZoomWholePage();
                }
            }
        }

        /// <summary>Filigrane de toutes les pages</summary>
        public void EditWatermark()
        {
            if (PageCount == 0) return;
            using (Form lForm = new Form { Text = "Filigrane", Width = 320, Height = 110, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent })
            {
                TextBox lText = new TextBox { Dock = DockStyle.Top, Text = CurrentPage.Watermark.Text };
                Button lOk = new Button { Text = "Ok", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                lForm.Controls.Add(lText);
                lForm.Controls.Add(lOk);
                lForm.AcceptButton = lOk;
                if (lForm.ShowDialog(this) != DialogResult.OK) return;
                for (int i = 0; i < PageCount; i++)
                {
                    ReportPage lPage = FReport.PreparedPages.GetPage(i);
                    lPage.Watermark.Text = lText.Text;
                    lPage.Watermark.Enabled = lText.Text != "";
                    FReport.PreparedPages.ModifyPage(i, lPage);
                }
                Invalidate();
            }
        }

        /// <summary>Impression après choix de l'imprimante</summary>
        public void Print()
        {
            if (PageCount == 0) return;
            using (PrintDialog lDialog = new PrintDialog { UseEXDialog = true })
            {
                if (lDialog.ShowDialog(this) == DialogResult.OK) FReport.PrintPrepared(lDialog.PrinterSettings);
            }
        }
    }
}
