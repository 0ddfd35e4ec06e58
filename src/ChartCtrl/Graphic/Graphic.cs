using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using GfxLib;

namespace ChartCtrl.Graphic
{
    /// <summary>
    /// Outils communs aux graphiques : marges zoomées, titre utilisable comme nom de fichier,
    /// impression d'une image.
    /// </summary>
    public static class Util
    {
        public static Padding ZoomPadding(Padding APadding, int AZoom)
        {
            return new Padding(APadding.Left * AZoom, APadding.Top * AZoom, APadding.Right * AZoom, APadding.Bottom * AZoom);
        }

        /// <summary>
        /// Titre sans les caractères interdits dans un nom de fichier ; "Graphique" s'il est vide.
        /// </summary>
        public static string FormatTitle(string ATitle)
        {
            string Result = ATitle ?? "";
            foreach (char c in Path.GetInvalidFileNameChars())
                Result = Result.Replace(c, '_');
            Result = Result.Replace('\\', '_').Replace('/', '_').Replace(':', '_').Trim();
            return Result == "" ? "Graphique" : Result;
        }

        /// <summary>
        /// Imprime l'image dans les marges de la page, réduite en gardant ses proportions et
        /// centrée.
        /// </summary>
        public static void PrintImage(PrintPageEventArgs e, Image AImage)
        {
            Rectangle Bounds = e.MarginBounds;
            float Ratio = Math.Min(1f, Math.Min((float)Bounds.Width / AImage.Width, (float)Bounds.Height / AImage.Height));
            int W = (int)(AImage.Width * Ratio);
            int H = (int)(AImage.Height * Ratio);
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            e.Graphics.DrawImage(AImage, new Rectangle(Bounds.Left + (Bounds.Width - W) / 2, Bounds.Top + (Bounds.Height - H) / 2, W, H));
            e.HasMorePages = false;
        }

        internal static Font ZoomFont(Font AFont, int AZoom)
        {
            return new Font(AFont.Name, AFont.Size * AZoom, AFont.Style);
        }

        internal static float Finite(float AValue)
        {
            return float.IsNaN(AValue) || float.IsInfinity(AValue) ? 0f : AValue;
        }
    }

