/*
 * A WinForms user control for picking an agenda event category, shown either as an owner-drawn
 * colored combo box or, in read-only mode, as a read-only text box with a small colored label over
 * it. On Load, RefreshComboBoxList fills the combo from the SQLite AGENDACATEGORIESLIST rows of
 * the current AppData.Id_File, after a leading "Aucune" entry with Id -1. Value maps a category Id
 * to and from the combo selection, and setting it also refreshes the read-only display. Any combo
 * selection change is re-raised as ValueChanged. Because RefreshComboBoxList clears the items, a
 * Value set before a refresh is lost.
 */
using GfxLib;
using System;
using System.Windows.Forms;
using System.Drawing;
using AppLib;
using DataBaseLib;

using System.Data.SQLite;

namespace BradaTra.Components
{
    public partial class AgendaEventCateroryCtrl : UserControl
    {
        #region "Constructeur"
        public AgendaEventCateroryCtrl()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.TabStop = true;
            InitializeComponent();
        }
        #endregion

        #region "Evenements"
        /// <summary>
        /// Raised from the combo's SelectedValueChanged, so it also fires when the selection is
        /// changed in code through Value, not only by the user.
        /// </summary>
        public event ValueChangedHandler ValueChanged;
        public delegate void ValueChangedHandler(object sender, EventArgs e);
        protected virtual void OnValueChanged(EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }
        #endregion

        #region "Proprietes"
        bool _ReadOnly = false;
        public bool ReadOnly
        {
            get
            {
                return _ReadOnly;
            }

            set
            {
                // The flag is taken before _ReadOnly is overwritten so that ReadOnlyChanged fires
                // only on a real change, while the visibility below is reapplied on every set.
                bool RazEvent = false;
                if (_ReadOnly != value)
                {
                    RazEvent = true;
                }
                _ReadOnly = value;
                if (value)
                {
                    ComboBox.Visible = false;
                    Ed_ReadOnlyValue.Visible = true;
                    Lab_ColorReadOnly.Visible = true;
                    // Runs after the label is made visible because it may hide it again when the
                    // selected item has a white background.
                    SetReadOnlyCtrl();
                }
                else
                {
                    ComboBox.Visible = true;
                    Ed_ReadOnlyValue.Visible = false;
                    Lab_ColorReadOnly.Visible = false;
                }
                if (RazEvent)
                {
                    OnReadOnlyChanged(new EventArgs());
                }
            }
        }
        public event ReadOnlyChangedHandler ReadOnlyChanged;
        public delegate void ReadOnlyChangedHandler(object sender, EventArgs e);
        protected virtual void OnReadOnlyChanged(EventArgs e)
        {
            ReadOnlyChanged?.Invoke(this, e);
        }

        string _Title = "";
        public string Title
        {
            get
            {
                return _Title;
            }

            set
            {
                _Title = value;
                Lab_Title.Text = value;
            }
        }
        bool _HideTitle = false;
        public bool HideTitle
        {
            get
            {
                return _HideTitle;
            }

            set
            {
                _HideTitle = value;
                Lab_Title.Visible = (!value);
            }
        }
        /// <summary>
        /// Applies to the combo and the read-only text box only; the title label keeps its designer
        /// font.
        /// </summary>
        Font _DateFont = new Font("Arial", 8.25f);
        public Font DateFont
        {
            get
            {
                return _DateFont;
            }

            set
            {
                _DateFont = value;
                ComboBox.Font = value;
                Ed_ReadOnlyValue.Font = value;
            }
        }

        public int Value
        {
            get
            {
                return GetValue();
            }

            set
            {
                SetValue(value);
                // Runs even when the control is not read-only, so the hidden text box already
                // holds the current text when ReadOnly is later turned on.
                SetReadOnlyCtrl();
            }
        }
        #endregion

