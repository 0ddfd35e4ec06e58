using System;
using System.Windows.Forms;
using System.Drawing;

namespace CommonLib
{
  /// <summary>
  /// Gestion des Tree et TreeView
  /// </summary>
  public class Tree
  {
    /// <summary>
    /// Retourne toudes les "ligne" d'un arbre sous la forme de chaine entre 2 Guillements
    /// </summary>
    /// <param name="aFileId">Id du fichier courrant</param>
    /// <param name="aTable">Nom de l'arbre</param>
    /// <param name="aWithId">Retourne aussi l'Id interne sous la forme Path=ID</param>
    /// <returns>Liste des Path</returns>
    public static string TableTreeToStringList(int aFileId, string aTable, bool aWithId)
    {
      // Rebuilds backslash-separated paths from rows read in NodePos order, where NodeLevel is the
      // depth and 0 is a root. Rows A(0), B(1), C(2), D(1) give A, A\B, A\B\C, A\D. With aWithId
      // each line becomes "path=Id", e.g. "A\B=7".
      string Result = "";
      int TmpLastNodeLevel = 0;
      int TmpId = 0;
      int TmpNodeLevel = 0;
      string TmpTitle = "";
      StringsList TmpList = new StringsList();
      string TmpPath = "";

      System.Data.SQLite.SQLiteCommand TmpQuery = new System.Data.SQLite.SQLiteCommand();
      TmpQuery.Connection = DataBaseLib.DB.Connection.DBConnection;
      // The table name is placed into the SQL text as given, so aTable must be an existing table
      // name. The rows must be stored in tree order by NodePos for the rebuilt paths to hold.
      TmpQuery.CommandText = "SELECT [Id], [NodeTitle], [NodeLevel], [NodePos] FROM " + aTable + " WHERE [Id_File]=" + aFileId.ToString() + " ORDER BY [NodePos]";
      System.Data.SQLite.SQLiteDataReader TmpReader = TmpQuery.ExecuteReader();
      if (TmpReader.HasRows)
      {
        while (TmpReader.Read())
        {
          // A NULL column keeps the value read from the previous row.
          if (TmpReader["Id"] != DBNull.Value)
            TmpId = Convert.ToInt32(TmpReader["Id"]);
          if (TmpReader["NodeTitle"] != DBNull.Value)
            TmpTitle = TmpReader["NodeTitle"].ToString();
          if (TmpReader["NodeLevel"] != DBNull.Value)
            TmpNodeLevel = Convert.ToInt32(TmpReader["NodeLevel"]);

          // A root row discards the whole previous path.
          if (TmpNodeLevel == 0)
          {
            TmpPath = TmpTitle;
            TmpList.Lines.Add(TmpPath + (aWithId ? "=" + TmpId.ToString() : ""));
          }
          else if (TmpNodeLevel == TmpLastNodeLevel)
          {
            // Sibling row: the last segment is replaced by this title.
            TmpPath = RemoveLevelInPath(TmpPath, 1);
            if (TmpPath != string.Empty)
            {
              TmpPath += "\\";
            }
            TmpPath += TmpTitle;
            TmpList.Lines.Add(TmpPath + (aWithId ? "=" + TmpId.ToString() : ""));
          }
          else if (TmpNodeLevel > TmpLastNodeLevel)
          {
            // Deeper row: this becomes a child of the previous path. A jump of more than one level
            // still adds only one segment.
            if (TmpPath != string.Empty)
            {
              TmpPath += "\\";
            }
            TmpPath += TmpTitle;
            TmpList.Lines.Add(TmpPath + (aWithId ? "=" + TmpId.ToString() : ""));
          }
          else if (TmpNodeLevel < TmpLastNodeLevel)
          {
            // Shallower row: segments are removed until the depth fits. Going from A\B\C (level 2)
            // to a level 1 row removes two segments, leaving A, and then D is appended to give
            // A\D.
            while (TmpNodeLevel <= TmpLastNodeLevel)
            {
              TmpPath = RemoveLevelInPath(TmpPath, 1);
              TmpLastNodeLevel = TmpLastNodeLevel - 1;
            }
            if (TmpPath != string.Empty)
            {
              TmpPath += "\\";
            }
            TmpPath += TmpTitle;
            TmpList.Lines.Add(TmpPath + (aWithId ? "=" + TmpId.ToString() : ""));
          }
          // Every branch compares against the level of the row just processed.
          TmpLastNodeLevel = TmpNodeLevel;
        }
      }
      // An empty table or an unmatched file id gives an empty list.
      Result = TmpList.ToString();
      TmpList.Dispose();

      TmpReader.Close();
      TmpQuery.Dispose();

      return (Result);
    }

