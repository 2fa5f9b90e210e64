/*
 * Wraps a tree-style container of int keys paired with SingleEventObj values in 72-byte nodes, a
 * vector of 164-byte ChInfo records, several list and tree node helpers, and the playback command
 * handlers. Node builders create a node with cyk, cyq or cys and link it through cyl or cyt. The
 * pair inside each node starts 16 bytes in, with the key at its start and the SingleEventObj 4
 * bytes after it. Each command handler reads a FormEmapPlayAPHandle pointer from offset 4 of its
 * command object and forwards the argument at offset 8 to the matching Playback routine.
 * NextForwardSpeed and NextRewindSpeed step a signed speed value one notch along a fixed ladder.
 */
using System.Runtime.CompilerServices;

internal partial class Module1 {
    internal static unsafe std.lo* cwz(std.lz* self, uint _Count)
{
	void* buffer = null;
	if (_Count != 0u)
	{
		// 59652323 is the largest count whose byte size still fits in a uint: 59652323 * 72 =
		// 4294967256, while 59652324 * 72 would wrap past 4294967295. Larger counts skip @new, so
		// buffer stays null and the fnw branch below runs.
		if (_Count <= 59652323u)
		{
			buffer = @new(_Count * 72u);
		}
		// Reached with a null buffer either because the count was over the cap or because @new
		// returned null. Both cases go to fnw and return null.
		if (buffer == null)
		{
			Module1.fnw();
			return null;
		}
	}
	return (std.lo*)buffer;
}

	/// <summary>
	/// Same sized allocation as cwz, reached through an std.mb self. It uses the same 59652323 cap
	/// and the same fnw path on failure.
	/// </summary>
	internal static unsafe std.lo* cxa(std.mb* self, uint _Count)
{
	void* buffer = null;
	if (_Count != 0u)
	{
		if (_Count <= 59652323u)
		{
			buffer = @new(_Count * 72u);
		}
		if (buffer == null)
		{
			Module1.fnw();
			return null;
		}
	}
	return (std.lo*)buffer;
}

	/// <summary>
	/// Builds a node from key and value with cyk, then hands the node and its pair to cyl. The pair
	/// address is node + 16, so the node layout must keep the pair at that offset.
	/// </summary>
	internal static unsafe std.mc* cxg(std.le* self, std.mc* result, int* key, EventProcess.SingleEventObj* value)
{
	std.lo* ptr = Module1.cyk((std.lj*)self, key, value);
	Module1.cyl(self, result, false, (std.lb*)((byte*)ptr + 16), ptr);
	return result;
}

	/// <summary>
	/// Same as cxg, but the node is built from an existing key/value pair through cyq.
	/// </summary>
	internal static unsafe std.mc* cxi(std.le* self, std.mc* result, std.lc* _Val)
{
	std.lo* ptr = Module1.cyq((std.lj*)self, _Val);
	Module1.cyl(self, result, false, (std.lb*)((byte*)ptr + 16), ptr);
	return result;
}

	internal static unsafe std.la* cxj(std.la* _Arg)
{
	return _Arg;
}

	/// <summary>
	/// Stores the key pointer itself, not the key, as a 32-bit word. dbl later reads it back as an
	/// int pointer.
	/// </summary>
	internal static unsafe std.md* cxk(std.md* self, int* value)
{
	*(int*)self = (int)value;
	return self;
}

	/// <summary>
	/// Piecewise emplace with a position hint: cys builds the node from the key tuple and value
	/// arguments, and cyt inserts it near _Where.
	/// </summary>
	internal static unsafe std.lf* cxl(std.le* self, std.lf* result, std.kx _Where, std.piecewise_construct_t* construct, std.md* keyArgs, std.cf* valueArgs)
{
	std.lo* ptr = Module1.cys((std.lj*)self, construct, keyArgs, valueArgs);
	Module1.cyt(self, result, _Where, (std.lb*)((byte*)ptr + 16), ptr);
	return result;
}

	/// <summary>
	/// Runs dbb(ptr, 0) on each 48-byte Keyword_Value in [_First, _Last). Equal pointers do
	/// nothing, and _Last must be reachable from _First in 48-byte steps for the loop to stop.
	/// </summary>
	internal static unsafe void cxm(MultiLanguage.Keyword_Value* _First, MultiLanguage.Keyword_Value* _Last, std.lv* _Al)
{
	MultiLanguage.Keyword_Value* ptr = _First;
	if (ptr != _Last)
	{
		do
		{
			Module1.dbb(ptr, 0u);
			ptr = (MultiLanguage.Keyword_Value*)((byte*)ptr + 48);
		}
		while (ptr != _Last);
	}
}

	internal static unsafe std.ln* cxn(std.ln* self, std.mb* allocator)
{
	return self;
}

	internal static unsafe std.le* cxo(std.le* _Arg)
{
	return _Arg;
}

	/// <summary>
	/// Swaps two node pointers by moving 32-bit words, so it relies on pointers being 4 bytes wide.
	/// </summary>
	internal static unsafe void cxp(std.lo** _Left, std.lo** _Right)
{
	std.lo* ptr = (std.lo*)(*(int*)_Left);
	*(int*)_Left = *(int*)_Right;
	*(int*)_Right = (int)ptr;
}

	internal static unsafe void cxq(uint* _Left, uint* _Right)
{
	uint num = (uint)(*(int*)_Left);
	*(int*)_Left = *(int*)_Right;
	*(int*)_Right = (int)num;
}

	internal static unsafe int* cxr(std.lb* _Val)
{
	return (int*)_Val;
}

	internal static unsafe std.lo** cxs(std.lo** _Val)
{
	return _Val;
}

