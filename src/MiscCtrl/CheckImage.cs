/*
 * Draws a bitmap that stands for a two-state toggle and flips that state on each click. Every
 * appearance setter stores its field and calls Refresh, so OnPaint rebuilds the picture at once
 * from the current properties. OnPaint picks the checked, unchecked or disabled bitmap, falls back
 * to a grayscale copy made by GfxLib.Images.GrayScale, then places it by stretch, centre or
 * offset. Setting Checked, from code or by a click, repaints, updates the tooltip through
 * SetToolTip and raises Change then CheckStateChanged. Nothing is drawn while Image is null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    public partial class CheckImage : UserControl
    {
        /// <summary>
        /// Main bitmap; OnPaint draws nothing at all while it is null, even if the other bitmaps
        /// are set.
        /// </summary>
        private Bitmap _Image;
        private Bitmap _DisableImage;
        private bool _CenterImage;
        /// <summary>
        /// On by default, and in OnPaint it overrides both CenterImage and ImageLocation.
        /// </summary>
        private bool _StretchImage = true;
        private Point _ImageLocation = new Point(0, 0);
        /// <summary>
        /// Shown when unchecked; if null, a grayscale copy of Image is generated on each paint.
        /// </summary>
        private Bitmap _UnChekedImage;
        /// <summary>
        /// Controls start checked; the tooltip for this starting value is applied in OnLoad, since
        /// the setter has not run.
        /// </summary>
        private bool _Checked = true;
        private bool _NotClickable;
        private string _CheckedToolTip = "";
        private string _UnCheckedToolTip = "";
        /// <summary>
        /// Passed as the second argument to every GfxLib.Images.GrayScale call in OnPaint.
        /// </summary>
        private int _GreyScaleContrast = -180;

        /// <summary>
        /// Indique la bulle d'aide de cet indicateur.
        /// </summary>
        private ToolTip toolTip = new ToolTip();

        public Bitmap Image
        {
            get
            {
                return _Image;
            }
            set
            {
                _Image = value;

                Refresh();
            }
        }

        public Bitmap DisableImage
        {
            get
            {
                return _DisableImage;
            }
            set
            {
                _DisableImage = value;

                Refresh();
            }
        }

        public bool CenterImage
        {
            get
            {
                return _CenterImage;
            }
            set
            {
                _CenterImage = value;

                Refresh();
            }
        }

        public bool StretchImage
        {
            get
            {
                return _StretchImage;
            }
            set
            {
                _StretchImage = value;

                Refresh();
            }
        }

        public Point ImageLocation
        {
            get
            {
                // The getter returns the stored point after GfxLib.Screen.Scale.Factor.ToPoint,
                // while the setter stores the raw value; OnPaint reads the getter, so it works
                // with the converted offsets.
                return GfxLib.Screen.Scale.Factor.ToPoint(_ImageLocation);
            }
            set
            {
                _ImageLocation = value;

                Refresh();
            }
        }

        public Bitmap UnChekedImage
        {
            get
            {
                return _UnChekedImage;
            }
            set
            {
                _UnChekedImage = value;

                Refresh();
            }
        }

        public bool Checked
        {
            get
            {
                return _Checked;
            }
            set
            {
                // Every assignment runs the full sequence, even when the value is unchanged:
                // repaint, tooltip update, then Change and CheckStateChanged in that order.
                _Checked = value;

                Refresh();
                //mise à jour de la bulle d'aide
                SetToolTip();
                OnChange(new EventArgs());
                OnCheckStateChanged(new EventArgs());
            }
        }

        public bool NotClickable
        {
            get
            {
                return _NotClickable;
            }
            set
            {
                // Only read in OnClick; assigning Checked from code still works when this is true.
                _NotClickable = value;
            }
        }

        /// <summary>
        /// Indique la bulle d'aide à afficher lorsque cet indicateur est coché.
        /// </summary>
        [System.ComponentModel.Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string CheckedToolTip
        {
            get
            {
                return _CheckedToolTip;
            }
            set
            {
                // Changing the text does not update the shown tooltip; it takes effect at the next
                // Checked assignment or SetToolTip call.
                _CheckedToolTip = value;
            }
        }

        /// <summary>
        /// Indique la bulle d'aide à afficher lorsque cet indicateur n'est pas coché.
        /// </summary>
        [System.ComponentModel.Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string UnCheckedToolTip
        {
            get
            {
                return _UnCheckedToolTip;
            }
            set
            {
                _UnCheckedToolTip = value;
            }
        }

        public int GreyScaleContrast
        {
            get
            {
                return _GreyScaleContrast;
            }
            set
            {
                _GreyScaleContrast = value;

                Refresh();
            }
        }

        /// <summary>
        /// Indique si le contrôle est activé.
        /// </summary>
        [System.ComponentModel.Browsable(true), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            // Hides Control.Enabled with new so assignments through this type repaint; an
            // assignment made through a Control or UserControl reference goes to the base property
            // and skips this Refresh.
            set
            {
                base.Enabled = value;

                Refresh();
            }
        }

        public CheckImage()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Applies the tooltip for the starting Checked value, which is otherwise only set when
            // Checked is assigned.
            SetToolTip();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            SuspendLayout();
            if (Image != null)
            {
                System.Drawing.Image img = Image;
                // Unchecked state: the dedicated bitmap if given, otherwise a freshly generated
                // grayscale copy.
                if (!Checked)
                {
                    if (UnChekedImage != null)
                    {
                        img = UnChekedImage;
                    }
                    else
                    {
                        img = GfxLib.Images.GrayScale(img, GreyScaleContrast);
                    }
                }

                // Disabled overrides the checked choice; without DisableImage the current pick is
                // grayed again, so an unchecked control without UnChekedImage is grayscaled twice.
                if (!Enabled)
                {
                    if (DisableImage != null)
                    {
                        img = DisableImage;
                    }
                    else
                    {
                        System.Drawing.Image prevImg = img;
                        img = GfxLib.Images.GrayScale(img, GreyScaleContrast);
                        // The intermediate image is freed only when it was a generated copy, not
                        // one of the caller's property bitmaps.
                        if (prevImg != Image && prevImg != UnChekedImage)
                        {
                            prevImg.Dispose();
                        }
                    }
                }

                // Default placement: at ImageLocation, with the image's size passed through
                // Scale.Factor.ToInt.
                Rectangle r = new Rectangle(ImageLocation.X,
                                            ImageLocation.Y,
                                            GfxLib.Screen.Scale.Factor.ToInt(img.Width),
                                            GfxLib.Screen.Scale.Factor.ToInt(img.Height));

                // StretchImage is tested first, so CenterImage and ImageLocation only matter when
                // it is false.
                if (StretchImage)
                {
                    r = new Rectangle(0, 0, this.Width, this.Height);
                }
                else if (CenterImage)
                {
                    // Centres on the control, then adds ImageLocation as an extra offset; with
                    // integer division, a 100-pixel-wide control and a scaled width of 41 give
                    // (100 - 41) / 2 = 29, plus ImageLocation.X.
                    r = new Rectangle((this.Width - GfxLib.Screen.Scale.Factor.ToInt(img.Width)) / 2 + ImageLocation.X,
                                      (this.Height - GfxLib.Screen.Scale.Factor.ToInt(img.Height)) / 2 + ImageLocation.Y,
                                      GfxLib.Screen.Scale.Factor.ToInt(img.Width),
                                      GfxLib.Screen.Scale.Factor.ToInt(img.Height));
                }

                e.Graphics.DrawImage(img, r);
                // Frees the bitmap only if it is a grayscale copy made during this paint; the
                // property bitmaps stay with whoever set them.
                if (img != Image && img != UnChekedImage && img != DisableImage)
                {
                    img.Dispose();
                }
            }
            ResumeLayout(true);
        }

        protected override void OnClick(EventArgs e)
        {
            // NotClickable blocks the toggle, but base.OnClick still runs, so Click handlers fire
            // either way.
            if (!NotClickable)
            {
                Checked = !Checked;
            }

            base.OnClick(e);
        }

        public void SetToolTip()
        {
            if (Checked)
            {
                // An empty text removes the tooltip by passing null; a null text also ends up as
                // null, because null differs from string.Empty.
                if (CheckedToolTip != string.Empty)
                {
                    toolTip.SetToolTip(this, CheckedToolTip);
                }
                else
                {
                    toolTip.SetToolTip(this, null);
                }
            }
            else
            {
                if (UnCheckedToolTip != string.Empty)
                {
                    toolTip.SetToolTip(this, UnCheckedToolTip);
                }
                else
                {
                    toolTip.SetToolTip(this, null);
                }
            }
        }

        /// <summary>
        /// Occurs when Checked property changed.
        /// </summary>
        public event EventHandler Change;

        /// <summary>
        /// Raised from the Checked setter before CheckStateChanged, with a new EventArgs each time.
        /// </summary>
        protected virtual void OnChange(EventArgs e)
        {
            if (Change != null)
            {
                Change(this, e);
            }
        }

        /// <summary>
        /// Raised right after Change from the same setter, so both events fire together on every
        /// assignment.
        /// </summary>
        public event EventHandler CheckStateChanged;

        protected virtual void OnCheckStateChanged(EventArgs e)
        {
            if (CheckStateChanged != null)
            {
                CheckStateChanged(this, e);
            }
        }
    }
}
