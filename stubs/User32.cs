// Stand-in for the Win32 user32 function SetParent that the playback window calls on title-bar messages:
// under Mono there is no user32, so the window is re-parented through WinForms.
using System;
using System.Windows.Forms;

namespace Playback
{
    unsafe internal static partial class NativeMethods
    {
        // A null parent is the desktop: a top-level window stays as it is.
        internal static HWND__* SetParent(HWND__* hWndChild, HWND__* hWndNewParent)
        {
            Control child = Control.FromHandle((IntPtr)hWndChild);
            Control oldParent = child.Parent;
            if (hWndNewParent != null)
            {
                if (child is Form)
                    ((Form)child).TopLevel = false;
                child.Parent = Control.FromHandle((IntPtr)hWndNewParent);
            }
            else if (oldParent != null)
            {
                child.Parent = null;
                if (child is Form)
                    ((Form)child).TopLevel = true;
            }
            return oldParent == null ? null : (HWND__*)oldParent.Handle;
        }
    }
}
