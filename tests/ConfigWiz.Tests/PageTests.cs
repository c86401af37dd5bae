/*
 * Checks the MFC-style class scaffolding behind the wizard's pages and dialogs. Pages pairs each
 * page factory with the object size it should allocate and zero, a getter for its base runtime
 * class and, where the page has its own, a getter for its message map. BaseClass and BaseMap call
 * the getter pointers stored in CRuntimeClass and AFX_MSGMAP to climb one level. The tests use
 * them to check that every page sits under ConfigWizPage, ConfigWizPage under the property page
 * class, and that class under crw's, whose getter is null. They also check that every dialog map
 * chains to the CDialog map.
 */
using System;
using Xunit;

public unsafe class PageTests
{
    /// <summary>
    /// A null MessageMap marks a page without a map of its own, and its chain check is skipped.
    /// Size must equal what the factory allocates, since the dirtied block of that size is the one
    /// the factory is meant to get back.
    /// </summary>
    private static readonly (Func<IntPtr> Create, int Size, Func<IntPtr> BaseClass, Func<IntPtr, IntPtr> MessageMap)[] Pages =
    {
        (() => (IntPtr)Module1.CreateWizPageAccount(), 456, () => (IntPtr)Module1.GetWizPageAccountBaseClass(), p => (IntPtr)Module1.GetWizPageAccountMessageMap((CWizPageAccount*)p)),
        (() => (IntPtr)Module1.CreateWizPageAdExtension(), 664, () => (IntPtr)Module1.GetWizPageAdExtensionBaseClass(), p => (IntPtr)Module1.GetWizPageAdExtensionMessageMap((CWizPageAdExtension*)p)),
        (() => (IntPtr)Module1.CreateWizPageConferenceMgr(), 448, () => (IntPtr)Module1.GetWizPageConferenceMgrBaseClass(), p => (IntPtr)Module1.GetWizPageConferenceMgrMessageMap((CWizPageConferenceMgr*)p)),
        (() => (IntPtr)Module1.CreateWizPageDatabase(), 3040, () => (IntPtr)Module1.GetWizPageDatabaseBaseClass(), p => (IntPtr)Module1.GetWizPageDatabaseMessageMap((CWizPageDatabase*)p)),
        (() => (IntPtr)Module1.CreateWizPageError(), 440, () => (IntPtr)Module1.GetWizPageErrorBaseClass(), null),
        (() => (IntPtr)Module1.CreateWizPageExternal(), 704, () => (IntPtr)Module1.GetWizPageExternalBaseClass(), null),
        (() => (IntPtr)Module1.CreateWizPageFaxChannel(), 440, () => (IntPtr)Module1.GetWizPageFaxChannelBaseClass(), null),
        (() => (IntPtr)Module1.CreateWizPageFaxFwdUpgrade0(), 440, () => (IntPtr)Module1.GetWizPageFaxFwdUpgrade0BaseClass(), null),
        (() => (IntPtr)Module1.CreateWizPageFaxFwdUpgrade1(), 2168, () => (IntPtr)Module1.GetWizPageFaxFwdUpgrade1BaseClass(), null),
        (() => (IntPtr)Module1.CreateWizPageFaxFwdUpgrade2(), 1152, () => (IntPtr)Module1.GetWizPageFaxFwdUpgrade2BaseClass(), p => (IntPtr)Module1.GetWizPageFaxFwdUpgrade2MessageMap((CWizPageFaxFwdUpgrade2*)p)),
        (() => (IntPtr)Module1.CreateWizPageFaxJobsUpgrade(), 2168, () => (IntPtr)Module1.GetWizPageFaxJobsUpgradeBaseClass(), null),
        (() => (IntPtr)Module1.CreateWizPageFaxProgress(), 936, () => (IntPtr)Module1.GetWizPageFaxProgressBaseClass(), p => (IntPtr)Module1.GetWizPageFaxProgressMessageMap((CWizPageFaxProgress*)p)),
        (() => (IntPtr)Module1.CreateWizPageFaxSummary(), 664, () => (IntPtr)Module1.GetWizPageFaxSummaryBaseClass(), null),
        (() => (IntPtr)Module1.CreateWizPageFinished(), 440, () => (IntPtr)Module1.GetWizPageFinishedBaseClass(), null),
        (() => (IntPtr)Module1.CreateWizPageIMSetup(), 448, () => (IntPtr)Module1.GetWizPageIMSetupBaseClass(), p => (IntPtr)Module1.GetWizPageIMSetupMessageMap((WizPages.CWizPageIMSetup*)p)),
        (() => (IntPtr)Module1.CreateWizPageIntro(), 440, () => (IntPtr)Module1.GetWizPageIntroBaseClass(), null),
        (() => (IntPtr)Module1.CreateWizPageLicenseActivationKey(), 472, () => (IntPtr)Module1.GetWizPageLicenseActivationKeyBaseClass(), p => (IntPtr)Module1.GetWizPageLicenseActivationKeyMessageMap((WizPages.CWizPageLicenseActivationKey*)p)),
        (() => (IntPtr)Module1.CreateWizPageLicenseActivationRequest(), 456, () => (IntPtr)Module1.GetWizPageLicenseActivationRequestBaseClass(), p => (IntPtr)Module1.GetWizPageLicenseActivationRequestMessageMap((WizPages.CWizPageLicenseActivationRequest*)p)),
        (() => (IntPtr)Module1.CreateWizPageLicenseList(), 688, () => (IntPtr)Module1.GetWizPageLicenseListBaseClass(), p => (IntPtr)Module1.GetWizPageLicenseListMessageMap((CWizPageLicenseList*)p)),
        (() => (IntPtr)Module1.CreateWizPageLicenseSelect(), 448, () => (IntPtr)Module1.GetWizPageLicenseSelectBaseClass(), null),
        (() => (IntPtr)Module1.CreateWizPageLicenseServer(), 896, () => (IntPtr)Module1.GetWizPageLicenseServerBaseClass(), p => (IntPtr)Module1.GetWizPageLicenseServerMessageMap((CWizPageLicenseServer*)p)),
        (() => (IntPtr)Module1.CreateWizPageLicenseTestServer(), 1160, () => (IntPtr)Module1.GetWizPageLicenseTestServerBaseClass(), p => (IntPtr)Module1.GetWizPageLicenseTestServerMessageMap((WizPages.CWizPageLicenseTestServer*)p)),
        (() => (IntPtr)Module1.CreateWizPageLicenseUpdate(), 696, () => (IntPtr)Module1.GetWizPageLicenseUpdateBaseClass(), p => (IntPtr)Module1.GetWizPageLicenseUpdateMessageMap((CWizPageLicenseUpdate*)p)),
        (() => (IntPtr)Module1.CreateWizPagePhoneWhitelistUpdate(), 440, () => (IntPtr)Module1.GetWizPagePhoneWhitelistUpdateBaseClass(), null),
        (() => (IntPtr)Module1.CreateWizPageRemoteConnectorHint(), 440, () => (IntPtr)Module1.GetWizPageRemoteConnectorHintBaseClass(), p => (IntPtr)Module1.GetWizPageRemoteConnectorHintMessageMap((CWizPageRemoteConnectorHint*)p)),
        (() => (IntPtr)Module1.CreateWizPageServices(), 432, () => (IntPtr)Module1.GetWizPageServicesBaseClass(), null),
        (() => (IntPtr)Module1.CreateWizPageSqlConnect(), 1376, () => (IntPtr)Module1.GetWizPageSqlConnectBaseClass(), p => (IntPtr)Module1.GetWizPageSqlConnectMessageMap((CWizPageSqlConnect*)p)),
        (() => (IntPtr)Module1.CreateWizPageSqlInstallMode(), 1376, () => (IntPtr)Module1.GetWizPageSqlInstallModeBaseClass(), p => (IntPtr)Module1.GetWizPageSqlInstallModeMessageMap((CWizPageSqlInstallMode*)p)),
        (() => (IntPtr)Module1.CreateWizPageSqlProgress(), 936, () => (IntPtr)Module1.GetWizPageSqlProgressBaseClass(), p => (IntPtr)Module1.GetWizPageSqlProgressMessageMap((CWizPageSqlProgress*)p)),
        (() => (IntPtr)Module1.CreateWizPageSqlReportConnect(), 1368, () => (IntPtr)Module1.GetWizPageSqlReportConnectBaseClass(), p => (IntPtr)Module1.GetWizPageSqlReportConnectMessageMap((CWizPageSqlReportConnect*)p)),
        (() => (IntPtr)Module1.CreateWizPageSqlReportDatabase(), 1416, () => (IntPtr)Module1.GetWizPageSqlReportDatabaseBaseClass(), p => (IntPtr)Module1.GetWizPageSqlReportDatabaseMessageMap((CWizPageSqlReportDatabase*)p)),
        (() => (IntPtr)Module1.CreateWizPageSqlReportDbSelect(), 680, () => (IntPtr)Module1.GetWizPageSqlReportDbSelectBaseClass(), p => (IntPtr)Module1.GetWizPageSqlReportDbSelectMessageMap((CWizPageSqlReportDbSelect*)p)),
        (() => (IntPtr)Module1.CreateWizPageSqlReportUserSelect(), 672, () => (IntPtr)Module1.GetWizPageSqlReportUserSelectBaseClass(), p => (IntPtr)Module1.GetWizPageSqlReportUserSelectMessageMap((CWizPageSqlReportUserSelect*)p)),
        (() => (IntPtr)Module1.CreateWizPageSqlUserCreate(), 448, () => (IntPtr)Module1.GetWizPageSqlUserCreateBaseClass(), p => (IntPtr)Module1.GetWizPageSqlUserCreateMessageMap((CWizPageSqlUserCreate*)p)),
        (() => (IntPtr)Module1.CreateWizPageSqlUserSelect(), 672, () => (IntPtr)Module1.GetWizPageSqlUserSelectBaseClass(), p => (IntPtr)Module1.GetWizPageSqlUserSelectMessageMap((CWizPageSqlUserSelect*)p)),
        (() => (IntPtr)Module1.CreateWizPageVelvodexServer(), 832, () => (IntPtr)Module1.GetWizPageVelvodexServerBaseClass(), p => (IntPtr)Module1.GetWizPageVelvodexServerMessageMap((CWizPageVelvodexServer*)p)),
        (() => (IntPtr)Module1.CreateWizPageUCPortalAdminAccount(), 1368, () => (IntPtr)Module1.GetWizPageUCPortalAdminAccountBaseClass(), null),
        (() => (IntPtr)Module1.CreateWizPageWriteServer(), 424, () => (IntPtr)Module1.GetWizPageWriteServerBaseClass(), null),
    };

