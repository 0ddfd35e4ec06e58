/*
 * Declares an empty GlobalVar class and an Application class with two static start-up flags.
 */
using System.Windows.Forms;

namespace AppLib
{
    public class GlobalVar
    {
        public GlobalVar()
        {
        }       
    }
    public class Application
    {
        public static bool FirstStart;
        public static bool FirstLaunch;
    }
}
