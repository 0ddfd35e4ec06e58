/*
 * Turns column, sort and query descriptions held as small XML strings into name lists and SQL
 * fragments. The default builders write <Columns> documents whose Column elements are numbered
 * from 1. The readers walk Columns/Column or Query/Line, using each value from
 * XmlLib.Struc.GetNodeNameList as the name attribute in a lookup path. Field names are translated
 * to SQL expressions through XmlLib.DataBaseModel.GetData on the model XML, and the WHERE builders
 * drop any field whose lookup returns the name unchanged. ORDER BY and WHERE results carry their
 * keyword, while the keyword filter has none.
 */
using System;
using System.Data;
using System.Globalization;

namespace CommonLib
{
    public class DataList
    {
        /// <summary>
        /// Field names are inserted as given, one Column per entry, so {"A","B"} gives Columns 1
        /// and 2. A null or empty array gives an empty &lt;Columns&gt; element.
        /// </summary>
        public static string GetDefaultColumnsXml(string[] aColumnsList)
        {
            string Xml = "<Columns>\n";
            int i = 1;
            if ((aColumnsList != null) && (aColumnsList.Length > 0))
            {
                foreach (string field in aColumnsList)
                {
                    Xml += "<Column name='" + i + "'>\n";
                    Xml += "<FieldName>" + field + "</FieldName>\n";
                    Xml += "</Column>\n";
                    i++;
                }
            }
            Xml += "</Columns>";
            return (Xml);
        }

        /// <summary>
        /// Each row of aSortList is a pair: index 0 is the field name and index 1 is the text
        /// written to &lt;Sort&gt;. GetUpperBound(0) is the last row index, so a 2x2 array yields
        /// Columns 1 and 2.
        /// </summary>
        public static string GetDefaultSortXml(string[,] aSortList)
        {
            string Xml = "<Columns>\n";
            int i = 1;
            if (aSortList.Length > 0)
            {
                for (int I = 0; I <= aSortList.GetUpperBound(0); I++)
                {
                    Xml += "<Column name='" + i + "'>\n";
                    Xml += "<FieldName>" + aSortList[I, 0] + "</FieldName>\n";
                    Xml += "<Sort>" + aSortList[I, 1] + "</Sort>\n";
                    Xml += "</Column>\n";
                    i++;
                }
            }
            Xml += "</Columns>";
            return (Xml);
        }
        public DataList()
        {

        }
        public class Xml
        {
            /// <summary>
            /// Names are joined with spaces and then split again, so a field name containing a
            /// space comes back as several entries. Returns null when no Column is found or every
            /// FieldName is empty.
            /// </summary>
            public static string[] GetNameList(string aXmlFieldsList)
            {
                string _Result = "";
                System.Xml.XmlDocument XmlDocument = new System.Xml.XmlDocument();
                XmlDocument.Load(new System.Xml.XmlTextReader(new System.IO.StringReader(aXmlFieldsList)));
                
                if (XmlLib.Struc.GetNodeNameList(XmlDocument, "Columns/Column") != null)
                {
                    foreach (string name in XmlLib.Struc.GetNodeNameList(XmlDocument, "Columns/Column"))
                    {
                        string FieldName = XmlLib.Struc.GetNodeContent(XmlDocument, "Columns/Column[@name='" + name + "']/FieldName");
                        if (_Result != String.Empty)
                        {
                            _Result = _Result + " ";
                        }
                        _Result += FieldName;
                    }
                }
                if (_Result != String.Empty)
                {
                    return (_Result.Split(' '));
                }
                else
                {
                    return (null);
                }
            }
        }

