namespace MiscCtrl
{
    partial class TitleComboBoxCtrl
    {
        private System.ComponentModel.IContainer components = null;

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
            this.ComboBox = new MiscCtrl.ModComboBox();
            this.Lab_Title = new System.Windows.Forms.Label();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // ComboBox
            // 
            this.ComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.ComboBox.Font = new System.Drawing.Font("Arial", 8.25F);
            this.ComboBox.Location = new System.Drawing.Point(0, 15);
            this.ComboBox.Name = "ComboBox";
            this.ComboBox.Size = new System.Drawing.Size(150, 21);
            this.ComboBox.TabIndex = 1;
            this.ComboBox.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            this.ComboBox.TextChanged += new System.EventHandler(this.ComboBox_TextChanged);
            // 
            // Lab_Title
            // 
            this.Lab_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_Title.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Lab_Title.Location = new System.Drawing.Point(0, 0);
            this.Lab_Title.Name = "Lab_Title";
            this.Lab_Title.Size = new System.Drawing.Size(150, 15);
            this.Lab_Title.TabIndex = 0;
            // 
            // TitleComboBoxCtrl
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ComboBox);
            this.Controls.Add(this.Lab_Title);
            this.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Name = "TitleComboBoxCtrl";
            this.Size = new System.Drawing.Size(150, 36);
            this.ResumeLayout(false);
        }

        protected ModComboBox ComboBox;
        protected System.Windows.Forms.Label Lab_Title;
        private System.Windows.Forms.ToolTip ToolTip_Std;
    }
}
