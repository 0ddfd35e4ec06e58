namespace CommonForm
{
  partial class BackupLog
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
      this.Grid_Log = new System.Windows.Forms.DataGridView();
      this.Pan_Bottom = new System.Windows.Forms.Panel();
      this.Lab_Count = new System.Windows.Forms.Label();
      this.Btn_Close = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.Grid_Log)).BeginInit();
      this.Pan_Bottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // Grid_Log
      // 
      this.Grid_Log.AllowUserToAddRows = false;
      this.Grid_Log.AllowUserToDeleteRows = false;
      this.Grid_Log.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
      this.Grid_Log.BackgroundColor = System.Drawing.Color.White;
      this.Grid_Log.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grid_Log.Location = new System.Drawing.Point(0, 0);
      this.Grid_Log.Name = "Grid_Log";
      this.Grid_Log.ReadOnly = true;
      this.Grid_Log.RowHeadersVisible = false;
      this.Grid_Log.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.Grid_Log.Size = new System.Drawing.Size(624, 358);
      this.Grid_Log.TabIndex = 0;
      // 
      // Pan_Bottom
      // 
      this.Pan_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
      this.Pan_Bottom.Controls.Add(this.Lab_Count);
      this.Pan_Bottom.Controls.Add(this.Btn_Close);
      this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_Bottom.Location = new System.Drawing.Point(0, 358);
      this.Pan_Bottom.Name = "Pan_Bottom";
      this.Pan_Bottom.Size = new System.Drawing.Size(624, 42);
      this.Pan_Bottom.TabIndex = 1;
      // 
      // Lab_Count
      // 
      this.Lab_Count.Location = new System.Drawing.Point(12, 14);
      this.Lab_Count.Name = "Lab_Count";
      this.Lab_Count.Size = new System.Drawing.Size(300, 16);
      this.Lab_Count.TabIndex = 0;
      // 
      // Btn_Close
      // 
      this.Btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.Btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Close.Location = new System.Drawing.Point(522, 10);
      this.Btn_Close.Name = "Btn_Close";
      this.Btn_Close.Size = new System.Drawing.Size(90, 23);
      this.Btn_Close.TabIndex = 1;
      this.Btn_Close.Text = "&Fermer";
      this.Btn_Close.UseVisualStyleBackColor = true;
      // 
      // BackupLog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.White;
      this.CancelButton = this.Btn_Close;
      this.ClientSize = new System.Drawing.Size(624, 400);
      this.Controls.Add(this.Grid_Log);
      this.Controls.Add(this.Pan_Bottom);
      this.MinimizeBox = false;
      this.Name = "BackupLog";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Journal des sauvegardes";
      this.Load += new System.EventHandler(this.BackupLog_Load);
      ((System.ComponentModel.ISupportInitialize)(this.Grid_Log)).EndInit();
      this.Pan_Bottom.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.DataGridView Grid_Log;
    private System.Windows.Forms.Panel Pan_Bottom;
    private System.Windows.Forms.Label Lab_Count;
    private System.Windows.Forms.Button Btn_Close;
  }
}
