using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Liste déroulante avec un titre au-dessus : base commune de NumComboBox, MonthComboBox,
    /// YesNoComboBox et DataComboBox (propriétés ComboBox*, titre, lecture seule).
    /// </summary>
    [ToolboxItem(false)]
    public partial class TitleComboBoxCtrl : UserControl
    {
        public enum Appearances { Origin, OwnerDraw }

        private Appearances _Appearance = Appearances.Origin;
        private bool _ReadOnly;
        private bool _TitleVisible = true;
        private Font _ReadOnlyFont = new Font("Arial", 8.25F);
        private Font _ComboBoxFont = new Font("Arial", 8.25F);

        /// <summary>Vrai pendant le remplissage de la liste : aucun évènement n'est levé.</summary>
        protected bool Filling;

        public TitleComboBoxCtrl()
        {
            InitializeComponent();
        }

        [Description("Apparence de la liste")]
        public Appearances Appearance
        {
            get { return _Appearance; }
            set
            {
                _Appearance = value;
                if (value == Appearances.OwnerDraw)
                    Cb_List.DrawMode = DrawMode.OwnerDrawFixed;
            }
        }

        [Description("Titre")]
        public string Title
        {
            get { return Lab_Title.Text; }
            set { Lab_Title.Text = value; }
        }

        [Description("Titre visible")]
        public bool TitleVisible
        {
            get { return _TitleVisible; }
            set { _TitleVisible = value; Lab_Title.Visible = value; }
        }

        [Description("Masquer le titre")]
        public bool HideLabel
        {
            get { return !TitleVisible; }
            set { TitleVisible = !value; }
        }

        [Description("Lecture seule")]
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set
            {
                _ReadOnly = value;
                Cb_List.ReadOnly = value;
                Cb_List.Enabled = !value;
                Cb_List.Font = value ? _ReadOnlyFont : _ComboBoxFont;
            }
        }

        [Description("Police en lecture seule")]
        public Font ReadOnlyFont
        {
            get { return _ReadOnlyFont; }
            set { _ReadOnlyFont = value; ReadOnly = _ReadOnly; }
        }

        [Description("Texte de l'info-bulle")]
        public string ToolTipText
        {
            get { return ToolTip_Std.GetToolTip(Cb_List); }
            set { ToolTip_Std.SetToolTip(Cb_List, value); }
        }

        public DrawMode ComboBoxDrawMode
        {
            get { return Cb_List.DrawMode; }
            set { Cb_List.DrawMode = value; }
        }

        public ComboBoxStyle ComboBoxDropDownStyle
        {
            get { return Cb_List.DropDownStyle; }
            set { Cb_List.DropDownStyle = value; }
        }

        public FlatStyle ComboBoxFlatStyle
        {
            get { return Cb_List.FlatStyle; }
            set { Cb_List.FlatStyle = value; }
        }

        public Font ComboBoxFont
        {
            get { return _ComboBoxFont; }
            set { _ComboBoxFont = value; ReadOnly = _ReadOnly; }
        }

        public int ComboBoxItemHeight
        {
            get { return Cb_List.ItemHeight; }
            set { Cb_List.ItemHeight = value; }
        }

        protected virtual void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        protected virtual void ComboBox_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
