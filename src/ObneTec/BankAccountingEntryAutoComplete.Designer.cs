namespace ObneTec
{
  partial class BankAccountingEntryAutoComplete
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
      this.AutoCompleteListCtrl = new ObneTec.Components.BankAccountingEntryAutoCompleteListCtrl();
      this.Lab_Title = new System.Windows.Forms.Label();
      this.Ed_Title = new System.Windows.Forms.TextBox();
      this.Lab_Direction = new System.Windows.Forms.Label();
      this.Cb_Direction = new System.Windows.Forms.ComboBox();
      this.Lab_Amount = new System.Windows.Forms.Label();
      this.Ed_Amount = new System.Windows.Forms.NumericUpDown();
      this.Lab_Type = new System.Windows.Forms.Label();
      this.Cb_Type = new System.Windows.Forms.ComboBox();
      this.Lab_Reference = new System.Windows.Forms.Label();
      this.Cb_Reference = new System.Windows.Forms.ComboBox();
      this.Lab_Item = new System.Windows.Forms.Label();
      this.SelectItemCtrl = new ObneTec.Components.SelectItemCtrl();
      this.Check_Checked = new System.Windows.Forms.CheckBox();
      this.Lab_Comment = new System.Windows.Forms.Label();
      this.Ed_Comment = new System.Windows.Forms.TextBox();
      this.Btn_Add = new System.Windows.Forms.Button();
      this.Btn_Delete = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_Amount)).BeginInit();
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
      this.Pan_Bottom.Size = new System.Drawing.Size(660, 44);
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Ok.Location = new System.Drawing.Point(464, 8);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(90, 28);
      this.Btn_Ok.Text = "Valider";
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(560, 8);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(90, 28);
      this.Btn_Cancel.Text = "Fermer";
      this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
      // 
      // AutoCompleteListCtrl
      // 
      this.AutoCompleteListCtrl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.AutoCompleteListCtrl.Location = new System.Drawing.Point(12, 12);
      this.AutoCompleteListCtrl.Name = "AutoCompleteListCtrl";
      this.AutoCompleteListCtrl.Size = new System.Drawing.Size(260, 340);
      this.AutoCompleteListCtrl.BeforeSelectionChanged += new System.EventHandler(this.AutoCompleteListCtrl_BeforeSelectionChanged);
      this.AutoCompleteListCtrl.SelectionChanged += new System.EventHandler(this.AutoCompleteListCtrl_SelectionChanged);
      this.AutoCompleteListCtrl.AfterDelete += new System.EventHandler(this.AutoCompleteListCtrl_AfterDelete);
      // 
      // Lab_Title
      // 
      this.Lab_Title.AutoSize = true;
      this.Lab_Title.Location = new System.Drawing.Point(290, 15);
      this.Lab_Title.Name = "Lab_Title";
      this.Lab_Title.Text = "Libellé";
      // 
      // Ed_Title
      // 
      this.Ed_Title.Location = new System.Drawing.Point(390, 12);
      this.Ed_Title.Name = "Ed_Title";
      this.Ed_Title.Size = new System.Drawing.Size(250, 20);
      // 
      // Lab_Direction
      // 
      this.Lab_Direction.AutoSize = true;
      this.Lab_Direction.Location = new System.Drawing.Point(290, 43);
      this.Lab_Direction.Name = "Lab_Direction";
      this.Lab_Direction.Text = "Sens";
      // 
      // Cb_Direction
      // 
      this.Cb_Direction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Cb_Direction.Location = new System.Drawing.Point(390, 40);
      this.Cb_Direction.Name = "Cb_Direction";
      this.Cb_Direction.Size = new System.Drawing.Size(120, 21);
      this.Cb_Direction.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);
      // 
      // Lab_Amount
      // 
      this.Lab_Amount.AutoSize = true;
      this.Lab_Amount.Location = new System.Drawing.Point(290, 71);
      this.Lab_Amount.Name = "Lab_Amount";
      this.Lab_Amount.Text = "Montant";
      // 
      // Ed_Amount
      // 
      this.Ed_Amount.DecimalPlaces = 2;
      this.Ed_Amount.Location = new System.Drawing.Point(390, 68);
      this.Ed_Amount.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
      this.Ed_Amount.Name = "Ed_Amount";
      this.Ed_Amount.Size = new System.Drawing.Size(120, 20);
      this.Ed_Amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Ed_Amount.ThousandsSeparator = true;
      // 
      // Lab_Type
      // 
      this.Lab_Type.AutoSize = true;
      this.Lab_Type.Location = new System.Drawing.Point(290, 99);
      this.Lab_Type.Name = "Lab_Type";
      this.Lab_Type.Text = "Type";
      // 
      // Cb_Type
      // 
      this.Cb_Type.Location = new System.Drawing.Point(390, 96);
      this.Cb_Type.Name = "Cb_Type";
      this.Cb_Type.Size = new System.Drawing.Size(160, 21);
      // 
      // Lab_Reference
      // 
      this.Lab_Reference.AutoSize = true;
      this.Lab_Reference.Location = new System.Drawing.Point(290, 127);
      this.Lab_Reference.Name = "Lab_Reference";
      this.Lab_Reference.Text = "Référence";
      // 
      // Cb_Reference
      // 
      this.Cb_Reference.Location = new System.Drawing.Point(390, 124);
      this.Cb_Reference.Name = "Cb_Reference";
      this.Cb_Reference.Size = new System.Drawing.Size(160, 21);
      // 
      // Lab_Item
      // 
      this.Lab_Item.AutoSize = true;
      this.Lab_Item.Location = new System.Drawing.Point(290, 159);
      this.Lab_Item.Name = "Lab_Item";
      this.Lab_Item.Text = "Poste";
      // 
      // SelectItemCtrl
      // 
      this.SelectItemCtrl.DropDownList = false;
      this.SelectItemCtrl.Location = new System.Drawing.Point(390, 152);
      this.SelectItemCtrl.Name = "SelectItemCtrl";
      this.SelectItemCtrl.ShowDeleteBtn = true;
      this.SelectItemCtrl.SingleSelectMode = true;
      this.SelectItemCtrl.Size = new System.Drawing.Size(250, 28);
      // 
      // Check_Checked
      // 
      this.Check_Checked.AutoSize = true;
      this.Check_Checked.Location = new System.Drawing.Point(390, 186);
      this.Check_Checked.Name = "Check_Checked";
      this.Check_Checked.Text = "Écriture pointée";
      // 
      // Lab_Comment
      // 
      this.Lab_Comment.AutoSize = true;
      this.Lab_Comment.Location = new System.Drawing.Point(290, 215);
      this.Lab_Comment.Name = "Lab_Comment";
      this.Lab_Comment.Text = "Commentaire";
      // 
      // Ed_Comment
      // 
      this.Ed_Comment.Location = new System.Drawing.Point(390, 212);
      this.Ed_Comment.Multiline = true;
      this.Ed_Comment.Name = "Ed_Comment";
      this.Ed_Comment.Size = new System.Drawing.Size(250, 50);
      // 
      // Btn_Add
      // 
      this.Btn_Add.Location = new System.Drawing.Point(390, 276);
      this.Btn_Add.Name = "Btn_Add";
      this.Btn_Add.Size = new System.Drawing.Size(100, 26);
      this.Btn_Add.Text = "Ajouter";
      this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
      // 
      // Btn_Delete
      // 
      this.Btn_Delete.Location = new System.Drawing.Point(500, 276);
      this.Btn_Delete.Name = "Btn_Delete";
      this.Btn_Delete.Size = new System.Drawing.Size(100, 26);
      this.Btn_Delete.Text = "Supprimer";
      // 
      // BankAccountingEntryAutoComplete
      // 
      this.AcceptButton = this.Btn_Ok;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(660, 410);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Saisie semi-automatique des écritures";
      this.Controls.Add(this.Btn_Delete);
      this.Controls.Add(this.Btn_Add);
      this.Controls.Add(this.Ed_Comment);
      this.Controls.Add(this.Lab_Comment);
      this.Controls.Add(this.Check_Checked);
      this.Controls.Add(this.SelectItemCtrl);
      this.Controls.Add(this.Lab_Item);
      this.Controls.Add(this.Cb_Reference);
      this.Controls.Add(this.Lab_Reference);
      this.Controls.Add(this.Cb_Type);
      this.Controls.Add(this.Lab_Type);
      this.Controls.Add(this.Ed_Amount);
      this.Controls.Add(this.Lab_Amount);
      this.Controls.Add(this.Cb_Direction);
      this.Controls.Add(this.Lab_Direction);
      this.Controls.Add(this.Ed_Title);
      this.Controls.Add(this.Lab_Title);
      this.Controls.Add(this.AutoCompleteListCtrl);
      this.Controls.Add(this.Pan_Bottom);
      this.Name = "BankAccountingEntryAutoComplete";
      this.Load += new System.EventHandler(this.Enter_Load);
      ((System.ComponentModel.ISupportInitialize)(this.Ed_Amount)).EndInit();
      this.Pan_Bottom.ResumeLayout(false);
      this.Pan_Bottom.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Panel Pan_Bottom;
    private System.Windows.Forms.Button Btn_Ok;
    private System.Windows.Forms.Button Btn_Cancel;
    private ObneTec.Components.BankAccountingEntryAutoCompleteListCtrl AutoCompleteListCtrl;
    private System.Windows.Forms.Label Lab_Title;
    private System.Windows.Forms.TextBox Ed_Title;
    private System.Windows.Forms.Label Lab_Direction;
    private System.Windows.Forms.ComboBox Cb_Direction;
    private System.Windows.Forms.Label Lab_Amount;
    private System.Windows.Forms.NumericUpDown Ed_Amount;
    private System.Windows.Forms.Label Lab_Type;
    private System.Windows.Forms.ComboBox Cb_Type;
    private System.Windows.Forms.Label Lab_Reference;
    private System.Windows.Forms.ComboBox Cb_Reference;
    private System.Windows.Forms.Label Lab_Item;
    private ObneTec.Components.SelectItemCtrl SelectItemCtrl;
    private System.Windows.Forms.CheckBox Check_Checked;
    private System.Windows.Forms.Label Lab_Comment;
    private System.Windows.Forms.TextBox Ed_Comment;
    private System.Windows.Forms.Button Btn_Add;
    private System.Windows.Forms.Button Btn_Delete;
  }
}
