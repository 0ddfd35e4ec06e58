// Remplaçant des éléments du graphique de System.Windows.Forms.DataVisualization.Charting (le
// contrôle de graphiques de Microsoft : sous Mono, cet assemblage n'est qu'une coquille qui lève
// NotImplementedException) : zones (ChartArea) et leurs axes, légendes, titres, séries et points,
// avec leurs collections nommées (lecture par nom : Series["Debit"], Titles["MainTitle"]).
// Seuls les membres utilisés par le programme sont présents ; Chart.cs les dessine. Les réglages
// 3D, les lignes de bande, les étiquettes « intelligentes » et les types de valeur sont gardés sans
// effet : le dessin est en 2D.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>Élément nommé d'un graphique ; tout changement visible redessine le graphique.</summary>
    public abstract class ChartNamedElement
    {
        internal Chart Owner;

        public string Name { get; set; } = "";

        internal void Changed()
        {
            Owner?.Invalidate();
        }
    }

    /// <summary>Collection d'éléments nommés, lisibles par leur rang ou par leur nom.</summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        private readonly Chart FOwner;

        internal ChartNamedElementCollection(Chart aOwner)
        {
            FOwner = aOwner;
        }

        public T this[string aName]
        {
            get
            {
                T lItem = this.FirstOrDefault(x => x.Name == aName);
                if (lItem == null)
                    throw new ArgumentException("Élément « " + aName + " » introuvable dans la collection.");
                return lItem;
            }
        }

        internal T Find(string aName)
        {
            return this.FirstOrDefault(x => x.Name == aName);
        }

        protected override void InsertItem(int index, T item)
        {
            item.Owner = FOwner;
            base.InsertItem(index, item);
            FOwner?.Invalidate();
        }

        protected override void SetItem(int index, T item)
        {
            item.Owner = FOwner;
            base.SetItem(index, item);
            FOwner?.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            FOwner?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            FOwner?.Invalidate();
        }
    }

    /// <summary>Séries du graphique ; Add(nom) crée une série vide.</summary>
    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        internal SeriesCollection(Chart aOwner) : base(aOwner) { }

        public Series Add(string aName)
        {
            Series lSeries = new Series { Name = aName };
            Add(lSeries);
            return lSeries;
        }
    }

    /// <summary>Position d'un élément en pourcentage de son conteneur ; Auto : calculée.</summary>
    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }

        internal RectangleF ToRectangle(RectangleF aParent)
        {
            return new RectangleF(aParent.X + aParent.Width * X / 100f, aParent.Y + aParent.Height * Y / 100f,
                aParent.Width * Width / 100f, aParent.Height * Height / 100f);
        }
    }

    /// <summary>Réglages 3D de la zone (gardés ; le dessin est en 2D).</summary>
    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
        public int Inclination { get; set; }
        public bool IsClustered { get; set; }
        public bool IsRightAngleAxes { get; set; }
        public LightStyle LightStyle { get; set; }
        public int Perspective { get; set; }
        public int PointDepth { get; set; }
        public int PointGapDepth { get; set; }
        public int Rotation { get; set; }
        public int WallWidth { get; set; }
    }

    /// <summary>Étiquettes d'un axe : police et format des valeurs (chaîne de format .NET).</summary>
    public class LabelStyle
    {
        internal ChartArea Area;
        private string FFormat = "";

        public Font Font { get; set; } = new Font("Arial", 8f);

        public string Format
        {
            get { return FFormat; }
            set { FFormat = value ?? ""; Area?.Changed(); }
        }
    }

    /// <summary>Quadrillage d'un axe (Interval 0 : suit les étiquettes).</summary>
    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
    }

    /// <summary>Graduations d'un axe.</summary>
    public class TickMark
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
    }

    /// <summary>Réglages de coupure d'échelle (gardés sans effet).</summary>
    public class AxisScaleBreakStyle
    {
        public StartFromZero StartFromZero { get; set; }
        public Color LineColor { get; set; } = Color.Black;
    }

    /// <summary>Ligne de bande d'un axe (gardée sans effet : le programme n'en règle aucune).</summary>
    public class StripLine
    {
    }

    /// <summary>Axe d'une zone : étiquettes, quadrillages et graduations.</summary>
    public class Axis
    {
        public Axis(ChartArea aArea)
        {
            LabelStyle = new LabelStyle { Area = aArea };
            MinorGrid.Enabled = false;
            MinorTickMark.Enabled = false;
        }

        public LabelStyle LabelStyle { get; }
        public Grid MajorGrid { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public TickMark MinorTickMark { get; } = new TickMark();
        public AxisScaleBreakStyle ScaleBreakStyle { get; } = new AxisScaleBreakStyle();
        public Collection<StripLine> StripLines { get; } = new Collection<StripLine>();
        public Color LineColor { get; set; } = Color.Black;
        /// <summary>Faux : l'échelle suit les valeurs sans forcément comprendre zéro.</summary>
        public bool IsStartedFromZero { get; set; } = true;
        public double Crossing { get; set; }
        public AxisArrowStyle ArrowStyle { get; set; }
        public Color InterlacedColor { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
    }

    /// <summary>Zone où se dessinent les séries qui la nomment (ou toutes, pour la première).</summary>
    public class ChartArea : ChartNamedElement
    {
        private bool FVisible = true;

        public ChartArea()
        {
            AxisX = new Axis(this);
            AxisY = new Axis(this);
        }

        public Axis AxisX { get; }
        public Axis AxisY { get; }
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
        public ElementPosition Position { get; } = new ElementPosition();
        public ElementPosition InnerPlotPosition { get; } = new ElementPosition();
        public AreaAlignmentStyles AlignmentStyle { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackSecondaryColor { get; set; } = Color.Empty;
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderColor { get; set; } = Color.Black;
        public int BorderWidth { get; set; } = 1;
        public ChartDashStyle BorderDashStyle { get; set; }
        public Color ShadowColor { get; set; } = Color.FromArgb(128, 0, 0, 0);
        public int ShadowOffset { get; set; }

        public bool Visible
        {
            get { return FVisible; }
            set { FVisible = value; Changed(); }
        }
    }

    /// <summary>Légende : une ligne par série (une par point pour un camembert).</summary>
    public class Legend : ChartNamedElement
    {
        public Docking Docking { get; set; }
        public StringAlignment Alignment { get; set; }
        public LegendStyle LegendStyle { get; set; }
        public Font Font { get; set; } = new Font("Arial", 8f);
        public Color BackColor { get; set; } = Color.Empty;
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderColor { get; set; } = Color.Empty;
        public Color ShadowColor { get; set; } = Color.FromArgb(128, 0, 0, 0);
        public int ShadowOffset { get; set; }
        // Gardés sans effet : la légende prend la taille de son texte.
        public bool IsDockedInsideChartArea { get; set; } = true;
        public bool IsEquallySpacedItems { get; set; }
        public bool IsTextAutoFit { get; set; } = true;
        public float MaximumAutoSize { get; set; } = 50f;
    }

    /// <summary>Titre centré en haut du graphique (plusieurs lignes séparées par \r\n).</summary>
    public class Title : ChartNamedElement
    {
        private string FText = "";

        public Font Font { get; set; } = new Font("Arial", 8f);
        public Color ForeColor { get; set; } = Color.Black;
        public Color ShadowColor { get; set; } = Color.FromArgb(128, 0, 0, 0);
        public int ShadowOffset { get; set; }

        public string Text
        {
            get { return FText; }
            set { FText = value ?? ""; Changed(); }
        }
    }

    /// <summary>Réglages des points vides (gardés sans effet : aucun point n'est vide ici).</summary>
    public class EmptyPointStyle
    {
        public int BorderWidth { get; set; } = 1;
        public int MarkerBorderWidth { get; set; } = 1;
    }

    /// <summary>Placement automatique des étiquettes (gardé sans effet).</summary>
    public class SmartLabelStyle
    {
        public LabelCalloutStyle CalloutStyle { get; set; }
        public double MaxMovingDistance { get; set; }
        public double MinMovingDistance { get; set; }
    }

    /// <summary>
    /// Point d'une série : une valeur X et une ou plusieurs valeurs Y. AxisLabel nomme sa position
    /// sur l'axe X ; Label remplace l'étiquette de la série pour ce point.
    /// </summary>
    public class DataPoint
    {
        internal double XValue;
        internal double[] YValues;
        private string FAxisLabel = "";
        internal Series Series;

        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
        }

        /// <summary>yValues : valeurs Y séparées par des virgules (« 0,0 » : deux valeurs nulles).</summary>
        public DataPoint(double xValue, string yValues)
        {
            XValue = xValue;
            YValues = yValues.Split(',').Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
        }

        public string AxisLabel
        {
            get { return FAxisLabel; }
            set { FAxisLabel = value ?? ""; Series?.Changed(); }
        }

        public string Label { get; set; } = "";
        public string CustomProperties { get; set; } = "";
    }

    /// <summary>Points d'une série, dans l'ordre d'ajout.</summary>
    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series FSeries;

        internal DataPointCollection(Series aSeries)
        {
            FSeries = aSeries;
        }

        /// <summary>
        /// Ajoute un point ; un X texte devient l'étiquette du point (#VALX) et le X prend le rang
        /// du point (1, 2, ...). Rend l'indice du point ajouté.
        /// </summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            DataPoint lPoint;
            if (xValue is string lText)
            {
                lPoint = new DataPoint(Count + 1, 0) { AxisLabel = lText };
            }
            else
            {
                lPoint = new DataPoint(Convert.ToDouble(xValue), 0);
            }
            lPoint.YValues = yValue.Select(y => Convert.ToDouble(y)).ToArray();
            Add(lPoint);
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            item.Series = FSeries;
            base.InsertItem(index, item);
            FSeries.Changed();
        }

        protected override void SetItem(int index, DataPoint item)
        {
            item.Series = FSeries;
            base.SetItem(index, item);
            FSeries.Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            FSeries.Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            FSeries.Changed();
        }
    }

    /// <summary>
    /// Série de points dessinée en courbe (trait de BorderWidth, marqueurs, ombre) ou en camembert
    /// (une part par point, aux couleurs de la palette). Label et LegendText acceptent les mots-clés
    /// #VALX, #VALY et #PERCENT, suivis au besoin d'un format entre accolades (#VALY{0.00}).
    /// </summary>
    public class Series : ChartNamedElement
    {
        private SeriesChartType FChartType;
        private Color FColor = Color.Empty;
        private bool FEnabled = true;
        private string FLabel = "";
        private string FLegendText = "";

        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public DataPointCollection Points { get; }

        public SeriesChartType ChartType
        {
            get { return FChartType; }
            set { FChartType = value; Changed(); }
        }

        public Color Color
        {
            get { return FColor; }
            set { FColor = value; Changed(); }
        }

        /// <summary>Faux : la série n'est ni dessinée ni montrée dans la légende.</summary>
        public bool Enabled
        {
            get { return FEnabled; }
            set { FEnabled = value; Changed(); }
        }

        public string Label
        {
            get { return FLabel; }
            set { FLabel = value ?? ""; Changed(); }
        }

        public string LegendText
        {
            get { return FLegendText; }
            set { FLegendText = value ?? ""; Changed(); }
        }

        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public Color BorderColor { get; set; } = Color.Empty;
        public int BorderWidth { get; set; } = 1;
        public Color ShadowColor { get; set; } = Color.FromArgb(128, 0, 0, 0);
        public int ShadowOffset { get; set; }
        public int MarkerSize { get; set; } = 5;
        public MarkerStyle MarkerStyle { get; set; }
        public Font Font { get; set; } = new Font("Arial", 8f);
        public GradientStyle BackGradientStyle { get; set; }
        // Gardés sans effet.
        public string CustomProperties { get; set; } = "";
        public EmptyPointStyle EmptyPointStyle { get; } = new EmptyPointStyle();
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public int YValuesPerPoint { get; set; } = 1;
    }
}
