using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Choix d'une catégorie (table TREE_CATEGORY) : titre, chemin affiché et bouton de choix qui
    /// ouvre l'arbre des catégories. Id vaut -1 sans catégorie.
    /// </summary>
    public partial class SelectCategoryCtrl : UserControl
    {
        public delegate void SelectionChangedHandler(object sender, EventArgs e);
        public event SelectionChangedHandler SelectionChanged;

        private int _Id = -1;
        private bool _TitleVisible = true;
        private string _FullPath = "";

        public SelectCategoryCtrl()
        {
            InitializeComponent();
        }

        [Description("Titre")]
        public string Title
        {
            get { return Lab_Title.Text; }
            set { Lab_Title.Text = value; }
        }

        [Description("Visibilité du titre")]
        public bool TitleVisible
        {
            get { return _TitleVisible; }
            set { _TitleVisible = value; Lab_Title.Visible = value; }
        }

        /// <summary>-1 : aucune catégorie. Le chemin suit l'id quand la base est ouverte.</summary>
        public int Id
        {
            get { return _Id; }
            set
            {
                _Id = value;
                if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
                {
                    _FullPath = value == -1 ? "" : CommonLib.Tree.GetPathFromId(AppLib.AppData.Id_File, "TREE_CATEGORY", value);
                    Ed_Text.Text = _FullPath;
                }
                Btn_Delete.Enabled = value != -1;
            }
        }

        /// <summary>Chemin de la catégorie ; l'id suit le chemin quand la base est ouverte.</summary>
        public string FullPath
        {
            get { return _FullPath; }
            set
            {
                _FullPath = value;
                Ed_Text.Text = value;
                if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
                    _Id = value == "" ? -1 : CommonLib.Tree.GetIdFromPath(AppLib.AppData.Id_File, "TREE_CATEGORY", value);
                Btn_Delete.Enabled = _Id != -1 || value != "";
            }
        }

        private void Btn_Select_Click(object sender, EventArgs e)
        {
            string lPath = FullPath;
            if (CommonForm.CategoryTreeMethode.ShowDialog(true, true, ref lPath))
            {
                FullPath = lPath;
                OnSelectionChanged(e);
            }
        }

        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            _Id = -1;
            FullPath = "";
            OnSelectionChanged(e);
        }

        protected virtual void OnSelectionChanged(EventArgs e)
        {
            if (SelectionChanged != null)
                SelectionChanged(this, e);
        }
    }
}
