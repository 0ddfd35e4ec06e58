/*
 * A transparent, non-selectable user control of 100 by 20 pixels, with double buffering and user
 * painting enabled.
 */
using System.Windows.Forms;
using System.Drawing;

namespace MiscCtrl
{
  public class EmptyCtrl : System.Windows.Forms.UserControl
  {
 #region Initialisation
    private void InitializeComponent()
    {
      this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
      this.SetStyle(ControlStyles.DoubleBuffer, true);
      this.SetStyle(ControlStyles.ResizeRedraw, true);
      this.SetStyle(ControlStyles.Selectable, false);
      this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      this.SetStyle(ControlStyles.UserPaint, true);

      this.SuspendLayout();
      
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "EmptyCtrl";
      this.Size = new System.Drawing.Size(100, 20);
      
      this.ResumeLayout(false);
    }

    public EmptyCtrl()
    {
      InitializeComponent();
    }
 #endregion 
  }
 
}
