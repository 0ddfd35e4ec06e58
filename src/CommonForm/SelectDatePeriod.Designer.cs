namespace CommonForm
{
  partial class SelectDatePeriod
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
      this.Lab_Begin = new System.Windows.Forms.Label();
      this.Lab_End = new System.Windows.Forms.Label();
      this.DateTime_Begin = new System.Windows.Forms.DateTimePicker();
      this.DateTime_End = new System.Windows.Forms.DateTimePicker();
      this.Pan_Bottom = new System.Windows.Forms.Panel();
      this.Btn_Ok = new System.Windows.Forms.Button();
      this.Btn_Cancel = new System.Windows.Forms.Button();
      this.Pan_Bottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // Lab_Begin
      // 
      this.Lab_Begin.AutoSize = true;
      this.Lab_Begin.Location = new System.Drawing.Point(12, 19);
      this.Lab_Begin.Name = "Lab_Begin";
      this.Lab_Begin.Size = new System.Drawing.Size(24, 13);
      this.Lab_Begin.TabIndex = 0;
      this.Lab_Begin.Text = "Du :";
      // 
      // DateTime_Begin
      // 
      this.DateTime_Begin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.DateTime_Begin.Location = new System.Drawing.Point(60, 15);
      this.DateTime_Begin.Name = "DateTime_Begin";
      this.DateTime_Begin.Size = new System.Drawing.Size(120, 20);
      this.DateTime_Begin.TabIndex = 1;
      // 
      // Lab_End
      // 
      this.Lab_End.AutoSize = true;
      this.Lab_End.Location = new System.Drawing.Point(12, 49);
      this.Lab_End.Name = "Lab_End";
      this.Lab_End.Size = new System.Drawing.Size(24, 13);
      this.Lab_End.TabIndex = 2;
      this.Lab_End.Text = "Au :";
      // 
      // DateTime_End
      // 
      this.DateTime_End.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.DateTime_End.Location = new System.Drawing.Point(60, 45);
      this.DateTime_End.Name = "DateTime_End";
      this.DateTime_End.Size = new System.Drawing.Size(120, 20);
      this.DateTime_End.TabIndex = 3;
      // 
      // Pan_Bottom
      // 
      this.Pan_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
      this.Pan_Bottom.Controls.Add(this.Btn_Ok);
      this.Pan_Bottom.Controls.Add(this.Btn_Cancel);
      this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_Bottom.Location = new System.Drawing.Point(0, 80);
      this.Pan_Bottom.Name = "Pan_Bottom";
      this.Pan_Bottom.Size = new System.Drawing.Size(254, 42);
      this.Pan_Bottom.TabIndex = 4;
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.Btn_Ok.Location = new System.Drawing.Point(56, 10);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(90, 23);
      this.Btn_Ok.TabIndex = 0;
      this.Btn_Ok.Text = "&Ok";
      this.Btn_Ok.UseVisualStyleBackColor = true;
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(152, 10);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(90, 23);
      this.Btn_Cancel.TabIndex = 1;
      this.Btn_Cancel.Text = "&Annuler";
      this.Btn_Cancel.UseVisualStyleBackColor = true;
      // 
      // SelectDatePeriod
      // 
      this.AcceptButton = this.Btn_Ok;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.White;
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(254, 122);
      this.Controls.Add(this.Lab_Begin);
      this.Controls.Add(this.DateTime_Begin);
      this.Controls.Add(this.Lab_End);
      this.Controls.Add(this.DateTime_End);
      this.Controls.Add(this.Pan_Bottom);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SelectDatePeriod";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Sélection d'une période";
      this.Pan_Bottom.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Label Lab_Begin;
    private System.Windows.Forms.Label Lab_End;
    public System.Windows.Forms.DateTimePicker DateTime_Begin;
    public System.Windows.Forms.DateTimePicker DateTime_End;
    private System.Windows.Forms.Panel Pan_Bottom;
    private System.Windows.Forms.Button Btn_Ok;
    private System.Windows.Forms.Button Btn_Cancel;
  }
}
