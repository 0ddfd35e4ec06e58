/*
 * A modal dialog that shows Title and Message with up to four radio-button choices taken from
 * ChoiceStringList. On Ok it stores the picked choice as a 1-based number in SelectedChoice.
 * Enter_Load fills and reveals one radio button per string and grows the form height to fit.
 * Cancel leaves SelectedChoice at -1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static GfxLib.Screen.Scale;

namespace CommonForm
{
    public class MultiChoiceMsg : Form
    {
        private System.ComponentModel.IContainer components;
        private ToolTip ToolTips;
        private ContextMenuStrip MenuStrip_Grid_Estimate;
        private ToolStripMenuItem MenuStrip_Grid_Estimate_Edit;
        private ToolStripMenuItem MenuStrip_Grid_Estimate_BookDocumentLifeCycle;
        private Panel Pan_Bottom;
        private Button Btn_Ok;
        private Panel Pan_Cancel;
        private Panel Pan_Yes;
        private Button Btn_Cancel;
        private Label Label_Message;
        private RadioButton RadioButton_1;
        private RadioButton RadioButton_2;
        private RadioButton RadioButton_3;
        private RadioButton RadioButton_4;
        private Panel panel1;

        public string Title = string.Empty;
        public string Message = string.Empty;
        /// <summary>
        /// Only four radio buttons exist, so the list can hold at most four strings; a fifth would
        /// look up RadioButton_5, which has no control.
        /// </summary>
        public string[] ChoiceStringList = new string[] {};
        /// <summary>
        /// Stays -1 unless Ok is clicked. Ok then sets a value from 1 to 4, because RadioButton_1
        /// starts checked.
        /// </summary>
        public int SelectedChoice = -1;

        public MultiChoiceMsg()
        {
            InitializeComponent();
            
            // Runs after InitializeComponent, so the controls and components it receives already
            // exist.
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, this.components);
        }

        private void Enter_Load(object sender, EventArgs e)
        {
            this.Text = Title;
            this.Label_Message.Text = Message;

            // The designed height leaves room for all four rows. Here 80 is removed, then 20 is
            // added back for each choice, so three choices give a net change of -20; both amounts
            // pass through Factor.ToInt.
            this.Height -= Factor.ToInt(80);
            
            int n = 1;
            // n follows the names RadioButton_1 to RadioButton_4. Find is told to search nested
            // controls because the buttons sit inside panel1.
            foreach(string choice in ChoiceStringList)
            {
                ((RadioButton)this.Controls.Find("RadioButton_" + n.ToString(), true)[0]).Visible = true;
                ((RadioButton)this.Controls.Find("RadioButton_" + n.ToString(), true)[0]).Text = choice;
                n++;

                this.Height += Factor.ToInt(20);
            }

                       
        }
         
        private void Btn_Ok_Click(object sender, EventArgs e)
        {

            // Radio buttons that share panel1 are mutually exclusive, so the first checked one
            // found is the only checked one.
            if (RadioButton_1.Checked) SelectedChoice = 1;
            else if ((RadioButton_2.Checked)) SelectedChoice = 2;
            else if ((RadioButton_3.Checked)) SelectedChoice = 3;
            else if ((RadioButton_4.Checked)) SelectedChoice = 4;

            this.DialogResult = DialogResult.OK;
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiChoiceMsg));
            this.ToolTips = new ToolTip(this.components);
            this.MenuStrip_Grid_Estimate = new ContextMenuStrip(this.components);
            this.MenuStrip_Grid_Estimate_Edit = new ToolStripMenuItem();
            this.MenuStrip_Grid_Estimate_BookDocumentLifeCycle = new ToolStripMenuItem();
            this.Pan_Bottom = new Panel();
            this.Pan_Yes = new Panel();
            this.Btn_Ok = new Button();
            this.Pan_Cancel = new Panel();
            this.Btn_Cancel = new Button();
            this.Label_Message = new Label();
            this.RadioButton_1 = new RadioButton();
            this.RadioButton_2 = new RadioButton();
            this.RadioButton_3 = new RadioButton();
            this.RadioButton_4 = new RadioButton();
            this.panel1 = new Panel();
            this.MenuStrip_Grid_Estimate.SuspendLayout();
            this.Pan_Bottom.SuspendLayout();
            this.Pan_Yes.SuspendLayout();
            this.Pan_Cancel.SuspendLayout();
            this.panel1.SuspendLayout();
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
            this.Pan_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this.Pan_Bottom.Controls.Add(this.Pan_Yes);
            this.Pan_Bottom.Controls.Add(this.Pan_Cancel);
            this.Pan_Bottom.Dock = DockStyle.Bottom;
            this.Pan_Bottom.Location = new System.Drawing.Point(0, 174);
            this.Pan_Bottom.Name = "Pan_Bottom";
            this.Pan_Bottom.Size = new System.Drawing.Size(372, 42);
            this.Pan_Bottom.TabIndex = 19;
            // 
            // Pan_Yes
            // 
            this.Pan_Yes.Controls.Add(this.Btn_Ok);
            this.Pan_Yes.Dock = DockStyle.Right;
            this.Pan_Yes.Location = new System.Drawing.Point(162, 0);
            this.Pan_Yes.Name = "Pan_Yes";
            this.Pan_Yes.Size = new System.Drawing.Size(105, 42);
            this.Pan_Yes.TabIndex = 5;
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
            // Pan_Cancel
            // 
            this.Pan_Cancel.Controls.Add(this.Btn_Cancel);
            this.Pan_Cancel.Dock = DockStyle.Right;
            this.Pan_Cancel.Location = new System.Drawing.Point(267, 0);
            this.Pan_Cancel.Name = "Pan_Cancel";
            this.Pan_Cancel.Size = new System.Drawing.Size(105, 42);
            this.Pan_Cancel.TabIndex = 3;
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
            // Label_Message
            // 
            this.Label_Message.Dock = DockStyle.Fill;
            this.Label_Message.Location = new System.Drawing.Point(20, 20);
            this.Label_Message.Name = "Label_Message";
            this.Label_Message.Size = new System.Drawing.Size(332, 134);
            this.Label_Message.TabIndex = 20;
            this.Label_Message.Text = "kjnff dfggn dkfjgnk dfkgk dfkgnj dkfnfng kdffnfgn bkdfnggnk djfgn dfjnbkdfnfnggkb dnfkbn bn dkfjnb kdfjfnbk n fnkdjnkfjn kfjfnkdjfnfk nkf nkfn kn kjn fnk jndfkjn bkdfjn kdffn kdfn kbj";
            // 
            // RadioButton_1
            // 
            this.RadioButton_1.AutoSize = true;
            this.RadioButton_1.Checked = true;
            this.RadioButton_1.Location = new System.Drawing.Point(53, 80);
            this.RadioButton_1.Name = "RadioButton_1";
            this.RadioButton_1.Size = new System.Drawing.Size(85, 17);
            this.RadioButton_1.TabIndex = 21;
            this.RadioButton_1.TabStop = true;
            this.RadioButton_1.Text = "radioButton1";
            this.RadioButton_1.UseVisualStyleBackColor = true;
            this.RadioButton_1.Visible = false;
            // 
            // RadioButton_2
            // 
            this.RadioButton_2.AutoSize = true;
            this.RadioButton_2.Location = new System.Drawing.Point(53, 100);
            this.RadioButton_2.Name = "RadioButton_2";
            this.RadioButton_2.Size = new System.Drawing.Size(85, 17);
            this.RadioButton_2.TabIndex = 22;
            this.RadioButton_2.TabStop = true;
            this.RadioButton_2.Text = "radioButton2";
            this.RadioButton_2.UseVisualStyleBackColor = true;
            this.RadioButton_2.Visible = false;
            // 
            // RadioButton_3
            // 
            this.RadioButton_3.AutoSize = true;
            this.RadioButton_3.Location = new System.Drawing.Point(53, 120);
            this.RadioButton_3.Name = "RadioButton_3";
            this.RadioButton_3.Size = new System.Drawing.Size(85, 17);
            this.RadioButton_3.TabIndex = 23;
            this.RadioButton_3.TabStop = true;
            this.RadioButton_3.Text = "radioButton3";
            this.RadioButton_3.UseVisualStyleBackColor = true;
            this.RadioButton_3.Visible = false;
            // 
            // RadioButton_4
            // 
            this.RadioButton_4.AutoSize = true;
            this.RadioButton_4.Location = new System.Drawing.Point(53, 140);
            this.RadioButton_4.Name = "RadioButton_4";
            this.RadioButton_4.Size = new System.Drawing.Size(85, 17);
            this.RadioButton_4.TabIndex = 24;
            this.RadioButton_4.TabStop = true;
            this.RadioButton_4.Text = "radioButton4";
            this.RadioButton_4.UseVisualStyleBackColor = true;
            this.RadioButton_4.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.RadioButton_4);
            this.panel1.Controls.Add(this.RadioButton_3);
            this.panel1.Controls.Add(this.RadioButton_2);
            this.panel1.Controls.Add(this.RadioButton_1);
            this.panel1.Controls.Add(this.Label_Message);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(20);
            this.panel1.Size = new System.Drawing.Size(372, 174);
            this.panel1.TabIndex = 21;
            // 
            // MultiChoiceMsg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(372, 216);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Pan_Bottom);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MultiChoiceMsg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Avertissement";
            this.Load += new EventHandler(this.Enter_Load);
            this.MenuStrip_Grid_Estimate.ResumeLayout(false);
            this.Pan_Bottom.ResumeLayout(false);
            this.Pan_Yes.ResumeLayout(false);
            this.Pan_Cancel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
