/*
 * Builds and shows a FastReport preview either from a single image or from an XML-configured
 * report, then runs the toolbar, the exports and a log of what the user did. The image path loads
 * a landscape or portrait template and puts the image into its "Img" picture. The XML path reads a
 * configuration file from the report resources folder, fills tables from SQLite queries and XML
 * data, applies parameters, images and watermarks, and shows the result in the embedded preview
 * control. The Shown handler picks between the two paths from public fields the caller sets before
 * showing the form. Each print or export adds an entry to Activity, and FormClosing turns those
 * entries into XML in ActivityXmlDataSet for the caller to read after the form closes.
 */
using CommonLib;
using CommonForm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Data;
using System.Data.SQLite;
using AppLib;
using XmlLib;
using FastReport;
using FastReport.Design;
using FastReport.Preview;
using FastReport.Export;
using FastReport.Export.OoXML;
using FastReport.Export.Image;
using FastReport.Export.Text;
using FastReport.Export.Csv;
using FastReport.Export.Html;
using FastReport.Export.RichText;
using FastReport.Export.Pdf;

namespace CommonForm
{
    public partial class FastReportPreview : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the log of print and export actions recorded while the preview is open.
        /// </summary>
        public class PreviewerActivity
        {
            /// <summary>
            /// One logged action: its kind, when it happened, and a free-text detail such as a
            /// printer name or a file path.
            /// </summary>
            public class Object
            {
                [Description("Type")] ReportLib.Type.Value _Type;
                public ReportLib.Type.Value Type { get { return _Type; } set { _Type = value; } }

                [Description("Date et heure")] DateTime _TimeDate = DateTime.Now;
                public DateTime TimeDate { get { return _TimeDate; } set { _TimeDate = value; } }

                [Description("Description")] string _Description = "";
                public string Description { get { return _Description; } set { _Description = value; } }

                public Object() { }

                public Object(ReportLib.Type.Value _Type, DateTime _TimeDate, string _Description)
                {
                    this.Type = _Type;
                    this.TimeDate = _TimeDate;
                    this.Description = _Description;
                }

                /// <summary>
                /// Renders the three values as pipe-separated key=value pairs, for example
                /// "Type=Print|TimeDate=...|Description=...".
                /// </summary>
                public string ToString()
                {
                    return "Type=" + this.Type.ToString()
                            + "|TimeDate=" + this.TimeDate.ToString()
                            + "|Description=" + this.Description;
                }

            }
            /// <summary>
            /// Activity list whose extra methods build each entry from its three values.
            /// </summary>
            public class Collection : List<Object>
            {
                /// <summary>
                /// Returns the count after adding, not the index of the new entry, so on an empty
                /// list the first call returns 1.
                /// </summary>
                public int Add(ReportLib.Type.Value _Type, DateTime _TimeDate, string _Description)
                {
                    base.Add(new Object(_Type, _TimeDate, _Description));
                    return this.Count;
                }

                /// <summary>
                /// Returns the new count, as Add does; _Index follows List.Insert rules, so it must
                /// lie between 0 and Count.
                /// </summary>
                public int Insert(int _Index, ReportLib.Type.Value _Type, DateTime _TimeDate, string _Description)
                {
                    base.Insert(_Index, new Object(_Type, _TimeDate, _Description));
                    return this.Count;
                }
            }


        }

        #region Attributes

        /// <summary>
        /// Pairs a data table name from the configuration with the SQL text read for it.
        /// </summary>
        struct ReportsDataSource
        {
            public string DataSet;
            public string Command;
        }

        /// <summary>
        /// Name and text pair read from an ImageFileName or Parameter node.
        /// </summary>
        struct XmlValue
        {
            public string Name, Value;
        }


        /// <summary>
        /// Inputs for the image path: the orientation picks the template and the name becomes the
        /// report name.
        /// </summary>
        public bool ImageLandscape = true;
        public string ImageReportName = "";
        /// <summary>
        /// Inputs for the XML path, read by the Shown handler and again by ShowDesigner when the
        /// preview is rebuilt; ActivityXmlDataSet is instead the output written on close.
        /// </summary>
        public bool WaitAnim = true;
        public string Watermark = "";
        public string ActivityXmlDataSet = "";
        public string XmlReportName = string.Empty;
        public string XmlDataExchangeString = string.Empty;
        public string XmlDataString = string.Empty;

        /// <summary>
        /// Holds the configuration document first and the data exchange document afterwards, so
        /// which one a lookup reads depends on where in Report it runs.
        /// </summary>
        XmlDocument objXml = new XmlDocument();
        DataSet reportDataSet = new DataSet();
        /// <summary>
        /// A single adapter on the shared database connection; its command text is replaced before
        /// each Fill.
        /// </summary>
        SQLiteDataAdapter reportDataAdapter = new SQLiteDataAdapter("", DataBaseLib.DB.Connection.DBConnection);

        /// <summary>
        /// Set by the XML Report path and reused by the designer, the export menus and the demo
        /// watermark checks.
        /// </summary>
        string MainReportName = string.Empty;
        string MainReportFileName = string.Empty;