    /// <summary>
    /// Dessin des éléments d'un graphique : légende, titre et axes en 3D.
    /// </summary>
    public static class Graph
    {
        /// <summary>
        /// Dessine la légende (un carré de couleur et un texte par entrée) sur le côté choisi et
        /// rend sa taille dans ALegendSize (0 s'il n'y a rien à dessiner).
        /// </summary>
        public static void DrawLegend(Graphics g, Size AClientSize, Padding AMargin, Data.LegendList ALegends, LegendProperties AProperties, ref Size ALegendSize, int AZoom)
        {
            ALegendSize = new Size(0, 0);
            if (ALegends == null || ALegends.Count == 0)
                return;

            using (Font LegendFont = Util.ZoomFont(AProperties.Font, AZoom))
            {
                Padding Inner = Util.ZoomPadding(AProperties.Margin, AZoom);
                int Gap = 4 * AZoom;
                int LineHeight = (int)Math.Ceiling(g.MeasureString("Ag", LegendFont).Height);
                int BoxSize = Math.Max(2, LineHeight - 4 * AZoom);
                int AvailableWidth = AClientSize.Width - AMargin.Left - AMargin.Right;
                bool Horizontal = AProperties.Position == TPosition.Top || AProperties.Position == TPosition.Bottom;

                // Largeur de chaque entrée : carré, espace, texte (au moins ItemWidth en ligne).
                int[] ItemWidths = new int[ALegends.Count];
                for (int i = 0; i < ALegends.Count; i++)
                {
                    int TextWidth = (int)Math.Ceiling(g.MeasureString(ALegends[i].Text ?? "", LegendFont).Width);
                    ItemWidths[i] = BoxSize + Gap + TextWidth + Gap;
                    if (Horizontal)
                        ItemWidths[i] = Math.Max(ItemWidths[i], AProperties.ItemWidth * AZoom);
                    ItemWidths[i] = Math.Min(ItemWidths[i], Math.Max(1, AvailableWidth - Inner.Horizontal - 2 * Gap));
                }

                // Répartition en lignes (légende en haut/en bas) ou en colonne (à gauche/à droite).
                var Positions = new Point[ALegends.Count];
                int ContentWidth = 0, ContentHeight = 0, RowWidth = 0, Row = 0;
                for (int i = 0; i < ALegends.Count; i++)
                {
                    if (Horizontal)
                    {
                        if (RowWidth > 0 && RowWidth + ItemWidths[i] > AvailableWidth - Inner.Horizontal - 2 * Gap)
                        {
                            Row++;
                            RowWidth = 0;
                        }
                        Positions[i] = new Point(RowWidth, Row * LineHeight);
                        RowWidth += ItemWidths[i];
                        ContentWidth = Math.Max(ContentWidth, RowWidth);
                        ContentHeight = (Row + 1) * LineHeight;
                    }
                    else
                    {
                        Positions[i] = new Point(0, i * LineHeight);
                        ContentWidth = Math.Max(ContentWidth, ItemWidths[i]);
                        ContentHeight = (i + 1) * LineHeight;
                    }
                }

                ALegendSize = new Size(ContentWidth + Inner.Horizontal + 2 * Gap, ContentHeight + Inner.Vertical + 2 * Gap);

                int X, Y;
                switch (AProperties.Position)
                {
                    case TPosition.Top:
                        X = AMargin.Left + (AvailableWidth - ALegendSize.Width) / 2;
                        Y = AMargin.Top;
                        break;
                    case TPosition.Bottom:
                        X = AMargin.Left + (AvailableWidth - ALegendSize.Width) / 2;
                        Y = AClientSize.Height - AMargin.Bottom - ALegendSize.Height;
                        break;
                    case TPosition.Left:
                        X = AMargin.Left;
                        Y = AMargin.Top + (AClientSize.Height - AMargin.Vertical - ALegendSize.Height) / 2;
                        break;
                    default:
                        X = AClientSize.Width - AMargin.Right - ALegendSize.Width;
                        Y = AMargin.Top + (AClientSize.Height - AMargin.Vertical - ALegendSize.Height) / 2;
                        break;
                }

                Rectangle LegendRect = new Rectangle(X, Y, ALegendSize.Width, ALegendSize.Height);
                using (var Brush = new LinearGradientBrush(LegendRect, AProperties.BackgroundColor1, AProperties.BackgroundColor2, AProperties.BackgroundGradientMode))
                {
                    g.FillRectangle(Brush, LegendRect);
                }
                if (AProperties.BackgroundBorderWidth > 0)
                {
                    using (var BorderPen = new Pen(AProperties.BackgroundBorderColor, AProperties.BackgroundBorderWidth * AZoom))
                        g.DrawRectangle(BorderPen, LegendRect);
                }

                for (int i = 0; i < ALegends.Count; i++)
                {
                    int ItemX = X + Inner.Left + Gap + Positions[i].X;
                    int ItemY = Y + Inner.Top + Gap + Positions[i].Y;
                    Rectangle Box = new Rectangle(ItemX, ItemY + (LineHeight - BoxSize) / 2, BoxSize, BoxSize);
                    using (var BoxBrush = new SolidBrush(ALegends[i].Color))
                        g.FillRectangle(BoxBrush, Box);
                    using (var BoxPen = new Pen(Misc.ChangeContrastColor(ALegends[i].Color, -60)))
                        g.DrawRectangle(BoxPen, Box);
                    Rectangle TextRect = new Rectangle(ItemX + BoxSize + Gap, ItemY, ItemWidths[i] - BoxSize - Gap, LineHeight);
                    GfxLib.Draw.TextRectWithShadow(g, ALegends[i].Text ?? "", LegendFont, AProperties.TextColor, AProperties.TextShadowColor, AProperties.TextShadowDepth * AZoom, TextRect, ContentAlignment.MiddleLeft, AProperties.TextRendering, AProperties.TextTrimming);
                }
            }
        }

