using System;
using System.Linq;
using System.Drawing;

using static DataBaseLib.DB;
using MiscCtrl;
using GfxLib;
using static DataBaseLib.DB.Connection;
using static DataBaseLib.DB.Tools;
using static DataBaseLib.DB.Direct;
using static DataBaseLib.DB.Command;

using CommonLib;

namespace DataBaseLib
{
    public class DBTree
    {
        public static int GetIdFromPath(string _TableName, string _Path, int _FileId)
        {
            int id = -1;

            // The path is matched exactly against the stored NodeFullPath, so the separator and
            // letter case must match those used when the node was stored.
            object row = DB.Command.ExeScalar("SELECT [" + _TableName + "].[Id] FROM [" + _TableName + "] WHERE [" + _TableName + "].[NodeFullPath]='" + Strings.DoubleQuote(_Path ?? string.Empty) + "' AND [" + _TableName + "].[Id_File]=" + _FileId.ToString());
            if (row != null && (row != System.DBNull.Value))
            {
                id = Convert.ToInt32(row);
            }

            return id;
        }

        // Retourne le chemin complet d'un sommet en fonction de soin Id
        public static string GetPathFromId(string _TableName, int _Id, int _FileId)
        {
            string returnDbPath = "";

            if (_Id != -1)
            {
                // Acces a la table de l'arbre
                QueryDataSet qyTree = new QueryDataSet();
                // Rows in NodePos order form a pre-order list of the tree, and each ancestor sits
                // above its child with a lower NodeLevel.
                qyTree.Sql.Lines.Add("SELECT Id, NodeTitle, NodeLevel, NodePos FROM " + _TableName + " WHERE [Id_File]=" + _FileId.ToString() + " ORDER BY [NodePos]");
                qyTree.Open();
                qyTree.Locate(_Id);
                returnDbPath = qyTree.GetField("NodeTitle").ToString();
                int dbl = Convert.ToInt32(qyTree.GetField("NodeLevel"));
                if (dbl > 0)
                {
                    // Walks upward and prepends the nearest row with a lower level each time; e.g.
                    // room (level 3) then floor (2), building (1), site (0) gives
                    // "site\building\floor\room".
                    while (Convert.ToInt32(qyTree.GetField("NodeLevel")) != 0)
                    {
                        qyTree.Prior();
                        if (Convert.ToInt32(qyTree.GetField("NodeLevel")) < dbl)
                        {
                            returnDbPath = qyTree.GetField("NodeTitle").ToString() + "\\" + returnDbPath;
                            dbl = Convert.ToInt32(qyTree.GetField("NodeLevel"));
                        }
                    }
                }
                qyTree.Close();
                qyTree.Dispose();
            }

            return returnDbPath;
        }

