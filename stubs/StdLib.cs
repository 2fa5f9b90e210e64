// Stands in for the MSVC C++ standard library code (std::string, std::wstring, std::vector of pointers and
// of wstrings) that the e-map manager's getters call, and that the user manager calls (std::wstring == and
// assign: oad, zqc; the map of allow/deny lists and its vector push_back: GetDomainRangeList, sbw), the std::deque of
// popups the live window queues for its popup thread (InitPopUpInfoDeque, PushBackPopUpInfo,
// PopFrontPopUpInfo: a map of one-element blocks at +4, map size at +8, offset at +12, size at +16),
// with the marshalling
// between System.String and std::wstring / std::string (msclr marshal_as). Layouts as the 32-bit build
// keeps them: a string is a 16-byte buffer (or a 32-bit pointer in its first slot once the capacity
// reaches it), its size at +16 and capacity at +20; a vector is three 32-bit pointers (first, last,
// end). Memory comes from Module1.@new.
using System;
using System.Collections.Generic;

internal partial class Module1
{
    // _Tidy of std::string / std::wstring: back to the inline buffer, keeping _Newsize characters.
    private static unsafe void TidyString(byte* str, uint charSize, bool _Built, uint _Newsize)
    {
        uint inlineCapacity = 16u / charSize - 1u;
        if (_Built && inlineCapacity < *(uint*)(str + 20))
        {
            byte* data = (byte*)*(int*)str;
            if (_Newsize != 0u)
            {
                memmove(str, data, _Newsize * charSize);
            }
            delete(data);
        }
        *(uint*)(str + 20) = inlineCapacity;
        *(uint*)(str + 16) = _Newsize;
        for (uint i = 0u; i < charSize; i++)
        {
            str[_Newsize * charSize + i] = 0;
        }
    }

    private static unsafe byte* StringData(byte* str, uint charSize)
    {
        return (16u / charSize - 1u) < *(uint*)(str + 20) ? (byte*)*(int*)str : str;
    }

    // assign(_Ptr, _Count) of std::string / std::wstring.
    private static unsafe void AssignString(byte* str, uint charSize, byte* _Ptr, uint _Count)
    {
        if (*(uint*)(str + 20) < _Count)
        {
            uint capacity = _Count | (16u / charSize - 1u);
            byte* data = (byte*)@new((capacity + 1u) * charSize);
            if ((16u / charSize - 1u) < *(uint*)(str + 20))
            {
                delete((void*)*(int*)str);
            }
            *(int*)str = (int)data;
            *(uint*)(str + 20) = capacity;
        }
        byte* target = StringData(str, charSize);
        memmove(target, _Ptr, _Count * charSize);
        *(uint*)(str + 16) = _Count;
        for (uint i = 0u; i < charSize; i++)
        {
            target[_Count * charSize + i] = 0;
        }
    }

    internal static unsafe void bgy(std.br* @this, bool _Built, uint _Newsize)
    {
        TidyString((byte*)@this, 1u, _Built, _Newsize);
    }

    internal static unsafe void bfv(std.br* @this, std.br* _Right)
    {
        if (@this != _Right)
        {
            AssignString((byte*)@this, 1u, StringData((byte*)_Right, 1u), *(uint*)((byte*)_Right + 16));
        }
    }

    internal static unsafe void bww(std.ce* @this, bool _Built, uint _Newsize)
    {
        TidyString((byte*)@this, 2u, _Built, _Newsize);
    }

    internal static unsafe std.ce* bwp(std.ce* @this, char* _Ptr, uint _Count)
    {
        AssignString((byte*)@this, 2u, (byte*)_Ptr, _Count);
        return @this;
    }

    internal static unsafe std.ce* bwp(std.ce* @this, std.ce* _Right, uint _Roff, uint _Count)
    {
        uint size = *(uint*)((byte*)_Right + 16) - _Roff;
        AssignString((byte*)@this, 2u, StringData((byte*)_Right, 2u) + _Roff * 2u, _Count < size ? _Count : size);
        return @this;
    }

    // operator= of a std::vector of 32-bit pointers.
    private static unsafe void AssignPointerVector(int* vector, int* _Right)
    {
        if (vector == _Right)
        {
            return;
        }
        uint count = (uint)(_Right[1] - _Right[0]);
        if ((uint)(vector[2] - vector[0]) < count)
        {
            delete((void*)vector[0]);
            vector[0] = (int)@new(count);
            vector[2] = vector[0] + (int)count;
        }
        memmove((void*)vector[0], (void*)_Right[0], count);
        vector[1] = vector[0] + (int)count;
    }

    internal static unsafe void bun(std.jr* @this, std.jr* _Right)
    {
        AssignPointerVector((int*)@this, (int*)_Right);
    }

    internal static unsafe void buu(std.jt* @this, std.jt* _Right)
    {
        AssignPointerVector((int*)@this, (int*)_Right);
    }

    internal static unsafe void bvb(std.jv* @this, std.jv* _Right)
    {
        AssignPointerVector((int*)@this, (int*)_Right);
    }

    internal static unsafe void bvi(std.jx* @this, std.jx* _Right)
    {
        AssignPointerVector((int*)@this, (int*)_Right);
    }

