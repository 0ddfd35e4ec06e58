using System.Collections.Generic;
using System.Xml;

namespace XmlLib
{
    /// <summary>
    /// Données d'un objet sous la forme &lt;Columns&gt;&lt;Column name='X'&gt;&lt;Attr&gt;valeur&lt;/Attr&gt;...&lt;/Column&gt;&lt;/Columns&gt;.
    /// </summary>
    public static class DataModel
    {
        private static List<XmlElement> Columns(XmlDocument aDoc)
        {
            List<XmlElement> Result = new List<XmlElement>();
            if (aDoc.DocumentElement != null)
                foreach (XmlNode Node in aDoc.DocumentElement.ChildNodes)
                    if (Node is XmlElement) Result.Add((XmlElement)Node);
            return Result;
        }

        private static XmlDocument Load(string aXml)
        {
            XmlDocument Doc = new XmlDocument();
            Doc.LoadXml(aXml);
            return Doc;
        }

        private static XmlElement FindByName(XmlDocument aDoc, string aName)
        {
            foreach (XmlElement Column in Columns(aDoc))
                if (Column.GetAttribute("name") == aName) return Column;
            return null;
        }

        private static XmlElement FindByData(XmlDocument aDoc, string aAttr, string aValue)
        {
            foreach (XmlElement Column in Columns(aDoc))
                if (Column[aAttr] != null && Column[aAttr].InnerText == aValue) return Column;
            return null;
        }

        /// <summary>La donnée aAttr de la colonne aName ("" si absente).</summary>
        public static string GetData(string aXml, string aName, string aAttr)
        {
            XmlElement Column = FindByName(Load(aXml), aName);
            return (Column == null || Column[aAttr] == null) ? "" : Column[aAttr].InnerText;
        }

        /// <summary>La donnée aResultAttr de la première colonne dont la donnée aQueryAttr vaut aValue ("" si aucune).</summary>
        public static string GetData(string aXml, string aQueryAttr, string aResultAttr, string aValue)
        {
            XmlElement Column = FindByData(Load(aXml), aQueryAttr, aValue);
            return (Column == null || Column[aResultAttr] == null) ? "" : Column[aResultAttr].InnerText;
        }

        /// <summary>Donne la valeur aValue à la donnée aAttr de la colonne aName, créées au besoin.</summary>
        public static void SetData(string aRoot, string aNode, ref string aXml, string aName, string aAttr, string aValue)
        {
            XmlDocument Doc = aXml.Trim() == "" ? new XmlDocument() : Load(aXml);
            if (Doc.DocumentElement == null) Doc.AppendChild(Doc.CreateElement(aRoot));
            XmlElement Column = FindByName(Doc, aName);
            if (Column == null)
            {
                Column = (XmlElement)Doc.DocumentElement.AppendChild(Doc.CreateElement(aNode));
                Column.SetAttribute("name", aName);
            }
            if (Column[aAttr] == null) Column.AppendChild(Doc.CreateElement(aAttr));
            Column[aAttr].InnerText = aValue;
            aXml = Doc.OuterXml;
        }

        public static string[] GetNameList(string aXml)
        {
            List<string> Result = new List<string>();
            foreach (XmlElement Column in Columns(Load(aXml)))
                Result.Add(Column.GetAttribute("name"));
            return Result.ToArray();
        }

        public static bool DataExist(string aXml, string aName)
        {
            return ColumnNameExist(aXml, aName);
        }

        public static bool DataExist(string aXml, string aAttr, string aValue)
        {
            return FindByData(Load(aXml), aAttr, aValue) != null;
        }

        public static bool ColumnNameExist(string aXml, string aName)
        {
            return FindByName(Load(aXml), aName) != null;
        }

        /// <summary>Une colonne par valeur, nommée par sa position (1, 2...), la valeur en donnée aAttr.</summary>
        public static string FromStringList(string[] aList, string aAttr)
        {
            string Result = "<Columns>\n";
            if (aList != null)
                for (int i = 0; i < aList.Length; i++)
                    Result += "<Column name='" + (i + 1).ToString() + "'>\n<" + aAttr + ">" + Strings.SpecCharToXmlChar(aList[i]) + "</" + aAttr + ">\n</Column>\n";
            return Result + "</Columns>";
        }
    }
}
