/*
 * Lets a user build a list of filter criteria and converts that list to and from a flat string
 * array. Set fills the field combo from FieldsList and turns QueryList into list-box rows. Each
 * row is an optional "ET " or "OU " prefix, a field display name, "=[operator]" and a value. Get
 * turns the rows back into that array and writes it to QueryList. Picking a field reads the column
 * type from the database, which sets DataType, the operator set and the one visible value editor.
 * GetData and SetData both depend on DataType. Changed is raised after each add, modify or delete.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;

using DataBaseLib;
using CommonLib;
using static CommonLib.Strings;

namespace MiscCtrl
{
    /// <summary>
    /// UserControl whose list box Lb_Query holds the criteria as display strings; every other
    /// member reads or rewrites those strings.
    /// </summary>
    public class MultiQuerySelectionCtrl : UserControl
    {
        /// <summary>
        /// Set shows each entry through NameValue.GetName, and StringsArray maps between these
        /// entries and the shown field names in both directions.
        /// </summary>
        private string[] _FieldsList;
        /// <summary>
        /// Flat array in which standalone "AND"/"OR" entries come before the criterion they join;
        /// Get replaces it with a new array.
        /// </summary>
        private string[] _QueryList;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Starts as String until a field is picked; it decides which editor GetData and SetData
        /// use and which operators FillComboBoxOperator offers.
        /// </summary>
        private System.Type DataType = typeof(System.String);
        public string[] FieldsList
        {
            set
            {
                _FieldsList = value;
            }
            get
            {
                return _FieldsList;
            }
        }

        public string[] QueryList
        {
            set
            {
                _QueryList = value;
            }
            get
            {
                return _QueryList;
            }
        }

        public MultiQuerySelectionCtrl()
        {
            // Cet appel est requis par le concepteur.
            InitializeComponent();

            // Double buffering with user paint keeps the owner-drawn list from flickering, and
            // ResizeRedraw repaints the whole control when it is resized.
            SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Layout runs before ControlsState, so buttons are placed and enabled once the control
        /// first loads.
        /// </summary>
        internal void Ctrl_Load(object sender, System.EventArgs e)
        {
            ControlsSize();
            ControlsState();
        }

        internal void Ctrl_Resize(object sender, System.EventArgs e)
        {
            ControlsSize();
        }

        /// <summary>
        /// Worked example at the designer size of 753: Lb_Query width is 713, and cbs = (713 - 40 -
        /// 40 - 30) / 2 = 301 after integer division. The 40-pixel strip left of the right edge
        /// holds the button column.
        /// </summary>
        private void ControlsSize()
        {
            Lb_Query.Height = Height - Lb_Query.Top;
            Lb_Query.Width = Width - 40;

            int cbs = (Lb_Query.Width - Cb_Condition.Width - Cb_Operators.Width - 30) / 2;
            Cb_Fields.Width = cbs;
            Ed_Integer_Data.Width = cbs;
            DateTime_Data.Width = cbs;
            Ed_Decimal_Data.Width = cbs;
            Cb_String_Data.Width = cbs;

            // Controls run left to right with 10-pixel gaps: with cbs 301, the field combo starts
            // at 50, the operators at 361 and the four stacked editors at 411.
            Cb_Condition.Left = 0;
            Cb_Fields.Left = Cb_Condition.Left + Cb_Condition.Width + 10;
            Cb_Operators.Left = Cb_Fields.Left + Cb_Fields.Width + 10;
            Ed_Integer_Data.Left = Cb_Operators.Left + Cb_Operators.Width + 10;
            DateTime_Data.Left = Ed_Integer_Data.Left;
            Ed_Decimal_Data.Left = Ed_Integer_Data.Left;
            Cb_String_Data.Left = Ed_Integer_Data.Left;

            Lab_Fields.Left = Cb_Fields.Left;
            Lab_Datas.Left = Ed_Integer_Data.Left;

            Btn_Add.Left = Width - Btn_Add.Width - 5;
            Btn_Mod.Left = Btn_Add.Left;
            Btn_Delete.Left = Btn_Add.Left;
            Btn_DeleteAll.Left = Btn_Add.Left;

            // Buttons stack down from the top of the list; the larger 10-pixel gap sets the two
            // delete buttons apart from add and modify.
            Btn_Add.Top = Lb_Query.Top;
            Btn_Mod.Top = Btn_Add.Top + Btn_Add.Height + 5;
            Btn_Delete.Top = Btn_Mod.Top + Btn_Mod.Height + 10;
            Btn_DeleteAll.Top = Btn_Delete.Top + Btn_Delete.Height + 5;
        }

        /// <summary>
        /// Add needs a chosen field. Delete needs a selected row whose whole text is neither "ET"
        /// nor "OU". This method only ever disables Modify; Cb_Data_TextChanged enables it.
        /// </summary>
        private void ControlsState()
        {
            if (Cb_Fields.Text != "")
            {
                Btn_Add.Enabled = true;
            }
            else
            {
                Btn_Add.Enabled = false;
            }

            if (Lb_Query.Items.Count == 0)
            {
                Btn_Delete.Enabled = false;
                Btn_DeleteAll.Enabled = false;
                Cb_Condition.Enabled = false;
                Btn_Mod.Enabled = false;
            }
            else
            {
                if (Lb_Query.SelectedItems.Count>0)
                {
                    if (Lb_Query.SelectedItems[0].ToString()!="ET" & Lb_Query.SelectedItems[0].ToString()!="OU")
                    {
                        Btn_Delete.Enabled=true;
                    }
                    else
                    {
                        Btn_Delete.Enabled=false;
                    }
                }
                else
                {
                    Btn_Delete.Enabled = false;
                    Btn_Mod.Enabled = false;
                }

                Btn_DeleteAll.Enabled=true;
                Cb_Condition.Enabled=true;
            }
        }

        /// <summary>
        /// FieldsList and QueryList must be non-null before this call. Setting
        /// Cb_Fields.SelectedIndex fires Cb_Fields_TextChanged, which queries the database, and
        /// selecting row 0 fires Lb_Query_SelectedIndexChanged, which loads that row into the
        /// editors.
        /// </summary>
        public void Set()
        {
            Cb_Fields.Items.Clear();
            foreach (string _Value in FieldsList)
            {
                Cb_Fields.Items.Add(NameValue.GetName(_Value));
            }
            if (Cb_Fields.Items.Count > 0)
            {
                Cb_Fields.SelectedIndex = 0;
            }
            
            if (Cb_Operators.Items.Count > 0)
            {
				Cb_Operators.SelectedIndex = 0;
            }
            if (Cb_Condition.Items.Count > 0)
            {
                Cb_Condition.SelectedIndex = 0;
            }

            Lb_Query.Items.Clear();
            if (QueryList.Length > 0)
            {
                string _Where = "";
                // An "AND" or "OR" entry only sets a pending prefix, which goes onto the next
                // non-empty criterion and is then cleared. So {c1, "AND", c2} gives the rows c1
                // and "ET " + c2. Empty entries are skipped and leave the pending prefix
                // unchanged.
                foreach (string _Criterion in QueryList)
                {
                    if (_Criterion != "")
                    {
                        if (_Criterion == "AND")
                        {
                            _Where = "ET ";
                        }
                        else if (_Criterion == "OR")
                        {
                            _Where = "OU ";
                        }
                        else
                        {
                            // The criterion's name part is turned into its display name through
                            // FieldsList, so rows always show display names and never raw column
                            // names.
                            Lb_Query.Items.Add(_Where + StringsArray.GetName(FieldsList, NameValue.GetName(_Criterion)) + "=" + NameValue.GetValue(_Criterion));
                            _Where = "";
                        }
                    }
                }
            }
            if (Lb_Query.Items.Count > 0)
            {
                Lb_Query.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Reverses Set. A prefixed row emits "AND" or "OR" before its criterion, and the display
        /// name is mapped back to the FieldsList value. Substring(0, 2) needs each row to hold at
        /// least two characters.
        /// </summary>
        public void Get()
        {
            StringsList _List = new StringsList();

            for (int i = 0; i <= Lb_Query.Items.Count - 1; i++)
            {
                string _Value = Lb_Query.Items[i].ToString();

                if (_Value.Substring(0, 2) == "ET")
                {
                    _List.Lines.Add("AND");
                }
                else if (_Value.Substring(0, 2) == "OU")
                {
                    _List.Lines.Add("OR");
                }

                // Removes the connector prefix so that only "name=[op]value" goes on to NameValue.
                _Value = _Value.Replace("ET ", "").Replace("OU ", "");

                _List.Lines.Add(StringsArray.GetValue(FieldsList, NameValue.GetName(_Value)) + "=" + NameValue.GetValue(_Value));
            }

            QueryList = _List.ToArray();

            _List.Dispose();
        }

        /// <summary>
        /// Not raised by Set, Get or by editing values; only the add, modify and delete handlers
        /// raise it.
        /// </summary>
        public event ChangedEventHandler Changed;
        public delegate void ChangedEventHandler(object sender, EventArgs e);

        protected virtual void OnChanged(EventArgs e)
        {
            if (Changed != null)
            {
                Changed(this, e);
            }
        }

        /// <summary>
        /// Runs when the chosen field changes. It clears every editor, reads the column type,
        /// rebuilds the operators and shows the matching editor. Resetting the editors fires their
        /// change handlers, which enable Modify until ControlsState runs at the end.
        /// </summary>
        private void Cb_Fields_TextChanged(object sender, System.EventArgs e)
        {
            Cb_String_Data.Items.Clear();
            Cb_String_Data.Text = "";
            DateTime_Data.Value = DateTime.Now;
            Ed_Decimal_Data.Value = 0;
            Ed_Integer_Data.Value = 0;

            // The display name is mapped to its column, and IO then splits that column into the
            // table and field names used for the type lookup and the query.
            string _ColumnName = StringsArray.GetValue(FieldsList, Cb_Fields.Text);
            string _TableName = IO.GetTableName(_ColumnName);
            string _FieldName = IO.GetFieldName(_ColumnName);

            // Récupération du type de données du champs
            DataType = DB.Tools.GetColumnType(_TableName, _FieldName);

            // Runs before the editor switch, so the operator list always matches the new DataType.
            FillComboBoxOperator(); // Remplissage de la listdatas Opérateurs

            if (DataType == typeof(System.String))
            {
                Lab_Datas.Text = "Données (utilisez le symbole % pour une recherche partielle)";

                // Rafraichi les données de la colonne pour le listdatas liste modifiable
                Cb_String_Data.Visible = true;
                DateTime_Data.Visible = false;
                Ed_Decimal_Data.Visible = false;
                Ed_Integer_Data.Visible = false;

                // Lists the distinct values of the column for the current file only. The column
                // and table names are concatenated into the SQL, while Id_File is passed as a
                // parameter. NULL values are skipped, and the reader is closed before the command
                // is disposed.
                System.Data.SQLite.SQLiteCommand _DBCommand = new System.Data.SQLite.SQLiteCommand();
                _DBCommand.Connection = DataBaseLib.DB.Connection.DBConnection;
                _DBCommand.CommandText = "SELECT DISTINCT " + _ColumnName + " FROM " + _TableName
                                              + " WHERE " + _TableName + ".[Id_File]=@Id_File"
                                              + " GROUP BY " + _ColumnName + " ORDER BY " + _ColumnName;
                _DBCommand.Parameters.AddWithValue("@Id_File", AppLib.AppData.Id_File);

                System.Data.SQLite.SQLiteDataReader _DBDataReader = _DBCommand.ExecuteReader();
                if (_DBDataReader.HasRows)
                {
                    while (_DBDataReader.Read())
                    {
                        if (_DBDataReader[0] != System.DBNull.Value)
                            Cb_String_Data.Items.Add(_DBDataReader[0].ToString());
                    }
                }
                _DBDataReader.Close();
                _DBCommand.Dispose();
            }
            else if (DataType == typeof(System.DateTime))
            {
                Lab_Datas.Text = "Données (Date)";
                DateTime_Data.Visible = true;
                Cb_String_Data.Visible = false;
                Ed_Decimal_Data.Visible = false;
                Ed_Integer_Data.Visible = false;
            }
            else if (DataType == typeof(System.Int32))
            {
                Lab_Datas.Text = "Données (Valeur numérique entière)";
                Ed_Integer_Data.Visible = true;
                Cb_String_Data.Visible = false;
                DateTime_Data.Visible = false;
                Ed_Decimal_Data.Visible = false;
            }
            else if (DataType == typeof(System.Decimal))
            {
                Lab_Datas.Text = "Données (Valeur numérique décimale)";
                Ed_Decimal_Data.Visible = true;
                Cb_String_Data.Visible = false;
                DateTime_Data.Visible = false;
                Ed_Integer_Data.Visible = false;
            }

            ControlsState();
        }

        /// <summary>
        /// Any change to the condition, operator or value enables Modify. ControlsState then
        /// disables it again if no row is selected.
        /// </summary>
        private void Cb_Data_TextChanged(object sender, System.EventArgs e)
        {
            Btn_Mod.Enabled = true;
            ControlsState();
        }

        /// <summary>
        /// Turns the visible editor into row text. A date becomes the current culture's short date,
        /// and a decimal uses "0.00", so 3.5 gives "3.50". Any other DataType gives an empty
        /// string.
        /// </summary>
        private System.String GetData()
        {
            string _Value = "";

            if (DataType == typeof(System.String))
            {
                _Value = Cb_String_Data.Text;
            }
            else if (DataType == typeof(System.DateTime))
            {
                _Value = DateTime_Data.Value.ToShortDateString();
            }
            else if (DataType == typeof(System.Int32))
            {
                _Value = Ed_Integer_Data.Value.ToString();
            }
            else if (DataType == typeof(System.Decimal))
            {
                _Value = Ed_Decimal_Data.Value.ToString("0.00");
            }
            return _Value;
        }

        /// <summary>
        /// Reverses GetData with the same culture. Convert throws when the text does not parse as
        /// the current DataType, so DataType must already match the row's field.
        /// </summary>
        private void SetData(System.String aValue)
        {
            if (DataType == typeof(System.String))
            {
                Cb_String_Data.Text = aValue;
            }
            else if (DataType == typeof(System.DateTime))
            {
                DateTime_Data.Value = Convert.ToDateTime(aValue);
            }
            else if (DataType == typeof(System.Int32))
            {
                Ed_Integer_Data.Value = Convert.ToInt32(aValue);
            }
            else if (DataType == typeof(System.Decimal))
            {
                Ed_Decimal_Data.Value = Convert.ToDecimal(aValue);
            }
        }

        /// <summary>
        /// Defaults to "=". When FindStringList does not return -1, it keeps the text before the
        /// first "]" and drops the brackets, so "[&gt;=]12" gives "&gt;=".
        /// </summary>
        private System.String GetOperator(System.String aValue)
        {
            string _Value = "=";

            if (Strings.FindStringList(aValue, DataBaseLib.Sql.SQLite.Where.OperatorsList) != -1)
            {
                _Value = aValue.Substring(0, aValue.IndexOf("]")).Replace("[", "").Replace("]", "");
            }
            return _Value;
        }

        /// <summary>
        /// Text columns get only "=" and "&lt;&gt;"; every other type also gets the four ordering
        /// operators. "=" is preselected.
        /// </summary>
        private void FillComboBoxOperator()
        {
            Cb_Operators.Items.Clear();
            Cb_Operators.Items.Add("=");
            Cb_Operators.Items.Add("<>");

            if (DataType != typeof(System.String))
            {
                Cb_Operators.Items.Add(">");
                Cb_Operators.Items.Add(">=");
                Cb_Operators.Items.Add("<");
                Cb_Operators.Items.Add("<=");
            }

            Cb_Operators.Text = "=";
        }

        /// <summary>
        /// The first row never gets a connector. With rows already present, condition ET, field
        /// Nom, operator &lt;&gt; and value Dupont give "ET Nom=[&lt;&gt;]Dupont". The new row is
        /// then selected.
        /// </summary>
        private void Btn_Add_Click(object sender, System.EventArgs e)
        {
            Lb_Query.Items.Add((Lb_Query.Items.Count>0? Cb_Condition.Text + " ":"") + Cb_Fields.Text + "=[" + Cb_Operators.Text + "]" + GetData());
            Lb_Query.SelectedIndex = Lb_Query.Items.Count - 1;
            ControlsState();
            OnChanged(e);
        }

        /// <summary>
        /// Rewrites the selected row in the same format. Row 0 stays without a connector, so the
        /// list never starts with ET or OU.
        /// </summary>
        private void Btn_Mod_Click(object sender, System.EventArgs e)
        {
            if (Lb_Query.SelectedItems.Count>0)
            {
                Btn_Mod.Enabled=false;
                Lb_Query.Items[Lb_Query.SelectedIndex] = (Lb_Query.SelectedIndex > 0? Cb_Condition.Text + " " :"") + Cb_Fields.Text + "=[" + Cb_Operators.Text + "]" + GetData();
                OnChanged(e);
            }
        }

        /// <summary>
        /// After removal the previous row is selected. If row 0 was removed, the new first row
        /// loses its "ET " or "OU " prefix, which keeps the rule that the first row has no
        /// connector. ControlsState disables this button when nothing is selected.
        /// </summary>
        private void Btn_Delete_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Souhaitez-vous supprimer cette ligne ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int _Row = Lb_Query.SelectedIndex;
                Lb_Query.Items.RemoveAt(_Row);
                if (_Row != 0)
                {
                    Lb_Query.SelectedIndex = _Row - 1;
                }
                else if (Lb_Query.Items.Count > 0)
                {
                    string _First = Lb_Query.Items[0].ToString();
                    if (_First.StartsWith("ET ") || _First.StartsWith("OU "))
                    {
                        Lb_Query.Items[0] = _First.Substring(3);
                    }
                    Lb_Query.SelectedIndex = 0;
                }
                ControlsState();
                OnChanged(e);
            }
        }

        private void Btn_DeleteAll_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Souhaitez-vous supprimer toutes les lignes ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Lb_Query.Items.Clear();
                ControlsState();
                OnChanged(e);
            }
        }

        /// <summary>
        /// Loads the selected row back into the editors. The field is set before SetData because
        /// changing Cb_Fields re-reads the column type, so DataType matches the value being parsed.
        /// </summary>
        private void Lb_Query_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (Lb_Query.SelectedItems.Count > 0)
            {
                int _Row = Lb_Query.SelectedIndex;
                string _Value = Lb_Query.Items[_Row].ToString();
                if (_Value.Substring(0, 2) == "ET")
                {
                    Cb_Condition.Text = "ET";
                }

                if (_Value.Substring(0, 2) == "OU")
                {
                    Cb_Condition.Text = "OU";
                }

                _Value = _Value.Replace("ET ", "").Replace("OU ", "");

                Cb_Fields.Text = NameValue.GetName(_Value);
                Cb_Operators.Text = GetOperator(NameValue.GetValue(_Value));
                string cData = NameValue.GetValue(_Value);
                // The operator tokens are removed from the value so that only the data reaches
                // SetData.
                SetData(Strings.ReplaceStringList(cData, DataBaseLib.Sql.SQLite.Where.OperatorsList, ""));
            }
            ControlsState();
            // DrawItem paints the selection gradient, so the list is redrawn when the selected row
            // changes.
            Lb_Query.Refresh();

        }

        /// <summary>
        /// The list is owner-drawn in fixed columns: the connector at the left edge, the field at x
        /// 50 (300 wide), the operator at 350 (50 wide) and the value at 400 (300 wide). The
        /// selected row gets a vertical SteelBlue-based gradient.
        /// </summary>
        private void Lb_Query_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            if (e.Index == Lb_Query.SelectedIndex)
            {
                Rectangle _FullRect = new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height);
                e.Graphics.FillRectangle(new LinearGradientBrush(_FullRect, GfxLib.Misc.ChangeContrastColor(Color.SteelBlue, 100), GfxLib.Misc.ChangeContrastColor(Color.SteelBlue, 50), LinearGradientMode.Vertical), _FullRect);
            }
            else
            {
                e.Graphics.FillRectangle(new SolidBrush(Color.White), e.Bounds);
            }

            if (Lb_Query.Items.Count > 0)
            {
                string _Value = Lb_Query.Items[e.Index].ToString();

                string _Text = "";
                if (_Value.Substring(0, 2) == "ET")
                {
                    _Text = "ET";
                }

                if (_Value.Substring(0, 2) == "OU")
                {
                    _Text = "OU";
                }

                GfxLib.Draw.TextRectWithShadow(e.Graphics, _Text, new Font("Arial", 10, FontStyle.Bold), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height), ContentAlignment.MiddleLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

                _Value = _Value.Replace("ET ", "").Replace("OU ", "");

                string Temp = NameValue.GetName(_Value);
                GfxLib.Draw.TextRectWithShadow(e.Graphics, Temp, new Font("Arial", 12, FontStyle.Bold), Color.Navy, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(50, e.Bounds.Top, 300, e.Bounds.Height), ContentAlignment.MiddleLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

                string Temp1 = GetOperator(NameValue.GetValue(_Value));
                GfxLib.Draw.TextRectWithShadow(e.Graphics, Temp1, new Font("Arial", 12, FontStyle.Bold), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(350, e.Bounds.Top, 50, e.Bounds.Height), ContentAlignment.MiddleCenter, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

                string Temp2 = Strings.ReplaceStringList(NameValue.GetValue(_Value), DataBaseLib.Sql.SQLite.Where.OperatorsList, "");
                GfxLib.Draw.TextRectWithShadow(e.Graphics, Temp2, new Font("Arial", 12, FontStyle.Italic), Color.Green, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(400, e.Bounds.Top, 300, e.Bounds.Height), ContentAlignment.MiddleLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires every handler. All four value editors share location (410, 15), and the
        /// Cb_Fields_TextChanged handler shows only one of them at a time. The initial Cb_Fields
        /// items are replaced when Set runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiQuerySelectionCtrl));
            Ed_Integer_Data = new NumericUpDown();
            DateTime_Data = new DateTimePicker();
            Btn_DeleteAll = new Button();
            Btn_DeleteAll.Click += new EventHandler(Btn_DeleteAll_Click);
            Btn_Delete = new Button();
            Btn_Delete.Click += new EventHandler(Btn_Delete_Click);
            Btn_Mod = new Button();
            Btn_Mod.Click += new EventHandler(Btn_Mod_Click);
            Cb_Condition = new ComboBox();
            Cb_Condition.SelectedIndexChanged += new EventHandler(Cb_Data_TextChanged);
            Lab_Datas = new Label();
            Cb_String_Data = new ComboBox();
            Cb_String_Data.TextChanged += new EventHandler(Cb_Data_TextChanged);
            Cb_Operators = new ComboBox();
            Cb_Operators.SelectedIndexChanged += new EventHandler(Cb_Data_TextChanged);
            Btn_Add = new Button();
            Btn_Add.Click += new EventHandler(Btn_Add_Click);
            Lab_Fields = new Label();
            Cb_Fields = new ComboBox();
            Cb_Fields.SelectedIndexChanged += new EventHandler(Cb_Fields_TextChanged);
            Lb_Query = new ListBox();
            Lb_Query.DrawItem += new DrawItemEventHandler(Lb_Query_DrawItem);
            Lb_Query.SelectedIndexChanged += new EventHandler(Lb_Query_SelectedIndexChanged);
            Ed_Decimal_Data = new NumericTextBox();
            ((System.ComponentModel.ISupportInitialize)Ed_Integer_Data).BeginInit();
            SuspendLayout();
            //
            //Ed_Integer_Data
            //
            Ed_Integer_Data.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            Ed_Integer_Data.Location = new System.Drawing.Point(410, 15);
            Ed_Integer_Data.Margin = new System.Windows.Forms.Padding(0);
            Ed_Integer_Data.Maximum = new decimal(new int[] {
                                        99999999,
                                        0,
                                        0,
                                        0});
            Ed_Integer_Data.Minimum = new decimal(new int[] {
                                        99999999,
                                        0,
                                        0,
                                        -2147483648});
            Ed_Integer_Data.Name = "Ed_Integer_Data";
            Ed_Integer_Data.Size = new System.Drawing.Size(300, 22);
            Ed_Integer_Data.TabIndex = 136;
            Ed_Integer_Data.Value = new decimal(new int[] {
                                        1,
                                        0,
                                        0,
                                        0});
            Ed_Integer_Data.ValueChanged += new EventHandler(Cb_Data_TextChanged);
	        //
            //DateTime_Data
            //
            DateTime_Data.CalendarForeColor = System.Drawing.Color.Maroon;
            DateTime_Data.CustomFormat = "ddd d MMM yyyy";
            DateTime_Data.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold,
	            System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            DateTime_Data.Location = new System.Drawing.Point(410, 15);
            DateTime_Data.Margin = new System.Windows.Forms.Padding(0);
            DateTime_Data.Name = "DateTime_Data";
            DateTime_Data.Size = new System.Drawing.Size(300, 22);
            DateTime_Data.TabIndex = 138;
            DateTime_Data.ValueChanged += new System.EventHandler(Cb_Data_TextChanged);
	        //
            //Btn_DeleteAll
            //
            Btn_DeleteAll.Image = (System.Drawing.Image)resources.GetObject("Btn_DeleteAll.Image");
            Btn_DeleteAll.Location = new System.Drawing.Point(717, 124);
            Btn_DeleteAll.Name = "Btn_DeleteAll";
            Btn_DeleteAll.Size = new System.Drawing.Size(30, 22);
            Btn_DeleteAll.TabIndex = 146;
            Btn_DeleteAll.UseVisualStyleBackColor = true;
	        //
            //Btn_Delete
            //
            Btn_Delete.Image = (System.Drawing.Image)resources.GetObject("Btn_Delete.Image");
            Btn_Delete.Location = new System.Drawing.Point(717, 96);
            Btn_Delete.Name = "Btn_Delete";
            Btn_Delete.Size = new System.Drawing.Size(30, 22);
            Btn_Delete.TabIndex = 145;
            Btn_Delete.UseVisualStyleBackColor = true;
	        //
            //Btn_Mod
            //
            Btn_Mod.Image = (System.Drawing.Image)resources.GetObject("Btn_Mod.Image");
            Btn_Mod.Location = new System.Drawing.Point(717, 62);
            Btn_Mod.Name = "Btn_Mod";
            Btn_Mod.Size = new System.Drawing.Size(30, 22);
            Btn_Mod.TabIndex = 144;
            Btn_Mod.UseVisualStyleBackColor = true;
	        //
            //Cb_Condition
            //
            Cb_Condition.BackColor = System.Drawing.Color.White;
            Cb_Condition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Cb_Condition.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular,
	            System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            Cb_Condition.ForeColor = System.Drawing.Color.Black;
            Cb_Condition.FormattingEnabled = true;
            Cb_Condition.IntegralHeight = false;
            Cb_Condition.ItemHeight = 14;
            Cb_Condition.Items.AddRange(new object[] {
	            "ET",
	            "OU"});
            Cb_Condition.Location = new System.Drawing.Point(0, 15);
            Cb_Condition.Margin = new System.Windows.Forms.Padding(0);
            Cb_Condition.Name = "Cb_Condition";
            Cb_Condition.Size = new System.Drawing.Size(40, 22);
            Cb_Condition.TabIndex = 133;
	        //
            //Lab_Datas
            //
            Lab_Datas.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            Lab_Datas.AutoSize = true;
            Lab_Datas.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Lab_Datas.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular,
	            System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            Lab_Datas.Location = new System.Drawing.Point(410, 0);
            Lab_Datas.Margin = new System.Windows.Forms.Padding(0);
            Lab_Datas.Name = "Lab_Datas";
            Lab_Datas.Size = new System.Drawing.Size(300, 14);
            Lab_Datas.TabIndex = 143;
            Lab_Datas.Text = "Données (utilisez le symbole % pour une recherche partielle)";
            Lab_Datas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	        //
            //Cb_String_Data
            //
            Cb_String_Data.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            Cb_String_Data.BackColor = System.Drawing.Color.White;
            Cb_String_Data.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold,
	            System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            Cb_String_Data.ForeColor = System.Drawing.Color.Black;
            Cb_String_Data.FormattingEnabled = true;
            Cb_String_Data.IntegralHeight = false;
            Cb_String_Data.ItemHeight = 14;
            Cb_String_Data.Location = new System.Drawing.Point(410, 15);
            Cb_String_Data.Margin = new System.Windows.Forms.Padding(0);
            Cb_String_Data.Name = "Cb_String_Data";
            Cb_String_Data.Size = new System.Drawing.Size(300, 22);
            Cb_String_Data.TabIndex = 137;
	        //
            //Cb_Operators
            //
            Cb_Operators.BackColor = System.Drawing.Color.White;
            Cb_Operators.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Cb_Operators.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular,
	            System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            Cb_Operators.ForeColor = System.Drawing.Color.Black;
            Cb_Operators.FormattingEnabled = true;
            Cb_Operators.IntegralHeight = false;
            Cb_Operators.ItemHeight = 14;
            Cb_Operators.Items.AddRange(new object[] {
	            "=",
	            "<>"});
            Cb_Operators.Location = new System.Drawing.Point(360, 15);
            Cb_Operators.Margin = new System.Windows.Forms.Padding(0);
            Cb_Operators.Name = "Cb_Operators";
            Cb_Operators.Size = new System.Drawing.Size(40, 22);
            Cb_Operators.TabIndex = 135;
	        //
            //Btn_Add
            //
            Btn_Add.Image = (System.Drawing.Image)resources.GetObject("Btn_Add.Image");
            Btn_Add.Location = new System.Drawing.Point(717, 34);
            Btn_Add.Name = "Btn_Add";
            Btn_Add.Size = new System.Drawing.Size(30, 22);
            Btn_Add.TabIndex = 142;
            Btn_Add.UseVisualStyleBackColor = true;
	        //
            //Lab_Fields
            //
            Lab_Fields.AutoSize = true;
            Lab_Fields.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Lab_Fields.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular,
	            System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            Lab_Fields.Location = new System.Drawing.Point(50, 0);
            Lab_Fields.Margin = new System.Windows.Forms.Padding(0);
            Lab_Fields.Name = "Lab_Fields";
            Lab_Fields.Size = new System.Drawing.Size(40, 14);
            Lab_Fields.TabIndex = 141;
            Lab_Fields.Text = "Champ";
            Lab_Fields.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	        //
            //Cb_Fields
            //
            Cb_Fields.BackColor = System.Drawing.Color.White;
            Cb_Fields.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Cb_Fields.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular,
	            System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            Cb_Fields.ForeColor = System.Drawing.Color.Black;
            Cb_Fields.FormattingEnabled = true;
            Cb_Fields.IntegralHeight = false;
            Cb_Fields.ItemHeight = 14;
            Cb_Fields.Items.AddRange(new object[] {
	            "Espace",
	            "Point virgule",
	            "Tabulation",
	            "Virgule"});
            Cb_Fields.Location = new System.Drawing.Point(50, 15);
            Cb_Fields.Margin = new System.Windows.Forms.Padding(0);
            Cb_Fields.Name = "Cb_Fields";
            Cb_Fields.Size = new System.Drawing.Size(300, 22);
            Cb_Fields.TabIndex = 134;
	        //
            //Lb_Query
            //
            Lb_Query.BackColor = System.Drawing.Color.White;
            Lb_Query.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            Lb_Query.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 
	            System.Convert.ToByte(0));
            Lb_Query.FormattingEnabled = true;
            Lb_Query.IntegralHeight = false;
            Lb_Query.ItemHeight = 22;
            Lb_Query.Location = new System.Drawing.Point(0, 50);
            Lb_Query.Name = "Lb_Query";
            Lb_Query.Size = new System.Drawing.Size(710, 126);
            Lb_Query.TabIndex = 140;
	        //
            //Ed_Decimal_Data
            //
            Ed_Decimal_Data.AcceptNegativeValue = false;
            Ed_Decimal_Data.AcceptsTab = true;
            Ed_Decimal_Data.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold,
	            System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            Ed_Decimal_Data.Location = new System.Drawing.Point(410, 15);
            Ed_Decimal_Data.Maximum = new decimal(new int[] {
                                        0,
                                        0,
                                        0,
                                        0});
            Ed_Decimal_Data.MinMaxEnabled = false;
            Ed_Decimal_Data.Name = "Ed_Decimal_Data";
            Ed_Decimal_Data.Size = new System.Drawing.Size(300, 22);
            Ed_Decimal_Data.Symbol = "";
            Ed_Decimal_Data.TabIndex = 139;
            Ed_Decimal_Data.Text = "0,00 ";
            Ed_Decimal_Data.Value = new decimal(new int[] {
                                        0,
                                        0,
                                        0,
                                        131072});
            Ed_Decimal_Data.TextChanged += new System.EventHandler(Cb_Data_TextChanged);
	        //
            //MultiQuerySelectionCtrl
            //
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.SystemColors.Control;
            Controls.Add(Btn_DeleteAll);
            Controls.Add(Btn_Delete);
            Controls.Add(Btn_Mod);
            Controls.Add(Cb_Condition);
            Controls.Add(Lab_Datas);
            Controls.Add(Cb_Operators);
            Controls.Add(Btn_Add);
            Controls.Add(Lab_Fields);
            Controls.Add(Cb_Fields);
            Controls.Add(Lb_Query);
            Controls.Add(Ed_Integer_Data);
            Controls.Add(DateTime_Data);
            Controls.Add(Ed_Decimal_Data);
            Controls.Add(Cb_String_Data);
            Name = "MultiQuerySelectionCtrl";
            Size = new System.Drawing.Size(753, 180);
            Load += new System.EventHandler(Ctrl_Load);
	        Resize += new System.EventHandler(Ctrl_Resize);
            ((System.ComponentModel.ISupportInitialize)Ed_Integer_Data).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        internal ComboBox Cb_Condition;
        internal ComboBox Cb_Fields;
        internal Label Lab_Fields;
        internal ComboBox Cb_String_Data;
        /// <summary>
        /// Only one of the value editors is visible at a time, and GetData and SetData choose among
        /// them by DataType.
        /// </summary>
        internal NumericUpDown Ed_Integer_Data;
        internal DateTimePicker DateTime_Data;
        internal ComboBox Cb_Operators;
        internal ListBox Lb_Query;
        internal NumericTextBox Ed_Decimal_Data;
        internal Button Btn_DeleteAll;
        internal Button Btn_Delete;
        internal Button Btn_Mod;
        internal Button Btn_Add;
        internal Label Lab_Datas;

    }
}
