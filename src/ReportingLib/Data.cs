/*
 * Turns field-model data types into display formats and formatted text for report cells, and reads
 * a tree node's title. The type is looked up in the field model XML by field name. Both the format
 * and the text are chosen by substring matches on the upper-cased type name, tested in a fixed
 * order.
 */
using DataBaseLib;
using System;
using System.Data;

namespace ReportingLib
{
  public class Data
  {
    public static string GetTitle(int _Id, ReportingType _ReportingType)
    {
      // Chart reads the chart tree table, and any other report type reads the query tree table.
      return (DataBaseLib.DB.Direct.GetField(_ReportingType == ReportingType.Chart ? "[REPORTING_CHART_TREE]" : "[REPORTING_QUERY_TREE]", "Title", _Id).ToString());
    }

    public static string GetStrType(string _XmlDataBaseFieldsModel, string _Name)
    {
      return (XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "DataType", _Name));
    }

    public static string GetFormatString(string _XmlDataBaseFieldsModel, string _Name)
    {
      string __Result = "";

      string __DataType = GetStrType(_XmlDataBaseFieldsModel, _Name);
      // Matches are substrings tested top to bottom. A type such as "BIGINT" takes the INT branch,
      // and a type that matches nothing gets an empty format.
      if ((__DataType.ToUpper().IndexOf("STRING") != -1) || (__DataType.ToUpper().IndexOf("TEXT") != -1)) { __Result = ""; }
      else if ((__DataType.ToUpper().IndexOf("INTEGER") != -1) || (__DataType.ToUpper().IndexOf("INT") != -1)) { __Result = "0"; }
      else if ((__DataType.ToUpper().IndexOf("DATETIME") != -1) || (__DataType.ToUpper().IndexOf("DATE") != -1)) { __Result = "d"; }
      else if ((__DataType.ToUpper().IndexOf("FLOAT") != -1) || (__DataType.ToUpper().IndexOf("DECIMAL") != -1)) { __Result = "0.00"; }
      else if ((__DataType.ToUpper().IndexOf("CURRENCY") != -1)) { __Result = CommonLib.Culture.Format.CurrencyString(); }
      else if ((__DataType.ToUpper().IndexOf("BOOLEAN") != -1) || (__DataType.ToUpper().IndexOf("BOOL") != -1)) { __Result = ""; }

      return (__Result);
    }

    public static string ToString(string _XmlDataBaseFieldsModel, object _Data, string _Name)
    {
      string __Result = "";

      string __FormatString = GetFormatString(_XmlDataBaseFieldsModel, _Name);
      string __DataType = GetStrType(_XmlDataBaseFieldsModel, _Name);
      // Example: type "DECIMAL" with 3.5 gives 3.50 through the "0.00" format, using the current
      // culture's decimal mark. Type "DATE" uses the culture's short date pattern "d". An
      // unmatched type returns an empty string.
      if ((__DataType.ToUpper().IndexOf("STRING") != -1) || (__DataType.ToUpper().IndexOf("TEXT") != -1)) { __Result = _Data.ToString(); }
      else if ((__DataType.ToUpper().IndexOf("INTEGER") != -1) || (__DataType.ToUpper().IndexOf("INT") != -1)) { __Result = Convert.ToInt32(_Data).ToString(__FormatString); }
      else if ((__DataType.ToUpper().IndexOf("DATETIME") != -1) || (__DataType.ToUpper().IndexOf("DATE") != -1)) { __Result = Convert.ToDateTime(_Data).ToString(__FormatString); }
      else if ((__DataType.ToUpper().IndexOf("FLOAT") != -1) || (__DataType.ToUpper().IndexOf("DECIMAL") != -1)) { __Result = Convert.ToDecimal(_Data).ToString(__FormatString); }
      else if ((__DataType.ToUpper().IndexOf("CURRENCY") != -1)) { __Result = Convert.ToDecimal(_Data).ToString(__FormatString); }
      else if ((__DataType.ToUpper().IndexOf("BOOLEAN") != -1) || (__DataType.ToUpper().IndexOf("BOOL") != -1)) { __Result = Convert.ToBoolean(_Data) ? "oui" : "non"; }

      return (__Result);
    }
  }
}
