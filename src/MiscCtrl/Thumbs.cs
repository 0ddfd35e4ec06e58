/*
 * Shows one image inside a UserControl with four buttons and a context menu to pick, scan, delete,
 * view, save and rotate it. The user image (_Image) and a fallback (_DefaultImage) are drawn by
 * OnPaint. Img_Image is created with Visible = false and serves as the image holder, and its Tag
 * carries the file path that viewing, saving and rotation read, falling back to ImgFileName. The
 * constructor runs InitializeComponent. OnLoad then sizes the buttons and calls ControlsState and
 * ControlsResize, and every change of image calls ControlsState again. The ImageChanged,
 * BeforeRotation and AfterRotation events tell the host what happened.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
	public class Thumbs : UserControl
	{
		private bool CanScan;
		/// <summary>
		/// Defaults to Origin, the first enum member, so no WebFlat layout is applied until
		/// Appearance is set.
		/// </summary>
		private Appearances _Appearance;
		[Description("Apparence du contrôle")]
		public enum Appearances
		{
			Origin,
			WebFlat
		}
		
		/// <summary>
		/// Choosing WebFlat overwrites the border, image placement, control size, button margin and
		/// back colour at once. Choosing Origin only repaints and keeps whatever those values were.
		/// Setting Size here raises OnResize, which re-lays out the buttons.
		/// </summary>
		public Appearances Appearance	//Définition du mode plat ou tout beau tout joli
		{
			get
			{
				return _Appearance;
			}
			set
			{
				_Appearance = value;
				if (_Appearance == Appearances.WebFlat)
				{
					this.BorderVisible = true;
					this.ImageLocation = new Point(7, 5);
					this.ImageSize = new Size(110, 110);
					this.Size = new Size(125, 140);
					this.ButtonBottomMargin = 4;
					this.BackColor = Color.White;
				}
				this.Invalidate();
			}
		}
		
		
		/// <summary>
		/// Path used by view, save and rotation when the text of Img_Image.Tag is empty; save and
		/// right rotation also use it when Tag is null.
		/// </summary>
		public string ImgFileName = String.Empty;
		[EditorBrowsable(EditorBrowsableState.Always)]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Bindable(true)]
		private Object _Tag;
		/// <summary>
		/// The getter re-reads Img_Image.Tag on every call, so the PictureBox tag is the real
		/// store. The handlers below also write Img_Image.Tag directly.
		/// </summary>
		public Object Tag
		{
			get
			{
				_Tag = Img_Image.Tag;
				return _Tag;
			}
			set
			{
				_Tag = value;
				Img_Image.Tag = _Tag;
			}
		}
		
		private Image _Image;
		/// <summary>
		/// The setter goes through RefreshImage, so buttons and painting follow the new value. It
		/// does not raise ImageChanged.
		/// </summary>
		public System.Drawing.Image Image
		{
			get
			{
				return _Image;
			}
			set
			{
				_Image = value;
				RefreshImage();
			}
		} //Image

		private Image _DefaultImage;
		public System.Drawing.Image DefaultImage
		{
			get
			{
				return _DefaultImage;
			}
			set
			{
				_DefaultImage = value;
				RefreshImage();
			}
		} //Image par défaut
		
		//---- Image ----
		private Size _ImageSize = new Size(115, 115);
		/// <summary>
		/// The getter returns the stored size passed through GfxLib.Screen.Scale.Factor.ToSize, and
		/// OnPaint draws with that value. The setter stores the raw value and applies it unscaled
		/// to Img_Image.
		/// </summary>
		public System.Drawing.Size ImageSize
		{
			get
			{
				return GfxLib.Screen.Scale.Factor.ToSize(_ImageSize);
			}
			set
			{
				_ImageSize = value;
				Img_Image.Size = value;
			}
		}
		
		private Point _ImageLocation = new Point(10,11);
		public System.Drawing.Point ImageLocation
		{
			get
			{
				return GfxLib.Screen.Scale.Factor.ToPoint(_ImageLocation);
			}
			set
			{
				_ImageLocation = value;
				Img_Image.Location = value;
			}
		}
		
		private PictureBoxSizeMode _ImageSizeMode = PictureBoxSizeMode.CenterImage;
		public PictureBoxSizeMode ImageSizeMode
		{
			get
			{
				return _ImageSizeMode;
			}
			set
			{
				_ImageSizeMode = value;
				Img_Image.SizeMode = value;
			}
		}
		
		/// <summary>
		/// Target width and height handed to GfxLib.FormatImage.InRectPictureBox when a file is
		/// opened or scanned; it is never passed through the scale factor.
		/// </summary>
		private Size _BDImageSize = new Size(115, 115);
		public System.Drawing.Size BDImageSize
		{
			get
			{
				return _BDImageSize;
			}
			set
			{
				_BDImageSize = value;
			}
		}
		
		/// <summary>
		/// Starting folder given to CommonLib.Dialog.OpenImage.
		/// </summary>
		private string _DefaultImagesDir = "";
		public string DefaultImagesDir
		{
			get
			{
				return _DefaultImagesDir;
			}
			set
			{
				_DefaultImagesDir = value;
			}
		}
		
		/// <summary>
		/// The setter re-lays out the buttons at once. The getter returns the scaled value, which
		/// ControlsResize uses.
		/// </summary>
		private int _ButtonBottomMargin = 10;	//Taille en Pixels
		public int ButtonBottomMargin 
		{
			get
			{
				return GfxLib.Screen.Scale.Factor.ToInt(_ButtonBottomMargin);
			}
			set
			{
				_ButtonBottomMargin = value;
				ControlsResize();
			}
		}
		
		/// <summary>
		/// The empty string is replaced by "Sans titre", but null is stored as given. The value is
		/// the viewer title and the base of the suggested save name.
		/// </summary>
		private string _ImgText = String.Empty;
		public string ImgText
		{
			get
			{
				return _ImgText;
			}
			set
			{
				_ImgText = value;
				if (_ImgText == String.Empty)
				{
					_ImgText = "Sans titre";
				}
			}
		}
		
		[Description("Couleur des bords")]
		private Color _BorderColor = Color.Gray;
		public Color BorderColor
		{
			get
			{
				return _BorderColor;
			}
			set
			{
				_BorderColor = value;
				this.Invalidate();
			}
		}
		
		[Description("Visibilité des bords")]
		private bool _BorderVisible = false;
		public bool BorderVisible
		{
			get
			{
				return _BorderVisible;
			}
			set
			{
				_BorderVisible = value;
				this.Invalidate();
			}
		}
		
		/// <summary>
		/// One switch covers the context menu on both the control and Img_Image and the visibility
		/// of all four buttons.
		/// </summary>
		private bool _ShowContextMenuStrip = true;
		public bool ShowContextMenuStrip
		{
			get
			{
				return _ShowContextMenuStrip;
			}
			set
			{
				_ShowContextMenuStrip = value;
				if (_ShowContextMenuStrip == true)
				{
					this.ContextMenuStrip = ContextMenu;
					this.Img_Image.ContextMenuStrip = ContextMenu;
				}
				else
				{
					this.ContextMenuStrip = null;
					this.Img_Image.ContextMenuStrip = null;
				}
				Btn_Select.Visible  = _ShowContextMenuStrip;
				Btn_Scan.Visible    = _ShowContextMenuStrip;
				Btn_Delete.Visible  = _ShowContextMenuStrip;
				Btn_Show.Visible    = _ShowContextMenuStrip;
			}
		}
		
		/// <summary>
		/// Unlike ButtonBottomMargin, setting this does not re-lay out the buttons. The new value
		/// takes effect at the next ControlsResize, after a resize, a load or a margin change.
		/// </summary>
		[Description("Espace entre les boutons")]
		private int _ButtonSpace = 10;
		public int ButtonSpace
		{
			get
			{
				return GfxLib.Screen.Scale.Factor.ToInt(_ButtonSpace);
			}
			set
			{
				_ButtonSpace = value;
			}
		}

		/// <summary>
		/// Read each time the context menu opens, so a change applies to the next opening.
		/// </summary>
		private bool _CanImageRotation = false;
		public bool CanImageRotation
		{
			get
			{
				return _CanImageRotation;
			}
			set
			{
				_CanImageRotation = value;
			}
		}
		
		
		
		/// <summary>
		/// InitializeComponent sets AutoScaleMode to None at its end, so None is the mode left
		/// after construction.
		/// </summary>
		public Thumbs()
		{
		  AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		  InitializeComponent();
		
		  this.TabStop = false;
		  this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		}
		#region Events
		protected override void OnLoad(EventArgs e)
		{
		  base.OnLoad(e);
		  
			// Button sizes are scaled once here, before ControlsResize, because the layout reads
			// their Width and Height.
			Btn_Select.Size = GfxLib.Screen.Scale.Factor.ToSize(Btn_Select.Size);
			Btn_Scan.Size   = GfxLib.Screen.Scale.Factor.ToSize(Btn_Scan.Size);
			Btn_Delete.Size = GfxLib.Screen.Scale.Factor.ToSize(Btn_Delete.Size);
			Btn_Show.Size   = GfxLib.Screen.Scale.Factor.ToSize(Btn_Show.Size);
			ControlsState();
			ControlsResize();
		} //OnLoad

		protected override void OnResize(EventArgs e)
		{
		  base.OnResize(e);
		  ControlsResize();
		} //OnResize
	
		//Permet de savoir si une image est disponible ou non pour permettre ou pas la visualisation de l'image
		private void ControlsState()
		{
			// Only a user image enables Delete and Show; a DefaultImage alone leaves them
			// disabled.
			if (this._Image != null)
			{
				Btn_Delete.Enabled = true;
				Btn_Show.Enabled   = true;
			}
			else
			{
				Btn_Delete.Enabled = false;
				Btn_Show.Enabled   = false;
			}
		}
		
		//Changment de la taille des contrôles
		private void ControlsResize()
		{
		  // Buttons are bottom-aligned. For example, with Height 165, button height 20 and margin
		  // 10, Top is 165 - 20 - 10 = 135, the designer's own position.
		  Btn_Select.Top = this.Height - Btn_Select.Height - ButtonBottomMargin;
		  Btn_Scan.Top   = this.Height - Btn_Scan.Height - ButtonBottomMargin;
		  Btn_Delete.Top = this.Height - Btn_Delete.Height - ButtonBottomMargin;
		  Btn_Show.Top   = this.Height - Btn_Delete.Height - ButtonBottomMargin;
		
		  // With unscaled values, Width 135 and ButtonSpace 10, Milieu is 67. That gives
		  // Select.Left = 67 - 20 - 5 = 42, Scan.Left = 72, Show.Left = 42 - 20 - 10 = 12 and
		  // Delete.Left = 72 + 20 + 10 = 102.
		  int Milieu = this.Width / 2;
		  Btn_Select.Left = Milieu - Btn_Select.Width - (ButtonSpace / 2);
		  Btn_Scan.Left   = Milieu + (ButtonSpace / 2);
		
		  Btn_Show.Left   = Btn_Select.Left - Btn_Show.Width - ButtonSpace;
		  Btn_Delete.Left = Btn_Scan.Left + Btn_Scan.Width + ButtonSpace;
		} //ControlsResize
		#endregion
		
		/// <summary>
		/// Img_Image gets _Image if set, otherwise _DefaultImage. Button state and a repaint follow
		/// on every call.
		/// </summary>
		private void RefreshImage()
		{
		    if (_Image != null)
		    {
				Img_Image.Image = _Image;
		    }
		    else if (_DefaultImage != null)
		    {
				Img_Image.Image = _DefaultImage;
		    }
		    ControlsState();
		    this.Invalidate();
		} //RefreshImage
		
		protected override void OnPaint(PaintEventArgs e)
		{
		  // Each rectangle below is drawn with smoothing turned off and then restored, so its
		  // 1-pixel edges are not antialiased.
		  e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		  e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
		  e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		
		  this.SuspendLayout();
		
		  if (this.Appearance == Appearances.WebFlat)
		  {
				e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
				GfxLib.Draw.Rectangle(e.Graphics, new Rectangle(0, 0, this.Width, this.Height), new SolidBrush(this.BackColor), this.BackColor, 0);
				e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
		  }
		  
		  // The rectangle is one pixel smaller than the control, so the right and bottom lines
		  // land inside it. At 125x140 the border spans 0,0 to 124,139.
		  if (this.BorderVisible == true)
		  {
				e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
				e.Graphics.DrawRectangle(new Pen(this.BorderColor, 1), new Rectangle(0, 0, this.Width - 1, this.Height - 1));
				e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
		  }
		
		  // The image is drawn at the scaled ImageLocation and ImageSize getters. DefaultImage is
		  // drawn only when no user image is set.
		  System.Drawing.Image img = Image;
		  if (img == null) img = DefaultImage;
		  if (img != null)
		  {
				e.Graphics.DrawImage(img, ImageLocation.X, ImageLocation.Y, ImageSize.Width, ImageSize.Height);
		  }
		
		  this.ResumeLayout(true);
		} //OnPaint
		
		
		#region Events Menu
		private void ContextMenu_Img_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Open and Scan are always enabled. Delete, Show, Save, Email and both rotations
			// follow whether _Image is set, and the rotation items are shown only when
			// CanImageRotation is true.
			this.MenuStrip_Img_Open.Enabled = true;
			this.MenuStrip_Img_Scan.Enabled = this.MenuStrip_Img_Open.Enabled;
			
			if (this._Image != null)
			{
				this.MenuStrip_Img_Delete.Enabled = true;
			}
			else
			{
				this.MenuStrip_Img_Delete.Enabled = false;
			}
			this.MenuStrip_Img_Show.Enabled = this.MenuStrip_Img_Delete.Enabled;
			this.MenuStrip_Img_Save.Enabled = this.MenuStrip_Img_Delete.Enabled;
			this.MenuStrip_Img_Email.Enabled = this.MenuStrip_Img_Delete.Enabled;
			this.MenuStrip_Img_LeftRotation.Enabled = this.MenuStrip_Img_Delete.Enabled;
			this.MenuStrip_Img_RightRotation.Enabled = this.MenuStrip_Img_Delete.Enabled;

			if (this.CanImageRotation)
			{
				MenuStrip_Img_Separator_Rotation.Visible = true;
				MenuStrip_Img_LeftRotation.Visible  = true;
				MenuStrip_Img_RightRotation.Visible = true;
				
			}
			else
			{
				MenuStrip_Img_Separator_Rotation.Visible = false;
				MenuStrip_Img_LeftRotation.Visible  = false;
				MenuStrip_Img_RightRotation.Visible = false;
			}
		} //ContextMenu_Img_Opening
		
		/// <summary>
		/// A click on the control opens the file picker only while no image is set; otherwise it
		/// does nothing.
		/// </summary>
		private void Thumbs_Click(object sender, EventArgs e)
		{
			if (this.Image == null)
			{
				MenuStrip_Img_Open_Click(sender, e);
			}
		}
		
		private void MenuStrip_Img_Open_Click(object sender, System.EventArgs e)
		{
			// An empty result from the dialog means nothing was chosen, and the handler does
			// nothing.
			string NewImg = CommonLib.Dialog.OpenImage(String.Empty, String.Empty, DefaultImagesDir);
			if (NewImg != "")
			{
				GfxLib.FormatImage.InRectPictureBox(Img_Image, Color.White, BDImageSize.Width, BDImageSize.Height, NewImg, null);
				// _Image is assigned directly instead of through Image, so RefreshImage does not
				// run. The handler calls ControlsState, raises ImageChanged and repaints itself.
				_Image = Img_Image.Image;
				ControlsState();
				OnImageChanged(e);
				this.Invalidate();
			}
		} //MenuStrip_Img_Open_Click
		
		private void MenuStrip_Img_Delete_Click(object sender, System.EventArgs e)
		{
			// On Yes, Image = null runs RefreshImage. Tag is then replaced by "-", so the previous
			// path no longer sits in Img_Image.Tag.
			if (System.Windows.Forms.MessageBox.Show("Souhaitez-vous supprimer cette image ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				this.Image = null;
				Img_Image.Tag = "-";
				OnImageChanged(e);
				this.Invalidate();
			}
		} //MenuStrip_Img_Delete_Click
		
		private void MenuStrip_Img_Show_Click(object sender, System.EventArgs e)
		{			
			// Wired to Btn_Show and to double-clicks on the control and on Img_Image. It needs
			// both a user image and a non-null Tag, and the viewer receives the Tag text, or
			// ImgFileName when that text is empty.
			if (_Image != null && Img_Image.Tag != null)
			{
				string ImgFile = ImgFileName;
				if (Img_Image.Tag.ToString().Length != 0)
				{
					ImgFile = Img_Image.Tag.ToString();
				}
				
				if (_Image != null)
				{
					CommonForm.Dialog.ViewDocumentImg_.Show(ImgText, ImgFile);
				}
			}
		} //MenuStrip_Img_Show_Click
		
		private void MenuStrip_Img_Scan_Click(object sender, System.EventArgs e)
		{
			// The temporary "_ImgTemp.jpg" file is deleted first, before the selection dialog
			// opens.
			CommonLib.Files.DeleteExistingFile(System.IO.Path.GetTempPath() + "_ImgTemp.jpg");
			
			// After the dialog, the steps are the same as MenuStrip_Img_Open_Click.
			string NewImg = CommonForm.Dialog.SelectImage.Show();
			if (NewImg != "")
			{
				GfxLib.FormatImage.InRectPictureBox(Img_Image, Color.White, BDImageSize.Width, BDImageSize.Height, NewImg, null);
				_Image = Img_Image.Image;
				ControlsState();
				OnImageChanged(e);
				this.Invalidate();
			}
		} //MenuStrip_Img_Scan_Click
		
		private void MenuStrip_Img_Save_Click(object sender, System.EventArgs e)
		{
			// The file on disk is copied, not _Image re-encoded. When the source path does not
			// exist, an error box is shown instead.
			string OriFile = ImgFileName;
			if (Img_Image.Tag != null && Img_Image.Tag.ToString().Length != 0)
			{
				OriFile = Img_Image.Tag.ToString();
			}
			
			if (System.IO.File.Exists(OriFile))
			{
				// Special characters in ImgText become underscores to form the suggested file
				// name.
				string FTxt = CommonLib.Strings.SpecCharReplaceByUnderScore(ImgText);
				FTxt = CommonLib.Dialog.SaveImage(FTxt);
				if (FTxt != "")
				{
					// The dialog has already asked before replacing an existing file.
					System.IO.File.Copy(OriFile, FTxt, true);
					return;
				}
			}
			else
			{
				MessageBox.Show("Le fichier '" + OriFile + "' a sans doute été supprimé manuellement et n'est plus accessible.", "IMPOSSIBLE D''ENREGISTRER L''IMAGE !", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		} //MenuStrip_Img_Save_Click
		
		private void MenuStrip_Img_LeftRotation_Click(object sender, System.EventArgs e)
		{
			// Needs both _Image and a non-null Tag.
			if (_Image != null && Img_Image.Tag != null)
			{
				// The in-memory image turns 270° clockwise (90° to the left). BeforeRotation fires
				// after that and before the file is rewritten.
				_Image.RotateFlip(System.Drawing.RotateFlipType.Rotate270FlipNone);
				this.OnBeforeRotation(e);
				String ImgFile = this.ImgFileName;
				MessageBox.Show(ImgFile + " - " + Img_Image.Tag.ToString());
				if (Img_Image.Tag.ToString().Length != 0)
				{
					ImgFile = Img_Image.Tag.ToString();
				}

				// The same rotation is applied to the file, with the JPEG quality taken from
				// ScannerLib.Config.AppScannerSettings. AfterRotation fires only after this step.
				GfxLib.Images.Rotation(ImgFile, RotateFlipType.Rotate270FlipNone, ScannerLib.Config.AppScannerSettings.JpegQuality);
				
				ControlsState();
				this.OnAfterRotation(e);
				this.Invalidate();
			}
		} //MenuStrip_Img_LeftRotation_Click
	
		private void MenuStrip_Img_RightRotation_Click(object sender, System.EventArgs e)
		{
			// Same order as the left rotation with Rotate90FlipNone. Here only the image is
			// required, and a null Tag falls back to ImgFileName.
			if (Image != null)
			{
				this.Image.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
				this.OnBeforeRotation(e);
				String ImgFile = this.ImgFileName;
				if (Img_Image.Tag != null && Img_Image.Tag.ToString().Length != 0)
				{
					ImgFile = Img_Image.Tag.ToString();
				}
				
				GfxLib.Images.Rotation(ImgFile, RotateFlipType.Rotate90FlipNone, ScannerLib.Config.AppScannerSettings.JpegQuality);
				
				ControlsState();
				this.OnAfterRotation(e);
				this.Invalidate();
			}
		} //MenuStrip_Img_RightRotation_Click
		
		private void MenuStrip_Img_Email_Click(object sender, System.EventArgs e)
		{
		}
		#endregion
		
		#region Events Control
		public delegate void ImageChangedHandler(object sender, System.EventArgs e);
		/// <summary>
		/// Raised by the open, scan and delete handlers with their own EventArgs, never by the
		/// Image setter.
		/// </summary>
		public event ImageChangedHandler ImageChanged;
		protected virtual void OnImageChanged(System.EventArgs e)
		{
		    if (ImageChanged != null)
		    {
				ImageChanged(this, e);
		    }
		} //OnImageChanged
		
		/// <summary>
		/// Raised around both rotation handlers, before the file is rewritten.
		/// </summary>
		public event System.EventHandler BeforeRotation;
		protected virtual void OnBeforeRotation (System.EventArgs e)
		{
			if (BeforeRotation != null)
			{
				BeforeRotation(this, e);
			}
		}
		
		/// <summary>
		/// Raised once both the in-memory image and the file are rotated.
		/// </summary>
		public event System.EventHandler AfterRotation;
		protected virtual void OnAfterRotation (System.EventArgs e)
		{
			if (AfterRotation != null)
			{
				AfterRotation(this, e);
			}
		}
		#endregion
		
		#region Code généré par le Concepteur de composants
		
		/// <summary> 
		/// Libération des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The container holds the context menu and the tooltip created with it in
				// InitializeComponent.
				if(components != null)
	      		{
					components.Dispose();
		      	}
			}
			base.Dispose( disposing );
		}
		
		#region Code généré par le Concepteur de composants
		
		/// <summary> 
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Thumbs));
			this.Img_Image = new System.Windows.Forms.PictureBox();
			this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MenuStrip_Img_Open = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStrip_Img_Scan = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStrip_Img_Delete = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuStrip_Img_Show = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStrip_Img_Save = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStrip_Img_Separator_Rotation = new System.Windows.Forms.ToolStripSeparator();
			this.MenuStrip_Img_LeftRotation = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStrip_Img_RightRotation = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuStrip_Img_Email = new System.Windows.Forms.ToolStripMenuItem();
			this.Btn_Show = new ImageBtn();
			this.Btn_Delete = new ImageBtn();
			this.Btn_Select = new ImageBtn();
			this.Btn_Scan = new ImageBtn();
			this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.Img_Image)).BeginInit();
			this.ContextMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// Img_Image
			// 
			this.Img_Image.BackColor = System.Drawing.Color.Transparent;
			this.Img_Image.ContextMenuStrip = this.ContextMenu;
			this.Img_Image.ErrorImage = null;
			this.Img_Image.InitialImage = null;
			this.Img_Image.Location = new System.Drawing.Point(10, 10);
			this.Img_Image.Margin = new System.Windows.Forms.Padding(0);
			this.Img_Image.Name = "Img_Image";
			this.Img_Image.Size = new System.Drawing.Size(115, 115);
			this.Img_Image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.Img_Image.TabIndex = 58;
			this.Img_Image.TabStop = false;
			this.Img_Image.Visible = false;
			this.Img_Image.DoubleClick += new System.EventHandler(this.MenuStrip_Img_Show_Click);
			// 
			// ContextMenu
			// 
			this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuStrip_Img_Open,
            this.MenuStrip_Img_Scan,
            this.MenuStrip_Img_Delete,
            this.toolStripMenuItem1,
            this.MenuStrip_Img_Show,
            this.MenuStrip_Img_Save,
            this.MenuStrip_Img_Separator_Rotation,
            this.MenuStrip_Img_RightRotation,
            this.MenuStrip_Img_LeftRotation,
            this.toolStripMenuItem2,
            this.MenuStrip_Img_Email});
			this.ContextMenu.Name = "ContextMenu_Img";
			this.ContextMenu.Size = new System.Drawing.Size(207, 220);
			this.ContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Img_Opening);
			// 
			// MenuStrip_Img_Open
			// 
			this.MenuStrip_Img_Open.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Img_Open.Image")));
			this.MenuStrip_Img_Open.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.MenuStrip_Img_Open.Name = "MenuStrip_Img_Open";
			this.MenuStrip_Img_Open.Size = new System.Drawing.Size(206, 22);
			this.MenuStrip_Img_Open.Text = "&Sélectionner";
			this.MenuStrip_Img_Open.Click += new System.EventHandler(this.MenuStrip_Img_Open_Click);
			// 
			// MenuStrip_Img_Scan
			// 
			this.MenuStrip_Img_Scan.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Img_Scan.Image")));
			this.MenuStrip_Img_Scan.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.MenuStrip_Img_Scan.Name = "MenuStrip_Img_Scan";
			this.MenuStrip_Img_Scan.Size = new System.Drawing.Size(206, 22);
			this.MenuStrip_Img_Scan.Text = "&Numériser";
			this.MenuStrip_Img_Scan.Click += new System.EventHandler(this.MenuStrip_Img_Scan_Click);
			// 
			// MenuStrip_Img_Delete
			// 
			this.MenuStrip_Img_Delete.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Img_Delete.Image")));
			this.MenuStrip_Img_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.MenuStrip_Img_Delete.Name = "MenuStrip_Img_Delete";
			this.MenuStrip_Img_Delete.Size = new System.Drawing.Size(206, 22);
			this.MenuStrip_Img_Delete.Text = "S&upprimer";
			this.MenuStrip_Img_Delete.Click += new System.EventHandler(this.MenuStrip_Img_Delete_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(203, 6);
			// 
			// MenuStrip_Img_Show
			// 
			this.MenuStrip_Img_Show.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Img_Show.Image")));
			this.MenuStrip_Img_Show.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.MenuStrip_Img_Show.Name = "MenuStrip_Img_Show";
			this.MenuStrip_Img_Show.Size = new System.Drawing.Size(206, 22);
			this.MenuStrip_Img_Show.Text = "&Visualiser";
			this.MenuStrip_Img_Show.Click += new System.EventHandler(this.MenuStrip_Img_Show_Click);
			// 
			// MenuStrip_Img_Save
			// 
			this.MenuStrip_Img_Save.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Img_Save.Image")));
			this.MenuStrip_Img_Save.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.MenuStrip_Img_Save.Name = "MenuStrip_Img_Save";
			this.MenuStrip_Img_Save.Size = new System.Drawing.Size(206, 22);
			this.MenuStrip_Img_Save.Text = "&Enregistrer sous ...";
			this.MenuStrip_Img_Save.Click += new System.EventHandler(this.MenuStrip_Img_Save_Click);
			// 
			// MenuStrip_Img_Separator_Rotation
			// 
			this.MenuStrip_Img_Separator_Rotation.Name = "MenuStrip_Img_Separator_Rotation";
			this.MenuStrip_Img_Separator_Rotation.Size = new System.Drawing.Size(203, 6);
			// 
			// MenuStrip_Img_LeftRotation
			// 
			this.MenuStrip_Img_LeftRotation.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Img_LeftRotation.Image")));
			this.MenuStrip_Img_LeftRotation.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.MenuStrip_Img_LeftRotation.Name = "MenuStrip_Img_LeftRotation";
			this.MenuStrip_Img_LeftRotation.Size = new System.Drawing.Size(206, 22);
			this.MenuStrip_Img_LeftRotation.Text = "Rotation de 90° à &gauche";
			this.MenuStrip_Img_LeftRotation.Click += new System.EventHandler(this.MenuStrip_Img_LeftRotation_Click);
			// 
			// MenuStrip_Img_RightRotation
			// 
			this.MenuStrip_Img_RightRotation.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Img_RightRotation.Image")));
			this.MenuStrip_Img_RightRotation.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.MenuStrip_Img_RightRotation.Name = "MenuStrip_Img_RightRotation";
			this.MenuStrip_Img_RightRotation.Size = new System.Drawing.Size(206, 22);
			this.MenuStrip_Img_RightRotation.Text = "Rotation de 90° à &droite";
			this.MenuStrip_Img_RightRotation.Click += new System.EventHandler(this.MenuStrip_Img_RightRotation_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(203, 6);
			this.toolStripMenuItem2.Visible = false;
			// 
			// MenuStrip_Img_Email
			// 
			this.MenuStrip_Img_Email.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Img_Email.Image")));
			this.MenuStrip_Img_Email.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.MenuStrip_Img_Email.Name = "MenuStrip_Img_Email";
			this.MenuStrip_Img_Email.Size = new System.Drawing.Size(206, 22);
			this.MenuStrip_Img_Email.Text = "Envoyer par e&mail";
			this.MenuStrip_Img_Email.Visible = false;
			this.MenuStrip_Img_Email.Click += new System.EventHandler(this.MenuStrip_Img_Email_Click);
			// 
			// Btn_Show
			// 
			this.Btn_Show.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Show.BlinkImage = null;
			this.Btn_Show.Checked = false;
			this.Btn_Show.CheckedImage = null;
			this.Btn_Show.CheckedToolTip = "";
			this.Btn_Show.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Show.DisableImageAlpha = -100;
			this.Btn_Show.EnabledLeaveTimer = false;
			this.Btn_Show.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Show.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Show.Image")));
			this.Btn_Show.ImageAlpha = -20;
			this.Btn_Show.ImageBlink = false;
			this.Btn_Show.ImageBlinkInterval = 700;
			this.Btn_Show.ImageGrey = false;
			this.Btn_Show.ImageGreyAlpha = -80;
			this.Btn_Show.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Show.ImageShadowAlpha = -150;
			this.Btn_Show.ImageShadowWidth = 1;
			this.Btn_Show.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Show.Location = new System.Drawing.Point(10, 135);
			this.Btn_Show.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Show.Name = "Btn_Show";
			this.Btn_Show.OverImage = null;
			this.Btn_Show.OverImageAlpha = 0;
			this.Btn_Show.OverImageGrey = false;
			this.Btn_Show.OverImageGreyAlpha = -80;
			this.Btn_Show.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Show.OverImageShadowAlpha = -150;
			this.Btn_Show.OverImageShadowWidth = 1;
			this.Btn_Show.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Show.PressImage = null;
			this.Btn_Show.PressImageAlpha = 0;
			this.Btn_Show.PressImageGrey = false;
			this.Btn_Show.PressImageGreyAlpha = -80;
			this.Btn_Show.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Show.PressImageShadowAlpha = -150;
			this.Btn_Show.PressImageShadowWidth = 0;
			this.Btn_Show.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Show.SecondImage = null;
			this.Btn_Show.SecondImageBlink = false;
			this.Btn_Show.SecondImageBlinkInterval = 700;
			this.Btn_Show.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Show.SecondImageVisible = true;
			this.Btn_Show.Size = new System.Drawing.Size(20, 20);
			this.Btn_Show.StretchImage = false;
			this.Btn_Show.TabIndex = 208;
			this.Btn_Show.TabStop = false;
			this.Btn_Show.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Show.TextBlink = false;
			this.Btn_Show.TextBlinkInterval = 700;
			this.Btn_Show.TextColor = System.Drawing.Color.Black;
			this.Btn_Show.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Show.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Show.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Show.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Show.TextShadowDepth = 1;
			this.Btn_Show.TextShape = true;
			this.Btn_Show.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Show.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Show.TextShapeShadowDepth = 1;
			this.Btn_Show.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
						this.ToolTip_Std.SetToolTip(this.Btn_Show, "Visualiser");
			this.Btn_Show.UnCheckedToolTip = "";
			this.Btn_Show.Click += new System.EventHandler(this.MenuStrip_Img_Show_Click);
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
			this.Btn_Delete.EnabledLeaveTimer = false;
			this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Delete.Image")));
			this.Btn_Delete.ImageAlpha = -20;
			this.Btn_Delete.ImageBlink = false;
			this.Btn_Delete.ImageBlinkInterval = 700;
			this.Btn_Delete.ImageGrey = false;
			this.Btn_Delete.ImageGreyAlpha = -80;
			this.Btn_Delete.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Delete.ImageShadowAlpha = -150;
			this.Btn_Delete.ImageShadowWidth = 1;
			this.Btn_Delete.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Delete.Location = new System.Drawing.Point(93, 135);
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
			this.Btn_Delete.Size = new System.Drawing.Size(20, 20);
			this.Btn_Delete.StretchImage = false;
			this.Btn_Delete.TabIndex = 206;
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
						this.ToolTip_Std.SetToolTip(this.Btn_Delete, "Retirer l\'image");
			this.Btn_Delete.UnCheckedToolTip = "";
			this.Btn_Delete.Click += new System.EventHandler(this.MenuStrip_Img_Delete_Click);
			// 
			// Btn_Select
			// 
			this.Btn_Select.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Select.BlinkImage = null;
			this.Btn_Select.Checked = false;
			this.Btn_Select.CheckedImage = null;
			this.Btn_Select.CheckedToolTip = "";
			this.Btn_Select.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Select.DisableImageAlpha = -100;
			this.Btn_Select.EnabledLeaveTimer = false;
			this.Btn_Select.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Select.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Select.Image")));
			this.Btn_Select.ImageAlpha = -20;
			this.Btn_Select.ImageBlink = false;
			this.Btn_Select.ImageBlinkInterval = 700;
			this.Btn_Select.ImageGrey = false;
			this.Btn_Select.ImageGreyAlpha = -80;
			this.Btn_Select.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Select.ImageShadowAlpha = -150;
			this.Btn_Select.ImageShadowWidth = 1;
			this.Btn_Select.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Select.Location = new System.Drawing.Point(40, 135);
			this.Btn_Select.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Select.Name = "Btn_Select";
			this.Btn_Select.OverImage = null;
			this.Btn_Select.OverImageAlpha = 0;
			this.Btn_Select.OverImageGrey = false;
			this.Btn_Select.OverImageGreyAlpha = -80;
			this.Btn_Select.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Select.OverImageShadowAlpha = -150;
			this.Btn_Select.OverImageShadowWidth = 1;
			this.Btn_Select.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Select.PressImage = null;
			this.Btn_Select.PressImageAlpha = 0;
			this.Btn_Select.PressImageGrey = false;
			this.Btn_Select.PressImageGreyAlpha = -80;
			this.Btn_Select.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Select.PressImageShadowAlpha = -150;
			this.Btn_Select.PressImageShadowWidth = 0;
			this.Btn_Select.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Select.SecondImage = null;
			this.Btn_Select.SecondImageBlink = false;
			this.Btn_Select.SecondImageBlinkInterval = 700;
			this.Btn_Select.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Select.SecondImageVisible = true;
			this.Btn_Select.Size = new System.Drawing.Size(20, 20);
			this.Btn_Select.StretchImage = false;
			this.Btn_Select.TabIndex = 205;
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
						this.ToolTip_Std.SetToolTip(this.Btn_Select, "Sélectionner un \r\nfichier image");
			this.Btn_Select.UnCheckedToolTip = "";
			this.Btn_Select.Click += new System.EventHandler(this.MenuStrip_Img_Open_Click);
			// 
			// Btn_Scan
			// 
			this.Btn_Scan.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Scan.BlinkImage = null;
			this.Btn_Scan.Checked = false;
			this.Btn_Scan.CheckedImage = null;
			this.Btn_Scan.CheckedToolTip = "";
			this.Btn_Scan.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Scan.DisableImageAlpha = -100;
			this.Btn_Scan.EnabledLeaveTimer = false;
			this.Btn_Scan.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Scan.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Scan.Image")));
			this.Btn_Scan.ImageAlpha = -20;
			this.Btn_Scan.ImageBlink = false;
			this.Btn_Scan.ImageBlinkInterval = 700;
			this.Btn_Scan.ImageGrey = false;
			this.Btn_Scan.ImageGreyAlpha = -80;
			this.Btn_Scan.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Scan.ImageShadowAlpha = -150;
			this.Btn_Scan.ImageShadowWidth = 1;
			this.Btn_Scan.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Scan.Location = new System.Drawing.Point(66, 135);
			this.Btn_Scan.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Scan.Name = "Btn_Scan";
			this.Btn_Scan.OverImage = null;
			this.Btn_Scan.OverImageAlpha = 0;
			this.Btn_Scan.OverImageGrey = false;
			this.Btn_Scan.OverImageGreyAlpha = -80;
			this.Btn_Scan.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Scan.OverImageShadowAlpha = -150;
			this.Btn_Scan.OverImageShadowWidth = 1;
			this.Btn_Scan.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Scan.PressImage = null;
			this.Btn_Scan.PressImageAlpha = 0;
			this.Btn_Scan.PressImageGrey = false;
			this.Btn_Scan.PressImageGreyAlpha = -80;
			this.Btn_Scan.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Scan.PressImageShadowAlpha = -150;
			this.Btn_Scan.PressImageShadowWidth = 0;
			this.Btn_Scan.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Scan.SecondImage = null;
			this.Btn_Scan.SecondImageBlink = false;
			this.Btn_Scan.SecondImageBlinkInterval = 700;
			this.Btn_Scan.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Scan.SecondImageVisible = true;
			this.Btn_Scan.Size = new System.Drawing.Size(20, 20);
			this.Btn_Scan.StretchImage = false;
			this.Btn_Scan.TabIndex = 204;
			this.Btn_Scan.TabStop = false;
			this.Btn_Scan.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Scan.TextBlink = false;
			this.Btn_Scan.TextBlinkInterval = 700;
			this.Btn_Scan.TextColor = System.Drawing.Color.Black;
			this.Btn_Scan.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Scan.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Scan.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Scan.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Scan.TextShadowDepth = 1;
			this.Btn_Scan.TextShape = true;
			this.Btn_Scan.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Scan.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Scan.TextShapeShadowDepth = 1;
			this.Btn_Scan.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
						this.ToolTip_Std.SetToolTip(this.Btn_Scan, "Numériser\r\nune image");
			this.Btn_Scan.UnCheckedToolTip = "";
			this.Btn_Scan.Click += new System.EventHandler(this.MenuStrip_Img_Scan_Click);
			// 
			// Thumbs
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ContextMenuStrip = this.ContextMenu;
			this.Controls.Add(this.Btn_Show);
			this.Controls.Add(this.Btn_Delete);
			this.Controls.Add(this.Btn_Select);
			this.Controls.Add(this.Btn_Scan);
			this.Controls.Add(this.Img_Image);
			this.DoubleBuffered = true;
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "Thumbs";
			this.Size = new System.Drawing.Size(135, 165);
			this.Click += new System.EventHandler(this.Thumbs_Click);
			this.DoubleClick += new System.EventHandler(this.MenuStrip_Img_Show_Click);
			((System.ComponentModel.ISupportInitialize)(this.Img_Image)).EndInit();
			this.ContextMenu.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Stays hidden; it holds the loaded image and the file path in its Tag, and OnPaint draws
		/// the image instead.
		/// </summary>
		private System.Windows.Forms.PictureBox Img_Image;
		private System.Windows.Forms.ContextMenuStrip ContextMenu;
		private System.Windows.Forms.ToolStripMenuItem MenuStrip_Img_Open;
		private System.Windows.Forms.ToolStripMenuItem MenuStrip_Img_Scan;
		private System.Windows.Forms.ToolStripMenuItem MenuStrip_Img_Delete;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem MenuStrip_Img_Show;
		private System.Windows.Forms.ToolStripMenuItem MenuStrip_Img_Save;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem MenuStrip_Img_Email;
		private System.Windows.Forms.ToolTip ToolTip_Std;
		internal ImageBtn Btn_Scan;
		internal ImageBtn Btn_Select;
		internal ImageBtn Btn_Delete;
		internal ImageBtn Btn_Show;
		private System.Windows.Forms.ToolStripSeparator MenuStrip_Img_Separator_Rotation;
		private System.Windows.Forms.ToolStripMenuItem MenuStrip_Img_LeftRotation;
		private System.Windows.Forms.ToolStripMenuItem MenuStrip_Img_RightRotation;
		
		#endregion
	}
}
