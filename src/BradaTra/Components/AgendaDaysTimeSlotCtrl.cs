/*
 * Draws a vertical day scale as a user control: hour lines and labels from FirstHour to LastHour,
 * a shaded work area, a narrow bar marking a time slot that starts at FirstTimeSlot and lasts
 * TimeSlot, agenda rows read from an XML string, a line at the current time and optional shadow
 * bitmaps along the top and bottom edges. Every vertical position comes from HourPixel, the
 * control height divided by the number of hours shown, through TimeToPosition, TimeSpanToPixel and
 * PositionToTime. Clicking, dragging and the mouse wheel move FirstTimeSlot, clamp it with
 * CheckFirstTimeSlot so the slot starts no earlier than FirstHour and no later than
 * FirstTimeSlotMax, redraw and raise Change with the slot length and start. Rows appear only after
 * XmlDataString is set and LoadData is called, and only at run time while the control is enabled
 * and the database connection reports open.
 */
#region Importation des espaces de nommage

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Xml;

using GfxLib;
using static GfxLib.Screen;
using CommonLib;
using static CommonLib.DatesTimes;
using DataBaseLib;

#endregion

namespace BradaTra.Components
{
    /// <summary>Affichage d'une plage horaire</summary>
    public partial class AgendaDaysTimeSlotCtrl : UserControl
    {
        /// <summary>Evenement déclenché lorsque le controle est modifié</summary>
        public new delegate void ChangeEventHandler(object sender, CtrlEventArgs e);
        /// <summary>Evenement déclenché lorsque le controle est modifié</summary>
        public new event ChangeEventHandler Change;

        /// <summary>
        /// Set by any button press in OnMouseDown and cleared in OnMouseUp; OnMouseMove drags the
        /// slot only while this is true and the left button is held.
        /// </summary>
        private bool IsMouseDown = false;
        /// <summary>
        /// Toggled by OnMouseEnter and OnMouseLeave; while true, OnPaint draws a preview bar at the
        /// right edge that follows the cursor.
        /// </summary>
        private bool IsMouseOver = false;

        /// <summary>
        /// Only the Vertical value makes OnPaint draw the scale, slot, events and shadows; any
        /// other value leaves just the background and the work area.
        /// </summary>
        [Description("Orientation")]
        CommonType.Orientation.Item _Orientation = CommonType.Orientation.Item.Vertical;
        /// <summary>
        /// Compared by short date string with today to decide whether the current time line is
        /// drawn, and supplies the day of the window DrawEvents uses to select rows.
        /// </summary>
        [Description("Date")]
        DateTime _Date = DateTime.Now;
        /// <summary>
        /// Read only by LoadData; changing it has no visible effect until LoadData runs.
        /// </summary>
        [Description("Structure Xml des données")]
        string _XmlDataString = "";
        /// <summary>
        /// Length of the slot; with the default three hours, FirstTimeSlotMax is LastHour minus
        /// three hours, 17:00 for the default LastHour of 20.
        /// </summary>
        [Description("Plage horaire visible dans le controle AgendaDaysEventsCtrl")]
        Time _TimeSlot = new Time(03, 00, 00);
        /// <summary>
        /// Start of the slot. The mouse handlers clamp it through CheckFirstTimeSlot before storing
        /// it, but the property setter stores any value as given.
        /// </summary>
        [Description("heure de début de la plage horaire visible du controle AgendaDaysEventsCtrl")]
        Time _FirstTimeSlot = new Time(11, 00, 00);
        [Description("Couleur de la plage horaire visible dans le controle AgendaDaysEventsCtrl")]
        Color _TimeSlotColor = Color.OrangeRed;
        /// <summary>
        /// FirstHour and LastHour bound the scale; LastHour must exceed FirstHour because HourPixel
        /// divides by their difference. The defaults give 13 hours.
        /// </summary>
        [Description("Heure de début")]
        int _FirstHour = 7;
        /// <summary>
        /// A value of 24 is handled specially: DrawEvents ends its window at 23:59 and the closing
        /// label reads 00.
        /// </summary>
        [Description("Heure de fin")]
        int _LastHour = 20;
        /// <summary>
        /// When false, OnPaint skips the work area fill, leaving only the background colour.
        /// </summary>
        [Description("Visibilité de la zone de travail")]
        bool _WorkAreaVisible = true;
        [Description("Couleur de la Zone de travail")]
        Color _WorkAreaColor = Color.White;
        /// <summary>
        /// Work area hours are absolute; OnPaint offsets them by FirstHour, so 9 to 18 with
        /// FirstHour 7 starts two hour rows down and spans nine rows.
        /// </summary>
        [Description("Heure de début de la Zone de travail")]
        int _WorkAreaFirstHour = 9;
        [Description("Heure de fin de la Zone de travail")]
        int _WorkAreaLastHour = 18;
        /// <summary>
        /// The current time line also needs Date to be today, the control to be enabled and the
        /// current hour to lie from FirstHour to LastHour.
        /// </summary>
        [Description("Visibilité de la ligne de heure actuelle")]
        bool _CurrentTimeLineVisible = true;
        [Description("Couleur de la ligne de heure actuelle")]
        Color _CurrentTimeLineColor = Color.Red;
        /// <summary>
        /// Stored unscaled; the public getter returns it through Scale.Factor.ToInt, as do the
        /// other width, margin and depth fields.
        /// </summary>
        [Description("Epaiseur de la ligne de heure actuelle")]
        int _CurrentTimeLineWidth = 1;
        [Description("Marge à gauche de la ligne de heure actuelle")]
        int _CurrentTimeLineLeftMargin = 0;
        [Description("Marge à droite de la ligne de heure actuelle")]
        int _CurrentTimeLineRightMargin = 0;
        /// <summary>
        /// When false, neither the lines drawn in the hour loop nor the closing line at LastHour
        /// appear.
        /// </summary>
        [Description("Visibilité de la ligne des heures")]
        bool _HourLineVisible = true;
        [Description("Affichage de la première ligne")]
        bool _FirstHourLineVisible = true;
        [Description("Couleur de la ligne des heures")]
        Color _HourLineColor = Color.Black;
        [Description("Marge à gauche de la ligne des heures")]
        int _HourLineLeftMargin = 0;
        [Description("Marge à droite de la ligne des heures")]
        int _HourLineRightMargin = 0;
        [Description("Visibilité de la ligne des demi-heures")]
        bool _HalfHourLineVisible = true;
        [Description("Couleur de la ligne des demi-heures")]
        Color _HalfHourLineColor = Color.Gainsboro;
        [Description("Marge à gauche de la ligne des demi-heures")]
        int _HalfHourLineLeftMargin = 0;
        [Description("Marge à droite de la ligne des demi-heures")]
        int _HalfHourLineRightMargin = 0;
        [Description("Affiche l'heure pour chaque ligne")]
        bool _ShowHourText = true;
        [Description("Qualité du texte de l'heure")]
        TextRenderingHint _HourTextRendering = TextRenderingHint.ClearTypeGridFit;
        /// <summary>
        /// Default font; the HourTextFont getter passes it through Scale.Factor.ToFont before
        /// OnPaint measures or draws with it.
        /// </summary>
        [Description("Police du texte de l'heure")]
        Font _HourTextFont = new Font("Arial", 8, FontStyle.Bold);
        [Description("Couleur du texte de l'heure")]
        Color _HourTextColor = Color.Black;
        [Description("Couleur du texte de l'heure")]
        Color _HourTextShadowColor = Color.FromArgb(40, 0, 0, 0);
        [Description("Epaisseur de l'ombre du texte de l'heure")]
        int _HourTextShadowDepth = 1;
        [Description("Affiche la demi-heure pour chaque ligne")]
        bool _ShowHalfHourText = true;
        [Description("Qualité du texte de la demi-heure")]
        TextRenderingHint _HalfHourTextRendering = TextRenderingHint.ClearTypeGridFit;
        [Description("Police du texte de la demi-heure")]
        Font _HalfHourTextFont = new Font("Arial", 8, FontStyle.Bold);
        [Description("Couleur du texte de la demi-heure")]
        Color _HalfHourTextColor = Color.Black;
        [Description("Couleur du texte de la demi-heure")]
        Color _HalfHourTextShadowColor = Color.FromArgb(40, 0, 0, 0);
        [Description("Epaisseur de l'ombre du texte de la demi-heure")]
        int _HalfHourTextShadowDepth = 1;
        /// <summary>
        /// Shadow bitmaps default to null; DrawShadows skips each one that is null, so leaving them
        /// unset draws no edge shadows.
        /// </summary>
        [Description("Image de l'ombre du haut")]
        Bitmap _ShadowTopImage = null;
        [Description("Image de l'ombre du haut à gauche")]
        Bitmap _ShadowTopLeftImage = null;
        [Description("Image de l'ombre du haut à droite")]
        Bitmap _ShadowTopRightImage = null;
        [Description("Image de l'ombre du bas")]
        Bitmap _ShadowBottomImage = null;
        [Description("Image de l'ombre du haut à gauche")]
        Bitmap _ShadowBottomLeftImage = null;
        [Description("Image de l'ombre du haut à droite")]
        Bitmap _ShadowBottomRightImage = null;

