using System.Windows.Forms;
using System.Drawing;

namespace CommonLib
{
    public class Controls
	{
        public static Rectangle GetScreenBounds(Control aCtrl, Form aForm)
        {
            int LeftForm = aForm.Left + WinForm.GetLeftBorderWidth(aForm) 
                + aCtrl.FindForm().PointToClient(aCtrl.Parent.PointToScreen(aCtrl.Location)).X;

            int TopForm = aForm.Top + WinForm.GetTopBorderWidth(aForm) 
                + aCtrl.FindForm().PointToClient(aCtrl.Parent.PointToScreen(aCtrl.Location)).Y;

            return new Rectangle(LeftForm, TopForm, aCtrl.Width, aCtrl.Height);
        }
	}
}
