using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace CommonForm
{
  /// <summary>
  /// DLG - Impressions personnalisables : l'arbre ReportsTree.xml (dossiers Folder, impressions
  /// Report) des ressources. Une impression de l'arbre est lue dans le dossier des rapports de
  /// l'utilisateur (AppLib.Path.Reports) ; "Modifier" y copie l'original si besoin et l'ouvre dans
  /// le concepteur, "Rétablir l'original" y recopie l'original.
  /// </summary>
  public partial class ReportsTree : Form
  {
    public ReportsTree()
    {
      InitializeComponent();
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      FillTree();
    }

    private void FillTree()
    {
      Tree_Reports.BeginUpdate();
      Tree_Reports.Nodes.Clear();
      string TreeFileName = AppLib.Path.ReportsResources() + ReportLib.Data.ReportsTreeFileName;
      if (File.Exists(TreeFileName))
      {
        XmlDocument Doc = new XmlDocument();
        Doc.Load(TreeFileName);
        foreach (XmlNode Folder in Doc.SelectNodes("//ReportsTree/Folder"))
        {
          TreeNode FolderNode = Tree_Reports.Nodes.Add(AttributeValue(Folder, "title", AttributeValue(Folder, "name", "")));
          foreach (XmlNode Report in Folder.SelectNodes("Report"))
          {
            string Name = AttributeValue(Report, "name", "");
            if (Name == string.Empty) continue;
            TreeNode ReportNode = FolderNode.Nodes.Add(AttributeValue(Report, "title", Name));
            ReportNode.Tag = Name;
          }
        }
      }
      Tree_Reports.ExpandAll();
      Tree_Reports.EndUpdate();
      ControlsState();
    }

    private static string AttributeValue(XmlNode aNode, string aName, string aDefault)
    {
      XmlAttribute Attribute = aNode.Attributes[aName];
      return Attribute != null && Attribute.Value != string.Empty ? Attribute.Value : aDefault;
    }

    private string SelectedReport()
    {
      return Tree_Reports.SelectedNode != null ? Tree_Reports.SelectedNode.Tag as string : null;
    }

    private void ControlsState()
    {
      Btn_Design.Enabled = Btn_Restore.Enabled = SelectedReport() != null;
    }

    /// <summary>
    /// Copie l'original de l'impression aName dans le dossier des rapports de l'utilisateur ;
    /// aOverwrite : remplace une copie existante. Retourne le fichier de l'utilisateur.
    /// </summary>
    public static string CopyOriginal(string aName, bool aOverwrite)
    {
      string Original = AppLib.Path.ReportsResources() + aName + ".frx";
      string UserFile = AppLib.Path.Reports() + aName + ".frx";
      if (File.Exists(Original) && (aOverwrite || !File.Exists(UserFile)))
      {
        File.Copy(Original, UserFile, true);
      }
      return UserFile;
    }

    private void Tree_Reports_AfterSelect(object sender, TreeViewEventArgs e)
    {
      ControlsState();
    }

    private void Tree_Reports_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
    {
      if (SelectedReport() != null) Btn_Design_Click(sender, e);
    }

    private void Btn_Design_Click(object sender, EventArgs e)
    {
      string Name = SelectedReport();
      if (Name == null) return;
      string UserFile = CopyOriginal(Name, false);
      if (!File.Exists(UserFile))
      {
        MessageBox.Show("Le fichier de l'impression " + Name + " est introuvable.", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return;
      }
      using (FastReport.Report Report = new FastReport.Report())
      {
        Report.Load(UserFile);
        Report.Design();
      }
    }

    private void Btn_Restore_Click(object sender, EventArgs e)
    {
      string Name = SelectedReport();
      if (Name == null) return;
      if (MessageBox.Show("Rétablir l'impression d'origine ? Les modifications de cette impression seront perdues.", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        CopyOriginal(Name, true);
      }
    }
  }
}
