/*
 * Shows the bank accounts of the current file as a scrollable list of painted cards, one per
 * account, each with a picture, the account's name and title, and two balance figures. RefreshList
 * loads the account rows into Query_List, rebuilds the CellList items from their Ids and then
 * calls RefreshBalance, which fills the computed balance columns of each row.
 * CellList_CellPainting later reads those same rows by Id to draw each card. ControlsState
 * recomputes the ControlState objects after each refresh or selection change and copies them onto
 * any linked external controls, while ContextMenu_Opening copies them onto the menu items. The
 * add, edit, delete, reconciliation and reorder actions all end by refreshing the list or
 * rewriting the stored order, and then raise the matching event.
 */
#region Imports directives

using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;

using AppLib;
using CommonLib;
using GfxLib;
using static ObneTec.Reports;
using static ObneTec.Sql;
using static DataBaseLib.DB;
using static Ctrls.Properties;
using MiscCtrl;

#endregion

namespace ObneTec.Components
{
    public partial class BankAccountListCtrl : UserControl
    {
        #region Private attributes

        /// <summary>
        /// Holds the account rows of the current file and serves as the single data source for
        /// painting, balance computing and position lookups; its first table also gets the extra
        /// computed balance columns added in RefreshList.
        /// </summary>
        private QueryDataSet Query_List = new QueryDataSet();

        /// <summary>
        /// The eight ControlState objects hold the computed enabled and visible flags for each
        /// action. ControlsState writes the Enabled flags, and both ControlsState and
        /// ContextMenu_Opening read them back.
        /// </summary>
        [Description("Etat du controle d'ajout")]
        private ControlState _ControlAddState = new ControlState();

        [Description("Etat du controle de modification")]
        private ControlState _ControlEditState = new ControlState();

        [Description("Etat du controle de suppression")]
        private ControlState _ControlDeleteState = new ControlState();

        [Description("Etat du controle de rapprochement bancaire")]
        private ControlState _ControlBankReconciliationState = new ControlState();

        [Description("Etat du controle de calcul de la somme des soldes ")]
        private ControlState _ControlBalanceTotalState = new ControlState();

        [Description("Etat du controle d'impression")]
        private ControlState _ControlPrintState = new ControlState();

        [Description("Etat du controle de déplacement vers le haut")]
        private ControlState _ControlMoveUpState = new ControlState();

        [Description("Etat du controle de déplacement vers le bas")]
        private ControlState _ControlMoveDownState = new ControlState();


        /// <summary>
        /// Optional external controls, such as toolbar buttons, that the host can link to the
        /// list's actions; each setter wires the control's Click to the matching menu handler.
        /// </summary>
        [Description("Liaison avec le controle d'ajout")]
        private Control _ControlAdd;

        [Description("Liaison avec le controle de modification")]
        private Control _ControlEdit;

        [Description("Liaison avec le controle de suppression")]
        private Control _ControlDelete;

        [Description("Liaison avec le controle de rapprochement bancaire")]
        private Control _ControlBankReconciliation;

        [Description("Liaison avec le controle de totaux des soldes")]
        private Control _ControlBalanceTotal;

        [Description("Liaison avec le controle d'impression")]
        private Control _ControlPrint;

        [Description("Liaison avec le controle de déplacement vers le haut d'une ligne")]
        private Control _ControlMoveUp;

        [Description("Liaison avec le controle de déplacement vers le bas d'une ligne")]
        private Control _ControlMoveDown;


        /// <summary>
        /// Backing field for ShowContextMenuStrip; it starts true to match the designer, which
        /// already attaches ContextMenu to CellList.
        /// </summary>
        [Description("Menu")]
        private bool _ShowContextMenuStrip = true;

        /// <summary>
        /// Backing field for DoubleClickEdit; the setter, not this initial value, is what
        /// subscribes or unsubscribes the double-click handler.
        /// </summary>
        [Description("Editer la fiche par double click dans la grille")]
        private bool _DoubleClickEdit = true;

        private IContainer components;

        private ContextMenuStrip ContextMenu;

        private ToolStripMenuItem Menu_Add;
        private ToolStripMenuItem Menu_Edit;
        private ToolStripMenuItem Menu_Delete;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem Menu_MoveUp;
        private ToolStripMenuItem Menu_MoveDown;

        private ImageList ImageList;

        /// <summary>
        /// Initial values match the colours that InitializeComponent gives CellList, so the
        /// properties report what is actually shown before anyone sets them.
        /// </summary>
        [Description("Couleur du fond")]
        private Color _ListBackgroundColor = Color.WhiteSmoke;

        [Description("Couleur couleur de la sélection")]
        private Color _SelectedRowColor = Color.Lavender;

        private ToolStripMenuItem Menu_BalanceTotal;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem Menu_Print;
        private ToolTip ToolTip_Std;
        /// <summary>
        /// The owner-drawn list that holds one item per account Id; its CellPainting event is where
        /// every card is drawn.
        /// </summary>
        private MiscCtrl.CellList CellList;
        #endregion

        #region Shared properties

