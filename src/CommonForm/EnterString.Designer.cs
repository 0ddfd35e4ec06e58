namespace CommonForm
{
  partial class EnterString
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
      this.Ed_String = new System.Windows.Forms.TextBox();
      this.Pan_Bottom = new System.Windows.Forms.Panel();
      this.Btn_Ok = new System.Windows.Forms.Button();
      this.Btn_Cancel = new System.Windows.Forms.Button();
      this.Pan_Bottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // Ed_String
      // 
      this.Ed_String.Location = new System.Drawing.Point(12, 15);
      this.Ed_String.Name = "Ed_String";
      this.Ed_String.Size = new System.Drawing.Size(360, 20);
      this.Ed_String.TabIndex = 0;
      // 
      // Pan_Bottom
      // 
      this.Pan_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
      this.Pan_Bottom.Controls.Add(this.Btn_Ok);
      this.Pan_Bottom.Controls.Add(this.Btn_Cancel);
      this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_Bottom.Location = new System.Drawing.Point(0, 50);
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
      this.Btn_Ok.Text = "&Ok";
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
      // EnterString
      // 
      this.AcceptButton = this.Btn_Ok;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.White;
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(384, 92);
      this.Controls.Add(this.Ed_String);
      this.Controls.Add(this.Pan_Bottom);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "EnterString";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Saisie";
      this.Activated += new System.EventHandler(this.EnterString_Activated);
      this.Pan_Bottom.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    public System.Windows.Forms.TextBox Ed_String;
    private System.Windows.Forms.Panel Pan_Bottom;
    private System.Windows.Forms.Button Btn_Ok;
    private System.Windows.Forms.Button Btn_Cancel;
  }
}
