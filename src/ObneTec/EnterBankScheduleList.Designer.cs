namespace ObneTec
{
  partial class EnterBankScheduleList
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
      this.BankScheduleListCtrl = new ObneTec.Components.BankScheduleListCtrl();
      this.Btn_Add = new System.Windows.Forms.Button();
      this.Btn_Edit = new System.Windows.Forms.Button();
      this.Btn_Delete = new System.Windows.Forms.Button();
      this.Btn_Execute = new System.Windows.Forms.Button();
      this.Check_ShowUnActive = new System.Windows.Forms.CheckBox();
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
      // BankScheduleListCtrl
      // 
      this.BankScheduleListCtrl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.BankScheduleListCtrl.Location = new System.Drawing.Point(12, 12);
      this.BankScheduleListCtrl.Name = "BankScheduleListCtrl";
      this.BankScheduleListCtrl.Size = new System.Drawing.Size(600, 330);
      // 
      // Btn_Add
      // 
      this.Btn_Add.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Add.Location = new System.Drawing.Point(624, 12);
      this.Btn_Add.Name = "Btn_Add";
      this.Btn_Add.Size = new System.Drawing.Size(100, 26);
      this.Btn_Add.Text = "Ajouter";
      // 
      // Btn_Edit
      // 
      this.Btn_Edit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Edit.Location = new System.Drawing.Point(624, 44);
      this.Btn_Edit.Name = "Btn_Edit";
      this.Btn_Edit.Size = new System.Drawing.Size(100, 26);
      this.Btn_Edit.Text = "Modifier";
      // 
      // Btn_Delete
      // 
      this.Btn_Delete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Delete.Location = new System.Drawing.Point(624, 76);
      this.Btn_Delete.Name = "Btn_Delete";
      this.Btn_Delete.Size = new System.Drawing.Size(100, 26);
      this.Btn_Delete.Text = "Supprimer";
      // 
      // Btn_Execute
      // 
      this.Btn_Execute.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Execute.Location = new System.Drawing.Point(624, 108);
      this.Btn_Execute.Name = "Btn_Execute";
      this.Btn_Execute.Size = new System.Drawing.Size(100, 26);
      this.Btn_Execute.Text = "Exécuter";
      // 
      // Check_ShowUnActive
      // 
      this.Check_ShowUnActive.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Check_ShowUnActive.Location = new System.Drawing.Point(624, 144);
      this.Check_ShowUnActive.Name = "Check_ShowUnActive";
      this.Check_ShowUnActive.Size = new System.Drawing.Size(100, 44);
      this.Check_ShowUnActive.Text = "Afficher les échéances terminées";
      this.Check_ShowUnActive.CheckedChanged += new System.EventHandler(this.Check_ShowUnActive_Change);
      // 
      // EnterBankScheduleList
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
      this.Text = "Échéancier";
      this.Controls.Add(this.Check_ShowUnActive);
      this.Controls.Add(this.Btn_Execute);
      this.Controls.Add(this.Btn_Delete);
      this.Controls.Add(this.Btn_Edit);
      this.Controls.Add(this.Btn_Add);
      this.Controls.Add(this.BankScheduleListCtrl);
      this.Controls.Add(this.Pan_Bottom);
      this.Name = "EnterBankScheduleList";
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
    private ObneTec.Components.BankScheduleListCtrl BankScheduleListCtrl;
    private System.Windows.Forms.Button Btn_Add;
    private System.Windows.Forms.Button Btn_Edit;
    private System.Windows.Forms.Button Btn_Delete;
    private System.Windows.Forms.Button Btn_Execute;
    private System.Windows.Forms.CheckBox Check_ShowUnActive;
  }
}
