/*
 * Stores the pick lists shown by DataComboBox controls in the COMBOITEMS table. The table has one
 * row per Id_File and one column per list, and each column holds a whole list as one multi-line
 * text. While UseFileId is false, Set and Get map the file id to -1, so every file shares the -1
 * row. EditDlg reads a list with Get, lets the user edit it, and writes it back with Set. The
 * DefaultComboBoxData overloads seed the -1 row from an XML model or copy it to a given file.
 */
using System;

using System.IO;
using System.Data.SQLite;
using System.Windows.Forms;

using static DataBaseLib.DB;
using XmlLib;
using MiscCtrl;
using CommonLib;
using CommonForm;
using static DataBaseLib.DB.Connection;
using static DataBaseLib.DB.Tools;
using static DataBaseLib.DB.Direct;
using static DataBaseLib.DB.Command;

namespace DataBaseLib
{
    // Gestion des données utilisées par les commande DataComboBox
    public class DBComboBox
    {
        // Utilisation de l'identifiant du fichier pour les données en cours
        public static bool UseFileId = false;

        // Ajoute un enregistrement s'il n'en existe pas pour la comboBox
        public static bool AddRecordIfEmpty(int aFileId)
        {
            // Returns true only when this call inserted the row; DefaultComboBoxData(string)
            // relies on that to seed the lists just once.
            bool ret = false;

            // Vérifie si un enregistrement existe déjà et ajoute un enregistrement s'il n'en existe pas
            using (SQLiteConnection cn = new SQLiteConnection(DBString))
            {
                SQLiteCommand cmd = new SQLiteCommand(@"SELECT Count(*) FROM COMBOITEMS WHERE Id_File=" + aFileId.ToString());
                cmd.Connection = DBConnection;
                cn.Open();
                if (Convert.ToInt16(cmd.ExecuteScalar().ToString()) == 0)
                {
                    // The new row gets Add_Date and Mod_Date from SQLite's local time, and the
                    // list columns keep their defaults.
                    cmd.CommandText = @"INSERT INTO COMBOITEMS ([Id_File], [Add_Date], [Mod_Date]) VALUES (" + aFileId.ToString() + ", datetime('now','localtime'), datetime('now','localtime'))";
                    cmd.ExecuteNonQuery();
                    ret = true;
                }
                cn.Close();
            }

            return ret;
        }

        // Editer la liste de choix liée au champ Field d'une DataComboBox.
        public static bool EditDlg(string AField, int AFileId)
        {
            bool ret = false;

            StringList f = new StringList();
            f.Ed_StringList.Lines = DBComboBox.Get(AField, AFileId);
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result writes the list back; Cancel leaves the table untouched and
                // returns false.
                DBComboBox.Set(AField, AFileId, f.Ed_StringList.Lines);
                ret = true;
            }
            f.Dispose();

            return ret;
        }

        // Mise à jour des données éditées dans le ComboList
        public static void Set(string AField, int AFileId, string[] AValue)
        {
            // Listes communes à tous les fichiers tant que UseFileId est faux
            if (!UseFileId) AFileId = -1;
            // Failures are shown in a message box and are not rethrown.
            try
            {
                // The UPDATE below needs an existing row, so the row is created first if it is
                // missing.
                AddRecordIfEmpty(AFileId);
                using (SQLiteConnection cn = new SQLiteConnection(DBString))
                {
                    // Empty entries are dropped before the array is turned into one text value in
                    // the column named by AField.
                    SQLiteCommand cmd = new SQLiteCommand(@"UPDATE COMBOITEMS SET " + AField + "='" + CommonLib.Strings.DoubleQuote(StringsArray.ToString(StringsArray.RemoveEmptyString(AValue))) + "' WHERE Id_File=" + AFileId.ToString());
                    cmd.Connection = DBConnection;
                    cn.Open();
                    cmd.ExecuteNonQuery();
                    cn.Close();
                }
                DB.Command.ExecuteNonQuery(@"UPDATE [COMBOITEMS] SET [Mod_Date]=datetime('now','localtime') WHERE Id_File=" + AFileId.ToString());
            }
            catch (Exception E)
            {
                MessageBox.Show("Erreur: " + E.Message);
            }
        }

