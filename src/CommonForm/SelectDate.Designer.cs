namespace CommonForm
{
  partial class SelectDate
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
      this.Calendar_SelectDate = new System.Windows.Forms.MonthCalendar();
      this.SuspendLayout();
      // 
      // Calendar_SelectDate
      // 
      this.Calendar_SelectDate.Location = new System.Drawing.Point(0, 0);
      this.Calendar_SelectDate.MaxSelectionCount = 1;
      this.Calendar_SelectDate.Name = "Calendar_SelectDate";
      this.Calendar_SelectDate.TabIndex = 0;
      this.Calendar_SelectDate.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.Calendar_SelectDate_DateSelected);
      this.Calendar_SelectDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Calendar_SelectDate_KeyDown);
      // 
      // SelectDate
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoSize = true;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ClientSize = new System.Drawing.Size(227, 162);
      this.Controls.Add(this.Calendar_SelectDate);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.KeyPreview = true;
      this.Name = "SelectDate";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Sélection d'une date";
      this.Load += new System.EventHandler(this.SelectDate_Load);
      this.ResumeLayout(false);
    }

    #endregion

    public System.Windows.Forms.MonthCalendar Calendar_SelectDate;
  }
}
