/*
 * Holds a designer-editable list of named bitmaps and finds them by name with a linear scan that
 * stops at the first match.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace MiscCtrl
{
    [System.Drawing.ToolboxBitmap(typeof(ImageList))]
    public partial class ImagesList : Component
    {
        /// <summary>
        /// Content serialization makes the designer write out the list's items rather than replace
        /// the list object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<ImagesListObject> Images { get; set; }

        public ImagesList()
        {
            // Images has no initializer, so it is null at this point and a fresh empty list is
            // always created.
            if (Images == null)
            {
                Images = new List<ImagesListObject>();
            }
        }

        public System.Drawing.Image ImageByName(string _Name)
        {
            System.Drawing.Image img = null;
            if (Images.Count > 0)
            {
                for (int i = 0; i < Images.Count; i++)
                {
                    // Plain == string comparison, exact and case-sensitive; with duplicate names
                    // the earliest entry wins, and no match returns null.
                    if (Images[i].Name == _Name)
                    {
                        img = Images[i].Image;
                        break;
                    }
                }
            }
            return img;
        }

        public bool ImageExist(string _Name)
        {
            bool r = false;
            if (Images.Count > 0)
            {
                for (int i = 0; i < Images.Count; i++)
                {
                    if (Images[i].Name == _Name)
                    {
                        r = true;
                        break;
                    }
                }
            }
            return r;
        }
    }
}
