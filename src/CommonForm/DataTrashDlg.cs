/*
 * A modal dialog for bringing back rows that are flagged as deleted. On Load it reads flagged rows
 * from the USERFILE table (Delete=1) and the BANKACCOUNT table (Deleted=1) into two RowsCollection
 * fields. The left list chooses which collection is serialised to XML and shown in the grid. Grid
 * check events are written back into the collection that matches the current selection. On a
 * confirmed Ok, Recycle sends every checked id, with its table name, to Command.RecycleTag. The Ok
 * button is enabled only while at least one row is checked in either collection.
 */
namespace CommonForm {
    using System;
    using System.Data.SQLite;
    using System.Drawing;
    using System.Windows.Forms;

    using AppLib;

    using DataBaseLib;
    using static DataBaseLib.DB;
    using static DataBaseLib.Trash;

    using peldenex.Components;

    /// <summary>Dialog box listing deleted data and restoring the selected entries.</summary>
    public class DataTrashDlg : System.Windows.Forms.Form {
        #region System Members fields

        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolTip ToolTip_Std;
		private System.Windows.Forms.Panel panel2;
		private MiscCtrl.ModPanel Pan_BottomDlg;
		private MiscCtrl.ImageBtn Btn_Print;
		private GlassCtrl.GlassSeparator glassSeparator1;
		private MiscCtrl.ImageBtn Btn_Delete;
		private MiscCtrl.ImageBtn Btn_Edit;
		private MiscCtrl.ImageBtn Btn_Add;
		private GlassCtrl.GlassBtn Btn_Ok;
		private MiscCtrl.EmptyCtrl emptyCtrl1;
		private GlassCtrl.GlassBtn Btn_Cancel;
		private GlassCtrl.GlassBtn Btn_Close;
		private MiscCtrl.ImageBtn Btn_Upload;
		private System.Windows.Forms.Panel panel3;
		private MiscCtrl.ShadowCtrl modPanel4;
		private MiscCtrl.WebFlatStringList DataListCtrl;
		private GlassCtrl.GlassSeparator glassSeparator2;
		private System.Windows.Forms.CheckBox Check_Update;
		private peldenex.Components.DataTrashListCtrl DataTrashGridCtrl;

		/// <summary>
		/// These two collections are the only lasting record of what is checked. The grid gets a
		/// fresh XML copy on each selection change, so any check not stored here through SetChecked
		/// would be lost when the user switches lists.
		/// </summary>
		private RowsCollection UserFile = new RowsCollection();
		private RowsCollection BankAccount = new RowsCollection();
		#endregion

		#region Constructor(s), Finalizer
        public DataTrashDlg() {
            this.InitializeComponent();
			// Scaling runs after InitializeComponent so the controls it walks already exist.
			GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, this.components);
		}
		#endregion

        #region Event handlers, delegates

		private void Enter_Load(object sender, EventArgs e) {
			// Both collections are filled before the list is moved to its first item, so whatever
			// view that selection shows already has data and counts.
			GetUserFile();
			GetBankAccount();
			DataListCtrl.SelectedIndex = 0;
			ControlsState();
		}
        private void Enter_Activated(object sender, EventArgs e) {
		}
        private void Enter_FormClosing(object sender, FormClosingEventArgs e) {
		}

        private void Btn_Close_Click(object sender, System.EventArgs e) {
            this.Close();
        }

        private void Btn_Cancel_Click(object sender, System.EventArgs e) {
			this.DialogResult = DialogResult.Cancel;
        }

		private void Btn_Ok_Click(object sender, System.EventArgs e) {
			((Control)sender).Focus();
			// The prompt reports the checked count for each table, for example "2 Dossier(s)" and
			// "1 Compte(s) banque(s)". Answering No leaves the dialog open with the checks
			// unchanged.
			if (MessageBox.Show( "Confirmez-vous la récupération des données sélectionnées ? \r\n\r\n - "+ this.UserFile.CheckedCount().ToString() + " Dossier(s) \r\n - "+ this.BankAccount.CheckedCount().ToString() + " Compte(s) banque(s) \r\n", "Confirmation", MessageBoxButtons.YesNo,	MessageBoxIcon.Question) == DialogResult.Yes) {
				Recycle();
				// When the form is shown modally, setting DialogResult also closes it.
				DialogResult = DialogResult.OK;
			}
        }
		/// <summary>
		/// Recomputed after load, after each selection change and after each check change, so Ok
		/// follows the checks in both collections and not only the visible one.
		/// </summary>
		private void ControlsState() {
			if (this.UserFile.CheckedCount() > 0 || this.BankAccount.CheckedCount() > 0) {
				this.Btn_Ok.Enabled = true;
			} else {
				this.Btn_Ok.Enabled = false;
			}
		}

		private void DataListCtrl_SelectionChanged(object sender, EventArgs e) {
			// A selected name other than the two known ones leaves this empty, and the grid is
			// then given an empty dataset.
			string dataXml = "";
			switch(DataListCtrl.SelectedName) {
			case "userfile":
				dataXml = UserFile.ToXmlDataString();
				break;
			case "bankaccount":
				dataXml = BankAccount.ToXmlDataString();
				break;
			}
			this.DataTrashGridCtrl.XmlDataSetString = dataXml;
			this.DataTrashGridCtrl.RefreshList();
			ControlsState();
		}

		private void DataTrashGridCtrl_CheckChanged(object sender, DataTrashListCtrl.CheckEventArgs e) {
			// The id is routed by the list's current selection, which is the collection the grid
			// was last loaded from.
			switch(this.DataListCtrl.SelectedName) {
			case "userfile":
				this.UserFile.SetChecked(e.Id, e.Checked);
				break;
			case "bankaccount":
				this.BankAccount.SetChecked(e.Id, e.Checked);
				break;
			}
			ControlsState();
			Misc.MyDebug("this.UserFile.Count="+ this.UserFile.CheckedCount().ToString());
			Misc.MyDebug("this.BankAccount.Count="+ this.BankAccount.CheckedCount().ToString());
		}
		#endregion

