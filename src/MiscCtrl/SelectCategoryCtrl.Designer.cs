namespace MiscCtrl
{
    partial class SelectCategoryCtrl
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
            this.Lab_Title = new System.Windows.Forms.Label();
            this.Pan_Text = new System.Windows.Forms.Panel();
            this.Ed_Text = new System.Windows.Forms.TextBox();
            this.Btn_Select = new System.Windows.Forms.Button();
            this.Btn_Delete = new System.Windows.Forms.Button();
            this.Pan_Text.SuspendLayout();
            this.SuspendLayout();
            // 
            // Lab_Title
            // 
            this.Lab_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_Title.Location = new System.Drawing.Point(0, 0);
            this.Lab_Title.Name = "Lab_Title";
            this.Lab_Title.Size = new System.Drawing.Size(200, 15);
            this.Lab_Title.TabIndex = 0;
            this.Lab_Title.Text = "Catégorie";
            // 
            // Pan_Text
            // 
            this.Pan_Text.Controls.Add(this.Ed_Text);
            this.Pan_Text.Controls.Add(this.Btn_Select);
            this.Pan_Text.Controls.Add(this.Btn_Delete);
            this.Pan_Text.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Text.Location = new System.Drawing.Point(0, 15);
            this.Pan_Text.Name = "Pan_Text";
            this.Pan_Text.Size = new System.Drawing.Size(200, 20);
            this.Pan_Text.TabIndex = 1;
            // 
            // Ed_Text
            // 
            this.Ed_Text.BackColor = System.Drawing.SystemColors.Window;
            this.Ed_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ed_Text.Name = "Ed_Text";
            this.Ed_Text.ReadOnly = true;
            this.Ed_Text.TabIndex = 0;
            this.Ed_Text.TabStop = false;
            // 
            // Btn_Select
            // 
            this.Btn_Select.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Size = new System.Drawing.Size(24, 20);
            this.Btn_Select.TabIndex = 1;
            this.Btn_Select.Text = "...";
            this.Btn_Select.Click += new System.EventHandler(this.Btn_Select_Click);
            // 
            // Btn_Delete
            // 
            this.Btn_Delete.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Delete.Enabled = false;
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.Size = new System.Drawing.Size(24, 20);
            this.Btn_Delete.TabIndex = 2;
            this.Btn_Delete.Text = "X";
            this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
            // 
            // SelectCategoryCtrl
            // 
            this.Controls.Add(this.Pan_Text);
            this.Controls.Add(this.Lab_Title);
            this.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Name = "SelectCategoryCtrl";
            this.Size = new System.Drawing.Size(200, 35);
            this.Pan_Text.ResumeLayout(false);
            this.Pan_Text.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label Lab_Title;
        private System.Windows.Forms.Panel Pan_Text;
        private System.Windows.Forms.TextBox Ed_Text;
        private System.Windows.Forms.Button Btn_Select;
        private System.Windows.Forms.Button Btn_Delete;
    }
}
