using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataBaseLib;
using static DataBaseLib.DB;
using ControlState = Ctrls.Properties.ControlState;

namespace ObneTec.Components
{
    /// <summary>
    /// Controle de liste des opérations bancaires d'un compte : champs, propriétés et types
    /// d'événements (le dessin, la liste, les menus et le panneau d'édition sont dans les autres
    /// parties de la classe).
    /// </summary>
    public partial class BankAccountOperationListCtrl : UserControl
    {
        #region Délégués et arguments des événements

        public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
        public delegate void EditChangedEventHandler(object sender, EditChangedEventArgs e);
        public delegate void RefreshGridHandler(object sender, EventArgs e);
        public delegate void BalanceChangedHandler(object sender, EventArgs e);
        public delegate void BeforeAddEventHandler(object sender, BeforeAddEventArgs e);
        public delegate void AfterAddEventHandler(object sender, AfterAddEventArgs e);
        public delegate void BeforeEditEventHandler(object sender, BeforeEditEventArgs e);
        public delegate void AfterEditEventHandler(object sender, AfterEditEventArgs e);
        public delegate void BeforeDeleteEventHandler(object sender, BeforeDeleteEventArgs e);
        public delegate void AfterDeleteEventHandler(object sender, AfterDeleteEventArgs e);
        public delegate void CopyToOtherFileEventHandler(object sender, CopyToOtherFileEventArgs e);

        /// <summary>
        /// Id de l'opération concernée par l'événement (-1 : aucune)
        /// </summary>
        public class IdEventArgs : EventArgs
        {
            private int _Id;

            public IdEventArgs(int Id)
            {
                _Id = Id;
            }

            public int Id
            {
                get { return _Id; }
            }
        }

        public class SelectionChangedEventArgs : IdEventArgs { public SelectionChangedEventArgs(int Id) : base(Id) { } }
        public class BeforeAddEventArgs : IdEventArgs { public BeforeAddEventArgs(int Id) : base(Id) { } }
        public class AfterAddEventArgs : IdEventArgs { public AfterAddEventArgs(int Id) : base(Id) { } }
        public class BeforeEditEventArgs : IdEventArgs { public BeforeEditEventArgs(int Id) : base(Id) { } }
        public class AfterEditEventArgs : IdEventArgs { public AfterEditEventArgs(int Id) : base(Id) { } }
        public class BeforeDeleteEventArgs : IdEventArgs { public BeforeDeleteEventArgs(int Id) : base(Id) { } }
        public class AfterDeleteEventArgs : IdEventArgs { public AfterDeleteEventArgs(int Id) : base(Id) { } }

        /// <summary>
        /// Passage en édition dans la grille (true) ou sortie (false)
        /// </summary>
        public class EditChangedEventArgs : EventArgs
        {
            private bool _EditMode;

            public EditChangedEventArgs(bool EditMode)
            {
                _EditMode = EditMode;
            }

            public bool EditMode
            {
                get { return _EditMode; }
            }
        }

        /// <summary>
        /// Copie d'une opération vers un autre compte : Id de la copie et Id du compte
        /// </summary>
        public class CopyToOtherFileEventArgs : EventArgs
        {
            private int _Id;
            private int _IdBank;

            public CopyToOtherFileEventArgs(int Id, int IdBank)
            {
                _Id = Id;
                _IdBank = IdBank;
            }

            public int Id
            {
                get { return _Id; }
            }

            public int IdBank
            {
                get { return _IdBank; }
            }
        }

        #endregion

        #region Champs

        private QueryDataSet Query_List = new QueryDataSet(); // Objet pour lire la table des opérations

        // Opération en cours d'ajout ou de modification
        private int CurrentId = -1;
        // Ajout en cours (ligne créée par Menu_Add_Click)
        private bool Add = false;

        private bool MouseMoveOverHeader = false;
        private int MouseMoveOverHeaderIndex = -1;
        private int DisplayedScrollingRowIndex = 0;

