// Stand-in for the live video engine (the live_* exports of the native live library): it decodes and renders
// the cameras of the recorders in the real program. Here it keeps what the live window hands it - split mode,
// split group and page, focused and single-shown channel, transform and resolution per channel, mouse mode,
// OSD switches, minimized state, the saved live status, PTZ moves and presets per camera, the e-PTZ box, audio
// in/out and volume, emergency record, relays - answers the getters from that, and writes a blank frame for a
// snapshot. Its split groups, pages and channels, PTZ cameras, relays, loop time and schedule are a fixed small set.
// It keeps the fisheye mode and alignment of each channel and draws the alignment into the window it is given; the
// passive (battery) camera of a page wakes when its page is shown, reports its device info and raises its
// events (low battery) to the callbacks the live window registers.

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using hunt.play;
using Tim_APStatus;

internal partial class Module1
{
    private sealed class LiveEngineState
    {
        internal int SplitMode;
        internal int Page = -1;
        internal int FocusCh;
        internal int AloneCh = -1;
        internal PlayChannelManager.MouseMode MouseMode;
        internal bool Minimized;
        internal bool ShowAllChOsd;
        internal bool ShowFlashboxOsd;
        internal bool AudioOutWaitStop;
        internal bool AudioIn;
        internal bool AudioOut;
        internal int AudioInCh = -1;
        internal int AudioOutCh = -1;
        internal float AudioOutVol;
        internal bool EptzOnScreen;
        internal bool EmRecord;
        internal int ScheduleSlot;
        // per channel: the camera's pan, tilt, zoom and focus, its presets, the e-PTZ box (x, y, size level)
        internal readonly Dictionary<int, int[]> PtzPosition = new Dictionary<int, int[]>();
        internal readonly Dictionary<int, Dictionary<int, int[]>> PtzPreset = new Dictionary<int, Dictionary<int, int[]>>();
        internal readonly Dictionary<int, int[]> Eptz = new Dictionary<int, int[]>();
        // per device (split page GUID): its relays
        internal readonly Dictionary<string, bool[]> Relay = new Dictionary<string, bool[]>();
        internal readonly Dictionary<int, transform_info> Transform = new Dictionary<int, transform_info>();
        internal readonly Dictionary<int, string> Resolution = new Dictionary<int, string>();
    }

    // the display area the engine renders into (FormLive's groupBoxDisplay)
    private const int s_iLIVE_DISPLAY_WIDTH = 1660;
    private const int s_iLIVE_DISPLAY_HEIGHT = 930;

    private static readonly string[,] s_arrLiveSplitGroup =
    {
        { "{5E1B0000-0000-0000-0000-000000000001}", "Lobby" },
        { "{5E1B0000-0000-0000-0000-000000000002}", "Parking" }
    };

    private static readonly (int Group, string GUID, string Name, int ChannelNum, bool UserDefined)[] s_arrLiveSplitPage =
    {
        (0, "{5E1B0001-0000-0000-0000-000000000001}", "Entrance", 4, false),
        (0, "{5E1B0001-0000-0000-0000-000000000002}", "Hall", 6, true),
        (1, "{5E1B0001-0000-0000-0000-000000000003}", "Level 1", 16, false),
        (1, "{5E1B0001-0000-0000-0000-000000000004}", "Level 2", 2, false)
    };

    // the seconds the loop shows each split page, the relays of a device, and the day's schedule: the split
    // group shown from each hour on
    private const int s_iLIVE_LOOP_SEC_PER_SPLIT_PAGE = 5;
    private const int s_iLIVE_RELAY_NUM = 4;
    private static readonly (int Hour, int Group)[] s_arrLiveSchedule = { (0, 0), (6, 1), (12, 0), (18, 1) };
    // the pan step of the PTZ directions up, up-right, ... up-left; the tilt step is the pan step two directions on
    private static readonly int[] s_arrLivePtzPanStep = { 0, 1, 1, 1, 0, -1, -1, -1 };

    private static readonly Dictionary<uint, LiveEngineState> s_mapLiveState = new Dictionary<uint, LiveEngineState>();
    private static readonly Dictionary<uint, LiveAPStatus> s_mapLiveSavedStatus = new Dictionary<uint, LiveAPStatus>();
    private static int s_iLiveInitCount;

    // the value under the key, made by In_fnNew and added when there is none yet
    private static TValue LiveGetOrAdd<TKey, TValue>(Dictionary<TKey, TValue> In_map, TKey In_key, Func<TValue> In_fnNew)
    {
        if (!In_map.TryGetValue(In_key, out TValue value))
        {
            value = In_fnNew();
            In_map.Add(In_key, value);
        }
        return value;
    }

