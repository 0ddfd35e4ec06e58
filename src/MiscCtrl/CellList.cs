/*
 * Implements a scrolling list control that does not paint item content itself. Each visible row
 * gets a rectangle and is handed to CellPainting handlers, while the control paints only selection
 * highlights, a thin scroll bar and optional edge shadow images. Items are id and name pairs kept
 * in Item.Collection. SelectedIndex, SelectedId and SelectedName are three views of one selection,
 * and every change to it goes through the SelectedIndex setter, which raises
 * BeforeSelectionChanged and SelectionChanged. FirstIndexVisible holds the scroll position: the
 * wheel, the keys, scroll bar clicks and left-button drags rewrite it and then invalidate, and
 * OnPaint redraws from that row down.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using Drawing2D = System.Drawing.Drawing2D;
namespace MiscCtrl
{
	/// <summary>
	/// Liste d'objet avec gestion de défillement
	/// </summary>
	[ToolboxBitmap(typeof(TabControl))]
	public class CellList : UserControl
	{
		#region Structures

		/// <summary>
		/// Paramètres de l'object CellList.Item
		/// </summary>
		public class Item
		{
			/// <summary>
			/// Item carries no data of its own; it only groups the Object element type and the
			/// Collection that holds the list's rows.
			/// </summary>
			public Item() {}

			/// <summary>
			/// Conteneur de CellList.Item
			/// </summary>
			public class Object
			{
				#region Publics
				/// <summary>
				/// Identificateur interne de l'item
				/// </summary>
				public int Id { get { return _Id; } set { _Id = value; } }
				/// <summary>
				/// Nom de l'item
				/// </summary>
				public string Name { get { return _Name; } set { _Name = value; } }
				#endregion
				#region Privates
				/// <summary>
				/// A new Object starts with id -1 and name "Item" until the constructor or the
				/// properties replace them.
				/// </summary>
				[Description("Identifiant")]
				private int _Id = -1;
				[Description("Nom")]
				private string _Name = "Item";
				#endregion

				#region Constructeurs
				public Object() {}
				/// <summary>
				/// The parameters share the field names, so the values are assigned through the Id
				/// and Name properties to reach the fields.
				/// </summary>
				public Object(int _Id, string _Name)
				{
					this.Id = _Id; this.Name = _Name;
				}
				#endregion
				#region Function
				public string ToString() { return Name; }
				#endregion
			}

			/// <summary>
			/// Backs CellList.Items; its Add and Insert overloads return the new element count
			/// rather than the position of the added element.
			/// </summary>
			public class Collection : List<Object>
			{
				#region Fonctions
				/// <summary>
				/// Passing an empty name makes the two-argument overload generate one.
				/// </summary>
				public int Add(int _Id) { return Add(_Id, ""); }
				public int Add(int _Id, string _Name)
				{
					// The generated name uses the count before insertion: with two items already
					// present, Add(9) creates an item named "Cell2".
					if (_Name == "") _Name = "Cell" + Count.ToString();
					// Passing an Object picks the inherited List Add, so this call does not
					// recurse into the int overload.
					this.Add(new Object(_Id, _Name));
					// The first Add on an empty collection returns 1, which is one past the new
					// item's index.
					return Count;
				}
				public int Insert(int _Index, int _Id) { return Insert(_Index, _Id, ""); }
				/// <summary>
				/// Unlike Add, an empty name is stored as given here and no "Cell" name is
				/// generated.
				/// </summary>
				public int Insert(int _Index, int _Id, string _Name)
				{
					this.Insert(_Index, new Object(_Id, _Name));
					return Count;
				}
				#endregion
			}
		}

		/// <summary>
		/// Type de style pour la sélection ou le survol
		/// </summary>
		public enum Style
		{
			/// <summary>
			/// None draws nothing, Full fills the whole cell, LeftLine and RightLine fill a strip
			/// SelectionLineWidth wide on that side, and LeftRightLines draws both strips.
			/// </summary>
			None,
			Full,
			LeftLine,
			RightLine,
			LeftRightLines
		}

		[Description("Action lors de l'utilisation de la roulette de la souris (changement de sélection ou défillement de la liste)")]
		public enum WheelAction
		{
			/// <summary>
			/// With Selection, each wheel notch moves the selected item up or down by one through
			/// MoveIndex.
			/// </summary>
			Selection,
			/// <summary>
			/// With Scroll, each wheel notch moves FirstIndexVisible by one row and leaves the
			/// selection as it is.
			/// </summary>
			Scroll
		}

		#endregion
		#region Delegates

		/// <summary>
		/// Signature of the CellPainting event, which is raised once per drawn row during OnPaint.
		/// </summary>
		public delegate void CellPaintingEventHandler(object sender, CellPaintingEventArgs e);

		#endregion
		#region Publics

		/// <summary>
		/// Propriétés des ombres
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Ctrls.Properties.Shadow Shadow { get { return _Shadow; } set { _Shadow = value; } }
		/// <summary>
		/// Espacement entre l'image et le texte
		/// </summary>
		public int ImageTextSpacing { get { return GfxLib.Screen.SetScaleFactor(_ImageTextSpacing); } set { _ImageTextSpacing = value; } }
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Item.Collection Items { get { return _Items; } set { _Items = value; Refresh(); } }
		/// <summary>
		/// Hauteur des cellules en pixel
		/// </summary>
		public int ItemsHeight { get { return GfxLib.Screen.SetScaleFactor(_ItemsHeight); } set { _ItemsHeight = value; } }
		/// <summary>
		/// Retourne ou indique la qualité de rendu du texte
		/// </summary>
		public TextRenderingHint TextRendering { get { return _TextRendering; } set { _TextRendering = value; if (!DesignMode) Refresh(); } }
		/// <summary>
		/// Retourne ou indique l'index de l'élément sélectionné 
		/// </summary>
		public int SelectedIndex
		{
			// The stored index is returned without a range check; GetIdFromIndex and
			// GetNameFromIndex turn an out-of-range value into -1 or "".
			get { return _SelectedIndex; }
			set
			{
				// Handlers of BeforeSelectionChanged still see the old index, because the new
				// value is stored only after this call.
				if (Enabled == true) OnBeforeSelectionChanged(new EventArgs());
				// Both events fire on every assignment, even when the value does not change, but
				// only while the control is Enabled.
				_SelectedIndex = value;
				this.Invalidate();
				if (Enabled == true) OnSelectionChanged(new EventArgs());
			}
		}
		/// <summary>
		/// Retourne ou indique l'identifiant de l'élément sélectionné
		/// </summary>
		public int SelectedId
		{
			// With no selection (-1), this returns -1.
			get { return GetIdFromIndex(SelectedIndex); }
			set
			{
				_SelectedId = value;
				// Lookup returns the first item with that id. If none matches, the first item is
				// selected; on an empty list the selection is left untouched.
				int _Index = GetIndexFromId(value);
				if (_Index != -1) SelectedIndex = _Index;
				else if (Items.Count > 0) SelectedIndex = 0;
			}
		}
		/// <summary>
		/// Retourne ou indique le nom de l'élément sélectionné
		/// </summary>
		public string SelectedName
		{
			get { return GetNameFromIndex(SelectedIndex); }
			// If no item has that name, the selection is not changed, unlike SelectedId, which
			// falls back to index 0.
			set { _SelectedName = value; int _Index = GetIndexFromName(value); if (_Index != -1) SelectedIndex = _Index; }
		}
		public Color SelectionColor { get { return _SelectionColor; } set { _SelectionColor = value; } }
		public Color OverColor { get { return _OverColor; } set { _OverColor = value; } }
		/// <summary>
		/// Retourne ou indique la valeur en pixel de la barre de défilement
		/// </summary>
		public int ScrollBarWidth { get { return GfxLib.Screen.SetScaleFactor(_ScrollBarWidth); } set { _ScrollBarWidth = value; this.Invalidate(); } }
		/// <summary>
		/// Retourne ou indique la couleur de fond de la barre de défilement
		/// </summary>
		public Color ScrollBarColor { get { return _ScrollBarColor; } set { _ScrollBarColor = value; } }
		/// <summary>
		/// Retourne ou indique la couleur du curseur de la barre de défilement
		/// </summary>
		public Color ScrollBarCursorColor { get { return _ScrollBarCursorColor; } set { _ScrollBarCursorColor = value; } }
		/// <summary>
		/// Retourne ou indique la couleur lors du passage du curseur de la souris
		/// </summary>
		public Color ScrollBarOverCursorColor { get { return _ScrollBarOverCursorColor; } set { _ScrollBarOverCursorColor = value; } }
		/// <summary>
		/// Retourne ou indique l'action du roulement de la souris
		/// </summary>
		public WheelAction MouseWheelAction { get { return _MouseWheelAction; } set { _MouseWheelAction = value; } }
		/// <summary>
		/// Retourne ou indique si le déplacement dans les items est possible
		/// </summary>
		public bool ScrollMouseMoveWithLeftBtn { get { return _ScrollMouseMoveWithLeftBtn; } set { _ScrollMouseMoveWithLeftBtn = value; } }
		/// <summary>
		/// Indique le type de style de la sélection 
		/// </summary>
		public Style SelectionStyle { get { return _SelectionStyle; } set { _SelectionStyle = value; } }
		/// <summary>
		/// Indique le type de style lors du passage du curseur de la souris 
		/// </summary>
		public Style OverStyle { get { return _OverStyle; } set { _OverStyle = value; } }
		/// <summary>
		/// Retourne ou indique la largeur de la ligne marquant la sélection
		/// </summary>
		public int SelectionLineWidth { get { return GfxLib.Screen.SetScaleFactor(_SelectionLineWidth); } set { _SelectionLineWidth = value; this.Invalidate(); } }
		/// <summary>
		/// Indique si l'objet sélectionné est le premièr
		/// </summary>
		[Description("Indique si l'objet sélectionné est le premièr")]
		[Browsable(false)]
		public bool IsFirstSelectedIndex { get { if (SelectedIndex != 0) return false; return true; } }
		/// <summary>
		/// Indique si l'objet sélectionné est le dernièr
		/// </summary>
		[Description("Indique si l'objet sélectionné est le dernièr")]
		[Browsable(false)]
		public bool IsLastSelectedIndex { get{ if (SelectedIndex != Items.Count - 1) return false; return true; } }
		/// <summary>
		/// Retourne la zone de dessin de la barre de défilement
		/// </summary>
		[Description("Zone de dessin de la barre de défilement")]
		[Browsable(false)]
		public Rectangle ScrollBarBound { get { return new Rectangle(this.Width - ScrollBarWidth, 0, ScrollBarWidth, this.Height); } }
		/// <summary>
		/// Retourne la zone de dessin des items
		/// </summary>
		[Description("Zone de dessin des items")]
		[Browsable(false)]
		public Rectangle ItemsBound { get { return new Rectangle(0, 0, this.Width - ScrollBarWidth, this.Height); } }
		/// <summary>
		/// Retourne le taux de défilement 
		/// </summary>
		[Description("Ratio hauteur total de la liste / hauteur du controle")]
		[Browsable(false)]
		public float ScrollRatio { get { float _Return = 0f; if (Items.Count > 0) _Return = Items.Count / GetTotalyVisibleLinesCount(); return _Return; } }
		/// <summary>
		/// Retourne la hauteur en pixel d'une ligne par rapport au controle
		/// </summary>
		[Description("hauteur en pixel d'une ligne rapporté à la hauteur du controle")]
		[Browsable(false)]
		public float ScrollItemPixel { get { float _Return = 0f; if (Items.Count > 0) _Return = (float)this.Height / (float)Items.Count; return _Return; } }
		/// <summary>
		/// Retourne la hauteur du curseur de la barre de défilement
		/// </summary>
		[Description("hauteur en pixel d'une ligne rapporté à la hauteur du controle")]
		[Browsable(false)]
		public int ScrollCursorHeight { get { return (int)(ScrollItemPixel * GetTotalyVisibleLinesCount()); } }
		/// <summary>
		/// Retourne le hombre de ligne de la liste
		/// </summary>
		[Description("Retourne le nombre de ligne")]
		[Browsable(false)]
		public int Count { get { return Items.Count; } }
		#endregion
		#region Privates
		/// <summary>
		/// Index of the row under the pointer, or -1 when the pointer is outside every row; set in
		/// OnMouseMove and reset in OnMouseLeave.
		/// </summary>
		int MouseIndex = -1;
		/// <summary>
		/// FirstIndexVisible value that the scroll bar cursor would take at the pointer, or -1 when
		/// the pointer is not over the bar; OnMouseDown and SelectFromPosition reuse it.
		/// </summary>
		int ScrollMouseIndex = -1;
		/// <summary>
		/// Captured in OnMouseDown so a left-button drag in the rows can measure how many rows the
		/// pointer moved.
		/// </summary>
		Point MouseDownPosition = new Point(0, 0);
		/// <summary>
		/// Scroll position at the moment of the press; the drag offset is added to this, not to the
		/// current value.
		/// </summary>
		int MouseDownFirstIndexVisible = -1;
		/// <summary>
		/// Index of the row drawn at the top. It starts at 0 and is clamped by most writers to 0
		/// through Count minus the fully visible line count.
		/// </summary>
		int FirstIndexVisible;
		/// <summary>
		/// Wheel handling runs only while this equals None.
		/// </summary>
		MouseButtons MouseButtonState = MouseButtons.None;

		/// <summary>
		/// Created in InitializeComponent, so Items is never null unless a caller assigns null.
		/// </summary>
		[Description("Liste des items")]
		Item.Collection _Items;
		[Description("Propriétés des ombres")]
		Ctrls.Properties.Shadow _Shadow = new Ctrls.Properties.Shadow();
		[Description("Espacement entre l'image et le texte")]
		int _ImageTextSpacing = 5;
		[Description("Hauteur des items")]
		int _ItemsHeight = 20;
		[Description("Qualité du texte")]
		TextRenderingHint _TextRendering = TextRenderingHint.ClearTypeGridFit;
		[Description("Retourne ou indique l'index de l'objet sélectionné")]
		int _SelectedIndex = -1;
		[Description("Retourne ou indique l'Id de l'objet sélectionné")]
		int _SelectedId = -1;
		[Description("Retourne ou indique le nom de l'objet sélectionné")]
		string _SelectedName = "";
		[Description("Couleur de la sélection")]
		Color _SelectionColor = Color.FromArgb(230, 230, 250);
		[Description("Couleur lors du survol")]
		Color _OverColor = Color.FromArgb(242, 242, 242);
		[Description("Largeur de la barre de défilement")]
		int _ScrollBarWidth = 5;
		[Description("Couleur de la barre de défilement")]
		Color _ScrollBarColor = Color.WhiteSmoke;
		[Description("Couleur du curseur de la barre de défilement")]
		Color _ScrollBarCursorColor = Color.Gold;
		[Description("Couleur lors du survol de la barre de défilement")]
		Color _ScrollBarOverCursorColor = Color.Gainsboro;
		WheelAction _MouseWheelAction = WheelAction.Selection;
		[Description("Défilement en glissant la souris avec le bouton gauche appuyé")]
		bool _ScrollMouseMoveWithLeftBtn = false;
		[Description("Style lors de la sélection")]
		Style _SelectionStyle = Style.None;
		[Description("Style lors du survol")]
		Style _OverStyle = Style.None;
		[Description("Largeur de la ligne marquant la sélection")]
		int _SelectionLineWidth = 5;

		#endregion
		#region Constructeurs

		public CellList()
		{
			// Styles, default size and font, the items collection and the wheel handler are all
			// set up here, before any property is used.
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.Selectable, true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			SetStyle(ControlStyles.UserPaint, true);
			SuspendLayout();
			// 
			// CtrlCell
			// 
			BackColor = Color.Transparent;
			Font = new Font("Arial", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Name = "FlatBtn";
			Size = new Size(50, 50);
			ResumeLayout(false);
			TabStop = false;

			_Items = new Item.Collection();
			MouseWheel += new MouseEventHandler(OnMouseWheel);
		}

		#endregion
		#region Fonctions

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			// Resizing changes how many lines fit and whether the scroll bar is needed, so the
			// whole control is repainted.
			this.Invalidate();
		}

		private void DrawSelection(Graphics g, Style _Style, Color _Color, Rectangle _Bound)
		{
			// Smoothing is turned off so the filled rectangles keep hard pixel edges; afterwards
			// it is set to HighQuality rather than restored to its earlier value.
			g.SmoothingMode = Drawing2D.SmoothingMode.None;
			switch (_Style)
			{
				case Style.Full:
					using (SolidBrush brush = new SolidBrush(_Color)) GfxLib.Draw.Rectangle(g, _Bound, brush, _Color);
					break;
				case Style.LeftLine:
					// The strip keeps the cell's height and is SelectionLineWidth wide; with a 94
					// px cell and a 5 px line, it covers x 0 to 4.
					using (SolidBrush brush = new SolidBrush(_Color)) GfxLib.Draw.Rectangle(g, new Rectangle(_Bound.X, _Bound.Y, SelectionLineWidth, _Bound.Height), brush, _Color);
					break;
				case Style.RightLine:
					// The strip is anchored to the cell's right edge: for a cell at X 0, Width 94
					// and a 5 px line, it starts at x 89.
					using (SolidBrush brush = new SolidBrush(_Color)) GfxLib.Draw.Rectangle(g, new Rectangle(_Bound.X + _Bound.Width - SelectionLineWidth, _Bound.Y, SelectionLineWidth, _Bound.Height), brush, _Color);
					break;
				case Style.LeftRightLines:
					// Each recursive call sets smoothing to None and back to HighQuality on its
					// own.
					DrawSelection(g, Style.LeftLine, _Color, _Bound);
					DrawSelection(g, Style.RightLine, _Color, _Bound);
					break;
			}
			g.SmoothingMode = Drawing2D.SmoothingMode.HighQuality;
		}

		/// <summary>
		/// Draws each enabled side in the order top, bottom, left, right. Top and bottom place
		/// corner images first and then repeat the middle image across the remaining span, one
		/// pixel at a time, so the copies overlap into a continuous band.
		/// </summary>
		private void DrawShadows(Graphics g, int _ScrollBarWidth)
		{
			#region Haut
			int DrawPositionX = 0;
			// Top and bottom shadows stop at the scroll bar: with Width 100 and a 5 px bar, the
			// band ends at x 95.
			int ImageWidth = this.Width - _ScrollBarWidth;
			int DrawPositionY = 0;
			int ImageHeight = this.Height;
			DrawPositionY = 0;
			if (Shadow.TopVisible == true)
			{
				if (Shadow.TopLeftImage != null)
				{
					if (Shadow.TopIntensity != 0)
						g.DrawImage(GfxLib.Images.IntensityChange(Shadow.TopLeftImage, Shadow.TopIntensity), new Rectangle(DrawPositionX, DrawPositionY, Shadow.TopLeftImage.Width, Shadow.TopLeftImage.Height));
					else
						g.DrawImage(Shadow.TopLeftImage, new Rectangle(DrawPositionX, DrawPositionY, Shadow.TopLeftImage.Width, Shadow.TopLeftImage.Height));
					// The middle band starts right after the left corner image.
					DrawPositionX = DrawPositionX + Shadow.TopLeftImage.Width;
				}
				if (Shadow.TopRightImage != null)
				{
					if (Shadow.TopIntensity != 0)
						g.DrawImage(GfxLib.Images.IntensityChange(Shadow.TopRightImage, Shadow.TopIntensity), new Rectangle(ImageWidth - Shadow.TopRightImage.Width, DrawPositionY, Shadow.TopRightImage.Width, Shadow.TopRightImage.Height));
					else
						g.DrawImage(Shadow.TopRightImage, new Rectangle(ImageWidth - Shadow.TopRightImage.Width, DrawPositionY, Shadow.TopRightImage.Width, Shadow.TopRightImage.Height));
					// Shrinks the end of the band so the middle image stops before the right
					// corner. Example: with width 100, a 5 px bar, 4 px corners, the right corner
					// is drawn at x 91 and the band runs from x 4 to 90.
					ImageWidth = ImageWidth - Shadow.TopRightImage.Width - 1;
				}
				if (Shadow.TopImage != null)
				{
					// The intensity-adjusted middle image is built once, reused for every column,
					// and disposed after the loop.
					Image topAdjusted = Shadow.TopIntensity != 0 ? GfxLib.Images.IntensityChange(Shadow.TopImage, Shadow.TopIntensity) : null;
					for (int i = DrawPositionX; i <= ImageWidth; i++)
						if (topAdjusted != null)
							g.DrawImage(topAdjusted, new Rectangle(i, DrawPositionY, Shadow.TopImage.Width, Shadow.TopImage.Height));
						else
							g.DrawImage(Shadow.TopImage, new Rectangle(i, DrawPositionY, Shadow.TopImage.Width, Shadow.TopImage.Height));
					if (topAdjusted != null)
						topAdjusted.Dispose();
				}

			}
			#endregion
			#region Bas
			DrawPositionX = 0;
			ImageWidth = this.Width - _ScrollBarWidth;
			if (Shadow.BottomVisible == true)
			{
				if (Shadow.BottomLeftImage != null)
				{
					// Each bottom image is aligned to the bottom edge using its own height, so
					// images of different heights all end on the last row of pixels.
					DrawPositionY = this.Height - Shadow.BottomLeftImage.Height;
					if (Shadow.BottomIntensity != 0)
						g.DrawImage(GfxLib.Images.IntensityChange(Shadow.BottomLeftImage, Shadow.BottomIntensity), new Rectangle(DrawPositionX, DrawPositionY, Shadow.BottomLeftImage.Width, Shadow.BottomLeftImage.Height));
					else
						g.DrawImage(Shadow.BottomLeftImage, new Rectangle(DrawPositionX, DrawPositionY, Shadow.BottomLeftImage.Width, Shadow.BottomLeftImage.Height));
					DrawPositionX = DrawPositionX + Shadow.BottomLeftImage.Width;
				}
				if (Shadow.BottomRightImage != null)
				{
					DrawPositionY = this.Height - Shadow.BottomRightImage.Height;
					if (Shadow.BottomIntensity != 0)
						g.DrawImage(GfxLib.Images.IntensityChange(Shadow.BottomRightImage, Shadow.BottomIntensity), new Rectangle(ImageWidth - Shadow.BottomRightImage.Width, DrawPositionY, Shadow.BottomRightImage.Width, Shadow.BottomRightImage.Height));
					else
						g.DrawImage(Shadow.BottomRightImage, new Rectangle(ImageWidth - Shadow.BottomRightImage.Width, DrawPositionY, Shadow.BottomRightImage.Width, Shadow.BottomRightImage.Height));
					ImageWidth = ImageWidth - Shadow.BottomRightImage.Width - 1;
				}
				if (Shadow.BottomImage != null)
				{
					DrawPositionY = this.Height - Shadow.BottomImage.Height;
					Image bottomAdjusted = Shadow.BottomIntensity != 0 ? GfxLib.Images.IntensityChange(Shadow.BottomImage, Shadow.BottomIntensity) : null;
					for (int i = DrawPositionX; i <= ImageWidth; i++)
						if (bottomAdjusted != null)
							g.DrawImage(bottomAdjusted, new Rectangle(i, DrawPositionY, Shadow.BottomImage.Width, Shadow.BottomImage.Height));
						else
							g.DrawImage(Shadow.BottomImage, new Rectangle(i, DrawPositionY, Shadow.BottomImage.Width, Shadow.BottomImage.Height));
					if (bottomAdjusted != null)
						bottomAdjusted.Dispose();
				}
			}
			#endregion
			#region Gauche
			// Left and right edges draw the images as they are; no intensity change is applied to
			// them.
			DrawPositionY = 0;
			ImageHeight = this.Height;
			if (Shadow.LeftVisible == true)
			{
				if (Shadow.LeftTopImage != null)
				{
					g.DrawImage(Shadow.LeftTopImage, new Rectangle(0, 0, Shadow.LeftTopImage.Width, Shadow.LeftTopImage.Height));
					DrawPositionY = DrawPositionY + Shadow.LeftTopImage.Height;
				}
				if (Shadow.LeftBottomImage != null)
				{
					g.DrawImage(Shadow.LeftBottomImage, new Rectangle(0, this.Height - Shadow.LeftBottomImage.Height, Shadow.LeftBottomImage.Width, Shadow.LeftBottomImage.Height));
					// Shortens the vertical band so it stops one pixel above the bottom corner
					// image.
					ImageHeight = ImageHeight - Shadow.LeftBottomImage.Height - 1;
				}
				if (Shadow.LeftImage != null)
					for (int i = DrawPositionY; i <= ImageHeight; i++)
						g.DrawImage(Shadow.LeftImage, new Rectangle(0, i, Shadow.LeftImage.Width, Shadow.LeftImage.Height));
			}
			#endregion
			#region Droite
			DrawPositionY = 0;
			ImageHeight = this.Height;
			if (Shadow.RightVisible == true)
			{
				if (Shadow.RightTopImage != null)
				{
					// Right-edge images are placed against the full control width, not the width
					// reduced by the scroll bar, so they lie over the bar.
					g.DrawImage(Shadow.RightTopImage, new Rectangle(this.Width - Shadow.RightTopImage.Width, 0, Shadow.RightTopImage.Width, Shadow.RightTopImage.Height));
					DrawPositionY = DrawPositionY + Shadow.RightTopImage.Height;
				}
				if (Shadow.RightBottomImage != null)
				{
					g.DrawImage(Shadow.RightBottomImage, new Rectangle(this.Width - Shadow.RightBottomImage.Width, this.Height - Shadow.RightBottomImage.Height, Shadow.RightBottomImage.Width, Shadow.RightBottomImage.Height));
					ImageHeight = ImageHeight - Shadow.RightBottomImage.Height - 1;
				}
				if (Shadow.RightImage != null)
					for (int i = DrawPositionY; i <= ImageHeight; i++)
						g.DrawImage(Shadow.RightImage, new Rectangle(this.Width - Shadow.RightImage.Width, i, Shadow.RightImage.Width, Shadow.RightImage.Height));
			}
			#endregion
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// Quality settings are set on every paint; the text hint is always ClearTypeGridFit
			// here, whatever TextRendering holds.
			e.Graphics.CompositingQuality = Drawing2D.CompositingQuality.HighQuality;
			e.Graphics.SmoothingMode = Drawing2D.SmoothingMode.HighQuality;
			e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
			e.Graphics.InterpolationMode = Drawing2D.InterpolationMode.HighQualityBicubic;
			SuspendLayout();
			if (Items.Count > 0)
			{
				int _DrawPositionY = 0;
				int _FullHeight = GetFullHeight();
				bool _AsScrolling = false;
				// The scroll bar appears only when all rows together are taller than the control:
				// 20 rows of 20 px is 400 px, which needs it at a height of 100.
				if (_FullHeight > this.Height)
					_AsScrolling = true;
				// FirstIndexVisible is clamped before it indexes Items.
				if (FirstIndexVisible < 0) FirstIndexVisible = 0;
				// Rows are not stopped at the bottom edge; those below it are drawn outside the
				// visible area.
				for (int i = FirstIndexVisible; i <= Items.Count - 1; i++)
				{
					// Row width excludes the scroll bar only when it is shown, and is one pixel
					// narrower than the remaining space: Width 100 with a 5 px bar gives 94.
					Rectangle _CellRect = new Rectangle(0, _DrawPositionY, this.Width - 1 - (_AsScrolling == true ? ScrollBarWidth : 0), ItemsHeight);
					e.Graphics.SmoothingMode = Drawing2D.SmoothingMode.None;

					e.Graphics.SmoothingMode = Drawing2D.SmoothingMode.HighQuality;

					// The highlight is drawn before CellPainting is raised, so anything the
					// handler paints lies on top of it.
					if (i == SelectedIndex)
						if (SelectionStyle != Style.None)
						{
							Color _CellSelectedColor = SelectionColor;
							DrawSelection(e.Graphics, SelectionStyle, _CellSelectedColor, _CellRect);
						}

					// Handlers get the row's id and its index in Items, not its position on
					// screen.
					OnCellPainting(new CellPaintingEventArgs(e.Graphics, _CellRect, Items[i].Id, i));
					_DrawPositionY += ItemsHeight;
				}
				#region Barre de défilement
				if (_AsScrolling == true)
				{
					e.Graphics.SmoothingMode = Drawing2D.SmoothingMode.None;
					// The whole ScrollBarBound strip is painted as the track before the cursors.
					using (SolidBrush brush = new SolidBrush(ScrollBarColor)) GfxLib.Draw.Rectangle(e.Graphics, ScrollBarBound, brush, ScrollBarColor);
					if (ScrollMouseIndex != -1)
					{
						// The hover preview shows where the cursor would move if the bar were
						// clicked now. It is drawn before the real cursor, which paints over any
						// overlap.
						Rectangle _ScrollCursorOverRectangle = new Rectangle(ScrollBarBound.Left, (int)(ScrollMouseIndex * ScrollItemPixel), ScrollBarBound.Width, this.ScrollCursorHeight);
						using (SolidBrush brush = new SolidBrush(ScrollBarOverCursorColor)) GfxLib.Draw.Rectangle(e.Graphics, _ScrollCursorOverRectangle, brush, ScrollBarOverCursorColor);
					}
					// Cursor top is FirstIndexVisible times Height/Count. Example: 20 items,
					// Height 100, 20 px rows gives 5 px per item and 5 visible lines, so at first
					// index 10 the cursor spans y 50 to 75.
					Rectangle _ScrollCursorRectangle = new Rectangle(ScrollBarBound.Left, (int)(FirstIndexVisible * ScrollItemPixel), ScrollBarBound.Width, (int)(GetTotalyVisibleLinesCount() * ScrollItemPixel));
					using (SolidBrush brush = new SolidBrush(ScrollBarCursorColor)) GfxLib.Draw.Rectangle(e.Graphics, _ScrollCursorRectangle, brush, ScrollBarCursorColor);
					e.Graphics.SmoothingMode = Drawing2D.SmoothingMode.HighQuality;
				}
				#endregion
				// Shadows come last so they lie over both the rows and the scroll bar track.
				DrawShadows(e.Graphics, _AsScrolling == true ? ScrollBarWidth : 0);
			}
			ResumeLayout(true);
		}

		private void OnMouseWheel(object sender, MouseEventArgs e)
		{
			if (MouseButtonState == MouseButtons.None)
			{
				switch (MouseWheelAction)
				{
					case WheelAction.Selection:
						// A positive Delta is a notch away from the user and moves the selection
						// toward index 0.
						MoveIndex(e.Delta > 0 ? -1 : 1);
						break;
					case WheelAction.Scroll:
						// The new top row is clamped to 0 through Count minus the fully visible
						// lines; with 20 items and 5 visible lines, the largest top row is 15.
						int _FirstIndexVisible = FirstIndexVisible + (e.Delta > 0 ? -1 : 1);
						if (_FirstIndexVisible < 0) _FirstIndexVisible = 0;
						else if (_FirstIndexVisible > Items.Count - GetTotalyVisibleLinesCount()) _FirstIndexVisible = Items.Count - GetTotalyVisibleLinesCount();
						FirstIndexVisible = _FirstIndexVisible;
						this.Invalidate();
						break;
				}
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			// The press point and scroll position are kept for the drag-to-scroll code in
			// OnMouseMove.
			MouseDownPosition = new Point(e.X, e.Y);
			MouseDownFirstIndexVisible = this.FirstIndexVisible;
			// A press on a hovered row that is not already selected selects it. A press on the
			// scroll bar jumps to the ScrollMouseIndex computed by the last OnMouseMove, so a
			// press with no earlier move sees the stale value.
			if (MouseIndex != -1 && MouseIndex != SelectedIndex)
				this.SelectedIndex = MouseIndex;
			else if (AsScrolling() == true && (GfxLib.Misc.PointIsInRectangle(new Point(e.X, e.Y), ScrollBarBound) == true))
				FirstIndexVisible = ScrollMouseIndex;
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			bool _Invalidate = false;
			// IndexFromPixel already adds FirstIndexVisible, so this is an index in Items, or -1
			// over the scroll bar or below the last row.
			int _MouseIndex = CheckIndex(IndexFromPixel(new Point(e.X, e.Y)));
			if (_MouseIndex != -1 || _MouseIndex != MouseIndex)
			{
				MouseIndex = _MouseIndex;
				_Invalidate = true;
			}
			// Cleared on every move and set again only while the pointer is over the scroll bar.
			ScrollMouseIndex = -1;
			#region ScrollMouseIndex
			if ((_MouseIndex == -1 && AsScrolling() == true) && (GfxLib.Misc.PointIsInRectangle(new Point(e.X, e.Y), ScrollBarBound) == true))
			{
				ScrollMouseIndex = 0;
				// The cursor is centered on the pointer. Example: Y 60, cursor height 25 and 5 px
				// per item give 60 - 12 = 48, and 48 / 5 = 9.6, truncated to index 9.
				int _ScrollY = e.Y - ScrollCursorHeight / 2;
				if (_ScrollY > 0) ScrollMouseIndex = (int)(_ScrollY / ScrollItemPixel);
				if (ScrollMouseIndex < 0) ScrollMouseIndex = 0;
				else if (ScrollMouseIndex > Items.Count - GetTotalyVisibleLinesCount()) ScrollMouseIndex = Items.Count - GetTotalyVisibleLinesCount();
				if (e.Button == MouseButtons.Left)
					FirstIndexVisible = ScrollMouseIndex;
				_Invalidate = true;
			}
			#endregion
			#region ScrollMouseMoveWithLeftBtn
			if (ScrollMouseMoveWithLeftBtn == true &&
				e.Button == MouseButtons.Left &&
				(GfxLib.Misc.PointIsInRectangle(new Point(e.X, e.Y), ItemsBound) == true))
			{
				// Both indexes add the current FirstIndexVisible, so their difference is the
				// number of rows the pointer moved since the press. Moving up two rows gives +2
				// and scrolls the list down by two.
				int _LocalScrollMouseIndex = CheckIndex(IndexFromPixel(MouseDownPosition)) - _MouseIndex;
				// The offset is applied to the scroll position saved at the press, so repeated
				// moves during one drag do not add up.
				int _MouseDownFirstIndexVisible = this.MouseDownFirstIndexVisible + _LocalScrollMouseIndex;
				if (_MouseDownFirstIndexVisible < 0) _MouseDownFirstIndexVisible = 0;
				else if (_MouseDownFirstIndexVisible > Items.Count - GetTotalyVisibleLinesCount()) _MouseDownFirstIndexVisible = Items.Count - GetTotalyVisibleLinesCount();
				FirstIndexVisible = _MouseDownFirstIndexVisible;
				_Invalidate = true;
			}
			#endregion
			if (_Invalidate == true)
			{
				this.Invalidate();
			}
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			// Taking focus on entry lets the wheel and arrow keys act without a click first.
			this.Focus();
			this.Invalidate();
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			// Clearing both hover indexes removes the row and scroll bar hover effects on the next
			// paint.
			MouseIndex = -1;
			ScrollMouseIndex = -1;
			this.Invalidate();
		}

		protected override void OnDoubleClick(EventArgs e)
		{
			base.OnDoubleClick(e);
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
		}

		protected override bool IsInputKey(Keys keyData)
		{
			// Returning true for arrows, Page Up and Down, Home and End makes these keys reach
			// OnKeyDown instead of moving focus to another control.
			switch (keyData)
			{
				case Keys.Up:
				case Keys.Down:
				case Keys.Left:
				case Keys.Right:
				case Keys.Prior:
				case Keys.Next:
				case Keys.Home:
				case Keys.End:
					return true;
			}
			return base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Left:
					// Left and Up both move one item back; Right and Down move one item forward.
					MoveIndex(-1);
					this.Invalidate();
					e.SuppressKeyPress = true;
					break;
				case Keys.Right:
					MoveIndex(1);
					this.Invalidate();
					e.SuppressKeyPress = true;
					break;
				case Keys.Up:
					MoveIndex(-1);
					this.Invalidate();
					e.SuppressKeyPress = true;
					break;
				case Keys.Down:
					MoveIndex(1);
					this.Invalidate();
					e.SuppressKeyPress = true;
					break;
				case Keys.Prior:
					// A page step is the number of fully visible lines, for example 5 when Height
					// is 100 and rows are 20 px.
					MoveIndex(-GetTotalyVisibleLinesCount());
					this.Invalidate();
					e.SuppressKeyPress = true;
					break;
				case Keys.Next:
					MoveIndex(GetTotalyVisibleLinesCount());
					this.Invalidate();
					e.SuppressKeyPress = true;
					break;
				// Home and End go through MoveIndex, which also moves FirstIndexVisible; on an
				// empty list End sets -1.
				case Keys.Home:
					MoveIndex(-Items.Count);
					this.Invalidate();
					e.SuppressKeyPress = true;
					break;
				case Keys.End:
					MoveIndex(Items.Count);
					this.Invalidate();
					e.SuppressKeyPress = true;
					break;
			}
			base.OnKeyDown(e);
		}

		public void SelectFromPosition(MouseButtons _MouseButton, Point _MouseLocation)
		{
			#region Sélection
			// Gives a caller outside the control the same hover and click logic as the mouse
			// handlers, for a point in this control's coordinates.
			int _MouseIndex = CheckIndex(IndexFromPixel(new Point(_MouseLocation.X, _MouseLocation.Y)));
			if (_MouseIndex != MouseIndex)
			{
				MouseIndex = _MouseIndex;
				this.Invalidate();
			}
			if (_MouseButton == MouseButtons.Left)
			{
				// Only the left button selects; the scroll bar branch reuses the ScrollMouseIndex
				// left by the last OnMouseMove.
				if (MouseIndex != -1 && MouseIndex != SelectedIndex)
					this.SelectedIndex = MouseIndex;
				else if (ScrollMouseIndex != -1)
					FirstIndexVisible = ScrollMouseIndex;
			}
			#endregion
		}

		private int CheckIndex(int _Index)
		{
			int _Return = -1;
			// Any index outside 0 through Count-1 becomes -1: with 3 items, 3 and -2 both return
			// -1.
			if (_Index >= 0 && _Index <= Items.Count - 1) _Return = _Index;
			return _Return;
		}

		private bool AsScrolling()
		{
			bool _Return = false;
			// The same rule OnPaint uses to decide whether the scroll bar is drawn.
			if (GetFullHeight() > this.Height) _Return = true;
			return _Return;
		}

		private int IndexFromPixel(Point _Point)
		{
			int _Return = -1;
			//  Vérification si valeurs correcte
			if (GfxLib.Misc.PointIsInRectangle(_Point, new Rectangle(0, 0, this.Width - (AsScrolling() == true ? 5 : 0), this.Height)))
			{
				if (Items.Count > 0)
				{
					// Row under the point is the pixel row divided by row height plus the top row:
					// Y 45, 20 px rows and top row 10 give index 12.
					_Return = (_Point.Y / ItemsHeight) + this.FirstIndexVisible;
				}
				// Points below the last row give an index past the end, which becomes -1 here.
				_Return = CheckIndex(_Return);
			}
			return _Return;
		}

		private Point PixelFromIndex(int _Index)
		{
			int _X = 0;
			int _Y = 0;
			if (CheckIndex(_Index) != -1)
			{
				// Y is relative to the top visible row, so rows scrolled above it get negative
				// values; an invalid index gives (0, 0).
				_Y = ItemsHeight * _Index - ItemsHeight * FirstIndexVisible;
			}
			return new Point(_X, _Y);
		}

		public int GetIdFromIndex(int _Index)
		{
			int _Return = -1;
			// Out-of-range indexes, including -1, return -1.
			if (_Index >= 0 && _Index < Items.Count) _Return = Items[_Index].Id;
			return _Return;
		}

		public int GetIndexFromId(int _Id)
		{
			int _Return = -1;
			if (Items.Count > 0)
			{
				for (int i = 0; i < Items.Count; i++)
				{
					// Returns the first match, so with duplicate ids the later items are never
					// found by id.
					if (Items[i].Id == _Id)
					{
						_Return = i;
						break;
					}
				}
			}
			return _Return;
		}

		private string GetNameFromIndex(int _Index)
		{
			string _Return = "";
			if (_Index >= 0 && _Index < Items.Count) _Return = Items[_Index].Name;
			return _Return;
		}

		public int GetIndexFromName(string _Name)
		{
			int _Return = -1;
			if (Items.Count > 0)
			{
				for (int i = 0; i < Items.Count; i++)
				{
					// Names are compared exactly and case-sensitively; the first match wins.
					if (Items[i].Name == _Name)
					{
						_Return = i;
						break;
					}
				}
			}
			return _Return;
		}

		public void SetText(string _Name, string _Value)
		{
			this.Invalidate();
		}

		public int GetFullHeight()
		{
			int _Return = 0;
			// Total height of all rows, e.g. 20 items of 20 px give 400, or 0 when the list is
			// empty.
			if (Items.Count > 0) _Return = Items.Count * ItemsHeight;
			return _Return;
		}

		private int MoveIndex(int _Value)
		{
			if (Items.Count >= 0)
			{
				// A step past the start selects index 0 and scrolls to the top, so Home works by
				// stepping back by Count.
				if (SelectedIndex + _Value < 0)
				{
					SelectedIndex = 0;
					FirstIndexVisible = 0;
				}
				else if (SelectedIndex + _Value > Items.Count - 1)
				{
					// A step past the end selects the last item and, when scrolling, shows the
					// last full page.
					SelectedIndex = Items.Count - 1;
					if (AsScrolling() == true) FirstIndexVisible = Items.Count - GetTotalyVisibleLinesCount();
				}
				else {
					// Each assignment goes through the SelectedIndex setter and raises both
					// selection events.
					SelectedIndex = (SelectedIndex + _Value);
					if (SelectedIndex < 0) SelectedIndex = 0;
					else if (SelectedIndex > Items.Count - 1) SelectedIndex = Items.Count - 1;
					// Keeps the selection on screen. Example: top row 0 and 5 visible lines;
					// moving to index 5 sets the top row to 5 - 5 + 1 = 1, so index 5 becomes the
					// bottom row.
					if (AsScrolling() == true)
					{
						if (SelectedIndex < FirstIndexVisible)
							FirstIndexVisible = SelectedIndex;
						else if (SelectedIndex >= FirstIndexVisible + GetTotalyVisibleLinesCount())
							FirstIndexVisible = SelectedIndex - GetTotalyVisibleLinesCount() + 1;
					}
				}
			}
			else
				SelectedIndex = -1;
			return SelectedIndex;
		}

		private bool IsTotalyVisibleItemIndex(int _Index)
		{
			bool _Return = false;
			Point _ItemPosition = PixelFromIndex(_Index);
			Rectangle _VisibleRectangle = new Rectangle(0, 0, this.Width, this.Height);
			// An item counts as fully shown when both its top point and the point one row height
			// below are inside the control, according to GfxLib.Misc.PointIsInRectangle.
			if (GfxLib.Misc.PointIsInRectangle(_ItemPosition, _VisibleRectangle) == true &&
				GfxLib.Misc.PointIsInRectangle(new Point(_ItemPosition.X, _ItemPosition.Y + ItemsHeight), _VisibleRectangle) == true)
				_Return = true;
			return _Return;
		}

		private int GetTotalyVisibleLinesCount()
		{
			int _Return = 0;
			// Without a scroll bar every item counts as visible. Otherwise a partial last line is
			// dropped: Height 110 with 20 px rows gives 5.
			if (AsScrolling() == false)
				_Return = Items.Count;
			else
				_Return = this.Height / ItemsHeight;
			return _Return;
		}

		private int GetFirstTotalyVisibleItemIndex()
		{
			// Row under the control's top-left pixel, or -1 when none is there.
			return IndexFromPixel(new Point(0, 0));
		}

		private int GetLastTotalyVisibleItemIndex()
		{
			// Row under the control's bottom-right pixel, or -1 when that pixel hits no row.
			return IndexFromPixel(new Point(this.Width - 1, this.Height - 1));
		}

		/// <summary>
		/// An item not fully shown is brought to the top, except near the end: with 10 items, 5
		/// visible lines and index 7, 7 + 5 &gt; 10 so FirstIndexVisible becomes 5.
		/// </summary>
		public void SetVisibleItem(int _Index)
		{
			// -1 resets the scroll to the top; the visibility check below still runs for it.
			if (_Index == -1) FirstIndexVisible = 0;
			if (IsTotalyVisibleItemIndex(_Index) == false)
			{
				// When there is no scroll bar, the visible count equals Count, so any index above
				// 0 takes this branch and the top row becomes 0.
				if (_Index + GetTotalyVisibleLinesCount() > this.Count) FirstIndexVisible = this.Count - GetTotalyVisibleLinesCount();
				else FirstIndexVisible = _Index;
			}
			this.Invalidate();
		}

		public void SetVisibleSelectedItem() { SetVisibleItem(SelectedIndex); }

		public void Add(int _Id) { Add(_Id, ""); }

		/// <summary>
		/// The name rule of Item.Collection.Add applies, so an empty name becomes "Cell" followed
		/// by the count.
		/// </summary>
		public void Add(int _Id, string _Name) { Items.Add(_Id, _Name); }

		public void Clear() { Items.Clear(); }

		/// <summary>
		/// Removes the first item with that id.
		/// </summary>
		public void Delete(int _Id) { Items.RemoveAt(GetIndexFromId(_Id)); }

		internal void OnDesignModeMouseDown(Point _MousePosition)
		{
			// Replays a left click at the given point through the normal OnMouseDown path, so the
			// same selection and scroll bar rules apply.
			OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, _MousePosition.X, _MousePosition.Y, 0));
		}

		#endregion
		#region Events

		/// <summary>
		/// Evénement avant le changement de sélection
		/// </summary>
		public event EventHandler BeforeSelectionChanged;
		/// <summary>
		/// Evénement automatiquement déclenché avant le changement de sélection
		/// </summary>
		/// <param name="e">Arguments de l'événement</param>
		protected virtual void OnBeforeSelectionChanged(EventArgs e)
		{
			// Raised from the SelectedIndex setter while the old index is still in place.
			if (BeforeSelectionChanged != null)
				BeforeSelectionChanged(this, e);
		}
		/// <summary>
		/// Evénement lors du changement de sélection
		/// </summary>
		public event EventHandler SelectionChanged;
		/// <summary>
		/// Evénement automatiquement déclenché lors du changement de sélection
		/// </summary>
		/// <param name="e">Arguments de l'événement</param>
		protected virtual void OnSelectionChanged(EventArgs e)
		{
			// Raised after the new index is stored and the control is invalidated, so handlers can
			// read the new SelectedId and SelectedName.
			if (SelectionChanged != null)
				SelectionChanged(this, e);
		}
		/// <summary>
		/// Evénement lors du dessin des cellules
		/// </summary>
		public event CellPaintingEventHandler CellPainting;
		/// <summary>
		/// Evénement automatiquement déclenché lors du dessin des cellules
		/// </summary>
		/// <param name="e">Arguments de l'événement</param>
		protected virtual void OnCellPainting(CellPaintingEventArgs e)
		{
			// Without a handler, rows show only the selection highlight, since the control draws
			// no text or images for items.
			if (CellPainting != null) CellPainting(this, e);
		}
		#endregion
		#region EventsArgs

		/// <summary>
		/// Carries what a handler needs to draw one row: the paint Graphics, the row rectangle, the
		/// item's id and its index in Items.
		/// </summary>
		public class CellPaintingEventArgs : EventArgs
		{
			#region Privates
			private int _Id;
			private int _Index;
			private Rectangle _CellBounds;
			/// <summary>
			/// This is the Graphics of the current paint pass, so it should only be used inside the
			/// handler.
			/// </summary>
			private Graphics _Graphics;
			#endregion

			public CellPaintingEventArgs(Graphics Graphics, Rectangle CellBounds, int Id, int Index)
			{
				this._Graphics = Graphics;
				this._CellBounds = CellBounds;
				this._Id = Id;
				this._Index = Index;
			}

			public int Id { get { return this._Id; } set { this._Id = value; } }

			public int Index { get { return this._Index; } set { this._Index = value; } }

			public Rectangle CellBounds { get { return this._CellBounds; } set { this._CellBounds = value; } }

			public Graphics Graphics { get { return this._Graphics; } set { this._Graphics = value; } }
		}

		#endregion
	}
}
