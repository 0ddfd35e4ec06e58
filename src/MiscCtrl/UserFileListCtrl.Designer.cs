using System;
using System.Web;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.OleDb;
using System.Data.SQLite;
using System.Windows.Forms.DataVisualization.Charting;

using DataBaseLib;
using GfxLib;


namespace MiscCtrl
{
    public partial class UserFileListCtrl : UserControl
    {
        public struct ItemObject
        {
            public Int32 Id;
            public String Title;
            public String Password;
            public Image Img;

            public ItemObject(Int32 AId, String ATitle, String APassword, Image AImg)
            {
                Id = AId;
                Title = ATitle;
                Password = APassword;
                Img = AImg;
            }

            public override String ToString()
            {
                return Title;
            }
        }

        public StringCollection DataItems = new StringCollection();
        public SQLiteConnection DBConnection = new SQLiteConnection();

        private List<ItemObject> UserFileList = new List<ItemObject>();

        [Description("Image par défaut des dossiers non protégés")]
        private Bitmap _DefaultImage;
        [Description("Image par défaut des dossiers sélectionné non protégés")]
        private Bitmap _DefaultSelectedImage;
        [Description("Image par défaut des dossiers protégés")]
        private Bitmap _DefaultProtectImage;
        [Description("Image par défaut des dossiers sélectionné protégés")]
        private Bitmap _DefaultSelectedProtectImage;
        [Description("Image du cadenas")]
        private Bitmap _ProtectImage;

        [Description("Classement alphabetique")]
        private Boolean _AlphaOrder;

        [Description("Id du dossier à exclure")]
        private Int32 _ExcludeFileId = -1;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView ListView_UserFile;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ImageList ImgList_Doc;
        private ImagesListViewer ImagesListViewerCtrl;

        public Bitmap DefaultImage
        {
            get { return _DefaultImage; }
            set { _DefaultImage = value; }
        }
        public Bitmap DefaultSelectedImage
        {
            get { return _DefaultSelectedImage; }
            set { _DefaultSelectedImage = value; }
        }
        public Bitmap DefaultProtectImage
        {
            get { return _DefaultProtectImage; }
            set { _DefaultProtectImage = value; }
        }
        public Bitmap DefaultSelectedProtectImage
        {
            get { return _DefaultSelectedProtectImage; }
            set { _DefaultSelectedProtectImage = value; }
        }
        public Bitmap ProtectImage
        {
            get { return _ProtectImage; }
            set { _ProtectImage = value; }
        }

        public Boolean AlphaOrder
        {
            get { return _AlphaOrder; }
            set { _AlphaOrder = value; }
        }
        public Int32 ExcludeFileId
        {
            get { return _ExcludeFileId; }
            set { _ExcludeFileId = value; }
        }

        public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
        public event SelectionChangedEventHandler SelectionChanged;

        public UserFileListCtrl()
        {
            InitializeComponent();

            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, false);
            this.SetStyle(ControlStyles.UserPaint, true);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ControlsState();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        private void ControlsState()
        {
        }