    /// <summary>
    /// Supprime aCount elements en partant de la droite dans aPath, ex : Salut\Bonjour\Hello, avec aCount = 1, retourne Salut\Bonjour
    /// </summary>
    /// <param name="aPath">Chaine</param>
    /// <param name="aCount">Nombre d'element à supprimer en partant de la droite</param>
    /// <returns>Chaine en moins de aCount elements</returns>
    public static string RemoveLevelInPath(string aPath, int aCount)
    {
      string Result = "";
      // "A\B\C" with aCount 1 gives "A\B". An aCount equal to or above the segment count gives an
      // empty string.
      string[] TmpArray = aPath.Split('\\');
      int TmpLen = TmpArray.Length - aCount;
      if (TmpLen > 0)
      {
        for (int i = 0; i <= TmpLen - 1; i++)
        {
          Result = Result + (Result != string.Empty ? "\\" : "") + TmpArray[i];
        }
      }
      return (Result);
    }

    /// <summary>
    /// Retourne l'Id de la table correspondant au Path
    /// </summary>
    /// <param name="aFileId">Id du fichier courrant</param>
    /// <param name="aTable">Nom de l'arbre</param>
    /// <param name="aPath">Chaine du Path à trouver</param>
    /// <returns>Id du Path dans la table</returns>
    public static int GetIdFromPath(int aFileId, string aTable, string aPath)
    {
      int Result = -1;

      StringsList TmpString = new StringsList();
      // The whole tree is rebuilt on every call, and then the "path=Id" line for aPath is looked
      // up.
      TmpString.FromString(TableTreeToStringList(aFileId, aTable, true));

      string TmpStr = TmpString.GetValue(aPath);
      // An unknown path, or a value that is not numeric, leaves -1.
      if (Strings.IsNumeric(TmpStr))
        Result = Convert.ToInt32(TmpStr);

      TmpString.Dispose();
      return (Result);
    }

    /// <summary>
    /// Retourne le Path correspondant à l'Id dans la table
    /// </summary>
    /// <param name="aFileId">Id du fichier courrant</param>
    /// <param name="aTable">Nom de l'arbre</param>
    /// <param name="aId">Id dans la table</param>
    /// <returns>Path en lien avec l'Id dans la table</returns>
    public static string GetPathFromId(int aFileId, string aTable, int aId)
    {
      string Result = "";

      // -1 means no node and yields an empty string.
      if (aId != -1)
      {
        DataBaseLib.DB.QueryDataSet TmpQuery = new DataBaseLib.DB.QueryDataSet();
        TmpQuery.Sql.Lines.Add("SELECT Id, NodeTitle, NodeLevel, NodePos FROM "+ aTable +" WHERE [Id_File]=" + aFileId.ToString() + " ORDER BY [NodePos]");

        TmpQuery.Open();
        // Moves to the row with that Id and then walks backwards. Each earlier row with a lower
        // level than the last one kept is an ancestor.
        TmpQuery.Locate(aId);

        Result = TmpQuery.GetField("NodeTitle").ToString();

        int TmpLevel = Convert.ToInt32(TmpQuery.GetField("NodeLevel"));
        if (TmpLevel > 0)
          while (Convert.ToInt32(TmpQuery.GetField("NodeLevel")) != 0)
          {
            TmpQuery.Prior();
            // With rows A(0), B(1), C(2), X(2), Y(2), starting at Y, the rows X and C are skipped
            // as same level, B is prepended, then A, giving A\B\Y.
            if (Convert.ToInt32(TmpQuery.GetField("NodeLevel")) < TmpLevel)
            {
              Result = TmpQuery.GetField("NodeTitle").ToString() + "\\" + Result;
              TmpLevel = Convert.ToInt32(TmpQuery.GetField("NodeLevel"));
            }
          }
        TmpQuery.Close();
        TmpQuery.Dispose();
      }

      return (Result);
    }

