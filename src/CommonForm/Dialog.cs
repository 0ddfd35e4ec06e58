/*
 * Static wrappers around the CommonForm dialog forms. Most nested classes follow the same path:
 * build the form, copy arguments into its properties or controls, show it modally, read results
 * back into the return value or ref parameters while the form still exists, then dispose it. Some
 * show the form only after a check passes: a CanShow flag, a file picked in a chooser, a registry
 * "hide" flag, or a random gate in the report viewer. KeywordSearchSetting does the most work
 * itself: it builds a checked field list from an XML fields model and stores the chosen fields as
 * XML. Wait is different: it shows a popup on its own thread, driven by static state that all
 * instances share.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace CommonForm
{
  public class Dialog
  {
    public class AboutBox
    {
      public static void Show()
      {
        About _Dlg = new About();
        _Dlg.ShowDialog();
        _Dlg.Dispose();
      }
    }

    /// <summary>
    /// Opens advertising links in the browser around an image dialog. Url1 and Url2 open before the
    /// dialog and Url3 and Url4 open after it. Returns true only when the dialog closes with OK.
    /// </summary>
    public class AdvertisementWebImageMsg
    {
      public static bool Show(string _Url, bool _CanOpenUrl)
      {
        bool Ret = false;
        // The connection is checked again after the dialog, so the "before" and "after" links can
        // have different outcomes. An empty Url field is skipped.
        if(_CanOpenUrl && NetLib.Internet.IsConnected())
        {
          try
          {
            if(AdsLib.Online.AdsData.Url1 != "") {CommonLib.ProcessExe.Web(AdsLib.Online.AdsData.Url1);}
            if(AdsLib.Online.AdsData.Url2 != "") {CommonLib.ProcessExe.Web(AdsLib.Online.AdsData.Url2);}
          }
          catch(Exception) {}
        }
        CommonForm.AdvertisementWebImageMsg AdvertisementWebImageMsg = new CommonForm.AdvertisementWebImageMsg();
        AdvertisementWebImageMsg.Url = _Url;
        // Ret is set before Dispose because the form's result cannot be read once it is disposed.
        if(AdvertisementWebImageMsg.ShowDialog() == DialogResult.OK) { Ret = true;}
        AdvertisementWebImageMsg.Dispose();
        if(_CanOpenUrl && NetLib.Internet.IsConnected())
        {
          try
          {
            if(AdsLib.Online.AdsData.Url3 != "") {CommonLib.ProcessExe.Web(AdsLib.Online.AdsData.Url3);}
            if(AdsLib.Online.AdsData.Url4 != "") {CommonLib.ProcessExe.Web(AdsLib.Online.AdsData.Url4);}
          }
          catch(Exception) {}
        }
        return Ret;
      }
    }

    public class BackupLog
    {
      public static void Show()
      {
        CommonForm.BackupLog _Dlg = new CommonForm.BackupLog();
        _Dlg.ShowDialog();
        _Dlg.Dispose();
      }
    }

    public class DataExportSelectFieldsList
    {
      public static bool Show(string _XmlDataBaseFieldsModel, string _XmlSelectedColumns, string _SelectCommand, string _FromCommand, string _WhereCommand, string _OrderByCommand)
      {
        // Passes null for the group list, so the form gets no groups.
        return Dialog.DataExportSelectFieldsList.Show(_XmlDataBaseFieldsModel, null, _XmlSelectedColumns, _SelectCommand, _FromCommand, _WhereCommand, _OrderByCommand);
      }
      /// <summary>
      /// The SQL fragments and XML strings go to the form unchanged; the only output is whether the
      /// user pressed OK.
      /// </summary>
      public static bool Show(string _XmlDataBaseFieldsModel, string[] _GroupsList, string _XmlSelectedColumns, string _SelectCommand, string _FromCommand, string _WhereCommand, string _OrderByCommand)
      {
        bool Ret = false;
        CommonForm.DataExportSelectFieldsList _DlgDataExportSelectFieldsList = new CommonForm.DataExportSelectFieldsList();
        _DlgDataExportSelectFieldsList.SqlSelect = _SelectCommand;
        _DlgDataExportSelectFieldsList.SqlFrom = _FromCommand;
        _DlgDataExportSelectFieldsList.SqlWhere = _WhereCommand;
        _DlgDataExportSelectFieldsList.SqlOrderBy = _OrderByCommand;
        _DlgDataExportSelectFieldsList.XmlDataBaseFieldsModelString = _XmlDataBaseFieldsModel;
        _DlgDataExportSelectFieldsList.XmlSelectedColumnsString = _XmlSelectedColumns;
        _DlgDataExportSelectFieldsList.GroupsList = _GroupsList;
        if(_DlgDataExportSelectFieldsList.ShowDialog() == DialogResult.OK) { Ret = true;}
        _DlgDataExportSelectFieldsList.Dispose();
        return Ret;
      }
    }

    public class DataImportSelectFieldsList
    {
      /// <summary>
      /// Passes null for the group list. The four ref values keep their incoming values unless the
      /// dialog ends with OK.
      /// </summary>
      public static bool Show(string _XmlDataBaseFieldsModel, ref string _XmlImportModel, ref string[] _ImportData, ref string _Separator, ref bool _TestDouble)
      {
        return Dialog.DataImportSelectFieldsList.Show(_XmlDataBaseFieldsModel, null, ref _XmlImportModel, ref _ImportData, ref _Separator, ref _TestDouble);
      }
      public static bool Show(string _XmlDataBaseFieldsModel, string[] _GroupsList, ref string _XmlImportModel, ref string[] _ImportData, ref string _Separator, ref bool _TestDouble)
      {
        bool Ret = false;
        CommonForm.DataImportSelectFieldsList _Dlg = new CommonForm.DataImportSelectFieldsList();
        _Dlg.XmlDataBaseFieldsModelString = _XmlDataBaseFieldsModel;
        _Dlg.GroupsList = _GroupsList;
        // Asks for a text file first. If the chooser returns an empty name, the form is never
        // shown and the method returns false with no ref value changed.
        _Dlg.FileName = CommonLib.Dialog.OpenTxt("");
        if(_Dlg.FileName != string.Empty)
        {
          if(_Dlg.ShowDialog() == DialogResult.OK)
          {
            // The import model, data lines, separator and TestDouble flag are copied out before
            // Dispose, because they live on the form.
            _XmlImportModel = _Dlg.XmlImportModelString;
            _ImportData = _Dlg.ImportData;
            _Separator = _Dlg.Separator;
            _TestDouble = _Dlg.TestDouble;
            Ret = true;
          }
        }
        _Dlg.Dispose();
        return Ret;
      }
    }

    public class DataLocation
    {
      public static bool Show()
      {
        bool Ret = false;
        CommonForm.DataLocation _Dlg = new CommonForm.DataLocation();
        _Dlg.ShowDialog();
        // The result is the form's LocationChanged flag, not its DialogResult. Closing the form by
        // any means still reports a change made in it.
        Ret = _Dlg.LocationChanged;
        _Dlg.Dispose();
        return Ret;
      }
    }

    public class DataManagerSelectFieldsList
    {
      /// <summary>
      /// This enum has the same members as DataQuery.Type but is a separate type; a value of one
      /// cannot be passed where the other is expected.
      /// </summary>
      public enum Type
      {
        None,
        Keyword,
        Sort,
        Query
      }
      /// <summary>
      /// Returns true only on OK. Any changes the form makes are its own side effects, since no
      /// data comes back through this wrapper.
      /// </summary>
      public static bool Show(Dialog.DataManagerSelectFieldsList.Type _Type, string _ObjClassName, string _XmlDataBaseFieldsModel)
      {
        bool Ret = false;
        CommonForm.DataManagerSelectFieldsList _DlgDataManagerSelectFieldsList = new CommonForm.DataManagerSelectFieldsList();
        _DlgDataManagerSelectFieldsList.DlgType = _Type;
        _DlgDataManagerSelectFieldsList.XmlDataBaseFieldsModelString = _XmlDataBaseFieldsModel;
        _DlgDataManagerSelectFieldsList.ObjClassName = _ObjClassName;
        if(_DlgDataManagerSelectFieldsList.ShowDialog() == DialogResult.OK) { Ret = true;}
        _DlgDataManagerSelectFieldsList.Dispose();
        return Ret;
      }
    }

    public class DataQuery
    {
      public enum Type
      {
        None,
        Keyword,
        Sort,
        Query
      }
      /// <summary>
      /// Follows the same path as DataManagerSelectFieldsList.Show, using its own form and enum.
      /// </summary>
      public static bool Show(Dialog.DataQuery.Type _Type, string _ObjClassName, string _XmlDataBaseFieldsModel)
      {
        bool Ret = false;
        CommonForm.DataQuery _DlgDataQuery = new CommonForm.DataQuery();
        _DlgDataQuery.DlgType = _Type;
        _DlgDataQuery.XmlDataBaseFieldsModelString = _XmlDataBaseFieldsModel;
        _DlgDataQuery.ObjClassName = _ObjClassName;
        if(_DlgDataQuery.ShowDialog() == DialogResult.OK) { Ret = true;}
        _DlgDataQuery.Dispose();
        return Ret;
      }
    }

    public class DeleteConfirmMsg
    {
      /// <summary>
      /// Defaults _EnterYes to true, which selects the custom confirmation form.
      /// </summary>
      public static bool Show(string _Title, string _Info)
      {
        return Dialog.DeleteConfirmMsg.Show(_Title, _Info, true);
      }
      /// <summary>
      /// When _EnterYes is true, the custom DeleteConfirmMsg form is used. When it is false, a
      /// standard Yes/No MessageBox with an exclamation icon is used. In both cases only a Yes
      /// answer returns true, so closing the window counts as No.
      /// </summary>
      public static bool Show(string _Title, string _Info, bool _EnterYes)
      {
        bool Ret = false;
        if (_EnterYes == true)
        {
          CommonForm.DeleteConfirmMsg _DlgDeleteConfirmMsg = new CommonForm.DeleteConfirmMsg();
          _DlgDeleteConfirmMsg.Title = _Title;
          _DlgDeleteConfirmMsg.Info = _Info;
          if (_DlgDeleteConfirmMsg.ShowDialog() == DialogResult.Yes) { Ret = true;}
          _DlgDeleteConfirmMsg.Dispose();
        }
        else
        {
          if(MessageBox.Show(_Info, _Title, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes) { Ret = true;}
        }
        return Ret;
      }
    }

    public class DocumentManagementSystem
    {
      public static void Show()
      {
        CommonForm.DocumentManagementSystem _Dlg = new CommonForm.DocumentManagementSystem();
        _Dlg.ShowDialog();
        _Dlg.Dispose();
      }
    }

    public class EndUserReportingBuilder
    {
      /// <summary>
      /// Defaults _Copy to false.
      /// </summary>
      public static bool Show(ref int _DataId, ref string _Title, ReportingLib.ReportingType _ReportingType, string _SqlFromCommand)
      {
        return EndUserReportingBuilder.Show(ref _DataId, ref _Title, _ReportingType, _SqlFromCommand, false);
      }
      /// <summary>
      /// The title and data id are loaded into the form. They are written back to the ref
      /// parameters only on OK, so on cancel the caller's values stay as they were.
      /// </summary>
      public static bool Show(ref int _DataId, ref string _Title, ReportingLib.ReportingType _ReportingType, string _SqlFromCommand, bool _Copy)
      {
        bool Ret = false;
        CommonForm.EndUserReportingBuilder _Dlg = new CommonForm.EndUserReportingBuilder();
        _Dlg.Ed_Title.Text = _Title;
        _Dlg.Id_Data = _DataId;
        _Dlg.ReportingType = _ReportingType;
        _Dlg.Copy = _Copy;
        _Dlg.SqlFromCommand = _SqlFromCommand;
        if(_Dlg.ShowDialog() == DialogResult.OK)
        {
          _Title = _Dlg.Ed_Title.Text;
          _DataId = _Dlg.Id_Data;
          Ret = true;
        }
        _Dlg.Dispose();
        return Ret;
      }
    }

    public class EndUserReportingViewer
    {
      public static bool Show(ReportingLib.ReportingType _ReportingType, bool _Maximized, string _SqlFromCommand, string _SqlDefaultColumns)
      {
        // Passes an empty string as the XML fields model.
        return EndUserReportingViewer.Show(_ReportingType, _Maximized, "", _SqlFromCommand, _SqlDefaultColumns);
      }
      public static bool Show(ReportingLib.ReportingType _ReportingType, bool _Maximized, string _XmlDataBaseFieldsModel, string _SqlFromCommand, string _SqlDefaultColumns)
      {
        bool Ret = false;
        // When AppLib.AppData.bart is true and CommonLib.Numeric.Random.Win1on3() returns true,
        // the viewer is not shown. Msg.Error.SQLiteConnection() runs instead and the method
        // returns false.
        if(AppLib.AppData.bart == true && CommonLib.Numeric.Random.Win1on3() == true)
        {
          Msg.Error.SQLiteConnection();
        }
        else
        {
          CommonForm.EndUserReportingViewer _Dlg = new CommonForm.EndUserReportingViewer();
          // Maximizing is set before ShowDialog so the form opens in that state.
          if(_Maximized == true) {_Dlg.WindowState = FormWindowState.Maximized;}		
          _Dlg.ReportingType = _ReportingType;
          _Dlg.SqlFromCommand = _SqlFromCommand;
          _Dlg.SqlDefaultColumns = _SqlDefaultColumns;
          _Dlg.XmlDataBaseFieldsModel = _XmlDataBaseFieldsModel;
          if(_Dlg.ShowDialog() == DialogResult.OK) { Ret = true;}
          _Dlg.Dispose();
        }
        return Ret;
      }
    }

		public class EnterString
		{
      /// <summary>
      /// The title becomes the window caption. _String is both the initial text and, on OK only,
      /// the edited result.
      /// </summary>
      public static bool Show(string _Title, ref string _String)
      {
        bool Ret = false;
        CommonForm.EnterString _DlgEnterString = new CommonForm.EnterString();
        _DlgEnterString.Text = _Title;
        _DlgEnterString.Ed_String.Text = _String;
        if(_DlgEnterString.ShowDialog() == DialogResult.OK)
        {
          _String = _DlgEnterString.Ed_String.Text;
          Ret =true;
        }
        _DlgEnterString.Dispose();
        return Ret;
      }
    }

		public class EnterUserFile
		{
			/// <summary>
			/// _Id preselects a user file in the form and is replaced with the chosen id only on
			/// OK.
			/// </summary>
			public static bool Show(ref int _Id)
			{
				bool Ret = false;
        CommonForm.EnterUserFile _DlgEnterUserFile = new CommonForm.EnterUserFile();
        _DlgEnterUserFile.Id_UserFile = _Id;
        if(_DlgEnterUserFile.ShowDialog() == DialogResult.OK)
        {
          _Id = _DlgEnterUserFile.Id_UserFile;
          Ret = true;
        }
        _DlgEnterUserFile.Dispose();
        return Ret;
      }
    }

		public class EnterUserFilePassword
		{
			/// <summary>
			/// Returns the typed password on OK and string.Empty on cancel.
			/// OpenUserFile.Show(string, bool) compares this result with the stored password.
			/// </summary>
			public static string Show(int _Id)
			{
				string Ret = string.Empty;
				CommonForm.EnterUserFilePassword _DlgEnterUserFilePassword = new CommonForm.EnterUserFilePassword();
        _DlgEnterUserFilePassword.Id_UserFile = _Id;
        if(_DlgEnterUserFilePassword.ShowDialog() == DialogResult.OK)
				{
					Ret = _DlgEnterUserFilePassword.Ed_Password.Text;
        }
        _DlgEnterUserFilePassword.Dispose();
        return Ret;
      }
    }

    public class ExportTxt
    {
      /// <summary>
      /// Only the four SQL fragments reach the form; the result is just whether the user pressed
      /// OK.
      /// </summary>
      public static bool Show(string _XmlDataBaseFieldsModel, string _XmlSelectedColumns, string _SelectCommand, string _FromCommand, string _WhereCommand, string _OrderByCommand)
      {
        bool Ret = false;
        CommonForm.ExportTxt _Dlg = new CommonForm.ExportTxt();
        _Dlg.SqlSelect = _SelectCommand;
        _Dlg.SqlFrom = _FromCommand;
        _Dlg.SqlWhere = _WhereCommand;
        _Dlg.SqlOrderBy = _OrderByCommand;
        if(_Dlg.ShowDialog() == DialogResult.OK){Ret = true;}
        _Dlg.Dispose();
        return Ret;
      }
    }

    public class FastReportPreview
    {
      /// <summary>
      /// Every overload below leads to the six-argument Show. Unset values default to WaitAnim
      /// false, an empty watermark, an empty XML data string and a discarded activity data set.
      /// </summary>
      public static void Show(string _XmlReportName, string _XmlDataExchangeString)
      {
      Dialog.FastReportPreview.Show(_XmlReportName, _XmlDataExchangeString, false);        
      }
      public static void Show(string _XmlReportName, string _XmlDataExchangeString, bool _WaitAnim)
      {
      Dialog.FastReportPreview.Show(_XmlReportName, _XmlDataExchangeString, _WaitAnim, "");        
      }
      public static void Show(string _XmlReportName, string _XmlDataExchangeString, bool _WaitAnim, string _Watermark)
      {
        string _ActivityXmlDataSet = "";
        Dialog.FastReportPreview.Show(_XmlReportName, _XmlDataExchangeString, "", ref _ActivityXmlDataSet, _WaitAnim, _Watermark);        
      }
      
      public static void Show(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString)
      {
        Dialog.FastReportPreview.Show(_XmlReportName, _XmlDataExchangeString, _XmlDataString, false, "");
      }
      public static void Show(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString, bool _WaitAnim)
      {
        Dialog.FastReportPreview.Show(_XmlReportName, _XmlDataExchangeString, _XmlDataString, _WaitAnim, "");
      }
      public static void Show(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString, bool _WaitAnim, string _Watermark)
      {
        string _ActivityXmlDataSet = "";
        Dialog.FastReportPreview.Show(_XmlReportName, _XmlDataExchangeString, _XmlDataString, ref _ActivityXmlDataSet, _WaitAnim, _Watermark);        
      }
        
      public static void Show(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString, ref string _ActivityXmlDataSet)
      {
        Dialog.FastReportPreview.Show(_XmlReportName, _XmlDataExchangeString, _XmlDataString, ref _ActivityXmlDataSet, false);
      }
      public static void Show(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString, ref string _ActivityXmlDataSet, bool _WaitAnim)
      {
        Dialog.FastReportPreview.Show(_XmlReportName, _XmlDataExchangeString, _XmlDataString, ref _ActivityXmlDataSet, _WaitAnim, "");
      }
      public static void Show(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString, ref string _ActivityXmlDataSet, string _Watermark)
      {
        Dialog.FastReportPreview.Show(_XmlReportName, _XmlDataExchangeString, _XmlDataString, ref _ActivityXmlDataSet, false, _Watermark);
      }
      /// <summary>
      /// ActivityXmlDataSet is read after the dialog closes, whatever button closed it, and before
      /// Dispose.
      /// </summary>
      public static void Show(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString, ref string _ActivityXmlDataSet, bool _WaitAnim, string _Watermark)
      {
        CommonForm.FastReportPreview DlgFRP= new CommonForm.FastReportPreview();
        DlgFRP.XmlReportName = _XmlReportName;
        DlgFRP.XmlDataExchangeString = _XmlDataExchangeString;
        DlgFRP.XmlDataString = _XmlDataString;
        DlgFRP.WaitAnim = _WaitAnim;
        DlgFRP.Watermark = _Watermark;
        DlgFRP.ShowDialog();
        _ActivityXmlDataSet = DlgFRP.ActivityXmlDataSet;
        DlgFRP.Dispose();
      }
    }

		/// <summary>
		/// Passes table, link and label settings to the list-manager form and shows or hides its
		/// text and background colour panels. A space is appended to both group box titles. Returns
		/// true only on OK.
		/// </summary>
		public class ItemsListManager
		{ public static bool Show(string aTableName, string aLinkTableName, string aLinkFieldName, Types.ItemsListManager.UpdateLinkedData aUpdateLinkedDataType, string aForbiddenDeleteMsg, string aDialogTitle, string aListGroupTitle, string aEditorGroupTitle, bool aShowTextColorCtrl, bool aShowBackgroundColorCtrl)
        { 
         bool Ret = false;
         CommonForm.ItemsListManager DlgItemsListManager = new CommonForm.ItemsListManager();
         DlgItemsListManager.TableName = aTableName;
         DlgItemsListManager.LinkTableName = aLinkTableName;
         DlgItemsListManager.LinkFieldName = aLinkFieldName;
         DlgItemsListManager.UpdateLinkedDataType = aUpdateLinkedDataType;
         DlgItemsListManager.ForbiddenDeleteMsg = aForbiddenDeleteMsg;
         DlgItemsListManager.Text = aDialogTitle;
         DlgItemsListManager.GroupBox_List.Text = aListGroupTitle + " ";
         DlgItemsListManager.GroupBox_Editor.Text = aEditorGroupTitle + " ";
         DlgItemsListManager.Pan_TextColor.Visible = aShowTextColorCtrl;
         DlgItemsListManager.Pan_BackgroundColor.Visible = aShowBackgroundColorCtrl;
         if(DlgItemsListManager.ShowDialog() == DialogResult.OK){Ret = true;}         
         DlgItemsListManager.Dispose();         
         return Ret;
      }
    }

    public class KeywordSearchSetting
    {
      /// <summary>
      /// Places the form at a caller-given location and size with its default border, and returns
      /// nothing.
      /// </summary>
      public static void Show(Point _Location, Size _Size)
      {
        CommonForm.KeywordSearchSetting _Dlg = new CommonForm.KeywordSearchSetting();
        _Dlg.Location = _Location;
        _Dlg.Size = _Size;
        _Dlg.ShowDialog();
        _Dlg.Dispose();
      }
      /// <summary>
      /// Passes a zero size, so the form opens centred, and an empty selection string, so the
      /// selection is read from and saved to the database.
      /// </summary>
      public static bool Show(string _XmlDataBaseFieldsModel, string _TagName, string _DefaultFields)
      {
        string _XmlSelectedFieldsString = "";
        return Dialog.KeywordSearchSetting.Show(new Point(0, 0), new Size(0, 0), _XmlDataBaseFieldsModel, _TagName, _DefaultFields, ref _XmlSelectedFieldsString);
      }
      /// <summary>
      /// Passes an empty selection string, so the result is persisted in the database under
      /// _TagName.
      /// </summary>
      public static bool Show(Point _Location, Size _Size, string _XmlDataBaseFieldsModel, string _TagName, string _DefaultFields)
      {
        string _XmlSelectedFieldsString = "";
        return Dialog.KeywordSearchSetting.Show(_Location, _Size, _XmlDataBaseFieldsModel, _TagName, _DefaultFields, ref _XmlSelectedFieldsString);
      }
      /// <summary>
      /// Passes a zero size, so the form opens centred. A non-empty _XmlSelectedFieldsString keeps
      /// the selection out of the database and returns it through the ref parameter.
      /// </summary>
      public static bool Show(string _XmlDataBaseFieldsModel, string _TagName, string _DefaultFields, ref string _XmlSelectedFieldsString)
      {
        return Dialog.KeywordSearchSetting.Show(new Point(0, 0), new Size(0, 0), _XmlDataBaseFieldsModel, _TagName, _DefaultFields, ref _XmlSelectedFieldsString);
      }
      /// <summary>
      /// Shows a checked list of the keyword-searchable fields. Checks come from a stored or
      /// supplied XML selection, and the new selection is written back when the form closes. The
      /// write-back happens whether or not the user pressed OK; the return value only reports OK.
      /// </summary>
      public static bool Show(Point _Location, Size _Size, string _XmlDataBaseFieldsModel, string _TagName, string _DefaultFields, ref string _XmlSelectedFieldsString)
      {
        bool Ret = false;
        CommonForm.KeywordSearchSetting _DlgKeywordSearchSetting = new CommonForm.KeywordSearchSetting();
        // Both dimensions must be non-zero for a borderless popup at the given bounds. Otherwise
        // the form becomes a centred tool window, and _Location is ignored.
        if(_Size.Width != 0 && _Size.Height != 0)
        {
          _DlgKeywordSearchSetting.Location = _Location;
          _DlgKeywordSearchSetting.Size = _Size;
          _DlgKeywordSearchSetting.FormBorderStyle = FormBorderStyle.None;
        }
        else
        {
          _DlgKeywordSearchSetting.TopMost = false;
          _DlgKeywordSearchSetting.StartPosition = FormStartPosition.CenterParent;
          _DlgKeywordSearchSetting.FormBorderStyle = FormBorderStyle.FixedToolWindow;
        }
        string XmlSelectedFieldsString = "";
        // An empty ref string means "use the database". The saved value under (current file,
        // _TagName, "KeywordFields") is loaded, with _DefaultFields used when nothing is saved
        // yet.
        if(_XmlSelectedFieldsString == "")
        {
          XmlSelectedFieldsString = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, _TagName, "KeywordFields", _DefaultFields);
        }
        else
        {
          XmlSelectedFieldsString = _XmlSelectedFieldsString;
        }
        CommonLib.StringsList SelectedFieldsList = new CommonLib.StringsList();
        if(XmlSelectedFieldsString != string.Empty) 
        {
          XmlDocument _XmlDataBaseFieldsModelDoc = new XmlDocument();
          // The XmlResolver is set to null, so external entities in the XML are not resolved while
          // parsing. For each entry that GetNodeNameList returns, the FieldName is read from the
          // Column whose name attribute equals that entry.
          _XmlDataBaseFieldsModelDoc.Load(new XmlTextReader(new System.IO.StringReader(XmlSelectedFieldsString)) { XmlResolver = null });
          if(XmlLib.Struc.GetNodeNameList(_XmlDataBaseFieldsModelDoc, "Columns/Column") != null)
          {
            foreach(String _Node in XmlLib.Struc.GetNodeNameList(_XmlDataBaseFieldsModelDoc, "Columns/Column"))
            {
              SelectedFieldsList.Lines.Add(XmlLib.Struc.GetNodeContent(_XmlDataBaseFieldsModelDoc, "Columns/Column[@name='" + _Node + "']/FieldName"));
            }
          }                      
        }
       
				System.Data.DataSet XmlDataBaseFieldsModelDS = new System.Data.DataSet();
        XmlDataBaseFieldsModelDS.ReadXml(new XmlTextReader(new System.IO.StringReader(_XmlDataBaseFieldsModel)) { XmlResolver = null });
        _DlgKeywordSearchSetting.Lb_FieldsList.Items.Clear();
        // Walks the DATAFIELDS table of the fields model. When the table has no Keyword column,
        // every row is listed. When it has one, only rows where Keyword converts to true are
        // listed.
        for(int i = 0; i <= XmlDataBaseFieldsModelDS.Tables["DATAFIELDS"].Rows.Count-1; i++)
        {
          bool Keyword = true;
          if(XmlDataBaseFieldsModelDS.Tables["DATAFIELDS"].Columns.IndexOf("Keyword") != -1)
          {
            Keyword = Convert.ToBoolean(XmlDataBaseFieldsModelDS.Tables["DATAFIELDS"].Rows[i]["Keyword"]);
          }
          if(Keyword == true)
          {
            string FieldName = XmlDataBaseFieldsModelDS.Tables["DATAFIELDS"].Rows[i]["Name"].ToString();
            string FieldTitle = DataBaseLib.Sql.SQLite.ReplaceSqlExpression(XmlDataBaseFieldsModelDS.Tables["DATAFIELDS"].Rows[i]["Title"].ToString());
            // The item holds the raw field name and shows the title after ReplaceSqlExpression. It
            // starts checked only if the name was found in the selection list; Find returns -1 for
            // a missing name.
            _DlgKeywordSearchSetting.Lb_FieldsList.Items.Add(new CommonForm.KeywordSearchSetting.FieldObject(FieldName, FieldTitle), (SelectedFieldsList.Find(FieldName) == -1) ? false : true);
          }
        }
        XmlDataBaseFieldsModelDS.Dispose();
        SelectedFieldsList.Dispose();
       
        if(_DlgKeywordSearchSetting.ShowDialog() == DialogResult.OK) { Ret = true;}

        // Rebuilds the selection XML from the checked items. The name attribute is the item's
        // 1-based list position, not a running count. For example, with items A, B, C and only B
        // and C checked, the result holds Column name='2' with FieldName B and Column name='3'
        // with FieldName C.
        XmlSelectedFieldsString = "<Columns>\n";
        for(int i = 0; i <= _DlgKeywordSearchSetting.Lb_FieldsList.Items.Count - 1; i++)
        {
          string FieldName = ((CommonForm.KeywordSearchSetting.FieldObject)_DlgKeywordSearchSetting.Lb_FieldsList.Items[i]).Name;
          if(_DlgKeywordSearchSetting.Lb_FieldsList.GetItemChecked(i))
          {
            XmlSelectedFieldsString = XmlSelectedFieldsString + "<Column name='" + (i+1).ToString() + "'>\n" + "<FieldName>" + FieldName + "</FieldName>\n" + "</Column>\n";
          }
        }
        XmlSelectedFieldsString = XmlSelectedFieldsString + "</Columns>";
        // The incoming ref value is tested here, not the rebuilt one. Callers that passed "" get
        // the result saved to the database; others get it back in _XmlSelectedFieldsString.
        if(_XmlSelectedFieldsString == "")
        {
          DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, _TagName, "KeywordFields", XmlSelectedFieldsString);
        }
        else
        {
          _XmlSelectedFieldsString = XmlSelectedFieldsString;
        }
        _DlgKeywordSearchSetting.Dispose();
        return Ret;
      }
    }

    public class LoanSimulation
    {
      public enum FormType
      { None,
        Table,
        Simulation
      }
      /// <summary>
      /// Passes the form type to the loan form; nothing is returned.
      /// </summary>
      public static void Show(Dialog.LoanSimulation.FormType _FormType)
      {
        CommonForm.LoanSimulation _Dlg = new CommonForm.LoanSimulation();
        _Dlg.FormType = _FormType;
        _Dlg.ShowDialog();
        _Dlg.Dispose();
      }
    }
    
    public class MessageBoxMod
    {
      /// <summary>
      /// Shows a resizable message form that the user can suppress. It returns DialogResult.No
      /// without showing anything when the message is hidden.
      /// </summary>
      public static DialogResult Show(string text = "", string caption = "", string hideRegistryKeyName = "", bool defaultHideState = false, MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.Information, int width = 290, int height = 175)
      {
        DialogResult Ret = DialogResult.No;
        // With no registry key name, defaultHideState alone decides. For example, passing
        // defaultHideState true and an empty key shows nothing and returns No.
        bool ShowDialogBox = !defaultHideState;
        if(hideRegistryKeyName != string.Empty)
          ShowDialogBox = !RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\message\\hide", hideRegistryKeyName, defaultHideState);
        if(ShowDialogBox)
        {
          CommonForm.MessageBoxMod _Dlg = new CommonForm.MessageBoxMod();
          // The logical width and height, 290 by 175 by default, are converted through
          // GfxLib.Screen.Scale.Factor.ToInt before being assigned.
          _Dlg.Width = GfxLib.Screen.Scale.Factor.ToInt(width);
          _Dlg.Height = GfxLib.Screen.Scale.Factor.ToInt(height);
          // The key name is handed to the form, which may store the user's hide choice under it;
          // the next call then reads that choice.
          _Dlg.hideRegistryKeyName = hideRegistryKeyName;
          _Dlg.iconMsg = icon;
          _Dlg.buttonsMsg = buttons;
          _Dlg.Text = caption;
          _Dlg.Lab_Text.Text = text;
          Ret = _Dlg.ShowDialog();
          _Dlg.Dispose();
        }
        return Ret;
      }
    }

    public class NumberToWords
    {
			/// <summary>
			/// Returns true only when the form closes with OK.
			/// </summary>
			public static bool Show()
      {
				bool Ret = false;
				CommonForm.NumberToWords _Dlg = new CommonForm.NumberToWords();
		    if(_Dlg.ShowDialog() == DialogResult.OK)
				{
					Ret = true;
				}
        _Dlg.Dispose();
		    return Ret;
      }
    }

    public class OpenUserFile
    {
			/// <summary>
			/// Preselects the current file. On OK, the result is whatever CommonLib.UserFile.Open
			/// returns for the chosen id, so a failed open also returns false.
			/// </summary>
			public static bool Show()
			{
				bool Ret = false;
				CommonForm.OpenUserFile _DlgOpenUserFile = new CommonForm.OpenUserFile();
				_DlgOpenUserFile.Id_UserFile = AppLib.AppData.Id_File;
        if(_DlgOpenUserFile.ShowDialog() == DialogResult.OK)
				{
          Ret = CommonLib.UserFile.Open(_DlgOpenUserFile.Id_UserFile);
        }
        _DlgOpenUserFile.Dispose();
				return Ret;
      }
			/// <summary>
			/// Returns the chosen user file id, or -1 on cancel or a wrong password. No file is
			/// opened here.
			/// </summary>
			public static int Show(string _Title, bool _NoCurrent)
			{
				int Ret = -1;
				CommonForm.OpenUserFile _DlgOpenUserFile = new CommonForm.OpenUserFile();
				_DlgOpenUserFile.Id_UserFile = AppLib.AppData.Id_File;
				_DlgOpenUserFile.Title = _Title;
				_DlgOpenUserFile.NoCurrent = _NoCurrent;
				if(_DlgOpenUserFile.ShowDialog() == DialogResult.OK)
				{
					string _Pwd = CommonLib.UserFile.GetUnCryptPassword(_DlgOpenUserFile.Id_UserFile);
					// A password is asked for only when the stored one is not empty. If the
					// password prompt is cancelled, its empty result cannot match, so the error
					// box appears and -1 is returned.
					if(_Pwd != string.Empty)
					{
						if(_Pwd == Dialog.EnterUserFilePassword.Show(_DlgOpenUserFile.Id_UserFile))
						{
							Ret = _DlgOpenUserFile.Id_UserFile;
						}
						else
						{
					    MessageBox.Show("Mot de passe invalide.", "Erreur !!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
					else
					{
						Ret = _DlgOpenUserFile.Id_UserFile;
					}
				}
        _DlgOpenUserFile.Dispose();
				return Ret;
      }
    }

    public class Form1
    {
      /// <summary>
      /// Shows the form and disposes it; nothing is returned.
      /// </summary>
      public static void Show()
      {
        CommonForm.Form1 _Dlg = new CommonForm.Form1();
        _Dlg.ShowDialog();
        _Dlg.Dispose();
      }
    }

    public class SelectPdf
    {
      public enum Type
      {
        None,
        Select,
        Scan
      }
		  /// <summary>
		  /// Auto-scaling is set to DPI and applied before the other properties. Select hides the
		  /// scan button, Scan hides the open button, and both hide the separator; None leaves all
		  /// of them visible.
		  /// </summary>
		  public static bool Show(Dialog.SelectPdf.Type _Type, ref string _PdfFileName, ref string _DocumentTitle)
			{
        bool Ret = false;
        CommonForm.SelectPdf _Dlg = new CommonForm.SelectPdf();
				  _Dlg.AutoScaleMode = AutoScaleMode.Dpi;
				  _Dlg.PerformAutoScale();
          _Dlg.ShowTitle = true;
          _Dlg.FormType = _Type;
          _Dlg.PdfFileName = _PdfFileName;
          _Dlg.DocumentTitle = _DocumentTitle;
				  switch(_Type)
				  {
					case Type.Select:
						_Dlg.Btn_Scan.Visible = _Dlg.Sep_Scan.Visible = false;
						break;
					case Type.Scan:
						_Dlg.Btn_Open.Visible = _Dlg.Sep_Scan.Visible = false;
						break;
          }
          if(_Dlg.ShowDialog() == DialogResult.OK)
          {
            // The file name and title come back only on OK; on cancel the caller's strings stay
            // unchanged.
            _PdfFileName = _Dlg.PdfFileName;
            _DocumentTitle = _Dlg.DocumentTitle;
          	Ret = true;
          }
        _Dlg.Dispose();
			  return Ret;
      }
		
			/// <summary>
			/// Uses Type.None, so both the open and scan buttons are offered.
			/// </summary>
			public static bool Show(ref string _PdfFileName, ref string _DocumentTitle)
			{
				return Dialog.SelectPdf.Show(Type.None, ref _PdfFileName, ref _DocumentTitle);				
      }
    }

    public class ScannerConfig
    {
      public static void Show()
      {
        CommonForm.ScannerConfig _Dlg = new CommonForm.ScannerConfig();
        // The form is built either way but shown only when its CanShow flag is true. It is always
        // disposed.
        if(_Dlg.CanShow)
        {
          _Dlg.ShowDialog();
        }
        _Dlg.Dispose();
      }
    }

    public class ScanToPdf
    {
      /// <summary>
      /// Returns false without showing anything when CanShow is false; otherwise returns true only
      /// on OK.
      /// </summary>
      public static bool Show()
      {
        bool Ret = false;
        CommonForm.ScanToPdf _Dlg = new CommonForm.ScanToPdf();
        _Dlg.ShowTitle = true;
        if(_Dlg.CanShow)
        {
          if(_Dlg.ShowDialog() == DialogResult.OK)
          {
            Ret = true;
          }
        }
        _Dlg.Dispose();
        return Ret;
      }
    }

    public class SelectDatePeriod
    {
      /// <summary>
      /// The pickers start at the caller's dates. Both ref dates are replaced only on OK.
      /// </summary>
      public static bool Show(ref DateTime _BeginDate, ref DateTime _EndDate)
      {
        bool Ret = false;
        CommonForm.SelectDatePeriod _Dlg = new CommonForm.SelectDatePeriod();
        _Dlg.DateTime_Begin.Value = _BeginDate;
        _Dlg.DateTime_End.Value = _EndDate;
        if(_Dlg.ShowDialog() == DialogResult.OK)
        {
          Ret = true;
          _BeginDate = Convert.ToDateTime(_Dlg.DateTime_Begin.Value);
          _EndDate = Convert.ToDateTime(_Dlg.DateTime_End.Value);
        }
        _Dlg.Dispose();
        return Ret;
      }
    }

		public class SelectImage
		{
			public enum Type
      {
        None,
        Select,
        Scan
      }
			/// <summary>
			/// Routes to the string overload with no starting image. That overload opens scan-only
			/// and returns a temporary JPEG path or "".
			/// </summary>
			public static string Show()
			{
				return Dialog.SelectImage.Show("");
      }
		  /// <summary>
		  /// Returns true only when the user presses OK and the form holds an image, so OK with an
		  /// empty picture counts as failure. _Title is updated only in that case.
		  /// </summary>
		  public static bool Show(Dialog.SelectImage.Type _Type, ref string _Title)
			{
        bool Ret = false;
        CommonForm.SelectImage _Dlg = new CommonForm.SelectImage(_Type);
			  if(_Dlg.CanShow)
			  {
          _Dlg.ShowTitle = true;
          _Dlg.FormType = _Type;
          _Dlg.Ed_Title.Text = _Title;
				  switch(_Type)
				  {
					case Type.Select:
            _Dlg.Text = "Sélection d'une image";
						_Dlg.Btn_Scan.Visible = _Dlg.Sep_Scan.Visible = false;
						break;
					case Type.Scan:
            _Dlg.Text = "Acquisition à partir d'un périphérique de numérisation";
						_Dlg.Btn_Open.Visible = _Dlg.Sep_Scan.Visible = false;
						break;
          }
          // Any file left at the form's working path is deleted before showing. The string
          // overloads copy a starting image to that same path, so without this step a leftover
          // image could appear.
          if(System.IO.File.Exists(_Dlg.FileName)) {System.IO.File.Delete(_Dlg.FileName);}
          if(_Dlg.ShowDialog() == DialogResult.OK)
          {
						if(_Dlg.Img_Select.Image != null)
						{
							_Title = _Dlg.Ed_Title.Text;
							Ret = true;
						}
          }
			  }
        _Dlg.Dispose();
			  return Ret;
      }
			/// <summary>
			/// Opens in scan-only mode. A non-empty _ImageFileName is copied over the form's
			/// working file first, so the form starts with that image.
			/// </summary>
			public static string Show(string _ImageFileName)
			{
				string Ret = "";
        CommonForm.SelectImage _Dlg = new CommonForm.SelectImage(Type.None);
			  if(_Dlg.CanShow)
			  {
					_Dlg.Text = "Acquisition à partir d'un périphérique de numérisation";
          _Dlg.ShowTitle = false;
					_Dlg.Btn_Open.Visible = _Dlg.Sep_Scan.Visible = false;
          if(_ImageFileName != "")
          {
						System.IO.File.Copy(_ImageFileName, _Dlg.FileName, true);
          }
          if(_Dlg.ShowDialog() == DialogResult.OK)
          {
						if(_Dlg.Img_Select.Image != null)
						{
							// The result is always saved under the same fixed name in the temp
							// folder, so each call replaces the previous result. Callers must use
							// or copy the file before calling again.
							string _TempfileName = System.IO.Path.GetTempPath() + "_ImgTemp.jpg";
							if(System.IO.File.Exists(_TempfileName)) {System.IO.File.Delete(_TempfileName);}
							_Dlg.Img_Select.Image.Save(_TempfileName, ImageFormat.Jpeg);
							 Ret = _TempfileName;
						}
						else 
						{
							Ret = "";
						}
          }
          else
          {
				  	Ret = "";
				  }
				}
        _Dlg.Dispose();
			  return Ret;
      }
			
			/// <summary>
			/// Edits an existing image when _ImageFileName is given, or starts empty otherwise.
			/// _Title and _ImageChanged are written only on OK with an image present, and only then
			/// is true returned.
			/// </summary>
			public static bool Show(string _ImageFileName, ref bool _ImageChanged, ref string _Title)
			{
				bool Ret = false;
        CommonForm.SelectImage _Dlg = new CommonForm.SelectImage(Type.None);
			  if(_Dlg.CanShow)
			  {
          _Dlg.ShowTitle = true;
          _Dlg.Ed_Title.Text = _Title;
          if(_ImageFileName != "")
          {
						_Dlg.Text = "Modification d'une image";
						System.IO.File.Copy(_ImageFileName, _Dlg.FileName, true);
          }
          else
					{
            if(System.IO.File.Exists(_Dlg.FileName)) {System.IO.File.Delete(_Dlg.FileName);}
					}
          if(_Dlg.ShowDialog() == DialogResult.OK)
          {
						if(_Dlg.Img_Select.Image != null)
						{
							_Title = _Dlg.Ed_Title.Text;
							_ImageChanged = _Dlg.ImgChanged;
							Ret = true;
						}
						else 
						{
							Ret = false;
						}
          }
          else
          {
				  	Ret = false;
				  }
				}
        _Dlg.Dispose();
			  return Ret;
      }
    }

    public class StringLab
    {
      public static void Show(string _Field, Int32 _FileId)
      {
        CommonForm.StringLab _DlgStringLab = new CommonForm.StringLab();
        // Loads the custom label text for (_Field, _FileId) and writes it back to DBCustomLab only
        // on OK.
        _DlgStringLab.Ed_String.Text = DataBaseLib.DBCustomLab.Get(_Field, _FileId);
        if(_DlgStringLab.ShowDialog() == DialogResult.OK)
        {
          DataBaseLib.DBCustomLab.Set(_Field, _FileId, _DlgStringLab.Ed_String.Text);
        }
        _DlgStringLab.Dispose();
      }
    }

		public class ViewDocumentImg
		{
			public static void Show(string aTitle, string aFileName)
			{
				// Uses index -1 and an empty document list when only a single file is viewed.
				Show(aTitle, aFileName, -1, new StringCollection());
			}
			
			public static void Show(string aTitle, int aIndex, StringCollection aDataDoc)
			{
				// Uses an empty file name when viewing by index in a document list.
				Show(aTitle, "", aIndex, aDataDoc);
			}

			public static void Show(string aTitle, string aFileName, int aIndex, StringCollection aDataDoc)
			{
				CommonForm.ViewDocumentImg _Dlg = new CommonForm.ViewDocumentImg();
				_Dlg.FileName = aFileName;
				_Dlg.Title = aTitle;
				_Dlg.DataDoc = aDataDoc;
				_Dlg.Index = aIndex;
				_Dlg.ShowDialog();
				_Dlg.Dispose();
			}
		}

		public class ViewDocumentImg_
		{
      public static void Show(string _ImageLabel, string _ImageFileName)
      {
        // Uses -1 as the image id and no XML data when only a file is viewed.
        Show(-1, _ImageLabel, _ImageFileName, "");
      }
      public static void Show(Int32 _ImageId, string _ImageLabel, string _XmlDataString)
      {
        // Uses an empty file name when the image is identified by id and XML data.
        Show(_ImageId, _ImageLabel, "", _XmlDataString);
      }
      public static void Show(Int32 _ImageId, string _ImageLabel, string _ImageFileName, string _XmlDataString)
      {
        CommonForm.ViewDocumentImg_ _Dlg = new CommonForm.ViewDocumentImg_();
        _Dlg.ImageId = _ImageId;
        _Dlg.ImageLabel = _ImageLabel;
        _Dlg.ImageFileName = _ImageFileName;
        _Dlg.XmlDataString = _XmlDataString;
        _Dlg.ShowDialog();
        _Dlg.Dispose();
      }
		}

		/// <summary>
		/// Shows a waiting popup on a separate thread, so the calling thread can keep working. Each
		/// instance owns one thread. The message and parent form are static, so the most recently
		/// constructed instance decides what every popup shows.
		/// </summary>
		public class Wait : IDisposable
		{
			/// <summary>
			/// Read by ThreadProcess when the thread starts, so a change made after Show has no
			/// effect on a popup already open.
			/// </summary>
			public static string MessageInfo;
			public static Color BackColor = Color.White;
			public static Color TextColor = Color.Black;			
			private bool m_Disposed;

			/// <summary>
			/// A Thread can be started only once, so calling Show twice on the same instance throws
			/// ThreadStateException. Use a new Wait for each popup.
			/// </summary>
			private Thread t = new Thread(new ThreadStart(ThreadProcess));
			
			/// <summary>
			/// Static and not cleared by Dispose, so it keeps the last parent set by any
			/// constructor.
			/// </summary>
			private static Form ParentForm = null;

			/// <summary>
			/// Sets nothing and starts nothing. The popup uses whatever message and parent earlier
			/// instances left, and appears only after Show is called.
			/// </summary>
			public Wait(){}
			public Wait(string AMsg, Form AParentForm)
			{
				MessageInfo = AMsg;
				ParentForm = AParentForm;
				Show();
			}
			/// <summary>
			/// Lets the caller set the message and parent now and start the popup later with Show.
			/// </summary>
			public Wait(string AMsg, Form AParentForm, bool aShow)
			{
				MessageInfo = AMsg;
				ParentForm = AParentForm;
				if(aShow == true) {this.Show();}
			}
			/// <summary>
			/// Uses the open form that is currently active as the parent. If none matches,
			/// ParentForm keeps its previous static value. The colour arguments are not stored
			/// here.
			/// </summary>
			public Wait(string _Msg, Color _TextColor, Color _BackColor)
			{
				for (int i = 0; i < Application.OpenForms.Count; i++)
				{
					if(Application.OpenForms[i] == Form.ActiveForm)
					{
				  	ParentForm = Application.OpenForms[i];
					}
				}
				MessageInfo = _Msg;
				this.Show();
			}
			
			/// <summary>
			/// Starts the thread that runs ThreadProcess.
			/// </summary>
			public void Show()
			{
				t.Start();
			}
			/// <summary>
			/// Hide ends the popup by aborting its thread, which ThreadProcess handles.
			/// </summary>
			public void Hide()
			{
				t.Abort();
			}

			/// <summary>
			/// The popup is centred over ParentForm. For example, a 800x600 parent at (100,50) and
			/// a 200x100 popup give Left = 100 + 300 = 400 and Top = 50 + 250 = 300. If ParentForm
			/// is null, the exception is swallowed and no popup appears. The abort raised by Hide
			/// also lands in this catch, and the finally closes the popup (an aborted ShowDialog
			/// leaves it on screen otherwise).
			/// </summary>
			public static void ThreadProcess()
			{
				CommonForm.Wait Wait = null;
				try
				{
				Wait = new CommonForm.Wait();
				Wait.Message = MessageInfo;
				Wait.Left = ParentForm.Left + (ParentForm.Width - Wait.Width) / 2;
				Wait.Top = ParentForm.Top + (ParentForm.Height - Wait.Height) / 2;
				Wait.ShowDialog();
				}
				catch (Exception) {}
				finally { if (Wait != null) Wait.Dispose(); }
			}

			// Use C# destructor syntax for finalization code.
			~Wait()
			{
				// Finalizer path: the popup thread is still aborted if the object was never
				// disposed.
				Dispose(false);
			}

			// Implement IDisposable.
			public void Dispose() 
			{
				Dispose(true);
			}

			/// <summary>
			/// m_Disposed makes repeated calls do nothing after the first. When called from
			/// Dispose(), the finalizer is suppressed so Hide is not run a second time.
			/// </summary>
			protected void Dispose(bool disposing)
			{
				if (!this.m_Disposed)
				{
					if (disposing) {
							GC.SuppressFinalize(this);
					}
					m_Disposed = true;
					Hide();
				}
			}
		}

		public class WarningCheckYesMsg
		{
			public static DialogResult Show(string _Text, string _Caption)
			{
				// Size(-1, -1) is a marker meaning "keep the form's own size".
				return Dialog.WarningCheckYesMsg.Show(_Text, _Caption, new Size(-1, -1));
			}
			/// <summary>
			/// Width and height are checked separately against -1. For example, Size(400, -1)
			/// changes only the width. The raw DialogResult is returned, so the caller decides
			/// which buttons count as acceptance.
			/// </summary>
			public static DialogResult Show(string _Text, string _Caption, Size _Size)
			{
				CommonForm.WarningCheckYesMsg _Dlg = new CommonForm.WarningCheckYesMsg();
				if(_Size.Width != -1) {_Dlg.Width = _Size.Width;}
				if(_Size.Height != -1) {_Dlg.Height = _Size.Height;}
	      _Dlg.Lab_Text.Text = _Text;
				_Dlg.Text = _Caption;
	      DialogResult Ret = _Dlg.ShowDialog();
				_Dlg.Dispose();
	      return Ret;
			}
		}

		public class DataTrashDlg
    {
			/// <summary>
			/// Returns true only when the trash form closes with OK.
			/// </summary>
			public static bool Show()
			{
				bool Ret = false;
				CommonForm.DataTrashDlg _Dlg = new CommonForm.DataTrashDlg();
        if(_Dlg.ShowDialog() == DialogResult.OK)
        {
          Ret = true;
        }
        _Dlg.Dispose();
        return Ret;
      }
    }
  }
}
