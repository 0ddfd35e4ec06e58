using System;
using System.Globalization;

namespace DataBaseLib
{
    /// <summary>
    /// Provides methods for file input/output operations and helpers for field and column names.
    /// </summary>
    public class IO
    {
        /// <summary>
        /// Gets the alias field name from a fields list.
        /// </summary>
        /// <param name="AFieldsList">The fields list.</param>
        /// <param name="AName">The name to search for.</param>
        /// <returns>The alias field name.</returns>
        public static string GetAliasFieldNameInFieldsList(string[] AFieldsList, string AName)
        {
            string Result = string.Empty;

            CommonLib.StringsList AStringsList = new CommonLib.StringsList();
            AStringsList.Lines.AddRange(AFieldsList);
            Result = AStringsList.GetValue(AName);
            // Extracts the alias between the last " as [" and the final character, assuming the
            // entry ends with "]". Example: "T.F as [Nom]" gives "Nom"; an entry without " as ["
            // or without a final "]" gives an empty string.
            int AliasIndex = Result.LastIndexOf(" as [");
            if (AliasIndex > -1 && Result.EndsWith("]"))
            {
                Result = Result.Substring(AliasIndex + 5, Result.Length - AliasIndex - 6);
            }
            else
            {
                Result = string.Empty;
            }
            // The list is disposed once the alias has been extracted.
            AStringsList.Dispose();

            return Result;
        }

        /// <summary>
        /// Gets the field name from a fields list by name.
        /// </summary>
        /// <param name="AFieldsList">The fields list.</param>
        /// <param name="AName">The name to search for.</param>
        /// <returns>The field name.</returns>
        public static string GetFieldNameInFieldsList(string[] AFieldsList, string AName)
        {
            string Result = string.Empty;

            CommonLib.StringsList AStringsList = new CommonLib.StringsList();
            AStringsList.Lines.AddRange(AFieldsList);
            Result = AStringsList.GetValue(AName);
            AStringsList.Dispose();

            return Result;
        }

        /// <summary>
        /// Gets the name in fields list by field name.
        /// </summary>
        /// <param name="AFieldsList">The fields list.</param>
        /// <param name="AFieldName">The field name.</param>
        /// <returns>The name.</returns>
        public static string GetNameInFieldsList(string[] AFieldsList, string AFieldName)
        {
            string Result = string.Empty;

            CommonLib.StringsList AStringsList = new CommonLib.StringsList();
            AStringsList.Lines.AddRange(AFieldsList);
            Result = AStringsList.GetName(AFieldName);
            AStringsList.Dispose();

            return Result;
        }

        /// <summary>
        /// Gets the table name from a bracketed or qualified name.
        /// </summary>
        /// <param name="AStr">The string (e.g. [Table.Field]).</param>
        /// <returns>The table name.</returns>
        public static string GetTableName(string AStr)
        {
            string Result = string.Empty;
            try
            {
                // Brackets are stripped before splitting, so "[Table].[Field]" and "[Table.Field]"
                // both give "Table"; any exception yields an empty string.
                Result = AStr.Replace("[", "").Replace("]", "").Split('.')[0];
            }
            catch (Exception)
            { }
            return Result;
        }

        /// <summary>
        /// Gets the field name from a bracketed or qualified name.
        /// </summary>
        /// <param name="_Str">The string.</param>
        /// <returns>The field name.</returns>
        public static string GetFieldName(string _Str)
        {
            string Result = string.Empty;

            try
            {
                // With more than one dot only the second segment is returned, e.g. "a.b.c" gives
                // "b".
                if (_Str.IndexOf(".") != -1)
                {
                    Result = _Str.Replace("[", "").Replace("]", "").Split('.')[1];
                }
                else
                {
                    Result = _Str.Replace("[", "").Replace("]", "");
                }
            }
            catch (Exception)
            { }

            return Result;
        }

        /// <summary>
        /// Text import/export helpers.
        /// </summary>
        public class Text
        {
            /// <summary>
            /// Gets the separator character from the selected string.
            /// </summary>
            /// <param name="ASeparatorString">The separator string (e.g. "Espace", "Point virgule").</param>
            /// <returns>The separator character.</returns>
            public static string GetSeparator(string ASeparatorString)
            {
                // Unknown or empty names fall back to a semicolon, the same as "Point virgule".
                string Result = ";";

                switch (ASeparatorString)
                {
                    case "Espace":
                        Result = " ";
                        break;
                    case "Point virgule":
                        Result = ";";
                        break;
                    case "Tabulation":
                        Result = "\x0009";
                        break;
                    case "Virgule":
                        Result = ",";
                        break;
                }

                return Result;
            }