    private static LiveEngineState LiveGetState(uint handle)
    {
        return LiveGetOrAdd(s_mapLiveState, handle, () =>
        {
            LiveEngineState state = new LiveEngineState();
            LiveSetPage(state, 0);
            return state;
        });
    }

    // the channels in a row of the smallest square split that holds In_iChannelNum channels
    private static int LiveSplitSide(int In_iChannelNum)
    {
        int num = 1;
        while (num * num < In_iChannelNum)
        {
            num++;
        }
        return num;
    }

    private static void LiveSetPage(LiveEngineState state, int iPage)
    {
        int num = LiveSplitSide(s_arrLiveSplitPage[iPage].ChannelNum);
        state.Page = iPage;
        state.SplitMode = num * num;
        state.FocusCh = 0;
        state.AloneCh = -1;
    }

    private static unsafe int LiveChannelAt(LiveEngineState state, tagPOINT* In_pos)
    {
        if (state.AloneCh >= 0)
        {
            return state.AloneCh;
        }
        int num = LiveSplitSide(state.SplitMode);
        return In_pos->y * num / s_iLIVE_DISPLAY_HEIGHT * num + In_pos->x * num / s_iLIVE_DISPLAY_WIDTH;
    }

    // a std::map built as a chain of nodes in key order: every node is the right child of the one before
    private static unsafe void LiveAssignMap(void* In_pMap, List<int> In_listNode, bool In_bNested)
    {
        LiveFreeMap(In_pMap, In_bNested);
        byte* head = (byte*)@new(16U);
        int num = In_listNode.Count;
        *(int*)head = (num > 0) ? In_listNode[0] : (int)head;
        *(int*)(head + 4) = (num > 0) ? In_listNode[0] : (int)head;
        *(int*)(head + 8) = (num > 0) ? In_listNode[num - 1] : (int)head;
        head[12] = 1;
        head[13] = 1;
        for (int i = 0; i < num; i++)
        {
            byte* node = (byte*)In_listNode[i];
            *(int*)node = (int)head;
            *(int*)(node + 4) = (i > 0) ? In_listNode[i - 1] : (int)head;
            *(int*)(node + 8) = (i < num - 1) ? In_listNode[i + 1] : (int)head;
            node[12] = 1;
            node[13] = 0;
        }
        *(int*)In_pMap = (int)head;
        *(int*)((byte*)In_pMap + 4) = num;
    }

    private static unsafe void LiveFreeMap(void* In_pMap, bool In_bNested)
    {
        byte* head = (byte*)(*(int*)In_pMap);
        if (head == null)
        {
            return;
        }
        byte* node = (byte*)(*(int*)head);
        while (node[13] == 0)
        {
            byte* next = (byte*)(*(int*)(node + 8));
            FreeWideString((std.bu*)(node + 16));
            if (In_bNested)
            {
                LiveFreeMap(node + 40, false);
            }
            else
            {
                FreeWideString((std.bu*)(node + 40));
            }
            delete(node);
            node = next;
        }
        delete(head);
        *(int*)In_pMap = 0;
    }

    private static unsafe int LiveNewStringNode(string In_sKey, string In_sValue)
    {
        byte* node = (byte*)@new(64U);
        AssignWideString((std.bu*)(node + 16), In_sKey);
        AssignWideString((std.bu*)(node + 40), In_sValue);
        return (int)node;
    }

    internal static CoreDefine.err live_init()
    {
        s_iLiveInitCount++;
        return CoreDefine.err.succeed;
    }

    internal static void live_deinit()
    {
        if (--s_iLiveInitCount == 0)
        {
            s_mapLiveState.Clear();
        }
    }

    internal static void live_reset_windows_size(uint handle)
    {
    }

    internal static unsafe void live_switch_split(uint handle, hunt.ui.split_mode In_enSplitMode, std.md* In_vecSwitchSplitCh)
    {
        LiveEngineState state = LiveGetState(handle);
        state.SplitMode = (int)In_enSplitMode;
        state.AloneCh = -1;
    }

    internal static bool live_if_user_defined_split(uint handle)
    {
        LiveEngineState state = LiveGetState(handle);
        if (!s_arrLiveSplitPage[state.Page].UserDefined)
        {
            return false;
        }
        state.SplitMode = 0;
        state.AloneCh = -1;
        return true;
    }

    internal static unsafe void live_get_split_group_info(uint handle, std.pr* Out_pmapSplitGroupInfo)
    {
        List<int> listNode = new List<int>();
        for (int i = 0; i < s_arrLiveSplitGroup.GetLength(0); i++)
        {
            listNode.Add(LiveNewStringNode(s_arrLiveSplitGroup[i, 0], s_arrLiveSplitGroup[i, 1]));
        }
        LiveAssignMap(Out_pmapSplitGroupInfo, listNode, false);
    }

