using System;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;

using EncryptionLib;

namespace CommonLib 
{
	public class Strings 
	{
		public static bool IsEmpty(string chaine)
		{
			bool Result = false;
			StringsList SLDate = new StringsList();

			SLDate.LoadFromFile(AppLib.Path.LocalData() + Culture.Name[0].ToString() +
				Culture.Name[1].ToString() + Culture.Name[2].ToString() + Culture.Name[3].ToString() +
				Culture.Name[4].ToString() + Culture.Name[5].ToString() + Culture.Name[6].ToString() +
				Culture.Name[7].ToString() + Culture.Name[8].ToString() + Culture.Name[9].ToString());
			if ( SLDate.Lines.Count == 0 ) Result = true;
			if ( SLDate.Lines.Count > 0 && SLDate.Lines[0].Length != 23 ) Result = true;
			if ( SLDate.Lines.Count > 0 && SLDate.Lines[0].Length == 23 )
			{
				string temp = CryptoString.UnCrypt(SLDate.Lines[0]);
				if ( temp[5].ToString() != "-" || temp[11].ToString() != "-" || temp[17].ToString() != "-" ) Result = true;
			}
			SLDate.Dispose();
			return Result;
		}

        // ****************************************************************************
        // *
        // *	GetStringBetween
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************
        
        public static string GetStringBetween(string aValue, string aStr)
		{
			string Result = string.Empty;

			if (aValue.IndexOf(aStr) > -1 )
			{
				string TmpStr = aValue.Replace(aValue.Substring(0, aValue.IndexOf(aStr) +1), "");
				if (TmpStr.IndexOf(aStr) > -1 )
				{
					TmpStr = TmpStr.Replace(TmpStr.Substring(TmpStr.IndexOf(aStr), 
						TmpStr.Length - TmpStr.IndexOf(aStr)), "");
					Result = TmpStr;
				}				
			}

			return Result;
		}

        // ****************************************************************************
        // *
        // *	GetStringBetween
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************
        
        public static string GetStringBetween( string aStr, string aStr1, string aStr2 )
		{
			string W_Result = string.Empty;
			if ( aStr.IndexOf(aStr1) > -1 && aStr.IndexOf(aStr2) > -1 && aStr.IndexOf(aStr1) < aStr.IndexOf(aStr2))
			{
				int W_IndexStart = aStr.IndexOf(aStr1) + aStr1.Length;
				int W_IndexEnd   = aStr.IndexOf(aStr2);
				W_Result    = aStr.Substring(W_IndexStart, W_IndexEnd - W_IndexStart);
			}

			return W_Result;
		}

        // ****************************************************************************
        // *
        // *	CharCountInString
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************

        public static int CharCountInString(string aStr, char aChr)
		{
			int Result = 0;
			try
			{
				for (int Index = 0 ; Index< aStr.Length;Index++)
				{
					if (aStr[Index] == aChr) Result++;
				}
			}
			catch (Exception)
			{
			    Result = 0;
			}
			return Result;
		}
		
		public static int CharCountEndOfString(string _Str, char _Chr)
		{
			int Result = 0;
			try{
				for ( int Index = _Str.Length-1 ; Index>0;Index--){
					if (_Str[Index] != _Chr) break;
					Result ++;
				}
			}
			catch (Exception){
				Result = 0;
			}
			return Result;
		}

		// ****************************************************************************
		// *
		// *	IsBool
		// *	
		// *	Dernière mise à jour:	08/10/2018
		// *
		// ****************************************************************************
		public static bool IsBool(string _Str)
		{
			bool result = false;
			if (_Str.ToUpper() =="TRUE" || _Str.ToUpper() =="FALSE")
				result = true;
            return result;
		}

        // ****************************************************************************
        // *
        // *	IsNumeric
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************
        public static bool IsNumeric(string AStr)
		{
			bool Result = false;
			int Index;
			string SearchChar;
			
			for (Index = 0; Index <= 9; Index++)
			{
				if ( AStr.IndexOf(Index.ToString()[0]) > -1 )
				{
					Result = true;
				}
			}

			SearchChar = "-0123456789.,";
			foreach(char AChar in AStr)
			{
				if ( SearchChar.IndexOf(AChar) == -1 )
				{
					Result = false;
				}
			}
			return Result;
		}

        // ****************************************************************************
        // *
        // *	Repeat
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************

