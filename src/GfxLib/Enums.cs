namespace GfxLib
{
    #region Enums
    /// <summary>
    /// Côtés ou coins arrondis d'un rectangle. None doit valoir 0 : Draw.GetRoundRectanglePath
    /// teste APosition == 0.
    /// </summary>
    public enum TPosition
    {
        None = 0,
        All,
        Top,
        Bottom,
        Left,
        Right
    }

    /// <summary>
    /// Coins arrondis d'un rectangle (Draw.GetRoundRectanglePath avec Corners).
    /// </summary>
    public enum Corners
    {
        None = 0,
        All,
        Top,
        Bottom,
        Left,
        Right,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        TopLeftBottomRight,
        TopRightBottomLeft,
        NoTopLeft,
        NoTopRight,
        NoBottomLeft,
        NoBottomRight
    }

    /// <summary>
    /// Alignement horizontal du texte.
    /// </summary>
    public enum TTextAligment
    {
        Left,
        Center,
        Right
    }
    #endregion
}
