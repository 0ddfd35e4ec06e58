namespace CommonForm
{
  partial class PrinterConfig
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
      this.Lab_Printer = new System.Windows.Forms.Label();
      this.Cb_Printer = new System.Windows.Forms.ComboBox();
      this.Lab_PaperSize = new System.Windows.Forms.Label();
      this.Cb_PaperSize = new System.Windows.Forms.ComboBox();
      this.Lab_PaperSource = new System.Windows.Forms.Label();
      this.Cb_PaperSource = new System.Windows.Forms.ComboBox();
      this.Check_Landscape = new System.Windows.Forms.CheckBox();
      this.Lab_Info = new System.Windows.Forms.Label();
      this.Pan_BottomDlg = new System.Windows.Forms.Panel();
      this.Btn_Ok = new System.Windows.Forms.Button();
      this.Btn_Cancel = new System.Windows.Forms.Button();
      this.Pan_BottomDlg.SuspendLayout();
      this.SuspendLayout();
      // 
      // Lab_Printer
      // 
      this.Lab_Printer.Location = new System.Drawing.Point(10, 12);
      this.Lab_Printer.Name = "Lab_Printer";
      this.Lab_Printer.Size = new System.Drawing.Size(110, 20);
      this.Lab_Printer.Text = "Imprimante :";
      this.Lab_Printer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Cb_Printer
      // 
      this.Cb_Printer.Location = new System.Drawing.Point(124, 12);
      this.Cb_Printer.Name = "Cb_Printer";
      this.Cb_Printer.Size = new System.Drawing.Size(284, 21);
      this.Cb_Printer.TabIndex = 1;
      this.Cb_Printer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Cb_Printer.SelectedIndexChanged += new System.EventHandler(this.Cb_Printer_SelectedIndexChanged);
      // 
      // Lab_PaperSize
      // 
      this.Lab_PaperSize.Location = new System.Drawing.Point(10, 42);
      this.Lab_PaperSize.Name = "Lab_PaperSize";
      this.Lab_PaperSize.Size = new System.Drawing.Size(110, 20);
      this.Lab_PaperSize.Text = "Format du papier :";
      this.Lab_PaperSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Cb_PaperSize
      // 
      this.Cb_PaperSize.Location = new System.Drawing.Point(124, 42);
      this.Cb_PaperSize.Name = "Cb_PaperSize";
      this.Cb_PaperSize.Size = new System.Drawing.Size(284, 21);
      this.Cb_PaperSize.TabIndex = 2;
      this.Cb_PaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      // 
      // Lab_PaperSource
      // 
      this.Lab_PaperSource.Location = new System.Drawing.Point(10, 72);
      this.Lab_PaperSource.Name = "Lab_PaperSource";
      this.Lab_PaperSource.Size = new System.Drawing.Size(110, 20);
      this.Lab_PaperSource.Text = "Alimentation :";
      this.Lab_PaperSource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Cb_PaperSource
      // 
      this.Cb_PaperSource.Location = new System.Drawing.Point(124, 72);
      this.Cb_PaperSource.Name = "Cb_PaperSource";
      this.Cb_PaperSource.Size = new System.Drawing.Size(284, 21);
      this.Cb_PaperSource.TabIndex = 3;
      this.Cb_PaperSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      // 
      // Check_Landscape
      // 
      this.Check_Landscape.Location = new System.Drawing.Point(124, 102);
      this.Check_Landscape.Name = "Check_Landscape";
      this.Check_Landscape.Size = new System.Drawing.Size(284, 20);
      this.Check_Landscape.TabIndex = 4;
      this.Check_Landscape.Text = "Paysage";
      // 
      // Lab_Info
      // 
      this.Lab_Info.Location = new System.Drawing.Point(10, 126);
      this.Lab_Info.Name = "Lab_Info";
      this.Lab_Info.Size = new System.Drawing.Size(398, 20);
      this.Lab_Info.Text = "";
      this.Lab_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.Lab_Info.ForeColor = System.Drawing.Color.Firebrick;
      // 
      // Pan_BottomDlg
      // 
      this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
      this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_BottomDlg.Name = "Pan_BottomDlg";
      this.Pan_BottomDlg.Size = new System.Drawing.Size(420, 40);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(336, 8);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(75, 24);
      this.Btn_Cancel.TabIndex = 101;
      this.Btn_Cancel.Text = "Annuler";
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Ok.Location = new System.Drawing.Point(252, 8);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(75, 24);
      this.Btn_Ok.TabIndex = 100;
      this.Btn_Ok.Text = "Ok";
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // PrinterConfig
      // 
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(420, 190);
      this.Controls.Add(this.Lab_Printer);
      this.Controls.Add(this.Cb_Printer);
      this.Controls.Add(this.Lab_PaperSize);
      this.Controls.Add(this.Cb_PaperSize);
      this.Controls.Add(this.Lab_PaperSource);
      this.Controls.Add(this.Cb_PaperSource);
      this.Controls.Add(this.Check_Landscape);
      this.Controls.Add(this.Lab_Info);
      this.Controls.Add(this.Pan_BottomDlg);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "PrinterConfig";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Configuration de l'imprimante";
      this.Load += new System.EventHandler(this.Enter_Load);
      this.Pan_BottomDlg.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

    private System.Windows.Forms.Label Lab_Printer;
    private System.Windows.Forms.ComboBox Cb_Printer;
    private System.Windows.Forms.Label Lab_PaperSize;
    private System.Windows.Forms.ComboBox Cb_PaperSize;
    private System.Windows.Forms.Label Lab_PaperSource;
    private System.Windows.Forms.ComboBox Cb_PaperSource;
    private System.Windows.Forms.CheckBox Check_Landscape;
    private System.Windows.Forms.Label Lab_Info;
    private System.Windows.Forms.Panel Pan_BottomDlg;
    private System.Windows.Forms.Button Btn_Ok;
    private System.Windows.Forms.Button Btn_Cancel;
  }
}