        // Ajout d'un sommen X à un chemin _Path
        public static void AddNodeInTable(string _TableName, string _Path, int _FileId)
        {
            // Sépare les éléments du chemin d'accès X1\X2\...\Xn
            string[] _PathSplit = _Path.Split(new char[] { '\\' });

            QueryDataSet qyTree = new QueryDataSet();
            qyTree.Sql.Lines.Add(@"SELECT Id, Id_File, Add_Date, Mod_Date, NodeTitle, NodeLevel, NodeIndex, NodePos, NodeImageIndex, NodeFullPath");
            qyTree.Sql.Lines.Add(@"FROM " + _TableName);
            qyTree.Sql.Lines.Add(@"WHERE Id_File=" + _FileId.ToString());
            qyTree.Sql.Lines.Add(@"ORDER BY NodePos");
            qyTree.Open();
            qyTree.First();

            // Recherche d'un noeud qui correspondrait dans l'arbre
            if (!qyTree.IsEmpty() && (_PathSplit.Length) > 1)
            {
                int level = 0;
                // Moves the cursor forward to each ancestor in turn, X1 at level 0, then X2 at
                // level 1, and so on, without going back, so each ancestor is searched after the
                // one before.
                while (level < (_PathSplit.Length - 1))
                {
                    // Recherche d'un noeud de niveau level qui serait X1 ou XN
                    while ((!qyTree.Eof) && ((qyTree.GetField("NodeTitle").ToString() != _PathSplit[level]) || (Convert.ToInt32(qyTree.GetField("NodeLevel")) != level)))
                    {
                        // Recherche de l'élément suivant
                        qyTree.Next();
                    }
                    level++;
                }
            }

            // Recherche de la fin de la hiérarchie s'il n'y a pas lieux d'insérer l'élément
            if (!qyTree.IsEmpty() && (!qyTree.Eof))
            {
                // S'il il y a pas de meme parent on déplace le buffeur sur l'élément suivant avant la derniere recherche
                if ((_PathSplit.Length) > 1)
                    qyTree.Next();
                while ((!qyTree.Eof) && ((Convert.ToInt32(qyTree.GetField("NodeLevel")) >= (_PathSplit.Length - 1)) && ((qyTree.GetField("NodeTitle").ToString() != _PathSplit[_PathSplit.Length - 1]) || Convert.ToInt32(qyTree.GetField("NodeLevel")) != (_PathSplit.Length - 1))))
                {
                    // Recherche de l'élément suivant
                    qyTree.Next();
                }
            }

            // Vérification de l'existence du dernier élément
            bool _exist = false;
            if (!qyTree.IsEmpty())
            {
                _exist = (qyTree.GetField("NodeTitle").ToString() == _PathSplit[_PathSplit.Length - 1]) && (Convert.ToInt32(qyTree.GetField("NodeLevel")) == (_PathSplit.Length - 1));
            }

            if (!_exist)
            {
                int pos = 0;

                // Calcul de la position dans l'arborescence pour les bases où le champ NodePos existe
                if (!qyTree.IsEmpty())
                {
                    // A new node takes the NodePos of the row where the search stopped; at Eof
                    // that is the last row, so pos + 1 appends it after the tree.
                    pos = Convert.ToInt32(qyTree.GetField("NodePos"));
                    if ((!qyTree.IsEmpty()) && (!qyTree.Eof))
                    {
                        // Déplace l'arbre vers le bas pour faire un trou
                        qyTree.Last();
                        // Walking from the last row backward, every NodePos at or above pos moves
                        // up by one to free the slot; e.g. inserting at 4 in 0..6 shifts 6→7, 5→6,
                        // 4→5.
                        while ((Convert.ToInt32(qyTree.GetField("NodePos"))) >= pos)
                        {
                            qyTree.SetField("NodePos", Convert.ToInt32(qyTree.GetField("NodePos")) + 1);
                            qyTree.Post();
                            qyTree.Prior();
                        }
                    }
                    else // Ajout à la fin donc pas de changement de position
                    {
                        pos++;
                    }
                }
                // Ajout une bouchon dans la base de données
                int id = DB.Tools.AddNewEmptyRecord(_TableName);
                QueryDataSet qyTreeId = new QueryDataSet();
                qyTreeId.Sql.Lines.Add(@"SELECT * FROM " + _TableName + " WHERE Id=" + id.ToString());
                qyTreeId.Open();
                qyTreeId.SetField("Id_File",_FileId);
                qyTreeId.SetField("Add_Date",DateTime.Now);
                qyTreeId.SetField("Mod_Date", DateTime.Now);
                qyTreeId.SetField("NodeTitle", _PathSplit[_PathSplit.Length - 1]);
                qyTreeId.SetField("NodeLevel", _PathSplit.Length - 1);
                qyTreeId.SetField("NodePos", pos);
                qyTreeId.SetField("NodeImageIndex", -1);
                qyTreeId.SetField("NodeIndex", -1);

                // The node is posted before NodeFullPath is computed, because GetPathFromId
                // re-reads the table and must find this row in place.
                qyTreeId.Post();
                qyTreeId.SetField("NodeFullPath", GetPathFromId(_TableName, id, _FileId));
                qyTreeId.Post();
                qyTreeId.Dispose();
            }
            qyTree.Dispose();
        }
        // Ajout d'un chemin CHAMP\ECHANTILLONS\...\XN dans la table des arbres
        public static void AddPathInTable(string _TableName, string _Path, int _FileId)
        {
            // Sépare les éléments du chemin d'accès X1\X2\...\Xn
            string[] _PathSplit = _Path.Split(new char[] { '\\' });
            if (_PathSplit.Length > 0)
            {
                // Each prefix is added in turn, e.g. "A\B\C" adds "A", "A\B", then "A\B\C", so
                // each parent exists before its child.
                string _PathSplitPath = string.Empty;
                // Recherche d'un noeud qui correspondrait dans l'arbre
                foreach (string _str in _PathSplit)
                {
                    if (_PathSplitPath != string.Empty)
                    {
                        _PathSplitPath += "\\";
                    }
                    _PathSplitPath += _str;
                    AddNodeInTable(_TableName, _PathSplitPath, _FileId);
                }
            }
        }

