namespace BradaTra
{
  partial class EnterDaysStringList
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.Lab_Day = new System.Windows.Forms.Label();
      this.Ed_Day = new System.Windows.Forms.NumericUpDown();
      this.Lab_Month = new System.Windows.Forms.Label();
      this.Ed_Month = new System.Windows.Forms.NumericUpDown();
      this.Lab_MonthName = new System.Windows.Forms.Label();
      this.Lab_Title = new System.Windows.Forms.Label();
      this.Ed_Title = new System.Windows.Forms.TextBox();
      this.Btn_Ok = new System.Windows.Forms.Button();
      this.Btn_Cancel = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_Day)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_Month)).BeginInit();
      this.SuspendLayout();
      // 
      // Lab_Day
      // 
      this.Lab_Day.Location = new System.Drawing.Point(12, 15);
      this.Lab_Day.Name = "Lab_Day";
      this.Lab_Day.Size = new System.Drawing.Size(60, 20);
      this.Lab_Day.Text = "Jour :";
      this.Lab_Day.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // Ed_Day
      // 
      this.Ed_Day.Location = new System.Drawing.Point(78, 15);
      this.Ed_Day.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
      this.Ed_Day.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      this.Ed_Day.Name = "Ed_Day";
      this.Ed_Day.Size = new System.Drawing.Size(50, 20);
      this.Ed_Day.Value = new decimal(new int[] { 1, 0, 0, 0 });
      // 
      // Lab_Month
      // 
      this.Lab_Month.Location = new System.Drawing.Point(12, 43);
      this.Lab_Month.Name = "Lab_Month";
      this.Lab_Month.Size = new System.Drawing.Size(60, 20);
      this.Lab_Month.Text = "Mois :";
      this.Lab_Month.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // Ed_Month
      // 
      this.Ed_Month.Location = new System.Drawing.Point(78, 43);
      this.Ed_Month.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
      this.Ed_Month.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      this.Ed_Month.Name = "Ed_Month";
      this.Ed_Month.Size = new System.Drawing.Size(50, 20);
      this.Ed_Month.Value = new decimal(new int[] { 1, 0, 0, 0 });
      this.Ed_Month.ValueChanged += new System.EventHandler(this.Ed_Month_ValueChanged);
      // 
      // Lab_MonthName
      // 
      this.Lab_MonthName.Location = new System.Drawing.Point(134, 43);
      this.Lab_MonthName.Name = "Lab_MonthName";
      this.Lab_MonthName.Size = new System.Drawing.Size(120, 20);
      this.Lab_MonthName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Lab_Title
      // 
      this.Lab_Title.Location = new System.Drawing.Point(12, 71);
      this.Lab_Title.Name = "Lab_Title";
      this.Lab_Title.Size = new System.Drawing.Size(60, 20);
      this.Lab_Title.Text = "Libellé :";
      this.Lab_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // Ed_Title
      // 
      this.Ed_Title.Location = new System.Drawing.Point(78, 71);
      this.Ed_Title.MaxLength = 255;
      this.Ed_Title.Name = "Ed_Title";
      this.Ed_Title.Size = new System.Drawing.Size(290, 20);
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Location = new System.Drawing.Point(202, 108);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(80, 26);
      this.Btn_Ok.Text = "OK";
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(288, 108);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(80, 26);
      this.Btn_Cancel.Text = "Annuler";
      // 
      // EnterDaysStringList
      // 
      this.AcceptButton = this.Btn_Ok;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(380, 146);
      this.Controls.Add(this.Lab_Day);
      this.Controls.Add(this.Ed_Day);
      this.Controls.Add(this.Lab_Month);
      this.Controls.Add(this.Ed_Month);
      this.Controls.Add(this.Lab_MonthName);
      this.Controls.Add(this.Lab_Title);
      this.Controls.Add(this.Ed_Title);
      this.Controls.Add(this.Btn_Ok);
      this.Controls.Add(this.Btn_Cancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "EnterDaysStringList";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Load += new System.EventHandler(this.OnFormLoad);
      ((System.ComponentModel.ISupportInitialize)(this.Ed_Day)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_Month)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.Label Lab_Day;
    public System.Windows.Forms.NumericUpDown Ed_Day;
    private System.Windows.Forms.Label Lab_Month;
    public System.Windows.Forms.NumericUpDown Ed_Month;
    private System.Windows.Forms.Label Lab_MonthName;
    private System.Windows.Forms.Label Lab_Title;
    public System.Windows.Forms.TextBox Ed_Title;
    private System.Windows.Forms.Button Btn_Ok;
    private System.Windows.Forms.Button Btn_Cancel;
  }
}
