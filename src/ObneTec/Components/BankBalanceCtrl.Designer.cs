namespace ObneTec.Components
{
    partial class BankBalanceCtrl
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
            this.SuspendLayout();
            // 
            // BankBalanceCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Name = "BankBalanceCtrl";
            this.Size = new System.Drawing.Size(280, 210);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