        /// <summary>Position de la souris sur le contrôle</summary>
        Point MouseCursorPosition = new Point(0, 0);
        /// <summary>Position de la souris sur le contrôle</summary>
        Point MousePosition = new Point(0, 0);
        /// <summary>Dataset contenant les données de l'agenda de la date sélectionnée</summary>
        DataSet AgendaDataSet = new DataSet();

        /// <summary>Constructeur</summary>
        public AgendaDaysTimeSlotCtrl()
        {
            // Must run first: it creates the components container and the context menu, tooltip
            // and timer that the scaling call below receives.
            InitializeComponent();

            // Propriétés de style du controle
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // Double buffering with AllPaintingInWmPaint and UserPaint lets OnPaint draw the whole
            // surface off screen, avoiding flicker on the redraw done at each mouse move.
            SetStyle(ControlStyles.DoubleBuffer, true);
            // Repaints on every resize; since HourPixel depends on Height, every position changes
            // with the size.
            SetStyle(ControlStyles.ResizeRedraw, true);
            // Being selectable with TabStop lets OnMouseEnter take focus, which WinForms needs
            // before it routes mouse wheel messages to this control.
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            TabStop = true;

            // Hands the child controls and the designer container to the GfxLib scaling helper
            // once, after InitializeComponent has created them.
            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);

            // The wheel handler is attached here, whereas the other mouse handlers are attached in
            // InitializeComponent.
            MouseWheel += new MouseEventHandler(OnMouseWheel);
        }

