/*
 * Produces 16x16 icons from arbitrary images on a fuchsia background. ResizeIcon shrinks a larger
 * image to fit, centers it and then turns fuchsia transparent; its file overload just loads the
 * image first. FormatIcon places the image unscaled at the top-left and keeps the fuchsia
 * background opaque.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;


namespace GfxLib
{
    #region Helper classes
    	public class Tree
    	{
            /// <summary>
            /// Images within 16x16 are drawn unscaled at the top-left, while larger ones are fitted
            /// by their longer side and centered. Example: 32x24 becomes 16x12 drawn at (0, 2), and
            /// 20x40 becomes 8x16 drawn at (4, 0).
            /// </summary>
            public static System.Drawing.Image ResizeIcon(System.Drawing.Image AImage)
            {
                Bitmap Source = new Bitmap(AImage);
                Bitmap Dest = new Bitmap(16, 16, PixelFormat.Format24bppRgb);
                using (Graphics Gr = Graphics.FromImage(Dest))
                {
                    Gr.FillRectangle(new SolidBrush(Color.Fuchsia), 0, 0, Dest.Width, Dest.Height);
                    Gr.DrawRectangle(new Pen(Color.Fuchsia), 0, 0, Dest.Width, Dest.Height);
                    int W = Source.Width;
                    int H = Source.Height;
                    if (Source.Width > Dest.Width || Source.Height > Dest.Height)
                    {
                        if (W > H)
                        {
                            W = Dest.Width;
                            H = Convert.ToInt32((float)Dest.Height * (float)Source.Height / (float)Source.Width);
                        }
                        else if (H > W)
                        {
                            W = Convert.ToInt32((float)Dest.Width * (float)Source.Width / (float)Source.Height);
                            H = Dest.Height;
                        }
                        else
                        {
                            W = Dest.Width;
                            H = Dest.Height;
                        }
                        Gr.DrawImage(Source, (Dest.Width - W) / 2, (Dest.Height - H) / 2, W, H);
                    }
                    else
                        Gr.DrawImageUnscaled(Source, 0, 0);
                }
                // Fuchsia acts as a color key, so any fuchsia pixels that came from the source
                // also turn transparent.
                Dest.MakeTransparent(Color.Fuchsia);
                return Dest;
            }
            public static System.Drawing.Image ResizeIcon(string AFileName)
            {
                return ResizeIcon(Image.FromFile(AFileName));
            }
            /// <summary>
            /// Anything in the source beyond 16x16 is cropped, and the 24-bit result has no
            /// transparency.
            /// </summary>
            public static System.Drawing.Image FormatIcon(System.Drawing.Image AImage)
            {
                Bitmap Source = new Bitmap(AImage);
                Bitmap Dest = new Bitmap(16, 16, PixelFormat.Format24bppRgb);
                using (Graphics Gr = Graphics.FromImage(Dest))
                {
                    Gr.FillRectangle(new SolidBrush(Color.Fuchsia), 0, 0, Dest.Width, Dest.Height);
                    Gr.DrawRectangle(new Pen(Color.Fuchsia), 0, 0, Dest.Width, Dest.Height);
                    Gr.DrawImageUnscaled(Source, 0, 0);
                }
                return Dest;
            }
        }
        #endregion
}
