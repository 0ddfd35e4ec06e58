/*
 * Draws a vertical strip of tabs, each labelled with the upper-cased string that
 * Strings.GetAlphaCharFromIndex gives for its index, and selects a tab when the strip is clicked.
 * Everything is rendered into the off-screen bitmap BackGroundImg. RefreshDraw rebuilds it through
 * DrawTabs, DrawTab, DrawTabShadow, DrawTabShape and GetTabPath, then OnPaint only copies it to
 * the screen. Nothing is drawn until OnLoad has created the bitmap and set IsLoading, so property
 * setters that call RefreshDraw earlier do nothing. Changing AlphaTabIndex raises
 * BeforeAlphaTabChange, AlphaTabChanged and AfterAlphaTabChange around the redraw unless
 * EventEnabled is off. SetTabIndex and SetTabIndexFromLetter turn it off only for their single
 * assignment.
 */
namespace SmartTabsControls {
    using CommonLib;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using System.Windows.Forms;

    /// <summary>
    /// The toolbox shows the standard TabControl icon for this control. It paints itself entirely
    /// and keeps sizes unscaled in its fields, applying GfxLib.Screen.Scale.Factor in the public
    /// getters.
    /// </summary>
    [ToolboxBitmap(typeof(TabControl))]
    public class AlphaTabsCtrl : UserControl {

        #region Classes/delegates

        /// <summary>
        /// Apparance des onglets
        /// </summary>
        [Description("Apparance des onglets")]
        public enum TTabsAppearance {
            Rectangle,
            RoundedRectangle,
            /// <summary>
            /// This is the default appearance set on _TabsAppearance. GetTabPath gives it a
            /// 15-pixel rounded outer side and 10-pixel curls on the attached side.
            /// </summary>
            Rounded,
            RoundedWithoutCurl,
            Cut
        }

        /// <summary>
        /// EventArgs Class for the alphabetic tabs control.
        /// </summary>
        public class AlphaTabEventArgs: EventArgs {
            private int _OldIndex;
            /// <summary>
            /// Both characters are empty strings when their index lies outside 1 to 26, as the
            /// AlphaTabIndex setter computes them. Index 0, the tab without a letter, therefore has
            /// an empty char.
            /// </summary>
            public AlphaTabEventArgs(int aOldIndex, int aNewIndex, string aOldChar, string aNewChar) : base() {
                this._OldIndex = aOldIndex;
                this._NewIndex = aNewIndex;
                this._OldChar = aOldChar;
                this._NewChar = aNewChar;
            }
            public int OldIndex {
                get { return this._OldIndex; }
            }
            private string _OldChar;
            public string OldChar {
                get { return this._OldChar; }
            }
            private int _NewIndex;
            public int NewIndex {
                get { return this._NewIndex; }
            }
            private string _NewChar;
            public string NewChar {
                get { return this._NewChar; }
            }
        }

        /// <summary>
        /// Represents the method that handles the AlphaTabChanged events.
        /// </summary>
        public delegate void AlphaTabEventHandler(object sender, AlphaTabEventArgs e);

        /// <summary>
        /// Represents the method that handles the BeforeAlphaTabChange events.
        /// </summary>
        public delegate void BeforeAlphaTabChangeHandler(object sender, AlphaTabEventArgs e);

        /// <summary>
        /// Represents the method that handles the AfterAlphaTabChange events.
        /// </summary>
        public delegate void AfterAlphaTabChangeHandler(object sender, AlphaTabEventArgs e);

        #endregion

        #region Private members

        /// <summary>
        /// This is the last pointer X recorded by MouseMove, in this control's coordinates. It
        /// stays -1 until the first move.
        /// </summary>
        private int MouseXPos = -1;

        private int MouseYPos = -1;

        private int MouseTabIndex = -1;
        /// <summary>
        /// Gates all three change events in the AlphaTabIndex setter. SetTabIndex and
        /// SetTabIndexFromLetter set it from their argument and always put it back to true, not to
        /// its earlier value.
        /// </summary>
        private bool EventEnabled = true;

        private ToolTip toolTip = new ToolTip();
        /// <summary>
        /// Sets how many tabs are drawn and selectable. TabSize divides the usable height by this,
        /// plus one slot when the tab without a letter is visible.
        /// </summary>
        private int TabsCount = 26;

        /// <summary>
        /// These margins are already scaled when the field is initialised. TabSize and
        /// GetMouseTabIndex subtract them in pixels.
        /// </summary>
        private int TopMargin = GfxLib.Screen.Scale.Factor.ToInt(5);

        private int BottomMargin = GfxLib.Screen.Scale.Factor.ToInt(5);

        private int temp;

