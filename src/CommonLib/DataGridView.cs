/*
 * Opens two modal selection dialogs and passes their edited lists back through ref parameters,
 * returning each dialog's Change flag. The field-list dialog is placed next to the clicked point
 * and gets a snapshot of the form area it will cover as its background.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CommonLib
{
    public class DataGridView
    {
        public static bool CheckFieldsListDlg(object  sender, Form aForm, 
            MouseEventArgs aMouseEventArgs, int  aBaseX, int aBaseY, ref string[] aSortFieldsList)
        {
            CommonForm.DataCheckFieldsList _DataCheckFieldsList = new CommonForm.DataCheckFieldsList();
            // Left is the form's screen Left plus aBaseX, minus the mouse X inside the sender,
            // plus the side border. With Left 100, aBaseX 50, X 10 and border 8, it lands at 148.
            // Top is worked out the same way, then the dialog's height is subtracted so the dialog
            // sits above that point.
            _DataCheckFieldsList.Left = aForm.Left + aBaseX - aMouseEventArgs.X + WinForm.GetLeftBorderWidth(aForm);
            _DataCheckFieldsList.Top = aForm.Top + aBaseY - aMouseEventArgs.Y + WinForm.GetTopBorderWidth(aForm)
                - _DataCheckFieldsList.Height;
            aForm.CreateGraphics();
            Bitmap _Screen = new Bitmap(aForm.Width, aForm.Height);
            aForm.DrawToBitmap(_Screen, new Rectangle(0, 0, aForm.Width, aForm.Height));
            Bitmap _Source = new Bitmap(_DataCheckFieldsList.Width, _DataCheckFieldsList.Height); 
            using (Graphics _Graphics = Graphics.FromImage(_Source))
            {
                 _Graphics.DrawImage(_Screen, new Rectangle(0, 0, _DataCheckFieldsList.Width, _DataCheckFieldsList.Height), 
                     new Rectangle( _DataCheckFieldsList.Left -  aForm.Left,  _DataCheckFieldsList.Top -  aForm.Top, _DataCheckFieldsList.Width,  _DataCheckFieldsList.Height) , GraphicsUnit.Pixel);
            }
            // A copy is taken so both working bitmaps can be disposed while the dialog keeps its
            // own image.
            _DataCheckFieldsList.BackImage = new Bitmap(_Source);
            _Screen.Dispose();
            _Source.Dispose();
            
            _DataCheckFieldsList.SortFieldsList = aSortFieldsList;
            _DataCheckFieldsList.ShowDialog();
            aSortFieldsList = _DataCheckFieldsList.SortFieldsList;
            bool Change= _DataCheckFieldsList.Change;
            _DataCheckFieldsList.Dispose();

            return Change;
        }

        public static bool FilterDlg(string[] aFieldsList, ref string[] aQueryList)
        {
            CommonForm.MultiQuerySelection _MultiQuerySelection = new CommonForm.MultiQuerySelection();
            _MultiQuerySelection.FieldsList = aFieldsList;
            _MultiQuerySelection.QueryList = aQueryList;
            _MultiQuerySelection.ShowDialog();
            aQueryList = _MultiQuerySelection.QueryList;
            bool Change = _MultiQuerySelection.Change;
            _MultiQuerySelection.Dispose();
            return Change;
        }
    }
}
