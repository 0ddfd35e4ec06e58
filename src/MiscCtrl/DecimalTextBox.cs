/*
 * Keeps a TextBox holding one decimal amount, shown as a number with a fixed count of decimals
 * followed by a space and a currency symbol. TryParseCurrency turns whatever text is present into
 * a decimal, and DoubleToStringCurrency formats it back. The two run together when DigitsCount,
 * Symbol, Value or visibility change and when focus leaves. OnEnter strips the symbol suffix so
 * the user edits the bare number, and OnKeyPress checks each keystroke against the decimal limit,
 * a length cap and the minus sign. SetSelPos records the caret after keys, focus entry, leave and
 * mouse-up.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

using CommonLib;

namespace MiscCtrl
{
   [System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.TextBox))]
    public class DecimalTextBox : TextBox
    {
        /// <summary>
        /// Decimal separator of the current culture, read once in the constructor; TryParseCurrency
        /// maps both ',' and '.' to it before conversion.
        /// </summary>
        private string separator;
        private int _DigitsCount = 2;
        /// <summary>
        /// Defaults to the current UI culture's currency symbol and becomes part of the format
        /// string that DoubleToStringCurrency builds.
        /// </summary>
        private string _Symbol = System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.CurrencySymbol;
        private bool _AcceptNegativeValue = true;

        /// <summary>
        /// Set on focus entry and cleared on the next mouse-up.
        /// </summary>
        private bool FirstClick;
        private int SelStart;
        private int SelLength;
        private decimal _Maximum;

        public int DigitsCount
        {
            get
            {
                return _DigitsCount;
            }
            set
            {
                // Removes the " Symbol" suffix first. Backslashes are stripped from Symbol because
                // in a format string they escape characters and do not appear in the displayed
                // text. This assignment goes through this class's Text setter.
                Text = Text.Replace(" " + (Symbol.Replace("\\", String.Empty)), String.Empty);
                _DigitsCount = value;
                // Reparsing with the new count drops extra decimals. Formatting through base.Text
                // skips the empty-text substitution.
                base.Text = DoubleToStringCurrency(TryParseCurrency(Text));
                SelectionStart = 0;
            }
        }

        public string Symbol
        {
            get
            {
                return _Symbol;
            }
            set
            {
                // The suffix is removed using the old symbol before _Symbol changes, so only the
                // new suffix is present after reformatting.
                Text = Text.Replace(" " + (Symbol.Replace("\\", String.Empty)), String.Empty);
                _Symbol = value;
                base.Text = DoubleToStringCurrency(TryParseCurrency(Text));
                SelectionStart = 0;
            }
        }

        public bool AcceptNegativeValue
        {
            get
            {
                return _AcceptNegativeValue;
            }
            set
            {
                _AcceptNegativeValue = value;
            }
        }

        public decimal Maximum
        {
            get
            {
                return _Maximum;
            }
            set
            {
                _Maximum = value;
            }
        }

        /// <summary>
        /// Hides TextBox.Text: an empty or whitespace value stores zero formatted with DigitsCount
        /// decimals instead, and every assignment moves the caret to 0. Code that must bypass this
        /// writes base.Text.
        /// </summary>
        public new string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value.Trim().Length > 0 ? value : ((decimal)0).ToString(CommonLib.Strings.DecimalFormat(DigitsCount));
                SelectionStart = 0;
            }
        }
        public decimal Value
        {
            get
            {
                // Parses the displayed text, so the symbol suffix and any decimals past
                // DigitsCount never reach the caller.
                return TryParseCurrency(Text);
            }
            set
            {
                // value.ToString() follows the current culture; TryParseCurrency trims it to
                // DigitsCount decimals before it is formatted with the symbol.
                base.Text = DoubleToStringCurrency(TryParseCurrency(value.ToString()));
                SelectionStart = 0;
            }
        }

        public DecimalTextBox()
        {
            separator = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;

            this.SuspendLayout();
            Font = new Font("Arial", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Name = "NumericTextBox";
            // Goes through the Text setter, so the initial zero carries no symbol until
            // OnVisibleChanged reformats it.
            Text = ((decimal)0.0).ToString(CommonLib.Strings.DecimalFormat(DigitsCount));
            ResumeLayout(false);
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            var SepIndex = Text.IndexOf(separator);
            var CurrencyValue = TryParseCurrency(Text);
            // CountDigits is one less than the digits after the separator. With DigitsCount 2 and
            // text "12.34" it is 1, and 1 >= 2 - 1 refuses another decimal when the caret is past
            // the separator.
            var DigCount = CountDigits();

            if (System.Char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                if (char.IsNumber(e.KeyChar) && SelectionStart > SepIndex &&
                    (DigCount >= DigitsCount - 1) && Text.IndexOf(separator) != -1)
                {
                    e.Handled = true;
                }
                // Digits are refused once the text has 16 or more characters.
                if (char.IsNumber(e.KeyChar) && Text.Length > 15)
                {
                    e.Handled = true;
                }
                // A digit at position 0 with nothing selected would land before the minus sign. If
                // an earlier check already set Handled, the character is still suppressed when the
                // else branch calls base.OnKeyPress.
                if (char.IsNumber(e.KeyChar) && SelectionStart == 0
                    && SelectionLength == 0 && Text.IndexOf('-') != -1)
                {
                    e.Handled = true;
                }
                else
                {
                    base.OnKeyPress(e);
                }
            }
            else
            {
                // Either '.' or ',' inserts the culture separator at the caret if none exists yet;
                // otherwise it only moves the caret behind the existing one.
                if (".".StartsWith(e.KeyChar.ToString()) || ",".StartsWith(e.KeyChar.ToString()))
                {
                    if (Text.IndexOf(separator) == -1)
                    {
                        Text = Text.Insert(SelectionStart, separator);
                    }
                    SelectionStart = (Text.IndexOf(separator) + 1);
                }
                else if (e.KeyChar == '-' && AcceptNegativeValue && Text.IndexOf('-') == -1)
                {
                    // The minus is prepended at most once, only when negatives are allowed, and
                    // the caret is placed after it.
                    Text = "-" + this.Text;
                    SelectionStart = (1);
                }
                // Every non-digit, non-control key ends here as handled, so the TextBox never
                // inserts it itself.
                e.Handled = true;
            }
            SetSelPos();
        }

        /// <summary>
        /// Stores caret position and selection length in SelStart and SelLength, which OnMouseUp
        /// compares with the live selection.
        /// </summary>
        private void SetSelPos()
        {
            SelStart = SelectionStart;
            SelLength = SelectionLength;
        }

        protected override void OnEnter(EventArgs e)
        {
            FirstClick = true;
            base.OnEnter(e);
            // Strips the displayed suffix so the bare number is edited; the Text setter also moves
            // the caret to 0.
            Text = Text.Replace(" " + (Symbol.Replace("\\", String.Empty)), String.Empty);
            SetSelPos();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            SelectAll();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // This is how the constructor's plain zero gains its symbol suffix.
            base.Text = DoubleToStringCurrency(TryParseCurrency(Text));
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            // The caret index is saved because assigning base.Text moves it, and it is restored
            // afterwards. A negative index returns without reformatting.
            int SelIndex = SelectionStart;
            if (SelIndex < 0)
            {
                return;
            }
            base.Text = DoubleToStringCurrency(TryParseCurrency(Text));
            SelectionStart = SelIndex;
            SetSelPos();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (FirstClick && SelStart != SelectionStart)
            {
                var AValue = SelLength;
                var b = SelectionLength;
            }
            FirstClick = false;
            SetSelPos();
        }

        private int CountDigits()
        {
            var SepIndex = Text.IndexOf(separator);
            // For "12.34" this gives (5 - 1) - (2 + 1) = 1, one less than the two decimals.
            // OnKeyPress relies on the result only when a separator exists.
            return (Text.Trim().Length - 1) - (SepIndex + 1);
        }

        private string DoubleToStringCurrency(decimal d)
        {
            // The DecimalFormat pattern, a space and Symbol make up one custom format string, so
            // the characters in Symbol follow .NET format rules.
            return d.ToString(CommonLib.Strings.DecimalFormat(DigitsCount) + " " + Symbol);
        }

        private decimal TryParseCurrency(string AText)
        {
            var nText = string.Empty;
            var DigitsCounterCounter = 0;
            var FirstSeparatorFound = false;

            string NewText = AText;
            // String.Replace rejects an empty search string, so a blank symbol skips the removal.
            if (Symbol.Trim() != String.Empty)
            {
                NewText = NewText.Replace(Symbol, String.Empty);
            }

            //extract only valid decimal numbers from text
            foreach (char t in NewText)
            {
                // Keeps digits, minus signs, ',' and '.'. After the first separator, each kept
                // character raises the counter, and characters past DigitsCount are dropped: with
                // DigitsCount 2, "1.234" keeps "1.23".
                if ((System.Char.IsNumber(t) || t == '-' || t == ',' || t == '.'))
                {
                    if (FirstSeparatorFound)
                    {
                        DigitsCounterCounter += 1;
                    }
                    if (t == ',' || t == '.')
                    {
                        FirstSeparatorFound = true;
                    }
                    if (DigitsCounterCounter <= DigitsCount)
                    {
                        nText += t.ToString();
                    }
                }
            }
            // When the kept text is not numeric, the pattern returned by DecimalFormat is
            // converted in its place.
            if (!CommonLib.Strings.IsNumeric(nText))
            {
                nText = CommonLib.Strings.DecimalFormat(DigitsCount);
            }
            // Both ',' and '.' become the culture separator so that Convert.ToDecimal, which
            // parses with the current culture, reads them as the decimal point.
            nText = nText.Replace(",", separator).Replace(".", separator);
            return System.Convert.ToDecimal(nText);
        }
    }
}
