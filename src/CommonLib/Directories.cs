/*
 * Directory helpers that report success as a bool: creating a missing folder, ending a path with a
 * backslash and checking that a folder accepts a written file.
 */
using System;
using System.IO;
using MessageBox = System.Windows.Forms.MessageBox;

namespace CommonLib
{
	public class Directories
	{
		#region General [...]

		public static bool CreateIfNotExist(string ADirectory)
		{
			bool ReturnValue = false;
			try
			{	
				if (!Directory.Exists(ADirectory))
				{
					Directory.CreateDirectory(ADirectory);
				}
				ReturnValue = true;
			}
			catch (Exception)
			{
				ReturnValue = false;
			}

			return ReturnValue;
		}
		//----------------------------------------------------------------------------
		public static string AddAntiSlashAtEndPath(string ADir)
		{
			// ADir must not be empty, since the character at Length-1 is read. "C:\Data" becomes
			// "C:\Data\", and "C:\Data\" comes back unchanged.
			string ReturnValue = ADir;

			if (ReturnValue[ReturnValue.Length-1].ToString()!="\\")
				ReturnValue = ReturnValue + "\\";

			return ReturnValue;
		}
		//----------------------------------------------------------------------------
		public static bool TestAccess(string aDir)
		{
			bool ReturnValue = false;

			StringsList TestLines = new StringsList();

			try
			{	
				// Writes a file named test holding the current time, then deletes it. An exception
				// on the way, including one from an empty aDir, leaves false.
				string AFilename = aDir + (aDir[aDir.Length-1].ToString() != "\\"?"\\":"") + "test";

				TestLines.Lines.Add(System.DateTime.Now.ToString());
				TestLines.SaveToFile(AFilename);

				Files.DeleteExistingFile(AFilename);

				ReturnValue = true;
			}
			catch (Exception)
			{
			}
			finally
			{
				TestLines.Dispose();
			}

			return ReturnValue;
		}

		#endregion General [...]
	}
}
