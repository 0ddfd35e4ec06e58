namespace CommonForm
{
  partial class DeleteConfirmMsg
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
      this.Lab_Yes = new System.Windows.Forms.Label();
      this.Ed_Yes = new System.Windows.Forms.TextBox();
      this.Pan_Bottom = new System.Windows.Forms.Panel();
      this.Btn_Yes = new System.Windows.Forms.Button();
      this.Btn_No = new System.Windows.Forms.Button();
      this.Btn_Cancel = new System.Windows.Forms.Button();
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
      this.Pan_Text.Controls.Add(this.Lab_Yes);
      this.Pan_Text.Controls.Add(this.Ed_Yes);
      this.Pan_Text.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Pan_Text.Location = new System.Drawing.Point(0, 0);
      this.Pan_Text.Name = "Pan_Text";
      this.Pan_Text.Size = new System.Drawing.Size(464, 158);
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
      this.Lab_Info.Location = new System.Drawing.Point(70, 20);
      this.Lab_Info.Name = "Lab_Info";
      this.Lab_Info.Size = new System.Drawing.Size(374, 80);
      this.Lab_Info.TabIndex = 1;
      this.Lab_Info.Text = "Info";
      // 
      // Lab_Yes
      // 
      this.Lab_Yes.AutoSize = true;
      this.Lab_Yes.Location = new System.Drawing.Point(70, 117);
      this.Lab_Yes.Name = "Lab_Yes";
      this.Lab_Yes.Size = new System.Drawing.Size(180, 13);
      this.Lab_Yes.TabIndex = 2;
      this.Lab_Yes.Text = "Saisissez OUI pour confirmer :";
      // 
      // Ed_Yes
      // 
      this.Ed_Yes.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.Ed_Yes.Location = new System.Drawing.Point(260, 114);
      this.Ed_Yes.MaxLength = 3;
      this.Ed_Yes.Name = "Ed_Yes";
      this.Ed_Yes.Size = new System.Drawing.Size(60, 20);
      this.Ed_Yes.TabIndex = 0;
      this.Ed_Yes.TextChanged += new System.EventHandler(this.Ed_Yes_TextChanged);
      // 
      // Pan_Bottom
      // 
      this.Pan_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
      this.Pan_Bottom.Controls.Add(this.Btn_Yes);
      this.Pan_Bottom.Controls.Add(this.Btn_No);
      this.Pan_Bottom.Controls.Add(this.Btn_Cancel);
      this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_Bottom.Location = new System.Drawing.Point(0, 158);
      this.Pan_Bottom.Name = "Pan_Bottom";
      this.Pan_Bottom.Size = new System.Drawing.Size(464, 42);
      this.Pan_Bottom.TabIndex = 1;
      // 
      // Btn_Yes
      // 
      this.Btn_Yes.DialogResult = System.Windows.Forms.DialogResult.Yes;
      this.Btn_Yes.Enabled = false;
      this.Btn_Yes.Location = new System.Drawing.Point(170, 10);
      this.Btn_Yes.Name = "Btn_Yes";
      this.Btn_Yes.Size = new System.Drawing.Size(90, 23);
      this.Btn_Yes.TabIndex = 0;
      this.Btn_Yes.Text = "&Oui";
      this.Btn_Yes.UseVisualStyleBackColor = true;
      // 
      // Btn_No
      // 
      this.Btn_No.DialogResult = System.Windows.Forms.DialogResult.No;
      this.Btn_No.Location = new System.Drawing.Point(266, 10);
      this.Btn_No.Name = "Btn_No";
      this.Btn_No.Size = new System.Drawing.Size(90, 23);
      this.Btn_No.TabIndex = 1;
      this.Btn_No.Text = "&Non";
      this.Btn_No.UseVisualStyleBackColor = true;
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(362, 10);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(90, 23);
      this.Btn_Cancel.TabIndex = 2;
      this.Btn_Cancel.Text = "&Annuler";
      this.Btn_Cancel.UseVisualStyleBackColor = true;
      this.Btn_Cancel.Visible = false;
      // 
      // DeleteConfirmMsg
      // 
      this.AcceptButton = this.Btn_Yes;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.White;
      this.CancelButton = this.Btn_No;
      this.ClientSize = new System.Drawing.Size(464, 200);
      this.Controls.Add(this.Pan_Text);
      this.Controls.Add(this.Pan_Bottom);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DeleteConfirmMsg";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Confirmation";
      this.Activated += new System.EventHandler(this.DeleteConfirmMsg_Activated);
      this.Load += new System.EventHandler(this.DeleteConfirmMsg_Load);
      this.Pan_Text.ResumeLayout(false);
      this.Pan_Text.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.IconCtrl)).EndInit();
      this.Pan_Bottom.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.Panel Pan_Text;
    private System.Windows.Forms.PictureBox IconCtrl;
    private System.Windows.Forms.Label Lab_Info;
    private System.Windows.Forms.Label Lab_Yes;
    private System.Windows.Forms.TextBox Ed_Yes;
    private System.Windows.Forms.Panel Pan_Bottom;
    private System.Windows.Forms.Button Btn_Yes;
    private System.Windows.Forms.Button Btn_No;
    private System.Windows.Forms.Button Btn_Cancel;
  }
}
