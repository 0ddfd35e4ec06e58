using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Design;
using System.Drawing.Drawing2D;

namespace MiscCtrl
{
    public class TopAboutBox : UserControl
    {
        /// <summary>
        /// InitializeComponent sets the paint styles and default size before the control is shown,
        /// so the first paint already goes through OnPaint with double buffering.
        /// </summary>
        public TopAboutBox()
        {
            InitializeComponent();
        }

        // New state : write here
        [Description("Apparence du contrôle")]
        public enum Appearances
        {
            /// <summary>
            /// Origin is the first member, so it is the default value; OnPaint maps Origin to
            /// OriginDraw and WebFlat to WebFlatDraw, and any other value cast to this enum matches
            /// no case and draws nothing.
            /// </summary>
            Origin
          , WebFlat
        }

        #region " Declarations "

        /// <summary>
        /// Holds the enum default (Origin) until Appearance is set.
        /// </summary>
        private Appearances _Appearance  ;
        /// <summary>
        /// Only OriginDraw reads the logo, and a null logo skips drawing it.
        /// </summary>
        [   Description("Image du logo")   ]
        private Bitmap _ImageLogo        ;

        // TopAboutBox Properties
        [   Description("Localisation de l'image du logo")]
        private Point _ImageLogoLocation = new Point(450, 10);
        /// <summary>
        /// The software name fields feed only OriginDraw; its font and location are stored unscaled
        /// and scaled by their getters.
        /// </summary>
        [   Description("Nom du logiciel")          ] 
        private string _SoftwareNameText = "NOM DU LOGICIEL";
        [   Description("Couleur du texte du Nom du logiciel")]      
        private Color _SoftwareNameTextColor = Color.FromArgb(255, 255, 255);
        [   Description("Police de caractère du Nom du logiciel")]   
        private Font _SoftwareNameTextFont = new Font("Arial", 20, FontStyle.Bold);
        [   Description("Localisation du Nom du logiciel")]          
        private Point _SoftwareNameTextLocation = new Point(10, 10);
        [   Description("Texte du Sous-Titre")]                      
        private string _SubTileText = "Logiciel de gestion simple et rapide";
        /// <summary>
        /// The subtitle text, color, font and location are used by OriginDraw, while WebFlatDraw
        /// places the same text with the bound, alignment, shadow and rendering fields further
        /// down.
        /// </summary>
        [   Description("Couleur du texte du Sous-Titre")]           
        private Color _SubTileTextColor = Color.FromArgb(255, 255, 255);
        [   Description("Police de caractère du Sous-Titre")]        
        private Font _SubTileTextFont = new Font("Arial", 8, FontStyle.Italic);
        [   Description("Localisation du Sous-Titre")]               
        private Point _SubTileTextLocation = new Point(10, 50);
        /// <summary>
        /// Only WebFlatDraw reads this bound, after SubTileTextBound has scaled it; OriginDraw
        /// places the subtitle at SubTileTextLocation instead.
        /// </summary>
        [Description("Rectangle contenant du Sous-Titre")]  
        private Rectangle _SubTileTextBound = new Rectangle(4, 0, 100, 30)  ;
        [Description("Alignement du Sous-Titre")]  
        private ContentAlignment _SubTileTextAlignment = ContentAlignment.MiddleLeft;
        /// <summary>
        /// Alpha 50 over black makes the default WebFlat subtitle shadow a faint dark copy of the
        /// text.
        /// </summary>
        [Description("Couleur de l'ombre du Sous-Titre")]
        private Color _SubTileTextShadowColor = Color.FromArgb(50, 0, 0, 0);
        /// <summary>
        /// Passed as is, together with the shadow color, to GfxLib.Draw.TextRectWithShadow.
        /// </summary>
        [Description("Distance de l'ombre du Sous-Titre")]
        private int _SubTileTextShadowDepth  = 0;
        [Description("Qualité du Sous-Titre")]
        private TextRenderingHint _SubTileTextRendering = TextRenderingHint.ClearTypeGridFit;
        // --
        [   Description("Couleur du texte du CopyRight")]           
        private Color _CopyrightTextColor = Color.FromArgb(255, 255, 255);
        [   Description("Police de caractère du CopyRight")]        
        private Font _CopyrightTextFont = new Font("Arial", 8, FontStyle.Italic);
        /// <summary>
        /// Unlike the other locations, this point is returned by its getter with no scale factor
        /// applied.
        /// </summary>
        [   Description("Localisation du texte du CopyRight")]               
        private Point _CopyrightTextLocation = new Point(10, 120);
        [Description("Rectangle contenant du Sous-Titre")]  
        private Rectangle _CopyrightTextBound = new Rectangle(4, 0, 100, 30)  ;
        [Description("Alignement du Sous-Titre")]  
        private ContentAlignment _CopyrightTextAlignment = ContentAlignment.MiddleLeft;
        [Description("Couleur de l'ombre du Sous-Titre")]
        private Color _CopyrightTextShadowColor = Color.FromArgb(50, 0, 0, 0);
        [Description("Distance de l'ombre du Sous-Titre")]
        private int _CopyrightTextShadowDepth = 0;
        [Description("Qualité du Sous-Titre")]
        private TextRenderingHint _CopyrightTextRendering = TextRenderingHint.ClearTypeGridFit;

