namespace BradaTra
{
  partial class AlarmList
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
      this.Col_Source = new System.Windows.Forms.ColumnHeader();
      this.Col_Date = new System.Windows.Forms.ColumnHeader();
      this.Col_Title = new System.Windows.Forms.ColumnHeader();
      this.Col_Term = new System.Windows.Forms.ColumnHeader();
      this.Pan_Btn = new System.Windows.Forms.Panel();
      this.Btn_Search = new System.Windows.Forms.Button();
      this.Btn_Delete = new System.Windows.Forms.Button();
      this.Btn_DeleteAll = new System.Windows.Forms.Button();
      this.Btn_Print = new System.Windows.Forms.Button();
      this.Btn_Close = new System.Windows.Forms.Button();
      this.Pan_Btn.SuspendLayout();
      this.SuspendLayout();
      // 
      // List
      // 
      this.List.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.Col_Source, this.Col_Date, this.Col_Title, this.Col_Term });
      this.List.Dock = System.Windows.Forms.DockStyle.Fill;
      this.List.FullRowSelect = true;
      this.List.HideSelection = false;
      this.List.MultiSelect = false;
      this.List.Name = "List";
      this.List.View = System.Windows.Forms.View.Details;
      this.List.SelectedIndexChanged += new System.EventHandler(this.List_SelectedIndexChanged);
      this.List.DoubleClick += new System.EventHandler(this.Btn_Search_Click);
      this.Col_Source.Text = "Source";
      this.Col_Source.Width = 70;
      this.Col_Date.Text = "Date";
      this.Col_Date.Width = 200;
      this.Col_Title.Text = "Titre";
      this.Col_Title.Width = 220;
      this.Col_Term.Text = "Echéance";
      this.Col_Term.Width = 150;
      // 
      // Pan_Btn
      // 
      this.Pan_Btn.Controls.Add(this.Btn_Search);
      this.Pan_Btn.Controls.Add(this.Btn_Delete);
      this.Pan_Btn.Controls.Add(this.Btn_DeleteAll);
      this.Pan_Btn.Controls.Add(this.Btn_Print);
      this.Pan_Btn.Controls.Add(this.Btn_Close);
      this.Pan_Btn.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_Btn.Name = "Pan_Btn";
      this.Pan_Btn.Size = new System.Drawing.Size(660, 40);
      // 
      // Btn_Search
      // 
      this.Btn_Search.Location = new System.Drawing.Point(8, 8);
      this.Btn_Search.Name = "Btn_Search";
      this.Btn_Search.Size = new System.Drawing.Size(110, 26);
      this.Btn_Search.Text = "&Afficher";
      this.Btn_Search.Click += new System.EventHandler(this.Btn_Search_Click);
      // 
      // Btn_Delete
      // 
      this.Btn_Delete.Location = new System.Drawing.Point(124, 8);
      this.Btn_Delete.Name = "Btn_Delete";
      this.Btn_Delete.Size = new System.Drawing.Size(130, 26);
      this.Btn_Delete.Text = "&Supprimer l'alarme";
      this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
      // 
      // Btn_DeleteAll
      // 
      this.Btn_DeleteAll.Location = new System.Drawing.Point(260, 8);
      this.Btn_DeleteAll.Name = "Btn_DeleteAll";
      this.Btn_DeleteAll.Size = new System.Drawing.Size(130, 26);
      this.Btn_DeleteAll.Text = "Supprimer &tout";
      this.Btn_DeleteAll.Click += new System.EventHandler(this.Btn_DeleteAll_Click);
      // 
      // Btn_Print
      // 
      this.Btn_Print.Location = new System.Drawing.Point(396, 8);
      this.Btn_Print.Name = "Btn_Print";
      this.Btn_Print.Size = new System.Drawing.Size(110, 26);
      this.Btn_Print.Text = "&Imprimer";
      this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
      // 
      // Btn_Close
      // 
      this.Btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Close.Location = new System.Drawing.Point(542, 8);
      this.Btn_Close.Name = "Btn_Close";
      this.Btn_Close.Size = new System.Drawing.Size(110, 26);
      this.Btn_Close.Text = "&Fermer";
      // 
      // AlarmList
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.CancelButton = this.Btn_Close;
      this.ClientSize = new System.Drawing.Size(660, 320);
      this.Controls.Add(this.List);
      this.Controls.Add(this.Pan_Btn);
      this.MinimizeBox = false;
      this.Name = "AlarmList";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Rappels d'évènements";
      this.Load += new System.EventHandler(this.OnFormLoad);
      this.Pan_Btn.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.ListView List;
    private System.Windows.Forms.ColumnHeader Col_Source;
    private System.Windows.Forms.ColumnHeader Col_Date;
    private System.Windows.Forms.ColumnHeader Col_Title;
    private System.Windows.Forms.ColumnHeader Col_Term;
    private System.Windows.Forms.Panel Pan_Btn;
    private System.Windows.Forms.Button Btn_Search;
    private System.Windows.Forms.Button Btn_Delete;
    private System.Windows.Forms.Button Btn_DeleteAll;
    private System.Windows.Forms.Button Btn_Print;
    private System.Windows.Forms.Button Btn_Close;
  }
}
