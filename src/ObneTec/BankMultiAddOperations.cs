using System;
using System.Windows.Forms;
using AppLib;

namespace ObneTec
{
  /// <summary>
  /// Saisie de plusieurs opérations d'un compte dans une grille ; Valider les ajoute toutes à
  /// BANKOPERATION. Les lignes sans libellé ni montant sont ignorées.
  /// </summary>
  public partial class BankMultiAddOperations : Form
  {
    public int Id_Bank = -1;

    public BankMultiAddOperations()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      Lab_Bank.Text = "Compte : " + BankAccount.GetBDFormatString(Id_Bank);
      foreach (string _Type in DataBaseLib.DBComboBox.Get("BankOperationType", AppData.Id_File))
      {
        if (!Col_Type.Items.Contains(_Type)) Col_Type.Items.Add(_Type);
      }
      ControlsState();
    }

    private void ControlsState()
    {
      int _Count = 0;
      decimal _Total = 0;
      foreach (DataGridViewRow _Row in Grid_List.Rows)
      {
        if (IsData(_Row))
        {
          _Count++;
          _Total += Amount(_Row);
        }
      }
      Lab_Total.Text = _Count.ToString() + " opération(s), total : " + _Total.ToString("N2");
      Btn_Ok.Enabled = _Count > 0 && Id_Bank != -1;
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      Grid_List.EndEdit();
      // Les dates sont vérifiées avant tout ajout, pour ne rien enregistrer à moitié.
      foreach (DataGridViewRow _Row in Grid_List.Rows)
      {
        DateTime _Date;
        if (IsData(_Row) && !DateTime.TryParse(Convert.ToString(_Row.Cells["Col_Date"].Value), out _Date))
        {
          MessageBox.Show("La date de la ligne " + (_Row.Index + 1).ToString() + " n'est pas valide.", "Enregistrement impossible", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          return;
        }
      }
      foreach (DataGridViewRow _Row in Grid_List.Rows)
      {
        if (!IsData(_Row))
          continue;
        bool _Checked = _Row.Cells["Col_Checked"].Value != null && Convert.ToBoolean(_Row.Cells["Col_Checked"].Value);
        BankOperation.Add(Id_Bank, -1, -1, -1, false, DateTime.Parse(Convert.ToString(_Row.Cells["Col_Date"].Value)),
            Convert.ToString(_Row.Cells["Col_Title"].Value), Convert.ToString(_Row.Cells["Col_Reference"].Value), Convert.ToString(_Row.Cells["Col_Type"].Value),
            Amount(_Row), _Checked, _Checked ? (object)DateTime.Now : DBNull.Value, "");
      }
      DialogResult = DialogResult.OK;
    }

    private void Btn_Cancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    private void Grid_List_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
    {
      e.Row.Cells["Col_Date"].Value = DateTime.Now.ToShortDateString();
      e.Row.Cells["Col_Type"].Value = Col_Type.Items.Contains(BankOperation.Data.Default.Type()) ? BankOperation.Data.Default.Type() : null;
      e.Row.Cells["Col_Checked"].Value = false;
    }

    private void Grid_List_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
      ControlsState();
    }

    private void Grid_List_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
      e.ThrowException = false;
    }

    //--------------------- FONCTIONS ---------------------

    private static decimal Cell(DataGridViewRow _Row, string _Column)
    {
      decimal _Value = 0;
      if (_Row.Cells[_Column].Value != null)
        decimal.TryParse(_Row.Cells[_Column].Value.ToString(), out _Value);
      return Math.Abs(_Value);
    }

    /// <summary>
    /// Montant signé de la ligne : le débit en négatif, sinon le crédit.
    /// </summary>
    private static decimal Amount(DataGridViewRow _Row)
    {
      return Cell(_Row, "Col_Debit") != 0 ? -Cell(_Row, "Col_Debit") : Cell(_Row, "Col_Credit");
    }

    private static bool IsData(DataGridViewRow _Row)
    {
      return !_Row.IsNewRow && (Convert.ToString(_Row.Cells["Col_Title"].Value) != "" || Amount(_Row) != 0);
    }
  }
}
