using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Liste de nombres de MinValue à MaxValue avec un titre (Text). Le libellé d'un item est
    /// ItemText (+ ItemPlural au-delà de 1) placé avant ou après le nombre selon ItemPos.
    /// </summary>
    [ToolboxBitmap(typeof(ComboBox))]
    public class NumComboBox : TitleComboBoxCtrl
    {
        public enum ItemPosType { BeforeValue, AfterValue }

        public delegate void ChangeHandler(object sender, EventArgs e);
        public event ChangeHandler Change;

        private int _MinValue = 0;
        private int _MaxValue = 10;
        private int _Value = 0;
        private string _ItemText = "";
        private string _ItemPlural = "";
        private string _FirstItemText = "";
        private string _ZeroItemText = "";
        private bool _ShowFirstValue = true;
        private ItemPosType _ItemPos = ItemPosType.AfterValue;

        public NumComboBox() : base()
        {
            Name = "NumComboBox";
            FillList();
        }

        [Description("Titre")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return Title; }
            set { Title = value; }
        }

        public int MinValue { get { return _MinValue; } set { _MinValue = value; FillList(); } }
        public int MaxValue { get { return _MaxValue; } set { _MaxValue = value; FillList(); } }
        public string ItemText { get { return _ItemText; } set { _ItemText = value; FillList(); } }
        public string ItemPlural { get { return _ItemPlural; } set { _ItemPlural = value; FillList(); } }
        public string FirstItemText { get { return _FirstItemText; } set { _FirstItemText = value; FillList(); } }
        public string ZeroItemText { get { return _ZeroItemText; } set { _ZeroItemText = value; FillList(); } }
        public bool ShowFirstValue { get { return _ShowFirstValue; } set { _ShowFirstValue = value; FillList(); } }
        public ItemPosType ItemPos { get { return _ItemPos; } set { _ItemPos = value; FillList(); } }

        [Description("Valeur sélectionnée")]
        public int Value
        {
            get
            {
                // En saisie libre (DropDown), un nombre tapé compte aussi.
                int n;
                if (Cb_List.DropDownStyle != ComboBoxStyle.DropDownList && int.TryParse(Cb_List.Text.Trim(), out n))
                    return n;
                return _Value;
            }
            set
            {
                _Value = value;
                SelectValue();
            }
        }

        /// <summary>Libellé de l'item de la valeur n.</summary>
        public string GetItemText(int n)
        {
            if (n == 0 && _ZeroItemText != "")
                return _ZeroItemText;
            string lValue = n.ToString();
            if (n == _MinValue && _FirstItemText != "")
            {
                if (!_ShowFirstValue)
                    return _FirstItemText;
                return _ItemPos == ItemPosType.AfterValue ? lValue + _FirstItemText : _FirstItemText + lValue;
            }
            string lText = _ItemText + (n > 1 ? _ItemPlural : "");
            return _ItemPos == ItemPosType.AfterValue ? lValue + lText : lText + lValue;
        }

        private void FillList()
        {
            Filling = true;
            Cb_List.Items.Clear();
            for (int n = _MinValue; n <= _MaxValue; n++)
                Cb_List.Items.Add(GetItemText(n));
            if (_ZeroItemText != "" && (0 < _MinValue || 0 > _MaxValue))
                Cb_List.Items.Add(_ZeroItemText);
            Filling = false;
            SelectValue();
        }

        private int IndexOfValue(int n)
        {
            if (n >= _MinValue && n <= _MaxValue)
                return n - _MinValue;
            if (n == 0 && _ZeroItemText != "" && Cb_List.Items.Count > _MaxValue - _MinValue + 1)
                return Cb_List.Items.Count - 1;
            return -1;
        }

        private void SelectValue()
        {
            Filling = true;
            int i = IndexOfValue(_Value);
            Cb_List.SelectedIndex = i;
            if (i == -1 && Cb_List.DropDownStyle != ComboBoxStyle.DropDownList)
                Cb_List.Text = _Value.ToString();
            Filling = false;
        }

        protected override void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Filling)
                return;
            int i = Cb_List.SelectedIndex;
            if (i != -1)
                _Value = i <= _MaxValue - _MinValue ? _MinValue + i : 0;
            OnChange(e);
        }

        protected override void ComboBox_TextChanged(object sender, EventArgs e)
        {
            // Saisie libre : la valeur suit le nombre tapé.
            int n;
            if (!Filling && Cb_List.DropDownStyle != ComboBoxStyle.DropDownList && int.TryParse(Cb_List.Text.Trim(), out n) && n != _Value)
            {
                _Value = n;
                OnChange(e);
            }
        }

        protected virtual void OnChange(EventArgs e)
        {
            if (Change != null)
                Change(this, e);
        }
    }
}
