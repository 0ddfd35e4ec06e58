/*
 * Reads an XML structure file from disk, finds the elements matching a path by their name
 * attribute, and reads a child element's content for each one. Every method reloads the file on
 * each call. Node names come from Struc.GetNodeNameList, and each lookup builds the path
 * "aPath[@name='Name']/aAttributeName" for Struc.GetNodeContent.
 */
namespace XmlLib
{
    //Object managment class and methods

    /// <summary>
    /// Modules XmlAttributes
    /// </summary>
    public static class Attributes
    {
        /// <summary>
        /// Analyse d'un fichier de structure XML
        /// </summary>
        /// <param name="aXmlStrucFileName">Xml a  lexplorer</param>
        /// <param name="aPath">Racine d'entrée du noeud</param>
        /// <param name="aAttributeName">Element du noeud demandes</param>
        /// <returns>liste des contenus de l'élément pour chaque noeud</returns>
        public static string[] GetList(string aXmlStrucFileName, string aPath, string aAttributeName)
        {
            string _Result = string.Empty;
            bool _First = true;
            System.Xml.XmlDocument ObjXmlDocument = new System.Xml.XmlDocument();
            ObjXmlDocument.Load(aXmlStrucFileName);
            foreach (string Name in Struc.GetNodeNameList(ObjXmlDocument, aPath))
            {
                // The separator goes between entries only, so contents "A" and "B" join as "A\nB"
                // and split back into two entries.
                if (!_First)
                {
                    _Result += "\n";
                }
                _First = false;

                _Result += Struc.GetNodeContent(ObjXmlDocument, aPath + "[@name='" + Name + "']/" + aAttributeName);
            }

            // An empty joined string gives the caller null rather than an empty array.
            if (_Result != string.Empty)
            {
                return _Result.Split('\n');
            }
            else
            {
                return default;
            }
        }

        public static string GetDataName(string aXmlStrucFileName, string aPath, string aAttributeName, string aContent)
        {
            string Result = string.Empty;
            System.Xml.XmlDocument ObjXmlDocument = new System.Xml.XmlDocument();
            ObjXmlDocument.Load(aXmlStrucFileName);
            foreach (string Name in Struc.GetNodeNameList(ObjXmlDocument, aPath))
            {
                // The loop does not stop at a match, so when several nodes have the same content
                // the last name wins; no match returns an empty string.
                if (aContent == Struc.GetNodeContent(ObjXmlDocument, aPath + "[@name='" + Name + "']/" + aAttributeName))
                {
                    Result = Name;
                }
            }

            return Result;
        }

        public static string GetContentFromDataName(string aXmlStrucFileName, string aPath, string aDataName, string aAttributeName)
        {
            System.Xml.XmlDocument ObjXmlDocument = new System.Xml.XmlDocument();
            ObjXmlDocument.Load(aXmlStrucFileName);
            // Looks the node up directly by its name attribute; a missing node gives an empty
            // string.
            return Struc.GetNodeContent(ObjXmlDocument, aPath + "[@name='" + aDataName + "']/" + aAttributeName);
        }
    }

}
