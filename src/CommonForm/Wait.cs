using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// Petite fenêtre "Veuillez patienter" placée par l'appelant (Dialog.Wait,
  /// CommonLib.Messages.Wait).
  /// </summary>
  public partial class Wait : Form
  {
    public Wait()
    {
      InitializeComponent();
    }

    public string Message
    {
      get { return Lab_Message.Text; }
      set { Lab_Message.Text = value; }
    }
  }
}
