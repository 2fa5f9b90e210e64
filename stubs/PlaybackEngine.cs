// Stands in for the playback engine (the playback_* exports of the native playback library), which
// fetches recorded video from recorders, decodes it and renders it into the AP's window. This stand-in
// has no recorder: it keeps what the UI hands it (play state, speed, time, split, display mode,
// transform, e-PTZ, audio, loop, record and mouse state), answers the getters from that, lets the time
// run while playing, draws a blank frame and writes a blank image or AVI file when asked to save.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;

internal partial class Module1
{
    internal sealed class PlaybackEngine
    {
        internal IntPtr Window;
        internal bool Playing;
        internal int Speed = 100;
        internal DateTime Time = DateTime.Today;
        internal DateTime Start = DateTime.Today;
        internal DateTime Mark = DateTime.Now;
        internal readonly Dictionary<uint, DateTime> StartTimes = new Dictionary<uint, DateTime>();
        internal PlayChannelManager.DISPLAY_MODE DisplayMode;
        internal hunt.ui.split_mode SplitMode;
        internal bool Flip, Mirror, EptzOnScreen, AudioIn, AudioOut, AudioOutWaitStop, Loop, EmRecord, Minimized, MouseDown;
        internal hunt.play.rotation Rotation;
        internal hunt.play.stretch_mode Stretch;
        internal int EptzX, EptzY, EptzSize, AudioOutChannel, LoopGroup;
        internal float Volume;
        internal Point Mouse;
        internal string LastSavedFile;

        internal DateTime Now()
        {
            return Playing ? Time.AddMilliseconds((DateTime.Now - Mark).TotalMilliseconds * Speed / 100.0) : Time;
        }

        internal void Hold(DateTime In_time, bool In_bPlaying)
        {
            Time = In_time;
            Mark = DateTime.Now;
            Playing = In_bPlaying;
            Draw();
        }

        internal void Draw()
        {
            Control c = Control.FromHandle(Window);
            if (c != null && c.IsHandleCreated)
            {
                using (Graphics g = c.CreateGraphics())
                {
                    g.Clear(Color.Black);
                }
            }
        }
    }

    internal static readonly Dictionary<uint, PlaybackEngine> m_playbackEngines = new Dictionary<uint, PlaybackEngine>();
    private static uint m_playbackLastHandle;

    private static unsafe DateTime FromSystemTime(_SYSTEMTIME* t)
    {
        ushort* p = (ushort*)t;
        return new DateTime(p[0], p[1], p[3], p[4], p[5], p[6], p[7]);
    }

    private static unsafe Point FromPoint(tagPOINT* p)
    {
        return p == null ? Point.Empty : new Point(*(int*)p, *((int*)p + 1));
    }

    internal static CoreDefine.err playback_init()
    {
        return CoreDefine.err.succeed;
    }

    internal static void playback_deinit()
    {
        m_playbackEngines.Clear();
    }

    internal static unsafe CoreDefine.err playback_create_object(HWND__* handle, std.bu* path, std.vj* log_option, hunt.debug.log_writer* writer, int name_num, uint* handle_playback)
    {
        *handle_playback = ++m_playbackLastHandle;
        m_playbackEngines[*handle_playback] = new PlaybackEngine { Window = (IntPtr)handle };
        return CoreDefine.err.succeed;
    }

    internal static void playback_destroy_object(uint handle)
    {
        m_playbackEngines.Remove(handle);
    }

    internal static unsafe CoreDefine.err playback_switch_display_mode(uint handle, PlayChannelManager.DISPLAY_MODE mode, _SYSTEMTIME* start)
    {
        PlaybackEngine e = m_playbackEngines[handle];
        e.DisplayMode = mode;
        e.Hold(mode == PlayChannelManager.DISPLAY_MODE.LIVE_DISPLAY_MODE ? DateTime.Now : FromSystemTime(start), true);
        return CoreDefine.err.succeed;
    }

    internal static unsafe CoreDefine.err playback_get_server_connect_info(uint handle, hunt.net.ConnectionInfo* info)
    {
        return CoreDefine.err.succeed;
    }

    internal static CoreDefine.err playback_reset_windows_size(uint handle)
    {
        m_playbackEngines[handle].Draw();
        return CoreDefine.err.succeed;
    }

    // a null begin time plays on from where the playback stands
    internal static unsafe CoreDefine.err playback_play(uint handle, _SYSTEMTIME* begin)
    {
        PlaybackEngine e = m_playbackEngines[handle];
        if (begin != null)
        {
            e.Start = FromSystemTime(begin);
        }
        e.Hold(begin != null ? e.Start : e.Now(), true);
        return CoreDefine.err.succeed;
    }

