using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;
using AppLib;

namespace ObneTec
{
  /// <summary>
  /// Arbre des postes de dépense ou de recette (postes principaux et sous-postes de BANKITEM).
  /// En mode sélection, Valider rend le poste choisi dans Id_Item ; Ventiler rend Apportionment à
  /// true pour que l'appelant ouvre la répartition.
  /// </summary>
  public partial class EnterBankItem : Form
  {
    public int Id_Item = -1;
    public BankItem.Type.Item ItemType = BankItem.Type.Item.Expense;
    public bool SelectMode = false;
    /// <summary>
    /// En entrée, true propose le bouton Ventiler ; en sortie, true si l'utilisateur l'a choisi.
    /// </summary>
    public bool Apportionment = false;

    public EnterBankItem()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      Text = (ItemType == BankItem.Type.Item.Receipt ? "Postes de recette" : "Postes de dépense") + (SelectMode ? " - Sélection" : "");
      Btn_Apportionment.Visible = SelectMode && Apportionment;
      Apportionment = false;
      Btn_Ok.Visible = SelectMode;
      RefreshTree(Id_Item);
      ControlsState();
    }

    private void ControlsState()
    {
      TreeNode _Node = Tree_Items.SelectedNode;
      Btn_Ok.Enabled = _Node != null;
      Btn_Add.Enabled = Ed_Title.Text.Trim() != "";
      Btn_AddSub.Enabled = _Node != null && Ed_Title.Text.Trim() != "";
      Btn_Rename.Enabled = _Node != null && Ed_Title.Text.Trim() != "";
      Btn_Delete.Enabled = _Node != null;
      Btn_Budget.Enabled = _Node != null;
      Check_Budget.Enabled = _Node != null;
      Check_Budget.Checked = _Node != null && BankItem.GetParentBudget(SelectedId());
    }

    private void ControlChanged(object sender, EventArgs e)
    {
      ControlsState();
    }

    private int SelectedId()
    {
      return Tree_Items.SelectedNode == null ? -1 : Convert.ToInt32(Tree_Items.SelectedNode.Tag);
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      Id_Item = SelectedId();
      DialogResult = DialogResult.OK;
    }

    private void Btn_Apportionment_Click(object sender, EventArgs e)
    {
      Id_Item = SelectedId();
      Apportionment = true;
      DialogResult = DialogResult.OK;
    }

    private void Btn_Cancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    private void Tree_Items_AfterSelect(object sender, TreeViewEventArgs e)
    {
      Ed_Title.Text = BankItem.GetTitle(SelectedId());
      ControlsState();
    }

    private void Tree_Items_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
    {
      if (SelectMode)
        Btn_Ok_Click(sender, e);
    }

    private void Btn_Add_Click(object sender, EventArgs e)
    {
      RefreshTree(Add(-1, Ed_Title.Text.Trim()));
    }

    private void Btn_AddSub_Click(object sender, EventArgs e)
    {
      // Un sous-poste se range toujours sous un poste principal.
      int _ParentId = BankItem.GetLevel(SelectedId()) == 1 ? BankItem.GetParentId(SelectedId()) : SelectedId();
      RefreshTree(Add(_ParentId, Ed_Title.Text.Trim()));
    }

    private void Btn_Rename_Click(object sender, EventArgs e)
    {
      int _Id = SelectedId();
      DataBaseLib.DB.Direct.SetField("BANKITEM", "Title", _Id, Ed_Title.Text.Trim());
      DataBaseLib.DB.Direct.SetField("BANKITEM", "Mod_Date", _Id, DateTime.Now);
      RefreshTree(_Id);
    }

