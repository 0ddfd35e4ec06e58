namespace BradaTra
{
  partial class DaysStringList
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
      this.Col_Title = new System.Windows.Forms.ColumnHeader();
      this.Pan_Btn = new System.Windows.Forms.Panel();
      this.Btn_Add = new System.Windows.Forms.Button();
      this.Btn_Edit = new System.Windows.Forms.Button();
      this.Btn_Delete = new System.Windows.Forms.Button();
      this.Btn_Print = new System.Windows.Forms.Button();
      this.Btn_Close = new System.Windows.Forms.Button();
      this.Pan_Btn.SuspendLayout();
      this.SuspendLayout();
      // 
      // List
      // 
      this.List.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.Col_Date, this.Col_Title });
      this.List.Dock = System.Windows.Forms.DockStyle.Fill;
      this.List.FullRowSelect = true;
      this.List.HideSelection = false;
      this.List.MultiSelect = false;
      this.List.Name = "List";
      this.List.View = System.Windows.Forms.View.Details;
      this.List.SelectedIndexChanged += new System.EventHandler(this.List_SelectedIndexChanged);
      this.List.DoubleClick += new System.EventHandler(this.Btn_Edit_Click);
      this.Col_Date.Text = "Date";
      this.Col_Date.Width = 110;
      this.Col_Title.Text = "Libellé";
      this.Col_Title.Width = 300;
      // 
      // Pan_Btn
      // 
      this.Pan_Btn.Controls.Add(this.Btn_Add);
      this.Pan_Btn.Controls.Add(this.Btn_Edit);
      this.Pan_Btn.Controls.Add(this.Btn_Delete);
      this.Pan_Btn.Controls.Add(this.Btn_Print);
      this.Pan_Btn.Controls.Add(this.Btn_Close);
      this.Pan_Btn.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_Btn.Name = "Pan_Btn";
      this.Pan_Btn.Size = new System.Drawing.Size(450, 40);
      // 
      // Btn_Add
      // 
      this.Btn_Add.Location = new System.Drawing.Point(6, 8);
      this.Btn_Add.Name = "Btn_Add";
      this.Btn_Add.Size = new System.Drawing.Size(80, 26);
      this.Btn_Add.Text = "&Ajouter";
      this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
      // 
      // Btn_Edit
      // 
      this.Btn_Edit.Location = new System.Drawing.Point(92, 8);
      this.Btn_Edit.Name = "Btn_Edit";
      this.Btn_Edit.Size = new System.Drawing.Size(80, 26);
      this.Btn_Edit.Text = "&Modifier";
      this.Btn_Edit.Click += new System.EventHandler(this.Btn_Edit_Click);
      // 
      // Btn_Delete
      // 
      this.Btn_Delete.Location = new System.Drawing.Point(178, 8);
      this.Btn_Delete.Name = "Btn_Delete";
      this.Btn_Delete.Size = new System.Drawing.Size(80, 26);
      this.Btn_Delete.Text = "&Supprimer";
      this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
      // 
      // Btn_Print
      // 
      this.Btn_Print.Location = new System.Drawing.Point(264, 8);
      this.Btn_Print.Name = "Btn_Print";
      this.Btn_Print.Size = new System.Drawing.Size(80, 26);
      this.Btn_Print.Text = "&Imprimer";
      this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
      // 
      // Btn_Close
      // 
      this.Btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Close.Location = new System.Drawing.Point(362, 8);
      this.Btn_Close.Name = "Btn_Close";
      this.Btn_Close.Size = new System.Drawing.Size(80, 26);
      this.Btn_Close.Text = "&Fermer";
      // 
      // DaysStringList
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.CancelButton = this.Btn_Close;
      this.ClientSize = new System.Drawing.Size(450, 480);
      this.Controls.Add(this.List);
      this.Controls.Add(this.Pan_Btn);
      this.MinimizeBox = false;
      this.Name = "DaysStringList";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Load += new System.EventHandler(this.OnFormLoad);
      this.Pan_Btn.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.ListView List;
    private System.Windows.Forms.ColumnHeader Col_Date;
    private System.Windows.Forms.ColumnHeader Col_Title;
    private System.Windows.Forms.Panel Pan_Btn;
    private System.Windows.Forms.Button Btn_Add;
    private System.Windows.Forms.Button Btn_Edit;
    private System.Windows.Forms.Button Btn_Delete;
    private System.Windows.Forms.Button Btn_Print;
    private System.Windows.Forms.Button Btn_Close;
  }
}
