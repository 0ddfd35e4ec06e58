using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Documents d'une fiche en onglets : images (Ged_Images_) et PDF (Ged_Pdf), tous deux filtrés
    /// par Id_File, Id_Ref et DataTag (le Tag des tables DOCUMENTIMG et DOCUMENTPDF).
    /// </summary>
    public partial class GedTabsCtrl : UserControl
    {
        public enum Alignment { Top, Bottom, Left, Right }

        private int _Id_File = -1;
        private int _Id_Ref = -1;
        private int _DataTag = -1;
        private bool _ReadOnly;
        private bool _TreeVisible;
        private Alignment _TabsAlignment = Alignment.Top;

        public GedTabsCtrl()
        {
            InitializeComponent();
        }

        public int Id_File
        {
            get { return _Id_File; }
            set { _Id_File = value; Ged_ImagesCtrl.Id_File = value; Ged_PdfCtrl.Id_File = value; }
        }

        public int Id_Ref
        {
            get { return _Id_Ref; }
            set { _Id_Ref = value; Ged_ImagesCtrl.Id_Ref = value; Ged_PdfCtrl.Id_Ref = value; }
        }

        [Description("Tag des documents (catégorie de la fiche)")]
        public int DataTag
        {
            get { return _DataTag; }
            set { _DataTag = value; Ged_ImagesCtrl.Tag = value; Ged_PdfCtrl.Tag = value; }
        }

        public Size ImageThumbsSize
        {
            get { return Ged_ImagesCtrl.ThumbsSize; }
            set { Ged_ImagesCtrl.ThumbsSize = value; }
        }

        public Size PdfThumbsSize
        {
            get { return Ged_PdfCtrl.ThumbsSize; }
            set { Ged_PdfCtrl.ThumbsSize = value; }
        }

        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set { _ReadOnly = value; Ged_ImagesCtrl.ReadOnly = value; Ged_PdfCtrl.ReadOnly = value; }
        }

        /// <summary>Gardé pour le concepteur : ce contrôle n'affiche pas d'arbre.</summary>
        public bool TreeVisible
        {
            get { return _TreeVisible; }
            set { _TreeVisible = value; }
        }

        public Alignment TabsAlignment
        {
            get { return _TabsAlignment; }
            set
            {
                _TabsAlignment = value;
                switch (value)
                {
                    case Alignment.Bottom: Tabs.Alignment = TabAlignment.Bottom; break;
                    case Alignment.Left: Tabs.Alignment = TabAlignment.Left; break;
                    case Alignment.Right: Tabs.Alignment = TabAlignment.Right; break;
                    default: Tabs.Alignment = TabAlignment.Top; break;
                }
            }
        }

        /// <summary>Relit les images et les PDF de la fiche.</summary>
        public void RefreshData()
        {
            Ged_ImagesCtrl.RefreshData(-1);
            Ged_PdfCtrl.RefreshData(-1);
        }
    }
}
