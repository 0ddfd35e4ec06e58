namespace ObneTec
{
  partial class BankAccountOperationFilter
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
      this.Btn_Clear = new System.Windows.Forms.Button();
      this.Check_OperationDate = new System.Windows.Forms.CheckBox();
      this.Date_OperationDateBegin = new System.Windows.Forms.DateTimePicker();
      this.Lab_OperationDateEnd = new System.Windows.Forms.Label();
      this.Date_OperationDateEnd = new System.Windows.Forms.DateTimePicker();
      this.Check_CheckedDate = new System.Windows.Forms.CheckBox();
      this.Date_CheckedDateBegin = new System.Windows.Forms.DateTimePicker();
      this.Lab_CheckedDateEnd = new System.Windows.Forms.Label();
      this.Date_CheckedDateEnd = new System.Windows.Forms.DateTimePicker();
      this.Lab_Title = new System.Windows.Forms.Label();
      this.Ed_Title = new System.Windows.Forms.TextBox();
      this.Lab_Reference = new System.Windows.Forms.Label();
      this.Ed_Reference = new System.Windows.Forms.TextBox();
      this.Lab_Type = new System.Windows.Forms.Label();
      this.Cb_Type = new System.Windows.Forms.ComboBox();
      this.Lab_Item = new System.Windows.Forms.Label();
      this.SelectItemCtrl = new ObneTec.Components.SelectItemCtrl();
      this.Check_Amount = new System.Windows.Forms.CheckBox();
      this.Ed_MinAmount = new System.Windows.Forms.NumericUpDown();
      this.Lab_MaxAmount = new System.Windows.Forms.Label();
      this.Ed_MaxAmount = new System.Windows.Forms.NumericUpDown();
      this.Lab_State = new System.Windows.Forms.Label();
      this.Cb_State = new System.Windows.Forms.ComboBox();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_MinAmount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_MaxAmount)).BeginInit();
      this.Pan_Bottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // Pan_Bottom
      // 
      this.Pan_Bottom.Controls.Add(this.Btn_Clear);
      this.Pan_Bottom.Controls.Add(this.Btn_Cancel);
      this.Pan_Bottom.Controls.Add(this.Btn_Ok);
      this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_Bottom.Location = new System.Drawing.Point(0, 0);
      this.Pan_Bottom.Name = "Pan_Bottom";
      this.Pan_Bottom.Size = new System.Drawing.Size(420, 44);
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Ok.Location = new System.Drawing.Point(224, 8);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(90, 28);
      this.Btn_Ok.Text = "Valider";
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(320, 8);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(90, 28);
      this.Btn_Cancel.Text = "Annuler";
      this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
      // 
      // Btn_Clear
      // 
      this.Btn_Clear.Location = new System.Drawing.Point(12, 8);
      this.Btn_Clear.Name = "Btn_Clear";
      this.Btn_Clear.Size = new System.Drawing.Size(90, 28);
      this.Btn_Clear.Text = "Effacer";
      this.Btn_Clear.Click += new System.EventHandler(this.Btn_Clear_Click);
      // 
      // Check_OperationDate
      // 
      this.Check_OperationDate.AutoSize = true;
      this.Check_OperationDate.Location = new System.Drawing.Point(12, 14);
      this.Check_OperationDate.Name = "Check_OperationDate";
      this.Check_OperationDate.Text = "Date du";
      this.Check_OperationDate.CheckedChanged += new System.EventHandler(this.ControlChanged);
      // 
      // Date_OperationDateBegin
      // 
      this.Date_OperationDateBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.Date_OperationDateBegin.Location = new System.Drawing.Point(150, 12);
      this.Date_OperationDateBegin.Name = "Date_OperationDateBegin";
      this.Date_OperationDateBegin.Size = new System.Drawing.Size(110, 20);
      // 
      // Lab_OperationDateEnd
      // 
      this.Lab_OperationDateEnd.AutoSize = true;
      this.Lab_OperationDateEnd.Location = new System.Drawing.Point(266, 14);
      this.Lab_OperationDateEnd.Name = "Lab_OperationDateEnd";
      this.Lab_OperationDateEnd.Text = "au";
      // 
      // Date_OperationDateEnd
      // 
      this.Date_OperationDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.Date_OperationDateEnd.Location = new System.Drawing.Point(290, 12);
      this.Date_OperationDateEnd.Name = "Date_OperationDateEnd";
      this.Date_OperationDateEnd.Size = new System.Drawing.Size(110, 20);
      // 
      // Check_CheckedDate
      // 
      this.Check_CheckedDate.AutoSize = true;
      this.Check_CheckedDate.Location = new System.Drawing.Point(12, 42);
      this.Check_CheckedDate.Name = "Check_CheckedDate";
      this.Check_CheckedDate.Text = "Date de pointage du";
      this.Check_CheckedDate.CheckedChanged += new System.EventHandler(this.ControlChanged);
      // 
      // Date_CheckedDateBegin
      // 
      this.Date_CheckedDateBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.Date_CheckedDateBegin.Location = new System.Drawing.Point(150, 40);
      this.Date_CheckedDateBegin.Name = "Date_CheckedDateBegin";
      this.Date_CheckedDateBegin.Size = new System.Drawing.Size(110, 20);
      // 
      // Lab_CheckedDateEnd
      // 
      this.Lab_CheckedDateEnd.AutoSize = true;
      this.Lab_CheckedDateEnd.Location = new System.Drawing.Point(266, 42);
      this.Lab_CheckedDateEnd.Name = "Lab_CheckedDateEnd";
      this.Lab_CheckedDateEnd.Text = "au";
      // 
      // Date_CheckedDateEnd
      // 
      this.Date_CheckedDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.Date_CheckedDateEnd.Location = new System.Drawing.Point(290, 40);
      this.Date_CheckedDateEnd.Name = "Date_CheckedDateEnd";
      this.Date_CheckedDateEnd.Size = new System.Drawing.Size(110, 20);
      // 
      // Lab_Title
      // 
      this.Lab_Title.AutoSize = true;
      this.Lab_Title.Location = new System.Drawing.Point(12, 72);
      this.Lab_Title.Name = "Lab_Title";
      this.Lab_Title.Text = "Libellé contient";
      // 
      // Ed_Title
      // 
      this.Ed_Title.Location = new System.Drawing.Point(150, 70);
      this.Ed_Title.Name = "Ed_Title";
      this.Ed_Title.Size = new System.Drawing.Size(250, 20);
      // 
      // Lab_Reference
      // 
      this.Lab_Reference.AutoSize = true;
      this.Lab_Reference.Location = new System.Drawing.Point(12, 100);
      this.Lab_Reference.Name = "Lab_Reference";
      this.Lab_Reference.Text = "Référence contient";
      // 
      // Ed_Reference
      // 
      this.Ed_Reference.Location = new System.Drawing.Point(150, 98);
      this.Ed_Reference.Name = "Ed_Reference";
      this.Ed_Reference.Size = new System.Drawing.Size(250, 20);
      // 
      // Lab_Type
      // 
      this.Lab_Type.AutoSize = true;
      this.Lab_Type.Location = new System.Drawing.Point(12, 128);
      this.Lab_Type.Name = "Lab_Type";
      this.Lab_Type.Text = "Type";
      // 
      // Cb_Type
      // 
      this.Cb_Type.Location = new System.Drawing.Point(150, 126);
      this.Cb_Type.Name = "Cb_Type";
      this.Cb_Type.Size = new System.Drawing.Size(160, 21);
      // 
      // Lab_Item
      // 
      this.Lab_Item.AutoSize = true;
      this.Lab_Item.Location = new System.Drawing.Point(12, 158);
      this.Lab_Item.Name = "Lab_Item";
      this.Lab_Item.Text = "Poste";
      // 
      // SelectItemCtrl
      // 
      this.SelectItemCtrl.DropDownList = false;
      this.SelectItemCtrl.Location = new System.Drawing.Point(150, 152);
      this.SelectItemCtrl.Name = "SelectItemCtrl";
      this.SelectItemCtrl.ShowDeleteBtn = true;
      this.SelectItemCtrl.SingleSelectMode = true;
      this.SelectItemCtrl.Size = new System.Drawing.Size(250, 28);
      // 
      // Check_Amount
      // 
      this.Check_Amount.AutoSize = true;
      this.Check_Amount.Location = new System.Drawing.Point(12, 188);
      this.Check_Amount.Name = "Check_Amount";
      this.Check_Amount.Text = "Montant de";
      this.Check_Amount.CheckedChanged += new System.EventHandler(this.ControlChanged);
      // 
      // Ed_MinAmount
      // 
      this.Ed_MinAmount.DecimalPlaces = 2;
      this.Ed_MinAmount.Location = new System.Drawing.Point(150, 186);
      this.Ed_MinAmount.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
      this.Ed_MinAmount.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147483648 });
      this.Ed_MinAmount.Name = "Ed_MinAmount";
      this.Ed_MinAmount.Size = new System.Drawing.Size(110, 20);
      this.Ed_MinAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Ed_MinAmount.ThousandsSeparator = true;
      // 
      // Lab_MaxAmount
      // 
      this.Lab_MaxAmount.AutoSize = true;
      this.Lab_MaxAmount.Location = new System.Drawing.Point(266, 188);
      this.Lab_MaxAmount.Name = "Lab_MaxAmount";
      this.Lab_MaxAmount.Text = "à";
      // 
      // Ed_MaxAmount
      // 
      this.Ed_MaxAmount.DecimalPlaces = 2;
      this.Ed_MaxAmount.Location = new System.Drawing.Point(290, 186);
      this.Ed_MaxAmount.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
      this.Ed_MaxAmount.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147483648 });
      this.Ed_MaxAmount.Name = "Ed_MaxAmount";
      this.Ed_MaxAmount.Size = new System.Drawing.Size(110, 20);
      this.Ed_MaxAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Ed_MaxAmount.ThousandsSeparator = true;
      // 
      // Lab_State
      // 
      this.Lab_State.AutoSize = true;
      this.Lab_State.Location = new System.Drawing.Point(12, 218);
      this.Lab_State.Name = "Lab_State";
      this.Lab_State.Text = "Etat";
      // 
      // Cb_State
      // 
      this.Cb_State.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Cb_State.Location = new System.Drawing.Point(150, 216);
      this.Cb_State.Name = "Cb_State";
      this.Cb_State.Size = new System.Drawing.Size(160, 21);
      // 
      // BankAccountOperationFilter
      // 
      this.AcceptButton = this.Btn_Ok;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(420, 294);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Filtre des opérations bancaires";
      this.Controls.Add(this.Cb_State);
      this.Controls.Add(this.Lab_State);
      this.Controls.Add(this.Ed_MaxAmount);
      this.Controls.Add(this.Lab_MaxAmount);
      this.Controls.Add(this.Ed_MinAmount);
      this.Controls.Add(this.Check_Amount);
      this.Controls.Add(this.SelectItemCtrl);
      this.Controls.Add(this.Lab_Item);
      this.Controls.Add(this.Cb_Type);
      this.Controls.Add(this.Lab_Type);
      this.Controls.Add(this.Ed_Reference);
      this.Controls.Add(this.Lab_Reference);
      this.Controls.Add(this.Ed_Title);
      this.Controls.Add(this.Lab_Title);
      this.Controls.Add(this.Date_CheckedDateEnd);
      this.Controls.Add(this.Lab_CheckedDateEnd);
      this.Controls.Add(this.Date_CheckedDateBegin);
      this.Controls.Add(this.Check_CheckedDate);
      this.Controls.Add(this.Date_OperationDateEnd);
      this.Controls.Add(this.Lab_OperationDateEnd);
      this.Controls.Add(this.Date_OperationDateBegin);
      this.Controls.Add(this.Check_OperationDate);
      this.Controls.Add(this.Pan_Bottom);
      this.Name = "BankAccountOperationFilter";
      this.Load += new System.EventHandler(this.Enter_Load);
      ((System.ComponentModel.ISupportInitialize)(this.Ed_MinAmount)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_MaxAmount)).EndInit();
      this.Pan_Bottom.ResumeLayout(false);
      this.Pan_Bottom.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Panel Pan_Bottom;
    private System.Windows.Forms.Button Btn_Ok;
    private System.Windows.Forms.Button Btn_Cancel;
    private System.Windows.Forms.Button Btn_Clear;
    private System.Windows.Forms.CheckBox Check_OperationDate;
    private System.Windows.Forms.DateTimePicker Date_OperationDateBegin;
    private System.Windows.Forms.Label Lab_OperationDateEnd;
    private System.Windows.Forms.DateTimePicker Date_OperationDateEnd;
    private System.Windows.Forms.CheckBox Check_CheckedDate;
    private System.Windows.Forms.DateTimePicker Date_CheckedDateBegin;
    private System.Windows.Forms.Label Lab_CheckedDateEnd;
    private System.Windows.Forms.DateTimePicker Date_CheckedDateEnd;
    private System.Windows.Forms.Label Lab_Title;
    private System.Windows.Forms.TextBox Ed_Title;
    private System.Windows.Forms.Label Lab_Reference;
    private System.Windows.Forms.TextBox Ed_Reference;
    private System.Windows.Forms.Label Lab_Type;
    private System.Windows.Forms.ComboBox Cb_Type;
    private System.Windows.Forms.Label Lab_Item;
    private ObneTec.Components.SelectItemCtrl SelectItemCtrl;
    private System.Windows.Forms.CheckBox Check_Amount;
    private System.Windows.Forms.NumericUpDown Ed_MinAmount;
    private System.Windows.Forms.Label Lab_MaxAmount;
    private System.Windows.Forms.NumericUpDown Ed_MaxAmount;
    private System.Windows.Forms.Label Lab_State;
    private System.Windows.Forms.ComboBox Cb_State;
  }
}
