/*
 * Parses the field model XML text into a DataSet. It returns one attribute of the first DATAFIELDS
 * row whose Column, Query, XValue or YValue flag is both requested and true. When no row matches,
 * or the table is missing, it returns an empty string.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;

namespace ReportingLib
{
  public class Xml
  {
    public static string GetFirstData(string aXmlFieldsList, string aAttribute, bool aColumn, bool aQuery, bool aXValue, bool aYValue)
    {
      string __Result = "";

      DataSet __dsXml = new DataSet();
      __dsXml.ReadXml(new XmlTextReader(new StringReader(aXmlFieldsList)) { DtdProcessing = DtdProcessing.Ignore });
      for (int __i = 0; __dsXml.Tables["DATAFIELDS"] != null && __i <= (__dsXml.Tables["DATAFIELDS"].Rows.Count - 1); __i++)
      {
        // Once a match is found the loop keeps running, but this check stops later rows from
        // replacing it.
        if (__Result == "")
        {
          // Only requested flags are read because of short-circuiting. A requested flag column
          // that is missing or not boolean throws.
          if (((aColumn && (Convert.ToBoolean(__dsXml.Tables["DATAFIELDS"].Rows[__i]["Column"]))) ||
            (aQuery && (Convert.ToBoolean(__dsXml.Tables["DATAFIELDS"].Rows[__i]["Query"]))) ||
            (aXValue && (Convert.ToBoolean(__dsXml.Tables["DATAFIELDS"].Rows[__i]["XValue"]))) ||
            (aYValue && (Convert.ToBoolean(__dsXml.Tables["DATAFIELDS"].Rows[__i]["YValue"])))))
          {
            __Result = __dsXml.Tables["DATAFIELDS"].Rows[__i][aAttribute].ToString();
          }
        }
      }
      __dsXml.Dispose();

      return (__Result);
    }
  }
}
