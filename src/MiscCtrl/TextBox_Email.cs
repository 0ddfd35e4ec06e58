/*
 * Builds an email entry field from an optional title label above a text box, with a small image
 * button placed over the right end of the box. The button passes the typed address to
 * ProcessExe.Email and is enabled only while the text is non-empty. ControlsState keeps that rule
 * in step on Load and on every text change, and each text change also raises TextChange.
 * TextBox_Load sizes the label and the control's height through GfxLib.Screen.Scale.Factor, and
 * OnResize uses the same factor to move and resize the button whenever the control's size changes.
 * A confirm-and-clear handler clears the text and raises BtnDeleteClick.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CommonLib;

namespace MiscCtrl
{
    /// <summary>
    /// Designed at 367 by 35 with AutoScaleMode Dpi; the label docks to the top at 15 pixels high
    /// and the edit box fills the rest, while the button is undocked and placed by ControlsResize.
    /// </summary>
    public class TextBox_Email : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Represents the Container for the component
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Holds the real text; the Text property and ControlsState read this box.
        /// </summary>
        private TextBox Ed_Text;
        /// <summary>
        /// Shown only when HideLabel is false; its height feeds both the control's Height and the
        /// button's Y position.
        /// </summary>
        private Label Lab_Title;
        /// <summary>
        /// Sits on top of the edit box rather than beside it; it is added to Controls first, which
        /// puts it in front of the edit box.
        /// </summary>
        private ImageBtn Btn_Select;
        /// <summary>
        /// Created with the components container so it is disposed along with it.
        /// </summary>
        private ToolTip ToolTip_Std;

        /// <summary>
        /// Forwards to the inner edit box; the designer and binding attributes expose the override
        /// as a normal bindable property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always), Browsable(true)]
        [Bindable(true)]
        public override string Text
        {
            get
            {
                // Refreshing _Text on each read keeps the field equal to what the user typed,
                // since typing changes only Ed_Text.
                _Text = Ed_Text.Text;
                return (_Text);
            }
            set
            {
                _Text = value;
                // Assigning a different value makes the edit box raise TextChanged, which reruns
                // ControlsState and raises TextChange.
                Ed_Text.Text = _Text;
            }
        }
        private string _Text = "";
        
        public string Title
        {
            get
            {
                return (_Title);
            }
            set
            {
                // Updates the label immediately; the default matches the designer's label text.
                _Title = value;
                Lab_Title.Text = _Title;
            }
        }
        private string _Title = "Email";
        
        public bool HideLabel
        {
            get
            {
                return (_HideLabel);
            }
            set
            {
                _HideLabel = value;
                // Only visibility changes here; Height and the button's Y position are computed
                // from this flag in TextBox_Load and ControlsResize.
                Lab_Title.Visible = !value;
            }
        }
        /// <summary>
        /// Defaults to true, so the title stays hidden unless a caller turns it on.
        /// </summary>
        private bool _HideLabel = true;

        #region Constructeurs
        /// <summary>
        /// Contructeur par défaut
        /// </summary>
        public TextBox_Email()
        {
            // Required by the Windows Form Designer
            InitializeComponent();

            // Double buffering with all painting in WM_PAINT and user painting reduces flicker,
            // and ResizeRedraw repaints the whole control on every resize.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }
        #endregion
        #region Events

        private void TextBox_Load(object sender, System.EventArgs e)
        {
            Lab_Title.Visible = !HideLabel;
            // Resetting to the base 15 first means the scale factor is applied to that base value
            // rather than to whatever height the label already had.
            Lab_Title.Height = 15;
            // A transparent control leaves the label's own background in place; any other color is
            // copied so the label matches the control.
            if (BackColor != Color.Transparent)
                Lab_Title.BackColor = BackColor;
            Lab_Title.Height = GfxLib.Screen.Scale.Factor.ToInt(Lab_Title.Height);
            // The label height must already be scaled here. For example, with a scaled label
            // height of 15 and an edit box 20 high, Height = 15 + 20 = 35; with HideLabel true it
            // is just 20.
            Height = (HideLabel ? 0 : Lab_Title.Height) + Ed_Text.Height;
            // The initial empty text never raises TextChanged, so this call is what disables the
            // button when the control starts empty.
            ControlsState();
        }

        private void ControlsState()
        {
            // Only the exact empty string disables the button; whitespace-only text keeps it
            // enabled.
            if (Ed_Text.Text == string.Empty)
            {
                Btn_Select.Enabled = false;
                return;
            }
            Btn_Select.Enabled = true;
        }

        protected override void OnResize(EventArgs e)
        {
            // Runs on every size change, including the one caused by setting Height in
            // TextBox_Load.
            base.OnResize(e);
            ControlsResize();
        }

        private void ControlsResize()
        {
            // The 12 by 12 base size is scaled on each resize, so the designer's 14 by 14 size is
            // replaced.
            int W_BtnSelect = 12;
            int H_BtnSelect = 12;
            // Boutons
            int newX_BtnSelect = Ed_Text.Width - GfxLib.Screen.Scale.Factor.ToInt(15);
            // Centres the button vertically within the edit box below the label. With a label
            // height of 15, an edit height of 20 and a scaled button height of 12, Y = 15 + (20 -
            // 12) / 2 = 19; integer division drops any half pixel.
            int newY_BtnPlus = (HideLabel ? 0 : Lab_Title.Height) + (Ed_Text.Height - GfxLib.Screen.Scale.Factor.ToInt(H_BtnSelect)) / 2;
            // X places the button's left edge a scaled 15 pixels in from the edit box's right
            // edge; for example, with a width of 367 and an offset of 15, X = 352.
            Btn_Select.Location = new System.Drawing.Point(newX_BtnSelect, newY_BtnPlus);
            Btn_Select.Size = GfxLib.Screen.Scale.Factor.ToSize(new System.Drawing.Size(W_BtnSelect, H_BtnSelect));
        }
        #endregion
        #region Event Changement du texte
        //---------------------------------------------------------------------
        /// <summary>
        /// Delegué pour l'événement de changement du texte du control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void TextChangedHandler(object sender, System.EventArgs e);

        //---------------------------------------------------------------------
        /// <summary>
        /// L'événement de changement du texte du control
        /// </summary>
        public event TextBox_Email.TextChangedHandler TextChange;

        //---------------------------------------------------------------------
        /// <summary>
        /// Génère l'événement TextChange
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnTextChange(System.EventArgs e)
        {
            // Raise the event by using the () operator.
            if (TextChange != null)
                TextChange(this, e);
        }

        private void Ed_Text_TextChanged(object sender, System.EventArgs e)
        {
            // Button state is updated before TextChange is raised, so handlers already see the
            // button matching the text.
            ControlsState();
            OnTextChange(e);
        }
        #endregion
        #region Event Clic du bouton de sélection
        //---------------------------------------------------------------------
        /// <summary>
        /// Delegué pour l'événement de clic du bouton de sélection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void SelectButtonClickHandler(object sender, System.EventArgs e);

        //---------------------------------------------------------------------
        /// <summary>
        /// L'événement de clic du bouton de sélection
        /// </summary>
        public event TextBox_Email.SelectButtonClickHandler BtnSelectClick;

        //---------------------------------------------------------------------
        /// <summary>
        /// Génère l'événement BtnSelectClick
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnSelectButtonClick(System.EventArgs e)
        {
            // Raise the event by using the () operator.
            if (BtnSelectClick != null)
                BtnSelectClick(this, e);
        }

        private void Btn_Select_Click(object sender, System.EventArgs e)
        {
            // ControlsState keeps this button disabled while the text is empty; BtnSelectClick is
            // raised after ProcessExe.Email returns.
            ProcessExe.Email(Ed_Text.Text);

            OnSelectButtonClick(e);
        }
        #endregion
        #region Event Clic du bouton de suppression
        //---------------------------------------------------------------------
        /// <summary>
        /// Delegué pour l'événement de clic du bouton de suppression
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void DeleteButtonClickHandler(object sender, System.EventArgs e);

        //---------------------------------------------------------------------
        /// <summary>
        /// L'événement de clic du bouton de suppression
        /// </summary>
        public event TextBox_Email.SelectButtonClickHandler BtnDeleteClick;

        //---------------------------------------------------------------------
        /// <summary>
        /// Génère l'événement BtnDeleteClick
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnDeleteButtonClick(System.EventArgs e)
        {
            // Raise the event by using the () operator.
            if (BtnDeleteClick != null)
                BtnDeleteClick(this, e);
        }

        private void Btn_Delete_Click(object sender, System.EventArgs e)
        {
            // Answering No leaves the text unchanged and raises no event.
            if (MessageBox.Show("Souhaitez-vous désélectionner cette adresse email?", "Confirmation", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Clearing through Text fires TextChange and disables the select button before
                // BtnDeleteClick is raised.
                Text = "";
                OnDeleteButtonClick(e);
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds ToolTip_Std, so the tooltip is released here; child controls are
            // disposed by the base call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextBox_Email));
            this.Ed_Text = new System.Windows.Forms.TextBox();
            this.Lab_Title = new System.Windows.Forms.Label();
            this.Btn_Select = new ImageBtn();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // Ed_Text
            // 
            this.Ed_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ed_Text.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Text.Location = new System.Drawing.Point(0, 15);
            this.Ed_Text.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Text.Name = "Ed_Text";
            this.Ed_Text.Size = new System.Drawing.Size(367, 20);
            this.Ed_Text.TabIndex = 89;
            this.Ed_Text.TextChanged += new System.EventHandler(this.Ed_Text_TextChanged);
            // 
            // Lab_Title
            // 
            this.Lab_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_Title.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_Title.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Title.Location = new System.Drawing.Point(0, 0);
            this.Lab_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Title.Name = "Lab_Title";
            this.Lab_Title.Size = new System.Drawing.Size(367, 15);
            this.Lab_Title.TabIndex = 124;
            this.Lab_Title.Text = "Email";
            this.Lab_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Btn_Select
            // 
            this.Btn_Select.BackColor = System.Drawing.Color.White;
            this.Btn_Select.BlinkImage = null;
            this.Btn_Select.Checked = false;
            this.Btn_Select.CheckedImage = null;
            this.Btn_Select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Select.DisableImageAlpha = ((short)(-100));
            this.Btn_Select.EnabledLeaveTimer = true;
            this.Btn_Select.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Select.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Select.Image")));
            this.Btn_Select.ImageAlpha = ((short)(-100));
            this.Btn_Select.ImageBlink = false;
            this.Btn_Select.ImageBlinkInterval = 700;
            this.Btn_Select.ImageGrey = false;
            this.Btn_Select.ImageGreyAlpha = ((short)(-80));
            this.Btn_Select.ImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Select.ImageShadowAlpha = ((short)(0));
            this.Btn_Select.ImageShadowWidth = ((short)(0));
            this.Btn_Select.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Select.Location = new System.Drawing.Point(281, 18);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.OverImage = null;
            this.Btn_Select.OverImageAlpha = ((short)(0));
            this.Btn_Select.OverImageGrey = false;
            this.Btn_Select.OverImageGreyAlpha = ((short)(-80));
            this.Btn_Select.OverImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Select.OverImageShadowAlpha = ((short)(0));
            this.Btn_Select.OverImageShadowWidth = ((short)(0));
            this.Btn_Select.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Select.PressImage = null;
            this.Btn_Select.PressImageAlpha = ((short)(0));
            this.Btn_Select.PressImageGrey = false;
            this.Btn_Select.PressImageGreyAlpha = ((short)(-80));
            this.Btn_Select.PressImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Select.PressImageShadowAlpha = ((short)(0));
            this.Btn_Select.PressImageShadowWidth = ((short)(0));
            this.Btn_Select.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Select.SecondImage = null;
            this.Btn_Select.SecondImageBlink = false;
            this.Btn_Select.SecondImageBlinkInterval = 700;
            this.Btn_Select.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Select.SecondImageVisible = true;
            this.Btn_Select.Size = new System.Drawing.Size(14, 14);
            this.Btn_Select.StretchImage = true;
            this.Btn_Select.TabIndex = 208;
            this.Btn_Select.TabStop = false;
            this.Btn_Select.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Select.TextBlink = false;
            this.Btn_Select.TextBlinkInterval = 700;
            this.Btn_Select.TextColor = System.Drawing.Color.Black;
            this.Btn_Select.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Select.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Select.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Select.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Select.TextShadowDepth = ((short)(1));
            this.Btn_Select.TextShape = true;
            this.Btn_Select.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Select.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Select.TextShapeShadowDepth = ((short)(1));
            this.Btn_Select.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Select, "Cliquez-ici pour \r\nenvoyer un email");
            this.Btn_Select.Click += new System.EventHandler(this.Btn_Select_Click);
            // 
            // TextBox_Email
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Btn_Select);
            this.Controls.Add(this.Ed_Text);
            this.Controls.Add(this.Lab_Title);
            this.Name = "TextBox_Email";
            this.Size = new System.Drawing.Size(367, 35);
            this.Load += new System.EventHandler(this.TextBox_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
