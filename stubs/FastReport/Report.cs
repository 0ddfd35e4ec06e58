// Remplaçant du moteur de rapports FastReport (bibliothèque extérieure, non servie par un registre).
// Lit un fichier .frx simple (Dictionary/Parameter, ReportPage, bandes ReportTitleBand, PageHeaderBand,
// DataBand DataSource="...", ReportSummaryBand, PageFooterBand, objets TextObject et PictureObject ;
// unités : 1/96 de pouce, papier en mm), met en page les lignes des tables enregistrées par
// RegisterData, remplace les expressions [Table.Colonne], [Paramètre], [Page#], [TotalPages#], [Date],
// et garde les pages préparées (filigrane compris) pour l'aperçu, l'impression et les exports.
// Seuls les membres utilisés par le programme sont présents.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using FastReport.Data;

namespace FastReport
{
    /// <summary>Qualité du rendu du texte.</summary>
    public enum TextQuality { Default, Regular, ClearType, AntiAlias }

    /// <summary>Boutons de la barre d'outils de l'aperçu.</summary>
    [Flags]
    public enum PreviewButtons
    {
        None = 0, Print = 1, Open = 2, Save = 4, Email = 8, Find = 16, Zoom = 32, Outline = 64,
        PageSetup = 128, Edit = 256, Watermark = 512, Navigator = 1024, Close = 2048, All = 4095
    }

    /// <summary>Objet nommé d'un rapport.</summary>
    public class Base
    {
        public string Name { get; set; } = "";
        internal RectangleF Bounds;
        internal virtual Base CloneAt(float ALeft, float ATop, Func<string, string> AEval)
        {
            Base lCopy = (Base)MemberwiseClone();
            lCopy.Bounds = new RectangleF(ALeft + Bounds.Left, ATop + Bounds.Top, Bounds.Width, Bounds.Height);
            return lCopy;
        }
        internal virtual void Draw(Graphics g) { }
    }

    /// <summary>Texte d'un rapport (expressions entre crochets).</summary>
    internal class TextObject : Base
    {
        public string Text = "";
        public Font Font = new Font("Arial", 10f);
        public StringAlignment HorzAlign = StringAlignment.Near;
        public Color TextColor = Color.Black;
        public Color FillColor = Color.Transparent;
        public bool Border;

        internal override Base CloneAt(float ALeft, float ATop, Func<string, string> AEval)
        {
            TextObject lCopy = (TextObject)base.CloneAt(ALeft, ATop, AEval);
            lCopy.Text = AEval(Text);
            return lCopy;
        }

