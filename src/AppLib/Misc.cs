/*
 * Helpers that change behaviour when the program runs from a build output folder. IsDevSession
 * makes that check against the executable path. MyDebug prints timestamped trace lines only in
 * that case. CreateWarnningTextFile writes a notice file into the data folders that Path.Data
 * builds.
 */
using System;
using System.Windows.Forms;

namespace AppLib
{
    public class Misc
    {
        public static void MyDebug(string _Text)
        {
            // Debug.WriteLine is compiled away unless DEBUG is defined, so an x86 Release run
            // counts as a dev session but prints nothing if this assembly is built without DEBUG.
            if (Misc.IsDevSession())
            {
                System.Diagnostics.Debug.WriteLine("###############[MYDEBUG:" + DateTime.Now.ToString() + "] => " + _Text);
            }
        }
        
        public static bool IsDevSession()
        {
            // Case-sensitive substring test, so a path such as C:\Work\App\bin\Debug\App.exe
            // matches and a Release run outside x86 never does.
            if (System.Windows.Forms.Application.ExecutablePath.IndexOf(@"\bin\Debug") != -1 || System.Windows.Forms.Application.ExecutablePath.IndexOf(@"\bin\x86\Debug") != -1 || System.Windows.Forms.Application.ExecutablePath.IndexOf(@"\bin\x86\Release") != -1)
                return true;

            return false;
        }

        public static void CreateWarnningTextFile(string _Path, string _SoftName)
        {
            CommonLib.StringsList MyList = new CommonLib.StringsList();
            MyList.Lines.Add("ATTENTION : NE SUPPRIMEZ PAS CE REPERTOIRE");

            string Line1 = "Ce répertoire contient les données ";
            // An empty name gives the generic wording used for the shared parent folder, and a
            // program name is used for that program's own subfolder.
            if (_SoftName == string.Empty)
                Line1 += "des logiciels édités";
            else
                Line1 += "du logiciel " + _SoftName + " édité";

            Line1 += " par PeldeNex Software";
            MyList.Lines.Add(Line1);
            MyList.Lines.Add("Site web : www.peldenex.example");

            try
            {
                // _Path must already end with a backslash because the file name is appended
                // directly. An existing notice is never rewritten and any I/O error is swallowed,
                // so callers never fail here.
                if (!System.IO.File.Exists(_Path + "Avertissement.txt"))
                    MyList.SaveToFile(_Path + @"Avertissement.txt");
            }
            catch (Exception)
            {

            }
            MyList.Dispose();
        }
    }
}