        public class Sql
        {
            /// <summary>
            /// Each Column becomes its mapped SQL expression followed by its Sort text when
            /// present, joined with ", ". A field mapped to t.date with Sort DESC gives "ORDER BY
            /// t.date DESC". aDefault is used only when the sort XML is empty or yields nothing; if
            /// aDefault is empty too, an empty string is returned without ORDER BY.
            /// </summary>
            public static string GetSortString(string aXmlModelFieldsList, string aXmlSortList, string aDefault)
            {
                string _Result = "";
                if (aXmlSortList != String.Empty)
                {
                    System.Xml.XmlDocument XmlDocument = new System.Xml.XmlDocument();
                    XmlDocument.Load(new System.Xml.XmlTextReader(new System.IO.StringReader(aXmlSortList)));
              
                    if (XmlLib.Struc.GetNodeNameList(XmlDocument, "Columns/Column") != null)
                    {
                        foreach (string name in XmlLib.Struc.GetNodeNameList(XmlDocument, "Columns/Column"))
                        {
                            string FieldName = XmlLib.Struc.GetNodeContent(XmlDocument, "Columns/Column[@name='" + name + "']/FieldName");
                            string Sort = XmlLib.Struc.GetNodeContent(XmlDocument, "Columns/Column[@name='" + name + "']/Sort");
                            if (_Result != "")
                            {
                                _Result += ", ";
                            }
                            // No comparison with FieldName is made here, so whatever GetData
                            // returns is used.
                            _Result += XmlLib.DataBaseModel.GetData(aXmlModelFieldsList, "Name", "Sql", FieldName) 
                                + (Sort != "" ? " " + Sort : "");
                        }
                    }
                }
                if (_Result == "")
                {
                    _Result += aDefault;
                }
                if (_Result != "")
                {
                    _Result = "ORDER BY " + _Result;
                }
                return (_Result);
            }
            
