// Stand-in for the Win32 API that the native code calls (kernel32's files and last error,
// user32's LoadBitmap), over System.IO and System.Drawing.
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

internal partial class Module1
{
    [ThreadStatic]
    private static uint _lastError;

    internal static uint GetLastError()
    {
        return _lastError;
    }

    internal static unsafe void* CreateFileW(char* name, uint access, uint share, void* security, uint disposition, uint flags, void* template)
    {
        string path = new string(name);
        try
        {
            // GENERIC_READ (bit 31) and GENERIC_WRITE (bit 30) become FileAccess.Read (1) and Write (2);
            // the share bits and dispositions 1 to 5 already match FileShare and FileMode.
            FileAccess fileAccess = (FileAccess)(((access >> 31) & 1) | ((access >> 29) & 2));
            FileStream stream = new FileStream(path, (FileMode)disposition, fileAccess, (FileShare)share);
            return (void*)GCHandle.ToIntPtr(GCHandle.Alloc(stream));
        }
        catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
        {
            // The runtime's HRESULT carries the Win32 code: 2 no file, 3 no path, 5 access denied,
            // 32 sharing violation, 80 file exists, 206 name too long.
            _lastError = (uint)e.HResult & 0xFFFF;
        }
        catch (ArgumentException) when (string.IsNullOrWhiteSpace(path))
        {
            // An empty or blank name names no path.
            _lastError = 3;
        }
        return (void*)(-1);
    }

    internal static unsafe int DeleteFileW(char* name)
    {
        string path = new string(name);
        if (!File.Exists(path))
        {
            _lastError = 2;
            return 0;
        }
        try
        {
            File.Delete(path);
            return 1;
        }
        catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
        {
            _lastError = 5;
            return 0;
        }
    }

    internal static unsafe void* LoadBitmapW(long hInstance, long id)
    {
        // The program's bitmaps are not in the code: every one is a blank 1x1 placeholder.
        if (hInstance == 0)
        {
            return null;
        }
        return (void*)GCHandle.ToIntPtr(GCHandle.Alloc(new Bitmap(1, 1)));
    }
}
