/*
 * Low-level helpers that work on raw 32-bit memory, mostly on two-word handles whose word at
 * offset 0 is an object pointer and whose word at offset 4 the swap and reset code treats as a
 * reference-count block pointer. Default construction zeroes both words. Move construction either
 * copies both words and clears the source, or zeroes the target and swaps. Reset releases the old
 * count block through csp before storing a new pair. The allocation helpers bound the element
 * count so that count times element size cannot wrap in 32 bits, then call @new, and call fnw on
 * failure. The remaining helpers return payload addresses 12 bytes into a block, return their
 * argument unchanged, or measure a string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using hunt;
using hunt.CommandQueue;
using hunt.IVA;
using hunt.Mask;

internal partial class Module1
{
/// <summary>
/// Moves a two-word handle into e by copying both 32-bit words from _Right and then zeroing both
/// source words, so only e holds them afterwards. Any later release of _Right then finds nothing to
/// drop. The old contents of e are overwritten without being released, so e must be empty or
/// uninitialised.
/// </summary>
internal static unsafe std.uf* emq(std.uf* e, std.uw* _Right)
{
  *(int*)e = *(int*)_Right;
  *(int*)((IntPtr)e + 4) = *(int*)((IntPtr)_Right + 4);
  *(int*)_Right = 0;
  *(int*)((IntPtr)_Right + 4) = 0;
  // Returning e lets callers use the result like the value of a constructor.
  return e;
}

/// <summary>
/// Same two-word move as emq with a std.ux source; _Right is left as two zero words.
/// </summary>
internal static unsafe std.uf* ems(std.uf* e, std.ux* _Right)
{
  *(int*)e = *(int*)_Right;
  *(int*)((IntPtr)e + 4) = *(int*)((IntPtr)_Right + 4);
  *(int*)_Right = 0;
  *(int*)((IntPtr)_Right + 4) = 0;
  return e;
}

/// <summary>
/// Same move with a std.uy source; the 8 bytes pass to e and the source is zeroed.
/// </summary>
internal static unsafe std.uf* emu(std.uf* e, std.uy* _Right)
{
  *(int*)e = *(int*)_Right;
  *(int*)((IntPtr)e + 4) = *(int*)((IntPtr)_Right + 4);
  *(int*)_Right = 0;
  *(int*)((IntPtr)_Right + 4) = 0;
  return e;
}

/// <summary>
/// Same move with a std.uz source.
/// </summary>
internal static unsafe std.uf* emw(std.uf* e, std.uz* _Right)
{
  *(int*)e = *(int*)_Right;
  *(int*)((IntPtr)e + 4) = *(int*)((IntPtr)_Right + 4);
  *(int*)_Right = 0;
  *(int*)((IntPtr)_Right + 4) = 0;
  return e;
}

/// <summary>
/// Same move with a std.va source.
/// </summary>
internal static unsafe std.uf* emy(std.uf* e, std.va* _Right)
{
  *(int*)e = *(int*)_Right;
  *(int*)((IntPtr)e + 4) = *(int*)((IntPtr)_Right + 4);
  *(int*)_Right = 0;
  *(int*)((IntPtr)_Right + 4) = 0;
  return e;
}

/// <summary>
/// Same move with a std.vb source.
/// </summary>
internal static unsafe std.uf* ena(std.uf* e, std.vb* _Right)
{
  *(int*)e = *(int*)_Right;
  *(int*)((IntPtr)e + 4) = *(int*)((IntPtr)_Right + 4);
  *(int*)_Right = 0;
  *(int*)((IntPtr)_Right + 4) = 0;
  return e;
}

/// <summary>
/// Same move with a std.vc source.
/// </summary>
internal static unsafe std.uf* enc(std.uf* e, std.vc* _Right)
{
  *(int*)e = *(int*)_Right;
  *(int*)((IntPtr)e + 4) = *(int*)((IntPtr)_Right + 4);
  *(int*)_Right = 0;
  *(int*)((IntPtr)_Right + 4) = 0;
  return e;
}

/// <summary>
/// Same move with a std.vd source.
/// </summary>
internal static unsafe std.uf* ene(std.uf* e, std.vd* _Right)
{
  *(int*)e = *(int*)_Right;
  *(int*)((IntPtr)e + 4) = *(int*)((IntPtr)_Right + 4);
  *(int*)_Right = 0;
  *(int*)((IntPtr)_Right + 4) = 0;
  return e;
}

/// <summary>
/// Same move with a std.ve source.
/// </summary>
internal static unsafe std.uf* eng(std.uf* e, std.ve* _Right)
{
  *(int*)e = *(int*)_Right;
  *(int*)((IntPtr)e + 4) = *(int*)((IntPtr)_Right + 4);
  *(int*)_Right = 0;
  *(int*)((IntPtr)_Right + 4) = 0;
  return e;
}

/// <summary>
/// Same move with a std.vf source.
/// </summary>
internal static unsafe std.uf* eni(std.uf* e, std.vf* _Right)
{
  *(int*)e = *(int*)_Right;
  *(int*)((IntPtr)e + 4) = *(int*)((IntPtr)_Right + 4);
  *(int*)_Right = 0;
  *(int*)((IntPtr)_Right + 4) = 0;
  return e;
}

/// <summary>
/// Same move with a std.vg source.
/// </summary>
internal static unsafe std.uf* enk(std.uf* e, std.vg* _Right)
{
  *(int*)e = *(int*)_Right;
  *(int*)((IntPtr)e + 4) = *(int*)((IntPtr)_Right + 4);
  *(int*)_Right = 0;
  *(int*)((IntPtr)_Right + 4) = 0;
  return e;
}

/// <summary>
/// Same move with a std.vh source; like the other move helpers, it does not release whatever e held
/// before.
/// </summary>
internal static unsafe std.uf* enm(std.uf* e, std.vh* _Right)
{
  *(int*)e = *(int*)_Right;
  *(int*)((IntPtr)e + 4) = *(int*)((IntPtr)_Right + 4);
  *(int*)_Right = 0;
  *(int*)((IntPtr)_Right + 4) = 0;
  return e;
}

/// <summary>
/// Returns its argument unchanged; enr and enu below do the same for their element types.
/// </summary>
internal static unsafe Mask* eno(Mask* _Val) => _Val;

internal static unsafe IVA_RECT_EX* enr(IVA_RECT_EX* _Val) => _Val;

internal static unsafe IVA_LINE_EX* enu(IVA_LINE_EX* _Val) => _Val;

/// <summary>
/// Stores the address held in i, not the value it points to, as the first 32-bit word of e.
/// </summary>
internal static unsafe std.xh* enx(std.xh* e, uint* i)
{
  *(int*)e = (int) i;
  return e;
}

/// <summary>
/// Builds a new block with eyc from s, t and u, then hands eyd the hint _Where, the new block, and
/// the address 16 bytes into that block. The result slot i is passed through eyd and returned, so
/// the caller reads the outcome from i.
/// </summary>
internal static unsafe std.up* eny(std.uo* e, std.up* i, std.ud _Where, std.piecewise_construct_t* s, std.xh* t, std.cf* u)
{
  std.wa* e1 = eyc((std.vj*) e, s, t, u);
  // The second eyd argument points 16 bytes past the start of the block that eyc returned.
  eyd(e, i, _Where, (std.ug*) ((IntPtr) e1 + 16), e1);
  return i;
}

/// <summary>
/// Walks the range in 24-byte steps and calls byw on each element with true and 0; _Al is never
/// read. An empty range (_First == _Last) runs no iterations. The span must be a whole multiple of
/// 24 bytes, or the pointer never equals _Last.
/// </summary>
internal static unsafe void eob(std.ce* _First, std.ce* _Last, std.pe* _Al)
{
  for (std.ce* ccePtr = _First; ccePtr != _Last; ccePtr = (std.ce*) ((IntPtr) ccePtr + 24))
    byw(ccePtr, true, 0U);
}

internal static unsafe void eoc(Mask* _First, Mask* _Last, std.vm* _Al)
{
}

internal static unsafe void eoe(IVA_RECT_EX* _First, IVA_RECT_EX* _Last, std.vr* _Al)
{
}

internal static unsafe void eog(IVA_LINE_EX* _First, IVA_LINE_EX* _Last, std.vw* _Al)
{
}

/// <summary>
/// Reinterprets the same address as uint* without touching memory.
/// </summary>
internal static unsafe uint* eoi(std.ug* _Val) => (uint*) _Val;

internal static unsafe std.wa** eoj(std.wa** _Val) => _Val;

internal static unsafe void eok(std.xc* e, std.wa** _Ptr)
{
}

internal static unsafe std.ug* eol(std.ug* _Val) => _Val;

/// <summary>
/// Returns storage for _Count elements of 24 bytes each. The limit 178956970 is the largest count
/// whose size fits in 32 bits: 178956970 × 24 = 4294967280, while one more would pass 4294967295
/// and wrap. A count of 0 returns null without allocating.
/// </summary>
internal static unsafe std.ce* eom(uint _Count, std.ce* __unnamed001)
{
  void* voidPtr = (void*) null;
  // Short-circuiting means @new runs only after the bound check passes, so an oversized count
  // never reaches the multiplication's caller with a wrapped size.
  if ((int) _Count == 0 || 178956970U >= _Count && (voidPtr = @new(_Count * 24U)) != null)
    return (std.ce*) voidPtr;
  // Reached when the count is over the bound or @new returned null; null is returned only if fnw
  // comes back.
  fnw();
  return (std.ce*) null;
}

/// <summary>
/// Hands _Ptr straight to edj; e is not read.
/// </summary>
internal static unsafe void eon(std.xc* e, std.ug* _Ptr) => edj(_Ptr);

/// <summary>
/// Same allocator for 36-byte elements; 119304647 × 36 = 4294967292 is the largest size under the
/// 32-bit limit.
/// </summary>
internal static unsafe Mask* eoo(uint _Count, Mask* __unnamed001)
{
  void* voidPtr = (void*) null;
  if ((int) _Count == 0 || 119304647U >= _Count && (voidPtr = @new(_Count * 36U)) != null)
    return (Mask*) voidPtr;
  fnw();
  return (Mask*) null;
}

/// <summary>
/// Same allocator for 40-byte IVA_RECT_EX elements; 107374182 × 40 = 4294967280.
/// </summary>
internal static unsafe IVA_RECT_EX* eop(uint _Count, IVA_RECT_EX* __unnamed001)
{
  void* voidPtr = (void*) null;
  if ((int) _Count == 0 || 107374182U >= _Count && (voidPtr = @new(_Count * 40U)) != null)
    return (IVA_RECT_EX*) voidPtr;
  fnw();
  return (IVA_RECT_EX*) null;
}

/// <summary>
/// Same bound and size as eop, applied to 40-byte IVA_LINE_EX elements.
/// </summary>
internal static unsafe IVA_LINE_EX* eoq(uint _Count, IVA_LINE_EX* __unnamed001)
{
  void* voidPtr = (void*) null;
  if ((int) _Count == 0 || 107374182U >= _Count && (voidPtr = @new(_Count * 40U)) != null)
    return (IVA_LINE_EX*) voidPtr;
  fnw();
  return (IVA_LINE_EX*) null;
}

/// <summary>
/// Constructs one pointer-sized slot at _Ptr by copying the 32-bit word at i. A null _Ptr writes
/// nothing.
/// </summary>
internal static unsafe void eor(std.xc* e, std.wa** _Ptr, std.wa** i)
{
  // Both normal paths set the flag before leaving the try block, so the finally block deletes _Ptr
  // only when the copy throws first.
  bool flag = false;
  try
  {
    if (_Ptr == null)
    {
      flag = true;
    }
    else
    {
      *(int*) _Ptr = *(int*) i;
      flag = true;
    }
  }
  finally
  {
    if (!flag)
      delete((void*) _Ptr);
  }
}

/// <summary>
/// Same allocator for 68-byte elements; 63161283 × 68 = 4294967244, while 63161284 × 68 =
/// 4294967312 would overflow.
/// </summary>
internal static unsafe std.wa* eos(uint _Count, std.wa* __unnamed001)
{
  void* voidPtr = (void*) null;
  if ((int) _Count == 0 || 63161283U >= _Count && (voidPtr = @new(_Count * 68U)) != null)
    return (std.wa*) voidPtr;
  fnw();
  return (std.wa*) null;
}

/// <summary>
/// Measures the zero-terminated string at _Ptr, then forwards to the four-argument eow with that
/// length. For example, "abc" gives 3.
/// </summary>
internal static unsafe std.bs* eow(std.bs* e, uint _Off, sbyte* _Ptr)
{
  uint _Count1;
  // An empty string is caught here with length 0, because the do-while below always steps past the
  // first byte before testing it.
  if (*_Ptr == (sbyte) 0)
  {
    _Count1 = 0U;
  }
  else
  {
    // The scan starts one byte in because the first byte is already known to be non-zero; the
    // pointer difference is the byte count without the terminator.
    sbyte* numPtr = _Ptr;
    do
      ++numPtr;
    while (*numPtr != (sbyte) 0);
    _Count1 = (uint) (int) (numPtr - _Ptr);
  }
  return eow(e, _Off, _Ptr, _Count1);
}

/// <summary>
/// Swaps two handles in place: the offset-4 count words are exchanged first, then the offset-0
/// object words. No count is changed, so each handle simply takes over the other's ownership.
/// </summary>
internal static unsafe void eoy(std.uf* e, std.uf* _Other)
{
  std._Ref_count_base* refCountBase = (std._Ref_count_base*) *(int*) ((IntPtr) e + 4);
  *(int*) ((IntPtr) e + 4) = *(int*) ((IntPtr) _Other + 4);
  *(int*) ((IntPtr) _Other + 4) = (int) refCountBase;
  CommandInterface* commandInterfacePtr = (CommandInterface*) *(int*) e;
  *(int*) e = *(int*) _Other;
  *(int*) _Other = (int) commandInterfacePtr;
}

/// <summary>
/// Default-constructs an empty handle by zeroing both words.
/// </summary>
internal static unsafe std.uq* epa(std.uq* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Move-constructs through ery on the same memory viewed as std.we. ery zeroes e and swaps with
/// _Right, so _Right ends empty.
/// </summary>
internal static unsafe std.uq* epa(std.uq* e, std.uq* _Right)
{
  ery((std.we*) e, (std.we*) _Right);
  return e;
}

/// <summary>
/// Default constructor: both words set to zero.
/// </summary>
internal static unsafe std.ur* epb(std.ur* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

internal static unsafe std.ur* epb(std.ur* e, std.ur* _Right)
{
  // Delegates the move to erz, which returns e, so the cast hands back the same address.
  return (std.ur*) erz((std.wf*) e, (std.wf*) _Right);
}

internal static unsafe std.us* epc(std.us* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Move via esa; the pattern matches epa's two-argument form.
/// </summary>
internal static unsafe std.us* epc(std.us* e, std.us* _Right)
{
  return (std.us*) esa((std.wg*) e, (std.wg*) _Right);
}

internal static unsafe std.ut* epd(std.ut* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Move via esb.
/// </summary>
internal static unsafe std.ut* epd(std.ut* e, std.ut* _Right)
{
  return (std.ut*) esb((std.wi*) e, (std.wi*) _Right);
}

internal static unsafe std.uu* epe(std.uu* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Move via esc.
/// </summary>
internal static unsafe std.uu* epe(std.uu* e, std.uu* _Right)
{
  return (std.uu*) esc((std.wj*) e, (std.wj*) _Right);
}

internal static unsafe std.uv* epf(std.uv* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Move via esd.
/// </summary>
internal static unsafe std.uv* epf(std.uv* e, std.uv* _Right)
{
  return (std.uv*) esd((std.wk*) e, (std.wk*) _Right);
}

internal static unsafe std.uw* epg(std.uw* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Move via ese.
/// </summary>
internal static unsafe std.uw* epg(std.uw* e, std.uw* _Right)
{
  return (std.uw*) ese((std.wl*) e, (std.wl*) _Right);
}

internal static unsafe std.ux* eph(std.ux* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Move via esf.
/// </summary>
internal static unsafe std.ux* eph(std.ux* e, std.ux* _Right)
{
  return (std.ux*) esf((std.wm*) e, (std.wm*) _Right);
}

internal static unsafe std.uy* epi(std.uy* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Move via esg.
/// </summary>
internal static unsafe std.uy* epi(std.uy* e, std.uy* _Right)
{
  return (std.uy*) esg((std.wn*) e, (std.wn*) _Right);
}

internal static unsafe std.uz* epj(std.uz* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Move via esh.
/// </summary>
internal static unsafe std.uz* epj(std.uz* e, std.uz* _Right)
{
  return (std.uz*) esh((std.wo*) e, (std.wo*) _Right);
}

internal static unsafe std.va* epk(std.va* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Move via esi.
/// </summary>
internal static unsafe std.va* epk(std.va* e, std.va* _Right)
{
  return (std.va*) esi((std.wp*) e, (std.wp*) _Right);
}

internal static unsafe std.vb* epl(std.vb* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Move via esj.
/// </summary>
internal static unsafe std.vb* epl(std.vb* e, std.vb* _Right)
{
  return (std.vb*) esj((std.wq*) e, (std.wq*) _Right);
}

internal static unsafe std.vc* epm(std.vc* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Move via esk.
/// </summary>
internal static unsafe std.vc* epm(std.vc* e, std.vc* _Right)
{
  return (std.vc*) esk((std.wr*) e, (std.wr*) _Right);
}

internal static unsafe std.vd* epn(std.vd* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Move via esl.
/// </summary>
internal static unsafe std.vd* epn(std.vd* e, std.vd* _Right)
{
  return (std.vd*) esl((std.ws*) e, (std.ws*) _Right);
}

internal static unsafe std.ve* epo(std.ve* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Move via esm.
/// </summary>
internal static unsafe std.ve* epo(std.ve* e, std.ve* _Right)
{
  return (std.ve*) esm((std.wt*) e, (std.wt*) _Right);
}

internal static unsafe std.vf* epp(std.vf* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Delegates to esn and returns e itself rather than any result from esn; epq and epr below follow
/// the same form.
/// </summary>
internal static unsafe std.vf* epp(std.vf* e, std.vf* _Right)
{
  esn((std.wu*) e, (std.wu*) _Right);
  return e;
}

internal static unsafe std.vg* epq(std.vg* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

internal static unsafe std.vg* epq(std.vg* e, std.vg* _Right)
{
  eso((std.wv*) e, (std.wv*) _Right);
  return e;
}

internal static unsafe std.vh* epr(std.vh* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

internal static unsafe std.vh* epr(std.vh* e, std.vh* _Right)
{
  esp((std.ww*) e, (std.ww*) _Right);
  return e;
}

/// <summary>
/// Like enx, stores the address _This_arg itself as the first word of e.
/// </summary>
internal static unsafe std.xh* eps(std.xh* e, uint* _This_arg)
{
  *(int*) e = (int) _This_arg;
  return e;
}

/// <summary>
/// Returns the payload address 12 bytes into e; the accessors below all use the same 12-byte
/// offset, each typed for a different command.
/// </summary>
internal static unsafe ScreenOnMouseUp* ept(std.xj* e) => (ScreenOnMouseUp*) ((IntPtr) e + 12);

/// <summary>
/// Payload 12 bytes into a std.xk block.
/// </summary>
internal static unsafe ChangeAudioOutChan* epw(std.xk* e) => (ChangeAudioOutChan*) ((IntPtr) e + 12);

internal static unsafe SingleChannelDisplay* epz(std.xm* e) => (SingleChannelDisplay*) ((IntPtr) e + 12);

internal static unsafe UpdatePlaybackTime* eqc(std.xn* e) => (UpdatePlaybackTime*) ((IntPtr) e + 12);

internal static unsafe Play* eqf(std.xo* e) => (Play*) ((IntPtr) e + 12);

internal static unsafe SetPlaybackForward* eqi(std.xp* e) => (SetPlaybackForward*) ((IntPtr) e + 12);

internal static unsafe SetPlaybackRewind* eql(std.xq* e) => (SetPlaybackRewind*) ((IntPtr) e + 12);

/// <summary>
/// Payload 12 bytes into a std.xs block.
/// </summary>
internal static unsafe Pause* eqo(std.xs* e) => (Pause*) ((IntPtr) e + 12);

internal static unsafe ChangeSplitGroup* eqr(std.xt* e) => (ChangeSplitGroup*) ((IntPtr) e + 12);

internal static unsafe AudioIn* equ(std.xu* e) => (AudioIn*) ((IntPtr) e + 12);

internal static unsafe AudioOut* eqx(std.xv* e) => (AudioOut*) ((IntPtr) e + 12);

internal static unsafe SetAudioOutVol* era(std.xw* e) => (SetAudioOutVol*) ((IntPtr) e + 12);

/// <summary>
/// Payload 12 bytes into a std.xx block.
/// </summary>
internal static unsafe Ptz_Control* erd(std.xx* e) => (Ptz_Control*) ((IntPtr) e + 12);

internal static unsafe Ptz_Control_Preset* erg(std.xy* e) => (Ptz_Control_Preset*) ((IntPtr) e + 12);

internal static unsafe Loop* erj(std.xz* e) => (Loop*) ((IntPtr) e + 12);

internal static unsafe FormMinimize* erm(std.ya* e) => (FormMinimize*) ((IntPtr) e + 12);

internal static unsafe FormMaximize* erp(std.yb* e) => (FormMaximize*) ((IntPtr) e + 12);

/// <summary>
/// Payload 12 bytes into a std.yc block.
/// </summary>
internal static unsafe EmRecord* ert(std.yc* e) => (EmRecord*) ((IntPtr) e + 12);

/// <summary>
/// Same two-word swap as eoy, for std.wd handles.
/// </summary>
internal static unsafe void erw(std.wd* e, std.wd* _Right)
{
  std._Ref_count_base* refCountBase = (std._Ref_count_base*) *(int*) ((IntPtr) e + 4);
  *(int*) ((IntPtr) e + 4) = *(int*) ((IntPtr) _Right + 4);
  *(int*) ((IntPtr) _Right + 4) = (int) refCountBase;
  CommandInterface* commandInterfacePtr = (CommandInterface*) *(int*) e;
  *(int*) e = *(int*) _Right;
  *(int*) _Right = (int) commandInterfacePtr;
}

/// <summary>
/// Replaces the pair held by e with _Other_ptr and _Other_rep.
/// </summary>
internal static unsafe void erx(
  std.wd* e,
  CommandInterface* _Other_ptr,
  std._Ref_count_base* _Other_rep)
{
  // The old count-block word is read before it is overwritten, so it can still be passed to csp;
  // an empty handle (word 0) calls nothing.
  uint num = (uint) *(int*) ((IntPtr) e + 4);
  if (num != 0U)
    csp(num);
  *(int*) ((IntPtr) e + 4) = (int) _Other_rep;
  *(int*) e = (int) _Other_ptr;
}

/// <summary>
/// Default constructor: both words zero.
/// </summary>
internal static unsafe std.we* ery(std.we* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Move constructor: e is zeroed first, so the swap below leaves _Right holding zeros and therefore
/// empty. When e and _Right are the same object the swap is skipped, and the handle ends up empty
/// because it was just zeroed.
/// </summary>
internal static unsafe std.we* ery(std.we* e, std.we* _Right)
{
  *(int*) e = 0;
  std.we* weShared_ptr = e;
  *(int*) ((IntPtr) weShared_ptr + 4) = 0;
  if (e != _Right)
  {
    // The count words at offset 4 are exchanged first.
    std._Ref_count_base** refCountBasePtr = (std._Ref_count_base**) ((IntPtr) weShared_ptr + 4);
    std._Ref_count_base* refCountBase = (std._Ref_count_base*) *(int*) refCountBasePtr;
    *(int*) refCountBasePtr = *(int*) ((IntPtr) _Right + 4);
    *(int*) ((IntPtr) _Right + 4) = (int) refCountBase;
    // Then the object words at offset 0 are exchanged.
    ScreenOnMouseUp* screenOnMouseUpPtr = (ScreenOnMouseUp*) *(int*) e;
    *(int*) e = *(int*) _Right;
    *(int*) _Right = (int) screenOnMouseUpPtr;
  }
  return e;
}

internal static unsafe std.wf* erz(std.wf* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Same zero-then-swap move as ery, for std.wf handles; a self-move leaves e empty.
/// </summary>
internal static unsafe std.wf* erz(std.wf* e, std.wf* _Right)
{
  *(int*) e = 0;
  std.wf* wfShared_ptr = e;
  *(int*) ((IntPtr) wfShared_ptr + 4) = 0;
  if (e != _Right)
  {
    std._Ref_count_base** refCountBasePtr = (std._Ref_count_base**) ((IntPtr) wfShared_ptr + 4);
    std._Ref_count_base* refCountBase = (std._Ref_count_base*) *(int*) refCountBasePtr;
    *(int*) refCountBasePtr = *(int*) ((IntPtr) _Right + 4);
    *(int*) ((IntPtr) _Right + 4) = (int) refCountBase;
    ChangeAudioOutChan* changeAudioOutChanPtr = (ChangeAudioOutChan*) *(int*) e;
    *(int*) e = *(int*) _Right;
    *(int*) _Right = (int) changeAudioOutChanPtr;
  }
  return e;
}

internal static unsafe std.wg* esa(std.wg* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Same zero-then-swap move for std.wg.
/// </summary>
internal static unsafe std.wg* esa(std.wg* e, std.wg* _Right)
{
  *(int*) e = 0;
  std.wg* wgShared_ptr = e;
  *(int*) ((IntPtr) wgShared_ptr + 4) = 0;
  if (e != _Right)
  {
    std._Ref_count_base** refCountBasePtr = (std._Ref_count_base**) ((IntPtr) wgShared_ptr + 4);
    std._Ref_count_base* refCountBase = (std._Ref_count_base*) *(int*) refCountBasePtr;
    *(int*) refCountBasePtr = *(int*) ((IntPtr) _Right + 4);
    *(int*) ((IntPtr) _Right + 4) = (int) refCountBase;
    SingleChannelDisplay* singleChannelDisplayPtr = (SingleChannelDisplay*) *(int*) e;
    *(int*) e = *(int*) _Right;
    *(int*) _Right = (int) singleChannelDisplayPtr;
  }
  return e;
}

internal static unsafe std.wi* esb(std.wi* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Same zero-then-swap move for std.wi.
/// </summary>
internal static unsafe std.wi* esb(std.wi* e, std.wi* _Right)
{
  *(int*) e = 0;
  std.wi* wiShared_ptr = e;
  *(int*) ((IntPtr) wiShared_ptr + 4) = 0;
  if (e != _Right)
  {
    std._Ref_count_base** refCountBasePtr = (std._Ref_count_base**) ((IntPtr) wiShared_ptr + 4);
    std._Ref_count_base* refCountBase = (std._Ref_count_base*) *(int*) refCountBasePtr;
    *(int*) refCountBasePtr = *(int*) ((IntPtr) _Right + 4);
    *(int*) ((IntPtr) _Right + 4) = (int) refCountBase;
    UpdatePlaybackTime* updatePlaybackTimePtr = (UpdatePlaybackTime*) *(int*) e;
    *(int*) e = *(int*) _Right;
    *(int*) _Right = (int) updatePlaybackTimePtr;
  }
  return e;
}

internal static unsafe std.wj* esc(std.wj* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Same zero-then-swap move for std.wj.
/// </summary>
internal static unsafe std.wj* esc(std.wj* e, std.wj* _Right)
{
  *(int*) e = 0;
  std.wj* wjShared_ptr = e;
  *(int*) ((IntPtr) wjShared_ptr + 4) = 0;
  if (e != _Right)
  {
    std._Ref_count_base** refCountBasePtr = (std._Ref_count_base**) ((IntPtr) wjShared_ptr + 4);
    std._Ref_count_base* refCountBase = (std._Ref_count_base*) *(int*) refCountBasePtr;
    *(int*) refCountBasePtr = *(int*) ((IntPtr) _Right + 4);
    *(int*) ((IntPtr) _Right + 4) = (int) refCountBase;
    Play* playPtr = (Play*) *(int*) e;
    *(int*) e = *(int*) _Right;
    *(int*) _Right = (int) playPtr;
  }
  return e;
}

internal static unsafe std.wk* esd(std.wk* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Same zero-then-swap move for std.wk.
/// </summary>
internal static unsafe std.wk* esd(std.wk* e, std.wk* _Right)
{
  *(int*) e = 0;
  std.wk* wkShared_ptr = e;
  *(int*) ((IntPtr) wkShared_ptr + 4) = 0;
  if (e != _Right)
  {
    std._Ref_count_base** refCountBasePtr = (std._Ref_count_base**) ((IntPtr) wkShared_ptr + 4);
    std._Ref_count_base* refCountBase = (std._Ref_count_base*) *(int*) refCountBasePtr;
    *(int*) refCountBasePtr = *(int*) ((IntPtr) _Right + 4);
    *(int*) ((IntPtr) _Right + 4) = (int) refCountBase;
    SetPlaybackForward* playbackForwardPtr = (SetPlaybackForward*) *(int*) e;
    *(int*) e = *(int*) _Right;
    *(int*) _Right = (int) playbackForwardPtr;
  }
  return e;
}

internal static unsafe std.wl* ese(std.wl* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Same zero-then-swap move for std.wl.
/// </summary>
internal static unsafe std.wl* ese(std.wl* e, std.wl* _Right)
{
  *(int*) e = 0;
  std.wl* wlShared_ptr = e;
  *(int*) ((IntPtr) wlShared_ptr + 4) = 0;
  if (e != _Right)
  {
    std._Ref_count_base** refCountBasePtr = (std._Ref_count_base**) ((IntPtr) wlShared_ptr + 4);
    std._Ref_count_base* refCountBase = (std._Ref_count_base*) *(int*) refCountBasePtr;
    *(int*) refCountBasePtr = *(int*) ((IntPtr) _Right + 4);
    *(int*) ((IntPtr) _Right + 4) = (int) refCountBase;
    SetPlaybackRewind* playbackRewindPtr = (SetPlaybackRewind*) *(int*) e;
    *(int*) e = *(int*) _Right;
    *(int*) _Right = (int) playbackRewindPtr;
  }
  return e;
}

internal static unsafe std.wm* esf(std.wm* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Same zero-then-swap move for std.wm.
/// </summary>
internal static unsafe std.wm* esf(std.wm* e, std.wm* _Right)
{
  *(int*) e = 0;
  std.wm* wmShared_ptr = e;
  *(int*) ((IntPtr) wmShared_ptr + 4) = 0;
  if (e != _Right)
  {
    std._Ref_count_base** refCountBasePtr = (std._Ref_count_base**) ((IntPtr) wmShared_ptr + 4);
    std._Ref_count_base* refCountBase = (std._Ref_count_base*) *(int*) refCountBasePtr;
    *(int*) refCountBasePtr = *(int*) ((IntPtr) _Right + 4);
    *(int*) ((IntPtr) _Right + 4) = (int) refCountBase;
    Pause* pausePtr = (Pause*) *(int*) e;
    *(int*) e = *(int*) _Right;
    *(int*) _Right = (int) pausePtr;
  }
  return e;
}

internal static unsafe std.wn* esg(std.wn* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Same zero-then-swap move for std.wn.
/// </summary>
internal static unsafe std.wn* esg(std.wn* e, std.wn* _Right)
{
  *(int*) e = 0;
  std.wn* wnShared_ptr = e;
  *(int*) ((IntPtr) wnShared_ptr + 4) = 0;
  if (e != _Right)
  {
    std._Ref_count_base** refCountBasePtr = (std._Ref_count_base**) ((IntPtr) wnShared_ptr + 4);
    std._Ref_count_base* refCountBase = (std._Ref_count_base*) *(int*) refCountBasePtr;
    *(int*) refCountBasePtr = *(int*) ((IntPtr) _Right + 4);
    *(int*) ((IntPtr) _Right + 4) = (int) refCountBase;
    ChangeSplitGroup* changeSplitGroupPtr = (ChangeSplitGroup*) *(int*) e;
    *(int*) e = *(int*) _Right;
    *(int*) _Right = (int) changeSplitGroupPtr;
  }
  return e;
}

internal static unsafe std.wo* esh(std.wo* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Same zero-then-swap move for std.wo.
/// </summary>
internal static unsafe std.wo* esh(std.wo* e, std.wo* _Right)
{
  *(int*) e = 0;
  std.wo* woShared_ptr = e;
  *(int*) ((IntPtr) woShared_ptr + 4) = 0;
  if (e != _Right)
  {
    std._Ref_count_base** refCountBasePtr = (std._Ref_count_base**) ((IntPtr) woShared_ptr + 4);
    std._Ref_count_base* refCountBase = (std._Ref_count_base*) *(int*) refCountBasePtr;
    *(int*) refCountBasePtr = *(int*) ((IntPtr) _Right + 4);
    *(int*) ((IntPtr) _Right + 4) = (int) refCountBase;
    AudioIn* audioInPtr = (AudioIn*) *(int*) e;
    *(int*) e = *(int*) _Right;
    *(int*) _Right = (int) audioInPtr;
  }
  return e;
}

internal static unsafe std.wp* esi(std.wp* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Same zero-then-swap move for std.wp.
/// </summary>
internal static unsafe std.wp* esi(std.wp* e, std.wp* _Right)
{
  *(int*) e = 0;
  std.wp* wpShared_ptr = e;
  *(int*) ((IntPtr) wpShared_ptr + 4) = 0;
  if (e != _Right)
  {
    std._Ref_count_base** refCountBasePtr = (std._Ref_count_base**) ((IntPtr) wpShared_ptr + 4);
    std._Ref_count_base* refCountBase = (std._Ref_count_base*) *(int*) refCountBasePtr;
    *(int*) refCountBasePtr = *(int*) ((IntPtr) _Right + 4);
    *(int*) ((IntPtr) _Right + 4) = (int) refCountBase;
    AudioOut* audioOutPtr = (AudioOut*) *(int*) e;
    *(int*) e = *(int*) _Right;
    *(int*) _Right = (int) audioOutPtr;
  }
  return e;
}

internal static unsafe std.wq* esj(std.wq* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Same zero-then-swap move for std.wq.
/// </summary>
internal static unsafe std.wq* esj(std.wq* e, std.wq* _Right)
{
  *(int*) e = 0;
  std.wq* wqShared_ptr = e;
  *(int*) ((IntPtr) wqShared_ptr + 4) = 0;
  if (e != _Right)
  {
    std._Ref_count_base** refCountBasePtr = (std._Ref_count_base**) ((IntPtr) wqShared_ptr + 4);
    std._Ref_count_base* refCountBase = (std._Ref_count_base*) *(int*) refCountBasePtr;
    *(int*) refCountBasePtr = *(int*) ((IntPtr) _Right + 4);
    *(int*) ((IntPtr) _Right + 4) = (int) refCountBase;
    SetAudioOutVol* setAudioOutVolPtr = (SetAudioOutVol*) *(int*) e;
    *(int*) e = *(int*) _Right;
    *(int*) _Right = (int) setAudioOutVolPtr;
  }
  return e;
}

internal static unsafe std.wr* esk(std.wr* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Same zero-then-swap move for std.wr.
/// </summary>
internal static unsafe std.wr* esk(std.wr* e, std.wr* _Right)
{
  *(int*) e = 0;
  std.wr* wrShared_ptr = e;
  *(int*) ((IntPtr) wrShared_ptr + 4) = 0;
  if (e != _Right)
  {
    std._Ref_count_base** refCountBasePtr = (std._Ref_count_base**) ((IntPtr) wrShared_ptr + 4);
    std._Ref_count_base* refCountBase = (std._Ref_count_base*) *(int*) refCountBasePtr;
    *(int*) refCountBasePtr = *(int*) ((IntPtr) _Right + 4);
    *(int*) ((IntPtr) _Right + 4) = (int) refCountBase;
    Ptz_Control* ptzControlPtr = (Ptz_Control*) *(int*) e;
    *(int*) e = *(int*) _Right;
    *(int*) _Right = (int) ptzControlPtr;
  }
  return e;
}

internal static unsafe std.ws* esl(std.ws* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Same zero-then-swap move for std.ws.
/// </summary>
internal static unsafe std.ws* esl(std.ws* e, std.ws* _Right)
{
  *(int*) e = 0;
  std.ws* wsShared_ptr = e;
  *(int*) ((IntPtr) wsShared_ptr + 4) = 0;
  if (e != _Right)
  {
    std._Ref_count_base** refCountBasePtr = (std._Ref_count_base**) ((IntPtr) wsShared_ptr + 4);
    std._Ref_count_base* refCountBase = (std._Ref_count_base*) *(int*) refCountBasePtr;
    *(int*) refCountBasePtr = *(int*) ((IntPtr) _Right + 4);
    *(int*) ((IntPtr) _Right + 4) = (int) refCountBase;
    Ptz_Control_Preset* ptzControlPresetPtr = (Ptz_Control_Preset*) *(int*) e;
    *(int*) e = *(int*) _Right;
    *(int*) _Right = (int) ptzControlPresetPtr;
  }
  return e;
}

internal static unsafe std.wt* esm(std.wt* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}

/// <summary>
/// Same zero-then-swap move for std.wt; _Right ends with both words zero.
/// </summary>
internal static unsafe std.wt* esm(std.wt* e, std.wt* _Right)
{
  *(int*) e = 0;
  std.wt* wtShared_ptr = e;
  *(int*) ((IntPtr) wtShared_ptr + 4) = 0;
  if (e != _Right)
  {
    std._Ref_count_base** refCountBasePtr = (std._Ref_count_base**) ((IntPtr) wtShared_ptr + 4);
    std._Ref_count_base* refCountBase = (std._Ref_count_base*) *(int*) refCountBasePtr;
    *(int*) refCountBasePtr = *(int*) ((IntPtr) _Right + 4);
    *(int*) ((IntPtr) _Right + 4) = (int) refCountBase;
    Loop* loopPtr = (Loop*) *(int*) e;
    *(int*) e = *(int*) _Right;
    *(int*) _Right = (int) loopPtr;
  }
  return e;
}

/// <summary>
/// Default constructor for std.wu: both words zeroed, giving an empty handle.
/// </summary>
internal static unsafe std.wu* esn(std.wu* e)
{
  *(int*) e = 0;
  *(int*) ((IntPtr) e + 4) = 0;
  return e;
}
}