    internal static IntPtr BaseClass(IntPtr runtimeClass)
    {
        // Reads m_pfnGetBaseClass as a parameterless function pointer and calls it, so the class
        // passed in must have a base; crw's pointer is null.
        return (IntPtr)((delegate*<CRuntimeClass*>)((CRuntimeClass*)runtimeClass)->m_pfnGetBaseClass)();
    }

    internal static IntPtr BaseMap(IntPtr map)
    {
        // This climbs message maps the same way through pfnGetBaseMap; the property page map's
        // pointer is null, so that map cannot be passed here.
        return (IntPtr)((delegate*<AFX_MSGMAP*>)((AFX_MSGMAP*)map)->pfnGetBaseMap)();
    }

    [Fact]
    public void EachFactoryGivesAnInitialPageOfItsClassUnderConfigWizPage()
    {
        foreach (var page in Pages)
        {
            // A block of the same size, dirtied and freed first, is what the allocator hands out next.
            byte* dirty = (byte*)Module1.@new((ulong)page.Size);
            for (int i = 0; i < page.Size; i++)
            {
                // Putting 0xAA in every byte means any byte the factory leaves unset fails the
                // zero check below.
                dirty[i] = 0xAA;
            }
            Module1.delete(dirty);
            // The factory must return a block whose Size bytes are all 0.
            byte* p = (byte*)page.Create();
            Assert.True(p != null);
            for (int i = 0; i < page.Size; i++)
            {
                Assert.Equal(0, p[i]);
            }
            // The page's base-class getter gives ConfigWizPage's runtime class, the same pointer
            // for every page.
            Assert.Equal((IntPtr)Module1.GetConfigWizPageRuntimeClass(), page.BaseClass());
            if (page.MessageMap != null)
            {
                // A page with its own map chains straight to ConfigWizPage's map; the map is taken
                // from the live page.
                Assert.Equal((IntPtr)Module1.GetConfigWizPageMessageMap(), BaseMap(page.MessageMap((IntPtr)p)));
            }
            // The page is freed with OperatorDelete before the next page's block is dirtied.
            Module1.OperatorDelete(p);
        }
    }

