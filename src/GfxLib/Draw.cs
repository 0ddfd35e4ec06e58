/*
 * Static GDI+ helpers that draw on a Graphics: bordered and filled rectangles, rectangles with
 * chosen rounded corners, and text with an offset shadow. The two GetRoundRectanglePath overloads
 * build the outline as one GraphicsPath of edge lines and corner arcs. The RoundRectangle and
 * FillRoundRectangle pairs switch the corner choice off when the radius is 0, then stroke or fill
 * that path. Each text method maps an alignment value onto a StringFormat, sets the text rendering
 * hint, draws the shadow at an offset first and then the text on top at the given place. The class
 * keeps no state of its own, but the rendering hint set by the text methods stays on the Graphics
 * passed in.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace GfxLib
{
    public static class Draw
    {
        /// <summary>
        /// Wraps the colour in a SolidBrush that lives only for this call and hands it to the brush
        /// overload.
        /// </summary>
        public static void Rectangle(Graphics g, Rectangle aRect, System.Drawing.Color aColor, System.Drawing.Color aBorderColor, int aBorderWidth = 1)
        {
            using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(aColor)) Draw.Rectangle(g, aRect, brush, aBorderColor, aBorderWidth);
        }

        /// <summary>
        /// Draws the border first, then fills, so without the adjustment below the fill would be
        /// painted over the outline.
        /// </summary>
        public static void Rectangle(Graphics g, Rectangle aRect, System.Drawing.Brush aBrush, System.Drawing.Color aBorderColor, int aBorderWidth = 1)
        {
            // A width of 0 or less draws no border at all, but the fill below still runs.
            if (aBorderWidth > 0)
            {
                using (System.Drawing.Pen pen = new System.Drawing.Pen(aBorderColor, aBorderWidth)) g.DrawRectangle(pen, aRect);
            }

            // Only SmoothingMode.None triggers the pixel adjustment. Every other mode fills aRect
            // unchanged, which can paint over part of the border.
            if (g.SmoothingMode == System.Drawing.Drawing2D.SmoothingMode.None)
            {
                // With a border, the fill moves in one pixel at the top and left and loses one
                // pixel of width and height, so it sits inside the outline. With no border, the
                // fill grows by one pixel to cover the same area DrawRectangle would. Example:
                // (10,10,20,20) with a border fills (11,11,19,19); with border width 0 it fills
                // (10,10,21,21).
                aRect = new System.Drawing.Rectangle(aRect.Left + (aBorderWidth == 0 ? 0 : 1), aRect.Top + (aBorderWidth == 0 ? 0 : 1), aRect.Width + (aBorderWidth == 0 ? 1 : -1), aRect.Height + (aBorderWidth == 0 ? 1 : -1));
            }

            g.FillRectangle(aBrush, aRect);
        }

        /// <summary>
        /// Builds the outline clockwise from the top edge. Each edge is a line, inset by AEllipse
        /// at its ends when its side is rounded, followed by the corner arc that the TPosition
        /// value selects. Arcs sit in a box of 2×AEllipse, so each ends exactly AEllipse from its
        /// corner, where the next line starts. Right and Bottom are one past the last pixel, so
        /// every use subtracts 1 to keep the outline on the last column and row.
        /// </summary>
        public static GraphicsPath GetRoundRectanglePath(Rectangle ARect, int AEllipse, TPosition APosition)
        {
            var vDiameter = AEllipse * 2;
            GraphicsPath vPath = new GraphicsPath();
            vPath.Reset();
            int vADiameter = 0;
            
            // The top edge gets no inset for Bottom, Right or the zero value, and AEllipse at both
            // ends otherwise. Example: ARect (0,0,100,50), AEllipse 5 and All give the line (5,0)
            // to (94,0), then the arc in box (89,0,10,10) from -90 degrees sweeping 90, which ends
            // at (99,5).
            if (APosition == TPosition.Bottom || APosition == TPosition.Right || APosition == 0)
            {
                vADiameter = 0;
            }
            else
            {
                vADiameter = AEllipse;
            }

            vPath.AddLine(ARect.Left + vADiameter, ARect.Top, ARect.Right - 1 - vADiameter, ARect.Top);

            // Top-right corner: rounded for All, Top and Right.
            if (APosition == TPosition.All || APosition == TPosition.Top || APosition == TPosition.Right)
            {
                vPath.AddArc(ARect.Right - 1 - vDiameter, ARect.Top, vDiameter, vDiameter, -90, 90);
            }

            // The right edge gets no inset for Left or the zero value.
            if (APosition == TPosition.Left || APosition == 0)
            {
                vADiameter = 0;
            }
            else
            {
                vADiameter = AEllipse;
            }

            // Segments in one figure are joined by straight lines. So when an inset edge meets a
            // corner with no arc, the gap to the next segment's start is still closed.
            vPath.AddLine(ARect.Right - 1, ARect.Top + vADiameter, ARect.Right - 1, ARect.Bottom - 1 - vADiameter);

            // Bottom-right corner: rounded for All, Bottom and Right. The arc runs 0 to 90 degrees
            // and ends at (Right-1-AEllipse, Bottom-1).
            if (APosition == TPosition.All || APosition == TPosition.Bottom || APosition == TPosition.Right)
            {
                vPath.AddArc(ARect.Right - 1 - vDiameter, ARect.Bottom - 1 - vDiameter, vDiameter, vDiameter, 0, 90);
            }

            // The bottom edge runs right to left and gets no inset for Top or the zero value.
            if (APosition == TPosition.Top || APosition == 0)
            {
                vADiameter = 0;
            }
            else
            {
                vADiameter = AEllipse;
            }

            vPath.AddLine(ARect.Right - 1 - vADiameter, ARect.Bottom - 1, ARect.Left + vADiameter, ARect.Bottom - 1);

            // Bottom-left corner: rounded for All, Bottom and Left.
            if (APosition == TPosition.All || APosition == TPosition.Bottom || APosition == TPosition.Left)
            {
                vPath.AddArc(ARect.Left, ARect.Bottom - 1 - vDiameter, vDiameter, vDiameter, 90, 90);
            }

            // The left edge's bottom inset is 0 for Right or the zero value.
            if (APosition == TPosition.Right || APosition == 0)
            {
                vADiameter = 0;
            }
            else
            {
                vADiameter = AEllipse;
            }

            // The top end uses its own test instead of vADiameter, so the left edge can be inset
            // at the bottom but not at the top. Example: for Bottom in the 100×50 case with
            // AEllipse 5, it runs from (0,44) to (0,0), just after the bottom-left arc ends at
            // (0,44).
            vPath.AddLine(ARect.Left, ARect.Bottom - 1 - vADiameter, ARect.Left, ARect.Top + (APosition == TPosition.Bottom || APosition == TPosition.Right || APosition == 0 ? 0 : AEllipse));

            // Top-left corner: rounded for All, Top and Left. Its arc ends at (Left+AEllipse,
            // Top), the start of the top line.
            if (APosition == TPosition.All || APosition == TPosition.Top || APosition == TPosition.Left)
            {
                vPath.AddArc(ARect.Left, ARect.Top, vDiameter, vDiameter, 180, 90);
            }

            return vPath;
        }

        /// <summary>
        /// Gives the same outline as the TPosition overload, but each corner is rounded on its own.
        /// ADiameter1 and ADiameter2 are the insets at the start and end of the current edge. Each
        /// is set to _Angle only when the corner at that end is rounded, and both are reset to 0
        /// before the next edge. Each corner's member list appears three times: for the two edges
        /// that meet there and for its arc. A new Corners value must go into all three, or a line
        /// will stop short of its arc or run past it.
        /// </summary>
        public static GraphicsPath GetRoundRectanglePath(Rectangle _Rect, int _Angle, Corners _EllipseCorners)
        {
            int Diameter = _Angle * 2;

            GraphicsPath _Path = new GraphicsPath();
            _Path.Reset();

            int ADiameter1 = 0;
            int ADiameter2 = 0;

            // The top-left corner is rounded for All, Top, Left, TopLeft, TopLeftBottomRight,
            // NoTopRight, NoBottomRight and NoBottomLeft. Corners.None matches no test here or
            // below, which gives a plain rectangle.
            if (_EllipseCorners == Corners.All | _EllipseCorners == Corners.Top | _EllipseCorners == Corners.Left | _EllipseCorners == Corners.TopLeft | _EllipseCorners == Corners.TopLeftBottomRight | _EllipseCorners == Corners.NoTopRight | _EllipseCorners == Corners.NoBottomRight | _EllipseCorners == Corners.NoBottomLeft)
            {
                ADiameter1 = _Angle;
            }
            // Top-right corner: the same kind of list, mirrored.
            if (_EllipseCorners == Corners.All | _EllipseCorners == Corners.Top | _EllipseCorners == Corners.Right | _EllipseCorners == Corners.TopRight | _EllipseCorners == Corners.TopRightBottomLeft | _EllipseCorners == Corners.NoTopLeft | _EllipseCorners == Corners.NoBottomRight | _EllipseCorners == Corners.NoBottomLeft)
            {
                ADiameter2 = _Angle;
            }
            // Example with _Rect (0,0,100,50), _Angle 5 and TopLeft: this line runs from (5,0) to
            // (99,0) and no top-right arc follows. The right and bottom edges run flat to (0,49),
            // and the left edge stops at (0,5). The arc in (0,0,10,10), from 180 degrees sweeping
            // 90, then returns to (5,0).
            _Path.AddLine(_Rect.Left + ADiameter1, _Rect.Top, _Rect.Right - 1 - ADiameter2, _Rect.Top);

            if (_EllipseCorners == Corners.All | _EllipseCorners == Corners.Top | _EllipseCorners == Corners.Right | _EllipseCorners == Corners.TopRight | _EllipseCorners == Corners.TopRightBottomLeft | _EllipseCorners == Corners.NoTopLeft | _EllipseCorners == Corners.NoBottomRight | _EllipseCorners == Corners.NoBottomLeft)
            {
                _Path.AddArc(_Rect.Right - 1 - Diameter, _Rect.Top, Diameter, Diameter, -90, 90);
            }

            ADiameter1 = 0;
            ADiameter2 = 0;

            // On the right edge, ADiameter1 is the top-right inset and ADiameter2 the bottom-right
            // inset.
            if (_EllipseCorners == Corners.All | _EllipseCorners == Corners.Right | _EllipseCorners == Corners.Top | _EllipseCorners == Corners.TopRight | _EllipseCorners == Corners.TopRightBottomLeft | _EllipseCorners == Corners.NoTopLeft | _EllipseCorners == Corners.NoBottomRight | _EllipseCorners == Corners.NoBottomLeft)
            {
                ADiameter1 = _Angle;
            }
            if (_EllipseCorners == Corners.All | _EllipseCorners == Corners.Right | _EllipseCorners == Corners.Bottom | _EllipseCorners == Corners.BottomRight | _EllipseCorners == Corners.TopLeftBottomRight | _EllipseCorners == Corners.NoTopLeft | _EllipseCorners == Corners.NoTopRight | _EllipseCorners == Corners.NoBottomLeft)
            {
                ADiameter2 = _Angle;
            }
            _Path.AddLine(_Rect.Right - 1, _Rect.Top + ADiameter1, _Rect.Right - 1, _Rect.Bottom - 1 - ADiameter2);

            if (_EllipseCorners == Corners.All | _EllipseCorners == Corners.Bottom | _EllipseCorners == Corners.Right | _EllipseCorners == Corners.BottomRight | _EllipseCorners == Corners.TopLeftBottomRight | _EllipseCorners == Corners.NoTopLeft | _EllipseCorners == Corners.NoTopRight | _EllipseCorners == Corners.NoBottomLeft)
            {
                _Path.AddArc(_Rect.Right - 1 - Diameter, _Rect.Bottom - 1 - Diameter, Diameter, Diameter, 0, 90);
            }

            ADiameter1 = 0;
            ADiameter2 = 0;

            // The bottom edge runs right to left, so ADiameter1 is the bottom-right inset and
            // ADiameter2 the bottom-left inset.
            if (_EllipseCorners == Corners.All | _EllipseCorners == Corners.Bottom | _EllipseCorners == Corners.Right | _EllipseCorners == Corners.BottomRight | _EllipseCorners == Corners.TopLeftBottomRight | _EllipseCorners == Corners.NoTopLeft | _EllipseCorners == Corners.NoTopRight | _EllipseCorners == Corners.NoBottomLeft)
            {
                ADiameter1 = _Angle;
            }
            if (_EllipseCorners == Corners.All | _EllipseCorners == Corners.Bottom | _EllipseCorners == Corners.Left | _EllipseCorners == Corners.BottomLeft | _EllipseCorners == Corners.TopRightBottomLeft | _EllipseCorners == Corners.NoTopLeft | _EllipseCorners == Corners.NoTopRight | _EllipseCorners == Corners.NoBottomRight)
            {
                ADiameter2 = _Angle;
            }
            _Path.AddLine(_Rect.Right - 1 - ADiameter1, _Rect.Bottom - 1, _Rect.Left + ADiameter2, _Rect.Bottom - 1);

            if (_EllipseCorners == Corners.All | _EllipseCorners == Corners.Bottom | _EllipseCorners == Corners.Left | _EllipseCorners == Corners.BottomLeft | _EllipseCorners == Corners.TopRightBottomLeft | _EllipseCorners == Corners.NoTopLeft | _EllipseCorners == Corners.NoTopRight | _EllipseCorners == Corners.NoBottomRight)
            {
                _Path.AddArc(_Rect.Left, _Rect.Bottom - 1 - Diameter, Diameter, Diameter, 90, 90);
            }

            ADiameter1 = 0;
            ADiameter2 = 0;

            // The left edge runs bottom to top. ADiameter2 insets its start for bottom-left, and
            // ADiameter1 insets its end for top-left.
            if (_EllipseCorners == Corners.All | _EllipseCorners == Corners.Left | _EllipseCorners == Corners.Top | _EllipseCorners == Corners.TopLeft | _EllipseCorners == Corners.TopLeftBottomRight | _EllipseCorners == Corners.NoTopRight | _EllipseCorners == Corners.NoBottomRight | _EllipseCorners == Corners.NoBottomLeft)
            {
                ADiameter1 = _Angle;
            }
            if (_EllipseCorners == Corners.All | _EllipseCorners == Corners.Left | _EllipseCorners == Corners.Bottom | _EllipseCorners == Corners.BottomLeft | _EllipseCorners == Corners.TopRightBottomLeft | _EllipseCorners == Corners.NoTopLeft | _EllipseCorners == Corners.NoTopRight | _EllipseCorners == Corners.NoBottomRight)
            {
                ADiameter2 = _Angle;
            }
            _Path.AddLine(_Rect.Left, _Rect.Bottom - 1 - ADiameter2, _Rect.Left, _Rect.Top + ADiameter1);

            if (_EllipseCorners == Corners.All | _EllipseCorners == Corners.Top | _EllipseCorners == Corners.Left | _EllipseCorners == Corners.TopLeft | _EllipseCorners == Corners.TopLeftBottomRight | _EllipseCorners == Corners.NoTopRight | _EllipseCorners == Corners.NoBottomRight | _EllipseCorners == Corners.NoBottomLeft)
            {
                _Path.AddArc(_Rect.Left, _Rect.Top, Diameter, Diameter, 180, 90);
            }

            return _Path;
        }

        /// <summary>
        /// A radius of 0 is mapped to TPosition.None, which matches none of the arc tests. The path
        /// is then a plain rectangle outline, with no arcs asked for in a 0×0 box.
        /// </summary>
        public static void RoundRectangle(Graphics e, Rectangle ARect, int AEllipse, Pen APen, TPosition APosition)
        {
            TPosition vPosition = APosition;
            if (AEllipse == 0)
            {
                vPosition = TPosition.None;
            }
            e.DrawPath(APen, GetRoundRectanglePath(ARect, AEllipse, vPosition));
        }

        /// <summary>
        /// Same radius-0 handling as above, but with Corners.None.
        /// </summary>
        public static void RoundRectangle(Graphics e, Rectangle _Rect, int _Angle, Pen _Pen, Corners _EllipseCorners)
        {
            Corners vEllipseCorners = _EllipseCorners;
            if (_Angle == 0)
            {
                vEllipseCorners = Corners.None;
            }
            e.DrawPath(_Pen, GetRoundRectanglePath(_Rect, _Angle, vEllipseCorners));
        }

        /// <summary>
        /// Fills the outline that RoundRectangle strokes. FillPath treats the open figure as
        /// closed.
        /// </summary>
        public static void FillRoundRectangle(Graphics e, Rectangle ARect, int AEllipse, Brush ABrush, TPosition APosition)
        {
            TPosition vPosition = APosition;
            if (AEllipse == 0)
            {
                vPosition = TPosition.None;
            }
            e.FillPath(ABrush, GetRoundRectanglePath(ARect, AEllipse, vPosition));
        }

        /// <summary>
        /// A zero _Angle forces Corners.None so that no arc of zero size is added.
        /// </summary>
        public static void FillRoundRectangle(Graphics e, Rectangle _Rect, int _Angle, Brush _Brush, Corners _EllipseCorners)
        {
            Corners vEllipseCorners = _EllipseCorners;
            if (_Angle == 0)
            {
                vEllipseCorners = Corners.None;
            }
            e.FillPath(_Brush, GetRoundRectanglePath(_Rect, _Angle, vEllipseCorners));
        }

        /// <summary>
        /// Draws the shadow first and the text second at _Rect, so the text covers the shadow where
        /// they overlap. TTextAligment values other than the three handled leave Alignment at its
        /// default, Near. A _ShadowDepth of 0 still draws the shadow, exactly under the text.
        /// </summary>
        public static void TextWithShadow(Graphics e, string _Text, Font _Font, System.Drawing.Color _TextColor, System.Drawing.Color _ShadowColor, int _ShadowDepth, Rectangle _Rect, TTextAligment _TextAlignment, TextRenderingHint _TextRendering, StringTrimming _TextTrimming)
        {
            //' Text with a shadow

            var _Format = new StringFormat();
            switch (_TextAlignment)
            {
                case TTextAligment.Left:
                    _Format.Alignment = StringAlignment.Near;
                    break;
                case TTextAligment.Center:
                    _Format.Alignment = StringAlignment.Center;
                    break;
                case TTextAligment.Right:
                    _Format.Alignment = StringAlignment.Far;
                    break;
            }

            _Format.Trimming = _TextTrimming;

            // The hint is set on the Graphics itself and stays in effect for any later drawing on
            // it.
            e.TextRenderingHint = _TextRendering;

            //' The shadow

            var _Rect1 = new Rectangle(_Rect.Left + _ShadowDepth, _Rect.Top + _ShadowDepth, _Rect.Width, _Rect.Height);
            // The shadow rectangle is _Rect moved right and down by _ShadowDepth; depth 2 moves
            // (10,10) to (12,12). If drawing the shadow throws, that rectangle is shown in a
            // message box and the text below is still drawn.
            try
            {
                e.DrawString(_Text, GfxLib.Text.AdjustToNormalFontSize(e, _Font), new SolidBrush(_ShadowColor), _Rect1, _Format);
            }
            catch (Exception)
            {
                MessageBox.Show(_Rect1.ToString());
            }

            // The text

            var _Rect2 = new Rectangle(_Rect.Left, _Rect.Top, _Rect.Width, _Rect.Height);
            e.DrawString(_Text, GfxLib.Text.AdjustToNormalFontSize(e, _Font), new SolidBrush(_TextColor), _Rect2, _Format);
        }

        /// <summary>
        /// Extension form on Graphics. The column of the ContentAlignment (Left, Center, Right)
        /// sets Alignment to Near, Center or Far, and its row (Top, Middle, Bottom) sets
        /// LineAlignment the same way. Example: MiddleRight gives Far and Center, which places the
        /// text against the right edge, halfway down _Rect.
        /// </summary>
        public static void TextRectWithShadow(this Graphics e, string _Text, Font _Font, System.Drawing.Color _TextColor, System.Drawing.Color _ShadowColor, int _ShadowDepth, Rectangle _Rect, ContentAlignment _ContentAlignment, TextRenderingHint _TextRendering, StringTrimming _TextTrimming = StringTrimming.EllipsisCharacter)
        {
            //' Text inside a rectangle with a shadow

            var _Format = new StringFormat();
            if (_ContentAlignment == ContentAlignment.BottomLeft | _ContentAlignment == ContentAlignment.MiddleLeft | _ContentAlignment == ContentAlignment.TopLeft)
            {
                _Format.Alignment = StringAlignment.Near;
            }
            if (_ContentAlignment == ContentAlignment.BottomCenter | _ContentAlignment == ContentAlignment.MiddleCenter | _ContentAlignment == ContentAlignment.TopCenter)
            {
                _Format.Alignment = StringAlignment.Center;
            }
            if (_ContentAlignment == ContentAlignment.BottomRight | _ContentAlignment == ContentAlignment.MiddleRight | _ContentAlignment == ContentAlignment.TopRight)
            {
                _Format.Alignment = StringAlignment.Far;
            }
            if (_ContentAlignment == ContentAlignment.TopLeft | _ContentAlignment == ContentAlignment.TopCenter | _ContentAlignment == ContentAlignment.TopRight)
            {
                _Format.LineAlignment = StringAlignment.Near;
            }
            if (_ContentAlignment == ContentAlignment.MiddleLeft | _ContentAlignment == ContentAlignment.MiddleCenter | _ContentAlignment == ContentAlignment.MiddleRight)
            {
                _Format.LineAlignment = StringAlignment.Center;
            }
            if (_ContentAlignment == ContentAlignment.BottomLeft | _ContentAlignment == ContentAlignment.BottomCenter | _ContentAlignment == ContentAlignment.BottomRight)
            {
                _Format.LineAlignment = StringAlignment.Far;
            }

            _Format.Trimming = _TextTrimming;

            e.TextRenderingHint = _TextRendering;

            //' The shadow

            if (_ShadowDepth != 0)
            {
                // Runs only for a non-zero depth. A negative depth puts the shadow up and to the
                // left.
                var _Rect1 = new Rectangle(_Rect.Left + _ShadowDepth, _Rect.Top + _ShadowDepth, _Rect.Width, _Rect.Height);
                // Any exception while drawing the shadow is swallowed, so the text is still drawn.
                try
                {
                    e.DrawString(_Text, GfxLib.Text.AdjustToNormalFontSize(e, _Font), new SolidBrush(_ShadowColor), _Rect1, _Format);
                }
                catch (Exception)
                {
                }
            }

            // The text

            var _Rect2 = new Rectangle(_Rect.Left, _Rect.Top, _Rect.Width, _Rect.Height);
            e.DrawString(_Text, GfxLib.Text.AdjustToNormalFontSize(e, _Font), new SolidBrush(_TextColor), _Rect2, _Format);
        }

        /// <summary>
        /// Draws at a point, with no layout box. The alignment then places the text relative to
        /// _Point: Center centres it on the point and Far makes it end there, and LineAlignment
        /// does the same vertically.
        /// </summary>
        public static void Text(Graphics e, string _Text, Font _Font, System.Drawing.Color _TextColor, System.Drawing.Color _ShadowColor, int _ShadowDepth, Point _Point, ContentAlignment _ContentAlignment, TextRenderingHint _TextRendering, StringTrimming _TextTrimming = StringTrimming.EllipsisCharacter)
        {
            //' Text

            var _Format = new StringFormat();
            if (_ContentAlignment == ContentAlignment.BottomLeft | _ContentAlignment == ContentAlignment.MiddleLeft | _ContentAlignment == ContentAlignment.TopLeft)
            {
                _Format.Alignment = StringAlignment.Near;
            }
            if (_ContentAlignment == ContentAlignment.BottomCenter | _ContentAlignment == ContentAlignment.MiddleCenter | _ContentAlignment == ContentAlignment.TopCenter)
            {
                _Format.Alignment = StringAlignment.Center;
            }
            if (_ContentAlignment == ContentAlignment.BottomRight | _ContentAlignment == ContentAlignment.MiddleRight | _ContentAlignment == ContentAlignment.TopRight)
            {
                _Format.Alignment = StringAlignment.Far;
            }
            if (_ContentAlignment == ContentAlignment.TopLeft | _ContentAlignment == ContentAlignment.TopCenter | _ContentAlignment == ContentAlignment.TopRight)
            {
                _Format.LineAlignment = StringAlignment.Near;
            }
            if (_ContentAlignment == ContentAlignment.MiddleLeft | _ContentAlignment == ContentAlignment.MiddleCenter | _ContentAlignment == ContentAlignment.MiddleRight)
            {
                _Format.LineAlignment = StringAlignment.Center;
            }
            if (_ContentAlignment == ContentAlignment.BottomLeft | _ContentAlignment == ContentAlignment.BottomCenter | _ContentAlignment == ContentAlignment.BottomRight)
            {
                _Format.LineAlignment = StringAlignment.Far;
            }

            _Format.Trimming = _TextTrimming;

            e.TextRenderingHint = _TextRendering;

            //' The shadow

            if (_ShadowDepth != 0)
            {
                // The shadow point is _Point moved by _ShadowDepth on both axes.
                Point _Point1 = new Point(_Point.X + _ShadowDepth, _Point.Y + _ShadowDepth);

                // If drawing the shadow throws, the shadow point is shown in a message box and the
                // text is still drawn.
                try
                {
                    e.DrawString(_Text, GfxLib.Text.AdjustToNormalFontSize(e, _Font), new SolidBrush(_ShadowColor), _Point1, _Format);
                }
                catch (Exception)
                {
                    MessageBox.Show(_Point1.ToString());
                }
            }

            // The text

            Point _Point2 = new Point(_Point.X, _Point.Y);
            e.DrawString(_Text, GfxLib.Text.AdjustToNormalFontSize(e, _Font), new SolidBrush(_TextColor), _Point2, _Format);
        }

        /// <summary>
        /// Renders the text as a filled GraphicsPath so that it can be rotated. AddString builds
        /// the glyph outlines at the point, and RotateAt turns them AAngle degrees about APoint.
        /// AFont.Size is passed as AddString's em size in world units, not converted from the
        /// font's unit, so the size can differ from DrawString text in the same Font. The style is
        /// cast to int because AddString takes it as an int.
        /// </summary>
        public static void AngleTextWithShadow(Graphics e, string AText, int AAngle, Font AFont, System.Drawing.Color ATextColor, System.Drawing.Color AShadowColor, int ShadowDepth, Point APoint, TTextAligment ATextAlignment, TextRenderingHint ATextRendering, StringTrimming ATextTrimming)
        {
            //' Text with a shadow

            var _Format = new StringFormat();
            switch (ATextAlignment)
            {
                case TTextAligment.Left:
                    _Format.Alignment = StringAlignment.Near;
                    break;
                case TTextAligment.Center:
                    _Format.Alignment = StringAlignment.Center;
                    break;
                case TTextAligment.Right:
                    _Format.Alignment = StringAlignment.Far;
                    break;
            }

            _Format.Trimming = ATextTrimming;

            e.TextRenderingHint = ATextRendering;

            //' The shadow

            Point APoint1 = new Point(APoint.X + ShadowDepth, APoint.Y + ShadowDepth);

            // The shadow path rotates about APoint, not APoint1, so its offset turns with the
            // text. At 90 degrees, an offset of (3,3) leaves the shadow at (-3,3) from the rotated
            // text.
            if (ShadowDepth != 0)
            {
                GraphicsPath APath1 = new GraphicsPath();
                APath1.AddString(AText, AFont.FontFamily, (int)AFont.Style, AFont.Size, APoint1, _Format);
                // A zero angle skips the matrix, so the path is filled where AddString placed it.
                if (AAngle != 0)
                {
                    Matrix AMatrix1 = new Matrix();
                    AMatrix1.RotateAt(AAngle, APoint, MatrixOrder.Append);
                    APath1.Transform(AMatrix1);
                    AMatrix1.Dispose();
                }
                e.FillPath(new SolidBrush(AShadowColor), APath1);
            }

            // The text

            Point APoint2 = APoint;

            // The text path is built and filled after the shadow, so it lies on top.
            GraphicsPath APath2 = new GraphicsPath();

            APath2.AddString(AText, AFont.FontFamily, (int)AFont.Style, AFont.Size, APoint2, _Format);

            // Rotates about the same APoint as the shadow, which keeps the two paths in step.
            if (AAngle != 0)
            {
                Matrix AMatrix2 = new Matrix();
                AMatrix2.RotateAt(AAngle, APoint, MatrixOrder.Append);
                APath2.Transform(AMatrix2);
                AMatrix2.Dispose();
            }

            e.FillPath(new SolidBrush(ATextColor), APath2);
            APath2.Dispose();
        }
    }
}
