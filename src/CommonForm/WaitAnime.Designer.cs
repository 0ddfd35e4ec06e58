namespace CommonForm
{
  partial class WaitAnime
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
      this.Lab_Message = new System.Windows.Forms.Label();
      this.ProgressBar_Anime = new System.Windows.Forms.ProgressBar();
      this.SuspendLayout();
      // 
      // Lab_Message
      // 
      this.Lab_Message.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Lab_Message.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
      this.Lab_Message.Location = new System.Drawing.Point(10, 10);
      this.Lab_Message.Name = "Lab_Message";
      this.Lab_Message.Size = new System.Drawing.Size(280, 48);
      this.Lab_Message.TabIndex = 0;
      this.Lab_Message.Text = "Veuillez patienter ...";
      this.Lab_Message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // ProgressBar_Anime
      // 
      this.ProgressBar_Anime.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ProgressBar_Anime.Location = new System.Drawing.Point(10, 58);
      this.ProgressBar_Anime.MarqueeAnimationSpeed = 30;
      this.ProgressBar_Anime.Name = "ProgressBar_Anime";
      this.ProgressBar_Anime.Size = new System.Drawing.Size(280, 12);
      this.ProgressBar_Anime.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
      this.ProgressBar_Anime.TabIndex = 1;
      // 
      // WaitAnime
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(300, 80);
      this.ControlBox = false;
      this.Controls.Add(this.Lab_Message);
      this.Controls.Add(this.ProgressBar_Anime);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Name = "WaitAnime";
      this.Padding = new System.Windows.Forms.Padding(10);
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Patientez";
      this.TopMost = true;
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.Label Lab_Message;
    private System.Windows.Forms.ProgressBar ProgressBar_Anime;
  }
}
