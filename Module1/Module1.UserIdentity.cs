/*
 * Low-level helpers over raw memory that build, move, swap and tear down small records for the
 * user-identity and authority code. Most records are two 32-bit words: an object pointer at offset
 * 0 and a std._Ref_count_base pointer at offset 4. Teardown helpers pass a nonzero second word to
 * kkg. Move helpers copy both words and zero the source, and swap helpers exchange both words. The
 * node builders fill newly allocated storage inside a try block and delete it in finally unless
 * filling completed. A few entries reach data that lies a fixed 36, 28 or 20 bytes before the
 * object they receive, and ChangeUserPassword checks the old value before it writes the new one.
 */
using hunt.user;
using hunt.user.authority;
using std;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Tears down an aie record. Its first word is a plain value and the pointer pair starts at
	/// offset 4, so the control-block word sits at 4 + 4 = 8. That word is passed to kkg only when
	/// it is nonzero; a record holding {type, 0, 0} makes no call.
	/// </summary>
	internal static unsafe void qti(std.aie* a)
	{
		uint num = (uint)(*(int*)((void*)((ulong)((long)a) + 4UL + 4UL)));
		if (num != 0u)
		{
			kkg(num);
		}
	}

	/// <summary>
	/// Same teardown as qti for the aid layout, reading the word at offset 8. Unlike qtr, nothing
	/// is zeroed afterwards.
	/// </summary>
	internal static unsafe void qtj(std.aid* a)
	{
		uint num = (uint)(*(int*)((void*)((ulong)((long)a) + 4UL + 4UL)));
		if (num != 0u)
		{
			kkg(num);
		}
	}

	/// <summary>
	/// Returns a fixed value and never reads its argument. qtk, qts, qtv and qty return this same
	/// number. qtl, qtm, qtt, qtu, qtw, qtx, qtz and qua all return the other number.
	/// </summary>
	internal static unsafe uint qtk(std.ahy* a)
	{
		return 107374182u;
	}

	internal static unsafe uint qtl(std.ahz* a)
	{
		return 153391689u;
	}

	internal static unsafe uint qtm(std.aib* a)
	{
		return 153391689u;
	}

	/// <summary>
	/// Copies only a's first word into b and returns b, so both now hold the same word.
	/// </summary>
	internal static unsafe std.ahu* qtn(std.ahq* a, std.ahu* b)
	{
		*(int*)b = *(int*)a;
		return b;
	}

	/// <summary>
	/// Takes the pointer stored in a's first word and returns the address 16 bytes past it. For
	/// example, a holding 0x1000 gives 0x1010.
	/// </summary>
	internal static unsafe std.ek* qto(std.ahu* a)
	{
		return (std.ek*)(*(int*)a + 16);
	}

	/// <summary>
	/// True when both first words are equal. qtq is its exact negation, so for the same two
	/// arguments qtp and qtq never agree.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool qtp(std.ahu* a, std.ahu* _Right)
	{
		return *(int*)a == *(int*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool qtq(std.ahu* a, std.ahu* _Right)
	{
		return !(*(int*)a == *(int*)_Right);
	}

	/// <summary>
	/// Releases and then empties the pair. The control-block word at offset 4 goes to kkg first
	/// when it is nonzero, and only then are both words cleared, because clearing first would lose
	/// the word kkg needs. Afterwards the pair reads {0, 0}, so a second call makes no kkg call.
	/// </summary>
	internal static unsafe void qtr(std.ajb* a)
	{
		uint num = (uint)(*(int*)((void*)((ulong)((long)a) + 4UL)));
		if (num != 0u)
		{
			kkg(num);
		}
		*(int*)((ulong)((long)a) + 4UL) = 0;
		*(int*)a = 0;
	}

	internal static unsafe uint qts(std.aip* a)
	{
		return 107374182u;
	}

	internal static unsafe uint qtt(std.ajk* a)
	{
		return 153391689u;
	}

	internal static unsafe uint qtu(std.ajl* a)
	{
		return 153391689u;
	}

	internal static unsafe uint qtv(std.ajf* _Al)
	{
		return 107374182u;
	}

	internal static unsafe uint qtw(std.ajm* _Al)
	{
		return 153391689u;
	}

	internal static unsafe uint qtx(std.ajn* _Al)
	{
		return 153391689u;
	}

	internal static unsafe uint qty(std.ajf* a)
	{
		return 107374182u;
	}

	internal static unsafe uint qtz(std.ajm* a)
	{
		return 153391689u;
	}

	internal static unsafe uint qua(std.ajn* a)
	{
		return 153391689u;
	}

	/// <summary>
	/// Ignores a and returns pnu's result for the two ek values.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool qub(std.vh* a, std.ek* _Left, std.ek* _Right)
	{
		return pnu(_Left, _Right);
	}

	/// <summary>
	/// Forwards all three arguments unchanged to qur.
	/// </summary>
	internal static unsafe void quc(std.ajf* _Al, std.ek* _Ptr, std.ek* a)
	{
		Module1.qur(_Al, _Ptr, a);
	}

	/// <summary>
	/// Returns _Node unchanged; neither a nor the third argument is read. quh and qul behave the
	/// same way.
	/// </summary>
	internal static unsafe std.ain* qud(std.ahy* a, std.ain* _Node, std.ek* __unnamed001)
	{
		return _Node;
	}

	internal static unsafe std.ahq* que(std.ahq* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Fills an ek at _Ptr using a. A null _Ptr counts as finished and nothing is written.
	/// Otherwise the words at offsets 16 and 20 are zeroed before kqr(_Ptr, false, 0) runs, and kql
	/// is called with a last.
	/// </summary>
	internal static unsafe void quf(std.ajf* _Al, std.ek* _Ptr, std.ek* a)
	{
		std.ek* ptr = _Ptr;
		// flag becomes true only after every step has returned. If kqr or kql throws, flag stays
		// false and the finally block deletes the storage, so a half-filled object is not left
		// allocated.
		bool flag = false;
		try
		{
			bool flag2 = _Ptr == null;
			if (flag2)
			{
				flag = true;
			}
			else
			{
				*(int*)((void*)((ulong)((long)_Ptr) + 16UL)) = 0;
				*(int*)((void*)((ulong)((long)_Ptr) + 20UL)) = 0;
				kqr(_Ptr, false, 0u);
				kql(_Ptr, a);
				flag = true;
			}
		}
		finally
		{
			bool flag3 = !flag;
			if (flag3)
			{
				// ptr and _Ptr hold the same address; delete receives it twice, once as each
				// argument.
				Module1.delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Fills an aid node. The first word is copied from *a, and then qiw builds the part at offset
	/// 4 from b. Nothing is written for a null _Ptr, and if qiw throws, the finally block deletes
	/// the node.
	/// </summary>
	internal static unsafe void qug(std.ajn* _Al, std.aid* _Ptr, CmsFunctionType* a, std.aia* b)
	{
		std.aid* ptr = _Ptr;
		bool flag = false;
		try
		{
			bool flag2 = _Ptr == null;
			if (flag2)
			{
				flag = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)a;
				qiw((std.ajb*)((void*)((ulong)((long)_Ptr) + 4UL)), (std.ajb*)b);
				flag = true;
			}
		}
		finally
		{
			bool flag3 = !flag;
			if (flag3)
			{
				Module1.delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal static unsafe std.aix* quh(std.aib* a, std.aix* _Node, std.aid* __unnamed001)
	{
		return _Node;
	}

	internal static unsafe std.aic* qui(std.aic* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.aic* quj(std.aic* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Fills an aie node. The first word comes from *a; then b's two words are moved into the pair
	/// at offset 4 and b is zeroed. For example, b = {P, R} leaves the node as {type, P, R} and b
	/// as {0, 0}.
	/// </summary>
	internal static unsafe void quk(std.ajm* _Al, std.aie* _Ptr, CmsFunctionType* a, std.aif* b)
	{
		std.aie* ptr = _Ptr;
		bool flag = false;
		try
		{
			bool flag2 = _Ptr == null;
			if (flag2)
			{
				flag = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)a;
				std.wv* ptr2 = (std.wv*)((void*)((ulong)((long)_Ptr) + 4UL));
				*(int*)ptr2 = *(int*)b;
				*(int*)((void*)((ulong)((long)ptr2) + 4UL)) = *(int*)((void*)((ulong)((long)b) + 4UL));
				*(int*)b = 0;
				*(int*)((void*)((ulong)((long)b) + 4UL)) = 0;
				flag = true;
			}
		}
		finally
		{
			bool flag3 = !flag;
			if (flag3)
			{
				Module1.delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal static unsafe std.aiu* qul(std.ahz* a, std.aiu* _Node, std.aie* __unnamed001)
	{
		return _Node;
	}

	internal static unsafe std.ahs* qum(std.ahs* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Forwards to quv unchanged. quo forwards to quw and qup forwards to qux the same way.
	/// </summary>
	internal static unsafe void qun(std.ajm* _Al, std.aie* _Ptr, std.piecewise_construct_t* a, std.ajr* b, std.vr* c)
	{
		Module1.quv(_Al, _Ptr, a, b, c);
	}

	internal static unsafe void quo(std.ajn* _Al, std.aid* _Ptr, std.piecewise_construct_t* a, std.ajr* b, std.vr* c)
	{
		Module1.quw(_Al, _Ptr, a, b, c);
	}

	internal static unsafe void qup(std.ajn* _Al, std.aid* _Ptr, std.piecewise_construct_t* a, std.ajs* b, std.vr* c)
	{
		Module1.qux(_Al, _Ptr, a, b, c);
	}

	/// <summary>
	/// Same flow as quf, except that the last step is kqm(_Ptr, b, 0, uint.MaxValue) instead of
	/// kql. qvp repeats this body exactly.
	/// </summary>
	internal static unsafe void qur(std.ajf* a, std.ek* _Ptr, std.ek* b)
	{
		std.ek* ptr = _Ptr;
		bool flag = false;
		try
		{
			bool flag2 = _Ptr == null;
			if (flag2)
			{
				flag = true;
			}
			else
			{
				*(int*)((void*)((ulong)((long)_Ptr) + 16UL)) = 0;
				*(int*)((void*)((ulong)((long)_Ptr) + 20UL)) = 0;
				kqr(_Ptr, false, 0u);
				kqm(_Ptr, b, 0u, uint.MaxValue);
				flag = true;
			}
		}
		finally
		{
			bool flag3 = !flag;
			if (flag3)
			{
				Module1.delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Same body as quf: zero offsets 16 and 20, call kqr, then call kql with b, with the same
	/// delete-on-failure finally block.
	/// </summary>
	internal static unsafe void qus(std.ajf* a, std.ek* _Ptr, std.ek* b)
	{
		std.ek* ptr = _Ptr;
		bool flag = false;
		try
		{
			bool flag2 = _Ptr == null;
			if (flag2)
			{
				flag = true;
			}
			else
			{
				*(int*)((void*)((ulong)((long)_Ptr) + 16UL)) = 0;
				*(int*)((void*)((ulong)((long)_Ptr) + 20UL)) = 0;
				kqr(_Ptr, false, 0u);
				kql(_Ptr, b);
				flag = true;
			}
		}
		finally
		{
			bool flag3 = !flag;
			if (flag3)
			{
				Module1.delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Same as qug: copy the first word from *b, build offset 4 from c through qiw, and delete the
	/// node if that throws.
	/// </summary>
	internal static unsafe void qut(std.ajn* a, std.aid* _Ptr, CmsFunctionType* b, std.aia* c)
	{
		std.aid* ptr = _Ptr;
		bool flag = false;
		try
		{
			bool flag2 = _Ptr == null;
			if (flag2)
			{
				flag = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)b;
				qiw((std.ajb*)((void*)((ulong)((long)_Ptr) + 4UL)), (std.ajb*)c);
				flag = true;
			}
		}
		finally
		{
			bool flag3 = !flag;
			if (flag3)
			{
				Module1.delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Same as quk: copy the first word from *b, move c's two words into offset 4, and leave c as
	/// {0, 0}.
	/// </summary>
	internal static unsafe void quu(std.ajm* a, std.aie* _Ptr, CmsFunctionType* b, std.aif* c)
	{
		std.aie* ptr = _Ptr;
		bool flag = false;
		try
		{
			bool flag2 = _Ptr == null;
			if (flag2)
			{
				flag = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)b;
				std.wv* ptr2 = (std.wv*)((void*)((ulong)((long)_Ptr) + 4UL));
				*(int*)ptr2 = *(int*)c;
				*(int*)((void*)((ulong)((long)ptr2) + 4UL)) = *(int*)((void*)((ulong)((long)c) + 4UL));
				*(int*)c = 0;
				*(int*)((void*)((ulong)((long)c) + 4UL)) = 0;
				flag = true;
			}
		}
		finally
		{
			bool flag3 = !flag;
			if (flag3)
			{
				Module1.delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Treats the aip pointer as ajf and forwards to qvp. qvp never reads its first argument, so
	/// the cast changes only the static type.
	/// </summary>
	internal static unsafe void quy(std.aip* a, std.ek* _Ptr, std.ek* b)
	{
		Module1.qvp((std.ajf*)a, _Ptr, b);
	}

	/// <summary>
	/// Builds an aid in place: the first word comes from *_Val1 and the part at offset 4 is built
	/// by qiw from _Val2. It returns a so the call can be chained.
	/// </summary>
	internal static unsafe std.aid* qva(std.aid* a, CmsFunctionType* _Val1, std.aia* _Val2)
	{
		*(int*)a = *(int*)_Val1;
		qiw((std.ajb*)((void*)((ulong)((long)a) + 4UL)), (std.ajb*)_Val2);
		return a;
	}

	/// <summary>
	/// Builds an aie in place. The first word comes from *_Val1, and then _Val2's two words are
	/// moved into offset 4 and _Val2 is zeroed, so ownership of whatever _Val2 referred to passes
	/// to a.
	/// </summary>
	internal static unsafe std.aie* qvb(std.aie* a, CmsFunctionType* _Val1, std.aif* _Val2)
	{
		*(int*)a = *(int*)_Val1;
		std.wv* ptr = (std.wv*)((void*)((ulong)((long)a) + 4UL));
		*(int*)ptr = *(int*)_Val2;
		*(int*)((void*)((ulong)((long)ptr) + 4UL)) = *(int*)((void*)((ulong)((long)_Val2) + 4UL));
		*(int*)_Val2 = 0;
		*(int*)((void*)((ulong)((long)_Val2) + 4UL)) = 0;
		return a;
	}

	/// <summary>
	/// Copies the single word of _Right into a. qvf does the same for ajs.
	/// </summary>
	internal static unsafe std.ajr* qvc(std.ajr* a, std.ajr* _Right)
	{
		*(int*)a = *(int*)_Right;
		return a;
	}

	/// <summary>
	/// Piecewise build with an empty second part. _Val1 holds a pointer to the key, and the key's
	/// first word becomes a's first word; the pair at offset 4 is set to {0, 0}, and _Val2 is not
	/// read. qve, qvg, qvm, qvn and qvo build this same shape.
	/// </summary>
	internal static unsafe std.aie* qvd(std.aie* a, std.piecewise_construct_t __unnamed000, std.ajr* _Val1, std.vr* _Val2)
	{
		CmsFunctionType* ptr = (CmsFunctionType*)(*(int*)_Val1);
		*(int*)a = *(int*)ptr;
		std.wv* ptr2 = (std.wv*)((void*)((ulong)((long)a) + 4UL));
		*(int*)ptr2 = 0;
		*(int*)((void*)((ulong)((long)ptr2) + 4UL)) = 0;
		return a;
	}

	internal static unsafe std.aid* qve(std.aid* a, std.piecewise_construct_t __unnamed000, std.ajr* _Val1, std.vr* _Val2)
	{
		CmsFunctionType* ptr = (CmsFunctionType*)(*(int*)_Val1);
		*(int*)a = *(int*)ptr;
		std.aia* ptr2 = (std.aia*)((void*)((ulong)((long)a) + 4UL));
		*(int*)ptr2 = 0;
		*(int*)((void*)((ulong)((long)ptr2) + 4UL)) = 0;
		return a;
	}

	internal static unsafe std.ajs* qvf(std.ajs* a, std.ajs* _Right)
	{
		*(int*)a = *(int*)_Right;
		return a;
	}

	internal static unsafe std.aid* qvg(std.aid* a, std.piecewise_construct_t __unnamed000, std.ajs* _Val1, std.vr* _Val2)
	{
		CmsFunctionType* ptr = (CmsFunctionType*)(*(int*)_Val1);
		*(int*)a = *(int*)ptr;
		std.aia* ptr2 = (std.aia*)((void*)((ulong)((long)a) + 4UL));
		*(int*)ptr2 = 0;
		*(int*)((void*)((ulong)((long)ptr2) + 4UL)) = 0;
		return a;
	}

	/// <summary>
	/// Forwards to qvp with the same arguments.
	/// </summary>
	internal static unsafe void qvh(std.ajf* _Al, std.ek* _Ptr, std.ek* a)
	{
		Module1.qvp(_Al, _Ptr, a);
	}

	/// <summary>
	/// Only reinterprets the pointer; no memory is read. qvj does the same for ajs.
	/// </summary>
	internal static unsafe std.vr* qvi(std.ajr* a)
	{
		return (std.vr*)a;
	}

	internal static unsafe std.vr* qvj(std.ajs* a)
	{
		return (std.vr*)a;
	}

	/// <summary>
	/// Moves _Right into a. Both words are copied before _Right is zeroed; zeroing first would copy
	/// zeros into a.
	/// </summary>
	internal static unsafe std.wv* qvk(std.wv* a, std.aif* _Right)
	{
		*(int*)a = *(int*)_Right;
		*(int*)((void*)((ulong)((long)a) + 4UL)) = *(int*)((void*)((ulong)((long)_Right) + 4UL));
		*(int*)_Right = 0;
		*(int*)((void*)((ulong)((long)_Right) + 4UL)) = 0;
		return a;
	}

	/// <summary>
	/// Returns its argument unchanged, as do que, qui, quj, qum, qvr, qvt and the qy and qz
	/// pass-through helpers.
	/// </summary>
	internal static unsafe CmsFunctionType* qvl(CmsFunctionType* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.aie* qvm(std.aie* a, std.ajr* _Val1, std.vr* _Val2, std.vo __unnamed002, std.vn __unnamed003)
	{
		CmsFunctionType* ptr = (CmsFunctionType*)(*(int*)_Val1);
		*(int*)a = *(int*)ptr;
		std.wv* ptr2 = (std.wv*)((void*)((ulong)((long)a) + 4UL));
		*(int*)ptr2 = 0;
		*(int*)((void*)((ulong)((long)ptr2) + 4UL)) = 0;
		return a;
	}

	internal static unsafe std.aid* qvn(std.aid* a, std.ajr* _Val1, std.vr* _Val2, std.vo __unnamed002, std.vn __unnamed003)
	{
		CmsFunctionType* ptr = (CmsFunctionType*)(*(int*)_Val1);
		*(int*)a = *(int*)ptr;
		std.aia* ptr2 = (std.aia*)((void*)((ulong)((long)a) + 4UL));
		*(int*)ptr2 = 0;
		*(int*)((void*)((ulong)((long)ptr2) + 4UL)) = 0;
		return a;
	}

	internal static unsafe std.aid* qvo(std.aid* a, std.ajs* _Val1, std.vr* _Val2, std.vo __unnamed002, std.vn __unnamed003)
	{
		CmsFunctionType* ptr = (CmsFunctionType*)(*(int*)_Val1);
		*(int*)a = *(int*)ptr;
		std.aia* ptr2 = (std.aia*)((void*)((ulong)((long)a) + 4UL));
		*(int*)ptr2 = 0;
		*(int*)((void*)((ulong)((long)ptr2) + 4UL)) = 0;
		return a;
	}

	internal static unsafe void qvp(std.ajf* a, std.ek* _Ptr, std.ek* b)
	{
		std.ek* ptr = _Ptr;
		bool flag = false;
		try
		{
			bool flag2 = _Ptr == null;
			if (flag2)
			{
				flag = true;
			}
			else
			{
				*(int*)((void*)((ulong)((long)_Ptr) + 16UL)) = 0;
				*(int*)((void*)((ulong)((long)_Ptr) + 20UL)) = 0;
				kqr(_Ptr, false, 0u);
				kqm(_Ptr, b, 0u, uint.MaxValue);
				flag = true;
			}
		}
		finally
		{
			bool flag3 = !flag;
			if (flag3)
			{
				Module1.delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Sets the pair to {0, 0}. This is the empty state the teardown helpers skip, because they
	/// call kkg only when the second word is nonzero.
	/// </summary>
	internal static unsafe std.wv* qgu(std.wv* a)
	{
		*(int*)a = 0;
		*(int*)((void*)((ulong)((long)a) + 4UL)) = 0;
		return a;
	}

	/// <summary>
	/// Moves an aje pair into a yl pair and leaves _Right as {0, 0}.
	/// </summary>
	internal static unsafe std.yl* qvq(std.yl* a, std.aje* _Right)
	{
		*(int*)a = *(int*)_Right;
		*(int*)((void*)((ulong)((long)a) + 4UL)) = *(int*)((void*)((ulong)((long)_Right) + 4UL));
		*(int*)_Right = 0;
		*(int*)((void*)((ulong)((long)_Right) + 4UL)) = 0;
		return a;
	}

	internal static unsafe std.ajr* qvr(std.ajr* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns the pointer held in the tuple's only word. This is the same dereference that qvd and
	/// its sibling builders perform on _Val1.
	/// </summary>
	internal static unsafe CmsFunctionType* qvs(std.ajr* _Tuple)
	{
		return (CmsFunctionType*)(*(int*)_Tuple);
	}

	internal static unsafe std.ajs* qvt(std.ajs* _Arg)
	{
		return _Arg;
	}

	internal static unsafe CmsFunctionType* qvu(std.ajs* _Tuple)
	{
		return (CmsFunctionType*)(*(int*)_Tuple);
	}

	/// <summary>
	/// Reads the type as an int. It returns true for 0, 2, 3, 7, 8, 9 and 10 and false for every
	/// other value, so 1, 4, 5, 6, 11 and any negative value give false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool qwf(CmsFunctionType* In_Type)
	{
		int type = *(int*)In_Type;
		switch (type)
		{
		case 0:
		case 2:
		case 3:
		case 7:
		case 8:
		case 9:
		case 10:
			return true;
		}
		return false;
	}

	/// <summary>
	/// Teardown for a bare two-word pair with no leading value, so the control-block word is at
	/// offset 4 rather than 8 as in qti. It goes to kkg only when nonzero, and qwj through qwp
	/// repeat this for their own types.
	/// </summary>
	internal static unsafe void qwi(std.ako* a)
	{
		uint num = (uint)(*(int*)((void*)((ulong)((long)a) + 4UL)));
		if (num != 0u)
		{
			kkg(num);
		}
	}

	internal static unsafe void qwj(std.akp* a)
	{
		uint num = (uint)(*(int*)((void*)((ulong)((long)a) + 4UL)));
		if (num != 0u)
		{
			kkg(num);
		}
	}

	internal static unsafe void qwk(std.akq* a)
	{
		uint num = (uint)(*(int*)((void*)((ulong)((long)a) + 4UL)));
		if (num != 0u)
		{
			kkg(num);
		}
	}

	internal static unsafe void qwl(std.akr* a)
	{
		uint num = (uint)(*(int*)((void*)((ulong)((long)a) + 4UL)));
		if (num != 0u)
		{
			kkg(num);
		}
	}

	internal static unsafe void qwm(std.aks* a)
	{
		uint num = (uint)(*(int*)((void*)((ulong)((long)a) + 4UL)));
		if (num != 0u)
		{
			kkg(num);
		}
	}

	internal static unsafe void qwn(std.akt* a)
	{
		uint num = (uint)(*(int*)((void*)((ulong)((long)a) + 4UL)));
		if (num != 0u)
		{
			kkg(num);
		}
	}

	internal static unsafe void qwo(std.aku* a)
	{
		uint num = (uint)(*(int*)((void*)((ulong)((long)a) + 4UL)));
		if (num != 0u)
		{
			kkg(num);
		}
	}

	internal static unsafe void qwp(std.akv* a)
	{
		uint num = (uint)(*(int*)((void*)((ulong)((long)a) + 4UL)));
		if (num != 0u)
		{
			kkg(num);
		}
	}

	/// <summary>
	/// Moves an aia pair into a wv pair, copying both words and then zeroing _Right.
	/// </summary>
	internal static unsafe std.wv* qwu(std.wv* a, std.aia* _Right)
	{
		*(int*)a = *(int*)_Right;
		*(int*)((void*)((ulong)((long)a) + 4UL)) = *(int*)((void*)((ulong)((long)_Right) + 4UL));
		*(int*)_Right = 0;
		*(int*)((void*)((ulong)((long)_Right) + 4UL)) = 0;
		return a;
	}

	/// <summary>
	/// Moves an akp pair into an ako pair and zeroes _Right. qwz and qxb do the same from akq and
	/// akr, so all three pair types fill an ako the same way.
	/// </summary>
	internal static unsafe std.ako* qwx(std.ako* a, std.akp* _Right)
	{
		*(int*)a = *(int*)_Right;
		*(int*)((void*)((ulong)((long)a) + 4UL)) = *(int*)((void*)((ulong)((long)_Right) + 4UL));
		*(int*)_Right = 0;
		*(int*)((void*)((ulong)((long)_Right) + 4UL)) = 0;
		return a;
	}

	internal static unsafe std.ako* qwz(std.ako* a, std.akq* _Right)
	{
		*(int*)a = *(int*)_Right;
		*(int*)((void*)((ulong)((long)a) + 4UL)) = *(int*)((void*)((ulong)((long)_Right) + 4UL));
		*(int*)_Right = 0;
		*(int*)((void*)((ulong)((long)_Right) + 4UL)) = 0;
		return a;
	}

	internal static unsafe std.ako* qxb(std.ako* a, std.akr* _Right)
	{
		*(int*)a = *(int*)_Right;
		*(int*)((void*)((ulong)((long)a) + 4UL)) = *(int*)((void*)((ulong)((long)_Right) + 4UL));
		*(int*)_Right = 0;
		*(int*)((void*)((ulong)((long)_Right) + 4UL)) = 0;
		return a;
	}

	/// <summary>
	/// Empty state {0, 0}. The one-argument qxg and qxh overloads do the same for their types.
	/// </summary>
	internal static unsafe std.akp* qxf(std.akp* a)
	{
		*(int*)a = 0;
		*(int*)((void*)((ulong)((long)a) + 4UL)) = 0;
		return a;
	}

	/// <summary>
	/// The move constructor reuses qxr by viewing both pairs as akt, so it depends on akp and akt
	/// sharing the same two-word layout. qxg and qxh do the same through qxs and qxt.
	/// </summary>
	internal static unsafe std.akp* qxf(std.akp* a, std.akp* _Right)
	{
		Module1.qxr((std.akt*)a, (std.akt*)_Right);
		return a;
	}

	internal static unsafe std.akq* qxg(std.akq* a)
	{
		*(int*)a = 0;
		*(int*)((void*)((ulong)((long)a) + 4UL)) = 0;
		return a;
	}

	internal static unsafe std.akq* qxg(std.akq* a, std.akq* _Right)
	{
		Module1.qxs((std.aku*)a, (std.aku*)_Right);
		return a;
	}

	internal static unsafe std.akr* qxh(std.akr* a)
	{
		*(int*)a = 0;
		*(int*)((void*)((ulong)((long)a) + 4UL)) = 0;
		return a;
	}

	internal static unsafe std.akr* qxh(std.akr* a, std.akr* _Right)
	{
		Module1.qxt((std.akv*)a, (std.akv*)_Right);
		return a;
	}

	/// <summary>
	/// Returns the address 12 bytes into the combined block, where the AuthAdmin object is taken to
	/// start. qxl and qxo return the same offset for AuthUser and AuthGuest.
	/// </summary>
	internal static unsafe AuthAdmin* qxi(std.akw* a)
	{
		return (AuthAdmin*)((void*)((ulong)((long)a) + 12UL));
	}

	internal static unsafe AuthUser* qxl(std.akx* a)
	{
		return (AuthUser*)((void*)((ulong)((long)a) + 12UL));
	}

	internal static unsafe AuthGuest* qxo(std.aky* a)
	{
		return (AuthGuest*)((void*)((ulong)((long)a) + 12UL));
	}

	internal static unsafe std.akt* qxr(std.akt* a)
	{
		*(int*)a = 0;
		*(int*)((void*)((ulong)((long)a) + 4UL)) = 0;
		return a;
	}

	/// <summary>
	/// Move by swap: a is zeroed first, and then, if it is a different pair, its words are
	/// exchanged with _Right's. For example, _Right = {P, R} leaves a as {P, R} and _Right as {0,
	/// 0}. If both arguments name the same pair, the zeroing has already cleared it and no swap
	/// follows, so the result is {0, 0}.
	/// </summary>
	internal static unsafe std.akt* qxr(std.akt* a, std.akt* _Right)
	{
		*(int*)a = 0;
		std.akt* ptr = (std.akt*)((void*)((ulong)((long)a) + 4UL));
		*(int*)ptr = 0;
		bool flag = a != _Right;
		if (flag)
		{
			std._Ref_count_base** ptr2 = (std._Ref_count_base**)ptr;
			std._Ref_count_base* rep = (std._Ref_count_base*)(*(int*)ptr2);
			*(int*)ptr2 = *(int*)((void*)((ulong)((long)_Right) + 4UL));
			*(int*)((void*)((ulong)((long)_Right) + 4UL)) = (int)rep;
			AuthAdmin* ptr3 = (AuthAdmin*)(*(int*)a);
			*(int*)a = *(int*)_Right;
			*(int*)_Right = (int)ptr3;
		}
		return a;
	}

	internal static unsafe std.aku* qxs(std.aku* a)
	{
		*(int*)a = 0;
		*(int*)((void*)((ulong)((long)a) + 4UL)) = 0;
		return a;
	}

	/// <summary>
	/// Same zero-then-swap move as qxr, for the aku pair holding an AuthUser.
	/// </summary>
	internal static unsafe std.aku* qxs(std.aku* a, std.aku* _Right)
	{
		*(int*)a = 0;
		std.aku* ptr = (std.aku*)((void*)((ulong)((long)a) + 4UL));
		*(int*)ptr = 0;
		bool flag = a != _Right;
		if (flag)
		{
			std._Ref_count_base** ptr2 = (std._Ref_count_base**)ptr;
			std._Ref_count_base* rep = (std._Ref_count_base*)(*(int*)ptr2);
			*(int*)ptr2 = *(int*)((void*)((ulong)((long)_Right) + 4UL));
			*(int*)((void*)((ulong)((long)_Right) + 4UL)) = (int)rep;
			AuthUser* ptr3 = (AuthUser*)(*(int*)a);
			*(int*)a = *(int*)_Right;
			*(int*)_Right = (int)ptr3;
		}
		return a;
	}

	internal static unsafe std.akv* qxt(std.akv* a)
	{
		*(int*)a = 0;
		*(int*)((void*)((ulong)((long)a) + 4UL)) = 0;
		return a;
	}

	/// <summary>
	/// Same zero-then-swap move as qxr, for the akv pair holding an AuthGuest.
	/// </summary>
	internal static unsafe std.akv* qxt(std.akv* a, std.akv* _Right)
	{
		*(int*)a = 0;
		std.akv* ptr = (std.akv*)((void*)((ulong)((long)a) + 4UL));
		*(int*)ptr = 0;
		bool flag = a != _Right;
		if (flag)
		{
			std._Ref_count_base** ptr2 = (std._Ref_count_base**)ptr;
			std._Ref_count_base* rep = (std._Ref_count_base*)(*(int*)ptr2);
			*(int*)ptr2 = *(int*)((void*)((ulong)((long)_Right) + 4UL));
			*(int*)((void*)((ulong)((long)_Right) + 4UL)) = (int)rep;
			AuthGuest* ptr3 = (AuthGuest*)(*(int*)a);
			*(int*)a = *(int*)_Right;
			*(int*)_Right = (int)ptr3;
		}
		return a;
	}

	/// <summary>
	/// Swaps both words of two AuthAdmin pairs, control block first and then object pointer, each
	/// through its own temporary. Equal arguments return without writing.
	/// </summary>
	internal static unsafe void qxu(std.akt* a, std.akt* _Right)
	{
		bool flag = a != _Right;
		if (flag)
		{
			std._Ref_count_base* ptr = (std._Ref_count_base*)(*(int*)((void*)((ulong)((long)a) + 4UL)));
			*(int*)((void*)((ulong)((long)a) + 4UL)) = *(int*)((void*)((ulong)((long)_Right) + 4UL));
			*(int*)((void*)((ulong)((long)_Right) + 4UL)) = (int)ptr;
			AuthAdmin* ptr2 = (AuthAdmin*)(*(int*)a);
			*(int*)a = *(int*)_Right;
			*(int*)_Right = (int)ptr2;
		}
	}

	/// <summary>
	/// Same guarded swap as qxu for AuthUser pairs.
	/// </summary>
	internal static unsafe void qxv(std.aku* a, std.aku* _Right)
	{
		bool flag = a != _Right;
		if (flag)
		{
			std._Ref_count_base* ptr = (std._Ref_count_base*)(*(int*)((void*)((ulong)((long)a) + 4UL)));
			*(int*)((void*)((ulong)((long)a) + 4UL)) = *(int*)((void*)((ulong)((long)_Right) + 4UL));
			*(int*)((void*)((ulong)((long)_Right) + 4UL)) = (int)ptr;
			AuthUser* ptr2 = (AuthUser*)(*(int*)a);
			*(int*)a = *(int*)_Right;
			*(int*)_Right = (int)ptr2;
		}
	}

	/// <summary>
	/// Same guarded swap as qxu for AuthGuest pairs.
	/// </summary>
	internal static unsafe void qxw(std.akv* a, std.akv* _Right)
	{
		bool flag = a != _Right;
		if (flag)
		{
			std._Ref_count_base* ptr = (std._Ref_count_base*)(*(int*)((void*)((ulong)((long)a) + 4UL)));
			*(int*)((void*)((ulong)((long)a) + 4UL)) = *(int*)((void*)((ulong)((long)_Right) + 4UL));
			*(int*)((void*)((ulong)((long)_Right) + 4UL)) = (int)ptr;
			AuthGuest* ptr2 = (AuthGuest*)(*(int*)a);
			*(int*)a = *(int*)_Right;
			*(int*)_Right = (int)ptr2;
		}
	}

	/// <summary>
	/// Swaps both words with no identity check; passing the same pair twice writes the same values
	/// back. qxy and qxz do the same for AuthUser and AuthGuest.
	/// </summary>
	internal static unsafe void qxx(std.akt* a, std.akt* _Right)
	{
		std._Ref_count_base* ptr = (std._Ref_count_base*)(*(int*)((void*)((ulong)((long)a) + 4UL)));
		*(int*)((void*)((ulong)((long)a) + 4UL)) = *(int*)((void*)((ulong)((long)_Right) + 4UL));
		*(int*)((void*)((ulong)((long)_Right) + 4UL)) = (int)ptr;
		AuthAdmin* ptr2 = (AuthAdmin*)(*(int*)a);
		*(int*)a = *(int*)_Right;
		*(int*)_Right = (int)ptr2;
	}

	internal static unsafe void qxy(std.aku* a, std.aku* _Right)
	{
		std._Ref_count_base* ptr = (std._Ref_count_base*)(*(int*)((void*)((ulong)((long)a) + 4UL)));
		*(int*)((void*)((ulong)((long)a) + 4UL)) = *(int*)((void*)((ulong)((long)_Right) + 4UL));
		*(int*)((void*)((ulong)((long)_Right) + 4UL)) = (int)ptr;
		AuthUser* ptr2 = (AuthUser*)(*(int*)a);
		*(int*)a = *(int*)_Right;
		*(int*)_Right = (int)ptr2;
	}

	internal static unsafe void qxz(std.akv* a, std.akv* _Right)
	{
		std._Ref_count_base* ptr = (std._Ref_count_base*)(*(int*)((void*)((ulong)((long)a) + 4UL)));
		*(int*)((void*)((ulong)((long)a) + 4UL)) = *(int*)((void*)((ulong)((long)_Right) + 4UL));
		*(int*)((void*)((ulong)((long)_Right) + 4UL)) = (int)ptr;
		AuthGuest* ptr2 = (AuthGuest*)(*(int*)a);
		*(int*)a = *(int*)_Right;
		*(int*)_Right = (int)ptr2;
	}

	/// <summary>
	/// Moves an ajb pair into a yl pair and leaves _Right zeroed.
	/// </summary>
	internal static unsafe std.yl* qyd(std.yl* a, std.ajb* _Right)
	{
		*(int*)a = *(int*)_Right;
		*(int*)((void*)((ulong)((long)a) + 4UL)) = *(int*)((void*)((ulong)((long)_Right) + 4UL));
		*(int*)_Right = 0;
		*(int*)((void*)((ulong)((long)_Right) + 4UL)) = 0;
		return a;
	}

	/// <summary>
	/// Resets the pair to (_Px, _Rx). The old control-block word goes to kkg first when nonzero,
	/// because storing first would overwrite the only copy of that word. A null _Rx leaves the
	/// second word at 0, so later teardown skips kkg.
	/// </summary>
	internal static unsafe void qyg(std.akp* a, AuthAdmin* _Px, std._Ref_count_base* _Rx)
	{
		uint num = (uint)(*(int*)((void*)((ulong)((long)a) + 4UL)));
		if (num != 0u)
		{
			kkg(num);
		}
		*(int*)((void*)((ulong)((long)a) + 4UL)) = (int)_Rx;
		*(int*)a = (int)_Px;
	}

	internal static unsafe std.akp* qyh(std.akp* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Moves an akt pair into an aks pair and zeroes _Right. qym and qyq do the same from aku and
	/// akv.
	/// </summary>
	internal static unsafe std.aks* qyi(std.aks* a, std.akt* _Right)
	{
		*(int*)a = *(int*)_Right;
		*(int*)((void*)((ulong)((long)a) + 4UL)) = *(int*)((void*)((ulong)((long)_Right) + 4UL));
		*(int*)_Right = 0;
		*(int*)((void*)((ulong)((long)_Right) + 4UL)) = 0;
		return a;
	}

	/// <summary>
	/// Same release-then-store reset as qyg for AuthUser.
	/// </summary>
	internal static unsafe void qyk(std.akq* a, AuthUser* _Px, std._Ref_count_base* _Rx)
	{
		uint num = (uint)(*(int*)((void*)((ulong)((long)a) + 4UL)));
		if (num != 0u)
		{
			kkg(num);
		}
		*(int*)((void*)((ulong)((long)a) + 4UL)) = (int)_Rx;
		*(int*)a = (int)_Px;
	}

	internal static unsafe std.akq* qyl(std.akq* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.aks* qym(std.aks* a, std.aku* _Right)
	{
		*(int*)a = *(int*)_Right;
		*(int*)((void*)((ulong)((long)a) + 4UL)) = *(int*)((void*)((ulong)((long)_Right) + 4UL));
		*(int*)_Right = 0;
		*(int*)((void*)((ulong)((long)_Right) + 4UL)) = 0;
		return a;
	}

	/// <summary>
	/// Same release-then-store reset as qyg for AuthGuest.
	/// </summary>
	internal static unsafe void qyo(std.akr* a, AuthGuest* _Px, std._Ref_count_base* _Rx)
	{
		uint num = (uint)(*(int*)((void*)((ulong)((long)a) + 4UL)));
		if (num != 0u)
		{
			kkg(num);
		}
		*(int*)((void*)((ulong)((long)a) + 4UL)) = (int)_Rx;
		*(int*)a = (int)_Px;
	}

	internal static unsafe std.akr* qyp(std.akr* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.aks* qyq(std.aks* a, std.akv* _Right)
	{
		*(int*)a = *(int*)_Right;
		*(int*)((void*)((ulong)((long)a) + 4UL)) = *(int*)((void*)((ulong)((long)_Right) + 4UL));
		*(int*)_Right = 0;
		*(int*)((void*)((ulong)((long)_Right) + 4UL)) = 0;
		return a;
	}

	internal static unsafe std.akt* qyr(std.akt* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.aku* qys(std.aku* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.akv* qyt(std.akv* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Exchanges two AuthAdmin pointer slots through a temporary. qyv and qyw do the same for
	/// AuthUser and AuthGuest slots.
	/// </summary>
	internal static unsafe void qyu(AuthAdmin** _Left, AuthAdmin** _Right)
	{
		AuthAdmin* ptr = (AuthAdmin*)(*(int*)_Left);
		*(int*)_Left = *(int*)_Right;
		*(int*)_Right = (int)ptr;
	}

	internal static unsafe void qyv(AuthUser** _Left, AuthUser** _Right)
	{
		AuthUser* ptr = (AuthUser*)(*(int*)_Left);
		*(int*)_Left = *(int*)_Right;
		*(int*)_Right = (int)ptr;
	}

	internal static unsafe void qyw(AuthGuest** _Left, AuthGuest** _Right)
	{
		AuthGuest* ptr = (AuthGuest*)(*(int*)_Left);
		*(int*)_Left = *(int*)_Right;
		*(int*)_Right = (int)ptr;
	}

	/// <summary>
	/// Same release-then-store reset as qyg, applied to an akt pair.
	/// </summary>
	internal static unsafe void qzd(std.akt* a, AuthAdmin* _Other_ptr, std._Ref_count_base* _Other_rep)
	{
		uint num = (uint)(*(int*)((void*)((ulong)((long)a) + 4UL)));
		if (num != 0u)
		{
			kkg(num);
		}
		*(int*)((void*)((ulong)((long)a) + 4UL)) = (int)_Other_rep;
		*(int*)a = (int)_Other_ptr;
	}

	/// <summary>
	/// Same release-then-store reset as qyg, applied to an aku pair.
	/// </summary>
	internal static unsafe void qze(std.aku* a, AuthUser* _Other_ptr, std._Ref_count_base* _Other_rep)
	{
		uint num = (uint)(*(int*)((void*)((ulong)((long)a) + 4UL)));
		if (num != 0u)
		{
			kkg(num);
		}
		*(int*)((void*)((ulong)((long)a) + 4UL)) = (int)_Other_rep;
		*(int*)a = (int)_Other_ptr;
	}

	/// <summary>
	/// Same release-then-store reset as qyg, applied to an akv pair.
	/// </summary>
	internal static unsafe void qzf(std.akv* a, AuthGuest* _Other_ptr, std._Ref_count_base* _Other_rep)
	{
		uint num = (uint)(*(int*)((void*)((ulong)((long)a) + 4UL)));
		if (num != 0u)
		{
			kkg(num);
		}
		*(int*)((void*)((ulong)((long)a) + 4UL)) = (int)_Other_rep;
		*(int*)a = (int)_Other_ptr;
	}

	internal static unsafe AuthAdmin** qzg(AuthAdmin** _Arg)
	{
		return _Arg;
	}

	internal static unsafe AuthUser** qzh(AuthUser** _Arg)
	{
		return _Arg;
	}

	internal static unsafe AuthGuest** qzi(AuthGuest** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Steps back 36 bytes from the IdentityImp to the std.eu placed before it in the same object
	/// and returns that address. For example, a at 0x2024 gives 0x2000. ray uses the same offset
	/// for UserImp.
	/// </summary>
	internal static unsafe std.eu* rag(IdentityImp* a)
	{
		return (std.eu*)((void*)((ulong)((long)a) - (ulong)((long)(36))));
	}

	/// <summary>
	/// Passes the std.eu found 36 bytes before a, together with A_0, to zqc.
	/// </summary>
	internal static unsafe void rah(IdentityImp* a, std.eu* A_0)
	{
		zqc((std.eu*)((void*)((ulong)((long)a) - (ulong)((long)(36)))), A_0);
	}

	/// <summary>
	/// Always returns Type_User; the argument is not read.
	/// </summary>
	internal static unsafe IdentityType rax(UserImp* a)
	{
		return IdentityType.Type_User;
	}

	internal static unsafe std.eu* ray(UserImp* a)
	{
		return (std.eu*)((void*)((ulong)((long)a) - (ulong)((long)(36))));
	}

	/// <summary>
	/// Returns false with no change when the 32-bit word at offset 16 of In_sPass is zero. Next,
	/// oad receives In_OldPass and the stored std.eu; if it returns false, the method returns false
	/// and the stored value is left as it was. Only when both checks pass does zqc write In_sPass
	/// and the method return true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ChangeUserPassword(UserImp* a, std.eu* In_OldPass, std.eu* In_sPass)
	{
		bool flag = *(int*)((void*)((ulong)((long)In_sPass) + 16UL)) == 0;
		if (flag)
		{
			return false;
		}
		// Uses the same 36-byte step as ray, so this is the std.eu that ray returns.
		UserImp* ptr = (UserImp*)((void*)((ulong)((long)a) - (ulong)((long)(36))));
		bool flag2 = !Module1.oad(In_OldPass, (std.eu*)ptr);
		bool flag3 = flag2;
		if (flag3)
		{
			return false;
		}
		// zqc runs only after oad has succeeded; moving it before the check would overwrite the
		// stored value even when false is returned.
		zqc((std.eu*)ptr, In_sPass);
		return true;
	}

	/// <summary>
	/// Forwards to raw, treating the UserAdmin pointer as a UserImp.
	/// </summary>
	internal static unsafe void rbd(UserAdmin* a)
	{
		Module1.raw((UserImp*)a);
	}

	internal static unsafe void rbe(UserAdmin* a, AuthType* Auth)
	{
	}

	/// <summary>
	/// Always returns Type_Group; the argument is not read.
	/// </summary>
	internal static unsafe IdentityType rbm(GroupImp* a)
	{
		return IdentityType.Type_Group;
	}

	/// <summary>
	/// Calls rca on the alk lying 28 bytes before a, then rch on the all lying 20 bytes before a;
	/// both are reached from the same enclosing object.
	/// </summary>
	internal static unsafe void rbp(GroupImp* a)
	{
		Module1.rca((std.alk*)((void*)((ulong)((long)a) - (ulong)((long)(28)))));
		Module1.rch((std.all*)((void*)((ulong)((long)a) - (ulong)((long)(20)))));
	}

	/// <summary>
	/// Returns the object pointer held in the ako's first word.
	/// </summary>
	internal static unsafe Authority* rbu(std.ako* a)
	{
		return (Authority*)(*(int*)a);
	}

	/// <summary>
	/// Zeroes both words first, so the second word stays 0 and rif sees a cleared record. The first
	/// word is then replaced with the value rif returns for the same memory viewed as alz.
	/// </summary>
	internal static unsafe std.alg* rbv(std.alg* a)
	{
		*(int*)a = 0;
		*(int*)((void*)((ulong)((long)a) + 4UL)) = 0;
		*(int*)a = (int)Module1.rif((std.alz*)a);
		return a;
	}
}
