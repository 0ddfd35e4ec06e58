using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataBaseLib;

namespace MiscCtrl
{
    /// <summary>
    /// Liste de choix liée à la base : les items viennent de la colonne DataFieldName de la
    /// table COMBOITEMS (DBComboBox.Get), ou des valeurs d'un champ de table quand
    /// DataBaseBuildListField vaut "TABLE.Champ". Si CanEdit, le menu contextuel édite la liste.
    /// </summary>
    [ToolboxBitmap(typeof(ComboBox))]
    public class DataComboBox : TitleComboBoxCtrl
    {
        private string _DataFieldName = "";
        private string _DataBaseBuildListField = "";
        private bool _UseFileId = false;
        private bool _CanEdit = false;
        private bool _IsFlat = false;
        private bool _ActiveToolTip = false;
        private ContextMenuStrip Menu_Edit;

        public DataComboBox() : base()
        {
            Name = "DataComboBox";
            Menu_Edit = new ContextMenuStrip();
            Menu_Edit.Items.Add("Modifier la liste ...", null, Menu_EditList_Click);
        }

        [Description("Colonne de la table COMBOITEMS qui donne la liste")]
        public string DataFieldName
        {
            get { return _DataFieldName; }
            set { _DataFieldName = value; }
        }

        [Description("Champ \"TABLE.Champ\" dont les valeurs forment la liste")]
        public string DataBaseBuildListField
        {
            get { return _DataBaseBuildListField; }
            set { _DataBaseBuildListField = value; }
        }

        [Description("Liste propre au fichier de données ouvert")]
        public bool UseFileId
        {
            get { return _UseFileId; }
            set { _UseFileId = value; }
        }

        [Description("La liste peut être modifiée (menu contextuel)")]
        public bool CanEdit
        {
            get { return _CanEdit; }
            set
            {
                _CanEdit = value;
                Cb_List.ContextMenuStrip = value ? Menu_Edit : null;
            }
        }

        public bool Sorted
        {
            get { return Cb_List.Sorted; }
            set { Cb_List.Sorted = value; }
        }

        public bool IsFlat
        {
            get { return _IsFlat; }
            set
            {
                _IsFlat = value;
                Cb_List.FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
            }
        }

        [Description("Affiche le texte sélectionné en info-bulle")]
        public bool ActiveToolTip
        {
            get { return _ActiveToolTip; }
            set { _ActiveToolTip = value; }
        }

        public string NoSelectionText
        {
            get { return Cb_List.NoSelectionText; }
            set { Cb_List.NoSelectionText = value; }
        }

        public Color NoSelectionTextColor
        {
            get { return Cb_List.NoSelectionTextColor; }
            set { Cb_List.NoSelectionTextColor = value; }
        }

        public bool NoSelectionVisible
        {
            get { return Cb_List.NoSelectionTextIfEmpty; }
            set { Cb_List.NoSelectionTextIfEmpty = value; }
        }

        [Browsable(false)]
        public override string Text
        {
            get { return Cb_List.Text; }
            set
            {
                if (Cb_List.Items.Count == 0 && !DesignMode)
                    RefreshDropDownList();
                int i = Cb_List.FindStringExact(value);
                if (i != -1 || Cb_List.DropDownStyle == ComboBoxStyle.DropDownList)
                    Cb_List.SelectedIndex = i;
                else
                    Cb_List.Text = value;
            }
        }

        private int FileId
        {
            get { return _UseFileId ? AppLib.AppData.Id_File : -1; }
        }

        /// <summary>Relit la liste dans la base en gardant le texte en cours.</summary>
        public void RefreshDropDownList()
        {
            if (!DB.Connection.DBIsOpen())
                return;
            string lText = Cb_List.Text;
            string[] lItems;
            string[] lField = _DataBaseBuildListField.Split('.');
            if (lField.Length == 2)
                lItems = DBComboBox.Get(lField[0], lField[1], FileId);
            else if (_DataFieldName != "")
                lItems = DBComboBox.Get(_DataFieldName, FileId);
            else
                return;
            Filling = true;
            Cb_List.BeginUpdate();
            Cb_List.Items.Clear();
            Cb_List.Items.AddRange(lItems);
            Cb_List.EndUpdate();
            int i = Cb_List.FindStringExact(lText);
            if (i != -1 || Cb_List.DropDownStyle == ComboBoxStyle.DropDownList)
                Cb_List.SelectedIndex = i;
            else
                Cb_List.Text = lText;
            Filling = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode && Cb_List.Items.Count == 0)
                RefreshDropDownList();
        }

        private void Menu_EditList_Click(object sender, EventArgs e)
        {
            if (_ReadOnlyOrNoField())
                return;
            if (DBComboBox.EditDlg(_DataFieldName, FileId))
            {
                Form lForm = FindForm();
                if (lForm != null)
                    DBComboBox.RefreshItemsForAllDataComboBoxCtrl(lForm);
                else
                    RefreshDropDownList();
            }
        }

        private bool _ReadOnlyOrNoField()
        {
            return ReadOnly || _DataFieldName == "";
        }

        protected override void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_ActiveToolTip)
                ToolTipText = Cb_List.Text;
            if (!Filling)
                OnTextChanged(e);
        }

        protected override void ComboBox_TextChanged(object sender, EventArgs e)
        {
            if (!Filling && Cb_List.SelectedIndex == -1)
                OnTextChanged(e);
        }
    }
}
