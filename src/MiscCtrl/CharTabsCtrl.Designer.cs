using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using CommonLib;
using static GfxLib.Draw;
using static GfxLib.Misc;
using static GfxLib.Screen;
using static GfxLib.Screen.Scale;

namespace MiscCtrl
{
    [ToolboxBitmap(typeof(TabControl))]
    public class CharTabsCtrl : UserControl
    {
        public class CharTabEventArgs : EventArgs
        {
            private int _OldIndex;
            private string _OldChar;
            private int _NewIndex;
            private string _NewChar;

            public CharTabEventArgs(int aOldIndex, int aNewIndex, string aOldChar, string aNewChar)
            {
                _OldIndex = aOldIndex;
                _NewIndex = aNewIndex;
                _OldChar = aOldChar;
                _NewChar = aNewChar;
            }

            public int OldIndex
            {
                get
                {
                    return _OldIndex;
                }
            }

            public string OldChar
            {
                get
                {
                    return _OldChar;
                }
            }

            public int NewIndex
            {
                get
                {
                    return _NewIndex;
                }
            }

            public string NewChar
            {
                get
                {
                    return _NewChar;
                }
            }
        }

        public delegate void CharTabEventHandler(object sender, CharTabEventArgs e);
        public event CharTabEventHandler CharTabChanged;
        public delegate void BeforeCharTabChangeHandler(object sender, CharTabEventArgs e);
        public event BeforeCharTabChangeHandler BeforeCharTabChange;
        public delegate void AfterCharTabChangeHandler(object sender, CharTabEventArgs e);
        public event AfterCharTabChangeHandler AfterCharTabChange;

        [Description("Index de l'onglet sélectionnée")]
        private int _CharTabIndex = default(int);

        public int CharTabIndex
        {
            get
            {
                return _CharTabIndex;
            }
            set
            {
                if (value >= 0 & value <= 26)
                {
                    int OldIndex = _CharTabIndex;
                    int NewIndex = value;
                    string OldChar = "";
                    if (OldIndex >= 0 & OldIndex <= 26)
                    {
                        OldChar = CommonLib.Strings.GetAlphaCharFromIndex(OldIndex).ToUpper();
                    }

                    string NewChar = "";
                    if (NewIndex >= 0 & NewIndex <= 26)
                    {
                        NewChar = Strings.GetAlphaCharFromIndex(NewIndex).ToUpper();
                    }

                    if (OldIndex != NewIndex & EventEnabled)
                        OnBeforeCharTabChange(new CharTabEventArgs(OldIndex, NewIndex, OldChar, NewChar));
                    _CharTabIndex = value;
                    if (OldIndex != NewIndex & EventEnabled)
                        OnCharTabChanged(new CharTabEventArgs(OldIndex, NewIndex, OldChar, NewChar));
                    if (DesignMode)
                        Invalidate();
                    if (OldIndex != NewIndex & EventEnabled)
                        OnAfterCharTabChange(new CharTabEventArgs(OldIndex, NewIndex, OldChar, NewChar));
                    if (DesignMode)
                        Invalidate();
                }
            }
        }

        private int MouseIndex = -1;
        private Point MousePosition = new Point(0, 0);
        private bool MouseOver;
        private int _CharTabTopMargin = 2;

