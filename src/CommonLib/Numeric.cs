using System;
using System.Windows.Forms;

namespace CommonLib 
{
	public class Numeric 
	{
		public static bool IsEven(int n)
		{
			return (n & 1) == 0;
		}

		public static int GetFrac(decimal _value)
		{
			int result = 0;
			decimal fracPart = _value - (int)_value;
			string strFracPart = fracPart.ToString().Trim('0').Replace(",", "").Replace(".", "");
			try
			{
				if (strFracPart != "")
				{
					result = Convert.ToInt32(strFracPart);
				}
			}
			catch (Exception)
			{
				result = 0;
			}
			return result;
		}

		public static bool IsFrac(decimal n)
		{
			bool isFrac = false;
			decimal fPart = n;
			int iPart = Convert.ToInt32(n);
			if (fPart - iPart != 0)
			{
				isFrac = true;
			}
			return isFrac;
		}

		public class Math 
		{
			
			// ****************************************************************************
			// *
			// *	RoundUp
			// *	
			// *	Dernière mise à jour:	08/10/2018
			// *
			// ****************************************************************************
			public static decimal RoundUp__x(decimal aValue, int aDecimales)
			{
				string strValue;
				string strSep;

				string strIntPart;
				string strDecPart;

                strValue = aValue.ToString();
				strSep = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

                if (strValue.IndexOf(strSep) != -1)
				{
					strIntPart = strValue.Split(strSep[0])[0];
					strDecPart = strValue.Split(strSep[0])[1];

                    if (strDecPart.Length >= aDecimales)
					{
						strDecPart = strDecPart.Substring(0, aDecimales);
						int TotalDecimalPart = Convert.ToInt32(strDecPart);
						int LastDecimal = Convert.ToInt32(strDecPart[strDecPart.Length-1].ToString());

						if (LastDecimal != 0)
						{
							TotalDecimalPart += (10-LastDecimal);
						}
                        strValue = strIntPart + strSep + TotalDecimalPart.ToString();
					}
				}
                return Convert.ToDecimal(strValue);
			}

			// ****************************************************************************
			// *
			// *	Round
			// *
			// *	Arrondie un nombre à n décimale
			// *	Dernière mise à jour:	08/10/2018
			// *
			// ****************************************************************************

			public static decimal Round(decimal _Value, int _Decimales, bool _DownFive, bool _UpFive)
			{
				string StrValue;
				string StrSep;

				string StrIntPart;
				string StrDecPart;

				StrValue= _Value.ToString();
				StrSep = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

				if (StrValue.IndexOf(StrSep) != -1)
				{
					StrIntPart = StrValue.Split(StrSep[0])[0];
					StrDecPart = StrValue.Split(StrSep[0])[1];
					
					if (StrDecPart.Length >= _Decimales)
					{
						StrDecPart = StrDecPart.Substring(0, _Decimales);
						int TotalDecimalPart = Convert.ToInt32(StrDecPart) + 1000000000;
						int LastDecimal = Convert.ToInt32(StrDecPart[StrDecPart.Length-1].ToString());

						if (LastDecimal < 5 || (_DownFive && LastDecimal < 6))
						{
							TotalDecimalPart -= LastDecimal;
						}
						else if (_DownFive && LastDecimal >= 5)
						{
							TotalDecimalPart += (10-LastDecimal);
						}
						StrValue = StrIntPart + StrSep + TotalDecimalPart.ToString().Substring(TotalDecimalPart.ToString().Length-_Decimales, _Decimales);
					}
				}
				return Convert.ToDecimal(StrValue);
			}

			public static decimal RoundToInt(decimal _Value)
			{
				return System.Math.Round(_Value);
			}

			#region :: Décomposition des nombres décimaux en nombres entiers

			// ****************************************************************************
			// *
			// *	DigitExtract
			// *	
			// *	Dernière mise à jour:	08/10/2018
			// *
			// ****************************************************************************

			private static int DigitExtract(decimal value, int digits)
			{
				if (AsFrac(value))
				{
					// Extraction de la partie décimal
					decimal decPart = value - System.Math.Truncate(value);
					// Conversion de la valeur décimal dans une chaine de caractères
					// pour retirer le 0 et le .
					string strDecPart = decPart.ToString();
					if (strDecPart.Length > 2)
					{
						strDecPart = strDecPart.Substring(2, strDecPart.Length-2);
						// Si le nombre de décimal est indiqué
						if (digits > 0)
						{
							// Extraction du nombre de chiffres demandé
							if (strDecPart.Length > digits)
							{
								strDecPart = strDecPart.Substring(0, digits);
							}
							// Ajout du nombre de zéro pour arriver au nombre de chiffre demande
							if (strDecPart.Length < digits)
							{
								strDecPart = strDecPart + CommonLib.Strings.Repeat("0", digits-strDecPart.Length);
							}
						}
						return Convert.ToInt32(strDecPart);
					}
				}
				return 0;
			}

