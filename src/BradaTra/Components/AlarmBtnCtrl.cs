/*
 * Shows a reminder button whose badge counts the agenda and task alarms for Date, and hides or
 * disables the button when there are none. Timer_Refresh drives Timer_Tick, which stamps Date with
 * the current time and calls RefreshCtrl. Callers can also call RefreshCtrl directly after setting
 * Date. RefreshCtrl asks the database for counts only outside design mode, with an open connection
 * and a selected file, then writes the total, badge, visibility and tooltip onto the inner
 * ImageBtn. A click opens the alarm list for Date and passes its outcome on through the
 * AlarmChanged and SearchEvent events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataBaseLib;

namespace BradaTra.Components
{
    /// <summary>
    /// Represents the AlarmBtnCtrl-class.
    /// </summary>
    public class AlarmBtnCtrl : UserControl
    {
        /// <summary>
        /// Owns the tooltip and the timer, because both are created with this container; Dispose
        /// releases them through it.
        /// </summary>
        private IContainer components;
        private ToolTip ToolTip_Std;
        private Timer Timer_Refresh;
        /// <summary>
        /// Inner button that does all the drawing; the appearance properties below read and write
        /// straight through to it.
        /// </summary>
        private MiscCtrl.ImageBtn Btn;

        public AlarmBtnCtrl()
        {
            // Must run before any appearance property is touched, since Btn is null until it is
            // created here.
            InitializeComponent();
            // These flags make the control paint itself double-buffered and allow a transparent
            // background, so the button's shadows blend with the parent.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            // Lets the control be reached by the Tab key; the inner button itself has TabStop off.
            TabStop = true;
        }

        #region Propriétés extérieures

        [Description("Image")]
        public Bitmap Image
        {
            // No backing field: the value lives only on Btn, so this getter and the others like it
            // throw if Btn has not been built.
            get { return Btn.Image; }
            set { Btn.Image = value; }
        }

        [Description("Localisation de l'image")]
        public Point ImageLocation
        {
            get { return Btn.ImageLocation; }
            set { Btn.ImageLocation = value; }
        }

        [Description("Largeur de l'ombre de l'image")]
        public int ImageShadowWidth
        {
            get { return Btn.ImageShadowWidth; }
            set { Btn.ImageShadowWidth = value; }
        }

        [Description("Intensité de l'ombre de l'image")]
        public int ImageShadowAlpha
        {
            get { return Btn.ImageShadowAlpha; }
            set { Btn.ImageShadowAlpha = value; }
        }

        [Description("Intensité de l'image")]
        public int ImageAlpha
        {
            get { return Btn.ImageAlpha; }
            set { Btn.ImageAlpha = value; }
        }

        [Description("Image lors du survol")]
        public Bitmap OverImage
        {
            get { return Btn.OverImage; }
            set { Btn.OverImage = value; }
        }

        [Description("Localisation de l'image lors du survol")]
        public Point OverImageLocation
        {
            get { return Btn.OverImageLocation; }
            set { Btn.OverImageLocation = value; }
        }

        [Description("Largeur de l'ombre de l'image lors du survol")]
        public int OverImageShadowWidth
        {
            get { return Btn.OverImageShadowWidth; }
            set { Btn.OverImageShadowWidth = value; }
        }

        [Description("Intensité de l'ombre de l'image lors du survol")]
        public int OverImageShadowAlpha
        {
            get { return Btn.OverImageShadowAlpha; }
            set { Btn.OverImageShadowAlpha = value; }
        }

        [Description("Intensité de l'image lors du survol")]
        public int OverImageAlpha
        {
            get { return Btn.OverImageAlpha; }
            set { Btn.OverImageAlpha = value; }
        }

        [Description("Image lors de la pression")]
        public Bitmap PressImage
        {
            get { return Btn.PressImage; }
            set { Btn.PressImage = value; }
        }

        [Description("Localisation de l'image lors de la pression")]
        public Point PressImageLocation
        {
            get { return Btn.PressImageLocation; }
            set { Btn.PressImageLocation = value; }
        }

        [Description("Largeur de l'ombre de l'image lors de la pression")]
        public int PressImageShadowWidth
        {
            get { return Btn.PressImageShadowWidth; }
            set { Btn.PressImageShadowWidth = value; }
        }

        [Description("Intensité de l'ombre de l'image lors de la pression")]
        public int PressImageShadowAlpha
        {
            get { return Btn.PressImageShadowAlpha; }
            set { Btn.PressImageShadowAlpha = value; }
        }

        [Description("Intensité de l'image lors de la pression")]
        public int PressImageAlpha
        {
            get { return Btn.PressImageAlpha; }
            set { Btn.PressImageAlpha = value; }
        }

        [Description("Qualité du Texte")]
        public System.Drawing.Text.TextRenderingHint TextRendering
        {
            get { return Btn.TextRendering; }
            set { Btn.TextRendering = value; }
        }

        [Description("Méthode de découpe du texte")]
        public StringTrimming TextTrimming
        {
            get { return Btn.TextTrimming; }
            set { Btn.TextTrimming = value; }
        }

        [Description("Alignemant du texte")]
        public ContentAlignment TextAlignment
        {
            get { return Btn.TextAlignment; }
            set { Btn.TextAlignment = value; }
        }

        [Description("Taille et position du texte")]
        public Rectangle TextRect
        {
            get { return Btn.TextRect; }
            set { Btn.TextRect = value; }
        }

        [Description("Taille et position du texte")]
        public Font TextFont
        {
            get { return Btn.TextFont; }
            set { Btn.TextFont = value; }
        }

        [Description("Couleur du texte")]
        public Color TextColor
        {
            get { return Btn.TextColor; }
            set { Btn.TextColor = value; }
        }

        [Description("Couleur de l'ombre du texte")]
        public Color TextShadowColor
        {
            get { return Btn.TextShadowColor; }
            set { Btn.TextShadowColor = value; }
        }

        [Description("Distance de l'ombre du texte")]
        public int TextShadowDepth
        {
            get { return Btn.TextShadowDepth; }
            set { Btn.TextShadowDepth = value; }
        }

        [Description("Clignotement du texte")]
        public bool TextBlink
        {
            get { return Btn.TextBlink; }
            set { Btn.TextBlink = value; }
        }

        [Description("Délai du clignotement du texte")]
        public int TextBlinkInterval
        {
            get { return Btn.TextBlinkInterval; }
            set { Btn.TextBlinkInterval = value; }
        }

        [Description("Couleur de la forme")]
        public bool TextShape
        {
            get { return Btn.TextShape; }
            set { Btn.TextShape = value; }
        }

        [Description("Couleur de la forme du texte")]
        public Color TextShapeColor
        {
            get { return Btn.TextShapeColor; }
            set { Btn.TextShapeColor = value; }
        }

        [Description("Couleur de l'ombre de la forme  du texte")]
        public Color TextShapeShadowColor
        {
            get { return Btn.TextShapeShadowColor; }
            set { Btn.TextShapeShadowColor = value; }
        }

        [Description("Distance de l'ombre de la forme  du texte")]
        public int TextShapeShadowDepth
        {
            get { return Btn.TextShapeShadowDepth; }
            set { Btn.TextShapeShadowDepth = value; }
        }

        /// <summary>
        /// Renewed to the current time at each tick. Assigning it does not refresh the badge; the
        /// next tick or RefreshCtrl call does.
        /// </summary>
        private DateTime _Date = DateTime.Now;
        public DateTime Date
        {
            get { return _Date; }
            set { _Date = value; }
        }

        /// <summary>
        /// Read only in RefreshCtrl's zero-count branch; true makes an empty badge vanish, false
        /// leaves the button showing but disabled.
        /// </summary>
        private bool _HideIfZero = true;
        public bool HideIfZero
        {
            get { return _HideIfZero; }
            set { _HideIfZero = value; }
        }

        public bool _AutoRefresh = true;
        public bool AutoRefresh
        {
            get { return _AutoRefresh; }
            set
            {
                _AutoRefresh = value;
                // Starts or stops the refresh cycle at once; Timer_Tick toggles the same Enabled
                // flag around each refresh.
                Timer_Refresh.Enabled = value;
            }
        }

        public int _RefreshInterval = 5000;
        public int RefreshInterval
        {
            get { return _RefreshInterval; }
            set
            {
                _RefreshInterval = value;
                // A Windows Forms timer rejects an interval below 1 with an
                // ArgumentOutOfRangeException, so zero or negative values fail here after the
                // field has already been set.
                Timer_Refresh.Interval = value;
            }
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }

        public void RefreshCtrl()
        {
            // The counts stay 0 unless the query condition below holds, so a closed database or a
            // file id of -1 yields an empty, disabled button.
            int AgendaCount = 0;
            int TasksCount = 0;
            int total = 0;

            if (!DesignMode && DB.Connection.DBIsOpen() && AppLib.AppData.Id_File > -1)
            {
                AgendaCount = Alarm.Agenda.Count(Date);
                TasksCount = Alarm.Tasks.Count(Date);
            }

            total = AgendaCount + TasksCount;

            // Design mode forces this branch even with a total of 0, so the designer shows the
            // badge with "0" and an empty tooltip.
            if (total > 0 || DesignMode)
            {
                Btn.SecondImageVisible = true;
                Btn.Text = total.ToString();
                Btn.Visible = true;
                Enabled = true;

                // The tooltip lists only the non-zero sources. For example, 2 agenda items and 3
                // tasks give badge "5" and tooltip "Agenda (2)" then "Tâches (3)" on the next
                // line; 2 agenda items alone give "2" and "Agenda (2)".
                string str = "";

                if (AgendaCount > 0)
                {
                    str = str + "Agenda (" + AgendaCount.ToString() + ")";
                }

                if (TasksCount > 0)
                {
                    // The line break is added only when an agenda line came first, so a tasks-only
                    // tooltip does not start with an empty line.
                    if (str != "") str += "\r\n";
                    str = str + "Tâches (" + TasksCount.ToString() + ")";
                }

                ToolTip_Std.SetToolTip(Btn, str);
            }
            else
            {
                Btn.SecondImageVisible = false;
                Btn.Text = "";

                if (HideIfZero)
                {
                    Btn.Visible = false;
                }
                else
                {
                    Btn.Visible = true;
                }

                // Disabling the control keeps Btn_Click from opening an empty alarm list.
                Enabled = false;
                ToolTip_Std.SetToolTip(Btn, "");
            }
        }

        /// <summary>
        /// Each tick re-reads the counts for the current moment, so alarms that fall due appear
        /// without user action.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            // Stopping the timer during the refresh and starting it again afterwards restarts the
            // interval, so the next tick comes a full interval after this refresh ends.
            Timer_Refresh.Enabled = false;
            Date = DateTime.Now;
            RefreshCtrl();
            Timer_Refresh.Enabled = true;
        }

        /// <summary>
        /// The dialog reports back through its ref arguments; the values set here are the outcome
        /// when nothing happened.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            bool AlarmChange = false;
            int SearchId = -1;
            Alarm.Source.Item SearchSource = Alarm.Source.Item.None;

            Dialog.AlarmList.Show(Date, ref AlarmChange, ref SearchId, ref SearchSource);

            // The click's own EventArgs is passed on, so AlarmChanged carries no details;
            // listeners must refresh their own data.
            if (AlarmChange)
            {
                OnAlarmChanged(e);
            }

            // A SearchId of -1 means no item was chosen. When both a change and a choice occur,
            // AlarmChanged is raised before SearchEvent.
            if (SearchId != -1)
            {
                OnSearchEvent(new SearchEventArgs(SearchId, SearchSource));
            }
        }

        public delegate void AlarmChangedEventHandler(object sender, EventArgs e);
        public event AlarmChangedEventHandler AlarmChanged;

        protected virtual void OnAlarmChanged(EventArgs e)
        {
            // The null check skips raising the event when no handler is attached.
            if (AlarmChanged != null) AlarmChanged(this, e);
        }

        public delegate void SearchEventHandler(object sender, SearchEventArgs e);
        public event SearchEventHandler SearchEvent;

        /// <summary>
        /// Carries the id and source of the item picked in the alarm list, so a listener can locate
        /// it.
        /// </summary>
        public class SearchEventArgs : EventArgs
        {
            public int Id;
            public Alarm.Source.Item Source;

            public SearchEventArgs(int _Id, Alarm.Source.Item _Source)
            {
                Id = _Id;
                Source = _Source;
            }
        }

        protected virtual void OnSearchEvent(SearchEventArgs e)
        {
            if (SearchEvent != null) SearchEvent(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the container releases the tooltip and timer; the inner button belongs to
            // Controls and is released by the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the inner button docked to fill the control and sets its starting look. The timer
        /// gets the same 5000 ms interval as _RefreshInterval but is not started here. The tooltip
        /// text set here lasts only until the first RefreshCtrl call replaces it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmBtnCtrl));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Btn = new MiscCtrl.ImageBtn();
            this.Timer_Refresh = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // Btn
            // 
            this.Btn.BackColor = System.Drawing.Color.Transparent;
            this.Btn.BlinkImage = null;
            this.Btn.Checked = false;
            this.Btn.CheckedImage = null;
            this.Btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn.DisableImageAlpha = -180;
            this.Btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn.EnabledLeaveTimer = false;
            this.Btn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn.Image")));
            this.Btn.ImageAlpha = -20;
            this.Btn.ImageBlink = false;
            this.Btn.ImageBlinkInterval = 700;
            this.Btn.ImageGrey = false;
            this.Btn.ImageGreyAlpha = -80;
            this.Btn.ImageLocation = new System.Drawing.Point(10, 5);
            this.Btn.ImageShadowAlpha = -200;
            this.Btn.ImageShadowWidth = 2;
            this.Btn.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn.Location = new System.Drawing.Point(0, 0);
            this.Btn.Name = "Btn";
            this.Btn.OverImage = null;
            this.Btn.OverImageAlpha = 0;
            this.Btn.OverImageGrey = false;
            this.Btn.OverImageGreyAlpha = -80;
            this.Btn.OverImageLocation = new System.Drawing.Point(10, 5);
            this.Btn.OverImageShadowAlpha = -200;
            this.Btn.OverImageShadowWidth = 2;
            this.Btn.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn.PressImage = null;
            this.Btn.PressImageAlpha = 0;
            this.Btn.PressImageGrey = false;
            this.Btn.PressImageGreyAlpha = -80;
            this.Btn.PressImageLocation = new System.Drawing.Point(12, 7);
            this.Btn.PressImageShadowAlpha = -200;
            this.Btn.PressImageShadowWidth = 1;
            this.Btn.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn.SecondImage = null;
            this.Btn.SecondImageBlink = false;
            this.Btn.SecondImageBlinkInterval = 700;
            this.Btn.SecondImageRect = new System.Drawing.Rectangle(35, 40, 16, 14);
            this.Btn.SecondImageVisible = true;
            this.Btn.Size = new System.Drawing.Size(64, 70);
            this.Btn.StretchImage = false;
            this.Btn.TabIndex = 152;
            this.Btn.TabStop = false;
            this.Btn.Text = "0";
            this.Btn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Btn.TextBlink = false;
            this.Btn.TextBlinkInterval = 1000;
            this.Btn.TextColor = System.Drawing.Color.White;
            this.Btn.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn.TextRect = new System.Drawing.Rectangle(15, 34, 20, 14);
            this.Btn.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn.TextShadowDepth = 1;
            this.Btn.TextShape = true;
            this.Btn.TextShapeColor = System.Drawing.Color.Red;
            this.Btn.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn.TextShapeShadowDepth = 2;
            this.Btn.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn, "Rappel(s) d\'évènement(s)");
            this.Btn.Click += new System.EventHandler(this.Btn_Click);
            // 
            // Timer_Refresh
            // 
            this.Timer_Refresh.Interval = 5000;
            this.Timer_Refresh.Tick += new System.EventHandler(this.Timer_Tick);
            // 
            // AlarmBtnCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Btn);
            this.Name = "AlarmBtnCtrl";
            this.Size = new System.Drawing.Size(64, 70);
            this.ResumeLayout(false);

        }
    }
}
