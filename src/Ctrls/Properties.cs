/*
 * Holds serializable setting groups for custom controls: per-side borders, a two-colour gradient
 * background, visibility and enabled flags, and per-side shadows with corner images. Each nested
 * class stores private fields behind public get/set properties. ExpandableObjectConverter lets a
 * property grid open an instance as a group of sub-properties. None of these classes draws
 * anything or checks the values it receives; whatever uses them reads the values. The border
 * widths are the one place where a getter changes what it stores: it passes the value through the
 * screen scale factor.
 */
#region USINGS
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
#endregion

namespace Ctrls
{
    /// <summary>
    /// Only contains the nested setting classes; it has no members of its own.
    /// </summary>
    public class Properties
    {

        #region BORDERS
        /// <summary>
        /// Every side starts hidden and gray, with a width of 1, so a new Border shows nothing
        /// until at least one Visible flag is set.
        /// </summary>
        [Serializable]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class Border
        {
            #region MEMBERS

            /// <summary>
            /// The four visibility flags default to false, which is the C# default for a bool
            /// field.
            /// </summary>
            [Description("Bord gauche")]
            private bool _LeftVisible;
            [Description("Bord haut")]
            private bool _TopVisible;
            [Description("Bord droit")]
            private bool _RightVisible;
            [Description("Bord bas")]
            private bool _BottomVisible;
            /// <summary>
            /// Gray is the starting colour of all four sides, and a side keeps its colour while it
            /// is hidden.
            /// </summary>
            [Description("Couleur du bord gauche")]
            private System.Drawing.Color _LeftColor = System.Drawing.Color.Gray;
            [Description("Couleur du bord haut")]
            private System.Drawing.Color _TopColor = System.Drawing.Color.Gray;
            [Description("Couleur du bord droit")]
            private System.Drawing.Color _RightColor = System.Drawing.Color.Gray;
            [Description("Couleur du bord bas")]
            private System.Drawing.Color _BottomColor = System.Drawing.Color.Gray;
            /// <summary>
            /// Widths are stored unscaled; the public width properties convert them only when read.
            /// </summary>
            [Description("Epaisseur du bord gauche")]
            private int _LeftWidth = 1;
            [Description("Epaisseur du bord haut")]
            private int _TopWidth = 1;
            [Description("Epaisseur du bord droit")]
            private int _RightWidth = 1;
            [Description("Epaisseur du bord bas")]
            private int _BottomWidth = 1;

            #endregion


            #region PROPRIETES

            /// <summary>
            /// Pass-through accessor: setting a flag only assigns the field and raises no event, so
            /// code that draws the border sees the change only the next time it reads the property.
            /// </summary>
            public bool LeftVisible
            {
                get { return _LeftVisible; }
                set { _LeftVisible = value; }
            }
            public bool TopVisible
            {
                get { return _TopVisible; }
                set { _TopVisible = value; }
            }
            public bool RightVisible
            {
                get { return _RightVisible; }
                set { _RightVisible = value; }
            }
            public bool BottomVisible
            {
                get { return _BottomVisible; }
                set { _BottomVisible = value; }
            }

            /// <summary>
            /// Colour accessors store and return the value unchanged, including transparent or
            /// empty colours.
            /// </summary>
            public System.Drawing.Color LeftColor
            {
                get { return _LeftColor; }
                set { _LeftColor = value; }
            }
            public System.Drawing.Color TopColor
            {
                get { return _TopColor; }
                set { _TopColor = value; }
            }
            public System.Drawing.Color RightColor
            {
                get { return _RightColor; }
                set { _RightColor = value; }
            }
            public System.Drawing.Color BottomColor
            {
                get { return _BottomColor; }
                set { _BottomColor = value; }
            }

            /// <summary>
            /// The getter returns the stored width passed through GfxLib.Screen.Scale.Factor.ToInt,
            /// but the setter stores its argument as given. Reading a width and writing it back
            /// therefore stores the converted number, not the original one.
            /// </summary>
            public int LeftWidth
            {
                get { return GfxLib.Screen.Scale.Factor.ToInt(_LeftWidth); }
                set { _LeftWidth = value; }
            }
            /// <summary>
            /// Same rule as LeftWidth: the getter scales the value and the setter stores it raw.
            /// This holds for all four widths.
            /// </summary>
            public int TopWidth
            {
                get { return GfxLib.Screen.Scale.Factor.ToInt(_TopWidth); }
                set { _TopWidth = value; }
            }
            public int RightWidth
            {
                get { return GfxLib.Screen.Scale.Factor.ToInt(_RightWidth); }
                set { _RightWidth = value; }
            }
            public int BottomWidth
            {
                get { return GfxLib.Screen.Scale.Factor.ToInt(_BottomWidth); }
                set { _BottomWidth = value; }
            }

            #endregion

        }
        #endregion



