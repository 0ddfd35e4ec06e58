/*
 * Lists the PDF documents stored as DOCUMENTPDF rows as thumbnails in an ImagesListViewer, and
 * lets the user add, edit, delete, view and save them. Rows are filtered by Id_File, Id_Ref and
 * the control's Tag. Each document's file sits in the PDF data folder as either "<Id>.pdf" or a
 * compressed "pdf<Id>.zip", and every reader tries the plain file first, then the archive.
 * Context-menu items and optional linked external controls share the same handlers, and each
 * change ends in RefreshImageViewer, which reloads the rows, restores a selection, raises
 * RefreshList and recomputes enabled states through ControlsState. Static helpers delete or copy
 * the rows and files of a reference without needing an instance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;
using CommonLib;
using CompressLib;
using static CommonForm.Dialog;
using static DataBaseLib.GED;
using static DataBaseLib.DB;
using PdfLib;

namespace MiscCtrl
{
    /// <summary>Contrôle pour la gestion du pdf.</summary>
    public class Ged_Pdf : UserControl
    {
        #region Variables privées

        DateTime StartTime = DateTime.Now;

        public System.Collections.Specialized.StringCollection DataItems = new System.Collections.Specialized.StringCollection();


        private bool BeginDrag;
        private bool DragDrop;


        /// <summary>
        /// These optional external controls are wired for the add, select, scan, edit, delete,
        /// show, save and print actions. When one is assigned through its property, its Click is
        /// hooked to the matching handler, and ControlsState then copies Enabled and Visible onto
        /// it from the matching state object. Null means no external control.
        /// </summary>
        [Description("Liaison avec le controle d'ajout")]
        private Control _ControlAdd = null;

        [Description("Liaison avec le controle de sélection d'une image")]
        private Control _ControlSelect = null;

        [Description("Liaison avec le controle de numérisation d'une image")]
        private Control _ControlScan = null;

        [Description("Liaison avec le controle de modification")]
        private Control _ControlEdit = null;

        [Description("Liaison avec le controle de suppression")]
        private Control _ControlDelete = null;

        [Description("Liaison avec le controle de visualisation")]
        private Control _ControlShow = null;

        [Description("Liaison avec le controle de sauvegarde")]
        private Control _ControlSave = null;

        [Description("Liaison avec le controle d'impression")]
        private Control _ControlPrint = null;

        [Description("Liaison avec le controle d'envoi par email")]
        private Control _ControlEmail = null;

        /// <summary>
        /// ControlsState computes the Enabled flag of each state object. The Visible flag is only
        /// read here, so it keeps whatever the designer or host set. ContextMenu_Img_Opening copies
        /// both flags onto the matching menu items each time the menu opens.
        /// </summary>
        [Description("Etat du controle d'ajout")]
        private Ctrls.Properties.ControlState _ControlAddState = new Ctrls.Properties.ControlState();

        [Description("Etat du controle de sélection d'une image")]
        private Ctrls.Properties.ControlState _ControlSelectState = new Ctrls.Properties.ControlState();

        [Description("Etat du controle de numérisation d'une image")]
        private Ctrls.Properties.ControlState _ControlScanState = new Ctrls.Properties.ControlState();

        [Description("Etat du controle de modification")]
        private Ctrls.Properties.ControlState _ControlEditState = new Ctrls.Properties.ControlState();

        [Description("Etat du controle de suppression")]
        private Ctrls.Properties.ControlState _ControlDeleteState = new Ctrls.Properties.ControlState();

        [Description("Etat du controle de visualisation")]
        private Ctrls.Properties.ControlState _ControlShowState = new Ctrls.Properties.ControlState();

        [Description("Etat du controle d'impression")]
        private Ctrls.Properties.ControlState _ControlPrintState = new Ctrls.Properties.ControlState();

        [Description("Etat du controle de sauvegarde")]
        private Ctrls.Properties.ControlState _ControlSaveState = new Ctrls.Properties.ControlState();

        [Description("Etat du controle d'envoi par email")]
        private Ctrls.Properties.ControlState _ControlEmailState = new Ctrls.Properties.ControlState();

        /// <summary>
        /// When true, the edit and delete menu items are hidden, and their handlers return without
        /// acting.
        /// </summary>
        [Description("Lecture seule")]
        private bool _ReadOnly = false;

        [Description("Image de fond des vignettes")]
        private Bitmap _ThumbsBackGroundImage;

        [Description("Image de fond des vignettes")]
        private Bitmap _ThumbsSelectedBackGroundImage;


        /// <summary>
        /// This size is passed to PDF.Save and Pdfium.GetThumbnail when thumbnails are generated.
        /// The initializer bypasses the ThumbsSize setter, so the viewer keeps its designer layout
        /// of 150x150 until ThumbsSize is assigned.
        /// </summary>
        [Description("Taille des vignettes")]
        private Size _ThumbsSize = new Size(140, 140);

        [Description("Position des vignettes")]
        private Point _ThumbsLocation = new Point(0, 7);

        [Description("Centrage horizontal de l'image")]
        private bool _ThumbsHorizontalCenter = true;

        /// <summary>
        /// When true, the add, select and scan actions stay enabled while Id_Ref is still -1 (see
        /// ControlsState).
        /// </summary>
        [Description("Accepte un Id_Ref à -1")]
        private bool _AcceptNoRef = false;

        /// <summary>
        /// When true and Id_Ref is -1, RefreshImageViewer drops the Id_Ref condition and lists
        /// every row that matches Id_File and Tag.
        /// </summary>
        [Description("Voir tout si Id_Ref à -1")]
        private bool _ShowAllIfNoRef = false;

        #endregion

        #region Composants

        private IContainer components;
        private ContextMenuStrip ContextMenu_Img;
        private ToolStripMenuItem Menu_Add;
        private ToolStripMenuItem Menu_Edit;
        private ToolStripMenuItem Menu_Delete;
        private ToolStripSeparator MenuStrip_Img_Sep1;
        private ToolStripMenuItem Menu_Show;
        private ToolStripMenuItem Menu_Save;
        private ToolStripSeparator MenuStrip_Sep_Email;
        private ToolStripMenuItem Menu_Email;
        private ToolTip ToolTip_Std;
        /// <summary>
        /// Each item's id is a DOCUMENTPDF Id, and that same number names the document's file on
        /// disk.
        /// </summary>
        private ImagesListViewer ImagesListViewerCtrl;
        private ToolStripMenuItem Menu_Print;
        private ToolStripMenuItem Menu_Select;
        private ToolStripMenuItem Menu_Scan;

        #endregion

        #region Variables publiques

        /// <summary>
        /// First filter in the RefreshImageViewer query. It is also passed to PDF.Save for new
        /// documents.
        /// </summary>
        public int Id_File = -1;

        /// <summary>
        /// A value of -1 means no reference. It disables adding unless AcceptNoRef is set, and it
        /// widens the list when ShowAllIfNoRef is set.
        /// </summary>
        public int Id_Ref = -1;

        #endregion

        #region Propriétés

        /// <summary>
        /// Content serialization makes the designer write out the state object's own properties,
        /// not a replacement object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlAddState
        {
            get
            {
                return _ControlAddState;
            }
            set
            {
                _ControlAddState = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlSelectState
        {
            get
            {
                return _ControlSelectState;
            }
            set
            {
                _ControlSelectState = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlScanState
        {
            get
            {
                return _ControlScanState;
            }
            set
            {
                _ControlScanState = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlEditState
        {
            get
            {
                return _ControlEditState;
            }
            set
            {
                _ControlEditState = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlDeleteState
        {
            get
            {
                return _ControlDeleteState;
            }
            set
            {
                _ControlDeleteState = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlShowState
        {
            get
            {
                return _ControlShowState;
            }
            set
            {
                _ControlShowState = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlPrintState
        {
            get
            {
                return _ControlPrintState;
            }
            set
            {
                _ControlPrintState = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlSaveState
        {
            get
            {
                return _ControlSaveState;
            }
            set
            {
                _ControlSaveState = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlEmailState
        {
            get
            {
                return _ControlEmailState;
            }
            set
            {
                _ControlEmailState = value;
            }
        }

        /// <summary>
        /// Each non-null assignment adds one more Click subscription, and nothing is unsubscribed
        /// from a control that gets replaced. The same pattern applies to the other linked-control
        /// setters below.
        /// </summary>
        public Control ControlAdd
        {
            get
            {
                return _ControlAdd;
            }
            set
            {
                _ControlAdd = value;

                if (value != null)
                {
                    ControlAdd.Click += new EventHandler(Menu_Add_Click);
                }
            }
        }

        public Control ControlSelect
        {
            get
            {
                return _ControlSelect;
            }
            set
            {
                _ControlSelect = value;

                if (value != null)
                {
                    ControlSelect.Click += new EventHandler(Menu_Select_Click);
                }
            }
        }

        public Control ControlScan
        {
            get
            {
                return _ControlScan;
            }
            set
            {
                _ControlScan = value;

                if (value != null)
                {
                    ControlScan.Click += new EventHandler(Menu_Scan_Click);
                }
            }
        }

        public Control ControlEdit
        {
            get
            {
                return _ControlEdit;
            }
            set
            {
                _ControlEdit = value;

                if (value != null)
                {
                    ControlEdit.Click += new EventHandler(Menu_Edit_Click);
                }
            }
        }

        public Control ControlDelete
        {
            get
            {
                return _ControlDelete;
            }
            set
            {
                _ControlDelete = value;

                if (value != null)
                {
                    ControlDelete.Click += new EventHandler(Menu_Delete_Click);
                }
            }
        }

        public Control ControlShow
        {
            get
            {
                return _ControlShow;
            }
            set
            {
                _ControlShow = value;

                if (value != null)
                {
                    ControlShow.Click += new EventHandler(Menu_Show_Click);
                }
            }
        }

        public Control ControlSave
        {
            get
            {
                return _ControlSave;
            }
            set
            {
                _ControlSave = value;

                if (value != null)
                {
                    ControlSave.Click += new EventHandler(Menu_Save_Click);
                }
            }
        }

        public Control ControlPrint
        {
            get
            {
                return _ControlPrint;
            }
            set
            {
                _ControlPrint = value;

                if (value != null)
                {
                    ControlPrint.Click += new EventHandler(Menu_Print_Click);
                }
            }
        }

        /// <summary>
        /// This setter only stores the reference: no Click handler is attached, and ControlsState
        /// does not read this field.
        /// </summary>
        public Control ControlEmail
        {
            get
            {
                return _ControlEmail;
            }
            set
            {
                _ControlEmail = value;
            }
        }            

        /// <summary>
        /// The setter hides edit, delete and the first separator at once. When the menu opens,
        /// ContextMenu_Img_Opening sets edit and delete again, combining the state objects with
        /// this flag; the separator is left as set here.
        /// </summary>
        public  bool ReadOnly
        {
            get
            {
                return _ReadOnly;
            }
            set
            {
                _ReadOnly = value;

                Menu_Edit.Visible = (value == false);
                Menu_Delete.Visible = (value == false);
                MenuStrip_Img_Sep1.Visible = (value == false);
            }
        }

        public  Bitmap ThumbsBackGroundImage
        {
            get
            {
                return _ThumbsBackGroundImage;
            }
            set
            {
                _ThumbsBackGroundImage = value;
            }
        }

        public  Bitmap ThumbsSelectedBackGroundImage
        {
            get
            {
                return _ThumbsSelectedBackGroundImage;
            }
            set
            {
                _ThumbsSelectedBackGroundImage = value;
            }
        }

        public bool AcceptNoRef
        {
            get
            {
                return _AcceptNoRef;
            }
            set
            {
                _AcceptNoRef = value;
            }
        }

        public bool ShowAllIfNoRef
        {
            get
            {
                return _ShowAllIfNoRef;
            }
            set
            {
                _ShowAllIfNoRef = value;
            }
        }

        /// <summary>
        /// Besides storing the size, the setter lays out the viewer's caption and selection bar
        /// beneath each thumbnail.
        /// </summary>
        public  Size ThumbsSize
        {
            get
            {
                return _ThumbsSize;
            }
            set
            {
                _ThumbsSize = value;

                ImagesListViewerCtrl.ImagesSize = value;
                // Worked example for a 140x140 size: the caption starts at y = 140 + 5 + 5 = 150,
                // and the caption box is 140 + 10 + 10 = 160 wide and 14 high.
                ImagesListViewerCtrl.TextLocation = new Point(0, value.Height + 5 + 5);
                ImagesListViewerCtrl.TextSize = new Size(value.Width + 10 + 10, 14);
                // The selection bar sits just under the caption, at y = 150 + 14 = 164 for a
                // 140-high thumbnail. It is 1 pixel high and as wide as the caption box.
                ImagesListViewerCtrl.SelectedDrawRect = new Rectangle(0, value.Height + 5 + 5 + 14, value.Width + 10 + 10, 1);
            }
        }

        public  Point ThumbsLocation
        {
            get
            {
                return _ThumbsLocation;
            }
            set
            {
                _ThumbsLocation = value;
            }
        }

        public  bool ThumbsHorizontalCenter
        {
            get
            {
                return _ThumbsHorizontalCenter;
            }
            set
            {
                _ThumbsHorizontalCenter = value;
            }
        }

        #endregion

        #region Propriétés Clr

        /// <summary>
        /// Reads the viewer's item count. The setter ignores assignments, and Browsable(false)
        /// hides the property from the property grid.
        /// </summary>
        [Description("Retourne le nombre d'image"),Browsable(false)]
        public  int Count
        {
            get
            {
                return ImagesListViewerCtrl.ImagesCount;
            }
            set
            {
            }
        }

        #endregion

        #region Constructeur

        /// <summary>
        /// The styles give double-buffered, fully user-drawn painting that repaints on resize.
        /// </summary>
        public Ged_Pdf()
        {
            InitializeComponent();

            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);

            // Tag is boxed as an int and used through ToString in queries and in PDF.Save. Until
            // the host sets it, lists and new documents use the tag "-1".
            Tag = -1;
        }

        #endregion

        #region Events

        /// <summary>
        /// Running ControlsState at load puts the linked controls into their initial state: adding
        /// follows Id_Ref and AcceptNoRef, and the selection actions are off until something is
        /// selected.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            ControlsState();
        }

        #endregion

        #region Méthodes privées

        /// <summary>
        /// The add, select and scan actions are enabled when Id_Ref is not -1 or AcceptNoRef is
        /// true. Edit, delete, show, save, print and email are enabled only while the viewer has a
        /// selection. For example, with Id_Ref -1, AcceptNoRef false and nothing selected, every
        /// action is disabled.
        /// </summary>
        private void ControlsState()
        {
            if (Id_Ref == -1 && !AcceptNoRef)
            {
                ControlAddState.Enabled = false;
                ControlSelectState.Enabled = false;
                ControlScanState.Enabled = false;
            }
            else
            {
                ControlAddState.Enabled = true;
                ControlSelectState.Enabled = true;
                ControlScanState.Enabled = true;
            }

            // A SelectedIndex of -1 means the viewer has no selected item.
            if (ImagesListViewerCtrl.SelectedIndex != -1)
            {
                ControlEditState.Enabled = true;
                ControlDeleteState.Enabled = true;
                ControlShowState.Enabled = true;
                ControlSaveState.Enabled = true;
                ControlPrintState.Enabled = true;
                ControlEmailState.Enabled = true;
            }
            else
            {
                ControlEditState.Enabled = false;
                ControlDeleteState.Enabled = false;
                ControlShowState.Enabled = false;
                ControlSaveState.Enabled = false;
                ControlPrintState.Enabled = false;
                ControlEmailState.Enabled = false;
            }

            // Only linked controls that were actually assigned are updated; null ones are skipped.
            if (ControlAdd != null)
            {
                ControlAdd.Enabled = ControlAddState.Enabled;
                ControlAdd.Visible = ControlAddState.Visible;
            }

            if (ControlSelect != null)
            {
                ControlSelect.Enabled = ControlSelectState.Enabled;
                ControlSelect.Visible = ControlSelectState.Visible;
            }
            if (ControlScan != null)
            {
                ControlScan.Enabled = ControlScanState.Enabled;
                ControlScan.Visible = ControlScanState.Visible;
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
            if (ControlShow != null)
            {
                ControlShow.Enabled = ControlShowState.Enabled;
                ControlShow.Visible = ControlShowState.Visible;
            }
            if (ControlSave != null)
            {
                ControlSave.Enabled = ControlSaveState.Enabled;
                ControlSave.Visible = ControlSaveState.Visible;
            }
            if (ControlPrint != null)
            {
                ControlPrint.Enabled = ControlPrintState.Enabled;
                ControlPrint.Visible = ControlPrintState.Visible;
            }
        }

        #endregion

        #region Méthodes publiques

        /// <summary>
        /// Returns the position of the selected item in the list, not its DOCUMENTPDF Id, which the
        /// viewer holds in SelectedId.
        /// </summary>
        public int GetId()
        {
            return ImagesListViewerCtrl.SelectedIndex;
        }

        /// <summary>
        /// This caption is the Title column loaded by RefreshImageViewer.
        /// </summary>
        public string GetTitle()
        {
            return ImagesListViewerCtrl.SelectedText;
        }

        /// <summary>
        /// For every row with the given Tag and Id_Ref, removes both possible file forms,
        /// "pdf&lt;Id&gt;.zip" and "&lt;Id&gt;.pdf", and then deletes the rows with one command.
        /// The files go first because their names come from the Ids in these rows.
        /// </summary>
        public static void Delete(int _Id, int _Tag)
        {
            QueryDataSet DS = new QueryDataSet("SELECT Id FROM DOCUMENTPDF WHERE Tag=" + _Tag.ToString() + " AND Id_Ref=" + _Id.ToString());
            DS.Open();

            // The do-while runs its body before testing Eof, so this emptiness check is what keeps
            // it from reading a row when there are no rows.
            if (DS.IsEmpty() == false)
            {
                do
                {
                    Files.DeleteExistingFile(DataBaseLib.Location.DataPdfFilesPath() + @"pdf" + DS.GetField("Id").ToString() + ".zip");
                    Files.DeleteExistingFile(DataBaseLib.Location.DataPdfFilesPath() + DS.GetField("Id").ToString() + ".pdf");

                    DS.Next();
                }
                while (DS.Eof == false);
            }

            // The dataset is closed and disposed before the delete command runs on the same table.
            DS.Close();
            DS.Dispose();       


            // This uses the same Tag and Id_Ref condition as the query above, so it deletes
            // exactly the rows whose files were just removed.
            Command.Delete("DOCUMENTPDF", "Tag=" + _Tag.ToString() + " AND  Id_Ref=" + _Id.ToString());
        }

        /// <summary>
        /// Same steps as Delete, except rows are matched on Id_File instead of Id_Ref.
        /// </summary>
        public static void DeleteUserFile(int _Id, int _Tag)
        {
            QueryDataSet DS = new QueryDataSet("SELECT Id FROM DOCUMENTPDF WHERE Tag=" + _Tag.ToString() + " AND Id_File=" + _Id.ToString());
            DS.Open();

            if (DS.IsEmpty() == false)
            {
                do
                {
                    Files.DeleteExistingFile(DataBaseLib.Location.DataPdfFilesPath() + @"pdf" + DS.GetField("Id").ToString() + ".zip");
                    Files.DeleteExistingFile(DataBaseLib.Location.DataPdfFilesPath() + DS.GetField("Id").ToString() + ".pdf");

                    DS.Next();
                }
                while (DS.Eof == false);
            }

            DS.Close();
            DS.Dispose();   

            Command.Delete("DOCUMENTPDF", "Tag=" + _Tag.ToString() + " AND  Id_File=" + _Id.ToString());
        }

        /// <summary>
        /// For each source row, duplicates the record, points the copy at the destination reference
        /// and copies the file under the new Id. The stored format is kept: a plain .pdf is
        /// preferred, otherwise the archive is copied. For example, row 12 with file 12.pdf becomes
        /// row 40 with 40.pdf. A source row with neither file gets a copied row and no file.
        /// </summary>
        public static void Copy(int AId_Ref_Source, int AId_Ref_Destination, int ATag)
        {
            int CopyId = -1;

            QueryDataSet DS = new QueryDataSet("SELECT Id FROM DOCUMENTPDF WHERE Tag=" + ATag.ToString() + " AND Id_Ref=" + AId_Ref_Source.ToString());
            DS.Open();

            if (DS.IsEmpty() == false)
            {
                do
                {
                    // DuplicateRecord returns the new row's Id. That Id names the copied file
                    // below.
                    CopyId = Tools.DuplicateRecord("DOCUMENTPDF", Convert.ToInt32(DS.GetField("Id")));
                    // Only Id_Ref is changed on the copy, so its Tag and Id_File stay as they were
                    // in the source row.
                    Direct.SetField("DOCUMENTPDF", "Id_Ref", CopyId, AId_Ref_Destination);

                    // The last argument to Files.Copy is true, so an existing file under the new
                    // Id's name is overwritten.
                    string SourcePdfPath = DataBaseLib.Location.DataPdfFilesPath() + DS.GetField("Id").ToString() + ".pdf";
                    string SourceZipPath = DataBaseLib.Location.DataPdfFilesPath() + @"pdf" + DS.GetField("Id").ToString() + ".zip";
                    // The plain .pdf check comes first, so a source with both forms produces only
                    // a copied .pdf.
                    if (File.Exists(SourcePdfPath))
                    {
                        Files.Copy(SourcePdfPath, DataBaseLib.Location.DataPdfFilesPath() + CopyId.ToString() + ".pdf", true);
                    }
                    else if (File.Exists(SourceZipPath))
                    {
                        Files.Copy(SourceZipPath, DataBaseLib.Location.DataPdfFilesPath() + @"pdf" + CopyId.ToString() + ".zip", true);
                    }

                    DS.Next();
                }
                while (DS.Eof == false);
            }

            DS.Close();
            DS.Dispose();

        }

        /// <summary>
        /// Reloads the list and selects the document with Id _Id. With -1, the first item is
        /// selected instead.
        /// </summary>
        public void RefreshData(int _Id)
        {
            RefreshImageViewer(_Id);
        }

        /// <summary>
        /// Clears the viewer and reloads it from DOCUMENTPDF using the current Id_File, Id_Ref and
        /// Tag. It then selects an item, raises RefreshList and recomputes the enabled states.
        /// </summary>
        public void RefreshImageViewer(int _Id)
        {
            ImagesListViewerCtrl.Clear();

            //Récupération des données
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = Connection.DBConnection;                        

            // Example: with Id_File 3, Tag 7 and Id_Ref -1, the filter is "Id_File=3 AND Tag=7"
            // when ShowAllIfNoRef is set, and "Id_File=3 AND Id_Ref=-1 AND Tag=7" otherwise. ORDER
            // BY Id makes index 0 the lowest Id.
            cmd.CommandText = "SELECT Id, Id_File, Id_Ref, Tag, Title, Thumbnail FROM DOCUMENTPDF WHERE Id_File=" + Id_File.ToString() +
                              (ShowAllIfNoRef && Id_Ref == -1 ? "" : " AND Id_Ref=" + Id_Ref.ToString()) + " AND Tag=" + this.Tag.ToString() + " ORDER BY Id";

            SQLiteDataReader sdr = cmd.ExecuteReader();
            // With no rows the viewer stays empty, and the selection step below still runs.
            if (sdr.HasRows == true)
            {
                while (sdr.Read())
                {
                    // A row missing its Id, Title or Thumbnail is skipped entirely and never
                    // appears in the list.
                    if (sdr["Id"] != DBNull.Value && sdr["Title"] != DBNull.Value && sdr["Thumbnail"] != DBNull.Value)
                    {
                        // A thumbnail blob that cannot be decoded as an image throws here. Only
                        // that row is dropped, and the loop goes on with the next row.
                        try
                        {
                            //Récupération des valeurs contenu ds le lecteur ainsi que le Blob
                            int _DocId = Convert.ToInt32(sdr["Id"]);
                            string _Title = sdr["Title"].ToString();
                            // The stream stays open because GDI+ needs the source stream alive for
                            // as long as a Bitmap created from it is in use.
                            MemoryStream ms = new MemoryStream((byte[])sdr["Thumbnail"]);

                            //Ajout d'une image dans le contolleur
                            ImagesListViewerCtrl.Add(_DocId, _Title, (Bitmap)Bitmap.FromStream(ms));
                        }
                        catch (Exception)
                        { }
                    }
                }
            }            

            //Fermeture du lecteur qui ressource ne ce sont plus utilisé
            sdr.Close();
            // The reader is closed before its command is disposed.
            cmd.Dispose();
            

            // A specific Id reselects that document after the reload. Otherwise the first index is
            // chosen, which is why new documents and deletions end up with the first item
            // selected.
            if (_Id != -1)
            {
                ImagesListViewerCtrl.SelectedId = _Id;
            }
            else
            {
                ImagesListViewerCtrl.SelectedIndex = 0;
            }

            // Subscribers to RefreshList see the reloaded list before ControlsState updates the
            // linked controls for the new selection.
            OnRefreshList(new EventArgs());
            ControlsState();
        }

        #endregion

        #region Events privées

        /// <summary>
        /// Each press on the list recomputes the enabled states from the viewer's current
        /// selection.
        /// </summary>
        private void ImagesListViewerCtrl_MouseDown(object sender, MouseEventArgs e)
        {
            ControlsState();
        }

        private void ImagesListViewerCtrl_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void ImagesListViewerCtrl_MouseUp(object sender, MouseEventArgs e)
        {
        }

        #endregion

        #region Context menu de la liste

        /// <summary>
        /// This runs on every opening, so the menu always reflects the current state objects.
        /// Menu_Add, Menu_Email and the email separator are left unchanged here, so they keep the
        /// hidden state set in the designer.
        /// </summary>
        private void ContextMenu_Img_Opening(object sender, CancelEventArgs e)
        {
            Menu_Select.Enabled = ControlSelectState.Enabled;
            Menu_Select.Visible = ControlSelectState.Visible;
            Menu_Scan.Enabled = ControlScanState.Enabled;
            Menu_Scan.Visible = ControlScanState.Visible;

            Menu_Edit.Enabled = ControlEditState.Enabled;
            // Edit and delete are shown only when their state allows it and the control is not
            // read-only.
            Menu_Edit.Visible = ControlEditState.Visible && !_ReadOnly;
            Menu_Delete.Enabled = ControlDeleteState.Enabled;
            Menu_Delete.Visible = ControlDeleteState.Visible && !_ReadOnly;
            Menu_Show.Enabled = ControlShowState.Enabled;
            Menu_Show.Visible = ControlShowState.Visible;
            Menu_Save.Enabled = ControlSaveState.Enabled;
            Menu_Save.Visible = ControlSaveState.Visible;
            Menu_Print.Enabled = ControlPrintState.Enabled;
            Menu_Print.Visible = ControlPrintState.Visible;
        }

        /// <summary>
        /// Shared by the select and scan actions. If the SelectPdf dialog returns true, it has
        /// filled in a temporary file path and a title, and PDF.Save stores them under the current
        /// Id_File, Id_Ref and Tag with a thumbnail of ThumbsSize.
        /// </summary>
        private void Add(SelectPdf.Type _Type)
        {
            string TempFilePath = "";
            string Title = "";

            // This method does not check Id_Ref or the add state itself; it relies on the menu
            // item or linked control being disabled.
            if (SelectPdf.Show(_Type, ref TempFilePath, ref Title))
            {

                PDF.Save(Id_File, Id_Ref, Tag.ToString(), TempFilePath, Title, ThumbsSize);

                // Passing -1 selects the first item after the reload, not the document just added.
                // AfterAdd is raised only after the list is reloaded.
                RefreshImageViewer(-1);
                OnAfterAdd(new EventArgs());
            }
        }

        private void Menu_Select_Click(object sender, EventArgs e)
        {
            Add(SelectPdf.Type.Select);
        }

        private void Menu_Scan_Click(object sender, EventArgs e)
        {
            Add(SelectPdf.Type.Scan);
        }

        private void Menu_Add_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs only when edit is enabled, a document is selected and the control is not read-only.
        /// The stored file is extracted to a temporary copy and shown in the edit dialog with the
        /// current title. After confirmation, either the file is replaced and the row is rebuilt,
        /// or only the title is changed.
        /// </summary>
        private void Menu_Edit_Click(object sender, EventArgs e)
        {
            if (ControlEditState.Enabled == true && ImagesListViewerCtrl.SelectedId != -1 && !_ReadOnly)
            {
                // The temporary file always has the same name. Any copy left from a previous edit
                // is deleted first, so a stale file is not offered if extraction fails.
                string TempFilePath = Path.GetTempPath() + @"mod.pdf";
                string Title = ImagesListViewerCtrl.SelectedText;

                if (TempFilePath != "")
                {
                    //Supprime le fichier de mod
                    try
                    {
                        if (File.Exists(TempFilePath))
                        {
                            File.Delete(TempFilePath);
                        }      

                        string FilePath = DataBaseLib.Location.DataPdfFilesPath() + ImagesListViewerCtrl.SelectedId.ToString() + ".pdf";
                        string ZipFilePath = DataBaseLib.Location.DataPdfFilesPath() + @"pdf" + ImagesListViewerCtrl.SelectedId.ToString() + ".zip";

                        // The plain .pdf is copied when present; otherwise the archive is
                        // uncompressed to the same temporary path.
                        if (File.Exists(FilePath))
                        {
                            Files.Copy(FilePath, TempFilePath, true);
                        }
                        else if (File.Exists(ZipFilePath))
                        {
                            Zip.UnCompressFile(DataBaseLib.Location.DataPdfFilesPath() + @"pdf" + ImagesListViewerCtrl.SelectedId.ToString() + ".zip", TempFilePath, true);
                        }
                    }

                    catch (Exception Ex)
                    {
                        // The error is reported, but the edit dialog still opens afterwards with
                        // the same temporary path.
                        MessageBox.Show(Ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);                        
                    }



                    //Dialog de mod
                    string RefPath = TempFilePath;
                    string RefTitle = Title;

                    // Returns true when the user confirms. RefPath and RefTitle then hold the
                    // chosen file and title.
                    if (SelectPdf.Show(ref RefPath, ref RefTitle))
                    {
                        try
                        {

                            // A path different from the temporary copy means a new file was
                            // picked. The comparison is by string, so choosing the temporary file
                            // itself counts as no new file.
                            if (RefPath != TempFilePath)
                            {
                                //Create la vignette
                                MemoryStream ThumbFile = new MemoryStream();
                                // The thumbnail is stored as BMP bytes, which RefreshImageViewer
                                // decodes again with Bitmap.FromStream.
                                Pdfium.GetThumbnail(Color.White, ThumbsSize.Width, ThumbsSize.Height, RefPath).Save(ThumbFile, System.Drawing.Imaging.ImageFormat.Bmp);

                                //Tableau d echar de la vignette avec les params
                                byte[] byteToSave1 = ThumbFile.ToArray();

                                //Create l'icone
                                MemoryStream FileIcon = new MemoryStream();
                                CommonLib.Files.Infos.Icon.Get(RefPath).Save(FileIcon, System.Drawing.Imaging.ImageFormat.Bmp);

                                //Tableau d echar de l'icone avec les params
                                byte[] byteToSave2 = FileIcon.ToArray();

                                //Récup le type
                                string _FileType = CommonLib.Files.Infos.Type.Get(RefPath);

                                //Récup la taille
                                string _FileSize = CommonLib.Files.Infos.Size.Get(RefPath);


                                // The values are added below in the same order as the ?
                                // placeholders in the SET list: icon, thumbnail, title, file name,
                                // type, size. Reordering one side without the other would swap
                                // columns.
                                SQLiteCommand Cmd = new SQLiteCommand("UPDATE DOCUMENTPDF SET FileIcon=?, Thumbnail=?, Title=?, FileName=?," +
                                    " FileType=?, FileSize=?" +
                                    " WHERE Id=" + ImagesListViewerCtrl.SelectedId.ToString(), Connection.DBConnection);

                                Cmd.Parameters.Add(new SQLiteParameter("FileIcon", DbType.Binary, byteToSave2.Length, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, byteToSave2));
                                Cmd.Parameters.Add(new SQLiteParameter("Thumbview", DbType.Binary, byteToSave1.Length, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, byteToSave1));
                                Cmd.Parameters.AddWithValue("Title", RefTitle);
                                Cmd.Parameters.AddWithValue("FileName", Path.GetFileName(RefPath));
                                Cmd.Parameters.AddWithValue("FileType", _FileType);
                                Cmd.Parameters.AddWithValue("FileSize", _FileSize);
                                Cmd.ExecuteNonQuery();

                                Cmd.Dispose();



                                //Copie du fichier temporaire ds le bon répertoire
                                Files.Copy(RefPath, DataBaseLib.Location.DataPdfFilesPath() + ImagesListViewerCtrl.SelectedId.ToString() + ".pdf", true);

                                //Supprime éventuellment un fichier zippé
                                string ZipPath = DataBaseLib.Location.DataPdfFilesPath() + @"pdf" + ImagesListViewerCtrl.SelectedId.ToString() + ".zip";
                                // The new file has just been written as <Id>.pdf, so any older
                                // archive for this Id is removed, leaving one stored form.
                                if (File.Exists(ZipPath))
                                {
                                    File.Delete(ZipPath);
                                }

                                // AfterMod is raised before the list is reloaded; the reload
                                // happens in the finally block.
                                OnAfterMod(new EventArgs());

                                // Returning from inside the try still runs the finally block, so
                                // the list is reloaded here too.
                                return;
                            }
                            else if (RefTitle != Title)
                            {
                                //Modifie juste le titre
                                Direct.SetField("DOCUMENTPDF", "Title", ImagesListViewerCtrl.SelectedId, RefTitle);
                                OnAfterMod(new EventArgs());
                            }
                        }
                        finally
                        {
                            // The reload keeps the edited document selected by its Id. It runs
                            // only after the dialog was confirmed, even if neither the file nor
                            // the title changed.
                            RefreshImageViewer(ImagesListViewerCtrl.SelectedId);
                        }
                    }
                }
            }
        }

        private void Menu_Delete_Click(object sender, EventArgs e)
        {
            if ((ImagesListViewerCtrl.SelectedId != -1) && !_ReadOnly)
            {
                // The file paths are built from SelectedId after the row is deleted but before
                // RefreshImageViewer runs, because the reload resets the selection to the first
                // item.
                if (MessageBox.Show("Souhaitez-vous supprimer le document '" + ImagesListViewerCtrl.SelectedText + "' ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    //Suppression de l'emplacement en BD
                    Command.DeleteRecord("DOCUMENTPDF", ImagesListViewerCtrl.SelectedId);

                    //Suppression du fichier
                    string FilePath = DataBaseLib.Location.DataPdfFilesPath() + ImagesListViewerCtrl.SelectedId.ToString() + ".pdf";
                    string ZipFilePath = DataBaseLib.Location.DataPdfFilesPath() + @"pdf" + ImagesListViewerCtrl.SelectedId.ToString() + ".zip";

                    // Only one form is deleted: the plain .pdf if present, otherwise the archive.
                    if (File.Exists(FilePath))
                    {
                        File.Delete(FilePath);
                    }
                    else if (File.Exists(ZipFilePath))
                    {
                        File.Delete(ZipFilePath);
                    }

                    // The list is reloaded first, so AfterDelete handlers see the updated list.
                    RefreshImageViewer(-1);
                    OnAfterDelete(new EventArgs());
                }
            }
        }

        /// <summary>
        /// Extracts the selected document to a temporary file named after its title and opens it
        /// with the application associated with .pdf. It then waits until that process exits, which
        /// blocks this UI thread in the meantime. Double-clicking a thumbnail also calls this
        /// method.
        /// </summary>
        private void Menu_Show_Click(object sender, EventArgs e)
        {
            if (ControlSaveState.Enabled == true && ImagesListViewerCtrl.SelectedId != -1)
            {
                // Characters in the title are passed through SpecCharReplaceByUnderScore, so the
                // title can be used as a file name.
                string TempFilePath = Path.GetTempPath() + CommonLib.Strings.SpecCharReplaceByUnderScore(ImagesListViewerCtrl.SelectedText) + ".pdf";
                
                //Récup du fichier
                try
                {
                    if (TempFilePath != "")
                    {
                        if (File.Exists(TempFilePath))
                        {
                            // An earlier view leaves the copy read-only, and File.Delete would
                            // throw on it, so the attributes are reset before deleting.
                            File.SetAttributes(TempFilePath, FileAttributes.Normal);
                            File.Delete(TempFilePath);
                        }

                        string FilePath = DataBaseLib.Location.DataPdfFilesPath() + ImagesListViewerCtrl.SelectedId.ToString() + ".pdf";
                        string ZipFilePath = DataBaseLib.Location.DataPdfFilesPath() + @"pdf" + ImagesListViewerCtrl.SelectedId.ToString() + ".zip";

                        if (File.Exists(FilePath))
                        {
                            Files.Copy(FilePath, TempFilePath, true);
                        }
                        else if (File.Exists(ZipFilePath))
                        {
                            Zip.UnCompressFile(ZipFilePath, TempFilePath, true);
                        }

                        if (File.Exists(TempFilePath))
                        {
                            // Marking the copy read-only keeps the opened application from writing
                            // changes over it.
                            File.SetAttributes(TempFilePath, FileAttributes.ReadOnly);                            
                        }
                    }
                }

                catch (Exception)
                {}

                //ouverture du fichier à l'aide de l'appli associée
                try
                {
                    // Extraction errors are silently ignored above; this check means nothing is
                    // opened if no file was produced.
                    if (File.Exists(TempFilePath))
                    {
                        // Process.Start can return null when no new process is started, which is
                        // why the result is checked before waiting on it.
                        Process Proc = Process.Start(CommonLib.ProcessExe.ShellInfo(TempFilePath));
                        if (Proc!=null && !Proc.HasExited)
                        {
                            Proc.WaitForExit();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Exécution du fichier impossible !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Asks for a destination, suggesting the title with special characters replaced, then
        /// copies or uncompresses the stored document there, overwriting any existing file.
        /// </summary>
        private void Menu_Save_Click(object sender, EventArgs e)
        {
            if (ControlSaveState.Enabled == true && ImagesListViewerCtrl.SelectedId != -1)
            {
                string TempFilePath = Dialog.SavePdf(CommonLib.Strings.SpecCharReplaceByUnderScore(ImagesListViewerCtrl.SelectedText) + ".pdf");

                //Récup du fichier
                try
                {
                    // An empty path from the save dialog means nothing is written.
                    if (TempFilePath != "")
                    {
                        string FilePath = DataBaseLib.Location.DataPdfFilesPath() + ImagesListViewerCtrl.SelectedId.ToString() + ".pdf";
                        string ZipFilePath = DataBaseLib.Location.DataPdfFilesPath() + @"pdf" + ImagesListViewerCtrl.SelectedId.ToString() + ".zip";

                        if (File.Exists(FilePath))
                        {
                            Files.Copy(FilePath, TempFilePath, true);
                        }
                        else if (File.Exists(ZipFilePath))
                        {
                            Zip.UnCompressFile(ZipFilePath, TempFilePath, true);
                        }
                    }
                }

                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void Menu_Print_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region Evènements

        /// <summary>
        /// Raised after a document has been added and the list has been reloaded.
        /// </summary>
        public event EventHandler AfterAdd;

        protected virtual void OnAfterAdd(EventArgs e)
        {
            if (AfterAdd != null)
                AfterAdd(this, e);
        }

        /// <summary>
        /// Raised after a file replacement or title change, before the list is reloaded.
        /// </summary>
        public event EventHandler AfterMod;

        protected virtual void OnAfterMod(EventArgs e)
        {
            if (AfterMod != null)
                AfterMod(this, e);
        }

        /// <summary>
        /// Raised after the row and file have been deleted and the list has been reloaded.
        /// </summary>
        public event EventHandler AfterDelete;

        protected virtual void OnAfterDelete(EventArgs e)
        {
            if (AfterDelete != null)
                AfterDelete(this, e);
        }

        /// <summary>
        /// Raised at the end of every RefreshImageViewer call, before ControlsState runs.
        /// </summary>
        public event EventHandler RefreshList;

        protected virtual void OnRefreshList(EventArgs e)
        {
            if (RefreshList != null)
                RefreshList(this, e);
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container, and with it the context menu and tooltip created on it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The viewer fills the control and uses ContextMenu_Img as its menu, and
        /// its DoubleClick is routed to Menu_Show_Click. Menu_Add, Menu_Email and the email
        /// separator start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Ged_Pdf));
            this.ContextMenu_Img = new ContextMenuStrip(this.components);
            this.Menu_Select = new ToolStripMenuItem();
            this.Menu_Scan = new ToolStripMenuItem();
            this.Menu_Add = new ToolStripMenuItem();
            this.Menu_Edit = new ToolStripMenuItem();
            this.Menu_Delete = new ToolStripMenuItem();
            this.MenuStrip_Img_Sep1 = new ToolStripSeparator();
            this.Menu_Show = new ToolStripMenuItem();
            this.Menu_Print = new ToolStripMenuItem();
            this.Menu_Save = new ToolStripMenuItem();
            this.MenuStrip_Sep_Email = new ToolStripSeparator();
            this.Menu_Email = new ToolStripMenuItem();
            this.ToolTip_Std = new ToolTip(this.components);
            this.ImagesListViewerCtrl = new ImagesListViewer();
            this.ContextMenu_Img.SuspendLayout();
            this.SuspendLayout();

            // ContextMenu_Img
            this.ContextMenu_Img.Items.AddRange(new ToolStripItem[] {
                this.Menu_Select,
                this.Menu_Scan,
                this.Menu_Add,
                this.Menu_Edit,
                this.Menu_Delete,
                this.MenuStrip_Img_Sep1,
                this.Menu_Show,
                this.Menu_Print,
                this.Menu_Save,
                this.MenuStrip_Sep_Email,
                this.Menu_Email});
            this.ContextMenu_Img.Name = "ContextMenu_Img";
            this.ContextMenu_Img.Size = new Size(170, 214);
            this.ContextMenu_Img.Opening += new CancelEventHandler(this.ContextMenu_Img_Opening);

            // Menu_Select
            this.Menu_Select.Image = (Image)resources.GetObject("Menu_Select.Image");
            this.Menu_Select.ImageTransparentColor = Color.Transparent;
            this.Menu_Select.Name = "Menu_Select";
            this.Menu_Select.Size = new Size(169, 22);
            this.Menu_Select.Text = "&Sélectionner";
            this.Menu_Select.Click += new EventHandler(this.Menu_Select_Click);

            // Menu_Scan
            this.Menu_Scan.Image = (Image)resources.GetObject("Menu_Scan.Image");
            this.Menu_Scan.ImageTransparentColor = Color.Transparent;
            this.Menu_Scan.Name = "Menu_Scan";
            this.Menu_Scan.Size = new Size(169, 22);
            this.Menu_Scan.Text = "&Numériser";
            this.Menu_Scan.Click += new EventHandler(this.Menu_Scan_Click);

            // Menu_Add
            this.Menu_Add.Image = (Image)resources.GetObject("Menu_Add.Image");
            this.Menu_Add.ImageTransparentColor = Color.Transparent;
            this.Menu_Add.Name = "Menu_Add";
            this.Menu_Add.Size = new Size(169, 22);
            this.Menu_Add.Text = "&Ajouter";
            this.Menu_Add.Visible = false;
            this.Menu_Add.Click += new EventHandler(this.Menu_Add_Click);

            // Menu_Edit
            this.Menu_Edit.Image = (Image)resources.GetObject("Menu_Edit.Image");
            this.Menu_Edit.ImageTransparentColor = Color.Transparent;
            this.Menu_Edit.Name = "Menu_Edit";
            this.Menu_Edit.Size = new Size(169, 22);
            this.Menu_Edit.Text = "&Modifier";
            this.Menu_Edit.Click += new EventHandler(this.Menu_Edit_Click);

            // Menu_Delete
            this.Menu_Delete.Image = (Image)resources.GetObject("Menu_Delete.Image");
            this.Menu_Delete.ImageTransparentColor = Color.Transparent;
            this.Menu_Delete.Name = "Menu_Delete";
            this.Menu_Delete.Size = new Size(169, 22);
            this.Menu_Delete.Text = "S&upprimer";
            this.Menu_Delete.Click += new EventHandler(this.Menu_Delete_Click);

            // MenuStrip_Img_Sep1
            this.MenuStrip_Img_Sep1.Name = "MenuStrip_Img_Sep1";
            this.MenuStrip_Img_Sep1.Size = new Size(166, 6);

            // Menu_Show
            this.Menu_Show.Image = (Image)resources.GetObject("Menu_Show.Image");
            this.Menu_Show.ImageTransparentColor = Color.Transparent;
            this.Menu_Show.Name = "Menu_Show";
            this.Menu_Show.Size = new Size(169, 22);
            this.Menu_Show.Text = "&Visualiser";
            this.Menu_Show.Click += new EventHandler(this.Menu_Show_Click);

            // Menu_Print
            this.Menu_Print.Image = (Image)resources.GetObject("Menu_Print.Image");
            this.Menu_Print.ImageTransparentColor = Color.Transparent;
            this.Menu_Print.Name = "Menu_Print";
            this.Menu_Print.Size = new Size(169, 22);
            this.Menu_Print.Text = "&Impression";
            this.Menu_Print.Click += new EventHandler(this.Menu_Print_Click);

            // Menu_Save
            this.Menu_Save.Image = (Image)resources.GetObject("Menu_Save.Image");
            this.Menu_Save.ImageTransparentColor = Color.Transparent;
            this.Menu_Save.Name = "Menu_Save";
            this.Menu_Save.Size = new Size(169, 22);
            this.Menu_Save.Text = "&Enregistrer sous ...";
            this.Menu_Save.Click += new EventHandler(this.Menu_Save_Click);

            // MenuStrip_Sep_Email
            this.MenuStrip_Sep_Email.Name = "MenuStrip_Sep_Email";
            this.MenuStrip_Sep_Email.Size = new Size(166, 6);
            this.MenuStrip_Sep_Email.Visible = false;

            // Menu_Email
            this.Menu_Email.Image = (Image)resources.GetObject("Menu_Email.Image");
            this.Menu_Email.ImageTransparentColor = Color.Transparent;
            this.Menu_Email.Name = "Menu_Email";
            this.Menu_Email.Size = new Size(169, 22);
            this.Menu_Email.Text = "Envoyer par e&mail";
            this.Menu_Email.Visible = false;

            // ImagesListViewerCtrl
            this.ImagesListViewerCtrl.BackColor = Color.White;
            this.ImagesListViewerCtrl.ColumnsSpacing = 0;
            this.ImagesListViewerCtrl.ContextMenuStrip = this.ContextMenu_Img;
            this.ImagesListViewerCtrl.Dock = DockStyle.Fill;
            this.ImagesListViewerCtrl.ImagesMargin = new Padding(10, 5, 10, 20);
            this.ImagesListViewerCtrl.ImagesSize = new Size(150, 150);
            this.ImagesListViewerCtrl.ItemsImageScaled = false;
            this.ImagesListViewerCtrl.Location = new Point(0, 0);
            this.ImagesListViewerCtrl.MouseWheelStep = 20;
            this.ImagesListViewerCtrl.Name = "ImagesListViewerCtrl";
            this.ImagesListViewerCtrl.OverDrawColor = Color.FromArgb(250, 250, 250);
            this.ImagesListViewerCtrl.OverDrawEnabled = false;
            this.ImagesListViewerCtrl.OverDrawRect = new Rectangle(0, 215, 210, 1);
            this.ImagesListViewerCtrl.OverTextColor = Color.Black;
            this.ImagesListViewerCtrl.OverTextFont = new Font("Arial", 8F);
            this.ImagesListViewerCtrl.OverTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.ImagesListViewerCtrl.OverTextShadowDepth = 1;
            this.ImagesListViewerCtrl.RowsSpacing = 0;
            this.ImagesListViewerCtrl.SelectedDrawColor = Color.Gold;
            this.ImagesListViewerCtrl.SelectedDrawEnabled = true;
            this.ImagesListViewerCtrl.SelectedDrawRect = new Rectangle(0, 215, 210, 1);
            this.ImagesListViewerCtrl.SelectedId = -1;
            this.ImagesListViewerCtrl.SelectedIndex = -1;
            this.ImagesListViewerCtrl.SelectedText = "";
            this.ImagesListViewerCtrl.SelectedTextColor = Color.SteelBlue;
            this.ImagesListViewerCtrl.SelectedTextFont = new Font("Arial", 8F);
            this.ImagesListViewerCtrl.SelectedTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.ImagesListViewerCtrl.SelectedTextShadowDepth = 0;
            this.ImagesListViewerCtrl.Shadow.BottomImage = null;
            this.ImagesListViewerCtrl.Shadow.BottomIntensity = 0;
            this.ImagesListViewerCtrl.Shadow.BottomLeftImage = null;
            this.ImagesListViewerCtrl.Shadow.BottomRightImage = null;
            this.ImagesListViewerCtrl.Shadow.BottomVisible = true;
            this.ImagesListViewerCtrl.Shadow.LeftBottomImage = null;
            this.ImagesListViewerCtrl.Shadow.LeftImage = null;
            this.ImagesListViewerCtrl.Shadow.LeftIntensity = 0;
            this.ImagesListViewerCtrl.Shadow.LeftTopImage = null;
            this.ImagesListViewerCtrl.Shadow.LeftVisible = false;
            this.ImagesListViewerCtrl.Shadow.RightBottomImage = null;
            this.ImagesListViewerCtrl.Shadow.RightImage = null;
            this.ImagesListViewerCtrl.Shadow.RightIntensity = 0;
            this.ImagesListViewerCtrl.Shadow.RightTopImage = null;
            this.ImagesListViewerCtrl.Shadow.RightVisible = false;
            this.ImagesListViewerCtrl.Shadow.TopImage = (Bitmap)resources.GetObject("resource.TopImage");
            this.ImagesListViewerCtrl.Shadow.TopIntensity = 0;
            this.ImagesListViewerCtrl.Shadow.TopLeftImage = (Bitmap)resources.GetObject("resource.TopLeftImage");
            this.ImagesListViewerCtrl.Shadow.TopRightImage = (Bitmap)resources.GetObject("resource.TopRightImage");
            this.ImagesListViewerCtrl.Shadow.TopVisible = true;
            this.ImagesListViewerCtrl.Size = new Size(500, 300);
            this.ImagesListViewerCtrl.TabIndex = 242;
            this.ImagesListViewerCtrl.TextAlignment = ContentAlignment.TopCenter;
            this.ImagesListViewerCtrl.TextColor = Color.Black;
            this.ImagesListViewerCtrl.TextFont = new Font("Arial", 8F);
            this.ImagesListViewerCtrl.TextLocation = new Point(0, 205);
            this.ImagesListViewerCtrl.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.ImagesListViewerCtrl.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.ImagesListViewerCtrl.TextShadowDepth = 0;
            this.ImagesListViewerCtrl.TextSize = new Size(200, 14);
            this.ImagesListViewerCtrl.TextTrimming = StringTrimming.EllipsisCharacter;
            this.ImagesListViewerCtrl.DoubleClick += new EventHandler(this.Menu_Show_Click);
            this.ImagesListViewerCtrl.MouseDown += new MouseEventHandler(this.ImagesListViewerCtrl_MouseDown);
            this.ImagesListViewerCtrl.MouseMove += new MouseEventHandler(this.ImagesListViewerCtrl_MouseMove);
            this.ImagesListViewerCtrl.MouseUp += new MouseEventHandler(this.ImagesListViewerCtrl_MouseUp);

            // Ged_Pdf
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.ImagesListViewerCtrl);
            this.Name = "Ged_Pdf";
            this.Size = new Size(500, 300);
            this.ContextMenu_Img.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