	internal static unsafe void cxt(std.lz* self, std.lo** _Ptr)
{
}

	internal static unsafe std.lb* cxu(std.lb* _Val)
{
	return _Val;
}

	/// <summary>
	/// Runs byw(true, 0) on the SingleEventObj 4 bytes into the pair and leaves the key alone. It
	/// does not release the pair memory.
	/// </summary>
	internal static unsafe void cxv(std.lz* self, std.lb* _Ptr)
{
	EventProcess.SingleEventObj* ptr = (EventProcess.SingleEventObj*)((byte*)_Ptr + 4);
	Module1.byw((std.ce*)ptr, true, 0u);
}

	/// <summary>
	/// Copies a node pointer into the slot at _Ptr when the slot is non-null. The flag is set on
	/// both paths, so the finally block calls delete only when an exception leaves the copy
	/// unfinished.
	/// </summary>
	internal static unsafe void cxw(std.lz* self, std.lo** _Ptr, std.lo** source)
{
	std.lo** ptr = _Ptr;
	bool flag = false;
	try
	{
		if (_Ptr == null)
		{
			flag = true;
		}
		else
		{
			*(int*)_Ptr = *(int*)source;
			flag = true;
		}
	}
	finally
	{
		if (!flag)
		{
			Module1.delete((void*)ptr, (void*)_Ptr);
		}
	}
}

	/// <summary>
	/// Hinted variant of the 72-byte node allocation. It ignores the hint and keeps the same
	/// 59652323-element cap.
	/// </summary>
	internal static unsafe std.lo* cxx(uint _Count, std.lo* hint)
{
	void* buffer = null;
	if (_Count != 0u)
	{
		if (_Count <= 59652323u)
		{
			buffer = @new(_Count * 72u);
		}
		if (buffer == null)
		{
			Module1.fnw();
			return null;
		}
	}
	return (std.lo*)buffer;
}

	/// <summary>
	/// Zeroes the two words that later hold an object pointer at offset 0 and a control word at
	/// offset 4, which dal reads.
	/// </summary>
	internal static unsafe std.lr* cyb(std.lr* self)
{
	*(int*)self = 0;
	*(int*)((byte*)self + 4) = 0;
	return self;
}

	internal static unsafe std.ls* cyc(std.ls* self)
{
	*(int*)self = 0;
	*(int*)((byte*)self + 4) = 0;
	return self;
}

	internal static unsafe std.md* cyd(std.md* self, int* _This_arg)
{
	*(int*)self = (int)_This_arg;
	return self;
}

	internal static unsafe int* cyi(int* _Arg)
{
	return _Arg;
}

	internal static unsafe EventProcess.SingleEventObj* cyj(EventProcess.SingleEventObj* _Arg)
{
	return _Arg;
}

	internal static unsafe int* cym(int* _Arg)
{
	return _Arg;
}

	internal static unsafe EventProcess.SingleEventObj* cyn(EventProcess.SingleEventObj* _Arg)
{
	return _Arg;
}

	/// <summary>
	/// Builds a pair from a key and a value: the key is copied into the first word and csu fills
	/// the SingleEventObj at offset 4 from _Val2.
	/// </summary>
	internal static unsafe std.lc* cyo(std.lc* self, int* _Val1, EventProcess.SingleEventObj* _Val2)
{
	*(int*)self = *_Val1;
	Module1.csu((EventProcess.SingleEventObj*)((byte*)self + 4), _Val2);
	return self;
}

	internal static unsafe std.lc* cyp(std.lc* _Arg)
{
	return _Arg;
}

	internal static unsafe std.md* cyr(std.md* _Arg)
{
	return _Arg;
}

	/// <summary>
	/// Returns an empty tag value. Its only role is to pick the cxm overload that takes a tag.
	/// </summary>
	internal static unsafe std._Nonscalar_ptr_iterator_tag cyu(MultiLanguage.Keyword_Value* first, MultiLanguage.Keyword_Value* last)
{
	std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
	return result;
}

	/// <summary>
	/// Same 48-byte destruction walk as the first cxm, except it advances _First itself rather than
	/// a copy.
	/// </summary>
	internal static unsafe void cxm(MultiLanguage.Keyword_Value* _First, MultiLanguage.Keyword_Value* _Last, std.lv* _Al, std._Nonscalar_ptr_iterator_tag tag)
{
	if (_First != _Last)
	{
		do
		{
			Module1.dbb(_First, 0u);
			_First = (MultiLanguage.Keyword_Value*)((byte*)_First + 48);
		}
		while (_First != _Last);
	}
}

	internal static unsafe void cyv(std.lo** _Left, std.lo** _Right)
{
	std.lo* ptr = (std.lo*)(*(int*)_Left);
	*(int*)_Left = *(int*)_Right;
	*(int*)_Right = (int)ptr;
}

	internal static unsafe uint* cyw(uint* _Arg)
{
	return _Arg;
}

	internal static unsafe void cyx(std.mb* _Al, std.lo** _Ptr)
{
}

	internal static unsafe void cyy(std.mb* _Al, std.lb* _Ptr)
{
	EventProcess.SingleEventObj* ptr = (EventProcess.SingleEventObj*)((byte*)_Ptr + 4);
	Module1.byw((std.ce*)ptr, true, 0u);
}

	internal static unsafe std.lo** cyz(std.lo** _Arg)
{
	return _Arg;
}

