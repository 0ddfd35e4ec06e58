/*
 * Gives TreePanelsCtrl a design-time designer and a typed list of its PageContainer pages. The
 * designer sends left-button releases to the control and stores the mouse position on each move.
 * Adding a page attaches it to the owning control and repaints. Removing a page detaches it and
 * rebuilds the tree through CreateTree.
 */
using System;
using System.Windows.Forms.Design;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Collections;
using System.Windows.Forms.Design.Behavior;

namespace MiscCtrl
{
    internal class PageContainerCollectionControlDesigner : ParentControlDesigner
    {


        private const int WM_LBUTTONUP = 514;
        private const int WM_PAINT = 15;
        private const int WM_LBUTTONDOWN = 513;
        private const int WM_MOUSEMOVE = 512;
        private const int WM_MOVING = 534;

        TreePanelsCtrl MyControl;
        Point MPoint;


        public override void Initialize(IComponent component)
        {
            base.Initialize(component);
            // The cast throws InvalidCastException if the designer is attached to any other
            // component type.
            MyControl = (TreePanelsCtrl)component;
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

        }
        protected override void OnMouseEnter()
        {
            MyControl.Cursor = Cursors.Default;
        }
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_LBUTTONUP:
                    // The control gets the current button state and the cursor position in screen
                    // coordinates; base.WndProc still runs afterwards, so default designer
                    // handling follows.
                    MyControl.OnCommandCtrlMouseDown(Control.MouseButtons, Control.MousePosition.X, Control.MousePosition.Y);
                    break;
                case WM_MOUSEMOVE:


                    MPoint = MyControl.PointToClient(Control.MousePosition);
                    break;
            }
            base.WndProc(ref m);
        }


    }
    public class PageContainerCollection : CollectionBase
    {
        private TreePanelsCtrl Control;

        public PageContainerCollection(TreePanelsCtrl Control)
        {
            this.Control = Control;
        }



        public PageContainer this[int Index]
        {
            get
            {
                return (PageContainer)List[Index];
            }
        }



        public bool Contains(PageContainer Pan)
        {
            return List.Contains(Pan);
        }

        public int Add(PageContainer Pan)
        {
            int i = List.Add(Pan);

            // Setting Parent as well as the owner reference hosts the page inside the control; a
            // null page is rejected by List.Add before this line.
            Pan.Control = Control;
            Pan.Parent = Control;

            Control.Invalidate();

            return i;
        }


        public void Remove(PageContainer Pan)
        {
            List.Remove(Pan);
            Pan.Control = null;

            // CollectionBase throws ArgumentException when the page is not in the list, so the
            // detach and rebuild run only for current members.
            Control.CreateTree();
        }

    }
}
