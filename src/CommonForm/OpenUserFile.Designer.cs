namespace CommonForm
{
  partial class OpenUserFile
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
      this.Lb_Files = new System.Windows.Forms.ListBox();
      this.Pan_Bottom = new System.Windows.Forms.Panel();
      this.Btn_Ok = new System.Windows.Forms.Button();
      this.Btn_Cancel = new System.Windows.Forms.Button();
      this.Pan_Bottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // Lb_Files
      // 
      this.Lb_Files.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Lb_Files.Font = new System.Drawing.Font("Arial", 9.75F);
      this.Lb_Files.IntegralHeight = false;
      this.Lb_Files.ItemHeight = 16;
      this.Lb_Files.Location = new System.Drawing.Point(10, 10);
      this.Lb_Files.Name = "Lb_Files";
      this.Lb_Files.Size = new System.Drawing.Size(364, 250);
      this.Lb_Files.TabIndex = 0;
      this.Lb_Files.SelectedIndexChanged += new System.EventHandler(this.Lb_Files_SelectedIndexChanged);
      this.Lb_Files.DoubleClick += new System.EventHandler(this.Lb_Files_DoubleClick);
      // 
      // Pan_Bottom
      // 
      this.Pan_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
      this.Pan_Bottom.Controls.Add(this.Btn_Ok);
      this.Pan_Bottom.Controls.Add(this.Btn_Cancel);
      this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_Bottom.Location = new System.Drawing.Point(0, 270);
      this.Pan_Bottom.Name = "Pan_Bottom";
      this.Pan_Bottom.Size = new System.Drawing.Size(384, 42);
      this.Pan_Bottom.TabIndex = 1;
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.Btn_Ok.Location = new System.Drawing.Point(186, 10);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(90, 23);
      this.Btn_Ok.TabIndex = 0;
      this.Btn_Ok.Text = "&Ouvrir";
      this.Btn_Ok.UseVisualStyleBackColor = true;
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(282, 10);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(90, 23);
      this.Btn_Cancel.TabIndex = 1;
      this.Btn_Cancel.Text = "&Annuler";
      this.Btn_Cancel.UseVisualStyleBackColor = true;
      // 
      // OpenUserFile
      // 
      this.AcceptButton = this.Btn_Ok;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.White;
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(384, 312);
      this.Controls.Add(this.Lb_Files);
      this.Controls.Add(this.Pan_Bottom);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "OpenUserFile";
      this.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Ouvrir un dossier";
      this.Load += new System.EventHandler(this.OpenUserFile_Load);
      this.Pan_Bottom.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    public System.Windows.Forms.ListBox Lb_Files;
    private System.Windows.Forms.Panel Pan_Bottom;
    private System.Windows.Forms.Button Btn_Ok;
    private System.Windows.Forms.Button Btn_Cancel;
  }
}
