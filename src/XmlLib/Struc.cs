using System;
using System.Xml.XPath;
using System.Xml;

namespace XmlLib
{
    /// <summary>
    /// Std methods for DataModel access
    /// </summary>
    public static class Struc
    {
        /// <summary>
        /// Retourne les noms des noeuds
        /// </summary>
        /// <param name="AObjXml"></param>
        /// <param name="APath"></param>
        /// <returns>Noms</returns>
        public static string[] GetNodeNameList(XmlDocument AObjXml, string APath)
        {
            string Result = string.Empty;
            XmlNodeList ObjNodes;

            //Noms des noeuds
            ObjNodes = AObjXml.DocumentElement.SelectNodes("//" + APath);
            if (ObjNodes.Count > 0)
            {
                for (int i = 0; i <= ObjNodes.Count - 1; i++)
                {
                    if (Result != string.Empty)
                    {
                        Result += "\n";
                    }

                    // Every matched node needs a name attribute, or this throws
                    // NullReferenceException.
                    Result += ObjNodes.Item(i).Attributes["name"].Value;
                }
            }

            if (Result != string.Empty)
            {
                return Result.Split('\n');
            }
            else
            {
                return default;
            }
        }

        /// <summary>
        /// Retourne le contenu d'un noeud xml
        /// </summary>
        /// <param name="AObjXml">Fichier Xml à lire</param>
        /// <param name="APath">Chemin d'accés</param>
        /// <returns></returns>
        public static string GetNodeContent(XmlDocument AObjXml, string APath)
        {
            string Result = string.Empty;
            XmlNode ObjNode;
            string Expression = "//" + APath;
            // Only the first match in document order is read.
            ObjNode = AObjXml.DocumentElement.SelectSingleNode(Expression);
            if (ObjNode != null)
            {
                Result = ObjNode.InnerXml;
            }
            // Markup stored as escaped text comes back as real tags; other entities such as &amp;
            // stay escaped. A missing node gives an empty string.
            Result = Result.Replace("&lt;", "<").Replace("&gt;", ">");

            return Result;
        }

        /// <summary>
        /// Ecrit le contenu dans un noeud xml
        /// </summary>
        /// <param name="aObjXml">Fichier Xml à lire</param>
        /// <param name="aPath">Chemin d'accés</param>
        /// <param name="adata"></param>
        /// <returns></returns>
        public static void SetNodeContent(XmlDocument aObjXml, string aPath, string adata)
        {
            XmlNode ObjNode;
            string Expression = "//" + aPath;
            ObjNode = aObjXml.DocumentElement.SelectSingleNode(Expression);
            if (ObjNode != null)
            {
                // InnerXml parses adata as markup, so malformed text throws XmlException. A
                // missing node is left as it is, with no error.
                ObjNode.InnerXml = adata;
            }
        }
    }
}
