namespace ObneTec
{
  partial class EnterBankOrderList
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
      this.Grid_List = new System.Windows.Forms.DataGridView();
      this.Col_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Col_Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Col_Bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Col_Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Col_BeginDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Col_EndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Col_MonthFrequency = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Col_TermDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Btn_Add = new System.Windows.Forms.Button();
      this.Btn_Edit = new System.Windows.Forms.Button();
      this.Btn_Delete = new System.Windows.Forms.Button();
      this.Btn_Print = new System.Windows.Forms.Button();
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
      this.Pan_Bottom.Size = new System.Drawing.Size(736, 44);
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Ok.Location = new System.Drawing.Point(540, 8);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(90, 28);
      this.Btn_Ok.Text = "Valider";
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(636, 8);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(90, 28);
      this.Btn_Cancel.Text = "Fermer";
      this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
      // 
      // Grid_List
      // 
      this.Grid_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Id,
            this.Col_Title,
            this.Col_Bank,
            this.Col_Amount,
            this.Col_BeginDate,
            this.Col_EndDate,
            this.Col_MonthFrequency,
            this.Col_TermDay});
      this.Grid_List.AllowUserToAddRows = false;
      this.Grid_List.AllowUserToDeleteRows = false;
      this.Grid_List.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.Grid_List.Location = new System.Drawing.Point(12, 12);
      this.Grid_List.MultiSelect = false;
      this.Grid_List.Name = "Grid_List";
      this.Grid_List.ReadOnly = true;
      this.Grid_List.RowHeadersVisible = false;
      this.Grid_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.Grid_List.Size = new System.Drawing.Size(600, 330);
      this.Grid_List.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_List_CellDoubleClick);
      this.Grid_List.SelectionChanged += new System.EventHandler(this.ControlChanged);
      // 
      // Col_Id
      // 
      this.Col_Id.HeaderText = "Id";
      this.Col_Id.Name = "Col_Id";
      this.Col_Id.Visible = false;
      // 
      // Col_Title
      // 
      this.Col_Title.HeaderText = "Libellé";
      this.Col_Title.Name = "Col_Title";
      this.Col_Title.Width = 150;
      // 
      // Col_Bank
      // 
      this.Col_Bank.HeaderText = "Compte";
      this.Col_Bank.Name = "Col_Bank";
      this.Col_Bank.Width = 150;
      // 
      // Col_Amount
      // 
      this.Col_Amount.DefaultCellStyle = AmountCellStyle;
      this.Col_Amount.HeaderText = "Montant";
      this.Col_Amount.Name = "Col_Amount";
      this.Col_Amount.Width = 80;
      // 
      // Col_BeginDate
      // 
      this.Col_BeginDate.DefaultCellStyle = DateCellStyle;
      this.Col_BeginDate.HeaderText = "Début";
      this.Col_BeginDate.Name = "Col_BeginDate";
      this.Col_BeginDate.Width = 70;
      // 
      // Col_EndDate
      // 
      this.Col_EndDate.DefaultCellStyle = DateCellStyle;
      this.Col_EndDate.HeaderText = "Fin";
      this.Col_EndDate.Name = "Col_EndDate";
      this.Col_EndDate.Width = 70;
      // 
      // Col_MonthFrequency
      // 
      this.Col_MonthFrequency.HeaderText = "Mois";
      this.Col_MonthFrequency.Name = "Col_MonthFrequency";
      this.Col_MonthFrequency.Width = 40;
      // 
      // Col_TermDay
      // 
      this.Col_TermDay.HeaderText = "Jour";
      this.Col_TermDay.Name = "Col_TermDay";
      this.Col_TermDay.Width = 40;
      // 
      // Btn_Add
      // 
      this.Btn_Add.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Add.Location = new System.Drawing.Point(624, 12);
      this.Btn_Add.Name = "Btn_Add";
      this.Btn_Add.Size = new System.Drawing.Size(100, 26);
      this.Btn_Add.Text = "Ajouter";
      this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
      // 
      // Btn_Edit
      // 
      this.Btn_Edit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Edit.Location = new System.Drawing.Point(624, 44);
      this.Btn_Edit.Name = "Btn_Edit";
      this.Btn_Edit.Size = new System.Drawing.Size(100, 26);
      this.Btn_Edit.Text = "Modifier";
      this.Btn_Edit.Click += new System.EventHandler(this.Btn_Edit_Click);
      // 
      // Btn_Delete
      // 
      this.Btn_Delete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Delete.Location = new System.Drawing.Point(624, 76);
      this.Btn_Delete.Name = "Btn_Delete";
      this.Btn_Delete.Size = new System.Drawing.Size(100, 26);
      this.Btn_Delete.Text = "Supprimer";
      this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
      // 
      // Btn_Print
      // 
      this.Btn_Print.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Print.Location = new System.Drawing.Point(624, 108);
      this.Btn_Print.Name = "Btn_Print";
      this.Btn_Print.Size = new System.Drawing.Size(100, 26);
      this.Btn_Print.Text = "Imprimer";
      this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
      // 
      // EnterBankOrderList
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(736, 400);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(368, 200);
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Ordres automatiques";
      this.Controls.Add(this.Btn_Print);
      this.Controls.Add(this.Btn_Delete);
      this.Controls.Add(this.Btn_Edit);
      this.Controls.Add(this.Btn_Add);
      this.Controls.Add(this.Grid_List);
      this.Controls.Add(this.Pan_Bottom);
      this.Name = "EnterBankOrderList";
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
    private System.Windows.Forms.DataGridView Grid_List;
    private System.Windows.Forms.DataGridViewTextBoxColumn Col_Id;
    private System.Windows.Forms.DataGridViewTextBoxColumn Col_Title;
    private System.Windows.Forms.DataGridViewTextBoxColumn Col_Bank;
    private System.Windows.Forms.DataGridViewTextBoxColumn Col_Amount;
    private System.Windows.Forms.DataGridViewTextBoxColumn Col_BeginDate;
    private System.Windows.Forms.DataGridViewTextBoxColumn Col_EndDate;
    private System.Windows.Forms.DataGridViewTextBoxColumn Col_MonthFrequency;
    private System.Windows.Forms.DataGridViewTextBoxColumn Col_TermDay;
    private System.Windows.Forms.Button Btn_Add;
    private System.Windows.Forms.Button Btn_Edit;
    private System.Windows.Forms.Button Btn_Delete;
    private System.Windows.Forms.Button Btn_Print;
  }
}
