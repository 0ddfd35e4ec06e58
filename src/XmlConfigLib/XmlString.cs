namespace XmlConfigLib
{
    /// <summary>
    /// Std methods for DataModel access
    /// </summary>
    public class XmlString
    {
        /// <summary>
        /// Retourne la structure XML equivalent à <DataSet>
        /// </summary>
        public static string OpenDataSet()
        {
            // All builders insert names and values as given, with no escaping, so callers must
            // pass text that is already valid XML.
            return "<?xml version='1.0'?>\r\n<DataSet>\r\n";
        }

        /// <summary>
        /// Retourne la structure XML equivalent à </DataSet>
        /// </summary>
        public static string CloseDataSet()
        {
            return "</DataSet>";
        }

        /// <summary>
        /// Retourne la structure XML equivalent à la racine
        /// </summary>
        public static string OpenSchema()
        {
            // msdata:IsDataSet marks DataSet as the dataset root for DataSet.ReadXml. The choice
            // lets table elements repeat in any order, and table declarations go between this and
            // CloseSchema.
            return "<xs:schema id='DataSet' xmlns='' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:msdata='urn:schemas-microsoft-com:xml-msdata'>\r\n<xs:element name='DataSet' msdata:IsDataSet='true' msdata:UseCurrentLocale='true'>\r\n<xs:complexType>\r\n<xs:choice minOccurs='0' maxOccurs='unbounded'>\r\n";
        }

        /// <summary>
        /// Retourne la structure XML equivalent à la fermeture de la racine
        /// </summary>
        public static string CloseSchema()
        {
            return "</xs:choice>\r\n</xs:complexType>\r\n</xs:element>\r\n</xs:schema>\r\n";
        }

        /// <summary>
        /// Retourne la structure XML equivalent à <TableName[aTableName]>
        /// </summary>
        /// <param name="aTableName"></param>
        public static string OpenTable(string aTableName)
        {
            return "<" + aTableName + ">\r\n";
        }

        /// <summary>
        /// Retourne la structure XML equivalent à </TableName[aTableName]>
        /// </summary>
        /// <param name="aTableName"></param>
        public static string CloseTable(string aTableName)
        {
            return "</" + aTableName + ">\r\n";
        }

        /// <summary>
        /// Retourne la structure XML equivalent à <FieldName[aFieldName]>Value</FieldName[aFieldName]>
        /// </summary>
        /// <param name="aFieldName"></param>
        /// <param name="aValue"></param>
        public static string SetData(string aFieldName, string aValue)
        {
            return "<" + aFieldName + ">" + aValue + "</" + aFieldName + ">\r\n";
        }

        public static string SetData(string aFieldName, decimal aValue)
        {
            // Two decimals in the current culture, then comma turned into dot: 1234.5 gives
            // "1234,50" under a comma culture, written as "1234.50".
            return "<" + aFieldName + ">" + aValue.ToString("0.00").Replace(",", ".") + "</" + aFieldName + ">\r\n";
        }

        /// <summary>
        /// Retourne la structure XML equivalent à <FieldName[aFieldName]>Value</FieldName[aFieldName]>
        /// </summary>
        /// <param name="aFieldName"></param>
        /// <param name="aValue"></param>
        public static string SetData(string aFieldName, bool aValue)
        {
            // Writes "True" or "False"; Convert.ToBoolean accepts either case, as in the validity
            // filter of GetDataList.
            return "<" + aFieldName + ">" + aValue.ToString() + "</" + aFieldName + ">\r\n";
        }
    }
}
