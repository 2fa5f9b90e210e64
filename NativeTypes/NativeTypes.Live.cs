// Native C++ types of the program, opaque to the IL: Module1 works on them through pointers.

using System;
using System.Runtime.InteropServices;

internal struct RelayMap { }
internal struct tagPOINT
{
    internal int x;
    internal int y;
}
internal struct _RTL_CONDITION_VARIABLE { }

namespace Database
{
    internal struct DatabaseResultTable { }
}

namespace FormHandle
{
    internal struct FormLiveHandle { }
    internal struct FormHandleInterface { }
}

namespace hunt.@event
{
    // the popup of an event: type at +0, device GUID (char[37]) at +4, device name (char[37]) at +41, channel at +78
    [StructLayout(LayoutKind.Sequential, Size = 82)]
    internal struct PopUpInfo_for_pipe { }
    [StructLayout(LayoutKind.Explicit, Size = 56)]
    internal struct PopupInfoProcess
    {
        [FieldOffset(20)] internal _RTL_CRITICAL_SECTION stInfoListCriticalSection;
        [FieldOffset(44)] internal int Terminate;
        [FieldOffset(48)] internal _RTL_CONDITION_VARIABLE PopupInfoProcessConditionVariable;
    }
}

namespace hunt.IVA
{
    internal struct IVA_INFO { }
}

namespace IPCamSocket
{
    internal struct device_info
    {
        internal int wifi;
        internal int connect_4g;
        internal int battery;
        internal int sd_status;
        internal int TotalSize;
        internal int gps;
    }
}

namespace msclr.interop.details
{
    internal struct CharBuffer { }
}

namespace NAMEDPIPEDLL
{
    [Flags]
    internal enum NamedPipeNotice { }
    internal struct NamedPipeInterface { }
}

namespace PlayChannelManager
{
    internal enum MouseMode
    {
        NORMAL_MODE,
        DIGITAL_ZOOM_MODE,
        PTZ_MODE
    }
    internal struct SplitInfo { }
    internal struct SplitStatus { }
}

namespace std
{
    internal struct _Iterator_base12 { }
    internal struct AuxiliaryMap { }
    internal struct AuxiliaryMapAllocator { }
    internal struct BufferHolder { }
    internal struct ChannelList { }
    internal struct ChannelListIterator { }
    internal struct CharIterator { }
    internal struct ChInfoVector { }
    internal struct Clip { }
    internal struct CountedContainer { }
    internal struct CountedPointerA { }
    internal struct CountedPointerB { }
    internal struct CountedPointerC { }
    internal struct CountedPointerD { }
    internal struct CountedPointerE { }
    internal struct CountedPointerF { }
    internal struct CountedPointerG { }
    internal struct CountedPointerH { }
    internal struct CountedPointerI { }
    internal struct CountedPointerJ { }
    internal struct CountedPointerK { }
    internal struct DeviceGuid { }
    internal struct GroupList { }
    internal struct GroupListIterator { }
    internal struct HandleHolderA { }
    internal struct HandleHolderB { }
    internal struct HandleHolderC { }
    internal struct HashIterator { }
    internal struct IntHasher { }
    internal struct IntKeyMap { }
    internal struct IntKeyMapIterator { }
    internal struct IntKeyMapValue { }
    internal struct IntVector { }
    internal struct LinkHead { }
    internal struct LinkNode { }
    internal struct lu { }
    internal struct lv { }
    internal struct lw { }
    internal struct mn { }
    internal struct mt { }
    internal struct NativeUnit { }
    internal struct NativeVectorBase { }
    internal struct nk { }
    internal struct NodeList { }
    internal struct NodeListIterator { }
    internal struct nu { }
    internal struct nv { }
    internal struct ny { }
    internal struct oc { }
    internal struct og { }
    internal struct oj { }
    internal struct ok { }
    internal struct ol { }
    internal struct PipeSharedPtr { }
    internal struct PipeSharedPtrBase { }
    internal struct PopUpInfoDeque { }
    internal struct PopUpInfoQueue { }
    internal struct pr { }
    internal struct RelayMap { }
    internal struct RelayMapAllocator { }
    internal struct SplitMap { }
    internal struct SplitMapAllocator { }
    internal struct SplitMapConstIterator { }
    internal struct SplitMapEntry { }
    internal struct SplitMapIterator { }
    internal struct SplitMapTree { }
    internal struct SplitRecord { }
    internal struct SplitRecordIterator { }
    internal struct SplitRecordVector { }
    internal struct TreeIteratorBase { }
    internal struct UintConstIterator { }
    internal struct UintIterator { }
    internal struct UintVector { }
    internal struct WideString { }
    internal struct WideStringConstIterator { }
    internal struct WideStringIterator { }
    internal struct WideStringVector { }
}

namespace Tim_APStatus
{
    // an event of the live engine: std::wstring guid at +0, device name at +24, channel (int) at +48,
    // std::wstring CMS receive time at +52, event source time at +76, type at +100, source at +124
    [StructLayout(LayoutKind.Sequential, Size = 148)]
    internal struct EventForm { }
    internal struct LiveAPStatus
    {
        internal int m_iRememberStatus;
        internal int m_iSplitGroupIndex;
        internal int m_iSplitPageIndex;
        internal int m_iSplitMode;
    }
}
