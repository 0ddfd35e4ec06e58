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

        /// <summary>
        /// Nombre affiché par aCtrl, dans ses bornes. Sous Mono, Value peut garder l'ancien nombre après une
        /// saisie d'une seule touche : le NumericUpDown la prend pour l'écriture de son propre texte.
        /// </summary>
        public static decimal GetShownValue(NumericUpDown aCtrl)
        {
            decimal lValue;
            if (!decimal.TryParse(aCtrl.Text, out lValue)) lValue = aCtrl.Value;
            return System.Math.Max(aCtrl.Minimum, System.Math.Min(aCtrl.Maximum, lValue));
        }
	}
}
