/*
 * Keeps a TextBox holding one decimal value, displayed through the .NET custom numeric format held
 * in Mask; the decimal limit DigitsCount is derived from that format. TryParseCurrency turns
 * whatever text is present into a decimal, and DoubleToStringCurrency formats it with Mask.
 * OnLeave clamps the parsed value between Minimun and Maximum before formatting. While the box is
 * being edited, OnEnter replaces the display with the CommonLib.Strings.ExtractNumber form of the
 * text. OnKeyPress filters digits, the separator and the minus sign per keystroke, and SetSelPos
 * records the caret after keys, focus entry, leave and mouse-up.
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
    public class NumericMaskedTextBox:TextBox
    {
        private string separator;
        /// <summary>
        /// Number of decimals allowed. It is recalculated whenever Mask is set, and its initial 2
        /// matches the default "0.00".
        /// </summary>
        private int DigitsCount = 2;
        private string _Mask = "0.00";
        private bool _AcceptNegativeValue = true;

        private bool FirstClick;
        private int SelStart;
        private int SelLength;
        private decimal _Maximum;
        /// <summary>
        /// Both bounds start at zero, so until they are set OnLeave turns any positive entry into
        /// Maximum and any negative entry into Minimun, both 0.
        /// </summary>
        private decimal _Minimun;

        public string Mask
        {
            get
            {
                return _Mask;
            }
            set
            {
                _Mask = value;
                // Resets the shown value to zero in the new format; the digit count below is read
                // from this text.
                base.Text = ((decimal)0).ToString(value);
                SelectionStart = 0;
                // DigitsCount follows the number of decimals shown by the new pattern.
                if (Text.IndexOf('.') == -1 && Text.IndexOf(',') == -1)
                {
                    DigitsCount = 0;
                }
                else
                {
                    // Counts digits after the last ',' or '.', because the culture decides which
                    // one appears: "0.00" formats zero as "0.00" and gives 2, while "#,##0" gives
                    // "0" and 0.
                    DigitsCount = Text.Skip(Text.LastIndexOfAny(new[] { ',', '.' }) + 1).Count(char.IsDigit);
                }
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

        public decimal Minimun
        {
            get
            {
                return _Minimun;
            }
            set
            {
                _Minimun = value;
            }
        }

        public new string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // Empty or whitespace text is replaced by zero formatted with what
                // CommonLib.Strings.ExtractNumber returns for Mask; each assignment moves the
                // caret to 0.
                base.Text = value.Trim().Length > 0 ? value : ((decimal)0).ToString(CommonLib.Strings.ExtractNumber( Mask));
                SelectionStart = 0;
            }
        }

        public decimal Value
        {
            get
            {
                return TryParseCurrency(Text);
            }
            set
            {
                // value.ToString() is reparsed so decimals beyond DigitsCount are dropped before
                // Mask is applied. No range clamp happens here, only in OnLeave.
                base.Text = DoubleToStringCurrency(TryParseCurrency(value.ToString()));
                SelectionStart = 0;
            }
        }

        public NumericMaskedTextBox()
        {
            separator = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;

            this.SuspendLayout();
            Font = new Font("Arial", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Name = "NumericMaskedTextBox";
            // Matches the default Mask "0.00".
            Text = ((decimal)0.0).ToString("0.00");
            ResumeLayout(false);
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            var SepIndex = Text.IndexOf(separator);
            var CurrencyValue = TryParseCurrency(Text);
            var DigCount = CountDigits();

            if (System.Char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                // CountDigits is one below the decimals present, so a digit after the separator is
                // refused once DigitsCount decimals exist.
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
                // A digit at position 0 with nothing selected would land before the minus sign.
                // Handled set by an earlier check still suppresses the character when the else
                // branch runs.
                if (char.IsNumber(e.KeyChar) && SelectionStart == 0
                    && SelectionLength==0 && Text.IndexOf('-') != -1)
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
                // The separator key is honoured only when the mask shows decimals. With
                // DigitsCount 0 it falls through to Handled and is dropped.
                if (DigitsCount > 0 &&
                    (".".StartsWith(e.KeyChar.ToString()) || ",".StartsWith(e.KeyChar.ToString())))
                {
                    if (Text.IndexOf(separator) == -1)
                    {
                        Text = Text.Insert(SelectionStart, separator);
                    }
                    SelectionStart = (Text.IndexOf(separator) + 1);
                }
                else if (e.KeyChar == '-' && AcceptNegativeValue && Text.IndexOf('-')==-1)
                {
                    // The minus is prepended at most once, only when negatives are allowed, and
                    // the caret is placed after it.
                    Text = "-" + this.Text;
                    SelectionStart = (1);
                }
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
            // The assignment runs through the Text setter, so an empty result becomes zero and the
            // caret moves to 0.
            Text = CommonLib.Strings.ExtractNumber(Text);
            SetSelPos();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            SelectAll();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Reformats with Mask, without the range clamp that OnLeave applies.
            base.Text = DoubleToStringCurrency(TryParseCurrency(Text));
        }
     
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            int SelIndex = SelectionStart;
            if (SelIndex < 0)
            {
                return;
            }
            // Clamps before formatting: with Maximum 100, Minimun 0 and Mask "0.00", an entry of
            // 150 is shown as 100 formatted by the mask.
            if (TryParseCurrency(Text) > Maximum)
            {
               base.Text= DoubleToStringCurrency(Maximum);
            }
            else if (TryParseCurrency(Text) < Minimun)
            {
                base.Text =  DoubleToStringCurrency(Minimun);
            }
            else
            {
                base.Text = DoubleToStringCurrency(TryParseCurrency(Text));
            }
            // The caret index saved before base.Text was reassigned is restored here.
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
            // For "12.34" this gives (5 - 1) - (2 + 1) = 1, one less than the two decimals
            // present.
            return (Text.Trim().Length -1) - (SepIndex + 1);
        }

        private string DoubleToStringCurrency(decimal d)
        {
            // Mask is the whole format, so any literal text it contains is part of the displayed
            // value.
            return d.ToString(Mask);
        }

        private decimal TryParseCurrency(string text)
        {
            var AText = string.Empty;
            var DigitsCounterCounter = 0;
            var FirstSeparatorFound = false;
            var CharIndex = -1;
            // The decimal point is the last occurrence of the culture separator. Failing that,
            // when decimals are allowed, the last ',' or '.' stands in for it, so text typed with
            // either character still parses.
            var DecimalIndex = text.LastIndexOf(separator);
            if (DecimalIndex == -1 && DigitsCount > 0)
            {
                DecimalIndex = text.LastIndexOfAny(new[] { ',', '.' });
            }
            //extract only valid decimal numbers from text
            foreach (char t in text)
            {
                CharIndex += 1;
                // Digits, minus signs and the decimal separator are kept; other separators are
                // grouping and are dropped. From the decimal separator on, each kept character
                // counts toward the decimal limit.
                if ((System.Char.IsNumber(t) || t == '-' || t == ',' || t == '.'))
                {
                    // Commas and periods other than the decimal point count as grouping and are
                    // skipped. With separator '.' and DigitsCount 2, "1,234.567" keeps "1234.56".
                    // With DigitsCount 0 and no culture separator in the text, DecimalIndex stays
                    // -1, so "1.234" keeps "1234".
                    if ((t == ',' || t == '.') && CharIndex != DecimalIndex)
                    {
                        continue;
                    }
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
                        AText += t.ToString();
                    }
                }
            }
            // When the kept text is not numeric, the pattern ExtractNumber returns for Mask is
            // converted in its place.
            if (!CommonLib.Strings.IsNumeric(AText))
            {
                AText = CommonLib.Strings.ExtractNumber(Mask);
            }
            // Maps any remaining ',' or '.' to the culture separator so that Convert.ToDecimal,
            // parsing with the current culture, reads it as the decimal point.
            AText = AText.Replace(",", separator).Replace(".", separator);
            return System.Convert.ToDecimal(AText);
        }
    }
}
