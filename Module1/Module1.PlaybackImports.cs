using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

// Native functions of the program's image that the playback part's Module1 files call and no other file declares.
internal partial class Module1
{
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Gdiplus.Status GdipCloneStringFormat(int format, Gdiplus.GpStringFormat** newFormat);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void gkz();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void eww(int _Handle, _SYSTEMTIME* _Time);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ewx(int _Handle);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void eyd(int _Handle, tagPOINT* _Point);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ckt(std.bu* @this, [MarshalAs(UnmanagedType.I1)] bool _Built, uint _Newsize);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void cor(uint @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void edp(EventProcess.SingleEventObj* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void edp(EventProcess.SingleEventObj* @this, EventProcess.SingleEventObj* _Right);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void efk(std.rs* @this, std.rs* _Right);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int egh(std.rs* @this, int* _Keyval);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void egp(std.sf* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int ehn(std.sc* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.sb* eix(std.rw* @this, int* _Keyval, EventProcess.SingleEventObj* _Val);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void eiy(std.rs* @this, std.sn* _Wherenode, [MarshalAs(UnmanagedType.I1)] bool _Addleft, std.rp* _Val, std.sb* _Newnode);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.sb* ejd(std.rw* @this, std.rq* _Val);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.sb* ejf(std.rw* @this, std.piecewise_construct_t* _Pc, std.so* _Keyval, std.hm* _Mapval);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ejg(std.rs* @this, std.rt* _Addleft, std.rm _Wherenode, std.rp* _Val, std.sb* _Newnode);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ekb(std.sf* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ele(std.sm* @this, std.rp* _Ptr, std.piecewise_construct_t* _Pc, std.so* _Keyval, std.hm* _Mapval);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void elg(MultiLanguage.Keyword_Value* @this, uint __flags);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void glc(std._Container_base0* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void gpk(std._Container_base0* @this, std._Container_base0* _Right);
}
