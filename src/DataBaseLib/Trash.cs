/*
 * Keeps rows of deleted items, each an id, a deletion date, a description and a check flag, in a
 * list. The list can be written out as one XML string in DataSet form, with an inline schema
 * describing a TRASH table. Rows come in through the list itself or the three-argument Add, are
 * flagged with SetChecked, and are read back with CheckedCount and GetChecked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using XmlLib;
using static DataBaseLib.Sql.SQLite;

namespace DataBaseLib
{
    public class Trash
    {
        #region Classes

        public class RowData
        {
            public bool Check = false;
            /// <summary>
            /// With the parameterless constructor a row keeps -1 as its Id and the creation time as
            /// its date.
            /// </summary>
            public int Id = -1;
            public DateTime DeletedDate = DateTime.Now;
            public string Description = "";

            public RowData() { }

            public RowData(int _Id, DateTime _DeletedDate, string _Description)
            {
                Id = _Id;
                Check = false;
                DeletedDate = _DeletedDate;
                Description = _Description;
            }
        }

        public class RowsCollection : List<RowData>
        {
            public RowsCollection() { }

            #region Méthodes

            public void Add(int _Id, DateTime _DeletedDate, string _Description)
            {
                Add(new RowData(_Id, _DeletedDate, _Description));
            }

            /// <summary>
            /// Builds the schema header once, then appends one TRASH element per row in list order;
            /// an empty collection yields the schema and an empty TableDataSet.
            /// </summary>
            public string ToXmlDataString()
            {
                string result = "<?xml version='1.0' encoding='UTF-8'?>" +
                "<TableDataSet>" +
                "<xs:schema id='DataSet' xmlns='' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:msdata='urn:schemas-microsoft-com:xml-msdata'>" +
                "<xs:element name='TableDataSet' msdata:IsDataSet='true' msdata:UseCurrentLocale='true'>" +
                "<xs:complexType>" +
                "<xs:choice minOccurs='0' maxOccurs='unbounded'>" +
                "<xs:element name='TRASH'>" +
                "<xs:complexType>" +
                "<xs:sequence>" +
                "<xs:element name='Id' type='xs:integer' minOccurs='0' />" +
                "<xs:element name='Check' type='xs:boolean' minOccurs='0' />" +
                "<xs:element name='DeletedDate' type='xs:date' minOccurs='0' />" +
                "<xs:element name='Description' type='xs:string' minOccurs='0' />" +
                "</xs:sequence>" +
                "</xs:complexType>" +
                "</xs:element>" +
                "</xs:choice>" +
                "</xs:complexType>" +
                "</xs:element>" +
                "</xs:schema>";

                foreach (RowData item in this)
                {
                    // Check is lowercased so True becomes "true", the spelling xs:boolean accepts.
                    // Only Description passes through Strings.SpecCharToXmlChar; Id and Check are
                    // written as they are.
                    result = result + "<TRASH>" +
                       "<Id>" + item.Id.ToString() + "</Id>" +
                       "<Check>" + item.Check.ToString().ToLower() + "</Check>" +
                       "<DeletedDate>" + Date.ConvertToString(item.DeletedDate, false) + "</DeletedDate>" +
                       "<Description>" + Strings.SpecCharToXmlChar(item.Description.ToString()) + "</Description>" +
                       "</TRASH>";
                }
                result = result + "</TableDataSet>";
                return result;
            }

            public void SetChecked(int _Id, bool _Value)
            {
                // Find returns the first row with that Id, so only that row changes when Ids
                // repeat; an unknown Id changes nothing.
                if (Find(item => item.Id == _Id) != null) { Find(item => item.Id == _Id).Check = _Value; }
            }

            public int CheckedCount()
            {
                int result = 0;
                // FindAll returns an empty list when nothing matches, so the count is then 0.
                if (FindAll(item => item.Check == true) != null) { result = FindAll(item => item.Check == true).Count; }
                return result;
            }

            /// <summary>
            /// Retourne une liste des pointeurs sur les éléments sélectionnés
            /// </summary>
            /// <returns></returns>
            public List<RowData> GetChecked()
            {
                // The list is new but holds the same row objects, so editing a returned row edits
                // the collection, while removing items from the returned list leaves the
                // collection unchanged.
                return FindAll(item => item.Check == true);
            }
            #endregion
        }
        #endregion
    }
}