        // Lecture des items des comboBoxes
        public static string[] Get(string _Table, string _Field, int _FileId)
        {
            // Unlike the other overload, this one reads any table and does not apply UseFileId, so
            // the id is used as passed.
            string items="";

            // Lecture des champs
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = DBConnection;
            try
            {
                cmd.CommandText = @"SELECT DISTINCT " + _Field + " FROM " + _Table + " WHERE Id_File=" + _FileId.ToString();
                SQLiteDataReader dr = cmd.ExecuteReader();
                if(dr.HasRows)
                {
                    while(dr.Read())
                    {
                        if ((dr[_Field] != System.DBNull.Value) && dr[_Field].ToString() != string.Empty)
                        {
                            // Each value gets a CRLF prefix, so the first element of the result is
                            // always an empty string. For example, values A and B build
                            // "\r\nA\r\nB", which gives {"", "A", "B"}.
                            items += "\r\n" + dr[_Field].ToString();
                        }
                    }
                }
                dr.Close();
                cmd.Dispose();
            }
            catch (Exception E)
            {
                System.Windows.Forms.MessageBox.Show("Erreur: " + E.Message);
            }

            // CRLF is normalised to LF before splitting, so a value that holds several lines
            // becomes several items.
            return items.Replace("\r\n", "\n").Split("\n".ToCharArray());
        }

        // Lecture des items de la table COMBOITEMS
        public static string[] Get(string AField, int AFileId)
        {
            string items="";
            // Listes communes à tous les fichiers tant que UseFileId est faux
            if (!UseFileId) AFileId = -1;

            // Lecture des champs
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = DBConnection;
            try
            {
                cmd.CommandText = @"SELECT " + AField + " FROM COMBOITEMS WHERE Id_File=" + AFileId.ToString();
                SQLiteDataReader dr = cmd.ExecuteReader();
                dr.Read();
                if(dr.HasRows)
                {
                    // The stored multi-line text gets a leading CRLF as in the other overload;
                    // stored "A\r\nB" splits into {"", "A", "B"} before duplicates are removed.
                    items = "\r\n" + dr[AField].ToString();
                }
                cmd.Dispose();
            }
            catch (Exception E)
            {
                System.Windows.Forms.MessageBox.Show("Erreur: " + E.Message);
            }

            return StringsArray.RemoveDuplicatedItems(items.Replace("\r\n", "\n").Split("\n".ToCharArray()));

        }

        // Liste de choix pour tous les champs des bases de données
        public static bool DefaultComboBoxData(string aXmlModelFileName)
        {
            bool ret = false;
            // Seeding happens only when the shared -1 row did not exist yet, so an existing list
            // is not overwritten.
            if (DBComboBox.AddRecordIfEmpty(-1))
            {
                // Attention le nom peut-être numérique (indicatif pays) et provoquer une erreur
                string _xmlContent = File.ReadAllText(aXmlModelFileName);
                // Each name returned is used as a COMBOITEMS column name, and its Data text is
                // split on ';' into list items.
                string[] _dataList = DataBaseModel.GetDataList(_xmlContent, "Name", "", "");
                foreach (string _dataName in _dataList)
                {
                    string[] data = DataBaseModel.GetData(_xmlContent, "Name", "Data", _dataName).Trim().Split(new char[] { ';' });
                    // Always writes to the shared -1 row, whatever the value of UseFileId.
                    DBComboBox.Set(_dataName, -1, data);
                }
            }
            return ret;
        }

        /// <summary>
        /// Gives a file its own COMBOITEMS row by copying the shared -1 row when the file has none,
        /// and returns true only when a copy was made.
        /// </summary>
        public static bool DefaultComboBoxData(int aFileId)
        {
            bool ret = false;
            int dataId = DB.Command.GetId("COMBOITEMS", "Id_File=" + aFileId.ToString());
            if (dataId == -1)
            {
                // The copy still carries Id_File -1, so it is reassigned to the file on the next
                // line.
                dataId = DuplicateRecord("COMBOITEMS", DB.Command.GetId("COMBOITEMS", "Id_File=-1"));
                SetField("COMBOITEMS", "Id_File", dataId, aFileId);
                ret = true;
            }
            return ret;
        }

        public static void RefreshItemsForAllDataComboBoxCtrl(Control _Control)
        {
            // Walks the control tree depth first and reloads the drop-down list of each
            // DataComboBox it finds.
            foreach (Control _ctrl in _Control.Controls)
            {
                // The exact-type test skips classes derived from DataComboBox.
                if (_ctrl.GetType() == typeof(DataComboBox))
                {
                    ((DataComboBox)_ctrl).RefreshDropDownList();
                }
                if (_ctrl.Controls.Count > 0)
                {
                    RefreshItemsForAllDataComboBoxCtrl(_ctrl);
                }
            }
        }

    }

}
