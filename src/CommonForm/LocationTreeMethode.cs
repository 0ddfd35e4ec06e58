/*
 * Shows the LocationTree dialog modally, with read-only and expand-all options, and returns true
 * only when it closes with OK. The second overload also passes a path in, and reads the dialog's
 * FullPath back into the caller's variable only on OK.
 */
using System.Windows.Forms;

namespace CommonForm
{
    class LocationTreeMethode
    {
        //-----------------------------------
        public static bool ShowDialog(bool AReadOnly, bool AExpandAll)
        //-----------------------------------
        {
            bool Result = false;

            
            LocationTree F = new LocationTree { ReadOnly = AReadOnly, ExpandAll = AExpandAll };


            if (F.ShowDialog() == DialogResult.OK)
            {

                Result = true;
            }

            // A form shown with ShowDialog is not disposed when it closes, so it is released here
            // after its result has been read.
            F.Dispose();
            
            return Result;

        }

        //-----------------------------------
        public static bool ShowDialog(bool AReadOnly, bool AExpandAll, ref string AFullPath)
        //-----------------------------------
        {
            bool Result = false;

            LocationTree F = new LocationTree();
            F.ReadOnly = AReadOnly;
            F.ExpandAll = AExpandAll;
            F.FullPath = AFullPath;


            // AFullPath is written back only inside this branch, so after Cancel the caller's
            // string keeps the value it passed in.
            if (F.ShowDialog() == DialogResult.OK)
            {
                AFullPath = F.FullPath;
                Result = true;
            }

            F.Dispose();
            
            return Result;

        }

    }
}