    /// <summary>
    /// Recherche le noeud correspondant aux libellés de la chaine Path. Ici on part du fils d'un Node
    /// </summary>
    /// <param name="aNodes">Noeud de départ</param>
    /// <param name="aPath">Chaine "arbre" qui sépare chaque noeud par des \ ex : root\child \ child 2 \ ...</param>
    /// <param name="aFindNode">Noeud trouvé</param>
    public static TreeNode SearchPathInNodes(TreeNode aNodes, string aPath, ref TreeNode aFindNode)
    {
      // Result is always null, and the match is returned through aFindNode. FullPath is built with
      // the TreeView's PathSeparator, so aPath must use the same separator.
      TreeNode Result = null;
      foreach (TreeNode ANode in aNodes.Nodes)
      {
        if (ANode.FullPath == aPath)
        {
          aFindNode = ANode;
          break;
        }
        else
        {
          if (ANode.Nodes != null)
          {
            SearchPathInNodes(ANode, aPath, ref aFindNode);
          }
        }
      }
      return (Result);
    }

    /// <summary>
    /// Recherche le noeud correspondant aux libellés de la chaine Path. Ici on part du TreeView ou du premier noeud
    /// </summary>
    /// <param name="ATreeView">Le TreeView ou le premier noeud</param>
    /// <param name="APath">Chaine &lt;path&gt;\&lt;child1&gt;\&lt;child2&gt;...</param>
    public static TreeNode FindNodeFromPath(TreeView ATreeView, string APath)
    {
      TreeNode Result = null;
      // Only top-level nodes are compared here. Deeper levels are searched by SearchPathInNodes,
      // which fills Result by reference.
      for (int i = 0; i <= ATreeView.Nodes.Count - 1; i++)
      {
        if (ATreeView.Nodes[i].FullPath == APath)
        {
          Result = ATreeView.Nodes[i];
          break;
        }
        else
        {
          if (ATreeView.Nodes[i].Nodes.Count > 0)
          {
            SearchPathInNodes(ATreeView.Nodes[i], APath, ref Result);
          }
        }
      }
      return (Result);
    }



    /// <summary>
    /// Recherche la 1ère occurence du nom
    /// </summary>
    /// <param name="aNodes">Noeud de départ</param>
    /// <param name="aName">Nom à trouver</param>
    /// <param name="aSearchInChild">Chercher aussi dans les Childs</param>
    /// <returns>La référence au neoud trouvé</returns>
    public static TreeNode SearchNameInNodes(TreeNode aNodes, string aName, bool aSearchInChild)
    {
      TreeNode Result = null;

      SearchNameInNodes(aNodes, aName, "", ref Result, aSearchInChild);

      return (Result);
    }

    /// <summary>
    /// Recherche la 1ère occurence du nom
    /// </summary>
    /// <param name="aNodes">Noeud de départ</param>
    /// <param name="aName">Nom à trouver</param>
    /// <param name="aTag">Aussi s'ilest contenu dans le Tag</param>
    /// <param name="aSearchInChild">Chercher aussi dans les Childs</param>
    /// <returns>La référence au neoud trouvé</returns>
    public static TreeNode SearchNameInNodes(TreeNode aNodes, string aName, string aTag, bool aSearchInChild)
    {
      TreeNode Result = null;

      SearchNameInNodes(aNodes, aName, aTag, ref Result, aSearchInChild);

      return (Result);
    }

    /// <summary>
    /// Recherche la 1ère occurence du nom
    /// </summary>
    /// <param name="aNodes">Noeud de départ</param>
    /// <param name="aName">Nom à trouver</param>
    /// <param name="aFindNode">Le noeud trouvé</param>
    public static void SearchNameInNodes(TreeNode aNodes, string aName, ref TreeNode aFindNode)
    {
      SearchNameInNodes(aNodes, aName, "", ref aFindNode, true);
    }