			// ****************************************************************************
			// *
			// *	GetMultiple
			// *	
			// *	Dernière mise à jour:	08/10/2018
			// *
			// ****************************************************************************

			private static int GetMultiple(int value, int multiple)
			{
				int result = value;
				for (int i = 1; i <= multiple; i++)
				{
					result = result * 10;
				}
				return result; 
			}

			// ****************************************************************************
			// *
			// *	TruncDigits
			// *	
			// *	Dernière mise à jour:	08/10/2018
			// *
			// ****************************************************************************

			public static decimal TruncDigits(decimal value, int digit)
			{
				decimal result = value;
				if (AsFrac(value))
				{
					decimal decPart = (decimal) DigitExtract(result, digit) / (decimal) GetMultiple(1, digit);
					result = System.Math.Truncate(value) + decPart;
				}
				return result;
			}

			// ****************************************************************************
			// *
			// *	AsFrac
			// *	
			// *	Dernière mise à jour:	08/10/2018
			// *
			// ****************************************************************************
			
			public static bool AsFrac(decimal n)
			{
				bool asFrac = false;			
				decimal fPart = n;
				int iPart = Convert.ToInt32(n);
				if (fPart - iPart != 0)
				{
					asFrac = true;
				}
				return asFrac;
			}

			#endregion
			
		}

		public class Random 
		{
			public static bool Win1on3() 
			{
				System.Random myrandom;
				myrandom = new System.Random(System.DateTime.Now.Millisecond);

				if (myrandom.Next(0, 4) == 1) 
				{
					return true;
				}
				else 
				{
					return false;
				}
			}
		}

		public class Array 
		{
			public static int MaxValue(int[] _IntArray, bool _Abs) 
			{
				int Result = 0;
				foreach (int Value in _IntArray) 
				{
					if ((_Abs ? System.Math.Abs(Value) : Value) > Result) {
						Result = _Abs ? System.Math.Abs(Value) : Value;
					}
				}
				return Result;
			}
		}

		public class NumberToWords
		{
			// ****************************************************************************
			// *
			// *	IntegerToFrenchWords
			// *	
			// *	Dernière mise à jour:	08/10/2018
			// *
			// ****************************************************************************

			public static string IntegerToFrenchWords(long p_Number)
			{
				if ( p_Number == 0 ) { return m_Unite[0]; }

				// détection d'un nombre négatif
				bool fNegative = false;
				if ( p_Number < 0 )
				{
					fNegative = true; p_Number *= -1;
					// problème avec -2147483648
					if ( p_Number == -2147483648 )
					{
						throw new System.ArgumentException("Impossible de convertir en lettres le nombre " +
							p_Number.ToString(),"p_Number");
					}
				}

				// traitement par tranche de trois chiffres
				long W_Hudreds, W_Dizaine, W_Unite, W_Rest, W_Tranche;
				bool fDizaine_70_90 = false;
				string W_szNumberInWords = string.Empty;
				W_Rest = p_Number;
				for ( long W_Weight = 1000000000; W_Weight>0; W_Weight /= 1000 )
				{
					W_Tranche = W_Rest / W_Weight;
					if ( W_Tranche != 0 )
					{
						W_Hudreds = W_Tranche / 100;
						W_Dizaine = ( W_Tranche - W_Hudreds*100 ) / 10;
						W_Unite   = W_Tranche - W_Hudreds*100 - W_Dizaine*10;

						// 100..900
						if ( W_Hudreds == 1 )				W_szNumberInWords += m_CentMille[0];
						else if ( W_Hudreds > 1 )
						{
							W_szNumberInWords += m_Unite[W_Hudreds];
							if ( W_Dizaine == 0 && W_Unite == 0 ) W_szNumberInWords += m_CentMille[1];
							else									W_szNumberInWords += m_CentMille[0];
						}

						// 1..99
						W_szNumberInWords += GetUniteAndDizaineWords(W_Dizaine,W_Unite,ref fDizaine_70_90);

						// tranches spéciales (mille, million, milliard)
						if ( W_Weight == 1000 )			// mille
						{
							if ( W_Tranche == 1 )	W_szNumberInWords  = W_szNumberInWords.Substring(0, W_szNumberInWords.Length - m_Unite[1].Length) + m_CentMille[2];
							else					W_szNumberInWords += m_CentMille[2];
						}
						else if ( W_Weight == 1000000 )	// million
						{
							if ( W_Tranche <= 1 ) W_szNumberInWords += m_CentMille[3];
							else			  W_szNumberInWords += m_CentMille[4];
						}
						else if ( W_Weight == 1000000000 )	// milliard
						{
							if ( W_Tranche <= 1 ) W_szNumberInWords += m_CentMille[5];
							else			  W_szNumberInWords += m_CentMille[6];
						}
					}
					W_Rest -= W_Tranche  * W_Weight;
					fDizaine_70_90 = false;
				}

				// nombre < 0 ?
				if ( fNegative ) W_szNumberInWords = "moins " + W_szNumberInWords;

				return W_szNumberInWords;
			}

