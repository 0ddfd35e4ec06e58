using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Image centrée (réduite si elle ne tient pas), grisée quand le contrôle est désactivé, qui
    /// peut clignoter (ImageBlink, toutes les ImageBlinkInterval ms).
    /// </summary>
    [ToolboxBitmap(typeof(PictureBox))]
    public class SimpleImage : UserControl
    {
        private Bitmap _Image;
        private bool _ImageBlink;
        private bool BlinkHidden;
        private Timer Timer_Blink;

        public SimpleImage()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            Timer_Blink = new Timer();
            Timer_Blink.Interval = 700;
            Timer_Blink.Tick += Timer_Blink_Tick;
        }

        [Description("Image")]
        public Bitmap Image
        {
            get { return _Image; }
            set { _Image = value; Invalidate(); }
        }

        [Description("Clignotement de l'image")]
        public bool ImageBlink
        {
            get { return _ImageBlink; }
            set
            {
                _ImageBlink = value;
                BlinkHidden = false;
                Timer_Blink.Enabled = value && !DesignMode;
                Invalidate();
            }
        }

        [Description("Intervalle du clignotement (ms)")]
        public int ImageBlinkInterval
        {
            get { return Timer_Blink.Interval; }
            set { Timer_Blink.Interval = value; }
        }

        private void Timer_Blink_Tick(object sender, EventArgs e)
        {
            BlinkHidden = !BlinkHidden;
            Invalidate();
        }

        /// <summary>Rectangle de l'image : centrée, réduite en gardant ses proportions.</summary>
        public Rectangle GetImageRectangle()
        {
            if (_Image == null)
                return Rectangle.Empty;
            float lScale = Math.Min(1f, Math.Min((float)ClientSize.Width / _Image.Width, (float)ClientSize.Height / _Image.Height));
            int w = (int)(_Image.Width * lScale);
            int h = (int)(_Image.Height * lScale);
            return new Rectangle((ClientSize.Width - w) / 2, (ClientSize.Height - h) / 2, w, h);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_Image == null || BlinkHidden)
                return;
            Rectangle lRect = GetImageRectangle();
            if (Enabled)
                e.Graphics.DrawImage(_Image, lRect);
            else
                using (Image lImage = new Bitmap(_Image, lRect.Size))
                    ControlPaint.DrawImageDisabled(e.Graphics, lImage, lRect.X, lRect.Y, BackColor);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Timer_Blink.Dispose();
            base.Dispose(disposing);
        }
    }
}
