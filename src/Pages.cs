/*
 * Gives each wizard page a fixed-size body and a routine that zeroes it, and builds the
 * runtime-class and message-map records that link pages and dialogs to their bases. Each page
 * struct has no fields, so its Size alone sets how many bytes a page takes and how many its Init
 * routine clears. The records are allocated once, in static field initialisers, on the native heap
 * through NewRuntimeClass and NewMessageMap, and each getter hands back the same pointer on every
 * call. A record stores the getter of its base rather than the base itself, so a chain is walked
 * by calling the stored getter one level at a time.
 */
using System.Runtime.InteropServices;

/// <summary>
/// With no fields, sizeof(CWizPageAccount) is exactly the 456 set here, so any block passed to
/// InitWizPageAccount must hold at least that many bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 456)]
internal struct CWizPageAccount
{
}

[StructLayout(LayoutKind.Sequential, Size = 664)]
internal struct CWizPageAdExtension
{
}

[StructLayout(LayoutKind.Sequential, Size = 448)]
internal struct CWizPageConferenceMgr
{
}

/// <summary>
/// At 3040 bytes this is the largest page in the file, and InitWizPageDatabase clears all 3040 of
/// them in one assignment.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 3040)]
internal struct CWizPageDatabase
{
}

/// <summary>
/// Several pages share 440 bytes, among them this one, CWizPageFaxChannel, CWizPageFinished and
/// CWizPageIntro. Equal sizes do not make them interchangeable: each has its own pointer type and
/// its own Init routine.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 440)]
internal struct CWizPageError
{
}

[StructLayout(LayoutKind.Sequential, Size = 704)]
internal struct CWizPageExternal
{
}

[StructLayout(LayoutKind.Sequential, Size = 440)]
internal struct CWizPageFaxChannel
{
}

[StructLayout(LayoutKind.Sequential, Size = 440)]
internal struct CWizPageFaxFwdUpgrade0
{
}

/// <summary>
/// CWizPageFaxFwdUpgrade1 and CWizPageFaxJobsUpgrade are both 2168 bytes. A change to one size
/// leaves the other as it is.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 2168)]
internal struct CWizPageFaxFwdUpgrade1
{
}

[StructLayout(LayoutKind.Sequential, Size = 1152)]
internal struct CWizPageFaxFwdUpgrade2
{
}

[StructLayout(LayoutKind.Sequential, Size = 2168)]
internal struct CWizPageFaxJobsUpgrade
{
}

[StructLayout(LayoutKind.Sequential, Size = 936)]
internal struct CWizPageFaxProgress
{
}

[StructLayout(LayoutKind.Sequential, Size = 664)]
internal struct CWizPageFaxSummary
{
}

[StructLayout(LayoutKind.Sequential, Size = 440)]
internal struct CWizPageFinished
{
}

[StructLayout(LayoutKind.Sequential, Size = 440)]
internal struct CWizPageIntro
{
}

[StructLayout(LayoutKind.Sequential, Size = 688)]
internal struct CWizPageLicenseList
{
}

[StructLayout(LayoutKind.Sequential, Size = 448)]
internal struct CWizPageLicenseSelect
{
}

[StructLayout(LayoutKind.Sequential, Size = 896)]
internal struct CWizPageLicenseServer
{
}

[StructLayout(LayoutKind.Sequential, Size = 696)]
internal struct CWizPageLicenseUpdate
{
}

[StructLayout(LayoutKind.Sequential, Size = 440)]
internal struct CWizPagePhoneWhitelistUpdate
{
}

[StructLayout(LayoutKind.Sequential, Size = 440)]
internal struct CWizPageRemoteConnectorHint
{
}

[StructLayout(LayoutKind.Sequential, Size = 432)]
internal struct CWizPageServices
{
}

/// <summary>
/// CWizPageSqlConnect and CWizPageSqlInstallMode share 1376 bytes; CWizPageSqlReportConnect is 8
/// bytes less at 1368.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1376)]
internal struct CWizPageSqlConnect
{
}

[StructLayout(LayoutKind.Sequential, Size = 1376)]
internal struct CWizPageSqlInstallMode
{
}

[StructLayout(LayoutKind.Sequential, Size = 936)]
internal struct CWizPageSqlProgress
{
}

[StructLayout(LayoutKind.Sequential, Size = 1368)]
internal struct CWizPageSqlReportConnect
{
}

