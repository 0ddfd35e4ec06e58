using GfxLib;
using System.Drawing;
using System.Xml;

namespace XmlLib
{
    /// <summary>
    /// Dévnitions des couleurs hexadecimaux dans le document de specifications
    /// </summary>
    public static class Colors
    {
        /// <summary>
        /// Retourne la couleur enregistré pour chaque colonne
        /// </summary>
        /// <param name="_XmlString">Chaine XML à lire</param>
        /// <param name="_Name">Nom de la colonne</param>
        /// <param name="_Color">Couleur a retourner</param>
        /// <returns></returns>
        public static bool Get(string _XmlString, string _Name, ref Color _Color)
        {
            bool _Result = false;
            // This plain, case-sensitive text check skips parsing any string without "Column".
            if (_XmlString != string.Empty && _XmlString.IndexOf("Column") > -1)
            {
                System.Xml.XmlDocument ObjXml = new System.Xml.XmlDocument();

                ObjXml.Load(new XmlTextReader(new System.IO.StringReader(_XmlString)));
                // Null here means no Columns/Column element; a Column without a name attribute
                // throws instead.
                if (Struc.GetNodeNameList(ObjXml, "Columns/Column") != null)
                {
                    string HexaDecimalColor = Struc.GetNodeContent(ObjXml, "Columns/Column[@name='" + _Name + "']/Data");
                    // When false is returned, _Color keeps the caller's value.
                    if (HexaDecimalColor != "")
                    {
                        _Color = GfxLib.Colors.ARGBStringToColor(HexaDecimalColor);
                        _Result = true;
                    }
                }
            }

            return _Result;
        }

    }

}