    /// <summary>
    /// Recherche la 1ère occurence du nom
    /// </summary>
    /// <param name="aNodes">Noeud de départ</param>
    /// <param name="aName">Nom à trouver</param>
    /// <param name="aTag">Aussi s'ilest contenu dans le Tag</param>
    /// <param name="aFindNode">Le noeud trouvé</param>
    public static void SearchNameInNodes(TreeNode aNodes, string aName, string aTag, ref TreeNode aFindNode, bool aSearchInChild)
    {
      foreach (TreeNode ANode in aNodes.Nodes)
      {
        // Stops as soon as a match has been found anywhere, including inside a deeper recursive
        // call.
        if (aFindNode != null)
        {
          break;
        }
        // A null Tag is compared as an empty string.
        string TmpTag = ANode.Tag != null ? ANode.Tag.ToString() : "";

        if (ANode.Name == aName)
        {
          // An empty aTag accepts a matching name whatever its tag.
          if (aTag == "" || aTag == TmpTag)
          {
            aFindNode = ANode;
          }
        }
        if (aSearchInChild)
        {
          if (ANode.Nodes != null && aFindNode == null)
          {
            SearchNameInNodes(ANode, aName, aTag, ref aFindNode, aSearchInChild);
          }
        }
      }
    }

    /// <summary>
    /// Recherche la 1ère occurence du nom dans un TreeView
    /// </summary>
    /// <param name="aTreeView">TreeView de départ</param>
    /// <param name="aName">Nom à trouver</param>
    /// <param name="aSearchInChild">Chercher aussi dans les Childs</param>
    /// <returns>La référence au neoud trouvé</returns>
    public static TreeNode FindNodeFromName(TreeView aTreeView, string aName, bool aSearchInChild)
    {
      TreeNode Result = null;
      for (int i = 0; i <= aTreeView.Nodes.Count - 1; i++)
      {
        if (aTreeView.Nodes[i].Name == aName)
        {
          Result = aTreeView.Nodes[i];
          break;
        }
        else
        {
          // Top-level nodes are compared by Name only. Their children are searched only when
          // aSearchInChild is true.
          if (aTreeView.Nodes[i].Nodes.Count > 0 && aSearchInChild)
          {
            SearchNameInNodes(aTreeView.Nodes[i], aName, "", ref Result, aSearchInChild);
            if (Result != null)
            {
              break;
            }
          }
        }
      }
      return (Result);
    }

    /// <summary>
    /// Recherche la 1ère occurence du Tag
    /// </summary>
    /// <param name="aNodes">Noeud de départ</param>
    /// <param name="aTag">TAG à trouver</param>
    /// <param name="aSearchInChild">Chercher aussi dans les Childs</param>
    /// <returns>La référence au neoud trouvé</returns>
    public static TreeNode SearchTagInNodes(TreeNode aNodes, string aTag, bool aSearchInChild)
    {
      TreeNode Result = null;

      SearchTagInNodes(aNodes, aTag, ref Result, aSearchInChild);

      return (Result);
    }

    /// <summary>
    /// Recherche la 1ère occurence du Tag
    /// </summary>
    /// <param name="aNodes">Noeud de départ</param>
    /// <param name="aTag">TAG à trouver</param>
    /// <param name="aFindNode">Le noeud trouvé</param>
    public static void SearchTagInNodes(TreeNode aNodes, string aTag, ref TreeNode aFindNode)
    {
      SearchTagInNodes(aNodes, aTag, ref aFindNode, true);
    }

    /// <summary>
    /// Recherche la 1ère occurence du Tag
    /// </summary>
    /// <param name="aNodes">Noeud de départ</param>
    /// <param name="aTag">TAG à trouver</param>
    /// <param name="aFindNode">Le noeud trouvé</param>
    public static void SearchTagInNodes(TreeNode aNodes, string aTag, ref TreeNode aFindNode, bool aSearchInChild)
    {
      foreach (TreeNode ANode in aNodes.Nodes)
      {
        if (aFindNode != null)
        {
          break;
        }
        // The tag is compared through ToString, so non-string tags match their text form.
        if (ANode.Tag != null && ANode.Tag.ToString() == aTag)
        {
          aFindNode = ANode;
        }
        if (aSearchInChild)
        {
          if (ANode.Nodes != null && aFindNode == null)
          {
            SearchTagInNodes(ANode, aTag, ref aFindNode, aSearchInChild);
          }
        }
      }
    }

