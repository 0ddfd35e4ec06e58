/*
 * Wraps a text box with an optional caption above it and two image buttons docked to its right,
 * and raises its own events. Typing goes through Ed_Text_TextChanged, which updates the delete
 * button before raising TextChange. The load handler applies the caption's visibility and sets the
 * control's height. The select button only forwards its click; the delete button asks for
 * confirmation, clears the text and raises BtnDeleteClick. Both buttons start hidden in the
 * designer layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace MiscCtrl
{
    public partial class TextBox_Fax : UserControl
    {
        public delegate void TextChangedHandler(object sender, EventArgs e);
        public delegate void SelectButtonClickHandler(object sender, EventArgs e);
        public delegate void DeleteButtonClickHandler(object sender, EventArgs e);
        
        [
            EditorBrowsable(EditorBrowsableState.Always),
            Browsable(true),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
            Bindable(true)
        ]
        public override string Text
        {
            // The getter reads the inner text box each time, so it returns what the user typed and
            // not only the last value assigned.
            get { _Text = Ed_Text.Text; return _Text; }
            set 
            { _Text = value; Ed_Text.Text = _Text; }
        }
        private string _Text = "";

        public string Title
        {
            get { return _Title; }
            set
            { _Title = value; Lab_Title.Text = _Title; }
        }
        private string _Title = "Fax";

        public Boolean HideLabel
        {
            get { return _HideLabel; }
            set 
            { _HideLabel = value; Lab_Title.Visible = !value; }
        }
        /// <summary>
        /// Defaults to true, so the caption shown in the designer layout is hidden at load unless a
        /// host sets this to false.
        /// </summary>
        private bool _HideLabel = true;

        public TextBox_Fax()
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
            Lab_Title.Visible = !HideLabel;
            // The height is reset to 15 before scaling, so the scaling always starts from a fixed
            // base and not from the current size.
            Lab_Title.Height = 15;
            if (BackColor != Color.Transparent) Lab_Title.BackColor = BackColor;

            Lab_Title.Height = GfxLib.Screen.Scale.Factor.ToInt(Lab_Title.Height);
            // With the caption hidden, the control is exactly as tall as the text box. With it
            // shown, at a scale that leaves 15 unchanged, a 20-pixel text box gives 15 + 20 = 35.
            Height = (!HideLabel ? Lab_Title.Height : 0) + Ed_Text.Height;

            ControlsState();
        }

        /// <summary>
        /// Delete stays disabled while the box is empty, so the clear path runs only when there is
        /// text to remove.
        /// </summary>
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
            OnSelectButtonClick(e);
        }

        public event SelectButtonClickHandler BtnDeleteClick;
        protected virtual void OnDeleteButtonClick(EventArgs e)
        {
            if (BtnDeleteClick != null) BtnDeleteClick(this, e);
        }
        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Souhaitez-vous désélectionner cette  ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Clearing fires Ed_Text_TextChanged first, so TextChange is raised before
                // BtnDeleteClick.
                Text = "";
                OnDeleteButtonClick(e);
            }          
        }
    }
}
