namespace BradaTra
{
  partial class FrenchScoolHolidays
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
      this.Lab_ZA = new System.Windows.Forms.Label();
      this.Ed_TitleZA = new System.Windows.Forms.TextBox();
      this.Ed_DescriptionZA = new System.Windows.Forms.TextBox();
      this.Btn_ColorZA = new System.Windows.Forms.Button();
      this.Lab_ZB = new System.Windows.Forms.Label();
      this.Ed_TitleZB = new System.Windows.Forms.TextBox();
      this.Ed_DescriptionZB = new System.Windows.Forms.TextBox();
      this.Btn_ColorZB = new System.Windows.Forms.Button();
      this.Lab_ZC = new System.Windows.Forms.Label();
      this.Ed_TitleZC = new System.Windows.Forms.TextBox();
      this.Ed_DescriptionZC = new System.Windows.Forms.TextBox();
      this.Btn_ColorZC = new System.Windows.Forms.Button();
      this.Grid_Periods = new System.Windows.Forms.DataGridView();
      this.Btn_Update = new System.Windows.Forms.Button();
      this.Btn_Ok = new System.Windows.Forms.Button();
      this.Btn_Cancel = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.Grid_Periods)).BeginInit();
      this.SuspendLayout();
      // 
      // Zone A
      // 
      this.Lab_ZA.Location = new System.Drawing.Point(8, 12);
      this.Lab_ZA.Name = "Lab_ZA";
      this.Lab_ZA.Size = new System.Drawing.Size(60, 22);
      this.Lab_ZA.Text = "Zone A :";
      this.Lab_ZA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Ed_TitleZA.Location = new System.Drawing.Point(72, 12);
      this.Ed_TitleZA.Name = "Ed_TitleZA";
      this.Ed_TitleZA.Size = new System.Drawing.Size(110, 20);
      this.Ed_DescriptionZA.Location = new System.Drawing.Point(188, 12);
      this.Ed_DescriptionZA.Name = "Ed_DescriptionZA";
      this.Ed_DescriptionZA.Size = new System.Drawing.Size(480, 20);
      this.Btn_ColorZA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Btn_ColorZA.Location = new System.Drawing.Point(674, 11);
      this.Btn_ColorZA.Name = "Btn_ColorZA";
      this.Btn_ColorZA.Size = new System.Drawing.Size(40, 22);
      this.Btn_ColorZA.Click += new System.EventHandler(this.Btn_Color_Click);
      // 
      // Zone B
      // 
      this.Lab_ZB.Location = new System.Drawing.Point(8, 42);
      this.Lab_ZB.Name = "Lab_ZB";
      this.Lab_ZB.Size = new System.Drawing.Size(60, 22);
      this.Lab_ZB.Text = "Zone B :";
      this.Lab_ZB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Ed_TitleZB.Location = new System.Drawing.Point(72, 42);
      this.Ed_TitleZB.Name = "Ed_TitleZB";
      this.Ed_TitleZB.Size = new System.Drawing.Size(110, 20);
      this.Ed_DescriptionZB.Location = new System.Drawing.Point(188, 42);
      this.Ed_DescriptionZB.Name = "Ed_DescriptionZB";
      this.Ed_DescriptionZB.Size = new System.Drawing.Size(480, 20);
      this.Btn_ColorZB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Btn_ColorZB.Location = new System.Drawing.Point(674, 41);
      this.Btn_ColorZB.Name = "Btn_ColorZB";
      this.Btn_ColorZB.Size = new System.Drawing.Size(40, 22);
      this.Btn_ColorZB.Click += new System.EventHandler(this.Btn_Color_Click);
      // 
      // Zone C
      // 
      this.Lab_ZC.Location = new System.Drawing.Point(8, 72);
      this.Lab_ZC.Name = "Lab_ZC";
      this.Lab_ZC.Size = new System.Drawing.Size(60, 22);
      this.Lab_ZC.Text = "Zone C :";
      this.Lab_ZC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Ed_TitleZC.Location = new System.Drawing.Point(72, 72);
      this.Ed_TitleZC.Name = "Ed_TitleZC";
      this.Ed_TitleZC.Size = new System.Drawing.Size(110, 20);
      this.Ed_DescriptionZC.Location = new System.Drawing.Point(188, 72);
      this.Ed_DescriptionZC.Name = "Ed_DescriptionZC";
      this.Ed_DescriptionZC.Size = new System.Drawing.Size(480, 20);
      this.Btn_ColorZC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Btn_ColorZC.Location = new System.Drawing.Point(674, 71);
      this.Btn_ColorZC.Name = "Btn_ColorZC";
      this.Btn_ColorZC.Size = new System.Drawing.Size(40, 22);
      this.Btn_ColorZC.Click += new System.EventHandler(this.Btn_Color_Click);
      // 
      // Grid_Periods
      // 
      this.Grid_Periods.AllowUserToAddRows = true;
      this.Grid_Periods.AllowUserToDeleteRows = true;
      this.Grid_Periods.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.Grid_Periods.Location = new System.Drawing.Point(8, 106);
      this.Grid_Periods.Name = "Grid_Periods";
      this.Grid_Periods.Size = new System.Drawing.Size(706, 300);
      // 
      // Btn_Update
      // 
      this.Btn_Update.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.Btn_Update.Location = new System.Drawing.Point(8, 416);
      this.Btn_Update.Name = "Btn_Update";
      this.Btn_Update.Size = new System.Drawing.Size(200, 26);
      this.Btn_Update.Text = "&Mettre à jour les calendriers";
      this.Btn_Update.Click += new System.EventHandler(this.Btn_Update_Click);
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.Btn_Ok.Location = new System.Drawing.Point(548, 416);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(80, 26);
      this.Btn_Ok.Text = "OK";
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(634, 416);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(80, 26);
      this.Btn_Cancel.Text = "Annuler";
      // 
      // FrenchScoolHolidays
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(722, 450);
      this.Controls.Add(this.Lab_ZA);
      this.Controls.Add(this.Ed_TitleZA);
      this.Controls.Add(this.Ed_DescriptionZA);
      this.Controls.Add(this.Btn_ColorZA);
      this.Controls.Add(this.Lab_ZB);
      this.Controls.Add(this.Ed_TitleZB);
      this.Controls.Add(this.Ed_DescriptionZB);
      this.Controls.Add(this.Btn_ColorZB);
      this.Controls.Add(this.Lab_ZC);
      this.Controls.Add(this.Ed_TitleZC);
      this.Controls.Add(this.Ed_DescriptionZC);
      this.Controls.Add(this.Btn_ColorZC);
      this.Controls.Add(this.Grid_Periods);
      this.Controls.Add(this.Btn_Update);
      this.Controls.Add(this.Btn_Ok);
      this.Controls.Add(this.Btn_Cancel);
      this.MinimizeBox = false;
      this.Name = "FrenchScoolHolidays";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Vacances scolaires";
      this.Load += new System.EventHandler(this.OnFormLoad);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnFormClosed);
      ((System.ComponentModel.ISupportInitialize)(this.Grid_Periods)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.Label Lab_ZA;
    private System.Windows.Forms.TextBox Ed_TitleZA;
    private System.Windows.Forms.TextBox Ed_DescriptionZA;
    private System.Windows.Forms.Button Btn_ColorZA;
    private System.Windows.Forms.Label Lab_ZB;
    private System.Windows.Forms.TextBox Ed_TitleZB;
    private System.Windows.Forms.TextBox Ed_DescriptionZB;
    private System.Windows.Forms.Button Btn_ColorZB;
    private System.Windows.Forms.Label Lab_ZC;
    private System.Windows.Forms.TextBox Ed_TitleZC;
    private System.Windows.Forms.TextBox Ed_DescriptionZC;
    private System.Windows.Forms.Button Btn_ColorZC;
    private System.Windows.Forms.DataGridView Grid_Periods;
    private System.Windows.Forms.Button Btn_Update;
    private System.Windows.Forms.Button Btn_Ok;
    private System.Windows.Forms.Button Btn_Cancel;
  }
}
