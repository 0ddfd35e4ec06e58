using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// Fenêtre de test ouverte par SLib.Dialog.Show("1234").
  /// </summary>
  public partial class Form1 : Form
  {
    public Form1()
    {
      InitializeComponent();
    }
  }
}