        /// <summary>
        /// Dessine le titre en haut, sous une légende placée en haut, et à côté d'une légende placée
        /// à gauche ou à droite ; rend sa taille dans ATitleSize.
        /// </summary>
        public static void DrawTitle(Graphics g, Size AClientSize, Padding AMargin, TitleProperties ATitle, ref Size ATitleSize, LegendProperties ALegend, Size ALegendSize, int AZoom)
        {
            ATitleSize = new Size(0, 0);
            if (string.IsNullOrEmpty(ATitle.Text))
                return;

            Padding Inner = Util.ZoomPadding(ATitle.Margin, AZoom);
            int X = AMargin.Left;
            int Y = AMargin.Top;
            int Width = AClientSize.Width - AMargin.Left - AMargin.Right;
            if (ALegend.Visible && ALegendSize.Width > 0)
            {
                if (ALegend.Position == TPosition.Top)
                    Y += ALegendSize.Height + ALegend.GraphMargin * AZoom;
                else if (ALegend.Position == TPosition.Left || ALegend.Position == TPosition.Right)
                {
                    Width -= ALegendSize.Width + ALegend.GraphMargin * AZoom;
                    if (ALegend.Position == TPosition.Left)
                        X += ALegendSize.Width + ALegend.GraphMargin * AZoom;
                }
            }
            if (Width <= Inner.Horizontal)
                return;

            using (Font TitleFont = GfxLib.Text.AdjustToNormalFontSize(g, Util.ZoomFont(ATitle.Font, AZoom)))
            {
                SizeF TextSize = g.MeasureString(ATitle.Text, TitleFont, Width - Inner.Horizontal);
                ATitleSize = new Size(Width, (int)Math.Ceiling(TextSize.Height) + Inner.Vertical + ATitle.ShadowDepth * AZoom);
                Rectangle TextRect = new Rectangle(X + Inner.Left, Y + Inner.Top, Width - Inner.Horizontal, ATitleSize.Height - Inner.Vertical);
                GfxLib.Draw.TextWithShadow(g, ATitle.Text, Util.ZoomFont(ATitle.Font, AZoom), ATitle.TextColor, ATitle.ShadowColor, ATitle.ShadowDepth * AZoom, TextRect, ATitle.Aligment, ATitle.TextRendering, ATitle.TextTrimming);
            }
        }

        /// <summary>
        /// Axes d'un graphique en 3D. Le plan avant occupe le bas et la gauche du rectangle des axes
        /// (réduit de la profondeur), le plan arrière est décalé de la profondeur vers le haut et
        /// vers la droite.
        /// </summary>
        public static class Axis
        {
            /// <summary>
            /// Ordonnée sur le plan avant d'une valeur de l'axe des Y.
            /// </summary>
            internal static float ValueToY(Rectangle AAxisRect, int ADepth3D, double AValue, AxisProperties AYAxis, float AScaleY)
            {
                float FrontHeight = AAxisRect.Height - ADepth3D;
                float Ratio = AAxisRect.Height > 0 ? FrontHeight / AAxisRect.Height : 0f;
                return AAxisRect.Bottom - Util.Finite((float)((AValue - AYAxis.Min) * AScaleY * Ratio));
            }

            internal static float ValueToX(Rectangle AAxisRect, double AValue, AxisProperties AXAxis, float AScaleX)
            {
                return AAxisRect.Left + Util.Finite((float)((AValue - AXAxis.Min) * AScaleX));
            }

