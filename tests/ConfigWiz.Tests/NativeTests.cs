/*
 * Exercises Module1's native runtime helpers: Win32 errors raised as exceptions, counted
 * allocators and their overflow checks, freeing of vectors, buffers and BSTR data, wide string
 * assignment, files, bitmaps and exit clean-up. Freeing is measured with glibc's mallinfo2, whose
 * figures cover the whole process, so the assembly's tests run one at a time.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

// The allocation figures that these tests read are the whole process's.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public unsafe class NativeTests
{
    // malloc serves a block this large; freeing it lowers the bytes in use by about as much.
    private const int Big = 1 << 20;

    /// <summary>
    /// Mirrors glibc's struct mallinfo2: ten size_t fields in this order, so UIntPtr gives each one
    /// the right width.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    private struct Mallinfo2
    {
        public UIntPtr arena, ordblks, smblks, hblks, hblkhd, usmblks, fsmblks, uordblks, fordblks, keepcost;
    }

    [DllImport("libc")]
    private static extern Mallinfo2 mallinfo2();

    private static long InUse()
    {
        Mallinfo2 info = mallinfo2();
        // uordblks counts bytes handed out from the arenas and hblkhd those in mmap'd blocks, so
        // summing both counts a block wherever malloc placed it.
        return (long)info.uordblks + (long)info.hblkhd;
    }

    private static void AssertReleased(long before)
    {
        Assert.True(before - InUse() >= Big / 2);
    }

    [Fact]
    public void TheLastWin32ErrorIsThrownAsAnHResult()
    {
        // A random name in the temp folder names no file, so DeleteFileW fails and leaves last
        // error 2.
        fixed (char* name = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")))
        {
            Assert.Equal(0, Module1.DeleteFileW(name));
        }
        var e = Assert.Throws<COMException>(() => Module1.AtlThrowLastWin32());
        // 0x80070002 is HRESULT_FROM_WIN32(2): the severity bit and facility 7 over the Win32 code
        // in the low word.
        Assert.Equal(unchecked((int)0x80070002), e.ErrorCode);
    }

    [Fact]
    public void OutOfMemoryIsAMemoryExceptionAndEveryOtherCodeThrows()
    {
        // E_OUTOFMEMORY becomes OutOfMemoryException, while even code 0 throws, as a COMException
        // carrying 0.
        Assert.Throws<OutOfMemoryException>(() => Module1.AtlThrowImpl(unchecked((int)0x8007000E)));
        Assert.Equal(0, Assert.Throws<COMException>(() => Module1.AtlThrowImpl(0)).ErrorCode);
        // A thread's last error starts at 0, which passes through unchanged.
        Exception e = null;
        // A new thread is used because the last error is ThreadStatic, so on that thread it is 0
        // whatever earlier tests left.
        var thread = new Thread(() => e = Record.Exception(() => Module1.AtlThrowLastWin32()));
        thread.Start();
        thread.Join();
        Assert.Equal(0, Assert.IsType<COMException>(e).ErrorCode);
    }

    [Fact]
    public void AllocatorsGiveCountTimesElementSize()
    {
        // A count of 0 gives null, not a zero-byte block.
        Assert.True(Module1.AllocateInts(null, 0) == null);
        int* small = Module1.AllocateInts(null, 3);
        small[2] = 7;
        Module1.delete(small);
        // Each count asks for Big bytes: ints at 4 bytes, wide chars at 2, cxi's elements at 16
        // and pointers at 8.
        foreach (Func<IntPtr> allocate in new Func<IntPtr>[] { () => (IntPtr)Module1.AllocateInts(null, Big / 4), () => (IntPtr)Module1.AllocateWChars(null, Big / 2), () => (IntPtr)Module1.cxi(null, Big / 16), () => (IntPtr)Module1.AllocateWCharPtrs(null, Big / 8) })
        {
            long before = InUse();
            IntPtr block = allocate();
            // Three quarters of Big must appear, which shows the count was multiplied by the
            // element size.
            Assert.True(InUse() - before >= Big * 3 / 4);
            Module1.delete((void*)block);
        }
    }

    [Fact]
    public void ACountWhoseSizeOverflowsThrows()
    {
        // Each count times its element size wraps to a few bytes.
        Assert.Throws<OutOfMemoryException>(() => Module1.AllocateInts(null, 0x4000000000000001uL));
        Assert.Throws<OutOfMemoryException>(() => Module1.AllocateWChars(null, 0x8000000000000001uL));
        Assert.Throws<OutOfMemoryException>(() => (IntPtr)Module1.cxi(null, 0x1000000000000001uL));
        Assert.Throws<OutOfMemoryException>(() => Module1.AllocateWCharPtrs(null, 0x2000000000000001uL));
    }

    [Fact]
    public void BuffersAndVectorsAreFreed()
    {
        sbyte* fixedBuffer = stackalloc sbyte[16];
        // When the pointer is the fixed buffer itself, nothing is freed.
        Module1.AtlConvFreeMemory(fixedBuffer, fixedBuffer, 16);
        sbyte* heap = (sbyte*)Module1.@new(Big);
        long before = InUse();
        Module1.AtlConvFreeMemory(heap, fixedBuffer, 16);
        AssertReleased(before);

        var ints = new std.vector_int { _Myfirst = (int*)Module1.@new(Big) };
        before = InUse();
        // Frees _Myfirst and nulls all three pointers; _Mylast and _Myend start null here.
        Module1.DestroyIntVector(&ints);
        AssertReleased(before);
        Assert.True(ints._Myfirst == null && ints._Mylast == null && ints._Myend == null);
        var strings = new std.vector_wchar_ptr { _Myfirst = (char**)Module1.@new(Big) };
        before = InUse();
        Module1.DestroyWCharPtrVector(&strings);
        AssertReleased(before);
        Assert.True(strings._Myfirst == null && strings._Mylast == null && strings._Myend == null);

        var node = new msclr.interop.details.char_buffer { _ptr = Module1.@new(Big) };
        before = InUse();
        Module1.DestroyCharBuffer(&node);
        AssertReleased(before);
        void* block = Module1.@new(Big);
        before = InUse();
        Module1.OperatorDelete(block);
        AssertReleased(before);

        std.vector_int_iterator iterator;
        int value;
        // The iterator takes the element pointer, and the call returns the iterator's own address;
        // the third argument is passed as null.
        Assert.True(Module1.InitIntVectorIterator(&iterator, &value, null) == &iterator && iterator._Ptr == &value);
    }

    private static _bstr_t.Data_t* Data(string text)
    {
        return Module1.InitBstrData((_bstr_t.Data_t*)Module1.@new(24), (long)Marshal.StringToBSTR(text), false);
    }

    private static string Text(_bstr_t* s)
    {
        return Marshal.PtrToStringBSTR((IntPtr)(*Module1.EnsureBstrData(s)));
    }

    [Fact]
    public void AppendingReplacesAndReleasesTheOldData()
    {
        _bstr_t a = new _bstr_t { m_Data = Data("ab") };
        _bstr_t b = new _bstr_t { m_Data = Data("cd") };
        _bstr_t.Data_t* old = a.m_Data;
        // A count of 2 leaves a second owner, so appending must release a's reference rather than
        // free the data.
        old->m_RefCount = 2;
        Assert.True(Module1.AppendBstr(&a, &b) == &a);
        Assert.Equal("abcd", Text(&a));
        // The count is down from 2 to 1: a dropped its reference and took new data holding the
        // concatenation.
        Assert.Equal(1u, old->m_RefCount);
        Module1.FreeBstr(&a);
        Module1.FreeBstr(&b);
        Module1.ReleaseBstrData((ulong)old);
    }

    [Fact]
    public void ReleasingOnceZeroesAndDataIsMadeOnFirstUse()
    {
        _bstr_t s = new _bstr_t { m_Data = Data("x") };
        _bstr_t.Data_t* data = s.m_Data;
        data->m_RefCount = 2;
        Module1.FreeBstr(&s);
        // Once m_Data is null a second FreeBstr does nothing, so the count drops only once.
        Module1.FreeBstr(&s);
        Assert.True(s.m_Data == null);
        Assert.Equal(1u, data->m_RefCount);

        // With no data, EnsureBstrData creates data holding a null string, and later calls return
        // the same slot.
        char** first = Module1.EnsureBstrData(&s);
        Assert.True(first != null && *first == null);
        Assert.True(Module1.EnsureBstrData(&s) == first);
        Module1.FreeBstr(&s);
        Module1.ReleaseBstrData((ulong)data);
    }

    [Fact]
    public void AVariantHoldingABstrIsCleared()
    {
        // vt 8 is VT_BSTR; clearing frees the string and leaves vt 0, VT_EMPTY.
        var v = new tagVARIANT { vt = 8, bstrVal = (char*)Marshal.StringToBSTR("text") };
        Module1.ClearVariant((_variant_t*)&v);
        Assert.Equal(0, v.vt);
    }

    private static string Chars(std.wstring* s)
    {
        return new string(s->_Ptr, 0, (int)s->_Mysize);
    }

    [Fact]
    public void AWideStringIsCopiedAndSelfAssignmentKeepsIt()
    {
        std.wstring right = default;
        std.wstring target = default;
        fixed (char* text = "hello")
        {
            std.wstring source = new std.wstring { _Ptr = text, _Mysize = 5, _Myres = 5 };
            Module1.CopyWString(&right, &source);
        }
        Assert.True(Module1.AssignWString(&target, &right) == &target);
        Assert.True(target._Ptr != right._Ptr);
        Assert.Equal("hello", Chars(&target));
        Assert.Equal('\0', target._Ptr[5]);
        // Assigning a string to itself leaves its text intact.
        Module1.AssignWString(&target, &target);
        Assert.Equal("hello", Chars(&target));
        Module1.TidyWString(&target);
        Module1.TidyWString(&right);
    }

    [Fact]
    public void AFileIsCreatedTruncatedAndDeleted()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        File.WriteAllText(path, "old");
        fixed (char* name = path)
        {
            void* handle = Module1.CreateFile(name);
            Assert.True(handle != (void*)(-1));
            ((FileStream)GCHandle.FromIntPtr((IntPtr)handle).Target).Dispose();
            // Length 0 shows that opening the 3-byte file truncated it.
            Assert.Equal(0, new FileInfo(path).Length);
            Assert.True(Module1.DeleteFile(name));
            Assert.False(File.Exists(path));
            Assert.False(Module1.DeleteFile(name));
        }
        // A failure gives INVALID_HANDLE_VALUE and its own error: no path for an empty name, too long for a long one.
        fixed (char* empty = "")
        {
            Assert.True(Module1.CreateFile(empty) == (void*)(-1));
            Assert.Equal(3u, Module1.GetLastError());
        }
        fixed (char* tooLong = Path.Combine(Path.GetTempPath(), new string('a', 300)))
        {
            Assert.True(Module1.CreateFile(tooLong) == (void*)(-1));
            // 206 is ERROR_FILENAME_EXCED_RANGE, raised here for a 300-character file name.
            Assert.Equal(206u, Module1.GetLastError());
        }
    }

    [Fact]
    public void ABitmapResourceIsAttached()
    {
        CBitmap bitmap = default;
        // LoadBitmap returns 1 and stores the loaded bitmap in m_hObject.
        Assert.Equal(1, Module1.LoadBitmap(&bitmap, 0x10005u));
        Assert.IsType<Bitmap>(GCHandle.FromIntPtr((IntPtr)bitmap.m_hObject).Target);
    }

    [Fact]
    public void FeatureAndCommandHelpers()
    {
        Assert.Equal(utils.FeatureId.ADAM, Module1.GetFeatureADAMId(null));
        Assert.Equal(utils.FeatureId.ADAMTools, Module1.GetFeatureADAMToolsId(null));
        fixed (char* text = "dism /online")
        {
            // GetCommandText gives back the text at the command's own address, so the characters
            // come back unchanged.
            Assert.Equal("dism /online", new string(Module1.GetCommandText((utils.Command*)text)));
        }
        Assert.True(Module1.cim(null, null) && Module1.cin(null, null) && Module1.cio(null, null));
    }

    [Fact]
    public void ExitCleanupIsRegistered()
    {
        // Reads AppDomain's private ProcessExit field by reflection to count handlers, so this
        // relies on the runtime keeping that field name.
        FieldInfo field = typeof(AppDomain).GetField("ProcessExit", BindingFlags.Instance | BindingFlags.NonPublic);
        int Count() => ((Delegate)field.GetValue(AppDomain.CurrentDomain))?.GetInvocationList().Length ?? 0;
        int before = Count();
        Module1.RegisterExitCleanup();
        Assert.Equal(before + 1, Count());
    }
}
