/*
 * Lets the user pick one location from the entries in Items, shown as an owner-drawn drop-down
 * whose entries are the item ids as strings. RefreshDropDownList rebuilds those entries from Items
 * in the same order, so an entry's index is also the index of the Items element that
 * Cb_List_DrawItem paints with its image and text. Id and the combo selection follow each other:
 * setting Id selects the matching entry, and choosing an entry sets Id and raises
 * SelectionChanged. ReadOnly swaps the combo for a read-only text box. Drawing, refreshing and
 * selecting by Id are skipped in design mode or while the database connection is closed.
 */
namespace MiscCtrl
{
    #region

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using DataBaseLib;
    using GfxLib;

    #endregion

    /// <summary>
    ///     Classe de gestion des localisations par niveaux
    /// </summary>
    public class SelectLocationLevelCtrl : UserControl
    {
        /// <summary>
        ///     Gestion de la collection des items
        /// </summary>
        private SelectLocationLevelObject.ItemsCollection _Items;

        /// <summary>
        ///     Gestion de l'affichage des tooltips
        /// </summary>
        private bool _ActiveToolTip = true;

        /// <summary>
        ///     Gestion du texte du titre
        /// </summary>
        private string _Title = "";

        /// <summary>
        ///     Gestion du style plat
        /// </summary>
        private bool _IsFlat;

        /// <summary>
        ///     Gestion du ReadOnly
        /// </summary>
        private bool _ReadOnly;

        /// <summary>
        ///     Gestion du HideLabel
        /// </summary>
        private bool _HideLabel;

        /// <summary>
        ///     Gestion de la police des éléments de la combobox
        /// </summary>
        private Font _ComboBoxFont = new Font("Arial", 8.25f);

        /// <summary>
        ///     Gestion du flatstyle de la combobox
        /// </summary>
        private FlatStyle _ComboBoxFlatStyle = FlatStyle.Standard;

        /// <summary>
        ///     Gestion de l'Id
        /// </summary>
        private int _Id = -1;

        #region Designer

        private IContainer components;
        private Label Lab_Title;
        private ToolTip ToolTip_Std;
        private TextBox Ed_ReadOnly;
        /// <summary>
        /// Entries hold id strings only; the visible text and icon come from Items at the same
        /// index.
        /// </summary>
        public ComboBox Cb_List;

        #endregion Designer

        #region Constructor & Destructor

        /// <summary>
        ///     Constructeur
        /// </summary>
        public SelectLocationLevelCtrl()
        {
            this.InitializeComponent();
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.TabStop = true;

            // Created after InitializeComponent, with this control passed to the collection.
            this._Items = new SelectLocationLevelObject.ItemsCollection(this);
        }

        #endregion Constructor & Destructor

        #region Events

        /// <summary>
        ///     Arrivée sur le champ
        /// </summary>
        private void SelectLocationLevelCtrl_Load(object sender, EventArgs e)
        {
            // Définition du titre
            this.Lab_Title.Height = 15;
            // Takes the control's back color as it is at load time; later changes to BackColor are
            // not copied.
            this.Lab_Title.BackColor = this.BackColor;
        }

        #endregion Events

        #region Properties

        /// <summary>
        ///     Collection des items
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SelectLocationLevelObject.ItemsCollection Items
        {
            get => this._Items;
            // Assigning ignores the given value and only repaints, so the collection instance
            // created in the constructor is always the one used.
            set => this.Refresh();
        }

        /// <summary>
        ///     Lecture seule
        /// </summary>
        public bool ReadOnly
        {
            get => this._ReadOnly;
            set
            {
                this._ReadOnly = value;
                // Exactly one of the two is visible; both are docked at the top, so the visible
                // one sits directly under the title.
                if (value)
                {
                    this.Cb_List.Visible = false;
                    this.Ed_ReadOnly.Visible = true;
                }
                else
                {
                    this.Cb_List.Visible = true;
                    this.Ed_ReadOnly.Visible = false;
                }
            }
        }

        /// <summary>
        ///     Affichage des Tooltips
        /// </summary>
        public bool ActiveToolTip
        {
            get => this._ActiveToolTip;
            set
            {
                this._ActiveToolTip = value;
                this.ToolTip_Std.Active = value;
            }
        }

        /// <summary>
        ///     FlatStyle ?
        /// </summary>
        public bool IsFlat
        {
            get => this._IsFlat;
            set
            {
                this._IsFlat = value;
                // Setting false leaves the current FlatStyle; ComboBoxFlatStyle is the way back to
                // another style.
                if (value) this.Cb_List.FlatStyle = FlatStyle.Flat;
            }
        }

