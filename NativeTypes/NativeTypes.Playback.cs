// Native C++ types of the program, opaque to the IL: Module1 works on them through pointers.

internal struct PtzSupportParam
{
    internal int m_iPtzSupport1;
    internal int m_iSpeedMax;
    internal int m_iSpeedMin;
    internal int m_iDefaultSpeed;
}

namespace EventProcess
{
    internal struct EventProcess { }
}

namespace FormHandle
{
    internal struct FormEmapPlayAPHandle { }
}

namespace hunt.CommandQueue
{
    internal struct AudioIn { }
    internal struct AudioOut { }
    internal struct ChangeAudioOutChan { }
    internal struct ChangeSplitGroup { }
    internal struct CommandInterface { }
    internal struct EmRecord { }
    internal struct FormMaximize { }
    internal struct FormMinimize { }
    internal struct Loop { }
    internal struct Pause { }
    internal struct Play { }
    internal struct Ptz_Control { }
    internal struct Ptz_Control_Preset { }
    internal struct ScreenOnMouseUp { }
    internal struct SetAudioOutVol { }
    internal struct SetPlaybackForward { }
    internal struct SetPlaybackRewind { }
    internal struct SingleChannelDisplay { }
    internal struct Stop { }
    internal struct UpdatePlaybackTime { }
}

namespace hunt.debug
{
    public struct log_writer { }
}

namespace hunt.drawing
{
    internal struct HuntColor { }
}

namespace hunt.IVA
{
    internal struct IVA_LINE { }
    internal struct IVA_LINE_EX { }
    internal struct IVA_RECT { }
    internal struct IVA_RECT_EX { }
    internal struct SIVA { }
}

namespace hunt.Mask
{
    internal struct Mask { }
}

namespace hunt.play
{
    internal enum display_mode { }
    internal enum rotation { }
    internal enum stretch_mode { }
    internal struct transform_info
    {
        internal bool m_bFlip;
        internal bool m_bMirror;
        internal rotation m_enRotation;
        internal stretch_mode m_enStretch;
    }
}

namespace hunt.ui
{
    internal enum split_mode { }
}

namespace msclr.interop.details
{
    internal struct uj { }
}

namespace PlayChannelManager
{
    internal enum DISPLAY_MODE
    {
        PB_DISPLAY_MODE,
        LIVE_DISPLAY_MODE
    }
    internal struct ChInfo { }
    internal struct SettingData { }
}

namespace std
{
    internal struct _Nonscalar_ptr_iterator_tag { }
    internal struct _Ref_count_base { }
    internal struct cf { }
    internal struct ChannelUpdateTimeMap { }
    internal struct hk { }
    internal struct kx { }
    internal struct lb { }
    internal struct lc { }
    internal struct le { }
    internal struct lf { }
    internal struct lh { }
    internal struct lj { }
    internal struct lk { }
    internal struct ln { }
    internal struct lo { }
    internal struct lr { }
    internal struct lz { }
    internal struct mb { }
    internal struct mc { }
    internal struct md { }
    internal struct mg { }
    internal struct nh { }
    internal struct ni { }
    internal struct nl { }
    internal struct nm { }
    internal struct nn { }
    internal struct nq { }
    internal struct nt { }
    internal struct nw { }
    internal struct nx { }
    internal struct nz { }
    internal struct oa { }
    internal struct ob { }
    internal struct od { }
    internal struct oe { }
    internal struct of { }
    internal struct oh { }
    internal struct oi { }
    internal struct oo { }
    internal struct op { }
    internal struct oq { }
    internal struct os { }
    internal struct ot { }
    internal struct ou { }
    internal struct ov { }
    internal struct ow { }
    internal struct ox { }
    internal struct oy { }
    internal struct pe { }
    internal struct ph { }
    internal struct po { }
    internal struct ps { }
    internal struct pt { }
    internal struct pu { }
    internal struct pw { }
    internal struct pz { }
    internal struct qn { }
    internal struct qr { }
    internal struct qv { }
    internal struct qy { }
    internal struct qz { }
    internal struct ra { }
    internal struct sj { }
    internal struct sl { }
    internal struct SplitInfoMap { }
    internal struct uc { }
    internal struct ud { }
    internal struct uf { }
    internal struct ug { }
    internal struct uk { }
    internal struct ul { }
    internal struct um { }
    internal struct uo { }
    internal struct up { }
    internal struct uq { }
    internal struct us { }
    internal struct ut { }
    internal struct uu { }
    internal struct uv { }
    internal struct uw { }
    internal struct ux { }
    internal struct uy { }
    internal struct uz { }
    internal struct va { }
    internal struct vb { }
    internal struct vc { }
    internal struct vd { }
    internal struct ve { }
    internal struct vf { }
    internal struct vg { }
    internal struct vh { }
    internal struct vi { }
    internal struct vj { }
    internal struct vk { }
    internal struct vl { }
    internal struct vm { }
    internal struct vp { }
    internal struct vq { }
    internal struct vu { }
    internal struct vv { }
    internal struct vw { }
    internal struct vz { }
    internal struct wa { }
    internal struct wb { }
    internal struct wd { }
    internal struct we { }
    internal struct wf { }
    internal struct wg { }
    internal struct wh { }
    internal struct wi { }
    internal struct wj { }
    internal struct wk { }
    internal struct wm { }
    internal struct wn { }
    internal struct wo { }
    internal struct wp { }
    internal struct wq { }
    internal struct wr { }
    internal struct ws { }
    internal struct wstring { }
    internal struct wt { }
    internal struct wu { }
    internal struct ww { }
    internal struct wy { }
    internal struct xc { }
    internal struct xg { }
    internal struct xh { }
    internal struct xn { }
    internal struct xo { }
    internal struct xq { }
    internal struct xs { }
    internal struct xt { }
    internal struct xv { }
    internal struct xx { }
    internal struct xy { }
    internal struct xz { }
    internal struct ya { }
    internal struct yb { }
    internal struct yc { }
    internal struct yh { }
}
