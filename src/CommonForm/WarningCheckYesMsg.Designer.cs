namespace CommonForm
{
  partial class WarningCheckYesMsg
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
      this.Lab_Text = new System.Windows.Forms.Label();
      this.Pan_Bottom = new System.Windows.Forms.Panel();
      this.CheckBox_Yes = new System.Windows.Forms.CheckBox();
      this.Btn_Yes = new System.Windows.Forms.Button();
      this.Btn_No = new System.Windows.Forms.Button();
      this.Pan_Text.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.IconCtrl)).BeginInit();
      this.Pan_Bottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // Pan_Text
      // 
      this.Pan_Text.BackColor = System.Drawing.Color.White;
      this.Pan_Text.Controls.Add(this.IconCtrl);
      this.Pan_Text.Controls.Add(this.Lab_Text);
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
      // Lab_Text
      // 
      this.Lab_Text.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Lab_Text.Location = new System.Drawing.Point(70, 20);
      this.Lab_Text.Name = "Lab_Text";
      this.Lab_Text.Size = new System.Drawing.Size(374, 98);
      this.Lab_Text.TabIndex = 1;
      this.Lab_Text.Text = "Texte";
      // 
      // Pan_Bottom
      // 
      this.Pan_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
      this.Pan_Bottom.Controls.Add(this.CheckBox_Yes);
      this.Pan_Bottom.Controls.Add(this.Btn_Yes);
      this.Pan_Bottom.Controls.Add(this.Btn_No);
      this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_Bottom.Location = new System.Drawing.Point(0, 138);
      this.Pan_Bottom.Name = "Pan_Bottom";
      this.Pan_Bottom.Size = new System.Drawing.Size(464, 42);
      this.Pan_Bottom.TabIndex = 1;
      // 
      // CheckBox_Yes
      // 
      this.CheckBox_Yes.AutoSize = true;
      this.CheckBox_Yes.Location = new System.Drawing.Point(12, 13);
      this.CheckBox_Yes.Name = "CheckBox_Yes";
      this.CheckBox_Yes.Size = new System.Drawing.Size(130, 17);
      this.CheckBox_Yes.TabIndex = 0;
      this.CheckBox_Yes.Text = " Je confirme mon choix";
      this.CheckBox_Yes.UseVisualStyleBackColor = true;
      this.CheckBox_Yes.CheckedChanged += new System.EventHandler(this.CheckBox_Yes_CheckedChanged);
      // 
      // Btn_Yes
      // 
      this.Btn_Yes.DialogResult = System.Windows.Forms.DialogResult.Yes;
      this.Btn_Yes.Enabled = false;
      this.Btn_Yes.Location = new System.Drawing.Point(266, 10);
      this.Btn_Yes.Name = "Btn_Yes";
      this.Btn_Yes.Size = new System.Drawing.Size(90, 23);
      this.Btn_Yes.TabIndex = 1;
      this.Btn_Yes.Text = "&Oui";
      this.Btn_Yes.UseVisualStyleBackColor = true;
      // 
      // Btn_No
      // 
      this.Btn_No.DialogResult = System.Windows.Forms.DialogResult.No;
      this.Btn_No.Location = new System.Drawing.Point(362, 10);
      this.Btn_No.Name = "Btn_No";
      this.Btn_No.Size = new System.Drawing.Size(90, 23);
      this.Btn_No.TabIndex = 2;
      this.Btn_No.Text = "&Non";
      this.Btn_No.UseVisualStyleBackColor = true;
      // 
      // WarningCheckYesMsg
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.White;
      this.CancelButton = this.Btn_No;
      this.ClientSize = new System.Drawing.Size(464, 180);
      this.Controls.Add(this.Pan_Text);
      this.Controls.Add(this.Pan_Bottom);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "WarningCheckYesMsg";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Avertissement";
      this.Pan_Text.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.IconCtrl)).EndInit();
      this.Pan_Bottom.ResumeLayout(false);
      this.Pan_Bottom.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.Panel Pan_Text;
    private System.Windows.Forms.PictureBox IconCtrl;
    public System.Windows.Forms.Label Lab_Text;
    private System.Windows.Forms.Panel Pan_Bottom;
    private System.Windows.Forms.CheckBox CheckBox_Yes;
    private System.Windows.Forms.Button Btn_Yes;
    private System.Windows.Forms.Button Btn_No;
  }
}