            /// <summary>
            /// Import helper methods.
            /// </summary>
            public class Import
            {
                /// <summary>
                /// Builds an XML value expression for a column.
                /// </summary>
                /// <param name="aAlias">The alias (name).</param>
                /// <param name="aValue">The value.</param>
                /// <returns>The XML fragment.</returns>
                public static string GetXmlValueExpression(string aAlias, string aValue)
                {
                    // Alias and value are inserted without XML escaping, so callers must pass text
                    // that is already valid inside an attribute and an element.
                    return "<Column name='" + aAlias + "'>\n" +
                            "<Value>" + aValue + "</Value>\n" +
                            "</Column>\n";
                }

                /// <summary>
                /// Checks whether the string value matches the expected data type.
                /// </summary>
                /// <param name="_DataType">The expected type.</param>
                /// <param name="_DataString">The string value.</param>
                /// <returns>True if the string is valid for the type; otherwise false.</returns>
                public static bool CheckDataType(Type _DataType, string _DataString)
                {
                    bool Result = false;

                    //string = Figé,Variable,2-Assis
                    //int = 0,Nombre
                    //decimal = 20,36
                    //DateTime = 13/10/2019
                    //bool = True
                    //byte = non supporté par Access


                    if (_DataType == typeof(string))
                    {
                        Result = true;
                    }
                    else if (_DataType == typeof(int))
                    {
                        // The number is extracted first, so text such as "0,Nombre" can pass; int
                        // and decimal use the same test and do not check range or fraction.
                        if (CommonLib.Strings.IsNumeric(CommonLib.Strings.ExtractNumber(_DataString)))
                        { Result = true; }
                    }
                    else if (_DataType == typeof(decimal))
                    {
                        if (CommonLib.Strings.IsNumeric(CommonLib.Strings.ExtractNumber(_DataString)))
                        { Result = true; }
                    }
                    else if (_DataType == typeof(DateTime))
                    {
                        if (CommonLib.DatesTimes.TestDateStr(_DataString))
                        { Result = true; }
                    }
                    else if (_DataType == typeof(bool))
                    {
                        // Any string is accepted for bool, since no parsing is attempted here.
                        Result = true;
                    }
                    else if (_DataType == typeof(byte))
                    {
                        // Byte columns are always rejected.
                        Result = false;
                    }
                    return Result;
                }

                #region Tables de combobox

                /// <summary>
                /// Updates the drop-down list value in DBComboBox for the given combo box and field.
                /// </summary>
                /// <param name="_ComboBoxFieldName">The combo box ID name.</param>
                /// <param name="_DatabaseFieldName">The database field name.</param>
                /// <param name="_Value">The value to add if missing.</param>
                /// <param name="_FileId">The file (dossier) id.</param>
                public static void UpDateComboBox(string _ComboBoxFieldName, string _DatabaseFieldName, string _Value, int _FileId)
                {
                    UpDateComboBox(null, _ComboBoxFieldName, _DatabaseFieldName, _Value, _FileId);
                }

                /// <summary>
                /// Updates the drop-down list using a fields list to resolve the combo box name.
                /// </summary>
                /// <param name="_ComboBoxFieldsList">The combo box fields list.</param>
                /// <param name="_DatabaseFieldName">The database field name.</param>
                /// <param name="_Value">The value.</param>
                /// <param name="_FileId">The file id.</param>
                public static void UpDateComboBox(string[] _ComboBoxFieldsList, string _DatabaseFieldName, string _Value, int _FileId)
                {
                    UpDateComboBox(_ComboBoxFieldsList, "", _DatabaseFieldName, _Value, _FileId);
                }

