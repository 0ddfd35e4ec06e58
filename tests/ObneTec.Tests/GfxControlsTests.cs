using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ObneTec.Tests
{
    public class GfxControlsTests : IDisposable
    {
        private readonly string _Dir = Path.Combine(Path.GetTempPath(), "p1gfx_" + Guid.NewGuid().ToString("N"));

        public GfxControlsTests() { Directory.CreateDirectory(_Dir); }
        public void Dispose() { try { Directory.Delete(_Dir, true); } catch { } }

        private static bool Near(Color a, Color b, int tol = 45)
        {
            return Math.Abs(a.R - b.R) <= tol && Math.Abs(a.G - b.G) <= tol && Math.Abs(a.B - b.B) <= tol;
        }

        private static int Count(Bitmap bmp, Color c, Rectangle area, int tol = 45)
        {
            int n = 0;
            for (int x = area.Left; x < area.Right; x++)
                for (int y = area.Top; y < area.Bottom; y++)
                    if (Near(bmp.GetPixel(x, y), c, tol)) n++;
            return n;
        }

        private static Bitmap Load(string file)
        {
            using (var img = Image.FromFile(file)) return new Bitmap(img);
        }

        private ChartCtrl.PieChartControl NewPie()
        {
            var pie = new ChartCtrl.PieChartControl { Size = new Size(300, 240) };
            pie.Title.Visible = false;
            pie.Legend.Visible = false;
            pie.Background.Transparent = false;
            pie.Background.Color1 = Color.White;
            pie.Background.Color2 = Color.White;
            pie.ShadowStyle = ChartCtrl.ShadowStyle.NoShadow;
            pie.PieData.Clear();
            return pie;
        }

        [Fact]
        public void PieChart_SavesJpegWithSlicesInProportionToValues()
        {
            using (var pie = NewPie())
            {
                pie.PieData.Add(new ChartCtrl.Data.PieValue(75, Color.Red, 0, "A", "a"));
                pie.PieData.Add(new ChartCtrl.Data.PieValue(25, Color.Blue, 0, "B", "b"));
                pie.HideText = true;
                pie.RefreshPie();
                string file = Path.Combine(_Dir, "pie.jpg");
                pie.SaveToFile(file);

                byte[] head = File.ReadAllBytes(file);
                Assert.True(head[0] == 0xFF && head[1] == 0xD8, "le fichier doit être un JPEG");
                using (var bmp = Load(file))
                {
                    var all = new Rectangle(0, 0, bmp.Width, bmp.Height);
                    double red = Count(bmp, Color.Red, all), blue = Count(bmp, Color.Blue, all);
                    Assert.True(blue > 200, "tranche bleue absente");
                    Assert.InRange(red / blue, 2.2, 4.0);
                }
            }
        }

        [Fact]
        public void PieChart_InitialAngleTurnsTheSlices()
        {
            using (var pie = NewPie())
            {
                pie.PieData.Add(new ChartCtrl.Data.PieValue(50, Color.Red, 0, "A", ""));
                pie.PieData.Add(new ChartCtrl.Data.PieValue(50, Color.Blue, 0, "B", ""));
                pie.HideText = true;
                pie.RefreshPie();
                string f0 = Path.Combine(_Dir, "a0.jpg"), f180 = Path.Combine(_Dir, "a180.jpg");
                pie.InitialAngle = 0;
                pie.SaveToFile(f0);
                pie.InitialAngle = 180;
                pie.SaveToFile(f180);
                // La première tranche part de 0° dans le sens horaire : moitié avant (bas) à 0°,
                // moitié arrière (haut) après un demi-tour.
                using (Bitmap b0 = Load(f0), b180 = Load(f180))
                {
                    var upper = new Rectangle(140, 80, 20, 15);
                    Assert.True(Count(b0, Color.Blue, upper) > 200);
                    Assert.True(Count(b180, Color.Red, upper) > 200);
                }
            }
        }

        [Fact]
        public void LineChart_DrawsSeriesOnlyWhileTheyExist()
        {
            using (var chart = new ChartCtrl.GraphChartControl { Size = new Size(400, 300), ChartType = ChartCtrl.TChartType.LineShadow })
            {
                var points = new ChartCtrl.Data.PointSerieList();
                points.AddValues(1, 10, "janv.");
                points.AddValues(2, 40, "févr.");
                points.AddValues(3, 25, "mars");
                chart.AddSerie("Solde", points, Color.Lime);
                string with = Path.Combine(_Dir, "with.jpg"), without = Path.Combine(_Dir, "without.jpg");
                chart.SaveToFile(with);
                chart.ClearSeries();
                chart.SaveToFile(without);
                using (Bitmap b1 = Load(with), b2 = Load(without))
                {
                    var all = new Rectangle(0, 0, b1.Width, b1.Height);
                    Assert.True(Count(b1, Color.Lime, all, 60) > 100, "série non dessinée");
                    Assert.True(Count(b2, Color.Lime, all, 60) < 10);
                }
            }
        }

        [Fact]
        public void LineChart_PlotStaysOffTheLegendOnEverySide()
        {
            // Le fond bleu de la légende reste entier de quelque côté qu'elle soit placée.
            var sides = new[] { ChartCtrl.TPosition.Right, ChartCtrl.TPosition.Left, ChartCtrl.TPosition.Bottom, ChartCtrl.TPosition.Top };
            var blue = new int[sides.Length];
            for (int i = 0; i < sides.Length; i++)
                using (var chart = new ChartCtrl.GraphChartControl { Size = new Size(400, 300), ChartType = ChartCtrl.TChartType.LineShadow })
                {
                    var points = new ChartCtrl.Data.PointSerieList();
                    points.AddValues(1, 10, "janv.");
                    points.AddValues(2, 40, "févr.");
                    chart.AddSerie("Solde", points, Color.Lime);
                    chart.Title.Visible = false;
                    chart.Legend.Position = sides[i];
                    chart.Legend.BackgroundColor1 = chart.Legend.BackgroundColor2 = Color.Blue;
                    string file = Path.Combine(_Dir, sides[i] + ".jpg");
                    chart.SaveToFile(file);
                    using (Bitmap b = Load(file)) blue[i] = Count(b, Color.Blue, new Rectangle(0, 0, b.Width, b.Height), 30);
                }
            Assert.True(blue[1] > blue[0] * 0.95, "légende à gauche recouverte : " + blue[1] + " / " + blue[0]);
            Assert.True(blue[3] > blue[2] * 0.95, "légende en haut recouverte : " + blue[3] + " / " + blue[2]);
        }

        [Fact]
        public void Colors_ArgbStringRoundTripsInTheStoredForm()
        {
            var c = Color.FromArgb(128, 10, 200, 30);
            Assert.Equal(c.ToArgb(), GfxLib.Colors.ARGBStringToColor(GfxLib.Colors.ColorToARGBString(c)).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), GfxLib.Colors.ARGBStringToColor("255;255;0;0").ToArgb());
            Assert.Equal(Color.Empty, GfxLib.Colors.ARGBStringToColor("pas une couleur"));
            Assert.Equal(255, GfxLib.Colors.NoTransparency(c).A);
        }

        [Fact]
        public void Images_RotationRewritesTheFileTurned()
        {
            string file = Path.Combine(_Dir, "img.jpg");
            using (var bmp = new Bitmap(40, 20))
            {
                using (var g = Graphics.FromImage(bmp)) g.Clear(Color.Green);
                bmp.Save(file, ImageFormat.Jpeg);
            }
            GfxLib.Images.Rotation(file, RotateFlipType.Rotate90FlipNone, 90);
            using (var img = Load(file))
            {
                Assert.Equal(new Size(20, 40), img.Size);
                Assert.True(Near(img.GetPixel(10, 20), Color.Green));
            }
        }

        [Fact]
        public void FormatImage_FitsAndCentresKeepingAspectRatio()
        {
            using (var src = new Bitmap(100, 50))
            {
                using (var g = Graphics.FromImage(src)) g.Clear(Color.Blue);
                using (var img = (Bitmap)GfxLib.FormatImage.InRectImage(Color.White, 40, 40, "", src))
                {
                    Assert.Equal(new Size(40, 40), img.Size);
                    Assert.True(Near(img.GetPixel(20, 3), Color.White, 10));   // bande du haut
                    Assert.True(Near(img.GetPixel(20, 20), Color.Blue, 10));   // image 40x20 au centre
                    Assert.True(Near(img.GetPixel(20, 37), Color.White, 10));  // bande du bas
                }
            }
        }

        [Fact]
        public void Images_ResizeInRectKeepsTheAspectRatio()
        {
            using (var wide = new Bitmap(400, 200))
            using (var tall = new Bitmap(200, 400))
            using (var a = GfxLib.Images.ResizeInRect(wide, 100, 50))
            using (var b = GfxLib.Images.ResizeInRectangle(tall, 50, 100))
            {
                Assert.Equal(new Size(100, 50), a.Size);
                Assert.Equal(new Size(50, 100), b.Size);
            }
        }

        [Fact]
        public void PdfImages_SquarePageImageFitsInsideThePage()
        {
            string jpg = Path.Combine(_Dir, "page.jpg"), pdf = Path.Combine(_Dir, "page.pdf");
            using (var bmp = new Bitmap(300, 300))
            {
                using (var g = Graphics.FromImage(bmp)) g.Clear(Color.Gray);
                bmp.Save(jpg, ImageFormat.Jpeg);
            }
            var pages = new PdfLib.Images.JpgFile.List();
            pages.Add(jpg, new Size(300, 300));
            PdfLib.Images.ToPdf(pages, pdf);
            string cm = "";
            using (var doc = PdfSharp.Pdf.IO.PdfReader.Open(pdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Modify))
                foreach (var op in PdfSharp.Pdf.Content.ContentReader.ReadContent(doc.Pages[0]))
                    if (op.ToString() == "cm") cm = string.Join(" ", ((PdfSharp.Pdf.Content.Objects.COperator)op).Operands);
            // Image carrée sur une page portrait de 595x842 : pleine largeur, centrée en hauteur.
            Assert.Equal("595 0 0 595 0 123.5", cm);
        }

        [Fact]
        public void FontAwesomeImage_PaintsTheGlyphInItsColour()
        {
            using (var ctl = new FontAwesomeCtrl.FontAwesomeImage { Size = new Size(48, 48), BackColor = Color.White })
            using (Bitmap search = new Bitmap(48, 48), cogs = new Bitmap(48, 48))
            {
                ctl.IconColor = Color.Red;
                ctl.IconSize = 40;
                ctl.IconChar = FontAwesome.Sharp.IconChar.Search;
                ctl.DrawToBitmap(search, new Rectangle(0, 0, 48, 48));
                ctl.IconChar = FontAwesome.Sharp.IconChar.Cogs;
                ctl.DrawToBitmap(cogs, new Rectangle(0, 0, 48, 48));
                Assert.True(Count(search, Color.Red, new Rectangle(0, 0, 48, 48), 30) > 50, "glyphe non dessiné");
                // Une police sans ces glyphes dessine le même carré vide pour les deux.
                int differ = 0;
                for (int x = 0; x < 48; x++)
                    for (int y = 0; y < 48; y++)
                        if (!Near(search.GetPixel(x, y), cogs.GetPixel(x, y), 30)) differ++;
                Assert.True(differ > 100, "les glyphes ne se distinguent pas");
            }
        }

        [Fact]
        public void PieChart_PrintPageFitsTheChartInTheMargins()
        {
            using (var pie = NewPie())
            using (var page = new Bitmap(850, 1100))
            using (var g = Graphics.FromImage(page))
            {
                pie.PieData.Add(new ChartCtrl.Data.PieValue(60, Color.Red, 0, "A", "a"));
                pie.RefreshPie();
                g.Clear(Color.White);
                pie.Background.Color1 = pie.Background.Color2 = Color.Black;
                var e = new System.Drawing.Printing.PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                // Ce que PrintDocument appelle pour la page (Print passe d'abord par le choix de l'imprimante).
                pie.GetType().GetMethod("printDocument_PrintPage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pie, new object[] { null, e });
                Assert.False(e.HasMorePages);
                // Rendu au zoom 3 (900x720), réduit à la largeur des marges (650x520) et centré.
                Assert.True(Near(page.GetPixel(102, 550), Color.Black, 20));
                Assert.True(Near(page.GetPixel(747, 550), Color.Black, 20));
                Assert.True(Near(page.GetPixel(97, 550), Color.White, 5));
                Assert.True(Near(page.GetPixel(400, 285), Color.White, 5));
                Assert.True(Near(page.GetPixel(110, 295), Color.Black, 20));
            }
        }

        [Fact]
        public void AlphaTabs_ClickOrLetterSelectsTheLetterTab()
        {
            using (var form = new Form { Size = new Size(200, 700) })
            {
                var tabs = new SmartTabsControls.AlphaTabsCtrl { Dock = DockStyle.Left, Width = 40 };
                form.Controls.Add(tabs);
                string events = "";
                tabs.AlphaTabChanged += (s, e) => events += e.OldChar + ">" + e.NewChar + ";";
                form.Show();
                Application.DoEvents();
                tabs.SetTabIndexFromLetter("c", true);
                Assert.Equal("C", tabs.AlphaChar);
                // Les onglets commencent 5 px plus bas, un par lettre : le 5e est « E ».
                int y = 5 + tabs.TabSize.Height * 4 + 3;
                typeof(SmartTabsControls.AlphaTabsCtrl).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(tabs, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 20, y, 0) });
                Assert.Equal(5, tabs.AlphaTabIndex);
                Assert.Equal("A>C;C>E;", events);
                using (var bmp = new Bitmap(tabs.Width, tabs.Height))
                    tabs.DrawToBitmap(bmp, new Rectangle(0, 0, tabs.Width, tabs.Height));
                form.Close();
            }
        }

        [Fact]
        public void TabsPanels_SelectNameSlidesThePageIn()
        {
            using (var form = new Form { Size = new Size(400, 300) })
            using (var components = new System.ComponentModel.Container())
            {
                // Comme DataSynchronization : pages ajoutées aux contrôles puis à PagesTabs.
                var panels = new SmartTabsControls.TabsPanels { Dock = DockStyle.Fill };
                var qrcode = new SmartTabsControls.PageTab(components) { Name = "qrcode" };
                var synchro = new SmartTabsControls.PageTab(components) { Name = "synchro" };
                panels.Controls.Add(qrcode);
                panels.Controls.Add(synchro);
                panels.PageIndex = 0;
                panels.PagesTabs.Add(qrcode);
                panels.PagesTabs.Add(synchro);
                form.Controls.Add(panels);
                string events = "";
                panels.PageChanged += (s, e) => events += e.OldPage + ">" + e.NewPage + ";";
                form.Show();
                Application.DoEvents();
                Assert.False(panels.SelectName("absente"));

                panels.AnimatedPagestransition = SmartTabsControls.TabsPanels.TransitionAnimation.Slide;
                Assert.True(panels.SelectName("synchro"));
                Assert.Equal("0>1;", events);
                Assert.True(synchro.Left > 0, "la page doit arriver de la droite");
                for (int i = 0; i < 100 && qrcode.Visible; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                Assert.Equal(0, synchro.Left);
                Assert.True(synchro.Visible);
                Assert.False(qrcode.Visible);
                form.Close();
            }
        }

        private class ClickGlassBtn : GlassCtrl.GlassBtn
        {
            public void DoClick() { OnClick(EventArgs.Empty); }
        }

        [Fact]
        public void GlassBtn_ClickTogglesCheckedAndPaints()
        {
            using (var btn = new ClickGlassBtn { Size = new Size(80, 30), Text = "OK" })
            using (var bmp = new Bitmap(80, 30))
            {
                int changed = 0;
                btn.CheckedChanged += (s, e) => changed++;
                bool initial = btn.Checked;
                btn.DoClick();
                Assert.Equal(!initial, btn.Checked);
                btn.DoClick();
                Assert.Equal(initial, btn.Checked);
                Assert.Equal(2, changed);
                btn.DrawToBitmap(bmp, new Rectangle(0, 0, 80, 30));
            }
        }

        [Fact]
        public void TabsCtrl_SelectingATabRaisesTabChangedAndPaints()
        {
            using (var tabs = new SmartTabsControls.TabsCtrl { Size = new Size(300, 30) })
            using (var bmp = new Bitmap(300, 30))
            {
                foreach (string t in new[] { "2023", "2024", "2025" })
                    tabs.Tabs.Add(new SmartTabsControls.TabProperties { TabText = t, Name = "Tab" + t });
                int oldIndex = -1, newIndex = -1;
                tabs.TabChanged += (s, e) => { oldIndex = e.OldTab; newIndex = e.NewTab; };
                tabs.TabsIndex = tabs.FindTabName("Tab2025");
                Assert.Equal(2, tabs.TabsIndex);
                Assert.Equal(0, oldIndex);
                Assert.Equal(2, newIndex);
                tabs.Appearance = SmartTabsControls.TabsCtrl.Appearances.WebFlat;
                tabs.DrawToBitmap(bmp, new Rectangle(0, 0, 300, 30));
            }
        }
    }
}