	/// <summary>
	/// Same guarded pointer copy as cxw, reached through an std.mb allocator. The finally calls
	/// delete only if the copy did not finish.
	/// </summary>
	internal static unsafe void cza(std.mb* _Al, std.lo** _Ptr, std.lo** source)
{
	std.lo** ptr = _Ptr;
	bool flag = false;
	try
	{
		if (_Ptr == null)
		{
			flag = true;
		}
		else
		{
			*(int*)_Ptr = *(int*)source;
			flag = true;
		}
	}
	finally
	{
		if (!flag)
		{
			Module1.delete((void*)ptr, (void*)_Ptr);
		}
	}
}

	internal static unsafe std.mg* czb(std.mg* self, int* _Arg)
{
	*(int*)self = (int)_Arg;
	return self;
}

	/// <summary>
	/// Returns the 32-bit word at offset 4 of the container header unchanged.
	/// </summary>
	internal static unsafe uint czc(std.le* self)
{
	return (uint)(*(int*)((byte*)self + 4));
}

	/// <summary>
	/// Runs byw on the value inside the node's pair (node + 16 + 4), then deletes the node. This is
	/// the order needed to drop a node that was built but not linked.
	/// </summary>
	internal static unsafe void czd(std.le* self, std.lo* _Newnode)
{
	std.lb* pair = (std.lb*)((byte*)_Newnode + 16);
	EventProcess.SingleEventObj* ptr = (EventProcess.SingleEventObj*)((byte*)pair + 4);
	Module1.byw((std.ce*)ptr, true, 0u);
	Module1.delete((void*)_Newnode);
}

	/// <summary>
	/// Deletes a node without running byw on its value, unlike czd.
	/// </summary>
	internal static unsafe void czf(std.lj* self, std.lo* _Pnode)
{
	Module1.delete((void*)_Pnode);
}

	internal static unsafe std.lf* czg(std.lf* self)
{
	Module1.czu((std.lu*)self);
	return self;
}

	internal static unsafe std.kx* cvy(std.kx* self)
{
	*(int*)self = 0;
	return self;
}

	internal static unsafe std.kx* czh(std.kx* self)
{
	Module1.czu((std.lu*)self);
	return self;
}

	internal static unsafe std.lu* cwn(std.lu* self)
{
	*(int*)self = 0;
	return self;
}

	/// <summary>
	/// Before taking the new control block, hands any nonzero old one at offset 4 to csp, so the
	/// old value is not simply overwritten. The new control block is stored first and the object
	/// pointer second.
	/// </summary>
	internal static unsafe void czv(std.lg* self, MultiLanguage.MultiLanguage* _Px, std._Ref_count_base* _Rx)
{
	uint num = (uint)(*(int*)((byte*)self + 4));
	if (num != 0u)
	{
		Module1.csp(num);
	}
	*(int*)((byte*)self + 4) = (int)_Rx;
	*(int*)self = (int)_Px;
}

	/// <summary>
	/// Same replacement order as czv, for a DocumentParser.CXMLObject target.
	/// </summary>
	internal static unsafe void czw(std.lh* self, DocumentParser.CXMLObject* _Px, std._Ref_count_base* _Rx)
{
	uint num = (uint)(*(int*)((byte*)self + 4));
	if (num != 0u)
	{
		Module1.csp(num);
	}
	*(int*)((byte*)self + 4) = (int)_Rx;
	*(int*)self = (int)_Px;
}

	/// <summary>
	/// Constructs a pair in place at _Ptr: the key is written first and csu builds the value at
	/// offset 4. If the construction throws, delete runs in the finally; a null _Ptr does nothing.
	/// </summary>
	internal static unsafe void czx(std.lz* self, std.lb* _Ptr, int* key, EventProcess.SingleEventObj* value)
{
	std.lb* ptr = _Ptr;
	bool flag = false;
	try
	{
		if (_Ptr == null)
		{
			flag = true;
		}
		else
		{
			*(int*)_Ptr = *key;
			Module1.csu((EventProcess.SingleEventObj*)((byte*)_Ptr + 4), value);
			flag = true;
		}
	}
	finally
	{
		if (!flag)
		{
			Module1.delete((void*)ptr, (void*)_Ptr);
		}
	}
}

	internal static unsafe std.lb* czy(std.lb* _Arg)
{
	return _Arg;
}

	/// <summary>
	/// Copy-constructs a pair at _Ptr from source, taking the key from source's first word and the
	/// value from source + 4. The flag is only set after both steps succeed.
	/// </summary>
	internal static unsafe void dac(std.lz* self, std.lb* _Ptr, std.lc* source)
{
	std.lb* ptr = _Ptr;
	bool flag = false;
	try
	{
		if (_Ptr == null)
		{
			flag = true;
		}
		else
		{
			*(int*)_Ptr = *(int*)source;
			Module1.csu((EventProcess.SingleEventObj*)((byte*)_Ptr + 4), (EventProcess.SingleEventObj*)((byte*)source + 4));
			flag = true;
		}
	}
	finally
	{
		if (!flag)
		{
			Module1.delete((void*)ptr, (void*)_Ptr);
		}
	}
}

	/// <summary>
	/// Forwards piecewise construction to daz, reinterpreting self as the std.mb allocator.
	/// </summary>
	internal static unsafe void dad(std.lz* self, std.lb* _Ptr, std.piecewise_construct_t* construct, std.md* keyArgs, std.cf* valueArgs)
{
	Module1.daz((std.mb*)self, _Ptr, construct, keyArgs, valueArgs);
}

	internal static unsafe void dae(std.lv* self, MultiLanguage.Keyword_Value* _Ptr)
{
	Module1.dbb(_Ptr, 0u);
}

	internal static unsafe std.lo** daf(std.lo** _Arg)
{
	return _Arg;
}

	internal static unsafe void dag(std.mb* self, std.lo** _Ptr)
{
}

