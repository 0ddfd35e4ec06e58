using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using GfxLib;

namespace GlassCtrl
{
    /// <summary>
    /// Stateless renderer: both VistaGlass overloads are static and share only MouseXPos and
    /// MouseYPos, so every button drawn with this class reads the same mouse position.
    /// </summary>
    public class Draw
    {
        /// <summary>
        /// Renders the whole button face into a new bitmap of ASize and returns it, so the caller
        /// owns and must dispose it. Layout uses the image's own pixel size and AFont unscaled.
        /// MouseXPos must be set before an Over render with glow, because the glow follows it.
        /// </summary>
        public static Image VistaGlass(SizeF ASize, 
            string AText, Font AFont, Color ATextShadowColor, int ATextShadowDepth, Image AImage, bool AEnabled, bool aTopRound, bool aBottomRound, int ACornerAngle, int ABorderOuterWidth, int ABorderInnerWidth, int AImage2TextSpacing, int ABorderMargin, 
            Color ABackColor, Color AForeColor, Color AGlowColor, Color ATopColor1, Color ATopColor2, Color ABottomColor1, Color ABottomColor2, Color ABorderOuterColor1, Color ABorderOuterColor2, Color ABorderInnerColor1, Color ABorderInnerColor2, 
            TState AState, TextImageRelation ATextImageRelation, TAlignment AAlignment, TOrientation AOrientation, 
            string ASubText, Font ASubTextFont, Color ASubTextColor, int AText2SubTextSpacing, Color ASubTextShadowColor, int ASubTextShadowDepth, 
            TDefaultRendering ADefaultRendering, TOverRendering AOverRendering, 
            CompositingQuality ACompositingQuality, SmoothingMode ASmoothingMode, TextRenderingHint ATextRendering, 
            int AAlpha, bool ATextBlink, BlinkState ATextBlinkState, bool AImageBlink, BlinkState AImageBlinkState)
        {
            //create the background image
            Bitmap m_Back = new Bitmap((int)ASize.Width, (int)ASize.Height);			
            Graphics m_BackGraphics = Graphics.FromImage(m_Back);
            //default mode for drawing the background colors
            LinearGradientMode Orientation = LinearGradientMode.Vertical;

            //set smothing mode
            m_BackGraphics.CompositingQuality = ACompositingQuality;
            m_BackGraphics.SmoothingMode = ASmoothingMode;
            m_BackGraphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            //clear background with backcolor
            m_BackGraphics.FillRectangle(new SolidBrush(ABackColor), new Rectangle(0, 0, (int)ASize.Width, (int)ASize.Height));

            //DRAW GLASS BACKGROUND: GFX
            //-select all glass default rendering options+control over options
            if (ADefaultRendering == TDefaultRendering.DrawAll || 
                (AState == TState.Over && (AOverRendering == TOverRendering.DrawAll || AOverRendering == TOverRendering.DrawAllWithGlow)) ||
                AState == TState.Press)
            {
                //predefine FillRoundRectangle topcolors			
                Color FillRoundRectTopColor1 = ATopColor1;
                Color FillRoundRectTopColor2 = ATopColor2;
                //predefine FillRoundRectangle bottomcolors			
                Color FillRoundRectBottomColor1 = ABottomColor1;
                Color FillRoundRectBottomColor2 = ABottomColor2;

                //determine alpha values
                int Alpha1 = AAlpha;
                int Alpha2 = AAlpha;
                int Alpha3 = AAlpha;
                int Alpha4 = AAlpha;
                // AAlpha only ever lowers a color's alpha, never raises it, because each value is
                // capped at that color's own A. Example: AAlpha 200 with a top color of A=128
                // stays 128, and AAlpha 60 gives 60. AAlpha -1 skips this and keeps the colors as
                // given.
                if (AState == TState.Over) 
                {
                    //get alpha values on topcolors
                    if (AOverRendering == TOverRendering.DrawAll || AOverRendering == TOverRendering.DrawAllWithGlow) 
                    {
                        //get alpha value to create the drop effect
                        if (AAlpha > -1) 
                        {
                            //make sure Alpha1 is >=0
                            if (Alpha1 < 0)
                                Alpha1 = 0;
                            //make sure Alpha2 is >=0
                            if (Alpha2 < 0)
                                Alpha2 = 0;
                            //make sure Alpha3 is >=0
                            if (Alpha3 < 0)
                                Alpha3 = 0;
                            //make sure Alpha4 is >=0
                            if (Alpha4 < 0)
                                Alpha4 = 0;

                            //make sure Alpha1 is <255
                            if (Alpha1 > ATopColor1.A)
                                Alpha1 = ATopColor1.A;
                            //make sure Alpha2 is <255
                            if (Alpha2 > ATopColor2.A)
                                Alpha2 = ATopColor2.A;
                            //make sure Alpha3 is <255
                            if (Alpha3 > ABottomColor1.A)
                                Alpha3 = ABottomColor1.A;
                            //make sure Alpha4 is <255
                            if (Alpha4 > ABottomColor2.A)
                                Alpha4 = ABottomColor2.A;

                            //=> draw the top part with changed colors due to the state
                            //adjust topcolors due to state		
                            FillRoundRectTopColor1 = Color.FromArgb(Alpha1, ATopColor1);
                            FillRoundRectTopColor2 = Color.FromArgb(Alpha2, ATopColor2);
                            //adjust bottomcolors due to state		
                            FillRoundRectBottomColor1 = Color.FromArgb(Alpha3, ABottomColor1);
                            FillRoundRectBottomColor2 = Color.FromArgb(Alpha4, ABottomColor2);
                        }
                    }
                }

                // Disabled wins over pressed. A disabled control in Press state keeps
                // ABorderInnerWidth, so its inner border is still drawn below.
                if (!AEnabled) 
                {
                    //create disabled topcolors			
                    FillRoundRectTopColor1 = Misc.GetGrayScaleColor(ATopColor1, 0);
                    FillRoundRectTopColor2 = Misc.GetGrayScaleColor(ATopColor2, 0);

                    //create disabled bottomcolors			
                    FillRoundRectBottomColor1 = Misc.GetGrayScaleColor(ABottomColor1, 0);
                    FillRoundRectBottomColor2 = Misc.GetGrayScaleColor(ABottomColor2, 0);		
                }
                else if (AState == TState.Press) 
                {				
                    //fix innerborder width
                    ABorderInnerWidth = 0;

                    //create pressed topcolors			
                    FillRoundRectTopColor1 = Misc.ChangeContrastColor(ATopColor1, -10);
                    // Only the top half is darkened when pressed; the bottom colors stay as they
                    // are.
                    FillRoundRectTopColor2 = Misc.ChangeContrastColor(ATopColor2, -10);
                }

                //create two objects to store the top and the bottom gradient rectangle			
                int TopHeight = Convert.ToInt32(ASize.Height / 2.0f);
                //create the upper part
                Rectangle UpperRect = new Rectangle(0, 0, (int)ASize.Width, TopHeight + 1);
                //create the bottom part
                Rectangle BottomRect = new Rectangle(0, TopHeight - 1, (int)ASize.Width, (int)ASize.Height - TopHeight + 1);
                // Horizontal orientation splits left and right with the same 2 px overlap, and the
                // gradients run horizontally. Rounded corners are still requested as Top and
                // Bottom.
                if (AOrientation == TOrientation.Horizontal) 
                {
                    TopHeight = Convert.ToInt32(ASize.Width / 2.0f);
                    Orientation = LinearGradientMode.Horizontal;
                    UpperRect = new Rectangle(0, 0, TopHeight + 1, (int)ASize.Height);
                    BottomRect = new Rectangle(TopHeight - 1, 0, (int)ASize.Width - TopHeight + 1, (int)ASize.Height);								
                }						

                //draw top gfx rect(with glow amount as change colors)
                GfxLib.Draw.FillRoundRectangle(m_BackGraphics, UpperRect, ACornerAngle, new LinearGradientBrush(UpperRect, FillRoundRectTopColor1, FillRoundRectTopColor2, Orientation), (aTopRound) ? TPosition.Top : TPosition.None);
                //draw bottom gfx rect with colors
                GfxLib.Draw.FillRoundRectangle(m_BackGraphics, BottomRect, ACornerAngle, new LinearGradientBrush(BottomRect, FillRoundRectBottomColor1, FillRoundRectBottomColor2, Orientation), (aBottomRound) ? TPosition.Bottom : TPosition.None);
            }//if			

            //DRAW GLASS BACKGROUND: BORDERS/IMAGE/TEXT
            //-select all glass default rendering options+control over options
            if (ADefaultRendering == TDefaultRendering.DrawAll || ADefaultRendering == TDefaultRendering.BorderImageText ||
                (AState == TState.Over && (AOverRendering == TOverRendering.DrawAll || AOverRendering == TOverRendering.DrawAllWithGlow)) ||
                AState == TState.Press)
            {
                //determine positions
                TPosition Position = TPosition.All;
                // Maps the two round flags onto one corner set for the border pens; both true
                // keeps All.
                if (aTopRound && !aBottomRound) Position = TPosition.Top;
                if (!aTopRound && aBottomRound) Position = TPosition.Bottom;
                if (!aTopRound && !aBottomRound) Position = TPosition.None;	

                //predefine DrawRoundRectangle colors			
                Color DrawRoundRectBorderOuterColor1 = ABorderOuterColor1;
                Color DrawRoundRectBorderOuterColor2 = ABorderOuterColor2;
                Color DrawRoundRectBorderInnerColor1 = ABorderInnerColor1;
                Color DrawRoundRectBorderInnerColor2 = ABorderInnerColor2;

                //determine alpha values
                int Alpha1 = AAlpha;
                int Alpha2 = AAlpha;
                int Alpha3 = AAlpha;
                int Alpha4 = AAlpha;
                if (AState == TState.Over) 
                {
                    //=>glow
                    if (AOverRendering == TOverRendering.DrawAll || AOverRendering == TOverRendering.DrawAllWithGlow) 
                    {
                        //get alpha value to create the drop effect
                        if (AAlpha > -1) 
                        {
                            //make sure Alpha1 is >=0
                            if (Alpha1 < 0)
                                Alpha1 = 0;
                            //make sure Alpha2 is >=0
                            if (Alpha2 < 0)
                                Alpha2 = 0;
                            //make sure Alpha3 is >=0
                            if (Alpha3 < 0)
                                Alpha3 = 0;
                            //make sure Alpha4 is >=0
                            if (Alpha4 < 0)
                                Alpha4 = 0;

                            //make sure Alpha1 is <255
                            if (Alpha1 > ABorderOuterColor1.A)
                                Alpha1 = ABorderOuterColor1.A;
                            //make sure Alpha2 is <255
                            if (Alpha2 > ABorderOuterColor2.A)
                                Alpha2 = ABorderOuterColor2.A;
                            //make sure Alpha3 is <255
                            if (Alpha3 > ABorderInnerColor1.A)
                                Alpha3 = ABorderInnerColor1.A;
                            //make sure Alpha4 is <255
                            if (Alpha4 > ABorderInnerColor2.A)
                                Alpha4 = ABorderInnerColor2.A;

                            //=> draw the bord part with changed colors due to the state
                            //adjust borderouter colors due to state		
                            DrawRoundRectBorderOuterColor1 = Color.FromArgb(Alpha1, ABorderOuterColor1);
                            DrawRoundRectBorderOuterColor2 = Color.FromArgb(Alpha2, ABorderOuterColor2);
                            //adjust borderinner colors due to state		
                            DrawRoundRectBorderInnerColor1 = Color.FromArgb(Alpha3, ABorderInnerColor1);
                            DrawRoundRectBorderInnerColor2 = Color.FromArgb(Alpha4, ABorderInnerColor2);
                        }
                    }
                }

                //cache the ABorderInnerWidth border to ensure that we can remove the inner border from the rendering while state=pressed
                int AInnerBorderWidth = ABorderInnerWidth;

                //set the default border mode
                Orientation = LinearGradientMode.Vertical;

                if (!AEnabled) 
                {
                    //create disabled outer border colors			
                    DrawRoundRectBorderOuterColor1 = Misc.GetGrayScaleColor(ABorderOuterColor1, 0);
                    DrawRoundRectBorderOuterColor2 = Misc.GetGrayScaleColor(ABorderOuterColor2, 0);

                    //create disabled inner border colors			
                    DrawRoundRectBorderInnerColor1 = Misc.GetGrayScaleColor(ABorderInnerColor1, 0);
                    DrawRoundRectBorderInnerColor2 = Misc.GetGrayScaleColor(ABorderInnerColor2, 0);		
                }
                else if (AState == TState.Press) 
                {
                    //adjust borderouter1 colors by pressed state
                    DrawRoundRectBorderOuterColor1 = Misc.ChangeContrastColor(ABorderOuterColor2, -100);
                    DrawRoundRectBorderOuterColor2 = Misc.ChangeContrastColor(ABorderOuterColor1, 150);

                    //specify the border direction
                    Orientation = LinearGradientMode.ForwardDiagonal;
                }

                //check the outer border width
                if (ABorderOuterWidth > 0) 
                {
                    //check corners
                    if (ACornerAngle > 0) 
                    {
                        Rectangle Rect = new Rectangle(0, 0, (int)ASize.Width, (int)ASize.Height);
                        GfxLib.Draw.RoundRectangle(m_BackGraphics, Rect, ACornerAngle, new Pen(new LinearGradientBrush(Rect, DrawRoundRectBorderOuterColor1, DrawRoundRectBorderOuterColor2, Orientation), ABorderOuterWidth), Position);				
                    }
                    else 
                    {
                        //create tmp point list for borders
                        Point[] PointList = new Point[3];

                        //->outer-left
                        PointList.SetValue(new Point(0, (int)ASize.Height), 0);
                        PointList.SetValue(new Point(0, 0), 1);
                        PointList.SetValue(new Point((int)ASize.Width, 0), 2);
                        //draw left outer beside (which clears space for the borderradius)
                        m_BackGraphics.DrawLines(new Pen(DrawRoundRectBorderOuterColor1, 1), PointList);

                        //->outer-right
                        PointList.SetValue(new Point((int)ASize.Width - 1, 0), 0);
                        PointList.SetValue(new Point((int)ASize.Width - 1, (int)ASize.Height - 1), 1);
                        PointList.SetValue(new Point(0, (int)ASize.Height - 1), 2);
                        //draw right outer beside (which clears space for the borderradius)
                        m_BackGraphics.DrawLines(new Pen(DrawRoundRectBorderOuterColor2, 1), PointList);
                    }
                }//if ABorderOuterWidth			

                //check the inner border width
                if (AInnerBorderWidth > 0) 
                {
                    //create inner rectangle
                    Rectangle Rect = new Rectangle(ABorderOuterWidth, ABorderOuterWidth, (int)ASize.Width - ABorderOuterWidth * 2, (int)ASize.Height - ABorderOuterWidth * 2);
                    GfxLib.Draw.RoundRectangle(m_BackGraphics, Rect, ACornerAngle, new Pen(new LinearGradientBrush(Rect, DrawRoundRectBorderInnerColor1, DrawRoundRectBorderInnerColor2, LinearGradientMode.Vertical), AInnerBorderWidth), Position);
                }//if ABorderInnerWidth
            }//if			

            //predefine the surrounds
            SizeF ImageSize = new SizeF(0, 0);
            // With no image the image size stays 0x0, so the layout below reduces to the text
            // block plus AImage2TextSpacing.
            if (AImage != null)
            {
                ImageSize.Height = AImage.Height;
                ImageSize.Width = AImage.Width;
            }

            //predefine the text sizes
            SizeF TextSize = m_BackGraphics.MeasureString(AText, AFont);
            //adjust textsize due to subtext
            TextSize.Height += m_BackGraphics.MeasureString(ASubText, ASubTextFont).Height + AText2SubTextSpacing;
            //get the widest between headertext and subheadertext
            if (m_BackGraphics.MeasureString(ASubText, ASubTextFont).Width > TextSize.Width)
                TextSize.Width = m_BackGraphics.MeasureString(ASubText, ASubTextFont).Width;

            //predefine the image+text rectangle sizes and reset PointF positions
            //scaler width and height
            SizeF ImageTextAreaSize = new SizeF(0, 0);
            // Stacked layouts add heights and take the wider width. Side-by-side layouts add
            // widths and take the taller height. Overlay takes the larger of each. Any other
            // relation leaves the area at 0x0.
            if (ATextImageRelation == TextImageRelation.TextAboveImage || ATextImageRelation == TextImageRelation.ImageAboveText)
            {
                ImageTextAreaSize.Height = ImageSize.Height + AImage2TextSpacing + TextSize.Height;
                if (ImageSize.Width > TextSize.Width)
                    ImageTextAreaSize.Width = ImageSize.Width;
                else
                    ImageTextAreaSize.Width = TextSize.Width;
            }

            if (ATextImageRelation == TextImageRelation.TextBeforeImage || ATextImageRelation == TextImageRelation.ImageBeforeText)
            {
                // The extra 1 px of width keeps the side-by-side text rectangle from clipping its
                // last glyph by rounding.
                ImageTextAreaSize.Width = ImageSize.Width + AImage2TextSpacing + TextSize.Width + 1;
                if (ImageSize.Height > TextSize.Height)
                    ImageTextAreaSize.Height = ImageSize.Height;
                else
                    ImageTextAreaSize.Height = TextSize.Height;
            }

            if (ATextImageRelation == TextImageRelation.Overlay)
            {
                if (ImageSize.Width > TextSize.Width)
                    ImageTextAreaSize.Width = ImageSize.Width;
                else
                    ImageTextAreaSize.Width = TextSize.Width;
                if (ImageSize.Height > TextSize.Height)
                    ImageTextAreaSize.Height = ImageSize.Height;
                else
                    ImageTextAreaSize.Height = TextSize.Height;
            }



            //alignment
            PointF ImageTextAreaOffset = new PointF(0, 0);
            // Top and bottom alignment keep ABorderMargin from the edge, while middle alignment
            // ignores the margin. The offset can go negative when the content is larger than the
            // control.
            if (AAlignment == TAlignment.TopLeft || AAlignment == TAlignment.TopCenter || AAlignment == TAlignment.TopRight)
                ImageTextAreaOffset.Y = ABorderMargin;
            else if (AAlignment == TAlignment.MiddleLeft || AAlignment == TAlignment.MiddleCenter || AAlignment == TAlignment.MiddleRight)
                ImageTextAreaOffset.Y = Convert.ToInt32((ASize.Height - ImageTextAreaSize.Height) / 2.0f);
            else if (AAlignment == TAlignment.BottomLeft || AAlignment == TAlignment.BottomCenter || AAlignment == TAlignment.BottomRight)
                ImageTextAreaOffset.Y = (ASize.Height - (int)ImageTextAreaSize.Height - ABorderMargin);

            // Same rule horizontally: left and right use ABorderMargin, and centre truncates the
            // area width before halving.
            if (AAlignment == TAlignment.TopLeft || AAlignment == TAlignment.MiddleLeft|| AAlignment == TAlignment.BottomLeft)
                ImageTextAreaOffset.X = ABorderMargin;
            else if (AAlignment == TAlignment.TopCenter || AAlignment == TAlignment.MiddleCenter || AAlignment == TAlignment.BottomCenter)
                ImageTextAreaOffset.X = Convert.ToInt32((ASize.Width - (int)ImageTextAreaSize.Width) / 2.0f);
            else if (AAlignment == TAlignment.TopRight || AAlignment == TAlignment.MiddleRight || AAlignment == TAlignment.BottomRight)
                ImageTextAreaOffset.X = (ASize.Width - (int)ImageTextAreaSize.Width - ABorderMargin);


            //predefine the rectangles			
            Rectangle TextRect = new Rectangle(0, 0, 0, 0);
            PointF TextPoint = new PointF(0, 0);
            PointF ImagePoint = new PointF(0, 0);

            //text before image
            if (ATextImageRelation == TextImageRelation.TextBeforeImage || ATextImageRelation == TextImageRelation.ImageBeforeText)
            {
                //decide which item to draw first
                if (ATextImageRelation == TextImageRelation.ImageBeforeText)
                {
                    // The first item starts at the area offset, and the second follows it after
                    // its partner's width plus AImage2TextSpacing.
                    ImagePoint.X = ImageTextAreaOffset.X;
                    TextPoint.X = ImagePoint.X + ImageSize.Width + AImage2TextSpacing;
                }
                else if (ATextImageRelation == TextImageRelation.TextBeforeImage)
                {
                    TextPoint.X = ImageTextAreaOffset.X;
                    ImagePoint.X = TextPoint.X + TextSize.Width + AImage2TextSpacing;
                }

                //align images and text by center
                ImagePoint.Y = ImageTextAreaOffset.Y + (int)((ImageTextAreaSize.Height - ImageSize.Height) / 2.0f);
                TextPoint.Y = ImageTextAreaOffset.Y + (int)((ImageTextAreaSize.Height - TextSize.Height) / 2.0f);

                //adjust text rectangle
                TextRect.X = (int)TextPoint.X;
                TextRect.Y = (int)TextPoint.Y;
                // The text box is the area width minus the image and spacing. Example: image 16,
                // spacing 4, text 60 gives area 81 and a text box width of 61.
                TextRect.Width = (int)ImageTextAreaSize.Width - (int)(ImageSize.Width + AImage2TextSpacing);
                TextRect.Height = (int)TextSize.Height;
            }//text before image

            //text above image
            if (ATextImageRelation == TextImageRelation.TextAboveImage || ATextImageRelation == TextImageRelation.ImageAboveText)
            {
                //decide which item to draw first
                if (ATextImageRelation == TextImageRelation.ImageAboveText)
                {
                    ImagePoint.Y = ImageTextAreaOffset.Y;
                    TextPoint.Y = ImagePoint.Y + ImageSize.Height + AImage2TextSpacing;
                }
                else if (ATextImageRelation == TextImageRelation.TextAboveImage)
                {
                    TextPoint.Y = ImageTextAreaOffset.Y;
                    ImagePoint.Y = TextPoint.Y + TextSize.Height + AImage2TextSpacing;
                }

                //adjust text point
                ImagePoint.X = ImageTextAreaOffset.X + (int)((ImageTextAreaSize.Width - ImageSize.Width) / 2.0f);
                // When stacked, the header box spans the full control width starting at x 0 and is
                // centre-aligned. The subtext is drawn centred on the control's midpoint, so text
                // ignores the horizontal alignment and only the image follows it.
                TextPoint.X = (int)(ASize.Width / 2.0f);

                //adjust text rectangle
                TextRect.X = 0;
                TextRect.Y = (int)TextPoint.Y;
                TextRect.Width = (int)ASize.Width - 1;
                TextRect.Height = (int)TextSize.Height;
            }//text above image

            //overlay: always centered
            if (ATextImageRelation == TextImageRelation.Overlay)
            {
                //align images and text by center
                ImagePoint.X = ImageTextAreaOffset.X + (int)((ImageTextAreaSize.Width - ImageSize.Width) / 2.0f);
                TextPoint.X = ImageTextAreaOffset.X + (int)((ImageTextAreaSize.Width - TextSize.Width) / 2.0f);
                ImagePoint.Y = ImageTextAreaOffset.Y + (int)((ImageTextAreaSize.Height - ImageSize.Height) / 2.0f);
                TextPoint.Y = ImageTextAreaOffset.Y + (int)((ImageTextAreaSize.Height - TextSize.Height) / 2.0f);
            }//overlay


            //DRAW GLASS FORERENDERING: GLOW
            if (((AOverRendering == TOverRendering.DrawGlow) && (AState == TState.Over)) ||
                ((AOverRendering == TOverRendering.DrawAllWithGlow) && (AState == TState.Over)))
            {
                //first check the alpha
                int tAlpha = AAlpha;
                // The glow's centre alpha is capped at 150, and -1 maps to 150. Example: 200
                // becomes 150 and 80 stays 80.
                if (tAlpha > 150 || AAlpha == -1) tAlpha = 150;
                if (tAlpha < 0) tAlpha = 0;

                //Create a GraphicsPath object.
                using (GraphicsPath gp = new GraphicsPath())
                {
                    //adjust glow render amount
                    gp.AddEllipse((int)(MouseXPos - (ASize.Width + 40) / 2.0f), (int)ASize.Height / 2 - 5, (int)ASize.Width + 40, (int)ASize.Height + 10);

                    //Create a PathGradientBrush.
                    using (PathGradientBrush pgb = new PathGradientBrush(gp))
                    {
                        //Specify the colors.
                        pgb.CenterColor = Color.FromArgb(tAlpha, Misc.ChangeContrastColor(AGlowColor, 30));
                        // The glow fades from a contrast-raised centre to full transparency at the
                        // ellipse edge.
                        pgb.SurroundColors = new Color[] { Color.FromArgb(0, AGlowColor) };
                        //fill path
                        m_BackGraphics.FillPath(pgb, gp);
                    }	
                }//using
            }//if

            //predefine pressed offsets
            int ImageOffsetX = 0;
            int ImageOffsetY = 0;
            // When pressed, the image and all text move 1 px right and down to look pushed in.
            if (AState == TState.Press)
            {
                ImageOffsetX = 1;
                ImageOffsetY = 1;
            }

            //DRAW GLASS FORERENDERING:IMAGE
            if (AImage != null)
            {
                Image tImage = AImage;

                //prepare the image for smooth rendering
                m_BackGraphics.SmoothingMode = SmoothingMode.None;

                //check enabled state
                if (!AEnabled)
                {
                    // Disabled takes precedence over the blink Hide state. Hidden blink frames
                    // show the image greyed with a different amount rather than leaving it out.
                    tImage = Images.GrayScale(tImage, -150);
                }
                else if (AImageBlink && AImageBlinkState == BlinkState.Hide)
                {
                    tImage = Images.GrayScale(tImage, -180);
                }

                //draw back image
                m_BackGraphics.DrawImage(tImage, new Rectangle((int)(ImagePoint.X) + ImageOffsetX, (int)(ImagePoint.Y) + ImageOffsetY, tImage.Width, tImage.Height));
                if (tImage != AImage) tImage.Dispose();
                //restore smoothing mode
                m_BackGraphics.SmoothingMode = ASmoothingMode;
            }//if		

            //set smothing mode
            m_BackGraphics.CompositingQuality = ACompositingQuality;
            m_BackGraphics.SmoothingMode = ASmoothingMode;
            m_BackGraphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            //DRAW GLASS FORERENDERING: TEXTS
            //create tmp header
            Color tTextColor = AForeColor;
            Color tSubTextColor = ASubTextColor;
            if (!AEnabled)
            {
                tTextColor = Color.FromArgb(100, AForeColor);
                tSubTextColor = Color.FromArgb(100, ASubTextColor);
            }

            //create the stringformat
            StringFormat TextDrawFormat = new StringFormat();
            // Centre alignment goes with the full-width stacked text box and subtext midpoint.
            // Other layouts draw from the left edge of their text position.
            if (ATextImageRelation == TextImageRelation.TextAboveImage || ATextImageRelation == TextImageRelation.ImageAboveText)
                TextDrawFormat.Alignment = StringAlignment.Center;
            else
                TextDrawFormat.Alignment = StringAlignment.Near;
            TextDrawFormat.LineAlignment = StringAlignment.Near;
            TextDrawFormat.Trimming = StringTrimming.EllipsisCharacter;
            //align other texts
            ContentAlignment AlignStyle = ContentAlignment.TopLeft;
            if (ATextImageRelation == TextImageRelation.TextAboveImage || ATextImageRelation == TextImageRelation.ImageAboveText)
                AlignStyle = ContentAlignment.TopCenter;

            //set the text rendering
            m_BackGraphics.TextRenderingHint = ATextRendering;

            //adjust textrect for the pressed offset
            TextRect.X = TextRect.X + ImageOffsetX;
            TextRect.Y = TextRect.Y + ImageOffsetY;

            //blink text
            if (!ATextBlink || (ATextBlink && ATextBlinkState == BlinkState.Show))
                GfxLib.Draw.TextRectWithShadow(m_BackGraphics, AText, AFont, tTextColor, ATextShadowColor, ATextShadowDepth, TextRect, AlignStyle, ATextRendering, StringTrimming.EllipsisCharacter);

            //blink text
            if (!ATextBlink || (ATextBlink && ATextBlinkState == BlinkState.Show))
            {
                //draw sub text last (important for forerendering)                    
                //draw sub text with shadowcolor+depth
                m_BackGraphics.DrawString(ASubText, GfxLib.Text.AdjustToNormalFontSize(m_BackGraphics, ASubTextFont), new SolidBrush(ASubTextShadowColor), TextPoint.X + ImageOffsetX + ASubTextShadowDepth, TextPoint.Y + m_BackGraphics.MeasureString(AText, AFont).Height + AText2SubTextSpacing + ImageOffsetY + ASubTextShadowDepth, TextDrawFormat);
                //draw sub text with color
                m_BackGraphics.DrawString(ASubText, GfxLib.Text.AdjustToNormalFontSize(m_BackGraphics, ASubTextFont), new SolidBrush(tSubTextColor), TextPoint.X + ImageOffsetX, TextPoint.Y + m_BackGraphics.MeasureString(AText, AFont).Height + AText2SubTextSpacing + ImageOffsetY, TextDrawFormat);
            }

			
            //CLEAR RESOURCES
            m_BackGraphics.Flush();

            //return the image			
            return m_Back;
        }//method 


