/*
 * Shows one selected location as a read-only path in a text box, with select and clear buttons in
 * a small panel over its right end and an optional title above. The selection lives in Id, where
 * -1 means none. Setting Id looks up the path text when the database connection is open, and it
 * enables the clear button only for a real Id. The select button opens a location dialog with the
 * current Id and FullPath and writes both back only if the dialog returns true, then raises
 * SelectionChanged. Both buttons raise their click events whatever the outcome, and Load sizes the
 * control and places the button panel, which OnResize repeats.
 */
namespace MiscCtrl
{
    #region

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    #endregion

    /// <summary>
    ///     Classe de gestion des Localisations
    /// </summary>
    public class SelectLocationCtrl : UserControl
    {
        /// <summary>
        ///     Gestion du Titre du UserControl
        /// </summary>
        [Description("Titre")]
        private string _Title = "Localisation";

        /// <summary>
        ///     Gestion de la visibilité du Titre
        /// </summary>
        [Description("Visibilité du titre")]
        private bool _TitleVisible;

        /// <summary>
        ///     Gestion de l'Id
        /// </summary>
        [Description("Id")]
        private int _Id = -1;

        /// <summary>
        /// Public field behind FullPath; writing it directly stores the path without touching the
        /// text box, and Load reads it to decide whether to clear the text.
        /// </summary>
        [Description("Chemin")]
        public string _FullPath = "";

        #region Designer

        private IContainer components;
        private TextBox Ed_Text;
        private Label Lab_Title;
        private ImageBtn Btn_Delete;
        private ImageBtn Btn_Select;
        private Panel Pan_Btn;
        private GlassCtrl.GlassSeparator glassSeparator1;

        #endregion

        #region Constructor & Destructor