        /// <summary>
        /// Set to true once in OnLoad and never cleared here. RefreshDraw draws only while it is
        /// true, so the flag actually marks that loading has taken place.
        /// </summary>
        private bool IsLoading;
        /// <summary>
        /// This off-screen buffer matches the control's size. RefreshDraw disposes and recreates it
        /// whenever Width or Height no longer match.
        /// </summary>
        private Bitmap BackGroundImg;

        /// <summary>
        /// The selected tab is counted from 1. Index 0 addresses the extra tab without a letter,
        /// which is laid out only when NoAlphaCharTabVisible is true.
        /// </summary>
        [Description("Index de l'onglet sélectionnée")]
        private int _AlphaTabIndex = 1;

        [Description("Largeur des onglets")]
        private int _TabsWidth = 30;

        [Description("Police, style et taille du texte de l'onglet")]
        private Font _TabsFont = new Font("Arial" , 14);

        [Description("Marge à l'intéreur d'un onglet")]
        private Padding _TabMargin = new Padding(5, 5, 5, 5);

        /// <summary>
        /// Each tab's rectangle is this many unscaled pixels taller than its slot. It therefore
        /// reaches into the next slot, and drawing order decides which tab covers which.
        /// </summary>
        [Description("Dépassement sur les autres onglet")]
        private int _TabOverDrawing = 15;

        [Description("Couleur de l'onglet")]
        private Color _TabColor = Color.White;

        [Description("Couleur du texte de l'onglet")]
        private Color _TabTextColor = Color.Black;

        [Description("Couleur de l'ombre du texte")]
        private Color _TabTextShadowColor = Color.FromArgb(40, 0, 0, 0);

        [Description("Distance de l'ombre du texte")]
        private int _TabTextShadowDepth = 1;

        private TTabsAppearance _TabsAppearance = TTabsAppearance.Rounded;

        [Description("Alignement des onglets")]
        private TabAlignment _TabsAlignment = TabAlignment.Left;

        [Description("Couleur de l'onglet sélectionné")]
        private Color _SelectedTabColor = Color.WhiteSmoke;

        [Description("Indique si tous les onglets sont dessiné")]
        private bool _ShowAllTab = false;

        [Description("Visibilité d'un onglet sans lettre")]
        private bool _NoAlphaCharTabVisible = false;

        #endregion

        #region Public members


        /// <summary>
        /// The setter performs no range check. It computes the old and new characters first, then
        /// raises Before while the field still holds the old index, stores the value, raises
        /// Changed, redraws, and raises After last. Example: changing 3 to 5 fires Before(3,5),
        /// sets the field to 5, fires Changed(3,5), repaints, then fires After(3,5). None of the
        /// handlers can cancel the change.
        /// </summary>
        public int AlphaTabIndex {
            get { return this._AlphaTabIndex; }
            set {
                var oldIndex = this._AlphaTabIndex;
                var newIndex = value;
                var oldChar = "";
                if(oldIndex > 0 && oldIndex <= 26) {
                    oldChar = Strings.GetAlphaCharFromIndex(oldIndex).ToUpper();
                }
                var NewChar = "";
                if(newIndex > 0 && newIndex <= 26) {
                    NewChar = Strings.GetAlphaCharFromIndex(newIndex).ToUpper();
                }
                if(oldIndex != newIndex && this.EventEnabled == true) {
                    this.OnBeforeAlphaTabChange(new AlphaTabEventArgs(oldIndex, newIndex, oldChar, NewChar));
                }
                this._AlphaTabIndex = value;
                if(oldIndex != newIndex && this.EventEnabled == true) {
                    this.OnAlphaTabChanged(new AlphaTabEventArgs(oldIndex, newIndex, oldChar, NewChar));
                }
                // The redraw runs even when the index did not change. A repeated assignment
                // therefore repaints without raising any event.
                this.RefreshDraw();
                if(oldIndex != newIndex && this.EventEnabled == true) {
                    this.OnAfterAlphaTabChange(new AlphaTabEventArgs(oldIndex, newIndex, oldChar, NewChar));
                }
            }
        }

        public event AlphaTabEventHandler AlphaTabChanged;
        /// <summary>
        /// The event is raised only when there are subscribers. Subclasses can override this to
        /// react before or instead of the handlers.
        /// </summary>
        protected virtual void OnAlphaTabChanged(AlphaTabEventArgs e) {
            if(this.AlphaTabChanged != null) {
                this.AlphaTabChanged(this , e);
            }
        }

        public event BeforeAlphaTabChangeHandler BeforeAlphaTabChange;
        protected virtual void OnBeforeAlphaTabChange(AlphaTabEventArgs e) {
            if(this.BeforeAlphaTabChange != null) {
                this.BeforeAlphaTabChange(this , e);
            }
        }
        public event AfterAlphaTabChangeHandler AfterAlphaTabChange;
        protected virtual void OnAfterAlphaTabChange(AlphaTabEventArgs e) {
            if(this.AfterAlphaTabChange != null) {
                this.AfterAlphaTabChange(this , e);
            }
        }

