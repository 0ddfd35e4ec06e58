/*
 * Builds SQL text, mostly SQLite fragments, as strings for other code to splice into queries.
 * Table.Field references are split apart, and a Sql{...} placeholder is replaced by the value
 * returned for its query. Dates and times are compared by turning both sides into integers such as
 * yyyymmdd through strftime. The Where and OrderBy builders turn lists of entries into clause
 * text. FromKeywordsList and FromSortFieldsList use only entries beginning with '*'. FromQueryList
 * chooses quoting from the column type looked up for each field.
 */
using System;
using System.Globalization;
using CommonLib;

namespace DataBaseLib
{
    public class Sql
    {
        /// <summary>
        /// Strips the brackets and keeps the part before the first dot: "[Orders].[Total]" gives
        /// "Orders". A null input throws inside the try and yields an empty string.
        /// </summary>
        public static string GetTableName(string AStr)
        {
            string rValue = string.Empty;
            try
            {
                rValue = AStr.Replace("[", "").Replace("]", "").Split('.')[0];
            }
            catch (System.Exception)
            {
            }
            return rValue;
        }

        /// <summary>
        /// Keeps the part after the first dot: "Orders.Total" gives "Total". Without a dot the
        /// index 1 is out of range, the exception is swallowed and the result is empty, which
        /// FromQueryList uses to skip the entry.
        /// </summary>
        public static string GetFieldName(string AStr)
        {
            string rValue = string.Empty;
            try
            {
                rValue = AStr.Replace("[", "").Replace("]", "").Split('.')[1];
            }
            catch (System.Exception)
            {
            }
            return rValue;
        }

        public class SQLite
        {
            /// <summary>
            /// Only acts when the text contains "Sql{". In the query between the braces, %FileId%
            /// is replaced by the current AppLib.AppData.Id_File. The placeholder then takes the
            /// text of the returned value, or "Non défini" for null or DBNull.
            /// </summary>
            public static string ReplaceSqlExpression( string aString )
            {
                var rValue = aString;

                if (rValue.IndexOf("Sql{") != -1)
                {
                    var vSqlString = Strings.GetStringBetween(rValue, "Sql{", "}").Replace("%FileId%", AppLib.AppData.Id_File.ToString());
                    string vStrResult = "Non défini";
                    object obj = DB.Command.ExeScalar(vSqlString);
                    if ((obj != DBNull.Value) && (obj != null))
                    {
                        vStrResult = DB.Command.ExeScalar(vSqlString).ToString();
                    }
                    // First the query text is removed, leaving the marker Sql{}, then that marker
                    // is replaced by the result. Example: "Total: Sql{SELECT 5}" becomes "Total:
                    // Sql{}" and then "Total: 5".
                    rValue = rValue.Replace(Strings.GetStringBetween(rValue, "Sql{", "}"), "").Replace("Sql{}", vStrResult);
                }

                return rValue;
            }

            public class Date
            {
                /// <summary>
                /// Gives a SQLite date() call on a zero-padded 'YYYY-MM-DD' literal; the time part
                /// of aDate is dropped.
                /// </summary>
                public static string Format( DateTime aDate )
                {
                    string rValue = "date('" + aDate.Year.ToString("0000") + "-" + aDate.Month.ToString("00") + "-" + aDate.Day.ToString("00") + "')";
                    return rValue;
                }

                /// <summary>
                /// Builds an expression for an UPDATE that keeps the field's hour and minute but
                /// sets its date: 'YYYY-MM-DD ' || strftime('%H', f) || ':' || strftime('%M', f).
                /// Seconds are not kept.
                /// </summary>
                public static string UpdateDateString( string aFieldName, DateTime aDate )
                {
                    string rValue = "'" + aDate.Year.ToString("0000") + "-" + aDate.Month.ToString("00") + "-" + aDate.Day.ToString("00") + " ' || strftime('%H', " + aFieldName + ") || ':' || strftime('%M', " + aFieldName + ")";
                    return rValue;
                }

                public static string ConvertToString( DateTime aDate )
                {
                    return ConvertToString( aDate, true );
                }