    [Fact]
    public void ConfigWizPageDerivesFromPropertyPageThenDialog()
    {
        IntPtr propertyPage = BaseClass((IntPtr)Module1.GetConfigWizPageRuntimeClass());
        // Climbing from ConfigWizPage's runtime class reaches the same class that
        // GetConfigWizPageBaseClass returns.
        Assert.Equal((IntPtr)Module1.GetConfigWizPageBaseClass(), propertyPage);
        // The property page class sits under crw's runtime class.
        Assert.Equal((IntPtr)Module1.crw(), BaseClass(propertyPage));
        // crw's class has no getter, which ends the chain.
        Assert.True(Module1.crw()->m_pfnGetBaseClass == null);
        // ConfigWizPage's map chains to the property page map.
        Assert.Equal((IntPtr)Module1.GetPropertyPageMessageMap(), BaseMap((IntPtr)Module1.GetConfigWizPageMessageMap()));
        // The property page map's getter is null, which ends the map chain.
        Assert.True(Module1.GetPropertyPageMessageMap()->pfnGetBaseMap == null);
    }

    [Fact]
    public void PageRules()
    {
        // With no page given, CheckWriteServerPage gives false, while cph and cpi give true.
        Assert.False(Module1.CheckWriteServerPage(null));
        Assert.True(Module1.cph(null));
        Assert.True(Module1.cpi(null));
    }