    internal static CoreDefine.err playback_pause(uint handle)
    {
        PlaybackEngine e = m_playbackEngines[handle];
        e.Hold(e.Now(), false);
        return CoreDefine.err.succeed;
    }

    internal static CoreDefine.err playback_stop(uint handle)
    {
        PlaybackEngine e = m_playbackEngines[handle];
        e.Hold(e.Start, false);
        return CoreDefine.err.succeed;
    }

    internal static CoreDefine.err playback_step_forward(uint handle)
    {
        PlaybackEngine e = m_playbackEngines[handle];
        e.Hold(e.Now().AddMilliseconds(1000.0 / 30), false);
        return CoreDefine.err.succeed;
    }

    internal static CoreDefine.err playback_step_rewind(uint handle)
    {
        PlaybackEngine e = m_playbackEngines[handle];
        e.Hold(e.Now().AddMilliseconds(-1000.0 / 30), false);
        return CoreDefine.err.succeed;
    }

    // the map<unsigned int, SYSTEMTIME> of the MSVC runtime: head node at +0; node: left +0, parent +4,
    // right +8, isnil +13, key +16, time +20
    internal static unsafe CoreDefine.err playback_update_start_time(uint handle, std.nh* times)
    {
        PlaybackEngine e = m_playbackEngines[handle];
        byte* head = (byte*)*(int*)times;
        ReadStartTimes(e, (byte*)*(int*)(head + 4));
        e.Hold(e.Start, e.Playing);
        return CoreDefine.err.succeed;
    }

    private static unsafe void ReadStartTimes(PlaybackEngine e, byte* node)
    {
        if (node[13] == 0)
        {
            ReadStartTimes(e, (byte*)*(int*)node);
            e.Start = e.StartTimes[*(uint*)(node + 16)] = FromSystemTime((_SYSTEMTIME*)(node + 20));
            ReadStartTimes(e, (byte*)*(int*)(node + 8));
        }
    }

    internal static CoreDefine.err playback_switch_split(uint handle, hunt.ui.split_mode mode, _SYSTEMTIME begin)
    {
        PlaybackEngine e = m_playbackEngines[handle];
        e.SplitMode = mode;
        e.Draw();
        return CoreDefine.err.succeed;
    }

    // no recorder, so no split groups, pages or channels: the containers stay empty
    internal static unsafe CoreDefine.err playback_get_split_group_info(uint handle, std.sf* infos)
    {
        return CoreDefine.err.succeed;
    }

    internal static unsafe CoreDefine.err playback_get_split_page_info(uint handle, std.ce* group, std.sf* infos)
    {
        return CoreDefine.err.succeed;
    }

    internal static unsafe CoreDefine.err playback_get_curr_split_group_guid(uint handle, std.ce* guid)
    {
        return CoreDefine.err.succeed;
    }

    internal static unsafe CoreDefine.err playback_get_curr_split_page_guid(uint handle, std.ce* guid)
    {
        return CoreDefine.err.succeed;
    }

    internal static unsafe CoreDefine.err playback_change_split_group(uint handle, std.ce* guid)
    {
        return CoreDefine.err.succeed;
    }

    internal static unsafe CoreDefine.err playback_change_split_page(uint handle, std.ce* guid, _SYSTEMTIME* start)
    {
        return CoreDefine.err.succeed;
    }

    internal static unsafe CoreDefine.err playback_get_channel_info(uint handle, std.nw* channels)
    {
        return CoreDefine.err.succeed;
    }

    internal static unsafe CoreDefine.err playback_get_launch_channel(uint handle, std.nv* channels)
    {
        return CoreDefine.err.succeed;
    }

    internal static unsafe CoreDefine.err playback_get_curr_frame_time(uint handle, std.nh* times)
    {
        return CoreDefine.err.succeed;
    }

    internal static unsafe CoreDefine.err playback_flip(uint handle, tagPOINT* point, bool enable)
    {
        m_playbackEngines[handle].Flip = enable;
        return CoreDefine.err.succeed;
    }

    internal static unsafe CoreDefine.err playback_mirror(uint handle, tagPOINT* point, bool enable)
    {
        m_playbackEngines[handle].Mirror = enable;
        return CoreDefine.err.succeed;
    }

    internal static unsafe CoreDefine.err playback_rotate(uint handle, tagPOINT* point, hunt.play.rotation rt)
    {
        m_playbackEngines[handle].Rotation = rt;
        return CoreDefine.err.succeed;
    }