        /// <summary>
        /// Long-lived report reused by every Report call and by the toolbar handlers; each Load
        /// replaces its contents.
        /// </summary>
        Report FReport = new Report();
        /// <summary>
        /// Used by the file export at the end of the XML Report path; the PDF settings there are
        /// applied to PdfExport before it is assigned here.
        /// </summary>
        ExportBase ExportReport = new ExportBase();
        PDFExport PdfExport = new PDFExport();



        /// <summary>
        /// When set, fills the "Img" picture in either path; when XmlReportName is still empty, it
        /// also selects the image path on Shown.
        /// </summary>
        public Image ImageToPrint = null;

        /// <summary>
        /// Entries are appended by Btn_Print_Click and the four save menu handlers.
        /// </summary>
        public PreviewerActivity.Collection Activity = new PreviewerActivity.Collection();

        #endregion



        #region Initialize
        public FastReportPreview()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When the licence mode is shareware, opens the dialog from AppLib.Execute; any exception
        /// from the check or the dialog is ignored, so the form still loads.
        /// </summary>
        private void FastReportPreview_Load(object sender, EventArgs e)
        {
            try
            {
                if (AppLib.SoftwareDesc.SoftLicence == TLicence.Shareware)
                {
                    AppLib.Execute.OpenDlg();
                }

            }
            catch (Exception)
            {}
            

        }

