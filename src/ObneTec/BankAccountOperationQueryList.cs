using System;
using System.Windows.Forms;

namespace ObneTec
{
  /// <summary>
  /// Recherche d'opérations par mots-clés dans le compte courant ou dans tous les comptes du
  /// dossier, affichée par BankAccountOperationQueryListCtrl. Valider rend l'opération choisie
  /// dans Id.
  /// </summary>
  public partial class BankAccountOperationQueryList : Form
  {
    public int BankId = -1;
    public int Id = -1;

    /// <summary>
    /// Titre de la fenêtre.
    /// </summary>
    public string Title
    {
      get { return Text; }
      set { Text = value; }
    }

    public BankAccountOperationQueryList()
    {
      InitializeComponent();
      QueryListCtrl.ControlEdit = Btn_Edit;
      QueryListCtrl.ControlPrint = Btn_Print;
      QueryListCtrl.ControlExport = Btn_Export;
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      QueryListCtrl.XmlDataBaseFieldsModel = BankOperation.Data.GetXmlDataBaseFieldsModelString();
      QueryListCtrl.KeyWordFieldsList = BankOperation.Data.Keyword.Fields.Load(BankOperation.Data.Function.Search);
      Ed_Search.Text = BankOperation.Data.Keyword.Load(BankOperation.Data.Function.Search);
      Check_AllAccounts.Checked = BankId == -1;
      Btn_Search_Click(sender, e);
    }

    private void ControlsState()
    {
      Btn_Ok.Enabled = QueryListCtrl.RowCount > 0 && QueryListCtrl.Id != -1;
      Lab_Total.Text = QueryListCtrl.RowCount.ToString() + " opération(s), total : " + QueryListCtrl.GetTotal().ToString("N2");
    }

    private void Btn_Search_Click(object sender, EventArgs e)
    {
      BankOperation.Data.Keyword.Save(BankOperation.Data.Function.Search, Ed_Search.Text);
      QueryListCtrl.BankId = Check_AllAccounts.Checked ? -1 : BankId;
      QueryListCtrl.SearchKeyWord = Ed_Search.Text;
      QueryListCtrl.RefreshList(QueryListCtrl.Id);
      ControlsState();
    }

    private void QueryListCtrl_RefreshGrid(object sender, EventArgs e)
    {
      ControlsState();
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      Id = QueryListCtrl.Id;
      DialogResult = DialogResult.OK;
    }

    private void Btn_Cancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }
  }
}
