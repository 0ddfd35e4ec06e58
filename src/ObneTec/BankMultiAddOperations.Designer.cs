namespace ObneTec
{
  partial class BankMultiAddOperations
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
      this.Lab_Bank = new System.Windows.Forms.Label();
      this.Grid_List = new System.Windows.Forms.DataGridView();
      this.Col_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Col_Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Col_Type = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.Col_Reference = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Col_Debit = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Col_Credit = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Col_Checked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.Lab_Total = new System.Windows.Forms.Label();
      System.Windows.Forms.DataGridViewCellStyle AmountCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
      AmountCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      AmountCellStyle.Format = "N2";
      System.Windows.Forms.DataGridViewCellStyle DateCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
      DateCellStyle.Format = "d";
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
      // Lab_Bank
      // 
      this.Lab_Bank.Location = new System.Drawing.Point(12, 10);
      this.Lab_Bank.Name = "Lab_Bank";
      this.Lab_Bank.Size = new System.Drawing.Size(640, 18);
      this.Lab_Bank.Text = "";
      // 
      // Grid_List
      // 
      this.Grid_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Date,
            this.Col_Title,
            this.Col_Type,
            this.Col_Reference,
            this.Col_Debit,
            this.Col_Credit,
            this.Col_Checked});
      this.Grid_List.AllowUserToAddRows = true;
      this.Grid_List.AllowUserToDeleteRows = true;
      this.Grid_List.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.Grid_List.Location = new System.Drawing.Point(12, 34);
      this.Grid_List.Name = "Grid_List";
      this.Grid_List.RowHeadersWidth = 24;
      this.Grid_List.Size = new System.Drawing.Size(640, 300);
      this.Grid_List.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.Grid_List_DefaultValuesNeeded);
      this.Grid_List.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.Grid_List_DefaultValuesNeeded);
      this.Grid_List.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_List_CellValueChanged);
      this.Grid_List.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.Grid_List_DataError);
      // 
      // Col_Date
      // 
      this.Col_Date.DefaultCellStyle = DateCellStyle;
      this.Col_Date.HeaderText = "Date";
      this.Col_Date.Name = "Col_Date";
      this.Col_Date.Width = 80;
      // 
      // Col_Title
      // 
      this.Col_Title.HeaderText = "Libellé";
      this.Col_Title.Name = "Col_Title";
      this.Col_Title.Width = 180;
      // 
      // Col_Type
      // 
      this.Col_Type.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.DropDownButton;
      this.Col_Type.HeaderText = "Type";
      this.Col_Type.Name = "Col_Type";
      this.Col_Type.Width = 100;
      // 
      // Col_Reference
      // 
      this.Col_Reference.HeaderText = "Référence";
      this.Col_Reference.Name = "Col_Reference";
      this.Col_Reference.Width = 80;
      // 
      // Col_Debit
      // 
      this.Col_Debit.DefaultCellStyle = AmountCellStyle;
      this.Col_Debit.HeaderText = "Débit";
      this.Col_Debit.Name = "Col_Debit";
      this.Col_Debit.Width = 70;
      // 
      // Col_Credit
      // 
      this.Col_Credit.DefaultCellStyle = AmountCellStyle;
      this.Col_Credit.HeaderText = "Crédit";
      this.Col_Credit.Name = "Col_Credit";
      this.Col_Credit.Width = 70;
      // 
      // Col_Checked
      // 
      this.Col_Checked.HeaderText = "Pointée";
      this.Col_Checked.Name = "Col_Checked";
      this.Col_Checked.Width = 50;
      // 
      // Lab_Total
      // 
      this.Lab_Total.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.Lab_Total.Location = new System.Drawing.Point(12, 342);
      this.Lab_Total.Name = "Lab_Total";
      this.Lab_Total.Size = new System.Drawing.Size(640, 18);
      this.Lab_Total.Text = "";
      // 
      // BankMultiAddOperations
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(664, 410);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(332, 205);
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Ajout de plusieurs opérations bancaires";
      this.Controls.Add(this.Lab_Total);
      this.Controls.Add(this.Grid_List);
      this.Controls.Add(this.Lab_Bank);
      this.Controls.Add(this.Pan_Bottom);
      this.Name = "BankMultiAddOperations";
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
    private System.Windows.Forms.Label Lab_Bank;
    private System.Windows.Forms.DataGridView Grid_List;
    private System.Windows.Forms.DataGridViewTextBoxColumn Col_Date;
    private System.Windows.Forms.DataGridViewTextBoxColumn Col_Title;
    private System.Windows.Forms.DataGridViewComboBoxColumn Col_Type;
    private System.Windows.Forms.DataGridViewTextBoxColumn Col_Reference;
    private System.Windows.Forms.DataGridViewTextBoxColumn Col_Debit;
    private System.Windows.Forms.DataGridViewTextBoxColumn Col_Credit;
    private System.Windows.Forms.DataGridViewCheckBoxColumn Col_Checked;
    private System.Windows.Forms.Label Lab_Total;
  }
}
