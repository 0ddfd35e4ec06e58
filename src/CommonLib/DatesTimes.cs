using System;
using System.Globalization;
using System.Linq;

namespace CommonLib
{
	/// <summary>
	/// Dates et heures : noms français des mois et des jours, semaines (du lundi au dimanche),
	/// bornes d'année et de mois, et la classe Time (heure et minute d'une journée).
	/// </summary>
	public static class DatesTimes
	{
		/// <summary>
		/// Longueur du nom de mois rendue par GetMonthStr : Full (ou -1) donne le nom entier,
		/// Short3 ses trois premières lettres.
		/// </summary>
		public static class MonthFormat
		{
			public const int Full = -1;
			public const int Short3 = 3;
		}

		private static readonly string[] MonthNames = { "janvier", "février", "mars", "avril", "mai", "juin", "juillet", "août", "septembre", "octobre", "novembre", "décembre" };
		private static readonly string[] DayNames = { "lundi", "mardi", "mercredi", "jeudi", "vendredi", "samedi", "dimanche" };

		private static string Cut(string aName, int aLength)
		{
			string Result = (aLength > 0 && aLength < aName.Length) ? aName.Substring(0, aLength) : aName;
			return Result.Substring(0, 1).ToUpper() + Result.Substring(1);
		}

		/// <summary>Nom du mois (1 = janvier), entier ou coupé à aLength lettres.</summary>
		public static string GetMonthStr(int aMonth, int aLength = MonthFormat.Full)
		{
			return Cut(MonthNames[aMonth - 1], aLength);
		}

		/// <summary>Mois d'une liste : numéro (1 = janvier) vers nom et retour (0 pour un nom inconnu).</summary>
		public static class Month
		{
			public static string FromInt(int aMonth)
			{
				return GetMonthStr(aMonth);
			}

			public static int ToInt(string aMonth)
			{
				return Array.FindIndex(MonthNames, m => string.Equals(m, aMonth, StringComparison.CurrentCultureIgnoreCase)) + 1;
			}
		}

		/// <summary>Trimestre d'une liste, écrit comme NumComboBox l'affiche : "1er trimestre", "2ème trimestre"...</summary>
		public static class Quarter
		{
			public static string FromInt(int aQuarter)
			{
				return aQuarter + (aQuarter == 1 ? "er" : "ème") + " trimestre";
			}

			public static int ToInt(string aQuarter)
			{
				int Result;
				return int.TryParse(new string((aQuarter ?? "").TakeWhile(char.IsDigit).ToArray()), out Result) ? Result : 0;
			}
		}

		/// <summary>Nom du jour (1 = lundi ... 7 = dimanche), entier ou coupé à aLength lettres.</summary>
		public static string GetDayStr(int aDay, int aLength)
		{
			return Cut(DayNames[aDay - 1], aLength);
		}

		/// <summary>Numéro du jour dans la semaine : 1 pour lundi ... 7 pour dimanche.</summary>
		public static int GetDayOfWeekNumber(DateTime aDate)
		{
			return aDate.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)aDate.DayOfWeek;
		}

		/// <summary>Numéro de semaine : les semaines commencent le lundi, la semaine 1 compte au moins quatre jours.</summary>
		public static int GetWeekNumber(DateTime aDate)
		{
			return CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(aDate, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
		}

		public static DateTime GetFirstDayOfWeek(DateTime aDate)
		{
			return aDate.Date.AddDays(1 - GetDayOfWeekNumber(aDate));
		}

		public static DateTime GetLastDayOfWeek(DateTime aDate)
		{
			return GetFirstDayOfWeek(aDate).AddDays(6);
		}

		public static DateTime GetFirstDayOfYear(int aYear)
		{
			return new DateTime(aYear, 1, 1);
		}

		public static DateTime GetLastDayOfYear(int aYear)
		{
			return new DateTime(aYear, 12, 31);
		}

		public static DateTime GetLastDayOfMonth(int aMonth, int aYear)
		{
			return new DateTime(aYear, aMonth, DateTime.DaysInMonth(aYear, aMonth));
		}

		public static DateTime GetDateTime(int aDay, int aMonth, int aYear)
		{
			return new DateTime(aYear, aMonth, aDay);
		}

		public static DateTime WithoutTime(DateTime aDate)
		{
			return aDate.Date;
		}

		/// <summary>Vrai si la chaîne se lit comme une date dans la culture courante.</summary>
		public static bool TestDateStr(string aValue)
		{
			DateTime Date;
			return DateTime.TryParse(aValue, out Date);
		}

		/// <summary>La date lue dans la chaîne, ou aDefault si elle ne se lit pas.</summary>
		public static DateTime fromString(string aValue, DateTime aDefault)
		{
			DateTime Date;
			return DateTime.TryParse(aValue, out Date) ? Date : aDefault;
		}

		/// <summary>Vrai si le jour de aDate est entre ceux de aFrom et aTo, bornes comprises.</summary>
		public static bool IsBetween2Date(DateTime aDate, DateTime aFrom, DateTime aTo)
		{
			return aDate.Date >= aFrom.Date && aDate.Date <= aTo.Date;
		}

		public static bool IsInSameWeek(DateTime aDate1, DateTime aDate2)
		{
			return GetFirstDayOfWeek(aDate1) == GetFirstDayOfWeek(aDate2);
		}

		/// <summary>
		/// Heure d'une journée (heure, minute, seconde). Minutes donne le total des minutes depuis
		/// minuit : 8 h 30 vaut 510.
		/// </summary>
		public class Time
		{
			public int Hour;
			public int Minute;
			public int Second;

			public Time(int aMinutes) { SetMinutes(aMinutes); }
			public Time(Time aTime) { Set(aTime); }
			public Time(int aHour, int aMinute) { Set(aHour, aMinute, 0); }
			public Time(int aHour, int aMinute, int aSecond) { Set(aHour, aMinute, aSecond); }

			public int Minutes
			{
				get { return Hour * 60 + Minute; }
			}

			public int TotalMinutes()
			{
				return Minutes;
			}

			public void Set(int aHour, int aMinute, int aSecond)
			{
				Hour = aHour;
				Minute = aMinute;
				Second = aSecond;
			}

			public void Set(Time aTime)
			{
				Set(aTime.Hour, aTime.Minute, aTime.Second);
			}

			public void SetMinutes(int aMinutes)
			{
				Hour = aMinutes / 60;
				Minute = aMinutes % 60;
				Second = 0;
			}

			public Time AddMinutes(int aMinutes)
			{
				SetMinutes(Minutes + aMinutes);
				return this;
			}

			/// <summary>Heure courte, par exemple "08:30".</summary>
			public string ToShortString()
			{
				return Hour.ToString("00") + ":" + Minute.ToString("00");
			}

			/// <summary>Durée de aFrom à aTo.</summary>
			public static Time Span(Time aFrom, Time aTo)
			{
				return new Time(aTo.Minutes - aFrom.Minutes);
			}
		}
	}
}