        // Panneau d'édition
        private BankItem.AutoCompleteBankWriting.DataCollection ItemsAutoCompleteDataList;
        private BankOperation.AutoComplete.DataCollection AutoCompleteDataList;
        private int FirstItemId = -1;
        private bool CanChangeAmount = false;
        private bool BalanceRow = false;
        private DateTime DateBeforeEdit = DateTime.Now;
        private decimal OperationAmount = 0;

        private ControlState _ControlAddState = new ControlState();
        private ControlState _ControlEditState = new ControlState();
        private ControlState _ControlDeleteState = new ControlState();
        private ControlState _ControlDuplicateState = new ControlState();
        private ControlState _ControlCopyToOtherFileState = new ControlState();
        private ControlState _ControlPrintState = new ControlState();
        private ControlState _ControlFilterState = new ControlState();
        private ControlState _ControlSearchState = new ControlState();
        private ControlState _ControlMultiAddState = new ControlState();
        private ControlState _ControlEditFormState = new ControlState();
        private ControlState _ControlBankWrittingCheckedState = new ControlState();

        private Control _ControlAdd;
        private Control _ControlEdit;
        private Control _ControlDelete;
        private Control _ControlFilter;
        private Control _ControlPrint;
        private Control _ControlSearch;
        private Control _ControlBankWrittingChecked;

        private int _BankId = -1;
        private int _Year = -1;
        private bool _EditInGrid = true;
        private bool _ForceEditInGrid = false;
        private bool _BalanceVisible = true;
        private bool _DoubleClickEdit = true;
        private bool _ForceAfterEditEvent = false;
        private bool _ShowContextMenuStrip = true;
        private bool _ListForReconciliation = false;
        private bool _TagColumnVisible = true;
        private DateTime _MinDate = DateTime.MinValue;
        private DateTime _MaxDate = DateTime.MinValue;
        private string _XmlDataBaseFieldsModel;
        private string _KeyWordFieldsList;
        private string _SearchKeyWord;
        private string _QueryList;
        private string _SqlExpression;
        private string _SortFieldName = "OperationDate";
        private DataSortDirection _SortFieldDirection = DataSortDirection.Asc;
        private int _SortFieldTag = 1;
        private string _AdjustedColumnSize = "OperationTitle";
        private int _RowHeaderHeight = 35;
        private int _RowsHeight = 45;
        private Font _RowHeaderFont = new Font("Arial", 9, FontStyle.Bold);
        private Font _RowsFont = new Font("Arial", 8, FontStyle.Regular);

        private Color _BalanceLineColor = Color.Gold;
        private Color _RowsSpaceColor = Color.White;
        private Color _RowsTextColor = Color.Black;
        private Color _SelectedRowTextColor = Color.Black;
        private Color _BalanceZeroColor = Color.DimGray;
        private Color _BalanceNegativeColor = Color.OrangeRed;
        private Color _BalancePositiveColor = Color.YellowGreen;
        private Color _VisualTagZeroColor = Color.DimGray;
        private Color _VisualTagNegativeColor = Color.OrangeRed;
        private Color _VisualTagPositiveColor = Color.YellowGreen;

        #endregion

        #region Constructeur

        public BankAccountOperationListCtrl()
        {
            // Appel requis par le concepteur
            InitializeComponent();

            SetStyle(ControlStyles.AllPaintingInWmPaint |
                    ControlStyles.DoubleBuffer |
                    ControlStyles.ResizeRedraw |
                    ControlStyles.Selectable |
                    ControlStyles.SupportsTransparentBackColor |
                    ControlStyles.UserPaint, true);

            TabStop = true;

            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            ControlsSize();
        }

        #endregion

