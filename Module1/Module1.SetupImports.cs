using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

// Native functions of the program's image that the setup window's Module1 files call and no other file declares.
internal partial class Module1
{
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int _Strcoll(sbyte* A_0, sbyte* A_1, sbyte* A_2, sbyte* A_3, _Collvec* A_4);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void _atexit_m(delegate*<void> A_0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void kkg(uint num);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void kql(std.ek* @this, std.ek* source);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void kqm(std.ek* @this, std.ek* b, uint A_2, uint A_3);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void kqm(std.ek* @this, uint _Count, sbyte _Ch);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void kqr(std.ek* @this, [MarshalAs(UnmanagedType.I1)] bool A_1, uint A_2);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.eu* kqy(std.eu* @this, char* _Ptr, uint _Count);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.eu* kqy(std.eu* @this, std.eu* _Right, uint _Roff, uint _Count);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.eu* kqy(std.eu* @this, uint _Count, [MarshalAs(UnmanagedType.U2)] char _Ch);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void kra(std.eu* @this, [MarshalAs(UnmanagedType.I1)] bool A_1, uint A_2);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int lbb(std.ek* @this, sbyte* _Right);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int lbb(std.ek* @this, uint A_1, uint A_2, sbyte* _Rightptr, uint A_4);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void low(std.pl* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void mav(std.pl* @this, uint A_1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int mmp(char* found, char* _Ptr, uint _Count);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void mmy(std.locale* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void mqj(hunt.CmsEmap.CameraData* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.I1)]
    internal unsafe static extern bool myx(hunt.user.IPv4* @this, std.ek* sIP);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void mzr();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void nat(hunt.CMS_Setting.Group_Info* @this, hunt.CMS_Setting.Group_Info* A_1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void nch(std.go* @this, std.go* A_1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void nia(std.ui* @this, int A_1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void nim(std.gk* @this, int A_1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void niw(std.gm* @this, int A_1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void nji(std.go* @this, int A_1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void njt(std.gq* @this, int A_1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void nkd(std.gs* @this, int A_1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void nld(std.wc* @this, uint A_1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void nle(std.wc* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void nlm(std.wd* @this, uint A_1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void nln(std.wd* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void nlo(std.wd* @this, std.we* A_1, std.up _Where, uint A_3, std.ek* A_4);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void nma(std.wk* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void nmc(std.wl* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void nmg(std.uj* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void nmp(std.wn* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void nmt(std.wp* @this, uint A_1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void nmu(std.wp* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void nmy(std.ws* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void nnn(std.wx* @this, uint A_1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void nno(std.wx* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void noe(std.wz* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void noh(std.xa* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.ek* non(std.vz* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.eu* now(std.eu* @this, std.eu* _Right, uint A_2, uint A_3);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.eu* now(std.eu* @this, uint A_1, [MarshalAs(UnmanagedType.U2)] char _Ch);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void obl(std.ui* @this, std.ur* A_1, std.uo _Where, std.eu* _Val);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void phe(hunt.device.Device_Info* @this, hunt.device.Device_Info* value);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void pla(CLP.CmdLineParam* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.I1)]
    internal unsafe static extern bool pnu(std.ek* _Left, std.ek* _Right);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void pql(hunt.debug.log_writer* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void qdz(std.ahy* @this, std.ek* In_sGUID);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void qgs(std.ahu* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void qhq(std.ahy* @this, std.aim* result, std.ek* _Keyval);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* qhr(std.ahy* @this, std.ek* _Keyval);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void qid(std.ahz* @this, std.ait* result, hunt.user.CmsFunctionType* _Keyval);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* qie(std.ahz* @this, hunt.user.CmsFunctionType* _Keyval);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* qil(std.aib* @this, hunt.user.CmsFunctionType* _Keyval);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void qiv(std.aja* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void qiz(std.ajd* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* qlc(std.aio* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* qle(std.aiv* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* qlh(std.aiy* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void qmt(std.yl* @this, std.yl* A_1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.ain* qoo(std.aij* @this, std.ek* value);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void qop(std.ahy* @this, std.ajo* result, [MarshalAs(UnmanagedType.I1)] bool A_2, std.ek* A_3, std.ain* ptr);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.ain* qox(std.aij* @this, std.ek* value);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.aix* qpc(std.ail* @this, hunt.user.CmsFunctionType* key, std.aia* value);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void qpd(std.aib* @this, std.ajp* result, [MarshalAs(UnmanagedType.I1)] bool A_2, std.aid* A_3, std.aix* ptr);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.aiu* qph(std.aik* @this, hunt.user.CmsFunctionType* key, std.aif* value);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void qpi(std.ahz* @this, std.ajq* result, [MarshalAs(UnmanagedType.I1)] bool A_2, std.aie* A_3, std.aiu* ptr);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.aiu* qpp(std.aik* @this, std.piecewise_construct_t* tag, std.ajr* keyArgs, std.vr* valueArgs);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void qpq(std.ahz* @this, std.ahs* result, std.ahr _Where, std.aie* A_3, std.aiu* ptr);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.aix* qpt(std.ail* @this, std.piecewise_construct_t* tag, std.ajr* keyArgs, std.vr* valueArgs);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void qpu(std.aib* @this, std.aic* result, std.aht _Where, std.aid* A_3, std.aix* ptr);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.aix* qpx(std.ail* @this, std.piecewise_construct_t* tag, std.ajs* keyArgs, std.vr* valueArgs);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void qrv(std.ahu* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void qrw(std.aja* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void qrx(std.ajd* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.I1)]
    internal unsafe static extern bool qrz(std.ahq A_0, std.ahu last1Copy, std.ahu first2Copy, std.ahu last2Copy, std.vh _Pred);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void qse(std.ajb* @this, std.yl* A_1, std._Dynamic_tag* _Tag);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.ain* quq(std.aij* @this, std.ek* A_1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void quv(std.ajm* @this, std.aie* _Ptr, std.piecewise_construct_t* tag, std.ajr* keyArgs, std.vr* valueArgs);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void quw(std.ajn* @this, std.aid* _Ptr, std.piecewise_construct_t* tag, std.ajr* keyArgs, std.vr* valueArgs);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void qux(std.ajn* @this, std.aid* _Ptr, std.piecewise_construct_t* tag, std.ajs* keyArgs, std.vr* valueArgs);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void raw(hunt.user.UserImp* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void rca(std.alk* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void rcb(std.alk* @this, std.ald* _0, std.eu* key);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void rch(std.all* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void rci(std.all* @this, std.ale* _0, std.eu* key);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* rif(std.alz* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int rzr(hunt.UserManager.UserManagement* @this, std.eu* sName, hunt.user.AccessState* Access);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void sam(std.apn* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void sec(std.apo* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.apq* sen(std.apq* @this, std.apq* _Right);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void sew(std.anz* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* sfj(std.api* @this, hunt.user.ListType* _Keyval);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* sfr(std.apl* @this, hunt.user.ListType* _Keyval);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void sfw(std.apn* @this, std.aqi* _0, std.eu* _Keyval);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* sfx(std.apn* @this, std.eu* _Keyval);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void sgq(std.aqq* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void sip(std.alk* @this, std.ard* _0, std.eu* _Keyval);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void siu(std.all* @this, std.arf* _0, std.eu* _Keyval);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* sll(std.aqd* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* slo(std.aqh* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* slr(std.aqk* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* slt(std.aqs* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void son(std.ami* @this, std.ami* A_1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void soo(std.amm* @this, std.amm* A_1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void sos(std.apn* @this, std.apm* A_1, [MarshalAs(UnmanagedType.I1)] bool A_2, std.eu* A_3, std._Nil A_4);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void spt(std.amk* @this, std.amk* A_1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void tsf(hunt.device.smart_status_info* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void tsi(std.ati* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* ttc(std.atl* @this, int* _Keyval);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* ttd(std.atl* @this, int* _Keyval);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void tup(std.atw* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* tve(std.ats* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void tvt(std.wc* @this, std.atf _First, std.atf _Last, std.forward_iterator_tag A_3);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern hunt.device.Device_Info* twx(hunt.device.Device_Info* _First, hunt.device.Device_Info* _Last, hunt.device.Device_Info* _Dest, std.yz* _Al, std._Nonscalar_ptr_iterator_tag tag);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern hunt.device.Device_Info* txl(std.atf _First, std.atf _Last, hunt.device.Device_Info* _Dest, std.yz* _Al, std._Nonscalar_ptr_iterator_tag tag);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ugr(SDaySchedule.SSlice* @this, SDaySchedule.SSlice* _Val);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ugs(SDaySchedule.SSlice* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint uhc(std.ek* @this, sbyte* _Ptr, uint _Off, uint _Count);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void uhl(std.es._Sentry_base* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void uiw(std.auv* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ujy(std.auw* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void uke(std.aux* @this, uint A_1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ukf(std.aux* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ukm(std.auz* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ukt(std.avc* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ula(std.ave* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void uoe(int @this, [MarshalAs(UnmanagedType.U2)] char A_1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Hunt.Monitor.MonitorInfo* xns(Hunt.Monitor.MonitorInfo* _First, Hunt.Monitor.MonitorInfo* _Last, Hunt.Monitor.MonitorInfo* _Dest, std.zl* _Al, std._Nonscalar_ptr_iterator_tag tag);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Hunt.Monitor.MonitorInfo* xnu(Hunt.Monitor.MonitorInfo* _First, Hunt.Monitor.MonitorInfo* _Last, Hunt.Monitor.MonitorInfo* _Dest, std.zl* _Al, int A_4, std._Nonscalar_ptr_iterator_tag tag);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void xxr();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void xyg(hunt.CMS_Setting.Server_Info* @this, hunt.CMS_Setting.Server_Info* source);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void xym(std.gk* @this, std.gk* A_1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void xyo(std.gm* @this, std.gm* A_1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void xyq(std.gq* @this, std.gq* A_1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void xyr(std.gs* @this, std.gs* A_1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ybd(std.uj* @this, uint A_1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ycn(std.bch* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ycu(std.bci* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* yeq(std.bcb* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* yeu(std.bcf* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ywr(void* A_0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void yww();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void yxb(std._Container_base0* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void yxc(std._Container_base0* @this, std._Container_base0* A_1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void yxe(std._Container_base12* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void yxf(std._Container_base12* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void yxk(std.fm* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void yyx(std.fn* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int zbw([MarshalAs(UnmanagedType.I1)] bool A_0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.er* zrf(std.er* _Istr, std.ek* _Str, sbyte _Delim);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.es* zrh(std.es* _Istr, std.eu* _Str, [MarshalAs(UnmanagedType.U2)] char _Delim);
}
