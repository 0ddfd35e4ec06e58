namespace ObneTec
{
  partial class ImportOfx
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
      this.Btn_Config = new System.Windows.Forms.Button();
      this.Lab_FileName = new System.Windows.Forms.Label();
      this.Grid_List = new System.Windows.Forms.DataGridView();
      this.Check_TestDouble = new System.Windows.Forms.CheckBox();
      this.Lab_Count = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).BeginInit();
      this.Pan_Bottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // Pan_Bottom
      // 
      this.Pan_Bottom.Controls.Add(this.Btn_Config);
      this.Pan_Bottom.Controls.Add(this.Btn_Cancel);
      this.Pan_Bottom.Controls.Add(this.Btn_Ok);
      this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_Bottom.Location = new System.Drawing.Point(0, 0);
      this.Pan_Bottom.Name = "Pan_Bottom";
      this.Pan_Bottom.Size = new System.Drawing.Size(644, 44);
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Ok.Location = new System.Drawing.Point(448, 8);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(90, 28);
      this.Btn_Ok.Text = "Importer";
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(544, 8);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(90, 28);
      this.Btn_Cancel.Text = "Annuler";
      this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
      // 
      // Btn_Config
      // 
      this.Btn_Config.Location = new System.Drawing.Point(12, 8);
      this.Btn_Config.Name = "Btn_Config";
      this.Btn_Config.Size = new System.Drawing.Size(110, 28);
      this.Btn_Config.Text = "Configuration...";
      this.Btn_Config.Click += new System.EventHandler(this.Btn_Config_Click);
      // 
      // Lab_FileName
      // 
      this.Lab_FileName.Location = new System.Drawing.Point(12, 10);
      this.Lab_FileName.Name = "Lab_FileName";
      this.Lab_FileName.Size = new System.Drawing.Size(620, 18);
      this.Lab_FileName.Text = "";
      // 
      // Grid_List
      // 
      this.Grid_List.AllowUserToAddRows = false;
      this.Grid_List.AllowUserToDeleteRows = false;
      this.Grid_List.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.Grid_List.Location = new System.Drawing.Point(12, 32);
      this.Grid_List.Name = "Grid_List";
      this.Grid_List.ReadOnly = true;
      this.Grid_List.RowHeadersVisible = false;
      this.Grid_List.Size = new System.Drawing.Size(620, 280);
      // 
      // Check_TestDouble
      // 
      this.Check_TestDouble.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.Check_TestDouble.AutoSize = true;
      this.Check_TestDouble.CheckState = System.Windows.Forms.CheckState.Checked;
      this.Check_TestDouble.Checked = true;
      this.Check_TestDouble.Location = new System.Drawing.Point(12, 320);
      this.Check_TestDouble.Name = "Check_TestDouble";
      this.Check_TestDouble.Text = "Ne pas importer les opérations déjà présentes";
      // 
      // Lab_Count
      // 
      this.Lab_Count.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.Lab_Count.Location = new System.Drawing.Point(340, 321);
      this.Lab_Count.Name = "Lab_Count";
      this.Lab_Count.Size = new System.Drawing.Size(290, 18);
      this.Lab_Count.Text = "";
      // 
      // ImportOfx
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(644, 390);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(322, 195);
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Importation d'un fichier OFX";
      this.Controls.Add(this.Lab_Count);
      this.Controls.Add(this.Check_TestDouble);
      this.Controls.Add(this.Grid_List);
      this.Controls.Add(this.Lab_FileName);
      this.Controls.Add(this.Pan_Bottom);
      this.Name = "ImportOfx";
      this.Load += new System.EventHandler(this.Enter_Load);
      ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).EndInit();
      this.Pan_Bottom.ResumeLayout(false);
      this.Pan_Bottom.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Panel Pan_Bottom;
    private System.Windows.Forms.Button Btn_Ok;
    private System.Windows.Forms.Button Btn_Cancel;
    private System.Windows.Forms.Button Btn_Config;
    private System.Windows.Forms.Label Lab_FileName;
    private System.Windows.Forms.DataGridView Grid_List;
    public System.Windows.Forms.CheckBox Check_TestDouble;
    private System.Windows.Forms.Label Lab_Count;
  }
}
