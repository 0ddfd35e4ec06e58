namespace CommonForm
{
  partial class GaugeForm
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
      this.Pan_Top = new System.Windows.Forms.Panel();
      this.Lab_Info2 = new System.Windows.Forms.Label();
      this.Lab_Info1 = new System.Windows.Forms.Label();
      this.Pan_ProgressBar1 = new System.Windows.Forms.Panel();
      this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
      this.Pan_Middle = new System.Windows.Forms.Panel();
      this.Pan_ProgressBar2 = new System.Windows.Forms.Panel();
      this.ProgressBar2 = new System.Windows.Forms.ProgressBar();
      this.Pan_Bottom = new System.Windows.Forms.Panel();
      this.Lab_Info4 = new System.Windows.Forms.Label();
      this.Lab_Info3 = new System.Windows.Forms.Label();
      this.Pan_Top.SuspendLayout();
      this.Pan_ProgressBar1.SuspendLayout();
      this.Pan_ProgressBar2.SuspendLayout();
      this.Pan_Bottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // Pan_Top
      // 
      this.Pan_Top.Controls.Add(this.Lab_Info2);
      this.Pan_Top.Controls.Add(this.Lab_Info1);
      this.Pan_Top.Dock = System.Windows.Forms.DockStyle.Top;
      this.Pan_Top.Location = new System.Drawing.Point(10, 10);
      this.Pan_Top.Name = "Pan_Top";
      this.Pan_Top.Size = new System.Drawing.Size(380, 40);
      this.Pan_Top.TabIndex = 0;
      // 
      // Lab_Info1
      // 
      this.Lab_Info1.Dock = System.Windows.Forms.DockStyle.Top;
      this.Lab_Info1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
      this.Lab_Info1.Location = new System.Drawing.Point(0, 0);
      this.Lab_Info1.Name = "Lab_Info1";
      this.Lab_Info1.Size = new System.Drawing.Size(380, 20);
      this.Lab_Info1.TabIndex = 0;
      this.Lab_Info1.Text = "Traitement en cours, veuillez patienter ...";
      this.Lab_Info1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Lab_Info2
      // 
      this.Lab_Info2.Dock = System.Windows.Forms.DockStyle.Top;
      this.Lab_Info2.Location = new System.Drawing.Point(0, 20);
      this.Lab_Info2.Name = "Lab_Info2";
      this.Lab_Info2.Size = new System.Drawing.Size(380, 20);
      this.Lab_Info2.TabIndex = 1;
      this.Lab_Info2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Pan_ProgressBar1
      // 
      this.Pan_ProgressBar1.Controls.Add(this.ProgressBar1);
      this.Pan_ProgressBar1.Dock = System.Windows.Forms.DockStyle.Top;
      this.Pan_ProgressBar1.Location = new System.Drawing.Point(10, 50);
      this.Pan_ProgressBar1.Name = "Pan_ProgressBar1";
      this.Pan_ProgressBar1.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
      this.Pan_ProgressBar1.Size = new System.Drawing.Size(380, 26);
      this.Pan_ProgressBar1.TabIndex = 1;
      // 
      // ProgressBar1
      // 
      this.ProgressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ProgressBar1.Location = new System.Drawing.Point(0, 4);
      this.ProgressBar1.Name = "ProgressBar1";
      this.ProgressBar1.Size = new System.Drawing.Size(380, 18);
      this.ProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
      this.ProgressBar1.TabIndex = 0;
      // 
      // Pan_Middle
      // 
      this.Pan_Middle.Dock = System.Windows.Forms.DockStyle.Top;
      this.Pan_Middle.Location = new System.Drawing.Point(10, 76);
      this.Pan_Middle.Name = "Pan_Middle";
      this.Pan_Middle.Size = new System.Drawing.Size(380, 10);
      this.Pan_Middle.TabIndex = 2;
      // 
      // Pan_ProgressBar2
      // 
      this.Pan_ProgressBar2.Controls.Add(this.ProgressBar2);
      this.Pan_ProgressBar2.Dock = System.Windows.Forms.DockStyle.Top;
      this.Pan_ProgressBar2.Location = new System.Drawing.Point(10, 86);
      this.Pan_ProgressBar2.Name = "Pan_ProgressBar2";
      this.Pan_ProgressBar2.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
      this.Pan_ProgressBar2.Size = new System.Drawing.Size(380, 26);
      this.Pan_ProgressBar2.TabIndex = 3;
      // 
      // ProgressBar2
      // 
      this.ProgressBar2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ProgressBar2.Location = new System.Drawing.Point(0, 4);
      this.ProgressBar2.Name = "ProgressBar2";
      this.ProgressBar2.Size = new System.Drawing.Size(380, 18);
      this.ProgressBar2.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
      this.ProgressBar2.TabIndex = 0;
      // 
      // Pan_Bottom
      // 
      this.Pan_Bottom.Controls.Add(this.Lab_Info4);
      this.Pan_Bottom.Controls.Add(this.Lab_Info3);
      this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Top;
      this.Pan_Bottom.Location = new System.Drawing.Point(10, 112);
      this.Pan_Bottom.Name = "Pan_Bottom";
      this.Pan_Bottom.Size = new System.Drawing.Size(380, 40);
      this.Pan_Bottom.TabIndex = 4;
      // 
      // Lab_Info3
      // 
      this.Lab_Info3.Dock = System.Windows.Forms.DockStyle.Top;
      this.Lab_Info3.Location = new System.Drawing.Point(0, 0);
      this.Lab_Info3.Name = "Lab_Info3";
      this.Lab_Info3.Size = new System.Drawing.Size(380, 20);
      this.Lab_Info3.TabIndex = 0;
      this.Lab_Info3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Lab_Info4
      // 
      this.Lab_Info4.Dock = System.Windows.Forms.DockStyle.Top;
      this.Lab_Info4.Location = new System.Drawing.Point(0, 20);
      this.Lab_Info4.Name = "Lab_Info4";
      this.Lab_Info4.Size = new System.Drawing.Size(380, 20);
      this.Lab_Info4.TabIndex = 1;
      this.Lab_Info4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // GaugeForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoSize = true;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(400, 162);
      this.ControlBox = false;
      this.Controls.Add(this.Pan_Bottom);
      this.Controls.Add(this.Pan_ProgressBar2);
      this.Controls.Add(this.Pan_Middle);
      this.Controls.Add(this.Pan_ProgressBar1);
      this.Controls.Add(this.Pan_Top);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(400, 0);
      this.Name = "GaugeForm";
      this.Padding = new System.Windows.Forms.Padding(10);
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Traitement en cours";
      this.TopMost = true;
      this.Pan_Top.ResumeLayout(false);
      this.Pan_ProgressBar1.ResumeLayout(false);
      this.Pan_ProgressBar2.ResumeLayout(false);
      this.Pan_Bottom.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    public System.Windows.Forms.Panel Pan_Top;
    public System.Windows.Forms.Label Lab_Info1;
    public System.Windows.Forms.Label Lab_Info2;
    public System.Windows.Forms.Panel Pan_ProgressBar1;
    public System.Windows.Forms.ProgressBar ProgressBar1;
    public System.Windows.Forms.Panel Pan_Middle;
    public System.Windows.Forms.Panel Pan_ProgressBar2;
    public System.Windows.Forms.ProgressBar ProgressBar2;
    private System.Windows.Forms.Panel Pan_Bottom;
    public System.Windows.Forms.Label Lab_Info3;
    public System.Windows.Forms.Label Lab_Info4;
  }
}
