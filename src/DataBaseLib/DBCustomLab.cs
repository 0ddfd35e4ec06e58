/*
 * Keeps one CUSTOMLAB row per file id, with text values read and written one column at a time. Set
 * and Get both call AddRecordIfEmpty first, so reading a value can also create the row. AddDefault
 * fills a new row with numbered default labels.
 */
using System;

using System.Data.SQLite;
using System.Windows.Forms;

using static DataBaseLib.DB;
using MiscCtrl;
using static DataBaseLib.DB.Connection;
using static DataBaseLib.DB.Tools;
using static DataBaseLib.DB.Direct;
using static DataBaseLib.DB.Command;

using CommonLib;

namespace DataBaseLib
{
    /// <summary>
    /// Unlike DBComboBox, no method here maps the file id to -1, so each call works on the row of
    /// the id it is given.
    /// </summary>
    public class DBCustomLab
    {
        // Utilisation de l'identifiant du fichier pour les données en cours
        public static bool UseFileId = false;

        // Ajoute un enregistrement s'il n'en existe pas pour le fichier
        public static void AddRecordIfEmpty(int AFileId)
        {
            // Vérifie si un enregistrement existe déjà et ajoute un enregistrement s'il n'en existe pas
            using (SQLiteConnection cn = new SQLiteConnection(DBString))
            {
                SQLiteCommand cmd = new SQLiteCommand(@"SELECT Count(*) FROM CUSTOMLAB WHERE Id_File=" + AFileId.ToString());
                cmd.Connection = DBConnection;
                cn.Open();
                if (Convert.ToInt16(cmd.ExecuteScalar().ToString()) == 0)
                {
                    // Only Id_File is set, and every other column keeps its table default until
                    // Set or AddDefault fills it.
                    cmd.CommandText = @"INSERT INTO CUSTOMLAB (Id_File) VALUES (" + AFileId.ToString() + ")";
                    cmd.ExecuteNonQuery();
                }
                cn.Close();
            }
        }

        // Enregistrement de la valeur
        public static void Set(string AField, int AFileId, string AValue)
        {
            try
            {
                AddRecordIfEmpty(AFileId);
                using (SQLiteConnection cn = new SQLiteConnection(DBString))
                {
                    SQLiteCommand cmd = new SQLiteCommand(@"UPDATE CUSTOMLAB SET " + AField + "=@Value WHERE Id_File=" + AFileId.ToString());
                    // The value is bound as a parameter, and a null value is stored as an empty
                    // string.
                    cmd.Parameters.AddWithValue("@Value", AValue ?? string.Empty);
                    cmd.Connection = DBConnection;
                    cn.Open();
                    cmd.ExecuteNonQuery();
                    cn.Close();
                }
            }
            catch (Exception E)
            {
                System.Windows.Forms.MessageBox.Show("Erreur: " + E.Message);
            }
        }

        // Lecture de la valeur
        public static string Get(string AField, int AFileId)
        {
            string lineData = "";
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = DBConnection;
            try
            {
                // An empty or unknown column name returns "" without touching the table, so a
                // missing column reads like an empty value.
                if ( (AField != string.Empty) && DB.Tools.ColumnExistInTable("CUSTOMLAB", AField))
                {
                    // Makes sure the row exists, so the first read for a new file id inserts its
                    // row.
                    AddRecordIfEmpty(AFileId);
                    cmd.CommandText = @"SELECT " + AField + " FROM CUSTOMLAB WHERE Id_File=" + AFileId.ToString();
                    SQLiteDataReader dr = cmd.ExecuteReader();
                    dr.Read();
                    if (dr.HasRows)
                    {
                        // A NULL column gives "" through ToString.
                        lineData = dr[AField].ToString();
                    }
                    cmd.Dispose();
                }
            }
            catch (Exception E)
            {
                System.Windows.Forms.MessageBox.Show("Erreur: " + E.Message);
            }

            return lineData;
        }

        public static bool AddDefault(int aFileId)
        {
            bool ret = false;
            // The shared id -1 is skipped and an existing row is left as it is; returns true only
            // when a row was inserted.
            if (aFileId != -1)
            {
                QueryDataSet qyCustomLab = new QueryDataSet();
                qyCustomLab.Sql.Lines.Add("SELECT * FROM [CUSTOMLAB] WHERE [Id_File]=" + aFileId.ToString());
                qyCustomLab.Open();
                if (qyCustomLab.IsEmpty())
                {
                    qyCustomLab.Insert();
                    qyCustomLab.SetField("Id_File", aFileId.ToString());
                    for (int i = 0; i < qyCustomLab.DataSet.Tables[0].Columns.Count; i++)
                    {
                        string fieldName = qyCustomLab.DataSet.Tables[0].Columns[i].ColumnName;
                        // Each column whose name yields digits gets a default label. If the digits
                        // are "03", the label is "Divers3", because Convert.ToInt32 drops the
                        // leading zero.
                        string tableNum = Strings.ExtractNumeric(fieldName);
                        if (Strings.IsNumeric(tableNum))
                        {
                            qyCustomLab.SetField(fieldName, "Divers" + Convert.ToInt32(tableNum));
                        }
                    }
                    qyCustomLab.Post();
                    ret = true;
                }
                qyCustomLab.Close();
                qyCustomLab.Dispose();
            }
            return ret;
        }

    }
}
