namespace ObneTec
{
  partial class ImportQif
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
      this.Lab_FileName = new System.Windows.Forms.Label();
      this.Lab_Data = new System.Windows.Forms.Label();
      this.Lb_Data = new System.Windows.Forms.ListBox();
      this.Lab_Link = new System.Windows.Forms.Label();
      this.Lb_Link = new System.Windows.Forms.ListBox();
      this.Lab_Field = new System.Windows.Forms.Label();
      this.Cb_Field = new System.Windows.Forms.ComboBox();
      this.Check_TestDouble = new System.Windows.Forms.CheckBox();
      this.Lab_Count = new System.Windows.Forms.Label();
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
      this.Pan_Bottom.Size = new System.Drawing.Size(584, 44);
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Ok.Location = new System.Drawing.Point(388, 8);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(90, 28);
      this.Btn_Ok.Text = "Importer";
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(484, 8);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(90, 28);
      this.Btn_Cancel.Text = "Annuler";
      this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
      // 
      // Lab_FileName
      // 
      this.Lab_FileName.Location = new System.Drawing.Point(12, 10);
      this.Lab_FileName.Name = "Lab_FileName";
      this.Lab_FileName.Size = new System.Drawing.Size(560, 18);
      this.Lab_FileName.Text = "";
      // 
      // Lab_Data
      // 
      this.Lab_Data.AutoSize = true;
      this.Lab_Data.Location = new System.Drawing.Point(12, 32);
      this.Lab_Data.Name = "Lab_Data";
      this.Lab_Data.Text = "Contenu du fichier";
      // 
      // Lb_Data
      // 
      this.Lb_Data.HorizontalScrollbar = true;
      this.Lb_Data.IntegralHeight = false;
      this.Lb_Data.Location = new System.Drawing.Point(12, 50);
      this.Lb_Data.Name = "Lb_Data";
      this.Lb_Data.Size = new System.Drawing.Size(300, 250);
      // 
      // Lab_Link
      // 
      this.Lab_Link.AutoSize = true;
      this.Lab_Link.Location = new System.Drawing.Point(324, 32);
      this.Lab_Link.Name = "Lab_Link";
      this.Lab_Link.Text = "Correspondance des lettres QIF";
      // 
      // Lb_Link
      // 
      this.Lb_Link.IntegralHeight = false;
      this.Lb_Link.Location = new System.Drawing.Point(324, 50);
      this.Lb_Link.Name = "Lb_Link";
      this.Lb_Link.Size = new System.Drawing.Size(248, 130);
      this.Lb_Link.SelectedIndexChanged += new System.EventHandler(this.Lb_Link_SelectedIndexChanged);
      // 
      // Lab_Field
      // 
      this.Lab_Field.AutoSize = true;
      this.Lab_Field.Location = new System.Drawing.Point(324, 190);
      this.Lab_Field.Name = "Lab_Field";
      this.Lab_Field.Text = "Champ lié à la lettre";
      // 
      // Cb_Field
      // 
      this.Cb_Field.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Cb_Field.Location = new System.Drawing.Point(324, 208);
      this.Cb_Field.Name = "Cb_Field";
      this.Cb_Field.Size = new System.Drawing.Size(160, 21);
      this.Cb_Field.SelectedIndexChanged += new System.EventHandler(this.Cb_Field_SelectedIndexChanged);
      // 
      // Check_TestDouble
      // 
      this.Check_TestDouble.CheckState = System.Windows.Forms.CheckState.Checked;
      this.Check_TestDouble.Checked = true;
      this.Check_TestDouble.Location = new System.Drawing.Point(324, 244);
      this.Check_TestDouble.Name = "Check_TestDouble";
      this.Check_TestDouble.Size = new System.Drawing.Size(248, 36);
      this.Check_TestDouble.Text = "Ne pas importer les opérations déjà présentes";
      // 
      // Lab_Count
      // 
      this.Lab_Count.Location = new System.Drawing.Point(12, 308);
      this.Lab_Count.Name = "Lab_Count";
      this.Lab_Count.Size = new System.Drawing.Size(300, 18);
      this.Lab_Count.Text = "";
      // 
      // ImportQif
      // 
      this.AcceptButton = this.Btn_Ok;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(584, 376);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Importation d'un fichier QIF";
      this.Controls.Add(this.Lab_Count);
      this.Controls.Add(this.Check_TestDouble);
      this.Controls.Add(this.Cb_Field);
      this.Controls.Add(this.Lab_Field);
      this.Controls.Add(this.Lb_Link);
      this.Controls.Add(this.Lab_Link);
      this.Controls.Add(this.Lb_Data);
      this.Controls.Add(this.Lab_Data);
      this.Controls.Add(this.Lab_FileName);
      this.Controls.Add(this.Pan_Bottom);
      this.Name = "ImportQif";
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
    private System.Windows.Forms.Label Lab_FileName;
    private System.Windows.Forms.Label Lab_Data;
    private System.Windows.Forms.ListBox Lb_Data;
    private System.Windows.Forms.Label Lab_Link;
    public System.Windows.Forms.ListBox Lb_Link;
    private System.Windows.Forms.Label Lab_Field;
    private System.Windows.Forms.ComboBox Cb_Field;
    public System.Windows.Forms.CheckBox Check_TestDouble;
    private System.Windows.Forms.Label Lab_Count;
  }
}