        #region Etats et liaisons des controles

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlAddState { get { return _ControlAddState; } set { _ControlAddState = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlEditState { get { return _ControlEditState; } set { _ControlEditState = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlDeleteState { get { return _ControlDeleteState; } set { _ControlDeleteState = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlDuplicateState { get { return _ControlDuplicateState; } set { _ControlDuplicateState = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlCopyToOtherFileState { get { return _ControlCopyToOtherFileState; } set { _ControlCopyToOtherFileState = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlPrintState { get { return _ControlPrintState; } set { _ControlPrintState = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlFilterState { get { return _ControlFilterState; } set { _ControlFilterState = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlSearchState { get { return _ControlSearchState; } set { _ControlSearchState = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlMultiAddState { get { return _ControlMultiAddState; } set { _ControlMultiAddState = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlEditFormState { get { return _ControlEditFormState; } set { _ControlEditFormState = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlBankWrittingCheckedState { get { return _ControlBankWrittingCheckedState; } set { _ControlBankWrittingCheckedState = value; } }

        /// <summary>
        /// Controle lié à l'ajout (son Click lance l'ajout)
        /// </summary>
        public Control ControlAdd
        {
            get { return _ControlAdd; }
            set { _ControlAdd = value; if (value != null) value.Click += new EventHandler(Menu_Add_Click); }
        }

        public Control ControlEdit
        {
            get { return _ControlEdit; }
            set { _ControlEdit = value; if (value != null) value.Click += new EventHandler(Menu_Edit_Click); }
        }

        public Control ControlDelete
        {
            get { return _ControlDelete; }
            set { _ControlDelete = value; if (value != null) value.Click += new EventHandler(Menu_Delete_Click); }
        }

        public Control ControlFilter
        {
            get { return _ControlFilter; }
            set { _ControlFilter = value; if (value != null) value.Click += new EventHandler(Menu_Filter_Click); }
        }

        public Control ControlPrint
        {
            get { return _ControlPrint; }
            set { _ControlPrint = value; if (value != null) value.Click += new EventHandler(Menu_Print_Click); }
        }

        public Control ControlSearch
        {
            get { return _ControlSearch; }
            set { _ControlSearch = value; if (value != null) value.Click += new EventHandler(Menu_Search_Click); }
        }

        /// <summary>
        /// Controle lié au pointage (un MiscCtrl.ImageBtn dont l'état coché suit la ligne)
        /// </summary>
        public Control ControlBankWrittingChecked
        {
            get { return _ControlBankWrittingChecked; }
            set { _ControlBankWrittingChecked = value; if (value != null) value.Click += new EventHandler(Ctrl_BankWrittingChecked_Click); }
        }

        #endregion

        #region Propriétés

        [Description("Id du compte banque")]
        public int BankId { get { return _BankId; } set { _BankId = value; } }

        [Description("Id de l'opération sélectionnée")]
        [Browsable(false)]
        public int Id { get { return GetId(); } set { SetId(value); } }

        [Description("Année affichée (1900 ou moins : toutes)")]
        public int Year { get { return _Year; } set { _Year = value; } }

        [Description("Edition en cours dans la grille")]
        [Browsable(false)]
        public bool EditMode { get { return Pan_Edit.Visible; } }

        [Description("Edition dans la grille plutôt que par la fiche")]
        public bool EditInGrid { get { return _EditInGrid; } set { _EditInGrid = value; } }

        [Description("Edition dans la grille même si EditInGrid est faux")]
        public bool ForceEditInGrid { get { return _ForceEditInGrid; } set { _ForceEditInGrid = value; } }

        [Description("Affichage du solde sous chaque opération")]
        public bool BalanceVisible { get { return _BalanceVisible; } set { _BalanceVisible = value; Grid_List.Invalidate(); } }

        [Description("Editer par double click dans la grille")]
        public bool DoubleClickEdit { get { return _DoubleClickEdit; } set { _DoubleClickEdit = value; } }

        [Description("Déclenche AfterEdit même en cas d'annulation")]
        public bool ForceAfterEditEvent { get { return _ForceAfterEditEvent; } set { _ForceAfterEditEvent = value; } }

        [Description("Menu")]
        public bool ShowContextMenuStrip { get { return _ShowContextMenuStrip; } set { _ShowContextMenuStrip = value; } }

        [Description("Liste utilisée pour le rapprochement bancaire")]
        public bool ListForReconciliation { get { return _ListForReconciliation; } set { _ListForReconciliation = value; } }

        [Description("Date minimum des opérations saisies")]
        public DateTime MinDate { get { return _MinDate; } set { _MinDate = value; } }

        [Description("Date maximum des opérations saisies")]
        public DateTime MaxDate { get { return _MaxDate; } set { _MaxDate = value; } }

        [Description("Affichage de la colonne de repère visuel")]
        public bool TagColumnVisible { get { return _TagColumnVisible; } set { _TagColumnVisible = value; Grid_List.Invalidate(); } }

        [Description("Affichage des onglets des années")]
        public bool YearsTabsVisible { get { return YearsTabsCtrl.Visible; } set { YearsTabsCtrl.Visible = value; } }

        [Description("Model des champs de la base de données")]
        public string XmlDataBaseFieldsModel { get { return _XmlDataBaseFieldsModel; } set { _XmlDataBaseFieldsModel = value; } }

        [Description("Champs pour la recherche par mots clés")]
        public string KeyWordFieldsList { get { return _KeyWordFieldsList; } set { _KeyWordFieldsList = value; } }

        [Description("Mots clés à rechercher")]
        public string SearchKeyWord { get { return _SearchKeyWord; } set { _SearchKeyWord = value; } }

        [Description("Liste des requetes")]
        public string QueryList { get { return _QueryList; } set { _QueryList = value; } }

        [Description("Requete Sql")]
        public string SqlExpression { get { return _SqlExpression; } set { _SqlExpression = value; } }

        [Description("Champ de tri")]
        public string SortFieldName { get { return _SortFieldName; } set { _SortFieldName = value; } }

        [Description("Sens du tri")]
        public DataSortDirection SortFieldDirection { get { return _SortFieldDirection; } set { _SortFieldDirection = value; } }

        [Description("Tag de la colonne triée")]
        [Browsable(false)]
        public int SortFieldTag { get { return _SortFieldTag; } set { _SortFieldTag = value; } }

        [Description("Colonne remplissante")]
        public string AdjustedColumnSize { get { return _AdjustedColumnSize; } set { _AdjustedColumnSize = value; } }

        /// <summary>
        /// Valeur non mise à l'échelle en écriture, mise à l'échelle en lecture
        /// </summary>
        [Description("Taille de la ligne de l'entête")]
        public int RowHeaderHeight { get { return GfxLib.Screen.Scale.Factor.ToInt(_RowHeaderHeight); } set { _RowHeaderHeight = value; } }

        [Description("Taille des lignes de la liste")]
        public int RowsHeight { get { return GfxLib.Screen.Scale.Factor.ToInt(_RowsHeight); } set { _RowsHeight = value; } }

        [Description("Police du texte de la ligne de l'entête")]
        public Font RowHeaderFont { get { return _RowHeaderFont; } set { _RowHeaderFont = value; } }

        [Description("Police du texte des lignes de la liste")]
        public Font RowsFont { get { return _RowsFont; } set { _RowsFont = value; } }

        #endregion

        #region Couleurs

        [Description("Couleur du fond de la liste")]
        public Color ListBackgroundColor { get { return Grid_List.BackgroundColor; } set { Grid_List.BackgroundColor = value; } }

        [Description("Couleur du fond du controle")]
        public Color ListColor { get { return BackColor; } set { BackColor = value; } }

        [Description("Couleur des lignes de solde initial")]
        public Color BalanceLineColor { get { return _BalanceLineColor; } set { _BalanceLineColor = value; Grid_List.Invalidate(); } }

        [Description("Couleur des lignes")]
        public Color RowsColor { get { return Grid_List.WebFlatAppearance.RowsColor; } set { Grid_List.WebFlatAppearance.RowsColor = value; Grid_List.Invalidate(); } }

        [Description("Couleur des lignes impaires")]
        public Color OddRowsColor { get { return Grid_List.WebFlatAppearance.OddRowsColor; } set { Grid_List.WebFlatAppearance.OddRowsColor = value; Grid_List.Invalidate(); } }

        [Description("Couleur de la ligne sélectionnée")]
        public Color SelectedRowColor { get { return Grid_List.WebFlatAppearance.SelectedRowsColor; } set { Grid_List.WebFlatAppearance.SelectedRowsColor = value; Grid_List.Invalidate(); } }

        [Description("Couleur de l'espace entre les lignes")]
        public Color RowsSpaceColor { get { return _RowsSpaceColor; } set { _RowsSpaceColor = value; Grid_List.WebFlatAppearance.CellBorderColor = value; Grid_List.Invalidate(); } }

        [Description("Couleur de la ligne de l'entête")]
        public Color HeaderRowColor { get { return Grid_List.WebFlatAppearance.HeaderRowColor; } set { Grid_List.WebFlatAppearance.HeaderRowColor = value; Grid_List.Invalidate(); } }

        [Description("Couleur du texte de l'entête")]
        public Color HeaderTextColor { get { return Grid_List.WebFlatAppearance.HeaderTextColor; } set { Grid_List.WebFlatAppearance.HeaderTextColor = value; Grid_List.Invalidate(); } }

        [Description("Couleur du texte des lignes")]
        public Color RowsTextColor { get { return _RowsTextColor; } set { _RowsTextColor = value; Grid_List.Invalidate(); } }

        [Description("Couleur du texte de la ligne sélectionnée")]
        public Color SelectedRowTextColor { get { return _SelectedRowTextColor; } set { _SelectedRowTextColor = value; Grid_List.Invalidate(); } }

        [Description("Couleur d'un solde nul")]
        public Color BalanceZeroColor { get { return _BalanceZeroColor; } set { _BalanceZeroColor = value; Grid_List.Invalidate(); } }

        [Description("Couleur d'un solde négatif")]
        public Color BalanceNegativeColor { get { return _BalanceNegativeColor; } set { _BalanceNegativeColor = value; Grid_List.Invalidate(); } }

        [Description("Couleur d'un solde positif")]
        public Color BalancePositiveColor { get { return _BalancePositiveColor; } set { _BalancePositiveColor = value; Grid_List.Invalidate(); } }

        [Description("Couleur du repère d'un solde nul")]
        public Color VisualTagZeroColor { get { return _VisualTagZeroColor; } set { _VisualTagZeroColor = value; Grid_List.Invalidate(); } }

        [Description("Couleur du repère d'un solde négatif")]
        public Color VisualTagNegativeColor { get { return _VisualTagNegativeColor; } set { _VisualTagNegativeColor = value; Grid_List.Invalidate(); } }

        [Description("Couleur du repère d'un solde positif")]
        public Color VisualTagPositiveColor { get { return _VisualTagPositiveColor; } set { _VisualTagPositiveColor = value; Grid_List.Invalidate(); } }

        [Description("Couleur des onglets des années")]
        public Color YearsTabsColor { get { return YearsTabsCtrl.TabsColor; } set { YearsTabsCtrl.TabsColor = value; } }

        [Description("Couleur de l'onglet sélectionné")]
        public Color YearsSelectedTabColor { get { return YearsTabsCtrl.SelectedTabColor; } set { YearsTabsCtrl.SelectedTabColor = value; } }

        [Description("Couleur du trait de l'onglet sélectionné")]
        public Color YearsSelectedTabLineColor { get { return YearsTabsCtrl.SelectedTabLineColor; } set { YearsTabsCtrl.SelectedTabLineColor = value; } }

        [Description("Couleur du trait de l'onglet survolé")]
        public Color YearsOverTabLineColor { get { return YearsTabsCtrl.OverTabLineColor; } set { YearsTabsCtrl.OverTabLineColor = value; } }

        [Description("Couleur du texte des onglets")]
        public Color YearsTabsTextColor { get { return YearsTabsCtrl.TabsTextColor; } set { YearsTabsCtrl.TabsTextColor = value; } }

        [Description("Couleur du texte de l'onglet sélectionné")]
        public Color YearsSelectedTabTextColor { get { return YearsTabsCtrl.SelectedTabTextColor; } set { YearsTabsCtrl.SelectedTabTextColor = value; } }

        [Description("Couleur du texte de l'onglet survolé")]
        public Color YearsOverTabTextColor { get { return YearsTabsCtrl.OverTabTextColor; } set { YearsTabsCtrl.OverTabTextColor = value; } }

        #endregion
    }
}
