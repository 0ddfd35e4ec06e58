using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// Fenêtre de progression des traitements longs (compression, import, mise à jour de la base...).
  /// L'appelant choisit les panneaux visibles (Pan_Top, Pan_ProgressBar1, Pan_Middle,
  /// Pan_ProgressBar2, Lab_Info1..4) et fait avancer ProgressBar1 et ProgressBar2 ; la fenêtre
  /// prend la hauteur des seuls éléments visibles.
  /// </summary>
  public partial class GaugeForm : Form
  {
    public GaugeForm()
    {
      InitializeComponent();
    }
  }
}
