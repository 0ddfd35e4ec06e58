namespace CommonType
{
  /// <summary>Valeur à trois états : non renseignée, oui, non.</summary>
  public class Logical
  {
    public enum Item { None, Yes, No }
  }
}
