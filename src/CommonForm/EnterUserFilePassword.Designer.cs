namespace CommonForm
{
  partial class EnterUserFilePassword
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
      this.Lab_File = new System.Windows.Forms.Label();
      this.Lab_Password = new System.Windows.Forms.Label();
      this.Ed_Password = new System.Windows.Forms.TextBox();
      this.Pan_Bottom = new System.Windows.Forms.Panel();
      this.Btn_Ok = new System.Windows.Forms.Button();
      this.Btn_Cancel = new System.Windows.Forms.Button();
      this.Pan_Bottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // Lab_File
      // 
      this.Lab_File.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
      this.Lab_File.Location = new System.Drawing.Point(12, 12);
      this.Lab_File.Name = "Lab_File";
      this.Lab_File.Size = new System.Drawing.Size(330, 18);
      this.Lab_File.TabIndex = 0;
      // 
      // Lab_Password
      // 
      this.Lab_Password.AutoSize = true;
      this.Lab_Password.Location = new System.Drawing.Point(12, 45);
      this.Lab_Password.Name = "Lab_Password";
      this.Lab_Password.Size = new System.Drawing.Size(77, 13);
      this.Lab_Password.TabIndex = 1;
      this.Lab_Password.Text = "Mot de passe :";
      // 
      // Ed_Password
      // 
      this.Ed_Password.Location = new System.Drawing.Point(110, 42);
      this.Ed_Password.Name = "Ed_Password";
      this.Ed_Password.PasswordChar = '*';
      this.Ed_Password.Size = new System.Drawing.Size(232, 20);
      this.Ed_Password.TabIndex = 0;
      // 
      // Pan_Bottom
      // 
      this.Pan_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
      this.Pan_Bottom.Controls.Add(this.Btn_Ok);
      this.Pan_Bottom.Controls.Add(this.Btn_Cancel);
      this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_Bottom.Location = new System.Drawing.Point(0, 78);
      this.Pan_Bottom.Name = "Pan_Bottom";
      this.Pan_Bottom.Size = new System.Drawing.Size(354, 42);
      this.Pan_Bottom.TabIndex = 1;
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.Btn_Ok.Location = new System.Drawing.Point(156, 10);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(90, 23);
      this.Btn_Ok.TabIndex = 0;
      this.Btn_Ok.Text = "&Ok";
      this.Btn_Ok.UseVisualStyleBackColor = true;
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(252, 10);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(90, 23);
      this.Btn_Cancel.TabIndex = 1;
      this.Btn_Cancel.Text = "&Annuler";
      this.Btn_Cancel.UseVisualStyleBackColor = true;
      // 
      // EnterUserFilePassword
      // 
      this.AcceptButton = this.Btn_Ok;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.White;
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(354, 120);
      this.Controls.Add(this.Lab_File);
      this.Controls.Add(this.Lab_Password);
      this.Controls.Add(this.Ed_Password);
      this.Controls.Add(this.Pan_Bottom);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "EnterUserFilePassword";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Dossier protégé par un mot de passe";
      this.Activated += new System.EventHandler(this.EnterUserFilePassword_Activated);
      this.Load += new System.EventHandler(this.EnterUserFilePassword_Load);
      this.Pan_Bottom.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Label Lab_File;
    private System.Windows.Forms.Label Lab_Password;
    public System.Windows.Forms.TextBox Ed_Password;
    private System.Windows.Forms.Panel Pan_Bottom;
    private System.Windows.Forms.Button Btn_Ok;
    private System.Windows.Forms.Button Btn_Cancel;
  }
}