	internal static unsafe void dah(std.mb* self, std.lb* _Ptr)
{
	EventProcess.SingleEventObj* ptr = (EventProcess.SingleEventObj*)((byte*)_Ptr + 4);
	Module1.byw((std.ce*)ptr, true, 0u);
}

	internal static unsafe void dai(std.mb* self, std.lo** _Ptr, std.lo** source)
{
	std.lo** ptr = _Ptr;
	bool flag = false;
	try
	{
		if (_Ptr == null)
		{
			flag = true;
		}
		else
		{
			*(int*)_Ptr = *(int*)source;
			flag = true;
		}
	}
	finally
	{
		if (!flag)
		{
			Module1.delete((void*)ptr, (void*)_Ptr);
		}
	}
}

	/// <summary>
	/// Runs byw on the value at offset 4. It then deletes the pair only when bit 0 of flags is set,
	/// so flags 1 frees it and flags 0 leaves the memory in place. In both cases it returns the
	/// original address.
	/// </summary>
	internal static unsafe void* daj(std.lb* self, uint flags)
{
	EventProcess.SingleEventObj* ptr = (EventProcess.SingleEventObj*)((byte*)self + 4);
	Module1.byw((std.ce*)ptr, true, 0u);
	if ((flags & 1u) != 0u)
	{
		Module1.delete((void*)self);
	}
	return (void*)self;
}

	/// <summary>
	/// Reports the same 59652323-node limit that the allocation routines enforce.
	/// </summary>
	internal static unsafe uint dak(std.le* self)
{
	return 59652323u;
}

	/// <summary>
	/// Rebinds a shared-pointer-like pair: any nonzero old control word goes to csp before the new
	/// control block and object pointer are stored.
	/// </summary>
	internal static unsafe void dal(std.lr* self, MultiLanguage.MultiLanguage* _Other_ptr, std._Ref_count_base* _Other_rep)
{
	uint num = (uint)(*(int*)((byte*)self + 4));
	if (num != 0u)
	{
		Module1.csp(num);
	}
	*(int*)((byte*)self + 4) = (int)_Other_rep;
	*(int*)self = (int)_Other_ptr;
}

	internal static unsafe void dam(std.ls* self, DocumentParser.CXMLObject* _Other_ptr, std._Ref_count_base* _Other_rep)
{
	uint num = (uint)(*(int*)((byte*)self + 4));
	if (num != 0u)
	{
		Module1.csp(num);
	}
	*(int*)((byte*)self + 4) = (int)_Other_rep;
	*(int*)self = (int)_Other_ptr;
}

	internal static unsafe uint dan(std.lz* self)
{
	return 59652323u;
}

	internal static unsafe uint dao(std.mb* _Al)
{
	return 59652323u;
}

	internal static unsafe uint dap(std.mb* self)
{
	return 59652323u;
}

	/// <summary>
	/// Allocator-level form of czx, with the same null check and the same cleanup on a throw.
	/// </summary>
	internal static unsafe void daq(std.mb* _Al, std.lb* _Ptr, int* key, EventProcess.SingleEventObj* value)
{
	std.lb* ptr = _Ptr;
	bool flag = false;
	try
	{
		if (_Ptr == null)
		{
			flag = true;
		}
		else
		{
			*(int*)_Ptr = *key;
			Module1.csu((EventProcess.SingleEventObj*)((byte*)_Ptr + 4), value);
			flag = true;
		}
	}
	finally
	{
		if (!flag)
		{
			Module1.delete((void*)ptr, (void*)_Ptr);
		}
	}
}

	/// <summary>
	/// Returns _Node unchanged and ignores value.
	/// </summary>
	internal static unsafe std.lo* dar(std.le* self, std.lo* _Node, std.lb* value)
{
	return _Node;
}

	internal static unsafe std.lf* das(std.lf* _Arg)
{
	return _Arg;
}

	internal static unsafe std.lf* dat(std.lf* _Arg)
{
	return _Arg;
}

	/// <summary>
	/// Allocator-level form of dac, copying both the key and the value from source.
	/// </summary>
	internal static unsafe void dau(std.mb* _Al, std.lb* _Ptr, std.lc* source)
{
	std.lb* ptr = _Ptr;
	bool flag = false;
	try
	{
		if (_Ptr == null)
		{
			flag = true;
		}
		else
		{
			*(int*)_Ptr = *(int*)source;
			Module1.csu((EventProcess.SingleEventObj*)((byte*)_Ptr + 4), (EventProcess.SingleEventObj*)((byte*)source + 4));
			flag = true;
		}
	}
	finally
	{
		if (!flag)
		{
			Module1.delete((void*)ptr, (void*)_Ptr);
		}
	}
}

	internal static unsafe void dav(std.mb* _Al, std.lb* _Ptr, std.piecewise_construct_t* construct, std.md* keyArgs, std.cf* valueArgs)
{
	Module1.daz(_Al, _Ptr, construct, keyArgs, valueArgs);
}

	internal static unsafe void daw(std.lk* _Al, MultiLanguage.Keyword_Value* _Ptr)
{
	Module1.dbb(_Ptr, 0u);
}

	/// <summary>
	/// Identical sequence to daq: key, then csu for the value, with delete in the finally only if
	/// an exception escapes.
	/// </summary>
	internal static unsafe void dax(std.mb* self, std.lb* _Ptr, int* key, EventProcess.SingleEventObj* value)
{
	std.lb* ptr = _Ptr;
	bool flag = false;
	try
	{
		if (_Ptr == null)
		{
			flag = true;
		}
		else
		{
			*(int*)_Ptr = *key;
			Module1.csu((EventProcess.SingleEventObj*)((byte*)_Ptr + 4), value);
			flag = true;
		}
	}
	finally
	{
		if (!flag)
		{
			Module1.delete((void*)ptr, (void*)_Ptr);
		}
	}
}

