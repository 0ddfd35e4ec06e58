namespace ReportingLib
{
  /// <summary>
  /// Type de rapport utilisateur : requête (tables REPORTING_QUERY_*) ou graphique (tables REPORTING_CHART_*)
  /// </summary>
  public enum ReportingType
  {
    Query,
    Chart
  }
}
