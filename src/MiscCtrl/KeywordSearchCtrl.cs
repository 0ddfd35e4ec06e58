using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Recherche par mots-clés : le texte saisi (Text) lève Search après une courte pause ou à la
    /// touche Entrée. Le bouton de réglage ouvre le choix des champs de recherche, enregistrés sous
    /// KeywordTagName (modèle XmlDataBaseFieldsModel ou fichier XmlDataBaseFieldsModelFilename).
    /// </summary>
    public partial class KeywordSearchCtrl : UserControl
    {
        public delegate void SearchEventHandler(object sender, EventArgs e);
        public event SearchEventHandler Search;

        private string _KeywordTagName = "";
        private string _DefaultFields = "";
        private string _XmlDataBaseFieldsModel = "";
        private string _XmlDataBaseFieldsModelFilename = "";

        public KeywordSearchCtrl()
        {
            InitializeComponent();
        }

        [Description("Mots-clés recherchés")]
        [Browsable(true)]
        public override string Text
        {
            get { return Ed_Keyword.Text; }
            set { Ed_Keyword.Text = value; }
        }

        [Description("Nom sous lequel les champs de recherche sont enregistrés")]
        public string KeywordTagName
        {
            get { return _KeywordTagName; }
            set { _KeywordTagName = value; }
        }

        [Description("Champs de recherche par défaut (XML)")]
        public string DefaultFields
        {
            get { return _DefaultFields; }
            set { _DefaultFields = value; }
        }

        [Description("Modèle XML des champs de la base")]
        public string XmlDataBaseFieldsModel
        {
            get { return _XmlDataBaseFieldsModel; }
            set { _XmlDataBaseFieldsModel = value; }
        }

        [Description("Fichier du modèle XML des champs de la base")]
        public string XmlDataBaseFieldsModelFilename
        {
            get { return _XmlDataBaseFieldsModelFilename; }
            set { _XmlDataBaseFieldsModelFilename = value; }
        }

        /// <summary>
        /// Modèle des champs : la chaîne donnée, sinon le contenu du fichier ; un nom sans dossier
        /// (BankOperation.Data.XmlDataBaseFieldsModelFileName) est lu dans les modèles du programme.
        /// </summary>
        private string GetXmlDataBaseFieldsModel()
        {
            string lFile = Path.GetDirectoryName(_XmlDataBaseFieldsModelFilename) == "" ? AppLib.Path.DataModel() + _XmlDataBaseFieldsModelFilename : _XmlDataBaseFieldsModelFilename;
            if (_XmlDataBaseFieldsModel != "" || _XmlDataBaseFieldsModelFilename == "" || !File.Exists(lFile))
                return _XmlDataBaseFieldsModel;
            return File.ReadAllText(lFile);
        }

        private void Ed_Keyword_TextChanged(object sender, EventArgs e)
        {
            Btn_Clear.Visible = Ed_Keyword.Text != "";
            // La recherche part quand la saisie s'arrête.
            Timer_Search.Stop();
            Timer_Search.Start();
        }

        private void Ed_Keyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                Timer_Search.Stop();
                OnSearch(e);
            }
        }

        private void Timer_Search_Tick(object sender, EventArgs e)
        {
            Timer_Search.Stop();
            OnSearch(e);
        }

        private void Btn_Clear_Click(object sender, EventArgs e)
        {
            Ed_Keyword.Text = "";
            Timer_Search.Stop();
            OnSearch(e);
        }

        private void Btn_Setting_Click(object sender, EventArgs e)
        {
            if (CommonForm.Dialog.KeywordSearchSetting.Show(GetXmlDataBaseFieldsModel(), _KeywordTagName, _DefaultFields) && Ed_Keyword.Text != "")
                OnSearch(e);
        }

        protected virtual void OnSearch(EventArgs e)
        {
            if (Search != null)
                Search(this, e);
        }
    }
}