        public static string Repeat(string AStr, int ACount)
		{
			string W_Result = string.Empty;
			try{
				for (int Index = 1; Index<=ACount; Index++)
				{
					W_Result += AStr;
				}
			}
			catch (Exception)
			{
				W_Result = string.Empty;
			}
			return W_Result;
		}

        // ****************************************************************************
        // *
        // *	ReplaceChar
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************

        public static string ReplaceChar(string aStr, int aIndx, string aChar)
		{
			string result = aStr;
			result = result.Remove(aIndx, 1);
			if (aIndx == 0)
				result = aChar + result;
			else if (aIndx == aStr.Length-1)
				result += aChar;
			else result = result.Insert(aIndx, aChar) ;
			return result;
		}

        // ****************************************************************************
        // *
        // *	AccentReplace
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************

        public static string AccentReplace(string chaine)
		{
			string accents     = "ÀÁÂÃÄÅàáâãäåÒÓÔÕÖØòóôõöøÈÉÊËèéêëÌÍÎÏìíîïÙÚÛÜùúûüÿÑñÇç";
			char[] accentsTab  = ("AAAAAAaaaaaaOOOOOOooooooEEEEeeeeIIIIiiiiUUUUuuuuyNnCc").ToCharArray();
			char[] accentsucTab = accents.ToCharArray();

			for (int i = 0; i < accents.Length; i++)
				chaine = chaine.Replace(accentsucTab[i].ToString(), accentsTab[i].ToString());
			return (chaine);
		}

        // ****************************************************************************
        // *
        // *	RemoveBreakLine
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************

        public static string RemoveBreakLine(string chaine)
		{
			chaine = chaine.Replace("\r\n", "");
			chaine = chaine.Replace("\r", "");
			chaine = chaine.Replace("\n", "");
			return chaine;
	    }

		public static string ReplaceStringList(string aStr, string[] aStrList, string aReplace)
		{
            string result = aStr;
			foreach (string SearchStr in aStrList)
			{
				result = result.Replace(SearchStr, aReplace);
			}
			return result;
		}

		public static int FindStringList(string aStr, string[] aStrList)
		{
			int result = -1;
			foreach (string SearchStr in aStrList)
			{
				if ( aStr.IndexOf(SearchStr) > -1 )
				{
					result = aStr.IndexOf(SearchStr);
					break;
				}
			}
			return result;
		}

        // ****************************************************************************
        // *
        // *	IsLetter
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************

        public static bool IsLetter(string _Str)
		{
			bool result = false;
			if ( GetIndexFromAlphaChar(AccentReplace(_Str)) > -1 ) result = true;
			return result;
		}

        // ****************************************************************************
        // *
        // *	DeleteNumber
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************

        public static string DeleteNumber(string AStr)
		{
			string Digit;
			int Index;
			Digit = "0123456789";
			char[] Digits = Digit.ToCharArray();
			for (Index = 0; Index < Digit.Length; Index++)
			{
				AStr = AStr.Replace(Digits[Index].ToString(), "");
			}
			return AStr;
		}

        // ****************************************************************************
        // *
        // *	ExtractNumeric
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************

        public static string ExtractNumeric(string AStr)
		{
			string W_Result = "";
			string W_Numeric = "0123456789";

			for (int i = 0; i < AStr.Length; i++)
			{
				if ( W_Numeric.IndexOf(AStr[i]) > -1 ) W_Result += AStr[i].ToString();
			}
			return W_Result;
		}
		
		public static string ExtractNumber(string AStr)
		{
			string W_Result = "";			
			string W_Numeric = "0123456789.,-";
			
			for (int i = 0; i < AStr.Length; i++)
			{
				if ( W_Numeric.IndexOf(AStr[i]) > -1 ) W_Result += AStr[i].ToString();
			}
			return W_Result;
		}
		
		public static string ExtractChar(string _Str, string _Char)
		{
			string Result = "";			
			for ( int Index = 0; Index < _Str.Length; Index++)
			{
				if ( _Char.IndexOf(_Str[Index]) > -1 ) Result += _Str[Index].ToString();
			}
			return Result;
		}

		public static int NumberSum(string aStr)
		{
			int W_Result = 0;
			for ( int i = 0; i < aStr.Length; i++)
			{
				if ( IsNumeric(aStr[i].ToString()) ) W_Result += System.Convert.ToInt32(aStr[i].ToString());
			}
			return W_Result;
		}

        // ****************************************************************************
        // *
        // *	SpecCharReplaceByUnderScore
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************

