namespace ObneTec
{
  partial class BalanceSheetViewer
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
      this.Btn_Print = new System.Windows.Forms.Button();
      this.Lab_Year = new System.Windows.Forms.Label();
      this.Num_Year = new System.Windows.Forms.NumericUpDown();
      this.Radio_Expense = new System.Windows.Forms.RadioButton();
      this.Radio_Receipt = new System.Windows.Forms.RadioButton();
      this.Check_Budget = new System.Windows.Forms.CheckBox();
      this.Grid_List = new System.Windows.Forms.DataGridView();
      ((System.ComponentModel.ISupportInitialize)(this.Num_Year)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).BeginInit();
      this.Pan_Bottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // Pan_Bottom
      // 
      this.Pan_Bottom.Controls.Add(this.Btn_Print);
      this.Pan_Bottom.Controls.Add(this.Btn_Cancel);
      this.Pan_Bottom.Controls.Add(this.Btn_Ok);
      this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_Bottom.Location = new System.Drawing.Point(0, 0);
      this.Pan_Bottom.Name = "Pan_Bottom";
      this.Pan_Bottom.Size = new System.Drawing.Size(884, 44);
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Ok.Location = new System.Drawing.Point(688, 8);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(90, 28);
      this.Btn_Ok.Text = "Valider";
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(784, 8);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(90, 28);
      this.Btn_Cancel.Text = "Fermer";
      this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
      // 
      // Btn_Print
      // 
      this.Btn_Print.Location = new System.Drawing.Point(12, 8);
      this.Btn_Print.Name = "Btn_Print";
      this.Btn_Print.Size = new System.Drawing.Size(90, 28);
      this.Btn_Print.Text = "Imprimer";
      this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
      // 
      // Lab_Year
      // 
      this.Lab_Year.AutoSize = true;
      this.Lab_Year.Location = new System.Drawing.Point(12, 15);
      this.Lab_Year.Name = "Lab_Year";
      this.Lab_Year.Text = "Année";
      // 
      // Num_Year
      // 
      this.Num_Year.Location = new System.Drawing.Point(60, 12);
      this.Num_Year.Maximum = new decimal(new int[] { 2999, 0, 0, 0 });
      this.Num_Year.Minimum = new decimal(new int[] { 1901, 0, 0, 0 });
      this.Num_Year.Name = "Num_Year";
      this.Num_Year.Size = new System.Drawing.Size(70, 20);
      this.Num_Year.Value = new decimal(new int[] { 2000, 0, 0, 0 });
      this.Num_Year.ValueChanged += new System.EventHandler(this.ControlChanged);
      // 
      // Radio_Expense
      // 
      this.Radio_Expense.AutoSize = true;
      this.Radio_Expense.Checked = true;
      this.Radio_Expense.Location = new System.Drawing.Point(150, 13);
      this.Radio_Expense.Name = "Radio_Expense";
      this.Radio_Expense.Text = "Dépenses";
      this.Radio_Expense.CheckedChanged += new System.EventHandler(this.ControlChanged);
      // 
      // Radio_Receipt
      // 
      this.Radio_Receipt.AutoSize = true;
      this.Radio_Receipt.Location = new System.Drawing.Point(240, 13);
      this.Radio_Receipt.Name = "Radio_Receipt";
      this.Radio_Receipt.Text = "Recettes";
      this.Radio_Receipt.CheckedChanged += new System.EventHandler(this.ControlChanged);
      // 
      // Check_Budget
      // 
      this.Check_Budget.AutoSize = true;
      this.Check_Budget.Location = new System.Drawing.Point(330, 13);
      this.Check_Budget.Name = "Check_Budget";
      this.Check_Budget.Text = "Mois : budget au lieu du réalisé";
      this.Check_Budget.CheckedChanged += new System.EventHandler(this.ControlChanged);
      // 
      // Grid_List
      // 
      this.Grid_List.AllowUserToAddRows = false;
      this.Grid_List.AllowUserToDeleteRows = false;
      this.Grid_List.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.Grid_List.Location = new System.Drawing.Point(12, 42);
      this.Grid_List.Name = "Grid_List";
      this.Grid_List.ReadOnly = true;
      this.Grid_List.RowHeadersVisible = false;
      this.Grid_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.Grid_List.Size = new System.Drawing.Size(860, 380);
      // 
      // BalanceSheetViewer
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(884, 470);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(442, 235);
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Tableau de bord du budget";
      this.Controls.Add(this.Grid_List);
      this.Controls.Add(this.Check_Budget);
      this.Controls.Add(this.Radio_Receipt);
      this.Controls.Add(this.Radio_Expense);
      this.Controls.Add(this.Num_Year);
      this.Controls.Add(this.Lab_Year);
      this.Controls.Add(this.Pan_Bottom);
      this.Name = "BalanceSheetViewer";
      this.Load += new System.EventHandler(this.Enter_Load);
      ((System.ComponentModel.ISupportInitialize)(this.Num_Year)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).EndInit();
      this.Pan_Bottom.ResumeLayout(false);
      this.Pan_Bottom.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Panel Pan_Bottom;
    private System.Windows.Forms.Button Btn_Ok;
    private System.Windows.Forms.Button Btn_Cancel;
    private System.Windows.Forms.Button Btn_Print;
    private System.Windows.Forms.Label Lab_Year;
    private System.Windows.Forms.NumericUpDown Num_Year;
    private System.Windows.Forms.RadioButton Radio_Expense;
    private System.Windows.Forms.RadioButton Radio_Receipt;
    private System.Windows.Forms.CheckBox Check_Budget;
    private System.Windows.Forms.DataGridView Grid_List;
  }
}