                /// <summary>
                /// Zero-pads each part so the text sorts like the date itself, 'YYYY-MM-DD' or
                /// 'YYYY-MM-DD HH:MM' with a 24-hour clock; seconds are never included.
                /// </summary>
                public static string ConvertToString( DateTime aDate, bool aWithTime )
                {
                    string rResult = aDate.Year.ToString("0000") + "-" + aDate.Month.ToString("00") + "-" + aDate.Day.ToString("00");
                    if (aWithTime)
                        rResult += " " + aDate.Hour.ToString("00") + ":" + aDate.Minute.ToString("00");
                    return rResult;
                }

                /// <summary>
                /// Compares two date fields by formatting both with strftime as yyyymmdd, or
                /// yyyymmddHHMMSS with time, and adding 0 so SQLite compares them as numbers rather
                /// than text.
                /// </summary>
                public static string CompareExpression( string _FieldName, string _Operator, string _DateField, bool _WithTime)
                {
                    string rValue = "strftime('%Y%m%d" + (_WithTime ? "%H%M%S" : "") + "', " + _FieldName + ")+0 " + _Operator + " strftime('%Y%m%d" + (_WithTime ? "%H%M%S" : "") + "', " + _DateField + ")+0 ";
                    return rValue;
                }

                public static string CompareExpression(string _FieldName, string _Operator, DateTime _Date)
                {
                    return CompareExpression( _FieldName, _Operator, _Date, false);
                }

                /// <summary>
                /// The right side is the digits of _Date written without quotes, so it is a numeric
                /// literal in the same layout as the strftime format; the overload above passes
                /// false and compares dates only.
                /// </summary>
                public static string CompareExpression( string _FieldName, string _Operator, DateTime _Date, bool _WithTime )
                {
                    string rValue = "strftime('%Y%m%d" + (_WithTime ? "%H%M%S" : "") + "', " + _FieldName + ")+0 " + _Operator + " " + _Date.Year.ToString("0000")
                                    + _Date.Month.ToString("00")
                                    + _Date.Day.ToString("00")
                                    + ( _WithTime ? _Date.Hour.ToString("00")+_Date.Minute.ToString("00")+_Date.Second.ToString("00") : "");
                    return rValue;
                }

                /// <summary>
                /// Same date-only comparison with the literal on the left, so the operator keeps
                /// its written direction.
                /// </summary>
                public static string CompareExpression( DateTime _Date, string _Operator, string _FieldName )
                {
                    string rValue = _Date.Year.ToString("0000")
                                    + _Date.Month.ToString("00")
                                    + _Date.Day.ToString("00")
                                    + " " + _Operator + " strftime('%Y%m%d', " + _FieldName + ")+0";
                    return rValue;
                }

                /// <summary>
                /// For month and day held in separate fields: a one-character value gets a leading
                /// '0', the two parts are concatenated and cast to an integer of the form MMDD,
                /// then compared with the literal built the same way. The padding keeps month 1 day
                /// 12 and month 11 day 2 from both reading as 112.
                /// </summary>
                public static string CompareExpression( string _MonthFieldName, string _DayFieldName, string _Operator, int _Month, int _Day )
                {
                    string rValue = "cast((CASE WHEN length(" + _MonthFieldName + ") = 1 THEN '0' ELSE '' END) || " + _MonthFieldName + " || (CASE WHEN length(" + _DayFieldName + ") = 1 THEN '0' ELSE '' END) || " + _DayFieldName + " AS INTEGER)+0 " + _Operator + " " + _Month.ToString("00") + _Day.ToString("00");
                    return rValue;
                }

                /// <summary>
                /// Mirror of the overload above with the literal on the left.
                /// </summary>
                public static string CompareExpression( int _Month, int _Day, string _Operator, string _MonthFieldName, string _DayFieldName )
                {
                    string rValue = _Month.ToString("00") + _Day.ToString("00") + " " + _Operator + " cast((CASE WHEN length(" + _MonthFieldName + ") = 1 THEN '0' ELSE '' END) || " + _MonthFieldName + " || (CASE WHEN length(" + _DayFieldName + ") = 1 THEN '0' ELSE '' END) || " + _DayFieldName + " AS INTEGER)+0";
                    return rValue;
                }