[StructLayout(LayoutKind.Sequential, Size = 1416)]
internal struct CWizPageSqlReportDatabase
{
}

[StructLayout(LayoutKind.Sequential, Size = 680)]
internal struct CWizPageSqlReportDbSelect
{
}

[StructLayout(LayoutKind.Sequential, Size = 672)]
internal struct CWizPageSqlReportUserSelect
{
}

[StructLayout(LayoutKind.Sequential, Size = 448)]
internal struct CWizPageSqlUserCreate
{
}

[StructLayout(LayoutKind.Sequential, Size = 672)]
internal struct CWizPageSqlUserSelect
{
}

/// <summary>
/// The nested ServerEntry has the same 8-byte Size as StringRoot in Types.cs, and the two sizes
/// must stay equal for an entry to be handled as that slot. Nesting adds nothing to the 832 bytes
/// of the page, since the page declares no field of that type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 832)]
internal struct CWizPageVelvodexServer
{
    // A server entry: a string slot that the code treats as a StringRoot.
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ServerEntry
    {
    }
}

/// <summary>
/// At 424 bytes this is the smallest page in the file.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 424)]
internal struct CWizPageWriteServer
{
}

namespace WizPages
{
    /// <summary>
    /// Pages in WizPages are named with that prefix elsewhere, as Program does with
    /// WizPages.CWizPageLicenseTestServer*. Their Init routines still sit in the global Module1
    /// with the rest.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 448)]
    internal struct CWizPageIMSetup
    {
    }

    /// <summary>
    /// This struct is a separate type from the WizPageLicenseActivationKey class in Types.cs, which
    /// holds the nested WorkThread.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 472)]
    internal struct CWizPageLicenseActivationKey
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 456)]
    internal struct CWizPageLicenseActivationRequest
    {
    }

    /// <summary>
    /// Program gets this page from CreateWizPageLicenseTestServer and releases it with
    /// OperatorDelete. Whatever block it is given must span the 1160 bytes that
    /// InitWizPageLicenseTestServer zeroes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1160)]
    internal struct CWizPageLicenseTestServer
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1368)]
    internal struct CWizPageUCPortalAdminAccount
    {
    }
}

internal partial class Module1
{
    // The pages' members are not in the code: each constructor leaves its page in its initial, zeroed state.
    internal static unsafe CWizPageAccount* InitWizPageAccount(CWizPageAccount* _this)
    {
        *_this = default(CWizPageAccount);
        // Returning the same pointer lets a caller use the result as the constructed page, the way
        // a C++ constructor yields this. A null _this fails on the write above, before this line
        // is reached.
        return _this;
    }

    /// <summary>
    /// Assigning default to a fieldless struct with a Size covers the whole block, so all 664 bytes
    /// become zero in one step.
    /// </summary>
    internal static unsafe CWizPageAdExtension* InitWizPageAdExtension(CWizPageAdExtension* _this)
    {
        *_this = default(CWizPageAdExtension);
        return _this;
    }

    internal static unsafe CWizPageConferenceMgr* InitWizPageConferenceMgr(CWizPageConferenceMgr* _this)
    {
        *_this = default(CWizPageConferenceMgr);
        return _this;
    }

    /// <summary>
    /// Clears 3040 bytes. Given a block meant for a 440-byte CWizPageError instead, it would write
    /// 2600 bytes past that block's end.
    /// </summary>
    internal static unsafe CWizPageDatabase* InitWizPageDatabase(CWizPageDatabase* _this)
    {
        *_this = default(CWizPageDatabase);
        return _this;
    }

    internal static unsafe CWizPageError* InitWizPageError(CWizPageError* _this)
    {
        *_this = default(CWizPageError);
        return _this;
    }

    internal static unsafe CWizPageExternal* InitWizPageExternal(CWizPageExternal* _this)
    {
        *_this = default(CWizPageExternal);
        return _this;
    }

    internal static unsafe CWizPageFaxChannel* InitWizPageFaxChannel(CWizPageFaxChannel* _this)
    {
        *_this = default(CWizPageFaxChannel);
        return _this;
    }

    internal static unsafe CWizPageFaxFwdUpgrade0* InitWizPageFaxFwdUpgrade0(CWizPageFaxFwdUpgrade0* _this)
    {
        *_this = default(CWizPageFaxFwdUpgrade0);
        return _this;
    }

