namespace ObneTec.Components
{
    partial class BankAccountComboBoxCtrl
    {
        /// <summary>
        /// Variable nécessaire au concepteur
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        private void InitializeComponent()
        {
            this.Lab_Title = new System.Windows.Forms.Label();
            this.Cb_List = new System.Windows.Forms.ComboBox();
            this.Btn_Add = new System.Windows.Forms.Button();
            this.Btn_Edit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Lab_Title
            // 
            this.Lab_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_Title.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Lab_Title.Location = new System.Drawing.Point(0, 0);
            this.Lab_Title.Name = "Lab_Title";
            this.Lab_Title.Size = new System.Drawing.Size(235, 15);
            this.Lab_Title.TabIndex = 0;
            this.Lab_Title.Text = "Compte banque";
            // 
            // Cb_List
            // 
            this.Cb_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cb_List.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_List.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_List.Location = new System.Drawing.Point(0, 15);
            this.Cb_List.Name = "Cb_List";
            this.Cb_List.Size = new System.Drawing.Size(187, 22);
            this.Cb_List.TabIndex = 1;
            this.Cb_List.SelectedIndexChanged += new System.EventHandler(this.Cb_List_SelectedIndexChanged);
            // 
            // Btn_Add
            // 
            this.Btn_Add.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Add.Location = new System.Drawing.Point(187, 15);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Size = new System.Drawing.Size(24, 20);
            this.Btn_Add.TabIndex = 2;
            this.Btn_Add.Text = "+";
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // Btn_Edit
            // 
            this.Btn_Edit.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Edit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Edit.Location = new System.Drawing.Point(211, 15);
            this.Btn_Edit.Name = "Btn_Edit";
            this.Btn_Edit.Size = new System.Drawing.Size(24, 20);
            this.Btn_Edit.TabIndex = 3;
            this.Btn_Edit.Text = "...";
            this.Btn_Edit.Click += new System.EventHandler(this.Btn_Edit_Click);
            // 
            // BankAccountComboBoxCtrl
            // 
            this.Controls.Add(this.Cb_List);
            this.Controls.Add(this.Btn_Add);
            this.Controls.Add(this.Btn_Edit);
            this.Controls.Add(this.Lab_Title);
            this.Name = "BankAccountComboBoxCtrl";
            this.Size = new System.Drawing.Size(235, 35);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label Lab_Title;
        private System.Windows.Forms.ComboBox Cb_List;
        private System.Windows.Forms.Button Btn_Add;
        private System.Windows.Forms.Button Btn_Edit;
    }
}
