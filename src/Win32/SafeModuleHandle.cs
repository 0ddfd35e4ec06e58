/*
 * Wraps a loaded-module handle so SafeHandle releases it through FreeLibrary, with zero meaning no
 * handle.
 */
using System.Runtime.InteropServices;
namespace Win32
{
    class SafeModuleHandle : SafeHandle
    {
        /// <summary>
        /// Starts at zero and owns the handle, so ReleaseHandle runs once it holds a valid value.
        /// </summary>
        public SafeModuleHandle() : base(System.IntPtr.Zero, true)
        {
        }

        public override bool IsInvalid // Read-only property
        {
            get { return handle == System.IntPtr.Zero; }
        }

        protected override bool ReleaseHandle()
        {
            return NativeMethods.FreeLibrary(handle);
        }
    }
}
