/*
 * Builds the SELECT, WHERE and ORDER BY clauses of a report query from XML fragments stored per
 * report in REPORTING_CHART_DATA or REPORTING_QUERY_DATA. Each fragment lists named lines whose
 * field names are mapped to SQL expressions and data types through the field model XML.
 * CommandString joins the clauses with the caller's FROM text, one per line. Chart.Sql reuses
 * GetWhereString for its own grouped query.
 */
using DataBaseLib;
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Xml;
using XmlLib;

namespace ReportingLib
{
  public class Query
  {
    public class Sql
    {
      public static string CommandString(int _ChartId, string _XmlFieldsList, string _FromCommand, string _DefaultColumnsString, ReportingType _ReportingType)
      {
        string __XmlFieldsList = _XmlFieldsList;

        // Columns drives the SELECT list, Query the WHERE clause and Sort the ORDER BY, all read
        // from the same row.
        string __XmlColumnsList = DataBaseLib.DB.Direct.GetField(_ReportingType == ReportingType.Chart ? "[REPORTING_CHART_DATA]" : "[REPORTING_QUERY_DATA]", "Columns", _ChartId).ToString();

        string __XmlQuery = DataBaseLib.DB.Direct.GetField(_ReportingType == ReportingType.Chart ? "[REPORTING_CHART_DATA]" : "[REPORTING_QUERY_DATA]", "Query", _ChartId).ToString();

        string __XmlSort = DataBaseLib.DB.Direct.GetField(_ReportingType == ReportingType.Chart ? "[REPORTING_CHART_DATA]" : "[REPORTING_QUERY_DATA]", "Sort", _ChartId).ToString();

        // GetOrderByString gets an empty default, so with no Sort entries the ORDER BY line is
        // blank.
        return (GetSelectString(__XmlFieldsList, __XmlColumnsList, _DefaultColumnsString) + "\r\n" +
          _FromCommand + "\r\n" +
          GetWhereString(__XmlFieldsList, __XmlQuery) + "\r\n" +
          GetOrderByString(__XmlFieldsList, __XmlSort, "") + "\r\n");
      }

      public static string GetSelectString(string aXmlFieldsList, string aXmlColumnsList, string aDefault)
      {
        string __Result = "";

        // An empty Columns fragment, or one with no Column nodes, gives "SELECT DISTINCT "
        // followed by aDefault.
        if (aXmlColumnsList != string.Empty)
        {
          XmlDocument __Doc = new XmlDocument();
          __Doc.Load(new XmlTextReader(new StringReader(aXmlColumnsList)) { DtdProcessing = DtdProcessing.Ignore });
          if (Struc.GetNodeNameList(__Doc, "Columns/Column") != null)
          {
            foreach (string __Line in Struc.GetNodeNameList(__Doc, "Columns/Column"))
            {
              string __FieldName = Struc.GetNodeContent(__Doc, "Columns/Column[@name='" + __Line + "']/FieldName");
              if (__Result != "") { __Result += ", "; }
              // Example: a column whose FieldName is Title and whose model Sql is t.Title adds
              // "t.Title as Title".
              __Result += XmlLib.DataBaseModel.GetData(aXmlFieldsList, "Name", "Sql", __FieldName) + " as " + __FieldName;
            }
          }
        }

        if (__Result == "")
        {
          __Result += aDefault;
        }
        return ("SELECT DISTINCT " + __Result);
      }

