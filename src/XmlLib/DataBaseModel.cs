using System.Xml;

namespace XmlLib
{
    /// <summary>
    /// Std methods for DataModel access
    /// </summary>
    public static class DataBaseModel
    {
        /// <summary>
        /// Lists column aData from every DATAFIELDS row, with no group or validity filter.
        /// </summary>
        public static string[] GetDataList(string aXmlDataModel, string aData)
        {
            return GetDataList(aXmlDataModel, aData, "", "");
        }

        /// <summary>
        /// Returns column aData from the DATAFIELDS rows whose Group equals aGroup and whose
        /// aValidity column is true; an empty aGroup or aValidity turns that filter off.
        /// </summary>
        public static string[] GetDataList(string aXmlDataModel, string aData, string aGroup, string aValidity)
        {
            string Result = string.Empty;
            System.Data.DataSet DataBaseModel = new System.Data.DataSet();
            DataBaseModel.ReadXml(new System.Xml.XmlTextReader(new System.IO.StringReader(aXmlDataModel)));
            // DataSet.Tables returns null for an unknown name, so XML without a DATAFIELDS element
            // throws here.
            for (int i = 0; i <= DataBaseModel.Tables["DATAFIELDS"].Rows.Count - 1; i++)
            {
                if (aGroup == "" || (aGroup != "" && DataBaseModel.Tables["DATAFIELDS"].Rows[i]["Group"].ToString() == aGroup))
                {
                    // aValidity names a column, not a value; its text must read as true or false,
                    // or Convert.ToBoolean throws.
                    if (aValidity == "" || (aValidity != "" && System.Convert.ToBoolean(DataBaseModel.Tables["DATAFIELDS"].Rows[i][aValidity])))
                    {
                        // No separator is added while Result is still empty, so empty values
                        // before the first non-empty one are dropped. Later empty values become
                        // empty entries.
                        if (Result != string.Empty)
                        {
                            Result += "\n";
                        }

                        Result += DataBaseModel.Tables["DATAFIELDS"].Rows[i][aData].ToString();
                    }
                }
            }

            DataBaseModel.Dispose();
            if (Result != string.Empty)
            {
                // A value that holds a newline comes back as several entries.
                return Result.Split('\n');
            }
            else
            {
                // This is null, not an empty array, so callers must test for null.
                return default;
            }
        }

        /// <summary>
        /// Returns the Name of each row whose _Attribute column equals _Value, ignoring case. An
        /// empty model string is not parsed and gives null.
        /// </summary>
        public static string[] GetAliasList(string _XmlDataModel, string _Attribute, string _Value)
        {
            string _Result = string.Empty;
            if (_XmlDataModel != string.Empty)
            {
                System.Data.DataSet _DataBaseModel = new System.Data.DataSet();
                _DataBaseModel.ReadXml(new System.Xml.XmlTextReader(new System.IO.StringReader(_XmlDataModel)));
                for (int i = 0; i <= _DataBaseModel.Tables["DATAFIELDS"].Rows.Count - 1; i++)
                {
                    // ToUpper uses the current culture, so the match follows that culture's casing
                    // rules.
                    if (_DataBaseModel.Tables["DATAFIELDS"].Rows[i][_Attribute].ToString().ToUpper() == _Value.ToUpper())
                    {
                        if (_Result != string.Empty)
                        {
                            _Result += "\n";
                        }

                        _Result += _DataBaseModel.Tables["DATAFIELDS"].Rows[i]["Name"].ToString();
                    }
                }

                _DataBaseModel.Dispose();
            }

            if (_Result != string.Empty)
            {
                return _Result.Split('\n');
            }
            else
            {
                return default;
            }
        }

