using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonType;

namespace MiscCtrl
{
    /// <summary>
    /// Liste Oui / Non (et un item vide pour None si ShowNone). Les libellés peuvent être
    /// remplacés par CustomYesText, CustomNoText et CustomNoneText.
    /// </summary>
    [ToolboxBitmap(typeof(ComboBox))]
    public class YesNoComboBox : TitleComboBoxCtrl
    {
        public delegate void ChangeHandler(object sender, EventArgs e);
        public event ChangeHandler Change;

        private Logical.Item _Value = Logical.Item.None;
        private bool _ShowNone = false;
        private string _CustomYesText = "";
        private string _CustomNoText = "";
        private string _CustomNoneText = "";

        public YesNoComboBox() : base()
        {
            Name = "YesNoComboBox";
            Cb_List.DropDownStyle = ComboBoxStyle.DropDownList;
            FillList();
        }

        public bool ShowNone { get { return _ShowNone; } set { _ShowNone = value; FillList(); } }
        public string CustomYesText { get { return _CustomYesText; } set { _CustomYesText = value; FillList(); } }
        public string CustomNoText { get { return _CustomNoText; } set { _CustomNoText = value; FillList(); } }
        public string CustomNoneText { get { return _CustomNoneText; } set { _CustomNoneText = value; FillList(); } }

        private string YesText { get { return _CustomYesText != "" ? _CustomYesText : "Oui"; } }
        private string NoText { get { return _CustomNoText != "" ? _CustomNoText : "Non"; } }
        private string NoneText { get { return _CustomNoneText; } }

        [Description("Valeur sélectionnée")]
        public Logical.Item Value
        {
            get { return _Value; }
            set
            {
                _Value = value;
                SelectValue();
            }
        }

        public bool Checked
        {
            get { return _Value == Logical.Item.Yes; }
            set { Value = value ? Logical.Item.Yes : Logical.Item.No; }
        }

        /// <summary>Libellé de la valeur sélectionnée ; l'affecter sélectionne l'item de même libellé.</summary>
        [Browsable(false)]
        public override string Text
        {
            get { return Cb_List.Text; }
            set
            {
                if (value == YesText)
                    Value = Logical.Item.Yes;
                else if (value == NoText)
                    Value = Logical.Item.No;
                else
                    Value = Logical.Item.None;
            }
        }

        private void FillList()
        {
            Filling = true;
            Cb_List.Items.Clear();
            Cb_List.Items.Add(YesText);
            Cb_List.Items.Add(NoText);
            if (_ShowNone)
                Cb_List.Items.Add(NoneText);
            Filling = false;
            SelectValue();
        }

        private void SelectValue()
        {
            Filling = true;
            switch (_Value)
            {
                case Logical.Item.Yes: Cb_List.SelectedIndex = 0; break;
                case Logical.Item.No: Cb_List.SelectedIndex = 1; break;
                default: Cb_List.SelectedIndex = _ShowNone ? 2 : -1; break;
            }
            Filling = false;
        }

        protected override void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Filling)
                return;
            switch (Cb_List.SelectedIndex)
            {
                case 0: _Value = Logical.Item.Yes; break;
                case 1: _Value = Logical.Item.No; break;
                default: _Value = Logical.Item.None; break;
            }
            if (Change != null)
                Change(this, e);
        }
    }
}
