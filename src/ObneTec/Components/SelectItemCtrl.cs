/*
 * Lets the user choose the item, or several linked items, attached to a bank operation, and shows
 * the choice either in a combo box or in a bordered label, with small image buttons to select,
 * select by expense or receipt, and clear. Property setters funnel into two routines:
 * ControlsState works out which controls and buttons are visible and enabled from ReadOnly,
 * DropDownList, ItemType and ShowDeleteBtn, and then always calls ControlsLayount, which places
 * the visible buttons right to left. RefreshCtrl reloads the displayed text from the database by
 * OperationId or Id and ends in ControlsState. The button handlers open selection dialogs, change
 * links, refresh the display and raise the control's events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObneTec.Components
{
    /// <summary>
    /// Controle de sélection de poste
    /// </summary>
    public class SelectItemCtrl : UserControl
    {   
        #region Composants

        /// <summary>
        /// Container created in InitializeComponent that owns the ToolTip, so Dispose releases it
        /// through this field.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Combo shown when DropDownList is true; RefreshCtrl fills it with the operation's linked
        /// items, and its text also feeds the enabling of the clear button.
        /// </summary>
        private MiscCtrl.ModComboBox Cb_Data;
        private ToolTip ToolTip_Std;
        /// <summary>
        /// Bordered text display used when DropDownList is false or ReadOnly is true; in those
        /// cases RefreshCtrl writes the single item's full string here.
        /// </summary>
        private MiscCtrl.LabelPlus Lab_Data;
        private MiscCtrl.ImageBtn Btn_UnSelect;
        private MiscCtrl.ImageBtn Btn_Select;
        private MiscCtrl.ImageBtn Btn_Select_Expense;
        private MiscCtrl.ImageBtn Btn_Select_Receipt;
        private Label Lab_Title;
        /// <summary>
        /// Overlay label drawn over the combo in drop-down mode; it holds the text RefreshCtrl gets
        /// from ItemLink.GetLabel and is shown and hidden together with the combo.
        /// </summary>
        private MiscCtrl.LabelPlus Lab_cb;

        #endregion

        #region Propriete

        /// <summary>
        /// Content serialization makes the designer save the nested Visible and Enabled values
        /// rather than the object reference; ControlsState later overwrites Visible, so only
        /// Enabled set here reaches the select button.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlSelectState
        {
            get { return _ControlSelectState; }
            // Replacing the state object re-runs layout only; button visibility is not recomputed
            // until ControlsState runs.
            set { _ControlSelectState = value; ControlsLayount(); }
        }
        [Description("Etat du controle de sélection")]
        private Ctrls.Properties.ControlState _ControlSelectState = new Ctrls.Properties.ControlState();

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlSelectExpenseState
        {
            get { return _ControlSelectExpenseState; }
            set { _ControlSelectExpenseState = value; ControlsLayount(); }
        }
        [Description("Etat du controle de sélection d'un poste de dépense")]
        private Ctrls.Properties.ControlState _ControlSelectExpenseState = new Ctrls.Properties.ControlState();

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlSelectReceiptState
        {
            get { return _ControlSelectReceiptState; }
            set { _ControlSelectReceiptState = value; ControlsLayount(); }
        }
        [Description("Etat du controle de sélection d'un poste de recette")]
        private Ctrls.Properties.ControlState _ControlSelectReceiptState = new Ctrls.Properties.ControlState();

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlUnSelectState
        {
            get { return _ControlUnSelectState; }
            set { _ControlUnSelectState = value; ControlsLayount(); }
        }
        [Description("Etat du controle de désélection d'un poste")]
        private Ctrls.Properties.ControlState _ControlUnSelectState = new Ctrls.Properties.ControlState();


        [Description("Titre")]
        public String Title
        {
            // Reads and writes the title label directly, so no field is kept and the value
            // survives only as long as the label.
            get { return Lab_Title.Text; }
            set { Lab_Title.Text = value; }
        }
        public bool TitleVisible
        {
            get { return _TitleVisible; }
            // Hiding the title also changes the height computed in OnLoad and the vertical
            // centring in ControlsLayount, which subtract the title height only while it is
            // visible.
            set { _TitleVisible = value; Lab_Title.Visible = value; }
        }
        [Description("Visibilité du titre")]
        private bool _TitleVisible = true;
        

        public bool ReadOnly
        {
            get { return _ReadOnly; }
            // Setting ReadOnly recomputes state at once: the combo is hidden and disabled, the
            // label gets ReadOnlyCtrlBackColor, and all four buttons are hidden.
            set { _ReadOnly = value; ControlsState(); }            
        }
        [Description("Lecture seule")]
        private bool _ReadOnly;

        public Color ReadOnlyCtrlBackColor
        {
            get { return _ReadOnlyCtrlBackColor; }
            // Only stored; the new colour shows on the label the next time ControlsState runs.
            set { _ReadOnlyCtrlBackColor = value; }
        }
        [Description("Couleur du fond du controle en lecture seule")]
        private Color _ReadOnlyCtrlBackColor = Color.WhiteSmoke;

        public FlatStyle ControlFlatStyle
        {
            get { return _ControlFlatStyle; }
            set
            {
                // Applies the style to the combo and toggles all four borders of the data label
                // together, so that both display modes keep the same look.
                _ControlFlatStyle = value;
                Cb_Data.FlatStyle = value;
                if (value == FlatStyle.Flat)
                {
                    Lab_Data.Borders.TopVisible = false;
                    Lab_Data.Borders.BottomVisible = false;
                    Lab_Data.Borders.LeftVisible = false;
                    Lab_Data.Borders.RightVisible = false;
                }
                else
                {
                    Lab_Data.Borders.TopVisible = true;
                    Lab_Data.Borders.BottomVisible = true;
                    Lab_Data.Borders.LeftVisible = true;
                    Lab_Data.Borders.RightVisible = true;
                }
            }
        }
        [Description("Style d'un controle")]
        private FlatStyle _ControlFlatStyle = FlatStyle.Standard;


        public override string Text
        {
            // The value always comes from the combo, so text typed into _Text alone is replaced on
            // the next read.
            get { _Text = this.Cb_Data.Text; return _Text; }
            set { _Text = value; this.Cb_Data.Text = _Text; }
        }
        [Description("Texte"), EditorBrowsable(EditorBrowsableState.Always), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Bindable(true)]
        private String _Text = "";

        public BankItem.Type.Item ItemType
        {
            get { return _ItemType; }
            // ItemType decides which select buttons ControlsState shows: None shows both the
            // expense and receipt buttons, Expense shows only the expense one, and any other value
            // shows only the receipt one.
            set { _ItemType = value; ControlsState(); }
        }
        [Description("Type")]
        private BankItem.Type.Item _ItemType = BankItem.Type.Item.Expense;

        public int OperationId
        {
            get { return _OperationId; }
            // Changing the operation reloads the combo or label from the database for that
            // operation.
            set { _OperationId = value; RefreshCtrl(); }
        }
        /// <summary>
        /// -1 is the default before an operation is assigned.
        /// </summary>
        [Description("Id de l'opération")]
        private int _OperationId = -1;

        public int Id
        {
            get { return _Id; }
            // SelectionChanged is raised before RefreshCtrl, so handlers see the new Id while the
            // display still shows the previous text.
            set { _Id = value; OnSelectionChanged(new EventArgs()); RefreshCtrl(); }
        }
        /// <summary>
        /// -1 stands for no item; SelectedItemType and Btn_Delete_Click both rely on that value.
        /// </summary>
        [Description("Id du poste")]
        private int _Id = -1;

        public bool DropDownList
        {
            get { return _DropDownList; }
            // Only swaps visibility between combo and label; the overlay label and button states
            // follow on the next ControlsState call.
            set
            {
                _DropDownList = value;
                if (value)
                {
                    Cb_Data.Visible = true;
                    this.Lab_Data.Visible = false;
                }
                else
                {
                    Cb_Data.Visible = false;
                    this.Lab_Data.Visible = true;
                }
            }
        }
        [Description("Affichage de la liste")]
        private bool _DropDownList = true;

        public bool SingleSelectMode
        {
            get { return _SingleSelectMode; }
            // Chooses the branch in RefreshCtrl and Btn_Select_Click: true works on Id alone,
            // false works on the links stored for OperationId.
            set { _SingleSelectMode = value; }
        }
        [Description("Mode se sélection")]
        private bool _SingleSelectMode = false;

        public bool ShowDeleteBtn
        {
            get { return _ShowDeleteBtn; }
            // Shows or hides the clear button; whether it is enabled still depends on there being
            // text to clear.
            set { _ShowDeleteBtn = value; ControlsState(); }
        }
        [Description("Bouton de suppression")]
        private bool _ShowDeleteBtn = false;

        #region Data

        [Description("Type du poste sélectionné")]
        public BankItem.Type.Item SelectedItemType
        {
            get
            {
                // Starts from None so an unset Id (-1) never triggers a database lookup.
                BankItem.Type.Item Type = BankItem.Type.Item.None;
                if (this.Id != -1)
                    Type = BankItem.GetType(this.Id);
                return Type;
            }
        }
        #endregion

        #endregion

        #region Constructeur

        public SelectItemCtrl()
        {
            // Styles are applied after the child controls exist; ContainerControl is turned off so
            // the control itself stays a plain selectable control.
            InitializeComponent();

            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.ContainerControl, false);

        }

        #endregion

        #region Methode

        #region Surcharge
        /// <summary>
        /// Surcharge OnLoad
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Sizing is done on load rather than in the constructor so that the scale factor and
            // the BackColor assigned by the parent are known.
            base.OnLoad(e);

            // The title is reset to 15 before scaling, so the scale is applied to the base height
            // and not to a height that was already changed.
            Lab_Title.Height = 15;
            Lab_Title.BackColor = this.BackColor;
            Lab_Title.Height = GfxLib.Screen.Scale.Factor.ToInt(Lab_Title.Height);
            Cb_Data.ItemHeight = GfxLib.Screen.Scale.Factor.ToInt(Cb_Data.ItemHeight);
            Lab_Data.Height = Cb_Data.Height;
            Lab_cb.Height = Lab_Title.Height;

            // Fits the control exactly: with a visible title of 15 and a combo of 20, the control
            // becomes 35 high (at a factor that leaves values unchanged).
            this.Height = (this.TitleVisible ? Lab_Title.Height : 0) + Cb_Data.Height;

            if (this.DropDownList)
            {
                Cb_Data.Visible = true;
                Lab_Data.Visible = false;
            }
            else
            {
                Cb_Data.Visible = false;
                Lab_Data.Visible = true;
            }

            // Keeps the drop-down list at least 400 scaled pixels wide, even when the control
            // itself is narrower.
            if (Cb_Data.DropDownWidth < GfxLib.Screen.Scale.Factor.ToInt(400))
                Cb_Data.DropDownWidth = GfxLib.Screen.Scale.Factor.ToInt(400);

            // State first, then layout, because layout reads the Visible flags that ControlsState
            // sets.
            ControlsState();
            ControlsLayount();

        }

        private void Ctrl_Resize(object sender, EventArgs e)
        {
            // Button positions are derived from Width, so every resize has to place them again.
            ControlsLayount();
        }

        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: managed components are released only on an explicit
            // dispose, never from the finalizer path.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Central state routine called by most setters and handlers; it derives the four
        /// ControlState objects, copies them onto the buttons, and finishes with layout.
        /// </summary>
        private void ControlsState()
        {
            if (this.ReadOnly)
                Lab_Data.BackColor = ReadOnlyCtrlBackColor;
            else
                Lab_Data.BackColor = Color.White;


            // Read-only wins over every other setting: it forces label mode and hides every
            // button, whatever DropDownList, ItemType or ShowDeleteBtn hold.
            if (this.ReadOnly)
            {
                Cb_Data.Visible = false;
                this.Lab_Data.Visible = true;

                this.ControlSelectState.Visible = false;
                this.ControlSelectExpenseState.Visible = false;
                this.ControlSelectReceiptState.Visible = false;
                this.ControlUnSelectState.Visible = false;
            }
            else
            {
                if (this.DropDownList)
                {
                    Cb_Data.Visible = true;
                    this.Lab_cb.Visible = true;
                    this.Lab_Data.Visible = false;

                    Cb_Data.TabStop = true;
                    Cb_Data.BackColor = Color.White;
                    // In drop-down mode the combo is switched to an editable style;
                    // Cb_List_KeyPress swallows key presses, so its text still cannot be typed.
                    Cb_Data.DropDownStyle = ComboBoxStyle.DropDown;
                }
                else
                {
                    Cb_Data.Visible = false;
                    this.Lab_cb.Visible = false;
                    this.Lab_Data.Visible = true;
                }

                // With no fixed type the user may pick either kind, so both typed buttons appear
                // and the generic select button is hidden.
                if (this.ItemType == BankItem.Type.Item.None)
                {
                    this.ControlSelectExpenseState.Visible = true;
                    this.ControlSelectReceiptState.Visible = true;
                    this.ControlSelectState.Visible = false;
                }
                else
                {
                    this.ControlSelectExpenseState.Visible = false;
                    this.ControlSelectReceiptState.Visible = false;
                    this.ControlSelectState.Visible = false;
                    if (this.ItemType == BankItem.Type.Item.Expense)
                        this.ControlSelectExpenseState.Visible = true;
                    else
                        this.ControlSelectReceiptState.Visible = true;
                }

                this.ControlUnSelectState.Visible = this.ShowDeleteBtn;

                // The clear button is enabled as soon as any of the three displays holds text;
                // Ed_TextChanged re-runs this when the combo text changes.
                if (Cb_Data.Text != String.Empty || Lab_Data.Text != String.Empty || Lab_cb.Text != String.Empty)
                    this.ControlUnSelectState.Enabled = true;
                else
                    this.ControlUnSelectState.Enabled = false;

            }

            Cb_Data.Enabled = !this.ReadOnly;
            // The button widgets mirror the state objects; Enabled for the three select buttons
            // comes only from what the designer or caller set on those objects.
            Btn_Select.Visible = this.ControlSelectState.Visible;
            Btn_Select.Enabled = this.ControlSelectState.Enabled;
            Btn_Select_Expense.Visible = this.ControlSelectExpenseState.Visible;
            Btn_Select_Expense.Enabled = this.ControlSelectExpenseState.Enabled;
            Btn_Select_Receipt.Visible = this.ControlSelectReceiptState.Visible;
            Btn_Select_Receipt.Enabled = this.ControlSelectReceiptState.Enabled;
            Btn_UnSelect.Visible = this.ControlUnSelectState.Visible;
            Btn_UnSelect.Enabled = this.ControlUnSelectState.Enabled;

            this.ControlsLayount();
        }

        /// <summary>
        /// Lays buttons out right to left from the right edge, 20 scaled pixels apart, in the order
        /// clear, select, expense, receipt, skipping hidden ones.
        /// </summary>
        private void ControlsLayount()
        {
            // Boutons de droite à gauche
            int Left = this.Width - GfxLib.Screen.Scale.Factor.ToInt(14 + (DropDownList ? 20 : 5));

            // Position dans le controle
            int Top = (this.TitleVisible ? Lab_Title.Height : 0) + (((this.Height - (this.TitleVisible ? Lab_Title.Height : 0)) - Btn_UnSelect.Height) / 2) + 1;

            // Grows by 10 for each visible button and becomes the right text padding of both
            // labels; for example, with clear and expense visible it is 20.
            int TextRigthMargin = 0;

            // Example at unit scale: width 367 in drop-down mode gives Left 367 - 34 = 333; with
            // title 15, height 35 and button height 15, Top is 15 + (20 - 15) / 2 + 1 = 18.
            if (ControlUnSelectState.Visible)
            {
                if(TextRigthMargin == 0)
                    Btn_UnSelect.Width = GfxLib.Screen.Scale.Factor.ToInt(14);
                else
                    Btn_UnSelect.Size = GfxLib.Screen.Scale.Factor.ToSize(new Size(20, 15));

                Btn_UnSelect.Top = Top; Btn_UnSelect.Left = Left;
                Left -= GfxLib.Screen.Scale.Factor.ToInt(20);
                TextRigthMargin += 10;
            }

            if (ControlSelectState.Visible)
            {
                // The first visible button is 14 wide and the later ones 20 wide, all 15 high
                // before scaling.
                if (TextRigthMargin == 0)
                    Btn_Select.Size = GfxLib.Screen.Scale.Factor.ToSize(new Size(14, 15));
                else
                    Btn_Select.Size = GfxLib.Screen.Scale.Factor.ToSize(new Size(20, 15));

                Btn_Select.Top = Top; Btn_Select.Left = Left;
                Left -= GfxLib.Screen.Scale.Factor.ToInt(20);
                TextRigthMargin += 10;
            }

            if (ControlSelectExpenseState.Visible)
            {
                if (TextRigthMargin == 0)
                    Btn_Select_Expense.Size = GfxLib.Screen.Scale.Factor.ToSize(new Size(14, 15));
                else
                    Btn_Select_Expense.Size = GfxLib.Screen.Scale.Factor.ToSize(new Size(20, 15));

                Btn_Select_Expense.Top = Top; Btn_Select_Expense.Left = Left;
                Left -= GfxLib.Screen.Scale.Factor.ToInt(20);
                TextRigthMargin += 10;
            }

            if (ControlSelectReceiptState.Visible)
            {
                if (TextRigthMargin == 0)
                    Btn_Select_Receipt.Size = GfxLib.Screen.Scale.Factor.ToSize(new Size(14, 15));
                else
                    Btn_Select_Receipt.Size = GfxLib.Screen.Scale.Factor.ToSize(new Size(20, 15));

                Btn_Select_Receipt.Top = Top; Btn_Select_Receipt.Left = Left;
                Left -= GfxLib.Screen.Scale.Factor.ToInt(20);
                TextRigthMargin += 10;
            }

            // Padding on the data label is not scaled, while the overlay label's padding below is
            // scaled.
            Lab_Data.TextMargin = new Padding(2, 4, TextRigthMargin, 2);

            Lab_cb.Left = 1;
            // Centred vertically in the area under the title with the same formula as the buttons,
            // so its text lines up with them.
            Lab_cb.Top = (this.TitleVisible ? Lab_Title.Height : 0) + (((this.Height - (this.TitleVisible ? Lab_Title.Height : 0)) - Lab_cb.Height) / 2) + 1;
            // Stops 20 scaled pixels short of the combo's right edge, so the combo's right end
            // stays uncovered.
            Lab_cb.Width = Cb_Data.Width - GfxLib.Screen.Scale.Factor.ToInt(20);
            Lab_cb.TextMargin = GfxLib.Screen.Scale.Factor.ToPadding(new Padding(1, 0, TextRigthMargin, 0));

        }



        /// <summary>
        /// Indique si le controle possède le focus
        /// </summary>
        public bool IsFocused()
        {
            // True when the control or one of its four buttons has focus; the combo and the labels
            // are not part of the check.
            if ((this.Focused ||
                this.Btn_Select_Receipt.Focused ||
                this.Btn_Select_Expense.Focused ||
                this.Btn_Select.Focused ||
                this.Btn_UnSelect.Focused) == false)
                return false;

            return true;
        }

        /// <summary>
        /// Annule la touche clavier utilisé  
        /// </summary>
        private void Cb_List_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key press handled keeps the user from typing into the combo; items can
            // only come from the select dialogs.
            e.Handled = true;
        }

        /// <summary>
        /// Actualisation du poste précédement sélectionné 
        /// </summary>
        public void RefreshCtrl()
        {
            // Skipped in the designer and while the database is closed; in both cases only
            // ControlsState runs, so the buttons still update.
            if (this.DesignMode == false)
            {
                if (DataBaseLib.DB.Connection.DBIsOpen() == true)
                {
                    if (this.SingleSelectMode == false)
                    {
                        if (this.DropDownList)
                        {
                            // The list is cleared even in read-only mode, so a read-only control
                            // never keeps stale items; only the overlay label text is reloaded.
                            Cb_Data.Items.Clear();
                            if (!this.ReadOnly)
                                Cb_Data.Items.AddRange(BankOperation.ItemLink.GetArrayList(this.OperationId));
                            Lab_cb.Text = BankOperation.ItemLink.GetLabel(this.OperationId);
                        }
                        else
                            Lab_Data.Text = BankItem.GetFullString(BankOperation.ItemLink.GetFirstItemId(this.OperationId));
                    }
                    else
                        Lab_Data.Text = BankItem.GetFullString(this.Id);
                    
                }
            }

            ControlsState();
        }


        /// <summary>
        /// Selection du poste
        /// </summary>
        private void Btn_Select_Click(object sender, EventArgs e)
        {
            // Raised before any dialog opens, so a handler can adjust properties such as
            // OperationId or ItemType first.
            OnBeforeSelect(e);

            if (this.SingleSelectMode == false) // Sélection multiple
            {
                // The generic button keeps ItemType; the typed buttons override it by matching the
                // sender's Name, which SetupImageButton sets from the same string.
                BankItem.Type.Item Type = this.ItemType;
                if (((Control)sender).Name == "Btn_Select_Expense") // Dons dépense
                    Type = BankItem.Type.Item.Expense;               
                else if (((Control)sender).Name == "Btn_Select_Receipt") // Dons recette
                    Type = BankItem.Type.Item.Receipt;
                
                // An operation counts as split when it has more than one link, or one link whose
                // total amount is above 0; split operations go to the apportionment dialog instead
                // of the simple picker.
                if (BankOperation.ItemLink.Count(this.OperationId) > 1 || (BankOperation.ItemLink.Count(this.OperationId) == 1 && BankOperation.ItemLink.GetTotalAmount(this.OperationId, true) > 0))
                {
                    Dialog.BankOperationItemApportionment.Show(Type, this.OperationId);
                }
                else
                {
                    // Single-category path: the first existing link is rewritten in place with the
                    // chosen category and an amount of 0. This happens only when the dialog
                    // returns true with a single category, not after a validated split.
                    int BankOpeItemId = BankOperation.ItemLink.GetFirstId(this.OperationId);
                    int ItemId = BankOperation.ItemLink.GetFirstItemId(this.OperationId);
                    bool Apportionment = true;
                    if (BankOperation.ItemLink.SelectDlg(Type, ref ItemId, this.OperationId, ref Apportionment) == true && !Apportionment)
                    {
                        BankOperation.ItemLink.Update(BankOpeItemId, OperationId, ItemId, 0);
                        this.Id = ItemId;
                    }
                }

                // The split test is evaluated again after the dialogs because they may have added
                // or removed links; split operations are shown in the combo, others in the label.
                if (BankOperation.ItemLink.Count(this.OperationId) > 1 || (BankOperation.ItemLink.Count(this.OperationId) == 1 && BankOperation.ItemLink.GetTotalAmount(this.OperationId, true) > 0))
                    this.DropDownList = true;
                else
                    this.DropDownList = false;

                this.RefreshCtrl();

                
            }
            else
            { // Sélection simple

                // Starts from the current Id so the dialog opens on the item already chosen.
                int ItemId = this.Id;

                BankItem.Type.Item Type = this.ItemType;
                if (((Control)sender).Name == "Btn_Select_Expense") // Dons dépense
                    Type = BankItem.Type.Item.Expense;
                else if (((Control)sender).Name == "Btn_Select_Receipt") // Dons recette
                    Type = BankItem.Type.Item.Receipt;

                bool Apportionment = false;
                // Id changes only when the dialog returns true; on cancel Id and SelectionChanged
                // stay untouched.
                if (BankOperation.ItemLink.SelectDlg(Type, ref ItemId, this.OperationId, ref Apportionment) == true)
                    this.Id = ItemId;
            }

            // These events and the final ControlsState run on every click, including when the
            // dialog was cancelled.
            OnAfterSelect(e);
            OnSelectButtonClick(e);
            this.ControlsState();
        }

        /// <summary>
        /// Suppression du poste
        /// </summary>
        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            // With stored links the clear removes all of them for the operation in the database;
            // without links it resets only the in-memory Id.
            if (BankOperation.ItemLink.Count(this.OperationId) > 0)
            {
                if ((MessageBox.Show("Souhaitez-vous désélectionner le(s) poste(s) lié(s) à cette opération bancaire ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                {
                    // Id is reset before the links are deleted, so SelectionChanged and its
                    // refresh run while the links still exist; the later RefreshCtrl shows the
                    // final state.
                    this.Id = -1;
                    BankOperation.ItemLink.DeleteOperationLinkByTag(this.OperationId);
                    // Same split test as in Btn_Select_Click, picking the display mode for
                    // whatever links remain.
                    if (BankOperation.ItemLink.Count(this.OperationId) > 1 || (BankOperation.ItemLink.Count(this.OperationId) == 1 && BankOperation.ItemLink.GetTotalAmount(this.OperationId, true) > 0))
                        this.DropDownList = true;
                    else
                        this.DropDownList = false;

                    this.RefreshCtrl();
                    OnAfterSelect(e);
                    OnDeleteButtonClick(e);
                }
            }
            else
            {
                if ((MessageBox.Show("Souhaitez-vous désélectionner ce poste ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                {
                    this.Id = -1;
                    OnAfterSelect(e);
                    OnDeleteButtonClick(e);
                }
            }
            // Runs whether or not the user confirmed, so the button states always match the
            // current text.
            this.ControlsState();

        }

        #region Event

        #region Déclaration des evenements

        public event EventHandler BeforeSelect;
        /// <summary>
        /// Each raiser checks for subscribers and passes this control as sender; all of them take
        /// the caller's EventArgs unchanged.
        /// </summary>
        protected virtual void OnBeforeSelect(EventArgs e)
        {
            if (this.BeforeSelect != null)
                this.BeforeSelect(this, e);
        }

        public event EventHandler AfterSelect;
        protected virtual void OnAfterSelect(EventArgs e)
        {
            if (this.AfterSelect != null)
                this.AfterSelect(this, e);
        }

        public event EventHandler BtnSelectClick;
        protected virtual void OnSelectButtonClick(EventArgs e)
        {
            if (this.BtnSelectClick != null)
                this.BtnSelectClick(this, e);
        }

        public event EventHandler BtnDeleteClick;
        protected virtual void OnDeleteButtonClick(EventArgs e)
        {
            if (this.BtnDeleteClick != null)
                this.BtnDeleteClick(this, e);
        }

        public event EventHandler TextChange;
        protected virtual void OnTextChange(EventArgs e)
        {
            if (this.TextChange != null)
                this.TextChange(this, e);
        }

        public event EventHandler SelectionChanged;
        protected virtual void OnSelectionChanged(EventArgs e)
        {
            if (this.SelectionChanged != null)
                this.SelectionChanged(this, e);
        }

        #endregion

        private void Ed_TextChanged(object sender, EventArgs e)
        {
            // Keeps the clear button's Enabled flag in step with the combo text.
            this.ControlsState();
        }

        #endregion


        #endregion

        #region Initialisation des composants

        /// <summary>
        /// Paramétrage commun d'un bouton image
        /// </summary>
        private void SetupImageButton(MiscCtrl.ImageBtn button, string name, System.ComponentModel.ComponentResourceManager resources, Point location, int tabIndex, string toolTip)
        {
            // Shared setup for the four image buttons; name is used both as the control Name and
            // as the resource key prefix name + ".Image", so renaming a button needs matching
            // resources and the Name checks in Btn_Select_Click.
            button.BackColor = Color.White;
            button.BlinkImage = null;
            button.Checked = false;
            button.CheckedImage = null;
            button.Cursor = Cursors.Hand;
            button.DisableImageAlpha = -100;
            button.EnabledLeaveTimer = false;
            button.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            button.Image = (Bitmap)resources.GetObject(name + ".Image");
            button.ImageAlpha = -20;
            button.ImageBlink = false;
            button.ImageBlinkInterval = 700;
            button.ImageGrey = false;
            button.ImageGreyAlpha = -80;
            button.ImageLocation = new Point(0, 0);
            button.ImageShadowAlpha = 0;
            button.ImageShadowWidth = 0;
            button.ImageSize = new Size(-1, -1);
            button.Location = location;
            button.Margin = new Padding(0);
            button.Name = name;
            button.OverImage = null;
            button.OverImageAlpha = 0;
            button.OverImageGrey = false;
            button.OverImageGreyAlpha = -80;
            button.OverImageLocation = new Point(0, 1);
            button.OverImageShadowAlpha = 0;
            button.OverImageShadowWidth = 0;
            button.OverImageSize = new Size(-1, -1);
            button.PressImage = null;
            button.PressImageAlpha = 0;
            button.PressImageGrey = false;
            button.PressImageGreyAlpha = -80;
            button.PressImageLocation = new Point(0, 0);
            button.PressImageShadowAlpha = 0;
            button.PressImageShadowWidth = 0;
            button.PressImageSize = new Size(-1, -1);
            button.SecondImage = null;
            button.SecondImageBlink = false;
            button.SecondImageBlinkInterval = 700;
            button.SecondImageRect = new Rectangle(26, 3, 48, 48);
            button.SecondImageVisible = true;
            button.Size = new Size(15, 15);
            button.StretchImage = false;
            button.TabIndex = tabIndex;
            // TabStop is off, so keyboard navigation skips the buttons; IsFocused still counts
            // them when one gains focus by other means.
            button.TabStop = false;
            button.TextAlignment = ContentAlignment.MiddleLeft;
            button.TextBlink = false;
            button.TextBlinkInterval = 700;
            button.TextColor = Color.Black;
            button.TextFont = new Font("Arial", 8F, FontStyle.Bold);
            button.TextRect = new Rectangle(0, 0, 10, 10);
            button.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            button.TextShadowColor = Color.FromArgb(40, 0, 0, 0);
            button.TextShadowDepth = 1;
            button.TextShape = true;
            button.TextShapeColor = Color.Red;
            button.TextShapeShadowColor = Color.FromArgb(40, 0, 0, 0);
            button.TextShapeShadowDepth = 1;
            button.TextTrimming = StringTrimming.EllipsisCharacter;
            // Tooltips are registered on ToolTip_Std, which is owned by components.
            ToolTip_Std.SetToolTip(button, toolTip);
        }

        /// <summary>
        /// Paramétrage commun d'un libellé
        /// </summary>
        private void SetupLabel(MiscCtrl.LabelPlus label, string name, bool bordersVisible)
        {
            // Shared setup for the two LabelPlus controls; bordersVisible turns all four borders
            // on or off together, and ControlFlatStyle may later override them on the data label.
            label.AutoSlide = false;
            label.AutoSlideLatentTime = 200;
            label.AutoSlideSpeed = 10;
            label.BackColor = Color.White;
            label.BorderColor = Color.Gray;
            label.Borders.BottomColor = Color.Gray;
            label.Borders.BottomVisible = bordersVisible;
            label.Borders.BottomWidth = 1;
            label.Borders.LeftColor = Color.Gray;
            label.Borders.LeftVisible = bordersVisible;
            label.Borders.LeftWidth = 1;
            label.Borders.RightColor = Color.Gray;
            label.Borders.RightVisible = bordersVisible;
            label.Borders.RightWidth = 1;
            label.Borders.TopColor = Color.Gray;
            label.Borders.TopVisible = bordersVisible;
            label.Borders.TopWidth = 1;
            label.BordersMargin = new Padding(0);
            label.BorderWidth = 1;
            label.Checkable = false;
            label.Checked = false;
            label.CheckedText = "";
            label.CheckedToolTip = "";
            label.Font = new Font("Arial", 8F);
            label.ForeColor = Color.Black;
            label.GradientBackground.Color1 = Color.Blue;
            label.GradientBackground.Color2 = Color.White;
            label.GradientBackground.Enabled = false;
            label.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            label.GradientBackground.Margin = new Rectangle(-1, -1, 2, 2);
            label.Image = null;
            label.Image2TextSpacing = 0;
            label.ImageBlink = false;
            label.ImageBlinkInterval = 700;
            label.LinkActive = false;
            label.LinkFont = new Font("Arial", 8F, FontStyle.Bold);
            label.LinkForeColor = Color.Gold;
            label.Margin = new Padding(0);
            label.MiddleHorizontalLine = false;
            // Name is set from the argument so that the designer-style naming matches the field
            // names.
            label.Name = name;
            label.ShowBottomBorder = false;
            label.ShowLeftBorder = false;
            label.ShowRightBorder = false;
            label.ShowTopBorder = false;
            label.TextAlignment = ContentAlignment.MiddleLeft;
            label.TextBlink = false;
            label.TextBlinkInterval = 700;
            label.TextImageRelation = TextImageRelation.ImageBeforeText;
            label.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            label.TextShadowColor = Color.FromArgb(30, 0, 0, 0);
            label.TextShadowDepth = 0;
            label.TextTrimming = StringTrimming.EllipsisCharacter;
            label.UnCheckedToolTip = "";
        }

        /// <summary>
        /// Builds the child controls between SuspendLayout and ResumeLayout. Controls added later
        /// are docked first, so the title, added last, sits at the top with the combo or data label
        /// below it; a hidden docked control takes no space, so whichever display is visible lands
        /// right under the title. The buttons, added first, are drawn above the docked controls at
        /// the positions ControlsLayount sets. All three select buttons share Btn_Select_Click, and
        /// AutoScaleMode.Dpi scales the 96-DPI design sizes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectItemCtrl));
            this.ToolTip_Std = new ToolTip(this.components);
            this.Btn_Select_Receipt = new MiscCtrl.ImageBtn();
            this.Btn_Select_Expense = new MiscCtrl.ImageBtn();
            this.Btn_Select = new MiscCtrl.ImageBtn();
            this.Btn_UnSelect = new MiscCtrl.ImageBtn();
            this.Lab_Title = new Label();
            this.Lab_cb = new MiscCtrl.LabelPlus();
            this.Lab_Data = new MiscCtrl.LabelPlus();
            this.Cb_Data = new MiscCtrl.ModComboBox();
            this.SuspendLayout();

            // Btn_Select_Receipt
            SetupImageButton(this.Btn_Select_Receipt, "Btn_Select_Receipt", resources, new Point(265, 4), 207, "Sélection d'un poste de recette");
            this.Btn_Select_Receipt.Click += new EventHandler(this.Btn_Select_Click);

            // Btn_Select_Expense
            SetupImageButton(this.Btn_Select_Expense, "Btn_Select_Expense", resources, new Point(289, 4), 206, "Sélection d'un poste de dépense");
            this.Btn_Select_Expense.Click += new EventHandler(this.Btn_Select_Click);

            // Btn_Select
            SetupImageButton(this.Btn_Select, "Btn_Select", resources, new Point(313, 4), 205, "Sélection d'un poste");
            this.Btn_Select.Click += new EventHandler(this.Btn_Select_Click);

            // Btn_UnSelect
            SetupImageButton(this.Btn_UnSelect, "Btn_UnSelect", resources, new Point(338, 4), 204, "Supprimer");
            this.Btn_UnSelect.Click += new EventHandler(this.Btn_Delete_Click);

            // Lab_Title
            this.Lab_Title.Dock = DockStyle.Top;
            this.Lab_Title.FlatStyle = FlatStyle.System;
            this.Lab_Title.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Lab_Title.Location = new Point(0, 0);
            this.Lab_Title.Margin = new Padding(0);
            this.Lab_Title.Name = "Lab_Title";
            this.Lab_Title.Size = new Size(367, 15);
            this.Lab_Title.TabIndex = 208;
            this.Lab_Title.Text = "Poste";
            this.Lab_Title.TextAlign = ContentAlignment.MiddleLeft;

            // Lab_cb
            SetupLabel(this.Lab_cb, "Lab_cb", false);
            this.Lab_cb.Location = new Point(3, 35);
            this.Lab_cb.Size = new Size(189, 15);
            this.Lab_cb.TabIndex = 210;
            this.Lab_cb.TextMargin = new Padding(1, 2, 0, 2);
            this.Lab_cb.Visible = false;

            // Lab_Data
            SetupLabel(this.Lab_Data, "Lab_Data", true);
            this.Lab_Data.Dock = DockStyle.Top;
            this.Lab_Data.Location = new Point(0, 35);
            this.Lab_Data.Size = new Size(367, 20);
            this.Lab_Data.TabIndex = 190;
            this.Lab_Data.TextMargin = new Padding(5, 4, 0, 2);

            // Cb_Data
            this.Cb_Data.BackColor = Color.White;
            this.Cb_Data.Dock = DockStyle.Top;
            this.Cb_Data.DrawMode = DrawMode.OwnerDrawFixed;
            this.Cb_Data.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cb_Data.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Cb_Data.ForeColor = Color.Black;
            this.Cb_Data.FormattingEnabled = true;
            this.Cb_Data.ImageList = null;
            this.Cb_Data.ItemHeight = 14;
            this.Cb_Data.Location = new Point(0, 15);
            this.Cb_Data.Name = "Cb_Data";
            this.Cb_Data.NoSelectionText = "Sélectionnez ...";
            this.Cb_Data.NoSelectionTextColor = Color.FromArgb(80, 0, 0, 0);
            this.Cb_Data.NoSelectionTextIfEmpty = false;
            this.Cb_Data.ReadOnly = false;
            this.Cb_Data.Size = new Size(367, 20);
            this.Cb_Data.TabIndex = 147;
            this.Cb_Data.Tag = "";
            this.Cb_Data.TextChanged += new EventHandler(this.Ed_TextChanged);
            this.Cb_Data.KeyPress += new KeyPressEventHandler(this.Cb_List_KeyPress);

            // SelectItemCtrl
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.WhiteSmoke;
            this.Controls.Add(this.Btn_Select_Receipt);
            this.Controls.Add(this.Btn_Select_Expense);
            this.Controls.Add(this.Btn_Select);
            this.Controls.Add(this.Btn_UnSelect);
            this.Controls.Add(this.Lab_cb);
            this.Controls.Add(this.Lab_Data);
            this.Controls.Add(this.Cb_Data);
            this.Controls.Add(this.Lab_Title);
            this.ForeColor = Color.Black;
            this.Name = "SelectItemCtrl";
            this.Size = new Size(367, 93);
            this.Resize += new EventHandler(this.Ctrl_Resize);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