	/// <summary>
	/// Identical sequence to dau.
	/// </summary>
	internal static unsafe void day(std.mb* self, std.lb* _Ptr, std.lc* source)
{
	std.lb* ptr = _Ptr;
	bool flag = false;
	try
	{
		if (_Ptr == null)
		{
			flag = true;
		}
		else
		{
			*(int*)_Ptr = *(int*)source;
			Module1.csu((EventProcess.SingleEventObj*)((byte*)_Ptr + 4), (EventProcess.SingleEventObj*)((byte*)source + 4));
			flag = true;
		}
	}
	finally
	{
		if (!flag)
		{
			Module1.delete((void*)ptr, (void*)_Ptr);
		}
	}
}

	internal static unsafe void dba(std.lk* self, MultiLanguage.Keyword_Value* _Ptr)
{
	Module1.dbb(_Ptr, 0u);
}

	/// <summary>
	/// In-place pair constructor from a key pointer and a value pointer, returning self so calls
	/// can be chained.
	/// </summary>
	internal static unsafe std.lb* dbd(std.lb* self, int* _Val1, EventProcess.SingleEventObj* _Val2)
{
	*(int*)self = *_Val1;
	Module1.csu((EventProcess.SingleEventObj*)((byte*)self + 4), _Val2);
	return self;
}

	internal static unsafe std.lb* dbe(std.lb* self, std.lc* _Right)
{
	*(int*)self = *(int*)_Right;
	Module1.csu((EventProcess.SingleEventObj*)((byte*)self + 4), (EventProcess.SingleEventObj*)((byte*)_Right + 4));
	return self;
}

	internal static unsafe std.md* dbf(std.md* self, std.md* _Right)
{
	*(int*)self = *(int*)_Right;
	return self;
}

	/// <summary>
	/// Piecewise pair constructor: the tuple holds a pointer to the key, which is read through, and
	/// the value is built by csu with no source argument.
	/// </summary>
	internal static unsafe std.lb* dbg(std.lb* self, std.piecewise_construct_t construct, std.md* _Val1, std.cf* _Val2)
{
	int* ptr = (int*)(*(int*)_Val1);
	*(int*)self = *ptr;
	Module1.csu((EventProcess.SingleEventObj*)((byte*)self + 4));
	return self;
}

	internal static unsafe std.cf* dbh(std.md* self)
{
	return (std.cf*)self;
}

	internal static unsafe int* dbi(int* _Arg)
{
	return _Arg;
}

	/// <summary>
	/// Same piecewise construction as dbg, reached through an overload that takes index-sequence
	/// arguments.
	/// </summary>
	internal static unsafe std.lb* dbj(std.lb* self, std.md* _Val1, std.cf* _Val2, std.gn keyIndices, std.gm valueIndices)
{
	int* ptr = (int*)(*(int*)_Val1);
	*(int*)self = *ptr;
	Module1.csu((EventProcess.SingleEventObj*)((byte*)self + 4));
	return self;
}

	internal static unsafe std.md* dbk(std.md* _Arg)
{
	return _Arg;
}

	/// <summary>
	/// Reads back the key pointer that cxk or cyd stored in the tuple.
	/// </summary>
	internal static unsafe int* dbl(std.md* _Tuple)
{
	return (int*)(*(int*)_Tuple);
}

	/// <summary>
	/// Double-click command: sends the point stored at offset 8 to PlaybackMouseDoubleClick. Like
	/// the other handlers here, it returns 1 whatever the call does.
	/// </summary>
	internal static unsafe int ddu(hunt.CommandQueue.SingleChannelDisplay* self)
{
	Module1.PlaybackMouseDoubleClick((FormHandle.FormEmapPlayAPHandle*)*(int*)((byte*)self + 4), (tagPOINT*)((byte*)self + 8));
	return 1;
}

	/// <summary>
	/// Play command: the _SYSTEMTIME at offset 8 is passed by address, not copied.
	/// </summary>
	internal static unsafe int dec(hunt.CommandQueue.Play* self)
{
	Module1.PlaybackPlay((FormHandle.FormEmapPlayAPHandle*)*(int*)((byte*)self + 4), (_SYSTEMTIME*)((byte*)self + 8));
	return 1;
}

	internal static unsafe int deg(hunt.CommandQueue.Pause* self)
{
	Module1.PlaybackPause((FormHandle.FormEmapPlayAPHandle*)*(int*)((byte*)self + 4));
	return 1;
}

	internal static unsafe int dek(hunt.CommandQueue.Stop* self)
{
	Module1.PlaybackStop((FormHandle.FormEmapPlayAPHandle*)*(int*)((byte*)self + 4));
	return 1;
}