      public static string GetWhereString(string aXmlFieldsList, string aXmlQueryList)
      {
        string __Result = "";

        if (aXmlQueryList != string.Empty)
        {
          XmlDocument __Doc = new XmlDocument();
          __Doc.Load(new XmlTextReader(new StringReader(aXmlQueryList)) { DtdProcessing = DtdProcessing.Ignore });
          if (Struc.GetNodeNameList(__Doc, "Query/Line") != null)
          {
            foreach (string __Line in Struc.GetNodeNameList(__Doc, "Query/Line"))
            {
              string __FieldName = Struc.GetNodeContent(__Doc, "Query/Line[@name='" + __Line + "']/FieldName");
              // The Condition text is written between this part and the one before it, so the
              // Condition of the first kept line is not used.
              string __Condition = Struc.GetNodeContent(__Doc, "Query/Line[@name='" + __Line + "']/Condition");
              string __Sql = XmlLib.DataBaseModel.GetData(aXmlFieldsList, "Name", "Sql", __FieldName);
              string __Data = Struc.GetNodeContent(__Doc, "Query/Line[@name='" + __Line + "']/Data");
              __Data = XmlLib.Strings.XmlCharToSpecChar(__Data);
              __Data = CommonLib.Strings.DoubleQuote(__Data);
              string __OperatorStr = Struc.GetNodeContent(__Doc, "Query/Line[@name='" + __Line + "']/Operator");
              __OperatorStr = XmlLib.Strings.XmlCharToSpecChar(__OperatorStr);
              // A % in the data, or an operator of "%", switches to LIKE. Example: data "Dup" with
              // operator "%" becomes " like 'Dup%'".
              if ((__Data.IndexOf("%") > -1) || (__OperatorStr == "%")) { __OperatorStr = " like "; }
              if ((__OperatorStr == " like ") && (__Data.IndexOf("%") == -1)) { __Data += "%"; }
              Type __DataType = DataBaseLib.Common.StrTypeToDataType(XmlLib.DataBaseModel.GetData(aXmlFieldsList, "Name", "DataType", __FieldName));
              string __Part = "";
              // The operator is placed between the field and the value exactly as stored, so it
              // must carry any spaces it needs.
              if (__DataType == typeof(string)) { __Part = __Sql + __OperatorStr + "'" + __Data + "'"; }
              else if ((__DataType == typeof(int)) || (__DataType == typeof(decimal)))
              {
                decimal __Number;
                // A comma or a dot is accepted as the decimal mark, and the number is written with
                // a dot: "3,5" becomes 3.5. Text that does not parse becomes NULL.
                __Part = __Sql + __OperatorStr + (decimal.TryParse(__Data.Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out __Number) ? __Number.ToString(CultureInfo.InvariantCulture) : "NULL");
              }
              else if ((__DataType == typeof(DateTime)) && (CommonLib.DatesTimes.TestDateStr(__Data))) { __Part = DataBaseLib.Sql.SQLite.Date.CompareExpression(__Sql, __OperatorStr, Convert.ToDateTime(__Data)); }
              // Dates failing TestDateStr, and types other than string, number and date, leave the
              // part empty, so the line is skipped.
              if (__Part != "")
              {
                if (__Result != "") { __Result += " " + __Condition + " "; }
                __Result += __Part;
              }
            }
          }
        }

        // When no line produced a part, an empty string is returned and CommandString leaves a
        // blank line.
        if (__Result != "") { __Result = "WHERE " + __Result; }
        return (__Result);
      }

      public static string GetOrderByString(string aXmlFieldsList, string aXmlColumnsList, string aDefault)
      {
        string __Result = "";

        if (aXmlColumnsList != string.Empty)
        {
          XmlDocument __Doc = new XmlDocument();
          __Doc.Load(new XmlTextReader(new StringReader(aXmlColumnsList)) { DtdProcessing = DtdProcessing.Ignore });
          if (Struc.GetNodeNameList(__Doc, "Columns/Column") != null)
          {
            foreach (string __Line in Struc.GetNodeNameList(__Doc, "Columns/Column"))
            {
              string __FieldName = Struc.GetNodeContent(__Doc, "Columns/Column[@name='" + __Line + "']/FieldName");
              string __Sort = Struc.GetNodeContent(__Doc, "Columns/Column[@name='" + __Line + "']/Sort");
              if (__Result != "") { __Result += ", "; }
              // The Sort text, such as DESC, follows the field's SQL. An empty Sort adds nothing
              // after it.
              __Result += XmlLib.DataBaseModel.GetData(aXmlFieldsList, "Name", "Sql", __FieldName) + (__Sort != "" ? " " + __Sort : "");
            }
          }
        }

        if (__Result == "")
        {
          __Result += aDefault;
        }

        // With no columns and an empty default, the result is empty rather than a bare ORDER BY.
        if (__Result != "") { __Result = "ORDER BY " + __Result; }
        return (__Result);
      }
    }
  }
}
