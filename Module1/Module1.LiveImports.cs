// Native functions of the program's own image that the live form's Module1 files call.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using hunt.play;
using Tim_APStatus;
using IVA = hunt.IVA;

internal partial class Module1
{
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void CopySharedPointer(std.PipeSharedPtrBase* self, std.PipeSharedPtrBase* _Other);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ReleaseReference(uint _Rep);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ReleaseLinkNodes(std.LinkHead* self);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ReleaseFormLiveHandle(FormHandle.FormLiveHandle* self);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void TidyWideStringVector(std.WideStringVector* self);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.WideStringVector* InitVector(std.WideStringVector* self, std.WideStringVector* _Right);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ReleasePopupInfoProcess(hunt.@event.PopupInfoProcess* self);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void TidyWideString(std.WideString* self, [MarshalAs(UnmanagedType.U1)] bool _Built, uint _Newsize);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ReleaseLogWriter(hunt.debug.log_writer* self);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyBufferHolder(std.BufferHolder* self);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ClipDestroy(std.Clip* self);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void CopySplitInfo(PlayChannelManager.SplitInfo* self, PlayChannelManager.SplitInfo* _Right);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint FindInString(std.DeviceGuid* self, sbyte* _Ptr, uint _Off, uint _Count);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ReserveRecords(std.SplitRecordVector* self, uint _Count);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void TidyRecordVector(std.SplitRecordVector* self);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ContainerBaseDestroy(std._Container_base0* self);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyRecordRange(std.SplitRecordVector* self, std.SplitRecord* _First, std.SplitRecord* _Last);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ReserveUints(std.UintVector* self, uint _Count);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void TidyUintVector(std.UintVector* self);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* AllocateBuffer(uint _size);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ReleaseBlock(void* _Ptr);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* AllocateSplitMapHead(std.SplitMapAllocator* self);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void AssignSplitMap(std.SplitMapTree* self, std.SplitMapTree* _Right);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* AllocateAuxiliaryMapHead(std.AuxiliaryMapAllocator* self);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void StepTreeIterator(std.TreeIteratorBase* self);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* AllocateRelayMapHead(std.RelayMapAllocator* self);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void AssignNativeVector(std.NativeVectorBase* self, std.NativeVectorBase* _Other);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void LookupIntKey(std.IntKeyMap* self, std.IntKeyMapIterator* result, int* _Keyval);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* Allocate(uint _Count);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void gli();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dmi(PlayChannelManager.SplitInfo* self, PlayChannelManager.SplitInfo* _Right);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern IVA.IVA_RECT* dmy(IVA.IVA_RECT* _First, IVA.IVA_RECT* _Last, IVA.IVA_RECT* _Dest, std.ny* _Al, std._Nonscalar_ptr_iterator_tag _Cat);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern IVA.SIVA* dmz(IVA.SIVA* _First, IVA.SIVA* _Last, IVA.SIVA* _Dest, std.oc* _Al, std._Nonscalar_ptr_iterator_tag _Cat);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern IVA.IVA_LINE* dna(IVA.IVA_LINE* _First, IVA.IVA_LINE* _Last, IVA.IVA_LINE* _Dest, std.og* _Al, std._Nonscalar_ptr_iterator_tag _Cat);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern IVA.IVA_INFO* djs(IVA.IVA_INFO* self, IVA.IVA_INFO* _Right);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ewk(std.NativeUnit* self, std.NativeUnit* _Other);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dnq(uint _Rep);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void live_get_launch_channel(uint handle, std.UintVector* Out_vecLaunchChannel);

    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern bool live_get_device_list_group_status(uint handle);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void live_display_alone_split_ch(uint handle, uint In_uiSplitChIndex);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void live_cancel_display_alone(uint handle);

    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern bool live_get_focus_ch_device_guid(uint handle, std.bu* Out_wsFocusChDeviceGUID, uint* Out_uiFocusCh_DeviceChIndex);

    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern bool live_save_image_to_file_osd(uint handle, tagPOINT* In_pos, std.bu* In_FilePath);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void live_get_all_device_guid(uint handle, std.mb* Out_vecDeviceName);
}