    /// <summary>
    /// Clears the same 2168-byte span as InitWizPageFaxJobsUpgrade. The pointer types keep one page
    /// from being passed as the other without a cast.
    /// </summary>
    internal static unsafe CWizPageFaxFwdUpgrade1* InitWizPageFaxFwdUpgrade1(CWizPageFaxFwdUpgrade1* _this)
    {
        *_this = default(CWizPageFaxFwdUpgrade1);
        return _this;
    }

    internal static unsafe CWizPageFaxFwdUpgrade2* InitWizPageFaxFwdUpgrade2(CWizPageFaxFwdUpgrade2* _this)
    {
        *_this = default(CWizPageFaxFwdUpgrade2);
        return _this;
    }

    internal static unsafe CWizPageFaxJobsUpgrade* InitWizPageFaxJobsUpgrade(CWizPageFaxJobsUpgrade* _this)
    {
        *_this = default(CWizPageFaxJobsUpgrade);
        return _this;
    }

    internal static unsafe CWizPageFaxProgress* InitWizPageFaxProgress(CWizPageFaxProgress* _this)
    {
        *_this = default(CWizPageFaxProgress);
        return _this;
    }

    internal static unsafe CWizPageFaxSummary* InitWizPageFaxSummary(CWizPageFaxSummary* _this)
    {
        *_this = default(CWizPageFaxSummary);
        return _this;
    }

    internal static unsafe CWizPageFinished* InitWizPageFinished(CWizPageFinished* _this)
    {
        *_this = default(CWizPageFinished);
        return _this;
    }

    /// <summary>
    /// The WizPages pages need the namespace on both the parameter and the default, as here. That
    /// is the only difference from the global pages' routines.
    /// </summary>
    internal static unsafe WizPages.CWizPageIMSetup* InitWizPageIMSetup(WizPages.CWizPageIMSetup* _this)
    {
        *_this = default(WizPages.CWizPageIMSetup);
        return _this;
    }

    internal static unsafe CWizPageIntro* InitWizPageIntro(CWizPageIntro* _this)
    {
        *_this = default(CWizPageIntro);
        return _this;
    }

    internal static unsafe WizPages.CWizPageLicenseActivationKey* InitWizPageLicenseActivationKey(WizPages.CWizPageLicenseActivationKey* _this)
    {
        *_this = default(WizPages.CWizPageLicenseActivationKey);
        return _this;
    }

    internal static unsafe WizPages.CWizPageLicenseActivationRequest* InitWizPageLicenseActivationRequest(WizPages.CWizPageLicenseActivationRequest* _this)
    {
        *_this = default(WizPages.CWizPageLicenseActivationRequest);
        return _this;
    }

    internal static unsafe CWizPageLicenseList* InitWizPageLicenseList(CWizPageLicenseList* _this)
    {
        *_this = default(CWizPageLicenseList);
        return _this;
    }

    internal static unsafe CWizPageLicenseSelect* InitWizPageLicenseSelect(CWizPageLicenseSelect* _this)
    {
        *_this = default(CWizPageLicenseSelect);
        return _this;
    }

    internal static unsafe CWizPageLicenseServer* InitWizPageLicenseServer(CWizPageLicenseServer* _this)
    {
        *_this = default(CWizPageLicenseServer);
        return _this;
    }

    /// <summary>
    /// Clears 1160 bytes and returns the pointer unchanged. Run again on a page already in use, it
    /// sets every byte back to zero.
    /// </summary>
    internal static unsafe WizPages.CWizPageLicenseTestServer* InitWizPageLicenseTestServer(WizPages.CWizPageLicenseTestServer* _this)
    {
        *_this = default(WizPages.CWizPageLicenseTestServer);
        return _this;
    }

    internal static unsafe CWizPageLicenseUpdate* InitWizPageLicenseUpdate(CWizPageLicenseUpdate* _this)
    {
        *_this = default(CWizPageLicenseUpdate);
        return _this;
    }

    internal static unsafe CWizPagePhoneWhitelistUpdate* InitWizPagePhoneWhitelistUpdate(CWizPagePhoneWhitelistUpdate* _this)
    {
        *_this = default(CWizPagePhoneWhitelistUpdate);
        return _this;
    }

    internal static unsafe CWizPageRemoteConnectorHint* InitWizPageRemoteConnectorHint(CWizPageRemoteConnectorHint* _this)
    {
        *_this = default(CWizPageRemoteConnectorHint);
        return _this;
    }