        #region GRADIENTBACKGROUNDS
        /// <summary>
        /// A new instance is disabled and blends blue to white in Horizontal mode, with a margin
        /// rectangle of (-1, -1, 2, 2).
        /// </summary>
        [Serializable]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class GradientBackground
        {
            #region MEMBERS

            /// <summary>
            /// Members get implicit values 0 through 5 in declaration order, so inserting or
            /// reordering members changes which mode a stored number stands for.
            /// </summary>
            public enum Mode
            {
                /// <summary>
                /// Horizontal has the value 0, so it is what an unassigned _GradientMode holds.
                /// </summary>
                Horizontal,
                Vertical,
                CenterHorizontal,
                CenterVertical,
                ForwardDiagonal,
                BackwardDiagonal
            }

            /// <summary>
            /// False by default, so the gradient stays off until Enabled is set to true.
            /// </summary>
            [Description("Actif")]
            private bool _Enabled;
            [Description("Couleur 1")]
            private System.Drawing.Color _Color1 = System.Drawing.Color.Blue;
            [Description("Couleur 2")]
            private System.Drawing.Color _Color2 = System.Drawing.Color.White;
            /// <summary>
            /// Rectangle is a struct, so this field holds its own value: X -1, Y -1, width 2,
            /// height 2.
            /// </summary>
            [Description("Marge pour le dessin")]
            private System.Drawing.Rectangle _Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            [Description("Mode")]
            private Mode _GradientMode;

            #endregion


            #region PROPRIETES

            public bool Enabled
            {
                get { return _Enabled; }
                set { _Enabled = value; }
            }
            public System.Drawing.Color Color1
            {
                get { return _Color1; }
                set { _Color1 = value; }
            }
            public System.Drawing.Color Color2
            {
                get { return _Color2; }
                set { _Color2 = value; }
            }
            public Mode GradientMode
            {
                get { return _GradientMode; }
                set { _GradientMode = value; }
            }
            /// <summary>
            /// The getter returns a copy of the struct. To change the margin, assign a whole new
            /// Rectangle; setting a member such as Margin.X through the property does not compile.
            /// </summary>
            public System.Drawing.Rectangle Margin
            {
                get { return _Margin; }
                set { _Margin = value; }
            }

            #endregion

        }

        #endregion



        #region CONTROLSTATES

        /// <summary>
        /// Unlike the other groups, both flags start true, so a new ControlState means shown and
        /// active.
        /// </summary>
        [Serializable]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class ControlState
        {
            #region MEMBERS

            [Description("Visibilité")]
            private bool _Visible = true;
            [Description("Activité")]
            private bool _Enabled = true;


            #endregion


            #region PROPRIETES

            /// <summary>
            /// Only stores the flag; nothing in this class reads or changes a real control's
            /// Visible or Enabled.
            /// </summary>
            public bool Visible
            {
                get { return _Visible; }
                set { _Visible = value; }
            }
            public bool Enabled
            {
                get { return _Enabled; }
                set { _Enabled = value; }
            }

            #endregion


        }
        #endregion


        #region SHADOWS


