/*
 * Defines the entry type listed by a location-level selector control, and a typed collection of
 * those entries. Each Item holds an integer id, display text and an image. The collection is tied
 * at construction to one SelectLocationLevelCtrl and asks it to repaint after each Add.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace MiscCtrl
{
    //------------------------------------------------------------------------------------------------------------------
    public class SelectLocationLevelObject
    {
        //------------------------------------------------------------------------------------

        public class Item
        {
            private int _Id = -1;
            private string _Text = "";
            private System.Drawing.Image _Image;

            public int Id
            {
                get { return _Id; }
                set { _Id = value; }
            }

            public string Text
            {
                get { return _Text; }
                set { _Text = value; }
            }

            public System.Drawing.Image Image
            {
                get { return _Image; }
                set { _Image = value; }
            }

            public Item(int aId, string aText, System.Drawing.Image aImage)
            {
                _Id = aId;
                _Text = aText;
                _Image = aImage;
            }
        }

        //------------------------------------------------------------------------------------

        public class ItemsCollection : System.Collections.CollectionBase
        {
            /// <summary>
            /// Owning control that Add invalidates; if null, Add throws after the item is already
            /// stored.
            /// </summary>
            private SelectLocationLevelCtrl Control;

            public ItemsCollection(SelectLocationLevelCtrl Control)
            {
                this.Control = Control;
            }

            public Item this[int Index]
            {
                // Read-only: reading an index outside 0 to Count-1 throws
                // ArgumentOutOfRangeException.
                get { return (Item)List[Index]; }
            }

            public bool Contains(Item Obj)
            {
                // Item does not override Equals, so only the same instance matches, not an equal
                // Id and Text.
                return List.Contains(Obj);
            }

            public int Add(Item Obj)
            {
                // Returns the new entry's zero-based index, e.g. 0 for the first; duplicates are
                // accepted.
                int Result = List.Add(Obj);
                this.Control.Invalidate();
                return Result;
            }

            public void Remove(Item Obj)
            {
                // The underlying CollectionBase throws ArgumentException when the item is not
                // present.
                List.Remove(Obj);
            }
        }
        //------------------------------------------------------------------------------------
    }
}