		#region Private, Protected, Internal methods
		public void GetUserFile() {
			// Clearing first stops a repeated call from adding duplicate rows. Rows with a null Id
			// are skipped, a null DeleteDate becomes DateTime.MinValue and a null Title becomes an
			// empty string.
			this.UserFile.Clear();
			// Lecture des dossiers de la table USERFILE
			SQLiteCommand Cmd = new SQLiteCommand();
			Cmd.Connection = Connection.DBConnection;
			Cmd.CommandText = "SELECT * FROM [USERFILE] WHERE [Delete]=1 ORDER BY [DeleteDate]";
			SQLiteDataReader Data = Cmd.ExecuteReader();
			if (Data.HasRows) {
				while (Data.Read()) {
					System.Int32 id = -1;
					if (Data["Id"] != DBNull.Value) {
						id = Convert.ToInt32(Data["Id"]);
						DateTime deleteDate = Convert.ToDateTime(Tools.GetObject(Data["DeleteDate"], DateTime.MinValue));
						string title = Tools.GetObject(Data["Title"], "").ToString();
						this.UserFile.Add(id, deleteDate, title);
					}
				}
			}
			Data.Close();
			// The list label shows the count, for example 3 rows gives "Dossiers (3)".
			DataListCtrl.SetText("userfile", "Dossiers ("+ this.UserFile.Count.ToString() + ")");
		}
		public void GetBankAccount() {
			this.BankAccount.Clear();
			// Lecture des comptes de la table BANKACCOUNT
			SQLiteCommand Cmd = new SQLiteCommand();
			Cmd.Connection = Connection.DBConnection;
			// The LEFT JOIN keeps accounts whose file row no longer exists. In that case
			// UserFileTitle is null and becomes an empty string below.
			Cmd.CommandText = "SELECT [BANKACCOUNT].Id, [BANKACCOUNT].[DeletedDate], [BANKACCOUNT].[BankTitle], [BANKACCOUNT].[BankName], [USERFILE].[Title] as UserFileTitle FROM [BANKACCOUNT] LEFT JOIN [USERFILE] ON [USERFILE].[Id] = [BANKACCOUNT].[Id_File] WHERE [Deleted]=1 ORDER BY [DeletedDate]";
			SQLiteDataReader Data = Cmd.ExecuteReader();
			if (Data.HasRows) {
				while (Data.Read()) {
					System.Int32 id = -1;
					if (Data["Id"] != DBNull.Value) {
						id = Convert.ToInt32(Data["Id"]);
						DateTime deleteDate = Convert.ToDateTime(Tools.GetObject(Data["DeletedDate"], DateTime.MinValue));
                        string bankTitle = Tools.GetObject(Data["BankTitle"], "").ToString();
						string bankName = Tools.GetObject(Data["BankName"], "").ToString();
						string userFileTitle = Tools.GetObject(Data["UserFileTitle"], "").ToString();
						// For example, BankTitle "A", BankName "B" and file "C" give "A (B) -
						// [Dossier: C]".
						string title = bankTitle + " (" + bankName +") - [Dossier: "+ userFileTitle +"]";
						this.BankAccount.Add(id, deleteDate, title);
					}
				}
			}
			Data.Close();
			DataListCtrl.SetText("bankaccount", "Comptes banques ("+ this.BankAccount.Count.ToString() + ")");
		}
		public void Recycle() {
			// Files are processed before accounts. The collections are not reloaded afterwards,
			// because the caller closes the dialog.
			foreach (RowData data in this.UserFile.GetChecked()) {
				Command.RecycleTag("USERFILE", data.Id);
			}
			foreach (RowData data in this.BankAccount.GetChecked()) {
				Command.RecycleTag("BANKACCOUNT", data.Id);
			}
		}
		#endregion


