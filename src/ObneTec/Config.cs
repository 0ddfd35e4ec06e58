/*
 * Holds application settings in static fields and persists seven of them in the registry under the
 * software key's Config subkey, split into a Properties section and a MainForm section. Load
 * replaces each of those fields with the value read from the registry, passing the field's current
 * value along with the section and value name. Save writes the same seven values back under the
 * same names.
 */
using System.Windows.Forms;
using RegistryLib;
using AppLib;

namespace ObneTec
{
    public class Config
    {
        public static bool ShowAds = true;
        public static bool LaunchWebSite = true;
        public static bool OpenFirstUserFile = true;
        public static bool HideDataBaseLocationInfoMsg = false;
        public static bool HideDataBaseBackupInfoMsg = false;
        public static int MainFormInfo = 1;
        public static bool MainFormMaximized = false;
        /// <summary>
        /// Width and height stay zero until Load reads a stored size.
        /// </summary>
        public static int MainFormWidth = 0;
        public static int MainFormHeight = 0;

        public static void Load()
        {
            // Each path is the software key plus "\Config\" and a section name; the first four
            // settings share the Properties section.
            ShowAds = Value.Read(AppData.SoftwareRegKey + @"\Config\" + "Properties", "ShowAds", ShowAds);
            OpenFirstUserFile = Value.Read(AppData.SoftwareRegKey + @"\Config\" + "Properties", "OpenFirstUserFile", OpenFirstUserFile);
            LaunchWebSite = Value.Read(AppData.SoftwareRegKey + @"\Config\" + "Properties", "LaunchWebSite", LaunchWebSite);
            MainFormInfo = Value.Read(AppData.SoftwareRegKey + @"\Config\" + "Properties", "MainFormInfo", MainFormInfo);
            // Window state and size use the separate MainForm section.
            MainFormMaximized = Value.Read(AppData.SoftwareRegKey + @"\Config\" + "MainForm", "Maximized", MainFormMaximized);
            MainFormHeight = Value.Read(AppData.SoftwareRegKey + @"\Config\" + "MainForm", "Height", MainFormHeight);
            MainFormWidth = Value.Read(AppData.SoftwareRegKey + @"\Config\" + "MainForm", "Width", MainFormWidth);
        }

        public static void Save()
        {
            // Sections and value names here must match those in Load exactly, or a saved setting
            // would not be read back.
            Value.Write(AppData.SoftwareRegKey + @"\Config\" + "Properties", "ShowAds", ShowAds);
            Value.Write(AppData.SoftwareRegKey + @"\Config\" + "Properties", "OpenFirstUserFile", OpenFirstUserFile);
            Value.Write(AppData.SoftwareRegKey + @"\Config\" + "Properties", "LaunchWebSite", LaunchWebSite);
            Value.Write(AppData.SoftwareRegKey + @"\Config\" + "Properties", "MainFormInfo", MainFormInfo);
            Value.Write(AppData.SoftwareRegKey + @"\Config\" + "MainForm", "Maximized", MainFormMaximized);
            Value.Write(AppData.SoftwareRegKey + @"\Config\" + "MainForm", "Height", MainFormHeight);
            Value.Write(AppData.SoftwareRegKey + @"\Config\" + "MainForm", "Width", MainFormWidth);
        }
    }
}
