// The inline STL the live form reads and writes its engine's strings and maps with (msclr marshal_as and
// std::map iteration, compiled into the image): std::wstring keeps 7 characters in place, longer ones behind a
// pointer, the size at +16 and the capacity at +20; a std::map keeps its head node at +0 and its size at +4, and
// a node its left, parent and right at +0, +4, +8, the nil flag at +13 and its value from +16.

internal partial class Module1
{
	internal static unsafe std.bu* AssignWideString(std.bu* self, string In_sText)
	{
		int num = In_sText.Length;
		char* ptr = (char*)self;
		*(int*)((byte*)self + 20) = 7;
		if (num > 7)
		{
			ptr = (char*)@new((uint)(num + 1) * 2U);
			*(int*)self = (int)ptr;
			*(int*)((byte*)self + 20) = num;
		}
		for (int i = 0; i < num; i++)
		{
			ptr[i] = In_sText[i];
		}
		ptr[num] = '\0';
		*(int*)((byte*)self + 16) = num;
		return self;
	}

	internal static unsafe string ToManagedString(std.bu* self)
	{
		char* ptr = ((uint)(*(int*)((byte*)self + 20)) > 7U) ? (char*)(*(int*)self) : (char*)self;
		return new string(ptr, 0, *(int*)((byte*)self + 16));
	}

	internal static unsafe void FreeWideString(std.bu* self)
	{
		if ((uint)(*(int*)((byte*)self + 20)) > 7U)
		{
			delete((void*)(*(int*)self));
		}
		*(int*)((byte*)self + 20) = 7;
		*(int*)((byte*)self + 16) = 0;
	}

	internal static unsafe byte* GetMapFirstNode(void* In_pMap)
	{
		return (byte*)(*(int*)(*(int*)In_pMap));
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsMapEnd(byte* In_pNode)
	{
		return In_pNode[13] != 0;
	}

	internal static unsafe byte* GetMapNextNode(byte* In_pNode)
	{
		byte* ptr = (byte*)(*(int*)(In_pNode + 8));
		if (ptr[13] == 0)
		{
			while (((byte*)(*(int*)ptr))[13] == 0)
			{
				ptr = (byte*)(*(int*)ptr);
			}
			return ptr;
		}
		ptr = (byte*)(*(int*)(In_pNode + 4));
		while (ptr[13] == 0 && In_pNode == (byte*)(*(int*)(ptr + 8)))
		{
			In_pNode = ptr;
			ptr = (byte*)(*(int*)(In_pNode + 4));
		}
		return ptr;
	}
}
