using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ChartCtrl.Graphic
{
    /// <summary>
    /// Camembert en 3D : un disque incliné d'épaisseur SliceRelativeHeight, découpé en tranches
    /// proportionnelles aux valeurs. Les tranches peuvent être écartées du centre
    /// (SliceRelativeDisplacements), tournées (InitialAngle), bordées (EdgeColorType) et portées
    /// par une ombre (ShadowStyle). Les angles sont ceux du disque vu de face ; ils sont convertis
    /// en angles de l'ellipse vue en perspective pour le dessin.
    /// </summary>
    public class PieChart3D : IDisposable
    {
        private readonly float _X, _Y, _Width, _Height;
        private readonly decimal[] _Values;
        private readonly Color[] _Colors;
        private readonly float _SliceRelativeHeight;
        private readonly string[] _Texts;

        // Ellipse du dessus (sans écartement) et épaisseur, calculées par Draw.
        private RectangleF _TopEllipse;
        private float _Thickness;

        public bool FitToBoundingRectangle { get; set; } = true;
        public float InitialAngle { get; set; }
        public float[] SliceRelativeDisplacements { get; set; } = new float[0];
        public EdgeColorType EdgeColorType { get; set; } = EdgeColorType.SurfaceColor;
        public float EdgeLineWidth { get; set; } = 1f;
        public ShadowStyle ShadowStyle { get; set; } = ShadowStyle.NoShadow;
        public int HighlightedIndex { get; set; } = -1;
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;

        public PieChart3D(float x, float y, float width, float height, decimal[] values, Color[] colors, float sliceRelativeHeight, string[] texts)
        {
            _X = x;
            _Y = y;
            _Width = width;
            _Height = height;
            _Values = values ?? new decimal[0];
            _Colors = colors ?? new Color[0];
            _SliceRelativeHeight = Math.Max(0f, sliceRelativeHeight);
            _Texts = texts ?? new string[0];
        }

        #region Géométrie
        private struct Slice
        {
            public int Index;
            public float Start;      // angle de départ sur le disque, en degrés
            public float Sweep;      // ouverture, en degrés
            public PointF Offset;    // écartement du centre
            public Color Color;
        }

        private float Displacement(int AIndex)
        {
            if (SliceRelativeDisplacements == null || AIndex >= SliceRelativeDisplacements.Length)
                return 0f;
            return Math.Max(0f, SliceRelativeDisplacements[AIndex]);
        }

        private void ComputeGeometry()
        {
            float MaxDisplacement = 0f;
            for (int i = 0; i < _Values.Length; i++)
                MaxDisplacement = Math.Max(MaxDisplacement, Displacement(i));
            float Spread = 1f + 2f * MaxDisplacement;

            float EllipseWidth, EllipseHeight;
            if (FitToBoundingRectangle)
            {
                // Le disque occupe tout le rectangle.
                EllipseWidth = _Width / Spread;
                float BlockHeight = _Height / Spread;
                _Thickness = BlockHeight * _SliceRelativeHeight;
                EllipseHeight = BlockHeight - _Thickness;
            }
            else
            {
                // Proportions fixes : l'ellipse est deux fois plus large que haute.
                float PerWidth = 0.5f + _SliceRelativeHeight;
                EllipseWidth = Math.Min(_Width / Spread, _Height / (Spread * PerWidth));
                EllipseHeight = EllipseWidth * 0.5f;
                _Thickness = EllipseWidth * _SliceRelativeHeight;
            }
            EllipseWidth = Math.Max(1f, EllipseWidth);
            EllipseHeight = Math.Max(1f, EllipseHeight);
            float Left = _X + (_Width - EllipseWidth) / 2f;
            float Top = _Y + (_Height - EllipseHeight - _Thickness) / 2f;
            _TopEllipse = new RectangleF(Left, Top, EllipseWidth, EllipseHeight);
        }

        private List<Slice> GetSlices()
        {
            var Result = new List<Slice>();
            decimal Total = 0;
            foreach (decimal v in _Values)
                if (v > 0)
                    Total += v;
            if (Total <= 0)
                return Result;

            float Angle = InitialAngle;
            for (int i = 0; i < _Values.Length; i++)
            {
                if (_Values[i] <= 0)
                    continue;
                float Sweep = (float)(_Values[i] / Total * 360m);
                float Mid = Angle + Sweep / 2f;
                float d = Displacement(i);
                double Rad = Mid * Math.PI / 180.0;
                var S = new Slice
                {
                    Index = i,
                    Start = Angle,
                    Sweep = Sweep,
                    Offset = new PointF((float)(Math.Cos(Rad) * d * _TopEllipse.Width / 2), (float)(Math.Sin(Rad) * d * _TopEllipse.Height / 2)),
                    Color = i < _Colors.Length ? _Colors[i] : Color.Gray
                };
                if (i == HighlightedIndex)
                    S.Color = GfxLib.Colors.ChangeIntensity(S.Color, 30);
                Result.Add(S);
                Angle += Sweep;
            }
            return Result;
        }

        /// <summary>
        /// Angle sur le disque -> angle du point correspondant de l'ellipse, mesuré comme GDI+.
        /// </summary>
        private float ToEllipseAngle(float ADiskAngle)
        {
            double t = ADiskAngle * Math.PI / 180.0;
            double a = Math.Atan2(_TopEllipse.Height * Math.Sin(t), _TopEllipse.Width * Math.Cos(t)) * 180.0 / Math.PI;
            // Garde le même nombre de tours que l'angle d'origine.
            double Turns = Math.Floor(ADiskAngle / 360.0) * 360.0;
            double Base = ADiskAngle - Turns;
            if (a < 0) a += 360;
            if (Base > 270 && a < 90) a += 360;
            if (Base < 90 && a > 270) a -= 360;
            return (float)(a + Turns);
        }

        private PointF PointOnEllipse(RectangleF AEllipse, float ADiskAngle, float ARadiusRatio)
        {
            double t = ADiskAngle * Math.PI / 180.0;
            return new PointF((float)(AEllipse.Left + AEllipse.Width / 2 + Math.Cos(t) * AEllipse.Width / 2 * ARadiusRatio),
                              (float)(AEllipse.Top + AEllipse.Height / 2 + Math.Sin(t) * AEllipse.Height / 2 * ARadiusRatio));
        }

        private RectangleF Shift(RectangleF ARect, PointF AOffset, float ADown)
        {
            return new RectangleF(ARect.X + AOffset.X, ARect.Y + AOffset.Y + ADown, ARect.Width, ARect.Height);
        }

        private Pen EdgePen(Color ASurface)
        {
            switch (EdgeColorType)
            {
                case EdgeColorType.NoEdge:
                    return null;
                case EdgeColorType.DarkerThanSurface:
                    return new Pen(GfxLib.Colors.ChangeIntensity(ASurface, -40), EdgeLineWidth);
                case EdgeColorType.LighterThanSurface:
                    return new Pen(GfxLib.Colors.ChangeIntensity(ASurface, 40), EdgeLineWidth);
                default:
                    return new Pen(ASurface, EdgeLineWidth);
            }
        }
        #endregion

        #region Dessin
        /// <summary>
        /// Dessine l'ombre, puis les tranches de l'arrière vers l'avant : faces coupées, bord
        /// extérieur visible (moitié avant du disque), dessus.
        /// </summary>
        public void Draw(Graphics g)
        {
            ComputeGeometry();
            List<Slice> Slices = GetSlices();
            if (Slices.Count == 0)
                return;

            DrawShadow(g);

            bool Displaced = false;
            foreach (Slice s in Slices)
                if (s.Offset.X != 0 || s.Offset.Y != 0)
                    Displaced = true;

            // Les tranches dont le milieu est le plus en arrière sont dessinées d'abord.
            Slices.Sort((a, b) => Math.Sin((a.Start + a.Sweep / 2) * Math.PI / 180.0).CompareTo(Math.Sin((b.Start + b.Sweep / 2) * Math.PI / 180.0)));

            foreach (Slice s in Slices)
            {
                RectangleF Top = Shift(_TopEllipse, s.Offset, 0);
                RectangleF Bottom = Shift(_TopEllipse, s.Offset, _Thickness);
                Color SideColor = GfxLib.Colors.ChangeIntensity(s.Color, -30);
                Pen Edge = EdgePen(SideColor);
                using (var SideBrush = new SolidBrush(SideColor))
                {
                    if (_Thickness > 0)
                    {
                        // Faces coupées (visibles quand une tranche est écartée).
                        if (Displaced && s.Sweep < 360f)
                        {
                            foreach (float a in new[] { s.Start, s.Start + s.Sweep })
                            {
                                PointF c = new PointF(Top.Left + Top.Width / 2, Top.Top + Top.Height / 2);
                                PointF p = PointOnEllipse(Top, a, 1f);
                                PointF[] Face = { c, p, new PointF(p.X, p.Y + _Thickness), new PointF(c.X, c.Y + _Thickness) };
                                g.FillPolygon(SideBrush, Face);
                                if (Edge != null) g.DrawPolygon(Edge, Face);
                            }
                        }
                        // Bord extérieur : seule la partie entre 0 et 180° (devant) est visible.
                        foreach (var Part in FrontParts(s.Start, s.Sweep))
                        {
                            using (var Path = new GraphicsPath())
                            {
                                float a1 = ToEllipseAngle(Part.Key), a2 = ToEllipseAngle(Part.Value);
                                Path.AddArc(Top, a1, a2 - a1);
                                Path.AddArc(Bottom, a2, a1 - a2);
                                Path.CloseFigure();
                                using (var WallBrush = new LinearGradientBrush(new RectangleF(Top.Left - 1, Top.Top, Top.Width + 2, Top.Height), GfxLib.Colors.ChangeIntensity(SideColor, 20), GfxLib.Colors.ChangeIntensity(SideColor, -20), LinearGradientMode.Horizontal))
                                    g.FillPath(WallBrush, Path);
                                if (Edge != null) g.DrawPath(Edge, Path);
                            }
                        }
                    }
                }
                Edge?.Dispose();

                // Dessus de la tranche.
                using (var TopBrush = new SolidBrush(s.Color))
                using (var Path = new GraphicsPath())
                {
                    if (s.Sweep >= 360f)
                        Path.AddEllipse(Top);
                    else
                    {
                        float a1 = ToEllipseAngle(s.Start), a2 = ToEllipseAngle(s.Start + s.Sweep);
                        Path.AddPie(Top.X, Top.Y, Top.Width, Top.Height, a1, a2 - a1);
                    }
                    g.FillPath(TopBrush, Path);
                    Pen TopEdge = EdgePen(s.Color);
                    if (TopEdge != null)
                    {
                        g.DrawPath(TopEdge, Path);
                        TopEdge.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Parties de l'arc [AStart, AStart + ASweep] qui tombent sur la moitié avant (0 à 180°,
        /// à un tour près).
        /// </summary>
        private static List<KeyValuePair<float, float>> FrontParts(float AStart, float ASweep)
        {
            var Result = new List<KeyValuePair<float, float>>();
            float End = AStart + ASweep;
            float First = (float)Math.Floor(AStart / 360f) * 360f;
            for (float Turn = First - 360f; Turn <= End; Turn += 360f)
            {
                float From = Math.Max(AStart, Turn);
                float To = Math.Min(End, Turn + 180f);
                if (To - From > 0.01f)
                    Result.Add(new KeyValuePair<float, float>(From, To));
            }
            return Result;
        }

        private void DrawShadow(Graphics g)
        {
            if (ShadowStyle == ShadowStyle.NoShadow)
                return;
            RectangleF Shadow = new RectangleF(_TopEllipse.Left - _TopEllipse.Width * 0.03f, _TopEllipse.Top + _Thickness + _TopEllipse.Height * 0.06f,
                                               _TopEllipse.Width * 1.06f, _TopEllipse.Height * 1.04f);
            if (ShadowStyle == ShadowStyle.UniformShadow)
            {
                using (var Brush = new SolidBrush(Color.FromArgb(60, Color.Black)))
                    g.FillEllipse(Brush, Shadow);
            }
            else
            {
                // Ombre dégradée : sombre au centre, transparente au bord.
                using (var Path = new GraphicsPath())
                {
                    Path.AddEllipse(Shadow);
                    using (var Brush = new PathGradientBrush(Path))
                    {
                        Brush.CenterColor = Color.FromArgb(90, Color.Black);
                        Brush.SurroundColors = new[] { Color.FromArgb(0, Color.Black) };
                        g.FillPath(Brush, Path);
                    }
                }
            }
        }

        /// <summary>
        /// Écrit le texte de chaque tranche au milieu de son dessus.
        /// </summary>
        public void PlaceTexts(Graphics g)
        {
            List<Slice> Slices = GetSlices();
            Font TextFont = Font ?? SystemFonts.DefaultFont;
            using (var Brush = new SolidBrush(ForeColor))
            using (var Format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                foreach (Slice s in Slices)
                {
                    if (s.Index >= _Texts.Length || string.IsNullOrEmpty(_Texts[s.Index]))
                        continue;
                    float Ratio = s.Sweep >= 360f ? 0f : 0.6f;
                    PointF p = PointOnEllipse(Shift(_TopEllipse, s.Offset, 0), s.Start + s.Sweep / 2, Ratio);
                    g.DrawString(_Texts[s.Index], TextFont, Brush, p, Format);
                }
            }
        }

        /// <summary>
        /// Index de la tranche dont le dessus contient le point, -1 sinon.
        /// </summary>
        public int FindPieSliceUnderPoint(PointF APoint)
        {
            foreach (Slice s in GetSlices())
            {
                using (var Path = new GraphicsPath())
                {
                    RectangleF Top = Shift(_TopEllipse, s.Offset, 0);
                    if (s.Sweep >= 360f)
                        Path.AddEllipse(Top);
                    else
                    {
                        float a1 = ToEllipseAngle(s.Start), a2 = ToEllipseAngle(s.Start + s.Sweep);
                        Path.AddPie(Top.X, Top.Y, Top.Width, Top.Height, a1, a2 - a1);
                    }
                    if (Path.IsVisible(APoint))
                        return s.Index;
                }
            }
            return -1;
        }
        #endregion

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
