using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Liste dont chaque item a un identifiant, une couleur de texte et une couleur de fond,
    /// dessinée en pastille devant le libellé (sauf pour l'item NotDrawId).
    /// </summary>
    [ToolboxBitmap(typeof(ComboBox))]
    public class ColoredItemComboBox : ComboBox
    {
        /// <summary>Item de la liste.</summary>
        public class ItemObject
        {
            public int Id;
            public string Text;
            public Color TextColor;
            public Color BackgroundColor;

            public ItemObject(int aId, string aText, Color aTextColor, Color aBackgroundColor)
            {
                Id = aId;
                Text = aText;
                TextColor = aTextColor;
                BackgroundColor = aBackgroundColor;
            }

            public override string ToString()
            {
                return Text;
            }
        }

        private int _NotDrawId = -1;
        private bool _ShowTextColor = true;
        private Color _BorderColor = Color.White;

        public ColoredItemComboBox() : base()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        [Description("Identifiant de l'item dessiné sans pastille de couleur")]
        public int NotDrawId
        {
            get { return _NotDrawId; }
            set { _NotDrawId = value; Invalidate(); }
        }

        [Description("Le libellé prend la couleur de texte de l'item")]
        public bool ShowTextColor
        {
            get { return _ShowTextColor; }
            set { _ShowTextColor = value; Invalidate(); }
        }

        [Description("Couleur de la bordure de la pastille")]
        public Color BorderColor
        {
            get { return _BorderColor; }
            set { _BorderColor = value; Invalidate(); }
        }

        public int Add(int aId, string aText, Color aTextColor, Color aBackgroundColor)
        {
            return Items.Add(new ItemObject(aId, aText, aTextColor, aBackgroundColor));
        }

        /// <summary>Index de l'item d'identifiant aId, -1 s'il n'existe pas.</summary>
        public int IndexOfId(int aId)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                ItemObject lItem = Items[i] as ItemObject;
                if (lItem != null && lItem.Id == aId)
                    return i;
            }
            return -1;
        }

        /// <summary>Item sélectionné, null sans sélection.</summary>
        public ItemObject SelectedItemObject()
        {
            return SelectedItem as ItemObject;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= Items.Count)
                return;
            ItemObject lItem = Items[e.Index] as ItemObject;
            string lText = lItem != null ? lItem.Text : Items[e.Index].ToString();
            Rectangle lTextRect = e.Bounds;
            if (lItem != null && lItem.Id != _NotDrawId)
            {
                Rectangle lRect = new Rectangle(e.Bounds.Left + 2, e.Bounds.Top + 2, e.Bounds.Height * 2, e.Bounds.Height - 5);
                using (SolidBrush lBrush = new SolidBrush(lItem.BackgroundColor))
                    e.Graphics.FillRectangle(lBrush, lRect);
                using (Pen lPen = new Pen(_BorderColor))
                    e.Graphics.DrawRectangle(lPen, lRect);
                lTextRect = new Rectangle(lRect.Right + 4, e.Bounds.Top, e.Bounds.Width - lRect.Width - 6, e.Bounds.Height);
            }
            Color lColor = e.ForeColor;
            if (_ShowTextColor && lItem != null && (e.State & DrawItemState.Selected) == 0)
                lColor = lItem.TextColor;
            TextRenderer.DrawText(e.Graphics, lText, e.Font, lTextRect, lColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            e.DrawFocusRectangle();
        }
    }
}