            /// <summary>
            /// Each Query/Line contributes one comparison, joined to the earlier ones by that
            /// line's Condition, so the first contributing line's Condition is never used. Lines
            /// with blank Data or an unmapped field are skipped. An exception from parsing or
            /// lookup is swallowed and ends the loop, keeping the comparisons built so far.
            /// _AddWhere only decides whether a non-empty result gets the WHERE prefix.
            /// </summary>
            public static string GetWhereString(string _XmlModelFieldsList, string _XmlQueryList, bool _AddWhere)
            {
                string _Result = "";
                if (_XmlQueryList != String.Empty)
                {
                    try
                    {
                        System.Xml.XmlDocument XmlDocument = new System.Xml.XmlDocument();
                        XmlDocument.Load(new System.Xml.XmlTextReader(new System.IO.StringReader(_XmlQueryList)));
                        if (XmlLib.Struc.GetNodeNameList(XmlDocument, "Query/Line") != null)
                        {
                            foreach (string name in XmlLib.Struc.GetNodeNameList(XmlDocument, "Query/Line"))
                            {

                                string FieldName = XmlLib.Struc.GetNodeContent(XmlDocument, "Query/Line[@name='" + name + "']/FieldName");
                                string Condition = XmlLib.Struc.GetNodeContent(XmlDocument, "Query/Line[@name='" + name + "']/Condition");
                                string SqlFieldName = XmlLib.DataBaseModel.GetData(_XmlModelFieldsList, "Name", "Sql", FieldName);
                                string Data = XmlLib.Struc.GetNodeContent(XmlDocument, "Query/Line[@name='" + name + "']/Data");
                                Data = XmlLib.Strings.XmlCharToSpecChar(Data);
                                Data = Strings.DoubleQuote(Data);
                                string Operator = XmlLib.Struc.GetNodeContent(XmlDocument, "Query/Line[@name='" + name + "']/Operator");
                                Operator = XmlLib.Strings.XmlCharToSpecChar(Operator);
                                // A % in the data, or an operator of %, switches to a like
                                // comparison, and a like without a wildcard gets one appended:
                                // Data abc with Operator % becomes like 'abc%'.
                                if ((Data.IndexOf("%") > -1) || (Operator == "%"))
                                {
                                    Operator = " like ";
                                }
                                if ((Operator == " like ") && (Data.IndexOf("%") == -1))
                                {
                                    Data = Data + "%";
                                }
                                // The field's DataType in the model decides below how Data is
                                // written.
                                Type _DataType = DataBaseLib.Common.StrTypeToDataType(XmlLib.DataBaseModel.GetData(_XmlModelFieldsList, "Name", "DataType", FieldName));
                                if ((Data.Trim() != String.Empty) && (FieldName != SqlFieldName))
                                {
                                    // _Before lets an unsupported type or an unreadable date undo
                                    // the Condition already appended, so no dangling connector is
                                    // left.
                                    string _Before = _Result;
                                    if (_Result != "")
                                    {
                                        _Result = _Result + " " + Condition + " ";
                                    }
                                    if (_DataType == typeof(string))
                                    {
                                        _Result = _Result + SqlFieldName + Operator + "'" + Data + "'";
                                    }
                                    else if ((_DataType == typeof(int)) || (_DataType == typeof(decimal)))
                                    {
                                        // Commas are read as decimal points, so 3,5 is written
                                        // unquoted as 3.5. Text that still does not parse is
                                        // compared as a quoted string.
                                        if (decimal.TryParse(Data.Replace(",", "."), NumberStyles.Number, CultureInfo.InvariantCulture, out _))
                                        {
                                            _Result = _Result + SqlFieldName + Operator + Data.Replace(",", ".");
                                        }
                                        else
                                        {
                                            _Result = _Result + SqlFieldName + Operator + "'" + Data + "'";
                                        }
                                    }
                                    else if (_DataType == typeof(bool))
                                    {
                                        // true and false become 1 and 0 so they can be written
                                        // unquoted; any other non-integer text is quoted.
                                        if (Data == "true")
                                        {
                                            Data = "1";
                                        }
                                        else if (Data == "false")
                                        {
                                            Data = "0";
                                        }
                                        if (int.TryParse(Data, NumberStyles.Integer, CultureInfo.InvariantCulture, out _))
                                        {
                                            _Result = _Result + SqlFieldName + Operator + Data;
                                        }
                                        else
                                        {
                                            _Result = _Result + SqlFieldName + Operator + "'" + Data + "'";
                                        }
                                    }
                                    else if ((_DataType == typeof(DateTime)) && (DatesTimes.TestDateStr(Data)))
                                    {
                                        // The SQLite date helper builds the whole comparison from
                                        // the field, the operator and the parsed value.
                                        _Result += DataBaseLib.Sql.SQLite.Date.CompareExpression(SqlFieldName, Operator, Convert.ToDateTime(Data));
                                    }
                                    else
                                    {
                                        _Result = _Before;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
                if (_Result != "")
                {
                    _Result = (_AddWhere ? "WHERE " : "") + _Result;
                }
                return (_Result);
            }

            /// <summary>
            /// Splits the keywords on spaces, after turning CRLF into spaces. For every mapped
            /// column, all words are required through like '%word%' terms joined by AND, and the
            /// columns are joined with OR. Keywords "a b" over columns name and city give (name
            /// like '%a%' AND name like '%b%') OR (city like '%a%' AND city like '%b%'). Repeated
            /// spaces or an empty keyword string leave empty elements, which produce like '%%'
            /// terms.
            /// </summary>
            public static string GetKeywordsWhereString(string _XmlModelFieldsList, string _XmlKeywordsList, string _Keywords)
            {
                string _Result = "";

                string[] _Elements = _Keywords.Replace("\r\n", " ").Trim().Split(' ');

                if (_XmlKeywordsList != String.Empty)
                {
                    System.Xml.XmlDocument XmlDocument = new System.Xml.XmlDocument();
                    XmlDocument.Load(new System.Xml.XmlTextReader(new System.IO.StringReader(_XmlKeywordsList)));
                    if (XmlLib.Struc.GetNodeNameList(XmlDocument, "Columns/Column") != null)
                    {
                        foreach (string name in XmlLib.Struc.GetNodeNameList(XmlDocument, "Columns/Column"))
                        {
                            string FieldName = XmlLib.Struc.GetNodeContent(XmlDocument, "Columns/Column[@name='" + name + "']/FieldName");
                            string SqlFieldName = XmlLib.DataBaseModel.GetData(_XmlModelFieldsList, "Name", "Sql", FieldName);
                            if (SqlFieldName != FieldName)
                            {
                                string _ColumnFilter = "";
                                foreach (string _Element in _Elements)
                                {
                                    if (_ColumnFilter != String.Empty)
                                    {
                                        _ColumnFilter += " AND ";
                                    }
                                    _ColumnFilter += SqlFieldName + " like '%" + Strings.DoubleQuote(_Element) + "%'";
                                }
                                if (_ColumnFilter != "")
                                {
                                    if (_Result != String.Empty)
                                    {
                                        _Result += " OR ";
                                    }
                                    _Result += "(" + _ColumnFilter + ")";
                                }
                            }
                        }
                    }
                }
                return (_Result);
            }          
        }
    }
}
