using System;
using System.IO;
using System.Drawing;
using System.Reflection;
using System.Resources;


namespace CommonLib 
{
	public static class Resources
	{
        private static Assembly assembly = Assembly.GetExecutingAssembly();
        private static string assemblyPath = assembly.GetName().Name.Replace(' ', '_');

        public static Stream GetResource(string fileName)
        {
          return assembly.GetManifestResourceStream(assemblyPath + "." + fileName);
        }

        public static Image GetImageResource(String fileName)
        {
            return Image.FromStream(GetResource(fileName));
        }

        public static bool Exists(string _ResourceName)
		{
			bool Result = false;
			foreach (string ResourceName in Assembly.GetExecutingAssembly().GetManifestResourceNames())
			{
				if (ResourceName.IndexOf(_ResourceName) != -1)
				{
					Result =true;
				}

			}
			return Result;
		}
	}
}
