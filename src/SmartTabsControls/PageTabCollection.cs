/*
 * Typed list of PageTab owned by one TabsPanels. Add links each page to that control as owner and
 * parent and then repaints it. MoveTo reorders pages in place.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

namespace SmartTabsControls
{
    public class PageTabCollection : CollectionBase
    {
        private TabsPanels Control;

        public PageTabCollection(TabsPanels Control)
        {
            this.Control = Control;
        }

        public PageTab this[int Index]
        {
            get
            {
                return (PageTab)List[Index];
            }
        }

        public bool Contains(PageTab Pan) 
        {
            return List.Contains(Pan);
        }

        /// <summary>
        /// Returns the index from the underlying list and invalidates the owner so the new tab is
        /// drawn.
        /// </summary>
        public int Add(PageTab Pan)
        {
            int P = List.Add(Pan);
            Pan.Control = Control;
            Pan.Parent = Control;
            Control.Invalidate();
            return P;
        }

        public void Remove(PageTab Pan)
        {
            List.Remove(Pan);
            Pan.Control = null;
        }

        /// <summary>
        /// Moves the page at Index to NewIndex by inserting a copy and then deleting the old entry.
        /// With [A,B,C], MoveTo(0,2) inserts at 3 to give [A,B,C,A] and removes index 0, leaving
        /// [B,C,A]. MoveTo(2,0) gives [C,A,B,C] and removes index 3, leaving [C,A,B].
        /// </summary>
        public void MoveTo(int Index, int NewIndex)
        {
            if (Index != NewIndex)
            {
                List.Insert(NewIndex < Index ? NewIndex : NewIndex + 1, List[Index]);
                if (NewIndex < Index)
                    List.RemoveAt(Index + 1);
                else
                    List.RemoveAt(Index);
            }
        }
    }
}
