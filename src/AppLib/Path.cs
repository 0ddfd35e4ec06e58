/*
 * Resolves the folders the program reads and writes. Software gives the install folder, or the
 * project folder in a dev session. Data turns the data-location setting held in AppData into a
 * data root, creates it with notice files, and falls back to a root-drive folder when the chosen
 * one cannot be created or lies under Program Files (x86). Most other methods append a fixed
 * subfolder to Software or Data and create it on demand, with dev sessions redirected into the
 * project. The initial location can also be read from DataDir.ini.
 */
using System;
using System.Windows.Forms;

namespace AppLib
{
    public class Path
    {
        /// <summary>
        /// Chooses where Data() roots data; None, and any value Data does not handle, leave the
        /// executable's folder.
        /// </summary>
        public enum DataLocationDir
        {
            None = 0,
            Application = 1,
            Documents = 2,
            Root = 3,
            Directory = 4
        };

        public class Registry
        {
            public class Backup
            {
                /// <summary>
                /// Returns an empty string when unset; Backup() uses the value only when that
                /// directory exists.
                /// </summary>
                public static string Get()
                {
                    return RegistryLib.Value.Read(AppData.SoftwareRegKey + @"\Data\Backup", @"Path", "");
                }

                public static void Set(string _Path)
                {
                    RegistryLib.Value.Write(AppData.SoftwareRegKey + @"\Data\Backup", @"Path", _Path);
                }
            }
        }

        public static string DataSubDirName = "Données VelviRel Software Development";

        public static string VelviRelTempDir()
        {
            // Created on every call; the result ends with a backslash because GetTempPath returns
            // one.
            string ret = System.IO.Path.GetTempPath() + @"VelviRelTempDir\";

            CommonLib.Directories.CreateIfNotExist(ret);

            return ret;
        }

        public static string Software()
        {
            // In a dev session ...\App\bin\Debug\App.exe resolves to ...\App\ (the project
            // folder), otherwise to the executable folder, always with a trailing backslash.
            string Path = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            if (Misc.IsDevSession())
                Path = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath).Replace(@"\bin\Debug", "").Replace(@"\bin\x86\Debug", "").Replace(@"\bin\x86\Release", "");

            return Path + @"\";
        }

        public static string Data()
        {
            // Uses the location and directory currently held in AppData and creates folders; the
            // overload below lets a caller compute the path without creating it.
            return Data(AppLib.AppData.DataLocationDir, AppLib.AppData.DataDirectory, true);
        }

        public static string Data(bool aCreateIfNotExist)
        {
            return Data(AppLib.AppData.DataLocationDir, AppLib.AppData.DataDirectory, aCreateIfNotExist);
        }

