/*
 * Builds the application's data folder paths by appending fixed subfolder names, each ending in a
 * backslash, to the base folder from AppLib.Path.DataBase(), and picks the database file's folder
 * from DB.DataBaseType. ImageFileName turns a name and an id into a .jpg path in the images
 * folder.
 */
namespace DataBaseLib
{
    public class Location
    {
        public static string DataPath()
        {
            return AppLib.Path.DataBase();
        }

        public static string DataAccessPath()
        {
            return DataPath() + "Access\\";
        }

        public static string DataSQLitePath()
        {
            return DataPath() + "SQLite\\";
        }

        public static string DataImagesPath()
        {
            return DataPath() + "Images\\";
        }

        public static string DataFilesPath()
        {
            return DataPath() + "Files\\";
        }

        public static string DataPdfFilesPath()
        {
            return DataPath() + "Pdf\\";
        }

        public static string DataXmlPath()
        {
            return DataPath() + "Xml\\";
        }

        public static string DataBackupPath()
        {
            return AppLib.Path.Backup();
        }

        public static string DataBasePath()
        {
            string Result = string.Empty;

            // Any database type other than OleDb or Sqlite matches no case, so the result stays an
            // empty string.
            switch (DB.DataBaseType)
            {
                case TDataBaseType.dbt_OleDb:
                    Result = DataPath() + "Access\\" + AppLib.SoftwareDesc.SoftDataBaseFileName;
                    break;
                case TDataBaseType.dbt_Sqlite:
                    Result = DataPath() + "SQLite\\" + AppLib.SoftwareDesc.SoftDataBaseFileName;
                    break;
            }
            return Result;
        }

        public static string ImageFileName(string AImgName, int AId, bool AEmptyResultIfNotExist)
        {
            // Example: "Photo" and 12 give DataImagesPath() + "Photo12.jpg".
            string Result = DataImagesPath() + AImgName + AId.ToString() + ".jpg";

            // The path is cleared only when the file is missing and AEmptyResultIfNotExist is
            // true; otherwise it is returned even if no such file exists.
            if (!System.IO.File.Exists(Result) & AEmptyResultIfNotExist)
            {
                Result = string.Empty;
            }

            return Result;
        }
    }
}
