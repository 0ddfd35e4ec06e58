using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Security;
using System.Text;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Grille de vignettes avec libellés. Chaque case fait ImagesMargin + ImagesSize (+ les
    /// espacements) ; l'image est placée à (ImagesMargin.Left, ImagesMargin.Top) de la case, le
    /// texte dans (TextLocation, TextSize) et les traits de survol et de sélection dans
    /// OverDrawRect et SelectedDrawRect. Clic : sélection ; flèches et molette : déplacement.
    /// </summary>
    [ToolboxBitmap(typeof(ListView))]
    public class ImagesListViewer : UserControl
    {
        /// <summary>Vignette de la liste.</summary>
        public class Item
        {
            public int Id;
            public string Text;
            /// <summary>Image affichée.</summary>
            public Bitmap Image;
            /// <summary>Image affichée quand la vignette est sélectionnée (sinon Image).</summary>
            public Bitmap SelectedImage;
            /// <summary>Seconde image, dessinée par-dessus dans Image2Rect (relatif à l'image).</summary>
            public Bitmap Image2;
            public Rectangle Image2Rect;

            public Item(int aId, string aText, Bitmap aImage)
            {
                Id = aId;
                Text = aText;
                Image = aImage;
            }
        }

        public event EventHandler IndexChanged;

        private readonly List<Item> _Items = new List<Item>();
        private int _SelectedIndex = -1;
        private int OverIndex = -1;

        private Size _ImagesSize = new Size(100, 100);
        private Padding _ImagesMargin = new Padding(10);
        private int _ColumnsSpacing, _RowsSpacing;
        private int _MouseWheelStep = 20;
        private bool _ItemsImageScaled;
        private Ctrls.Properties.Shadow _Shadow = new Ctrls.Properties.Shadow();

        private ContentAlignment _TextAlignment = ContentAlignment.TopCenter;
        private Color _TextColor = Color.Black;
        private Font _TextFont = new Font("Arial", 8F);
        private Point _TextLocation = new Point(0, 110);
        private TextRenderingHint _TextRendering = TextRenderingHint.ClearTypeGridFit;
        private Color _TextShadowColor = Color.FromArgb(50, 0, 0, 0);
        private int _TextShadowDepth;
        private Size _TextSize = new Size(120, 14);
        private StringTrimming _TextTrimming = StringTrimming.EllipsisCharacter;

        private Color _OverDrawColor = Color.WhiteSmoke, _SelectedDrawColor = Color.Gold;
        private bool _OverDrawEnabled, _SelectedDrawEnabled = true;
        private Rectangle _OverDrawRect, _SelectedDrawRect;
        private Color _OverTextColor = Color.Black, _SelectedTextColor = Color.SteelBlue;
        private Font _OverTextFont = new Font("Arial", 8F), _SelectedTextFont = new Font("Arial", 8F);
        private Color _OverTextShadowColor = Color.FromArgb(50, 0, 0, 0), _SelectedTextShadowColor = Color.FromArgb(50, 0, 0, 0);
        private int _OverTextShadowDepth, _SelectedTextShadowDepth;

        public ImagesListViewer()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.UserPaint, true);
            AutoScroll = true;
            BackColor = Color.White;
        }

        #region Liste

        [Browsable(false)]
        public List<Item> Items { get { return _Items; } }

        [Browsable(false)]
        public int ImagesCount { get { return _Items.Count; } }

        public void Add(int aId, string aText)
        {
            Add(aId, aText, null);
        }

        public void Add(int aId, string aText, Bitmap aImage)
        {
            _Items.Add(new Item(aId, aText, aImage));
            UpdateScrollSize();
            Invalidate();
        }

        public void Clear()
        {
            _Items.Clear();
            OverIndex = -1;
            SelectedIndex = -1;
            UpdateScrollSize();
            Invalidate();
        }

        /// <summary>-1 sans sélection. Un changement lève IndexChanged.</summary>
        [Browsable(false)]
        public int SelectedIndex
        {
            get { return _SelectedIndex; }
            set
            {
                int lIndex = value >= 0 && value < _Items.Count ? value : -1;
                if (lIndex == _SelectedIndex)
                    return;
                _SelectedIndex = lIndex;
                EnsureVisible(lIndex);
                Invalidate();
                if (IndexChanged != null)
                    IndexChanged(this, new EventArgs());
            }
        }

        /// <summary>Id de la vignette sélectionnée, -1 sans sélection ; un id absent désélectionne.</summary>
        [Browsable(false)]
        public int SelectedId
        {
            get { return _SelectedIndex != -1 ? _Items[_SelectedIndex].Id : -1; }
            set { SelectedIndex = _Items.FindIndex(i => i.Id == value); }
        }

        /// <summary>Libellé de la vignette sélectionnée ("" sans sélection) ; l'affecter la renomme.</summary>
        [Browsable(false)]
        public string SelectedText
        {
            get { return _SelectedIndex != -1 ? _Items[_SelectedIndex].Text : ""; }
            set
            {
                if (_SelectedIndex != -1)
                {
                    _Items[_SelectedIndex].Text = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Liste au format XML, une ligne aTag par vignette avec Id et Text :
        /// &lt;ImagesList&gt;&lt;aTag&gt;&lt;Id&gt;..&lt;/Id&gt;&lt;Text&gt;..&lt;/Text&gt;&lt;/aTag&gt;…&lt;/ImagesList&gt;
        /// (lisible par DataSet.ReadXml : table aTag).
        /// </summary>
        public string ToXmlString(string aTag)
        {
            StringBuilder lXml = new StringBuilder("<ImagesList>");
            foreach (Item lItem in _Items)
                lXml.Append("<" + aTag + "><Id>" + lItem.Id + "</Id><Text>" + SecurityElement.Escape(lItem.Text ?? "") + "</Text></" + aTag + ">");
            lXml.Append("</ImagesList>");
            return lXml.ToString();
        }

        #endregion

        #region Apparence

        public Size ImagesSize { get { return _ImagesSize; } set { _ImagesSize = value; UpdateScrollSize(); Invalidate(); } }
        public Padding ImagesMargin { get { return _ImagesMargin; } set { _ImagesMargin = value; UpdateScrollSize(); Invalidate(); } }
        public int ColumnsSpacing { get { return _ColumnsSpacing; } set { _ColumnsSpacing = value; UpdateScrollSize(); Invalidate(); } }
        public int RowsSpacing { get { return _RowsSpacing; } set { _RowsSpacing = value; UpdateScrollSize(); Invalidate(); } }
        public int MouseWheelStep { get { return _MouseWheelStep; } set { _MouseWheelStep = value; } }
        /// <summary>Vrai : l'image est étirée à ImagesSize ; faux : centrée, réduite si trop grande.</summary>
        public bool ItemsImageScaled { get { return _ItemsImageScaled; } set { _ItemsImageScaled = value; Invalidate(); } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.Shadow Shadow { get { return _Shadow; } set { _Shadow = value; Invalidate(); } }

        public ContentAlignment TextAlignment { get { return _TextAlignment; } set { _TextAlignment = value; Invalidate(); } }
        public Color TextColor { get { return _TextColor; } set { _TextColor = value; Invalidate(); } }
        public Font TextFont { get { return _TextFont; } set { _TextFont = value; Invalidate(); } }
        public Point TextLocation { get { return _TextLocation; } set { _TextLocation = value; Invalidate(); } }
        public TextRenderingHint TextRendering { get { return _TextRendering; } set { _TextRendering = value; Invalidate(); } }
        public Color TextShadowColor { get { return _TextShadowColor; } set { _TextShadowColor = value; Invalidate(); } }
        public int TextShadowDepth { get { return _TextShadowDepth; } set { _TextShadowDepth = value; Invalidate(); } }
        public Size TextSize { get { return _TextSize; } set { _TextSize = value; Invalidate(); } }
        public StringTrimming TextTrimming { get { return _TextTrimming; } set { _TextTrimming = value; Invalidate(); } }

        public Color OverDrawColor { get { return _OverDrawColor; } set { _OverDrawColor = value; Invalidate(); } }
        public bool OverDrawEnabled { get { return _OverDrawEnabled; } set { _OverDrawEnabled = value; Invalidate(); } }
        public Rectangle OverDrawRect { get { return _OverDrawRect; } set { _OverDrawRect = value; Invalidate(); } }
        public Color OverTextColor { get { return _OverTextColor; } set { _OverTextColor = value; Invalidate(); } }
        public Font OverTextFont { get { return _OverTextFont; } set { _OverTextFont = value; Invalidate(); } }
        public Color OverTextShadowColor { get { return _OverTextShadowColor; } set { _OverTextShadowColor = value; Invalidate(); } }
        public int OverTextShadowDepth { get { return _OverTextShadowDepth; } set { _OverTextShadowDepth = value; Invalidate(); } }

        public Color SelectedDrawColor { get { return _SelectedDrawColor; } set { _SelectedDrawColor = value; Invalidate(); } }
        public bool SelectedDrawEnabled { get { return _SelectedDrawEnabled; } set { _SelectedDrawEnabled = value; Invalidate(); } }
        public Rectangle SelectedDrawRect { get { return _SelectedDrawRect; } set { _SelectedDrawRect = value; Invalidate(); } }
        public Color SelectedTextColor { get { return _SelectedTextColor; } set { _SelectedTextColor = value; Invalidate(); } }
        public Font SelectedTextFont { get { return _SelectedTextFont; } set { _SelectedTextFont = value; Invalidate(); } }
        public Color SelectedTextShadowColor { get { return _SelectedTextShadowColor; } set { _SelectedTextShadowColor = value; Invalidate(); } }
        public int SelectedTextShadowDepth { get { return _SelectedTextShadowDepth; } set { _SelectedTextShadowDepth = value; Invalidate(); } }

        #endregion

        #region Géométrie

        private Size CellSize
        {
            get
            {
                return new Size(Math.Max(1, _ImagesMargin.Horizontal + _ImagesSize.Width + _ColumnsSpacing),
                                Math.Max(1, _ImagesMargin.Vertical + _ImagesSize.Height + _RowsSpacing));
            }
        }

        /// <summary>Nombre de colonnes qui tiennent dans la largeur (au moins une).</summary>
        public int ColumnsCount
        {
            get { return Math.Max(1, ClientSize.Width / CellSize.Width); }
        }

        /// <summary>Rectangle de la case aIndex, en coordonnées du contrôle (défilement compris).</summary>
        public Rectangle GetItemRectangle(int aIndex)
        {
            Size lCell = CellSize;
            int lColumns = ColumnsCount;
            return new Rectangle((aIndex % lColumns) * lCell.Width + AutoScrollPosition.X,
                                 (aIndex / lColumns) * lCell.Height + AutoScrollPosition.Y,
                                 lCell.Width, lCell.Height);
        }

        /// <summary>Index de la vignette sous le point, -1 s'il n'y en a pas.</summary>
        public int GetIndexAt(Point aPoint)
        {
            Size lCell = CellSize;
            int x = aPoint.X - AutoScrollPosition.X, y = aPoint.Y - AutoScrollPosition.Y;
            if (x < 0 || y < 0 || x >= ColumnsCount * lCell.Width)
                return -1;
            int lIndex = (y / lCell.Height) * ColumnsCount + x / lCell.Width;
            return lIndex < _Items.Count ? lIndex : -1;
        }

        private void UpdateScrollSize()
        {
            int lRows = (_Items.Count + ColumnsCount - 1) / ColumnsCount;
            AutoScrollMinSize = new Size(0, lRows * CellSize.Height);
        }

        private void EnsureVisible(int aIndex)
        {
            if (aIndex < 0)
                return;
            Rectangle lRect = GetItemRectangle(aIndex);
            int lScroll = -AutoScrollPosition.Y;
            if (lRect.Top < 0)
                AutoScrollPosition = new Point(0, lScroll + lRect.Top);
            else if (lRect.Bottom > ClientSize.Height)
                AutoScrollPosition = new Point(0, lScroll + lRect.Bottom - ClientSize.Height);
        }

        #endregion

        #region Dessin

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.TextRenderingHint = _TextRendering;
            for (int i = 0; i < _Items.Count; i++)
            {
                Rectangle lCell = GetItemRectangle(i);
                if (lCell.Bottom < 0 || lCell.Top > ClientSize.Height)
                    continue;
                DrawItem(g, _Items[i], lCell, i == _SelectedIndex, i == OverIndex);
            }
            DrawShadow(g);
        }

        private void DrawItem(Graphics g, Item aItem, Rectangle aCell, bool aSelected, bool aOver)
        {
            Rectangle lImageRect = new Rectangle(aCell.Left + _ImagesMargin.Left, aCell.Top + _ImagesMargin.Top, _ImagesSize.Width, _ImagesSize.Height);
            Bitmap lImage = aSelected && aItem.SelectedImage != null ? aItem.SelectedImage : aItem.Image;
            if (lImage != null)
                g.DrawImage(lImage, _ItemsImageScaled ? lImageRect : FitRectangle(lImage.Size, lImageRect));
            if (aItem.Image2 != null)
                g.DrawImage(aItem.Image2, new Rectangle(lImageRect.Left + aItem.Image2Rect.Left, lImageRect.Top + aItem.Image2Rect.Top, aItem.Image2Rect.Width, aItem.Image2Rect.Height));

            if (aSelected && _SelectedDrawEnabled)
                using (SolidBrush lBrush = new SolidBrush(_SelectedDrawColor))
                    g.FillRectangle(lBrush, Offset(_SelectedDrawRect, aCell));
            else if (aOver && _OverDrawEnabled)
                using (SolidBrush lBrush = new SolidBrush(_OverDrawColor))
                    g.FillRectangle(lBrush, Offset(_OverDrawRect, aCell));

            Font lFont = aSelected ? _SelectedTextFont : (aOver ? _OverTextFont : _TextFont);
            Color lColor = aSelected ? _SelectedTextColor : (aOver ? _OverTextColor : _TextColor);
            Color lShadowColor = aSelected ? _SelectedTextShadowColor : (aOver ? _OverTextShadowColor : _TextShadowColor);
            int lShadowDepth = aSelected ? _SelectedTextShadowDepth : (aOver ? _OverTextShadowDepth : _TextShadowDepth);
            Rectangle lTextRect = new Rectangle(aCell.Left + _TextLocation.X, aCell.Top + _TextLocation.Y, _TextSize.Width, _TextSize.Height);
            GfxLib.Draw.TextRectWithShadow(g, aItem.Text ?? "", lFont, lColor, lShadowColor, lShadowDepth, lTextRect, _TextAlignment, _TextRendering, _TextTrimming);
        }

        private static Rectangle Offset(Rectangle aRect, Rectangle aCell)
        {
            return new Rectangle(aCell.Left + aRect.Left, aCell.Top + aRect.Top, aRect.Width, aRect.Height);
        }

        /// <summary>Image centrée dans aBox, réduite en gardant ses proportions si elle dépasse.</summary>
        private static Rectangle FitRectangle(Size aSize, Rectangle aBox)
        {
            float lScale = Math.Min(1f, Math.Min((float)aBox.Width / Math.Max(1, aSize.Width), (float)aBox.Height / Math.Max(1, aSize.Height)));
            int w = (int)(aSize.Width * lScale), h = (int)(aSize.Height * lScale);
            return new Rectangle(aBox.Left + (aBox.Width - w) / 2, aBox.Top + (aBox.Height - h) / 2, w, h);
        }

        private void DrawShadow(Graphics g)
        {
            if (_Shadow == null)
                return;
            int w = ClientSize.Width, h = ClientSize.Height;
            if (_Shadow.TopVisible)
                ShadowCtrl.DrawEdge(g, _Shadow.TopLeftImage, _Shadow.TopImage, _Shadow.TopRightImage, true, 0, w, _Shadow.TopIntensity);
            if (_Shadow.BottomVisible)
                ShadowCtrl.DrawEdge(g, _Shadow.BottomLeftImage, _Shadow.BottomImage, _Shadow.BottomRightImage, true, h - ShadowCtrl.EdgeThickness(_Shadow.BottomImage, _Shadow.BottomLeftImage, true), w, _Shadow.BottomIntensity);
            if (_Shadow.LeftVisible)
                ShadowCtrl.DrawEdge(g, _Shadow.LeftTopImage, _Shadow.LeftImage, _Shadow.LeftBottomImage, false, 0, h, _Shadow.LeftIntensity);
            if (_Shadow.RightVisible)
                ShadowCtrl.DrawEdge(g, _Shadow.RightTopImage, _Shadow.RightImage, _Shadow.RightBottomImage, false, w - ShadowCtrl.EdgeThickness(_Shadow.RightImage, _Shadow.RightTopImage, false), h, _Shadow.RightIntensity);
        }

        #endregion

        #region Souris et clavier

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            // La sélection précède les gestionnaires de l'hôte (menu contextuel, glisser).
            int lIndex = GetIndexAt(e.Location);
            if (lIndex != -1)
                SelectedIndex = lIndex;
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int lIndex = GetIndexAt(e.Location);
            if (lIndex != OverIndex)
            {
                OverIndex = lIndex;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            OverIndex = -1;
            Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            int lScroll = -AutoScrollPosition.Y - Math.Sign(e.Delta) * _MouseWheelStep;
            AutoScrollPosition = new Point(0, Math.Max(0, lScroll));
            Invalidate();
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScrollSize();
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (_Items.Count == 0)
                return;
            int lIndex = _SelectedIndex;
            switch (e.KeyCode)
            {
                case Keys.Left: lIndex--; break;
                case Keys.Right: lIndex++; break;
                case Keys.Up: lIndex -= ColumnsCount; break;
                case Keys.Down: lIndex += ColumnsCount; break;
                case Keys.Home: lIndex = 0; break;
                case Keys.End: lIndex = _Items.Count - 1; break;
                default: return;
            }
            SelectedIndex = Math.Max(0, Math.Min(_Items.Count - 1, lIndex));
        }

        #endregion
    }
}