		#region Component Designer generated code
        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing) {
            // The components container owns the tooltip, so disposing it releases the tooltip
            // along with the form.
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataTrashDlg));
            MiscCtrl.WebFlatStringList.Level.Object WebFlatStringListLevelObject1 = new MiscCtrl.WebFlatStringList.Level.Object();
            MiscCtrl.WebFlatStringList.Level.Object WebFlatStringListLevelObject2 = new MiscCtrl.WebFlatStringList.Level.Object();
            MiscCtrl.WebFlatStringList.Item.Object WebFlatStringListItemObject1 = new MiscCtrl.WebFlatStringList.Item.Object();
            MiscCtrl.WebFlatStringList.Item.Object WebFlatStringListItemObject2 = new MiscCtrl.WebFlatStringList.Item.Object();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Btn_Edit = new MiscCtrl.ImageBtn();
            this.Btn_Upload = new MiscCtrl.ImageBtn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DataTrashGridCtrl = new peldenex.Components.DataTrashListCtrl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.DataListCtrl = new MiscCtrl.WebFlatStringList();
            this.modPanel4 = new MiscCtrl.ShadowCtrl();
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.Check_Update = new System.Windows.Forms.CheckBox();
            this.Btn_Add = new MiscCtrl.ImageBtn();
            this.glassSeparator2 = new GlassCtrl.GlassSeparator();
            this.Btn_Print = new MiscCtrl.ImageBtn();
            this.glassSeparator1 = new GlassCtrl.GlassSeparator();
            this.Btn_Delete = new MiscCtrl.ImageBtn();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.Pan_BottomDlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_Edit
            // 
            this.Btn_Edit.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Edit.BlinkImage = null;
            this.Btn_Edit.Checked = false;
            this.Btn_Edit.CheckedImage = null;
            this.Btn_Edit.CheckedToolTip = "";
            this.Btn_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Edit.DisableImageAlpha = -100;
            this.Btn_Edit.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Edit.EnabledLeaveTimer = false;
            this.Btn_Edit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Edit.Image = (System.Drawing.Bitmap)(resources.GetObject("Btn_Edit.Image"));
            this.Btn_Edit.ImageAlpha = -20;
            this.Btn_Edit.ImageBlink = false;
            this.Btn_Edit.ImageBlinkInterval = 700;
            this.Btn_Edit.ImageGrey = false;
            this.Btn_Edit.ImageGreyAlpha = -80;
            this.Btn_Edit.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Edit.ImageShadowAlpha = -150;
            this.Btn_Edit.ImageShadowWidth = 1;
            this.Btn_Edit.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Edit.Location = new System.Drawing.Point(126, 5);
            this.Btn_Edit.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Edit.Name = "Btn_Edit";
            this.Btn_Edit.OverImage = null;
            this.Btn_Edit.OverImageAlpha = 0;
            this.Btn_Edit.OverImageGrey = false;
            this.Btn_Edit.OverImageGreyAlpha = -80;
            this.Btn_Edit.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Edit.OverImageShadowAlpha = -150;
            this.Btn_Edit.OverImageShadowWidth = 1;
            this.Btn_Edit.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Edit.PressImage = null;
            this.Btn_Edit.PressImageAlpha = 0;
            this.Btn_Edit.PressImageGrey = false;
            this.Btn_Edit.PressImageGreyAlpha = -80;
            this.Btn_Edit.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Edit.PressImageShadowAlpha = -150;
            this.Btn_Edit.PressImageShadowWidth = 0;
            this.Btn_Edit.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Edit.SecondImage = null;
            this.Btn_Edit.SecondImageBlink = false;
            this.Btn_Edit.SecondImageBlinkInterval = 700;
            this.Btn_Edit.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Edit.SecondImageVisible = true;
            this.Btn_Edit.Size = new System.Drawing.Size(25, 20);
            this.Btn_Edit.StretchImage = false;
            this.Btn_Edit.TabIndex = 202;
            this.Btn_Edit.TabStop = false;
            this.Btn_Edit.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Edit.TextBlink = false;
            this.Btn_Edit.TextBlinkInterval = 700;
            this.Btn_Edit.TextColor = System.Drawing.Color.Black;
            this.Btn_Edit.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Edit.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Edit.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Edit.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Edit.TextShadowDepth = 1;
            this.Btn_Edit.TextShape = true;
            this.Btn_Edit.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Edit.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Edit.TextShapeShadowDepth = 1;
            this.Btn_Edit.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Edit, "Modifier l\'année sélectionnée");
            this.Btn_Edit.UnCheckedToolTip = "";
            this.Btn_Edit.Visible = false;
            // 
            // Btn_Upload
            // 
            this.Btn_Upload.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Upload.BlinkImage = null;
            this.Btn_Upload.Checked = false;
            this.Btn_Upload.CheckedImage = null;
            this.Btn_Upload.CheckedToolTip = "";
            this.Btn_Upload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Upload.DisableImageAlpha = -100;
            this.Btn_Upload.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Upload.EnabledLeaveTimer = false;
            this.Btn_Upload.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Upload.Image = (System.Drawing.Bitmap)(resources.GetObject("Btn_Upload.Image"));
            this.Btn_Upload.ImageAlpha = -20;
            this.Btn_Upload.ImageBlink = false;
            this.Btn_Upload.ImageBlinkInterval = 700;
            this.Btn_Upload.ImageGrey = false;
            this.Btn_Upload.ImageGreyAlpha = -80;
            this.Btn_Upload.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Upload.ImageShadowAlpha = -150;
            this.Btn_Upload.ImageShadowWidth = 1;
            this.Btn_Upload.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Upload.Location = new System.Drawing.Point(68, 5);
            this.Btn_Upload.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Upload.Name = "Btn_Upload";
            this.Btn_Upload.OverImage = null;
            this.Btn_Upload.OverImageAlpha = 0;
            this.Btn_Upload.OverImageGrey = false;
            this.Btn_Upload.OverImageGreyAlpha = -80;
            this.Btn_Upload.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Upload.OverImageShadowAlpha = -150;
            this.Btn_Upload.OverImageShadowWidth = 1;
            this.Btn_Upload.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Upload.PressImage = null;
            this.Btn_Upload.PressImageAlpha = 0;
            this.Btn_Upload.PressImageGrey = false;
            this.Btn_Upload.PressImageGreyAlpha = -80;
            this.Btn_Upload.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Upload.PressImageShadowAlpha = -150;
            this.Btn_Upload.PressImageShadowWidth = 0;
            this.Btn_Upload.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Upload.SecondImage = null;
            this.Btn_Upload.SecondImageBlink = false;
            this.Btn_Upload.SecondImageBlinkInterval = 700;
            this.Btn_Upload.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Upload.SecondImageVisible = true;
            this.Btn_Upload.Size = new System.Drawing.Size(25, 20);
            this.Btn_Upload.StretchImage = false;
            this.Btn_Upload.TabIndex = 206;
            this.Btn_Upload.TabStop = false;
            this.Btn_Upload.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Upload.TextBlink = false;
            this.Btn_Upload.TextBlinkInterval = 700;
            this.Btn_Upload.TextColor = System.Drawing.Color.Black;
            this.Btn_Upload.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Upload.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Upload.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Upload.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Upload.TextShadowDepth = 1;
            this.Btn_Upload.TextShape = true;
            this.Btn_Upload.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Upload.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Upload.TextShapeShadowDepth = 1;
            this.Btn_Upload.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Upload, "Téléchargement et mise à jour des données \r\ndu régimes de la micro-entreprise");
            this.Btn_Upload.UnCheckedToolTip = "";
            this.Btn_Upload.Visible = false;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.DataTrashGridCtrl);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(210, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(774, 631);
            this.panel2.TabIndex = 120;
            // 
            // DataTrashGridCtrl
            // 
            this.DataTrashGridCtrl.AdjustedColumnSize = "Description";
            this.DataTrashGridCtrl.BackColor = System.Drawing.Color.White;
            this.DataTrashGridCtrl.CheckImg = ((System.Drawing.Bitmap)(resources.GetObject("DataTrashGridCtrl.CheckImg")));
            this.DataTrashGridCtrl.ControlAllRentCall = null;
            this.DataTrashGridCtrl.ControlAllRentCallState.Enabled = true;
            this.DataTrashGridCtrl.ControlAllRentCallState.Visible = true;
            this.DataTrashGridCtrl.ControlPrintList = null;
            this.DataTrashGridCtrl.ControlPrintListState.Enabled = true;
            this.DataTrashGridCtrl.ControlPrintListState.Visible = true;
            this.DataTrashGridCtrl.ControlRentCall = null;
            this.DataTrashGridCtrl.ControlRentCallState.Enabled = true;
            this.DataTrashGridCtrl.ControlRentCallState.Visible = true;
            this.DataTrashGridCtrl.ControlSelectAll = null;
            this.DataTrashGridCtrl.ControlSelectAllState.Enabled = true;
            this.DataTrashGridCtrl.ControlSelectAllState.Visible = true;
            this.DataTrashGridCtrl.ControlUnSelectAll = null;
            this.DataTrashGridCtrl.ControlUnSelectAllState.Enabled = true;
            this.DataTrashGridCtrl.ControlUnSelectAllState.Visible = true;
            this.DataTrashGridCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataTrashGridCtrl.DoubleClickEdit = false;
            this.DataTrashGridCtrl.Location = new System.Drawing.Point(0, 0);
            this.DataTrashGridCtrl.Name = "DataTrashGridCtrl";
            this.DataTrashGridCtrl.RowCount = 0;
            this.DataTrashGridCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 8F);
            this.DataTrashGridCtrl.RowHeaderHeight = 25;
            this.DataTrashGridCtrl.RowsFont = new System.Drawing.Font("Arial", 8F);
            this.DataTrashGridCtrl.RowsHeight = 25;
            this.DataTrashGridCtrl.ShadowTopVisible = false;
            this.DataTrashGridCtrl.ShowContextMenuStrip = false;
            this.DataTrashGridCtrl.Size = new System.Drawing.Size(774, 631);
            this.DataTrashGridCtrl.TabIndex = 0;
            this.DataTrashGridCtrl.UnCheckImg = ((System.Drawing.Bitmap)(resources.GetObject("DataTrashGridCtrl.UnCheckImg")));
            this.DataTrashGridCtrl.VisibleColumns = new string[] {
        "Check",
        "DeletedDate",
        "Description"};
            this.DataTrashGridCtrl.XmlDataSetString = "";
            this.DataTrashGridCtrl.CheckChanged += new peldenex.Components.DataTrashListCtrl.CheckChangedHandler(this.DataTrashGridCtrl_CheckChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.DataListCtrl);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.panel3.Size = new System.Drawing.Size(200, 631);
            this.panel3.TabIndex = 193;
            // 
            // DataListCtrl
            // 
            this.DataListCtrl.BackColor = System.Drawing.Color.White;
            this.DataListCtrl.Cursor = System.Windows.Forms.Cursors.Default;
            this.DataListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataListCtrl.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DataListCtrl.ImageTextSpacing = 5;
            this.DataListCtrl.ItemDefaultStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DataListCtrl.ItemDefaultStyle.ImageSize = new System.Drawing.Size(24, 24);
            this.DataListCtrl.ItemDefaultStyle.Indent = 20;
            this.DataListCtrl.ItemDefaultStyle.OverColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.DataListCtrl.ItemDefaultStyle.OverTextColor = System.Drawing.Color.Black;
            this.DataListCtrl.ItemDefaultStyle.OverTextFont = new System.Drawing.Font("Arial", 8F);
            this.DataListCtrl.ItemDefaultStyle.Selectable = true;
            this.DataListCtrl.ItemDefaultStyle.SelectedTextColor = System.Drawing.Color.Black;
            this.DataListCtrl.ItemDefaultStyle.SelectedTextFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.DataListCtrl.ItemDefaultStyle.SelectionColor = System.Drawing.Color.LightSteelBlue;
            this.DataListCtrl.ItemDefaultStyle.TextColor = System.Drawing.Color.Black;
            this.DataListCtrl.ItemDefaultStyle.TextFont = new System.Drawing.Font("Arial", 10F);
            WebFlatStringListLevelObject1.BackColor = System.Drawing.Color.White;
            WebFlatStringListLevelObject1.ImageSize = new System.Drawing.Size(24, 24);
            WebFlatStringListLevelObject1.Indent = 5;
            WebFlatStringListLevelObject1.OverColor = System.Drawing.Color.White;
            WebFlatStringListLevelObject1.OverTextColor = System.Drawing.Color.Black;
            WebFlatStringListLevelObject1.OverTextFont = new System.Drawing.Font("Arial", 10F);
            WebFlatStringListLevelObject1.Selectable = true;
            WebFlatStringListLevelObject1.SelectedTextColor = System.Drawing.Color.White;
            WebFlatStringListLevelObject1.SelectedTextFont = new System.Drawing.Font("Arial", 10F);
            WebFlatStringListLevelObject1.SelectionColor = System.Drawing.Color.LightSteelBlue;
            WebFlatStringListLevelObject1.TextColor = System.Drawing.Color.Black;
            WebFlatStringListLevelObject1.TextFont = new System.Drawing.Font("Arial", 10F);
            WebFlatStringListLevelObject2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            WebFlatStringListLevelObject2.ImageSize = new System.Drawing.Size(24, 24);
            WebFlatStringListLevelObject2.Indent = 10;
            WebFlatStringListLevelObject2.OverColor = System.Drawing.Color.DarkGray;
            WebFlatStringListLevelObject2.OverTextColor = System.Drawing.Color.Black;
            WebFlatStringListLevelObject2.OverTextFont = new System.Drawing.Font("Arial", 8F);
            WebFlatStringListLevelObject2.Selectable = true;
            WebFlatStringListLevelObject2.SelectedTextColor = System.Drawing.Color.Black;
            WebFlatStringListLevelObject2.SelectedTextFont = new System.Drawing.Font("Arial", 8F);
            WebFlatStringListLevelObject2.SelectionColor = System.Drawing.Color.Gold;
            WebFlatStringListLevelObject2.TextColor = System.Drawing.Color.Black;
            WebFlatStringListLevelObject2.TextFont = new System.Drawing.Font("Arial", 8F);
            this.DataListCtrl.ItemLevelStyle.Add(WebFlatStringListLevelObject1);
            this.DataListCtrl.ItemLevelStyle.Add(WebFlatStringListLevelObject2);
            WebFlatStringListItemObject1.Id = 1;
            WebFlatStringListItemObject1.Image = null;
            WebFlatStringListItemObject1.Level = 0;
            WebFlatStringListItemObject1.Name = "userfile";
            WebFlatStringListItemObject1.ProgressBarMaximum = 100;
            WebFlatStringListItemObject1.ProgressBarMinimun = 0;
            WebFlatStringListItemObject1.ProgressBarValue = 0;
            WebFlatStringListItemObject1.ProgressBarVisible = false;
            WebFlatStringListItemObject1.Text = "Dossier";
            WebFlatStringListItemObject2.Id = 1;
            WebFlatStringListItemObject2.Image = null;
            WebFlatStringListItemObject2.Level = 0;
            WebFlatStringListItemObject2.Name = "bankaccount";
            WebFlatStringListItemObject2.ProgressBarMaximum = 100;
            WebFlatStringListItemObject2.ProgressBarMinimun = 0;
            WebFlatStringListItemObject2.ProgressBarValue = 0;
            WebFlatStringListItemObject2.ProgressBarVisible = false;
            WebFlatStringListItemObject2.Text = "Comptes banques";
            this.DataListCtrl.Items.Add(WebFlatStringListItemObject1);
            this.DataListCtrl.Items.Add(WebFlatStringListItemObject2);
            this.DataListCtrl.ItemsHeight = 25;
            this.DataListCtrl.Location = new System.Drawing.Point(0, 10);
            this.DataListCtrl.MouseWheelAction = MiscCtrl.WebFlatStringList.WheelAction.Selection;
            this.DataListCtrl.Name = "DataListCtrl";
            this.DataListCtrl.OverStyle = MiscCtrl.WebFlatStringList.Style.LeftLine;
            this.DataListCtrl.ProgressBarBackColor = System.Drawing.Color.Gainsboro;
            this.DataListCtrl.ProgressBarBorderColor = System.Drawing.Color.Silver;
            this.DataListCtrl.ProgressBarColor = System.Drawing.Color.YellowGreen;
            this.DataListCtrl.ProgressBarRectangle = new System.Drawing.Rectangle(200, 5, 100, 10);
            this.DataListCtrl.ScrollBarColor = System.Drawing.Color.WhiteSmoke;
            this.DataListCtrl.ScrollBarCursorColor = System.Drawing.Color.Gold;
            this.DataListCtrl.ScrollBarOverCursorColor = System.Drawing.Color.Silver;
            this.DataListCtrl.ScrollBarWidth = 4;
            this.DataListCtrl.ScrollMouseMoveWithLeftBtn = false;
            this.DataListCtrl.SelectedIndex = -1;
            this.DataListCtrl.SelectedName = "";
            this.DataListCtrl.SelectionLineWidth = 200;
            this.DataListCtrl.SelectionStyle = MiscCtrl.WebFlatStringList.Style.LeftLine;
            this.DataListCtrl.Size = new System.Drawing.Size(200, 611);
            this.DataListCtrl.TabIndex = 290;
            this.DataListCtrl.TabStop = false;
            this.DataListCtrl.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.DataListCtrl.SelectionChanged += new System.EventHandler(this.DataListCtrl_SelectionChanged);
            // 
            // modPanel4
            // 
            this.modPanel4.BackColor = System.Drawing.Color.White;
            this.modPanel4.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.modPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.modPanel4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modPanel4.Location = new System.Drawing.Point(200, 0);
            this.modPanel4.Name = "modPanel4";
            this.modPanel4.ShadowBottomImage = null;
            this.modPanel4.ShadowBottomIntensity = 0;
            this.modPanel4.ShadowBottomLeftImage = null;
            this.modPanel4.ShadowBottomRightImage = null;
            this.modPanel4.ShadowLeftBottomImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel4.ShadowLeftBottomImage")));
            this.modPanel4.ShadowLeftImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel4.ShadowLeftImage")));
            this.modPanel4.ShadowLeftIntensity = 0;
            this.modPanel4.ShadowLeftTopImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel4.ShadowLeftTopImage")));
            this.modPanel4.ShadowRightBottomImage = null;
            this.modPanel4.ShadowRightImage = null;
            this.modPanel4.ShadowRightIntensity = 0;
            this.modPanel4.ShadowRightTopImage = null;
            this.modPanel4.ShadowTopImage = null;
            this.modPanel4.ShadowTopIntensity = 0;
            this.modPanel4.ShadowTopLeftImage = null;
            this.modPanel4.ShadowTopRightImage = null;
            this.modPanel4.Size = new System.Drawing.Size(10, 631);
            this.modPanel4.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.modPanel4.TabIndex = 281;
            this.modPanel4.TabStop = false;
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
            this.Pan_BottomDlg.AutoHide = false;
            this.Pan_BottomDlg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Pan_BottomDlg.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.BottomVisible = false;
            this.Pan_BottomDlg.Borders.BottomWidth = 1;
            this.Pan_BottomDlg.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.LeftVisible = false;
            this.Pan_BottomDlg.Borders.LeftWidth = 1;
            this.Pan_BottomDlg.Borders.RightColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.RightVisible = false;
            this.Pan_BottomDlg.Borders.RightWidth = 1;
            this.Pan_BottomDlg.Borders.TopColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.TopVisible = false;
            this.Pan_BottomDlg.Borders.TopWidth = 1;
            this.Pan_BottomDlg.BottomColor = System.Drawing.Color.Silver;
            this.Pan_BottomDlg.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Pan_BottomDlg.Controls.Add(this.Check_Update);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Edit);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Add);
            this.Pan_BottomDlg.Controls.Add(this.glassSeparator2);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Upload);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
            this.Pan_BottomDlg.Controls.Add(this.glassSeparator1);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Delete);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Pan_BottomDlg.GradientBackground.Enabled = false;
            this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 631);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.Pan_BottomDlg.ShadowBottomImage = null;
            this.Pan_BottomDlg.ShadowBottomIntensity = 0;
            this.Pan_BottomDlg.ShadowBottomLeftImage = null;
            this.Pan_BottomDlg.ShadowBottomRightImage = null;
            this.Pan_BottomDlg.ShadowLeftBottomImage = null;
            this.Pan_BottomDlg.ShadowLeftImage = null;
            this.Pan_BottomDlg.ShadowLeftIntensity = 0;
            this.Pan_BottomDlg.ShadowLeftTopImage = null;
            this.Pan_BottomDlg.ShadowRightBottomImage = null;
            this.Pan_BottomDlg.ShadowRightImage = null;
            this.Pan_BottomDlg.ShadowRightIntensity = 0;
            this.Pan_BottomDlg.ShadowRightTopImage = null;
            this.Pan_BottomDlg.ShadowTopImage = null;
            this.Pan_BottomDlg.ShadowTopIntensity = 0;
            this.Pan_BottomDlg.ShadowTopLeftImage = null;
            this.Pan_BottomDlg.ShadowTopRightImage = null;
            this.Pan_BottomDlg.ShapeBackgroundColor = System.Drawing.Color.White;
            this.Pan_BottomDlg.ShapeBorder = false;
            this.Pan_BottomDlg.ShapeBorderColor = System.Drawing.Color.White;
            this.Pan_BottomDlg.ShapeBorderWidth = 1;
            this.Pan_BottomDlg.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
            this.Pan_BottomDlg.Size = new System.Drawing.Size(984, 30);
            this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_BottomDlg.TabIndex = 192;
            this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
            // 
            // Check_Update
            // 
            this.Check_Update.AutoSize = true;
            this.Check_Update.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_Update.Location = new System.Drawing.Point(204, 7);
            this.Check_Update.Name = "Check_Update";
            this.Check_Update.Size = new System.Drawing.Size(187, 18);
            this.Check_Update.TabIndex = 120;
            this.Check_Update.Text = "Mise à jour automatique des taux ";
            this.Check_Update.UseVisualStyleBackColor = true;
            this.Check_Update.Visible = false;
            // 
            // Btn_Add
            // 
            this.Btn_Add.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Add.BlinkImage = null;
            this.Btn_Add.Checked = false;
            this.Btn_Add.CheckedImage = null;
            this.Btn_Add.CheckedToolTip = "";
            this.Btn_Add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Add.DisableImageAlpha = -100;
            this.Btn_Add.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Add.EnabledLeaveTimer = false;
            this.Btn_Add.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Add.Image = (System.Drawing.Bitmap)(resources.GetObject("Btn_Add.Image"));
            this.Btn_Add.ImageAlpha = -20;
            this.Btn_Add.ImageBlink = false;
            this.Btn_Add.ImageBlinkInterval = 700;
            this.Btn_Add.ImageGrey = false;
            this.Btn_Add.ImageGreyAlpha = -80;
            this.Btn_Add.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Add.ImageShadowAlpha = -150;
            this.Btn_Add.ImageShadowWidth = 1;
            this.Btn_Add.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Add.Location = new System.Drawing.Point(101, 5);
            this.Btn_Add.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.OverImage = null;
            this.Btn_Add.OverImageAlpha = 0;
            this.Btn_Add.OverImageGrey = false;
            this.Btn_Add.OverImageGreyAlpha = -80;
            this.Btn_Add.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Add.OverImageShadowAlpha = -150;
            this.Btn_Add.OverImageShadowWidth = 1;
            this.Btn_Add.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Add.PressImage = null;
            this.Btn_Add.PressImageAlpha = 0;
            this.Btn_Add.PressImageGrey = false;
            this.Btn_Add.PressImageGreyAlpha = -80;
            this.Btn_Add.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Add.PressImageShadowAlpha = -150;
            this.Btn_Add.PressImageShadowWidth = 0;
            this.Btn_Add.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Add.SecondImage = null;
            this.Btn_Add.SecondImageBlink = false;
            this.Btn_Add.SecondImageBlinkInterval = 700;
            this.Btn_Add.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Add.SecondImageVisible = true;
            this.Btn_Add.Size = new System.Drawing.Size(25, 20);
            this.Btn_Add.StretchImage = false;
            this.Btn_Add.TabIndex = 203;
            this.Btn_Add.TabStop = false;
            this.Btn_Add.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Add.TextBlink = false;
            this.Btn_Add.TextBlinkInterval = 700;
            this.Btn_Add.TextColor = System.Drawing.Color.Black;
            this.Btn_Add.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Add.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Add.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Add.TextShadowDepth = 1;
            this.Btn_Add.TextShape = true;
            this.Btn_Add.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Add.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Add.TextShapeShadowDepth = 1;
            this.Btn_Add.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Btn_Add.UnCheckedToolTip = "";
            this.Btn_Add.Visible = false;
            // 
            // glassSeparator2
            // 
            this.glassSeparator2.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
            this.glassSeparator2.BackColor = System.Drawing.Color.Transparent;
            this.glassSeparator2.BottomMargin = 1;
            this.glassSeparator2.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.glassSeparator2.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.glassSeparator2.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.glassSeparator2.Dock = System.Windows.Forms.DockStyle.Left;
            this.glassSeparator2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glassSeparator2.LeftMargin = 1;
            this.glassSeparator2.Location = new System.Drawing.Point(93, 5);
            this.glassSeparator2.Name = "glassSeparator2";
            this.glassSeparator2.Orientation = GlassCtrl.TOrientation.Vertical;
            this.glassSeparator2.RightMargin = 1;
            this.glassSeparator2.Size = new System.Drawing.Size(8, 20);
            this.glassSeparator2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.glassSeparator2.TabIndex = 207;
            this.glassSeparator2.TabStop = false;
            this.glassSeparator2.TopMargin = 1;
            this.glassSeparator2.Visible = false;
            // 
            // Btn_Print
            // 
            this.Btn_Print.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Print.BlinkImage = null;
            this.Btn_Print.Checked = false;
            this.Btn_Print.CheckedImage = null;
            this.Btn_Print.CheckedToolTip = "";
            this.Btn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Print.DisableImageAlpha = -100;
            this.Btn_Print.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Print.EnabledLeaveTimer = false;
            this.Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Print.Image = (System.Drawing.Bitmap)(resources.GetObject("Btn_Print.Image"));
            this.Btn_Print.ImageAlpha = -20;
            this.Btn_Print.ImageBlink = false;
            this.Btn_Print.ImageBlinkInterval = 700;
            this.Btn_Print.ImageGrey = false;
            this.Btn_Print.ImageGreyAlpha = -80;
            this.Btn_Print.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Print.ImageShadowAlpha = -150;
            this.Btn_Print.ImageShadowWidth = 1;
            this.Btn_Print.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Print.Location = new System.Drawing.Point(43, 5);
            this.Btn_Print.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Print.Name = "Btn_Print";
            this.Btn_Print.OverImage = null;
            this.Btn_Print.OverImageAlpha = 0;
            this.Btn_Print.OverImageGrey = false;
            this.Btn_Print.OverImageGreyAlpha = -80;
            this.Btn_Print.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Print.OverImageShadowAlpha = -150;
            this.Btn_Print.OverImageShadowWidth = 1;
            this.Btn_Print.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Print.PressImage = null;
            this.Btn_Print.PressImageAlpha = 0;
            this.Btn_Print.PressImageGrey = false;
            this.Btn_Print.PressImageGreyAlpha = -80;
            this.Btn_Print.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Print.PressImageShadowAlpha = -150;
            this.Btn_Print.PressImageShadowWidth = 0;
            this.Btn_Print.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Print.SecondImage = null;
            this.Btn_Print.SecondImageBlink = false;
            this.Btn_Print.SecondImageBlinkInterval = 700;
            this.Btn_Print.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Print.SecondImageVisible = true;
            this.Btn_Print.Size = new System.Drawing.Size(25, 20);
            this.Btn_Print.StretchImage = false;
            this.Btn_Print.TabIndex = 204;
            this.Btn_Print.TabStop = false;
            this.Btn_Print.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Print.TextBlink = false;
            this.Btn_Print.TextBlinkInterval = 700;
            this.Btn_Print.TextColor = System.Drawing.Color.Black;
            this.Btn_Print.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Print.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Print.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Print.TextShadowDepth = 1;
            this.Btn_Print.TextShape = true;
            this.Btn_Print.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Print.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Print.TextShapeShadowDepth = 1;
            this.Btn_Print.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Btn_Print.UnCheckedToolTip = "";
            this.Btn_Print.Visible = false;
            // 
            // glassSeparator1
            // 
            this.glassSeparator1.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
            this.glassSeparator1.BackColor = System.Drawing.Color.Transparent;
            this.glassSeparator1.BottomMargin = 1;
            this.glassSeparator1.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.glassSeparator1.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.glassSeparator1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.glassSeparator1.Dock = System.Windows.Forms.DockStyle.Left;
            this.glassSeparator1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glassSeparator1.LeftMargin = 1;
            this.glassSeparator1.Location = new System.Drawing.Point(35, 5);
            this.glassSeparator1.Name = "glassSeparator1";
            this.glassSeparator1.Orientation = GlassCtrl.TOrientation.Vertical;
            this.glassSeparator1.RightMargin = 1;
            this.glassSeparator1.Size = new System.Drawing.Size(8, 20);
            this.glassSeparator1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.glassSeparator1.TabIndex = 205;
            this.glassSeparator1.TabStop = false;
            this.glassSeparator1.TopMargin = 1;
            this.glassSeparator1.Visible = false;
            // 
            // Btn_Delete
            // 
            this.Btn_Delete.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Delete.BlinkImage = null;
            this.Btn_Delete.Checked = false;
            this.Btn_Delete.CheckedImage = null;
            this.Btn_Delete.CheckedToolTip = "";
            this.Btn_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Delete.DisableImageAlpha = -100;
            this.Btn_Delete.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Delete.EnabledLeaveTimer = false;
            this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Delete.Image = (System.Drawing.Bitmap)(resources.GetObject("Btn_Delete.Image"));
            this.Btn_Delete.ImageAlpha = -20;
            this.Btn_Delete.ImageBlink = false;
            this.Btn_Delete.ImageBlinkInterval = 700;
            this.Btn_Delete.ImageGrey = false;
            this.Btn_Delete.ImageGreyAlpha = -80;
            this.Btn_Delete.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Delete.ImageShadowAlpha = -150;
            this.Btn_Delete.ImageShadowWidth = 1;
            this.Btn_Delete.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Delete.Location = new System.Drawing.Point(10, 5);
            this.Btn_Delete.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.OverImage = null;
            this.Btn_Delete.OverImageAlpha = 0;
            this.Btn_Delete.OverImageGrey = false;
            this.Btn_Delete.OverImageGreyAlpha = -80;
            this.Btn_Delete.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Delete.OverImageShadowAlpha = -150;
            this.Btn_Delete.OverImageShadowWidth = 1;
            this.Btn_Delete.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Delete.PressImage = null;
            this.Btn_Delete.PressImageAlpha = 0;
            this.Btn_Delete.PressImageGrey = false;
            this.Btn_Delete.PressImageGreyAlpha = -80;
            this.Btn_Delete.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Delete.PressImageShadowAlpha = -150;
            this.Btn_Delete.PressImageShadowWidth = 0;
            this.Btn_Delete.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Delete.SecondImage = null;
            this.Btn_Delete.SecondImageBlink = false;
            this.Btn_Delete.SecondImageBlinkInterval = 700;
            this.Btn_Delete.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Delete.SecondImageVisible = true;
            this.Btn_Delete.Size = new System.Drawing.Size(25, 20);
            this.Btn_Delete.StretchImage = false;
            this.Btn_Delete.TabIndex = 201;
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
            this.Btn_Delete.Visible = false;
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Ok.BorderInnerWidth = 0;
            this.Btn_Ok.BorderMargin = 5;
            this.Btn_Ok.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Ok.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Ok.BorderOuterWidth = 1;
            this.Btn_Ok.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Ok.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Ok.BottomRound = true;
            this.Btn_Ok.Checked = true;
            this.Btn_Ok.CheckedToolTip = "";
            this.Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Ok.CornerAngle = 8;
            this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Ok.DisableImage = null;
            this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
            this.Btn_Ok.Image2TextSpacing = 2;
            this.Btn_Ok.ImageBlink = false;
            this.Btn_Ok.ImageBlinkInterval = 700;
            this.Btn_Ok.Location = new System.Drawing.Point(706, 5);
            this.Btn_Ok.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Ok.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Btn_Ok.Size = new System.Drawing.Size(86, 20);
            this.Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Ok.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Ok.SubText = "";
            this.Btn_Ok.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Ok.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Ok.SubTextShadowDepth = 0;
            this.Btn_Ok.TabIndex = 35;
            this.Btn_Ok.TabStop = false;
            this.Btn_Ok.Tag = "BottomForm";
            this.Btn_Ok.Text = "Ok";
            this.Btn_Ok.Text2SubTextSpacing = 0;
            this.Btn_Ok.TextBlink = false;
            this.Btn_Ok.TextBlinkInterval = 700;
            this.Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Ok.TextShadowDepth = 0;
            this.Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Ok.TopRound = true;
            this.Btn_Ok.UnCheckedToolTip = "";
            this.Btn_Ok.UnChekedImage = null;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // emptyCtrl1
            // 
            this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl1.Location = new System.Drawing.Point(792, 5);
            this.emptyCtrl1.Name = "emptyCtrl1";
            this.emptyCtrl1.Size = new System.Drawing.Size(10, 20);
            this.emptyCtrl1.TabIndex = 36;
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Cancel.BorderInnerWidth = 0;
            this.Btn_Cancel.BorderMargin = 5;
            this.Btn_Cancel.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Cancel.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Cancel.BorderOuterWidth = 1;
            this.Btn_Cancel.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Cancel.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Cancel.BottomRound = true;
            this.Btn_Cancel.Checked = true;
            this.Btn_Cancel.CheckedToolTip = "";
            this.Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Cancel.CornerAngle = 8;
            this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Cancel.DisableImage = null;
            this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.Image2TextSpacing = 2;
            this.Btn_Cancel.ImageBlink = false;
            this.Btn_Cancel.ImageBlinkInterval = 700;
            this.Btn_Cancel.Location = new System.Drawing.Point(802, 5);
            this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Cancel.Size = new System.Drawing.Size(86, 20);
            this.Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Cancel.SubText = "";
            this.Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Cancel.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Cancel.SubTextShadowDepth = 0;
            this.Btn_Cancel.TabIndex = 34;
            this.Btn_Cancel.TabStop = false;
            this.Btn_Cancel.Tag = "BottomForm";
            this.Btn_Cancel.Text = "Annuler";
            this.Btn_Cancel.Text2SubTextSpacing = 0;
            this.Btn_Cancel.TextBlink = false;
            this.Btn_Cancel.TextBlinkInterval = 700;
            this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Cancel.TextShadowDepth = 0;
            this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Cancel.TopRound = true;
            this.Btn_Cancel.UnCheckedToolTip = "";
            this.Btn_Cancel.UnChekedImage = null;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Close.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Close.BorderInnerWidth = 0;
            this.Btn_Close.BorderMargin = 5;
            this.Btn_Close.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Close.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Close.BorderOuterWidth = 1;
            this.Btn_Close.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Close.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Close.BottomRound = true;
            this.Btn_Close.Checked = true;
            this.Btn_Close.CheckedToolTip = "";
            this.Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Close.CornerAngle = 8;
            this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Close.DisableImage = null;
            this.Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.Image2TextSpacing = 2;
            this.Btn_Close.ImageBlink = false;
            this.Btn_Close.ImageBlinkInterval = 700;
            this.Btn_Close.Location = new System.Drawing.Point(888, 5);
            this.Btn_Close.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Close.Size = new System.Drawing.Size(86, 20);
            this.Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Close.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Close.SubText = "";
            this.Btn_Close.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Close.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Close.SubTextShadowDepth = 0;
            this.Btn_Close.TabIndex = 35;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Tag = "BottomForm";
            this.Btn_Close.Text = "Fermer";
            this.Btn_Close.Text2SubTextSpacing = 0;
            this.Btn_Close.TextBlink = false;
            this.Btn_Close.TextBlinkInterval = 700;
            this.Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Close.TextShadowDepth = 0;
            this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Close.TopRound = true;
            this.Btn_Close.UnCheckedToolTip = "";
            this.Btn_Close.UnChekedImage = null;
            this.Btn_Close.Visible = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // DataTrashDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.modPanel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.Pan_BottomDlg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataTrashDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Corbeille - Récupération des données supprimées";
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Load += new System.EventHandler(this.Enter_Load);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.Pan_BottomDlg.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
