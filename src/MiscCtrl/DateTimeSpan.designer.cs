namespace MiscCtrl
{
    partial class DateTimeSpan
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lab_Title = new System.Windows.Forms.Label();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.Lab_Max = new System.Windows.Forms.Label();
            this.Lab_Min = new System.Windows.Forms.Label();
            this.DateTime_Max = new MiscCtrl.ModDateTimePicker();
            this.DateTime_Min = new MiscCtrl.ModDateTimePicker();
            this.Pan_Titles = new System.Windows.Forms.Panel();
            this.Lab_MaxTitle = new System.Windows.Forms.Label();
            this.Lab_MinTitle = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.Pan_Titles.SuspendLayout();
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
            this.Lab_Title.Size = new System.Drawing.Size(317, 15);
            this.Lab_Title.TabIndex = 144;
            this.Lab_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.Lab_Max);
            this.panel1.Controls.Add(this.Lab_Min);
            this.panel1.Controls.Add(this.DateTime_Max);
            this.panel1.Controls.Add(this.DateTime_Min);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(317, 22);
            this.panel1.TabIndex = 145;
            // 
            // Lab_Max
            // 
            this.Lab_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Lab_Max.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_Max.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Max.ForeColor = System.Drawing.Color.Black;
            this.Lab_Max.Location = new System.Drawing.Point(155, 3);
            this.Lab_Max.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Max.Name = "Lab_Max";
            this.Lab_Max.Size = new System.Drawing.Size(15, 14);
            this.Lab_Max.TabIndex = 244;
            this.Lab_Max.Text = "AU";
            this.Lab_Max.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lab_Min
            // 
            this.Lab_Min.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Lab_Min.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_Min.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Min.ForeColor = System.Drawing.Color.Black;
            this.Lab_Min.Location = new System.Drawing.Point(0, 3);
            this.Lab_Min.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Min.Name = "Lab_Min";
            this.Lab_Min.Size = new System.Drawing.Size(15, 14);
            this.Lab_Min.TabIndex = 243;
            this.Lab_Min.Text = "DU";
            this.Lab_Min.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DateTime_Max
            // 
            this.DateTime_Max.CustomFormat = "d MMM yyyy";
            this.DateTime_Max.DateFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_Max.ForeColor = System.Drawing.Color.Black;
            this.DateTime_Max.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTime_Max.HideTitle = true;
            this.DateTime_Max.Location = new System.Drawing.Point(175, 0);
            this.DateTime_Max.Name = "DateTime_Max";
            this.DateTime_Max.Nullable = false;
            this.DateTime_Max.ReadOnly = false;
            this.DateTime_Max.ReadOnlyCtrlBackColor = System.Drawing.Color.WhiteSmoke;
            this.DateTime_Max.ReadOnlyCtrlFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_Max.ReadOnlyCtrlForeColor = System.Drawing.Color.Black;
            this.DateTime_Max.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_Max.Size = new System.Drawing.Size(125, 22);
            this.DateTime_Max.TabIndex = 242;
            this.DateTime_Max.Title = "Fin";
            this.DateTime_Max.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
            this.DateTime_Max.ValueChanged += new MiscCtrl.ModDateTimePicker.ValueChangedHandler(this.DateTime_Max_ValueChanged);
            // 
            // DateTime_Min
            // 
            this.DateTime_Min.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.DateTime_Min.CustomFormat = "d MMM yyyy";
            this.DateTime_Min.DateFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_Min.ForeColor = System.Drawing.Color.Black;
            this.DateTime_Min.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTime_Min.HideTitle = true;
            this.DateTime_Min.Location = new System.Drawing.Point(20, 0);
            this.DateTime_Min.Name = "DateTime_Min";
            this.DateTime_Min.Nullable = false;
            this.DateTime_Min.ReadOnly = false;
            this.DateTime_Min.ReadOnlyCtrlBackColor = System.Drawing.Color.WhiteSmoke;
            this.DateTime_Min.ReadOnlyCtrlFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_Min.ReadOnlyCtrlForeColor = System.Drawing.Color.Black;
            this.DateTime_Min.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_Min.Size = new System.Drawing.Size(125, 22);
            this.DateTime_Min.TabIndex = 241;
            this.DateTime_Min.Title = "Début";
            this.DateTime_Min.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
            this.DateTime_Min.ValueChanged += new MiscCtrl.ModDateTimePicker.ValueChangedHandler(this.DateTime_Min_ValueChanged);
            // 
            // Pan_Titles
            // 
            this.Pan_Titles.Controls.Add(this.Lab_MaxTitle);
            this.Pan_Titles.Controls.Add(this.Lab_MinTitle);
            this.Pan_Titles.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Titles.Location = new System.Drawing.Point(0, 15);
            this.Pan_Titles.Name = "Pan_Titles";
            this.Pan_Titles.Size = new System.Drawing.Size(317, 15);
            this.Pan_Titles.TabIndex = 146;
            // 
            // Lab_MaxTitle
            // 
            this.Lab_MaxTitle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_MaxTitle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_MaxTitle.Location = new System.Drawing.Point(117, 0);
            this.Lab_MaxTitle.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_MaxTitle.Name = "Lab_MaxTitle";
            this.Lab_MaxTitle.Size = new System.Drawing.Size(83, 15);
            this.Lab_MaxTitle.TabIndex = 146;
            this.Lab_MaxTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lab_MinTitle
            // 
            this.Lab_MinTitle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_MinTitle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_MinTitle.Location = new System.Drawing.Point(0, 0);
            this.Lab_MinTitle.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_MinTitle.Name = "Lab_MinTitle";
            this.Lab_MinTitle.Size = new System.Drawing.Size(83, 15);
            this.Lab_MinTitle.TabIndex = 145;
            this.Lab_MinTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DateTimeSpan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Pan_Titles);
            this.Controls.Add(this.Lab_Title);
            this.Name = "DateTimeSpan";
            this.Size = new System.Drawing.Size(317, 100);
            this.panel1.ResumeLayout(false);
            this.Pan_Titles.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label Lab_Title;
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private System.Windows.Forms.Panel panel1;
        private ModDateTimePicker DateTime_Min;
        private System.Windows.Forms.Panel Pan_Titles;
        private System.Windows.Forms.Label Lab_MinTitle;
        private System.Windows.Forms.Label Lab_MaxTitle;
        private ModDateTimePicker DateTime_Max;
        private System.Windows.Forms.Label Lab_Min;
        private System.Windows.Forms.Label Lab_Max;

    }
}