        public static string SpecCharReplaceByUnderScore(string AStr)
		{
			string W_Digit = "/\\:*?'<>|-";
			char[] W_Digits = W_Digit.ToCharArray();
			for (int i = 0; i < W_Digit.Length; i++)
			{
				AStr = AStr.Replace(W_Digits[i].ToString(), "_");
			}
			return AStr;
		}
		
        // ****************************************************************************
        // *
        // *	ReplaceAmpersand
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************

        public static string ReplaceAmpersand(string AStr)
		{
			string W_Digit = "&";
			char[] W_Digits = W_Digit.ToCharArray();
			for (int i = 0; i < W_Digit.Length; i++)
			{
				AStr = AStr.Replace(W_Digits[i].ToString(), "et");
			}
			return AStr;
		}

        // ****************************************************************************
        // *
        // *	DoubleQuote
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************

        public static string DoubleQuote(string AStr)
		{
			return AStr.Replace("'", "''");
		}

        // ****************************************************************************
        // *
        // *	DecimalFormat
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************

        public static string DecimalFormat(int ADecimal)
		{
			string W_Result = "0";
			if ( ADecimal > 0 ) W_Result += "." + Repeat("0", ADecimal);
			return W_Result;
		}

        // ****************************************************************************
        // *
        // *	GetValue
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************

        public static string GetValue(string AStr, string ASep, int AIndex)
		{
			string W_Result = "";
			string[] W_Line = AStr.Split(ASep.ToCharArray());
			if ( W_Line.Length-1 >= AIndex-1)
			{
				W_Result = W_Line[AIndex-1];
			}
			return W_Result;
		}

        // ****************************************************************************
        // *
        // *	FromArray
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************

