namespace ObneTec
{
  partial class ConfigOfx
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
      this.Lab_TitleField = new System.Windows.Forms.Label();
      this.Radio_Name = new System.Windows.Forms.RadioButton();
      this.Radio_Memo = new System.Windows.Forms.RadioButton();
      this.Radio_NameAndMemo = new System.Windows.Forms.RadioButton();
      this.Check_ForceChecked = new System.Windows.Forms.CheckBox();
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
      this.Pan_Bottom.Size = new System.Drawing.Size(360, 44);
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Ok.Location = new System.Drawing.Point(164, 8);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(90, 28);
      this.Btn_Ok.Text = "Valider";
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(260, 8);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(90, 28);
      this.Btn_Cancel.Text = "Annuler";
      this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
      // 
      // Lab_TitleField
      // 
      this.Lab_TitleField.AutoSize = true;
      this.Lab_TitleField.Location = new System.Drawing.Point(12, 12);
      this.Lab_TitleField.Name = "Lab_TitleField";
      this.Lab_TitleField.Text = "Titre des opérations importées :";
      // 
      // Radio_Name
      // 
      this.Radio_Name.AutoSize = true;
      this.Radio_Name.Location = new System.Drawing.Point(24, 36);
      this.Radio_Name.Name = "Radio_Name";
      this.Radio_Name.Text = "Champ NAME (nom du bénéficiaire)";
      // 
      // Radio_Memo
      // 
      this.Radio_Memo.AutoSize = true;
      this.Radio_Memo.Location = new System.Drawing.Point(24, 60);
      this.Radio_Memo.Name = "Radio_Memo";
      this.Radio_Memo.Text = "Champ MEMO (mémo)";
      // 
      // Radio_NameAndMemo
      // 
      this.Radio_NameAndMemo.AutoSize = true;
      this.Radio_NameAndMemo.Location = new System.Drawing.Point(24, 84);
      this.Radio_NameAndMemo.Name = "Radio_NameAndMemo";
      this.Radio_NameAndMemo.Text = "Champs NAME et MEMO";
      // 
      // Check_ForceChecked
      // 
      this.Check_ForceChecked.AutoSize = true;
      this.Check_ForceChecked.Location = new System.Drawing.Point(12, 116);
      this.Check_ForceChecked.Name = "Check_ForceChecked";
      this.Check_ForceChecked.Text = "Importer les opérations comme pointées";
      // 
      // ConfigOfx
      // 
      this.AcceptButton = this.Btn_Ok;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(360, 188);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Configuration de l'importation OFX";
      this.Controls.Add(this.Check_ForceChecked);
      this.Controls.Add(this.Radio_NameAndMemo);
      this.Controls.Add(this.Radio_Memo);
      this.Controls.Add(this.Radio_Name);
      this.Controls.Add(this.Lab_TitleField);
      this.Controls.Add(this.Pan_Bottom);
      this.Name = "ConfigOfx";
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
    private System.Windows.Forms.Label Lab_TitleField;
    private System.Windows.Forms.RadioButton Radio_Name;
    private System.Windows.Forms.RadioButton Radio_Memo;
    private System.Windows.Forms.RadioButton Radio_NameAndMemo;
    private System.Windows.Forms.CheckBox Check_ForceChecked;
  }
}
