// Stand-in for the parts of the C++ standard library (MSVC's STL) that the native code linked in:
// the container types it names and their allocation and clean-up helpers.
using System;

namespace std
{
    internal struct bb
    {
    }

    internal unsafe struct wstring
    {
        internal char* _Ptr;
        internal ulong _Mysize;
        internal ulong _Myres;
    }

    internal struct bj
    {
        internal struct _Bxty
        {
        }
    }

    internal struct bk
    {
        internal struct _Bxty
        {
        }
    }

    internal struct allocator_wchar
    {
    }

    internal struct dn
    {
    }

    internal struct dr
    {
    }

    // std::vector<int>
    internal unsafe struct vector_int
    {
        internal int* _Myfirst;
        internal int* _Mylast;
        internal int* _Myend;
    }

    internal unsafe struct vector_int_iterator
    {
        internal int* _Ptr;
    }

    internal struct allocator_int
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    internal struct fu
    {
    }

    // std::vector<wchar_t*>
    internal unsafe struct vector_wchar_ptr
    {
        internal char** _Myfirst;
        internal char** _Mylast;
        internal char** _Myend;
    }

    internal struct ga
    {
    }

    internal struct allocator_wchar_ptr
    {
    }

    internal struct _Ref_count_base
    {
    }

    internal struct _Container_base0
    {
    }
}

internal partial class Module1
{
    internal static void ThrowBadArrayNewLength()
    {
        // bad_array_new_length derives from bad_alloc.
        throw new OutOfMemoryException("bad array new length");
    }

    internal static unsafe void* AllocateLargeBlock(ulong bytes)
    {
        return @new(bytes);
    }

    /// <summary>
    /// Leaves a null pointer and capacity 0, whereas MSVC's tidy leaves an empty inline buffer with
    /// capacity 7.
    /// </summary>
    internal static unsafe void TidyWString(std.wstring* s)
    {
        delete(s->_Ptr);
        s->_Ptr = null;
        s->_Mysize = 0;
        s->_Myres = 0;
    }

    /// <summary>
    /// Always copies into a new heap buffer whose capacity equals the size, unlike MSVC's wstring,
    /// which keeps up to 7 wide characters inline.
    /// </summary>
    internal static unsafe void CopyWString(std.wstring* s, std.wstring* right)
    {
        ulong size = right->_Mysize;
        char* buf = AllocateWChars(null, size + 1);
        Buffer.MemoryCopy(right->_Ptr, buf, size * 2, size * 2);
        buf[size] = '\0';
        s->_Ptr = buf;
        s->_Mysize = size;
        s->_Myres = size;
    }

    internal static unsafe void TidyIntVector(std.vector_int* v)
    {
        delete(v->_Myfirst);
        v->_Myfirst = null;
        v->_Mylast = null;
        v->_Myend = null;
    }

    internal static unsafe void TidyWCharPtrVector(std.vector_wchar_ptr* v)
    {
        delete(v->_Myfirst);
        v->_Myfirst = null;
        v->_Mylast = null;
        v->_Myend = null;
    }
}
