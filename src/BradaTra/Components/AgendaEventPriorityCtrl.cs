/*
 * A WinForms user control for picking an agenda event priority, with the same title, combo box and
 * read-only panel layout as the category control. Instead of reading the database, Load adds a
 * fixed set of Priority.Item values with titles and background colors from Priority. Value reads
 * and writes a Priority.Item through the combo item Ids, and setting it refreshes the read-only
 * text. Combo selection changes are re-raised as ValueChanged, and ReadOnly swaps the combo for
 * the read-only text box and raises ReadOnlyChanged only on an actual change.
 */
using GfxLib;
using System;
using System.Windows.Forms;
using System.Drawing;
using AppLib;
using DataBaseLib;

using System.Data.SQLite;

using static BradaTra.Agenda;

namespace BradaTra.Components
{
    public partial class AgendaEventPriorityCtrl : UserControl
    {
        #region "Constructeur"
        public AgendaEventPriorityCtrl()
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
                // only when the mode really changes.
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

        public Priority.Item Value
        {
            get
            {
                return GetValue();
            }

            set
            {
                SetValue(value);
                SetReadOnlyCtrl();
            }
        }
        #endregion

        #region "Form Load"
        private void Ctrl_Load(object sender, EventArgs e)
        {
            // Height is reset to 15 before scaling. With the title shown, the control height is 15
            // + 21 = 36 before scaling.
            Lab_Title.Height = 15;
            Lab_Title.BackColor = BackColor;
            Lab_Title.Height = GfxLib.Screen.Scale.Factor.ToInt(Lab_Title.Height);

            Height = (HideTitle ? 0 : Lab_Title.Height) + ComboBox.Height;

            // Adds six entries with Ids 0 through 5, each equal to the integer value of its
            // Priority.Item, which lets SetValue and GetValue convert between Id and enum.
            for (int i = 0; i <= 5; i++)
            {
                ComboBox.Add(i, Priority.GetTitle((Priority.Item)i), Color.Black, Priority.GetColor((Priority.Item)i));
            }
        }
        #endregion

        #region "Methodes"

        /// <summary>
        /// The enum is converted to its integer Id for lookup; a value outside the list leaves the
        /// selection unchanged.
        /// </summary>
        private void SetValue(Priority.Item aPriority)
        {
            int Index = ComboBox.IndexOfId(Convert.ToInt32(aPriority));

            if (Index > -1)
            {
                ComboBox.SelectedIndex = Index;
            }
        }
        private Priority.Item GetValue()
        {
            // None is returned when nothing is selected.
            Priority.Item Result = Priority.Item.None;
            if (ComboBox.SelectedIndex > -1)
            {
                Result = (Priority.Item)ComboBox.SelectedItemObject().Id;
            }
            return Result;
        }

        #endregion

        #region "Evenements des controles"
        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void ComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            OnValueChanged(e);
        }

        #endregion

        /// <summary>
        /// Only the label's background color is set here, not its text color. When the background
        /// is not white, the label's visibility is left as the ReadOnly setter last set it.
        /// </summary>
        private void SetReadOnlyCtrl()
        {
            if (ComboBox.SelectedIndex > -1)
            {
                Ed_ReadOnlyValue.Text = ComboBox.SelectedItemObject().Text;
                if (ComboBox.SelectedItemObject().BackgroundColor != Color.White)
                {
                    Ed_ReadOnlyValue.Text = "        " + Ed_ReadOnlyValue.Text;
                    Lab_ColorReadOnly.BackColor = ComboBox.SelectedItemObject().BackgroundColor;
                }
                else
                {
                    Lab_ColorReadOnly.Visible = false;
                }
            }
        }
    }
}