            /// <summary>
            /// Fond 3D : le mur du fond, le mur de gauche et le sol.
            /// </summary>
            public static void DrawBackGround(Graphics g, Rectangle AAxisRect, int ADepth3D)
            {
                if (AAxisRect.Width <= ADepth3D || AAxisRect.Height <= ADepth3D)
                    return;
                int L = AAxisRect.Left, T = AAxisRect.Top, R = AAxisRect.Right, B = AAxisRect.Bottom, D = ADepth3D;
                Rectangle Back = new Rectangle(L + D, T, R - L - D, B - T - D);
                using (var BackBrush = new LinearGradientBrush(new Rectangle(Back.X, Back.Y, Back.Width, Back.Height + 1), Color.FromArgb(140, Color.White), Color.FromArgb(60, Color.White), LinearGradientMode.Vertical))
                    g.FillRectangle(BackBrush, Back);
                using (var WallBrush = new SolidBrush(Color.FromArgb(50, Color.Gray)))
                {
                    g.FillPolygon(WallBrush, new[] { new Point(L, B), new Point(L, T + D), new Point(L + D, T), new Point(L + D, B - D) });
                    g.FillPolygon(WallBrush, new[] { new Point(L, B), new Point(R - D, B), new Point(R, B - D), new Point(L + D, B - D) });
                }
                using (var EdgePen = new Pen(Color.FromArgb(120, Color.Gray)))
                {
                    g.DrawRectangle(EdgePen, Back);
                    g.DrawLine(EdgePen, L, T + D, L + D, T);
                    g.DrawLine(EdgePen, R - D, B, R, B - D);
                }
            }

            public static class X
            {
                /// <summary>
                /// Trace l'axe des X (bord avant du sol) et son titre au bas du graphique.
                /// </summary>
                public static void DrawAxis(Graphics g, Rectangle AAxisRect, Rectangle AGraphRect, int ADepth3D, AxisProperties AAxis, SizeF ATitleSize, int AZoom)
                {
                    using (var AxisPen = new Pen(Color.DimGray, AZoom))
                    {
                        g.DrawLine(AxisPen, AAxisRect.Left, AAxisRect.Bottom, AAxisRect.Right - ADepth3D, AAxisRect.Bottom);
                        g.DrawLine(AxisPen, AAxisRect.Right - ADepth3D, AAxisRect.Bottom, AAxisRect.Right, AAxisRect.Bottom - ADepth3D);
                    }
                    if (AAxis.Title.Visible && !string.IsNullOrEmpty(AAxis.Title.Text))
                    {
                        Rectangle TitleRect = new Rectangle(AAxisRect.Left, AGraphRect.Bottom - (int)Math.Ceiling(ATitleSize.Height), Math.Max(1, AAxisRect.Width), (int)Math.Ceiling(ATitleSize.Height));
                        GfxLib.Draw.TextWithShadow(g, AAxis.Title.Text, Util.ZoomFont(AAxis.Title.Font, AZoom), AAxis.Title.TextColor, AAxis.Title.ShadowColor, AAxis.Title.ShadowDepth * AZoom, TitleRect, AAxis.Title.Aligment, AAxis.TextRendering, AAxis.TextTrimming);
                    }
                }

                /// <summary>
                /// Graduations des X : une par abscisse distincte des séries (texte du point s'il en
                /// a un, sinon la valeur formatée), les libellés qui se chevauchent étant sautés.
                /// </summary>
                public static void DrawScale(Graphics g, Data.SerieList ASeries, Rectangle AAxisRect, int ADepth3D, float AScaleX, AxisProperties AAxis, ref SizeF AScaleSize, int AZoom)
                {
                    var Ticks = new System.Collections.Generic.SortedDictionary<double, string>();
                    foreach (Data.Serie Serie in ASeries)
                        foreach (Data.PointSerie Point in Serie.Values)
                            if (!Ticks.ContainsKey(Point.X))
                                Ticks.Add(Point.X, string.IsNullOrEmpty(Point.XText) ? Point.X.ToString(AAxis.Format) : Point.XText);

                    using (Font ScaleFont = Util.ZoomFont(AAxis.Scale.Font, AZoom))
                    using (var LinePen = new Pen(Color.FromArgb(80, Color.Gray)))
                    {
                        float LastRight = float.MinValue;
                        foreach (var Tick in Ticks)
                        {
                            float x = Axis.ValueToX(AAxisRect, Tick.Key, AAxis, AScaleX);
                            if (AAxis.Scale.LinesVisible && ADepth3D >= 0)
                            {
                                g.DrawLine(LinePen, x, AAxisRect.Bottom, x + ADepth3D, AAxisRect.Bottom - ADepth3D);
                                g.DrawLine(LinePen, x + ADepth3D, AAxisRect.Bottom - ADepth3D, x + ADepth3D, AAxisRect.Top);
                            }
                            if (AAxis.Scale.Visible)
                            {
                                SizeF LabelSize = g.MeasureString(Tick.Value, ScaleFont);
                                if (LabelSize.Height > AScaleSize.Height)
                                    AScaleSize.Height = LabelSize.Height;
                                float Left = x - LabelSize.Width / 2;
                                if (Left >= LastRight)
                                {
                                    Rectangle LabelRect = new Rectangle((int)Left, AAxisRect.Bottom + 2 * AZoom, (int)Math.Ceiling(LabelSize.Width) + 1, (int)Math.Ceiling(LabelSize.Height));
                                    GfxLib.Draw.TextRectWithShadow(g, Tick.Value, ScaleFont, AAxis.Scale.TextColor, AAxis.Scale.ShadowColor, AAxis.Scale.ShadowDepth * AZoom, LabelRect, ContentAlignment.TopCenter, AAxis.TextRendering, AAxis.TextTrimming);
                                    LastRight = Left + LabelSize.Width + 4 * AZoom;
                                }
                            }
                        }
                    }
                }
            }

