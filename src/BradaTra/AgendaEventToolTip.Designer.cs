namespace BradaTra;

partial class AgendaEventToolTip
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
        this.Timer.Interval = 10;
        this.Timer.Tick += new System.EventHandler(this.Timer_Tick);
        // 
        // AgendaEventToolTip
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.BackColor = System.Drawing.Color.Khaki;
        this.ClientSize = new System.Drawing.Size(384, 145);
        this.ControlBox = false;
        this.DoubleBuffered = true;
        this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.ImeMode = System.Windows.Forms.ImeMode.Close;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "AgendaEventToolTip";
        this.Opacity = 0.95D;
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Activated += new System.EventHandler(this.AgendaEventToolTip_Activated);
        this.Deactivate += new System.EventHandler(this.AgendaEventToolTip_Deactivate);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AgendaEventToolTip_FormClosing);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AgendaEventToolTip_FormClosed);
        this.Load += new System.EventHandler(this.List_Load);
        this.Click += new System.EventHandler(this.AgendaEventToolTip_Click);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.AgendaEventToolTip_Paint);
        this.Leave += new System.EventHandler(this.AgendaEventToolTip_Leave);
        this.ResumeLayout(false);
    }
}
