namespace BradaTra
{
  partial class AgendaCalandar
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
      this.Pan_Top = new System.Windows.Forms.Panel();
      this.Btn_Prior = new System.Windows.Forms.Button();
      this.Btn_Today = new System.Windows.Forms.Button();
      this.Btn_Next = new System.Windows.Forms.Button();
      this.Lab_Period = new System.Windows.Forms.Label();
      this.Pan_Months = new System.Windows.Forms.Panel();
      this.MonthCtrl1 = new BradaTra.Components.AgendaMonthCalendarCtrl();
      this.MonthCtrl2 = new BradaTra.Components.AgendaMonthCalendarCtrl();
      this.MonthCtrl3 = new BradaTra.Components.AgendaMonthCalendarCtrl();
      this.MonthCtrl4 = new BradaTra.Components.AgendaMonthCalendarCtrl();
      this.MonthCtrl5 = new BradaTra.Components.AgendaMonthCalendarCtrl();
      this.MonthCtrl6 = new BradaTra.Components.AgendaMonthCalendarCtrl();
      this.Pan_Top.SuspendLayout();
      this.Pan_Months.SuspendLayout();
      this.SuspendLayout();
      // 
      // Pan_Top
      // 
      this.Pan_Top.Controls.Add(this.Lab_Period);
      this.Pan_Top.Controls.Add(this.Btn_Next);
      this.Pan_Top.Controls.Add(this.Btn_Today);
      this.Pan_Top.Controls.Add(this.Btn_Prior);
      this.Pan_Top.Dock = System.Windows.Forms.DockStyle.Top;
      this.Pan_Top.Name = "Pan_Top";
      this.Pan_Top.Size = new System.Drawing.Size(960, 36);
      // 
      // Btn_Prior
      // 
      this.Btn_Prior.Location = new System.Drawing.Point(8, 6);
      this.Btn_Prior.Name = "Btn_Prior";
      this.Btn_Prior.Size = new System.Drawing.Size(40, 24);
      this.Btn_Prior.Text = "<<";
      this.Btn_Prior.Click += new System.EventHandler(this.Btn_Prior_Click);
      // 
      // Btn_Today
      // 
      this.Btn_Today.Location = new System.Drawing.Point(52, 6);
      this.Btn_Today.Name = "Btn_Today";
      this.Btn_Today.Size = new System.Drawing.Size(90, 24);
      this.Btn_Today.Text = "Aujourd'hui";
      this.Btn_Today.Click += new System.EventHandler(this.Btn_Today_Click);
      // 
      // Btn_Next
      // 
      this.Btn_Next.Location = new System.Drawing.Point(146, 6);
      this.Btn_Next.Name = "Btn_Next";
      this.Btn_Next.Size = new System.Drawing.Size(40, 24);
      this.Btn_Next.Text = ">>";
      this.Btn_Next.Click += new System.EventHandler(this.Btn_Next_Click);
      // 
      // Lab_Period
      // 
      this.Lab_Period.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
      this.Lab_Period.Location = new System.Drawing.Point(200, 6);
      this.Lab_Period.Name = "Lab_Period";
      this.Lab_Period.Size = new System.Drawing.Size(500, 24);
      this.Lab_Period.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Pan_Months
      // 
      this.Pan_Months.Controls.Add(this.MonthCtrl1);
      this.Pan_Months.Controls.Add(this.MonthCtrl2);
      this.Pan_Months.Controls.Add(this.MonthCtrl3);
      this.Pan_Months.Controls.Add(this.MonthCtrl4);
      this.Pan_Months.Controls.Add(this.MonthCtrl5);
      this.Pan_Months.Controls.Add(this.MonthCtrl6);
      this.Pan_Months.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Pan_Months.Name = "Pan_Months";
      // 
      // MonthCtrl1..6
      // 
      this.MonthCtrl1.Name = "MonthCtrl1";
      this.MonthCtrl1.Select += new BradaTra.Components.AgendaMonthCalendarCtrl.SelectEventHandler(this.MonthCtrl_Select);
      this.MonthCtrl2.Name = "MonthCtrl2";
      this.MonthCtrl2.Select += new BradaTra.Components.AgendaMonthCalendarCtrl.SelectEventHandler(this.MonthCtrl_Select);
      this.MonthCtrl3.Name = "MonthCtrl3";
      this.MonthCtrl3.Select += new BradaTra.Components.AgendaMonthCalendarCtrl.SelectEventHandler(this.MonthCtrl_Select);
      this.MonthCtrl4.Name = "MonthCtrl4";
      this.MonthCtrl4.Select += new BradaTra.Components.AgendaMonthCalendarCtrl.SelectEventHandler(this.MonthCtrl_Select);
      this.MonthCtrl5.Name = "MonthCtrl5";
      this.MonthCtrl5.Select += new BradaTra.Components.AgendaMonthCalendarCtrl.SelectEventHandler(this.MonthCtrl_Select);
      this.MonthCtrl6.Name = "MonthCtrl6";
      this.MonthCtrl6.Select += new BradaTra.Components.AgendaMonthCalendarCtrl.SelectEventHandler(this.MonthCtrl_Select);
      // 
      // AgendaCalandar
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(960, 680);
      this.Controls.Add(this.Pan_Months);
      this.Controls.Add(this.Pan_Top);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(700, 500);
      this.Name = "AgendaCalandar";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Calendrier (double-cliquez sur un jour pour le choisir)";
      this.Load += new System.EventHandler(this.OnFormLoad);
      this.Pan_Months.Resize += new System.EventHandler(this.OnFormResize);
      this.Pan_Top.ResumeLayout(false);
      this.Pan_Months.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.Panel Pan_Top;
    private System.Windows.Forms.Button Btn_Prior;
    private System.Windows.Forms.Button Btn_Today;
    private System.Windows.Forms.Button Btn_Next;
    private System.Windows.Forms.Label Lab_Period;
    private System.Windows.Forms.Panel Pan_Months;
    private BradaTra.Components.AgendaMonthCalendarCtrl MonthCtrl1;
    private BradaTra.Components.AgendaMonthCalendarCtrl MonthCtrl2;
    private BradaTra.Components.AgendaMonthCalendarCtrl MonthCtrl3;
    private BradaTra.Components.AgendaMonthCalendarCtrl MonthCtrl4;
    private BradaTra.Components.AgendaMonthCalendarCtrl MonthCtrl5;
    private BradaTra.Components.AgendaMonthCalendarCtrl MonthCtrl6;
  }
}
