namespace Playback
{
    unsafe internal static partial class NativeMethods
    {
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
