namespace ObneTec
{
  partial class BankOperationItemApportionment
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
      this.Lab_Operation = new System.Windows.Forms.Label();
      this.Grid_List = new System.Windows.Forms.DataGridView();
      this.Col_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Col_Item = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.Col_Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Lab_Total = new System.Windows.Forms.Label();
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
      this.Pan_Bottom.Size = new System.Drawing.Size(464, 44);
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Ok.Location = new System.Drawing.Point(268, 8);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(90, 28);
      this.Btn_Ok.Text = "Valider";
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(364, 8);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(90, 28);
      this.Btn_Cancel.Text = "Annuler";
      this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
      // 
      // Lab_Operation
      // 
      this.Lab_Operation.Location = new System.Drawing.Point(12, 10);
      this.Lab_Operation.Name = "Lab_Operation";
      this.Lab_Operation.Size = new System.Drawing.Size(440, 18);
      this.Lab_Operation.Text = "";
      // 
      // Grid_List
      // 
      this.Grid_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Id,
            this.Col_Item,
            this.Col_Amount});
      this.Grid_List.AllowUserToAddRows = true;
      this.Grid_List.AllowUserToDeleteRows = true;
      this.Grid_List.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.Grid_List.Location = new System.Drawing.Point(12, 34);
      this.Grid_List.Name = "Grid_List";
      this.Grid_List.RowHeadersWidth = 24;
      this.Grid_List.Size = new System.Drawing.Size(440, 220);
      this.Grid_List.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_List_CellValueChanged);
      this.Grid_List.CurrentCellDirtyStateChanged += new System.EventHandler(this.Grid_List_CurrentCellDirtyStateChanged);
      this.Grid_List.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.Grid_List_RowsRemoved);
      this.Grid_List.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.Grid_List_DataError);
      // 
      // Col_Id
      // 
      this.Col_Id.HeaderText = "Id";
      this.Col_Id.Name = "Col_Id";
      this.Col_Id.Visible = false;
      // 
      // Col_Item
      // 
      this.Col_Item.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.DropDownButton;
      this.Col_Item.HeaderText = "Poste";
      this.Col_Item.Name = "Col_Item";
      this.Col_Item.Width = 280;
      // 
      // Col_Amount
      // 
      this.Col_Amount.DefaultCellStyle = AmountCellStyle;
      this.Col_Amount.HeaderText = "Montant";
      this.Col_Amount.Name = "Col_Amount";
      this.Col_Amount.Width = 110;
      // 
      // Lab_Total
      // 
      this.Lab_Total.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.Lab_Total.Location = new System.Drawing.Point(12, 262);
      this.Lab_Total.Name = "Lab_Total";
      this.Lab_Total.Size = new System.Drawing.Size(440, 18);
      this.Lab_Total.Text = "";
      // 
      // BankOperationItemApportionment
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(464, 330);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(232, 165);
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Ventilation de l'opération sur plusieurs postes";
      this.Controls.Add(this.Lab_Total);
      this.Controls.Add(this.Grid_List);
      this.Controls.Add(this.Lab_Operation);
      this.Controls.Add(this.Pan_Bottom);
      this.Name = "BankOperationItemApportionment";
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
    private System.Windows.Forms.Label Lab_Operation;
    private System.Windows.Forms.DataGridView Grid_List;
    private System.Windows.Forms.DataGridViewTextBoxColumn Col_Id;
    private System.Windows.Forms.DataGridViewComboBoxColumn Col_Item;
    private System.Windows.Forms.DataGridViewTextBoxColumn Col_Amount;
    private System.Windows.Forms.Label Lab_Total;
  }
}
