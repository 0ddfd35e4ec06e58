namespace BradaTra.Components
{
  partial class AgendaCalendarToolTip
  {
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.Timer Timer;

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
      this.Timer = new System.Windows.Forms.Timer(this.components);
      this.SuspendLayout();
      // 
      // Timer
      // 
      this.Timer.Enabled = true;
      this.Timer.Interval = 300;
      this.Timer.Tick += new System.EventHandler(this.Timer_Tick);
      // 
      // AgendaCalendarToolTip
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.LightSteelBlue;
      this.ClientSize = new System.Drawing.Size(300, 120);
      this.ControlBox = false;
      this.DoubleBuffered = true;
      this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "AgendaCalendarToolTip";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Click += new System.EventHandler(this.AgendaCalendarToolTip_Click);
      this.Paint += new System.Windows.Forms.PaintEventHandler(this.AgendaCalendarToolTip_Paint);
      this.ResumeLayout(false);
    }
  }
}
