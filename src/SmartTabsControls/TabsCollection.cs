/*
 * Keeps the ordered list of TabProperties for one TabsCtrl on top of CollectionBase, and asks that
 * control to repaint when a tab is added.
 */
using System.Collections;

namespace SmartTabsControls
{
    public class TabsCollection : CollectionBase
    {

        private TabsCtrl Control;
        /// <summary>
        /// Add calls Invalidate on this control after inserting the tab, so with a null control the
        /// tab is already stored when Add throws.
        /// </summary>
        public TabsCollection(SmartTabsControls.TabsCtrl Control)
        {
            this.Control = Control;
        }

        public SmartTabsControls.TabProperties this[int Index]
        {
            get
            {
                // An out-of-range index throws ArgumentOutOfRangeException from the underlying
                // list.
                return ((TabProperties)(List[Index]));
            }
        }

        public bool Contains(SmartTabsControls.TabProperties Pan)
        {
            return List.Contains(Pan);
        }

        public int Add(SmartTabsControls.TabProperties Pan)
        {
            var a = List.Add(Pan);
            Control.Invalidate();
            return a;
        }

        public void Remove(SmartTabsControls.TabProperties Pan)
        {
            List.Remove(Pan);
        }
    }
}
