namespace CommonForm
{
  partial class EndUserReportingBuilder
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
      this.Pan_Title = new System.Windows.Forms.Panel();
      this.Lab_Title = new System.Windows.Forms.Label();
      this.Ed_Title = new System.Windows.Forms.TextBox();
      this.Pan_Chart = new System.Windows.Forms.Panel();
      this.Lab_X = new System.Windows.Forms.Label();
      this.Cb_X = new System.Windows.Forms.ComboBox();
      this.Lab_Y = new System.Windows.Forms.Label();
      this.Cb_Y = new System.Windows.Forms.ComboBox();
      this.Lb_Columns = new System.Windows.Forms.CheckedListBox();
      this.Pan_BottomDlg = new System.Windows.Forms.Panel();
      this.Btn_Ok = new System.Windows.Forms.Button();
      this.Btn_Cancel = new System.Windows.Forms.Button();
      this.Pan_BottomDlg.SuspendLayout();
      this.SuspendLayout();
      // 
      // Pan_Title
      // 
      this.Pan_Title.Controls.Add(this.Lab_Title);
      this.Pan_Title.Controls.Add(this.Ed_Title);
      this.Pan_Title.Dock = System.Windows.Forms.DockStyle.Top;
      this.Pan_Title.Name = "Pan_Title";
      this.Pan_Title.Size = new System.Drawing.Size(440, 32);
      // 
      // Lab_Title
      // 
      this.Lab_Title.Location = new System.Drawing.Point(4, 6);
      this.Lab_Title.Name = "Lab_Title";
      this.Lab_Title.Size = new System.Drawing.Size(90, 20);
      this.Lab_Title.Text = "Titre :";
      this.Lab_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Ed_Title
      // 
      this.Ed_Title.Location = new System.Drawing.Point(98, 6);
      this.Ed_Title.Name = "Ed_Title";
      this.Ed_Title.Size = new System.Drawing.Size(334, 20);
      this.Ed_Title.TabIndex = 1;
      this.Ed_Title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      // 
      // Pan_Chart
      // 
      this.Pan_Chart.Controls.Add(this.Lab_X);
      this.Pan_Chart.Controls.Add(this.Cb_X);
      this.Pan_Chart.Controls.Add(this.Lab_Y);
      this.Pan_Chart.Controls.Add(this.Cb_Y);
      this.Pan_Chart.Dock = System.Windows.Forms.DockStyle.Top;
      this.Pan_Chart.Name = "Pan_Chart";
      this.Pan_Chart.Size = new System.Drawing.Size(440, 60);
      // 
      // Lab_X
      // 
      this.Lab_X.Location = new System.Drawing.Point(4, 4);
      this.Lab_X.Name = "Lab_X";
      this.Lab_X.Size = new System.Drawing.Size(90, 20);
      this.Lab_X.Text = "Abscisse (X) :";
      this.Lab_X.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Cb_X
      // 
      this.Cb_X.Location = new System.Drawing.Point(98, 4);
      this.Cb_X.Name = "Cb_X";
      this.Cb_X.Size = new System.Drawing.Size(334, 21);
      this.Cb_X.TabIndex = 2;
      this.Cb_X.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      // 
      // Lab_Y
      // 
      this.Lab_Y.Location = new System.Drawing.Point(4, 32);
      this.Lab_Y.Name = "Lab_Y";
      this.Lab_Y.Size = new System.Drawing.Size(90, 20);
      this.Lab_Y.Text = "Ordonnée (Y) :";
      this.Lab_Y.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Cb_Y
      // 
      this.Cb_Y.Location = new System.Drawing.Point(98, 32);
      this.Cb_Y.Name = "Cb_Y";
      this.Cb_Y.Size = new System.Drawing.Size(334, 21);
      this.Cb_Y.TabIndex = 3;
      this.Cb_Y.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      // 
      // Lb_Columns
      // 
      this.Lb_Columns.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Lb_Columns.Name = "Lb_Columns";
      this.Lb_Columns.TabIndex = 0;
      this.Lb_Columns.CheckOnClick = true;
      this.Lb_Columns.IntegralHeight = false;
      // 
      // Pan_BottomDlg
      // 
      this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
      this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_BottomDlg.Name = "Pan_BottomDlg";
      this.Pan_BottomDlg.Size = new System.Drawing.Size(440, 40);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(356, 8);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(75, 24);
      this.Btn_Cancel.TabIndex = 101;
      this.Btn_Cancel.Text = "Annuler";
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Ok.Location = new System.Drawing.Point(272, 8);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(75, 24);
      this.Btn_Ok.TabIndex = 100;
      this.Btn_Ok.Text = "Ok";
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // EndUserReportingBuilder
      // 
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(440, 420);
      this.Controls.Add(this.Lb_Columns);
      this.Controls.Add(this.Pan_Chart);
      this.Controls.Add(this.Pan_Title);
      this.Controls.Add(this.Pan_BottomDlg);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.Name = "EndUserReportingBuilder";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Rapport personnalisé";
      this.Load += new System.EventHandler(this.Enter_Load);
      this.Pan_BottomDlg.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

    private System.Windows.Forms.Panel Pan_Title;
    private System.Windows.Forms.Label Lab_Title;
    public System.Windows.Forms.TextBox Ed_Title;
    private System.Windows.Forms.Panel Pan_Chart;
    private System.Windows.Forms.Label Lab_X;
    private System.Windows.Forms.ComboBox Cb_X;
    private System.Windows.Forms.Label Lab_Y;
    private System.Windows.Forms.ComboBox Cb_Y;
    private System.Windows.Forms.CheckedListBox Lb_Columns;
    private System.Windows.Forms.Panel Pan_BottomDlg;
    private System.Windows.Forms.Button Btn_Ok;
    private System.Windows.Forms.Button Btn_Cancel;
  }
}