        public int CharTabTopMargin
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_CharTabTopMargin);
            }
            set
            {
                _CharTabTopMargin = value;
                if (DesignMode)
                    Invalidate();
            }
        }

        [Description("Largeur du controle déplié")]
        private int _ExpandWidth = 290;
        public int ExpandWidth
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_ExpandWidth);
            }
            set
            {
                _ExpandWidth = value;
                if (DesignMode)
                    Invalidate();
            }
        }

        [Description("Vitesse de l'annimation de dépliage")]
        private int _ExpandSpeed = 10;
        public int ExpandSpeed
        {
            get
            {
                return _ExpandSpeed;
            }
            set
            {
                _ExpandSpeed = value;
                if (DesignMode)
                    Invalidate();
            }
        }

        [Description("Couleur du fond du controle déplié")]
        private Color _ExpandBackColor = Color.White;
        public Color ExpandBackColor
        {
            get
            {
                return _ExpandBackColor;
            }
            set
            {
                _ExpandBackColor = value;
                if (DesignMode)
                    Invalidate();
            }
        }

        [Description("Permet au controle de ce plier")]
        private bool _CanCollapse = true;
        public bool CanCollapse
        {
            get
            {
                return _CanCollapse;
            }
            set
            {
                _CanCollapse = value;
                if (DesignMode)
                    Invalidate();
            }
        }

        [Description("Largeur du controle plié")]
        private int _CollapseWidth = 20;
        public int CollapseWidth
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_CollapseWidth);
            }
            set
            {
                _CollapseWidth = value;
                if (DesignMode)
                    Invalidate();
            }
        }

        [Description("Vitesse de l'annimation de pliage")]
        private int _CollapseSpeed = 10;
        public int CollapseSpeed
        {
            get
            {
                return _CollapseSpeed;
            }
            set
            {
                _CollapseSpeed = value;
                if (DesignMode)
                    Invalidate();
            }
        }

        [Description("Couleur du fond du controle plié")]
        private Color _CollapseBackColor = Color.Gray;
        public Color CollapseBackColor
        {
            get
            {
                return _CollapseBackColor;
            }
            set
            {
                _CollapseBackColor = value;
                if (DesignMode)
                    Invalidate();
            }
        }

        [Description("Police du texte de l'onglet")]
        private Font _TabTextFont = new Font("Arial", 7.0f);
        public Font TabTextFont
        {
            get
            {
                return _TabTextFont;
            }
            set
            {
                _TabTextFont = value;
                if (DesignMode)
                    Invalidate();
            }
        }

        [Description("Couleur du texte de l'onglet")]
        private Color _TabTextColor = Color.Black;
        public Color TabTextColor
        {
            get
            {
                return _TabTextColor;
            }
            set
            {
                _TabTextColor = value;
                if (DesignMode)
                    Invalidate();
            }
        }

        [Description("Couleur de la ligne de l'onglet sélectionné")]
        private Color _SelectedTabLineColor = Color.Gold;
        public Color SelectedTabLineColor
        {
            get
            {
                return _SelectedTabLineColor;
            }
            set
            {
                _SelectedTabLineColor = value;
                if (DesignMode)
                    Invalidate();
            }
        }

        [Description("Epaisseur de la ligne de l'onglet sélectionné")]
        private int _SelectedTabColorLineWidth = 2;
        public int SelectedTabColorLineWidth
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_SelectedTabColorLineWidth);
            }
            set
            {
                _SelectedTabColorLineWidth = value;
                if (DesignMode)
                    Invalidate();
            }
        }

        [Description("Police du texte de l'onglet sélectionné")]
        private Font _SelectedTabTextFont = new Font("Arial", 8.0f, FontStyle.Bold);
        public Font SelectedTabTextFont
        {
            get
            {
                return _SelectedTabTextFont;
            }
            set
            {
                _SelectedTabTextFont = value;
                if (DesignMode)
                    Invalidate();
            }
        }

        [Description("Couleur du texte de l'onglet sélectionné")]
        private Color _SelectedTabTextColor = Color.Black;
        public Color SelectedTabTextColor
        {
            get
            {
                return _SelectedTabTextColor;
            }
            set
            {
                _SelectedTabTextColor = value;
                if (DesignMode)
                    Invalidate();
            }
        }

        [Description("Couleur de la ligne de l'onglet survolé")]
        private Color _OverTabLineColor = Color.LightSteelBlue;
        public Color OverTabLineColor
        {
            get
            {
                return _OverTabLineColor;
            }
            set
            {
                _OverTabLineColor = value;
                if (DesignMode)
                    Invalidate();
            }
        }

        [Description("Epaisseur de la ligne de l'onglet survolé")]
        private int _OverTabColorLineWidth = 1;
        public int OverTabColorLineWidth
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_OverTabColorLineWidth);
            }
            set
            {
                _OverTabColorLineWidth = value;
                if (DesignMode)
                    Invalidate();
            }
        }

        [Description("Police du texte de l'onglet survolé")]
        private Font _OverTabTextFont = new Font("Arial", 7.0f);
        public Font OverTabTextFont
        {
            get
            {
                return _OverTabTextFont;
            }
            set
            {
                _OverTabTextFont = value;
                if (DesignMode)
                    Invalidate();
            }
        }

        [Description("Couleur du texte de l'onglet survolé")]
        private Color _OverTabTextColor = Color.SteelBlue;
        public Color OverTabTextColor
        {
            get
            {
                return _OverTabTextColor;
            }
            set
            {
                _OverTabTextColor = value;
                if (DesignMode)
                    Invalidate();
            }
        }

        [Description("Taille d'un onglet")]
        [Browsable(false)]
        public Size TabSize
        {
            get
            {
                var _Size = new Size((int)Math.Floor((decimal)((ExpandWidth - CollapseWidth) / 27)), Height);
                return _Size;
            }
        }

        [Description("Taille de tous le système d'onglet")]
        [Browsable(false)]
        public Size TabsSize
        {
            get
            {
                return new Size(TabSize.Width * 27, TabSize.Height);
            }
        }

        [Description("Position du premier onglet")]
        [Browsable(false)]
        public int FirstTabLeft
        {
            get
            {
                return ExpandWidth - (Height / 2) - TabsSize.Width;
            }
        }

        [Description("Retour le caractère sélectionné")]
        [Browsable(false)]
        public string Char
        {
            get
            {
                string _Job = "";
                if (CharTabIndex >= 0 & CharTabIndex <= 26)
                {
                    _Job = CommonLib.Strings.GetAlphaCharFromIndex(CharTabIndex).ToUpper();
                }

                return _Job;
            }
        }

        private bool EventEnabled = true;
        private Timer SlideEnterTimer = new Timer();
        private Timer SlideLeaveTimer = new Timer();
        private ToolTip toolTip = new ToolTip();

        public CharTabsCtrl() : base()
        {
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);

            // TickIntervals
            SlideEnterTimer.Tick += SlideEnterTimer_Tick;
            SlideEnterTimer.Interval = 1;
            SlideLeaveTimer.Tick += SlideLeaveTimer_Tick;
            SlideLeaveTimer.Interval = 1;
            TabStop = false;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            ResumeLayout(false);

        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                Width = ExpandWidth;
            }

            OnResize(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Quality
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            SuspendLayout();
            FillRoundRectangle(e.Graphics, new Rectangle(0, 0, Width, Height), GfxLib.Screen.Scale.Factor.ToInt(8), new SolidBrush(Width == CollapseWidth ? CollapseBackColor : ExpandBackColor), GfxLib.TPosition.All);
            var _LineColor = Color.Gray;
            RoundRectangle(e.Graphics, new Rectangle(0, 0, Width, Height), GfxLib.Screen.Scale.Factor.ToInt(8), new Pen(_LineColor), GfxLib.TPosition.All);
            if (Width == CollapseWidth)
            {
                // Collapsed text
                GfxLib.Draw.Text(e.Graphics, CharTabIndex > 0 ? Strings.GetAlphaCharFromIndex(CharTabIndex).ToUpper() : "#", GfxLib.Screen.Scale.Factor.ToFont(new Font("Arial", 10.0f, FontStyle.Bold)), Color.White, Color.FromArgb(20, 0, 0, 0), 1, new Point(Width / 2, Height / 2), ContentAlignment.MiddleCenter, TextRenderingHint.ClearTypeGridFit, StringTrimming.None);
            }

            int _LeftPos = 0;

            // Tabs
            if (Width != CollapseWidth)
            {
                _LeftPos = Width - (Height / 2) - TabsSize.Width;
                for (int _Index = 0, loopTo = 26; _Index <= loopTo; _Index++)
                {
                    var _Font = TabTextFont;
                    if (CharTabIndex == _Index)
                    {
                        _Font = SelectedTabTextFont;
                    }
                    else if (MouseIndex == _Index)
                    {
                        _Font = OverTabTextFont;
                    }

                    var _Color = TabTextColor;
                    if (CharTabIndex == _Index)
                    {
                        _Color = SelectedTabTextColor;
                    }
                    else if (MouseIndex == _Index)
                    {
                        _Color = OverTabTextColor;
                    }

                    int _TextWidth = GfxLib.Misc.GetTextWidth("X", TabTextFont);
                    int _TextHeight = GfxLib.Misc.GetTextHeight("X", TabTextFont);
                    string _Char = _Index > 0 ? Strings.GetAlphaCharFromIndex(_Index).ToUpper() : "#";

                    // Text
                    GfxLib.Draw.Text(e.Graphics, _Char, GfxLib.Screen.Scale.Factor.ToFont(_Font), _Color, Color.FromArgb(20, 0, 0, 0), 1, new Point(_LeftPos + (TabSize.Width / 2), CharTabTopMargin + ((CharTabTopMargin + _TextHeight - CharTabTopMargin) / 2)), ContentAlignment.MiddleCenter, TextRenderingHint.ClearTypeGridFit, StringTrimming.None);

                    // Selected tab color
                    e.Graphics.SmoothingMode = SmoothingMode.None;
                    if (CharTabIndex == _Index)
                    {
                        // Selected color line
                        _TextWidth = GfxLib.Misc.GetTextWidth(_Char, SelectedTabTextFont);

                        // Top line
                        int _Y = CharTabTopMargin - SelectedTabColorLineWidth + GfxLib.Screen.Scale.Factor.ToInt(1);
                        // Bottom line
                        int _Y2 = CharTabTopMargin + _TextHeight;

                        // X
                        int _X = (TabSize.Width - _TextWidth) / 2;
                        e.Graphics.DrawLine(new Pen(SelectedTabLineColor, SelectedTabColorLineWidth), new Point(_LeftPos + _X, _Y), new Point(_LeftPos + _X + _TextWidth, _Y));
                        e.Graphics.DrawLine(new Pen(SelectedTabLineColor, SelectedTabColorLineWidth), new Point(_LeftPos + _X, _Y2), new Point(_LeftPos + _X + _TextWidth, _Y2));
                    }
                    // Over tab color
                    else if (MouseIndex == _Index)
                    {
                        // Over color line
                        _TextWidth = GfxLib.Misc.GetTextWidth(_Char, SelectedTabTextFont);

                        // Top line
                        int _Y = CharTabTopMargin - SelectedTabColorLineWidth + 1;

                        // Bottom line
                        int _Y2 = CharTabTopMargin + _TextHeight;

                        // X
                        int _X = (TabSize.Width - _TextWidth) / 2;
                        e.Graphics.DrawLine(new Pen(Color.Gray, SelectedTabColorLineWidth), new Point(_LeftPos + _X, _Y), new Point(_LeftPos + _X + _TextWidth, _Y));
                        e.Graphics.DrawLine(new Pen(Color.Gray, SelectedTabColorLineWidth), new Point(_LeftPos + _X, _Y2), new Point(_LeftPos + _X + _TextWidth, _Y2));
                    }

                    e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                    _LeftPos += TabSize.Width;
                }
            }

            // Fond ronds expanded
            if (Width != CollapseWidth)
            {
                // Left
                e.Graphics.FillRectangle(new SolidBrush(BackColor), new Rectangle(GfxLib.Screen.Scale.Factor.ToInt(-1), 0, Height / 2, Height));
                FillRoundRectangle(e.Graphics, new Rectangle(0, 0, Height / 2, Height), GfxLib.Screen.Scale.Factor.ToInt(8), new SolidBrush(_LineColor), GfxLib.TPosition.Left);
                // Right
                FillRoundRectangle(e.Graphics, new Rectangle(Width - (Height / 2), 0, Height / 2, Height), GfxLib.Screen.Scale.Factor.ToInt(8), new SolidBrush(_LineColor), GfxLib.TPosition.Right);
            }

            ResumeLayout(true);
        }

        public bool IsValidTabIndex(int _Index)
        {
            bool _Job = false;
            if (_Index >= 0 & _Index <= 26)
            {
                _Job = true;
            }

            return _Job;
        }

        public void SetTabIndex(int _Index, bool _Event)
        {
            EventEnabled = _Event;
            if (_Index >= 0 & _Index <= 26)
            {
                CharTabIndex = _Index;
            }

            EventEnabled = true;
        }

        public void SetTabIndexFromLetter(string aChar, bool aEvent)
        {
            EventEnabled = aEvent;
            int NewIndex = CommonLib.Strings.GetIndexFromAlphaChar(aChar);
            if (CharTabIndex != NewIndex & NewIndex >= 0 & NewIndex <= 26)
            {
                CharTabIndex = NewIndex;
            }

            EventEnabled = true;
        }

        public string GetAlphaCharFromIndex()
        {
            return CommonLib.Strings.GetAlphaCharFromIndex(CharTabIndex).ToUpper();
        }

        private int PointToIndex(Point _Point)
        {
            int _Job = -1;
            int _X = _Point.X - FirstTabLeft;
            if (Width == ExpandWidth)
            {
                _Job = _X / TabSize.Width;
            }

            return _Job;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            CharTabIndex = PointToIndex(new Point(e.X, e.Y));
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int _Index = PointToIndex(new Point(e.X, e.Y));
            if (_Index >= 0 & _Index <= 26)
            {
                MouseIndex = _Index;
            }
            else
            {
                MouseIndex = -1;
            }

            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            MousePosition = new Point(0, 0);
            MouseIndex = -1;
            MouseOver = true;
            if (CanCollapse)
            {
                SlideLeaveTimer.Stop();
                SlideEnterTimer.Start();
            }

            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            MousePosition = new Point(0, 0);
            MouseIndex = -1;
            MouseOver = false;
            if (CanCollapse)
            {
                SlideEnterTimer.Stop();
                SlideLeaveTimer.Start();
            }

            Invalidate();
        }

        private void SlideEnterTimer_Tick(object sender, EventArgs e)
        {
            Width += ExpandSpeed;
            if (Width >= ExpandWidth)
            {
                SlideEnterTimer.Stop();
                Width = ExpandWidth;
            }
        }

        private void SlideLeaveTimer_Tick(object sender, EventArgs e)
        {
            Width -= CollapseSpeed;
            if (Width <= CollapseWidth)
            {
                SlideLeaveTimer.Stop();
                Width = CollapseWidth;
            }
        }

        protected virtual void OnCharTabChanged(CharTabEventArgs e)
        {
            if (CharTabChanged != null)
                CharTabChanged(this, e);
        }

        protected virtual void OnBeforeCharTabChange(CharTabEventArgs e)
        {
            if (BeforeCharTabChange != null)
                BeforeCharTabChange(this, e);
        }

        protected virtual void OnAfterCharTabChange(CharTabEventArgs e)
        {
            if (AfterCharTabChange != null)
                AfterCharTabChange(this, e);
        }
    }
}
