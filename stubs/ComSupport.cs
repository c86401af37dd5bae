// Stand-in for the compiler's COM support (comutil.h: _bstr_t, _variant_t, _com_issue_error) and
// OLE Automation's VariantClear, with BSTRs from Marshal.
using System;
using System.Runtime.InteropServices;

internal unsafe struct _bstr_t
{
    internal Data_t* m_Data;

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Data_t
    {
        internal char* m_wstr;
        internal sbyte* m_str;
        internal uint m_RefCount;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct _variant_t
{
}

[StructLayout(LayoutKind.Explicit, Size = 24)]
internal unsafe struct tagVARIANT
{
    [FieldOffset(0)]
    internal ushort vt;

    [FieldOffset(8)]
    internal char* bstrVal;
}

internal partial class Module1
{
    internal static unsafe _bstr_t.Data_t* InitBstrData(_bstr_t.Data_t* d, long bstr, bool fCopy)
    {
        d->m_wstr = (fCopy && bstr != 0) ? (char*)Marshal.StringToBSTR(Marshal.PtrToStringBSTR((IntPtr)bstr)) : (char*)bstr;
        d->m_str = null;
        d->m_RefCount = 1;
        return d;
    }

    internal static unsafe _bstr_t.Data_t* InitBstrData(_bstr_t.Data_t* d, _bstr_t* s1, _bstr_t* s2)
    {
        d->m_wstr = (char*)Marshal.StringToBSTR(BstrText(s1) + BstrText(s2));
        d->m_str = null;
        d->m_RefCount = 1;
        return d;
    }

    private static unsafe string BstrText(_bstr_t* s)
    {
        return (s->m_Data == null || s->m_Data->m_wstr == null) ? "" : Marshal.PtrToStringBSTR((IntPtr)s->m_Data->m_wstr);
    }

    internal static unsafe void ReleaseBstrData(ulong data)
    {
        _bstr_t.Data_t* d = (_bstr_t.Data_t*)data;
        if (--d->m_RefCount == 0)
        {
            if (d->m_wstr != null)
            {
                Marshal.FreeBSTR((IntPtr)d->m_wstr);
            }
            delete(d->m_str);
            delete(d);
        }
    }

    internal static void _com_issue_error(int hr)
    {
        // The real _com_issue_error throws _com_error, not COMException.
        throw new COMException(null, hr);
    }

    /// <summary>
    /// Only a BSTR is freed here, unlike the real VariantClear, which also releases interfaces,
    /// arrays and other owned values.
    /// </summary>
    internal static unsafe int VariantClear(tagVARIANT* v)
    {
        // VT_BSTR owns its string.
        if (v->vt == 8 && v->bstrVal != null)
        {
            Marshal.FreeBSTR((IntPtr)v->bstrVal);
        }
        v->vt = 0;
        return 0;
    }
}
