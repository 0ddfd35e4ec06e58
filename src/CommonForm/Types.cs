namespace CommonForm
{
  /// <summary>
  /// Types partagés par les dialogues communs.
  /// </summary>
  public class Types
  {
    public class ItemsListManager
    {
      /// <summary>
      /// Conduite à tenir quand un élément supprimé de la liste est référencé par la table liée.
      /// </summary>
      public enum UpdateLinkedData
      {
        /// <summary>Suppression sans contrôle des données liées.</summary>
        None,
        /// <summary>Suppression refusée tant que des données liées y font référence.</summary>
        Forbidden
      }
    }
  }
}
