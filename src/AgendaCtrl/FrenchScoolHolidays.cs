/*
 * Draws three equal bands, one for each school-holiday zone A, B and C. The bands sit side by side
 * in vertical orientation or are stacked in horizontal orientation. A band takes its zone colour
 * when that zone is active on Date and the control is enabled, and its inactive colour otherwise.
 * RefreshZone loads each zone's colour and tooltip text, and RefreshCtrl (also called by Set) asks
 * which zones are active on Date and repaints. Both do nothing in the designer or while the
 * database is closed. OnResize computes the band size that OnPaint and OnMouseMove share.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using CommonType;
using DataBaseLib;
using BradaTra;

namespace AgendaCtrl
{
    public class FrenchScoolHolidays : UserControl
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CheckImage";
            this.Size = new System.Drawing.Size(100, 100);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Zone activity flags filled by RefreshCtrl; they start false, so all bands paint in their
        /// inactive colours until the first refresh.
        /// </summary>
        private bool ZA = false;
        private bool ZB = false;
        private bool ZC = false;
        /// <summary>
        /// Thickness in pixels of each band, set by OnResize to a third of the width (vertical) or
        /// height (horizontal); it stays 1 until the first resize.
        /// </summary>
        private int ZoneSize = 1;
        private ToolTip toolTip = new ToolTip();
        /// <summary>
        /// Last tooltip text applied, so OnMouseMove calls SetToolTip only when the hovered band
        /// changes.
        /// </summary>
        private string ToolTipString = "";

        /// <summary>
        /// Default active colours and empty tooltips, replaced by RefreshZone with values read from
        /// the zone data.
        /// </summary>
        private Color ColorZA = Color.Red;
        private Color ColorZB = Color.Blue;
        private Color ColorZC = Color.Green;
        private string ToolTipZA = "";
        private string ToolTipZB = "";
        private string ToolTipZC = "";

		[Description("Orientation")]
        CommonType.Orientation.Item _Orientation = CommonType.Orientation.Item.Vertical;
		/// <summary>
		/// Changing the orientation neither recomputes ZoneSize nor repaints; ZoneSize follows the
		/// new axis only at the next resize.
		/// </summary>
		public CommonType.Orientation.Item Orientation
		{
			get
			{
				return _Orientation;
			}
			set
			{
				_Orientation = value;
			}
        }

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

        [Description("Couleur Zone A inactive")]
        Color _NoZAColor = Color.Gainsboro;
		public Color NoZAColor
		{
			get
			{
				return _NoZAColor;
			}
			set
			{
				_NoZAColor = value;
			}
        }

        [Description("Couleur Zone B inactive")]
        Color _NoZBColor = Color.Gainsboro;
		public Color NoZBColor
		{
			get
			{
				return _NoZBColor;
			}
			set
			{
				_NoZBColor = value;
			}
        }

        [Description("Couleur Zone C inactive")]
        Color _NoZCColor = Color.Gainsboro;
		public Color NoZCColor
		{
			get
			{
				return _NoZCColor;
			}
			set
			{
				_NoZCColor = value;
			}
        }

        public FrenchScoolHolidays() : base()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            SuspendLayout();

            // The background is filled first and the bands are drawn over it. Integer division can
            // leave pixels uncovered: width 100 gives ZoneSize 33, the bands cover columns 0 to
            // 98, and column 99 keeps BackColor.
            e.Graphics.FillRectangle(new SolidBrush(BackColor), new Rectangle(0, 0, Width, Height));
            // A disabled control shows the inactive colour even for an active zone.
            e.Graphics.FillRectangle(new SolidBrush((ZA == true && Enabled == true) ? ColorZA : NoZAColor), Orientation == CommonType.Orientation.Item.Vertical ? new Rectangle(0, 0, ZoneSize, Height) : new Rectangle(0, 0, Width, ZoneSize));
            e.Graphics.FillRectangle(new SolidBrush((ZB == true && Enabled == true) ? ColorZB : NoZBColor), Orientation == CommonType.Orientation.Item.Vertical ? new Rectangle(ZoneSize, 0, ZoneSize, Height) : new Rectangle(0, ZoneSize, Width, ZoneSize));
            e.Graphics.FillRectangle(new SolidBrush((ZC == true && Enabled == true) ? ColorZC : NoZCColor), Orientation == CommonType.Orientation.Item.Vertical ? new Rectangle(ZoneSize * 2, 0, ZoneSize, Height) : new Rectangle(0, ZoneSize * 2, Width, ZoneSize));

            ResumeLayout(true);
        }

        public void Set(DateTime aDate)
        {
            Date = aDate;
            RefreshCtrl();
        }

        public void RefreshZone()
        {
            if (!DesignMode && DB.Connection.DBIsOpen())
            {
                ColorZA = BradaTra.Agenda.FrenchScoolHolidays.Zone.GetColor(BradaTra.Agenda.FrenchScoolHolidays.Zones.A);
                // Each zone tooltip is its title and description on two lines.
                ToolTipZA = BradaTra.Agenda.FrenchScoolHolidays.Zone.GetTitle(BradaTra.Agenda.FrenchScoolHolidays.Zones.A) + "\r\n" + BradaTra.Agenda.FrenchScoolHolidays.Zone.GetDescription(BradaTra.Agenda.FrenchScoolHolidays.Zones.A);
                ColorZB = BradaTra.Agenda.FrenchScoolHolidays.Zone.GetColor(BradaTra.Agenda.FrenchScoolHolidays.Zones.B);
                ToolTipZB = BradaTra.Agenda.FrenchScoolHolidays.Zone.GetTitle(BradaTra.Agenda.FrenchScoolHolidays.Zones.B) + "\r\n" + BradaTra.Agenda.FrenchScoolHolidays.Zone.GetDescription(BradaTra.Agenda.FrenchScoolHolidays.Zones.B);
                ColorZC = BradaTra.Agenda.FrenchScoolHolidays.Zone.GetColor(BradaTra.Agenda.FrenchScoolHolidays.Zones.C);
                ToolTipZC = BradaTra.Agenda.FrenchScoolHolidays.Zone.GetTitle(BradaTra.Agenda.FrenchScoolHolidays.Zones.C) + "\r\n" + BradaTra.Agenda.FrenchScoolHolidays.Zone.GetDescription(BradaTra.Agenda.FrenchScoolHolidays.Zones.C);
            }
        }

        public void RefreshCtrl()
        {
            if (!DesignMode && DB.Connection.DBIsOpen())
            {
                // The flags are cleared before the by-ref call, so each refresh starts from all
                // zones inactive; Invalidate then repaints with the new flags.
                ZA = ZB = ZC = false;
                BradaTra.Agenda.FrenchScoolHolidays.Zone.IsActive(Date, ref ZA, ref ZB, ref ZC);
                Invalidate();
            }
        }

		protected override void OnResize(EventArgs e)
		{
            // On partage le controle en 3 parties identiques
            if (Orientation == CommonType.Orientation.Item.Vertical)
            {
                // Example: a width of 100 gives bands 33 pixels wide.
                ZoneSize = Width / 3;
            }
            else
            {
                ZoneSize = Height / 3;
            }
            Invalidate();
            base.OnResize(e);
        }

		protected override void OnMouseMove(MouseEventArgs e)
		{
            // Gestion du tooltip de la zone survolée
            String newToolTip = "";
            // Example in vertical orientation with ZoneSize 33: e.X 40 falls in 33 to 65 and
            // selects zone B; e.X 99 lies past 98, matches no band and gives an empty tooltip.
            int position = Orientation == CommonType.Orientation.Item.Vertical ? e.X : e.Y;
            if ((position >= 0) && (position < ZoneSize))
            {
                newToolTip = ToolTipZA;
            }
            else if ((position >= ZoneSize) && (position < ZoneSize+ZoneSize))
            {
                newToolTip = ToolTipZB;
            }
            else if ((position >= ZoneSize*2) && (position < ZoneSize * 2 + ZoneSize))
            {
                newToolTip = ToolTipZC;
            }
            // An empty string also replaces the current tooltip, so the tooltip clears when the
            // pointer leaves the bands.
            if (newToolTip != ToolTipString)
            {
                ToolTipString = newToolTip;
                toolTip.SetToolTip(this, ToolTipString);
            }
            // Every mouse move, press, release, enter and leave triggers a full repaint.
            Invalidate();
            base.OnMouseMove(e);
        }

		protected override void OnMouseDown(MouseEventArgs e)
		{
            Invalidate();
            base.OnMouseDown(e);
        }
		protected override void OnMouseUp(MouseEventArgs e)
		{
            Invalidate();
            base.OnMouseUp(e);
        }
		protected override void OnMouseEnter(EventArgs e)
		{
            Invalidate();
            base.OnMouseEnter(e);
        }
		protected override void OnMouseLeave(EventArgs e)
		{
            Invalidate();
            base.OnMouseLeave(e);
        }
    }
}
