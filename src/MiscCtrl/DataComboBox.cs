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
                ComboBox.ContextMenuStrip = value ? Menu_Edit : null;
            }
        }

        public bool Sorted
        {
            get { return ComboBox.Sorted; }
            set { ComboBox.Sorted = value; }
        }

        public bool IsFlat
        {
            get { return _IsFlat; }
            set
            {
                _IsFlat = value;
                ComboBox.FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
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
            get { return ComboBox.NoSelectionText; }
            set { ComboBox.NoSelectionText = value; }
        }

        public Color NoSelectionTextColor
        {
            get { return ComboBox.NoSelectionTextColor; }
            set { ComboBox.NoSelectionTextColor = value; }
        }

        public bool NoSelectionVisible
        {
            get { return ComboBox.NoSelectionTextIfEmpty; }
            set { ComboBox.NoSelectionTextIfEmpty = value; }
        }

        [Browsable(false)]
        public override string Text
        {
            get { return ComboBox.Text; }
            set
            {
                if (ComboBox.Items.Count == 0 && !DesignMode)
                    RefreshDropDownList();
                int i = ComboBox.FindStringExact(value);
                if (i != -1 || ComboBox.DropDownStyle == ComboBoxStyle.DropDownList)
                    ComboBox.SelectedIndex = i;
                else
                    ComboBox.Text = value;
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
            string lText = ComboBox.Text;
            string[] lItems;
            string[] lField = _DataBaseBuildListField.Split('.');
            if (lField.Length == 2)
                lItems = DBComboBox.Get(lField[0], lField[1], FileId);
            else if (_DataFieldName != "")
                lItems = DBComboBox.Get(_DataFieldName, FileId);
            else
                return;
            Filling = true;
            ComboBox.BeginUpdate();
            ComboBox.Items.Clear();
            ComboBox.Items.AddRange(lItems);
            ComboBox.EndUpdate();
            int i = ComboBox.FindStringExact(lText);
            if (i != -1 || ComboBox.DropDownStyle == ComboBoxStyle.DropDownList)
                ComboBox.SelectedIndex = i;
            else
                ComboBox.Text = lText;
            Filling = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode && ComboBox.Items.Count == 0)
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
                ToolTipText = ComboBox.Text;
            if (!Filling)
                OnTextChanged(e);
        }

        protected override void ComboBox_TextChanged(object sender, EventArgs e)
        {
            if (!Filling && ComboBox.SelectedIndex == -1)
                OnTextChanged(e);
        }
    }
}
