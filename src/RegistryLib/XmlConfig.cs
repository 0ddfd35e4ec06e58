/*
 * Keeps settings in an XML file next to the executable through XmlConfigLib, mapping each
 * registry-style key and name to one flattened setting path. Every read and every write opens a
 * fresh Xmlconfig on the file, so no state is kept between calls. A read that finds an empty value
 * writes the caller's default back, which creates the entry on first use.
 */
using System;
using System.IO;
using System.Windows.Forms;
using XmlConfigLib;

namespace RegistryLib
{
  public class XmlConfig
  {
    public enum DataType { String, Bool, Int }

    public static string FormatKey(string aKey, string aKeyName)
    {
      // Example: key "App\My Prog" with name "Max_Width" becomes "App/My Prog/Max_Width", then
      // "App/MyProg/Max_Width", then "App/MyProg/MaxWidth". Names that differ only by spaces or
      // underscores therefore share one setting.
      return ((aKey + "/" + aKeyName).Replace("\\", "/").Replace(" ", "").Replace("_", ""));
    }

    public static string FileName()
    {
      return (Path.GetDirectoryName(Application.ExecutablePath) + @"\ConfigApp.xml");
    }

    public static object Read(DataType aDataType, string aKey, string aKeyName, object aKeyValue)
    {
      return (Read(FileName(), aDataType, aKey, aKeyName, aKeyValue));
    }

    public static object Read(string _FileName, DataType aDataType, string aKey, string aKeyName, object aKeyValue)
    {
      object __Result = aKeyValue;

      XmlConfigLib.Xmlconfig __Config = new XmlConfigLib.Xmlconfig();
      __Config.CleanUpOnSave = false;
      __Config.CommitOnUnload = false;
      __Config.LoadXmlFromFile(_FileName, true);
      // An empty Value counts as missing, so a setting stored as an empty string is replaced by
      // the default on each read.
      if (__Config.Settings[FormatKey(aKey, aKeyName)].Value != "")
      {
        switch (aDataType)
        {
          case DataType.String: __Result = __Config.Settings[FormatKey(aKey, aKeyName)].Value; break;
          case DataType.Int: __Result = __Config.Settings[FormatKey(aKey, aKeyName)].intValue; break;
          case DataType.Bool: __Result = __Config.Settings[FormatKey(aKey, aKeyName)].boolValue; break;
        }
      }
      else
      {
        // Writing the default through a separate load and save means the next read finds the
        // setting instead of falling back again.
        Write(_FileName, aDataType, aKey, aKeyName, aKeyValue);
      }
      __Config.Dispose();

      return (__Result);
    }

    public static void Write(DataType aDataType, string aKey, string aKeyName, object aKeyValue)
    {
      Write(FileName(), aDataType, aKey, aKeyName, aKeyValue);
    }

    public static void Write(string _FileName, DataType aDataType, string aKey, string aKeyName, object aKeyValue)
    {
      XmlConfigLib.Xmlconfig __Config = new XmlConfigLib.Xmlconfig();
      __Config.CleanUpOnSave = false;
      __Config.CommitOnUnload = false;
      __Config.LoadXmlFromFile(_FileName, true);
      switch (aDataType)
      {
        case DataType.String: __Config.Settings[FormatKey(aKey, aKeyName)].Value = Convert.ToString(aKeyValue); break;
        case DataType.Int: __Config.Settings[FormatKey(aKey, aKeyName)].intValue = Convert.ToInt32(aKeyValue); break;
        case DataType.Bool: __Config.Settings[FormatKey(aKey, aKeyName)].boolValue = Convert.ToBoolean(aKeyValue); break;
      }
      // The file is saved to the same path it was loaded from.
      __Config.Save(_FileName);
      __Config.Dispose();
    }
  }
}