        /// <summary>
        /// Describes a shadow on each of four sides. Each side has a visibility flag, an integer
        /// intensity, and three bitmaps: one for the edge and one for each of its two ends.
        /// </summary>
        [Serializable]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class Shadow
        {
            #region MEMBERS
            /// <summary>
            /// Only the bottom shadow starts visible; the other three flags default to false.
            /// </summary>
            [Description("Ombre du gauche")]
            private bool _LeftVisible;
            /// <summary>
            /// Intensities default to 0 and accept any int, including negatives, because no setter
            /// checks the range.
            /// </summary>
            [Description("Intensité de l'ombre de gauche")]
            private int _LeftIntensity;
            /// <summary>
            /// All twelve bitmap fields start null, so code that draws a visible side has to handle
            /// a side with no image.
            /// </summary>
            [Description("Image de l'ombre de gauche")]
            private System.Drawing.Bitmap _LeftImage;
            [Description("Image de l'ombre de gauche en haut")]
            private System.Drawing.Bitmap _LeftTopImage;
            [Description("Image de l'ombre de gauche en bas")]
            private System.Drawing.Bitmap _LeftBottomImage;
            [Description("Ombre du haut")]
            private bool _TopVisible;
            [Description("Intensité de l'ombre du haut")]
            private int _TopIntensity;
            [Description("Image de l'ombre du haut")]
            private System.Drawing.Bitmap _TopImage;
            [Description("Image de l'ombre du haut à gauche")]
            private System.Drawing.Bitmap _TopLeftImage;
            [Description("Image de l'ombre du haut à droite")]
            private System.Drawing.Bitmap _TopRightImage;
            [Description("Ombre du droite")]
            private bool _RightVisible;
            [Description("Intensité de l'ombre de droite")]
            private int _RightIntensity;
            [Description("Image de l'ombre de droite")]
            private System.Drawing.Bitmap _RightImage;
            [Description("Image de l'ombre de droite en haut")]
            private System.Drawing.Bitmap _RightTopImage;
            [Description("Image de l'ombre de droite en bas")]
            private System.Drawing.Bitmap _RightBottomImage;
            /// <summary>
            /// The only field in Shadow with an explicit initial value; it makes the bottom shadow
            /// visible by default.
            /// </summary>
            [Description("Ombre du bas")]
            private bool _BottomVisible = true;
            [Description("Intensité de l'ombre du bas")]
            private int _BottomIntensity;
            [Description("Image de l'ombre du bas")]
            private System.Drawing.Bitmap _BottomImage;
            [Description("Image de l'ombre du haut à gauche")]
            private System.Drawing.Bitmap _BottomLeftImage;
            [Description("Image de l'ombre du haut à droite")]
            private System.Drawing.Bitmap _BottomRightImage;

            #endregion


            #region PROPRIETES

            /// <summary>
            /// Every accessor in Shadow stores and returns its value unchanged, with no check or
            /// side effect.
            /// </summary>
            public bool LeftVisible
            {
                get { return _LeftVisible; }
                set { _LeftVisible = value; }
            }
            public int LeftIntensity
            {
                get { return _LeftIntensity; }
                set { _LeftIntensity = value; }
            }
            /// <summary>
            /// Keeps the caller's Bitmap reference as given; this class never copies or disposes
            /// it, so the caller decides when it is disposed.
            /// </summary>
            public System.Drawing.Bitmap LeftImage
            {
                get { return _LeftImage; }
                set { _LeftImage = value; }
            }
            public System.Drawing.Bitmap LeftTopImage
            {
                get { return _LeftTopImage; }
                set { _LeftTopImage = value; }
            }
            public System.Drawing.Bitmap LeftBottomImage
            {
                get { return _LeftBottomImage; }
                set { _LeftBottomImage = value; }
            }
            public bool TopVisible
            {
                get { return _TopVisible; }
                set { _TopVisible = value; }
            }
            public int TopIntensity
            {
                get { return _TopIntensity; }
                set { _TopIntensity = value; }
            }
            /// <summary>
            /// The top edge image; TopLeftImage and TopRightImage hold its two ends.
            /// </summary>
            public System.Drawing.Bitmap TopImage
            {
                get { return _TopImage; }
                set { _TopImage = value; }
            }
            public System.Drawing.Bitmap TopLeftImage
            {
                get { return _TopLeftImage; }
                set { _TopLeftImage = value; }
            }
            public System.Drawing.Bitmap TopRightImage
            {
                get { return _TopRightImage; }
                set { _TopRightImage = value; }
            }
            public bool RightVisible
            {
                get { return _RightVisible; }
                set { _RightVisible = value; }
            }
            public int RightIntensity
            {
                get { return _RightIntensity; }
                set { _RightIntensity = value; }
            }
            public System.Drawing.Bitmap RightImage
            {
                get { return _RightImage; }
                set { _RightImage = value; }
            }
            public System.Drawing.Bitmap RightTopImage
            {
                get { return _RightTopImage; }
                set { _RightTopImage = value; }
            }
            public System.Drawing.Bitmap RightBottomImage
            {
                get { return _RightBottomImage; }
                set { _RightBottomImage = value; }
            }
            /// <summary>
            /// BottomVisible is the only shadow flag that reads true on a new instance.
            /// </summary>
            public bool BottomVisible
            {
                get { return _BottomVisible; }
                set { _BottomVisible = value; }
            }
            public int BottomIntensity
            {
                get { return _BottomIntensity; }
                set { _BottomIntensity = value; }
            }
            public System.Drawing.Bitmap BottomImage
            {
                get { return _BottomImage; }
                set { _BottomImage = value; }
            }
            public System.Drawing.Bitmap BottomLeftImage
            {
                get { return _BottomLeftImage; }
                set { _BottomLeftImage = value; }
            }
            public System.Drawing.Bitmap BottomRightImage
            {
                get { return _BottomRightImage; }
                set { _BottomRightImage = value; }
            }

            #endregion

        }
        #endregion

    }
}
