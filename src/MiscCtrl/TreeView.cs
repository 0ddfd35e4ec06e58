using System;

namespace MiscCtrl
{
    public class TreeView:System.Windows.Forms.TreeView
    {
        private  bool _VistaStyle = true;
        public bool VistaStyle
        {
            get { return _VistaStyle; }
            set {
                _VistaStyle = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// The style is applied when the handle is created, so changing VistaStyle later only
        /// repaints until the handle is recreated.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            if (Win32.NativeMethods.IsVistaOrLater && VistaStyle)
            {
                // The extended style is read, a bit set, and written back (TVM_SETEXTENDEDSTYLE,
                // 0x112C: wParam is the mask, lParam the value).
                int style = Win32.NativeMethods.SendMessage(Handle, Win32.NativeMethods.TVM_GETEXTENDEDSTYLE, 0, 0);
                style = style | 32;
                Win32.NativeMethods.SendMessage(Handle, 0x112C, style, style);

                // The "explorer" theme gives the modern Explorer look.
                Win32.NativeMethods.SetWindowTheme(this.Handle, "explorer", null);

                this.ShowLines = false;//disable the lines in vista style
                this.FullRowSelect = true;//enable the Full Row select in vista style
            }
            else
            {
                this.ShowLines = true;
                this.FullRowSelect = false;
            }
        }
    }
}