    internal static unsafe void live_get_split_page_info(uint handle, std.bu* In_wsSplitGroupGUID, std.pr* Out_pmapSplitPageInfo)
    {
        string sGroupGUID = ToManagedString(In_wsSplitGroupGUID);
        List<int> listNode = new List<int>();
        foreach (var page in s_arrLiveSplitPage)
        {
            if (s_arrLiveSplitGroup[page.Group, 0] == sGroupGUID)
            {
                listNode.Add(LiveNewStringNode(page.GUID, page.Name));
            }
        }
        LiveAssignMap(Out_pmapSplitPageInfo, listNode, false);
    }

    // the current group's pages, each with its channels (key: channel index, value: channel name)
    internal static unsafe void live_get_split_group_treeview(uint handle, std.ps* Out_mapSplitGroupTreeview)
    {
        int iGroup = s_arrLiveSplitPage[LiveGetState(handle).Page].Group;
        List<int> listNode = new List<int>();
        foreach (var page in s_arrLiveSplitPage)
        {
            if (page.Group == iGroup)
            {
                byte* node = (byte*)@new(48U);
                AssignWideString((std.bu*)(node + 16), page.GUID);
                *(int*)(node + 40) = 0;
                List<int> listChNode = new List<int>();
                for (int ch = 0; ch < page.ChannelNum; ch++)
                {
                    listChNode.Add(LiveNewStringNode(ch.ToString("00"), page.Name + " CH" + (ch + 1)));
                }
                LiveAssignMap(node + 40, listChNode, false);
                listNode.Add((int)node);
            }
        }
        LiveAssignMap(Out_mapSplitGroupTreeview, listNode, true);
    }

    internal static unsafe void live_get_curr_split_group_guid(uint handle, std.bu* Out_wsSplitGroupGUID)
    {
        AssignWideString(Out_wsSplitGroupGUID, s_arrLiveSplitGroup[s_arrLiveSplitPage[LiveGetState(handle).Page].Group, 0]);
    }

    internal static unsafe void live_get_curr_split_page_guid(uint handle, std.bu* Out_wsSplitPageGUID)
    {
        AssignWideString(Out_wsSplitPageGUID, s_arrLiveSplitPage[LiveGetState(handle).Page].GUID);
    }

    internal static unsafe void live_change_split_group(uint handle, std.bu* In_wsSplitGroupGUID)
    {
        string sGroupGUID = ToManagedString(In_wsSplitGroupGUID);
        LiveEngineState state = LiveGetState(handle);
        if (s_arrLiveSplitGroup[s_arrLiveSplitPage[state.Page].Group, 0] != sGroupGUID)
        {
            LiveSetPage(state, Array.FindIndex(s_arrLiveSplitPage, page => s_arrLiveSplitGroup[page.Group, 0] == sGroupGUID));
        }
    }

    internal static unsafe void live_change_split_page(uint handle, std.WideString* In_wsSplitPageGUID)
    {
        string sPageGUID = ToManagedString((std.bu*)In_wsSplitPageGUID);
        LiveEngineState state = LiveGetState(handle);
        if (s_arrLiveSplitPage[state.Page].GUID != sPageGUID)
        {
            LiveSetPage(state, Array.FindIndex(s_arrLiveSplitPage, page => page.GUID == sPageGUID));
            LiveWakePassiveCamera(handle);
        }
    }

    internal static unsafe void live_get_device_channel_num(uint handle, std.WideString* In_wsSplitPageGUID, int* Out_DeviceChannelNum)
    {
        string sPageGUID = ToManagedString((std.bu*)In_wsSplitPageGUID);
        *Out_DeviceChannelNum = Array.Find(s_arrLiveSplitPage, page => page.GUID == sPageGUID).ChannelNum;
    }

    internal static void live_form_minimize(uint handle)
    {
        LiveGetState(handle).Minimized = true;
    }

    internal static void live_form_maximize(uint handle)
    {
        LiveGetState(handle).Minimized = false;
    }

    internal static void live_set_minize_false(uint handle)
    {
        LiveGetState(handle).Minimized = false;
    }

    internal static void live_set_mouse_mode(uint handle, PlayChannelManager.MouseMode In_enMouseMode)
    {
        LiveGetState(handle).MouseMode = In_enMouseMode;
    }

    internal static unsafe void live_mouse_down(uint handle, tagPOINT* In_pos, bool In_bLeft)
    {
        LiveEngineState state = LiveGetState(handle);
        state.FocusCh = LiveChannelAt(state, In_pos);
    }

