/*
 * Role objects for admin, user and guest each report their AuthType and answer function and device
 * authorization queries with fixed results. Around them sit helpers that read and write
 * native-layout memory at fixed byte offsets, with every pointer stored as a 4-byte int. The
 * helpers cover wide strings, two-word holders pairing an object pointer with a count-block word
 * at +4, and linked nodes. Each node has links at 0, 4 and 8, flag bytes at 12 and 13, and its
 * value at 16. A container's first word is a head node obtained from qlc, qle or qlh, so a
 * container must be set up by one of the initializers before lookups, position stepping or the
 * recursive erasers qjc, qjo and qkt touch it.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Finds the first char index at or after _Off where the _Count chars at _Ptr occur in the wide
    /// string at str, returning uint.MaxValue when there is no match. The length is the int at +16
    /// and the capacity the int at +20. A capacity of 8 or more means the chars live in a separate
    /// buffer whose address is the first word; otherwise they sit inline starting at str.
    /// </summary>
    internal static unsafe uint pzx(std.eu* str, char* _Ptr, uint _Off, uint _Count)
    {
        // An empty pattern matches at _Off itself as long as _Off is not past the end, so an _Off
        // equal to the length returns the length.
        if (_Count == 0u && _Off <= (uint)*(int*)((byte*)str + 16))
        {
            return _Off;
        }
        uint size = (uint)*(int*)((byte*)str + 16);
        // An offset at or past the end, or a pattern longer than the chars that remain, falls
        // through to uint.MaxValue.
        if (_Off < size)
        {
            uint remaining = size - _Off;
            if (_Count <= remaining)
            {
                // remaining becomes the number of start positions where the whole pattern still
                // fits. Example: length 10, _Off 2 and _Count 3 leave 8 chars, and 1 - 3 + 8 = 6
                // starts, at indices 2 through 7.
                remaining = 1u - _Count + remaining;
                char* data;
                // Inline or separate buffer is chosen by capacity, as described above.
                if (8u <= (uint)*(int*)((byte*)str + 20))
                {
                    data = (char*)*(int*)str;
                }
                else
                {
                    data = (char*)str;
                }
                char* start = (char*)((byte*)data + (int)(_Off * 2u));
                char* found;
                while (true)
                {
                    if (remaining == 0u)
                    {
                        return uint.MaxValue;
                    }
                    // Scans at most left chars for the pattern's first char; running out of
                    // candidate starts ends the search with no match.
                    uint left = remaining;
                    found = start;
                    char first = *_Ptr;
                    while (*found != first)
                    {
                        found = found + 1;
                        left = left - 1u;
                        if (0u >= left)
                        {
                            return uint.MaxValue;
                        }
                    }
                    if (found == null)
                    {
                        return uint.MaxValue;
                    }
                    // A result of 0 from mmp is taken to mean all _Count chars match at found.
                    if (mmp(found, _Ptr, _Count) == 0)
                    {
                        break;
                    }
                    // Removes the skipped chars and the failed candidate from the count, then
                    // resumes one char past the candidate. Example: remaining 6, first char found
                    // 2 chars after start but the rest differs, so 6 - 2 - 1 = 3 starts remain.
                    remaining = (uint)(int)(-1 - (found - start) + (int)remaining);
                    start = found + 1;
                }
                // The buffer start is fetched again so the match pointer can be turned into an
                // index.
                char* origin;
                if (8u <= (uint)*(int*)((byte*)str + 20))
                {
                    origin = (char*)*(int*)str;
                }
                else
                {
                    origin = (char*)str;
                }
                // Returns the char distance from the buffer start. Example: "abcabc" searched for
                // "ca" from 0 gives remaining 5; the scan stops at 'c' two chars in, mmp reports a
                // match, and the result is 2.
                return (uint)(int)(found - origin);
            }
        }
        return uint.MaxValue;
    }

    internal static unsafe std.ha* qan(std.eu* self, std.ha* result)
    {
        return result;
    }

    /// <summary>
    /// Moves the char pointer held in self forward by _Off chars; the shift by one doubles the
    /// count into bytes because each char takes two.
    /// </summary>
    internal static unsafe std.di* qaq(std.di* self, int _Off)
    {
        *(int*)self = *(int*)self + (_Off << 1);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qau(std.ha* _Left, std.ha* _Right)
    {
        return false;
    }

    /// <summary>
    /// Overwrites the counter with _Value as a plain store.
    /// </summary>
    internal static unsafe void qbb(uint* _Counter, uint _Value)
    {
        *(int*)_Counter = (int)_Value;
    }

    internal static unsafe void* qbe(std._Ref_count_base* self, type_info* type)
    {
        return null;
    }

    internal static unsafe void qbg(void* first, void* second)
    {
    }

    /// <summary>
    /// Reads the function type from the int at +4 of the implementation object.
    /// </summary>
    internal static unsafe hunt.user.CmsFunctionType qbz(hunt.user.authority.CmsFunctionImp* self)
    {
        return (hunt.user.CmsFunctionType)(*(int*)((byte*)self + 4));
    }

    /// <summary>
    /// Passes the container embedded at +8 of the device function to qdz together with the GUID;
    /// qch below returns the address of that same member.
    /// </summary>
    internal static unsafe void qcg(hunt.user.authority.CmsDeviceFunction* self, std.ek* In_sGUID)
    {
        qdz((std.ahy*)((byte*)self + 8), In_sGUID);
    }

    internal static unsafe std.ahv* qch(hunt.user.authority.CmsDeviceFunction* self)
    {
        return (std.ahv*)((byte*)self + 8);
    }

    /// <summary>
    /// Returns true for any function; neither self nor In_CmsFunction is read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AdminIsFunctionAuthorized(hunt.user.authority.AuthAdmin* self, std.wv* In_CmsFunction)
    {
        return true;
    }

    internal static unsafe void AdminSetFunctionAuthority(hunt.user.authority.AuthAdmin* self, std.wv* In_CmsFunction, [MarshalAs(UnmanagedType.U1)] bool bAuthorized)
    {
    }

    /// <summary>
    /// Device queries on the admin role also return true for any GUID.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AdminIsDeviceAuthorized(hunt.user.authority.AuthAdmin* self, std.ek* In_GUID)
    {
        return true;
    }

    internal static unsafe void AdminSetDeviceAuthority(hunt.user.authority.AuthAdmin* self, std.ek* In_GUID, [MarshalAs(UnmanagedType.U1)] bool bAuthorized)
    {
    }

    /// <summary>
    /// qcr returns true for any XML string without reading it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qcr(hunt.user.authority.AuthAdmin* self, std.eu* In_sXml)
    {
        return true;
    }

    /// <summary>
    /// qcs, qdg and qds report Admin, User and Guest respectively, which is how callers can tell
    /// the three roles apart.
    /// </summary>
    internal static unsafe hunt.user.AuthType qcs(hunt.user.authority.AuthAdmin* self)
    {
        return hunt.user.AuthType.Admin;
    }

    internal static unsafe void qct(hunt.user.authority.AuthAdmin* self, std.ek* In_sGUID)
    {
    }

    internal static unsafe void qcu(hunt.user.authority.AuthAdmin* self, std.ek* In_sGUID)
    {
    }

    internal static unsafe hunt.user.AuthType qdg(hunt.user.authority.AuthUser* self)
    {
        return hunt.user.AuthType.User;
    }

    internal static unsafe void GuestSetFunctionAuthority(hunt.user.authority.AuthGuest* self, std.wv* In_CmsFunction, [MarshalAs(UnmanagedType.U1)] bool bAuthorized)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GuestIsDeviceAuthorized(hunt.user.authority.AuthGuest* self, std.ek* In_GUID)
    {
        return false;
    }

    internal static unsafe void GuestSetDeviceAuthority(hunt.user.authority.AuthGuest* self, std.ek* In_GUID, [MarshalAs(UnmanagedType.U1)] bool bAuthorized)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qdr(hunt.user.authority.AuthGuest* self, std.eu* In_sXml)
    {
        return true;
    }

    internal static unsafe hunt.user.AuthType qds(hunt.user.authority.AuthGuest* self)
    {
        return hunt.user.AuthType.Guest;
    }

    internal static unsafe void qdt(hunt.user.authority.AuthGuest* self, std.ek* In_sGUID)
    {
    }

    internal static unsafe void qdu(hunt.user.authority.AuthGuest* self, std.ek* In_sGUID)
    {
    }

    /// <summary>
    /// Builds an empty container: both words are zeroed first, then the first word takes the head
    /// node returned by qlc while the second word stays 0.
    /// </summary>
    internal static unsafe std.ahv* qdv(std.ahv* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = (int)qlc((std.aio*)self);
        return self;
    }

    /// <summary>
    /// qdy and zrb both copy the container's first word, its head node pointer, into result.
    /// </summary>
    internal static unsafe std.ahq* qdy(std.ahy* self, std.ahq* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe std.ahq* zrb(std.ahy* self, std.ahq* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    /// <summary>
    /// Same empty-container setup as qdv, with the head node taken from qle.
    /// </summary>
    internal static unsafe std.ahw* qeb(std.ahw* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = (int)qle((std.aiv*)self);
        return self;
    }

    internal static unsafe std.ahs* qef(std.ahz* self, std.ahs* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    /// <summary>
    /// Same empty-container setup again, with the head node taken from qlh.
    /// </summary>
    internal static unsafe std.ahx* qei(std.ahx* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = (int)qlh((std.aiy*)self);
        return self;
    }

    internal static unsafe std.aic* qem(std.aib* self, std.aic* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    /// <summary>
    /// Stores the two GUID pointers as a pair, first at offset 0 and last at +4; qgo and qgp read
    /// them back.
    /// </summary>
    internal static unsafe std.ahp* qeo(std.ahp* self, std.ek* _First_arg, std.ek* _Last_arg)
    {
        *(int*)self = (int)_First_arg;
        *(int*)((byte*)self + 4) = (int)_Last_arg;
        return self;
    }

    /// <summary>
    /// A node's value begins 16 bytes into it, after the three 4-byte links and the two flag bytes
    /// at 12 and 13.
    /// </summary>
    internal static unsafe std.ek* qep(std.ahq* self)
    {
        return (std.ek*)(*(int*)self + 16);
    }

    /// <summary>
    /// Steps the position via qgs and returns the same object so calls can chain.
    /// </summary>
    internal static unsafe std.ahq* qeq(std.ahq* self)
    {
        qgs((std.ahu*)self);
        return self;
    }

    /// <summary>
    /// Two positions differ when they hold different node pointers; qgr is the equality form of the
    /// same test.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qer(std.ahq* self, std.ahq* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    /// <summary>
    /// The function object pointer is the holder's first word.
    /// </summary>
    internal static unsafe hunt.user.authority.CmsFunction* qet(std.wv* self)
    {
        return (hunt.user.authority.CmsFunction*)*(int*)self;
    }

    internal static unsafe std.aid* qeu(std.aic* self)
    {
        return (std.aid*)(*(int*)self + 16);
    }

    internal static unsafe std.aic* qev(std.aic* self)
    {
        qiv((std.aja*)self);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qew(std.aht* self, std.aht* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    /// <summary>
    /// The word at +4 is the count block. A zero word means nothing is shared and kkg is not
    /// called; any other value is handed to kkg.
    /// </summary>
    internal static unsafe void qey(std.aia* self)
    {
        uint refCount = (uint)*(int*)((byte*)self + 4);
        if (refCount != 0u)
        {
            kkg(refCount);
        }
    }

    /// <summary>
    /// qez and qfa both read the device-function pointer from the holder's first word.
    /// </summary>
    internal static unsafe hunt.user.authority.CmsDeviceFunction* qez(std.aia* self)
    {
        return (hunt.user.authority.CmsDeviceFunction*)*(int*)self;
    }

    internal static unsafe hunt.user.authority.CmsDeviceFunction* qfa(std.aia* self)
    {
        return (hunt.user.authority.CmsDeviceFunction*)*(int*)self;
    }

    /// <summary>
    /// Returns the value inside the node the position holds, at node address + 16.
    /// </summary>
    internal static unsafe std.aie* qfb(std.ahs* self)
    {
        return (std.aie*)(*(int*)self + 16);
    }

    internal static unsafe std.ahs* qfc(std.ahs* self)
    {
        qiz((std.ajd*)self);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qfd(std.ahr* self, std.ahr* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    internal static unsafe void qfe(std.aif* self)
    {
        uint refCount = (uint)*(int*)((byte*)self + 4);
        if (refCount != 0u)
        {
            kkg(refCount);
        }
    }

    /// <summary>
    /// qff through qfk each pass their first word, the head node pointer, to delete.
    /// </summary>
    internal static unsafe void qff(std.aig* self)
    {
        delete((void*)*(int*)self);
    }

    internal static unsafe void qfg(std.aih* self)
    {
        delete((void*)*(int*)self);
    }

    internal static unsafe void qfh(std.aii* self)
    {
        delete((void*)*(int*)self);
    }

    internal static unsafe void qfi(std.aij* self)
    {
        delete((void*)*(int*)self);
    }

    internal static unsafe void qfj(std.aik* self)
    {
        delete((void*)*(int*)self);
    }

    internal static unsafe void qfk(std.ail* self)
    {
        delete((void*)*(int*)self);
    }

    /// <summary>
    /// Same empty-container setup as qdv; _Parg and _Al are not read.
    /// </summary>
    internal static unsafe std.ahy* qfl(std.ahy* self, std.aes* _Parg, std.xw* _Al)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = (int)qlc((std.aio*)self);
        return self;
    }

    /// <summary>
    /// Stores the node that qhr finds for _Keyval into result; qfn instead lets qhq fill result
    /// directly.
    /// </summary>
    internal static unsafe std.ahq* qfm(std.ahy* self, std.ahq* result, std.ek* _Keyval)
    {
        *(int*)result = (int)qhr(self, _Keyval);
        return result;
    }

    internal static unsafe std.aim* qfn(std.ahy* self, std.aim* result, std.ek* _Keyval)
    {
        qhq(self, result, _Keyval);
        return result;
    }

    internal static unsafe std.ain** qfo(std.ahy* self)
    {
        return (std.ain**)*(int*)self;
    }

    /// <summary>
    /// The key sits at +16 of the node; self is not used.
    /// </summary>
    internal static unsafe std.ek* qfq(std.ahy* self, std.ain* _Pnode)
    {
        return (std.ek*)((byte*)_Pnode + 16);
    }

    internal static unsafe std.aes* qfr(std.aig* self, std.aes* result)
    {
        return result;
    }

    /// <summary>
    /// Passes the head node pointer in the first word to delete.
    /// </summary>
    internal static unsafe void qfs(std.aio* self)
    {
        delete((void*)*(int*)self);
    }

    internal static unsafe std.aip* qft(std.aio* self, std.aip* result)
    {
        return result;
    }

    internal static unsafe std.aip* qfu(std.aip* self, std.aip* result)
    {
        return result;
    }

    internal static unsafe std.ek* qfv(std.ain* _Pnode)
    {
        return (std.ek*)((byte*)_Pnode + 16);
    }

    /// <summary>
    /// Same setup as qeb, taking the head node from qle; _Parg and _Al are ignored.
    /// </summary>
    internal static unsafe std.ahz* qfw(std.ahz* self, std.air* _Parg, std.ais* _Al)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = (int)qle((std.aiv*)self);
        return self;
    }

    /// <summary>
    /// Stores the node that qie locates for the function type into result.
    /// </summary>
    internal static unsafe std.ahs* qfx(std.ahz* self, std.ahs* result, hunt.user.CmsFunctionType* _Keyval)
    {
        *(int*)result = (int)qie(self, _Keyval);
        return result;
    }

    internal static unsafe std.ait* qfy(std.ahz* self, std.ait* result, hunt.user.CmsFunctionType* _Keyval)
    {
        qid(self, result, _Keyval);
        return result;
    }

    internal static unsafe std.aiu** qfz(std.ahz* self)
    {
        return (std.aiu**)*(int*)self;
    }

    /// <summary>
    /// Function-type keys also sit at +16 of their node.
    /// </summary>
    internal static unsafe hunt.user.CmsFunctionType* qgb(std.ahz* self, std.aiu* _Pnode)
    {
        return (hunt.user.CmsFunctionType*)((byte*)_Pnode + 16);
    }

    /// <summary>
    /// Orders function types by their int value, so type 1 sorts before type 2; this is the
    /// less-than rule for the CmsFunctionType containers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qgc(std.air* self, hunt.user.CmsFunctionType* _Left, hunt.user.CmsFunctionType* _Right)
    {
        return *(int*)_Left < *(int*)_Right;
    }

    internal static unsafe std.air* qgd(std.aih* self, std.air* result)
    {
        return result;
    }

    internal static unsafe std.ais* qge(std.ais* self)
    {
        return self;
    }

    internal static unsafe void qgf(std.aiv* self)
    {
        delete((void*)*(int*)self);
    }

    /// <summary>
    /// Same setup as qei, with the head node from qlh.
    /// </summary>
    internal static unsafe std.aib* qgg(std.aib* self, std.air* _Parg, std.aiw* _Al)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = (int)qlh((std.aiy*)self);
        return self;
    }

    /// <summary>
    /// Stores the node that qil locates for the key into result.
    /// </summary>
    internal static unsafe std.aic* qgh(std.aib* self, std.aic* result, hunt.user.CmsFunctionType* _Keyval)
    {
        *(int*)result = (int)qil(self, _Keyval);
        return result;
    }

    internal static unsafe std.aix** qgi(std.aib* self)
    {
        return (std.aix**)*(int*)self;
    }

    internal static unsafe hunt.user.CmsFunctionType* qgk(std.aib* self, std.aix* _Pnode)
    {
        return (hunt.user.CmsFunctionType*)((byte*)_Pnode + 16);
    }

    internal static unsafe std.air* qgl(std.aii* self, std.air* result)
    {
        return result;
    }

    internal static unsafe std.aiw* qgm(std.aiw* self)
    {
        return self;
    }

    internal static unsafe void qgn(std.aiy* self)
    {
        delete((void*)*(int*)self);
    }

    internal static unsafe std.ek* qgo(std.ahp* self)
    {
        return (std.ek*)*(int*)self;
    }

    internal static unsafe std.ek* qgp(std.ahp* self)
    {
        return (std.ek*)*(int*)((byte*)self + 4);
    }

    /// <summary>
    /// A position is only a node pointer; _Plist is not stored.
    /// </summary>
    internal static unsafe std.ahq* qgq(std.ahq* self, std.ain* _Pnode, std.aiq* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qgr(std.ahq* self, std.ahq* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    internal static unsafe std.ain* qgt(std.ahu* self)
    {
        return (std.ain*)*(int*)self;
    }

    /// <summary>
    /// Starts self as an empty holder, with object pointer and count block both 0, before qmt
    /// copies from _Other, so qmt never sees leftover words.
    /// </summary>
    internal static unsafe std.wv* qgu(std.wv* self, std.wv* _Other)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        qmt((std.yl*)self, (std.yl*)_Other);
        return self;
    }

    /// <summary>
    /// Exchanges both words with _Other, count block first and then object pointer, so each holder
    /// keeps its object paired with its own count block.
    /// </summary>
    internal static unsafe void qgv(std.wv* self, std.wv* _Other)
    {
        std._Ref_count_base* refCount = (std._Ref_count_base*)*(int*)((byte*)self + 4);
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Other + 4);
        *(int*)((byte*)_Other + 4) = (int)refCount;
        hunt.user.authority.CmsFunction* function = (hunt.user.authority.CmsFunction*)*(int*)self;
        *(int*)self = *(int*)_Other;
        *(int*)_Other = (int)function;
    }

    internal static unsafe hunt.user.authority.CmsFunction* qgw(std.yl* self)
    {
        return (hunt.user.authority.CmsFunction*)*(int*)self;
    }

    internal static unsafe std.aic* qgx(std.aic* self, std.aix* _Pnode, std.aiz* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal static unsafe std.aid* qgy(std.aic* self)
    {
        return (std.aid*)(*(int*)self + 16);
    }

    internal static unsafe std.aid* qgz(std.aht* self)
    {
        return (std.aid*)(*(int*)self + 16);
    }

    /// <summary>
    /// Steps the position via qiv and returns the same object.
    /// </summary>
    internal static unsafe std.aht* qha(std.aht* self)
    {
        qiv((std.aja*)self);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qhb(std.aht* self, std.aht* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    internal static unsafe std.aix* qhc(std.aja* self)
    {
        return (std.aix*)*(int*)self;
    }

    /// <summary>
    /// Delegates the copy to qiw, which moves _Right's contents into self.
    /// </summary>
    internal static unsafe std.aia* qhd(std.aia* self, std.aia* _Right)
    {
        qiw((std.ajb*)self, (std.ajb*)_Right);
        return self;
    }

    /// <summary>
    /// Same two-word exchange as qgv, for device-function holders.
    /// </summary>
    internal static unsafe void qhe(std.aia* self, std.aia* _Other)
    {
        std._Ref_count_base* refCount = (std._Ref_count_base*)*(int*)((byte*)self + 4);
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Other + 4);
        *(int*)((byte*)_Other + 4) = (int)refCount;
        hunt.user.authority.CmsDeviceFunction* function = (hunt.user.authority.CmsDeviceFunction*)*(int*)self;
        *(int*)self = *(int*)_Other;
        *(int*)_Other = (int)function;
    }

    internal static unsafe hunt.user.authority.CmsDeviceFunction* qhf(std.ajb* self)
    {
        return (hunt.user.authority.CmsDeviceFunction*)*(int*)self;
    }

    /// <summary>
    /// Same release rule as qey: only a nonzero count-block word goes to kkg.
    /// </summary>
    internal static unsafe void qhg(std.ajb* self)
    {
        uint refCount = (uint)*(int*)((byte*)self + 4);
        if (refCount != 0u)
        {
            kkg(refCount);
        }
    }

    internal static unsafe std.ahs* qhh(std.ahs* self, std.aiu* _Pnode, std.ajc* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal static unsafe std.aie* qhi(std.ahs* self)
    {
        return (std.aie*)(*(int*)self + 16);
    }

    internal static unsafe std.aie* qhj(std.ahr* self)
    {
        return (std.aie*)(*(int*)self + 16);
    }

    internal static unsafe std.ahr* qhk(std.ahr* self)
    {
        qiz((std.ajd*)self);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qhl(std.ahr* self, std.ahr* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    /// <summary>
    /// The node pointer is the position's only word.
    /// </summary>
    internal static unsafe std.aiu* qhm(std.ajd* self)
    {
        return (std.aiu*)*(int*)self;
    }

    internal static unsafe void qhn(std.aje* self)
    {
        uint refCount = (uint)*(int*)((byte*)self + 4);
        if (refCount != 0u)
        {
            kkg(refCount);
        }
    }

    internal static unsafe std.aes* qho(std.ahy* self, std.aes* result)
    {
        return result;
    }

    internal static unsafe std.ek* qhs(std.ahy* self, std.ek* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Same empty-container setup as qdv; comparer and _Al are not read.
    /// </summary>
    internal static unsafe std.aig* qht(std.aig* self, std.aes* comparer, std.xw* _Al)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = (int)qlc((std.aio*)self);
        return self;
    }

    /// <summary>
    /// Frees a single node; any value it holds is not destroyed here.
    /// </summary>
    internal static unsafe void qhu(std.aio* self, std.ain* _Pnode)
    {
        delete((void*)_Pnode);
    }

    internal static unsafe std.aip* qhv(std.aip* self)
    {
        return self;
    }

    internal static unsafe std.aip* qhv(std.aip* self, std.ajf* _Right)
    {
        return self;
    }

    internal static unsafe std.ajf* qhw(std.ajf* self, std.ajf* _Al)
    {
        return self;
    }

    /// <summary>
    /// The byte at +13 is the flag the erase loops test; a nonzero value ends a walk.
    /// </summary>
    internal static unsafe sbyte* qhx(std.ain* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 13);
    }

    /// <summary>
    /// qhy, qhz and qia return the link fields at offsets 0, 4 and 8. The erase loops continue
    /// along offset 0 and recurse into offset 8.
    /// </summary>
    internal static unsafe std.ain** qhy(std.ain* _Pnode)
    {
        return (std.ain**)_Pnode;
    }

    internal static unsafe std.ain** qhz(std.ain* _Pnode)
    {
        return (std.ain**)((byte*)_Pnode + 4);
    }

    internal static unsafe std.ain** qia(std.ain* _Pnode)
    {
        return (std.ain**)((byte*)_Pnode + 8);
    }

    /// <summary>
    /// The value pointer is reinterpreted as its key, which is the value's first field.
    /// </summary>
    internal static unsafe hunt.user.CmsFunctionType* qif(std.ahz* self, std.aie* _Val)
    {
        return (hunt.user.CmsFunctionType*)_Val;
    }

    /// <summary>
    /// Same container setup as qfw, using qle for the head node.
    /// </summary>
    internal static unsafe std.aih* qig(std.aih* self, std.air* comparer, std.ais* _Al)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = (int)qle((std.aiv*)self);
        return self;
    }

    internal static unsafe void qih(std.aiv* self, std.aiu* _Pnode)
    {
        delete((void*)_Pnode);
    }

    internal static unsafe std.aiu** qii(std.aiu* _Pnode)
    {
        return (std.aiu**)_Pnode;
    }

    internal static unsafe std.aie* qij(std.aiu* _Pnode)
    {
        return (std.aie*)((byte*)_Pnode + 16);
    }

    internal static unsafe hunt.user.CmsFunctionType* qim(std.aib* self, std.aid* _Val)
    {
        return (hunt.user.CmsFunctionType*)_Val;
    }

    /// <summary>
    /// Same container setup as qgg, using qlh for the head node.
    /// </summary>
    internal static unsafe std.aii* qin(std.aii* self, std.air* comparer, std.aiw* _Al)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = (int)qlh((std.aiy*)self);
        return self;
    }

    internal static unsafe void qio(std.aiy* self, std.aix* _Pnode)
    {
        delete((void*)_Pnode);
    }

    internal static unsafe std.aix** qip(std.aix* _Pnode)
    {
        return (std.aix**)_Pnode;
    }

    internal static unsafe std.aid* qiq(std.aix* _Pnode)
    {
        return (std.aid*)((byte*)_Pnode + 16);
    }

    internal static unsafe std.ahu* qir(std.ahu* self, std.ain* _Pnode, std.aiq* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    /// <summary>
    /// Clears both words, leaving a holder that owns nothing.
    /// </summary>
    internal static unsafe std.yl* qis(std.yl* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Exchanges object pointer and count block with _Right, keeping each pair together.
    /// </summary>
    internal static unsafe void qit(std.yl* self, std.yl* _Right)
    {
        std._Ref_count_base* refCount = (std._Ref_count_base*)*(int*)((byte*)self + 4);
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
        *(int*)((byte*)_Right + 4) = (int)refCount;
        hunt.user.authority.CmsFunction* function = (hunt.user.authority.CmsFunction*)*(int*)self;
        *(int*)self = *(int*)_Right;
        *(int*)_Right = (int)function;
    }

    internal static unsafe std.aht* qiu(std.aht* self, std.aix* _Pnode, std.aiz* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    /// <summary>
    /// Moves _Right into self: self is cleared, then the words are swapped so self gets _Right's
    /// object and count block and _Right is left holding zeros. When self and _Right are the same
    /// holder, it simply ends up zeroed.
    /// </summary>
    internal static unsafe std.ajb* qiw(std.ajb* self, std.ajb* _Right)
    {
        *(int*)self = 0;
        byte* refField = (byte*)self + 4;
        *(int*)refField = 0;
        if (self != _Right)
        {
            std._Ref_count_base* refCount = (std._Ref_count_base*)*(int*)refField;
            *(int*)refField = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)_Right + 4) = (int)refCount;
            hunt.user.authority.CmsDeviceFunction* function = (hunt.user.authority.CmsDeviceFunction*)*(int*)self;
            *(int*)self = *(int*)_Right;
            *(int*)_Right = (int)function;
        }
        return self;
    }

    /// <summary>
    /// Unconditional two-word exchange, with no check for the same holder.
    /// </summary>
    internal static unsafe void qix(std.ajb* self, std.ajb* _Right)
    {
        std._Ref_count_base* refCount = (std._Ref_count_base*)*(int*)((byte*)self + 4);
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
        *(int*)((byte*)_Right + 4) = (int)refCount;
        hunt.user.authority.CmsDeviceFunction* function = (hunt.user.authority.CmsDeviceFunction*)*(int*)self;
        *(int*)self = *(int*)_Right;
        *(int*)_Right = (int)function;
    }

    internal static unsafe std.ahr* qiy(std.ahr* self, std.aiu* _Pnode, std.ajc* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal static unsafe std.aid* qja(std.aid* _Val)
    {
        return _Val;
    }

    internal static unsafe std.aie* qjb(std.aie* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Frees a subtree. For each node down the offset 0 chain, the offset 8 subtree is freed
    /// recursively, the value at +16 is destroyed by kqr, and then the node is deleted. Starting at
    /// a node whose +13 flag is set does nothing.
    /// </summary>
    internal static unsafe void qjc(std.ahy* self, std.ain* _Rootnode)
    {
        std.ain* node = _Rootnode;
        if (*(sbyte*)((byte*)_Rootnode + 13) == 0)
        {
            do
            {
                qjc(self, (std.ain*)*(int*)((byte*)node + 8));
                // The next node is read before the current one is deleted, because its offset 0
                // link is gone once the memory is freed.
                node = (std.ain*)*(int*)node;
                kqr((std.ek*)((byte*)_Rootnode + 16), true, 0u);
                delete((void*)_Rootnode);
                _Rootnode = node;
            }
            while (*(sbyte*)((byte*)node + 13) == 0);
        }
    }

    /// <summary>
    /// qje and qjf return the addresses of the +8 and +4 links of the head node.
    /// </summary>
    internal static unsafe std.ain** qje(std.ahy* self)
    {
        return (std.ain**)(*(int*)self + 8);
    }

    internal static unsafe std.ain** qjf(std.ahy* self)
    {
        return (std.ain**)(*(int*)self + 4);
    }

    internal static unsafe std.ek* qjh(std.ek* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Same setup as qfl, without a comparer argument.
    /// </summary>
    internal static unsafe std.aij* qji(std.aij* self, std.xw* _Al)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = (int)qlc((std.aio*)self);
        return self;
    }

    /// <summary>
    /// The count is ignored; exactly one node is deleted.
    /// </summary>
    internal static unsafe void qjj(std.aip* self, std.ain* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.ajf* qjk(std.ajf* self, std.ajf* result)
    {
        return result;
    }

    internal static unsafe std.ajf* qjl(std.ajf* self)
    {
        return self;
    }

    internal static unsafe std.ajf* qjl(std.ajf* self, std.ajf* other)
    {
        return self;
    }

    internal static unsafe sbyte* qjm(std.ain* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 12);
    }

    /// <summary>
    /// Same walk as qjc, but instead of calling kqr each value hands its count-block word at +8
    /// inside the value, or +24 in the node, to kkg when nonzero.
    /// </summary>
    internal static unsafe void qjo(std.ahz* self, std.aiu* _Rootnode)
    {
        std.aiu* node = _Rootnode;
        if (*(sbyte*)((byte*)_Rootnode + 13) == 0)
        {
            do
            {
                qjo(self, (std.aiu*)*(int*)((byte*)node + 8));
                node = (std.aiu*)*(int*)node;
                std.aie* value = (std.aie*)((byte*)_Rootnode + 16);
                uint refCount = (uint)*(int*)((byte*)value + 4 + 4);
                if (refCount != 0u)
                {
                    kkg(refCount);
                }
                delete((void*)_Rootnode);
                _Rootnode = node;
            }
            while (*(sbyte*)((byte*)node + 13) == 0);
        }
    }

    /// <summary>
    /// qjq and qjr return the addresses of the +8 and +4 links of this container's head node.
    /// </summary>
    internal static unsafe std.aiu** qjq(std.ahz* self)
    {
        return (std.aiu**)(*(int*)self + 8);
    }

    internal static unsafe std.aiu** qjr(std.ahz* self)
    {
        return (std.aiu**)(*(int*)self + 4);
    }

    internal static unsafe std.aik* qjt(std.aik* self, std.ais* _Al)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = (int)qle((std.aiv*)self);
        return self;
    }

    internal static unsafe std.ajk* qju(std.aiv* self, std.ajk* result)
    {
        return result;
    }

    /// <summary>
    /// Deletes one node; the count is not used.
    /// </summary>
    internal static unsafe void qjv(std.ajk* self, std.aiu* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe sbyte* qjw(std.aiu* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 12);
    }

    internal static unsafe sbyte* qjx(std.aiu* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 13);
    }

    internal static unsafe std.aiu** qjy(std.aiu* _Pnode)
    {
        return (std.aiu**)((byte*)_Pnode + 4);
    }

    internal static unsafe std.aiu** qjz(std.aiu* _Pnode)
    {
        return (std.aiu**)((byte*)_Pnode + 8);
    }

    /// <summary>
    /// Address of the +4 link of the head node for aix containers.
    /// </summary>
    internal static unsafe std.aix** qkd(std.aib* self)
    {
        return (std.aix**)(*(int*)self + 4);
    }

    internal static unsafe std.ail* qke(std.ail* self, std.aiw* _Al)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = (int)qlh((std.aiy*)self);
        return self;
    }

    internal static unsafe std.ajl* qkf(std.aiy* self, std.ajl* result)
    {
        return result;
    }

    /// <summary>
    /// Deletes one aix node and ignores the count.
    /// </summary>
    internal static unsafe void qkg(std.ajl* self, std.aix* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe sbyte* qkh(std.aix* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 13);
    }

    /// <summary>
    /// qki and qkj return the +4 and +8 links of an aix node.
    /// </summary>
    internal static unsafe std.aix** qki(std.aix* _Pnode)
    {
        return (std.aix**)((byte*)_Pnode + 4);
    }

    internal static unsafe std.aix** qkj(std.aix* _Pnode)
    {
        return (std.aix**)((byte*)_Pnode + 8);
    }

    internal static unsafe std.aja* qkl(std.aja* self, std.aix* _Pnode, std.aiz* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    /// <summary>
    /// Swaps only when the holders are distinct, so exchanging a holder with itself is skipped.
    /// </summary>
    internal static unsafe void qkm(std.ajb* self, std.ajb* _Right)
    {
        if (self != _Right)
        {
            std._Ref_count_base* refCount = (std._Ref_count_base*)*(int*)((byte*)self + 4);
            *(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
            *(int*)((byte*)_Right + 4) = (int)refCount;
            hunt.user.authority.CmsDeviceFunction* function = (hunt.user.authority.CmsDeviceFunction*)*(int*)self;
            *(int*)self = *(int*)_Right;
            *(int*)_Right = (int)function;
        }
    }

    /// <summary>
    /// Stores the node pointer as the position; _Plist is dropped.
    /// </summary>
    internal static unsafe std.ajd* qkn(std.ajd* self, std.aiu* _Pnode, std.ajc* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    /// <summary>
    /// Base setup for ain containers: zero both words, then store the head node from qlc(self).
    /// </summary>
    internal static unsafe std.aio* qko(std.aio* self, std.xw* allocator)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = (int)qlc(self);
        return self;
    }

    internal static unsafe void qkp(std.ajf* self, std.ain* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Base setup for aiu containers, with the head node from qle.
    /// </summary>
    internal static unsafe std.aiv* qkq(std.aiv* self, std.ais* allocator)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = (int)qle(self);
        return self;
    }

    internal static unsafe std.ajk* qkr(std.ajk* self)
    {
        return self;
    }

    internal static unsafe void qks(std.ajm* self, std.aiu* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Same erase walk as qjo for aix nodes, releasing the count-block word at +24 of each node
    /// through kkg before deleting the node.
    /// </summary>
    internal static unsafe void qkt(std.aib* self, std.aix* _Rootnode)
    {
        std.aix* node = _Rootnode;
        if (*(sbyte*)((byte*)_Rootnode + 13) == 0)
        {
            do
            {
                qkt(self, (std.aix*)*(int*)((byte*)node + 8));
                node = (std.aix*)*(int*)node;
                std.aid* value = (std.aid*)((byte*)_Rootnode + 16);
                uint refCount = (uint)*(int*)((byte*)value + 4 + 4);
                if (refCount != 0u)
                {
                    kkg(refCount);
                }
                delete((void*)_Rootnode);
                _Rootnode = node;
            }
            while (*(sbyte*)((byte*)node + 13) == 0);
        }
    }

    internal static unsafe std.aix** qkv(std.aib* self)
    {
        return (std.aix**)(*(int*)self + 8);
    }

    /// <summary>
    /// Base setup for aix containers, with the head node from qlh.
    /// </summary>
    internal static unsafe std.aiy* qkx(std.aiy* self, std.aiw* allocator)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = (int)qlh(self);
        return self;
    }

    internal static unsafe std.ajl* qky(std.ajl* self)
    {
        return self;
    }

    internal static unsafe void qkz(std.ajn* self, std.aix* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Byte at +12 of an aix node, the flag that qjm and qjw also read for the other node kinds.
    /// </summary>
    internal static unsafe sbyte* qla(std.aix* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 12);
    }
}
