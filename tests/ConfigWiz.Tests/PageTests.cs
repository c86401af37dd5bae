using System;
using Xunit;

public unsafe class PageTests
{
    private static readonly (Func<IntPtr> Create, int Size, Func<IntPtr> BaseClass, Func<IntPtr, IntPtr> MessageMap)[] Pages =
    {
        (() => (IntPtr)Module1.dbm(), 456, () => (IntPtr)Module1.dbn(), p => (IntPtr)Module1.dbt((CWizPageAccount*)p)),
        (() => (IntPtr)Module1.dco(), 664, () => (IntPtr)Module1.dcp(), p => (IntPtr)Module1.dcv((CWizPageAdExtension*)p)),
        (() => (IntPtr)Module1.dde(), 448, () => (IntPtr)Module1.ddf(), p => (IntPtr)Module1.ddl((CWizPageConferenceMgr*)p)),
        (() => (IntPtr)Module1.ddu(), 3040, () => (IntPtr)Module1.ddv(), p => (IntPtr)Module1.deb((CWizPageDatabase*)p)),
        (() => (IntPtr)Module1.dff(), 440, () => (IntPtr)Module1.dfg(), null),
        (() => (IntPtr)Module1.dfr(), 704, () => (IntPtr)Module1.dfs(), null),
        (() => (IntPtr)Module1.dgd(), 440, () => (IntPtr)Module1.dge(), null),
        (() => (IntPtr)Module1.dgp(), 440, () => (IntPtr)Module1.dgq(), null),
        (() => (IntPtr)Module1.dhr(), 2168, () => (IntPtr)Module1.dhs(), null),
        (() => (IntPtr)Module1.dih(), 1152, () => (IntPtr)Module1.dii(), p => (IntPtr)Module1.dio((CWizPageFaxFwdUpgrade2*)p)),
        (() => (IntPtr)Module1.dja(), 2168, () => (IntPtr)Module1.djb(), null),
        (() => (IntPtr)Module1.djq(), 936, () => (IntPtr)Module1.djr(), p => (IntPtr)Module1.djx((CWizPageFaxProgress*)p)),
        (() => (IntPtr)Module1.CreateWizPageFaxSummary(), 664, () => (IntPtr)Module1.GetWizPageFaxSummaryRuntimeClass(), null),
        (() => (IntPtr)Module1.CreateWizPageFinished(), 440, () => (IntPtr)Module1.GetWizPageFinishedRuntimeClass(), null),
        (() => (IntPtr)Module1.CreateWizPageIMSetup(), 448, () => (IntPtr)Module1.GetWizPageIMSetupRuntimeClass(), p => (IntPtr)Module1.GetWizPageIMSetupMessageMap((WizPages.CWizPageIMSetup*)p)),
        (() => (IntPtr)Module1.CreateWizPageIntro(), 440, () => (IntPtr)Module1.GetWizPageIntroRuntimeClass(), null),
        (() => (IntPtr)Module1.CreateWizPageLicenseActivationKey(), 472, () => (IntPtr)Module1.GetWizPageLicenseActivationKeyRuntimeClass(), p => (IntPtr)Module1.GetWizPageLicenseActivationKeyMessageMap((WizPages.CWizPageLicenseActivationKey*)p)),
        (() => (IntPtr)Module1.CreateWizPageLicenseActivationRequest(), 456, () => (IntPtr)Module1.GetWizPageLicenseActivationRequestRuntimeClass(), p => (IntPtr)Module1.GetWizPageLicenseActivationRequestMessageMap((WizPages.CWizPageLicenseActivationRequest*)p)),
        (() => (IntPtr)Module1.CreateWizPageLicenseList(), 688, () => (IntPtr)Module1.GetWizPageLicenseListRuntimeClass(), p => (IntPtr)Module1.GetWizPageLicenseListMessageMap((CWizPageLicenseList*)p)),
        (() => (IntPtr)Module1.CreateWizPageLicenseSelect(), 448, () => (IntPtr)Module1.GetWizPageLicenseSelectRuntimeClass(), null),
        (() => (IntPtr)Module1.CreateWizPageLicenseServer(), 896, () => (IntPtr)Module1.GetWizPageLicenseServerRuntimeClass(), p => (IntPtr)Module1.GetWizPageLicenseServerMessageMap((CWizPageLicenseServer*)p)),
        (() => (IntPtr)Module1.CreateWizPageLicenseTestServer(), 1160, () => (IntPtr)Module1.GetWizPageLicenseTestServerRuntimeClass(), p => (IntPtr)Module1.GetWizPageLicenseTestServerMessageMap((WizPages.CWizPageLicenseTestServer*)p)),
        (() => (IntPtr)Module1.CreateWizPageLicenseUpdate(), 696, () => (IntPtr)Module1.GetWizPageLicenseUpdateRuntimeClass(), p => (IntPtr)Module1.GetWizPageLicenseUpdateMessageMap((CWizPageLicenseUpdate*)p)),
        (() => (IntPtr)Module1.CreateWizPagePhoneWhitelistUpdate(), 440, () => (IntPtr)Module1.GetWizPagePhoneWhitelistUpdateRuntimeClass(), null),
        (() => (IntPtr)Module1.CreateWizPageRemoteConnectorHint(), 440, () => (IntPtr)Module1.GetWizPageRemoteConnectorHintRuntimeClass(), p => (IntPtr)Module1.GetWizPageRemoteConnectorHintMessageMap((CWizPageRemoteConnectorHint*)p)),
        (() => (IntPtr)Module1.CreateWizPageServices(), 432, () => (IntPtr)Module1.GetWizPageServicesRuntimeClass(), null),
        (() => (IntPtr)Module1.CreateWizPageSqlConnect(), 1376, () => (IntPtr)Module1.GetWizPageSqlConnectRuntimeClass(), p => (IntPtr)Module1.GetWizPageSqlConnectMessageMap((CWizPageSqlConnect*)p)),
        (() => (IntPtr)Module1.CreateWizPageSqlInstallMode(), 1376, () => (IntPtr)Module1.GetWizPageSqlInstallModeRuntimeClass(), p => (IntPtr)Module1.GetWizPageSqlInstallModeMessageMap((CWizPageSqlInstallMode*)p)),
        (() => (IntPtr)Module1.CreateWizPageSqlProgress(), 936, () => (IntPtr)Module1.GetWizPageSqlProgressRuntimeClass(), p => (IntPtr)Module1.GetWizPageSqlProgressMessageMap((CWizPageSqlProgress*)p)),
        (() => (IntPtr)Module1.CreateWizPageSqlReportConnect(), 1368, () => (IntPtr)Module1.GetWizPageSqlReportConnectRuntimeClass(), p => (IntPtr)Module1.GetWizPageSqlReportConnectMessageMap((CWizPageSqlReportConnect*)p)),
        (() => (IntPtr)Module1.CreateWizPageSqlReportDatabase(), 1416, () => (IntPtr)Module1.GetWizPageSqlReportDatabaseRuntimeClass(), p => (IntPtr)Module1.GetWizPageSqlReportDatabaseMessageMap((CWizPageSqlReportDatabase*)p)),
        (() => (IntPtr)Module1.CreateWizPageSqlReportDbSelect(), 680, () => (IntPtr)Module1.GetWizPageSqlReportDbSelectRuntimeClass(), p => (IntPtr)Module1.GetWizPageSqlReportDbSelectMessageMap((CWizPageSqlReportDbSelect*)p)),
        (() => (IntPtr)Module1.CreateWizPageSqlReportUserSelect(), 672, () => (IntPtr)Module1.GetWizPageSqlReportUserSelectRuntimeClass(), p => (IntPtr)Module1.GetWizPageSqlReportUserSelectMessageMap((CWizPageSqlReportUserSelect*)p)),
        (() => (IntPtr)Module1.CreateWizPageSqlUserCreate(), 448, () => (IntPtr)Module1.GetWizPageSqlUserCreateRuntimeClass(), p => (IntPtr)Module1.GetWizPageSqlUserCreateMessageMap((CWizPageSqlUserCreate*)p)),
        (() => (IntPtr)Module1.CreateWizPageSqlUserSelect(), 672, () => (IntPtr)Module1.GetWizPageSqlUserSelectRuntimeClass(), p => (IntPtr)Module1.GetWizPageSqlUserSelectMessageMap((CWizPageSqlUserSelect*)p)),
        (() => (IntPtr)Module1.CreateWizPageVelvodexServer(), 832, () => (IntPtr)Module1.GetWizPageVelvodexServerRuntimeClass(), p => (IntPtr)Module1.GetWizPageVelvodexServerMessageMap((CWizPageVelvodexServer*)p)),
        (() => (IntPtr)Module1.CreateWizPageUCPortalAdminAccount(), 1368, () => (IntPtr)Module1.GetWizPageUCPortalAdminAccountRuntimeClass(), null),
        (() => (IntPtr)Module1.CreateWizPageWriteServer(), 424, () => (IntPtr)Module1.GetWizPageWriteServerRuntimeClass(), null),
    };