        /// <summary>
        /// Content serialization makes the designer save the inner settings of the ControlState
        /// object rather than replacing the object itself.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlAddState
        {
            get=>_ControlAddState;
            set=> _ControlAddState=value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlEditState
        {
            get=>_ControlEditState;
            set=> _ControlEditState=value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlDeleteState
        {
            get => _ControlDeleteState;
            set => _ControlDeleteState = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlBankReconciliationState
        {
            get => _ControlBankReconciliationState;
            set => _ControlBankReconciliationState = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlBalanceTotalState
        {
            get => _ControlBalanceTotalState;
            set => _ControlBalanceTotalState = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlPrintState
        {
            get=> _ControlPrintState;
            set=>_ControlPrintState=value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlMoveUpState
        {
            get=>_ControlMoveUpState;
            set=>_ControlMoveUpState=value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlMoveDownState
        {
            get=>_ControlMoveDownState;
            set=>_ControlMoveDownState=value;
        }

        /// <summary>
        /// Setting a non-null control gives it a tooltip and routes its Click to Menu_Add_Click, so
        /// it acts exactly like the context-menu Add item; null only clears the link.
        /// </summary>
        public Control ControlAdd
        {
            get => _ControlAdd;
            set
            {
                _ControlAdd = value;
                if (value != null)
                {
                    ToolTip_Std.SetToolTip(ControlAdd, "Ajouter un compte banque");
                    ControlAdd.Click += new EventHandler(Menu_Add_Click);
                }
            }
        }

        /// <summary>
        /// A linked edit control opens the same dialog as the menu item and as a double-click in
        /// the list.
        /// </summary>
        public Control ControlEdit
        {
            get => _ControlEdit;
            set
            {
                _ControlEdit = value;
                if (value != null)
                {
                    ToolTip_Std.SetToolTip(ControlEdit, "Modifier un compte banque");
                    ControlEdit.Click += new EventHandler(Menu_Edit_Click);
                }
            }
        }

        /// <summary>
        /// A linked delete control goes through the same confirmation prompt as the Delete menu
        /// item.
        /// </summary>
        public Control ControlDelete
        {
            get => _ControlDelete;
            set
            {
                _ControlDelete = value;
                if (value != null)
                {
                    ToolTip_Std.SetToolTip(ControlDelete, "Supprimer un compte banque");
                    ControlDelete.Click += new EventHandler(Menu_Delete_Click);
                }
            }
        }

        /// <summary>
        /// The tooltip text contains a line break, so it shows on two lines.
        /// </summary>
        public Control ControlBankReconciliation
        {
            get => _ControlBankReconciliation;
            set
            {
                _ControlBankReconciliation=value;
                if (value != null)
                {
                    ToolTip_Std.SetToolTip(ControlBankReconciliation, "Rapprochement \r\nbancaire");
                    ControlBankReconciliation.Click += new EventHandler(Menu_BankReconciliation_Click);
                }
            }
        }

        public Control ControlBalanceTotal
        {
            get => _ControlBalanceTotal;
            set
            {
                _ControlBalanceTotal = value;
                if (value != null)
                {
                    ToolTip_Std.SetToolTip(ControlBalanceTotal, "Totaux des comptes");
                    ControlBalanceTotal.Click += new EventHandler(Menu_BalanceTotal_Click);
                }
            }
        }

        public Control ControlPrint
        {
            get => _ControlPrint;
            set
            {
                _ControlPrint = value;
                if (value != null)
                {
                    ToolTip_Std.SetToolTip(ControlPrint, "Imprimer la liste");
                    ControlPrint.Click += new EventHandler(Menu_Print_Click);
                }
            }
        }

        /// <summary>
        /// The move controls get no tooltip; their clicks reorder the selected account and save the
        /// new order.
        /// </summary>
        public Control ControlMoveUp
        {
            get => _ControlMoveUp;
            set
            {
                _ControlMoveUp = value;
                if (value != null)
                {
                    ControlMoveUp.Click += new EventHandler(Menu_MoveUp_Click);
                }
            }
        }

        public Control ControlMoveDown
        {
            get => _ControlMoveDown;
            set
            {
                _ControlMoveDown=value;
                if (value != null)
                {
                    ControlMoveDown.Click += new EventHandler(Menu_MoveDown_Click);
                }
            }
        }

        /// <summary>
        /// Attaches or detaches ContextMenu on the inner CellList, since right-clicks land on that
        /// child control and not on this UserControl.
        /// </summary>
        public bool ShowContextMenuStrip
        {
            get { return _ShowContextMenuStrip; }
            set
            {
                _ShowContextMenuStrip = value;
                if (_ShowContextMenuStrip)
                {
                    CellList.ContextMenuStrip = ContextMenu;
                }
                else
                {
                    CellList.ContextMenuStrip = null;
                }
            }
        }

        /// <summary>
        /// True subscribes Menu_Edit_Click to CellList.DoubleClick and false unsubscribes it, so a
        /// double-click opens the edit dialog for the selected account.
        /// </summary>
        public bool DoubleClickEdit
        {
            get { return _DoubleClickEdit; }
            set
            {
                _DoubleClickEdit = value;
                if (value)
                {
                    CellList.DoubleClick += new EventHandler(Menu_Edit_Click);
                }
                else
                {
                    CellList.DoubleClick -= new EventHandler(Menu_Edit_Click);
                }
            }
        }

        /// <summary>
        /// Reads and writes the selected account Id through GetId and SetId; because SetId ignores
        /// -1, assigning -1 leaves the current selection in place.
        /// </summary>
        [Description("Id")]
        public int Id
        {
            get => GetId();
            set => SetId(value);
        }

        /// <summary>
        /// Stores the colour and pushes it straight to CellList so the change shows at once.
        /// </summary>
        public Color ListBackgroundColor
        {
            get => _ListBackgroundColor;
            set
            {
                _ListBackgroundColor = value;
                CellList.BackColor=value;
            }
        }

        public Color SelectedRowColor
        {
            get => _SelectedRowColor;
            set
            {
                _SelectedRowColor = value;
                CellList.SelectionColor = value;
            }
        }

        /// <summary>
        /// The colour properties from here on are read only during painting, so a change appears at
        /// the next repaint of the list.
        /// </summary>
        [Description("Couleur du nom de la banque")]
        private Color _BankAccountNameColor = Color.FromArgb(80,80,80);
        /// <summary>
        /// Colour of the bold bank name on the first line of each card.
        /// </summary>
        public Color BankAccountNameColor
        {
            get=>_BankAccountNameColor;
            set=>_BankAccountNameColor=value;
        }

        [Description("Couleur du titre de la banque")]
        private Color _BankAccountTitleColor = Color.FromArgb(100, 100, 100);
        public Color BankAccountTitleColor
        {
            get=>_BankAccountTitleColor;
            set=>_BankAccountTitleColor=value;
        }

        /// <summary>
        /// Used by CellList_CellPainting for the " Prévisionnel" caption of the right-hand column.
        /// </summary>
        [Description("Couleur du titre 'Solde'")]
        private Color _EstimatedBalanceLabelColor = Color.FromArgb(100,100,100);
        public Color EstimatedBalanceLabelColor
        {
            get=>_EstimatedBalanceLabelColor;
            set=>_EstimatedBalanceLabelColor=value;
        }

        /// <summary>
        /// Used for the bold estimated amount shown in the right-hand column.
        /// </summary>
        [Description("Couleur de la valeur 'Solde'")]
        private Color _EstimatedBalanceValueColor = Color.FromArgb(80, 80, 80);
        public Color EstimatedBalanceValueColor
        {
            get => _EstimatedBalanceValueColor;
            set => _EstimatedBalanceValueColor = value;
        }

        /// <summary>
        /// Used for the " Solde" caption of the left-hand column.
        /// </summary>
        [Description("Couleur du titre 'Prévisionnel'")]
        private Color _RealBalanceLabelColor = Color.FromArgb(100,100,100);
        public Color RealBalanceLabelColor
        {
            get=>_RealBalanceLabelColor;
            set=>_RealBalanceLabelColor=value;
        }

        /// <summary>
        /// Used for the bold real balance amount shown in the left-hand column.
        /// </summary>
        [Description("Couleur de la valeur 'Prévisionnel'")]
        private Color _RealBalanceValueColor = Color.FromArgb(80,80,80);
        public Color RealBalanceValueColor
        {
            get => _RealBalanceValueColor;
            set => _RealBalanceValueColor =value;
        }

        /// <summary>
        /// The three indicator colours choose the small vertical bar beside each amount by its
        /// sign: below 0 uses the negative colour, above 0 the positive colour, and exactly 0 this
        /// one.
        /// </summary>
        [Description("Couleur de l'indicateur d'un solde nulle")]
        private Color _BalanceZeroColor = Color.DimGray;
        public Color BalanceZeroColor
        {
            get=>_BalanceZeroColor;
            set=>_BalanceZeroColor=value;
        }

        [Description("Couleur de l'indicateur d'un solde négatif")]
        private Color _BalanceNegativeColor = Color.OrangeRed;
        public Color BalanceNegativeColor
        {
            get=>_BalanceNegativeColor;
            set=>_BalanceNegativeColor = value;
        }

        [Description("Couleur de l'indicateur d'un solde positif")]
        private Color _BalancePositiveColor = Color.YellowGreen;
        public Color BalancePositiveColor
        {
            get=>_BalancePositiveColor;
            set=>_BalancePositiveColor = value;
        }

        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem Menu_BankReconciliation;

        /// <summary>
        /// Forwards to the shadow drawn along the top edge of CellList, which the designer turns on
        /// by default.
        /// </summary>
        [Description("Visibilité de l'effet d'ombre en haut")]
        public bool TopShadowVisible
        {
            get => CellList.Shadow.TopVisible;
            set => CellList.Shadow.TopVisible = value;
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Builds the designer layout, turns on double-buffered user painting to avoid flicker, and
        /// then scales the child controls for the screen.
        /// </summary>
        public BankAccountListCtrl()
        {
            InitializeComponent();

            // These styles let the control paint itself with double buffering and repaint on every
            // resize.
            SetStyle(ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.DoubleBuffer |
                ControlStyles.ResizeRedraw |
                ControlStyles.Selectable |
                ControlStyles.SupportsTransparentBackColor |
                ControlStyles.UserPaint, true);

            // Lets this control take keyboard focus through tabbing, while CellList is set in the
            // designer not to be a tab stop.
            TabStop = true;

            // Applies the screen scale factor to the child controls once they exist, which is why
            // this call must follow InitializeComponent.
            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
        }

        #endregion

        #region Event Routines

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Runs the size layout again after the base resize handling.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ControlsSize();
        }

        #endregion

        #region Methods of Control

        /// <summary>
        /// Recomputes every action state from the current file, the number of accounts and the
        /// selection, then copies those states onto the linked controls. For example, with 3
        /// accounts and the one at index 2 selected, Move Up is enabled and Move Down is disabled.
        /// </summary>
        private void ControlsState()
        {
            // Adding needs an open file; -1 in AppData.Id_File is the value that disables adding.
            if (AppData.Id_File != -1)
            {
                ControlAddState.Enabled = true;
            }
            else
            {
                ControlAddState.Enabled = false;
            }

            // Edit, print and total need at least one account in the list.
            if (CellList.Count > 0)
            {
                ControlBalanceTotalState.Enabled = true;
                ControlPrintState.Enabled = true;
                ControlEditState.Enabled = true;
                // Moving needs a selection: Move Up is allowed above index 0 and Move Down below
                // the last index.
                if (CellList.SelectedId != -1)
                {
                    if (CellList.SelectedIndex > 0)
                    {
                        ControlMoveUpState.Enabled = true;
                    }
                    else
                    {
                        ControlMoveUpState.Enabled = false;
                    }
                    if (CellList.SelectedIndex < CellList.Count - 1)
                    {
                        ControlMoveDownState.Enabled = true;
                    }
                    else
                    {
                        ControlMoveDownState.Enabled = false;
                    }
                }
                else
                {
                    ControlMoveUpState.Enabled = false;
                    ControlMoveDownState.Enabled = false;
                }
            }
            else
            {
                ControlBalanceTotalState.Enabled = false;
                ControlPrintState.Enabled = false;
                ControlEditState.Enabled = false;
                ControlMoveUpState.Enabled = false;
                ControlMoveDownState.Enabled = false;
            }

            // Delete and reconciliation are allowed exactly when edit is, so all three depend on
            // the list being non-empty.
            ControlDeleteState.Enabled = ControlEditState.Enabled;
            ControlBankReconciliationState.Enabled = ControlEditState.Enabled;

            // Only linked controls that were set are updated; their Visible value is copied from
            // the state object and is never computed here.
            if (ControlAdd != null)
            {
                ControlAdd.Enabled = ControlAddState.Enabled;
                ControlAdd.Visible = ControlAddState.Visible;
            }

            if (ControlEdit != null)
            {
                ControlEdit.Enabled = ControlEditState.Enabled;
                ControlEdit.Visible = ControlEditState.Visible;
            }

            if (ControlDelete != null)
            {
                ControlDelete.Enabled = ControlDeleteState.Enabled;
                ControlDelete.Visible = ControlDeleteState.Visible;
            }

            if (ControlBankReconciliation != null)
            {
                ControlBankReconciliation.Enabled = ControlBankReconciliationState.Enabled;
                ControlBankReconciliation.Visible = ControlBankReconciliationState.Visible;
            }

            if (ControlBalanceTotal != null)
            {
                ControlBalanceTotal.Enabled = ControlBalanceTotalState.Enabled;
                ControlBalanceTotal.Visible = ControlBalanceTotalState.Visible;
            }

            if (ControlPrint != null)
            {
                ControlPrint.Enabled = ControlPrintState.Enabled;
                ControlPrint.Visible = ControlPrintState.Visible;
            }

            if(ControlMoveUp!=null)
            {
                ControlMoveUp.Enabled = ControlMoveUpState.Enabled;
                ControlMoveUp.Visible = ControlMoveUpState.Visible;
            }

            if(ControlMoveDown!=null)
            {
                ControlMoveDown.Enabled = ControlMoveDownState.Enabled;
                ControlMoveDown.Visible = ControlMoveDownState.Visible;
            }
        }

        private void ControlsSize()
        {

        }

        /// <summary>
        /// Etape du dessin d'une cellule
        /// </summary>
        /// <param name="sender">Source de l'evenement</param>
        /// <param name="e">Parametre associées à l'evenement</param>
        private void CellList_CellPainting(object sender, MiscCtrl.CellList.CellPaintingEventArgs e)
        {
            // High-quality settings are applied before the guard, on every painting call, so that
            // all text and images in the cell use them.
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            // Nothing is drawn in the designer, without an open database, before the first load,
            // while the list is hidden, or for a cell with no Id.
            if (DesignMode || !DataBaseLib.DB.Connection.DBIsOpen() || Query_List.DataSet.Tables.Count == 0 || !CellList.Visible || e.Id == -1)
            {
                return;
            }

            DataRow[] dr;
            // Finds the account row for the painted cell by its Id, which matches the Id each list
            // item got in RefreshList.
            dr = Query_List.DataSet.Tables[0].Select("Id=" + e.Id);

            // Draws nothing unless exactly one row matches, for example when the list items and
            // Query_List are briefly out of step.
            if (dr.Length != 1)
            {
                return;
            }

            // Starts from the built-in piggy-bank picture and replaces it with the account's own
            // image only when the Img column holds a non-empty byte array.
            Image ImgList = CommonLib.Resources.GetImageResource("Resources.Images.piggy_115.png");
            if (dr[0]["Img"] != null && dr[0]["Img"] != DBNull.Value && ((byte[])dr[0]["Img"]).Length != 0)
            {
                ImgList = Image.FromStream(new MemoryStream((byte[])dr[0]["Img"]));
            }

            // Draws the picture as a 55 by 55 square, scaled, with a 5-pixel scaled margin at the
            // top-left of the cell.
            e.Graphics.DrawImage(ImgList, e.CellBounds.Left + GfxLib.Screen.SetScaleFactor(5)
                                        , e.CellBounds.Top + GfxLib.Screen.SetScaleFactor(5)
                                        , GfxLib.Screen.SetScaleFactor(55)
                                        , GfxLib.Screen.SetScaleFactor(55));

            if (dr[0]["BankName"] != DBNull.Value)
            {
                // Draws the bank name in bold on the first text line, 75 scaled pixels from the
                // cell's left edge, trimmed with an ellipsis when too long.
                GfxLib.Draw.TextRectWithShadow(   
                                            e.Graphics,
                                            dr[0]["BankName"].ToString(),
                                            new Font("Arial", GfxLib.Screen.SetScaleFactor(10), FontStyle.Bold),
                                            BankAccountNameColor,
                                            Color.FromArgb(15, 0, 0, 0),
                                            1,
                                            new Rectangle(e.CellBounds.Left + GfxLib.Screen.SetScaleFactor(75),
                                                        e.CellBounds.Top + GfxLib.Screen.SetScaleFactor(4),
                                                        Width - GfxLib.Screen.SetScaleFactor(85),
                                                        GfxLib.Screen.SetScaleFactor(15)),
                                            ContentAlignment.TopLeft,
                                            TextRenderingHint.ClearTypeGridFit,
                                            StringTrimming.EllipsisCharacter);
            }

            if (dr[0]["BankTitle"] != DBNull.Value)
            {
                // Draws the account title in smaller italic text just below the name, at scaled y
                // offset 20.
                GfxLib.Draw.TextRectWithShadow(
                                            e.Graphics,
                                            dr[0]["BankTitle"].ToString(),
                                            new Font("Arial", GfxLib.Screen.SetScaleFactor(7), FontStyle.Italic),
                                            BankAccountTitleColor,
                                            Color.FromArgb(15, 0, 0, 0),
                                            1,
                                            new Rectangle(e.CellBounds.Left + GfxLib.Screen.SetScaleFactor(76),
                                                        e.CellBounds.Top + GfxLib.Screen.SetScaleFactor(20),
                                                        Width - GfxLib.Screen.SetScaleFactor(85),
                                                        GfxLib.Screen.SetScaleFactor(15)),
                                            ContentAlignment.TopLeft,
                                            TextRenderingHint.ClearTypeGridFit,
                                            StringTrimming.EllipsisCharacter);
            }

            // The balance block is drawn only after RefreshAccountBalance has filled both computed
            // columns; until then they hold DBNull and the block is skipped.
            if (dr[0]["BalanceAmount"] != DBNull.Value && dr[0]["EstimatedAmount"]!=DBNull.Value)
            {
                decimal BalanceAmount = Convert.ToDecimal(dr[0]["BalanceAmount"]);
                decimal EstimatedAmount = Convert.ToDecimal(dr[0]["EstimatedAmount"]);

                // Picks the indicator colour from the sign of the real balance: for example -12.50
                // gives BalanceNegativeColor, 0 gives BalanceZeroColor, and 40 gives
                // BalancePositiveColor.
                Color colorRealDate = BalanceZeroColor;
                if (BalanceAmount < 0)
                {
                    colorRealDate = BalanceNegativeColor;
                }
                else if (BalanceAmount > 0)
                {
                    colorRealDate = BalancePositiveColor;
                }

                // Applies the same sign rule separately to the estimated amount, so the two bars
                // can differ in colour.
                Color colorEstimatedDate = BalanceZeroColor;
                if (EstimatedAmount < 0)
                {
                    colorEstimatedDate = BalanceNegativeColor;
                }
                else if (EstimatedAmount > 0)
                {
                    colorEstimatedDate = BalancePositiveColor;
                }

                // The left column starts 80 scaled pixels in and takes half of the remaining
                // width; for example, a 280-pixel cell at scale 1 gives a column 100 pixels wide,
                // starting at left + 80.
                Rectangle RealDateRect = new Rectangle(e.CellBounds.Left + GfxLib.Screen.SetScaleFactor(80)
                                                , e.CellBounds.Top + GfxLib.Screen.SetScaleFactor(37)
                                                , (e.CellBounds.Width - GfxLib.Screen.SetScaleFactor(80)) / 2
                                                , GfxLib.Screen.SetScaleFactor(25));

                // Turns anti-aliasing off so the thin indicator bar keeps sharp edges, then turns
                // it back on for the text that follows.
                e.Graphics.SmoothingMode = SmoothingMode.None;
                // The indicator is a 2 by 22 scaled bar placed 3 scaled pixels to the left of the
                // column.
                GfxLib.Draw.Rectangle(e.Graphics
                                    , new Rectangle(RealDateRect.Left-GfxLib.Screen.SetScaleFactor(3)
                                                  , RealDateRect.Top
                                                  , GfxLib.Screen.SetScaleFactor(2)
                                                  , GfxLib.Screen.SetScaleFactor(22))
                                    , new SolidBrush(colorRealDate)
                                    , colorRealDate);
                e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

                // The caption sits at the top of the column and the amount below it at the bottom,
                // both drawn in the same rectangle.
                GfxLib.Draw.TextRectWithShadow(
                                            e.Graphics
                                            , " Solde"
                                            , new Font("Arial", GfxLib.Screen.SetScaleFactor(6), FontStyle.Regular)
                                            , RealBalanceLabelColor
                                            , Color.FromArgb(10, 0, 0, 0)
                                            , 1
                                            , RealDateRect
                                            , ContentAlignment.TopLeft
                                            , TextRenderingHint.ClearTypeGridFit
                                            , StringTrimming.EllipsisCharacter);

                // Formats the real balance with the currency format string that Culture.Format
                // supplies.
                GfxLib.Draw.TextRectWithShadow(
                                            e.Graphics,
                                            Convert.ToDecimal(BalanceAmount).ToString(Culture.Format.CurrencyString()),
                                            new Font("Arial", GfxLib.Screen.SetScaleFactor(10), FontStyle.Bold),
                                            RealBalanceValueColor,
                                            Color.FromArgb(15, 0, 0, 0),
                                            1,
                                            RealDateRect,
                                            ContentAlignment.BottomLeft,
                                            TextRenderingHint.ClearTypeGridFit,
                                            StringTrimming.EllipsisCharacter);

                // The right column begins 1 scaled pixel before the end of the left one; in the
                // 280-pixel example it starts at left + 179 with the same width of 100.
                Rectangle EstimatedDateRect = new Rectangle(RealDateRect.Left+RealDateRect.Width - GfxLib.Screen.SetScaleFactor(1)
                                                , e.CellBounds.Top + GfxLib.Screen.SetScaleFactor(37)
                                                , (e.CellBounds.Width - GfxLib.Screen.SetScaleFactor(80)) / 2
                                                , GfxLib.Screen.SetScaleFactor(25));

                e.Graphics.SmoothingMode = SmoothingMode.None;
                GfxLib.Draw.Rectangle(e.Graphics
                                    , new Rectangle(EstimatedDateRect.Left - GfxLib.Screen.SetScaleFactor(3)
                                                  , EstimatedDateRect.Top
                                                  , GfxLib.Screen.SetScaleFactor(2)
                                                  , GfxLib.Screen.SetScaleFactor(22))
                                    , new SolidBrush(colorEstimatedDate)
                                    , colorEstimatedDate);
                e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

                GfxLib.Draw.TextRectWithShadow(
                                            e.Graphics
                                            , " Prévisionnel"
                                            , new Font("Arial", GfxLib.Screen.SetScaleFactor(6), FontStyle.Regular)
                                            , EstimatedBalanceLabelColor
                                            , Color.FromArgb(10, 0, 0, 0)
                                            , 1
                                            , EstimatedDateRect
                                            , ContentAlignment.TopLeft
                                            , TextRenderingHint.ClearTypeGridFit
                                            , StringTrimming.EllipsisCharacter);

                // Formats the estimated amount with the same currency format as the real balance.
                GfxLib.Draw.TextRectWithShadow(
                                            e.Graphics,
                                            Convert.ToDecimal(EstimatedAmount).ToString(Culture.Format.CurrencyString()),
                                            new Font("Arial", GfxLib.Screen.SetScaleFactor(10), FontStyle.Bold),
                                            EstimatedBalanceValueColor,
                                            Color.FromArgb(15, 0, 0, 0),
                                            1,
                                            EstimatedDateRect,
                                            ContentAlignment.BottomLeft,
                                            TextRenderingHint.ClearTypeGridFit,
                                            StringTrimming.EllipsisCharacter);
            }
        }

        /// <summary>
        /// Rafraîchit l'affichage de la liste
        /// </summary>
        /// <param name="_Id">Id à sélectionner</param>
        public void RefreshList(int _Id)
        {
            // Without a database, or in the designer, only the control states are updated, so the
            // buttons still reflect an empty list.
            if (DesignMode || !DataBaseLib.DB.Connection.DBIsOpen())
            {
                ControlsState();
                ControlsSize();
                return;
            }

            // The query text is built only on the first call: it opens once filtered on Id_File
            // -1, the same value ControlsState treats as no file, and then adds the decimal
            // columns that RefreshAccountBalance fills for each row.
            if (Query_List.Sql.Lines.Count == 0)
            {
                Query_List.Sql.Lines.Add(Expression.BankAccount.Command.Select.ToString());
                Query_List.Sql.Lines.Add(Expression.BankAccount.Command.From.ToString());
                Query_List.Sql.Lines.Add("WHERE [BANKACCOUNT].[Id_File]=-1");
                Query_List.Sql.Lines.Add(Expression.BankAccount.Command.OrderBy.ToString());

                Query_List.Open();

                Query_List.DataSet.Tables[0].Columns.Add("BalanceAmount", Type.GetType("System.Decimal"));
                Query_List.DataSet.Tables[0].Columns.Add("NotCheckAmount", Type.GetType("System.Decimal"));
                Query_List.DataSet.Tables[0].Columns.Add("ToCheckAmount", Type.GetType("System.Decimal"));
                Query_List.DataSet.Tables[0].Columns.Add("DebitOrderAmount", Type.GetType("System.Decimal"));
                Query_List.DataSet.Tables[0].Columns.Add("CreditOrderAmount", Type.GetType("System.Decimal"));
                Query_List.DataSet.Tables[0].Columns.Add("ScheduleAmount", Type.GetType("System.Decimal"));
                Query_List.DataSet.Tables[0].Columns.Add("EstimatedAmount", Type.GetType("System.Decimal"));
            }
            // Each call replaces the WHERE line so that the query returns the non-deleted accounts
            // of the file that is current at that moment, then reloads the rows.
            if (Query_List.DataSet.Tables.Count != 0)
            {
                String Link = "WHERE [BANKACCOUNT].[Deleted]=0" + " AND " + "[BANKACCOUNT].[Id_File]=" + AppData.Id_File;

                Query_List.ReplaceWhereLine(Link);
                Query_List.Refresh();
            }

            // Rebuilds the list items from the row Ids in query order, so item positions line up
            // with the row indexes that IndexFromIdBank and RefreshAccountBalance use.
            CellList.Items.Clear();

            foreach (DataRow dr in Query_List.DataSet.Tables[0].Rows)
            {
                CellList.Items.Add(Convert.ToInt32(dr["Id"]));
            }

            // Selects the requested account and scrolls it into view; -1 is the value the designer
            // uses for no selection.
            CellList.SelectedId = _Id;
            CellList.SetVisibleSelectedItem();

            // Balances are computed after the items exist, and RefreshGrid is raised only once
            // they are filled.
            RefreshBalance();
            OnRefreshGrid(new EventArgs());

            ControlsState();
            ControlsSize();
        }

        /// <summary>
        /// Evenement selectionChanged
        /// </summary>
        /// <param name="sender">Source de l'evenement</param>
        /// <param name="e">Parametre associée à l'evenement</param>
        private void CellList_SelectionChanged(object sender, EventArgs e)
        {
            // Raises the control's own SelectionChanged event with the new Id, then refreshes the
            // action states that depend on the selected index.
            OnSelectionChanged(new SelectionChangedEventArgs(Id));
            ControlsState();
        }

        private void Grid_List_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Méthode retournant l'Id de la cellule sélectionnée
        /// </summary>
        /// <returns></returns>
        public int GetId()
        {
            return CellList.SelectedId;
        }

        /// <summary>
        /// Méthode permettant de définir l'Id de la cellule à sélectionner
        /// </summary>
        /// <param name="_Id">Id de la cellule à sélectionner</param>
        public void SetId(int _Id)
        {
            // -1 is ignored rather than passed on, so SetId can only move the selection and never
            // clear it.
            if (_Id != -1)
            {
                CellList.SelectedId = _Id;
            }
        }

        /// <summary>
        /// Récupère le nombre de fiche présente dans la liste
        /// </summary>
        /// <returns>Nombre de compte présent dans la liste</returns>
        public int GetCount()
        {
            return CellList.Count;
        }

        /// <summary>
        /// Retourne l'index de la liste en fonction de l'Id
        /// </summary>
        /// <param name="idBank">Id de la banque</param>
        public int IndexFromIdBank(int idBank)
        {
            // Scans every row and keeps the index of the last one whose Id matches, or -1 if none
            // match; a DBNull Id is read as -1.
            int r = -1;
            for (int i = 0; i < Query_List.DataSet.Tables[0].Rows.Count; i++)
            {
                if (Convert.ToInt32(Tools.GetObject(Query_List.DataSet.Tables[0].Rows[i]["Id"], -1)) == idBank)
                {
                    r = i;
                }
            }
            return r;
        }

        /// <summary>
        /// Mets à jour le solde du compte
        /// </summary>
        /// <param name="index">Index</param>
        public void RefreshAccountBalance(int index)
        {
            // index must be a valid row index of Query_List's first table; the computed columns
            // are written directly into that row.
            if (DesignMode || !DataBaseLib.DB.Connection.DBIsOpen() || Query_List.DataSet.Tables.Count == 0)
            {
                return;
            }

            int idBankAccount = -1;
            // A DBNull Id leaves idBankAccount at -1, and the queries below then run for that
            // value.
            if (Query_List.DataSet.Tables[0].Rows[index]["Id"] != DBNull.Value)
            {
                idBankAccount = Convert.ToInt32(Query_List.DataSet.Tables[0].Rows[index]["Id"]);
            }

            // Reads, in a separate query, the estimated date and the four flags that decide which
            // pending amounts count toward the estimate.
            QueryDataSet Query_BankInfo = new QueryDataSet()
            {
                Sql =
                {
                    Lines =
                    {
                        "SELECT [BANKACCOUNT].[Id], [BANKACCOUNT].[BankTitle], [BANKACCOUNT].[EstimatedDate], [BANKACCOUNT].[EnableToCheck], [BANKACCOUNT].[EnableCreditOrder], [BANKACCOUNT].[EnableDebitOrder], [BANKACCOUNT].[EnableSchedule]",
                        "FROM [BANKACCOUNT]",
                        "WHERE [BANKACCOUNT].[Id]=" + idBankAccount
                    }
                }
            };

            Query_BankInfo.Open();

            // The stored estimated date is first passed through
            // BankAccount.Balance.CheckExtimatedDate, and the result is used as the cut-off for
            // every pending total below.
            DateTime EstimatedDate = BankAccount.Balance.CheckExtimatedDate(Convert.ToDateTime(Query_BankInfo.GetField("EstimatedDate")));
            bool EnableToCheck = Convert.ToBoolean(Query_BankInfo.GetField("EnableToCheck"));
            bool EnableDebitOrder = Convert.ToBoolean(Query_BankInfo.GetField("EnableDebitOrder"));
            bool EnableCreditOrder = Convert.ToBoolean(Query_BankInfo.GetField("EnableCreditOrder"));
            bool EnableSchedule = Convert.ToBoolean(Query_BankInfo.GetField("EnableSchedule"));

            // The lookup query is closed and disposed before the slower balance computations
            // begin.
            Query_BankInfo.Close();
            Query_BankInfo.Dispose();

            // The start time is used only to log how long the balance computation takes.
            DateTime RefreshRuntimeStart = DateTime.Now;

            // The real balance is the total of the checked operations, stored in BalanceAmount,
            // which the painting code shows under " Solde".
            decimal _BalanceAmount = BankAccount.Balance.GetTotal(idBankAccount, Types.BankBalance.Checked);
            Query_List.DataSet.Tables[0].Rows[index]["BalanceAmount"] = _BalanceAmount;

            decimal _NotCheckAmount = BankAccount.Balance.GetTotal(idBankAccount, Types.BankBalance.NoCheked);
            Query_List.DataSet.Tables[0].Rows[index]["NotCheckAmount"] = _NotCheckAmount;

            // ToCheckAmount is the unchecked total limited by the estimated date, unlike
            // NotCheckAmount, which is the unchecked total without that limit.
            decimal _ToCheckAmount = BankAccount.Balance.GetTotal(idBankAccount, Types.BankBalance.NoCheked, EstimatedDate, false);
            Query_List.DataSet.Tables[0].Rows[index]["ToCheckAmount"] = _ToCheckAmount;

            /*
             * Ordres de débit
             */
            decimal _DebitOrderAmount = 0;
            // Debit and credit order totals up to the estimated date come back through the ref
            // argument, which starts at 0.
            BankOrder.AutomaticTasks(EstimatedDate, idBankAccount, BankOrder.Type.Debit, ref _DebitOrderAmount);
            Query_List.DataSet.Tables[0].Rows[index]["DebitOrderAmount"] = _DebitOrderAmount;

            /*
             * Ordres de crédit
             */
            decimal _CreditOrderAmount = 0;
            BankOrder.AutomaticTasks(EstimatedDate, idBankAccount, BankOrder.Type.Credit, ref _CreditOrderAmount);
            Query_List.DataSet.Tables[0].Rows[index]["CreditOrderAmount"] = _CreditOrderAmount;

            /*
             * Gestion prévisionnelle
             */
            decimal _ScheduleAmount = 0;
            // The schedule total up to the estimated date is also returned through a ref argument
            // that starts at 0.
            BankSchedule.AutomaticTasks(EstimatedDate, idBankAccount, false, ref _ScheduleAmount);
            Query_List.DataSet.Tables[0].Rows[index]["ScheduleAmount"] = _ScheduleAmount;

            /*
             * Montant prévisionnel
             */
            decimal _EstimatedAmount = _BalanceAmount + (EnableToCheck ? _ToCheckAmount : 0) + (EnableCreditOrder ? _CreditOrderAmount : 0) + (EnableDebitOrder ? _DebitOrderAmount : 0) + (EnableSchedule ? _ScheduleAmount : 0);
            Query_List.DataSet.Tables[0].Rows[index]["EstimatedAmount"] = _EstimatedAmount;

            // Logs the elapsed time as hours:minutes:seconds:milliseconds, with the seconds and
            // milliseconds zero-padded.
            TimeSpan RefreshRuntime = DateTime.Now - RefreshRuntimeStart;

            AppLib.Misc.MyDebug("BankAccountListCtrl.RefreshBalance() => " +
                RefreshRuntime.Hours.ToString("00") + ":" +
                RefreshRuntime.Minutes.ToString("00") + ":" +
                RefreshRuntime.Seconds.ToString("00") + ":" +
                RefreshRuntime.Milliseconds.ToString("000"));
        }

        /// <summary>
        /// Met à jour le solde d'un compte donné
        /// </summary>
        /// <param name="idBank">Id de la banque à modifier</param>
        public void RefreshBalance(int idBank)
        {
            // Recomputes only the row whose Id matches; an unknown Id changes no data, but the
            // list is still repainted.
            if (DesignMode || !DataBaseLib.DB.Connection.DBIsOpen() || Query_List.DataSet.Tables.Count == 0)
            {
                return;
            }

            int index = IndexFromIdBank(idBank);
            if(index != -1)
            {
                RefreshAccountBalance(index);
            }

            CellList.Refresh();
        }

        /// <summary>
        /// Met à jour le solde de tous les comptes bancaires
        /// </summary>
        public void RefreshBalance()
        {
            // Recomputes every row in table order and then repaints once, so each card shows its
            // fresh amounts; this is the path that RefreshList uses.
            if (DesignMode || !DataBaseLib.DB.Connection.DBIsOpen() || Query_List.DataSet.Tables.Count == 0)
            {
                return;
            }

            for (int index = 0; index < Query_List.DataSet.Tables[0].Rows.Count; index++)
            {
                RefreshAccountBalance(index);
            }

            CellList.Refresh();
        }

        /// <summary>
        /// Permet de connaitre la position d'un compte banque dans la liste
        /// </summary>
        /// <param name="_Id">Id de la cellule dont ont veux connaitre la position</param>
        /// <returns>Position de la cellule dans la liste</returns>
        public int GetCellPos(int _Id)
        {
            // Returns the stored Pos of the account, or -1 when that column is DBNull; it expects
            // a row with that Id to exist in Query_List.
            int ItemPos = -1;

            DataRow[] dr;
            dr = Query_List.DataSet.Tables[0].Select("Id=" + _Id);

            if (dr[0]["Pos"] != DBNull.Value)
            {
                ItemPos = Convert.ToInt32(dr[0]["Pos"]);
            }

            return ItemPos;
        }

        /// <summary>
        /// Permet de déplacer un compte banque dans la liste
        /// </summary>
        /// <param name="_OldIndex">Index actuel de la cellule</param>
        /// <param name="_NewIndex">Nouvel index de la cellule dans la liste</param>
        public void ReorderList(int _OldIndex, int _NewIndex)
        {
            // Does nothing when the indexes are equal or when either one falls outside the item
            // list.
            if (_OldIndex != _NewIndex && _OldIndex >= 0 && _OldIndex < CellList.Items.Count && _NewIndex >= 0 && _NewIndex < CellList.Items.Count)
            {
                // Moves one item by shifting the items in between by one place. For example, with
                // A,B,C,D, moving from 3 to 1 shifts C and B down and then places D, giving
                // A,D,B,C.
                CellList.Item.Object Reg = CellList.Items[_OldIndex];
                if (_OldIndex > _NewIndex)
                {
                    for (int i = _OldIndex; i > _NewIndex; i--)
                    {
                        CellList.Items[i] = CellList.Items[i - 1];
                    }
                    CellList.Items[_NewIndex] = Reg;
                }
                else
                {
                    for (int i = _OldIndex; i < _NewIndex; i++)
                    {
                        CellList.Items[i] = CellList.Items[i + 1];
                    }
                    CellList.Items[_NewIndex] = Reg;
                }

                // The new order is saved at once, so the database always follows the list after a
                // move.
                UpdateOrderInDataBase();
            }
        }

        /// <summary>
        /// Renumbers Pos from 0 in the list's current order, with one UPDATE per account, then sets
        /// Pos to -1 for every row marked Deleted, with no filter on file.
        /// </summary>
        public void UpdateOrderInDataBase()
        {
            int i = 0;
            foreach (CellList.Item.Object Item in CellList.Items)
            {
                Command.ExecuteNonQuery("UPDATE [BANKACCOUNT] SET [Pos]=" + i + " WHERE [Id]=" + Item.Id);
                ++i;
            }

            Command.ExecuteNonQuery("UPDATE [BANKACCOUNT] SET [Pos]=-1 WHERE [Deleted]=1");
        }

        #endregion

        #region Méthodes de Menu

        /// <summary>
        /// Copies the current action states onto the menu items each time the menu opens; the
        /// states themselves are computed in ControlsState.
        /// </summary>
        private void ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Menu_Add.Enabled = ControlAddState.Enabled;
            Menu_Add.Visible = ControlAddState.Visible;

            Menu_Edit.Enabled = ControlEditState.Enabled;
            Menu_Edit.Visible = ControlEditState.Visible;

            Menu_Delete.Enabled = ControlDeleteState.Enabled;
            Menu_Delete.Visible = ControlDeleteState.Visible;

            Menu_BankReconciliation.Enabled = ControlBankReconciliationState.Enabled;
            Menu_BankReconciliation.Visible = ControlBankReconciliationState.Visible;

            Menu_BalanceTotal.Enabled = ControlBalanceTotalState.Enabled;
            Menu_BalanceTotal.Visible = ControlBalanceTotalState.Visible;

            Menu_Print.Enabled= ControlPrintState.Enabled;
            Menu_Print.Visible = ControlPrintState.Visible;

            Menu_MoveUp.Enabled= ControlMoveUpState.Enabled;
            Menu_MoveUp.Visible= ControlMoveUpState.Visible;

            Menu_MoveDown.Enabled = ControlMoveDownState.Enabled;
            Menu_MoveDown.Visible= ControlMoveDownState.Visible;
        }
        /// <summary>
        /// The dialog returns the new account's Id through the ref argument; only when it reports
        /// success is the list reloaded with that account selected and given its balance operation,
        /// after which AfterAdd is raised.
        /// </summary>
        private void Menu_Add_Click(object sender, EventArgs e)
        {
            int _Id = -1;
            if (Dialog.EnterBankAccount.Show(ref _Id))
            {
                RefreshList(_Id);
                BankAccount.AddBalanceOperation(_Id);
                OnAfterAdd(e);
            }
        }
        /// <summary>
        /// The control is disabled while the edit dialog is open and is enabled again whatever the
        /// dialog returns.
        /// </summary>
        private void Menu_Edit_Click(object sender, EventArgs e)
        {
            Enabled = false;
            // Edits the selected account; the dialog can change the Id passed back, and the
            // refreshed list then selects that Id.
            int _Id = CellList.SelectedId;
            if (Dialog.EnterBankAccount.Show(ref _Id))
            {
                RefreshList(_Id);
                OnAfterEdit(e);
            }
            Enabled = true;
        }
        /// <summary>
        /// After the user confirms, the selected account is deleted, the list is reloaded with no
        /// selection, and the remaining accounts are renumbered before AfterDelete is raised.
        /// </summary>
        private void Menu_Delete_Click(object sender, EventArgs e)
        {
            if (CommonLib.Dialog.ConfirmMsg("Avertissement !!","Souhaitez-vous supprimer ce compte banque et l'ensemble de ses opérations ?"))
            {
                BankAccount.DeleteByTag(CellList.SelectedId);
                RefreshList(-1);
                UpdateOrderInDataBase();
                OnAfterDelete(e);
            }
        }

        /// <summary>
        /// Opens reconciliation for the selected account, then reloads the list so its balances
        /// reflect any changes, keeping the same account selected.
        /// </summary>
        private void Menu_BankReconciliation_Click(object sender, EventArgs e)
        {

            Dialog.BankReconciliationData.Show(Id);
            RefreshList(Id);
            OnAfterBankReconciliation(e);
        }

        /// <summary>
        /// Moves the selection up one place; from the first place it wraps to the last, and the
        /// selection follows the moved item.
        /// </summary>
        private void Menu_MoveUp_Click(object sender, EventArgs e)
        {
            int _OldIndex = CellList.SelectedIndex;
            int _NewIndex = _OldIndex - 1;
            if(_OldIndex == 0)
            {
                _NewIndex = CellList.Items.Count - 1;
            }
            ReorderList(_OldIndex, _NewIndex);
            CellList.SelectedIndex = _NewIndex;
        }
        /// <summary>
        /// Moves the selection down one place; from the last place it wraps to the first, and the
        /// selection follows the moved item.
        /// </summary>
        private void Menu_MoveDown_Click(object sender, EventArgs e)
        {
            int _OldIndex = CellList.SelectedIndex;
            int _NewIndex = _OldIndex + 1;
            if( _OldIndex == CellList.Items.Count -1)
            {
                _NewIndex = 0;
            }
            ReorderList(_OldIndex, _NewIndex);
            CellList.SelectedIndex = _NewIndex;
        }
        /// <summary>
        /// Opens the dialog that shows the totals of the accounts; the list is not refreshed
        /// afterwards.
        /// </summary>
        private void Menu_BalanceTotal_Click(object sender, EventArgs e)
        {
            Dialog.BankBalanceTotal.Show();
        }

        /// <summary>
        /// Prints the account list through the report library, passing two empty strings as its
        /// arguments.
        /// </summary>
        private void Menu_Print_Click(object sender, EventArgs e)
        {
            Reports.BankAccount.List("","");
        }
        #endregion

        #region Evenements

        /// <summary>
        /// Evènement déclenché lorsque l'on sélectionne un compte banque dans la liste des banques
        /// </summary>
        public event SelectionChangedEventHandler SelectionChanged;
        /// <summary>
        /// Récupère les arguments de l'évènement déclenché lors du changement de sélection d'un compte banque
        /// </summary>
        public class SelectionChangedEventArgs : EventArgs
        {
            /// <summary>
            /// An immutable holder for the Id that was selected when the event was raised.
            /// </summary>
            private int _Id;
            public SelectionChangedEventArgs(int Id)
            {
                _Id = Id;
            }
            /// <summary>
            /// Retourne l'Id de la cellule sélectionnée
            /// </summary>
            public int Id
            {
                get { return _Id; }
            }
        }
        /// <summary>
        /// Représente la méthode qui va gérer l'évènement déclenché lors du changement de sélection d'un compte banque
        /// </summary>
        public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
        /// <summary>
        /// When at least one handler is attached, it records the selected Id in BankAccount.Id_Bank
        /// before calling the handlers; with no handlers, neither step happens.
        /// </summary>
        protected virtual void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            if (SelectionChanged != null)
            {
                BankAccount.Id_Bank = e.Id;
                SelectionChanged(this, e);
            }
        }


        public event EventHandler RefreshGrid;
        /// <summary>
        /// Raised at the end of RefreshList, after the rows and their balances are ready and before
        /// the control states are updated.
        /// </summary>
        protected virtual void OnRefreshGrid(EventArgs e)
        {
            RefreshGrid?.Invoke(this, e);
        }

        public event EventHandler AfterAdd;
        /// <summary>
        /// Raised only after a successful add dialog, once the list has been reloaded.
        /// </summary>
        protected virtual void OnAfterAdd(EventArgs e)
        {
            AfterAdd?.Invoke(this, e);
        }


        /// <summary>
        /// Raised only when the edit dialog reports success.
        /// </summary>
        public event EventHandler AfterEdit;
        protected virtual void OnAfterEdit(EventArgs e)
        {
            AfterEdit?.Invoke(this, e);
        }

        /// <summary>
        /// Raised after the account has been deleted and the order of the remaining accounts saved.
        /// </summary>
        public event EventHandler AfterDelete;
        protected virtual void OnAfterDelete(EventArgs e)
        {
            AfterDelete?.Invoke(this, e);
        }

        /// <summary>
        /// Raised after every reconciliation dialog, whatever its result, since its return value is
        /// not checked.
        /// </summary>
        public event EventHandler AfterBankReconciliation;
        protected virtual void OnAfterBankReconciliation(EventArgs e)
        {
            AfterBankReconciliation?.Invoke(this, e);
        }
        #endregion

        #region Designer Code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the components that the designer registered in the container, such as the
            // menu, the image list and the tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BankAccountListCtrl));
            MiscCtrl.CellList.Item.Object Item1 = new MiscCtrl.CellList.Item.Object();
            MiscCtrl.CellList.Item.Object Item2 = new MiscCtrl.CellList.Item.Object();
            MiscCtrl.CellList.Item.Object Item3 = new MiscCtrl.CellList.Item.Object();
            MiscCtrl.CellList.Item.Object Item4 = new MiscCtrl.CellList.Item.Object();
            MiscCtrl.CellList.Item.Object Item5 = new MiscCtrl.CellList.Item.Object();
            this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_MoveUp = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_MoveDown = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_BalanceTotal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.ImageList = new System.Windows.Forms.ImageList(this.components);
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.CellList = new MiscCtrl.CellList();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_BankReconciliation = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContextMenu
            // 
            this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Add,
            this.Menu_Edit,
            this.Menu_Delete,
            this.toolStripSeparator3,
            this.Menu_BankReconciliation,
            this.toolStripSeparator1,
            this.Menu_MoveUp,
            this.Menu_MoveDown,
            this.toolStripMenuItem1,
            this.Menu_BalanceTotal,
            this.toolStripSeparator2,
            this.Menu_Print});
            this.ContextMenu.Name = "ContextMenu_Img";
            this.ContextMenu.Size = new System.Drawing.Size(228, 226);
            this.ContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Opening);
            // 
            // Menu_Add
            // 
            this.Menu_Add.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Add.Image")));
            this.Menu_Add.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Add.Name = "Menu_Add";
            this.Menu_Add.Size = new System.Drawing.Size(227, 22);
            this.Menu_Add.Text = "&Ajouter ";
            this.Menu_Add.Click += new System.EventHandler(this.Menu_Add_Click);
            // 
            // Menu_Edit
            // 
            this.Menu_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Edit.Image")));
            this.Menu_Edit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Edit.Name = "Menu_Edit";
            this.Menu_Edit.Size = new System.Drawing.Size(227, 22);
            this.Menu_Edit.Text = "&Modifier";
            this.Menu_Edit.Click += new System.EventHandler(this.Menu_Edit_Click);
            // 
            // Menu_Delete
            // 
            this.Menu_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Delete.Image")));
            this.Menu_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Delete.Name = "Menu_Delete";
            this.Menu_Delete.Size = new System.Drawing.Size(227, 22);
            this.Menu_Delete.Text = "&Supprimer";
            this.Menu_Delete.Click += new System.EventHandler(this.Menu_Delete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(224, 6);
            // 
            // Menu_MoveUp
            // 
            this.Menu_MoveUp.Image = ((System.Drawing.Image)(resources.GetObject("Menu_MoveUp.Image")));
            this.Menu_MoveUp.Name = "Menu_MoveUp";
            this.Menu_MoveUp.Size = new System.Drawing.Size(227, 22);
            this.Menu_MoveUp.Text = "Déplacer vers le &haut";
            this.Menu_MoveUp.Click += new System.EventHandler(this.Menu_MoveUp_Click);
            // 
            // Menu_MoveDown
            // 
            this.Menu_MoveDown.Image = ((System.Drawing.Image)(resources.GetObject("Menu_MoveDown.Image")));
            this.Menu_MoveDown.Name = "Menu_MoveDown";
            this.Menu_MoveDown.Size = new System.Drawing.Size(227, 22);
            this.Menu_MoveDown.Text = "Déplacer vers le &bas";
            this.Menu_MoveDown.Click += new System.EventHandler(this.Menu_MoveDown_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(224, 6);
            // 
            // Menu_BalanceTotal
            // 
            this.Menu_BalanceTotal.Image = ((System.Drawing.Image)(resources.GetObject("Menu_BalanceTotal.Image")));
            this.Menu_BalanceTotal.Name = "Menu_BalanceTotal";
            this.Menu_BalanceTotal.Size = new System.Drawing.Size(227, 22);
            this.Menu_BalanceTotal.Text = "&Totaux des comptes banques";
            this.Menu_BalanceTotal.Click += new System.EventHandler(this.Menu_BalanceTotal_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(224, 6);
            // 
            // Menu_Print
            // 
            this.Menu_Print.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Print.Image")));
            this.Menu_Print.Name = "Menu_Print";
            this.Menu_Print.Size = new System.Drawing.Size(227, 22);
            this.Menu_Print.Text = "&Impression";
            this.Menu_Print.Click += new System.EventHandler(this.Menu_Print_Click);
            // 
            // ImageList
            // 
            this.ImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ImageList.ImageSize = new System.Drawing.Size(115, 115);
            this.ImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // CellList
            // 
            this.CellList.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CellList.ContextMenuStrip = this.ContextMenu;
            this.CellList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CellList.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CellList.ImageTextSpacing = 5;
            Item1.Id = 1;
            Item1.Name = "Item1";
            Item2.Id = 2;
            Item2.Name = "Item2";
            Item3.Id = 3;
            Item3.Name = "Item3";
            Item4.Id = 4;
            Item4.Name = "Item4";
            Item5.Id = 5;
            Item5.Name = "Item5";
            this.CellList.Items.Add(Item1);
            this.CellList.Items.Add(Item2);
            this.CellList.Items.Add(Item3);
            this.CellList.Items.Add(Item4);
            this.CellList.Items.Add(Item5);
            this.CellList.ItemsHeight = 64;
            this.CellList.Location = new System.Drawing.Point(0, 0);
            this.CellList.MouseWheelAction = MiscCtrl.CellList.WheelAction.Scroll;
            this.CellList.Name = "CellList";
            this.CellList.OverColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.CellList.OverStyle = MiscCtrl.CellList.Style.None;
            this.CellList.ScrollBarColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.CellList.ScrollBarCursorColor = System.Drawing.Color.Gold;
            this.CellList.ScrollBarOverCursorColor = System.Drawing.Color.Gainsboro;
            this.CellList.ScrollBarWidth = 5;
            this.CellList.ScrollMouseMoveWithLeftBtn = false;
            this.CellList.SelectedId = -1;
            this.CellList.SelectedIndex = -1;
            this.CellList.SelectedName = "";
            this.CellList.SelectionColor = System.Drawing.Color.Lavender;
            this.CellList.SelectionLineWidth = 5;
            this.CellList.SelectionStyle = MiscCtrl.CellList.Style.Full;
            this.CellList.Shadow.BottomImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomImage")));
            this.CellList.Shadow.BottomIntensity = 0;
            this.CellList.Shadow.BottomLeftImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomLeftImage")));
            this.CellList.Shadow.BottomRightImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomRightImage")));
            this.CellList.Shadow.BottomVisible = false;
            this.CellList.Shadow.LeftBottomImage = null;
            this.CellList.Shadow.LeftImage = null;
            this.CellList.Shadow.LeftIntensity = 0;
            this.CellList.Shadow.LeftTopImage = null;
            this.CellList.Shadow.LeftVisible = false;
            this.CellList.Shadow.RightBottomImage = null;
            this.CellList.Shadow.RightImage = null;
            this.CellList.Shadow.RightIntensity = 0;
            this.CellList.Shadow.RightTopImage = null;
            this.CellList.Shadow.RightVisible = false;
            this.CellList.Shadow.TopImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.TopImage")));
            this.CellList.Shadow.TopIntensity = 0;
            this.CellList.Shadow.TopLeftImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.TopLeftImage")));
            this.CellList.Shadow.TopRightImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.TopRightImage")));
            this.CellList.Shadow.TopVisible = true;
            this.CellList.Size = new System.Drawing.Size(280, 360);
            this.CellList.TabIndex = 1;
            this.CellList.TabStop = false;
            this.CellList.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.CellList.SelectionChanged += new System.EventHandler(this.CellList_SelectionChanged);
            this.CellList.CellPainting += new MiscCtrl.CellList.CellPaintingEventHandler(this.CellList_CellPainting);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(224, 6);
            // 
            // Menu_BankReconciliation
            // 
            this.Menu_BankReconciliation.Image = ((System.Drawing.Image)(resources.GetObject("Menu_BankReconciliation.Image")));
            this.Menu_BankReconciliation.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_BankReconciliation.Name = "Menu_BankReconciliation";
            this.Menu_BankReconciliation.Size = new System.Drawing.Size(227, 22);
            this.Menu_BankReconciliation.Text = "&Rapprochement bancaire";
            this.Menu_BankReconciliation.Click += new System.EventHandler(this.Menu_BankReconciliation_Click);
            // 
            // BankAccountListCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.CellList);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "BankAccountListCtrl";
            this.Size = new System.Drawing.Size(280, 360);
            this.ContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