        /// <summary>
        /// The getter scales the stored value on every read, and the setter stores what it is given
        /// without scaling. DrawTab and TabSize read the scaled value.
        /// </summary>
        public int TabsWidth {
            get { return GfxLib.Screen.Scale.Factor.ToInt(this._TabsWidth); }
            set {
                this._TabsWidth = value;
                this.RefreshDraw();
            }
        }
        /// <summary>
        /// DrawTab uses only the FontFamily of this font; the size comes from GetMaxTabTextSize.
        /// The setter does not redraw, so a new family shows at the next RefreshDraw.
        /// </summary>
        public Font TabsFont {
            get { return GfxLib.Screen.Scale.Factor.ToFont(this._TabsFont); }
            set { this._TabsFont = value; }
        }
        public Padding TabMargin {
            get { return GfxLib.Screen.Scale.Factor.ToPadding(this._TabMargin); }
            set {
                this._TabMargin = value;
                this.RefreshDraw();
            }
        }
        public int TabOverDrawing {
            get { return GfxLib.Screen.Scale.Factor.ToInt(this._TabOverDrawing); }
            set {
                this._TabOverDrawing = value;
                this.RefreshDraw();
            }
        }
        public Color TabColor {
            get { return this._TabColor; }
            set {
                this._TabColor = value;
                this.RefreshDraw();
            }
        }
        public Color TabTextColor {
            get { return this._TabTextColor; }
            set {
                this._TabTextColor = value;
                this.RefreshDraw();
            }
        }
        public Color TabTextShadowColor {
            get { return this._TabTextShadowColor; }
            set {
                this._TabTextShadowColor = value;
                this.RefreshDraw();
            }
        }
        public int TabTextShadowDepth {
            get { return GfxLib.Screen.Scale.Factor.ToInt(this._TabTextShadowDepth); }
            set {
                this._TabTextShadowDepth = value;
                this.RefreshDraw();
            }
        }

        public TTabsAppearance TabsAppearance {
            get { return this._TabsAppearance; }
            set {
                this._TabsAppearance = value;
                this.RefreshDraw();
            }
        }
        public TabAlignment TabsAlignment {
            get { return this._TabsAlignment; }
            set {
                this._TabsAlignment = value;
                this.RefreshDraw();
            }
        }
        /// <summary>
        /// This setter does not redraw, and neither do the ShowAllTab and NoAlphaCharTabVisible
        /// setters below. Their new values appear at the next RefreshDraw, for example after a
        /// resize or an index change.
        /// </summary>
        public Color SelectedTabColor {
            get { return this._SelectedTabColor; }
            set { this._SelectedTabColor = value; }
        }

        public bool ShowAllTab {
            get { return this._ShowAllTab; }
            set { this._ShowAllTab = value; }
        }

        public bool NoAlphaCharTabVisible {
            get { return this._NoAlphaCharTabVisible; }
            set { this._NoAlphaCharTabVisible = value; }
        }

        /// <summary>
        /// The height is an int division, which truncates. Example at scale 1: Height 600, overdraw
        /// 15 and margins 5+5 give 575 / 26 = 22 pixels per slot, or 575 / 27 = 21 with the tab
        /// without a letter. A control with Height 50 gives (50 - 25) / 26 = 0.
        /// </summary>
        [Browsable(false)]
        public Size TabSize => new Size(this.TabsWidth, (int)Math.Floor((decimal)((this.Height - this.TabOverDrawing - this.TopMargin - this.BottomMargin) / (this.TabsCount + (this.NoAlphaCharTabVisible ? 1 : 0)))));

        [Browsable(false)]
        public string AlphaChar {
            get { return this.GetAlphaCharFromIndex(); }
        }

        #endregion

        #region Constructor / Destructor

        /// <summary>
        /// UserPaint with AllPaintingInWmPaint and double buffering means all drawing happens in
        /// OnPaint, without a separate background erase. ResizeRedraw repaints on every size
        /// change. TabStop is false, so the control is selectable but not reached with the Tab key.
        /// </summary>
        public AlphaTabsCtrl() {
            SetStyle(ControlStyles.DoubleBuffer , true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer , true);
            SetStyle(ControlStyles.AllPaintingInWmPaint , true);
            SetStyle(ControlStyles.ResizeRedraw , true);
            SetStyle(ControlStyles.Selectable , true);
            SetStyle(ControlStyles.SupportsTransparentBackColor , true);
            SetStyle(ControlStyles.UserPaint , true);
            this.TabStop = false;
        }

        #endregion

