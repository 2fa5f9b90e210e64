// Native C++ types of the program, opaque to the IL: Module1 works on them through pointers.

internal struct Frame { }
internal struct FrameFactor { }

namespace CmsEmap
{
    internal struct CameraData { }
    internal struct CmsEmapManager
    {
        internal struct EVENTTABLEDATA { }
    }
    internal struct EmapDataNode { }
    internal struct GMapData { }
    internal struct MapData { }
    internal struct SensorData { }
    internal struct ServerData { }
}

namespace FrameInfo
{
    internal enum frame_type { }
}

namespace hunt_4_blowfish
{
    internal struct CBlowFish { }
}

namespace std
{
    internal struct _Container_proxy { }
    internal struct _Scalar_ptr_iterator_tag { }
    internal struct am { }
    internal struct ap { }
    internal struct ar { }
    internal struct br { }
    internal struct bs { }
    internal struct ce { }
    internal struct cw { }
    internal struct dd { }
    internal struct dg { }
    internal struct dh { }
    internal struct di { }
    internal struct dl { }
    internal struct dn { }
    internal struct ee { }
    internal struct eg { }
    internal struct eo { }
    internal struct et { }
    internal struct ev { }
    internal struct ex { }
    internal struct fa { }
    internal struct fc { }
    internal struct fg { }
    internal struct forward_iterator_tag { }
    internal struct hu { }
    internal struct je { }
    internal struct jf { }
    internal struct jg { }
    internal struct jj { }
    internal struct jl { }
    internal struct jn { }
    internal struct jo { }
    internal struct jp { }
    internal struct jq { }
    internal struct jr { }
    internal struct jt { }
    internal struct jv { }
    internal struct jx { }
    internal struct jz { }
    internal struct ka { }
    internal struct kc { }
    internal struct kd { }
    internal struct ke { }
    internal struct ki { }
    internal struct kl { }
    internal struct kq { }
    internal struct kv { }
    internal struct la { }
    internal struct lg { }
    internal struct li { }
    internal struct ls { }
    internal struct lt { }
    internal struct mf { }
    internal struct mh { }
    internal struct mj { }
    internal struct mo { }
    internal struct mr { }
    internal struct ms { }
    internal struct range_error { }
}
