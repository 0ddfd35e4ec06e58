using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GfxLib
{
    /// <summary>
    /// Facteur d'échelle de l'écran (DPI / 96) et conversions des tailles, polices et positions.
    /// </summary>
    public static class Screen
    {
        private static float _ScaleFactor = 1f;

        public static float ScaleFactor
        {
            get { return _ScaleFactor; }
        }

        /// <summary>
        /// Lit la résolution de l'écran : 96 DPI donnent un facteur de 1.
        /// </summary>
        public static void InitScaleFactor()
        {
            try
            {
                using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                {
                    _ScaleFactor = g.DpiX / 96f;
                }
            }
            catch (Exception)
            {
                _ScaleFactor = 1f;
            }
            if (_ScaleFactor <= 0)
                _ScaleFactor = 1f;
        }

        public static int SetScaleFactor(int aValue)
        {
            return (int)Math.Round(aValue * _ScaleFactor);
        }

        public static float SetScaleFactor(float aValue)
        {
            return aValue * _ScaleFactor;
        }

        public static class Scale
        {
            public static class Factor
            {
                public static int ToInt(int aValue)
                {
                    return SetScaleFactor(aValue);
                }

                public static float ToFloat(float aValue)
                {
                    return SetScaleFactor(aValue);
                }

                public static Font ToFont(Font aFont)
                {
                    if (aFont == null || _ScaleFactor == 1f)
                        return aFont;
                    return new Font(aFont.FontFamily, SetScaleFactor(aFont.Size), aFont.Style, aFont.Unit);
                }

                public static Size ToSize(Size aSize)
                {
                    return new Size(ToInt(aSize.Width), ToInt(aSize.Height));
                }

                public static Point ToPoint(Point aPoint)
                {
                    return new Point(ToInt(aPoint.X), ToInt(aPoint.Y));
                }

                public static Rectangle ToRectangle(Rectangle aRect)
                {
                    return new Rectangle(ToInt(aRect.X), ToInt(aRect.Y), ToInt(aRect.Width), ToInt(aRect.Height));
                }

                public static Padding ToPadding(Padding aPadding)
                {
                    return new Padding(ToInt(aPadding.Left), ToInt(aPadding.Top), ToInt(aPadding.Right), ToInt(aPadding.Bottom));
                }

                public static class Controls
                {
                    /// <summary>
                    /// Met à l'échelle les contrôles créés par InitializeComponent (position,
                    /// taille, police) et les barres d'outils/menus des composants. Sans effet au
                    /// facteur 1.
                    /// </summary>
                    public static void Set(Control.ControlCollection aControls, IContainer aComponents)
                    {
                        if (_ScaleFactor == 1f)
                            return;
                        if (aControls != null)
                        {
                            foreach (Control lControl in aControls)
                            {
                                lControl.Bounds = ToRectangle(lControl.Bounds);
                                lControl.Font = ToFont(lControl.Font);
                                // Un UserControl met ses propres contrôles à l'échelle dans son constructeur.
                                if (!(lControl is UserControl))
                                    Set(lControl.Controls, null);
                            }
                        }
                        if (aComponents != null)
                        {
                            foreach (IComponent lComponent in aComponents.Components)
                            {
                                if (lComponent is ToolStrip lToolStrip)
                                    lToolStrip.Font = ToFont(lToolStrip.Font);
                            }
                        }
                    }
                }
            }
        }
    }
}
