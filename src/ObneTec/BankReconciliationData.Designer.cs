namespace ObneTec
{
  partial class BankReconciliationData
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
      this.Btn_Add = new System.Windows.Forms.Button();
      this.Btn_Delete = new System.Windows.Forms.Button();
      this.Lab_Bank = new System.Windows.Forms.Label();
      this.Lab_StatementDate = new System.Windows.Forms.Label();
      this.Date_Statement = new System.Windows.Forms.DateTimePicker();
      this.Lab_StatementBalance = new System.Windows.Forms.Label();
      this.Ed_StatementBalance = new System.Windows.Forms.NumericUpDown();
      this.Grid_List = new System.Windows.Forms.DataGridView();
      this.Col_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Col_Checked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.Col_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Col_Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Col_Reference = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Col_Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Lab_CheckedBalance = new System.Windows.Forms.Label();
      this.Lab_Gap = new System.Windows.Forms.Label();
      System.Windows.Forms.DataGridViewCellStyle AmountCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
      AmountCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      AmountCellStyle.Format = "N2";
      System.Windows.Forms.DataGridViewCellStyle DateCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
      DateCellStyle.Format = "d";
      ((System.ComponentModel.ISupportInitialize)(this.Ed_StatementBalance)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).BeginInit();
      this.Pan_Bottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // Pan_Bottom
      // 
      this.Pan_Bottom.Controls.Add(this.Btn_Delete);
      this.Pan_Bottom.Controls.Add(this.Btn_Add);
      this.Pan_Bottom.Controls.Add(this.Btn_Cancel);
      this.Pan_Bottom.Controls.Add(this.Btn_Ok);
      this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_Bottom.Location = new System.Drawing.Point(0, 0);
      this.Pan_Bottom.Name = "Pan_Bottom";
      this.Pan_Bottom.Size = new System.Drawing.Size(664, 44);
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Ok.Location = new System.Drawing.Point(468, 8);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(90, 28);
      this.Btn_Ok.Text = "Valider";
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(564, 8);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(90, 28);
      this.Btn_Cancel.Text = "Annuler";
      this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
      // 
      // Btn_Add
      // 
      this.Btn_Add.Location = new System.Drawing.Point(12, 8);
      this.Btn_Add.Name = "Btn_Add";
      this.Btn_Add.Size = new System.Drawing.Size(90, 28);
      this.Btn_Add.Text = "Ajouter";
      this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
      // 
      // Btn_Delete
      // 
      this.Btn_Delete.Location = new System.Drawing.Point(108, 8);
      this.Btn_Delete.Name = "Btn_Delete";
      this.Btn_Delete.Size = new System.Drawing.Size(90, 28);
      this.Btn_Delete.Text = "Supprimer";
      this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
      // 
      // Lab_Bank
      // 
      this.Lab_Bank.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
      this.Lab_Bank.Location = new System.Drawing.Point(12, 10);
      this.Lab_Bank.Name = "Lab_Bank";
      this.Lab_Bank.Size = new System.Drawing.Size(640, 18);
      this.Lab_Bank.Text = "";
      // 
      // Lab_StatementDate
      // 
      this.Lab_StatementDate.AutoSize = true;
      this.Lab_StatementDate.Location = new System.Drawing.Point(12, 38);
      this.Lab_StatementDate.Name = "Lab_StatementDate";
      this.Lab_StatementDate.Text = "Date du relevé";
      // 
      // Date_Statement
      // 
      this.Date_Statement.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.Date_Statement.Location = new System.Drawing.Point(110, 35);
      this.Date_Statement.Name = "Date_Statement";
      this.Date_Statement.Size = new System.Drawing.Size(110, 20);
      this.Date_Statement.ValueChanged += new System.EventHandler(this.Date_Statement_ValueChanged);
      // 
      // Lab_StatementBalance
      // 
      this.Lab_StatementBalance.AutoSize = true;
      this.Lab_StatementBalance.Location = new System.Drawing.Point(240, 38);
      this.Lab_StatementBalance.Name = "Lab_StatementBalance";
      this.Lab_StatementBalance.Text = "Solde du relevé";
      // 
      // Ed_StatementBalance
      // 
      this.Ed_StatementBalance.DecimalPlaces = 2;
      this.Ed_StatementBalance.Location = new System.Drawing.Point(340, 35);
      this.Ed_StatementBalance.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
      this.Ed_StatementBalance.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147483648 });
      this.Ed_StatementBalance.Name = "Ed_StatementBalance";
      this.Ed_StatementBalance.Size = new System.Drawing.Size(120, 20);
      this.Ed_StatementBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Ed_StatementBalance.ThousandsSeparator = true;
      this.Ed_StatementBalance.ValueChanged += new System.EventHandler(this.ControlChanged);
      // 
      // Grid_List
      // 
      this.Grid_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Id,
            this.Col_Checked,
            this.Col_Date,
            this.Col_Title,
            this.Col_Reference,
            this.Col_Amount});
      this.Grid_List.AllowUserToAddRows = false;
      this.Grid_List.AllowUserToDeleteRows = false;
      this.Grid_List.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.Grid_List.Location = new System.Drawing.Point(12, 64);
      this.Grid_List.MultiSelect = false;
      this.Grid_List.Name = "Grid_List";
      this.Grid_List.RowHeadersVisible = false;
      this.Grid_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.Grid_List.Size = new System.Drawing.Size(640, 280);
      this.Grid_List.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_List_CellValueChanged);
      this.Grid_List.CurrentCellDirtyStateChanged += new System.EventHandler(this.Grid_List_CurrentCellDirtyStateChanged);
      this.Grid_List.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.Grid_List_DataError);
      // 
      // Col_Id
      // 
      this.Col_Id.HeaderText = "Id";
      this.Col_Id.Name = "Col_Id";
      this.Col_Id.Visible = false;
      // 
      // Col_Checked
      // 
      this.Col_Checked.HeaderText = "Pointée";
      this.Col_Checked.Name = "Col_Checked";
      this.Col_Checked.Width = 55;
      // 
      // Col_Date
      // 
      this.Col_Date.DefaultCellStyle = DateCellStyle;
      this.Col_Date.HeaderText = "Date";
      this.Col_Date.Name = "Col_Date";
      this.Col_Date.ReadOnly = true;
      this.Col_Date.Width = 80;
      // 
      // Col_Title
      // 
      this.Col_Title.HeaderText = "Libellé";
      this.Col_Title.Name = "Col_Title";
      this.Col_Title.ReadOnly = true;
      this.Col_Title.Width = 250;
      // 
      // Col_Reference
      // 
      this.Col_Reference.HeaderText = "Référence";
      this.Col_Reference.Name = "Col_Reference";
      this.Col_Reference.ReadOnly = true;
      this.Col_Reference.Width = 100;
      // 
      // Col_Amount
      // 
      this.Col_Amount.DefaultCellStyle = AmountCellStyle;
      this.Col_Amount.HeaderText = "Montant";
      this.Col_Amount.Name = "Col_Amount";
      this.Col_Amount.Width = 100;
      // 
      // Lab_CheckedBalance
      // 
      this.Lab_CheckedBalance.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.Lab_CheckedBalance.Location = new System.Drawing.Point(12, 350);
      this.Lab_CheckedBalance.Name = "Lab_CheckedBalance";
      this.Lab_CheckedBalance.Size = new System.Drawing.Size(640, 18);
      this.Lab_CheckedBalance.Text = "";
      // 
      // Lab_Gap
      // 
      this.Lab_Gap.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.Lab_Gap.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
      this.Lab_Gap.Location = new System.Drawing.Point(12, 370);
      this.Lab_Gap.Name = "Lab_Gap";
      this.Lab_Gap.Size = new System.Drawing.Size(640, 18);
      this.Lab_Gap.Text = "";
      // 
      // BankReconciliationData
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(664, 440);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(332, 220);
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Rapprochement bancaire";
      this.Controls.Add(this.Lab_Gap);
      this.Controls.Add(this.Lab_CheckedBalance);
      this.Controls.Add(this.Grid_List);
      this.Controls.Add(this.Ed_StatementBalance);
      this.Controls.Add(this.Lab_StatementBalance);
      this.Controls.Add(this.Date_Statement);
      this.Controls.Add(this.Lab_StatementDate);
      this.Controls.Add(this.Lab_Bank);
      this.Controls.Add(this.Pan_Bottom);
      this.Name = "BankReconciliationData";
      this.Load += new System.EventHandler(this.Enter_Load);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
      ((System.ComponentModel.ISupportInitialize)(this.Ed_StatementBalance)).EndInit();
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
    private System.Windows.Forms.Button Btn_Add;
    private System.Windows.Forms.Button Btn_Delete;
    private System.Windows.Forms.Label Lab_Bank;
    private System.Windows.Forms.Label Lab_StatementDate;
    private System.Windows.Forms.DateTimePicker Date_Statement;
    private System.Windows.Forms.Label Lab_StatementBalance;
    private System.Windows.Forms.NumericUpDown Ed_StatementBalance;
    private System.Windows.Forms.DataGridView Grid_List;
    private System.Windows.Forms.DataGridViewTextBoxColumn Col_Id;
    private System.Windows.Forms.DataGridViewCheckBoxColumn Col_Checked;
    private System.Windows.Forms.DataGridViewTextBoxColumn Col_Date;
    private System.Windows.Forms.DataGridViewTextBoxColumn Col_Title;
    private System.Windows.Forms.DataGridViewTextBoxColumn Col_Reference;
    private System.Windows.Forms.DataGridViewTextBoxColumn Col_Amount;
    private System.Windows.Forms.Label Lab_CheckedBalance;
    private System.Windows.Forms.Label Lab_Gap;
  }
}
