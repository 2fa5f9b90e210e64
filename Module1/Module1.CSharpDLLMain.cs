internal partial class Module1
{
    /// <summary>
    /// Copies the first 32-bit value of e into the slot at _Ptr, and skips the store when _Ptr is
    /// null. The flag i is set only after the store has finished. So the finally block reaches the
    /// two-pointer delete only when an exception leaves the try block. The later in-place builders
    /// in this class use the same guard.
    /// </summary>
    internal unsafe static void cud(std.mo* c, std.lg** _Ptr, std.lg** e)
    {
        std.lg **g = _Ptr;
        bool i = false;
        try
        {
            if (_Ptr != null)
            {
                *(int *)_Ptr = *(int *)e;
            }
            i = true;
        }
        finally
        {
            if (!i)
            {
                delete((void *)g, (void *)_Ptr);
            }
        }
    }

    internal unsafe static std.le* cue(std.le* c, std.mo* A_0)
    {
        return c;
    }

    /// <summary>
    /// Calls bww with true and 0 on the part that starts 4 bytes into c. It frees c itself only
    /// when bit 1 of A_0 is set, so A_0 = 0 leaves the memory allocated. c is returned in both
    /// cases, and after a delete that pointer must not be dereferenced.
    /// </summary>
    internal unsafe static void* cug(std.jj* c, uint A_0)
    {
        bww((std.ce*)((byte *)c + 4), true, 0U);
        if ((A_0 & 1U) != 0U)
        {
            delete((void *)c);
        }
        return (void *)c;
    }

    /// <summary>
    /// Reads the unsigned 32-bit field at byte offset 4 of c.
    /// </summary>
    internal unsafe static uint cuj(std.jp* c)
    {
        return *(uint *)((byte *)c + 4);
    }

    /// <summary>
    /// The payload of _Newnode begins 16 bytes in, and the part at offset 4 of that payload goes to
    /// bww. This must happen before the node is deleted, because reversing the order would hand bww
    /// freed memory.
    /// </summary>
    internal unsafe static void cuk(std.jp* c, std.lv* _Newnode)
    {
        std.jj *e = (std.jj *)((byte *)_Newnode + 16);
        bww((std.ce*)((byte *)e + 4), true, 0U);
        delete((void *)_Newnode);
    }

    /// <summary>
    /// Treats the first 32 bits of _Val as its int key. cvx does the same without the container
    /// argument.
    /// </summary>
    internal unsafe static int* cul(std.jp* c, std.jj* _Val)
    {
        return (int*)_Val;
    }

    /// <summary>
    /// Adds 16 / 4 = 4 int steps, giving the address 16 bytes past _Pnode. That is where the key of
    /// the node's payload sits, matching the layout cuk uses.
    /// </summary>
    internal unsafe static int* cum(std.jp* c, std.lv* _Pnode)
    {
        return (int*)_Pnode + (ulong)16 / (ulong)4;
    }

    /// <summary>
    /// Strict less-than on the pointed-to ints. Two equal keys give false in both orders.
    /// </summary>
    internal unsafe static bool cun(std.ke* c, int* _Left, int* _Right)
    {
        return *_Left < *_Right;
    }

    internal unsafe static std.ke* cuo(std.ka* c, std.ke* e)
    {
        return e;
    }

    /// <summary>
    /// Frees the node memory only. Unlike cuk, nothing is passed to bww first.
    /// </summary>
    internal unsafe static void cuq(std.kc* c, std.lv* _Pnode)
    {
        delete((void *)_Pnode);
    }

    /// <summary>
    /// Returns a fixed constant that does not depend on c. cuu, cuw and cux return the same value.
    /// </summary>
    internal unsafe static uint cur(std.jz* c)
    {
        return 67108863U;
    }

    /// <summary>
    /// Zeroes the first 32-bit field and returns c so the call can be chained. cig does the same
    /// for std.mr.
    /// </summary>
    internal unsafe static std.je* chm(std.je* c)
    {
        *(int *)c = 0;
        return c;
    }

    /// <summary>
    /// Hands c, cast to std.mr, to cuv and returns the original pointer. cvz follows the same
    /// pattern.
    /// </summary>
    internal unsafe static std.je* cus(std.je* c)
    {
        cuv((std.mr*)c);
        return c;
    }

    internal unsafe static std.lf* cut(std.lf* c)
    {
        csc((std.lt*)c);
        return c;
    }

    internal unsafe static uint cuu(std.mh* c)
    {
        return 67108863U;
    }

    internal unsafe static std.mr* cig(std.mr* c)
    {
        *(int *)c = 0;
        return c;
    }

    internal unsafe static uint cuw(std.mo* _Al)
    {
        return 67108863U;
    }

    internal unsafe static uint cux(std.mo* c)
    {
        return 67108863U;
    }

    /// <summary>
    /// When the uint at offset 20 of _Right is 8 or more, its characters are reached through the
    /// pointer stored at its start. Below 8, the characters lie in place at the start of the
    /// object. e takes the count from offset 16.
    /// </summary>
    internal unsafe static bool cjn(std.ce* _Left, std.ce* _Right)
    {
        char *c = null;
        uint e = *(uint *)((byte *)_Right + 16);
        if (8U <= *(uint *)((byte *)_Right + 20))
        {
            c = *(char **)_Right;
        }
        else
        {
            c = (char *)_Right;
        }
        // Passes all of _Left (position 0, count from its offset 16) and the e characters of
        // _Right to cne. The two are equal only when cne returns 0.
        return cne(_Left, 0U, *(uint *)((byte *)_Left + 16), c, e) == 0;
    }

    /// <summary>
    /// Builds a copy of e in the memory at _Ptr through cwv. The finally guard calls delete only if
    /// cwv throws. cwd and cwo repeat this logic.
    /// </summary>
    internal unsafe static void cuy(std.mf* c, std.jj* _Ptr, std.jj* e)
    {
        std.jj *g = _Ptr;
        bool i = false;
        try
        {
            if (_Ptr != null)
            {
                cwv(_Ptr, e);
            }
            i = true;
        }
        finally
        {
            if (!i)
            {
                delete((void *)g, (void *)_Ptr);
            }
        }
    }

    internal unsafe static std.jj* cuz(std.jj* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the 4-byte pointer elements of [_First, _Last) to _Dest as raw bytes. Shifting the
    /// byte difference right by 2 and multiplying by 4 rounds it down to whole slots. For example,
    /// three pointers move 12 bytes and _Dest + 3 is returned. memmove keeps overlapping ranges
    /// correct, and an empty range copies nothing and returns _Dest.
    /// </summary>
    internal unsafe static CmsEmap.MapData** cvc(CmsEmap.MapData** _First, CmsEmap.MapData** _Last, CmsEmap.MapData** _Dest, std.kl* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004)
    {
        uint c = (uint)(int)(((byte *)_Last - (byte *)_First >> 2) * 4);
        return (CmsEmap.MapData**)((byte *)memmove((void *)_Dest, (void *)_First, c) + (int)c);
    }

    /// <summary>
    /// Same byte-wise copy as cvc, applied to SensorData pointers.
    /// </summary>
    internal unsafe static CmsEmap.SensorData** cvd(CmsEmap.SensorData** _First, CmsEmap.SensorData** _Last, CmsEmap.SensorData** _Dest, std.kq* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004)
    {
        uint c = (uint)(int)(((byte *)_Last - (byte *)_First >> 2) * 4);
        return (CmsEmap.SensorData**)((byte *)memmove((void *)_Dest, (void *)_First, c) + (int)c);
    }

    /// <summary>
    /// Same byte-wise copy as cvc, applied to CameraData pointers.
    /// </summary>
    internal unsafe static CmsEmap.CameraData** cve(CmsEmap.CameraData** _First, CmsEmap.CameraData** _Last, CmsEmap.CameraData** _Dest, std.kv* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004)
    {
        uint c = (uint)(int)(((byte *)_Last - (byte *)_First >> 2) * 4);
        return (CmsEmap.CameraData**)((byte *)memmove((void *)_Dest, (void *)_First, c) + (int)c);
    }

    /// <summary>
    /// Same byte-wise copy as cvc, applied to ServerData pointers.
    /// </summary>
    internal unsafe static CmsEmap.ServerData** cvf(CmsEmap.ServerData** _First, CmsEmap.ServerData** _Last, CmsEmap.ServerData** _Dest, std.la* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004)
    {
        uint c = (uint)(int)(((byte *)_Last - (byte *)_First >> 2) * 4);
        return (CmsEmap.ServerData**)((byte *)memmove((void *)_Dest, (void *)_First, c) + (int)c);
    }

    internal unsafe static std.lg* cvh(std.jz* c, std.lg* _Node, std.ls* __unnamed001)
    {
        return _Node;
    }

    internal unsafe static void cvl(std.li* _Al, std.ce* _Ptr)
    {
        bww(_Ptr, true, 0U);
    }

    /// <summary>
    /// Returns null whatever A_0 holds. cvo, cvq, cvs and cvu do the same.
    /// </summary>
    internal unsafe static CmsEmap.MapData** cvm(CmsEmap.MapData** A_0)
    {
        return null;
    }

    /// <summary>
    /// Same copy as cvc. The extra pointer argument and the tag are not read. cvp, cvr and cvt
    /// mirror this for the other element types.
    /// </summary>
    internal unsafe static CmsEmap.MapData** cvn(CmsEmap.MapData** _First, CmsEmap.MapData** _Last, CmsEmap.MapData** _Dest, std.kl* __unnamed003, CmsEmap.MapData** __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005)
    {
        uint c = (uint)(int)(((byte *)_Last - (byte *)_First >> 2) * 4);
        return (CmsEmap.MapData**)((byte *)memmove((void *)_Dest, (void *)_First, c) + (int)c);
    }

    internal unsafe static CmsEmap.SensorData** cvo(CmsEmap.SensorData** A_0)
    {
        return null;
    }

    internal unsafe static CmsEmap.SensorData** cvp(CmsEmap.SensorData** _First, CmsEmap.SensorData** _Last, CmsEmap.SensorData** _Dest, std.kq* __unnamed003, CmsEmap.SensorData** __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005)
    {
        uint c = (uint)(int)(((byte *)_Last - (byte *)_First >> 2) * 4);
        return (CmsEmap.SensorData**)((byte *)memmove((void *)_Dest, (void *)_First, c) + (int)c);
    }

    internal unsafe static CmsEmap.CameraData** cvq(CmsEmap.CameraData** A_0)
    {
        return null;
    }

    internal unsafe static CmsEmap.CameraData** cvr(CmsEmap.CameraData** _First, CmsEmap.CameraData** _Last, CmsEmap.CameraData** _Dest, std.kv* __unnamed003, CmsEmap.CameraData** __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005)
    {
        uint c = (uint)(int)(((byte *)_Last - (byte *)_First >> 2) * 4);
        return (CmsEmap.CameraData**)((byte *)memmove((void *)_Dest, (void *)_First, c) + (int)c);
    }

    internal unsafe static CmsEmap.ServerData** cvs(CmsEmap.ServerData** A_0)
    {
        return null;
    }

    internal unsafe static CmsEmap.ServerData** cvt(CmsEmap.ServerData** _First, CmsEmap.ServerData** _Last, CmsEmap.ServerData** _Dest, std.la* __unnamed003, CmsEmap.ServerData** __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005)
    {
        uint c = (uint)(int)(((byte *)_Last - (byte *)_First >> 2) * 4);
        return (CmsEmap.ServerData**)((byte *)memmove((void *)_Dest, (void *)_First, c) + (int)c);
    }

    internal unsafe static std.ce* cvu(std.ce* A_0)
    {
        return null;
    }

    internal unsafe static int* cvx(std.jj* _Val)
    {
        return (int*)_Val;
    }

    /// <summary>
    /// Returns a fixed constant that ignores c. cwa, cwb and cwc return the same value.
    /// </summary>
    internal unsafe static uint cvy(std.jp* c)
    {
        return 97612893U;
    }

    internal unsafe static std.lu* cvz(std.lu* c)
    {
        cuv((std.mr*)c);
        return c;
    }

    internal unsafe static uint cwa(std.mf* c)
    {
        return 97612893U;
    }

    internal unsafe static uint cwb(std.mj* _Al)
    {
        return 97612893U;
    }

    internal unsafe static uint cwc(std.mj* c)
    {
        return 97612893U;
    }

    internal unsafe static void cwd(std.mj* _Al, std.jj* _Ptr, std.jj* c)
    {
        std.jj *e = _Ptr;
        bool g = false;
        try
        {
            if (_Ptr != null)
            {
                cwv(_Ptr, c);
            }
            g = true;
        }
        finally
        {
            if (!g)
            {
                delete((void *)e, (void *)_Ptr);
            }
        }
    }

    internal unsafe static std.lv* cwe(std.jp* c, std.lv* _Node, std.jj* __unnamed001)
    {
        return _Node;
    }

    internal unsafe static std.lf* cwi(std.lf* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.lf* cwj(std.lf* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void cwk(std.li* c, std.ce* _Ptr)
    {
        bww(_Ptr, true, 0U);
    }

    /// <summary>
    /// The fields at offsets 16 and 20 of the raw memory are zeroed, and bww is called with false
    /// and 0. This happens before bwq copies from e, so bwq never starts from whatever bytes the
    /// memory held before. cwt and cwy build the same way.
    /// </summary>
    internal unsafe static void cwl(std.lk* c, std.ce* _Ptr, std.ce* e)
    {
        std.ce *g = _Ptr;
        bool i = false;
        try
        {
            if (_Ptr != null)
            {
                *(int *)((byte *)_Ptr + 16) = 0;
                *(int *)((byte *)_Ptr + 20) = 0;
                bww(_Ptr, false, 0U);
                bwq(_Ptr, e);
            }
            i = true;
        }
        finally
        {
            if (!i)
            {
                delete((void *)g, (void *)_Ptr);
            }
        }
    }

    /// <summary>
    /// The three tag values and the int argument are not used. Only the payload 16 bytes into
    /// _Rootnode reaches cwu, and its result is cast back to the node type.
    /// </summary>
    internal unsafe static std.lg* cwm(std.jz* c, std.lg* _Rootnode, std.jf __unnamed001, std.jg __unnamed002, std.jf __unnamed003, int __unnamed004)
    {
        return (std.lg*)cwu((std.kd*)c, (std.ls*)((byte *)_Rootnode + 16));
    }

    /// <summary>
    /// Same as cug, except that bww works on c itself rather than on the part at offset 4.
    /// </summary>
    internal unsafe static void* cwn(std.ce* c, uint A_0)
    {
        bww(c, true, 0U);
        if ((A_0 & 1U) != 0U)
        {
            delete((void *)c);
        }
        return (void *)c;
    }

    internal unsafe static void cwo(std.mj* c, std.jj* _Ptr, std.jj* e)
    {
        std.jj *g = _Ptr;
        bool i = false;
        try
        {
            if (_Ptr != null)
            {
                cwv(_Ptr, e);
            }
            i = true;
        }
        finally
        {
            if (!i)
            {
                delete((void *)g, (void *)_Ptr);
            }
        }
    }

    internal unsafe static std.lu* cwp(std.lu* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.lu* cwq(std.lu* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the first 32-bit field of _Right into c and returns c.
    /// </summary>
    internal unsafe static std.ms* cwr(std.ms* c, std.ms* _Right)
    {
        *(int *)c = *(int *)_Right;
        return c;
    }

    internal unsafe static void cwt(std.li* _Al, std.ce* _Ptr, std.ce* c)
    {
        std.ce *e = _Ptr;
        bool g = false;
        try
        {
            if (_Ptr != null)
            {
                *(int *)((byte *)_Ptr + 16) = 0;
                *(int *)((byte *)_Ptr + 20) = 0;
                bww(_Ptr, false, 0U);
                bwq(_Ptr, c);
            }
            g = true;
        }
        finally
        {
            if (!g)
            {
                delete((void *)e, (void *)_Ptr);
            }
        }
    }

    /// <summary>
    /// Copies the int key at offset 0, then builds the part at offset 4 in place. It zeroes that
    /// part's offsets 16 and 20, calls bww(false, 0), and fills it with bwp from A_0's part at
    /// offset 4, using position 0 and count uint.MaxValue. cug, cuk and cul rely on this
    /// key-then-part layout.
    /// </summary>
    internal unsafe static std.jj* cwv(std.jj* c, std.jj* A_0)
    {
        *(int *)c = *(int *)A_0;
        std.ce *e = (std.ce *)((byte *)c + 4);
        *(int *)((byte *)e + 16) = 0;
        *(int *)((byte *)e + 20) = 0;
        bww(e, false, 0U);
        bwp(e, (std.ce *)((byte *)A_0 + 4), 0U, uint.MaxValue);
        return c;
    }

    internal unsafe static std.bs* cww(std.ms* c)
    {
        return (std.bs*)c;
    }

    internal unsafe static void cwy(std.li* c, std.ce* _Ptr, std.ce* e)
    {
        std.ce *g = _Ptr;
        bool i = false;
        try
        {
            if (_Ptr != null)
            {
                *(int *)((byte *)_Ptr + 16) = 0;
                *(int *)((byte *)_Ptr + 20) = 0;
                bww(_Ptr, false, 0U);
                bwq(_Ptr, e);
            }
            i = true;
        }
        finally
        {
            if (!i)
            {
                delete((void *)g, (void *)_Ptr);
            }
        }
    }

    /// <summary>
    /// Builds a copy of e at _Ptr through cxe. The finally guard is reached only if cxe throws. cxc
    /// and cxd match this.
    /// </summary>
    internal unsafe static void cwz(std.mh* c, std.ls* _Ptr, std.ls* e)
    {
        std.ls *g = _Ptr;
        bool i = false;
        try
        {
            if (_Ptr != null)
            {
                cxe(_Ptr, e);
            }
            i = true;
        }
        finally
        {
            if (!i)
            {
                delete((void *)g, (void *)_Ptr);
            }
        }
    }

    internal unsafe static std.ms* cxa(std.ms* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the pointer stored in the first slot of _Tuple.
    /// </summary>
    internal unsafe static std.ce* cxb(std.ms* _Tuple)
    {
        return *(std.ce* *)_Tuple;
    }

    internal unsafe static void cxc(std.mo* _Al, std.ls* _Ptr, std.ls* c)
    {
        std.ls *e = _Ptr;
        bool g = false;
        try
        {
            if (_Ptr != null)
            {
                cxe(_Ptr, c);
            }
            g = true;
        }
        finally
        {
            if (!g)
            {
                delete((void *)e, (void *)_Ptr);
            }
        }
    }

    internal unsafe static void cxd(std.mo* c, std.ls* _Ptr, std.ls* e)
    {
        std.ls *g = _Ptr;
        bool i = false;
        try
        {
            if (_Ptr != null)
            {
                cxe(_Ptr, e);
            }
            i = true;
        }
        finally
        {
            if (!i)
            {
                delete((void *)g, (void *)_Ptr);
            }
        }
    }

    /// <summary>
    /// The object is prepared the same way as in cwl. The tag variables are empty types, so copying
    /// the random-access tag's bytes over the forward tag changes nothing observable. cxw then
    /// fills c from the range [_First, _Last).
    /// </summary>
    internal unsafe static std.ce* cxp(std.ce* c, std.ex _First, std.ex _Last)
    {
        *(int *)((byte *)c + 16) = 0;
        *(int *)((byte *)c + 20) = 0;
        bww(c, false, 0U);
        std.forward_iterator_tag forward_iterator_tag = new std.forward_iterator_tag();
        std.random_access_iterator_tag random_access_iterator_tag = new std.random_access_iterator_tag();
        forward_iterator_tag = *(std.forward_iterator_tag*)&random_access_iterator_tag;
        cxw(c, _First, _Last, forward_iterator_tag);
        return c;
    }

    internal unsafe static std.random_access_iterator_tag* cxv(std.random_access_iterator_tag* c, std.ex* A_0)
    {
        return c;
    }

    /// <summary>
    /// Increments the int at offset 0 in place and returns the same pointer. cxz does the same for
    /// std.ar.
    /// </summary>
    internal unsafe static std.ex* cxx(std.ex* c)
    {
        *(int *)c = *(int *)c + 1;
        return c;
    }

    /// <summary>
    /// Inequality on the first 32-bit fields, used as an end-of-range test.
    /// </summary>
    internal unsafe static bool cxy(std.ar* c, std.ar* _Right)
    {
        return *(int *)c != *(int *)_Right;
    }

    internal unsafe static std.ar* cxz(std.ar* c)
    {
        *(int *)c = *(int *)c + 1;
        return c;
    }

    internal unsafe static bool cyc(sbyte* _Left, sbyte* _Right)
    {
        return *_Left == *_Right;
    }

    /// <summary>
    /// Keeps only the low 8 bits. For example, 0x141 gives 0x41 and 255 gives -1.
    /// </summary>
    internal unsafe static sbyte cyd(int* _Meta)
    {
        return (sbyte)((sbyte)*_Meta);
    }

    /// <summary>
    /// Zero-extends through byte, so -1 becomes 255. A stored character therefore never equals the
    /// -1 sentinel from cyh.
    /// </summary>
    internal unsafe static int cye(sbyte* _Ch)
    {
        return (byte)(*_Ch);
    }

    internal unsafe static bool cyf(int* _Left, int* _Right)
    {
        return *_Left == *_Right;
    }

    /// <summary>
    /// Maps the sentinel -1 to 0 and passes any other value through; 65 stays 65.
    /// </summary>
    internal unsafe static int cyg(int* _Meta)
    {
        int c = *_Meta;
        int e = 0;
        if (c == -1)
        {
            e = 0;
        }
        else
        {
            e = c;
        }
        return e;
    }

    internal static int cyh()
    {
        return -1;
    }

    /// <summary>
    /// The sub-object at offset 104 is passed first to cyy and then, cast to std.cw, to dvy.
    /// </summary>
    internal unsafe static void cyi(std.nx* c)
    {
        std.nx *e = (std.nx *)((byte *)c + 104);
        cyy(e);
        dvy((std.cw *)e);
    }

    /// <summary>
    /// Stores two buffers from duh in the first two 32-bit slots. Offset 0 gets 72 bytes (18
    /// four-byte words) and offset 4 gets 4096 bytes (4 × 256 four-byte words). cyk hands both to
    /// dug, so it belongs after cyj and should run once per object.
    /// </summary>
    internal unsafe static hunt_4_blowfish.CBlowFish* cyj(hunt_4_blowfish.CBlowFish* c)
    {
        *(int *)c = duh(72U);
        *(int *)((byte *)c + 4) = duh(4096U);
        return c;
    }

    internal unsafe static void cyk(hunt_4_blowfish.CBlowFish* c)
    {
        dug(*(int *)c);
        dug(*(int *)((byte *)c + 4));
    }

    /// <summary>
    /// Rounds up to a multiple of 8. For example, 13 gives 13 &amp; 7 = 5 and then 13 − 5 + 8 = 16,
    /// while 16 stays 16. A value above 4294967288 that is not a multiple of 8 wraps around to a
    /// small number.
    /// </summary>
    internal unsafe static uint cyo(hunt_4_blowfish.CBlowFish* c, uint lInputLong)
    {
        uint e = lInputLong & 7U;
        if (e != 0U)
        {
            return lInputLong - e + (uint)8;
        }
        return lInputLong;
    }

    /// <summary>
    /// Walks the data in 8-byte blocks and hands each block's two 4-byte halves to cym. When pInput
    /// equals pOutput, the halves are used in place. Otherwise each block is first copied to the
    /// output so the input bytes stay untouched.
    /// </summary>
    internal unsafe static void cyq(hunt_4_blowfish.CBlowFish* c, byte* pInput, byte* pOutput, uint lSize)
    {
        byte* e = null;
        uint g = 0U;
        byte* i = null;
        int m = pInput == pOutput ? 1 : 0;
        // lSize 0 is excluded here. Otherwise lSize − 1 would wrap to uint.MaxValue and give
        // 536870912 blocks.
        if (0U < lSize)
        {
            // e starts 2 bytes past pOutput. This makes e − 2 the start of the current output
            // block and e + 2 (stored in i) the start of its second half.
            e = (byte *)pOutput + (uint)2;
            // g is the block count, rounded up. For example, lSize 20 gives (19 >> 3) + 1 = 3
            // blocks, so 24 bytes are read and written. Both buffers must therefore hold at least
            // the cyo-rounded size.
            g = (lSize - (uint)1 >> 3) + (uint)1;
            do
            {
                if (m != 0)
                {
                    cym(c, (uint*)pInput, (uint*)(pInput + 4));
                    pInput += 8;
                }
                else
                {
                    *(e - 2) = *pInput;
                    *(e - 1) = *(pInput + (uint)1);
                    *e = *(pInput + (uint)2);
                    *(e + 1) = *(pInput + (uint)3);
                    i = e + (uint)2;
                    *i = *(pInput + (uint)4);
                    *(e + 3) = *(pInput + (uint)5);
                    *(e + 4) = *(pInput + (uint)6);
                    *(e + 5) = *(pInput + (uint)7);
                    // cym works on the copied output block, so the original input is left
                    // unchanged.
                    cym(c, (uint*)(e - 2), (uint*)i);
                    pInput += 8;
                    e = e + (uint)8;
                }
                g--;
            }
            while (g > 0U);
        }
    }

    /// <summary>
    /// Finds the length of the NUL-terminated _Ptr by scanning ("" gives 0, "abc" gives 3). It then
    /// forwards to the cyu overload that takes an explicit count.
    /// </summary>
    internal unsafe static std.br* cyt(std.br* c, sbyte* _Ptr)
    {
        sbyte *e = null;
        uint g = 0U;
        if (*_Ptr == 0)
        {
            g = 0U;
        }
        else
        {
            e = _Ptr;
            do
            {
                e = e + (ulong)1 / (ulong)sizeof(sbyte);
            }
            while (*e != 0);
            g = (uint)(int)(e - _Ptr);
        }
        return cyu(c, _Ptr, g);
    }

    /// <summary>
    /// Forwards to cyu as a count of 1 together with the single character _Ch.
    /// </summary>
    internal unsafe static std.br* cyt(std.br* c, sbyte _Ch)
    {
        return cyu(c, 1U, _Ch);
    }

    /// <summary>
    /// Same length scan as cyt, forwarded to the counted cyu overload.
    /// </summary>
    internal unsafe static std.br* cyu(std.br* c, sbyte* _Ptr)
    {
        sbyte *e = null;
        uint g = 0U;
        if (*_Ptr == 0)
        {
            g = 0U;
        }
        else
        {
            e = _Ptr;
            do
            {
                e = e + (ulong)1 / (ulong)sizeof(sbyte);
            }
            while (*e != 0);
            g = (uint)(int)(e - _Ptr);
        }
        return cyu(c, _Ptr, g);
    }

    /// <summary>
    /// Returns the uint at offset 16 of c. ddk reads the same offset on std.ce.
    /// </summary>
    internal unsafe static uint cyw(std.br* c)
    {
        return *(uint *)((byte *)c + 16);
    }

    /// <summary>
    /// Returns -1 when dwc is null or not past dwb. It also returns -1 when _Meta differs from the
    /// byte just before dwc while bit 2 of the flags at offset 60 is set. Otherwise it calls dwg
    /// with -1, writes the low byte of _Meta at the new dwc unless _Meta is -1, and returns a
    /// non-negative result.
    /// </summary>
    internal unsafe static int czc(std.ny* c, int _Meta)
    {
        if (dwc((std.co*)c) != null && (ulong)dwc((std.co*)c) > (ulong)dwb((std.co*)c))
        {
            if (_Meta != -1)
            {
                sbyte* e = (sbyte*)((byte *)dwc((std.co*)c) - 1);
                // The comparison uses only the low byte of _Meta, so 0x141 matches a stored 0x41.
                if ((sbyte)_Meta != *e && (*(int *)((byte *)c + 60) & 2) != 0)
                {
                    return -1;
                }
            }
            dwg((std.co*)c, -1);
            if (_Meta != -1)
            {
                *dwc((std.co*)c) = (sbyte)((sbyte)_Meta);
            }
            // When _Meta is -1, the method returns 0 rather than -1. This keeps a successful call
            // apart from the -1 failures.
            int g = 0;
            if (_Meta == -1)
            {
                g = 0;
            }
            else
            {
                g = _Meta;
            }
            return g;
        }
        return -1;
    }

    /// <summary>
    /// Returns the byte at dwc while dwc is below dwf. Otherwise it tries to extend the range using
    /// dwe and the int at offset 56. It returns -1 when no byte is available.
    /// </summary>
    internal unsafe static int czd(std.ny* c)
    {
        if (dwc((std.co*)c) == null)
        {
            return -1;
        }
        if ((ulong)dwc((std.co*)c) < (ulong)dwf((std.co*)c))
        {
            // The byte cast yields 0..255, so a stored 0xFF comes back as 255 and not as -1.
            return (byte)(*dwc((std.co*)c));
        }
        // Bit 4 of the flags at offset 60 turns off the extension path entirely.
        if ((*(int *)((byte *)c + 60) & 4) == 0 && dwe((std.co*)c) != null)
        {
            if ((ulong)dwe((std.co*)c) > (ulong)dwc((std.co*)c) || (uint)(*(int *)((byte *)c + 56)) > (ulong)dwc((std.co*)c))
            {
                // The int at offset 56 is only ever raised here, never lowered. For example, a
                // value of 0x1000 with dwe at 0x1010 becomes 0x1010 and is passed to dwh as its
                // third argument.
                if ((uint)(*(int *)((byte *)c + 56)) < (ulong)dwe((std.co*)c))
                {
                    *(int *)((byte *)c + 56) = (int)dwe((std.co*)c);
                }
                dwh((std.co*)c, dwb((std.co*)c), dwc((std.co*)c), *(int *)((byte *)c + 56));
                return (byte)(*dwc((std.co*)c));
            }
        }
        return -1;
    }

    /// <summary>
    /// Bit 1 of the flags at offset 60 decides whether the buffer from dwb is deleted. The fields
    /// are then reset through dwh and dwk with zeros and offset 56 is zeroed. Bit 1 is cleared
    /// (&amp; -2 keeps the other bits), so a second call skips the delete.
    /// </summary>
    internal unsafe static void czk(std.ny* c)
    {
        if ((*(int *)((byte *)c + 60) & 1) != 0)
        {
            if (dwe((std.co*)c) != null)
            {
                dwi((std.co*)c);
            }
            else
            {
                dwf((std.co*)c);
            }
            dwb((std.co*)c);
            delete((void *)dwb((std.co*)c));
        }
        dwh((std.co*)c, 0, 0, 0);
        dwk((std.co*)c, 0, 0);
        *(int *)((byte *)c + 56) = 0;
        *(int *)((byte *)c + 60) = *(int *)((byte *)c + 60) & -2;
    }

    /// <summary>
    /// Stores _Off as the first long and zeroes the long at 8 and the int at 16. czm right after
    /// czl therefore returns _Off; for example, 100 + 0 = 100.
    /// </summary>
    internal unsafe static std.dd* czl(std.dd* c, long _Off)
    {
        *(long *)c = _Off;
        *(long *)((byte *)c + 8) = 0L;
        *(int *)((byte *)c + 16) = 0;
        return c;
    }

    /// <summary>
    /// Sums the longs at offsets 8 and 0. Two values near long.MaxValue would wrap.
    /// </summary>
    internal unsafe static long czm(std.dd* c)
    {
        return *(long *)((byte *)c + 8) + *(long *)c;
    }

    /// <summary>
    /// Same preparation as cwl, but using bgy, after which bfw copies _Count characters from _Ptr.
    /// </summary>
    internal unsafe static std.br* bft(std.br* c, sbyte* _Ptr, uint _Count)
    {
        *(int *)((byte *)c + 16) = 0;
        *(int *)((byte *)c + 20) = 0;
        bgy(c, false, 0U);
        bfw(c, _Ptr, _Count);
        return c;
    }

    /// <summary>
    /// Builds a flag set starting at 0 if bit 1 of _Mode is set, else 4. It adds 2 when bit 2 is
    /// clear, 8 when bit 8 is set, and 16 when bit 4 is set. For example, _Mode 1 gives 2, 3 gives
    /// 0, 2 gives 4, and 12 gives 4|2|8|16 = 30.
    /// </summary>
    internal unsafe static int czp(std.ny* c, int _Mode)
    {
        int e = 0;
        int g = 0;
        if ((_Mode & 1) != 0)
        {
            g = e;
        }
        else
        {
            g = 4;
        }
        e = g;
        if ((_Mode & 2) == 0)
        {
            e |= 2;
        }
        if ((_Mode & 8) != 0)
        {
            e |= 8;
        }
        if ((_Mode & 4) != 0)
        {
            e |= 16;
        }
        return e;
    }

    /// <summary>
    /// Clears the field at offset 16 that dab returns, so dab yields null until something stores
    /// there.
    /// </summary>
    internal unsafe static Frame* czz(Frame* c)
    {
        *(int *)((byte *)c + 16) = 0;
        return c;
    }

    internal unsafe static void daa(Frame* c)
    {
    }

    /// <summary>
    /// The pointer is held as a 32-bit int, so this layout assumes 32-bit addresses.
    /// </summary>
    internal unsafe static byte* dab(Frame* c)
    {
        return (byte*)*(int*)((byte *)c + 16);
    }

    /// <summary>
    /// dac, dad, dae and daf read the 32-bit fields at offsets 0, 4, 8 and 12. dad reinterprets its
    /// field as frame_type.
    /// </summary>
    internal unsafe static uint dac(Frame* c)
    {
        return (uint)*(int *)c;
    }

    internal unsafe static FrameInfo.frame_type dad(Frame* c)
    {
        return (FrameInfo.frame_type)(*(int *)((byte *)c + 4));
    }

    internal unsafe static uint dae(Frame* c)
    {
        return (uint)*(int *)((byte *)c + 8);
    }

    internal unsafe static uint daf(Frame* c)
    {
        return (uint)*(int *)((byte *)c + 12);
    }

    internal unsafe static FrameFactor* dag(FrameFactor* c)
    {
        return (FrameFactor*)c;
    }

    internal unsafe static void dah(FrameFactor* c)
    {
    }

    /// <summary>
    /// Frees c only when bit 1 of A_0 is set and always returns the pointer value.
    /// </summary>
    internal unsafe static void* dal(Frame* c, uint A_0)
    {
        if ((A_0 & 1U) != 0U)
        {
            delete((void *)c);
        }
        return (void *)c;
    }

    /// <summary>
    /// Compares the two characters as 16-bit values.
    /// </summary>
    internal unsafe static bool dam(char* _Left, char* _Right)
    {
        return *(ushort *)_Left == *(ushort *)_Right;
    }

    internal unsafe static void daq(std.range_error* c)
    {
        dul((std.exception*)c);
    }

    /// <summary>
    /// The word at offset 4 becomes the high half and the word at offset 0 the low half. For
    /// example, high 1 and low 2 give 4294967298. The uint casts stop a low word with bit 31 set
    /// from sign-extending.
    /// </summary>
    internal unsafe static long dcb(_FILETIME* In_ftTime)
    {
        return (long)(uint)*(int *)((byte *)In_ftTime + 4) << 32 | (uint)*(int *)In_ftTime;
    }

    /// <summary>
    /// Integer division truncates toward zero. For example, 172799 gives 1 and -100 gives 0.
    /// </summary>
    internal unsafe static int dch(_SYSTEMTIME* stTime1, _SYSTEMTIME* stTime2)
    {
        return dcg(stTime1, stTime2) / 86400;
    }

    /// <summary>
    /// Converts a NUL-terminated UTF-16 string with code page 0. The first WideCharToMultiByte call
    /// has no output buffer and only measures byteSize. The explicit length leaves out the
    /// terminator, so one extra byte is allocated and set to 0. If byteSize comes back 0, the
    /// result is a one-byte empty string.
    /// </summary>
    internal unsafe static sbyte* dci(char* wp)
    {
        char* c = null;
        char* e = null;
        e = wp;
        if ((short)(*(short *)wp) != 0)
        {
            do
            {
                e = e + (ulong)2 / (ulong)sizeof(char);
            }
            while ((short)(*(short *)e) != 0);
        }
        int byteSize = WideCharToMultiByte(0, 0, wp, (int)(e - wp), null, 0, null, null);
        sbyte* result = (sbyte*)duh((uint)byteSize + 1);
        c = wp;
        if ((short)(*(short *)wp) != 0)
        {
            do
            {
                c = c + 1;
            }
            while ((short)(*(short *)c) != 0);
        }
        WideCharToMultiByte(0, 0, wp, (int)(c - wp), result, byteSize, null, null);
        *(result + byteSize) = 0;
        return result;
    }

    /// <summary>
    /// Converts a NUL-terminated byte string to UTF-16 with code page 0. It first measures m
    /// characters, then allocates room for m + 1, converts, and terminates the result.
    /// </summary>
    internal unsafe static char* dcj(sbyte* c)
    {
        sbyte* e = null;
        sbyte* g = null;
        g = c;
        if (*c != 0)
        {
            do
            {
                g = g + (ulong)1 / (ulong)sizeof(sbyte);
            }
            while (*g != 0);
        }
        char* i = null;
        int m = 0;
        int s = 0;
        int t = 0;
        int x = (int)(g - c);
        m = MultiByteToWideChar(0, 0, c, x, null, 0);
        s = m + 1;
        int y = 0;
        // Doubling s into a byte count is limited to s ≤ 2147483647. For example, m = 5 gives s =
        // 6 and then 12 bytes. A larger s sets y to -1, which reaches duh as 4294967295.
        if ((uint)s <= 2147483647U)
        {
            y = (int)((uint)s << 1 & 4294967295U);
        }
        else
        {
            y = -1;
        }
        i = (char *)duh((uint)y);
        e = c;
        if (*c != 0)
        {
            do
            {
                e = e + (ulong)1 / (ulong)sizeof(sbyte);
            }
            while (*e != 0);
        }
        t = (int)(e - c);
        MultiByteToWideChar(0, 0, c, t, i, m);
        *(short*)((byte *)i + m * 2) = 0;
        return i;
    }

    /// <summary>
    /// True for characters isalnum accepts, plus ASCII 43 ('+') and 47 ('/').
    /// </summary>
    internal static bool dcu(sbyte c)
    {
        int e = 0;
        if (isalnum(c) == 0 && (int)c != 43 && (int)c != 47)
        {
            e = 0;
        }
        else
        {
            e = 1;
        }
        return e != 0;
    }

    internal unsafe static void dde(std.br* In_sThreadName)
    {
    }

    /// <summary>
    /// CompareFileTime returns -1 only when ft1 is earlier, so equal or later times give false.
    /// </summary>
    internal unsafe static bool ddh(_FILETIME* ft1, _FILETIME* ft2)
    {
        return CompareFileTime(ft1, ft2) == -1;
    }

    /// <summary>
    /// Measures the NUL-terminated _Ptr and forwards it with its length to the four-argument ddj,
    /// keeping _Off.
    /// </summary>
    internal unsafe static uint ddj(std.br* c, sbyte* _Ptr, uint _Off)
    {
        sbyte *e = null;
        uint g = 0U;
        if (*_Ptr == 0)
        {
            g = 0U;
        }
        else
        {
            e = _Ptr;
            do
            {
                e = e + (ulong)1 / (ulong)sizeof(sbyte);
            }
            while (*e != 0);
            g = (uint)(int)(e - _Ptr);
        }
        return ddj(c, _Ptr, _Off, g);
    }

    /// <summary>
    /// Same preparation as cwl, after which bwp copies _Count characters from _Ptr.
    /// </summary>
    internal unsafe static std.ce* btt(std.ce* c, char* _Ptr, uint _Count)
    {
        *(int *)((byte *)c + 16) = 0;
        *(int *)((byte *)c + 20) = 0;
        bww(c, false, 0U);
        bwp(c, _Ptr, _Count);
        return c;
    }

    /// <summary>
    /// Forwards to cbd as a count of 1 and the single character _Ch.
    /// </summary>
    internal unsafe static std.ce* bwr(std.ce* c, char _Ch)
    {
        return cbd(c, 1U, _Ch);
    }

    internal unsafe static uint ddk(std.ce* c)
    {
        return *(uint *)((byte *)c + 16);
    }

    /// <summary>
    /// True when the uint at offset 16, the same field ddk returns, is 0.
    /// </summary>
    internal unsafe static bool ddl(std.ce* c)
    {
        return *(int *)((byte *)c + 16) == 0;
    }

    /// <summary>
    /// Zeroes c's three words, calls dwp on both objects, and copies _Right's three words into c.
    /// It then zeroes _Right's words, so only c refers to that storage afterwards.
    /// </summary>
    internal unsafe static std.jo* bvq(std.jo* c, std.jo* _Right)
    {
        *(int *)c = 0;
        *(int *)((byte *)c + 4) = 0;
        *(int *)((byte *)c + 8) = 0;
        dwp((std._Container_base0*)c, (std._Container_base0*)_Right);
        *(int *)c = *(int *)_Right;
        *(int *)((byte *)c + 4) = *(int *)((byte *)_Right + 4);
        *(int *)((byte *)c + 8) = *(int *)((byte *)_Right + 8);
        *(int *)_Right = 0;
        *(int *)((byte *)_Right + 4) = 0;
        *(int *)((byte *)_Right + 8) = 0;
        return c;
    }

    /// <summary>
    /// Appends a copy of _Val as a new 24-byte element at the address in the word at offset 4. When
    /// that word equals the limit at offset 8, cah is called first. The word at offset 4 then moves
    /// forward by 24. A 32-bit address layout is assumed throughout.
    /// </summary>
    internal unsafe static void dyu(std.jo* c, std.ce* _Val)
    {
        std.ce *e = null;
        std.ce *g = null;
        uint i = (uint)(*(int *)((byte *)c + 4));
        int m = 0;
        // m is 1 when _Val lies inside [start, offset 4) of c's own elements. In that case cah
        // could move the block and leave _Val pointing at old memory.
        if (!((uint)_Val >= i) && !((uint)*(int *)c > (uint)_Val))
        {
            m = 1;
        }
        else
        {
            m = 0;
        }
        std.ce *s = null;
        if (m != 0)
        {
            // The element's index is kept instead of its address. For example, start 0x1000 and
            // _Val 0x1030 give (0x30) / 24 = 2.
            int y = ((int)_Val - *(int *)c) / 24;
            if (i == (uint)*(int *)((byte *)c + 8))
            {
                cah(c, 1U);
            }
            std.ce *t = null;
            std.ce *x = null;
            // The address is rebuilt from the possibly new start after cah: index 2 maps to start
            // + 48.
            x = (std.ce *)(y * 24 + *(int *)c);
            g = (std.ce *)*(int *)((byte *)c + 4);
            t = g;
            bool @as = false;
            try
            {
                if (g != null)
                {
                    *(int *)((byte *)g + 16) = 0;
                    *(int *)((byte *)g + 20) = 0;
                    bww(g, false, 0U);
                    bwq(g, x);
                }
                @as = true;
            }
            finally
            {
                if (!@as)
                {
                    delete((void *)t, (void *)g);
                }
            }
            *(int *)((byte *)c + 4) = *(int *)((byte *)c + 4) + 24;
        }
        else
        {
            // _Val lies outside the elements, so cah cannot move it and it is copied directly.
            if (i == (uint)*(int *)((byte *)c + 8))
            {
                cah(c, 1U);
            }
            e = (std.ce *)*(int *)((byte *)c + 4);
            s = e;
            bool by = false;
            try
            {
                if (e != null)
                {
                    *(int *)((byte *)e + 16) = 0;
                    *(int *)((byte *)e + 20) = 0;
                    bww(e, false, 0U);
                    bwq(e, _Val);
                }
                by = true;
            }
            finally
            {
                if (!by)
                {
                    delete((void *)s, (void *)e);
                }
            }
            *(int *)((byte *)c + 4) = *(int *)((byte *)c + 4) + 24;
        }
    }
}
