/*
 * One page of a TabsPanels container. It holds the settings used to draw its tab: color, two text
 * lines each with its own font and color, an outer margin and a visibility flag. Font and margin
 * getters return copies scaled through GfxLib.Screen.Scale.Factor, while setters store the raw
 * value given.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.ComponentModel.Design;

namespace SmartTabsControls
{
    /// <summary>
    /// The designer locks the page in place on the design surface.
    /// </summary>
    [Designer(typeof(PageTabDesigner))]
    public class PageTab : ContainerControl
    {

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Owning TabsPanels, set by PageTabCollection.Add and cleared by Remove.
        /// </summary>
        internal TabsPanels Control;
        private Color _TabColor = Color.White;
        public Color TabColor
        {
            get
            {
                return _TabColor;
            }
            set
            {
                _TabColor = value;
            }
        }
        /// <summary>
        /// The multiline editor allows tab captions with line breaks.
        /// </summary>
        private string _TabText = "";
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))]
        public string TabText
        {
            get
            {
                return _TabText;
            }
            set
            {
                _TabText = value;
            }
        }
        private Font _TabTextFont = new Font("Arial", 10);
        public Font TabTextFont
        {
            get
            {
                // Rebuilds the font from the stored family, size, style and unit, then scales it,
                // so callers never get the stored instance.
                return GfxLib.Screen.Scale.Factor.ToFont(new Font(_TabTextFont.FontFamily, _TabTextFont.Size, _TabTextFont.Style, _TabTextFont.Unit));
            }
            set
            {
                _TabTextFont = value;
            }
        }
        private Color _TabTextColor = Color.Black;
        public Color TabTextColor
        {
            get
            {
                return _TabTextColor;
            }
            set
            {
                _TabTextColor = value;
            }
        }
        [DescriptionAttribute("Marge extérieure du conteneur ")]
        private Padding _ContainerMargin = new Padding(0, 0, 0, 0);
        public Padding ContainerMargin
        {
            get
            {
                // Scaled on every read and stored unscaled on write.
                return GfxLib.Screen.Scale.Factor.ToPadding(_ContainerMargin);
            }
            set
            {
                _ContainerMargin = value;
            }
        }
        private string _TabText2 = "";
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))]
        public string TabText2
        {
            get
            {
                return _TabText2;
            }
            set
            {
                _TabText2 = value;
            }
        }

        private Font _TabText2Font = new Font("Arial", 10);
        public Font TabText2Font
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToFont(new Font(_TabText2Font.FontFamily, _TabText2Font.Size, _TabText2Font.Style, _TabText2Font.Unit));
            }
            set
            {
                _TabText2Font = value;
            }
        }
        private Color _TabText2Color = Color.Black;
        public Color TabText2Color
        {
            get
            {
                return _TabText2Color;
            }
            set
            {
                _TabText2Color = value;
            }
        }
        private bool _TabVisible = true;
        public bool TabVisible
        {
            get
            {
                return _TabVisible;
            }
            set
            {
                _TabVisible = value;
            }
        }

        /// <summary>
        /// The starting size is 50x50, and TabText takes whatever Name holds at this point.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Width = 50;
            this.Height = 50;
            this.TabText = this.Name;
          }

        /// <summary>
        /// The container must be non-null, because the page registers itself with it before it
        /// initializes.
        /// </summary>
        public PageTab (System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }
    }
}
