/*
 * Gives chart-specific access to REPORTING_CHART_DATA rows by chart id and builds the grouped X/Y
 * SQL for one chart. CommandString maps the stored X and Y expression names to SQL through the
 * field model XML. When a name is not in the model, it falls back to the first field flagged for X
 * or for Y. It then reuses Query.Sql.GetWhereString for the filter clause.
 */
using CommonLib;
using DataBaseLib;
using System;
using System.Data;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml;
using XmlLib;

namespace ReportingLib
{
  public class Chart
  {
    public enum GraphType
    {
      None = 0,
      Bar = 1,
      Line = 2,
      Pie = 3
    }

    public class Data
    {
      public static GraphType GetGraphType(int aChartId)
      {
        // The stored integer is cast without a range check, so a value such as 7 yields an
        // undefined GraphType rather than an error.
        return ((GraphType)Convert.ToInt32(DataBaseLib.DB.Direct.GetField("REPORTING_CHART_DATA", "GraphType", aChartId)));
      }

      public static string GetNameValueX(int aChartId)
      {
        return (DataBaseLib.DB.Direct.GetField("REPORTING_CHART_DATA", "X_Expression", aChartId).ToString());
      }

      public static string GetNameValueY(int aChartId)
      {
        return (DataBaseLib.DB.Direct.GetField("REPORTING_CHART_DATA", "Y_Expression", aChartId).ToString());
      }

      public static string GetTitleValueX(int aChartId, string aDefault)
      {
        string __Result = "";
        // Example: a blank X_Title with aDefault "Date" returns "Date". A stored title is returned
        // as is.
        __Result = DataBaseLib.DB.Direct.GetField("REPORTING_CHART_DATA", "X_Title", aChartId).ToString();
        if (__Result == string.Empty)
        {
          __Result = aDefault;
        }
        return (__Result);
      }

      public static string GetTitleValueY(int aChartId, string aDefault)
      {
        string __Result = "";
        __Result = DataBaseLib.DB.Direct.GetField("REPORTING_CHART_DATA", "Y_Title", aChartId).ToString();
        if (__Result == string.Empty)
        {
          __Result = aDefault;
        }
        return (__Result);
      }

    }

    public class Sql
    {
      public static string CommandString(int aChartId, string aXmlDataBaseFieldsModelFileName, string aFromCommand)
      {
        // The value is handed on as XML text, and GetFirstData parses it through a StringReader.
        string __XmlDataBaseFieldsModel = aXmlDataBaseFieldsModelFileName;

        string __XmlQuery = DataBaseLib.DB.Direct.GetField("REPORTING_CHART_DATA", "Query", aChartId).ToString();

        string __XValue = DataBaseLib.DB.Direct.GetField("REPORTING_CHART_DATA", "X_Expression", aChartId).ToString();
        if (XmlLib.DataBaseModel.DataExist(__XmlDataBaseFieldsModel, "Name", __XValue))
        {
          __XValue = XmlLib.DataBaseModel.GetData(__XmlDataBaseFieldsModel, "Name", "Sql", __XValue);
        }
        else
        {
          // If the stored X expression names no model entry, the Sql of the first field flagged
          // XValue is used instead. The Y branch below does the same with YValue.
          __XValue = ReportingLib.Xml.GetFirstData(__XmlDataBaseFieldsModel, "Sql", false, false, true, false);
        }

        string __YValue = DataBaseLib.DB.Direct.GetField("REPORTING_CHART_DATA", "Y_Expression", aChartId).ToString();
        if (XmlLib.DataBaseModel.DataExist(__XmlDataBaseFieldsModel, "Name", __YValue))
        {
          __YValue = XmlLib.DataBaseModel.GetData(__XmlDataBaseFieldsModel, "Name", "Sql", __YValue);
        }
        else
        {
          __YValue = ReportingLib.Xml.GetFirstData(__XmlDataBaseFieldsModel, "Sql", false, false, false, true);
        }

        // Example: X Sql "t.Day" and Y Sql "SUM(t.Amount)" give "SELECT DISTINCT t.Day as X,
        // SUM(t.Amount) as Y", then the FROM text, the WHERE line, "GROUP BY t.Day" and "ORDER BY
        // t.Day", each on its own line. An empty filter leaves a blank line.
        return ("SELECT DISTINCT " + __XValue + " as X, " + __YValue + " as Y" + "\r\n" +
          aFromCommand + "\r\n" +
          ReportingLib.Query.Sql.GetWhereString(__XmlDataBaseFieldsModel, __XmlQuery) + "\r\n" +
          "GROUP BY " + __XValue + "\r\n" +
          "ORDER BY " + __XValue + "\r\n");
      }
    }

    public class Tree
    {
      public enum NodeType
      {
        None = 0,
        Folder = 1,
        Data = 2
      }
    }
  }
}
