using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// Fenêtre d'attente avec une barre animée (CommonLib.Messages.Wait.ThreadProcess).
  /// </summary>
  public partial class WaitAnime : Form
  {
    public WaitAnime()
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
