// Remplaçant des énumérations de System.Windows.Forms.DataVisualization.Charting (le contrôle de
// graphiques de Microsoft : sous Mono, cet assemblage n'est qu'une coquille qui lève
// NotImplementedException). Seules les valeurs écrites par le programme sont présentes, plus la
// valeur par défaut d'une propriété quand le programme ne l'écrit pas toujours (None, NotSet, Right,
// Table).
namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>Types de série dessinés : courbe ou camembert.</summary>
    public enum SeriesChartType
    {
        Line,
        Pie
    }

    /// <summary>Sens du dégradé d'un fond (None : fond uni).</summary>
    public enum GradientStyle
    {
        None,
        TopBottom,
        DiagonalLeft,
        DiagonalRight
    }

    /// <summary>Style de trait (NotSet : pas de trait).</summary>
    public enum ChartDashStyle
    {
        NotSet,
        Dash,
        Solid
    }

    /// <summary>Marqueur des points d'une courbe.</summary>
    public enum MarkerStyle
    {
        None,
        Circle
    }

    /// <summary>Côté du graphique où la légende se place.</summary>
    public enum Docking
    {
        Right,
        Bottom
    }

    /// <summary>Disposition des éléments de la légende : Table les range en lignes quand la légende
    /// est en bas, en colonne quand elle est à droite ; Column toujours en colonne.</summary>
    public enum LegendStyle
    {
        Table,
        Column
    }

    /// <summary>Palette des couleurs données aux séries et aux parts sans couleur propre.</summary>
    public enum ChartColorPalette
    {
        Pastel
    }

    // Les énumérations suivantes ne servent qu'à des réglages gardés sans effet sur le dessin.
    public enum ChartImageAlignmentStyle
    {
        Center
    }

    public enum AreaAlignmentStyles
    {
        Position
    }

    public enum LabelCalloutStyle
    {
        None
    }

    public enum ChartValueType
    {
        Double,
        String
    }

    public enum LightStyle
    {
        Realistic
    }

    public enum StartFromZero
    {
        No
    }

    public enum AxisArrowStyle
    {
        Lines
    }

    public enum DateTimeIntervalType
    {
        Number
    }
}
