/*
 * Low-level helpers that work on raw 32-bit memory layouts by reading and writing words at fixed
 * byte offsets: growable arrays, list nodes, iterators and record fields. The array helpers share
 * one layout: the first pointer at offset 0, the last pointer at 4 and the end-of-storage pointer
 * at 8. Size, spare room and capacity are therefore pointer differences divided by the element
 * size of 104, 160, 48 or 24 bytes. The push helpers call nlm or ybd when last has reached end,
 * then build the new element at last and advance last. Iterators are a single 32-bit word that is
 * read, stepped by the element size and compared. A few standalone helpers parse hex colour
 * strings, test event types and produce a sequence of fractions.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static unsafe void xlv(Hunt.Monitor.MonitorManager* self)
    {
        // Passes the manager pointer to nmc as a std.wl, so the manager's storage begins with that
        // array layout.
        nmc((std.wl*)self);
    }

    /// <summary>
    /// Puts the array into the empty state by zeroing first (offset 0), last (4) and end (8). Size
    /// and capacity then both compute to 0.
    /// </summary>
    internal static unsafe std.wl* xly(std.wl* self)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4uL) = 0;
        *(int*)((ulong)self + 8uL) = 0;
        return self;
    }

    /// <summary>
    /// Runs yxb on the container base, then moves last back to first. Size becomes 0, but end is
    /// left alone, so the capacity (end - first) is kept.
    /// </summary>
    internal static unsafe void xma(std.wl* self)
    {
        yxb((std._Container_base0*)self);
        *(int*)((ulong)self + 4uL) = *(int*)self;
    }

    /// <summary>
    /// Builds a begin iterator by copying the first pointer into the one-word result.
    /// </summary>
    internal static unsafe std.bax* xmb(std.wl* self, std.bax* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    /// <summary>
    /// Builds an end iterator from the last pointer at offset 4.
    /// </summary>
    internal static unsafe std.bax* xmc(std.wl* self, std.bax* result)
    {
        *(int*)result = *(int*)((ulong)self + 4uL);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xme(std.wl* self, Hunt.Monitor.MonitorInfo* _Ptr)
    {
        bool isInside;
        // The range is half-open: a pointer equal to last counts as outside. The unsigned
        // comparison also places any address below first outside.
        if ((ulong)_Ptr < *(uint*)((ulong)self + 4uL) && *(uint*)self <= (ulong)_Ptr)
        {
            isInside = true;
        }
        else
        {
            isInside = false;
        }

        return isInside;
    }

    internal static unsafe void xmg(std.wl* self, Hunt.Monitor.MonitorInfo* first, Hunt.Monitor.MonitorInfo* last)
    {
    }

    internal static unsafe std.zk* xmh(std.zk* self, std.aam* allocator)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4uL) = 0;
        *(int*)((ulong)self + 8uL) = 0;
        return self;
    }

    internal static unsafe std.zl* xmi(std.zl* self, std.zl* other)
    {
        return other;
    }

    internal static unsafe uint xmj(std.wl* self)
    {
        // Spare room: (end - last) / 104 gives the number of 104-byte MonitorInfo slots that can
        // still be filled without growing.
        return (uint)((*(int*)((ulong)self + 8uL) - *(int*)((ulong)self + 4uL)) / 104);
    }

    internal static unsafe uint xmk(std.wl* self)
    {
        // This is the largest count whose byte size still fits in 32 bits: 41297762 × 104 =
        // 4,294,967,248, while one more element would pass 2^32.
        return 41297762u;
    }

    internal static unsafe uint xml(std.wl* self, uint _Count)
    {
        uint _Ideal2;
        // The candidate capacity is the current capacity plus half of it. For example, capacity 10
        // gives half 5 and a candidate of 15. A request of 12 returns 15, and a request of 20
        // returns 20.
        uint capacity = (uint)((*(int*)((ulong)self + 8uL) - *(int*)self) / 104);
        uint half = capacity >> 1;
        // The test is written as max - half < capacity so the check itself cannot overflow. When
        // it is true, the candidate drops to 0, so the requested _Count is what gets returned.
        if (41297762u - half < capacity)
        {
            _Ideal2 = 0u;
        }
        else
        {
            _Ideal2 = half + capacity;
        }

        uint newCapacity = _Ideal2;
        uint _Ideal;
        if (_Ideal2 >= _Count)
        {
            _Ideal = newCapacity;
        }
        else
        {
            _Ideal = _Count;
        }

        newCapacity = _Ideal;
        return newCapacity;
    }

    internal static unsafe std.zl* nwn(std.zl* self, std.aam* _Right)
    {
        return self;
    }

    internal static unsafe Hunt.Monitor.MonitorInfo* xmo(std.zl* self, uint _Count)
    {
        void* memory = null;
        // A zero count skips allocation and returns null without calling yww.
        if (_Count != 0u)
        {
            // Counts above the limit are refused before _Count * 104 is computed, so the uint
            // multiplication cannot wrap.
            if (41297762u < _Count)
            {
                yww();
                return null;
            }

            // Raw bytes only: no MonitorInfo constructor runs here, so callers must construct the
            // elements in place.
            memory = @new(_Count * 104u);
            if (memory == null)
            {
                yww();
                return null;
            }
        }

        return (Hunt.Monitor.MonitorInfo*)memory;
    }

    internal static unsafe std.aam* xmp(std.aam* self, std.aam* _Al)
    {
        return self;
    }

    internal static unsafe std.bay* xmq(std.bay* self)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4uL) = 0;
        *(int*)((ulong)self + 8uL) = 0;
        return self;
    }

    /// <summary>
    /// The iterator holds only the element address. _Pvector is accepted but not stored.
    /// </summary>
    internal static unsafe std.bax* xmr(std.bax* self, Hunt.Monitor.MonitorInfo* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    internal static unsafe uint xms(std.wl* self)
    {
        // Capacity: (end - first) / 104. This differs from the spare-room helper above, which
        // starts from last instead of first.
        return (uint)((*(int*)((ulong)self + 8uL) - *(int*)self) / 104);
    }

    internal static unsafe std.aam* xmt(std.aam* self, std.aam* other)
    {
        return other;
    }

    [SpecialName]
    internal static unsafe std.aam* nyl(std.aam* self, std.aam* other)
    {
        return self;
    }

    internal static unsafe Hunt.Monitor.MonitorInfo* xmu(std.aam* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (41297762u < _Count)
            {
                yww();
                return null;
            }

            memory = @new(_Count * 104u);
            if (memory == null)
            {
                yww();
                return null;
            }
        }

        return (Hunt.Monitor.MonitorInfo*)memory;
    }

    internal static unsafe uint xmv(std.zl* self)
    {
        return 41297762u;
    }

    internal static unsafe uint xmw(std.aam* _Al)
    {
        return 41297762u;
    }

    internal static unsafe uint xmx(std.aam* self)
    {
        return 41297762u;
    }

    internal static unsafe Hunt.Monitor.MonitorInfo* xmz(Hunt.Monitor.MonitorInfo* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Same allocation path as xmo. The second parameter is never read.
    /// </summary>
    internal static unsafe Hunt.Monitor.MonitorInfo* xnd(uint _Count, Hunt.Monitor.MonitorInfo* unused)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (41297762u < _Count)
            {
                yww();
                return null;
            }

            memory = @new(_Count * 104u);
            if (memory == null)
            {
                yww();
                return null;
            }
        }

        return (Hunt.Monitor.MonitorInfo*)memory;
    }

    internal static unsafe Hunt.Monitor.MonitorInfo* xnf(Hunt.Monitor.MonitorInfo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Hunt.Monitor.MonitorInfo* xnh(Hunt.Monitor.MonitorInfo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Hunt.Monitor.MonitorInfo* xnj(Hunt.Monitor.MonitorInfo* _First, Hunt.Monitor.MonitorInfo* _Last, Hunt.Monitor.MonitorInfo* _Dest, std.zl* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        // Forwards to xnu with a default iterator tag and an extra 0 argument. xnq below makes the
        // identical call.
        return xnu(_First, _Last, _Dest, _Al, 0, tag);
    }

    internal static unsafe Hunt.Monitor.MonitorInfo* xnm(Hunt.Monitor.MonitorInfo* _Src)
    {
        return _Src;
    }

    internal static unsafe Hunt.Monitor.MonitorInfo* xnn(Hunt.Monitor.MonitorInfo* _First, Hunt.Monitor.MonitorInfo* _Last, Hunt.Monitor.MonitorInfo* _Dest, std.zl* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        // Forwards the range, destination and allocator to xns with a default iterator tag.
        return xns(_First, _Last, _Dest, _Al, tag);
    }

    /// <summary>
    /// Stores the element address as a 32-bit word into the slot that _Dest points at.
    /// </summary>
    internal static unsafe Hunt.Monitor.MonitorInfo** xno(Hunt.Monitor.MonitorInfo** _Dest, Hunt.Monitor.MonitorInfo* _Src)
    {
        *(int*)_Dest = (int)_Src;
        return _Dest;
    }

    internal static unsafe Hunt.Monitor.MonitorInfo* xnq(Hunt.Monitor.MonitorInfo* _First, Hunt.Monitor.MonitorInfo* _Last, Hunt.Monitor.MonitorInfo* _Dest, std.zl* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return xnu(_First, _Last, _Dest, _Al, 0, tag);
    }

    internal static unsafe Hunt.Monitor.MonitorInfo* xnr(std.bax* self)
    {
        // Dereferences the one-word iterator back into an element pointer.
        return (Hunt.Monitor.MonitorInfo*)(*(int*)self);
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag zqu(Hunt.Monitor.MonitorInfo* first, Hunt.Monitor.MonitorInfo* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe Hunt.Monitor.MonitorInfo* xnt(Hunt.Monitor.MonitorInfo* unused)
    {
        return null;
    }

    internal static unsafe Hunt.Monitor.MonitorInfo* xnw(Hunt.Monitor.MonitorInfo* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// EmapDataNode layout as read here: width int at 32, height int at 36, X position double at
    /// 40, Y position double at 48.
    /// </summary>
    internal static unsafe int GetEmapNodeHeight(hunt.CmsEmap.EmapDataNode* self)
    {
        return *(int*)((ulong)self + 36uL);
    }

    internal static unsafe int GetEmapNodeWidth(hunt.CmsEmap.EmapDataNode* self)
    {
        return *(int*)((ulong)self + 32uL);
    }

    internal static unsafe double GetEmapNodePosX(hunt.CmsEmap.EmapDataNode* self)
    {
        return *(double*)((ulong)self + 40uL);
    }

    internal static unsafe double GetEmapNodePosY(hunt.CmsEmap.EmapDataNode* self)
    {
        return *(double*)((ulong)self + 48uL);
    }

    internal static unsafe int xqr(hunt.CmsEmap.CameraData* self)
    {
        // Reads the int stored at byte offset 112 of the camera record.
        return *(int*)((ulong)self + 112uL);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xqt(hunt.CmsEmap.MapData* self)
    {
        // Any nonzero byte at offset 64 reads as true, not only 1.
        return *(byte*)((ulong)self + 64uL) != 0;
    }

    internal static unsafe void xqy(hunt.CmsEmap.MapData* self, std.gk* vsMapInfo)
    {
        // MapData holds several array members at fixed offsets: 116 (map info), 128 (sensor), 152
        // (server) and 164 (RFID). Each accessor hands the caller's array and the member's address
        // to its own copy routine.
        xym(vsMapInfo, (std.gk*)((ulong)self + 116uL));
    }

    internal static unsafe void xqz(hunt.CmsEmap.MapData* self, std.gq* vsServerInfo)
    {
        xyq(vsServerInfo, (std.gq*)((ulong)self + 152uL));
    }

    internal static unsafe void xra(hunt.CmsEmap.MapData* self, std.gs* vsRFIDInfo)
    {
        xyr(vsRFIDInfo, (std.gs*)((ulong)self + 164uL));
    }

    internal static unsafe void xrb(hunt.CmsEmap.MapData* self, std.gm* vsSensorInfo)
    {
        xyo(vsSensorInfo, (std.gm*)((ulong)self + 128uL));
    }

    internal static unsafe void* xrc(hunt.CmsEmap.CameraData* self, uint flags)
    {
        // Runs mqj on the record first. Bit 0 of flags then decides whether the memory is also
        // freed. The pointer is returned either way, so after a delete it must not be used.
        mqj(self);
        if ((flags & 1u) != 0)
        {
            delete(self);
        }

        return self;
    }

    internal static unsafe double xre(hunt.CmsEmap.GMapData* self)
    {
        // GMapData doubles are read from offsets 176, 184 and 192. Each accessor returns one raw
        // value with no conversion.
        return *(double*)((ulong)self + 176uL);
    }

    internal static unsafe double xrf(hunt.CmsEmap.GMapData* self)
    {
        return *(double*)((ulong)self + 184uL);
    }

    internal static unsafe double xrg(hunt.CmsEmap.GMapData* self)
    {
        return *(double*)((ulong)self + 192uL);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xrw(hunt.@event.EventType* In_Type)
    {
        // Casting to uint makes negative types huge, so only 0 through 4 and exactly 10 return
        // true.
        int type = *(int*)In_Type;
        return (uint)type <= 4u || type == 10;
    }

    internal static Color xsd(string hex)
    {
        // Every '#' is removed, not just a leading one. The remaining text must be 6 or 8 hex
        // digits. Shorter text makes Substring throw, and non-hex digits make byte.Parse throw.
        hex = hex.Replace("#", string.Empty);
        byte a = byte.MaxValue;
        int offset = 0;
        // Eight digits mean a leading alpha pair. For example, "80FF0000" gives a=128, r=255, g=0,
        // b=0, while "FF8800" keeps a=255 and gives r=255, g=136, b=0.
        if (hex.Length == 8)
        {
            a = byte.Parse(hex.Substring(0, 2), NumberStyles.HexNumber);
            offset = 2;
        }

        byte r = byte.Parse(hex.Substring(offset, 2), NumberStyles.HexNumber);
        byte g = byte.Parse(hex.Substring(offset + 2, 2), NumberStyles.HexNumber);
        byte b = byte.Parse(hex.Substring(offset + 4, 2), NumberStyles.HexNumber);
        return Color.FromArgb(a, r, g, b);
    }

    internal static unsafe double xxj(uint* iIndex)
    {
        double dRandom = 0;
        uint i = *iIndex;
        // Indices 0, 1 and 2 give 0, 1/3 and 2/3. Later indices fill in the gaps with ever finer
        // odd fractions.
        switch (i)
        {
            case 0:
            {
                return dRandom;
            }
            case 1:
            {
                return 0.3333333333333333;
            }
            case 2:
            {
                return 0.6666666666666666;
            }
            default:
            {
                // For i=3: i/3=1, level=0, period=6 and 3 % 3 = 0, giving 1/6. Then i=4 gives 3/6
                // and i=5 gives 5/6. At i=6, i/3=2 gives level 1 and period 12, so i=6 and i=7
                // yield 1/12 and 3/12.
                int level = (int)Math.Log(((double)(i / 3)), 2.0);
                int period = (int)(Math.Pow(2, (level + 1)) * 3.0);
                // The numerator is always odd, so a value never reduces to a fraction already
                // produced at a coarser period.
                int numerator = (int)((i % (period / 2)) * 2 + 1);
                dRandom = (numerator) / (double)period;
                return dRandom;
            }
        }
    }

    internal static unsafe void xxq()
    {
        // Registers xxr with _atexit_m so that it runs at shutdown.
        _atexit_m((delegate*<void>)&xxr);
    }

    internal static unsafe std.gl* xyn(std.gk* self, std.gl* result)
    {
        *(uint*)result = *(uint*)((ulong)self + 4uL);
        return result;
    }

    internal static unsafe std.gp* xyp(std.go* self, std.gp* result)
    {
        *(uint*)result = *(uint*)((ulong)self + 4uL);
        return result;
    }

    internal static unsafe std.gt* xys(std.gs* self, std.gt* result)
    {
        *(uint*)result = *(uint*)((ulong)self + 4uL);
        return result;
    }

    internal static unsafe hunt.CmsEmap.MapData** xyt(std.gl* self)
    {
        // Array elements here are 4-byte pointers to records, so the iterator yields the address
        // of a slot that holds a MapData pointer.
        return (hunt.CmsEmap.MapData**)(*(int*)self);
    }

    internal static unsafe std.gl* xyu(std.gl* self)
    {
        *(uint*)self += 4u;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xyv(std.cp* self, std.cp* _Right)
    {
        // Iterators compare by their single address word only.
        return *(uint*)self != *(uint*)_Right;
    }

    internal static unsafe hunt.CmsEmap.CameraData** xyw(std.gp* self)
    {
        return (hunt.CmsEmap.CameraData**)(*(int*)self);
    }

    internal static unsafe std.gp* xyx(std.gp* self)
    {
        *(uint*)self += 4u;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xyy(std.cr* self, std.cr* _Right)
    {
        return *(uint*)self != *(uint*)_Right;
    }

    internal static unsafe hunt.CmsEmap.RFIDData** xyz(std.gt* self)
    {
        return (hunt.CmsEmap.RFIDData**)(*(int*)self);
    }

    internal static unsafe std.gt* xza(std.gt* self)
    {
        *(uint*)self += 4u;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xzb(std.ct* self, std.ct* _Right)
    {
        return *(uint*)self != *(uint*)_Right;
    }

    internal static unsafe std.bbl* xzc(std.bbl* self)
    {
        *(uint*)self = 0;
        *(uint*)((ulong)self + 4uL) = 0;
        *(int*)self = (int)yeq((std.bcb*)self);
        return self;
    }

    internal static unsafe std.bbo* xzf(std.bbn* self, std.bbo* result)
    {
        *(uint*)result = *(uint*)self;
        return result;
    }

    internal static unsafe void zqh(std.wd* self, std.ek* _Val)
    {
        uint last = *(uint*)((ulong)self + 4uL);
        bool isInside;
        if ((ulong)_Val < last && *(uint*)self <= (ulong)_Val)
        {
            isInside = true;
        }
        else
        {
            isInside = false;
        }

        if (isInside)
        {
            // The source's index is taken before nlm runs, because growing may move the storage
            // and leave _Val pointing at freed memory.
            long index = ((long)_Val - *(int*)self) / 24;
            if ((int)last == *(int*)((ulong)self + 8uL))
            {
                nlm(self, 1u);
            }

            // The source address is rebuilt from the current first pointer, so it is valid even
            // after reallocation.
            std.ek* source = (std.ek*)(index * 24 + *(int*)self);
            std.ek* target = (std.ek*)(*(int*)((ulong)self + 4uL));
            bool constructed = false;
            try
            {
                if (target != null)
                {
                    *(int*)((ulong)target + 16uL) = 0;
                    *(int*)((ulong)target + 20uL) = 0;
                    kqr(target, false, 0u);
                    kql(target, source);
                }

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    // Runs only if kqr or kql threw, and calls the two-argument delete on the
                    // partly built slot.
                    delete((void*)target, (void*)target);
                }
            }

            *(int*)((ulong)self + 4uL) = *(int*)((ulong)self + 4uL) + 24;
            return;
        }

        // When _Val lies outside the array, it stays valid across growth and is copied directly.
        if ((int)last == *(int*)((ulong)self + 8uL))
        {
            nlm(self, 1u);
        }

        std.ek* p = (std.ek*)(*(int*)((ulong)self + 4uL));
        bool constructedValue = false;
        try
        {
            if (p != null)
            {
                *(int*)((ulong)p + 16uL) = 0;
                *(int*)((ulong)p + 20uL) = 0;
                kqr(p, false, 0u);
                kql(p, _Val);
            }

            constructedValue = true;
        }
        finally
        {
            if (!constructedValue)
            {
                delete((void*)p, (void*)p);
            }
        }

        *(int*)((ulong)self + 4uL) = *(int*)((ulong)self + 4uL) + 24;
    }

    /// <summary>
    /// Same push sequence as zqh, for 160-byte Server_Info elements. ybd grows the storage and xyg
    /// copies the element.
    /// </summary>
    internal static unsafe void xzg(std.uj* self, hunt.CMS_Setting.Server_Info* _Val)
    {
        uint last = *(uint*)((ulong)self + 4uL);
        bool isInside;
        if ((ulong)_Val < last && *(uint*)self <= (ulong)_Val)
        {
            isInside = true;
        }
        else
        {
            isInside = false;
        }

        if (isInside)
        {
            // The index is taken before ybd can move the storage. For example, _Val at first + 320
            // gives index 2.
            long index = ((long)_Val - *(int*)self) / 160;
            if ((int)last == *(int*)((ulong)self + 8uL))
            {
                ybd(self, 1u);
            }

            hunt.CMS_Setting.Server_Info* source = (hunt.CMS_Setting.Server_Info*)(index * 160 + *(int*)self);
            hunt.CMS_Setting.Server_Info* target = (hunt.CMS_Setting.Server_Info*)(*(int*)((ulong)self + 4uL));
            bool constructed = false;
            try
            {
                if (target != null)
                {
                    xyg(target, source);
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

            *(int*)((ulong)self + 4uL) = *(int*)((ulong)self + 4uL) + 160;
            return;
        }

        if ((int)last == *(int*)((ulong)self + 8uL))
        {
            ybd(self, 1u);
        }

        hunt.CMS_Setting.Server_Info* p = (hunt.CMS_Setting.Server_Info*)(*(int*)((ulong)self + 4uL));
        bool constructedValue = false;
        try
        {
            if (p != null)
            {
                xyg(p, _Val);
            }

            constructedValue = true;
        }
        finally
        {
            if (!constructedValue)
            {
                delete((void*)p, (void*)p);
            }
        }

        *(int*)((ulong)self + 4uL) = *(int*)((ulong)self + 4uL) + 160;
    }

    internal static unsafe std.bbp* xzh(std.wz* self, std.bbp* result)
    {
        *(uint*)result = *(uint*)self;
        return result;
    }

    internal static unsafe std.bbp* xzi(std.wz* self, std.bbp* result)
    {
        *(uint*)result = *(uint*)((ulong)self + 4uL);
        return result;
    }

    internal static unsafe uint xzj(std.xa* self)
    {
        // Size of the LanguageInfo array: (last - first) / 48, using the 48-byte stride that xzv
        // also steps by.
        return (uint)((*(int*)((ulong)self + 4uL) - *(int*)self) / 48);
    }

    internal static unsafe std.bbq* xzk(std.bbo* self)
    {
        // The node's payload starts 16 bytes into the node, after its link words.
        return (std.bbq*)(*(int*)self + 16);
    }

    internal static unsafe std.bbo* xzl(std.bbo* self)
    {
        // Advancing is delegated to ycn. The iterator is updated in place and returned.
        ycn((std.bch*)self);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xzm(std.bbh* self, std.bbh* _Right)
    {
        return *(uint*)self != *(uint*)_Right;
    }

    internal static unsafe std.bbm* xzn(std.bbm* self)
    {
        *(uint*)self = 0;
        *(uint*)((ulong)self + 4uL) = 0;
        *(int*)self = (int)yeu((std.bcf*)self);
        return self;
    }

    internal static unsafe std.bbs* xzq(std.bbr* self, std.bbs* result)
    {
        *(uint*)result = *(uint*)self;
        return result;
    }

    internal static unsafe std.bbt* xzr(std.bbs* self)
    {
        return (std.bbt*)(*(int*)self + 16);
    }

    internal static unsafe std.bbs* xzs(std.bbs* self)
    {
        ycu((std.bci*)self);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xzt(std.bbi* self, std.bbi* _Right)
    {
        return *(uint*)self != *(uint*)_Right;
    }

    internal static unsafe MultiLanguage.LanguageInfo* xzu(std.bbp* self)
    {
        return (MultiLanguage.LanguageInfo*)(*(int*)self);
    }

    internal static unsafe std.bbp* xzv(std.bbp* self)
    {
        *(uint*)self += 48u;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xzw(std.bbu* self, std.bbu* _Right)
    {
        return *(uint*)self != *(uint*)_Right;
    }

    internal static unsafe void xzx(std.bbv* self)
    {
        // Frees the block whose address is held in the first word. The word itself is not cleared.
        delete((void*)(*(int*)self));
    }

    internal static unsafe void xzy(std.bbw* self)
    {
        delete((void*)(*(int*)self));
    }

    internal static unsafe void xzz(std.bbx* self)
    {
        delete((void*)(*(int*)self));
    }

    internal static unsafe void yaa(std.bby* self)
    {
        delete((void*)(*(int*)self));
    }

    /// <summary>
    /// Zeroes the words at 16 and 20 and runs kra, then kqy copies _Count elements of _Right
    /// starting at _Roff. _Al is not used.
    /// </summary>
    internal static unsafe std.eu* kqh(std.eu* self, std.eu* _Right, uint _Roff, uint _Count, std.ha* _Al)
    {
        *(uint*)((ulong)self + 16uL) = 0;
        *(uint*)((ulong)self + 20uL) = 0;
        kra(self, false, 0u);
        kqy(self, _Right, _Roff, _Count);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool yab(std.gk* self)
    {
        // Empty when first equals last, whatever the capacity.
        return *(uint*)self == *(uint*)((ulong)self + 4uL);
    }

    internal static unsafe void yad(std.hi* self, std.hj* other)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool yae(std.gm* self)
    {
        return *(uint*)self == *(uint*)((ulong)self + 4uL);
    }

    internal static unsafe void yag(std.hn* self, std.ho* other)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool yah(std.gq* self)
    {
        return *(uint*)self == *(uint*)((ulong)self + 4uL);
    }

    internal static unsafe void yaj(std.hx* self, std.hy* other)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool yak(std.gs* self)
    {
        return *(uint*)self == *(uint*)((ulong)self + 4uL);
    }

    internal static unsafe void yam(std.ic* self, std.ie* other)
    {
    }

    internal static unsafe hunt.CmsEmap.MapData** yan(std.cp* self)
    {
        return (hunt.CmsEmap.MapData**)(*(int*)self);
    }

    internal static unsafe std.cp* yao(std.cp* self)
    {
        *(uint*)self += 4u;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool yap(std.cp* self, std.cp* _Right)
    {
        // The equality form of the iterator comparisons, for the MapData pointer array.
        return *(uint*)self == *(uint*)_Right;
    }

    internal static unsafe hunt.CmsEmap.CameraData** yaq(std.cr* self)
    {
        return (hunt.CmsEmap.CameraData**)(*(int*)self);
    }

    internal static unsafe std.cr* yar(std.cr* self)
    {
        *(uint*)self += 4u;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool yas(std.cr* self, std.cr* _Right)
    {
        return *(uint*)self == *(uint*)_Right;
    }

    internal static unsafe hunt.CmsEmap.RFIDData** yat(std.ct* self)
    {
        return (hunt.CmsEmap.RFIDData**)(*(int*)self);
    }

    internal static unsafe std.ct* yau(std.ct* self)
    {
        *(uint*)self += 4u;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool yav(std.ct* self, std.ct* _Right)
    {
        return *(uint*)self == *(uint*)_Right;
    }

    internal static unsafe std.bbn* yaw(std.bbn* self, std.aes* _Parg, std.bbz* _Al)
    {
        *(uint*)self = 0;
        *(uint*)((ulong)self + 4uL) = 0;
        *(int*)self = (int)yeq((std.bcb*)self);
        return self;
    }

    internal static unsafe std.bca** yax(std.bbn* self)
    {
        return (std.bca**)(*(int*)self);
    }

    internal static unsafe std.bbz* yaz(std.bbz* self)
    {
        return self;
    }

    internal static unsafe void yba(std.bcb* self)
    {
        delete((void*)(*(int*)self));
    }

    internal static unsafe std.uq* nex(std.uj* self, std.uq* result)
    {
        *(uint*)result = *(uint*)self;
        return result;
    }

    internal static unsafe std.uq* ney(std.uj* self, std.uq* result)
    {
        *(uint*)result = *(uint*)((ulong)self + 4uL);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ybc(std.uj* self, hunt.CMS_Setting.Server_Info* _Ptr)
    {
        bool isInside;
        // Half-open range test on the Server_Info array: [first, last).
        if ((ulong)_Ptr < *(uint*)((ulong)self + 4uL) && *(uint*)self <= (ulong)_Ptr)
        {
            isInside = true;
        }
        else
        {
            isInside = false;
        }

        return isInside;
    }

    internal static unsafe void ybe(std.uj* self, hunt.CMS_Setting.Server_Info* first, hunt.CMS_Setting.Server_Info* last)
    {
    }

    internal static unsafe std.yf* ybf(std.yf* self, std.yf* other)
    {
        return other;
    }

    internal static unsafe std.bbo* ybg(std.bbo* self, std.bca* _Pnode, std.bcc* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal static unsafe std.bbq* ybh(std.bbh* self)
    {
        return (std.bbq*)(*(int*)self + 16);
    }

    internal static unsafe std.bbh* ybi(std.bbh* self)
    {
        ycn((std.bch*)self);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ybj(std.bbh* self, std.bbh* _Right)
    {
        return *(uint*)self == *(uint*)_Right;
    }

    internal static unsafe std.bbr* ybk(std.bbr* self, std.aes* _Parg, std.bcd* _Al)
    {
        *(uint*)self = 0;
        *(uint*)((ulong)self + 4uL) = 0;
        *(int*)self = (int)yeu((std.bcf*)self);
        return self;
    }

    internal static unsafe std.bce** ybl(std.bbr* self)
    {
        return (std.bce**)(*(int*)self);
    }

    internal static unsafe std.bcd* ybn(std.bcd* self)
    {
        return self;
    }

    internal static unsafe void ybo(std.bcf* self)
    {
        delete((void*)(*(int*)self));
    }

    internal static unsafe std.bbs* ybp(std.bbs* self, std.bce* _Pnode, std.bcg* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal static unsafe std.bbt* ybq(std.bbi* self)
    {
        return (std.bbt*)(*(int*)self + 16);
    }

    internal static unsafe std.bbi* ybr(std.bbi* self)
    {
        ycu((std.bci*)self);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ybs(std.bbi* self, std.bbi* _Right)
    {
        return *(uint*)self == *(uint*)_Right;
    }

    internal static unsafe std.bbp* ybt(std.bbp* self, MultiLanguage.LanguageInfo* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    internal static unsafe MultiLanguage.LanguageInfo* ybu(std.bbu* self)
    {
        return (MultiLanguage.LanguageInfo*)(*(int*)self);
    }

    internal static unsafe std.bbu* ybv(std.bbu* self)
    {
        *(uint*)self += 48u;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ybw(std.bbu* self, std.bbu* _Right)
    {
        return *(uint*)self == *(uint*)_Right;
    }

    internal static unsafe void ybx(std.cp* self, std.cp* other)
    {
    }

    internal static unsafe void yby(std.cr* self, std.cr* other)
    {
    }

    internal static unsafe void ybz(std.ct* self, std.ct* other)
    {
    }

    internal static unsafe std.bbv* ycb(std.bbv* self, std.aes* unused, std.bbz* _Al)
    {
        *(uint*)self = 0;
        *(uint*)((ulong)self + 4uL) = 0;
        *(int*)self = (int)yeq((std.bcb*)self);
        return self;
    }

    internal static unsafe void ycc(std.bcb* self, std.bca* _Pnode)
    {
        // Frees a single list node.
        delete(_Pnode);
    }

    internal static unsafe std.bca** ycd(std.bca* _Pnode)
    {
        // The node's first word is treated as its own pointer field.
        return (std.bca**)_Pnode;
    }

    internal static unsafe std.bbq* yce(std.bca* _Pnode)
    {
        // The payload address is node + 16, matching xzk and ybh, which read through an iterator.
        return (std.bbq*)((ulong)_Pnode + 16uL);
    }

    internal static unsafe uint ycf(std.uj* self)
    {
        // Spare Server_Info slots: (end - last) / 160.
        return (uint)((*(int*)((ulong)self + 8uL) - *(int*)((ulong)self + 4uL)) / 160);
    }

    internal static unsafe uint ycg(std.uj* self)
    {
        // 26843545 × 160 = 4,294,967,200, while one more element would pass 2^32.
        return 26843545u;
    }

    internal static unsafe uint ych(std.uj* self, uint _Count)
    {
        uint _Ideal2;
        // Growth for the Server_Info array, using the same 1.5× rule as xml. For example, capacity
        // 4 gives half 2 and a candidate of 6. Requests of 5 and 9 return 6 and 9.
        uint capacity = (uint)((*(int*)((ulong)self + 8uL) - *(int*)self) / 160);
        uint half = capacity >> 1;
        if (26843545u - half < capacity)
        {
            _Ideal2 = 0u;
        }
        else
        {
            _Ideal2 = half + capacity;
        }

        uint newCapacity = _Ideal2;
        uint _Ideal;
        if (_Ideal2 >= _Count)
        {
            _Ideal = newCapacity;
        }
        else
        {
            _Ideal = _Count;
        }

        newCapacity = _Ideal;
        return newCapacity;
    }

    internal static unsafe std.yf* nss(std.yf* self, std.ye* _Right)
    {
        return self;
    }

    internal static unsafe hunt.CMS_Setting.Server_Info* yck(std.yf* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            // The limit is checked before _Count * 160, so the product cannot wrap in 32 bits.
            if (26843545u < _Count)
            {
                yww();
                return null;
            }

            memory = @new(_Count * 160u);
            if (memory == null)
            {
                yww();
                return null;
            }
        }

        return (hunt.CMS_Setting.Server_Info*)memory;
    }

    internal static unsafe std.ye* ycl(std.ye* self, std.ye* _Al)
    {
        return self;
    }

    internal static unsafe std.bbh* ycm(std.bbh* self, std.bca* _Pnode, std.bcc* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal static unsafe std.bbw* ycp(std.bbw* self, std.aes* unused, std.bcd* _Al)
    {
        *(uint*)self = 0;
        *(uint*)((ulong)self + 4uL) = 0;
        *(int*)self = (int)yeu((std.bcf*)self);
        return self;
    }

    internal static unsafe void ycq(std.bcf* self, std.bce* _Pnode)
    {
        delete(_Pnode);
    }

    internal static unsafe std.bce** ycr(std.bce* _Pnode)
    {
        return (std.bce**)_Pnode;
    }

    internal static unsafe std.bbt* ycs(std.bce* _Pnode)
    {
        return (std.bbt*)((ulong)_Pnode + 16uL);
    }

    internal static unsafe std.bbi* yct(std.bbi* self, std.bce* _Pnode, std.bcg* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    /// <summary>
    /// Iterator over LanguageInfo elements holds only the element address. _Pvector is ignored.
    /// </summary>
    internal static unsafe std.bbu* ycv(std.bbu* self, MultiLanguage.LanguageInfo* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }
}
