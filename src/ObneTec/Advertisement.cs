/*
 * Shows the import advertisement dialog modally, disposes it, and returns true only when the user
 * closes it with OK.
 */
using System.Windows.Forms;

namespace ObneTec
{
    public class Advertisement 
    {
        
        
        public static bool ShowImport250Dlg()
        {
            
            bool bRes = false;
            var frm = new AdvertisementImport250Msg();
            if( frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                bRes = true;
            }
            frm.Dispose();
            return bRes;
        }

    }
}
