using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

// Native functions of the program's image that the CmsGuard part's Module1 files call and no other file declares.
internal partial class Module1
{
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int DeleteFileW(char* lpFileName);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int MoveFileW(char* lpExistingFileName, char* lpNewFileName);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int MultiByteToWideChar(uint CodePage, uint dwFlags, sbyte* lpMultiByteStr, int cbMultiByte, char* lpWideCharStr, int cchWideChar);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int isalnum(int _C);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int duh(uint _Size);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dug(int _Ptr);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int dcg(_SYSTEMTIME* stTime1, _SYSTEMTIME* stTime2);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.locale._Locimp* dvr([MarshalAs(UnmanagedType.I1)] bool _Do_incref);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.br* bfw(std.br* @this, sbyte* _Ptr, uint _Count);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.br* bfw(std.br* @this, std.br* _Right, uint _Roff, uint _Count);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void boc(std.eo* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void bos(std.di* @this, uint __flags);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void bqf(std._Ref_count_base* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void bsi(CmsEmap.MapData* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint btx(std.ce* @this, char* _Ptr, uint _Off, uint _Count);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void bwj(std.br* @this, std.br* _Right);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void bwq(std.ce* @this, std.ce* _Right);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void bxx(std.jr* @this, uint _Count);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void bxy(std.jr* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void byk(std.jt* @this, uint _Count);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void byl(std.jt* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void byy(std.jv* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void cah(std.jo* @this, uint _Count);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.ce* cbd(std.ce* @this, uint _Count, char _Ch);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* cia(std.lh* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void cjz(std.ki* @this, std.ki* _Other);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int cne(std.ce* @this, uint _Off, uint _N0, char* _Ptr, uint _Count);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void csc(std.lt* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void cuv(std.mr* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* cwu(std.kd* @this, std.ls* _Val);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void cxe(std.ls* @this, std.ls* _Right);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void cxw(std.ce* @this, std.ex _First, std.ex _Last, std.forward_iterator_tag __unnamed002);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void cym(hunt_4_blowfish.CBlowFish* @this, uint* xl, uint* xr);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.br* cyu(std.br* @this, sbyte* _Ptr, uint _Count);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.br* cyu(std.br* @this, uint _Count, sbyte _Ch);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void cyy(std.nx* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint ddj(std.br* @this, sbyte* _Ptr, uint _Off, uint _Count);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dul(std.exception* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dup(std._Container_base0* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dvy(std.cw* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* dwb(std.co* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* dwc(std.co* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* dwe(std.co* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* dwf(std.co* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dwg(std.co* @this, int _Off);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dwh(std.co* @this, sbyte* _First, sbyte* _Next, int _Last);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dwh(std.co* @this, int _First, int _Next, int _Last);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* dwi(std.co* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dwk(std.co* @this, int _First, int _Last);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void dwp(std._Container_base0* @this, std._Container_base0* _Right);
}
