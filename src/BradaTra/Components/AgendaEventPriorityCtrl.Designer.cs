namespace BradaTra.Components
{
    partial class AgendaEventPriorityCtrl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lab_Title = new System.Windows.Forms.Label();
            this.Ed_ReadOnlyValue = new System.Windows.Forms.TextBox();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.ComboBox = new MiscCtrl.ColoredItemComboBox();
            this.Pan_ReadOnly = new System.Windows.Forms.Panel();
            this.Lab_ColorReadOnly = new MiscCtrl.LabelPlus();
            this.Pan_ReadOnly.SuspendLayout();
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
            this.Lab_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_ReadOnlyValue
            // 
            this.Ed_ReadOnlyValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Ed_ReadOnlyValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.Ed_ReadOnlyValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_ReadOnlyValue.ForeColor = System.Drawing.Color.Black;
            this.Ed_ReadOnlyValue.Location = new System.Drawing.Point(0, 0);
            this.Ed_ReadOnlyValue.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_ReadOnlyValue.Name = "Ed_ReadOnlyValue";
            this.Ed_ReadOnlyValue.ReadOnly = true;
            this.Ed_ReadOnlyValue.Size = new System.Drawing.Size(300, 20);
            this.Ed_ReadOnlyValue.TabIndex = 181;
            this.Ed_ReadOnlyValue.TabStop = false;
            this.Ed_ReadOnlyValue.Tag = "";
            this.Ed_ReadOnlyValue.Visible = false;
            // 
            // ComboBox
            // 
            this.ComboBox.BorderColor = System.Drawing.Color.White;
            this.ComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBox.FormattingEnabled = true;
            this.ComboBox.Location = new System.Drawing.Point(0, 15);
            this.ComboBox.Name = "ComboBox";
            this.ComboBox.NotDrawId = 0;
            this.ComboBox.ShowTextColor = false;
            this.ComboBox.Size = new System.Drawing.Size(300, 21);
            this.ComboBox.TabIndex = 220;
            this.ComboBox.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            this.ComboBox.SelectedValueChanged += new System.EventHandler(this.ComboBox_SelectedValueChanged);
            // 
            // Pan_ReadOnly
            // 
            this.Pan_ReadOnly.Controls.Add(this.Lab_ColorReadOnly);
            this.Pan_ReadOnly.Controls.Add(this.Ed_ReadOnlyValue);
            this.Pan_ReadOnly.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_ReadOnly.Location = new System.Drawing.Point(0, 36);
            this.Pan_ReadOnly.Name = "Pan_ReadOnly";
            this.Pan_ReadOnly.Size = new System.Drawing.Size(300, 30);
            this.Pan_ReadOnly.TabIndex = 221;
            // 
            // Lab_ColorReadOnly
            // 
            this.Lab_ColorReadOnly.AutoSlide = false;
            this.Lab_ColorReadOnly.AutoSlideLatentTime = 200;
            this.Lab_ColorReadOnly.AutoSlideSpeed = 10;
            this.Lab_ColorReadOnly.BackColor = System.Drawing.Color.YellowGreen;
            this.Lab_ColorReadOnly.BorderColor = System.Drawing.Color.White;
            this.Lab_ColorReadOnly.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_ColorReadOnly.Borders.BottomVisible = false;
            this.Lab_ColorReadOnly.Borders.BottomWidth = 1;
            this.Lab_ColorReadOnly.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_ColorReadOnly.Borders.LeftVisible = false;
            this.Lab_ColorReadOnly.Borders.LeftWidth = 1;
            this.Lab_ColorReadOnly.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_ColorReadOnly.Borders.RightVisible = false;
            this.Lab_ColorReadOnly.Borders.RightWidth = 1;
            this.Lab_ColorReadOnly.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_ColorReadOnly.Borders.TopVisible = false;
            this.Lab_ColorReadOnly.Borders.TopWidth = 1;
            this.Lab_ColorReadOnly.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_ColorReadOnly.BorderWidth = 1;
            this.Lab_ColorReadOnly.Checkable = false;
            this.Lab_ColorReadOnly.Checked = false;
            this.Lab_ColorReadOnly.CheckedText = "";
            this.Lab_ColorReadOnly.CheckedToolTip = "";
            this.Lab_ColorReadOnly.Font = new System.Drawing.Font("Arial", 8F);
            this.Lab_ColorReadOnly.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_ColorReadOnly.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_ColorReadOnly.GradientBackground.Enabled = false;
            this.Lab_ColorReadOnly.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_ColorReadOnly.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_ColorReadOnly.Image = null;
            this.Lab_ColorReadOnly.Image2TextSpacing = 0;
            this.Lab_ColorReadOnly.ImageBlink = false;
            this.Lab_ColorReadOnly.ImageBlinkInterval = 700;
            this.Lab_ColorReadOnly.LinkActive = false;
            this.Lab_ColorReadOnly.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_ColorReadOnly.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_ColorReadOnly.Location = new System.Drawing.Point(4, 2);
            this.Lab_ColorReadOnly.MiddleHorizontalLine = false;
            this.Lab_ColorReadOnly.Name = "Lab_ColorReadOnly";
            this.Lab_ColorReadOnly.ShowBottomBorder = true;
            this.Lab_ColorReadOnly.ShowLeftBorder = true;
            this.Lab_ColorReadOnly.ShowRightBorder = true;
            this.Lab_ColorReadOnly.ShowTopBorder = true;
            this.Lab_ColorReadOnly.Size = new System.Drawing.Size(18, 16);
            this.Lab_ColorReadOnly.TabIndex = 182;
            this.Lab_ColorReadOnly.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_ColorReadOnly.TextBlink = false;
            this.Lab_ColorReadOnly.TextBlinkInterval = 700;
            this.Lab_ColorReadOnly.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_ColorReadOnly.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_ColorReadOnly.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_ColorReadOnly.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Lab_ColorReadOnly.TextShadowDepth = 1;
            this.Lab_ColorReadOnly.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_ColorReadOnly.UnCheckedToolTip = "";
            this.Lab_ColorReadOnly.Visible = false;
            // 
            // AgendaEventPriorityCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.Pan_ReadOnly);
            this.Controls.Add(this.ComboBox);
            this.Controls.Add(this.Lab_Title);
            this.Name = "AgendaEventPriorityCtrl";
            this.Size = new System.Drawing.Size(300, 125);
            this.Load += new System.EventHandler(this.Ctrl_Load);
            this.Pan_ReadOnly.ResumeLayout(false);
            this.Pan_ReadOnly.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label Lab_Title;
        private System.Windows.Forms.TextBox Ed_ReadOnlyValue;
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private MiscCtrl.ColoredItemComboBox ComboBox;
        private System.Windows.Forms.Panel Pan_ReadOnly;
        private MiscCtrl.LabelPlus Lab_ColorReadOnly;
    }
}