    /// <summary>
    /// Recherche la 1ère occurence du Tag dans un TreeView
    /// </summary>
    /// <param name="aTreeView">TreeView de départ</param>
    /// <param name="aTag">TAG à trouver</param>
    /// <param name="aSearchInChild">Chercher aussi dans les Childs</param>
    /// <returns>La référence au neoud trouvé</returns>
    public static TreeNode FindNodeFromTag(TreeView aTreeView, string aTag, bool aSearchInChild)
    {
      TreeNode Result = null;
      for (int i = 0; i <= aTreeView.Nodes.Count - 1; i++)
      {
        // A top-level node with a null Tag never matches, but its children are still searched.
        {
          if (aTreeView.Nodes[i].Tag != null && aTreeView.Nodes[i].Tag.ToString() == aTag)
          {
            Result = aTreeView.Nodes[i];
            break;
          }
          else
          {
            if (aTreeView.Nodes[i].Nodes.Count > 0 && aSearchInChild)
            {
              SearchTagInNodes(aTreeView.Nodes[i], aTag, ref Result, aSearchInChild);
              if (Result != null)
              {
                break;
              }
            }
          }
        }
      }
      return (Result);
    }

    /// <summary>
    /// Recherche la 1ère occurence du Tag et du Name
    /// </summary>
    /// <param name="aNodes">Noeud de départ</param>
    /// <param name="aTag">TAG à trouver</param>
    /// <param name="aName">Name à trouver</param>
    /// <param name="aSearchInChild">Chercher aussi dans les Childs</param>
    /// <returns>La référence au neoud trouvé</returns>
    public static TreeNode SearchInNodes(TreeNode aNodes, string aName, string aTag, bool aSearchInChild)
    {
      TreeNode Result = null;

      SearchInNodes(aNodes, aName, aTag, ref Result, aSearchInChild);

      return (Result);
    }

    /// <summary>
    /// Recherche la 1ère occurence du Tag et du Name
    /// </summary>
    /// <param name="aNodes">Noeud de départ</param>
    /// <param name="aTag">TAG à trouver</param>
    /// <param name="aName">Name à trouver</param>
    /// <param name="aFindNode">Le noeud trouvé</param>
    public static void SearchInNodes(TreeNode aNodes, string aName, string aTag, ref TreeNode aFindNode)
    {
      SearchInNodes(aNodes, aName, aTag, ref aFindNode, true);
    }

    /// <summary>
    /// Recherche la 1ère occurence du Tag et du Name
    /// </summary>
    /// <param name="aNodes">Noeud de départ</param>
    /// <param name="aTag">TAG à trouver</param>
    /// <param name="aName">Name à trouver</param>
    /// <param name="aFindNode">Le noeud trouvé</param>
    public static void SearchInNodes(TreeNode aNodes, string aName, string aTag, ref TreeNode aFindNode, bool aSearchInChild)
    {
      foreach (TreeNode ANode in aNodes.Nodes)
      {
        if (aFindNode != null)
        {
          break;
        }
        else
        {
          // Both the tag and the name must match.
          if (ANode.Tag != null && ANode.Tag.ToString() == aTag && ANode.Name == aName)
          {
            aFindNode = ANode;
          }
          if (aSearchInChild)
          {
            if (ANode.Nodes != null && aFindNode == null)
            {
              SearchInNodes(ANode, aName, aTag, ref aFindNode, aSearchInChild);
            }
          }
        }
      }
    }

    /// <summary>
    /// Recherche la 1ère occurence du Tag dans un TreeView
    /// </summary>
    /// <param name="aTreeView">TreeView de départ</param>
    /// <param name="aTag">TAG à trouver</param>
    /// <param name="aName">NAME à trouver</param>
    /// <param name="aSearchInChild">Chercher aussi dans les Childs</param>
    /// <returns>La référence au neoud trouvé</returns>
    public static TreeNode FindNode(TreeView aTreeView, string aName, string aTag, bool aSearchInChild)
    {
      TreeNode Result = null;
      for (int i = 0; i <= aTreeView.Nodes.Count - 1; i++)
      {
        // A top-level node with a null Tag never matches, but its children are still searched.
        {
          // A top-level node must match both tag and name, as the descendants searched below
          // do.
          if (aTreeView.Nodes[i].Tag != null && aTreeView.Nodes[i].Tag.ToString() == aTag && aTreeView.Nodes[i].Name == aName)
          {
            Result = aTreeView.Nodes[i];
            break;
          }
          else
          {
            if (aTreeView.Nodes[i].Nodes.Count > 0 && aSearchInChild)
            {
              SearchInNodes(aTreeView.Nodes[i], aName, aTag, ref Result, aSearchInChild);
              if (Result != null)
              {
                break;
              }
            }
          }
        }
      }
      return (Result);
    }

