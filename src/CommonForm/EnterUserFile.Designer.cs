namespace CommonForm
{
  partial class EnterUserFile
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
      this.Lab_Title = new System.Windows.Forms.Label();
      this.Ed_Title = new System.Windows.Forms.TextBox();
      this.Lab_Comment = new System.Windows.Forms.Label();
      this.Ed_Comment = new System.Windows.Forms.TextBox();
      this.GroupBox_Password = new System.Windows.Forms.GroupBox();
      this.Lab_Password = new System.Windows.Forms.Label();
      this.Ed_Password = new System.Windows.Forms.TextBox();
      this.Lab_PasswordConfirm = new System.Windows.Forms.Label();
      this.Ed_PasswordConfirm = new System.Windows.Forms.TextBox();
      this.CheckBox_AutoOpen = new System.Windows.Forms.CheckBox();
      this.Pan_Bottom = new System.Windows.Forms.Panel();
      this.Btn_Ok = new System.Windows.Forms.Button();
      this.Btn_Cancel = new System.Windows.Forms.Button();
      this.GroupBox_Password.SuspendLayout();
      this.Pan_Bottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // Lab_Title
      // 
      this.Lab_Title.AutoSize = true;
      this.Lab_Title.Location = new System.Drawing.Point(12, 18);
      this.Lab_Title.Name = "Lab_Title";
      this.Lab_Title.Size = new System.Drawing.Size(34, 13);
      this.Lab_Title.TabIndex = 0;
      this.Lab_Title.Text = "Titre :";
      // 
      // Ed_Title
      // 
      this.Ed_Title.Location = new System.Drawing.Point(110, 15);
      this.Ed_Title.MaxLength = 255;
      this.Ed_Title.Name = "Ed_Title";
      this.Ed_Title.Size = new System.Drawing.Size(322, 20);
      this.Ed_Title.TabIndex = 0;
      // 
      // Lab_Comment
      // 
      this.Lab_Comment.AutoSize = true;
      this.Lab_Comment.Location = new System.Drawing.Point(12, 48);
      this.Lab_Comment.Name = "Lab_Comment";
      this.Lab_Comment.Size = new System.Drawing.Size(74, 13);
      this.Lab_Comment.TabIndex = 2;
      this.Lab_Comment.Text = "Commentaire :";
      // 
      // Ed_Comment
      // 
      this.Ed_Comment.Location = new System.Drawing.Point(110, 45);
      this.Ed_Comment.Multiline = true;
      this.Ed_Comment.Name = "Ed_Comment";
      this.Ed_Comment.Size = new System.Drawing.Size(322, 50);
      this.Ed_Comment.TabIndex = 1;
      // 
      // GroupBox_Password
      // 
      this.GroupBox_Password.Controls.Add(this.Lab_Password);
      this.GroupBox_Password.Controls.Add(this.Ed_Password);
      this.GroupBox_Password.Controls.Add(this.Lab_PasswordConfirm);
      this.GroupBox_Password.Controls.Add(this.Ed_PasswordConfirm);
      this.GroupBox_Password.Location = new System.Drawing.Point(12, 105);
      this.GroupBox_Password.Name = "GroupBox_Password";
      this.GroupBox_Password.Size = new System.Drawing.Size(420, 80);
      this.GroupBox_Password.TabIndex = 2;
      this.GroupBox_Password.TabStop = false;
      this.GroupBox_Password.Text = "Mot de passe (facultatif) ";
      // 
      // Lab_Password
      // 
      this.Lab_Password.AutoSize = true;
      this.Lab_Password.Location = new System.Drawing.Point(10, 23);
      this.Lab_Password.Name = "Lab_Password";
      this.Lab_Password.Size = new System.Drawing.Size(77, 13);
      this.Lab_Password.TabIndex = 0;
      this.Lab_Password.Text = "Mot de passe :";
      // 
      // Ed_Password
      // 
      this.Ed_Password.Location = new System.Drawing.Point(130, 20);
      this.Ed_Password.Name = "Ed_Password";
      this.Ed_Password.PasswordChar = '*';
      this.Ed_Password.Size = new System.Drawing.Size(200, 20);
      this.Ed_Password.TabIndex = 0;
      // 
      // Lab_PasswordConfirm
      // 
      this.Lab_PasswordConfirm.AutoSize = true;
      this.Lab_PasswordConfirm.Location = new System.Drawing.Point(10, 51);
      this.Lab_PasswordConfirm.Name = "Lab_PasswordConfirm";
      this.Lab_PasswordConfirm.Size = new System.Drawing.Size(74, 13);
      this.Lab_PasswordConfirm.TabIndex = 2;
      this.Lab_PasswordConfirm.Text = "Confirmation :";
      // 
      // Ed_PasswordConfirm
      // 
      this.Ed_PasswordConfirm.Location = new System.Drawing.Point(130, 48);
      this.Ed_PasswordConfirm.Name = "Ed_PasswordConfirm";
      this.Ed_PasswordConfirm.PasswordChar = '*';
      this.Ed_PasswordConfirm.Size = new System.Drawing.Size(200, 20);
      this.Ed_PasswordConfirm.TabIndex = 1;
      // 
      // CheckBox_AutoOpen
      // 
      this.CheckBox_AutoOpen.AutoSize = true;
      this.CheckBox_AutoOpen.Location = new System.Drawing.Point(14, 195);
      this.CheckBox_AutoOpen.Name = "CheckBox_AutoOpen";
      this.CheckBox_AutoOpen.Size = new System.Drawing.Size(250, 17);
      this.CheckBox_AutoOpen.TabIndex = 3;
      this.CheckBox_AutoOpen.Text = " Ouvrir ce dossier au démarrage du logiciel";
      this.CheckBox_AutoOpen.UseVisualStyleBackColor = true;
      // 
      // Pan_Bottom
      // 
      this.Pan_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
      this.Pan_Bottom.Controls.Add(this.Btn_Ok);
      this.Pan_Bottom.Controls.Add(this.Btn_Cancel);
      this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_Bottom.Location = new System.Drawing.Point(0, 225);
      this.Pan_Bottom.Name = "Pan_Bottom";
      this.Pan_Bottom.Size = new System.Drawing.Size(444, 42);
      this.Pan_Bottom.TabIndex = 4;
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Location = new System.Drawing.Point(246, 10);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(90, 23);
      this.Btn_Ok.TabIndex = 0;
      this.Btn_Ok.Text = "&Ok";
      this.Btn_Ok.UseVisualStyleBackColor = true;
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(342, 10);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(90, 23);
      this.Btn_Cancel.TabIndex = 1;
      this.Btn_Cancel.Text = "&Annuler";
      this.Btn_Cancel.UseVisualStyleBackColor = true;
      // 
      // EnterUserFile
      // 
      this.AcceptButton = this.Btn_Ok;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.White;
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(444, 267);
      this.Controls.Add(this.Lab_Title);
      this.Controls.Add(this.Ed_Title);
      this.Controls.Add(this.Lab_Comment);
      this.Controls.Add(this.Ed_Comment);
      this.Controls.Add(this.GroupBox_Password);
      this.Controls.Add(this.CheckBox_AutoOpen);
      this.Controls.Add(this.Pan_Bottom);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "EnterUserFile";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Dossier";
      this.Activated += new System.EventHandler(this.EnterUserFile_Activated);
      this.Load += new System.EventHandler(this.EnterUserFile_Load);
      this.GroupBox_Password.ResumeLayout(false);
      this.GroupBox_Password.PerformLayout();
      this.Pan_Bottom.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Label Lab_Title;
    public System.Windows.Forms.TextBox Ed_Title;
    private System.Windows.Forms.Label Lab_Comment;
    public System.Windows.Forms.TextBox Ed_Comment;
    private System.Windows.Forms.GroupBox GroupBox_Password;
    private System.Windows.Forms.Label Lab_Password;
    public System.Windows.Forms.TextBox Ed_Password;
    private System.Windows.Forms.Label Lab_PasswordConfirm;
    public System.Windows.Forms.TextBox Ed_PasswordConfirm;
    public System.Windows.Forms.CheckBox CheckBox_AutoOpen;
    private System.Windows.Forms.Panel Pan_Bottom;
    private System.Windows.Forms.Button Btn_Ok;
    private System.Windows.Forms.Button Btn_Cancel;
  }
}
