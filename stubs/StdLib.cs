// Stands in for the MSVC C++ standard library code (std::string, std::wstring, std::vector of pointers and
// of wstrings) that the e-map manager's getters call. Layouts as the 32-bit build keeps them: a string is a
// 16-byte buffer (or a 32-bit pointer in its first slot once the capacity reaches it), its size at +16 and
// capacity at +20; a vector is three 32-bit pointers (first, last, end). Memory comes from Module1.@new.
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
}