    // operator= of a std::vector<std::wstring> (24-byte elements).
    internal static unsafe void bvs(std.jo* @this, std.jo* _Right)
    {
        int* vector = (int*)@this;
        int* right = (int*)_Right;
        if (vector == right)
        {
            return;
        }
        for (int element = vector[0]; element < vector[1]; element += 24)
        {
            bww((std.ce*)element, true, 0u);
        }
        delete((void*)vector[0]);
        uint bytes = (uint)(right[1] - right[0]);
        vector[0] = (int)@new(bytes);
        vector[1] = vector[0] + (int)bytes;
        vector[2] = vector[1];
        for (int offset = 0; offset < (int)bytes; offset += 24)
        {
            ConstructEmptyWString((std.ce*)(vector[0] + offset));
            bwp((std.ce*)(vector[0] + offset), (std.ce*)(right[0] + offset), 0u, uint.MaxValue);
        }
    }

    private static readonly Dictionary<long, long> m_ListOfType = new Dictionary<long, long>();

    internal unsafe static std.eu* NewWString(string sText)
    {
        std.ce* _Str = ConstructEmptyWString((std.ce*)@new(24u));
        fixed (char* pText = sText)
        {
            bwp(_Str, pText, (uint)sText.Length);
        }
        return (std.eu*)_Str;
    }

    internal unsafe static string WStringToString(std.eu* _Str)
    {
        return WStringToString((std.ce*)_Str);
    }

    internal unsafe static void DeleteWString(std.eu* _Str)
    {
        bww((std.ce*)_Str, true, 0u);
        delete((void*)_Str);
    }

    internal unsafe static std.ek* NewString(string sText)
    {
        byte* _Str = (byte*)@new(24u);
        TidyString(_Str, 1u, false, 0u);
        fixed (byte* pChars = Array.ConvertAll(sText.ToCharArray(), c => (byte)c))
        {
            AssignString(_Str, 1u, pChars, (uint)sText.Length);
        }
        return (std.ek*)_Str;
    }

    internal unsafe static void DeleteString(std.ek* _Str)
    {
        bgy((std.br*)_Str, true, 0u);
        delete((void*)_Str);
    }

    internal unsafe static string StringToString(std.ek* _Str)
    {
        return new string((sbyte*)StringData((byte*)_Str, 1u), 0, *(int*)((byte*)_Str + 16));
    }

    internal unsafe static bool oad(std.eu* _First, std.eu* _Val)
    {
        return WStringToString(_First) == WStringToString(_Val);
    }

    internal unsafe static void zqc(std.eu* @this, std.eu* A_0)
    {
        bwp((std.ce*)@this, (std.ce*)A_0, 0u, uint.MaxValue);
    }

    internal unsafe static std.apk* GetDomainRangeList(std.aoc* @this, hunt.user.ListType* In_Type)
    {
        long lKey = ((long)@this << 8) | (long)*(int*)In_Type;
        long pList;
        if (!m_ListOfType.TryGetValue(lKey, out pList))
        {
            pList = (long)@new(12u);
            *(int*)pList = 0;
            *(int*)(pList + 4) = 0;
            *(int*)(pList + 8) = 0;
            m_ListOfType.Add(lKey, pList);
        }
        return (std.apk*)pList;
    }

    internal unsafe static void sbw(std.apk* @this, hunt.user.DomainRange* Domain)
    {
        int* pVector = (int*)@this;
        if (pVector[1] == pVector[2])
        {
            int iCount = (pVector[1] - pVector[0]) / 32;
            int iNewCapacity = (iCount == 0) ? 1 : iCount * 2;
            byte* pNew = (byte*)@new((uint)iNewCapacity * 32u);
            if (iCount > 0)
            {
                memmove(pNew, (void*)pVector[0], (uint)iCount * 32u);
                delete((void*)pVector[0]);
            }
            pVector[0] = (int)pNew;
            pVector[1] = (int)pNew + iCount * 32;
            pVector[2] = (int)pNew + iNewCapacity * 32;
        }
        memmove((void*)pVector[1], Domain, 32u);
        pVector[1] += 32;
    }

    internal unsafe static void InitPopUpInfoDeque(std.PopUpInfoDeque* self)
    {
        for (int i = 0; i < 5; i++)
        {
            ((int*)self)[i] = 0;
        }
    }

    internal unsafe static void PushBackPopUpInfo(std.PopUpInfoDeque* self, hunt.@event.PopUpInfo_for_pipe* _Val)
    {
        int* pDeque = (int*)self;
        if (pDeque[4] == pDeque[2])
        {
            int iMapSize = (pDeque[2] == 0) ? 8 : pDeque[2] * 2;
            int* pMap = (int*)@new((uint)iMapSize * 4u);
            for (int i = 0; i < pDeque[4]; i++)
            {
                pMap[(pDeque[3] + i) & (iMapSize - 1)] = ((int*)pDeque[1])[(pDeque[3] + i) & (pDeque[2] - 1)];
            }
            delete((void*)pDeque[1]);
            pDeque[1] = (int)pMap;
            pDeque[2] = iMapSize;
        }
        void* pBlock = @new((uint)sizeof(hunt.@event.PopUpInfo_for_pipe));
        memmove(pBlock, _Val, (uint)sizeof(hunt.@event.PopUpInfo_for_pipe));
        ((int*)pDeque[1])[(pDeque[3] + pDeque[4]) & (pDeque[2] - 1)] = (int)pBlock;
        pDeque[4]++;
    }

    internal unsafe static void PopFrontPopUpInfo(std.PopUpInfoDeque* self)
    {
        int* pDeque = (int*)self;
        delete((void*)((int*)pDeque[1])[pDeque[3] & (pDeque[2] - 1)]);
        pDeque[3]++;
        if (--pDeque[4] == 0)
        {
            pDeque[3] = 0;
        }
    }
}
