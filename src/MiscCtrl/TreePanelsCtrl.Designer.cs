namespace MiscCtrl
{
    partial class TreePanelsCtrl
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
            this.Pan_Tree = new System.Windows.Forms.Panel();
            this.List_Pages = new MiscCtrl.WebFlatStringList();
            this.Tree_Pages = new System.Windows.Forms.TreeView();
            this.Pan_TreeShadow = new System.Windows.Forms.Panel();
            this.Lab_MustExpand = new System.Windows.Forms.Label();
            this.Pan_Tree.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pan_Tree
            // 
            this.Pan_Tree.BackColor = System.Drawing.SystemColors.Window;
            this.Pan_Tree.Controls.Add(this.List_Pages);
            this.Pan_Tree.Controls.Add(this.Tree_Pages);
            this.Pan_Tree.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pan_Tree.Name = "Pan_Tree";
            this.Pan_Tree.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.Pan_Tree.Size = new System.Drawing.Size(200, 300);
            this.Pan_Tree.TabIndex = 0;
            // 
            // List_Pages
            // 
            this.List_Pages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.List_Pages.Name = "List_Pages";
            this.List_Pages.TabIndex = 0;
            this.List_Pages.SelectionChanged += new System.EventHandler(this.List_Pages_SelectionChanged);
            // 
            // Tree_Pages
            // 
            this.Tree_Pages.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Tree_Pages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tree_Pages.HideSelection = false;
            this.Tree_Pages.Name = "Tree_Pages";
            this.Tree_Pages.TabIndex = 1;
            this.Tree_Pages.Visible = false;
            this.Tree_Pages.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree_Pages_AfterSelect);
            // 
            // Pan_TreeShadow
            // 
            this.Pan_TreeShadow.BackColor = System.Drawing.Color.Transparent;
            this.Pan_TreeShadow.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pan_TreeShadow.Name = "Pan_TreeShadow";
            this.Pan_TreeShadow.Size = new System.Drawing.Size(10, 300);
            this.Pan_TreeShadow.TabIndex = 1;
            this.Pan_TreeShadow.Paint += new System.Windows.Forms.PaintEventHandler(this.Pan_TreeShadow_Paint);
            // 
            // Lab_MustExpand
            // 
            this.Lab_MustExpand.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.Lab_MustExpand.ForeColor = System.Drawing.Color.DimGray;
            this.Lab_MustExpand.Name = "Lab_MustExpand";
            this.Lab_MustExpand.TabIndex = 2;
            this.Lab_MustExpand.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lab_MustExpand.Visible = false;
            // 
            // TreePanelsCtrl
            // 
            this.Controls.Add(this.Lab_MustExpand);
            this.Controls.Add(this.Pan_TreeShadow);
            this.Controls.Add(this.Pan_Tree);
            this.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Name = "TreePanelsCtrl";
            this.Size = new System.Drawing.Size(600, 300);
            this.Pan_Tree.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel Pan_Tree;
        private MiscCtrl.WebFlatStringList List_Pages;
        private System.Windows.Forms.TreeView Tree_Pages;
        private System.Windows.Forms.Panel Pan_TreeShadow;
        private System.Windows.Forms.Label Lab_MustExpand;
    }
}