        private void ContextMenu_Img_Opening(Object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        public Int32 GetId()
        {
            Int32 Id = -1;

            if (ListView_UserFile.SelectedIndices.Count > 0)
            {
                Id = UserFileList[ListView_UserFile.SelectedIndices[0]].Id;
            }

            if (ImagesListViewerCtrl.Items.Count > 0)
            {
                Id = ImagesListViewerCtrl.SelectedId;
            }

            return Id;
        }

        public String GetTitle()
        {
            Int32 Id = GetId();
            Int32 Index = UserFileList.FindIndex(Item => Item.Id == Id);
            if ((Index < 0) || (Index >= ListView_UserFile.Items.Count))
                return String.Empty;
            return ListView_UserFile.Items[Index].Text;
        }

        public Int32 GetCount()
        {
            return UserFileList.Count;
        }

        public void RefreshData(Int32 _Id)
        {
            Int32 IndexSelection = 0;

            SQLiteCommand Command = new SQLiteCommand();
            Command.Connection = DB.Connection.DBConnection;
            Command.CommandText = "SELECT * FROM [USERFILE] WHERE [Delete]=0" + (AlphaOrder ? " ORDER BY [Title]" : "");
            SQLiteDataReader Reader = Command.ExecuteReader();

            UserFileList.Clear();
            ListView_UserFile.Items.Clear();

            if (Reader.HasRows)
            {
                while (Reader.Read())
                {
                    Int32 Id = Convert.ToInt32(Reader["Id"]);
                    if (Id != ExcludeFileId)
                    {
                        Image Img = null;
                        if ((Reader["Img"] != DBNull.Value) && (Reader["Img"] != null))
                        {
                            try
                            {
                                Img = Image.FromStream(new MemoryStream((Byte[])Reader["Img"]));
                            }
                            catch (Exception)
                            {
                            }
                        }
                        UserFileList.Add(new ItemObject(Id, Reader["Title"].ToString() + "\r\n" + CommonLib.UserFile.GetTitleDetail(Id), Reader["Password"].ToString(), Img));
                        ListView_UserFile.Items.Add(Reader["Title"].ToString());

                        if (_Id == Convert.ToInt32(Reader["Id"]))
                        {
                            IndexSelection = UserFileList.Count - 1;
                        }
                    }
                }
            }
            Reader.Close();
            Command.Dispose();

            ListView_UserFile.ShowItemToolTips = false;
            try
            {
                if ((ListView_UserFile.Items.Count >= 0) && (IndexSelection < ListView_UserFile.Items.Count) && (IndexSelection >= 0))
                    ListView_UserFile.Items[IndexSelection].Selected = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Erreur: " + Ex.Message);
            }

            ListView_UserFile.Refresh();

            ImagesListViewerCtrl.Clear();
            foreach (var Item in UserFileList)
            {
                ImagesListViewerCtrl.Add(Item.Id, Item.Title);
                if (Item.Img != null)
                {
                    ImagesListViewerCtrl.Items[ImagesListViewerCtrl.ImagesCount - 1].Image = (Bitmap) Images.AlphaChange(Item.Img, -50);
                    ImagesListViewerCtrl.Items[ImagesListViewerCtrl.ImagesCount - 1].SelectedImage =  (Bitmap) Item.Img;
                    if ((Item.Password.ToString() != String.Empty) && (ProtectImage != null))
                    {
                        ImagesListViewerCtrl.Items[ImagesListViewerCtrl.ImagesCount - 1].Image2 = (Bitmap) Images.AlphaChange(ProtectImage, -60);
                        ImagesListViewerCtrl.Items[ImagesListViewerCtrl.ImagesCount - 1].Image2Rect = new Rectangle(90 - ProtectImage.Width + 10, 90 - ProtectImage.Height + 5, ProtectImage.Width, ProtectImage.Height);
                    }
                }
                else
                {
                    if (Item.Password.ToString() == String.Empty)
                    {
                        ImagesListViewerCtrl.Items[ImagesListViewerCtrl.ImagesCount - 1].Image = (Bitmap) Images.AlphaChange(DefaultImage, -20);
                        ImagesListViewerCtrl.Items[ImagesListViewerCtrl.ImagesCount - 1].SelectedImage = DefaultSelectedImage;
                    }
                    else
                    {
                        ImagesListViewerCtrl.Items[ImagesListViewerCtrl.ImagesCount - 1].Image =  (Bitmap) Images.AlphaChange(DefaultProtectImage, -20);
                        ImagesListViewerCtrl.Items[ImagesListViewerCtrl.ImagesCount - 1].SelectedImage = DefaultSelectedProtectImage;
                    }
                }
            }
            ImagesListViewerCtrl.SelectedId = _Id;

            ControlsState();
        }

        private void listView_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            SuspendLayout();

            e.Graphics.FillRectangle(new SolidBrush(Color.Red), new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height));

            Boolean Protect = UserFileList[e.ItemIndex].Password.ToString() != String.Empty;
            Boolean Selected = ListView_UserFile.Items[e.ItemIndex].Selected;

            Font TextFont = Selected ? new Font("Arial", 8, FontStyle.Bold) : Font;
            Color TextColor = Selected ? Color.SteelBlue : ForeColor;

            Image Img = UserFileList[e.ItemIndex].Img;

