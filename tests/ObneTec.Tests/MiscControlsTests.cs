using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObneTec.Tests
{
    [Collection("Database")]   // WinForms de Mono : pas en parallèle des autres fenêtres
    public class MiscControlsTests
    {
        private static T Child<T>(Control aParent) where T : Control
        {
            foreach (Control c in aParent.Controls)
            {
                if (c is T t) return t;
                T r = Child<T>(c);
                if (r != null) return r;
            }
            return null;
        }

        private static void Call(object aObj, string aMethod, params object[] aArgs)
        {
            aObj.GetType().GetMethod(aMethod, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(aObj, aArgs);
        }

        private static string[] Texts(ComboBox aCombo)
        {
            return aCombo.Items.Cast<object>().Select(i => i.ToString()).ToArray();
        }

        private class Viewer : MiscCtrl.ImagesListViewer
        {
            public void Down(Point p) { OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0)); }
        }

        private class Tabs : MiscCtrl.YearsTabsCtrl
        {
            public void Click(Point p) { OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0)); }
        }

        [Fact]
        public void NumComboBox_BuildsItemTextsAndFollowsTheSelection()
        {
            // Réglage du trimestre de la saisie de requête (EnterQueryListCtrl.Designer.cs).
            var q = new MiscCtrl.NumComboBox { MinValue = 1, MaxValue = 4, FirstItemText = "er trimestre", ItemText = "ème trimestre", ItemPos = MiscCtrl.NumComboBox.ItemPosType.AfterValue, ShowFirstValue = true, ZeroItemText = "Autre" };
            ComboBox combo = Child<ComboBox>(q);
            Assert.Equal(new[] { "1er trimestre", "2ème trimestre", "3ème trimestre", "4ème trimestre", "Autre" }, Texts(combo));
            q.Value = 3;
            Assert.Equal("3ème trimestre", combo.Text);
            int changes = 0;
            q.Change += (s, e) => changes++;
            combo.SelectedIndex = 4;
            Assert.Equal(0, q.Value);
            Assert.Equal(1, changes);

            // Réglage de BankChartViewer : premier item sans nombre, texte avant la valeur.
            var y = new MiscCtrl.NumComboBox { MinValue = 1998, MaxValue = 2000, ItemText = "Opérations de l'année ", ItemPos = MiscCtrl.NumComboBox.ItemPosType.BeforeValue, FirstItemText = "Toutes les opérations", ShowFirstValue = false, Text = "Période" };
            Assert.Equal(new[] { "Toutes les opérations", "Opérations de l'année 1999", "Opérations de l'année 2000" }, Texts(Child<ComboBox>(y)));
            Assert.Equal("Période", y.Text);
        }

        [Fact]
        public void NumComboBox_FreeTypedNumberIsTheValue()
        {
            var port = new MiscCtrl.NumComboBox { MinValue = 8000, MaxValue = 8080, ComboBoxDropDownStyle = ComboBoxStyle.DropDown, Value = 8080 };
            Assert.Equal(8080, port.Value);
            Child<ComboBox>(port).Text = "9001";
            Assert.Equal(9001, port.Value);
        }

        [Fact]
        public void MonthComboBox_ValueZeroIsTheNullItem()
        {
            var m = new MiscCtrl.MonthComboBox { AddNullItem = true, Value = 5 };
            ComboBox combo = Child<ComboBox>(m);
            Assert.Equal(13, combo.Items.Count);
            Assert.Equal("Mai", combo.Text);
            m.Value = 0;
            Assert.Equal("", combo.Text);
            m.Value = 12;
            m.AddNullItem = false;
            Assert.Equal(12, m.Value);
            Assert.Equal("Décembre", combo.Text);
            int n = 0;
            m.SelectionChanged += (s, e) => n++;
            combo.SelectedIndex = 0;
            Assert.Equal(1, m.Value);
            Assert.Equal(1, n);
        }

        [Fact]
        public void YesNoComboBox_TextAndValueAgree()
        {
            var b = new MiscCtrl.YesNoComboBox();
            b.Text = "Non";
            Assert.Equal(CommonType.Logical.Item.No, b.Value);
            Assert.False(b.Checked);
            b.Checked = true;
            Assert.Equal("Oui", b.Text);
            b.CustomYesText = "Payé";
            Assert.Equal("Payé", b.Text);
            b.Text = "autre chose";
            Assert.Equal(CommonType.Logical.Item.None, b.Value);
        }

        [Fact]
        public void ColorGridListCtrl_ReadsStoredColorsFallsBackToDefaultsAndWritesThemBack()
        {
            var g = new MiscCtrl.ColorGridListCtrl();
            g.Items.Add(new MiscCtrl.ColorGridObject.Item { Name = "MenuBar", Title = "Barre de menu" });
            g.Items.Add(new MiscCtrl.ColorGridObject.Item { Name = "StatusStrip", Title = "Barre d'état" });
            string stored = "<Columns><Column name='MenuBar'><Data>255;10;20;30</Data></Column></Columns>";
            string defaults = "<Columns><Column name='MenuBar'><Data>255;1;1;1</Data></Column><Column name='StatusStrip'><Data>128;200;100;50</Data></Column></Columns>";
            g.FromXmlString(stored, defaults);
            Assert.Equal(Color.FromArgb(255, 10, 20, 30), g.Items[0].Color);
            Assert.Equal(Color.FromArgb(128, 200, 100, 50), g.Items[1].Color);

            string xml = g.ToXmlString();
            Color c = Color.Empty;
            Assert.True(XmlLib.Colors.Get(xml, "StatusStrip", ref c));
            Assert.Equal(Color.FromArgb(128, 200, 100, 50), c);
            Assert.Equal(g.DefaultColorsXmlString, defaults);
        }

        [Fact]
        public void TreePanelsCtrl_ShowsOnlyTheChosenPage()
        {
            using (var f = new Form { Size = new Size(600, 400) })
            {
                var t = new MiscCtrl.TreePanelsCtrl { Dock = DockStyle.Fill, MustExpandText = "SELECTIONNEZ UNE BRANCHE" };
                var a = new MiscCtrl.PageContainer { Name = "entry", Text = "Ecritures", Level = 0 };
                var b = new MiscCtrl.PageContainer { Name = "entry_list", Text = "Liste", Level = 1 };
                var c = new MiscCtrl.PageContainer { Name = "environment", Text = "Environnement", Level = 0, MustExpand = true };
                t.Controls.Add(a); t.Controls.Add(b); t.Controls.Add(c);
                t.Pages.Add(a); t.Pages.Add(b); t.Pages.Add(c);
                f.Controls.Add(t);
                f.Show();
                t.SelectName("entry_list");
                Assert.Equal(1, t.SelectedPageIndex);
                Assert.True(b.Visible);
                Assert.False(a.Visible);
                Assert.True(b.Left >= t.TreeWidth);

                // Choix dans la liste de gauche.
                var list = Child<MiscCtrl.WebFlatStringList>(t);
                Assert.Equal(3, list.Count);
                list.SelectedIndex = list.GetIndexFromName("entry");
                Assert.Equal("entry", t.SelectPage);
                Assert.True(a.Visible);
                Assert.False(b.Visible);

                // Une branche n'affiche que le texte d'invite.
                t.SelectPage = "environment";
                Assert.False(c.Visible);
                Assert.Contains(t.Controls.OfType<Label>(), l => l.Visible && l.Text == "SELECTIONNEZ UNE BRANCHE");
            }
        }

        [Fact]
        public void ImagesListViewer_SelectsByIdAndByClickAndExportsXml()
        {
            using (var v = new Viewer { Size = new Size(400, 300), ImagesSize = new Size(100, 100), ImagesMargin = new Padding(10, 5, 10, 20) })
            {
                v.Add(7, "Facture <EDF> & co", new Bitmap(50, 50));
                v.Add(9, "Contrat");
                v.Add(12, "Devis");
                int changes = 0;
                v.IndexChanged += (s, e) => changes++;
                v.SelectedId = 9;
                Assert.Equal(1, v.SelectedIndex);
                Assert.Equal("Contrat", v.SelectedText);
                v.SelectedId = 42;
                Assert.Equal(-1, v.SelectedIndex);
                Assert.Equal(-1, v.SelectedId);
                // Cases de 120 x 125 : trois par ligne, la troisième commence à x = 240.
                v.Down(new Point(250, 30));
                Assert.Equal(12, v.SelectedId);
                v.Down(new Point(390, 30));
                Assert.Equal(12, v.SelectedId);
                Assert.Equal(3, changes);

                var ds = new DataSet();
                ds.ReadXml(new StringReader(v.ToXmlString("ImageData")));
                Assert.Equal(3, ds.Tables["ImageData"].Rows.Count);
                Assert.Equal("Facture <EDF> & co", ds.Tables["ImageData"].Rows[0]["Text"]);
                Assert.Equal("7", ds.Tables["ImageData"].Rows[0]["Id"].ToString());
            }
        }

        [Fact]
        public void YearsTabsCtrl_ClickOnATabChangesTheYear()
        {
            var t = new Tabs { Size = new Size(400, 22), FirstYear = 2020, LastYear = 2024, TabWidth = 60 };
            t.RefreshTabsYear();
            int got = -1;
            t.YearChanged += (s, e) => got = e.Year;
            t.Click(new Point(130, 10));
            Assert.Equal(2022, t.Year);
            Assert.Equal(2022, got);
            got = -1;
            t.Click(new Point(350, 10));
            Assert.Equal(2022, t.Year);
            Assert.Equal(-1, got);
        }

        [Fact]
        public void ColoredItemComboBox_FindsItemsById()
        {
            var c = new MiscCtrl.ColoredItemComboBox();
            c.Add(-1, "Aucune", Color.Black, Color.White);
            c.Add(4, "Travail", Color.Navy, Color.Gold);
            int i = c.IndexOfId(4);
            Assert.Equal(1, i);
            Assert.Equal(-1, c.IndexOfId(5));
            c.SelectedIndex = i;
            Assert.Equal(4, c.SelectedItemObject().Id);
            Assert.Equal(Color.Gold, c.SelectedItemObject().BackgroundColor);
        }

        [Fact]
        public void StringList_LeftRightLinesMarksBothEdgesOfTheSelection()
        {
            using (var f = new Form { Size = new Size(300, 200) })
            {
                var l = new MiscCtrl.WebFlatStringList { Size = new Size(200, 100), SelectionStyle = MiscCtrl.WebFlatStringList.Style.LeftRightLines, SelectionLineWidth = 4 };
                l.ItemDefaultStyle.SelectionColor = Color.Red;
                l.Add(1, 0, "loyer", "Loyer");
                l.Add(2, 0, "edf", "EDF");
                f.Controls.Add(l);
                f.Show();
                l.SelectedIndex = 0;
                using (var bmp = new Bitmap(200, 100))
                {
                    l.DrawToBitmap(bmp, new Rectangle(0, 0, 200, 100));
                    Func<int, bool> red = x => { Color c = bmp.GetPixel(x, l.ItemsHeight / 2); return c.R > 200 && c.G < 60 && c.B < 60; };
                    Assert.True(red(1) && red(196));
                    Assert.False(red(100));
                }
            }
        }

        [Fact]
        public void TextBox_Fax_LoadsItsImagesAndReportsTextChanges()
        {
            // Le concepteur lit ses images dans MiscCtrl.TextBox_Fax.resources.
            var t = new MiscCtrl.TextBox_Fax();
            int n = 0;
            t.TextChange += (s, e) => n++;
            t.Text = "01 23 45 67 89";
            Assert.Equal("01 23 45 67 89", t.Text);
            Assert.Equal(1, n);
            // Effacer ne sert que s'il y a un numéro ; Sélectionner reste toujours possible.
            Control delete = t.Controls.Find("Btn_Delete", true)[0];
            Assert.True(delete.Enabled);
            t.Text = "";
            Assert.False(delete.Enabled);
            Assert.True(t.Controls.Find("Btn_Select", true)[0].Enabled);
        }

        [Fact]
        public void PadShadowCtrl_PaintsThePanBetweenTheShadows()
        {
            var p = new MiscCtrl.PadShadowCtrl { Size = new Size(100, 50), BackColor = Color.White, PanColor = Color.Red, ShadowLeftWidth = 10, ShadowRightWidth = 5 };
            using (var bmp = new Bitmap(100, 50))
            {
                p.DrawToBitmap(bmp, new Rectangle(0, 0, 100, 50));
                Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(50, 25).ToArgb());
                Assert.NotEqual(Color.Red.ToArgb(), bmp.GetPixel(3, 25).ToArgb());
                Assert.NotEqual(Color.Red.ToArgb(), bmp.GetPixel(97, 25).ToArgb());
            }
        }

        [Fact]
        public void CurvePage_PaintsABorderStripWithoutCornerImages()
        {
            var p = new MiscCtrl.CurvePage { Size = new Size(200, 150), BorderMargin = 0 };
            var Strip = new Bitmap(4, 4);
            using (var g = Graphics.FromImage(Strip)) g.Clear(Color.Red);
            p.ImageTopBorder = Strip;
            using (var bmp = new Bitmap(200, 150))
            {
                p.DrawToBitmap(bmp, new Rectangle(0, 0, 200, 150));
                Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(100, 1).ToArgb());
            }
        }

        private class Num : MiscCtrl.NumericTextBox
        {
            public void Key(Keys k) { OnKeyDown(new KeyEventArgs(k)); }
            public void Leave() { OnLeave(EventArgs.Empty); }
        }

        [Fact]
        public void NumericTextBox_ArrowsStepTheAmountWithinTheBounds()
        {
            // Bornes de la simulation de prêt (LoanSimulation.Designer.cs) ; DecimalTextBox montre le symbole.
            var n = new Num { Symbol = "€", DigitsCount = 2, Minimum = 1000, Maximum = 1500, MinMaxEnabled = true, Increment = 250, UpDownKeyIncrement = true, Value = 1200 };
            Assert.EndsWith(",00 €", n.Text);
            n.Key(Keys.Up); n.Key(Keys.Up);
            Assert.Equal(1500m, n.Value);
            n.Text = "900,5";
            n.Leave();
            Assert.Equal(1000m, n.Value);
            n.ForceNegativeValue = true; n.MinMaxEnabled = false;
            n.Text = "12,34"; n.Leave();
            Assert.Equal(-12.34m, n.Value);
        }

        [Fact]
        public void FormDateTimePicker_EmptyValueShowsNothingAndDeleteEmptiesANullableDate()
        {
            var d = new MiscCtrl.FormDateTimePicker { Nullable = true, ReadOnly = true };
            d.Value = DBNull.Value;
            Assert.Equal(DateTime.MinValue, d.Date);
            d.Value = new DateTime(2024, 3, 9);
            Assert.Equal(new DateTime(2024, 3, 9), d.Date);
            Assert.Contains("2024", Child<MiscCtrl.LabelPlus>(d).Text);
            Call(d, "DateTime_Value_KeyDown", d, new KeyEventArgs(Keys.Delete));
            Assert.Equal(DBNull.Value, d.Value);
            Assert.Equal("", Child<MiscCtrl.LabelPlus>(d).Text);
        }

        [Fact]
        public void DateTimeSpan_KeepsTheEndAfterTheStart_AndDecimalSpanKeepsItsBounds()
        {
            var s = new MiscCtrl.DateTimeSpan();
            int n = 0;
            s.DateChanged += (o, e) => n++;
            s.MaxDateValue = new DateTime(2024, 3, 10);
            s.MinDateValue = new DateTime(2024, 3, 12);
            Assert.Equal(new DateTime(2024, 3, 12), s.MaxDate);
            s.MaxDateValue = new DateTime(2024, 3, 1);
            Assert.Equal(new DateTime(2024, 3, 1), s.MinDate);
            Assert.True(n > 0);

            var d = new MiscCtrl.DecimalSpan { Symbol = "€", MaxValue = 20m };
            d.MinValue = 50.5m;
            Assert.Equal(50.5m, d.MaxValue);
            d.MaxValue = 10m;
            Assert.Equal(10m, d.MinValue);
        }

        [Fact]
        public void KeywordSearchCtrl_SearchesWhenTypingPausesAndWhenCleared()
        {
            using (var f = new Form())
            {
                var k = new MiscCtrl.KeywordSearchCtrl();
                f.Controls.Add(k);
                f.Show();
                var found = new System.Collections.Generic.List<string>();
                k.Search += (s, e) => found.Add(k.Text);
                k.Text = "loyer";
                var sw = System.Diagnostics.Stopwatch.StartNew();
                while (found.Count == 0 && sw.ElapsedMilliseconds < 5000) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                Assert.Equal(new[] { "loyer" }, found);
                Call(k, "Btn_Clear_Click", k, EventArgs.Empty);
                Assert.Equal("", found.Last());
            }
        }

        [Theory]
        [InlineData(typeof(MiscCtrl.LabelPlus))]
        [InlineData(typeof(MiscCtrl.ImageBtn))]
        [InlineData(typeof(MiscCtrl.ModPanel))]
        [InlineData(typeof(MiscCtrl.EmptyCtrl))]
        [InlineData(typeof(MiscCtrl.ModComboBox))]
        [InlineData(typeof(MiscCtrl.CellList))]
        [InlineData(typeof(MiscCtrl.WebFlatStringList))]
        [InlineData(typeof(MiscCtrl.WebFlatBtn))]
        [InlineData(typeof(MiscCtrl.ArcProgress))]
        [InlineData(typeof(MiscCtrl.HorizontalShapeAnim))]
        [InlineData(typeof(MiscCtrl.PanInfoCtrl))]
        [InlineData(typeof(MiscCtrl.TreeView))]
        [InlineData(typeof(MiscCtrl.AnimBtn))]
        [InlineData(typeof(MiscCtrl.CheckImage))]
        [InlineData(typeof(MiscCtrl.CloseBtn))]
        [InlineData(typeof(MiscCtrl.LabelAngle))]
        [InlineData(typeof(MiscCtrl.SeparatorBar))]
        [InlineData(typeof(MiscCtrl.VerticalTabLabel))]
        [InlineData(typeof(MiscCtrl.ShadowCtrl))]
        [InlineData(typeof(MiscCtrl.SimpleImage))]
        [InlineData(typeof(MiscCtrl.TopAboutBox))]
        public void DisplayControl_CreatesAndPaints(Type aType)
        {
            using (var f = new Form { Size = new Size(300, 200) })
            {
                var c = (Control)Activator.CreateInstance(aType);
                c.Text = "Texte";
                c.Size = new Size(200, 60);
                f.Controls.Add(c);
                f.Show();
                using (var bmp = new Bitmap(200, 60))
                    c.DrawToBitmap(bmp, new Rectangle(0, 0, 200, 60));
            }
        }
    }
}