    [Fact]
    public void DialogMapsDeriveFromCDialogsAndNoDialogCanBeShown()
    {
        IntPtr dialog = (IntPtr)Module1.GetDialogMessageMap();
        // Every dialog's message map, fetched with no dialog object, must chain directly to the
        // CDialog map.
        foreach (IntPtr map in new[] { (IntPtr)Module1.GetCancelDlgMessageMap(null), (IntPtr)Module1.GetDialogAddKeyMessageMap(null), (IntPtr)Module1.GetDialogConfigureFaxFwdMessageMap(null), (IntPtr)Module1.GetDialogDbErrorMessageMap(null), (IntPtr)Module1.GetDialogDbWarningMessageMap(null), (IntPtr)Module1.GetDialogUserPasswordMessageMap(null), (IntPtr)Module1.GetInfoDlgMessageMap(null), (IntPtr)Module1.GetUserBrowserMessageMap(null) })
        {
            Assert.Equal(dialog, BaseMap(map));
        }
        CDialog d = default;
        // CreateDialog returns 0, yet keeps the low word of 0x10065, 0x65, as the template name in
        // the MAKEINTRESOURCE form.
        Assert.Equal(0, Module1.CreateDialog(&d, 0x10065u, null));
        Assert.Equal(0x65L, (long)d.m_lpszTemplateName);
        CUserBrowser browser;
        // -1 is what DoModal returns when no dialog could be created.
        Assert.Equal(-1L, Module1.DoModal(&browser));
        CDialogConfigureFaxFwd fwd;
        // OnKickIdle gives 0 when wParam and lParam are both 0.
        Assert.Equal(0L, Module1.OnKickIdle(&fwd, 0, 0));
        CCancelDlg cancel;
        // Both destructors run on uninitialized locals without throwing.
        Module1.DestroyCancelDlg(&cancel);
        CInfoDlg info;
        Module1.DestroyInfoDlg(&info);
    }
}