    internal static unsafe CWizPageServices* InitWizPageServices(CWizPageServices* _this)
    {
        *_this = default(CWizPageServices);
        return _this;
    }

    /// <summary>
    /// Clears 1376 bytes, the same span as InitWizPageSqlInstallMode below.
    /// </summary>
    internal static unsafe CWizPageSqlConnect* InitWizPageSqlConnect(CWizPageSqlConnect* _this)
    {
        *_this = default(CWizPageSqlConnect);
        return _this;
    }

    internal static unsafe CWizPageSqlInstallMode* InitWizPageSqlInstallMode(CWizPageSqlInstallMode* _this)
    {
        *_this = default(CWizPageSqlInstallMode);
        return _this;
    }

    internal static unsafe CWizPageSqlProgress* InitWizPageSqlProgress(CWizPageSqlProgress* _this)
    {
        *_this = default(CWizPageSqlProgress);
        return _this;
    }

    internal static unsafe CWizPageSqlReportConnect* InitWizPageSqlReportConnect(CWizPageSqlReportConnect* _this)
    {
        *_this = default(CWizPageSqlReportConnect);
        return _this;
    }

    internal static unsafe CWizPageSqlReportDatabase* InitWizPageSqlReportDatabase(CWizPageSqlReportDatabase* _this)
    {
        *_this = default(CWizPageSqlReportDatabase);
        return _this;
    }

    internal static unsafe CWizPageSqlReportDbSelect* InitWizPageSqlReportDbSelect(CWizPageSqlReportDbSelect* _this)
    {
        *_this = default(CWizPageSqlReportDbSelect);
        return _this;
    }

    internal static unsafe CWizPageSqlReportUserSelect* InitWizPageSqlReportUserSelect(CWizPageSqlReportUserSelect* _this)
    {
        *_this = default(CWizPageSqlReportUserSelect);
        return _this;
    }

    internal static unsafe CWizPageSqlUserCreate* InitWizPageSqlUserCreate(CWizPageSqlUserCreate* _this)
    {
        *_this = default(CWizPageSqlUserCreate);
        return _this;
    }

    internal static unsafe CWizPageSqlUserSelect* InitWizPageSqlUserSelect(CWizPageSqlUserSelect* _this)
    {
        *_this = default(CWizPageSqlUserSelect);
        return _this;
    }

    /// <summary>
    /// Clears the page's 832 bytes. The nested ServerEntry type takes no room of its own here.
    /// </summary>
    internal static unsafe CWizPageVelvodexServer* InitWizPageVelvodexServer(CWizPageVelvodexServer* _this)
    {
        *_this = default(CWizPageVelvodexServer);
        return _this;
    }

    internal static unsafe WizPages.CWizPageUCPortalAdminAccount* InitWizPageUCPortalAdminAccount(WizPages.CWizPageUCPortalAdminAccount* _this)
    {
        *_this = default(WizPages.CWizPageUCPortalAdminAccount);
        return _this;
    }

    /// <summary>
    /// The smallest span of any Init routine here: 424 bytes.
    /// </summary>
    internal static unsafe CWizPageWriteServer* InitWizPageWriteServer(CWizPageWriteServer* _this)
    {
        *_this = default(CWizPageWriteServer);
        return _this;
    }

    private static readonly unsafe CRuntimeClass* _configWizPageClass = NewRuntimeClass(&GetConfigWizPageBaseClass);
    /// <summary>
    /// The base link is the getter GetPropertyPageMessageMap rather than the map it returns. It
    /// therefore does not matter whether the initialisers in MFC.cs run before or after these; C#
    /// leaves that order unspecified across the parts of a partial class.
    /// </summary>
    private static readonly unsafe AFX_MSGMAP* _configWizPageMap = NewMessageMap(&GetPropertyPageMessageMap);

    /// <summary>
    /// Returns the one record made by the initialiser above, so any two calls give the same pointer
    /// and comparing records by address holds.
    /// </summary>
    internal static unsafe CRuntimeClass* GetConfigWizPageRuntimeClass()
    {
        return _configWizPageClass;
    }

    /// <summary>
    /// Walking from here, this map's stored getter is GetPropertyPageMessageMap. That map stores
    /// null, so the walk stops after two records.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetConfigWizPageMessageMap()
    {
        return _configWizPageMap;
    }

