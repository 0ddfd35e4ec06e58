// Remplaçant d'un périphérique de numérisation (scanner), absent de ces machines : une seule
// source, et chaque acquisition donne une page blanche. Aucun code TWAIN ni SANE.
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace ScannerDevice
{
  public static class Scanner
  {
    /// <summary>Sources de numérisation disponibles.</summary>
    public static string[] GetSources()
    {
      return new string[] { "Scanner de démonstration (page blanche)" };
    }

    /// <summary>
    /// Acquiert une page de la source _Source (index de GetSources) : une page A4 blanche dont le
    /// plus grand côté mesure _MaxWidth pixels, enregistrée en JPEG de qualité _JpegQuality dans
    /// _FileName.
    /// </summary>
    public static void Acquire(int _Source, int _MaxWidth, int _JpegQuality, string _FileName)
    {
      if (_Source < 0 || _Source >= GetSources().Length) throw new ArgumentOutOfRangeException("_Source", "Source de numérisation inconnue.");
      using (Bitmap Page = new Bitmap(_MaxWidth * 210 / 297, _MaxWidth))
      {
        using (Graphics G = Graphics.FromImage(Page))
        {
          G.Clear(Color.White);
        }
        EncoderParameters Params = new EncoderParameters(1);
        Params.Param[0] = new EncoderParameter(Encoder.Quality, (long)_JpegQuality);
        Page.Save(_FileName, Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == ImageFormat.Jpeg.Guid), Params);
      }
    }
  }
}
