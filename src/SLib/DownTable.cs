/*
 * Keeps a database table whose name is a fixed prefix followed by the software version, with each
 * digit replaced by a letter from AlphaCode. It uses that table to compare the version stored in
 * the database with the running version. Create must run first: it sets the prefix, creates the
 * table when none with that prefix exists, decodes the stored version and, when the running
 * version is newer, calls AppLib.Execute.Reset and Update. The other methods read the static
 * TableFirstName, so they depend on that call.
 */
using CommonLib;
using DataBaseLib;
using System;

namespace SLib
{
  public class DownTable
  {
    /// <summary>
    /// Overwritten by Create, so this value only applies before Create runs.
    /// </summary>
    private static string TableFirstName = "GSLOP";
    /// <summary>
    /// Crypt and UnCrypt use a digit's value as an index into this string and back, so it needs ten
    /// distinct characters.
    /// </summary>
    private static string AlphaCode = "AFEJUBIMOT";

    public static void CreateTable()
    {
      // The new table's name carries the running version.
      string __TableName = TableFirstName + Crypt(GetSoftwareVersion());

      DataBaseLib.DB.Command.ExecuteNonQuery("CREATE TABLE [" + __TableName + "] (" +
        "[Id] INTEGER PRIMARY KEY AUTOINCREMENT, " +
        "[Add_Date] DATETIME, " +
        "[Mod_Date] DATETIME, " +
        "[Title] TEXT(255), " +
        "[Password] TEXT(255), " +
        "[Comment] MEMO, " +
        "[Img] BINARY, " +
        "[AutoOpen] BOOLEAN, " +
        "[Misc01] TEXT(255), " +
        "[Misc02] TEXT(255), " +
        "[Misc03] TEXT(255), " +
        "[Misc04] TEXT(255), " +
        "[Misc05] TEXT(255), " +
        "[Misc06] TEXT(255), " +
        "[Misc07] TEXT(255), " +
        "[Misc08] TEXT(255), " +
        "[Misc09] TEXT(255), " +
        "[Misc10] TEXT(255), " +
        "[Misc11] MEMO, " +
        "[Misc12] MEMO);");
    }

    public static void Update()
    {
      // The rename happens only under the shareware licence.
      if (AppLib.SoftwareDesc.SoftLicence == AppLib.TLicence.Shareware)
      {
        string __TableName = GetTableName();
        string __NothingTableName = TableFirstName + Crypt(GetSoftwareVersion());
        if (__TableName != __NothingTableName)
        {
          // The table keeps its rows, and only its name changes to carry the running version.
          DB.Command.ExecuteNonQuery("ALTER TABLE " + __TableName + " RENAME TO " + __NothingTableName);
        }
      }
    }

    public static bool Exist()
    {
      bool __result = false;

      foreach (string __TableName in DataBaseLib.DB.Tools.GetTableList())
      {
        // The IndexOf test also makes the name long enough for the Substring, which keeps only
        // names that start with the prefix. The first such table in list order wins.
        if (__TableName.IndexOf(TableFirstName) > -1)
        {
          if (__TableName.Substring(0, TableFirstName.Length) == TableFirstName)
          {
            __result = true;
            break;
          }
        }
      }

      return (__result);
    }

    public static string GetTableName()
    {
      string __result = "";

      foreach (string __TableName in DataBaseLib.DB.Tools.GetTableList())
      {
        if (__TableName.IndexOf(TableFirstName) > -1)
        {
          if (__TableName.Substring(0, TableFirstName.Length) == TableFirstName)
          {
            __result = __TableName;
            break;
          }
        }
      }

      return (__result);
    }

    public static string Crypt(string _Str)
    {
      string __Result = "";

      if (Strings.IsNumeric(_Str))
      {
        for (int __i = 0; __i <= (_Str.Length - 1); __i++)
        {
          // Example: for "123" the result is AlphaCode[1], AlphaCode[2] and AlphaCode[3] joined. A
          // string that is not numeric gives an empty result.
          __Result += AlphaCode[Convert.ToInt32(_Str[__i].ToString())].ToString();
        }
      }

      return (__Result);
    }

    public static string UnCrypt(string aStr)
    {
      string __Result = "";

      for (int __i = 0; __i <= (aStr.Length - 1); __i++)
      {
        // Characters not in AlphaCode are dropped, so only the encoded digits come back.
        if (AlphaCode.IndexOf(aStr[__i].ToString()) > -1)
        {
          __Result += AlphaCode.IndexOf(aStr[__i].ToString()).ToString();
        }
      }

      return (__Result);
    }

    public static string GetTableVersion()
    {
      // With no matching table the name is empty, so the version comes back empty.
      return (UnCrypt(GetTableName().Replace(TableFirstName, "")));
    }

    public static string GetSoftwareVersion()
    {
      // Dots and commas are removed, so a short version "4.1" becomes "41".
      return (AppLib.SoftwareDesc.GetShortVersionString().Replace(".", "").Replace(",", ""));
    }

    public static void Create(string _TableFirstName)
    {
      Create(_TableFirstName, true);
    }

    public static void Create(string _TableFirstName, bool _Exec)
    {
      TableFirstName = _TableFirstName;

      if (!Exist())
      {
        CreateTable();
      }

      string __TableVersion = GetTableVersion();
      int __TableVersionInt = 0;
      // A missing or non-numeric stored version counts as 0, so any running version above 0 takes
      // the reset branch below.
      if (Strings.IsNumeric(__TableVersion))
      {
        __TableVersionInt = Convert.ToInt32(__TableVersion);
      }
      string __SoftwareVersion = GetSoftwareVersion();
      int __SoftwareVersionInt = 0;
      if (Strings.IsNumeric(__SoftwareVersion))
      {
        __SoftwareVersionInt = Convert.ToInt32(__SoftwareVersion);
      }

      // Stored versions above 10000, and the single value 4010 below, are renamed to the running
      // version without calling Reset.
      if (__TableVersionInt > 10000)
      {
        Update();
      }

      if (__TableVersionInt == 4010)
      {
        Update();
      }

      // Reset runs before the rename. If Update does not rename, the stored version stays lower
      // and this branch runs again on the next Create.
      if (__SoftwareVersionInt > __TableVersionInt)
      {
        AppLib.Execute.Reset();
        Update();
      }

      if (_Exec)
      {
        DataBaseLib.DB.QueryDataSet __InitTable = new DataBaseLib.DB.QueryDataSet();
        // The SELECT names the table from the running version and lists all twenty columns, so it
        // succeeds only when a table of that name has them.
        __InitTable.Sql.Lines.Add("SELECT [Id],[Add_Date],[Mod_Date],[Title],[Password],[Comment],[Img],[AutoOpen],[Misc01],[Misc02],[Misc03],[Misc04],[Misc05],[Misc06],[Misc07],[Misc08],[Misc09],[Misc10],[Misc11],[Misc12] FROM " + TableFirstName + Crypt(GetSoftwareVersion()));
        __InitTable.Open();
        __InitTable.Close();
        __InitTable.Dispose();
      }
    }
  }

}
