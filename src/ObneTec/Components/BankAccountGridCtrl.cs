/*
 * Shows the bank accounts of the current file (AppData.Id_File) as a one-column grid of tall
 * painted cards, each with an image, a title, a bank name and two coloured amount pills. Add,
 * edit, delete, reorder, totals and print run from a context menu or from outside controls the
 * host links in. RefreshList is the main entry: on first use it builds the query and extra
 * computed columns through CreateDataSet, then it reloads, reselects a row, fills the computed
 * amounts per account through RefreshBalance, and recomputes which actions are enabled. The
 * ControlState objects hold those enabled flags: ControlsState pushes them to any linked controls,
 * and ContextMenu_Opening copies them to the menu items. Selection changes publish the selected Id
 * through SelectionChanged, and the add, edit and delete paths raise AfterAdd, AfterEdit and
 * AfterDelete after reloading.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using static DataBaseLib.DB;
using CommonLib;
using System.Data;
using AppLib;
using Types = ObneTec.Types;
using DataBaseLib;

namespace ObneTec.Components
{
    /// <summary>
    /// Until RefreshList has run once, Query_List has no table, so AdjustColumns and RefreshBalance
    /// skip their work and the grid has no rows to paint.
    /// </summary>
    public class BankAccountGridCtrl : UserControl
    {
        /// <summary>
        /// Event data for SelectionChanged; the Id comes from GetId at the moment the grid's
        /// selection changes and can only be read after construction.
        /// </summary>
        public class SelectionChangedEventArgs : EventArgs
        {
            private int _Id;
            public SelectionChangedEventArgs(int Id)
            {
                _Id = Id;
            }

            public int Id
            {
                get { return _Id; }
            }
        }

        /// <summary>
        /// Single query whose first table is the grid's data source; CreateDataSet fills its SQL
        /// lines once, and a non-empty SQL list is what keeps CreateDataSet from building it again.
        /// </summary>
        private QueryDataSet Query_List = new QueryDataSet();

        /// <summary>
        /// Each ControlState holds the enabled flag that ControlsState computes; it is kept even
        /// when no outside control is linked, because the context menu reads it when it opens.
        /// </summary>
        [Description("Etat du controle d'ajout")] private Ctrls.Properties.ControlState _ControlAddState = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlAddState
        {
            set { _ControlAddState = value; }
            get { return _ControlAddState; }
        }

        [Description("Etat du controle de modification")] private Ctrls.Properties.ControlState _ControlEditState = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlEditState
        {
            set { _ControlEditState = value; }
            get { return _ControlEditState; }
        }

        /// <summary>
        /// The delete flag is never computed on its own: ControlsState copies the edit flag into
        /// it, so delete is available exactly when the grid has at least one row.
        /// </summary>
        [Description("Etat du controle de suppression")] private Ctrls.Properties.ControlState _ControlDeleteState = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlDeleteState
        {
            set { _ControlDeleteState = value; }
            get { return _ControlDeleteState; }
        }

        [Description("Etat du controle de calcul de la somme des soldes ")] private Ctrls.Properties.ControlState _ControlBalanceTotalState = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlBalanceTotalState
        {
            set { _ControlBalanceTotalState = value; }
            get { return _ControlBalanceTotalState; }
        }

        [Description("Etat du controle d'impression")] private Ctrls.Properties.ControlState _ControlPrintState = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlPrintState
        {
            set { _ControlPrintState = value; }
            get { return _ControlPrintState; }
        }

        [Description("Etat du controle de déplacement vers le haut")] private Ctrls.Properties.ControlState _ControlMoveUpState = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlMoveUpState
        {
            set { _ControlMoveUpState = value; }
            get { return _ControlMoveUpState; }
        }

        [Description("Etat du controle de déplacement vers le bas")] private Ctrls.Properties.ControlState _ControlMoveDownState = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlMoveDownState
        {
            set { _ControlMoveDownState = value; }
            get { return _ControlMoveDownState; }
        }

        /// <summary>
        /// Linking a control wires its Click to the same handler as the matching menu item and sets
        /// its tooltip; the setter only adds a handler and never removes one from a control linked
        /// earlier.
        /// </summary>
        [Description("Liaison avec le controle d'ajout")] private Control _ControlAdd;
        public Control ControlAdd
        {
            set
            {
                _ControlAdd = value;
                if (value != null)
                {
                    ToolTip_Std.SetToolTip(ControlAdd, "Ajouter un compte");
                    ControlAdd.Click += new EventHandler(Menu_Add_Click);
                }
            }
            get { return _ControlAdd; }
        }

        [Description("Liaison avec le controle de modification")] private Control _ControlEdit;
        public Control ControlEdit
        {
            set
            {
                _ControlEdit = value;
                if (value != null)
                {
                    ToolTip_Std.SetToolTip(ControlEdit, "Modifier le compte");
                    ControlEdit.Click += new EventHandler(Menu_Edit_Click);
                }
            }
            get { return _ControlEdit; }
        }

        [Description("Liaison avec le controle de suppression")] private Control _ControlDelete;
        public Control ControlDelete
        {
            set
            {
                _ControlDelete = value;
                if (value != null)
                {
                    ToolTip_Std.SetToolTip(ControlDelete, "Supprimer le compte");
                    ControlDelete.Click += new EventHandler(Menu_Delete_Click);
                }
            }
            get { return _ControlDelete; }
        }

        [Description("Liaison avec le controle de totaux des soldes")] private Control _ControlBalanceTotal;
        public Control ControlBalanceTotal
        {
            set
            {
                _ControlBalanceTotal = value;
                if (value != null)
                {
                    ToolTip_Std.SetToolTip(ControlBalanceTotal, "Totaux des comptes");
                    ControlBalanceTotal.Click += new EventHandler(Menu_BalanceTotal_Click);
                }
            }
            get { return _ControlBalanceTotal; }
        }

        [Description("Liaison avec le controle d'impression")] private Control _ControlPrint;
        public Control ControlPrint
        {
            set
            {
                _ControlPrint = value;
                if (value != null)
                {
                    ToolTip_Std.SetToolTip(ControlPrint, "Imprimer la liste des comptes");
                    ControlPrint.Click += new EventHandler(Menu_Print_Click);
                }
            }
            get { return _ControlPrint; }
        }

        /// <summary>
        /// Unlike the other links, the two move controls get no tooltip.
        /// </summary>
        [Description("Liaison avec le controle de déplacement vers le haut d'une ligne")] private Control _ControlMoveUp;
        public Control ControlMoveUp
        {
            set
            {
                _ControlMoveUp = value;
                if (value != null)
                {
                    ControlMoveUp.Click += new EventHandler(Menu_MoveUp_Click);
                }
            }
            get { return _ControlMoveUp; }
        }

        [Description("Liaison avec le controle de déplacement vers le bas d'une ligne")] private Control _ControlMoveDown;
        public Control ControlMoveDown
        {
            set
            {
                _ControlMoveDown = value;
                if (value != null)
                {
                    ControlMoveDown.Click += new EventHandler(Menu_MoveDown_Click);
                }
            }
            get { return _ControlMoveDown; }
        }

        /// <summary>
        /// Used both as the grid background and, in Grid_List_CellPainting, to fill each body cell
        /// before drawing; CreateDataSet later sets Grid_List.BackgroundColor to its own value
        /// without changing this field, so the grid background and the cell fill can differ after
        /// the first load.
        /// </summary>
        [Description("Couleur de la grille")] private Color _GridBackGroundColor = Color.White;
        public Color GridBackGroundColor
        {
            set
            {
                this._GridBackGroundColor = value;
                this.Grid_List.BackgroundColor = value;
            }
            get
            { return this._GridBackGroundColor; }
        }

        /// <summary>
        /// Swapping the grid's context menu out also removes the menu items as an entry point,
        /// leaving linked controls and double-click as the only ways to start the actions.
        /// </summary>
        [Description("Menu")] private Boolean _ShowContextMenuStrip = true;
        public Boolean ShowContextMenuStrip
        {
            set
            {
                this._ShowContextMenuStrip = value;
                if (this._ShowContextMenuStrip == true)
                {
                    this.Grid_List.ContextMenuStrip = ContextMenu;
                }
                else
                {
                    this.Grid_List.ContextMenuStrip = null;
                }

            }
            get
            { return this._ShowContextMenuStrip; }
        }

        /// <summary>
        /// Double-click editing is attached or detached only when this setter runs; the initial
        /// true in the field attaches nothing by itself.
        /// </summary>
        [Description("Editer la fiche par double click dans la grille")] private Boolean _DoubleClickEdit = true;
        public Boolean DoubleClickEdit
        {
            set
            {
                _DoubleClickEdit = value;
                if (_DoubleClickEdit == true)
                {
                    Grid_List.DoubleClick += Menu_Edit_Click;
                }
                else
                {
                    Grid_List.DoubleClick -= Menu_Edit_Click;
                }
            }
            get { return _DoubleClickEdit; }
        }

        [Description("Filtre alphabètique")] private String _AlphaCharFilter = string.Empty;
        public String AlphaCharFilter
        {
            set { this._AlphaCharFilter = value; }
            get { return this._AlphaCharFilter; }
        }

        /// <summary>
        /// Name of the column AdjustColumns stretches to fill the width; the default Data is the
        /// computed column added by CreateDataSet, and a name missing from the table makes
        /// AdjustColumns do nothing.
        /// </summary>
        [Description("Colonne remplissante")] private String _AdjustedColumnSize = "Data";
        public String AdjustedColumnSize
        {
            set { this._AdjustedColumnSize = value; }
            get { return this._AdjustedColumnSize; }
        }

        /// <summary>
        /// When set, it is drawn at its own pixel size at the top-left of every Data cell, under
        /// the account image and the text.
        /// </summary>
        [Description("Image")] private Bitmap _BackGroundLogoImg;
        public Bitmap BackGroundLogoImg
        {
            set { this._BackGroundLogoImg = value; }
            get { return this._BackGroundLogoImg; }
        }

        /// <summary>
        /// Read from the grid's selected row on each access rather than stored.
        /// </summary>
        [Description("Id")]
        public int Id
        {
            get { return GetId(); }
        }
        #region AppearanceControl
        /// <summary>
        /// InitializeComponent has to run first, because the scaling call works on the child
        /// controls and component container it creates.
        /// </summary>
        public BankAccountGridCtrl()
        {
            InitializeComponent();
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            this.TabStop = true;
            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Recomputes the fill column on every resize so the Data column keeps spanning the visible
        /// width.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ControlsSize();
        }
        #endregion

        /// <summary>
        /// Adding needs only an open file (Id_File not -1); edit, delete, totals and print need at
        /// least one row; move up and down also need a selection and are off at the first and last
        /// row. Example: three rows with index 2 selected gives up enabled and down disabled,
        /// because 2 is not less than 3 - 1.
        /// </summary>
        private void ControlsState()
        {
            if (AppData.Id_File != -1)
            {
                ControlAddState.Enabled = true;
            }
            else
            {
                ControlAddState.Enabled = false;
            }

            if (Grid_List.Rows.Count > 0)
            {
                ControlBalanceTotalState.Enabled = true;
                ControlPrintState.Enabled = true;
                ControlEditState.Enabled = true;
                if (Grid_List.SelectedRows.Count != 0)
                {
                    if (Grid_List.SelectedRows[0].Index > 0)
                    {
                        ControlMoveUpState.Enabled = true;
                    }
                    else
                    {
                        ControlMoveUpState.Enabled = false;
                    }

                    if (Grid_List.SelectedRows[0].Index < Grid_List.Rows.Count - 1)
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

            // Delete mirrors edit, so both rest on the row count alone.
            ControlDeleteState.Enabled = ControlEditState.Enabled;

            // Linked controls are optional; only those that were set get their Enabled updated.
            if (ControlAdd != null) { ControlAdd.Enabled = ControlAddState.Enabled; }
            if (ControlEdit != null) { ControlEdit.Enabled = ControlEditState.Enabled; }
            if (ControlDelete != null) { ControlDelete.Enabled = ControlDeleteState.Enabled; }
            if (ControlBalanceTotal != null) { ControlBalanceTotal.Enabled = ControlBalanceTotalState.Enabled; }
            if (ControlPrint != null) { ControlPrint.Enabled = ControlPrintState.Enabled; }
            if (ControlMoveUp != null) { ControlMoveUp.Enabled = ControlMoveUpState.Enabled; }
            if (ControlMoveDown != null) { ControlMoveDown.Enabled = ControlMoveDownState.Enabled; }
        }

        private void ControlsSize()
        {
            AdjustColumns();
        }

        /// <summary>
        /// The guards keep the resize helper from running in the designer, without a connection,
        /// before CreateDataSet has made a table, or when AdjustedColumnSize names a column the
        /// table lacks.
        /// </summary>
        public void AdjustColumns()
        {
            if (!DesignMode &&
            Connection.DBIsOpen() &&
            Query_List.DataSet.Tables.Count > 0 &&
            Query_List.DataSet.Tables[0].Columns.IndexOf(AdjustedColumnSize) != -1)
            {
                DataBaseLib.DataGrid.NoScrollResizeColumn(Grid_List, AdjustedColumnSize);
            }
        }

        /// <summary>
        /// Custom drawing applies only to body cells (RowIndex of 0 or more) at run time with an
        /// open connection; every such cell gets the background fill and, when selected, a rounded
        /// gradient highlight, but only the Data column sets Handled, so any other painted column
        /// is drawn again by the grid afterwards.
        /// </summary>
        private void Grid_List_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (!DesignMode &&
            Connection.DBIsOpen() &&
            Grid_List.Visible &&
            e.RowIndex >= 0)
            {
                // The text colour is taken from the cell style before drawing, so the title and
                // bank name follow the row's style.
                Color ColorText = e.CellStyle.ForeColor;
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                e.Graphics.FillRectangle(new SolidBrush(this.GridBackGroundColor), e.CellBounds);
                e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                Boolean Selected = false;
                // Selection is judged by the first selected row, which with MultiSelect off is the
                // only one.
                if (Grid_List.SelectedRows.Count > 0 && e.RowIndex == Grid_List.SelectedRows[0].Index) { Selected = true; }
                // Id_Cell stays -1 when the Id cell is DBNull, and that -1 is then passed to the
                // image lookup.
                Int32 Id_Cell = -1;
                if (e.RowIndex >= 0 && Grid_List.Rows[e.RowIndex].Cells["Id"].Value != DBNull.Value)
                {
                    Id_Cell = Convert.ToInt32(Grid_List.Rows[e.RowIndex].Cells["Id"].Value);
                }

                if (Selected == true)
                {
                    // The highlight is drawn as two rounded outlines, one inset by a pixel, and
                    // then a vertical gradient fill inside the inner one.
                    GfxLib.Draw.RoundRectangle(e.Graphics,
                        new Rectangle(e.CellBounds.Left + 1, e.CellBounds.Top, e.CellBounds.Width, e.CellBounds.Height), 3,
                        new Pen(GfxLib.Misc.ChangeContrastColor(Color.FromArgb(125, 162, 206), 40), 1),
                        GfxLib.TPosition.All);

                    GfxLib.Draw.RoundRectangle(e.Graphics,
                        new Rectangle(e.CellBounds.Left + 2, e.CellBounds.Top + 1, e.CellBounds.Width - 2, e.CellBounds.Height - 2), 2,
                        new Pen(GfxLib.Misc.ChangeContrastColor(Color.FromArgb(235, 244, 253), 0), 1),
                        GfxLib.TPosition.All);

                    Rectangle Rect1 = new Rectangle(e.CellBounds.Left + 2, e.CellBounds.Top + 1, e.CellBounds.Width - 2, e.CellBounds.Height - 2);
                    GfxLib.Draw.FillRoundRectangle(e.Graphics, Rect1, 1, new System.Drawing.Drawing2D.LinearGradientBrush(Rect1, GfxLib.Misc.ChangeContrastColor(Color.FromArgb(220, 235, 252), 0), GfxLib.Misc.ChangeContrastColor(Color.FromArgb(193, 219, 252), -20), System.Drawing.Drawing2D.LinearGradientMode.Vertical), GfxLib.TPosition.All);
                }

                if (Grid_List.Columns["Data"].Index == e.ColumnIndex)
                {
                    e.Handled = false;
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    if (BackGroundLogoImg != null)
                    {
                        e.Graphics.DrawImage(BackGroundLogoImg, e.CellBounds.Left, e.CellBounds.Top, BackGroundLogoImg.Width,
                        BackGroundLogoImg.Height);
                    }

                    // The account's image is read from the Img field of BANKACCOUNT for this row's
                    // Id each time the cell paints; when nothing comes back a bundled resource
                    // image is used, always drawn at 60 by 60 with a 5 pixel inset.
                    Image _Img = Direct.GetImage("BANKACCOUNT", "Img", Id_Cell);
                    if (_Img == null) { _Img = CommonLib.Resources.GetImageResource("Resources.Images.piggy_115.png"); }

                    e.Graphics.DrawImage(_Img, e.CellBounds.Left + 5, e.CellBounds.Top + 5, 60, 60);

                    // Title and bank name start at x+75, to the right of the image and its
                    // margins; their width comes from the control's width minus 85 rather than the
                    // cell width, and overflowing text ends with an ellipsis.
                    if (Grid_List.Rows[e.RowIndex].Cells["BankTitle"].Value != DBNull.Value)
                    {
                        GfxLib.Draw.TextRectWithShadow(e.Graphics, Grid_List.Rows[e.RowIndex].Cells["BankTitle"].Value.ToString(),
                            new Font("Arial", 9, FontStyle.Bold), ColorText, Color.FromArgb(30, 0, 0, 0), 1,
                            new Rectangle(e.CellBounds.Left + 75, e.CellBounds.Top + 6, this.Width - 85, 15),
                            ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                    }

                    if (Grid_List.Rows[e.RowIndex].Cells["BankName"].Value != DBNull.Value)
                    {
                        GfxLib.Draw.TextRectWithShadow(e.Graphics, Grid_List.Rows[e.RowIndex].Cells["BankName"].Value.ToString(),
                            new Font("Arial", 8, FontStyle.Italic), ColorText, Color.FromArgb(30, 0, 0, 0), 1,
                            new Rectangle(e.CellBounds.Left + 75, e.CellBounds.Top + 20, this.Width - 85, 15),
                            ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                    }

                    // The pills appear only when both computed amounts are present; the columns
                    // added by CreateDataSet start as DBNull, so no pills are drawn until
                    // RefreshBalance has filled them.
                    if (Grid_List.Rows[e.RowIndex].Cells["BalanceAmount"].Value != DBNull.Value && Grid_List.Rows[e.RowIndex].Cells["EstimatedAmount"].Value != DBNull.Value)
                    {
                        Decimal BalanceAmount = Convert.ToDecimal(Grid_List.Rows[e.RowIndex].Cells["BalanceAmount"].Value);
                        Decimal EstimatedAmount = Convert.ToDecimal(Grid_List.Rows[e.RowIndex].Cells["EstimatedAmount"].Value);

                        // The space right of the image is split into two equal halves: with a 400
                        // pixel cell each pill is (400 - 80) / 2 = 160 wide, the first starting at
                        // x+75 and the second one pixel before the first one's end, so their edges
                        // overlap.
                        Rectangle Rect_1 = new Rectangle(e.CellBounds.Left + 75, e.CellBounds.Top + 40, (e.CellBounds.Width - 80) / 2, 20);
                        Rectangle Rect_2 = new Rectangle(Rect_1.Left + Rect_1.Width - 1, e.CellBounds.Top + 40, (e.CellBounds.Width - 80) / 2, 20);

                        // Colour rule for both pills: negative is OrangeRed, positive is
                        // YellowGreen, and exactly zero stays DimGray.
                        Color Color1_1 = Color.DimGray;
                        if (BalanceAmount < 0) { Color1_1 = Color.OrangeRed; }
                        else if (BalanceAmount > 0) { Color1_1 = Color.YellowGreen; }

                        GfxLib.Draw.FillRoundRectangle(e.Graphics, Rect_1, 8, new System.Drawing.Drawing2D.LinearGradientBrush(Rect_1, GfxLib.Misc.ChangeContrastColor(Color1_1, -50), GfxLib.Misc.ChangeContrastColor(Color1_1, 10), System.Drawing.Drawing2D.LinearGradientMode.Vertical), GfxLib.TPosition.Left);
                        GfxLib.Draw.RoundRectangle(e.Graphics, Rect_1, 8, new Pen(Color.FromArgb(70, Color.White), 1), GfxLib.TPosition.Left);

                        Color Color1_2 = Color.DimGray;
                        if (EstimatedAmount < 0) { Color1_2 = Color.OrangeRed; }
                        else if (EstimatedAmount > 0) { Color1_2 = Color.YellowGreen; }

                        GfxLib.Draw.FillRoundRectangle(e.Graphics, Rect_2, 8, new System.Drawing.Drawing2D.LinearGradientBrush(Rect_1, GfxLib.Misc.ChangeContrastColor(Color1_2, -50), GfxLib.Misc.ChangeContrastColor(Color1_2, 10), System.Drawing.Drawing2D.LinearGradientMode.Vertical), GfxLib.TPosition.Right);
                        GfxLib.Draw.RoundRectangle(e.Graphics, Rect_2, 8, new Pen(Color.FromArgb(70, Color.White), 1), GfxLib.TPosition.Right);


                        // Amounts are formatted with the format string returned by
                        // Culture.Format.CurrencyString.
                        GfxLib.Draw.TextRectWithShadow(e.Graphics, Convert.ToDecimal(BalanceAmount).ToString(Culture.Format.CurrencyString()),
                            new Font("Arial", 9, FontStyle.Bold), Color.White, Color.FromArgb(30, 0, 0, 0), 1, Rect_1,
                            ContentAlignment.MiddleCenter,
                            System.Drawing.Text.TextRenderingHint.ClearTypeGridFit,
                            StringTrimming.EllipsisCharacter);

                        GfxLib.Draw.TextRectWithShadow(e.Graphics, Convert.ToDecimal(EstimatedAmount).ToString(Culture.Format.CurrencyString()),
                        new Font("Arial", 9, FontStyle.Bold), Color.White, Color.FromArgb(30, 0, 0, 0), 1, Rect_2,
                        ContentAlignment.MiddleCenter,
                        System.Drawing.Text.TextRenderingHint.ClearTypeGridFit,
                        StringTrimming.EllipsisCharacter);
                    }

                    // Setting Handled stops the grid from painting its default content over the
                    // card.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Runs its body only once, with a non-empty SQL list as the marker. The first query
        /// filters on Id_File but not on Deleted, and RefreshList swaps in its own WHERE before
        /// each reload. The computed columns are added to the loaded table after Open, so they
        /// exist only in the client table and start as DBNull.
        /// </summary>
        public void CreateDataSet()
        {
            if (Query_List.Sql.Lines.Count == 0)
            {
                Grid_List.Visible = false;

                Query_List.Sql.Lines.Add("SELECT [BANKACCOUNT].[Id], [BANKACCOUNT].[Id_File], [BANKACCOUNT].[BankTitle], [BANKACCOUNT].[BankName], [BANKACCOUNT].[Pos], [BANKACCOUNT].[Img]");
                Query_List.Sql.Lines.Add("FROM [BANKACCOUNT]");
                Query_List.Sql.Lines.Add("WHERE [BANKACCOUNT].[Id_File]>-1 AND [BANKACCOUNT].[Id_File]=" + AppData.Id_File.ToString());
                Query_List.Sql.Lines.Add("ORDER BY [BANKACCOUNT].[Pos]");
                Query_List.Open();
                // Data carries no value; it is the one visible column and the surface
                // Grid_List_CellPainting draws each card on.
                Query_List.DataSet.Tables[0].Columns.Add("Data", System.Type.GetType("System.String"));
                Query_List.DataSet.Tables[0].Columns.Add("BalanceAmount", System.Type.GetType("System.Decimal"));
                Query_List.DataSet.Tables[0].Columns.Add("NotCheckAmount", System.Type.GetType("System.Decimal"));
                Query_List.DataSet.Tables[0].Columns.Add("ToCheckAmount", System.Type.GetType("System.Decimal"));
                Query_List.DataSet.Tables[0].Columns.Add("DebitOrderAmount", System.Type.GetType("System.Decimal"));
                Query_List.DataSet.Tables[0].Columns.Add("CreditOrderAmount", System.Type.GetType("System.Decimal"));
                Query_List.DataSet.Tables[0].Columns.Add("ScheduleAmount", System.Type.GetType("System.Decimal"));
                Query_List.DataSet.Tables[0].Columns.Add("EstimatedAmount", System.Type.GetType("System.Decimal"));
                Grid_List.DataSource = Query_List.DataSet.Tables[0];
                // A row height of 70 fits the 60 pixel image with its 5 pixel inset.
                Grid_List.RowTemplate.Height = 70;
                Grid_List.BackgroundColor = Color.FromArgb(250, 250, 250);
                Grid_List.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(252, 252, 252);
                Grid_List.AlternatingRowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 209, 245);
                Grid_List.AlternatingRowsDefaultCellStyle.SelectionForeColor = Color.White;
                Grid_List.RowsDefaultCellStyle.BackColor = Color.FromArgb(250, 250, 250);
                Grid_List.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 209, 245);
                Grid_List.RowsDefaultCellStyle.SelectionForeColor = Color.White;
                // With sorting off, the grid keeps the Pos order from ORDER BY, and the move
                // actions rely on that order to find the neighbouring row by index.
                DataBaseLib.DataGrid.DisableColumnSort(Grid_List);
                DataBaseLib.DataGrid.VisibleColumns(Grid_List, new String[] { "Data" });
                Grid_List.Visible = true;
            }
        }

        /// <summary>
        /// AId is the account to reselect after the reload; after a delete -1 is passed. The grid
        /// stays hidden while it reloads and fills the balances. ControlsState and ControlsSize run
        /// even when the guards skip the reload, so the action states are still updated in the
        /// designer or without a connection.
        /// </summary>
        public void RefreshList(int AId)
        {
            if (!DesignMode &&
            Connection.DBIsOpen())
            {
                if (Query_List.DataSet.Tables.Count == 0)
                {
                    CreateDataSet();
                }

                if (Query_List.DataSet.Tables.Count > 0)
                {
                    Grid_List.Visible = false;
                    // Each refresh swaps in this WHERE, which adds Deleted=0 to the file filter
                    // from CreateDataSet and reads AppData.Id_File again, so a change of file is
                    // picked up on the next refresh.
                    String Where = "WHERE [BANKACCOUNT].[Deleted]=0 AND [BANKACCOUNT].[Id_File]>-1 AND [BANKACCOUNT].[Id_File]=" + AppData.Id_File.ToString();
                    Query_List.ReplaceWhereLine(Where);
                    Query_List.Refresh();

                    // Reselection comes before RefreshBalance, which writes into the loaded rows
                    // without reloading them.
                    DataBaseLib.DataGrid.MoveToIndex(Grid_List, AId);
                    RefreshBalance();
                    OnRefreshGrid(new EventArgs());
                    Grid_List.Visible = true;
                }
            }
            ControlsState();
            ControlsSize();
        }

        /// <summary>
        /// Publishes the newly selected Id first, then recomputes the enabled flags, because move
        /// up and move down depend on the selected index.
        /// </summary>
        private void Grid_List_SelectionChanged(object sender, EventArgs e)
        {
            OnSelectionChanged(new SelectionChangedEventArgs(GetId()));
            ControlsState();
        }

        private void Grid_List_MouseDown(object sender, MouseEventArgs e)
        {
            DataBaseLib.DataGrid.SelectRightClick(Grid_List, e);
        }
        #region Actions
        public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
        public event SelectionChangedEventHandler SelectionChanged;
        /// <summary>
        /// BankAccount.Id_Bank is updated only when at least one SelectionChanged handler is
        /// attached; with no subscriber that shared Id keeps its earlier value.
        /// </summary>
        protected virtual void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            if (SelectionChanged != null)
            {
                BankAccount.Id_Bank = e.Id;
                SelectionChanged(this, e);
            }
        }

        public delegate void RefreshGridHandler(object sender, EventArgs e);
        public event RefreshGridHandler RefreshGrid;
        protected virtual void OnRefreshGrid(EventArgs e)
        {
            if (RefreshGrid != null)
            {
                RefreshGrid(this, e);
            }
        }

        public int GetId()
        {
            return DataBaseLib.DataGrid.GetSelectedRowId(Grid_List);
        }

        /// <summary>
        /// Tries the given Id first; when it is -1 or is not found, the selection falls back to the
        /// last row, keeping the current cell's column.
        /// </summary>
        public void SetId(Int32 AId)
        {
            Boolean Find = false;
            if (AId != -1)
            {
                Find = DataBaseLib.DataGrid.MoveToIndex(Grid_List, AId);
            }

            if (Find == false)
            {
                if (Grid_List.Rows.Count > 0)
                {
                    Grid_List.CurrentCell = Grid_List.Rows[Grid_List.Rows.Count - 1].Cells[Grid_List.CurrentCell.ColumnIndex];
                }
            }
        }

        public Int32 GetCount()
        {
            return Grid_List.Rows.Count;
        }

        /// <summary>
        /// For each loaded account, one extra query reads the estimate date and four switches, and
        /// the helper totals are then written into the client-side columns, so the cost grows with
        /// the number of accounts. Example: checked 1000, to-check -200, Credit-type orders 300,
        /// Debit-type orders -150, schedule -50, with only to-check and schedule enabled, gives
        /// 1000 - 200 - 50 = 750.
        /// </summary>
        public void RefreshBalance()
        {
            if (!DesignMode &&
            Connection.DBIsOpen() &&
            Query_List.DataSet.Tables.Count > 0)
            {
                for (Int32 i = 0; i < Query_List.DataSet.Tables[0].Rows.Count; i++)
                {
                    // A DBNull Id leaves -1, and the per-account query and the helpers then
                    // receive that -1.
                    Int32 Id = -1;

                    if (Query_List.DataSet.Tables[0].Rows[i]["Id"] != DBNull.Value)
                    {
                        Id = Convert.ToInt32(Query_List.DataSet.Tables[0].Rows[i]["Id"]);
                    }

                    QueryDataSet Balance_Query = new QueryDataSet();

                    Balance_Query.Sql.Lines.Add("" +
                    "SELECT [BANKACCOUNT].[Id], [BANKACCOUNT].[EstimatedDate], [BANKACCOUNT].[EnableToCheck], [BANKACCOUNT].[EnableCreditOrder], [BANKACCOUNT].[EnableDebitOrder], [BANKACCOUNT].[EnableSchedule]" +
                    "");

                    Balance_Query.Sql.Lines.Add("" +
                    "FROM [BANKACCOUNT]" +
                    "");

                    Balance_Query.Sql.Lines.Add("" +
                    "WHERE [BANKACCOUNT].[Id]=" + Id.ToString() +
                    "");

                    Balance_Query.Open();
                    // The values read by GetField are converted right away, so the query can be
                    // closed and disposed before the totals are computed.
                    DateTime EstimatedDate = Convert.ToDateTime(Balance_Query.GetField("EstimatedDate"));
                    Boolean EnableToCheck = Convert.ToBoolean(Balance_Query.GetField("EnableToCheck"));
                    Boolean EnableDebitOrder = Convert.ToBoolean(Balance_Query.GetField("EnableDebitOrder"));
                    Boolean EnableCreditOrder = Convert.ToBoolean(Balance_Query.GetField("EnableCreditOrder"));
                    Boolean EnableSchedule = Convert.ToBoolean(Balance_Query.GetField("EnableSchedule"));
                    Balance_Query.Close();
                    Balance_Query.Dispose();
                    // BalanceAmount holds the checked total; NotCheckAmount holds the unchecked
                    // total with no date limit, while ToCheckAmount limits it with EstimatedDate
                    // and is the one used in the estimate.
                    Decimal BalanceTotal = BankAccount.Balance.GetTotal(Id, Types.BankBalance.Checked);
                    Query_List.DataSet.Tables[0].Rows[i]["BalanceAmount"] = BalanceTotal;
                    Decimal BalanceToCheckTotal = BankAccount.Balance.GetTotal(Id, Types.BankBalance.NoCheked);
                    Query_List.DataSet.Tables[0].Rows[i]["NotCheckAmount"] = BalanceToCheckTotal;
                    Decimal EstimatedToCheckTotal = BankAccount.Balance.GetTotal(Id, Types.BankBalance.NoCheked, EstimatedDate, false);
                    Query_List.DataSet.Tables[0].Rows[i]["ToCheckAmount"] = EstimatedToCheckTotal;
                    Decimal CreditOrderTotal = 0;
                    // The total from the Debit-type call is stored in DebitOrderAmount and added
                    // when EnableDebitOrder is set; the total from the Credit-type call pairs with
                    // CreditOrderAmount and EnableCreditOrder, whatever the local variable names
                    // say.
                    BankOrder.AutomaticTasks(EstimatedDate, Id, BankOrder.Type.Debit, ref CreditOrderTotal);
                    Query_List.DataSet.Tables[0].Rows[i]["DebitOrderAmount"] = CreditOrderTotal;
                    Decimal DebitOrderTotal = 0;
                    BankOrder.AutomaticTasks(EstimatedDate, Id, BankOrder.Type.Credit, ref DebitOrderTotal);
                    Query_List.DataSet.Tables[0].Rows[i]["CreditOrderAmount"] = DebitOrderTotal;
                    Decimal ScheduleTotal = 0;
                    BankSchedule.AutomaticTasks(EstimatedDate, Id, false, ref ScheduleTotal);
                    Query_List.DataSet.Tables[0].Rows[i]["ScheduleAmount"] = ScheduleTotal;
                    // The estimate is the checked balance plus each component whose switch is on;
                    // a component whose switch is off still appears in its own column but adds 0
                    // here.
                    Decimal Estimated = BalanceTotal + (EnableToCheck ? EstimatedToCheckTotal : 0) + (EnableCreditOrder ? DebitOrderTotal : 0) + (EnableDebitOrder ? CreditOrderTotal : 0) + (EnableSchedule ? ScheduleTotal : 0);
                    Query_List.DataSet.Tables[0].Rows[i]["EstimatedAmount"] = Estimated;
                }
                // Repaints the grid so the pills show the values just written.
                Grid_List.Refresh();
            }
        }

        /// <summary>
        /// The menu items take the flags last computed by ControlsState; nothing is recomputed when
        /// the menu opens.
        /// </summary>
        private void ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Menu_Add.Enabled = ControlAddState.Enabled;
            Menu_Edit.Enabled = ControlEditState.Enabled;
            Menu_Delete.Enabled = ControlDeleteState.Enabled;
            Menu_BalanceTotal.Enabled = ControlBalanceTotalState.Enabled;
            Menu_Print.Enabled = ControlPrintState.Enabled;
            Menu_MoveUp.Enabled = ControlMoveUpState.Enabled;
            Menu_MoveDown.Enabled = ControlMoveDownState.Enabled;
        }

        /// <summary>
        /// Id starts at -1, and the dialog hands back the new account's Id through ref; on
        /// confirmation the list reloads and selects it, and BankAccount.AddBalanceOperation then
        /// runs for that Id.
        /// </summary>
        private void Menu_Add_Click(object sender, EventArgs e)
        {
            Int32 Id = -1;
            if (Dialog.EnterBankAccount.Show(ref Id) == true)
            {
                RefreshList(Id);
                BankAccount.AddBalanceOperation(Id);
                OnAfterAdd(e);
            }
        }

        /// <summary>
        /// The control is disabled while the edit dialog is open, which blocks further input to the
        /// grid; the selected Id goes in by ref, and the list reloads onto whatever Id the dialog
        /// returns.
        /// </summary>
        private void Menu_Edit_Click(object sender, EventArgs e)
        {
            Enabled = false;
            Int32 Id = DataBaseLib.DataGrid.GetSelectedRowId(Grid_List);
            if (Dialog.EnterBankAccount.Show(ref Id) == true)
            {
                RefreshList(Id);
                OnAfterEdit(e);
            }
            Enabled = true;
        }

        /// <summary>
        /// Nothing changes until the user confirms; the reload passes -1, so no particular row is
        /// reselected afterwards.
        /// </summary>
        private void Menu_Delete_Click(object sender, EventArgs e)
        {
            Boolean Confirm = CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Souhaitez-vous supprimer ce compte banque et l'ensemble de ses opérations ?");
            if (Confirm == true)
            {
                BankAccount.DeleteByTag(DataBaseLib.DataGrid.GetSelectedRowId(Grid_List));
                RefreshList(-1);
                OnAfterDelete(e);
            }
        }

        public event AfterAddHandler AfterAdd;
        public delegate void AfterAddHandler(object sender, EventArgs e);

        protected virtual void OnAfterAdd(EventArgs e)
        {
            AfterAdd?.Invoke(this, e);
        }

        public event AfterEditHandler AfterEdit;
        public delegate void AfterEditHandler(object sender, EventArgs e);

        protected virtual void OnAfterEdit(EventArgs e)
        {
            AfterEdit?.Invoke(this, e);
        }

        public event AfterDeleteHandler AfterDelete;
        public delegate void AfterDeleteHandler(object sender, EventArgs e);

        protected virtual void OnAfterDelete(EventArgs e)
        {
            AfterDelete?.Invoke(this, e);
        }

        /// <summary>
        /// Swaps the Pos values of the selected account and the row above it: with the selected Pos
        /// 3, the row above gets 3 and the selected one gets 2. The guard treats Pos 1 as the top,
        /// and SelectedRows[0] stays in range because ControlsState disables this action when
        /// nothing is selected.
        /// </summary>
        private void Menu_MoveUp_Click(object sender, EventArgs e)
        {
            Int32 OldIndex = Convert.ToInt32(Grid_List.SelectedRows[0].Cells["Pos"].Value);

            if (OldIndex > 1)
            {
                Int32 OriginId1 = Convert.ToInt32(Grid_List.Rows[Grid_List.SelectedRows[0].Index - 1].Cells["Id"].Value);
                Direct.SetField("BANKACCOUNT", "Pos", OriginId1, OldIndex);

                Int32 OriginId2 = Convert.ToInt32(Grid_List.SelectedRows[0].Cells["Id"].Value);
                Direct.SetField("BANKACCOUNT", "Pos", OriginId2, OldIndex - 1);

                RefreshList(OriginId2);
            }
        }

        /// <summary>
        /// Mirror of the move up: the guard compares Pos with the row count, so the last position
        /// equals the number of rows. Example: with 4 rows and the selected Pos 2, the next row
        /// gets 2, the selected one gets 3, and the list reloads onto the moved account.
        /// </summary>
        private void Menu_MoveDown_Click(object sender, EventArgs e)
        {
            Int32 OldIndex = Convert.ToInt32(Grid_List.SelectedRows[0].Cells["Pos"].Value);

            if (OldIndex < Grid_List.Rows.Count)
            {
                Int32 OriginId1 = Convert.ToInt32(Grid_List.Rows[Grid_List.SelectedRows[0].Index + 1].Cells["Id"].Value);
                Direct.SetField("BANKACCOUNT", "Pos", OriginId1, OldIndex);

                Int32 OriginId2 = Convert.ToInt32(Grid_List.SelectedRows[0].Cells["Id"].Value);
                Direct.SetField("BANKACCOUNT", "Pos", OriginId2, OldIndex + 1);

                RefreshList(OriginId2);
            }
        }

        /// <summary>
        /// Opens the totals dialog; it takes nothing from the grid's selection.
        /// </summary>
        private void Menu_BalanceTotal_Click(object sender, EventArgs e)
        {
            Dialog.BankBalanceTotal.Show();
        }

        /// <summary>
        /// Prints the account list, passing two empty strings to the report.
        /// </summary>
        private void Menu_Print_Click(object sender, EventArgs e)
        {
            Reports.BankAccount.List("", "");
        }
        #endregion

        #region Designer
        /// <summary>
        /// Container that owns the context menu, image list and tooltip, which Dispose releases
        /// with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CustomGrid.ModDataGridView Grid_List;
        private System.Windows.Forms.ContextMenuStrip ContextMenu;
        private System.Windows.Forms.ToolStripMenuItem Menu_Add;
        private System.Windows.Forms.ToolStripMenuItem Menu_Edit;
        private System.Windows.Forms.ToolStripMenuItem Menu_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem Menu_MoveUp;
        private System.Windows.Forms.ToolStripMenuItem Menu_MoveDown;
        private System.Windows.Forms.ImageList ImageList;
        private System.Windows.Forms.ToolStripMenuItem Menu_BalanceTotal;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem Menu_Print;
        /// <summary>
        /// Shared tooltip that the link setters use for the outside controls.
        /// </summary>
        private System.Windows.Forms.ToolTip ToolTip_Std;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the context menu, tooltip and grid, and wires the grid's paint, selection and
        /// mouse events. FullRowSelect with MultiSelect off is what lets the rest of the control
        /// treat SelectedRows[0] as the single selection. ReadOnly and the disabled add, delete and
        /// resize options leave every change to the dialogs and menu actions. The row height and
        /// background set here are replaced by CreateDataSet on the first load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BankAccountGridCtrl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.Grid_List = new CustomGrid.ModDataGridView();
            this.ContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).BeginInit();
            this.SuspendLayout();
            // 
            // ContextMenu
            // 
            this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Add,
            this.Menu_Edit,
            this.Menu_Delete,
            this.toolStripSeparator1,
            this.Menu_MoveUp,
            this.Menu_MoveDown,
            this.toolStripMenuItem1,
            this.Menu_BalanceTotal,
            this.toolStripSeparator2,
            this.Menu_Print});
            this.ContextMenu.Name = "ContextMenu_Img";
            this.ContextMenu.Size = new System.Drawing.Size(228, 176);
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
            this.Menu_MoveUp.Text = "Déplacer vers le haut";
            this.Menu_MoveUp.Click += new System.EventHandler(this.Menu_MoveUp_Click);
            // 
            // Menu_MoveDown
            // 
            this.Menu_MoveDown.Image = ((System.Drawing.Image)(resources.GetObject("Menu_MoveDown.Image")));
            this.Menu_MoveDown.Name = "Menu_MoveDown";
            this.Menu_MoveDown.Size = new System.Drawing.Size(227, 22);
            this.Menu_MoveDown.Text = "Déplacer vers le bas";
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
            this.Menu_BalanceTotal.Text = "Totaux des comptes banques";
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
            // Grid_List
            // 
            this.Grid_List.AllowUserToAddRows = false;
            this.Grid_List.AllowUserToDeleteRows = false;
            this.Grid_List.AllowUserToResizeColumns = false;
            this.Grid_List.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(226, 235, 243);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.Grid_List.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid_List.Appearance = CustomGrid.ModDataGridView.Appearances.WebFlat;
            this.Grid_List.BackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Grid_List.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid_List.CausesValidation = false;
            this.Grid_List.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.Grid_List.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.Grid_List.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.Grid_List.ColumnHeadersHeight = 30;
            this.Grid_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grid_List.ColumnHeadersVisible = false;
            this.Grid_List.ContextMenuStrip = this.ContextMenu;
            this.Grid_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_List.EnableHeadersVisualStyles = false;
            this.Grid_List.GridColor = System.Drawing.Color.WhiteSmoke;
            this.Grid_List.Location = new System.Drawing.Point(0, 0);
            this.Grid_List.MultiSelect = false;
            this.Grid_List.Name = "Grid_List";
            this.Grid_List.ReadOnly = true;
            this.Grid_List.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.Grid_List.RowHeadersVisible = false;
            this.Grid_List.RowHeadersWidth = 20;
            this.Grid_List.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grid_List.RowTemplate.Height = 30;
            this.Grid_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid_List.Shadow.BottomImage = null;
            this.Grid_List.Shadow.BottomIntensity = 0;
            this.Grid_List.Shadow.BottomLeftImage = null;
            this.Grid_List.Shadow.BottomRightImage = null;
            this.Grid_List.Shadow.BottomVisible = true;
            this.Grid_List.Shadow.LeftBottomImage = null;
            this.Grid_List.Shadow.LeftImage = null;
            this.Grid_List.Shadow.LeftIntensity = 0;
            this.Grid_List.Shadow.LeftTopImage = null;
            this.Grid_List.Shadow.LeftVisible = false;
            this.Grid_List.Shadow.RightBottomImage = null;
            this.Grid_List.Shadow.RightImage = null;
            this.Grid_List.Shadow.RightIntensity = 0;
            this.Grid_List.Shadow.RightTopImage = null;
            this.Grid_List.Shadow.RightVisible = false;
            this.Grid_List.Shadow.TopImage = null;
            this.Grid_List.Shadow.TopIntensity = 0;
            this.Grid_List.Shadow.TopLeftImage = null;
            this.Grid_List.Shadow.TopRightImage = null;
            this.Grid_List.Shadow.TopVisible = false;
            this.Grid_List.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.Grid_List.ShowSelectedRow = true;
            this.Grid_List.Size = new System.Drawing.Size(851, 284);
            this.Grid_List.TabIndex = 23;
            this.Grid_List.WebFlatAppearance.CellBorderColor = System.Drawing.Color.White;
            this.Grid_List.WebFlatAppearance.HeaderRowColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.Grid_List.WebFlatAppearance.HeaderTextColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Grid_List.WebFlatAppearance.OddRowsColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Grid_List.WebFlatAppearance.RowsColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Grid_List.WebFlatAppearance.SelectedRowsColor = System.Drawing.Color.FromArgb(230, 230, 250);
            this.Grid_List.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.Grid_List_CellPainting);
            this.Grid_List.SelectionChanged += new System.EventHandler(this.Grid_List_SelectionChanged);
            this.Grid_List.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Grid_List_MouseDown);
            // 
            // BankAccountGridCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.Grid_List);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "BankAccountGridCtrl";
            this.Size = new System.Drawing.Size(851, 284);
            this.ContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