    internal static unsafe void live_mouse_move(uint handle, tagPOINT* In_pos)
    {
    }

    internal static unsafe void live_mouse_up(uint handle, tagPOINT* In_pos)
    {
    }

    internal static unsafe void live_mouse_wheel(uint handle, tagPOINT* In_pos, bool In_bWheelUp)
    {
    }

    internal static unsafe void live_mouse_double_click(uint handle, tagPOINT* In_pos)
    {
        LiveEngineState state = LiveGetState(handle);
        state.AloneCh = (state.AloneCh >= 0) ? -1 : LiveChannelAt(state, In_pos);
    }

    internal static unsafe void live_mouse_double_click_by_treeview(uint handle, int* In_ch)
    {
        LiveEngineState state = LiveGetState(handle);
        state.FocusCh = *In_ch;
        state.AloneCh = *In_ch;
    }

    internal static unsafe bool live_is_display_alone(uint handle, int* Out_ChIndex)
    {
        *Out_ChIndex = LiveGetState(handle).AloneCh;
        return *Out_ChIndex >= 0;
    }

    private static unsafe transform_info* LiveTransformAt(uint handle, tagPOINT* In_pos, transform_info* Out_rTransform)
    {
        LiveEngineState state = LiveGetState(handle);
        state.Transform.TryGetValue(LiveChannelAt(state, In_pos), out *Out_rTransform);
        return Out_rTransform;
    }

    private static unsafe void LiveSetTransform(uint handle, tagPOINT* In_pos, transform_info* In_rTransform)
    {
        LiveEngineState state = LiveGetState(handle);
        state.Transform[LiveChannelAt(state, In_pos)] = *In_rTransform;
    }

    internal static unsafe void live_flip(uint handle, tagPOINT* In_pos, bool In_bEnable)
    {
        transform_info rTransform;
        LiveTransformAt(handle, In_pos, &rTransform)->m_bFlip = In_bEnable;
        LiveSetTransform(handle, In_pos, &rTransform);
    }

    internal static unsafe void live_mirror(uint handle, tagPOINT* In_pos, bool In_bEnable)
    {
        transform_info rTransform;
        LiveTransformAt(handle, In_pos, &rTransform)->m_bMirror = In_bEnable;
        LiveSetTransform(handle, In_pos, &rTransform);
    }

    internal static unsafe void live_rotate(uint handle, tagPOINT* In_pos, rotation In_enRotation)
    {
        transform_info rTransform;
        LiveTransformAt(handle, In_pos, &rTransform)->m_enRotation = In_enRotation;
        LiveSetTransform(handle, In_pos, &rTransform);
    }

    internal static unsafe void live_stretch(uint handle, tagPOINT* In_pos, stretch_mode In_enStretch)
    {
        transform_info rTransform;
        LiveTransformAt(handle, In_pos, &rTransform)->m_enStretch = In_enStretch;
        LiveSetTransform(handle, In_pos, &rTransform);
    }

    internal static unsafe CoreDefine.err live_get_transform_info(uint handle, tagPOINT* In_pos, transform_info* Out_rTransform)
    {
        LiveTransformAt(handle, In_pos, Out_rTransform);
        return CoreDefine.err.succeed;
    }

    internal static unsafe bool live_change_resolution(uint handle, tagPOINT* In_pos, std.bu* In_wsResolution)
    {
        LiveEngineState state = LiveGetState(handle);
        state.Resolution[LiveChannelAt(state, In_pos)] = ToManagedString(In_wsResolution);
        return true;
    }

    // the frame height of the channel's stream: VGA 640x480 (the default), SIF 352x240
    internal static unsafe CoreDefine.err live_get_resolution(uint handle, tagPOINT* In_pos, int* Out_iResolution)
    {
        LiveEngineState state = LiveGetState(handle);
        state.Resolution.TryGetValue(LiveChannelAt(state, In_pos), out string sResolution);
        *Out_iResolution = (sResolution == "SIF") ? 240 : 480;
        return CoreDefine.err.succeed;
    }

    internal static void live_set_show_all_ch_osd(uint handle, bool In_bShowAllChOSD)
    {
        LiveGetState(handle).ShowAllChOsd = In_bShowAllChOSD;
    }

    internal static void live_set_show_flashbox_osd(uint handle, bool In_bShowFlashboxOSD)
    {
        LiveGetState(handle).ShowFlashboxOsd = In_bShowFlashboxOSD;
    }

    internal static bool live_get_audio_out_wait_stop(uint handle)
    {
        return LiveGetState(handle).AudioOutWaitStop;
    }

