using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GfxLib;
using static GfxLib.Draw;
using static GfxLib.Misc;
using static GfxLib.Screen;
using static GfxLib.Screen.Scale;

namespace MiscCtrl
{
    [ToolboxBitmap(typeof(ComboBox))]
    public class ModComboBox : ComboBox
    {
        [Description("Lien avec un controle ImageList")]
        private ImageList imageList;
        [Description("Lecture seule")]
        private bool _ReadOnly = default(bool);
        [Description("Texte si aucune sélection")]
        private string _NoSelectionText = "Sélectionnez ...";
        [Description("Couleur du texte si aucune sélection")]
        private Color _NoSelectionTextColor = Color.FromArgb(80, 0, 0, 0);
        [Description("Forcer le texte 'NoSelectionText' si la sélection est une chaine vide")]
        private bool _NoSelectionTextIfEmpty = default(bool);
        /// <summary>Pour une liste image/libellé</summary>
        public ImageList ImageList
        {
            get
            {
                return imageList;
            }
            set
            {
                imageList = value;
            }
        }

        public bool ReadOnly
        {
            get
            {
                return _ReadOnly;
            }
            set
            {
                _ReadOnly = value;
            }
        }

        public string NoSelectionText
        {
            get
            {
                return _NoSelectionText;
            }
            set
            {
                _NoSelectionText = value;
            }
        }

        public bool NoSelectionTextIfEmpty
        {
            get
            {
                return _NoSelectionTextIfEmpty;
            }
            set
            {
                _NoSelectionTextIfEmpty = value;
            }
        }

        public Color NoSelectionTextColor
        {
            get
            {
                return _NoSelectionTextColor;
            }
            set
            {
                _NoSelectionTextColor = value;
            }
        }

        private void InitializeComponent()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
        }

        public ModComboBox() : base()
        {
            InitializeComponent();
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index != -1)
            {
                var _BackColor = BackColor;
                var _ForeColor = Color.Black;
                if ((e.State & DrawItemState.Selected) != 0 && (e.State & DrawItemState.ComboBoxEdit) == 0)
                {
                    _BackColor = SystemColors.Highlight;
                    _ForeColor = SystemColors.HighlightText;
                }

                if (ReadOnly == true)
                {
                    _BackColor = Color.WhiteSmoke;
                }

                e.Graphics.FillRectangle(new SolidBrush(_BackColor), e.Bounds);
                System.Drawing.Image _Img = null;
                if (Items[e.Index].GetType() == Type.GetType("MiscCtrl.ModComboBoxItem"))
                {
                    if (((ModComboBoxItem)Items[e.Index]).ImageIndex != -1)
                    {
                        _Img = ImageList.Images[((ModComboBoxItem)Items[e.Index]).ImageIndex];
                        var _Rect = new Rectangle(Convert.ToInt32(e.Bounds.Left + GfxLib.Screen.Scale.Factor.ToInt(2)), e.Bounds.Top, Convert.ToInt32(e.Bounds.Height), Convert.ToInt32(e.Bounds.Height));
                        e.Graphics.DrawImage(_Img, _Rect);
                    }
                }

                var _TextRect = e.Bounds;
                if (_Img != null)
                {
                    _TextRect = new Rectangle(Convert.ToInt32(e.Bounds.Left + e.Bounds.Height + GfxLib.Screen.Scale.Factor.ToInt(2)), e.Bounds.Top, Convert.ToInt32(e.Bounds.Width), Convert.ToInt32(e.Bounds.Height));
                }

                string _Job = "";
                if (Items[e.Index].GetType() == Type.GetType("MiscCtrl.ModComboBoxItem"))
                {
                    _Job = ((ModComboBoxItem)Items[e.Index]).Text;
                }
                else
                {
                    _Job = Items[e.Index].ToString();
                }

                GfxLib.Draw.TextRectWithShadow(e.Graphics, _Job, new Font(e.Font.Name, (float)GfxLib.Screen.Scale.Factor.ToInt((int)(e.Font.Size + (e.Font.Size == 8.0f ? 0.5f : 0))), e.Font.Style), _ForeColor, Color.FromArgb(0, 0, 0, 0), 0, _TextRect, ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            }
            else
            {
                e.Graphics.FillRectangle(new SolidBrush(BackColor), e.Bounds);
                GfxLib.Draw.TextRectWithShadow(e.Graphics, NoSelectionText, new Font(e.Font.Name, (float)GfxLib.Screen.Scale.Factor.ToInt((int)(e.Font.Size + (e.Font.Size == 8.0f ? 0.5f : 0))), FontStyle.Regular), NoSelectionTextColor, Color.FromArgb(0, 0, 0, 0), 0, e.Bounds, ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            }
        }
    }
}
