/*
 * Lets the user build a list of query lines, each made of a condition (ET or OU), a field, an
 * operator and a value, and stores the list as an XML string. Set fills Cb_Fields from the field
 * definitions in XmlFieldsDataSetString, then rebuilds Lb_Query from XmlQueryString; Get writes
 * Lb_Query back into XmlQueryString. LoadData and SaveData wrap these two calls around a database
 * read and write for AppData.Id_File. Choosing a field rebuilds the operator list, shows the one
 * editor that matches the field's DataType and, for string fields, fills the suggestions. The add,
 * modify and delete buttons edit Lb_Query and raise Changed, and ControlsState runs after each
 * list or selection change to set which buttons are enabled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using System.Xml;

using AppLib;
using static CommonLib.DatesTimes;
using DataBaseLib;
using static DataBaseLib.Sql.SQLite;
using CommonType;
using CommonLib;
using GfxLib;
using XmlLib;
using static DataBaseLib.IO;
using static CommonLib.Strings;
using static XmlLib.Strings;
using static XmlLib.Struc;
using static XmlLib.DataBaseModel;

namespace MiscCtrl
{
	public partial class EnterQueryListCtrl : UserControl
	{
		public EnterQueryListCtrl()
		{
			// InitializeComponent creates the child controls and wires their events before the
			// paint styles below are set.
			InitializeComponent();

			// Optimisation graphique (Reduit le scintillement)
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
		}
		#region Value
		private string _XmlQueryString = string.Empty;
		/// <summary>
		/// Query lines as XML: a Query root with Line elements named 1, 2, 3 and so on, each with
		/// Condition, FieldName, Operator and Data children. Set reads it and Get rewrites it; an
		/// empty string means no lines.
		/// </summary>
		public string XmlQueryString
		{
			get
			{
				return _XmlQueryString;
			}
			set
			{
				_XmlQueryString = value;
			}
		}
		private string _XmlFieldsDataSetString = string.Empty;
		/// <summary>
		/// XML DataSet whose DATAFIELDS table describes the fields. Each row with a true Query
		/// column becomes a choice in Cb_Fields, and Name, Sql, ComboBoxData, Title, DataType and
		/// CtrlType are read when present.
		/// </summary>
		public string XmlFieldsDataSetString
		{
			get
			{
				return _XmlFieldsDataSetString;
			}
			set
			{
				_XmlFieldsDataSetString = value;
			}
		}
		[Description("Nom de l'étiquette pour la lecture-écriture dans la base de données")]
		private string _DataTagName = string.Empty;
		/// <summary>
		/// Tag passed to BDObject.GetStringValue and SetStringValue to locate the stored query.
		/// </summary>
		public string DataTagName
		{
			get
			{
				return _DataTagName;
			}
			set
			{
				_DataTagName = value;
			}
		}
		[Description("Données par défaut")]
		private string _DefaultValue = string.Empty;
		/// <summary>
		/// Passed by LoadData to GetStringValue as its default argument.
		/// </summary>
		public string DefaultValue
		{
			get
			{
				return _DefaultValue;
			}
			set
			{
				_DefaultValue = value;
			}
		}
		[Description("Attrubit pour l'enregistrement dans la base de donnée")]
		private string _ObjAttribute = string.Empty;
		/// <summary>
		/// When empty, LoadData and SaveData use the attribute name "Query" instead.
		/// </summary>
		public string ObjAttribute
		{
			get
			{
				return _ObjAttribute;
			}
			set
			{
				_ObjAttribute = value;
			}
		}
		private string _SqlFromCommandString = string.Empty;
		/// <summary>
		/// When not empty, it replaces " FROM &lt;table&gt;" in the distinct-values query built in
		/// Cb_Fields_TextChanged. It is appended right after the selected expression with no
		/// separator, so it must bring its own leading space and FROM clause.
		/// </summary>
		public string SqlFromCommandString
		{
			get
			{
				return _SqlFromCommandString;
			}
			set
			{
				_SqlFromCommandString = value;
			}
		}
		#endregion Value
		#region Events
		/// <summary>
		/// Scales the owner-drawn row height once, for the screen resolution, before the first
		/// layout.
		/// </summary>
		private void Ctrl_Load(object sender, EventArgs e)
		{
			// resolution écran
			Lb_Query.ItemHeight = GfxLib.Screen.Scale.Factor.ToInt(Lb_Query.ItemHeight);

			// Layout first, then button states, which read the list contents.
			ControlsSize();
			ControlsState();
		}
		private void Ctrl_Resize(object sender, EventArgs e)
		{
			// Every resize recomputes the column widths and the button column.
			ControlsSize();
		}
		#endregion Events
		#region ControlsState
		/// <summary>
		/// Position des contrôles
		/// </summary>
		private void ControlsSize()
		{
			// The list runs from its designer top down to the bottom of the control and leaves 25
			// scaled pixels on the right for the button column.
			Lb_Query.Height = Height - Lb_Query.Top;
			Lb_Query.Width = Width - GfxLib.Screen.Scale.Factor.ToInt(25);

			// Calcul titre
			int lTitleWidth = (Lb_Query.Width - Cb_Condition.Width - Cb_Operators.Width - GfxLib.Screen.Scale.Factor.ToInt(10) * 3) / 2;

			// lTitleWidth, above, is the list width minus the two 40-pixel combos and three
			// 10-pixel gaps, split evenly between the field combo and the data editor. With a list
			// width of 720 at factor 1 this gives (720-80-30)/2 = 305: fields at 50..355,
			// operators at 365..405, data at 415..720.
			Cb_Condition.Left = GfxLib.Screen.Scale.Factor.ToInt(0);
			Cb_Fields.Width = lTitleWidth;
			Cb_Fields.Left = Cb_Condition.Left + Cb_Condition.Width + GfxLib.Screen.Scale.Factor.ToInt(10);
			Lab_Fields.Left = Cb_Fields.Left;
			Cb_Operators.Left = Cb_Fields.Left + Cb_Fields.Width + GfxLib.Screen.Scale.Factor.ToInt(10);

			// Every data editor is placed at this same spot and width; SetVisibleDataCtrl keeps
			// one of them visible for each known type.
			Point Loc = new Point(Cb_Operators.Left + Cb_Operators.Width + GfxLib.Screen.Scale.Factor.ToInt(10), GfxLib.Screen.Scale.Factor.ToInt(15));

			Lab_Datas.Left = Loc.X;

			Data_Integer.Location = Loc;
			Data_Integer.Width = lTitleWidth;

			Data_Date.Location = Loc;
			Data_Date.Width = lTitleWidth;

			Data_Decimal.Location = Loc;
			Data_Decimal.Width = lTitleWidth;

			Data_Percent.Location = Loc;
			Data_Percent.Width = lTitleWidth;

			Data_Currency.Location = Loc;
			Data_Currency.Width = lTitleWidth;

			Data_String.Location = Loc;
			Data_String.Width = lTitleWidth;

			Data_StringList.Location = Loc;
			Data_StringList.Width = lTitleWidth;

			Data_Category.Location = Loc;
			Data_Category.Width = lTitleWidth;

			Data_Location.Location = Loc;
			Data_Location.Width = lTitleWidth;

			Data_Bool.Location = Loc;
			Data_Bool.Width = lTitleWidth;

			Data_Month.Location = Loc;
			Data_Month.Width = lTitleWidth;

			Data_Quarter.Location = Loc;
			Data_Quarter.Width = lTitleWidth;

			Data_Year.Location = Loc;
			Data_Year.Width = lTitleWidth;

			// Boutons
			Btn_Add.Top = Lb_Query.Top;
			// Add, Mod and Delete are stacked down the right edge from the list top, 5 scaled
			// pixels apart.
			Btn_Add.Left = Width - Btn_Add.Width;

			Btn_Mod.Top = Btn_Add.Top + Btn_Add.Height + GfxLib.Screen.Scale.Factor.ToInt(5);
			Btn_Mod.Left = Btn_Add.Left;

			Btn_Delete.Top = Btn_Mod.Top + Btn_Mod.Height + GfxLib.Screen.Scale.Factor.ToInt(5);
			Btn_Delete.Left = Btn_Add.Left;
		}
		/// <summary>
		/// Attributs des contrôles
		/// </summary>
		private void ControlsState()
		{
			// Complements liste
			if(Cb_Fields.Text != "")
			{
				// Add needs a field, because Btn_Add_Click casts Cb_Fields.SelectedItem.
				Btn_Add.Enabled = true;
			}
			else
			{
				Btn_Add.Enabled = false;
			}

			// Contrôles
			if(Lb_Query.Items.Count == 0 || Lb_Query.SelectedItems == null)
			{
				// An empty list leaves nothing to delete or modify, and no line to join with a
				// condition.
				Btn_Delete.Enabled = false;
				Cb_Condition.Enabled = false;
				Btn_Mod.Enabled = false;
			}
			else
			{
				if(Lb_Query.SelectedItems.Count > 0)
				{
					// Compares the selected item's ToString, which for a QueryObject is its
					// FieldName, with the two condition words.
					if(Lb_Query.SelectedItems[0].ToString() != "ET" && Lb_Query.SelectedItems[0].ToString() != "OU")
					{
						Btn_Delete.Enabled = true;
					}
					else
					{
						Btn_Delete.Enabled = false;
					}
				}
				else
				{
					Btn_Delete.Enabled = false;
					Btn_Mod.Enabled = false;
				}

				// Only lines after the first take a condition, matching Btn_Add_Click, which gives
				// the first line an empty one.
				if(Lb_Query.SelectedIndex > 0)
				{
					Cb_Condition.Enabled = true;
				}
				else
				{
					Cb_Condition.Enabled = false;
				}
			}
		}
		#endregion ControlsState
		#region Methods
		/// <summary>
		/// Remplissage des contrôles
		/// </summary>
		public void Set()
		{
			//---------------------------
			// Remplissage liste champs
			//---------------------------
			// Reset
			Cb_Fields.Items.Clear();

			// Chargement de l'élément XML
			var ds = new DataSet();

			// Set expects the DATAFIELDS table and its Query column to exist. The other columns
			// are checked with IndexOf and a DBNull test before they are read, and default to
			// empty text.
			ds.ReadXml(new XmlTextReader(new StringReader(XmlFieldsDataSetString)));

			// Remplissage de la liste des champs
			for(int i = 0; i <= ds.Tables["DATAFIELDS"].Rows.Count - 1; i++)
			{
				if(Convert.ToBoolean(ds.Tables["DATAFIELDS"].Rows[i]["Query"]))
				{
					string sFieldName = "";
					if(ds.Tables["DATAFIELDS"].Columns.IndexOf("Name") != -1 && ds.Tables["DATAFIELDS"].Rows[i]["Name"] != DBNull.Value)
					{
						sFieldName = ds.Tables["DATAFIELDS"].Rows[i]["Name"].ToString();
					}

					string sSql = "";
					if(ds.Tables["DATAFIELDS"].Columns.IndexOf("Sql") != -1 && ds.Tables["DATAFIELDS"].Rows[i]["Sql"] != DBNull.Value)
					{
						sSql = ds.Tables["DATAFIELDS"].Rows[i]["Sql"].ToString();
					}

					string sComboBoxData = "";
					if(ds.Tables["DATAFIELDS"].Columns.IndexOf("ComboBoxData") != -1 && ds.Tables["DATAFIELDS"].Rows[i]["ComboBoxData"] != DBNull.Value)
					{
						// %FileId% in the SQL that supplies the suggestions is replaced by the
						// current file id.
						sComboBoxData = ReplaceParameterInSqlExpression(ds.Tables["DATAFIELDS"].Rows[i]["ComboBoxData"].ToString());
					}

					string sTitle = "";
					if(ds.Tables["DATAFIELDS"].Columns.IndexOf("Title") != -1 && ds.Tables["DATAFIELDS"].Rows[i]["Title"] != DBNull.Value)
					{
						// A title may embed Sql{...}, which is evaluated now and its result shown
						// in place.
						sTitle = ReplaceSqlExpressionInTitle(ds.Tables["DATAFIELDS"].Rows[i]["Title"].ToString());
					}

					string sDataType = "";
					if(ds.Tables["DATAFIELDS"].Columns.IndexOf("DataType") != -1 && ds.Tables["DATAFIELDS"].Rows[i]["DataType"] != DBNull.Value)
					{
						sDataType = ds.Tables["DATAFIELDS"].Rows[i]["DataType"].ToString();
					}

					DataType eDataType = DataType.String;
					if(ds.Tables["DATAFIELDS"].Columns.IndexOf("CtrlType") != -1 && ds.Tables["DATAFIELDS"].Rows[i]["CtrlType"] != DBNull.Value)
					{
						// A missing or null CtrlType leaves the field typed as String.
						eDataType = DataTypeFromXmlCtrlType(ds.Tables["DATAFIELDS"].Rows[i]["CtrlType"].ToString());
					}

					// Cb_Fields shows each FieldObject by its Title, through ToString.
					Cb_Fields.Items.Add(new FieldObject(sFieldName, sSql, sComboBoxData, sTitle, sDataType, eDataType));
				}
			}
			ds.Dispose();

			// Moving from the cleared index -1 to 0 raises SelectedIndexChanged, so
			// Cb_Fields_TextChanged sets up the operators and the editor for the first field.
			if(Cb_Fields.Items.Count > 0) Cb_Fields.SelectedIndex = 0;
			if(Cb_Operators.Items.Count > 0) Cb_Operators.SelectedIndex = 0;
			if(Cb_Condition.Items.Count > 0) Cb_Condition.SelectedIndex = 0;

			//----------------------------------
			// Remplissage liste query
			//----------------------------------
			// Reset
			Lb_Query.Items.Clear();

			// Any parse or conversion error is swallowed. Lines added before the failure stay in
			// the list, and the selection step below is skipped.
			if(XmlQueryString != string.Empty)
			{
				try
				{
					// Chargement de l'élément XML
					var xmlDocument = new XmlDocument();
					xmlDocument.Load(new XmlTextReader(new StringReader(XmlQueryString)));

					// Remplissage liste de recherches
					var lines = GetNodeNameList(xmlDocument, "Query/Line");
					if(lines != null)
					{
						foreach(string sNodeItem in lines)
						{
							// Only an explicit "OR" becomes OU; any other value, a missing node
							// included, becomes ET.
							string sCondition = GetNodeContent(xmlDocument, "Query/Line[@name='" + sNodeItem + "']/Condition") == "OR" ? "OU" : "ET";
							string sFieldName = GetNodeContent(xmlDocument, "Query/Line[@name='" + sNodeItem + "']/FieldName");
							// Operator and Data are unescaped here because Get escapes them with
							// SpecCharToXmlChar.
							string sOperator = XmlCharToSpecChar(GetNodeContent(xmlDocument, "Query/Line[@name='" + sNodeItem + "']/Operator"));
							// The type is not stored in the query XML. It is looked up through the
							// CtrlType of the field with that Name in the field definitions.
							var eType = DataTypeFromXmlCtrlType(DataBaseModel.GetData(XmlFieldsDataSetString, "Name", "CtrlType", GetNodeContent(xmlDocument, "Query/Line[@name='" + sNodeItem + "']/FieldName")));
							string sData = XmlCharToSpecChar(GetNodeContent(xmlDocument, "Query/Line[@name='" + sNodeItem + "']/Data"));

							// Transformation de la valeur en fonction du type de donnée
							switch(eType)
							{
								case DataType.Boolean:
									// Booleans are stored as "1" or "0" and shown as Oui or Non;
									// any other stored value shows as Non.
									sData = sData == "1" ? "Oui" : "Non";
									break;
								case DataType.Month:
									// Months and quarters are stored as numbers and shown as the
									// text that FromInt returns. Non-numeric data makes
									// Convert.ToInt32 throw, which ends the whole load through the
									// catch below.
									sData = Month.FromInt(Convert.ToInt32(sData)).ToString();
									break;
								case DataType.Quarter:
									sData = Quarter.FromInt(Convert.ToInt32(sData)).ToString();
									break;
								case DataType.Year:
									break;
							}

							string sSql = DataBaseModel.GetData(XmlFieldsDataSetString, "Name", "Sql", sFieldName);

							// Ajout des items
							if(Exist(XmlFieldsDataSetString, sFieldName))
							{
								// Lines whose field is not found by Exist in the field definitions
								// are dropped.
								Lb_Query.Items.Add(new QueryObject(sCondition, sFieldName, sOperator, sData, eType));
							}
						}
					}

					// Selecting index 0 raises SelectedIndexChanged, which already runs
					// AfterSelect. The explicit call still updates the buttons when the list is
					// empty.
					if(Lb_Query.Items.Count > 0) Lb_Query.SelectedIndex = 0;
					AfterSelect();
				}
				catch(Exception)
				{
				}
			}
		}
		/// <summary>
		/// Lecture du contenu des contrôles
		/// </summary>
		public void Get()
		{
			// An empty list produces an empty string, not an empty Query element.
			XmlQueryString = "";

			if(Lb_Query.Items.Count > 0)
			{
				XmlQueryString += "<Query>\n";
				for(int i = 0; i <= Lb_Query.Items.Count - 1; i++)
				{
					string ItemCondition = "";
					// ET becomes AND, and anything else becomes OR, including the first line's
					// empty condition. Set reads that back as OU, which is never drawn or used on
					// the first line.
					ItemCondition = ((QueryObject)Lb_Query.Items[i]).Condition == "ET" ? "AND" : "OR";

					string ItemFieldName = ((QueryObject)Lb_Query.Items[i]).FieldName;
					// Escaping keeps operators such as < and <> from breaking the XML.
					string ItemOperator = SpecCharToXmlChar(((QueryObject)Lb_Query.Items[i]).Operator);
					string ItemData = SpecCharToXmlChar(((QueryObject)Lb_Query.Items[i]).Data);

					// Transformation de la valeur en fonction du type de donnée
					switch(((QueryObject)Lb_Query.Items[i]).CtrlDataType)
					{
						case DataType.Boolean:
							// Any casing of "Oui" is stored as 1, and everything else as 0.
							ItemData = ItemData.ToUpper() == "OUI" ? "1" : "0";
							break;
						case DataType.Month:
							// Turns the displayed month text back into its number, the reverse of
							// what Set does.
							ItemData = Month.ToInt(ItemData).ToString();
							break;
						case DataType.Quarter:
							ItemData = Quarter.ToInt(ItemData).ToString();
							break;
						case DataType.Year:
							break;
					}

					// Lines are named 1, 2, 3 in list order, and Set reads each line back by this
					// name.
					XmlQueryString += "<Line name='" + (i + 1).ToString() + "'>\n" +
						"<Condition>" + ItemCondition + "</Condition>\n" +
						"<FieldName>" + ItemFieldName + "</FieldName>\n" +
						"<Operator>" + ItemOperator + "</Operator>\n" +
						"<Data>" + ItemData + "</Data>\n" +
						"</Line>\n";
				}
				XmlQueryString += "</Query>";
			}
		}
		/// <summary>
		/// Reset des contrôles
		/// </summary>
		public void Clear()
		{
			// Only the lines are removed. Fields and editors keep their state, and Changed is not
			// raised.
			Lb_Query.Items.Clear();
			ControlsState();
		}
		/// <summary>
		/// Lecture du contenu des données depuis la base de données
		/// </summary>
		public void LoadData()
		{
			// Reads the stored XML for the current file, then rebuilds both lists from it.
			XmlQueryString = DataBaseLib.BDObject.GetStringValue(AppData.Id_File, DataTagName, ObjAttribute == string.Empty ? "Query" : ObjAttribute, DefaultValue);
			Set();
		}
		/// <summary>
		/// Ecriture du contenu des données dans la base de données
		/// </summary>
		public void SaveData()
		{
			Get();
			// Get runs first, so the string that is written matches the current list.
			DataBaseLib.BDObject.SetStringValue(AppData.Id_File, DataTagName, ObjAttribute == string.Empty ? "Query" : ObjAttribute, XmlQueryString);
		}
		/// <summary>
		/// La sélection est modifiée
		/// </summary>
		private void Cb_Fields_TextChanged(object sender, EventArgs e)
		{
			// Reset
			Data_Integer.Value = 0;
			// Every editor is reset so a value from the previous field does not carry over. These
			// resets can raise change events that enable Btn_Mod; AfterSelect disables it again
			// after it loads a line.
			Data_Date.Value = DateTime.Now;
			Data_Decimal.Value = 0;
			Data_Percent.Value = 0;
			Data_Currency.Value = 0;

			Data_String.Items.Clear();
			Data_String.Text = "";

			Data_StringList.Items.Clear();
			Data_StringList.Text = "";

			Data_Category.Id = -1;
			Data_Location.Id = -1;
			Data_Bool.Value = Logical.Item.Yes;
			Data_Month.Value = 1;
			Data_Year.Value = DateTime.Now.Year;

			// With no field selected, only the button states are refreshed.
			if(Cb_Fields.SelectedItem == null)
			{
				ControlsState();
				return;
			}
			var eType = ((FieldObject)Cb_Fields.SelectedItem).CtrlType;
			string sSql = ((FieldObject)Cb_Fields.SelectedItem).Sql;
			string sComboBoxData = ((FieldObject)Cb_Fields.SelectedItem).ComboBoxData;

			// The table and field names come from the field's Sql expression and are used to build
			// the distinct-values query.
			string sTags = GetTableName(sSql);
			string sTag = GetFieldName(sSql);

			// Présence ou pas de données A, B, C, D
			bool lAbcd;
			// String, Location and Category fields get the text operators =, <> and %; every other
			// type gets =, <>, >, >=, < and <=.
			if(eType == DataType.String || eType == DataType.Location || eType == DataType.Category)
			{
				lAbcd = true;
			}
			else
			{
				lAbcd = false;
			}

			// Opérateurs
			FillComboBoxOperator(lAbcd);

			// Type de données
			SetVisibleDataCtrl(eType);

			// Label  type de données
			UpdateDataCtrlLabel(eType);

			// Autres données
			switch(eType)
			{
				case DataType.String:
				case DataType.StringList:
					// StringList
					if(sComboBoxData.IndexOf("StringList{") != -1)
					{
						// A ComboBoxData of the form StringList{Red;Blue} supplies fixed choices,
						// here two items, split on semicolons, to both string editors.
						Data_String.Items.AddRange(GetStringBetween(sComboBoxData, "{", "}").Split(';'));
						Data_StringList.Items.AddRange(GetStringBetween(sComboBoxData, "{", "}").Split(';'));
					}
					else
					{
						// Sélectionner les données à afficher
						var cmd = new SQLiteCommand();
						// Otherwise the suggestions come from the database, either from the
						// ComboBoxData SQL or from SELECT DISTINCT <sql> FROM <table> WHERE
						// <table>.[Id_File]=<current file> GROUP BY <sql> ORDER BY <sql>.
						cmd.Connection = DB.Connection.DBConnection;
						if(sComboBoxData != string.Empty)
						{
							// Provenant du champs ComboBoxData
							cmd.CommandText = sComboBoxData;
						}
						else
						{
							// Valeurs distinctes
							cmd.CommandText = "SELECT DISTINCT " +
							sSql +
							(SqlFromCommandString != "" ? SqlFromCommandString : " FROM " + sTags) +
							" WHERE " + sTags + ".[Id_File]=" + AppData.Id_File.ToString() +
							" GROUP BY " + sSql +
							" ORDER BY " + sSql;
						}

						var reader = cmd.ExecuteReader();

						if(reader.HasRows)
						{
							while(reader.Read())
							{
								// Only the first column is used, and null values are skipped.
								if(reader[0] != DBNull.Value)
								{
									Data_String.Items.Add(reader[0].ToString());
									Data_StringList.Items.Add(reader[0].ToString());
								}
							}
						}
						// The reader is closed before the command is disposed.
						reader.Close();
						cmd.Dispose();
					}
					break;
				// The remaining types have no suggestion list to fill.
				case DataType.Location: // Localisation
					break;
				case DataType.Category: // Catégorie
					break;
				case DataType.Integer: // Integer
					break;
				case DataType.Boolean: // Boolean
					break;
				case DataType.Decimal: // Decimal
					break;
				case DataType.Currency: // Currency
					break;
				case DataType.Percent: // Percent
					break;
				case DataType.DateTime: // DateTime
					break;
				case DataType.Month: // Month
					break;
				case DataType.Quarter: // Quarter
					break;
				case DataType.Year: // Year
					break;
			}

			ControlsState();
		}
		/// <summary>
		/// Retourner du label avec le titre du champ
		/// </summary>
		private string GetTitleFromFieldName(ComboBox aComboBox, string aFieldName)
		{
			// Linear scan. The last matching name wins, and an unknown name gives an empty title,
			// so that line is drawn without a field title.
			string sReturn = "";
			for(int i = 0; i <= aComboBox.Items.Count - 1; i++)
			{
				if(((FieldObject)aComboBox.Items[i]).Name == aFieldName)
				{
					sReturn = ((FieldObject)aComboBox.Items[i]).Title;
				}
			}
			return sReturn;
		}
		/// <summary>
		/// Retourner l'index du champ
		/// </summary>
		private int GetIndexFromFieldName(ComboBox aComboBox, string aFieldName)
		{
			// Stays -1 when the name is not found; assigning -1 to SelectedIndex clears the field
			// selection.
			int iReturn = -1;
			for(int i = 0; i <= aComboBox.Items.Count - 1; i++)
			{
				if(((FieldObject)aComboBox.Items[i]).Name == aFieldName)
				{
					iReturn = i;
				}
			}
			return iReturn;
		}
		/// <summary>
		/// Remplacement des paramètres dans les expressions SQL
		/// </summary>
		private string ReplaceParameterInSqlExpression(string _Value)
		{
			// Remplacement des paramètres
			return _Value.Replace("%FileId%", AppData.Id_File.ToString());
		}
		private string ReplaceSqlExpressionInTitle(string _Value)
		{
			string sReturn = _Value;

			// The inner SQL is run as a scalar, cut out of the text, and the empty Sql{} marker is
			// then replaced by the result. For example, "Stock (Sql{SELECT COUNT(*) FROM T})" with
			// a result of 12 becomes "Stock (12)".
			if(sReturn.IndexOf("Sql{") != -1)
			{
				string sTmp = DB.Command.ExeScalar(ReplaceParameterInSqlExpression(GetStringBetween(sReturn, "Sql{", "}"))).ToString();
				sReturn = sReturn.Replace(GetStringBetween(sReturn, "Sql{", "}"), "").Replace("Sql{}", sTmp);
			}

			return sReturn;
		}
		/// <summary>
		/// Accepts both the short type names and the editor class names; any unknown name maps to
		/// String.
		/// </summary>
		private DataType DataTypeFromXmlCtrlType(string _CtrlType)
		{
			DataType eReturn = DataType.String;

			switch(_CtrlType)
			{
				case "String":
				case "Ed_String_Data":
					eReturn = DataType.String;
					break;
				case "StringList":
					eReturn = DataType.StringList;
					break;
				case "Integer":
				case "Ed_Integer_Data":
					eReturn = DataType.Integer;
					break;
				case "Boolean":
					eReturn = DataType.Boolean;
					break;
				case "Decimal":
				case "Ed_Decimal_Data":
					eReturn = DataType.Decimal;
					break;
				case "Percent":
					eReturn = DataType.Percent;
					break;
				case "Currency":
				case "Ed_Currency_Data":
					eReturn = DataType.Currency;
					break;
				case "Date":
				case "Ed_DateTime_Data":
					eReturn = DataType.DateTime;
					break;
				case "Location":
				case "SelectLocationCtrl":
					eReturn = DataType.Location;
					break;
				case "Category":
				case "SelectCategoryCtrl":
					eReturn = DataType.Category;
					break;
				case "Month":
					eReturn = DataType.Month;
					break;
				case "Quarter":
					eReturn = DataType.Quarter;
					break;
				case "Year":
					eReturn = DataType.Year;
					break;
			}
			return eReturn;
		}
		#endregion Methods
		#region Datas
		/// <summary>
		/// Controles de saisie des données
		/// </summary>
		private void Cb_Data_TextChanged(object sender, EventArgs e)
		{
			// Any edit in the editors or combos enables Modify. ControlsState then disables it
			// again when no line is selected.
			Btn_Mod.Enabled = true;
			ControlsState();
		}
		/// <summary>
		/// Sélection du type de contrôle pour la saisie de la donnée
		/// Integer, Date, ListBox, Decimal, ...
		/// </summary>
		private void SetVisibleDataCtrl(DataType _Type)
		{
			// The matching editor is shown first, then every other editor is hidden.
			switch(_Type)
			{
				case DataType.String: // String
					Data_String.Visible = true;
					break;
				case DataType.StringList: // StringList
					Data_StringList.Visible = true;
					break;
				case DataType.Integer: // Integer
					Data_Integer.Visible = true;
					break;
				case DataType.Boolean: // Boolean
					Data_Bool.Visible = true;
					break;
				case DataType.Decimal: // Decimal
					Data_Decimal.Visible = true;
					break;
				case DataType.Percent: // Percent
					Data_Percent.Visible = true;
					break;
				case DataType.Currency: // Currency
					Data_Currency.Visible = true;
					break;
				case DataType.DateTime: // DateTime
					Data_Date.Visible = true;
					break;
				case DataType.Location: // Localisation
					Data_Location.Visible = true;
					break;
				case DataType.Category: // Catégorie
					Data_Category.Visible = true;
					break;
				case DataType.Month: // Month
					Data_Month.Visible = true;
					break;
				case DataType.Quarter: // Quarter
					Data_Quarter.Visible = true;
					break;
				case DataType.Year: // Year
					Data_Year.Visible = true;
					break;
			}
			if(_Type != DataType.String) Data_String.Visible = false;
			if(_Type != DataType.StringList) Data_StringList.Visible = false;
			if(_Type != DataType.Integer) Data_Integer.Visible = false;
			if(_Type != DataType.Boolean) Data_Bool.Visible = false;
			if(_Type != DataType.Decimal) Data_Decimal.Visible = false;
			if(_Type != DataType.Percent) Data_Percent.Visible = false;
			if(_Type != DataType.Currency) Data_Currency.Visible = false;
			if(_Type != DataType.DateTime) Data_Date.Visible = false;
			if(_Type != DataType.Location) Data_Location.Visible = false;
			if(_Type != DataType.Category) Data_Category.Visible = false;
			if(_Type != DataType.Month) Data_Month.Visible = false;
			if(_Type != DataType.Quarter) Data_Quarter.Visible = false;
			if(_Type != DataType.Year) Data_Year.Visible = false;
		}
		private void UpdateDataCtrlLabel(DataType _Type)
		{
			// The label hint follows the field type; only String mentions the % wildcard.
			switch(_Type)
			{
				case DataType.String:
					Lab_Datas.Text = "Données (utilisez le symbole % pour une recherche partielle)";
					break;
				case DataType.StringList:
					Lab_Datas.Text = "Données (Sélection d'un choix)";
					break;
				case DataType.Integer:
					Lab_Datas.Text = "Données (Valeur numérique entière)";
					break;
				case DataType.Boolean:
					Lab_Datas.Text = "Données (Valeur logique)";
					break;
				case DataType.Decimal:
					Lab_Datas.Text = "Données (Valeur numérique décimale)";
					break;
				case DataType.Percent:
					Lab_Datas.Text = "Données (Pourcentage)";
					break;
				case DataType.Currency:
					Lab_Datas.Text = "Données (Valeur monétaire)";
					break;
				case DataType.DateTime:
					Lab_Datas.Text = "Données (Date)";
					break;
				case DataType.Location:
					Lab_Datas.Text = "Données (Sélection d'une localisation)";
					break;
				case DataType.Category:
					Lab_Datas.Text = "Données (Sélection d'une catégorie)";
					break;
				case DataType.Month:
					Lab_Datas.Text = "Données (Sélection d'un mois)";
					break;
				case DataType.Quarter:
					Lab_Datas.Text = "Données (Sélection d'un trimestre)";
					break;
				case DataType.Year:
					Lab_Datas.Text = "Données (Sélection d'une année)";
					break;
			}
		}
		/// <summary>
		/// Enregistrer la valeur
		/// </summary>
		private string GetData()
		{
			// The value is stored as display text. Decimal, percent and currency use "0.00" in the
			// current culture, so 3.5 becomes 3.50 or 3,50, and dates use the culture's short date
			// format. This needs a field selected in Cb_Fields.
			string sReturn = "";

			// Recherche du type de données en fonction de la sélection en cours
			switch(((FieldObject)Cb_Fields.SelectedItem).CtrlType)
			{
				case DataType.String: // String
					sReturn = Data_String.Text;
					break;
				case DataType.StringList: // StringList
					sReturn = Data_StringList.Text;
					break;
				case DataType.Integer: // Integer
					sReturn = Data_Integer.Value.ToString();
					break;
				case DataType.Boolean: // Boolean
					sReturn = Data_Bool.Text;
					break;
				case DataType.Decimal: // Decimal
					sReturn = Data_Decimal.Value.ToString("0.00");
					break;
				case DataType.Percent: // Percent
					sReturn = Data_Percent.Value.ToString("0.00");
					break;
				case DataType.Currency: // Currency
					sReturn = Data_Currency.Value.ToString("0.00");
					break;
				case DataType.DateTime: // DateTime
					sReturn = Data_Date.Value.ToShortDateString();
					break;
				case DataType.Location: // Localisation
					sReturn = Data_Location.FullPath;
					break;
				case DataType.Category: // Catégorie
					sReturn = Data_Category.FullPath;
					break;
				case DataType.Month: // Month
					sReturn = Month.FromInt(Data_Month.Value).ToString();
					break;
				case DataType.Quarter: // Quarter
					sReturn = Quarter.FromInt(Data_Quarter.Value).ToString();
					break;
				case DataType.Year: // Year
					sReturn = Data_Year.Value.ToString();
					break;
			}
			return sReturn;
		}
		/// <summary>
		/// Affiche la valeur
		/// </summary>
		private void SetData(string _Value)
		{
			// Reverses GetData by parsing with the current culture, so a value must be read back
			// under the culture that formatted it. It needs a field selected, and its type must
			// match the stored text.
			switch(((FieldObject)Cb_Fields.SelectedItem).CtrlType)
			{
				case DataType.String: // String
					Data_String.Text = _Value;
					break;
				case DataType.StringList: // StringList
					Data_StringList.Text = _Value;
					break;
				case DataType.Integer: // Integer
					Data_Integer.Value = Convert.ToInt32(_Value);
					break;
				case DataType.Boolean: // Boolean
					Data_Bool.Text = _Value;
					break;
				case DataType.Decimal: // Decimal
					Data_Decimal.Value = Convert.ToDecimal(_Value);
					break;
				case DataType.Percent: // Percent
					Data_Percent.Value = Convert.ToDecimal(_Value);
					break;
				case DataType.Currency: // Currency
					Data_Currency.Value = Convert.ToDecimal(_Value);
					break;
				case DataType.DateTime: // DateTime
					Data_Date.Value = Convert.ToDateTime(_Value);
					break;
				case DataType.Location: // Localisation
					Data_Location.FullPath = _Value;
					break;
				case DataType.Category: // Catégorie
					Data_Category.FullPath = _Value;
					break;
				case DataType.Month: // Month
					Data_Month.Value = Month.ToInt(_Value);
					break;
				case DataType.Quarter: // Quarter
					Data_Quarter.Value = Quarter.ToInt(_Value);
					break;
				case DataType.Year: // Year
					Data_Year.Value = Convert.ToInt32(_Value);
					break;
			}
		}
		private string GetOperator(string aValue)
		{
			string sTmp = "=";

			// Champ Opérateur
			if(FindStringList(aValue, Where.OperatorsList) != -1)
			{
				// Keeps the text before the first "]" without brackets, so "[<>]abc" gives "<>".
				sTmp = aValue.Substring(0, aValue.IndexOf("]")).Replace("[", "").Replace("]", "");
			}

			return sTmp;
		}

		private void FillComboBoxOperator(bool _IsString)
		{
			Cb_Operators.Items.Clear();

			Cb_Operators.Items.Add("=");
			Cb_Operators.Items.Add("<>");

			if(_IsString == false)
			{
				Cb_Operators.Items.Add(">");
				Cb_Operators.Items.Add(">=");
				Cb_Operators.Items.Add("<");
				Cb_Operators.Items.Add("<=");
			}
			else
			{
				Cb_Operators.Items.Add("%");
			}

			// Setting Text on this drop-down list selects the "=" item, which raises
			// SelectedIndexChanged.
			Cb_Operators.Text = "=";
		}
		#endregion Datas
		#region CRUD
		/// <summary>
		/// Ajouter ligne
		/// </summary>
		private void Btn_Add_Click(object sender, EventArgs e)
		{
			// The first line gets an empty condition, and later lines take Cb_Condition. Selecting
			// the new line then runs AfterSelect, which reloads the same values into the editors.
			Lb_Query.Items.Add(new QueryObject(Lb_Query.Items.Count > 0 ? (Cb_Condition.Text ?? "") : "", ((FieldObject)Cb_Fields.SelectedItem).Name, Cb_Operators.Text, GetData(), ((FieldObject)Cb_Fields.SelectedItem).CtrlType));
			Lb_Query.SelectedIndex = Lb_Query.Items.Count - 1;
			ControlsState();
			OnChanged(e);
		}
		/// <summary>
		/// Modifier ligne
		/// </summary>
		private void Btn_Mod_Click(object sender, EventArgs e)
		{
			if(Lb_Query.SelectedItems.Count > 0)
			{
				// Disabled before the edits, so the next change to an editor is needed to enable
				// it again.
				Btn_Mod.Enabled = false;

				((QueryObject)Lb_Query.SelectedItem).Condition = Lb_Query.Items.Count > 0 ? (Cb_Condition.Text ?? "") : "";
				((QueryObject)Lb_Query.SelectedItem).FieldName = ((FieldObject)Cb_Fields.SelectedItem).Name;
				((QueryObject)Lb_Query.SelectedItem).Operator = Cb_Operators.Text;
				((QueryObject)Lb_Query.SelectedItem).Data = GetData();
				// The item objects are changed in place, and the ListBox does not track this, so a
				// redraw is forced.
				Lb_Query.Refresh();

				OnChanged(e);
			}
		}
		/// <summary>
		/// Supprimer ligne
		/// </summary>
		private void Btn_Delete_Click(object sender, EventArgs e)
		{
			if(MessageBox.Show("Souhaitez-vous supprimer cette ligne ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// After removal the previous line is selected, or the new first line when the
				// first was removed. Deleting index 2 of 4 selects index 1.
				int iIndex = Lb_Query.SelectedIndex;
				Lb_Query.Items.RemoveAt(iIndex);

				if(iIndex != 0)
				{
					Lb_Query.SelectedIndex = iIndex - 1;
				}
				else
				{
					if(Lb_Query.Items.Count > 0) Lb_Query.SelectedIndex = 0;
				}

				ControlsState();
				OnChanged(e);
			}
		}
		/// <summary>
		/// Supprimer toutes les lignes
		/// </summary>
		private void Btn_DeleteAll_Click(object sender, EventArgs e)
		{
			if(MessageBox.Show("Souhaitez-vous supprimer toutes les lignes ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// Clears every line after confirmation and raises Changed.
				Lb_Query.Items.Clear();
				ControlsState();
				OnChanged(e);
			}
		}
		#endregion CRUD
		#region Query
		/// <summary>
		/// Sélection d'un champ
		/// </summary>
		private void AfterSelect()
		{
			if(Lb_Query.SelectedItems.Count > 0)
			{
				// The order matters. Changing the field resets the editors and rebuilds the
				// operators, so the condition, operator and value are loaded after it.
				Cb_Fields.SelectedIndex = GetIndexFromFieldName(Cb_Fields, ((QueryObject)Lb_Query.SelectedItem).FieldName);
				Cb_Condition.Text = ((QueryObject)Lb_Query.SelectedItem).Condition;
				Cb_Operators.Text = ((QueryObject)Lb_Query.SelectedItem).Operator;
				SetData(((QueryObject)Lb_Query.SelectedItem).Data);
			}
			ControlsState();
			Lb_Query.Refresh();
			// Disabled last, because loading values into the editors raises change events that
			// enable it.
			Btn_Mod.Enabled = false;
		}

		private void Lb_Query_SelectedIndexChanged(object sender, EventArgs e)
		{
			AfterSelect();
		}
		/// <summary>
		/// Attribut de la ligne
		/// </summary>
		private void Lb_Query_DrawItem(object sender, DrawItemEventArgs e)
		{
			// Nettoyer la surface avec un remplissage blanc avant le dessin
			e.Graphics.SmoothingMode = SmoothingMode.None;

			// Fond
			if(e.Index == Lb_Query.SelectedIndex)
			{
				// The selected line gets a WhiteSmoke background, and the others get white.
				using (SolidBrush brush = new SolidBrush(Color.WhiteSmoke)) e.Graphics.FillRectangle(brush, e.Bounds);
			}
			else
			{
				using (SolidBrush brush = new SolidBrush(Color.White)) e.Graphics.FillRectangle(brush, e.Bounds);
			}

			if(Lb_Query.Items.Count > 0)
			{
				// Columns: condition at 0..40, field title from 50, a 60-wide operator column,
				// then the data. A row width of 710 at factor 1 gives (710-110)/2 = 300: title at
				// 50..350, operator at 350..410, data at 410..710.
				int lTitleWidth = (e.Bounds.Width - GfxLib.Screen.Scale.Factor.ToInt(50) - GfxLib.Screen.Scale.Factor.ToInt(60)) / 2;

				// Calcul titre
				if(e.Index > 0)
				{
					// The condition is drawn only from the second line on.
					e.Graphics.TextRectWithShadow(((QueryObject)Lb_Query.Items[e.Index]).Condition, GfxLib.Screen.Scale.Factor.ToFont(new Font("Arial", 9, FontStyle.Bold)), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(0, e.Bounds.Top, GfxLib.Screen.Scale.Factor.ToInt(40), e.Bounds.Height), ContentAlignment.MiddleCenter, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
				}

				// The title is found in Cb_Fields, so lines are drawn correctly only after Set has
				// filled the fields.
				e.Graphics.TextRectWithShadow(GetTitleFromFieldName(Cb_Fields, ((QueryObject)Lb_Query.Items[e.Index]).FieldName), GfxLib.Screen.Scale.Factor.ToFont(new Font("Arial", 9, FontStyle.Bold)), Color.Navy, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(GfxLib.Screen.Scale.Factor.ToInt(50), e.Bounds.Top, lTitleWidth, e.Bounds.Height), ContentAlignment.MiddleLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

				// Opérateur
				e.Graphics.TextRectWithShadow(((QueryObject)Lb_Query.Items[e.Index]).Operator, GfxLib.Screen.Scale.Factor.ToFont(new Font("Arial", 9, FontStyle.Bold)), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(lTitleWidth + GfxLib.Screen.Scale.Factor.ToInt(50), e.Bounds.Top, GfxLib.Screen.Scale.Factor.ToInt(60), e.Bounds.Height), ContentAlignment.MiddleCenter, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

				// Data
				e.Graphics.TextRectWithShadow(((QueryObject)Lb_Query.Items[e.Index]).Data, GfxLib.Screen.Scale.Factor.ToFont(new Font("Arial", 9, FontStyle.Italic)), Color.Green, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(lTitleWidth + GfxLib.Screen.Scale.Factor.ToInt(50) + GfxLib.Screen.Scale.Factor.ToInt(60), e.Bounds.Top + GfxLib.Screen.Scale.Factor.ToInt(4), lTitleWidth, e.Bounds.Height - GfxLib.Screen.Scale.Factor.ToInt(8)), ContentAlignment.MiddleLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
			}
		}
		#endregion Query
		#region QueryItems
		/// <summary>
		/// One queryable field from the DATAFIELDS table. Type keeps the raw DataType text, and
		/// CtrlType picks the editor, the operators and the label.
		/// </summary>
		public class FieldObject
		{
			public string Name = "";
			public string Sql = "";
			public string ComboBoxData = "";
			public string Title = "";
			public string Type = "";
			public DataType CtrlType;

			public FieldObject(string _Name, string _Sql, string _ComboBoxData, string _Title, string _DataType, DataType _CtrlType)
			{
				Name = _Name;
				Sql = _Sql;
				ComboBoxData = _ComboBoxData;
				Title = _Title;
				Type = _DataType;
				CtrlType = _CtrlType;
			}
			public override string ToString()
			{
				return Title;
			}
		}
		/// <summary>
		/// One query line. Condition is ET, OU or empty, and Data holds display text that Get
		/// converts for storage.
		/// </summary>
		public class QueryObject
		{
			public string Condition = "";
			public string FieldName = "";
			public string Operator = "";
			public string Data = "";
			public DataType CtrlDataType;

			public QueryObject(string _Condition, string _FieldName, string _Operator, string _Data, DataType _CtrlDataType)
			{
				FieldName = _FieldName;
				Condition = _Condition;
				Operator = _Operator;
				Data = _Data;
				CtrlDataType = _CtrlDataType;
			}
			public override string ToString()
			{
				return FieldName;
			}
		}
		public delegate void ChangedEventHandler(object sender, EventArgs e);
		/// <summary>
		/// Raised after add, modify, delete and delete-all, but not by Set, Clear or LoadData.
		/// </summary>
		public event ChangedEventHandler Changed;
		protected virtual void OnChanged(EventArgs e)
		{
			Changed?.Invoke(this, e);
		}
		/// <summary>
		/// Type of a field, chosen by DataTypeFromXmlCtrlType. It selects the editor, the operator
		/// set, the label and how values are converted.
		/// </summary>
		public enum DataType
		{
			String, // 0
			StringList, // 1
			Integer,
			Boolean,
			Decimal,
			Currency,
			Percent,
			DateTime,
			Location,
			Category,
			Month,
			Quarter,
			Year
		}
		#endregion QueryItems
	}
}
