using System;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// Calendrier de sélection d'une date, placé par l'appelant ; un clic sur un jour ferme la
  /// fenêtre, Echap aussi. L'appelant lit Calendar_SelectDate.SelectionStart.
  /// </summary>
  public partial class SelectDate : Form
  {
    /// <summary>
    /// Avec true, la fenêtre s'ouvre à gauche du point donné (sa position moins sa largeur).
    /// </summary>
    public bool LeftPosition = false;

    public SelectDate()
    {
      InitializeComponent();
    }

    private void SelectDate_Load(object sender, EventArgs e)
    {
      if (LeftPosition) { Left = Left - Width; }
    }

    private void Calendar_SelectDate_DateSelected(object sender, DateRangeEventArgs e)
    {
      DialogResult = DialogResult.OK;
    }

    private void Calendar_SelectDate_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Escape) { DialogResult = DialogResult.Cancel; }
      if (e.KeyCode == Keys.Enter) { DialogResult = DialogResult.OK; }
    }
  }
}