	/// <summary>
	/// Moves one step up the ladder -25600, -12800, -6400, -3200, -1600, -800, -400, -200, 50, 100,
	/// 200, 400, 800, 1600, 3200, 6400, 12800, 25600. The nested comparisons split the range before
	/// testing exact values. 25600 and any value not on the ladder, such as 0 or 300, are returned
	/// unchanged.
	/// </summary>
	internal static unsafe int NextForwardSpeed(hunt.CommandQueue.SetPlaybackForward* self, int In_iCurrSpeed)
{
	int result = In_iCurrSpeed;
	// The jump from -200 to 50 skips zero, so forward stepping moves from negative straight to the
	// slowest positive speed.
	if (In_iCurrSpeed <= 50)
	{
		if (In_iCurrSpeed == 50)
		{
			result = 100;
		}
		else if (In_iCurrSpeed <= -1600)
		{
			if (In_iCurrSpeed == -1600)
			{
				result = -800;
			}
			else if (In_iCurrSpeed <= -6400)
			{
				if (In_iCurrSpeed == -6400)
				{
					result = -3200;
				}
				else if (In_iCurrSpeed == -25600)
				{
					result = -12800;
				}
				else if (In_iCurrSpeed == -12800)
				{
					result = -6400;
				}
			}
			else if (In_iCurrSpeed == -3200)
			{
				result = -1600;
			}
		}
		else if (In_iCurrSpeed == -800)
		{
			result = -400;
		}
		else if (In_iCurrSpeed == -400)
		{
			result = -200;
		}
		else if (In_iCurrSpeed == -200)
		{
			result = 50;
		}
	}
	else if (In_iCurrSpeed <= 1600)
	{
		if (In_iCurrSpeed == 1600)
		{
			result = 3200;
		}
		else if (In_iCurrSpeed <= 400)
		{
			if (In_iCurrSpeed == 400)
			{
				result = 800;
			}
			else if (In_iCurrSpeed == 100)
			{
				result = 200;
			}
			else if (In_iCurrSpeed == 200)
			{
				result = 400;
			}
		}
		else if (In_iCurrSpeed == 800)
		{
			result = 1600;
		}
	}
	else if (In_iCurrSpeed == 3200)
	{
		result = 6400;
	}
	else if (In_iCurrSpeed == 6400)
	{
		result = 12800;
	}
	else if (In_iCurrSpeed == 12800)
	{
		result = 25600;
	}
	return result;
}

	/// <summary>
	/// Moves one step down the same ladder that NextForwardSpeed climbs. For example, 100 gives 50,
	/// 50 gives -200 and -12800 gives -25600. -25600 and values not on the ladder come back
	/// unchanged.
	/// </summary>
	internal static unsafe int NextRewindSpeed(hunt.CommandQueue.SetPlaybackRewind* self, int In_iCurrSpeed)
{
	int result = In_iCurrSpeed;
	if (In_iCurrSpeed <= 100)
	{
		if (In_iCurrSpeed == 100)
		{
			result = 50;
		}
		else if (In_iCurrSpeed <= -800)
		{
			if (In_iCurrSpeed == -800)
			{
				result = -1600;
			}
			else if (In_iCurrSpeed <= -3200)
			{
				if (In_iCurrSpeed == -3200)
				{
					result = -6400;
				}
				else if (In_iCurrSpeed == -12800)
				{
					result = -25600;
				}
				else if (In_iCurrSpeed == -6400)
				{
					result = -12800;
				}
			}
			else if (In_iCurrSpeed == -1600)
			{
				result = -3200;
			}
		}
		else if (In_iCurrSpeed == -400)
		{
			result = -800;
		}
		else if (In_iCurrSpeed == -200)
		{
			result = -400;
		}
		else if (In_iCurrSpeed == 50)
		{
			result = -200;
		}
	}
	else if (In_iCurrSpeed <= 3200)
	{
		if (In_iCurrSpeed == 3200)
		{
			result = 1600;
		}
		else if (In_iCurrSpeed <= 800)
		{
			if (In_iCurrSpeed == 800)
			{
				result = 400;
			}
			else if (In_iCurrSpeed == 200)
			{
				result = 100;
			}
			else if (In_iCurrSpeed == 400)
			{
				result = 200;
			}
		}
		else if (In_iCurrSpeed == 1600)
		{
			result = 800;
		}
	}
	else if (In_iCurrSpeed == 6400)
	{
		result = 3200;
	}
	else if (In_iCurrSpeed == 12800)
	{
		result = 6400;
	}
	else if (In_iCurrSpeed == 25600)
	{
		result = 12800;
	}
	return result;
}

	/// <summary>
	/// Passes the std.nh object at offset 8 by address to PlaybackUpdateStartTime.
	/// </summary>
	internal static unsafe int dez(hunt.CommandQueue.UpdatePlaybackTime* self)
{
	Module1.PlaybackUpdateStartTime((FormHandle.FormEmapPlayAPHandle*)*(int*)((byte*)self + 4), (std.nh*)((byte*)self + 8));
	return 1;
}

	/// <summary>
	/// Audio-in toggle: passes the bool at offset 8 by address.
	/// </summary>
	internal static unsafe int dft(hunt.CommandQueue.AudioIn* self)
{
	Module1.PlaybackAudioIn((FormHandle.FormEmapPlayAPHandle*)*(int*)((byte*)self + 4), (bool*)((byte*)self + 8));
	return 1;
}

	internal static unsafe int dfx(hunt.CommandQueue.AudioOut* self)
{
	Module1.PlaybackAudioOut((FormHandle.FormEmapPlayAPHandle*)*(int*)((byte*)self + 4), (bool*)((byte*)self + 8));
	return 1;
}

	/// <summary>
	/// Passes the volume float at offset 8 by address.
	/// </summary>
	internal static unsafe int dgb(hunt.CommandQueue.SetAudioOutVol* self)
{
	Module1.PlaybackSetAudioOutVol((FormHandle.FormEmapPlayAPHandle*)*(int*)((byte*)self + 4), (float*)((byte*)self + 8));
	return 1;
}

	/// <summary>
	/// Calls dyk with the form handle only; nothing at offset 8 is read.
	/// </summary>
	internal static unsafe int dgf(hunt.CommandQueue.ChangeAudioOutChan* self)
{
	Module1.dyk((FormHandle.FormEmapPlayAPHandle*)*(int*)((byte*)self + 4));
	return 1;
}

