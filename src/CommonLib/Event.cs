/*
 * Detects a left double click by comparing each left click with the previous one, whose time sits
 * in the static LastClick shared by every caller.
 */
using System;
using System.Windows.Forms;

namespace CommonLib
{
  public class Event
  {
    public static DateTime LastClick = DateTime.Now;
    //------------------------------------------------------------------
    public static bool IsDoubleClick(MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        TimeSpan ts = DateTime.Now - LastClick;
        TimeSpan doubleClickTime = TimeSpan.FromMilliseconds(SystemInformation.DoubleClickTime);
        LastClick = DateTime.Now;
        // True when the gap is at most the system double-click time. Other buttons neither count
        // nor reset LastClick.
        if (ts.TotalMilliseconds <= doubleClickTime.TotalMilliseconds)
          return true;
        return false;
      }
      else
        return false;
    }
  } // Public class
}
