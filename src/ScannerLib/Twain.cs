/*
 * Declares an empty Twain class with no members.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace ScannerLib
{
  public class Twain
  {

  }
}