    internal static IntPtr BaseClass(IntPtr runtimeClass)
    {
        return (IntPtr)((delegate*<CRuntimeClass*>)((CRuntimeClass*)runtimeClass)->m_pfnGetBaseClass)();
    }

    internal static IntPtr BaseMap(IntPtr map)
    {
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
                dirty[i] = 0xAA;
            }
            Module1.delete(dirty);
            byte* p = (byte*)page.Create();
            Assert.True(p != null);
            for (int i = 0; i < page.Size; i++)
            {
                Assert.Equal(0, p[i]);
            }
            Assert.Equal((IntPtr)Module1.cpm(), page.BaseClass());
            if (page.MessageMap != null)
            {
                Assert.Equal((IntPtr)Module1.GetConfigWizPageMessageMap(), BaseMap(page.MessageMap((IntPtr)p)));
            }
            Module1.cla(p);
        }
    }

    [Fact]
    public void ConfigWizPageDerivesFromPropertyPageThenDialog()
    {
        IntPtr propertyPage = BaseClass((IntPtr)Module1.cpm());
        Assert.Equal((IntPtr)Module1.cpl(), propertyPage);
        Assert.Equal((IntPtr)Module1.crw(), BaseClass(propertyPage));
        Assert.True(Module1.crw()->m_pfnGetBaseClass == null);
        Assert.Equal((IntPtr)Module1.GetPropertyPageMessageMap(), BaseMap((IntPtr)Module1.GetConfigWizPageMessageMap()));
        Assert.True(Module1.GetPropertyPageMessageMap()->pfnGetBaseMap == null);
    }

    [Fact]
    public void PageRules()
    {
        Assert.False(Module1.CheckWriteServerPage(null));
        Assert.True(Module1.cph(null));
        Assert.True(Module1.cpi(null));
    }

    [Fact]
    public void DialogMapsDeriveFromCDialogsAndNoDialogCanBeShown()
    {
        IntPtr dialog = (IntPtr)Module1.GetDialogMessageMap();
        foreach (IntPtr map in new[] { (IntPtr)Module1.cko(null), (IntPtr)Module1.crj(null), (IntPtr)Module1.csc(null), (IntPtr)Module1.ctn(null), (IntPtr)Module1.ctx(null), (IntPtr)Module1.cuj(null), (IntPtr)Module1.cyp(null), (IntPtr)Module1.day(null) })
        {
            Assert.Equal(dialog, BaseMap(map));
        }
        CDialog d = default;
        Assert.Equal(0, Module1.ckt(&d, 0x10065u, null));
        Assert.Equal(0x65L, (long)d.m_lpszTemplateName);
        CUserBrowser browser;
        Assert.Equal(-1L, Module1.dar(&browser));
        CDialogConfigureFaxFwd fwd;
        Assert.Equal(0L, Module1.csl(&fwd, 0, 0));
        CCancelDlg cancel;
        Module1.ckm(&cancel);
        CInfoDlg info;
        Module1.cyn(&info);
    }
}