    internal static unsafe CoreDefine.err playback_stretch(uint handle, tagPOINT* point, hunt.play.stretch_mode mode)
    {
        m_playbackEngines[handle].Stretch = mode;
        return CoreDefine.err.succeed;
    }

    // transform_info: flip +0, mirror +1, rotation +4, stretch +8
    internal static unsafe CoreDefine.err playback_get_transform_info(uint handle, tagPOINT* point, hunt.play.transform_info* info)
    {
        PlaybackEngine e = m_playbackEngines[handle];
        *(bool*)info = e.Flip;
        *((bool*)info + 1) = e.Mirror;
        *(int*)((byte*)info + 4) = (int)e.Rotation;
        *(int*)((byte*)info + 8) = (int)e.Stretch;
        return CoreDefine.err.succeed;
    }

    internal static CoreDefine.err playback_focus_channel_eptz_resize(uint handle, bool grow)
    {
        m_playbackEngines[handle].EptzSize += grow ? 1 : -1;
        return CoreDefine.err.succeed;
    }

    internal static CoreDefine.err playback_focus_channel_eptz_move(uint handle, int x_offset, int y_offset)
    {
        PlaybackEngine e = m_playbackEngines[handle];
        e.EptzX += x_offset;
        e.EptzY += y_offset;
        return CoreDefine.err.succeed;
    }

    internal static CoreDefine.err playback_focus_channel_set_speed(uint handle, int speed)
    {
        PlaybackEngine e = m_playbackEngines[handle];
        e.Hold(e.Now(), e.Playing);
        e.Speed = speed;
        return CoreDefine.err.succeed;
    }

    internal static unsafe CoreDefine.err playback_focus_channel_get_speed(uint handle, int* speed)
    {
        *speed = m_playbackEngines[handle].Speed;
        return CoreDefine.err.succeed;
    }

    internal static CoreDefine.err playback_enable_etpz_on_screen(uint handle, bool on)
    {
        m_playbackEngines[handle].EptzOnScreen = on;
        return CoreDefine.err.succeed;
    }

    internal static unsafe CoreDefine.err playback_is_enable_etpz_on_screen(uint handle, bool* on)
    {
        *on = m_playbackEngines[handle].EptzOnScreen;
        return CoreDefine.err.succeed;
    }

    internal static unsafe CoreDefine.err playback_mouse_down(uint handle, tagPOINT* point, bool left)
    {
        PlaybackEngine e = m_playbackEngines[handle];
        e.MouseDown = true;
        e.Mouse = FromPoint(point);
        return CoreDefine.err.succeed;
    }

    internal static unsafe CoreDefine.err playback_mouse_move(uint handle, tagPOINT* point)
    {
        m_playbackEngines[handle].Mouse = FromPoint(point);
        return CoreDefine.err.succeed;
    }

    internal static unsafe CoreDefine.err playback_mouse_up(uint handle, tagPOINT* point)
    {
        PlaybackEngine e = m_playbackEngines[handle];
        e.MouseDown = false;
        e.Mouse = FromPoint(point);
        return CoreDefine.err.succeed;
    }

    internal static unsafe CoreDefine.err playback_mouse_double_click(uint handle, tagPOINT* point)
    {
        m_playbackEngines[handle].Mouse = FromPoint(point);
        return CoreDefine.err.succeed;
    }

    internal static unsafe CoreDefine.err playback_save_image_to_file(uint handle, std.ce* filename, bool* auto_ext)
    {
        PlaybackEngine e = m_playbackEngines[handle];
        e.LastSavedFile = WStringToString(filename);
        Control c = Control.FromHandle(e.Window);
        using (Bitmap frame = new Bitmap(c != null && c.Width > 0 ? c.Width : 640, c != null && c.Height > 0 ? c.Height : 480))
        {
            using (Graphics g = Graphics.FromImage(frame))
            {
                g.Clear(Color.Black);
            }
            frame.Save(e.LastSavedFile, ImageFormat.Jpeg);
        }
        return CoreDefine.err.succeed;
    }