        public static string Data(Path.DataLocationDir aDataLoc, string aDataDir, bool aCreateIfNotExist)
        {
            // The dev-session branch takes precedence over aDataLoc, so development runs keep data
            // in the project folder; only the notice file is written there.
            string Path = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            if (Misc.IsDevSession())
            {
                Path = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath).Replace(@"\bin\Debug", "").Replace(@"\bin\x86\Debug", "").Replace(@"\bin\x86\Release", "") + @"\";
                Misc.CreateWarnningTextFile(Path, "");
            }
            else if (aDataLoc == DataLocationDir.Application)
            {
                Path = Software();
            }
            else if (aDataLoc == DataLocationDir.Documents)
            {
                // Documents and Root build two levels: a shared parent folder with a generic
                // notice, then this program's folder named from SoftDataDirName after
                // AccentReplace, with a notice naming the program.
                Path = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\" + DataSubDirName + @"\";
                if (aCreateIfNotExist)
                {
                    CommonLib.Directories.CreateIfNotExist(Path);
                    Misc.CreateWarnningTextFile(Path, "");
                }
                Path += CommonLib.Strings.AccentReplace(SoftwareDesc.SoftDataDirName + @"\");
                if (aCreateIfNotExist)
                {
                    CommonLib.Directories.CreateIfNotExist(Path);
                    Misc.CreateWarnningTextFile(Path, SoftwareDesc.SoftName);
                }
            }
            else if (aDataLoc == DataLocationDir.Root)
            {
                Path = CommonLib.Disk.GetRootDrive() + DataSubDirName + @"\";
                if (aCreateIfNotExist)
                {
                    CommonLib.Directories.CreateIfNotExist(Path);
                    Misc.CreateWarnningTextFile(Path, "");
                }
                Path += CommonLib.Strings.AccentReplace(SoftwareDesc.SoftDataDirName + @"\");
                if (aCreateIfNotExist)
                {
                    CommonLib.Directories.CreateIfNotExist(Path);
                    Misc.CreateWarnningTextFile(Path, SoftwareDesc.SoftName);
                }
            }
            else if (aDataLoc == DataLocationDir.Directory)
            {
                Path = aDataDir;
                // aDataDir must be non-empty, since an empty string makes this index -1; a missing
                // trailing backslash is added before the program's subfolder.
                if (Path[Path.Length - 1].ToString() != @"\")
                    Path += @"\";
                
                Path += CommonLib.Strings.AccentReplace(SoftwareDesc.SoftDataDirName + @"\");
                if (aCreateIfNotExist)
                {
                    // A false result from CreateIfNotExist is treated as an unreachable folder.
                    // The location switches to Root in AppData and through SetDataLoc, the Root
                    // folders are built, and a topmost warning box shows the old and new paths.
                    if (!CommonLib.Directories.CreateIfNotExist(Path))
                    {
                        var LastPath = Path;

                        AppData.DataLocationDir = DataLocationDir.Root;
                        AppData.Location.SetDataLoc(DataLocationDir.Root);
                        Path = CommonLib.Disk.GetRootDrive() + DataSubDirName + @"\";
                        if (aCreateIfNotExist)
                        {
                            CommonLib.Directories.CreateIfNotExist(Path);
                            Misc.CreateWarnningTextFile(Path, "");
                        }

                        Path += CommonLib.Strings.AccentReplace(SoftwareDesc.SoftDataDirName + @"\");
                        if (aCreateIfNotExist)
                        {
                            CommonLib.Directories.CreateIfNotExist(Path);
                            Misc.CreateWarnningTextFile(Path, SoftwareDesc.SoftName);
                        }

                        MessageBox.Show(new Form() { TopMost = true }, "Le répertoire " + LastPath + " n'est pas accessible : \r\n\r\n- Le répertoire a peut-être été supprimé ou déplacé\r\n- Vous ne possèdez peut-être pas les droits vous permettant d'accèder au répertoire\r\n\r\nVos données seront stockées dans le répertoire : " + Path, "Attention !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        Misc.CreateWarnningTextFile(Path, SoftwareDesc.SoftName);
                    }
                }
            }

            // Any result under Program Files (x86), for example an Application location installed
            // there, is replaced by the Root location. Only AppData.DataLocationDir changes here;
            // SetDataLoc is not called.
            if (Path.IndexOf(@"\Program Files (x86)\") != -1)
            {
                AppData.DataLocationDir = DataLocationDir.Root;
                Path = CommonLib.Disk.GetRootDrive() + DataSubDirName + @"\";
                if (aCreateIfNotExist)
                {
                    CommonLib.Directories.CreateIfNotExist(Path);
                    Misc.CreateWarnningTextFile(Path, "");
                }
                Path += CommonLib.Strings.AccentReplace(SoftwareDesc.SoftDataDirName + @"\");
                if (aCreateIfNotExist)
                {
                    CommonLib.Directories.CreateIfNotExist(Path);
                    Misc.CreateWarnningTextFile(Path, SoftwareDesc.SoftName);
                }
            }
            // Guarantees a trailing backslash, which the None case otherwise lacks, so callers can
            // append subfolder names directly.
            if (Path[Path.Length - 1].ToString() != @"\")
                Path += @"\";

            return Path;
        }

        public static string LocalData()
        {
            string LocalDataPath = Data();
            if (AppLib.AppData.DataLocationDir == AppLib.Path.DataLocationDir.Directory)
            {
                LocalDataPath = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\" + DataSubDirName + @"\";
                CommonLib.Directories.CreateIfNotExist(LocalDataPath);
                Misc.CreateWarnningTextFile(LocalDataPath, "");

                LocalDataPath += CommonLib.Strings.AccentReplace(SoftwareDesc.SoftDataDirName + @"\");
                LocalDataPath = System.Windows.Forms.Application.LocalUserAppDataPath.Replace(".", "").Replace(SoftwareDesc.GetLongVersionString().Replace(".", ""), "");
                CommonLib.Directories.CreateIfNotExist(LocalDataPath);
                Misc.CreateWarnningTextFile(LocalDataPath, SoftwareDesc.SoftName);
            }

            return LocalDataPath;
        }

        public static string DataBase()
        {
            return DataBase(AppData.DataLocationDir, AppData.DataDirectory);
        }

        public static string DataBase(Path.DataLocationDir aDataLoc, string aDataDir)
        {
            // The database root is Data plus Data\, built with forced creation together with fixed
            // subfolders and the engine-specific folder.
            string DataBasePath = Path.Data(aDataLoc, aDataDir, true) + @"Data\";
            CommonLib.Directories.CreateIfNotExist(DataBasePath);
            CommonLib.Directories.CreateIfNotExist(DataBasePath + @"Images");
            CommonLib.Directories.CreateIfNotExist(DataBasePath + @"Files");
            CommonLib.Directories.CreateIfNotExist(DataBasePath + @"Pdf");
            CommonLib.Directories.CreateIfNotExist(DataBasePath + @"Xml");
            CommonLib.Directories.CreateIfNotExist(DataBasePath + DataBaseSubDir());

            return DataBasePath;
        }

        public static string DataBaseSubDir()
        {
            string SubDir = string.Empty;

            // Substring match on the uppercased file name: "base.mdb" gives Access\ and "base.db"
            // gives SQLite\, while "base.dbf" also gives SQLite\. Any other name gives an empty
            // string, so DataBase just creates its root again.
            if (SoftwareDesc.SoftDataBaseFileName.ToUpper().IndexOf(".MDB") > -1)
                SubDir = @"Access\";
            else if (SoftwareDesc.SoftDataBaseFileName.ToUpper().IndexOf(".DB") > -1)
                SubDir = @"SQLite\";

            return SubDir;
        }

        public static string Backup()
        {
            // The default Backup folder under Data is always created, even when an existing
            // registry path replaces it below.
            string BcpPath = Path.Data() + @"Backup\";
            CommonLib.Directories.CreateIfNotExist(BcpPath);

            if (System.IO.Directory.Exists(Path.Registry.Backup.Get()))
                BcpPath = Path.Registry.Backup.Get();

            BcpPath = CommonLib.Directories.AddAntiSlashAtEndPath(BcpPath);

            return BcpPath;
        }

        public static string Update()
        {
            // This folder is never created. In a dev session Project\Update\ is used unless an
            // update script already sits in Update\.
            string UptPath = Path.Software() + @"Update\";
            if (Misc.IsDevSession())
            {
                if (System.IO.File.Exists(Path.Software() + @"Update\dbUpdateScript"))
                    UptPath = Path.Software() + @"Update\";
                else
                    UptPath = Path.Software() + @"Project\Update\";
            }

            return UptPath;
        }

        public static string Export()
        {
            string ExpPath = Path.Data() + @"Export\";
            CommonLib.Directories.CreateIfNotExist(ExpPath);

            return ExpPath;
        }

        public static string DataModel()
        {
            // Dev sessions use the project's DataModel folder instead of the installed Ressources
            // copy.
            string DtPath = Path.Software() + @"Ressources\DataModel\";
            if (Misc.IsDevSession())
                DtPath = Path.Software() + @"Project\DataModel\";

            CommonLib.Directories.CreateIfNotExist(DtPath);

            return DtPath;
        }

        public static string Xml()
        {
            string XmlPath = Path.Software() + @"Ressources\Xml\";
            if (Misc.IsDevSession())
            {
                // In a dev session a top-level Xml folder in the project wins if it exists,
                // otherwise Project\Xml\; Rtf and ReportsResources follow the same pattern.
                if (System.IO.Directory.Exists(Path.Software() + @"Xml\"))
                    XmlPath = Path.Software() + @"Xml\";
                else
                    XmlPath = Path.Software() + @"Project\Xml\";
            }

            CommonLib.Directories.CreateIfNotExist(XmlPath);

            return XmlPath;
        }

        public static string Rtf()
        {
            string RtfPath = Path.Software() + @"Ressources\Rtf\";
            if (Misc.IsDevSession())
            {
                if (System.IO.Directory.Exists(Path.Software() + @"Rtf\"))
                    RtfPath = Path.Software() + @"Rtf\";
                else
                    RtfPath = Path.Software() + @"Project\Rtf\";
            }

            CommonLib.Directories.CreateIfNotExist(RtfPath);

            return RtfPath;
        }

        public static string DataDefault()
        {
            string DtPath = Path.Software() + @"DataDefault\";
            // The Ressources copy is used only outside a dev session and only if it already
            // exists; otherwise the fallback folder is created.
            if (!Misc.IsDevSession() && System.IO.Directory.Exists(Path.Software() + @"Ressources\DataDefault\"))
                DtPath = Path.Software() + @"Ressources\DataDefault\";

            CommonLib.Directories.CreateIfNotExist(DtPath);

            return DtPath;
        }

        public static string Resources()
        {
            string ResPath = Path.Software();
            if (!Misc.IsDevSession() && System.IO.Directory.Exists(Path.Software() + @"Ressources\"))
                ResPath = Path.Software() + @"Ressources\";

            CommonLib.Directories.CreateIfNotExist(ResPath);

            return ResPath;
        }

        public static string ReportsResources()
        {
            string RepPath = Path.Software() + @"Ressources\Reports\";
            if (Misc.IsDevSession())
            {
                if (System.IO.Directory.Exists(Path.Software() + @"Reports\"))
                    RepPath = Path.Software() + @"Reports\";
                else
                    RepPath = Path.Software() + @"Project\Reports\";
            }

            // Unlike its siblings, ReportsResources returns the path without creating the folder.
            return RepPath;
        }

        public static string SoundsResources()
        {
            string SndPath = Path.Software() + @"Sound\";
            if (!Misc.IsDevSession() && System.IO.Directory.Exists(Path.Software() + @"Ressources\Sound\"))
                SndPath = Path.Software() + @"Ressources\Sound\";

            CommonLib.Directories.CreateIfNotExist(SndPath);

            return SndPath;
        }

        public static string ImagesResources()
        {
            string ImgPath = @"D:\PROJECTS\Common\Install\Images\";
            if (!Misc.IsDevSession() && System.IO.Directory.Exists(Path.Software() + @"Ressources\Image\"))
                ImgPath = Path.Software() + @"Ressources\Image\";

            CommonLib.Directories.CreateIfNotExist(ImgPath);

            return ImgPath;
        }

        public static string ImagesSkinsResources()
        {
            return ImagesResources() + "Skins\\";
        }

        public static string Reports()
        {
            // Reports live under Data in normal runs, while a dev session reads report files from
            // the project.
            string RepPath = Path.Data() + @"Reports\";
            if (Misc.IsDevSession())
            {
                if (System.IO.Directory.Exists(Path.Software() + @"Reports\"))
                    RepPath = Path.Software() + @"Reports\";
                else
                    RepPath = Path.Software() + @"Project\Reports\";
            }

            CommonLib.Directories.CreateIfNotExist(RepPath);

            return RepPath;
        }

        public static string Charts()
        {
            // Charts sit beside the executable rather than under Data.
            string ChartsPath = Path.Software() + @"Charts\";
            CommonLib.Directories.CreateIfNotExist(ChartsPath);

            return ChartsPath;
        }

        public static DataLocationDir GetDataLocationDirFromIniFile(DataLocationDir ADefault)
        {
            DataLocationDir Result = ADefault;
            // DataDir.ini sits in the Software folder, which is the project folder in a dev
            // session. Only Application, Documents and Root are recognised; any other value,
            // including Directory, keeps ADefault.
            string MyFile = Path.Software() + @"DataDir.ini";
            if (System.IO.File.Exists(MyFile))
            {
                CommonLib.StringsList MyListDatDir = new CommonLib.StringsList(MyFile);

                string Str;

                Str = MyListDatDir.GetValue("DataLocationDir");
                switch (Str)
                {
                    case "Application":
                        Result = DataLocationDir.Application;
                        break;
                    case "Documents":
                        Result = DataLocationDir.Documents;
                        break;
                    case "Root":
                        Result = DataLocationDir.Root;
                        break;
                }

                MyListDatDir.Dispose();
            }

            return Result;
        }
    }
}
