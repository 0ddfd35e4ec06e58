namespace MiscCtrl
{
    partial class KeywordSearchCtrl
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
            this.Ed_Keyword = new System.Windows.Forms.TextBox();
            this.Btn_Clear = new System.Windows.Forms.Button();
            this.Btn_Setting = new System.Windows.Forms.Button();
            this.Timer_Search = new System.Windows.Forms.Timer(this.components);
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // Ed_Keyword
            // 
            this.Ed_Keyword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ed_Keyword.Name = "Ed_Keyword";
            this.Ed_Keyword.TabIndex = 0;
            this.ToolTip_Std.SetToolTip(this.Ed_Keyword, "Rechercher (mots-clés)");
            this.Ed_Keyword.TextChanged += new System.EventHandler(this.Ed_Keyword_TextChanged);
            this.Ed_Keyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ed_Keyword_KeyDown);
            // 
            // Btn_Clear
            // 
            this.Btn_Clear.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Clear.FlatAppearance.BorderSize = 0;
            this.Btn_Clear.Name = "Btn_Clear";
            this.Btn_Clear.Size = new System.Drawing.Size(22, 20);
            this.Btn_Clear.TabIndex = 1;
            this.Btn_Clear.TabStop = false;
            this.Btn_Clear.Text = "X";
            this.Btn_Clear.Visible = false;
            this.ToolTip_Std.SetToolTip(this.Btn_Clear, "Effacer la recherche");
            this.Btn_Clear.Click += new System.EventHandler(this.Btn_Clear_Click);
            // 
            // Btn_Setting
            // 
            this.Btn_Setting.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Setting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Setting.FlatAppearance.BorderSize = 0;
            this.Btn_Setting.Name = "Btn_Setting";
            this.Btn_Setting.Size = new System.Drawing.Size(24, 20);
            this.Btn_Setting.TabIndex = 2;
            this.Btn_Setting.TabStop = false;
            this.Btn_Setting.Text = "...";
            this.ToolTip_Std.SetToolTip(this.Btn_Setting, "Champs de recherche");
            this.Btn_Setting.Click += new System.EventHandler(this.Btn_Setting_Click);
            // 
            // Timer_Search
            // 
            this.Timer_Search.Interval = 600;
            this.Timer_Search.Tick += new System.EventHandler(this.Timer_Search_Tick);
            // 
            // KeywordSearchCtrl
            // 
            this.Controls.Add(this.Ed_Keyword);
            this.Controls.Add(this.Btn_Clear);
            this.Controls.Add(this.Btn_Setting);
            this.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Name = "KeywordSearchCtrl";
            this.Size = new System.Drawing.Size(276, 20);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox Ed_Keyword;
        private System.Windows.Forms.Button Btn_Clear;
        private System.Windows.Forms.Button Btn_Setting;
        private System.Windows.Forms.Timer Timer_Search;
        private System.Windows.Forms.ToolTip ToolTip_Std;
    }
}
