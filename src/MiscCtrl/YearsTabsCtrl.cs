using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Onglets des années FirstYear à LastYear (RefreshTabsYear les reconstruit). Cliquer un
    /// onglet, ou changer Year, lève YearChanged.
    /// </summary>
    public class YearsTabsCtrl : UserControl
    {
        public class CtrlEventArgs : EventArgs
        {
            public readonly int Year;

            public CtrlEventArgs(int aYear)
            {
                Year = aYear;
            }
        }

        public delegate void YearChangedHandler(object sender, CtrlEventArgs e);
        public event YearChangedHandler YearChanged;

        private int _Year = DateTime.Now.Year;
        private int _FirstYear = DateTime.Now.Year;
        private int _LastYear = DateTime.Now.Year;
        private int OverYear = -1;
        private int _TabWidth = 60;
        private Color _TabsColor = Color.WhiteSmoke;
        private Color _SelectedTabColor = Color.WhiteSmoke;
        private Color _SelectedTabLineColor = Color.Gold;
        private Color _OverTabLineColor = Color.LightSteelBlue;
        private Color _TabsTextColor = Color.Black;
        private Color _SelectedTabTextColor = Color.Black;
        private Color _OverTabTextColor = Color.SteelBlue;

        public YearsTabsCtrl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.UserPaint, true);
            Font = new Font("Arial", 8.25F, FontStyle.Bold);
            Size = new Size(400, 22);
        }

        [Description("Année sélectionnée")]
        public int Year
        {
            get { return _Year; }
            set
            {
                if (_Year == value)
                    return;
                _Year = value;
                Invalidate();
                OnYearChanged(new CtrlEventArgs(value));
            }
        }

        public int FirstYear { get { return _FirstYear; } set { _FirstYear = value; } }
        public int LastYear { get { return _LastYear; } set { _LastYear = value; } }
        public int TabWidth { get { return _TabWidth; } set { _TabWidth = Math.Max(1, value); Invalidate(); } }

        public Color TabsColor { get { return _TabsColor; } set { _TabsColor = value; Invalidate(); } }
        public Color SelectedTabColor { get { return _SelectedTabColor; } set { _SelectedTabColor = value; Invalidate(); } }
        public Color SelectedTabLineColor { get { return _SelectedTabLineColor; } set { _SelectedTabLineColor = value; Invalidate(); } }
        public Color OverTabLineColor { get { return _OverTabLineColor; } set { _OverTabLineColor = value; Invalidate(); } }
        public Color TabsTextColor { get { return _TabsTextColor; } set { _TabsTextColor = value; Invalidate(); } }
        public Color SelectedTabTextColor { get { return _SelectedTabTextColor; } set { _SelectedTabTextColor = value; Invalidate(); } }
        public Color OverTabTextColor { get { return _OverTabTextColor; } set { _OverTabTextColor = value; Invalidate(); } }

        /// <summary>Reconstruit les onglets après un changement de FirstYear ou LastYear.</summary>
        public void RefreshTabsYear()
        {
            if (_LastYear < _FirstYear)
                _LastYear = _FirstYear;
            OverYear = -1;
            Invalidate();
        }

        /// <summary>Rectangle de l'onglet de l'année aYear (la plus récente à droite).</summary>
        public Rectangle GetTabRectangle(int aYear)
        {
            return new Rectangle((aYear - _FirstYear) * _TabWidth, 0, _TabWidth, ClientSize.Height);
        }

        /// <summary>Année de l'onglet sous le point, -1 hors des onglets.</summary>
        public int YearAt(Point aPoint)
        {
            if (aPoint.X < 0 || aPoint.Y < 0 || aPoint.Y >= ClientSize.Height)
                return -1;
            int lYear = _FirstYear + aPoint.X / _TabWidth;
            return lYear <= _LastYear ? lYear : -1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (SolidBrush lBrush = new SolidBrush(_TabsColor))
                e.Graphics.FillRectangle(lBrush, ClientRectangle);
            for (int lYear = _FirstYear; lYear <= _LastYear; lYear++)
            {
                Rectangle lRect = GetTabRectangle(lYear);
                bool lSelected = lYear == _Year;
                bool lOver = lYear == OverYear;
                if (lSelected)
                    using (SolidBrush lBrush = new SolidBrush(_SelectedTabColor))
                        e.Graphics.FillRectangle(lBrush, lRect);
                if (lSelected || lOver)
                    using (SolidBrush lBrush = new SolidBrush(lSelected ? _SelectedTabLineColor : _OverTabLineColor))
                        e.Graphics.FillRectangle(lBrush, lRect.Left, lRect.Bottom - 3, lRect.Width, 3);
                Color lColor = lSelected ? _SelectedTabTextColor : (lOver ? _OverTabTextColor : _TabsTextColor);
                TextRenderer.DrawText(e.Graphics, lYear.ToString(), Font, lRect, lColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int lYear = YearAt(e.Location);
            if (lYear != OverYear)
            {
                OverYear = lYear;
                Cursor = lYear != -1 ? Cursors.Hand : Cursors.Default;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            OverYear = -1;
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int lYear = YearAt(e.Location);
            if (lYear != -1 && e.Button == MouseButtons.Left)
                Year = lYear;
        }

        protected virtual void OnYearChanged(CtrlEventArgs e)
        {
            if (YearChanged != null)
                YearChanged(this, e);
        }
    }
}
