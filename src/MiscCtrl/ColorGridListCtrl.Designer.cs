namespace MiscCtrl
{
    partial class ColorGridListCtrl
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
            this.components = new System.ComponentModel.Container();
            this.List_Colors = new System.Windows.Forms.ListBox();
            this.Menu_Colors = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Default = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_AllDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Colors.SuspendLayout();
            this.SuspendLayout();
            // 
            // List_Colors
            // 
            this.List_Colors.BackColor = System.Drawing.Color.WhiteSmoke;
            this.List_Colors.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.List_Colors.ContextMenuStrip = this.Menu_Colors;
            this.List_Colors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.List_Colors.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.List_Colors.IntegralHeight = false;
            this.List_Colors.ItemHeight = 22;
            this.List_Colors.Name = "List_Colors";
            this.List_Colors.TabIndex = 0;
            this.List_Colors.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.List_Colors_DrawItem);
            this.List_Colors.DoubleClick += new System.EventHandler(this.List_Colors_DoubleClick);
            // 
            // Menu_Colors
            // 
            this.Menu_Colors.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Default,
            this.Menu_AllDefault});
            this.Menu_Colors.Name = "Menu_Colors";
            // 
            // Menu_Default
            // 
            this.Menu_Default.Name = "Menu_Default";
            this.Menu_Default.Text = "Couleur par défaut";
            this.Menu_Default.Click += new System.EventHandler(this.Menu_Default_Click);
            // 
            // Menu_AllDefault
            // 
            this.Menu_AllDefault.Name = "Menu_AllDefault";
            this.Menu_AllDefault.Text = "Toutes les couleurs par défaut";
            this.Menu_AllDefault.Click += new System.EventHandler(this.Menu_AllDefault_Click);
            // 
            // ColorGridListCtrl
            // 
            this.Controls.Add(this.List_Colors);
            this.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Name = "ColorGridListCtrl";
            this.Size = new System.Drawing.Size(270, 300);
            this.Menu_Colors.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox List_Colors;
        private System.Windows.Forms.ContextMenuStrip Menu_Colors;
        private System.Windows.Forms.ToolStripMenuItem Menu_Default;
        private System.Windows.Forms.ToolStripMenuItem Menu_AllDefault;
    }
}
