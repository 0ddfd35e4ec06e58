/*
 * Pairs a text box with a select button that opens a location picker and a delete button that
 * clears the value after confirmation. Each text change, whether typed, picked or cleared, goes
 * through Ed_Text_TextChanged. That handler updates the delete button's enabled state and then
 * raises TextChange. There is no caption, and the control is not resized on load.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace MiscCtrl
{
    public partial class TextBox_Location : UserControl
    {
        public delegate void TextChangedHandler(object sender, EventArgs e);
        public delegate void SelectButtonClickHandler(object sender, EventArgs e);
        public delegate void DeleteButtonClickHandler(object sender, EventArgs e);
        
        public override string Text
        {
            // The getter reads the inner text box on each call, so it also returns typed input.
            get { _Text = Ed_Text.Text; return _Text; }
            set 
            { _Text = value; Ed_Text.Text = _Text; }
        }
        [
            EditorBrowsable(EditorBrowsableState.Always),
            Browsable(true),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
            Bindable(true)
        ]
        private string _Text = "";
        

        public TextBox_Location()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        private void TextBox_Load(object sender, EventArgs e)
        {
            // Runs at load, so a value set before the control is shown already decides whether
            // delete is enabled.
            ControlsState();
        }

        private void ControlsState()
        {
            if (Ed_Text.Text == string.Empty)
            {
                Btn_Delete.Enabled = false;
            }
            else
            {
                Btn_Delete.Enabled = true;
            }
        }

        public event TextChangedHandler TextChange;
        protected virtual void OnTextChange(EventArgs e)
        {
            if (TextChange != null) TextChange(this, e);
        }

        private void Ed_Text_TextChanged(object sender, EventArgs e)
        {
            ControlsState();     
            OnTextChange(e);
        }

        public event SelectButtonClickHandler BtnSelectClick;
        protected virtual void OnSelectButtonClick(EventArgs e)
        {
            if (BtnSelectClick != null) BtnSelectClick(this, e);
        }
        private void Btn_Select_Click(object sender, EventArgs e)
        {
            string CurVal;
            // The current text is passed in as the dialog's starting value and comes back through
            // the same ref variable.
            CurVal = Ed_Text.Text;
            if (CommonForm.LocationTreeMethode.ShowDialog(true, true, ref CurVal))
            {
                // The text is replaced only when the dialog returns true; assigning it fires
                // Ed_Text_TextChanged and so TextChange.
                Ed_Text.Text = CurVal;
            }
            // Raised whether or not a value was chosen, so handlers should read Text rather than
            // assume it changed.
            OnSelectButtonClick(e);
        }

        public event SelectButtonClickHandler BtnDeleteClick;
        protected virtual void OnDeleteButtonClick(EventArgs e)
        {
            if (BtnDeleteClick != null) BtnDeleteClick(this, e);
        }
        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Souhaitez-vous désélectionner cette localisation ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Clearing raises TextChange and disables the delete button before BtnDeleteClick
                // is raised.
                Text = "";
                OnDeleteButtonClick(e);
            }          
        }
    }
}
