/*
 * A WinForms user control that draws a 3D pie chart through PieChart3D, with an optional gradient
 * background, a title and a legend. RefreshPie turns the PieData list into parallel arrays of
 * values, colours, displacements, slice texts, tooltips and percentages, and DrawControl reads
 * only those arrays. Changes to PieData therefore show only after RefreshPie is called.
 * DrawControl does all the drawing: OnPaint and JPEG saving call it at zoom 1, and printing calls
 * it at zoom 3 on an off-screen bitmap. Dragging with the left button, the rotation timer and the
 * InitialAngle property all change the same _InitialAngle field, and hovering highlights the slice
 * under the pointer and shows its tooltip.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using static ChartCtrl.Data;
using ChartCtrl.Graphic;
using GfxLib;
using static GfxLib.Screen;

namespace ChartCtrl {
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public class PieChartControl : UserControl {
        private bool _disposed;
        public int ColorCount;
        public List<PieValue> PieData = new List<PieValue>();
        /// <summary>
        /// Integer copy of _InitialAngle taken on mouse down, so a drag adds its horizontal offset
        /// to this starting angle.
        /// </summary>
        private int MouseInitialAngle;
        private PieChart3D _pieChart;

        [Description("Adapte le graphique à la taille du controle")]
        private bool _FitChart;

        [Description("Cache le texte du graphique")]
        private bool _HideText;

        [Description("Angle initial du graphique")]
        private float _InitialAngle;

        [Description("Détermine si la rotation ne fait qu'un tour")]
        private bool _OnlyOneRotation;

        [Description("Dessin d'un graphique fantôme s'il n'y a pas de données")]
        private bool _DrawGhostGraph;

        /// <summary>
        /// Index of the highlighted slice, passed to the chart on each draw; -1 means no slice is
        /// highlighted.
        /// </summary>
        private int _HighlightedIndex = -1;
        private ToolTip _toolTip;
        /// <summary>
        /// Pointer position at mouse down, the origin for measuring the drag offset in OnMouseMove.
        /// </summary>
        private Point MouseStartPos = new Point(0, 0);
        /// <summary>
        /// Graph area from the last zoom-1 on-screen render; OnMouseMove compares the pointer with
        /// its vertical middle.
        /// </summary>
        private Rectangle PieChartRect = new Rectangle(0, 0, 0, 0);
        /// <summary>
        /// One percentage per PieData entry, as fractions of the total (0.5 for half); the legend
        /// loop indexes it by PieData position.
        /// </summary>
        private decimal[] Percents = new decimal[0];
        private int _defaultToolTipAutoPopDelay;

        [Description("Fond du control")]
        private BackgroundProperties _Background = new BackgroundProperties();

        [Description("Titre du graphique")]
        private TitleProperties _Title = new TitleProperties();

        [Description("Legende du graphique")]
        private LegendProperties _Legend = new LegendProperties();

        [Description("Marges du contenu")]
        private Padding _ContentMargin = new Padding(10, 10, 10, 10);

        [Description("Marges du graphe")]
        private Padding _GraphMargin = new Padding(0, 0, 0, 0);

        [Description("Format des valeurs")]
        private string _ValueFormatString = "0.00";

        [Description("Format du texte dans le graphique")]
        private string _TextFormatString = "<Text>";

        [Description("Hauteur relative des tranches du graphique")]
        private float _SliceRelativeHeight = 0.15f;

        [Description("Style de l'ombre du graphique")]
        private ShadowStyle _ShadowStyle = ShadowStyle.GradualShadow;

        [Description("Style des couleurs des bords du graphique")]
        private EdgeColorType _EdgeColorType = EdgeColorType.SurfaceColor;

        [Description("Epaisseur des bords du graphique")]
        private float _EdgeLineWidth = 1f;

        [Description("Qualité du dessin")]
        private CompositingQuality _CompositingQuality = CompositingQuality.HighQuality;

        [Description("Qualité du lissage")]
        private SmoothingMode _SmoothingMode = SmoothingMode.AntiAlias;

        [Description("Qualité du Texte")]
        private System.Drawing.Text.TextRenderingHint _TextRendering =
            System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

        [Description("Algorithme de mise à l'échelle ")]
        private InterpolationMode _InterpolationMode = InterpolationMode.HighQualityBicubic;

        /// <summary>
        /// The arrays from here to _texts are parallel per slice and are filled by RefreshPie; when
        /// the data total is not positive, _values is null and no data pie is drawn.
        /// </summary>
        private decimal[] _values = new decimal[0];

        private Color[] _colors = new Color[0];

        private float[] _relativeSliceDisplacements = new float[1];

        private string[] _toolTipTexts = new string[0];

        private string[] _texts = new string[0];

        [Description("Couleur du graphique fantôme s'il n'y a pas de données")]
        private Color _GhostGraphColor = Color.White;

        private System.ComponentModel.IContainer components;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem MenuStrip_Print;
        private ToolStripMenuItem MenuStrip_Save;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem MenuStrip_Img_Email;
        private PrintDialog printDialog;
        private PrintDocument printDocument;
        private SaveFileDialog saveFileDialog;
        private Timer Timer_Rotation;


        /// <summary>
        /// Sets the paint styles, seeds three sample slices (50, 25, 25) and calls RefreshPie so
        /// the arrays and percentages match PieData before the first paint.
        /// </summary>
        public PieChartControl() {
            InitializeComponent();

            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            // Without this style, assigning Color.Transparent to BackColor in the Background
            // setter would be rejected by WinForms.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            _toolTip = new ToolTip();

            PieData.Clear();
            // Alpha 230 makes each sample slice slightly translucent; the third slice has an empty
            // tooltip text.
            PieData.Add(new PieValue(50, System.Drawing.Color.FromArgb(230, System.Drawing.Color.Red), 0, "Red",
                "Color.Red"));
            PieData.Add(new PieValue(25, System.Drawing.Color.FromArgb(230, System.Drawing.Color.Blue), 0, "Blue",
                "Color.Blue"));
            PieData.Add(new PieValue(25, System.Drawing.Color.FromArgb(230, System.Drawing.Color.Yellow), 0, "Yellow",
                ""));
            RefreshPie();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BackgroundProperties Background {
            get { return _Background; }
            // Besides storing the properties, this keeps BackColor in step: transparent when the
            // background is transparent, otherwise white.
            set {
                _Background = value;

                if (_Background.Transparent) {
                    BackColor = Color.Transparent;
                }
                else {
                    BackColor = Color.White;
                }
                Invalidate();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TitleProperties Title {
            get { return _Title; }
            set {
                _Title = value;
                Invalidate();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LegendProperties Legend {
            get { return _Legend; }
            set {
                _Legend = value;
                Invalidate();
            }
        }

        public Padding ContentMargin {
            // The getter returns the stored margin converted by Scale.Factor.ToPadding, but
            // DrawControl uses the stored _ContentMargin directly.
            get { return GfxLib.Screen.Scale.Factor.ToPadding(_ContentMargin); }
            set {
                _ContentMargin = value;
                Invalidate();
            }
        }

        public Padding GraphMargin {
            get { return GfxLib.Screen.Scale.Factor.ToPadding(_GraphMargin); }
            set {
                _GraphMargin = value;
                Invalidate();
            }
        }

        public string ValueFormatString {
            get { return _ValueFormatString; }
            set {
                _ValueFormatString = value;
                Invalidate();
            }
        }
        public string TextFormatString {
            get { return _TextFormatString; }
            set {
                _TextFormatString = value;
                Invalidate();
            }
        }

        public bool FitChart {
            get { return _FitChart; }
            set {
                _FitChart = value;
                Invalidate();
            }
        }

        public bool HideText {
            get { return _HideText; }
            set {
                _HideText = value;
                Invalidate();
            }
        }

        public float SliceRelativeHeight {
            get { return _SliceRelativeHeight; }
            set {
                _SliceRelativeHeight = value;
                Invalidate();
            }
        }

        public ShadowStyle ShadowStyle {
            get { return _ShadowStyle; }
            set {
                _ShadowStyle = value;
                Invalidate();
            }
        }

        public EdgeColorType EdgeColorType {
            get { return _EdgeColorType; }
            set {
                _EdgeColorType = value;
                Invalidate();
            }
        }

        public float EdgeLineWidth {
            get { return _EdgeLineWidth; }
            set {
                _EdgeLineWidth = value;
                Invalidate();
            }
        }

        public float InitialAngle {
            // The getter returns a value converted by Scale.Factor.ToFloat; the timer and the
            // mouse handlers read and write _InitialAngle directly.
            get { return GfxLib.Screen.Scale.Factor.ToFloat(_InitialAngle); }
            set {
                _InitialAngle = value;
                Invalidate();
            }
        }
        [Description("Rotation automatique")]
        public bool Rotation
        {
            // Rotation has no field of its own: it is the rotation timer's Enabled flag, and
            // RotationInterval is the timer's Interval.
            get { return this.Timer_Rotation.Enabled; }
            set
            {
                this.Timer_Rotation.Enabled = value;
                Invalidate();
            }
        }
        [Description("Rotation automatique")]
        public int RotationInterval
        {
            get { return this.Timer_Rotation.Interval; }
            set
            {
                this.Timer_Rotation.Interval = value;
                Invalidate();
            }
        }

        public bool OnlyOneRotation {
            get { return _OnlyOneRotation; }
            set {
                _OnlyOneRotation = value;
            }
        }

        public CompositingQuality CompositingQuality {
            get { return _CompositingQuality; }
            set {
                _CompositingQuality = value;
                Invalidate();
            }
        }

        public SmoothingMode SmoothingMode {
            get { return _SmoothingMode; }
            set {
                _SmoothingMode = value;
                Invalidate();
            }
        }

        public System.Drawing.Text.TextRenderingHint TextRendering {
            get { return _TextRendering; }
            set {
                _TextRendering = value;
                Invalidate();
            }
        }

        public InterpolationMode InterpolationMode {
            get { return _InterpolationMode; }
            set {
                _InterpolationMode = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Only setters exist for these arrays. Values, Colors and SliceRelativeDisplacements
        /// repaint when set; ToolTips and Texts take effect on the next repaint or hover.
        /// </summary>
        public decimal[] Values {
            set {
                _values = value;
                Invalidate();
            }
        }
        public Color[] Colors {
            set {
                _colors = value;
                Invalidate();
            }
        }
        public float[] SliceRelativeDisplacements {
            set {
                _relativeSliceDisplacements = value;
                Invalidate();
            }
        }
        public string[] ToolTips {
            set {
                _toolTipTexts = value;
            }
        }
        public string[] Texts {
            set {
                _texts = value;
            }
        }
        public bool DrawGhostGraph {
            get { return _DrawGhostGraph; }
            set {
                _DrawGhostGraph = value;
                Invalidate();
            }
        }

        public Color GhostGraphColor {
            get { return _GhostGraphColor; }
            set {
                _GhostGraphColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Renders the whole control at AZoom times AClientSize. It draws the background first,
        /// then the legend and the title, which report the sizes they used. It then reduces the
        /// graph area by those sizes and draws either the data pie or, when there is no data or in
        /// design mode, a single-slice ghost pie if that option is enabled.
        /// </summary>
        private void DrawControl(System.Drawing.Graphics e, Size AClientSize, int AZoom) {
            e.SmoothingMode = SmoothingMode.HighQuality;
            e.CompositingQuality = CompositingQuality.HighQuality;
            e.InterpolationMode = InterpolationMode.HighQualityBicubic;
            // Zoom multiplies both dimensions: a 300x200 client at zoom 3 gives a 900x600 drawing
            // surface.
            System.Drawing.Size ZoomedClientSize = new System.Drawing.Size(AClientSize.Width * AZoom, AClientSize.Height * AZoom);
            Padding ZoomedContentMargin = Util.ZoomPadding(_ContentMargin, AZoom);

            if (!_Background.Transparent) {
                Rectangle cadre = new Rectangle(0, 0, ZoomedClientSize.Width, ZoomedClientSize.Height);
                e.FillRectangle(new LinearGradientBrush(cadre, _Background.Color1, _Background.Color2, _Background.GradientMode), cadre);
            }

            Size LegendSize = new Size(0, 0);
            if (_Legend.Visible) {
                LegendList legend = new LegendList();
                // Each legend line fills the <Text>, <Value> and <Percent> placeholders;
                // Percents[i] must exist for every PieData entry, which RefreshPie ensures.
                if (PieData.Count > 0) {
                    for (int i = 0; i < PieData.Count; i++) {
                        legend.AddLegend(_Legend.TextFormatString.Replace("<Text>", PieData[i].Text)
                            .Replace("<Value>", PieData[i].Value.ToString(_ValueFormatString))
                            .Replace("<Percent>", Percents[i].ToString("0.00 %")), PieData[i].Color);
                    }
                }

                Graph.DrawLegend(e, ZoomedClientSize, ZoomedContentMargin, legend, _Legend, ref LegendSize, AZoom);
            }

            Size TitleSize = new Size(0, 0);
            if (_Title.Visible) {
                Graph.DrawTitle(e, ZoomedClientSize, ZoomedContentMargin, _Title, ref TitleSize, _Legend, LegendSize, AZoom);
            }

            // The data pie is drawn only outside the designer and only when RefreshPie left a
            // non-empty value array.
            if (_values != null && _values.Length != 0 && !DesignMode) {
                e.TextRenderingHint = _TextRendering;
                // Content margins are subtracted from all four sides, then graph margins. With a
                // 300x200 client, margins of 10 on each side and zero graph margins, this gives
                // X=10, Y=10, W=280, H=180.
                System.Drawing.Rectangle GraphRectangle = new System.Drawing.Rectangle(ZoomedContentMargin.Left + _GraphMargin.Left, ZoomedContentMargin.Top + _GraphMargin.Top, ZoomedClientSize.Width - ZoomedContentMargin.Left - ZoomedContentMargin.Right
                                                                      - _GraphMargin.Left * AZoom - _GraphMargin.Right * AZoom, ZoomedClientSize.Height - ZoomedContentMargin.Bottom - ZoomedContentMargin.Top -
                                                                      _GraphMargin.Bottom * AZoom - _GraphMargin.Top * AZoom);

                // Moves the graph below the title. Continuing the example, a title 20 high with a
                // title graph margin of 5 gives Y=35 and H=155.
                if (_Title.Visible) {
                    GraphRectangle.Y += TitleSize.Height + _Title.GraphMargin * AZoom;
                    GraphRectangle.Height -= TitleSize.Height + _Title.GraphMargin * AZoom;
                }

                if (_Legend.Visible) {
                    // A left or right legend takes its width plus margin from the graph, and only
                    // a left legend also shifts X. A 60-wide right legend with a margin of 5 takes
                    // W from 280 to 215.
                    if (Legend.Position == TPosition.Left || Legend.Position == TPosition.Right) {
                        GraphRectangle.Width -= LegendSize.Width + _Legend.GraphMargin * AZoom;
                        if (Legend.Position == TPosition.Left) {
                            GraphRectangle.X += LegendSize.Width + _Legend.GraphMargin * AZoom;
                        }
                    }
                    else if (Legend.Position == TPosition.Top || Legend.Position == TPosition.Bottom) {
                        GraphRectangle.Height -= LegendSize.Height + _Legend.GraphMargin * AZoom;
                        if (Legend.Position == TPosition.Top) {
                            GraphRectangle.Y += LegendSize.Height + _Legend.GraphMargin * AZoom;
                        }
                    }
                }

                // Too little room for a pie: the legend and title are already drawn, and the
                // method stops here.
                if (GraphRectangle.Width <= 0 || GraphRectangle.Height <= 0)
                    return;

                // A new PieChart3D is built on every draw, so the previous one is disposed first.
                if (_pieChart != null) {
                    _pieChart.Dispose();
                }

                if (_colors != null && _colors.Length != 0) {
                    _pieChart = new PieChart3D(GraphRectangle.Left, GraphRectangle.Top, GraphRectangle.Width, GraphRectangle.Height, _values, _colors, _SliceRelativeHeight, _texts);
                }

                _pieChart.FitToBoundingRectangle = _FitChart;
                _pieChart.InitialAngle = _InitialAngle;
                _pieChart.SliceRelativeDisplacements = _relativeSliceDisplacements;
                _pieChart.EdgeColorType = _EdgeColorType;
                _pieChart.EdgeLineWidth = _EdgeLineWidth;
                _pieChart.ShadowStyle = _ShadowStyle;
                // The highlighted index is copied in before Draw so the slice under the pointer is
                // rendered highlighted.
                _pieChart.HighlightedIndex = _HighlightedIndex;
                _pieChart.Draw(e);
                // Only the on-screen size is kept for the drag logic, so zoomed renders for
                // printing do not change the mouse reference area.
                if (AZoom == 1) {
                    PieChartRect = GraphRectangle;
                }

                // The font is set after Draw and before PlaceTexts, scaled by the zoom so slice
                // labels keep their proportion on printed output.
                _pieChart.Font = GfxLib.Screen.Scale.Factor.ToFont(new System.Drawing.Font(Font.Name, Font.Size * AZoom, Font.Style));
                _pieChart.ForeColor = ForeColor;
                if (!_HideText) {
                    _pieChart.PlaceTexts(e);
                }
            }
            else if (_DrawGhostGraph) {
                e.TextRenderingHint = _TextRendering;
                System.Drawing.Rectangle GraphRectangle = new System.Drawing.Rectangle(ZoomedContentMargin.Left + _GraphMargin.Left, ZoomedContentMargin.Top + _GraphMargin.Top, ZoomedClientSize.Width - ZoomedContentMargin.Left - ZoomedContentMargin.Right
                                                                      - _GraphMargin.Left * AZoom - _GraphMargin.Right * AZoom, ZoomedClientSize.Height - ZoomedContentMargin.Bottom - ZoomedContentMargin.Top -
                                                                      _GraphMargin.Bottom * AZoom - _GraphMargin.Top * AZoom);

                if (_Title.Visible) {
                    GraphRectangle.Y += TitleSize.Height + _Title.GraphMargin * AZoom;
                    GraphRectangle.Height -= TitleSize.Height + _Title.GraphMargin * AZoom;
                }

                if (_Legend.Visible) {
                    if (Legend.Position == TPosition.Left || Legend.Position == TPosition.Right) {
                        GraphRectangle.Width -= LegendSize.Width + _Legend.GraphMargin * AZoom;
                        if (Legend.Position == TPosition.Left) {
                            GraphRectangle.X += LegendSize.Width + _Legend.GraphMargin * AZoom;
                        }
                    }
                    else if (Legend.Position == TPosition.Top || Legend.Position == TPosition.Bottom) {
                        GraphRectangle.Height -= LegendSize.Height + _Legend.GraphMargin * AZoom;
                        if (Legend.Position == TPosition.Top) {
                            GraphRectangle.Y += LegendSize.Height + _Legend.GraphMargin * AZoom;
                        }
                    }
                }

                if (GraphRectangle.Width <= 0 || GraphRectangle.Height <= 0)
                    
                    return;

                if (_pieChart != null) {
                    _pieChart.Dispose();
                }

                _pieChart = new PieChart3D(GraphRectangle.Left, GraphRectangle.Top, GraphRectangle.Width, GraphRectangle.Height, new decimal[] {1},new Color[] { _GhostGraphColor}, _SliceRelativeHeight, new string[] { "" });

                _pieChart.FitToBoundingRectangle = _FitChart;
                _pieChart.InitialAngle = _InitialAngle;
                _pieChart.SliceRelativeDisplacements = _relativeSliceDisplacements;
                _pieChart.EdgeColorType = _EdgeColorType;
                _pieChart.EdgeLineWidth = _EdgeLineWidth;
                _pieChart.ShadowStyle = _ShadowStyle;
                _pieChart.HighlightedIndex = _HighlightedIndex;
                _pieChart.Draw(e);

                _pieChart.Font = new System.Drawing.Font(Font.Name, Font.Size * AZoom, Font.Style);
                _pieChart.ForeColor = ForeColor;
                if (!_HideText) {
                    _pieChart.PlaceTexts(e);
                }
            }

        }

        /// <summary>
        /// Draws the chart into a new bitmap of the zoomed client size. The caller receives the
        /// image and is responsible for it.
        /// </summary>
        private System.Drawing.Image DrawChartImage(Size AClientSize, int AZoom)
        {
            System.Drawing.Image img = new Bitmap(AClientSize.Width * AZoom, AClientSize.Height * AZoom);
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(img))
            {
                DrawControl(g, AClientSize, AZoom);
                g.Flush();
            }
            return img;
        }

        /// <summary>
        /// Paints at zoom 1 with the control's ClientSize; DrawControl then sets its own quality
        /// modes on the same Graphics.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = _SmoothingMode;
            e.Graphics.CompositingQuality = _CompositingQuality;
            e.Graphics.InterpolationMode = _InterpolationMode;
            SuspendLayout();
            DrawControl(e.Graphics, ClientSize, 1);
            ResumeLayout(true);
        }

        /// <summary>
        /// Linear scan of PieData comparing Color values; it keeps scanning after a match but only
        /// reports whether any slice uses AColor.
        /// </summary>
        public bool PieColorExist(Color AColor) {
            bool Result = false;
            foreach (PieValue pie in PieData) {
                if (pie.Color == AColor) {
                    Result = true;
                }
            }
            return Result;
        }

        /// <summary>
        /// Proposes a colour for the next slice. While PieData is shorter than the palette, it
        /// takes the palette entry at index PieData.Count; after that, it draws random colours
        /// until one is not used by an existing slice.
        /// </summary>
        public Color GetColor() {
            Color Result = Color.White;
            if (PieData.Count < ChartCtrl.Colors.ColorsList.Length) {
                Result = ChartCtrl.Colors.ColorsList[PieData.Count];
            }
            else {
                do {
                    Result = Misc.GetRandomColor();
                } while (PieColorExist(Result));
            }
            return Result;
        }

        /// <summary>
        /// Rebuilds the parallel arrays from PieData. For values 50, 25 and 25 the total is 100,
        /// giving 0.5, 0.25 and 0.25, and the "0.00 %" format displays 50.00 %. When the total is
        /// not positive, Values, Colors, Texts and ToolTips stay null while Percents is still
        /// rebuilt.
        /// </summary>
        public void RefreshPie() {
            ArrayList valArray = new ArrayList();
            ArrayList percArray = new ArrayList();
            ArrayList colorArray = new ArrayList();
            ArrayList relativeSliceDisplacementArray = new ArrayList();
            ArrayList textArray = new ArrayList();
            ArrayList toolTipArray = new ArrayList();

            decimal total;
            total = 0;
            for (int i = 0; i < PieData.Count; i++) {
                total += PieData[i].Value;
            }
            foreach(PieValue pie in PieData) {
                valArray.Add(pie.Value);
                decimal percent = 0;
                // Guards the division so an all-zero list gives 0 percentages instead of a
                // divide-by-zero exception.
                if (total > 0) {
                    percent = pie.Value / total;
                }
                percArray.Add(percent);
                colorArray.Add(pie.Color);
                relativeSliceDisplacementArray.Add(pie.RelativeSliceDisplacement);
                // Slices with a zero or negative value get an empty label so no text is placed for
                // them.
                if (pie.Value > 0) {
                    textArray.Add(_TextFormatString.Replace("<Text>", pie.Text).Replace("<Value>", pie.Value.ToString(_ValueFormatString)).Replace("<Percent>", percent.ToString("0.00 %")));
                }
                else {
                    textArray.Add("");
                }
                toolTipArray.Add(pie.ToolTipText);
            }
            // The arrays are cleared first so that an empty or zero-total list leaves no stale
            // data drawn. SliceRelativeDisplacements is only replaced when the total is positive.
            Values = null;
            Colors = null;
            Texts = null;
            ToolTips = null;
            if (total > 0) {
                Values = (decimal[])valArray.ToArray(typeof(decimal));
                Colors = (Color[])colorArray.ToArray(typeof(Color));
                SliceRelativeDisplacements = (float[])relativeSliceDisplacementArray.ToArray(typeof(float));
                Texts = (string[])textArray.ToArray(typeof(string));
                ToolTips = (string[])toolTipArray.ToArray(typeof(string));
            }
            Percents = (decimal[])percArray.ToArray(typeof(decimal));
        }

        protected override void OnMouseEnter(EventArgs e) {
            base.OnMouseEnter(e);
            // Saves the tooltip's display time and raises it to 32767 while the pointer is over
            // the control; OnMouseLeave restores the saved value.
            _defaultToolTipAutoPopDelay = _toolTip.AutoPopDelay;
            _toolTip.AutoPopDelay = 32767;
        }

        protected override void OnMouseLeave(EventArgs e) {
            base.OnMouseLeave(e);
            _toolTip.RemoveAll();
            _toolTip.AutoPopDelay = _defaultToolTipAutoPopDelay;
            // Clears the highlight and repaints immediately with Refresh so no slice stays
            // highlighted after the pointer leaves.
            _HighlightedIndex = -1;
            Refresh();
        }

        protected override void OnMouseMove(MouseEventArgs e) {
            base.OnMouseMove(e);
            // A left-button drag rotates the chart by one degree per horizontal pixel. The
            // direction flips below the pie's vertical middle so the pie follows the pointer on
            // either half. Starting from 30 with a drag from X=100 to X=120, the result is 50 in
            // the upper half and 10 in the lower half.
            if (e.Button == MouseButtons.Left) {
                if (e.Y > PieChartRect.Height / 2 + PieChartRect.Top) {
                    _InitialAngle = MouseInitialAngle + (MouseStartPos.X - e.X);
                }
                else {
                    _InitialAngle = MouseInitialAngle + (e.X - MouseStartPos.X);
                }

                Invalidate();
            }
            else if (_pieChart != null) {
                // Survol : la tranche sous la souris est mise en valeur et son info-bulle affichée.
                int index = _pieChart.FindPieSliceUnderPoint(new PointF(e.X, e.Y));
                // The tooltip is changed and the control repainted only when the slice index
                // changes, not on every move. The index is checked against the tooltip array,
                // which can be null after RefreshPie.
                if (index != _HighlightedIndex) {
                    _HighlightedIndex = index;
                    if (index >= 0 && _toolTipTexts != null && index < _toolTipTexts.Length)
                        _toolTip.SetToolTip(this, _toolTipTexts[index]);
                    else
                        _toolTip.RemoveAll();
                    Invalidate();
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);
            // Records the angle and pointer position as the reference for the drag in OnMouseMove;
            // the fractional part of the angle is dropped.
            MouseInitialAngle = (int)_InitialAngle;
            MouseStartPos.X = e.X;
            MouseStartPos.Y = e.Y;
        }

        protected override void OnMouseUp(MouseEventArgs e) {
            base.OnMouseUp(e);
        }

        /// <summary>
        /// The suggested file name is the formatted title plus .jpg. InitialDirectory is assigned
        /// twice, and the Pictures folder, assigned last, is the one used.
        /// </summary>
        public void SaveToFileDlg() {
            saveFileDialog.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            saveFileDialog.FileName = Util.FormatTitle(Title.Text) + ".jpg";
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            if (saveFileDialog.ShowDialog() == DialogResult.OK) {
                SaveToFile(saveFileDialog.FileName);
            }
        }

        public void SaveToFile(string AFileName) {
            // Saves at zoom 1, so the JPEG has the control's current pixel size.
            Image img = DrawChartImage(new Size(this.ClientSize.Width,this.ClientSize.Height),1);
            img.Save(AFileName, System.Drawing.Imaging.ImageFormat.Jpeg);
        }

        /// <summary>
        /// Uses the formatted title as the print job name; PrintPage runs only if the user confirms
        /// the dialog.
        /// </summary>
        public void Print() {
            printDocument.DocumentName = Util.FormatTitle(Title.Text);
            if (printDialog.ShowDialog() == DialogResult.OK) {
                printDocument.Print();
            }
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e) {
            // Prints a bitmap rendered at zoom 3 (three times the client size in each dimension)
            // for a sharper result than the screen image.
            Util.PrintImage(e, DrawChartImage(new Size(this.ClientSize.Width,this.ClientSize.Height),3));
        }

        private void MenuStrip_Save_Click(object sender, EventArgs e) {
            SaveToFileDlg();
        }

        private void MenuStrip_Print_Click(object sender, EventArgs e) {
            Print();
        }

        /// <summary>
        /// Nothing rotates in the designer. Each tick adds one degree until the angle reaches 360;
        /// the next tick resets it to 0 and, when OnlyOneRotation is set, stops the timer. Starting
        /// from 0, one full turn takes 361 ticks.
        /// </summary>
        private void Timer_Rotation_Tick(object sender, EventArgs e) {
            if (DesignMode == false) {
                if (_InitialAngle < 360f) {
                    // This reads the stored angle and writes it through the public property, so
                    // each step adds one degree and repaints.
                    InitialAngle = _InitialAngle + 1;
                }
                else {
                    InitialAngle = 0;
                    if (OnlyOneRotation) {
                        this.Rotation = false;
                    }
                }
            }
        }

        /// <summary>
        /// The chart, the tooltip and the designer container are disposed only on an explicit
        /// dispose, and only when the container was created.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                if (_pieChart != null) {
                    _pieChart.Dispose();
                }
                _toolTip.Dispose();
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the context menu with Print and Save entries wired to their handlers; the
        /// separator and the email entry are hidden and have no click handler. It also links the
        /// print dialog to the print document, whose PrintPage handler renders the chart, hooks the
        /// rotation timer, and sets DPI-based scaling.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PieChartControl));
            this.contextMenu = new ContextMenuStrip(this.components);
            this.MenuStrip_Print = new ToolStripMenuItem();
            this.MenuStrip_Save = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripSeparator();
            this.MenuStrip_Img_Email = new ToolStripMenuItem();
            this.printDialog = new PrintDialog();
            this.printDocument = new PrintDocument();
            this.saveFileDialog = new SaveFileDialog();
            this.Timer_Rotation = new Timer(this.components);
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();

            this.contextMenu.Items.AddRange(new ToolStripItem[] {
                this.MenuStrip_Print,
                this.MenuStrip_Save,
                this.toolStripMenuItem2,
                this.MenuStrip_Img_Email});
            this.contextMenu.Name = "ContextMenu_Img";
            this.contextMenu.Size = new Size(170, 76);

            this.MenuStrip_Print.Image = (Image)resources.GetObject("MenuStrip_Print.Image");
            this.MenuStrip_Print.ImageTransparentColor = Color.Fuchsia;
            this.MenuStrip_Print.Name = "MenuStrip_Print";
            this.MenuStrip_Print.Size = new Size(169, 22);
            this.MenuStrip_Print.Text = "&Imprimer";
            this.MenuStrip_Print.Click += new EventHandler(this.MenuStrip_Print_Click);

            this.MenuStrip_Save.Image = (Image)resources.GetObject("MenuStrip_Save.Image");
            this.MenuStrip_Save.ImageTransparentColor = Color.Fuchsia;
            this.MenuStrip_Save.Name = "MenuStrip_Save";
            this.MenuStrip_Save.Size = new Size(169, 22);
            this.MenuStrip_Save.Text = "&Enregistrer sous ...";
            this.MenuStrip_Save.Click += new EventHandler(this.MenuStrip_Save_Click);

            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(166, 6);
            this.toolStripMenuItem2.Visible = false;

            this.MenuStrip_Img_Email.Image = (Image)resources.GetObject("MenuStrip_Img_Email.Image");
            this.MenuStrip_Img_Email.ImageTransparentColor = Color.Fuchsia;
            this.MenuStrip_Img_Email.Name = "MenuStrip_Img_Email";
            this.MenuStrip_Img_Email.Size = new Size(169, 22);
            this.MenuStrip_Img_Email.Text = "Envoyer par e&mail";
            this.MenuStrip_Img_Email.Visible = false;

            this.printDialog.Document = this.printDocument;
            this.printDialog.UseEXDialog = true;

            this.printDocument.PrintPage += new PrintPageEventHandler(this.printDocument_PrintPage);

            this.saveFileDialog.Filter = "Fichiers Jpeg|*.JPG";
            this.saveFileDialog.RestoreDirectory = true;
            this.saveFileDialog.Title = "Enregistrer une image sous ...";

            this.Timer_Rotation.Tick += new EventHandler(this.Timer_Rotation_Tick);

            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ContextMenuStrip = this.contextMenu;
            this.Name = "PieChartControl";
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
