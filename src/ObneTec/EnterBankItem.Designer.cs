namespace ObneTec
{
  partial class EnterBankItem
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
      this.Btn_Apportionment = new System.Windows.Forms.Button();
      this.Tree_Items = new System.Windows.Forms.TreeView();
      this.Lab_Title = new System.Windows.Forms.Label();
      this.Ed_Title = new System.Windows.Forms.TextBox();
      this.Btn_Add = new System.Windows.Forms.Button();
      this.Btn_AddSub = new System.Windows.Forms.Button();
      this.Btn_Rename = new System.Windows.Forms.Button();
      this.Btn_Delete = new System.Windows.Forms.Button();
      this.Btn_Budget = new System.Windows.Forms.Button();
      this.Check_Budget = new System.Windows.Forms.CheckBox();
      this.Pan_Bottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // Pan_Bottom
      // 
      this.Pan_Bottom.Controls.Add(this.Btn_Apportionment);
      this.Pan_Bottom.Controls.Add(this.Btn_Cancel);
      this.Pan_Bottom.Controls.Add(this.Btn_Ok);
      this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_Bottom.Location = new System.Drawing.Point(0, 0);
      this.Pan_Bottom.Name = "Pan_Bottom";
      this.Pan_Bottom.Size = new System.Drawing.Size(506, 44);
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Ok.Location = new System.Drawing.Point(310, 8);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(90, 28);
      this.Btn_Ok.Text = "Sélectionner";
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(406, 8);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(90, 28);
      this.Btn_Cancel.Text = "Fermer";
      this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
      // 
      // Btn_Apportionment
      // 
      this.Btn_Apportionment.Location = new System.Drawing.Point(12, 8);
      this.Btn_Apportionment.Name = "Btn_Apportionment";
      this.Btn_Apportionment.Size = new System.Drawing.Size(90, 28);
      this.Btn_Apportionment.Text = "Ventiler...";
      this.Btn_Apportionment.Visible = false;
      this.Btn_Apportionment.Click += new System.EventHandler(this.Btn_Apportionment_Click);
      // 
      // Tree_Items
      // 
      this.Tree_Items.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.Tree_Items.HideSelection = false;
      this.Tree_Items.Location = new System.Drawing.Point(12, 12);
      this.Tree_Items.Name = "Tree_Items";
      this.Tree_Items.Size = new System.Drawing.Size(300, 330);
      this.Tree_Items.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree_Items_AfterSelect);
      this.Tree_Items.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.Tree_Items_NodeMouseDoubleClick);
      // 
      // Lab_Title
      // 
      this.Lab_Title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Lab_Title.AutoSize = true;
      this.Lab_Title.Location = new System.Drawing.Point(324, 12);
      this.Lab_Title.Name = "Lab_Title";
      this.Lab_Title.Text = "Intitulé";
      // 
      // Ed_Title
      // 
      this.Ed_Title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Ed_Title.Location = new System.Drawing.Point(324, 30);
      this.Ed_Title.Name = "Ed_Title";
      this.Ed_Title.Size = new System.Drawing.Size(170, 20);
      this.Ed_Title.TextChanged += new System.EventHandler(this.ControlChanged);
      // 
      // Btn_Add
      // 
      this.Btn_Add.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Add.Location = new System.Drawing.Point(324, 60);
      this.Btn_Add.Name = "Btn_Add";
      this.Btn_Add.Size = new System.Drawing.Size(170, 26);
      this.Btn_Add.Text = "Ajouter un poste";
      this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
      // 
      // Btn_AddSub
      // 
      this.Btn_AddSub.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_AddSub.Location = new System.Drawing.Point(324, 92);
      this.Btn_AddSub.Name = "Btn_AddSub";
      this.Btn_AddSub.Size = new System.Drawing.Size(170, 26);
      this.Btn_AddSub.Text = "Ajouter un sous-poste";
      this.Btn_AddSub.Click += new System.EventHandler(this.Btn_AddSub_Click);
      // 
      // Btn_Rename
      // 
      this.Btn_Rename.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Rename.Location = new System.Drawing.Point(324, 124);
      this.Btn_Rename.Name = "Btn_Rename";
      this.Btn_Rename.Size = new System.Drawing.Size(170, 26);
      this.Btn_Rename.Text = "Renommer";
      this.Btn_Rename.Click += new System.EventHandler(this.Btn_Rename_Click);
      // 
      // Btn_Delete
      // 
      this.Btn_Delete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Delete.Location = new System.Drawing.Point(324, 156);
      this.Btn_Delete.Name = "Btn_Delete";
      this.Btn_Delete.Size = new System.Drawing.Size(170, 26);
      this.Btn_Delete.Text = "Supprimer";
      this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
      // 
      // Btn_Budget
      // 
      this.Btn_Budget.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Budget.Location = new System.Drawing.Point(324, 188);
      this.Btn_Budget.Name = "Btn_Budget";
      this.Btn_Budget.Size = new System.Drawing.Size(170, 26);
      this.Btn_Budget.Text = "Budget mensuel...";
      this.Btn_Budget.Click += new System.EventHandler(this.Btn_Budget_Click);
      // 
      // Check_Budget
      // 
      this.Check_Budget.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Check_Budget.Location = new System.Drawing.Point(324, 224);
      this.Check_Budget.Name = "Check_Budget";
      this.Check_Budget.Size = new System.Drawing.Size(170, 34);
      this.Check_Budget.Text = "Budget global sur le poste principal";
      this.Check_Budget.Click += new System.EventHandler(this.Check_Budget_Click);
      // 
      // EnterBankItem
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(506, 400);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(253, 200);
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Postes";
      this.Controls.Add(this.Check_Budget);
      this.Controls.Add(this.Btn_Budget);
      this.Controls.Add(this.Btn_Delete);
      this.Controls.Add(this.Btn_Rename);
      this.Controls.Add(this.Btn_AddSub);
      this.Controls.Add(this.Btn_Add);
      this.Controls.Add(this.Ed_Title);
      this.Controls.Add(this.Lab_Title);
      this.Controls.Add(this.Tree_Items);
      this.Controls.Add(this.Pan_Bottom);
      this.Name = "EnterBankItem";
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
    private System.Windows.Forms.Button Btn_Apportionment;
    private System.Windows.Forms.TreeView Tree_Items;
    private System.Windows.Forms.Label Lab_Title;
    private System.Windows.Forms.TextBox Ed_Title;
    private System.Windows.Forms.Button Btn_Add;
    private System.Windows.Forms.Button Btn_AddSub;
    private System.Windows.Forms.Button Btn_Rename;
    private System.Windows.Forms.Button Btn_Delete;
    private System.Windows.Forms.Button Btn_Budget;
    private System.Windows.Forms.CheckBox Check_Budget;
  }
}
