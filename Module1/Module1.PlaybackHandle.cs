/*
 * Wraps the native playback API for one playback form handle and supplies low-level helpers for
 * raw memory records. Every wrapper that calls a playback_* function reads a 32-bit value from
 * byte offset 4 of the FormEmapPlayAPHandle, casts it to uint and passes it as the first argument,
 * followed by the caller's arguments unchanged. Results come back either through out pointers or
 * as a comparison of the native return code with CoreDefine.err.succeed. InitPlayApi and
 * ReleasePlayApi bracket the native session by calling playback_init and playback_deinit. The
 * remaining helpers allocate IVA arrays with overflow-checked sizes, copy or initialize records
 * field by field at fixed byte offsets, and run destructor routines that also free memory when bit
 * 0 of a flag is set.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static unsafe global::hunt.IVA.SIVA* dsl(global::std.qz* e, uint _Count)
    {
        void* i = default(void*);
        if (_Count != 0U)
        {
          // The bound is tested before multiplying: 97612893 × 44 = 4,294,967,292 is the largest
          // product that fits in a uint, while 97612894 × 44 would wrap to a small size and
          // under-allocate.
          if (97612893U < _Count)
          {
            fnw();
            return default(global::hunt.IVA.SIVA*);
          }
          // The byte size is the count times the 44-byte stride, for example 10 records give 440
          // bytes.
          i = @new(_Count * 44U);
          if (i == null)
          {
            fnw();
            return default(global::hunt.IVA.SIVA*);
          }
        }

        return (global::hunt.IVA.SIVA*)i;
    }
    
    /// <summary>
    /// Returns the same 44-byte element bound that dsl and dtd enforce, so a count checked against
    /// it will pass their size test; the argument is not read.
    /// </summary>
    internal static unsafe uint dsm(global::std.qr* e)
    {
        return 97612893U;
    }
    
    /// <summary>
    /// Returns its second argument unchanged; the first is ignored.
    /// </summary>
    internal static unsafe global::std.ra* dsn(global::std.ra* e, global::std.ra* i)
    {
        return i;
    }
    
    /// <summary>
    /// Assignment-style member that copies nothing and returns the left-hand object e, so chained
    /// assignments still yield the target.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe global::std.ra* doo(global::std.ra* e, global::std.ra* A_0)
    {
        return e;
    }
    
    /// <summary>
    /// Same checked allocation as dsl but for IVA_LINE records with a 36-byte stride. A zero count
    /// returns null without fnw; oversize or failed allocation calls fnw and returns null.
    /// </summary>
    internal static unsafe global::hunt.IVA.IVA_LINE* dso(global::std.ra* e, uint _Count)
    {
        void* i = default(void*);
        if (_Count != 0U)
        {
          // 119304647 × 36 = 4,294,967,292, the largest 36-byte multiple that fits in a uint, so
          // the product below cannot wrap.
          if (119304647U < _Count)
          {
            fnw();
            return default(global::hunt.IVA.IVA_LINE*);
          }
          i = @new(_Count * 36U);
          if (i == null)
          {
            fnw();
            return default(global::hunt.IVA.IVA_LINE*);
          }
        }

        return (global::hunt.IVA.IVA_LINE*)i;
    }
    
    /// <summary>
    /// Returns the 36-byte element bound enforced by dso, dtc and dte; dsq, dss, dst and dsv return
    /// the same value and ignore their argument.
    /// </summary>
    internal static unsafe uint dsp(global::std.qv* e)
    {
        return 119304647U;
    }
    
    internal static unsafe uint dsq(global::std.qy* _Al)
    {
        return 119304647U;
    }
    
    /// <summary>
    /// Returns the 44-byte element bound of dsl and dtd, matching dsm and dsu.
    /// </summary>
    internal static unsafe uint dsr(global::std.qz* _Al)
    {
        return 97612893U;
    }
    
    internal static unsafe uint dss(global::std.ra* _Al)
    {
        return 119304647U;
    }
    
    internal static unsafe uint dst(global::std.qy* e)
    {
        return 119304647U;
    }
    
    internal static unsafe uint dsu(global::std.qz* e)
    {
        return 97612893U;
    }
    
    internal static unsafe uint dsv(global::std.ra* e)
    {
        return 119304647U;
    }
    
    /// <summary>
    /// Empty body: neither e nor _Ptr is read or changed, and the same holds for dsx and dsy below.
    /// </summary>
    internal static unsafe void dsw(global::std.qy* e, global::hunt.IVA.IVA_RECT* _Ptr)
    {
    }
    
    internal static unsafe void dsx(global::std.qz* e, global::hunt.IVA.SIVA* _Ptr)
    {
    }
    
    internal static unsafe void dsy(global::std.ra* e, global::hunt.IVA.IVA_LINE* _Ptr)
    {
    }
    
    /// <summary>
    /// Checked allocation of _Count IVA_RECT records at 36 bytes each, with the same limit and null
    /// rules as dso; the second parameter is never read.
    /// </summary>
    internal static unsafe global::hunt.IVA.IVA_RECT* dtc(uint _Count, global::hunt.IVA.IVA_RECT* @__unnamed001)
    {
        void* e = default(void*);
        if (_Count != 0U)
        {
          if (119304647U < _Count)
          {
            fnw();
            return default(global::hunt.IVA.IVA_RECT*);
          }
          e = @new(_Count * 36U);
          if (e == null)
          {
            fnw();
            return default(global::hunt.IVA.IVA_RECT*);
          }
        }

        return (global::hunt.IVA.IVA_RECT*)e;
    }
    
    /// <summary>
    /// Same as dsl for SIVA records: 44-byte stride, limit 97612893, null for zero count, fnw plus
    /// null for oversize or failed allocation; the second parameter is not read.
    /// </summary>
    internal static unsafe global::hunt.IVA.SIVA* dtd(uint _Count, global::hunt.IVA.SIVA* @__unnamed001)
    {
        void* e = default(void*);
        if (_Count != 0U)
        {
          if (97612893U < _Count)
          {
            fnw();
            return default(global::hunt.IVA.SIVA*);
          }
          e = @new(_Count * 44U);
          if (e == null)
          {
            fnw();
            return default(global::hunt.IVA.SIVA*);
          }
        }

        return (global::hunt.IVA.SIVA*)e;
    }
    
    /// <summary>
    /// Same as dso for IVA_LINE records; the second parameter is not read.
    /// </summary>
    internal static unsafe global::hunt.IVA.IVA_LINE* dte(uint _Count, global::hunt.IVA.IVA_LINE* @__unnamed001)
    {
        void* e = default(void*);
        if (_Count != 0U)
        {
          if (119304647U < _Count)
          {
            fnw();
            return default(global::hunt.IVA.IVA_LINE*);
          }
          e = @new(_Count * 36U);
          if (e == null)
          {
            fnw();
            return default(global::hunt.IVA.IVA_LINE*);
          }
        }

        return (global::hunt.IVA.IVA_LINE*)e;
    }
    
    /// <summary>
    /// Copies the first 4-byte field from A_0 into e, then lets dtj copy the SplitInfo that starts
    /// at byte offset 4, and returns e so the result can be chained.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe global::std.oj* dti(global::std.oj* e, global::std.oj* A_0)
    {
        *((int*)e) = *((int*)A_0);
        global::Module1.dtj(((global::PlayChannelManager.SplitInfo*)((nint)e + 4)), ((global::PlayChannelManager.SplitInfo*)((nint)A_0 + 4)));
        return e;
    }
    
    /// <summary>
    /// Returns _Src unchanged; no copy is made.
    /// </summary>
    internal static unsafe global::hunt.IVA.IVA_RECT* dtl(global::hunt.IVA.IVA_RECT* _Src)
    {
        return _Src;
    }
    
    /// <summary>
    /// Forwards the range [_First, _Last), the destination and the allocator to dtz together with
    /// an iterator tag; the tag is default-constructed, so assigning i to e leaves it the same
    /// value.
    /// </summary>
    internal static unsafe global::hunt.IVA.IVA_RECT* dtm(global::hunt.IVA.IVA_RECT* _First, global::hunt.IVA.IVA_RECT* _Last, global::hunt.IVA.IVA_RECT* _Dest, global::std.qn* _Al)
    {
        global::std._Nonscalar_ptr_iterator_tag e = default;
        global::std._Nonscalar_ptr_iterator_tag i = default;
        e = i;
        return global::Module1.dtz(_First, _Last, _Dest, _Al, e);
    }
    
    /// <summary>
    /// Writes _Src into the slot _Dest points at and returns _Dest; _Dest must point to writable
    /// pointer storage. dtr and dtv below do the same for SIVA and IVA_LINE.
    /// </summary>
    internal static unsafe global::hunt.IVA.IVA_RECT** dtn(global::hunt.IVA.IVA_RECT** _Dest, global::hunt.IVA.IVA_RECT* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }
    
    internal static unsafe global::hunt.IVA.SIVA* dtp(global::hunt.IVA.SIVA* _Src)
    {
        return _Src;
    }
    
    /// <summary>
    /// Same forwarding as dtm, for SIVA ranges, ending in dua.
    /// </summary>
    internal static unsafe global::hunt.IVA.SIVA* dtq(global::hunt.IVA.SIVA* _First, global::hunt.IVA.SIVA* _Last, global::hunt.IVA.SIVA* _Dest, global::std.qr* _Al)
    {
        global::std._Nonscalar_ptr_iterator_tag e = default;
        global::std._Nonscalar_ptr_iterator_tag i = default;
        e = i;
        return global::Module1.dua(_First, _Last, _Dest, _Al, e);
    }
    
    internal static unsafe global::hunt.IVA.SIVA** dtr(global::hunt.IVA.SIVA** _Dest, global::hunt.IVA.SIVA* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }
    
    internal static unsafe global::hunt.IVA.IVA_LINE* dtt(global::hunt.IVA.IVA_LINE* _Src)
    {
        return _Src;
    }
    
    /// <summary>
    /// Same forwarding as dtm, for IVA_LINE ranges, ending in dub.
    /// </summary>
    internal static unsafe global::hunt.IVA.IVA_LINE* dtu(global::hunt.IVA.IVA_LINE* _First, global::hunt.IVA.IVA_LINE* _Last, global::hunt.IVA.IVA_LINE* _Dest, global::std.qv* _Al)
    {
        global::std._Nonscalar_ptr_iterator_tag e = default;
        global::std._Nonscalar_ptr_iterator_tag i = default;
        e = i;
        return global::Module1.dub(_First, _Last, _Dest, _Al, e);
    }
    
    internal static unsafe global::hunt.IVA.IVA_LINE** dtv(global::hunt.IVA.IVA_LINE** _Dest, global::hunt.IVA.IVA_LINE* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }
    
    /// <summary>
    /// Reads the pointer held in the first word of e and returns it typed as IVA_RECT*; dtx and dty
    /// do the same for SIVA and IVA_LINE.
    /// </summary>
    internal static unsafe global::hunt.IVA.IVA_RECT* dtw(global::std.nl* e)
    {
        return *((global::hunt.IVA.IVA_RECT**)e);
    }
    
    internal static unsafe global::hunt.IVA.SIVA* dtx(global::std.nm* e)
    {
        return *((global::hunt.IVA.SIVA**)e);
    }
    
    internal static unsafe global::hunt.IVA.IVA_LINE* dty(global::std.nn* e)
    {
        return *((global::hunt.IVA.IVA_LINE**)e);
    }
    
    /// <summary>
    /// Ignores both pointers and returns a default tag; fto and ftp behave the same for their
    /// record types.
    /// </summary>
    internal static unsafe global::std._Nonscalar_ptr_iterator_tag ftn(global::hunt.IVA.IVA_RECT* A_0, global::hunt.IVA.IVA_RECT* A_1)
    {
        global::std._Nonscalar_ptr_iterator_tag e = default;
        return e;
    }
    
    internal static unsafe global::std._Nonscalar_ptr_iterator_tag fto(global::hunt.IVA.SIVA* A_0, global::hunt.IVA.SIVA* A_1)
    {
        global::std._Nonscalar_ptr_iterator_tag e = default;
        return e;
    }
    
    internal static unsafe global::std._Nonscalar_ptr_iterator_tag ftp(global::hunt.IVA.IVA_LINE* A_0, global::hunt.IVA.IVA_LINE* A_1)
    {
        global::std._Nonscalar_ptr_iterator_tag e = default;
        return e;
    }
    
    /// <summary>
    /// Returns _Arg unchanged, as duh and duj do for their types.
    /// </summary>
    internal static unsafe global::hunt.IVA.IVA_RECT* duf(global::hunt.IVA.IVA_RECT* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::hunt.IVA.SIVA* duh(global::hunt.IVA.SIVA* _Arg)
    {
        return _Arg;
    }
    
    internal static unsafe global::hunt.IVA.IVA_LINE* duj(global::hunt.IVA.IVA_LINE* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns true only when playback_init reports CoreDefine.err.succeed; any other code gives
    /// false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool InitPlayApi()
    {
        return playback_init() == global::CoreDefine.err.succeed;
    }
    
    /// <summary>
    /// Calls playback_deinit, the counterpart of the playback_init call in InitPlayApi.
    /// </summary>
    internal static void ReleasePlayApi()
    {
        global::Module1.playback_deinit();
    }
    
    /// <summary>
    /// The value at byte offset 4 of e is read as int and cast to uint before it reaches the native
    /// call, so e must be non-null; a stored -1, for example, arrives as 4294967295. Every wrapper
    /// below reads that same field.
    /// </summary>
    internal static unsafe void PlaybackSwitchDisplayMode(global::FormHandle.FormEmapPlayAPHandle* e, global::PlayChannelManager.DISPLAY_MODE In_eDisplayMode, global::_SYSTEMTIME* In_cStartTime)
    {
        global::Module1.playback_switch_display_mode((uint)(*(int*)((nint)e + 4)), In_eDisplayMode, In_cStartTime);
    }
    
    internal static unsafe void dwv(global::FormHandle.FormEmapPlayAPHandle* e, global::hunt.net.ConnectionInfo* Out_cServerConnectInfo)
    {
        global::Module1.playback_get_server_connect_info((uint)(*(int*)((nint)e + 4)), Out_cServerConnectInfo);
    }
    
    internal static unsafe void PlaybackResetWindowsSize(global::FormHandle.FormEmapPlayAPHandle* e)
    {
        global::Module1.playback_reset_windows_size((uint)(*(int*)((nint)e + 4)));
    }
    
    internal static unsafe void PlaybackPlay(global::FormHandle.FormEmapPlayAPHandle* e, global::_SYSTEMTIME* In_stBeginTime)
    {
        global::Module1.playback_play((uint)(*(int*)((nint)e + 4)), In_stBeginTime);
    }
    
    internal static unsafe void PlaybackPause(global::FormHandle.FormEmapPlayAPHandle* e)
    {
        global::Module1.playback_pause((uint)(*(int*)((nint)e + 4)));
    }
    
    internal static unsafe void PlaybackStop(global::FormHandle.FormEmapPlayAPHandle* e)
    {
        global::Module1.playback_stop((uint)(*(int*)((nint)e + 4)));
    }
    
    internal static unsafe void PlaybackStepForward(global::FormHandle.FormEmapPlayAPHandle* e)
    {
        global::Module1.playback_step_forward((uint)(*(int*)((nint)e + 4)));
    }
    
    internal static unsafe void PlaybackStepRewind(global::FormHandle.FormEmapPlayAPHandle* e)
    {
        global::Module1.playback_step_rewind((uint)(*(int*)((nint)e + 4)));
    }
    
    internal static unsafe void PlaybackUpdateStartTime(global::FormHandle.FormEmapPlayAPHandle* e, global::std.nh* In_mapChUpdateTime)
    {
        global::Module1.playback_update_start_time((uint)(*(int*)((nint)e + 4)), In_mapChUpdateTime);
    }
    
    /// <summary>
    /// The start time is passed by value here, while PlaybackPlay and PlaybackSwitchDisplayMode
    /// pass a _SYSTEMTIME pointer.
    /// </summary>
    internal static unsafe void PlaybackSwitchSplit(global::FormHandle.FormEmapPlayAPHandle* e, global::hunt.ui.split_mode In_enSplitMode, global::_SYSTEMTIME In_stBeginTime)
    {
        global::Module1.playback_switch_split((uint)(*(int*)((nint)e + 4)), In_enSplitMode, In_stBeginTime);
    }
    
    /// <summary>
    /// Dereferences Out_pmapSplitGroupInfo once and passes the inner map pointer, so the caller
    /// must supply a non-null pointer-to-pointer whose target is the map to be filled.
    /// </summary>
    internal static unsafe void dxe(global::FormHandle.FormEmapPlayAPHandle* e, global::std.sf** Out_pmapSplitGroupInfo)
    {
        global::Module1.playback_get_split_group_info((uint)(*(int*)((nint)e + 4)), *Out_pmapSplitGroupInfo);
    }
    
    /// <summary>
    /// Same single dereference as dxe: Out_pmapSplitPageInfo must be non-null and point to the
    /// destination map, and In_wsSplitGroupGUID is passed through as given.
    /// </summary>
    internal static unsafe void dxf(global::FormHandle.FormEmapPlayAPHandle* e, global::std.ce* In_wsSplitGroupGUID, global::std.sf** Out_pmapSplitPageInfo)
    {
        global::Module1.playback_get_split_page_info((uint)(*(int*)((nint)e + 4)), In_wsSplitGroupGUID, *Out_pmapSplitPageInfo);
    }
    
    /// <summary>
    /// The group GUID string is written through Out_wsSplitGroupGUID by the native call; dxh does
    /// the same for the page GUID.
    /// </summary>
    internal static unsafe void dxg(global::FormHandle.FormEmapPlayAPHandle* e, global::std.ce* Out_wsSplitGroupGUID)
    {
        global::Module1.playback_get_curr_split_group_guid((uint)(*(int*)((nint)e + 4)), Out_wsSplitGroupGUID);
    }
    
    internal static unsafe void dxh(global::FormHandle.FormEmapPlayAPHandle* e, global::std.ce* Out_wsSplitPageGUID)
    {
        global::Module1.playback_get_curr_split_page_guid((uint)(*(int*)((nint)e + 4)), Out_wsSplitPageGUID);
    }
    
    internal static unsafe void dxi(global::FormHandle.FormEmapPlayAPHandle* e, global::std.ce* In_wsSplitGroupGUID)
    {
        global::Module1.playback_change_split_group((uint)(*(int*)((nint)e + 4)), In_wsSplitGroupGUID);
    }
    
    internal static unsafe void dxj(global::FormHandle.FormEmapPlayAPHandle* e, global::std.ce* In_wsSplitPageGUID, global::_SYSTEMTIME* In_cStartTime)
    {
        global::Module1.playback_change_split_page((uint)(*(int*)((nint)e + 4)), In_wsSplitPageGUID, In_cStartTime);
    }
    
    internal static unsafe void dxk(global::FormHandle.FormEmapPlayAPHandle* e, global::std.nw* Out_vecChannelInfo)
    {
        global::Module1.playback_get_channel_info((uint)(*(int*)((nint)e + 4)), Out_vecChannelInfo);
    }
    
    internal static unsafe void dxl(global::FormHandle.FormEmapPlayAPHandle* e, global::std.nv* Out_vecLaunchChannel)
    {
        global::Module1.playback_get_launch_channel((uint)(*(int*)((nint)e + 4)), Out_vecLaunchChannel);
    }
    
    internal static unsafe void PlaybackFlip(global::FormHandle.FormEmapPlayAPHandle* e, global::tagPOINT* In_pos, [MarshalAs(UnmanagedType.U1)] bool In_bEnable)
    {
        global::Module1.playback_flip((uint)(*(int*)((nint)e + 4)), In_pos, In_bEnable);
    }
    
    internal static unsafe void PlaybackMirror(global::FormHandle.FormEmapPlayAPHandle* e, global::tagPOINT* In_pos, [MarshalAs(UnmanagedType.U1)] bool In_bEnable)
    {
        global::Module1.playback_mirror((uint)(*(int*)((nint)e + 4)), In_pos, In_bEnable);
    }
    
    internal static unsafe void PlaybackRotate(global::FormHandle.FormEmapPlayAPHandle* e, global::tagPOINT* In_pos, global::hunt.play.rotation In_enRotation)
    {
        global::Module1.playback_rotate((uint)(*(int*)((nint)e + 4)), In_pos, In_enRotation);
    }
    
    internal static unsafe void PlaybackStretch(global::FormHandle.FormEmapPlayAPHandle* e, global::tagPOINT* In_pos, global::hunt.play.stretch_mode In_enStretch)
    {
        global::Module1.playback_stretch((uint)(*(int*)((nint)e + 4)), In_pos, In_enStretch);
    }
    
    /// <summary>
    /// True only when playback_get_transform_info returns CoreDefine.err.succeed; both sides are
    /// compared as int.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dxq(global::FormHandle.FormEmapPlayAPHandle* e, global::tagPOINT* In_pos, global::hunt.play.transform_info* Out_rTransform)
    {
        return ((int)global::Module1.playback_get_transform_info((uint)(*(int*)((nint)e + 4)), In_pos, Out_rTransform) == (int)global::CoreDefine.err.succeed);
    }
    
    internal static unsafe void PlaybackFocusChannelEptzResize(global::FormHandle.FormEmapPlayAPHandle* e, [MarshalAs(UnmanagedType.U1)] bool In_bGrow)
    {
        global::Module1.playback_focus_channel_eptz_resize((uint)(*(int*)((nint)e + 4)), In_bGrow);
    }
    
    internal static unsafe void PlaybackFocusChannelEptzMove(global::FormHandle.FormEmapPlayAPHandle* e, int In_iMoveX, int In_iMoveY)
    {
        global::Module1.playback_focus_channel_eptz_move((uint)(*(int*)((nint)e + 4)), In_iMoveX, In_iMoveY);
    }
    
    internal static unsafe void PlaybackFocusChannelSetSpeed(global::FormHandle.FormEmapPlayAPHandle* e, int In_iSpeed)
    {
        global::Module1.playback_focus_channel_set_speed((uint)(*(int*)((nint)e + 4)), In_iSpeed);
    }
    
    /// <summary>
    /// The speed is written through Out_iSpeed by the native call, so it must point to writable
    /// storage.
    /// </summary>
    internal static unsafe void PlaybackFocusChannelGetSpeed(global::FormHandle.FormEmapPlayAPHandle* e, int* Out_iSpeed)
    {
        global::Module1.playback_focus_channel_get_speed((uint)(*(int*)((nint)e + 4)), Out_iSpeed);
    }
    
    /// <summary>
    /// In_bLeft is forwarded with the press position; dxx and dxy pass only the position for move
    /// and release.
    /// </summary>
    internal static unsafe void dxw(global::FormHandle.FormEmapPlayAPHandle* e, global::tagPOINT* In_pos, [MarshalAs(UnmanagedType.U1)] bool In_bLeft)
    {
        global::Module1.playback_mouse_down((uint)(*(int*)((nint)e + 4)), In_pos, In_bLeft);
    }
    
    internal static unsafe void dxx(global::FormHandle.FormEmapPlayAPHandle* e, global::tagPOINT* In_pos)
    {
        global::Module1.playback_mouse_move((uint)(*(int*)((nint)e + 4)), In_pos);
    }
    
    internal static unsafe void dxy(global::FormHandle.FormEmapPlayAPHandle* e, global::tagPOINT* In_pos)
    {
        global::Module1.playback_mouse_up((uint)(*(int*)((nint)e + 4)), In_pos);
    }
    
    internal static unsafe void PlaybackMouseDoubleClick(global::FormHandle.FormEmapPlayAPHandle* e, global::tagPOINT* In_pos)
    {
        global::Module1.playback_mouse_double_click((uint)(*(int*)((nint)e + 4)), In_pos);
    }
    
    /// <summary>
    /// Passes the caller's map so the native call can fill per-channel frame times into it.
    /// </summary>
    internal static unsafe void dyb(global::FormHandle.FormEmapPlayAPHandle* e, global::std.nh* Out_mapChCurrFrameTime)
    {
        global::Module1.playback_get_curr_frame_time((uint)(*(int*)((nint)e + 4)), Out_mapChCurrFrameTime);
    }
    
    internal static unsafe void PlaybackEnableEtpzOnScreen(global::FormHandle.FormEmapPlayAPHandle* e, [MarshalAs(UnmanagedType.U1)] bool In_bEnable)
    {
        global::Module1.playback_enable_etpz_on_screen((uint)(*(int*)((nint)e + 4)), In_bEnable);
    }
    
    /// <summary>
    /// True only when playback_is_enable_etpz_on_screen returns CoreDefine.err.succeed; the flag
    /// itself comes back through Out_bEnable.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dyd(global::FormHandle.FormEmapPlayAPHandle* e, bool* Out_bEnable)
    {
        return ((int)global::Module1.playback_is_enable_etpz_on_screen((uint)(*(int*)((nint)e + 4)), Out_bEnable) == (int)global::CoreDefine.err.succeed);
    }
    
    internal static unsafe void PlaybackAviSave(global::FormHandle.FormEmapPlayAPHandle* e, global::HWND__* In_hWndMain)
    {
        global::Module1.playback_avi_save((uint)(*(int*)((nint)e + 4)), In_hWndMain);
    }
    
    /// <summary>
    /// Passes the bool pointer itself rather than its value, as PlaybackAudioOut and
    /// PlaybackSetAudioOutVol do.
    /// </summary>
    internal static unsafe void PlaybackAudioIn(global::FormHandle.FormEmapPlayAPHandle* e, bool* In_bAudioInState)
    {
        global::Module1.playback_AudioIn((uint)(*(int*)((nint)e + 4)), In_bAudioInState);
    }
    
    internal static unsafe void PlaybackAudioOut(global::FormHandle.FormEmapPlayAPHandle* e, bool* In_bIsEnable)
    {
        global::Module1.playback_AudioOut((uint)(*(int*)((nint)e + 4)), In_bIsEnable);
    }
    
    internal static unsafe void PlaybackSetAudioOutVol(global::FormHandle.FormEmapPlayAPHandle* e, float* In_fAudioVol)
    {
        global::Module1.playback_SetAudioOutVol((uint)(*(int*)((nint)e + 4)), In_fAudioVol);
    }
    
    internal static unsafe void dyk(global::FormHandle.FormEmapPlayAPHandle* e)
    {
        global::Module1.playback_ChangeAudioOutCh((uint)(*(int*)((nint)e + 4)));
    }
    
    /// <summary>
    /// Returns the native result directly, without comparing it to CoreDefine.err.succeed.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PlaybackIsAudioOutWaitStop(global::FormHandle.FormEmapPlayAPHandle* e)
    {
        return global::Module1.playback_get_audio_out_wait_stop((uint)(*(int*)((nint)e + 4)));
    }
    
    internal static unsafe void dym(global::FormHandle.FormEmapPlayAPHandle* e)
    {
        global::Module1.playback_set_audio_out_wait_stop((uint)(*(int*)((nint)e + 4)));
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PlaybackIfUserDefinedSplit(global::FormHandle.FormEmapPlayAPHandle* e)
    {
        return global::Module1.playback_if_user_defined_split((uint)(*(int*)((nint)e + 4)));
    }
    
    /// <summary>
    /// Both out values are written by the native call; dyp reads the next schedule entry into the
    /// same kind of out pointers.
    /// </summary>
    internal static unsafe void dyo(global::FormHandle.FormEmapPlayAPHandle* e, uint* Out_uiScheduleGroupIndex, uint* Out_uiScheduleTimerMillisecond)
    {
        global::Module1.playback_get_schedule_info((uint)(*(int*)((nint)e + 4)), Out_uiScheduleGroupIndex, Out_uiScheduleTimerMillisecond);
    }
    
    internal static unsafe void dyp(global::FormHandle.FormEmapPlayAPHandle* e, uint* Out_uiScheduleGroupIndex, uint* Out_uiScheduleTimerMillisecond)
    {
        global::Module1.playback_get_next_schedule_info((uint)(*(int*)((nint)e + 4)), Out_uiScheduleGroupIndex, Out_uiScheduleTimerMillisecond);
    }
    
    internal static unsafe void PlaybackLoop(global::FormHandle.FormEmapPlayAPHandle* e)
    {
        global::Module1.playback_loop((uint)(*(int*)((nint)e + 4)));
    }
    
    internal static unsafe void PlaybackFormMinimize(global::FormHandle.FormEmapPlayAPHandle* e)
    {
        global::Module1.playback_form_minimize((uint)(*(int*)((nint)e + 4)));
    }
    
    internal static unsafe void PlaybackFormMaximize(global::FormHandle.FormEmapPlayAPHandle* e)
    {
        global::Module1.playback_form_maximize((uint)(*(int*)((nint)e + 4)));
    }
    
    /// <summary>
    /// Unlike the audio wrappers, this dereferences In_bEmRecordEnable and passes its value, so the
    /// pointer must be non-null.
    /// </summary>
    internal static unsafe void PlaybackEmRecord(global::FormHandle.FormEmapPlayAPHandle* e, bool* In_bEmRecordEnable)
    {
        global::Module1.playback_EmRecord((uint)(*(int*)((nint)e + 4)), (*In_bEmRecordEnable != default));
    }
    
    internal static unsafe void PlaybackUpdateMotionMaskPos(global::FormHandle.FormEmapPlayAPHandle* e)
    {
        global::Module1.playback_update_motion_mask_pos((uint)(*(int*)((nint)e + 4)));
    }
    
    /// <summary>
    /// dyv through dzb have empty bodies: their arguments are not read and nothing reaches the
    /// native API.
    /// </summary>
    internal static unsafe void dyv(global::FormHandle.FormEmapPlayAPHandle* e, void* In_hWnd)
    {
    }
    
    internal static unsafe void dyw(global::FormHandle.FormEmapPlayAPHandle* e, global::hunt.play.display_mode In_enDisplayMode)
    {
    }
    
    internal static unsafe void dyx(global::FormHandle.FormEmapPlayAPHandle* e)
    {
    }
    
    internal static unsafe void dyy(global::FormHandle.FormEmapPlayAPHandle* e)
    {
    }
    
    internal static unsafe void dyz(global::FormHandle.FormEmapPlayAPHandle* e, [MarshalAs(UnmanagedType.U1)] bool bGrow)
    {
    }
    
    internal static unsafe void dza(global::FormHandle.FormEmapPlayAPHandle* e, [MarshalAs(UnmanagedType.U1)] bool bFat)
    {
    }
    
    internal static unsafe void dzb(global::FormHandle.FormEmapPlayAPHandle* e, float In_fMoveX, float In_fMoveY)
    {
    }
    
    /// <summary>
    /// Clears the 4-byte field at offset 16 and returns e; dzk does the same for its type.
    /// </summary>
    internal static unsafe global::std.sj* dzg(global::std.sj* e)
    {
        *((int*)((nint)e + 16)) = 0;
        return e;
    }
    
    /// <summary>
    /// Forwards to dzj; dzl likewise forwards to dzn.
    /// </summary>
    internal static unsafe void dzh(global::std.sj* e)
    {
        dzj(e);
    }
    
    internal static unsafe global::std.sl* dzk(global::std.sl* e)
    {
        *((int*)((nint)e + 16)) = 0;
        return e;
    }
    
    internal static unsafe void dzl(global::std.sl* e)
    {
        dzn(e);
    }
    
    /// <summary>
    /// Stores _Ptr in the offset-16 field that dzg clears and dzp tests.
    /// </summary>
    internal static unsafe void dzo(global::std.sj* e, global::std.sn* _Ptr)
    {
        *((global::std.sn**)((nint)e + 16)) = _Ptr;
    }
    
    /// <summary>
    /// True when the value at offset 16 equals e's own address; right after dzg it holds 0, so the
    /// result is false for any non-null e.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dzp(global::std.sj* e)
    {
        return ((nint)(*((int*)((nint)e + 16))) == (nint)e);
    }
    
    /// <summary>
    /// Same store as dzo for the other type; dzr tests it the same way as dzp.
    /// </summary>
    internal static unsafe void dzq(global::std.sl* e, global::std.so* _Ptr)
    {
        *((global::std.so**)((nint)e + 16)) = _Ptr;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dzr(global::std.sl* e)
    {
        return ((nint)(*((int*)((nint)e + 16))) == (nint)e);
    }
    
    /// <summary>
    /// Sets the packed color at offset 16 to -1, every bit set, the same value eah produces with
    /// 255 in all four channels.
    /// </summary>
    internal static unsafe global::hunt.drawing.HuntColor* eag(global::hunt.drawing.HuntColor* e)
    {
        *((int*)((nint)e + 16)) = -1;
        return e;
    }
    
    /// <summary>
    /// Packs the channels as 0xAARRGGBB: alpha 255, red 16, green 32, blue 48 give 0xFF102030. Red,
    /// green and blue are masked to 8 bits; alpha is shifted left 24 in total, so only its low 8
    /// bits survive in the 32-bit result.
    /// </summary>
    internal static unsafe void eah(global::hunt.drawing.HuntColor* e, uint In_uiAlpha, uint In_uiRed, uint In_uiGreen, uint In_uiBlue)
    {
        *((int*)((nint)e + 16)) = ((((((int)In_uiRed & 255) | (int)In_uiAlpha << 8) << 8) | ((int)In_uiGreen & 255)) << 8 | ((int)In_uiBlue & 255));
    }
    
    /// <summary>
    /// Returns lp unchanged; no conversion or copy takes place.
    /// </summary>
    internal static unsafe char* W2CT(char* lp)
    {
        return lp;
    }
    
    /// <summary>
    /// Passes only the member at offset 64 to efn; the first 64 bytes are left as they are.
    /// </summary>
    internal static unsafe void ecq(global::PtzSupportParam* e)
    {
        efn(((global::std.nt*)((nint)e + 64)));
    }
    
    /// <summary>
    /// Copies the sixteen 4-byte fields in bytes 0 to 63 one at a time, then hands the member at
    /// offset 64 to edp, and returns e for chaining.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe global::PtzSupportParam* ecr(global::PtzSupportParam* e, global::PtzSupportParam* A_0)
    {
        *((int*)e) = *((int*)A_0);
        *((int*)((nint)e + 4)) = *((int*)((nint)A_0 + 4));
        *((int*)((nint)e + 8)) = *((int*)((nint)A_0 + 8));
        *((int*)((nint)e + 12)) = *((int*)((nint)A_0 + 12));
        *((int*)((nint)e + 16)) = *((int*)((nint)A_0 + 16));
        *((int*)((nint)e + 20)) = *((int*)((nint)A_0 + 20));
        *((int*)((nint)e + 24)) = *((int*)((nint)A_0 + 24));
        *((int*)((nint)e + 28)) = *((int*)((nint)A_0 + 28));
        *((int*)((nint)e + 32)) = *((int*)((nint)A_0 + 32));
        *((int*)((nint)e + 36)) = *((int*)((nint)A_0 + 36));
        *((int*)((nint)e + 40)) = *((int*)((nint)A_0 + 40));
        *((int*)((nint)e + 44)) = *((int*)((nint)A_0 + 44));
        *((int*)((nint)e + 48)) = *((int*)((nint)A_0 + 48));
        *((int*)((nint)e + 52)) = *((int*)((nint)A_0 + 52));
        *((int*)((nint)e + 56)) = *((int*)((nint)A_0 + 56));
        *((int*)((nint)e + 60)) = *((int*)((nint)A_0 + 60));
        edp(((global::std.nt*)((nint)e + 64)), ((global::std.nt*)((nint)A_0 + 64)));
        return e;
    }
    
    /// <summary>
    /// In_pLive_FormHandle must be an IntPtr produced by GCHandle.ToIntPtr for a live handle whose
    /// target is a FormPlayback; any other target makes the cast throw. ShowMotionMask runs before
    /// GetIFrame.
    /// </summary>
    internal static unsafe void OnBnClickedButtonIFrame(void* In_pLive_FormHandle)
    {
        nint hGCHandle = new IntPtr(In_pLive_FormHandle);
        GCHandle g = GCHandle.FromIntPtr(hGCHandle);
        ((global::Playback.FormPlayback)g.Target).ShowMotionMask();
        ((global::Playback.FormPlayback)g.Target).GetIFrame();
    }
    
    /// <summary>
    /// Runs byw(e, true, 0) first, then frees e only when bit 0 of A_0 is set: A_0 = 1 releases the
    /// memory, A_0 = 0 only runs byw. e is returned in both cases, so after a release the result
    /// must not be dereferenced.
    /// </summary>
    internal static unsafe void* ect(global::std.ce* e, uint A_0)
    {
        byw(e, true, 0U);
        if ((A_0 & 1U) != 0)
        {
            delete(((void*)e));
        }

        return ((void*)e);
    }
    
    /// <summary>
    /// Same pattern as ect with csy as the first step, and delete only when bit 0 of A_0 is set.
    /// </summary>
    internal static unsafe void* ecw(global::EventProcess.EventProcess* e, uint A_0)
    {
        csy(e);
        if ((A_0 & 1U) != 0)
        {
            delete(((void*)e));
        }

        return ((void*)e);
    }
    
    /// <summary>
    /// Same pattern with dwt, then delete when bit 0 of A_0 is set.
    /// </summary>
    internal static unsafe void* ecx(global::FormHandle.FormEmapPlayAPHandle* e, uint A_0)
    {
        dwt(e);
        if ((A_0 & 1U) != 0)
        {
            delete(((void*)e));
        }

        return ((void*)e);
    }
    
    /// <summary>
    /// Same pattern with cin, then delete when bit 0 of A_0 is set.
    /// </summary>
    internal static unsafe void* ecz(global::hunt.debug.log_writer* e, uint A_0)
    {
        cin(e);
        if ((A_0 & 1U) != 0)
        {
            delete(((void*)e));
        }

        return ((void*)e);
    }
    
    /// <summary>
    /// Zeroes the first 4-byte field and returns e.
    /// </summary>
    internal static unsafe global::hunt.Mask.Mask* edd(global::hunt.Mask.Mask* e)
    {
        *((int*)e) = 0;
        return e;
    }
    
    /// <summary>
    /// Initializes the IVA_RECT part with edg, then clears the int at offset 36, which is the first
    /// byte past the 36-byte stride that dtc uses for IVA_RECT.
    /// </summary>
    internal static unsafe global::hunt.IVA.IVA_RECT_EX* ede(global::hunt.IVA.IVA_RECT_EX* e)
    {
        global::Module1.edg(((global::hunt.IVA.IVA_RECT*)e));
        *((int*)((nint)e + 36)) = 0;
        return e;
    }
    
    /// <summary>
    /// Same as ede for lines: edh sets up the IVA_LINE part, then the int at offset 36 is cleared.
    /// </summary>
    internal static unsafe global::hunt.IVA.IVA_LINE_EX* edf(global::hunt.IVA.IVA_LINE_EX* e)
    {
        global::Module1.edh(((global::hunt.IVA.IVA_LINE*)e));
        *((int*)((nint)e + 36)) = 0;
        return e;
    }
    
    /// <summary>
    /// Zeroes the four floats at offsets 0, 4, 8 and 12 and sets the int at offset 32 to all bits
    /// set; bytes 16 to 31 keep whatever they held. edh below does the same for IVA_LINE.
    /// </summary>
    internal static unsafe global::hunt.IVA.IVA_RECT* edg(global::hunt.IVA.IVA_RECT* e)
    {
        *((float*)e) = 0F;
        *((float*)((nint)e + 4)) = 0F;
        *((float*)((nint)e + 8)) = 0F;
        *((float*)((nint)e + 12)) = 0F;
        *((int*)((nint)e + 32)) = unchecked((int)0XFFFFFFFF);
        return e;
    }
    
    internal static unsafe global::hunt.IVA.IVA_LINE* edh(global::hunt.IVA.IVA_LINE* e)
    {
        *((float*)e) = 0F;
        *((float*)((nint)e + 4)) = 0F;
        *((float*)((nint)e + 8)) = 0F;
        *((float*)((nint)e + 12)) = 0F;
        *((int*)((nint)e + 32)) = unchecked((int)0XFFFFFFFF);
        return e;
    }
    
    /// <summary>
    /// Same copy as dti: the first int is copied, then dtj copies the SplitInfo at offset 4, and e
    /// is returned.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe global::std.ug* edi(global::std.ug* e, global::std.ug* A_0)
    {
        *((int*)e) = *((int*)A_0);
        global::Module1.dtj(((global::PlayChannelManager.SplitInfo*)((nint)e + 4)), ((global::PlayChannelManager.SplitInfo*)((nint)A_0 + 4)));
        return e;
    }
    
    /// <summary>
    /// Measures the terminated string at _Ptr and passes it with that length to byu.
    /// </summary>
    internal static unsafe global::std.ce* cnx(global::std.ce* e, char* _Ptr)
    {
        char* i;
        uint s;
        // The empty case is tested first because the do-while below advances past the first
        // character before checking it.
        if (*_Ptr == default)
        {
            s = default;
        }
        else
        {
            i = _Ptr;
            do
            {
                i++;
            }
            while (*i != default);
            // For "abc", i stops on the terminator at index 3, so s = 3; pointer subtraction
            // counts chars, not bytes.
            s = unchecked((uint)(i - _Ptr));
        }
        return byu(e, _Ptr, s);
    }
    
    /// <summary>
    /// Stores the result of fpz(_size) in the first word and returns e.
    /// </summary>
    internal static unsafe global::msclr.interop.details.uj* edl(global::msclr.interop.details.uj* e, uint _size)
    {
        *((int*)e) = fpz(_size);
        return e;
    }
    
    /// <summary>
    /// Passes whatever value is stored to fnr, including 0 after edo has run.
    /// </summary>
    internal static unsafe void edm(global::msclr.interop.details.uj* e)
    {
        fnr((*((int*)e)));
    }
    
    /// <summary>
    /// Returns the stored value as sbyte* and leaves it in place.
    /// </summary>
    internal static unsafe sbyte* edn(global::msclr.interop.details.uj* e)
    {
        return ((sbyte*)(*((int*)e)));
    }
    
    /// <summary>
    /// Returns the stored value and zeroes the field, so a later edm passes 0 to fnr instead of the
    /// value handed out here.
    /// </summary>
    internal static unsafe sbyte* edo(global::msclr.interop.details.uj* e)
    {
        int i;
        i = (*((int*)e));
        *((int*)e) = 0;
        return ((sbyte*)i);
    }
    
    internal static unsafe void edq(global::std.nt* e)
    {
        efn(e);
    }
    
    /// <summary>
    /// Zeroes the three words at offsets 0, 4 and 8; edu and edx do the same for their types.
    /// </summary>
    internal static unsafe global::std.uk* edr(global::std.uk* e)
    {
        *((int*)e) = 0;
        *((int*)((nint)e + 4)) = 0;
        *((int*)((nint)e + 8)) = 0;
        return e;
    }
    
    /// <summary>
    /// Forwards to efu; edv and edy forward to egb and egi in the same way.
    /// </summary>
    internal static unsafe void eds(global::std.uk* e)
    {
        efu(e);
    }
    
    internal static unsafe global::std.ul* edu(global::std.ul* e)
    {
        *((int*)e) = 0;
        *((int*)((nint)e + 4)) = 0;
        *((int*)((nint)e + 8)) = 0;
        return e;
    }
    
    internal static unsafe void edv(global::std.ul* e)
    {
        egb(e);
    }
    
    internal static unsafe global::std.um* edx(global::std.um* e)
    {
        *((int*)e) = 0;
        *((int*)((nint)e + 4)) = 0;
        *((int*)((nint)e + 8)) = 0;
        return e;
    }
    
    internal static unsafe void edy(global::std.um* e)
    {
        egi(e);
    }
    
    /// <summary>
    /// Zeroes both words first, so dlg receives e in a fully zeroed state, then stores its result
    /// in the first word.
    /// </summary>
    internal static unsafe global::std.nh* dhj(global::std.nh* e)
    {
        *((int*)e) = 0;
        *((int*)((nint)e + 4)) = 0;
        *((int*)e) = dlg(((global::std.ot*)e));
        return e;
    }
    
    /// <summary>
    /// Same sequence as dhj, with elq supplying the first word.
    /// </summary>
    internal static unsafe global::std.sf* eea(global::std.sf* e)
    {
        *((int*)e) = 0;
        *((int*)((nint)e + 4)) = 0;
        *((int*)e) = elq(((global::std.wb*)e));
        return e;
    }
    
    /// <summary>
    /// Copies the first word of e into i and returns i; the overload below does the same for a ud
    /// target.
    /// </summary>
    internal static unsafe global::std.up* eee(global::std.uo* e, global::std.up* i)
    {
        *((int*)i) = *((int*)e);
        return i;
    }
    
    internal static unsafe global::std.ud* eee(global::std.uo* e, global::std.ud* i)
    {
        *((int*)i) = *((int*)e);
        return i;
    }
    
    /// <summary>
    /// Both words of e are zeroed before enz runs, so enz receives e empty alongside _Other.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe global::std.lh* eeg(global::std.lh* e, global::std.lh* _Other)
    {
        *((int*)e) = 0;
        *((int*)((nint)e + 4)) = 0;
        enz(((global::std.ls*)e), ((global::std.ls*)_Other));
        return e;
    }
    
    /// <summary>
    /// Same as eeg for its type, with eoa doing the work.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe global::std.uf* eeh(global::std.uf* e, global::std.uf* _Other)
    {
        *((int*)e) = 0;
        *((int*)((nint)e + 4)) = 0;
        eoa(((global::std.wd*)e), ((global::std.wd*)_Other));
        return e;
    }
    
    /// <summary>
    /// Reads the word at offset 4 and calls csp only when it is nonzero, so a zero value skips the
    /// call.
    /// </summary>
    internal static unsafe void eei(global::std.uf* e)
    {
        uint i;
        i = unchecked((uint)(*((int*)((nint)e + 4))));
        if (i != 0)
        {
            csp(i);
        }
    }
    
    /// <summary>
    /// Same check as eei: csp is called only when the word at offset 4 is nonzero; eek and eel
    /// repeat it for their types.
    /// </summary>
    internal static unsafe void eej(global::std.uq* e)
    {
        uint i;
        i = unchecked((uint)(*((int*)((nint)e + 4))));
        if (i != 0)
        {
            csp(i);
        }
    }
    
    internal static unsafe void eek(global::std.ur* e)
    {
        uint i;
        i = unchecked((uint)(*((int*)((nint)e + 4))));
        if (i != 0)
        {
            csp(i);
        }
    }
    
    internal static unsafe void eel(global::std.us* e)
    {
        uint i;
        i = unchecked((uint)(*((int*)((nint)e + 4))));
        if (i != 0)
        {
            csp(i);
        }
    }
    
    /// <summary>
    /// Takes the address stored in the first word and adds 16 bytes, so a stored 0x1000 yields
    /// 0x1010, typed as ug*.
    /// </summary>
    internal static unsafe global::std.ug* eem(global::std.ud* e)
    {
        return (global::std.ug*)(*((byte**)e) + 16);
    }
    
    /// <summary>
    /// Forwards e to ehd as a wh pointer and returns e.
    /// </summary>
    internal static unsafe global::std.ud* een(global::std.ud* e)
    {
        ehd(((global::std.wh*)e));
        return e;
    }
}