        #region "Form Load"
        private void Ctrl_Load(object sender, EventArgs e)
        {
            // Height is reset to 15 before scaling so that repeated loads do not scale an already
            // scaled value. The control height covers only the title and the combo: with the title
            // shown, 15 + 21 gives 36.
            Lab_Title.Height = 15;
            Lab_Title.BackColor = BackColor;
            Lab_Title.Height = GfxLib.Screen.Scale.Factor.ToInt(Lab_Title.Height);

            Height = (HideTitle ? 0 : Lab_Title.Height) + ComboBox.Height;

            RefreshComboBoxList();
        }
        #endregion

        #region "Methodes"
        /// <summary>
        /// Ids not present in the list leave the current selection unchanged.
        /// </summary>
        private void SetValue(int aId)
        {
            int Index = ComboBox.IndexOfId(aId);

            if (Index > -1)
            {
                ComboBox.SelectedIndex = Index;
            }
        }
        /// <summary>
        /// Returns -1 both with no selection and for the "Aucune" entry, so callers cannot tell
        /// these apart.
        /// </summary>
        private int GetValue()
        {
            int Result = -1;
            if (ComboBox.SelectedIndex > -1)
            {
                Result = ComboBox.SelectedItemObject().Id;
            }
            return Result;
        }
        public void RefreshComboBoxList()
        {
            // Does nothing in the designer or when the database is closed, leaving whatever items
            // are already there.
            if (!DesignMode)
            {
                if (DataBaseLib.DB.Connection.DBIsOpen())
                {
                    ComboBox.Items.Clear();
                    // Black on white, so SetReadOnlyCtrl shows no color label for this entry.
                    ComboBox.Add(-1, "Aucune", Color.Black, Color.White);

                    // Affichage des catégories
                    SQLiteCommand R = new SQLiteCommand(DataBaseLib.DB.Connection.DBConnection);
                    R.CommandText = "SELECT [AGENDACATEGORIESLIST].[Id], [AGENDACATEGORIESLIST].[Title], [AGENDACATEGORIESLIST].[TextColor], [AGENDACATEGORIESLIST].[BackgroundColor] FROM [AGENDACATEGORIESLIST] WHERE [AGENDACATEGORIESLIST].[Id_File]=@Id_File";
                    R.Parameters.AddWithValue("@Id_File", AppData.Id_File);
                    SQLiteDataReader DataR = R.ExecuteReader();
                    if (DataR.HasRows)
                    {
                        while (DataR.Read())
                        {
                            // Rows with a null Id are skipped; both colors are parsed from ARGB
                            // strings stored in the table.
                            if (DataR["Id"] != System.DBNull.Value)
                            {
                                ComboBox.Add(Convert.ToInt32(DataR["Id"]), DataR["Title"].ToString(), Colors.ARGBStringToColor(DataR["TextColor"].ToString()), Colors.ARGBStringToColor(DataR["BackgroundColor"].ToString()));
                            }
                        }
                    }
                    // The reader is closed before its command is disposed.
                    DataR.Close();
                    R.Dispose();
                }
            }
        }
        #endregion

        #region "Evenements des controles"
        private void ComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            OnValueChanged(e);
        }

        #endregion

        /// <summary>
        /// Copies the selected item's text into the read-only box. For a non-white background,
        /// eight leading spaces leave room for the 18-pixel label placed at x = 4, which takes the
        /// item's colors and is shown only while read-only. With no selection, the previous text
        /// and label state stay as they were.
        /// </summary>
        private void SetReadOnlyCtrl()
        {
            if (ComboBox.SelectedIndex > -1)
            {
                Ed_ReadOnlyValue.Text = ComboBox.SelectedItemObject().Text;
                if (ComboBox.SelectedItemObject().BackgroundColor != Color.White)
                {
                    Ed_ReadOnlyValue.Text = "        " + Ed_ReadOnlyValue.Text;
                    Lab_ColorReadOnly.ForeColor = ComboBox.SelectedItemObject().TextColor;
                    Lab_ColorReadOnly.BackColor = ComboBox.SelectedItemObject().BackgroundColor;
                    Lab_ColorReadOnly.Visible = _ReadOnly;
                }
                else
                {
                    Lab_ColorReadOnly.Visible = false;
                }
            }
        }
    }
}
