using System.Globalization;

namespace CommonLib
{
	/// <summary>Réglages de culture : symbole monétaire et format des montants.</summary>
	public class Culture
	{
		// Nom de fichier interne, laissé opaque.
		public static readonly string Name = "k7q2x9w4m1";

		// Remplacé au chargement d'un fichier par la valeur propre au fichier (ObneTec.AppProperties).
		public static string CurrencySymbolString = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;

		public class Format
		{
			/// <summary>Format des montants pour decimal.ToString, par exemple 1 234,50 €.</summary>
			public static string CurrencyString()
			{
				return "#,##0.00 " + CurrencySymbolString;
			}
		}
	}
}
