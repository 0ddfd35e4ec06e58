using System;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// Saisie d'une période : date de début et date de fin.
  /// </summary>
  public partial class SelectDatePeriod : Form
  {
    public SelectDatePeriod()
    {
      InitializeComponent();
    }
  }
}
