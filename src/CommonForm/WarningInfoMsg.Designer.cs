namespace CommonForm
{
  partial class WarningInfoMsg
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
      this.Pan_Text = new System.Windows.Forms.Panel();
      this.IconCtrl = new System.Windows.Forms.PictureBox();
      this.Lab_Info = new System.Windows.Forms.Label();
      this.Pan_Bottom = new System.Windows.Forms.Panel();
      this.CheckBox_Hide = new System.Windows.Forms.CheckBox();
      this.Btn_Ok = new System.Windows.Forms.Button();
      this.Pan_Text.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.IconCtrl)).BeginInit();
      this.Pan_Bottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // Pan_Text
      // 
      this.Pan_Text.BackColor = System.Drawing.Color.White;
      this.Pan_Text.Controls.Add(this.IconCtrl);
      this.Pan_Text.Controls.Add(this.Lab_Info);
      this.Pan_Text.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Pan_Text.Location = new System.Drawing.Point(0, 0);
      this.Pan_Text.Name = "Pan_Text";
      this.Pan_Text.Padding = new System.Windows.Forms.Padding(70, 20, 20, 20);
      this.Pan_Text.Size = new System.Drawing.Size(464, 138);
      this.Pan_Text.TabIndex = 0;
      // 
      // IconCtrl
      // 
      this.IconCtrl.Location = new System.Drawing.Point(25, 20);
      this.IconCtrl.Name = "IconCtrl";
      this.IconCtrl.Size = new System.Drawing.Size(32, 32);
      this.IconCtrl.TabIndex = 0;
      this.IconCtrl.TabStop = false;
      // 
      // Lab_Info
      // 
      this.Lab_Info.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Lab_Info.Location = new System.Drawing.Point(70, 20);
      this.Lab_Info.Name = "Lab_Info";
      this.Lab_Info.Size = new System.Drawing.Size(374, 98);
      this.Lab_Info.TabIndex = 1;
      this.Lab_Info.Text = "Info";
      // 
      // Pan_Bottom
      // 
      this.Pan_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
      this.Pan_Bottom.Controls.Add(this.CheckBox_Hide);
      this.Pan_Bottom.Controls.Add(this.Btn_Ok);
      this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_Bottom.Location = new System.Drawing.Point(0, 138);
      this.Pan_Bottom.Name = "Pan_Bottom";
      this.Pan_Bottom.Size = new System.Drawing.Size(464, 42);
      this.Pan_Bottom.TabIndex = 1;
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
      // Btn_Ok
      // 
      this.Btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.Btn_Ok.Location = new System.Drawing.Point(362, 10);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(90, 23);
      this.Btn_Ok.TabIndex = 1;
      this.Btn_Ok.Text = "&Ok";
      this.Btn_Ok.UseVisualStyleBackColor = true;
      // 
      // WarningInfoMsg
      // 
      this.AcceptButton = this.Btn_Ok;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.White;
      this.CancelButton = this.Btn_Ok;
      this.ClientSize = new System.Drawing.Size(464, 180);
      this.Controls.Add(this.Pan_Text);
      this.Controls.Add(this.Pan_Bottom);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "WarningInfoMsg";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Information";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WarningInfoMsg_FormClosing);
      this.Load += new System.EventHandler(this.WarningInfoMsg_Load);
      this.Pan_Text.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.IconCtrl)).EndInit();
      this.Pan_Bottom.ResumeLayout(false);
      this.Pan_Bottom.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.Panel Pan_Text;
    private System.Windows.Forms.PictureBox IconCtrl;
    private System.Windows.Forms.Label Lab_Info;
    private System.Windows.Forms.Panel Pan_Bottom;
    private System.Windows.Forms.CheckBox CheckBox_Hide;
    private System.Windows.Forms.Button Btn_Ok;
  }
}
