using System;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// Conversion d'une somme en toutes lettres (rédaction d'un chèque), par
  /// CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords.
  /// </summary>
  public partial class NumberToWords : Form
  {
    public NumberToWords()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Le montant est lu selon la culture courante, le point étant aussi accepté comme
    /// séparateur décimal ; un montant illisible vide le résultat.
    /// </summary>
    private void Ed_Number_TextChanged(object sender, EventArgs e)
    {
      string lText = Ed_Number.Text.Trim().Replace(" ", "").Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
      decimal lValue;
      if (decimal.TryParse(lText, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out lValue))
      {
        Ed_Words.Text = CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(Math.Abs(lValue));
      }
      else
      {
        Ed_Words.Text = string.Empty;
      }
    }

    private void Btn_Copy_Click(object sender, EventArgs e)
    {
      if (Ed_Words.Text != string.Empty) { Clipboard.SetText(Ed_Words.Text); }
    }

    private void NumberToWords_Activated(object sender, EventArgs e)
    {
      Ed_Number.Focus();
    }
  }
}