        private void FReport_FinishReport(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The image path runs only when an image is set and XmlReportName is empty; otherwise the
        /// XML path runs with no file export. An image given together with a report name therefore
        /// goes into that report's "Img" object.
        /// </summary>
        private void FastReportPreview_Shown(object sender, EventArgs e)
        {
            if (ImageToPrint != null && XmlReportName == string.Empty)
            {
                this.Report(ImageToPrint, ImageLandscape, ImageReportName);
            }
            else
            {
                this.Report(XmlReportName, XmlDataExchangeString, "", XmlDataString, ReportLib.Export.Format.None, WaitAnim, Watermark);
            }
        }
        #endregion

        #region Methods de chargement d'un rapport

        /// <summary>
        /// Collects the name attributes of the ANodeName children of the Report element with the
        /// given name, in document order. The names are joined with a line feed and split again, so
        /// nodes named "A" and "B" give ["A", "B"]; nodes without a name attribute are skipped.
        /// Returns null rather than an empty array when nothing is found, and callers test for
        /// null.
        /// </summary>
        public string[] GetNodeAttributeNameList(string AReportName, string ANodeName)
        {
            string _ReportList = string.Empty;
            System.Xml.XmlNodeList _XmlListNodes = objXml.DocumentElement.SelectNodes("//Report[@name='" + AReportName + "']/" + ANodeName);
            if (_XmlListNodes.Count > 0)
            {
                for (int i = 0; i <= _XmlListNodes.Count - 1; i++)
                {
                    if (_XmlListNodes.Item(i).Attributes["name"] != null)
                    {
                        if (_ReportList != string.Empty) { _ReportList += (Char)10; }
                        _ReportList += _XmlListNodes.Item(i).Attributes["name"].Value;
                    }
                }
            }
            if (_ReportList != string.Empty)
            {
                return _ReportList.Split((Char)10);
            }
            return null;
        }


        /// <summary>
        /// Finds the ANodeName child whose name attribute equals AAttributName, optionally going
        /// down into AChildNode, and returns its inner XML. Returns an empty string when no node
        /// matches, and callers treat that as "not provided".
        /// </summary>
        public string GetNodeContent(string AReportName, string ANodeName, string AAttributName, string AChildNode)
        {
            string _NodeContent = string.Empty;
            XmlNode _XmlListNode;

            string _XmlNodeLocation = "//Report[@name='" + AReportName + "']/" + ANodeName + "[@name='" + AAttributName + "']";
            if (AChildNode != string.Empty) { _XmlNodeLocation += "/" + AChildNode; }
            _XmlListNode = objXml.DocumentElement.SelectSingleNode(_XmlNodeLocation);

            if (_XmlListNode != null)
            {
                _NodeContent = _XmlListNode.InnerXml;
            }
            // InnerXml keeps text characters entity-encoded, so SQL or values stored as text come
            // back escaped. For example, "a &lt; b" is turned back into "a < b" before use.
            _NodeContent = _NodeContent.Replace("&lt;", "<").Replace("&gt;", ">");
            return _NodeContent;
        }

        /// <summary>
        /// Returns the AAttribut attribute of the first matching ANodeName child, or an empty
        /// string when no such node exists.
        /// </summary>
        public string GetNodeAttribut(string AReportName, string ANodeName, string AAttribut)
        {
            string _AttributValue = string.Empty;
            XmlNode _XmlListNode;

            string _XmlNodeLocation = "//Report[@name='" + AReportName + "']/" + ANodeName;
            _XmlListNode = objXml.DocumentElement.SelectSingleNode(_XmlNodeLocation);

            if (_XmlListNode != null)
            {
                _AttributValue = _XmlListNode.Attributes[AAttribut].Value;
            }
            return _AttributValue;
        }

        /// <summary>
        /// Reads every ImageFileName entry of the current report and points the picture object of
        /// the same name at the stored path, or clears its image when AClearImage is true. Names
        /// with no matching object are skipped, and any exception, such as one from an object that
        /// is not a PictureObject, is swallowed so the report still shows.
        /// </summary>
        private void SetImageFileName(bool AClearImage)
        {
            try
            {
                string[] _ImageFileNameAttributes = GetNodeAttributeNameList(MainReportName.ToLower(), "ImageFileName");
                if (_ImageFileNameAttributes != null)
                {
                    XmlValue[] _ImageFileName = new XmlValue[_ImageFileNameAttributes.Length];
                    for (int i = 0; i <= _ImageFileName.Length - 1; i++)
                    {
                        _ImageFileName[i].Name = _ImageFileNameAttributes[i];
                        _ImageFileName[i].Value = GetNodeContent(MainReportName.ToLower(), "ImageFileName", _ImageFileNameAttributes[i], "");
                    }

                    for (int i = 0; i <= _ImageFileName.Length - 1; i++)
                    {
                        if (FReport.FindObject(_ImageFileName[i].Name) != null)
                        {
                            if (AClearImage)
                            {
                                ((PictureObject)FReport.FindObject(_ImageFileName[i].Name)).Image = null;
                            }
                            else
                            {
                                ((PictureObject)FReport.FindObject(_ImageFileName[i].Name)).ImageLocation = _ImageFileName[i].Value;
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }

        #region Load fast report file methods



        #region Paramétrage du chargement

        /// <summary>
        /// Only the stem is checked: "Invoice.frx" is looked up as "Invoice". The result is a
        /// folder path, and the caller appends the file name to it.
        /// </summary>
        public string GetFrxFilepath(string ReportFileName)
        {
            string result = string.Empty;

            //Vérification que le fichier .frx se trouve dans le dossier Application; De ce fait,
            //dans tous les cas, les premiers rapports seront ceux du dossier Application 

            if (ReportLib.FastReportCtrl.ReportsTree.ReportExistInTree(ReportFileName.Replace(".frx", "")))
            {
                result = AppLib.Path.Reports();
            }
            else
            {
                result = AppLib.Path.ReportsResources();
            }

            return result;
        }

        /// <summary>
        /// Loads Image_landscape.frx or Image_portrait.frx from the resources folder and puts
        /// aImage into its "Img" picture if the template has one. It then names the report and
        /// shows it in the embedded preview, zoomed to a whole page.
        /// </summary>
        public void Report(Image aImage, bool aLandscape, string aReportName)
        {
            FReport.Load(AppLib.Path.ReportsResources() + "Image_" + (aLandscape ? "landscape" : "portrait") + ".frx");
            if (FReport.FindObject("Img") != null)
            {
                ((PictureObject)FReport.FindObject("Img")).Image = aImage;
            }
            FReport.TextQuality = TextQuality.ClearType;
            FReport.ReportInfo.Name = aReportName;
            FReport.Preview = FRPreviewControl;
            FReport.Show();
            FRPreviewControl.ZoomWholePage();
        }




        /// <summary>
        /// Same as the full overload, with an empty extra XML data string.
        /// </summary>
        public void Report(string AXmlReportFileName, string AXmlDataExchangeString, string AFileName, ReportLib.Export.Format AFormat, bool _WaitAnim, string _Watermark)
        {
            Report(AXmlReportFileName, AXmlDataExchangeString, AFileName, "", AFormat, _WaitAnim, _Watermark);
        }


        /// <summary>
        /// Builds the report in a fixed order: read the configuration, create and fill the tables,
        /// load the .frx, register data, set parameters and images, prepare the pages, add
        /// watermarks, then optionally export to AFileName in AFormat. The order matters because
        /// objXml switches from the configuration file to AXmlDataExchangeString partway through.
        /// Earlier lookups therefore read the configuration, and later ones read the exchange
        /// string.
        /// </summary>
        public void Report(string AXmlReportFileName, string AXmlDataExchangeString, string AFileName, string AXmlDataString, ReportLib.Export.Format AFormat, bool _WaitAnim, string _Watermark)
        {
            string lForREPORT_CONFIG = AppLib.Path.ReportsResources() + AXmlReportFileName + ".xml";

            DataSet lREPORT_CONFIG = new DataSet();
            // The first row of the first table must have Name and FileName columns.
            lREPORT_CONFIG.ReadXml(lForREPORT_CONFIG);

            MainReportName = lREPORT_CONFIG.Tables[0].Rows[0]["Name"].ToString();

            // The same file is loaded again as an XmlDocument so that XPath lookups by report name
            // can run against it.
            objXml.Load(lForREPORT_CONFIG);

            #region DataSet
            //Charger le/s DataSet/s avec la/les requête/s SQL
            string[] DataSetAttributes = GetNodeAttributeNameList(MainReportName, "DataSet");

            // Data set names and their SelectCommand text come from the configuration and use
            // MainReportName as written. Later lookups use its lowercase form.
            ReportsDataSource[] _DataSet;


            if (DataSetAttributes != null)
            {
                _DataSet = new ReportsDataSource[DataSetAttributes.Length];
                for (int i = 0; i <= _DataSet.Length - 1; i++)
                {
                    _DataSet[i].DataSet = DataSetAttributes[i];
                    _DataSet[i].Command = GetNodeContent(MainReportName, "DataSet", DataSetAttributes[i], "SelectCommand");
                }
            }
            else
            {
                _DataSet = new ReportsDataSource[0];
            }



            //Remplir le "DATA SET" et l'ajouter au rapport
            reportDataSet.Tables.Clear();
            // After the clear above, one empty table is added per DataSet name, so a repeated
            // call, as after the designer, starts from fresh tables.
            if (DataSetAttributes != null)
            {
                for (int i = 0; i <= _DataSet.Length - 1; i++)
                {
                    reportDataSet.Tables.Add(_DataSet[i].DataSet);
                }
            }
            #endregion

            // XmlDataSet names are read now, while objXml still holds the configuration; their
            // XmlData content is read after the switch below.
            string[] XmlDataSetAttributes = GetNodeAttributeNameList(MainReportName, "XmlDataSet");

            // From here on, every lookup reads the data exchange document; nodes it lacks give
            // empty values or null name lists.
            objXml.LoadXml(AXmlDataExchangeString);

            // An FrxFileName node in the exchange document overrides the file name from the
            // configuration table.
            MainReportFileName = GetNodeAttribut(MainReportName.ToLower(), "FrxFileName", "name");
            if (MainReportFileName == string.Empty)
            {
                MainReportFileName = lREPORT_CONFIG.Tables[0].Rows[0]["FileName"].ToString();
            }

            //Charger le fichier .frx
            FReport.Load(GetFrxFilepath(MainReportFileName) + MainReportFileName);

            CommonLib.StringsList _StringsList = new CommonLib.StringsList();

            if (DataSetAttributes != null)
            {
                //Associer le dataset à "MainReportFileName"
                for (int i = 0; i <= _DataSet.Length - 1; i++)
                {
                    // SQL as read from the configuration, before any substitution.
                    string ReportCommand = _DataSet[i].Command;
                    try
                    {
                        // Each Replace entry's name is a token that is replaced by the entry's
                        // content throughout the SQL. For example, a Replace named "#ID" with
                        // content "42" turns "WHERE ID = #ID" into "WHERE ID = 42". An exception
                        // here is ignored, and any substitutions already made are kept.
                        string[] _ReplaceAttributes = GetNodeAttributeNameList(MainReportName.ToLower(), "Replace");
                        if (_ReplaceAttributes != null)
                        {
                            for (int j = 0; j <= _ReplaceAttributes.Length - 1; j++)
                            {
                                ReportCommand = ReportCommand.Replace(_ReplaceAttributes[j], GetNodeContent(MainReportName.ToLower(), "Replace", _ReplaceAttributes[j], ""));
                            }
                        }
                    }
                    catch { }
                    _StringsList.FromString(ReportCommand);
                    // Optional FromCommand, WhereCommand and OrderByCommand entries in the
                    // exchange document are handed to ReplaceSqlCommandLine with the matching
                    // clause keyword, in that order.
                    if (GetNodeContent(MainReportName.ToLower(), "DataSet", _DataSet[i].DataSet, "FromCommand") != string.Empty)
                    {
                        DataBaseLib.DB.Tools.ReplaceSqlCommandLine(_StringsList, "FROM", GetNodeContent(MainReportName.ToLower(), "DataSet", _DataSet[i].DataSet, "FromCommand"));
                    }

                    if (GetNodeContent(MainReportName.ToLower(), "DataSet", _DataSet[i].DataSet, "WhereCommand") != string.Empty)
                    {
                        DataBaseLib.DB.Tools.ReplaceSqlCommandLine(_StringsList, "WHERE", GetNodeContent(MainReportName.ToLower(), "DataSet", _DataSet[i].DataSet, "WhereCommand"));
                    }

                    if (GetNodeContent(MainReportName.ToLower(), "DataSet", _DataSet[i].DataSet, "OrderByCommand") != string.Empty)
                    {
                        DataBaseLib.DB.Tools.ReplaceSqlCommandLine(_StringsList, "ORDER BY", GetNodeContent(MainReportName.ToLower(), "DataSet", _DataSet[i].DataSet, "OrderByCommand"));
                    }

                    // The final text runs on the shared SQLite connection. Fill loads the rows
                    // into the table created above, and that table is registered with the report
                    // under its DataSet name.
                    reportDataAdapter.SelectCommand.CommandText = _StringsList.ToString();
                    reportDataAdapter.Fill(reportDataSet.Tables[_DataSet[i].DataSet]);

                    FReport.RegisterData(reportDataSet.Tables[_DataSet[i].DataSet], _DataSet[i].DataSet);
                }
            }

            if (XmlDataSetAttributes != null)
            {
                foreach (string CurrentXmlDataSet in XmlDataSetAttributes)
                {
                    // The embedded XmlData of each XmlDataSet entry is parsed with XmlResolver set
                    // to null, so no external resource is resolved. Each resulting table is
                    // registered under its own table name, not the entry name.
                    System.Xml.XmlTextReader _XmlTextReader = new XmlTextReader(
                                new System.IO.StringReader(GetNodeContent(MainReportName.ToLower(), "XmlDataSet", CurrentXmlDataSet, "XmlData")));
                    _XmlTextReader.XmlResolver = null;
                    DataSet _XmlDataSet = new DataSet();
                    _XmlDataSet.ReadXml(_XmlTextReader);
                    for (int i = 0; i <= _XmlDataSet.Tables.Count - 1; i++)
                    {
                        FReport.RegisterData(_XmlDataSet.Tables[i], _XmlDataSet.Tables[i].TableName);
                    }
                    _XmlDataSet.Dispose();
                }
            }

            // Extra XML data passed by the caller is parsed and registered in the same way; an
            // empty string skips this step.
            if (AXmlDataString != string.Empty)
            {
                System.Xml.XmlTextReader _XmlTextReader = new XmlTextReader(new System.IO.StringReader(AXmlDataString));
                _XmlTextReader.XmlResolver = null;
                DataSet _XmlDataSet = new DataSet();
                _XmlDataSet.ReadXml(_XmlTextReader);
                for (int i = 0; i <= _XmlDataSet.Tables.Count - 1; i++)
                {
                    FReport.RegisterData(_XmlDataSet.Tables[i], _XmlDataSet.Tables[i].TableName);
                }
                _XmlDataSet.Dispose();
            }


            #endregion

            // Parameter values apply only to parameters the loaded .frx defines. "TRUE" or "FALSE"
            // in any letter case becomes a boolean, so "true" sets true; any other text goes
            // through XmlCharToSpecChar and is assigned as a string. Any exception silently stops
            // the remaining parameters.
            try
            {
                string[] _ParameterAttributes = GetNodeAttributeNameList(MainReportName.ToLower(), "Parameter");
                if (_ParameterAttributes != null)
                {
                    XmlValue[] _Parameter = new XmlValue[_ParameterAttributes.Length];
                    for (int i = 0; i <= _Parameter.Length - 1; i++)
                    {
                        _Parameter[i].Name = _ParameterAttributes[i];
                        _Parameter[i].Value = GetNodeContent(MainReportName.ToLower(), "Parameter", _ParameterAttributes[i], "");
                    }

                    for (int i = 0; i <= _Parameter.Length - 1; i++)
                    {
                        if (FReport.Parameters.FindByName(_Parameter[i].Name) != null)
                        {
                            if (_Parameter[i].Value.ToUpper() == "TRUE" || _Parameter[i].Value.ToUpper() == "FALSE")
                            {
                                FReport.Parameters.FindByName(_Parameter[i].Name).Value = Convert.ToBoolean(_Parameter[i].Value);
                            }
                            else
                            {
                                FReport.Parameters.FindByName(_Parameter[i].Name).Value = XmlLib.Strings.XmlCharToSpecChar(_Parameter[i].Value);
                            }
                        }
                    }
                }
            }
            catch
            {

            }


            #region Image

            // A caller-supplied image also works in the XML path when the .frx has a picture named
            // "Img"; images from ImageFileName entries are applied next.
            if (ImageToPrint != null)
            {
                if (FReport.FindObject("Img") != null)
                {
                    ((PictureObject)FReport.FindObject("Img")).Image = ImageToPrint;
                }
            }

            SetImageFileName(false);

            #endregion

            FReport.TextQuality = TextQuality.ClearType;
            // The ReportName node's name attribute, after SpecCharReplaceByUnderScore, becomes the
            // report name that the save menus use as the default file name.
            FReport.ReportInfo.Name = CommonLib.Strings.SpecCharReplaceByUnderScore(GetNodeAttribut(MainReportName.ToLower(), "ReportName", "name"));
            FReport.Preview = FRPreviewControl;


            // The wait dialog is created only when animation is requested and the form is already
            // visible; otherwise dMessage stays null and the checks after Show skip it.
            CommonForm.Dialog.Wait dMessage = null;
            if (_WaitAnim)
            {
                if (this.Visible)
                {
                    dMessage = new CommonForm.Dialog.Wait("Préparation de rapport ...", Color.WhiteSmoke, Color.FromArgb(171, 171, 171));
                }
            }
            // Prepares the pages and displays them in FRPreviewControl, which Preview points to
            // above.
            FReport.Show();



            if (_WaitAnim)
            {
                if (this.Visible && dMessage != null) { dMessage.Hide(); }
                if (dMessage != null) { dMessage.Dispose(); }
            }


            // && binds tighter than ||, so the demo watermark is applied in either of two cases.
            // In the first, the shareware licence, the shareware key and the report-in-tree checks
            // all hold. In the second, bart is set, DM is not, and Execute.Get() is above 5. The
            // same test guards printing and every save menu.
            if (AppLib.SoftwareDesc.SoftLicence == TLicence.Shareware &&
                SharewareLib.Key.IsShareware() &&
                ReportLib.FastReportCtrl.ReportsTree.ReportExistInTree(System.IO.Path.GetFileNameWithoutExtension(MainReportFileName)) ||
                AppLib.AppData.bart && !AppLib.DataBase.DM &&
                AppLib.Execute.Get() > 5
                )
            {
                ReportLib.FastReportCtrl.SetDemoWaterMark(FReport);
            }

            // The caller's watermark text is written onto every prepared page and drawn above the
            // content; each page is fetched, edited and written back with ModifyPage.
            if (_Watermark != "")
            {
                for (int j = 0; j <= FReport.PreparedPages.Count - 1; j++)
                {
                    ReportPage lCurrentPage = FReport.PreparedPages.GetPage(j);
                    lCurrentPage.Watermark.Text = _Watermark;
                    lCurrentPage.Watermark.ShowTextOnTop = true;
                    lCurrentPage.Watermark.Enabled = true;
                    FReport.PreparedPages.ModifyPage(j, lCurrentPage);
                }
            }

            FRPreviewControl.ZoomWholePage();


            // Export runs only when both a file name and a format are given, and the Shown handler
            // passes neither. Image, Excel and Pdf each choose an exporter; any other value keeps
            // the current ExportReport. A failure is reported in a message box and the preview
            // stays open.
            if (AFileName != string.Empty && AFormat != ReportLib.Export.Format.None)
            {
                try
                {
                    switch (AFormat)
                    {
                        case ReportLib.Export.Format.Image:
                            ExportReport = new ImageExport();
                            break;
                        case ReportLib.Export.Format.Excel:
                            ExportReport = new Excel2007Export();
                            break;
                        case ReportLib.Export.Format.Pdf:
                            // PDF output is print-optimized and compressed, with JPEG images at
                            // quality 50; these settings stay on the shared PdfExport for later
                            // calls.
                            PdfExport.PrintOptimized = true;
                            PdfExport.Compressed = true;
                            PdfExport.JpegQuality = 50;
                            ExportReport = PdfExport;
                            break;
                    }
                    FReport.Export(ExportReport, AFileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error exporting to " + AFormat.ToString().ToUpper() + " : " + ex.ToString());
                }
            }

            // The Modifier button appears only for reports found in the reports tree, a test like
            // the one GetFrxFilepath uses; its visibility also turns on the database login handler
            // below.
            if (ReportLib.FastReportCtrl.ReportsTree.ReportExistInTree(System.IO.Path.GetFileNameWithoutExtension(MainReportFileName)))
            {
                Btn_Designer.Visible = true;
            }

            // textBox1, together with button1, gives a second way into the designer when it holds
            // "edit".
            textBox1.Focus();
        }

        /// <summary>
        /// Shows the designer warning and opens the same .frx in a separate Report instance; the
        /// local name hides the FReport field. It then rebuilds the preview from the public XML
        /// fields, not from the arguments of the last Report call, with no wait dialog and no
        /// caller watermark.
        /// </summary>
        private void ShowDesigner()
        {
            ReportLib.FastReportCtrl.Dialog.ReportDesignerWarning();
            Report FReport = new Report();
            FReport.Load(GetFrxFilepath(MainReportFileName) + MainReportFileName);
            FReport.Design();
            FReport.Dispose();
            Report(XmlReportName, XmlDataExchangeString, "", XmlDataString, ReportLib.Export.Format.None, false, "");
        }

        /// <summary>
        /// Opens the designer only when textBox1 holds exactly "edit".
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text == "edit")
            {
                ShowDesigner();
            }
        }
        #endregion
        #endregion

        private void Btn_Designer_Click(object sender, EventArgs e)
        {
            ShowDesigner();
        }

        #region Question ToolBar
        /// <summary>
        /// Shows " sur N" with the total page count, plus the current page number; it runs on every
        /// page change.
        /// </summary>
        private void PreviewToolsBarRefresh()
        {
            Lab_TotalPage.Text = " sur " + FRPreviewControl.PageCount.ToString();
            Ed_CurrentPage.Text = FRPreviewControl.PageNo.ToString();
        }

        /// <summary>
        /// Applies the demo watermark test, prints through the preview control, then logs the
        /// printer name from the report's print settings.
        /// </summary>
        private void Btn_Print_Click(object sender, EventArgs e)
        {
            if (AppLib.SoftwareDesc.SoftLicence == TLicence.Shareware &&
                SharewareLib.Key.IsShareware() &&
                ReportLib.FastReportCtrl.ReportsTree.ReportExistInTree(System.IO.Path.GetFileNameWithoutExtension(MainReportFileName)) ||
                AppLib.AppData.bart && !AppLib.DataBase.DM &&
                AppLib.Execute.Get() > 5
                )
            {
                ReportLib.FastReportCtrl.SetDemoWaterMark(FReport);
            }


            FRPreviewControl.Print();

            Activity.Add(ReportLib.Type.Value.Print, DateTime.Now, FRPreviewControl.Report.PrintSettings.Printer);
        }

        private void Btn_Search_Click(object sender, EventArgs e)
        {
            FRPreviewControl.Find();
        }

        private void Btn_Tools_Click(object sender, EventArgs e)
        {
            FRPreviewControl.PageSetup();
        }

        private void Btn_Filigrame_Click(object sender, EventArgs e)
        {
            FRPreviewControl.EditWatermark();
        }

        private void Btn_First_Click(object sender, EventArgs e)
        {
            FRPreviewControl.First();
        }

        private void Btn_Prior_Click(object sender, EventArgs e)
        {
            FRPreviewControl.Prior();
        }

        private void Btn_Next_Click(object sender, EventArgs e)
        {
            FRPreviewControl.Next();
        }

        private void Btn_Last_Click(object sender, EventArgs e)
        {
            FRPreviewControl.Last();
        }

        /// <summary>
        /// Each save handler follows the same order: the exporter's own options dialog, then a file
        /// dialog prefilled with the report name and extension, then the demo watermark test, the
        /// export, and an Activity entry holding the chosen path. Cancelling either dialog exports
        /// and logs nothing, and on each of these paths the local exporter is disposed.
        /// </summary>
        private void Menu_Save_PDF_Click(object sender, EventArgs e)
        {
            ExportBase ExportReport = new PDFExport();
            string _FileExtension = "pdf";

            if (ExportReport.ShowDialog())
            {
                using (SaveFileDialog OpenFileDlg = new SaveFileDialog())
                {
                    OpenFileDlg.Title = "Enregistrer sous ...";
                    OpenFileDlg.Filter = "Fichier Adobe Acrobat|*.pdf";
                    OpenFileDlg.FileName = FReport.ReportInfo.Name + "." + _FileExtension;
                    if (OpenFileDlg.ShowDialog() == DialogResult.OK)
                    {
                        // Lets pending window messages run after the file dialog closes and before
                        // the export starts.
                        System.Windows.Forms.Application.DoEvents();

                        if (AppLib.SoftwareDesc.SoftLicence == TLicence.Shareware &&
                            SharewareLib.Key.IsShareware() &&
                            ReportLib.FastReportCtrl.ReportsTree.ReportExistInTree(System.IO.Path.GetFileNameWithoutExtension(MainReportFileName)) ||
                            AppLib.AppData.bart && !AppLib.DataBase.DM &&
                            AppLib.Execute.Get() > 5
                            )
                        {
                            ReportLib.FastReportCtrl.SetDemoWaterMark(FReport);
                        }

                        FReport.Export(ExportReport, OpenFileDlg.FileName);
                        Activity.Add(ReportLib.Type.Value.Pdf, DateTime.Now, OpenFileDlg.FileName);
                    }
                }
            }
            ExportReport.Dispose();

        }

        /// <summary>
        /// Same flow as the PDF handler, using the RTF exporter; logged as Rtf.
        /// </summary>
        private void Menu_Save_RTF_Click(object sender, EventArgs e)
        {
            ExportBase ExportReport = new RTFExport();
            string _FileExtension = "rtf";

            if (ExportReport.ShowDialog())
            {
                using (SaveFileDialog OpenFileDlg = new SaveFileDialog())
                {
                    OpenFileDlg.Title = "Enregistrer sous ...";
                    OpenFileDlg.Filter = "Fichier texte formaté|*.rtf";
                    OpenFileDlg.FileName = FReport.ReportInfo.Name + "." + _FileExtension;
                    if (OpenFileDlg.ShowDialog() == DialogResult.OK)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        if (AppLib.SoftwareDesc.SoftLicence == TLicence.Shareware &&
                            SharewareLib.Key.IsShareware() &&
                            ReportLib.FastReportCtrl.ReportsTree.ReportExistInTree(System.IO.Path.GetFileNameWithoutExtension(MainReportFileName)) ||
                            AppLib.AppData.bart && !AppLib.DataBase.DM &&
                            AppLib.Execute.Get() > 5
                            )
                        {
                            ReportLib.FastReportCtrl.SetDemoWaterMark(FReport);
                        }

                        FReport.Export(ExportReport, OpenFileDlg.FileName);
                        Activity.Add(ReportLib.Type.Value.Rtf, DateTime.Now, OpenFileDlg.FileName);
                    }
                }
            }
            ExportReport.Dispose();
        }

        /// <summary>
        /// Same flow using the Excel 2007 exporter; logged as Xls although the file is .xlsx.
        /// </summary>
        private void Menu_Save_XLS_Click(object sender, EventArgs e)
        {
            ExportBase ExportReport = new Excel2007Export();
            string _FileExtension = "xlsx";

            if (ExportReport.ShowDialog())
            {
                using (SaveFileDialog OpenFileDlg = new SaveFileDialog())
                {
                    OpenFileDlg.Title = "Enregistrer sous ...";
                    OpenFileDlg.Filter = "Fichier Excel 2007|*.xlsx";
                    OpenFileDlg.FileName = FReport.ReportInfo.Name + "." + _FileExtension;
                    if (OpenFileDlg.ShowDialog() == DialogResult.OK)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        if (AppLib.SoftwareDesc.SoftLicence == TLicence.Shareware &&
                            SharewareLib.Key.IsShareware() &&
                            ReportLib.FastReportCtrl.ReportsTree.ReportExistInTree(System.IO.Path.GetFileNameWithoutExtension(MainReportFileName)) ||
                            AppLib.AppData.bart && !AppLib.DataBase.DM &&
                            AppLib.Execute.Get() > 5
                            )
                        {
                            ReportLib.FastReportCtrl.SetDemoWaterMark(FReport);
                        }
                        FReport.Export(ExportReport, OpenFileDlg.FileName);
                        Activity.Add(ReportLib.Type.Value.Xls, DateTime.Now, OpenFileDlg.FileName);
                    }
                }
            }
            ExportReport.Dispose();
        }

        /// <summary>
        /// Same flow using the HTML exporter; logged as Html.
        /// </summary>
        private void Menu_Save_HTM_Click(object sender, EventArgs e)
        {
            ExportBase ExportReport = new HTMLExport();
            string _FileExtension = "htm";

            if (ExportReport.ShowDialog())
            {
                using (SaveFileDialog OpenFileDlg = new SaveFileDialog())
                {
                    OpenFileDlg.Title = "Enregistrer sous ...";
                    OpenFileDlg.Filter = "Fichier HTML|*.htm";
                    OpenFileDlg.FileName = FReport.ReportInfo.Name + "." + _FileExtension;
                    if (OpenFileDlg.ShowDialog() == DialogResult.OK)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        if (AppLib.SoftwareDesc.SoftLicence == TLicence.Shareware &&
                            SharewareLib.Key.IsShareware() &&
                            ReportLib.FastReportCtrl.ReportsTree.ReportExistInTree(System.IO.Path.GetFileNameWithoutExtension(MainReportFileName)) ||
                            AppLib.AppData.bart && !AppLib.DataBase.DM &&
                            AppLib.Execute.Get() > 5
                            )
                        {
                            ReportLib.FastReportCtrl.SetDemoWaterMark(FReport);
                        }

                        FReport.Export(ExportReport, OpenFileDlg.FileName);
                        Activity.Add(ReportLib.Type.Value.Html, DateTime.Now, OpenFileDlg.FileName);
                    }
                }
            }
            ExportReport.Dispose();
        }




        /// <summary>
        /// Digits are accepted, other printable keys are blocked, and control keys such as
        /// Backspace pass through. On Enter, a numeric entry is clamped: 0 becomes 1 and anything
        /// above the page count becomes the count. With 12 pages, typing 40 jumps to page 12 and
        /// rewrites the box to "12".
        /// </summary>
        private void Ed_CurrentPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar))
            {
                if (char.IsControl(e.KeyChar))
                {
                    if (e.KeyChar == (Char)13)
                    {
                        if (CommonLib.Strings.IsNumeric(Ed_CurrentPage.Text))
                        {

                            int _PageNo = Convert.ToInt32(Ed_CurrentPage.Text);
                            if (_PageNo == 0) { _PageNo = 1; }
                            if (_PageNo > FRPreviewControl.PageCount) { _PageNo = FRPreviewControl.PageCount; }

                            FRPreviewControl.PageNo = _PageNo;
                            if (_PageNo != Convert.ToInt32(Ed_CurrentPage.Text)) { Ed_CurrentPage.Text = _PageNo.ToString(); }
                        }
                    }
                    e.Handled = false;
                    return;
                }
                else
                {
                    e.Handled = true;
                }
            }

        }

        #endregion

        private void FRPreviewControl_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the toolbar's page box and total in step with navigation, whether done with the
        /// buttons, the box or the control itself.
        /// </summary>
        private void FRPreviewControl_PageChanged(object sender, EventArgs e)
        {
            PreviewToolsBarRefresh();
        }

        /// <summary>
        /// Only while the designer button is visible does the login supply a connection string for
        /// the application database path; otherwise the event leaves the connection string
        /// unchanged.
        /// </summary>
        private void FREnvironmentSettings_DatabaseLogin(object sender, DatabaseLoginEventArgs e)
        {
            if (Btn_Designer.Visible) { e.ConnectionString = "data source=" + DataBaseLib.Location.DataBasePath(); }
        }

        /// <summary>
        /// Turns Activity into an XML data set with an inline schema that declares ACTIVITY rows of
        /// Type (integer), Date and Description. Each Type is written as its integer value, each
        /// date in the current culture's default format, and each description is escaped with
        /// SecurityElement.Escape so that paths containing &amp; or &lt; stay valid XML. The result
        /// replaces ActivityXmlDataSet for the caller to read after closing; an empty log gives the
        /// schema with no rows.
        /// </summary>
        private void FastReportPreview_FormClosing(object sender, FormClosingEventArgs e)
        {
            string lEventLineSolo = "<?xml version='1.0'?><TableDataSet><xs:schema id='TableDataSet' xmlns='' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:msdata='urn:schemas-microsoft-com:xml-msdata'><xs:element name='TableDataSet' msdata:IsDataSet='true' msdata:UseCurrentLocale='true'><xs:complexType><xs:choice minOccurs='0' maxOccurs='unbounded'><xs:element name='ACTIVITY'><xs:complexType><xs:sequence><xs:element name='Type' type='xs:integer' minOccurs='0' /><xs:element name='Date' type='xs:string' minOccurs='0' /><xs:element name='Description' type='xs:string' minOccurs='0' /></xs:sequence></xs:complexType></xs:element></xs:choice></xs:complexType></xs:element></xs:schema>";

            foreach (PreviewerActivity.Object Element in Activity)
            {
                lEventLineSolo += "<ACTIVITY>"
                                + "<Type>" + Convert.ToInt32(Element.Type).ToString() + "</Type>"
                                + "<Date>" + Element.TimeDate.ToString() + "</Date>"
                                + "<Description>" + System.Security.SecurityElement.Escape(Element.Description) + "</Description>"
                                + "</ACTIVITY>";
            }
            lEventLineSolo += "</TableDataSet>";

            this.ActivityXmlDataSet = lEventLineSolo;
        }
    }


}