                /// <summary>
                /// Updates the drop-down list; field name can come from the field list or the explicit name.
                /// </summary>
                /// <param name="_ComboBoxFieldsList">The list of fields used to search the combo box name (optional).</param>
                /// <param name="_ComboBoxFieldName">The combo box ID name (if the field list is null).</param>
                /// <param name="_DatabaseFieldName">The database field name.</param>
                /// <param name="_Value">The value.</param>
                /// <param name="_FileId">The file id.</param>
                public static void UpDateComboBox(string[] _ComboBoxFieldsList, string _ComboBoxFieldName, string _DatabaseFieldName, string _Value, int _FileId)
                {
                    string S = "";
                    if (_ComboBoxFieldsList != null)
                    {
                        // When a list is given, the explicit combo box name is ignored and the
                        // name is looked up by database field; an empty lookup skips the update.
                        S = CommonLib.StringsArray.GetValue(_ComboBoxFieldsList, _DatabaseFieldName);
                    }
                    else
                    {
                        S = _ComboBoxFieldName;
                    }

                    if (S != string.Empty)
                    {
                        CommonLib.StringsList DropDownList = new CommonLib.StringsList();
                        DropDownList.Lines.AddRange(DBComboBox.Get(DataBaseLib.IO.GetFieldName(S), _FileId));
                        // The list is only written back when the value is new, so repeated imports
                        // of the same value add no duplicates; the match is exact, including case.
                        if (DropDownList.Lines.IndexOf(_Value) == -1)
                        {
                            DropDownList.Lines.Add(_Value);
                            DBComboBox.Set(DataBaseLib.IO.GetFieldName(S), _FileId, DropDownList.ToArray());
                        }
                        DropDownList.Dispose();
                    }
                }

                #endregion

                #region Tables d'arborescence

                /// <summary>
                /// Updates the DBTree for the given tree field.
                /// </summary>
                /// <param name="ATreeFieldsList">The fields list.</param>
                /// <param name="ADatabaseFieldName">The database field name.</param>
                /// <param name="AValue">The value (path).</param>
                /// <param name="AFileId">The file id.</param>
                public static void UpDateTree(string[] ATreeFieldsList, string ADatabaseFieldName, string AValue, int AFileId)
                {
                    string S = CommonLib.StringsArray.GetValue(ATreeFieldsList, ADatabaseFieldName);
                    if (S != string.Empty)
                    {
                        // Nothing is added when the database field has no entry in the tree fields
                        // list.
                        DBTree.AddPathInTreeTable(S, AValue, AFileId);
                    }
                }

                #endregion

                #region Tests de doublons

