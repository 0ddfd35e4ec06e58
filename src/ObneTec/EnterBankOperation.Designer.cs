namespace ObneTec
{
  partial class EnterBankOperation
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
      this.Lab_Date = new System.Windows.Forms.Label();
      this.Date_Operation = new System.Windows.Forms.DateTimePicker();
      this.Lab_Title = new System.Windows.Forms.Label();
      this.Cb_Title = new System.Windows.Forms.ComboBox();
      this.Lab_Type = new System.Windows.Forms.Label();
      this.Cb_Type = new System.Windows.Forms.ComboBox();
      this.Lab_Reference = new System.Windows.Forms.Label();
      this.Cb_Reference = new System.Windows.Forms.ComboBox();
      this.Lab_Debit = new System.Windows.Forms.Label();
      this.Ed_Debit = new System.Windows.Forms.NumericUpDown();
      this.Lab_Credit = new System.Windows.Forms.Label();
      this.Ed_Credit = new System.Windows.Forms.NumericUpDown();
      this.Lab_Item = new System.Windows.Forms.Label();
      this.SelectItemCtrl = new ObneTec.Components.SelectItemCtrl();
      this.Check_Checked = new System.Windows.Forms.CheckBox();
      this.Date_Checked = new System.Windows.Forms.DateTimePicker();
      this.Lab_Comment = new System.Windows.Forms.Label();
      this.Ed_Comment = new System.Windows.Forms.TextBox();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_Debit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_Credit)).BeginInit();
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
      this.Cb_Bank.Location = new System.Drawing.Point(130, 14);
      this.Cb_Bank.Name = "Cb_Bank";
      this.Cb_Bank.Size = new System.Drawing.Size(300, 21);
      // 
      // Lab_Date
      // 
      this.Lab_Date.AutoSize = true;
      this.Lab_Date.Location = new System.Drawing.Point(12, 45);
      this.Lab_Date.Name = "Lab_Date";
      this.Lab_Date.Text = "Date";
      // 
      // Date_Operation
      // 
      this.Date_Operation.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.Date_Operation.Location = new System.Drawing.Point(130, 42);
      this.Date_Operation.Name = "Date_Operation";
      this.Date_Operation.Size = new System.Drawing.Size(120, 20);
      // 
      // Lab_Title
      // 
      this.Lab_Title.AutoSize = true;
      this.Lab_Title.Location = new System.Drawing.Point(12, 73);
      this.Lab_Title.Name = "Lab_Title";
      this.Lab_Title.Text = "Libellé";
      // 
      // Cb_Title
      // 
      this.Cb_Title.Location = new System.Drawing.Point(130, 70);
      this.Cb_Title.Name = "Cb_Title";
      this.Cb_Title.Size = new System.Drawing.Size(300, 21);
      this.Cb_Title.SelectedIndexChanged += new System.EventHandler(this.Cb_Title_SelectionChanged);
      this.Cb_Title.Leave += new System.EventHandler(this.Cb_Title_SelectionChanged);
      this.Cb_Title.TextChanged += new System.EventHandler(this.ControlChanged);
      // 
      // Lab_Type
      // 
      this.Lab_Type.AutoSize = true;
      this.Lab_Type.Location = new System.Drawing.Point(12, 101);
      this.Lab_Type.Name = "Lab_Type";
      this.Lab_Type.Text = "Type";
      // 
      // Cb_Type
      // 
      this.Cb_Type.Location = new System.Drawing.Point(130, 98);
      this.Cb_Type.Name = "Cb_Type";
      this.Cb_Type.Size = new System.Drawing.Size(160, 21);
      this.Cb_Type.TextChanged += new System.EventHandler(this.Cb_Type_Change);
      // 
      // Lab_Reference
      // 
      this.Lab_Reference.AutoSize = true;
      this.Lab_Reference.Location = new System.Drawing.Point(12, 129);
      this.Lab_Reference.Name = "Lab_Reference";
      this.Lab_Reference.Text = "Référence";
      // 
      // Cb_Reference
      // 
      this.Cb_Reference.Location = new System.Drawing.Point(130, 126);
      this.Cb_Reference.Name = "Cb_Reference";
      this.Cb_Reference.Size = new System.Drawing.Size(160, 21);
      // 
      // Lab_Debit
      // 
      this.Lab_Debit.AutoSize = true;
      this.Lab_Debit.Location = new System.Drawing.Point(12, 157);
      this.Lab_Debit.Name = "Lab_Debit";
      this.Lab_Debit.Text = "Débit";
      // 
      // Ed_Debit
      // 
      this.Ed_Debit.DecimalPlaces = 2;
      this.Ed_Debit.Location = new System.Drawing.Point(130, 154);
      this.Ed_Debit.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
      this.Ed_Debit.Name = "Ed_Debit";
      this.Ed_Debit.Size = new System.Drawing.Size(120, 20);
      this.Ed_Debit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Ed_Debit.ThousandsSeparator = true;
      this.Ed_Debit.ValueChanged += new System.EventHandler(this.Amount_TextChanged);
      // 
      // Lab_Credit
      // 
      this.Lab_Credit.AutoSize = true;
      this.Lab_Credit.Location = new System.Drawing.Point(262, 157);
      this.Lab_Credit.Name = "Lab_Credit";
      this.Lab_Credit.Text = "Crédit";
      // 
      // Ed_Credit
      // 
      this.Ed_Credit.DecimalPlaces = 2;
      this.Ed_Credit.Location = new System.Drawing.Point(310, 154);
      this.Ed_Credit.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
      this.Ed_Credit.Name = "Ed_Credit";
      this.Ed_Credit.Size = new System.Drawing.Size(120, 20);
      this.Ed_Credit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Ed_Credit.ThousandsSeparator = true;
      this.Ed_Credit.ValueChanged += new System.EventHandler(this.Amount_TextChanged);
      // 
      // Lab_Item
      // 
      this.Lab_Item.AutoSize = true;
      this.Lab_Item.Location = new System.Drawing.Point(12, 187);
      this.Lab_Item.Name = "Lab_Item";
      this.Lab_Item.Text = "Poste";
      // 
      // SelectItemCtrl
      // 
      this.SelectItemCtrl.Location = new System.Drawing.Point(130, 180);
      this.SelectItemCtrl.Name = "SelectItemCtrl";
      this.SelectItemCtrl.Size = new System.Drawing.Size(300, 28);
      this.SelectItemCtrl.BeforeSelect += new System.EventHandler(this.SelectItemCtrl_BeforeSelect);
      this.SelectItemCtrl.AfterSelect += new System.EventHandler(this.SelectItemCtrl_AfterSelect);
      // 
      // Check_Checked
      // 
      this.Check_Checked.AutoSize = true;
      this.Check_Checked.Location = new System.Drawing.Point(12, 216);
      this.Check_Checked.Name = "Check_Checked";
      this.Check_Checked.Text = "Pointée le";
      this.Check_Checked.CheckedChanged += new System.EventHandler(this.ControlChanged);
      // 
      // Date_Checked
      // 
      this.Date_Checked.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.Date_Checked.Location = new System.Drawing.Point(130, 214);
      this.Date_Checked.Name = "Date_Checked";
      this.Date_Checked.Size = new System.Drawing.Size(120, 20);
      // 
      // Lab_Comment
      // 
      this.Lab_Comment.AutoSize = true;
      this.Lab_Comment.Location = new System.Drawing.Point(12, 247);
      this.Lab_Comment.Name = "Lab_Comment";
      this.Lab_Comment.Text = "Commentaire";
      // 
      // Ed_Comment
      // 
      this.Ed_Comment.Location = new System.Drawing.Point(130, 244);
      this.Ed_Comment.Multiline = true;
      this.Ed_Comment.Name = "Ed_Comment";
      this.Ed_Comment.Size = new System.Drawing.Size(300, 50);
      // 
      // EnterBankOperation
      // 
      this.AcceptButton = this.Btn_Ok;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(450, 350);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Opération bancaire";
      this.Controls.Add(this.Ed_Comment);
      this.Controls.Add(this.Lab_Comment);
      this.Controls.Add(this.Date_Checked);
      this.Controls.Add(this.Check_Checked);
      this.Controls.Add(this.SelectItemCtrl);
      this.Controls.Add(this.Lab_Item);
      this.Controls.Add(this.Ed_Credit);
      this.Controls.Add(this.Lab_Credit);
      this.Controls.Add(this.Ed_Debit);
      this.Controls.Add(this.Lab_Debit);
      this.Controls.Add(this.Cb_Reference);
      this.Controls.Add(this.Lab_Reference);
      this.Controls.Add(this.Cb_Type);
      this.Controls.Add(this.Lab_Type);
      this.Controls.Add(this.Cb_Title);
      this.Controls.Add(this.Lab_Title);
      this.Controls.Add(this.Date_Operation);
      this.Controls.Add(this.Lab_Date);
      this.Controls.Add(this.Cb_Bank);
      this.Controls.Add(this.Lab_Bank);
      this.Controls.Add(this.Pan_Bottom);
      this.Name = "EnterBankOperation";
      this.Load += new System.EventHandler(this.Enter_Load);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
      ((System.ComponentModel.ISupportInitialize)(this.Ed_Debit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_Credit)).EndInit();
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
    private System.Windows.Forms.Label Lab_Date;
    private System.Windows.Forms.DateTimePicker Date_Operation;
    private System.Windows.Forms.Label Lab_Title;
    private System.Windows.Forms.ComboBox Cb_Title;
    private System.Windows.Forms.Label Lab_Type;
    private System.Windows.Forms.ComboBox Cb_Type;
    private System.Windows.Forms.Label Lab_Reference;
    private System.Windows.Forms.ComboBox Cb_Reference;
    private System.Windows.Forms.Label Lab_Debit;
    private System.Windows.Forms.NumericUpDown Ed_Debit;
    private System.Windows.Forms.Label Lab_Credit;
    private System.Windows.Forms.NumericUpDown Ed_Credit;
    private System.Windows.Forms.Label Lab_Item;
    private ObneTec.Components.SelectItemCtrl SelectItemCtrl;
    private System.Windows.Forms.CheckBox Check_Checked;
    private System.Windows.Forms.DateTimePicker Date_Checked;
    private System.Windows.Forms.Label Lab_Comment;
    private System.Windows.Forms.TextBox Ed_Comment;
  }
}