    internal static void live_set_audio_out_wait_stop(uint handle)
    {
        LiveGetState(handle).AudioOutWaitStop = true;
    }

    internal static unsafe void live_AudioIn(uint handle, bool* In_bAudioInState)
    {
        LiveEngineState state = LiveGetState(handle);
        state.AudioIn = *In_bAudioInState;
        state.AudioInCh = *In_bAudioInState ? state.FocusCh : -1;
    }

    internal static void live_ChangeAudioOutCh(uint handle)
    {
        LiveEngineState state = LiveGetState(handle);
        state.AudioOutCh = state.FocusCh;
    }

    // stopping the audio out ends the wait for its stop
    internal static unsafe void live_AudioOut(uint handle, bool* In_bIsEnable)
    {
        LiveEngineState state = LiveGetState(handle);
        state.AudioOut = *In_bIsEnable;
        state.AudioOutWaitStop = false;
    }

    internal static unsafe void live_SetAudioOutVol(uint handle, float* In_fAudioVol)
    {
        LiveGetState(handle).AudioOutVol = *In_fAudioVol;
    }

    internal static int live_get_loop_sec_per_split_page(uint handle)
    {
        return s_iLIVE_LOOP_SEC_PER_SPLIT_PAGE;
    }

    // the next page of the current split group
    internal static void live_loop(uint handle)
    {
        LiveEngineState state = LiveGetState(handle);
        int iPage = state.Page;
        do
        {
            iPage = (iPage + 1) % s_arrLiveSplitPage.Length;
        }
        while (s_arrLiveSplitPage[iPage].Group != s_arrLiveSplitPage[state.Page].Group);
        LiveSetPage(state, iPage);
    }

    // the group of the schedule slot and the milliseconds until it ends (from now, or the whole slot)
    private static unsafe void LiveScheduleSlotInfo(LiveEngineState state, bool In_bFromNow, uint* Out_uiScheduleGroupIndex, uint* Out_uiScheduleTimerMillisecond)
    {
        var slot = s_arrLiveSchedule[state.ScheduleSlot];
        int iEndHour = (state.ScheduleSlot + 1 < s_arrLiveSchedule.Length) ? s_arrLiveSchedule[state.ScheduleSlot + 1].Hour : 24;
        DateTime start = In_bFromNow ? DateTime.Now : DateTime.Today.AddHours(slot.Hour);
        *Out_uiScheduleGroupIndex = (uint)slot.Group;
        *Out_uiScheduleTimerMillisecond = (uint)Math.Max(1.0, (DateTime.Today.AddHours(iEndHour) - start).TotalMilliseconds);
    }

    // the slot now
    internal static unsafe void live_get_schedule_info(uint handle, uint* Out_uiScheduleGroupIndex, uint* Out_uiScheduleTimerMillisecond)
    {
        LiveEngineState state = LiveGetState(handle);
        state.ScheduleSlot = Array.FindLastIndex(s_arrLiveSchedule, slot => slot.Hour <= DateTime.Now.Hour);
        LiveScheduleSlotInfo(state, true, Out_uiScheduleGroupIndex, Out_uiScheduleTimerMillisecond);
    }

    // the slot after the last one answered
    internal static unsafe void live_get_next_schedule_info(uint handle, uint* Out_uiScheduleGroupIndex, uint* Out_uiScheduleTimerMillisecond)
    {
        LiveEngineState state = LiveGetState(handle);
        state.ScheduleSlot = (state.ScheduleSlot + 1) % s_arrLiveSchedule.Length;
        LiveScheduleSlotInfo(state, false, Out_uiScheduleGroupIndex, Out_uiScheduleTimerMillisecond);
    }

    internal static void live_enable_etpz_on_screen(uint handle, bool In_bEnable)
    {
        LiveGetState(handle).EptzOnScreen = In_bEnable;
    }

    internal static unsafe CoreDefine.err live_is_enable_etpz_on_screen(uint handle, bool* Out_bEnable)
    {
        *Out_bEnable = LiveGetState(handle).EptzOnScreen;
        return CoreDefine.err.succeed;
    }

    private static int[] LiveFocusEptz(LiveEngineState state)
    {
        return LiveGetOrAdd(state.Eptz, state.FocusCh, () => new int[3]);
    }

    internal static void live_focus_channel_eptz_resize(uint handle, bool In_bGrow)
    {
        LiveFocusEptz(LiveGetState(handle))[2] += In_bGrow ? 1 : -1;
    }

    internal static void live_focus_channel_eptz_move(uint handle, int In_iMoveX, int In_iMoveY)
    {
        int[] arrEptz = LiveFocusEptz(LiveGetState(handle));
        arrEptz[0] += In_iMoveX;
        arrEptz[1] += In_iMoveY;
    }

