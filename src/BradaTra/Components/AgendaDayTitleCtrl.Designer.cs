namespace BradaTra.Components
{
  partial class AgendaDayTitleCtrl
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
      this.AnniversaryImageCtrl = new AgendaCtrl.AnniversaryImage();
      this.FrenchScoolHolidaysCtrl = new AgendaCtrl.FrenchScoolHolidays();
      this.SuspendLayout();
      // 
      // AnniversaryImageCtrl
      // 
      this.AnniversaryImageCtrl.Location = new System.Drawing.Point(25, 85);
      this.AnniversaryImageCtrl.Name = "AnniversaryImageCtrl";
      this.AnniversaryImageCtrl.Size = new System.Drawing.Size(14, 14);
      // 
      // FrenchScoolHolidaysCtrl
      // 
      this.FrenchScoolHolidaysCtrl.Location = new System.Drawing.Point(45, 85);
      this.FrenchScoolHolidaysCtrl.Name = "FrenchScoolHolidaysCtrl";
      this.FrenchScoolHolidaysCtrl.Size = new System.Drawing.Size(14, 14);
      // 
      // AgendaDayTitleCtrl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.White;
      this.Controls.Add(this.AnniversaryImageCtrl);
      this.Controls.Add(this.FrenchScoolHolidaysCtrl);
      this.Name = "AgendaDayTitleCtrl";
      this.Size = new System.Drawing.Size(140, 104);
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.ToolTip ToolTip_Std;
    private AgendaCtrl.AnniversaryImage AnniversaryImageCtrl;
    private AgendaCtrl.FrenchScoolHolidays FrenchScoolHolidaysCtrl;
  }
}