        // Web Flat
        [Description("Propriétés des ombres")]
        private ShadowProperties _Shadow = new ShadowProperties()   ;
        /// <summary>
        /// With Transparent, DrawShadows skips the bottom band fill; any other color paints a strip
        /// across the full width, as tall as the scaled BottomImage height, before the bottom
        /// corners and tiles are drawn.
        /// </summary>
        [Description("Couleur en arrière plan des images de l'ombre")]
        private Color _ShadowBackColor = Color.Transparent          ;
        /// <summary>
        /// The WebFlat image, separate from ImageLogo, which only the Origin style draws.
        /// </summary>
        [Description("Image du logo")]
        private Bitmap _Image = null                                ;
        /// <summary>
        /// Stored unscaled; the ImageLocation getter scales it.
        /// </summary>
        [Description("Localisation de l'image du logo")]
        private Point _ImageLocation = new Point(0, 0)              ;
        #endregion

        #region " Methods "
        /// <summary>
        /// AllPaintingInWmPaint with UserPaint routes all drawing through OnPaint, and DoubleBuffer
        /// draws it off-screen first to avoid flicker. ResizeRedraw repaints the whole control on
        /// resize, which DrawShadows relies on because every corner and tile position depends on
        /// Width and Height. SupportsTransparentBackColor lets BackColor be Transparent.
        /// SuspendLayout and ResumeLayout(false) apply the defaults below without a layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            SuspendLayout();
            // 
            // Top_About_Box
            // 
            BackColor = System.Drawing.SystemColors.Control;
            Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular);
            Name = "TopAboutBox";
            Size = new System.Drawing.Size(90, 22);
            ResumeLayout(false);
        }

        private void OriginDraw(Graphics g)
        {
            // The hint is set per text block, so each following DrawString picks up the last value
            // set.
            g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            // writting the text shadow
            g.DrawString(SoftwareNameText, GfxLib.Text.AdjustToNormalFontSize(g, SoftwareNameTextFont),
                                new SolidBrush(Color.FromArgb(50, GfxLib.Misc.ChangeContrastColor(SoftwareNameTextColor, -155))),
                                    SoftwareNameTextLocation.X + 2, SoftwareNameTextLocation.Y + 2);
            // writting the text
            g.DrawString(SoftwareNameText, GfxLib.Text.AdjustToNormalFontSize(g, SoftwareNameTextFont),
                                    new SolidBrush(SoftwareNameTextColor),
                                    SoftwareNameTextLocation.X, SoftwareNameTextLocation.Y);
            // The subtitle and its shadow are drawn with plain AntiAlias rather than grid fitting.
            g.TextRenderingHint = TextRenderingHint.AntiAlias;
            // writting the text shadow
            g.DrawString(SubTileText, GfxLib.Text.AdjustToNormalFontSize(g, SubTileTextFont),
                                new SolidBrush(Color.FromArgb(50, GfxLib.Misc.ChangeContrastColor(SoftwareNameTextColor, -155))),
                                    SubTileTextLocation.X + 1, SubTileTextLocation.Y + 1);
            // writting the text
            g.DrawString(SubTileText, GfxLib.Text.AdjustToNormalFontSize(g, SubTileTextFont), 
                                    new SolidBrush(SubTileTextColor),
                                    SubTileTextLocation.X, SubTileTextLocation.Y);
            g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            // writting the text
            g.DrawString(AppLib.SoftwareDesc.GetCopyrightString(), GfxLib.Text.AdjustToNormalFontSize(g, CopyrightTextFont), 
                                    new SolidBrush(CopyrightTextColor),
                                    CopyrightTextLocation.X, CopyrightTextLocation.Y);
             
            // With no logo only the three texts are drawn.
            if (ImageLogo != null)
            {
                // The logo keeps its own pixel size with no scale factor, while its location comes
                // scaled from ImageLogoLocation.
                g.DrawImage(ImageLogo, new Rectangle(ImageLogoLocation.X, ImageLogoLocation.Y, ImageLogo.Width, ImageLogo.Height));
            }
        }

        private void WebFlatDraw(Graphics g)
        {
            // Smoothing is turned off for the solid background fill and set back to HighQuality
            // for the frame and image.
            g.SmoothingMode = SmoothingMode.None;
            // Erase Background
            g.FillRectangle(new SolidBrush(BackColor), new Rectangle(0, 0, Width, Height));
            g.SmoothingMode = SmoothingMode.HighQuality;
            DrawShadows(g);
            // A null image skips this step; the texts are still drawn.
            if(Image != null)
            {
                // Width and height go through the scale factor, so the image grows with the screen
                // scale along with its scaled location.
                g.DrawImage(Image, new Rectangle(
                                        ImageLocation.X,
                                        ImageLocation.Y,
                                        GfxLib.Screen.Scale.Factor.ToInt(Image.Width),
                                        GfxLib.Screen.Scale.Factor.ToInt(Image.Height)));
            }
            // adding margin in the text rectangle for more space to text
            Rectangle SubTileTextRect = new Rectangle(
                                            SubTileTextBound.X,
                                            SubTileTextBound.Y,
                                            SubTileTextBound.Width - GfxLib.Screen.Scale.Factor.ToInt(CommonLib.Strings.CharCountEndOfString(SubTileText, ' ') * 5),
                                            SubTileTextBound.Height);
            // SubTileTextRect, built just above, is the scaled bound narrowed by 5 units for each
            // ' ' counted by CommonLib.Strings.CharCountEndOfString, scaled again; for example a
            // count of 2 at a factor that leaves 10 unchanged takes 100 wide down to 90. Text that
            // does not fit is cut with an ellipsis.
            GfxLib.Draw.TextRectWithShadow(g, SubTileText, SubTileTextFont, 
                                SubTileTextColor, SubTileTextShadowColor, SubTileTextShadowDepth, 
                                    SubTileTextRect, SubTileTextAlignment, SubTileTextRendering, StringTrimming.EllipsisCharacter);                   
            GfxLib.Draw.TextRectWithShadow(g, AppLib.SoftwareDesc.GetCopyrightString(), CopyrightTextFont,
                                CopyrightTextColor, CopyrightTextShadowColor, CopyrightTextShadowDepth, 
                                    CopyrightTextBound, CopyrightTextAlignment, CopyrightTextRendering, StringTrimming.EllipsisCharacter);
        }

        /// <summary>
        /// Edges are drawn in the order top, bottom, left, right, so where they meet the left and
        /// right corners paint over the ends of the top and bottom lines. Each edge draws its
        /// corner images, moves the tile range inward past them, then draws its line image once per
        /// pixel across that range. TopIntensity is applied only to the top edge. Bottom edge sizes
        /// go through the scale factor; top, left and right images keep their own pixel sizes.
        /// </summary>
        private void DrawShadows(Graphics g)
        {
            // The frame is drawn in client coordinates, so it starts at the control's own origin.
            int Left = 0, Top = 0;
            // xIndex and xEnd bound the tile range of the current edge, both inclusive; they are
            // reset before each edge, and for the left and right edges they are y positions.
            int xIndex = 0;
            // For the top and bottom edges the range ends at the control width.
            int xEnd = Width;

            // Dessiner les ombres en Haut
            if (Shadow.TopVisible == true)
            {
                // Without a top-left image the top tiles start at x = 0.
                if(Shadow.TopLeftImage != null)
                {
                    // A nonzero intensity draws a copy produced by GfxLib.Images.IntensityChange;
                    // zero draws the stored bitmap.
                    if(Shadow.TopIntensity != 0)
                    {
                        g.DrawImage(GfxLib.Images.IntensityChange(Shadow.TopLeftImage, Shadow.TopIntensity), 
                                        new Rectangle(Left, Top, Shadow.TopLeftImage.Width, Shadow.TopLeftImage.Height));
                    }
                    else
                    {
                        g.DrawImage(Shadow.TopLeftImage,
                                        new Rectangle(Left, Top, Shadow.TopLeftImage.Width,Shadow.TopLeftImage.Height));
                    }
                    // Tiles start right after the left corner.
                    xIndex += Shadow.TopLeftImage.Width;
                }
                if (Shadow.TopRightImage != null)
                {
                    if (Shadow.TopIntensity != 0)
                    {
                        g.DrawImage(GfxLib.Images.IntensityChange(Shadow.TopRightImage, Shadow.TopIntensity),
                                        new Rectangle(xEnd - Shadow.TopRightImage.Width, Top, Shadow.TopRightImage.Width, Shadow.TopRightImage.Height));
                    }
                    else
                    {
                        g.DrawImage(Shadow.TopRightImage,
                                        new Rectangle(xEnd - Shadow.TopRightImage.Width, Top, Shadow.TopRightImage.Width, Shadow.TopRightImage.Height));
                    }
                    // The extra 1 puts the last tile start one pixel left of where the right
                    // corner begins.
                    xEnd -= (Shadow.TopRightImage.Width + 1);
                }
                if (Shadow.TopImage != null)
                {
                    // The loop steps one pixel at a time and draws a whole copy of TopImage at
                    // each x, bounds included. With Width 200, TopLeftImage 10 wide and
                    // TopRightImage 12 wide, xIndex is 10 and xEnd is 200 - 13 = 187, so 178
                    // copies cover x = 10..187 and the right corner starts at 188.
                    // IntensityChange runs once, before the loop, and its image is freed after it.
                    Image topAdjusted = Shadow.TopIntensity != 0 ? GfxLib.Images.IntensityChange(Shadow.TopImage, Shadow.TopIntensity) : null;
                    // Tile copies overlap each other, since each is drawn at full image width one
                    // pixel after the last.
                    for (int i = xIndex; i <= xEnd; i++)
                    {
                        if (topAdjusted != null)
                        {
                            g.DrawImage(topAdjusted,
                                            new Rectangle(i, Top, Shadow.TopImage.Width, Shadow.TopImage.Height));
                        }
                        else
                        {
                            g.DrawImage(Shadow.TopImage,
                                            new Rectangle(i, Top, Shadow.TopImage.Width, Shadow.TopImage.Height));
                        }
                    }
                    if (topAdjusted != null)
                        topAdjusted.Dispose();
                }
            }

            // Draw the shadows of the Bottoms
            xIndex = 0;
            xEnd = Width;
            // Every bottom piece is placed at Top + Height minus its height, so it sits flush with
            // the lower edge.
            if (Shadow.BottomVisible == true)
            {
                // The three sizes stay 0 by 0 unless their image exists.
                Size controlSize = new Size(0, 0);
                Size BottomSize = new Size(0, 0);
                Size CornerSize = new Size(0, 0);

                #region Normal Shadow

                // if you define a back color, draw the image BeforeControl with the defined BackColor
                if (Shadow.BottomImage != null  &&  ShadowBackColor != Color.Transparent)
                {
                    // set the size of the shadow
                    controlSize = new Size(Shadow.BottomImage.Width, GfxLib.Screen.Scale.Factor.ToInt(Shadow.BottomImage.Height));
                    // Update the Bottom rectangle
                    g.SmoothingMode = SmoothingMode.None;
                    // The band is drawn before the corners and tiles so they paint over it, and
                    // its height matches the tiles drawn later.
                    GfxLib.Draw.Rectangle(g, 
                                            new Rectangle(
                                                    Left,
                                                    Top + Height - controlSize.Height,
                                                    Width,
                                                    controlSize.Height), 
                                            new SolidBrush(ShadowBackColor), 
                                            ShadowBackColor, 1);
                    // Smoothing is switched off only for the band fill.
                    g.SmoothingMode = SmoothingMode.HighQuality;
                }
                #endregion

                #region Corners

                // BottomLeft corner
                if (Shadow.BottomLeftImage != null)
                {
                    // set the size of the shadow
                    BottomSize = GfxLib.Screen.Scale.Factor.ToSize(new Size(Shadow.BottomLeftImage.Width, Shadow.BottomLeftImage.Height));
                    // draw the left Bottom
                    g.DrawImage(Shadow.BottomLeftImage,
                                    new Rectangle(
                                        Left,
                                        Top + Height - BottomSize.Height,
                                        BottomSize.Width,
                                        BottomSize.Height));
                    // The tile range starts after the scaled corner width rather than the bitmap
                    // width.
                    xIndex += BottomSize.Width;
                }

                // BottomRight corner
                if (Shadow.BottomRightImage != null)
                {
                    // set the size of the shadow
                    CornerSize = GfxLib.Screen.Scale.Factor.ToSize(new Size(Shadow.BottomRightImage.Width, Shadow.BottomRightImage.Height));
                    // draw the right Bottom
                    g.DrawImage(Shadow.BottomRightImage,
                                    new Rectangle(
                                        xEnd - CornerSize.Width,
                                        Top + Height - CornerSize.Height,
                                        CornerSize.Width,
                                        CornerSize.Height));
                    // With Width 200 and a scaled corner 12 wide, the corner starts at x = 188 and
                    // xEnd becomes 187.
                    xEnd -= (CornerSize.Width + 1);
                }

                #endregion

                #region Lines

                // Bottom lines
                if (Shadow.BottomImage != null)
                {
                    // Recomputed here because the band block sets it only when ShadowBackColor is
                    // not Transparent; the height is scaled but the width is the bitmap width.
                    controlSize = new Size(Shadow.BottomImage.Width, GfxLib.Screen.Scale.Factor.ToInt(Shadow.BottomImage.Height));
                    // set the width for ShadowLeft vertical line
                    for (int i = xIndex; i <= xEnd; i++)
                    {
                        // Each tile is stretched to the scaled height so it lines up with the band
                        // and corners.
                        g.DrawImage(Shadow.BottomImage,
                                        new Rectangle(
                                            i,
                                            Top + Height - controlSize.Height,
                                            controlSize.Width,
                                            controlSize.Height));
                    }
                }
                #endregion
            }

            // Draw the shadows of the left
            xIndex = 0;
            // The left edge runs down the control, so the range ends at the height.
            xEnd = Height;
            if (Shadow.LeftVisible == true)
            {
             #region Corners

                // Corner Top
                if (Shadow.LeftTopImage != null)
                {
                    // draw the left Top
                    g.DrawImage(Shadow.LeftTopImage,
                                    new Rectangle(
                                        Left,
                                        Top,
                                        Shadow.LeftTopImage.Width,
                                        Shadow.LeftTopImage.Height));
                    // With Height 60 and both left corners 8 tall, xIndex becomes 8 and, after the
                    // next block, xEnd becomes 51, giving 44 tiles at y = 8 to 51 with the bottom
                    // corner from y = 52.
                    xIndex += Shadow.LeftTopImage.Height;
                }

                // Corner Bottom
                if (Shadow.LeftBottomImage != null)
                {
                    // draw the left Bottom
                    g.DrawImage(Shadow.LeftBottomImage,
                                    new Rectangle(
                                        Left,
                                        Top + Height - Shadow.LeftBottomImage.Height,
                                        Shadow.LeftBottomImage.Width,
                                        Shadow.LeftBottomImage.Height));
                    // The extra 1 ends the last tile start one pixel above the bottom corner.
                    xEnd -= (Shadow.LeftBottomImage.Height + 1);
                }
                #endregion

                #region Lines

                // left lines
                if (Shadow.LeftImage != null)
                {
                    // set the width for ShadowLeft vertical line
                    for (int i = xIndex; i <= xEnd; i++)
                    {
                        // Each tile sits against the left border at its own width and height.
                        g.DrawImage(Shadow.LeftImage,
                                        new Rectangle(
                                            Left,
                                            i,
                                            Shadow.LeftImage.Width,
                                            Shadow.LeftImage.Height));
                    }
                }
                #endregion
            }

            // Draw the shadows of the Right
            xIndex = 0;
            xEnd = Height;
            // The right edge repeats the left edge logic but right-aligns every piece at Width
            // minus its image width.
            if (Shadow.RightVisible == true)
            {
                #region Corners

                // Corner Top
                if (Shadow.RightTopImage != null)
                {
                    // draw the right Top
                    g.DrawImage(Shadow.RightTopImage,
                                    new Rectangle(
                                        Width - Shadow.RightTopImage.Width,
                                        Top,
                                        Shadow.RightTopImage.Width,
                                        Shadow.RightTopImage.Height));
                    // Right tiles start below the top-right corner.
                    xIndex += Shadow.RightTopImage.Height;
                }

                // Corner Bottom
                if (Shadow.RightBottomImage != null)
                {
                    // draw the right Bottom
                    g.DrawImage(Shadow.RightBottomImage,
                                    new Rectangle(
                                        Width - Shadow.RightBottomImage.Width,
                                        Height - Shadow.RightBottomImage.Height,
                                        Shadow.RightBottomImage.Width,
                                        Shadow.RightBottomImage.Height));
                    // As on the left, the last tile start ends one pixel above the bottom-right
                    // corner.
                    xEnd -= (Shadow.RightBottomImage.Height + 1);
                }
                #endregion

                #region Lines

                // Right lines
                if (Shadow.RightImage != null)
                {
                    // set the width for ShadowRight vertical line
                    for (int i = xIndex; i <= xEnd; i++)
                    {
                        // Each right tile is placed so its right side meets the control's right
                        // border.
                        g.DrawImage(Shadow.RightImage,
                                        new Rectangle(
                                            Width - Shadow.RightImage.Width,
                                            i,
                                            Shadow.RightImage.Width,
                                            Shadow.RightImage.Height));
                    }
                }
                #endregion
            }

        }


        #endregion

        #region " Accessors "
        /// <summary>
        /// Changing the style only swaps which drawing method OnPaint calls; both styles read the
        /// same shared fields.
        /// </summary>
        public Appearances Appearance
        {
            get { return _Appearance;  }
            // Invalidate queues a repaint, so several property changes in a row are painted once.
            set { _Appearance  = value;  Invalidate();}
        }
        public Bitmap ImageLogo
        {
            get { return _ImageLogo;  }
            set { _ImageLogo = value; Invalidate(); }
        }

        // TopAboutBox Properties
        public Point ImageLogoLocation
        {
            // The getter returns the scaled point while the setter stores what it receives, so a
            // value read here and assigned back goes through the factor once more when read again.
            get { return GfxLib.Screen.Scale.Factor.ToPoint(_ImageLogoLocation); }
            set { _ImageLogoLocation = value; Invalidate(); }
        }
        public string SoftwareNameText
        {
            get { return _SoftwareNameText;  }
            // Refresh, unlike Invalidate, repaints at once before returning, so each change to
            // this and the other Refresh-based setters costs a full paint.
            set { _SoftwareNameText  = value;  Refresh(); }
        }
        public Color SoftwareNameTextColor
        {
            get { return _SoftwareNameTextColor;  }
            set { _SoftwareNameTextColor = value;  Refresh(); }
        }
        public Font SoftwareNameTextFont
        {
            // The stored font is handed to the scale factor on each read, so drawing code gets a
            // font that matches the screen scale.
            get { return GfxLib.Screen.Scale.Factor.ToFont(_SoftwareNameTextFont); }
            set { _SoftwareNameTextFont = value; Refresh(); }
        }
        public Point SoftwareNameTextLocation
        {
            get { return GfxLib.Screen.Scale.Factor.ToPoint(_SoftwareNameTextLocation); }
            set { _SoftwareNameTextLocation = value; Refresh(); }
        }
        /// <summary>
        /// Gives the designer a multiline editor, so the subtitle can hold line breaks.
        /// </summary>
        [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SubTileText
        {
            get { return _SubTileText; }
            set { _SubTileText = value; Refresh(); }
        }
        public Color SubTileTextColor
        {
            get { return _SubTileTextColor; }
            set { _SubTileTextColor = value; Refresh(); }
        }
        public Font SubTileTextFont
        {
            get { return GfxLib.Screen.Scale.Factor.ToFont(_SubTileTextFont); }
            set { _SubTileTextFont = value; Refresh(); }
        }
        public Point SubTileTextLocation
        {
            get { return GfxLib.Screen.Scale.Factor.ToPoint(_SubTileTextLocation); }
            set { _SubTileTextLocation = value; Refresh(); }
        }

        public Rectangle SubTileTextBound
        {
            // WebFlatDraw narrows this scaled rectangle further before drawing the subtitle in it.
            get { return GfxLib.Screen.Scale.Factor.ToRectangle(_SubTileTextBound); }
            set { _SubTileTextBound = value; Invalidate(); }
        }
        public ContentAlignment SubTileTextAlignment
        {
            get { return _SubTileTextAlignment; }
            set { _SubTileTextAlignment = value; Invalidate(); }
        }
        public Color SubTileTextShadowColor
        {
            get { return _SubTileTextShadowColor; }
            set { _SubTileTextShadowColor = value; Invalidate(); }
        }
        public int SubTileTextShadowDepth
        {
            get { return _SubTileTextShadowDepth; }
            set { _SubTileTextShadowDepth = value; Invalidate(); }
        }
        public TextRenderingHint SubTileTextRendering
        {
            get { return _SubTileTextRendering; }
            set { _SubTileTextRendering = value; Invalidate(); }
        }

        public Color CopyrightTextColor
        {
            get { return _CopyrightTextColor; }
            set { _CopyrightTextColor = value; Refresh(); }
        }
        public Font CopyrightTextFont
        {
            get { return GfxLib.Screen.Scale.Factor.ToFont(_CopyrightTextFont); }
            set { _CopyrightTextFont = value; Refresh(); }
        }
        public Point CopyrightTextLocation
        {
            get { return _CopyrightTextLocation; }
            set { _CopyrightTextLocation = value; Refresh(); }
        }

        public Rectangle CopyrightTextBound
        {
            // The scaled rectangle is used by WebFlatDraw as is, with no narrowing.
            get { return GfxLib.Screen.Scale.Factor.ToRectangle(_CopyrightTextBound); }
            set { _CopyrightTextBound = value; Invalidate(); }
        }
        public ContentAlignment CopyrightTextAlignment
        {
            get { return _CopyrightTextAlignment; }
            set { _CopyrightTextAlignment = value; Invalidate(); }
        }
        public Color CopyrightTextShadowColor
        {
            get { return _CopyrightTextShadowColor; }
            set { _CopyrightTextShadowColor = value; Invalidate(); }
        }
        public int CopyrightTextShadowDepth
        {
            get { return _CopyrightTextShadowDepth; }
            set { _CopyrightTextShadowDepth = value; Invalidate(); }
        }
        public TextRenderingHint CopyrightTextRendering
        {
            get { return _CopyrightTextRendering; }
            set { _CopyrightTextRendering = value; Invalidate(); }
        }

        /// <summary>
        /// A plain holder of visibility flags, intensities and bitmaps for each edge, read by
        /// DrawShadows. Its setters do not repaint the owning control, which has no link from here.
        /// Defaults leave only BottomVisible true and every image null, so nothing is drawn until
        /// bitmaps are assigned. ExpandableObjectConverter shows it in the property grid as an
        /// expandable node.
        /// </summary>
        [Serializable]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class ShadowProperties
        {
            // LEFT SHADOW
            [Description("Ombre du gauche")]
            private bool _LeftVisible = false;
            [Description("Intensité de l'ombre de gauche")]
            private int _LeftIntensity = 0;
            [Description("Image de l'ombre de gauche")]
            private Bitmap _LeftImage = null;
            [Description("Image de l'ombre de gauche en haut")]
            private Bitmap _LeftTopImage = null;
            [Description("Image de l'ombre de gauche en bas")]
            private Bitmap _LeftBottomImage = null;

            // TOP SHADOW
            [Description("Ombre du haut")]
            private bool _TopVisible = false;
            /// <summary>
            /// DrawShadows reads this intensity for the top corners and tiles: nonzero goes through
            /// GfxLib.Images.IntensityChange, zero draws the stored bitmap.
            /// </summary>
            [Description("Intensité de l'ombre du haut")]
            private int _TopIntensity = 0;
            [Description("Image de l'ombre du haut")]
            private Bitmap _TopImage = null;
            [Description("Image de l'ombre du haut à gauche")]
            private Bitmap _TopLeftImage = null;
            [Description("Image de l'ombre du haut à droite")]
            private Bitmap _TopRightImage = null;

            // RIGHT SHADOW
            [Description("Ombre du droite")]
            private bool _RightVisible = false;
            [Description("Intensité de l'ombre de droite")]
            private int _RightIntensity = 0;
            [Description("Image de l'ombre de droite")]
            private Bitmap _RightImage = null;
            [Description("Image de l'ombre de droite en haut")]
            private Bitmap _RightTopImage = null;
            [Description("Image de l'ombre de droite en bas")]
            private Bitmap _RightBottomImage = null;

            // BOTTOM SHADOW
            [Description("Ombre du bas")]
            private bool _BottomVisible = true;
            [Description("Intensité de l'ombre du bas")]
            private int _BottomIntensity = 0;
            [Description("Image de l'ombre du bas")]
            private Bitmap _BottomImage = null;
            [Description("Image de l'ombre du haut à gauche")]
            private Bitmap _BottomLeftImage = null;
            [Description("Image de l'ombre du haut à droite")]
            private Bitmap _BottomRightImage = null;

            // ACCESSORS

            public bool LeftVisible
            {
                get { return _LeftVisible;  }
                set { _LeftVisible  = value;  }
            }
            public int LeftIntensity
            {
                get { return _LeftIntensity;  }
                set { _LeftIntensity  = value;  }
            }
            public Bitmap LeftImage
            {
                get { return _LeftImage;  }
                set { _LeftImage  = value;  }
            }
            public Bitmap LeftTopImage
            {
                get { return _LeftTopImage;  }
                set { _LeftTopImage  = value;  }
            }
            public Bitmap LeftBottomImage
            {
                get { return _LeftBottomImage;  }
                set { _LeftBottomImage  = value;  }
            }

            public bool TopVisible
            {
                get { return _TopVisible;  }
                set { _TopVisible  = value;  }
            }
            public int TopIntensity
            {
                get { return _TopIntensity;  }
                set { _TopIntensity  = value;  }
            }
            public Bitmap TopImage
            {
                get { return _TopImage;  }
                set { _TopImage  = value;  }
            }
            public Bitmap TopLeftImage
            {
                get { return _TopLeftImage;  }
                set { _TopLeftImage  = value;  }
            }
            public Bitmap TopRightImage
            {
                get { return _TopRightImage;  }
                set { _TopRightImage  = value;  }
            }

            public bool RightVisible
            {
                get { return _RightVisible;  }
                set { _RightVisible  = value;  }
            }
            public int RightIntensity
            {
                get { return _RightIntensity;  }
                set { _RightIntensity  = value;  }
            }
            public Bitmap RightImage
            {
                get { return _RightImage;  }
                set { _RightImage  = value;  }
            }
            public Bitmap RightTopImage
            {
                get { return _RightTopImage;  }
                set { _RightTopImage  = value;  }
            }
            public Bitmap RightBottomImage
            {
                get { return _RightBottomImage;  }
                set { _RightBottomImage  = value;  }
            }

            public bool BottomVisible
            {
                get { return _BottomVisible;  }
                set { _BottomVisible  = value;  }
            }
            public int BottomIntensity
            {
                get { return _BottomIntensity;  }
                set { _BottomIntensity  = value;  }
            }
            public Bitmap BottomImage
            {
                get { return _BottomImage;  }
                set { _BottomImage  = value;  }
            }
            public Bitmap BottomLeftImage
            {
                get { return _BottomLeftImage;  }
                set { _BottomLeftImage  = value;  }
            }
            public Bitmap BottomRightImage
            {
                get { return _BottomRightImage;  }
                set { _BottomRightImage  = value;  }
            }
        }

        /// <summary>
        /// Content visibility makes the designer write the nested shadow properties into generated
        /// code instead of replacing the object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ShadowProperties Shadow
        {
            get { return _Shadow;  }
            // Setting a new shadow object does not repaint; the frame updates on the next paint.
            set { _Shadow  = value;  }
        }
        public Color ShadowBackColor
        {
            get { return _ShadowBackColor;  }
            // Repaints at once because the bottom band depends on this color.
            set { _ShadowBackColor  = value;  Refresh();}
        }
        public Bitmap Image
        {
            get { return _Image;  }
            set { _Image  = value;  Invalidate();}
        }
        public Point ImageLocation
        {
            // Returned scaled, as WebFlatDraw expects for placing the scaled image.
            get { return GfxLib.Screen.Scale.Factor.ToPoint(_ImageLocation); }
            set { _ImageLocation = value; Invalidate(); }
        }
        #endregion

        #region " Events "
        /// <summary>
        /// Quality settings are put on the shared Graphics before dispatch, and the drawing methods
        /// change smoothing and text hints from there; WebFlatDraw, for example, ends with
        /// HighQuality instead of AntiAlias.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // Layout is suspended while painting and resumed with performLayout true after the
            // switch, so any layout request raised while drawing runs once at the end.
            SuspendLayout();

            // Only the two named styles draw anything.
            switch (Appearance)
            {
                #region Origin
                case Appearances.Origin:
                    OriginDraw(e.Graphics);
                    break;
                #endregion

                #region WebFlat
                case Appearances.WebFlat:
                    WebFlatDraw(e.Graphics);
                    break;
                #endregion
            }

            ResumeLayout(true);
        }

        #endregion

    }
}