    // The message maps hold no entries: which handler answers which message is not in the code.
    private static readonly unsafe AFX_MSGMAP* _cancelDlgMap = NewMessageMap(&GetDialogMessageMap);
    /// <summary>
    /// The dialog maps, from _cancelDlgMap to _userBrowserMap, link straight to
    /// GetDialogMessageMap. A walk is two records deep: the dialog's own map, then the dialog map
    /// in MFC.cs, whose link is null.
    /// </summary>
    private static readonly unsafe AFX_MSGMAP* _dialogAddKeyMap = NewMessageMap(&GetDialogMessageMap);
    private static readonly unsafe AFX_MSGMAP* _dialogConfigureFaxFwdMap = NewMessageMap(&GetDialogMessageMap);
    private static readonly unsafe AFX_MSGMAP* _dialogDbErrorMap = NewMessageMap(&GetDialogMessageMap);
    private static readonly unsafe AFX_MSGMAP* _dialogDbWarningMap = NewMessageMap(&GetDialogMessageMap);
    private static readonly unsafe AFX_MSGMAP* _dialogUserPasswordMap = NewMessageMap(&GetDialogMessageMap);
    private static readonly unsafe AFX_MSGMAP* _infoDlgMap = NewMessageMap(&GetDialogMessageMap);
    private static readonly unsafe AFX_MSGMAP* _userBrowserMap = NewMessageMap(&GetDialogMessageMap);
    /// <summary>
    /// Each page map from here down links to GetConfigWizPageMessageMap, so a walk from a page
    /// visits three records: page map, config page map, property page map, then null. Each field is
    /// its own NewMessageMap call, so no two pages share a map even when they share a base.
    /// </summary>
    private static readonly unsafe AFX_MSGMAP* _wizPageAccountMap = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _wizPageAdExtensionMap = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _wizPageConferenceMgrMap = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _wizPageDatabaseMap = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _wizPageFaxFwdUpgrade2Map = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _wizPageFaxProgressMap = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _wizPageIMSetupMap = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _wizPageLicenseActivationKeyMap = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _wizPageLicenseActivationRequestMap = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _wizPageLicenseListMap = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _wizPageLicenseServerMap = NewMessageMap(&GetConfigWizPageMessageMap);
    /// <summary>
    /// A worked chain for the license test server page: GetWizPageLicenseTestServerMessageMap gives
    /// this map. Its link, cast back to delegate*&lt;AFX_MSGMAP*&gt;, yields _configWizPageMap,
    /// whose link yields _propertyPageMap, whose link is null.
    /// </summary>
    private static readonly unsafe AFX_MSGMAP* _wizPageLicenseTestServerMap = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _wizPageLicenseUpdateMap = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _wizPageRemoteConnectorHintMap = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _wizPageSqlConnectMap = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _wizPageSqlInstallModeMap = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _wizPageSqlProgressMap = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _wizPageSqlReportConnectMap = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _wizPageSqlReportDatabaseMap = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _wizPageSqlReportDbSelectMap = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _wizPageSqlReportUserSelectMap = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _wizPageSqlUserCreateMap = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _wizPageSqlUserSelectMap = NewMessageMap(&GetConfigWizPageMessageMap);
    /// <summary>
    /// Only pages with a field here get a map of their own from this file. CWizPageError,
    /// CWizPageIntro, CWizPageFinished and several others get none.
    /// </summary>
    private static readonly unsafe AFX_MSGMAP* _wizPageVelvodexServerMap = NewMessageMap(&GetConfigWizPageMessageMap);

    /// <summary>
    /// Each getter returns its field unchanged. Reading a static field makes sure Module1's
    /// initialisers have run first, so no getter sees an unset map.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetCancelDlgMessageMap()
    {
        return _cancelDlgMap;
    }

    internal static unsafe AFX_MSGMAP* GetDialogAddKeyMessageMap()
    {
        return _dialogAddKeyMap;
    }

    internal static unsafe AFX_MSGMAP* GetDialogConfigureFaxFwdMessageMap()
    {
        return _dialogConfigureFaxFwdMap;
    }

    internal static unsafe AFX_MSGMAP* GetDialogDbErrorMessageMap()
    {
        return _dialogDbErrorMap;
    }

    internal static unsafe AFX_MSGMAP* GetDialogDbWarningMessageMap()
    {
        return _dialogDbWarningMap;
    }