                private static bool TryGetSqlNumber(string AValue, out string ANumber)
                {
                    decimal Number;
                    // Commas become dots and spaces are removed before invariant parsing, so "1
                    // 234,5" gives "1234.5"; a value with both separators, e.g. "1.234,5", becomes
                    // "1.234.5" and fails.
                    bool Result = decimal.TryParse(AValue.Replace(",", ".").Replace(" ", "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out Number);
                    ANumber = Result ? Number.ToString(CultureInfo.InvariantCulture) : string.Empty;
                    return Result;
                }

                /// <summary>
                /// Returns the source column index for a field name in the header line.
                /// </summary>
                /// <param name="ADataHeader">The header line.</param>
                /// <param name="AName">The name to search.</param>
                /// <param name="ASeparator">The source separator.</param>
                /// <returns>The column index or -1 if not found.</returns>
                public static int GetColIndxInSource(string ADataHeader, string AName, string ASeparator)
                {
                    int Result = -1;
                    // Each character of the separator is a split character; the match is exact and
                    // case-sensitive, and the first matching column wins.
                    string[] ADataHeaderList = ADataHeader.Split(ASeparator.ToCharArray());
                    int I = 0;
                    foreach (string S in ADataHeaderList)
                    {
                        if (S == AName)
                        {
                            Result = I;
                            break;
                        }
                        I = I + 1;
                    }

                    return Result;
                }

                /// <summary>
                /// Builds the WHERE expression for duplicate (double-test) checks from XML import data and field list.
                /// </summary>
                /// <param name="aXmlDataBaseFieldsModel">The XML of the database field model.</param>
                /// <param name="aXmlImportFields">The XML of the import field data.</param>
                /// <param name="aDoubleTestFieldsList">The list of double test field names.</param>
                /// <returns>The SQL expression for duplicate check.</returns>
                public static string GetDoubleTestQueryStr(string aXmlDataBaseFieldsModel, string aXmlImportFields, string[] aDoubleTestFieldsList)
                {
                    string Result = string.Empty;

                    // Terms are joined with AND in the order of the field list; fields absent from
                    // the import data add nothing, so an empty result means no criteria.
                    foreach (string DoubleTestFieldName in aDoubleTestFieldsList)
                    {
                        AppLib.Misc.MyDebug("aXmlImportFields=" + aXmlImportFields + ";DoubleTestFieldName=" + DoubleTestFieldName);
                        if (XmlLib.DataModel.DataExist(aXmlImportFields, DoubleTestFieldName))
                        {
                            AppLib.Misc.MyDebug("DataExist");
                            string AName = XmlLib.DataBaseModel.GetData(aXmlDataBaseFieldsModel, "Name", "Sql", DoubleTestFieldName);
                            Type DataType = Common.StrTypeToDataType(XmlLib.DataBaseModel.GetData(aXmlDataBaseFieldsModel, "Name", "DataType", DoubleTestFieldName));
                            // Quoting is applied before the type checks, so string values go into
                            // the SQL literal as produced by DoubleQuote.
                            string Value = CommonLib.Strings.DoubleQuote(XmlLib.DataModel.GetData(aXmlImportFields, DoubleTestFieldName, "Value"));

                            if (Result != string.Empty)
                            {
                                Result = Result + " AND ";
                            }

                            // Empty values, unparsable numbers and invalid dates all fall back to
                            // matching an empty or null column.
                            if (Value != string.Empty)
                            {
                                if (DataType == typeof(string))
                                {
                                    Result = Result + AName + "=" + "'" + Value + "'";
                                }
                                else if ((DataType == typeof(int) || DataType == typeof(decimal)) && TryGetSqlNumber(Value, out string Number))
                                {
                                    Result = Result + AName + "=" + Number;
                                }
                                else if (DataType == typeof(DateTime) && CommonLib.DatesTimes.TestDateStr(Value))
                                {
                                    Result = Result + Sql.SQLite.Date.CompareExpression(AName, "=", Convert.ToDateTime(Value));
                                }
                                else
                                {
                                    Result = Result + "(" + AName + "='' OR " +
                                            AName + " is null)";
                                }
                            }
                            else
                            {
                                Result = Result + "(" + AName + "='' OR " +
                                        AName + " is null)";
                            }
                        }
                    }
                    return Result;
                }

                /// <summary>
                /// Builds the WHERE expression for duplicate checks from import list, data list and field list.
                /// </summary>
                /// <param name="aXmlDataBaseFieldsModel">The XML of the database field model.</param>
                /// <param name="aXmlImportModel">The XML of the import field model.</param>
                /// <param name="aImportData">The import data (header + rows).</param>
                /// <param name="aImportDataRowIndex">The row index in aImportData to read.</param>
                /// <param name="aSeparator">The separator.</param>
                /// <param name="aDoubleTestFieldsList">The list of field names for double test.</param>
                /// <returns>The SQL expression for duplicate check.</returns>
                public static string GetDoubleTestQueryStr(string aXmlDataBaseFieldsModel, string aXmlImportModel, string[] aImportData, int aImportDataRowIndex, string aSeparator, string[] aDoubleTestFieldsList)
                {
                    string Result = string.Empty;

                    foreach (string DoubleTestFieldName in aDoubleTestFieldsList)
                    {
                        if (XmlLib.DataModel.DataExist(aXmlImportModel, "FieldName", DoubleTestFieldName))
                        {
                            string AName = XmlLib.DataBaseModel.GetData(aXmlDataBaseFieldsModel, "Name", "Sql", DoubleTestFieldName);
                            string ImportColumnTitle = XmlLib.DataModel.GetData(aXmlImportModel, "FieldName", "ImportColumnTitle", DoubleTestFieldName);
                            Type DataType = Common.StrTypeToDataType(XmlLib.DataBaseModel.GetData(aXmlDataBaseFieldsModel, "Name", "DataType", DoubleTestFieldName));
                            // The import column title is used both to find the header column and
                            // as the lookup name, reading row aImportDataRowIndex; row 0 is the
                            // header.
                            string Value = CommonLib.Strings.DoubleQuote(GetDataInSource(ImportColumnTitle, aImportData, aImportDataRowIndex, ImportColumnTitle, aSeparator));

                            if (Result != string.Empty)
                            {
                                Result = Result + " AND ";
                            }

                            if (Value != string.Empty)
                            {
                                if (DataType == typeof(string))
                                {
                                    Result = Result + AName + "=" + "'" + Value + "'";
                                }
                                else if ((DataType == typeof(int) || DataType == typeof(decimal)) && TryGetSqlNumber(Value, out string Number))
                                {
                                    Result = Result + AName + "=" + Number;
                                }
                                else if (DataType == typeof(DateTime) && CommonLib.DatesTimes.TestDateStr(Value))
                                {
                                    Result = Result + Sql.SQLite.Date.CompareExpression(AName, "=", Convert.ToDateTime(Value));
                                }
                                else
                                {
                                    Result = Result + "(" + AName + "='' OR " +
                                            AName + " is null)";
                                }
                            }
                            else
                            {
                                Result = Result + "(" + AName + "='' OR " +
                                        AName + " is null)";
                            }
                        }
                    }

                    return Result;
                }

                public static string GetDoubleTestQueryStr(string[] ADoubleTestFieldsList, string[] ALinkList, string[] ADataList, string[] AFieldsList, int AIndex, string ASeparator)
                {
                    string Result = string.Empty;

                    foreach (string DoubleTestFieldName in ADoubleTestFieldsList)
                    {
                        if (IsInLinkList(ALinkList, AFieldsList, DoubleTestFieldName))
                        {
                            string Value = CommonLib.Strings.DoubleQuote(GetDataInSource(ALinkList, ADataList, AIndex, IO.GetNameInFieldsList(AFieldsList, DoubleTestFieldName), ASeparator));

                            if (Result != string.Empty)
                            {
                                Result = Result + " AND ";
                            }

                            if (Value != string.Empty)
                            {
                                // Every value is compared as a quoted string, whatever the column
                                // type, and the field name is used directly as the SQL column.
                                Result = Result + DoubleTestFieldName + "=" + "'" + Value + "'";
                            }
                            else
                            {
                                Result = Result + "(" + DoubleTestFieldName + "='' OR " +
                                        DoubleTestFieldName + " is null)";
                            }
                        }
                    }


                    return Result;
                }

                /// <summary>
                /// Builds the WHERE expression for duplicate checks (ImportDuplicationCheck fields) from XML import model, data and separator.
                /// </summary>
                /// <param name="_XmlDataBaseFieldsModel">The XML of the database field model.</param>
                /// <param name="_XmlImportModel">The XML of the import field model.</param>
                /// <param name="_ImportData">The import data (header + rows).</param>
                /// <param name="_ImportDataRowIndex">The row index in _ImportData to read.</param>
                /// <param name="_Separator">The separator.</param>
                /// <returns>The SQL expression for duplicate check.</returns>
                public static string GetDuplicationCheckExpression(string _XmlDataBaseFieldsModel, string _XmlImportModel, string[] _ImportData, int _ImportDataRowIndex, string _Separator)
                {
                    return GetDuplicationCheckExpression(_XmlDataBaseFieldsModel, _XmlImportModel, _ImportData, _ImportDataRowIndex, _Separator, "");
                }

                /// <summary>
                /// Builds the WHERE expression for duplicate checks by group from XML import model, data and separator.
                /// </summary>
                /// <param name="_XmlDataBaseFieldsModel">The XML of the database field model.</param>
                /// <param name="_XmlImportModel">The XML of the import field model.</param>
                /// <param name="_ImportData">The import data (header + rows).</param>
                /// <param name="_ImportDataRowIndex">The row index in _ImportData to read.</param>
                /// <param name="_Separator">The separator.</param>
                /// <param name="_Group">The group name, or empty for all.</param>
                /// <returns>The SQL expression for duplicate check.</returns>
                public static string GetDuplicationCheckExpression(string _XmlDataBaseFieldsModel, string _XmlImportModel, string[] _ImportData, int _ImportDataRowIndex, string _Separator, string _Group)
                {
                    string Result = string.Empty;

                    // Only fields flagged ImportDuplicationCheck="true" in the database model take
                    // part, and only when the import model maps them.
                    foreach (string FieldName in XmlLib.DataBaseModel.GetAliasList(_XmlDataBaseFieldsModel, "ImportDuplicationCheck", "true"))
                    {
                        if (XmlLib.DataModel.DataExist(_XmlImportModel, "FieldName", FieldName))
                        {
                            string AGroup = XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "Group", FieldName);
                            string AName = XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "Sql", FieldName);
                            string ImportColumnTitle = XmlLib.DataModel.GetData(_XmlImportModel, "FieldName", "ImportColumnTitle", FieldName);
                            Type DataType = Common.StrTypeToDataType(XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "DataType", FieldName));
                            string Value = CommonLib.Strings.DoubleQuote(GetDataInSource(ImportColumnTitle, _ImportData, _ImportDataRowIndex, ImportColumnTitle, _Separator));


                            if (DataType == typeof(decimal))
                            {
                                // Normalises decimals before the comparison: the separator that
                                // appears first is treated as thousands and removed. Example:
                                // "1,234.50" gives "1234.50" and "1.234,50" gives "1234,50", which
                                // TryGetSqlNumber then reads as 1234.50.
                                Value = CommonLib.Strings.ExtractNumber(Value);
                                Value = Value.Replace("+", "").Replace(" ", "").Trim();
                                if (Value.IndexOf(",") > -1 && Value.IndexOf(".") > -1)
                                {
                                    if (Value.IndexOf(",") < Value.IndexOf("."))
                                    {
                                        Value = Value.Replace(",", "");
                                    }
                                    else
                                    {
                                        Value = Value.Replace(".", "");
                                    }
                                }
                                if (!CommonLib.Strings.IsNumeric(Value))
                                {
                                    // A non-numeric decimal becomes "0", so it matches rows
                                    // holding zero rather than empty or null ones.
                                    Value = "0";
                                }
                            }


                            // An empty group selects every field; otherwise only fields whose
                            // model Group equals it exactly.
                            if (_Group == "" || _Group == AGroup)
                            {
                                if (Result != string.Empty)
                                {
                                    Result = Result + " AND ";
                                }

                                if (Value != string.Empty)
                                {
                                    if (DataType == typeof(string))
                                    {
                                        Result = Result + AName + "=" + "'" + Value + "'";
                                    }
                                    else if ((DataType == typeof(int) || DataType == typeof(decimal)) && TryGetSqlNumber(CommonLib.Strings.ExtractNumber(Value), out string Number))
                                    {
                                        Result = Result + AName + "=" + Number;
                                    }
                                    else if (DataType == typeof(DateTime) && CommonLib.DatesTimes.TestDateStr(Value))
                                    { Result = Result + Sql.SQLite.Date.CompareExpression(AName, "=", Convert.ToDateTime(Value)); }
                                    else
                                    {
                                        Result = Result + "(" + AName + "='' OR " +
                                            AName + " is null)";
                                    }
                                }
                                else
                                {
                                    Result = Result + "(" + AName + "='' OR " +
                                            AName + " is null)";
                                }
                            }
                        }
                    }
                    return Result;
                }