        /// <summary>
        /// Same rendering as the bitmap overload, drawn straight onto e from origin (0,0). Here
        /// image size is passed through GfxLib.Screen.SetScaleFactor and the header font through
        /// the scale factor. This overload never creates or disposes the target surface.
        /// </summary>
        public static void VistaGlass(Graphics e, SizeF ASize, 
            string AText, Font _Font, Color ATextShadowColor, int ATextShadowDepth, Image AImage, bool AEnabled, bool aTopRound, bool aBottomRound, int ACornerAngle, int ABorderOuterWidth, int ABorderInnerWidth, int AImage2TextSpacing, int ABorderMargin, 
            Color ABackColor, Color AForeColor, Color AGlowColor, Color ATopColor1, Color ATopColor2, Color ABottomColor1, Color ABottomColor2, Color ABorderOuterColor1, Color ABorderOuterColor2, Color ABorderInnerColor1, Color ABorderInnerColor2, 
            TState AState, TextImageRelation ATextImageRelation, TAlignment AAlignment, TOrientation AOrientation, 
            string ASubText, Font _SubTextFont, Color ASubTextColor, int AText2SubTextSpacing, Color ASubTextShadowColor, int ASubTextShadowDepth, 
            TDefaultRendering ADefaultRendering, TOverRendering AOverRendering, 
            CompositingQuality ACompositingQuality, SmoothingMode ASmoothingMode, TextRenderingHint ATextRendering, 
            int AAlpha, bool ATextBlink, BlinkState ATextBlinkState, bool AImageBlink, BlinkState AImageBlinkState)
        {
            //default mode for drawing the background colors
            LinearGradientMode Orientation = LinearGradientMode.Vertical;

            //set smothing mode
            e.CompositingQuality = ACompositingQuality;
            e.SmoothingMode = ASmoothingMode;
            e.InterpolationMode = InterpolationMode.HighQualityBicubic;
            //clear background with backcolor
            e.FillRectangle(new SolidBrush(ABackColor), new Rectangle(0, 0, (int)ASize.Width, (int)ASize.Height));

            //DRAW GLASS BACKGROUND: GFX
            //-select all glass default rendering options+control over options
            if (ADefaultRendering == TDefaultRendering.DrawAll || 
                (AState == TState.Over && (AOverRendering == TOverRendering.DrawAll || AOverRendering == TOverRendering.DrawAllWithGlow)) ||
                AState == TState.Press)
            {
                //predefine FillRoundRectangle topcolors			
                Color FillRoundRectTopColor1 = ATopColor1;
                Color FillRoundRectTopColor2 = ATopColor2;
                //predefine FillRoundRectangle bottomcolors			
                Color FillRoundRectBottomColor1 = ABottomColor1;
                Color FillRoundRectBottomColor2 = ABottomColor2;

                //determine alpha values
                int Alpha1 = AAlpha;
                int Alpha2 = AAlpha;
                int Alpha3 = AAlpha;
                int Alpha4 = AAlpha;
                if (AState == TState.Over) 
                {
                    //get alpha values on topcolors
                    if (AOverRendering == TOverRendering.DrawAll || AOverRendering == TOverRendering.DrawAllWithGlow) 
                    {
                        //get alpha value to create the drop effect
                        if (AAlpha > -1) 
                        {
                            //make sure Alpha1 is >=0
                            if (Alpha1 < 0)
                                Alpha1 = 0;
                            //make sure Alpha2 is >=0
                            if (Alpha2 < 0)
                                Alpha2 = 0;
                            //make sure Alpha3 is >=0
                            if (Alpha3 < 0)
                                Alpha3 = 0;
                            //make sure Alpha4 is >=0
                            if (Alpha4 < 0)
                                Alpha4 = 0;

                            //make sure Alpha1 is <255
                            if (Alpha1 > ATopColor1.A)
                                Alpha1 = ATopColor1.A;
                            //make sure Alpha2 is <255
                            if (Alpha2 > ATopColor2.A)
                                Alpha2 = ATopColor2.A;
                            //make sure Alpha3 is <255
                            if (Alpha3 > ABottomColor1.A)
                                Alpha3 = ABottomColor1.A;
                            //make sure Alpha4 is <255
                            if (Alpha4 > ABottomColor2.A)
                                Alpha4 = ABottomColor2.A;

                            //=> draw the top part with changed colors due to the state
                            //adjust topcolors due to state		
                            FillRoundRectTopColor1 = Color.FromArgb(Alpha1, ATopColor1);
                            FillRoundRectTopColor2 = Color.FromArgb(Alpha2, ATopColor2);
                            //adjust bottomcolors due to state		
                            FillRoundRectBottomColor1 = Color.FromArgb(Alpha3, ABottomColor1);
                            FillRoundRectBottomColor2 = Color.FromArgb(Alpha4, ABottomColor2);
                        }
                    }
                }

                if (!AEnabled) 
                {
                    //create disabled topcolors			
                    FillRoundRectTopColor1 = Misc.GetGrayScaleColor(ATopColor1, 0);
                    FillRoundRectTopColor2 = Misc.GetGrayScaleColor(ATopColor2, 0);

                    //create disabled bottomcolors			
                    FillRoundRectBottomColor1 = Misc.GetGrayScaleColor(ABottomColor1, 0);
                    FillRoundRectBottomColor2 = Misc.GetGrayScaleColor(ABottomColor2, 0);		
                }
                else if (AState == TState.Press) 
                {				
                    //fix innerborder width
                    ABorderInnerWidth = 0;

                    //create pressed topcolors			
                    FillRoundRectTopColor1 = Misc.ChangeContrastColor(ATopColor1, -10);
                    FillRoundRectTopColor2 = Misc.ChangeContrastColor(ATopColor2, -10);
                }

                //create two objects to store the top and the bottom gradient rectangle			
                int TopHeight = Convert.ToInt32(ASize.Height / 2.0f);
                //create the upper part
                Rectangle UpperRect = new Rectangle(0, 0, (int)ASize.Width, TopHeight + 1);
                //create the bottom part
                Rectangle BottomRect = new Rectangle(0, TopHeight - 1, (int)ASize.Width, (int)ASize.Height - TopHeight + 1);
                if (AOrientation == TOrientation.Horizontal) 
                {
                    TopHeight = Convert.ToInt32(ASize.Width / 2.0f);
                    Orientation = LinearGradientMode.Horizontal;
                    UpperRect = new Rectangle(0, 0, TopHeight + 1, (int)ASize.Height);
                    BottomRect = new Rectangle(TopHeight - 1, 0, (int)ASize.Width - TopHeight + 1, (int)ASize.Height);								
                }						

                //draw top gfx rect(with glow amount as change colors)
                GfxLib.Draw.FillRoundRectangle(e, UpperRect, ACornerAngle, new LinearGradientBrush(UpperRect, FillRoundRectTopColor1, FillRoundRectTopColor2, Orientation), (aTopRound) ? TPosition.Top : TPosition.None);
                //draw bottom gfx rect with colors
                GfxLib.Draw.FillRoundRectangle(e, BottomRect, ACornerAngle, new LinearGradientBrush(BottomRect, FillRoundRectBottomColor1, FillRoundRectBottomColor2, Orientation), (aBottomRound) ? TPosition.Bottom : TPosition.None);
            }//if			

            //DRAW GLASS BACKGROUND: BORDERS/IMAGE/TEXT
            //-select all glass default rendering options+control over options
            if (ADefaultRendering == TDefaultRendering.DrawAll || ADefaultRendering == TDefaultRendering.BorderImageText ||
                (AState == TState.Over && (AOverRendering == TOverRendering.DrawAll || AOverRendering == TOverRendering.DrawAllWithGlow)) ||
                AState == TState.Press)
            {
                //determine positions
                TPosition Position = TPosition.All;
                if (aTopRound && !aBottomRound) Position = TPosition.Top;
                if (!aTopRound && aBottomRound) Position = TPosition.Bottom;
                if (!aTopRound && !aBottomRound) Position = TPosition.None;	

                //predefine DrawRoundRectangle colors			
                Color DrawRoundRectBorderOuterColor1 = ABorderOuterColor1;
                Color DrawRoundRectBorderOuterColor2 = ABorderOuterColor2;
                Color DrawRoundRectBorderInnerColor1 = ABorderInnerColor1;
                Color DrawRoundRectBorderInnerColor2 = ABorderInnerColor2;

                //determine alpha values
                int Alpha1 = AAlpha;
                int Alpha2 = AAlpha;
                int Alpha3 = AAlpha;
                int Alpha4 = AAlpha;
                if (AState == TState.Over) 
                {
                    //=>glow
                    if (AOverRendering == TOverRendering.DrawAll || AOverRendering == TOverRendering.DrawAllWithGlow) 
                    {
                        //get alpha value to create the drop effect
                        if (AAlpha > -1) 
                        {
                            //make sure Alpha1 is >=0
                            if (Alpha1 < 0)
                                Alpha1 = 0;
                            //make sure Alpha2 is >=0
                            if (Alpha2 < 0)
                                Alpha2 = 0;
                            //make sure Alpha3 is >=0
                            if (Alpha3 < 0)
                                Alpha3 = 0;
                            //make sure Alpha4 is >=0
                            if (Alpha4 < 0)
                                Alpha4 = 0;

                            //make sure Alpha1 is <255
                            if (Alpha1 > ABorderOuterColor1.A)
                                Alpha1 = ABorderOuterColor1.A;
                            //make sure Alpha2 is <255
                            if (Alpha2 > ABorderOuterColor2.A)
                                Alpha2 = ABorderOuterColor2.A;
                            //make sure Alpha3 is <255
                            if (Alpha3 > ABorderInnerColor1.A)
                                Alpha3 = ABorderInnerColor1.A;
                            //make sure Alpha4 is <255
                            if (Alpha4 > ABorderInnerColor2.A)
                                Alpha4 = ABorderInnerColor2.A;

                            //=> draw the bord part with changed colors due to the state
                            //adjust borderouter colors due to state		
                            DrawRoundRectBorderOuterColor1 = Color.FromArgb(Alpha1, ABorderOuterColor1);
                            DrawRoundRectBorderOuterColor2 = Color.FromArgb(Alpha2, ABorderOuterColor2);
                            //adjust borderinner colors due to state		
                            DrawRoundRectBorderInnerColor1 = Color.FromArgb(Alpha3, ABorderInnerColor1);
                            DrawRoundRectBorderInnerColor2 = Color.FromArgb(Alpha4, ABorderInnerColor2);
                        }
                    }
                }

                //cache the ABorderInnerWidth border to ensure that we can remove the inner border from the rendering while state=pressed
                int AInnerBorderWidth = ABorderInnerWidth;

                //set the default border mode
                Orientation = LinearGradientMode.Vertical;

                if (!AEnabled) 
                {
                    //create disabled outer border colors			
                    DrawRoundRectBorderOuterColor1 = Misc.GetGrayScaleColor(ABorderOuterColor1, 0);
                    DrawRoundRectBorderOuterColor2 = Misc.GetGrayScaleColor(ABorderOuterColor2, 0);

                    //create disabled inner border colors			
                    DrawRoundRectBorderInnerColor1 = Misc.GetGrayScaleColor(ABorderInnerColor1, 0);
                    DrawRoundRectBorderInnerColor2 = Misc.GetGrayScaleColor(ABorderInnerColor2, 0);		
                }
                else if (AState == TState.Press) 
                {
                    //adjust borderouter1 colors by pressed state
                    DrawRoundRectBorderOuterColor1 = Misc.ChangeContrastColor(ABorderOuterColor2, -100);
                    DrawRoundRectBorderOuterColor2 = Misc.ChangeContrastColor(ABorderOuterColor1, 150);

                    //specify the border direction
                    Orientation = LinearGradientMode.ForwardDiagonal;
                }

                //check the outer border width
                if (ABorderOuterWidth > 0) 
                {
                    //check corners
                    if (ACornerAngle > 0) 
                    {
                        Rectangle Rect = new Rectangle(0, 0, (int)ASize.Width, (int)ASize.Height);
                        GfxLib.Draw.RoundRectangle(e, Rect, ACornerAngle, new Pen(new LinearGradientBrush(Rect, DrawRoundRectBorderOuterColor1, DrawRoundRectBorderOuterColor2, Orientation), ABorderOuterWidth), Position);				
                    }
                    else 
                    {
                        //create tmp point list for borders
                        Point[] PointList = new Point[3];

                        //->outer-left
                        PointList.SetValue(new Point(0, (int)ASize.Height), 0);
                        PointList.SetValue(new Point(0, 0), 1);
                        PointList.SetValue(new Point((int)ASize.Width, 0), 2);
                        //draw left outer beside (which clears space for the borderradius)
                        e.DrawLines(new Pen(DrawRoundRectBorderOuterColor1, 1), PointList);

                        //->outer-right
                        PointList.SetValue(new Point((int)ASize.Width - 1, 0), 0);
                        PointList.SetValue(new Point((int)ASize.Width - 1, (int)ASize.Height - 1), 1);
                        PointList.SetValue(new Point(0, (int)ASize.Height - 1), 2);
                        //draw right outer beside (which clears space for the borderradius)
                        e.DrawLines(new Pen(DrawRoundRectBorderOuterColor2, 1), PointList);
                    }
                }//if ABorderOuterWidth			

                //check the inner border width
                if (AInnerBorderWidth > 0) 
                {
                    //create inner rectangle
                    Rectangle Rect = new Rectangle(ABorderOuterWidth, ABorderOuterWidth, (int)ASize.Width - ABorderOuterWidth * 2, (int)ASize.Height - ABorderOuterWidth * 2);
                    GfxLib.Draw.RoundRectangle(e, Rect, ACornerAngle, new Pen(new LinearGradientBrush(Rect, DrawRoundRectBorderInnerColor1, DrawRoundRectBorderInnerColor2, LinearGradientMode.Vertical), AInnerBorderWidth), Position);
                }//if ABorderInnerWidth
            }//if			

            //predefine the surrounds
            SizeF ImageSize = new SizeF(0, 0);
            if (AImage != null)
            {
                // On the surface, the image's layout and drawn size both go through the screen
                // scale factor, so the image is stretched to the scaled size.
                ImageSize.Height = GfxLib.Screen.SetScaleFactor(AImage.Height);
                ImageSize.Width = GfxLib.Screen.SetScaleFactor(AImage.Width);
            }

            //adjust the font
            Font tFont = GfxLib.Screen.Scale.Factor.ToFont(_Font);

            //predefine the text sizes
            SizeF TextSize = e.MeasureString(AText, tFont);
            //adjust textsize due to subtext
            TextSize.Height = TextSize.Height + e.MeasureString(ASubText, _SubTextFont).Height + AText2SubTextSpacing;
            //get the widest between headertext and subheadertext
            if (e.MeasureString(ASubText, _SubTextFont).Width > TextSize.Width)
                TextSize.Width = e.MeasureString(ASubText, _SubTextFont).Width;

            //predefine the image+text rectangle sizes and reset PointF positions
            //scaler width and height
            SizeF ImageTextAreaSize = new SizeF(0, 0);
            if (ATextImageRelation == TextImageRelation.TextAboveImage || ATextImageRelation == TextImageRelation.ImageAboveText)
            {
                ImageTextAreaSize.Height = ImageSize.Height + AImage2TextSpacing + TextSize.Height;
                if (ImageSize.Width > TextSize.Width)
                    ImageTextAreaSize.Width = ImageSize.Width;
                else
                    ImageTextAreaSize.Width = TextSize.Width;
            }

            if (ATextImageRelation == TextImageRelation.TextBeforeImage || ATextImageRelation == TextImageRelation.ImageBeforeText)
            {
                ImageTextAreaSize.Width = ImageSize.Width + AImage2TextSpacing + TextSize.Width + 1;
                if (ImageSize.Height > TextSize.Height)
                    ImageTextAreaSize.Height = ImageSize.Height;
                else
                    ImageTextAreaSize.Height = TextSize.Height;
            }

            if (ATextImageRelation == TextImageRelation.Overlay)
            {
                if (ImageSize.Width > TextSize.Width)
                    ImageTextAreaSize.Width = ImageSize.Width;
                else
                    ImageTextAreaSize.Width = TextSize.Width;
                if (ImageSize.Height > TextSize.Height)
                    ImageTextAreaSize.Height = ImageSize.Height;
                else
                    ImageTextAreaSize.Height = TextSize.Height;
            }



            //alignment
            PointF ImageTextAreaOffset = new PointF(0, 0);
            if (AAlignment == TAlignment.TopLeft || AAlignment == TAlignment.TopCenter || AAlignment == TAlignment.TopRight)
                ImageTextAreaOffset.Y = ABorderMargin;
            else if (AAlignment == TAlignment.MiddleLeft || AAlignment == TAlignment.MiddleCenter || AAlignment == TAlignment.MiddleRight)
                ImageTextAreaOffset.Y = Convert.ToInt32((ASize.Height - ImageTextAreaSize.Height) / 2.0f);
            else if (AAlignment == TAlignment.BottomLeft || AAlignment == TAlignment.BottomCenter || AAlignment == TAlignment.BottomRight)
                ImageTextAreaOffset.Y = (ASize.Height - (int)ImageTextAreaSize.Height - ABorderMargin);

            if (AAlignment == TAlignment.TopLeft || AAlignment == TAlignment.MiddleLeft|| AAlignment == TAlignment.BottomLeft)
                ImageTextAreaOffset.X = ABorderMargin;
            else if (AAlignment == TAlignment.TopCenter || AAlignment == TAlignment.MiddleCenter || AAlignment == TAlignment.BottomCenter)
                ImageTextAreaOffset.X = Convert.ToInt32((ASize.Width - (int)ImageTextAreaSize.Width) / 2.0f);
            else if (AAlignment == TAlignment.TopRight || AAlignment == TAlignment.MiddleRight || AAlignment == TAlignment.BottomRight)
                ImageTextAreaOffset.X = (ASize.Width - (int)ImageTextAreaSize.Width - ABorderMargin);


            //predefine the rectangles			
            Rectangle TextRect = new Rectangle(0, 0, 0, 0);
            PointF TextPoint = new PointF(0, 0);
            PointF ImagePoint = new PointF(0, 0);

            //text before image
            if (ATextImageRelation == TextImageRelation.TextBeforeImage || ATextImageRelation == TextImageRelation.ImageBeforeText)
            {
                //decide which item to draw first
                if (ATextImageRelation == TextImageRelation.ImageBeforeText)
                {
                    ImagePoint.X = ImageTextAreaOffset.X;
                    TextPoint.X = ImagePoint.X + ImageSize.Width + AImage2TextSpacing;
                }
                else if (ATextImageRelation == TextImageRelation.TextBeforeImage)
                {
                    TextPoint.X = ImageTextAreaOffset.X;
                    ImagePoint.X = TextPoint.X + TextSize.Width + AImage2TextSpacing;
                }

                //align images and text by center
                ImagePoint.Y = ImageTextAreaOffset.Y + (int)((ImageTextAreaSize.Height - ImageSize.Height) / 2.0f);
                TextPoint.Y = ImageTextAreaOffset.Y + (int)((ImageTextAreaSize.Height - TextSize.Height) / 2.0f);

                //adjust text rectangle
                TextRect.X = (int)TextPoint.X;
                TextRect.Y = (int)TextPoint.Y;
                TextRect.Width = (int)ImageTextAreaSize.Width - (int)(ImageSize.Width + AImage2TextSpacing);
                TextRect.Height = (int)TextSize.Height;
            }//text before image

            //text above image
            if (ATextImageRelation == TextImageRelation.TextAboveImage || ATextImageRelation == TextImageRelation.ImageAboveText)
            {
                //decide which item to draw first
                if (ATextImageRelation == TextImageRelation.ImageAboveText)
                {
                    ImagePoint.Y = ImageTextAreaOffset.Y;
                    TextPoint.Y = ImagePoint.Y + ImageSize.Height + AImage2TextSpacing;
                }
                else if (ATextImageRelation == TextImageRelation.TextAboveImage)
                {
                    TextPoint.Y = ImageTextAreaOffset.Y;
                    ImagePoint.Y = TextPoint.Y + TextSize.Height + AImage2TextSpacing;
                }

                //adjust text point
                ImagePoint.X = ImageTextAreaOffset.X + (int)((ImageTextAreaSize.Width - ImageSize.Width) / 2.0f);
                TextPoint.X = (int)(ASize.Width / 2.0f);

                //adjust text rectangle
                TextRect.X = 0;
                TextRect.Y = (int)TextPoint.Y;
                TextRect.Width = (int)ASize.Width - 1;
                TextRect.Height = (int)TextSize.Height;
            }//text above image

            //overlay: always centered
            if (ATextImageRelation == TextImageRelation.Overlay)
            {
                //align images and text by center
                ImagePoint.X = ImageTextAreaOffset.X + (int)((ImageTextAreaSize.Width - ImageSize.Width) / 2.0f);
                TextPoint.X = ImageTextAreaOffset.X + (int)((ImageTextAreaSize.Width - TextSize.Width) / 2.0f);
                ImagePoint.Y = ImageTextAreaOffset.Y + (int)((ImageTextAreaSize.Height - ImageSize.Height) / 2.0f);
                TextPoint.Y = ImageTextAreaOffset.Y + (int)((ImageTextAreaSize.Height - TextSize.Height) / 2.0f);
            }//overlay


            //DRAW GLASS FORERENDERING: GLOW
            if (((AOverRendering == TOverRendering.DrawGlow) && (AState == TState.Over)) ||
                ((AOverRendering == TOverRendering.DrawAllWithGlow) && (AState == TState.Over)))
            {
                //first check the alpha
                int tAlpha = AAlpha;
                if (tAlpha > 150 || AAlpha == -1) tAlpha = 150;
                if (tAlpha < 0) tAlpha = 0;

                //Create a GraphicsPath object.
                using (GraphicsPath gp = new GraphicsPath())
                {
                    //adjust glow render amount
                    gp.AddEllipse((int)(MouseXPos - (ASize.Width + 40) / 2.0f), (int)ASize.Height / 2 - 5, (int)ASize.Width + 40, (int)ASize.Height + 10);

                    //Create a PathGradientBrush.
                    using (PathGradientBrush pgb = new PathGradientBrush(gp))
                    {
                        //Specify the colors.
                        pgb.CenterColor = Color.FromArgb(tAlpha, Misc.ChangeContrastColor(AGlowColor, 30));
                        pgb.SurroundColors = new Color[] { Color.FromArgb(0, AGlowColor) };
                        //fill path
                        e.FillPath(pgb, gp);
                    }	
                }//using
            }//if

            //predefine pressed offsets
            int ImageOffsetX = 0;
            int ImageOffsetY = 0;
            if (AState == TState.Press)
            {
                ImageOffsetX = 1;
                ImageOffsetY = 1;
            }

            //DRAW GLASS FORERENDERING:IMAGE
            if (AImage != null)
            {
                Image tImage = AImage;

                //prepare the image for smooth rendering
                e.SmoothingMode = SmoothingMode.None;

                //check enabled state
                if (!AEnabled)
                {
                    tImage = Images.GrayScale(tImage, -150);
                }
                else if (AImageBlink && AImageBlinkState == BlinkState.Hide)
                {
                    tImage = Images.GrayScale(tImage, -180);
                }

                //draw back image
                e.DrawImage(tImage, new Rectangle((int)(ImagePoint.X) + ImageOffsetX, (int)(ImagePoint.Y) + ImageOffsetY, (int)(ImageSize.Width), (int)(ImageSize.Height)));
                if (tImage != AImage) tImage.Dispose();

                //restore smoothing mode
                e.SmoothingMode = ASmoothingMode;
            }//if		

            //set smothing mode
            e.CompositingQuality = ACompositingQuality;
            e.SmoothingMode = ASmoothingMode;
            e.InterpolationMode = InterpolationMode.HighQualityBicubic;

            //DRAW GLASS FORERENDERING: TEXTS
            //create tmp header
            Color tTextColor = AForeColor;
            Color tSubTextColor = ASubTextColor;
            if (!AEnabled)
            {
                tTextColor = Color.FromArgb(100, AForeColor);
                tSubTextColor = Color.FromArgb(100, ASubTextColor);
            }

            //create the stringformat
            StringFormat TextDrawFormat = new StringFormat();
            if (ATextImageRelation == TextImageRelation.TextAboveImage || ATextImageRelation == TextImageRelation.ImageAboveText)
                TextDrawFormat.Alignment = StringAlignment.Center;
            else
                TextDrawFormat.Alignment = StringAlignment.Near;
            TextDrawFormat.LineAlignment = StringAlignment.Near;
            TextDrawFormat.Trimming = StringTrimming.EllipsisCharacter;
            //align other texts
            ContentAlignment AlignStyle = ContentAlignment.TopLeft;
            if (ATextImageRelation == TextImageRelation.TextAboveImage || ATextImageRelation == TextImageRelation.ImageAboveText)
                AlignStyle = ContentAlignment.TopCenter;

            //set the text rendering
            e.TextRenderingHint = ATextRendering;

            //adjust textrect for the pressed offset
            TextRect.X = TextRect.X + ImageOffsetX;
            TextRect.Y = TextRect.Y + ImageOffsetY;

            //blink text
            if (!ATextBlink || (ATextBlink && ATextBlinkState == BlinkState.Show))
                GfxLib.Draw.TextRectWithShadow(e, AText, tFont, tTextColor, ATextShadowColor, ATextShadowDepth, TextRect, AlignStyle, ATextRendering, StringTrimming.EllipsisCharacter);

            //blink text
            if (!ATextBlink || (ATextBlink && ATextBlinkState == BlinkState.Show))
            {
                //draw sub text last (important for forerendering)                    
                //draw sub text with shadowcolor+depth
                e.DrawString(ASubText, _SubTextFont, new SolidBrush(ASubTextShadowColor), TextPoint.X + ImageOffsetX + ASubTextShadowDepth, TextPoint.Y + e.MeasureString(AText, tFont).Height + AText2SubTextSpacing + ImageOffsetY + ASubTextShadowDepth, TextDrawFormat);
                //draw sub text with color
                e.DrawString(ASubText, _SubTextFont, new SolidBrush(tSubTextColor), TextPoint.X + ImageOffsetX, TextPoint.Y + e.MeasureString(AText, tFont).Height + AText2SubTextSpacing + ImageOffsetY, TextDrawFormat);
            }
        }//method 





        /// <summary>
        /// Instances hold no state; all rendering is through the static members.
        /// </summary>
        public Draw( )
        {
        }//constructor


        //exposed properties
        public static int MouseXPos = -1;
        public static int MouseYPos = -1;
	}
}
