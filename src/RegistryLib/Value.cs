/*
 * Reads and writes string, int and bool settings. Each call goes either to the XML file backend or
 * to a subkey under HKEY_CURRENT_USER\Software, chosen by Source.Type at the moment of the call.
 * On the registry path every method first makes sure the subkey exists, so a read on a fresh
 * profile creates the key and then returns the caller's default. The int and bool reads catch any
 * exception and fall back to the default. The string read and all three writes let exceptions
 * reach the caller.
 */
using System;
using System.Windows.Forms;
using XmlConfigLib;

namespace RegistryLib
{
  public class Value
  {
    /// <summary>
    /// aKeyValue is the default. It is returned when the value is missing, and on the XML path it
    /// is also written into the file by XmlConfig.Read.
    /// </summary>
    public static string Read(string aKey, string aKeyName, string aKeyValue)
    {
      string __Result = aKeyValue;

      if (Source.Type == ConfigType.XmlFile)
      {
        __Result = Convert.ToString(XmlConfig.Read(XmlConfig.DataType.String, aKey, aKeyName, aKeyValue));
      }
      else
      {
        // Creating the key before opening it lets the next OpenSubKey find it even on a first run.
        if (!Key.Exists(aKey))
        {
          Key.Create(aKey);
        }
        Microsoft.Win32.RegistryKey __Key = (Microsoft.Win32.Registry.CurrentUser).OpenSubKey("Software\\" + aKey, true);
        // GetValue returns aKeyValue when aKeyName is absent, and Convert.ToString turns any
        // stored kind, such as a DWORD, into text.
        __Result = Convert.ToString(__Key.GetValue(aKeyName, aKeyValue));
        __Key.Close();
      }

      return (__Result);
    }

    public static int Read(string aKey, string aKeyName, int aKeyValue)
    {
      int __Result = aKeyValue;

      try
      {
        if (Source.Type == ConfigType.XmlFile)
        {
          __Result = Convert.ToInt32(XmlConfig.Read(XmlConfig.DataType.Int, aKey, aKeyName, aKeyValue));
        }
        else
        {
          if (!Key.Exists(aKey))
          {
            Key.Create(aKey);
          }
          Microsoft.Win32.RegistryKey __Key = (Microsoft.Win32.Registry.CurrentUser).OpenSubKey("Software\\" + aKey, true);
          // A stored "42" or DWORD 42 gives 42. Text such as "abc" throws FormatException, and the
          // catch below returns the default instead.
          __Result = Convert.ToInt32(__Key.GetValue(aKeyName, aKeyValue));
          __Key.Close();
        }
      }
      catch (Exception) { __Result = aKeyValue; }

      return (__Result);
    }

    public static bool Read(string aKey, string aKeyName, bool aKeyValue)
    {
      bool __Result = aKeyValue;

      try
      {
        if (Source.Type == ConfigType.XmlFile)
        {
          __Result = Convert.ToBoolean(XmlConfig.Read(XmlConfig.DataType.Bool, aKey, aKeyName, aKeyValue));
        }
        else
        {
          if (!Key.Exists(aKey))
          {
            Key.Create(aKey);
          }
          Microsoft.Win32.RegistryKey __Key = (Microsoft.Win32.Registry.CurrentUser).OpenSubKey("Software\\" + aKey, true);
          // Convert.ToBoolean accepts the strings "True" and "False" that the bool Write stores.
          // Any other text throws, and the catch returns the default.
          __Result = Convert.ToBoolean(__Key.GetValue(aKeyName, aKeyValue));
          __Key.Close();
        }
      }
      catch (Exception) { __Result = aKeyValue; }

      return (__Result);
    }

    public static void Write(string aKey, string aKeyName, string aKeyValue)
    {
      if (Source.Type == ConfigType.XmlFile)
      {
        XmlConfig.Write(XmlConfig.DataType.String, aKey, aKeyName, aKeyValue);
      }
      else
      {
        if (!Key.Exists(aKey))
        {
          Key.Create(aKey);
        }
        Microsoft.Win32.RegistryKey __Key = (Microsoft.Win32.Registry.CurrentUser).OpenSubKey("Software\\" + aKey, true);
        // SetValue with a string stores a string value and replaces any existing value of that
        // name.
        __Key.SetValue(aKeyName, aKeyValue);
        __Key.Close();
      }
    }

    public static void Write(string aKey, string aKeyName, int aKeyValue)
    {
      if (Source.Type == ConfigType.XmlFile)
      {
        XmlConfig.Write(XmlConfig.DataType.Int, aKey, aKeyName, aKeyValue);
      }
      else
      {
        if (!Key.Exists(aKey))
        {
          Key.Create(aKey);
        }
        Microsoft.Win32.RegistryKey __Key = (Microsoft.Win32.Registry.CurrentUser).OpenSubKey("Software\\" + aKey, true);
        // An int passed to SetValue is stored as a DWORD, which the int Read converts back.
        __Key.SetValue(aKeyName, aKeyValue);
        __Key.Close();
      }
    }

    public static void Write(string aKey, string aKeyName, bool aKeyValue)
    {
      if (Source.Type == ConfigType.XmlFile)
      {
        XmlConfig.Write(XmlConfig.DataType.Bool, aKey, aKeyName, aKeyValue);
      }
      else
      {
        if (!Key.Exists(aKey))
        {
          Key.Create(aKey);
        }
        Microsoft.Win32.RegistryKey __Key = (Microsoft.Win32.Registry.CurrentUser).OpenSubKey("Software\\" + aKey, true);
        // SetValue with a bool stores it as the string "True" or "False", which the bool Read
        // converts back.
        __Key.SetValue(aKeyName, aKeyValue);
        __Key.Close();
      }
    }
  }
}
