/*
 * Draws a feature-comparison table: a header row with up to four version titles to the right of an
 * empty feature-name cell, then one row per entry in Items. Each row shows the feature text and,
 * for each visible version, a check image that is greyed when that version's flag is false.
 * OnPaint lays out cells by accumulating x across columns and y down rows, using FeatureWidth for
 * the first column, VersionTitleSize for every version cell and RowsHeight as the row step. A
 * hidden version loses its column entirely, and the later columns shift left. The nested
 * Item.Object holds one row's four flags and text, and Item.Collection is the list exposed and
 * serialized as Items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace MiscCtrl
{
    /// <summary>
    /// ParentControlDesigner makes the control accept child controls dropped onto it in the Windows
    /// Forms designer.
    /// </summary>
    [Designer (typeof(ParentControlDesigner))]
    public class VersionsCompareViewer : UserControl
    {

        [Description ("")]
        private Item.Collection _Items;
        private bool IsLoading;

        /// <summary>
        /// These styles make OnPaint own the whole surface with double buffering and repaint on
        /// resize. TabStop lets the control take focus by tabbing.
        /// </summary>
        public VersionsCompareViewer()
        {
            SetStyle (ControlStyles.AllPaintingInWmPaint, true);
            SetStyle (ControlStyles.DoubleBuffer, true);
            SetStyle (ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle (ControlStyles.ResizeRedraw, true);
            SetStyle (ControlStyles.Selectable, true);
            SetStyle (ControlStyles.SupportsTransparentBackColor, true);
            SetStyle (ControlStyles.UserPaint, true);
            TabStop = true;
            _Items = new Item.Collection();
        }

        /// <summary>
        /// Calling OnResize invalidates the control, so the first paint after loading uses the
        /// final size.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            OnResize(e);
            IsLoading = true;
        }

        /// <summary>
        /// Content serialization makes the designer write each row into the generated code and fill
        /// the existing collection, instead of assigning a new collection object.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Item.Collection Items
        {
            get
            {
                return _Items;
            }
            set
            {
                // Refresh repaints at once rather than queuing a paint as Invalidate does.
                _Items = value;
                Refresh();
            }
        }

        [Description("Qualité du texte")]
        private System.Drawing.Text.TextRenderingHint _TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

        [Browsable(true)]
        public System.Drawing.Text.TextRenderingHint TextRendering
        {
            get { return _TextRendering; }
            set
            {
                _TextRendering = value;
                if (!DesignMode)
                {
                    Refresh();
                }
            }
        }

        [Description("Version 1 Visible")]
        private bool _Version1Visible = true;

        /// <summary>
        /// The visibility and title setters here do not invalidate. A change shows at the next
        /// repaint, such as after a resize or an Items assignment. Visibility decides both whether
        /// a header cell is drawn and whether that column exists in every row.
        /// </summary>
        [Browsable(true)]
        public bool Version1Visible
        {
            get { return _Version1Visible; }
            set
            {
                _Version1Visible = value;
            }
        }

        [Description("Titre de la version 1")]
        private string _Version1Title = "Basic";

        [Browsable(true)]
        public string Version1Title
        {
            get { return _Version1Title; }
            set
            {
                _Version1Title = value;
            }
        }

        [Description("Version 2 Visible")]
        private bool _Version2Visible = true;

        [Browsable(true)]
        public bool Version2Visible
        {
            get { return _Version2Visible; }
            set
            {
                _Version2Visible = value;
            }
        }

        [Description("Titre de la version 2")]
        private string _Version2Title = "Premium";

        [Browsable(true)]
        public string Version2Title
        {
            get { return _Version2Title; }
            set
            {
                _Version2Title = value;
            }
        }

        [Description("Version 3 Visible")]
        private bool _Version3Visible = true;

        [Browsable(true)]
        public bool Version3Visible
        {
            get { return _Version3Visible; }
            set
            {
                _Version3Visible = value;
            }
        }

        [Description("Titre de la version 3")]
        private string _Version3Title = "Professional";

        [Browsable(true)]
        public string Version3Title
        {
            get { return _Version3Title; }
            set
            {
                _Version3Title = value;
            }
        }

        [Description("Version 4 Visible")]
        private bool _Version4Visible = true;

        [Browsable(true)]
        public bool Version4Visible
        {
            get { return _Version4Visible; }
            set
            {
                _Version4Visible = value;
            }
        }

        [Description("Titre de la version 4")]
        private string _Version4Title = "Ultimate";

        [Browsable(true)]
        public string Version4Title
        {
            get { return _Version4Title; }
            set
            {
                _Version4Title = value;
            }
        }

        [Description("Epaisseur de l'ombre du texte du titre des versions")]
        private Size _VersionTitleSize = new Size(100, 30);

        /// <summary>
        /// Width sets the width of every version column, and height sets the header row height.
        /// Check cells in item rows reuse this same size, not RowsHeight. The getter returns the
        /// value converted by GfxLib.Screen.Scale.Factor.ToSize.
        /// </summary>
        [Browsable(true)]
        public Size VersionTitleSize
        {
            get { return GfxLib.Screen.Scale.Factor.ToSize(_VersionTitleSize); }
            set
            {
                _VersionTitleSize = value;
                Invalidate();
            }
        }

        [Description("Qualité du texte du titre des versions")]
        private System.Drawing.Text.TextRenderingHint _VersionTitleRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

        [Browsable(true)]
        public System.Drawing.Text.TextRenderingHint VersionTitleRendering
        {
            get { return _VersionTitleRendering; }
            set
            {
                _VersionTitleRendering = value;
                Invalidate();
            }
        }

        [Description("Police du texte du titre des versions")]
        private System.Drawing.Font _VersionTitleFont = new Font("Arial", 8, FontStyle.Bold);

        [Browsable(true)]
        public System.Drawing.Font VersionTitleFont
        {
            // Each read returns a font produced by GfxLib.Screen.Scale.Factor.ToFont from the
            // stored font. OnPaint reads it once per visible header cell.
            get { return GfxLib.Screen.Scale.Factor.ToFont(_VersionTitleFont); }
            set
            {
                _VersionTitleFont = value;
                Invalidate();
            }
        }

        [Description("Couleur du texte du titre des versions")]
        private Color _VersionTitleColor = Color.Black;

        [Browsable(true)]
        public Color VersionTitleColor
        {
            get { return _VersionTitleColor; }
            set
            {
                _VersionTitleColor = value;
                Invalidate();
            }
        }

        [Description("Couleur du texte du titre des versions")]
        private Color _VersionTitleShadowColor = Color.FromArgb(40, 0, 0, 0);

        [Browsable(true)]
        public Color VersionTitleShadowColor
        {
            get { return _VersionTitleShadowColor; }
            set
            {
                _VersionTitleShadowColor = value;
                Invalidate();
            }
        }

        [Description("Epaisseur de l'ombre du texte du titre des versions")]
        private int _VersionTitleShadowDepth = 1;

        [Browsable(true)]
        public int VersionTitleShadowDepth
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_VersionTitleShadowDepth); }
            set
            {
                _VersionTitleShadowDepth = value;
                Invalidate();
            }
        }

        [Description("Qualité du texte des caractéristiques")]
        private System.Drawing.Text.TextRenderingHint _FeatureTextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

        [Browsable(true)]
        public System.Drawing.Text.TextRenderingHint FeatureTextRendering
        {
            get { return _FeatureTextRendering; }
            set
            {
                _FeatureTextRendering = value;
                Invalidate();
            }
        }

        [Description("Police du texte des caractéristiques")]
        private System.Drawing.Font _FeatureTextFont = new Font("Arial", 8, FontStyle.Bold);

        [Browsable(true)]
        public System.Drawing.Font FeatureTextFont
        {
            get { return GfxLib.Screen.Scale.Factor.ToFont(_FeatureTextFont); }
            set
            {
                _FeatureTextFont = value;
                Invalidate();
            }
        }

        [Description("Couleur du texte des caractéristiques")]
        private Color _FeatureTextColor = Color.Black;

        [Browsable(true)]
        public Color FeatureTextColor
        {
            get { return _FeatureTextColor; }
            set
            {
                _FeatureTextColor = value;
                Invalidate();
            }
        }

        [Description("Couleur du texte des caractéristiques")]
        private Color _FeatureTextShadowColor = Color.FromArgb(40, 0, 0, 0);

        [Browsable(true)]
        public Color FeatureTextShadowColor
        {
            get { return _FeatureTextShadowColor; }
            set
            {
                _FeatureTextShadowColor = value;
                Invalidate();
            }
        }

        [Description("Epaisseur de l'ombre du texte des caractéristiques")]
        private int _FeatureTextShadowDepth = 1;

        [Browsable(true)]
        public int FeatureTextShadowDepth
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_FeatureTextShadowDepth); }
            set
            {
                _FeatureTextShadowDepth = value;
                Invalidate();
            }
        }

        [Description("Largeur de la colonne des caractéristiques")]
        private int _FeatureWidth = 150;

        /// <summary>
        /// Width of the left column, converted through GfxLib.Screen.Scale.Factor.ToInt. It is also
        /// the x position where the first visible version column begins, both in the header and in
        /// every row.
        /// </summary>
        [Browsable(true)]
        public int FeatureWidth
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_FeatureWidth); }
            set
            {
                _FeatureWidth = value;
                Invalidate();
            }
        }

        [Description("Hauteur des lignes")]
        private int _RowsHeight = 40;

        /// <summary>
        /// Vertical step between item rows. The check image is still centred within a
        /// VersionTitleSize.Height cell at the top of the row. With the defaults, that is a
        /// 30-pixel cell inside a 40-pixel row.
        /// </summary>
        [Browsable(true)]
        public int RowsHeight
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_RowsHeight); }
            set
            {
                _RowsHeight = value;
                Invalidate();
            }
        }

        [Description("Couleur des lignes horizontales")]
        private Color _HorizontalLinesColor = Color.Black;

        [Browsable(true)]
        public Color HorizontalLinesColor
        {
            get { return _HorizontalLinesColor; }
            set
            {
                _HorizontalLinesColor = value;
                Invalidate();
            }
        }

        [Description("Image case à cocher")]
        private Bitmap _CheckImage;

        /// <summary>
        /// When this is null, DrawCheckImg draws nothing, so rows show only their feature text. The
        /// setter does not invalidate.
        /// </summary>
        [Browsable(true)]
        public Bitmap CheckImage
        {
            get { return _CheckImage; }
            set
            {
                _CheckImage = value;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }

        /// <summary>
        /// Centres the image in _Rect at its converted size. When _Checked is false, it draws the
        /// image returned by GfxLib.Images.GrayScale instead. The destination size always comes
        /// from CheckImage itself. For example, a 100x30 cell at (150, 30) with a 16x16 converted
        /// image gives the rectangle (192, 37, 16, 16).
        /// </summary>
        private void DrawCheckImg(Graphics g, Rectangle _Rect, bool _Checked)
        {
            if (CheckImage != null)
            {
                Image img = CheckImage;
                if (_Checked == false)
                {
                    img = GfxLib.Images.GrayScale(img, -100);
                }
                Rectangle r = new Rectangle(_Rect.Left + (_Rect.Width - GfxLib.Screen.Scale.Factor.ToInt(CheckImage.Width)) / 2, _Rect.Top + (_Rect.Height - GfxLib.Screen.Scale.Factor.ToInt(CheckImage.Height)) / 2, GfxLib.Screen.Scale.Factor.ToInt(CheckImage.Width), GfxLib.Screen.Scale.Factor.ToInt(CheckImage.Height));
                g.DrawImage(img, r);
            }
        }

        /// <summary>
        /// The header and the rows share the x and y counters. Each column is placed by adding
        /// widths in the same fixed order of versions 1 to 4, so header cells and check cells line
        /// up.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {

            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            SuspendLayout();
            int x = 0;
            int y = 0;

            // The header starts past the feature column, leaving that header cell blank. With the
            // defaults and all versions visible, version columns start at x = 150, 250, 350 and
            // 450.
            x += FeatureWidth;

            if (Version1Visible)
            {
                GfxLib.Draw.TextRectWithShadow(e.Graphics, Version1Title, VersionTitleFont, VersionTitleColor, VersionTitleShadowColor, VersionTitleShadowDepth, new Rectangle(x, y, VersionTitleSize.Width, VersionTitleSize.Height), ContentAlignment.MiddleCenter, VersionTitleRendering);
                x += VersionTitleSize.Width;
            }
            if (Version2Visible)
            {
                GfxLib.Draw.TextRectWithShadow(e.Graphics, Version2Title, VersionTitleFont, VersionTitleColor, VersionTitleShadowColor, VersionTitleShadowDepth, new Rectangle(x, y, VersionTitleSize.Width, VersionTitleSize.Height), ContentAlignment.MiddleCenter, VersionTitleRendering);
                x += VersionTitleSize.Width;
            }
            if (Version3Visible)
            {
                GfxLib.Draw.TextRectWithShadow(e.Graphics, Version3Title, VersionTitleFont, VersionTitleColor, VersionTitleShadowColor, VersionTitleShadowDepth, new Rectangle(x, y, VersionTitleSize.Width, VersionTitleSize.Height), ContentAlignment.MiddleCenter, VersionTitleRendering);
                x += VersionTitleSize.Width;
            }
            if (Version4Visible)
            {
                GfxLib.Draw.TextRectWithShadow(e.Graphics, Version4Title, VersionTitleFont, VersionTitleColor, VersionTitleShadowColor, VersionTitleShadowDepth, new Rectangle(x, y, VersionTitleSize.Width, VersionTitleSize.Height), ContentAlignment.MiddleCenter, VersionTitleRendering);
                x += VersionTitleSize.Width;
            }

            // The header line sits at y = VersionTitleSize.Height, which is 30 by default. Every
            // horizontal line spans the full control width, however many columns are visible.
            y += VersionTitleSize.Height;
            e.Graphics.DrawLine(new Pen(HorizontalLinesColor), 0, y, Width, y);

            // With no items, only the header titles and the line under them are drawn.
            if (Items.Count > 0)
            {
                for (var i = 0; i <= Items.Count - 1; i++)
                {

                    // x is reset at the start of each row so its cells line up under the header
                    // columns.
                    x = 0;
                    // The feature text is left-aligned in a FeatureWidth by RowsHeight cell, which
                    // is taller than the check cells beside it.
                    GfxLib.Draw.TextRectWithShadow(e.Graphics, Items[i].Text, FeatureTextFont, FeatureTextColor, FeatureTextShadowColor, FeatureTextShadowDepth, new Rectangle(x, y, FeatureWidth, RowsHeight), ContentAlignment.MiddleLeft, VersionTitleRendering);
                    x += FeatureWidth;

                    if (Version1Visible)
                    {
                        // Each visible version reads the matching flag of the row. The checks and
                        // their order mirror the header, so a hidden version skips its cell here
                        // too.
                        DrawCheckImg(e.Graphics, new Rectangle(x, y, VersionTitleSize.Width, VersionTitleSize.Height), Items[i].Version1);
                        x += VersionTitleSize.Width;
                    }

                    if (Version2Visible)
                    {
                        DrawCheckImg(e.Graphics, new Rectangle(x, y, VersionTitleSize.Width, VersionTitleSize.Height), Items[i].Version2);
                        x += VersionTitleSize.Width;
                    }

                    if (Version3Visible)
                    {
                        DrawCheckImg(e.Graphics, new Rectangle(x, y, VersionTitleSize.Width, VersionTitleSize.Height), Items[i].Version3);
                        x += VersionTitleSize.Width;
                    }

                    if (Version4Visible)
                    {
                        DrawCheckImg(e.Graphics, new Rectangle(x, y, VersionTitleSize.Width, VersionTitleSize.Height), Items[i].Version4);
                        x += VersionTitleSize.Width;
                    }

                    // Rows advance by RowsHeight. With the defaults, the first rows span y = 30 to
                    // 70 and 70 to 110, each with a line at its bottom edge.
                    y += RowsHeight;
                    e.Graphics.DrawLine(new Pen(HorizontalLinesColor), 0, y, Width, y);


                }
            }

            ResumeLayout(true);

        }

        #region "--------- Classes ---------"

        /// <summary>
        /// A container that groups the row type and its list. It declares no members of its own.
        /// </summary>
        public class Item
        {

            /// <summary>
            /// One comparison row: four version flags, each true by default, and the feature text
            /// drawn in the first column.
            /// </summary>
            public class Object
            {

                [Description("Première version")]
                private bool _Version1 = true;

                public bool Version1
                {
                    get { return _Version1; }
                    set
                    {
                        _Version1 = value;
                    }
                }

                [Description("Deuxième version")]
                private bool _Version2 = true;

                public bool Version2
                {
                    get { return _Version2; }
                    set
                    {
                        _Version2 = value;
                    }
                }

                [Description("Troisième version")]
                private bool _Version3 = true;

                public bool Version3
                {
                    get { return _Version3; }
                    set
                    {
                        _Version3 = value;
                    }
                }

                [Description("Quatrième version")]
                private bool _Version4 = true;

                public bool Version4
                {
                    get { return _Version4; }
                    set
                    {
                        _Version4 = value;
                    }
                }

                [Description("Texte de caractéristique")]
                [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
                private string _Text = "";

                /// <summary>
                /// MultilineStringEditor lets Text be entered over several lines in the property
                /// grid.
                /// </summary>
                [Editor(typeof(MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
                public string Text
                {
                    get { return _Text; }
                    set
                    {
                        _Text = value;
                    }
                }

                /// <summary>
                /// Read-only. It returns Text, so it changes whenever Text does.
                /// </summary>
                [Description("Nom de l'objet")]
                public string Name
                {
                    get
                    {
                        return Text;
                    }
                }

                /// <summary>
                /// Leaves all four flags true and Text empty.
                /// </summary>
                public Object()
                {
                }

                /// <summary>
                /// The parameter names shadow the fields, so each right-hand side is a parameter
                /// and the values are written through the property setters.
                /// </summary>
                public Object(bool _Version1, bool _Version2, bool _Version3, bool _Version4, string _Text)
                {
                    Version1 = _Version1;
                    Version2 = _Version2;
                    Version3 = _Version3;
                    Version4 = _Version4;
                    Text = _Text;
                }


            }

            /// <summary>
            /// A List&lt;Object&gt;, so indexing, Count and the one-argument Add are inherited.
            /// OnPaint walks it by index in list order, which is the row order on screen.
            /// </summary>
            public class Collection : List<Object>
            {
                /// <summary>
                /// Builds an Object from the four flags and the text and appends it at the end.
                /// base.Add calls the inherited List&lt;Object&gt;.Add explicitly.
                /// </summary>
                public int Add(bool _Version1, bool _Version2, bool _Version3, bool _Version4, string _Text)
                {
                    var i = 0;
                    base.Add(new Object(_Version1, _Version2, _Version3, _Version4, _Text));
                    return i;
                }
            }
        }

        #endregion

    }
}
