namespace SmartTabsControls
{
    /// <summary>
    /// État d'une flèche de défilement des onglets.
    /// </summary>
    public enum ScrollingArrowState
    {
        Default,
        Over,
        Press
    }
}