        /// <summary>
        ///     Titre du champ
        /// </summary>
        public string Title
        {
            get => this._Title;
            set
            {
                this._Title = value;
                this.Lab_Title.Text = this._Title;
            }
        }

        /// <summary>
        ///     Cache le label
        /// </summary>
        public bool HideLabel
        {
            get => this._HideLabel;
            set
            {
                this._HideLabel = value;
                this.Lab_Title.Visible = !value;
            }
        }

        /// <summary>
        ///     Gestion de la police des éléments de la combobox
        /// </summary>
        public Font ComboBoxFont
        {
            get => this._ComboBoxFont;
            set
            {
                this._ComboBoxFont = value;
                // The same font is used by Cb_List_DrawItem to draw each entry's text.
                this.Cb_List.Font = value;
                this.Ed_ReadOnly.Font = value;
            }
        }

        /// <summary>
        ///     Gestion du flatstyle de la combobox
        /// </summary>
        public FlatStyle ComboBoxFlatStyle
        {
            get => this._ComboBoxFlatStyle;
            set
            {
                this._ComboBoxFlatStyle = value;
                this.Cb_List.FlatStyle = value;
            }
        }

        /// <summary>
        ///     Id
        /// </summary>
        public int Id
        {
            get => this._Id;
            set
            {
                this._Id = value;

                if (!this.DesignMode && DB.Connection.DBIsOpen())
                {
                    // IndexOf gives -1 when the id is not listed, which clears the selection; with
                    // entries "4", "7", "9", Id 7 selects index 1. A changed index raises
                    // SelectedIndexChanged, which raises SelectionChanged.
                    this.Cb_List.SelectedIndex = this.Cb_List.Items.IndexOf(this._Id.ToString());
                }
            }
        }

        #endregion Properties

        #region EventsDessin

        /// <summary>
        ///     Changement de sélection
        /// </summary>
        private void Cb_List_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 follows Items.Clear or an unmatched Id; returning here means clearing
            // raises no SelectionChanged.
            if (this.Cb_List.SelectedIndex < 0)
            {
                return;
            }

            // The Id setter selects the entry again. When the id string is listed once, that is
            // the same index, so no second change event fires and SelectionChanged is raised once.
            this.Id = Convert.ToInt32(this.Cb_List.Items[this.Cb_List.SelectedIndex].ToString());
            this.OnSelectionChanged(e);
        }