            if (Img != null)
            {
                e.Graphics.DrawImage(Images.AlphaChange(Img, Selected ? 0 : -50), e.Bounds.Left + (e.Bounds.Width - Img.Width) / 2, e.Bounds.Top + GfxLib.Screen.Scale.Factor.ToInt(15));
                if ((ProtectImage != null) && Protect)
                {
                    e.Graphics.DrawImage(Images.AlphaChange(ProtectImage, Selected ? 0 : -50), e.Bounds.Left + GfxLib.Screen.Scale.Factor.ToInt(10), e.Bounds.Top + GfxLib.Screen.Scale.Factor.ToInt(15));
                }
            }
            else
            {
                Img = Selected ? (Protect ? DefaultSelectedProtectImage : DefaultSelectedImage) : (Protect ? DefaultProtectImage : DefaultImage);
                e.Graphics.DrawImage(Img, e.Bounds.Left + (e.Bounds.Width - Img.Width) / 2, e.Bounds.Top + GfxLib.Screen.Scale.Factor.ToInt (15));
            }

            Rectangle R = new Rectangle(e.Bounds.Left + GfxLib.Screen.Scale.Factor.ToInt(15), e.Bounds.Top + GfxLib.Screen.Scale.Factor.ToInt(100), e.Bounds.Width - GfxLib.Screen.Scale.Factor.ToInt (30), GfxLib.Screen.Scale.Factor.ToInt (38));
            Draw.TextWithShadow(e.Graphics, UserFileList[e.ItemIndex].Title, GfxLib.Screen.Scale.Factor.ToFont(TextFont), TextColor, Color.FromArgb(20, 0, 0, 0), 1, R, TTextAligment.Center, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

            ResumeLayout(false);
        }

        private void ListView_UserFile_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnSelectionChanged(new SelectionChangedEventArgs(GetId()));
            ControlsState();
        }

        private void ListView_UserFile_MouseMove(object sender, MouseEventArgs e)
        {
            toolTip1.SetToolTip(ListView_UserFile, "");
        }

        private void ListView_UserFile_DoubleClick(object sender, EventArgs e)
        {
            OnDoubleClick(e);
        }

