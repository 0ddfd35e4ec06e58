namespace BradaTra.Components
{
  partial class AnniversaryBtnCtrl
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
      this.Btn = new MiscCtrl.ImageBtn();
      this.Timer_Refresh = new System.Windows.Forms.Timer(this.components);
      this.SuspendLayout();
      // 
      // Btn
      // 
      this.Btn.BackColor = System.Drawing.Color.Transparent;
      this.Btn.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn.DisableImageAlpha = -180;
      this.Btn.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Btn.ImageLocation = new System.Drawing.Point(10, 5);
      this.Btn.Name = "Btn";
      this.Btn.OverImageLocation = new System.Drawing.Point(10, 5);
      this.Btn.PressImageLocation = new System.Drawing.Point(12, 7);
      this.Btn.SecondImageVisible = false;
      this.Btn.Size = new System.Drawing.Size(64, 70);
      this.Btn.TabStop = false;
      this.Btn.Text = "";
      this.Btn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Btn.TextColor = System.Drawing.Color.White;
      this.Btn.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.Btn.TextRect = new System.Drawing.Rectangle(45, 52, 20, 14);
      this.Btn.TextShape = true;
      this.Btn.TextShapeColor = System.Drawing.Color.Red;
      this.Btn.Click += new System.EventHandler(this.Btn_Click);
      // 
      // Timer_Refresh
      // 
      this.Timer_Refresh.Interval = 5000;
      this.Timer_Refresh.Tick += new System.EventHandler(this.Timer_Tick);
      // 
      // AnniversaryBtnCtrl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this.Btn);
      this.Name = "AnniversaryBtnCtrl";
      this.Size = new System.Drawing.Size(64, 70);
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.ToolTip ToolTip_Std;
    private MiscCtrl.ImageBtn Btn;
    private System.Windows.Forms.Timer Timer_Refresh;
  }
}
