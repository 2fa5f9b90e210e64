/*
 * Implements, with raw 32-bit pointer arithmetic, the helper operations behind several
 * native-layout vectors, their iterators and allocators, plus a few string, stream-format and
 * colour helpers. Each vector is three 4-byte pointers: the first element at offset 0, one past
 * the last element at offset 4, and the end of storage at offset 8. Size is therefore (last -
 * first) / element size and capacity is (end - first) / element size. Element sizes are 8 for
 * EventRecInfo, 104 for SSlice, 36 for IVA_RECT and IVA_LINE, and 44 for SIVA, and each per-type
 * limit is 4294967295 divided by that size, rounded down. Storage comes from the Allocate helpers,
 * growth is sized by GrowTo, and Tidy frees the buffer and zeroes all three pointers.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// An iterator holds only a raw element pointer in its first 4 bytes, and its value is that
	/// pointer cast back.
	/// </summary>
	internal unsafe static hunt.IVA.SIVA* SivaIteratorValue(std.avd* iterator)
	{
		return (hunt.IVA.SIVA*)(*(int*)iterator);
	}

	/// <summary>
	/// Steps the stored pointer by 44 bytes, one SIVA element, so a loop from begin reaches end
	/// only when end lies a whole number of elements away.
	/// </summary>
	internal unsafe static std.avd* SivaIteratorIncrement(std.avd* iterator)
	{
		*(int*)iterator = *(int*)iterator + 44;
		return iterator;
	}

	/// <summary>
	/// Compares only the stored addresses, so iterators into different vectors are not told apart.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SivaIteratorNotEqual(std.avd* iterator, std.avd* _Right)
	{
		return !(*(int*)iterator == *(int*)_Right);
	}

	internal unsafe static hunt.IVA.IVA_LINE* LineIteratorValue(std.avf* iterator)
	{
		return (hunt.IVA.IVA_LINE*)(*(int*)iterator);
	}

	/// <summary>
	/// Steps by 36 bytes, the IVA_LINE element size.
	/// </summary>
	internal unsafe static std.avf* LineIteratorIncrement(std.avf* iterator)
	{
		*(int*)iterator = *(int*)iterator + 36;
		return iterator;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LineIteratorNotEqual(std.avf* iterator, std.avf* _Right)
	{
		return !(*(int*)iterator == *(int*)_Right);
	}

	/// <summary>
	/// Passes the three pointers stored at byte offsets 8, 16 and 20 of info to ywr, in that order.
	/// </summary>
	internal unsafe static void FreeLocaleBuffers(std.fj* info)
	{
		ywr((void*)(*(int*)((long)info + 8L)));
		ywr((void*)(*(int*)((long)info + 16L)));
		ywr((void*)(*(int*)((long)info + 20L)));
	}

	/// <summary>
	/// Zeroes the length field at offset 16 and the capacity field at offset 20 first, so the kra
	/// and kqy calls that follow see zero length and capacity rather than whatever bytes the memory
	/// held.
	/// </summary>
	internal unsafe static std.eu* WideStringConstructFill(std.eu* text, uint _Count, [MarshalAs(UnmanagedType.U2)] char _Ch)
	{
		*(int*)((long)text + 16L) = 0;
		*(int*)((long)text + 20L) = 0;
		kra(text, false, 0u);
		kqy(text, _Count, _Ch);
		return text;
	}

	internal unsafe static std.eu* WideStringAppendChar(std.eu* text, [MarshalAs(UnmanagedType.U2)] char _Ch)
	{
		return now(text, 1u, _Ch);
	}

	/// <summary>
	/// Picks the buffer from the capacity at offset 20. At 8 or more, the characters live elsewhere
	/// and offset 0 holds their address; below 8, they are stored inline starting at text itself.
	/// _Off counts characters, so the byte offset is _Off * 2: capacity 15 and _Off 3 return the
	/// stored address plus 6. _Off is not checked against the length.
	/// </summary>
	internal unsafe static char* WideStringCharAt(std.eu* text, uint _Off)
	{
		char* buffer;
		if ((uint)(*(int*)((long)text + 20L)) >= 8u)
		{
			buffer = (char*)(*(int*)text);
		}
		else
		{
			buffer = (char*)text;
		}
		return (char*)((long)buffer + (int)(_Off * 2u));
	}

	/// <summary>
	/// Writes a printf-style format into _Fmt: '%', then '+' if flag bit 32 is set, then '#' if bit
	/// 16 is set. Next comes ".*", so precision is passed as an argument, then _Spec when it is
	/// nonzero, then the conversion letter and a terminating zero. _Fmt must hold at least 8 bytes.
	/// For example, flags 32 | 4096 | 4 with _Spec 'L' give "%+.*LE".
	/// </summary>
	internal unsafe static sbyte* FormatFloatSpec(std.fv* facet, sbyte* _Fmt, sbyte _Spec, int _Flags)
	{
		*_Fmt = 37;
		sbyte* ptr = (sbyte*)((long)_Fmt + 1L);
		if ((_Flags & 32) != 0)
		{
			*ptr = 43;
			ptr = (sbyte*)((long)ptr + 1L);
		}
		if ((_Flags & 16) != 0)
		{
			*ptr = 35;
			ptr = (sbyte*)((long)ptr + 1L);
		}
		*ptr = 46;
		ptr = (sbyte*)((long)ptr + 1L);
		*ptr = 42;
		ptr = (sbyte*)((long)ptr + 1L);
		if (_Spec != 0)
		{
			*ptr = _Spec;
			ptr = (sbyte*)((long)ptr + 1L);
		}
		// The bits in 12288 pick the conversion: exactly 8192 gives 'f', both bits give 'a',
		// exactly 4096 gives 'e', and neither gives 'g'. Bit 4 switches 'a', 'e' and 'g' to upper
		// case but leaves 'f' lower case.
		int floatField = _Flags & 12288;
		bool upperCase = (_Flags & 4) != 0;
		sbyte conversion;
		if (floatField == 8192)
		{
			conversion = 102;
		}
		else if (floatField == 12288)
		{
			conversion = upperCase ? (sbyte)65 : (sbyte)97;
		}
		else if (floatField != 4096)
		{
			conversion = upperCase ? (sbyte)71 : (sbyte)103;
		}
		else
		{
			conversion = upperCase ? (sbyte)69 : (sbyte)101;
		}
		*ptr = conversion;
		ptr = (sbyte*)((long)ptr + 1L);
		*ptr = 0;
		return _Fmt;
	}

	/// <summary>
	/// Builds a printf-style integer format: '%', then '+' for flag bit 32 and '#' for flag bit 8,
	/// then the length character from _Spec[0], then a conversion letter and a zero terminator.
	/// _Spec[1] is the default conversion, used when the base bits pick neither octal nor
	/// hexadecimal.
	/// </summary>
	internal unsafe static sbyte* FormatIntegerSpec(std.fv* facet, sbyte* _Fmt, sbyte* _Spec, int _Flags)
	{
		*_Fmt = 37;
		sbyte* ptr = (sbyte*)((long)_Fmt + 1L);
		if ((_Flags & 32) != 0)
		{
			*ptr = 43;
			ptr = (sbyte*)((long)ptr + 1L);
		}
		if ((_Flags & 8) != 0)
		{
			*ptr = 35;
			ptr = (sbyte*)((long)ptr + 1L);
		}
		sbyte size = *_Spec;
		// A length character of 'L' is replaced by the three characters "I64"; any other character
		// is copied as is.
		if (size != 76)
		{
			*ptr = size;
			ptr = (sbyte*)((long)ptr + 1L);
		}
		else
		{
			*ptr = 73;
			ptr = (sbyte*)((long)ptr + 1L);
			*ptr = 54;
			ptr = (sbyte*)((long)ptr + 1L);
			*ptr = 52;
			ptr = (sbyte*)((long)ptr + 1L);
		}
		// The base bits are masked with 3584. Only exactly 1024 gives 'o' and only exactly 2048
		// gives hexadecimal; any other combination, including both bits or 512, falls back to
		// _Spec[1].
		int baseField = _Flags & 3584;
		sbyte conversion;
		if (baseField == 1024)
		{
			conversion = 111;
		}
		else if (baseField == 2048)
		{
			// 88 is 'X'. Shifting the flags left by 3 moves bit 4 to bit 32, and the complement
			// sets bit 32 only when bit 4 was clear, which turns 'X' into 'x'. So flags 2048 give
			// 'x' and 2048 | 4 give 'X'.
			conversion = (sbyte)(~(_Flags << 3) & 32 | 88);
		}
		else
		{
			conversion = *(sbyte*)((long)_Spec + 1L);
		}
		*ptr = conversion;
		*(sbyte*)((long)ptr + 1L) = 0;
		return _Fmt;
	}

	/// <summary>
	/// Tests first &lt;= _Ptr &lt; last, a half-open range, so a pointer into unused capacity or to
	/// last itself counts as outside. An empty vector, where first equals last, contains nothing.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EventVectorInside(std.auw* vector, SDaySchedule.SSlice.EventRecInfo* _Ptr)
	{
		return _Ptr < (SDaySchedule.SSlice.EventRecInfo*)(*(int*)((long)vector + 4L)) && (SDaySchedule.SSlice.EventRecInfo*)(*(int*)vector) <= _Ptr;
	}

	/// <summary>
	/// Releases storage only when the first pointer is non-null, so calling this on an empty or
	/// reset vector does nothing. After yxb, the buffer is freed and all three pointers are zeroed,
	/// the same state EventVectorValInit produces.
	/// </summary>
	internal unsafe static void EventVectorTidy(std.auw* vector)
	{
		if (*(int*)vector != 0)
		{
			yxb((std._Container_base0*)vector);
			delete((void*)(*(int*)vector));
			*(int*)vector = 0;
			*(int*)((long)vector + 4L) = 0;
			*(int*)((long)vector + 8L) = 0;
		}
	}

	internal unsafe static void EventVectorDestroy(std.auw* vector, SDaySchedule.SSlice.EventRecInfo* first, SDaySchedule.SSlice.EventRecInfo* last)
	{
	}

	/// <summary>
	/// The allocator has no state, so copying and rebinding just return a pointer.
	/// </summary>
	internal unsafe static std.avh* EventAllocatorCopy(std.avh* allocator)
	{
		return allocator;
	}

	/// <summary>
	/// Sets first, last and end to zero, giving an empty vector with no storage; the allocator
	/// argument is not read.
	/// </summary>
	internal unsafe static std.avi* EventVectorValInit(std.avi* value, std.avh* allocator)
	{
		*(int*)value = 0;
		*(int*)((long)value + 4L) = 0;
		*(int*)((long)value + 8L) = 0;
		return value;
	}

	internal unsafe static std.avj* EventAllocatorRebind(std.avi* value, std.avj* destination)
	{
		return destination;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SliceVectorInside(std.aux* vector, SDaySchedule.SSlice* _Ptr)
	{
		return _Ptr < (SDaySchedule.SSlice*)(*(int*)((long)vector + 4L)) && (SDaySchedule.SSlice*)(*(int*)vector) <= _Ptr;
	}

	/// <summary>
	/// Unlike the other Tidy helpers, runs SliceVectorDestroyRange over first..last before freeing,
	/// so each live SSlice gets its ugs call and unused capacity beyond last is not visited. The
	/// range must be walked while the buffer is still allocated, which is why delete comes after
	/// it.
	/// </summary>
	internal unsafe static void SliceVectorTidy(std.aux* vector)
	{
		if (*(int*)vector != 0)
		{
			yxb((std._Container_base0*)vector);
			SliceVectorDestroyRange(vector, (SDaySchedule.SSlice*)(*(int*)vector), (SDaySchedule.SSlice*)(*(int*)((long)vector + 4L)));
			delete((void*)(*(int*)vector));
			*(int*)vector = 0;
			*(int*)((long)vector + 4L) = 0;
			*(int*)((long)vector + 8L) = 0;
		}
	}

	internal unsafe static void SliceVectorDestroy(std.aux* vector, SDaySchedule.SSlice* first, SDaySchedule.SSlice* last)
	{
	}

	internal unsafe static std.avm* SliceAllocatorCopy(std.avm* allocator)
	{
		return allocator;
	}

	internal unsafe static std.avn* SliceVectorValInit(std.avn* value, std.avm* allocator)
	{
		*(int*)value = 0;
		*(int*)((long)value + 4L) = 0;
		*(int*)((long)value + 8L) = 0;
		return value;
	}

	internal unsafe static std.avo* SliceAllocatorRebind(std.avn* value, std.avo* destination)
	{
		return destination;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RectVectorInside(std.auz* vector, hunt.IVA.IVA_RECT* _Ptr)
	{
		return _Ptr < (hunt.IVA.IVA_RECT*)(*(int*)((long)vector + 4L)) && (hunt.IVA.IVA_RECT*)(*(int*)vector) <= _Ptr;
	}

	internal unsafe static void RectVectorTidy(std.auz* vector)
	{
		if (*(int*)vector != 0)
		{
			yxb((std._Container_base0*)vector);
			delete((void*)(*(int*)vector));
			*(int*)vector = 0;
			*(int*)((long)vector + 4L) = 0;
			*(int*)((long)vector + 8L) = 0;
		}
	}

	internal unsafe static void RectVectorDestroy(std.auz* vector, hunt.IVA.IVA_RECT* first, hunt.IVA.IVA_RECT* last)
	{
	}

	internal unsafe static std.avr* RectAllocatorCopy(std.avr* allocator)
	{
		return allocator;
	}

	internal unsafe static std.avs* RectVectorValInit(std.avs* value, std.avr* allocator)
	{
		*(int*)value = 0;
		*(int*)((long)value + 4L) = 0;
		*(int*)((long)value + 8L) = 0;
		return value;
	}

	internal unsafe static std.avt* RectAllocatorRebind(std.avs* value, std.avt* destination)
	{
		return destination;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SivaVectorInside(std.avc* vector, hunt.IVA.SIVA* _Ptr)
	{
		return _Ptr < (hunt.IVA.SIVA*)(*(int*)((long)vector + 4L)) && (hunt.IVA.SIVA*)(*(int*)vector) <= _Ptr;
	}

	internal unsafe static void SivaVectorTidy(std.avc* vector)
	{
		if (*(int*)vector != 0)
		{
			yxb((std._Container_base0*)vector);
			delete((void*)(*(int*)vector));
			*(int*)vector = 0;
			*(int*)((long)vector + 4L) = 0;
			*(int*)((long)vector + 8L) = 0;
		}
	}

	internal unsafe static void SivaVectorDestroy(std.avc* vector, hunt.IVA.SIVA* first, hunt.IVA.SIVA* last)
	{
	}

	internal unsafe static std.avw* SivaAllocatorCopy(std.avw* allocator)
	{
		return allocator;
	}

	internal unsafe static std.avx* SivaVectorValInit(std.avx* value, std.avw* allocator)
	{
		*(int*)value = 0;
		*(int*)((long)value + 4L) = 0;
		*(int*)((long)value + 8L) = 0;
		return value;
	}

	internal unsafe static std.avy* SivaAllocatorRebind(std.avx* value, std.avy* destination)
	{
		return destination;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LineVectorInside(std.ave* vector, hunt.IVA.IVA_LINE* _Ptr)
	{
		return _Ptr < (hunt.IVA.IVA_LINE*)(*(int*)((long)vector + 4L)) && (hunt.IVA.IVA_LINE*)(*(int*)vector) <= _Ptr;
	}

	internal unsafe static void LineVectorTidy(std.ave* vector)
	{
		if (*(int*)vector != 0)
		{
			yxb((std._Container_base0*)vector);
			delete((void*)(*(int*)vector));
			*(int*)vector = 0;
			*(int*)((long)vector + 4L) = 0;
			*(int*)((long)vector + 8L) = 0;
		}
	}

	internal unsafe static void LineVectorDestroy(std.ave* vector, hunt.IVA.IVA_LINE* first, hunt.IVA.IVA_LINE* last)
	{
	}

	internal unsafe static std.awb* LineAllocatorCopy(std.awb* allocator)
	{
		return allocator;
	}

	internal unsafe static std.awc* LineVectorValInit(std.awc* value, std.awb* allocator)
	{
		*(int*)value = 0;
		*(int*)((long)value + 4L) = 0;
		*(int*)((long)value + 8L) = 0;
		return value;
	}

	internal unsafe static std.awd* LineAllocatorRebind(std.awc* value, std.awd* destination)
	{
		return destination;
	}

	/// <summary>
	/// Stores _Parg as the iterator's only field. _Pvector is not recorded, so the iterator keeps
	/// no link to its vector.
	/// </summary>
	internal unsafe static std.auy* SliceConstIteratorInit(std.auy* iterator, SDaySchedule.SSlice* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}

	internal unsafe static SDaySchedule.SSlice* SliceIteratorValue(std.avg* iterator)
	{
		return (SDaySchedule.SSlice*)(*(int*)iterator);
	}

	/// <summary>
	/// Advances by 104 bytes, one SSlice.
	/// </summary>
	internal unsafe static std.avg* SliceIteratorIncrement(std.avg* iterator)
	{
		*(int*)iterator = *(int*)iterator + 104;
		return iterator;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SliceIteratorEqual(std.avg* iterator, std.avg* _Right)
	{
		return *(int*)iterator == *(int*)_Right;
	}

	internal unsafe static std.ava* RectConstIteratorInit(std.ava* iterator, hunt.IVA.IVA_RECT* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}

	internal unsafe static std.avb* RectIteratorInit(std.avb* iterator, hunt.IVA.IVA_RECT* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RectIteratorEqual(std.avb* iterator, std.avb* _Right)
	{
		return *(int*)iterator == *(int*)_Right;
	}

	internal unsafe static std.avd* SivaIteratorInit(std.avd* iterator, hunt.IVA.SIVA* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SivaIteratorEqual(std.avd* iterator, std.avd* _Right)
	{
		return *(int*)iterator == *(int*)_Right;
	}

	internal unsafe static std.avf* LineIteratorInit(std.avf* iterator, hunt.IVA.IVA_LINE* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LineIteratorEqual(std.avf* iterator, std.avf* _Right)
	{
		return *(int*)iterator == *(int*)_Right;
	}

	/// <summary>
	/// Reads the byte at offset 4 of the sentry; any nonzero value counts as success.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SentryIsOk(std.fo.sentry* sentry)
	{
		return *(byte*)((long)sentry + 4L) != 0;
	}

	internal unsafe static hunt.IVA.IVA_RECT* RectAddress(hunt.IVA.IVA_RECT* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Passes the int at offset 0 of the iterator and the character to uoe; the iterator itself is
	/// not moved.
	/// </summary>
	internal unsafe static std.br* OutputIteratorAssign(std.br* iterator, char* _Val)
	{
		uoe(*(int*)iterator, *_Val);
		return iterator;
	}

	/// <summary>
	/// Dereference and increment both return the iterator unchanged, so in "*it++ = c" only the
	/// assignment does any work.
	/// </summary>
	internal unsafe static std.br* OutputIteratorValue(std.br* iterator)
	{
		return iterator;
	}

	internal unsafe static std.br* OutputIteratorIncrement(std.br* iterator)
	{
		return iterator;
	}

	/// <summary>
	/// Counts free slots between last and end; the shift by 3 divides the byte gap by the 8-byte
	/// element size, so a 40-byte gap gives 5.
	/// </summary>
	internal unsafe static uint EventVectorUnusedCapacity(std.auw* vector)
	{
		return (uint)(*(int*)((long)vector + 8L) - *(int*)((long)vector + 4L) >> 3);
	}

	internal unsafe static uint EventVectorSize(std.auw* vector)
	{
		return (uint)(*(int*)((long)vector + 4L) - *(int*)vector >> 3);
	}

	/// <summary>
	/// 536870911 is 4294967295 / 8 rounded down, the largest count of 8-byte elements whose byte
	/// size still fits in 32 bits.
	/// </summary>
	internal unsafe static uint EventVectorMaxSize(std.auw* vector)
	{
		return 536870911u;
	}

	internal unsafe static void EventVectorDestroyRange(std.auw* vector, SDaySchedule.SSlice.EventRecInfo* _First, SDaySchedule.SSlice.EventRecInfo* _Last)
	{
	}

	/// <summary>
	/// Grows capacity by half: capacity 10 gives 15, but a request of 20 gets 20 instead. When
	/// adding half would pass 536870911, grown becomes 0 and _Count is returned as is. The result
	/// is never below _Count, and a capacity of 0 yields exactly _Count.
	/// </summary>
	internal unsafe static uint EventVectorGrowTo(std.auw* vector, uint _Count)
	{
		uint capacity = (uint)(*(int*)((long)vector + 8L) - *(int*)vector >> 3);
		uint half = capacity >> 1;
		uint grown = (536870911u - half < capacity) ? 0u : (half + capacity);
		return (grown >= _Count) ? grown : _Count;
	}

	internal unsafe static std.avj* EventAllocatorSelf(std.avj* allocator)
	{
		return allocator;
	}

	/// <summary>
	/// Ignores _Count and releases the whole block with delete.
	/// </summary>
	internal unsafe static void EventAllocatorDeallocate(std.avj* allocator, SDaySchedule.SSlice.EventRecInfo* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static std.awh* EventVectorValReset(std.awh* value)
	{
		*(int*)value = 0;
		*(int*)((long)value + 4L) = 0;
		*(int*)((long)value + 8L) = 0;
		return value;
	}

	/// <summary>
	/// Divides the byte gap by 104 using signed division, so the gap must be an exact multiple of
	/// 104 for the count to be exact.
	/// </summary>
	internal unsafe static uint SliceVectorUnusedCapacity(std.aux* vector)
	{
		return (uint)((*(int*)((long)vector + 8L) - *(int*)((long)vector + 4L)) / 104);
	}

	internal unsafe static uint SliceVectorSize(std.aux* vector)
	{
		return (uint)((*(int*)((long)vector + 4L) - *(int*)vector) / 104);
	}

	/// <summary>
	/// 41297762 is 4294967295 / 104 rounded down, so the byte count _Count * 104 in SliceAllocate
	/// cannot wrap.
	/// </summary>
	internal unsafe static uint SliceVectorMaxSize(std.aux* vector)
	{
		return 41297762u;
	}

	/// <summary>
	/// Walks from _First to _Last in 104-byte steps and calls ugs on each element. _Last must be
	/// reachable from _First by whole steps for the loop to end; equal pointers do nothing.
	/// </summary>
	internal unsafe static void SliceVectorDestroyRange(std.aux* vector, SDaySchedule.SSlice* _First, SDaySchedule.SSlice* _Last)
	{
		for (SDaySchedule.SSlice* slice = _First; slice != _Last; slice = (SDaySchedule.SSlice*)((long)slice + 104L))
		{
			ugs(slice);
		}
	}

	/// <summary>
	/// Uses the same half-again rule as EventVectorGrowTo with the SSlice limit: capacity 4 gives
	/// 6, and a request of 3 still gets 6.
	/// </summary>
	internal unsafe static uint SliceVectorGrowTo(std.aux* vector, uint _Count)
	{
		uint capacity = (uint)((*(int*)((long)vector + 8L) - *(int*)vector) / 104);
		uint half = capacity >> 1;
		uint grown = (41297762u - half < capacity) ? 0u : (half + capacity);
		return (grown >= _Count) ? grown : _Count;
	}

	internal unsafe static std.avo* SliceAllocatorSelf(std.avo* allocator)
	{
		return allocator;
	}

	internal unsafe static void SliceAllocatorDeallocate(std.avo* allocator, SDaySchedule.SSlice* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static std.awi* SliceVectorValReset(std.awi* value)
	{
		*(int*)value = 0;
		*(int*)((long)value + 4L) = 0;
		*(int*)((long)value + 8L) = 0;
		return value;
	}

	internal unsafe static uint RectVectorUnusedCapacity(std.auz* vector)
	{
		return (uint)((*(int*)((long)vector + 8L) - *(int*)((long)vector + 4L)) / 36);
	}

	internal unsafe static uint RectVectorSize(std.auz* vector)
	{
		return (uint)((*(int*)((long)vector + 4L) - *(int*)vector) / 36);
	}

	/// <summary>
	/// 119304647 is 4294967295 / 36 rounded down; IVA_LINE, also 36 bytes, uses the same limit.
	/// </summary>
	internal unsafe static uint RectVectorMaxSize(std.auz* vector)
	{
		return 119304647u;
	}

	internal unsafe static void RectVectorDestroyRange(std.auz* vector, hunt.IVA.IVA_RECT* _First, hunt.IVA.IVA_RECT* _Last)
	{
	}

	/// <summary>
	/// Capacity 9 grows to 13, since half rounds down to 4; a request of 14 gets 14.
	/// </summary>
	internal unsafe static uint RectVectorGrowTo(std.auz* vector, uint _Count)
	{
		uint capacity = (uint)((*(int*)((long)vector + 8L) - *(int*)vector) / 36);
		uint half = capacity >> 1;
		uint grown = (119304647u - half < capacity) ? 0u : (half + capacity);
		return (grown >= _Count) ? grown : _Count;
	}

	internal unsafe static std.avt* RectAllocatorSelf(std.avt* allocator)
	{
		return allocator;
	}

	internal unsafe static void RectAllocatorDeallocate(std.avt* allocator, hunt.IVA.IVA_RECT* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static std.awj* RectVectorValReset(std.awj* value)
	{
		*(int*)value = 0;
		*(int*)((long)value + 4L) = 0;
		*(int*)((long)value + 8L) = 0;
		return value;
	}

	internal unsafe static uint SivaVectorUnusedCapacity(std.avc* vector)
	{
		return (uint)((*(int*)((long)vector + 8L) - *(int*)((long)vector + 4L)) / 44);
	}

	/// <summary>
	/// 97612893 is 4294967295 / 44 rounded down.
	/// </summary>
	internal unsafe static uint SivaVectorMaxSize(std.avc* vector)
	{
		return 97612893u;
	}

	internal unsafe static void SivaVectorDestroyRange(std.avc* vector, hunt.IVA.SIVA* _First, hunt.IVA.SIVA* _Last)
	{
	}

	/// <summary>
	/// At capacity 97612893, 97612893 - 48806446 is less than the capacity, so grown is 0 and the
	/// requested count is returned.
	/// </summary>
	internal unsafe static uint SivaVectorGrowTo(std.avc* vector, uint _Count)
	{
		uint capacity = (uint)((*(int*)((long)vector + 8L) - *(int*)vector) / 44);
		uint half = capacity >> 1;
		uint grown = (97612893u - half < capacity) ? 0u : (half + capacity);
		return (grown >= _Count) ? grown : _Count;
	}

	internal unsafe static std.avy* SivaAllocatorSelf(std.avy* allocator)
	{
		return allocator;
	}

	internal unsafe static void SivaAllocatorDeallocate(std.avy* allocator, hunt.IVA.SIVA* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static std.awk* SivaVectorValReset(std.awk* value)
	{
		*(int*)value = 0;
		*(int*)((long)value + 4L) = 0;
		*(int*)((long)value + 8L) = 0;
		return value;
	}

	internal unsafe static uint LineVectorUnusedCapacity(std.ave* vector)
	{
		return (uint)((*(int*)((long)vector + 8L) - *(int*)((long)vector + 4L)) / 36);
	}

	internal unsafe static uint LineVectorMaxSize(std.ave* vector)
	{
		return 119304647u;
	}

	internal unsafe static void LineVectorDestroyRange(std.ave* vector, hunt.IVA.IVA_LINE* _First, hunt.IVA.IVA_LINE* _Last)
	{
	}

	/// <summary>
	/// Uses the same growth rule and limit as RectVectorGrowTo, since IVA_LINE elements are also 36
	/// bytes.
	/// </summary>
	internal unsafe static uint LineVectorGrowTo(std.ave* vector, uint _Count)
	{
		uint capacity = (uint)((*(int*)((long)vector + 8L) - *(int*)vector) / 36);
		uint half = capacity >> 1;
		uint grown = (119304647u - half < capacity) ? 0u : (half + capacity);
		return (grown >= _Count) ? grown : _Count;
	}

	internal unsafe static std.awd* LineAllocatorSelf(std.awd* allocator)
	{
		return allocator;
	}

	internal unsafe static void LineAllocatorDeallocate(std.awd* allocator, hunt.IVA.IVA_LINE* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static std.awl* LineVectorValReset(std.awl* value)
	{
		*(int*)value = 0;
		*(int*)((long)value + 4L) = 0;
		*(int*)((long)value + 8L) = 0;
		return value;
	}

	/// <summary>
	/// Like the const iterator initializers, records only the element address.
	/// </summary>
	internal unsafe static std.avg* SliceIteratorInit(std.avg* iterator, SDaySchedule.SSlice* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)iterator = (int)_Parg;
		return iterator;
	}

	internal unsafe static void SliceIteratorCompat(std.avg* iterator, std.avg* other)
	{
	}

	internal unsafe static void RectIteratorCompat(std.avb* iterator, std.avb* other)
	{
	}

	internal unsafe static void SivaIteratorCompat(std.avd* iterator, std.avd* other)
	{
	}

	internal unsafe static void LineIteratorCompat(std.avf* iterator, std.avf* other)
	{
	}

	/// <summary>
	/// Counts every slot from first to end, used or unused.
	/// </summary>
	internal unsafe static uint EventVectorCapacity(std.auw* vector)
	{
		return (uint)(*(int*)((long)vector + 8L) - *(int*)vector >> 3);
	}

	internal unsafe static void EventAllocatorFree(std.avh* allocator, SDaySchedule.SSlice.EventRecInfo* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static SDaySchedule.SSlice.EventRecInfo* EventAllocate(std.avj* allocator, uint _Count)
	{
		void* result = null;
		if (_Count != 0u)
		{
			if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
			{
				yww();
				return null;
			}
		}
		return (SDaySchedule.SSlice.EventRecInfo*)result;
	}

	internal unsafe static uint EventAllocatorMaxSize(std.avj* allocator)
	{
		return 536870911u;
	}

	internal unsafe static uint SliceVectorCapacity(std.aux* vector)
	{
		return (uint)((*(int*)((long)vector + 8L) - *(int*)vector) / 104);
	}

	internal unsafe static void SliceAllocatorFree(std.avm* allocator, SDaySchedule.SSlice* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static SDaySchedule.SSlice* SliceAllocate(std.avo* allocator, uint _Count)
	{
		void* result = null;
		if (_Count != 0u)
		{
			if (_Count > 41297762u || (result = @new(_Count * 104u)) == null)
			{
				yww();
				return null;
			}
		}
		return (SDaySchedule.SSlice*)result;
	}

	internal unsafe static uint SliceAllocatorMaxSize(std.avo* allocator)
	{
		return 41297762u;
	}

	internal unsafe static uint RectVectorCapacity(std.auz* vector)
	{
		return (uint)((*(int*)((long)vector + 8L) - *(int*)vector) / 36);
	}

	internal unsafe static void RectAllocatorFree(std.avr* allocator, hunt.IVA.IVA_RECT* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static hunt.IVA.IVA_RECT* RectAllocate(std.avt* allocator, uint _Count)
	{
		void* result = null;
		if (_Count != 0u)
		{
			if (_Count > 119304647u || (result = @new(_Count * 36u)) == null)
			{
				yww();
				return null;
			}
		}
		return (hunt.IVA.IVA_RECT*)result;
	}

	internal unsafe static uint RectAllocatorMaxSize(std.avt* allocator)
	{
		return 119304647u;
	}

	internal unsafe static uint SivaVectorCapacity(std.avc* vector)
	{
		return (uint)((*(int*)((long)vector + 8L) - *(int*)vector) / 44);
	}

	internal unsafe static void SivaAllocatorFree(std.avw* allocator, hunt.IVA.SIVA* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static hunt.IVA.SIVA* SivaAllocate(std.avy* allocator, uint _Count)
	{
		void* result = null;
		if (_Count != 0u)
		{
			if (_Count > 97612893u || (result = @new(_Count * 44u)) == null)
			{
				yww();
				return null;
			}
		}
		return (hunt.IVA.SIVA*)result;
	}

	internal unsafe static uint SivaAllocatorMaxSize(std.avy* allocator)
	{
		return 97612893u;
	}

	internal unsafe static uint LineVectorCapacity(std.ave* vector)
	{
		return (uint)((*(int*)((long)vector + 8L) - *(int*)vector) / 36);
	}

	internal unsafe static void LineAllocatorFree(std.awb* allocator, hunt.IVA.IVA_LINE* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static hunt.IVA.IVA_LINE* LineAllocate(std.awd* allocator, uint _Count)
	{
		void* result = null;
		if (_Count != 0u)
		{
			if (_Count > 119304647u || (result = @new(_Count * 36u)) == null)
			{
				yww();
				return null;
			}
		}
		return (hunt.IVA.IVA_LINE*)result;
	}

	internal unsafe static uint LineAllocatorMaxSize(std.awd* allocator)
	{
		return 119304647u;
	}

	/// <summary>
	/// Moves by _Off characters of 2 bytes each; a negative _Off moves backwards, so -3 subtracts 6
	/// bytes.
	/// </summary>
	internal unsafe static std.dj* WideStringIteratorAdvance(std.dj* iterator, int _Off)
	{
		*(int*)iterator = *(int*)iterator + (_Off << 1);
		return iterator;
	}

	/// <summary>
	/// Works like EventAllocate but takes the other allocator type, with the same handling of a
	/// zero count, the limit and a null result.
	/// </summary>
	internal unsafe static SDaySchedule.SSlice.EventRecInfo* EventAllocateRaw(std.avh* allocator, uint _Count)
	{
		void* result = null;
		if (_Count != 0u)
		{
			if (_Count > 536870911u || (result = @new(_Count << 3)) == null)
			{
				yww();
				return null;
			}
		}
		return (SDaySchedule.SSlice.EventRecInfo*)result;
	}

	internal unsafe static uint EventRawMaxSize(std.avh* _Al)
	{
		return 536870911u;
	}

	internal unsafe static SDaySchedule.SSlice* SliceAllocateRaw(std.avm* allocator, uint _Count)
	{
		void* result = null;
		if (_Count != 0u)
		{
			if (_Count > 41297762u || (result = @new(_Count * 104u)) == null)
			{
				yww();
				return null;
			}
		}
		return (SDaySchedule.SSlice*)result;
	}

	internal unsafe static uint SliceRawMaxSize(std.avm* _Al)
	{
		return 41297762u;
	}

	internal unsafe static hunt.IVA.IVA_RECT* RectAllocateRaw(std.avr* allocator, uint _Count)
	{
		void* result = null;
		if (_Count != 0u)
		{
			if (_Count > 119304647u || (result = @new(_Count * 36u)) == null)
			{
				yww();
				return null;
			}
		}
		return (hunt.IVA.IVA_RECT*)result;
	}

	internal unsafe static uint RectRawMaxSize(std.avr* _Al)
	{
		return 119304647u;
	}

	internal unsafe static hunt.IVA.SIVA* SivaAllocateRaw(std.avw* allocator, uint _Count)
	{
		void* result = null;
		if (_Count != 0u)
		{
			if (_Count > 97612893u || (result = @new(_Count * 44u)) == null)
			{
				yww();
				return null;
			}
		}
		return (hunt.IVA.SIVA*)result;
	}

	internal unsafe static uint SivaRawMaxSize(std.avw* _Al)
	{
		return 97612893u;
	}

	internal unsafe static hunt.IVA.IVA_LINE* LineAllocateRaw(std.awb* allocator, uint _Count)
	{
		void* result = null;
		if (_Count != 0u)
		{
			if (_Count > 119304647u || (result = @new(_Count * 36u)) == null)
			{
				yww();
				return null;
			}
		}
		return (hunt.IVA.IVA_LINE*)result;
	}

	internal unsafe static uint LineRawMaxSize(std.awb* _Al)
	{
		return 119304647u;
	}

	/// <summary>
	/// Each traits max size returns the same limit as the matching vector and allocator helpers, so
	/// every check for one element type agrees.
	/// </summary>
	internal unsafe static uint EventTraitsMaxSize(std.avh* allocator)
	{
		return 536870911u;
	}

	internal unsafe static uint SliceTraitsMaxSize(std.avm* allocator)
	{
		return 41297762u;
	}

	internal unsafe static uint RectTraitsMaxSize(std.avr* allocator)
	{
		return 119304647u;
	}

	internal unsafe static uint SivaTraitsMaxSize(std.avw* allocator)
	{
		return 97612893u;
	}

	internal unsafe static uint LineTraitsMaxSize(std.awb* allocator)
	{
		return 119304647u;
	}

	/// <summary>
	/// Packs four channels into one 32-bit value: alpha in the top byte, then red, green and blue.
	/// Red, green and blue are masked to 8 bits, while alpha's extra bits fall off the top when it
	/// is shifted 24 places. So 255, 16, 32, 48 give 0xFF102030, and alpha 0x1FF still leaves 0xFF
	/// in the top byte.
	/// </summary>
	internal static uint CombineMotionMaskColor(uint In_iMotionMaskColorAlpha, uint In_iMotionMaskColorRed, uint In_iMotionMaskColorGreen, uint In_iMotionMaskColorBlue)
	{
		return ((In_iMotionMaskColorAlpha << 8 | (In_iMotionMaskColorRed & 0xFF)) << 8 | (In_iMotionMaskColorGreen & 0xFF)) << 8 | (In_iMotionMaskColorBlue & 0xFF);
	}

	internal unsafe static std.awr* WideCharAssign(std.awr* target, [MarshalAs(UnmanagedType.U2)] char _Ch)
	{
		*(char*)target = _Ch;
		return target;
	}

	/// <summary>
	/// Forwards all three arguments to zrh and returns its result.
	/// </summary>
	internal unsafe static std.es* GetLine(std.es* _Istr, std.eu* _Str, [MarshalAs(UnmanagedType.U2)] char _Delim)
	{
		return zrh(_Istr, _Str, _Delim);
	}

	/// <summary>
	/// Appends one int. When last equals end, mav is called with 1 first, and the slot address is
	/// read from offset 4 only after that call. The value is written through slot, then last moves
	/// on by 4 bytes.
	/// </summary>
	internal unsafe static void IntVectorPushBack(std.pl* vector, int* value)
	{
		if (*(int*)((long)vector + 4L) == *(int*)((long)vector + 8L))
		{
			mav(vector, 1u);
		}
		int* slot = (int*)(*(int*)((long)vector + 4L));
		bool constructed = false;
		// The constructed flag makes the finally block call delete(slot, slot) only if the write
		// did not complete. A null slot skips the write but still marks the step as done.
		try
		{
			if (slot != null)
			{
				*slot = *value;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)slot, (void*)slot);
			}
		}
		*(int*)((long)vector + 4L) = *(int*)((long)vector + 4L) + 4;
	}

	/// <summary>
	/// Writes a single byte at target, where WideCharAssign writes 2 bytes.
	/// </summary>
	internal unsafe static std.aws* CharAssign(std.aws* target, sbyte _Ch)
	{
		*(sbyte*)target = _Ch;
		return target;
	}

	internal unsafe static SDaySchedule.SSlice.EventRecInfo* EventAddress(SDaySchedule.SSlice.EventRecInfo* _Val)
	{
		return _Val;
	}

	internal unsafe static SDaySchedule.SSlice* SliceAddress(SDaySchedule.SSlice* _Val)
	{
		return _Val;
	}
}
