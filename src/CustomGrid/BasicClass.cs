/*
 * Paints the cells, headers and edge shadows of a ModDataGridView from its cell-painting events.
 * Tools converts grid alignments to drawing alignments. Draw holds the static painters. The shared
 * static BrushMode decides between a vertical gradient and a solid fill. DefaultCellBackGround
 * picks row colors from the grid's selection and alternating settings and hands them to
 * CellBackGround, which fills the cell and adds a dashed separator. The flat "web" painters use
 * the grid's WebFlatAppearance colors and draw sort arrows in headers, while Shadows tiles the
 * grid's shadow images along up to four edges.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using DataBaseLib;

namespace CustomGrid
{
    /// <summary>
    /// Stateless conversion helpers shared by the grid painters.
    /// </summary>
    public static class Tools
    {
        #region DataGridViewContentAlignment To ContentAlignment
        /// <summary>
        /// Maps each of the nine positional DataGridViewContentAlignment values to the
        /// ContentAlignment with the same name, so a grid cell's alignment can drive System.Drawing
        /// text layout.
        /// </summary>
        public static ContentAlignment DataGridViewContentAlignmentToContentAlignment(DataGridViewContentAlignment aAlignment)
        {
            // The default covers NotSet and any value not listed below, which all come out as
            // MiddleLeft.
            ContentAlignment result = ContentAlignment.MiddleLeft;
            switch (aAlignment)
            {
                case DataGridViewContentAlignment.BottomCenter:
                    result = ContentAlignment.BottomCenter;
                    break;
                case DataGridViewContentAlignment.BottomLeft:
                    result = ContentAlignment.BottomLeft;
                    break;
                case DataGridViewContentAlignment.BottomRight:
                    result = ContentAlignment.BottomRight;
                    break;
                case DataGridViewContentAlignment.MiddleCenter:
                    result = ContentAlignment.MiddleCenter;
                    break;
                case DataGridViewContentAlignment.MiddleLeft:
                    result = ContentAlignment.MiddleLeft;
                    break;
                case DataGridViewContentAlignment.MiddleRight:
                    result = ContentAlignment.MiddleRight;
                    break;
                case DataGridViewContentAlignment.TopCenter:
                    result = ContentAlignment.TopCenter;
                    break;
                case DataGridViewContentAlignment.TopLeft:
                    result = ContentAlignment.TopLeft;
                    break;
                case DataGridViewContentAlignment.TopRight:
                    result = ContentAlignment.TopRight;
                    break;
            }
            return result;
        }
        #endregion
    }

    /// <summary>
    /// Static painting helpers. They keep no state of their own except BrushMode, which every
    /// caller shares.
    /// </summary>
    public static class Draw
    {
        /// <summary>
        /// dégradé standard ligne par ligne ou couleur unie
        /// </summary>
        public enum Brush { None, Solid, Gradient }
        /// <summary>
        /// dégradé standard ligne par ligne ou couleur unie ou rien si la grille possède ses propre propriété de dessin
        /// </summary>
        public static Brush BrushMode = Brush.Gradient;

       
        /// <summary>
        /// Same as the full overload, with the dashed vertical separator always requested.
        /// </summary>
        static public void CellBackGround(DataGridViewCellPaintingEventArgs e, ModDataGridView aGrid, Color aTopColor, Color aBottomColor, bool aShowSelectedRow)
        {
            CellBackGround(e, aGrid, aTopColor, aBottomColor, true, aShowSelectedRow);
        }
        /// <summary>
        /// Fills the cell bounds, then may draw a separator on its right edge. In Gradient mode the
        /// fill runs vertically from aTopColor to aBottomColor; in Solid or None mode it uses
        /// aTopColor alone, so aBottomColor is ignored. The separator is drawn only when the grid
        /// has at least one selected row, and only if the cell is outside the first selected row or
        /// aShowSelectedRow is false.
        /// </summary>
        static public void CellBackGround(DataGridViewCellPaintingEventArgs e, ModDataGridView aGrid, Color aTopColor, Color aBottomColor, bool aDrawVerticalLine, bool aShowSelectedRow)
        {
            // A copy of CellBounds, used both as the brush area and as the fill area, so a
            // gradient spans exactly one cell height.
            Rectangle ReacCell = new Rectangle(e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width, e.CellBounds.Height);

            if (BrushMode == Brush.Gradient)
            {
                e.Graphics.FillRectangle(new LinearGradientBrush(ReacCell, aTopColor, aBottomColor, LinearGradientMode.Vertical), ReacCell);
            }
            else
            {
                e.Graphics.FillRectangle(new SolidBrush(aTopColor), ReacCell);
            }
            // With nothing selected the grid draws no separators at all, not even on unselected
            // rows.
            if (aGrid.SelectedRows.Count != 0)
            {
                // Only SelectedRows[0] counts as the selected row, so a multi-row selection still
                // shows separators on every other selected row.
                if (e.RowIndex != aGrid.SelectedRows[0].Index || !aShowSelectedRow)
                {
                    if (aDrawVerticalLine)
                    {
                        Pen aPen = new Pen(Color.Gainsboro, 1);
                        aPen.DashStyle =DashStyle.DashDot;
                        // Width - 1 puts the line on the cell's last pixel column. For a cell at
                        // Left 100, Width 50, Top 20, Height 22, the line runs from (149,20) to
                        // (149,41).
                        e.Graphics.DrawLine(aPen,  new System.Drawing.Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top), new System.Drawing.Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height - 1));
                    }
                }
            }

        }

        /// <summary>
        /// Uses the default that highlights the selected row.
        /// </summary>
        static public void DefaultCellBackGround(DataGridViewCellPaintingEventArgs e, ModDataGridView aGrid)
        {
            DefaultCellBackGround(e, aGrid, true);
        }
        /// <summary>
        /// Picks the two fill colors for a row, then paints through the four-color overload, which
        /// also requests the separator. The row colors RowsBackColorTop/Bottom stay unchanged
        /// unless the grid has a selection. In Gradient mode the first selected row takes the
        /// selection pair and odd rows take the alternating pair. In the other modes only topcolor
        /// matters: the selected row uses SelectionRowBackColorBottom, odd rows use
        /// RowsBackColorBottom and even rows use RowsBackColorTop. For example, row 3 (unselected,
        /// Gradient) gets AlternatingRowsBackColorTop/Bottom.
        /// </summary>
        static public void DefaultCellBackGround(DataGridViewCellPaintingEventArgs e, ModDataGridView aGrid, bool aShowSelectedRow)
        {
 
            Color topcolor = aGrid.RowsBackColorTop;
            Color bottomcolor = aGrid.RowsBackColorBottom;
            // Alternation depends on this check, so an empty selection paints every row, odd or
            // even, with the plain row colors.
            if (aGrid.SelectedRows.Count != 0)
            {
                if (BrushMode == Brush.Gradient)
                {
                    if (aShowSelectedRow && e.RowIndex == aGrid.SelectedRows[0].Index)
                    {
                        topcolor = aGrid.SelectionRowBackColorTop;
                        bottomcolor = aGrid.SelectionRowBackColorBottom;
                    }
                    else
                    {
                        // In C#, -1 % 2 is -1, so a header row index of -1 is treated as odd here,
                        // just like rows 1, 3, 5.
                        if (e.RowIndex % 2 != 0)
                        {
                            topcolor = aGrid.AlternatingRowsBackColorTop;
                            bottomcolor = aGrid.AlternatingRowsBackColorBottom;
                        }
                    }
                }
                else
                {
                    // A solid fill reads only topcolor, so the alternating and selected variants
                    // are encoded by swapping which grid color goes into topcolor.
                    topcolor = aGrid.RowsBackColorTop;
                    if (aShowSelectedRow && e.RowIndex == aGrid.SelectedRows[0].Index)
                    {
                        topcolor = aGrid.SelectionRowBackColorBottom;
                    }
                    else
                    {
                        if (e.RowIndex % 2 != 0)
                        {
                            topcolor = aGrid.RowsBackColorBottom;
                        }
                    }
                 }
            }
            CellBackGround(e, aGrid, topcolor, bottomcolor, aShowSelectedRow);
        }

        #region ArrowUp Méthode
        /// <summary>
        /// Fills and outlines an upward triangle inscribed in the rectangle: the apex is at the top
        /// center and the base lies along the bottom edge. For a rectangle (0,0,6,3) the points are
        /// (3,0), (6,3) and (0,3).
        /// </summary>
        static public void ArrowUp(Graphics g, Rectangle _Rect, Color _BrushColor, Color _PenColor)
        {
            GraphicsPath path = new GraphicsPath();
            path.Reset();

            path.AddLine(new System.Drawing.Point(_Rect.Left + (_Rect.Width / 2), _Rect.Top), new System.Drawing.Point(_Rect.Left + _Rect.Width, _Rect.Top + _Rect.Height));
            path.AddLine(new System.Drawing.Point(_Rect.Left + _Rect.Width, _Rect.Top + _Rect.Height), new System.Drawing.Point(_Rect.Left, _Rect.Top + _Rect.Height));
            path.AddLine(new System.Drawing.Point(_Rect.Left, _Rect.Top + _Rect.Height), new System.Drawing.Point(_Rect.Left + (_Rect.Width / 2), _Rect.Top));
            g.FillPath(new SolidBrush(_BrushColor), path);
            g.DrawPath(new Pen(_PenColor), path);

            return;
        }

        /// <summary>
        /// Mirrors ArrowUp with the base along the top edge and the apex at the bottom center. For
        /// a rectangle (0,0,6,3) the points are (0,0), (6,0) and (3,3).
        /// </summary>
        static public void ArrowDown(Graphics g, Rectangle _Rect, Color _BrushColor, Color _PenColor)
        {
            GraphicsPath path = new GraphicsPath();
            path.Reset();

            path.AddLine(new System.Drawing.Point(_Rect.Left, _Rect.Top), new System.Drawing.Point(_Rect.Left + _Rect.Width, _Rect.Top));
            path.AddLine(new System.Drawing.Point(_Rect.Left + _Rect.Width, _Rect.Top), new System.Drawing.Point(_Rect.Left + (_Rect.Width / 2), _Rect.Top + _Rect.Height));
            path.AddLine(new System.Drawing.Point(_Rect.Left + (_Rect.Width / 2), _Rect.Top + _Rect.Height), new System.Drawing.Point(_Rect.Left, _Rect.Top));
            g.FillPath(new SolidBrush(_BrushColor), path);
            g.DrawPath(new Pen(_PenColor), path);

            return;
        }
        #endregion


        #region Flat

        /// <summary>
        /// Paints one flat cell. The border lines are 1 px wide and lie on the cell's own last
        /// pixel column and last pixel row, so neighbouring cells never double them.
        /// </summary>
        static public void FlatWebCellBackground(Graphics g, Rectangle CellRect, Color CellColor, Color BorderColor, bool DrawVerticalLine, bool DrawHorizontalLine)
        {
            // The white base means a translucent CellColor blends over white, not over whatever
            // the grid painted before.
            g.FillRectangle(new SolidBrush(Color.White), CellRect);
            g.FillRectangle(new SolidBrush(CellColor), CellRect);
            if (DrawVerticalLine)
            {
                g.DrawLine(new Pen(BorderColor, 1), new System.Drawing.Point(CellRect.Left + CellRect.Width - 1, CellRect.Top), new System.Drawing.Point(CellRect.Left + CellRect.Width - 1, CellRect.Top + CellRect.Height - 1));
            }
            if (DrawHorizontalLine)
            {
                g.DrawLine(new Pen(BorderColor, 1), new System.Drawing.Point(CellRect.Left, CellRect.Top + CellRect.Height - 1), new System.Drawing.Point(CellRect.Left + CellRect.Width - 1, CellRect.Top + CellRect.Height - 1));
            }

        }
        /// <summary>
        /// The default flat cell style has horizontal row lines only, with no vertical separators.
        /// </summary>
        static public void FlatWebCell(DataGridViewCellPaintingEventArgs e, ModDataGridView _DataGridView)
        {
            FlatWebCell( e,  _DataGridView,  false,  true);
        }

        /// <summary>
        /// Chooses the cell color: RowsColor for even rows and OddRowsColor for odd rows, replaced
        /// by SelectedRowsColor when the grid's ShowSelectedRow is on and the cell is in the first
        /// selected row. A vertical separator is drawn only when requested, when the cell is not in
        /// the last visible column, and when the row is not painted as selected, so the selected
        /// row reads as one unbroken band.
        /// </summary>
        static public void FlatWebCell(DataGridViewCellPaintingEventArgs e, ModDataGridView _DataGridView, bool _DrawVerticalLine, bool _DrawHorizontalLine)
        {

            Color WebBorderColor = _DataGridView.WebFlatAppearance.CellBorderColor;
            Color RowColor = _DataGridView.WebFlatAppearance.RowsColor;
            Color OddRowColor = _DataGridView.WebFlatAppearance.OddRowsColor;
            Color SelectColor = _DataGridView.WebFlatAppearance.SelectedRowsColor;


            Rectangle CellRect = new Rectangle(e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width, e.CellBounds.Height);
            Color CellColor = RowColor;
            // As in DefaultCellBackGround, a row index of -1 counts as odd.
            if (e.RowIndex % 2 != 0)
            {
                CellColor = OddRowColor;
            }


            bool DrawSelected = false;
            if (_DataGridView.ShowSelectedRow)
            {
                if (_DataGridView.SelectedRows.Count != 0)
                {
                    if (e.RowIndex == _DataGridView.SelectedRows[0].Index)
                    {
                        CellColor = SelectColor;
                        DrawSelected = true;
                    }
                }
            }

            bool CellDrawVerticalLine = false;
            if (_DrawVerticalLine)
            {
                // The last visible column is found through DataBaseLib.DataGrid each time a cell
                // is painted, so hiding or reordering columns takes effect without any cached
                // index.
                if (e.ColumnIndex != DataBaseLib.DataGrid.GetLastVisibleColumnIndex(_DataGridView) && !DrawSelected)
                {
                    CellDrawVerticalLine = true;
                }
            }

            FlatWebCellBackground(e.Graphics, CellRect, CellColor, WebBorderColor, CellDrawVerticalLine, _DrawHorizontalLine);
        }


        /// <summary>
        /// Paints a flat header cell in HeaderRowColor over white. It adds a right separator except
        /// on the last visible column and always a bottom line. When the column is sortable and is
        /// the grid's SortedColumn, it adds a small arrow: up for Ascending, down for Descending,
        /// and none for SortOrder.None.
        /// </summary>
        static public void FlatWebHeaderCell(DataGridViewCellPaintingEventArgs e, ModDataGridView _DataGridView)
        {
            Color WebBorderColor = _DataGridView.WebFlatAppearance.CellBorderColor;
            Color HeaderRowColor = _DataGridView.WebFlatAppearance.HeaderRowColor;

            Rectangle CellRect = new Rectangle(e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width, e.CellBounds.Height);
            e.Graphics.FillRectangle(new SolidBrush(Color.White), CellRect);
            Color CellColor = HeaderRowColor;
            e.Graphics.FillRectangle(new SolidBrush(CellColor), CellRect);
            if (e.ColumnIndex != DataBaseLib.DataGrid.GetLastVisibleColumnIndex(_DataGridView))
            {
                e.Graphics.DrawLine(new Pen(WebBorderColor, 1), new System.Drawing.Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top), new System.Drawing.Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height - 1));
            }
            e.Graphics.DrawLine(new Pen(WebBorderColor, 1), new System.Drawing.Point(e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height - 1), new System.Drawing.Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height - 1));

            if (_DataGridView.Columns[e.ColumnIndex].SortMode != DataGridViewColumnSortMode.NotSortable)
            {

                if (_DataGridView.Columns[e.ColumnIndex] == _DataGridView.SortedColumn)
                {
                    // The arrow box is offset 10 px from the right and 6 px from the bottom, and
                    // is 6x3 px in size, all passed through the GfxLib scale factor. With unscaled
                    // values, a header at Left 0, Width 80, Top 0, Height 24 gets an arrow
                    // spanning x 70–76 and y 18–21.
                    System.Drawing.Point ZonePoint = new System.Drawing.Point(e.CellBounds.Left + e.CellBounds.Width - GfxLib.Screen.Scale.Factor.ToInt(10), e.CellBounds.Top + e.CellBounds.Height - GfxLib.Screen.Scale.Factor.ToInt(6));
                    Size ZoneSize = GfxLib.Screen.Scale.Factor.ToSize(new Size(6, 3));
                    // Anti-aliasing is enabled only around the arrow and turned off again
                    // afterwards, so later drawing on the same Graphics stays pixel-exact for the
                    // 1 px lines.
                    e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                    if (_DataGridView.SortOrder == SortOrder.Ascending)
                    {
                        // The fill is black at alpha 100 and the outline is white at alpha 10, so
                        // the arrow appears as a soft dark mark on any header color.
                        ArrowUp(e.Graphics, new Rectangle(ZonePoint.X, ZonePoint.Y, ZoneSize.Width, ZoneSize.Height), Color.FromArgb(100, 0, 0, 0), Color.FromArgb(10,255,255, 255));
                    }
                    else if (_DataGridView.SortOrder == SortOrder.Descending)
                    {
                        ArrowDown(e.Graphics, new Rectangle(ZonePoint.X, ZonePoint.Y, ZoneSize.Width, ZoneSize.Height), Color.FromArgb(100, 0, 0, 0), Color.FromArgb(10, 255, 255, 255));
                    }
                    e.Graphics.SmoothingMode = SmoothingMode.None;
                }
            }

        }

        #endregion

        #region ShadowBox

        /// <summary>
        /// Draws shadow bands along whichever edges the grid's Shadow enables. Top and bottom go
        /// left to right and the left and right bands go top to bottom, each with an optional
        /// corner image at each end and a middle image redrawn at every single pixel between the
        /// corners. A 1 px wide middle image therefore forms a continuous strip. Only the top and
        /// bottom images go through GfxLib.Images.IntensityChange, and only when their intensity is
        /// nonzero; the side images are drawn as they are.
        /// </summary>
        static public void Shadows(Graphics g, ModDataGridView _DataGridView)
        {
            // Haut
            int startpos = 0;
            // The top band spans DisplayRectangle.Width, while the bottom band below spans the
            // full control Width.
            int endpos = _DataGridView.DisplayRectangle.Width;
            int ypos = 0;
            int ypos2 = _DataGridView.Height;

            // The top band starts ShadowMargin.Top pixels down rather than at 0.
            ypos = _DataGridView.ShadowMargin.Top;
        
            if (_DataGridView.Shadow.TopVisible)
            {

                if (_DataGridView.Shadow.TopLeftImage != null)
                {
                    if (_DataGridView.Shadow.TopIntensity != 0)
                    {
                        g.DrawImage(GfxLib.Images.IntensityChange(_DataGridView.Shadow.TopLeftImage, _DataGridView.Shadow.TopIntensity), new Rectangle(startpos, ypos, _DataGridView.Shadow.TopLeftImage.Width, _DataGridView.Shadow.TopLeftImage.Height));
                    }
                    else
                    {
                        g.DrawImage(_DataGridView.Shadow.TopLeftImage, new Rectangle(startpos, ypos, _DataGridView.Shadow.TopLeftImage.Width, _DataGridView.Shadow.TopLeftImage.Height));
                    }
                    // Tiling starts right after the left corner image.
                    startpos += _DataGridView.Shadow.TopLeftImage.Width;
                }
                if (_DataGridView.Shadow.TopRightImage != null)
                {
                    if (_DataGridView.Shadow.TopIntensity != 0)
                    {
                        g.DrawImage(GfxLib.Images.IntensityChange(_DataGridView.Shadow.TopRightImage, _DataGridView.Shadow.TopIntensity), new Rectangle(endpos - _DataGridView.Shadow.TopRightImage.Width, ypos, _DataGridView.Shadow.TopRightImage.Width, _DataGridView.Shadow.TopRightImage.Height));
                    }
                    else
                    {
                        g.DrawImage(_DataGridView.Shadow.TopRightImage, new Rectangle(endpos - _DataGridView.Shadow.TopRightImage.Width, ypos, _DataGridView.Shadow.TopRightImage.Width, _DataGridView.Shadow.TopRightImage.Height));
                    }
                    // The extra 1 keeps the inclusive loop clear of the corner. With endpos 200
                    // and a right image 8 px wide, the corner covers x 192–199 and tiling stops at
                    // x = 191.
                    endpos -= _DataGridView.Shadow.TopRightImage.Width + 1;
                }

                if (_DataGridView.Shadow.TopImage != null)
                {
                    // The intensity-adjusted copy is built once before the per-pixel loop and
                    // disposed after it, instead of being rebuilt for every x.
                    Image topAdjusted = _DataGridView.Shadow.TopIntensity != 0 ? GfxLib.Images.IntensityChange(_DataGridView.Shadow.TopImage, _DataGridView.Shadow.TopIntensity) : null;
                    for (int x = startpos; x <= endpos; x++)
                    {
                        if (topAdjusted != null)
                        {
                            g.DrawImage(topAdjusted, new Rectangle(x, ypos, _DataGridView.Shadow.TopImage.Width, _DataGridView.Shadow.TopImage.Height));
                        }
                        else
                        {
                            g.DrawImage(_DataGridView.Shadow.TopImage, new Rectangle(x, ypos, _DataGridView.Shadow.TopImage.Width, _DataGridView.Shadow.TopImage.Height));
                        }
                    }
                    if (topAdjusted != null)
                        topAdjusted.Dispose();
                }

            }


            // Bas
            startpos = 0;
            endpos = _DataGridView.Width;

            if (_DataGridView.Shadow.BottomVisible)
            {
                if (_DataGridView.Shadow.BottomLeftImage != null)
                {
                    // Each bottom image sets its own ypos, so images of different heights all end
                    // flush with the grid's bottom edge.
                    ypos = _DataGridView.Height - _DataGridView.Shadow.BottomLeftImage.Height;
                    if (_DataGridView.Shadow.BottomIntensity != 0)
                    {
                        g.DrawImage(GfxLib.Images.IntensityChange(_DataGridView.Shadow.BottomLeftImage,  _DataGridView.Shadow.BottomIntensity), new Rectangle(_DataGridView.Left, ypos, _DataGridView.Shadow.BottomLeftImage.Width, _DataGridView.Shadow.BottomLeftImage.Height));
                    }
                    else
                    {
                        g.DrawImage(_DataGridView.Shadow.BottomLeftImage, new Rectangle(_DataGridView.Left, ypos, _DataGridView.Shadow.BottomLeftImage.Width, _DataGridView.Shadow.BottomLeftImage.Height));
                    }
                    startpos += _DataGridView.Shadow.BottomLeftImage.Width;
                }

                if (_DataGridView.Shadow.BottomRightImage != null)
                {
                    ypos = _DataGridView.Height - _DataGridView.Shadow.BottomRightImage.Height;

                    if (_DataGridView.Shadow.BottomIntensity != 0)
                    {
                        g.DrawImage(GfxLib.Images.IntensityChange(_DataGridView.Shadow.BottomRightImage, _DataGridView.Shadow.BottomIntensity), new Rectangle(endpos - _DataGridView.Shadow.BottomRightImage.Width, ypos, _DataGridView.Shadow.BottomRightImage.Width, _DataGridView.Shadow.BottomRightImage.Height));
                    }
                    else
                    {
                        g.DrawImage(_DataGridView.Shadow.BottomRightImage, new Rectangle(endpos - _DataGridView.Shadow.BottomRightImage.Width, ypos, _DataGridView.Shadow.BottomRightImage.Width, _DataGridView.Shadow.BottomRightImage.Height));
                    }
                    endpos -= _DataGridView.Shadow.BottomRightImage.Width + 1;
                }
                if (_DataGridView.Shadow.BottomImage != null)
                {
                    // The middle image is bottom-aligned by its own height, independent of the
                    // corner heights.
                    ypos = _DataGridView.Height - _DataGridView.Shadow.BottomImage.Height;

                    Image bottomAdjusted = _DataGridView.Shadow.BottomIntensity != 0 ? GfxLib.Images.IntensityChange(_DataGridView.Shadow.BottomImage, _DataGridView.Shadow.BottomIntensity) : null;
                    for (int x = startpos; x <= endpos; x++)
                    {
                        if (bottomAdjusted != null)
                        {
                            g.DrawImage(bottomAdjusted, new Rectangle(x, ypos, _DataGridView.Shadow.BottomImage.Width, _DataGridView.Shadow.BottomImage.Height));
                        }
                        else
                        {
                            g.DrawImage(_DataGridView.Shadow.BottomImage, new Rectangle(x, ypos, _DataGridView.Shadow.BottomImage.Width, _DataGridView.Shadow.BottomImage.Height));
                        }
                    }
                    if (bottomAdjusted != null)
                        bottomAdjusted.Dispose();
                }
            }

            // Left
            ypos = 0;
            ypos2 = _DataGridView.Height;

            // The vertical bands reuse ypos and ypos2 as the inclusive start and end of the tiling
            // range, which the corner images narrow.
            if (_DataGridView.Shadow.LeftVisible)
            {
                if (_DataGridView.Shadow.LeftTopImage != null)
                {
                    g.DrawImage(_DataGridView.Shadow.LeftTopImage, new Rectangle(_DataGridView.Left, _DataGridView.Top, _DataGridView.Shadow.LeftTopImage.Width, _DataGridView.Shadow.LeftTopImage.Height));
                    ypos += _DataGridView.Shadow.LeftTopImage.Height;
                }
                if (_DataGridView.Shadow.LeftBottomImage != null)
                {
                    g.DrawImage(_DataGridView.Shadow.LeftBottomImage, new Rectangle(_DataGridView.Left, _DataGridView.Top + _DataGridView.Height - _DataGridView.Shadow.LeftBottomImage.Height, _DataGridView.Shadow.LeftBottomImage.Width, _DataGridView.Shadow.LeftBottomImage.Height));
                    // With Height 300 and a 10 px bottom image, the corner covers y 290–299 and
                    // ypos2 becomes 289, the last tiled row.
                    ypos2 -= _DataGridView.Shadow.LeftBottomImage.Height +1;
                }
                if (_DataGridView.Shadow.LeftImage != null)
                {
                    for (int y = ypos; y <= ypos2; y++)
                    {
                        g.DrawImage(_DataGridView.Shadow.LeftImage, new Rectangle(_DataGridView.Left, y, _DataGridView.Shadow.LeftImage.Width, _DataGridView.Shadow.LeftImage.Height));
                    }
                }
            }

            // Right
            ypos = 0;
            ypos2 = _DataGridView.Height;

            // The right band mirrors the left one, aligning each image to the right edge by its
            // own width.
            if (_DataGridView.Shadow.RightVisible)
            {

                if (_DataGridView.Shadow.RightTopImage != null)
                {
                    g.DrawImage(_DataGridView.Shadow.RightTopImage, new Rectangle(_DataGridView.Width - _DataGridView.Shadow.RightTopImage.Width, _DataGridView.Top, _DataGridView.Shadow.RightTopImage.Width, _DataGridView.Shadow.RightTopImage.Height));
                    ypos += _DataGridView.Shadow.RightTopImage.Height;
                }

                if (_DataGridView.Shadow.RightBottomImage != null)
                {
                    g.DrawImage(_DataGridView.Shadow.RightBottomImage, new Rectangle(_DataGridView.Width - _DataGridView.Shadow.RightBottomImage.Width, _DataGridView.Height - _DataGridView.Shadow.RightBottomImage.Height, _DataGridView.Shadow.RightBottomImage.Width, _DataGridView.Shadow.RightBottomImage.Height));
                    ypos2 -= _DataGridView.Shadow.RightBottomImage.Height +1;
                }
                if (_DataGridView.Shadow.RightImage != null)
                {
                    for (int y = ypos; y <= ypos2; y++)
                    {
                        g.DrawImage(_DataGridView.Shadow.RightImage, new Rectangle(_DataGridView.Width - _DataGridView.Shadow.RightImage.Width, y, _DataGridView.Shadow.RightImage.Width, _DataGridView.Shadow.RightImage.Height));
                    }
                }
            }

        }
        #endregion
    }
}