                /// <summary>
                /// Builds the WHERE expression for duplicate checks from XML import model and XML import data.
                /// </summary>
                /// <param name="_XmlDataBaseFieldsModel">The XML of the database field model.</param>
                /// <param name="_XmlImportModel">The XML of the import field model.</param>
                /// <param name="_XmlImportData">The XML of the import data.</param>
                /// <param name="_Separator">The separator (unused; kept for API compatibility).</param>
                /// <returns>The SQL expression for duplicate check.</returns>
                public static string GetDuplicationCheckExpression(string _XmlDataBaseFieldsModel, string _XmlImportModel, string _XmlImportData, string _Separator)
                {
                    return GetDuplicationCheckExpression(_XmlDataBaseFieldsModel, _XmlImportModel, _XmlImportData, _Separator, "");
                }

                /// <summary>
                /// Builds the WHERE expression for duplicate checks by group from XML import model and XML import data.
                /// </summary>
                /// <param name="_XmlDataBaseFieldsModel">The XML of the database field model.</param>
                /// <param name="_XmlImportModel">The XML of the import field model.</param>
                /// <param name="_XmlImportData">The XML of the import data.</param>
                /// <param name="_Separator">The separator (unused; kept for API compatibility).</param>
                /// <param name="_Group">The group name, or empty for all.</param>
                /// <returns>The SQL expression for duplicate check.</returns>
                public static string GetDuplicationCheckExpression(string _XmlDataBaseFieldsModel, string _XmlImportModel, string _XmlImportData, string _Separator, string _Group)
                {
                    string Result = string.Empty;

                    foreach (string FieldName in XmlLib.DataBaseModel.GetAliasList(_XmlDataBaseFieldsModel, "ImportDuplicationCheck", "true"))
                    {
                        if (XmlLib.DataModel.DataExist(_XmlImportModel, "FieldName", FieldName))
                        {
                            string AGroup = XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "Group", FieldName);
                            string AName = XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "Sql", FieldName);
                            string ImportColumnTitle = XmlLib.DataModel.GetData(_XmlImportModel, "FieldName", "ImportColumnTitle", FieldName);
                            Type DataType = Common.StrTypeToDataType(XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "DataType", FieldName));
                            // XML character entities are converted back before quoting so the
                            // comparison uses the plain text.
                            string Value = CommonLib.Strings.DoubleQuote(XmlLib.Strings.XmlCharToSpecChar(XmlLib.DataModel.GetData(_XmlImportData, FieldName, "Value")));

