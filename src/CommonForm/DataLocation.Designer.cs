namespace CommonForm
{
  partial class DataLocation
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
      this.GroupBox_Location = new System.Windows.Forms.GroupBox();
      this.Rb_Documents = new System.Windows.Forms.RadioButton();
      this.Rb_Root = new System.Windows.Forms.RadioButton();
      this.Rb_Application = new System.Windows.Forms.RadioButton();
      this.Rb_Directory = new System.Windows.Forms.RadioButton();
      this.Ed_Directory = new System.Windows.Forms.TextBox();
      this.Btn_Browse = new System.Windows.Forms.Button();
      this.Lab_Path = new System.Windows.Forms.Label();
      this.Pan_Bottom = new System.Windows.Forms.Panel();
      this.Btn_Ok = new System.Windows.Forms.Button();
      this.Btn_Cancel = new System.Windows.Forms.Button();
      this.GroupBox_Location.SuspendLayout();
      this.Pan_Bottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // GroupBox_Location
      // 
      this.GroupBox_Location.Controls.Add(this.Rb_Documents);
      this.GroupBox_Location.Controls.Add(this.Rb_Root);
      this.GroupBox_Location.Controls.Add(this.Rb_Application);
      this.GroupBox_Location.Controls.Add(this.Rb_Directory);
      this.GroupBox_Location.Controls.Add(this.Ed_Directory);
      this.GroupBox_Location.Controls.Add(this.Btn_Browse);
      this.GroupBox_Location.Location = new System.Drawing.Point(12, 12);
      this.GroupBox_Location.Name = "GroupBox_Location";
      this.GroupBox_Location.Size = new System.Drawing.Size(480, 150);
      this.GroupBox_Location.TabIndex = 0;
      this.GroupBox_Location.TabStop = false;
      this.GroupBox_Location.Text = "Emplacement des données ";
      // 
      // Rb_Documents
      // 
      this.Rb_Documents.AutoSize = true;
      this.Rb_Documents.Location = new System.Drawing.Point(15, 22);
      this.Rb_Documents.Name = "Rb_Documents";
      this.Rb_Documents.Size = new System.Drawing.Size(200, 17);
      this.Rb_Documents.TabIndex = 0;
      this.Rb_Documents.Text = "Dans le répertoire Mes documents";
      this.Rb_Documents.UseVisualStyleBackColor = true;
      this.Rb_Documents.CheckedChanged += new System.EventHandler(this.Rb_CheckedChanged);
      // 
      // Rb_Root
      // 
      this.Rb_Root.AutoSize = true;
      this.Rb_Root.Location = new System.Drawing.Point(15, 45);
      this.Rb_Root.Name = "Rb_Root";
      this.Rb_Root.Size = new System.Drawing.Size(200, 17);
      this.Rb_Root.TabIndex = 1;
      this.Rb_Root.Text = "A la racine du disque";
      this.Rb_Root.UseVisualStyleBackColor = true;
      this.Rb_Root.CheckedChanged += new System.EventHandler(this.Rb_CheckedChanged);
      // 
      // Rb_Application
      // 
      this.Rb_Application.AutoSize = true;
      this.Rb_Application.Location = new System.Drawing.Point(15, 68);
      this.Rb_Application.Name = "Rb_Application";
      this.Rb_Application.Size = new System.Drawing.Size(200, 17);
      this.Rb_Application.TabIndex = 2;
      this.Rb_Application.Text = "Dans le répertoire du logiciel";
      this.Rb_Application.UseVisualStyleBackColor = true;
      this.Rb_Application.CheckedChanged += new System.EventHandler(this.Rb_CheckedChanged);
      // 
      // Rb_Directory
      // 
      this.Rb_Directory.AutoSize = true;
      this.Rb_Directory.Location = new System.Drawing.Point(15, 91);
      this.Rb_Directory.Name = "Rb_Directory";
      this.Rb_Directory.Size = new System.Drawing.Size(200, 17);
      this.Rb_Directory.TabIndex = 3;
      this.Rb_Directory.Text = "Dans le répertoire suivant :";
      this.Rb_Directory.UseVisualStyleBackColor = true;
      this.Rb_Directory.CheckedChanged += new System.EventHandler(this.Rb_CheckedChanged);
      // 
      // Ed_Directory
      // 
      this.Ed_Directory.Location = new System.Drawing.Point(33, 114);
      this.Ed_Directory.Name = "Ed_Directory";
      this.Ed_Directory.Size = new System.Drawing.Size(350, 20);
      this.Ed_Directory.TabIndex = 4;
      // 
      // Btn_Browse
      // 
      this.Btn_Browse.Location = new System.Drawing.Point(389, 112);
      this.Btn_Browse.Name = "Btn_Browse";
      this.Btn_Browse.Size = new System.Drawing.Size(80, 23);
      this.Btn_Browse.TabIndex = 5;
      this.Btn_Browse.Text = "&Parcourir";
      this.Btn_Browse.UseVisualStyleBackColor = true;
      this.Btn_Browse.Click += new System.EventHandler(this.Btn_Browse_Click);
      // 
      // Lab_Path
      // 
      this.Lab_Path.Location = new System.Drawing.Point(12, 170);
      this.Lab_Path.Name = "Lab_Path";
      this.Lab_Path.Size = new System.Drawing.Size(480, 32);
      this.Lab_Path.TabIndex = 1;
      // 
      // Pan_Bottom
      // 
      this.Pan_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
      this.Pan_Bottom.Controls.Add(this.Btn_Ok);
      this.Pan_Bottom.Controls.Add(this.Btn_Cancel);
      this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_Bottom.Location = new System.Drawing.Point(0, 210);
      this.Pan_Bottom.Name = "Pan_Bottom";
      this.Pan_Bottom.Size = new System.Drawing.Size(504, 42);
      this.Pan_Bottom.TabIndex = 2;
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Location = new System.Drawing.Point(306, 10);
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
      this.Btn_Cancel.Location = new System.Drawing.Point(402, 10);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(90, 23);
      this.Btn_Cancel.TabIndex = 1;
      this.Btn_Cancel.Text = "&Annuler";
      this.Btn_Cancel.UseVisualStyleBackColor = true;
      // 
      // DataLocation
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.White;
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(504, 252);
      this.Controls.Add(this.GroupBox_Location);
      this.Controls.Add(this.Lab_Path);
      this.Controls.Add(this.Pan_Bottom);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DataLocation";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Localisation des données";
      this.Load += new System.EventHandler(this.DataLocation_Load);
      this.GroupBox_Location.ResumeLayout(false);
      this.GroupBox_Location.PerformLayout();
      this.Pan_Bottom.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.GroupBox GroupBox_Location;
    public System.Windows.Forms.RadioButton Rb_Documents;
    public System.Windows.Forms.RadioButton Rb_Root;
    public System.Windows.Forms.RadioButton Rb_Application;
    public System.Windows.Forms.RadioButton Rb_Directory;
    public System.Windows.Forms.TextBox Ed_Directory;
    private System.Windows.Forms.Button Btn_Browse;
    private System.Windows.Forms.Label Lab_Path;
    private System.Windows.Forms.Panel Pan_Bottom;
    private System.Windows.Forms.Button Btn_Ok;
    private System.Windows.Forms.Button Btn_Cancel;
  }
}
