/*
 * Paints a tab with vertical text by drawing a horizontal tab into an off-screen bitmap whose
 * width and height are swapped, then rotating that bitmap and stretching it over the control. The
 * CornerAngle, TabColor and Text setters store their value and call Refresh to repaint at once.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    public partial class VerticalTabLabel : UserControl
    {
        private int _CornerAngle = 5;

        public int CornerAngle
        {
            get
            {
                return _CornerAngle;
            }
            set
            {
                _CornerAngle = value;

                Refresh();
            }
        }

        private Color _TabColor = Color.Beige;

        public Color TabColor
        {
            get
            {
                return _TabColor;
            }
            set
            {
                _TabColor = value;

                Refresh();
            }
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;

                Refresh();
            }
        }

        public VerticalTabLabel()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            SuspendLayout();
            // The bitmap is laid out sideways: a 22x100 control gets a 100x22 bitmap, which
            // becomes 22x100 again after the 270-degree turn. Both control dimensions must be
            // positive, as Bitmap rejects a zero size.
            int sw = this.Height,
                sh = this.Width;
            Bitmap bImage = new Bitmap(sw, sh);
            Graphics gImage = Graphics.FromImage(bImage);
            gImage.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            gImage.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            gImage.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            Rectangle r = new Rectangle(0, 0, sw, sh);
            // Whatever shape TPosition.Top gives along the bitmap's top edge ends up along the
            // control's left edge after the rotation.
            GfxLib.Draw.FillRoundRectangle(gImage, r, CornerAngle, new SolidBrush(TabColor), GfxLib.TPosition.Top);
            GfxLib.Draw.RoundRectangle(gImage, r, CornerAngle, new Pen(GfxLib.Misc.ChangeContrastColor(TabColor, -10)), GfxLib.TPosition.Top);
            SizeF fSize = gImage.MeasureString(Text, Font);
            // Centres by hand: with sw = 100 and a measured width of 40, X = 50 - 20 = 30; the
            // cast drops the fraction of the half size.
            PointF fPoint = new PointF(sw / 2 - (int)(fSize.Width / 2f),
                                       sh / 2 - (int)(fSize.Height / 2f));
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            sf.Trimming = StringTrimming.EllipsisCharacter;
            gImage.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            // Shadow pass: the same text one pixel right and down, in a darker TabColor at alpha
            // 100, drawn before the ForeColor pass so it sits underneath.
            gImage.DrawString(Text,
                              GfxLib.Text.AdjustToNormalFontSize(gImage, Font),
                              new SolidBrush(Color.FromArgb(100, GfxLib.Misc.ChangeContrastColor(TabColor, -60))),
                              fPoint.X + 1,
                              fPoint.Y + 1);
            gImage.DrawString(Text,
                              GfxLib.Text.AdjustToNormalFontSize(gImage, Font),
                              new SolidBrush(ForeColor),
                              fPoint.X,
                              fPoint.Y);
            gImage.Flush();
            Image img = bImage;
            // Rotate270FlipNone turns the bitmap 270 degrees clockwise, so the text reads from
            // bottom to top.
            img.RotateFlip(RotateFlipType.Rotate270FlipNone);
            e.Graphics.DrawImage(img, 0, 0, this.Width, this.Height);
            // img is the same object as bImage, so disposing bImage releases the rotated bitmap
            // too.
            gImage.Dispose();
            bImage.Dispose();
            ResumeLayout(true);
        }
    }
}