            public static class Y
            {
                /// <summary>
                /// Trace l'axe des Y (bord avant du mur de gauche) et son titre, tourné, à gauche du
                /// graphique.
                /// </summary>
                public static void DrawAxis(Graphics g, Rectangle AAxisRect, Rectangle AGraphRect, int ADepth3D, AxisProperties AAxis, int AZoom)
                {
                    using (var AxisPen = new Pen(Color.DimGray, AZoom))
                    {
                        g.DrawLine(AxisPen, AAxisRect.Left, AAxisRect.Top + ADepth3D, AAxisRect.Left, AAxisRect.Bottom);
                        g.DrawLine(AxisPen, AAxisRect.Left, AAxisRect.Top + ADepth3D, AAxisRect.Left + ADepth3D, AAxisRect.Top);
                    }
                    if (AAxis.Title.Visible && !string.IsNullOrEmpty(AAxis.Title.Text))
                    {
                        Point Anchor = new Point(AGraphRect.Left, AAxisRect.Top + AAxisRect.Height / 2);
                        GfxLib.Draw.AngleTextWithShadow(g, AAxis.Title.Text, -90, Util.ZoomFont(AAxis.Title.Font, AZoom), AAxis.Title.TextColor, AAxis.Title.ShadowColor, AAxis.Title.ShadowDepth * AZoom, Anchor, TTextAligment.Center, AAxis.TextRendering, AAxis.TextTrimming);
                    }
                }

                /// <summary>
                /// Graduations des Y à un pas rond (1, 2 ou 5 fois une puissance de 10) ; la plus
                /// grande taille de libellé est rendue dans AScaleSize.
                /// </summary>
                public static void DrawScale(Graphics g, Rectangle AAxisRect, int ADepth3D, float AScaleY, AxisProperties AAxis, ref SizeF AScaleSize, int AZoom)
                {
                    double Range = AAxis.Max - AAxis.Min;
                    double Step = NiceStep(Range, Math.Max(1, (AAxisRect.Height - ADepth3D) / (30 * AZoom)));
                    using (Font ScaleFont = Util.ZoomFont(AAxis.Scale.Font, AZoom))
                    using (var LinePen = new Pen(Color.FromArgb(80, Color.Gray)))
                    {
                        var Values = new System.Collections.Generic.List<double>();
                        if (Step > 0)
                        {
                            for (double v = Math.Ceiling(AAxis.Min / Step) * Step; v <= AAxis.Max + Step / 1000; v += Step)
                                Values.Add(v);
                        }
                        else
                            Values.Add(AAxis.Min);

                        foreach (double v in Values)
                        {
                            float y = Axis.ValueToY(AAxisRect, ADepth3D, v, AAxis, AScaleY);
                            if (AAxis.Scale.LinesVisible)
                            {
                                g.DrawLine(LinePen, AAxisRect.Left, y, AAxisRect.Left + ADepth3D, y - ADepth3D);
                                g.DrawLine(LinePen, AAxisRect.Left + ADepth3D, y - ADepth3D, AAxisRect.Right, y - ADepth3D);
                            }
                            if (AAxis.Scale.Visible)
                            {
                                string Label = v.ToString(AAxis.Format);
                                SizeF LabelSize = g.MeasureString(Label, ScaleFont);
                                if (LabelSize.Width > AScaleSize.Width)
                                    AScaleSize.Width = LabelSize.Width;
                                if (LabelSize.Height > AScaleSize.Height)
                                    AScaleSize.Height = LabelSize.Height;
                                Rectangle LabelRect = new Rectangle(AAxisRect.Left - (int)Math.Ceiling(LabelSize.Width) - 5 * AZoom, (int)(y - LabelSize.Height / 2), (int)Math.Ceiling(LabelSize.Width) + 1, (int)Math.Ceiling(LabelSize.Height));
                                GfxLib.Draw.TextRectWithShadow(g, Label, ScaleFont, AAxis.Scale.TextColor, AAxis.Scale.ShadowColor, AAxis.Scale.ShadowDepth * AZoom, LabelRect, ContentAlignment.MiddleRight, AAxis.TextRendering, AAxis.TextTrimming);
                            }
                        }
                    }
                }

