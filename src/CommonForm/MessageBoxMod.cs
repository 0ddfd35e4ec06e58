/*
 * A custom message dialog. The caller sets buttonsMsg, iconMsg, hideRegistryKeyName and the
 * Lab_Text text before showing it. Enter_Load then picks the icon image and reveals the matching
 * button panels, and each button click sets DialogResult, which ends the modal dialog. When a
 * registry value name is given, a check box is shown and its state is written to the registry as
 * the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AppLib;
using static GfxLib.Screen.Scale;
using RegistryLib;

namespace CommonForm
{
    public class MessageBoxMod : Form
    {
        private System.ComponentModel.IContainer components;
        private ToolTip ToolTips;
        private ContextMenuStrip MenuStrip_Grid_Estimate;
        private ToolStripMenuItem MenuStrip_Grid_Estimate_Edit;
        private ToolStripMenuItem MenuStrip_Grid_Estimate_BookDocumentLifeCycle;
        private Panel Pan_Bottom;
        private CheckBox CheckBox_Hide;
        private Button Btn_Yes;
        private Button Btn_No;
        private Panel panel1;
        internal Label Lab_Text;
        private Button Btn_Ok;
        internal Panel Pan_Yes;
        internal Panel Pan_No;
        internal Panel Pan_Ok;
        private PictureBox IconCtrl;
        internal Panel Pan_Cancel;
        private Button Btn_Cancel;

        /// <summary>
        /// When this is empty the check box stays hidden and nothing is written; otherwise it is
        /// the value name stored under the message-hide key.
        /// </summary>
        public string hideRegistryKeyName = "";

        /// <summary>
        /// Left unset, it holds the enum's zero value, MessageBoxButtons.OK, so only the Ok panel
        /// is shown.
        /// </summary>
        public System.Windows.Forms.MessageBoxButtons buttonsMsg;
        public System.Windows.Forms.MessageBoxIcon iconMsg = MessageBoxIcon.Information;

        public MessageBoxMod()
        {
            InitializeComponent();
        }

        private void Enter_Load(object sender, EventArgs e)
        {           
            if (hideRegistryKeyName != string.Empty)
            {
                CheckBox_Hide.Visible = true;
            }

            // Several MessageBoxIcon names share one value (Error, Hand and Stop; Information and
            // Asterisk; Exclamation and Warning), so more than one of these tests can match and
            // the last matching line decides the image. For Stop, all three tests fire and the
            // Error bitmap is kept.
            if (iconMsg == MessageBoxIcon.Asterisk) IconCtrl.Image = System.Drawing.SystemIcons.Asterisk.ToBitmap();
            if (iconMsg == MessageBoxIcon.Error) IconCtrl.Image = System.Drawing.SystemIcons.Error.ToBitmap();
            if (iconMsg == MessageBoxIcon.Exclamation) IconCtrl.Image = System.Drawing.SystemIcons.Exclamation.ToBitmap();
            if (iconMsg == MessageBoxIcon.Hand) IconCtrl.Image = System.Drawing.SystemIcons.Hand.ToBitmap();
            if (iconMsg == MessageBoxIcon.Information) IconCtrl.Image = System.Drawing.SystemIcons.Information.ToBitmap();
            if (iconMsg == MessageBoxIcon.Question) IconCtrl.Image = System.Drawing.SystemIcons.Question.ToBitmap();
            if (iconMsg == MessageBoxIcon.Stop) IconCtrl.Image = System.Drawing.SystemIcons.Error.ToBitmap();
            if (iconMsg == MessageBoxIcon.Warning) IconCtrl.Image = System.Drawing.SystemIcons.Warning.ToBitmap();

            // Only OK, YesNo and OKCancel are handled here; any other value leaves every button
            // panel hidden, since the designer creates them all invisible.
            if (buttonsMsg == MessageBoxButtons.OK) Pan_Ok.Visible = true; 
            if (buttonsMsg == MessageBoxButtons.YesNo)
            {
                Pan_Yes.Visible = true;
                Pan_No.Visible = true;
            }
            if (buttonsMsg == MessageBoxButtons.OKCancel) {
                Pan_Ok.Visible = true;
                Pan_Cancel.Visible = true;
            }
 

        }

        private void MessageBoxMod_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (hideRegistryKeyName != string.Empty)
            {
                // Stores the check box state as a boolean under the application key plus
                // \Config\message\hide, with hideRegistryKeyName as the value name. It runs on
                // every close, whichever button was used.
                RegistryLib.Value.Write(AppData.SoftwareRegKey + @"\Config\message\hide", hideRegistryKeyName, CheckBox_Hide.Checked);
            }
        }

        private void Btn_Yes_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, and ShowDialog returns this value to
            // the caller.
            this.DialogResult = DialogResult.Yes;
        }

        private void Btn_No_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The button panels dock to the right of Pan_Bottom and start hidden,
        /// and the Load and FormClosing handlers are wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageBoxMod));
            this.ToolTips = new ToolTip(this.components);
            this.MenuStrip_Grid_Estimate = new ContextMenuStrip(this.components);
            this.MenuStrip_Grid_Estimate_Edit = new ToolStripMenuItem();
            this.MenuStrip_Grid_Estimate_BookDocumentLifeCycle = new ToolStripMenuItem();
            this.Pan_Bottom = new Panel();
            this.Pan_Ok = new Panel();
            this.Btn_Ok = new Button();
            this.Pan_Yes = new Panel();
            this.Btn_Yes = new Button();
            this.Pan_No = new Panel();
            this.Btn_No = new Button();
            this.CheckBox_Hide = new CheckBox();
            this.Lab_Text = new Label();
            this.panel1 = new Panel();
            this.IconCtrl = new PictureBox();
            this.Pan_Cancel = new Panel();
            this.Btn_Cancel = new Button();
            this.MenuStrip_Grid_Estimate.SuspendLayout();
            this.Pan_Bottom.SuspendLayout();
            this.Pan_Ok.SuspendLayout();
            this.Pan_Yes.SuspendLayout();
            this.Pan_No.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IconCtrl)).BeginInit();
            this.Pan_Cancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolTips
            // 
            this.ToolTips.IsBalloon = true;
            this.ToolTips.ToolTipIcon = ToolTipIcon.Info;
            this.ToolTips.ToolTipTitle = "Info";
            // 
            // MenuStrip_Grid_Estimate
            // 
            this.MenuStrip_Grid_Estimate.Items.AddRange(new ToolStripItem[] {
            this.MenuStrip_Grid_Estimate_Edit,
            this.MenuStrip_Grid_Estimate_BookDocumentLifeCycle});
            this.MenuStrip_Grid_Estimate.Name = "ContextMenu_Img";
            this.MenuStrip_Grid_Estimate.Size = new System.Drawing.Size(216, 48);
            // 
            // MenuStrip_Grid_Estimate_Edit
            // 
            this.MenuStrip_Grid_Estimate_Edit.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Grid_Estimate_Edit.Image")));
            this.MenuStrip_Grid_Estimate_Edit.Name = "MenuStrip_Grid_Estimate_Edit";
            this.MenuStrip_Grid_Estimate_Edit.Size = new System.Drawing.Size(215, 22);
            this.MenuStrip_Grid_Estimate_Edit.Text = "&Editer ou visualiser la pièce";
            // 
            // MenuStrip_Grid_Estimate_BookDocumentLifeCycle
            // 
            this.MenuStrip_Grid_Estimate_BookDocumentLifeCycle.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Grid_Estimate_BookDocumentLifeCycle.Image")));
            this.MenuStrip_Grid_Estimate_BookDocumentLifeCycle.Name = "MenuStrip_Grid_Estimate_BookDocumentLifeCycle";
            this.MenuStrip_Grid_Estimate_BookDocumentLifeCycle.Size = new System.Drawing.Size(215, 22);
            this.MenuStrip_Grid_Estimate_BookDocumentLifeCycle.Text = "&Cycle de vie de la pièce";
            // 
            // Pan_Bottom
            // 
            this.Pan_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Pan_Bottom.Controls.Add(this.Pan_Cancel);
            this.Pan_Bottom.Controls.Add(this.Pan_Ok);
            this.Pan_Bottom.Controls.Add(this.Pan_Yes);
            this.Pan_Bottom.Controls.Add(this.Pan_No);
            this.Pan_Bottom.Controls.Add(this.CheckBox_Hide);
            this.Pan_Bottom.Dock = DockStyle.Bottom;
            this.Pan_Bottom.Location = new System.Drawing.Point(0, 94);
            this.Pan_Bottom.Name = "Pan_Bottom";
            this.Pan_Bottom.Size = new System.Drawing.Size(899, 42);
            this.Pan_Bottom.TabIndex = 19;
            // 
            // Pan_Ok
            // 
            this.Pan_Ok.Controls.Add(this.Btn_Ok);
            this.Pan_Ok.Dock = DockStyle.Right;
            this.Pan_Ok.Location = new System.Drawing.Point(584, 0);
            this.Pan_Ok.Name = "Pan_Ok";
            this.Pan_Ok.Size = new System.Drawing.Size(105, 42);
            this.Pan_Ok.TabIndex = 8;
            this.Pan_Ok.Visible = false;
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Location = new System.Drawing.Point(0, 10);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(90, 23);
            this.Btn_Ok.TabIndex = 2;
            this.Btn_Ok.Text = "&Ok";
            this.Btn_Ok.UseVisualStyleBackColor = true;
            this.Btn_Ok.Click += new EventHandler(this.Btn_Ok_Click);
            // 
            // Pan_Yes
            // 
            this.Pan_Yes.Controls.Add(this.Btn_Yes);
            this.Pan_Yes.Dock = DockStyle.Right;
            this.Pan_Yes.Location = new System.Drawing.Point(689, 0);
            this.Pan_Yes.Name = "Pan_Yes";
            this.Pan_Yes.Size = new System.Drawing.Size(105, 42);
            this.Pan_Yes.TabIndex = 7;
            this.Pan_Yes.Visible = false;
            // 
            // Btn_Yes
            // 
            this.Btn_Yes.Location = new System.Drawing.Point(0, 10);
            this.Btn_Yes.Name = "Btn_Yes";
            this.Btn_Yes.Size = new System.Drawing.Size(90, 23);
            this.Btn_Yes.TabIndex = 2;
            this.Btn_Yes.Text = "&Oui";
            this.Btn_Yes.UseVisualStyleBackColor = true;
            this.Btn_Yes.Click += new EventHandler(this.Btn_Yes_Click);
            // 
            // Pan_No
            // 
            this.Pan_No.Controls.Add(this.Btn_No);
            this.Pan_No.Dock = DockStyle.Right;
            this.Pan_No.Location = new System.Drawing.Point(794, 0);
            this.Pan_No.Name = "Pan_No";
            this.Pan_No.Size = new System.Drawing.Size(105, 42);
            this.Pan_No.TabIndex = 6;
            this.Pan_No.Visible = false;
            // 
            // Btn_No
            // 
            this.Btn_No.Location = new System.Drawing.Point(0, 10);
            this.Btn_No.Name = "Btn_No";
            this.Btn_No.Size = new System.Drawing.Size(90, 23);
            this.Btn_No.TabIndex = 2;
            this.Btn_No.Text = "&Non";
            this.Btn_No.UseVisualStyleBackColor = true;
            this.Btn_No.Click += new EventHandler(this.Btn_No_Click);
            // 
            // CheckBox_Hide
            // 
            this.CheckBox_Hide.AutoSize = true;
            this.CheckBox_Hide.Location = new System.Drawing.Point(12, 13);
            this.CheckBox_Hide.Name = "CheckBox_Hide";
            this.CheckBox_Hide.Size = new System.Drawing.Size(163, 17);
            this.CheckBox_Hide.TabIndex = 0;
            this.CheckBox_Hide.Text = " Ne plus afficher ce message";
            this.CheckBox_Hide.UseVisualStyleBackColor = true;
            this.CheckBox_Hide.Visible = false;
            // 
            // Lab_Text
            // 
            this.Lab_Text.Dock = DockStyle.Fill;
            this.Lab_Text.Location = new System.Drawing.Point(70, 30);
            this.Lab_Text.Name = "Lab_Text";
            this.Lab_Text.Size = new System.Drawing.Size(799, 34);
            this.Lab_Text.TabIndex = 21;
            this.Lab_Text.Text = "label1";
            this.Lab_Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.IconCtrl);
            this.panel1.Controls.Add(this.Lab_Text);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(70, 30, 30, 30);
            this.panel1.Size = new System.Drawing.Size(899, 94);
            this.panel1.TabIndex = 22;
            // 
            // IconCtrl
            // 
            this.IconCtrl.Location = new System.Drawing.Point(30, 30);
            this.IconCtrl.Name = "IconCtrl";
            this.IconCtrl.Size = new System.Drawing.Size(32, 32);
            this.IconCtrl.TabIndex = 22;
            this.IconCtrl.TabStop = false;
            // 
            // Pan_Cancel
            // 
            this.Pan_Cancel.Controls.Add(this.Btn_Cancel);
            this.Pan_Cancel.Dock = DockStyle.Right;
            this.Pan_Cancel.Location = new System.Drawing.Point(479, 0);
            this.Pan_Cancel.Name = "Pan_Cancel";
            this.Pan_Cancel.Size = new System.Drawing.Size(105, 42);
            this.Pan_Cancel.TabIndex = 9;
            this.Pan_Cancel.Visible = false;
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Location = new System.Drawing.Point(0, 10);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(90, 23);
            this.Btn_Cancel.TabIndex = 2;
            this.Btn_Cancel.Text = "&Annuler";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.Click += new EventHandler(this.Btn_Cancel_Click);
            // 
            // MessageBoxMod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(899, 136);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Pan_Bottom);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageBoxMod";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Avertissement";
            this.FormClosing += new FormClosingEventHandler(this.MessageBoxMod_FormClosing);
            this.Load += new EventHandler(this.Enter_Load);
            this.MenuStrip_Grid_Estimate.ResumeLayout(false);
            this.Pan_Bottom.ResumeLayout(false);
            this.Pan_Bottom.PerformLayout();
            this.Pan_Ok.ResumeLayout(false);
            this.Pan_Yes.ResumeLayout(false);
            this.Pan_No.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IconCtrl)).EndInit();
            this.Pan_Cancel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
