namespace CommonForm
{
  partial class NumberToWords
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
      this.Lab_Number = new System.Windows.Forms.Label();
      this.Ed_Number = new System.Windows.Forms.TextBox();
      this.Lab_Words = new System.Windows.Forms.Label();
      this.Ed_Words = new System.Windows.Forms.TextBox();
      this.Pan_Bottom = new System.Windows.Forms.Panel();
      this.Btn_Copy = new System.Windows.Forms.Button();
      this.Btn_Ok = new System.Windows.Forms.Button();
      this.Pan_Bottom.SuspendLayout();
      this.SuspendLayout();
      // 
      // Lab_Number
      // 
      this.Lab_Number.AutoSize = true;
      this.Lab_Number.Location = new System.Drawing.Point(12, 18);
      this.Lab_Number.Name = "Lab_Number";
      this.Lab_Number.Size = new System.Drawing.Size(52, 13);
      this.Lab_Number.TabIndex = 0;
      this.Lab_Number.Text = "Montant :";
      // 
      // Ed_Number
      // 
      this.Ed_Number.Location = new System.Drawing.Point(90, 15);
      this.Ed_Number.Name = "Ed_Number";
      this.Ed_Number.Size = new System.Drawing.Size(140, 20);
      this.Ed_Number.TabIndex = 0;
      this.Ed_Number.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.Ed_Number.TextChanged += new System.EventHandler(this.Ed_Number_TextChanged);
      // 
      // Lab_Words
      // 
      this.Lab_Words.AutoSize = true;
      this.Lab_Words.Location = new System.Drawing.Point(12, 48);
      this.Lab_Words.Name = "Lab_Words";
      this.Lab_Words.Size = new System.Drawing.Size(72, 13);
      this.Lab_Words.TabIndex = 2;
      this.Lab_Words.Text = "En lettres :";
      // 
      // Ed_Words
      // 
      this.Ed_Words.BackColor = System.Drawing.Color.White;
      this.Ed_Words.Location = new System.Drawing.Point(90, 45);
      this.Ed_Words.Multiline = true;
      this.Ed_Words.Name = "Ed_Words";
      this.Ed_Words.ReadOnly = true;
      this.Ed_Words.Size = new System.Drawing.Size(380, 60);
      this.Ed_Words.TabIndex = 1;
      // 
      // Pan_Bottom
      // 
      this.Pan_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
      this.Pan_Bottom.Controls.Add(this.Btn_Copy);
      this.Pan_Bottom.Controls.Add(this.Btn_Ok);
      this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_Bottom.Location = new System.Drawing.Point(0, 120);
      this.Pan_Bottom.Name = "Pan_Bottom";
      this.Pan_Bottom.Size = new System.Drawing.Size(484, 42);
      this.Pan_Bottom.TabIndex = 2;
      // 
      // Btn_Copy
      // 
      this.Btn_Copy.Location = new System.Drawing.Point(286, 10);
      this.Btn_Copy.Name = "Btn_Copy";
      this.Btn_Copy.Size = new System.Drawing.Size(90, 23);
      this.Btn_Copy.TabIndex = 0;
      this.Btn_Copy.Text = "&Copier";
      this.Btn_Copy.UseVisualStyleBackColor = true;
      this.Btn_Copy.Click += new System.EventHandler(this.Btn_Copy_Click);
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.Btn_Ok.Location = new System.Drawing.Point(382, 10);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(90, 23);
      this.Btn_Ok.TabIndex = 1;
      this.Btn_Ok.Text = "&Fermer";
      this.Btn_Ok.UseVisualStyleBackColor = true;
      // 
      // NumberToWords
      // 
      this.AcceptButton = this.Btn_Ok;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.White;
      this.CancelButton = this.Btn_Ok;
      this.ClientSize = new System.Drawing.Size(484, 162);
      this.Controls.Add(this.Lab_Number);
      this.Controls.Add(this.Ed_Number);
      this.Controls.Add(this.Lab_Words);
      this.Controls.Add(this.Ed_Words);
      this.Controls.Add(this.Pan_Bottom);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "NumberToWords";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Conversion d'une somme en lettres";
      this.Activated += new System.EventHandler(this.NumberToWords_Activated);
      this.Pan_Bottom.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Label Lab_Number;
    public System.Windows.Forms.TextBox Ed_Number;
    private System.Windows.Forms.Label Lab_Words;
    public System.Windows.Forms.TextBox Ed_Words;
    private System.Windows.Forms.Panel Pan_Bottom;
    private System.Windows.Forms.Button Btn_Copy;
    private System.Windows.Forms.Button Btn_Ok;
  }
}
