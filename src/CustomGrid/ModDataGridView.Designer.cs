using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using GfxLib;





namespace CustomGrid
{
	[ToolboxBitmap(typeof(System.Windows.Forms.DataGridView))]
	public class ModDataGridView : System.Windows.Forms.DataGridView
	{
		#region Declarations

		private Appearances _Appearance;
		[Description("Propriétés de l'apparence WebFlat")]
		private WebFlatProperties _WebFlatAppearance = new WebFlatProperties();
		[Description("Affichage de la sélection")]
		private bool _ShowSelectedRow = true;
		[Description("Propriétés des ombres")]
		private ShadowProperties _Shadow = new ShadowProperties();
		[Description("Marge entre la croix et le controle")]
		private Padding _ShadowMargin = new Padding(0, 0, 0, 0);

		public Color RowsBackColorTop = Color.White;
		public Color RowsBackColorBottom = GfxLib.Misc.ChangeContrastColor(Color.Gainsboro, 20);
		public Color AlternatingRowsBackColorTop = Color.White;
		public Color AlternatingRowsBackColorBottom = GfxLib.Misc.ChangeContrastColor(Color.Gainsboro, 20);
		public Color SelectionRowBackColorTop = Color.FromArgb(226, 241, 255);
		public Color SelectionRowBackColorBottom = Color.FromArgb(157, 206, 255);
		private Color _RowsForeColor = Color.Black;
		private Color _AlternatingRowsForeColor = Color.Black;
		private Color _SelectionRowForeColor = Color.Black;
		private TextRenderingHint _TextRendering = TextRenderingHint.ClearTypeGridFit;
		private StringTrimming _TextTrimming = StringTrimming.EllipsisCharacter;
		private CompositingQuality _CompositingQuality = CompositingQuality.Default;
		private SmoothingMode _SmoothingMode = SmoothingMode.None;
		#endregion


		#region Constructor

		public ModDataGridView()
		{
			this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
			this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
			this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);
			this.SetStyle(System.Windows.Forms.ControlStyles.Selectable, true);
			this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
			this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
			this.SuspendLayout();
			this.Name = "ModDataGridView";
			this.AllowUserToAddRows = false;
			this.AllowUserToDeleteRows = false;
			this.AllowUserToResizeColumns = false;
			this.AllowUserToResizeRows = false;
			this.BackgroundColor = System.Drawing.Color.White;
			this.CausesValidation = false;
			this.CellBorderStyle = DataGridViewCellBorderStyle.None;
			this.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
			this.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.GridColor = System.Drawing.Color.WhiteSmoke;
			this.Location = new System.Drawing.Point(0, 0);
			this.MultiSelect = false;
			this.Name = "Grid_List";
			this.ReadOnly = true;
			this.RowHeadersVisible = false;
			this.RowHeadersWidth = 20;
			this.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.Size = new System.Drawing.Size(851, 284);
			this.ResumeLayout(false);

		}
		#endregion


		#region "Browser Appearances"

		[Description("Apparence du contrôle")]
		public enum Appearances
		{
			Origin = 0,
			WebFlat = 1,
		}
		public Appearances Appearance {
			get { return this._Appearance; }
			set {
				this._Appearance = value;
				if (this._Appearance == Appearances.WebFlat)
				{
					this.BackgroundColor = Color.FromArgb(240, 240, 240);
					this.ColumnHeadersHeight = 30;
					this.RowTemplate.Height = 30;
					this.EnableHeadersVisualStyles = false;
					this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
				}
			}
		}

		#endregion