    internal static void live_EmRecord(uint handle, bool In_bEmRecordEnable)
    {
        LiveGetState(handle).EmRecord = In_bEmRecordEnable;
    }

    // the cameras of odd channels are fixed, the others PTZ cameras with speeds 1 to 8
    internal static unsafe void live_get_ptz_support_param(uint handle, PtzSupportParam* Out_cPtzSupportParam)
    {
        Out_cPtzSupportParam->m_iPtzSupport1 = (LiveGetState(handle).FocusCh % 2 == 0) ? 1 : 0;
        Out_cPtzSupportParam->m_iSpeedMax = 8;
        Out_cPtzSupportParam->m_iSpeedMin = 1;
        Out_cPtzSupportParam->m_iDefaultSpeed = 4;
    }

    private static int[] LiveFocusPtzPosition(LiveEngineState state)
    {
        return LiveGetOrAdd(state.PtzPosition, state.FocusCh, () => new int[4]);
    }

    // a command to the focused camera: up, up-right, ... up-left (0-7) move it by the speed, home (8) centres it,
    // zoom in/out (9, 10) and focus in/out (11, 12) change them by the speed, stop (13) ends a move
    internal static void live_ptz_control(uint handle, int In_iPtzCmd, int In_iSpeed)
    {
        LiveEngineState state = LiveGetState(handle);
        if (state.FocusCh % 2 != 0)
        {
            return;
        }
        int[] arrPosition = LiveFocusPtzPosition(state);
        if (In_iPtzCmd < 8)
        {
            arrPosition[0] += s_arrLivePtzPanStep[In_iPtzCmd] * In_iSpeed;
            arrPosition[1] += s_arrLivePtzPanStep[(In_iPtzCmd + 2) % 8] * In_iSpeed;
        }
        else if (In_iPtzCmd == 8)
        {
            arrPosition[0] = 0;
            arrPosition[1] = 0;
        }
        else if (In_iPtzCmd < 13)
        {
            arrPosition[(In_iPtzCmd - 9) / 2 + 2] += ((In_iPtzCmd % 2 == 1) ? 1 : -1) * In_iSpeed;
        }
    }

    // go to (0), save (1) or delete (2) a preset of the focused camera
    internal static void live_ptz_control_preset(uint handle, int In_iPresetCmd, int In_iPreset)
    {
        LiveEngineState state = LiveGetState(handle);
        int[] arrPosition = LiveFocusPtzPosition(state);
        Dictionary<int, int[]> mapPreset = LiveGetOrAdd(state.PtzPreset, state.FocusCh, () => new Dictionary<int, int[]>());
        if (In_iPresetCmd == 0 && mapPreset.TryGetValue(In_iPreset, out int[] arrPreset))
        {
            arrPreset.CopyTo(arrPosition, 0);
        }
        else if (In_iPresetCmd == 1)
        {
            mapPreset[In_iPreset] = (int[])arrPosition.Clone();
        }
        else if (In_iPresetCmd == 2)
        {
            mapPreset.Remove(In_iPreset);
        }
    }

    // the relays of the focused channel's device (the current split page): a map of relay index to on (1) / off (0)
    internal static unsafe int live_create_relay_form(uint handle, RelayMap* Out_mapRelay, std.bu* Out_wsDeviceGUID)
    {
        LiveEngineState state = LiveGetState(handle);
        string sDeviceGUID = s_arrLiveSplitPage[state.Page].GUID;
        bool[] arrRelay = LiveGetOrAdd(state.Relay, sDeviceGUID, () => new bool[s_iLIVE_RELAY_NUM]);
        List<int> listNode = new List<int>();
        for (int i = 0; i < arrRelay.Length; i++)
        {
            int* node = (int*)@new(24U);
            node[4] = i;
            node[5] = arrRelay[i] ? 1 : 0;
            listNode.Add((int)node);
        }
        *(int*)Out_mapRelay = 0;
        LiveAssignMap(Out_mapRelay, listNode, false);
        AssignWideString(Out_wsDeviceGUID, sDeviceGUID);
        return arrRelay.Length;
    }

    internal static unsafe void live_set_relay(uint handle, std.bu* In_wsDeviceGUID, int In_iRelay, bool In_bOn)
    {
        LiveGetState(handle).Relay[ToManagedString(In_wsDeviceGUID)][In_iRelay] = In_bOn;
    }

