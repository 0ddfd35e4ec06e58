using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Liste de couleurs nommées (pastille + libellé). Un double-clic change la couleur, le menu
    /// contextuel rend la couleur par défaut. Les couleurs se lisent et s'écrivent au format
    /// &lt;Columns&gt;&lt;Column name='X'&gt;&lt;Data&gt;a;r;g;b&lt;/Data&gt;&lt;/Column&gt;…&lt;/Columns&gt;.
    /// </summary>
    public partial class ColorGridListCtrl : UserControl
    {
        private ColorGridObject.Collection _Items;
        private string _DefaultColorsXmlString = "";
        private Color _ColorsBorderColor = Color.DimGray;

        public ColorGridListCtrl()
        {
            _Items = new ColorGridObject.Collection(this);
            InitializeComponent();
        }

        [Description("Couleurs de la liste")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColorGridObject.Collection Items
        {
            get { return _Items; }
        }

        [Description("Couleurs par défaut (XML)")]
        public string DefaultColorsXmlString
        {
            get { return _DefaultColorsXmlString; }
            set { _DefaultColorsXmlString = value ?? ""; }
        }

        [Description("Couleur de la bordure des pastilles")]
        public Color ColorsBorderColor
        {
            get { return _ColorsBorderColor; }
            set { _ColorsBorderColor = value; List_Colors.Invalidate(); }
        }

        [Description("Couleur de fond de la liste")]
        public Color ListBackgroundColor
        {
            get { return List_Colors.BackColor; }
            set { List_Colors.BackColor = value; }
        }

        /// <summary>
        /// Lit les couleurs de aXmlString ; une couleur absente est prise dans aDefaultXmlString,
        /// qui devient le XML des couleurs par défaut.
        /// </summary>
        public void FromXmlString(string aXmlString, string aDefaultXmlString)
        {
            DefaultColorsXmlString = aDefaultXmlString;
            foreach (ColorGridObject.Item lItem in _Items)
            {
                Color lColor = lItem.Color;
                if (!XmlLib.Colors.Get(aXmlString ?? "", lItem.Name, ref lColor))
                    XmlLib.Colors.Get(_DefaultColorsXmlString, lItem.Name, ref lColor);
                lItem.Color = lColor;
            }
            List_Colors.Invalidate();
        }

        /// <summary>Couleurs de la liste au format XML.</summary>
        public string ToXmlString()
        {
            StringBuilder lXml = new StringBuilder("<Columns>");
            foreach (ColorGridObject.Item lItem in _Items)
                lXml.Append("<Column name='" + lItem.Name + "'><Data>" + lItem.Color.A + ";" + lItem.Color.R + ";" + lItem.Color.G + ";" + lItem.Color.B + "</Data></Column>");
            lXml.Append("</Columns>");
            return lXml.ToString();
        }

        internal void RefreshList()
        {
            if (List_Colors == null)
                return;
            int lIndex = List_Colors.SelectedIndex;
            List_Colors.BeginUpdate();
            List_Colors.Items.Clear();
            foreach (ColorGridObject.Item lItem in _Items)
                List_Colors.Items.Add(lItem);
            if (lIndex < List_Colors.Items.Count)
                List_Colors.SelectedIndex = lIndex;
            List_Colors.EndUpdate();
        }

        private ColorGridObject.Item SelectedItem
        {
            get { return List_Colors.SelectedItem as ColorGridObject.Item; }
        }

        private void List_Colors_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= List_Colors.Items.Count)
                return;
            ColorGridObject.Item lItem = (ColorGridObject.Item)List_Colors.Items[e.Index];
            Rectangle lRect = new Rectangle(e.Bounds.Left + 3, e.Bounds.Top + 3, 30, e.Bounds.Height - 7);
            using (SolidBrush lBrush = new SolidBrush(lItem.Color))
                e.Graphics.FillRectangle(lBrush, lRect);
            using (Pen lPen = new Pen(_ColorsBorderColor))
                e.Graphics.DrawRectangle(lPen, lRect);
            Rectangle lTextRect = new Rectangle(lRect.Right + 6, e.Bounds.Top, e.Bounds.Width - lRect.Width - 12, e.Bounds.Height);
            TextRenderer.DrawText(e.Graphics, lItem.Title, e.Font, lTextRect, e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            e.DrawFocusRectangle();
        }

        private void List_Colors_DoubleClick(object sender, EventArgs e)
        {
            ColorGridObject.Item lItem = SelectedItem;
            if (lItem == null)
                return;
            using (ColorDialog lDlg = new ColorDialog())
            {
                lDlg.Color = lItem.Color;
                lDlg.FullOpen = true;
                if (lDlg.ShowDialog(this) == DialogResult.OK)
                {
                    // La transparence de la couleur est gardée.
                    lItem.Color = Color.FromArgb(lItem.Color.A, lDlg.Color);
                    List_Colors.Invalidate();
                }
            }
        }

        private void Menu_Default_Click(object sender, EventArgs e)
        {
            ColorGridObject.Item lItem = SelectedItem;
            if (lItem == null)
                return;
            Color lColor = lItem.Color;
            if (XmlLib.Colors.Get(_DefaultColorsXmlString, lItem.Name, ref lColor))
            {
                lItem.Color = lColor;
                List_Colors.Invalidate();
            }
        }

        private void Menu_AllDefault_Click(object sender, EventArgs e)
        {
            FromXmlString("", _DefaultColorsXmlString);
        }
    }
}
