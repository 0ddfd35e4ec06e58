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
            this.Cb_List = new MiscCtrl.ModComboBox();
            this.Lab_Title = new System.Windows.Forms.Label();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // Cb_List
            // 
            this.Cb_List.Dock = System.Windows.Forms.DockStyle.Top;
            this.Cb_List.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_List.Location = new System.Drawing.Point(0, 15);
            this.Cb_List.Name = "Cb_List";
            this.Cb_List.Size = new System.Drawing.Size(150, 21);
            this.Cb_List.TabIndex = 1;
            this.Cb_List.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            this.Cb_List.TextChanged += new System.EventHandler(this.ComboBox_TextChanged);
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
            this.Controls.Add(this.Cb_List);
            this.Controls.Add(this.Lab_Title);
            this.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Name = "TitleComboBoxCtrl";
            this.Size = new System.Drawing.Size(150, 36);
            this.ResumeLayout(false);
        }

        public ModComboBox Cb_List;
        protected System.Windows.Forms.Label Lab_Title;
        private System.Windows.Forms.ToolTip ToolTip_Std;
    }
}