        internal override void Draw(Graphics g)
        {
            if (FillColor != Color.Transparent) using (Brush b = new SolidBrush(FillColor)) g.FillRectangle(b, Bounds);
            if (Border) g.DrawRectangle(Pens.Black, Bounds.X, Bounds.Y, Bounds.Width, Bounds.Height);
            using (StringFormat f = new StringFormat { Alignment = HorzAlign, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            using (Brush b = new SolidBrush(TextColor))
                g.DrawString(Text, Font, b, Bounds, f);
        }
    }

    /// <summary>Image d'un rapport.</summary>
    public class PictureObject : Base
    {
        public Image Image { get; set; }
        public string ImageLocation { get; set; } = "";

        internal override void Draw(Graphics g)
        {
            Image lImage = Image;
            if (lImage == null && !string.IsNullOrEmpty(ImageLocation) && File.Exists(ImageLocation))
                lImage = Image.FromStream(new MemoryStream(File.ReadAllBytes(ImageLocation))); // GDI+ ne suit pas MONO_IOMAP ('\\' des chemins)
            if (lImage == null) return;
            // image entière dans le cadre, proportions gardées
            float lScale = Math.Min(Bounds.Width / lImage.Width, Bounds.Height / lImage.Height);
            float w = lImage.Width * lScale, h = lImage.Height * lScale;
            g.DrawImage(lImage, Bounds.X + (Bounds.Width - w) / 2, Bounds.Y + (Bounds.Height - h) / 2, w, h);
        }
    }

    /// <summary>Bande d'une page de rapport (titre, en-tête, données, résumé, pied).</summary>
    internal class Band : Base
    {
        public string Kind = "";
        public string DataSource = "";
        public List<Base> Objects = new List<Base>();
    }

    /// <summary>Filigrane d'une page préparée.</summary>
    public class Watermark
    {
        public string Text { get; set; } = "";
        public bool ShowTextOnTop { get; set; } = true;
        public bool Enabled { get; set; }
        public Font Font { get; set; } = new Font("Arial", 60f);

        internal void Draw(Graphics g, SizeF APage)
        {
            if (!Enabled || string.IsNullOrEmpty(Text)) return;
            GraphicsState lState = g.Save();
            g.TranslateTransform(APage.Width / 2, APage.Height / 2);
            g.RotateTransform(-45);
            using (StringFormat f = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (Brush b = new SolidBrush(Color.FromArgb(90, Color.Gray)))
                g.DrawString(Text, Font, b, 0, 0, f);
            g.Restore(lState);
        }
    }

    /// <summary>Page d'un rapport : modèle (bandes) ou page préparée (objets placés).</summary>
    public class ReportPage : Base
    {
        public Watermark Watermark { get; set; } = new Watermark();
        public bool Landscape { get; set; }
        internal float PaperWidth = 210, PaperHeight = 297, Margin = 10;
        internal List<Band> Bands = new List<Band>();
        internal List<Base> Objects = new List<Base>();

        /// <summary>Taille de la page en 1/96 de pouce</summary>
        internal SizeF Size
        {
            get
            {
                float w = PaperWidth * 96f / 25.4f, h = PaperHeight * 96f / 25.4f;
                return Landscape && w < h ? new SizeF(h, w) : new SizeF(w, h);
            }
        }

        internal ReportPage NewPrepared()
        {
            return new ReportPage { Name = Name, Landscape = Landscape, PaperWidth = PaperWidth, PaperHeight = PaperHeight, Margin = Margin };
        }

        internal ReportPage Copy()
        {
            ReportPage lCopy = NewPrepared();
            lCopy.Objects = new List<Base>(Objects);
            lCopy.Watermark = new Watermark { Text = Watermark.Text, ShowTextOnTop = Watermark.ShowTextOnTop, Enabled = Watermark.Enabled, Font = Watermark.Font };
            return lCopy;
        }

        /// <summary>Dessine la page (unités : 1/96 de pouce)</summary>
        internal void Draw(Graphics g)
        {
            g.FillRectangle(Brushes.White, new RectangleF(PointF.Empty, Size));
            if (!Watermark.ShowTextOnTop) Watermark.Draw(g, Size);
            foreach (Base lObject in Objects) lObject.Draw(g);
            if (Watermark.ShowTextOnTop) Watermark.Draw(g, Size);
        }

        /// <summary>Image de la page</summary>
        internal Bitmap ToBitmap(float AScale)
        {
            Bitmap lBitmap = new Bitmap(Math.Max(1, (int)(Size.Width * AScale)), Math.Max(1, (int)(Size.Height * AScale)));
            lBitmap.SetResolution(96f * AScale, 96f * AScale);
            using (Graphics g = Graphics.FromImage(lBitmap))
            {
                g.PageUnit = GraphicsUnit.Pixel;
                g.ScaleTransform(AScale, AScale);
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                Draw(g);
            }
            return lBitmap;
        }

        /// <summary>Lignes de texte de la page (objets de même hauteur regroupés, de gauche à droite)</summary>
        internal List<List<string>> TextRows()
        {
            SortedDictionary<int, List<TextObject>> lRows = new SortedDictionary<int, List<TextObject>>();
            foreach (Base lObject in Objects)
            {
                TextObject t = lObject as TextObject;
                if (t == null) continue;
                int y = (int)Math.Round(t.Bounds.Top);
                if (!lRows.ContainsKey(y)) lRows[y] = new List<TextObject>();
                lRows[y].Add(t);
            }
            List<List<string>> rResult = new List<List<string>>();
            foreach (List<TextObject> lRow in lRows.Values)
            {
                lRow.Sort((a, b) => a.Bounds.Left.CompareTo(b.Bounds.Left));
                rResult.Add(lRow.ConvertAll(t => t.Text));
            }
            return rResult;
        }
    }

    /// <summary>Pages préparées d'un rapport.</summary>
    public class PreparedPages
    {
        internal List<ReportPage> Pages = new List<ReportPage>();
        public int Count { get { return Pages.Count; } }
        public ReportPage GetPage(int AIndex) { return Pages[AIndex].Copy(); }
        public void ModifyPage(int AIndex, ReportPage APage) { Pages[AIndex] = APage.Copy(); }
    }

    /// <summary>Informations du rapport.</summary>
    public class ReportInfo
    {
        public string Name { get; set; } = "";
    }

    /// <summary>Réglages d'impression.</summary>
    public class PrintSettings
    {
        public string Printer { get; set; } = "";
    }

    /// <summary>Rapport : chargement du modèle, données, préparation, aperçu, impression, export.</summary>
    public class Report : Component
    {
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public TextQuality TextQuality { get; set; }
        public ReportInfo ReportInfo { get; } = new ReportInfo();
        public PreparedPages PreparedPages { get; } = new PreparedPages();
        public PrintSettings PrintSettings { get; } = new PrintSettings();
        public string FileName { get; private set; } = "";

        private global::FastReport.Preview.PreviewControl FPreview;
        public global::FastReport.Preview.PreviewControl Preview
        {
            get { return FPreview; }
            set { FPreview = value; if (value != null) value.Report = this; }
        }

        internal List<ReportPage> Pages = new List<ReportPage>();
        private readonly Dictionary<string, DataTable> FData = new Dictionary<string, DataTable>(StringComparer.OrdinalIgnoreCase);

        public void Load(string AFileName)
        {
            XmlDocument lXml = new XmlDocument();
            lXml.Load(AFileName);
            FileName = AFileName;
            Pages.Clear();
            Parameters.Clear();
            foreach (XmlElement lParam in lXml.SelectNodes("//Dictionary/Parameter"))
                Parameters.Add(new Parameter { Name = lParam.GetAttribute("Name"), Value = lParam.GetAttribute("Value") });
            foreach (XmlElement lPageNode in lXml.DocumentElement.SelectNodes("ReportPage"))
            {
                ReportPage lPage = new ReportPage { Name = lPageNode.GetAttribute("Name") };
                lPage.Landscape = Attr(lPageNode, "Landscape", "false").ToLower() == "true";
                lPage.PaperWidth = Num(lPageNode, "PaperWidth", 210);
                lPage.PaperHeight = Num(lPageNode, "PaperHeight", 297);
                lPage.Margin = Num(lPageNode, "LeftMargin", 10);
                foreach (XmlElement lBandNode in lPageNode.ChildNodes.Elements())
                {
                    Band lBand = new Band { Name = lBandNode.GetAttribute("Name"), Kind = lBandNode.Name, DataSource = lBandNode.GetAttribute("DataSource") };
                    lBand.Bounds = new RectangleF(0, 0, Num(lBandNode, "Width", 0), Num(lBandNode, "Height", 0));
                    foreach (XmlElement lNode in lBandNode.ChildNodes.Elements())
                    {
                        Base lObject;
                        if (lNode.Name == "PictureObject")
                            lObject = new PictureObject { ImageLocation = lNode.GetAttribute("ImageLocation") };
                        else
                        {
                            TextObject t = new TextObject { Text = lNode.GetAttribute("Text"), Border = lNode.HasAttribute("Border.Lines") };
                            if (lNode.HasAttribute("Font")) t.Font = ParseFont(lNode.GetAttribute("Font"));
                            string lAlign = lNode.GetAttribute("HorzAlign");
                            t.HorzAlign = lAlign == "Right" ? StringAlignment.Far : lAlign == "Center" ? StringAlignment.Center : StringAlignment.Near;
                            if (lNode.HasAttribute("Fill.Color")) t.FillColor = ColorTranslator.FromHtml(lNode.GetAttribute("Fill.Color"));
                            if (lNode.HasAttribute("TextFill.Color")) t.TextColor = ColorTranslator.FromHtml(lNode.GetAttribute("TextFill.Color"));
                            lObject = t;
                        }
                        lObject.Name = lNode.GetAttribute("Name");
                        lObject.Bounds = new RectangleF(Num(lNode, "Left", 0), Num(lNode, "Top", 0), Num(lNode, "Width", 100), Num(lNode, "Height", 18.9f));
                        lBand.Objects.Add(lObject);
                    }
                    lPage.Bands.Add(lBand);
                }
                Pages.Add(lPage);
            }
            PreparedPages.Pages.Clear();
        }

        private static string Attr(XmlElement ANode, string AName, string ADefault)
        {
            return ANode.HasAttribute(AName) ? ANode.GetAttribute(AName) : ADefault;
        }

        private static float Num(XmlElement ANode, string AName, float ADefault)
        {
            float r;
            return float.TryParse(ANode.GetAttribute(AName), NumberStyles.Float, CultureInfo.InvariantCulture, out r) ? r : ADefault;
        }

        // "Arial, 12pt, style=Bold"
        private static Font ParseFont(string AText)
        {
            string[] lParts = AText.Split(',');
            float lSize = 10f;
            FontStyle lStyle = FontStyle.Regular;
            if (lParts.Length > 1) float.TryParse(lParts[1].Trim().Replace("pt", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out lSize);
            if (AText.Contains("Bold")) lStyle |= FontStyle.Bold;
            if (AText.Contains("Italic")) lStyle |= FontStyle.Italic;
            return new Font(lParts[0].Trim(), lSize > 0 ? lSize : 10f, lStyle);
        }

        public void RegisterData(DataTable ATable, string AName)
        {
            FData[AName] = ATable;
        }

        public Base FindObject(string AName)
        {
            foreach (ReportPage lPage in Pages)
            {
                if (lPage.Name == AName) return lPage;
                foreach (Band lBand in lPage.Bands)
                {
                    if (lBand.Name == AName) return lBand;
                    foreach (Base lObject in lBand.Objects)
                        if (lObject.Name == AName) return lObject;
                }
            }
            return null;
        }

        private const string TotalPagesMark = "\u0001TotalPages\u0001";

        // Valeur d'une expression : colonne de la ligne courante, paramètre ou variable système
        private string Evaluate(string AText, DataRow ARow, string ASource, int APageNo)
        {
            string rResult = "";
            int lPos = 0;
            while (lPos < AText.Length)
            {
                int lStart = AText.IndexOf('[', lPos);
                int lEnd = lStart == -1 ? -1 : AText.IndexOf(']', lStart);
                if (lStart == -1 || lEnd == -1) { rResult += AText.Substring(lPos); break; }
                rResult += AText.Substring(lPos, lStart - lPos);
                string lExpr = AText.Substring(lStart + 1, lEnd - lStart - 1);
                rResult += Value(lExpr, ARow, ASource, APageNo);
                lPos = lEnd + 1;
            }
            return rResult;
        }

        private string Value(string AExpr, DataRow ARow, string ASource, int APageNo)
        {
            if (AExpr == "Page#") return APageNo.ToString();
            if (AExpr == "TotalPages#") return TotalPagesMark;
            if (AExpr == "Date") return DateTime.Now.ToShortDateString();
            Parameter lParam = Parameters.FindByName(AExpr);
            if (lParam != null) return Format(lParam.Value);
            int lDot = AExpr.IndexOf('.');
            if (lDot > 0)
            {
                string lSource = AExpr.Substring(0, lDot), lColumn = AExpr.Substring(lDot + 1);
                DataRow lRow = string.Equals(lSource, ASource, StringComparison.OrdinalIgnoreCase) ? ARow : null;
                DataTable lTable;
                if (lRow == null && FData.TryGetValue(lSource, out lTable) && lTable.Rows.Count > 0) lRow = lTable.Rows[0];
                if (lRow != null && lRow.Table.Columns.Contains(lColumn)) return Format(lRow[lColumn]);
                return "";
            }
            return "[" + AExpr + "]";
        }

        private static string Format(object AValue)
        {
            if (AValue == null || AValue == DBNull.Value) return "";
            if (AValue is decimal || AValue is double || AValue is float) return Convert.ToDecimal(AValue).ToString("N2");
            if (AValue is DateTime) return ((DateTime)AValue).TimeOfDay == TimeSpan.Zero ? ((DateTime)AValue).ToShortDateString() : ((DateTime)AValue).ToString("g");
            if (AValue is bool) return (bool)AValue ? "X" : "";
            return AValue.ToString();
        }

        /// <summary>Met en page les lignes des tables enregistrées</summary>
        public bool Prepare()
        {
            PreparedPages.Pages.Clear();
            foreach (ReportPage lTemplate in Pages)
            {
                float lTop = lTemplate.Margin * 96f / 25.4f, lLeft = lTop;
                float lBottom = lTemplate.Size.Height - lTop;
                Band lHeader = lTemplate.Bands.Find(b => b.Kind == "PageHeaderBand");
                Band lFooter = lTemplate.Bands.Find(b => b.Kind == "PageFooterBand");
                float lLimit = lBottom - (lFooter != null ? lFooter.Bounds.Height : 0);
                ReportPage lPage = null;
                float y = 0;

                Action lEndPage = () =>
                {
                    if (lFooter != null) Emit(lPage, lFooter, lLeft, lLimit, null, "");
                };
                Action lNewPage = () =>
                {
                    if (lPage != null) lEndPage();
                    lPage = lTemplate.NewPrepared();
                    PreparedPages.Pages.Add(lPage);
                    y = lTop;
                    if (lHeader != null) { Emit(lPage, lHeader, lLeft, y, null, ""); y += lHeader.Bounds.Height; }
                };
                Action<Band, DataRow, string> lPut = (b, r, s) =>
                {
                    if (y + b.Bounds.Height > lLimit && y > lTop + (lHeader != null ? lHeader.Bounds.Height : 0)) lNewPage();
                    Emit(lPage, b, lLeft, y, r, s);
                    y += b.Bounds.Height;
                };

                lNewPage();
                foreach (Band lBand in lTemplate.Bands)
                {
                    if (lBand == lHeader || lBand == lFooter) continue;
                    DataTable lTable;
                    if (lBand.Kind == "DataBand" && lBand.DataSource != "" && FData.TryGetValue(lBand.DataSource, out lTable))
                    {
                        foreach (DataRow lRow in lTable.Rows) lPut(lBand, lRow, lBand.DataSource);
                    }
                    else if (lBand.Kind != "DataBand" || lBand.DataSource == "")
                    {
                        lPut(lBand, null, "");
                    }
                }
                lEndPage();
            }
            // nombre total de pages connu à la fin
            string lTotal = PreparedPages.Count.ToString();
            foreach (ReportPage lPage in PreparedPages.Pages)
                foreach (Base lObject in lPage.Objects)
                    if (lObject is TextObject) ((TextObject)lObject).Text = ((TextObject)lObject).Text.Replace(TotalPagesMark, lTotal);
            return true;
        }

        private void Emit(ReportPage APage, Band ABand, float ALeft, float ATop, DataRow ARow, string ASource)
        {
            int lPageNo = PreparedPages.Pages.IndexOf(APage) + 1;
            foreach (Base lObject in ABand.Objects)
                APage.Objects.Add(lObject.CloneAt(ALeft, ATop, t => Evaluate(t, ARow, ASource, lPageNo)));
        }

        /// <summary>Prépare le rapport et l'affiche dans l'aperçu (ou dans une fenêtre d'aperçu)</summary>
        public void Show()
        {
            Prepare();
            if (Preview != null)
            {
                Preview.Report = this;
                Preview.First();
                return;
            }
            using (Form lForm = new Form { Text = ReportInfo.Name, Width = 900, Height = 700, StartPosition = FormStartPosition.CenterScreen })
            {
                global::FastReport.Preview.PreviewControl lControl = new global::FastReport.Preview.PreviewControl { Dock = DockStyle.Fill };
                lForm.Controls.Add(lControl);
                lControl.Report = this;
                lControl.ZoomWholePage();
                lForm.ShowDialog();
            }
        }

        /// <summary>Modification du fichier .frx (texte XML)</summary>
        public void Design()
        {
            if (FileName == "" || !File.Exists(FileName)) return;
            using (Form lForm = new Form { Text = "Modification d'un rapport - " + Path.GetFileName(FileName), Width = 800, Height = 600, StartPosition = FormStartPosition.CenterScreen })
            {
                TextBox lText = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Text = File.ReadAllText(FileName), Font = new Font(FontFamily.GenericMonospace, 9f) };
                Button lSave = new Button { Text = "Enregistrer", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                lForm.Controls.Add(lText);
                lForm.Controls.Add(lSave);
                if (lForm.ShowDialog() == DialogResult.OK)
                {
                    File.WriteAllText(FileName, lText.Text);
                    Load(FileName);
                }
            }
        }

        /// <summary>Imprime les pages préparées</summary>
        public void PrintPrepared(PrinterSettings ASettings)
        {
            int lIndex = 0;
            using (PrintDocument lDocument = new PrintDocument())
            {
                if (ASettings != null) lDocument.PrinterSettings = ASettings;
                PrintSettings.Printer = lDocument.PrinterSettings.PrinterName;
                lDocument.DocumentName = ReportInfo.Name != "" ? ReportInfo.Name : Path.GetFileNameWithoutExtension(FileName);
                lDocument.PrintPage += (s, e) =>
                {
                    if (lIndex == 0) MonoJobName(lDocument.DocumentName);
                    ReportPage lPage = PreparedPages.Pages[lIndex++];
                    // La page passe par une image : sur la surface d'impression de Mono, le texte dessiné
                    // dans un rectangle est perdu et l'autre mal mis à l'échelle.
                    using (Bitmap lBitmap = lPage.ToBitmap(3f))
                    {
                        e.Graphics.PageUnit = GraphicsUnit.Display;
                        e.Graphics.DrawImage(lBitmap, 0, 0, lPage.Size.Width * 100f / 96f, lPage.Size.Height * 100f / 96f);
                    }
                    e.HasMorePages = lIndex < PreparedPages.Count;
                };
                if (PreparedPages.Count > 0) lDocument.Print();
            }
        }

        // Mono range le nom du document dans une copie de sa structure DOCINFO (PrintingServicesUnix.StartDoc) :
        // le travail d'impression s'appellerait « Untitled ». Le nom est remis dans la structure gardée.
        private static void MonoJobName(string AName)
        {
            Type lType = typeof(PrintDocument).Assembly.GetType("System.Drawing.Printing.PrintingServicesUnix");
            System.Collections.Hashtable lDocs = lType?.GetField("doc_info", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)?.GetValue(null) as System.Collections.Hashtable;
            if (lDocs == null) return;
            foreach (object lKey in new System.Collections.ArrayList(lDocs.Keys))
            {
                object lInfo = lDocs[lKey];
                lInfo.GetType().GetField("title").SetValue(lInfo, AName);
                lDocs[lKey] = lInfo;
            }
        }

        /// <summary>Écrit les pages préparées dans un fichier</summary>
        public void Export(global::FastReport.Export.ExportBase AExport, string AFileName)
        {
            if (PreparedPages.Count == 0) Prepare();
            AExport.Export(this, AFileName);
        }
    }

    internal static class XmlExtensions
    {
        public static IEnumerable<XmlElement> Elements(this XmlNodeList AList)
        {
            foreach (XmlNode lNode in AList) if (lNode is XmlElement) yield return (XmlElement)lNode;
        }
    }
}

namespace FastReport.Data
{
    /// <summary>Paramètre d'un rapport.</summary>
    public class Parameter
    {
        public string Name { get; set; } = "";
        public object Value { get; set; }
    }

    /// <summary>Paramètres d'un rapport.</summary>
    public class ParameterCollection : List<Parameter>
    {
        public Parameter FindByName(string AName)
        {
            return Find(p => string.Equals(p.Name, AName, StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>Connexion SQLite proposée au concepteur de rapports.</summary>
    public class SQLiteDataConnection
    {
        public string ConnectionString { get; set; } = "";
    }
}

namespace FastReport.Utils
{
    /// <summary>Styles d'interface.</summary>
    public enum UIStyle { VisualStudio2005, Office2007Blue, VisualStudio2010, VisualStudio2012Light }

    /// <summary>Types de connexion connus du concepteur.</summary>
    public static class RegisteredObjects
    {
        internal static readonly List<Type> Connections = new List<Type>();

        public static void AddConnection(Type AConnectionType)
        {
            if (!Connections.Contains(AConnectionType)) Connections.Add(AConnectionType);
        }
    }
}