        #region Init code

        private void InitializeComponent() {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// OnResize runs first, while BackGroundImg is still null, so its RefreshDraw does nothing.
        /// Only after the bitmap exists and IsLoading is set does the final RefreshDraw render the
        /// first image.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            this.OnResize(e);
            this.BackGroundImg = new Bitmap(this.Width , this.Height);
            this.IsLoading = true;
            this.RefreshDraw();
        }
        protected override void OnResize(EventArgs e) {
            base.OnResize(e);
            this.RefreshDraw();
        }
        /// <summary>
        /// This copies the buffer and nothing else, so it relies on OnLoad having created
        /// BackGroundImg. If the buffer size briefly differs from the control's, DrawImage
        /// stretches it to fit.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e) {
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            this.SuspendLayout();
            e.Graphics.DrawImage(this.BackGroundImg, 0, 0, this.Width, this.Height);
            this.ResumeLayout(true);
        }

        /// <summary>
        /// Nothing is rendered before OnLoad or while the control has zero width or height. Each
        /// call repaints the whole buffer: background, tabs, then the edge shade.
        /// </summary>
        private void RefreshDraw() {
            if(this.BackGroundImg != null && this.IsLoading == true && this.Width > 0 && this.Height > 0) {
                if(this.BackGroundImg.Width != this.Width || this.BackGroundImg.Height != this.Height) {
                    this.BackGroundImg.Dispose();
                    this.BackGroundImg = new Bitmap(this.Width , this.Height);
                }
                var g = Graphics.FromImage(this.BackGroundImg);
                g.SmoothingMode = SmoothingMode.None;
                // The background is filled with smoothing off so its edges stay crisp. High
                // quality is switched on only afterwards, for the tab shapes and text.
                g.FillRectangle(new SolidBrush(BackColor) , new Rectangle(0, 0, Width, Height));
                g.CompositingQuality = CompositingQuality.HighQuality;
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                this.DrawTabs(g);
                // Five one-pixel lines shade the edge. At I = 5 the line is faintest (alpha 20),
                // and alpha rises by 30 per line to 140 at I = 1, nearest the edge. Left alignment
                // shades x = Width-5 to Width-1 and Right alignment x = 5 down to 1. Top and
                // Bottom draw no shade.
                var A = 20;
                for(var I = 5; I >= 1; I--) {
                    switch(this.TabsAlignment) {
                        case TabAlignment.Left:
                            g.DrawLine(new Pen(Color.FromArgb(A , Color.Black)) , this.Width - I , I , this.Width - I , this.Height);
                            break;
                        case TabAlignment.Right:
                            g.DrawLine(new Pen(Color.FromArgb(A , Color.Black)) , I , I , I , this.Height);
                            break;
                    }
                    A += 30;
                }
                g.Flush();
                g.Dispose();
                // Refresh repaints at once, so OnPaint copies the new buffer before this method
                // returns.
                this.Refresh();
            }
        }

