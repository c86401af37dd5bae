// Stand-in for the C and C++ runtime that the native code linked in: operator new and delete,
// malloc's free, atexit and the unwind helper, over Marshal's native heap.
using System;
using System.Runtime.InteropServices;

internal struct type_info
{
}

namespace g
{
    internal struct __clr_placement_new_t
    {
    }
}

internal partial class Module1
{
    internal static unsafe void* @new(ulong size)
    {
        // AllocHGlobal throws OutOfMemoryException on failure, as operator new throws bad_alloc.
        return (void*)Marshal.AllocHGlobal((IntPtr)(long)size);
    }

    internal static unsafe void delete(void* p)
    {
        if (p != null)
        {
            Marshal.FreeHGlobal((IntPtr)p);
        }
    }

    internal static unsafe void delete(void* p, ulong size)
    {
        delete(p);
    }

    internal static unsafe void free(void* p)
    {
        delete(p);
    }

    internal static unsafe void DeleteArray(long p)
    {
        delete((void*)p);
    }

    internal static unsafe int _atexit_m(delegate*<void> fn)
    {
        IntPtr ptr = (IntPtr)fn;
        AppDomain.CurrentDomain.ProcessExit += (sender, e) => ((delegate*<void>)ptr)();
        return 0;
    }

    internal static unsafe void ___CxxCallUnwindDelDtor(delegate*<void*, void> fn, void* p)
    {
        fn(p);
    }
}
