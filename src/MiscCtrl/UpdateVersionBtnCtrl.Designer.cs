namespace MiscCtrl
{
    partial class UpdateVersionBtnCtrl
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
            this.Btn_Update = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // Btn_Update
            // 
            this.Btn_Update.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Update.Enabled = false;
            this.Btn_Update.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.Btn_Update.Name = "Btn_Update";
            this.Btn_Update.TabIndex = 0;
            this.Btn_Update.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Btn_Update.Click += new System.EventHandler(this.Btn_Update_Click);
            // 
            // UpdateVersionBtnCtrl
            // 
            this.Controls.Add(this.Btn_Update);
            this.Name = "UpdateVersionBtnCtrl";
            this.Size = new System.Drawing.Size(246, 24);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.LinkLabel Btn_Update;
    }
}
