/*
 * Builds HTML pages line by line: every helper appends tag lines to a caller-owned StringsList, so
 * the calls must come in document order and each Begin must be matched by its End. Code holds flat
 * helpers plus nested Table, Row and Column builders. The Theme and Space/Line wrappers write into
 * a temporary list, copy its lines to the caller's list when one is given, and also return the
 * temporary list's text. DataSet.GetTable uses the flat helpers to render the first table of a
 * DataSet as a complete page. Dialog.Save then lets the user write the finished text to an .htm
 * file.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CommonLib;

namespace HtmlLib {
  // https://developer.mozilla.org/fr/docs/Web/HTML/Classe_d'element
  public class Dialog {
    /// <summary>
    /// Saves with the default file name, since an empty field name makes the two-argument overload
    /// pick index.htm.
    /// </summary>
    public static void Save(string aText) {
      Save(aText, "");
    }
    /// <summary>
    /// Shows a save dialog and writes aText only when the user confirms. Like any common dialog it
    /// needs a single-threaded apartment UI thread. If the user cancels, nothing is written and the
    /// method returns silently.
    /// </summary>
    public static void Save(string aText, string aFieldName) {
      // The dialog opens in the user's Documents folder and offers only the .htm filter.
      // RestoreDirectory puts the process's current directory back after the dialog closes.
      var aSaveFileDialog = new SaveFileDialog {
        Title = @"Enregistrer le fichier sous ...",
        InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal),
        Filter = @"Document Html|*.htm",
        FileName = aFieldName == "" ? "index.htm" : aFieldName,
        FilterIndex = 1,
        RestoreDirectory = true
      };
      if (aSaveFileDialog.ShowDialog() == DialogResult.OK && aSaveFileDialog.FileName != "") {
        // Encoding.UTF8 writes a byte order mark before the text. That matches the UTF-8 meta
        // charset that Begin emits.
        File.WriteAllText(aSaveFileDialog.FileName, aText, Encoding.UTF8);
      }
    }
  }

  /// <summary>
  /// Static HTML emitters that append one or more lines to a StringsList. None of them keeps state
  /// of its own except the two colour fields below.
  /// </summary>
  public class Code {
    /// <summary>
    /// Both colours are mutable statics read by DataSet.GetTable, so changing them affects every
    /// table rendered afterwards.
    /// </summary>
    public static string TableTitleCellColor = "#EEEEEE";
    public static string TableDataCellColor = "#FAFAFA";

    /// <summary>
    /// Swaps non-ASCII characters for named HTML entities. Every replacement yields only ASCII
    /// letters, '&amp;' and ';', so no later Replace in the chain can match an earlier result, and
    /// the order of the calls does not matter. Example: "Prix 5€" becomes "Prix 5&amp;euro;".
    /// '&amp;' and '&lt;' are not escaped here, so tags and existing entities in the input pass
    /// through unchanged.
    /// </summary>
    public static string ReplaceSymbol(string AStr) {
      return AStr
          .Replace("XXXXXXXXXXX", @"&nbsp;")
          .Replace("€", @"&euro;")
          .Replace("œ", @"&oelig;")
          .Replace("Ÿ", @"&Yuml;")
          .Replace("¡", @"&iexcl;")
          .Replace("¢", @"&cent;")
          .Replace("£", @"&pound;")
          .Replace("¤", @"&curren;")
          .Replace("¥", @"&yen;")
          .Replace("¦", @"&brvbar;")
          .Replace("§", @"&sect;")
          .Replace("¨", @"&uml;")
          .Replace("©", @"&copy;")
          .Replace("ª", @"&ordf;")
          .Replace("«", @"&laquo;")
          .Replace("¬", @"&not;")
          .Replace("\u00AD", @"&shy;")
          .Replace("®", @"&reg;")
          .Replace("¯", @"&macr;")
          .Replace("°", @"&deg;")
          .Replace("±", @"&plusmn;")
          .Replace("²", @"&sup2;")
          .Replace("³", @"&sup3;")
          .Replace("´", @"&acute;")
          .Replace("µ", @"&micro;")
          .Replace("¶", @"&para;")
          .Replace("·", @"&middot;")
          .Replace("¸", @"&cedil;")
          .Replace("¹", @"&sup1;")
          .Replace("º", @"&ordm;")
          .Replace("»", @"&raquo;")
          .Replace("¼", @"&frac14;")
          .Replace("½", @"&frac12;")
          .Replace("¾", @"&frac34;")
          .Replace("¿", @"&iquest;")
          .Replace("À", @"&Agrave;")
          .Replace("Á", @"&Aacute;")
          .Replace("Â", @"&Acirc;")
          .Replace("Ã", @"&Atilde;")
          .Replace("Ä", @"&Auml;")
          .Replace("Å", @"&Aring;")
          .Replace("Æ", @"&AElig;")
          .Replace("Ç", @"&Ccedil;")
          .Replace("È", @"&Egrave;")
          .Replace("É", @"&Eacute;")
          .Replace("Ê", @"&Ecirc;")
          .Replace("Ë", @"&Euml;")
          .Replace("Ì", @"&Igrave;")
          .Replace("Í", @"&Iacute;")
          .Replace("Î", @"&Icirc;")
          .Replace("Ï", @"&Iuml;")
          .Replace("Ð", @"&ETH;")
          .Replace("Ñ", @"&Ntilde;")
          .Replace("Ò", @"&Ograve;")
          .Replace("Ó", @"&Oacute;")
          .Replace("Ô", @"&Ocirc;")
          .Replace("Õ", @"&Otilde;")
          .Replace("Ö", @"&Ouml;")
          .Replace("×", @"&times;")
          .Replace("Ø", @"&Oslash;")
          .Replace("Ù", @"&Ugrave;")
          .Replace("Ú", @"&Uacute;")
          .Replace("Û", @"&Ucirc;")
          .Replace("Ü", @"&Uuml;")
          .Replace("Ý", @"&Yacute;")
          .Replace("Þ", @"&THORN;")
          .Replace("ß", @"&szlig;")
          .Replace("à", @"&agrave;")
          .Replace("á", @"&aacute;")
          .Replace("â", @"&acirc;")
          .Replace("ã", @"&atilde;")
          .Replace("ä", @"&auml;")
          .Replace("å", @"&aring;")
          .Replace("æ", @"&aelig;")
          .Replace("ç", @"&ccedil;")
          .Replace("è", @"&egrave;")
          .Replace("é", @"&eacute;")
          .Replace("ê", @"&ecirc;")
          .Replace("ë", @"&euml;")
          .Replace("ì", @"&igrave;")
          .Replace("í", @"&iacute;")
          .Replace("î", @"&icirc;")
          .Replace("ï", @"&iuml;")
          .Replace("ð", @"&eth;")
          .Replace("ñ", @"&ntilde;")
          .Replace("ò", @"&ograve;")
          .Replace("ó", @"&oacute;")
          .Replace("ô", @"&ocirc;")
          .Replace("õ", @"&otilde;")
          .Replace("ö", @"&ouml;")
          .Replace("÷", @"&divide;")
          .Replace("ø", @"&oslash;")
          .Replace("ù", @"&ugrave;")
          .Replace("ú", @"&uacute;")
          .Replace("û", @"&ucirc;")
          .Replace("ü", @"&uuml;")
          .Replace("ý", @"&yacute;")
          .Replace("þ", @"&thorn;")
          .Replace("ÿ", @"&yuml;")
          ;
    }

    /// <summary>
    /// Opens a French, left-to-right HTML5 document up to the body tag; End must be called last to
    /// close it. The title is inserted as given, without ReplaceSymbol.
    /// </summary>
    public static void Begin(StringsList AStrList, string ATitle, bool ACenterWindowsScript) {
      AStrList.Lines.Add(@"<!DOCTYPE html>");
      AStrList.Lines.Add(@"<html dir=""ltr"" lang=""fr-FR"">");
      AStrList.Lines.Add("<head>");
      AStrList.Lines.Add("<meta charset=\"UTF-8\" />");
      AStrList.Lines.Add("<title>" + ATitle + @"</title>");
      // The optional centerwindow script opens a popup of the given width and height centred on
      // the screen, from (screen size − window size) / 2.
      if (ACenterWindowsScript)
        AStrList.Lines.Add(@"<script language='javascript'>function centerwindow(page,largeur,hauteur,options){var top=(screen.height-hauteur)/2;var left=(screen.width-largeur)/2;window.open(page,'','top='+top+',left='+left+',width='+largeur+',height='+hauteur+','+options);}</script>");
      AStrList.Lines.Add("</head>");
      AStrList.Lines.Add("<body topmargin='5' leftmargin='0'>");
    }
    /// <summary>
    /// Closes both body and html in one line, so nothing may be appended after it.
    /// </summary>
    public static void End(StringsList AStrList) {
      AStrList.Lines.Add("</body></html>");
    }
    /// <summary>
    /// Wraps the text in a font element whose inline style is built from the arguments. ATextFont
    /// is inserted as is as the first declaration, and ASize is given in points. Only the text goes
    /// through ReplaceSymbol, not the style values.
    /// </summary>
    public static void Text(StringsList AStrList, string AText, string ATextAlign, string ATextFont, string ATextWeight, string ATextStyle, string ATextColor, string ASize) {
      AStrList.Lines.Add(@"<font style='" + ATextFont + @"; text-align: " + ATextAlign + @"; font-size: " + ASize + @"pt; color: " + ATextColor + @"; font-weight: " + ATextWeight + @"; font-style: " + ATextStyle + @";'>" + ReplaceSymbol(AText) + @"</font>");
    }

    /// <summary>
    /// Emits a one-cell table with bold title text. AWidth and ACellSpace are raw attribute
    /// fragments, e.g. "width='500'" and "cellspacing='0' cellpadding='0'", not bare values. AWidth
    /// is placed on both the table and the cell.
    /// </summary>
    public static void TitleBar(StringsList AStrList, string ATitle, string ABgColor, string ATextColor, string AWidth, string ASize, string ABorder, string ABorderColor, string ACellSpace) {
      AStrList.Lines.Add(@"<table " + ACellSpace + @" border='" + ABorder + @"' bordercolor='" + ABorderColor + @"'" + AWidth + @"><tr><td " + AWidth + @" bgcolor='" + ABgColor + @"'>"
          + "<font style='font-family: Arial,Helvetica,sans-serif; font-size: " + ASize + @"pt; color: " + ATextColor + @"; font-weight: bold; font-style: normal;'><b>" + ReplaceSymbol(ATitle) + "</b></font></td></tr></table>");
    }
    /// <summary>
    /// Opens a table with no extra attributes; it builds the same tag as Code.Table.Begin.
    /// </summary>
    public static void TopTable(StringsList aStrList, string aBorder, string aWidth, string aCellspacing, string aCellpadding) {
      TopTable(aStrList, aBorder, aWidth, aCellspacing, aCellpadding, "");
    }
    /// <summary>
    /// Each empty argument leaves out its attribute. Example: ("0", "100%", "", "") gives &lt;table
    /// border='0' bordercolor='#000000' width='100%'&gt;. BottomTable must close it.
    /// </summary>
    public static void TopTable(StringsList aStrList, string aBorder, string aWidth, string aCellspacing, string aCellpadding, string aStyle) {
      var _LineContent = "<table";
      if (aStyle != string.Empty)
        _LineContent += @" " + aStyle;
      if (aBorder != string.Empty)
        _LineContent += @" border='" + aBorder + @"' bordercolor='#000000'";
      if (aWidth != string.Empty)
        _LineContent += @" width='" + aWidth + @"'";
      if (aCellspacing != string.Empty)
        _LineContent += @" cellspacing='" + aCellspacing + @"'";
      if (aCellpadding != string.Empty)
        _LineContent += @" cellpadding='" + aCellpadding + @"'";
      _LineContent += ">";
      aStrList.Lines.Add(_LineContent);
    }
    public static void BottomTable(StringsList AStrList) {
      AStrList.Lines.Add("</table>");
    }
    public static void TableBeginLine(StringsList AStrList) {
      AStrList.Lines.Add("<tr>");
    }
    public static void TableEndLine(StringsList AStrList) {
      AStrList.Lines.Add("</tr>");
    }
    /// <summary>
    /// Adds one &lt;br&gt; line per count, so zero or a negative count adds nothing.
    /// </summary>
    public static void BR(StringsList AStrList, int ANumber) {
      for (var _Index = 0; _Index < ANumber; _Index++)
        AStrList.Lines.Add(@"<br>");
    }
    public static void TableCell(StringsList aStrList, string aContent, string aWidth, string aAlign, string aVAlign, string aBgColor, string aFontSize, string aFontColor) {
      TableCell(aStrList, aContent, aWidth, aAlign, aVAlign, aBgColor, aFontSize, aFontColor, "");
    }
    /// <summary>
    /// Builds a complete td element with its content on one line. Each empty argument drops its
    /// attribute or style declaration, while the font family is always Arial. Example: ("x", "",
    /// "center", "", "#FFF", "8", "") gives &lt;td align='center' bgcolor='#FFF'&gt; &lt;font
    /// style='font-family: Arial,Helvetica,sans-serif; font-size: 8pt; font-weight: normal;
    /// font-style: normal;'&gt;x&lt;/font&gt;&lt;/td&gt;.
    /// </summary>
    public static void TableCell(StringsList aStrList, string aContent, string aWidth, string aAlign, string aVAlign, string aBgColor, string aFontSize, string aFontColor, string aStyle) {
      string aText = aContent;
      // An empty string or a lone <br> is given a non-breaking space, so the cell always holds
      // visible content.
      if (aText == string.Empty)
        aText = "&nbsp;";
      if (aText == "<br>")
        aText = "&nbsp;<br>";
      string _LineContent = "<td";
      if (aStyle != string.Empty)
        _LineContent += @" " + aStyle;
      if (aAlign != string.Empty)
        _LineContent += @" align='" + aAlign + @"'";
      if (aVAlign != string.Empty)
        _LineContent += @" valign='" + aVAlign + @"'";
      if (aBgColor != string.Empty)
        _LineContent += @" bgcolor='" + aBgColor + @"'";
      if (aWidth != string.Empty)
        _LineContent += @" width='" + aWidth + @"'";
      _LineContent += ">";
      _LineContent += @" <font style='font-family: Arial,Helvetica,sans-serif;";
      if (aFontSize != string.Empty)
        _LineContent += @" font-size: " + aFontSize + @"pt;";
      if (aFontColor != string.Empty)
        _LineContent += @" color: " + aFontColor + ";";
      _LineContent += @" font-weight: normal; font-style: normal;'>";
      _LineContent += aText;
      _LineContent += @"</font></td>";
      // ReplaceSymbol runs over the whole line, so accented characters in attribute values are
      // turned into entities as well as those in the content.
      aStrList.Lines.Add(ReplaceSymbol(_LineContent));
    }
    /// <summary>
    /// Page.Begin and Page.End emit exactly the same lines as Code.Begin and Code.End.
    /// </summary>
    public class Page {
      public static void Begin(StringsList _StrList, string _Title, bool _CenterWindowsScript) {
        _StrList.Lines.Add(@"<!DOCTYPE html>");
        _StrList.Lines.Add(@"<html dir=""ltr"" lang=""fr-FR"">");
        _StrList.Lines.Add("<head>");
        _StrList.Lines.Add("<meta charset=\"UTF-8\" />");
        _StrList.Lines.Add("<title>" + _Title + @"</title>");
        if (_CenterWindowsScript)
          _StrList.Lines.Add(@"<script language='javascript'>function centerwindow(page,largeur,hauteur,options){var top=(screen.height-hauteur)/2;var left=(screen.width-largeur)/2;window.open(page,'','top='+top+',left='+left+',width='+largeur+',height='+hauteur+','+options);}</script>");
        _StrList.Lines.Add("</head>");
        _StrList.Lines.Add("<body topmargin='5' leftmargin='0'>");
      }
      public static void End(StringsList AStrList) {
        AStrList.Lines.Add("</body></html>");
      }
    }

    public class Space {
      /// <summary>
      /// Emits a borderless, full-width table with one empty cell of the given row height, as
      /// vertical spacing. A null _StrList is allowed; the markup is then only returned.
      /// </summary>
      public static string Horizontal(StringsList _StrList, string _Height) {
        var _Result = new StringsList();
        Table.Begin(_Result, "0", "100%", "0", "0");
        Table.Row.Begin(_Result, _Height);
        _Result.Lines.Add(@"<td></td>");
        Table.Row.End(_Result);
        Table.End(_Result);
        // The lines are copied before Dispose, so the caller's list does not depend on the
        // temporary list.
        _StrList?.Lines.AddRange(_Result.ToArray());
        var _ResultStr = _Result.ToString();
        _Result.Dispose();
        return _ResultStr;
      }
    }

    public class Line {
      /// <summary>
      /// Draws a line as a one-cell table whose cell background is _Color, sized by the table width
      /// and the row height.
      /// </summary>
      public static string Horizontal(StringsList _StrList, string _Color, string _Width, string _Height) {
        var _Result = new StringsList();
        Table.Begin(_Result, "0", _Width, "0", "0");
        Table.Row.Begin(_Result, _Height);
        _Result.Lines.Add(@"<td bgcolor='" + _Color + @"'></td>");
        Table.Row.End(_Result);
        Table.End(_Result);
        _StrList?.Lines.AddRange(_Result.ToArray());
        var _ResultStr = _Result.ToString();
        _Result.Dispose();
        return _ResultStr;
      }
    }
    public class Table {
      public static void Begin(StringsList _StrList, int _Border, int _Width, int _Cellspacing, int _Cellpadding) {
        // Zero or negative border and width become empty strings, so those attributes are left
        // out. Cellspacing and cellpadding are always written, even when they are 0. Example: (0,
        // 600, 2, 2) gives <table width='600' cellspacing='2' cellpadding='2'>.
        Begin(_StrList, _Border > 0 ? _Border.ToString() : "", _Width > 0 ? _Width.ToString() : "", _Cellspacing.ToString(), _Cellpadding.ToString());
      }

      public static void Begin(StringsList _StrList, int _Border, int _Width, int _Cellspacing, int _Cellpadding, string _Style) {
        Begin(_StrList, _Border > 0 ? _Border.ToString() : "", _Width > 0 ? _Width.ToString() : "", _Cellspacing.ToString(), _Cellpadding.ToString(), _Style);
      }

      public static void Begin(StringsList _StrList, string _Border, string _Width, string _Cellspacing, string _Cellpadding) {
        Begin(_StrList, _Border, _Width, _Cellspacing, _Cellpadding, "");
      }
      /// <summary>
      /// Attributes come out in a fixed order: style fragment, border with a black bordercolor,
      /// width, cellspacing, cellpadding. End must close the table.
      /// </summary>
      public static void Begin(StringsList _StrList, string _Border, string _Width, string _Cellspacing, string _Cellpadding, string _Style) {
        var _LineContent = "<table";
        if (_Style != string.Empty)
          _LineContent += @" " + _Style;
        if (_Border != string.Empty)
          _LineContent += @" border='" + _Border + @"' bordercolor='#000000'";
        if (_Width != string.Empty)
          _LineContent += @" width='" + _Width + @"'";
        if (_Cellspacing != string.Empty)
          _LineContent += @" cellspacing='" + _Cellspacing + @"'";
        if (_Cellpadding != string.Empty)
          _LineContent += @" cellpadding='" + _Cellpadding + @"'";
        _LineContent += ">";
        _StrList.Lines.Add(_LineContent);
      }
      public static void End(StringsList _StrList) {
        _StrList.Lines.Add("</table>");
      }
      public static void Cell(StringsList _StrList, string _Content, string _Width, string _Align, string _VAlign, string _BgColor, string _FontSize, string _FontColor) {
        Cell(_StrList, _Content, _Width, _Align, _VAlign, _BgColor, _FontSize, _FontColor, "");
      }
      /// <summary>
      /// Same cell layout as Code.TableCell, except that alignment is written as an inline
      /// text-align style instead of the align attribute.
      /// </summary>
      public static void Cell(StringsList _StrList, string _Content, string _Width, string _Align, string _VAlign, string _BgColor, string _FontSize, string _FontColor, string _Style) {
        string Text = _Content;
        if (Text == string.Empty)
          Text = "&nbsp;";
        if (Text == "<br>")
          Text = "&nbsp;<br>";
        string _LineContent = "<td";
        if (_Style != string.Empty)
          _LineContent += @" " + _Style;
        if (_Align != string.Empty)
          _LineContent += @" style='text-align: " + _Align + @";'";
        if (_VAlign != string.Empty)
          _LineContent += @" valign='" + _VAlign + @"'";
        if (_BgColor != string.Empty)
          _LineContent += @" bgcolor='" + _BgColor + @"'";
        if (_Width != string.Empty)
          _LineContent += @" width='" + _Width + @"'";
        _LineContent += ">";
        _LineContent += @" <font style='font-family: Arial,Helvetica,sans-serif;";
        if (_FontSize != string.Empty)
          _LineContent += @" font-size: " + _FontSize + @"pt;";
        if (_FontColor != string.Empty)
          _LineContent += @" color: " + _FontColor + ";";
        _LineContent += @" font-weight: normal; font-style: normal;'>";
        _LineContent += Text;
        _LineContent += @"</font></td>";
        _StrList.Lines.Add(ReplaceSymbol(_LineContent));
      }

      public class Row {
        public static void Begin(StringsList _StrList) {
          Begin(_StrList, "");
        }
        public static void Begin(StringsList _StrList, string _Height) {
          // An empty height gives "<tr >". Otherwise the height is written unquoted, e.g. "20"
          // gives <tr Height=20>.
          _StrList.Lines.Add(@"<tr " + ((_Height != string.Empty) ? "Height=" + _Height : "") + @">");
        }
        public static void End(StringsList _StrList) {
          _StrList.Lines.Add("</tr>");
        }
      }

      public class Column {
        /// <summary>
        /// Opens a td without content or a closing tag, so the caller appends the inner lines and
        /// then calls End. Unlike td.Begin, it accepts a raw style fragment and does not run
        /// ReplaceSymbol.
        /// </summary>
        public static void Begin(StringsList _StrList, string _Width, string _Align, string _VAlign, string _BgColor, string _Style) {
          string _LineContent = "<td";
          if (_Style != string.Empty)
            _LineContent += @" " + _Style;
          if (_Align != string.Empty)
            _LineContent += @" style='text-align: " + _Align + @";'";
          if (_VAlign != string.Empty)
            _LineContent += @" valign='" + _VAlign + @"'";
          if (_BgColor != string.Empty)
            _LineContent += @" bgcolor='" + _BgColor + @"'";
          if (_Width != string.Empty)
            _LineContent += @" width='" + _Width + @"'";
          _LineContent += ">";
          _StrList.Lines.Add(_LineContent);
        }
        public static void End(StringsList _StrList) {
          _StrList.Lines.Add("</td>");
        }
      }
      public class td {
        /// <summary>
        /// Opens a td like Column.Begin but without a style fragment. The opening tag goes through
        /// ReplaceSymbol; End must be called after the content.
        /// </summary>
        public static void Begin(StringsList _StrList, string _Width, string _Align, string _VAlign, string _BgColor) {
          string _LineContent = "<td";
          if (_Align != string.Empty)
            _LineContent += @" style='text-align: " + _Align + @";'";
          if (_VAlign != string.Empty)
            _LineContent += @" valign='" + _VAlign + @"'";
          if (_BgColor != string.Empty)
            _LineContent += @" bgcolor='" + _BgColor + @"'";
          if (_Width != string.Empty)
            _LineContent += @" width='" + _Width + @"'";
          _LineContent += ">";
          _StrList.Lines.Add(ReplaceSymbol(_LineContent));
        }
        public static void End(StringsList _StrList) {
          _StrList.Lines.Add("</td>");
        }
      }
    }

    public class Theme {
      public class WebFlat {
        public class Title {
          public class Page {
            /// <summary>
            /// Page title block: a 100% wide table holding one centred, bold 16pt cell on a light
            /// grey background.
            /// </summary>
            public static string Style1(StringsList _StrList, string _Text) {
              var _Result = new StringsList();
              // Titre
              Code.Table.Begin(_Result, "0", "100%", "2", "2");
              Code.Table.Row.Begin(_Result);
              Code.Table.Cell(_Result, "<b>" + _Text, "100%", "center", "middle", "#F0F0F0", "16", "#000000");
              Code.Table.Row.End(_Result);
              Code.Table.End(_Result);

              _StrList?.Lines.AddRange(_Result.ToArray());
              var _ResultStr = _Result.ToString();
              _Result.Dispose();
              return _ResultStr;
            }
          }

          public class Table {
            /// <summary>
            /// Table caption block: like the page title, but left-aligned, 12pt and on a bluish
            /// tint.
            /// </summary>
            public static string Style1(StringsList _StrList, string _Text) {
              var _Result = new StringsList();
              // Titre
              Code.Table.Begin(_Result, "0", "100%", "2", "2");
              Code.Table.Row.Begin(_Result);
              Code.Table.Cell(_Result, "<b>" + _Text, "100%", "left", "middle", "#F0F0FF", "12", "#000000");
              Code.Table.Row.End(_Result);
              Code.Table.End(_Result);

              _StrList?.Lines.AddRange(_Result.ToArray());
              var _ResultStr = _Result.ToString();
              _Result.Dispose();
              return _ResultStr;
            }
          }
        }

        public class Table {
          public class Begin {
            /// <summary>
            /// Opens only the table tag with cellspacing and cellpadding of 2. The caller adds rows
            /// and closes it with Code.Table.End.
            /// </summary>
            public static string Style1(StringsList _StrList, string _Width) {
              var _Result = new StringsList();
              Code.Table.Begin(_Result, "0", _Width, "2", "2");
              _StrList?.Lines.AddRange(_Result.ToArray());
              var _ResultStr = _Result.ToString();
              _Result.Dispose();
              return _ResultStr;
            }
          }

          public class Cell {
            /// <summary>
            /// Emits a bare empty td. It does not go through Cell, so no non-breaking space or
            /// styling is added.
            /// </summary>
            public static string Transparent(StringsList _StrList) {
              var _Result = new StringsList();
              _Result.Lines.Add(@"<td></td>");
              _StrList?.Lines.AddRange(_Result.ToArray());
              var _ResultStr = _Result.ToString();
              _Result.Dispose();
              return _ResultStr;
            }

            public class Header {
              public static string Style1(StringsList _StrList, string _Text, string _Width) {
                // Header cells default to a 9pt font.
                return (Style1(_StrList, _Text, _Width, "9"));
              }

              public static string Style1(StringsList _StrList, string _Text, string _Width, string _FontSize) {
                var _Result = new StringsList();
                Code.Table.Cell(_Result, "<b>" + _Text, _Width, "center", "middle", "#E6E6E6", _FontSize, "#000000");
                _StrList?.Lines.AddRange(_Result.ToArray());
                var _ResultStr = _Result.ToString();
                _Result.Dispose();
                return _ResultStr;
              }
            }

            public class Data {
              public static string Style1(StringsList _StrList, string _Text, string _Align) {
                // An empty width leaves out the width attribute, so the browser sizes the column.
                return (Style1(_StrList, _Text, _Align, ""));
              }

              public static string Style1(StringsList _StrList, string _Text, string _Align, string _Width) {
                var _Result = new StringsList();
                Code.Table.Cell(_Result, _Text, _Width, _Align, "middle", "#F0F0F0", "9", "#000000");
                _StrList?.Lines.AddRange(_Result.ToArray());
                var _ResultStr = _Result.ToString();
                _Result.Dispose();
                return _ResultStr;
              }
            }

            public class Foot {
              /// <summary>
              /// Footer cells are bold, right-aligned and have no width, on the same grey as the
              /// header.
              /// </summary>
              public static string Style1(StringsList _StrList, string _Text) {
                var _Result = new StringsList();
                Code.Table.Cell(_Result, "<b>" + _Text, "", "right", "middle", "#E6E6E6", "9", "#000000");
                _StrList?.Lines.AddRange(_Result.ToArray());
                var _ResultStr = _Result.ToString();
                _Result.Dispose();
                return _ResultStr;
              }

              public class Total {
                public static string Style1(StringsList _StrList, string _Text) {
                  var _Result = new StringsList();
                  // The trailing &nbsp; keeps right-aligned totals off the cell border.
                  Code.Table.Cell(_Result, "<b>" + _Text + "&nbsp;", "", "right", "middle", "#E6E6E6", "9", "#000000");
                  _StrList?.Lines.AddRange(_Result.ToArray());
                  var _ResultStr = _Result.ToString();
                  _Result.Dispose();
                  return _ResultStr;
                }
              }
            }
          }
        }
      }
    }
  }
  // ------------------------------------------------------------------------------------------------------------------------------------------- //
  // DataSet
  // ------------------------------------------------------------------------------------------------------------------------------------------- //
  public class DataSet {
    /// <summary>
    /// Appends a complete HTML page to aStrList that shows only the first table of aDataSet. With
    /// no table in the set, Tables[0] throws. aWidth goes to the table's width attribute, and an
    /// empty value leaves it out.
    /// </summary>
    public static void GetTable(StringsList aStrList, System.Data.DataSet aDataSet, string aTitle, string aWidth, bool aShowTitle) {
      Code.Begin(aStrList, aTitle, false);
      aStrList.Lines.Add(@"<center>");
      // The upper-cased, accent-processed title is used only in the title bar; the page's title
      // tag gets aTitle as given.
      string tarticle = Strings.AccentReplace(aTitle).ToUpper();
      if (aShowTitle) {
        Code.TitleBar(aStrList, @"<center><b>" + tarticle, "#000000", "#FFFFFF", @"width='500'", "15", @"1", "#F0F0F0", @"cellspacing='0' cellpadding='0'");
        Code.BR(aStrList, 1);
      }
      // Tableau
      string tCodeDataDefaultColor = Code.TableDataCellColor;
      // The table draws only its top and left borders, and each cell draws its bottom and right
      // borders. Together they form a one-pixel grid without doubled lines.
      Code.TopTable(aStrList, "0", aWidth, "0", "0", @"style = 'border-top: 1px solid #444444; border-left: 1px solid #444444'");
      //Entête des colonnes
      Code.TableBeginLine(aStrList);
      // Header cells are bold column names on TableTitleCellColor.
      for (int i = 0; i <= aDataSet.Tables[0].Columns.Count - 1; i++) {
        Code.TableCell(aStrList, "<b>" + aDataSet.Tables[0].Columns[i].ColumnName, "", "center", "middle", Code.TableTitleCellColor, "8", "#000000", @"style = 'border-bottom: 1px solid #444444; border-right: 1px solid #444444'");
      }
      Code.TableEndLine(aStrList);
      //Lignes de données

      for (var j = 0; j <= aDataSet.Tables[0].Rows.Count - 1; j++) {
        Code.TableBeginLine(aStrList);
        // Lecture des colonnes
        for (var i = 0; i <= aDataSet.Tables[0].Columns.Count - 1; i++) {
          // Extrait le type de la valeur pour le reformatter
          var tValueType = aDataSet.Tables[0].Rows[j][i].GetType();
          // Type générique
          var o = aDataSet.Tables[0].Rows[j][i];
          // Left alignment is the default for strings and for any type that no branch below
          // handles.
          var aAlign = "left";
          // Retourne le contenu et detecte le type pour le convertir dans la bonne valeur
          var tcontent = o.ToString();
          // Formats are chosen from the runtime type of each value. DBNull matches no branch and
          // prints its ToString, which is empty, so the cell gets &nbsp;.
          if (tValueType == typeof(string))
            tcontent = o.ToString().Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&#39;");
          else if (tValueType == typeof(decimal) || tValueType == typeof(double) || tValueType == typeof(float)) {
            // Floating and decimal values are shown with two decimals in the current culture, e.g.
            // 3.14159 becomes "3.14". A double outside decimal's range, or NaN, makes
            // Convert.ToDecimal throw and stops the whole page.
            tcontent = Convert.ToDecimal(o).ToString("0.00");
            aAlign = "center";
          }
          else if (tValueType == typeof(short) || tValueType == typeof(int) || tValueType == typeof(long) || tValueType == typeof(ushort) || tValueType == typeof(uint) || tValueType == typeof(ulong)) {
            // Every integer type is printed with its own ToString, so the full range is shown.
            tcontent = o.ToString();
            aAlign = "center";
          }
          else if (tValueType == typeof(DateTime) && DatesTimes.TestDateStr(tcontent)) {
            // A DateTime shows only its short date in the current culture. If
            // DatesTimes.TestDateStr rejects its text, no branch matches and the full ToString is
            // kept, left-aligned.
            tcontent = Convert.ToDateTime(o).ToShortDateString();
            aAlign = "center";
          }
          else if (tValueType == typeof(bool)) {
            // Booleans are rendered in French as Oui or Non.
            tcontent = Convert.ToBoolean(o) ? "Oui" : "Non";
            aAlign = "center";
          }
          // Data cells are aligned to the top so that multi-line values line up across the row.
          // Each cell then goes through TableCell, which applies ReplaceSymbol to the already
          // escaped text.
          Code.TableCell(aStrList, tcontent, "", aAlign, "top", tCodeDataDefaultColor, "8", "#000000", @"style = 'border-bottom: 1px solid #444444; border-right: 1px solid #444444'");
        }
        Code.TableEndLine(aStrList);
      }
      Code.BottomTable(aStrList);
      // The page is closed here, so aStrList is a complete document that can go straight to
      // Dialog.Save.
      Code.End(aStrList);

    }
  }
}