        /// <summary>
        /// Later DrawTab calls paint over earlier ones. Because every tab hangs TabOverDrawing
        /// pixels into the next slot, the call order decides the overlap.
        /// </summary>
        private void DrawTabs(Graphics g) {
            var MaxTextSize = this.GetMaxTabTextSize(g);
            var TextHeight = 0;
            // All tabs are drawn: first from the last down to the one after the selection, then
            // from the one before it down to 1, or 0 with the tab without a letter, and the
            // selected tab last so it sits on top. Example with 26 tabs and selection 5: 26..6,
            // 4..1, then 5.
            if(this.ShowAllTab == true) {
                for(var I = this.TabsCount; I > AlphaTabIndex; I--) {
                    this.DrawTab(g , this.TabsAlignment , I , MaxTextSize , TextHeight);
                }
                for(var I = AlphaTabIndex - 1; I >= (this.NoAlphaCharTabVisible == false ? 1 : 0); I--) {
                    this.DrawTab(g , this.TabsAlignment , I , MaxTextSize , TextHeight);
                }
                this.DrawTab(g , this.TabsAlignment , AlphaTabIndex , MaxTextSize , TextHeight);
            } else {
                // Without ShowAllTab, Left alignment draws tabs 1 up to and including the selected
                // one. Right draws from the last tab down to the one after the selection, without
                // the selected tab. Other alignments draw no tabs.
                switch(TabsAlignment) {
                    case TabAlignment.Left:
                        for(var I = 1; I <= AlphaTabIndex; I++) {
                            this.DrawTab(g , this.TabsAlignment , I , MaxTextSize , TextHeight);
                        }
                        break;
                    case TabAlignment.Right:
                        for(var I = this.TabsCount; I > AlphaTabIndex; I--) {
                            this.DrawTab(g , this.TabsAlignment , I , MaxTextSize , TextHeight);
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// The slot size is recomputed exactly as in TabSize. Left alignment places tabs against
        /// the right edge (X = Width - TabsWidth), and the other alignments place them at X = 1. Y
        /// is (index-1) slot heights plus a scaled 5, moved down one slot when the tab without a
        /// letter is shown. Example: slot 22, index 3, scale 1 gives Y = 44 + 5 = 49. The selected
        /// tab is one pixel wider and uses SelectedTabColor.
        /// </summary>
        private void DrawTab(Graphics g , TabAlignment aTabAlignment , int aIndex , int aTextSize , int aTextHeight) {
            var aTabSize = new Size(this.TabsWidth , (int)Math.Floor((decimal)((this.Height - this.TabOverDrawing - this.TopMargin - this.BottomMargin) / (this.TabsCount + (this.NoAlphaCharTabVisible ? 1 : 0)))));
            var X = aTabAlignment == TabAlignment.Left ? this.Width - aTabSize.Width : 1;
            var Y = ((aIndex - 1) * aTabSize.Height) + GfxLib.Screen.Scale.Factor.ToInt(5) + (this.NoAlphaCharTabVisible ? aTabSize.Height : 0);
            var aFillColor = aIndex == AlphaTabIndex ? SelectedTabColor : TabColor;
            var R = new Rectangle(X ,
                                              Y ,
                                              aTabSize.Width + (aIndex == AlphaTabIndex ? 1 : 0),
                                              aTabSize.Height + TabOverDrawing);
            // The shadow is drawn before the shape so the tab body covers its inner part. It has
            // three scaled steps starting at alpha 20 and rising by 15.
            this.DrawTabShadow(g , R , aTabAlignment , TabsAppearance , GfxLib.Screen.Scale.Factor.ToInt(3) , Color.Black , 20 , 15);
            // The body fades horizontally from the fill colour darkened by 30 to the plain fill
            // colour, with a border darkened by 20.
            this.DrawTabShape(g , R , aTabAlignment , TabsAppearance , ChangeColor(aFillColor , -30) , aFillColor , ChangeColor(aFillColor , -20));
            // The text is the upper-cased string for this index. Its font size is the scaled
            // GetMaxTabTextSize value, and it is centred in the tab rectangle inset by TabMargin,
            // with an ellipsis when it does not fit.
            GfxLib.Draw.TextRectWithShadow(g , Strings.GetAlphaCharFromIndex(aIndex).ToUpper() ,
                                                                    new Font(this.TabsFont.FontFamily , GfxLib.Screen.Scale.Factor.ToInt(aTextSize)) ,
                                                                    this.TabTextColor ,
                                                                    this.TabTextShadowColor ,
                                                                    this.TabTextShadowDepth ,
                                                                    new Rectangle(R.Left + this.TabMargin.Left ,
                                                                                          R.Top + this.TabMargin.Top ,
                                                                                          R.Width - this.TabMargin.Left - this.TabMargin.Right ,
                                                                                          R.Height - this.TabMargin.Top - this.TabMargin.Bottom) ,
                                                                    ContentAlignment.MiddleCenter , TextRenderingHint.ClearTypeGridFit , StringTrimming.EllipsisCharacter);
        }

        /// <summary>
        /// The gradient brush spans aRect, so the first colour sits at its left edge and the second
        /// at its right edge, whatever shape the path has.
        /// </summary>
        private void DrawTabShape(Graphics g , Rectangle aRect , TabAlignment aTabAlignment , TTabsAppearance aTabsAppearance , Color aFillColor1 , Color aFillColor2 , Color aBorderColor) {
            var P = GetTabPath(aRect , aTabAlignment , aTabsAppearance);
            g.FillPath(new LinearGradientBrush(aRect , aFillColor1 , aFillColor2 , LinearGradientMode.Horizontal) , P);
            g.DrawPath(new Pen(aBorderColor , 1) , P);
        }

        private void DrawTabShadow(Graphics g , Rectangle aRect , TabAlignment aTabAlignment , TTabsAppearance aTabsAppearance , int aWidth , Color aColor , int StartAlpha , int StepAlpha) {
            var A = StartAlpha;
            for(var I = aWidth; I >= 1; I--) {
                this.DrawTabShape(g ,
                                          new Rectangle(aRect.Left + (I * (aTabAlignment == TabAlignment.Right ? 1 : -1)) ,
                                                                aRect.Top + (I * (aTabAlignment == TabAlignment.Right ? 1 : -1)) ,
                                                                aRect.Width ,
                                                                aRect.Height) ,
                                           aTabAlignment ,
                                           aTabsAppearance ,
                                           Color.FromArgb(A , aColor),
                                           Color.FromArgb(A , aColor),
                                           Color.FromArgb(A , aColor));
                A += StepAlpha;
            }
        }

        /// <summary>
        /// A new path is built on every call. Arc and line sizes are fixed in pixels, 10, 15, 5 and
        /// 6, and are not scaled. Consecutive segments in the open figure are joined by straight
        /// lines, and FillPath closes the figure.
        /// </summary>
        private GraphicsPath GetTabPath(Rectangle aTabRect , TabAlignment aTabAlignment , TTabsAppearance aTabsAppearance) {
            var P = new GraphicsPath();
            P.Reset();
            switch(aTabsAppearance) {
                // The side named by the alignment gets 15-pixel corner arcs. The opposite side
                // gets 10-pixel arcs that start 5 pixels above the rectangle, curling into the
                // neighbouring area.
                case TTabsAppearance.Rounded: {
                        if(aTabAlignment == TabAlignment.Right) {
                            P.AddArc(aTabRect.Left , aTabRect.Top - 5 , 10 , 10 , -180 , -90);            //Top Left
                            P.AddArc(aTabRect.Right - 15 , aTabRect.Top + 5 , 15 , 15 , -90 , 90);    //Top Right
                            P.AddArc(aTabRect.Right - 15 , aTabRect.Bottom - 21 , 15 , 15 , 0 , 90);     //Bottom Right
                            P.AddArc(aTabRect.Left , aTabRect.Bottom - 6 , 10 , 10 , -90 , -90);          //Bottom Left
                            P.AddLine(aTabRect.Left , aTabRect.Bottom , aTabRect.Left , aTabRect.Top);
                        } else if(aTabAlignment == TabAlignment.Left) {
                            P.AddArc(aTabRect.Right - 10 , aTabRect.Top - 5 , 10 , 10 , 0 , 90);         //Top Right
                            P.AddArc(aTabRect.Left , aTabRect.Top + 5 , 15 , 15 , 270 , -90);       //Top Left
                            P.AddArc(aTabRect.Left , aTabRect.Bottom - 21 , 15 , 15 , -180 , -90);        //Bottom Left
                            P.AddArc(aTabRect.Right - 10 , aTabRect.Bottom - 6 , 10 , 10 , -90 , 90);     //Bottom Right
                            P.AddLine(aTabRect.Right , aTabRect.Bottom , aTabRect.Right , aTabRect.Top);
                        }
                        break;
                    }
                // Like Rounded, but the curls are replaced by short straight stubs 5 pixels below
                // the top and 6 pixels above the bottom.
                case TTabsAppearance.RoundedWithoutCurl: {
                        if(aTabAlignment == TabAlignment.Right) {
                            P.AddLine(aTabRect.Left , aTabRect.Top + 5 , aTabRect.Left + 5 , aTabRect.Top + 5);                               //Top Line -> Left
                            P.AddArc(aTabRect.Right - 15 , aTabRect.Top + 5 , 15 , 15 , -90 , 90);       //Top Right
                            P.AddArc(aTabRect.Right - 15 , aTabRect.Bottom - 21 , 15 , 15 , 0 , 90);      //Bottom Right
                            P.AddLine(aTabRect.Left + 5 , aTabRect.Bottom - 6 , aTabRect.Left , aTabRect.Bottom - 6);                        //Bottom Line -> Left
                            P.AddLine(aTabRect.Left , aTabRect.Bottom - 6 , aTabRect.Left , aTabRect.Top + 5);                               //Right Line
                        } else if(aTabAlignment == TabAlignment.Left) {
                            P.AddLine(aTabRect.Right , aTabRect.Top + 5 , aTabRect.Right - 5 , aTabRect.Top + 5);                            //Top Line -> Right
                            P.AddArc(aTabRect.Left , aTabRect.Top + 5 , 15 , 15 , 270 , -90);        //Top Left
                            P.AddArc(aTabRect.Left , aTabRect.Bottom - 21 , 15 , 15 , -180 , -90);        //Bottom Left
                            P.AddLine(aTabRect.Right - 5 , aTabRect.Bottom - 6 , aTabRect.Right , aTabRect.Bottom - 6);                     //Bottom Line -> Right
                            P.AddLine(aTabRect.Right , aTabRect.Bottom - 6 , aTabRect.Right , aTabRect.Top + 5);                                   //Left Line
                        }
                        break;
                    }
                // Plain rectangle outline with 10-pixel rounded corners on the side named by the
                // alignment.
                case TTabsAppearance.RoundedRectangle: {
                        if(aTabAlignment == TabAlignment.Right) {
                            P.AddLine(aTabRect.Left , aTabRect.Top , aTabRect.Right - 5 , aTabRect.Top);                          //Top Line
                            P.AddArc(aTabRect.Right - 10 , aTabRect.Top , 10 , 10 , -90 , 90);                           //Top Right
                            P.AddArc(aTabRect.Right - 10 , aTabRect.Bottom - 10 , 10 , 10 , 0 , 90);                    //Bottom Right
                            P.AddLine(aTabRect.Right - 5 , aTabRect.Bottom , aTabRect.Left , aTabRect.Bottom);                  //Bottom Line
                            P.AddLine(aTabRect.Left , aTabRect.Bottom , aTabRect.Left , aTabRect.Top);                          //Right Line
                        } else if(aTabAlignment == TabAlignment.Left) {
                            P.AddLine(aTabRect.Right , aTabRect.Top , aTabRect.Left + 5 , aTabRect.Top);                         //Top Line
                            P.AddArc(aTabRect.Left , aTabRect.Top , 10 , 10 , 270 , -90);                      //Top Left
                            P.AddArc(aTabRect.Left , aTabRect.Bottom - 10 , 10 , 10 , -180 , -90);                       //Bottom Left
                            P.AddLine(aTabRect.Left + 5 , aTabRect.Bottom , aTabRect.Right , aTabRect.Bottom);                  //Bottom Line
                            P.AddLine(aTabRect.Right , aTabRect.Bottom , aTabRect.Right , aTabRect.Top);                          //Left Line
                        }
                        break;
                    }
                case TTabsAppearance.Cut: {
                        if(aTabAlignment == TabAlignment.Right) {
                        } else if(aTabAlignment == TabAlignment.Left) {
                            // The bottom-left corner is cut diagonally by a third of the width.
                            // Example: width 30 gives D = 10, so the edge runs from (Left,
                            // Bottom-10) to (Left+10, Bottom).
                            var D = aTabRect.Width / 3;
                            P.AddLine(aTabRect.Right , aTabRect.Top , aTabRect.Left , aTabRect.Top);
                            P.AddLine(aTabRect.Left , aTabRect.Top , aTabRect.Left , aTabRect.Bottom - (aTabRect.Height / 3));
                            P.AddLine(aTabRect.Left , aTabRect.Bottom - D , aTabRect.Left + D , aTabRect.Bottom);
                            P.AddLine(aTabRect.Left + D , aTabRect.Bottom , aTabRect.Right , aTabRect.Bottom);
                        }
                        break;
                    }
                case TTabsAppearance.Rectangle: {
                        break;
                    }
            }
            return P;
        }

        /// <summary>
        /// Fills the tab outline with a radial gradient. It is aColor at aPoint, measured from the
        /// rectangle's top-left, and fades to fully transparent black at the outline. aWrapMode is
        /// passed to the brush unchanged.
        /// </summary>
        private void DrawTabGlow(Graphics g , Rectangle aRect , TabAlignment aTabAlignment , Point aPoint , Color aColor , WrapMode aWrapMode) {
            using(var GP = new GraphicsPath()) {
                var P = GetTabPath(aRect , aTabAlignment , this.TabsAppearance);
                GP.AddPath(P , true);
                using(var B = new PathGradientBrush(GP)) {
                    B.CenterPoint = new PointF(aRect.Left + aPoint.X , aRect.Top + aPoint.Y);
                    B.CenterColor = aColor;
                    B.SurroundColors = new Color[]{
                        Color.FromArgb(0 , Color.Black)
                    };
                    B.WrapMode = aWrapMode;
                    g.FillPath(B , GP);
                }
            }
        }

        /// <summary>
        /// Shades the left, bottom and right sides just outside aRect, the top excluded. It uses a
        /// scaled 5 lines, alpha 20 for the outermost and 30 more for each line inward. More than 8
        /// lines would push alpha past 255 and make Color.FromArgb throw.
        /// </summary>
        private void DrawRectBottomShadow(Graphics g , Rectangle aRect) {
            var A = 20;
            for(var I = GfxLib.Screen.Scale.Factor.ToInt(5); I >= 1; I--) {
                g.DrawLine(new Pen(Color.FromArgb(A , Color.Black)) , aRect.Left - I , aRect.Top + I , aRect.Left - I , aRect.Bottom + I);
                g.DrawLine(new Pen(Color.FromArgb(A , Color.Black)) , aRect.Left - I + 1 , aRect.Bottom + I , aRect.Right + I - 1 , aRect.Bottom + I);
                g.DrawLine(new Pen(Color.FromArgb(A , Color.Black)) , aRect.Right + I , aRect.Top + I , aRect.Right + I , aRect.Bottom + I);
                A += 30;
            }
        }

        /// <summary>
        /// Shifts each RGB channel by AValue and clamps it to 0..255. The result is always opaque
        /// because the input's alpha is dropped. Example: WhiteSmoke (245,245,245) with -30 gives
        /// (215,215,215); White with -30 gives (225,225,225).
        /// </summary>
        private Color ChangeColor(Color AColor , int AValue) {
            var NB_R = AColor.R + AValue;
            var NB_G = AColor.G + AValue;
            var NB_B = AColor.B + AValue;
            if(NB_R > 255) {
                NB_R = 255;
            }
            if(NB_G > 255) {
                NB_G = 255;
            }
            if(NB_B > 255) {
                NB_B = 255;
            }

            if(NB_R < 0) {
                NB_R = 0;
            }
            if(NB_G < 0) {
                NB_G = 0;
            }
            if(NB_B < 0) {
                NB_B = 0;
            }
            return Color.FromArgb(NB_R , NB_G , NB_B);
        }

        /// <summary>
        /// Always returns 10, whatever the graphics context. DrawTab scales it before building the
        /// tab font.
        /// </summary>
        public int GetMaxTabTextSize(Graphics g) {
            return 10;
        }

        /// <summary>
        /// Accepts 0 through TabsCount inclusive. Index 0 is accepted even when the tab without a
        /// letter is hidden.
        /// </summary>
        public bool IsValidTabIndex(int aIndex) {
            var R = false;
            if(aIndex >= 0 && aIndex <= this.TabsCount) {
                R = true;
            }
            return R;
        }
        /// <summary>
        /// Out-of-range indices are ignored silently. An in-range index equal to the current one
        /// still goes through the setter, which repaints without raising events.
        /// </summary>
        public void SetTabIndex(int aIndex , bool aEvent) {
            this.EventEnabled = aEvent;
            if(aIndex >= 0 && aIndex <= this.TabsCount) {
                this.AlphaTabIndex = aIndex;
            }
            this.EventEnabled = true;
        }
        /// <summary>
        /// Unlike SetTabIndex, an index equal to the current one is skipped entirely, so there is
        /// no repaint. The letter is converted by Strings.GetIndexFromAlphaChar, and only results
        /// in 0..TabsCount are applied.
        /// </summary>
        public void SetTabIndexFromLetter(string aChar , bool aEvent) {
            this.EventEnabled = aEvent;
            var I = Strings.GetIndexFromAlphaChar(aChar);
            if(this.AlphaTabIndex != I && I >= 0 && I <= this.TabsCount) {
                this.AlphaTabIndex = I;
            }
            this.EventEnabled = true;
        }

        public string GetAlphaCharFromIndex() {
            return Strings.GetAlphaCharFromIndex(this.AlphaTabIndex).ToUpper();
        }

        /// <summary>
        /// The tab is found from Y alone; X is ignored. Int division truncates, so a point above
        /// TopMargin still maps to the first slot. Example: slot 22, TopMargin 5, y = 60 gives 55 /
        /// 22 = 2, and tab 3 when the tab without a letter is hidden, which matches the tab drawn
        /// at Y 49..71. A slot height of 0 makes the division throw.
        /// </summary>
        private int GetMouseTabIndex(int aX , int aY) {
            var A = (aY - this.TopMargin) / this.TabSize.Height;
            return A + (this.NoAlphaCharTabVisible ? 0 : 1);
        }

        /// <summary>
        /// Indices past TabsCount are ignored. Clicking the selected tab repaints but raises no
        /// event.
        /// </summary>
        internal void SetTabFromMouseLocation(int aX , int aY) {
            var I = this.GetMouseTabIndex(aX , aY);
            if(this.IsValidTabIndex(I)) {
                this.AlphaTabIndex = I;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);
            this.MouseDown(e.X , e.Y);
        }
        /// <summary>
        /// The sender must be a Control placed directly on this control. Its Left and Top are added
        /// to convert the point into this control's coordinates.
        /// </summary>
        private void OnPageMouseDown(object sender , MouseEventArgs e) {
            this.MouseDown(((Control)sender).Left + e.X , ((Control)sender).Top + e.Y);
        }
        private void MouseDown(int aX , int aY) {
            this.SetTabFromMouseLocation(aX , aY);
        }

        protected override void OnMouseMove(MouseEventArgs e) {
            base.OnMouseMove(e);
            this.MouseMove(e.X , e.Y);
        }

        private void OnPageMouseMove(object sender , MouseEventArgs e) {
            this.MouseMove(((Control)sender).Left + e.X , ((Control)sender).Top + e.Y);
        }
        /// <summary>
        /// The position is only recorded here. Of the two cursor assignments, only the last one
        /// stays in effect, so the pointer shows a hand while moving over the control.
        /// </summary>
        private void MouseMove(int aX , int aY) {
            this.MouseXPos = aX;
            this.MouseYPos = aY;
            Cursor.Current = Cursors.Default;
            Cursor.Current = Cursors.Hand;
        }
    }
}
