// Remplaçant du contrôle Chart de System.Windows.Forms.DataVisualization.Charting (le contrôle de
// graphiques de Microsoft : sous Mono, cet assemblage n'est qu'une coquille dont Chart.BeginInit,
// ChartAreas.Add ou Series.Add lèvent NotImplementedException). Dessine avec System.Drawing le fond
// en dégradé, les titres, les légendes (à droite ou en bas), puis dans chaque zone visible ses séries :
// courbes sur des axes gradués (format des étiquettes de l'axe Y, étiquettes de l'axe X prises des
// points, quadrillages) ou camembert aux couleurs de la palette avec l'étiquette de chaque part.
// Seuls les membres utilisés par le programme sont présents ; le dessin est en 2D.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>Cadre décoratif du graphique (largeur gardée sans effet).</summary>
    public class BorderSkin
    {
        public int BorderWidth { get; set; } = 1;
    }

    /// <summary>Contrôle de graphiques : titres, légendes, zones et séries.</summary>
    public class Chart : Control, ISupportInitialize
    {
        // Couleurs pastel données, dans l'ordre, aux séries sans couleur et aux parts d'un camembert.
        private static readonly Color[] PastelColors =
        {
            Color.FromArgb(135, 206, 235), Color.FromArgb(50, 205, 50), Color.FromArgb(186, 85, 211),
            Color.FromArgb(240, 128, 128), Color.FromArgb(70, 130, 180), Color.FromArgb(154, 205, 50),
            Color.FromArgb(64, 224, 208), Color.FromArgb(255, 105, 180), Color.FromArgb(240, 230, 140),
            Color.FromArgb(222, 184, 135), Color.FromArgb(0, 206, 209), Color.FromArgb(221, 160, 221)
        };

        private static readonly Regex Keyword = new Regex(@"#(VALX|VALY|PERCENT)(\{([^}]*)\})?");

        private bool FInitializing;

        public Chart()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            ChartAreas = new ChartNamedElementCollection<ChartArea>(this);
            Legends = new ChartNamedElementCollection<Legend>(this);
            Series = new SeriesCollection(this);
            Titles = new ChartNamedElementCollection<Title>(this);
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; }
        public ChartNamedElementCollection<Legend> Legends { get; }
        public SeriesCollection Series { get; }
        public ChartNamedElementCollection<Title> Titles { get; }
        public ChartColorPalette Palette { get; set; }
        public Color BackSecondaryColor { get; set; } = Color.Empty;
        public GradientStyle BackGradientStyle { get; set; }
        public ChartImageAlignmentStyle BackImageAlignment { get; set; }
        public Color BorderlineColor { get; set; } = Color.Black;
        public int BorderlineWidth { get; set; } = 1;
        public ChartDashStyle BorderlineDashStyle { get; set; }
        public BorderSkin BorderSkin { get; } = new BorderSkin();

        public void BeginInit()
        {
            FInitializing = true;
        }

        public void EndInit()
        {
            FInitializing = false;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!FInitializing)
                Draw(e.Graphics, ClientRectangle);
        }

        #region dessin
        private void Draw(Graphics g, Rectangle aBounds)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            FillBack(g, aBounds, BackColor, BackSecondaryColor, BackGradientStyle);
            if (BorderlineWidth > 0 && BorderlineDashStyle != ChartDashStyle.NotSet)
            {
                using (Pen lPen = NewPen(BorderlineColor, BorderlineWidth, BorderlineDashStyle))
                    g.DrawRectangle(lPen, aBounds.X, aBounds.Y, aBounds.Width - 1, aBounds.Height - 1);
            }

            RectangleF lRest = RectangleF.Inflate(aBounds, -6, -6);

            // Titres, l'un sous l'autre, centrés en haut.
            foreach (Title lTitle in Titles)
            {
                string lText = lTitle.Text.Replace("\r\n", "\n");
                if (lText == "")
                    continue;
                SizeF lSize = g.MeasureString(lText, lTitle.Font, (int)lRest.Width);
                RectangleF lRect = new RectangleF(lRest.X, lRest.Y, lRest.Width, lSize.Height);
                using (StringFormat lFormat = new StringFormat { Alignment = StringAlignment.Center })
                {
                    if (lTitle.ShadowOffset > 0)
                    {
                        using (SolidBrush lShadow = new SolidBrush(lTitle.ShadowColor))
                            g.DrawString(lText, lTitle.Font, lShadow, new RectangleF(lRect.X + lTitle.ShadowOffset, lRect.Y + lTitle.ShadowOffset, lRect.Width, lRect.Height), lFormat);
                    }
                    using (SolidBrush lBrush = new SolidBrush(lTitle.ForeColor))
                        g.DrawString(lText, lTitle.Font, lBrush, lRect, lFormat);
                }
                lRest.Y += lSize.Height + 4;
                lRest.Height -= lSize.Height + 4;
            }

            // Les légendes prennent leur place sur un bord ; elles sont dessinées après les zones.
            var lLegends = new List<Tuple<Legend, RectangleF, List<Tuple<Color, string>>>>();
            foreach (Legend lLegend in Legends)
            {
                List<Tuple<Color, string>> lItems = LegendItems(lLegend);
                if (lItems.Count == 0)
                    continue;
                RectangleF lRect = LegendRectangle(g, lLegend, lItems, ref lRest);
                lLegends.Add(Tuple.Create(lLegend, lRect, lItems));
            }

            // Zones : position donnée (en % du graphique) ou partage vertical de la place restante.
            List<ChartArea> lAreas = ChartAreas.Where(a => a.Visible).ToList();
            List<ChartArea> lAutoAreas = lAreas.Where(a => a.Position.Auto).ToList();
            foreach (ChartArea lArea in lAreas)
            {
                RectangleF lRect;
                if (lArea.Position.Auto)
                {
                    float lHeight = lRest.Height / lAutoAreas.Count;
                    lRect = new RectangleF(lRest.X, lRest.Y + lHeight * lAutoAreas.IndexOf(lArea), lRest.Width, lHeight);
                }
                else
                {
                    lRect = lArea.Position.ToRectangle(aBounds);
                }
                DrawArea(g, lArea, lRect, AreaSeries(lArea, lAreas));
            }

            foreach (var lLegend in lLegends)
                DrawLegend(g, lLegend.Item1, lLegend.Item2, lLegend.Item3);
        }

        /// <summary>Séries actives d'une zone : celles qui la nomment, et pour la première zone visible
        /// celles qui ne nomment aucune zone visible.</summary>
        private List<Series> AreaSeries(ChartArea aArea, List<ChartArea> aVisibleAreas)
        {
            return Series.Where(s => s.Enabled && (s.ChartArea == aArea.Name
                || (aArea == aVisibleAreas[0] && !aVisibleAreas.Any(a => a.Name == s.ChartArea)))).ToList();
        }

        private Color SeriesColor(Series aSeries)
        {
            return aSeries.Color.IsEmpty ? PastelColors[Series.IndexOf(aSeries) % PastelColors.Length] : aSeries.Color;
        }

        private void DrawArea(Graphics g, ChartArea aArea, RectangleF aRect, List<Series> aSeries)
        {
            if (aRect.Width <= 1 || aRect.Height <= 1)
                return;
            if (aArea.ShadowOffset > 0 && !aArea.BackColor.IsEmpty && aArea.BackColor.A > 0)
            {
                using (SolidBrush lShadow = new SolidBrush(aArea.ShadowColor))
                    g.FillRectangle(lShadow, aRect.X + aArea.ShadowOffset, aRect.Y + aArea.ShadowOffset, aRect.Width, aRect.Height);
            }
            FillBack(g, aRect, aArea.BackColor, aArea.BackSecondaryColor, aArea.BackGradientStyle);

            Series lPie = aSeries.FirstOrDefault(s => s.ChartType == SeriesChartType.Pie);
            if (lPie != null)
            {
                RectangleF lPlot = aArea.InnerPlotPosition.Auto ? RectangleF.Inflate(aRect, -10, -10) : aArea.InnerPlotPosition.ToRectangle(aRect);
                DrawPie(g, lPie, lPlot);
            }
            else
            {
                DrawLines(g, aArea, aRect, aSeries.Where(s => s.ChartType == SeriesChartType.Line).ToList());
            }

            if (aArea.BorderWidth > 0 && aArea.BorderDashStyle != ChartDashStyle.NotSet)
            {
                using (Pen lPen = NewPen(aArea.BorderColor, aArea.BorderWidth, aArea.BorderDashStyle))
                    g.DrawRectangle(lPen, aRect.X, aRect.Y, aRect.Width, aRect.Height);
            }
        }

        /// <summary>Camembert : une part par point, de taille |Y|, depuis le haut dans le sens des
        /// aiguilles d'une montre ; l'étiquette (Label du point, sinon de la série) au milieu de la part.</summary>
        private void DrawPie(Graphics g, Series aSeries, RectangleF aPlot)
        {
            double lTotal = aSeries.Points.Sum(p => Math.Abs(p.YValues[0]));
            if (lTotal <= 0)
                return;
            float lDiameter = Math.Min(aPlot.Width, aPlot.Height) * 0.9f;
            RectangleF lCircle = new RectangleF(aPlot.X + (aPlot.Width - lDiameter) / 2, aPlot.Y + (aPlot.Height - lDiameter) / 2, lDiameter, lDiameter);
            float lAngle = -90f;
            for (int i = 0; i < aSeries.Points.Count; i++)
            {
                DataPoint lPoint = aSeries.Points[i];
                float lSweep = (float)(Math.Abs(lPoint.YValues[0]) / lTotal * 360.0);
                if (lSweep > 0)
                {
                    using (SolidBrush lBrush = new SolidBrush(PastelColors[i % PastelColors.Length]))
                        g.FillPie(lBrush, lCircle.X, lCircle.Y, lCircle.Width, lCircle.Height, lAngle, lSweep);
                    if (aSeries.BorderWidth > 0 && !aSeries.BorderColor.IsEmpty)
                    {
                        using (Pen lPen = new Pen(aSeries.BorderColor, aSeries.BorderWidth))
                            g.DrawPie(lPen, lCircle.X, lCircle.Y, lCircle.Width, lCircle.Height, lAngle, lSweep);
                    }
                    string lText = FormatKeywords(lPoint.Label != "" ? lPoint.Label : aSeries.Label, lPoint, lTotal);
                    if (lText != "")
                    {
                        double lMiddle = (lAngle + lSweep / 2) * Math.PI / 180.0;
                        float lRadius = lDiameter / 2 * 0.65f;
                        SizeF lSize = g.MeasureString(lText, aSeries.Font);
                        float lX = lCircle.X + lDiameter / 2 + (float)Math.Cos(lMiddle) * lRadius - lSize.Width / 2;
                        float lY = lCircle.Y + lDiameter / 2 + (float)Math.Sin(lMiddle) * lRadius - lSize.Height / 2;
                        g.DrawString(lText, aSeries.Font, Brushes.Black, lX, lY);
                    }
                }
                lAngle += lSweep;
            }
        }

        /// <summary>Courbes : axe Y gradué à pas « rond » (format LabelStyle.Format), axe X aux
        /// valeurs X des points (étiquette AxisLabel d'un point de même X si elle existe).</summary>
        private void DrawLines(Graphics g, ChartArea aArea, RectangleF aRect, List<Series> aSeries)
        {
            List<DataPoint> lPoints = aSeries.SelectMany(s => s.Points).ToList();
            double lXMin = 0, lXMax = 1, lYMin = 0, lYMax = 1;
            if (lPoints.Count > 0)
            {
                lXMin = lPoints.Min(p => p.XValue) - 0.5;
                lXMax = lPoints.Max(p => p.XValue) + 0.5;
                lYMin = lPoints.Min(p => p.YValues[0]);
                lYMax = lPoints.Max(p => p.YValues[0]);
            }
            if (aArea.AxisY.IsStartedFromZero)
            {
                lYMin = Math.Min(lYMin, 0);
                lYMax = Math.Max(lYMax, 0);
            }
            if (lYMax - lYMin < 1e-9)
            {
                lYMax += 1;
                if (!aArea.AxisY.IsStartedFromZero || lYMin < 0)
                    lYMin -= 1;
            }
            float lLabelHeight = aArea.AxisX.LabelStyle.Font.GetHeight(g);
            int lSteps = Math.Max(2, (int)((aRect.Height - lLabelHeight) / 50));
            double lStep = NiceStep((lYMax - lYMin) / lSteps);
            lYMin = Math.Floor(lYMin / lStep) * lStep;
            lYMax = Math.Ceiling(lYMax / lStep) * lStep;

            var lYLabels = new List<Tuple<double, string>>();
            for (double v = lYMin; v <= lYMax + lStep / 2; v += lStep)
                lYLabels.Add(Tuple.Create(v, FormatValue(Math.Abs(v) < lStep / 1e6 ? 0 : v, aArea.AxisY.LabelStyle.Format)));
            var lXLabels = lPoints.Select(p => p.XValue).Distinct().OrderBy(x => x)
                .Select(x => Tuple.Create(x, lPoints.Where(p => p.XValue == x && p.AxisLabel != "").Select(p => p.AxisLabel).FirstOrDefault()
                    ?? FormatValue(x, ""))).ToList();

            RectangleF lPlot;
            if (aArea.InnerPlotPosition.Auto)
            {
                float lYLabelWidth = lYLabels.Max(l => g.MeasureString(l.Item2, aArea.AxisY.LabelStyle.Font).Width);
                lPlot = new RectangleF(aRect.X + lYLabelWidth + 10, aRect.Y + 10, aRect.Width - lYLabelWidth - 25, aRect.Height - lLabelHeight - 20);
            }
            else
            {
                lPlot = aArea.InnerPlotPosition.ToRectangle(aRect);
            }
            if (lPlot.Width <= 1 || lPlot.Height <= 1)
                return;
            Func<double, float> lToX = x => lPlot.X + (float)((x - lXMin) / (lXMax - lXMin)) * lPlot.Width;
            Func<double, float> lToY = y => lPlot.Bottom - (float)((y - lYMin) / (lYMax - lYMin)) * lPlot.Height;

            // Quadrillages (mineur puis majeur), graduations et étiquettes de l'axe Y.
            Axis lAxisY = aArea.AxisY;
            if (lAxisY.MinorGrid.Enabled)
            {
                using (Pen lPen = NewPen(lAxisY.MinorGrid.LineColor, 1, lAxisY.MinorGrid.LineDashStyle))
                    for (double v = lYMin; v <= lYMax + lStep / 10; v += lStep / 5)
                        g.DrawLine(lPen, lPlot.X, lToY(v), lPlot.Right, lToY(v));
            }
            using (Pen lGrid = NewPen(lAxisY.MajorGrid.LineColor, 1, lAxisY.MajorGrid.LineDashStyle))
            using (Pen lTick = new Pen(lAxisY.MajorTickMark.LineColor))
            using (StringFormat lFormat = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            {
                foreach (var lLabel in lYLabels)
                {
                    float lY = lToY(lLabel.Item1);
                    if (lAxisY.MajorGrid.Enabled)
                        g.DrawLine(lGrid, lPlot.X, lY, lPlot.Right, lY);
                    if (lAxisY.MajorTickMark.Enabled)
                        g.DrawLine(lTick, lPlot.X - 4, lY, lPlot.X, lY);
                    g.DrawString(lLabel.Item2, lAxisY.LabelStyle.Font, Brushes.Black, new RectangleF(aRect.X, lY - 20, lPlot.X - aRect.X - 5, 40), lFormat);
                }
            }

            // Axe X : une étiquette par valeur X, en sautant celles qui se chevaucheraient.
            Axis lAxisX = aArea.AxisX;
            if (lXLabels.Count > 0)
            {
                float lWidest = lXLabels.Max(l => g.MeasureString(l.Item2, lAxisX.LabelStyle.Font).Width) + 4;
                float lSpace = lXLabels.Count > 1 ? lToX(lXLabels[1].Item1) - lToX(lXLabels[0].Item1) : lPlot.Width;
                int lEvery = Math.Max(1, (int)Math.Ceiling(lWidest / Math.Max(1f, lSpace)));
                if (lAxisX.MinorGrid.Enabled)
                {
                    using (Pen lPen = NewPen(lAxisX.MinorGrid.LineColor, 1, lAxisX.MinorGrid.LineDashStyle))
                        for (int i = 0; i < lXLabels.Count - 1; i++)
                        {
                            float lX = (lToX(lXLabels[i].Item1) + lToX(lXLabels[i + 1].Item1)) / 2;
                            g.DrawLine(lPen, lX, lPlot.Y, lX, lPlot.Bottom);
                        }
                }
                using (Pen lGrid = NewPen(lAxisX.MajorGrid.LineColor, 1, lAxisX.MajorGrid.LineDashStyle))
                using (Pen lTick = new Pen(lAxisX.MajorTickMark.LineColor))
                using (StringFormat lFormat = new StringFormat { Alignment = StringAlignment.Center })
                {
                    for (int i = 0; i < lXLabels.Count; i += lEvery)
                    {
                        float lX = lToX(lXLabels[i].Item1);
                        if (lAxisX.MajorGrid.Enabled)
                            g.DrawLine(lGrid, lX, lPlot.Y, lX, lPlot.Bottom);
                        if (lAxisX.MajorTickMark.Enabled)
                            g.DrawLine(lTick, lX, lPlot.Bottom, lX, lPlot.Bottom + 4);
                        g.DrawString(lXLabels[i].Item2, lAxisX.LabelStyle.Font, Brushes.Black, new RectangleF(lX - lWidest * lEvery / 2, lPlot.Bottom + 5, lWidest * lEvery, lLabelHeight + 2), lFormat);
                    }
                }
            }
            using (Pen lPen = new Pen(lAxisX.LineColor))
                g.DrawLine(lPen, lPlot.X, lPlot.Bottom, lPlot.Right, lPlot.Bottom);
            using (Pen lPen = new Pen(lAxisY.LineColor))
                g.DrawLine(lPen, lPlot.X, lPlot.Y, lPlot.X, lPlot.Bottom);

            // Séries : ombre décalée, trait, puis marqueurs.
            foreach (Series lSeries in aSeries)
            {
                PointF[] lLine = lSeries.Points.Select(p => new PointF(lToX(p.XValue), lToY(p.YValues[0]))).ToArray();
                if (lLine.Length == 0)
                    continue;
                Color lColor = SeriesColor(lSeries);
                if (lSeries.ShadowOffset > 0)
                {
                    PointF[] lShadowLine = lLine.Select(p => new PointF(p.X + lSeries.ShadowOffset, p.Y + lSeries.ShadowOffset)).ToArray();
                    using (Pen lPen = new Pen(lSeries.ShadowColor, lSeries.BorderWidth))
                    using (SolidBrush lBrush = new SolidBrush(lSeries.ShadowColor))
                    {
                        if (lShadowLine.Length > 1)
                            g.DrawLines(lPen, lShadowLine);
                        if (lSeries.MarkerStyle == MarkerStyle.Circle)
                            foreach (PointF p in lShadowLine)
                                g.FillEllipse(lBrush, p.X - lSeries.MarkerSize / 2f, p.Y - lSeries.MarkerSize / 2f, lSeries.MarkerSize, lSeries.MarkerSize);
                    }
                }
                using (Pen lPen = new Pen(lColor, Math.Max(1, lSeries.BorderWidth)) { LineJoin = LineJoin.Round })
                {
                    if (lLine.Length > 1)
                        g.DrawLines(lPen, lLine);
                }
                if (lSeries.MarkerStyle == MarkerStyle.Circle)
                {
                    using (SolidBrush lBrush = new SolidBrush(lColor))
                        foreach (PointF p in lLine)
                            g.FillEllipse(lBrush, p.X - lSeries.MarkerSize / 2f, p.Y - lSeries.MarkerSize / 2f, lSeries.MarkerSize, lSeries.MarkerSize);
                }
            }
        }

        /// <summary>Éléments d'une légende : une ligne par série active qui la nomme (ou qui n'en nomme
        /// aucune, pour la première légende) ; pour un camembert, une ligne par part.</summary>
        private List<Tuple<Color, string>> LegendItems(Legend aLegend)
        {
            var lItems = new List<Tuple<Color, string>>();
            foreach (Series lSeries in Series)
            {
                if (!lSeries.Enabled || !(lSeries.Legend == aLegend.Name || (aLegend == Legends[0] && Legends.Find(lSeries.Legend) == null)))
                    continue;
                if (lSeries.ChartType == SeriesChartType.Pie)
                {
                    double lTotal = lSeries.Points.Sum(p => Math.Abs(p.YValues[0]));
                    for (int i = 0; i < lSeries.Points.Count; i++)
                        lItems.Add(Tuple.Create(PastelColors[i % PastelColors.Length],
                            FormatKeywords(lSeries.LegendText != "" ? lSeries.LegendText : "#VALX", lSeries.Points[i], lTotal)));
                }
                else
                {
                    lItems.Add(Tuple.Create(SeriesColor(lSeries), lSeries.LegendText != "" ? lSeries.LegendText : lSeries.Name));
                }
            }
            return lItems;
        }

        /// <summary>Place la légende sur son bord (à droite ou en bas) et retire sa place de aRest.</summary>
        private RectangleF LegendRectangle(Graphics g, Legend aLegend, List<Tuple<Color, string>> aItems, ref RectangleF aRest)
        {
            float lLineHeight = aLegend.Font.GetHeight(g) + 4;
            float lItemWidth = aItems.Max(i => g.MeasureString(i.Item2, aLegend.Font).Width) + 34;
            bool lInColumn = aLegend.Docking == Docking.Right || aLegend.LegendStyle == LegendStyle.Column;
            int lPerRow = lInColumn ? 1 : Math.Max(1, Math.Min(aItems.Count, (int)((aRest.Width - 10) / lItemWidth)));
            int lRows = (aItems.Count + lPerRow - 1) / lPerRow;
            SizeF lSize = new SizeF(Math.Min(aRest.Width, lItemWidth * lPerRow + 8), lLineHeight * lRows + 8);
            RectangleF lRect;
            if (aLegend.Docking == Docking.Bottom)
            {
                lRect = new RectangleF(Align(aRest.X, aRest.Width, lSize.Width, aLegend.Alignment), aRest.Bottom - lSize.Height, lSize.Width, lSize.Height);
                aRest.Height -= lSize.Height + 6;
            }
            else
            {
                lSize.Width = Math.Min(lSize.Width, aRest.Width / 2);
                lRect = new RectangleF(aRest.Right - lSize.Width, Align(aRest.Y, aRest.Height, lSize.Height, aLegend.Alignment), lSize.Width, lSize.Height);
                aRest.Width -= lSize.Width + 6;
            }
            return lRect;
        }

        private static float Align(float aStart, float aSpace, float aSize, StringAlignment aAlignment)
        {
            if (aAlignment == StringAlignment.Center)
                return aStart + (aSpace - aSize) / 2;
            return aAlignment == StringAlignment.Far ? aStart + aSpace - aSize : aStart;
        }

        private void DrawLegend(Graphics g, Legend aLegend, RectangleF aRect, List<Tuple<Color, string>> aItems)
        {
            if (aLegend.ShadowOffset > 0)
            {
                using (SolidBrush lShadow = new SolidBrush(aLegend.ShadowColor))
                    g.FillRectangle(lShadow, aRect.X + aLegend.ShadowOffset, aRect.Y + aLegend.ShadowOffset, aRect.Width, aRect.Height);
            }
            FillBack(g, aRect, aLegend.BackColor, Color.Empty, aLegend.BackGradientStyle);
            if (!aLegend.BorderColor.IsEmpty)
            {
                using (Pen lPen = new Pen(aLegend.BorderColor))
                    g.DrawRectangle(lPen, aRect.X, aRect.Y, aRect.Width, aRect.Height);
            }
            float lLineHeight = aLegend.Font.GetHeight(g) + 4;
            int lPerRow = Math.Max(1, (int)((aRect.Width - 8) / (aItems.Max(i => g.MeasureString(i.Item2, aLegend.Font).Width) + 34)));
            float lItemWidth = (aRect.Width - 8) / lPerRow;
            for (int i = 0; i < aItems.Count; i++)
            {
                float lX = aRect.X + 4 + (i % lPerRow) * lItemWidth;
                float lY = aRect.Y + 4 + (i / lPerRow) * lLineHeight;
                using (SolidBrush lBrush = new SolidBrush(aItems[i].Item1))
                    g.FillRectangle(lBrush, lX + 2, lY + 3, 20, lLineHeight - 6);
                g.DrawString(aItems[i].Item2, aLegend.Font, Brushes.Black, new RectangleF(lX + 28, lY + 2, lItemWidth - 28, lLineHeight));
            }
        }
        #endregion

        #region outils
        /// <summary>Remplace #VALX, #VALY et #PERCENT (suivis au besoin de {format}) par les valeurs
        /// du point ; #PERCENT est la part de |Y| dans aTotal.</summary>
        private static string FormatKeywords(string aText, DataPoint aPoint, double aTotal)
        {
            return Keyword.Replace(aText, m =>
            {
                string lFormat = m.Groups[3].Success ? m.Groups[3].Value : "";
                double lY = aPoint.YValues[0];
                switch (m.Groups[1].Value)
                {
                    case "VALX":
                        return aPoint.AxisLabel != "" ? aPoint.AxisLabel : FormatValue(aPoint.XValue, lFormat);
                    case "VALY":
                        return FormatValue(lY, lFormat);
                    default:
                        return (aTotal == 0 ? 0 : Math.Abs(lY) / aTotal).ToString(lFormat != "" ? lFormat : "P1", CultureInfo.CurrentCulture);
                }
            });
        }

        private static string FormatValue(double aValue, string aFormat)
        {
            return aValue.ToString(aFormat != "" ? aFormat : "G", CultureInfo.CurrentCulture);
        }

        /// <summary>Pas « rond » (1, 2 ou 5 fois une puissance de 10) au moins égal à aRaw.</summary>
        private static double NiceStep(double aRaw)
        {
            double lMagnitude = Math.Pow(10, Math.Floor(Math.Log10(aRaw)));
            double lRatio = aRaw / lMagnitude;
            return (lRatio <= 1 ? 1 : lRatio <= 2 ? 2 : lRatio <= 5 ? 5 : 10) * lMagnitude;
        }

        private static Pen NewPen(Color aColor, int aWidth, ChartDashStyle aDashStyle)
        {
            return new Pen(aColor, aWidth) { DashStyle = aDashStyle == ChartDashStyle.Dash ? DashStyle.Dash : DashStyle.Solid };
        }

        private static void FillBack(Graphics g, RectangleF aRect, Color aColor, Color aSecondColor, GradientStyle aStyle)
        {
            if (aColor.IsEmpty || aColor.A == 0 || aRect.Width <= 0 || aRect.Height <= 0)
                return;
            if (aStyle == GradientStyle.None || aSecondColor.IsEmpty)
            {
                using (SolidBrush lBrush = new SolidBrush(aColor))
                    g.FillRectangle(lBrush, aRect);
                return;
            }
            float lAngle = aStyle == GradientStyle.TopBottom ? 90f : aStyle == GradientStyle.DiagonalLeft ? 45f : 135f;
            using (LinearGradientBrush lBrush = new LinearGradientBrush(RectangleF.Inflate(aRect, 1, 1), aColor, aSecondColor, lAngle))
                g.FillRectangle(lBrush, aRect);
        }
        #endregion
    }
}
