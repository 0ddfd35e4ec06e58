using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Liste des douze mois. Value vaut 1 à 12, ou 0 pour l'item vide (AddNullItem) : aucun mois.
    /// </summary>
    [ToolboxBitmap(typeof(ComboBox))]
    public class MonthComboBox : TitleComboBoxCtrl
    {
        public event EventHandler SelectionChanged;

        private bool _AddNullItem = false;

        public MonthComboBox() : base()
        {
            Name = "MonthComboBox";
            Title = "Mois";
            Cb_List.DropDownStyle = ComboBoxStyle.DropDownList;
            FillList();
        }

        [Description("Ajoute un item vide en tête de liste (Value = 0)")]
        public bool AddNullItem
        {
            get { return _AddNullItem; }
            set
            {
                int lValue = Value;
                _AddNullItem = value;
                FillList();
                Value = lValue;
            }
        }

        [Description("Mois sélectionné (1 à 12, 0 : aucun)")]
        public int Value
        {
            get
            {
                int i = Cb_List.SelectedIndex;
                if (i == -1)
                    return 0;
                return _AddNullItem ? i : i + 1;
            }
            set
            {
                int i = _AddNullItem ? value : value - 1;
                if (value < 0 || value > 12 || i < 0)
                    i = -1;
                Cb_List.SelectedIndex = i;
            }
        }

        private void FillList()
        {
            Filling = true;
            Cb_List.Items.Clear();
            if (_AddNullItem)
                Cb_List.Items.Add("");
            TextInfo lTextInfo = CultureInfo.CurrentCulture.TextInfo;
            for (int m = 1; m <= 12; m++)
                Cb_List.Items.Add(lTextInfo.ToTitleCase(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(m)));
            Filling = false;
        }

        protected override void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Filling && SelectionChanged != null)
                SelectionChanged(this, e);
        }
    }
}
