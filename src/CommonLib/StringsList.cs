using System;
using System.Text;
using System.IO;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace CommonLib 
{
	public class StringsList : IDisposable
	{

		public StringCollection Lines = new StringCollection();

		private bool m_Disposed;

		public StringsList() {}
		public StringsList(string AFileName)
		{
			LoadFromFile(AFileName);
		}

		public override string ToString()
		{
			string Result = "";
			if (Lines.Count>0) 
            {
				string[] SL = new string[Lines.Count];
				Lines.CopyTo(SL, 0);
                Result = String.Join("\r\n", SL);
			}
			return Result;
		}

		public void FromString(string AString)
		{
			Lines.Clear();
			foreach (string Item in Strings.ToArray(AString))
			{
				Lines.Add(Item.Trim());
			}
		}

		public string[] ToArray()
		{
			string[] W_Result = new string[Lines.Count];
			Lines.CopyTo(W_Result, 0);
			return W_Result;
		}

		public string[] NamesToArray()
		{
			string[] W_Result = new string[Lines.Count];
			Lines.CopyTo(W_Result, 0);
			for (int i = 0; i < W_Result.Length; i++)
			{
				if ( W_Result[i].IndexOf("=") > -1 ) W_Result[i] = W_Result[i].Split('=')[0].Replace("*", "");
			}
			return W_Result;
		}

		public string[] NamesTagedToArray()
		{
			int Count = 0;
			for (int i = 0; i <= Lines.Count-1; i++)
			{
				if ( Lines[i].IndexOf("*") > -1 ) Count += 1;
			}

			string[] Result = new string[Count];
			if ( Count > 0 )
			{
				int Index = 0;
				for (int i = 0; i <= Lines.Count-1; i++)
				{
					if ( Lines[i].IndexOf("=") > -1 && Lines[i].IndexOf("*") > -1 )
					{
						Result.SetValue(Lines[i].Split('=')[0].Replace("*", ""), Index);
						Index += 1;
					}
				}
			}
			return Result;
		}

		public string[] ValuesToArray()
		{
			string[] W_Result = new string[Lines.Count];
			Lines.CopyTo(W_Result, 0);
			for (int i = 0; i < W_Result.Length; i++)
			{
				if ( W_Result[i].IndexOf("=") > 0 )
				{
					int W_Split = W_Result[i].IndexOf("=")+1;
					W_Result[i] = W_Result[i].Substring(W_Split, W_Result[i].Length - W_Split);
				}
			}
			return W_Result;
		}

		public int Find(string _Str)
		{
			int Result = -1;			
			if (Lines.Count>0) 
			{
				for (int i = 0; i< Lines.Count; i++)
				{
					if ( Lines[i] == _Str ) 
				    {
						Result = i;
						break;
					}	
				}
			}
			return Result;
		}

		public string GetValue(string AName)
		{
			string Result = string.Empty;
			if (Lines.Count>0) 
			{
				for (int i = 0; i< Lines.Count; i++)
				{
					if ( Lines[i].IndexOf("=") > 0 )
					{
						if ( Lines[i].Split('=')[0].Replace("*", "") == AName ) 
						{
							int W_Split = Lines[i].IndexOf("=")+1;
							Result = Lines[i].Substring(W_Split, Lines[i].Length - W_Split);
							break;
						}
					}	
				}
			}
			return Result;
		}

		public string GetName(string AValue)
		{
			string Result = string.Empty;
			if (Lines.Count>0) 
			{
				for (int i = 0; i< Lines.Count; i++)
				{
					if ( Lines[i].IndexOf("=") > 0 )
					{
						if ( Lines[i].Split('=')[1].Replace("*", "") == AValue ) 
						{
							Result = Lines[i].Split('=')[0].Replace("*", "");
							break;
						}
					}	
				}
			}
			return Result;
		}
		
		public string GetValue(int _Index)
		{
			string Result = string.Empty;			
			int W_Split = Lines[_Index].IndexOf("=")+1;
			Result = Lines[_Index].Substring(W_Split, Lines[_Index].Length - W_Split);
			return Result;
		}
				
		public string GetName(int _Index)
		{
			string Result = string.Empty;
			Result = Lines[_Index].Split('=')[0].Replace("*", "");
			return Result;
		}
		
		public void LoadFromFile(string AFileName)
		{		
			if (System.IO.File.Exists(AFileName)) 
			{
				using (StreamReader sr = new StreamReader(AFileName))
				{
					string line;
					while ((line = sr.ReadLine()) != null) Lines.Add(line);
				}
			}
		}

		public void LoadFromFile(string AFileName, Encoding AEncoding)
		{
			if (System.IO.File.Exists(AFileName)) 
			{
				using (StreamReader sr = new StreamReader(AFileName, AEncoding))
				{
					string line;
					while ((line = sr.ReadLine()) != null) Lines.Add(line);
				}
			}
		}

		public void SaveToFile(string AFileName)
		{
			using (StreamWriter sw = new StreamWriter(AFileName, false))
			{
				for (int i = 0; i <= Lines.Count-1; i++)
				{
					sw.WriteLine(Lines[i]);
				}
			}
		}

		public void SaveToFile(string AFileName, Encoding AEncoding)
		{
			using (StreamWriter sw = new StreamWriter(AFileName, false, AEncoding))
			{
				for (int i = 0; i <= Lines.Count-1; i++)
				{
					sw.WriteLine(Lines[i]);
				}
			}
		}

		public void Sort()
		{
            List<string> W_Lines = new List<string>();
			for (int i = 0; i <= Lines.Count-1; i++)
			{
				W_Lines.Add(Lines[i]);
			}
			W_Lines.Sort();
			for (int i = 0; i <= W_Lines.Count-1; i++)
			{
				Lines[i] = W_Lines[i];
			}
		}

		#region IDisposable Members
		~StringsList() 
		{
			this.Dispose(false);
		}
		
		public void Dispose() 
		{
			this.Dispose(true);
		}

		protected void Dispose(bool disposing) 
		{
			if (!this.m_Disposed) 
			{
				if (disposing)	{
					GC.SuppressFinalize(this);
				}
				this.m_Disposed = true;
			}
		}
		#endregion

	}
}
