namespace ObneTec
{
  partial class EnterBankOrder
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
      this.Cb_Bank = new System.Windows.Forms.ComboBox();
      this.Lab_Title = new System.Windows.Forms.Label();
      this.Cb_Title = new System.Windows.Forms.ComboBox();
      this.Lab_Reference = new System.Windows.Forms.Label();
      this.Cb_Reference = new System.Windows.Forms.ComboBox();
      this.Lab_Type = new System.Windows.Forms.Label();
      this.Cb_Type = new System.Windows.Forms.ComboBox();
      this.Lab_Amount = new System.Windows.Forms.Label();
      this.Ed_Amount = new System.Windows.Forms.NumericUpDown();
      this.Lab_BeginDate = new System.Windows.Forms.Label();
      this.Date_Begin = new System.Windows.Forms.DateTimePicker();
      this.Lab_EndDate = new System.Windows.Forms.Label();
      this.Date_End = new System.Windows.Forms.DateTimePicker();
      this.Lab_MonthFrequency = new System.Windows.Forms.Label();
      this.Num_MonthFrequency = new System.Windows.Forms.NumericUpDown();
      this.Lab_TermDay = new System.Windows.Forms.Label();
      this.Num_TermDay = new System.Windows.Forms.NumericUpDown();
      this.Lab_Item = new System.Windows.Forms.Label();
      this.SelectItemCtrl = new ObneTec.Components.SelectItemCtrl();
      this.Check_OperationChecked = new System.Windows.Forms.CheckBox();
      this.Lab_Comment = new System.Windows.Forms.Label();
      this.Ed_Comment = new System.Windows.Forms.TextBox();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_Amount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Num_MonthFrequency)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Num_TermDay)).BeginInit();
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
      // Lab_Bank
      // 
      this.Lab_Bank.AutoSize = true;
      this.Lab_Bank.Location = new System.Drawing.Point(12, 17);
      this.Lab_Bank.Name = "Lab_Bank";
      this.Lab_Bank.Text = "Compte";
      // 
      // Cb_Bank
      // 
      this.Cb_Bank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Cb_Bank.Location = new System.Drawing.Point(140, 14);
      this.Cb_Bank.Name = "Cb_Bank";
      this.Cb_Bank.Size = new System.Drawing.Size(290, 21);
      this.Cb_Bank.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);
      // 
      // Lab_Title
      // 
      this.Lab_Title.AutoSize = true;
      this.Lab_Title.Location = new System.Drawing.Point(12, 45);
      this.Lab_Title.Name = "Lab_Title";
      this.Lab_Title.Text = "Libellé";
      // 
      // Cb_Title
      // 
      this.Cb_Title.Location = new System.Drawing.Point(140, 42);
      this.Cb_Title.Name = "Cb_Title";
      this.Cb_Title.Size = new System.Drawing.Size(290, 21);
      this.Cb_Title.TextChanged += new System.EventHandler(this.ControlChanged);
      // 
      // Lab_Reference
      // 
      this.Lab_Reference.AutoSize = true;
      this.Lab_Reference.Location = new System.Drawing.Point(12, 73);
      this.Lab_Reference.Name = "Lab_Reference";
      this.Lab_Reference.Text = "Référence";
      // 
      // Cb_Reference
      // 
      this.Cb_Reference.Location = new System.Drawing.Point(140, 70);
      this.Cb_Reference.Name = "Cb_Reference";
      this.Cb_Reference.Size = new System.Drawing.Size(160, 21);
      // 
      // Lab_Type
      // 
      this.Lab_Type.AutoSize = true;
      this.Lab_Type.Location = new System.Drawing.Point(12, 101);
      this.Lab_Type.Name = "Lab_Type";
      this.Lab_Type.Text = "Type d'opération";
      // 
      // Cb_Type
      // 
      this.Cb_Type.Location = new System.Drawing.Point(140, 98);
      this.Cb_Type.Name = "Cb_Type";
      this.Cb_Type.Size = new System.Drawing.Size(160, 21);
      // 
      // Lab_Amount
      // 
      this.Lab_Amount.AutoSize = true;
      this.Lab_Amount.Location = new System.Drawing.Point(12, 129);
      this.Lab_Amount.Name = "Lab_Amount";
      this.Lab_Amount.Text = "Montant";
      // 
      // Ed_Amount
      // 
      this.Ed_Amount.DecimalPlaces = 2;
      this.Ed_Amount.Location = new System.Drawing.Point(140, 126);
      this.Ed_Amount.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
      this.Ed_Amount.Name = "Ed_Amount";
      this.Ed_Amount.Size = new System.Drawing.Size(110, 20);
      this.Ed_Amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Ed_Amount.ThousandsSeparator = true;
      this.Ed_Amount.ValueChanged += new System.EventHandler(this.ControlChanged);
      // 
      // Lab_BeginDate
      // 
      this.Lab_BeginDate.AutoSize = true;
      this.Lab_BeginDate.Location = new System.Drawing.Point(12, 157);
      this.Lab_BeginDate.Name = "Lab_BeginDate";
      this.Lab_BeginDate.Text = "Du";
      // 
      // Date_Begin
      // 
      this.Date_Begin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.Date_Begin.Location = new System.Drawing.Point(140, 154);
      this.Date_Begin.Name = "Date_Begin";
      this.Date_Begin.Size = new System.Drawing.Size(110, 20);
      // 
      // Lab_EndDate
      // 
      this.Lab_EndDate.AutoSize = true;
      this.Lab_EndDate.Location = new System.Drawing.Point(258, 157);
      this.Lab_EndDate.Name = "Lab_EndDate";
      this.Lab_EndDate.Text = "au";
      // 
      // Date_End
      // 
      this.Date_End.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.Date_End.Location = new System.Drawing.Point(285, 154);
      this.Date_End.Name = "Date_End";
      this.Date_End.Size = new System.Drawing.Size(110, 20);
      // 
      // Lab_MonthFrequency
      // 
      this.Lab_MonthFrequency.AutoSize = true;
      this.Lab_MonthFrequency.Location = new System.Drawing.Point(12, 185);
      this.Lab_MonthFrequency.Name = "Lab_MonthFrequency";
      this.Lab_MonthFrequency.Text = "Tous les (mois)";
      // 
      // Num_MonthFrequency
      // 
      this.Num_MonthFrequency.Location = new System.Drawing.Point(140, 182);
      this.Num_MonthFrequency.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
      this.Num_MonthFrequency.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      this.Num_MonthFrequency.Name = "Num_MonthFrequency";
      this.Num_MonthFrequency.Size = new System.Drawing.Size(50, 20);
      this.Num_MonthFrequency.Value = new decimal(new int[] { 1, 0, 0, 0 });
      // 
      // Lab_TermDay
      // 
      this.Lab_TermDay.AutoSize = true;
      this.Lab_TermDay.Location = new System.Drawing.Point(210, 185);
      this.Lab_TermDay.Name = "Lab_TermDay";
      this.Lab_TermDay.Text = "le jour";
      // 
      // Num_TermDay
      // 
      this.Num_TermDay.Location = new System.Drawing.Point(260, 182);
      this.Num_TermDay.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
      this.Num_TermDay.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      this.Num_TermDay.Name = "Num_TermDay";
      this.Num_TermDay.Size = new System.Drawing.Size(50, 20);
      this.Num_TermDay.Value = new decimal(new int[] { 1, 0, 0, 0 });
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
      this.Check_OperationChecked.Text = "Écritures pointées automatiquement";
      // 
      // Lab_Comment
      // 
      this.Lab_Comment.AutoSize = true;
      this.Lab_Comment.Location = new System.Drawing.Point(12, 271);
      this.Lab_Comment.Name = "Lab_Comment";
      this.Lab_Comment.Text = "Commentaire";
      // 
      // Ed_Comment
      // 
      this.Ed_Comment.Location = new System.Drawing.Point(140, 268);
      this.Ed_Comment.Multiline = true;
      this.Ed_Comment.Name = "Ed_Comment";
      this.Ed_Comment.Size = new System.Drawing.Size(290, 44);
      // 
      // EnterBankOrder
      // 
      this.AcceptButton = this.Btn_Ok;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(450, 366);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Ordre automatique";
      this.Controls.Add(this.Ed_Comment);
      this.Controls.Add(this.Lab_Comment);
      this.Controls.Add(this.Check_OperationChecked);
      this.Controls.Add(this.SelectItemCtrl);
      this.Controls.Add(this.Lab_Item);
      this.Controls.Add(this.Num_TermDay);
      this.Controls.Add(this.Lab_TermDay);
      this.Controls.Add(this.Num_MonthFrequency);
      this.Controls.Add(this.Lab_MonthFrequency);
      this.Controls.Add(this.Date_End);
      this.Controls.Add(this.Lab_EndDate);
      this.Controls.Add(this.Date_Begin);
      this.Controls.Add(this.Lab_BeginDate);
      this.Controls.Add(this.Ed_Amount);
      this.Controls.Add(this.Lab_Amount);
      this.Controls.Add(this.Cb_Type);
      this.Controls.Add(this.Lab_Type);
      this.Controls.Add(this.Cb_Reference);
      this.Controls.Add(this.Lab_Reference);
      this.Controls.Add(this.Cb_Title);
      this.Controls.Add(this.Lab_Title);
      this.Controls.Add(this.Cb_Bank);
      this.Controls.Add(this.Lab_Bank);
      this.Controls.Add(this.Pan_Bottom);
      this.Name = "EnterBankOrder";
      this.Load += new System.EventHandler(this.Enter_Load);
      ((System.ComponentModel.ISupportInitialize)(this.Ed_Amount)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Num_MonthFrequency)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Num_TermDay)).EndInit();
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
    private System.Windows.Forms.ComboBox Cb_Bank;
    private System.Windows.Forms.Label Lab_Title;
    private System.Windows.Forms.ComboBox Cb_Title;
    private System.Windows.Forms.Label Lab_Reference;
    private System.Windows.Forms.ComboBox Cb_Reference;
    private System.Windows.Forms.Label Lab_Type;
    private System.Windows.Forms.ComboBox Cb_Type;
    private System.Windows.Forms.Label Lab_Amount;
    private System.Windows.Forms.NumericUpDown Ed_Amount;
    private System.Windows.Forms.Label Lab_BeginDate;
    private System.Windows.Forms.DateTimePicker Date_Begin;
    private System.Windows.Forms.Label Lab_EndDate;
    private System.Windows.Forms.DateTimePicker Date_End;
    private System.Windows.Forms.Label Lab_MonthFrequency;
    private System.Windows.Forms.NumericUpDown Num_MonthFrequency;
    private System.Windows.Forms.Label Lab_TermDay;
    private System.Windows.Forms.NumericUpDown Num_TermDay;
    private System.Windows.Forms.Label Lab_Item;
    private ObneTec.Components.SelectItemCtrl SelectItemCtrl;
    private System.Windows.Forms.CheckBox Check_OperationChecked;
    private System.Windows.Forms.Label Lab_Comment;
    private System.Windows.Forms.TextBox Ed_Comment;
  }
}
