using DataBaseLib;
using System;

namespace ReportingLib
{
  public class Tree
  {
    /* Rôle de cette méthode
     * Récupère l'Id de la donnée dans la branche de l'arbre dont le tag est aTag
    */
    public static int GetDataIdFromAddNode(string aTag)
    {
      // Drops the first three characters of the tag and parses the rest, so a tag "abc12" gives
      // 12. Throws if the rest is not an integer.
      return (Convert.ToInt32(aTag.Substring(3, aTag.Length - 3)));
    }

    /// <summary>
    /// Links a data row to its tree node by writing its Id_Tree.
    /// </summary>
    public static void SetTreeId(int aId, int aTreeId, ReportingType aReportingType)
    {
      DataBaseLib.DB.Direct.SetField(aReportingType == ReportingType.Chart ? "[REPORTING_CHART_DATA]" : "[REPORTING_QUERY_DATA]", "Id_Tree", aId, aTreeId);
    }

    /* Rôle de cette méthode
     * Retourne l'Id de la donnée dans la table REPORTING_CHART_DATA ou REPORTING_QUERY_DATA suivant la branche de l'arbre en cours à l'index TreeIndex
    */
    public static int DataIdFromTreeId(int aTreeId, string aTag, ReportingType aReportingType)
    {
      int __Result = -1;

      // A negative tree id means the tag itself holds the data id.
      if (aTreeId > -1)
      {
        __Result = Convert.ToInt32(DataBaseLib.DB.Direct.GetField(aReportingType == ReportingType.Chart ? "[REPORTING_CHART_TREE]" : "[REPORTING_QUERY_TREE]", "Id_Data", aTreeId));
      }
      else
      {
        __Result = Convert.ToInt32(aTag);
      }

      return (__Result);
    }

    /// <summary>
    /// Deletes only from the data table; the matching tree row is left in place.
    /// </summary>
    public static void DeleteDataFromTreeId(int aDataId, ReportingType aReportingType)
    {
      DataBaseLib.DB.Command.Delete(aReportingType == ReportingType.Chart ? "[REPORTING_CHART_DATA]" : "[REPORTING_QUERY_DATA]", "Id=" + aDataId.ToString());
    }
  }
}
