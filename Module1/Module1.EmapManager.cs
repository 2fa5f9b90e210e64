internal partial class Module1
{
    /// <summary>
    /// Forwards to ConstructString, so the allocator-style call and the direct call build a string
    /// the same way.
    /// </summary>
    internal static unsafe void AllocatorConstructString(std.eg* _Al, std.br* _Ptr, std.br* value)
    {
        ConstructString(_Al, _Ptr, value);
    }

    /// <summary>
    /// Every pair of allocators compares equal; neither argument is read.
    /// </summary>
    internal static unsafe bool AllocatorEquals(std.dn* left, std.dn* right)
    {
        return true;
    }

    internal static unsafe sbyte** ForwardCStringPtr(sbyte** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the pointer held at value into the slot at _Ptr when the slot is non-null. The flag
    /// is set only after the store, so the finally block reaches delete only if the store throws; a
    /// null slot is skipped and still counts as constructed.
    /// </summary>
    internal static unsafe void AllocatorConstructCStringPtr(std.dn* _Al, sbyte** _Ptr, sbyte** value)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// The body is empty, so the slot and the characters it points to are left as they are.
    /// </summary>
    internal static unsafe void AllocatorDestroyCStringPtr(std.dn* _Al, sbyte** _Ptr)
    {
    }

    /// <summary>
    /// Passes the node value to bos with 0; DestroyNodeValue and FreeNodeWithValue make the same
    /// call on a node's value.
    /// </summary>
    internal static unsafe void AllocatorDestroyNodeValue(std.eu* _Al, std.di* _Ptr)
    {
        bos(_Ptr, 0u);
    }

    /// <summary>
    /// Returns the first allocator unchanged and ignores other, so copying an allocator carries no
    /// state.
    /// </summary>
    internal static unsafe std.ev* CopyAllocator(std.ev* allocator, std.eg* other)
    {
        return allocator;
    }

    internal static unsafe std.br** ForwardStringPtr(std.br** _Src)
    {
        return _Src;
    }

    /// <summary>
    /// The byte count is the element count times 4, one pointer slot each: 3 pointers move 12
    /// bytes. memmove allows overlapping ranges, and the return is _Dest advanced by those bytes,
    /// one past the last slot written.
    /// </summary>
    internal static unsafe std.br** UncheckedCopyStringPtrs(std.br** _First, std.br** _Last, std.br** _Dest, std.et* _Al)
    {
        uint byteCount = (uint)(_Last - _First) * 4u;
        return (std.br**)((byte*)memmove((void*)_Dest, (void*)_First, byteCount) + byteCount);
    }

    /// <summary>
    /// Stores _Src into the slot at _Dest and returns the slot so calls can chain.
    /// </summary>
    internal static unsafe std.br*** AssignStringPtr(std.br*** _Dest, std.br** _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    /// <summary>
    /// Returns null whatever is passed; value is not read.
    /// </summary>
    internal static unsafe std.br** NullStringPtrOf(std.br** value)
    {
        return null;
    }

    /// <summary>
    /// Returns a default tag of the type that CopyStringPtrs and DestroyStringPtrRange take as
    /// their category parameter.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag ScalarPtrCategory(std.br** first, std.br** last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    /// <summary>
    /// The body is empty, so the strings the range points to stay alive.
    /// </summary>
    internal static unsafe void DestroyStringPtrRange(std.br** _First, std.br** _Last, std.et* _Al, std._Scalar_ptr_iterator_tag category)
    {
    }

    internal static unsafe void AllocatorDestroyStringPtr(std.eg* _Al, std.br** _Ptr)
    {
    }

    internal static unsafe void AllocatorDestroyNodePtr(std.eu* _Al, std.ee** _Ptr)
    {
    }

    /// <summary>
    /// Calls bgy with true and 0 on the string in place, as DestroyString and DeleteString do; the
    /// memory holding the string object is not freed here.
    /// </summary>
    internal static unsafe void AllocatorDestroyString(std.eg* _Al, std.br* _Ptr)
    {
        bgy(_Ptr, true, 0u);
    }

    internal static unsafe std._Container_proxy* ForwardContainerProxy(std._Container_proxy* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void AllocatorDestroyContainerProxy(std.fa* _Al, std._Container_proxy* _Ptr)
    {
    }

    internal static unsafe sbyte* ForwardChars(sbyte* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ee** ForwardNodePtr(std.ee** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same pattern as AllocatorConstructCStringPtr for node pointers: the store is skipped for a
    /// null slot, and delete runs only if the store throws.
    /// </summary>
    internal static unsafe void AllocatorConstructNodePtr(std.eu* _Al, std.ee** _Ptr, std.ee** value)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// The string pointer goes into the tuple's first word, the same place GetTupleString reads it
    /// back from.
    /// </summary>
    internal static unsafe std.fg* ConstructStringTuple(std.fg* tuple, std.br* _Arg)
    {
        *(std.br**)tuple = _Arg;
        return tuple;
    }

    /// <summary>
    /// The node's value sits 16 bytes into the node. bos is called on it before the node memory is
    /// freed, so the value is handled while its storage still exists.
    /// </summary>
    internal static unsafe void FreeNodeWithValue(std.dg* list, std.ee* _Newnode)
    {
        bos((std.di*)((byte*)_Newnode + 16), 0u);
        delete((void*)_Newnode);
    }

    /// <summary>
    /// Frees only the node memory; unlike FreeNodeWithValue, nothing is done with the value at
    /// offset 16.
    /// </summary>
    internal static unsafe void FreeNode(std.dl* list, std.ee* _Pnode)
    {
        delete((void*)_Pnode);
    }

    /// <summary>
    /// Builds a string in raw memory. The ints at offsets 16 and 20 are zeroed, then bgy runs with
    /// false, then bfw is called with _Val, start 0 and count uint.MaxValue. A null _Ptr skips all
    /// of it, and delete runs only if one of these steps throws.
    /// </summary>
    internal static unsafe void ConstructString(std.eg* allocator, std.br* _Ptr, std.br* _Val)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)((byte*)_Ptr + 16) = 0;
                *(int*)((byte*)_Ptr + 20) = 0;
                bgy(_Ptr, false, 0u);
                bfw(_Ptr, _Val, 0u, uint.MaxValue);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Calls boc on the container viewed as std.eo and returns the same pointer; InitializeListBase
    /// does the same.
    /// </summary>
    internal static unsafe std.ap* InitializeContainer(std.ap* container)
    {
        boc((std.eo*)container);
        return container;
    }

    internal static unsafe std.di* ForwardNodeValue(std.di* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same pattern as AllocatorConstructCStringPtr: the store happens only for a non-null slot,
    /// and cleanup runs only if it throws.
    /// </summary>
    internal static unsafe void ConstructCStringPtr(std.dn* allocator, sbyte** _Ptr, sbyte** value)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void DestroyCStringPtr(std.dn* allocator, sbyte** _Ptr)
    {
    }

    internal static unsafe void DestroyNodeValue(std.eu* allocator, std.di* _Ptr)
    {
        bos(_Ptr, 0u);
    }

    /// <summary>
    /// Uses the same byte arithmetic as UncheckedCopyStringPtrs; category is not read. An empty
    /// range moves 0 bytes and returns _Dest unchanged.
    /// </summary>
    internal static unsafe std.br** CopyStringPtrs(std.br** _First, std.br** _Last, std.br** _Dest, std.et* allocator, std._Scalar_ptr_iterator_tag category)
    {
        uint byteCount = (uint)(_Last - _First) * 4u;
        return (std.br**)((byte*)memmove((void*)_Dest, (void*)_First, byteCount) + byteCount);
    }

    /// <summary>
    /// Writes the pointer at _Val into _Count consecutive slots. A count of 3 fills _Dest[0] to
    /// _Dest[2] and returns _Dest + 3. A count of 0 writes nothing and returns _Dest as given.
    /// </summary>
    internal static unsafe std.br** FillStringPtrs(std.br** _Dest, uint _Count, std.br** _Val)
    {
        while (_Count > 0u)
        {
            *_Dest = *_Val;
            _Count--;
            _Dest++;
        }
        return _Dest;
    }

    internal static unsafe void DestroyStringPtr(std.eg* allocator, std.br** _Ptr)
    {
    }

    internal static unsafe void DestroyNodePtr(std.eu* allocator, std.ee** _Ptr)
    {
    }

    internal static unsafe void DestroyString(std.eg* allocator, std.br* _Ptr)
    {
        bgy(_Ptr, true, 0u);
    }

    internal static unsafe void DestroyContainerProxy(std.fa* allocator, std._Container_proxy* _Ptr)
    {
    }

    /// <summary>
    /// Same pattern as AllocatorConstructNodePtr.
    /// </summary>
    internal static unsafe void ConstructNodePtr(std.eu* allocator, std.ee** _Ptr, std.ee** value)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Runs bgy with true on the string, then frees its memory only when bit 0 of flags is set:
    /// flags 1 frees it, flags 0 leaves the storage to the caller. The pointer is returned either
    /// way, so after freeing it must not be dereferenced.
    /// </summary>
    internal static unsafe void* DeleteString(std.br* str, uint flags)
    {
        bgy(str, true, 0u);
        if ((flags & 1u) != 0u)
        {
            delete((void*)str);
        }
        return (void*)str;
    }

    /// <summary>
    /// Returns a constant regardless of list. ElementAllocatorMaxSize, AllocatorNodeMaxSize and
    /// NodeAllocatorMaxSize return the identical value, so all these limits agree.
    /// </summary>
    internal static unsafe uint ListMaxSize(std.dg* list)
    {
        return 67108863u;
    }

    internal static unsafe std.dh* InitializeListBase(std.dh* listBase)
    {
        boc((std.eo*)listBase);
        return listBase;
    }

    internal static unsafe uint ElementAllocatorMaxSize(std.es* allocator)
    {
        return 67108863u;
    }

    internal static unsafe uint AllocatorNodeMaxSize(std.eu* _Al)
    {
        return 67108863u;
    }

    internal static unsafe uint NodeAllocatorMaxSize(std.eu* allocator)
    {
        return 67108863u;
    }

    /// <summary>
    /// Returns the node as given; list and value are not read.
    /// </summary>
    internal static unsafe std.ee* PassListNode(std.dg* list, std.ee* _Node, std.di* value)
    {
        return _Node;
    }

    internal static unsafe std.dh* ForwardListBase(std.dh* _Arg)
    {
        return _Arg;
    }

    internal static unsafe bool* ForwardBool(bool* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.dh* MoveListBase(std.dh* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies only the first word, the string pointer, from _Right into tuple, so both tuples then
    /// refer to the same string object.
    /// </summary>
    internal static unsafe std.fc* AssignStringTuple(std.fc* tuple, std.fc* _Right)
    {
        *(std.br**)tuple = *(std.br**)_Right;
        return tuple;
    }

    /// <summary>
    /// The tuple's address is reinterpreted as its std.bs base, which starts at offset zero.
    /// </summary>
    internal static unsafe std.bs* StringTupleBase(std.fc* tuple)
    {
        return (std.bs*)tuple;
    }

    internal static unsafe std.fc* ForwardStringTuple(std.fc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.br* GetTupleString(std.fc* _Tuple)
    {
        return *(std.br**)_Tuple;
    }

    /// <summary>
    /// Scans at most _N chars from _S and returns the first position equal to _C. Returns null if
    /// nothing matches or _N is 0.
    /// </summary>
    internal static unsafe char* wmemchr(char* _S, char _C, uint _N)
    {
        for (; _N > 0u; _N--, _S++)
        {
            if (*_S == _C)
            {
                return _S;
            }
        }
        return null;
    }

    /// <summary>
    /// Returns -1 or 1 at the first differing char, compared as unsigned 16-bit values, so 'a'
    /// against 'b' gives -1. Equal prefixes of length _N, including _N of 0, give 0.
    /// </summary>
    internal static unsafe int wmemcmp(char* _S1, char* _S2, uint _N)
    {
        for (; _N > 0u; _N--, _S1++, _S2++)
        {
            if (*_S1 != *_S2)
            {
                return *_S1 < *_S2 ? -1 : 1;
            }
        }
        return 0;
    }

    /// <summary>
    /// _N counts chars, so the byte count is _N shifted left once: 5 chars move 10 bytes.
    /// </summary>
    internal static unsafe char* wmemmove(char* _S1, char* _S2, uint _N)
    {
        return (char*)memmove((void*)_S1, (void*)_S2, _N << 1);
    }

    /// <summary>
    /// Fills through a separate cursor so the original start can be returned.
    /// </summary>
    internal static unsafe char* wmemset(char* _S, char _C, uint _N)
    {
        char* current = _S;
        for (; _N > 0u; _N--, current++)
        {
            *current = _C;
        }
        return _S;
    }

    /// <summary>
    /// Same comparison as wmemcmp: -1 or 1 at the first difference, 0 when all _Count chars match.
    /// </summary>
    internal static unsafe int CharTraitsCompare(char* _First1, char* _First2, uint _Count)
    {
        for (; _Count > 0u; _Count--, _First1++, _First2++)
        {
            if (*_First1 != *_First2)
            {
                return *_First1 < *_First2 ? -1 : 1;
            }
        }
        return 0;
    }

    /// <summary>
    /// Counts chars before the first '\0', so "ab" gives 2; the input must be terminated, or the
    /// loop keeps reading.
    /// </summary>
    internal static unsafe uint CharTraitsLength(char* _First)
    {
        uint length = 0u;
        while (_First[length] != '\0')
        {
            length++;
        }
        return length;
    }

    /// <summary>
    /// The target char arrives by pointer and is read once before the scan. A count of 0 returns
    /// null without dereferencing _Ch.
    /// </summary>
    internal static unsafe char* CharTraitsFind(char* _First, uint _Count, char* _Ch)
    {
        if (_Count == 0u)
        {
            return null;
        }
        char target = *_Ch;
        for (; _Count > 0u; _Count--, _First++)
        {
            if (*_First == target)
            {
                return _First;
            }
        }
        return null;
    }

    /// <summary>
    /// A count of 0 returns _First1 without calling memmove. Otherwise it moves _Count * 2 bytes
    /// and returns memmove's result, the destination.
    /// </summary>
    internal static unsafe char* CharTraitsCopy(char* _First1, char* _First2, uint _Count)
    {
        if (_Count == 0u)
        {
            return _First1;
        }
        return (char*)memmove((void*)_First1, (void*)_First2, _Count << 1);
    }

    /// <summary>
    /// Returns the original start, not the position past the filled chars.
    /// </summary>
    internal static unsafe char* CharTraitsFill(char* _First, uint _Count, char _Ch)
    {
        char* current = _First;
        for (uint remaining = _Count; remaining > 0u; remaining--, current++)
        {
            *current = _Ch;
        }
        return _First;
    }

    internal static unsafe void CharTraitsAssign(char* _Left, char* _Right)
    {
        *_Left = *_Right;
    }

    internal static unsafe void StoreCounter(uint* _Counter, uint _Value)
    {
        *_Counter = _Value;
    }

    /// <summary>
    /// Only the first int of the locale is written, receiving dvr(true)'s result cast to int.
    /// </summary>
    internal static unsafe std.locale* ConstructLocale(std.locale* locale)
    {
        *(int*)locale = (int)dvr(true);
        return locale;
    }

    /// <summary>
    /// Wraps the Win32 wide-char DeleteFileW; the nonzero/zero success result passes through
    /// unchanged, as with CopyFile and MoveFile.
    /// </summary>
    internal static unsafe int DeleteFile(char* lpFileName)
    {
        return DeleteFileW(lpFileName);
    }

    internal static unsafe int CopyFile(char* lpExistingFileName, char* lpNewFileName, int bFailIfExists)
    {
        return CopyFileW(lpExistingFileName, lpNewFileName, bFailIfExists);
    }

    internal static unsafe int MoveFile(char* lpExistingFileName, char* lpNewFileName)
    {
        return MoveFileW(lpExistingFileName, lpNewFileName);
    }

    /// <summary>
    /// Reports no deleter for any counter or type; both arguments are ignored.
    /// </summary>
    internal static unsafe void* GetDeleter(std._Ref_count_base* counter, type_info* type)
    {
        return null;
    }

    internal static unsafe void DiscardPointers(void* first, void* second)
    {
    }

    /// <summary>
    /// The wide string member sits 4 bytes into the entry, and bww is called on it with true.
    /// </summary>
    internal static unsafe void DestroyNamedEntry(std.jj* entry)
    {
        bww((std.ce*)((byte*)entry + 4), true, 0u);
    }

    /// <summary>
    /// Calls bww on the wide string at offset 8, the same member CopyEmapDataNode copies.
    /// </summary>
    internal static unsafe void DestroyEmapDataNode(CmsEmap.EmapDataNode* node)
    {
        bww((std.ce*)((byte*)node + 8), true, 0u);
    }

    /// <summary>
    /// Calls bsi on the map, then frees the map under the same flag-bit-0 rule as DeleteString,
    /// returning the pointer either way.
    /// </summary>
    internal static unsafe void* DeleteMapData(CmsEmap.MapData* map, uint flags)
    {
        bsi(map);
        if ((flags & 1u) != 0u)
        {
            delete((void*)map);
        }
        return (void*)map;
    }

    /// <summary>
    /// GMapData starts with a MapData layout, so bsi is called on that view; the three extra
    /// doubles at 168 to 184 need no teardown.
    /// </summary>
    internal static unsafe void* DeleteGMapData(CmsEmap.GMapData* map, uint flags)
    {
        bsi((CmsEmap.MapData*)map);
        if ((flags & 1u) != 0u)
        {
            delete((void*)map);
        }
        return (void*)map;
    }

    internal static unsafe void DestroyGMapData(CmsEmap.GMapData* map)
    {
        bsi((CmsEmap.MapData*)map);
    }

    /// <summary>
    /// The event container starts 4 bytes in. Its two words are zeroed first so it begins empty,
    /// then cia's result is stored into its first word. The first 4 bytes of data are not written.
    /// </summary>
    internal static unsafe CmsEmap.CmsEmapManager.EVENTTABLEDATA* ConstructEventTableData(CmsEmap.CmsEmapManager.EVENTTABLEDATA* data)
    {
        std.jn* events = (std.jn*)((byte*)data + 4);
        *(int*)events = 0;
        *(int*)((byte*)events + 4) = 0;
        *(int*)events = (int)cia((std.lh*)events);
        return data;
    }

    /// <summary>
    /// The manager holds the root MapData pointer as a 32-bit value at offset 88. When it is set,
    /// the root is copied into MapRoot and 1 is returned; when it is null, the result is 0 and
    /// MapRoot is left untouched.
    /// </summary>
    internal static unsafe int GetMapRoot(CmsEmap.CmsEmapManager* manager, CmsEmap.MapData* MapRoot)
    {
        int result = 1;
        CmsEmap.MapData* root = (CmsEmap.MapData*)*(int*)((byte*)manager + 88);
        if (root != null)
        {
            CopyMapData(MapRoot, root);
        }
        else
        {
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// Copies member by member rather than as bytes. The node part comes first (offsets 8 to 60),
    /// then the byte at 64. The members at 68, 92, 116, 128, 140 and 152 each go through their own
    /// assign helper instead of a raw copy.
    /// </summary>
    internal static unsafe CmsEmap.MapData* CopyMapData(CmsEmap.MapData* target, CmsEmap.MapData* source)
    {
        byte* to = (byte*)target;
        byte* from = (byte*)source;
        CopyEmapDataNode((CmsEmap.EmapDataNode*)target, (CmsEmap.EmapDataNode*)source);
        *(to + 64) = *(from + 64);
        AssignWString((std.ce*)(to + 68), (std.ce*)(from + 68));
        bfv((std.br*)(to + 92), (std.br*)(from + 92));
        bun((std.jr*)(to + 116), (std.jr*)(from + 116));
        buu((std.jt*)(to + 128), (std.jt*)(from + 128));
        bvb((std.jv*)(to + 140), (std.jv*)(from + 140));
        bvi((std.jx*)(to + 152), (std.jx*)(from + 152));
        return target;
    }

    /// <summary>
    /// Copies the wide string at 8 through AssignWString, then the ints at 32 and 36, the doubles
    /// at 40 and 48, and the ints at 56 and 60. Bytes 0 to 7 are not copied and keep the target's
    /// values.
    /// </summary>
    internal static unsafe CmsEmap.EmapDataNode* CopyEmapDataNode(CmsEmap.EmapDataNode* target, CmsEmap.EmapDataNode* source)
    {
        byte* to = (byte*)target;
        byte* from = (byte*)source;
        AssignWString((std.ce*)(to + 8), (std.ce*)(from + 8));
        *(int*)(to + 32) = *(int*)(from + 32);
        *(int*)(to + 36) = *(int*)(from + 36);
        *(double*)(to + 40) = *(double*)(from + 40);
        *(double*)(to + 48) = *(double*)(from + 48);
        *(int*)(to + 56) = *(int*)(from + 56);
        *(int*)(to + 60) = *(int*)(from + 60);
        return target;
    }

    /// <summary>
    /// Mirrors GetMapRoot in the other direction: MapRoot is copied into the stored root. When the
    /// pointer at 88 is null it returns 0, stores nothing and creates no root.
    /// </summary>
    internal static unsafe int SetMapRoot(CmsEmap.CmsEmapManager* manager, CmsEmap.MapData* MapRoot)
    {
        int result = 1;
        CmsEmap.MapData* root = (CmsEmap.MapData*)*(int*)((byte*)manager + 88);
        if (root != null)
        {
            CopyMapData(root, MapRoot);
        }
        else
        {
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// The GMapData root lives at offset 92. Its MapData part is copied first, then the three
    /// doubles at 168, 176 and 184, matching what CopyGMapData does. The result is 1, or 0 with
    /// nothing written when the root is null.
    /// </summary>
    internal static unsafe int GetGMapRoot(CmsEmap.CmsEmapManager* manager, CmsEmap.GMapData* m_GRoot)
    {
        int result = 1;
        CmsEmap.GMapData* root = (CmsEmap.GMapData*)*(int*)((byte*)manager + 92);
        if (root != null)
        {
            CopyMapData((CmsEmap.MapData*)m_GRoot, (CmsEmap.MapData*)root);
            *(double*)((byte*)m_GRoot + 168) = *(double*)((byte*)root + 168);
            *(double*)((byte*)m_GRoot + 176) = *(double*)((byte*)root + 176);
            *(double*)((byte*)m_GRoot + 184) = *(double*)((byte*)root + 184);
        }
        else
        {
            result = 0;
        }
        return result;
    }

    internal static unsafe CmsEmap.GMapData* CopyGMapData(CmsEmap.GMapData* target, CmsEmap.GMapData* source)
    {
        CopyMapData((CmsEmap.MapData*)target, (CmsEmap.MapData*)source);
        *(double*)((byte*)target + 168) = *(double*)((byte*)source + 168);
        *(double*)((byte*)target + 176) = *(double*)((byte*)source + 176);
        *(double*)((byte*)target + 184) = *(double*)((byte*)source + 184);
        return target;
    }

    /// <summary>
    /// The reverse of GetGMapRoot: the caller's data is written into the stored root, and 0 is
    /// returned with no change when none exists.
    /// </summary>
    internal static unsafe int SetGMapRoot(CmsEmap.CmsEmapManager* manager, CmsEmap.GMapData* m_GRoot)
    {
        int result = 1;
        CmsEmap.GMapData* root = (CmsEmap.GMapData*)*(int*)((byte*)manager + 92);
        if (root != null)
        {
            CopyMapData((CmsEmap.MapData*)root, (CmsEmap.MapData*)m_GRoot);
            *(double*)((byte*)root + 168) = *(double*)((byte*)m_GRoot + 168);
            *(double*)((byte*)root + 176) = *(double*)((byte*)m_GRoot + 176);
            *(double*)((byte*)root + 184) = *(double*)((byte*)m_GRoot + 184);
        }
        else
        {
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// Reads the flag as a byte at offset 108, so any nonzero byte reads as true.
    /// </summary>
    internal static unsafe bool GetAlarm(CmsEmap.CmsEmapManager* manager)
    {
        return *((byte*)manager + 108) != 0;
    }

    internal static unsafe void SetAlarm(CmsEmap.CmsEmapManager* manager, bool bAlarm)
    {
        *(bool*)((byte*)manager + 108) = bAlarm;
    }

    internal static unsafe int GetAlarmBuzzerTime(CmsEmap.CmsEmapManager* manager)
    {
        return *(int*)((byte*)manager + 112);
    }

    internal static unsafe void SetAlarmBuzzerTime(CmsEmap.CmsEmapManager* manager, int iAlarmBuzzerTime)
    {
        *(int*)((byte*)manager + 112) = iAlarmBuzzerTime;
    }

    /// <summary>
    /// The buzzer counts are ints starting at offset 116, indexed by level: level 0 is at 116 and
    /// level 2 at 124. No range check is made, so iLevel must stay within the array the manager
    /// holds.
    /// </summary>
    internal static unsafe int GetBuzzerTimes(CmsEmap.CmsEmapManager* manager, int iLevel)
    {
        return ((int*)((byte*)manager + 116))[iLevel];
    }

    internal static unsafe void SetBuzzerTimes(CmsEmap.CmsEmapManager* manager, int iLevel, int iBuzzerTimes)
    {
        ((int*)((byte*)manager + 116))[iLevel] = iBuzzerTimes;
    }

    /// <summary>
    /// The list at offset 96 keeps its begin and end addresses in its first two words, with 24
    /// bytes per entry, so addresses 48 bytes apart mean 2 entries. Only a non-empty list is passed
    /// to bvs with vsMapList; an empty one returns 0 and leaves vsMapList untouched.
    /// </summary>
    internal static unsafe int GetMapList(CmsEmap.CmsEmapManager* manager, std.jo* vsMapList)
    {
        int result = 1;
        std.jo* maps = (std.jo*)((byte*)manager + 96);
        int* bounds = (int*)maps;
        if ((uint)((bounds[1] - bounds[0]) / 24) > 0u)
        {
            bvs(vsMapList, maps);
        }
        else
        {
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// Zeroes the ints at 16 and 20 and calls bgy with false before handing _Right to bwj, the same
    /// setup ConstructString uses.
    /// </summary>
    internal static unsafe std.br* MoveConstructString(std.br* str, std.br* _Right)
    {
        *(int*)((byte*)str + 16) = 0;
        *(int*)((byte*)str + 20) = 0;
        bgy(str, false, 0u);
        bwj(str, _Right);
        return str;
    }

    /// <summary>
    /// A self-move is skipped. Otherwise bgy runs with true on the target before bwj takes _Right.
    /// </summary>
    internal static unsafe std.br* MoveAssignString(std.br* str, std.br* _Right)
    {
        if (str != _Right)
        {
            bgy(str, true, 0u);
            bwj(str, _Right);
        }
        return str;
    }

    /// <summary>
    /// Counts bytes up to the zero terminator, so "abc" gives 3, and passes that length, which
    /// excludes the terminator, to bfw.
    /// </summary>
    internal static unsafe std.br* AssignCString(std.br* str, sbyte* _Ptr)
    {
        uint length = 0u;
        while (_Ptr[length] != 0)
        {
            length++;
        }
        return bfw(str, _Ptr, length);
    }

    /// <summary>
    /// The decimal point is the char at offset 12 of the facet; the thousands separator follows at
    /// 14.
    /// </summary>
    internal static unsafe char GetDecimalPoint(std.ct* facet)
    {
        return *(char*)((byte*)facet + 12);
    }

    internal static unsafe char GetThousandsSeparator(std.ct* facet)
    {
        return *(char*)((byte*)facet + 14);
    }

    /// <summary>
    /// Prepares the target like ConstructEmptyWString, then calls bwp with _Right, start 0 and
    /// count uint.MaxValue.
    /// </summary>
    internal static unsafe std.ce* CopyConstructWString(std.ce* str, std.ce* _Right)
    {
        *(int*)((byte*)str + 16) = 0;
        *(int*)((byte*)str + 20) = 0;
        bww(str, false, 0u);
        bwp(str, _Right, 0u, uint.MaxValue);
        return str;
    }

    internal static unsafe std.ce* ConstructEmptyWString(std.ce* str)
    {
        *(int*)((byte*)str + 16) = 0;
        *(int*)((byte*)str + 20) = 0;
        bww(str, false, 0u);
        return str;
    }

    /// <summary>
    /// After the empty setup, counts wide chars before '\0' and passes that length to bwp.
    /// </summary>
    internal static unsafe std.ce* ConstructWStringFromChars(std.ce* str, char* _Ptr)
    {
        *(int*)((byte*)str + 16) = 0;
        *(int*)((byte*)str + 20) = 0;
        bww(str, false, 0u);
        uint length = 0u;
        while (_Ptr[length] != '\0')
        {
            length++;
        }
        bwp(str, _Ptr, length);
        return str;
    }

    /// <summary>
    /// Uses the same setup as ConstructEmptyWString, then bwq with _Right.
    /// </summary>
    internal static unsafe std.ce* MoveConstructWString(std.ce* str, std.ce* _Right)
    {
        *(int*)((byte*)str + 16) = 0;
        *(int*)((byte*)str + 20) = 0;
        bww(str, false, 0u);
        bwq(str, _Right);
        return str;
    }

    /// <summary>
    /// A self-move is skipped; otherwise bww runs with true before bwq.
    /// </summary>
    internal static unsafe std.ce* MoveAssignWString(std.ce* str, std.ce* _Right)
    {
        if (str != _Right)
        {
            bww(str, true, 0u);
            bwq(str, _Right);
        }
        return str;
    }

    internal static unsafe void DestroyWString(std.ce* str)
    {
        bww(str, true, 0u);
    }

    /// <summary>
    /// A self-assignment is skipped. Otherwise bwp gets the whole of _Right; unlike
    /// MoveAssignWString, no bww call comes first.
    /// </summary>
    internal static unsafe std.ce* AssignWString(std.ce* str, std.ce* _Right)
    {
        if (str != _Right)
        {
            bwp(str, _Right, 0u, uint.MaxValue);
        }
        return str;
    }

    internal static unsafe std.ce* AssignWChars(std.ce* str, char* _Ptr)
    {
        uint length = 0u;
        while (_Ptr[length] != '\0')
        {
            length++;
        }
        return bwp(str, _Ptr, length);
    }

    /// <summary>
    /// Measures _Ptr up to '\0' and passes the offset and that length to btx, returning its result
    /// unchanged.
    /// </summary>
    internal static unsafe uint FindWChars(std.ce* str, char* _Ptr, uint _Off)
    {
        uint length = 0u;
        while (_Ptr[length] != '\0')
        {
            length++;
        }
        return btx(str, _Ptr, _Off, length);
    }

    internal static unsafe std.am* InitializeContainerReference(std.am* reference, std.ce* _Cont)
    {
        *(std.ce**)reference = _Cont;
        return reference;
    }

    /// <summary>
    /// Stores the first entry pointer at offset 0 and the last at offset 4.
    /// </summary>
    internal static unsafe std.hu* InitializeRange(std.hu* range, std.jj* _First_arg, std.jj* _Last_arg)
    {
        *(std.jj**)range = _First_arg;
        *(std.jj**)((byte*)range + 4) = _Last_arg;
        return range;
    }

    /// <summary>
    /// The counter pointer is at offset 4; a null counter means the pointer is empty and nothing is
    /// released. The object pointer at offset 0 is not touched.
    /// </summary>
    internal static unsafe void ReleaseSharedEntry(std.jq* pointer)
    {
        std._Ref_count_base* counter = *(std._Ref_count_base**)((byte*)pointer + 4);
        if (counter != null)
        {
            bqf(counter);
        }
    }

    /// <summary>
    /// Both words are zeroed so the target starts empty before cjz copies _Other into it.
    /// </summary>
    internal static unsafe std.jl* CopySharedXmlObject(std.jl* pointer, std.jl* _Other)
    {
        *(int*)pointer = 0;
        *(int*)((byte*)pointer + 4) = 0;
        cjz((std.ki*)pointer, (std.ki*)_Other);
        return pointer;
    }

    internal static unsafe void ReleaseSharedXmlObject(std.jl* pointer)
    {
        std._Ref_count_base* counter = *(std._Ref_count_base**)((byte*)pointer + 4);
        if (counter != null)
        {
            bqf(counter);
        }
    }

    /// <summary>
    /// The object pointer is the first word; AccessXmlObject reads the same word.
    /// </summary>
    internal static unsafe DocumentParser.CXMLObject* GetXmlObject(std.jl* pointer)
    {
        return *(DocumentParser.CXMLObject**)pointer;
    }

    internal static unsafe DocumentParser.CXMLObject* AccessXmlObject(std.jl* pointer)
    {
        return *(DocumentParser.CXMLObject**)pointer;
    }

    /// <summary>
    /// First, last and end all start at zero, so the vector is empty with no storage.
    /// </summary>
    internal static unsafe std.jr* ConstructMapDataVector(std.jr* vector)
    {
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
        return vector;
    }

    internal static unsafe void DestroyMapDataVector(std.jr* vector)
    {
        bxy(vector);
    }

    /// <summary>
    /// The size is the byte distance from first to last divided by 4: 12 bytes give 3 entries.
    /// </summary>
    internal static unsafe uint MapDataVectorSize(std.jr* vector)
    {
        return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) / 4);
    }

    /// <summary>
    /// No bounds check is made; _Pos must be below MapDataVectorSize.
    /// </summary>
    internal static unsafe CmsEmap.MapData** MapDataVectorAt(std.jr* vector, uint _Pos)
    {
        return (CmsEmap.MapData**)(*(int*)vector + (int)_Pos * 4);
    }

    /// <summary>
    /// The words at offsets 0, 4 and 8 are the first, last and end slots; last equal to end means
    /// the storage is full.
    /// </summary>
    internal static unsafe void MapDataVectorPushBack(std.jr* vector, CmsEmap.MapData** _Val)
    {
        CmsEmap.MapData*** first = (CmsEmap.MapData***)vector;
        CmsEmap.MapData*** last = (CmsEmap.MapData***)((byte*)vector + 4);
        CmsEmap.MapData*** end = (CmsEmap.MapData***)((byte*)vector + 8);
        // This branch handles a _Val that points into the vector's own elements.
        if (_Val < *last && *first <= _Val)
        {
            // The position is saved as an index so the source is found again from the current
            // first pointer after bxx, which may change first.
            long index = _Val - *first;
            if (*last == *end)
            {
                bxx(vector, 1u);
            }
            CmsEmap.MapData** source = *first + index;
            CmsEmap.MapData** target = *last;
            bool constructed = false;
            try
            {
                if (target != null)
                {
                    *target = *source;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete((void*)target, (void*)target);
                }
            }
            (*last)++;
        }
        else
        {
            // Here _Val is outside the vector, so it can be read directly after any call to bxx.
            if (*last == *end)
            {
                bxx(vector, 1u);
            }
            CmsEmap.MapData** target = *last;
            if (target != null)
            {
                *target = *_Val;
            }
            (*last)++;
        }
    }

    /// <summary>
    /// After dup, last is reset to first, emptying the vector; first and end keep their values, so
    /// the capacity stays for later pushes.
    /// </summary>
    internal static unsafe void ClearMapDataVector(std.jr* vector)
    {
        dup((std._Container_base0*)vector);
        *(int*)((byte*)vector + 4) = *(int*)vector;
    }

    /// <summary>
    /// Zeroes first, last and end, giving an empty vector with no storage.
    /// </summary>
    internal static unsafe std.jt* ConstructSensorDataVector(std.jt* vector)
    {
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
        return vector;
    }

    internal static unsafe void DestroySensorDataVector(std.jt* vector)
    {
        byl(vector);
    }

    internal static unsafe uint SensorDataVectorSize(std.jt* vector)
    {
        // The size is the byte distance from first to last divided by 4.
        return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) / 4);
    }

    internal static unsafe CmsEmap.SensorData** SensorDataVectorAt(std.jt* vector, uint _Pos)
    {
        // _Pos must be below SensorDataVectorSize; no check is made.
        return (CmsEmap.SensorData**)(*(int*)vector + (int)_Pos * 4);
    }

    /// <summary>
    /// Same growth and aliasing handling as MapDataVectorPushBack, with byk called when last equals
    /// end.
    /// </summary>
    internal static unsafe void SensorDataVectorPushBack(std.jt* vector, CmsEmap.SensorData** _Val)
    {
        CmsEmap.SensorData*** first = (CmsEmap.SensorData***)vector;
        CmsEmap.SensorData*** last = (CmsEmap.SensorData***)((byte*)vector + 4);
        CmsEmap.SensorData*** end = (CmsEmap.SensorData***)((byte*)vector + 8);
        if (_Val < *last && *first <= _Val)
        {
            // Kept as an index because byk may change first before the element is read.
            long index = _Val - *first;
            if (*last == *end)
            {
                byk(vector, 1u);
            }
            CmsEmap.SensorData** source = *first + index;
            CmsEmap.SensorData** target = *last;
            bool constructed = false;
            try
            {
                if (target != null)
                {
                    *target = *source;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete((void*)target, (void*)target);
                }
            }
            (*last)++;
        }
        else
        {
            if (*last == *end)
            {
                byk(vector, 1u);
            }
            CmsEmap.SensorData** target = *last;
            if (target != null)
            {
                *target = *_Val;
            }
            (*last)++;
        }
    }

    internal static unsafe void ClearSensorDataVector(std.jt* vector)
    {
        // Empties the vector by setting last to first after dup; the allocated capacity is kept.
        dup((std._Container_base0*)vector);
        *(int*)((byte*)vector + 4) = *(int*)vector;
    }

    /// <summary>
    /// Zeroes the three words, so the vector is empty with no storage.
    /// </summary>
    internal static unsafe std.jv* ConstructCameraDataVector(std.jv* vector)
    {
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
        return vector;
    }

    internal static unsafe void DestroyCameraDataVector(std.jv* vector)
    {
        byy(vector);
    }

    internal static unsafe uint CameraDataVectorSize(std.jv* vector)
    {
        // The size is the byte distance from first to last divided by 4: 8 bytes give 2 entries.
        return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) / 4);
    }

    internal static unsafe CmsEmap.CameraData** CameraDataVectorAt(std.jv* vector, uint _Pos)
    {
        // _Pos must be below CameraDataVectorSize; no bounds check is made.
        return (CmsEmap.CameraData**)(*(int*)vector + (int)_Pos * 4);
    }
}
