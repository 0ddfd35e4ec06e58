/*
 * Draws a vertical stack of copies of a bitmap along the left edge of the control, separated by a
 * gap. The image and gap setters store their value and call Refresh, so the control repaints
 * immediately.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace MiscCtrl
{
    public partial class PageBindingCtrl : UserControl 
    {
        [Description("Image de la reliure")]
        private Bitmap _BindingImage;

        [Description("Espace etre 2 reliure")]
        private int _BindingSpace;

        public Bitmap BindingImage
        {
            get { return this._BindingImage; }
            set
            {
                this._BindingImage = value;
                // Refresh repaints at once so the new image shows without waiting for another
                // invalidation.
                this.Refresh();
            }
        }

        public int BindingSpace
        {
            get { return this._BindingSpace; }
            set
            {
                this._BindingSpace = value;
                this.Refresh();
            }
        }

        private System.Drawing.Drawing2D.CompositingQuality _CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

        public System.Drawing.Drawing2D.CompositingQuality CompositingQuality
        {
            get { return this._CompositingQuality; }
            set
            {
                this._CompositingQuality = value;
                this.Refresh();
            }
        }

        private System.Drawing.Drawing2D.SmoothingMode _SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

        public System.Drawing.Drawing2D.SmoothingMode SmoothingMode
        {
            get { return this._SmoothingMode; }
            set
            {
                this._SmoothingMode = value;
                this.Refresh();
            }
        }

        public PageBindingCtrl()
		{
            this.InitializeComponent();
        }

		protected override void OnPaint(PaintEventArgs e)
		{
           
            e.Graphics.CompositingQuality = this.CompositingQuality;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;


            this.SuspendLayout();
            if (BindingImage != null)
            {
                // Counts the whole image-plus-gap steps that fit in the height. For example, a
                // height of 110 with a 20-pixel image and a gap of 5 gives 110 / 25 = 4 copies.
                int iNbImg = ((int)this.Height / (BindingImage.Height + BindingSpace));
               // Places the leftover space above the first copy. In the same example, the start is
               // 110 - 100 = 10, and the last copy ends one gap above the bottom edge.
               int iDebutImg = this.Height - (BindingImage.Height + BindingSpace) * iNbImg;
                for (int i = 1; i <= iNbImg; i++)
                {
                    // Each copy is drawn at x = 0 at the bitmap's own size, without scaling.
                    e.Graphics.DrawImage(BindingImage, new System.Drawing.Rectangle(0, iDebutImg, BindingImage.Width, BindingImage.Height));
                    iDebutImg += (BindingImage.Height + BindingSpace);
                }
            }
            this.ResumeLayout(true);
        }
    }
}
