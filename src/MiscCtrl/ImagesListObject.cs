/*
 * Pairs a bitmap with the name ImagesList looks it up by.
 */
using System.Drawing;

namespace MiscCtrl
{
    public class ImagesListObject
    {
        public Bitmap Image { get; set; }

        public string Name { get; set; }
    }
}
