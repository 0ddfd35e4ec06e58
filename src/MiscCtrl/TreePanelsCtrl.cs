using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Pages choisies dans une liste à gauche (WebFlatStringList ou TreeView, selon
    /// SelectControleType) : les pages (Pages) y sont rangées par niveau ; choisir une page
    /// l'affiche à droite et cache les autres.
    /// </summary>
    [Designer(typeof(PageContainerCollectionControlDesigner))]
    public partial class TreePanelsCtrl : UserControl
    {
        public enum ControleType { WebFlatStringList, TreeView }

        private PageContainerCollection _Pages;
        private ControleType _SelectControleType = ControleType.WebFlatStringList;
        private int _SelectedPageIndex = -1;
        private bool _Active = true;
        private bool _TreeExpanded = true;
        private bool _TreeRightShadowVisible = true;
        private int _TreeWidth = 200;
        private bool Filling;

        public TreePanelsCtrl()
        {
            _Pages = new PageContainerCollection(this);
            InitializeComponent();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PageContainerCollection Pages { get { return _Pages; } }

        [Description("Type de la liste de sélection")]
        public ControleType SelectControleType
        {
            get { return _SelectControleType; }
            set
            {
                _SelectControleType = value;
                List_Pages.Visible = value == ControleType.WebFlatStringList;
                Tree_Pages.Visible = value == ControleType.TreeView;
                CreateTree();
            }
        }

        [Description("La liste de sélection est active")]
        public bool Active
        {
            get { return _Active; }
            set
            {
                _Active = value;
                List_Pages.Enabled = value;
                Tree_Pages.Enabled = value;
            }
        }

        [Description("Texte affiché pour une page qui n'est qu'une branche")]
        public string MustExpandText
        {
            get { return Lab_MustExpand.Text; }
            set { Lab_MustExpand.Text = value; }
        }

        [Description("Largeur de la liste")]
        public int TreeWidth
        {
            get { return _TreeWidth; }
            set { _TreeWidth = value; Pan_Tree.Width = value; PerformLayout(); }
        }

        [Description("Liste affichée")]
        public bool TreeExpanded
        {
            get { return _TreeExpanded; }
            set { _TreeExpanded = value; Pan_Tree.Visible = value; Pan_TreeShadow.Visible = value && _TreeRightShadowVisible; PerformLayout(); }
        }

        [Description("Couleur de fond de la liste")]
        public Color TreeBackColor
        {
            get { return Pan_Tree.BackColor; }
            set
            {
                Pan_Tree.BackColor = value;
                List_Pages.BackColor = value;
                List_Pages.ItemDefaultStyle.BackColor = value;
                Tree_Pages.BackColor = value;
            }
        }

        [Description("Ombre à droite de la liste")]
        public bool TreeRightShadowVisible
        {
            get { return _TreeRightShadowVisible; }
            set { _TreeRightShadowVisible = value; Pan_TreeShadow.Visible = value && _TreeExpanded; PerformLayout(); }
        }

        /// <summary>Index dans Pages de la page affichée, -1 sans page.</summary>
        public int SelectedPageIndex
        {
            get { return _SelectedPageIndex; }
            set { ShowPage(value); }
        }

        /// <summary>Nom de la page affichée ; l'affecter affiche la page de ce nom.</summary>
        public string SelectPage
        {
            get { return _SelectedPageIndex >= 0 && _SelectedPageIndex < _Pages.Count ? _Pages[_SelectedPageIndex].Name : ""; }
            set { SelectName(value); }
        }

        /// <summary>Affiche la page de nom aName (rien si aucune page ne porte ce nom).</summary>
        public void SelectName(string aName)
        {
            for (int i = 0; i < _Pages.Count; i++)
                if (_Pages[i].Name == aName)
                {
                    ShowPage(i);
                    return;
                }
        }

        /// <summary>Reconstruit la liste de sélection à partir des pages actives.</summary>
        public void CreateTree()
        {
            if (List_Pages == null)
                return;
            Filling = true;
            List_Pages.Clear();
            Tree_Pages.Nodes.Clear();
            TreeNode[] lParents = new TreeNode[64];
            for (int i = 0; i < _Pages.Count; i++)
            {
                PageContainer lPage = _Pages[i];
                if (!lPage.Active)
                    continue;
                int lLevel = Math.Max(0, Math.Min(63, lPage.Level));
                List_Pages.Add(i, lLevel, lPage.Name, lPage.Text);
                TreeNode lNode = new TreeNode(lPage.Text);
                lNode.Tag = i;
                lNode.Name = lPage.Name;
                TreeNode lParent = null;
                for (int l = lLevel - 1; l >= 0 && lParent == null; l--)
                    lParent = lParents[l];
                if (lParent != null)
                    lParent.Nodes.Add(lNode);
                else
                    Tree_Pages.Nodes.Add(lNode);
                lParents[lLevel] = lNode;
                for (int l = lLevel + 1; l < lParents.Length; l++)
                    lParents[l] = null;
            }
            Tree_Pages.ExpandAll();
            SelectInTree();
            Filling = false;
            List_Pages.Invalidate();
        }

        /// <summary>Clic du concepteur (coordonnées écran) transmis à la liste.</summary>
        public void OnCommandCtrlMouseDown(MouseButtons aButton, int x, int y)
        {
            if (_SelectControleType == ControleType.WebFlatStringList)
            {
                Point lPoint = List_Pages.PointToClient(new Point(x, y));
                if (List_Pages.ClientRectangle.Contains(lPoint))
                    List_Pages.SelectFromPosition(aButton, lPoint);
            }
            else
            {
                Point lPoint = Tree_Pages.PointToClient(new Point(x, y));
                TreeNode lNode = Tree_Pages.GetNodeAt(lPoint);
                if (lNode != null)
                    Tree_Pages.SelectedNode = lNode;
            }
        }

        private void ShowPage(int aIndex)
        {
            if (aIndex < -1 || aIndex >= _Pages.Count)
                return;
            _SelectedPageIndex = aIndex;
            PageContainer lPage = aIndex != -1 ? _Pages[aIndex] : null;
            bool lMustExpand = lPage != null && lPage.MustExpand;
            for (int i = 0; i < _Pages.Count; i++)
                _Pages[i].Visible = i == aIndex && !lMustExpand;
            Lab_MustExpand.Visible = lMustExpand;
            if (lPage != null && !lMustExpand)
                lPage.BringToFront();
            else if (lMustExpand)
                Lab_MustExpand.BringToFront();
            SelectInTree();
            PerformLayout();
        }

        private void SelectInTree()
        {
            bool lFilling = Filling;
            Filling = true;
            int lListIndex = List_Pages.GetIndexFromId(_SelectedPageIndex);
            if (List_Pages.SelectedIndex != lListIndex)
                List_Pages.SelectedIndex = lListIndex;
            TreeNode[] lNodes = _SelectedPageIndex >= 0 && _SelectedPageIndex < _Pages.Count ? Tree_Pages.Nodes.Find(_Pages[_SelectedPageIndex].Name, true) : new TreeNode[0];
            Tree_Pages.SelectedNode = lNodes.Length > 0 ? lNodes[0] : null;
            Filling = lFilling;
        }

        private void List_Pages_SelectionChanged(object sender, EventArgs e)
        {
            if (!Filling && List_Pages.SelectedIndex != -1)
                ShowPage(List_Pages.SelectedId);
        }

        private void Tree_Pages_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (!Filling && e.Node != null)
                ShowPage((int)e.Node.Tag);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            PageContainer lPage = e.Control as PageContainer;
            if (lPage != null)
                lPage.Visible = ((System.Collections.IList)_Pages).IndexOf(lPage) == _SelectedPageIndex && _SelectedPageIndex != -1 && !lPage.MustExpand;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // Les pages occupent la place à droite de la liste et de son ombre.
            int lLeft = (_TreeExpanded ? Pan_Tree.Width : 0) + (_TreeExpanded && _TreeRightShadowVisible ? Pan_TreeShadow.Width : 0);
            Rectangle lRect = new Rectangle(lLeft, 0, Math.Max(0, ClientSize.Width - lLeft), ClientSize.Height);
            foreach (Control lCtrl in Controls)
                if (lCtrl is PageContainer)
                    lCtrl.Bounds = lRect;
            if (Lab_MustExpand != null)
                Lab_MustExpand.Bounds = lRect;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            CreateTree();
            ShowPage(_SelectedPageIndex);
        }

        private void Pan_TreeShadow_Paint(object sender, PaintEventArgs e)
        {
            Rectangle lRect = Pan_TreeShadow.ClientRectangle;
            if (lRect.Width <= 0 || lRect.Height <= 0)
                return;
            using (LinearGradientBrush lBrush = new LinearGradientBrush(lRect, Color.FromArgb(40, Color.Black), Color.FromArgb(0, Color.Black), 0f))
                e.Graphics.FillRectangle(lBrush, lRect);
        }
    }
}
