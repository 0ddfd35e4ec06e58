/*
 * Static GDI+ helpers for filtering, resizing, printing, loading and saving images. Most methods
 * copy the given image into a new Bitmap, change the copy and return it, so the caller owns the
 * result and the input stays as it was; Rotation and ImageToFile write files instead. The pixel
 * filters walk every pixel with GetPixel and SetPixel, clamp each computed channel into 0..255,
 * and differ mainly in which channel they shift. SetMainColor builds on SetGray, which is
 * GrayScale with no alpha change. ResizeInRectangle reuses the size-based ResizeImage overload.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;

namespace GfxLib
{
    #region Helper classes
    	/// <summary>
    	/// Every member is static and the class holds no fields, so calls share no state and need
    	/// no particular order.
    	/// </summary>
    	public class Images
    	{
            /// <summary>
            /// Scans the installed GDI+ codecs for one whose FormatID equals the format's Guid and
            /// returns null when none matches; Rotation passes the result straight into
            /// Bitmap.Save.
            /// </summary>
            public static ImageCodecInfo GetEncoder(ImageFormat format)
            {

                ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();

                foreach (ImageCodecInfo codec in codecs)
                {
                    if (codec.FormatID == format.Guid)
                    {
                        return codec;
                    }
                }
                return null;
            }
            /// <summary>
            /// Rotates or flips an image file in place, and a path that does not exist is silently
            /// skipped. The bitmap is encoded into memory as JPEG, then decoded and written back to
            /// the same path.
            /// </summary>
            public static void Rotation(string _FileName, RotateFlipType _Rotation, int _JpegQuality)
            {
                if (File.Exists(_FileName))
                {
                    ImageCodecInfo info = GetEncoder(ImageFormat.Jpeg);
                    EncoderParameters parameters = new EncoderParameters(1);
                    // Quality is capped at 80: a request of 95 encodes at 80, while 50 stays 50.
                    parameters.Param[0] = new EncoderParameter(Encoder.Quality, _JpegQuality < 80 ? _JpegQuality : 80);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (Bitmap bmp = new Bitmap(_FileName))
                        {
                            bmp.RotateFlip(_Rotation);
                            bmp.Save(ms, info, parameters);
                        }
                        // The file-backed Bitmap has already been disposed here, which releases
                        // GDI+'s lock on the file so the same path can be overwritten next.
                        System.Drawing.Image imageOld = System.Drawing.Image.FromStream(ms);
                        // This Save passes no encoder parameters; the quality cap only took effect
                        // in the in-memory encoding above.
                        imageOld.Save(_FileName);
                        ms.Close();
                    }
                    parameters.Dispose();
                }
            }
            /// <summary>
            /// Shifts the alpha of each visible pixel by _Alpha and clamps it to 0..255; fully
            /// transparent pixels keep alpha 0, so hidden areas stay hidden. Example: alpha 200
            /// with +100 becomes 255, and alpha 50 with -60 becomes 0.
            /// </summary>
            public static System.Drawing.Image AlphaChange(System.Drawing.Image _Image, int _Alpha)
            {
                Bitmap bitmap = new Bitmap(_Image);
                int mWidth = bitmap.Width;
                int mHeight = bitmap.Height;
                for (int y = 0; y < mHeight; ++y)
                {
                    for (int x = 0; x < mWidth; ++x)
                    {
                        Color pixel = bitmap.GetPixel(x, y);
                        int A = pixel.A;
                        if (A != 0) A += _Alpha;
                        if (A > 255) A = 255;
                        if (A < 0) A = 0;
                        bitmap.SetPixel(x, y, Color.FromArgb(A, pixel.R, pixel.G, pixel.B));
                    }
                }
                return bitmap;
            }
            /// <summary>
            /// Overwrites every pixel's alpha with _Alpha, including fully transparent pixels, so
            /// their stored RGB becomes visible; Color.FromArgb throws if _Alpha is outside 0..255.
            /// </summary>
            public static System.Drawing.Image SetAlpha(System.Drawing.Image _Image, int _Alpha)
            {
                Bitmap bitmap = new Bitmap(_Image);
                int mWidth = bitmap.Width;
                int mHeight = bitmap.Height;
                for (int y = 0; y < mHeight; ++y)
                {
                    for (int x = 0; x < mWidth; ++x)
                    {
                        Color pixel = bitmap.GetPixel(x, y);
                        bitmap.SetPixel(x, y, Color.FromArgb(_Alpha, pixel.R, pixel.G, pixel.B));
                    }
                }
                return bitmap;
            }
            /// <summary>
            /// Tints the image by first graying it through SetGray, then adding the tint's R, G and
            /// B to each pixel's gray level while keeping the pixel's alpha. Example: gray 100 with
            /// tint (200, 50, 0) gives (255, 150, 100) after clamping.
            /// </summary>
            public static System.Drawing.Image SetMainColor(System.Drawing.Image _Image, System.Drawing.Color _Colors)
            {
                // The cast holds because GrayScale returns a Bitmap; after graying, R, G and B are
                // equal, so the average below is just that gray level.
                Bitmap bitmap = (Bitmap)SetGray(_Image);
                int mWidth = bitmap.Width;
                int mHeight = bitmap.Height;
                for (int y = 0; y < mHeight; ++y)
                {
                    for (int x = 0; x < mWidth; ++x)
                    {
                        Color pixel = bitmap.GetPixel(x, y);
                        int AC = (pixel.R + pixel.G + pixel.B) / 3;
                        if (AC > 255) AC = 255;
                        if (AC < 0) AC = 0;
                        int A = _Colors.R + AC;
                        int B = _Colors.G + AC;
                        int C = _Colors.B + AC;

                        if (A > 255) A = 255;
                        if (A < 0) A = 0;
                        if (B > 255) B = 255;
                        if (B < 0) B = 0;
                        if (C > 255) C = 255;
                        if (C < 0) C = 0;
                        bitmap.SetPixel(x, y, Color.FromArgb(pixel.A, A, B, C));
                    }
                }
                return bitmap;
            }
            /// <summary>
            /// Brightens the image uniformly so that the reddest pixel reaches red 255. The first
            /// pass finds the offset as 255 minus the largest red value, and the second pass adds
            /// that offset to all three channels.
            /// </summary>
            public static System.Drawing.Image SetMaxBrightness(System.Drawing.Image _Image)
            {
                Bitmap bitmap = new Bitmap(_Image);
                int mWidth = bitmap.Width;
                int mHeight = bitmap.Height;
                int AMinBrightCoeff = 255;
                for (int y = 0; y < mHeight; ++y)
                {
                    for (int x = 0; x < mWidth; ++x)
                    {
                        Color pixel = bitmap.GetPixel(x, y);
                        int AC = pixel.R;
                        // Only the red channel decides the offset, so green or blue can still
                        // clip. Example: a maximum red of 200 gives offset 55, and pixel (200,
                        // 230, 10) becomes (255, 255, 65).
                        if (255 - AC < AMinBrightCoeff) AMinBrightCoeff = (255 - AC);
                    }
                }
                for (int y = 0; y < mHeight; ++y)
                {
                    for (int x = 0; x < mWidth; ++x)
                    {
                        Color pixel = bitmap.GetPixel(x, y);
                        int A = pixel.R + AMinBrightCoeff;
                        int B = pixel.G + AMinBrightCoeff;
                        int C = pixel.B + AMinBrightCoeff;
                        if (A > 255) A = 255;
                        if (A < 0) A = 0;
                        if (B > 255) B = 255;
                        if (B < 0) B = 0;
                        if (C > 255) C = 255;
                        if (C < 0) C = 0;
                        bitmap.SetPixel(x, y, Color.FromArgb(pixel.A, A, B, C));
                    }
                }
                return bitmap;
            }
            /// <summary>
            /// Grays with contrast 0, so alpha is left as it is.
            /// </summary>
            public static System.Drawing.Image SetGray(System.Drawing.Image _Image)
            {
                return GrayScale(_Image, 0);
            }
            /// <summary>
            /// Replaces each pixel with the integer mean of R, G and B, and adds AContrast to its
            /// alpha rather than its color, clamping alpha to 0..255. Unlike AlphaChange, a
            /// transparent pixel gains alpha too. Example: (30, 60, 90) with alpha 200 and
            /// AContrast 100 becomes gray 60 with alpha 255.
            /// </summary>
            public static System.Drawing.Image GrayScale(System.Drawing.Image AImage, int AContrast)
            {
                Bitmap bitmap = new Bitmap(AImage);
                int mWidth = bitmap.Width;
                int mHeight = bitmap.Height;
                for (int y = 0; y < mHeight; ++y)
                {
                    for (int x = 0; x < mWidth; ++x)
                    {
                        Color pixel = bitmap.GetPixel(x, y);
                        int A = pixel.A + AContrast;
                        if (A > 255) A = 255;
                        if (A < 0) A = 0;
                        int intCol = (pixel.R + pixel.G + pixel.B) / 3;
                        if (intCol > 255) intCol = 255;
                        if (intCol < 0) intCol = 0;
                        bitmap.SetPixel(x, y, Color.FromArgb(A, intCol, intCol, intCol));
                    }
                }
                return bitmap;
            }
            /// <summary>
            /// Grays only pixels with nonzero alpha and shifts their gray level by _Scale, keeping
            /// their alpha; fully transparent pixels are left untouched. Example: (100, 110, 120)
            /// with _Scale 20 becomes 130 on all three channels.
            /// </summary>
            public static System.Drawing.Image ConvertToGrayScale(System.Drawing.Image _Image, int _Scale)
            {
                Bitmap bitmap = new Bitmap(_Image);
                int mWidth = bitmap.Width;
                int mHeight = bitmap.Height;
                for (int y = 0; y < mHeight; ++y)
                {
                    for (int x = 0; x < mWidth; ++x)
                    {
                        Color pixel = bitmap.GetPixel(x, y);
                        if (pixel.A > 0)
                        {
                            int intColor = (pixel.R + pixel.G + pixel.B) / 3;
                            intColor = intColor + _Scale;
                            if (intColor > 255) intColor = 255;
                            if (intColor < 0) intColor = 0;

                            bitmap.SetPixel(x, y, System.Drawing.Color.FromArgb(pixel.A, intColor, intColor, intColor));
                        }
                    }
                }
                return bitmap;
            }
            /// <summary>
            /// Adds _Value to R, G and B of every pixel, clamping each to 0..255 and keeping alpha,
            /// so a negative value darkens. Example: (250, 100, 0) with +10 becomes (255, 110, 10).
            /// </summary>
            public static System.Drawing.Image IntensityChange(System.Drawing.Image _Image, int _Value)
            {
                Bitmap bitmap = new Bitmap(_Image);
                int mWidth = bitmap.Width;
                int mHeight = bitmap.Height;
                for (int y = 0; y < mHeight; ++y)
                {
                    for (int x = 0; x < mWidth; ++x)
                    {
                        Color pixel = bitmap.GetPixel(x, y);
                        int A = pixel.R + _Value;
                        int B = pixel.G + _Value;
                        int C = pixel.B + _Value;
                        if (A > 255) A = 255;
                        if (A < 0) A = 0;
                        if (B > 255) B = 255;
                        if (B < 0) B = 0;
                        if (C > 255) C = 255;
                        if (C < 0) C = 0;

                        bitmap.SetPixel(x, y, System.Drawing.Color.FromArgb(pixel.A, A, B, C));
                    }
                }
                return bitmap;
            }
            /// <summary>
            /// Scales each pixel's alpha by _Percent/100 with integer truncation. A percent of 100
            /// or more, or below 0, returns an unchanged copy. Example: alpha 255 at 33 percent
            /// gives 8415/100 = 84.
            /// </summary>
            public static System.Drawing.Image Opacity(System.Drawing.Image _Image, int _Percent)
            {
                Bitmap bitmap = new Bitmap(_Image);
                if (_Percent < 100 && _Percent >= 0)
                {
                    int mWidth = bitmap.Width;
                    int mHeight = bitmap.Height;
                    for (int y = 0; y < mHeight; ++y)
                    {
                        for (int x = 0; x < mWidth; ++x)
                        {
                            Color pixel = bitmap.GetPixel(x, y);
                            int A = pixel.A * _Percent / 100;
                            bitmap.SetPixel(x, y, Color.FromArgb(A, pixel.R, pixel.G, pixel.B));
                        }
                    }
                }
                return bitmap;
            }
            /// <summary>
            /// Follows the same rule as AlphaChange: visible pixels get _Opacity added to their
            /// alpha, clamped to 0..255, while alpha 0 stays 0.
            /// </summary>
            public static System.Drawing.Image ChangeOpacity(System.Drawing.Image _Image, int _Opacity)
            {
                Bitmap bitmap = new Bitmap(_Image);
                int mWidth = bitmap.Width;
                int mHeight = bitmap.Height;
                for (int y = 0; y < mHeight; ++y)
                {
                    for (int x = 0; x < mWidth; ++x)
                    {
                        Color pixel = bitmap.GetPixel(x, y);
                        int A = pixel.A;
                        if (A != 0) A += _Opacity;
                        if (A > 255) A = 255;
                        if (A < 0) A = 0;
                        
                        bitmap.SetPixel(x, y, Color.FromArgb(A, pixel.R, pixel.G, pixel.B));
                    }
                }
                return bitmap;
            }

        /// <summary>
        /// Draws one image onto a print page. On any axis where the image is smaller than the page
        /// bounds, it keeps its own size and is centered within the Graphics' visible clip bounds.
        /// An image at least as large as the page on both axes is stretched to the page bounds.
        /// </summary>
        public static void Print(System.Drawing.Printing.PrintPageEventArgs e, System.Drawing.Image AImg)
            {
                int ATop = 0;
                int ALeft = 0;
                int AWidth = e.PageBounds.Width;
                int AHeight = e.PageBounds.Height;
                if (AImg.Width < e.PageBounds.Width)
                {
                    // Example: a clip width of 800 and an image width of 400 give a left offset of
                    // 200.
                    ALeft = System.Convert.ToInt32(((float)e.Graphics.VisibleClipBounds.Width - (float)AImg.Width) / 2);
                    AWidth = AImg.Width;
                }
                if (AImg.Height < e.PageBounds.Height)
                {
                    ATop = System.Convert.ToInt32(((float)e.Graphics.VisibleClipBounds.Height - (float)AImg.Height) / 2);
                    AHeight = AImg.Height;
                }
                Rectangle InnerRect;
                // When only one axis is smaller, the other axis keeps offset 0 and the full page
                // length, so the image is stretched along that axis only.
                if (AImg.Width < e.PageBounds.Width || AImg.Height < e.PageBounds.Height)
                    InnerRect = new Rectangle(ALeft, ATop, AWidth, AHeight);
                else
                    InnerRect = new Rectangle(0, 0, e.PageBounds.Width, e.PageBounds.Height);
                e.Graphics.DrawImage(AImg, InnerRect);
            }
            /// <summary>
            /// Loads the file and scales it to exactly NewWidth by NewHeight, ignoring aspect
            /// ratio. Returns null if the file is missing or either size is not positive. The
            /// loaded image is disposed once the thumbnail copy exists, so the file is not left
            /// open.
            /// </summary>
            public static System.Drawing.Image ResizeImage(string OriginalFile, int NewWidth, int NewHeight)
            {
                System.Drawing.Image FullsizeImage = null;
                if (System.IO.File.Exists(OriginalFile) && NewWidth > 0 && NewHeight > 0)
                {
                    System.Drawing.Image TmpImage = System.Drawing.Image.FromFile(OriginalFile);
                    FullsizeImage = TmpImage.GetThumbnailImage(NewWidth, NewHeight, null, System.IntPtr.Zero);
                    TmpImage.Dispose();
                }
                return FullsizeImage;
            }
            /// <summary>
            /// Stretches the image onto a new bitmap of exactly _Size, ignoring aspect ratio; the
            /// new bitmap has the default 32-bit ARGB format, so transparency is kept.
            /// </summary>
            public static System.Drawing.Image ResizeImage(System.Drawing.Image _Image, System.Drawing.Size _Size)
            {
                Bitmap FullsizeImage = new Bitmap(_Size.Width, _Size.Height);
                Graphics Gr = System.Drawing.Graphics.FromImage(FullsizeImage);
                Gr.DrawImage(_Image, new System.Drawing.Rectangle(0, 0, _Size.Width, _Size.Height));
                Gr.Flush();
                return FullsizeImage;
            }
            /// <summary>
            /// Shrinks an image that exceeds _Width or _Height so that its longer side meets its
            /// bound and the other side follows the aspect ratio; an image that already fits keeps
            /// its size. Example: 800x400 into 200x300 gives 200x100, and 400x800 into 300x200
            /// gives 100x200.
            /// </summary>
            public static System.Drawing.Image ResizeInRect(System.Drawing.Image _Image, int _Width, int _Height)
            {
                int AW = _Image.Width;
                int AH = _Image.Height;
                if (_Image.Width > _Width || _Image.Height > _Height)
                {
                    // Only the longer side is fitted, so the other side can still exceed its
                    // bound: 800x400 into 200x50 gives 200x100. A square source takes the box size
                    // exactly, stretching if the box is not square.
                    if (AW > AH)
                    {
                        AW = _Width;
                        AH = System.Convert.ToInt32((float)_Width * (float)_Image.Height / (float)_Image.Width);
                    }
                    else if (AH > AW)
                    {
                        AW = System.Convert.ToInt32((float)_Height * (float)_Image.Width / (float)_Image.Height);
                        AH = _Height;
                    }
                    else
                    {
                        AW = _Width;
                        AH = _Height;
                    }
                }
                // The result is 24-bit RGB with no alpha channel, so transparency in the source is
                // not kept.
                Bitmap ABMP = new Bitmap(AW, AH, PixelFormat.Format24bppRgb);
                using (Graphics GFX = Graphics.FromImage(ABMP))
                {
                    GFX.SmoothingMode = SmoothingMode.HighQuality;
                    GFX.CompositingQuality = CompositingQuality.HighQuality;
                    Point dpoint = new Point(0, 0);
                    Size dsize = new Size(AW, AH);
                    using (System.Drawing.Image aThumb = _Image.GetThumbnailImage(AW, AH, null, System.IntPtr.Zero)) GFX.DrawImage(aThumb, dpoint.X, dpoint.Y, dsize.Width, dsize.Height);
                }
                return ABMP;
            }
            /// <summary>
            /// Computes the same target size as ResizeInRect but draws through ResizeImage, so the
            /// result keeps an alpha channel.
            /// </summary>
            public static System.Drawing.Image ResizeInRectangle(System.Drawing.Image _Image, int _Width, int _Height)
            {
                int AW = _Image.Width;
                int AH = _Image.Height;
                if (_Image.Width > _Width || _Image.Height > _Height)
                {
                    if (AW > AH)
                    {
                        AW = _Width;
                        AH = System.Convert.ToInt32((float)_Width * (float)_Image.Height / (float)_Image.Width);
                    }
                    else if (AH > AW)
                    {
                        AW = System.Convert.ToInt32((float)_Height * (float)_Image.Width / (float)_Image.Height);
                        AH = _Height;
                    }
                    else
                    {
                        AW = _Width;
                        AH = _Height;
                    }
                }
                return ResizeImage(_Image, new System.Drawing.Size(AW, AH));
            }
            /// <summary>
            /// Fills a new bitmap of aSize by repeating aImage at its own pixel size, starting from
            /// the top-left corner.
            /// </summary>
            public static System.Drawing.Image DrawRectTile(System.Drawing.Image aImage, System.Drawing.Size aSize)
            {
                Bitmap AResultBmp = new Bitmap(aSize.Width, aSize.Height);
                Graphics Gr = Graphics.FromImage(AResultBmp);
                // The integer division runs before the Decimal cast, so the count is rounded down;
                // the <= bounds below then draw one extra column and row to cover the remainder.
                // Example: a width of 250 with a 100-pixel tile gives 2, and columns 0..2 cover
                // 0..300, clipped to 250.
                int ACols = (int)Math.Ceiling((Decimal)(aSize.Width / aImage.Width));
                int ARows = (int)Math.Ceiling((Decimal)(aSize.Height / aImage.Height));
                for (int i = 0; i <= ACols; ++i)
                {
                    for (int j = 0; j <= ARows; ++j)
                    {
                        Gr.DrawImage(aImage, new System.Drawing.Rectangle(i * aImage.Width, j * aImage.Height, aImage.Width, aImage.Height));
                    }
                }
                Gr.Flush();
                return AResultBmp;
            }
            /// <summary>
            /// Loads a file and returns a copy that has gone through a JPEG round trip in memory,
            /// so alpha and exact pixel values are not preserved; any failure returns null.
            /// </summary>
            public static System.Drawing.Image ImageFromFile(string filename)
            {
                System.Drawing.Image aImage;
                try
                {
                    Bitmap aBMP = new Bitmap(filename);
                    MemoryStream Stream = new MemoryStream();
                    aBMP.Save(Stream, ImageFormat.Jpeg);
                    aBMP.Dispose();
                    using (System.Drawing.Image aTmp = System.Drawing.Image.FromStream(Stream))
                        aImage = new Bitmap(aTmp);
                    Stream.Dispose();
                }
                catch
                {
                    aImage = null;
                }
                return aImage;
            }
            /// <summary>
            /// Writes the image as JPEG whatever the file name's extension. Any exception is
            /// swallowed, so the caller gets no sign of failure.
            /// </summary>
            public static void ImageToFile(System.Drawing.Image aImage, string filename)
            {
                try
                {
                    Bitmap aBMP = new Bitmap(aImage);
                    aBMP.Save(filename, ImageFormat.Jpeg);
                    aBMP.Dispose();
                }
                catch { }
            }
            /// <summary>
            /// Returns true only if every pixel's ARGB value equals aColor's, so a pixel with
            /// matching RGB but a different alpha counts as a mismatch.
            /// </summary>
            public static bool IsMonochrome(System.Drawing.Image aImage, System.Drawing.Color aColor)
            {
                bool R = true;
                Bitmap aBmp = new Bitmap(aImage);
                for (int i = 0; i < aBmp.Height; ++i)
                {
                    for (int j = 0; j < aBmp.Width; ++j)
                    {
                        if (aBmp.GetPixel(j, i).ToArgb() != aColor.ToArgb())
                        {
                            R = false;
                            // The break leaves only the current row; later rows are still scanned,
                            // but R stays false once set.
                            break;
                        }
                    }
                }
                return R;
            }
        }
    #endregion
}
