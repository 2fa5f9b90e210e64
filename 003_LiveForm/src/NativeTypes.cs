// Native C++ types of the program, opaque to the IL: Module1 works on them through pointers.

using System;

internal struct RelayMap { }
internal struct tagPOINT { }

namespace Database
{
    internal struct DatabaseResultTable { }
}

namespace FormHandle
{
    internal struct FormLiveHandle { }
}

namespace hunt.@event
{
    internal struct PopUpInfo_for_pipe { }
    internal struct PopupInfoProcess { }
}

namespace hunt.IVA
{
    internal struct IVA_INFO { }
}

namespace IPCamSocket
{
    internal struct device_info { }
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
    internal struct EventForm { }
    internal struct LiveAPStatus { }
}