			// ****************************************************************************
			// *
			// *	CurrencyNumberToFrenchWords
			// *	
			// *	Dernière mise à jour:	08/10/2018
			// *
			// ****************************************************************************

			public static string CurrencyNumberToFrenchWords(decimal _Value)
			{
				return CurrencyNumberToFrenchWords(_Value,m_Devise);
			}

			// ****************************************************************************
			// *
			// *	CurrencyNumberToFrenchWords
			// *	
			// *	Dernière mise à jour:	08/10/2018
			// *
			// ****************************************************************************

			public static string CurrencyNumberToFrenchWords(decimal _Value, string[] _Devise)
			{
				if ( _Value == 0 ) { return m_Unite[0]; }


				long W_Unite, W_Dizaine;
				bool fDizaine_70_90 = false;


				string W_szNumberInWords = string.Empty;

				long W_Entier_Valeur = (long)_Value;
				string W_Devise  = W_Entier_Valeur > 1 ? _Devise[1] : _Devise[0] ;
				W_szNumberInWords = IntegerToFrenchWords(W_Entier_Valeur);

				decimal W_Decimal_Valeur = _Value * 100 % 100;

				W_Dizaine = ((long)W_Decimal_Valeur) / 10;
				W_Unite   = ((long)W_Decimal_Valeur) - W_Dizaine*10;
				string W_Centimes  = GetUniteAndDizaineWords(W_Dizaine,W_Unite,ref fDizaine_70_90);
				if (W_Centimes == string.Empty)
					return W_szNumberInWords + W_Devise;
				if ( W_Dizaine == 0 && W_Unite == 1 )	return string.Format("{0}{1} et {2}{3}", W_szNumberInWords, W_Devise, W_Centimes, m_Centime[0]);
				else									return string.Format("{0}{1} et {2}{3}", W_szNumberInWords, W_Devise, W_Centimes, m_Centime[1]);
			}

			// ****************************************************************************
			// *
			// *	GetUniteAndDizaineWords
			// *	
			// *	Dernière mise à jour:	08/10/2018
			// *
			// ****************************************************************************
			
			private static string GetUniteAndDizaineWords(long p_Dizaine, long p_Unite, ref bool p_Is10or70or90)
			{
				string W_Resultat = string.Empty;
				if ( p_Dizaine == 1 )			p_Is10or70or90 = true;
				else if ( p_Dizaine > 1 )
				{
					W_Resultat += m_Dizaine[p_Dizaine];
					if ( p_Dizaine == 7 || p_Dizaine == 9 ) p_Is10or70or90 = true;
				}
			
				if ( p_Unite == 0 & p_Is10or70or90 )	W_Resultat += m_Dizaine[1];
				else if ( p_Unite == 1 )
				{
					// un cas spécial "soixante et"
					if ( p_Dizaine == 7 )	W_Resultat += m_PrefixAnd + m_FirstDizaine[p_Unite];
					else if ( p_Is10or70or90 )	W_Resultat += m_FirstDizaine[p_Unite];
					else if ( p_Dizaine == 8 )	W_Resultat += m_Unite[p_Unite];
					else if ( p_Dizaine > 1 )	W_Resultat += m_PrefixAnd + m_Unite[p_Unite];
					else					W_Resultat += m_Unite[1];
				}
				else if ( p_Unite > 1 )			
				{
					if ( p_Is10or70or90 )	W_Resultat += m_FirstDizaine[p_Unite];
					else				W_Resultat += m_Unite[p_Unite];
				}
				return W_Resultat;
			}
			
			private static string[] m_Unite = {"zero ","un ","deux ","trois ","quatre ","cinq ","six ",
												  "sept ","huit ","neuf "};
			private static string[] m_FirstDizaine = {string.Empty,"onze ","douze ","treize ","quatorze ","quinze ",
															   "seize ","dix-sept ","dix-huit ","dix-neuf "};
			private static string[] m_Dizaine = {string.Empty,"dix ","vingt ","trente ","quarante ","cinquante ","soixante ","soixante ","quatre-vingt ","quatre-vingt "};
			private static string[] m_CentMille = {"cent ","cents ","mille ","million ","millions ","milliard ","milliards "};
			private static  string m_PrefixAnd = "et ";
			private static string[] m_Devise = {"euro","euros"};
			private static string[] m_Centime = {"centime","centimes"};
		}
	}
}