                private static double NiceStep(double ARange, int AMaxTicks)
                {
                    if (!(ARange > 0) || double.IsInfinity(ARange))
                        return 0;
                    double Raw = ARange / AMaxTicks;
                    double Power = Math.Pow(10, Math.Floor(Math.Log10(Raw)));
                    double Fraction = Raw / Power;
                    double Nice = Fraction <= 1 ? 1 : Fraction <= 2 ? 2 : Fraction <= 5 ? 5 : 10;
                    return Nice * Power;
                }
            }
        }
    }

    /// <summary>
    /// Dessin des séries.
    /// </summary>
    public static class Chart
    {
        /// <summary>
        /// Chaque série est une ligne sur le plan avant, prolongée vers le fond par un ruban
        /// translucide de sa couleur (l'ombre 3D) ; chaque point est marqué.
        /// </summary>
        public static void DrawLineShadow(Graphics g, Data.SerieList ASeries, Rectangle AAxisRect, int ADepth3D, float AScaleX, AxisProperties AXAxis, float AScaleY, AxisProperties AYAxis, int AZoom)
        {
            foreach (Data.Serie Serie in ASeries)
            {
                if (Serie.Values == null || Serie.Values.Count == 0)
                    continue;
                PointF[] Points = new PointF[Serie.Values.Count];
                for (int i = 0; i < Serie.Values.Count; i++)
                {
                    Points[i] = new PointF(Graph.Axis.ValueToX(AAxisRect, Serie.Values[i].X, AXAxis, AScaleX),
                                           Graph.Axis.ValueToY(AAxisRect, ADepth3D, Serie.Values[i].Y, AYAxis, AScaleY));
                }

                if (ADepth3D > 0)
                {
                    using (var RibbonBrush = new SolidBrush(Color.FromArgb(90, Serie.Color)))
                    using (var RibbonPen = new Pen(Color.FromArgb(140, Serie.Color)))
                    {
                        for (int i = 1; i < Points.Length; i++)
                        {
                            PointF[] Ribbon = {
                                Points[i - 1], Points[i],
                                new PointF(Points[i].X + ADepth3D, Points[i].Y - ADepth3D),
                                new PointF(Points[i - 1].X + ADepth3D, Points[i - 1].Y - ADepth3D) };
                            g.FillPolygon(RibbonBrush, Ribbon);
                            g.DrawLine(RibbonPen, Ribbon[2], Ribbon[3]);
                        }
                    }
                }

                using (var LinePen = new Pen(Serie.Color, 2 * AZoom))
                using (var MarkBrush = new SolidBrush(Serie.Color))
                {
                    LinePen.LineJoin = LineJoin.Round;
                    if (Points.Length > 1)
                        g.DrawLines(LinePen, Points);
                    float r = 2.5f * AZoom;
                    foreach (PointF p in Points)
                        g.FillEllipse(MarkBrush, p.X - r, p.Y - r, 2 * r, 2 * r);
                }
            }
        }
    }
}
