/*
 * Wraps a titled drop-down list for choosing a BankOperationState and keeps the enum value in
 * _Value in step with the list position. RefreshComboBox fills the list from the enum. The Value
 * setter maps a state to a list index, and the TextChanged handler maps the chosen index back to a
 * state before raising Change. Both mappings shift by one when the None entry is hidden, so
 * NoneVisible must match the list as it was last built.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static ObneTec.Types;
using MiscCtrl;
using static GfxLib.Screen;

namespace ObneTec.Components
{
    public partial class BankOperationStateCtrl
           : UserControl
    {
        #region Attributs

        private Boolean _ReadOnly;
        private Boolean _NoneVisible = true;
        /// <summary>
        /// Checked is only stored as the default; the constructor does not select it in Cb_List, so
        /// the list starts with no selected item while Value returns Checked.
        /// </summary>
        private BankOperationState _Value = BankOperationState.Checked;

        #endregion Attributs

        #region Constructeur

        public BankOperationStateCtrl()
        {
            InitializeComponent();

            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            TabStop = true;

            // The list is built here with the default NoneVisible of true, and rebuilt
            // whenever NoneVisible is set.
            RefreshComboBox();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The label is reset to its base height of 15 before it is scaled, so the scaled
            // height always starts from that base.
            Lab_Title.Height = 15;
            Lab_Title.BackColor = this.BackColor;

            Lab_Title.Height = GfxLib.Screen.Scale.Factor.ToInt(Lab_Title.Height);
            Cb_List.ItemHeight = GfxLib.Screen.Scale.Factor.ToInt(Cb_List.ItemHeight);
            // The control is resized to hold exactly the label and the combo box, with no gap.
            this.Height = Lab_Title.Height + Cb_List.Height;
        }

        #endregion Constructeur

        #region Accesseurs

        public Boolean ReadOnly
        {
            get
            {
                return _ReadOnly;
            }
            set
            {
                _ReadOnly = value;
            }
        }

        public Boolean NoneVisible
        {
            get { return _NoneVisible; }
            set { _NoneVisible = value; RefreshComboBox(); }
        }

        public string Title
        {
            get
            {
                return Lab_Title.Text;
            }
            set
            {
                Lab_Title.Text = value;
            }
        }

        public BankOperationState Value
        {
            get { return _Value; }
            set
            {
                _Value = value;
                if (!DesignMode)
                {
                    // The index is computed from the current NoneVisible: with None hidden, a
                    // state whose integer is 2 selects index 1, and None gives -1, which clears
                    // the selection.
                    Cb_List.SelectedIndex = Convert.ToInt32(_Value) - (NoneVisible ? 0 : 1);
                }
            }
        }

        #endregion Accesseurs

        #region Evènements

        /// <summary>
        /// ChangeHandler has the same signature as EventHandler; Change is raised through OnChange
        /// after every text change of the list.
        /// </summary>
        public delegate void ChangeHandler(object sender, EventArgs e);
        public event ChangeHandler Change;

        #endregion Evènements

        #region Méthodes

        private void Cb_List_KeyPress(object sender, KeyPressEventArgs e)
        {
            //  pas de sélection car une liste déroulante ne gère pas les actions au clavier mais limite les choix sur les lettres frappées
            e.Handled = true;   //  on signale que l'évènement est traité
        }

        private void Cb_List_TextChanged(object sender, EventArgs e)
        {
            if (Cb_List.SelectedItem != null)
            {
                // This reverses the Value setter: with None hidden, index 1 becomes the state with
                // integer 2. With no selected item, _Value keeps its previous state, but Change
                // still fires.
                _Value = (BankOperationState)Cb_List.SelectedIndex + (NoneVisible ? 0 : 1);
            }

            OnChange(e);
        }

        private void RefreshComboBox()
        {
            Cb_List.Items.Clear();
            if (NoneVisible)
                Cb_List.Items.Add(Types.ToString(BankOperationState.None));
            // The loop starts at 1 because None is handled just above; an enum with four members
            // adds entries for the values 1, 2 and 3.
            for (var i = 1; i < Enum.GetValues(typeof(BankOperationState)).Length; i++)
                Cb_List.Items.Add(Types.ToString((BankOperationState)i));
        }

        protected virtual void OnChange(EventArgs e)
        {
            //  on vérifie qu'au moins un gestionnaire est attaché à l'événement
            //  pour ne pas provoquer d'erreur.
            if (Change != null)
                Change(this, e);  //  déclenche l'événement
        }

        #endregion Méthodes
    }
}
