/*
 * Designer for PageTab that keeps child-control hosting but locks the page on the design surface.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace SmartTabsControls
{
    internal class PageTabDesigner : ParentControlDesigner
    {

        public override void Initialize(IComponent component)
        {
            base.Initialize(component);
        }

        /// <summary>
        /// Locked stops the page from being moved or resized by hand.
        /// </summary>
        public override System.Windows.Forms.Design.SelectionRules SelectionRules
        {
            get
            {
                return SelectionRules.Locked;
            }
        }

            } //end class
} //End Namespace
