namespace CommonForm
{
  partial class About
  {
    /// <summary>
    /// Variable nécessaire au concepteur.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Nettoyage des ressources utilisées.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Code généré par le Concepteur Windows Form

    private void InitializeComponent()
    {
      this.TopAboutBox = new MiscCtrl.TopAboutBox();
      this.Lab_Version = new System.Windows.Forms.Label();
      this.Lab_Copyright = new System.Windows.Forms.Label();
      this.Lab_WebSite = new System.Windows.Forms.LinkLabel();
      this.Lab_Email = new System.Windows.Forms.LinkLabel();
      this.Pan_Bottom = new System.Windows.Forms.Panel();
      this.Btn_Ok = new System.Windows.Forms.Button();
      this.Pan_Bottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // TopAboutBox
      // 
      this.TopAboutBox.Dock = System.Windows.Forms.DockStyle.Top;
      this.TopAboutBox.Location = new System.Drawing.Point(0, 0);
      this.TopAboutBox.Name = "TopAboutBox";
      this.TopAboutBox.Size = new System.Drawing.Size(464, 100);
      this.TopAboutBox.TabIndex = 0;
      // 
      // Lab_Version
      // 
      this.Lab_Version.Location = new System.Drawing.Point(20, 115);
      this.Lab_Version.Name = "Lab_Version";
      this.Lab_Version.Size = new System.Drawing.Size(424, 18);
      this.Lab_Version.TabIndex = 1;
      // 
      // Lab_Copyright
      // 
      this.Lab_Copyright.Location = new System.Drawing.Point(20, 137);
      this.Lab_Copyright.Name = "Lab_Copyright";
      this.Lab_Copyright.Size = new System.Drawing.Size(424, 18);
      this.Lab_Copyright.TabIndex = 2;
      // 
      // Lab_WebSite
      // 
      this.Lab_WebSite.Location = new System.Drawing.Point(20, 165);
      this.Lab_WebSite.Name = "Lab_WebSite";
      this.Lab_WebSite.Size = new System.Drawing.Size(424, 18);
      this.Lab_WebSite.TabIndex = 3;
      this.Lab_WebSite.TabStop = true;
      this.Lab_WebSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Lab_WebSite_LinkClicked);
      // 
      // Lab_Email
      // 
      this.Lab_Email.Location = new System.Drawing.Point(20, 187);
      this.Lab_Email.Name = "Lab_Email";
      this.Lab_Email.Size = new System.Drawing.Size(424, 18);
      this.Lab_Email.TabIndex = 4;
      this.Lab_Email.TabStop = true;
      this.Lab_Email.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Lab_Email_LinkClicked);
      // 
      // Pan_Bottom
      // 
      this.Pan_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
      this.Pan_Bottom.Controls.Add(this.Btn_Ok);
      this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_Bottom.Location = new System.Drawing.Point(0, 220);
      this.Pan_Bottom.Name = "Pan_Bottom";
      this.Pan_Bottom.Size = new System.Drawing.Size(464, 42);
      this.Pan_Bottom.TabIndex = 5;
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.Btn_Ok.Location = new System.Drawing.Point(362, 10);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(90, 23);
      this.Btn_Ok.TabIndex = 0;
      this.Btn_Ok.Text = "&Ok";
      this.Btn_Ok.UseVisualStyleBackColor = true;
      // 
      // About
      // 
      this.AcceptButton = this.Btn_Ok;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.White;
      this.CancelButton = this.Btn_Ok;
      this.ClientSize = new System.Drawing.Size(464, 262);
      this.Controls.Add(this.Lab_Version);
      this.Controls.Add(this.Lab_Copyright);
      this.Controls.Add(this.Lab_WebSite);
      this.Controls.Add(this.Lab_Email);
      this.Controls.Add(this.TopAboutBox);
      this.Controls.Add(this.Pan_Bottom);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "About";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "A propos";
      this.Load += new System.EventHandler(this.About_Load);
      this.Pan_Bottom.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    private MiscCtrl.TopAboutBox TopAboutBox;
    private System.Windows.Forms.Label Lab_Version;
    private System.Windows.Forms.Label Lab_Copyright;
    private System.Windows.Forms.LinkLabel Lab_WebSite;
    private System.Windows.Forms.LinkLabel Lab_Email;
    private System.Windows.Forms.Panel Pan_Bottom;
    private System.Windows.Forms.Button Btn_Ok;
  }
}