                public class Time
                {
                    /// <summary>
                    /// Compares to the minute: both sides become yyyymmddHHMM numbers, and seconds
                    /// are ignored.
                    /// </summary>
                    public static string CompareExpression( string _FieldName, string _Operator, DateTime _Date)
                    {
                        string rValue = "strftime('%Y%m%d%H%M', " + _FieldName + ")+0 " + _Operator + " " + _Date.Year.ToString("0000")
                                        + _Date.Month.ToString("00")
                                        + _Date.Day.ToString("00")
                                        + _Date.Hour.ToString("00")
                                        + _Date.Minute.ToString("00");
                        return rValue;
                    }
                }

                public class Month
                {
                    /// <summary>
                    /// A nested CASE maps 1 to 12 to French month names and any other value to ''.
                    /// </summary>
                    public static string Name( string _FieldName )
                    {
                        string rValue = "(CASE WHEN "+_FieldName+"=1 THEN 'Janvier' ELSE (CASE WHEN "+_FieldName+"=2 THEN 'Février' ELSE (CASE WHEN "+_FieldName+"=3 THEN 'Mars' ELSE (CASE WHEN "+_FieldName+"=4 THEN 'Avril' ELSE (CASE WHEN "+_FieldName+"=5 THEN 'Mai' ELSE (CASE WHEN "+_FieldName+"=6 THEN 'Juin' ELSE (CASE WHEN "+_FieldName+"=7 THEN 'Juillet' ELSE (CASE WHEN "+_FieldName+"=8 THEN 'Août' ELSE (CASE WHEN "+_FieldName+"=9 THEN 'Septembre' ELSE (CASE WHEN "+_FieldName+"=10 THEN 'Octobre' ELSE (CASE WHEN "+_FieldName+"=11 THEN 'Novembre' ELSE (CASE WHEN "+_FieldName+"=12 THEN 'Décembre' ELSE '' END) END) END) END) END) END) END) END) END) END) END) END)";
                        return rValue;
                    }
                }
            }

            public class Time
            {
                /// <summary>
                /// Compares the time of day only, as HHMM numbers: 9:05 is written as 0905 and
                /// strftime('%H%M') gives '0905', and both read as 905.
                /// </summary>
                public static string CompareExpression( string _FieldName, string _Operator, DateTime _Date )
                {
                    string rValue = "strftime('%H%M', " + _FieldName + ")+0 " + _Operator + " " + _Date.Hour.ToString("00") + _Date.Minute.ToString("00");
                    return rValue;
                }
            }

            public class Where
            {
                /// <summary>
                /// Prefixes a condition value may start with to pick its operator; the closing
                /// bracket keeps "[&gt;]" from matching a "[&gt;=]" prefix, so the order of the
                /// list does not matter.
                /// </summary>
                public static string[] OperatorsList = { "[=]", "[<>]", "[>]", "[>=]", "[<]", "[<=]" };

                /// <summary>
                /// Splits the keywords on single spaces. For each field entry starting with '*',
                /// every keyword must appear in the column that Strings.NameValue.GetValue returns
                /// for that entry: (F like '%a%' AND F like '%b%'). The groups are joined with OR,
                /// so a match in any one field is enough. Two spaces in a row give an empty
                /// keyword, which becomes like '%%'. Returns "" when no field is starred.
                /// </summary>
                public static string FromKeywordsList(string aKeywords, string[] aFieldsList)
                {
                    string rResult = "";

                    string[] aKeywordsArray = aKeywords.Split(' ');

                    if (aFieldsList.Length != 0)
                    {
                        foreach (string Field in aFieldsList)
                        {
                            if (Field[0] == '*')
                            {
                                string Query = "";
                                foreach (string Keyword in aKeywordsArray)
                                {
                                    if (Query != string.Empty)
                                    {
                                        Query += " AND ";
                                    }
                                    Query += Strings.NameValue.GetValue(Field) + " like '%" + CommonLib.Strings.DoubleQuote(Keyword) + "%'";
                                }
                                if (Query != "")
                                {
                                    if (rResult != string.Empty)
                                    {
                                        rResult += " OR ";
                                    }
                                    rResult += "(" + Query + ")";
                                }
                            }
                        }
                    }

                    return rResult;
                }

