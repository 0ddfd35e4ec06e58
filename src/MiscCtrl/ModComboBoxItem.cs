using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>Classe de base pour les éléments de ModComboBox
    /// <br />Pour ajouter un élément simple dans le ModComboBox : maModCB.Items.Add( "Mon texte" ) ;
    /// <br />Pour ajouter un élément image/texte dans le ModComboBox : maModCB.Items.Add( New ModComboBoxItem( "Mon texte" , 0 ) ) ;</summary>
    public class ModComboBoxItem
    {
        private string _text;
        private int _imageIndex;

        /// <summary>Le texte de l'élément</summary>
        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;
            }
        }

        /// <summary>L'index de l'image associé à l'élément
        /// <br />Si vous l'associez pas à un element, 0 par défaut
        /// <br />Si vous n'avez pas d'image, réglez cette propriété à -1</summary>
        public int ImageIndex
        {
            get
            {
                return _imageIndex;
            }
            set
            {
                _imageIndex = value;
            }
        }

        public ModComboBoxItem() : this("")
        {
        }

        /// <summary>
        /// Text-only items get -1, which ModComboBox reads as no image, so no picture is drawn and
        /// the text starts at the left edge of the row.
        /// </summary>
        public ModComboBoxItem(string text) : this(text, -1)
        {
        }

        public ModComboBoxItem(string text, int imageIndex)
        {
            _text = text;
            // Any value other than -1 makes ModComboBox fetch this index from its ImageList, so it
            // must exist there.
            _imageIndex = imageIndex;
        }

        /// <summary>Retourne le texte de cet élément</summary>
        public override string ToString()
        {
            // ComboBox shows and matches items by this string; it returns null if the text is
            // null.
            return _text;
        }
    }
}
