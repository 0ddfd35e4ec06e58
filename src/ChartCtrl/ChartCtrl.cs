/*
 * Defines the data a chart control is given (pie slices, histogram values, XY series, legends) and
 * the groups of appearance settings for background, title, legend, axis titles, scales and axes.
 * The data types are plain public-field holders, except that PointSerieList.AddValues keeps a
 * series ordered by X as points arrive and SerieList scans every series to find the X and Y
 * bounds. The appearance classes are serializable and carry ExpandableObjectConverter, so a
 * property grid shows each as an expandable node; AxisProperties nests one AxisTitleProperties and
 * one ScaleProperties. Most properties store and return their field unchanged.
 * TitleProperties.GraphMargin and TitleProperties.Margin instead pass the stored value through
 * GfxLib.Screen.Scale.Factor on every read, while their setters store what they are given.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using GfxLib;

namespace ChartCtrl
{
       /// <summary>
       /// Serves only as a container for the nested data types below; it has no fields or methods
       /// of its own.
       /// </summary>
       public class Data
	{
        #region Structure des donnees
          /// <summary>
          /// Structure des valeur pour un PieChart
          /// </summary> 
          public struct PieValue
          {
              /// <summary>
              /// Slice value as a decimal, unlike the double values used by the histogram and XY
              /// types.
              /// </summary>
              public decimal Value;
              public Color Color;
              /// <summary>
              /// Stored as given; nothing in this struct checks its range or sign.
              /// </summary>
              public float RelativeSliceDisplacement;
              public string Text;
              public string ToolTipText;
              /// <summary>
              /// Copies each argument into its field. Because PieValue is a struct, assigning it to
              /// another variable or reading it from a list produces a separate copy, so changing a
              /// field on that copy leaves the original untouched.
              /// </summary>
              public PieValue(decimal AValue, Color AColor, float ARelativeSliceDisplacement, string AText, string AToolTipText)
              {
                  Value = AValue;
                  Color = AColor;
                  RelativeSliceDisplacement = ARelativeSliceDisplacement;
                  Text = AText;
                  ToolTipText = AToolTipText;
              }
              /// <summary>
              /// Returns Text, so a list box or combo box holding PieValue items shows each slice's
              /// label. A null Text makes this return null.
              /// </summary>
              public override string ToString()
              {
                  return Text;
              }
          }
          /// <summary>
          /// Structure de la donnée pour la création d'un HistogramChart.
          /// </summary> 
          public class ValueText
          {
              /// <summary>
              /// Numeric value of a single histogram entry. Text is its label, stored next to it
              /// and not checked.
              /// </summary>
              public double Value;
              public string Text;
              public ValueText(double AValue, string AText)
              {
                  Value = AValue;
                  Text = AText;
              }
          }
          /// <summary> 
          /// Structure de la donnée pour la création d'un XYChart.
          /// </summary> 
          public class PointSerie
          {
              /// <summary>
              /// Point coordinates. XText holds a label for the X position that is kept separately
              /// from the numeric X.
              /// </summary>
              public double X, Y;
              public string XText;
              public PointSerie(double AX, double AY, string AXText)
              {
                  X = AX;
                  Y = AY;
                  XText = AXText;
              }
          }
          /// <summary> 
          /// Structure de la donnée pour la création d'un XYChart.
          /// </summary> 
          public class PointSerieList : List<PointSerie>
          {
              /// <summary>
              /// Ajoute une valeur à la liste.
              /// </summary> 
              public void AddValues(double X, double Y, string XText)
              {
                  // Set to true once the new point has been placed before an existing one. If it
                  // stays false, the point is appended at the end.
                  bool Inserted = false;
                  if (Count > 0)
                  {
                      // Finds the first existing point whose X is strictly greater than the new X.
                      // A point with an X already in the list therefore goes after the points that
                      // share it, which keeps equal X values in arrival order. Example: with X
                      // values [1, 3, 5], adding X=3 fails the test at i=0 (3<1) and at i=1 (3<3),
                      // then passes at i=2 (3<5), giving [1, 3, 3(new), 5].
                      for (int i = 0; i < Count; i++)
                      {
                          if (X < this[i].X)
                          {
                              // Insert shifts this point and every later one up by one index. The
                              // break that follows stops the loop at once, so the scan never
                              // continues over the list it has just changed.
                              Insert(i, new PointSerie(X, Y, XText));
                              Inserted = true;
                              break;
                          }
                      }
                  }
                  // Reached when the list is empty or when the new X is greater than or equal to
                  // every stored X. Ordering holds only for points added through AddValues; the
                  // inherited Add and Insert of List<PointSerie> accept any position.
                  if (!Inserted)
                  {
                      this.Add(new PointSerie(X, Y, XText));
                  }
              }
          }
          /// <summary> 
          /// Structure de la donnée pour la création d'un XYChart.
          /// </summary> 
          public class Serie
          {
              /// <summary>
              /// Name and Color identify the series. Values holds the series' points.
              /// </summary>
              public string Name;
              public PointSerieList Values;
              public Color Color;
              public Serie(string AName, PointSerieList AValues, Color AColor)
              {
                  Name = AName;
                  // Stores the reference to the caller's list rather than a copy of it, so points
                  // added to that list later also appear in this series.
                  Values = AValues;
                  Color = AColor;
              }
          }
          /// <summary> 
          /// Structure de la donnée pour la création d'un XYChart.
          /// </summary> 
          public class SerieList : List<Serie>
          {
              /// <summary>
              /// Ajoute une série à la liste.
              /// </summary> 
              public void AddSerie(string Name, PointSerieList Values, Color Color)
              {
                  // Wraps the arguments in a new Serie and appends it. Series keep the order in
                  // which they were added, and duplicate names are accepted.
                  this.Add(new Serie(Name, Values, Color));
              }
              public double GetMinValueX()
              {
                  // The starting value comes from the first point of the first series. If there
                  // are no series, or the first series is empty, it stays 0, and 0 then takes part
                  // in the comparison. Example: first series empty, second series with X values 5
                  // and 7, gives a result of 0 rather than 5.
                  double Result = 0;
                  if ((Count >= 1) && (this[0].Values.Count >= 1))
                      Result = this[0].Values[0].X;
                  // Compares every point of every series, including the first point again. The X
                  // ordering within a series is not relied on here, so the result is the same for
                  // lists built without AddValues.
                  foreach (Serie Item in this)
                  {
                      for (int i = 0; i < Item.Values.Count; i++)
                      {
                          if (Item.Values[i].X < Result)
                              Result = Item.Values[i].X;
                      }
                  }
                  return Result;
              }
              public double GetMaxValueX()
              {
                  // Uses the same starting rule as GetMinValueX. With a non-empty first series the
                  // result is the true maximum. With an empty first series the start is 0, so for
                  // X values -4 and -2 found only in later series the result is 0.
                  double Result = 0;
                  if ((Count >= 1) && (this[0].Values.Count >= 1))
                      Result = this[0].Values[0].X;
                  foreach (Serie Item in this)
                  {
                      for (int i = 0; i < Item.Values.Count; i++)
                      {
                          if (Item.Values[i].X > Result)
                              Result = Item.Values[i].X;
                      }
                  }
                  return Result;
              }
              public double GetMinValueY()
              {
                  // Finds the smallest Y across all points, starting from the first series' first
                  // point or from 0 when there is none. Y values are never kept in order, so this
                  // full scan is the only way the bound is found.
                  double Result = 0;
                  if ((Count >= 1) && (this[0].Values.Count >= 1))
                      Result = this[0].Values[0].Y;
                  foreach (Serie Item in this)
                  {
                      for (int i = 0; i < Item.Values.Count; i++)
                      {
                          if (Item.Values[i].Y < Result)
                              Result = Item.Values[i].Y;
                      }
                  }
                  return Result;
              }
              public double GetMaxValueY()
              {
                  // Finds the largest Y across all series with the same starting rule. A chart
                  // whose only points lie in a later series, all with negative Y, gets 0 back.
                  double Result = 0;
                  if ((Count >= 1) && (this[0].Values.Count >= 1))
                      Result = this[0].Values[0].Y;
                  foreach (Serie Item in this)
                  {
                      for (int i = 0; i < Item.Values.Count; i++)
                      {
                          if (Item.Values[i].Y > Result)
                              Result = Item.Values[i].Y;
                      }
                  }
                  return Result;
              }
          }
          /// <summary>
          /// Structure de la legende pour la création d'un jeu de donnée du HistogramChart ou du PieChart.
          /// </summary> 
          public class Legend
          {
              /// <summary>
              /// Label text and its colour for one legend entry.
              /// </summary>
              public string Text;
              public Color Color;
              public Legend(string AText, Color AColor)
              {
                  Text = AText;
                  Color = AColor;
              }
          }
          /// <summary> 
          /// Structure de la donnée pour la création d'un HistogramChart ou d'un PieChart.
          /// </summary> 
          public class LegendList : List<Legend>
          {
              /// <summary>
              /// Ajoute la légende à un jeu de donnée.
              /// </summary> 
              public void AddLegend(string Text, Color Color)
              {
                  // Appends a new Legend. The list does not check for duplicate text or colours,
                  // and it is not tied to any slice or value by index within this class.
                  this.Add(new Legend(Text, Color));
              }
          }
          #endregion
	}
       /// <summary>
       /// Propriété du coloriage du fond du Chart.
       /// </summary> 
       [Serializable]
       [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
       public class BackgroundProperties
       {
              /// <summary>
              /// Each setting here is a private field with a default value, exposed through a
              /// property that reads and writes it directly.
              /// </summary>
              [Description("")] private bool _Visible = true;
              public bool Visible
              {
                     get { return _Visible; }
                     set { _Visible = value; }
              }
              [Description("")] private bool _Transparent = false;
              public bool Transparent
              {
                     get { return _Transparent; }
                     set { _Transparent = value; }
              }
              /// <summary>
              /// Direction of the linear gradient. The default ForwardDiagonal runs from the
              /// top-left corner to the bottom-right, and Color1 and Color2 hold its two colours.
              /// </summary>
              [Description("")] private System.Drawing.Drawing2D.LinearGradientMode _GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
              public System.Drawing.Drawing2D.LinearGradientMode GradientMode
              {
                     get { return _GradientMode; }
                     set { _GradientMode = value; }
              }
              /// <summary>
              /// Defaults are two opaque blue tints, a light one and a darker one, given as alpha,
              /// red, green, blue.
              /// </summary>
              [Description("")] private Color _Color1 = Color.FromArgb(255, 240, 240, 255);
              public Color Color1
              {
                     get { return _Color1; }
                     set { _Color1 = value; }
              }
              [Description("")] private Color _Color2 = Color.FromArgb(255, 128, 128, 255);
              public Color Color2
              {
                     get { return _Color2; }
                     set { _Color2 = value; }
              }
       }
       /// <summary>
       /// Propriété du titre du Chart.
       /// </summary> 
       [Serializable]
       [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
       public class TitleProperties
       {
              [Description("")] private string _Text = "Titre de la statistique";
              public string Text
              {
                     get { return _Text; }
                     set { _Text = value; }
              }
              /// <summary>
              /// Title text colour. ShadowColor and ShadowDepth below set a separate shadow for the
              /// same text.
              /// </summary>
              [Description("")] private Color _TextColor = Color.Gold;
              public Color TextColor
              {
                     get { return _TextColor; }
                     set { _TextColor = value; }
              }
              /// <summary>
              /// Each TitleProperties instance creates its own Font at construction. The setter
              /// replaces the reference.
              /// </summary>
              [Description("")] private Font _Font = new Font("Arial", 18, FontStyle.Bold);
              public Font Font
              {
                     get { return _Font; }
                     set { _Font = value; }
              }
              /// <summary>
              /// An alpha of 50 out of 255 makes the default shadow a faint, mostly transparent
              /// black.
              /// </summary>
              [Description("")] private Color _ShadowColor = Color.FromArgb(50, 0, 0, 0);
              public Color ShadowColor
              {
                     get { return _ShadowColor; }
                     set { _ShadowColor = value; }
              }
              [Description("")] private int _ShadowDepth = 1;
              public int ShadowDepth
              {
                     get { return _ShadowDepth; }
                     set { _ShadowDepth = value; }
              }
              [Description("")] private TTextAligment _Aligment = TTextAligment.Center;
              public TTextAligment Aligment
              {
                     get { return _Aligment; }
                     set { _Aligment = value; }
              }
              /// <summary>
              /// GDI+ text quality hint. AntiAliasGridFit smooths the glyph edges and aligns them
              /// to the pixel grid.
              /// </summary>
              [Description("Qualité du Texte")] private System.Drawing.Text.TextRenderingHint _TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
              public System.Drawing.Text.TextRenderingHint TextRendering
              {
                     get { return _TextRendering; }
                     set { _TextRendering = value; }
              }
              /// <summary>
              /// With EllipsisCharacter, text that does not fit its layout rectangle is cut at a
              /// character and ends with an ellipsis.
              /// </summary>
              [Description("Méthode de découpe du texte")] private StringTrimming _TextTrimming = StringTrimming.EllipsisCharacter;
              public StringTrimming TextTrimming
              {
                     get { return _TextTrimming; }
                     set { _TextTrimming = value; }
              }
              [Description("")] private int _GraphMargin = 10;
              public int GraphMargin
              {
                     // The getter returns the stored margin passed through
                     // GfxLib.Screen.Scale.Factor.ToInt, while the setter stores the raw value.
                     // Writing back a value that was read therefore stores the converted number,
                     // not the original one.
                     get { return GfxLib.Screen.Scale.Factor.ToInt(_GraphMargin); }
                     set { _GraphMargin = value; }
              }
              [Description("")] private bool _Visible = true;
              public bool Visible
              {
                     get { return _Visible; }
                     set { _Visible = value; }
              }
              [Description("Marges du contenu")] private Padding _Margin = new Padding(0,0,0,0);
              public Padding Margin
              {
                     // Same pattern as GraphMargin: the stored Padding (all zero by default) is
                     // read through ToPadding and written unchanged.
                     get { return GfxLib.Screen.Scale.Factor.ToPadding(_Margin); }
                     set { _Margin = value; }
              }
       }
       /// <summary>
       /// Propriété du légende du Chart.
       /// </summary> 
       [Serializable]
       [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
       public class LegendProperties
       {
              /// <summary>
              /// Both background colours default to the same black at alpha 30, so the default
              /// gradient looks like one flat, light translucent shade.
              /// </summary>
              [Description("")] private Color _BackgroundColor1 = Color.FromArgb(30, 0, 0, 0);
              public Color BackgroundColor1
              {
                     get { return _BackgroundColor1; }
                     set { _BackgroundColor1 = value; }
              }
              [Description("")] private Color _BackgroundColor2 = Color.FromArgb(30, 0, 0, 0);
              public Color BackgroundColor2
              {
                     get { return _BackgroundColor2; }
                     set { _BackgroundColor2 = value; }
              }
              [Description("")] private System.Drawing.Drawing2D.LinearGradientMode _BackgroundGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
              public System.Drawing.Drawing2D.LinearGradientMode BackgroundGradientMode
              {
                     get { return _BackgroundGradientMode; }
                     set { _BackgroundGradientMode = value; }
              }
              /// <summary>
              /// A white border at alpha 20 and one unit wide. The width is returned as stored,
              /// with no scaling.
              /// </summary>
              [Description("")] private Color _BackgroundBorderColor = Color.FromArgb(20, 255, 255, 255);
              public Color BackgroundBorderColor
              {
                     get { return _BackgroundBorderColor; }
                     set { _BackgroundBorderColor = value; }
              }
              [Description("")] private int _BackgroundBorderWidth = 1;
              public int BackgroundBorderWidth
              {
                     get { return _BackgroundBorderWidth; }
                     set { _BackgroundBorderWidth = value; }
              }
              [Description("")] private Font _Font = new Font("Arial", 8, FontStyle.Bold);
              public Font Font
              {
                     get { return _Font; }
                     set { _Font = value; }
              }
              [Description("")] private Color _TextColor = Color.FromArgb(255, 0, 0, 0);
              public Color TextColor
              {
                     get { return _TextColor; }
                     set { _TextColor = value; }
              }
              [Description("")] private Color _TextShadowColor = Color.FromArgb(50, 0, 0, 0);
              public Color TextShadowColor
              {
                     get { return _TextShadowColor; }
                     set { _TextShadowColor = value; }
              }
              [Description("")] private int _TextShadowDepth = 1;
              public int TextShadowDepth
              {
                     get { return _TextShadowDepth; }
                     set { _TextShadowDepth = value; }
              }
              /// <summary>
              /// The default contains the tokens &lt;Text&gt;, &lt;Value&gt; and &lt;Percent&gt; in
              /// angle brackets. This class keeps the string exactly as set and does not check
              /// which tokens it holds.
              /// </summary>
              [Description("")] private string _TextFormatString = "<Text> - <Value> (<Percent>)";
              public string TextFormatString
              {
                     get { return _TextFormatString; }
                     set { _TextFormatString = value; }
              }
              [Description("Qualité du Texte")] private System.Drawing.Text.TextRenderingHint _TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
              public System.Drawing.Text.TextRenderingHint TextRendering
              {
                     get { return _TextRendering; }
                     set { _TextRendering = value; }
              }
              [Description("Méthode de découpe du texte")] private StringTrimming _TextTrimming = StringTrimming.EllipsisCharacter;
              public StringTrimming TextTrimming
              {
                     get { return _TextTrimming; }
                     set { _TextTrimming = value; }
              }
              /// <summary>
              /// Stored and returned unchanged. Unlike the title margins, none of the legend sizes
              /// in this class go through the screen scale factor.
              /// </summary>
              [Description("")] private int _ItemWidth = 100;
              public int ItemWidth
              {
                     get { return _ItemWidth; }
                     set { _ItemWidth = value; }
              }
              [Description("")] private int _GraphMargin = 10;
              public int GraphMargin
              {
                     get { return _GraphMargin; }
                     set { _GraphMargin = value; }
              }
              /// <summary>
              /// Defaults to TPosition.Right. The value is stored as is; nothing here validates it.
              /// </summary>
              [Description("")] private TPosition _Position = TPosition.Right;
              public TPosition Position
              {
                     get { return _Position; }
                     set { _Position = value; }
              }
              [Description("")] private bool _Visible = true;
              public bool Visible
              {
                     get { return _Visible; }
                     set { _Visible = value; }
              }
              /// <summary>
              /// Returned as stored. Unlike TitleProperties.Margin, this getter applies no scaling.
              /// </summary>
              [Description("Marges du contenu")] private Padding _Margin = new Padding(0, 0, 0, 0);
              public Padding Margin
              {
                     get { return _Margin; }
                     set { _Margin = value; }
              }
       }
       /// <summary>
       /// Propriété du titre des axes du Chart.
       /// </summary> 
       [Serializable]
       [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
       public class AxisTitleProperties
       {
              /// <summary>
              /// Defaults for an axis caption: the text "Axe", navy, 16-point regular Arial, with a
              /// light shadow one unit deep.
              /// </summary>
              [Description("")] private string _Text = "Axe";
              public string Text
              {
                     get { return _Text; }
                     set { _Text = value; }
              }
              [Description("")] private Color _TextColor = Color.Navy;
              public Color TextColor
              {
                     get { return _TextColor; }
                     set { _TextColor = value; }
              }
              [Description("")] private Font _Font = new Font("Arial", 16, FontStyle.Regular);
              public Font Font
              {
                     get { return _Font; }
                     set { _Font = value; }
              }
              [Description("")] private Color _ShadowColor = Color.FromArgb(30, 0, 0, 0);
              public Color ShadowColor
              {
                     get { return _ShadowColor; }
                     set { _ShadowColor = value; }
              }
              [Description("")] private int _ShadowDepth = 1;
              public int ShadowDepth
              {
                     get { return _ShadowDepth; }
                     set { _ShadowDepth = value; }
              }
              /// <summary>
              /// Default centre alignment, held as a TTextAligment value exactly as for the chart
              /// title.
              /// </summary>
              [Description("")] private TTextAligment _Aligment = TTextAligment.Center;
              public TTextAligment Aligment
              {
                     get { return _Aligment; }
                     set { _Aligment = value; }
              }
              /// <summary>
              /// Returned unscaled. The same name in TitleProperties is scaled on read, so the two
              /// classes behave differently for the same setting.
              /// </summary>
              [Description("")] private int _GraphMargin = 10;
              public int GraphMargin
              {
                     get { return _GraphMargin; }
                     set { _GraphMargin = value; }
              }
              [Description("")] private bool _Visible = true;
              public bool Visible
              {
                     get { return _Visible; }
                     set { _Visible = value; }
              }
              [Description("Marges du contenu")] private Padding _Margin = new Padding(0, 0, 0, 0);
              public Padding Margin
              {
                     get { return _Margin; }
                     set { _Margin = value; }
              }
       }
       /// <summary>
       /// Propriété de l'échelle
       /// </summary> 
       [Serializable]
       [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
       public class ScaleProperties
       {
              /// <summary>
              /// Settings for the scale text along an axis, starting with its colour.
              /// </summary>
              [Description("")] private Color _TextColor = Color.Black;
              public Color TextColor
              {
                     get { return _TextColor; }
                     set { _TextColor = value; }
              }
              [Description("")] private Font _Font = new Font("Arial", 8, FontStyle.Bold);
              public Font Font
              {
                     get { return _Font; }
                     set { _Font = value; }
              }
              [Description("")] private Color _ShadowColor = Color.FromArgb(30, 0, 0, 0);
              public Color ShadowColor
              {
                     get { return _ShadowColor; }
                     set { _ShadowColor = value; }
              }
              /// <summary>
              /// Defaults to 0, so the scale text starts without a shadow offset, unlike the title
              /// and legend text, which default to 1.
              /// </summary>
              [Description("")] private int _ShadowDepth = 0;
              public int ShadowDepth
              {
                     get { return _ShadowDepth; }
                     set { _ShadowDepth = value; }
              }
              [Description("")] private TTextAligment _Aligment = TTextAligment.Center;
              public TTextAligment Aligment
              {
                     get { return _Aligment; }
                     set { _Aligment = value; }
              }
              /// <summary>
              /// Visible covers the scale values, and LinesVisible covers the scale lines. The two
              /// are set independently.
              /// </summary>
              [Description("visibilité des valeurs")] private bool _Visible = true;
              public bool Visible
              {
                     get { return _Visible; }
                     set { _Visible = value; }
              }
              [Description("visibilité des lignes")] private bool _LinesVisible = true;
              public bool LinesVisible
              {
                     get { return _LinesVisible; }
                     set { _LinesVisible = value; }
              }
       }
       /// <summary>
       /// Propriété d'un axe
       /// </summary> 
       [Serializable]
       [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
       public class AxisProperties
       {
              /// <summary>
              /// Every AxisProperties creates its own AxisTitleProperties and ScaleProperties, so
              /// two axes never share them unless one is assigned to the other through the setter.
              /// </summary>
              [Description("Titre")]
              private AxisTitleProperties _Title = new AxisTitleProperties();
              /// <summary>
              /// DesignerSerializationVisibility.Content makes the Windows Forms designer write out
              /// the nested object's own properties instead of replacing the object.
              /// </summary>
              [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
              public AxisTitleProperties Title
              {
                     get { return _Title; }
                     set { _Title = value; }
              }
              [Description("Echelle")]
              private ScaleProperties _Scale = new ScaleProperties();
              [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
              public ScaleProperties Scale
              {
                     get { return _Scale; }
                     set { _Scale = value; }
              }
              /// <summary>
              /// 1.0f is a float literal widened to double, so the stored value is exactly 1.0.
              /// </summary>
              [Description("Base de l'axe")]
              private double _Base = 1.0f;
              public double Base
              {
                     get { return _Base; }
                     set { _Base = value; }
              }
              /// <summary>
              /// Min and Max both start at 1.0. Browsable(false) hides them from the property grid,
              /// so they can only be set from code.
              /// </summary>
              [Description("Valeur minimale")]
              private double _Min = 1.0f;
              [Browsable(false)]
              public double Min
              {
                     get { return _Min; }
                     set { _Min = value; }
              }
              [Description("Valeur Maximale")]
              private double _Max = 1.0f;
              [Browsable(false)]
              public double Max
              {
                     get { return _Max; }
                     set { _Max = value; }
              }
              /// <summary>
              /// Defaults to TAxisType.Numeric and is stored without checks.
              /// </summary>
              [Description("Type")]
              private TAxisType _Type = TAxisType.Numeric;
              public TAxisType Type
              {
                     get { return _Type; }
                     set { _Type = value; }
              }
              /// <summary>
              /// If passed as a .NET custom numeric format string, "0" shows whole numbers only;
              /// for example 2.6 becomes "3".
              /// </summary>
              [Description("Format")]
              private string _Format = "0";
              public string Format
              {
                     get { return _Format; }
                     set { _Format = value; }
              }
              [Description("Qualité du Texte")]
              private System.Drawing.Text.TextRenderingHint _TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
              public System.Drawing.Text.TextRenderingHint TextRendering
              {
                     get { return _TextRendering; }
                     set { _TextRendering = value; }
              }
              [Description("Méthode de découpe du texte")]
              private StringTrimming _TextTrimming = StringTrimming.EllipsisCharacter;
              public StringTrimming TextTrimming
              {
                     get { return _TextTrimming; }
                     set { _TextTrimming = value; }
              }
       }
}