        private void ListView_UserFile_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                OnSelectionChanged(new SelectionChangedEventArgs(GetId()));
                OnDoubleClick(e);
            }
        }

        protected virtual void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            if (SelectionChanged != null)
                SelectionChanged(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserFileListCtrl));
            this.ImgList_Doc = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ListView_UserFile = new System.Windows.Forms.ListView();
            this.ImagesListViewerCtrl = new ImagesListViewer();
            this.ImagesListViewerCtrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // ImgList_Doc
            // 
            this.ImgList_Doc.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ImgList_Doc.ImageSize = new System.Drawing.Size(135, 150);
            this.ImgList_Doc.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ListView_UserFile
            // 
            this.ListView_UserFile.AutoArrange = false;
            this.ListView_UserFile.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.ListView_UserFile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ListView_UserFile.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListView_UserFile.LargeImageList = this.ImgList_Doc;
            this.ListView_UserFile.Location = new System.Drawing.Point(268, 129);
            this.ListView_UserFile.MultiSelect = false;
            this.ListView_UserFile.Name = "ListView_UserFile";
            this.ListView_UserFile.OwnerDraw = true;
            this.ListView_UserFile.ShowGroups = false;
            this.ListView_UserFile.Size = new System.Drawing.Size(500, 300);
            this.ListView_UserFile.TabIndex = 1;
            this.toolTip1.SetToolTip(this.ListView_UserFile, " ");
            this.ListView_UserFile.UseCompatibleStateImageBehavior = false;
            this.ListView_UserFile.Visible = false;
            this.ListView_UserFile.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listView_DrawItem);
            this.ListView_UserFile.SelectedIndexChanged += new System.EventHandler(this.ListView_UserFile_SelectedIndexChanged);
            this.ListView_UserFile.DoubleClick += new System.EventHandler(this.ListView_UserFile_DoubleClick);
            this.ListView_UserFile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ListView_UserFile_KeyPress);
            this.ListView_UserFile.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ListView_UserFile_MouseMove);
            // 
            // ImagesListViewerCtrl
            // 
            this.ImagesListViewerCtrl.BackColor = System.Drawing.Color.White;
            this.ImagesListViewerCtrl.ColumnsSpacing = 0;
            this.ImagesListViewerCtrl.Controls.Add(this.ListView_UserFile);
            this.ImagesListViewerCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImagesListViewerCtrl.ImagesMargin = new System.Windows.Forms.Padding(30, 15, 30, 40);
            this.ImagesListViewerCtrl.ImagesSize = new System.Drawing.Size(90, 90);
            this.ImagesListViewerCtrl.Location = new System.Drawing.Point(0, 0);
            this.ImagesListViewerCtrl.MouseWheelStep = 20;
            this.ImagesListViewerCtrl.Name = "ImagesListViewerCtrl";
            this.ImagesListViewerCtrl.OverDrawColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.ImagesListViewerCtrl.OverDrawEnabled = false;
            this.ImagesListViewerCtrl.OverDrawRect = new System.Drawing.Rectangle(0, 215, 210, 1);
            this.ImagesListViewerCtrl.OverTextColor = System.Drawing.Color.Black;
            this.ImagesListViewerCtrl.OverTextFont = new System.Drawing.Font("Arial", 8F);
            this.ImagesListViewerCtrl.OverTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.ImagesListViewerCtrl.OverTextShadowDepth = 1;
            this.ImagesListViewerCtrl.RowsSpacing = 0;
            this.ImagesListViewerCtrl.SelectedDrawColor = System.Drawing.Color.Gold;
            this.ImagesListViewerCtrl.SelectedDrawEnabled = true;
            this.ImagesListViewerCtrl.SelectedDrawRect = new System.Drawing.Rectangle(10, 140, 130, 1);
            this.ImagesListViewerCtrl.SelectedId = -1;
            this.ImagesListViewerCtrl.SelectedIndex = -1;
            this.ImagesListViewerCtrl.SelectedText = "";
            this.ImagesListViewerCtrl.SelectedTextColor = System.Drawing.Color.SteelBlue;
            this.ImagesListViewerCtrl.SelectedTextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.ImagesListViewerCtrl.SelectedTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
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
            this.ImagesListViewerCtrl.Shadow.TopImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.TopImage")));
            this.ImagesListViewerCtrl.Shadow.TopIntensity = 0;
            this.ImagesListViewerCtrl.Shadow.TopLeftImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.TopLeftImage")));
            this.ImagesListViewerCtrl.Shadow.TopRightImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.TopRightImage")));
            this.ImagesListViewerCtrl.Shadow.TopVisible = true;
            this.ImagesListViewerCtrl.Size = new System.Drawing.Size(500, 300);
            this.ImagesListViewerCtrl.TabIndex = 243;
            this.ImagesListViewerCtrl.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.ImagesListViewerCtrl.TextColor = System.Drawing.Color.Black;
            this.ImagesListViewerCtrl.TextFont = new System.Drawing.Font("Arial", 8F);
            this.ImagesListViewerCtrl.TextLocation = new System.Drawing.Point(10, 110);
            this.ImagesListViewerCtrl.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.ImagesListViewerCtrl.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.ImagesListViewerCtrl.TextShadowDepth = 0;
            this.ImagesListViewerCtrl.TextSize = new System.Drawing.Size(130, 40);
            this.ImagesListViewerCtrl.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ImagesListViewerCtrl.IndexChanged += new System.EventHandler(this.ListView_UserFile_SelectedIndexChanged);
            this.ImagesListViewerCtrl.DoubleClick += new System.EventHandler(this.ListView_UserFile_DoubleClick);
            this.ImagesListViewerCtrl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ListView_UserFile_KeyPress);
            // 
            // UserFileListCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ImagesListViewerCtrl);
            this.Name = "UserFileListCtrl";
            this.Size = new System.Drawing.Size(500, 300);
            this.ImagesListViewerCtrl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public class SelectionChangedEventArgs : EventArgs
        {
            private Int32 _Id;
            public SelectionChangedEventArgs(Int32 Id)
            {
                _Id = Id;
            }

            public Int32 Id { get { return _Id; } }
        }
    }
}