                            if (_Group == "" || _Group == AGroup)
                            {
                                if (Result != string.Empty)
                                {
                                    Result = Result + " AND ";
                                }

                                if (Value != string.Empty)
                                {
                                    if (DataType == typeof(string))
                                    {
                                        Result = Result + AName + "=" + "'" + Value + "'";
                                    }
                                    else if ((DataType == typeof(int) || DataType == typeof(decimal)) && TryGetSqlNumber(CommonLib.Strings.ExtractNumber(Value), out string Number))
                                    {
                                        Result = Result + AName + "=" + Number;
                                    }
                                    else if (DataType == typeof(DateTime) && CommonLib.DatesTimes.TestDateStr(Value))
                                    { Result = Result + Sql.SQLite.Date.CompareExpression(AName, "=", Convert.ToDateTime(Value)); }
                                    else
                                    {
                                        Result = Result + "(" + AName + "='' OR " +
                                            AName + " is null)";
                                    }
                                }
                                else
                                {
                                    Result = Result + "(" + AName + "='' OR " +
                                            AName + " is null)";
                                }
                            }
                        }
                    }
                    return Result;
                }

                public static string GetDuplicationCheckExpression(string _XmlDataBaseFieldsModel, string _XmlImportData)
                {
                    return GetDuplicationCheckExpression(_XmlDataBaseFieldsModel, _XmlImportData, "");
                }

                public static string GetDuplicationCheckExpression(string _XmlDataBaseFieldsModel, string _XmlImportData, string _Group)
                {
                    string Result = string.Empty;

                    foreach (string FieldName in XmlLib.DataBaseModel.GetAliasList(_XmlDataBaseFieldsModel, "ImportDuplicationCheck", "true"))
                    {
                        // Here the field must be a column of the import data itself, since no
                        // import model is passed.
                        if (XmlLib.DataModel.ColumnNameExist(_XmlImportData, FieldName))
                        {
                            string AGroup = XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "Group", FieldName);
                            string AName = XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "Sql", FieldName);
                            Type DataType = Common.StrTypeToDataType(XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "DataType", FieldName));
                            string Value = CommonLib.Strings.DoubleQuote(XmlLib.Strings.XmlCharToSpecChar(XmlLib.DataModel.GetData(_XmlImportData, FieldName, "Value")));

                            if (_Group == "" || _Group == AGroup)
                            {
                                if (Result != string.Empty)
                                {
                                    Result = Result + " AND ";
                                }

                                if (Value != string.Empty)
                                {
                                    if (DataType == typeof(string))
                                    {
                                        Result = Result + AName + "=" + "'" + Value + "'";
                                    }
                                    else if ((DataType == typeof(int) || DataType == typeof(decimal)) && TryGetSqlNumber(CommonLib.Strings.ExtractNumber(Value), out string Number))
                                    {
                                        Result = Result + AName + "=" + Number;
                                    }
                                    else if (DataType == typeof(DateTime) && CommonLib.DatesTimes.TestDateStr(Value))
                                    { Result = Result + Sql.SQLite.Date.CompareExpression(AName, "=", Convert.ToDateTime(Value)); }
                                    else
                                    {
                                        Result = Result + "(" + AName + "='' OR " +
                                            AName + " is null)";
                                    }
                                }
                                else
                                {
                                    Result = Result + "(" + AName + "='' OR " +
                                            AName + " is null)";
                                }
                            }
                        }
                    }
                    return Result;
                }
                #endregion

                #region Gestion des listes de données

                #region Gestion des listes de liaison

                public static bool IsInLinkList(string[] ALinkList, string[] AFieldsList, string AFielName)
                {
                    bool Result = false;
                    // The field's display name from the fields list is compared with the value
                    // side of each link entry.
                    string AName = GetNameInFieldsList(AFieldsList, AFielName);
                    foreach (string S2 in ALinkList)
                    {
                        if (CommonLib.Strings.NameValue.GetValue(S2) == AName)
                        {
                            Result = true;
                            break;
                        }
                    }
                    return Result;
                }

                #endregion
                #region Gestion des listes source
                /// <summary>
                /// Gets the data in source to import.
                /// </summary>
                /// <param name="aImportFieldName">Name of the import field.</param>
                /// <param name="aImportData">The import data.</param>
                /// <param name="aImportDataRowIndex">Index of the import data row.</param>
                /// <param name="AName">Name of the name in header fields list.</param>
                /// <param name="aSeparator">The separator.</param>
                /// <returns></returns>
                public static string GetDataInSource(string aImportFieldName, string[] aImportData, int aImportDataRowIndex, string AName, string aSeparator)
                {
                    string Result = string.Empty;

                    if (aImportFieldName != string.Empty)
                    {
                        // Row 0 of aImportData must be the header line; an empty field name
                        // returns an empty string.
                        int ColIndex = GetColIndxInSource(aImportData[0], aImportFieldName, aSeparator);
                        string[] DataLine = aImportData[aImportDataRowIndex].Split(aSeparator.ToCharArray());
                        // A missing column or a short data line returns an empty string rather
                        // than throwing; an out-of-range row index still throws.
                        if (ColIndex > -1 && ColIndex < DataLine.Length)
                        {
                            Result = DataLine[ColIndex];
                        }
                    }
                    return Result;
                }

                public static string GetDataInSource(string[] ALinkList, string[] ADataList, int ADataRowIndx, string AName, string ASeparator)
                {
                    string Result = string.Empty;

                    string ADataHeaderTitle = string.Empty;

                    foreach (string S in ALinkList)
                    {
                        // Link entries map a header title (name) to a field name (value); the
                        // first match decides the source column.
                        if (CommonLib.Strings.NameValue.GetValue(S) == AName)
                        {
                            ADataHeaderTitle = CommonLib.Strings.NameValue.GetName(S);
                            break;
                        }
                    }

                    if (ADataHeaderTitle != string.Empty)
                    {
                        int ColIndex = GetColIndxInSource(ADataList[0], ADataHeaderTitle, ASeparator);
                        string[] DataLine = ADataList[ADataRowIndx].Split(ASeparator.ToCharArray());
                        if (ColIndex > -1 && ColIndex < DataLine.Length)
                        {
                            Result = DataLine[ColIndex];
                        }
                    }

                    return Result;
                }
                #endregion

                #endregion
                #region Boite de dialogue d'importation

                public class Dlg { }

                #endregion
            }

            /// <summary>
            /// Export dialog helpers.
            /// </summary>
            public class Export
            {
                /// <summary>
                /// Shows the data export select fields dialog.
                /// </summary>
                /// <param name="aXmlDataBaseFieldsModel">The XML database field model.</param>
                /// <param name="aXmlSelectedColumns">The XML selected columns list.</param>
                /// <param name="aSelectCommand">The SELECT SQL.</param>
                /// <param name="aFromCommand">The FROM SQL.</param>
                /// <param name="aWhereCommand">The WHERE SQL.</param>
                /// <param name="aOrderByCommand">The ORDER BY SQL.</param>
                /// <returns>True if the user chose OK; otherwise false.</returns>
                public static bool Show(string aXmlDataBaseFieldsModel, string aXmlSelectedColumns, string aSelectCommand, string aFromCommand, string aWhereCommand, string aOrderByCommand)
                {
                    bool Result = false;

                    CommonForm.DataExportSelectFieldsList SelectExportFieldsList = new CommonForm.DataExportSelectFieldsList();
                    SelectExportFieldsList.SqlSelect = aSelectCommand;
                    SelectExportFieldsList.SqlFrom = aFromCommand;
                    SelectExportFieldsList.SqlWhere = aWhereCommand;
                    SelectExportFieldsList.SqlOrderBy = aOrderByCommand;
                    SelectExportFieldsList.XmlDataBaseFieldsModelString = aXmlDataBaseFieldsModel;
                    SelectExportFieldsList.XmlSelectedColumnsString = aXmlSelectedColumns;

                    // Only OK counts as acceptance; any other dialog result returns false, and the
                    // dialog is disposed in both cases.
                    if (SelectExportFieldsList.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        Result = true;
                    }
                    SelectExportFieldsList.Dispose();

                    return Result;
                }
            }
        }

    }
}
