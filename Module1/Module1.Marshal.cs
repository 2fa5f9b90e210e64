// The inline STL the live form reads and writes its engine's strings and maps with (msclr marshal_as and
// std::map iteration, compiled into the image): the std::wstring is the one of the std library stand-in
// (stubs/StdLib.cs) and Module1.WStringToString; a std::map keeps its head node at +0 and its size at +4,
// and a node its left, parent and right at +0, +4, +8, the nil flag at +13 and its value from +16.

internal partial class Module1
{
	internal static unsafe std.bu* AssignWideString(std.bu* self, string In_sText)
	{
		ConstructEmptyWString((std.ce*)self);
		fixed (char* ptr = In_sText)
		{
			bwp((std.ce*)self, ptr, (uint)In_sText.Length);
		}
		return self;
	}

	internal static unsafe string ToManagedString(std.bu* self)
	{
		return WStringToString((std.ce*)self);
	}

	internal static unsafe void FreeWideString(std.bu* self)
	{
		bww((std.ce*)self, true, 0u);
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
