/*
 * Design-time designer for TabsPanels that lets a click on the design surface select a tab. Mouse
 * moves record the pointer position in the control's client coordinates, and a left-button release
 * passes the last recorded position to TabsPanels.OnSelectionTab.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace SmartTabsControls
{
    internal class CollectionControlDesigner : ParentControlDesigner
    {
        private const int WM_LBUTTONUP = 514;
        private const int WM_PAINT = 15;
        private const int WM_LBUTTONDOWN = 513;
        private const int WM_MOUSEMOVE = 512;
        private const int WM_MOVING = 534;
        private TabsPanels MyControl;
        private Point MPoint;
        /// <summary>
        /// MyControl is set only here, so WndProc depends on Initialize having run first.
        /// </summary>
        public override void Initialize(IComponent component)
        {
            base.Initialize(component);
            this.MyControl = (TabsPanels)component;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Keeps the normal arrow cursor over the control while designing.
        /// </summary>
        protected override void OnMouseEnter()
        {
            this.MyControl.Cursor = Cursors.Default;
        }
       

        /// <summary>
        /// The tab selection happens before the message reaches the base designer, which still
        /// receives every message.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_LBUTTONUP:
                    this.MyControl.OnSelectionTab(this.MPoint);
                    break;
                case WM_MOUSEMOVE:
                    // MousePosition is in screen coordinates, so it is converted to match the tab
                    // layout of TabsPanels.
                    this.MPoint = this.MyControl.PointToClient(Control.MousePosition);
                    break;
            }
            base.WndProc(ref m);
        }


    }
}
