using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace MiscCtrl
{
    /// <summary>Objets de la liste de couleurs ColorGridListCtrl.</summary>
    public class ColorGridObject
    {
        /// <summary>Couleur nommée : Name est la clé du XML, Title le libellé affiché.</summary>
        public class Item
        {
            private Color _Color = Color.Blue;
            private string _Name = "";
            private string _Title = "";

            public Color Color { get { return _Color; } set { _Color = value; } }
            public string Name { get { return _Name; } set { _Name = value; } }
            public string Title { get { return _Title; } set { _Title = value; } }

            public override string ToString()
            {
                return _Title;
            }
        }

        /// <summary>Liste des items : chaque changement est redessiné par le contrôle.</summary>
        public class Collection : Collection<Item>
        {
            private readonly ColorGridListCtrl Owner;

            public Collection(ColorGridListCtrl aOwner)
            {
                Owner = aOwner;
            }

            protected override void InsertItem(int index, Item item)
            {
                base.InsertItem(index, item);
                Owner.RefreshList();
            }

            protected override void SetItem(int index, Item item)
            {
                base.SetItem(index, item);
                Owner.RefreshList();
            }

            protected override void RemoveItem(int index)
            {
                base.RemoveItem(index);
                Owner.RefreshList();
            }

            protected override void ClearItems()
            {
                base.ClearItems();
                Owner.RefreshList();
            }
        }
    }
}