        // Ajout d'un sommen X à un chemin _Path
        public static void AddNodeInTreeTable(string _TableName, string _Path, int _FileId)
        {
            // Sépare les éléments du chemin d'accès X1\X2\...\Xn
            string[] _PathSplit = _Path.Split(new char[] { '\\' });

            QueryDataSet qyTree = new QueryDataSet();
            qyTree.Sql.Lines.Add(@"SELECT Id, Id_File, NodeTitle, NodeLevel, NodePos, NodeImg");
            qyTree.Sql.Lines.Add(@"FROM " + _TableName);
            qyTree.Sql.Lines.Add(@"WHERE Id_File=" + _FileId.ToString());
            qyTree.Sql.Lines.Add(@"ORDER BY NodePos");
            qyTree.Open();
            qyTree.First();

            // Recherche d'un noeud qui correspondrait dans l'arbre
            if (!qyTree.IsEmpty() && (_PathSplit.Length) > 1)
            {
                int level = 0;
                while (level < (_PathSplit.Length - 1))
                {
                    // Recherche d'un noeud de niveau level qui serait X1 ou XN
                    while ((!qyTree.Eof) && ((qyTree.GetField("NodeTitle").ToString() != _PathSplit[level]) || (Convert.ToInt32(qyTree.GetField("NodeLevel")) != level)))
                    {
                        // Recherche de l'élément suivant
                        qyTree.Next();
                    }
                    level++;
                }
            }

            // Recherche de la fin de la hiérarchie s'il n'y a pas lieux d'insérer l'élément
            if (!qyTree.IsEmpty() && (!qyTree.Eof))
            {
                // S'il il y a pas de meme parent on déplace le buffeur sur l'élément suivant avant la derniere recherche
                if ((_PathSplit.Length) > 1)
                    qyTree.Next();
                while ((!qyTree.Eof) && ((Convert.ToInt32(qyTree.GetField("NodeLevel")) >= (_PathSplit.Length - 1)) && ((qyTree.GetField("NodeTitle").ToString() != _PathSplit[_PathSplit.Length - 1]) || Convert.ToInt32(qyTree.GetField("NodeLevel")) != (_PathSplit.Length - 1))))
                {
                    // Recherche de l'élément suivant
                    qyTree.Next();
                }
            }

            // Vérification de l'existence du dernier élément
            bool _exist = false;
            if (!qyTree.IsEmpty())
            {
                _exist = (qyTree.GetField("NodeTitle").ToString() == _PathSplit[_PathSplit.Length - 1]) && (Convert.ToInt32(qyTree.GetField("NodeLevel")) == (_PathSplit.Length - 1));
            }

            if (!_exist)
            {
                int pos = 0;

                // Calcul de la position dans l'arborescence pour les bases où le champ NodePos existe
                if (!qyTree.IsEmpty())
                {
                    pos = Convert.ToInt32(qyTree.GetField("NodePos"));
                    if ((!qyTree.IsEmpty()) && (!qyTree.Eof))
                    {
                        // Déplace l'arbre vers le bas pour faire un trou
                        qyTree.Last();
                        while ((Convert.ToInt32(qyTree.GetField("NodePos"))) >= pos)
                        {
                            qyTree.SetField("NodePos", Convert.ToInt32(qyTree.GetField("NodePos")) + 1);
                            qyTree.Post();
                            qyTree.Prior();
                        }
                    }
                    else // Ajout à la fin donc pas de changement de position
                    {
                        pos++;
                    }
                }

                // Ajout d'un nouvel élément du chemin
                qyTree.Insert();
                qyTree.SetField("Id_File", _FileId);
                qyTree.SetField("NodeTitle", _PathSplit[_PathSplit.Length - 1]);
                qyTree.SetField("NodeLevel", _PathSplit.Length - 1);
                qyTree.SetField("NodePos", pos);

                // Brackets are stripped so "[TREE_LOCATION]" and "TREE_LOCATION" both choose the
                // icons.
                switch (_TableName.Replace("[", "").Replace("]", ""))
                {
                    case "TREE_LOCATION":
                        {
                            Image img = new Bitmap(Resources.GetImageResource("Resources.Images.LocationTree.site.ico"));
                            // Depth chooses the icon: 0 site, 1 building, 2 floor, 3 room; deeper
                            // levels keep the site icon.
                            switch (_PathSplit.Length - 1)
                            {
                                case 1: img = Resources.GetImageResource("Resources.Images.LocationTree.building.ico"); break;
                                case 2: img = Resources.GetImageResource("Resources.Images.LocationTree.stage.ico"); break;
                                case 3: img = Resources.GetImageResource("Resources.Images.LocationTree.room.ico"); break;
                            }
                            qyTree.SetField("NodeImg", DBImage.GetMiniImg(GfxLib.Tree.FormatIcon(img)));
                            img.Dispose();
                            break;
                        }
                }
                qyTree.Post();
            }
            qyTree.Dispose();
        }
        // Ajout d'un chemin CHAMP\ECHANTILLONS\...\XN dans la table des arbres
        public static void AddPathInTreeTable(string _TableName, string _Path, int _FileId)
        {
            // Sépare les éléments du chemin d'accès X1\X2\...\Xn
            string[] _PathSplit = _Path.Split(new char[] { '\\' });
            if (_PathSplit.Length > 0)
            {
                string _PathSplitPath = string.Empty;
                // Recherche d'un noeud qui correspondrait dans l'arbre
                foreach (string _str in _PathSplit)
                {
                    if (_PathSplitPath != string.Empty)
                    {
                        _PathSplitPath += "\\";
                    }
                    _PathSplitPath += _str;
                    AddNodeInTreeTable(_TableName, _PathSplitPath, _FileId);
                }
            }
        }
    }
}
