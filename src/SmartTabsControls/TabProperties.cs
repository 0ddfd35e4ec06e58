/*
 * Holds the display settings of one tab: a name, a background colour, three text blocks that each
 * have their own text, font and colour, an image with grey, opacity and main-colour settings, a
 * visibility flag, an integer tag, and a text rectangle with a flag to use it. Almost every
 * property simply wraps its backing field. The exceptions are the font getters and the rectangle
 * getter, which return the stored value passed through Factor.ToFont or Factor.ToRectangle. Writes
 * keep the value exactly as given, and each read converts it again.
 */
using static GfxLib.Screen.Scale;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

namespace SmartTabsControls
{
    public class TabProperties
    {

        /// <summary>
        /// The name starts empty rather than null, and the setter stores any value without checking
        /// it, null included.
        /// </summary>
        private string _Name = "";
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }

        /// <summary>
        /// The background colour defaults to white, and any Color is accepted.
        /// </summary>
        private Color _TabColor = Color.White;
        public Color TabColor
        {
            get
            {
                return _TabColor;
            }
            set
            {
                _TabColor = value;
            }
        }



        private string _TabText = "";

        /// <summary>
        /// MultilineStringEditor gives the designer a multi-line text box, and Visible
        /// serialization makes the designer write the value into generated code, so line breaks
        /// entered there persist.
        /// </summary>
        [System.ComponentModel.Browsable(true), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible), System.ComponentModel.Editor(typeof(MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string TabText
        {
            get
            {
                return _TabText;
            }
            set
            {
                _TabText = value;
            }
        }

        /// <summary>
        /// Each TabProperties creates its own Arial 10 font for each of its three text blocks when
        /// it is constructed, so no Font instance is shared between text blocks or tabs.
        /// </summary>
        private Font _TabTextFont = new Font("Arial", 10);
        public Font TabTextFont
        {
            get
            {
                // This returns Factor.ToFont's result, not _TabTextFont itself. Code that reads
                // this property and assigns the result back therefore stores the converted font in
                // place of the original.
                return  Factor.ToFont(_TabTextFont);
            }
            set
            {
                _TabTextFont = value;
            }
        }

        private Color _TabTextColor = Color.Black;
        public Color TabTextColor
        {
            get
            {
                return _TabTextColor;
            }
            set
            {
                _TabTextColor = value;
            }
        }



        private string _TabText2 = "";

        /// <summary>
        /// The same designer editor and serialization setup as TabText applies to the second text
        /// block.
        /// </summary>
        [System.ComponentModel.Browsable(true), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible), System.ComponentModel.Editor(typeof(MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string TabText2
        {
            get
            {
                return _TabText2;
            }
            set
            {
                _TabText2 = value;
            }
        }

        private Font _TabText2Font = new Font("Arial", 10);
        public Font TabText2Font
        {
            get
            {
                // As with TabTextFont, a read returns the converted font, so a read-then-write
                // round trip replaces the stored font with the converted one.
                return Factor.ToFont(_TabText2Font);
            }
            set
            {
                _TabText2Font = value;
            }
        }

        private Color _TabText2Color = Color.Black;
        public Color TabText2Color
        {
            get
            {
                return _TabText2Color;
            }
            set
            {
                _TabText2Color = value;
            }
        }


        private string _TabText3 = "";

        /// <summary>
        /// The third text block uses the same multi-line designer editing as the other two.
        /// </summary>
        [System.ComponentModel.Browsable(true), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible), System.ComponentModel.Editor(typeof(MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string TabText3
        {
            get
            {
                return _TabText3;
            }
            set
            {
                _TabText3 = value;
            }
        }

        private Font _TabText3Font = new Font("Arial", 10);
        public Font TabText3Font
        {
            get
            {
                // This getter returns a converted copy through Factor.ToFont, just like the other
                // two font getters.
                return Factor.ToFont(_TabText3Font);
            }
            set
            {
                _TabText3Font = value;
            }
        }

        private Color _TabText3Color = Color.Black;
        public Color TabText3Color
        {
            get
            {
                return _TabText3Color;
            }
            set
            {
                _TabText3Color = value;
            }
        }



        /// <summary>
        /// The image starts as null, so code that reads it must handle a tab with no image.
        /// </summary>
        [System.ComponentModel.Description("Image")]
        private Image _Image;

        public Image Image
        {
            get
            {
                return _Image;
            }
            set
            {
                _Image = value;
            }
        }


        [System.ComponentModel.Description("Image en niveau de gris")]
        private bool _ImageGrey = false;
        public bool ImageGrey
        {
            get
            {
                return _ImageGrey;
            }
            set
            {
                _ImageGrey = value;
            }
        }


        /// <summary>
        /// Opacity is a plain int that starts at 0, and the setter enforces no range.
        /// </summary>
        [System.ComponentModel.Description("Visibilité de l'onglet")]
        private int _ImageOpacity = 0;
        public int ImageOpacity
        {
            get
            {
                return _ImageOpacity;
            }
            set
            {
                _ImageOpacity = value;
            }
        }

        /// <summary>
        /// The image's main colour defaults to Transparent until a caller sets it.
        /// </summary>
        [System.ComponentModel.Description("Couleur dominante de l'image")]
        private Color _ImageMainColor = Color.Transparent;
        public Color ImageMainColor
        {
            get
            {
                return _ImageMainColor;
            }
            set
            {
                _ImageMainColor = value;
            }
        }

        /// <summary>
        /// Tabs start visible.
        /// </summary>
        private bool _Visible = true;
        public bool Visible
        {
            get
            {
                return _Visible;
            }
            set
            {
                _Visible = value;
            }
        }


        /// <summary>
        /// Unlike Control.Tag in Windows Forms, which holds an object, this tag is an int that
        /// starts at 0.
        /// </summary>
        private int _Tag = 0;
        public int Tag
        {
            get
            {
                return _Tag;
            }
            set
            {
                _Tag = value;
            }
        }


        /// <summary>
        /// The default text rectangle sits at x 4, y 4 and is 40 wide and 30 high, stored in
        /// unconverted form.
        /// </summary>
        [System.ComponentModel.Description("Rectangle contenant le texte de l'onglet")]
        private Rectangle _TabTextBound = new Rectangle(4, 4, 40, 30);
        public Rectangle TabTextBound
        {
            get
            {
                // A read returns Factor.ToRectangle of the stored rectangle, so assigning a value
                // read from here stores the converted rectangle rather than the raw one.
                return Factor.ToRectangle(_TabTextBound);
            }
            set
            {
                _TabTextBound = value;
            }
        }


        /// <summary>
        /// The flag defaults to false, and this class only stores it without reading it.
        /// </summary>
        [System.ComponentModel.Description("Utilise les données de l'objet 'onglet' pour placer la texte")]
        private bool _UseThisTabTextBound = false;
        public bool UseThisTabTextBound
        {
            get
            {
                return _UseThisTabTextBound;
            }
            set
            {
                _UseThisTabTextBound = value;
            }
        }
    }
}