        /// <summary>Controle actif ?</summary>
        [Description("Indique si le contrôle est activé")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        new public bool Enabled
        {
            get { return base.Enabled; }
            set
            {
                base.Enabled = value;

                // Redraws even in design mode, because OnPaint draws events and the current time
                // line only while enabled.
                Refresh();
            }
        }

        /// <summary>Orientation</summary>
        public CommonType.Orientation.Item Orientation
        {
            get { return this._Orientation; }
            set
            {
                this._Orientation = value;
                // Most setters redraw only outside the designer, so design-time edits show at the
                // next paint.
                if (!DesignMode) Refresh();
            }
        }
        /// <summary>Date</summary>
        public DateTime Date
        {
            get { return this._Date; }
            set
            {
                this._Date = value;
                if (!DesignMode) Refresh();
            }
        }
        /// <summary>Structure Xml des données</summary>
        public string XmlDataString
        {
            get { return this._XmlDataString; }
            // No redraw or parsing here; LoadData reads the new string into AgendaDataSet.
            set { this._XmlDataString = value; }
        }
        /// <summary>Plage horaire visible dans le controle AgendaDaysEventsCtrl</summary>
        public Time TimeSlot
        {
            get { return this._TimeSlot; }
            // The setter neither clamps nor redraws; after changing the length, FirstTimeSlot may
            // lie beyond the new FirstTimeSlotMax until a mouse handler clamps it again.
            set { this._TimeSlot = value; }
        }
        /// <summary>heure de début de la plage horaire visible du controle AgendaDaysEventsCtrl</summary>
        public Time FirstTimeSlot
        {
            get { return this._FirstTimeSlot; }
            // Stored without CheckFirstTimeSlot and without a redraw; a value before FirstHour is
            // drawn from the top because TimeToPosition maps it to 0.
            set { this._FirstTimeSlot = value; }
        }
        /// <summary>Couleur de la plage horaire visible dans le controle AgendaDaysEventsCtrl</summary>
        public Color TimeSlotColor
        {
            get { return this._TimeSlotColor; }
            set
            {
                this._TimeSlotColor = value;
                if (!DesignMode) Refresh();
            }
        }
        /// <summary>Heure de début</summary>
        public int FirstHour
        {
            get { return this._FirstHour; }
            set
            {
                this._FirstHour = value;
                if (!DesignMode) Refresh();
            }
        }
        /// <summary>Heure de fin</summary>
        public int LastHour
        {
            get { return this._LastHour; }
            set
            {
                this._LastHour = value;
                if (!DesignMode) Refresh();
            }
        }

        /// <summary>Visibilité de la zone de travail</summary>
        public bool WorkAreaVisible
        {
            get { return this._WorkAreaVisible; }
            set
            {
                this._WorkAreaVisible = value;
                // RefreshCtrl only calls Refresh, so these setters behave like those calling
                // Refresh directly.
                if (!DesignMode) RefreshCtrl();
            }
        }
        /// <summary>Couleur de la Zone de travail</summary>
        public Color WorkAreaColor
        {
            get { return this._WorkAreaColor; }
            set
            {
                this._WorkAreaColor = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        /// <summary>Heure de début de la Zone de travail</summary>
        public int WorkAreaFirstHour
        {
            get { return this._WorkAreaFirstHour; }
            set
            {
                this._WorkAreaFirstHour = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        /// <summary>Heure de fin de la Zone de travail</summary>
        public int WorkAreaLastHour
        {
            get { return this._WorkAreaLastHour; }
            set
            {
                this._WorkAreaLastHour = value;
                if (!DesignMode) RefreshCtrl();
            }
        }

        /// <summary>Visibilité de la ligne de heure actuelle</summary>
        public bool CurrentTimeLineVisible
        {
            get { return this._CurrentTimeLineVisible; }
            set
            {
                this._CurrentTimeLineVisible = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        /// <summary>Couleur de la ligne de heure actuelle</summary>
        public Color CurrentTimeLineColor
        {
            get { return this._CurrentTimeLineColor; }
            set
            {
                this._CurrentTimeLineColor = value;
                if (!DesignMode) Refresh();
            }
        }
        /// <summary>Epaiseur de la ligne de heure actuelle</summary>
        public int CurrentTimeLineWidth
        {
            // Returns the stored width through Scale.Factor.ToInt while the setter stores the raw
            // value, so reading back may not give the number written.
            get { return GfxLib.Screen.Scale.Factor.ToInt(this._CurrentTimeLineWidth); }
            set
            {
                this._CurrentTimeLineWidth = value;
                if (!DesignMode) Refresh();
            }
        }
        /// <summary>Marge à gauche de la ligne de heure actuelle</summary>
        public int CurrentTimeLineLeftMargin
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(this._CurrentTimeLineLeftMargin); }
            set
            {
                this._CurrentTimeLineLeftMargin = value;
                // Unlike its neighbours, this setter redraws even in design mode.
                Refresh();
            }
        }
        /// <summary>Marge à droite de la ligne de heure actuelle</summary>
        public int CurrentTimeLineRightMargin
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(this._CurrentTimeLineRightMargin); }
            set
            {
                this._CurrentTimeLineRightMargin = value;
                Refresh();
            }
        }

        /// <summary>Visibilité de la ligne des heures</summary>
        public bool HourLineVisible
        {
            get { return this._HourLineVisible; }
            set
            {
                this._HourLineVisible = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        /// <summary>Affichage de la première ligne</summary>
        public bool FirstHourLineVisible
        {
            get { return this._FirstHourLineVisible; }
            set
            {
                this._FirstHourLineVisible = value;
                if (!DesignMode) Refresh();
            }
        }
        /// <summary>Couleur de la ligne des heures</summary>
        public Color HourLineColor
        {
            get { return this._HourLineColor; }
            set
            {
                this._HourLineColor = value;
                if (!DesignMode) Refresh();
            }
        }
        /// <summary>Marge à gauche de la ligne des heures</summary>
        public int HourLineLeftMargin
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(this._HourLineLeftMargin); }
            set
            {
                this._HourLineLeftMargin = value;
                if (!DesignMode) Refresh();
            }
        }
        /// <summary>Marge à droite de la ligne des heures</summary>
        public int HourLineRightMargin
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(this._HourLineRightMargin); }
            set
            {
                this._HourLineRightMargin = value;
                if (!DesignMode) Refresh();
            }
        }

        /// <summary>Visibilité de la ligne des demi-heures</summary>
        public bool HalfHourLineVisible
        {
            get { return this._HalfHourLineVisible; }
            set
            {
                this._HalfHourLineVisible = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        /// <summary>Couleur de la ligne des demi-heures</summary>
        public Color HalfHourLineColor
        {
            get { return this._HalfHourLineColor; }
            set
            {
                this._HalfHourLineColor = value;
                if (!DesignMode) Refresh();
            }
        }
        /// <summary>Marge à gauche de la ligne des demi-heures</summary>
        public int HalfHourLineLeftMargin
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(this._HalfHourLineLeftMargin); }
            set
            {
                this._HalfHourLineLeftMargin = value;
                if (!DesignMode) Refresh();
            }
        }
        /// <summary>Marge à droite de la ligne des demi-heures</summary>
        public int HalfHourLineRightMargin
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(this._HalfHourLineRightMargin); }
            set
            {
                this._HalfHourLineRightMargin = value;
                if (!DesignMode) Refresh();
            }
        }

        /// <summary>Affiche l'heure pour chaque ligne</summary>
        public bool ShowHourText
        {
            get { return this._ShowHourText; }
            set
            {
                this._ShowHourText = value;
                if (!DesignMode) Refresh();
            }
        }
        /// <summary>Qualité du texte de l'heure</summary>
        public TextRenderingHint HourTextRendering
        {
            get { return this._HourTextRendering; }
            set
            {
                this._HourTextRendering = value;
                if (!DesignMode) Refresh();
            }
        }
        /// <summary>Police texte de l'heure</summary>
        public Font HourTextFont
        {
            // Returns the stored font through Scale.Factor.ToFont on every read; OnPaint reads it
            // for each label it measures and draws.
            get { return GfxLib.Screen.Scale.Factor.ToFont(this._HourTextFont); }
            set
            {
                this._HourTextFont = value;
                if (!DesignMode) Refresh();
            }
        }
        /// <summary>Couleur du texte de l'heure</summary>
        public Color HourTextColor
        {
            get { return this._HourTextColor; }
            set
            {
                this._HourTextColor = value;
                if (!DesignMode) Refresh();
            }
        }
        /// <summary>Couleur du texte de l'heure</summary>
        public Color HourTextShadowColor
        {
            get { return this._HourTextShadowColor; }
            set
            {
                this._HourTextShadowColor = value;
                if (!DesignMode) Refresh();
            }
        }
        /// <summary>Epaisseur de l'ombre du texte de l'heure</summary>
        public int HourTextShadowDepth
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(this._HourTextShadowDepth); }
            set
            {
                this._HourTextShadowDepth = value;
                if (!DesignMode) Refresh();
            }
        }

        /// <summary>Affiche la demi-heure pour chaque ligne</summary>
        public bool ShowHalfHourText
        {
            get { return this._ShowHalfHourText; }
            set
            {
                this._ShowHalfHourText = value;
                if (!DesignMode) Refresh();
            }
        }
        /// <summary>Qualité du texte de la demi-heure</summary>
        public TextRenderingHint HalfHourTextRendering
        {
            get { return this._HalfHourTextRendering; }
            set
            {
                this._HalfHourTextRendering = value;
                if (!DesignMode) Refresh();
            }
        }
        /// <summary>Police texte de la demi-heure</summary>
        public Font HalfHourTextFont
        {
            get { return GfxLib.Screen.Scale.Factor.ToFont(this._HalfHourTextFont); }
            set
            {
                this._HalfHourTextFont = value;
                if (!DesignMode) Refresh();
            }
        }
        /// <summary>Couleur du texte de la demi-heure</summary>
        public Color HalfHourTextColor
        {
            get { return this._HalfHourTextColor; }
            set
            {
                this._HalfHourTextColor = value;
                if (!DesignMode) Refresh();
            }
        }
        /// <summary>Couleur du texte de la demi-heure</summary>
        public Color HalfHourTextShadowColor
        {
            get { return this._HalfHourTextShadowColor; }
            set
            {
                this._HalfHourTextShadowColor = value;
                if (!DesignMode) Refresh();
            }
        }
        /// <summary>Epaisseur de l'ombre du texte de la demi-heure</summary>
        public int HalfHourTextShadowDepth
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(this._HalfHourTextShadowDepth); }
            set
            {
                this._HalfHourTextShadowDepth = value;
                if (!DesignMode) Refresh();
            }
        }

        /// <summary>Image de l'ombre du haut</summary>
        public Bitmap ShadowTopImage
        {
            get { return this._ShadowTopImage; }
            // Shadow setters do not redraw; a new image appears at the next paint.
            set { this._ShadowTopImage = value; }
        }
        /// <summary>Image de l'ombre du haut à gauche</summary>
        public Bitmap ShadowTopLeftImage
        {
            get { return this._ShadowTopLeftImage; }
            set { this._ShadowTopLeftImage = value; }
        }
        /// <summary>Image de l'ombre du haut à droite</summary>
        public Bitmap ShadowTopRightImage
        {
            get { return this._ShadowTopRightImage; }
            set { this._ShadowTopRightImage = value; }
        }
        /// <summary>Image de l'ombre du bas</summary>
        public Bitmap ShadowBottomImage
        {
            get { return this._ShadowBottomImage; }
            set { this._ShadowBottomImage = value; }
        }
        /// <summary>Image de l'ombre du haut à gauche</summary>
        public Bitmap ShadowBottomLeftImage
        {
            get { return this._ShadowBottomLeftImage; }
            set { this._ShadowBottomLeftImage = value; }
        }
        /// <summary>Image de l'ombre du haut à droite</summary>
        public Bitmap ShadowBottomRightImage
        {
            get { return this._ShadowBottomRightImage; }
            set { this._ShadowBottomRightImage = value; }
        }

        /// <summary>PGM - Nombre de pixel correspondant à une heure</summary>
        [Browsable(false)]
        public int HourPixel
        {
            // Whole pixels per hour: the height over the hour count, truncated. A height of 151
            // with hours 7 to 20 gives 151 / 13 = 11.6, so 11, leaving 8 pixels below the last
            // hour line.
            get { return (int)( (float)Height / (LastHour - FirstHour) ); }
        }
        /// <summary>Heure de début de la première plage horaire visible max</summary>
        [Browsable(false)]
        public Time FirstTimeSlotMax
        {
            get
            {
                // Latest start that lets the slot end exactly at LastHour. A whole-hour slot of
                // 3:00 with LastHour 20 gives 17:00; a slot of 2:30 borrows an hour, giving 20 - 2
                // - 1 = 17 and 60 - 30 = 30 minutes, so 17:30.
                return new Time(TimeSlot.Minute == 0 ? LastHour - TimeSlot.Hour : LastHour - TimeSlot.Hour - 1, TimeSlot.Minute == 0 ? 0 : 60 - TimeSlot.Minute, 0);
            }
        }

        /// <summary>
        /// Initialisation du controle
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        /// <summary>
        /// Redimensionne le contrôle à la forme qu'il occupe à l'écran
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Redraws at once so the hour grid is rebuilt with the new HourPixel.
            Refresh();
        }

        /// <summary>
        /// Affichage de la ligne de l'heure courante
        /// </summary>
        /// <param name="g">Contexte graphique</param> 
        void DrawCurrentTimeLine(Graphics g)
        {
            // Drawn only when the control shows today and the current hour lies from FirstHour to
            // LastHour inclusive; the date test compares short date strings formatted in the
            // current culture.
            if (CurrentTimeLineVisible)
            {
                if (Date.ToShortDateString() == DateTime.Now.ToShortDateString())
                {
                    if (DateTime.Now.Hour >= FirstHour)
                    {
                        if (DateTime.Now.Hour <= LastHour)
                        {
                            // Converts the current hour and minute to y; at 11:30 with FirstHour 7
                            // and HourPixel 11, this is 4 * 11 + 5 = 49.
                            int Position = TimeToPosition(new Time(DateTime.Now.Hour, DateTime.Now.Minute));
                            // A faint translucent black line, inset by three scaled pixels at each
                            // end and lowered by the line width, is drawn first so that it sits
                            // under the coloured line as a shadow.
                            g.DrawLine(new Pen(Color.FromArgb(50, 0, 0, 0), 1), new Point(CurrentTimeLineLeftMargin + GfxLib.Screen.Scale.Factor.ToInt(3), Position + CurrentTimeLineWidth), new Point(Width - CurrentTimeLineRightMargin - GfxLib.Screen.Scale.Factor.ToInt(3), Position + CurrentTimeLineWidth));
                            g.DrawLine(new Pen(CurrentTimeLineColor, CurrentTimeLineWidth), new Point(CurrentTimeLineLeftMargin, Position), new Point(Width - CurrentTimeLineRightMargin, Position));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Affichage des évènements
        /// </summary>
        /// <param name="g">Contexte graphique</param> 
        void DrawEvents(Graphics g)
        {
            // Rows are drawn only at run time, while DB.Connection.DBIsOpen() returns true and
            // after LoadData has filled at least one table.
            if (!DesignMode)
                if (DB.Connection.DBIsOpen())
                    if (AgendaDataSet.Tables.Count > 0)
                    {
                        // The window covers the shown day from FirstHour:00 to LastHour:00.
                        DateTime DTFirstTimeSlot = new DateTime(Date.Year, Date.Month, Date.Day, FirstHour, 0, 0, 0);
                        // DateTime rejects hour 24, so a LastHour of 24 ends the window at 23:59
                        // instead.
                        DateTime DTLastTimeSlot = new DateTime(Date.Year, Date.Month, Date.Day, LastHour == 24 ? 23 : LastHour, LastHour == 24 ? 59 : 0, 0, 0);

                        // DataTable.Select keeps rows whose start or end lies inside the window,
                        // sorted by StartDate. Date literals go between # signs in month-day-year
                        // order, the form the expression parser reads. The loaded XML must provide
                        // an AGENDA table with StartDate and EndDate columns.
                        foreach (DataRow DR in AgendaDataSet.Tables["AGENDA"].Select(string.Format("(StartDate>=#{0}# AND StartDate<=#{1}#) OR (EndDate>=#{0}# AND EndDate<=#{1}#)", DTFirstTimeSlot.ToString("MM-dd-yyyy HH:mm:ss"), DTLastTimeSlot.ToString("MM-dd-yyyy HH:mm:ss")), "StartDate"))
                        {
                            // Only hour and minute are kept; the day part of each date is dropped
                            // before placement.
                            Time Start = new Time(Convert.ToDateTime(DR["StartDate"]).Hour, Convert.ToDateTime(DR["StartDate"]).Minute);
                            Time End = new Time(Convert.ToDateTime(DR["EndDate"]).Hour, Convert.ToDateTime(DR["EndDate"]).Minute);

                            // A translucent grey-blue block with its left edge at
                            // HourLineLeftMargin plus three scaled pixels and its right edge three
                            // scaled pixels from the control's right side, running down by the
                            // length Time.Span gives. A start before FirstHour is placed at the
                            // top because TimeToPosition returns 0 for it.
                            g.FillRectangle(
                                new SolidBrush(Color.FromArgb(100, 100, 100, 130)),
                                new Rectangle(HourLineLeftMargin + GfxLib.Screen.Scale.Factor.ToInt(3), TimeToPosition(Start), Width - (HourLineLeftMargin + GfxLib.Screen.Scale.Factor.ToInt(6)), TimeSpanToPixel(Time.Span(Start, End)))
                            );
                        }
                    }
        }
        /// <summary>
        /// Affichage des images d'ombres
        /// </summary>
        /// <param name="g">Contexte graphique</param>
        void DrawShadows(Graphics g)
        {
            // Top holds the x where the repeated middle strip starts, and LargeurRight the last x
            // it may start at; each corner image narrows that span.
            int Top = 0;
            int LargeurRight = Width;

            if (ShadowTopLeftImage != null)
            {
                g.DrawImage(ShadowTopLeftImage, new Rectangle(0, 0, ShadowTopLeftImage.Width, ShadowTopLeftImage.Height));
                // The strip starts after the left corner, moved right by the corner's width.
                Top += ShadowTopLeftImage.Width;
            }
            if (ShadowTopRightImage != null)
            {
                g.DrawImage(ShadowTopRightImage, new Rectangle(LargeurRight - ShadowTopRightImage.Width, 0, ShadowTopRightImage.Width, ShadowTopRightImage.Height));
                // One extra pixel is removed, so with Width 435 and 5-pixel corners, the strip is
                // drawn at x = 5 through 429 inclusive.
                LargeurRight -= (ShadowTopRightImage.Width + 1);
            }
            if (ShadowTopImage != null)
            {
                // The strip image is drawn at every pixel column, each copy at its full width, so
                // copies overlap and a one-pixel-wide image is enough to fill the edge.
                for (int i = Top; i <= LargeurRight; i++)
                {
                    g.DrawImage(ShadowTopImage, new Rectangle(i, 0, ShadowTopImage.Width, ShadowTopImage.Height));
                }
            }

            // The bottom row repeats the same layout, with each image aligned to the bottom edge
            // by its own height.
            Top = 0;
            LargeurRight = Width;

            if (ShadowBottomLeftImage != null)
            {
                g.DrawImage(ShadowBottomLeftImage, new Rectangle(0, Height - ShadowBottomLeftImage.Height, ShadowBottomLeftImage.Width, ShadowBottomLeftImage.Height));
                Top += ShadowBottomLeftImage.Width;
            }
            if (ShadowBottomRightImage != null)
            {
                g.DrawImage(ShadowBottomRightImage, new Rectangle(LargeurRight - ShadowBottomRightImage.Width, Height - ShadowBottomRightImage.Height, ShadowBottomRightImage.Width, ShadowBottomRightImage.Height));
                LargeurRight -= (ShadowBottomRightImage.Width + 1);
            }
            if (ShadowBottomImage != null)
            {
                for (int i = Top; i <= LargeurRight; i++)
                {
                    g.DrawImage(ShadowBottomImage, new Rectangle(i, Height - ShadowBottomImage.Height, ShadowBottomImage.Width, ShadowBottomImage.Height));
                }
            }
        }
        /// <summary>
        /// Affichage du controle image
        /// </summary>
        /// <param name="e">Evènement de paint</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // These quality modes apply to all the lines, text and images drawn later in this
            // paint.
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            // Interdire le dessin pendant la phase de construction
            SuspendLayout();

            // Effacer toute la surface
            e.Graphics.FillRectangle(new SolidBrush(BackColor), new Rectangle(0, 0, Width, Height));

            // Affichage des zones de travail
            if (WorkAreaVisible)
                Draw.Rectangle(e.Graphics, new Rectangle(0, (WorkAreaFirstHour - FirstHour) * HourPixel, Width, (WorkAreaLastHour - FirstHour - (WorkAreaFirstHour - FirstHour)) * HourPixel), new SolidBrush(WorkAreaColor), WorkAreaColor, GfxLib.Screen.Scale.Factor.ToInt(1));

            // En mode Vertical
            if (Orientation == CommonType.Orientation.Item.Vertical)
            {
                // Plage horaire en cours
                Draw.Rectangle(e.Graphics, new Rectangle(HourLineLeftMargin, TimeToPosition(FirstTimeSlot), GfxLib.Screen.Scale.Factor.ToInt(3), TimeSpanToPixel(TimeSlot)), new SolidBrush(TimeSlotColor), Colors.ChangeIntensity(TimeSlotColor, -10), GfxLib.Screen.Scale.Factor.ToInt(1));
                // Preview bar at the right edge, centred on the last recorded cursor y and clamped
                // through the position overload of CheckFirstTimeSlot. With HourPixel 11 and a
                // 3-hour slot of 33 pixels, y 60 gives 60 - 16 = 44, the top of an 11:00 start.
                if (IsMouseOver)
                    Draw.Rectangle(e.Graphics, new Rectangle(Width - GfxLib.Screen.Scale.Factor.ToInt(3), CheckFirstTimeSlot(MousePosition.Y - (int)(TimeSpanToPixel(TimeSlot) / 2f)), GfxLib.Screen.Scale.Factor.ToInt(3), TimeSpanToPixel(TimeSlot)), new SolidBrush(TimeSlotColor), Colors.ChangeIntensity(TimeSlotColor, -10), GfxLib.Screen.Scale.Factor.ToInt(1));

                // Variables
                int Hour = 0;
                // Label height from Misc.GetTextHeight, compared with HourPixel to decide whether
                // every hour has room for a label.
                int TextHour = Misc.GetTextHeight("00", HourTextFont);
                // Parity of FirstHour; when labels do not fit, only hours of this parity get one,
                // which keeps the first hour labelled.
                bool IsEvenHour = Numeric.IsEven(FirstHour);

                // Affichage des heures
                for (int i = FirstHour; i < LastHour; i++)
                {
                    if (HourLineVisible)
                    {
                        // The top line at FirstHour lies on the control's top edge at y 0 and is
                        // drawn only when FirstHourLineVisible.
                        if (i > FirstHour || (i == FirstHour && FirstHourLineVisible)) e.Graphics.DrawLine(new Pen(HourLineColor), new Point(HourLineLeftMargin, Hour), new Point(Width - HourLineRightMargin, Hour));
                    }

                    // Every hour gets a label when the text is shorter than an hour row; otherwise
                    // every other hour does, e.g. 7, 9, 11 when FirstHour is 7.
                    if (ShowHourText)
                        if (TextHour < HourPixel || (IsEvenHour && Numeric.IsEven(i)) || (!IsEvenHour && !Numeric.IsEven(i)))
                        {
                            // Labels are centred vertically on their line.
                            int HourPositionHeightText = Hour - TextHour / 2;
                            // The first label moves down by half its height, so it starts one
                            // scaled pixel above the top line instead of half a label above it.
                            if (i == FirstHour) HourPositionHeightText = HourPositionHeightText + (TextHour / 2) - GfxLib.Screen.Scale.Factor.ToInt(1);
                            if (i == LastHour) HourPositionHeightText = HourPositionHeightText - (TextHour / 2) + GfxLib.Screen.Scale.Factor.ToInt(2);
                            Draw.Text(e.Graphics, i.ToString("00"), HourTextFont, HourTextColor, HourTextShadowColor, HourTextShadowDepth, new Point(0, HourPositionHeightText), ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                        }
                    // Hour accumulates the y of the next line; after the loop it is (LastHour -
                    // FirstHour) * HourPixel, 143 in the 151-pixel example.
                    Hour += HourPixel;
                }
                // When the height divides evenly, e.g. 130 / 13 = 10, Hour equals Height, one row
                // past the last visible one, so the closing line moves up one pixel.
                if (Hour == Height) Hour--;
                // The closing line at LastHour is drawn whenever hour lines are visible, whatever
                // FirstHourLineVisible says.
                if (HourLineVisible) e.Graphics.DrawLine(new Pen(HourLineColor), new Point(HourLineLeftMargin, Hour), new Point(Width - HourLineRightMargin, Hour));
                // The last label sits above the closing line rather than centred on it and follows
                // the same parity rule; a LastHour of 24 is written as 00.
                if (ShowHourText)
                    if (TextHour < HourPixel || (IsEvenHour && Numeric.IsEven(LastHour)) || (!IsEvenHour && !Numeric.IsEven(LastHour)))
                        Draw.Text(e.Graphics, LastHour != 24 ? LastHour.ToString("00") : "00", HourTextFont, HourTextColor, HourTextShadowColor, HourTextShadowDepth, new Point(0, Hour - TextHour), ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

                // Affichage des Evenements
                if (!DesignMode)
                    if (Enabled)
                    {
                        // Events and the current time line are drawn after the grid so they cover
                        // it, and only at run time while enabled.
                        DrawEvents(e.Graphics);
                        DrawCurrentTimeLine(e.Graphics);
                    }

                // Shadows are drawn last, over everything else.
                DrawShadows(e.Graphics);
            }

            // Reprise du dessin post-construction
            ResumeLayout(true);
        }

        /// <summary>
        /// Evènement de la roulette de la souris
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Evènement</param>
        private void OnMouseWheel(object sender, MouseEventArgs e)
        {
            // AddMinutes is applied to a new Time built from FirstTimeSlot, and the result is
            // stored only after CheckFirstTimeSlot.
            Time NewTimeSlote = new Time(FirstTimeSlot);
            // A Delta below 1, which includes rolling toward the user, moves the slot 30 minutes
            // later; a positive Delta moves it 30 minutes earlier.
            NewTimeSlote.AddMinutes(30 * (e.Delta < 1 ? 1 : -1));
            FirstTimeSlot = CheckFirstTimeSlot(NewTimeSlote);
            Refresh();
            // Change receives new Time objects built from TimeSlot and FirstTimeSlot rather than
            // the stored fields.
            OnChange(new CtrlEventArgs(new Time(TimeSlot), new Time(FirstTimeSlot)));
        }
        /// <summary>
        /// Evènement clic souris enfoncé dans la zone du controle
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Evènement</param>
        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            // The flag is set for any button, but only the left button moves the slot; the redraw
            // below happens for every button.
            IsMouseDown = true;

            if (e.Button == MouseButtons.Left)
            {
                // Centres the slot on the cursor, using the y stored by the last OnMouseMove
                // rather than e.Y. With HourPixel 11, a 33-pixel slot and y 60: 60 - 16 = 44,
                // PositionToTime gives 7 + 44 / 11 = 11:00, inside the 7:00 to 17:00 bounds, so
                // the slot starts at 11:00.
                FirstTimeSlot = CheckFirstTimeSlot(PositionToTime(MousePosition.Y - (int)(TimeSpanToPixel(TimeSlot) / 2f)));
                OnChange(new CtrlEventArgs(new Time(TimeSlot), new Time(FirstTimeSlot)));
            }

            Refresh();
        }
        /// <summary>
        /// Evènement clic souris relaché
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Evènement</param>
        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            // Releasing any button ends dragging.
            IsMouseDown = false;
        }
        /// <summary>
        /// Evènement souris en mouvement
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Evènement</param>
        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (IsMouseDown)
                if (e.Button == MouseButtons.Left)
                {
                    // While dragging, this runs before MousePosition is updated below, so the slot
                    // follows the position recorded at the previous move event.
                    FirstTimeSlot = CheckFirstTimeSlot(PositionToTime(MousePosition.Y - (int)(TimeSpanToPixel(TimeSlot) / 2f)));
                    OnChange(new CtrlEventArgs(new Time(TimeSlot), new Time(FirstTimeSlot)));
                }

            // M-a-J de la position de la souris
            MousePosition = new Point(e.X, e.Y);

            // Redraws on every move so the hover preview follows the cursor.
            Refresh();
        }
        /// <summary>
        /// Evènement souris dans le contrôle
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Evènement</param>
        private void OnMouseEnter(object sender, EventArgs e)
        {
            IsMouseOver = true;
            // Taking focus lets the control receive mouse wheel events while the cursor is over
            // it.
            Focus();
        }
        /// <summary>
        /// Evènement souris hors du contrôle
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Evènement</param>
        private void OnMouseLeave(object sender, EventArgs e)
        {
            IsMouseOver = false;
            // The redraw removes the hover preview now that IsMouseOver is false.
            Refresh();
        }

        /// <summary>
        /// Converit une plage horaire en hauteur du controle
        /// </summary>
        /// <param name="aTime">Plage horaire</param>
        /// <returns>Hauteur</returns>
        int TimeSpanToPixel(Time aTime)
        {
            // Whole hours plus the truncated minute fraction: 2:30 with HourPixel 11 gives 22 + 5
            // = 27 pixels.
            int Hauteur = (aTime.Hour * HourPixel) + (int)((aTime.Minute / 60f) * HourPixel);
            // A zero length becomes one pixel so the slot bar and event blocks stay visible.
            if (Hauteur == 0) Hauteur = 1;
            return Hauteur;
        }
        /// <summary>
        /// Converit une heure en hauteur du controle
        /// </summary>
        /// <param name="aTime">Heure</param>
        /// <returns>Hauteur</returns>
        int TimeToPosition(Time aTime)
        {
            int Hauteur = 0;
            // Offset from FirstHour; any time before FirstHour maps to 0 and there is no upper
            // bound, so times after LastHour give positions past the closing line.
            if (aTime.Hour >= FirstHour) Hauteur = ((aTime.Hour - FirstHour) * HourPixel) + (int)((aTime.Minute / 60f) * HourPixel);
            return Hauteur;
        }
        /// <summary>
        /// Converit une Hauteur du controle en heure
        /// </summary>
        /// <param name="aPosition">Hauteur</param>
        /// <returns>Heure</returns>
        Time PositionToTime(int aPosition)
        {
            // Whole hours come first by integer division, then the remaining pixels become
            // truncated minutes: 49 with HourPixel 11 gives 4 hours and (49 - 44) / 11 * 60 =
            // 27.3, so 11:27 with FirstHour 7, not the 11:30 that produced 49.
            int Heure = aPosition / HourPixel;
            int Minute = (int)((float)(aPosition - (Heure * HourPixel)) / (float)HourPixel * 60);
            Heure += FirstHour;
            // For negative positions, where division truncates toward zero, the hour is moved back
            // and the negative minutes wrapped: -5 gives hour 0 and minute -27, then 7 - 1 = 6 and
            // 60 - 27 = 33, so 6:33.
            if (aPosition < 0)
            {
                Heure -= Math.Abs(aPosition / HourPixel) + 1;
                Minute = 60 + Minute;
            }
            return new Time(Heure, Minute);
        }
        /// <summary>
        /// Vérifie que l'heure de début de la plage horaire est bien dans le créneau de travail
        /// </summary>
        /// <param name="aPosition">Hauteur</param>
        /// <returns>Position</returns>
        int CheckFirstTimeSlot(int aPosition)
        {
            // Returns the position unchanged when it converts to an allowed start; otherwise it
            // snaps to the top of FirstHour or to the position of FirstTimeSlotMax.
            int Position = aPosition;
            Time Time = PositionToTime(aPosition);

            if (Time.Hour < FirstHour)
            {
                Position = TimeToPosition(new Time(FirstHour, 0));
            }
            else if (Time.Hour > FirstTimeSlotMax.Hour || (Time.Hour == FirstTimeSlotMax.Hour && Time.Minute > FirstTimeSlotMax.Minute))
            {
                Position = TimeToPosition(new Time(FirstTimeSlotMax));
            }
            return Position;
        }
        /// <summary>
        /// Vérifie que l'heure de début de la plage horaire est bien dans le créneau de travail
        /// </summary>
        /// <param name="aTime">Heure</param>
        /// <returns>Time</returns>
        Time CheckFirstTimeSlot(Time aTime)
        {
            Time Time = aTime;

            // Same bounds applied to a time: with the defaults, 6:33 becomes 7:00, 18:10 becomes
            // 17:00, and 17:00 itself is kept because only a later minute exceeds the maximum.
            if (aTime.Hour < FirstHour)
            {
                Time = new Time(FirstHour, 0);
            }
            else if (aTime.Hour > FirstTimeSlotMax.Hour || (aTime.Hour == FirstTimeSlotMax.Hour && aTime.Minute > FirstTimeSlotMax.Minute))
            {
                Time = new Time(FirstTimeSlotMax);
            }
            return Time;
        }

        /// <summary>Chargement des données du contrôle</summary>
        public void LoadData()
        {
            // Old tables are cleared first so each load replaces the previous data instead of
            // merging into it.
            AgendaDataSet.Tables.Clear();
            // The string is parsed through an XmlTextReader with no resolver, so external
            // references in it are not fetched; the XML decides the table names DrawEvents looks
            // up.
            AgendaDataSet.ReadXml(new XmlTextReader(new System.IO.StringReader(XmlDataString)) { XmlResolver = null });
            // Redraws so the new rows appear at once.
            Refresh();
        }

        /// <summary>Rafraichissement du contrôle</summary>
        public void RefreshCtrl()
        {
            Refresh();
        }
        /// <summary>Déclenche les tout les chgt de dates</summary>
        public void Set(DateTime aDate)
        {
            // The Date setter already redraws outside the designer, so this refreshes a second
            // time; rows are not reloaded, so rows of another day simply fall outside the
            // DrawEvents window.
            Date = aDate;
            RefreshCtrl();
        }

        private void Timer_Minute_Tick(object sender, EventArgs e)
        {
            // Redraws only while today is shown, which is when the current time line can move.
            if (Date.ToShortDateString() == DateTime.Now.ToShortDateString())
            {
                this.Refresh();
            }
        }

        /// <summary>
        /// Evènement déclenché lorsque le controle est modifié
        /// </summary>
        /// <param name="e">Evènement</param>
        protected virtual void OnChange(CtrlEventArgs e)
        {
            // Raised only when a handler is attached.
            if (Change != null) Change(this, e);
        }

        /// <summary>Gestion des arguments de l'évènement <b>Change</b></summary>
        public class CtrlEventArgs : EventArgs
        {
            /// <summary>
            /// Set once in the constructor and exposed read-only.
            /// </summary>
            Time _TimeSlot;
            Time _FirstTimeSlot;

            /// <summary>Construction des arguments de l'évènement <b>Change</b></summary>
            /// <param name="aTimeSlot">Plage horaire</param>
            /// <param name="aFirstTimeSlot">Heure de début de la plage horaire</param>
            public CtrlEventArgs(Time aTimeSlot, Time aFirstTimeSlot)
            {
                this._TimeSlot = aTimeSlot;
                this._FirstTimeSlot = aFirstTimeSlot;
            }
            /// <summary>Plage horaire</summary>
            public Time TimeSlot
            {
                get { return this._TimeSlot; }
            }
            /// <summary>Heure de début de la plage horaire</summary>
            public Time FirstTimeSlot
            {
                get { return this._FirstTimeSlot; }
            }
        }
    }
}
