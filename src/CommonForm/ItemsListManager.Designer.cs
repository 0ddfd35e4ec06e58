namespace CommonForm
{
  partial class ItemsListManager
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
      this.GroupBox_List = new System.Windows.Forms.GroupBox();
      this.Lb_Items = new System.Windows.Forms.ListBox();
      this.Btn_Add = new System.Windows.Forms.Button();
      this.Btn_Delete = new System.Windows.Forms.Button();
      this.GroupBox_Editor = new System.Windows.Forms.GroupBox();
      this.Lab_Title = new System.Windows.Forms.Label();
      this.Ed_Title = new System.Windows.Forms.TextBox();
      this.Pan_TextColor = new System.Windows.Forms.Panel();
      this.Lab_TextColor = new System.Windows.Forms.Label();
      this.Btn_TextColor = new System.Windows.Forms.Button();
      this.Pan_BackgroundColor = new System.Windows.Forms.Panel();
      this.Lab_BackgroundColor = new System.Windows.Forms.Label();
      this.Btn_BackgroundColor = new System.Windows.Forms.Button();
      this.Lab_Sample = new System.Windows.Forms.Label();
      this.Pan_BottomDlg = new System.Windows.Forms.Panel();
      this.Btn_Ok = new System.Windows.Forms.Button();
      this.Btn_Cancel = new System.Windows.Forms.Button();
      this.Pan_BottomDlg.SuspendLayout();
      this.SuspendLayout();
      // 
      // GroupBox_List
      // 
      this.GroupBox_List.Controls.Add(this.Lb_Items);
      this.GroupBox_List.Controls.Add(this.Btn_Add);
      this.GroupBox_List.Controls.Add(this.Btn_Delete);
      this.GroupBox_List.Location = new System.Drawing.Point(8, 8);
      this.GroupBox_List.Name = "GroupBox_List";
      this.GroupBox_List.Size = new System.Drawing.Size(220, 272);
      this.GroupBox_List.Text = "Liste";
      // 
      // Lb_Items
      // 
      this.Lb_Items.Location = new System.Drawing.Point(8, 20);
      this.Lb_Items.Name = "Lb_Items";
      this.Lb_Items.Size = new System.Drawing.Size(204, 210);
      this.Lb_Items.TabIndex = 1;
      this.Lb_Items.IntegralHeight = false;
      this.Lb_Items.SelectedIndexChanged += new System.EventHandler(this.Lb_Items_SelectedIndexChanged);
      // 
      // Btn_Add
      // 
      this.Btn_Add.Location = new System.Drawing.Point(8, 238);
      this.Btn_Add.Name = "Btn_Add";
      this.Btn_Add.Size = new System.Drawing.Size(98, 26);
      this.Btn_Add.TabIndex = 2;
      this.Btn_Add.Text = "Ajouter";
      this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
      // 
      // Btn_Delete
      // 
      this.Btn_Delete.Location = new System.Drawing.Point(114, 238);
      this.Btn_Delete.Name = "Btn_Delete";
      this.Btn_Delete.Size = new System.Drawing.Size(98, 26);
      this.Btn_Delete.TabIndex = 3;
      this.Btn_Delete.Text = "Supprimer";
      this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
      // 
      // GroupBox_Editor
      // 
      this.GroupBox_Editor.Controls.Add(this.Lab_Title);
      this.GroupBox_Editor.Controls.Add(this.Ed_Title);
      this.GroupBox_Editor.Controls.Add(this.Pan_TextColor);
      this.GroupBox_Editor.Controls.Add(this.Pan_BackgroundColor);
      this.GroupBox_Editor.Controls.Add(this.Lab_Sample);
      this.GroupBox_Editor.Location = new System.Drawing.Point(236, 8);
      this.GroupBox_Editor.Name = "GroupBox_Editor";
      this.GroupBox_Editor.Size = new System.Drawing.Size(316, 272);
      this.GroupBox_Editor.Text = "Edition";
      // 
      // Lab_Title
      // 
      this.Lab_Title.Location = new System.Drawing.Point(8, 24);
      this.Lab_Title.Name = "Lab_Title";
      this.Lab_Title.Size = new System.Drawing.Size(110, 20);
      this.Lab_Title.Text = "Libellé :";
      this.Lab_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Ed_Title
      // 
      this.Ed_Title.Location = new System.Drawing.Point(122, 24);
      this.Ed_Title.Name = "Ed_Title";
      this.Ed_Title.Size = new System.Drawing.Size(186, 20);
      this.Ed_Title.TabIndex = 4;
      this.Ed_Title.TextChanged += new System.EventHandler(this.Ed_Title_TextChanged);
      // 
      // Pan_TextColor
      // 
      this.Pan_TextColor.Controls.Add(this.Lab_TextColor);
      this.Pan_TextColor.Controls.Add(this.Btn_TextColor);
      this.Pan_TextColor.Location = new System.Drawing.Point(8, 56);
      this.Pan_TextColor.Name = "Pan_TextColor";
      this.Pan_TextColor.Size = new System.Drawing.Size(300, 28);
      // 
      // Lab_TextColor
      // 
      this.Lab_TextColor.Location = new System.Drawing.Point(0, 4);
      this.Lab_TextColor.Name = "Lab_TextColor";
      this.Lab_TextColor.Size = new System.Drawing.Size(110, 20);
      this.Lab_TextColor.Text = "Couleur du texte :";
      this.Lab_TextColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Btn_TextColor
      // 
      this.Btn_TextColor.Location = new System.Drawing.Point(114, 2);
      this.Btn_TextColor.Name = "Btn_TextColor";
      this.Btn_TextColor.Size = new System.Drawing.Size(80, 24);
      this.Btn_TextColor.TabIndex = 5;
      this.Btn_TextColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Btn_TextColor.Click += new System.EventHandler(this.Btn_TextColor_Click);
      // 
      // Pan_BackgroundColor
      // 
      this.Pan_BackgroundColor.Controls.Add(this.Lab_BackgroundColor);
      this.Pan_BackgroundColor.Controls.Add(this.Btn_BackgroundColor);
      this.Pan_BackgroundColor.Location = new System.Drawing.Point(8, 88);
      this.Pan_BackgroundColor.Name = "Pan_BackgroundColor";
      this.Pan_BackgroundColor.Size = new System.Drawing.Size(300, 28);
      // 
      // Lab_BackgroundColor
      // 
      this.Lab_BackgroundColor.Location = new System.Drawing.Point(0, 4);
      this.Lab_BackgroundColor.Name = "Lab_BackgroundColor";
      this.Lab_BackgroundColor.Size = new System.Drawing.Size(110, 20);
      this.Lab_BackgroundColor.Text = "Couleur du fond :";
      this.Lab_BackgroundColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Btn_BackgroundColor
      // 
      this.Btn_BackgroundColor.Location = new System.Drawing.Point(114, 2);
      this.Btn_BackgroundColor.Name = "Btn_BackgroundColor";
      this.Btn_BackgroundColor.Size = new System.Drawing.Size(80, 24);
      this.Btn_BackgroundColor.TabIndex = 5;
      this.Btn_BackgroundColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Btn_BackgroundColor.Click += new System.EventHandler(this.Btn_BackgroundColor_Click);
      // 
      // Lab_Sample
      // 
      this.Lab_Sample.Location = new System.Drawing.Point(8, 130);
      this.Lab_Sample.Name = "Lab_Sample";
      this.Lab_Sample.Size = new System.Drawing.Size(300, 40);
      this.Lab_Sample.TabIndex = 7;
      this.Lab_Sample.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Lab_Sample.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // Pan_BottomDlg
      // 
      this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
      this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_BottomDlg.Name = "Pan_BottomDlg";
      this.Pan_BottomDlg.Size = new System.Drawing.Size(560, 40);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Btn_Cancel.Location = new System.Drawing.Point(476, 8);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Size = new System.Drawing.Size(75, 24);
      this.Btn_Cancel.TabIndex = 101;
      this.Btn_Cancel.Text = "Annuler";
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.Btn_Ok.Location = new System.Drawing.Point(392, 8);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Size = new System.Drawing.Size(75, 24);
      this.Btn_Ok.TabIndex = 100;
      this.Btn_Ok.Text = "Ok";
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // ItemsListManager
      // 
      this.CancelButton = this.Btn_Cancel;
      this.ClientSize = new System.Drawing.Size(560, 330);
      this.Controls.Add(this.GroupBox_List);
      this.Controls.Add(this.GroupBox_Editor);
      this.Controls.Add(this.Pan_BottomDlg);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ItemsListManager";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Organisation de la liste";
      this.Load += new System.EventHandler(this.Enter_Load);
      this.Pan_BottomDlg.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

    public System.Windows.Forms.GroupBox GroupBox_List;
    private System.Windows.Forms.ListBox Lb_Items;
    private System.Windows.Forms.Button Btn_Add;
    private System.Windows.Forms.Button Btn_Delete;
    public System.Windows.Forms.GroupBox GroupBox_Editor;
    private System.Windows.Forms.Label Lab_Title;
    private System.Windows.Forms.TextBox Ed_Title;
    public System.Windows.Forms.Panel Pan_TextColor;
    private System.Windows.Forms.Label Lab_TextColor;
    private System.Windows.Forms.Button Btn_TextColor;
    public System.Windows.Forms.Panel Pan_BackgroundColor;
    private System.Windows.Forms.Label Lab_BackgroundColor;
    private System.Windows.Forms.Button Btn_BackgroundColor;
    private System.Windows.Forms.Label Lab_Sample;
    private System.Windows.Forms.Panel Pan_BottomDlg;
    private System.Windows.Forms.Button Btn_Ok;
    private System.Windows.Forms.Button Btn_Cancel;
  }
}
