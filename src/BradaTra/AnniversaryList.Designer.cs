namespace BradaTra
{
  partial class AnniversaryList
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
      this.List = new System.Windows.Forms.ListView();
      this.Col_Date = new System.Windows.Forms.ColumnHeader();
      this.Col_Age = new System.Windows.Forms.ColumnHeader();
      this.Pan_Btn = new System.Windows.Forms.Panel();
      this.Btn_Print = new System.Windows.Forms.Button();
      this.Btn_Close = new System.Windows.Forms.Button();
      this.Pan_Btn.SuspendLayout();
      this.SuspendLayout();
      // 
      // List
      // 
      this.List.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.Col_Date, this.Col_Age });
      this.List.Dock = System.Windows.Forms.DockStyle.Fill;
      this.List.FullRowSelect = true;
      this.List.Name = "List";
      this.List.View = System.Windows.Forms.View.Details;
      this.Col_Date.Text = "Date";
      this.Col_Date.Width = 180;
      this.Col_Age.Text = "Age";
      this.Col_Age.Width = 100;
      // 
      // Pan_Btn
      // 
      this.Pan_Btn.Controls.Add(this.Btn_Print);
      this.Pan_Btn.Controls.Add(this.Btn_Close);
      this.Pan_Btn.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_Btn.Name = "Pan_Btn";
      this.Pan_Btn.Size = new System.Drawing.Size(320, 40);
      // 
      // Btn_Print
      // 
      this.Btn_Print.Location = new System.Drawing.Point(8, 8);
      this.Btn_Print.Name = "Btn_Print";
      this.Btn_Print.Size = new System.Drawing.Size(90, 26);
      this.Btn_Print.Text = "&Imprimer";
      this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
      // 
      // Btn_Close
      // 
      this.Btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Close.Location = new System.Drawing.Point(222, 8);
      this.Btn_Close.Name = "Btn_Close";
      this.Btn_Close.Size = new System.Drawing.Size(90, 26);
      this.Btn_Close.Text = "&Fermer";
      // 
      // AnniversaryList
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.CancelButton = this.Btn_Close;
      this.ClientSize = new System.Drawing.Size(320, 300);
      this.Controls.Add(this.List);
      this.Controls.Add(this.Pan_Btn);
      this.MinimizeBox = false;
      this.Name = "AnniversaryList";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Anniversaires";
      this.Load += new System.EventHandler(this.OnFormLoad);
      this.Pan_Btn.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.ListView List;
    private System.Windows.Forms.ColumnHeader Col_Date;
    private System.Windows.Forms.ColumnHeader Col_Age;
    private System.Windows.Forms.Panel Pan_Btn;
    private System.Windows.Forms.Button Btn_Print;
    private System.Windows.Forms.Button Btn_Close;
  }
}
