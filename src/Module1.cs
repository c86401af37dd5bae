/*
 * Static helpers that native-layout structures call through raw pointers. Several *Root structs
 * keep a managed object reachable from native memory by storing a GCHandle in their first 8 bytes.
 * Init allocates that handle with a null target, Set swaps the target, Get or To reads it back,
 * and Free releases it and zeroes the slot, so a root must be initialized before use and freed
 * once. Allocation helpers guard element counts against 64-bit overflow and choose @new or
 * AllocateLargeBlock by byte size; the CreateWizPage* factories build wizard pages in raw memory
 * and release the block through OperatorDelete if construction throws, while the remaining members
 * forward MFC, Win32 and COM calls or return fixed values.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Returns true without reading either pointer; the U1 return marshalling hands native callers
    /// a single-byte bool, as in cin and cio below.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cim(utils.Service* _this, utils.CommandLauncher* cl)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cin(utils.Service* _this, utils.CommandLauncher* cl)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cio(utils.Service* _this, utils.CommandLauncher* cl)
    {
        return true;
    }

    /// <summary>
    /// Reads the root's first 8 bytes as a GCHandle value and returns the handle's target cast to
    /// STraceInfo; the root must have been set up by InitTraceInfoRoot.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe SWConfigDataSharedLib.Tracing.STraceInfo GetTraceInfo(TraceInfoRoot* _this)
    {
        // After FreeTraceInfoRoot the slot holds 0, and converting IntPtr.Zero to a GCHandle on
        // the next line throws InvalidOperationException instead of returning a value.
        IntPtr ptr = new IntPtr(*(long*)_this);
        GCHandle gCHandle = (GCHandle)ptr;
        return (SWConfigDataSharedLib.Tracing.STraceInfo)gCHandle.Target;
    }

    /// <summary>
    /// Hands the pointer held in the buffer's first 8 bytes to DeleteArray; the slot itself is left
    /// unchanged.
    /// </summary>
    internal static unsafe void DestroyCharBuffer(msclr.interop.details.char_buffer* _this)
    {
        DeleteArray(*(long*)_this);
    }

    /// <summary>
    /// Calls free on pBuff only when it is a different block from pszFixedBuffer, so a result that
    /// lives in the caller's fixed buffer is never passed to free; nFixedBufferLength is not read.
    /// </summary>
    internal unsafe static void AtlConvFreeMemory(sbyte* pBuff, sbyte* pszFixedBuffer, int nFixedBufferLength)
    {
        if (pBuff != pszFixedBuffer)
        {
            free(pBuff);
        }
    }

    /// <summary>
    /// Turns the thread's last Win32 error into an HRESULT-style code and passes it to
    /// AtlThrowImpl.
    /// </summary>
    internal static void AtlThrowLastWin32()
    {
        uint err = GetLastError();
        uint hr;
        // A code that is zero or negative when read as int, meaning its top bit is set or it is 0,
        // is used unchanged: 0x80004005 passes straight through.
        if ((int)err <= 0)
        {
            hr = err;
        }
        else
        {
            // Positive codes keep only their low 16 bits with 0x80070000 OR'ed in: err 5 gives
            // 0x80070005, and err 0x12345 gives 0x80072345 because the bits above 16 are dropped.
            hr = (err & 0xFFFFu) | 0x80070000u;
        }
        AtlThrowImpl((int)hr);
    }

    /// <summary>
    /// Routes -2147024882 (0x8007000E, the value AtlThrowLastWin32 produces for error 14) to
    /// AfxThrowMemoryException; any other code is passed unchanged to AfxThrowOleException.
    /// </summary>
    internal static void AtlThrowImpl(int hr)
    {
        if (hr == -2147024882)
        {
            AfxThrowMemoryException();
        }
        AfxThrowOleException(hr);
    }

    /// <summary>
    /// Returns 2^63 - 1 as a ulong without reading _this.
    /// </summary>
    internal static unsafe ulong cjs(std.bb* _this)
    {
        return 9223372036854775807uL;
    }

    internal unsafe static void ckf(std.bk._Bxty* _this)
    {
    }

    internal unsafe static void ckg(std.dr* _this)
    {
    }

    /// <summary>
    /// Reinterprets the pointer as CDialog* with no offset before calling DestroyDialog, so the
    /// CDialog part must sit at the start of CCancelDlg.
    /// </summary>
    internal static unsafe void DestroyCancelDlg(CCancelDlg* _this)
    {
        DestroyDialog((CDialog*)_this);
    }

    /// <summary>
    /// Ignores _this and returns whatever the parameterless overload returns, so every instance
    /// reports the same message map; the other Get*MessageMap wrappers below work the same way.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetCancelDlgMessageMap(CCancelDlg* _this)
    {
        return GetCancelDlgMessageMap();
    }

    /// <summary>
    /// Passing the template ID through ushort keeps only its low 16 bits: 0x10065 reaches the ulong
    /// overload as 0x65.
    /// </summary>
    internal static unsafe int CreateDialog(CDialog* _this, uint nIDTemplate, CWnd* pParentWnd)
    {
        return CreateDialog(_this, (ulong)(ushort)nIDTemplate, pParentWnd);
    }

    internal unsafe static void Dump(CObject* _this, CDumpContext* dc)
    {
    }

    internal unsafe static void ckx(CObject* _this)
    {
    }

    internal unsafe static void Serialize(CObject* _this, CArchive* ar)
    {
    }

    internal unsafe static void DoDataExchange(CWnd* _this, CDataExchange* pDX)
    {
    }

    /// <summary>
    /// Used as the release function that ___CxxCallUnwindDelDtor receives in each CreateWizPage*
    /// factory when a page constructor throws.
    /// </summary>
    internal static unsafe void OperatorDelete(void* p)
    {
        delete(p);
    }

    /// <summary>
    /// Same handle read as GetTraceInfo, cast to ConfigFax; SetConfigFax is the only writer shown
    /// for this root.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe ConfigFax ToConfigFax(ConfigFaxRoot* _this)
    {
        IntPtr ptr = new IntPtr(*(long*)_this);
        GCHandle gCHandle = (GCHandle)ptr;
        return (ConfigFax)gCHandle.Target;
    }

    /// <summary>
    /// Returns null for a root that has just come from InitStringRoot, because that handle is
    /// allocated with a null target.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe string GetString(StringRoot* _this)
    {
        IntPtr ptr = new IntPtr(*(long*)_this);
        GCHandle gCHandle = (GCHandle)ptr;
        return (string)gCHandle.Target;
    }

    /// <summary>
    /// Launches two programs whose paths come from resources 117 and 110, adding a "setup" argument
    /// to the second only in IP PBX config mode.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LaunchComponents(CConfigWizApp* _this, [MarshalAs(UnmanagedType.U1)] bool bAskRetry, [MarshalAs(UnmanagedType.U1)] bool bIpPbxConfigMode)
    {
        // setupArgs stays null unless bIpPbxConfigMode is set, so in normal mode the second
        // program gets no extra arguments, just like the first.
        string[] setupArgs = null;
        if (bIpPbxConfigMode)
        {
            setupArgs = new string[1] { "setup" };
        }
        // PrepareLaunch runs before either path is resolved or either program is started.
        PrepareLaunch(_this);
        // The non-short-circuit & evaluates left to right, so program 117 is launched first and
        // program 110 is still launched when the first launch returns false; the result is true
        // only if both return true.
        return LaunchProgram(_this, GetProgramPath(_this, 117u), bAskRetry, null) & LaunchProgram(_this, GetProgramPath(_this, 110u), bAskRetry, setupArgs);
    }

    /// <summary>
    /// Passes the string loaded from resource 125 as the first argument to OpenRegistryKey and
    /// forwards every other parameter unchanged.
    /// </summary>
    internal static unsafe Microsoft.Win32.RegistryKey OpenComponentKey(CConfigWizApp* _this, string strComponentName, [MarshalAs(UnmanagedType.U1)] bool bWritable, [MarshalAs(UnmanagedType.U1)] bool bCreateKey, string strSubKey)
    {
        return OpenRegistryKey(_this, LoadString(_this, 125u), strComponentName, bWritable, bCreateKey, strSubKey);
    }

    /// <summary>
    /// Replaces the handle's target in place; the handle value stored in the root is unchanged, so
    /// any other holder of that value sees the new object. Returns _this so calls can be chained.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ConfigFaxRoot* SetConfigFax(ConfigFaxRoot* _this, ConfigFax t)
    {
        IntPtr ptr = new IntPtr(*(long*)_this);
        GCHandle gCHandle = (GCHandle)ptr;
        gCHandle.Target = t;
        return _this;
    }

    /// <summary>
    /// Releases the GCHandle and zeroes the slot, which lets the object be collected; any later
    /// Get, Set or Free on this root throws in the GCHandle conversion until InitConfigFaxRoot runs
    /// again.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeConfigFaxRoot(ConfigFaxRoot* _this)
    {
        IntPtr ptr = new IntPtr(*(long*)_this);
        GCHandle gCHandle = (GCHandle)ptr;
        gCHandle.Free();
        *(long*)_this = 0L;
    }

    /// <summary>
    /// Allocates a Normal GCHandle with a null target and stores the handle value, not an object
    /// address, so the slot stays valid while the GC moves the object. The slot is overwritten
    /// without freeing any earlier handle, so each Init must be paired with exactly one Free.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ConfigFaxRoot* InitConfigFaxRoot(ConfigFaxRoot* _this)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)_this = (long)value;
        return _this;
    }

    /// <summary>
    /// Same target swap as SetConfigFax, for the STraceInfo root.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe TraceInfoRoot* SetTraceInfo(TraceInfoRoot* _this, SWConfigDataSharedLib.Tracing.STraceInfo t)
    {
        IntPtr ptr = new IntPtr(*(long*)_this);
        GCHandle gCHandle = (GCHandle)ptr;
        gCHandle.Target = t;
        return _this;
    }

    /// <summary>
    /// Same release-and-zero step as FreeConfigFaxRoot; after it, GetTraceInfo on this root throws
    /// until InitTraceInfoRoot runs again.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeTraceInfoRoot(TraceInfoRoot* _this)
    {
        IntPtr ptr = new IntPtr(*(long*)_this);
        GCHandle gCHandle = (GCHandle)ptr;
        gCHandle.Free();
        *(long*)_this = 0L;
    }

    /// <summary>
    /// Same null-target allocation as InitConfigFaxRoot, for the STraceInfo root.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe TraceInfoRoot* InitTraceInfoRoot(TraceInfoRoot* _this)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)_this = (long)value;
        return _this;
    }

    /// <summary>
    /// GetDbConnection and ToDbConnection have identical bodies, so either one may be used to read
    /// this root.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe SWConfigDataSharedLib.Config.SDBConnection GetDbConnection(DbConnectionRoot* _this)
    {
        IntPtr ptr = new IntPtr(*(long*)_this);
        GCHandle gCHandle = (GCHandle)ptr;
        return (SWConfigDataSharedLib.Config.SDBConnection)gCHandle.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe SWConfigDataSharedLib.Config.SDBConnection ToDbConnection(DbConnectionRoot* _this)
    {
        IntPtr ptr = new IntPtr(*(long*)_this);
        GCHandle gCHandle = (GCHandle)ptr;
        return (SWConfigDataSharedLib.Config.SDBConnection)gCHandle.Target;
    }

    /// <summary>
    /// Releases the handle and zeroes the slot; the same root must not be freed twice without an
    /// InitDbConnectionRoot in between, because the second call would convert 0 and throw.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeDbConnectionRoot(DbConnectionRoot* _this)
    {
        IntPtr ptr = new IntPtr(*(long*)_this);
        GCHandle gCHandle = (GCHandle)ptr;
        gCHandle.Free();
        *(long*)_this = 0L;
    }

    /// <summary>
    /// Allocates the handle with a null target, so GetDbConnection returns no connection until
    /// SetDbConnection stores one.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe DbConnectionRoot* InitDbConnectionRoot(DbConnectionRoot* _this)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)_this = (long)value;
        return _this;
    }

    /// <summary>
    /// GetServices and ToServices have identical bodies; both return null until SetServices stores
    /// an array, because the array type allows a null target.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.ServiceProcess.ServiceController[] GetServices(ServicesRoot* _this)
    {
        IntPtr ptr = new IntPtr(*(long*)_this);
        GCHandle gCHandle = (GCHandle)ptr;
        return (System.ServiceProcess.ServiceController[])gCHandle.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe System.ServiceProcess.ServiceController[] ToServices(ServicesRoot* _this)
    {
        IntPtr ptr = new IntPtr(*(long*)_this);
        GCHandle gCHandle = (GCHandle)ptr;
        return (System.ServiceProcess.ServiceController[])gCHandle.Target;
    }

    /// <summary>
    /// Stores the array reference itself in the handle; the elements are not copied, so changes
    /// made through the caller's array are visible through GetServices.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ServicesRoot* SetServices(ServicesRoot* _this, System.ServiceProcess.ServiceController[] t)
    {
        IntPtr ptr = new IntPtr(*(long*)_this);
        GCHandle gCHandle = (GCHandle)ptr;
        gCHandle.Target = t;
        return _this;
    }

    /// <summary>
    /// Same release-and-zero step as the other Free*Root methods.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeServicesRoot(ServicesRoot* _this)
    {
        IntPtr ptr = new IntPtr(*(long*)_this);
        GCHandle gCHandle = (GCHandle)ptr;
        gCHandle.Free();
        *(long*)_this = 0L;
    }

    /// <summary>
    /// Same null-target allocation as the other Init*Root methods.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ServicesRoot* InitServicesRoot(ServicesRoot* _this)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)_this = (long)value;
        return _this;
    }

    /// <summary>
    /// Swaps the string held by the root; passing null makes GetString and ToManagedString return
    /// null again.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe StringRoot* SetString(StringRoot* _this, string t)
    {
        IntPtr ptr = new IntPtr(*(long*)_this);
        GCHandle gCHandle = (GCHandle)ptr;
        gCHandle.Target = t;
        return _this;
    }

    /// <summary>
    /// After this the slot is 0, so GetString, SetString and ToManagedString all throw on this root
    /// until InitStringRoot runs again.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeStringRoot(StringRoot* _this)
    {
        IntPtr ptr = new IntPtr(*(long*)_this);
        GCHandle gCHandle = (GCHandle)ptr;
        gCHandle.Free();
        *(long*)_this = 0L;
    }

    /// <summary>
    /// Same null-target allocation as the other Init*Root methods.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe StringRoot* InitStringRoot(StringRoot* _this)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)_this = (long)value;
        return _this;
    }

    /// <summary>
    /// Returns the constant 5000 without reading _this; cor and cos below likewise return null and
    /// 0.
    /// </summary>
    internal static unsafe uint coq(CWinApp* _this)
    {
        return 5000u;
    }

    internal unsafe static void* cor(CWinApp* _this)
    {
        return null;
    }

    internal static unsafe uint cos(CWinApp* _this)
    {
        return 0u;
    }

    /// <summary>
    /// Does nothing with either pointer, so no memory is released by this overload.
    /// </summary>
    internal unsafe static void delete(void* pointer, void* place, g.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* OperatorNew(ulong nSize)
    {
        return @new(nSize);
    }

    /// <summary>
    /// Loads a bitmap by integer ID and attaches the returned handle to this GDI object, returning
    /// Attach's result.
    /// </summary>
    internal static unsafe int LoadBitmap(CBitmap* _this, uint nIDResource)
    {
        // Only the low 16 bits of the ID are kept, and both the module lookup and LoadBitmapW
        // receive that same value.
        long id = (ushort)nIDResource;
        // AfxFindResourceHandle is asked for the module holding resource type 2 with this ID, and
        // LoadBitmapW loads from that module.
        return Attach((CGdiObject*)_this, LoadBitmapW(AfxFindResourceHandle(id, 2L), id));
    }

    internal unsafe static void cpd(CObject* _this)
    {
    }

    /// <summary>
    /// Returns true without reading _this; cpi below behaves the same way.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cph(CConfigWizPage* _this)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cpi(CConfigWizPage* _this)
    {
        return true;
    }

    /// <summary>
    /// Supplies the property-page runtime class as the base of CConfigWizPage; each Get*BaseClass
    /// below for the individual pages returns GetConfigWizPageRuntimeClass instead, so their chain
    /// leads here.
    /// </summary>
    internal static unsafe CRuntimeClass* GetConfigWizPageBaseClass()
    {
        return GetPropertyPageRuntimeClass();
    }

    /// <summary>
    /// Returns the property-sheet runtime class; nothing else is read.
    /// </summary>
    internal static unsafe CRuntimeClass* cqk()
    {
        return GetPropertySheetRuntimeClass();
    }

    /// <summary>
    /// Returns 1 without reading _this; cqz below returns 0 and ignores hWnd.
    /// </summary>
    internal static unsafe int cqy(CPropertySheet* _this)
    {
        return 1;
    }

    internal static unsafe int cqz(CPropertySheet* _this, HWND__* hWnd)
    {
        return 0;
    }

    internal unsafe static void crb(std.bj._Bxty* _this)
    {
    }

    internal static unsafe void crc(std.dn* _this)
    {
    }

    internal static unsafe AFX_MSGMAP* GetDialogAddKeyMessageMap(CDialogAddKey* _this)
    {
        return GetDialogAddKeyMessageMap();
    }

    /// <summary>
    /// Returns the dialog runtime class; nothing else is read.
    /// </summary>
    internal static unsafe CRuntimeClass* crw()
    {
        return GetDialogRuntimeClass();
    }

    internal static unsafe AFX_MSGMAP* GetDialogConfigureFaxFwdMessageMap(CDialogConfigureFaxFwd* _this)
    {
        return GetDialogConfigureFaxFwdMessageMap();
    }

    /// <summary>
    /// Runs UpdateDialogControls on this dialog with the dialog itself as the command target, and 0
    /// so controls without a handler are left enabled; the message result is 0.
    /// </summary>
    internal unsafe static long OnKickIdle(CDialogConfigureFaxFwd* _this, ulong wParam, long lParam)
    {
        UpdateDialogControls((CWnd*)_this, (CCmdTarget*)_this, 0);
        return 0L;
    }

    /// <summary>
    /// Delegates all release work to TidyIntVector.
    /// </summary>
    internal unsafe static void DestroyIntVector(std.vector_int* _this)
    {
        TidyIntVector(_this);
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe UserFwdEntry GetUserFwdEntry(UserFwdEntryRoot* _this)
    {
        IntPtr ptr = new IntPtr(*(long*)_this);
        GCHandle gCHandle = (GCHandle)ptr;
        return (UserFwdEntry)gCHandle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe UserFwdEntryRoot* SetUserFwdEntry(UserFwdEntryRoot* _this, UserFwdEntry t)
    {
        IntPtr ptr = new IntPtr(*(long*)_this);
        GCHandle gCHandle = (GCHandle)ptr;
        gCHandle.Target = t;
        return _this;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeUserFwdEntryRoot(UserFwdEntryRoot* _this)
    {
        IntPtr ptr = new IntPtr(*(long*)_this);
        GCHandle gCHandle = (GCHandle)ptr;
        gCHandle.Free();
        *(long*)_this = 0L;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe UserFwdEntryRoot* InitUserFwdEntryRoot(UserFwdEntryRoot* _this)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)_this = (long)value;
        return _this;
    }

    /// <summary>
    /// Int elements need no per-element cleanup, so this ignores the range and does nothing.
    /// </summary>
    internal unsafe static void DestroyIntRange(std.vector_int* _this, int* _First, int* _Last)
    {
    }

    /// <summary>
    /// Stores only the element pointer in the iterator's first 8 bytes; _Pvector is not recorded.
    /// </summary>
    internal unsafe static std.vector_int_iterator* InitIntVectorIterator(std.vector_int_iterator* _this, int* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)_this = (long)_Parg;
        return _this;
    }

    /// <summary>
    /// Allocates raw storage for _Count ints, returning null for a count of zero.
    /// </summary>
    internal unsafe static int* AllocateInts(std.allocator_int* _this, ulong _Count)
    {
        // 4611686018427387903 is ulong.MaxValue / 4, the largest count whose byte size _Count * 4
        // still fits in 64 bits; larger counts reach ThrowBadArrayNewLength before the
        // multiplication could wrap.
        if (_Count > 4611686018427387903uL)
        {
            ThrowBadArrayNewLength();
        }
        ulong bytes = _Count * 4;
        // Zero bytes gives null without allocating, under 4096 bytes uses @new, and 4096 or more
        // uses AllocateLargeBlock. For example, 100 ints take 400 bytes and go to @new(400), while
        // 1024 ints take exactly 4096 bytes and go to AllocateLargeBlock.
        void* result = (bytes < 4096) ? ((bytes != 0) ? @new(bytes) : null) : AllocateLargeBlock(bytes);
        return (int*)result;
    }

    internal static unsafe AFX_MSGMAP* GetDialogDbErrorMessageMap(CDialogDbError* _this)
    {
        return GetDialogDbErrorMessageMap();
    }

    internal static unsafe AFX_MSGMAP* GetDialogDbWarningMessageMap(CDialogDbWarning* _this)
    {
        return GetDialogDbWarningMessageMap();
    }

    internal static unsafe AFX_MSGMAP* GetDialogUserPasswordMessageMap(CDialogUserPassword* _this)
    {
        return GetDialogUserPasswordMessageMap();
    }

    internal unsafe static void cuq(std._Ref_count_base* _this)
    {
    }

    /// <summary>
    /// Returns null without consulting typeInfo.
    /// </summary>
    internal static unsafe void* GetDeleter(std._Ref_count_base* _this, type_info* typeInfo)
    {
        return null;
    }

    internal unsafe static void cuv(utils.DISM* _this, utils.Feature* f)
    {
    }

    internal unsafe static void cuw(utils.DISM* _this, utils.Command* c)
    {
    }

    internal static unsafe void cvb(utils.DefaultHelper* _this)
    {
    }

    internal static unsafe void cvc(utils.Helper* _this)
    {
    }

    /// <summary>
    /// Reinterprets the Command pointer itself as the text pointer, so the characters must start at
    /// the first byte of utils.Command.
    /// </summary>
    internal static unsafe char* GetCommandText(utils.Command* c)
    {
        return (char*)c;
    }

    internal static unsafe uint cwj(utils.CommandLauncher* cl)
    {
        return 0u;
    }

    /// <summary>
    /// Delegates all release work to TidyWCharPtrVector.
    /// </summary>
    internal static unsafe void DestroyWCharPtrVector(std.vector_wchar_ptr* _this)
    {
        TidyWCharPtrVector(_this);
    }

    /// <summary>
    /// Does nothing with the range, so the strings the stored pointers refer to are not freed here.
    /// </summary>
    internal unsafe static void DestroyWCharPtrRange(std.vector_wchar_ptr* _this, char** _First, char** _Last)
    {
    }

    internal unsafe static std.fu* cxi(std.ga* _this, ulong _Count)
    {
        if (_Count > 1152921504606846975uL)
        {
            ThrowBadArrayNewLength();
        }
        ulong bytes = _Count * 16;
        void* result = (bytes < 4096) ? ((bytes != 0) ? @new(bytes) : null) : AllocateLargeBlock(bytes);
        return (std.fu*)result;
    }

    /// <summary>
    /// Uses the same scheme with 8-byte pointer elements. The limit 2305843009213693951 is
    /// ulong.MaxValue / 8, and 512 pointers (4096 bytes) are the first count to reach
    /// AllocateLargeBlock.
    /// </summary>
    internal unsafe static char** AllocateWCharPtrs(std.allocator_wchar_ptr* _this, ulong _Count)
    {
        if (_Count > 2305843009213693951uL)
        {
            ThrowBadArrayNewLength();
        }
        ulong bytes = _Count * 8;
        void* result = (bytes < 4096) ? ((bytes != 0) ? @new(bytes) : null) : AllocateLargeBlock(bytes);
        return (char**)result;
    }

    /// <summary>
    /// Returns the fixed ADAM id without reading _this; GetFeatureADAMToolsId below does the same
    /// with ADAMTools.
    /// </summary>
    internal static unsafe utils.FeatureId GetFeatureADAMId(utils.FeatureADAM* _this)
    {
        return utils.FeatureId.ADAM;
    }

    internal static unsafe utils.FeatureId GetFeatureADAMToolsId(utils.FeatureADAMTools* _this)
    {
        return utils.FeatureId.ADAMTools;
    }

    /// <summary>
    /// Same no-offset cast to CDialog* as DestroyCancelDlg.
    /// </summary>
    internal static unsafe void DestroyInfoDlg(CInfoDlg* _this)
    {
        DestroyDialog((CDialog*)_this);
    }

    internal static unsafe AFX_MSGMAP* GetInfoDlgMessageMap(CInfoDlg* _this)
    {
        return GetInfoDlgMessageMap();
    }

    internal unsafe static void cyz(utils.Shell* _this)
    {
    }

    internal unsafe static void cza(utils.CommandLauncher* _this)
    {
    }

    /// <summary>
    /// Passes the address of ExitCleanup to _atexit_m for exit-time registration.
    /// </summary>
    internal static unsafe void RegisterExitCleanup()
    {
        _atexit_m(&ExitCleanup);
    }

    /// <summary>
    /// The first 8 bytes point to the string's data block; a nonzero pointer is given to
    /// ReleaseBstrData and the slot is zeroed, so a second call finds 0 and does nothing.
    /// </summary>
    internal static unsafe void FreeBstr(_bstr_t* _this)
    {
        ulong data = (ulong)(*(long*)_this);
        if (data != 0)
        {
            ReleaseBstrData(data);
            *(long*)_this = 0L;
        }
    }

    /// <summary>
    /// Replaces _this's data with a new 24-byte block that InitBstrData builds from _this and s,
    /// and returns _this.
    /// </summary>
    internal unsafe static _bstr_t* AppendBstr(_bstr_t* _this, _bstr_t* s)
    {
        _bstr_t.Data_t* result;
        // The new block is allocated and filled before the old data is touched, so s may be the
        // same object as _this.
        _bstr_t.Data_t* newData = (_bstr_t.Data_t*)@new(24uL);
        // The flag stays false only when InitBstrData throws; the finally block then frees the
        // 24-byte block and the exception propagates with _this unchanged.
        bool flag = false;
        try
        {
            if (newData != null)
            {
                result = InitBstrData(newData, _this, s);
                flag = true;
            }
            else
            {
                result = null;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete(newData, 24uL);
            }
        }
        // A null result, reached only when @new returned null, raises -2147024882 through
        // _com_issue_error, the same code AtlThrowImpl sends to the memory exception.
        if (result == null)
        {
            _com_issue_error(-2147024882);
        }
        // Only after the combined block exists is the old data released and the slot repointed at
        // the new block.
        ulong data = (ulong)(*(long*)_this);
        if (data != 0)
        {
            ReleaseBstrData(data);
            *(long*)_this = 0L;
        }
        *(long*)_this = (long)result;
        return _this;
    }

    /// <summary>
    /// Relies on the _variant_t starting with its tagVARIANT, so the same pointer is valid for
    /// VariantClear.
    /// </summary>
    internal static unsafe void ClearVariant(_variant_t* _this)
    {
        VariantClear((tagVARIANT*)_this);
    }

    internal unsafe static std.wstring* AssignWString(std.wstring* _this, std.wstring* _Right)
    {
        // Without this self-check, TidyWString would release _Right's storage before CopyWString
        // reads it.
        if (_this != _Right)
        {
            TidyWString(_this);
            CopyWString(_this, _Right);
        }
        return _this;
    }

    /// <summary>
    /// Returns 2^63 - 2 without reading _this.
    /// </summary>
    internal unsafe static ulong WStringMaxSize(std.wstring* _this)
    {
        return 9223372036854775806uL;
    }

    /// <summary>
    /// Uses the same scheme with 2-byte chars. The limit 9223372036854775807 is ulong.MaxValue / 2,
    /// and 2048 chars (4096 bytes) are the first count to reach AllocateLargeBlock.
    /// </summary>
    internal unsafe static char* AllocateWChars(std.allocator_wchar* _this, ulong _Count)
    {
        if (_Count > 9223372036854775807uL)
        {
            ThrowBadArrayNewLength();
        }
        ulong bytes = _Count * 2;
        void* result = (bytes < 4096) ? ((bytes != 0) ? @new(bytes) : null) : AllocateLargeBlock(bytes);
        return (char*)result;
    }

    internal unsafe static void DoDataExchange(CUserBrowser* _this, CDataExchange* pDX)
    {
    }

    /// <summary>
    /// Runs the dialog through CDialog's DoModal via a no-offset cast and returns its result
    /// unchanged.
    /// </summary>
    internal unsafe static long DoModal(CUserBrowser* _this)
    {
        return DoModal((CDialog*)_this);
    }

    internal static unsafe AFX_MSGMAP* GetUserBrowserMessageMap(CUserBrowser* _this)
    {
        return GetUserBrowserMessageMap();
    }

    /// <summary>
    /// Calls CreateFileW with access 0xC0000000 (generic read and write), share mode 0 so no other
    /// open may share the file, no security attributes, creation disposition 2, flags 128 and no
    /// template; the raw handle is returned unchecked.
    /// </summary>
    internal static unsafe void* CreateFile(char* fileName)
    {
        return CreateFileW(fileName, 3221225472u, 0u, null, 2u, 128u, null);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DeleteFile(char* fileName)
    {
        // Only a return value of exactly 1 counts as success; any other value, nonzero ones
        // included, gives false.
        return 1 == DeleteFileW(fileName);
    }

    /// <summary>
    /// Builds a CWizPageAccount in a 456-byte raw block and returns it as CObject*.
    /// </summary>
    internal static unsafe CObject* CreateWizPageAccount()
    {
        CWizPageAccount* cWizPageAccount = (CWizPageAccount*)@new(456uL);
        // The flag stays false only if InitWizPageAccount throws; the finally block then frees the
        // raw block through ___CxxCallUnwindDelDtor with OperatorDelete, and the exception
        // continues.
        bool flag = false;
        CWizPageAccount* result;
        try
        {
            if (cWizPageAccount != null)
            {
                result = InitWizPageAccount(cWizPageAccount);
                flag = true;
            }
            else
            {
                // A null allocation gives a null CObject* result instead of an exception.
                result = null;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor(&OperatorDelete, cWizPageAccount);
            }
        }
        // The cast reinterprets the pointer with no offset, so CObject must sit at the start of
        // the page object.
        return (CObject*)result;
    }

    /// <summary>
    /// Returns GetConfigWizPageRuntimeClass as this page's base class; the matching methods for the
    /// other pages below do the same.
    /// </summary>
    internal static unsafe CRuntimeClass* GetWizPageAccountBaseClass()
    {
        return GetConfigWizPageRuntimeClass();
    }

    internal static unsafe AFX_MSGMAP* GetWizPageAccountMessageMap(CWizPageAccount* _this)
    {
        return GetWizPageAccountMessageMap();
    }

    /// <summary>
    /// Same allocate, construct or release pattern as CreateWizPageAccount, with a 664-byte block.
    /// </summary>
    internal static unsafe CObject* CreateWizPageAdExtension()
    {
        CWizPageAdExtension* cWizPageAdExtension = (CWizPageAdExtension*)@new(664uL);
        bool flag = false;
        CWizPageAdExtension* result;
        try
        {
            if (cWizPageAdExtension != null)
            {
                result = InitWizPageAdExtension(cWizPageAdExtension);
                flag = true;
            }
            else
            {
                result = null;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor(&OperatorDelete, cWizPageAdExtension);
            }
        }
        return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* GetWizPageAdExtensionBaseClass()
    {
        return GetConfigWizPageRuntimeClass();
    }

    internal static unsafe AFX_MSGMAP* GetWizPageAdExtensionMessageMap(CWizPageAdExtension* _this)
    {
        return GetWizPageAdExtensionMessageMap();
    }

    /// <summary>
    /// Same pattern with a 448-byte block.
    /// </summary>
    internal static unsafe CObject* CreateWizPageConferenceMgr()
    {
        CWizPageConferenceMgr* cWizPageConferenceMgr = (CWizPageConferenceMgr*)@new(448uL);
        bool flag = false;
        CWizPageConferenceMgr* result;
        try
        {
            if (cWizPageConferenceMgr != null)
            {
                result = InitWizPageConferenceMgr(cWizPageConferenceMgr);
                flag = true;
            }
            else
            {
                result = null;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor(&OperatorDelete, cWizPageConferenceMgr);
            }
        }
        return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* GetWizPageConferenceMgrBaseClass()
    {
        return GetConfigWizPageRuntimeClass();
    }

    internal static unsafe AFX_MSGMAP* GetWizPageConferenceMgrMessageMap(CWizPageConferenceMgr* _this)
    {
        return GetWizPageConferenceMgrMessageMap();
    }

    internal static unsafe CObject* CreateWizPageDatabase()
    {
        CWizPageDatabase* cWizPageDatabase = (CWizPageDatabase*)@new(3040uL);
        bool flag = false;
        CWizPageDatabase* result;
        try
        {
            if (cWizPageDatabase != null)
            {
                result = InitWizPageDatabase(cWizPageDatabase);
                flag = true;
            }
            else
            {
                result = null;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor(&OperatorDelete, cWizPageDatabase);
            }
        }
        return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* GetWizPageDatabaseBaseClass()
    {
        return GetConfigWizPageRuntimeClass();
    }

    internal static unsafe AFX_MSGMAP* GetWizPageDatabaseMessageMap(CWizPageDatabase* _this)
    {
        return GetWizPageDatabaseMessageMap();
    }

    /// <summary>
    /// GetThread and ToThread have identical bodies and read the same handle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Threading.Thread GetThread(ThreadRoot* _this)
    {
        IntPtr ptr = new IntPtr(*(long*)_this);
        GCHandle gCHandle = (GCHandle)ptr;
        return (System.Threading.Thread)gCHandle.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Threading.Thread ToThread(ThreadRoot* _this)
    {
        IntPtr ptr = new IntPtr(*(long*)_this);
        GCHandle gCHandle = (GCHandle)ptr;
        return (System.Threading.Thread)gCHandle.Target;
    }

    /// <summary>
    /// Stores the Thread reference in the handle, keeping the Thread object reachable until
    /// FreeThreadRoot runs.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ThreadRoot* SetThread(ThreadRoot* _this, System.Threading.Thread t)
    {
        IntPtr ptr = new IntPtr(*(long*)_this);
        GCHandle gCHandle = (GCHandle)ptr;
        gCHandle.Target = t;
        return _this;
    }

    /// <summary>
    /// Releases the handle and zeroes the slot; reads after this throw until InitThreadRoot runs
    /// again.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeThreadRoot(ThreadRoot* _this)
    {
        IntPtr ptr = new IntPtr(*(long*)_this);
        GCHandle gCHandle = (GCHandle)ptr;
        gCHandle.Free();
        *(long*)_this = 0L;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe ThreadRoot* InitThreadRoot(ThreadRoot* _this)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)_this = (long)value;
        return _this;
    }

    /// <summary>
    /// GetDatabaseWorkThread and ToDatabaseWorkThread have identical bodies and read the same
    /// handle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe WizPageDatabase.WorkThread GetDatabaseWorkThread(DatabaseWorkThreadRoot* _this)
    {
        IntPtr ptr = new IntPtr(*(long*)_this);
        GCHandle gCHandle = (GCHandle)ptr;
        return (WizPageDatabase.WorkThread)gCHandle.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe WizPageDatabase.WorkThread ToDatabaseWorkThread(DatabaseWorkThreadRoot* _this)
    {
        IntPtr ptr = new IntPtr(*(long*)_this);
        GCHandle gCHandle = (GCHandle)ptr;
        return (WizPageDatabase.WorkThread)gCHandle.Target;
    }

    /// <summary>
    /// Replaces the WorkThread held by the root; the handle value stays the same.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe DatabaseWorkThreadRoot* SetDatabaseWorkThread(DatabaseWorkThreadRoot* _this, WizPageDatabase.WorkThread t)
    {
        IntPtr ptr = new IntPtr(*(long*)_this);
        GCHandle gCHandle = (GCHandle)ptr;
        gCHandle.Target = t;
        return _this;
    }

    /// <summary>
    /// Same release-and-zero step as the other Free*Root methods.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeDatabaseWorkThreadRoot(DatabaseWorkThreadRoot* _this)
    {
        IntPtr ptr = new IntPtr(*(long*)_this);
        GCHandle gCHandle = (GCHandle)ptr;
        gCHandle.Free();
        *(long*)_this = 0L;
    }

    /// <summary>
    /// Same null-target allocation as the other Init*Root methods.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe DatabaseWorkThreadRoot* InitDatabaseWorkThreadRoot(DatabaseWorkThreadRoot* _this)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)_this = (long)value;
        return _this;
    }

    /// <summary>
    /// Same body as GetString.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe string ToManagedString(StringRoot* _this)
    {
        IntPtr ptr = new IntPtr(*(long*)_this);
        GCHandle gCHandle = (GCHandle)ptr;
        return (string)gCHandle.Target;
    }

    /// <summary>
    /// Same construct or release pattern as CreateWizPageAccount, with a 440-byte block.
    /// </summary>
    internal static unsafe CObject* CreateWizPageError()
    {
        CWizPageError* cWizPageError = (CWizPageError*)@new(440uL);
        bool flag = false;
        CWizPageError* result;
        try
        {
            if (cWizPageError != null)
            {
                result = InitWizPageError(cWizPageError);
                flag = true;
            }
            else
            {
                result = null;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor(&OperatorDelete, cWizPageError);
            }
        }
        return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* GetWizPageErrorBaseClass()
    {
        return GetConfigWizPageRuntimeClass();
    }

    /// <summary>
    /// Same pattern with a 704-byte block.
    /// </summary>
    internal static unsafe CObject* CreateWizPageExternal()
    {
        CWizPageExternal* cWizPageExternal = (CWizPageExternal*)@new(704uL);
        bool flag = false;
        CWizPageExternal* result;
        try
        {
            if (cWizPageExternal != null)
            {
                result = InitWizPageExternal(cWizPageExternal);
                flag = true;
            }
            else
            {
                result = null;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor(&OperatorDelete, cWizPageExternal);
            }
        }
        return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* GetWizPageExternalBaseClass()
    {
        return GetConfigWizPageRuntimeClass();
    }

    /// <summary>
    /// Same pattern with a 440-byte block.
    /// </summary>
    internal static unsafe CObject* CreateWizPageFaxChannel()
    {
        CWizPageFaxChannel* cWizPageFaxChannel = (CWizPageFaxChannel*)@new(440uL);
        bool flag = false;
        CWizPageFaxChannel* result;
        try
        {
            if (cWizPageFaxChannel != null)
            {
                result = InitWizPageFaxChannel(cWizPageFaxChannel);
                flag = true;
            }
            else
            {
                result = null;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor(&OperatorDelete, cWizPageFaxChannel);
            }
        }
        return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* GetWizPageFaxChannelBaseClass()
    {
        return GetConfigWizPageRuntimeClass();
    }

    /// <summary>
    /// Same pattern with a 440-byte block.
    /// </summary>
    internal static unsafe CObject* CreateWizPageFaxFwdUpgrade0()
    {
        CWizPageFaxFwdUpgrade0* cWizPageFaxFwdUpgrade = (CWizPageFaxFwdUpgrade0*)@new(440uL);
        bool flag = false;
        CWizPageFaxFwdUpgrade0* result;
        try
        {
            if (cWizPageFaxFwdUpgrade != null)
            {
                result = InitWizPageFaxFwdUpgrade0(cWizPageFaxFwdUpgrade);
                flag = true;
            }
            else
            {
                result = null;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor(&OperatorDelete, cWizPageFaxFwdUpgrade);
            }
        }
        return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* GetWizPageFaxFwdUpgrade0BaseClass()
    {
        return GetConfigWizPageRuntimeClass();
    }

    /// <summary>
    /// Same pattern with a 2168-byte block.
    /// </summary>
    internal static unsafe CObject* CreateWizPageFaxFwdUpgrade1()
    {
        CWizPageFaxFwdUpgrade1* cWizPageFaxFwdUpgrade = (CWizPageFaxFwdUpgrade1*)@new(2168uL);
        bool flag = false;
        CWizPageFaxFwdUpgrade1* result;
        try
        {
            if (cWizPageFaxFwdUpgrade != null)
            {
                result = InitWizPageFaxFwdUpgrade1(cWizPageFaxFwdUpgrade);
                flag = true;
            }
            else
            {
                result = null;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor(&OperatorDelete, cWizPageFaxFwdUpgrade);
            }
        }
        return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* GetWizPageFaxFwdUpgrade1BaseClass()
    {
        return GetConfigWizPageRuntimeClass();
    }

    /// <summary>
    /// Same pattern with a 1152-byte block.
    /// </summary>
    internal static unsafe CObject* CreateWizPageFaxFwdUpgrade2()
    {
        CWizPageFaxFwdUpgrade2* cWizPageFaxFwdUpgrade = (CWizPageFaxFwdUpgrade2*)@new(1152uL);
        bool flag = false;
        CWizPageFaxFwdUpgrade2* result;
        try
        {
            if (cWizPageFaxFwdUpgrade != null)
            {
                result = InitWizPageFaxFwdUpgrade2(cWizPageFaxFwdUpgrade);
                flag = true;
            }
            else
            {
                result = null;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor(&OperatorDelete, cWizPageFaxFwdUpgrade);
            }
        }
        return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* GetWizPageFaxFwdUpgrade2BaseClass()
    {
        return GetConfigWizPageRuntimeClass();
    }

    internal static unsafe AFX_MSGMAP* GetWizPageFaxFwdUpgrade2MessageMap(CWizPageFaxFwdUpgrade2* _this)
    {
        return GetWizPageFaxFwdUpgrade2MessageMap();
    }

    /// <summary>
    /// Same pattern with a 2168-byte block.
    /// </summary>
    internal static unsafe CObject* CreateWizPageFaxJobsUpgrade()
    {
        CWizPageFaxJobsUpgrade* cWizPageFaxJobsUpgrade = (CWizPageFaxJobsUpgrade*)@new(2168uL);
        bool flag = false;
        CWizPageFaxJobsUpgrade* result;
        try
        {
            if (cWizPageFaxJobsUpgrade != null)
            {
                result = InitWizPageFaxJobsUpgrade(cWizPageFaxJobsUpgrade);
                flag = true;
            }
            else
            {
                result = null;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor(&OperatorDelete, cWizPageFaxJobsUpgrade);
            }
        }
        return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* GetWizPageFaxJobsUpgradeBaseClass()
    {
        return GetConfigWizPageRuntimeClass();
    }

    /// <summary>
    /// Same pattern with a 936-byte block; as in every factory here, a null block yields a null
    /// page.
    /// </summary>
    internal static unsafe CObject* CreateWizPageFaxProgress()
    {
        CWizPageFaxProgress* cWizPageFaxProgress = (CWizPageFaxProgress*)@new(936uL);
        bool flag = false;
        CWizPageFaxProgress* result;
        try
        {
            if (cWizPageFaxProgress != null)
            {
                result = InitWizPageFaxProgress(cWizPageFaxProgress);
                flag = true;
            }
            else
            {
                result = null;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor(&OperatorDelete, cWizPageFaxProgress);
            }
        }
        return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* GetWizPageFaxProgressBaseClass()
    {
        return GetConfigWizPageRuntimeClass();
    }

    /// <summary>
    /// Ignores _this and returns the class-wide map from the parameterless overload.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetWizPageFaxProgressMessageMap(CWizPageFaxProgress* _this)
    {
        return GetWizPageFaxProgressMessageMap();
    }
}
