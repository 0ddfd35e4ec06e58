// Remplaçant de la bibliothèque FontAwesome.Sharp : un PictureBox dont l'image est le glyphe
// IconChar dessiné en IconColor sur IconSize pixels.
using System.Drawing;
using System.Windows.Forms;

namespace FontAwesome.Sharp
{
    public class IconPictureBox : PictureBox
    {
        private IconChar _IconChar = IconChar.None;
        private Color _IconColor = Color.Black;
        private int _IconSize = 32;

        public IconChar IconChar
        {
            get { return _IconChar; }
            set { _IconChar = value; UpdateImage(); }
        }

        public Color IconColor
        {
            get { return _IconColor; }
            set { _IconColor = value; UpdateImage(); }
        }

        public int IconSize
        {
            get { return _IconSize; }
            set { _IconSize = value; UpdateImage(); }
        }

        private void UpdateImage()
        {
            Image lOld = Image;
            Image = _IconChar == IconChar.None ? null : _IconChar.ToBitmap(_IconColor, _IconSize);
            lOld?.Dispose();
        }
    }
}
