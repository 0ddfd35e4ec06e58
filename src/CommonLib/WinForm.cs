/*
 * Collects static Windows Forms helpers: geometry for placing forms, menus and popups, scaling of
 * child controls, control name lookup, main form sizing, start-with-Windows registration and list
 * box persistence. The placement helpers share one pattern. A point is turned into screen
 * coordinates by adding the form's Left or Top, the border widths from GetLeftBorderWidth and
 * GetTopBorderWidth, and the caller's base offset minus the mouse position. MainColor, Caption and
 * Style are process-wide static settings, and Style starts at TStyle.Default.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
namespace CommonLib
{
    public class WinForm
    {
        public static Color MainColor = Color.White;
        public static string Caption = "";
        public static TStyle Style = TStyle.Default;

        /// <summary>
        /// The ExpandableObjectConverter lets a property grid show Visible and Enabled as
        /// sub-properties of one expandable entry; both start as true.
        /// </summary>
        [Serializable]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class ControlState
        {
            [Description("Visibilité")]
            bool _Visible = true;

            [Description("Activité")]
            bool _Enabled = true;
            public bool Visible { get => _Visible; set => _Visible = value; }
            public bool Enabled { get => _Enabled; set => _Enabled = value; }
            public ControlState()
            {
                Visible = true;
                Enabled = true;
            }
            public ControlState(bool _Visible, bool _Enabled)
            {
                Visible = _Visible;
                Enabled = _Enabled;
            }
        }

        /// <summary>
        /// Same two properties with the same defaults, but only the implicit parameterless
        /// constructor.
        /// </summary>
        [Serializable]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class ControlState_
        {
            [Description("Visibilité")]
            private bool _Visible = true;

            [Description("Activité")]
            private bool _Enabled = true;
            public bool Visible { get => _Visible; set => _Visible = value; }
            public bool Enabled { get => _Enabled; set => _Enabled = value; }
            
        }

        public static void SetFormStyle_(Form AForm, TStyle AStyle)
        {

            var ExcludedControl = new StringCollection();
        }

        /// <summary>
        /// Uses the primary screen's full bounds, not its working area: an 800x600 form on a
        /// 1920x1080 screen gets (560, 240).
        /// </summary>
        public static Point GetCenterFormInScreenLocation(Form aForm)
        {
            return (new Point(
                (Screen.PrimaryScreen.Bounds.Width - aForm.Width) / 2,
                (Screen.PrimaryScreen.Bounds.Height - aForm.Height) / 2));
        }

        /// <summary>
        /// Scales only direct children that are not docked; nested controls are not visited. Left
        /// is scaled when the anchor includes Left or Right, so a control anchored only Top or
        /// Bottom keeps its Left while its Top, Width and Height are scaled.
        /// </summary>
        public static void SetScaleFactor(Control.ControlCollection _Controls)
        {
            foreach (Control _Control in _Controls)
            {
                if (_Control.Dock == DockStyle.None)
                {
                    if (_Control.Anchor.ToString().IndexOf("Left") != -1)
                    {
                        _Control.Left = GfxLib.Screen.SetScaleFactor(_Control.Left);
                    }
                    else if (_Control.Anchor.ToString().IndexOf("Right") != -1)
                    {
                        _Control.Left = GfxLib.Screen.SetScaleFactor(_Control.Left);
                    }
                    _Control.Top = GfxLib.Screen.SetScaleFactor(_Control.Top);
                    _Control.Width = GfxLib.Screen.SetScaleFactor(_Control.Width);
                    _Control.Height = GfxLib.Screen.SetScaleFactor(_Control.Height);
                }
            }
        }
        /// <summary>
        /// Walks the whole control tree depth first, adding a name before descending into that
        /// control's children. Types are compared exactly, so subclasses of AType are not matched,
        /// and a null AType collects every name. AControlsName must already exist.
        /// </summary>
        public static void GetControlsList(Control.ControlCollection AControls, Type AType, ref StringCollection AControlsName)
        {
            foreach (Control _Control in AControls)
            {
                if ((_Control.GetType() == AType) || (AType == null))
                {
                    AControlsName.Add(_Control.Name.ToString());
                }
                if (_Control.Controls.Count > 0)
                {
                    WinForm.GetControlsList(_Control.Controls, AType, ref AControlsName);
                }
            }
        }
        /// <summary>
        /// Takes equal side borders as given: half the difference between outer and client width,
        /// so Width 816 with ClientSize 800 gives 8.
        /// </summary>
        public static int GetLeftBorderWidth(Form AForm)
        {
            return ((AForm.Width - AForm.ClientSize.Width) / 2);
        }
        /// <summary>
        /// All non-client height except one side border, that is the caption plus the top edge:
        /// Height 639, client height 600 and side border 8 give 31.
        /// </summary>
        public static int GetTopBorderWidth(Form AForm)
        {
            return ((AForm.Height - AForm.ClientSize.Height) - ((AForm.Width - AForm.ClientSize.Width) / 2));
        }
        /// <summary>
        /// Uses the side border width as the bottom border.
        /// </summary>
        public static int GetBottomBorderWidth(Form AForm)
        {
            return ((AForm.Width - AForm.ClientSize.Width) / 2);
        }
        /// <summary>
        /// The menu is shown at the same screen point CheckFieldsListDlg computes, shifted by _X
        /// and _Y. If the menu still reports 0,0 after showing, it is hidden and shown again at the
        /// same point.
        /// </summary>
        public static void ShowMenu(int _X, int _Y, Form _Form, ContextMenuStrip _Menu, MouseEventArgs _MouseEventArgs, int _BaseX, int _BaseY)
        {
            int Left = _Form.Left + _BaseX - _MouseEventArgs.X + GetLeftBorderWidth(_Form) + _X;
            int Top = _Form.Top + _BaseY - _MouseEventArgs.Y + GetTopBorderWidth(_Form) + _Y;
            
            _Menu.Show(Left, Top);
            
            if ((_Menu.Left == 0) && (_Menu.Top == 0))
            {
                _Menu.Hide();
                _Menu.Show(Left, Top);
            }
        }

        /// <summary>
        /// Places the menu so its bottom sits 5 scaled pixels above the computed point. Only
        /// visible items are counted, and the menu's own borders are not added.
        /// </summary>
        public static void MenuTopButtonPosition(Form AForm, ContextMenuStrip AMenu, MouseEventArgs AMouseEventArgs, int ABaseY)
        {
            int TotalHeight = 0;
            for (int I = 0; I < AMenu.Items.Count; I++ )
            {
                if (AMenu.Items[I].Visible == true)
                {
                    TotalHeight = TotalHeight + AMenu.Items[I].Height;
                }
            }
            AMenu.Top = AForm.Top + ABaseY - AMouseEventArgs.Y + GetTopBorderWidth(AForm) - TotalHeight - GfxLib.Screen.Scale.Factor.ToInt(5);
        }

        public static int MenuHeight(ContextMenuStrip _ContextMenu)
        {
            return WinForm.MenuHeight(_ContextMenu, false);
        }

        /// <summary>
        /// Starts from 5 scaled pixels. Unless _All is true, items whose Tag is anything other than
        /// - are left out, so untagged items and items tagged - are counted. Item visibility is not
        /// checked here.
        /// </summary>
        public static int MenuHeight(ContextMenuStrip _ContextMenu, bool _All)
        {
            int _Result = GfxLib.Screen.Scale.Factor.ToInt(5);
            for (int i = 0; i < _ContextMenu.Items.Count; i++)
            {
                bool _Add = true;
                if ((!_All) && (_ContextMenu.Items[i].Tag != null) && (_ContextMenu.Items[i].Tag.ToString() != "-"))
                {
                    _Add = false;
                }
                if (_Add)
                {
                    _Result += _ContextMenu.Items[i].Height;
                }
            }
            return _Result;
        }

        /// <summary>
        /// Pulls the point back only on the right and bottom, so the size fits within the primary
        /// working area's width and height. The area's origin is not used, and points past the left
        /// or top are not moved.
        /// </summary>
        public static Point ReplaceInWorkingArea(Point aLocation, Size aSize)
        {
            int _Left = aLocation.X;
            if (_Left + aSize.Width  > Screen.PrimaryScreen.WorkingArea.Width)
            {
                _Left = Screen.PrimaryScreen.WorkingArea.Width - aSize.Width;
            }
            int _Top = aLocation.Y;
            if (_Top + aSize.Height > Screen.PrimaryScreen.WorkingArea.Height)
            {
                _Top = Screen.PrimaryScreen.WorkingArea.Height - aSize.Height;
            }
            return new Point(_Left, _Top);
        }

        public class RunOnStart
        {
            /// <summary>
            /// Writes the running executable's path under the app name in the current user's Run
            /// key, but only when no non-empty value exists yet.
            /// </summary>
            public static void Enable(string aAppName)
            {
                if (!Enabled(aAppName))
                {
                    Microsoft.Win32.RegistryKey rKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                    rKey.SetValue(aAppName, Application.ExecutablePath);
                    rKey.Close();
                }
            }

            /// <summary>
            /// Deletes only after Enabled confirms a value, so DeleteValue is never asked for a
            /// missing name.
            /// </summary>
            public static void Disable(string aAppName)
            {
                if (Enabled(aAppName))
                {
                    Microsoft.Win32.RegistryKey rKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                    rKey.DeleteValue(aAppName);
                    rKey.Close();
                }
            }

            /// <summary>
            /// A missing value reads as an empty string, so only a non-empty entry counts as
            /// enabled.
            /// </summary>
            public static bool Enabled(string aAppName)
            {
                bool _Result = false;
                Microsoft.Win32.RegistryKey rKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                if (rKey.GetValue(aAppName, "").ToString() != "")
                {
                    _Result = true;
                }
                rKey.Close();
                return (_Result);
            }
        }

        /// <summary>
        /// On a netbook-sized display the form is maximized; otherwise its maximize box is removed.
        /// </summary>
        public static void WindowStateForNetBookDisplayFormat(Form AForm)
        {
            if (SystemMisc.IsNetBookDisplayFormat())
            {
                AForm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                AForm.MaximizeBox = false;
            }
        }

        /// <summary>
        /// Applies a saved main form size. If both the saved height and width are below the form's
        /// minimum size, or if either exceeds the primary screen, the form is left unchanged.
        /// Otherwise the size is applied around the current centre: restoring Height 600 to 500
        /// moves Top down by 50.
        /// </summary>
        public static void MainFormPosition(Form AForm, bool AMainFormMaximized, int AMainFormWidth, int AMainFormHeight)
        {
            if (AMainFormMaximized)
            {
                AForm.WindowState = FormWindowState.Maximized;
            }
            else
            {

                if ((AMainFormHeight < AForm.MinimumSize.Height) && (AMainFormWidth < AForm.MinimumSize.Width))
                {

                }
                else
                {

                    int lScreenHeight = Screen.PrimaryScreen.Bounds.Height;
                    int lScreenWidth = Screen.PrimaryScreen.Bounds.Width;


                    if ((AMainFormHeight <= lScreenHeight) && (AMainFormWidth <= lScreenWidth))
                    {
                        AForm.Top = AForm.Top + (AForm.Height - AMainFormHeight) / 2;
                        AForm.Left = AForm.Left + (AForm.Width - AMainFormWidth) / 2;
                        AForm.Height = AMainFormHeight;
                        AForm.Width = AMainFormWidth;
                    }
                }
            }
        }
        /// <summary>
        /// Intersects the control's client rectangle in screen coordinates with each ancestor's
        /// client rectangle, then converts the result to the parent's client coordinates. A control
        /// without a parent gets screen coordinates, and a zero-size result means it is fully
        /// clipped.
        /// </summary>
        public static Rectangle GetVisibleRectangle(System.Windows.Forms.Control child)
        {
            System.Windows.Forms.Control _Child = child;

            Rectangle ret = child.RectangleToScreen(child.ClientRectangle);

            while (child != null)
            {
                ret = Rectangle.Intersect(ret, child.RectangleToScreen(child.ClientRectangle));
                child = child.Parent;
            }

            if (_Child.Parent != null)
            {
                ret = _Child.Parent.RectangleToClient(ret);
            }
            return ret;
        }
        public class DataGridView
        {
        }
        public class ListBox
        {
            /// <summary>
            /// Writes each item's text on its own line, replacing any existing file.
            /// </summary>
            public static void SaveToFile(System.Windows.Forms.ListBox.ObjectCollection AItems, string AFileName)
            {
                using (StreamWriter writer = new StreamWriter(AFileName))
                {
                    for (int I = 0; I <= AItems.Count - 1; I++)
                    {
                        writer.WriteLine(AItems[I]);
                    }
                }
            }

            /// <summary>
            /// A missing file leaves the list untouched. Otherwise the list is cleared and each
            /// line is added as a string, so items saved as other objects come back as text.
            /// </summary>
            public static void LoadFromFile(System.Windows.Forms.ListBox.ObjectCollection AItems, string AFileName)
            {
                if (File.Exists(AFileName))
                {
                    AItems.Clear();
                    using (StreamReader reader = new StreamReader(AFileName))
                    {
                        string temp_string;
                        while ((temp_string = reader.ReadLine()) != null)
                        {
                            AItems.Add(temp_string);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The six styles that Style can hold, with Default as its starting value.
        /// </summary>
        public enum TStyle
        {
            Default,
            Black,
            LightBlack,
            LightGray,
            LightBlue,
            DarkBlue,
        }
    }
}