        /// <summary>
        ///     Dessin d'un élément dans la combobox
        /// </summary>
        private void Cb_List_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (!this.DesignMode && DB.Connection.DBIsOpen())
            {
                // e.Index is -1 when there is no item to draw; in ReadOnly mode nothing is painted
                // here.
                if (!this.ReadOnly && this.Items.Count > 0 && e.Index > -1)
                {
                    // Only the selected flag is tested, so other state flags do not change the
                    // highlight.
                    Color ForeColor = Color.Black;

                    // Affichage de l'item
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    {
                        // The highlight starts 20 pixels in, leaving the icon column; a 300-pixel
                        // item gets a bar from x 20 that is 279 wide.
                        e.Graphics.FillRectangle(
                            new SolidBrush(SystemColors.HotTrack), e.Bounds.Left + 20, e.Bounds.Top + 1,
                            e.Bounds.Width - 20 - 1, e.Bounds.Height - 1);
                        ForeColor = Color.White;
                    }
                    else
                    {
                        // Unselected items are filled white over their full width and one extra
                        // pixel of height.
                        e.Graphics.FillRectangle(new SolidBrush(Color.White), e.Bounds.Left, e.Bounds.Top,
                            e.Bounds.Width, e.Bounds.Height + 1);
                    }

                    e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
                    e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                    e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

                    // The icon and the text come from Items at e.Index, which matches the entry
                    // only because RefreshDropDownList adds ids in Items order. The text rectangle
                    // starts 25 pixels in.
                    if (this.Items[e.Index].Image != null)
                    {
                        // The icon is scaled into 14 by 14 pixels, 3 pixels from the item's left
                        // edge.
                        e.Graphics.DrawImage(this.Items[e.Index].Image,
                            e.Bounds.Left + 1 + 2, e.Bounds.Top + 1, 14, 14);
                    }

                    // Affichage du nom
                    Draw.TextRectWithShadow(e.Graphics, this.Items[e.Index].Text, this.ComboBoxFont,
                        ForeColor, Color.FromArgb(30, 0, 0, 0), 1,
                        new Rectangle(e.Bounds.Left + 20 + 5, e.Bounds.Top + 1, e.Bounds.Width - 20, e.Bounds.Height - 2),
                        ContentAlignment.MiddleLeft, TextRenderingHint.ClearTypeGridFit,
                        StringTrimming.EllipsisCharacter);
                }
            }
        }

        /// <summary>
        ///     Rempli la combobox avec la liste de ids de localisation
        /// </summary>
        public void RefreshDropDownList()
        {
            // Entries are cleared and rebuilt on each call, so the list holds each id once, in the
            // order of Items; the entry of Id is then selected again.
            if (!this.DesignMode && DB.Connection.DBIsOpen())
            {
                if (!this.ReadOnly)
                {
                    this.Cb_List.Items.Clear();
                    for (int i = 0; i <= this.Items.Count - 1; i++)
                    {
                        // The id is stored as a string; the Id setter looks it up by
                        // Id.ToString(), and the change handler parses it back with
                        // Convert.ToInt32.
                        this.Cb_List.Items.Add(this.Items[i].Id.ToString());
                    }
                    this.Cb_List.SelectedIndex = this.Cb_List.Items.IndexOf(this._Id.ToString());
                }
            }
        }

        #endregion EventsDessin

        #region Event handlers

        /// <summary>
        ///     Changement de sélection
        /// </summary>
        public event SelectionChangedHandler SelectionChanged;

        protected virtual void OnSelectionChanged(EventArgs e)
        {
            // The event is null when nothing is subscribed.
            if (this.SelectionChanged != null)
            {
                this.SelectionChanged(this, e);
            }
        }

        /// <summary>
        ///     Delegate pour le changement de sélection
        /// </summary>
        public delegate void SelectionChangedHandler(object sender, EventArgs e);

        #endregion Event handlers

        #region Finalisation

        /// <summary>
        ///     Finalisation du composant
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components owns ToolTip_Std, so disposing it also releases the tooltip.
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #endregion Finalisation

        #region Designer

        /// <summary>
        /// Docked controls are laid out from the last added, so Lab_Title takes the top, then
        /// Cb_List, then Ed_ReadOnly. A hidden docked control takes no space.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.Lab_Title = new Label();
            this.Cb_List = new ComboBox();
            this.ToolTip_Std = new ToolTip(this.components);
            this.Ed_ReadOnly = new TextBox();
            this.SuspendLayout();

            //
            // Lab_Title
            //
            this.Lab_Title.BackColor = SystemColors.Control;
            this.Lab_Title.Dock = DockStyle.Top;
            this.Lab_Title.FlatStyle = FlatStyle.System;
            this.Lab_Title.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Title.Location = new Point(0, 0);
            this.Lab_Title.Margin = new Padding(0);
            this.Lab_Title.Name = "Lab_Title";
            this.Lab_Title.Size = new Size(300, 15);
            this.Lab_Title.TabIndex = 144;
            this.Lab_Title.TextAlign = ContentAlignment.MiddleLeft;

            //
            // Cb_List
            //
            this.Cb_List.Dock = DockStyle.Top;
            this.Cb_List.DrawMode = DrawMode.OwnerDrawVariable;
            this.Cb_List.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cb_List.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Cb_List.FormattingEnabled = true;
            this.Cb_List.ItemHeight = 16;
            this.Cb_List.Location = new Point(0, 15);
            this.Cb_List.Margin = new Padding(0);
            this.Cb_List.Name = "Cb_List";
            this.Cb_List.Size = new Size(300, 22);
            this.Cb_List.TabIndex = 146;
            this.Cb_List.Tag = "Misc10";
            this.Cb_List.DrawItem += new DrawItemEventHandler(this.Cb_List_DrawItem);
            this.Cb_List.SelectedIndexChanged += new EventHandler(this.Cb_List_SelectedIndexChanged);
            //
            // Ed_ReadOnly
            //
            this.Ed_ReadOnly.BackColor = Color.WhiteSmoke;
            this.Ed_ReadOnly.Dock = DockStyle.Top;
            this.Ed_ReadOnly.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Ed_ReadOnly.ForeColor = Color.Black;
            this.Ed_ReadOnly.Location = new Point(0, 15 + 22);
            this.Ed_ReadOnly.Margin = new Padding(0);
            this.Ed_ReadOnly.Name = "Ed_ReadOnly";
            this.Ed_ReadOnly.ReadOnly = true;
            this.Ed_ReadOnly.Size = new Size(300, 20);
            this.Ed_ReadOnly.TabIndex = 148;
            this.Ed_ReadOnly.TabStop = false;
            this.Ed_ReadOnly.Tag = "ReadOnly";
            //
            // SelectLocationLevelCtrl
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.Ed_ReadOnly);
            this.Controls.Add(this.Cb_List);
            this.Controls.Add(this.Lab_Title);
            this.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.Name = "SelectLocationLevelCtrl";
            this.Size = new Size(300, 77);
            this.Load += new EventHandler(this.SelectLocationLevelCtrl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer
    }
}
