// Native C++ types of the program, opaque to the IL: Module1 works on them through pointers.

using System.Runtime.InteropServices;

internal struct _browseinfoA { }
internal struct _EXCEPTION_POINTERS { }
internal struct _FILETIME { }
internal struct _iobuf { }
internal struct _ITEMIDLIST { }
internal struct _RTL_CRITICAL_SECTION { }
internal struct _s__ThrowInfo { }
internal struct _SECURITY_ATTRIBUTES { }
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _SYSTEMTIME { }
internal struct HWND__ { }
internal struct tm { }
internal struct type_info { }

namespace b.Progress
{
    internal struct State { }
}

namespace CoreDefine
{
    internal enum err
    {
        succeed
    }
}

namespace DocumentParser
{
    internal struct scoped_xml_section { }
}

namespace EventProcess
{
    internal struct SingleEventObj { }
}

namespace Gdiplus
{
    internal enum Status
    {
        Ok,
        GenericError,
        InvalidParameter,
        OutOfMemory,
        ObjectBusy,
        InsufficientBuffer,
        NotImplemented,
        Win32Error,
        WrongState,
        Aborted,
        FileNotFound,
        ValueOverflow,
        AccessDenied,
        UnknownImageFormat,
        FontFamilyNotFound,
        FontStyleNotFound,
        NotTrueTypeFont,
        UnsupportedGdiplusVersion,
        GdiplusNotInitialized,
        PropertyNotFound,
        PropertyNotSupported,
        ProfileNotFound
    }
    internal struct GpPath { }
    internal struct GpStringFormat { }
    internal struct GraphicsPath { }
    internal struct Point { }
    internal struct PointF { }
    internal struct Size { }
    internal struct SizeF { }
    internal struct StringFormat { }
}

namespace hunt.backup
{
    internal struct backup_param { }
}

namespace hunt.CommandQueue
{
    internal struct CommandQueue { }
}

namespace hunt.net
{
    internal struct ConnectionInfo { }
}

namespace MultiLanguage
{
    internal struct Keyword_Value { }
    internal struct MultiLanguage { }
}

namespace NAMEDPIPEDLL
{
    internal struct NamedPipeCoreType { }
    internal struct NamedPipePageType { }
    internal struct PipeDataRef { }
}

namespace std
{
    internal struct _Container_base12 { }
    internal struct bad_cast { }
    internal struct bj { }
    internal struct bk { }
    internal struct bn { }
    internal struct bq { }
    internal struct bt { }
    internal struct bu { }
    internal struct cc { }
    internal struct cd { }
    internal struct cl { }
    internal struct cm { }
    internal struct cn { }
    internal struct co { }
    internal struct codecvt_base { }
    internal struct exception { }
    internal struct hg { }
    internal struct hm { }
    internal struct HWND__ { }
    internal struct ios_base { }
    internal struct iv { }
    internal struct iy { }
    internal struct locale
    {
        internal struct _Locimp { }
        internal struct facet { }
        internal struct id { }
    }
    internal struct pg { }
    internal struct rm { }
    internal struct ro { }
    internal struct rp { }
    internal struct rq { }
    internal struct rr { }
    internal struct rs { }
    internal struct rt { }
    internal struct ru { }
    internal struct rv { }
    internal struct rw { }
    internal struct rx { }
    internal struct ry { }
    internal struct rz { }
    internal struct sa { }
    internal struct sb { }
    internal struct sc { }
    internal struct sd { }
    internal struct se { }
    internal struct sf { }
    internal struct sg { }
    internal struct sk { }
    internal struct sm { }
    internal struct sn { }
    internal struct so { }
    internal struct sr { }
    internal struct tj { }
}

namespace TimeAxis
{
    internal struct TIME_LABEL_TYPES { }
}

namespace TimeAxisCore
{
    internal struct TimeAxisCore { }
}
