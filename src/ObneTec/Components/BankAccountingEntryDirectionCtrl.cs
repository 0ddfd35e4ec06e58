/*
 * Wraps a titled drop-down list for choosing a Direction.Types value and keeps the enum value in
 * _Value in step with the list position. RefreshComboBox fills the list from the enum. The Value
 * setter turns an enum value into a list position, and the TextChanged handler turns the chosen
 * position back into a value before raising SelectionChanged. Both conversions shift by one when
 * the None entry is hidden, so they rely on NoneVisible matching the list as last built.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static ObneTec.BankOperation;
using static GfxLib.Screen;
using MiscCtrl;

namespace ObneTec.Components
{
    public partial class BankAccountingEntryDirectionCtrl
           : UserControl
    {
        #region Attributs

        private Boolean _ReadOnly;
        private Boolean _NoneVisible = true;
        /// <summary>
        /// The default is only held here; the constructor never selects it in Cb_List, so until
        /// Value is set, Value returns Debit while the list has no selected item.
        /// </summary>
        private Direction.Types _Value = Direction.Types.Debit;

        #endregion Attributs

        #region Constructeur

        public BankAccountingEntryDirectionCtrl()
        {
            InitializeComponent();

            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            TabStop = true;

            RefreshComboBox();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The label is reset to its base height of 15 before scaling, so the scaled height
            // always starts from that base.
            Lab_Title.Height = 15;
            Lab_Title.BackColor = this.BackColor;

            Lab_Title.Height = GfxLib.Screen.Scale.Factor.ToInt(Lab_Title.Height);
            Cb_List.ItemHeight = GfxLib.Screen.Scale.Factor.ToInt(Cb_List.ItemHeight);
            // The control is sized to fit exactly the label plus the combo box.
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
            // Rebuilding the list here keeps the index offset used by Value and the TextChanged
            // handler consistent with the entries shown.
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

        public Direction.Types Value
        {
            get { return _Value; }
            set
            {
                _Value = value;
                if (!DesignMode)
                {
                    // With NoneVisible false, a value whose integer is 2 selects index 1; setting
                    // None while it is hidden gives -1, which clears the selection.
                    Cb_List.SelectedIndex = Convert.ToInt32(_Value) - (NoneVisible ? 0 : 1);
                }
            }
        }

        #endregion Accesseurs

        #region Evènements

        public event EventHandler SelectionChanged;

        #endregion Evènements

        #region Méthodes

        private void Cb_List_KeyPress(object sender, KeyPressEventArgs e)
        {
            //  pas de sélection car une liste déroulante ne gère pas les actions au clavier mais limite les choix sur les lettes frappées
            e.Handled = true;   //  on signale que l'évènement est traité
        }

        private void Cb_List_TextChanged(object sender, EventArgs e)
        {
            if (Cb_List.SelectedItem != null)
            {
                // This reverses the Value setter: with NoneVisible false, index 1 maps back to the
                // value 2. When nothing is selected, _Value keeps its last value, but the event is
                // still raised.
                _Value = (Direction.Types)Cb_List.SelectedIndex + (NoneVisible ? 0 : 1);
            }

            OnSelectionChanged(e);
        }

        private void RefreshComboBox()
        {
            Cb_List.Items.Clear();
            if (NoneVisible)
                Cb_List.Items.Add(Direction.ToString(Direction.Types.None));
            // The loop starts at 1 because None is added separately above; an enum with three
            // members adds entries for the values 1 and 2.
            for (var i = 1; i < Enum.GetValues(typeof(Direction.Types)).Length; i++)
                Cb_List.Items.Add(Direction.ToString((Direction.Types)i));
        }

        protected virtual void OnSelectionChanged(EventArgs e)
        {
            //  on vérifie qu'au moins un gestionnaire est attaché à l'événement
            //  pour ne pas provoquer d'erreur.
            if (SelectionChanged != null)
                SelectionChanged(this, e);  //  déclenche l'événement
        }

        #endregion Méthodes
    }
}