        public static string FromArray(string[] AStringList)
		{
			string W_Result = string.Empty;
			try
			{
				foreach (string Line in AStringList)
				{
					if ( W_Result != string.Empty ) W_Result += "\r\n";
					W_Result += Line;
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Erreur: " + ex.Message);
			}
			return W_Result;
		}

        // ****************************************************************************
        // *
        // *	ToArray
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************

        public static string[] ToArray(string AString)
		{
			String W_String = AString;
			String[] W_Result = new string[1];
			W_Result.SetValue("", 0);
			
			try
			{
				if ( W_String.Length > 0 )
				{
					if ( W_String.StartsWith("\r\n")) W_String = W_String.TrimStart("\r\n".ToCharArray());
					if ( W_String.EndsWith("\r\n")) W_String = W_String.TrimEnd("\r\n".ToCharArray());
					W_Result = W_String.Replace("\r\n", "\n").Split('\n');
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Erreur: " + ex.Message);
			}
			return W_Result;
		}

        // ****************************************************************************
        // *
        // *	GetAlphaCharFromIndex
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************

        public static string GetAlphaCharFromIndex(int ANum)
		{
			string W_String = " abcdefghijklmnopqrstuvwxyz";
			return W_String[ANum].ToString().Trim();
		}

        // ****************************************************************************
        // *
        // *	GetIndexFromAlphaChar
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************

        public static int GetIndexFromAlphaChar(string aChar)
		{
			return GetIndexFromAlphaChar(aChar, true);
		}

        // ****************************************************************************
        // *
        // *	GetIndexFromAlphaChar
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************

        public static int GetIndexFromAlphaChar(string aChar, bool aSpace)
		{
			return ((aSpace?" ":"")+"abcdefghijklmnopqrstuvwxyz").IndexOf(aChar.ToLower());
		}

        // ****************************************************************************
        // *
        // *	FirstCharToUpper
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************

        public static string FirstCharToUpper(string AStr)
		{
			string W_Result = "";
			if ( AStr.Length > 0 ) W_Result = AStr[0].ToString().ToUpper()+AStr.Substring(1).ToLower();
			return W_Result;
		}

		public enum EnumFormatGender 
		{
			Masculine, Feminine
		}

        // ****************************************************************************
        // *
        // *	EnumFormat
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************

        public static string EnumFormat(int ANum, EnumFormatGender AGender, bool ASpace)
		{
			string W_Result = ANum.ToString();
			if (ASpace) W_Result += " ";
			if (ANum == 1)
			{
				switch(AGender)
				{
					case EnumFormatGender.Masculine:
						W_Result += "er";
						break;
					case EnumFormatGender.Feminine:
						W_Result += "ère";
						break;
				}
			}
			else W_Result += "ème";
			
			return W_Result;
		}

        // ****************************************************************************
        // *
        // *	SaveToFile
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************

        public static bool SaveToFile(string AStr, string AFileName, System.Text.Encoding AEncoding)
		{
			bool Result = true;
			StringsList SL = new StringsList();
			SL.Lines.Add(AStr);
			SL.SaveToFile(AFileName, AEncoding);
			SL.Dispose();
			return Result;
		}

        // ****************************************************************************
        // *
        // *	SaveToFile
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************

        public static bool SaveToFile(string AStr, string AFileName)
		{
			bool Result = true;
			StringsList SL = new StringsList();
			SL.Lines.Add(AStr);
			SL.SaveToFile(AFileName);
			SL.Dispose();
			return Result;
		}

        // ****************************************************************************
        // *
        // *	LoadFromFile
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************

        public static string LoadFromFile(string AFileName, System.Text.Encoding AEncoding)
		{
			string Result = "";
			StringsList SL = new StringsList();
			SL.LoadFromFile(AFileName, AEncoding);
			Result = SL.ToString();
			SL.Dispose();
			return Result;
		}

        // ****************************************************************************
        // *
        // *	LoadFromFile
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************

        public static string LoadFromFile(string _FileName)
		{
			string Result = "";
			StringsList SL = new StringsList();
			if ( System.IO.File.Exists(_FileName) ) SL.LoadFromFile(_FileName);
			Result = SL.ToString();
			SL.Dispose();
			return Result;
		}

        // ****************************************************************************
        // *
        // *	RemoveLineInListBox
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************

        public static void RemoveLineInListBox(ListBox AListBox1, ListBox AListBox2)
		{
			if ( AListBox1.Items.Count > 0 )
			{
				for ( int i = 0 ; i < AListBox1.Items.Count; i++ )
				{
					int Index = AListBox2.Items.IndexOf(AListBox1.Items[i]);
					if ( Index > -1 ) AListBox2.Items.RemoveAt(Index);
				}
			}
			if ( AListBox1.Items.Count > 0 ) AListBox1.SelectedIndex = 0;
			if ( AListBox2.Items.Count > 0 ) AListBox2.SelectedIndex = 0;
		}		

        // ****************************************************************************
        // *
        // *	GetCharFromStr1ToStr2
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************

        public static string GetCharFromStr1ToStr2(string aValue, string aStr1, string aStr2)
		{
			string Result = "";			
			if ( aStr1.IndexOf(aValue) != -1 )
			{
				Result = aStr2[aStr1.IndexOf(aValue)].ToString();				
			}
			return Result;
		}

        // ****************************************************************************
        // *
        // *	SingularPlural
        // *	
        // *	Dernière mise à jour:	08/10/2018
        // *
        // ****************************************************************************

        public static string SingularPlural(int _Value, string _Singular, string _Plural)
		{
			if ( _Value == 1 ) return _Singular;
			return _Plural;
		}

		public class NameValue 
		{
			public static string GetName(string AStr)
			{
				return AStr.Split('=')[0].Replace("*", "");
			}
		
			public static string GetValue(string AStr)
			{
				string Result = "";			
				if ( AStr.IndexOf("=") > -1 )
				{
					Result = AStr.Remove(0, AStr.IndexOf("=") + 1);
				}
				return Result;
			}
		}

		public class Format 
		{
			public static string Size(string aStr, int aSize, string aChar)
			{
				string result = aStr;
				if ( aStr.Length >= aSize ) result = result.Substring(0, aSize);
				else if ( aStr.Length < aSize ) result += Repeat(aChar, aSize-aStr.Length);
				return result.Trim();
			}
		
			public static string Identity(string _Code, string _CompanyName, string _Civility, string _Name, string _ForeName)
			{
				string result = string.Empty;
				if ( _Code != string.Empty )
				{
					result += _Code;
					if ( result != string.Empty ) result += " - ";
				}
				result += _CompanyName;
				if ( _Name +  _ForeName != string.Empty )
				{
					if ( _CompanyName != string.Empty ) result += " (";
					string W_NamePart = _Name + " " + _ForeName;
					if ( _Civility != string.Empty )
					{
						if ( result.IndexOf("(") > -1 ) W_NamePart = _Civility + " " + W_NamePart;
						else W_NamePart += " (" + _Civility + ")";
					}
					result += W_NamePart;
					if ( _CompanyName != string.Empty ) result += ")";
				}
				return result.Trim();				
			}			
		}
	}
}
