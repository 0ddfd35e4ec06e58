/*
 * Draws text into a Graphics, either as GDI text through TextRenderer or as filled glyph outlines
 * that can rotate and cast a shadow. The Draw overload taking a TTextAligment maps it to a top-row
 * ContentAlignment and delegates to the ContentAlignment overload. That overload turns the
 * alignment and trimming into TextFormatFlags and scales the font through AdjustToNormalFontSize
 * before drawing. The nested Rotation class builds a GraphicsPath for each string, rotates it
 * about a pivot and fills it, while GetSize measures such a path's bounds at the origin.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace GfxLib
{
    #region Helper classes
    	public class Text
    	{
            /// <summary>
            /// Maps the three TTextAligment values to top-row alignments; any other value falls
            /// back to TopLeft.
            /// </summary>
            public static void Draw(System.Drawing.Graphics e, string _Text, System.Drawing.Font _Font, System.Drawing.Color _Color, System.Drawing.Rectangle _Rect, TTextAligment _TextAlignment, System.Drawing.Text.TextRenderingHint _TextRendering, StringTrimming _TextTrimming)
            {
                ContentAlignment _ContentAlignment;
                switch (_TextAlignment)
                {
                    case TTextAligment.Left:
                        _ContentAlignment = ContentAlignment.TopLeft;
                        break;
                    case TTextAligment.Center:
                        _ContentAlignment = ContentAlignment.TopCenter;
                        break;
                    case TTextAligment.Right:
                        _ContentAlignment = ContentAlignment.TopRight;
                        break;
                    default:
                        _ContentAlignment = ContentAlignment.TopLeft;
                        break;
                }
                // The font is passed unscaled; the overload it calls scales it once to 96 DPI.
                Draw(e, _Text, _Font, _Color, _Rect, _ContentAlignment, _TextRendering, _TextTrimming);
            }
            /// <summary>
            /// Draws wrapped text with TextRenderer. The ContentAlignment selects one horizontal
            /// and one vertical flag, and WordBreak and NoPadding are always set.
            /// </summary>
            public static void Draw(System.Drawing.Graphics e, string _Text, System.Drawing.Font _Font, System.Drawing.Color _Color, System.Drawing.Rectangle _Rect, ContentAlignment _ContentAlignment, System.Drawing.Text.TextRenderingHint _TextRendering, StringTrimming _TextTrimming)
            {
                var textFormatFlags = TextFormatFlags.WordBreak | TextFormatFlags.NoPadding;
                if (_ContentAlignment == ContentAlignment.BottomLeft || _ContentAlignment == ContentAlignment.MiddleLeft || _ContentAlignment == ContentAlignment.TopLeft)
                    textFormatFlags |= TextFormatFlags.Left;
                if (_ContentAlignment == ContentAlignment.BottomCenter || _ContentAlignment == ContentAlignment.MiddleCenter || _ContentAlignment == ContentAlignment.TopCenter)
                    textFormatFlags |= TextFormatFlags.HorizontalCenter;
                if (_ContentAlignment == ContentAlignment.BottomRight || _ContentAlignment == ContentAlignment.MiddleRight || _ContentAlignment == ContentAlignment.TopRight)
                    textFormatFlags |= TextFormatFlags.Right;
                if (_ContentAlignment == ContentAlignment.TopLeft || _ContentAlignment == ContentAlignment.TopCenter || _ContentAlignment == ContentAlignment.TopRight)
                    textFormatFlags |= TextFormatFlags.Top;
                if (_ContentAlignment == ContentAlignment.MiddleLeft || _ContentAlignment == ContentAlignment.MiddleCenter || _ContentAlignment == ContentAlignment.MiddleRight)
                    textFormatFlags |= TextFormatFlags.VerticalCenter;
                if (_ContentAlignment == ContentAlignment.BottomLeft || _ContentAlignment == ContentAlignment.BottomCenter || _ContentAlignment == ContentAlignment.BottomRight)
                    textFormatFlags |= TextFormatFlags.Bottom;
                // Character and EllipsisCharacter both map to EndEllipsis, and Word and
                // EllipsisWord both map to WordEllipsis; None or any other value adds no trimming
                // flag.
                switch (_TextTrimming)
                {
                    case StringTrimming.Character:
                        textFormatFlags |= TextFormatFlags.EndEllipsis;
                        break;
                    case StringTrimming.Word:
                        textFormatFlags |= TextFormatFlags.WordEllipsis;
                        break;
                    case StringTrimming.EllipsisCharacter:
                        textFormatFlags |= TextFormatFlags.EndEllipsis;
                        break;
                    case StringTrimming.EllipsisPath:
                        textFormatFlags |= TextFormatFlags.PathEllipsis;
                        break;
                    case StringTrimming.EllipsisWord:
                        textFormatFlags |= TextFormatFlags.WordEllipsis;
                        break;
                }
                // The hint is set on the caller's Graphics and stays in effect after this call
                // returns.
                e.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                // The layout rectangle is grown by 2 pixels above and 2 below: (10, 20, 100, 30)
                // becomes (10, 18, 100, 34).
                TextRenderer.DrawText(e, _Text, AdjustToNormalFontSize(e, _Font), new Rectangle(_Rect.Left, _Rect.Top - 2, _Rect.Width, _Rect.Height + 4), _Color, textFormatFlags);
            }
            /// <summary>
            /// Returns a new Font, owned by the caller, whose size is multiplied by 96 divided by
            /// the device's horizontal DPI; this is float division because DpiX is a float.
            /// Example: 12 points at 120 DPI becomes 9.6, and at 96 DPI it stays 12.
            /// </summary>
            public static Font AdjustToNormalFontSize(Graphics e, Font _Font)
            {
                return new Font(_Font.Name, _Font.Size * (96 / e.DpiX), _Font.Style);
            }
            public class Rotation
            {
                /// <summary>
                /// Draws text as a filled outline path rotated by AAngle degrees about APoint. A
                /// shadow path offset by ShadowDepth on both axes is filled first, so the text
                /// covers it. Example: ShadowDepth 2 at (50, 50) lays out the shadow at (52, 52),
                /// and ShadowDepth 0 skips the shadow.
                /// </summary>
                public static void Draw(System.Drawing.Graphics e, string AText, int AAngle, System.Drawing.Font AFont, System.Drawing.Color ATextColor, System.Drawing.Color AShadowColor, int ShadowDepth, System.Drawing.Point APoint, System.Drawing.ContentAlignment AContentAlignment)
                {
                    // The horizontal alignment comes from the alignment's column and the line
                    // alignment from its row, both relative to the layout point.
                    StringFormat stringFormat = new StringFormat();
                    if (AContentAlignment == ContentAlignment.BottomLeft || AContentAlignment == ContentAlignment.MiddleLeft || AContentAlignment == ContentAlignment.TopLeft)
                        stringFormat.Alignment = StringAlignment.Near;
                    if (AContentAlignment == ContentAlignment.BottomCenter || AContentAlignment == ContentAlignment.MiddleCenter || AContentAlignment == ContentAlignment.TopCenter)
                        stringFormat.Alignment = StringAlignment.Center;
                    if (AContentAlignment == ContentAlignment.BottomRight || AContentAlignment == ContentAlignment.MiddleRight || AContentAlignment == ContentAlignment.TopRight)
                        stringFormat.Alignment = StringAlignment.Far;
                    if (AContentAlignment == ContentAlignment.TopLeft || AContentAlignment == ContentAlignment.TopCenter || AContentAlignment == ContentAlignment.TopRight)
                        stringFormat.LineAlignment = StringAlignment.Near;
                    if (AContentAlignment == ContentAlignment.MiddleLeft || AContentAlignment == ContentAlignment.MiddleCenter || AContentAlignment == ContentAlignment.MiddleRight)
                        stringFormat.LineAlignment = StringAlignment.Center;
                    if (AContentAlignment == ContentAlignment.BottomLeft || AContentAlignment == ContentAlignment.BottomCenter || AContentAlignment == ContentAlignment.BottomRight)
                        stringFormat.LineAlignment = StringAlignment.Far;
                    Point fPoint = new Point(APoint.X + ShadowDepth, APoint.Y + ShadowDepth);
                    if (ShadowDepth != 0)
                    {
                        GraphicsPath shadowPath = new GraphicsPath();
                        shadowPath.AddString(AText, AFont.FontFamily, (int)AFont.Style, AFont.SizeInPoints, fPoint, stringFormat);
                        if (AAngle != 0)
                        {
                            Matrix shadowMatrix = new Matrix();
                            // The shadow rotates about APoint, the same pivot as the text, so its
                            // offset turns with the angle.
                            shadowMatrix.RotateAt(AAngle, APoint, MatrixOrder.Append);
                            shadowPath.Transform(shadowMatrix);
                            shadowMatrix.Dispose();
                        }
                        e.FillPath(new SolidBrush(AShadowColor), shadowPath);
                    }

                    fPoint = APoint;
                    GraphicsPath textPath;
                    textPath = new GraphicsPath();
                    textPath.AddString(AText, AFont.FontFamily, (int)AFont.Style, AFont.SizeInPoints, fPoint, stringFormat);
                    if (AAngle != 0)
                    {
                        Matrix textMatrix;
                        textMatrix = new Matrix();
                        textMatrix.RotateAt(AAngle, APoint, MatrixOrder.Append);
                        textPath.Transform(textMatrix);
                        textMatrix.Dispose();
                    }
                    e.FillPath(new SolidBrush(ATextColor), textPath);
                    textPath.Dispose();
                }
                /// <summary>
                /// Measures the axis-aligned bounds of the text's glyph outlines after rotating
                /// them by AAngle about the origin, truncating width and height to ints. The bounds
                /// cover the outlines only, not line spacing. Example: at 90 degrees the width and
                /// height swap compared with 0 degrees.
                /// </summary>
                public static Size GetSize(Graphics e, string AText, int AAngle, Font AFont)
                {
                    StringFormat stringFormat = new StringFormat();

                    Point fPoint = new Point(0, 0);
                    GraphicsPath textPath;
                    textPath = new GraphicsPath();
                    textPath.AddString(AText, AFont.FontFamily, (int)AFont.Style, AFont.SizeInPoints, fPoint, stringFormat);
                    if (AAngle != 0)
                    {
                        Matrix textMatrix;
                        textMatrix = new Matrix();
                        textMatrix.RotateAt(AAngle, new Point(0, 0), MatrixOrder.Append);
                        textPath.Transform(textMatrix);
                        textMatrix.Dispose();
                    }
                    Size aSize = new Size((int)textPath.GetBounds().Width, (int)textPath.GetBounds().Height);
                    textPath.Dispose();
                    return aSize;
                }
                public Rotation()
                {

                }
            }
        }
    #endregion
}
