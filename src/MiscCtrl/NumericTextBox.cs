using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// DecimalTextBox avec bornes (Minimum, Maximum quand MinMaxEnabled), pas des flèches haut/bas
    /// (Increment quand UpDownKeyIncrement) et valeur toujours négative (ForceNegativeValue).
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.TextBox))]
    public class NumericTextBox : DecimalTextBox
    {
        private decimal _Minimum;
        private bool _MinMaxEnabled;
        private decimal _Increment = 1;
        private bool _UpDownKeyIncrement;
        private bool _ForceNegativeValue;

        [Description("Valeur minimum (si MinMaxEnabled)")]
        public decimal Minimum
        {
            get { return _Minimum; }
            set { _Minimum = value; }
        }

        [Description("Applique Minimum et Maximum")]
        public bool MinMaxEnabled
        {
            get { return _MinMaxEnabled; }
            set { _MinMaxEnabled = value; }
        }

        [Description("Pas des flèches haut et bas")]
        public decimal Increment
        {
            get { return _Increment; }
            set { _Increment = value; }
        }

        [Description("Les flèches haut et bas changent la valeur de Increment")]
        public bool UpDownKeyIncrement
        {
            get { return _UpDownKeyIncrement; }
            set { _UpDownKeyIncrement = value; }
        }

        [Description("La valeur est toujours négative")]
        public bool ForceNegativeValue
        {
            get { return _ForceNegativeValue; }
            set { _ForceNegativeValue = value; }
        }

        /// <summary>Valeur ramenée dans les bornes et au signe demandé.</summary>
        public decimal CheckValue(decimal aValue)
        {
            if (_ForceNegativeValue && aValue > 0)
                aValue = -aValue;
            if (_MinMaxEnabled)
            {
                if (aValue < _Minimum)
                    aValue = _Minimum;
                if (aValue > Maximum)
                    aValue = Maximum;
            }
            return aValue;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (_UpDownKeyIncrement && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
            {
                Value = CheckValue(Value + (e.KeyCode == Keys.Up ? _Increment : -_Increment));
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            decimal lValue = Value;
            if (CheckValue(lValue) != lValue)
                Value = CheckValue(lValue);
        }
    }
}
