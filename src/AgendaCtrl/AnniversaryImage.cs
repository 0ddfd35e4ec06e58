/*
 * A clickable image control that signals whether any anniversaries fall on one date. Set stores
 * the date and calls RefreshCtrl. Outside the designer, and only while the database connection is
 * open, RefreshCtrl counts the anniversaries for that date, puts the count in the tooltip and
 * enables the control, or disables it when the count is zero. A click opens the anniversary list
 * dialog for the date and then raises AnniversaryChanged.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using DataBaseLib;
using MiscCtrl;
using BradaTra;

namespace AgendaCtrl
{
    public class AnniversaryImage : MiscCtrl.SimpleImage
    {
        private void InitializeComponent()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            SuspendLayout();
            this.ResumeLayout(false);
        }

        private ToolTip toolTip = new ToolTip();

		[Description("Date")]
        DateTime _Date = DateTime.Now;
		public DateTime Date
		{
			get
			{
				return _Date;
			}
			set
			{
				_Date = value;
			}
        }

        public AnniversaryImage() : base()
        {
            InitializeComponent();
        }

        public void Set(DateTime aDate)
        {
            Date = aDate;
            RefreshCtrl();
        }

        public void RefreshCtrl()
        {
            if (!DesignMode && DB.Connection.DBIsOpen())
            {
                int count = BradaTra.Anniversary.Count(Date, Date, true, true);
                if (count>0)
                {
                    // The plural suffix depends on the count: 1 gives "1 anniversaire" and 3 gives
                    // "3 anniversaires".
                    toolTip.SetToolTip(this, count.ToString() + " anniversaire" + (count>1 ? "s" : ""));
                    Enabled = true;
                }
                else
                {
                    Enabled = false;
                }
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            BradaTra.Anniversary.ListDlg(Date, true, false);
            // The event is raised each time ListDlg returns, without looking at anything the
            // dialog did.
            OnAnniversaryChanged(new EventArgs());
        }

        public event AnniversaryChangedEventHandler AnniversaryChanged;
        protected virtual void OnAnniversaryChanged(EventArgs e)
        {
            if (AnniversaryChanged != null) AnniversaryChanged(this, e);
        }
        public delegate void AnniversaryChangedEventHandler(object sender, EventArgs e);
    }
}
