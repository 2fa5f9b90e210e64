/*
 * Helpers for packed 32-bit sequence objects and strings. Each sequence keeps three addresses: its
 * first element at offset 0, one past the last used element at offset 4, and the end of its
 * storage at offset 8. Counts, element access and iterator steps all come from those addresses and
 * a fixed element size (4, 24, 48, 52, 68, 104, 128 or 160 bytes). Appends first check whether the
 * value to add lives inside the same sequence and, if so, take its index, because making room can
 * move the storage. Wide strings keep their length at offset 16 and capacity at offset 20, holding
 * text inline while capacity is below 8.
 */
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Appends the int at _Val. When the sequence is full (last equals end of storage), mav(a, 1)
	/// runs first. The slot at last is written unless that address is null, and in both branches
	/// last then advances by 4 bytes.
	/// </summary>
	internal static unsafe void zqi(std.pl* a, int* _Val)
	{
		int* array;
		uint num = (uint)(*(int*)((nint)a + 4));
		int* ptr;
		int num2;
		// num2 is 1 only for first <= _Val < last, meaning the value is one of this sequence's own
		// elements and could move if mav relocates the storage.
		if (!((nuint)_Val >= num || (uint)(*(int*)a) > (nuint)_Val))
		{
			num2 = 1;
		}
		else
		{
			num2 = 0;
		}
		if ((byte)num2 != 0)
		{
			// Keeps a position rather than an address. With first at 1000 and _Val at 1008 the
			// index is 2, and after mav the source is rebuilt as newFirst + 8.
			nint num3 = (nint)_Val - *(int*)a >> 2;
			if ((int)num == *(int*)((nint)a + 8))
			{
				mav(a, 1u);
			}
			int* ptr2;
			int* ptr3 = (int*)(num3 * 4 + *(int*)a);
			array = (int*)*(int*)((nint)a + 4);
			ptr2 = array;
			bool flag = false;
			try
			{
				if (array == null)
				{
					flag = true;
				}
				else
				{
					*array = *ptr3;
					flag = true;
				}
			}
			finally
			{
				// flag becomes true as soon as the copy finishes, so the delete here runs only if
				// an exception left the copy unfinished.
				if (!flag)
				{
					delete((void*)ptr2, (void*)array);
				}
			}
			*(int*)((nint)a + 4) = *(int*)((nint)a + 4) + 4;
		}
		else
		{
			if ((int)num == *(int*)((nint)a + 8))
			{
				mav(a, 1u);
			}
			ptr = (int*)*(int*)((nint)a + 4);
			if (ptr != null)
			{
				*ptr = *_Val;
			}
			*(int*)((nint)a + 4) = *(int*)((nint)a + 4) + 4;
		}
	}

	/// <summary>
	/// Empties the sequence but keeps its storage: after yxb, last is reset to first, so the count
	/// becomes 0 while capacity is unchanged.
	/// </summary>
	internal static unsafe void neg(std.pl* a)
	{
		yxb((std._Container_base0*)a);
		*(int*)((nint)a + 4) = *(int*)a;
	}

	/// <summary>
	/// Three-way compare of two byte ranges through _Strcoll, using the collation data at offset 8
	/// of a. Any negative result is folded to -1 and any positive one to 1.
	/// </summary>
	internal static unsafe int nei(std.wh* a, sbyte* _First1, sbyte* _Last1, sbyte* _First2, sbyte* _Last2)
	{
		int num = _Strcoll(_First1, _Last1, _First2, _Last2, (_Collvec*)((nint)a + 8));
		if (num < 0)
		{
			return -1;
		}
		int result;
		if (num != 0)
		{
			result = 1;
			return result;
		}
		result = 0;
		return result;
	}

	/// <summary>
	/// Hashes the bytes in [_First, _Last) with 32-bit FNV-1a. It starts from 2166136261, then for
	/// each byte XORs it in and multiplies by 16777619, wrapping at 32 bits. An empty range returns
	/// the start value reinterpreted as int, -2128831035.
	/// </summary>
	internal static unsafe int nek(std.wh* a, sbyte* _First, sbyte* _Last)
	{
		uint num = 0u;
		uint num2 = 2166136261u;
		num = 0u;
		int num3 = (int)((nint)_Last - (nint)_First);
		if (0u < (uint)num3)
		{
			do
			{
				num2 = (*(byte*)((int)num + (nint)_First) ^ num2) * 16777619u;
				num++;
			}
			while (num < (uint)num3);
		}
		return (int)num2;
	}

	/// <summary>
	/// Count of 12-byte items, taken from the first/last pair stored at offsets 8 and 12 of a
	/// rather than at 0 and 4.
	/// </summary>
	internal static unsafe uint neo(std.vx* a)
	{
		return (uint)((*(int*)((nint)a + 8 + 4) - *(int*)((nint)a + 8)) / 12);
	}

	internal static unsafe void nep(std.wk* a)
	{
		nma(a);
	}

	internal static unsafe void neq(std.wl* a)
	{
		nmc(a);
	}

	/// <summary>
	/// Used element count: the byte distance from first to last divided by 104, so 312 bytes gives
	/// 3.
	/// </summary>
	internal static unsafe uint ner(std.wl* a)
	{
		return (uint)((*(int*)((nint)a + 4) - *(int*)a) / 104);
	}

	/// <summary>
	/// Address first + _Pos * 104 with no range check, so _Pos must be below the count from ner.
	/// </summary>
	internal static unsafe Hunt.Monitor.MonitorInfo* nes(std.wl* a, uint _Pos)
	{
		return (Hunt.Monitor.MonitorInfo*)((int)(_Pos * 104) + *(int*)a);
	}

	/// <summary>
	/// Move-builds a from _Right. a starts zeroed, yxc runs on both objects, then a takes _Right's
	/// three addresses. _Right is zeroed so that only a refers to the storage.
	/// </summary>
	internal static unsafe std.uj* zqj(std.uj* a, std.uj* _Right)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		*(int*)((nint)a + 8) = 0;
		yxc((std._Container_base0*)a, (std._Container_base0*)_Right);
		*(int*)a = *(int*)_Right;
		*(int*)((nint)a + 4) = *(int*)((nint)_Right + 4);
		*(int*)((nint)a + 8) = *(int*)((nint)_Right + 8);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
		*(int*)((nint)_Right + 8) = 0;
		return a;
	}

	internal static unsafe void nev(std.uj* a)
	{
		nmg(a);
	}

	/// <summary>
	/// Begin iterator: copies the first-element address into b and returns b.
	/// </summary>
	internal static unsafe std.wm* nex(std.uj* a, std.wm* b)
	{
		*(int*)b = *(int*)a;
		return b;
	}

	/// <summary>
	/// End iterator: copies the one-past-last address into b.
	/// </summary>
	internal static unsafe std.wm* ney(std.uj* a, std.wm* b)
	{
		*(int*)b = *(int*)((nint)a + 4);
		return b;
	}

	internal static unsafe uint nez(std.uj* a)
	{
		// Used count of 160-byte elements; nfa indexes into the same layout without a range check.
		return (uint)((*(int*)((nint)a + 4) - *(int*)a) / 160);
	}

	internal static unsafe hunt.CMS_Setting.Server_Info* nfa(std.uj* a, uint _Pos)
	{
		return (hunt.CMS_Setting.Server_Info*)((int)(_Pos * 160) + *(int*)a);
	}

	/// <summary>
	/// Current 24-byte element of the iterator; nfd moves it forward by exactly one element.
	/// </summary>
	internal static unsafe std.ek* nfc(std.we* a)
	{
		return (std.ek*)*(int*)a;
	}

	internal static unsafe std.we* nfd(std.we* a)
	{
		*(int*)a = *(int*)a + 24;
		return a;
	}

	/// <summary>
	/// True when the two iterators hold different addresses, the continue test for a loop that
	/// advances with nfd.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool nfg(std.up* a, std.up* _Right)
	{
		return (byte)(((byte)((*(int*)a == *(int*)_Right) ? 1 : 0) == 0) ? 1 : 0) != 0;
	}

	internal static unsafe void nfh(std.wn* a)
	{
		nmp(a);
	}

	internal static unsafe uint nfi(std.wn* a)
	{
		// Used count of 68-byte elements; nfj returns first + _Pos * 68 unchecked.
		return (uint)((*(int*)((nint)a + 4) - *(int*)a) / 68);
	}

	internal static unsafe hunt.Split_Setting.SplitRect* nfj(std.wn* a, uint _Pos)
	{
		return (hunt.Split_Setting.SplitRect*)((int)(_Pos * 68) + *(int*)a);
	}

	/// <summary>
	/// Zeroes all three addresses, giving an empty sequence with no storage.
	/// </summary>
	internal static unsafe std.wp* nfn(std.wp* a)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		*(int*)((nint)a + 8) = 0;
		return a;
	}

	internal static unsafe void nfo(std.wp* a)
	{
		nmu(a);
	}

	/// <summary>
	/// Same append as zqi, for uint elements, with nmt making room when last has reached the end of
	/// storage.
	/// </summary>
	internal static unsafe void nfp(std.wp* a, uint* _Val)
	{
		uint* array;
		uint num = (uint)(*(int*)((nint)a + 4));
		uint* ptr;
		int num2;
		if (!((nuint)_Val >= num || (uint)(*(int*)a) > (nuint)_Val))
		{
			num2 = 1;
		}
		else
		{
			num2 = 0;
		}
		if ((byte)num2 != 0)
		{
			// Index taken before nmt may move the storage, as in zqi.
			nint num3 = (nint)_Val - *(int*)a >> 2;
			if ((int)num == *(int*)((nint)a + 8))
			{
				nmt(a, 1u);
			}
			uint* ptr2;
			uint* ptr3 = (uint*)(num3 * 4 + *(int*)a);
			array = (uint*)*(int*)((nint)a + 4);
			ptr2 = array;
			bool flag = false;
			try
			{
				if (array == null)
				{
					flag = true;
				}
				else
				{
					*(int*)array = *(int*)ptr3;
					flag = true;
				}
			}
			finally
			{
				if (!flag)
				{
					delete((void*)ptr2, (void*)array);
				}
			}
			*(int*)((nint)a + 4) = *(int*)((nint)a + 4) + 4;
		}
		else
		{
			if ((int)num == *(int*)((nint)a + 8))
			{
				nmt(a, 1u);
			}
			ptr = (uint*)*(int*)((nint)a + 4);
			if (ptr != null)
			{
				*(int*)ptr = *(int*)_Val;
			}
			*(int*)((nint)a + 4) = *(int*)((nint)a + 4) + 4;
		}
	}

	internal static unsafe void nfq(std.ws* a)
	{
		nmy(a);
	}

	internal static unsafe std.wt* nfr(std.ws* a, std.wt* b)
	{
		*(int*)b = *(int*)a;
		return b;
	}

	internal static unsafe std.wt* nfs(std.ws* a, std.wt* b)
	{
		*(int*)b = *(int*)((nint)a + 4);
		return b;
	}

	/// <summary>
	/// Current 128-byte element; nfu advances the iterator by 128 bytes.
	/// </summary>
	internal static unsafe ConnectDevice_Info* nft(std.wt* a)
	{
		return (ConnectDevice_Info*)*(int*)a;
	}

	internal static unsafe std.wt* nfu(std.wt* a)
	{
		*(int*)a = *(int*)a + 128;
		return a;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool nfv(std.wu* a, std.wu* _Right)
	{
		return (byte)(((byte)((*(int*)a == *(int*)_Right) ? 1 : 0) == 0) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Passes the value at offset 4 to kkg only when it is nonzero, so an object whose slot is
	/// still zero hands nothing on.
	/// </summary>
	internal static unsafe void nfw(std.wv* a)
	{
		uint num = (uint)(*(int*)((nint)a + 4));
		if (num != 0)
		{
			kkg(num);
		}
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool nfy(std.vf* a, std.vf* _Right)
	{
		return (byte)(((byte)((*(int*)a == *(int*)_Right) ? 1 : 0) == 0) ? 1 : 0) != 0;
	}

	internal static unsafe std.wx* nfz(std.wx* a)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		*(int*)((nint)a + 8) = 0;
		return a;
	}

	internal static unsafe void nga(std.wx* a)
	{
		nno(a);
	}

	internal static unsafe std.wy* ngb(std.wx* a, std.wy* b)
	{
		*(int*)b = *(int*)a;
		return b;
	}

	internal static unsafe uint ngc(std.wx* a)
	{
		// Used count of 52-byte elements; ngd returns first + _Pos * 52 unchecked.
		return (uint)((*(int*)((nint)a + 4) - *(int*)a) / 52);
	}

	internal static unsafe hunt.CMS_Setting.Group_Info* ngd(std.wx* a, uint _Pos)
	{
		return (hunt.CMS_Setting.Group_Info*)((int)(_Pos * 52) + *(int*)a);
	}

	/// <summary>
	/// Appends a copy of the 52-byte Group_Info at _Val; nat copies it into the slot at last, and
	/// last then moves on by 52. If the storage is full, nnn(a, 1) runs first.
	/// </summary>
	internal static unsafe void nge(std.wx* a, hunt.CMS_Setting.Group_Info* _Val)
	{
		hunt.CMS_Setting.Group_Info* array;
		uint num = (uint)(*(int*)((nint)a + 4));
		int num2;
		if (!((nuint)_Val >= num || (uint)(*(int*)a) > (nuint)_Val))
		{
			num2 = 1;
		}
		else
		{
			num2 = 0;
		}
		hunt.CMS_Setting.Group_Info* ptr;
		if ((byte)num2 != 0)
		{
			// An aliased source is turned into an index by dividing by 52. A byte offset of 104
			// gives index 2, and after nnn the source is rebuilt at newFirst + 104.
			nint num3 = ((nint)_Val - *(int*)a) / 52;
			if ((int)num == *(int*)((nint)a + 8))
			{
				nnn(a, 1u);
			}
			hunt.CMS_Setting.Group_Info* ptr2;
			hunt.CMS_Setting.Group_Info* ptr3 = (hunt.CMS_Setting.Group_Info*)(num3 * 52 + *(int*)a);
			array = (hunt.CMS_Setting.Group_Info*)*(int*)((nint)a + 4);
			ptr2 = array;
			bool flag = false;
			try
			{
				if (array == null)
				{
					flag = true;
				}
				else
				{
					nat(array, ptr3);
					flag = true;
				}
			}
			finally
			{
				// Runs only if nat threw before flag was set; after a normal copy nothing is
				// freed.
				if (!flag)
				{
					delete((void*)ptr2, (void*)array);
				}
			}
			*(int*)((nint)a + 4) = *(int*)((nint)a + 4) + 52;
		}
		else
		{
			// Source outside the sequence: its address stays valid even if nnn moves the storage,
			// so no index is needed.
			if ((int)num == *(int*)((nint)a + 8))
			{
				nnn(a, 1u);
			}
			ptr = (hunt.CMS_Setting.Group_Info*)*(int*)((nint)a + 4);
			hunt.CMS_Setting.Group_Info* ptr4 = ptr;
			bool flag2 = false;
			try
			{
				if (ptr == null)
				{
					flag2 = true;
				}
				else
				{
					nat(ptr, _Val);
					flag2 = true;
				}
			}
			finally
			{
				if (!flag2)
				{
					delete((void*)ptr4, (void*)ptr);
				}
			}
			*(int*)((nint)a + 4) = *(int*)((nint)a + 4) + 52;
		}
	}

	/// <summary>
	/// Current 24-byte string element; ngh advances by one string.
	/// </summary>
	internal static unsafe std.eu* ngg(std.ur* a)
	{
		return (std.eu*)*(int*)a;
	}

	internal static unsafe std.ur* ngh(std.ur* a)
	{
		*(int*)a = *(int*)a + 24;
		return a;
	}

	/// <summary>
	/// True when both iterators hold the same address; ngl returns the opposite.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ngk(std.uo* a, std.uo* _Right)
	{
		return (byte)((*(int*)a == *(int*)_Right) ? 1 : 0) != 0;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ngl(std.uo* a, std.uo* _Right)
	{
		return (byte)(((byte)((*(int*)a == *(int*)_Right) ? 1 : 0) == 0) ? 1 : 0) != 0;
	}

	internal static unsafe hunt.CMS_Setting.Server_Info* ngm(std.wm* a)
	{
		// Current 160-byte Server_Info; ngn steps forward by one element.
		return (hunt.CMS_Setting.Server_Info*)*(int*)a;
	}

	internal static unsafe std.wm* ngn(std.wm* a)
	{
		*(int*)a = *(int*)a + 160;
		return a;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ngp(std.uq* a, std.uq* _Right)
	{
		return (byte)(((byte)((*(int*)a == *(int*)_Right) ? 1 : 0) == 0) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Zeroes all three addresses, giving an empty sequence.
	/// </summary>
	internal static unsafe std.wz* ngq(std.wz* a)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		*(int*)((nint)a + 8) = 0;
		return a;
	}

	internal static unsafe void ngr(std.wz* a)
	{
		noe(a);
	}

	/// <summary>
	/// Address of the 48-byte element at _Pos, with no range check.
	/// </summary>
	internal static unsafe MultiLanguage.LanguageInfo* ngs(std.wz* a, uint _Pos)
	{
		return (MultiLanguage.LanguageInfo*)((int)(_Pos * 48) + *(int*)a);
	}

	internal static unsafe void ngt(std.xa* a)
	{
		noh(a);
	}

	internal static unsafe std.xb* ngu(std.xa* a, std.xb* b)
	{
		*(int*)b = *(int*)a;
		return b;
	}

	internal static unsafe std.xb* ngv(std.xa* a, std.xb* b)
	{
		*(int*)b = *(int*)((nint)a + 4);
		return b;
	}

	/// <summary>
	/// True when first equals last, meaning no elements are in use.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ngw(std.xa* a)
	{
		return (byte)((*(int*)a == *(int*)((nint)a + 4)) ? 1 : 0) != 0;
	}

	internal static unsafe std.xc* ngx(std.xb* a)
	{
		// Current 48-byte element; ngy steps by 48 bytes.
		return (std.xc*)*(int*)a;
	}

	internal static unsafe std.xb* ngy(std.xb* a)
	{
		*(int*)a = *(int*)a + 48;
		return a;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ngz(std.xd* a, std.xd* _Right)
	{
		return (byte)(((byte)((*(int*)a == *(int*)_Right) ? 1 : 0) == 0) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Reads the element through non, treating a as the std.vz view of the same object.
	/// </summary>
	internal static unsafe std.ek* nha(std.vy* a)
	{
		return non((std.vz*)a);
	}

	/// <summary>
	/// This iterator is index-based: it bumps the counter at offset 8. nhc compares only that
	/// counter.
	/// </summary>
	internal static unsafe std.vy* nhb(std.vy* a)
	{
		*(int*)((nint)a + 8) = *(int*)((nint)a + 8) + 1;
		return a;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool nhc(std.vz* a, std.vz* _Right)
	{
		return (byte)(((byte)((*(int*)((nint)a + 8) == *(int*)((nint)_Right + 8)) ? 1 : 0) == 0) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Frees the block whose address is at offset 0, leaving the field itself unchanged.
	/// </summary>
	internal static unsafe void nhe(std.xe* a)
	{
		delete((void*)(*(int*)a));
	}

	/// <summary>
	/// Clears the first two fields and stores zbw(true) at offset 8; nhh later hands that slot to
	/// mmy.
	/// </summary>
	internal static unsafe std.vw* nhg(std.vw* a)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		*(int*)((nint)a + 8) = zbw(true);
		return a;
	}

	internal static unsafe void nhh(std.vw* a)
	{
		mmy((std.locale*)((nint)a + 8));
	}

	internal static unsafe void nhi(std.xf* a)
	{
		delete((void*)(*(int*)a));
	}

	internal static unsafe void nhj(std.xg* a)
	{
		delete((void*)(*(int*)a));
	}

	internal static unsafe void nhk(std.xh* a)
	{
		mmy((std.locale*)((nint)a + 8));
	}

	internal static unsafe void nhl(std.xi* a)
	{
		delete((void*)(*(int*)a));
	}

	/// <summary>
	/// Builds a narrow string of _Count copies of _Ch. Length (offset 16) and capacity (offset 20)
	/// are zeroed so kqr sets up a valid empty string, then kqm fills it.
	/// </summary>
	internal static unsafe std.ek* kqa(std.ek* a, uint _Count, sbyte _Ch)
	{
		*(int*)((nint)a + 16) = 0;
		*(int*)((nint)a + 20) = 0;
		kqr(a, false, 0u);
		kqm(a, _Count, _Ch);
		return a;
	}

	/// <summary>
	/// Builds a wide string from _Count characters at _Ptr, in the same order: clear, reset through
	/// kra, then copy through kqy.
	/// </summary>
	internal static unsafe std.eu* kqh(std.eu* a, char* _Ptr, uint _Count)
	{
		*(int*)((nint)a + 16) = 0;
		*(int*)((nint)a + 20) = 0;
		kra(a, false, 0u);
		kqy(a, _Ptr, _Count);
		return a;
	}

	/// <summary>
	/// Moves wide string _Right into a. Afterwards a has _Right's length and capacity, and kra
	/// resets _Right to an empty string.
	/// </summary>
	internal static unsafe void nho(std.eu* a, std.eu* _Right)
	{
		// Capacity below 8 means the text sits inline. Length + 1 characters, terminator included,
		// are copied as bytes: length 3 copies 4 characters, 8 bytes.
		if ((uint)(*(int*)((nint)_Right + 20)) < 8u)
		{
			uint num = (uint)(*(int*)((nint)_Right + 16) + 1);
			if (num != 0)
			{
				memmove((void*)a, (void*)_Right, num << 1);
			}
		}
		else
		{
			// Heap case: a takes over the buffer pointer and _Right's pointer slot is zeroed, so
			// the buffer has a single owner.
			char** array = (char**)a;
			bool flag = false;
			try
			{
				if (a == null)
				{
					flag = true;
				}
				else
				{
					*(int*)a = *(int*)_Right;
					flag = true;
				}
			}
			finally
			{
				if (!flag)
				{
					delete((void*)array, (void*)a);
				}
			}
			*(int*)_Right = 0;
		}
		*(int*)((nint)a + 16) = *(int*)((nint)_Right + 16);
		*(int*)((nint)a + 20) = *(int*)((nint)_Right + 20);
		kra(_Right, false, 0u);
	}

	/// <summary>
	/// Assigns all of _Right to a through now; offset 0 with count uint.MaxValue means up to the
	/// end of _Right.
	/// </summary>
	internal static unsafe std.eu* nhp(std.eu* a, std.eu* _Right)
	{
		return now(a, _Right, 0u, uint.MaxValue);
	}

	internal static unsafe std.eu* kqy(std.eu* a, std.eu* _Right)
	{
		// Same whole-string assignment through the kqy overload taking offset and count.
		return kqy(a, _Right, 0u, uint.MaxValue);
	}

	/// <summary>
	/// Data pointer: the heap address at offset 0 when capacity is 8 or more, otherwise the inline
	/// buffer at a itself.
	/// </summary>
	internal static unsafe std.dj* nhq(std.eu* a, std.dj* b)
	{
		char* value;
		if (8u <= (uint)(*(int*)((nint)a + 20)))
		{
			value = (char*)*(int*)a;
		}
		else
		{
			value = (char*)a;
		}
		*(int*)b = (int)value;
		return b;
	}

	internal static unsafe std.dj* nhr(std.eu* a, std.dj* b)
	{
		char* value;
		if (8u <= (uint)(*(int*)((nint)a + 20)))
		{
			value = (char*)*(int*)a;
		}
		else
		{
			value = (char*)a;
		}
		*(int*)b = (int)(*(int*)((nint)a + 16) * 2 + (nint)value);
		return b;
	}

	internal static unsafe void nhs(std.hb* a, std.hc* _0)
	{
	}

	/// <summary>
	/// Move-assigns the three addresses from _Right, then zeroes _Right; the _0 argument is not
	/// read.
	/// </summary>
	internal static unsafe void nht(std.ui* a, std.ui* _Right, std.no _0)
	{
		yxc((std._Container_base0*)a, (std._Container_base0*)_Right);
		*(int*)a = *(int*)_Right;
		*(int*)((nint)a + 4) = *(int*)((nint)_Right + 4);
		*(int*)((nint)a + 8) = *(int*)((nint)_Right + 8);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
		*(int*)((nint)_Right + 8) = 0;
	}

	internal static unsafe std.uo* nbg(std.ui* a, std.uo* b)
	{
		*(int*)b = *(int*)a;
		return b;
	}

	internal static unsafe std.uo* nbh(std.ui* a, std.uo* b)
	{
		*(int*)b = *(int*)((nint)a + 4);
		return b;
	}

	/// <summary>
	/// Drops the last _Count 24-byte strings. The new last is last - _Count * 24, nhy releases each
	/// string in [new last, old last), and then last is stored. _Count must not exceed the used
	/// count.
	/// </summary>
	internal static unsafe void nhv(std.ui* a, uint _Count)
	{
		std.eu* last;
		int num = *(int*)((nint)a + 4);
		last = (std.eu*)(num - (int)(_Count * 24));
		nhy(a, last, (std.eu*)num);
		*(int*)((nint)a + 4) = (int)last;
	}

	internal static unsafe void nhw(std.ui* a)
	{
		yxb((std._Container_base0*)a);
		nhy(a, (std.eu*)*(int*)a, (std.eu*)*(int*)((nint)a + 4));
		*(int*)((nint)a + 4) = *(int*)a;
	}

	/// <summary>
	/// Walks [_First, _Last) in 24-byte steps, calling kra(ptr, true, 0) on each string. Equal
	/// bounds do nothing.
	/// </summary>
	internal static unsafe void nhy(std.ui* a, std.eu* _First, std.eu* _Last)
	{
		std.eu* ptr = _First;
		if (_First != _Last)
		{
			do
			{
				kra(ptr, true, 0u);
				ptr = (std.eu*)((nint)ptr + 24);
			}
			while (ptr != _Last);
		}
	}

	/// <summary>
	/// True only for first &lt;= _Ptr &lt; last, i.e. when _Ptr addresses one of this sequence's
	/// own elements.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool nhz(std.ui* a, std.eu* _Ptr)
	{
		int num;
		if (!((nuint)_Ptr >= (uint)(*(int*)((nint)a + 4)) || (uint)(*(int*)a) > (nuint)_Ptr))
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return (byte)num != 0;
	}

	/// <summary>
	/// Full teardown: releases each string, frees the block and zeroes all three addresses. A
	/// second call sees first as 0 and does nothing.
	/// </summary>
	internal static unsafe void nib(std.ui* a)
	{
		if (*(int*)a != 0)
		{
			yxb((std._Container_base0*)a);
			nhy(a, (std.eu*)*(int*)a, (std.eu*)*(int*)((nint)a + 4));
			delete((void*)(*(int*)a));
			*(int*)a = 0;
			*(int*)((nint)a + 4) = 0;
			*(int*)((nint)a + 8) = 0;
		}
	}

	internal static unsafe void nic(std.ui* a, std.eu* _0, std.eu* _1)
	{
	}

	internal static unsafe std.xj* nid(std.xj* a)
	{
		return a;
	}

	internal static unsafe std.xk* nie(std.xk* a, std.xj* _0)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		*(int*)((nint)a + 8) = 0;
		return a;
	}

	internal static unsafe std.xm* nif(std.xk* a, std.xm* b)
	{
		return b;
	}

	internal static unsafe std.xm* nig(std.xm* a, std.xm* b)
	{
		return b;
	}

	internal static unsafe DocumentParser.CXMLObject* nih(std.hg* a)
	{
		return (DocumentParser.CXMLObject*)*(int*)a;
	}

	/// <summary>
	/// Capacity in 4-byte slots, from offset 8 (end of storage) rather than offset 4, so 40 bytes
	/// of storage gives 10 whatever the used count.
	/// </summary>
	internal static unsafe uint nii(std.gk* a)
	{
		return (uint)(*(int*)((nint)a + 8) - *(int*)a >> 2);
	}

	internal static unsafe void nik(std.gk* a, hunt.CmsEmap.MapData** _First, hunt.CmsEmap.MapData** _Last)
	{
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool nil(std.gk* a, hunt.CmsEmap.MapData** _Ptr)
	{
		int num;
		if (!((nuint)_Ptr >= (uint)(*(int*)((nint)a + 4)) || (uint)(*(int*)a) > (nuint)_Ptr))
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return (byte)num != 0;
	}

	/// <summary>
	/// Frees storage without per-element work because the elements are plain pointers; the MapData
	/// objects they point to are not deleted here.
	/// </summary>
	internal static unsafe void nin(std.gk* a)
	{
		if (*(int*)a != 0)
		{
			yxb((std._Container_base0*)a);
			delete((void*)(*(int*)a));
			*(int*)a = 0;
			*(int*)((nint)a + 4) = 0;
			*(int*)((nint)a + 8) = 0;
		}
	}

	internal static unsafe void nio(std.gk* a, hunt.CmsEmap.MapData** _0, hunt.CmsEmap.MapData** _1)
	{
	}

	internal static unsafe std.hh* kul(std.hh* a)
	{
		return a;
	}

	internal static unsafe std.hi* nip(std.hi* a, std.hh* _0)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		*(int*)((nint)a + 8) = 0;
		return a;
	}

	internal static unsafe std.hj* niq(std.hi* a, std.hj* b)
	{
		return b;
	}

	/// <summary>
	/// Frees the block; _Count is not used.
	/// </summary>
	internal static unsafe void nir(std.hj* a, hunt.CmsEmap.MapData** _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe uint nis(std.gm* a)
	{
		// Capacity in pointer slots: end of storage minus first, shifted right by 2.
		return (uint)(*(int*)((nint)a + 8) - *(int*)a >> 2);
	}

	internal static unsafe void niu(std.gm* a, hunt.CmsEmap.SensorData** _First, hunt.CmsEmap.SensorData** _Last)
	{
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool niv(std.gm* a, hunt.CmsEmap.SensorData** _Ptr)
	{
		int num;
		if (!((nuint)_Ptr >= (uint)(*(int*)((nint)a + 4)) || (uint)(*(int*)a) > (nuint)_Ptr))
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return (byte)num != 0;
	}

	/// <summary>
	/// Same teardown as nin, for the SensorData pointer sequence.
	/// </summary>
	internal static unsafe void nix(std.gm* a)
	{
		if (*(int*)a != 0)
		{
			yxb((std._Container_base0*)a);
			delete((void*)(*(int*)a));
			*(int*)a = 0;
			*(int*)((nint)a + 4) = 0;
			*(int*)((nint)a + 8) = 0;
		}
	}

	internal static unsafe void niy(std.gm* a, hunt.CmsEmap.SensorData** _0, hunt.CmsEmap.SensorData** _1)
	{
	}

	internal static unsafe std.hm* kum(std.hm* a)
	{
		return a;
	}

	internal static unsafe std.hn* niz(std.hn* a, std.hm* _0)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		*(int*)((nint)a + 8) = 0;
		return a;
	}

	internal static unsafe std.ho* nja(std.hn* a, std.ho* b)
	{
		return b;
	}

	internal static unsafe void njb(std.ho* a, hunt.CmsEmap.SensorData** _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe uint njc(std.go* a)
	{
		// Capacity in pointer slots for the CameraData sequence.
		return (uint)(*(int*)((nint)a + 8) - *(int*)a >> 2);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool nje(std.go* a)
	{
		return (byte)((*(int*)a == *(int*)((nint)a + 4)) ? 1 : 0) != 0;
	}

	internal static unsafe void njg(std.go* a, hunt.CmsEmap.CameraData** _First, hunt.CmsEmap.CameraData** _Last)
	{
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool njh(std.go* a, hunt.CmsEmap.CameraData** _Ptr)
	{
		int num;
		if (!((nuint)_Ptr >= (uint)(*(int*)((nint)a + 4)) || (uint)(*(int*)a) > (nuint)_Ptr))
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return (byte)num != 0;
	}

	/// <summary>
	/// Frees the CameraData pointer storage and zeroes the addresses; the pointed-to objects are
	/// left alone.
	/// </summary>
	internal static unsafe void njj(std.go* a)
	{
		if (*(int*)a != 0)
		{
			yxb((std._Container_base0*)a);
			delete((void*)(*(int*)a));
			*(int*)a = 0;
			*(int*)((nint)a + 4) = 0;
			*(int*)((nint)a + 8) = 0;
		}
	}

	internal static unsafe void njk(std.go* a, hunt.CmsEmap.CameraData** _0, hunt.CmsEmap.CameraData** _1)
	{
	}

	internal static unsafe std.hr* kun(std.hr* a)
	{
		return a;
	}

	internal static unsafe std.hs* njl(std.hs* a, std.hr* _0)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		*(int*)((nint)a + 8) = 0;
		return a;
	}

	internal static unsafe void njm(std.hs* a, std.ht* _0)
	{
	}

	internal static unsafe std.ht* njn(std.hs* a, std.ht* b)
	{
		return b;
	}

	internal static unsafe void njo(std.ht* a, hunt.CmsEmap.CameraData** _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe uint njp(std.gq* a)
	{
		// Capacity in pointer slots for the ServerData sequence.
		return (uint)(*(int*)((nint)a + 8) - *(int*)a >> 2);
	}

	internal static unsafe void njr(std.gq* a, hunt.CmsEmap.ServerData** _First, hunt.CmsEmap.ServerData** _Last)
	{
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool njs(std.gq* a, hunt.CmsEmap.ServerData** _Ptr)
	{
		int num;
		if (!((nuint)_Ptr >= (uint)(*(int*)((nint)a + 4)) || (uint)(*(int*)a) > (nuint)_Ptr))
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return (byte)num != 0;
	}

	/// <summary>
	/// Frees the ServerData pointer storage only when it exists, then zeroes all three addresses.
	/// </summary>
	internal static unsafe void nju(std.gq* a)
	{
		if (*(int*)a != 0)
		{
			yxb((std._Container_base0*)a);
			delete((void*)(*(int*)a));
			*(int*)a = 0;
			*(int*)((nint)a + 4) = 0;
			*(int*)((nint)a + 8) = 0;
		}
	}

	internal static unsafe void njv(std.gq* a, hunt.CmsEmap.ServerData** _0, hunt.CmsEmap.ServerData** _1)
	{
	}

	internal static unsafe std.hw* kuo(std.hw* a)
	{
		return a;
	}

	internal static unsafe std.hx* njw(std.hx* a, std.hw* _0)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		*(int*)((nint)a + 8) = 0;
		return a;
	}

	internal static unsafe std.hy* njx(std.hx* a, std.hy* b)
	{
		return b;
	}

	internal static unsafe void njy(std.hy* a, hunt.CmsEmap.ServerData** _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe uint njz(std.gs* a)
	{
		// Capacity in pointer slots for the RFIDData sequence.
		return (uint)(*(int*)((nint)a + 8) - *(int*)a >> 2);
	}

	internal static unsafe void nkb(std.gs* a, hunt.CmsEmap.RFIDData** _First, hunt.CmsEmap.RFIDData** _Last)
	{
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool nkc(std.gs* a, hunt.CmsEmap.RFIDData** _Ptr)
	{
		int num;
		if (!((nuint)_Ptr >= (uint)(*(int*)((nint)a + 4)) || (uint)(*(int*)a) > (nuint)_Ptr))
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return (byte)num != 0;
	}

	/// <summary>
	/// Frees the RFIDData pointer storage and zeroes all three addresses.
	/// </summary>
	internal static unsafe void nke(std.gs* a)
	{
		if (*(int*)a != 0)
		{
			yxb((std._Container_base0*)a);
			delete((void*)(*(int*)a));
			*(int*)a = 0;
			*(int*)((nint)a + 4) = 0;
			*(int*)((nint)a + 8) = 0;
		}
	}

	internal static unsafe void nkf(std.gs* a, hunt.CmsEmap.RFIDData** _0, hunt.CmsEmap.RFIDData** _1)
	{
	}

	internal static unsafe std.ib* kup(std.ib* a)
	{
		return a;
	}

	internal static unsafe std.ic* nkg(std.ic* a, std.ib* _0)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		*(int*)((nint)a + 8) = 0;
		return a;
	}

	internal static unsafe std.ie* nkh(std.ic* a, std.ie* b)
	{
		return b;
	}

	internal static unsafe void nki(std.ie* a, hunt.CmsEmap.RFIDData** _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// The iterator keeps only the raw element address; _Pvector is not stored.
	/// </summary>
	internal static unsafe std.gl* nkj(std.gl* a, hunt.CmsEmap.MapData** _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}

	/// <summary>
	/// Moves by _Off pointer-sized elements (_Off &lt;&lt; 2 bytes). A negative _Off moves back,
	/// and _Off of 3 adds 12.
	/// </summary>
	internal static unsafe std.gl* nkk(std.gl* a, int _Off)
	{
		*(int*)a = *(int*)a + (_Off << 2);
		return a;
	}

	internal static unsafe std.gr* nkl(std.gr* a, hunt.CmsEmap.ServerData** _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}

	/// <summary>
	/// Same element step for ServerData iterators: _Off 2 adds 8 bytes.
	/// </summary>
	internal static unsafe std.gr* nkm(std.gr* a, int _Off)
	{
		*(int*)a = *(int*)a + (_Off << 2);
		return a;
	}

	internal static unsafe std.gp* nkn(std.gp* a, hunt.CmsEmap.CameraData** _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}

	/// <summary>
	/// Same element step for CameraData iterators.
	/// </summary>
	internal static unsafe std.gp* nko(std.gp* a, int _Off)
	{
		*(int*)a = *(int*)a + (_Off << 2);
		return a;
	}

	internal static unsafe std.gn* nkp(std.gn* a, hunt.CmsEmap.SensorData** _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}

	/// <summary>
	/// Same element step for SensorData iterators.
	/// </summary>
	internal static unsafe std.gn* nkq(std.gn* a, int _Off)
	{
		*(int*)a = *(int*)a + (_Off << 2);
		return a;
	}

	/// <summary>
	/// Stores _Parg as the iterator position; _Pvector is ignored, as in nkj.
	/// </summary>
	internal static unsafe std.gt* nkr(std.gt* a, hunt.CmsEmap.RFIDData** _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}
}
