namespace BradaTra.Components
{
    partial class AgendaDaysTimeSlotCtrl
    {
        /// <summary>Conteneur des composants</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Libération des ressources utilisées</summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary>Initialisation des composants du contrôle</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgendaDaysTimeSlotCtrl));
            this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Report_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_Fich = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Timer_Minutes = new System.Windows.Forms.Timer(this.components);
            this.ContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContextMenu
            // 
            this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Add,
            this.Menu_Edit,
            this.Menu_Delete,
            this.toolStripMenuItem1,
            this.Menu_Report_List,
            this.Menu_Report_Fich});
            this.ContextMenu.Name = "ContextMenu_Img";
            this.ContextMenu.Size = new System.Drawing.Size(165, 120);
            // 
            // Menu_Add
            // 
            this.Menu_Add.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Add.Image")));
            this.Menu_Add.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Add.Name = "Menu_Add";
            this.Menu_Add.Size = new System.Drawing.Size(164, 22);
            this.Menu_Add.Text = "&Ajouter ";
            // 
            // Menu_Edit
            // 
            this.Menu_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Edit.Image")));
            this.Menu_Edit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Edit.Name = "Menu_Edit";
            this.Menu_Edit.Size = new System.Drawing.Size(164, 22);
            this.Menu_Edit.Text = "&Modifier";
            // 
            // Menu_Delete
            // 
            this.Menu_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Delete.Image")));
            this.Menu_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Delete.Name = "Menu_Delete";
            this.Menu_Delete.Size = new System.Drawing.Size(164, 22);
            this.Menu_Delete.Text = "&Supprimer";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(161, 6);
            // 
            // Menu_Report_List
            // 
            this.Menu_Report_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_List.Image")));
            this.Menu_Report_List.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_List.Name = "Menu_Report_List";
            this.Menu_Report_List.Size = new System.Drawing.Size(164, 22);
            this.Menu_Report_List.Text = "Imprimer la &liste";
            // 
            // Menu_Report_Fich
            // 
            this.Menu_Report_Fich.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Fich.Image")));
            this.Menu_Report_Fich.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_Fich.Name = "Menu_Report_Fich";
            this.Menu_Report_Fich.Size = new System.Drawing.Size(164, 22);
            this.Menu_Report_Fich.Text = "Imprimer la &fiche";
            // 
            // Timer_Minutes
            // 
            this.Timer_Minutes.Enabled = true;
            this.Timer_Minutes.Interval = 1000;
            // 
            // AgendaDaysTimeSlotCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "AgendaDaysTimeSlotCtrl";
            this.Size = new System.Drawing.Size(435, 151);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            this.ContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip ContextMenu;
        private System.Windows.Forms.ToolStripMenuItem Menu_Add;
        private System.Windows.Forms.ToolStripMenuItem Menu_Edit;
        private System.Windows.Forms.ToolStripMenuItem Menu_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_Fich;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_List;
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private System.Windows.Forms.Timer Timer_Minutes;
    }
}