        /// <summary>
        /// Enregistre une donnée dans la base de données
        /// </summary>
        /// <param name="aXmlFieldsList">Chaine XML contenant les données d'un objet</param>
        /// <param name="aIndex">index de l'enregistrement à changer dans la table des champs(DataSet.Tables["DATAFIELDS"])</param>
        /// <param name="aColumnName">Nom de la colonne à changer</param>
        /// <param name="aData">valeur a enregistrer</param>
        /// <returns></returns>
        public static string SetData(string aXmlFieldsList, int aIndex, string aColumnName, string aData)
        {
            //Objet DataSet permettant de gerer les données de la base
            System.Data.DataSet DataBaseModel = new System.Data.DataSet();

            //Charge le flux de caractère reçu du service base de donnée
            DataBaseModel.ReadXml(new System.Xml.XmlTextReader(new System.IO.StringReader(aXmlFieldsList)));

            //Mise à jour de la donnée en base
            DataBaseModel.Tables["DATAFIELDS"].Rows[aIndex][aColumnName] = aData;

            //Propriété de la liste pour l'export avec un schema
            DataBaseModel.DataSetName = "DataSet";
            // The set name and table name fix the written root and table elements, matching the
            // shape XmlString builds (DataSet root, schema id DataSet).
            DataBaseModel.Tables[0].TableName = "DATAFIELDS";

            //Représente un flux qui gère tous les accès à la mémoire réalisés sous forme de tableau d'octets.
            System.IO.MemoryStream MemStream = new System.IO.MemoryStream();

            //Rempli le flux avec sous forme de chaine de caractère avec la mise à jour
            DataBaseModel.WriteXml(new System.Xml.XmlTextWriter(MemStream, System.Text.Encoding.UTF8), System.Data.XmlWriteMode.WriteSchema);

            //re positionne le curseur au début du flux
            MemStream.Position = 0;

            //converti le flux en chaine de caractère
            string Result = new System.IO.StreamReader(MemStream).ReadToEnd();

            //Libère l'espace
            MemStream.Dispose();
            DataBaseModel.Dispose();

            // The returned XML carries its own schema, so reading it back keeps column types.
            return Result;
        }
        /// <summary>
        /// Retourne les données de la base sous forme de chaine de caractères
        /// </summary>
        /// <param name="aXmlFieldsList">Chaine XML à analyser"</param>
        /// <param name="aIndex">index de l'enregistrement à changer dans la table des champs(DataSet.Tables["DATAFIELDS"])</param>
        /// <param name="aColumnName">Nom de la colonne à changer</param>
        /// <returns>Valeur de la cellule</returns>
        public static string GetData(string aXmlFieldsList, int aIndex, string aColumnName)
        {
            //Objet DataSet permettant de gerer les données de la base
            System.Data.DataSet DataBaseModel = new System.Data.DataSet();

            //Charge le flux de caractère reçu du service base de donnée
            DataBaseModel.ReadXml(new System.Xml.XmlTextReader(new System.IO.StringReader(aXmlFieldsList)));

            // An index outside the rows or an unknown column throws; a null cell gives an empty
            // string.
            string Result = DataBaseModel.Tables["DATAFIELDS"].Rows[aIndex][aColumnName].ToString();

            DataBaseModel.Dispose();

            return Result;
        }

        /// <summary>
        /// Retourne les données de la base sous forme de chaine de caractères
        /// </summary>
        /// <param name="aXmlFieldsList">Chaine XML à analyser"</param>
        /// <param name="aQueryAttribute">Attribut de la requete</param>
        /// <param name="aResultAttribute">Attibut de la valeur de retour</param>
        /// <param name="aValue">Information à extraire</param>
        /// <returns>Valeur de la cellule</returns>
        public static string GetData(string aXmlFieldsList, string aQueryAttribute, string aResultAttribute, string aValue)
        {
            // Starts as aValue, so when no row matches, the query value itself is returned.
            string Result = aValue;
            //Objet DataSet permettant de gerer les données de la base
            System.Data.DataSet DataBaseModel = new System.Data.DataSet();

            //Charge le flux de caractère reçu du service base de donnée
            DataBaseModel.ReadXml(new System.Xml.XmlTextReader(new System.IO.StringReader(aXmlFieldsList)));

            // The loop does not stop at a match, so the last matching row wins.
            for (int i = 0; i <= DataBaseModel.Tables["DATAFIELDS"].Rows.Count - 1; i++)
            {
                if (DataBaseModel.Tables["DATAFIELDS"].Rows[i][aQueryAttribute].ToString() == aValue)
                { Result = DataBaseModel.Tables["DATAFIELDS"].Rows[i][aResultAttribute].ToString(); }
            }

            DataBaseModel.Dispose();

            return Result;
        }

        /// <summary>
        /// Exact, case-sensitive match on the Name column, unlike GetAliasList.
        /// </summary>
        public static bool Exist(string _XmlFieldsList, string _Name)
        {
            bool _Result = false;

            //Objet DataSet permettant de gerer les données de la base
            System.Data.DataSet DataBaseModel = new System.Data.DataSet();

            //Charge le flux de caractère reçu du service base de donnée
            DataBaseModel.ReadXml(new System.Xml.XmlTextReader(new System.IO.StringReader(_XmlFieldsList)));

            for (int i = 0; i <= DataBaseModel.Tables["DATAFIELDS"].Rows.Count - 1; i++)
            {
                if (DataBaseModel.Tables["DATAFIELDS"].Rows[i]["Name"].ToString() == _Name)
                {
                    _Result = true;
                }
            }

            DataBaseModel.Dispose();
            return _Result;
        }

        /// <summary>
        /// Same test as Exist, on any column given by aAttribute.
        /// </summary>
        public static bool DataExist(string aXmlFieldsList, string aAttribute, string aValue)
        {
            bool _Result = false;

            //Objet DataSet permettant de gerer les données de la base
            System.Data.DataSet DataBaseModel = new System.Data.DataSet();

            //Charge le flux de caractère reçu du service base de donnée
            DataBaseModel.ReadXml(new System.Xml.XmlTextReader(new System.IO.StringReader(aXmlFieldsList)));

            for (int i = 0; i <= DataBaseModel.Tables["DATAFIELDS"].Rows.Count - 1; i++)
            {
                if (DataBaseModel.Tables["DATAFIELDS"].Rows[i][aAttribute].ToString() == aValue)
                {
                    _Result = true;
                }
            }

            DataBaseModel.Dispose();
            return _Result;
        }
    }
}
