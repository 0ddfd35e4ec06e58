/*
 * Wraps FastReport to print, preview and export reports that are described by XML definition
 * files. A Report instance reads a definition from the resources folder and loads the .frx layout
 * it names. It fills one SQLite-backed table per declared data set and registers those tables,
 * plus any XML data, with the FastReport report. It then sets parameters, images and the report
 * name from a second XML document, the data exchange string, and either prints or exports. The
 * static FastReportCtrl methods create a Report or a FastReportPreview form for each call and
 * dispose it afterwards, while Type gives French labels for output kinds.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using AppLib;
using DataBaseLib;
using static DataBaseLib.DB;
using CommonLib;
using CommonForm;
using ReportLib;
using Financial;

namespace ReportLib
{
	/// <summary>
	/// Holds the output kinds and their French display labels.
	/// </summary>
	public class Type
	{

		public enum Value
		{
			None,
			Print,
			Email,
			Image,
			Pdf,
			Rtf,
			Xls,
			Html
		}

		#region public static string ToString(Report.Typ.Value _Value)
		/// <summary>
		/// Maps each kind to its French label; None, and any value not listed in the switch, falls
		/// through to the empty string.
		/// </summary>
		public static string ToString(Type.Value _Value)
		{
			string Result = "";
			switch (_Value)
			{
				case Type.Value.Print: Result = "Impression"; break;
				case Type.Value.Email: Result = "Envoi par email"; break;
				case Type.Value.Image: Result = "Export en fichier Image"; break;
				case Type.Value.Pdf: Result = "Export en fichier Pdf"; break;
				case Type.Value.Rtf: Result = "Export en fichier Rtf"; break;
				case Type.Value.Xls: Result = "Export en fichier Xls"; break;
				case Type.Value.Html: Result = "Export en page web"; break;
			}
			return Result;
		} 
		#endregion public static string ToString(Report.Typ.Value _Value)
	}


	public static class FastReportCtrl
    {

		public class Dialog
		{

			#region public static void ReportDesignerWarning()
			/// <summary>
			/// Called before the reports tree form opens, so the user sees the warning first; the
			/// text, the flag and the key string go unchanged to CommonLib.Dialog.WarningInfoMsg.
			/// </summary>
			public static void ReportDesignerWarning()
			{
				CommonLib.Dialog.WarningInfoMsg("Avertissement !!", "Vous allez accéder à une zone réservée aux utilisateurs avertis ayant la connais-sance et la maitrise des outils de reporting.", true, "HideReportDesignerWarningInfoMsg");
			}
			#endregion public static void ReportDesignerWarning()
		}

		public class ReportsTree
		{
			#region public static Boolean Dialog()
			/// <summary>
			/// Shows the warning, then the reports tree form modally, and disposes the form after
			/// it closes; the result is always true, whatever the user did in the form.
			/// </summary>
			public static Boolean Dialog()
			{
				Boolean Result = true;
				FastReportCtrl.Dialog.ReportDesignerWarning();
				CommonForm.ReportsTree f1 = new CommonForm.ReportsTree();
				f1.ShowDialog();
				f1.Dispose();
				return Result;
			}
			#endregion public static Boolean Dialog()

			#region public static string[] GetNodeNameList(XmlDocument AObjXml, string APath)
			/// <summary>
			/// Selects every element matching //APath anywhere in the document and returns their
			/// name attributes in document order, or null when nothing matches, so callers guard
			/// with ?? as ReportExistInTree does. Names are joined with newlines and split again,
			/// so a matching element without a name attribute throws here, whereas the Report
			/// instance variant skips it.
			/// </summary>
			public static string[] GetNodeNameList(XmlDocument AObjXml, string APath)
			{
				string Result = string.Empty;
				XmlNodeList Nodes = AObjXml.DocumentElement.SelectNodes("//" + APath);
				if (Nodes.Count > 0)
				{
					for (int i = 0; i <= Nodes.Count - 1; i++)
					{
						if (Result != string.Empty) { Result += "\n"; }
						Result += Nodes.Item(i).Attributes["name"].Value;
					}
				}
				if (Result != string.Empty) { return Result.Split('\n'); } else { return null; }
			}
			#endregion public static string[] GetNodeNameList(XmlDocument AObjXml, string APath)

			#region public static string GetNodeContent(XmlDocument AObjXml, string APath)
			/// <summary>
			/// Returns the inner XML of the first node matching //APath, or an empty string. Only
			/// &amp;lt; and &amp;gt; are turned back into &lt; and &gt;, so a stored 'a &amp;lt; 5'
			/// comes back as 'a &lt; 5' while other entities stay encoded.
			/// </summary>
			public static string GetNodeContent(XmlDocument AObjXml, string APath)
			{
				string Result = string.Empty;
				XmlNode Node;
				string s = "//" + APath;
				Node = AObjXml.DocumentElement.SelectSingleNode(s);
				if (Node != null) { Result = Node.InnerXml; }
				Result = Result.Replace("&lt;", "<").Replace("&gt;", ">");
				return Result;
			}
			#endregion public static string GetNodeContent(XmlDocument AObjXml, string APath)

			#region public static Boolean ReportExistInTree(string AReportName)
			/// <summary>
			/// Loads the reports tree file from the resources folder and looks, case-insensitively,
			/// for AReportName among the Report names of each Folder under ReportsTree. Returns
			/// false when the file is missing. The loops keep running after a match, so the result
			/// only tells whether some folder lists the name.
			/// </summary>
			public static Boolean ReportExistInTree(string AReportName)
			{
				Boolean Result = false;
				if (File.Exists(AppLib.Path.ReportsResources() + Data.ReportsTreeFileName) == true)
				{
					XmlDocument XmlDoc = new XmlDocument();
					XmlDoc.Load(AppLib.Path.ReportsResources() + Data.ReportsTreeFileName);
					foreach (string l0 in FastReportCtrl.ReportsTree.GetNodeNameList(XmlDoc, "ReportsTree/Folder") ?? new string[0])
					{
						// Each folder name from the first pass becomes an XPath predicate, e.g.
						// Folder[@name='Sales']/Report, which lists that folder's reports.
						foreach (string l1 in FastReportCtrl.ReportsTree.GetNodeNameList(XmlDoc, "Folder[@name='" + l0 + "']/Report") ?? new string[0])
						{
							// Upper-casing both sides makes 'invoice' match 'INVOICE'.
							if (l1.ToUpper() == AReportName.ToUpper())
							{
								Result = true;
							}
						}
					}
				}
				return Result;
			}
			#endregion public static Boolean ReportExistInTree(string AReportName)
		}


		/// <summary>
		/// Holds the state of one report run. objXml first holds the definition file and, part way
		/// through Prepare or Print, is replaced by the data exchange document, so the XPath
		/// helpers read whichever document is loaded at the moment of the call.
		/// </summary>
		public class Report : IDisposable
		{
			/// <summary>
			/// A name attribute paired with the content of its node, used for parameters and image
			/// paths.
			/// </summary>
			private struct XmlValue
			{
				public string Name;
				public string Value;
			}

			/// <summary>
			/// A data set name paired with the SELECT text read for it from the definition file.
			/// </summary>
			private struct ReportsDataSource
			{
				public string DataSet;
				public string Command;
			}

			/// <summary>
			/// Set by the first Dispose call so that later calls do nothing.
			/// </summary>
			private bool m_Disposed;
			public string XmlReportName = string.Empty;
			public string XmlDataExchangeString = string.Empty;
			/// <summary>
			/// Read by Prepare as extra XML data to register; Print receives its data string as a
			/// parameter instead.
			/// </summary>
			public string XmlDataString = string.Empty;
			/// <summary>
			/// Put by Print into the report object named Img, when both exist.
			/// </summary>
			public System.Drawing.Image ImageToPrint;
			/// <summary>
			/// Passed to PrintPrepared when Print sends the report to a printer rather than to a
			/// file.
			/// </summary>
			public PrinterSettings PrinterSettings;
			private XmlDocument objXml = new XmlDocument();
			private XmlTextReader txtReader;
			private DataSet FDataSet;
			/// <summary>
			/// Reused across calls; Prepare and Print clear its tables before adding one table per
			/// declared data set.
			/// </summary>
			private DataSet reportDataSet = new DataSet();
			/// <summary>
			/// Created with an empty command on the shared DB connection; its SelectCommand text is
			/// replaced before every Fill.
			/// </summary>
			private SQLiteDataAdapter reportDataAdapter = new SQLiteDataAdapter("", DataBaseLib.DB.Connection.DBConnection);
			/// <summary>
			/// The report that Print loads, fills and outputs; Prepare fills a report supplied by
			/// the caller instead.
			/// </summary>
			private FastReport.Report FReport = new FastReport.Report();
			/// <summary>
			/// Report name from the definition file. Queries on the definition document use it as
			/// given, and queries on the exchange document use it lower-cased.
			/// </summary>
			private string MainReportName = string.Empty;
			/// <summary>
			/// Layout file name, appended to the folder chosen by GetFrxFilepath.
			/// </summary>
			private string MainReportFileName = string.Empty;

			public Report()
			{
			}

			#region public string[] GetNodeAttributeNameList(string AReportName, string ANodeName)
			/// <summary>
			/// Lists the name attributes of the ANodeName children of the Report element named
			/// AReportName in the loaded objXml. Children without a name are skipped, and null is
			/// returned when none has one. XPath comparison is case-sensitive, so 'Sales' and
			/// 'sales' select different Report elements.
			/// </summary>
			public string[] GetNodeAttributeNameList(string AReportName, string ANodeName)
			{
				string Result = string.Empty;
				XmlNodeList Nodes = objXml.DocumentElement.SelectNodes("//Report[@name='" + AReportName + "']/" + ANodeName);
				if (Nodes.Count > 0)
				{
					for (int i = 0; i <= Nodes.Count - 1; i++)
					{
						if (Nodes.Item(i).Attributes["name"] != null)
						{
							if (Result != string.Empty) { Result += "\n"; }
							Result += Nodes.Item(i).Attributes["name"].Value;
						}
					}
				}
				if (Result != string.Empty) { return Result.Split('\n'); } else { return null; }
			}
			#endregion public string[] GetNodeAttributeNameList(string AReportName, string ANodeName)

			#region public string GetNodeContent(string AReportName, string ANodeName, string AAttributName, string AChildNode)
			public string GetNodeContent(string AReportName, string ANodeName, string AAttributName, string AChildNode)
			{
				string Result = string.Empty;
				XmlNode Node;
				string s = "//Report[@name='" + AReportName + "']/" + ANodeName + "[@name='" + AAttributName + "']";
				if (AChildNode != string.Empty) { s += "/" + AChildNode; }
				Node = objXml.DocumentElement.SelectSingleNode(s);
				if (Node != null) { Result = Node.InnerXml; }
				Result = Result.Replace("&lt;", "<").Replace("&gt;", ">");
				return Result;
			}
			#endregion public string GetNodeContent(string AReportName, string ANodeName, string AAttributName, string AChildNode)

			#region public string GetNodeAttribut(string AReportName, string ANodeName, string AAttribut)
			/// <summary>
			/// Returns an attribute of the first ANodeName element under the Report, or an empty
			/// string when there is no such element. An element that lacks the attribute raises a
			/// NullReferenceException.
			/// </summary>
			public string GetNodeAttribut(string AReportName, string ANodeName, string AAttribut)
			{
				string Result = string.Empty;
				XmlNode Node = objXml.DocumentElement.SelectSingleNode("//Report[@name='" + AReportName + "']/" + ANodeName);
				if (Node != null) { Result = Node.Attributes[AAttribut].Value; }
				return Result;
			}
			#endregion public string GetNodeAttribut(string AReportName, string ANodeName, string AAttribut)

			#region private void SetImageFileName(Boolean AClearImage)
			/// <summary>
			/// Pairs each ImageFileName name with its content. For every report object of that
			/// name, it then either clears the image or points ImageLocation at the content path.
			/// Any exception, such as a named object that is not a PictureObject, is absorbed and
			/// ends the remaining assignments.
			/// </summary>
			private void SetImageFileName(Boolean AClearImage)
			{
				try
				{
					// Both callers reach this after objXml holds the exchange document, hence the
					// lower-cased report name.
					string[] Nodes = GetNodeAttributeNameList(MainReportName.ToLower(), "ImageFileName");
					if (Nodes != null)
					{
						XmlValue[] anArray = new XmlValue[Nodes.Length];
						for (int i = 0; i <= anArray.Length - 1; i++)
						{
							anArray[i].Name = Nodes[i];
							anArray[i].Value = GetNodeContent(MainReportName.ToLower(), "ImageFileName", Nodes[i], "");
						}
						// Affectation des images
						for (int i = 0; i <= anArray.Length - 1; i++)
						{
							// Names that match no report object are skipped.
							if (FReport.FindObject(anArray[i].Name) != null)
							{
								if (AClearImage == true)
								{
									((FastReport.PictureObject)FReport.FindObject(anArray[i].Name)).Image = null;
								}
								else
								{
									((FastReport.PictureObject)FReport.FindObject(anArray[i].Name)).ImageLocation = anArray[i].Value;
								}
							}
						}
					}
				}
				catch { }
			}
			#endregion private void SetImageFileName(Boolean AClearImage)

			#region public string GetFrxFilepath(string ReportFileName)
			/// <summary>
			/// Strips .frx from the name and picks the reports folder when the result is listed in
			/// the reports tree, otherwise the resources folder. For example, Invoice.frx listed as
			/// Invoice resolves to Reports().
			/// </summary>
			public string GetFrxFilepath(string ReportFileName)
			{
				string Result = string.Empty;
				if (FastReportCtrl.ReportsTree.ReportExistInTree(ReportFileName.Replace(".frx", "")) == true)
				{
					Result = AppLib.Path.Reports();
				}
				else
				{
					Result = AppLib.Path.ReportsResources();
				}
				return Result;
			}
			#endregion public string GetFrxFilepath(string ReportFileName)

			/// <summary>
			/// Fills a report supplied by the caller without preparing or printing it. The order
			/// matters: data set names and SELECT text come from the definition file, then objXml
			/// is replaced by the exchange document. From that document it reads WHERE, ORDER BY,
			/// parameters, images and the report name, using the lower-cased report name.
			/// </summary>
			public void Prepare(FastReport.Report AReport, string AXmlReportFileName, string AXmlDataExchangeString)
			{

				// Definition path is the resources folder plus the name plus .xml, e.g. Invoice
				// gives the resources path followed by Invoice.xml.
				string xmlReportName = AppLib.Path.ReportsResources() + AXmlReportFileName + ".xml";
				DataSet ds = new DataSet();
				// ReadXml infers tables from the definition. The first row of the first table must
				// carry Name and FileName columns, or the indexers below throw.
				ds.ReadXml(xmlReportName);
				MainReportName = ds.Tables[0].Rows[0]["Name"].ToString();
				MainReportFileName = ds.Tables[0].Rows[0]["FileName"].ToString();
				// The same file is also loaded as a DOM so that XPath queries can reach the
				// DataSet and other nodes.
				objXml.Load(xmlReportName);
				AReport.Load(GetFrxFilepath(MainReportFileName) + MainReportFileName);

				// Read before the exchange document replaces objXml, using the report name exactly
				// as stored.
				string[] Nodes = GetNodeAttributeNameList(MainReportName, "DataSet");
				ReportsDataSource[] anArray;
				if (Nodes != null)
				{
					anArray = new ReportsDataSource[Nodes.Length];
					for (int i = 0; i <= anArray.Length - 1; i++)
					{
						anArray[i].DataSet = Nodes[i];
						anArray[i].Command = GetNodeContent(MainReportName, "DataSet", Nodes[i], "SelectCommand");
					}
				}
				else
				{
					anArray = new ReportsDataSource[0];
				}

				// Clearing drops tables left by an earlier call on this instance; each declared
				// data set then gets an empty table under its own name.
				reportDataSet.Tables.Clear();
				if (Nodes != null)
				{
					for (int i = 0; i <= anArray.Length - 1; i++)
					{
						reportDataSet.Tables.Add(anArray[i].DataSet);
					}
				}

				// SQL Command
				CommonLib.StringsList s1 = new CommonLib.StringsList();
				// From here on, every XPath helper reads the exchange document, not the definition
				// file.
				objXml.LoadXml(AXmlDataExchangeString);

				if (Nodes != null)
				{
					for (int i = 0; i <= anArray.Length - 1; i++)
					{
						// Each SELECT text is loaded into the string list, and its WHERE and ORDER
						// BY lines are replaced with the exchange document's fragments for that
						// data set, even when those fragments are empty.
						s1.FromString(anArray[i].Command);
						DB.Tools.ReplaceSqlCommandLine(s1, "WHERE", GetNodeContent(MainReportName.ToLower(), "DataSet", anArray[i].DataSet, "WhereCommand"));
						DB.Tools.ReplaceSqlCommandLine(s1, "ORDER BY", GetNodeContent(MainReportName.ToLower(), "DataSet", anArray[i].DataSet, "OrderByCommand"));

						// The rebuilt command fills the table of the same name, which is then
						// registered under that name so the layout can bind to it.
						reportDataAdapter.SelectCommand.CommandText = s1.ToString();
						reportDataAdapter.Fill(reportDataSet.Tables[anArray[i].DataSet]);
						AReport.RegisterData(reportDataSet.Tables[anArray[i].DataSet], anArray[i].DataSet);
					}
				}

				// XML Data source
				if (XmlDataString != string.Empty)
				{
					// Runs only when the field is non-empty; each table inferred from it is
					// registered under its own table name.
					XmlTextReader DataReader = new XmlTextReader(new StringReader(XmlDataString));
					DataSet DataSource = new DataSet();
					DataSource.ReadXml(DataReader);
					for (int i = 0; i <= DataSource.Tables.Count - 1; i++)
					{
						AReport.RegisterData(DataSource.Tables[i], DataSource.Tables[i].TableName);
					}
					DataSource.Dispose();
				}

				// Report Parameters
				try
				{
					// Parameter names and values come from the exchange document.
					string[] Params = GetNodeAttributeNameList(MainReportName.ToLower(), "Parameter");
					if (Params != null)
					{
						XmlValue[] ParamValues = new XmlValue[Params.Length];
						for (int i = 0; i <= ParamValues.Length - 1; i++)
						{
							ParamValues[i].Name = Params[i];
							ParamValues[i].Value = GetNodeContent(MainReportName.ToLower(), "Parameter", Params[i], "");
						}
						// Affectation
						for (int i = 0; i <= ParamValues.Length - 1; i++)
						{
							// TRUE or FALSE in any case becomes a Boolean, e.g. 'true' gives true;
							// any other text is assigned as a string. FindByName is not checked
							// here, so a name the layout lacks throws, and the empty catch then
							// skips the remaining parameters.
							if (ParamValues[i].Value.ToUpper() == "TRUE" || ParamValues[i].Value.ToUpper() == "FALSE")
							{
								AReport.Parameters.FindByName(ParamValues[i].Name).Value = Convert.ToBoolean(ParamValues[i].Value);
							}
							else
							{
								AReport.Parameters.FindByName(ParamValues[i].Name).Value = ParamValues[i].Value;
							}
						}
					}
				}
				catch { }
				// Images
				new FastReport.EnvironmentSettings().ReportSettings.ShowProgress = false;
				// Progress display is switched off just above, and ClearType rendering is set
				// before the images are applied.
				AReport.TextQuality = FastReport.TextQuality.ClearType;
				SetImageFileName(false);
				// The display name is the name attribute of the exchange document's ReportName
				// node, or empty when that node is absent.
				AReport.ReportInfo.Name = GetNodeAttribut(MainReportName.ToLower(), "ReportName", "name");

			}

			/// <summary>
			/// Runs a report end to end on FReport: it loads the definition, fills SQL and XML
			/// data, applies parameters and images, prepares pages, adds watermarks, then prints or
			/// exports. Unlike Prepare, the exchange document can override the .frx name, Replace
			/// nodes can rewrite the SELECT text, FROM can be replaced, and empty fragments and
			/// unknown parameters are skipped.
			/// </summary>
			public void Print(string AXmlReportFileName, string AXmlDataExchangeString, string AFileName, string AXmlDataString, Export.Format AFormat, string _Watermark)
			{

				string xmlReportName = AppLib.Path.ReportsResources() + AXmlReportFileName + ".xml";
				DataSet ds = new DataSet();
				ds.ReadXml(xmlReportName);
				MainReportName = ds.Tables[0].Rows[0]["Name"].ToString();
				objXml.Load(xmlReportName);

				string[] Nodes = GetNodeAttributeNameList(MainReportName, "DataSet");
				ReportsDataSource[] anArray;
				if (Nodes != null)
				{
					anArray = new ReportsDataSource[Nodes.Length];
					for (int i = 0; i <= anArray.Length - 1; i++)
					{
						anArray[i].DataSet = Nodes[i];
						anArray[i].Command = GetNodeContent(MainReportName, "DataSet", Nodes[i], "SelectCommand");
					}
				}
				else
				{
					anArray = new ReportsDataSource[0];
				}

				reportDataSet.Tables.Clear();
				if (Nodes != null)
				{
					for (int i = 0; i <= anArray.Length - 1; i++)
					{
						reportDataSet.Tables.Add(anArray[i].DataSet);
					}
				}

				// XmlDataSet names come from the definition file, but their XmlData content is
				// read later, after the exchange document has replaced objXml.
				string[] NodesXmlDataSet = GetNodeAttributeNameList(MainReportName, "XmlDataSet");
				objXml.LoadXml(AXmlDataExchangeString);

				// A FrxFileName node in the exchange document selects the layout; without one, the
				// definition's FileName column is used.
				MainReportFileName = GetNodeAttribut(MainReportName.ToLower(), "FrxFileName", "name");
				if (MainReportFileName == string.Empty)
				{
					MainReportFileName = ds.Tables[0].Rows[0]["FileName"].ToString();
				}
				FReport.Load(GetFrxFilepath(MainReportFileName) + MainReportFileName);

				// Requete SQL
				CommonLib.StringsList s1 = new CommonLib.StringsList();

				if (Nodes != null)
				{
					for (int i = 0; i <= anArray.Length - 1; i++)
					{
						// Each Replace name is a literal token swapped in the SELECT text for the
						// node's content, e.g. name {Id} with content 42 turns 'WHERE id = {Id}'
						// into 'WHERE id = 42'. Replacements run in document order, and an error
						// keeps the text reached so far.
						string ReportCommand = anArray[i].Command;
						try
						{
							string[] Replaces = GetNodeAttributeNameList(MainReportName.ToLower(), "Replace");
							if (Replaces != null)
							{
								for (int iR = 0; iR <= Replaces.Length - 1; iR++)
								{
									ReportCommand = ReportCommand.Replace(Replaces[iR], GetNodeContent(MainReportName.ToLower(), "Replace", Replaces[iR], ""));
								}
							}
						}
						catch { }
						s1.FromString(ReportCommand);
						// FROM, WHERE and ORDER BY lines are replaced only when the exchange
						// document gives non-empty content for this data set; otherwise the SELECT
						// text is left as it is.
						if (GetNodeContent(MainReportName.ToLower(), "DataSet", anArray[i].DataSet, "FromCommand") != string.Empty)
							DB.Tools.ReplaceSqlCommandLine(s1, "FROM", GetNodeContent(MainReportName.ToLower(), "DataSet", anArray[i].DataSet, "FromCommand"));
						if (GetNodeContent(MainReportName.ToLower(), "DataSet", anArray[i].DataSet, "WhereCommand") != string.Empty)
							DB.Tools.ReplaceSqlCommandLine(s1, "WHERE", GetNodeContent(MainReportName.ToLower(), "DataSet", anArray[i].DataSet, "WhereCommand"));
						if (GetNodeContent(MainReportName.ToLower(), "DataSet", anArray[i].DataSet, "OrderByCommand") != string.Empty)
							DB.Tools.ReplaceSqlCommandLine(s1, "ORDER BY", GetNodeContent(MainReportName.ToLower(), "DataSet", anArray[i].DataSet, "OrderByCommand"));
						reportDataAdapter.SelectCommand.CommandText = s1.ToString();
						reportDataAdapter.Fill(reportDataSet.Tables[anArray[i].DataSet]);
						FReport.RegisterData(reportDataSet.Tables[anArray[i].DataSet], anArray[i].DataSet);
					}
				}

				// XmlDataSet
				if (NodesXmlDataSet != null)
				{
					// Every table inferred from each XmlDataSet's XmlData content is registered
					// under its own table name.
					foreach (string item in NodesXmlDataSet)
					{
						DataSet XmlDataSet = new DataSet();
						StringReader sr = new StringReader(GetNodeContent(MainReportName.ToLower(), "XmlDataSet", item, "XmlData"));
						XmlTextReader tr = new XmlTextReader(sr);
						XmlDataSet.ReadXml(tr);

						for (int i = 0; i <= XmlDataSet.Tables.Count - 1; i++)
						{
							FReport.RegisterData(XmlDataSet.Tables[i], XmlDataSet.Tables[i].TableName);
						}
						XmlDataSet.Dispose();
					}
				}

				// Source de données XML
				if (AXmlDataString != string.Empty)
				{
					// Data passed as AXmlDataString is registered the same way, after the SQL and
					// XmlDataSet tables.
					XmlTextReader DataReader = new XmlTextReader(new StringReader(AXmlDataString));
					DataSet DataSource = new DataSet();
					DataSource.ReadXml(DataReader);
					for (int i = 0; i <= DataSource.Tables.Count - 1; i++)
					{
						FReport.RegisterData(DataSource.Tables[i], DataSource.Tables[i].TableName);
					}
					DataSource.Dispose();
				}

				// Report Parameters
				try
				{
					string[] Params = GetNodeAttributeNameList(MainReportName.ToLower(), "Parameter");
					if (Params != null)
					{
						XmlValue[] ParamValues = new XmlValue[Params.Length];
						for (int i = 0; i <= ParamValues.Length - 1; i++)
						{
							ParamValues[i].Name = Params[i];
							ParamValues[i].Value = GetNodeContent(MainReportName.ToLower(), "Parameter", Params[i], "");
						}
						// Affectation
						for (int i = 0; i <= ParamValues.Length - 1; i++)
						{
							// Parameters the layout does not define are skipped. TRUE or FALSE in
							// any case becomes a Boolean, and other text stays a string.
							if (FReport.Parameters.FindByName(ParamValues[i].Name) != null)
							{
								if (ParamValues[i].Value.ToUpper() == "TRUE" || ParamValues[i].Value.ToUpper() == "FALSE")
								{
									FReport.Parameters.FindByName(ParamValues[i].Name).Value = Convert.ToBoolean(ParamValues[i].Value);
								}
								else
								{
									FReport.Parameters.FindByName(ParamValues[i].Name).Value = ParamValues[i].Value;
								}
							}
						}
					}
				}
				catch { }

				// Images
				if ((ImageToPrint != null) && (FReport.FindObject("Img") != null)) { ((FastReport.PictureObject)FReport.FindObject("Img")).Image = ImageToPrint; }
				new FastReport.EnvironmentSettings().ReportSettings.ShowProgress = false;
				FReport.TextQuality = FastReport.TextQuality.ClearType;
				SetImageFileName(false);
				FReport.ReportInfo.Name = GetNodeAttribut(MainReportName.ToLower(), "ReportName", "name");
				// Pages must be prepared before the watermark loops and the print or export, which
				// work on PreparedPages.
				FReport.Prepare();
				// Adds the demo watermark for a shareware licence whose key check reports
				// shareware. It is also added when AppData.bart is set, AppLib.DataBase.DM is
				// false and AppLib.Execute.Get() returns more than 5.
				if ((AppLib.SoftwareDesc.SoftLicence == AppLib.TLicence.Shareware && SharewareLib.Key.IsShareware())
					|| (AppLib.AppData.bart && !AppLib.DataBase.DM && AppLib.Execute.Get() > 5))
				{
					FastReportCtrl.SetDemoWaterMark(FReport);
				}

				// The caller's watermark is drawn on top of every prepared page. It runs after the
				// demo watermark, so its text replaces the demo text on the same pages.
				if (_Watermark != "")
				{
					for (int iPage = 0; iPage <= FReport.PreparedPages.Count - 1; iPage++)
					{
						// Each page is fetched, changed and written back with ModifyPage.
						FastReport.ReportPage Page = FReport.PreparedPages.GetPage(iPage);
						Page.Watermark.Text = _Watermark;
						Page.Watermark.ShowTextOnTop = true;
						Page.Watermark.Enabled = true;
						FReport.PreparedPages.ModifyPage(iPage, Page);
					}
				}

				// An empty file name or Format.None prints with PrinterSettings; otherwise the
				// report is exported to AFileName.
				if (AFileName == string.Empty || AFormat == Export.Format.None)
				{
					FReport.PrintPrepared(PrinterSettings);
				}
				else if (AFileName != string.Empty && AFormat != Export.Format.None)
				{
					// Get the export type based on the format
					try
					{
						// Formats other than Image, Excel and Pdf keep this base ExportBase
						// instance.
						FastReport.Export.ExportBase export = new FastReport.Export.ExportBase();

						switch (AFormat)
						{
							case Export.Format.Image: export = new FastReport.Export.Image.ImageExport(); break;
							case Export.Format.Excel: export = new FastReport.Export.OoXML.Excel2007Export(); break;
							case Export.Format.Pdf: export = new FastReport.Export.Pdf.PDFExport(); break;
						}

						// And finally save the report
						FReport.Export(export, AFileName);
					}
					catch (Exception e)
					{
						// Export failures are shown in a message box with the format in upper case
						// and the full exception text; nothing is rethrown.
						MessageBox.Show("Error exporting to " + AFormat.ToString().ToUpper() + " : " + e.ToString());
					}
				}
			}
			#region [IDisposable] ~Report() / protected void Dispose(Boolean disposing)
			/// <summary>
			/// The finalizer passes false, so only the flag is set.
			/// </summary>
			~Report()
			{
				Dispose(false);
			}

			public void Dispose()
			{
				Dispose(true);
			}

			/// <summary>
			/// Sets m_Disposed once; a call with disposing true also suppresses finalization. Only
			/// the flag changes here.
			/// </summary>
			protected void Dispose(Boolean disposing)
			{
				if (!m_Disposed)
				{
					if (disposing)
					{
						GC.SuppressFinalize(this);
					}
					m_Disposed = true;
				}
			}
			#endregion [IDisposable] ~Report() / protected void Dispose(Boolean disposing)
		}

		#region public static void ShowPreview(System.Drawing.Image aImage, bool aLandScape)
		/// <summary>
		/// Shows a preview of an image that is already rendered, with its orientation and report
		/// name and without the wait animation; the form is disposed once it closes.
		/// </summary>
		public static void ShowPreview(System.Drawing.Image aImage, bool aLandScape, string aReportName)
        {
			FastReportPreview f1 = new FastReportPreview();
			f1.ImageToPrint = aImage;
			f1.ImageLandscape = aLandScape;
			f1.ImageReportName = aReportName;
			f1.WaitAnim = false;
			f1.ShowDialog();
			f1.Dispose();
        }
        #endregion public static void ShowPreview(System.Drawing.Image aImage, bool aLandScape)

        #region public static void ShowPreview(string AXmlReportName, string AXmlDataExchangeString)
        /// <summary>
        /// Forwards with empty XML data and no wait animation.
        /// </summary>
        public static void ShowPreview(string AXmlReportName, string AXmlDataExchangeString)
		{
			ShowPreview(AXmlReportName, AXmlDataExchangeString, "", false);
		}
		#endregion public static void ShowPreview(string AXmlReportName, string AXmlDataExchangeString)

		#region public static void ShowPreview(string AXmlReportName, string AXmlDataExchangeString, Boolean _WaitAnim)
		public static void ShowPreview(string AXmlReportName, string AXmlDataExchangeString, Boolean _WaitAnim)
		{
			ShowPreview(AXmlReportName, AXmlDataExchangeString, "", _WaitAnim);
		}

		#endregion public static void ShowPreview(string AXmlReportName, string AXmlDataExchangeString, Boolean _WaitAnim)

		#region public static void ShowPreview(string AXmlReportName, string AXmlDataExchangeString, string AXmlDataString)
		public static void ShowPreview(string AXmlReportName, string AXmlDataExchangeString, string AXmlDataString)
		{
			ShowPreview(AXmlReportName, AXmlDataExchangeString, AXmlDataString, false);
		}
		#endregion public static void ShowPreview(string AXmlReportName, string AXmlDataExchangeString, string AXmlDataString)

		#region public static void ShowPreview(string AXmlReportName, string AXmlDataExchangeString, string AXmlDataString, bool _WaitAnim)
		/// <summary>
		/// Each call opens a modal FastReportPreview given the report name, exchange string, data
		/// string and wait flag, and disposes it once it closes.
		/// </summary>
		public static void ShowPreview(string AXmlReportName, string AXmlDataExchangeString, string AXmlDataString, bool _WaitAnim)
		{
			FastReportPreview f1 = new FastReportPreview();
			f1.XmlReportName = AXmlReportName;
			f1.XmlDataExchangeString = AXmlDataExchangeString;
			f1.XmlDataString = AXmlDataString;
			f1.WaitAnim = _WaitAnim;
			f1.ShowDialog();
			f1.Dispose();
		}
		#endregion public static void ShowPreview(string AXmlReportName, string AXmlDataExchangeString, string AXmlDataString, bool _WaitAnim)

		#region public static void ShowPreview(string AXmlReportName, string AXmlDataExchangeString, System.Drawing.Image _Image)
		/// <summary>
		/// Forwards with empty XML data and no wait animation.
		/// </summary>
		public static void ShowPreview(string AXmlReportName, string AXmlDataExchangeString, System.Drawing.Image _Image)
		{
			ShowPreview(AXmlReportName, AXmlDataExchangeString, "", _Image, false);
		}
		#endregion public static void ShowPreview(string AXmlReportName, string AXmlDataExchangeString, System.Drawing.Image _Image)

		#region public static void ShowPreview(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString, System.Drawing.Image _Image)
		public static void ShowPreview(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString, System.Drawing.Image _Image)
		{
			ShowPreview(_XmlReportName, _XmlDataExchangeString, _XmlDataString, _Image, false);
		}
		#endregion public static void ShowPreview(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString, System.Drawing.Image _Image)

		#region public static void ShowPreview(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString, System.Drawing.Image _Image, bool _WaitAnim)
		/// <summary>
		/// Same as the data-string preview, but the image is also handed to the form to print.
		/// </summary>
		public static void ShowPreview(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString, System.Drawing.Image _Image, bool _WaitAnim)
		{
			FastReportPreview f1 = new FastReportPreview();
			f1.XmlReportName = _XmlReportName;
			f1.XmlDataExchangeString = _XmlDataExchangeString;
			f1.XmlDataString = _XmlDataString;
			f1.ImageToPrint = _Image;
			f1.WaitAnim = _WaitAnim;
			f1.ShowDialog();
			f1.Dispose();
		}
		#endregion public static void ShowPreview(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString, System.Drawing.Image _Image, bool _WaitAnim)

		#region public static void Print(string aXmlReportName, string aXmlDataExchangeString, PrinterSettings aPrinterSettings)
		/// <summary>
		/// The Print overloads fill a missing XML data string or watermark with empty strings.
		/// </summary>
		public static void Print(string aXmlReportName, string aXmlDataExchangeString, PrinterSettings aPrinterSettings)
		{
			Print(aXmlReportName, aXmlDataExchangeString, "", aPrinterSettings, "");
		}
		#endregion public static void Print(string aXmlReportName, string aXmlDataExchangeString, PrinterSettings aPrinterSettings)

		public static void Print(string aXmlReportName, string aXmlDataExchangeString, PrinterSettings aPrinterSettings, string _Watermark)
		{
			Print(aXmlReportName, aXmlDataExchangeString, "", aPrinterSettings, _Watermark);
		}


		#region public static void Print(string aXmlReportName, string aXmlDataExchangeString, string aXmlDataString, PrinterSettings aPrinterSettings)
		public static void Print(string aXmlReportName, string aXmlDataExchangeString, string aXmlDataString, PrinterSettings aPrinterSettings)
		{
			Print(aXmlReportName, aXmlDataExchangeString, aXmlDataString, aPrinterSettings, "");
		}
		#endregion public static void Print(string aXmlReportName, string aXmlDataExchangeString, string aXmlDataString, PrinterSettings aPrinterSettings)

		/// <summary>
		/// Creates a one-use Report and calls its Print with an empty file name and Format.None, so
		/// the output always goes to the printer given by aPrinterSettings.
		/// </summary>
		public static void Print(string aXmlReportName, string aXmlDataExchangeString, string aXmlDataString, PrinterSettings aPrinterSettings, string _Watermark)
		{
			Report r = new Report();
			r.XmlReportName = aXmlReportName;
			r.XmlDataExchangeString = aXmlDataExchangeString;
			r.XmlDataString = aXmlDataString;
			r.PrinterSettings = aPrinterSettings;
			r.Print(aXmlReportName, aXmlDataExchangeString, "", aXmlDataString, Export.Format.None, _Watermark);
			r.Dispose();
		}

		#region public static void Prepare(FastReport.Report AReport, string AXmlReportName, string AXmlDataExchangeString)
		/// <summary>
		/// Fills AReport through a temporary Report without calling Prepare on the FastReport
		/// report, so the caller decides when to prepare or show it.
		/// </summary>
		public static void Prepare(FastReport.Report AReport, string AXmlReportName, string AXmlDataExchangeString)
		{
			Report r = new Report();
			r.XmlReportName = AXmlReportName;
			r.XmlDataExchangeString = AXmlDataExchangeString;
			r.Prepare(AReport, AXmlReportName, AXmlDataExchangeString);
			r.Dispose();
		}
		#endregion public static void Prepare(FastReport.Report AReport, string AXmlReportName, string AXmlDataExchangeString)

		#region public static void ToFile(string _XmlReportName, string _XmlDataExchangeString, string _FileName, Export.Format _Format, bool _SaveDialog)
		/// <summary>
		/// Forwards with an empty XML data string.
		/// </summary>
		public static void ToFile(string _XmlReportName, string _XmlDataExchangeString, string _FileName, Export.Format _Format, Boolean _SaveDialog)
		{
			ToFile(_XmlReportName, _XmlDataExchangeString, "", _FileName, _Format, _SaveDialog);
		}

		#endregion public static void ToFile(string _XmlReportName, string _XmlDataExchangeString, string _FileName, Export.Format _Format, bool _SaveDialog)

		#region public static void ToFile(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString, string _FileName, Format _Format, Boolean _SaveDialog)
		/// <summary>
		/// Builds a save dialog filtered by format and starting in the user's documents folder;
		/// with _SaveDialog false, _FileName is used as given. The export through the preview form
		/// runs only when the name is non-empty and its folder exists, so a cancelled dialog, or a
		/// bare name such as a.pdf, produces no file.
		/// </summary>
		public static void ToFile(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString, string _FileName, Export.Format _Format, Boolean _SaveDialog)
		{
			FastReportPreview f1 = new FastReportPreview();
			f1.XmlReportName = _XmlReportName;
			f1.XmlDataExchangeString = _XmlDataExchangeString;
			f1.WaitAnim = false;

			SaveFileDialog FileDialog = new SaveFileDialog();
			// Formats other than these three leave the filter empty.
			switch (_Format)
			{
				case Export.Format.Pdf: FileDialog.Filter = "Fichier Acrobat Reader (PDF)|*.pdf"; break;
				case Export.Format.Image: FileDialog.Filter = "Fichier Image (JPEG)|*.jpg"; break;
				case Export.Format.Excel: FileDialog.Filter = "Fichier Excel (XLS)|*.xls"; break;
			}
			FileDialog.Title = "Enregistrer sous ...";
			FileDialog.FileName = _FileName;
			FileDialog.FilterIndex = 1;
			FileDialog.RestoreDirectory = true;
			FileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			if (_SaveDialog == true && FileDialog.ShowDialog() != DialogResult.OK) { f1.Dispose(); return; }
			if (FileDialog.FileName != string.Empty && Directory.Exists(System.IO.Path.GetDirectoryName(FileDialog.FileName)) == true)
			{
				f1.Report(_XmlReportName, _XmlDataExchangeString, FileDialog.FileName, _XmlDataString, _Format, false, "");
			}
			f1.Dispose();
		}
		#endregion public static void ToFile(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString, string _FileName, Format _Format, Boolean _SaveDialog)

		#region public static void SetDemoWaterMark(FastReport.Report AReport)
		/// <summary>
		/// Sets a watermark under the text of every prepared page, so it must run after Prepare.
		/// The text is DEMONSTRATION, or the word joined from the eight characters of dec when
		/// AppData.bart is set.
		/// </summary>
		public static void SetDemoWaterMark(FastReport.Report AReport)
		{
			char[] dec = new char[] { 'S', 'P', 'E', 'C', 'I', 'M', 'E', 'N' };
			for (int iPage = 0; iPage <= AReport.PreparedPages.Count - 1; iPage++)
			{
				FastReport.ReportPage Page = AReport.PreparedPages.GetPage(iPage);
				Page.Watermark.Text = "DEMONSTRATION";
				if (AppData.bart) { Page.Watermark.Text = dec[0].ToString() + dec[1].ToString() + dec[2].ToString() + dec[3].ToString() + dec[4].ToString() + dec[5].ToString() + dec[6].ToString() + dec[7].ToString(); }
				Page.Watermark.ShowTextOnTop = false;
				Page.Watermark.Enabled = true;
				AReport.PreparedPages.ModifyPage(iPage, Page);
			}
		}
		#endregion public static void SetDemoWaterMark(FastReport.Report AReport)
	}

	/// <summary>
	/// Holds the reports tree file name that ReportExistInTree appends to the resources path.
	/// </summary>
	public static class Data
	{
		public static string ReportsTreeFileName = "ReportsTree.xml";

	}


	#region public static class Strings
	public static class Strings
	{
		/// <summary>
		/// Product name and web site joined with ' - ', computed once when the class is first used.
		/// </summary>
		public static string ProductInfos = AppLib.SoftwareDesc.SoftName + " - " + AppLib.SoftwareDesc.WebSite;
	}
	#endregion public static class Strings

}