    /// <summary>
    /// Teste si un noeud est présent dans un noeud
    /// </summary>
    /// <param name="aNodes">Noeud contenant le noeud à tester</param>
    /// <param name="aNodeToSearch">Noeud cherché</param>
    /// <param name="aSearchInChild">Recherche aussi dans les sous-niveaux</param>
    public static bool NodeExistInNode(TreeNode aNodes, TreeNode aNodeToSearch, bool aSearchInChild)
    {
      bool Result = false;
      foreach (TreeNode ANode in aNodes.Nodes)
      {
        if (Result)
        {
          break;
        }
        // This is reference equality, and a node with a null Tag never counts as found.
        if (ANode.Tag != null && ANode == aNodeToSearch)
        {
          Result = true;
        }
        if (aSearchInChild)
        {
          if (ANode.Nodes != null && !Result)
          {
            Result = NodeExistInNode(ANode, aNodeToSearch, aSearchInChild);
          }
        }
      }
      return (Result);
    }


    /// <summary>
    /// Cherche les neuds fils ayant un niveau supérieur à celui actuel
    /// </summary>
    /// <param name="aNodes">Les noeuds à parcourir</param>
    /// <param name="aCount">Nombre de niveaux trouvés, le 1er niveau est à zéro</param>
    /// <param name="aLevel">Level à partir du noeud fourni en paramètre</param>
    public static TreeNode GetLevelCount(TreeNode aNodes, ref int aCount, ref int aLevel)
    {
      TreeNode Result = null;

      foreach (TreeNode ANode in aNodes.Nodes)
      {
        // aLevel holds the deepest level seen so far, and aCount is raised once for each new
        // deeper level reached. Starting from a root with aLevel 0, children at level 1 and
        // grandchildren at level 2 add 2. The return value is always null.
        if (ANode.Level > aLevel)
        {
          aCount++;
          aLevel = ANode.Level;
        }
        if (ANode.Nodes != null)
        {
          GetLevelCount(ANode, ref aCount, ref aLevel);
        }
      }
      return (Result);
    }

    /// <summary>
    /// Supprime tous les noeuds child de celui en paramètre
    /// </summary>
    public static void DeleteAllChildNodes(TreeNode aNode)
    {
      // Iterates backwards so that removing a node does not shift the indexes still to be visited.
      for (int i = aNode.Nodes.Count - 1; i >= 0; i--)
      {
        TreeNode ANode = aNode.Nodes[i];
        if (ANode.Nodes != null)
        {
          ANode.Remove();
        }
      }
    }

    /// <summary>
    /// Retourne le Node racine d'un Node, ou le Node racine dui premier Node
    /// </summary>
    /// <param name="ANode">Node de départ ou le premier node</param>
    public static TreeNode GetRoot(TreeNode ANode)
    {
      TreeNode Result = ANode;
      // Level 0 is a top-level node, so a top-level ANode is returned unchanged.
      while (Result.Level > 0)
      {
        Result = Result.Parent;
      }
      return (Result);
    }

    /// <summary>
    /// Permet d'ajouter un Node à un TreeView ou à un Node, avec en paramètre un IconGraphic
    /// </summary>
    /// <param name="ANodes">Node ou TreeView</param>
    /// <param name="AKey">Clé d'identification du Node</param>
    /// <param name="AText">Texte du nouveau Node</param>
    /// <param name="ATag">Tag</param>
    /// <param name="AImageList">ImageList</param>
    /// <param name="AIcon">Icone permettant de créer un Graphic</param>
    /// <returns>Node ajouté</returns>
    public static TreeNode AddNode(TreeNodeCollection ANodes, string AKey, string AText, string ATag, ImageList AImageList, Image AIcon)
    {
      // Adds a new image on every call, even for the same icon, so the list grows by one per node.
      // The new node uses that last index for both normal and selected states.
      AImageList.Images.Add(AIcon);
      TreeNode TVNode = ANodes.Add(AKey, AText, AImageList.Images.Count - 1, AImageList.Images.Count - 1);
      TVNode.Tag = ATag;
      return (TVNode);
    }
  }
}
