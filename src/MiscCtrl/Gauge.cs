namespace MiscCtrl
{
    /// <summary>
    /// Type de l'icône de boîte à outils des jauges (ArcProgress, HorizontalShapeAnim) :
    /// [ToolboxBitmap(typeof(Gauge))] ne sert qu'au concepteur.
    /// </summary>
    public class Gauge
    {
    }
}
