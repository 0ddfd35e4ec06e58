namespace ObneTec
{
  partial class BankBalanceTotal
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
      this.Lab_Date = new System.Windows.Forms.Label();
      this.Date_Balance = new System.Windows.Forms.DateTimePicker();
      this.Grid_List = new System.Windows.Forms.DataGridView();
      this.Col_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Col_Bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Col_Balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Col_Checked = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Col_All = new System.Windows.Forms.DataGridViewTextBoxColumn();
      System.Windows.Forms.DataGridViewCellStyle AmountCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
      AmountCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      AmountCellStyle.Format = "N2";
      ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).BeginInit();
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
      this.Pan_Bottom.Size = new System.Drawing.Size(584, 44);
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Ok.Location = new System.Drawing.Point(388, 8);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(90, 28);
      this.Btn_Ok.Text = "Valider";
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(484, 8);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(90, 28);
      this.Btn_Cancel.Text = "Fermer";
      this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
      // 
      // Lab_Date
      // 
      this.Lab_Date.AutoSize = true;
      this.Lab_Date.Location = new System.Drawing.Point(12, 15);
      this.Lab_Date.Name = "Lab_Date";
      this.Lab_Date.Text = "Soldes au";
      // 
      // Date_Balance
      // 
      this.Date_Balance.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.Date_Balance.Location = new System.Drawing.Point(80, 12);
      this.Date_Balance.Name = "Date_Balance";
      this.Date_Balance.Size = new System.Drawing.Size(110, 20);
      this.Date_Balance.ValueChanged += new System.EventHandler(this.Date_Balance_ValueChanged);
      // 
      // Grid_List
      // 
      this.Grid_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Id,
            this.Col_Bank,
            this.Col_Balance,
            this.Col_Checked,
            this.Col_All});
      this.Grid_List.AllowUserToAddRows = false;
      this.Grid_List.AllowUserToDeleteRows = false;
      this.Grid_List.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.Grid_List.Location = new System.Drawing.Point(12, 42);
      this.Grid_List.Name = "Grid_List";
      this.Grid_List.ReadOnly = true;
      this.Grid_List.RowHeadersVisible = false;
      this.Grid_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.Grid_List.Size = new System.Drawing.Size(560, 260);
      // 
      // Col_Id
      // 
      this.Col_Id.HeaderText = "Id";
      this.Col_Id.Name = "Col_Id";
      this.Col_Id.Visible = false;
      // 
      // Col_Bank
      // 
      this.Col_Bank.HeaderText = "Compte";
      this.Col_Bank.Name = "Col_Bank";
      this.Col_Bank.Width = 200;
      // 
      // Col_Balance
      // 
      this.Col_Balance.DefaultCellStyle = AmountCellStyle;
      this.Col_Balance.HeaderText = "Solde à la date";
      this.Col_Balance.Name = "Col_Balance";
      this.Col_Balance.Width = 110;
      // 
      // Col_Checked
      // 
      this.Col_Checked.DefaultCellStyle = AmountCellStyle;
      this.Col_Checked.HeaderText = "Solde pointé";
      this.Col_Checked.Name = "Col_Checked";
      this.Col_Checked.Width = 110;
      // 
      // Col_All
      // 
      this.Col_All.DefaultCellStyle = AmountCellStyle;
      this.Col_All.HeaderText = "Solde final";
      this.Col_All.Name = "Col_All";
      this.Col_All.Width = 110;
      // 
      // BankBalanceTotal
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(584, 350);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(292, 175);
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Totaux des comptes";
      this.Controls.Add(this.Grid_List);
      this.Controls.Add(this.Date_Balance);
      this.Controls.Add(this.Lab_Date);
      this.Controls.Add(this.Pan_Bottom);
      this.Name = "BankBalanceTotal";
      this.Load += new System.EventHandler(this.Enter_Load);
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
    private System.Windows.Forms.Label Lab_Date;
    private System.Windows.Forms.DateTimePicker Date_Balance;
    private System.Windows.Forms.DataGridView Grid_List;
    private System.Windows.Forms.DataGridViewTextBoxColumn Col_Id;
    private System.Windows.Forms.DataGridViewTextBoxColumn Col_Bank;
    private System.Windows.Forms.DataGridViewTextBoxColumn Col_Balance;
    private System.Windows.Forms.DataGridViewTextBoxColumn Col_Checked;
    private System.Windows.Forms.DataGridViewTextBoxColumn Col_All;
  }
}
