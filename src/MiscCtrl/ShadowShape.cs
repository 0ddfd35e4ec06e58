using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Constrol permettant de dessiner un controle contenu avec en fond une ombre
    /// </summary>
    public class ShadowShape : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Represents the Container for the component
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Color _ShadowColor = Color.Gray;
        /// <summary>
        /// Changing either shadow property repaints at once through Refresh, without waiting for
        /// the next paint.
        /// </summary>
        public Color ShadowColor
        {
            get { return (_ShadowColor); }
            set
            { _ShadowColor = value; this.Refresh(); }
        }

        private int _ShadowWidth = 5;
        public int ShadowWidth
        {
            get { return (_ShadowWidth); }
            set
            { _ShadowWidth = value; this.Refresh(); }
        }

        public ShadowShape()
        {
            // Required by the Windows Form Designer
            InitializeComponent();

            TabStop = false;
        }

        /// <summary>
        /// Builds a soft shadow as a new bitmap of (AWidth + blurSize.Width) × (AHeight +
        /// blurSize.Height), which the caller owns. AWidth and AHeight must be positive or new
        /// Bitmap throws.
        /// </summary>
        public static Image DrawShadow(Color ShadowColor, Size blurSize, int AWidth, int AHeight)
        {
            Bitmap imgBlur = null;

            // Create graphical object from window handle
            using (Graphics g = Graphics.FromHwnd(System.IntPtr.Zero))
            {
                // Create image with specified size
                using (Bitmap BitmapTmp = new Bitmap(AWidth, AHeight))
                {
                    // Reate graphics from image for drawing
                    using (Graphics Graph = Graphics.FromImage(BitmapTmp))
                    {
                        // Each stamp is almost transparent (alpha 16). The visible shade comes
                        // from stacking many offset copies below.
                        using (SolidBrush brShadowColor = new SolidBrush(Color.FromArgb(16, ShadowColor.R, ShadowColor.G, ShadowColor.B)))
                        {
                            Graph.SmoothingMode = SmoothingMode.HighQuality;
                            Graph.InterpolationMode = InterpolationMode.HighQualityBilinear;

                            // The outline is centred on the bitmap edges, so part of the pen width
                            // falls outside and is clipped.
                            Graph.DrawRectangle(new Pen(brShadowColor.Color, blurSize.Width), 0, 0, AWidth, AHeight);
                            imgBlur = new Bitmap(BitmapTmp.Width + blurSize.Width, BitmapTmp.Height + blurSize.Height);
                            using (Graphics grBlur = Graphics.FromImage(imgBlur))
                            {
                                grBlur.SmoothingMode = SmoothingMode.HighQuality;
                                grBlur.InterpolationMode = InterpolationMode.HighQualityBilinear;

                                // The inclusive bounds give (w + 1) × (h + 1) stamps, for example
                                // 36 for a 5 × 5 blur. Pixels covered by more offsets come out
                                // darker, which softens the edges.
                                for (int i = 0; i <= blurSize.Width; i++)
                                    for (int j = 0; j <= blurSize.Height; j++)
                                        grBlur.DrawImageUnscaled(BitmapTmp, i, j);
                            }
                        }
                    }
                }
            }
            return (imgBlur);
        }

        /// <summary>
        /// Méthode de dessin du control
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            // Initialisation du control
            SuspendLayout();

            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // Shrinking by ShadowWidth here and growing back in DrawShadow makes the image exactly
            // the control size. For example, 100 × 50 with width 5 draws 95 × 45 and returns 100 ×
            // 50. Width and Height must exceed ShadowWidth.
            using (Image imgShadow = DrawShadow(_ShadowColor, new Size(ShadowWidth, ShadowWidth),
                                            Width - ShadowWidth, Height - ShadowWidth))
                e.Graphics.DrawImage(imgShadow, 0, 0);

            ResumeLayout(true);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.None;
        }
    }
}
