namespace MiscCtrl
{
    partial class GedTabsCtrl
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
            this.Tabs = new System.Windows.Forms.TabControl();
            this.Tab_Images = new System.Windows.Forms.TabPage();
            this.Ged_ImagesCtrl = new MiscCtrl.Ged_Images_();
            this.Tab_Pdf = new System.Windows.Forms.TabPage();
            this.Ged_PdfCtrl = new MiscCtrl.Ged_Pdf();
            this.Tabs.SuspendLayout();
            this.Tab_Images.SuspendLayout();
            this.Tab_Pdf.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tabs
            // 
            this.Tabs.Controls.Add(this.Tab_Images);
            this.Tabs.Controls.Add(this.Tab_Pdf);
            this.Tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tabs.Name = "Tabs";
            this.Tabs.SelectedIndex = 0;
            this.Tabs.TabIndex = 0;
            // 
            // Tab_Images
            // 
            this.Tab_Images.Controls.Add(this.Ged_ImagesCtrl);
            this.Tab_Images.Name = "Tab_Images";
            this.Tab_Images.TabIndex = 0;
            this.Tab_Images.Text = "Images";
            this.Tab_Images.UseVisualStyleBackColor = true;
            // 
            // Ged_ImagesCtrl
            // 
            this.Ged_ImagesCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ged_ImagesCtrl.Name = "Ged_ImagesCtrl";
            this.Ged_ImagesCtrl.TabIndex = 0;
            // 
            // Tab_Pdf
            // 
            this.Tab_Pdf.Controls.Add(this.Ged_PdfCtrl);
            this.Tab_Pdf.Name = "Tab_Pdf";
            this.Tab_Pdf.TabIndex = 1;
            this.Tab_Pdf.Text = "Documents PDF";
            this.Tab_Pdf.UseVisualStyleBackColor = true;
            // 
            // Ged_PdfCtrl
            // 
            this.Ged_PdfCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ged_PdfCtrl.Name = "Ged_PdfCtrl";
            this.Ged_PdfCtrl.TabIndex = 0;
            // 
            // GedTabsCtrl
            // 
            this.Controls.Add(this.Tabs);
            this.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Name = "GedTabsCtrl";
            this.Size = new System.Drawing.Size(600, 400);
            this.Tabs.ResumeLayout(false);
            this.Tab_Images.ResumeLayout(false);
            this.Tab_Pdf.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl Tabs;
        private System.Windows.Forms.TabPage Tab_Images;
        private MiscCtrl.Ged_Images_ Ged_ImagesCtrl;
        private System.Windows.Forms.TabPage Tab_Pdf;
        private MiscCtrl.Ged_Pdf Ged_PdfCtrl;
    }
}