    internal static unsafe AFX_MSGMAP* GetDialogUserPasswordMessageMap()
    {
        return _dialogUserPasswordMap;
    }

    internal static unsafe AFX_MSGMAP* GetInfoDlgMessageMap()
    {
        return _infoDlgMap;
    }

    internal static unsafe AFX_MSGMAP* GetUserBrowserMessageMap()
    {
        return _userBrowserMap;
    }

    internal static unsafe AFX_MSGMAP* GetWizPageAccountMessageMap()
    {
        return _wizPageAccountMap;
    }

    internal static unsafe AFX_MSGMAP* GetWizPageAdExtensionMessageMap()
    {
        return _wizPageAdExtensionMap;
    }

    internal static unsafe AFX_MSGMAP* GetWizPageConferenceMgrMessageMap()
    {
        return _wizPageConferenceMgrMap;
    }

    internal static unsafe AFX_MSGMAP* GetWizPageDatabaseMessageMap()
    {
        return _wizPageDatabaseMap;
    }

    internal static unsafe AFX_MSGMAP* GetWizPageFaxFwdUpgrade2MessageMap()
    {
        return _wizPageFaxFwdUpgrade2Map;
    }

    internal static unsafe AFX_MSGMAP* GetWizPageFaxProgressMessageMap()
    {
        return _wizPageFaxProgressMap;
    }

    internal static unsafe AFX_MSGMAP* GetWizPageIMSetupMessageMap()
    {
        return _wizPageIMSetupMap;
    }

    internal static unsafe AFX_MSGMAP* GetWizPageLicenseActivationKeyMessageMap()
    {
        return _wizPageLicenseActivationKeyMap;
    }

    internal static unsafe AFX_MSGMAP* GetWizPageLicenseActivationRequestMessageMap()
    {
        return _wizPageLicenseActivationRequestMap;
    }

    internal static unsafe AFX_MSGMAP* GetWizPageLicenseListMessageMap()
    {
        return _wizPageLicenseListMap;
    }

    internal static unsafe AFX_MSGMAP* GetWizPageLicenseServerMessageMap()
    {
        return _wizPageLicenseServerMap;
    }

    /// <summary>
    /// The map belongs to the type, not to a page, so every license test server page gets this same
    /// pointer.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetWizPageLicenseTestServerMessageMap()
    {
        return _wizPageLicenseTestServerMap;
    }

    internal static unsafe AFX_MSGMAP* GetWizPageLicenseUpdateMessageMap()
    {
        return _wizPageLicenseUpdateMap;
    }

    internal static unsafe AFX_MSGMAP* GetWizPageRemoteConnectorHintMessageMap()
    {
        return _wizPageRemoteConnectorHintMap;
    }

    internal static unsafe AFX_MSGMAP* GetWizPageSqlConnectMessageMap()
    {
        return _wizPageSqlConnectMap;
    }

    internal static unsafe AFX_MSGMAP* GetWizPageSqlInstallModeMessageMap()
    {
        return _wizPageSqlInstallModeMap;
    }

    /// <summary>
    /// Returns the single map allocated for the SQL progress page; its base is the config page map.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetWizPageSqlProgressMessageMap()
    {
        return _wizPageSqlProgressMap;
    }

    internal static unsafe AFX_MSGMAP* GetWizPageSqlReportConnectMessageMap()
    {
        return _wizPageSqlReportConnectMap;
    }

    internal static unsafe AFX_MSGMAP* GetWizPageSqlReportDatabaseMessageMap()
    {
        return _wizPageSqlReportDatabaseMap;
    }

    internal static unsafe AFX_MSGMAP* GetWizPageSqlReportDbSelectMessageMap()
    {
        return _wizPageSqlReportDbSelectMap;
    }

    internal static unsafe AFX_MSGMAP* GetWizPageSqlReportUserSelectMessageMap()
    {
        return _wizPageSqlReportUserSelectMap;
    }

    internal static unsafe AFX_MSGMAP* GetWizPageSqlUserCreateMessageMap()
    {
        return _wizPageSqlUserCreateMap;
    }

    internal static unsafe AFX_MSGMAP* GetWizPageSqlUserSelectMessageMap()
    {
        return _wizPageSqlUserSelectMap;
    }

    /// <summary>
    /// The last getter. Like every page map above, its map reaches null in three steps.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetWizPageVelvodexServerMessageMap()
    {
        return _wizPageVelvodexServerMap;
    }
}
