/*
 * Deletes the temporary copies of stored documents and maps schema text to .NET types.
 * DeleteDocFilesInSystemTempDirectory reads every FileName from the DOCUMENTFILE table through a
 * DB.Query and deletes the file of that name in the system temp directory. The other methods take
 * a string, keep no state, and give back a type or a name.
 */
using System;
using System.Windows.Forms;
using System.Data.Common;
using CommonLib;
using AppLib;
using static DataBaseLib.DB;
using System.Data.SQLite;
using System.IO;

namespace DataBaseLib
{
    public class Common
    {
        public static void DeleteDocFilesInSystemTempDirectory()
        {
            Query DocQuery = new DB.Query("SELECT Id, Id_File, Id_Ref, Tag, FileIcon, FileName, FileType, FileSize FROM DOCUMENTFILE");
            DocQuery.Open();
            // Any exception ends the loop quietly, so later files stay on disk; the query is still
            // closed after the catch.
            try { 
                while (DocQuery.DataReader.Read())
                { 
                    string aFile = DocQuery.DataReader["FileName"].ToString();
                    if (aFile != "")
                    { 
                        aFile = System.IO.Path.GetTempPath() + aFile;
                        if (File.Exists(aFile))
                        {
                            // Setting Normal first clears ReadOnly, which would otherwise make
                            // File.Delete throw.
                            File.SetAttributes(aFile, FileAttributes.Normal);
                            File.Delete(aFile);
                        }
                    }
                }
            }
            catch (Exception) { }
            DocQuery.Close();
            DocQuery.Dispose();
        }
        public static Type StrTypeToDataType(string aStrType)
        {
            Type nType;

            nType = typeof(string);
            // Checks run in order on substrings of the upper-cased text, so "BIGINT" gives int,
            // while "VARCHAR" matches nothing and keeps the string default.
            if (aStrType.ToUpper().IndexOf("STRING") != -1 || aStrType.ToUpper().IndexOf("TEXT") != -1)
            {
                nType = typeof(string);
            }
            else if (aStrType.ToUpper().IndexOf("INTEGER") != -1 || aStrType.ToUpper().IndexOf("INT") != -1)
            {
                nType = typeof(int);
            }
            else if (aStrType.ToUpper().IndexOf("DATETIME") != -1 || aStrType.ToUpper().IndexOf("DATE") != -1)
            {
                nType = typeof(DateTime);
            }
            else if (aStrType.ToUpper().IndexOf("FLOAT") != -1 || aStrType.ToUpper().IndexOf("DECIMAL") != -1 || aStrType.ToUpper().IndexOf("CURRENCY") != -1)
            {
                nType = typeof(decimal);
            }
            else if (aStrType.ToUpper().IndexOf("BOOLEAN") != -1 || aStrType.ToUpper().IndexOf("BOOL") != -1)
            {
                nType = typeof(bool);
            }
            else if (aStrType.ToUpper().IndexOf("BINARY") != -1 || aStrType.ToUpper().IndexOf("BYTE") != -1)
            {
                nType = typeof(byte);
            }
            return nType;
        }
        public static string GetTableName(string aStr)
        {
            // "[Account].[Code]" gives "Account" here; GetFieldName gives "Code" and throws
            // IndexOutOfRangeException if there is no dot.
            return aStr.Replace("[", "").Replace("]", "").Split('.')[0];
        }
        public static string GetFieldName(string aStr)
        { 
            return aStr.Replace("[", "").Replace("]", "").Split('.')[1];
        }
    }
}
