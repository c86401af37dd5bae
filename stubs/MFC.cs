// Stand-in for MFC, the class library the wizard was built on. No windows can be made here:
// dialogs report that they were not created, and the string table is read from a file.
using System;
using System.IO;
using System.Runtime.InteropServices;

internal struct CObject
{
}

internal struct CCmdTarget
{
}

internal struct CWnd
{
}

internal unsafe struct CDialog
{
    internal char* m_lpszTemplateName;
}

internal struct CPropertySheet
{
}

internal struct CWinApp
{
}

internal struct CDataExchange
{
}

internal struct CDumpContext
{
}

internal struct CArchive
{
}

internal unsafe struct CGdiObject
{
    internal void* m_hObject;
}

internal unsafe struct CBitmap
{
    internal void* m_hObject;
}

internal struct HWND__
{
}

// The getters are kept as void*: Mono can't lay out a struct with a function-pointer field.
internal unsafe struct CRuntimeClass
{
    // delegate*<CRuntimeClass*>
    internal void* m_pfnGetBaseClass;
}

internal unsafe struct AFX_MSGMAP
{
    // delegate*<AFX_MSGMAP*>
    internal void* pfnGetBaseMap;
}

internal partial class Module1
{
    private static readonly unsafe CRuntimeClass* _propertyPageClass = NewRuntimeClass(&GetDialogRuntimeClass);
    private static readonly unsafe CRuntimeClass* _propertySheetClass = NewRuntimeClass(null);
    private static readonly unsafe CRuntimeClass* _dialogClass = NewRuntimeClass(null);
    private static readonly unsafe AFX_MSGMAP* _propertyPageMap = NewMessageMap(null);
    private static readonly unsafe AFX_MSGMAP* _dialogMap = NewMessageMap(null);

    internal static unsafe CRuntimeClass* NewRuntimeClass(delegate*<CRuntimeClass*> baseClass)
    {
        CRuntimeClass* rc = (CRuntimeClass*)@new((ulong)sizeof(CRuntimeClass));
        rc->m_pfnGetBaseClass = (void*)baseClass;
        return rc;
    }

    internal static unsafe AFX_MSGMAP* NewMessageMap(delegate*<AFX_MSGMAP*> baseMap)
    {
        AFX_MSGMAP* map = (AFX_MSGMAP*)@new((ulong)sizeof(AFX_MSGMAP));
        map->pfnGetBaseMap = (void*)baseMap;
        return map;
    }

    internal static unsafe CRuntimeClass* GetPropertyPageRuntimeClass()
    {
        return _propertyPageClass;
    }

    internal static unsafe CRuntimeClass* GetPropertySheetRuntimeClass()
    {
        return _propertySheetClass;
    }

    internal static unsafe CRuntimeClass* GetDialogRuntimeClass()
    {
        return _dialogClass;
    }

    internal static unsafe AFX_MSGMAP* GetPropertyPageMessageMap()
    {
        return _propertyPageMap;
    }

    internal static unsafe AFX_MSGMAP* GetDialogMessageMap()
    {
        return _dialogMap;
    }

    internal static void AfxThrowMemoryException()
    {
        throw new OutOfMemoryException();
    }

    internal static void AfxThrowOleException(int sc)
    {
        throw new COMException(null, sc);
    }

    internal static long AfxFindResourceHandle(long name, long type)
    {
        // The program's own module holds its resources.
        return (long)Marshal.GetHINSTANCE(typeof(Module1).Module);
    }

    internal static string AfxLoadString(uint nID)
    {
        // The string table stands in ConfigWiz.strings beside the program, one "ID=text" a line.
        string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConfigWiz.strings");
        if (File.Exists(path))
        {
            string prefix = nID + "=";
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.StartsWith(prefix, StringComparison.Ordinal))
                {
                    return line.Substring(prefix.Length);
                }
            }
        }
        return "";
    }

    internal static int AfxMessageBox(string text, uint type)
    {
        // No windows here: the text goes to standard output and the answer comes from standard input.
        Console.WriteLine(text);
        string answer = Console.ReadLine()?.Trim();
        return (answer == "retry" || answer == "r") ? 4 : 2;
    }

    // CDialog::Create
    internal static unsafe int CreateDialog(CDialog* d, ulong templateName, CWnd* parent)
    {
        d->m_lpszTemplateName = (char*)templateName;
        return 0;
    }

    internal static unsafe void DestroyDialog(CDialog* d)
    {
    }

    internal static unsafe void UpdateDialogControls(CWnd* w, CCmdTarget* target, int disableIfNoHandler)
    {
    }

    internal static unsafe long DoModal(CDialog* d)
    {
        return -1L;
    }

    internal static unsafe int Attach(CGdiObject* o, void* h)
    {
        if (h == null)
        {
            return 0;
        }
        o->m_hObject = h;
        return 1;
    }
}
