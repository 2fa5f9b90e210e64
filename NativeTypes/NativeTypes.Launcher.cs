// Native C++ types of the program, opaque to the IL: Module1 works on them through pointers.

internal struct Hunt4blowfish { }
internal struct P2PClient { }

namespace hunt.CMS_DongleReader
{
    public struct DongleInfo { }
}

namespace Hunt.Monitor
{
    internal struct MonitorManager { }
}

namespace std
{
    internal struct ca { }
    internal struct nb { }
    internal struct nc { }
}

namespace TSR_Handle
{
    internal struct TSR_Handle { }
}