    private void Btn_Delete_Click(object sender, EventArgs e)
    {
      int _Id = SelectedId();
      if (BankItem.isUsed(_Id))
      {
        MessageBox.Show("Ce poste est utilisé par des opérations, des ordres ou des échéances : il ne peut pas être supprimé.", "Suppression impossible", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }
      if (MessageBox.Show("Souhaitez-vous supprimer ce poste" + (BankItem.AsChild(_Id) ? " et ses sous-postes" : "") + " ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        foreach (TreeNode _Child in Tree_Items.SelectedNode.Nodes)
          BankItem.DeleteByTag(Convert.ToInt32(_Child.Tag));
        BankItem.DeleteByTag(_Id);
        RefreshTree(-1);
      }
    }

    private void Btn_Budget_Click(object sender, EventArgs e)
    {
      int _Year = DateTime.Now.Year;
      int _Id = SelectedId();
      Dialog.EnterItemMonthlyBudget.Show(-1, _Id, ref _Year);
    }

    private void Check_Budget_Click(object sender, EventArgs e)
    {
      BankItem.SetParentBudget(SelectedId(), Check_Budget.Checked);
    }

    //--------------------- FONCTIONS ---------------------

    /// <summary>
    /// Ajoute un poste principal (_ParentId à -1) ou un sous-poste, placé après les postes de même
    /// parent.
    /// </summary>
    private int Add(int _ParentId, string _Title)
    {
      int _Pos = BankItem.GetLastPos(_ParentId, ItemType);
      BankItem.IncPosSince(_Pos, ItemType);
      int _Id = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKITEM");
      DataBaseLib.DB.Direct.SetField("BANKITEM", "Id_File", _Id, AppData.Id_File);
      DataBaseLib.DB.Direct.SetField("BANKITEM", "Add_Date", _Id, DateTime.Now);
      DataBaseLib.DB.Direct.SetField("BANKITEM", "Mod_Date", _Id, DateTime.Now);
      DataBaseLib.DB.Direct.SetField("BANKITEM", "Deleted", _Id, false);
      DataBaseLib.DB.Direct.SetField("BANKITEM", "IdKey", _Id, System.Guid.NewGuid().ToString());
      DataBaseLib.DB.Direct.SetField("BANKITEM", "Id_Item", _Id, _ParentId);
      DataBaseLib.DB.Direct.SetField("BANKITEM", "Level", _Id, _ParentId == -1 ? 0 : 1);
      DataBaseLib.DB.Direct.SetField("BANKITEM", "ItemType", _Id, Convert.ToInt32(ItemType));
      DataBaseLib.DB.Direct.SetField("BANKITEM", "Pos", _Id, _Pos + 1);
      DataBaseLib.DB.Direct.SetField("BANKITEM", "Title", _Id, _Title);
      return _Id;
    }

    private void RefreshTree(int _SelectId)
    {
      Tree_Items.BeginUpdate();
      Tree_Items.Nodes.Clear();
      Dictionary<int, TreeNode> _Parents = new Dictionary<int, TreeNode>();
      List<object[]> _Children = new List<object[]>();
      TreeNode _Selected = null;
      SQLiteCommand _Cmd = new SQLiteCommand();
      _Cmd.Connection = DataBaseLib.DB.Connection.DBConnection;
      _Cmd.CommandText = "SELECT [Id], [Id_Item], [Level], [Title] FROM [BANKITEM] WHERE [Deleted]=0 AND [Id_File]=@File AND [ItemType]=@Type ORDER BY [Pos], [Title]";
      _Cmd.Parameters.AddWithValue("@File", AppData.Id_File);
      _Cmd.Parameters.AddWithValue("@Type", Convert.ToInt32(ItemType));
      SQLiteDataReader _Reader = _Cmd.ExecuteReader();
      while (_Reader.Read())
      {
        int _Id = Convert.ToInt32(_Reader["Id"]);
        TreeNode _Node = new TreeNode(_Reader["Title"].ToString()) { Tag = _Id };
        if (Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(_Reader["Level"], 0)) == 0)
        {
          Tree_Items.Nodes.Add(_Node);
          _Parents[_Id] = _Node;
        }
        else
          _Children.Add(new object[] { Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(_Reader["Id_Item"], -1)), _Node });
        if (_Id == _SelectId) _Selected = _Node;
      }
      _Reader.Close();
      _Cmd.Dispose();
      foreach (object[] _Child in _Children)
      {
        if (_Parents.ContainsKey((int)_Child[0]))
          _Parents[(int)_Child[0]].Nodes.Add((TreeNode)_Child[1]);
      }
      Tree_Items.ExpandAll();
      Tree_Items.EndUpdate();
      Tree_Items.SelectedNode = _Selected;
      ControlsState();
    }
  }
}
