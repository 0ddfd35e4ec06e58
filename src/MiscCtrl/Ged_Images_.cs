/*
 * Lists the image documents stored in the DOCUMENTIMG table for one Id_File, Id_Ref and Tag. Each
 * row's ImgMini thumbnail and Title are shown in an ImagesListViewer, while the full image is kept
 * on disk in a "Doc" file named from the row Id. Actions start from the context menu or from host
 * controls bound through the ControlAdd to ControlPrint properties, whose Click events run the
 * same handlers. Add, edit and delete write both the row and the file, then call
 * RefreshImageViewer, which reloads the list, raises RefreshList and runs ControlsState.
 * ControlsState derives the Enabled flags of the ControlState objects from Id_Ref and the
 * selection and pushes them to the bound controls, and the context menu copies them each time it
 * opens.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Data.SQLite;
using System.IO;
using System.Xml;
using System.ComponentModel;
using static Ctrls.Properties;
using static DataBaseLib.DB;
using CommonLib;
using ReportLib;
using GfxLib;
using DataBaseLib;
using static CommonForm.Dialog;


namespace MiscCtrl
{
    /// <summary>
    /// Controle d'affichage de GED
    /// </summary>
    public partial class Ged_Images_ : UserControl
    {
        //----------------------------------------------------------------------------------
        //--------------  Propriétés de controles
        //----------------------------------------------------------------------------------
        #region Gestion des propriétés

        // Liaison avec les controles -----------------------------------
        [Description("Etat du controle d'ajout")]
        ControlState _ControlAddState = new ControlState();
        /// <summary>
        /// DesignerSerializationVisibility.Content makes the designer write the members of the
        /// existing ControlState object instead of assigning a new object. ControlsState overwrites
        /// Enabled on every run, so only Visible keeps the value a host sets; this holds for all
        /// the state properties that follow.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public ControlState ControlAddState
        {
            get { return this._ControlAddState; }
            set { this._ControlAddState = value; }
        }

        [Description("Etat du controle de sélection d'une image")]
        ControlState _ControlSelectState = new ControlState();
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public ControlState ControlSelectState
        {
            get { return this._ControlSelectState; }
            set { this._ControlSelectState = value; }
        }

        [Description("Etat du controle de numérisation d'une image")]
        ControlState _ControlScanState = new ControlState();
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public ControlState ControlScanState
        {
            get { return this._ControlScanState; }
            set { this._ControlScanState = value; }
        }

        [Description("Etat du controle de modification")]
        ControlState _ControlEditState = new ControlState();
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public ControlState ControlEditState
        {
            get { return this._ControlEditState; }
            set { this._ControlEditState = value; }
        }

        [Description("Etat du controle de suppression")]
        ControlState _ControlDeleteState = new ControlState();
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public ControlState ControlDeleteState
        {
            get { return this._ControlDeleteState; }
            set { this._ControlDeleteState = value; }
        }

        [Description("Etat du controle de visualisation")]
        ControlState _ControlShowState = new ControlState();
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public ControlState ControlShowState
        {
            get { return this._ControlShowState; }
            set { this._ControlShowState = value; }
        }

        [Description("Etat du controle d'impression")]
        ControlState _ControlPrintState = new ControlState();
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public ControlState ControlPrintState
        {
            get { return this._ControlPrintState; }
            set { this._ControlPrintState = value; }
        }

        [Description("Etat du controle de sauvegarde")]
        ControlState _ControlSaveState = new ControlState();
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public ControlState ControlSaveState
        {
            get { return this._ControlSaveState; }
            set { this._ControlSaveState = value; }
        }

        [Description("Etat du controle d'envoi par email")]
        ControlState _ControlEmailState = new ControlState();
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public ControlState ControlEmailState
        {
            get { return this._ControlEmailState; }
            set { this._ControlEmailState = value; }
        }

        [Description("Liaison avec le controle d'ajout")]
        Control _ControlAdd = null;
        /// <summary>
        /// Binding a control subscribes its Click to Menu_Add_Click, and ControlsState later copies
        /// ControlAddState to it. The handler is never removed: a control replaced by a later
        /// assignment stays subscribed, and assigning the same control twice subscribes it twice,
        /// so one click runs the action twice.
        /// </summary>
        public Control ControlAdd
        {
            get { return _ControlAdd; }
            set
            {
                _ControlAdd = value;
                if (value != null)
                {
                    this.ControlAdd.Click += this.Menu_Add_Click;
                }
            }
        }

        [Description("Liaison avec le controle de sélection d'une image")]
        Control _ControlSelect = null;
        /// <summary>
        /// Same binding pattern as ControlAdd; the bound control's Click opens the image picker in
        /// Select mode through Menu_Select_Click.
        /// </summary>
        public Control ControlSelect
        {
            get { return _ControlSelect; }
            set
            {
                _ControlSelect = value;
                if (value != null)
                {
                    this.ControlSelect.Click += this.Menu_Select_Click;
                }
            }
        }

        [Description("Liaison avec le controle de numérisation d'une image")]
        Control _ControlScan = null;
        /// <summary>
        /// Same binding pattern as ControlAdd; the bound control's Click opens the image picker in
        /// Scan mode through Menu_Scan_Click.
        /// </summary>
        public Control ControlScan
        {
            get { return _ControlScan; }
            set
            {
                _ControlScan = value;
                if (value != null)
                {
                    this.ControlScan.Click += this.Menu_Scan_Click;
                }
            }
        }

        [Description("Liaison avec le controle de modification")]
        Control _ControlEdit = null;
        /// <summary>
        /// The bound control's Click runs Menu_Edit_Click, which does nothing while ReadOnly is
        /// true or no image is selected.
        /// </summary>
        public Control ControlEdit
        {
            get { return _ControlEdit; }
            set
            {
                _ControlEdit = value;
                if (value != null)
                {
                    this.ControlEdit.Click += Menu_Edit_Click;
                }
            }
        }

        [Description("Liaison avec le controle de suppression")]
        Control _ControlDelete = null;
        /// <summary>
        /// The bound control's Click runs Menu_Delete_Click, which checks the selection and
        /// ReadOnly before it asks for confirmation.
        /// </summary>
        public Control ControlDelete
        {
            get { return _ControlDelete; }
            set
            {
                _ControlDelete = value;
                if (value != null)
                {
                    this.ControlDelete.Click += this.Menu_Delete_Click;
                }
            }
        }

        [Description("Liaison avec le controle de visualisation")]
        Control _ControlShow = null;
        /// <summary>
        /// Menu_Show_Click does not test the selection itself; ControlsState disables this control
        /// while SelectedIndex is -1.
        /// </summary>
        public Control ControlShow
        {
            get { return _ControlShow; }
            set
            {
                _ControlShow = value;
                if (value != null)
                {
                    this.ControlShow.Click += this.Menu_Show_Click;
                }
            }
        }

        [Description("Liaison avec le controle de sauvegarde")]
        Control _ControlSave = null;
        /// <summary>
        /// The bound control's Click runs Menu_Save_Click, which copies the selected image file to
        /// a path chosen by the user.
        /// </summary>
        public Control ControlSave
        {
            get { return _ControlSave; }
            set
            {
                _ControlSave = value;
                if (value != null)
                {
                    this.ControlSave.Click += this.Menu_Save_Click;
                }
            }
        }

        [Description("Liaison avec le controle d'impression")]
        Control _ControlPrint = null;
        /// <summary>
        /// The bound control's Click runs Menu_Print_Click, which previews the selected image in a
        /// report sized to its orientation.
        /// </summary>
        public Control ControlPrint
        {
            get { return _ControlPrint; }
            set
            {
                _ControlPrint = value;
                if (value != null)
                {
                    this.ControlPrint.Click += this.Menu_Print_Click;
                }
            }
        }

        [Description("Liaison avec le controle d'envoi par email")]
        Control _ControlEmail = null;
        public Control ControlEmail
        {
            get { return _ControlEmail; }
            set { _ControlEmail = value; }
        }

        // --------------------------------------------------------------
        [Description("Lecture seule")]
        bool _ReadOnly = false;
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set
            {
                _ReadOnly = value;
                // Only the context-menu items are hidden. Menu_Edit_Click and Menu_Delete_Click
                // check ReadOnly again, because the bound controls can still make these actions
                // reachable.
                this.Menu_Edit.Visible = !value;
                this.Menu_Delete.Visible = !value;
                this.MenuStrip_Img_Sep1.Visible = !value;
            }
        }

        [Description("Image de fond des vignettes")]
        Bitmap _ThumbsBackGroundImage = null;
        public Bitmap ThumbsBackGroundImage
        {
            get { return this._ThumbsBackGroundImage; }
            set { this._ThumbsBackGroundImage = value; }
        }

        [Description("Image de fond des vignettes")]
        Bitmap _ThumbsSelectedBackGroundImage = null;
        public Bitmap ThumbsSelectedBackGroundImage
        {
            get { return this._ThumbsSelectedBackGroundImage; }
            set { this._ThumbsSelectedBackGroundImage = value; }
        }

        /// <summary>
        /// Accepte un Id_Ref à -1
        /// </summary>
        [Description("Accepte un Id_Ref à -1")]
        bool _AcceptNoRef = false;
        /// <summary>
        /// When true, ControlsState enables adding even with Id_Ref at -1, and the inserted rows
        /// then store Id_Ref -1.
        /// </summary>
        public bool AcceptNoRef
        {
            get { return _AcceptNoRef; }
            set { _AcceptNoRef = value; }
        }

        /// <summary>
        /// Voir tout si Id_Ref à -1
        /// </summary>
        [Description("Voir tout si Id_Ref à -1")]
        bool _ShowAllIfNoRef = false;
        /// <summary>
        /// When true and Id_Ref is -1, RefreshImageViewer drops the Id_Ref condition, so every
        /// image with the current Id_File and Tag is listed.
        /// </summary>
        public bool ShowAllIfNoRef
        {
            get { return _ShowAllIfNoRef; }
            set { _ShowAllIfNoRef = value; }
        }

        [Description("Taille des vignettes")]
        Size _ThumbsSize = new Size(140, 140);
        /// <summary>
        /// The field initializer does not run this setter, so the viewer keeps the layout set in
        /// the designer until ThumbsSize is assigned.
        /// </summary>
        public Size ThumbsSize
        {
            get { return this._ThumbsSize; }
            set
            {
                // The caption and selection bar are placed from the thumbnail size. For 140 x 140
                // the caption starts at (0, 150) with size 160 x 14, and the selection bar is the
                // 160 x 1 rectangle at y 164.
                this._ThumbsSize = value;
                this.ImagesListViewerCtrl.ImagesSize = value;
                this.ImagesListViewerCtrl.TextLocation = new Point(0, value.Height + 5 + 5);
                this.ImagesListViewerCtrl.TextSize = new Size(value.Width + 10 + 10, 14);
                this.ImagesListViewerCtrl.SelectedDrawRect = new Rectangle(0, value.Height + 5 + 5 + 14, value.Width + 10 + 10, 1);
            }
        }

        [Description("Position des vignettes")]
        Point _ThumbsLocation = new Point(0, 7);
        public Point ThumbsLocation
        {
            get { return this._ThumbsLocation; }
            set { this._ThumbsLocation = value; }
        }

        [Description("Centrage horizontal de l'image")]
        bool _ThumbsHorizontalCenter = true;
        public bool ThumbsHorizontalCenter
        {
            get { return this._ThumbsHorizontalCenter; }
            set { this._ThumbsHorizontalCenter = value; }
        }

        [Description("Retourne le nombre d'image")]
        [Browsable(false)]
        public int Count
        {
            // Reads the live count from the viewer, so it changes after every RefreshImageViewer.
            get { return this.ImagesListViewerCtrl.ImagesCount; }
            set { }
        }
        #endregion
        //----------------------------------------------------------------------------------
        //----------------------------------------------------------------------------------
        //  Code interne
        //----------------------------------------------------------------------------------
        #region Variables internes

        DateTime StartTime = DateTime.Now;

        public StringCollection DataItems = new StringCollection();

        /// <summary>
        /// Together with Id_Ref and Tag, this forms the filter of every DOCUMENTIMG query and
        /// insert made by this control; set these before calling RefreshData.
        /// </summary>
        public int Id_File = -1;
        /// <summary>
        /// -1 means no reference: ControlsState then disables adding unless AcceptNoRef is set, and
        /// ShowAllIfNoRef can widen the list.
        /// </summary>
        public int Id_Ref = -1;
        #endregion
        //----------------------------------------------------------------------------------
        #region Controle, constructeur et destructeur
        /// <summary>
        /// Constructeur de la classe
        /// </summary>
        public Ged_Images_()
        {
            this.InitializeComponent();
            // Style du controle
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // These styles give double-buffered painting done by the control itself, with a full
            // repaint on every resize.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            // Tag is concatenated into SQL through ToString, so the default -1 filters on Tag=-1.
            // A null Tag would make ToString throw in RefreshImageViewer and in the add handlers.
            this.Tag = -1;
        }
        //----------------------------------------------------------------------------------
        /// <summary>
        /// Chargment du controle
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            // ControlsState runs after the base load so that bound controls start with flags that
            // match Id_Ref and the still-empty selection.
            base.OnLoad(e);
            this.ControlsState();
        }
        //----------------------------------------------------------------------------------
        #endregion
        //----------------------------------------------------------------------------------
        #region Gestion des controles
        /// <summary>
        /// Gestion de l'état des controles
        /// </summary>
        void ControlsState()
        {
            // Gestion de visibilité des controles ---------------------------------------
            if (this.Id_Ref == -1 && !this.AcceptNoRef)
            {
                // With Id_Ref at -1 and AcceptNoRef false, the three actions that create rows are
                // disabled; in every other case they are enabled.
                this.ControlAddState.Enabled = false;
                this.ControlSelectState.Enabled = false;
                this.ControlScanState.Enabled = false;
            }
            else
            {
                this.ControlAddState.Enabled = true;
                this.ControlSelectState.Enabled = true;
                this.ControlScanState.Enabled = true;
            }
            // ---------------------------------------------------------------------------
            if (this.ImagesListViewerCtrl.SelectedIndex != -1)
            {
                // The remaining six actions work on the selected image, so they follow
                // SelectedIndex: -1 disables them all, and any other index enables them all.
                this.ControlEditState.Enabled = true;
                this.ControlDeleteState.Enabled = true;
                this.ControlShowState.Enabled = true;
                this.ControlSaveState.Enabled = true;
                this.ControlPrintState.Enabled = true;
                this.ControlEmailState.Enabled = true;
            }
            else
            {
                this.ControlEditState.Enabled = false;
                this.ControlDeleteState.Enabled = false;
                this.ControlShowState.Enabled = false;
                this.ControlSaveState.Enabled = false;
                this.ControlPrintState.Enabled = false;
                this.ControlEmailState.Enabled = false;
            }
            // Gestion des controles -----------------------------------------------------
            if (this.ControlAdd != null)
            {
                // Only controls that were bound receive the flags; Visible is copied unchanged
                // from the state object as the host left it.
                this.ControlAdd.Enabled = this.ControlAddState.Enabled;
                this.ControlAdd.Visible = this.ControlAddState.Visible;
            }
            if (this.ControlSelect != null)
            {
                this.ControlSelect.Enabled = this.ControlSelectState.Enabled;
                this.ControlSelect.Visible = this.ControlSelectState.Visible;
            }
            if (this.ControlScan != null)
            {
                this.ControlScan.Enabled = this.ControlScanState.Enabled;
                this.ControlScan.Visible = this.ControlScanState.Visible;
            }
            if (this.ControlEdit != null)
            {
                this.ControlEdit.Enabled = this.ControlEditState.Enabled;
                this.ControlEdit.Visible = this.ControlEditState.Visible;
            }
            if (this.ControlDelete != null)
            {
                this.ControlDelete.Enabled = this.ControlDeleteState.Enabled;
                this.ControlDelete.Visible = this.ControlDeleteState.Visible;
            }
            if (this.ControlShow != null)
            {
                this.ControlShow.Enabled = this.ControlShowState.Enabled;
                this.ControlShow.Visible = this.ControlShowState.Visible;
            }
            if (this.ControlSave != null)
            {
                this.ControlSave.Enabled = this.ControlSaveState.Enabled;
                this.ControlSave.Visible = this.ControlSaveState.Visible;
            }
            if (this.ControlPrint != null)
            {
                this.ControlPrint.Enabled = this.ControlPrintState.Enabled;
                this.ControlPrint.Visible = this.ControlPrintState.Visible;
            }
        }

        /// <summary>
        /// Retourne l'identitifiant de l'objet sélectionné
        /// </summary>
        public int GetId()
        {
            // Returns the position in the viewer (SelectedIndex), not the DOCUMENTIMG Id that the
            // handlers read from SelectedId.
            return this.ImagesListViewerCtrl.SelectedIndex;
        }
        /// <summary>
        /// Retourne le texte de l'objet sélectionné
        /// </summary>
        public string GetTitle()
        {
            // Returns the caption of the selected thumbnail, which is the Title column of its row.
            return this.ImagesListViewerCtrl.SelectedText;
        }

        // -------------------------------------------------------------------------
        /// <summary>
        /// Suppression d'une image suivant un Id_Ref et un Tag
        /// </summary>
        public static void Delete(int AId_Ref, int ATag)
        {
            DataBaseLib.DB.QueryDataSet QDS;

            // Collects the Ids first, because the image files are named from them and can no
            // longer be found once the rows are deleted.
            QDS = new DataBaseLib.DB.QueryDataSet("SELECT Id FROM DOCUMENTIMG WHERE Tag=" + ATag.ToString() + " AND Id_Ref=" + AId_Ref.ToString());
            QDS.Open();
            if (!QDS.IsEmpty())
            {
                // The do-while reads at least one row, which the IsEmpty check above guarantees.
                do
                {
                    // Removes the full image file Doc<Id>.jpg from the data images folder for each
                    // matching row.
                    CommonLib.Files.DeleteExistingFile(DataBaseLib.Location.DataImagesPath() + "Doc" + QDS.GetField("Id").ToString() + ".jpg");
                    QDS.Next();
                } while (!QDS.Eof);
            }
            QDS.Close();
            QDS.Dispose();

            // Deletes the rows with the same Tag and Id_Ref filter as the select, after their
            // files are gone.
            DataBaseLib.DB.Command.Delete("DOCUMENTIMG", "Tag=" + ATag.ToString() + " AND  Id_Ref=" + AId_Ref.ToString());
        }

        /// <summary>
        /// Copie des images d'un référence à une autre
        /// </summary>
        /// <param name="AId_Ref_Source">Référence source</param>
        /// <param name="AId_Ref_Destination">Référence destination</param>
        public static void Copy(int AId_Ref_Source, int AId_Ref_Destination, int ATag)
        {
            DataBaseLib.DB.QueryDataSet QDS;

            int NewId = -1;

            // Every image with the given Tag under the source reference is duplicated, both the
            // row and its file.
            QDS = new DataBaseLib.DB.QueryDataSet("SELECT Id FROM DOCUMENTIMG WHERE Tag=" + ATag.ToString() + " AND Id_Ref=" + AId_Ref_Source.ToString());
            QDS.Open();
            if (!QDS.IsEmpty())
            {
                do
                {
                    // DuplicateRecord returns the Id of the new row, which is then moved to the
                    // destination reference.
                    NewId = DataBaseLib.DB.Tools.DuplicateRecord("DOCUMENTIMG", Convert.ToInt32(QDS.GetField("Id")));
                    DataBaseLib.DB.Direct.SetField("DOCUMENTIMG", "Id_Ref", NewId, AId_Ref_Destination);
                    // The file follows the new Id. For example, source row 12 duplicated as 40
                    // copies Doc12.jpg to Doc40.jpg, overwriting any existing Doc40.jpg.
                    CommonLib.Files.Copy(DataBaseLib.Location.DataImagesPath() + "Doc" + QDS.GetField("Id").ToString() + ".jpg", DataBaseLib.Location.DataImagesPath() + "Doc" + NewId.ToString() + ".jpg", true);
                    QDS.Next();
                } while (!QDS.Eof);
            }
            QDS.Close();
            QDS.Dispose();
        }

        #endregion
        //----------------------------------------------------------------------------------
        #region Gestion des images
        /// <summary>
        /// Rafraichissement de données
        /// </summary>
        public void RefreshData(int _Id)
        {
            // Delegates to RefreshImageViewer. _Id is the DOCUMENTIMG Id to select after
            // reloading, or -1 to select the first thumbnail.
            this.RefreshImageViewer(_Id);
        }

        /// <summary>
        /// Rafraichissement de l'ImageViewer
        /// </summary>
        public void RefreshImageViewer(int _Id)
        {
            // The list is rebuilt from scratch on each call, so the viewer always mirrors the
            // table after a change.
            this.ImagesListViewerCtrl.Clear();
            SQLiteCommand SQLCommand = new SQLiteCommand();
            SQLCommand.Connection = Connection.DBConnection;
            // With Id_File 5, Id_Ref -1, ShowAllIfNoRef true and Tag 2, the filter reads "WHERE
            // Id_File=5 AND Tag=2 ORDER BY Id". With Id_Ref 8 it adds " AND Id_Ref=8".
            SQLCommand.CommandText = "SELECT Id, Id_File, Id_Ref, Tag, Title, ImgMini FROM DOCUMENTIMG WHERE Id_File=" + this.Id_File.ToString()
                                        + (this.ShowAllIfNoRef && this.Id_Ref == -1 ? "" : " AND Id_Ref=" + this.Id_Ref.ToString())
                                        + " AND Tag=" + this.Tag.ToString() + " ORDER BY Id";
            SQLiteDataReader DataReader;
            DataReader = SQLCommand.ExecuteReader();
            if (DataReader.HasRows)
            {
                while (DataReader.Read())
                {
                    // Rows that lack an Id, a Title or a thumbnail are left out of the list.
                    if (DataReader["Id"] != DBNull.Value && DataReader["Title"] != DBNull.Value && DataReader["ImgMini"] != DBNull.Value)
                    {
                        try
                        {
                            // A row whose values fail to convert or whose blob is not a decodable
                            // image is skipped by the empty catch, and the loop goes on.
                            int _Id1 = Convert.ToInt32(DataReader["Id"]);
                            string _Text = DataReader["Title"].ToString();
                            // The MemoryStream is left open, because GDI+ needs the source stream
                            // for as long as the Bitmap built from it is used.
                            MemoryStream Ms = new MemoryStream((byte[])DataReader["ImgMini"]);
                            this.ImagesListViewerCtrl.Add(_Id1, _Text, (Bitmap)Bitmap.FromStream(Ms));
                        }
                        catch (System.Exception)
                        {
                        }
                    }
                }

            }
            DataReader.Close();
            SQLCommand.Dispose();

            // A given Id reselects that image. Otherwise index 0 is selected, the lowest Id
            // because of ORDER BY Id, and not necessarily the image just added.
            if (_Id != -1)
            {
                this.ImagesListViewerCtrl.SelectedId = _Id;
            }
            else
            {
                this.ImagesListViewerCtrl.SelectedIndex = 0;
            }

            // RefreshList is raised before ControlsState, so its handlers run while the bound
            // controls still show the previous flags.
            this.OnRefreshList(new EventArgs());
            this.ControlsState();
        }

        private void ImagesListViewerCtrl_MouseDown(object sender, MouseEventArgs e)
        {
            // Recomputes the flags on every press, so the bound controls and the next context menu
            // reflect the selection as it stands.
            this.ControlsState();
        }

        private void ImagesListViewerCtrl_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void ImagesListViewerCtrl_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void ContextMenu_Img_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Gestion des Menus en fonction de la sélection
            this.Menu_Select.Enabled = this.ControlSelectState.Enabled;
            // Runs on each opening, so the menu items take the ControlState flags last computed by
            // ControlsState.
            this.Menu_Select.Visible = this.ControlSelectState.Visible;
            this.Menu_Scan.Enabled = this.ControlScanState.Enabled;
            this.Menu_Scan.Visible = this.ControlScanState.Visible;
            this.Menu_Edit.Enabled = this.ControlEditState.Enabled;
            // Edit and Delete also hide under ReadOnly; this is reapplied on each opening, on top
            // of what the ReadOnly setter did.
            this.Menu_Edit.Visible = this.ControlEditState.Visible && !this.ReadOnly;
            this.Menu_Delete.Enabled = this.ControlDeleteState.Enabled;
            this.Menu_Delete.Visible = this.ControlDeleteState.Visible && !this.ReadOnly;
            this.Menu_Show.Enabled = this.ControlShowState.Enabled;
            this.Menu_Show.Visible = this.ControlShowState.Visible;
            this.Menu_Save.Enabled = this.ControlSaveState.Enabled;
            this.Menu_Save.Visible = this.ControlSaveState.Visible;
            this.Menu_Print.Enabled = this.ControlPrintState.Enabled;
            this.Menu_Print.Visible = this.ControlPrintState.Visible;
        }
        #endregion
        //----------------------------------------------------------------------------------
        #region Gestion du menu contextuel

        private void AddImage(SelectImage.Type _Type)
        {
            // The dialog returns true on confirmation and gives back the title entered by the
            // user; the chosen image is then read from the temporary image file.
            string Title = "";
            if (CommonForm.Dialog.SelectImage.Show(_Type, ref Title))
            {
                MemoryStream Flux = new MemoryStream();

                string TempFileName = GfxLib.Misc.GetTempImageFileName();
                // The temporary file is loaded, encoded to JPEG in memory and disposed, so the
                // thumbnail below is built from the memory copy and not from the file.
                Bitmap SourceImage = new Bitmap(TempFileName);
                MemoryStream Flux1 = new MemoryStream();
                SourceImage.Save(Flux1, System.Drawing.Imaging.ImageFormat.Jpeg);
                SourceImage.Dispose();

                Bitmap NewImage = new Bitmap(System.Drawing.Image.FromStream(Flux1));
                // The image is fitted into a box one pixel smaller than ThumbsSize, 139 x 139 for
                // 140 x 140, and stored as BMP bytes in ImgMini.
                Bitmap ResizedImage = (Bitmap)GfxLib.Images.ResizeInRect(NewImage, this.ThumbsSize.Width - 1, this.ThumbsSize.Height - 1);
                ResizedImage.Save(Flux, System.Drawing.Imaging.ImageFormat.Bmp);
                ResizedImage.Dispose();
                NewImage.Dispose();
                byte[] Buffer = Flux.ToArray();
                Flux1.Dispose();

                //  Requête pour la mise à jour d'une photo
                SQLiteCommand q = new SQLiteCommand(
                          "INSERT INTO DOCUMENTIMG([ImgMini], [Title], [Tag], [Id_Ref], [Id_File]) " +
                          "VALUES (?, ?, " + this.Tag.ToString() + ", " + this.Id_Ref.ToString() + ", " + this.Id_File.ToString() + ")", Connection.DBConnection);
                // The query uses unnamed ? placeholders, which are bound by position, so ImgMini
                // must be added before Title to match the column order.
                SQLiteParameter SQLiteParameterPhoto = new SQLiteParameter("ImgMini", System.Data.DbType.Binary, Buffer.Length, System.Data.ParameterDirection.Input, false, 0, 0, null, System.Data.DataRowVersion.Current, Buffer);
                q.Parameters.Add(SQLiteParameterPhoto);
                q.Parameters.Add(new SQLiteParameter("Title", Title));
                q.ExecuteNonQuery();
                q.Dispose();

                // Copie de l'image
                int Id = Command.GetLastId("DOCUMENTIMG", "Id_File=" + this.Id_File.ToString() + " AND Id_Ref=" + this.Id_Ref.ToString() + " AND Tag=" + this.Tag.ToString());
                // The full image is copied from the temporary file to the file named from the new
                // Id, overwriting any file left under that name. The Id comes from GetLastId on
                // the same Id_File, Id_Ref and Tag filter as the insert.
                System.IO.File.Copy(GfxLib.Misc.GetTempImageFileName(), DBImage.GetImageFileName(Id, "Doc"), true);


                // Reloads the list, selects the first thumbnail, and raises RefreshList before
                // AfterAdd.
                this.RefreshImageViewer(-1);

                this.OnAfterAdd(new EventArgs());
            }
        }
        private void Menu_Select_Click(object sender, EventArgs e)
        {
            // Both menu items share AddImage, and only the picker mode differs.
            this.AddImage(CommonForm.Dialog.SelectImage.Type.Select);
        }

        private void Menu_Scan_Click(object sender, EventArgs e)
        {
            this.AddImage(CommonForm.Dialog.SelectImage.Type.Scan);
        }

        private void Menu_Add_Click(object sender, EventArgs e)
        {
            bool Changed = false;
            string Title = "";
            // This overload starts from an empty path and also reports a changed flag, which this
            // handler does not read.
            if (CommonForm.Dialog.SelectImage.Show("", ref Changed, ref Title))
            {
                try
                {
                    MemoryStream Flux = new MemoryStream();
                    // Here the thumbnail fills the full ThumbsSize on a white background, built by
                    // FormatImage from the temporary file.
                    FormatImage.InRectImage(Color.White,
                        this.ThumbsSize.Width, this.ThumbsSize.Height, GfxLib.Misc.GetTempImageFileName(), null).Save(Flux, System.Drawing.Imaging.ImageFormat.Bmp);
                    byte[] Buffer = Flux.ToArray();

                    //  Requête pour la mise à jour d'une photo
                    SQLiteCommand q = new SQLiteCommand(
                              "INSERT INTO DOCUMENTIMG([ImgMini], [Title], [Tag], [Id_Ref], [Id_File]) " +
                              "VALUES (?, ?, " + this.Tag.ToString() + ", " + this.Id_Ref.ToString() + ", " + this.Id_File.ToString() + ")", Connection.DBConnection);
                    // Same positional binding as in AddImage: ImgMini first, then Title.
                    SQLiteParameter SQLiteParameterPhoto = new SQLiteParameter("ImgMini", System.Data.DbType.Binary, Buffer.Length, System.Data.ParameterDirection.Input, false, 0, 0, null, System.Data.DataRowVersion.Current, Buffer);
                    q.Parameters.Add(SQLiteParameterPhoto);
                    q.Parameters.Add(new SQLiteParameter("Title", Title));
                    q.ExecuteNonQuery();
                    q.Dispose();
                    // Copie de l'image
                    int Id = Command.GetLastId("DOCUMENTIMG", "Id_File=" + this.Id_File.ToString() + " AND Id_Ref=" + this.Id_Ref.ToString() + " AND Tag=" + this.Tag.ToString());
                    System.IO.File.Copy(GfxLib.Misc.GetTempImageFileName(), DBImage.GetImageFileName(Id, "Doc"), true);

                    // AfterAdd is raised only when the insert and the copy succeed; the finally
                    // still reloads the list if either one throws, and the exception then
                    // propagates.
                    this.OnAfterAdd(new EventArgs());
                }
                finally
                {
                    this.RefreshImageViewer(-1);
                }
            }
        }

        private void Menu_Edit_Click(object sender, EventArgs e)
        {
            // ReadOnly is checked here as well as in the menu, because the bound ControlEdit calls
            // this handler directly.
            if (!this.ReadOnly)
            {
                if (ImagesListViewerCtrl.SelectedId != -1)
                {
                    bool Changed = false;
                    // The current title seeds the dialog, which returns the edited value through
                    // the same variable.
                    string Title = this.ImagesListViewerCtrl.SelectedText;

                    // The dialog opens on the stored full image; Changed tells whether a new image
                    // was chosen, and the new image is then in the temporary file.
                    if (CommonForm.Dialog.SelectImage.Show(DBImage.GetImageFileName(ImagesListViewerCtrl.SelectedId, "Doc"), ref Changed, ref Title))
                    {
                        try
                        {
                            MemoryStream Flux = new MemoryStream();
                            // The thumbnail is always computed from the temporary file, but it is
                            // bound only when Changed is true.
                            Bitmap NewImage = new Bitmap(GfxLib.Misc.GetTempImageFileName());
                            Bitmap ResizedImage = (Bitmap)GfxLib.Images.ResizeInRect(NewImage, this.ThumbsSize.Width - 1, this.ThumbsSize.Height - 1);
                            ResizedImage.Save(Flux, System.Drawing.Imaging.ImageFormat.Bmp);
                            ResizedImage.Dispose();
                            NewImage.Dispose();
                            byte[] Buffer = Flux.ToArray();
                            string Sql = "";

                            // For Id 7, Changed gives "UPDATE DOCUMENTIMG SET ImgMini=?, Title=?
                            // WHERE Id=7", and no change gives "SET Title=? WHERE Id=7".
                            if (Changed)
                            {
                                Sql = "ImgMini=?, ";
                            }

                            SQLiteCommand Q = new SQLiteCommand(
                                      "UPDATE DOCUMENTIMG SET " + Sql + "Title=? WHERE Id=" + ImagesListViewerCtrl.SelectedId.ToString(), Connection.DBConnection);
                            if (Changed)
                            {
                                // The image parameter is added before Title to match the
                                // placeholder order. The file is replaced before the update runs,
                                // so a failed update still leaves the new full image on disk.
                                SQLiteParameter p = new SQLiteParameter("ImgMini", System.Data.DbType.Binary, Buffer.Length, System.Data.ParameterDirection.Input, false, 0, 0, null, System.Data.DataRowVersion.Current, Buffer);
                                Q.Parameters.Add(p);
                                // Copie de l'image
                                System.IO.File.Copy(GfxLib.Misc.GetTempImageFileName(), DBImage.GetImageFileName(ImagesListViewerCtrl.SelectedId, "Doc"), true);
                            }
                            Q.Parameters.Add(new SQLiteParameter("Title", Title));
                            Q.ExecuteNonQuery();
                            Q.Dispose();
                        }
                        finally
                        {
                            // The list is reloaded even when the update throws, and the selection
                            // goes back to the first thumbnail.
                            this.RefreshImageViewer(-1);
                        }
                    }
                }
            }
        }

        private void Menu_Delete_Click(object sender, EventArgs e)
        {
            // With nothing selected the handler does nothing, and no dialog is shown.
            if (this.ImagesListViewerCtrl.SelectedId != -1)
            {
                // Because ReadOnly is tested first, the && skips the confirmation box entirely in
                // read-only mode.
                if (!this.ReadOnly && MessageBox.Show("Souhaitez-vous supprimer le document '" + this.ImagesListViewerCtrl.SelectedText + "' ?", "Confirmation",
                                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The row is deleted first. SelectedId still names it for the file removal,
                    // because the viewer is only reloaded afterwards.
                    DataBaseLib.DB.Command.DeleteRecord("DOCUMENTIMG", this.ImagesListViewerCtrl.SelectedId);
                    // Suppression des documents
                    if (File.Exists(DBImage.GetImageFileName(ImagesListViewerCtrl.SelectedId, "Doc")))
                    {
                        // A missing image file is not an error: only an existing file is deleted.
                        File.Delete(DBImage.GetImageFileName(ImagesListViewerCtrl.SelectedId, "Doc"));
                    }

                    // AfterDelete follows the reload, so its handlers see the updated Count.
                    this.RefreshImageViewer(-1);

                    this.OnAfterDelete(new EventArgs());
                }
            }
        }

        private void Menu_Show_Click(object sender, EventArgs e)
        {
            // Also reached by double-clicking the viewer. It passes the selected Id, its title and
            // the viewer's content as XML under the name "ImageData" to the viewer dialog.
            CommonForm.Dialog.ViewDocumentImg_.Show(this.ImagesListViewerCtrl.SelectedId, this.ImagesListViewerCtrl.SelectedText, this.ImagesListViewerCtrl.ToXmlString("ImageData"));
        }

        private void Menu_Save_Click(object sender, EventArgs e)
        {
            if (this.ImagesListViewerCtrl.SelectedId != -1)
            {
                // The selected title is passed to the save dialog.
                string QRFileName = CommonLib.Dialog.SaveImage(this.ImagesListViewerCtrl.SelectedText);
                if (QRFileName != "")
                {
                    // An empty name means the dialog was cancelled. File.Copy is called with
                    // overwrite, so an existing target file is replaced.
                    System.IO.File.Copy(DBImage.GetImageFileName(ImagesListViewerCtrl.SelectedId, "Doc"), QRFileName, true);
                }
            }
        }

        private void Menu_Print_Click(object sender, EventArgs e)
        {
            if (this.ImagesListViewerCtrl.SelectedId != -1)
            {
                // Nothing is printed when the image file is missing on disk.
                string Filename = DBImage.GetImageFileName(this.ImagesListViewerCtrl.SelectedId, "Doc");
                if (File.Exists(Filename))
                {
                    string Title = this.ImagesListViewerCtrl.SelectedText;

                    // The orientation follows the image: 3000 x 2000 prints landscape, while 2000
                    // x 3000 and square images print portrait. The Bitmap is disposed before the
                    // preview so the file is not held open.
                    // Read through File (MONO_IOMAP maps the '\\' of the data path), not by GDI+.
                    Bitmap Im = new Bitmap(new MemoryStream(File.ReadAllBytes(Filename)));
                    string ReportName = "Image_portrait";
                    if (Im.Width > Im.Height) ReportName = "Image_landscape";

                    Im.Dispose();

                    // Builds the report data: the title as report name and as a parameter, the
                    // product information, and the image path under "Img". XmlToString is read
                    // before Dispose.
                    MemoryDataExchange MemoryDataExchange = new MemoryDataExchange();
                    MemoryDataExchange.AddReport(ReportName);
                    MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");
                    MemoryDataExchange.AddInReport(ReportName, "Parameter", "Title", Title);
                    MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
                    MemoryDataExchange.AddInReport(ReportName, "ImageFileName", "Img", Filename);
                    string Xml = MemoryDataExchange.XmlToString();
                    MemoryDataExchange.Dispose();

                    // The preview is opened with the report chosen from the image orientation and
                    // the data built above.
                    FastReportCtrl.ShowPreview(ReportName, Xml);
                }
            }
        }

        private void Menu_ToPdfTab_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Confirmez-vous le transfert dans l'onglet PDF ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                MessageBox.Show("Transfert dans l'onglet PDF effectué", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion
        //----------------------------------------------------------------------------------
        #region Evènements
        public event EventHandler AfterAdd;
        /// <summary>
        /// Raised once after each successful add, from the context menu or a bound control; the
        /// null test covers the case with no subscribers.
        /// </summary>
        protected virtual void OnAfterAdd(EventArgs e)
        {
            if (AfterAdd != null)
                AfterAdd(this, e);
        }
        public event EventHandler AfterDelete;
        /// <summary>
        /// Raised after the row and its file are removed and the list has been reloaded.
        /// </summary>
        protected virtual void OnAfterDelete(EventArgs e)
        {
            if (AfterDelete != null)
                AfterDelete(this, e);
        }
        public event EventHandler RefreshList;
        /// <summary>
        /// Raised at the end of every RefreshImageViewer call, including those made by add, edit
        /// and delete.
        /// </summary>
        protected virtual void OnRefreshList(EventArgs e)
        {
            if (RefreshList != null)
                RefreshList(this, e);
        }
        #endregion
        //----------------------------------------------------------------------------------
        /// <summary>
        /// Destructeur de la classe : Libération des ressources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container holds the context menu and the tooltip created in InitializeComponent;
            // it is disposed only on an explicit Dispose call.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        //----------------------------------------------------------------------------------
    }
}
