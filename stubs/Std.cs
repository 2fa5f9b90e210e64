// Stands in for the parts of the MSVC C++ standard library that the user manager of the native layer
// (Module1) calls: std::wstring == and assign (oad, zqc), the map of allow/deny lists and its vector
// push_back (sae, sbw), and for msclr marshal_as between System.String and std::wstring / std::string.
// The strings have the MSVC 32-bit layout: 16 bytes of inline buffer or a pointer, size at +16,
// capacity at +20; memory comes from Module1.@new (below 2 GB).
using System.Collections.Generic;

internal partial class Module1
{
    private static readonly Dictionary<long, long> m_ListOfType = new Dictionary<long, long>();

    private unsafe static char* WStringChars(std.eu* _Str)
    {
        return (*(uint*)((byte*)_Str + 20) < 8u) ? (char*)_Str : (char*)*(uint*)_Str;
    }

    internal unsafe static std.eu* NewWString(string sText)
    {
        std.eu* _Str = (std.eu*)@new(24u);
        *(int*)((byte*)_Str + 16) = 0;
        *(int*)((byte*)_Str + 20) = 7;
        fixed (char* pText = sText)
        {
            WStringAssign(_Str, pText, sText.Length);
        }
        return _Str;
    }

    internal unsafe static string WStringToString(std.eu* _Str)
    {
        return new string(WStringChars(_Str), 0, *(int*)((byte*)_Str + 16));
    }

    internal unsafe static void DeleteWString(std.eu* _Str)
    {
        if (*(uint*)((byte*)_Str + 20) >= 8u)
        {
            delete((void*)*(uint*)_Str);
        }
        delete((void*)_Str);
    }

    internal unsafe static std.ek* NewString(string sText)
    {
        std.ek* _Str = (std.ek*)@new(24u);
        byte* pChars = (sText.Length < 16) ? (byte*)_Str : (byte*)@new((uint)sText.Length + 1u);
        for (int i = 0; i < sText.Length; i++)
        {
            pChars[i] = (byte)sText[i];
        }
        pChars[sText.Length] = 0;
        if (sText.Length >= 16)
        {
            *(int*)_Str = (int)pChars;
        }
        *(int*)((byte*)_Str + 16) = sText.Length;
        *(int*)((byte*)_Str + 20) = (sText.Length < 16) ? 15 : sText.Length;
        return _Str;
    }

    internal unsafe static string StringToString(std.ek* _Str)
    {
        sbyte* pChars = (*(uint*)((byte*)_Str + 20) < 16u) ? (sbyte*)_Str : (sbyte*)*(uint*)_Str;
        return new string(pChars, 0, *(int*)((byte*)_Str + 16));
    }

    private unsafe static void WStringAssign(std.eu* _This, char* _Ptr, int _Count)
    {
        char* pChars = (char*)_This;
        if (*(uint*)((byte*)_This + 20) >= 8u)
        {
            delete((void*)*(uint*)_This);
        }
        if (_Count >= 8)
        {
            pChars = (char*)@new((uint)(_Count + 1) * 2u);
        }
        for (int i = 0; i < _Count; i++)
        {
            pChars[i] = _Ptr[i];
        }
        pChars[_Count] = '\0';
        if (_Count >= 8)
        {
            *(int*)_This = (int)pChars;
        }
        *(int*)((byte*)_This + 16) = _Count;
        *(int*)((byte*)_This + 20) = (_Count < 8) ? 7 : _Count;
    }

    internal unsafe static bool oad(std.eu* _First, std.eu* _Val)
    {
        return WStringToString(_First) == WStringToString(_Val);
    }

    internal unsafe static void zqc(std.eu* @this, std.eu* A_0)
    {
        string sText = WStringToString(A_0);
        fixed (char* pText = sText)
        {
            WStringAssign(@this, pText, sText.Length);
        }
    }

    internal unsafe static std.apk* sae(std.aoc* @this, hunt.user.ListType* In_Type)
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
}
