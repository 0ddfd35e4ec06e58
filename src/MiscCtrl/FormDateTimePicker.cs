/*
 * Constructor half of the date picker control: it builds the designer layout, then enables
 * double-buffered user painting with transparent back colour support.
 */
using System.Windows.Forms;

namespace MiscCtrl
{
    public partial class FormDateTimePicker : System.Windows.Forms.UserControl
    {
        public FormDateTimePicker()
        {
            //Cet appel est requis par le Concepteur de composants.
            InitializeComponent();

            this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.Selectable, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            // Together with the Selectable style, this lets the control itself take focus in tab
            // order.
            this.TabStop = true;
        }
    }
}
