namespace ObneTec.Components
{
    partial class BankAccountingEntryDirectionCtrl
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

        #region Code généré par le Concepteur de composants

        private void InitializeComponent()
        {
            this.Lab_Title = new System.Windows.Forms.Label();
            this.Cb_List = new MiscCtrl.ModComboBox();
            this.SuspendLayout();
            // 
            // Lab_Title
            // 
            this.Lab_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_Title.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_Title.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Title.Location = new System.Drawing.Point(0, 0);
            this.Lab_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Title.Name = "Lab_Title";
            this.Lab_Title.Size = new System.Drawing.Size(300, 15);
            this.Lab_Title.TabIndex = 144;
            this.Lab_Title.Text = "Etat";
            this.Lab_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cb_List
            // 
            this.Cb_List.Dock = System.Windows.Forms.DockStyle.Top;
            this.Cb_List.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_List.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_List.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cb_List.ForeColor = System.Drawing.Color.Black;
            this.Cb_List.FormattingEnabled = true;
            this.Cb_List.ImageList = null;
            this.Cb_List.ItemHeight = 14;
            this.Cb_List.Location = new System.Drawing.Point(0, 15);
            this.Cb_List.Margin = new System.Windows.Forms.Padding(0);
            this.Cb_List.Name = "Cb_List";
            this.Cb_List.NoSelectionText = "Sélectionnez ...";
            this.Cb_List.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_List.NoSelectionTextIfEmpty = false;
            this.Cb_List.ReadOnly = false;
            this.Cb_List.Size = new System.Drawing.Size(300, 20);
            this.Cb_List.TabIndex = 146;
            this.Cb_List.Tag = "";
            this.Cb_List.TextChanged += new System.EventHandler(this.Cb_List_TextChanged);
            this.Cb_List.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Cb_List_KeyPress);
            // 
            // BankAccountingEntryDirectionCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.Cb_List);
            this.Controls.Add(this.Lab_Title);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "BankAccountingEntryDirectionCtrl";
            this.Size = new System.Drawing.Size(300, 45);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label Lab_Title;
        private MiscCtrl.ModComboBox Cb_List;
    }
}
