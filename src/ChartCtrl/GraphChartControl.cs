/*
 * Draws a chart of data series inside a Windows Forms user control, and can also save it as a JPEG
 * or print it. Every render goes through DrawControl, which takes a Graphics, a client size and an
 * integer zoom. OnPaint calls it at zoom 1 on screen, and DrawChartImage calls it on a bitmap
 * scaled by the zoom: zoom 1 for saving and zoom 3 for printing. DrawControl shrinks a plot
 * rectangle step by step for the legend, title, axis titles and scale labels, then passes it to
 * the Graph and Chart helpers. AddSerie stores the series and recomputes both axis ranges, and
 * each property setter invalidates the control so the next paint shows the change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using ChartCtrl.Graphic;


namespace ChartCtrl
{
	/// <summary>
	/// Holds the layout settings as fields behind invalidating properties, together with the series
	/// list that the drawing, saving and printing paths all read.
	/// </summary>
	public class GraphChartControl : UserControl
	{
		#region attributs publics

		/// <summary>
		/// Given in unzoomed pixels; DrawControl scales it by the zoom through Util.ZoomPadding
		/// before any layout.
		/// </summary>
		[Description("Marges du contenu")]
		private Padding _ContentMargin = new Padding(10, 10, 10, 10);
		/// <summary>
		/// Extra inset of the plot area inside the content margin, multiplied by the zoom directly
		/// in DrawControl.
		/// </summary>
		[Description("Marges du graphe")]
		private Padding _GraphMargin = new Padding(0, 0, 0, 0);
		/// <summary>
		/// Its Transparent flag decides the BackColor chosen by the Background setter and whether
		/// DrawControl paints the gradient fill.
		/// </summary>
		[Description("Fond du control")]
		private BackgroundProperties _Background = new BackgroundProperties();
		[Description("Titre du graphique")]
		private TitleProperties _Title = new TitleProperties();
		[Description("Legende du graphique")]
		private LegendProperties _Legend = new LegendProperties();
		[Description("Axe X")]
		private AxisProperties _XAxis = new AxisProperties();
		[Description("Axe Y")]
		private AxisProperties _YAxis = new AxisProperties();
		[Description("Type de graphique")]
		private TChartType _ChartType;
		/// <summary>
		/// Depth of the 3D offset in unzoomed pixels; DrawControl multiplies it by the zoom and
		/// removes it from the width used for the X scale.
		/// </summary>
		[Description("Profondeur de l'effet 3D")]
		private int _Percent3D = 20;
		#endregion



		#region attributs privés

		/// <summary>
		/// AddSerie derives the axis minima and maxima from this list, and its count decides
		/// whether legend entries, scale measuring and plotting happen at all.
		/// </summary>
		private Data.SerieList Series = new Data.SerieList();


		#endregion



		#region designer

		private System.ComponentModel.IContainer components;

		#region varibales

		private PrintDialog printDialog;
		private PrintDocument printDocument;
		private ContextMenuStrip contextMenu;
		private ToolStripMenuItem MenuStrip_Print;
		private ToolStripMenuItem MenuStrip_Save;
		private ToolStripSeparator toolStripMenuItem2;
		private ToolStripMenuItem MenuStrip_Img_Email;
		private SaveFileDialog saveFileDialog;
		private Button button1;

		#endregion variables

		#endregion



		#region contructeurs / destructeurs

		/// <summary>
		/// AllPaintingInWmPaint, UserPaint and DoubleBuffer let OnPaint draw the whole chart in one
		/// buffered pass; ResizeRedraw repaints on every resize, which the layout needs because it
		/// depends entirely on the client size.
		/// </summary>
		public GraphChartControl()
		{
			InitializeComponent();
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.Selectable, true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			SetStyle(ControlStyles.UserPaint, true);

			this.SuspendLayout();
			this.Name = "ChartCtrl";
			// This 200 by 200 size applies until the host resizes the control.
			this.Size = new Size(200, 200);
			this.ResumeLayout(false);
			this.TabStop = false;
		}

		#endregion constructeurs / destructeurs


		#region membres publics

		/// <summary>
		/// In DrawControl only LineShadow draws the series; any other value still draws the axes
		/// and scales, but no data.
		/// </summary>
		public TChartType ChartType 
		{ 
			 get 
			 {
				 return _ChartType;
			 }
			 set 
			 {
				 _ChartType = value;
				 this.Invalidate();
			 }
		}
		public Padding ContentMargin 
		{ 
			 get 
			 {
				 return _ContentMargin;  
			 }
			 set 
			 {
				 _ContentMargin = value;
				 this.Invalidate();
			 }
		}
		public Padding GraphMargin 
		{ 
			 get 
			 {
				 return _GraphMargin;  
			 }
			 set 
			 {
				 _GraphMargin = value;
				 this.Invalidate();
			 }
		}

		/// <summary>
		/// Content serialization makes the designer save the nested settings of the existing object
		/// instead of assigning a new one.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public BackgroundProperties Background 
		{ 
			get
			{
				return _Background;
			}
			set
			{
				_Background = value;
				// BackColor follows Transparent only when an object is assigned here, not when the
				// flag is changed on the current object.
				if (_Background.Transparent)
				{
					this.BackColor = System.Drawing.Color.Transparent;
				}
				else
				{
					this.BackColor = System.Drawing.Color.White;
				}
				this.Invalidate();
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TitleProperties Title 
		{ 
			get
			{
				return _Title;
			}
			set
			{
				_Title = value;
				this.Invalidate();
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public LegendProperties Legend 
		{ 
			get
			{
				return _Legend;
			}
			set
			{
				_Legend = value;
				this.Invalidate();
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AxisProperties XAxis 
		{ 
			get
			{
				return _XAxis;
			}
			set
			{
				_XAxis = value;
				this.Invalidate();
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AxisProperties YAxis 
		{ 
			get
			{
				return _YAxis;
			}
			set
			{
				_YAxis = value;
				this.Invalidate();
			}
		}

		public int Percent3D 
		{ 
			get
			{
				return _Percent3D;
			}
			set
			{
				_Percent3D = value;
				this.Invalidate();
			}
		}
		#endregion



		#region membre privés

		/// <summary>
		/// Renders the chart at AZoom times AClientSize and lays it out from the outside in. First,
		/// mGraphRect is the client area minus both margins, less the title and legend bands.
		/// AxisRectangle then starts from mGraphRect and loses the Y title, X title and scale label
		/// bands. Example at zoom 1 on 200 by 200 with a content margin of 10 and no graph margin:
		/// mGraphRect is (10,10,180,180). A visible title 20 high with GraphMargin 5 turns it into
		/// (10,35,180,155).
		/// </summary>
		private void DrawControl(Graphics e, Size AClientSize, int AZoom)
		{
			e.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
			e.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			e.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

			// All sizes from here on are in zoomed pixels, so a bitmap drawn at zoom 3 keeps the
			// same proportions as the screen.
			Size mClientSize = new Size(AClientSize.Width * AZoom, AClientSize.Height * AZoom);
			Padding mContentMargin = Util.ZoomPadding(_ContentMargin, AZoom);


			if (!_Background.Transparent)
			{
				Rectangle BGRect = new Rectangle(0, 0, mClientSize.Width, mClientSize.Height);
				e.FillRectangle(new LinearGradientBrush(BGRect, _Background.Color1, _Background.Color2, _Background.GradientMode), BGRect);
			}

			// dessin des images et calcul de leur taille (utile pour calculer les positions des diagrammes)                

			// legende    
			Size LegendSize = new Size(0, 0);
			// Only series with a non-empty name get a legend entry; DrawLegend returns the space
			// it used through LegendSize, and that size is later taken out of the plot area.
			if (_Legend.Visible)
			{
				ChartCtrl.Data.LegendList mLegends = new ChartCtrl.Data.LegendList();
				if (this.Series.Count > 0)
				{
					for (int i = 0; i < this.Series.Count; i++)
					{
						if (this.Series[i].Name != string.Empty)
						{
							mLegends.AddLegend(this.Series[i].Name, this.Series[i].Color);
						}
					}
				}
				Graph.DrawLegend(e, mClientSize, mContentMargin, mLegends, _Legend, ref LegendSize, AZoom);
			}
			// titre 
			Size TitleSize = new Size(0, 0);
			if (_Title.Visible)
			{
				// The title receives the legend settings and size so it can place itself relative
				// to the legend already drawn.
				Graph.DrawTitle(e, mClientSize, mContentMargin, _Title, ref TitleSize, _Legend, LegendSize, AZoom);
			}

			// The content margin is already zoomed at this point, so only the graph margin is
			// multiplied here.
			Rectangle mGraphRect = new Rectangle(mContentMargin.Left + _GraphMargin.Left * AZoom,
                                     			  mContentMargin.Top + _GraphMargin.Top * AZoom,
                                                  mClientSize.Width - mContentMargin.Left - mContentMargin.Right - _GraphMargin.Left * AZoom - _GraphMargin.Right * AZoom,
                                                  mClientSize.Height - mContentMargin.Bottom - mContentMargin.Top - _GraphMargin.Bottom * AZoom - _GraphMargin.Top * AZoom);

			if (_Title.Visible)
			{
				mGraphRect.Y = mGraphRect.Y + TitleSize.Height + (_Title.GraphMargin * AZoom);
				mGraphRect.Height = mGraphRect.Height - TitleSize.Height - (_Title.GraphMargin * AZoom);
			}
			if (_Legend.Visible)
			{
				// A left or right legend narrows the width and a top or bottom legend reduces the
				// height. A left or top legend also moves X or Y past it.
				if (_Legend.Position == TPosition.Left || _Legend.Position == TPosition.Right)
				{
					mGraphRect.Width = mGraphRect.Width - LegendSize.Width - (_Legend.GraphMargin * AZoom);
					if (_Legend.Position == TPosition.Left)
						mGraphRect.X = mGraphRect.X + LegendSize.Width + (_Legend.GraphMargin * AZoom);
				}
				else
				{
					mGraphRect.Height = mGraphRect.Height - LegendSize.Height - (_Legend.GraphMargin * AZoom);
					if (_Legend.Position == TPosition.Top)
						mGraphRect.Y = mGraphRect.Y + LegendSize.Height + (_Legend.GraphMargin * AZoom);
				}
			}

			Rectangle AxisRectangle = mGraphRect;

			// The Y title is measured even when it is hidden; when visible, its text height, not
			// its width, is taken off the left side of the axis area.
			SizeF YTitleSize = e.MeasureString(_YAxis.Title.Text, new Font(_YAxis.Title.Font.Name,
                                               _YAxis.Title.Font.Size * AZoom, _YAxis.Title.Font.Style));
			if (_YAxis.Title.Visible)
			{
				AxisRectangle.Width = AxisRectangle.Width - (int)YTitleSize.Height - (_YAxis.Title.GraphMargin * AZoom);
				AxisRectangle.X = AxisRectangle.X + (int)YTitleSize.Height + (_YAxis.Title.GraphMargin * AZoom);
			}

			// taille du titre de l'axe des X
			SizeF XTitleSize = e.MeasureString(_XAxis.Title.Text,
                                               new Font(_XAxis.Title.Font.Name, _XAxis.Title.Font.Size * AZoom, _XAxis.Title.Font.Style));
			if (_XAxis.Title.Visible)
			{
				AxisRectangle.Height = AxisRectangle.Height - (int)XTitleSize.Height - (_XAxis.Title.GraphMargin * AZoom);
			}

			// taille des echelles de l'axe des Y
			SizeF YScaleSize = new SizeF(0, 0);
			// Finds the widest Y label among all data values in the axis format. It then moves the
			// axis area right by that width plus 5 zoomed pixels. For example, a widest label of
			// 30 px at zoom 1 shifts X by 35 and narrows the width by 35.
			if (_YAxis.Scale.Visible && this.Series.Count > 0)
			{
				foreach (ChartCtrl.Data.Serie serie in this.Series)
				{
					for (int i = 0; i < serie.Values.Count; i++)
					{
						if (e.MeasureString(serie.Values[i].Y.ToString(_YAxis.Format),
											new Font(_YAxis.Scale.Font.Name, _YAxis.Scale.Font.Size * AZoom, _YAxis.Scale.Font.Style)).Width > YScaleSize.Width)
						{
							YScaleSize = e.MeasureString(serie.Values[i].Y.ToString(_YAxis.Format),
    							                         new Font(_YAxis.Scale.Font.Name, _YAxis.Scale.Font.Size * AZoom, _YAxis.Scale.Font.Style));
						}
					}
				}
				AxisRectangle.Width = AxisRectangle.Width - (int)(YScaleSize.Width + 5 * AZoom);
				AxisRectangle.X = AxisRectangle.X + (int)(YScaleSize.Width + 5 * AZoom);
			}

			// taille des echelles de l'axe des X
			SizeF XScaleSize = new SizeF(0, 0);
			// Only the height of the widest X label is reserved, taken off the bottom; X is not
			// shifted.
			if (_XAxis.Scale.Visible && this.Series.Count > 0)
			{
				foreach (ChartCtrl.Data.Serie serie in this.Series)
				{
					for (int i = 0; i < serie.Values.Count; i++)
					{
						if (e.MeasureString(serie.Values[i].X.ToString(_XAxis.Format),
                                            new Font(_XAxis.Scale.Font.Name, _XAxis.Scale.Font.Size * AZoom, _XAxis.Scale.Font.Style)).Width > XScaleSize.Width)
						{
							XScaleSize = e.MeasureString(serie.Values[i].X.ToString(_XAxis.Format),
                                                         new Font(_XAxis.Scale.Font.Name, _XAxis.Scale.Font.Size * AZoom, _XAxis.Scale.Font.Style));
						}
					}
				}
				AxisRectangle.Height = AxisRectangle.Height - (int)(XScaleSize.Height);
			}

			// dessin des axes X et Y et du titre      
			Graph.Axis.X.DrawAxis(e, AxisRectangle, mGraphRect, _Percent3D * AZoom, _XAxis, XTitleSize, AZoom);
			// Both axes get the reduced AxisRectangle for their lines and the larger mGraphRect,
			// and they are drawn before the background and scales.
			Graph.Axis.Y.DrawAxis(e, AxisRectangle, mGraphRect, _Percent3D * AZoom, _YAxis, AZoom);

			// dessin des arrières plans
			if (Background.Visible)
			{
				// This reads the public Background property, the same object as _Background.
				Graph.Axis.DrawBackGround(e, AxisRectangle, _Percent3D * AZoom);
			}

			// dessin des valeurs des axes
			if (this.Series.Count > 0)
			{
				// Pixels per Y unit: a plot 150 high with a range from 0 to 50 gives 3 px per
				// unit.
				float ScaleYValue = (float)(AxisRectangle.Height / (_YAxis.Max - _YAxis.Min));
			Graph.Axis.Y.DrawScale(e, AxisRectangle, _Percent3D * AZoom, ScaleYValue, _YAxis, ref YScaleSize, AZoom);
            	// The 3D depth is left out of the width: 180 wide with a depth of 20 over a range
            	// from 0 to 40 gives (180-20)/40 = 4 px per unit.
            	float ScaleXValue = (float)((AxisRectangle.Width - _Percent3D * AZoom) / (_XAxis.Max - _XAxis.Min));
				Graph.Axis.X.DrawScale(e, this.Series, AxisRectangle, _Percent3D * AZoom, ScaleXValue, _XAxis, ref XScaleSize, AZoom);

				// dessin des series
				if (ChartType == TChartType.LineShadow)
				{
					Chart.DrawLineShadow(e, this.Series, AxisRectangle, _Percent3D * AZoom, ScaleXValue, _XAxis, ScaleYValue, _YAxis, AZoom);
				}
			}


		}

		/// <summary>
		/// Returns a new bitmap AZoom times the given size that the caller then owns; the Graphics
		/// is flushed and disposed before return.
		/// </summary>
		private Image DrawChartImage(Size AClientSize, int AZoom)
		{
			Image result = new Bitmap(AClientSize.Width * AZoom, AClientSize.Height * AZoom);
			using (Graphics g = Graphics.FromImage(result))
			{
				DrawControl(g, AClientSize, AZoom);
				g.Flush();
			}
			return result;
		}

		/// <summary>
		/// Draws at zoom 1 straight onto the control's Graphics; DrawControl sets the same quality
		/// modes again itself.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
			e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
			SuspendLayout();
			// dessin du controle
			DrawControl(e.Graphics, this.ClientSize, 1);
			ResumeLayout(true);
		}

		#endregion



		#region Methodes publics


		/// <summary>
		/// ajoute une serie au graphique
		/// </summary>
		/// <param name="SerieName"></param>
		/// <param name="SerieValues"></param>
		/// <param name="SerieColor"></param>
		public void AddSerie(string SerieName, ChartCtrl.Data.PointSerieList SerieValues, Color SerieColor)
		{
			// Each added series resets both axis ranges to the minimum and maximum over every
			// stored series, which overwrites any Min or Max set earlier through XAxis or YAxis.
			Series.AddSerie(SerieName, SerieValues, SerieColor);

			this._XAxis.Min = Series.GetMinValueX();
			this._XAxis.Max = Series.GetMaxValueX();
			this._YAxis.Min = Series.GetMinValueY();
			this._YAxis.Max = Series.GetMaxValueY();

			// force le redessin
			this.Invalidate();
		}

		/// <summary>
		/// efface les series du graphique
		/// </summary>
		public void ClearSeries()
		{
			// The axis ranges keep their last values; with no series, DrawControl skips the scales
			// and plotting.
			this.Series.Clear();
			this.Invalidate();
		}

		/// <summary>
		/// enregistre le graphique dans un fichier
		/// </summary>
		public void SaveToFileDlg()
		{
			// The suggested name is the title passed through Util.FormatTitle, plus ".jpg"; the
			// dialog starts in the Pictures folder, because that is the last InitialDirectory
			// assigned.
			saveFileDialog.InitialDirectory = Application.StartupPath;
			saveFileDialog.FileName = Util.FormatTitle(_Title.Text) + ".jpg";
			saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				SaveToFile(saveFileDialog.FileName);
			}
		}

		public void SaveToFile(string AFileName)
		{
			// Renders at zoom 1 at the current client size and writes JPEG data whatever extension
			// the name has.
			DrawChartImage(new Size(this.ClientSize.Width, this.ClientSize.Height), 1).Save(AFileName, System.Drawing.Imaging.ImageFormat.Jpeg);
		}

		public void Print()
		{
			// printDocument.Print raises PrintPage, which printDocument_PrintPage handles, so the
			// page content is rendered only once printing starts.
			printDocument.DocumentName = Util.FormatTitle(_Title.Text);
			if (printDialog.ShowDialog() == DialogResult.OK)
			{
				printDocument.Print();
			}
		}

		#endregion



		#region Evenements prives

		private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
		{

			// Renders at three times the client size for a finer printed image; Util.PrintImage
			// then puts that bitmap on the page.
			Util.PrintImage(e, DrawChartImage(new Size(this.ClientSize.Width, this.ClientSize.Height), 3));

		}

		private void MenuStrip_Save_Click(object sender, EventArgs e)
		{
			SaveToFileDlg();
		}

		private void MenuStrip_Print_Click(object sender, EventArgs e)
		{
			Print();
		}
		private void button1_Click(object sender, EventArgs e)
		{
			// Shows the current Y range as the minimum and maximum joined by "[]"; button1 is
			// created hidden in InitializeComponent.
			MessageBox.Show(_YAxis.Min.ToString() + "[]" + _YAxis.Max.ToString());
		}

		protected override void Dispose(bool disposing)
		{
			// The components container owns the context menu, so disposing it also releases the
			// menu.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Wires printDialog to printDocument and its PrintPage handler. It builds the right-click
		/// menu with Print and Save items bound to the handlers above. The separator, the e-mail
		/// item and button1 are created hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(
                                                                       typeof(GraphChartControl));
			this.printDialog = new System.Windows.Forms.PrintDialog();
			this.printDocument = new System.Drawing.Printing.PrintDocument();
			this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MenuStrip_Print = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStrip_Save = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuStrip_Img_Email = new System.Windows.Forms.ToolStripMenuItem();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.button1 = new System.Windows.Forms.Button();
			this.contextMenu.SuspendLayout();
			this.SuspendLayout();
			//
			// printDialog
			//
			this.printDialog.Document = this.printDocument;
			this.printDialog.UseEXDialog = true;
			//
			// printDocument
			//
			this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
			//
			// contextMenu
			//
			this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                       this.MenuStrip_Print,
                                       this.MenuStrip_Save,
                                       this.toolStripMenuItem2,
                                       this.MenuStrip_Img_Email});
			this.contextMenu.Name = "ContextMenu_Img";
			this.contextMenu.Size = new System.Drawing.Size(170, 76);
			//
			// MenuStrip_Print
			//
			this.MenuStrip_Print.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Print.Image")));
			this.MenuStrip_Print.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.MenuStrip_Print.Name = "MenuStrip_Print";
			this.MenuStrip_Print.Size = new System.Drawing.Size(169, 22);
			this.MenuStrip_Print.Text = "&Imprimer";
			this.MenuStrip_Print.Click += new System.EventHandler(this.MenuStrip_Print_Click);
			//
			// MenuStrip_Save
			//
			this.MenuStrip_Save.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Save.Image")));
			this.MenuStrip_Save.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.MenuStrip_Save.Name = "MenuStrip_Save";
			this.MenuStrip_Save.Size = new System.Drawing.Size(169, 22);
			this.MenuStrip_Save.Text = "&Enregistrer sous ...";
			this.MenuStrip_Save.Click += new System.EventHandler(this.MenuStrip_Save_Click);
			//
			// toolStripMenuItem2
			//
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(166, 6);
			this.toolStripMenuItem2.Visible = false;
			//
			// MenuStrip_Img_Email
			//
			this.MenuStrip_Img_Email.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Img_Email.Image")));
			this.MenuStrip_Img_Email.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.MenuStrip_Img_Email.Name = "MenuStrip_Img_Email";
			this.MenuStrip_Img_Email.Size = new System.Drawing.Size(169, 22);
			this.MenuStrip_Img_Email.Text = "Envoyer par e&mail";
			this.MenuStrip_Img_Email.Visible = false;
			//
			// saveFileDialog
			//
			this.saveFileDialog.Filter = "Fichiers Jpeg|*.JPG";
			this.saveFileDialog.RestoreDirectory = true;
			this.saveFileDialog.Title = "Enregistrer une image sous ...";
			//
			// button1
			//
			this.button1.Location = new System.Drawing.Point(20, 10);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 1;
			this.button1.Text = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Visible = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			//
			// GraphChartControl
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ContextMenuStrip = this.contextMenu;
			this.Controls.Add(this.button1);
			this.Name = "GraphChartControl";
			this.contextMenu.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
