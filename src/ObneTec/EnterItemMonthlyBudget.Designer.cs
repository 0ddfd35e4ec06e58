namespace ObneTec
{
  partial class EnterItemMonthlyBudget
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
      this.Pan_Bottom = new System.Windows.Forms.Panel();
      this.Btn_Ok = new System.Windows.Forms.Button();
      this.Btn_Cancel = new System.Windows.Forms.Button();
      this.Lab_Item = new System.Windows.Forms.Label();
      this.Lab_Year = new System.Windows.Forms.Label();
      this.Num_Year = new System.Windows.Forms.NumericUpDown();
      this.Radio_Yearly = new System.Windows.Forms.RadioButton();
      this.Ed_YearAmount = new System.Windows.Forms.NumericUpDown();
      this.Radio_Monthly = new System.Windows.Forms.RadioButton();
      this.Lab_M1 = new System.Windows.Forms.Label();
      this.Ed_M1 = new System.Windows.Forms.NumericUpDown();
      this.Lab_M2 = new System.Windows.Forms.Label();
      this.Ed_M2 = new System.Windows.Forms.NumericUpDown();
      this.Lab_M3 = new System.Windows.Forms.Label();
      this.Ed_M3 = new System.Windows.Forms.NumericUpDown();
      this.Lab_M4 = new System.Windows.Forms.Label();
      this.Ed_M4 = new System.Windows.Forms.NumericUpDown();
      this.Lab_M5 = new System.Windows.Forms.Label();
      this.Ed_M5 = new System.Windows.Forms.NumericUpDown();
      this.Lab_M6 = new System.Windows.Forms.Label();
      this.Ed_M6 = new System.Windows.Forms.NumericUpDown();
      this.Lab_M7 = new System.Windows.Forms.Label();
      this.Ed_M7 = new System.Windows.Forms.NumericUpDown();
      this.Lab_M8 = new System.Windows.Forms.Label();
      this.Ed_M8 = new System.Windows.Forms.NumericUpDown();
      this.Lab_M9 = new System.Windows.Forms.Label();
      this.Ed_M9 = new System.Windows.Forms.NumericUpDown();
      this.Lab_M10 = new System.Windows.Forms.Label();
      this.Ed_M10 = new System.Windows.Forms.NumericUpDown();
      this.Lab_M11 = new System.Windows.Forms.Label();
      this.Ed_M11 = new System.Windows.Forms.NumericUpDown();
      this.Lab_M12 = new System.Windows.Forms.Label();
      this.Ed_M12 = new System.Windows.Forms.NumericUpDown();
      this.Lab_Total = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.Num_Year)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_YearAmount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_M1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_M2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_M3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_M4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_M5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_M6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_M7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_M8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_M9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_M10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_M11)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_M12)).BeginInit();
      this.Pan_Bottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // Pan_Bottom
      // 
      this.Pan_Bottom.Controls.Add(this.Btn_Cancel);
      this.Pan_Bottom.Controls.Add(this.Btn_Ok);
      this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_Bottom.Location = new System.Drawing.Point(0, 0);
      this.Pan_Bottom.Name = "Pan_Bottom";
      this.Pan_Bottom.Size = new System.Drawing.Size(390, 44);
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Ok.Location = new System.Drawing.Point(194, 8);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(90, 28);
      this.Btn_Ok.Text = "Valider";
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(290, 8);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(90, 28);
      this.Btn_Cancel.Text = "Annuler";
      this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
      // 
      // Lab_Item
      // 
      this.Lab_Item.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
      this.Lab_Item.Location = new System.Drawing.Point(12, 12);
      this.Lab_Item.Name = "Lab_Item";
      this.Lab_Item.Size = new System.Drawing.Size(360, 18);
      this.Lab_Item.Text = "";
      // 
      // Lab_Year
      // 
      this.Lab_Year.AutoSize = true;
      this.Lab_Year.Location = new System.Drawing.Point(12, 42);
      this.Lab_Year.Name = "Lab_Year";
      this.Lab_Year.Text = "Année";
      // 
      // Num_Year
      // 
      this.Num_Year.Location = new System.Drawing.Point(120, 40);
      this.Num_Year.Maximum = new decimal(new int[] { 2999, 0, 0, 0 });
      this.Num_Year.Minimum = new decimal(new int[] { 1901, 0, 0, 0 });
      this.Num_Year.Name = "Num_Year";
      this.Num_Year.Size = new System.Drawing.Size(70, 20);
      this.Num_Year.Value = new decimal(new int[] { 2000, 0, 0, 0 });
      this.Num_Year.ValueChanged += new System.EventHandler(this.Num_Year_ValueChanged);
      // 
      // Radio_Yearly
      // 
      this.Radio_Yearly.AutoSize = true;
      this.Radio_Yearly.Location = new System.Drawing.Point(12, 72);
      this.Radio_Yearly.Name = "Radio_Yearly";
      this.Radio_Yearly.Text = "Budget annuel";
      this.Radio_Yearly.CheckedChanged += new System.EventHandler(this.ControlChanged);
      // 
      // Ed_YearAmount
      // 
      this.Ed_YearAmount.DecimalPlaces = 2;
      this.Ed_YearAmount.Location = new System.Drawing.Point(120, 70);
      this.Ed_YearAmount.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
      this.Ed_YearAmount.Name = "Ed_YearAmount";
      this.Ed_YearAmount.Size = new System.Drawing.Size(110, 20);
      this.Ed_YearAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Ed_YearAmount.ThousandsSeparator = true;
      this.Ed_YearAmount.ValueChanged += new System.EventHandler(this.Amount_ValueChanged);
      // 
      // Radio_Monthly
      // 
      this.Radio_Monthly.AutoSize = true;
      this.Radio_Monthly.Checked = true;
      this.Radio_Monthly.Location = new System.Drawing.Point(12, 100);
      this.Radio_Monthly.Name = "Radio_Monthly";
      this.Radio_Monthly.Text = "Budget mensuel";
      this.Radio_Monthly.CheckedChanged += new System.EventHandler(this.ControlChanged);
      // 
      // Lab_M1
      // 
      this.Lab_M1.AutoSize = true;
      this.Lab_M1.Location = new System.Drawing.Point(30, 131);
      this.Lab_M1.Name = "Lab_M1";
      this.Lab_M1.Text = "Janvier";
      // 
      // Ed_M1
      // 
      this.Ed_M1.DecimalPlaces = 2;
      this.Ed_M1.Location = new System.Drawing.Point(110, 128);
      this.Ed_M1.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
      this.Ed_M1.Name = "Ed_M1";
      this.Ed_M1.Size = new System.Drawing.Size(90, 20);
      this.Ed_M1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Ed_M1.ThousandsSeparator = true;
      this.Ed_M1.ValueChanged += new System.EventHandler(this.Amount_ValueChanged);
      // 
      // Lab_M2
      // 
      this.Lab_M2.AutoSize = true;
      this.Lab_M2.Location = new System.Drawing.Point(30, 159);
      this.Lab_M2.Name = "Lab_M2";
      this.Lab_M2.Text = "Février";
      // 
      // Ed_M2
      // 
      this.Ed_M2.DecimalPlaces = 2;
      this.Ed_M2.Location = new System.Drawing.Point(110, 156);
      this.Ed_M2.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
      this.Ed_M2.Name = "Ed_M2";
      this.Ed_M2.Size = new System.Drawing.Size(90, 20);
      this.Ed_M2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Ed_M2.ThousandsSeparator = true;
      this.Ed_M2.ValueChanged += new System.EventHandler(this.Amount_ValueChanged);
      // 
      // Lab_M3
      // 
      this.Lab_M3.AutoSize = true;
      this.Lab_M3.Location = new System.Drawing.Point(30, 187);
      this.Lab_M3.Name = "Lab_M3";
      this.Lab_M3.Text = "Mars";
      // 
      // Ed_M3
      // 
      this.Ed_M3.DecimalPlaces = 2;
      this.Ed_M3.Location = new System.Drawing.Point(110, 184);
      this.Ed_M3.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
      this.Ed_M3.Name = "Ed_M3";
      this.Ed_M3.Size = new System.Drawing.Size(90, 20);
      this.Ed_M3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Ed_M3.ThousandsSeparator = true;
      this.Ed_M3.ValueChanged += new System.EventHandler(this.Amount_ValueChanged);
      // 
      // Lab_M4
      // 
      this.Lab_M4.AutoSize = true;
      this.Lab_M4.Location = new System.Drawing.Point(30, 215);
      this.Lab_M4.Name = "Lab_M4";
      this.Lab_M4.Text = "Avril";
      // 
      // Ed_M4
      // 
      this.Ed_M4.DecimalPlaces = 2;
      this.Ed_M4.Location = new System.Drawing.Point(110, 212);
      this.Ed_M4.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
      this.Ed_M4.Name = "Ed_M4";
      this.Ed_M4.Size = new System.Drawing.Size(90, 20);
      this.Ed_M4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Ed_M4.ThousandsSeparator = true;
      this.Ed_M4.ValueChanged += new System.EventHandler(this.Amount_ValueChanged);
      // 
      // Lab_M5
      // 
      this.Lab_M5.AutoSize = true;
      this.Lab_M5.Location = new System.Drawing.Point(30, 243);
      this.Lab_M5.Name = "Lab_M5";
      this.Lab_M5.Text = "Mai";
      // 
      // Ed_M5
      // 
      this.Ed_M5.DecimalPlaces = 2;
      this.Ed_M5.Location = new System.Drawing.Point(110, 240);
      this.Ed_M5.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
      this.Ed_M5.Name = "Ed_M5";
      this.Ed_M5.Size = new System.Drawing.Size(90, 20);
      this.Ed_M5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Ed_M5.ThousandsSeparator = true;
      this.Ed_M5.ValueChanged += new System.EventHandler(this.Amount_ValueChanged);
      // 
      // Lab_M6
      // 
      this.Lab_M6.AutoSize = true;
      this.Lab_M6.Location = new System.Drawing.Point(30, 271);
      this.Lab_M6.Name = "Lab_M6";
      this.Lab_M6.Text = "Juin";
      // 
      // Ed_M6
      // 
      this.Ed_M6.DecimalPlaces = 2;
      this.Ed_M6.Location = new System.Drawing.Point(110, 268);
      this.Ed_M6.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
      this.Ed_M6.Name = "Ed_M6";
      this.Ed_M6.Size = new System.Drawing.Size(90, 20);
      this.Ed_M6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Ed_M6.ThousandsSeparator = true;
      this.Ed_M6.ValueChanged += new System.EventHandler(this.Amount_ValueChanged);
      // 
      // Lab_M7
      // 
      this.Lab_M7.AutoSize = true;
      this.Lab_M7.Location = new System.Drawing.Point(210, 131);
      this.Lab_M7.Name = "Lab_M7";
      this.Lab_M7.Text = "Juillet";
      // 
      // Ed_M7
      // 
      this.Ed_M7.DecimalPlaces = 2;
      this.Ed_M7.Location = new System.Drawing.Point(290, 128);
      this.Ed_M7.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
      this.Ed_M7.Name = "Ed_M7";
      this.Ed_M7.Size = new System.Drawing.Size(90, 20);
      this.Ed_M7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Ed_M7.ThousandsSeparator = true;
      this.Ed_M7.ValueChanged += new System.EventHandler(this.Amount_ValueChanged);
      // 
      // Lab_M8
      // 
      this.Lab_M8.AutoSize = true;
      this.Lab_M8.Location = new System.Drawing.Point(210, 159);
      this.Lab_M8.Name = "Lab_M8";
      this.Lab_M8.Text = "Août";
      // 
      // Ed_M8
      // 
      this.Ed_M8.DecimalPlaces = 2;
      this.Ed_M8.Location = new System.Drawing.Point(290, 156);
      this.Ed_M8.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
      this.Ed_M8.Name = "Ed_M8";
      this.Ed_M8.Size = new System.Drawing.Size(90, 20);
      this.Ed_M8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Ed_M8.ThousandsSeparator = true;
      this.Ed_M8.ValueChanged += new System.EventHandler(this.Amount_ValueChanged);
      // 
      // Lab_M9
      // 
      this.Lab_M9.AutoSize = true;
      this.Lab_M9.Location = new System.Drawing.Point(210, 187);
      this.Lab_M9.Name = "Lab_M9";
      this.Lab_M9.Text = "Septembre";
      // 
      // Ed_M9
      // 
      this.Ed_M9.DecimalPlaces = 2;
      this.Ed_M9.Location = new System.Drawing.Point(290, 184);
      this.Ed_M9.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
      this.Ed_M9.Name = "Ed_M9";
      this.Ed_M9.Size = new System.Drawing.Size(90, 20);
      this.Ed_M9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Ed_M9.ThousandsSeparator = true;
      this.Ed_M9.ValueChanged += new System.EventHandler(this.Amount_ValueChanged);
      // 
      // Lab_M10
      // 
      this.Lab_M10.AutoSize = true;
      this.Lab_M10.Location = new System.Drawing.Point(210, 215);
      this.Lab_M10.Name = "Lab_M10";
      this.Lab_M10.Text = "Octobre";
      // 
      // Ed_M10
      // 
      this.Ed_M10.DecimalPlaces = 2;
      this.Ed_M10.Location = new System.Drawing.Point(290, 212);
      this.Ed_M10.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
      this.Ed_M10.Name = "Ed_M10";
      this.Ed_M10.Size = new System.Drawing.Size(90, 20);
      this.Ed_M10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Ed_M10.ThousandsSeparator = true;
      this.Ed_M10.ValueChanged += new System.EventHandler(this.Amount_ValueChanged);
      // 
      // Lab_M11
      // 
      this.Lab_M11.AutoSize = true;
      this.Lab_M11.Location = new System.Drawing.Point(210, 243);
      this.Lab_M11.Name = "Lab_M11";
      this.Lab_M11.Text = "Novembre";
      // 
      // Ed_M11
      // 
      this.Ed_M11.DecimalPlaces = 2;
      this.Ed_M11.Location = new System.Drawing.Point(290, 240);
      this.Ed_M11.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
      this.Ed_M11.Name = "Ed_M11";
      this.Ed_M11.Size = new System.Drawing.Size(90, 20);
      this.Ed_M11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Ed_M11.ThousandsSeparator = true;
      this.Ed_M11.ValueChanged += new System.EventHandler(this.Amount_ValueChanged);
      // 
      // Lab_M12
      // 
      this.Lab_M12.AutoSize = true;
      this.Lab_M12.Location = new System.Drawing.Point(210, 271);
      this.Lab_M12.Name = "Lab_M12";
      this.Lab_M12.Text = "Décembre";
      // 
      // Ed_M12
      // 
      this.Ed_M12.DecimalPlaces = 2;
      this.Ed_M12.Location = new System.Drawing.Point(290, 268);
      this.Ed_M12.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
      this.Ed_M12.Name = "Ed_M12";
      this.Ed_M12.Size = new System.Drawing.Size(90, 20);
      this.Ed_M12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Ed_M12.ThousandsSeparator = true;
      this.Ed_M12.ValueChanged += new System.EventHandler(this.Amount_ValueChanged);
      // 
      // Lab_Total
      // 
      this.Lab_Total.Location = new System.Drawing.Point(12, 302);
      this.Lab_Total.Name = "Lab_Total";
      this.Lab_Total.Size = new System.Drawing.Size(360, 18);
      this.Lab_Total.Text = "";
      // 
      // EnterItemMonthlyBudget
      // 
      this.AcceptButton = this.Btn_Ok;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(390, 372);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Budget du poste";
      this.Controls.Add(this.Lab_Total);
      this.Controls.Add(this.Ed_M12);
      this.Controls.Add(this.Lab_M12);
      this.Controls.Add(this.Ed_M11);
      this.Controls.Add(this.Lab_M11);
      this.Controls.Add(this.Ed_M10);
      this.Controls.Add(this.Lab_M10);
      this.Controls.Add(this.Ed_M9);
      this.Controls.Add(this.Lab_M9);
      this.Controls.Add(this.Ed_M8);
      this.Controls.Add(this.Lab_M8);
      this.Controls.Add(this.Ed_M7);
      this.Controls.Add(this.Lab_M7);
      this.Controls.Add(this.Ed_M6);
      this.Controls.Add(this.Lab_M6);
      this.Controls.Add(this.Ed_M5);
      this.Controls.Add(this.Lab_M5);
      this.Controls.Add(this.Ed_M4);
      this.Controls.Add(this.Lab_M4);
      this.Controls.Add(this.Ed_M3);
      this.Controls.Add(this.Lab_M3);
      this.Controls.Add(this.Ed_M2);
      this.Controls.Add(this.Lab_M2);
      this.Controls.Add(this.Ed_M1);
      this.Controls.Add(this.Lab_M1);
      this.Controls.Add(this.Radio_Monthly);
      this.Controls.Add(this.Ed_YearAmount);
      this.Controls.Add(this.Radio_Yearly);
      this.Controls.Add(this.Num_Year);
      this.Controls.Add(this.Lab_Year);
      this.Controls.Add(this.Lab_Item);
      this.Controls.Add(this.Pan_Bottom);
      this.Name = "EnterItemMonthlyBudget";
      this.Load += new System.EventHandler(this.Enter_Load);
      ((System.ComponentModel.ISupportInitialize)(this.Num_Year)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_YearAmount)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_M1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_M2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_M3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_M4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_M5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_M6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_M7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_M8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_M9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_M10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_M11)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_M12)).EndInit();
      this.Pan_Bottom.ResumeLayout(false);
      this.Pan_Bottom.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Panel Pan_Bottom;
    private System.Windows.Forms.Button Btn_Ok;
    private System.Windows.Forms.Button Btn_Cancel;
    private System.Windows.Forms.Label Lab_Item;
    private System.Windows.Forms.Label Lab_Year;
    private System.Windows.Forms.NumericUpDown Num_Year;
    private System.Windows.Forms.RadioButton Radio_Yearly;
    private System.Windows.Forms.NumericUpDown Ed_YearAmount;
    private System.Windows.Forms.RadioButton Radio_Monthly;
    private System.Windows.Forms.Label Lab_M1;
    private System.Windows.Forms.NumericUpDown Ed_M1;
    private System.Windows.Forms.Label Lab_M2;
    private System.Windows.Forms.NumericUpDown Ed_M2;
    private System.Windows.Forms.Label Lab_M3;
    private System.Windows.Forms.NumericUpDown Ed_M3;
    private System.Windows.Forms.Label Lab_M4;
    private System.Windows.Forms.NumericUpDown Ed_M4;
    private System.Windows.Forms.Label Lab_M5;
    private System.Windows.Forms.NumericUpDown Ed_M5;
    private System.Windows.Forms.Label Lab_M6;
    private System.Windows.Forms.NumericUpDown Ed_M6;
    private System.Windows.Forms.Label Lab_M7;
    private System.Windows.Forms.NumericUpDown Ed_M7;
    private System.Windows.Forms.Label Lab_M8;
    private System.Windows.Forms.NumericUpDown Ed_M8;
    private System.Windows.Forms.Label Lab_M9;
    private System.Windows.Forms.NumericUpDown Ed_M9;
    private System.Windows.Forms.Label Lab_M10;
    private System.Windows.Forms.NumericUpDown Ed_M10;
    private System.Windows.Forms.Label Lab_M11;
    private System.Windows.Forms.NumericUpDown Ed_M11;
    private System.Windows.Forms.Label Lab_M12;
    private System.Windows.Forms.NumericUpDown Ed_M12;
    private System.Windows.Forms.Label Lab_Total;
  }
}