    // one blank 16x16 frame, uncompressed (RIFF AVI: hdrl with avih and one video strl, movi, idx1)
    internal static unsafe CoreDefine.err playback_avi_save(uint handle, HWND__* owner)
    {
        PlaybackEngine e = m_playbackEngines[handle];
        string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AVI");
        Directory.CreateDirectory(folder);
        e.LastSavedFile = Path.Combine(folder, e.Now().ToString("yyyyMMdd_HHmmss") + ".avi");
        const int W = 16, H = 16, FRAME = W * H * 3;
        byte[] avih = Words(1000000, 0, 0, 0x10, 1, 0, 1, FRAME, W, H, 0, 0, 0, 0);
        byte[] strh = Concat(Encoding.ASCII.GetBytes("vidsDIB "), Words(0, 0, 0, 1, 1, 0, 1, FRAME, -1, 0, 0, W | (H << 16)));
        byte[] strf = Words(40, W, H, 1 | (24 << 16), 0, FRAME, 0, 0, 0, 0);
        byte[] hdrl = List("hdrl", Chunk("avih", avih), List("strl", Chunk("strh", strh), Chunk("strf", strf)));
        byte[] movi = List("movi", Chunk("00db", new byte[FRAME]));
        byte[] idx1 = Chunk("idx1", Concat(Encoding.ASCII.GetBytes("00db"), Words(0x10, 4, FRAME)));
        File.WriteAllBytes(e.LastSavedFile, Concat(Encoding.ASCII.GetBytes("RIFF"), Words(4 + hdrl.Length + movi.Length + idx1.Length), Encoding.ASCII.GetBytes("AVI "), hdrl, movi, idx1));
        return CoreDefine.err.succeed;
    }

    private static byte[] Words(params int[] values)
    {
        byte[] bytes = new byte[values.Length * 4];
        Buffer.BlockCopy(values, 0, bytes, 0, bytes.Length);
        return bytes;
    }

    private static byte[] Concat(params byte[][] parts)
    {
        MemoryStream s = new MemoryStream();
        foreach (byte[] part in parts)
        {
            s.Write(part, 0, part.Length);
        }
        return s.ToArray();
    }

    private static byte[] Chunk(string id, byte[] data)
    {
        return Concat(Encoding.ASCII.GetBytes(id), Words(data.Length), data);
    }

    private static byte[] List(string type, params byte[][] chunks)
    {
        byte[] body = Concat(chunks);
        return Concat(Encoding.ASCII.GetBytes("LIST"), Words(4 + body.Length), Encoding.ASCII.GetBytes(type), body);
    }

    internal static unsafe void playback_AudioIn(uint handle, bool* state)
    {
        m_playbackEngines[handle].AudioIn = *state;
    }

    internal static unsafe void playback_AudioOut(uint handle, bool* enable)
    {
        PlaybackEngine e = m_playbackEngines[handle];
        e.AudioOut = *enable;
        e.AudioOutWaitStop = false;
    }

    internal static unsafe void playback_SetAudioOutVol(uint handle, float* volume)
    {
        m_playbackEngines[handle].Volume = *volume;
    }

    internal static void playback_ChangeAudioOutCh(uint handle)
    {
        m_playbackEngines[handle].AudioOutChannel++;
    }

    internal static bool playback_get_audio_out_wait_stop(uint handle)
    {
        return m_playbackEngines[handle].AudioOutWaitStop;
    }

    internal static void playback_set_audio_out_wait_stop(uint handle)
    {
        m_playbackEngines[handle].AudioOutWaitStop = true;
    }

    internal static bool playback_if_user_defined_split(uint handle)
    {
        return m_playbackEngines[handle].SplitMode == 0;
    }

    internal static unsafe void playback_get_schedule_info(uint handle, uint* group, uint* millisecond)
    {
        *group = (uint)m_playbackEngines[handle].LoopGroup;
        *millisecond = 0;
    }

    internal static unsafe void playback_get_next_schedule_info(uint handle, uint* group, uint* millisecond)
    {
        *group = (uint)m_playbackEngines[handle].LoopGroup + 1;
        *millisecond = 0;
    }

    internal static void playback_loop(uint handle)
    {
        PlaybackEngine e = m_playbackEngines[handle];
        e.Loop = true;
        e.LoopGroup++;
        e.Draw();
    }

    internal static CoreDefine.err playback_form_minimize(uint handle)
    {
        m_playbackEngines[handle].Minimized = true;
        return CoreDefine.err.succeed;
    }

    internal static CoreDefine.err playback_form_maximize(uint handle)
    {
        PlaybackEngine e = m_playbackEngines[handle];
        e.Minimized = false;
        e.Draw();
        return CoreDefine.err.succeed;
    }

    internal static void playback_EmRecord(uint handle, bool enable)
    {
        m_playbackEngines[handle].EmRecord = enable;
    }

    internal static void playback_update_motion_mask_pos(uint handle)
    {
        m_playbackEngines[handle].Draw();
    }
}
