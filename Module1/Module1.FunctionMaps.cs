/*
 * Provides the low-level helpers that build, fill, move and tear down the nodes and two-word
 * handles used by trees keyed by hunt.user.CmsFunctionType, plus a few generic iterator and search
 * routines over 24-byte elements. A handle here is a pair of 32-bit ints, with an object address
 * at offset 0 and an _Ref_count_base address at offset 4. Node payloads always start 16 bytes into
 * a node. Callers first get node storage from the counted allocators (qlk, qll and the like), then
 * construct the payload (qsh, qsm, qsg or the piecewise forms), then link it into a tree through
 * qop, qpd, qpi, qpq or qpu. Teardown reads the handle's count field and passes any nonzero value
 * to kkg before the node is given to delete.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Clears both 32-bit words, so the handle starts with no object and no count. Other code
	/// relies on the count word being 0 so that release code skips kkg.
	/// </summary>
	internal unsafe static std.aiq* qld(std.aiq* self)
	{
		*(int*)((long)self + (long)(0 * 4)) = 0;
		*(int*)((long)self + (long)(1 * 4)) = 0;
		return self;
	}

	internal unsafe static std.ajm* qlf(std.ajm* self)
	{
		return self;
	}

	internal unsafe static std.ajc* qlg(std.ajc* self)
	{
		*(int*)((long)self + (long)(0 * 4)) = 0;
		*(int*)((long)self + (long)(1 * 4)) = 0;
		return self;
	}

	internal unsafe static std.ajn* qli(std.ajn* self)
	{
		return self;
	}

	internal unsafe static std.aiz* qlj(std.aiz* self)
	{
		*(int*)((long)self + (long)(0 * 4)) = 0;
		*(int*)((long)self + (long)(1 * 4)) = 0;
		return self;
	}

	internal unsafe static std.ain* qlk(std.aip* allocator, uint _Count)
	{
		void* ptr = null;
		uint num = _Count;
		if (num != 0U)
		{
			// Limits the count so that num * 40 fits in 32 bits: 107374182 * 40 = 4294967280 fits,
			// but 107374183 * 40 would wrap past 4294967295.
			if (num <= 107374182U)
			{
				ptr = @new(num * 40U);
			}
			// Two cases reach this point: the count was over the limit (ptr stayed null) or @new
			// returned null. Either way yww is called and the caller receives null.
			if (ptr == null)
			{
				yww();
				return null;
			}
		}
		return (std.ain*)ptr;
	}

	/// <summary>
	/// Same pattern as qlk, for 28-byte nodes. The limit is 153391689 because 153391689 * 28 =
	/// 4294967292 still fits in a uint.
	/// </summary>
	internal unsafe static std.aiu* qll(std.ajk* allocator, uint _Count)
	{
		void* ptr = null;
		uint num = _Count;
		if (num != 0U)
		{
			if (num <= 153391689U)
			{
				ptr = @new(num * 28U);
			}
			if (ptr == null)
			{
				yww();
				return null;
			}
		}
		return (std.aiu*)ptr;
	}

	/// <summary>
	/// Same size rule and limits as qll, but returns std.aix*.
	/// </summary>
	internal unsafe static std.aix* qlm(std.ajl* allocator, uint _Count)
	{
		void* ptr = null;
		uint num = _Count;
		if (num != 0U)
		{
			if (num <= 153391689U)
			{
				ptr = @new(num * 28U);
			}
			if (ptr == null)
			{
				yww();
				return null;
			}
		}
		return (std.aix*)ptr;
	}

	/// <summary>
	/// Same as qlk, with a std.ajf allocator argument that is ignored.
	/// </summary>
	internal unsafe static std.ain* qln(std.ajf* allocator, uint _Count)
	{
		void* ptr = null;
		uint num = _Count;
		if (num != 0U)
		{
			if (num <= 107374182U)
			{
				ptr = @new(num * 40U);
			}
			if (ptr == null)
			{
				yww();
				return null;
			}
		}
		return (std.ain*)ptr;
	}

	/// <summary>
	/// Same as qll, with an ignored std.ajm allocator.
	/// </summary>
	internal unsafe static std.aiu* qlo(std.ajm* allocator, uint _Count)
	{
		void* ptr = null;
		uint num = _Count;
		if (num != 0U)
		{
			if (num <= 153391689U)
			{
				ptr = @new(num * 28U);
			}
			if (ptr == null)
			{
				yww();
				return null;
			}
		}
		return (std.aiu*)ptr;
	}

	/// <summary>
	/// Same as qlm, with an ignored std.ajn allocator.
	/// </summary>
	internal unsafe static std.aix* qlp(std.ajn* allocator, uint _Count)
	{
		void* ptr = null;
		uint num = _Count;
		if (num != 0U)
		{
			if (num <= 153391689U)
			{
				ptr = @new(num * 28U);
			}
			if (ptr == null)
			{
				yww();
				return null;
			}
		}
		return (std.aix*)ptr;
	}

	/// <summary>
	/// Builds a node from value with qoo. It then hands the tree, the node and the node's payload
	/// (node + 16) to qop, with false as the flag argument, and returns the result filled in by
	/// qop.
	/// </summary>
	internal unsafe static std.ajo* qlu(std.ahy* tree, std.ajo* result, std.ek* value)
	{
		std.ain* ptr = qoo((std.aij*)tree, value);
		qop((std.ahy*)tree, result, false, (std.ek*)((long)ptr + 16L), ptr);
		return result;
	}

	/// <summary>
	/// Linear search over elements laid out 24 bytes apart. It returns the first element for which
	/// oad(element, _Val) is true, or _Last if none match; an empty range returns _Last at once.
	/// </summary>
	internal unsafe static std.eu* qlz(std.eu* _First, std.eu* _Last, std.eu* _Val)
	{
		while (_First != _Last && !oad(_First, _Val))
		{
			_First = (std.eu*)((long)_First + 24L);
		}
		return _First;
	}

	/// <summary>
	/// Element count of a 24-byte-stride range: a gap of 72 bytes gives 3. The range must be whole
	/// elements, or the division truncates.
	/// </summary>
	internal unsafe static int qma(std.eu* _First, std.eu* _Last)
	{
		return (int)(((long)_Last - (long)_First) / 24L);
	}

	internal unsafe static std.ajo* qmb(std.ahy* tree, std.ajo* result, std.ek* value)
	{
		std.ain* ptr = qox((std.aij*)tree, value);
		qop((std.ahy*)tree, result, false, (std.ek*)((long)ptr + 16L), ptr);
		return result;
	}

	/// <summary>
	/// Makes a node from key and value through qpc, then links it through qpd, passing the payload
	/// at node + 16.
	/// </summary>
	internal unsafe static std.ajp* qmd(std.aib* tree, std.ajp* result, hunt.user.CmsFunctionType* key, std.aia* value)
	{
		std.aix* ptr = qpc((std.ail*)tree, key, value);
		qpd((std.aib*)tree, result, false, (std.aid*)((long)ptr + 16L), ptr);
		return result;
	}

	/// <summary>
	/// Same as qmd for the other node kind: qph builds the node and qpi links it.
	/// </summary>
	internal unsafe static std.ajq* qmf(std.ahz* tree, std.ajq* result, hunt.user.CmsFunctionType* key, std.aif* value)
	{
		std.aiu* ptr = qph((std.aik*)tree, key, value);
		qpi((std.ahz*)tree, result, false, (std.aie*)((long)ptr + 16L), ptr);
		return result;
	}

	internal unsafe static std.xw* qmh(std.xw* self, std.ajf* allocator)
	{
		return self;
	}

	internal unsafe static hunt.user.CmsFunctionType* qmk(hunt.user.CmsFunctionType* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Stores value's address as a 32-bit int in the first word of self.
	/// </summary>
	internal unsafe static std.ajr* qml(std.ajr* self, hunt.user.CmsFunctionType* value)
	{
		*(int*)((long)self + (long)0 * 4L) = (int)((UIntPtr)(void*)value);
		return self;
	}

	/// <summary>
	/// Builds a node from piecewise key and value arguments with qpp, then links it through qpq at
	/// the position _Where instead of searching for one.
	/// </summary>
	internal unsafe static std.ahs* qmm(std.ahz* tree, std.ahs* result, std.ahr _Where, std.piecewise_construct_t* tag, std.ajr* keyArgs, std.vr* valueArgs)
	{
		std.aiu* ptr = qpp((std.aik*)tree, tag, keyArgs, valueArgs);
		qpq((std.ahz*)tree, result, _Where, (std.aie*)((long)ptr + 16L), ptr);
		return result;
	}

	/// <summary>
	/// Same as qmm for std.aix nodes, using qpt to build and qpu to link.
	/// </summary>
	internal unsafe static std.aic* qmo(std.aib* tree, std.aic* result, std.aht _Where, std.piecewise_construct_t* tag, std.ajr* keyArgs, std.vr* valueArgs)
	{
		std.aix* ptr = qpt((std.ail*)tree, tag, keyArgs, valueArgs);
		qpu((std.aib*)tree, result, _Where, (std.aid*)((long)ptr + 16L), ptr);
		return result;
	}

	internal unsafe static std.ajs* qmp(std.ajs* self, hunt.user.CmsFunctionType* value)
	{
		*(int*)((long)self + (long)0 * 4L) = (int)((UIntPtr)(void*)value);
		return self;
	}

	/// <summary>
	/// Variant of qmo whose key arguments come as std.ajs and are built by qpx.
	/// </summary>
	internal unsafe static std.aic* qmq(std.aib* tree, std.aic* result, std.aht _Where, std.piecewise_construct_t* tag, std.ajs* keyArgs, std.vr* valueArgs)
	{
		std.aix* ptr = qpx((std.ail*)tree, tag, keyArgs, valueArgs);
		qpu((std.aib*)tree, result, _Where, (std.aid*)((long)ptr + 16L), ptr);
		return result;
	}

	internal unsafe static std.aia* qmr(std.aia* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.aia* qmu(std.aia* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Calls kqr on the element with flag true. It does not free the element's own storage.
	/// </summary>
	internal unsafe static void qmv(std.aip* allocator, std.ek* _Ptr)
	{
		kqr(_Ptr, true, 0U);
	}

	internal unsafe static std.ain** qmx(std.ain** _Val)
	{
		return _Val;
	}

	internal unsafe static void qmy(std.aip* allocator, std.ain** _Ptr)
	{
	}

	internal unsafe static std.aie* qmz(std.aie* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Reads the count word of the handle stored after the key (element + 8) and calls kkg only
	/// when it is nonzero. An empty handle does nothing.
	/// </summary>
	internal unsafe static void qna(std.ajk* allocator, std.aie* _Ptr)
	{
		uint num = (uint)(*(int*)((long)_Ptr + 4L + 4L));
		if ((ulong)num != 0UL)
		{
			kkg(num);
		}
	}

	internal unsafe static hunt.user.CmsFunctionType* qnc(std.aie* _Val)
	{
		return (hunt.user.CmsFunctionType*)_Val;
	}

	internal unsafe static std.aiu** qnd(std.aiu** _Val)
	{
		return _Val;
	}

	internal unsafe static void qne(std.ajk* allocator, std.aiu** _Ptr)
	{
	}

	internal unsafe static hunt.user.CmsFunctionType* qnf(std.aid* _Val)
	{
		return (hunt.user.CmsFunctionType*)_Val;
	}

	internal unsafe static std.aix** qng(std.aix** _Val)
	{
		return _Val;
	}

	internal unsafe static void qnh(std.ajl* allocator, std.aix** _Ptr)
	{
	}

	/// <summary>
	/// Plain three-step swap of two count pointers. The same shape is used for the object-pointer
	/// swaps in qnj, qnl and qqs.
	/// </summary>
	internal unsafe static void qni(std._Ref_count_base** _Left, std._Ref_count_base** _Right)
	{
		std._Ref_count_base* intPtr = *_Left;
		*_Left = *_Right;
		*_Right = intPtr;
	}

	internal unsafe static void qnj(hunt.user.authority.CmsFunction** _Left, hunt.user.authority.CmsFunction** _Right)
	{
		hunt.user.authority.CmsFunction* intPtr = *_Left;
		*_Left = *_Right;
		*_Right = intPtr;
	}

	internal unsafe static std.ajb* qnk(std.ajb* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void qnl(hunt.user.authority.CmsDeviceFunction** _Left, hunt.user.authority.CmsDeviceFunction** _Right)
	{
		hunt.user.authority.CmsDeviceFunction* intPtr = *_Left;
		*_Left = *_Right;
		*_Right = intPtr;
	}

	internal unsafe static std.aid* qnm(std.aid* _Val)
	{
		return _Val;
	}

	internal unsafe static void qnn(std.ajl* allocator, std.aid* _Ptr)
	{
		uint num = (uint)(*(int*)((long)_Ptr + 4L + 4L));
		if ((ulong)num != 0UL)
		{
			kkg(num);
		}
	}

	/// <summary>
	/// Copies one node pointer from source into the slot at _Ptr; a null slot is skipped.
	/// </summary>
	internal unsafe static void qno(std.aip* allocator, std.ain** _Ptr, std.ain** source)
	{
		std.ain** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *source;
			}
			flag = true;
		}
		finally
		{
			// flag is only true once the store has finished, so delete runs only if an exception
			// leaves the try block first.
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static void qnp(std.ajk* allocator, std.aiu** _Ptr, std.aiu** source)
	{
		std.aiu** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *source;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static void qnq(std.ajl* allocator, std.aix** _Ptr, std.aix** source)
	{
		std.aix** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *source;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Same size rule as qlk; hint is not used.
	/// </summary>
	internal unsafe static std.ain* qnr(uint _Count, std.ain* hint)
	{
		void* ptr = null;
		uint num = _Count;
		if (num != 0U)
		{
			if (num <= 107374182U)
			{
				ptr = @new(num * 40U);
			}
			if (ptr == null)
			{
				yww();
				return null;
			}
		}
		return (std.ain*)ptr;
	}

	internal unsafe static std.aiu* qns(uint _Count, std.aiu* hint)
	{
		void* ptr = null;
		uint num = _Count;
		if (num != 0U)
		{
			if (num <= 153391689U)
			{
				ptr = @new(num * 28U);
			}
			if (ptr == null)
			{
				yww();
				return null;
			}
		}
		return (std.aiu*)ptr;
	}

	internal unsafe static std.aix* qnt(uint _Count, std.aix* hint)
	{
		void* ptr = null;
		uint num = _Count;
		if (num != 0U)
		{
			if (num <= 153391689U)
			{
				ptr = @new(num * 28U);
			}
			if (ptr == null)
			{
				yww();
				return null;
			}
		}
		return (std.aix*)ptr;
	}

	/// <summary>
	/// Returns the 32-bit word at offset 4 of the tree object. qra and qre read the same offset for
	/// the other tree kinds.
	/// </summary>
	internal unsafe static uint qnx(std.ahy* tree)
	{
		return (uint)(*(int*)((long)tree + 4L));
	}

	internal unsafe static std.aia* qhd(std.aia* self)
	{
		*(int*)((long)self + (long)(0 * 4)) = 0;
		*(int*)((long)self + (long)(1 * 4)) = 0;
		return self;
	}

	internal unsafe static std.aif* qnz(std.aif* self)
	{
		*(int*)((long)self + (long)(0 * 4)) = 0;
		*(int*)((long)self + (long)(1 * 4)) = 0;
		return self;
	}

	/// <summary>
	/// Move-constructs self from _Right through qoi, which leaves _Right empty.
	/// </summary>
	internal unsafe static std.aif* qnz(std.aif* self, std.aif* _Right)
	{
		qoi((std.aje*)self, (std.aje*)_Right);
		return self;
	}

	internal unsafe static std.ajs* qoa(std.ajs* self, hunt.user.CmsFunctionType* _This_arg)
	{
		*(int*)((long)self + (long)0 * 4L) = (int)((UIntPtr)(void*)_This_arg);
		return self;
	}

	/// <summary>
	/// The object lives 12 bytes past the start of its block, after three 32-bit words that come
	/// first.
	/// </summary>
	internal unsafe static hunt.user.authority.CmsDeviceFunction* qob(std.ajv* block)
	{
		return (hunt.user.authority.CmsDeviceFunction*)((long)block + 4L * 3L);
	}

	internal unsafe static hunt.user.authority.CmsFunctionImp* qoe(std.ajw* block)
	{
		return (hunt.user.authority.CmsFunctionImp*)((long)block + 4L * 3L);
	}

	/// <summary>
	/// Replaces the handle's contents. The old count word is read and passed to kkg before being
	/// overwritten, and the new count is written before the new object pointer.
	/// </summary>
	internal unsafe static void qoh(std.yl* self, hunt.user.authority.CmsFunction* _Other_ptr, std._Ref_count_base* _Other_rep)
	{
		uint num = (uint)(*(int*)((long)self + (long)(1 * 4)));
		if ((ulong)num != 0UL)
		{
			kkg(num);
		}
		*(int*)((long)self + (long)(1 * 4)) = (int)((UIntPtr)(void*)_Other_rep);
		*(int*)((long)self + (long)(0 * 4)) = (int)((UIntPtr)(void*)_Other_ptr);
	}

	internal unsafe static std.ajb* qiw(std.ajb* self)
	{
		*(int*)((long)self + (long)(0 * 4)) = 0;
		*(int*)((long)self + (long)(1 * 4)) = 0;
		return self;
	}

	internal unsafe static std.aje* qoi(std.aje* self)
	{
		*(int*)((long)self + (long)(0 * 4)) = 0;
		*(int*)((long)self + (long)(1 * 4)) = 0;
		return self;
	}

	/// <summary>
	/// Move constructor for a handle. self is zeroed first, then both words are swapped with
	/// _Right. Example: _Right = (P, R) ends as self = (P, R) and _Right = (0, 0).
	/// </summary>
	internal unsafe static std.aje* qoi(std.aje* self, std.aje* _Right)
	{
		*(int*)((long)self + (long)(0 * 4)) = 0;
		std._Ref_count_base** ptr = (std._Ref_count_base**)((long)self + (long)(1 * 4));
		*(int*)((long)self + (long)(1 * 4)) = 0;
		// When self and _Right are the same handle the swap is skipped, so the handle ends up
		// zeroed rather than keeping its contents.
		if (self != _Right)
		{
			std._Ref_count_base** left = (std._Ref_count_base**)((long)_Right + (long)(1 * 4));
			qni(ptr, left);
			hunt.user.authority.CmsFunctionImp** left2 = (hunt.user.authority.CmsFunctionImp**)((long)self + (long)(0 * 4));
			hunt.user.authority.CmsFunctionImp** right = (hunt.user.authority.CmsFunctionImp**)((long)_Right + (long)(0 * 4));
			qqs(left2, right);
		}
		return self;
	}

	/// <summary>
	/// Swaps both words of two handles, doing nothing when they are the same.
	/// </summary>
	internal unsafe static void qoj(std.aje* self, std.aje* _Right)
	{
		if (self != _Right)
		{
			std._Ref_count_base** left = (std._Ref_count_base**)((long)self + (long)1 * 4L);
			std._Ref_count_base** right = (std._Ref_count_base**)((long)_Right + (long)1 * 4L);
			qni(left, right);
			hunt.user.authority.CmsFunctionImp** left2 = (hunt.user.authority.CmsFunctionImp**)((long)self + (long)0 * 4L);
			hunt.user.authority.CmsFunctionImp** right2 = (hunt.user.authority.CmsFunctionImp**)((long)_Right + (long)0 * 4L);
			qqs(left2, right2);
		}
	}

	/// <summary>
	/// Swaps both words without the identity check. Swapping a handle with itself leaves it
	/// unchanged, so the result matches qoj.
	/// </summary>
	internal unsafe static void qok(std.aje* self, std.aje* _Right)
	{
		std._Ref_count_base** left = (std._Ref_count_base**)((long)self + (long)1 * 4L);
		std._Ref_count_base** right = (std._Ref_count_base**)((long)_Right + (long)1 * 4L);
		qni(left, right);
		hunt.user.authority.CmsFunctionImp** left2 = (hunt.user.authority.CmsFunctionImp**)((long)self + (long)0 * 4L);
		hunt.user.authority.CmsFunctionImp** right2 = (hunt.user.authority.CmsFunctionImp**)((long)_Right + (long)0 * 4L);
		qqs(left2, right2);
	}

	/// <summary>
	/// Reinterprets the last three iterators as std.ahu and forwards all four to qrz with the
	/// predicate. The result is qrz's boolean.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool qon(std.ahq _First1, std.ahq _Last1, std.ahq _First2, std.ahq _Last2, std.vh _Pred)
	{
		std.ahu last1Copy, first2Copy;
		std.ahu last2Copy = *(std.ahu*)&_Last2;
		first2Copy = *(std.ahu*)&_First2;
		last1Copy = *(std.ahu*)&_Last1;
		return qrz(_First1, last1Copy, first2Copy, last2Copy, _Pred);
	}

	/// <summary>
	/// Clears self first so that qse starts from an empty handle, then passes it, _Other and _Tag
	/// to qse.
	/// </summary>
	internal unsafe static std.aia* qoq(std.aia* self, std.wv* _Other, std._Dynamic_tag* _Tag)
	{
		*(int*)((long)self + (long)(0 * 4)) = 0;
		*(int*)((long)self + (long)(1 * 4)) = 0;
		qse((std.ajb*)self, (std.yl*)_Other, _Tag);
		return self;
	}

	internal unsafe static std.eu* qos(std.eu* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Same search as qlz: returns the first match by oad, or _Last.
	/// </summary>
	internal unsafe static std.eu* qot(std.eu* _First, std.eu* _Last, std.eu* _Val)
	{
		while (_First != _Last && !oad(_First, _Val))
		{
			_First = (std.eu*)((long)_First + 24L);
		}
		return _First;
	}

	internal unsafe static std.eu** qou(std.eu** _Dest, std.eu* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	internal unsafe static std.random_access_iterator_tag* qov(std.random_access_iterator_tag* self, std.eu** iterator)
	{
		return self;
	}

	/// <summary>
	/// Adds the 24-byte-stride element count between _First and _Last to *_Off. The tag only picks
	/// this overload.
	/// </summary>
	internal unsafe static void qow(std.eu* _First, std.eu* _Last, int* _Off, std.random_access_iterator_tag tag)
	{
		*_Off = (int)(*_Off + ((long)_Last - (long)_First) / 24L);
	}

	internal unsafe static hunt.user.CmsFunctionType* qoy(hunt.user.CmsFunctionType* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.ahv* qoz(std.ahv* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same replace order as qoh, for a handle holding a CmsDeviceFunction. qpf, qrl, qro and qsf
	/// repeat it for other object types.
	/// </summary>
	internal unsafe static void qpb(std.aia* self, hunt.user.authority.CmsDeviceFunction* _Px, std._Ref_count_base* _Rx)
	{
		uint num = (uint)(*(int*)((long)self + 4L));
		if ((ulong)num != 0UL)
		{
			kkg(num);
		}
		*(int*)((long)self + 4L) = (int)((UIntPtr)(void*)_Rx);
		*(int*)((long)self + 0L) = (int)((UIntPtr)(void*)_Px);
	}

	internal unsafe static void qpf(std.aif* self, hunt.user.authority.CmsFunctionImp* _Px, std._Ref_count_base* _Rx)
	{
		uint num = (uint)(*(int*)((long)self + 4L));
		if ((ulong)num != 0UL)
		{
			kkg(num);
		}
		*(int*)((long)self + 4L) = (int)((UIntPtr)(void*)_Rx);
		*(int*)((long)self + 0L) = (int)((UIntPtr)(void*)_Px);
	}

	internal unsafe static std.aif* qpg(std.aif* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.bidirectional_iterator_tag* qpk(std.bidirectional_iterator_tag* self, std.ahq* iterator)
	{
		return self;
	}

	internal unsafe static hunt.user.CmsFunctionType* qpm(hunt.user.CmsFunctionType* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Writes the address of _This_arg as a 32-bit int into the first word of self. qqq and qsr do
	/// the same for other wrapper types.
	/// </summary>
	internal unsafe static std.ajr* qpn(std.ajr* self, hunt.user.CmsFunctionType* _This_arg)
	{
		*(int*)self = (int)((UIntPtr)(void*)_This_arg);
		return self;
	}

	internal unsafe static std.ajr* qpo(std.ajr* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.bidirectional_iterator_tag* qpr(std.bidirectional_iterator_tag* self, std.ahs* iterator)
	{
		return self;
	}

	internal unsafe static hunt.user.CmsFunctionType* qpv(hunt.user.CmsFunctionType* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.ajs* qpw(std.ajs* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void qpz(std.ajf* _Al, std.ek* _Ptr)
	{
		kqr(_Ptr, true, 0U);
	}

	internal unsafe static std.ahq* qqa(std.ahq* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void qqb(std.ajf* _Al, std.ain** _Ptr)
	{
	}

	internal unsafe static void qqc(std.ajm* _Al, std.aie* _Ptr)
	{
		uint num = (uint)(*(int*)((long)_Ptr + 4L + 4L));
		if ((ulong)num != 0UL)
		{
			kkg(num);
		}
	}

	internal unsafe static std.ahs* qqd(std.ahs* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void qqe(std.ajm* _Al, std.aiu** _Ptr)
	{
	}

	internal unsafe static void qqf(std.ajn* _Al, std.aix** _Ptr)
	{
	}

	internal unsafe static std._Ref_count_base** qqg(std._Ref_count_base** _Arg)
	{
		return _Arg;
	}

	internal unsafe static hunt.user.authority.CmsFunction** qqh(hunt.user.authority.CmsFunction** _Arg)
	{
		return _Arg;
	}

	internal unsafe static hunt.user.authority.CmsDeviceFunction** qqi(hunt.user.authority.CmsDeviceFunction** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void qqj(std.ajn* _Al, std.aid* _Ptr)
	{
		uint num = (uint)(*(int*)((long)_Ptr + 4L + 4L));
		if ((ulong)num != 0UL)
		{
			kkg(num);
		}
	}

	internal unsafe static std.ain** qqk(std.ain** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void qql(std.ajf* _Al, std.ain** _Ptr, std.ain** source)
	{
		std.ain** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *source;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static std.aiu** qqm(std.aiu** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void qqn(std.ajm* _Al, std.aiu** _Ptr, std.aiu** source)
	{
		std.aiu** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *source;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static std.aix** qqo(std.aix** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void qqp(std.ajn* _Al, std.aix** _Ptr, std.aix** source)
	{
		std.aix** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *source;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static std.ajz* qqq(std.ajz* self, hunt.user.CmsFunctionType* _Arg)
	{
		*(int*)self = (int)((UIntPtr)(void*)_Arg);
		return self;
	}

	internal unsafe static std.aje* qqr(std.aje* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void qqs(hunt.user.authority.CmsFunctionImp** _Left, hunt.user.authority.CmsFunctionImp** _Right)
	{
		hunt.user.authority.CmsFunctionImp* intPtr = *_Left;
		*_Left = *_Right;
		*_Right = intPtr;
	}

	/// <summary>
	/// Runs kqr on the node's payload at node + 16 with flag true before freeing the node itself,
	/// so the payload is handled before its memory goes away.
	/// </summary>
	internal unsafe static void qqx(std.ahy* tree, std.ain* _Newnode)
	{
		kqr((std.ek*)((long)_Newnode + 16L), true, 0U);
		delete((void*)_Newnode);
	}

	/// <summary>
	/// Frees only the node memory and leaves the payload as it is; qrd and qrh do the same.
	/// </summary>
	internal unsafe static void qqz(std.aij* allocator, std.ain* _Pnode)
	{
		delete((void*)_Pnode);
	}

	internal unsafe static uint qra(std.ahz* tree)
	{
		return (uint)(*(int*)((long)tree + 4L));
	}

	/// <summary>
	/// For std.aiu nodes the payload is the key at +16 and a handle at +20 and +24. The count word
	/// at +24 goes to kkg when nonzero, then the node is freed. qrf does the same for std.aix
	/// nodes.
	/// </summary>
	internal unsafe static void qrb(std.ahz* tree, std.aiu* _Newnode)
	{
		uint num = (uint)(*(int*)((long)_Newnode + 16L + 4L + 4L));
		if ((ulong)num != 0UL)
		{
			kkg(num);
		}
		delete((void*)_Newnode);
	}

	internal unsafe static void qrd(std.aik* allocator, std.aiu* _Pnode)
	{
		delete((void*)_Pnode);
	}

	internal unsafe static uint qre(std.aib* tree)
	{
		return (uint)(*(int*)((long)tree + 4L));
	}

	internal unsafe static void qrf(std.aib* tree, std.aix* _Newnode)
	{
		uint num = (uint)(*(int*)((long)_Newnode + 16L + 4L + 4L));
		if ((ulong)num != 0UL)
		{
			kkg(num);
		}
		delete((void*)_Newnode);
	}

	internal unsafe static void qrh(std.ail* allocator, std.aix* _Pnode)
	{
		delete((void*)_Pnode);
	}

	/// <summary>
	/// Initializes the iterator by running qrv on it as std.ahu.
	/// </summary>
	internal unsafe static std.ahq* qri(std.ahq* self)
	{
		qrv((std.ahu*)self);
		return self;
	}

	internal unsafe static std.aic* qrj(std.aic* self)
	{
		qrw((std.aja*)self);
		return self;
	}

	/// <summary>
	/// Sets the single node-pointer word to 0. qiy, qkl and qkn do the same for their types.
	/// </summary>
	internal unsafe static std.aht* qiu(std.aht* self)
	{
		*(int*)((long)self + (long)0 * 4L) = 0;
		return self;
	}

	internal unsafe static std.aht* qrk(std.aht* self)
	{
		qrw((std.aja*)self);
		return self;
	}

	internal unsafe static void qrl(std.ajb* self, hunt.user.authority.CmsDeviceFunction* _Other_ptr, std._Ref_count_base* _Other_rep)
	{
		uint num = (uint)(*(int*)((long)self + 4L));
		if ((ulong)num != 0UL)
		{
			kkg(num);
		}
		*(int*)((long)self + 4L) = (int)((UIntPtr)(void*)_Other_rep);
		*(int*)((long)self + 0L) = (int)((UIntPtr)(void*)_Other_ptr);
	}

	internal unsafe static std.ahs* qrm(std.ahs* self)
	{
		qrx((std.ajd*)self);
		return self;
	}

	internal unsafe static std.ahr* qiy(std.ahr* self)
	{
		*(int*)((long)self + (long)0 * 4L) = 0;
		return self;
	}

	internal unsafe static std.ahr* qrn(std.ahr* self)
	{
		qrx((std.ajd*)self);
		return self;
	}

	internal unsafe static void qro(std.aje* self, hunt.user.authority.CmsFunctionImp* _Other_ptr, std._Ref_count_base* _Other_rep)
	{
		uint num = (uint)(*(int*)((long)self + (long)(1 * 4)));
		if ((ulong)num != 0UL)
		{
			kkg(num);
		}
		*(int*)((long)self + (long)(1 * 4)) = (int)((UIntPtr)(void*)_Other_rep);
		*(int*)((long)self + (long)(0 * 4)) = (int)((UIntPtr)(void*)_Other_ptr);
	}

	internal unsafe static std.aja* qkl(std.aja* self)
	{
		*(int*)((long)self + (long)(0 * 4)) = 0;
		return self;
	}

	internal unsafe static std.ajd* qkn(std.ajd* self)
	{
		*(int*)((long)self + (long)(0 * 4)) = 0;
		return self;
	}

	/// <summary>
	/// Forwards to qur, treating the allocator as std.ajf.
	/// </summary>
	internal unsafe static void qsa(std.aip* allocator, std.ek* _Ptr, std.ek* source)
	{
		qur((std.ajf*)allocator, _Ptr, source);
	}

	internal unsafe static void qsf(std.ew* self, DocumentParser.CXMLObject* _Px, std._Ref_count_base* _Rx)
	{
		uint num = (uint)(*(int*)((long)self + 4L));
		if ((ulong)num != 0UL)
		{
			kkg(num);
		}
		*(int*)((long)self + 4L) = (int)((UIntPtr)(void*)_Rx);
		*(int*)((long)self + 0L) = (int)((UIntPtr)(void*)_Px);
	}

	/// <summary>
	/// Overload of qot with an extra tag argument; it performs the same 24-byte-stride search.
	/// </summary>
	internal unsafe static std.eu* qot(std.eu* _First, std.eu* _Last, std.eu* _Val, std.pe tag)
	{
		while (_First != _Last && !oad(_First, _Val))
		{
			_First = (std.eu*)((long)_First + 24L);
		}
		return _First;
	}

	/// <summary>
	/// Prepares the element at _Ptr and fills it from source. A null _Ptr is skipped, and delete
	/// runs only if the steps inside the try block throw.
	/// </summary>
	internal unsafe static void qsg(std.aip* allocator, std.ek* _Ptr, std.ek* source)
	{
		std.ek* ptr = _Ptr;
		bool flag = false;
		try
		{
			// Zeroes the words at +16 and +20, then calls kqr with false. All of this happens
			// before kql copies from source, so kql starts from these cleared fields.
			if (_Ptr != null)
			{
				*(int*)((long)_Ptr + 16L) = 0;
				*(int*)((long)_Ptr + 20L) = 0;
				kqr(_Ptr, false, 0U);
				kql(_Ptr, source);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Builds a payload from a key and a handle. The key's first word goes to offset 0, and the
	/// handle at offset 4 is set up through qiw, which zeroes both of its words; value is not read
	/// here.
	/// </summary>
	internal unsafe static void qsh(std.ajl* allocator, std.aid* _Ptr, hunt.user.CmsFunctionType* key, std.aia* value)
	{
		std.aid* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)key;
				qiw((std.ajb*)((long)_Ptr + 4L), (std.ajb*)value);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static std.aid* qsi(std.aid* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Builds a payload by moving a handle out of value. The key goes to offset 0 and value's two
	/// words to offsets 4 and 8.
	/// </summary>
	internal unsafe static void qsm(std.ajk* allocator, std.aie* _Ptr, hunt.user.CmsFunctionType* key, std.aif* value)
	{
		std.aie* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)key;
				// After copying, both words of value are set to 0, so ownership of the count
				// passes to the new element and value's own release code skips kkg.
				std.wv* wv = (std.wv*)((long)_Ptr + 4L);
				*(int*)wv = *(int*)value;
				*(int*)((long)wv + 4L) = *(int*)((long)value + 4L);
				*(int*)value = 0;
				*(int*)((long)value + 4L) = 0;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static std.aie* qsn(std.aie* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.akb* qsr(std.akb* self, hunt.user.CmsFunctionType* _Arg)
	{
		*(int*)self = (int)((UIntPtr)(void*)_Arg);
		return self;
	}

	/// <summary>
	/// Forwards piecewise construction to quv with the allocator treated as std.ajm. qst and qsu
	/// forward to quw and qux in the same way.
	/// </summary>
	internal unsafe static void qss(std.ajk* allocator, std.aie* _Ptr, std.piecewise_construct_t* tag, std.ajr* keyArgs, std.vr* valueArgs)
	{
		quv((std.ajm*)allocator, _Ptr, tag, keyArgs, valueArgs);
	}

	internal unsafe static void qst(std.ajl* allocator, std.aid* _Ptr, std.piecewise_construct_t* tag, std.ajr* keyArgs, std.vr* valueArgs)
	{
		quw((std.ajn*)allocator, _Ptr, tag, keyArgs, valueArgs);
	}

	internal unsafe static void qsu(std.ajl* allocator, std.aid* _Ptr, std.piecewise_construct_t* tag, std.ajs* keyArgs, std.vr* valueArgs)
	{
		qux((std.ajn*)allocator, _Ptr, tag, keyArgs, valueArgs);
	}

	/// <summary>
	/// Builds a new node from the payload of _Rootnode (offset 16) through quq. The tag arguments
	/// and unused only select this overload.
	/// </summary>
	internal unsafe static std.ain* qsv(std.ahy* tree, std.ain* _Rootnode, std.pe tag, std.no copyTag, std.no moveTag, int unused)
	{
		return quq((std.aij*)tree, (std.ek*)((long)_Rootnode + 16L));
	}

	internal unsafe static void qsw(std.ajf* allocator, std.ek* _Ptr)
	{
		kqr(_Ptr, true, 0U);
	}

	internal unsafe static void qsx(std.ajf* allocator, std.ain** _Ptr)
	{
	}

	internal unsafe static void qsy(std.ajm* allocator, std.aie* _Ptr)
	{
		uint num = (uint)(*(int*)((long)_Ptr + 4L + 4L));
		if ((ulong)num != 0UL)
		{
			kkg(num);
		}
	}

	internal unsafe static void qsz(std.ajm* allocator, std.aiu** _Ptr)
	{
	}

	internal unsafe static void qta(std.ajn* allocator, std.aix** _Ptr)
	{
	}

	internal unsafe static void qtb(std.ajn* allocator, std.aid* _Ptr)
	{
		uint num = (uint)(*(int*)((long)_Ptr + 4L + 4L));
		if ((ulong)num != 0UL)
		{
			kkg(num);
		}
	}

	/// <summary>
	/// Same guarded slot store as qno, for the std.ajf allocator. qtd and qte repeat it for the
	/// std.aiu and std.aix slots.
	/// </summary>
	internal unsafe static void qtc(std.ajf* allocator, std.ain** _Ptr, std.ain** source)
	{
		std.ain** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *source;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static void qtd(std.ajm* allocator, std.aiu** _Ptr, std.aiu** source)
	{
		std.aiu** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *source;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static void qte(std.ajn* allocator, std.aix** _Ptr, std.aix** source)
	{
		std.aix** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *source;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static hunt.user.authority.CmsFunctionImp** qtf(hunt.user.authority.CmsFunctionImp** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Releases the handle at offset 4 of the element through kkg when its count word (offset 8) is
	/// nonzero.
	/// </summary>
	internal unsafe static void* qtg(std.aie* self, uint flags)
	{
		uint num = (uint)(*(int*)((long)self + 4L + 4L));
		if ((ulong)num != 0UL)
		{
			kkg(num);
		}
		// Bit 1 of flags also frees the element's memory; when it is clear, only the handle is
		// released. The element address is returned in both cases.
		if ((flags & 1U) != 0U)
		{
			delete((void*)self);
		}
		return self;
	}

	/// <summary>
	/// Same as qtg for std.aid elements: releases the count at offset 8, then frees self when bit 1
	/// of flags is set.
	/// </summary>
	internal unsafe static void* qth(std.aid* self, uint flags)
	{
		uint num = (uint)(*(int*)((long)self + 4L + 4L));
		if ((ulong)num != 0UL)
		{
			kkg(num);
		}
		if ((flags & 1U) != 0U)
		{
			delete((void*)self);
		}
		return self;
	}
}
