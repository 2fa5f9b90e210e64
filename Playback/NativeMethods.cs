namespace Playback
{
    unsafe internal static partial class NativeMethods
    {
        internal static bool IsAudioOutUnavailable(FormHandle.FormEmapPlayAPHandle* In_hPlaybackHandle)
        {
            return Module1.PlaybackIsAudioOutWaitStop(In_hPlaybackHandle);
        }

        internal static void SaveMotionMask(FormHandle.FormEmapPlayAPHandle* In_hPlaybackHandle)
        {
            Module1.PlaybackUpdateMotionMaskPos(In_hPlaybackHandle);
        }
    }
}
