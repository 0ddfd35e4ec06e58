/*
 * Holds the five scanner options as plain read-write properties with no range checks, so any int
 * is kept for the size and quality values. The Description attributes on the backing fields carry
 * French labels. The constructor assigns through the setters.
 */
using System;

namespace ScannerLib
{
  public class ScannerSettings
  {
    [System.ComponentModel.Description("Index de la source")]
    private int _TwainSource = 0;
    [System.ComponentModel.Description("Nom de la source")]
    private string _TwainSourceName = "";
    [System.ComponentModel.Description("Voir la fenêtre de numérisation")]
    private bool _ShowTwainUI = false;
    [System.ComponentModel.Description("Taille maximale")]
    private int _MaxWidth = 5000;
    [System.ComponentModel.Description("Qualité de compression")]
    private int _JpegQuality = 100;

    public int TwainSource
    {
      get
      {
        return _TwainSource;
      }
      set
      {
        _TwainSource = value;
      }
    }

    public string TwainSourceName
    {
      get
      {
        return _TwainSourceName;
      }
      set
      {
        _TwainSourceName = value;
      }
    }

    public bool ShowTwainUI
    {
      get
      {
        return _ShowTwainUI;
      }
      set
      {
        _ShowTwainUI = value;
      }
    }

    public int MaxWidth
    {
      get
      {
        return _MaxWidth;
      }
      set
      {
        _MaxWidth = value;
      }
    }

    public int JpegQuality
    {
      get
      {
        return _JpegQuality;
      }
      set
      {
        _JpegQuality = value;
      }
    }

    /// <summary>
    /// The parameters shadow the backing fields of the same name, so the values go in through the
    /// properties. Writing _TwainSource = _TwainSource here would assign the parameter to itself.
    /// </summary>
    public ScannerSettings(int _TwainSource, string _TwainSourceName, bool _ShowTwainUI, int _MaxWidth, int _JpegQuality)
    {
      this.TwainSource = _TwainSource;
      this.TwainSourceName = _TwainSourceName;
      this.ShowTwainUI = _ShowTwainUI;
      this.MaxWidth = _MaxWidth;
      this.JpegQuality = _JpegQuality;
    }
  }
}
