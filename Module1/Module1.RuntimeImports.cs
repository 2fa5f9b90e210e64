/*
 * Declares the native entry points and fixed-address static fields that the rest of Module1 uses
 * to reach the C runtime, the C++ standard library, Win32, COM and GDI+, plus the program's own
 * playback, named-pipe, command-queue, XML and time-axis routines. No method here has a managed
 * body: each call hands its arguments straight to native code, so every pointer argument must
 * refer to memory that stays valid and unmoved until the call returns. Most entries use
 * DllImport("*") with MethodImplOptions.Unmanaged, which looks up the entry point inside the
 * current mixed module rather than in a named DLL. DecodePointer and EncodePointer instead bind to
 * KERNEL32.dll by name. Several entries share one pointer type, such as ios_ctor and ios_dtor on
 * std.cl*, and take caller-supplied storage as @this, so the caller owns that memory across both
 * calls.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType pins this static to one address for the field's whole lifetime, so a
    /// pointer taken to it and handed to native code stays valid between calls.
    /// </summary>
    [FixedAddressValueType]
    internal static int progress_value_1;

    /// <summary>
    /// Stores a b.Progress.State at a fixed address; as with the int field above, native code may
    /// keep and dereference its address.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress.State progress_state_1;

    /// <summary>
    /// A C# bool occupies one byte, so native code that reads or writes this fixed address must use
    /// a one-byte type; a four-byte write would also overwrite the neighbouring bytes.
    /// </summary>
    [FixedAddressValueType]
    internal static bool progress_flag;

    /// <summary>
    /// Separate storage from progress_state_1, so writing through this field's address leaves the
    /// other State fields untouched.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress.State progress_state_2;

    /// <summary>
    /// Second fixed-address int, independent of progress_value_1; code that reads both must read
    /// each one itself, since neither is derived from the other.
    /// </summary>
    [FixedAddressValueType]
    internal static int progress_value_2;

    [FixedAddressValueType]
    internal static b.Progress.State progress_state_3;

    [FixedAddressValueType]
    internal static b.Progress.State progress_state_4;

    /// <summary>
    /// Unsigned count: decrementing it at zero wraps to 4294967295 instead of going negative, so
    /// any code that shrinks it must test for zero first.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    /// <summary>
    /// Points at a slot holding a parameterless, void-returning function pointer; adding 1 moves by
    /// one function-pointer size, 4 bytes in a 32-bit process and 8 in a 64-bit one.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// If this and __onexitbegin_app_domain point into the same table, end minus begin in C#
    /// pointer arithmetic is already an element count, for example 12 bytes apart in a 32-bit
    /// process gives 3.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Untyped native pointer kept at a fixed address; nothing in this file describes the layout it
    /// points at, so it should only be handed back to native routines that understand it.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static void* atexit_lock;

    /// <summary>
    /// Plain int counter; ++ and -- on a static are not atomic, so two threads changing it at once
    /// can lose an update unless Interlocked or an outside lock is used.
    /// </summary>
    [FixedAddressValueType]
    internal static int atexit_lock_ref_count;

    /// <summary>
    /// Reverses EncodePointer: decoding a value that EncodePointer produced in the same process
    /// returns the original pointer, while decoding a raw, never-encoded value yields an unrelated
    /// address. The ReliabilityContract lets it be called inside constrained execution regions.
    /// </summary>
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* DecodePointer
    (
        void* Ptr
    );

    /// <summary>
    /// Mixes the pointer with a per-process secret, so the stored result is not usable as an
    /// address until DecodePointer is applied. Encoding twice needs decoding twice, and an encoded
    /// null is not in general zero, so test a stored value for null only after decoding.
    /// </summary>
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* EncodePointer
    (
        void* Ptr
    );

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.locale.id* locale_id_ctor(
        [In] [Out] std.locale.id* @this,
        uint dummy);

    /// <summary>
    /// Cdecl leaves argument cleanup to the caller, unlike the StdCall entries such as
    /// _CxxThrowException where the callee pops its own arguments; a mismatch would unbalance the
    /// x86 stack.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    /// <summary>
    /// Takes a single untyped pointer and reports only through its int result, which PreserveSig
    /// hands back as is rather than turning it into an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxDetectRethrow(void* ppExcept);

    /// <summary>
    /// Raises a native C++ exception described by the object pointer and its throw-info block; when
    /// it raises, control leaves through the exception and the statements after the call do not
    /// run.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void _CxxThrowException(void* pExceptionObject, _s__ThrowInfo* pThrowInfo);

    /// <summary>
    /// Computes sqrt(A*A + B*B) without overflowing in the squares; for example _hypot(3, 4)
    /// returns 5, and _hypot(1e200, 1e200) is still finite, about 1.414e200, where squaring first
    /// would overflow.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern double _hypot(double A, double B);

    /// <summary>
    /// Takes the exception record pointer and an int flag by value; the call reports nothing back,
    /// so success can't be checked here.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __CxxUnregisterExceptionObject(void* pExcept, int frameCheck);

    /// <summary>
    /// The catchable-type count and the catchable-type pointer travel as separate arguments, so the
    /// count must match the number of entries that pointer refers to or native code reads past
    /// them.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxExceptionFilter(void* ExceptionPointers, void* pType, int _CatchableTypeCount, void* pCatchable);

    /// <summary>
    /// Memory obtained from new_array belongs here, each pointer released once; passing the same
    /// pointer twice, or memory from another allocator, corrupts the native heap.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void delete_array(void* _Ptr);

    /// <summary>
    /// Both arguments are untyped, so the compiler cannot catch them being swapped; the int result
    /// comes back unchanged through PreserveSig.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxRegisterExceptionObject(void* pExcept, void* pExceptObj);

    /// <summary>
    /// Destination comes first and source second, as with memcpy; swapping them overwrites the
    /// source object instead of filling the destination.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __ExceptionPtrCopy(void* dest, void* source);

    /// <summary>
    /// _Ptr is a C char pointer: it needs zero-terminated narrow bytes, not a .NET string, which
    /// would have to be converted and pinned before the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void xlength_error(
      sbyte* _Ptr);

    /// <summary>
    /// Same single char-pointer shape as xlength_error, so the compiler accepts either one; the
    /// choice of entry decides which native routine runs.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void xout_of_range(
      sbyte* _Ptr);

    /// <summary>
    /// One of two exception_ctor overloads; C# picks by the second argument's type, std.exception*
    /// here versus sbyte** below, so passing the other pointer type silently selects the other
    /// native routine.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.exception* exception_ctor(
      std.exception* @this,
      std.exception* _Mynode);

    /// <summary>
    /// Takes only the object pointer and returns nothing; after this call the object at _Myptr
    /// should not be read or destroyed again.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void exception_dtor(std.exception* _Myptr);

    /// <summary>
    /// Takes no arguments and gives no result, so all of its effect happens on the native side.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void xbad_alloc();

    /// <summary>
    /// Returns a raw char pointer; check it for null before converting, for example with
    /// Marshal.PtrToStringAnsi, which itself returns null for a zero pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* syserror_map(int _Tries);

    /// <summary>
    /// Same signature as syserror_map, so a call to the wrong one compiles cleanly; only the entry
    /// name tells them apart.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* winerror_map(int _Tries);

    /// <summary>
    /// [In] and [Out] on a raw pointer change nothing about copying: the address is passed as is
    /// and the native routine works on the caller's object in place.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void container_base0_orphan_all(
        [In] [Out] std._Container_base0* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std._Container_base12* container_base12_ctor(
        std._Container_base12* @this);

    /// <summary>
    /// Its single parameter is named _Other but is passed in the ThisCall object position, so it
    /// must be the object being torn down.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void container_base12_dtor(std._Container_base12* _Other);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void container_base12_orphan_all(std._Container_base12* _Other);

    /// <summary>
    /// Returns a uint by value; nothing in the signature reports failure, so callers get a number
    /// in every case.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint locale_id_index(
      [In] [Out] std.locale.id* @this);

    /// <summary>
    /// MarshalAs(I1) reads the result as a one-byte C++ bool; the default four-byte BOOL marshaling
    /// would also read three unrelated bytes and could turn false into true.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.I1)]
    internal unsafe static extern bool codecvt_always_noconv(
      [In] [Out] std.codecvt_base* @this);

    /// <summary>
    /// Source and destination are each given as first, last and an out pointer to the current
    /// position; after the call, *_Mid1 - _First1 is how many bytes were consumed, for example
    /// _First1 + 6 means 6 of the input bytes. char here is 2 bytes, so the output progress counts
    /// characters.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int wide_codecvt_do_in(
        [In] [Out] std.bk* @this, int* __MIDL__bk0000,
        sbyte* _First1, sbyte* _Last1, sbyte** _Mid1,
        char* _First2, char* _Last2, char** _Mid2);

    /// <summary>
    /// Reversed direction from wide_codecvt_do_in: the 2-byte char range comes first and the byte
    /// range second, so copying arguments across from a do_in call swaps source and destination.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int wide_codecvt_do_out(
        std.bk* @this, int* __MIDL__bk0001,
        char* _First2, char* _Last2, char** _Mid2,
        sbyte* _First1, sbyte* _Last1, sbyte** _Mid1);

    /// <summary>
    /// Has only an output byte range, so *_Mid1 - _First1 after the call is the number of bytes
    /// written into it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int wide_codecvt_do_unshift(
      std.bk* @this, int* __MIDL__bk0002,
      sbyte* _First1, sbyte* _Last1, sbyte** _Mid1);

    /// <summary>
    /// Same signature as get_facet_category_2 and _3; the compiler cannot tell them apart, so the
    /// entry name alone decides which facet lookup runs.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint get_facet_category_1(std.locale.facet** __some_array_68, std.locale* _Other);

    /// <summary>
    /// Like the other one-byte bool results here, I1 marshaling is needed to read only the single
    /// byte native code sets.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.I1)]
    internal unsafe static extern bool ios_base_fail(
      std.ios_base* @this);

    /// <summary>
    /// Takes a std.cd pointer in the ThisCall object slot; afterwards that object should not be
    /// used again through the other std.cd entries.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void streambuf_dtor(
      std.cd* @this);

    /// <summary>
    /// The std.ce pointer goes in the hidden object slot, so it must be a live object of that type,
    /// not a pointer inside one.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void wide_streambuf_dtor(std.ce* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ios_dtor(std.cl* @this);

    /// <summary>
    /// The bool argument is also marshaled as one byte through MarshalAs(I1), matching a C++ bool
    /// parameter rather than a four-byte BOOL.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ios_clear(std.cl* @this, int __MIDL__ios_base0002, [MarshalAs(UnmanagedType.I1)] bool _At_exit);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void wide_ios_dtor(std.cm* @this);

    /// <summary>
    /// Same int plus one-byte bool shape as ios_clear but on std.cm; the parameter names differ and
    /// are kept as they stand.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void wide_ios_clear(std.cm* @this, int _Newfillch, [MarshalAs(UnmanagedType.I1)] bool _Newisstd);

    /// <summary>
    /// _Count is a 64-bit long; passing more than the number of bytes readable at _Ptr makes native
    /// code read past the buffer. The std.bt* result allows chained calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.bt* ostream_write(std.bt* @this, sbyte* _Ptr, long _Count);

    /// <summary>
    /// _Ptr points at 2-byte char elements; a count of 5 covers 10 bytes, and the buffer must stay
    /// pinned for the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.br* wide_stream_write(std.br* @this, char* _Ptr, long _Count);

    /// <summary>
    /// The std.co storage is the caller's; this call only runs native teardown on it and does not
    /// release the memory.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void stream_helper_dtor(std.co* @this);
    
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void wide_stream_helper_dtor(std.cp* @this);

    /// <summary>
    /// Both ranges are byte ranges here, unlike the wide codecvt entries; the int result is a
    /// status and the two _Mid pointers report how far each range got.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int codecvt_do_in(std.cc* @this, int* __MIDL__cc0000,
        sbyte* _First1, sbyte* _Last1, sbyte** _Mid1,
        sbyte* _First2, sbyte* _Last2, sbyte** _Mid2);

    /// <summary>
    /// Same eight-argument shape as codecvt_do_in; the parameter named _Errtype sits where do_in
    /// has __MIDL__cc0000, in the second position.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int codecvt_do_out(std.cc* @this, int* _Errtype,
        sbyte* _First1, sbyte* _Last1, sbyte** _Mid1,
        sbyte* _First2, sbyte* _Last2, sbyte** _Mid2);

    /// <summary>
    /// In the standard streambuf model this and the next two calls bound the get area, with eback
    /// &lt;= gptr &lt;= egptr; for example eback 0x100, gptr 0x104 and egptr 0x10A leave 6 unread
    /// bytes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* streambuf_eback(std.cd* @this);

    /// <summary>
    /// The result points into the stream's own buffer, not into a copy; it is only meaningful until
    /// the next operation on the same object.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* streambuf_gptr(std.cd* @this);

    /// <summary>
    /// egptr minus gptr is the count of bytes still readable without refilling; zero means the get
    /// area is exhausted.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* streambuf_egptr(std.cd* @this);

    /// <summary>
    /// In the standard model pbase, pptr and epptr bound the put area; pptr minus pbase is how many
    /// bytes are pending output.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* streambuf_pbase(std.cd* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* streambuf_pptr(std.cd* @this);

    /// <summary>
    /// epptr minus pptr is the room left for writing; zero means the next put has to flush or grow
    /// the buffer first.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* streambuf_epptr(std.cd* @this);

    /// <summary>
    /// Returns a char pointer into the std.cd object's buffer; it reflects the state after the
    /// native call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* streambuf_gndec(std.cd* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* streambuf_gninc(std.cd* @this);

    /// <summary>
    /// char is 2 bytes here, so subtracting two of these pointers counts characters, not bytes;
    /// 0x100 to 0x10A gives 5.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* wide_streambuf_eback(std.ce* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* wide_streambuf_gptr(std.ce* @this);

    /// <summary>
    /// With wide_streambuf_gptr, egptr minus gptr gives the readable character count for the wide
    /// get area.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* wide_streambuf_egptr(std.ce* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* wide_streambuf_pbase(std.ce* @this);

    /// <summary>
    /// With wide_streambuf_pbase, pptr minus pbase gives the number of pending characters in the
    /// wide put area.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* wide_streambuf_pptr(std.ce* @this);
    
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* wide_streambuf_epptr(std.ce* @this);

    /// <summary>
    /// Same char-pointer accessor shape as the others on std.ce; the result points into the
    /// object's own buffer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* wide_streambuf_gndec(std.ce* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* wide_streambuf_gninc(std.ce* @this);
    
    /// <summary>
    /// Has the same int and one-byte bool layout as ios_clear, so arguments built for one fit the
    /// other without any compiler complaint.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ios_setstate(std.cl* @this, int __MIDL__ios_base0003, [MarshalAs(UnmanagedType.I1)] bool _At_exit);

    /// <summary>
    /// Runs native construction on caller-supplied storage; the storage must be at least the size
    /// of std.cl and stay in place for the object's lifetime.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.cl* ios_ctor(std.cl* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void wide_ios_setstate(std.cm* @this, int _Newfillch, [MarshalAs(UnmanagedType.I1)] bool _Newisstd);

    /// <summary>
    /// Same construction pattern as ios_ctor but for std.cm; pair it with wide_ios_dtor on the same
    /// pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.cm* wide_ios_ctor(std.cm* @this);

    /// <summary>
    /// The std.cd pointer and int count are passed by value; the std.cd object must still be alive
    /// when this is called.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.co* stream_helper_ctor(std.co* @this, std.cd* _Ploc, int _Nelts);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.cp* wide_stream_helper_ctor(std.cp* @this, std.ce* _Ploc, int _Nelts);

    /// <summary>
    /// Like wide_codecvt_do_unshift, it has a single output byte range; *_Mid1 shows where writing
    /// stopped.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int codecvt_do_unshift(std.cc* @this, int* __MIDL__cc0001,
        sbyte* _First1, sbyte* _Last1, sbyte** _Mid1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.cd* streambuf_ctor(
      [In] [Out] std.cd* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.locale* streambuf_getloc(std.cd* @this, std.locale* _New_locale);

    /// <summary>
    /// All three pointers must point into one buffer that outlives the stream's use of it, since
    /// only addresses are handed over and no copy is made.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void streambuf_setg(std.cd* @this, sbyte* _First, sbyte* _Last, sbyte* _Dest);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void streambuf_init(std.cd* @this);

    /// <summary>
    /// This overload adds six raw addresses; each must point at writable storage of its declared
    /// type, for example 4 bytes for each int*, since native code receives them unchecked.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void streambuf_init(std.cd* @this, sbyte** _Dlocale_pos, 
        sbyte** _Dlocale_neg, 
        int* _Dlocale_dp, 
        sbyte** _Dlocale_sep, 
        sbyte** _Dlocale_fp, 
        int* _Dlocale_fpc);

    /// <summary>
    /// Constructs on caller storage of std.ce size; the wide accessors above are only meaningful
    /// after this call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.ce* wide_streambuf_ctor(
      [In] [Out] std.ce* @this);
    
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.locale* wide_streambuf_getloc(std.ce* @this, std.locale* _New_locale);

    /// <summary>
    /// Same three-pointer form as streambuf_setg with 2-byte elements; the buffer must stay pinned
    /// while the stream uses it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void wide_streambuf_setg(std.ce* @this, char* _First, char* _Last, char* _Dest);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void wide_streambuf_init(std.ce* @this);

    /// <summary>
    /// Identical signature to get_facet_category_1 and _3; picking the wrong one compiles without
    /// warning.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint get_facet_category_2(std.locale.facet** __some_array_69, std.locale* _Other);

    /// <summary>
    /// Returns seconds since the Unix epoch as a 64-bit value, so it avoids the 32-bit overflow;
    /// pass null to get only the return value, or a long* to have it stored there too.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long _time64(long* _Time);

    /// <summary>
    /// Returns 0 on success and EOF on failure; in both cases the _iobuf pointer is finished and
    /// must not be used again.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int fclose(_iobuf* _F);

    /// <summary>
    /// Only for a section that InitializeCriticalSection set up and that no thread owns; after this
    /// call it must be initialized again before any reuse.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* section);

    /// <summary>
    /// xml_object_instance is the only entry in this file returning DocumentParser.CXMLObject*, the
    /// type xmlObject needs.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern DocumentParser.scoped_xml_section* scoped_xml_section_ctor(
      [In] [Out] DocumentParser.scoped_xml_section* @this,
      DocumentParser.CXMLObject* xmlObject);

    /// <summary>
    /// Managed code has no destructor hook for native objects, so the caller has to make this call
    /// itself on the same storage given to the ctor, usually in a finally block so an exception
    /// doesn't skip it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void scoped_xml_section_dtor(
        [In] [Out] DocumentParser.scoped_xml_section* @this);

    /// <summary>
    /// Returns a raw object pointer with no count or handle; check it for null before passing it on
    /// to scoped_xml_section_ctor.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern DocumentParser.CXMLObject* xml_object_instance();

    /// <summary>
    /// Returns the number of whole elements written, not bytes; writing 10 elements of size 4
    /// returns 10 on success and less on error, and a size or count of 0 returns 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint fwrite(void* _DstBuf, uint _ElementSize, uint _Count, _iobuf* _File);

    /// <summary>
    /// Returns 0 on success; if _Dst is null, or _Src is null with a nonzero count, or _MaxCount
    /// exceeds _DstSize, it fails with an error code instead, for example _DstSize 8 with _MaxCount
    /// 10, and on a size failure the destination is zeroed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int memcpy_s(void* _Dst, uint _DstSize, void* _Src, uint _MaxCount);

    /// <summary>
    /// The output buffer must hold at least MAX_PATH (260) bytes; the result is nonzero on success
    /// and zero for items, such as virtual folders, that have no file-system path.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int SHGetPathFromIDListA(_ITEMIDLIST* __MIDL_ITEMIDLIST0001, sbyte* __MIDL_ITEMIDLIST0002);

    /// <summary>
    /// Fills the structure with the current local date and time; there is no return value, so it
    /// cannot report failure.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void GetLocalTime(_SYSTEMTIME* lpSystemTime);

    /// <summary>
    /// Returns null on success and the same handle on failure, the reverse of the usual
    /// nonzero-means-success convention.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* GlobalFree(void* _hMem);

    /// <summary>
    /// Returns the count of characters written, excluding the terminator, or 0 when the result does
    /// not fit; "%Y-%m-%d" needs 11 bytes, so a size of 10 returns 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint strftime
    (
        sbyte* _Buf,
        uint _SizeInBytes,
        sbyte* _Format,
        tm* _Tm
    );

    /// <summary>
    /// Returns ushort, so end-of-file is WEOF, 0xFFFF; comparing the result with -1 never matches,
    /// so compare with 0xFFFF.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ushort fgetwc(
      _iobuf* _File);

    /// <summary>
    /// Each _lock_file needs a matching _unlock_file on the same stream from the same thread, or
    /// other threads using the stream block.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void _lock_file(_iobuf* _File);

    /// <summary>
    /// pvReserved must be null. S_OK (0) and S_FALSE (1, already initialized on this thread) both
    /// need a matching CoUninitialize, while a negative HRESULT such as RPC_E_CHANGED_MODE needs
    /// none. PreserveSig hands back the raw HRESULT.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int CoInitialize(void* pvReserved);

    /// <summary>
    /// Must run after the stream is opened and before any read or write on it. With a null _Buf the
    /// runtime allocates the buffer; a caller buffer must outlive the stream.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int setvbuf(_iobuf* _File, sbyte* _Buf, int _Mode, uint _Size);

    /// <summary>
    /// The position must come from fgetpos on the same stream; it is an opaque value, not
    /// necessarily a plain byte offset.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int fsetpos(_iobuf* _File, long* _Pos);

    /// <summary>
    /// Returns the ID of the button pressed, IDOK 1, IDCANCEL 2, IDYES 6 or IDNO 7, or 0 on
    /// failure; uType ORs button and icon flags, for example MB_YESNO 0x4 with MB_ICONERROR 0x10
    /// gives 0x14.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int MessageBoxA
    (
      HWND__* hWnd,
      sbyte* lpText,
      sbyte* lpCaption,
      uint uType
    );

    /// <summary>
    /// Returns INVALID_FILE_ATTRIBUTES, 0xFFFFFFFF, when the path can't be read; test that first,
    /// because 0xFFFFFFFF also has the directory bit 0x10 set and would otherwise look like a
    /// directory.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint GetFileAttributesA(sbyte* lpFileName);

    /// <summary>
    /// Radix 0 detects prefixes, so "0x1A" gives 26; out-of-range input clamps to 2147483647 or
    /// -2147483648 and sets errno to ERANGE, and when no digits are read *_EndPtr equals _Str.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int wcstol(char* _Str, char** _EndPtr, int _Radix);

    /// <summary>
    /// A nonzero bFailIfExists makes the copy fail when the target exists, and 0 overwrites it; the
    /// result is nonzero on success, with the error code available because SetLastError is on.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int CopyFileW(
      char* lpExistingFileName, 
      char* lpNewFileName,
      int bFailIfExists);

    /// <summary>
    /// Typical use is two passes: with cchMultiByte 0 it returns the needed byte count, then a
    /// buffer of that size is converted. cchWideChar -1 means null-terminated input, and the count
    /// then includes the terminator: "abc" gives 4. For CP_UTF8 (65001) the last two arguments must
    /// be null.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int WideCharToMultiByte(
        uint CodePage, 
        uint dwFlags,
        char* lpWideCharStr, 
        int cchWideChar,
        sbyte* lpMultiByteStr, 
        int cchMultiByte,
        sbyte* lpDefaultChar, 
        int* lpUsedDefaultChar);

    /// <summary>
    /// Returns int so that EOF, -1, stays distinct from byte 0xFF, which comes back as 255;
    /// narrowing to sbyte before the EOF check would make 0xFF look like end of file.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int fgetc(_iobuf* _File);

    /// <summary>
    /// Returns the address of the calling thread's errno; read it right after the failing call,
    /// because later runtime calls may overwrite it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int* _errno();

    /// <summary>
    /// Must run once before the section is entered and is paired with DeleteCriticalSection;
    /// initializing a section that is in use corrupts it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void InitializeCriticalSection(_RTL_CRITICAL_SECTION* section);

    /// <summary>
    /// A null _File flushes every output stream; the result is 0 on success and EOF on error.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int fflush(_iobuf* _File);

    /// <summary>
    /// _Origin is 0 for start, 1 for current and 2 for end, and the 64-bit offset is relative to
    /// it, so offset -4 with origin 2 lands 4 bytes before the end. Returns 0 on success, and a
    /// successful seek drops any ungetc pushback.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int _fseeki64(_iobuf* _File, long _Offset, int _Origin);

    /// <summary>
    /// _Val is converted to unsigned char before the search, so 0x100 matches a zero byte; the
    /// result is null when none of the first _MaxCount bytes match.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* memchr(void* _Buf, int _Val, uint _MaxCount);

    /// <summary>
    /// Writes an opaque position into *_Pos that fsetpos can restore later; it returns 0 on
    /// success.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int fgetpos(_iobuf* _File, long* _Pos);

    /// <summary>
    /// Returns a pointer into _Str, not a copy, or null when absent; searching "abcde" for "cd"
    /// gives _Str + 2.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* strstr(sbyte* _Str, sbyte* _SubStr);

    /// <summary>
    /// Returns null when the calling thread has no active window, so the result needs a check
    /// before use as a window or dialog owner.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HWND__* GetActiveWindow();

    /// <summary>
    /// Only one pushed-back character is guaranteed; pushing EOF fails and returns EOF, and a later
    /// seek discards the pushed character.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int ungetc(int _Ch, _iobuf* _File);

    /// <summary>
    /// The output structure comes first and the time pointer second; it returns 0 on success and an
    /// errno value on failure, leaving the output unusable then.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int _localtime64_s(
        tm* _Tm, 
        long* _Time);

    /// <summary>
    /// Creates only the last path component: if the parent is missing it fails with
    /// ERROR_PATH_NOT_FOUND (3), and if the directory already exists it fails with
    /// ERROR_ALREADY_EXISTS (183).
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int CreateDirectoryW(
        char* lpPathName, 
        _SECURITY_ATTRIBUTES* lpSecurityAttributes);

    /// <summary>
    /// The pointer returned is of the type multi_language_release takes by address, so callers keep
    /// it in a variable whose address they can pass later.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern MultiLanguage.MultiLanguage* multi_language_instance();

    /// <summary>
    /// Takes and returns ushort, so failure is reported as WEOF, 0xFFFF, just as fgetwc reports end
    /// of file.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ushort ungetwc(ushort _Ch, _iobuf* _File);

    /// <summary>
    /// Releases one _lock_file on the same stream; calling it without a prior lock leaves the
    /// stream's lock in an inconsistent state.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void _unlock_file(_iobuf* _File);

    /// <summary>
    /// Wide-text form of MessageBoxA with the same return values; the strings are 2-byte
    /// zero-terminated text.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int MessageBoxW
    (
      HWND__* hWnd,
      char* lpText,
      char* lpCaption,
      uint uType
    );

    /// <summary>
    /// MarshalAs(U2) sends the char as a 16-bit wchar_t; the result is the character written, or
    /// WEOF, 0xFFFF, on error.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ushort fputwc(
      [MarshalAs(UnmanagedType.U2)] 
      char _Ch, 
      _iobuf* _File);

    /// <summary>
    /// Each successful CoInitialize on a thread, S_OK or S_FALSE, needs one call here on that same
    /// thread.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void CoUninitialize();

    /// <summary>
    /// Waits until the target window procedure has handled the message, so a caller sending to a
    /// window owned by a blocked thread blocks too.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int SendMessageW
    (
      HWND__* hWnd,
      uint Msg,
      uint wParam,
      int lParam
    );

    /// <summary>
    /// Declared without DllImport; the Unmanaged and PreserveSig flags bind it to native code in
    /// this module. The size is a 32-bit uint, so count times element size computed in uint can
    /// wrap: 0x40000000 * 4 gives 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* new_array(uint _Size);

    /// <summary>
    /// Returns a 64-bit tick value; the difference between two calls gives elapsed ticks in the
    /// unit the native side uses.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern long _Xtime_get_ticks();

    /// <summary>
    /// Both type_info pointers must be non-null, since they are passed as raw addresses with no
    /// check, and the result uses one-byte bool marshaling.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.I1)]
    internal unsafe static extern bool type_info_equals(type_info* @this, type_info* _Other);

    /// <summary>
    /// Returns null when the user cancels; otherwise the returned item list is allocated by the
    /// shell and is freed with CoTaskMemFree once SHGetPathFromIDListA has read it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern _ITEMIDLIST* SHBrowseForFolderA(
      _browseinfoA* lpbi);

    /// <summary>
    /// Returns an _iobuf pointer, the C runtime stream type that fclose and fgetc take; check it
    /// for null before any I/O.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern _iobuf* file_open(sbyte* _Filename, int _OpenFlag, int _ShareFlag);

    /// <summary>
    /// Returns a raw pointer to native locale state; nothing in the signature marks ownership, so
    /// this call hands no release duty to the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.locale._Locimp* global_locale();

    /// <summary>
    /// Pairs with lockit_unlock on the same _Index; in managed code the unlock belongs in a finally
    /// block so an exception between the two does not leave the lock held.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void lockit_lock(int _Index);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void lockit_unlock(int _Index);

    /// <summary>
    /// Takes a narrow zero-terminated string in the parameter named _Lockname and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void xruntime_error(sbyte* _Lockname);

    /// <summary>
    /// Constructs on caller storage with a narrow message pointer; that text must stay valid while
    /// the constructor reads it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.bad_cast* bad_cast_ctor(
      std.bad_cast* @this,
      sbyte* _Message);

    /// <summary>
    /// Like _localtime64_s it takes output then input, but yields UTC fields with no time-zone
    /// adjustment.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int _gmtime64_s(
        tm* _Tm, 
        long* _Time);

    /// <summary>
    /// Normalizes out-of-range fields and reads the structure as local time: tm_mon 12 becomes
    /// January of the next year with tm_year raised by 1. It returns -1 when the time can't be
    /// represented.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern long _mktime64(
      tm* _Tm);

    /// <summary>
    /// Returns the character written, as an unsigned value widened to int, or EOF on error.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int fputc(int _Ch, _iobuf* _File);

    /// <summary>
    /// Stops at the first character that can't be part of a number: "2.5kg" gives 2.5 with *_EndPtr
    /// at 'k'; with no conversion it returns 0 and *_EndPtr equals _Str. The decimal point follows
    /// the current C locale.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern double strtod(sbyte* _Str, sbyte** _EndPtr);

    /// <summary>
    /// The first call passes the string and later calls pass null with the same pStr context. It
    /// writes zero bytes over delimiters, so the input must be writable: "a,b" with "," yields "a",
    /// then "b", then null.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* strtok_s(sbyte* _Str, sbyte* _Delim, sbyte** pStr);

    /// <summary>
    /// One-byte bool result, read through I1 just as for ios_base_fail and ios_base_bad.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.I1)]
    internal unsafe static extern bool ios_base_good(std.ios_base* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int ios_base_flags(std.ios_base* @this);

    /// <summary>
    /// Two ios_base_width overloads share this name; a call with only the pointer binds here and
    /// one with an extra long binds to the next, so adding an argument changes which entry runs.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern long ios_base_width(std.ios_base* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern long ios_base_width(std.ios_base* @this, long _Newprec);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.cd* ios_rdbuf(std.cl* @this);

    /// <summary>
    /// _Addit goes through one-byte bool marshaling, while the std.cd pointer and int are passed by
    /// value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.bt* ostream_ctor(std.bt* @this, std.cd* __formal2, [MarshalAs(UnmanagedType.I1)] bool _Addit, int _Fmtid);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ostream_dtor(std.bt* @this);
    
    /// <summary>
    /// Returns a std.bt pointer that may be null; check it before passing it to ostream_flush.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.bt* ios_tie(std.cl* @this);

    /// <summary>
    /// Returns an sbyte by value; there is no separate error result in the signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte ios_widen(std.cl* @this, sbyte _Default);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.bt* ostream_flush(std.bt* @this);

    /// <summary>
    /// Returns int rather than sbyte so that an EOF result stays distinguishable from a stored byte
    /// 0xFF.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int streambuf_sputc(std.cd* @this, sbyte _Ch);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ostream_osfx(std.bt* @this);

    /// <summary>
    /// Returns the number of bytes actually taken; a result below n means a partial write that
    /// callers must handle.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern long streambuf_sputn(std.cd* @this, sbyte* s, long n);

    /// <summary>
    /// The zero-argument-after-pointer overload; the version taking an extra sbyte is declared
    /// further down under the same name.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte ios_fill(std.cl* @this);

    /// <summary>
    /// Writes one sbyte and returns the stream pointer for chaining; check the stream state
    /// afterwards to learn whether it succeeded.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.bt* ostream_put(std.bt* @this, sbyte c);

    /// <summary>
    /// ANSI-path twin of CreateDirectoryW with the same failure codes; the path is narrow
    /// zero-terminated text.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int CreateDirectoryA
    (
      sbyte* lpPathName,
      _SECURITY_ATTRIBUTES* lpSecurityAttributes
    );

    /// <summary>
    /// Returns true while a native exception is propagating and not yet caught, read through
    /// one-byte bool marshaling.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool uncaught_exception();

    /// <summary>
    /// C# overload resolution picks by the argument type: ostream_insert(p, 5) binds to this int
    /// overload, while ostream_insert(p, (ushort)5) binds to the ushort one further down.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.bt* ostream_insert(std.bt* @this, int _Count);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* streambuf_pninc(std.cd* @this);

    /// <summary>
    /// _Count is signed, so a negative value moves the position backwards; the result must stay
    /// inside the get area's bounds.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void streambuf_gbump(std.cd* @this, int _Count);

    /// <summary>
    /// Takes a signed int under the parameter name _Newfillch; no result is returned to confirm the
    /// move.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void streambuf_pbump(std.cd* @this, int _Newfillch);

    /// <summary>
    /// In the standard two-argument setp the current put position starts at _First; both pointers
    /// must lie in one buffer that outlives the stream's use of it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void streambuf_setp(std.cd* @this,
        sbyte* _First, 
        sbyte* _Last);

    /// <summary>
    /// Adds a middle pointer between _First and _Last; the three must satisfy _First &lt;= _Next
    /// &lt;= _Last within one buffer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void streambuf_setp(std.cd* @this, 
        sbyte* _First, 
        sbyte* _Next, 
        sbyte* _Last);

    /// <summary>
    /// Passes the facet pointer and a uint id by value; the facet must stay alive for as long as
    /// the locale state refers to it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void locimp_addfac(std.locale._Locimp* @this, std.locale.facet* _Pfacet, uint _Id);

    /// <summary>
    /// Constructs on caller storage of std.bk size, with _Refs passed by value; pair it with
    /// wide_codecvt_dtor on the same pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.bk* wide_codecvt_ctor(std.bk* @this, uint _Refs);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void wide_codecvt_dtor(std.bk* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.ca* locinfo_ctor(std.ca* @this, sbyte* _Ptr);

    /// <summary>
    /// The startup flag travels as a one-byte bool; the result is a raw pointer to native locale
    /// state.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.locale._Locimp* locale_init([MarshalAs(UnmanagedType.I1)] bool startup);

    /// <summary>
    /// Takes one native locale pointer and returns another; nothing in the signature says whether
    /// the two refer to the same object.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.locale._Locimp* locimp_new(std.locale._Locimp* other);

    /// <summary>
    /// Second exception_ctor overload, taking sbyte**, the address of a char pointer, not the
    /// string itself, so pass &amp;ptr.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.exception* exception_ctor(
        std.exception* @this,
        sbyte** _Ptr);

    /// <summary>
    /// MarshalAs(U2) returns a 16-bit char; the input is a single narrow sbyte character.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U2)]
    internal unsafe static extern char ctype_widen(std.bn* @this, sbyte _Ch);

    /// <summary>
    /// Third twin of the get_facet_category entries with the same signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint get_facet_category_3(std.locale.facet** __some_array_70, std.locale* _Other);

    /// <summary>
    /// Takes an int in the parameter named _Index and returns an int; both are passed by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int ios_base_set_flags(std.ios_base* @this, int _Index);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.locale* ios_base_getloc(std.ios_base* @this, std.locale* _Newloc);

    /// <summary>
    /// Takes a new sbyte value; C# chooses this overload over the pointer-only ios_fill because of
    /// the extra argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte ios_fill(std.cl* @this, sbyte _Newfill);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.ce* wide_ios_rdbuf(std.cm* @this);

    /// <summary>
    /// The ushort overload of ostream_insert; pass a ushort-typed value, or a literal would bind to
    /// the int overload instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.bt* ostream_insert(std.bt* @this, ushort _Value);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void wostream_osfx(std.cn* @this);

    /// <summary>
    /// Takes a ushort by value under the parameter name _Newfill and returns the std.cn pointer for
    /// chaining.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.cn* wostream_insert(std.cn* @this, ushort _Newfill);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* wide_streambuf_pninc(std.ce* @this);

    /// <summary>
    /// Signed count like streambuf_gbump, but moving in 2-byte character steps on std.ce.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void wide_streambuf_gbump(std.ce* @this, int _Newfillch);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void wide_streambuf_pbump(std.ce* @this, int _Newfillch);

    /// <summary>
    /// Two wide_streambuf_setp overloads; this one takes two char pointers and the next takes
    /// three, chosen by argument count.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void wide_streambuf_setp(std.ce* @this, char* __some_array_71, char* _No);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void wide_streambuf_setp(std.ce* @this, char* __some_array_72, char* _Yepo, char* _No);

    /// <summary>
    /// MarshalAs(U2) on the return reads a 16-bit character, matching a native wchar_t.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U2)]
    internal unsafe static extern char wide_ios_fill(std.cm* @this);

    /// <summary>
    /// _Change_size travels as a one-byte bool and _Size as an int, both by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.cn* wostream_ctor(std.cn* @this, std.ce* _Ploc, [MarshalAs(UnmanagedType.I1)] bool _Change_size, int _Size);

    /// <summary>
    /// Returns std.cn*, not the std.bt* that ios_tie returns, so the result fits the wostream
    /// entries only.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.cn* wide_ios_tie(std.cm* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void wostream_dtor(std.cn* @this);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.cn* wostream_flush(std.cn* @this);

    /// <summary>
    /// Takes a 16-bit char and returns ushort, so a failed put shows as 0xFFFF rather than as a
    /// negative number.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ushort wide_streambuf_sputc(std.ce* @this, [MarshalAs(UnmanagedType.U2)] char _Ch);

    /// <summary>
    /// Converts 100-nanosecond intervals into calendar fields with no time-zone change, so UTC
    /// input stays UTC; it returns zero when the value is too large, with its top bit set.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int FileTimeToSystemTime(_FILETIME* lpFileTime, _SYSTEMTIME* lpSystemTime);

    /// <summary>
    /// Returns -1 when the first time is earlier, 0 when they are equal and 1 when it is later.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int CompareFileTime(_FILETIME* lpFileTime1, _FILETIME* lpFileTime2);

    /// <summary>
    /// Returns zero for out-of-range fields, for example wMonth 13; wDayOfWeek is ignored on input.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int SystemTimeToFileTime(_SYSTEMTIME* lpSystemTime, _FILETIME* lpFileTime);

    /// <summary>
    /// Both objects are passed as raw pointers and must be live; the call returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void container_base0_swap_all(std._Container_base0* @this, std._Container_base0* _Right);

    /// <summary>
    /// Status Ok is 0; the clone is written through newFormat and is released separately with
    /// GdipDeleteStringFormat.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Gdiplus.Status GdipCloneStringFormat(Gdiplus.GpStringFormat* format, Gdiplus.GpStringFormat** newFormat);

    /// <summary>
    /// Same pattern as the string-format clone: the new path comes out through clonePath and is
    /// released with GdipDeletePath.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Gdiplus.Status GdipClonePath(Gdiplus.GpPath* path, Gdiplus.GpPath** clonePath);

    /// <summary>
    /// Runs native teardown on caller storage; after this call the object must not be used through
    /// command_interface entries.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void command_interface_dtor(hunt.CommandQueue.CommandInterface* @this);

    /// <summary>
    /// Constructs on caller-supplied storage; command_interface_dtor takes the same pointer type
    /// for teardown.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern hunt.CommandQueue.CommandInterface* command_interface_ctor(hunt.CommandQueue.CommandInterface* @this);

    /// <summary>
    /// Sends a zero-terminated narrow string to an attached debugger; with no debugger or listener
    /// the text is discarded and nothing is returned.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OutputDebugStringA(sbyte* lpOutputString);

    /// <summary>
    /// Takes the uint handle by value and returns a one-byte bool, with no error code to tell a
    /// failed call from false.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool playback_get_device_list_group_status(uint handle);

    /// <summary>
    /// Like most playback entries it takes the uint handle first and reports failure as a
    /// CoreDefine.err value, not an exception, since PreserveSig passes it through; callers must
    /// check it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern CoreDefine.err playback_enable_backup_channel_select(uint handle, [MarshalAs(UnmanagedType.I1)] bool enable);

    /// <summary>
    /// The window handle travels as an untyped pointer; the window must still exist when native
    /// code uses it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CoreDefine.err playback_set_align_window
    (
      uint handle,
      void* hwnd
    );

    /// <summary>
    /// The enum value is passed by value as its underlying integer, so it must be one the native
    /// side accepts.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern CoreDefine.err playback_focus_channel_set_fisheye_mode(uint handle, hunt.play.display_mode mode);

    /// <summary>
    /// Both std.bu pointers are raw addresses of live objects; native code can read and write them
    /// in place.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CoreDefine.err playback_get_device_split_page_guid
        (uint handle, 
        std.bu* device_guid, 
        std.bu* page_guid);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern CoreDefine.err playback_backup_stop(uint handle);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern CoreDefine.err playback_set_show_all_ch_osd(uint handle, [MarshalAs(UnmanagedType.I1)] bool on);

    /// <summary>
    /// The parameter block is read through a pointer, so it must stay valid and unmoved for the
    /// duration of the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CoreDefine.err playback_backup_start
    (
      uint handle,
      hunt.backup.backup_param* bp
    );

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern CoreDefine.err playback_display_alone_split_ch(uint handle, uint group);

    /// <summary>
    /// Takes only the handle and returns a CoreDefine.err, so the outcome has to be checked through
    /// that value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern CoreDefine.err playback_backup_close(uint handle);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern CoreDefine.err playback_focus_channel_set_align_fat(uint handle, [MarshalAs(UnmanagedType.I1)] bool fit);

    /// <summary>
    /// Returns int rather than CoreDefine.err, so its result can't be compared with err values
    /// without a cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int playback_get_download_file_path
        (uint handle,
        std.bu* device_guid, 
        std.bu* file_path, 
        std.bu* last_download_date, 
        std.bu* last_setting_date);

    /// <summary>
    /// The std.bj pointer must refer to a live object that native code can write into.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CoreDefine.err playback_backup_stop_no_throw_frame(uint handle, std.bj* backup_result);

    /// <summary>
    /// Passes the mouse mode as its underlying integer value, with no range check on the managed
    /// side.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern CoreDefine.err playback_set_mouse_mode
        (uint handle, 
        PlayChannelManager.MouseMode mode);

    /// <summary>
    /// Both coordinates are 32-bit floats passed by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern CoreDefine.err playback_focus_channel_move_align(uint handle, float pos_x, float pos_y);

    /// <summary>
    /// Returns int, not CoreDefine.err, and has the same signature as playback_restore_db_setting,
    /// so swapping the two compiles cleanly.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int playback_backup_db_setting
    (
      uint handle,
      std.bu* backup_device_guid,
      std.bj* list
    );

    /// <summary>
    /// A C# bool is one byte, so bool* matches a one-byte native bool; MarshalAs does not apply to
    /// a raw pointer, so the layouts must agree by themselves.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CoreDefine.err playback_save_image_to_file_osd
        (uint handle, 
        std.bu* filename, 
        bool* auto_ext);

    /// <summary>
    /// The single flag travels as a one-byte bool, matching the other playback switches.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern CoreDefine.err playback_focus_channel_set_align_grow
    (
      uint handle,
      [MarshalAs(UnmanagedType.I1)] bool grow
    );

    /// <summary>
    /// The point is passed by address and bzero as a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CoreDefine.err playback_mouse_wheel
    (
      uint handle,
      tagPOINT* point,
      [MarshalAs(UnmanagedType.I1)] bool bzero
    );

    /// <summary>
    /// num is an out pointer to a 4-byte int that native code fills.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CoreDefine.err playback_get_device_channel_num
        (uint handle, 
        std.bu* device_guid, 
        int* num);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern CoreDefine.err playback_focus_channel_set_align_play_one(uint handle);

    /// <summary>
    /// Same argument list and int result as playback_backup_db_setting; only the entry name
    /// differs.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int playback_restore_db_setting
    (
      uint handle,
      std.bu* backup_device_guid,
      std.bj* list
    );

    /// <summary>
    /// Both on and index are out pointers; read them only after checking the returned
    /// CoreDefine.err.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CoreDefine.err playback_get_focus_channel
        (uint handle, 
        bool* on, 
        uint* index);

    /// <summary>
    /// Returns a one-byte bool instead of CoreDefine.err, and the two out pointers receive the guid
    /// and channel.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern unsafe bool playback_get_focus_ch_device_guid
        (uint handle, 
        std.bu* ppt_guid, 
        uint* channel);

    /// <summary>
    /// Takes a std.iv pointer that native code receives as a raw address.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CoreDefine.err playback_get_backup_channel
        (uint handle, 
        std.iv* guidPairs);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CoreDefine.err playback_backup_open(uint handle, std.hs* hs);

    /// <summary>
    /// Returns void, so this playback call gives no status to check.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void playback_cancel_align_window(uint handle);

    /// <summary>
    /// Returns int like the other path-related entries, not CoreDefine.err.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int playback_send_folder_path
        (uint handle, 
        std.bu* folder_path);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CoreDefine.err playback_get_backup_channel_enable(
      uint handle,
      std.bu* backup_channel_enalbe);

    /// <summary>
    /// Takes the point by address, like playback_mouse_wheel, and returns a CoreDefine.err.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern CoreDefine.err playback_backup_mouse_up
    (
      uint handle,
      tagPOINT* point
    );

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.I1)]
    internal unsafe static extern bool ios_base_bad(std.ios_base* @this);

    /// <summary>
    /// _Count is a 64-bit long and the buffer at _Ptr must have room for that many bytes; check the
    /// stream state afterwards for a short read.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.bq* istream_read(std.bq* @this, sbyte* _Ptr, long _Count);

    /// <summary>
    /// Runs the C runtime's exit processing and ends the process without returning, so managed
    /// finally blocks further up the stack do not get to run.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void exit(int status);

    /// <summary>
    /// Returns null on failure, so check the result before use; the writer argument is the address
    /// of a log_writer pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern TimeAxisCore.TimeAxisCore* time_axis_core_create(HWND__* hwnd,
        TimeAxis.TIME_LABEL_TYPES label,
        hunt.net.ConnectionInfo* connection_info,
        std.bu* path,
        hunt.debug.log_writer** writer);

    /// <summary>
    /// Takes the pointer that time_axis_core_create returned; after this call that pointer must not
    /// be used again.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void time_axis_core_destroy(TimeAxisCore.TimeAxisCore* @this);

    /// <summary>
    /// _Size counts bytes including the terminator, so "abc" needs 4. If the buffer is too small
    /// the runtime's invalid-parameter handler runs, which by default ends the process; only if
    /// that handler returns does the call give ERANGE (34) with an empty _Dest.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int strcpy_s
    (
        sbyte* _Dest,
        uint _Size,
        sbyte* _Source
    );

    /// <summary>
    /// The page buffer and PipeDataRef are passed as raw addresses and must stay valid for the
    /// call; the result is a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.I1)]
    internal unsafe static extern bool pipe_data_send_page(
        [In] [Out] NAMEDPIPEDLL.PipeDataRef* @this,
        int _PageNum, 
        byte* _refspbSendPage, 
        uint _dwReadTimeout);

    /// <summary>
    /// The returned pointer is the kind that pipe_data_ref_release takes by address, so keep it in
    /// a variable whose address can be passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern NAMEDPIPEDLL.PipeDataRef* pipe_data_ref_create();

    /// <summary>
    /// Two enum values pass as integers and _Isuser as a one-byte bool; check the returned pointer
    /// for null.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern NAMEDPIPEDLL.NamedPipeInterface* named_pipe_create(
        NAMEDPIPEDLL.NamedPipeCoreType _E, [MarshalAs(UnmanagedType.I1)] bool _Isuser, 
        NAMEDPIPEDLL.NamedPipePageType _C);

    /// <summary>
    /// Takes the address of the caller's pointer variable, not the pointer itself, so pass
    /// &amp;ptr.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void pipe_data_ref_release(
      NAMEDPIPEDLL.PipeDataRef** dataRef);

    /// <summary>
    /// Takes nothing and returns nothing, so it cannot report whether startup succeeded.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void named_pipe_startup();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void named_pipe_cleanup();

    /// <summary>
    /// Like pipe_data_ref_release it takes the address of the pointer variable.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void command_queue_release(hunt.CommandQueue.CommandQueue** queue);

    /// <summary>
    /// Returns true through one-byte bool marshaling when an entry was taken; read *_Source and
    /// *_Cmd only in that case.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.I1)]
    internal unsafe static extern bool command_queue_pop(
      hunt.CommandQueue.CommandQueue** _Queue,
      uint* _Source,
      uint* _Cmd);

    /// <summary>
    /// Takes the address of the pointer returned by multi_language_instance.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void multi_language_release(MultiLanguage.MultiLanguage** ppLang);


    /// <summary>
    /// Like new_array, declared with no DllImport, so the Unmanaged and PreserveSig flags bind it
    /// to native code in this module.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* _getFiberPtrId();

    /// <summary>
    /// Reports a fatal runtime error with the given code and does not return normally.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _amsg_exit(int _Code);

    /// <summary>
    /// Sets the process's /GS stack cookie; frames with guards that are already live when it
    /// changes would fail their checks, so it belongs at startup.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    /// <summary>
    /// Runs the C runtime's exit-time cleanup, such as flushing streams, but unlike exit it returns
    /// and leaves the process running.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    /// <summary>
    /// Takes the exception-pointers block as a raw address and returns an int verdict unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* param0);

    /// <summary>
    /// Ends the program by the C++ terminate path, which by default aborts, so control does not
    /// come back to the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();
}
