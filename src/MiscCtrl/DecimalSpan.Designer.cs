namespace MiscCtrl
{
    partial class DecimalSpan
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
            this.Lab_Title = new System.Windows.Forms.Label();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.Lab_Operator = new System.Windows.Forms.Label();
            this.EdNum_Max = new MiscCtrl.NumericTextBox();
            this.EdNum_Min = new MiscCtrl.NumericTextBox();
            this.panel1.SuspendLayout();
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
            this.Lab_Title.Size = new System.Drawing.Size(321, 15);
            this.Lab_Title.TabIndex = 144;
            this.Lab_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Lab_Operator);
            this.panel1.Controls.Add(this.EdNum_Max);
            this.panel1.Controls.Add(this.EdNum_Min);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(321, 20);
            this.panel1.TabIndex = 145;
            // 
            // Lab_Operator
            // 
            this.Lab_Operator.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_Operator.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Operator.ForeColor = System.Drawing.Color.Black;
            this.Lab_Operator.Location = new System.Drawing.Point(150, 3);
            this.Lab_Operator.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Operator.Name = "Lab_Operator";
            this.Lab_Operator.Size = new System.Drawing.Size(20, 14);
            this.Lab_Operator.TabIndex = 249;
            this.Lab_Operator.Text = "> <";
            this.Lab_Operator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdNum_Max
            // 
            this.EdNum_Max.AcceptNegativeValue = true;
            this.EdNum_Max.DigitsCount = 2;
            this.EdNum_Max.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EdNum_Max.ForceNegativeValue = false;
            this.EdNum_Max.ForeColor = System.Drawing.Color.Black;
            this.EdNum_Max.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.EdNum_Max.Location = new System.Drawing.Point(175, 0);
            this.EdNum_Max.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdNum_Max.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdNum_Max.MinMaxEnabled = false;
            this.EdNum_Max.Name = "EdNum_Max";
            this.EdNum_Max.Size = new System.Drawing.Size(145, 20);
            this.EdNum_Max.Symbol = "€";
            this.EdNum_Max.TabIndex = 248;
            this.EdNum_Max.Text = "0,00 €";
            this.EdNum_Max.UpDownKeyIncrement = false;
            this.EdNum_Max.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            this.EdNum_Max.TextChanged += new System.EventHandler(this.EdNum_Max_TextChanged);
            // 
            // EdNum_Min
            // 
            this.EdNum_Min.AcceptNegativeValue = true;
            this.EdNum_Min.DigitsCount = 2;
            this.EdNum_Min.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EdNum_Min.ForceNegativeValue = false;
            this.EdNum_Min.ForeColor = System.Drawing.Color.Black;
            this.EdNum_Min.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.EdNum_Min.Location = new System.Drawing.Point(0, 0);
            this.EdNum_Min.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdNum_Min.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdNum_Min.MinMaxEnabled = false;
            this.EdNum_Min.Name = "EdNum_Min";
            this.EdNum_Min.Size = new System.Drawing.Size(145, 20);
            this.EdNum_Min.Symbol = "€";
            this.EdNum_Min.TabIndex = 247;
            this.EdNum_Min.Text = "0,00 €";
            this.EdNum_Min.UpDownKeyIncrement = false;
            this.EdNum_Min.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            this.EdNum_Min.TextChanged += new System.EventHandler(this.EdNum_Min_TextChanged);
            // 
            // DecimalSpan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Lab_Title);
            this.Name = "DecimalSpan";
            this.Size = new System.Drawing.Size(321, 40);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label Lab_Title;
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label Lab_Operator;
        private NumericTextBox EdNum_Max;
        private NumericTextBox EdNum_Min;
    }
}
