namespace GlassCtrl
{
    #region Enums
    /// <summary>
    /// État de la souris sur le contrôle.
    /// </summary>
    public enum TState
    {
        Default,
        Over,
        Press
    }

    /// <summary>
    /// Position de l'image ou du texte dans le contrôle.
    /// </summary>
    public enum TAlignment
    {
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }

    public enum TOrientation
    {
        Horizontal,
        Vertical
    }

    /// <summary>
    /// Rendu au repos : tout le fond vitré, ou seulement la bordure, l'image et le texte.
    /// </summary>
    public enum TDefaultRendering
    {
        DrawAll,
        BorderImageText
    }

    /// <summary>
    /// Rendu au survol : tout, tout avec le halo, ou le halo seul.
    /// </summary>
    public enum TOverRendering
    {
        DrawAll,
        DrawAllWithGlow,
        DrawGlow
    }

    public enum TStyle
    {
        Vista,
        ImageAndText
    }

    /// <summary>
    /// Phase du clignotement : affiché ou masqué.
    /// </summary>
    public enum BlinkState
    {
        Show,
        Hide
    }
    #endregion
}
