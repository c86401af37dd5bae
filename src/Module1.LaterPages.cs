/*
 * Allocates and initialises each native wizard page object at its fixed byte size, and releases
 * the block again if its initialiser throws. It also returns the shared base runtime class and
 * each page's class-level message map. A further set of helpers stores managed objects such as
 * worker threads, the license set, the fax config and a database connection in 64-bit native slots
 * through GCHandles, so native page memory can reach them. Each slot has to be initialised before
 * it is set or read, and freed only once. Smaller helpers check a host:port string, strip Users
 * Allow rules from a directory ACL, normalise paths for comparison and lazily create string data
 * for a _bstr_t.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.AccessControl;
using System.Security.Principal;
using SWConfigDataSharedLib.Config;

internal partial class Module1
{
	/// <summary>
	/// Each FaxWorkThreadRoot slot holds the 64-bit value of a GCHandle, not an object pointer,
	/// so native memory can refer to a managed WorkThread. Init must run before any Get, To or
	/// Set, and Free must run exactly once at the end.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe FaxConfigProgress.WorkThread GetFaxWorkThread(FaxWorkThreadRoot* root)
	{
		// The first 8 bytes of the slot are read as a handle value and the handle's target is cast
		// to WorkThread. A slot that was initialised but never set yields null, and a target of
		// any other type throws InvalidCastException.
		return (FaxConfigProgress.WorkThread)GCHandle.FromIntPtr(new IntPtr(*(long*)root)).Target;
	}

	[SecuritySafeCritical]
	internal static unsafe FaxConfigProgress.WorkThread ToFaxWorkThread(FaxWorkThreadRoot* root)
	{
		// This performs the same read as GetFaxWorkThread, step for step, so the two are
		// interchangeable; neither changes the slot or the handle.
		return (FaxConfigProgress.WorkThread)GCHandle.FromIntPtr(new IntPtr(*(long*)root)).Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe FaxWorkThreadRoot* SetFaxWorkThread(FaxWorkThreadRoot* root, FaxConfigProgress.WorkThread target)
	{
		// FromIntPtr rebuilds a GCHandle value from the stored number. Setting Target updates the
		// runtime's handle entry, so the new object is visible through the slot without writing
		// the slot again.
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
		handle.Target = target;
		// Returning the same root lets a caller chain Init and Set in one expression.
		return root;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeFaxWorkThreadRoot(FaxWorkThreadRoot* root)
	{
		// The handle is freed first, and the slot is then zeroed. A later Get, Set or second Free
		// then reaches FromIntPtr with zero, which throws InvalidOperationException instead of
		// resolving a released handle.
		GCHandle.FromIntPtr(new IntPtr(*(long*)root)).Free();
		*(long*)root = 0L;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static unsafe FaxWorkThreadRoot* InitFaxWorkThreadRoot(FaxWorkThreadRoot* root)
	{
		// GCHandle.Alloc with only an object argument makes a Normal handle, here with a null
		// target. The handle exists before anything is set, and whatever is set later stays
		// reachable until Free. Its value is stored as 64 bits to match the 8-byte reads
		// elsewhere.
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(long*)root = (long)value;
		return root;
	}

	internal static unsafe CObject* CreateWizPageFaxSummary()
	{
		// The request is 664 bytes, the summary page's native size; @new may return null, so the
		// pointer is checked before the initialiser runs.
		CWizPageFaxSummary* ptr = (CWizPageFaxSummary*)@new(664uL);
		// flag becomes true only once the try block has finished, so it stays false only when
		// InitWizPageFaxSummary throws.
		bool flag = false;
		CWizPageFaxSummary* result;
		try
		{
			// A failed allocation returns null to the caller without calling the initialiser or
			// the release helper.
			if (ptr == null)
			{
				result = null;
				flag = true;
			}
			else
			{
				result = InitWizPageFaxSummary(ptr);
				flag = true;
			}
		}
		finally
		{
			// If the initialiser threw, the raw block goes to ___CxxCallUnwindDelDtor together
			// with OperatorDelete, so the memory is released while the exception keeps
			// propagating; on success the caller owns the object.
			if (!flag)
			{
				___CxxCallUnwindDelDtor(&OperatorDelete, ptr);
			}
		}
		// The page pointer is widened to CObject*, the return type shared by every Create function
		// in this file.
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetWizPageFaxSummaryBaseClass()
	{
		// Every base-class accessor in this file returns GetConfigWizPageRuntimeClass, so all
		// these pages report the same base runtime class.
		return GetConfigWizPageRuntimeClass();
	}

	[SecuritySafeCritical]
	internal static unsafe ConfigFax GetConfigFax(ConfigFaxRoot* root)
	{
		// The ConfigFaxRoot slot is read the same way as the work-thread slots. It must hold a
		// live handle, and a handle with no target returns null.
		return (ConfigFax)GCHandle.FromIntPtr(new IntPtr(*(long*)root)).Target;
	}

	internal static unsafe CObject* CreateWizPageFinished()
	{
		// Same allocate, null-check, initialise and unwind pattern as CreateWizPageFaxSummary,
		// with a 440-byte block.
		CWizPageFinished* ptr = (CWizPageFinished*)@new(440uL);
		bool flag = false;
		CWizPageFinished* result;
		try
		{
			if (ptr == null)
			{
				result = null;
				flag = true;
			}
			else
			{
				result = InitWizPageFinished(ptr);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor(&OperatorDelete, ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetWizPageFinishedBaseClass()
	{
		return GetConfigWizPageRuntimeClass();
	}

	internal static unsafe CObject* CreateWizPageIMSetup()
	{
		// The IM setup page needs 448 bytes; release on a throwing initialiser works as in the
		// other Create functions.
		WizPages.CWizPageIMSetup* ptr = (WizPages.CWizPageIMSetup*)@new(448uL);
		bool flag = false;
		WizPages.CWizPageIMSetup* result;
		try
		{
			if (ptr == null)
			{
				result = null;
				flag = true;
			}
			else
			{
				result = InitWizPageIMSetup(ptr);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor(&OperatorDelete, ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetWizPageIMSetupBaseClass()
	{
		return GetConfigWizPageRuntimeClass();
	}

	internal static unsafe AFX_MSGMAP* GetWizPageIMSetupMessageMap(WizPages.CWizPageIMSetup* page)
	{
		// The page argument doesn't choose the map; the call goes to the parameterless overload,
		// so every instance gets the same class-level map.
		return GetWizPageIMSetupMessageMap();
	}

	internal static unsafe CObject* CreateWizPageIntro()
	{
		// The intro page uses 440 bytes, the same size as the finished page, and follows the same
		// cleanup rule.
		CWizPageIntro* ptr = (CWizPageIntro*)@new(440uL);
		bool flag = false;
		CWizPageIntro* result;
		try
		{
			if (ptr == null)
			{
				result = null;
				flag = true;
			}
			else
			{
				result = InitWizPageIntro(ptr);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor(&OperatorDelete, ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetWizPageIntroBaseClass()
	{
		return GetConfigWizPageRuntimeClass();
	}

	internal static unsafe CObject* CreateWizPageLicenseActivationKey()
	{
		// The activation-key page takes 472 bytes; a null allocation returns null and a throwing
		// initialiser frees the block.
		WizPages.CWizPageLicenseActivationKey* ptr = (WizPages.CWizPageLicenseActivationKey*)@new(472uL);
		bool flag = false;
		WizPages.CWizPageLicenseActivationKey* result;
		try
		{
			if (ptr == null)
			{
				result = null;
				flag = true;
			}
			else
			{
				result = InitWizPageLicenseActivationKey(ptr);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor(&OperatorDelete, ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetWizPageLicenseActivationKeyBaseClass()
	{
		return GetConfigWizPageRuntimeClass();
	}

	internal static unsafe AFX_MSGMAP* GetWizPageLicenseActivationKeyMessageMap(WizPages.CWizPageLicenseActivationKey* page)
	{
		return GetWizPageLicenseActivationKeyMessageMap();
	}

	/// <summary>
	/// The ActivationKeyWorkThreadRoot slot follows the same handle protocol as the fax
	/// WorkThread slot: Init, then Set or Get, then Free exactly once.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe WizPageLicenseActivationKey.WorkThread GetActivationKeyWorkThread(ActivationKeyWorkThreadRoot* root)
	{
		// A slot that was initialised but never set returns null here, and a slot that was already
		// freed throws in FromIntPtr.
		return (WizPageLicenseActivationKey.WorkThread)GCHandle.FromIntPtr(new IntPtr(*(long*)root)).Target;
	}

	[SecuritySafeCritical]
	internal static unsafe WizPageLicenseActivationKey.WorkThread ToActivationKeyWorkThread(ActivationKeyWorkThreadRoot* root)
	{
		// Identical to GetActivationKeyWorkThread; neither call changes the handle.
		return (WizPageLicenseActivationKey.WorkThread)GCHandle.FromIntPtr(new IntPtr(*(long*)root)).Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe ActivationKeyWorkThreadRoot* SetActivationKeyWorkThread(ActivationKeyWorkThreadRoot* root, WizPageLicenseActivationKey.WorkThread target)
	{
		// Only the handle's target changes; the slot keeps the same handle value, so other code
		// that read the slot earlier still sees the new worker.
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
		handle.Target = target;
		return root;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeActivationKeyWorkThreadRoot(ActivationKeyWorkThreadRoot* root)
	{
		// After Free the slot is zero, so any later use of this root throws until
		// InitActivationKeyWorkThreadRoot runs again.
		GCHandle.FromIntPtr(new IntPtr(*(long*)root)).Free();
		*(long*)root = 0L;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static unsafe ActivationKeyWorkThreadRoot* InitActivationKeyWorkThreadRoot(ActivationKeyWorkThreadRoot* root)
	{
		// This allocates a fresh handle and overwrites the slot. Calling it on a slot that is
		// still live leaves the old handle unreachable from the slot.
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(long*)root = (long)value;
		return root;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeLicensesRoot(LicensesRoot* root)
	{
		// Freeing the licenses handle lets the CIpPbxLicenses target be collected unless something
		// else still holds it; zeroing the slot makes later reads throw.
		GCHandle.FromIntPtr(new IntPtr(*(long*)root)).Free();
		*(long*)root = 0L;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static unsafe LicensesRoot* InitLicensesRoot(LicensesRoot* root)
	{
		// The licenses slot starts with a null target, so GetLicenses returns null until
		// SetLicenses runs.
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(long*)root = (long)value;
		return root;
	}

	internal static unsafe CObject* CreateWizPageLicenseActivationRequest()
	{
		// The activation-request page needs 456 bytes and is built and cleaned up like the other
		// pages.
		WizPages.CWizPageLicenseActivationRequest* ptr = (WizPages.CWizPageLicenseActivationRequest*)@new(456uL);
		bool flag = false;
		WizPages.CWizPageLicenseActivationRequest* result;
		try
		{
			if (ptr == null)
			{
				result = null;
				flag = true;
			}
			else
			{
				result = InitWizPageLicenseActivationRequest(ptr);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor(&OperatorDelete, ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetWizPageLicenseActivationRequestBaseClass()
	{
		return GetConfigWizPageRuntimeClass();
	}

	internal static unsafe AFX_MSGMAP* GetWizPageLicenseActivationRequestMessageMap(WizPages.CWizPageLicenseActivationRequest* page)
	{
		return GetWizPageLicenseActivationRequestMessageMap();
	}

	/// <summary>
	/// The ActivationRequestWorkThreadRoot slot follows the same Init, Set/Get, Free-once
	/// protocol as the other work-thread slots.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe WizPageLicenseActivationRequest.WorkThread GetActivationRequestWorkThread(ActivationRequestWorkThreadRoot* root)
	{
		// This reads the request worker the same way as the other slots; a target of another type
		// throws InvalidCastException.
		return (WizPageLicenseActivationRequest.WorkThread)GCHandle.FromIntPtr(new IntPtr(*(long*)root)).Target;
	}

	[SecuritySafeCritical]
	internal static unsafe WizPageLicenseActivationRequest.WorkThread ToActivationRequestWorkThread(ActivationRequestWorkThreadRoot* root)
	{
		return (WizPageLicenseActivationRequest.WorkThread)GCHandle.FromIntPtr(new IntPtr(*(long*)root)).Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe ActivationRequestWorkThreadRoot* SetActivationRequestWorkThread(ActivationRequestWorkThreadRoot* root, WizPageLicenseActivationRequest.WorkThread target)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
		// Replacing the target here releases the slot's hold on the previous worker.
		handle.Target = target;
		return root;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeActivationRequestWorkThreadRoot(ActivationRequestWorkThreadRoot* root)
	{
		// Free and zero must happen together, so a second Free throws on the zero value instead of
		// releasing a handle twice.
		GCHandle.FromIntPtr(new IntPtr(*(long*)root)).Free();
		*(long*)root = 0L;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static unsafe ActivationRequestWorkThreadRoot* InitActivationRequestWorkThreadRoot(ActivationRequestWorkThreadRoot* root)
	{
		// This creates the empty handle that Set and Get depend on; it has to run before either is
		// called.
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(long*)root = (long)value;
		return root;
	}

	internal static unsafe CObject* CreateWizPageLicenseList()
	{
		// The license list page needs 688 bytes.
		CWizPageLicenseList* ptr = (CWizPageLicenseList*)@new(688uL);
		bool flag = false;
		CWizPageLicenseList* result;
		try
		{
			if (ptr == null)
			{
				result = null;
				flag = true;
			}
			else
			{
				result = InitWizPageLicenseList(ptr);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor(&OperatorDelete, ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetWizPageLicenseListBaseClass()
	{
		return GetConfigWizPageRuntimeClass();
	}

	internal static unsafe AFX_MSGMAP* GetWizPageLicenseListMessageMap(CWizPageLicenseList* page)
	{
		return GetWizPageLicenseListMessageMap();
	}

	[SecuritySafeCritical]
	internal static unsafe CIpPbxLicenses GetLicenses(LicensesRoot* root)
	{
		// The slot's target is cast to CIpPbxLicenses; a null target gives null, and any other
		// type throws InvalidCastException.
		return (CIpPbxLicenses)GCHandle.FromIntPtr(new IntPtr(*(long*)root)).Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe LicensesRoot* SetLicenses(LicensesRoot* root, CIpPbxLicenses target)
	{
		// The stored handle is reused, so the slot must already have been set up by
		// InitLicensesRoot.
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
		handle.Target = target;
		return root;
	}

	internal static unsafe CObject* CreateWizPageLicenseSelect()
	{
		// The license select page uses 448 bytes.
		CWizPageLicenseSelect* ptr = (CWizPageLicenseSelect*)@new(448uL);
		bool flag = false;
		CWizPageLicenseSelect* result;
		try
		{
			if (ptr == null)
			{
				result = null;
				flag = true;
			}
			else
			{
				result = InitWizPageLicenseSelect(ptr);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor(&OperatorDelete, ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetWizPageLicenseSelectBaseClass()
	{
		return GetConfigWizPageRuntimeClass();
	}

	internal static unsafe CObject* CreateWizPageLicenseServer()
	{
		// The license server page needs 896 bytes, one of the larger pages, and is built the same
		// way.
		CWizPageLicenseServer* ptr = (CWizPageLicenseServer*)@new(896uL);
		bool flag = false;
		CWizPageLicenseServer* result;
		try
		{
			if (ptr == null)
			{
				result = null;
				flag = true;
			}
			else
			{
				result = InitWizPageLicenseServer(ptr);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor(&OperatorDelete, ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetWizPageLicenseServerBaseClass()
	{
		return GetConfigWizPageRuntimeClass();
	}

	internal static unsafe AFX_MSGMAP* GetWizPageLicenseServerMessageMap(CWizPageLicenseServer* page)
	{
		return GetWizPageLicenseServerMessageMap();
	}

	internal static unsafe CObject* CreateWizPageLicenseTestServer()
	{
		// The test-server page needs 1160 bytes.
		WizPages.CWizPageLicenseTestServer* ptr = (WizPages.CWizPageLicenseTestServer*)@new(1160uL);
		bool flag = false;
		WizPages.CWizPageLicenseTestServer* result;
		try
		{
			if (ptr == null)
			{
				result = null;
				flag = true;
			}
			else
			{
				result = InitWizPageLicenseTestServer(ptr);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor(&OperatorDelete, ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetWizPageLicenseTestServerBaseClass()
	{
		return GetConfigWizPageRuntimeClass();
	}

	internal static unsafe AFX_MSGMAP* GetWizPageLicenseTestServerMessageMap(WizPages.CWizPageLicenseTestServer* page)
	{
		return GetWizPageLicenseTestServerMessageMap();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsHostAndPort(WizPages.CWizPageLicenseTestServer* page, string input)
	{
		if (input.StartsWith("http://") || input.StartsWith("https://"))
		{
			return false;
		}
		// The split uses the last colon, so "[::1]:80" gives host "[::1]" and port "80". A string
		// with no colon at all, such as "server", returns false.
		int colon = input.LastIndexOf(':');
		if (colon == -1)
		{
			return false;
		}
		string host = input.Substring(0, colon);
		string port = input.Substring(colon + 1);
		// Both parts must be non-empty: "srv:8080" gives true, while "srv:" and ":8080" give
		// false. The port is not checked for digits, so "srv:abc" also gives true. A null input
		// throws on StartsWith.
		if (host.Length != 0 && port.Length != 0)
		{
			return true;
		}
		return false;
	}

	internal static unsafe CObject* CreateWizPageLicenseUpdate()
	{
		// The license update page needs 696 bytes.
		CWizPageLicenseUpdate* ptr = (CWizPageLicenseUpdate*)@new(696uL);
		bool flag = false;
		CWizPageLicenseUpdate* result;
		try
		{
			if (ptr == null)
			{
				result = null;
				flag = true;
			}
			else
			{
				result = InitWizPageLicenseUpdate(ptr);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor(&OperatorDelete, ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetWizPageLicenseUpdateBaseClass()
	{
		return GetConfigWizPageRuntimeClass();
	}

	internal static unsafe AFX_MSGMAP* GetWizPageLicenseUpdateMessageMap(CWizPageLicenseUpdate* page)
	{
		return GetWizPageLicenseUpdateMessageMap();
	}

	internal static unsafe CObject* CreateWizPagePhoneWhitelistUpdate()
	{
		// The phone whitelist update page uses 440 bytes.
		CWizPagePhoneWhitelistUpdate* ptr = (CWizPagePhoneWhitelistUpdate*)@new(440uL);
		bool flag = false;
		CWizPagePhoneWhitelistUpdate* result;
		try
		{
			if (ptr == null)
			{
				result = null;
				flag = true;
			}
			else
			{
				result = InitWizPagePhoneWhitelistUpdate(ptr);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor(&OperatorDelete, ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetWizPagePhoneWhitelistUpdateBaseClass()
	{
		return GetConfigWizPageRuntimeClass();
	}

	internal static unsafe CObject* CreateWizPageRemoteConnectorHint()
	{
		// The remote connector hint page uses 440 bytes, with the same null and throw handling.
		CWizPageRemoteConnectorHint* ptr = (CWizPageRemoteConnectorHint*)@new(440uL);
		bool flag = false;
		CWizPageRemoteConnectorHint* result;
		try
		{
			if (ptr == null)
			{
				result = null;
				flag = true;
			}
			else
			{
				result = InitWizPageRemoteConnectorHint(ptr);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor(&OperatorDelete, ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetWizPageRemoteConnectorHintBaseClass()
	{
		return GetConfigWizPageRuntimeClass();
	}

	internal static unsafe AFX_MSGMAP* GetWizPageRemoteConnectorHintMessageMap(CWizPageRemoteConnectorHint* page)
	{
		return GetWizPageRemoteConnectorHintMessageMap();
	}

	internal static unsafe CObject* CreateWizPageServices()
	{
		// The services page needs 432 bytes.
		CWizPageServices* ptr = (CWizPageServices*)@new(432uL);
		bool flag = false;
		CWizPageServices* result;
		try
		{
			if (ptr == null)
			{
				result = null;
				flag = true;
			}
			else
			{
				result = InitWizPageServices(ptr);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor(&OperatorDelete, ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetWizPageServicesBaseClass()
	{
		return GetConfigWizPageRuntimeClass();
	}

	internal static void RemoveUsersFullControl(DirectorySecurity dSec)
	{
		// BuiltinUsersSid is a built-in SID, so no domain SID is needed and null is passed.
		SecurityIdentifier identity = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
		// Every explicit Allow rule for the Users SID is removed, whatever rights that rule grants,
		// so narrower Users grants such as read are removed as well. Deny rules stay in place.
		// Each rule is removed on its own: Mono's RemoveAccessRuleAll drops the Deny rules too.
		foreach (FileSystemAccessRule rule in dSec.GetAccessRules(true, false, typeof(SecurityIdentifier)))
		{
			// GetAccessRules(true, false, ...) returns only explicit rules, never inherited ones,
			// and builds the collection before the loop starts. Removing rules from dSec therefore
			// doesn't alter what is being enumerated. Because SecurityIdentifier is the requested
			// type, each IdentityReference is compared by SID value.
			if (rule.AccessControlType == AccessControlType.Allow && rule.IdentityReference.Equals(identity))
			{
				// RemoveAccessRuleSpecific removes only a rule that matches exactly. The change is
				// made only to the in-memory DirectorySecurity and reaches the directory only if
				// the caller applies dSec afterwards.
				dSec.RemoveAccessRuleSpecific(rule);
			}
		}
	}

	internal static unsafe CObject* CreateWizPageSqlConnect()
	{
		// The SQL connect page needs 1376 bytes.
		CWizPageSqlConnect* ptr = (CWizPageSqlConnect*)@new(1376uL);
		bool flag = false;
		CWizPageSqlConnect* result;
		try
		{
			if (ptr == null)
			{
				result = null;
				flag = true;
			}
			else
			{
				result = InitWizPageSqlConnect(ptr);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor(&OperatorDelete, ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetWizPageSqlConnectBaseClass()
	{
		return GetConfigWizPageRuntimeClass();
	}

	internal static unsafe AFX_MSGMAP* GetWizPageSqlConnectMessageMap(CWizPageSqlConnect* page)
	{
		return GetWizPageSqlConnectMessageMap();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe DbConnectionRoot* SetDbConnection(DbConnectionRoot* root, SDBConnection target)
	{
		// SetDbConnection stores the SDBConnection in the handle already held by the slot. The
		// slot must hold a live handle, because FromIntPtr throws on a zero value.
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
		handle.Target = target;
		return root;
	}

	internal static unsafe CObject* CreateWizPageSqlInstallMode()
	{
		// The SQL install mode page uses 1376 bytes, the same as the SQL connect page.
		CWizPageSqlInstallMode* ptr = (CWizPageSqlInstallMode*)@new(1376uL);
		bool flag = false;
		CWizPageSqlInstallMode* result;
		try
		{
			if (ptr == null)
			{
				result = null;
				flag = true;
			}
			else
			{
				result = InitWizPageSqlInstallMode(ptr);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor(&OperatorDelete, ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetWizPageSqlInstallModeBaseClass()
	{
		return GetConfigWizPageRuntimeClass();
	}

	internal static unsafe AFX_MSGMAP* GetWizPageSqlInstallModeMessageMap(CWizPageSqlInstallMode* page)
	{
		return GetWizPageSqlInstallModeMessageMap();
	}

	internal static unsafe CObject* CreateWizPageSqlProgress()
	{
		// The SQL progress page needs 936 bytes.
		CWizPageSqlProgress* ptr = (CWizPageSqlProgress*)@new(936uL);
		bool flag = false;
		CWizPageSqlProgress* result;
		try
		{
			if (ptr == null)
			{
				result = null;
				flag = true;
			}
			else
			{
				result = InitWizPageSqlProgress(ptr);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor(&OperatorDelete, ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetWizPageSqlProgressBaseClass()
	{
		return GetConfigWizPageRuntimeClass();
	}

	internal static unsafe AFX_MSGMAP* GetWizPageSqlProgressMessageMap(CWizPageSqlProgress* page)
	{
		return GetWizPageSqlProgressMessageMap();
	}

	/// <summary>
	/// The SqlProgressWorkThreadRoot slot uses the same GCHandle protocol: Init once, Set or Get, and Free once.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe WizPageSqlProgress.WorkThread GetSqlProgressWorkThread(SqlProgressWorkThreadRoot* root)
	{
		// A slot that was initialised but never set returns null here, so callers must handle a
		// missing worker.
		return (WizPageSqlProgress.WorkThread)GCHandle.FromIntPtr(new IntPtr(*(long*)root)).Target;
	}

	[SecuritySafeCritical]
	internal static unsafe WizPageSqlProgress.WorkThread ToSqlProgressWorkThread(SqlProgressWorkThreadRoot* root)
	{
		// Identical to GetSqlProgressWorkThread.
		return (WizPageSqlProgress.WorkThread)GCHandle.FromIntPtr(new IntPtr(*(long*)root)).Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe SqlProgressWorkThreadRoot* SetSqlProgressWorkThread(SqlProgressWorkThreadRoot* root, WizPageSqlProgress.WorkThread target)
	{
		// Only the handle's target changes; the slot's value stays the same.
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
		handle.Target = target;
		return root;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeSqlProgressWorkThreadRoot(SqlProgressWorkThreadRoot* root)
	{
		// Zeroing after Free makes any later access to this root throw instead of reading a stale
		// handle.
		GCHandle.FromIntPtr(new IntPtr(*(long*)root)).Free();
		*(long*)root = 0L;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe SqlProgressWorkThreadRoot* InitSqlProgressWorkThreadRoot(SqlProgressWorkThreadRoot* root)
	{
		// This starts the SQL progress slot with an empty handle, ready for
		// SetSqlProgressWorkThread.
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(long*)root = (long)value;
		return root;
	}

	internal static unsafe CObject* CreateWizPageSqlReportConnect()
	{
		// The SQL report connect page needs 1368 bytes.
		CWizPageSqlReportConnect* ptr = (CWizPageSqlReportConnect*)@new(1368uL);
		bool flag = false;
		CWizPageSqlReportConnect* result;
		try
		{
			if (ptr == null)
			{
				result = null;
				flag = true;
			}
			else
			{
				result = InitWizPageSqlReportConnect(ptr);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor(&OperatorDelete, ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetWizPageSqlReportConnectBaseClass()
	{
		return GetConfigWizPageRuntimeClass();
	}

	internal static unsafe AFX_MSGMAP* GetWizPageSqlReportConnectMessageMap(CWizPageSqlReportConnect* page)
	{
		return GetWizPageSqlReportConnectMessageMap();
	}

	internal static unsafe CObject* CreateWizPageSqlReportDatabase()
	{
		// The report database page needs 1416 bytes, the largest page in this file.
		CWizPageSqlReportDatabase* ptr = (CWizPageSqlReportDatabase*)@new(1416uL);
		bool flag = false;
		CWizPageSqlReportDatabase* result;
		try
		{
			if (ptr == null)
			{
				result = null;
				flag = true;
			}
			else
			{
				result = InitWizPageSqlReportDatabase(ptr);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor(&OperatorDelete, ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetWizPageSqlReportDatabaseBaseClass()
	{
		return GetConfigWizPageRuntimeClass();
	}

	internal static unsafe AFX_MSGMAP* GetWizPageSqlReportDatabaseMessageMap(CWizPageSqlReportDatabase* page)
	{
		return GetWizPageSqlReportDatabaseMessageMap();
	}

	/// <summary>
	/// The SqlReportDatabaseWorkThreadRoot slot holds the report-database WorkThread through a
	/// GCHandle, with the same Init, Free-once rules as the other slots.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe WizPageSqlReportDatabase.WorkThread GetSqlReportDatabaseWorkThread(SqlReportDatabaseWorkThreadRoot* root)
	{
		// This reads the report-database worker through the handle; a null target returns null.
		return (WizPageSqlReportDatabase.WorkThread)GCHandle.FromIntPtr(new IntPtr(*(long*)root)).Target;
	}

	[SecuritySafeCritical]
	internal static unsafe WizPageSqlReportDatabase.WorkThread ToSqlReportDatabaseWorkThread(SqlReportDatabaseWorkThreadRoot* root)
	{
		return (WizPageSqlReportDatabase.WorkThread)GCHandle.FromIntPtr(new IntPtr(*(long*)root)).Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe SqlReportDatabaseWorkThreadRoot* SetSqlReportDatabaseWorkThread(SqlReportDatabaseWorkThreadRoot* root, WizPageSqlReportDatabase.WorkThread target)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
		// Replacing the target lets the previous report-database worker be collected unless it is
		// referenced elsewhere.
		handle.Target = target;
		return root;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeSqlReportDatabaseWorkThreadRoot(SqlReportDatabaseWorkThreadRoot* root)
	{
		// The handle is released and the slot cleared, so this must run exactly once per Init.
		GCHandle.FromIntPtr(new IntPtr(*(long*)root)).Free();
		*(long*)root = 0L;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static unsafe SqlReportDatabaseWorkThreadRoot* InitSqlReportDatabaseWorkThreadRoot(SqlReportDatabaseWorkThreadRoot* root)
	{
		// The slot receives a new Normal handle with no target.
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(long*)root = (long)value;
		return root;
	}

	internal static unsafe CObject* CreateWizPageSqlReportDbSelect()
	{
		// The report database select page needs 680 bytes.
		CWizPageSqlReportDbSelect* ptr = (CWizPageSqlReportDbSelect*)@new(680uL);
		bool flag = false;
		CWizPageSqlReportDbSelect* result;
		try
		{
			if (ptr == null)
			{
				result = null;
				flag = true;
			}
			else
			{
				result = InitWizPageSqlReportDbSelect(ptr);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor(&OperatorDelete, ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetWizPageSqlReportDbSelectBaseClass()
	{
		return GetConfigWizPageRuntimeClass();
	}

	internal static unsafe AFX_MSGMAP* GetWizPageSqlReportDbSelectMessageMap(CWizPageSqlReportDbSelect* page)
	{
		return GetWizPageSqlReportDbSelectMessageMap();
	}

	internal static unsafe CObject* CreateWizPageSqlReportUserSelect()
	{
		// The report user select page needs 672 bytes.
		CWizPageSqlReportUserSelect* ptr = (CWizPageSqlReportUserSelect*)@new(672uL);
		bool flag = false;
		CWizPageSqlReportUserSelect* result;
		try
		{
			if (ptr == null)
			{
				result = null;
				flag = true;
			}
			else
			{
				result = InitWizPageSqlReportUserSelect(ptr);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor(&OperatorDelete, ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetWizPageSqlReportUserSelectBaseClass()
	{
		return GetConfigWizPageRuntimeClass();
	}

	internal static unsafe AFX_MSGMAP* GetWizPageSqlReportUserSelectMessageMap(CWizPageSqlReportUserSelect* page)
	{
		return GetWizPageSqlReportUserSelectMessageMap();
	}

	internal static unsafe CObject* CreateWizPageSqlUserCreate()
	{
		// The SQL user create page uses 448 bytes.
		CWizPageSqlUserCreate* ptr = (CWizPageSqlUserCreate*)@new(448uL);
		bool flag = false;
		CWizPageSqlUserCreate* result;
		try
		{
			if (ptr == null)
			{
				result = null;
				flag = true;
			}
			else
			{
				result = InitWizPageSqlUserCreate(ptr);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor(&OperatorDelete, ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetWizPageSqlUserCreateBaseClass()
	{
		return GetConfigWizPageRuntimeClass();
	}

	internal static unsafe AFX_MSGMAP* GetWizPageSqlUserCreateMessageMap(CWizPageSqlUserCreate* page)
	{
		return GetWizPageSqlUserCreateMessageMap();
	}

	internal static unsafe CObject* CreateWizPageSqlUserSelect()
	{
		// The SQL user select page uses 672 bytes, the same as the report user select page.
		CWizPageSqlUserSelect* ptr = (CWizPageSqlUserSelect*)@new(672uL);
		bool flag = false;
		CWizPageSqlUserSelect* result;
		try
		{
			if (ptr == null)
			{
				result = null;
				flag = true;
			}
			else
			{
				result = InitWizPageSqlUserSelect(ptr);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor(&OperatorDelete, ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetWizPageSqlUserSelectBaseClass()
	{
		return GetConfigWizPageRuntimeClass();
	}

	internal static unsafe AFX_MSGMAP* GetWizPageSqlUserSelectMessageMap(CWizPageSqlUserSelect* page)
	{
		return GetWizPageSqlUserSelectMessageMap();
	}

	internal static unsafe void DestroyVersionInfo(CVersionInfo* info)
	{
	}

	internal static unsafe char** EnsureBstrData(_bstr_t* bstr)
	{
		// The _bstr_t slot is filled only while it is zero, so an existing data block is reused
		// rather than replaced.
		if (*(long*)bstr == 0L)
		{
			// The 24-byte Data_t block is allocated and checked for null the same way the page
			// objects are.
			_bstr_t.Data_t* ptr = (_bstr_t.Data_t*)@new(24uL);
			bool flag = false;
			_bstr_t.Data_t* result;
			try
			{
				if (ptr == null)
				{
					result = null;
					flag = true;
				}
				else
				{
					// InitBstrData is called with 0L and false, and its result becomes the new
					// slot value.
					result = InitBstrData(ptr, 0L, false);
					flag = true;
				}
			}
			finally
			{
				// Here a throwing initialiser is cleaned up with a plain sized delete of the 24
				// bytes, not with the unwind helper the page factories use.
				if (!flag)
				{
					delete(ptr, 24uL);
				}
			}
			*(long*)bstr = (long)result;
			// When the allocation returned null, the slot is still zero and _com_issue_error is
			// called with the fixed error code.
			if (*(long*)bstr == 0L)
			{
				_com_issue_error(-2147024882);
			}
		}
		// The slot's value is returned as char**. Once a block exists, repeated calls return the
		// same address without allocating.
		return (char**)(*(long*)bstr);
	}

	internal static unsafe CObject* CreateWizPageVelvodexServer()
	{
		// The Velvodex server page needs 832 bytes.
		CWizPageVelvodexServer* ptr = (CWizPageVelvodexServer*)@new(832uL);
		bool flag = false;
		CWizPageVelvodexServer* result;
		try
		{
			if (ptr == null)
			{
				result = null;
				flag = true;
			}
			else
			{
				result = InitWizPageVelvodexServer(ptr);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor(&OperatorDelete, ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetWizPageVelvodexServerBaseClass()
	{
		return GetConfigWizPageRuntimeClass();
	}

	/// <summary>
	/// The entry is initialised in place as a StringRoot and returned for chaining. It must be paired with
	/// DestroyServerEntry.
	/// </summary>
	internal static unsafe CWizPageVelvodexServer.ServerEntry* InitServerEntry(CWizPageVelvodexServer.ServerEntry* entry)
	{
		// The cast treats the start of the entry as its StringRoot.
		InitStringRoot((StringRoot*)entry);
		return entry;
	}

	/// <summary>
	/// This destroys the StringRoot part of the entry in place and does not free the entry's own memory.
	/// </summary>
	internal static unsafe void DestroyServerEntry(CWizPageVelvodexServer.ServerEntry* entry)
	{
		// Only the string data owned through the StringRoot is released; the caller still owns the
		// entry's storage.
		FreeStringRoot((StringRoot*)entry);
	}

	internal static unsafe AFX_MSGMAP* GetWizPageVelvodexServerMessageMap(CWizPageVelvodexServer* page)
	{
		return GetWizPageVelvodexServerMessageMap();
	}

	internal static unsafe CObject* CreateWizPageUCPortalAdminAccount()
	{
		// The UC portal admin account page needs 1368 bytes.
		WizPages.CWizPageUCPortalAdminAccount* ptr = (WizPages.CWizPageUCPortalAdminAccount*)@new(1368uL);
		bool flag = false;
		WizPages.CWizPageUCPortalAdminAccount* result;
		try
		{
			if (ptr == null)
			{
				result = null;
				flag = true;
			}
			else
			{
				result = InitWizPageUCPortalAdminAccount(ptr);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor(&OperatorDelete, ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetWizPageUCPortalAdminAccountBaseClass()
	{
		return GetConfigWizPageRuntimeClass();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CheckWriteServerPage(CWizPageWriteServer* page)
	{
		return false;
	}

	internal static unsafe CObject* CreateWizPageWriteServer()
	{
		// The write server page needs 424 bytes, the smallest page in this file.
		CWizPageWriteServer* ptr = (CWizPageWriteServer*)@new(424uL);
		bool flag = false;
		CWizPageWriteServer* result;
		try
		{
			if (ptr == null)
			{
				result = null;
				flag = true;
			}
			else
			{
				result = InitWizPageWriteServer(ptr);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor(&OperatorDelete, ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetWizPageWriteServerBaseClass()
	{
		return GetConfigWizPageRuntimeClass();
	}

	internal static string NormalizePath(string strPath)
	{
		// GetFullPath resolves relative input against the current directory. Trailing separators
		// are trimmed, and ToUpperInvariant makes comparisons ignore case, so "c:\data\" and
		// "C:\DATA" both become "C:\DATA". A root such as "C:\" is trimmed to "C:".
		return Path.GetFullPath(strPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar).ToUpperInvariant();
	}

	internal static unsafe void SetGridCellCoords(CGridCell* cell, int row, int column)
	{
	}

	internal static unsafe void SetGridDefaultCellValue(CGridDefaultCell* cell, long value)
	{
	}
}
