/*
 * Low-level helpers that work directly on raw memory layouts in which every pointer is held as a
 * 32-bit int. They cover three-word containers (first element, one past the last, end of capacity)
 * of Device_Info, SSlice and IVA records, a node-linked tree whose values hold an int key and a
 * smart_status_info, and iterators that step by fixed byte strides (4, 36, 104 or 228).
 * Constructors zero the words first, appenders grow storage and copy-construct at the last slot,
 * and teardown releases each payload through tsf before deleting its block. Three identical
 * parsers turn hex strings into Color values, and ubl packs four channels into one ARGB word.
 */
using System.Drawing;

internal partial class Module1
{
    /// <summary>
    /// Zeroes the three words at offsets 0, 4 and 8 and returns the same pointer; the allocator
    /// argument is never read.
    /// </summary>
    internal static unsafe std.aqv* tbb(std.aqv* self, std.arq* allocator)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Same zeroing as tbb for an aso object, which takes no allocator argument.
    /// </summary>
    internal static unsafe std.aso* tbc(std.aso* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe std.asb* tbd(std.asb* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reads the tuple's first 32-bit word and reinterprets it as a ListType address; nothing is
    /// dereferenced, so a zero word comes back as a null pointer.
    /// </summary>
    internal static unsafe hunt.user.ListType* tbe(std.asb* _Tuple)
    {
        return (hunt.user.ListType*)*(int*)_Tuple;
    }

    internal static unsafe std.asc* tbf(std.asc* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same as tbe, but the first word is returned as an eu address.
    /// </summary>
    internal static unsafe std.eu* tbg(std.asc* _Tuple)
    {
        return (std.eu*)*(int*)_Tuple;
    }

    /** 将16进制颜色转换成RGB颜色
	@param hex		16进制字符串
*/
    internal static Color tek(string hex)
    {
        // Every '#' is removed, not only a leading one, so "#FF#8000" parses the same as "FF8000".
        hex = hex.Replace("#", "");
        int p = 0;

        byte alpha = 0xFF;

        // Only an exact length of 8 is read as AARRGGBB, with p moving the RGB reads two digits
        // right; any other length reads the first six digits as RRGGBB with alpha 255, so extra
        // digits are ignored and fewer than six make Substring throw ArgumentOutOfRangeException.
        if (hex.Length == 8)
        {

            alpha = byte.Parse(hex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
            p = 2;
        }
        // Example: "#FF8000" gives alpha 255, r 255, g 128, b 0, while "80FF0000" gives alpha 128,
        // r 255, g 0, b 0; a non-hex digit makes byte.Parse throw FormatException.
        byte r = byte.Parse(hex.Substring(p + 0, 2), System.Globalization.NumberStyles.HexNumber);
        byte g = byte.Parse(hex.Substring(p + 2, 2), System.Globalization.NumberStyles.HexNumber);
        byte b = byte.Parse(hex.Substring(p + 4, 2), System.Globalization.NumberStyles.HexNumber);
        return Color.FromArgb(alpha, r, g, b);
    }

    /** 将16进制颜色转换成RGB颜色
	@param hex		16进制字符串
*/
    internal static Color tjq(string hex)
    {
        // Parses exactly as tek does: all '#' characters are stripped, exactly 8 digits are read
        // as AARRGGBB, and otherwise the first six digits are read as RRGGBB with alpha 255.
        hex = hex.Replace("#", "");
        int p = 0;

        byte alpha = 0xFF;

        if (hex.Length == 8)
        {

            alpha = byte.Parse(hex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
            p = 2;
        }
        byte r = byte.Parse(hex.Substring(p + 0, 2), System.Globalization.NumberStyles.HexNumber);
        byte g = byte.Parse(hex.Substring(p + 2, 2), System.Globalization.NumberStyles.HexNumber);
        byte b = byte.Parse(hex.Substring(p + 4, 2), System.Globalization.NumberStyles.HexNumber);
        return Color.FromArgb(alpha, r, g, b);
    }

    /// <summary>
    /// Clears only the first word of the Mask; any other fields are left as they are.
    /// </summary>
    internal static unsafe hunt.Mask.Mask* tru(hunt.Mask.Mask* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Works on the member at byte offset 96. tsi runs on it first, and then yxk runs on the same
    /// address viewed as an fm.
    /// </summary>
    internal static unsafe void trv(std.ati* self)
    {
        std.ati* stream = (std.ati*)((nint)self + 96);
        tsi(stream);
        yxk((std.fm*)stream);
    }

    /// <summary>
    /// Advances the address in the first word by 4 bytes, one 32-bit element, and returns self so
    /// that calls can be chained.
    /// </summary>
    internal static unsafe std.ph* tsj(std.ph* self)
    {
        *(int*)self = *(int*)self + 4;
        return self;
    }

    /// <summary>
    /// Both words start at zero, and then only the first word is replaced with the value tve
    /// returns for this object; the second word stays zero.
    /// </summary>
    internal static unsafe std.atj* tsk(std.atj* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = (int)tve((std.ats*)self);
        return self;
    }

    /// <summary>
    /// Stores ttc's result for the key in result's single word, where the iterator helpers read it
    /// as a node address.
    /// </summary>
    internal static unsafe std.atm* tsm(std.atl* self, std.atm* result, int* _Keyval)
    {
        *(int*)result = (int)ttc(self, _Keyval);
        return result;
    }

    /// <summary>
    /// Same as tsm, but the node address comes from ttd.
    /// </summary>
    internal static unsafe std.atm* tsn(std.atl* self, std.atm* result, int* _Keyval)
    {
        *(int*)result = (int)ttd(self, _Keyval);
        return result;
    }

    /// <summary>
    /// Treats the first word as a node address and returns the address 16 bytes in, where tun and
    /// tts also place the node's value.
    /// </summary>
    internal static unsafe std.atn* tso(std.atm* self)
    {
        return (std.atn*)(*(int*)self + 16);
    }

    /// <summary>
    /// Two iterators are unequal when the node addresses in their first words differ; nothing else
    /// is compared.
    /// </summary>
    internal static unsafe bool tsq(std.ate* self, std.ate* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    /// <summary>
    /// Frees the block whose address sits in the first word; the word itself is left holding that
    /// address.
    /// </summary>
    internal static unsafe void tss(std.ato* self)
    {
        delete((void*)*(int*)self);
    }

    internal static unsafe void tst(std.atp* self)
    {
        delete((void*)*(int*)self);
    }

    /// <summary>
    /// Copies the first word (the start address) into result; the matching tsw copies the word at
    /// offset 4, so the pair spans the range from first to last.
    /// </summary>
    internal static unsafe std.atd* tsv(std.wc* self, std.atd* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe std.atd* tsw(std.wc* self, std.atd* result)
    {
        *(int*)result = *(int*)((nint)self + 4);
        return result;
    }

    internal static unsafe void tsy(std.xv* self, std.yz* allocator)
    {
    }

    internal static unsafe std.yz* tsz(std.yz* self, std.yz* result)
    {
        return result;
    }

    internal static unsafe std.oz* tta(std.oz* self)
    {
        *(int*)self = *(int*)self + 4;
        return self;
    }

    /// <summary>
    /// Same setup as tsk: both words are zeroed and the first then takes tve's result; _Parg and
    /// _Al are not read.
    /// </summary>
    internal static unsafe std.atl* ttb(std.atl* self, std.xp* _Parg, std.atq* _Al)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = (int)tve((std.ats*)self);
        return self;
    }

    internal static unsafe std.atq* ttf(std.atq* self)
    {
        return self;
    }

    internal static unsafe void ttg(std.ats* self)
    {
        delete((void*)*(int*)self);
    }

    /// <summary>
    /// Keeps only the node address; _Plist is not stored anywhere.
    /// </summary>
    internal static unsafe std.atm* tth(std.atm* self, std.atr* _Pnode, std.att* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal static unsafe std.atn* tti(std.atm* self)
    {
        return (std.atn*)(*(int*)self + 16);
    }

    /// <summary>
    /// Steps this iterator by passing it to tup as an atw, and then returns the same object.
    /// </summary>
    internal static unsafe std.atm* tsp(std.atm* self)
    {
        tup((std.atw*)self);
        return self;
    }

    internal static unsafe bool ttj(std.ate* self, std.ate* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    internal static unsafe std.atn* ttk(std.atn* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Calls yxc on both objects, then takes all three words from _Right and zeroes them there.
    /// Example: _Right {0x1000, 0x11C8, 0x1390} becomes self's words, and _Right ends as {0, 0, 0},
    /// so only self refers to that storage.
    /// </summary>
    internal static unsafe void tsu(std.wc* self, std.wc* _Right, std.pe unused)
    {
        yxc((std._Container_base0*)self, (std._Container_base0*)_Right);
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)self + 8) = *(int*)((nint)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        *(int*)((nint)_Right + 8) = 0;
    }

    /// <summary>
    /// Returns a fixed constant without reading self.
    /// </summary>
    internal static unsafe uint ttl(std.wc* self)
    {
        return 18837575u;
    }

    internal static unsafe std.yz* nwc(std.yz* self, std.xu* _Right)
    {
        return self;
    }

    internal static unsafe std.xu* ttn(std.xu* self, std.xu* _Al)
    {
        return self;
    }

    /// <summary>
    /// Copies the head node's address from self's first word into result.
    /// </summary>
    internal static unsafe std.atm* ttp(std.atl* self, std.atm* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    /// <summary>
    /// Returns the address of the link slot at offset 4 of the head node; tuh gives offset 0 and
    /// tut gives offset 8 of the same node.
    /// </summary>
    internal static unsafe std.atr** ttr(std.atl* self)
    {
        return (std.atr**)(*(int*)self + 4);
    }

    /// <summary>
    /// The node's int key sits at offset 16, the start of its value; self is not read.
    /// </summary>
    internal static unsafe int* tts(std.atl* self, std.atr* _Pnode)
    {
        return (int*)((nint)_Pnode + 16);
    }

    internal static unsafe std.ato* ttt(std.ato* self, std.xp* unused, std.atq* _Al)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = (int)tve((std.ats*)self);
        return self;
    }

    internal static unsafe std.xp* ttu(std.ato* self, std.xp* result)
    {
        return result;
    }

    /// <summary>
    /// Frees only the node block. The smart_status_info at offset 20 is not released here, unlike
    /// in tur.
    /// </summary>
    internal static unsafe void ttv(std.ats* self, std.atr* _Pnode)
    {
        delete((void*)_Pnode);
    }

    /// <summary>
    /// Byte at node offset 13. tur keeps walking only while this byte is zero.
    /// </summary>
    internal static unsafe sbyte* ttw(std.atr* _Pnode)
    {
        return (sbyte*)((nint)_Pnode + 13);
    }

    /// <summary>
    /// Link at node offset 0, which tur follows iteratively as the next node to free.
    /// </summary>
    internal static unsafe std.atr** ttx(std.atr* _Pnode)
    {
        return (std.atr**)_Pnode;
    }

    /// <summary>
    /// Link at node offset 8, which tur descends into recursively.
    /// </summary>
    internal static unsafe std.atr** tty(std.atr* _Pnode)
    {
        return (std.atr**)((nint)_Pnode + 8);
    }

    internal static unsafe std.ate* ttz(std.ate* self, std.atr* _Pnode, std.att* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal static unsafe std.atn* tua(std.ate* self)
    {
        return (std.atn*)(*(int*)self + 16);
    }

    /// <summary>
    /// Steps the iterator through tup, exactly as tsp does.
    /// </summary>
    internal static unsafe std.ate* tub(std.ate* self)
    {
        tup((std.atw*)self);
        return self;
    }

    /// <summary>
    /// Records _Parg as the current element; the container pointer is accepted but not kept.
    /// </summary>
    internal static unsafe std.atd* tuc(std.atd* self, hunt.device.Device_Info* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    /// <summary>
    /// Same move as the other tsu overload: self takes _Right's three words after yxc, and _Right
    /// is zeroed.
    /// </summary>
    internal static unsafe void tsu(std.wc* self, std.wc* _Right, std.no unused)
    {
        yxc((std._Container_base0*)self, (std._Container_base0*)_Right);
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)self + 8) = *(int*)((nint)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        *(int*)((nint)_Right + 8) = 0;
    }

    /// <summary>
    /// Same as the atd overload of tsv: result receives the start address.
    /// </summary>
    internal static unsafe std.atg* tsv(std.wc* self, std.atg* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe std.atg* tsw(std.wc* self, std.atg* result)
    {
        *(int*)result = *(int*)((nint)self + 4);
        return result;
    }

    internal static unsafe std.xu* tud(std.wc* self, std.xu* result)
    {
        return result;
    }

    internal static unsafe std.xu* tue(std.xu* self, std.xu* result)
    {
        return result;
    }

    internal static unsafe std.xu* nlf(std.xu* self, std.xu* other)
    {
        return self;
    }

    internal static unsafe uint tuf(std.yz* self)
    {
        return 18837575u;
    }

    /// <summary>
    /// Returns the head node's address itself, read from the first word, as a link slot.
    /// </summary>
    internal static unsafe std.atr** tuh(std.atl* self)
    {
        return (std.atr**)*(int*)self;
    }

    /// <summary>
    /// The value's first 4 bytes are its int key, so the value address is returned as the key
    /// address.
    /// </summary>
    internal static unsafe int* tui(std.atl* self, std.atn* _Val)
    {
        return (int*)_Val;
    }

    internal static unsafe std.atp* tuj(std.atp* self, std.atq* _Al)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = (int)tve((std.ats*)self);
        return self;
    }

    internal static unsafe std.atv* tuk(std.ats* self, std.atv* result)
    {
        return result;
    }

    /// <summary>
    /// Frees _Ptr in one call; _Count is not used.
    /// </summary>
    internal static unsafe void tul(std.atv* self, std.atr* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Link at node offset 4. tur never follows this link.
    /// </summary>
    internal static unsafe std.atr** tum(std.atr* _Pnode)
    {
        return (std.atr**)((nint)_Pnode + 4);
    }

    /// <summary>
    /// A node's value begins 16 bytes in: the int key first, then the smart_status_info 4 bytes
    /// later.
    /// </summary>
    internal static unsafe std.atn* tun(std.atr* _Pnode)
    {
        return (std.atn*)((nint)_Pnode + 16);
    }

    internal static unsafe std.atw* tuo(std.atw* self, std.atr* _Pnode, std.att* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal static unsafe uint tuq(std.xu* _Al)
    {
        return 18837575u;
    }

    /// <summary>
    /// Frees a whole subtree. For each node, its offset-8 subtree is freed by a recursive call, its
    /// offset-0 link is saved, its payload at offset 20 is released through tsf, and the node is
    /// deleted. The walk then moves on to the saved link. The loop ends at the first node whose
    /// byte at offset 13 is nonzero. Recursion depth grows only along offset-8 chains.
    /// </summary>
    internal static unsafe void tur(std.atl* self, std.atr* _Rootnode)
    {
        std.atr* node = _Rootnode;
        while (*(sbyte*)((nint)node + 13) == 0)
        {
            tur(self, (std.atr*)*(int*)((nint)node + 8));
            // The offset-0 link is read before delete, because the node's memory can no longer be
            // read after it is freed.
            std.atr* left = (std.atr*)*(int*)node;
            tsf((hunt.device.smart_status_info*)((nint)node + 20));
            delete((void*)node);
            node = left;
        }
    }

    /// <summary>
    /// Link slot at offset 8 of the head node.
    /// </summary>
    internal static unsafe std.atr** tut(std.atl* self)
    {
        return (std.atr**)(*(int*)self + 8);
    }

    /// <summary>
    /// Same setup as tsk, done directly on an ats; the allocator is not read.
    /// </summary>
    internal static unsafe std.ats* tuv(std.ats* self, std.atq* allocator)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = (int)tve(self);
        return self;
    }

    internal static unsafe std.atv* tuw(std.atv* self)
    {
        return self;
    }

    internal static unsafe void tux(std.atx* self, std.atr* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Byte at node offset 12. tur does not test it.
    /// </summary>
    internal static unsafe sbyte* tuy(std.atr* _Pnode)
    {
        return (sbyte*)((nint)_Pnode + 12);
    }

    internal static unsafe std.atr* tvb(std.atw* self)
    {
        return (std.atr*)*(int*)self;
    }

    internal static unsafe std.atg* tvc(std.atg* self, hunt.device.Device_Info* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    internal static unsafe uint tvd(std.xu* self)
    {
        return 18837575u;
    }

    internal static unsafe std.atx* tvf(std.atx* self)
    {
        return self;
    }

    /// <summary>
    /// Zeroes both words of the att.
    /// </summary>
    internal static unsafe std.att* tvg(std.att* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// A zero count returns null without allocating. Otherwise _Count * 128 bytes are requested.
    /// </summary>
    internal static unsafe std.atr* tvh(std.atv* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            // 33554431 * 128 = 4294967168, the largest multiple of 128 below 2^32, so the product
            // cannot wrap in uint. A larger count, or a null from @new, calls yww and then returns
            // null.
            if (_Count > 33554431u || (memory = @new(_Count * 128u)) == null)
            {
                yww();
                return null;
            }
        }
        return (std.atr*)memory;
    }

    /// <summary>
    /// Same allocation rules as tvh: no allocation for zero, 128 bytes per element, and yww then
    /// null when the count is too large or the allocation fails.
    /// </summary>
    internal static unsafe std.atr* tvi(std.atx* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (_Count > 33554431u || (memory = @new(_Count * 128u)) == null)
            {
                yww();
                return null;
            }
        }
        return (std.atr*)memory;
    }

    /// <summary>
    /// True whenever lbb returns any nonzero value.
    /// </summary>
    internal static unsafe bool tvm(std.ek* _Left, sbyte* _Right)
    {
        return lbb(_Left, _Right) != 0;
    }

    /// <summary>
    /// Forwards to zrf with the delimiter and returns the stream it gives back.
    /// </summary>
    internal static unsafe std.er* tvn(std.er* _Istr, std.ek* _Str, sbyte _Delim)
    {
        return zrf(_Istr, _Str, _Delim);
    }

    internal static unsafe std.wc* tvp(std.wc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.atn* tvq(std.atn* _Val)
    {
        return _Val;
    }

    internal static unsafe bool tvr(std.xu* left, std.xu* right)
    {
        return true;
    }

    /// <summary>
    /// Adds a forward_iterator_tag so that the four-argument tvt overload is the one called.
    /// </summary>
    internal static unsafe void tvt(std.wc* self, std.atf _First, std.atf _Last)
    {
        std.forward_iterator_tag tag = default;
        tvt(self, _First, _Last, tag);
    }

    internal static unsafe std.atr** tvu(std.atr** _Val)
    {
        return _Val;
    }

    internal static unsafe void tvv(std.atv* self, std.atr** _Ptr)
    {
    }

    /// <summary>
    /// A value's smart_status_info sits 4 bytes in, after the int key, which is node offset 20 as
    /// in tur.
    /// </summary>
    internal static unsafe void tvw(std.atv* self, std.atn* _Ptr)
    {
        tsf((hunt.device.smart_status_info*)((nint)_Ptr + 4));
    }

    internal static unsafe int* tvx(std.atn* _Val)
    {
        return (int*)_Val;
    }

    /// <summary>
    /// Copies the 32-bit word from value into the slot when the slot is not null.
    /// </summary>
    internal static unsafe void tvy(std.atv* self, std.atr** _Ptr, std.atr** value)
    {
        std.atr** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
            // constructed is set only after the store, so the finally block calls delete only if
            // the store threw.
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)place, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Same allocation rules as tvh, without a self argument; hint is not read.
    /// </summary>
    internal static unsafe std.atr* tvz(uint _Count, std.atr* hint)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (_Count > 33554431u || (memory = @new(_Count * 128u)) == null)
            {
                yww();
                return null;
            }
        }
        return (std.atr*)memory;
    }

    internal static unsafe std.er* twg(std.er* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.random_access_iterator_tag* twi(std.random_access_iterator_tag* self, std.atf* iterator)
    {
        return self;
    }

    internal static unsafe void twj(std.atx* _Al, std.atr** _Ptr)
    {
    }

    /// <summary>
    /// Releases the smart_status_info at value offset 4, the same step tvw takes.
    /// </summary>
    internal static unsafe void twk(std.atx* _Al, std.atn* _Ptr)
    {
        tsf((hunt.device.smart_status_info*)((nint)_Ptr + 4));
    }

    internal static unsafe std.atr** twl(std.atr** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same guarded store as tvy: the slot receives value's word when it is non-null, and delete
    /// runs only if that throws.
    /// </summary>
    internal static unsafe void twm(std.atx* _Al, std.atr** _Ptr, std.atr** value)
    {
        std.atr** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)place, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Adds a _Nonscalar_ptr_iterator_tag so that the copy is done by twx.
    /// </summary>
    internal static unsafe hunt.device.Device_Info* two(hunt.device.Device_Info* _First, hunt.device.Device_Info* _Last, hunt.device.Device_Info* _Dest, std.yz* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default;
        return twx(_First, _Last, _Dest, _Al, tag);
    }

    internal static unsafe void twr(std.atx* self, std.atr** _Ptr)
    {
    }

    internal static unsafe void tws(std.atx* self, std.atn* _Ptr)
    {
        tsf((hunt.device.smart_status_info*)((nint)_Ptr + 4));
    }

    /// <summary>
    /// Same guarded word store as tvy.
    /// </summary>
    internal static unsafe void twt(std.atx* self, std.atr** _Ptr, std.atr** value)
    {
        std.atr** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)place, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Always releases the smart_status_info at offset 4, and frees the value's own block only when
    /// bit 0 of flags is set. Example: flags 1 frees it, flags 0 or 2 do not. The pointer is
    /// returned in either case.
    /// </summary>
    internal static unsafe void* twu(std.atn* self, uint flags)
    {
        tsf((hunt.device.smart_status_info*)((nint)self + 4));
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void twv(std.atn* self)
    {
        tsf((hunt.device.smart_status_info*)((nint)self + 4));
    }

    /// <summary>
    /// Reads the current Device_Info address from the iterator's single word.
    /// </summary>
    internal static unsafe hunt.device.Device_Info* tww(std.atd* self)
    {
        return (hunt.device.Device_Info*)*(int*)self;
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag zqt(hunt.device.Device_Info* first, hunt.device.Device_Info* dest)
    {
        return default;
    }

    /// <summary>
    /// Uses a _Nonscalar_ptr_iterator_tag so that txl copies the range into _Dest.
    /// </summary>
    internal static unsafe hunt.device.Device_Info* twz(std.atf _First, std.atf _Last, hunt.device.Device_Info* _Dest, std.yz* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default;
        return txl(_First, _Last, _Dest, _Al, tag);
    }

    /// <summary>
    /// When _Ptr is not null, phe copy-constructs value into it. delete on the slot runs only if
    /// phe throws, because constructed is set only after phe returns.
    /// </summary>
    internal static unsafe void txa(std.yz* self, hunt.device.Device_Info* _Ptr, hunt.device.Device_Info* value)
    {
        hunt.device.Device_Info* place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                phe(_Ptr, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)place, (void*)_Ptr);
            }
        }
    }

    internal static unsafe hunt.device.Device_Info* txd(std.atf _First, std.atf _Last, hunt.device.Device_Info* _Dest, std.yz* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default;
        return txl(_First, _Last, _Dest, _Al, tag);
    }

    /// <summary>
    /// Element distance with a 228-byte Device_Info stride. Example: iterators at 0x1000 and 0x11C8
    /// are 456 bytes apart, which gives 2.
    /// </summary>
    internal static unsafe int txe(std.atg* self, std.atd* _Right)
    {
        return (*(int*)self - *(int*)_Right) / 228;
    }

    internal static unsafe int txg(std.atd* self, std.atd* _Right)
    {
        return (*(int*)self - *(int*)_Right) / 228;
    }

    internal static unsafe void txh(std.atd* self, std.atd* other)
    {
    }

    internal static unsafe hunt.device.Device_Info* txi(hunt.device.Device_Info* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same guarded copy through phe as txa, here with an xu allocator.
    /// </summary>
    internal static unsafe void txj(std.xu* _Al, hunt.device.Device_Info* _Ptr, hunt.device.Device_Info* value)
    {
        hunt.device.Device_Info* place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                phe(_Ptr, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)place, (void*)_Ptr);
            }
        }
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag txk(std.atf* first, hunt.device.Device_Info** dest)
    {
        return default;
    }

    /// <summary>
    /// Same guarded copy through phe, into _Ptr from _Val.
    /// </summary>
    internal static unsafe void txm(std.xu* self, hunt.device.Device_Info* _Ptr, hunt.device.Device_Info* _Val)
    {
        hunt.device.Device_Info* place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                phe(_Ptr, _Val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)place, (void*)_Ptr);
            }
        }
    }

    internal static unsafe hunt.device.Device_Info* txn(std.atf* self)
    {
        return (hunt.device.Device_Info*)*(int*)self;
    }

    /// <summary>
    /// Moves the iterator to the next Device_Info by adding 228 bytes; txq and txs step the same
    /// way.
    /// </summary>
    internal static unsafe std.atf* txo(std.atf* self)
    {
        *(int*)self = *(int*)self + 228;
        return self;
    }

    internal static unsafe hunt.device.Device_Info* txp(std.atg* self)
    {
        return (hunt.device.Device_Info*)*(int*)self;
    }

    internal static unsafe std.atg* txq(std.atg* self)
    {
        *(int*)self = *(int*)self + 228;
        return self;
    }

    internal static unsafe hunt.device.Device_Info* txr(std.atd* self)
    {
        return (hunt.device.Device_Info*)*(int*)self;
    }

    internal static unsafe std.atd* txs(std.atd* self)
    {
        *(int*)self = *(int*)self + 228;
        return self;
    }

    internal static unsafe hunt.device.Device_Info* txu(hunt.device.Device_Info* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Equal when both iterators hold the same element address.
    /// </summary>
    internal static unsafe bool txx(std.atd* self, std.atd* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    /// <summary>
    /// Passes the sentry to uhl as its _Sentry_base.
    /// </summary>
    internal static unsafe void tyc(std.es.sentry* self)
    {
        uhl((std.es._Sentry_base*)self);
    }

    /** 将16进制颜色转换成RGB颜色
	@param hex		16进制字符串
*/
    internal static Color tzw(string hex)
    {
        // Same parsing as tek: all '#' characters are stripped, exactly 8 digits are AARRGGBB, and
        // any other length takes the first six digits as RRGGBB with alpha 255.
        hex = hex.Replace("#", "");
        int p = 0;

        byte alpha = 0xFF;

        if (hex.Length == 8)
        {

            alpha = byte.Parse(hex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
            p = 2;
        }
        byte r = byte.Parse(hex.Substring(p + 0, 2), System.Globalization.NumberStyles.HexNumber);
        byte g = byte.Parse(hex.Substring(p + 2, 2), System.Globalization.NumberStyles.HexNumber);
        byte b = byte.Parse(hex.Substring(p + 4, 2), System.Globalization.NumberStyles.HexNumber);
        return Color.FromArgb(alpha, r, g, b);
    }

    /// <summary>
    /// Keeps the four channels at offsets 0 to 12 and a packed word at offset 16 that is equal to
    /// alpha&lt;&lt;24 | red&lt;&lt;16 | green&lt;&lt;8 | blue. Red, green and blue are masked to 8
    /// bits. Alpha is not masked, but its bits above 8 shift past bit 31 and are dropped. Example:
    /// alpha 0x80, red 0x10, green 0x20, blue 0x30 give 0x80102030.
    /// </summary>
    internal static unsafe hunt.drawing.HuntColor* ubl(hunt.drawing.HuntColor* self, uint In_uiAlpha, uint In_uiRed, uint In_uiGreen, uint In_uiBlue)
    {
        *(int*)self = (int)In_uiAlpha;
        *(int*)((nint)self + 4) = (int)In_uiRed;
        *(int*)((nint)self + 8) = (int)In_uiGreen;
        *(int*)((nint)self + 12) = (int)In_uiBlue;
        *(int*)((nint)self + 16) = (((int)In_uiRed & 255 | (int)In_uiAlpha << 8) << 8 | (int)In_uiGreen & 255) << 8 | (int)In_uiBlue & 255;
        return self;
    }

    /// <summary>
    /// Same sequence as trv on the member at offset 96: uiw runs first, then yyx on the same
    /// address.
    /// </summary>
    internal static unsafe void ugz(std.auv* self)
    {
        std.auv* stream = (std.auv*)((nint)self + 96);
        uiw(stream);
        yyx((std.fn*)stream);
    }

    /// <summary>
    /// Finds the length of the zero-terminated _Ptr by scanning for its first zero byte, then calls
    /// the four-argument overload. Example: "abc" gives 3, and an empty string gives 0 without
    /// scanning.
    /// </summary>
    internal static unsafe uint uhc(std.ek* self, sbyte* _Ptr, uint _Off)
    {
        uint length = 0u;
        if (*_Ptr != 0)
        {
            sbyte* end = _Ptr;
            do
            {
                end++;
            } while (*end != 0);
            length = (uint)(end - _Ptr);
        }
        return uhc(self, _Ptr, _Off, length);
    }

    /// <summary>
    /// Reads the 16-bit character at offset 12; uhf reads the one at offset 14.
    /// </summary>
    internal static unsafe char uhe(std.fj* self)
    {
        return (char)*(ushort*)((nint)self + 12);
    }

    internal static unsafe char uhf(std.fj* self)
    {
        return (char)*(ushort*)((nint)self + 14);
    }

    /// <summary>
    /// The sentry counts as successful when its byte at offset 4 is nonzero.
    /// </summary>
    internal static unsafe bool uhk(std.es.sentry* self)
    {
        return *(byte*)((nint)self + 4) != 0;
    }

    /// <summary>
    /// Stores the container address in self's single word.
    /// </summary>
    internal static unsafe std.br* uhp(std.br* self, std.eu* _Cont)
    {
        *(int*)self = (int)_Cont;
        return self;
    }

    internal static unsafe std.auw* uhq(std.auw* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// All release work happens in ujy.
    /// </summary>
    internal static unsafe void uhr(std.auw* self)
    {
        ujy(self);
    }

    internal static unsafe std.aux* uht(std.aux* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe void uhu(std.aux* self)
    {
        ukf(self);
    }

    /// <summary>
    /// Start address of the SSlice storage; uhw returns the last address at offset 4.
    /// </summary>
    internal static unsafe std.auy* uhv(std.aux* self, std.auy* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe std.auy* uhw(std.aux* self, std.auy* result)
    {
        *(int*)result = *(int*)((nint)self + 4);
        return result;
    }

    /// <summary>
    /// Appends a copy of *_Val. _Val may point into this container's own storage, and growing would
    /// move that storage, so the element's index is recorded first and its address is rebuilt
    /// afterwards.
    /// </summary>
    internal static unsafe void uhx(std.aux* self, SDaySchedule.SSlice* _Val)
    {
        uint last = (uint)*(int*)((nint)self + 4);
        // An address counts as inside only when first <= _Val < last. Example: with first 0x1000
        // and _Val 0x1068, the index is 0x68 / 104 = 1.
        bool insideVector = (nuint)_Val < last && (uint)*(int*)self <= (nuint)_Val;
        nint index = insideVector ? ((nint)_Val - *(int*)self) / 104 : 0;
        // When last has reached the capacity end at offset 8, uke makes room for at least one more
        // element.
        if ((int)last == *(int*)((nint)self + 8))
        {
            uke(self, 1u);
        }
        // Rebuilds _Val from the index and the possibly moved base. Example: if the base moved to
        // 0x2000, index 1 gives 0x2068.
        if (insideVector)
        {
            _Val = (SDaySchedule.SSlice*)(index * 104 + *(int*)self);
        }
        // The new element is constructed in place at the current last slot by ugr.
        SDaySchedule.SSlice* place = (SDaySchedule.SSlice*)*(int*)((nint)self + 4);
        bool constructed = false;
        try
        {
            if (place != null)
            {
                ugr(place, _Val);
            }
            constructed = true;
        }
        finally
        {
            // Runs only if ugr throws; the exception then leaves before last is advanced, so the
            // size does not change.
            if (!constructed)
            {
                delete((void*)place, (void*)place);
            }
        }
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 104;
    }

    internal static unsafe std.auz* uhy(std.auz* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe void uhz(std.auz* self)
    {
        ukm(self);
    }

    internal static unsafe std.ava* uia(std.auz* self, std.ava* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe std.avb* uia(std.auz* self, std.avb* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe std.avb* uib(std.auz* self, std.avb* result)
    {
        *(int*)result = *(int*)((nint)self + 4);
        return result;
    }

    /// <summary>
    /// The container is empty when first equals last, which includes both being zero after uhy.
    /// </summary>
    internal static unsafe bool uic(std.auz* self)
    {
        return *(int*)self == *(int*)((nint)self + 4);
    }

    internal static unsafe std.avc* uie(std.avc* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe void uif(std.avc* self)
    {
        ukt(self);
    }

    internal static unsafe std.avd* uig(std.avc* self, std.avd* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe std.avd* uih(std.avc* self, std.avd* result)
    {
        *(int*)result = *(int*)((nint)self + 4);
        return result;
    }

    /// <summary>
    /// Count of 44-byte SIVA records. Example: first 0x1000 and last 0x1058 give 88 / 44 = 2.
    /// </summary>
    internal static unsafe uint uii(std.avc* self)
    {
        return (uint)((*(int*)((nint)self + 4) - *(int*)self) / 44);
    }

    /// <summary>
    /// Address of record _Pos, found as first + _Pos * 44. _Pos is not checked, so callers must
    /// keep it below uii.
    /// </summary>
    internal static unsafe hunt.IVA.SIVA* uij(std.avc* self, uint _Pos)
    {
        return (hunt.IVA.SIVA*)((int)(_Pos * 44u) + *(int*)self);
    }

    internal static unsafe std.ave* uil(std.ave* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe void uim(std.ave* self)
    {
        ula(self);
    }

    internal static unsafe std.avf* uin(std.ave* self, std.avf* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe std.avf* uio(std.ave* self, std.avf* result)
    {
        *(int*)result = *(int*)((nint)self + 4);
        return result;
    }

    /// <summary>
    /// Count of 36-byte IVA_LINE records, computed as (last - first) / 36.
    /// </summary>
    internal static unsafe uint uip(std.ave* self)
    {
        return (uint)((*(int*)((nint)self + 4) - *(int*)self) / 36);
    }

    /// <summary>
    /// Address of line _Pos, found as first + _Pos * 36, with no check of _Pos against uip.
    /// </summary>
    internal static unsafe hunt.IVA.IVA_LINE* uiq(std.ave* self, uint _Pos)
    {
        return (hunt.IVA.IVA_LINE*)((int)(_Pos * 36u) + *(int*)self);
    }

    internal static unsafe SDaySchedule.SSlice* uis(std.auy* self)
    {
        return (SDaySchedule.SSlice*)*(int*)self;
    }

    /// <summary>
    /// Moves to the next SSlice by adding its 104-byte stride.
    /// </summary>
    internal static unsafe std.auy* uit(std.auy* self)
    {
        *(int*)self = *(int*)self + 104;
        return self;
    }

    internal static unsafe bool uiu(std.avg* self, std.avg* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    internal static unsafe hunt.IVA.IVA_RECT* uix(std.ava* self)
    {
        return (hunt.IVA.IVA_RECT*)*(int*)self;
    }

    internal static unsafe hunt.IVA.IVA_RECT* uiy(std.ava* self)
    {
        return (hunt.IVA.IVA_RECT*)*(int*)self;
    }

    internal static unsafe hunt.IVA.IVA_RECT* uiz(std.avb* self)
    {
        return (hunt.IVA.IVA_RECT*)*(int*)self;
    }

    /// <summary>
    /// Advances the IVA_RECT iterator by 36 bytes.
    /// </summary>
    internal static unsafe std.avb* uja(std.avb* self)
    {
        *(int*)self = *(int*)self + 36;
        return self;
    }

    /// <summary>
    /// Iterators differ when their stored addresses differ. Loops compare against the uib end
    /// value.
    /// </summary>
    internal static unsafe bool ujb(std.avb* self, std.avb* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }
}