	internal static unsafe int dgr(hunt.CommandQueue.Loop* self)
{
	Module1.PlaybackLoop((FormHandle.FormEmapPlayAPHandle*)*(int*)((byte*)self + 4));
	return 1;
}

	internal static unsafe int dgv(hunt.CommandQueue.FormMinimize* self)
{
	Module1.PlaybackFormMinimize((FormHandle.FormEmapPlayAPHandle*)*(int*)((byte*)self + 4));
	return 1;
}

	internal static unsafe int dgz(hunt.CommandQueue.FormMaximize* self)
{
	Module1.PlaybackFormMaximize((FormHandle.FormEmapPlayAPHandle*)*(int*)((byte*)self + 4));
	return 1;
}

	/// <summary>
	/// Recording switch: passes the bool flag at offset 8 by address.
	/// </summary>
	internal static unsafe int dhd(hunt.CommandQueue.EmRecord* self)
{
	Module1.PlaybackEmRecord((FormHandle.FormEmapPlayAPHandle*)*(int*)((byte*)self + 4), (bool*)((byte*)self + 8));
	return 1;
}

	/// <summary>
	/// Empty ChInfo vector: begin, end and capacity words all set to zero.
	/// </summary>
	internal static unsafe std.nw* dhg(std.nw* self)
{
	*(int*)self = 0;
	*(int*)((byte*)self + 4) = 0;
	*(int*)((byte*)self + 8) = 0;
	return self;
}

	internal static unsafe void dhh(std.nw* self)
{
	Module1.dhx(self);
}