    internal static unsafe bool live_save_image_to_file(uint handle, tagPOINT* In_pos, std.bu* In_FilePath)
    {
        int iHeight;
        live_get_resolution(handle, In_pos, &iHeight);
        using (Bitmap bitmap = new Bitmap((iHeight == 240) ? 352 : 640, iHeight))
        {
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.Black);
            }
            bitmap.Save(ToManagedString(In_FilePath), ImageFormat.Jpeg);
        }
        return true;
    }

    internal static unsafe int live_save_live_status(uint handle, LiveAPStatus* In_Status)
    {
        LiveAPStatus cStatus = *In_Status;
        cStatus.m_iSplitMode = LiveGetState(handle).SplitMode;
        s_mapLiveSavedStatus[handle] = cStatus;
        return 0;
    }

    internal static unsafe int live_get_last_live_status(uint handle, LiveAPStatus* Out_Status)
    {
        if (!s_mapLiveSavedStatus.TryGetValue(handle, out *Out_Status))
        {
            return -1;
        }
        return 0;
    }

    // fisheye mode and alignment of a channel: the circle's centre and radii as fractions of the frame
    internal sealed class LiveFisheyeState
    {
        internal display_mode DisplayMode;
        internal float CenterX = 0.5f;
        internal float CenterY = 0.5f;
        internal float RadiusX = 0.5f;
        internal float RadiusY = 0.5f;
    }

    private sealed class LiveAlignWindow
    {
        internal Control Window;
        internal PaintEventHandler Paint;
        internal bool PlayOne;
    }

    // the passive cameras of the split pages: page, channel, device GUID and name, and what the camera reports when it wakes
    private static readonly (int Page, int Ch, string GUID, string Name, IPCamSocket.device_info Info)[] s_arrLivePassiveCamera =
    {
        (1, 2, "5E1B0002-0000-0000-0000-000000000001", "Hall CH3", new IPCamSocket.device_info { wifi = 3, connect_4g = 2, battery = 1, sd_status = 1, TotalSize = 32, gps = 1 })
    };

    internal static readonly Dictionary<(uint, int), LiveFisheyeState> s_mapLiveFisheye = new Dictionary<(uint, int), LiveFisheyeState>();
    private static readonly Dictionary<uint, LiveAlignWindow> s_mapLiveAlignWindow = new Dictionary<uint, LiveAlignWindow>();
    private static readonly Dictionary<uint, IntPtr> s_mapLiveEventListCallback = new Dictionary<uint, IntPtr>();
    private static readonly Dictionary<uint, IntPtr> s_mapLivePassiveInfoCallback = new Dictionary<uint, IntPtr>();

    private static LiveFisheyeState LiveFocusFisheye(uint handle)
    {
        return LiveGetOrAdd(s_mapLiveFisheye, (handle, LiveGetState(handle).FocusCh), () => new LiveFisheyeState());
    }

    private static void LiveRedrawAlign(uint handle)
    {
        if (s_mapLiveAlignWindow.TryGetValue(handle, out LiveAlignWindow align))
        {
            align.Window.Invalidate();
        }
    }

    // a blank frame of the focused channel with its alignment circle
    private static void LiveDrawAlign(uint handle, Graphics In_graphics, Size In_size)
    {
        In_graphics.Clear(Color.Black);
        if (s_mapLiveAlignWindow[handle].PlayOne)
        {
            LiveFisheyeState fisheye = LiveFocusFisheye(handle);
            In_graphics.DrawEllipse(Pens.Yellow, (fisheye.CenterX - fisheye.RadiusX) * In_size.Width, (fisheye.CenterY - fisheye.RadiusY) * In_size.Height,
                fisheye.RadiusX * 2f * In_size.Width, fisheye.RadiusY * 2f * In_size.Height);
        }
    }

    internal static void live_focus_channel_set_fisheye_mode(uint handle, display_mode In_enDisplayMode)
    {
        LiveFocusFisheye(handle).DisplayMode = In_enDisplayMode;
        LiveRedrawAlign(handle);
    }

    internal static unsafe void live_set_align_window(uint handle, void* In_hWnd)
    {
        LiveAlignWindow align = new LiveAlignWindow();
        align.Window = Control.FromHandle((IntPtr)In_hWnd);
        align.Paint = (sender, e) => LiveDrawAlign(handle, e.Graphics, align.Window.ClientSize);
        align.Window.Paint += align.Paint;
        s_mapLiveAlignWindow[handle] = align;
        align.Window.Invalidate();
    }

    internal static void live_cancel_align_window(uint handle)
    {
        if (s_mapLiveAlignWindow.TryGetValue(handle, out LiveAlignWindow align))
        {
            align.Window.Paint -= align.Paint;
            s_mapLiveAlignWindow.Remove(handle);
        }
    }

    internal static void live_focus_channel_set_align_play_one(uint handle)
    {
        s_mapLiveAlignWindow[handle].PlayOne = true;
        LiveRedrawAlign(handle);
    }

    internal static void live_focus_channel_set_align_grow(uint handle, bool bGrow)
    {
        LiveFisheyeState fisheye = LiveFocusFisheye(handle);
        fisheye.RadiusX += bGrow ? 0.01f : -0.01f;
        fisheye.RadiusY += bGrow ? 0.01f : -0.01f;
        LiveRedrawAlign(handle);
    }

    internal static void live_focus_channel_set_align_fat(uint handle, bool bFat)
    {
        LiveFisheyeState fisheye = LiveFocusFisheye(handle);
        fisheye.RadiusX += bFat ? 0.01f : -0.01f;
        fisheye.RadiusY -= bFat ? 0.01f : -0.01f;
        LiveRedrawAlign(handle);
    }

    internal static void live_focus_channel_move_align(uint handle, float In_fMoveX, float In_fMoveY)
    {
        LiveFisheyeState fisheye = LiveFocusFisheye(handle);
        fisheye.CenterX += In_fMoveX;
        fisheye.CenterY += In_fMoveY;
        LiveRedrawAlign(handle);
    }

    internal static unsafe void live_set_event_list_callback(uint handle, void* In_pfnEventListCallback)
    {
        s_mapLiveEventListCallback[handle] = (IntPtr)In_pfnEventListCallback;
    }

    internal static unsafe void live_set_passive_info_callback(uint handle, void* In_pfnPassiveInfoCallback)
    {
        s_mapLivePassiveInfoCallback[handle] = (IntPtr)In_pfnPassiveInfoCallback;
    }

    // calls a callback the window registered (a native function pointer) with the arguments given
    private static void LiveCallback(Dictionary<uint, IntPtr> In_mapCallback, uint handle, params object[] In_arrArg)
    {
        if (!In_mapCallback.TryGetValue(handle, out IntPtr pfnCallback) || pfnCallback == IntPtr.Zero)
        {
            return;
        }
        Type[] arrArgType = Array.ConvertAll(In_arrArg, arg => arg.GetType());
        DynamicMethod method = new DynamicMethod("LiveCallback", typeof(void), new[] { typeof(IntPtr) }.Concat(arrArgType).ToArray(), typeof(Module1).Module);
        ILGenerator il = method.GetILGenerator();
        for (short i = 1; i <= In_arrArg.Length; i++)
        {
            il.Emit(OpCodes.Ldarg, i);
        }
        il.Emit(OpCodes.Ldarg_0);
        il.EmitCalli(OpCodes.Calli, CallingConvention.Winapi, typeof(void), arrArgType);
        il.Emit(OpCodes.Ret);
        method.Invoke(null, new object[] { pfnCallback }.Concat(In_arrArg).ToArray());
    }

    // the passive cameras of the page just shown wake, report their device info and raise their events
    private static unsafe void LiveWakePassiveCamera(uint handle)
    {
        foreach (var camera in s_arrLivePassiveCamera.Where(camera => camera.Page == LiveGetState(handle).Page))
        {
            IPCamSocket.device_info* pInfo = (IPCamSocket.device_info*)@new((uint)sizeof(IPCamSocket.device_info));
            *pInfo = camera.Info;
            std.ek* sGUID = NewString(camera.GUID);
            LiveCallback(s_mapLivePassiveInfoCallback, handle, (IntPtr)sGUID, camera.Ch, (IntPtr)pInfo);
            DeleteString(sGUID);
            if (pInfo->battery <= 1)
            {
                LiveRaiseEvent(handle, camera.GUID, camera.Name, camera.Ch, "Low Battery");
            }
            delete(pInfo);
        }
    }

    private static unsafe void LiveRaiseEvent(uint handle, string In_sGUID, string In_sDeviceName, int In_iCh, string In_sType)
    {
        byte* pEvent = (byte*)@new((uint)sizeof(Tim_APStatus.EventForm));
        string sNow = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
        string[] arrText = { In_sGUID, In_sDeviceName, sNow, sNow, In_sType, "IPCam" };
        int[] arrOffset = { 0, 24, 52, 76, 100, 124 };
        *(int*)(pEvent + 48) = In_iCh;
        for (int i = 0; i < arrText.Length; i++)
        {
            AssignWideString((std.bu*)(pEvent + arrOffset[i]), arrText[i]);
        }
        LiveCallback(s_mapLiveEventListCallback, handle, (IntPtr)pEvent);
        foreach (int iOffset in arrOffset)
        {
            FreeWideString((std.bu*)(pEvent + iOffset));
        }
        delete(pEvent);
    }
}