                /// <summary>
                /// Builds a WHERE condition from entries that are either the connectors AND and OR
                /// or name/value conditions whose name is a Table.Field reference. A connector is
                /// held until the next condition is appended and is ignored before the first one. A
                /// condition is dropped when its name lacks a table or field part, when a number or
                /// date does not parse, or when the column type is not string, int, decimal or
                /// DateTime.
                /// </summary>
                public static string FromQueryList(string[] aQueryList)
                {
                    string rResult = "";
                    string vConnector = "";

                    if (aQueryList.Length != 0)
                    {
                        foreach (string TempStr in aQueryList)
                        {

                            if (TempStr != "")
                            {
                                if (TempStr == "AND" || TempStr == "OR")
                                {
                                    if (rResult != string.Empty)
                                        vConnector = " " + TempStr + " ";
                                }
                                else
                                {
                                    var vFieldName = Strings.NameValue.GetName(TempStr);
                                    var vTableName = Sql.GetTableName(vFieldName);
                                    var vJustFieldName = Sql.GetFieldName(vFieldName);
                                    if (vTableName != string.Empty && vJustFieldName != string.Empty)
                                    {
                                        Type vType = DB.Tools.GetColumnType(vTableName, vJustFieldName);
                                        string vFieldValue = Strings.ReplaceStringList(Strings.NameValue.GetValue(TempStr), OperatorsList, "");
                                        String QString = CommonLib.Strings.DoubleQuote(vFieldValue);
                                        string vOperator = "=";
                                        // An operator prefix such as "[>=]" picks the operator,
                                        // taking the first list entry the value starts with;
                                        // without one the comparison is '='.
                                        if (Strings.FindStringList(CommonLib.Strings.NameValue.GetValue(TempStr), OperatorsList) != -1)
                                        {
                                            foreach (string vListOperator in OperatorsList)
                                            {
                                                if (Strings.NameValue.GetValue(TempStr).StartsWith(vListOperator, StringComparison.Ordinal))
                                                {
                                                    vOperator = vListOperator.Replace("[", "").Replace("]", "");
                                                    break;
                                                }
                                            }
                                        }
                                        // A '%' anywhere in the value overrides any operator with
                                        // like, so wildcard values match as patterns.
                                        if (QString.IndexOf("%") >= 0)
                                        {
                                            vOperator = " like ";
                                        }
                                        // The column type decides the literal: strings are quoted,
                                        // numbers are written in invariant form, and dates go
                                        // through Date.CompareExpression and compare by day only.
                                        // Field name and operator are joined without spaces, so
                                        // Orders.Qty with >= and 5 gives Orders.Qty>=5.
                                        if (vType == typeof(string))
                                        {
                                            rResult = rResult + vConnector + vFieldName + vOperator + "'" + QString + "'";
                                            vConnector = "";
                                        }
                                        else if (vType == typeof(int) || vType == typeof(decimal))
                                        {
                                            decimal vNumber;
                                            // Commas become dots before parsing with the invariant
                                            // culture, so "3,5" and "3.5" both give 3.5; "1,000.5"
                                            // becomes "1.000.5", fails to parse and drops the
                                            // condition.
                                            if (decimal.TryParse(QString.Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out vNumber))
                                            {
                                                rResult = rResult + vConnector + vFieldName + vOperator + vNumber.ToString(CultureInfo.InvariantCulture);
                                                vConnector = "";
                                            }
                                        }
                                        else if (vType == typeof(DateTime))
                                        {
                                            if (DatesTimes.TestDateStr(QString))
                                            {
                                                rResult = rResult + vConnector + DataBaseLib.Sql.SQLite.Date.CompareExpression(vFieldName, vOperator, Convert.ToDateTime(QString));
                                                vConnector = "";
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                    return rResult;
                }
            }

            public class OrderBy
            {
                /// <summary>
                /// Joins the text Strings.NameValue.GetValue returns for each entry starting with
                /// '*', separated by ', ', and prefixes ORDER BY; a null or empty list, or one with
                /// no starred entry, gives "".
                /// </summary>
                public static string FromSortFieldsList(string[] aSortFieldsList)
                {
                    string rResult = "";

                    if (aSortFieldsList != null && aSortFieldsList.Length != 0)
                    {
                        foreach (string Field in aSortFieldsList)
                        {
                            if (Field[0] == '*')
                            {
                                if (rResult != string.Empty) rResult += ", ";
                                rResult += Strings.NameValue.GetValue(Field);
                            }
                        }
                        if (rResult != string.Empty)
                        {
                            rResult = "ORDER BY " + rResult;
                        }
                    }

                    return rResult;
                }
            }
        }
    }
}
