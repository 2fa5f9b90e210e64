using System.Runtime.InteropServices;

namespace Playback
{
    unsafe internal static class NativeMethods
    {
        [DllImport("user32.dll")]
        internal static extern HWND__* SetParent(HWND__* hWndChild, HWND__* hWndNewParent);

        internal static bool IsAudioOutUnavailable(FormHandle.FormEmapPlayAPHandle* In_hPlaybackHandle)
        {
            return Module1.dyl(In_hPlaybackHandle);
        }

        internal static void SaveMotionMask(FormHandle.FormEmapPlayAPHandle* In_hPlaybackHandle)
        {
            Module1.dyu(In_hPlaybackHandle);
        }
    }
}
