namespace ReportLib
{
	/// <summary>
	/// Export d'un rapport vers un fichier
	/// </summary>
	public class Export
	{
		/// <summary>
		/// Format du fichier produit
		/// </summary>
		public enum Format
		{
			None,
			Image,
			Excel,
			Pdf
		}
	}
}
