namespace ObneTec
{
  partial class EnterBankSchedule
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
      this.Lab_Title = new System.Windows.Forms.Label();
      this.Ed_Title = new System.Windows.Forms.TextBox();
      this.Lab_Bank = new System.Windows.Forms.Label();
      this.Cb_Bank = new System.Windows.Forms.ComboBox();
      this.Lab_OperationDate = new System.Windows.Forms.Label();
      this.Date_Operation = new System.Windows.Forms.DateTimePicker();
      this.Lab_OperationTitle = new System.Windows.Forms.Label();
      this.Cb_OperationTitle = new System.Windows.Forms.ComboBox();
      this.Lab_OperationType = new System.Windows.Forms.Label();
      this.Cb_OperationType = new System.Windows.Forms.ComboBox();
      this.Lab_OperationRef = new System.Windows.Forms.Label();
      this.Cb_OperationRef = new System.Windows.Forms.ComboBox();
      this.Lab_Debit = new System.Windows.Forms.Label();
      this.Ed_Debit = new System.Windows.Forms.NumericUpDown();
      this.Lab_Credit = new System.Windows.Forms.Label();
      this.Ed_Credit = new System.Windows.Forms.NumericUpDown();
      this.Lab_Item = new System.Windows.Forms.Label();
      this.SelectItemCtrl = new ObneTec.Components.SelectItemCtrl();
      this.Check_OperationChecked = new System.Windows.Forms.CheckBox();
      this.Check_Automatic = new System.Windows.Forms.CheckBox();
      this.Lab_AlarmDays = new System.Windows.Forms.Label();
      this.Num_AlarmDays = new System.Windows.Forms.NumericUpDown();
      this.Check_Completed = new System.Windows.Forms.CheckBox();
      this.Lab_Comment = new System.Windows.Forms.Label();
      this.Ed_Comment = new System.Windows.Forms.TextBox();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_Debit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_Credit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Num_AlarmDays)).BeginInit();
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
      this.Pan_Bottom.Size = new System.Drawing.Size(450, 44);
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Ok.Location = new System.Drawing.Point(254, 8);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(90, 28);
      this.Btn_Ok.Text = "Valider";
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(350, 8);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(90, 28);
      this.Btn_Cancel.Text = "Annuler";
      this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
      // 
      // Lab_Title
      // 
      this.Lab_Title.AutoSize = true;
      this.Lab_Title.Location = new System.Drawing.Point(12, 17);
      this.Lab_Title.Name = "Lab_Title";
      this.Lab_Title.Text = "Échéance";
      // 
      // Ed_Title
      // 
      this.Ed_Title.Location = new System.Drawing.Point(140, 14);
      this.Ed_Title.Name = "Ed_Title";
      this.Ed_Title.Size = new System.Drawing.Size(290, 20);
      this.Ed_Title.TextChanged += new System.EventHandler(this.ControlChanged);
      // 
      // Lab_Bank
      // 
      this.Lab_Bank.AutoSize = true;
      this.Lab_Bank.Location = new System.Drawing.Point(12, 45);
      this.Lab_Bank.Name = "Lab_Bank";
      this.Lab_Bank.Text = "Compte";
      // 
      // Cb_Bank
      // 
      this.Cb_Bank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Cb_Bank.Location = new System.Drawing.Point(140, 42);
      this.Cb_Bank.Name = "Cb_Bank";
      this.Cb_Bank.Size = new System.Drawing.Size(290, 21);
      this.Cb_Bank.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);
      // 
      // Lab_OperationDate
      // 
      this.Lab_OperationDate.AutoSize = true;
      this.Lab_OperationDate.Location = new System.Drawing.Point(12, 73);
      this.Lab_OperationDate.Name = "Lab_OperationDate";
      this.Lab_OperationDate.Text = "Date";
      // 
      // Date_Operation
      // 
      this.Date_Operation.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.Date_Operation.Location = new System.Drawing.Point(140, 70);
      this.Date_Operation.Name = "Date_Operation";
      this.Date_Operation.Size = new System.Drawing.Size(110, 20);
      // 
      // Lab_OperationTitle
      // 
      this.Lab_OperationTitle.AutoSize = true;
      this.Lab_OperationTitle.Location = new System.Drawing.Point(12, 101);
      this.Lab_OperationTitle.Name = "Lab_OperationTitle";
      this.Lab_OperationTitle.Text = "Libellé de l'écriture";
      // 
      // Cb_OperationTitle
      // 
      this.Cb_OperationTitle.Location = new System.Drawing.Point(140, 98);
      this.Cb_OperationTitle.Name = "Cb_OperationTitle";
      this.Cb_OperationTitle.Size = new System.Drawing.Size(290, 21);
      // 
      // Lab_OperationType
      // 
      this.Lab_OperationType.AutoSize = true;
      this.Lab_OperationType.Location = new System.Drawing.Point(12, 129);
      this.Lab_OperationType.Name = "Lab_OperationType";
      this.Lab_OperationType.Text = "Type";
      // 
      // Cb_OperationType
      // 
      this.Cb_OperationType.Location = new System.Drawing.Point(140, 126);
      this.Cb_OperationType.Name = "Cb_OperationType";
      this.Cb_OperationType.Size = new System.Drawing.Size(160, 21);
      // 
      // Lab_OperationRef
      // 
      this.Lab_OperationRef.AutoSize = true;
      this.Lab_OperationRef.Location = new System.Drawing.Point(12, 157);
      this.Lab_OperationRef.Name = "Lab_OperationRef";
      this.Lab_OperationRef.Text = "Référence";
      // 
      // Cb_OperationRef
      // 
      this.Cb_OperationRef.Location = new System.Drawing.Point(140, 154);
      this.Cb_OperationRef.Name = "Cb_OperationRef";
      this.Cb_OperationRef.Size = new System.Drawing.Size(160, 21);
      // 
      // Lab_Debit
      // 
      this.Lab_Debit.AutoSize = true;
      this.Lab_Debit.Location = new System.Drawing.Point(12, 185);
      this.Lab_Debit.Name = "Lab_Debit";
      this.Lab_Debit.Text = "Débit";
      // 
      // Ed_Debit
      // 
      this.Ed_Debit.DecimalPlaces = 2;
      this.Ed_Debit.Location = new System.Drawing.Point(140, 182);
      this.Ed_Debit.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
      this.Ed_Debit.Name = "Ed_Debit";
      this.Ed_Debit.Size = new System.Drawing.Size(110, 20);
      this.Ed_Debit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Ed_Debit.ThousandsSeparator = true;
      this.Ed_Debit.ValueChanged += new System.EventHandler(this.Amount_ValueChanged);
      // 
      // Lab_Credit
      // 
      this.Lab_Credit.AutoSize = true;
      this.Lab_Credit.Location = new System.Drawing.Point(268, 185);
      this.Lab_Credit.Name = "Lab_Credit";
      this.Lab_Credit.Text = "Crédit";
      // 
      // Ed_Credit
      // 
      this.Ed_Credit.DecimalPlaces = 2;
      this.Ed_Credit.Location = new System.Drawing.Point(320, 182);
      this.Ed_Credit.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
      this.Ed_Credit.Name = "Ed_Credit";
      this.Ed_Credit.Size = new System.Drawing.Size(110, 20);
      this.Ed_Credit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Ed_Credit.ThousandsSeparator = true;
      this.Ed_Credit.ValueChanged += new System.EventHandler(this.Amount_ValueChanged);
      // 
      // Lab_Item
      // 
      this.Lab_Item.AutoSize = true;
      this.Lab_Item.Location = new System.Drawing.Point(12, 215);
      this.Lab_Item.Name = "Lab_Item";
      this.Lab_Item.Text = "Poste";
      // 
      // SelectItemCtrl
      // 
      this.SelectItemCtrl.DropDownList = false;
      this.SelectItemCtrl.Location = new System.Drawing.Point(140, 208);
      this.SelectItemCtrl.Name = "SelectItemCtrl";
      this.SelectItemCtrl.ShowDeleteBtn = true;
      this.SelectItemCtrl.SingleSelectMode = true;
      this.SelectItemCtrl.Size = new System.Drawing.Size(290, 28);
      // 
      // Check_OperationChecked
      // 
      this.Check_OperationChecked.AutoSize = true;
      this.Check_OperationChecked.Location = new System.Drawing.Point(12, 242);
      this.Check_OperationChecked.Name = "Check_OperationChecked";
      this.Check_OperationChecked.Text = "Écriture pointée";
      // 
      // Check_Automatic
      // 
      this.Check_Automatic.AutoSize = true;
      this.Check_Automatic.Location = new System.Drawing.Point(140, 242);
      this.Check_Automatic.Name = "Check_Automatic";
      this.Check_Automatic.Text = "Passer l'écriture automatiquement";
      // 
      // Lab_AlarmDays
      // 
      this.Lab_AlarmDays.AutoSize = true;
      this.Lab_AlarmDays.Location = new System.Drawing.Point(12, 271);
      this.Lab_AlarmDays.Name = "Lab_AlarmDays";
      this.Lab_AlarmDays.Text = "Alerte (jours avant)";
      // 
      // Num_AlarmDays
      // 
      this.Num_AlarmDays.Location = new System.Drawing.Point(140, 268);
      this.Num_AlarmDays.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
      this.Num_AlarmDays.Name = "Num_AlarmDays";
      this.Num_AlarmDays.Size = new System.Drawing.Size(60, 20);
      // 
      // Check_Completed
      // 
      this.Check_Completed.AutoSize = true;
      this.Check_Completed.Location = new System.Drawing.Point(220, 268);
      this.Check_Completed.Name = "Check_Completed";
      this.Check_Completed.Text = "Échéance terminée";
      // 
      // Lab_Comment
      // 
      this.Lab_Comment.AutoSize = true;
      this.Lab_Comment.Location = new System.Drawing.Point(12, 299);
      this.Lab_Comment.Name = "Lab_Comment";
      this.Lab_Comment.Text = "Commentaire";
      // 
      // Ed_Comment
      // 
      this.Ed_Comment.Location = new System.Drawing.Point(140, 296);
      this.Ed_Comment.Multiline = true;
      this.Ed_Comment.Name = "Ed_Comment";
      this.Ed_Comment.Size = new System.Drawing.Size(290, 44);
      // 
      // EnterBankSchedule
      // 
      this.AcceptButton = this.Btn_Ok;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(450, 394);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Échéance";
      this.Controls.Add(this.Ed_Comment);
      this.Controls.Add(this.Lab_Comment);
      this.Controls.Add(this.Check_Completed);
      this.Controls.Add(this.Num_AlarmDays);
      this.Controls.Add(this.Lab_AlarmDays);
      this.Controls.Add(this.Check_Automatic);
      this.Controls.Add(this.Check_OperationChecked);
      this.Controls.Add(this.SelectItemCtrl);
      this.Controls.Add(this.Lab_Item);
      this.Controls.Add(this.Ed_Credit);
      this.Controls.Add(this.Lab_Credit);
      this.Controls.Add(this.Ed_Debit);
      this.Controls.Add(this.Lab_Debit);
      this.Controls.Add(this.Cb_OperationRef);
      this.Controls.Add(this.Lab_OperationRef);
      this.Controls.Add(this.Cb_OperationType);
      this.Controls.Add(this.Lab_OperationType);
      this.Controls.Add(this.Cb_OperationTitle);
      this.Controls.Add(this.Lab_OperationTitle);
      this.Controls.Add(this.Date_Operation);
      this.Controls.Add(this.Lab_OperationDate);
      this.Controls.Add(this.Cb_Bank);
      this.Controls.Add(this.Lab_Bank);
      this.Controls.Add(this.Ed_Title);
      this.Controls.Add(this.Lab_Title);
      this.Controls.Add(this.Pan_Bottom);
      this.Name = "EnterBankSchedule";
      this.Load += new System.EventHandler(this.Enter_Load);
      ((System.ComponentModel.ISupportInitialize)(this.Ed_Debit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_Credit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Num_AlarmDays)).EndInit();
      this.Pan_Bottom.ResumeLayout(false);
      this.Pan_Bottom.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Panel Pan_Bottom;
    private System.Windows.Forms.Button Btn_Ok;
    private System.Windows.Forms.Button Btn_Cancel;
    private System.Windows.Forms.Label Lab_Title;
    private System.Windows.Forms.TextBox Ed_Title;
    private System.Windows.Forms.Label Lab_Bank;
    private System.Windows.Forms.ComboBox Cb_Bank;
    private System.Windows.Forms.Label Lab_OperationDate;
    private System.Windows.Forms.DateTimePicker Date_Operation;
    private System.Windows.Forms.Label Lab_OperationTitle;
    private System.Windows.Forms.ComboBox Cb_OperationTitle;
    private System.Windows.Forms.Label Lab_OperationType;
    private System.Windows.Forms.ComboBox Cb_OperationType;
    private System.Windows.Forms.Label Lab_OperationRef;
    private System.Windows.Forms.ComboBox Cb_OperationRef;
    private System.Windows.Forms.Label Lab_Debit;
    private System.Windows.Forms.NumericUpDown Ed_Debit;
    private System.Windows.Forms.Label Lab_Credit;
    private System.Windows.Forms.NumericUpDown Ed_Credit;
    private System.Windows.Forms.Label Lab_Item;
    private ObneTec.Components.SelectItemCtrl SelectItemCtrl;
    private System.Windows.Forms.CheckBox Check_OperationChecked;
    private System.Windows.Forms.CheckBox Check_Automatic;
    private System.Windows.Forms.Label Lab_AlarmDays;
    private System.Windows.Forms.NumericUpDown Num_AlarmDays;
    private System.Windows.Forms.CheckBox Check_Completed;
    private System.Windows.Forms.Label Lab_Comment;
    private System.Windows.Forms.TextBox Ed_Comment;
  }
}
