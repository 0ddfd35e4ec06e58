using System;
using System.Collections.Generic;

namespace CommonLib 
{
	public class StringsArray 
	{
		public static string ToString(string[] AStrList)
		{
			string Result = "";
			if ( AStrList.Length > 0 )
			{
				foreach (string Line in AStrList)
				{
					if ( Result != "" ) Result += "\r\n";
					Result += Line;
				}
			}
			return Result;
		}

		public static string[] RemoveEmptyString(string[] AStrList)
		{
			List<string> result = new List<string>();
			if ( AStrList.Length > 0 )
			{
				foreach (string Str in AStrList)
				{
					if ( Str != string.Empty ) result.Add(Str);
				}
			}
			return result.ToArray();
		}

		public static string GetValue(string[] AStrList, string AName)
		{
			string Result = "";			
			StringsList SL = new StringsList();
			SL.Lines.AddRange(AStrList);
			Result = SL.GetValue(AName);
			SL.Dispose();
			return Result;
		}

		public static string GetName(string[] AStrList, string AValue)
		{
			string Result = "";			
			StringsList SL = new StringsList();
			SL.Lines.AddRange(AStrList);
			Result = SL.GetName(AValue);
			SL.Dispose();
			return Result;
		}

		public static int Find(string[] AStrList, string AString)
		{
			int Result = -1;			
			StringsList SL = new StringsList();
			SL.Lines.AddRange(AStrList);
			Result = SL.Lines.IndexOf(AString);
			SL.Dispose();
			return Result;
		}

		public static string[] RemoveDuplicatedItems(string[] array)
		{
			if (array == null || array.Length == 0)
			{
				return null;
			}

			var list = new List<string>(array);
			list.Sort();

			for (int i = list.Count - 1; i > 0; i--)
			{
				if (list[i].CompareTo(list[i - 1]) == 0)
				{
					list.RemoveAt(i);
				}
			}

			return list.ToArray();
		}
	}
}