	/// <summary>
	/// Counts the elements between the begin and end words in 164-byte steps. For example, begin
	/// 1000 and end 1492 give 492 / 164 = 3.
	/// </summary>
	internal static unsafe uint dhi(std.nw* self)
{
	return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 164);
}

	internal static unsafe std.ni* dhm(std.nx* self, std.ni* result)
{
	*(int*)result = *(int*)self;
	return result;
}

	internal static unsafe uint dhn(std.nx* self)
{
	return (uint)(*(int*)((byte*)self + 4));
}

	internal static unsafe void dho(std.ny* self)
{
	Module1.delete((void*)(*(int*)self));
}

	internal static unsafe void dhp(std.nz* self)
{
	Module1.delete((void*)(*(int*)self));
}

	internal static unsafe void dhq(std.oa* self)
{
	Module1.delete((void*)(*(int*)self));
}

	internal static unsafe void dhr(std.ob* self)
{
	Module1.delete((void*)(*(int*)self));
}

	internal static unsafe void dhu(std.oe* self)
{
	Module1.delete((void*)(*(int*)self));
}

	internal static unsafe std.of* dhv(std.oe* self, std.of* result)
{
	return result;
}

	internal static unsafe std.of* dhw(std.of* self, std.of* result)
{
	return result;
}

	/// <summary>
	/// Frees a non-empty vector: frm is called on the container, dip runs dbr on each element, and
	/// the buffer is deleted. The three words are then zeroed so dhi reports 0 and a second call
	/// does nothing.
	/// </summary>
	internal static unsafe void dhx(std.nw* self)
{
	if (*(int*)self != 0)
	{
		Module1.frm((std._Container_base0*)self);
		Module1.dip(self, (PlayChannelManager.ChInfo*)(*(int*)self), (PlayChannelManager.ChInfo*)(*(int*)((byte*)self + 4)));
		Module1.delete((void*)(*(int*)self));
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
	}
}

	internal static unsafe std.oo* dhy(std.oo* self)
{
	return self;
}

	internal static unsafe std.op* dhz(std.op* self, std.oo* allocator)
{
	*(int*)self = 0;
	*(int*)((byte*)self + 4) = 0;
	*(int*)((byte*)self + 8) = 0;
	return self;
}

	internal static unsafe std.os** dib(std.nx* self)
{
	return (std.os**)(*(int*)self);
}

	internal static unsafe void did(std.ot* self)
{
	Module1.delete((void*)(*(int*)self));
}

	internal static unsafe std.ou* die(std.ot* self, std.ou* result)
{
	return result;
}

	internal static unsafe std.ou* dif(std.ou* self, std.ou* result)
{
	return result;
}

	internal static unsafe std.ni* dig(std.ni* self, std.os* _Pnode, std.ov* _Plist)
{
	*(int*)self = (int)_Pnode;
	return self;
}

	internal static unsafe std.ow* dii(std.nq* self, std.ow* result)
{
	*(int*)result = *(int*)self;
	return result;
}

	internal static unsafe std.oc* dij(std.nq* self, std.oc* result)
{
	return result;
}

	/// <summary>
	/// Clears both words before asking dle for the head node, so the fields are zero if dle does
	/// not return. The head is then stored at offset 0.
	/// </summary>
	internal static unsafe std.ny* dil(std.ny* self, std.oc* tag, std.od* _Al)
{
	*(int*)self = 0;
	*(int*)((byte*)self + 4) = 0;
	*(int*)self = (int)Module1.dle((std.oe*)self);
	return self;
}

	internal static unsafe void dim(std.oe* self, std.ox* _Pnode)
{
	Module1.delete((void*)_Pnode);
}

	internal static unsafe std.of* din(std.of* self)
{
	return self;
}

	internal static unsafe std.of* din(std.of* self, std.oy* _Right)
{
	return self;
}

	internal static unsafe std.oy* dio(std.oy* self, std.oy* _Al)
{
	return self;
}

	/// <summary>
	/// Runs dbr on each 164-byte ChInfo in [_First, _Last). Equal pointers do nothing.
	/// </summary>
	internal static unsafe void dip(std.nw* self, PlayChannelManager.ChInfo* _First, PlayChannelManager.ChInfo* _Last)
{
	PlayChannelManager.ChInfo* ptr = _First;
	if (ptr != _Last)
	{
		do
		{
			Module1.dbr(ptr);
			ptr = (PlayChannelManager.ChInfo*)((byte*)ptr + 164);
		}
		while (ptr != _Last);
	}
}

	internal static unsafe std.po* diq(std.op* self, std.po* result)
{
	return result;
}

	/// <summary>
	/// Deletes the buffer; _Count is not used in the release.
	/// </summary>
	internal static unsafe void dir(std.po* self, PlayChannelManager.ChInfo* _Ptr, uint _Count)
{
	Module1.delete((void*)_Ptr);
}

	internal static unsafe std.pr* dis(std.pr* self)
{
	*(int*)self = 0;
	*(int*)((byte*)self + 4) = 0;
	*(int*)((byte*)self + 8) = 0;
	return self;
}

	internal static unsafe std.ps* dhm(std.nx* self, std.ps* result)
{
	*(int*)result = *(int*)self;
	return result;
}

	internal static unsafe std.pt* dit(std.nx* self, std.pt* result)
{
	return result;
}

	/// <summary>
	/// Same setup as dil, with the head node taken from dlg.
	/// </summary>
	internal static unsafe std.nz* div(std.nz* self, std.pt* tag, std.oq* _Al)
{
	*(int*)self = 0;
	*(int*)((byte*)self + 4) = 0;
	*(int*)self = (int)Module1.dlg((std.ot*)self);
	return self;
}

	internal static unsafe void diw(std.ot* self, std.os* _Pnode)
{
	Module1.delete((void*)_Pnode);
}

	internal static unsafe std.ou* dix(std.ou* self)
{
	return self;
}

	internal static unsafe std.ou* dix(std.ou* self, std.pu* _Right)
{
	return self;
}

	internal static unsafe std.pu* diy(std.pu* self, std.pu* _Al)
{
	return self;
}

	internal static unsafe std.os** diz(std.os* _Pnode)
{
	return (std.os**)_Pnode;
}

	/// <summary>
	/// Stores only the node pointer; the list argument is not recorded.
	/// </summary>
	internal static unsafe std.pw* dja(std.pw* self, std.os* _Pnode, std.ov* _Plist)
{
	*(int*)self = (int)_Pnode;
	return self;
}

	internal static unsafe std.ox** djc(std.nq* self)
{
	return (std.ox**)(*(int*)self);
}

	internal static unsafe std.oc* djd(std.ny* self, std.oc* result)
{
	return result;
}

	/// <summary>
	/// Same head-node setup as dil, with dle supplying the node.
	/// </summary>
	internal static unsafe std.oa* dje(std.oa* self, std.od* _Al)
{
	*(int*)self = 0;
	*(int*)((byte*)self + 4) = 0;
	*(int*)self = (int)Module1.dle((std.oe*)self);
	return self;
}

	internal static unsafe void djf(std.of* self, std.ox* _Ptr, uint _Count)
{
	Module1.delete((void*)_Ptr);
}

	internal static unsafe std.oy* djg(std.oy* self, std.oy* result)
{
	return result;
}

	internal static unsafe std.oy* djh(std.oy* self)
{
	return self;
}

	[SpecialName]
	internal static unsafe std.oy* djh(std.oy* self, std.oy* other)
{
	return self;
}

	/// <summary>
	/// Returns the address of the link field at node offset 0. djj and djk give the fields at
	/// offsets 4 and 8.
	/// </summary>
	internal static unsafe std.ox** dji(std.ox* _Pnode)
{
	return (std.ox**)_Pnode;
}

	internal static unsafe std.ox** djj(std.ox* _Pnode)
{
	return (std.ox**)((byte*)_Pnode + 4);
}

	internal static unsafe std.ox** djk(std.ox* _Pnode)
{
	return (std.ox**)((byte*)_Pnode + 8);
}

	internal static unsafe void djl(std.oo* self, PlayChannelManager.ChInfo* _Ptr, uint count)
{
	Module1.delete((void*)_Ptr);
}

	internal static unsafe std.po* djm(std.po* self)
{
	return self;
}

	internal static unsafe std.pt* djo(std.nz* self, std.pt* result)
{
	return result;
}

	/// <summary>
	/// Same head-node setup as div, with dlg supplying the node.
	/// </summary>
	internal static unsafe std.ob* djp(std.ob* self, std.oq* _Al)
{
	*(int*)self = 0;
	*(int*)((byte*)self + 4) = 0;
	*(int*)self = (int)Module1.dlg((std.ot*)self);
	return self;
}

	internal static unsafe void djq(std.ou* self, std.os* _Ptr, uint _Count)
{
	Module1.delete((void*)_Ptr);
}

	internal static unsafe std.pu* djr(std.pu* self, std.pu* result)
{
	return result;
}

	internal static unsafe std.pu* djs(std.pu* self)
{
	return self;
}

	[SpecialName]
	internal static unsafe std.pu* djs(std.pu* self, std.pu* other)
{
	return self;
}

	/// <summary>
	/// Returns the node's link field at offset 4. dju gives offset 8 and diz gives offset 0.
	/// </summary>
	internal static unsafe std.os** djt(std.os* _Pnode)
{
	return (std.os**)((byte*)_Pnode + 4);
}

	internal static unsafe std.os** dju(std.os* _Pnode)
{
	return (std.os**)((byte*)_Pnode + 8);
}
}
