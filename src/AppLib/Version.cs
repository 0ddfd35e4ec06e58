/*
 * Stores the program version under Config: Get passes -1 as the default when reading it, and Set
 * writes SoftwareDesc.GetVersionToInt().
 */
using System;

namespace AppLib
{
    public class Version
    {
        public static int Get()
        {
            return RegistryLib.Value.Read(AppData.SoftwareRegKey + @"\Config", @"Version", -1);
        }

        public static void Set()
        {
            RegistryLib.Value.Write(AppData.SoftwareRegKey + @"\Config", @"Version", SoftwareDesc.GetVersionToInt());
        }
    }
}
