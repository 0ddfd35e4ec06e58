namespace CommonForm
{
  partial class Splash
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
      this.Lab_Title = new System.Windows.Forms.Label();
      this.Lab_SubTitle = new System.Windows.Forms.Label();
      this.Lab_Version = new System.Windows.Forms.Label();
      this.Lab_Copyright = new System.Windows.Forms.Label();
      this.ProgressBar_Gauge = new System.Windows.Forms.ProgressBar();
      this.SuspendLayout();
      // 
      // Lab_Title
      // 
      this.Lab_Title.BackColor = System.Drawing.Color.Transparent;
      this.Lab_Title.Font = new System.Drawing.Font("Arial", 26F, System.Drawing.FontStyle.Bold);
      this.Lab_Title.ForeColor = System.Drawing.Color.White;
      this.Lab_Title.Location = new System.Drawing.Point(20, 30);
      this.Lab_Title.Name = "Lab_Title";
      this.Lab_Title.Size = new System.Drawing.Size(440, 45);
      this.Lab_Title.TabIndex = 0;
      this.Lab_Title.Text = "NOM DU LOGICIEL";
      // 
      // Lab_SubTitle
      // 
      this.Lab_SubTitle.BackColor = System.Drawing.Color.Transparent;
      this.Lab_SubTitle.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Italic);
      this.Lab_SubTitle.ForeColor = System.Drawing.Color.White;
      this.Lab_SubTitle.Location = new System.Drawing.Point(24, 80);
      this.Lab_SubTitle.Name = "Lab_SubTitle";
      this.Lab_SubTitle.Size = new System.Drawing.Size(436, 20);
      this.Lab_SubTitle.TabIndex = 1;
      // 
      // Lab_Version
      // 
      this.Lab_Version.BackColor = System.Drawing.Color.Transparent;
      this.Lab_Version.ForeColor = System.Drawing.Color.White;
      this.Lab_Version.Location = new System.Drawing.Point(24, 150);
      this.Lab_Version.Name = "Lab_Version";
      this.Lab_Version.Size = new System.Drawing.Size(436, 18);
      this.Lab_Version.TabIndex = 2;
      // 
      // Lab_Copyright
      // 
      this.Lab_Copyright.BackColor = System.Drawing.Color.Transparent;
      this.Lab_Copyright.ForeColor = System.Drawing.Color.White;
      this.Lab_Copyright.Location = new System.Drawing.Point(24, 170);
      this.Lab_Copyright.Name = "Lab_Copyright";
      this.Lab_Copyright.Size = new System.Drawing.Size(436, 18);
      this.Lab_Copyright.TabIndex = 3;
      // 
      // ProgressBar_Gauge
      // 
      this.ProgressBar_Gauge.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ProgressBar_Gauge.Location = new System.Drawing.Point(0, 212);
      this.ProgressBar_Gauge.Name = "ProgressBar_Gauge";
      this.ProgressBar_Gauge.Size = new System.Drawing.Size(480, 8);
      this.ProgressBar_Gauge.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
      this.ProgressBar_Gauge.TabIndex = 4;
      // 
      // Splash
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(92)))), ((int)(((byte)(153)))));
      this.ClientSize = new System.Drawing.Size(480, 220);
      this.ControlBox = false;
      this.Controls.Add(this.Lab_Title);
      this.Controls.Add(this.Lab_SubTitle);
      this.Controls.Add(this.Lab_Version);
      this.Controls.Add(this.Lab_Copyright);
      this.Controls.Add(this.ProgressBar_Gauge);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "Splash";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Splash";
      this.TopMost = true;
      this.Load += new System.EventHandler(this.Splash_Load);
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.Label Lab_Title;
    private System.Windows.Forms.Label Lab_SubTitle;
    private System.Windows.Forms.Label Lab_Version;
    private System.Windows.Forms.Label Lab_Copyright;
    private System.Windows.Forms.ProgressBar ProgressBar_Gauge;
  }
}
