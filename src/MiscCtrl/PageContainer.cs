using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Page d'un TreePanelsCtrl : Text est le libellé de la page dans la liste, Level son
    /// retrait. Une page MustExpand n'est qu'une branche : la choisir affiche MustExpandText. Une
    /// page inactive (Active faux) n'est pas listée.
    /// </summary>
    [ToolboxItem(false)]
    public class PageContainer : Panel
    {
        private int _Level;
        private bool _MustExpand;
        private bool _Active = true;
        private TreePanelsCtrl _Control;

        public PageContainer()
        {
        }

        public PageContainer(IContainer container) : this()
        {
            container.Add(this);
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                RefreshTree();
            }
        }

        [Description("Niveau (retrait) de la page dans la liste")]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; RefreshTree(); }
        }

        [Description("La page n'est qu'une branche à déplier")]
        public bool MustExpand
        {
            get { return _MustExpand; }
            set { _MustExpand = value; RefreshTree(); }
        }

        [Description("La page est listée")]
        public bool Active
        {
            get { return _Active; }
            set { _Active = value; RefreshTree(); }
        }

        /// <summary>Contrôle propriétaire (posé par PageContainerCollection.Add).</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TreePanelsCtrl Control
        {
            get { return _Control; }
            set { _Control = value; RefreshTree(); }
        }

        private void RefreshTree()
        {
            if (_Control != null)
                _Control.CreateTree();
        }
    }
}
