/*
 * Container helpers over raw 32-bit words, with pointers stored as int values throughout. They
 * serve vectors of 24-byte ce records, 36-byte Mask records and 40-byte IVA_RECT_EX and
 * IVA_LINE_EX records, plus a node-based tree whose nodes hold links at offsets 0, 4 and 8, flag
 * bytes at 12 and 13 and a value from offset 16. Each vector keeps its first element in word 0,
 * its last in word 4 and its storage end in word 8; size, spare room and capacity are differences
 * of these words divided by the record size. Allocators cap the count so count times record size
 * stays within 32 bits, and call fnw when they get no memory. Release routines free the storage
 * and then zero the three words, two-word holders are moved by copying and then zeroing the
 * source, and the last method packs four colour channels into one 32-bit value.
 */
using System.DirectoryServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;
using hunt;
using hunt.IVA;
using hunt.Mask;
using std;
internal partial class Module1
{
	[DllImport("*", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void fnw();

	/// <summary>
	/// Each vector release routine (efn, efu, egb, egi) passes the vector's own address to frm
	/// before it deletes the storage.
	/// </summary>
	[DllImport("*", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void frm(_Container_base0* aop);

	/// <summary>
	/// Two iterators differ when their single words, the node addresses, differ; ehc is the
	/// opposite test on the same word.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool eeo(ud* self, ud* _Right)
	{
		return *(int*)self != *(int*)_Right ? true : false;
	}

	/// <summary>
	/// The iterator's word is a node address, and 16 bytes into a node is where its value starts,
	/// matching egv.
	/// </summary>
	internal unsafe static ug* eep(up* self)
	{
		return (ug*)(*(int*)self + 16);
	}

	/// <summary>
	/// Hands the iterator's own memory to ehd and returns the same pointer, so the result of ehd is
	/// seen through the returned iterator and calls can be chained.
	/// </summary>
	internal unsafe static up* eeq(up* self)
	{
		ehd((wh*)self);
		return self;
	}

	internal unsafe static pz* eer(ps* self)
	{
		return (pz*)(*(int*)self + 16);
	}

	/// <summary>
	/// Word 4 is read as unsigned, and a zero value means csp is not called; emk leaves a
	/// moved-from ut in exactly that state.
	/// </summary>
	internal unsafe static void ees(ut* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	/// <summary>
	/// Same pattern as ees; emm leaves a moved-from uu with word 4 zero, so this passes nothing to
	/// csp for it.
	/// </summary>
	internal unsafe static void eet(uu* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static void eeu(uv* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static void eev(uw* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	/// <summary>
	/// Here the ux address is used directly; the sibling routines cast their own type to ux first
	/// to reach the same word 4.
	/// </summary>
	internal unsafe static void eew(ux* self)
	{
		uint num = (uint)(*(int*)((ulong)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static void eex(uy* self)
	{
		uint num = (uint)(*(int*)((ulong)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static void eey(uz* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static void eez(va* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static void efa(vb* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static void efb(vc* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static void efc(vd* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static void efd(ve* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static void efe(vf* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static void eff(vg* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static void efg(vh* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	/// <summary>
	/// Frees the block whose address is in word 0, and word 0 keeps its old value afterwards, so
	/// the block must be freed through this holder at most once.
	/// </summary>
	internal unsafe static void efh(vi* self)
	{
		delete((void*)*(int*)self);
	}

	internal unsafe static void efi(vj* self)
	{
		delete((void*)*(int*)self);
	}

	/// <summary>
	/// Copies the first-element word into result to form a begin position; efk does the same with
	/// word 4 to form the end position.
	/// </summary>
	internal unsafe static uc* efj(nt* self, uc* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal unsafe static uc* efk(nt* self, uc* result)
	{
		*(int*)result = *(int*)((ulong)self + 4u);
		return result;
	}

	/// <summary>
	/// Element count of the ce vector, (last - first) / 24; for example first 0x1000 and last
	/// 0x1048 give 72 / 24 = 3.
	/// </summary>
	internal unsafe static uint efl(nt* self)
	{
		return (uint)((long)(*(int*)((ulong)self + 4u) - *(int*)self) / 24L);
	}

	/// <summary>
	/// Releases a ce vector in this order: frm, then ehz runs byw over every element, then the
	/// block is deleted and all three words are zeroed. Nothing happens when word 0 is zero, so an
	/// empty or already released vector is left as it is and a second call does nothing.
	/// </summary>
	internal unsafe static void efn(nt* self)
	{
		if (*(int*)self != 0)
		{
			frm((_Container_base0*)self);
			ehz(self, (ce*)*(int*)self, (ce*)*(int*)((ulong)self + 4u));
			delete((void*)*(int*)self);
			*(int*)self = 0;
			*(int*)((ulong)self + 4u) = 0;
			*(int*)((ulong)self + 8u) = 0;
		}
	}

	internal unsafe static oh* efo(oh* self)
	{
		return self;
	}

	/// <summary>
	/// An empty vector has first, last and end all zero, which is the state the release routines
	/// check for.
	/// </summary>
	internal unsafe static oi* efp(oi* self, oh* allocator)
	{
		*(int*)self = 0;
		*(int*)((ulong)self + 4u) = 0;
		*(int*)((ulong)self + 8u) = 0;
		return self;
	}

	/// <summary>
	/// Returns result as passed; nothing is written into it.
	/// </summary>
	internal unsafe static pe* efq(oi* self, pe* result)
	{
		return result;
	}

	internal unsafe static pe* efr(pe* self, pe* result)
	{
		return result;
	}

	/// <summary>
	/// True when _Ptr lies in [first, last) of the Mask vector, compared as unsigned 32-bit
	/// addresses; an empty vector, where first equals last, contains no pointer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool efs(uk* self, Mask* _Ptr)
	{
		return ((uint)_Ptr < (uint)(*(int*)((ulong)(ux*)self + 4u)) && (uint)(*(int*)self) <= (uint)_Ptr) ? true : false;
	}

	/// <summary>
	/// Same release sequence as efn for Mask storage, but the block is deleted directly with no
	/// per-element pass over the records.
	/// </summary>
	internal unsafe static void efu(uk* self)
	{
		if (*(int*)self != 0)
		{
			frm((_Container_base0*)self);
			delete((void*)*(int*)self);
			*(int*)self = 0;
			*(int*)((ulong)self + 4u) = 0;
			*(int*)((ulong)self + 8u) = 0;
		}
	}

	internal unsafe static void efv(uk* self, Mask* _First, Mask* _Last)
	{
	}

	internal unsafe static vk* efw(vk* self)
	{
		return self;
	}

	internal unsafe static vl* efx(vl* self, vk* allocator)
	{
		*(int*)self = 0;
		*(int*)((ulong)self + 4u) = 0;
		*(int*)((ulong)self + 8u) = 0;
		return self;
	}

	internal unsafe static vm* efy(vl* self, vm* result)
	{
		return result;
	}

	/// <summary>
	/// Same range test as efs for 40-byte IVA_RECT_EX records.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool efz(ul* self, IVA_RECT_EX* _Ptr)
	{
		return ((uint)_Ptr < (uint)(*(int*)((ulong)(ux*)self + 4u)) && (uint)(*(int*)self) <= (uint)_Ptr) ? true : false;
	}

	internal unsafe static void egb(ul* self)
	{
		if (*(int*)self != 0)
		{
			frm((_Container_base0*)self);
			delete((void*)*(int*)self);
			*(int*)self = 0;
			*(int*)((ulong)self + 4u) = 0;
			*(int*)((ulong)self + 8u) = 0;
		}
	}

	internal unsafe static void egc(ul* self, IVA_RECT_EX* _First, IVA_RECT_EX* _Last)
	{
	}

	internal unsafe static vp* egd(vp* self)
	{
		return self;
	}

	internal unsafe static vq* ege(vq* self, vp* allocator)
	{
		*(int*)self = 0;
		*(int*)((ulong)self + 4u) = 0;
		*(int*)((ulong)self + 8u) = 0;
		return self;
	}

	internal unsafe static vr* egf(vq* self, vr* result)
	{
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool egg(um* self, IVA_LINE_EX* _Ptr)
	{
		return ((uint)_Ptr < (uint)(*(int*)((ulong)(ux*)self + 4u)) && (uint)(*(int*)self) <= (uint)_Ptr) ? true : false;
	}

	internal unsafe static void egi(um* self)
	{
		if (*(int*)self != 0)
		{
			frm((_Container_base0*)self);
			delete((void*)*(int*)self);
			*(int*)self = 0;
			*(int*)((ulong)self + 4u) = 0;
			*(int*)((ulong)self + 8u) = 0;
		}
	}

	internal unsafe static void egj(um* self, IVA_LINE_EX* _First, IVA_LINE_EX* _Last)
	{
	}

	internal unsafe static vu* egk(vu* self)
	{
		return self;
	}

	internal unsafe static vv* egl(vv* self, vu* allocator)
	{
		*(int*)self = 0;
		*(int*)((ulong)self + 4u) = 0;
		*(int*)((ulong)self + 8u) = 0;
		return self;
	}

	internal unsafe static vw* egm(vv* self, vw* result)
	{
		return result;
	}

	/// <summary>
	/// Both words are zeroed first, then word 0 takes whatever elq returns; the tree routines read
	/// their head node from this word.
	/// </summary>
	internal unsafe static uo* egn(uo* self, pt* _Parg, vz* _Al)
	{
		*(int*)self = 0;
		*(int*)((ulong)(ux*)self + 4u) = 0;
		*(int*)self = (int)elq((wb*)self);
		return self;
	}

	/// <summary>
	/// The iterator's only word becomes the node pointer that ejl returns for _Keyval.
	/// </summary>
	internal unsafe static up* ego(uo* self, up* result, uint* _Keyval)
	{
		*(int*)result = (int)ejl(self, _Keyval);
		return result;
	}

	/// <summary>
	/// Reads the head node address from word 0; eks and elf return the slots 4 and 8 bytes into
	/// that same head.
	/// </summary>
	internal unsafe static wa** egp(uo* self)
	{
		return (wa**)*(int*)self;
	}

	/// <summary>
	/// A node's key is read as a uint at offset 16, the start of its value area.
	/// </summary>
	internal unsafe static uint* egr(uo* self, wa* _Pnode)
	{
		return (uint*)((ulong)_Pnode + 16u);
	}

	internal unsafe static pt* egs(vi* self, pt* result)
	{
		return result;
	}

	internal unsafe static vz* egt(vz* self)
	{
		return self;
	}

	internal unsafe static void egu(wb* self)
	{
		delete((void*)*(int*)self);
	}

	/// <summary>
	/// Tree node layout used in this file: links at offsets 0, 4 and 8 (ejq, ejr, ejs), flag bytes
	/// at 12 and 13 (elk, ejp), value from 16.
	/// </summary>
	internal unsafe static ug* egv(wa* _Pnode)
	{
		return (ug*)((uint)_Pnode + 16u);
	}

	/// <summary>
	/// Clears only the word 16 bytes into the sj object.
	/// </summary>
	internal unsafe static void dzi(sj* self)
	{
		*(int*)((ulong)self + 16u) = 0;
	}

	/// <summary>
	/// A fresh two-word holder has word 4 zero, so egx passes nothing to csp for it.
	/// </summary>
	internal unsafe static wd* egw(wd* self)
	{
		*(int*)self = 0;
		*(int*)((ulong)self + 4u) = 0;
		return self;
	}

	internal unsafe static void egx(wd* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static void egy(we* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static void egz(wf* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static void eha(wg* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	/// <summary>
	/// An iterator is the bare node address; the list pointer is not stored.
	/// </summary>
	internal unsafe static ud* ehb(ud* self, wa* _Pnode, wc* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ehc(ud* self, ud* _Right)
	{
		return (*(int*)self == *(int*)_Right) ? true : false;
	}

	internal unsafe static wa* ehe(wh* self)
	{
		return (wa*)*(int*)self;
	}

	internal unsafe static up* ehf(up* self, wa* _Pnode, wc* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	internal unsafe static ug* ehg(up* self)
	{
		return (ug*)(*(int*)self + 16);
	}

	internal unsafe static pz* ehh(ps* self)
	{
		return (pz*)(*(int*)self + 16);
	}

	internal unsafe static void ehi(wi* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static void ehj(wj* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static void ehk(wk* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static void ehl(wl* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static void ehm(wm* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static void ehn(wn* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static void eho(wo* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static void ehp(wp* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static void ehq(wq* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static void ehr(wr* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static void ehs(ws* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static void eht(wt* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static void ehu(wu* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static void ehv(wv* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static void ehw(ww* self)
	{
		uint num = (uint)(*(int*)((ulong)(ux*)self + 4u));
		if (num != 0u)
		{
			csp(num);
		}
	}

	internal unsafe static pz* ehx(pz* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Largest ce count: 178956970 * 24 = 4294967280, the biggest count whose byte size fits in 32
	/// bits; eic and ekd allocate against the same limit.
	/// </summary>
	internal unsafe static uint ehy(nt* self)
	{
		return 178956970u;
	}

	/// <summary>
	/// Calls byw on each 24-byte element from _First up to _Last; an empty range makes no call.
	/// _Last must be reachable from _First in 24-byte steps, since the loop stops only on equality.
	/// </summary>
	internal unsafe static void ehz(nt* self, ce* _First, ce* _Last)
	{
		ce* ptr = (ce*)_First;
		if (ptr != (ce*)_Last)
		{
			do
			{
				byw(ptr, true, 0u);
				ptr = (ce*)((ulong)(ux*)ptr + 24u);
			}
			while (ptr != (ce*)_Last);
		}
	}

	internal unsafe static pe* eib(pe* @this)
	{
		return @this;
	}

	internal unsafe static pe* eib(pe* @this, oh* _Right)
	{
		return @this;
	}

	internal unsafe static ce* eic(pe* self, uint _Count)
	{
		void* memory = null;
		if (_Count != 0)
		{
			if (_Count <= 178956970u)
			{
				memory = @new(_Count * 24u);
			}
			if (memory == null)
			{
				fnw();
				return null;
			}
		}
		return (ce*)memory;
	}

	/// <summary>
	/// The whole block is freed in one delete, whatever _Count is.
	/// </summary>
	internal unsafe static void eid(pe* self, ce* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static oh* eie(oh* self, oh* _Al)
	{
		return self;
	}

	internal unsafe static ph* eif(ph* self)
	{
		*(int*)self = 0;
		*(int*)((ulong)(ux*)self + 4u) = 0;
		*(int*)((ulong)self + 8u) = 0;
		return self;
	}

	/// <summary>
	/// Spare room in the Mask vector, (end - last) / 36; eih gives size as (last - first) / 36 and
	/// ekf gives capacity as (end - first) / 36.
	/// </summary>
	internal unsafe static uint eig(uk* self)
	{
		return (uint)((long)(*(int*)((ulong)(ux*)self + 8u) - *(int*)((ulong)(ux*)self + 4u)) / 36L);
	}

	internal unsafe static uint eih(uk* self)
	{
		return (uint)((long)(*(int*)((ulong)self + 4u) - *(int*)self) / 36L);
	}

	/// <summary>
	/// 119304647 * 36 = 4294967292, the largest Mask count whose byte size fits in 32 bits.
	/// </summary>
	internal unsafe static uint eii(uk* self)
	{
		return 119304647u;
	}

	internal unsafe static void eij(uk* self, Mask* _First, Mask* _Last)
	{
	}

	/// <summary>
	/// Proposes capacity plus half of it, unless that would pass the 119304647 limit; in that case
	/// grown becomes 0 and the request wins. The larger of grown and _Count is returned: capacity
	/// 10 gives 15, so a request of 12 returns 15 and a request of 20 returns 20, and capacity 0
	/// returns the request itself.
	/// </summary>
	internal unsafe static uint eik(uk* self, uint _Count)
	{
		uint capacity = (uint)((long)(*(int*)((ulong)(ux*)self + 8u) - *(int*)self) / 36L);
		uint half = capacity >> 1;
		uint grown = capacity + half;
		// Writing the test as limit - half < capacity decides overflow without first forming
		// capacity + half beyond the limit.
		if (119304647u - half < capacity)
		{
			grown = 0u;
		}
		uint newCapacity = ((!(grown >= _Count)) ? _Count : grown);
		return newCapacity;
	}

	internal unsafe static vm* ein(vm* self)
	{
		return self;
	}

	internal unsafe static void eio(vm* self, Mask* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static wy* eip(wy* self)
	{
		*(int*)self = 0;
		*(int*)((ulong)(ux*)self + 4u) = 0;
		*(int*)((ulong)self + 8u) = 0;
		return self;
	}

	/// <summary>
	/// Spare room in the IVA_RECT_EX vector, (end - last) / 40.
	/// </summary>
	internal unsafe static uint eiq(ul* self)
	{
		return (uint)((long)(*(int*)((ulong)(ux*)self + 8u) - *(int*)((ulong)(ux*)self + 4u)) / 40L);
	}

	internal unsafe static uint eir(ul* self)
	{
		return (uint)((long)(*(int*)((ulong)self + 4u) - *(int*)self) / 40L);
	}

	/// <summary>
	/// 107374182 * 40 = 4294967280, the largest count of 40-byte records whose byte size fits in 32
	/// bits.
	/// </summary>
	internal unsafe static uint eis(ul* self)
	{
		return 107374182u;
	}

	internal unsafe static void eit(ul* self, IVA_RECT_EX* _First, IVA_RECT_EX* _Last)
	{
	}

	/// <summary>
	/// Same growth rule as eik with 40-byte records and a 107374182 limit; for example capacity 8
	/// proposes 12.
	/// </summary>
	internal unsafe static uint eiu(ul* self, uint _Count)
	{
		uint capacity = (uint)((long)(*(int*)((ulong)(ux*)self + 8u) - *(int*)self) / 40L);
		uint half = capacity >> 1;
		uint grown = capacity + half;
		if (107374182u - half < capacity)
		{
			grown = 0u;
		}
		uint newCapacity = ((!(grown >= _Count)) ? _Count : grown);
		return newCapacity;
	}

	internal unsafe static vr* eix(vr* self)
	{
		return self;
	}

	internal unsafe static void eiy(vr* self, IVA_RECT_EX* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static wz* eiz(wz* self)
	{
		*(int*)self = 0;
		*(int*)((ulong)(ux*)self + 4u) = 0;
		*(int*)((ulong)self + 8u) = 0;
		return self;
	}

	internal unsafe static uint eja(um* self)
	{
		return (uint)((long)(*(int*)((ulong)(ux*)self + 8u) - *(int*)((ulong)(ux*)self + 4u)) / 40L);
	}

	internal unsafe static uint ejb(um* self)
	{
		return (uint)((long)(*(int*)((ulong)self + 4u) - *(int*)self) / 40L);
	}

	internal unsafe static uint ejc(um* self)
	{
		return 107374182u;
	}

	internal unsafe static void ejd(um* self, IVA_LINE_EX* _First, IVA_LINE_EX* _Last)
	{
	}

	/// <summary>
	/// Same growth rule as eiu, for IVA_LINE_EX storage.
	/// </summary>
	internal unsafe static uint eje(um* self, uint _Count)
	{
		uint capacity = (uint)((long)(*(int*)((ulong)(ux*)self + 8u) - *(int*)self) / 40L);
		uint half = capacity >> 1;
		uint grown = capacity + half;
		if (107374182u - half < capacity)
		{
			grown = 0u;
		}
		uint newCapacity = ((!(grown >= _Count)) ? _Count : grown);
		return newCapacity;
	}

	internal unsafe static vw* ejh(vw* self)
	{
		return self;
	}

	internal unsafe static void eji(vw* self, IVA_LINE_EX* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static xa* ejj(xa* self)
	{
		*(int*)self = 0;
		*(int*)((ulong)(ux*)self + 4u) = 0;
		*(int*)((ulong)self + 8u) = 0;
		return self;
	}

	/// <summary>
	/// The key is the first word of a node's value, so the value address serves as the key address,
	/// as egr also shows.
	/// </summary>
	internal unsafe static uint* ejm(uo* self, ug* _Val)
	{
		return (uint*)_Val;
	}

	/// <summary>
	/// Same head setup as egn: both words zeroed, then word 0 set from elq.
	/// </summary>
	internal unsafe static vi* ejn(vi* self, pt* unused, vz* _Al)
	{
		*(int*)self = 0;
		*(int*)((ulong)(ux*)self + 4u) = 0;
		*(int*)self = (int)elq((wb*)self);
		return self;
	}

	internal unsafe static void ejo(wb* self, wa* _Pnode)
	{
		delete((void*)_Pnode);
	}

	/// <summary>
	/// Byte 13 is the flag eld checks; while it is zero, eld treats the node as one to free.
	/// </summary>
	internal unsafe static sbyte* ejp(wa* _Pnode)
	{
		return (sbyte*)((uint)_Pnode + 13u);
	}

	internal unsafe static wa** ejq(wa* _Pnode)
	{
		return (wa**)_Pnode;
	}

	internal unsafe static wa** ejr(wa* _Pnode)
	{
		return (wa**)((uint)_Pnode + 4u);
	}

	internal unsafe static wa** ejs(wa* _Pnode)
	{
		return (wa**)((uint)_Pnode + 8u);
	}

	internal unsafe static wh* eju(wh* self, wa* _Pnode, wc* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	/// <summary>
	/// The position is just the element address; the vector pointer is not stored.
	/// </summary>
	internal unsafe static uc* ejv(uc* self, ce* _Parg, _Container_base0* _Pvector)
	{
		*(int*)self = (int)_Parg;
		return self;
	}

	internal unsafe static ug* ejy(ug* _Val)
	{
		return _Val;
	}

	internal unsafe static oh* ekb(oh* self, oh* result)
	{
		return result;
	}

	/// <summary>
	/// Forwards to the one-argument efo, which returns self unchanged.
	/// </summary>
	[SpecialName]
	internal static unsafe oh* efo(oh* self, oh* other)
	{
		return efo(self);
	}

	internal unsafe static void ekc(oh* self, ce* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static ce* ekd(oh* self, uint _Count)
	{
		void* memory = null;
		if (_Count != 0)
		{
			if (_Count <= 178956970u)
			{
				memory = @new(_Count * 24u);
			}
			if (memory == null)
			{
				fnw();
				return null;
			}
		}
		return (ce*)memory;
	}

	internal unsafe static uint eke(pe* self)
	{
		return 178956970u;
	}

	internal unsafe static uint ekf(uk* self)
	{
		return (uint)((long)(*(int*)((ulong)(ux*)self + 8u) - *(int*)self) / 36L);
	}

	internal unsafe static void ekg(vk* self, Mask* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Mask allocation at 36 bytes each, capped at 119304647 so the byte size cannot wrap; ekx
	/// applies the same rule.
	/// </summary>
	internal unsafe static Mask* ekh(vm* self, uint _Count)
	{
		void* memory = null;
		if (_Count != 0)
		{
			if (_Count <= 119304647u)
			{
				memory = @new(_Count * 36u);
			}
			if (memory == null)
			{
				fnw();
				return null;
			}
		}
		return (Mask*)memory;
	}

	internal unsafe static uint eki(vm* self)
	{
		return 119304647u;
	}

	internal unsafe static uint ekj(ul* self)
	{
		return (uint)((long)(*(int*)((ulong)(ux*)self + 8u) - *(int*)self) / 40L);
	}

	internal unsafe static void ekk(vp* self, IVA_RECT_EX* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static IVA_RECT_EX* ekl(vr* self, uint _Count)
	{
		void* memory = null;
		if (_Count != 0)
		{
			if (_Count <= 107374182u)
			{
				// 40-byte records, capped at 107374182 for the same 32-bit reason; ekz and elb
				// match this routine.
				memory = @new(_Count * 40u);
			}
			if (memory == null)
			{
				fnw();
				return null;
			}
		}
		return (IVA_RECT_EX*)memory;
	}

	internal unsafe static uint ekm(vr* self)
	{
		return 107374182u;
	}

	internal unsafe static uint ekn(um* self)
	{
		return (uint)((long)(*(int*)((ulong)(ux*)self + 8u) - *(int*)self) / 40L);
	}

	internal unsafe static void eko(vu* self, IVA_LINE_EX* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static IVA_LINE_EX* ekp(vw* self, uint _Count)
	{
		void* memory = null;
		if (_Count != 0)
		{
			if (_Count <= 107374182u)
			{
				memory = @new(_Count * 40u);
			}
			if (memory == null)
			{
				fnw();
				return null;
			}
		}
		return (IVA_LINE_EX*)memory;
	}

	internal unsafe static uint ekq(vw* self)
	{
		return 107374182u;
	}

	/// <summary>
	/// Returns the slot 4 bytes into the head node read from word 0.
	/// </summary>
	internal unsafe static wa** eks(uo* self)
	{
		return (wa**)(*(int*)self + 4);
	}

	internal unsafe static vj* ekt(vj* self, vz* _Al)
	{
		*(int*)self = 0;
		*(int*)((ulong)(ux*)self + 4u) = 0;
		*(int*)self = (int)elq((wb*)self);
		return self;
	}

	internal unsafe static xc* eku(wb* self, xc* result)
	{
		return result;
	}

	internal unsafe static void ekv(xc* self, wa* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static uint ekw(oh* _Al)
	{
		return 178956970u;
	}

	internal unsafe static Mask* ekx(vk* self, uint _Count)
	{
		void* memory = null;
		if (_Count != 0)
		{
			if (_Count <= 119304647u)
			{
				memory = @new(_Count * 36u);
			}
			if (memory == null)
			{
				fnw();
				return null;
			}
		}
		return (Mask*)memory;
	}

	internal unsafe static uint eky(vk* _Al)
	{
		return 119304647u;
	}

	internal unsafe static IVA_RECT_EX* ekz(vp* self, uint _Count)
	{
		void* memory = null;
		if (_Count != 0)
		{
			if (_Count <= 107374182u)
			{
				memory = @new(_Count * 40u);
			}
			if (memory == null)
			{
				fnw();
				return null;
			}
		}
		return (IVA_RECT_EX*)memory;
	}

	internal unsafe static uint ela(vp* _Al)
	{
		return 107374182u;
	}

	internal unsafe static IVA_LINE_EX* elb(vu* self, uint _Count)
	{
		void* memory = null;
		if (_Count != 0)
		{
			if (_Count <= 107374182u)
			{
				memory = @new(_Count * 40u);
			}
			if (memory == null)
			{
				fnw();
				return null;
			}
		}
		return (IVA_LINE_EX*)memory;
	}

	internal unsafe static uint elc(vu* _Al)
	{
		return 107374182u;
	}

	/// <summary>
	/// Frees nodes while their byte 13 is zero. Each node first recurses into the node linked at
	/// offset 8, then the loop moves on to the node at offset 0, runs edj on the value at offset 16
	/// and deletes the node. Recursion follows only offset-8 links, and a node with byte 13 set
	/// ends the walk without being freed.
	/// </summary>
	internal static unsafe void eld(uo* _this, wa* _Rootnode)
	{
		wa* ptr = (wa*)_Rootnode;
		if (*(sbyte*)((ulong)(ux*)_Rootnode + 13u) == 0)
		{
			do
			{
				eld(_this, (wa*)*(int*)((ulong)(ux*)ptr + 8u));
				// The next node is read before the delete below, because the node's memory may not
				// be touched afterwards.
				ptr = (wa*)*(int*)ptr;
				edj((ug*)((ulong)(ux*)_Rootnode + 16u));
				delete((void*)_Rootnode);
				_Rootnode = (wa*)ptr;
			}
			while (*(sbyte*)((ulong)(ux*)ptr + 13u) == 0);
		}
	}

	internal unsafe static wa** elf(uo* self)
	{
		return (wa**)(*(int*)self + 8);
	}

	/// <summary>
	/// Head setup shared with egn, ejn and ekt: word 0 holds what elq returns.
	/// </summary>
	internal unsafe static wb* elh(wb* self, vz* allocator)
	{
		*(int*)self = 0;
		*(int*)((ulong)(ux*)self + 4u) = 0;
		*(int*)self = (int)elq(self);
		return self;
	}

	internal unsafe static void elj(xg* self, wa* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static sbyte* elk(wa* _Pnode)
	{
		return (sbyte*)((uint)_Pnode + 12u);
	}

	internal static unsafe xc* eli(xc* self)
	{
		return (xc*)self;
	}

	internal unsafe static uint elm(oh* self)
	{
		return 178956970u;
	}

	internal unsafe static uint eln(vk* self)
	{
		return 119304647u;
	}

	internal unsafe static uint elo(vp* self)
	{
		return 107374182u;
	}

	internal unsafe static uint elp(vu* self)
	{
		return 107374182u;
	}

	internal unsafe static xg* elr(xg* self)
	{
		return self;
	}

	internal unsafe static wc* els(wc* self)
	{
		*(int*)self = 0;
		*(int*)((ulong)(ux*)self + 4u) = 0;
		return self;
	}

	/// <summary>
	/// Tree nodes are 68 bytes each, capped at 63161283 because 63161283 * 68 = 4294967244 still
	/// fits in 32 bits; elu uses the same rule.
	/// </summary>
	internal unsafe static wa* elt(xc* self, uint _Count)
	{
		void* memory = null;
		if (_Count != 0)
		{
			if (_Count <= 63161283u)
			{
				memory = @new(_Count * 68u);
			}
			if (memory == null)
			{
				fnw();
				return null;
			}
		}
		return (wa*)memory;
	}

	internal unsafe static wa* elu(xg* self, uint _Count)
	{
		void* memory = null;
		if (_Count != 0)
		{
			if (_Count <= 63161283u)
			{
				memory = @new(_Count * 68u);
			}
			if (memory == null)
			{
				fnw();
				return null;
			}
		}
		return (wa*)memory;
	}

	/// <summary>
	/// Packs the channels as A&lt;&lt;24 | R&lt;&lt;16 | G&lt;&lt;8 | B. Red, green and blue are
	/// masked to 8 bits; alpha is not masked, but its bits above the low 8 shift out of the 32-bit
	/// result. Example: A 0x80, R 0x10, G 0x20, B 0x30 give 0x80102030.
	/// </summary>
	internal static uint ely(uint In_iMotionMaskColorAlpha, uint In_iMotionMaskColorRed, uint In_iMotionMaskColorGreen, uint In_iMotionMaskColorBlue)
	{
		return (((((In_iMotionMaskColorRed & 0xFFu) | (In_iMotionMaskColorAlpha << 8)) << 8) | (In_iMotionMaskColorGreen & 0xFFu)) << 8) | (In_iMotionMaskColorBlue & 0xFFu);
	}

	/// <summary>
	/// Linear search in 24-byte steps that stops at the first element where cet(ptr, _Val) is true.
	/// It returns _Last when nothing matches and _First when the range is empty; a match at the
	/// third element returns _First + 48.
	/// </summary>
	internal unsafe static ce* elz(ce* _First, ce* _Last, ce* _Val)
	{
		ce* ptr = (ce*)_First;
		if (ptr != (ce*)_Last)
		{
			while (!cet(ptr, _Val))
			{
				ptr = (ce*)((ulong)(ux*)ptr + 24u);
				if (ptr == (ce*)_Last)
				{
					break;
				}
			}
		}
		return (ce*)ptr;
	}

	/// <summary>
	/// Signed element count between two ce pointers: a byte distance of 72 gives 3, and a reversed
	/// pair gives a negative count.
	/// </summary>
	internal unsafe static int ema(ce* _First, ce* _Last)
	{
		return (int)(((long)_Last - (long)_First) / 24L);
	}

	/// <summary>
	/// Moves a two-word holder by copying both words to self and zeroing the source, so releasing
	/// the source afterwards finds word 4 zero and calls nothing.
	/// </summary>
	internal unsafe static uf* eme(uf* self, uq* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((ulong)(ux*)self + 4u) = *(int*)((ulong)(uq*)_Right + 4u);
		*(int*)_Right = 0;
		*(int*)((ulong)_Right + 4u) = 0;
		return self;
	}

	internal unsafe static uf* emi(uf* self, us* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((ulong)(ux*)self + 4u) = *(int*)((ulong)(us*)_Right + 4u);
		*(int*)_Right = 0;
		*(int*)((ulong)_Right + 4u) = 0;
		return self;
	}

	/// <summary>
	/// Same move from a ut; afterwards ees on _Right finds word 4 zero and passes nothing to csp.
	/// </summary>
	internal unsafe static uf* emk(uf* self, ut* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((ulong)(ux*)self + 4u) = *(int*)((ulong)(ux*)_Right + 4u);
		*(int*)_Right = 0;
		*(int*)((ulong)_Right + 4u) = 0;
		return self;
	}

	internal unsafe static uf* emm(uf* self, uu* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((ulong)(ux*)self + 4u) = *(int*)((ulong)(uu*)_Right + 4u);
		*(int*)_Right = 0;
		*(int*)((ulong)_Right + 4u) = 0;
		return self;
	}

	internal unsafe static uf* emo(uf* self, uv* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((ulong)(ux*)self + 4u) = *(int*)((ulong)(ux*)_Right + 4u);
		*(int*)_Right = 0;
		*(int*)((ulong)_Right + 4u) = 0;
		return self;
	}
}
