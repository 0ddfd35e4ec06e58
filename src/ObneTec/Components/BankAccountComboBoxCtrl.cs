using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObneTec.Components
{
    /// <summary>
    /// Liste déroulante des comptes banques du fichier ouvert (BankAccount.List), avec un titre
    /// et des boutons d'ajout / de modification d'un compte.
    /// </summary>
    public partial class BankAccountComboBoxCtrl : UserControl
    {
        private int _Id = -1;
        private bool _AddNullItem = true;
        private bool _EnabledChangeEvent = true;
        private bool _ReadOnly = false;
        private int[] _ExcludeBankId = new int[0];
        // Vrai pendant le remplissage de la liste : aucun SelectionChanged n'est levé
        private bool Filling = false;

        public BankAccountComboBoxCtrl()
        {
            InitializeComponent();
        }

        #region Propriétés

        [Description("Id du compte sélectionné (-1 : aucun)")]
        public int Id
        {
            get { return _Id; }
            set
            {
                _Id = value;
                SelectId();
            }
        }

        [Description("Ajoute un élément vide en tête de liste")]
        public bool AddNullItem { get { return _AddNullItem; } set { _AddNullItem = value; } }

        [Description("Déclenche SelectionChanged au changement de sélection")]
        public bool EnabledChangeEvent { get { return _EnabledChangeEvent; } set { _EnabledChangeEvent = value; } }

        [Description("Comptes exclus de la liste")]
        public int[] ExcludeBankId { get { return _ExcludeBankId; } set { _ExcludeBankId = value ?? new int[0]; } }

        [Description("Lecture seule")]
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set
            {
                _ReadOnly = value;
                Cb_List.Enabled = !value;
                Btn_Add.Enabled = !value;
                Btn_Edit.Enabled = !value;
            }
        }

        [Description("Titre")]
        public string Title { get { return Lab_Title.Text; } set { Lab_Title.Text = value; } }

        [Description("Visibilité du titre")]
        public bool TitleVisible { get { return Lab_Title.Visible; } set { Lab_Title.Visible = value; } }

        [Description("Visibilité du bouton d'ajout")]
        public bool ButtonAddVisible { get { return Btn_Add.Visible; } set { Btn_Add.Visible = value; } }

        [Description("Visibilité du bouton de modification")]
        public bool ButtonEditVisible { get { return Btn_Edit.Visible; } set { Btn_Edit.Visible = value; } }

        [Description("Police de la liste")]
        public Font ComboBoxFont { get { return Cb_List.Font; } set { Cb_List.Font = value; } }

        [Description("Hauteur des éléments de la liste")]
        public int ComboBoxItemHeight { get { return Cb_List.ItemHeight; } set { Cb_List.ItemHeight = value; } }

        #endregion

        #region Liste

        /// <summary>
        /// Recharge la liste des comptes en gardant la sélection
        /// </summary>
        public void RefreshList()
        {
            if (DesignMode || !DataBaseLib.DB.Connection.DBIsOpen())
                return;

            Filling = true;
            BankAccount.List.GetList(Cb_List, ExcludeBankId);
            // GetList met toujours un élément vide (Id -1) en tête
            if (!AddNullItem && Cb_List.DataSource is List<BankAccount.List.Struc> Items && Items.Count > 0 && Items[0].Id == -1)
            {
                Items.RemoveAt(0);
                Cb_List.DataSource = null;
                Cb_List.DataSource = Items;
            }
            SelectId();
            Filling = false;
        }

        private void SelectId()
        {
            if (Cb_List.DataSource is List<BankAccount.List.Struc> Items)
            {
                int Index = Items.FindIndex(x => x.Id == _Id);
                if (Index == -1 && Items.Count > 0 && !AddNullItem)
                {
                    Index = 0;
                    _Id = Items[0].Id;
                }
                bool OldFilling = Filling;
                Filling = true;
                Cb_List.SelectedIndex = Index;
                Filling = OldFilling;
            }
        }

        #endregion

        #region Events

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            RefreshList();
        }

        private void Cb_List_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Filling)
                return;

            _Id = BankAccount.List.GetId(Cb_List);

            if (EnabledChangeEvent)
                OnSelectionChanged(e);
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            int NewId = -1;
            if (Dialog.EnterBankAccount.Show(ref NewId))
            {
                _Id = NewId;
                RefreshList();
                OnSelectionChanged(e);
            }
        }

        private void Btn_Edit_Click(object sender, EventArgs e)
        {
            int EditId = Id;
            if (EditId != -1 && Dialog.EnterBankAccount.Show(ref EditId))
                RefreshList();
        }

        public event EventHandler SelectionChanged;
        protected virtual void OnSelectionChanged(EventArgs e)
        {
            if (SelectionChanged != null)
                SelectionChanged(this, e);
        }

        #endregion
    }
}
