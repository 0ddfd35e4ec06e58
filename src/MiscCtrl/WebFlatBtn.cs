/*
 * A flat button control that draws everything itself: a background, one image, a main text placed
 * next to or over the image, a second text in its own rectangle, and optional borders. Each setter
 * stores the raw value in a field, and most setters call Invalidate. Many getters return values
 * scaled by GfxLib.Screen.Scale.Factor, so a value read back can differ from the value stored. The
 * mouse overrides set MouseState and the timer tick flips BlinkState. OnPaint reads both states to
 * choose colors, image, font, offsets and borders, then draws in a fixed order: background, image,
 * texts, borders.
 */
namespace MiscCtrl
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Drawing.Text;
	using System.Windows.Forms;
	using System.Drawing.Design;
	using static Ctrls.Properties;

	public partial class WebFlatBtn : UserControl
	{
		public WebFlatBtn()
			{
			// Sets the paint styles and hooks BlinkTimer.Tick. The timer is not started here; only
			// the BlinkText and BlinkImage setters enable it.
			InitializeComponent();
			}

		/// <summary>
		/// The setter stores the value unscaled and the getter returns it scaled, so the two differ
		/// whenever the factor is not 1. OnPaint uses the scaled value for both layout and spacing.
		/// </summary>
		public int Image2TextSpacing
			{
			get
				{
				return GfxLib.Screen.Scale.Factor.ToInt(_Image2TextSpacing);
				}
			set
				{
				_Image2TextSpacing = value;
				Invalidate();
				}
			}

		public TextImageRelation TextImageRelation
			{
			get
				{
				return _TextImageRelation;
				}
			set
				{
				_TextImageRelation = value;
				Invalidate();
				}
			}

		public ContentAlignment Alignment
			{
			get
				{
				return _Alignment;
				}
			set
				{
				_Alignment = value;
				Invalidate();
				}
			}

		/// <summary>
		/// Content serialization makes the designer write the Border's own properties. At run time
		/// the setter does not repaint, so a new border shows on the next repaint, for example
		/// after a mouse move or state change.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Border Borders
			{
			get
				{
				return _Borders;
				}
			set
				{
				_Borders = value;
				if (DesignMode)
					Invalidate();
				}
			}

		public Color DisabledBackColor
			{
			get
				{
				return _DisabledBackColor;
				}
			set
				{
				_DisabledBackColor = value;
				Invalidate();
				}
			}

		/// <summary>
		/// Passed to GfxLib.Images.ConvertToGrayScale when the control is disabled; the field's
		/// default is -100.
		/// </summary>
		public int DisabledImageGrayScale
			{
			get
				{
				return _DisabledImageGrayScale;
				}
			set
				{
				_DisabledImageGrayScale = value;
				Invalidate();
				}
			}

		/// <summary>
		/// Used as the alpha argument of Color.FromArgb for both texts when disabled, so it must be
		/// within 0..255 or FromArgb throws ArgumentException.
		/// </summary>
		public int DisabledTextOpacity
			{
			get
				{
				return _DisabledTextOpacity;
				}
			set
				{
				_DisabledTextOpacity = value;
				Invalidate();
				}
			}

		/// <summary>
		/// Overridden so the designer offers a multiline editor and so every change repaints.
		/// </summary>
		[Description("Texte du bouton"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(UITypeEditor)), Browsable(true)]
		public override string Text
			{
			get
				{
				return base.Text;
				}
			set
				{
				base.Text = value;
				Invalidate();
				}
			}

		/// <summary>
		/// Offset added to the computed text rectangle only while MouseState is None. The getter
		/// scales it.
		/// </summary>
		public Point TextLocation
			{
			get
				{
				return GfxLib.Screen.Scale.Factor.ToPoint(_TextLocation);
				}
			set
				{
				_TextLocation = value;
				Invalidate();
				}
			}

		public Color TextShadowColor
			{
			get
				{
				return _TextShadowColor;
				}
			set
				{
				_TextShadowColor = value;
				Invalidate();
				}
			}

		/// <summary>
		/// Applies only while enabled; OnPaint passes a depth of 0 when the control is disabled.
		/// </summary>
		public int TextShadowDepth
			{
			get
				{
				return _TextShadowDepth;
				}
			set
				{
				_TextShadowDepth = value;
				Invalidate();
				}
			}

		public TextRenderingHint TextRendering
			{
			get
				{
				return _TextRendering;
				}
			set
				{
				_TextRendering = value;
				Invalidate();
				}
			}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(UITypeEditor))]
		public string Text2
			{
			get
				{
				return _Text2;
				}
			set
				{
				_Text2 = value;
				Invalidate();
				}
			}

		/// <summary>
		/// Text2 is drawn in this fixed rectangle. It takes no part in the image and text block
		/// layout or in Alignment. The getter returns it scaled.
		/// </summary>
		public Rectangle Text2Bound
			{
			get
				{
				return GfxLib.Screen.Scale.Factor.ToRectangle(_Text2Bound);
				}
			set
				{
				_Text2Bound = value;
				Invalidate();
				}
			}

		public ContentAlignment Text2Alignment
			{
			get
				{
				return _Text2Alignment;
				}
			set
				{
				_Text2Alignment = value;
				Invalidate();
				}
			}

		/// <summary>
		/// The getter returns a scaled copy built from the stored font.
		/// </summary>
		public Font Text2Font
			{
			get
				{
				return GfxLib.Screen.Scale.Factor.ToFont(_Text2Font);
				}
			set
				{
				_Text2Font = value;
				Invalidate();
				}
			}

		public Color Text2Color
			{
			get
				{
				return _Text2Color;
				}
			set
				{
				_Text2Color = value;
				Invalidate();
				}
			}

		public Color Text2ShadowColor
			{
			get
				{
				return _Text2ShadowColor;
				}
			set
				{
				_Text2ShadowColor = value;
				Invalidate();
				}
			}

		public int Text2ShadowDepth
			{
			get
				{
				return _Text2ShadowDepth;
				}
			set
				{
				_Text2ShadowDepth = value;
				Invalidate();
				}
			}

		public TextRenderingHint Text2Rendering
			{
			get
				{
				return _Text2Rendering;
				}
			set
				{
				_Text2Rendering = value;
				Invalidate();
				}
			}

		/// <summary>
		/// The natural size of this image, scaled, is used for layout unless ImageSize overrides
		/// it. The hover and click images are drawn only inside the branch where this image is set.
		/// </summary>
		public Bitmap Image
			{
			get
				{
				return _Image;
				}
			set
				{
				_Image = value;
				Invalidate();
				}
			}

		public Point ImageLocation
			{
			get
				{
				return GfxLib.Screen.Scale.Factor.ToPoint(_ImageLocation);
				}
			set
				{
				_ImageLocation = value;
				Invalidate();
				}
			}

		/// <summary>
		/// A stored width of -1 means use the image's own size. OnPaint tests the raw field, not
		/// this scaled getter, so the sentinel is compared before scaling. Only the width is
		/// tested; once it is set, both dimensions come from here.
		/// </summary>
		public Size ImageSize
			{
			get
				{
				return GfxLib.Screen.Scale.Factor.ToSize(_ImageSize);
				}
			set
				{
				_ImageSize = value;
				Invalidate();
				}
			}

		/// <summary>
		/// Passed to GfxLib.Images.Opacity when the normal image is prepared.
		/// </summary>
		public int ImageOpacity
			{
			get
				{
				return _ImageOpacity;
				}
			set
				{
				_ImageOpacity = value;
				Invalidate();
				}
			}

		public Color OverBackColor
			{
			get
				{
				return _OverBackColor;
				}
			set
				{
				_OverBackColor = value;
				Invalidate();
				}
			}

		/// <summary>
		/// Replaces the normal image while the mouse is over the control. Its size feeds the layout
		/// whenever it is set, but it is drawn only if Image is also set.
		/// </summary>
		public Bitmap OverImage
			{
			get
				{
				return _OverImage;
				}
			set
				{
				_OverImage = value;
				Invalidate();
				}
			}

		public Point OverImageLocation
			{
			get
				{
				return GfxLib.Screen.Scale.Factor.ToPoint(_OverImageLocation);
				}
			set
				{
				_OverImageLocation = value;
				Invalidate();
				}
			}

		public Size OverImageSize
			{
			get
				{
				return GfxLib.Screen.Scale.Factor.ToSize(_OverImageSize);
				}
			set
				{
				_OverImageSize = value;
				Invalidate();
				}
			}

		public int OverImageOpacity
			{
			get
				{
				return _OverImageOpacity;
				}
			set
				{
				_OverImageOpacity = value;
				Invalidate();
				}
			}

		public Color OverTextColor
			{
			get
				{
				return _OverTextColor;
				}
			set
				{
				_OverTextColor = value;
				Invalidate();
				}
			}

		/// <summary>
		/// Null keeps Font while hovered. The stored font is not scaled here, but OnPaint scales
		/// whichever font it picks.
		/// </summary>
		public Font OverTextFont
			{
			get
				{
				return _OverTextFont;
				}
			set
				{
				_OverTextFont = value;
				Invalidate();
				}
			}

		public Point OverTextLocation
			{
			get
				{
				return GfxLib.Screen.Scale.Factor.ToPoint(_OverTextLocation);
				}
			set
				{
				_OverTextLocation = value;
				Invalidate();
				}
			}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Border OverBorders
			{
			get
				{
				return _OverBorders;
				}
			set
				{
				_OverBorders = value;
				if (DesignMode)
					Invalidate();
				}
			}

		public Color ClickBackColor
			{
			get
				{
				return _ClickBackColor;
				}
			set
				{
				_ClickBackColor = value;
				Invalidate();
				}
			}

		public Bitmap ClickImage
			{
			get
				{
				return _ClickImage;
				}
			set
				{
				_ClickImage = value;
				Invalidate();
				}
			}

		public Point ClickImageLocation
			{
			get
				{
				return GfxLib.Screen.Scale.Factor.ToPoint(_ClickImageLocation);
				}
			set
				{
				_ClickImageLocation = value;
				Invalidate();
				}
			}

		public Size ClickImageSize
			{
			get
				{
				return GfxLib.Screen.Scale.Factor.ToSize(_ClickImageSize);
				}
			set
				{
				_ClickImageSize = value;
				Invalidate();
				}
			}

		public int ClickImageOpacity
			{
			get
				{
				return _ClickImageOpacity;
				}
			set
				{
				_ClickImageOpacity = value;
				Invalidate();
				}
			}

		public Color ClickTextColor
			{
			get
				{
				return _ClickTextColor;
				}
			set
				{
				_ClickTextColor = value;
				Invalidate();
				}
			}

		public Font ClickTextFont
			{
			get
				{
				return _ClickTextFont;
				}
			set
				{
				_ClickTextFont = value;
				Invalidate();
				}
			}

		public Point ClickTextLocation
			{
			get
				{
				return GfxLib.Screen.Scale.Factor.ToPoint(_ClickTextLocation);
				}
			set
				{
				_ClickTextLocation = value;
				Invalidate();
				}
			}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Border ClickBorders
			{
			get
				{
				return _ClickBorders;
				}
			set
				{
				_ClickBorders = value;
				if (DesignMode)
					Invalidate();
				}
			}

		/// <summary>
		/// The timer runs while either BlinkText or BlinkImage is true and stops once both are
		/// false. BlinkState keeps its last value when the timer stops.
		/// </summary>
		public bool BlinkText
			{
			get
				{
				return _BlinkText;
				}
			set
				{
				_BlinkText = value;
				if (_BlinkText || _BlinkImage)
					BlinkTimer.Enabled = true;
				else
					BlinkTimer.Enabled = false;
				Invalidate();
				}
			}

		public bool BlinkImage
			{
			get
				{
				return _BlinkImage;
				}
			set
				{
				_BlinkImage = value;
				if (_BlinkText || _BlinkImage)
					BlinkTimer.Enabled = true;
				else
					BlinkTimer.Enabled = false;
				Invalidate();
				}
			}

		/// <summary>
		/// The setter does not repaint; the change shows on the next repaint. When true, the image
		/// disappears in the Hide phase. When false, it is greyed with -50 in that phase instead.
		/// </summary>
		public bool BlinkHideImage
			{
			get
				{
				return _BlinkHideImage;
				}
			set
				{
				_BlinkHideImage = value;
				}
			}

		/// <summary>
		/// The value reaches BlinkTimer only through this setter; the field's initial value is not
		/// copied to the timer elsewhere.
		/// </summary>
		public int BlinkInterval
			{
			get
				{
				return _BlinkInterval;
				}
			set
				{
				_BlinkInterval = value;
				BlinkTimer.Interval = value;
				Invalidate();
				}
			}


		/// <summary>
		/// Applied to the Graphics at the start of OnPaint and again before the texts are drawn.
		/// </summary>
		public CompositingQuality CompositingQuality
			{
			get
				{
				return _CompositingQuality;
				}
			set
				{
				_CompositingQuality = value;
				Invalidate();
				}
			}

		public SmoothingMode SmoothingMode
			{
			get
				{
				return _SmoothingMode;
				}
			set
				{
				_SmoothingMode = value;
				Invalidate();
				}
			}

		public InterpolationMode InterpolationMode
			{
			get
				{
				return _InterpolationMode;
				}
			set
				{
				_InterpolationMode = value;
				Invalidate();
				}
			}

		/// <summary>
		/// Each repaint rebuilds the whole layout from the current properties, MouseState and
		/// BlinkState; no layout is cached between paints.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
			{
			e.Graphics.CompositingQuality = CompositingQuality;
			e.Graphics.SmoothingMode = SmoothingMode;
			e.Graphics.InterpolationMode = InterpolationMode;
			SuspendLayout();

			// Fond
			e.Graphics.SmoothingMode = SmoothingMode.None;
			Color backColor = BackColor;
			if (!Enabled)
				backColor = DisabledBackColor;
			else if (MouseState == CtrlMouseState.Over)
				backColor = OverBackColor;
			else if (MouseState == CtrlMouseState.Click)
				backColor = ClickBackColor;
			GfxLib.Draw.Rectangle(e.Graphics, new Rectangle(0, 0, Width, Height), new SolidBrush(backColor), backColor, 0);
			e.Graphics.SmoothingMode = SmoothingMode;

			// Taille de l'image
			Size imageSize = new Size(0, 0);
			if (Image != null)
				{
				imageSize = GfxLib.Screen.Scale.Factor.ToSize(Image.Size);
				if (_ImageSize.Width != -1)
					{
					imageSize.Height = ImageSize.Height;
					imageSize.Width = ImageSize.Width;
					}
				}
			if (MouseState == CtrlMouseState.Over && OverImage != null)
				{
				imageSize = GfxLib.Screen.Scale.Factor.ToSize(OverImage.Size);
				if (_OverImageSize.Width != -1)
					{
					imageSize.Height = OverImageSize.Height;
					imageSize.Width = OverImageSize.Width;
					}
				}
			if (MouseState == CtrlMouseState.Click && ClickImage != null)
				{
				imageSize = GfxLib.Screen.Scale.Factor.ToSize(ClickImage.Size);
				if (_ClickImageSize.Width != -1)
					{
					imageSize.Height = ClickImageSize.Height;
					imageSize.Width = ClickImageSize.Width;
					}
				}

			// Taille du texte
			Font textFont = Font;
			if (MouseState == CtrlMouseState.Over && OverTextFont != null)
				textFont = OverTextFont;
			else if (MouseState == CtrlMouseState.Click && ClickTextFont != null)
				textFont = ClickTextFont;
			// The font is scaled before the text is measured, so the block layout uses the same
			// scaled text size that is drawn, like the scaled image size and spacing.
			textFont = GfxLib.Screen.Scale.Factor.ToFont(textFont);
			// Measured with the scaled font, so the text size matches what TextRectWithShadow
			// draws.
			SizeF textSize = e.Graphics.MeasureString(Text, textFont);

			// Taille du bloc image + texte
			SizeF blockSize = new SizeF(0f, 0f);
			// Example for ImageBeforeText: image 16x16, spacing 4, text 40x12 gives a width of
			// 16+4+40+1=61 and a height of max(16,12)=16. Any TextImageRelation value outside
			// these three branches leaves the block at 0x0.
			if (TextImageRelation == TextImageRelation.TextAboveImage || TextImageRelation == TextImageRelation.ImageAboveText)
				{
				blockSize.Height = imageSize.Height + Image2TextSpacing + textSize.Height;
				blockSize.Width = imageSize.Width > textSize.Width ? imageSize.Width : textSize.Width;
				}
			else if (TextImageRelation == TextImageRelation.TextBeforeImage || TextImageRelation == TextImageRelation.ImageBeforeText)
				{
				blockSize.Width = imageSize.Width + Image2TextSpacing + textSize.Width + 1f;
				blockSize.Height = imageSize.Height > textSize.Height ? imageSize.Height : textSize.Height;
				}
			else if (TextImageRelation == TextImageRelation.Overlay)
				{
				blockSize.Width = imageSize.Width > textSize.Width ? imageSize.Width : textSize.Width;
				blockSize.Height = imageSize.Height > textSize.Height ? imageSize.Height : textSize.Height;
				}

			// Position du bloc selon l'alignement
			PointF origin = new PointF(0f, 0f);
			// Middle rows round through Convert.ToInt32, which rounds halves to even. Example:
			// Height 50 and a block 16 high give 17. Bottom rows give 50-16=34. A block taller
			// than the control gives a negative origin, and the top is cut off.
			switch (Alignment)
				{
				case ContentAlignment.TopLeft:
				case ContentAlignment.TopCenter:
				case ContentAlignment.TopRight:
					origin.Y = 0f;
					break;
				case ContentAlignment.MiddleLeft:
				case ContentAlignment.MiddleCenter:
				case ContentAlignment.MiddleRight:
					origin.Y = Convert.ToInt32((Height - blockSize.Height) / 2f);
					break;
				case ContentAlignment.BottomLeft:
				case ContentAlignment.BottomCenter:
				case ContentAlignment.BottomRight:
					origin.Y = Height - (int)blockSize.Height;
					break;
				}
			switch (Alignment)
				{
				case ContentAlignment.TopLeft:
				case ContentAlignment.MiddleLeft:
				case ContentAlignment.BottomLeft:
					origin.X = 0f;
					break;
				case ContentAlignment.TopCenter:
				case ContentAlignment.MiddleCenter:
				case ContentAlignment.BottomCenter:
					// Integer division truncates toward zero: Width 50 and a block 61 wide give
					// (50-61)/2 = -5.
					origin.X = (Width - (int)blockSize.Width) / 2;
					break;
				case ContentAlignment.TopRight:
				case ContentAlignment.MiddleRight:
				case ContentAlignment.BottomRight:
					origin.X = Width - (int)blockSize.Width;
					break;
				}

			// Positions de l'image et du texte
			Rectangle textRect = new Rectangle(0, 0, 0, 0);
			PointF textPos = new PointF(0f, 0f);
			PointF imagePos = new PointF(0f, 0f);
			if (TextImageRelation == TextImageRelation.TextBeforeImage || TextImageRelation == TextImageRelation.ImageBeforeText)
				{
				if (TextImageRelation == TextImageRelation.ImageBeforeText)
					{
					imagePos.X = origin.X;
					textPos.X = imagePos.X + imageSize.Width + Image2TextSpacing;
					}
				else
					{
					textPos.X = origin.X;
					imagePos.X = textPos.X + textSize.Width + Image2TextSpacing;
					}
				// Both items are centered vertically inside the block; the casts to int truncate
				// the half offsets.
				imagePos.Y = origin.Y + (int)((blockSize.Height - imageSize.Height) / 2f);
				textPos.Y = origin.Y + (int)((blockSize.Height - textSize.Height) / 2f);
				textRect = new Rectangle((int)textPos.X, (int)textPos.Y, (int)blockSize.Width - (imageSize.Width + Image2TextSpacing), (int)textSize.Height);
				}
			if (TextImageRelation == TextImageRelation.TextAboveImage || TextImageRelation == TextImageRelation.ImageAboveText)
				{
				if (TextImageRelation == TextImageRelation.ImageAboveText)
					{
					imagePos.Y = origin.Y;
					textPos.Y = imagePos.Y + imageSize.Height + Image2TextSpacing;
					}
				else
					{
					textPos.Y = origin.Y;
					imagePos.Y = textPos.Y + textSize.Height + Image2TextSpacing;
					}
				imagePos.X = origin.X + (int)((blockSize.Width - imageSize.Width) / 2f);
				textRect = new Rectangle(0, (int)textPos.Y, Width - 1, (int)textSize.Height);
				}
			if (TextImageRelation == TextImageRelation.Overlay)
				{
				imagePos.X = origin.X + (int)((blockSize.Width - imageSize.Width) / 2f);
				imagePos.Y = origin.Y + (int)((blockSize.Height - imageSize.Height) / 2f);
				textRect = new Rectangle(0, 0, Width, Height);
				}

			// Image
			if (Image != null)
				{
				// The image is chosen by priority: disabled greyscale, then blink greyscale at -50
				// when the image is not being hidden, then the hover image, then the click image.
				// Both greyscale cases start from the normal image with ImageOpacity applied.
				e.Graphics.SmoothingMode = SmoothingMode.None;
				System.Drawing.Image displayedImage = GfxLib.Images.Opacity(Image, ImageOpacity);
				if (!Enabled)
					displayedImage = GfxLib.Images.ConvertToGrayScale(displayedImage, DisabledImageGrayScale);
				else if (!BlinkHideImage && BlinkImage && BlinkState == CtrlBlinkState.Hide)
					displayedImage = GfxLib.Images.ConvertToGrayScale(displayedImage, -50);
				else if (MouseState == CtrlMouseState.Over && OverImage != null)
					displayedImage = GfxLib.Images.Opacity(OverImage, OverImageOpacity);
				else if (MouseState == CtrlMouseState.Click && ClickImage != null)
					displayedImage = GfxLib.Images.Opacity(ClickImage, ClickImageOpacity);

				// The per-state offset is added after layout, so it moves only the image and
				// leaves the text in place.
				switch (MouseState)
					{
					case CtrlMouseState.None:
						imagePos.X += ImageLocation.X;
						imagePos.Y += ImageLocation.Y;
						break;
					case CtrlMouseState.Over:
						imagePos.X += OverImageLocation.X;
						imagePos.Y += OverImageLocation.Y;
						break;
					case CtrlMouseState.Click:
						imagePos.X += ClickImageLocation.X;
						imagePos.Y += ClickImageLocation.Y;
						break;
					}

				// The image is skipped only when BlinkImage and BlinkHideImage are both set and
				// the phase is Hide. The draw rectangle uses imageSize, so the bitmap is stretched
				// to that size.
				if (!BlinkImage || !BlinkHideImage || BlinkState == CtrlBlinkState.Show)
					e.Graphics.DrawImage(displayedImage, new Rectangle((int)imagePos.X, (int)imagePos.Y, imageSize.Width, imageSize.Height));
				e.Graphics.SmoothingMode = SmoothingMode;
				}

			// Textes
			e.Graphics.CompositingQuality = CompositingQuality;
			e.Graphics.SmoothingMode = SmoothingMode;
			// Text is drawn with HighQualityBicubic interpolation whatever the InterpolationMode
			// property holds.
			e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

			Color textColor = ForeColor;
			// Disabled text keeps ForeColor's RGB with DisabledTextOpacity as alpha. Hover and
			// click colors replace it entirely.
			if (!Enabled)
				textColor = Color.FromArgb(DisabledTextOpacity, ForeColor);
			else if (MouseState == CtrlMouseState.Over)
				textColor = OverTextColor;
			else if (MouseState == CtrlMouseState.Click)
				textColor = ClickTextColor;

			// Stacked layouts force TopCenter, so the text centers across the full-width rectangle
			// at its computed top, whatever Alignment says.
			ContentAlignment textAlignment = Alignment;
			if (TextImageRelation == TextImageRelation.TextAboveImage || TextImageRelation == TextImageRelation.ImageAboveText)
				textAlignment = ContentAlignment.TopCenter;

			switch (MouseState)
				{
				case CtrlMouseState.None:
					textRect = new Rectangle(textRect.Left + TextLocation.X, textRect.Top + TextLocation.Y, textRect.Width, textRect.Height);
					break;
				case CtrlMouseState.Over:
					textRect = new Rectangle(textRect.Left + OverTextLocation.X, textRect.Top + OverTextLocation.Y, textRect.Width, textRect.Height);
					break;
				case CtrlMouseState.Click:
					textRect = new Rectangle(textRect.Left + ClickTextLocation.X, textRect.Top + ClickTextLocation.Y, textRect.Width, textRect.Height);
					break;
				}

			// Only the main text blinks. Text2 is always drawn, after the main text, in its own
			// rectangle with its own font and colors.
			if (!BlinkText || BlinkState == CtrlBlinkState.Show)
				GfxLib.Draw.TextRectWithShadow(e.Graphics, Text, textFont, textColor, TextShadowColor, Enabled ? TextShadowDepth : 0, textRect, textAlignment, TextRendering, StringTrimming.EllipsisCharacter);
			GfxLib.Draw.TextRectWithShadow(e.Graphics, Text2, Text2Font, Enabled ? Text2Color : Color.FromArgb(DisabledTextOpacity, Text2Color), Text2ShadowColor, Enabled ? Text2ShadowDepth : 0, Text2Bound, Text2Alignment, Text2Rendering, StringTrimming.EllipsisCharacter);

			// Bords
			e.Graphics.SmoothingMode = SmoothingMode.None;
			// Borders are drawn last, over the image and text, and only while enabled. The right
			// and bottom lines sit at Width-1 and Height-1 so they stay inside the client area.
			if (Enabled)
				{
				Border borders = Borders;
				if (MouseState == CtrlMouseState.Over)
					borders = OverBorders;
				else if (MouseState == CtrlMouseState.Click)
					borders = ClickBorders;

				if (borders.LeftVisible)
					e.Graphics.DrawLine(new Pen(borders.LeftColor, borders.LeftWidth), 0, 0, 0, Height);
				if (borders.RightVisible)
					e.Graphics.DrawLine(new Pen(borders.RightColor, borders.RightWidth), Width - 1, 0, Width - 1, Height);
				if (borders.TopVisible)
					e.Graphics.DrawLine(new Pen(borders.TopColor, borders.TopWidth), 0, 0, Width, 0);
				if (borders.BottomVisible)
					e.Graphics.DrawLine(new Pen(borders.BottomColor, borders.BottomWidth), 0, Height - 1, Width, Height - 1);
				}

			ResumeLayout(true);
			}

		/// <summary>
		/// Any mouse button sets the Click state.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
			{
			MouseState = CtrlMouseState.Click;
			Invalidate();
			base.OnMouseDown(e);
			}

		/// <summary>
		/// Resets to None even if the pointer is still over the control, so the hover look returns
		/// only after the pointer leaves and re-enters.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
			{
			MouseState = CtrlMouseState.None;
			Invalidate();
			base.OnMouseUp(e);
			}

		/// <summary>
		/// Repaints on every move without changing MouseState.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
			{
			Invalidate();
			base.OnMouseMove(e);
			}

		protected override void OnMouseEnter(EventArgs e)
			{
			MouseState = CtrlMouseState.Over;
			Invalidate();
			base.OnMouseEnter(e);
			}

		protected override void OnMouseLeave(EventArgs e)
			{
			MouseState = CtrlMouseState.None;
			Invalidate();
			base.OnMouseLeave(e);
			}

		/// <summary>
		/// Each tick flips the phase and repaints. The Show or Hide phase lasts one BlinkInterval.
		/// </summary>
		private void BlinkTimer_Tick(object sender, EventArgs e)
			{
			if (BlinkState == CtrlBlinkState.Show)
				BlinkState = CtrlBlinkState.Hide;
			else
				BlinkState = CtrlBlinkState.Show;
			Invalidate();
			}

		/// <summary>
		/// The blink phase read by OnPaint: Show draws the blinking parts, Hide hides or greys
		/// them.
		/// </summary>
		[Description("Clignotement")]
		public enum CtrlBlinkState : int
			{
			Show = 0,
			Hide = 1
			}
		/// <summary>
		/// The mouse state behind every hover and click variant in OnPaint; None selects the base
		/// properties.
		/// </summary>
		[Description("Etat du control")]
		public enum CtrlMouseState : int
			{
			None = 0,
			Over = 1,
			Click = 2
			}
		}
}
