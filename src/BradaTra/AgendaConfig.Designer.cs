namespace BradaTra
{
  partial class AgendaConfig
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
      this.Lab_FirstHour = new System.Windows.Forms.Label();
      this.Ed_FirstHour = new System.Windows.Forms.NumericUpDown();
      this.Lab_LastHour = new System.Windows.Forms.Label();
      this.Ed_LastHour = new System.Windows.Forms.NumericUpDown();
      this.Chk_WorkHourVisible = new System.Windows.Forms.CheckBox();
      this.Lab_FirstWorkHour = new System.Windows.Forms.Label();
      this.Ed_FirstWorkHour = new System.Windows.Forms.NumericUpDown();
      this.Lab_LastWorkHour = new System.Windows.Forms.Label();
      this.Ed_LastWorkHour = new System.Windows.Forms.NumericUpDown();
      this.Chk_NoWorkSaturday = new System.Windows.Forms.CheckBox();
      this.Chk_NoWorkSunday = new System.Windows.Forms.CheckBox();
      this.Lab_DayColor = new System.Windows.Forms.Label();
      this.Btn_DayColor = new System.Windows.Forms.Button();
      this.Lab_WorkAreaColor = new System.Windows.Forms.Label();
      this.Btn_WorkAreaColor = new System.Windows.Forms.Button();
      this.Btn_Ok = new System.Windows.Forms.Button();
      this.Btn_Cancel = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_FirstHour)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_LastHour)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_FirstWorkHour)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_LastWorkHour)).BeginInit();
      this.SuspendLayout();
      // 
      // Lab_FirstHour
      // 
      this.Lab_FirstHour.Location = new System.Drawing.Point(12, 15);
      this.Lab_FirstHour.Name = "Lab_FirstHour";
      this.Lab_FirstHour.Size = new System.Drawing.Size(180, 20);
      this.Lab_FirstHour.Text = "Heure de début :";
      this.Lab_FirstHour.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // Ed_FirstHour
      // 
      this.Ed_FirstHour.Location = new System.Drawing.Point(200, 13);
      this.Ed_FirstHour.Name = "Ed_FirstHour";
      this.Ed_FirstHour.Size = new System.Drawing.Size(60, 20);
      this.Ed_FirstHour.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
      this.Ed_FirstHour.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
      // 
      // Lab_LastHour
      // 
      this.Lab_LastHour.Location = new System.Drawing.Point(12, 43);
      this.Lab_LastHour.Name = "Lab_LastHour";
      this.Lab_LastHour.Size = new System.Drawing.Size(180, 20);
      this.Lab_LastHour.Text = "Heure de fin :";
      this.Lab_LastHour.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // Ed_LastHour
      // 
      this.Ed_LastHour.Location = new System.Drawing.Point(200, 41);
      this.Ed_LastHour.Name = "Ed_LastHour";
      this.Ed_LastHour.Size = new System.Drawing.Size(60, 20);
      this.Ed_LastHour.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      this.Ed_LastHour.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
      // 
      // Chk_WorkHourVisible
      // 
      this.Chk_WorkHourVisible.Location = new System.Drawing.Point(12, 75);
      this.Chk_WorkHourVisible.Name = "Chk_WorkHourVisible";
      this.Chk_WorkHourVisible.Size = new System.Drawing.Size(250, 20);
      this.Chk_WorkHourVisible.Text = "Afficher la zone de travail";
      this.Chk_WorkHourVisible.CheckedChanged += new System.EventHandler(this.Chk_WorkHourVisible_CheckedChanged);
      // 
      // Lab_FirstWorkHour
      // 
      this.Lab_FirstWorkHour.Location = new System.Drawing.Point(30, 103);
      this.Lab_FirstWorkHour.Name = "Lab_FirstWorkHour";
      this.Lab_FirstWorkHour.Size = new System.Drawing.Size(162, 20);
      this.Lab_FirstWorkHour.Text = "Début du travail :";
      this.Lab_FirstWorkHour.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // Ed_FirstWorkHour
      // 
      this.Ed_FirstWorkHour.Location = new System.Drawing.Point(200, 101);
      this.Ed_FirstWorkHour.Name = "Ed_FirstWorkHour";
      this.Ed_FirstWorkHour.Size = new System.Drawing.Size(60, 20);
      this.Ed_FirstWorkHour.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
      this.Ed_FirstWorkHour.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
      // 
      // Lab_LastWorkHour
      // 
      this.Lab_LastWorkHour.Location = new System.Drawing.Point(30, 131);
      this.Lab_LastWorkHour.Name = "Lab_LastWorkHour";
      this.Lab_LastWorkHour.Size = new System.Drawing.Size(162, 20);
      this.Lab_LastWorkHour.Text = "Fin du travail :";
      this.Lab_LastWorkHour.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // Ed_LastWorkHour
      // 
      this.Ed_LastWorkHour.Location = new System.Drawing.Point(200, 129);
      this.Ed_LastWorkHour.Name = "Ed_LastWorkHour";
      this.Ed_LastWorkHour.Size = new System.Drawing.Size(60, 20);
      this.Ed_LastWorkHour.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      this.Ed_LastWorkHour.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
      // 
      // Chk_NoWorkSaturday
      // 
      this.Chk_NoWorkSaturday.Location = new System.Drawing.Point(30, 159);
      this.Chk_NoWorkSaturday.Name = "Chk_NoWorkSaturday";
      this.Chk_NoWorkSaturday.Size = new System.Drawing.Size(250, 20);
      this.Chk_NoWorkSaturday.Text = "Pas de travail le samedi";
      // 
      // Chk_NoWorkSunday
      // 
      this.Chk_NoWorkSunday.Location = new System.Drawing.Point(30, 183);
      this.Chk_NoWorkSunday.Name = "Chk_NoWorkSunday";
      this.Chk_NoWorkSunday.Size = new System.Drawing.Size(250, 20);
      this.Chk_NoWorkSunday.Text = "Pas de travail le dimanche";
      // 
      // Lab_DayColor
      // 
      this.Lab_DayColor.Location = new System.Drawing.Point(12, 219);
      this.Lab_DayColor.Name = "Lab_DayColor";
      this.Lab_DayColor.Size = new System.Drawing.Size(180, 20);
      this.Lab_DayColor.Text = "Couleur des jours :";
      this.Lab_DayColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // Btn_DayColor
      // 
      this.Btn_DayColor.Location = new System.Drawing.Point(200, 216);
      this.Btn_DayColor.Name = "Btn_DayColor";
      this.Btn_DayColor.Size = new System.Drawing.Size(60, 24);
      this.Btn_DayColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Btn_DayColor.Click += new System.EventHandler(this.Btn_Color_Click);
      // 
      // Lab_WorkAreaColor
      // 
      this.Lab_WorkAreaColor.Location = new System.Drawing.Point(12, 249);
      this.Lab_WorkAreaColor.Name = "Lab_WorkAreaColor";
      this.Lab_WorkAreaColor.Size = new System.Drawing.Size(180, 20);
      this.Lab_WorkAreaColor.Text = "Couleur de la zone de travail :";
      this.Lab_WorkAreaColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // Btn_WorkAreaColor
      // 
      this.Btn_WorkAreaColor.Location = new System.Drawing.Point(200, 246);
      this.Btn_WorkAreaColor.Name = "Btn_WorkAreaColor";
      this.Btn_WorkAreaColor.Size = new System.Drawing.Size(60, 24);
      this.Btn_WorkAreaColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Btn_WorkAreaColor.Click += new System.EventHandler(this.Btn_Color_Click);
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Location = new System.Drawing.Point(110, 290);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(80, 26);
      this.Btn_Ok.Text = "OK";
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Location = new System.Drawing.Point(196, 290);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(80, 26);
      this.Btn_Cancel.Text = "Annuler";
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      // 
      // AgendaConfig
      // 
      this.AcceptButton = this.Btn_Ok;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(290, 330);
      this.Controls.Add(this.Lab_FirstHour);
      this.Controls.Add(this.Ed_FirstHour);
      this.Controls.Add(this.Lab_LastHour);
      this.Controls.Add(this.Ed_LastHour);
      this.Controls.Add(this.Chk_WorkHourVisible);
      this.Controls.Add(this.Lab_FirstWorkHour);
      this.Controls.Add(this.Ed_FirstWorkHour);
      this.Controls.Add(this.Lab_LastWorkHour);
      this.Controls.Add(this.Ed_LastWorkHour);
      this.Controls.Add(this.Chk_NoWorkSaturday);
      this.Controls.Add(this.Chk_NoWorkSunday);
      this.Controls.Add(this.Lab_DayColor);
      this.Controls.Add(this.Btn_DayColor);
      this.Controls.Add(this.Lab_WorkAreaColor);
      this.Controls.Add(this.Btn_WorkAreaColor);
      this.Controls.Add(this.Btn_Ok);
      this.Controls.Add(this.Btn_Cancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "AgendaConfig";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Paramètres de l'agenda";
      this.Load += new System.EventHandler(this.OnFormLoad);
      ((System.ComponentModel.ISupportInitialize)(this.Ed_FirstHour)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_LastHour)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_FirstWorkHour)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_LastWorkHour)).EndInit();
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.Label Lab_FirstHour;
    private System.Windows.Forms.NumericUpDown Ed_FirstHour;
    private System.Windows.Forms.Label Lab_LastHour;
    private System.Windows.Forms.NumericUpDown Ed_LastHour;
    private System.Windows.Forms.CheckBox Chk_WorkHourVisible;
    private System.Windows.Forms.Label Lab_FirstWorkHour;
    private System.Windows.Forms.NumericUpDown Ed_FirstWorkHour;
    private System.Windows.Forms.Label Lab_LastWorkHour;
    private System.Windows.Forms.NumericUpDown Ed_LastWorkHour;
    private System.Windows.Forms.CheckBox Chk_NoWorkSaturday;
    private System.Windows.Forms.CheckBox Chk_NoWorkSunday;
    private System.Windows.Forms.Label Lab_DayColor;
    private System.Windows.Forms.Button Btn_DayColor;
    private System.Windows.Forms.Label Lab_WorkAreaColor;
    private System.Windows.Forms.Button Btn_WorkAreaColor;
    private System.Windows.Forms.Button Btn_Ok;
    private System.Windows.Forms.Button Btn_Cancel;
  }
}
