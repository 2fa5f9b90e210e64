/*
 * Thin unsafe helpers over native memory laid out in 32-bit words. The FormLiveHandle wrappers
 * read a handle id from offset 4 of the handle and pass it, with the caller's arguments, to the
 * matching live_* entry point. The remaining methods work native containers through raw offsets:
 * two-word counted pointers with the count block at offset 4, three-pointer vectors (first, last,
 * capacity end) with fixed element strides, a deque-backed popup queue drained under a critical
 * section, tree maps whose entries sit 16 bytes into each node, single-pointer char buffers and
 * FNV-1a hashes. Constructors zero their fields before any allocation or copy, and the destroy
 * helpers free the object itself only when bit 0 of their flags is set.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

internal partial class Module1
{
	internal static unsafe void ChangeSplitPage(FormHandle.FormLiveHandle* self, std.WideString* In_wsSplitPageGUID)
	{
		// The 32-bit word at offset 4 of the handle is read as an unsigned id, and that id is all
		// the native side receives to identify this form. Each live_* wrapper below reads it the
		// same way.
		live_change_split_page((uint)(*(int*)((byte*)self + 4)), In_wsSplitPageGUID);
	}

	internal static unsafe void GetLaunchChannel(FormHandle.FormLiveHandle* self, std.UintVector* Out_vecLaunchChannel)
	{
		live_get_launch_channel((uint)(*(int*)((byte*)self + 4)), Out_vecLaunchChannel);
	}

	internal static unsafe void GetAudioInState(FormHandle.FormLiveHandle* self, bool* In_bAudioInState)
	{
		// The caller's bool pointer is passed through unchanged, so whether the native call reads
		// it or writes it depends on live_AudioIn.
		live_AudioIn((uint)(*(int*)((byte*)self + 4)), In_bAudioInState);
	}

	internal static unsafe int GetLoopSecPerSplitPage(FormHandle.FormLiveHandle* self)
	{
		return live_get_loop_sec_per_split_page((uint)(*(int*)((byte*)self + 4)));
	}

	internal static unsafe void GetScheduleInfo(FormHandle.FormLiveHandle* self, uint* Out_uiScheduleGroupIndex, uint* Out_uiScheduleTimerMillisecond)
	{
		live_get_schedule_info((uint)(*(int*)((byte*)self + 4)), Out_uiScheduleGroupIndex, Out_uiScheduleTimerMillisecond);
	}

	internal static unsafe void GetNextScheduleInfo(FormHandle.FormLiveHandle* self, uint* Out_uiScheduleGroupIndex, uint* Out_uiScheduleTimerMillisecond)
	{
		live_get_next_schedule_info((uint)(*(int*)((byte*)self + 4)), Out_uiScheduleGroupIndex, Out_uiScheduleTimerMillisecond);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAudioOutWaitStop(FormHandle.FormLiveHandle* self)
	{
		// The U1 marshal attribute returns the bool as a single byte.
		return live_get_audio_out_wait_stop((uint)(*(int*)((byte*)self + 4)));
	}

	internal static unsafe void SetAudioOutWaitStop(FormHandle.FormLiveHandle* self)
	{
		live_set_audio_out_wait_stop((uint)(*(int*)((byte*)self + 4)));
	}

	internal static unsafe void SetMouseMode(FormHandle.FormLiveHandle* self, PlayChannelManager.MouseMode In_enMouseMode)
	{
		live_set_mouse_mode((uint)(*(int*)((byte*)self + 4)), In_enMouseMode);
	}

	internal static unsafe void SetFisheyeDisplayMode(FormHandle.FormLiveHandle* self, hunt.play.display_mode In_enDisplayMode)
	{
		live_focus_channel_set_fisheye_mode((uint)(*(int*)((byte*)self + 4)), In_enDisplayMode);
	}

	internal static unsafe void SetAlignWindow(FormHandle.FormLiveHandle* self, void* In_hWnd)
	{
		live_set_align_window((uint)(*(int*)((byte*)self + 4)), In_hWnd);
	}

	internal static unsafe void CancelAlignWindow(FormHandle.FormLiveHandle* self)
	{
		live_cancel_align_window((uint)(*(int*)((byte*)self + 4)));
	}

	internal static unsafe void SetAlignPlayOne(FormHandle.FormLiveHandle* self)
	{
		live_focus_channel_set_align_play_one((uint)(*(int*)((byte*)self + 4)));
	}

	internal static unsafe void SetAlignGrow(FormHandle.FormLiveHandle* self, [MarshalAs(UnmanagedType.U1)] bool bGrow)
	{
		live_focus_channel_set_align_grow((uint)(*(int*)((byte*)self + 4)), bGrow);
	}

	internal static unsafe void SetAlignFat(FormHandle.FormLiveHandle* self, [MarshalAs(UnmanagedType.U1)] bool bFat)
	{
		live_focus_channel_set_align_fat((uint)(*(int*)((byte*)self + 4)), bFat);
	}

	internal static unsafe void MoveAlign(FormHandle.FormLiveHandle* self, float In_fMoveX, float In_fMoveY)
	{
		live_focus_channel_move_align((uint)(*(int*)((byte*)self + 4)), In_fMoveX, In_fMoveY);
	}

	internal static unsafe void SetEventListCallback(FormHandle.FormLiveHandle* self, void* In_pfnEventListCallback)
	{
		live_set_event_list_callback((uint)(*(int*)((byte*)self + 4)), In_pfnEventListCallback);
	}

	internal static unsafe void SetPassiveInfoCallback(FormHandle.FormLiveHandle* self, void* In_pfnPassiveInfoCallback)
	{
		live_set_passive_info_callback((uint)(*(int*)((byte*)self + 4)), In_pfnPassiveInfoCallback);
	}

	internal static unsafe void GetDeviceChannelNum(FormHandle.FormLiveHandle* self, std.WideString* In_wsSplitPageGUID, int* Out_DeviceChannelNum)
	{
		live_get_device_channel_num((uint)(*(int*)((byte*)self + 4)), In_wsSplitPageGUID, Out_DeviceChannelNum);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool GetDeviceListGroupStatus(FormHandle.FormLiveHandle* self)
	{
		return live_get_device_list_group_status((uint)(*(int*)((byte*)self + 4)));
	}

	internal static unsafe std.PipeSharedPtr* AssignFromPo(std.PipeSharedPtr* self, std.PipeSharedPtr* _Other)
	{
		*(int*)((byte*)self) = 0;
		*(int*)((byte*)self + 4) = 0;
		// Both words are zeroed first, so CopySharedPointer starts from an empty object/count pair
		// rather than stack garbage.
		CopySharedPointer((std.PipeSharedPtrBase*)self, (std.PipeSharedPtrBase*)_Other);
		return self;
	}

	internal static unsafe void ReleaseCounted(std.PipeSharedPtr* self)
	{
		// The count block sits at offset 4, and a zero there means the pointer owns nothing. The
		// object word at offset 0 is left unchanged.
		uint num = (uint)(*(int*)((byte*)self + 4));
		if (num != 0U)
		{
			ReleaseReference(num);
		}
	}

	internal static unsafe std.LinkHead* ClearHeadLink(std.LinkHead* self)
	{
		*(int*)((byte*)self + 16) = 0;
		return self;
	}

	internal static unsafe void DestroyLinkHead(std.LinkHead* self)
	{
		ReleaseLinkNodes(self);
	}

	internal static unsafe std.PipeSharedPtrBase* InitPv(std.PipeSharedPtrBase* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		return self;
	}

	internal static unsafe void ReleaseSharedPointer(std.PipeSharedPtrBase* self)
	{
		// This has the same layout as ReleaseCounted: the reference is dropped only when the count
		// block word is nonzero.
		uint num = (uint)(*(int*)((byte*)self + 4));
		if (num != 0U)
		{
			ReleaseReference(num);
		}
	}

	internal static unsafe void SetHeadPointer(std.LinkHead* self, std.LinkNode* _Ptr)
	{
		*(int*)((byte*)self + 16) = (int)_Ptr;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsHeadSelfLinked(std.LinkHead* self)
	{
		// The result is true when the head pointer at offset 16 holds the object's own address,
		// which is how this head marks a link that points back to itself.
		return (byte)((*(int*)((byte*)self + 16) == (int)self) ? 1 : 0) != 0;
	}

	internal static unsafe void ResetSharedPointer(std.PipeSharedPtrBase* self, NAMEDPIPEDLL.NamedPipeInterface* _Other_ptr, std._Ref_count_base* _Other_rep)
	{
		// The old count block is released before both words are overwritten. Reversing the order
		// would lose the only record of the old reference. The new count block is stored as given,
		// and this method adds no reference to it.
		uint num = (uint)(*(int*)((byte*)self + 4));
		if (num != 0U)
		{
			ReleaseReference(num);
		}
		*(int*)((byte*)self + 4) = (int)_Other_rep;
		*(int*)self = (int)_Other_ptr;
	}

	/// <summary>
	/// Computes a 32-bit FNV-1a hash: each byte is XORed into the running value, which is then
	/// multiplied by the FNV prime. When _Count is 0 the loop body never runs and the offset basis
	/// 2166136261 is returned unchanged.
	/// </summary>
	internal static unsafe uint HashBytes(byte* _First, uint _Count)
	{
		uint num = 2166136261U;
		uint num2 = 0U;
		if (num2 < _Count)
		{
			do
			{
				// Unsigned multiplication wraps modulo 2^32, and the hash depends on that wrap. No
				// overflow check is wanted here.
				num = (*(byte*)(num2 + (uint)_First) ^ num) * 16777619U;
				num2 += 1U;
			}
			while (num2 < _Count);
		}
		return num;
	}

	internal static unsafe std._Container_proxy* InitContainerProxy(std._Container_proxy* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		return self;
	}

	internal static unsafe std._Iterator_base12* InitIteratorBase(std._Iterator_base12* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		return self;
	}

	/// <summary>
	/// The body is empty, so destroying the iterator base releases nothing.
	/// </summary>
	internal static unsafe void DestroyIteratorBase(std._Iterator_base12* self)
	{
	}

	internal static unsafe void SetCounter(uint* _Counter, uint _Value)
	{
		*(int*)_Counter = (int)_Value;
	}

	internal static unsafe void* FindTypeInfo(std._Ref_count_base* self, type_info* typeInfo)
	{
		// Returns null for every type_info, so no type match is ever reported from here.
		return null;
	}

	internal static unsafe void ReleaseNothing(void* first, void* second)
	{
	}

	internal static NAMEDPIPEDLL.NamedPipeNotice CombineNotices(NAMEDPIPEDLL.NamedPipeNotice x, NAMEDPIPEDLL.NamedPipeNotice y)
	{
		// The notice values are combined as bit flags, so a notice set in either argument is set
		// in the result.
		return x | y;
	}

	internal static unsafe NAMEDPIPEDLL.NamedPipeNotice* CombineNoticesInPlace(NAMEDPIPEDLL.NamedPipeNotice* x, NAMEDPIPEDLL.NamedPipeNotice y)
	{
		*(int*)x |= (int)y;
		return x;
	}

	internal static unsafe void* DestroyFormLiveHandle(FormHandle.FormLiveHandle* self, uint flags)
	{
		// The contents are released first. The block itself is freed only when bit 0 of flags is
		// set; with flags 0 the object is cleaned up in place and its memory stays valid. self is
		// returned in both cases.
		ReleaseFormLiveHandle(self);
		if ((flags & 1U) != 0U)
		{
			delete((void*)self);
		}
		return (void*)self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ComparePopUpInfo(hunt.@event.PopUpInfo_for_pipe* lhPopUpInfo_for_pipe, hunt.@event.PopUpInfo_for_pipe* rhPopUpInfo_for_pipe)
	{
		// Two records match only if all four checks pass: the int at offset 0, the NUL-terminated
		// texts at offsets 4 and 41, and the int at offset 78. The && chain stops at the first
		// mismatch.
		bool flag = false;
		if (*(int*)lhPopUpInfo_for_pipe == *(int*)rhPopUpInfo_for_pipe
			&& AreTextsEqual((sbyte*)((byte*)lhPopUpInfo_for_pipe + 4), (sbyte*)((byte*)rhPopUpInfo_for_pipe + 4))
			&& AreTextsEqual((sbyte*)((byte*)lhPopUpInfo_for_pipe + 41), (sbyte*)((byte*)rhPopUpInfo_for_pipe + 41))
			&& *(int*)((byte*)lhPopUpInfo_for_pipe + 78) == *(int*)((byte*)rhPopUpInfo_for_pipe + 78))
		{
			flag = true;
		}
		return flag;
	}

	private static unsafe bool AreTextsEqual(sbyte* left, sbyte* right)
	{
		// The loop walks both strings while their bytes agree and returns true once it reaches a
		// shared NUL. The first differing byte returns false, and this includes one string ending
		// earlier than the other. For example, "ab" against "abc" stops at index 2, where 0 meets
		// 'c', and returns false.
		while (*left == *right)
		{
			if (*left == 0)
			{
				return true;
			}
			left++;
			right++;
		}
		return false;
	}

	internal static unsafe void WaitAndDrain(hunt.@event.PopupInfoProcess* self)
	{
		// The critical section is embedded at offset 20 of the process object, and the queue count
		// is at offset 16.
		hunt.@event.PopupInfoProcess* ptr = (hunt.@event.PopupInfoProcess*)((byte*)self + 20);
		EnterCriticalSection((_RTL_CRITICAL_SECTION*)ptr);
		// The count is re-read after each pop while the lock is held, so every entry queued before
		// entry is removed. The call blocks only to enter the critical section.
		if ((uint)(*(int*)((byte*)self + 16)) > 0U)
		{
			do
			{
				PopFrontPopUpInfo((std.PopUpInfoDeque*)self);
			}
			while ((uint)(*(int*)((byte*)self + 16)) > 0U);
		}
		LeaveCriticalSection((_RTL_CRITICAL_SECTION*)ptr);
	}

	internal static unsafe void DestroyPtzParamList(PtzSupportParam* self)
	{
		// Only the string vector at offset 64 needs cleanup. The first 64 bytes are plain ints.
		TidyWideStringVector((std.WideStringVector*)((byte*)self + 64));
	}

	internal static unsafe PtzSupportParam* AssignPtzSupportParam(PtzSupportParam* self, PtzSupportParam* source)
	{
		*(int*)self = *(int*)source;
		*(int*)((byte*)self + 4) = *(int*)((byte*)source + 4);
		*(int*)((byte*)self + 8) = *(int*)((byte*)source + 8);
		*(int*)((byte*)self + 12) = *(int*)((byte*)source + 12);
		*(int*)((byte*)self + 16) = *(int*)((byte*)source + 16);
		*(int*)((byte*)self + 20) = *(int*)((byte*)source + 20);
		*(int*)((byte*)self + 24) = *(int*)((byte*)source + 24);
		*(int*)((byte*)self + 28) = *(int*)((byte*)source + 28);
		*(int*)((byte*)self + 32) = *(int*)((byte*)source + 32);
		*(int*)((byte*)self + 36) = *(int*)((byte*)source + 36);
		*(int*)((byte*)self + 40) = *(int*)((byte*)source + 40);
		*(int*)((byte*)self + 44) = *(int*)((byte*)source + 44);
		*(int*)((byte*)self + 48) = *(int*)((byte*)source + 48);
		*(int*)((byte*)self + 52) = *(int*)((byte*)source + 52);
		*(int*)((byte*)self + 56) = *(int*)((byte*)source + 56);
		*(int*)((byte*)self + 60) = *(int*)((byte*)source + 60);
		// After the sixteen ints (bytes 0 to 63) are copied word by word, the string vector at
		// offset 64 goes through the two-argument InitVector with the source's vector, instead of
		// copying its three pointers across.
		InitVector((std.WideStringVector*)((byte*)self + 64), (std.WideStringVector*)((byte*)source + 64));
		return self;
	}

	internal static unsafe void* DestroyPopupInfoProcess(hunt.@event.PopupInfoProcess* self, uint flags)
	{
		ReleasePopupInfoProcess(self);
		if ((flags & 1U) != 0U)
		{
			delete((void*)self);
		}
		return (void*)self;
	}

	internal static unsafe void* DestroyWideString(std.WideString* self, uint flags)
	{
		// The wide string's storage is tidied before the optional free. The same flags rule
		// applies as in DestroyFormLiveHandle: bit 0 decides whether the block is deleted.
		TidyWideString(self, true, 0U);
		if ((flags & 1U) != 0U)
		{
			delete((void*)self);
		}
		return (void*)self;
	}

	internal static unsafe void* DestroyLogWriter(hunt.debug.log_writer* self, uint flags)
	{
		ReleaseLogWriter(self);
		if ((flags & 1U) != 0U)
		{
			delete((void*)self);
		}
		return (void*)self;
	}

	internal static unsafe void ReleaseTrailingBuffer(std.BufferHolder* self)
	{
		// The buffer holder sits at byte 120 of the outer object. The same address is first
		// destroyed as a BufferHolder and then handed to ClipDestroy.
		std.BufferHolder* ptr = (std.BufferHolder*)((byte*)self + 120);
		DestroyBufferHolder(ptr);
		ClipDestroy((std.Clip*)ptr);
	}

	internal static unsafe std.SplitMapEntry* AssignSplitInfoEntry(std.SplitMapEntry* self, std.SplitMapEntry* source)
	{
		*(int*)self = *(int*)source;
		// The entry is the int key at offset 0, followed by a SplitInfo at offset 4. The key is a
		// plain word copy, while the SplitInfo goes through CopySplitInfo.
		CopySplitInfo((PlayChannelManager.SplitInfo*)((byte*)self + 4), (PlayChannelManager.SplitInfo*)((byte*)source + 4));
		return self;
	}

	internal static unsafe uint HashIntKey(std.IntHasher* self, int* _Keyval)
	{
		// This is FNV-1a unrolled over the key's four bytes in memory order, so it yields the same
		// value as HashBytes(key, 4). On little-endian memory the low byte of the key is hashed
		// first.
		return (((((*(byte*)_Keyval ^ 2166136261U) * 16777619U ^ *(byte*)((byte*)_Keyval + 1)) * 16777619U ^ *(byte*)((byte*)_Keyval + 2)) * 16777619U) ^ *(byte*)((byte*)_Keyval + 3)) * 16777619U;
	}

	internal static unsafe std.CharIterator* GetStringData(std.DeviceGuid* self, std.CharIterator* result)
	{
		sbyte* ptr;
		// A capacity word at offset 20 of 16 or more means the first word holds a pointer to the
		// characters. Below 16, the characters are stored inline starting at offset 0.
		if ((uint)(*(int*)((byte*)self + 20)) >= 16U)
		{
			ptr = (sbyte*)(*(int*)self);
		}
		else
		{
			ptr = (sbyte*)self;
		}
		*(int*)result = (int)ptr;
		return result;
	}

	internal static unsafe uint FindInString(std.DeviceGuid* self, std.DeviceGuid* _Right, uint _Off)
	{
		// The length comes from offset 16, and the character pointer is resolved with the same
		// inline-or-pointer test on offset 20, before the four-argument overload is called.
		uint num = (uint)(*(int*)((byte*)_Right + 16));
		sbyte* directCast;
		if ((uint)(*(int*)((byte*)_Right + 20)) >= 16U)
		{
			directCast = (sbyte*)(*(int*)_Right);
		}
		else
		{
			directCast = (sbyte*)_Right;
		}
		return FindInString(self, directCast, _Off, num);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNullPointer(std.WideString* self)
	{
		// Returns true when the word at offset 16 is zero.
		return (byte)((*(int*)((byte*)self + 16) == 0) ? 1 : 0) != 0;
	}

	internal static unsafe std.WideStringVector* InitVector(std.WideStringVector* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		return self;
	}

	internal static unsafe void DestroyVector(std.WideStringVector* self)
	{
		TidyWideStringVector(self);
	}

	internal static unsafe std.WideStringIterator* GetFirstIterator(std.WideStringVector* self, std.WideStringIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal static unsafe std.WideStringIterator* GetEndIterator(std.WideStringVector* self, std.WideStringIterator* result)
	{
		*(int*)result = *(int*)((byte*)self + 4);
		return result;
	}

	internal static unsafe uint GetElementCount(std.WideStringVector* self)
	{
		// The vector stores its first and last element pointers in its first two words. Each wide
		// string occupies 24 bytes. For example, first = 1000 and last = 1072 gives 72 / 24 = 3
		// elements.
		return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 24);
	}

	internal static unsafe std.WideString* GetElementAt(std.WideStringVector* self, uint _Pos)
	{
		// No bounds check is made. _Pos must be below GetElementCount for the result to point at a
		// live element.
		return (std.WideString*)((int)(_Pos * 24U) + *(int*)self);
	}

	internal static unsafe std.SplitRecordVector* InitRecordVector(std.SplitRecordVector* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		return self;
	}

	internal static unsafe void AppendRecord(std.SplitRecordVector* self, std.SplitRecord* _Val)
	{
		int first = *(int*)self;
		uint last = (uint)(*(int*)((byte*)self + 4));
		// The code checks whether _Val points into the vector's own storage. If it does, the index
		// is recorded now, because ReserveRecords can move the storage and leave _Val pointing at
		// freed memory.
		bool isInside = (uint)_Val < last && (uint)first <= (uint)_Val;
		// Records are 52 bytes each. For example, first = 2000 and _Val = 2104 gives index 2.
		int index = isInside ? ((int)_Val - first) / 52 : 0;
		// Offset 8 holds the capacity end. Growth is needed only when last has reached it.
		if ((int)last == *(int*)((byte*)self + 8))
		{
			ReserveRecords(self, 1U);
		}
		// For an inner value, the source pointer is rebuilt from the recorded index and the
		// current first pointer. For the earlier example, that is 2 * 52 plus the new first.
		std.SplitRecord* source = isInside ? (std.SplitRecord*)(index * 52 + *(int*)self) : _Val;
		std.SplitRecord* target = (std.SplitRecord*)(*(int*)((byte*)self + 4));
		bool flag = false;
		try
		{
			if (target != null)
			{
				*(int*)target = *(int*)source;
				CopySplitInfo((PlayChannelManager.SplitInfo*)((byte*)target + 4), (PlayChannelManager.SplitInfo*)((byte*)source + 4));
			}
			flag = true;
		}
		finally
		{
			// If the copy throws, target is passed to the two-argument delete, and the last
			// pointer below is never advanced, so the count does not change.
			if (!flag)
			{
				delete((void*)target, (void*)target);
			}
		}
		*(int*)((byte*)self + 4) += 52;
	}

	internal static unsafe void DestroyRecordVector(std.SplitRecordVector* self)
	{
		TidyRecordVector(self);
	}

	internal static unsafe std.SplitRecordIterator* GetFirstRecordIterator(std.SplitRecordVector* self, std.SplitRecordIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal static unsafe std.SplitRecordIterator* GetEndRecordIterator(std.SplitRecordVector* self, std.SplitRecordIterator* result)
	{
		*(int*)result = *(int*)((byte*)self + 4);
		return result;
	}

	internal static unsafe uint GetRecordCount(std.SplitRecordVector* self)
	{
		return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 52);
	}

	internal static unsafe std.SplitRecord* GetRecordAt(std.SplitRecordVector* self, uint _Pos)
	{
		return (std.SplitRecord*)((int)(_Pos * 52U) + *(int*)self);
	}

	internal static unsafe void ClearRecords(std.SplitRecordVector* self)
	{
		ContainerBaseDestroy((std._Container_base0*)self);
		// The records from first to last are destroyed, and then last is set back to first. The
		// storage and capacity end are kept for reuse.
		DestroyRecordRange(self, (std.SplitRecord*)(*(int*)self), (std.SplitRecord*)(*(int*)((byte*)self + 4)));
		*(int*)((byte*)self + 4) = *(int*)self;
	}

	internal static unsafe std.UintVector* InitUintVector(std.UintVector* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		return self;
	}

	internal static unsafe void AppendUint(std.UintVector* self, uint* _Val)
	{
		int first = *(int*)self;
		uint last = (uint)(*(int*)((byte*)self + 4));
		bool isInside = (uint)_Val < last && (uint)first <= (uint)_Val;
		// This is the same inner-pointer handling as AppendRecord, with a 4-byte stride done by
		// shift: (_Val - first) >> 2.
		int index = isInside ? ((int)_Val - first) >> 2 : 0;
		if ((int)last == *(int*)((byte*)self + 8))
		{
			ReserveUints(self, 1U);
		}
		uint* source = isInside ? (uint*)(index * 4 + *(int*)self) : _Val;
		uint* target = (uint*)(*(int*)((byte*)self + 4));
		bool flag = false;
		try
		{
			if (target != null)
			{
				*(int*)target = *(int*)source;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)target, (void*)target);
			}
		}
		*(int*)((byte*)self + 4) += 4;
	}

	internal static unsafe void DestroyUintVector(std.UintVector* self)
	{
		TidyUintVector(self);
	}

	internal static unsafe std.UintConstIterator* GetBeginIterator(std.UintVector* self, std.UintConstIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal static unsafe std.UintIterator* GetBeginIterator(std.UintVector* self, std.UintIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal static unsafe std.UintConstIterator* GetEndIterator(std.UintVector* self, std.UintConstIterator* result)
	{
		*(int*)result = *(int*)((byte*)self + 4);
		return result;
	}

	internal static unsafe std.UintIterator* GetEndIterator(std.UintVector* self, std.UintIterator* result)
	{
		*(int*)result = *(int*)((byte*)self + 4);
		return result;
	}

	internal static unsafe uint GetUintCount(std.UintVector* self)
	{
		// The byte span between last and first, shifted right by 2, gives the count. For example,
		// 40 bytes gives 10 values.
		return (uint)(*(int*)((byte*)self + 4) - *(int*)self >> 2);
	}

	internal static unsafe uint* GetUintAt(std.UintVector* self, uint _Pos)
	{
		// Unchecked indexing: position times 4 plus the first pointer.
		return (uint*)((int)(_Pos * 4U) + *(int*)self);
	}

	internal static unsafe std.SplitRecord* GetIteratorTarget(std.SplitRecordIterator* self)
	{
		return (std.SplitRecord*)(*(int*)self);
	}

	internal static unsafe uint* GetIteratorValue(std.UintIterator* self)
	{
		return (uint*)(*(int*)self);
	}

	internal static unsafe std.UintIterator* AdvanceIterator(std.UintIterator* self)
	{
		*(int*)self += 4;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsIteratorNotEqual(std.UintIterator* self, std.UintIterator* _Right)
	{
		// Iterators are single pointers, so they are unequal exactly when their addresses differ.
		return (byte)((((*(int*)self == *(int*)_Right) ? 1 : 0) == 0) ? 1 : 0) != 0;
	}

	internal static unsafe uint GetIntCount(std.IntVector* self)
	{
		return (uint)(*(int*)((byte*)self + 4) - *(int*)self >> 2);
	}

	internal static unsafe int* GetIntAt(std.IntVector* self, uint _Pos)
	{
		return (int*)((int)(_Pos * 4U) + *(int*)self);
	}

	internal static unsafe PlayChannelManager.ChInfo* GetChInfoAt(std.ChInfoVector* self, uint _Pos)
	{
		// ChInfo elements use a stride of 164 bytes, so position 2 lies 328 bytes past first. No
		// bounds check is made.
		return (PlayChannelManager.ChInfo*)((int)(_Pos * 164U) + *(int*)self);
	}

	internal static unsafe std.ChannelListIterator* GetFirstSc(std.ChannelList* self, std.ChannelListIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal static unsafe std.GroupListIterator* GetFirstSd(std.GroupList* self, std.GroupListIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal static unsafe std.PopUpInfoQueue* ResetQueue(std.PopUpInfoQueue* self)
	{
		InitPopUpInfoDeque((std.PopUpInfoDeque*)self);
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsQueueEmpty(std.PopUpInfoQueue* self)
	{
		// The element count is kept at offset 16 of the queue, the same word that WaitAndDrain
		// polls.
		return (byte)((*(int*)((byte*)self + 16) == 0) ? 1 : 0) != 0;
	}

	internal static unsafe uint GetQueueSize(std.PopUpInfoQueue* self)
	{
		return (uint)(*(int*)((byte*)self + 16));
	}

	internal static unsafe void PushPopUpInfo(std.PopUpInfoQueue* self, hunt.@event.PopUpInfo_for_pipe* _Val)
	{
		PushBackPopUpInfo((std.PopUpInfoDeque*)self, _Val);
	}

	/// <summary>
	/// Despite its name, this removes only one entry per call, the front one.
	/// </summary>
	internal static unsafe void DrainQueue(std.PopUpInfoQueue* self)
	{
		PopFrontPopUpInfo((std.PopUpInfoDeque*)self);
	}

	internal static unsafe hunt.@event.PopUpInfo_for_pipe* GetQueueFront(std.PopUpInfoQueue* self)
	{
		// The deque map pointer is at offset 4, the map size at 8 and the start offset at 12. The
		// map slot is the offset masked by size - 1, so this requires the map size to be a power
		// of two. For example, size 8 and offset 10 selects slot 2. The pointer stored in that
		// slot is returned.
		return (hunt.@event.PopUpInfo_for_pipe*)(*(int*)(*(int*)((byte*)self + 4) + (*(int*)((byte*)self + 12) & (*(int*)((byte*)self + 8) - 1)) * 4));
	}

	internal static unsafe msclr.interop.details.CharBuffer* AllocateBuffer(msclr.interop.details.CharBuffer* self, uint _size)
	{
		*(int*)self = (int)AllocateBuffer(_size);
		return self;
	}

	internal static unsafe void FreeBuffer(msclr.interop.details.CharBuffer* self)
	{
		ReleaseBlock((void*)(*(int*)self));
	}

	internal static unsafe sbyte* GetBufferPointer(msclr.interop.details.CharBuffer* self)
	{
		return (sbyte*)(*(int*)self);
	}

	internal static unsafe sbyte* DetachBuffer(msclr.interop.details.CharBuffer* self)
	{
		// The pointer is cleared after it is handed out, so a later FreeBuffer on this holder
		// passes zero instead of the block the caller now owns.
		int num = *(int*)self;
		*(int*)self = 0;
		return (sbyte*)num;
	}

	internal static unsafe std.SplitMap* InitFromSource(std.SplitMap* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)self = (int)AllocateSplitMapHead((std.SplitMapAllocator*)self);
		return self;
	}

	internal static unsafe std.SplitMap* AssignFromSource(std.SplitMap* self, std.SplitMap* _Right)
	{
		AssignSplitMap((std.SplitMapTree*)self, (std.SplitMapTree*)_Right);
		return self;
	}

	internal static unsafe std.SplitMapIterator* GetBeginSv(std.SplitMapTree* self, std.SplitMapIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal static unsafe std.SplitMapConstIterator* GetBeginRt(std.SplitMapTree* self, std.SplitMapConstIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal static unsafe uint GetSize(std.SplitMapTree* self)
	{
		// Offset 4 holds the element count. Word 0 is the head node.
		return (uint)(*(int*)((byte*)self + 4));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEmptyContainer(std.SplitMapTree* self)
	{
		return (byte)((*(int*)((byte*)self + 4) == 0) ? 1 : 0) != 0;
	}

	internal static unsafe std.AuxiliaryMap* InitFromWb(std.AuxiliaryMap* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)self = (int)AllocateAuxiliaryMapHead((std.AuxiliaryMapAllocator*)self);
		return self;
	}

	internal static unsafe std.NodeListIterator* GetFirstRx(std.NodeList* self, std.NodeListIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal static unsafe std.SplitMapEntry* GetStorageData(std.SplitMapIterator* self)
	{
		// Each tree node's stored entry begins 16 bytes into the node, after the node's link
		// fields.
		return (std.SplitMapEntry*)(*(int*)self + 16);
	}

	internal static unsafe std.SplitMapEntry* GetStorageBase(std.SplitMapIterator* self)
	{
		return (std.SplitMapEntry*)(*(int*)self + 16);
	}

	internal static unsafe std.SplitMapIterator* ResetSv(std.SplitMapIterator* self)
	{
		// Moving to the next node is delegated to StepTreeIterator, and the same iterator is
		// returned after being advanced.
		StepTreeIterator((std.TreeIteratorBase*)self);
		return self;
	}

	internal static unsafe std.SplitMapEntry* GetRtStorage(std.SplitMapConstIterator* self)
	{
		return (std.SplitMapEntry*)(*(int*)self + 16);
	}

	internal static unsafe std.SplitMapConstIterator* ResetRt(std.SplitMapConstIterator* self)
	{
		StepTreeIterator((std.TreeIteratorBase*)self);
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsRtNotEqual(std.SplitMapConstIterator* self, std.SplitMapConstIterator* _Right)
	{
		return (byte)((((*(int*)self == *(int*)_Right) ? 1 : 0) == 0) ? 1 : 0) != 0;
	}

	internal static unsafe std.WideString* GetRqData(std.WideStringIterator* self)
	{
		return (std.WideString*)(*(int*)self);
	}

	internal static unsafe std.WideStringIterator* AdvanceRq(std.WideStringIterator* self)
	{
		*(int*)self += 24;
		return self;
	}

	internal static unsafe int GetRqDistance(std.WideStringIterator* self, std.WideStringConstIterator* _Right)
	{
		// The distance is in elements of 24 bytes, and it is negative when self comes before
		// _Right.
		return (*(int*)self - *(int*)_Right) / 24;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsRsNotEqual(std.WideStringConstIterator* self, std.WideStringConstIterator* _Right)
	{
		return (byte)((((*(int*)self == *(int*)_Right) ? 1 : 0) == 0) ? 1 : 0) != 0;
	}

	internal static unsafe std.RelayMap* InitPqFromUl(std.RelayMap* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)self = (int)AllocateRelayMapHead((std.RelayMapAllocator*)self);
		return self;
	}

	internal static unsafe uint GetSxSize(std.CountedContainer* self)
	{
		return (uint)(*(int*)((byte*)self + 4));
	}

	internal static unsafe std.NativeVector* AssignSh(std.NativeVector* self, std.NativeVector* _Other)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		// The words are cleared before AssignNativeVector so it starts from an empty pair.
		AssignNativeVector((std.NativeVectorBase*)self, (std.NativeVectorBase*)_Other);
		return self;
	}

	internal static unsafe void ReleaseSh(std.NativeVector* self)
	{
		// These release helpers all follow one pattern. The reference count block at offset 4 is
		// released only when it is nonzero, and neither word is cleared afterwards.
		uint num = (uint)(*(int*)((byte*)self + 4));
		if (num != 0U)
		{
			ReleaseReference(num);
		}
	}

	internal static unsafe void ReleaseSy(std.CountedPointerA* self)
	{
		uint num = (uint)(*(int*)((byte*)self + 4));
		if (num != 0U)
		{
			ReleaseReference(num);
		}
	}

	internal static unsafe void ReleaseSz(std.CountedPointerB* self)
	{
		uint num = (uint)(*(int*)((byte*)self + 4));
		if (num != 0U)
		{
			ReleaseReference(num);
		}
	}

	internal static unsafe void ReleaseTa(std.CountedPointerC* self)
	{
		uint num = (uint)(*(int*)((byte*)self + 4));
		if (num != 0U)
		{
			ReleaseReference(num);
		}
	}

	internal static unsafe std.IntKeyMapIterator* GetFirstTc(std.IntKeyMap* self, std.IntKeyMapIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal static unsafe std.IntKeyMapIterator* FindTcByKey(std.IntKeyMap* self, std.IntKeyMapIterator* result, int* _Keyval)
	{
		// The lookup writes its result into the caller's iterator, which is returned for chaining.
		LookupIntKey(self, result, _Keyval);
		return result;
	}

	internal static unsafe std.IntKeyMapValue* GetTdValue(std.IntKeyMapIterator* self)
	{
		// Map node values start 8 bytes into the node.
		return (std.IntKeyMapValue*)(*(int*)self + 8);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSbNotEqual(std.HashIterator* self, std.HashIterator* _Right)
	{
		return (byte)((((*(int*)self == *(int*)_Right) ? 1 : 0) == 0) ? 1 : 0) != 0;
	}

	internal static unsafe void ReleaseTe(std.CountedPointerD* self)
	{
		uint num = (uint)(*(int*)((byte*)self + 4));
		if (num != 0U)
		{
			ReleaseReference(num);
		}
	}

	internal static unsafe void ReleaseTf(std.CountedPointerE* self)
	{
		uint num = (uint)(*(int*)((byte*)self + 4));
		if (num != 0U)
		{
			ReleaseReference(num);
		}
	}

	internal static unsafe void ReleaseTg(std.CountedPointerF* self)
	{
		uint num = (uint)(*(int*)((byte*)self + 4));
		if (num != 0U)
		{
			ReleaseReference(num);
		}
	}

	internal static unsafe void ReleaseTh(std.CountedPointerG* self)
	{
		uint num = (uint)(*(int*)((byte*)self + 4));
		if (num != 0U)
		{
			ReleaseReference(num);
		}
	}

	internal static unsafe void ReleaseTi(std.CountedPointerH* self)
	{
		uint num = (uint)(*(int*)((byte*)self + 4));
		if (num != 0U)
		{
			ReleaseReference(num);
		}
	}

	internal static unsafe void ReleaseTj(std.CountedPointerI* self)
	{
		uint num = (uint)(*(int*)((byte*)self + 4));
		if (num != 0U)
		{
			ReleaseReference(num);
		}
	}

	internal static unsafe void ReleaseTk(std.CountedPointerJ* self)
	{
		uint num = (uint)(*(int*)((byte*)self + 4));
		if (num != 0U)
		{
			ReleaseReference(num);
		}
	}

	internal static unsafe void ReleaseTl(std.CountedPointerK* self)
	{
		uint num = (uint)(*(int*)((byte*)self + 4));
		if (num != 0U)
		{
			ReleaseReference(num);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsRxNotEqual(std.NodeListIterator* self, std.NodeListIterator* _Right)
	{
		return (byte)((((*(int*)self == *(int*)_Right) ? 1 : 0) == 0) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsScNotEqual(std.ChannelListIterator* self, std.ChannelListIterator* _Right)
	{
		return (byte)((((*(int*)self == *(int*)_Right) ? 1 : 0) == 0) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSdNotEqual(std.GroupListIterator* self, std.GroupListIterator* _Right)
	{
		return (byte)((((*(int*)self == *(int*)_Right) ? 1 : 0) == 0) ? 1 : 0) != 0;
	}

	internal static unsafe void FreeTnHandle(std.HandleHolderA* self)
	{
		// The holder's single word is passed to delete. The word is not cleared afterwards, so
		// calling this twice passes the same pointer again.
		delete((void*)(*(int*)self));
	}

	internal static unsafe void FreeToHandle(std.HandleHolderB* self)
	{
		delete((void*)(*(int*)self));
	}

	internal static unsafe void FreeTpHandle(std.HandleHolderC* self)
	{
		delete((void*)(*(int*)self));
	}
}