        /// <summary>
        ///     Constructeur
        /// </summary>
        public SelectLocationCtrl()
        {
            this.InitializeComponent();
            // Set after InitializeComponent; these styles buffer painting and repaint the whole
            // control on each resize.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        #endregion Constructor & Destructor

        #region Property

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
        ///     Visibilitédu Titre
        /// </summary>
        public bool TitleVisible
        {
            get => this._TitleVisible;
            set
            {
                this._TitleVisible = value;
                this.Lab_Title.Visible = value;
            }
        }

        public int Id
        {
            get => this._Id;
            set
            {
                // Id is stored before the lookup, so it is kept even in design mode or with the
                // connection closed, when the text keeps its previous value.
                this._Id = value;

                if (!this.DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
                {
                    // Replaces whatever text FullPath put in the box with the path rebuilt from
                    // the location tree for this Id.
                    this.Ed_Text.Text = CommonLib.Tree.GetPathFromId(AppLib.AppData.Id_File, "TREE_LOCATION", value);
                }

                // Runs in every case, so the clear button always follows the new Id.
                this.ControlsState();
            }
        }

        public string FullPath
        {
            get => this._FullPath;
            set
            {
                this._FullPath = value;

                if (!this.DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
                {
                    this.Ed_Text.Text = this._FullPath;
                }
            }
        }

        #endregion Property

        #region Events gestion

        /// <summary>
        ///     Arrivée dans le USerControl
        /// </summary>
        private void TextBox_Load(object sender, EventArgs e)
        {
            // Load clears the text only when no Id or FullPath was assigned before Load, so a path
            // already shown is kept. The stored values are kept.
            if (this.Id == -1 && string.IsNullOrEmpty(this._FullPath))
            {
                this.Ed_Text.Text = "";
            }

            // Le titre doit avoir la même hauteur que le champ
            this.Lab_Title.Height = 15;
            // A transparent BackColor is not copied; the title falls back to WhiteSmoke, the
            // control's designer default.
            if (this.BackColor != System.Drawing.Color.Transparent)
            {
                this.Lab_Title.BackColor = this.BackColor;
            }
            else
            {
                this.Lab_Title.BackColor = System.Drawing.Color.WhiteSmoke;
            }

            // The title is scaled before the control height is summed; with a scaled title of 15
            // and a text box of 20, a visible title gives 35 and a hidden one gives 20.
            this.Lab_Title.Height = GfxLib.Screen.Scale.Factor.ToInt(this.Lab_Title.Height);
            this.Height = (this.TitleVisible ? this.Lab_Title.Height : 0) + this.Ed_Text.Height;

            // Gestion dfu positionnement des composants
            this.ControlsResize();

            // Gestion des états des composants
            this.ControlsState();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.ControlsResize();
        }

        #endregion Events gestion

        #region Private

        private void ControlsResize()
        {
            int BtnLeft = this.Ed_Text.Width;

            // The panel's right edge sits one scaled pixel inside the text box; with Ed_Text 367
            // wide, Pan_Btn 55 wide and a gap of 1, BtnLeft is 367 - 56 = 311.
            BtnLeft -= this.Pan_Btn.Width + GfxLib.Screen.Scale.Factor.ToInt(1);
            // Centres the panel vertically on the text box: heights 20 and 16 give an offset of 2.
            this.Pan_Btn.Top = this.Ed_Text.Top + ((this.Ed_Text.Height - this.Pan_Btn.Height) / 2);
            this.Pan_Btn.Left = BtnLeft;
        }

        /// <summary>
        /// Id -1 means nothing is selected, so there is nothing to clear and the clear button is
        /// disabled.
        /// </summary>
        private void ControlsState()
        {
            // Gestion des états du bouton de suppression
            if (this.Id == -1)
            {
                this.Btn_Delete.Enabled = false;
            }
            else
            {
                this.Btn_Delete.Enabled = true;
            }
        }

        #endregion Private
        #region Events

        /// <summary>
        ///     Clic sur le bouton de selection d'une localisation
        /// </summary>
        private void Btn_Select_Click(object sender, EventArgs e)
        {
            // The current values go into the dialog through locals passed by ref, so a dialog that
            // returns false leaves Id and FullPath unchanged.
            int miId = this.Id;
            string mFullPath = this.FullPath;

            if (CommonForm.LocationManagerTreeMethode.ShowDialog(true, ref mFullPath, ref miId))
            {
                // Id is set first, and its setter fills the text from the tree lookup; FullPath
                // then overwrites that text with the dialog's path.
                this.Id = miId;
                this.FullPath = mFullPath;
                this.OnSelectionChanged(e);
            }

            // Raised whether or not a new location was chosen.
            this.OnSelectButtonClick(e);
        }

        /// <summary>
        ///     Clic sur le bouton de suppression
        /// </summary>
        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Souhaitez-vous désélectionner cette localisation ?", "Confirmation",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Going through the Id setter disables the clear button; FullPath keeps its value.
                this.Id = -1;
                this.OnSelectionChanged(e);
            }

            // Raised on both answers to the confirmation.
            this.OnDeleteButtonClick(e);
        }

        #endregion Events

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
        ///     Clic dur le bouton de selection
        /// </summary>
        public event SelectButtonClickHandler BtnSelectClick;

        protected virtual void OnSelectButtonClick(EventArgs e)
        {
            if (this.BtnSelectClick != null)
            {
                this.BtnSelectClick(this, e);
            }
        }

        /// <summary>
        ///     Clic sur le bouton de suppression
        /// </summary>
        public event SelectButtonClickHandler BtnDeleteClick;

        protected virtual void OnDeleteButtonClick(EventArgs e)
        {
            if (this.BtnDeleteClick != null)
            {
                this.BtnDeleteClick(this, e);
            }
        }

        /// <summary>
        ///     Delegate pour le changement de sélection
        /// </summary>
        public delegate void SelectionChangedHandler(object sender, EventArgs e);

        /// <summary>
        ///     Delegate pour le clic sur le bouton de selection
        /// </summary>
        public delegate void SelectButtonClickHandler(object sender, EventArgs e);

        /// <summary>
        ///     Delegate pour le clic sur le bouton de suppression
        /// </summary>
        public delegate void DeleteButtonClickHandler(object sender, EventArgs e);

        #endregion Event handlers

        #region Finalisation

        /// <summary>
        ///     Finalisation du composant
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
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
        /// Pan_Btn is added first, so it lies on top of the text box in z-order. Docked controls
        /// are laid out from the last added, so Lab_Title takes the top and Ed_Text sits under it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SelectLocationCtrl));
            this.Ed_Text = new TextBox();
            this.Lab_Title = new Label();
            this.Pan_Btn = new Panel();
            this.Btn_Select = new ImageBtn();
            this.glassSeparator1 = new GlassCtrl.GlassSeparator();
            this.Btn_Delete = new ImageBtn();
            this.Pan_Btn.SuspendLayout();
            this.SuspendLayout();
            // 
            // Ed_Text
            // 
            this.Ed_Text.BackColor = System.Drawing.SystemColors.Window;
            this.Ed_Text.Dock = DockStyle.Top;
            this.Ed_Text.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Text.Location = new System.Drawing.Point(0, 15);
            this.Ed_Text.Margin = new Padding(0);
            this.Ed_Text.Name = "Ed_Text";
            this.Ed_Text.ReadOnly = true;
            this.Ed_Text.Size = new System.Drawing.Size(367, 20);
            this.Ed_Text.TabIndex = 89;
            // 
            // Lab_Title
            // 
            this.Lab_Title.BackColor = System.Drawing.SystemColors.Control;
            this.Lab_Title.Dock = DockStyle.Top;
            this.Lab_Title.FlatStyle = FlatStyle.System;
            this.Lab_Title.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Title.Location = new System.Drawing.Point(0, 0);
            this.Lab_Title.Margin = new Padding(0);
            this.Lab_Title.Name = "Lab_Title";
            this.Lab_Title.Size = new System.Drawing.Size(367, 15);
            this.Lab_Title.TabIndex = 145;
            this.Lab_Title.Text = "Localisation";
            this.Lab_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_Title.Visible = false;
            // 
            // Pan_Btn
            // 
            this.Pan_Btn.BackColor = System.Drawing.Color.White;
            this.Pan_Btn.Controls.Add(this.Btn_Select);
            this.Pan_Btn.Controls.Add(this.glassSeparator1);
            this.Pan_Btn.Controls.Add(this.Btn_Delete);
            this.Pan_Btn.Location = new System.Drawing.Point(167, 63);
            this.Pan_Btn.Name = "Pan_Btn";
            this.Pan_Btn.Size = new System.Drawing.Size(55, 16);
            this.Pan_Btn.TabIndex = 212;
            // 
            // Btn_Select
            // 
            this.Btn_Select.BackColor = System.Drawing.Color.White;
            this.Btn_Select.BlinkImage = null;
            this.Btn_Select.Checked = false;
            this.Btn_Select.CheckedImage = null;
            this.Btn_Select.CheckedToolTip = "";
            this.Btn_Select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Select.DisableImageAlpha = -100;
            this.Btn_Select.Dock = DockStyle.Right;
            this.Btn_Select.EnabledLeaveTimer = false;
            this.Btn_Select.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Select.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Select.Image")));
            this.Btn_Select.ImageAlpha = -20;
            this.Btn_Select.ImageBlink = false;
            this.Btn_Select.ImageBlinkInterval = 700;
            this.Btn_Select.ImageGrey = true;
            this.Btn_Select.ImageGreyAlpha = -80;
            this.Btn_Select.ImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Select.ImageShadowAlpha = 0;
            this.Btn_Select.ImageShadowWidth = 0;
            this.Btn_Select.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Select.Location = new System.Drawing.Point(4, 0);
            this.Btn_Select.Margin = new Padding(0);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.OverImage = null;
            this.Btn_Select.OverImageAlpha = 0;
            this.Btn_Select.OverImageGrey = false;
            this.Btn_Select.OverImageGreyAlpha = -80;
            this.Btn_Select.OverImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Select.OverImageShadowAlpha = 0;
            this.Btn_Select.OverImageShadowWidth = 0;
            this.Btn_Select.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Select.PressImage = null;
            this.Btn_Select.PressImageAlpha = 0;
            this.Btn_Select.PressImageGrey = false;
            this.Btn_Select.PressImageGreyAlpha = -80;
            this.Btn_Select.PressImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Select.PressImageShadowAlpha = 0;
            this.Btn_Select.PressImageShadowWidth = 0;
            this.Btn_Select.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Select.SecondImage = null;
            this.Btn_Select.SecondImageBlink = false;
            this.Btn_Select.SecondImageBlinkInterval = 700;
            this.Btn_Select.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Select.SecondImageVisible = true;
            this.Btn_Select.Size = new System.Drawing.Size(25, 16);
            this.Btn_Select.StretchImage = false;
            this.Btn_Select.TabIndex = 210;
            this.Btn_Select.TabStop = false;
            this.Btn_Select.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Select.TextBlink = false;
            this.Btn_Select.TextBlinkInterval = 700;
            this.Btn_Select.TextColor = System.Drawing.Color.Black;
            this.Btn_Select.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Select.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Select.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Select.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Select.TextShadowDepth = 1;
            this.Btn_Select.TextShape = true;
            this.Btn_Select.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Select.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Select.TextShapeShadowDepth = 1;
            this.Btn_Select.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Btn_Select.UnCheckedToolTip = "";
            this.Btn_Select.Click += new System.EventHandler(this.Btn_Select_Click);
            // 
            // glassSeparator1
            // 
            this.glassSeparator1.Alignment = GlassCtrl.GlassSeparator.Alignments.Center;
            this.glassSeparator1.BackColor = System.Drawing.Color.Transparent;
            this.glassSeparator1.BottomMargin = 2;
            this.glassSeparator1.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.glassSeparator1.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.glassSeparator1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.glassSeparator1.Dock = DockStyle.Right;
            this.glassSeparator1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glassSeparator1.LeftMargin = 1;
            this.glassSeparator1.Location = new System.Drawing.Point(29, 0);
            this.glassSeparator1.Name = "glassSeparator1";
            this.glassSeparator1.Orientation = GlassCtrl.TOrientation.Vertical;
            this.glassSeparator1.RightMargin = 1;
            this.glassSeparator1.Size = new System.Drawing.Size(10, 16);
            this.glassSeparator1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.glassSeparator1.TabIndex = 212;
            this.glassSeparator1.TabStop = false;
            this.glassSeparator1.TopMargin = 2;
            // 
            // Btn_Delete
            // 
            this.Btn_Delete.BackColor = System.Drawing.Color.White;
            this.Btn_Delete.BlinkImage = null;
            this.Btn_Delete.Checked = false;
            this.Btn_Delete.CheckedImage = null;
            this.Btn_Delete.CheckedToolTip = "";
            this.Btn_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Delete.DisableImageAlpha = -100;
            this.Btn_Delete.Dock = DockStyle.Right;
            this.Btn_Delete.EnabledLeaveTimer = false;
            this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Delete.Image")));
            this.Btn_Delete.ImageAlpha = -20;
            this.Btn_Delete.ImageBlink = false;
            this.Btn_Delete.ImageBlinkInterval = 700;
            this.Btn_Delete.ImageGrey = true;
            this.Btn_Delete.ImageGreyAlpha = -80;
            this.Btn_Delete.ImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Delete.ImageShadowAlpha = 0;
            this.Btn_Delete.ImageShadowWidth = 0;
            this.Btn_Delete.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Delete.Location = new System.Drawing.Point(39, 0);
            this.Btn_Delete.Margin = new Padding(0);
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.OverImage = null;
            this.Btn_Delete.OverImageAlpha = 0;
            this.Btn_Delete.OverImageGrey = false;
            this.Btn_Delete.OverImageGreyAlpha = -80;
            this.Btn_Delete.OverImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Delete.OverImageShadowAlpha = 0;
            this.Btn_Delete.OverImageShadowWidth = 0;
            this.Btn_Delete.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Delete.PressImage = null;
            this.Btn_Delete.PressImageAlpha = 0;
            this.Btn_Delete.PressImageGrey = false;
            this.Btn_Delete.PressImageGreyAlpha = -80;
            this.Btn_Delete.PressImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Delete.PressImageShadowAlpha = 0;
            this.Btn_Delete.PressImageShadowWidth = 0;
            this.Btn_Delete.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Delete.SecondImage = null;
            this.Btn_Delete.SecondImageBlink = false;
            this.Btn_Delete.SecondImageBlinkInterval = 700;
            this.Btn_Delete.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Delete.SecondImageVisible = true;
            this.Btn_Delete.Size = new System.Drawing.Size(16, 16);
            this.Btn_Delete.StretchImage = false;
            this.Btn_Delete.TabIndex = 209;
            this.Btn_Delete.TabStop = false;
            this.Btn_Delete.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Delete.TextBlink = false;
            this.Btn_Delete.TextBlinkInterval = 700;
            this.Btn_Delete.TextColor = System.Drawing.Color.Black;
            this.Btn_Delete.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Delete.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Delete.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Delete.TextShadowDepth = 1;
            this.Btn_Delete.TextShape = true;
            this.Btn_Delete.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Delete.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Delete.TextShapeShadowDepth = 1;
            this.Btn_Delete.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Btn_Delete.UnCheckedToolTip = "";
            this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
            // 
            // SelectLocationCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.Pan_Btn);
            this.Controls.Add(this.Ed_Text);
            this.Controls.Add(this.Lab_Title);
            this.Name = "SelectLocationCtrl";
            this.Size = new System.Drawing.Size(367, 123);
            this.Load += new System.EventHandler(this.TextBox_Load);
            this.Pan_Btn.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
