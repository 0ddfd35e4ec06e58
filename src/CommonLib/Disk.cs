/*
 * Drive queries built on the logical drive list and WMI: the root drive, whether a letter is
 * present, a drive's type and whether it counts as USB.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Management; 

namespace CommonLib
{
	public class Disk
	{		
		public static string GetRootDrive()
		{
    		// Falls back to the system directory's root only when no listed drive name contains C.
    		string DriveLetter = "C:\\";

    		if (!LogicalDriveExist("C"))
    		{
       			DriveLetter = Path.GetPathRoot(Environment.SystemDirectory);
    		}

    		return (DriveLetter);
   		}
		//----------------------------------------------------------------------------
		public static bool LogicalDriveExist(string _DriveLetter)
		{
			bool ReturnValue = false;

			// The drive names are joined by StringsArray.ToString and searched for _DriveLetter as
			// a case-sensitive substring, so "C" matches "C:\".
			string ListLogicalDrives = StringsArray.ToString(Environment.GetLogicalDrives());
			if (ListLogicalDrives.IndexOf(_DriveLetter) == -1)
				ReturnValue = false;
			else
				ReturnValue = true;

			return ReturnValue;
		}
		//------------------------------------------------------------------------------
        public static DriveType GetDriveType(string _DriveLetter)
		{
            DriveType ReturnValue = DriveType.Unknown;

			try
			{
                // _DriveLetter has no colon: "E" queries device id E:. Win32_LogicalDisk type
                // codes share values with System.IO.DriveType, so 2 maps to Removable. Any failure
                // leaves Unknown.
                ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"" + _DriveLetter + ":\"");
				disk.Get();

                ReturnValue = (DriveType)Convert.ToInt32(disk.Properties["DriveType"].Value);

				disk.Dispose();
			}
			catch (Exception)
			{
			}

            return ReturnValue;
        }
		//------------------------------------------------------------------------------
		public static bool IsUsb(string aDriveLetter)
		{
			bool ReturnValue = false;

			if (GetDriveType(aDriveLetter)==DriveType.Removable)
			{
				ReturnValue = true;
			}

			// A removable drive is still reported as not USB when the software path contains
			// \Program Files (x86)\.
			if (ReturnValue && AppLib.Path.Software().IndexOf("\\Program Files (x86)\\")!=-1)
			{
				ReturnValue = false;
			}

			return ReturnValue;
		}


	}
}
