using System.Drawing;

namespace ChartCtrl
{
    #region Enums
    /// <summary>
    /// Position de la légende autour du graphique.
    /// </summary>
    public enum TPosition
    {
        Top,
        Bottom,
        Left,
        Right
    }

    public enum TChartType
    {
        Line,
        LineShadow
    }

    public enum TAxisType
    {
        Numeric
    }

    /// <summary>
    /// Ombre du camembert 3D : aucune, uniforme, ou dégradée sur les bords.
    /// </summary>
    public enum ShadowStyle
    {
        NoShadow,
        UniformShadow,
        GradualShadow
    }

    /// <summary>
    /// Couleur des bords des tranches : aucun, couleur de la surface, ou une couleur plus
    /// sombre / plus claire que la surface.
    /// </summary>
    public enum EdgeColorType
    {
        NoEdge,
        SurfaceColor,
        DarkerThanSurface,
        LighterThanSurface
    }
    #endregion

    /// <summary>
    /// Palette des premières tranches d'un camembert : des couleurs bien distinctes.
    /// </summary>
    public static class Colors
    {
        public static readonly Color[] ColorsList = new Color[]
        {
            Color.FromArgb(65, 105, 225),   // bleu roi
            Color.FromArgb(220, 20, 60),    // cramoisi
            Color.FromArgb(50, 205, 50),    // vert
            Color.FromArgb(255, 165, 0),    // orange
            Color.FromArgb(138, 43, 226),   // violet
            Color.FromArgb(0, 206, 209),    // turquoise
            Color.FromArgb(255, 215, 0),    // or
            Color.FromArgb(199, 21, 133),   // fuchsia
            Color.FromArgb(139, 69, 19),    // brun
            Color.FromArgb(112, 128, 144),  // gris ardoise
            Color.FromArgb(154, 205, 50),   // vert jaune
            Color.FromArgb(255, 99, 71),    // tomate
            Color.FromArgb(70, 130, 180),   // bleu acier
            Color.FromArgb(218, 112, 214),  // orchidée
            Color.FromArgb(0, 128, 128),    // sarcelle
            Color.FromArgb(189, 183, 107)   // kaki
        };
    }
}
