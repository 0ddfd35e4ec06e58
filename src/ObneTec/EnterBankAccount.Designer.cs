namespace ObneTec
{
  partial class EnterBankAccount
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
      this.Lab_BankTitle = new System.Windows.Forms.Label();
      this.Cb_BankTitle = new System.Windows.Forms.ComboBox();
      this.Lab_BankName = new System.Windows.Forms.Label();
      this.Cb_BankName = new System.Windows.Forms.ComboBox();
      this.Lab_BankAddress = new System.Windows.Forms.Label();
      this.Ed_BankAddress = new System.Windows.Forms.TextBox();
      this.Lab_BankIBANCountryCode = new System.Windows.Forms.Label();
      this.Cb_BankIBANCountryCode = new System.Windows.Forms.ComboBox();
      this.Lab_BankCode = new System.Windows.Forms.Label();
      this.Ed_BankCode = new System.Windows.Forms.TextBox();
      this.Lab_BankDesk = new System.Windows.Forms.Label();
      this.Ed_BankDesk = new System.Windows.Forms.TextBox();
      this.Lab_BankAccountNo = new System.Windows.Forms.Label();
      this.Ed_BankAccountNo = new System.Windows.Forms.TextBox();
      this.Lab_BankRIB = new System.Windows.Forms.Label();
      this.Ed_BankRIB = new System.Windows.Forms.TextBox();
      this.Lab_BankBIC = new System.Windows.Forms.Label();
      this.Ed_BankBIC = new System.Windows.Forms.TextBox();
      this.Lab_HolderName = new System.Windows.Forms.Label();
      this.Ed_HolderName = new System.Windows.Forms.TextBox();
      this.Lab_HolderAddress = new System.Windows.Forms.Label();
      this.Ed_HolderAddress = new System.Windows.Forms.TextBox();
      this.Lab_OpenDate = new System.Windows.Forms.Label();
      this.Date_OpenDate = new System.Windows.Forms.DateTimePicker();
      this.Lab_NextCheckNumber = new System.Windows.Forms.Label();
      this.Ed_NextCheckNumber = new System.Windows.Forms.TextBox();
      this.Lab_Comment = new System.Windows.Forms.Label();
      this.Ed_Comment = new System.Windows.Forms.TextBox();
      this.Check_EnableToCheck = new System.Windows.Forms.CheckBox();
      this.Check_EnableCreditOrder = new System.Windows.Forms.CheckBox();
      this.Check_EnableDebitOrder = new System.Windows.Forms.CheckBox();
      this.Check_EnableSchedule = new System.Windows.Forms.CheckBox();
      this.Lab_IBAN = new System.Windows.Forms.Label();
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
      this.Pan_Bottom.Size = new System.Drawing.Size(430, 44);
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Ok.Location = new System.Drawing.Point(234, 8);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(90, 28);
      this.Btn_Ok.Text = "Valider";
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(330, 8);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(90, 28);
      this.Btn_Cancel.Text = "Annuler";
      this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
      // 
      // Lab_BankTitle
      // 
      this.Lab_BankTitle.AutoSize = true;
      this.Lab_BankTitle.Location = new System.Drawing.Point(12, 17);
      this.Lab_BankTitle.Name = "Lab_BankTitle";
      this.Lab_BankTitle.Text = "Intitulé du compte";
      // 
      // Cb_BankTitle
      // 
      this.Cb_BankTitle.Location = new System.Drawing.Point(150, 14);
      this.Cb_BankTitle.Name = "Cb_BankTitle";
      this.Cb_BankTitle.Size = new System.Drawing.Size(260, 20);
      this.Cb_BankTitle.TextChanged += new System.EventHandler(this.ControlChanged);
      // 
      // Lab_BankName
      // 
      this.Lab_BankName.AutoSize = true;
      this.Lab_BankName.Location = new System.Drawing.Point(12, 45);
      this.Lab_BankName.Name = "Lab_BankName";
      this.Lab_BankName.Text = "Banque";
      // 
      // Cb_BankName
      // 
      this.Cb_BankName.Location = new System.Drawing.Point(150, 42);
      this.Cb_BankName.Name = "Cb_BankName";
      this.Cb_BankName.Size = new System.Drawing.Size(260, 20);
      this.Cb_BankName.TextChanged += new System.EventHandler(this.ControlChanged);
      // 
      // Lab_BankAddress
      // 
      this.Lab_BankAddress.AutoSize = true;
      this.Lab_BankAddress.Location = new System.Drawing.Point(12, 73);
      this.Lab_BankAddress.Name = "Lab_BankAddress";
      this.Lab_BankAddress.Text = "Adresse de la banque";
      // 
      // Ed_BankAddress
      // 
      this.Ed_BankAddress.Location = new System.Drawing.Point(150, 70);
      this.Ed_BankAddress.Name = "Ed_BankAddress";
      this.Ed_BankAddress.Size = new System.Drawing.Size(260, 20);
      // 
      // Lab_BankIBANCountryCode
      // 
      this.Lab_BankIBANCountryCode.AutoSize = true;
      this.Lab_BankIBANCountryCode.Location = new System.Drawing.Point(12, 101);
      this.Lab_BankIBANCountryCode.Name = "Lab_BankIBANCountryCode";
      this.Lab_BankIBANCountryCode.Text = "Clé IBAN (ex: FR76)";
      // 
      // Cb_BankIBANCountryCode
      // 
      this.Cb_BankIBANCountryCode.Location = new System.Drawing.Point(150, 98);
      this.Cb_BankIBANCountryCode.Name = "Cb_BankIBANCountryCode";
      this.Cb_BankIBANCountryCode.Size = new System.Drawing.Size(80, 20);
      // 
      // Lab_BankCode
      // 
      this.Lab_BankCode.AutoSize = true;
      this.Lab_BankCode.Location = new System.Drawing.Point(12, 129);
      this.Lab_BankCode.Name = "Lab_BankCode";
      this.Lab_BankCode.Text = "Code banque";
      // 
      // Ed_BankCode
      // 
      this.Ed_BankCode.Location = new System.Drawing.Point(150, 126);
      this.Ed_BankCode.Name = "Ed_BankCode";
      this.Ed_BankCode.Size = new System.Drawing.Size(120, 20);
      // 
      // Lab_BankDesk
      // 
      this.Lab_BankDesk.AutoSize = true;
      this.Lab_BankDesk.Location = new System.Drawing.Point(12, 157);
      this.Lab_BankDesk.Name = "Lab_BankDesk";
      this.Lab_BankDesk.Text = "Code guichet";
      // 
      // Ed_BankDesk
      // 
      this.Ed_BankDesk.Location = new System.Drawing.Point(150, 154);
      this.Ed_BankDesk.Name = "Ed_BankDesk";
      this.Ed_BankDesk.Size = new System.Drawing.Size(120, 20);
      // 
      // Lab_BankAccountNo
      // 
      this.Lab_BankAccountNo.AutoSize = true;
      this.Lab_BankAccountNo.Location = new System.Drawing.Point(12, 185);
      this.Lab_BankAccountNo.Name = "Lab_BankAccountNo";
      this.Lab_BankAccountNo.Text = "Numéro de compte";
      // 
      // Ed_BankAccountNo
      // 
      this.Ed_BankAccountNo.Location = new System.Drawing.Point(150, 182);
      this.Ed_BankAccountNo.Name = "Ed_BankAccountNo";
      this.Ed_BankAccountNo.Size = new System.Drawing.Size(160, 20);
      // 
      // Lab_BankRIB
      // 
      this.Lab_BankRIB.AutoSize = true;
      this.Lab_BankRIB.Location = new System.Drawing.Point(12, 213);
      this.Lab_BankRIB.Name = "Lab_BankRIB";
      this.Lab_BankRIB.Text = "Clé RIB";
      // 
      // Ed_BankRIB
      // 
      this.Ed_BankRIB.Location = new System.Drawing.Point(150, 210);
      this.Ed_BankRIB.Name = "Ed_BankRIB";
      this.Ed_BankRIB.Size = new System.Drawing.Size(50, 20);
      // 
      // Lab_BankBIC
      // 
      this.Lab_BankBIC.AutoSize = true;
      this.Lab_BankBIC.Location = new System.Drawing.Point(12, 241);
      this.Lab_BankBIC.Name = "Lab_BankBIC";
      this.Lab_BankBIC.Text = "Code BIC";
      // 
      // Ed_BankBIC
      // 
      this.Ed_BankBIC.Location = new System.Drawing.Point(150, 238);
      this.Ed_BankBIC.Name = "Ed_BankBIC";
      this.Ed_BankBIC.Size = new System.Drawing.Size(160, 20);
      // 
      // Lab_HolderName
      // 
      this.Lab_HolderName.AutoSize = true;
      this.Lab_HolderName.Location = new System.Drawing.Point(12, 269);
      this.Lab_HolderName.Name = "Lab_HolderName";
      this.Lab_HolderName.Text = "Titulaire";
      // 
      // Ed_HolderName
      // 
      this.Ed_HolderName.Location = new System.Drawing.Point(150, 266);
      this.Ed_HolderName.Name = "Ed_HolderName";
      this.Ed_HolderName.Size = new System.Drawing.Size(260, 20);
      // 
      // Lab_HolderAddress
      // 
      this.Lab_HolderAddress.AutoSize = true;
      this.Lab_HolderAddress.Location = new System.Drawing.Point(12, 297);
      this.Lab_HolderAddress.Name = "Lab_HolderAddress";
      this.Lab_HolderAddress.Text = "Adresse du titulaire";
      // 
      // Ed_HolderAddress
      // 
      this.Ed_HolderAddress.Location = new System.Drawing.Point(150, 294);
      this.Ed_HolderAddress.Name = "Ed_HolderAddress";
      this.Ed_HolderAddress.Size = new System.Drawing.Size(260, 20);
      // 
      // Lab_OpenDate
      // 
      this.Lab_OpenDate.AutoSize = true;
      this.Lab_OpenDate.Location = new System.Drawing.Point(12, 325);
      this.Lab_OpenDate.Name = "Lab_OpenDate";
      this.Lab_OpenDate.Text = "Date d'ouverture";
      // 
      // Date_OpenDate
      // 
      this.Date_OpenDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.Date_OpenDate.Location = new System.Drawing.Point(150, 322);
      this.Date_OpenDate.Name = "Date_OpenDate";
      this.Date_OpenDate.Size = new System.Drawing.Size(120, 20);
      // 
      // Lab_NextCheckNumber
      // 
      this.Lab_NextCheckNumber.AutoSize = true;
      this.Lab_NextCheckNumber.Location = new System.Drawing.Point(12, 353);
      this.Lab_NextCheckNumber.Name = "Lab_NextCheckNumber";
      this.Lab_NextCheckNumber.Text = "Prochain n° de chèque";
      // 
      // Ed_NextCheckNumber
      // 
      this.Ed_NextCheckNumber.Location = new System.Drawing.Point(150, 350);
      this.Ed_NextCheckNumber.Name = "Ed_NextCheckNumber";
      this.Ed_NextCheckNumber.Size = new System.Drawing.Size(120, 20);
      // 
      // Lab_Comment
      // 
      this.Lab_Comment.AutoSize = true;
      this.Lab_Comment.Location = new System.Drawing.Point(12, 381);
      this.Lab_Comment.Name = "Lab_Comment";
      this.Lab_Comment.Text = "Commentaire";
      // 
      // Ed_Comment
      // 
      this.Ed_Comment.Location = new System.Drawing.Point(150, 378);
      this.Ed_Comment.Multiline = true;
      this.Ed_Comment.Name = "Ed_Comment";
      this.Ed_Comment.Size = new System.Drawing.Size(260, 44);
      // 
      // Check_EnableToCheck
      // 
      this.Check_EnableToCheck.AutoSize = true;
      this.Check_EnableToCheck.Location = new System.Drawing.Point(12, 430);
      this.Check_EnableToCheck.Name = "Check_EnableToCheck";
      this.Check_EnableToCheck.Text = "Solde estimé : opérations à pointer";
      // 
      // Check_EnableCreditOrder
      // 
      this.Check_EnableCreditOrder.AutoSize = true;
      this.Check_EnableCreditOrder.Location = new System.Drawing.Point(12, 454);
      this.Check_EnableCreditOrder.Name = "Check_EnableCreditOrder";
      this.Check_EnableCreditOrder.Text = "Solde estimé : ordres créditeurs";
      // 
      // Check_EnableDebitOrder
      // 
      this.Check_EnableDebitOrder.AutoSize = true;
      this.Check_EnableDebitOrder.Location = new System.Drawing.Point(12, 478);
      this.Check_EnableDebitOrder.Name = "Check_EnableDebitOrder";
      this.Check_EnableDebitOrder.Text = "Solde estimé : ordres débiteurs";
      // 
      // Check_EnableSchedule
      // 
      this.Check_EnableSchedule.AutoSize = true;
      this.Check_EnableSchedule.Location = new System.Drawing.Point(12, 502);
      this.Check_EnableSchedule.Name = "Check_EnableSchedule";
      this.Check_EnableSchedule.Text = "Solde estimé : échéances";
      // 
      // Lab_IBAN
      // 
      this.Lab_IBAN.AutoSize = true;
      this.Lab_IBAN.Location = new System.Drawing.Point(12, 530);
      this.Lab_IBAN.Name = "Lab_IBAN";
      this.Lab_IBAN.Text = "";
      // 
      // EnterBankAccount
      // 
      this.AcceptButton = this.Btn_Ok;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(430, 598);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Compte bancaire";
      this.Controls.Add(this.Lab_IBAN);
      this.Controls.Add(this.Check_EnableSchedule);
      this.Controls.Add(this.Check_EnableDebitOrder);
      this.Controls.Add(this.Check_EnableCreditOrder);
      this.Controls.Add(this.Check_EnableToCheck);
      this.Controls.Add(this.Ed_Comment);
      this.Controls.Add(this.Lab_Comment);
      this.Controls.Add(this.Ed_NextCheckNumber);
      this.Controls.Add(this.Lab_NextCheckNumber);
      this.Controls.Add(this.Date_OpenDate);
      this.Controls.Add(this.Lab_OpenDate);
      this.Controls.Add(this.Ed_HolderAddress);
      this.Controls.Add(this.Lab_HolderAddress);
      this.Controls.Add(this.Ed_HolderName);
      this.Controls.Add(this.Lab_HolderName);
      this.Controls.Add(this.Ed_BankBIC);
      this.Controls.Add(this.Lab_BankBIC);
      this.Controls.Add(this.Ed_BankRIB);
      this.Controls.Add(this.Lab_BankRIB);
      this.Controls.Add(this.Ed_BankAccountNo);
      this.Controls.Add(this.Lab_BankAccountNo);
      this.Controls.Add(this.Ed_BankDesk);
      this.Controls.Add(this.Lab_BankDesk);
      this.Controls.Add(this.Ed_BankCode);
      this.Controls.Add(this.Lab_BankCode);
      this.Controls.Add(this.Cb_BankIBANCountryCode);
      this.Controls.Add(this.Lab_BankIBANCountryCode);
      this.Controls.Add(this.Ed_BankAddress);
      this.Controls.Add(this.Lab_BankAddress);
      this.Controls.Add(this.Cb_BankName);
      this.Controls.Add(this.Lab_BankName);
      this.Controls.Add(this.Cb_BankTitle);
      this.Controls.Add(this.Lab_BankTitle);
      this.Controls.Add(this.Pan_Bottom);
      this.Name = "EnterBankAccount";
      this.Load += new System.EventHandler(this.Enter_Load);
      this.Pan_Bottom.ResumeLayout(false);
      this.Pan_Bottom.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Panel Pan_Bottom;
    private System.Windows.Forms.Button Btn_Ok;
    private System.Windows.Forms.Button Btn_Cancel;
    private System.Windows.Forms.Label Lab_BankTitle;
    private System.Windows.Forms.ComboBox Cb_BankTitle;
    private System.Windows.Forms.Label Lab_BankName;
    private System.Windows.Forms.ComboBox Cb_BankName;
    private System.Windows.Forms.Label Lab_BankAddress;
    private System.Windows.Forms.TextBox Ed_BankAddress;
    private System.Windows.Forms.Label Lab_BankIBANCountryCode;
    private System.Windows.Forms.ComboBox Cb_BankIBANCountryCode;
    private System.Windows.Forms.Label Lab_BankCode;
    private System.Windows.Forms.TextBox Ed_BankCode;
    private System.Windows.Forms.Label Lab_BankDesk;
    private System.Windows.Forms.TextBox Ed_BankDesk;
    private System.Windows.Forms.Label Lab_BankAccountNo;
    private System.Windows.Forms.TextBox Ed_BankAccountNo;
    private System.Windows.Forms.Label Lab_BankRIB;
    private System.Windows.Forms.TextBox Ed_BankRIB;
    private System.Windows.Forms.Label Lab_BankBIC;
    private System.Windows.Forms.TextBox Ed_BankBIC;
    private System.Windows.Forms.Label Lab_HolderName;
    private System.Windows.Forms.TextBox Ed_HolderName;
    private System.Windows.Forms.Label Lab_HolderAddress;
    private System.Windows.Forms.TextBox Ed_HolderAddress;
    private System.Windows.Forms.Label Lab_OpenDate;
    private System.Windows.Forms.DateTimePicker Date_OpenDate;
    private System.Windows.Forms.Label Lab_NextCheckNumber;
    private System.Windows.Forms.TextBox Ed_NextCheckNumber;
    private System.Windows.Forms.Label Lab_Comment;
    private System.Windows.Forms.TextBox Ed_Comment;
    private System.Windows.Forms.CheckBox Check_EnableToCheck;
    private System.Windows.Forms.CheckBox Check_EnableCreditOrder;
    private System.Windows.Forms.CheckBox Check_EnableDebitOrder;
    private System.Windows.Forms.CheckBox Check_EnableSchedule;
    private System.Windows.Forms.Label Lab_IBAN;
  }
}
