/*
 * Wraps a native live-view engine for one form, pairing it with helpers that manage raw buffers of
 * rects and lines (36-byte elements) and split entries (44-byte elements). Every live wrapper
 * reads the uint at byte offset 4 of the FormLiveHandle and passes it as the first argument to a
 * live_* function, so that field must be filled in before any wrapper is called. Buffer headers
 * are three ints at offsets 0, 4 and 8. The Init* methods zero all three, the Get*Begin/End
 * methods read the first two, and the *Count methods divide their byte distance by the element
 * size. The allocation helpers reject a zero or oversized count before calling Allocate, and call
 * gli when they fail.
 */
using System;
using Tim_APStatus;
using System.Runtime.InteropServices;
using hunt.play;
using IVA = hunt.IVA;

unsafe partial class Module1

{
    #region FormHandle
    #region FormHandle.h
    #region 数据定义
    /// <summary>
    /// Hands _Ptr to delete. _Al and _Count are never read, so the count has no effect on what is
    /// freed.
    /// </summary>
    internal static void FreeLineNode(std.ol* _Al, IVA.IVA_LINE* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// The *AllocatorSelf and *AllocatorRef methods return the pointer they receive without reading
    /// or writing through it.
    /// </summary>
    internal static std.og* LineAllocatorSelf(std.og* _this)
    {
        return _this;
    }

    internal static std.oj* RectAllocatorSelf(std.oj* _this)
    {
        return _this;
    }

    internal static std.ok* SplitAllocatorSelf(std.ok* _this)
    {
        return _this;
    }

    internal static std.ol* LineAllocatorRef(std.ol* _this)
    {
        return _this;
    }

    /// <summary>
    /// The Destroy*Range overloads have empty bodies, so calling them reads and writes nothing in
    /// the range or the allocator.
    /// </summary>
    internal static void DestroyRectRange(IVA.IVA_RECT* _First, IVA.IVA_RECT* _Last, std.ny* _Al)
    {
    }

    internal static void DestroySplitRange(IVA.SIVA* _First, IVA.SIVA* _Last, std.oc* _Al)
    {
    }

    internal static void DestroyLineRange(IVA.IVA_LINE* _First, IVA.IVA_LINE* _Last, std.og* _Al)
    {
    }

    /// <summary>
    /// Passes _Pnode to delete. _Al is ignored.
    /// </summary>
    internal static void FreeNode(std.mf* _Al, std.ms* _Pnode)
    {
        delete((void*)_Pnode);
    }

    internal static std.nk* NodeSelf(std.nk* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the value at _Val into the storage at _Ptr in two steps: first the int at offset 0
    /// directly, then the IVA_INFO starting at byte offset 4 of each, through djs. A null _Ptr
    /// skips the copy but still counts as constructed.
    /// </summary>
    internal static void ConstructNode(std.mj* _Al, std.nk* _Ptr, std.nk* _Val)
    {
        std.nk* node = _Ptr;
        bool constructed = false;
        // The flag turns true only after the copy completes. If djs throws, the flag is still
        // false, and the finally block passes the storage to delete before the exception continues
        // outward.
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                // Offset 4 relies on the IVA_INFO sitting directly after a 4-byte int at the start
                // of the value.
                djs((IVA.IVA_INFO*)((byte*)_Ptr + 4), (IVA.IVA_INFO*)((byte*)_Val + 4));
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                // node and _Ptr hold the same address, so delete receives that address as both of
                // its arguments.
                delete((void*)node, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Returns a fresh tag and reads neither pointer. The overload taking a tag can then be chosen
    /// by its signature.
    /// </summary>
    internal static std._Nonscalar_ptr_iterator_tag RectIteratorTag(IVA.IVA_RECT* _First, IVA.IVA_RECT* _Last)
    {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    /// <summary>
    /// This tagged overload also has an empty body.
    /// </summary>
    internal static void DestroyRectRange(IVA.IVA_RECT* _First, IVA.IVA_RECT* _Last, std.ny* _Al, std._Nonscalar_ptr_iterator_tag _Tag)
    {
    }

    internal static std._Nonscalar_ptr_iterator_tag SplitIteratorTag(IVA.SIVA* _First, IVA.SIVA* _Last)
    {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    internal static void DestroySplitRange(IVA.SIVA* _First, IVA.SIVA* _Last, std.oc* _Al, std._Nonscalar_ptr_iterator_tag _Tag)
    {
    }

    internal static std._Nonscalar_ptr_iterator_tag LineIteratorTag(IVA.IVA_LINE* _First, IVA.IVA_LINE* _Last)
    {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    internal static void DestroyLineRange(IVA.IVA_LINE* _First, IVA.IVA_LINE* _Last, std.og* _Al, std._Nonscalar_ptr_iterator_tag _Tag)
    {
    }

    /// <summary>
    /// Same steps and exception guard as ConstructNode. The allocator argument differs only in type
    /// and is never read.
    /// </summary>
    internal static void ConstructNodeCopy(std.mt* _Al, std.nk* _Ptr, std.nk* _Val)
    {
        std.nk* node = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                djs((IVA.IVA_INFO*)((byte*)_Ptr + 4), (IVA.IVA_INFO*)((byte*)_Val + 4));
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)node, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// The Deallocate* methods have empty bodies, so the memory at _Ptr is not released by these
    /// calls.
    /// </summary>
    internal static void DeallocateRects(std.ny* _Al, IVA.IVA_RECT* _Ptr)
    {
    }

    internal static void DeallocateSplits(std.oc* _Al, IVA.SIVA* _Ptr)
    {
    }

    internal static void DeallocateLines(std.og* _Al, IVA.IVA_LINE* _Ptr)
    {
    }

    /// <summary>
    /// Performs the same copy as ConstructNodeCopy. _Val is only read, never cleared, so the source
    /// keeps its contents after the call.
    /// </summary>
    internal static void ConstructNodeMove(std.mt* _Al, std.nk* _Ptr, std.nk* _Val)
    {
        std.nk* node = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                djs((IVA.IVA_INFO*)((byte*)_Ptr + 4), (IVA.IVA_INFO*)((byte*)_Val + 4));
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)node, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// The Deallocate*Block methods are also empty and release nothing.
    /// </summary>
    internal static void DeallocateRectBlock(std.oj* _Al, IVA.IVA_RECT* _Ptr)
    {
    }

    internal static void DeallocateSplitBlock(std.ok* _Al, IVA.SIVA* _Ptr)
    {
    }

    internal static void DeallocateLineBlock(std.ol* _Al, IVA.IVA_LINE* _Ptr)
    {
    }

    /// <summary>
    /// Overwrites an existing value in place using the same two-part copy as ConstructNode, but
    /// with no null check and no exception guard. Both pointers must therefore point at valid
    /// storage. Returns _this so calls can be chained.
    /// </summary>
    internal static std.nk* AssignNode(std.nk* _this, std.nk* _Right)
    {
        *(int*)_this = *(int*)_Right;
        djs((IVA.IVA_INFO*)((byte*)_this + 4), (IVA.IVA_INFO*)((byte*)_Right + 4));
        return _this;
    }

    /// <summary>
    /// Copies the int at offset 0 of the header, the start address, into _Result and returns
    /// _Result.
    /// </summary>
    internal static std.lu* GetRectBegin(std.nu* _this, std.lu* _Result)
    {
        *(int*)_Result = *(int*)_this;
        return _Result;
    }

    /// <summary>
    /// Copies the int at offset 4 of the header, the end address, into _Result.
    /// </summary>
    internal static std.lu* GetRectEnd(std.nu* _this, std.lu* _Result)
    {
        *(int*)_Result = *(int*)((byte*)_this + 4);
        return _Result;
    }

    /// <summary>
    /// Count is the byte distance from offset 0 to offset 4, divided by 36. For example, begin 4096
    /// and end 4168 give 72 bytes, which is 2 rects. A freshly zeroed header gives 0.
    /// </summary>
    internal static uint RectCount(std.nu* _this)
    {
        return (uint)((*(int*)((byte*)_this + 4) - *(int*)_this) / 36);
    }

    /// <summary>
    /// Zeroes all three header ints, so RectCount on the result is 0. The allocator argument is not
    /// read.
    /// </summary>
    internal static std.nx* InitRectVector(std.nx* _this, std.oj* _Al)
    {
        *(int*)_this = 0;
        *(int*)((byte*)_this + 4) = 0;
        *(int*)((byte*)_this + 8) = 0;
        return _this;
    }

    /// <summary>
    /// Returns _Right rather than _this, and writes nothing.
    /// </summary>
    internal static std.ny* RectAllocatorCopy(std.ny* _this, std.ny* _Right)
    {
        return _Right;
    }

    /// <summary>
    /// Same layout as the rect header: the start address is the int at offset 0.
    /// </summary>
    internal static std.lv* GetSplitBegin(std.nv* _this, std.lv* _Result)
    {
        *(int*)_Result = *(int*)_this;
        return _Result;
    }

    /// <summary>
    /// The end address is the int at offset 4.
    /// </summary>
    internal static std.lv* GetSplitEnd(std.nv* _this, std.lv* _Result)
    {
        *(int*)_Result = *(int*)((byte*)_this + 4);
        return _Result;
    }

    /// <summary>
    /// Divides by 44, the split element size used by AllocateSplits. For example, begin 4096 and
    /// end 4184 give 88 bytes, which is 2 entries.
    /// </summary>
    internal static uint SplitCount(std.nv* _this)
    {
        return (uint)((*(int*)((byte*)_this + 4) - *(int*)_this) / 44);
    }

    /// <summary>
    /// Zeroes the three header ints, so SplitCount on the result is 0.
    /// </summary>
    internal static std.ob* InitSplitVector(std.ob* _this, std.ok* _Al)
    {
        *(int*)_this = 0;
        *(int*)((byte*)_this + 4) = 0;
        *(int*)((byte*)_this + 8) = 0;
        return _this;
    }

    internal static std.oc* SplitAllocatorCopy(std.oc* _this, std.oc* _Right)
    {
        return _Right;
    }

    /// <summary>
    /// Line header, laid out like the rect header: the start is at offset 0.
    /// </summary>
    internal static std.lw* GetLineBegin(std.nw* _this, std.lw* _Result)
    {
        *(int*)_Result = *(int*)_this;
        return _Result;
    }

    /// <summary>
    /// The end is at offset 4.
    /// </summary>
    internal static std.lw* GetLineEnd(std.nw* _this, std.lw* _Result)
    {
        *(int*)_Result = *(int*)((byte*)_this + 4);
        return _Result;
    }

    /// <summary>
    /// Divides by 36, matching the multiplier in AllocateLines.
    /// </summary>
    internal static uint LineCount(std.nw* _this)
    {
        return (uint)((*(int*)((byte*)_this + 4) - *(int*)_this) / 36);
    }

    /// <summary>
    /// Zeroes the three header ints, so LineCount on the result is 0.
    /// </summary>
    internal static std.of* InitLineVector(std.of* _this, std.ol* _Al)
    {
        *(int*)_this = 0;
        *(int*)((byte*)_this + 4) = 0;
        *(int*)((byte*)_this + 8) = 0;
        return _this;
    }

    internal static std.og* LineAllocatorCopy(std.og* _this, std.og* _Right)
    {
        return _Right;
    }

    /// <summary>
    /// 119304647 × 36 = 4294967292, the largest multiple of 36 that fits in a uint. This limit is
    /// what keeps _Count * 36 in AllocateRects from wrapping.
    /// </summary>
    internal static uint RectMaxSize(std.nu* _this)
    {
        return 119304647u;
    }

    /// <summary>
    /// Returns _this and ignores _Right.
    /// </summary>
    internal static std.ny* RectAllocatorAssign(std.ny* _this, std.oj* _Right)
    {
        return _this;
    }

    /// <summary>
    /// A count of 0 returns null without calling Allocate or gli, so a null result alone does not
    /// signal failure. For example, a count of 3 requests 108 bytes.
    /// </summary>
    internal static IVA.IVA_RECT* AllocateRects(std.ny* _Al, uint _Count)
    {
        void* block = null;
        if (_Count != 0u)
        {
            // Because || short-circuits, an oversized count never reaches the multiplication. Both
            // the oversize case and a null from Allocate call gli and return null.
            if (119304647u < _Count || (block = Allocate(_Count * 36u)) == null)
            {
                gli();
                return null;
            }
        }
        return (IVA.IVA_RECT*)block;
    }

    internal static std.oj* RectAllocatorRebind(std.oj* _this, std.oj* _Al)
    {
        return _this;
    }

    /// <summary>
    /// Zeroes the three ints of the header.
    /// </summary>
    internal static std.os* InitNodeVector(std.os* _this)
    {
        *(int*)_this = 0;
        *(int*)((byte*)_this + 4) = 0;
        *(int*)((byte*)_this + 8) = 0;
        return _this;
    }

    /// <summary>
    /// 97612893 × 44 = 4294967292, the largest multiple of 44 that fits in a uint. This keeps
    /// _Count * 44 from wrapping.
    /// </summary>
    internal static uint SplitMaxSize(std.nv* _this)
    {
        return 97612893u;
    }

    internal static std.oc* SplitAllocatorAssign(std.oc* _this, std.ok* _Right)
    {
        return _this;
    }

    /// <summary>
    /// Same rules as AllocateRects, with 44-byte elements. For example, a count of 2 requests 88
    /// bytes.
    /// </summary>
    internal static IVA.SIVA* AllocateSplits(std.oc* _Al, uint _Count)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (97612893u < _Count || (block = Allocate(_Count * 44u)) == null)
            {
                gli();
                return null;
            }
        }
        return (IVA.SIVA*)block;
    }

    internal static std.ok* SplitAllocatorRebind(std.ok* _this, std.ok* _Al)
    {
        return _this;
    }

    /// <summary>
    /// Zeroes the three ints of the header.
    /// </summary>
    internal static std.ot* InitSplitNodeVector(std.ot* _this)
    {
        *(int*)_this = 0;
        *(int*)((byte*)_this + 4) = 0;
        *(int*)((byte*)_this + 8) = 0;
        return _this;
    }

    /// <summary>
    /// Uses the same limit as rects because lines also use 36-byte elements.
    /// </summary>
    internal static uint LineMaxSize(std.nw* _this)
    {
        return 119304647u;
    }

    internal static std.og* LineAllocatorAssign(std.og* _this, std.ol* _Right)
    {
        return _this;
    }

    /// <summary>
    /// Same rules as AllocateRects, using the 36-byte line size.
    /// </summary>
    internal static IVA.IVA_LINE* AllocateLines(std.og* _Al, uint _Count)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (119304647u < _Count || (block = Allocate(_Count * 36u)) == null)
            {
                gli();
                return null;
            }
        }
        return (IVA.IVA_LINE*)block;
    }

    internal static std.ol* LineAllocatorRebind(std.ol* _this, std.ol* _Al)
    {
        return _this;
    }

    /// <summary>
    /// Zeroes the three ints of the header.
    /// </summary>
    internal static std.ou* InitLineNodeVector(std.ou* _this)
    {
        *(int*)_this = 0;
        *(int*)((byte*)_this + 4) = 0;
        *(int*)((byte*)_this + 8) = 0;
        return _this;
    }

    /// <summary>
    /// Stores _Parg in the first pointer field of the iterator. _Pvector is not recorded, so the
    /// iterator keeps no link to its container.
    /// </summary>
    internal static std.lu* RectIteratorInit(std.lu* _this, IVA.IVA_RECT* _Parg, std._Container_base0* _Pvector)
    {
        *(IVA.IVA_RECT**)_this = _Parg;
        return _this;
    }

    internal static std.lv* SplitIteratorInit(std.lv* _this, IVA.SIVA* _Parg, std._Container_base0* _Pvector)
    {
        *(IVA.SIVA**)_this = _Parg;
        return _this;
    }

    internal static std.lw* LineIteratorInit(std.lw* _this, IVA.IVA_LINE* _Parg, std._Container_base0* _Pvector)
    {
        *(IVA.IVA_LINE**)_this = _Parg;
        return _this;
    }

    /// <summary>
    /// Returns _Right. The Swap variant below returns _this. Neither one exchanges or moves any
    /// state.
    /// </summary>
    internal static std.oj* RectAllocatorMove(std.oj* _this, std.oj* _Right)
    {
        return _Right;
    }

    internal static std.oj* RectAllocatorSwap(std.oj* _this, std.oj* _Right)
    {
        return _this;
    }

    /// <summary>
    /// Same zero, limit and failure handling as AllocateRects. Only the allocator parameter type
    /// differs.
    /// </summary>
    internal static IVA.IVA_RECT* AllocateRectBlock(std.oj* _Al, uint _Count)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (119304647u < _Count || (block = Allocate(_Count * 36u)) == null)
            {
                gli();
                return null;
            }
        }
        return (IVA.IVA_RECT*)block;
    }

    /// <summary>
    /// The *MaxSize, *Limit and *Capacity methods repeat the per-type limits. If an element size
    /// changes, all of these constants must change together with the multipliers in the Allocate*
    /// methods.
    /// </summary>
    internal static uint RectAllocatorMaxSize(std.ny* _Al)
    {
        return 119304647u;
    }

    internal static std.ok* SplitAllocatorMove(std.ok* _this, std.ok* _Right)
    {
        return _Right;
    }

    internal static std.ok* SplitAllocatorSwap(std.ok* _this, std.ok* _Right)
    {
        return _this;
    }

    /// <summary>
    /// Same handling as AllocateSplits, with the 44-byte size and the 97612893 limit.
    /// </summary>
    internal static IVA.SIVA* AllocateSplitBlock(std.ok* _Al, uint _Count)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (97612893u < _Count || (block = Allocate(_Count * 44u)) == null)
            {
                gli();
                return null;
            }
        }
        return (IVA.SIVA*)block;
    }

    internal static uint SplitAllocatorMaxSize(std.oc* _Al)
    {
        return 97612893u;
    }

    internal static std.ol* LineAllocatorMove(std.ol* _this, std.ol* _Right)
    {
        return _Right;
    }

    internal static std.ol* LineAllocatorSwap(std.ol* _this, std.ol* _Right)
    {
        return _this;
    }

    /// <summary>
    /// Same handling as AllocateLines.
    /// </summary>
    internal static IVA.IVA_LINE* AllocateLineBlock(std.ol* _Al, uint _Count)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (119304647u < _Count || (block = Allocate(_Count * 36u)) == null)
            {
                gli();
                return null;
            }
        }
        return (IVA.IVA_LINE*)block;
    }

    internal static uint LineAllocatorMaxSize(std.og* _Al)
    {
        return 119304647u;
    }

    internal static uint RectAllocatorLimit(std.oj* _Al)
    {
        return 119304647u;
    }

    internal static uint SplitAllocatorLimit(std.ok* _Al)
    {
        return 97612893u;
    }

    internal static uint LineAllocatorLimit(std.ol* _Al)
    {
        return 119304647u;
    }

    internal static uint RectAllocatorCapacity(std.oj* _Al)
    {
        return 119304647u;
    }

    internal static uint SplitAllocatorCapacity(std.ok* _Al)
    {
        return 97612893u;
    }

    internal static uint LineAllocatorCapacity(std.ol* _Al)
    {
        return 119304647u;
    }

    /// <summary>
    /// The Free*Block methods have empty bodies and release nothing.
    /// </summary>
    internal static void FreeRectBlock(std.oj* _Al, IVA.IVA_RECT* _Ptr)
    {
    }

    internal static void FreeSplitBlock(std.ok* _Al, IVA.SIVA* _Ptr)
    {
    }

    internal static void FreeLineBlock(std.ol* _Al, IVA.IVA_LINE* _Ptr)
    {
    }

    /// <summary>
    /// _Hint is never read. The count rules are the same as in AllocateRects.
    /// </summary>
    internal static IVA.IVA_RECT* AllocateRectArray(uint _Count, IVA.IVA_RECT* _Hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (119304647u < _Count || (block = Allocate(_Count * 36u)) == null)
            {
                gli();
                return null;
            }
        }
        return (IVA.IVA_RECT*)block;
    }

    internal static IVA.SIVA* AllocateSplitArray(uint _Count, IVA.SIVA* _Hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (97612893u < _Count || (block = Allocate(_Count * 44u)) == null)
            {
                gli();
                return null;
            }
        }
        return (IVA.SIVA*)block;
    }

    internal static IVA.IVA_LINE* AllocateLineArray(uint _Count, IVA.IVA_LINE* _Hint)
    {
        void* block = null;
        if (_Count != 0u)
        {
            if (119304647u < _Count || (block = Allocate(_Count * 36u)) == null)
            {
                gli();
                return null;
            }
        }
        return (IVA.IVA_LINE*)block;
    }

    /// <summary>
    /// Copies the int at offset 0, then passes the SplitInfo at byte offset 4 of each value to dmi.
    /// There is no null check. Returns _this.
    /// </summary>
    internal static std.mn* AssignSplitInfo(std.mn* _this, std.mn* _Right)
    {
        *(int*)_this = *(int*)_Right;
        dmi((PlayChannelManager.SplitInfo*)((byte*)_this + 4), (PlayChannelManager.SplitInfo*)((byte*)_Right + 4));
        return _this;
    }

    internal static IVA.IVA_RECT* RectSelf(IVA.IVA_RECT* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Forwards the source range, destination and allocator to dmy along with a fresh tag, and
    /// returns whatever dmy returns.
    /// </summary>
    internal static IVA.IVA_RECT* CopyRects(IVA.IVA_RECT* _First, IVA.IVA_RECT* _Last, IVA.IVA_RECT* _Dest, std.ny* _Al)
    {
        return dmy(_First, _Last, _Dest, _Al, new std._Nonscalar_ptr_iterator_tag());
    }

    /// <summary>
    /// Writes _Src into the slot at _Dest and returns the slot's address.
    /// </summary>
    internal static IVA.IVA_RECT** SetRectPointer(IVA.IVA_RECT** _Dest, IVA.IVA_RECT* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    internal static IVA.SIVA* SplitSelf(IVA.SIVA* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Forwards the split range to dmz in the same way CopyRects uses dmy.
    /// </summary>
    internal static IVA.SIVA* CopySplits(IVA.SIVA* _First, IVA.SIVA* _Last, IVA.SIVA* _Dest, std.oc* _Al)
    {
        return dmz(_First, _Last, _Dest, _Al, new std._Nonscalar_ptr_iterator_tag());
    }

    internal static IVA.SIVA** SetSplitPointer(IVA.SIVA** _Dest, IVA.SIVA* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    internal static IVA.IVA_LINE* LineSelf(IVA.IVA_LINE* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Forwards the line range to dna in the same way.
    /// </summary>
    internal static IVA.IVA_LINE* CopyLines(IVA.IVA_LINE* _First, IVA.IVA_LINE* _Last, IVA.IVA_LINE* _Dest, std.og* _Al)
    {
        return dna(_First, _Last, _Dest, _Al, new std._Nonscalar_ptr_iterator_tag());
    }

    internal static IVA.IVA_LINE** SetLinePointer(IVA.IVA_LINE** _Dest, IVA.IVA_LINE* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    /// <summary>
    /// Reads back the pointer that RectIteratorInit stored in the iterator's first field.
    /// </summary>
    internal static IVA.IVA_RECT* RectIteratorValue(std.lu* _this)
    {
        return *(IVA.IVA_RECT**)_this;
    }

    internal static IVA.SIVA* SplitIteratorValue(std.lv* _this)
    {
        return *(IVA.SIVA**)_this;
    }

    internal static IVA.IVA_LINE* LineIteratorValue(std.lw* _this)
    {
        return *(IVA.IVA_LINE**)_this;
    }

    /// <summary>
    /// The *CopyTag methods return a fresh tag whatever the pointers are.
    /// </summary>
    internal static std._Nonscalar_ptr_iterator_tag RectCopyTag(IVA.IVA_RECT* _First, IVA.IVA_RECT* _Dest)
    {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    internal static std._Nonscalar_ptr_iterator_tag SplitCopyTag(IVA.SIVA* _First, IVA.SIVA* _Dest)
    {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    internal static std._Nonscalar_ptr_iterator_tag LineCopyTag(IVA.IVA_LINE* _First, IVA.IVA_LINE* _Dest)
    {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    internal static IVA.IVA_RECT* RectArg(IVA.IVA_RECT* _Arg)
    {
        return _Arg;
    }

    internal static IVA.SIVA* SplitArg(IVA.SIVA* _Arg)
    {
        return _Arg;
    }

    internal static IVA.IVA_LINE* LineArg(IVA.IVA_LINE* _Arg)
    {
        return _Arg;
    }
    #endregion
    #region CFormHandle的interface类C
    #region 初始化与反初始化
    /// <summary>
    /// 初始化
    /// </summary>
    /// <returns>是否初始化成功</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool InitLive()
    {
        // Returns true only when live_init returns the default value of CoreDefine.err. Any other
        // code becomes false, and the specific code is lost to the caller.
        return live_init() == default(CoreDefine.err);
    }

    /// <summary>
    /// 反初始化
    /// </summary>
    internal static void DeinitLive()
    {
        // Unlike the per-form calls below, this takes no form handle.
        live_deinit();
    }
    #endregion
    #region 根据应用层传入的窗口大小，调整播放通道初始化的参数
    /// <summary>
    /// 根据应用层传入的窗口大小，调整播放通道初始化的参数
    /// </summary>
    internal static void ResetWindowsSize(FormHandle.FormLiveHandle* handle)
    {
        // Only the uint at offset 4 of the handle reaches the native side. No other handle field
        // is sent.
        live_reset_windows_size(*(uint*)((byte*)handle + 4));
    }
    #endregion
    #region 切换分屏
    /// <summary>
    /// 设置并切换画面分割模式 
    /// </summary>
    /// <param name="In_enSplitMode">分割模式</param>
    /// <param name="In_vecSwitchSplitCh">切换之后显示的相应通道</param>
    internal static void SwitchSplit(FormHandle.FormLiveHandle* handle, hunt.ui.split_mode In_enSplitMode, std.md* In_vecSwitchSplitCh)
    {
        // The channel container pointer is passed through unchanged, so the caller keeps ownership
        // of it.
        live_switch_split(*(uint*)((byte*)handle + 4), In_enSplitMode, In_vecSwitchSplitCh);
    }
    #endregion
    #region 最小化
    /// <summary>
    /// 设置非最小化
    /// </summary>
    internal static void SetMinimizeFalse(FormHandle.FormLiveHandle* handle)
    {
        live_set_minize_false(*(uint*)((byte*)handle + 4));
    }
    #endregion
    #region 单通道显示
    /// <summary>
    /// 单通道显示
    /// </summary>
    /// <param name="In_uiSplitChIndex">通道index</param>
    internal static void DisplayAloneSplitCh(FormHandle.FormLiveHandle* handle, UInt32 In_uiSplitChIndex)
    {
        // The channel index is passed by value, with no range check here.
        live_display_alone_split_ch(*(uint*)((byte*)handle + 4), In_uiSplitChIndex);
    }

    /// <summary>
    /// 检查是否单通道显示
    /// </summary>
    /// <param name="Out_ChIndex">获得当前正在显示的ChIndex</param>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDisplayAlone(FormHandle.FormLiveHandle* handle, int* Out_ChIndex)
    {
        // Returns the native bool directly, with no error-code mapping. The caller supplies the
        // storage behind Out_ChIndex.
        return live_is_display_alone(*(uint*)((byte*)handle + 4), Out_ChIndex);
    }

    /// <summary>
    /// 取消单通道显示
    /// </summary>
    internal static void CancelDisplayAlone(FormHandle.FormLiveHandle* handle)
    {
        live_cancel_display_alone(*(uint*)((byte*)handle + 4));
    }

    #endregion
    #region 获取窗口选中通道的deviceguid和通道信息
    /// <summary>
    /// 获取窗口选中通道的deviceguid和通道信息
    /// </summary>
    /// <param name="Out_wsFocusChDeviceGUID">窗口选中通道对应的guid</param>
    /// <param name="Out_uiFocusCh_DeviceChIndex">窗口选中通道序号</param>
    /// <returns></returns>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GetFocusChDeviceGuid(FormHandle.FormLiveHandle* handle, std.bu* Out_wsFocusChDeviceGUID, uint* Out_uiFocusCh_DeviceChIndex)
    {
        // Both output pointers are passed through unchanged, so the caller must supply valid
        // storage for each.
        return live_get_focus_ch_device_guid(*(uint*)((byte*)handle + 4), Out_wsFocusChDeviceGUID, Out_uiFocusCh_DeviceChIndex);
    }
    #endregion
    #region 上下镜像
    /// <summary>
    /// 上下镜像
    /// </summary>
    /// <param name="In_pos">鼠标操作坐标</param>
    /// <param name="In_bEnable">是否使能</param>
    internal static void Flip(FormHandle.FormLiveHandle* handle, tagPOINT* In_pos, [MarshalAs(UnmanagedType.U1)] bool In_bEnable)
    {
        // The point and the enable flag go through unchanged. The flag is marshalled as a single
        // byte.
        live_flip(*(uint*)((byte*)handle + 4), In_pos, In_bEnable);
    }
    #endregion
    #region 左右镜像
    /// <summary>
    /// 左右镜像
    /// </summary>
    /// <param name="In_pos">鼠标操作坐标</param>
    /// <param name="In_bEnable">是否使能</param>
    internal static void Mirror(FormHandle.FormLiveHandle* handle, tagPOINT* In_pos, [MarshalAs(UnmanagedType.U1)] bool In_bEnable)
    {
        live_mirror(*(uint*)((byte*)handle + 4), In_pos, In_bEnable);
    }

    #endregion
    #region 顺逆时针旋转
    /// <summary>
    /// 顺逆时针旋转
    /// </summary>
    /// <param name="In_pos">鼠标操作坐标</param>
    /// <param name="In_enRotation">顺逆时针旋转</param>
    internal static void Rotate(FormHandle.FormLiveHandle* handle, tagPOINT* In_pos, rotation In_enRotation)
    {
        // The rotation enum value is passed through unconverted.
        live_rotate(*(uint*)((byte*)handle + 4), In_pos, In_enRotation);
    }
    #endregion
    #region 拉伸模式
    /// <summary>
    /// 拉伸模式
    /// </summary>
    /// <param name="In_pos">鼠标操作坐标</param>
    /// <param name="In_enStretch">拉伸模式</param>
    internal static void Stretch(FormHandle.FormLiveHandle* handle, tagPOINT* In_pos, stretch_mode In_enStretch)
    {
        live_stretch(*(uint*)((byte*)handle + 4), In_pos, In_enStretch);
    }
    #endregion
    #region 获取镜像旋转状态
    /// <summary>
    /// 获取镜像旋转状态
    /// </summary>
    /// <param name="In_pos">鼠标操作坐标</param>
    /// <param name="Out_rTransform">返回是否有镜像和旋转</param>
    /// <returns></returns>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GetTransformInfo(FormHandle.FormLiveHandle* handle, tagPOINT* In_pos, transform_info* Out_rTransform)
    {
        // Unlike IsDisplayAlone, this maps the native error code to a bool: true only when the
        // code equals the default of CoreDefine.err.
        return live_get_transform_info(*(uint*)((byte*)handle + 4), In_pos, Out_rTransform) == default(CoreDefine.err);
    }
    #endregion
    #region 会话管理，获取分辨率
    /// <summary>
    /// 获取分辨率
    /// </summary>
    /// <param name="In_pos">鼠标操作坐标</param>
    /// <param name="Out_iResolution">分辨率</param>
    /// <returns></returns>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GetResolution(FormHandle.FormLiveHandle* handle, tagPOINT* In_pos, int* Out_iResolution)
    {
        // Uses the same error-code-to-bool mapping. *Out_iResolution is caller storage.
        return live_get_resolution(*(uint*)((byte*)handle + 4), In_pos, Out_iResolution) == default(CoreDefine.err);
    }
    #endregion
    #region eptz功能
    /// <summary>
    /// EPTZ调整焦点通道缩放尺寸
    /// </summary>
    /// <param name="In_bGrow">是否放大</param>
    internal static void FocusChannelEptzResize(FormHandle.FormLiveHandle* handle, [MarshalAs(UnmanagedType.U1)] bool In_bGrow)
    {
        live_focus_channel_eptz_resize(*(uint*)((byte*)handle + 4), In_bGrow);
    }
    /// <summary>
    /// EPTZ移动焦点通道framebox
    /// </summary>
    /// <param name="In_iMoveX">水平移动量</param>
    /// <param name="In_iMoveY">垂直移动量</param>
    internal static void FocusChannelEptzMove(FormHandle.FormLiveHandle* handle, int In_iMoveX, int In_iMoveY)
    {
        // Both move amounts are passed as signed ints without clamping.
        live_focus_channel_eptz_move(*(uint*)((byte*)handle + 4), In_iMoveX, In_iMoveY);
    }
    #endregion
    #region PTZ
    /// <summary>
    /// 焦点通道摄像机的PTZ参数
    /// </summary>
    internal static void GetPtzSupportParam(FormHandle.FormLiveHandle* handle, PtzSupportParam* Out_cPtzSupportParam)
    {
        // Returns nothing, so a caller cannot detect a failed query from this wrapper.
        live_get_ptz_support_param(*(uint*)((byte*)handle + 4), Out_cPtzSupportParam);
    }

    /// <summary>
    /// 焦点通道摄像机PTZ控制(Ptz_Control)
    /// </summary>
    /// <param name="In_iPtzCmd">方向(上、右上...左上)、Home、Zoom+/-、Focus+/-、停止</param>
    /// <param name="In_iSpeed">速度</param>
    internal static void PtzControl(FormHandle.FormLiveHandle* handle, int In_iPtzCmd, int In_iSpeed)
    {
        // The command and speed are passed through unchanged, with no validation here.
        live_ptz_control(*(uint*)((byte*)handle + 4), In_iPtzCmd, In_iSpeed);
    }

    /// <summary>
    /// 焦点通道摄像机预置点(Ptz_Control_Preset)
    /// </summary>
    /// <param name="In_iPresetCmd">Go、Save、Delete</param>
    /// <param name="In_iPreset">预置点</param>
    internal static void PtzControlPreset(FormHandle.FormLiveHandle* handle, int In_iPresetCmd, int In_iPreset)
    {
        live_ptz_control_preset(*(uint*)((byte*)handle + 4), In_iPresetCmd, In_iPreset);
    }
    #endregion
    #region 鼠标行为，应用层的点显示器显示或鼠标悬停在播放页面时
    /// <summary>
    /// 应用层的点显示器响应，检查是否已经单通道显示过了
    /// </summary>
    /// <param name="In_bLeft">是否左键事件</param>
    internal static void MouseDown(FormHandle.FormLiveHandle* handle, tagPOINT* In_pos, [MarshalAs(UnmanagedType.U1)] bool In_bLeft)
    {
        // Forwards the point and the button flag as received.
        live_mouse_down(*(uint*)((byte*)handle + 4), In_pos, In_bLeft);
    }

    /// <summary>
    /// 应用层的点显示器响应，鼠标悬停在播放页面时先触发这个函数
    /// </summary>
    internal static void MouseMove(FormHandle.FormLiveHandle* handle, tagPOINT* In_pos)
    {
        live_mouse_move(*(uint*)((byte*)handle + 4), In_pos);
    }

    /// <summary>
    /// 应用层的点显示器响应，检查是否有单通道显示过了
    /// </summary>
    internal static void MouseUp(FormHandle.FormLiveHandle* handle, tagPOINT* In_pos)
    {
        live_mouse_up(*(uint*)((byte*)handle + 4), In_pos);
    }


    /// <summary>
    /// 应用层的点显示器响应，鼠标滚轮操作
    /// </summary>
    /// <param name="In_bWheelUp">滚轮滚动方向，向上为true，向下为false</param>
    internal static void MouseWheel(FormHandle.FormLiveHandle* handle, tagPOINT* In_pos, [MarshalAs(UnmanagedType.U1)] bool In_bWheelUp)
    {
        // The wheel direction is marshalled as a single byte.
        live_mouse_wheel(*(uint*)((byte*)handle + 4), In_pos, In_bWheelUp);
    }

    /// <summary>
    /// 应用层的点显示器响应，双击操作,放大到整个窗口显示，再次双击单通道操作
    /// </summary>
    internal static void MouseDoubleClick(FormHandle.FormLiveHandle* handle, tagPOINT* In_pos)
    {
        live_mouse_double_click(*(uint*)((byte*)handle + 4), In_pos);
    }

    /// <summary>
    /// Passes the channel as a pointer, not a value, so the pointer must be valid for the duration
    /// of the call.
    /// </summary>
    internal static void MouseDoubleClickByTreeview(FormHandle.FormLiveHandle* handle, int* In_ch)
    {
        live_mouse_double_click_by_treeview(*(uint*)((byte*)handle + 4), In_ch);
    }
    #endregion
    #region 截图 截图添加osd
    /// <summary>
    /// 截图
    /// </summary>
    /// <param name="In_pos">截图通道坐标</param>
    /// <param name="In_FilePath">截图保存路径</param>
    /// <returns></returns>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool SaveImageToFile(FormHandle.FormLiveHandle* handle, tagPOINT* In_pos, std.bu* In_FilePath)
    {
        // Returns the native bool directly, with no error-code mapping.
        return live_save_image_to_file(*(uint*)((byte*)handle + 4), In_pos, In_FilePath);
    }

    /// <summary>
    /// 截图并添加osd
    /// </summary>
    /// <param name="In_pos">截图通道坐标</param>
    /// <param name="In_FilePath">截图保存路径</param>
    /// <returns></returns>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool SaveImageToFileOsd(FormHandle.FormLiveHandle* handle, tagPOINT* In_pos, std.bu* In_FilePath)
    {
        // Same forwarding as SaveImageToFile, but calls the OSD variant of the native function.
        return live_save_image_to_file_osd(*(uint*)((byte*)handle + 4), In_pos, In_FilePath);
    }
    #endregion
    #region 设置通道码流分辨率，表格界面就用个
    /// <summary>
    /// 设置通道码流分辨率(Normal/Plus)
    /// </summary>
    /// <param name="In_pos">表格界面通道坐标</param>
    /// <param name="In_wsResolution">码流类型</param>
    /// <returns></returns>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ChangeResolution(FormHandle.FormLiveHandle* handle, tagPOINT* In_pos, std.bu* In_wsResolution)
    {
        // Returns the native bool directly.
        return live_change_resolution(*(uint*)((byte*)handle + 4), In_pos, In_wsResolution);
    }
    #endregion
    #region LiveStatus
    /// <summary>
    /// Returns the native int unchanged, without mapping it to a bool.
    /// </summary>
    internal static int SaveLiveStatus(FormHandle.FormLiveHandle* handle, LiveAPStatus* In_Status)
    {
        return live_save_live_status(*(uint*)((byte*)handle + 4), In_Status);
    }

    internal static int GetLastLiveStatus(FormHandle.FormLiveHandle* handle, LiveAPStatus* Out_Status)
    {
        return live_get_last_live_status(*(uint*)((byte*)handle + 4), Out_Status);
    }
    #endregion
    #region Relay
    /// <summary>
    /// Both output structures are caller-owned and filled through the pointers.
    /// </summary>
    internal static int CreateRelayForm(FormHandle.FormLiveHandle* handle, RelayMap* Out_mapRelay, std.bu* Out_wsDeviceGUID)
    {
        return live_create_relay_form(*(uint*)((byte*)handle + 4), Out_mapRelay, Out_wsDeviceGUID);
    }

    internal static void SetRelay(FormHandle.FormLiveHandle* handle, std.bu* In_wsDeviceGUID, int In_iRelay, [MarshalAs(UnmanagedType.U1)] bool In_bOn)
    {
        // The relay number and on/off flag are forwarded unchanged.
        live_set_relay(*(uint*)((byte*)handle + 4), In_wsDeviceGUID, In_iRelay, In_bOn);
    }

    #region 获得设备通道名称
    /// <summary>
    /// 获得设备通道名称
    /// </summary>
    /// <param name="Out_vecDeviceName">返回设备通道名称列表</param>
    internal static void GetAllDeviceGuid(FormHandle.FormLiveHandle* handle, std.mb* Out_vecDeviceName)
    {
        // Passes the caller's container pointer through to be filled.
        live_get_all_device_guid(*(uint*)((byte*)handle + 4), Out_vecDeviceName);
    }
    #endregion

    #region 打开关闭表格界面视频OSD
    /// <summary>
    /// 打开关闭表格界面视频OSD
    /// </summary>
    /// <param name="In_bShowAllChOSD">打开关闭模式,bool,打开-true,关闭-false</param>
    internal static void SetShowAllChOsd(FormHandle.FormLiveHandle* handle, [MarshalAs(UnmanagedType.U1)] bool In_bShowAllChOSD)
    {
        live_set_show_all_ch_osd(*(uint*)((byte*)handle + 4), In_bShowAllChOSD);
    }

    /// <summary>
    /// 打开关闭表格界面视频闪窗OSD
    /// </summary>
    /// <param name="In_bShowFlashboxOSD">打开关闭模式,bool,打开-true,关闭-false</param>
    internal static void SetShowFlashboxOsd(FormHandle.FormLiveHandle* handle, [MarshalAs(UnmanagedType.U1)] bool In_bShowFlashboxOSD)
    {
        live_set_show_flashbox_osd(*(uint*)((byte*)handle + 4), In_bShowFlashboxOSD);
    }
    #endregion
    #region 使能 翻转和n+m放大
    /// <summary>
    /// 使能 翻转和n+m放大
    /// </summary>
    /// <param name="In_bEnable">true:使能、false:不使能</param>
    internal static void EnableEtpzOnScreen(FormHandle.FormLiveHandle* handle, [MarshalAs(UnmanagedType.U1)] bool In_bEnable)
    {
        live_enable_etpz_on_screen(*(uint*)((byte*)handle + 4), In_bEnable);
    }

    /// <summary>
    /// checkBox_EtpzOnScreen是否checkbox使能-EtpzOnScreen状态
    /// </summary>
    /// <param name="Out_bEnable">Checkbox使能状态(true:使能/false:未使能)</param>
    /// <returns></returns>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEnableEtpzOnScreen(FormHandle.FormLiveHandle* handle, bool* Out_bEnable)
    {
        // The return value reports only whether the query succeeded, by comparing it with the
        // default of CoreDefine.err. The enable state itself is in *Out_bEnable.
        return live_is_enable_etpz_on_screen(*(uint*)((byte*)handle + 4), Out_bEnable) == default(CoreDefine.err);
    }
    #endregion
    internal static void Loop(FormHandle.FormLiveHandle* handle)
    {
        // Forwards only the handle value.
        live_loop(*(uint*)((byte*)handle + 4));
    }
    internal static void FormMinimize(FormHandle.FormLiveHandle* handle)
    {
        live_form_minimize(*(uint*)((byte*)handle + 4));
    }
    internal static void FormMaximize(FormHandle.FormLiveHandle* handle)
    {
        live_form_maximize(*(uint*)((byte*)handle + 4));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IfUserDefinedSplit(FormHandle.FormLiveHandle* handle)
    {
        // The return value is marshalled as a single byte.
        return live_if_user_defined_split(*(uint*)((byte*)handle + 4));
    }

    internal static void EmRecord(FormHandle.FormLiveHandle* handle, bool* In_bEmRecordEnable)
    {
        // Dereferences In_bEmRecordEnable and passes the bool value, so the pointer must be
        // non-null. AudioOut and SetAudioOutVol pass their pointers through instead.
        live_EmRecord(*(uint*)((byte*)handle + 4), *In_bEmRecordEnable);
    }

    internal static void AudioOut(FormHandle.FormLiveHandle* handle, bool* In_bIsEnable)
    {
        // Passes the pointer itself, not the value it points to.
        live_AudioOut(*(uint*)((byte*)handle + 4), In_bIsEnable);
    }

    internal static void SetAudioOutVol(FormHandle.FormLiveHandle* handle, float* In_fAudioVol)
    {
        live_SetAudioOutVol(*(uint*)((byte*)handle + 4), In_fAudioVol);
    }

    internal static void ChangeAudioOutCh(FormHandle.FormLiveHandle* handle)
    {
        live_ChangeAudioOutCh(*(uint*)((byte*)handle + 4));
    }

    #region splitgroup&&splitpage
    /// <summary>
    /// 获得尾页分组信息
    /// </summary>
    /// <param name="Out_pmapSplitGroupInfo">分组信息列表</param>
    internal static void GetSplitGroupInfo(FormHandle.FormLiveHandle* handle, std.pr** Out_pmapSplitGroupInfo)
    {
        // Dereferences the outer pointer once and passes the inner pointer. The caller must set
        // that pointer first, and the native call cannot replace it.
        live_get_split_group_info(*(uint*)((byte*)handle + 4), *Out_pmapSplitGroupInfo);
    }

    /// <summary>
    /// 获得尾页分组页面树形图
    /// </summary>
    internal static void GetSplitGroupTreeview(FormHandle.FormLiveHandle* handle, std.ps** Out_mapSplitGroupTreeview)
    {
        // Same single dereference as GetSplitGroupInfo, so *Out_mapSplitGroupTreeview must already
        // be set.
        live_get_split_group_treeview(*(uint*)((byte*)handle + 4), *Out_mapSplitGroupTreeview);
    }

    /// <summary>
    /// 获得某个分组的分割页信息
    /// </summary>
    internal static void GetSplitPageInfo(FormHandle.FormLiveHandle* handle, std.bu* In_wsSplitGroupGUID, std.pr** Out_pmapSplitPageInfo)
    {
        // The group GUID is passed through unchanged. The page map pointer is dereferenced once,
        // as in GetSplitGroupInfo.
        live_get_split_page_info(*(uint*)((byte*)handle + 4), In_wsSplitGroupGUID, *Out_pmapSplitPageInfo);
    }

    /// <summary>
    /// 获得当前所在分割组的GUID
    /// </summary>
    internal static void GetCurrSplitGroupGuid(FormHandle.FormLiveHandle* handle, std.bu* Out_wsSplitGroupGUID)
    {
        // The caller-owned string pointer is passed to be filled.
        live_get_curr_split_group_guid(*(uint*)((byte*)handle + 4), Out_wsSplitGroupGUID);
    }

    /// <summary>
    /// 获得当前所在分割页的GUID
    /// </summary>
    internal static void GetCurrSplitPageGuid(FormHandle.FormLiveHandle* handle, std.bu* Out_wsSplitPageGUID)
    {
        live_get_curr_split_page_guid(*(uint*)((byte*)handle + 4), Out_wsSplitPageGUID);
    }


    /// <summary>
    /// 更改分割组
    /// </summary>
    internal static void ChangeSplitGroup(FormHandle.FormLiveHandle* handle, std.bu* In_wsSplitGroupGUID)
    {
        // The group GUID is passed through without a check here.
        live_change_split_group(*(uint*)((byte*)handle + 4), In_wsSplitGroupGUID);
    }
    #endregion
    #endregion
    #endregion
    #endregion
    #endregion
}
