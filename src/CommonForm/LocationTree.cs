using System;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// DLG - Choix d'un élément dans un arbre du dossier courant (par défaut TREE_LOCATION, les
  /// localisations). FullPath (chemin "A\B\C") donne l'élément de départ et reçoit le choix ; Id
  /// reçoit l'identifiant de l'élément choisi (-1 : aucun).
  /// </summary>
  public partial class LocationTree : Form
  {
    public bool ReadOnly = true;
    public bool ExpandAll = true;
    public string FullPath = "";
    public int Id = -1;
    /// <summary>Table de l'arbre (NodeTitle, NodeLevel, NodePos).</summary>
    public string TableName = "TREE_LOCATION";

    public LocationTree()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      // En lecture seule, le chemin vient uniquement de l'arbre ; sinon il peut être saisi.
      Ed_FullPath.ReadOnly = ReadOnly;
      Ed_FullPath.Text = FullPath;
      FillTree();
    }

    /// <summary>Construit l'arbre à partir des lignes "chemin=Id" de la table.</summary>
    private void FillTree()
    {
      Tree_List.BeginUpdate();
      Tree_List.Nodes.Clear();
      string List = CommonLib.Tree.TableTreeToStringList(AppLib.AppData.Id_File, TableName, true);
      foreach (string RawLine in List.Split('\n'))
      {
        string Line = RawLine.TrimEnd('\r');
        int Pos = Line.LastIndexOf('=');
        if (Pos <= 0) continue;
        int NodeId;
        if (!int.TryParse(Line.Substring(Pos + 1), out NodeId)) continue;
        TreeNodeCollection Nodes = Tree_List.Nodes;
        TreeNode Node = null;
        foreach (string Title in Line.Substring(0, Pos).Split('\\'))
        {
          Node = null;
          foreach (TreeNode Child in Nodes)
          {
            if (Child.Text == Title) { Node = Child; break; }
          }
          if (Node == null) Node = Nodes.Add(Title);
          Nodes = Node.Nodes;
        }
        if (Node != null) Node.Tag = NodeId;
      }
      if (ExpandAll) Tree_List.ExpandAll();
      Tree_List.EndUpdate();
      SelectPath(FullPath);
    }

    /// <summary>Sélectionne le noeud du chemin aPath, s'il existe.</summary>
    private void SelectPath(string aPath)
    {
      if ((aPath ?? "") == string.Empty) return;
      TreeNodeCollection Nodes = Tree_List.Nodes;
      TreeNode Found = null;
      foreach (string Title in aPath.Split('\\'))
      {
        Found = null;
        foreach (TreeNode Child in Nodes)
        {
          if (Child.Text == Title) { Found = Child; break; }
        }
        if (Found == null) return;
        Nodes = Found.Nodes;
      }
      Tree_List.SelectedNode = Found;
    }

    private void Tree_List_AfterSelect(object sender, TreeViewEventArgs e)
    {
      Ed_FullPath.Text = e.Node.FullPath;
    }

    private void Tree_List_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
    {
      Btn_Ok_Click(sender, e);
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      FullPath = Ed_FullPath.Text.Trim();
      Id = -1;
      if (Tree_List.SelectedNode != null && Tree_List.SelectedNode.FullPath == FullPath && Tree_List.SelectedNode.Tag != null)
      {
        Id = (int)Tree_List.SelectedNode.Tag;
      }
      DialogResult = DialogResult.OK;
    }
  }
}