		#region "Browser WebFlat Appearance"
		[Serializable()]
		[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public class WebFlatProperties
		{
			[Description("Couleur du bord des cellules")]
			private Color _CellBorderColor = Color.White;
			public Color CellBorderColor {
				get { return this._CellBorderColor; }
				set {
					this._CellBorderColor = value;
				}
			}
			[Description("Couleur des lignes")]
			private Color _RowsColor = Color.FromArgb(240, 240, 240);
			public Color RowsColor {
				get { return this._RowsColor; }
				set {
					this._RowsColor = value;
				}
			}
			[Description("Couleur des lignes impaires")]
			private Color _OddRowsColor = Color.FromArgb(240, 240, 240);
			public Color OddRowsColor {
				get { return this._OddRowsColor; }
				set {
					this._OddRowsColor = value;
				}
			}
			[Description("Couleur des lignes sélectionnées")]
			private Color _SelectedRowsColor = Color.FromArgb(230, 230, 250);
			public Color SelectedRowsColor {
				get { return this._SelectedRowsColor; }
				set {
					this._SelectedRowsColor = value;
				}
			}
			[Description("Couleur de la ligne de l'entête")]
			private Color _HeaderRowColor = Color.FromArgb(230, 230, 230);
			public Color HeaderRowColor {
				get { return this._HeaderRowColor; }
				set {
					this._HeaderRowColor = value;
				}
			}
			[Description("Couleur du Texte de l'entête")]
			private Color _HeaderTextColor = Color.FromArgb(0, 0, 0);
			public Color HeaderTextColor {
				get { return this._HeaderTextColor; }
				set {
					this._HeaderTextColor = value;
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public WebFlatProperties WebFlatAppearance {
			get { return this._WebFlatAppearance; }
			set {
				this._WebFlatAppearance = value;
				this.Invalidate();
			}
		}
		#endregion


		#region "ShowSelectedRow"

		public bool ShowSelectedRow {
			get { return this._ShowSelectedRow; }
			set { this._ShowSelectedRow = value; }
		}

		#endregion


		#region "Shadow"

		[Serializable()]
		[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public class ShadowProperties
		{
			[Description("Ombre du gauche")]
			private bool _LeftVisible = false;
			public bool LeftVisible {
				get { return this._LeftVisible; }
				set { this._LeftVisible = value; }
			}
			[Description("Intensité de l'ombre de gauche")]
			private int _LeftIntensity = 0;
			public int LeftIntensity {
				get { return this._LeftIntensity; }
				set { this._LeftIntensity = value; }
			}
			[Description("Image de l'ombre de gauche")]
			private Bitmap _LeftImage;
			public Bitmap LeftImage {
				get { return this._LeftImage; }
				set { this._LeftImage = value; }
			}

			[Description("Image de l'ombre de gauche en haut")]
			private Bitmap _LeftTopImage;
			public Bitmap LeftTopImage {
				get { return this._LeftTopImage; }
				set { this._LeftTopImage = value; }
			}

			[Description("Image de l'ombre de gauche en bas")]
			private Bitmap _LeftBottomImage;
			public Bitmap LeftBottomImage {
				get { return this._LeftBottomImage; }
				set { this._LeftBottomImage = value; }
			}


			[Description("Ombre du haut")]
			private bool _TopVisible = false;
			public bool TopVisible {
				get { return this._TopVisible; }
				set { this._TopVisible = value; }
			}
			[Description("Intensité de l'ombre du haut")]
			private int _TopIntensity = 0;
			public int TopIntensity {
				get { return this._TopIntensity; }
				set { this._TopIntensity = value; }
			}
			[Description("Image de l'ombre du haut")]
			private Bitmap _TopImage;
			public Bitmap TopImage {
				get { return this._TopImage; }
				set { this._TopImage = value; }
			}
			[Description("Image de l'ombre du haut à gauche")]
			private Bitmap _TopLeftImage;
			public Bitmap TopLeftImage {
				get { return this._TopLeftImage; }
				set { this._TopLeftImage = value; }
			}
			[Description("Image de l'ombre du haut à droite")]
			private Bitmap _TopRightImage;
			public Bitmap TopRightImage {
				get { return this._TopRightImage; }
				set { this._TopRightImage = value; }
			}

			[Description("Ombre du droite")]
			private bool _RightVisible = false;
			public bool RightVisible {
				get { return this._RightVisible; }
				set { this._RightVisible = value; }
			}
			[Description("Intensité de l'ombre de droite")]
			private int _RightIntensity = 0;
			public int RightIntensity {
				get { return this._RightIntensity; }
				set { this._RightIntensity = value; }
			}
			[Description("Image de l'ombre de droite")]
			private Bitmap _RightImage;
			public Bitmap RightImage {
				get { return this._RightImage; }
				set { this._RightImage = value; }
			}
			[Description("Image de l'ombre de droite en haut")]
			private Bitmap _RightTopImage;
			public Bitmap RightTopImage {
				get { return this._RightTopImage; }
				set { this._RightTopImage = value; }
			}
			[Description("Image de l'ombre de droite en bas")]
			private Bitmap _RightBottomImage;
			public Bitmap RightBottomImage {
				get { return this._RightBottomImage; }
				set { this._RightBottomImage = value; }
			}

			[Description("Ombre du bas")]
			private bool _BottomVisible = true;
			public bool BottomVisible {
				get { return this._BottomVisible; }
				set { this._BottomVisible = value; }
			}
			[Description("Intensité de l'ombre du bas")]
			private int _BottomIntensity = 0;
			public int BottomIntensity {
				get { return this._BottomIntensity; }
				set { this._BottomIntensity = value; }
			}
			[Description("Image de l'ombre du bas")]
			private Bitmap _BottomImage;
			public Bitmap BottomImage {
				get { return this._BottomImage; }
				set { this._BottomImage = value; }
			}
			[Description("Image de l'ombre du haut à gauche")]
			private Bitmap _BottomLeftImage;
			public Bitmap BottomLeftImage {
				get { return this._BottomLeftImage; }
				set { this._BottomLeftImage = value; }
			}
			[Description("Image de l'ombre du haut à droite")]
			private Bitmap _BottomRightImage;
			public Bitmap BottomRightImage {
				get { return this._BottomRightImage; }
				set { this._BottomRightImage = value; }
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ShadowProperties Shadow {
			get { return this._Shadow; }
			set { this._Shadow = value; }
		}
		public Padding ShadowMargin {
			get { return this._ShadowMargin; }
			set { this._ShadowMargin = value; }
		}

		#endregion


		#region "Draw"
		private void DrawCellContent(DataGridViewCellPaintingEventArgs e)
		{
			string s = "";
			if (!(e.Value == System.DBNull.Value | e.Value == null))
			{
				s = e.Value.ToString();


				if (e.Value.GetType() == typeof(System.Int16))
					s = Convert.ToInt16(e.Value).ToString(e.CellStyle.Format);
				if (e.Value.GetType() == typeof(System.Int32))
					s = Convert.ToInt32(e.Value).ToString(e.CellStyle.Format);
				if (e.Value.GetType() == typeof(System.Int64))
					s = Convert.ToInt64(e.Value).ToString(e.CellStyle.Format);
				if (e.Value.GetType() == typeof(System.Decimal))
					s = Convert.ToDecimal(e.Value).ToString(e.CellStyle.Format);
				if (e.Value.GetType() == typeof(System.Double))
					s = Convert.ToDouble(e.Value).ToString(e.CellStyle.Format);
				if (e.Value.GetType() == typeof(System.Single))
					s = Convert.ToSingle(e.Value).ToString(e.CellStyle.Format);
				if (e.Value.GetType() == typeof(System.DateTime))
					s = Convert.ToDateTime(e.Value).ToString(e.CellStyle.Format);
			}

			Color c = this._RowsForeColor;
			if (this.SelectedRows.Count > 0)
			{
				if (e.RowIndex == this.SelectedRows[0].Index)
				{
					c = this._SelectionRowForeColor;
				}
				else
				{
					if (e.RowIndex % 2 != 0)
						c = this._AlternatingRowsForeColor;
				}
			}
			Font font = new Font(e.CellStyle.Font.Name, e.CellStyle.Font.Size + (e.CellStyle.Font.Size == 8 ? 0.5F : 0), e.CellStyle.Font.Style);
			if (e.RowIndex >= 0)
			{
				GfxLib.Draw.TextRectWithShadow(e.Graphics, s, GfxLib.Screen.Scale.Factor.ToFont(font), c, Color.FromArgb(20, Color.Black), 1, new Rectangle(e.CellBounds.Left, e.CellBounds.Top + GfxLib.Screen.Scale.Factor.ToInt(2), e.CellBounds.Width - GfxLib.Screen.Scale.Factor.ToInt(2), e.CellBounds.Height - GfxLib.Screen.Scale.Factor.ToInt(4)), CustomGrid.Tools.DataGridViewContentAlignmentToContentAlignment(e.CellStyle.Alignment), this._TextRendering, this._TextTrimming);
			}
			else
			{
				switch (this.Appearance)
				{
					case Appearances.Origin:
						break;
					case Appearances.WebFlat:
						GfxLib.Draw.TextRectWithShadow(e.Graphics, s, GfxLib.Screen.Scale.Factor.ToFont(font), this.WebFlatAppearance.HeaderTextColor, Color.FromArgb(20, Color.Black), 1, new Rectangle(e.CellBounds.Left, e.CellBounds.Top + GfxLib.Screen.Scale.Factor.ToInt(2), e.CellBounds.Width - GfxLib.Screen.Scale.Factor.ToInt(2), e.CellBounds.Height - GfxLib.Screen.Scale.Factor.ToInt(4)), ContentAlignment.MiddleCenter, this._TextRendering, this._TextTrimming);
						break;
				}
			}
		}
		#endregion


		#region "Prepare"
		protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
		{
			if (this.Visible)
			{
				switch (this.Appearance)
				{
					case  Appearances.Origin:
						if (e.RowIndex >= 0)
						{
							e.Handled = false;
							e.Graphics.SmoothingMode = this._SmoothingMode;
							Draw.DefaultCellBackGround(e, this, this.ShowSelectedRow);
							this.DrawCellContent(e);
							e.Handled = true;
						}
						break;
					case Appearances.WebFlat:
						e.Handled = false;
						e.Graphics.SmoothingMode = SmoothingMode.None;
						if (e.RowIndex >= 0)
						{
							Draw.FlatWebCell(e, this);
						}
						else
						{
							Draw.FlatWebHeaderCell(e, this);
						}
						this.DrawCellContent(e);
						e.Handled = true;
						break;
				}
			}
			base.OnCellPainting(e);
		}
		#endregion


		#region "Paint"
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			base.OnPaint(e);
			this.SuspendLayout();

			e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
			e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
			e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
			e.Graphics.SmoothingMode = SmoothingMode.None;
			e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
			Draw.Shadows(e.Graphics, this);

			this.ResumeLayout(true);
		}
		#endregion


		#region "Prepare"
		protected override void OnRowPostPaint(System.Windows.Forms.DataGridViewRowPostPaintEventArgs e)
		{
			base.OnRowPostPaint(e);
			this.SuspendLayout();

			this.ResumeLayout(true);
		}
		#endregion
	}
}
