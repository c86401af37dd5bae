using System.Runtime.InteropServices;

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

[StructLayout(LayoutKind.Sequential, Size = 3040)]
internal struct CWizPageDatabase
{
}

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

[StructLayout(LayoutKind.Sequential, Size = 832)]
internal struct CWizPageVelvodexServer
{
    // A server entry: a string slot that the code treats as a StringRoot.
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ServerEntry
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 424)]
internal struct CWizPageWriteServer
{
}

namespace WizPages
{
    [StructLayout(LayoutKind.Sequential, Size = 448)]
    internal struct CWizPageIMSetup
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 472)]
    internal struct CWizPageLicenseActivationKey
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 456)]
    internal struct CWizPageLicenseActivationRequest
    {
    }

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
    internal static unsafe CWizPageAccount* dbp(CWizPageAccount* _this)
    {
        *_this = default(CWizPageAccount);
        return _this;
    }

    internal static unsafe CWizPageAdExtension* dcr(CWizPageAdExtension* _this)
    {
        *_this = default(CWizPageAdExtension);
        return _this;
    }

    internal static unsafe CWizPageConferenceMgr* ddh(CWizPageConferenceMgr* _this)
    {
        *_this = default(CWizPageConferenceMgr);
        return _this;
    }

    internal static unsafe CWizPageDatabase* ddx(CWizPageDatabase* _this)
    {
        *_this = default(CWizPageDatabase);
        return _this;
    }

    internal static unsafe CWizPageError* dfi(CWizPageError* _this)
    {
        *_this = default(CWizPageError);
        return _this;
    }

    internal static unsafe CWizPageExternal* dfu(CWizPageExternal* _this)
    {
        *_this = default(CWizPageExternal);
        return _this;
    }

    internal static unsafe CWizPageFaxChannel* dgg(CWizPageFaxChannel* _this)
    {
        *_this = default(CWizPageFaxChannel);
        return _this;
    }

    internal static unsafe CWizPageFaxFwdUpgrade0* dgs(CWizPageFaxFwdUpgrade0* _this)
    {
        *_this = default(CWizPageFaxFwdUpgrade0);
        return _this;
    }

    internal static unsafe CWizPageFaxFwdUpgrade1* dhu(CWizPageFaxFwdUpgrade1* _this)
    {
        *_this = default(CWizPageFaxFwdUpgrade1);
        return _this;
    }

    internal static unsafe CWizPageFaxFwdUpgrade2* dik(CWizPageFaxFwdUpgrade2* _this)
    {
        *_this = default(CWizPageFaxFwdUpgrade2);
        return _this;
    }

    internal static unsafe CWizPageFaxJobsUpgrade* djd(CWizPageFaxJobsUpgrade* _this)
    {
        *_this = default(CWizPageFaxJobsUpgrade);
        return _this;
    }

    internal static unsafe CWizPageFaxProgress* djt(CWizPageFaxProgress* _this)
    {
        *_this = default(CWizPageFaxProgress);
        return _this;
    }

    internal static unsafe CWizPageFaxSummary* dkk(CWizPageFaxSummary* _this)
    {
        *_this = default(CWizPageFaxSummary);
        return _this;
    }

    internal static unsafe CWizPageFinished* dky(CWizPageFinished* _this)
    {
        *_this = default(CWizPageFinished);
        return _this;
    }

    internal static unsafe WizPages.CWizPageIMSetup* dlm(WizPages.CWizPageIMSetup* _this)
    {
        *_this = default(WizPages.CWizPageIMSetup);
        return _this;
    }

    internal static unsafe CWizPageIntro* dlz(CWizPageIntro* _this)
    {
        *_this = default(CWizPageIntro);
        return _this;
    }

    internal static unsafe WizPages.CWizPageLicenseActivationKey* dmj(WizPages.CWizPageLicenseActivationKey* _this)
    {
        *_this = default(WizPages.CWizPageLicenseActivationKey);
        return _this;
    }

    internal static unsafe WizPages.CWizPageLicenseActivationRequest* dnf(WizPages.CWizPageLicenseActivationRequest* _this)
    {
        *_this = default(WizPages.CWizPageLicenseActivationRequest);
        return _this;
    }

    internal static unsafe CWizPageLicenseList* doa(CWizPageLicenseList* _this)
    {
        *_this = default(CWizPageLicenseList);
        return _this;
    }

    internal static unsafe CWizPageLicenseSelect* doq(CWizPageLicenseSelect* _this)
    {
        *_this = default(CWizPageLicenseSelect);
        return _this;
    }

    internal static unsafe CWizPageLicenseServer* dpe(CWizPageLicenseServer* _this)
    {
        *_this = default(CWizPageLicenseServer);
        return _this;
    }

    internal static unsafe WizPages.CWizPageLicenseTestServer* dpx(WizPages.CWizPageLicenseTestServer* _this)
    {
        *_this = default(WizPages.CWizPageLicenseTestServer);
        return _this;
    }

    internal static unsafe CWizPageLicenseUpdate* dqp(CWizPageLicenseUpdate* _this)
    {
        *_this = default(CWizPageLicenseUpdate);
        return _this;
    }

    internal static unsafe CWizPagePhoneWhitelistUpdate* drc(CWizPagePhoneWhitelistUpdate* _this)
    {
        *_this = default(CWizPagePhoneWhitelistUpdate);
        return _this;
    }

    internal static unsafe CWizPageRemoteConnectorHint* drn(CWizPageRemoteConnectorHint* _this)
    {
        *_this = default(CWizPageRemoteConnectorHint);
        return _this;
    }

    internal static unsafe CWizPageServices* drz(CWizPageServices* _this)
    {
        *_this = default(CWizPageServices);
        return _this;
    }

    internal static unsafe CWizPageSqlConnect* dsr(CWizPageSqlConnect* _this)
    {
        *_this = default(CWizPageSqlConnect);
        return _this;
    }

    internal static unsafe CWizPageSqlInstallMode* dtn(CWizPageSqlInstallMode* _this)
    {
        *_this = default(CWizPageSqlInstallMode);
        return _this;
    }

    internal static unsafe CWizPageSqlProgress* duf(CWizPageSqlProgress* _this)
    {
        *_this = default(CWizPageSqlProgress);
        return _this;
    }

    internal static unsafe CWizPageSqlReportConnect* duw(CWizPageSqlReportConnect* _this)
    {
        *_this = default(CWizPageSqlReportConnect);
        return _this;
    }

    internal static unsafe CWizPageSqlReportDatabase* dvm(CWizPageSqlReportDatabase* _this)
    {
        *_this = default(CWizPageSqlReportDatabase);
        return _this;
    }

    internal static unsafe CWizPageSqlReportDbSelect* dwj(CWizPageSqlReportDbSelect* _this)
    {
        *_this = default(CWizPageSqlReportDbSelect);
        return _this;
    }

    internal static unsafe CWizPageSqlReportUserSelect* dwz(CWizPageSqlReportUserSelect* _this)
    {
        *_this = default(CWizPageSqlReportUserSelect);
        return _this;
    }

    internal static unsafe CWizPageSqlUserCreate* dxn(CWizPageSqlUserCreate* _this)
    {
        *_this = default(CWizPageSqlUserCreate);
        return _this;
    }

    internal static unsafe CWizPageSqlUserSelect* dyb(CWizPageSqlUserSelect* _this)
    {
        *_this = default(CWizPageSqlUserSelect);
        return _this;
    }

    internal static unsafe CWizPageVelvodexServer* dyt(CWizPageVelvodexServer* _this)
    {
        *_this = default(CWizPageVelvodexServer);
        return _this;
    }

    internal static unsafe WizPages.CWizPageUCPortalAdminAccount* dzo(WizPages.CWizPageUCPortalAdminAccount* _this)
    {
        *_this = default(WizPages.CWizPageUCPortalAdminAccount);
        return _this;
    }

    internal static unsafe CWizPageWriteServer* eam(CWizPageWriteServer* _this)
    {
        *_this = default(CWizPageWriteServer);
        return _this;
    }

    private static readonly unsafe CRuntimeClass* _cpm = NewRuntimeClass(&cpl);
    private static readonly unsafe AFX_MSGMAP* _configWizPageMap = NewMessageMap(&GetPropertyPageMessageMap);

    // CConfigWizPage's runtime class
    internal static unsafe CRuntimeClass* cpm()
    {
        return _cpm;
    }

    internal static unsafe AFX_MSGMAP* GetConfigWizPageMessageMap()
    {
        return _configWizPageMap;
    }

    // The message maps hold no entries: which handler answers which message is not in the code.
    private static readonly unsafe AFX_MSGMAP* _ckp = NewMessageMap(&GetDialogMessageMap);
    private static readonly unsafe AFX_MSGMAP* _crk = NewMessageMap(&GetDialogMessageMap);
    private static readonly unsafe AFX_MSGMAP* _csd = NewMessageMap(&GetDialogMessageMap);
    private static readonly unsafe AFX_MSGMAP* _cto = NewMessageMap(&GetDialogMessageMap);
    private static readonly unsafe AFX_MSGMAP* _cty = NewMessageMap(&GetDialogMessageMap);
    private static readonly unsafe AFX_MSGMAP* _cuk = NewMessageMap(&GetDialogMessageMap);
    private static readonly unsafe AFX_MSGMAP* _cyq = NewMessageMap(&GetDialogMessageMap);
    private static readonly unsafe AFX_MSGMAP* _daz = NewMessageMap(&GetDialogMessageMap);
    private static readonly unsafe AFX_MSGMAP* _dbu = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _dcw = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _ddm = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _dec = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _dip = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _djy = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _dlr = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _dmo = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _dnk = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _dof = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _dpj = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _dqc = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _dqu = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _drs = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _dsw = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _dts = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _duk = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _dvb = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _dvr = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _dwo = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _dxe = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _dxs = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _dyg = NewMessageMap(&GetConfigWizPageMessageMap);
    private static readonly unsafe AFX_MSGMAP* _dza = NewMessageMap(&GetConfigWizPageMessageMap);

    // CCancelDlg
    internal static unsafe AFX_MSGMAP* ckp()
    {
        return _ckp;
    }

    // CDialogAddKey
    internal static unsafe AFX_MSGMAP* crk()
    {
        return _crk;
    }

    // CDialogConfigureFaxFwd
    internal static unsafe AFX_MSGMAP* csd()
    {
        return _csd;
    }

    // CDialogDbError
    internal static unsafe AFX_MSGMAP* cto()
    {
        return _cto;
    }

    // CDialogDbWarning
    internal static unsafe AFX_MSGMAP* cty()
    {
        return _cty;
    }

    // CDialogUserPassword
    internal static unsafe AFX_MSGMAP* cuk()
    {
        return _cuk;
    }

    // CInfoDlg
    internal static unsafe AFX_MSGMAP* cyq()
    {
        return _cyq;
    }

    // CUserBrowser
    internal static unsafe AFX_MSGMAP* daz()
    {
        return _daz;
    }

    // CWizPageAccount
    internal static unsafe AFX_MSGMAP* dbu()
    {
        return _dbu;
    }

    // CWizPageAdExtension
    internal static unsafe AFX_MSGMAP* dcw()
    {
        return _dcw;
    }

    // CWizPageConferenceMgr
    internal static unsafe AFX_MSGMAP* ddm()
    {
        return _ddm;
    }

    // CWizPageDatabase
    internal static unsafe AFX_MSGMAP* dec()
    {
        return _dec;
    }

    // CWizPageFaxFwdUpgrade2
    internal static unsafe AFX_MSGMAP* dip()
    {
        return _dip;
    }

    // CWizPageFaxProgress
    internal static unsafe AFX_MSGMAP* djy()
    {
        return _djy;
    }

    // CWizPageIMSetup
    internal static unsafe AFX_MSGMAP* dlr()
    {
        return _dlr;
    }

    // CWizPageLicenseActivationKey
    internal static unsafe AFX_MSGMAP* dmo()
    {
        return _dmo;
    }

    // CWizPageLicenseActivationRequest
    internal static unsafe AFX_MSGMAP* dnk()
    {
        return _dnk;
    }

    // CWizPageLicenseList
    internal static unsafe AFX_MSGMAP* dof()
    {
        return _dof;
    }

    // CWizPageLicenseServer
    internal static unsafe AFX_MSGMAP* dpj()
    {
        return _dpj;
    }

    // CWizPageLicenseTestServer
    internal static unsafe AFX_MSGMAP* dqc()
    {
        return _dqc;
    }

    // CWizPageLicenseUpdate
    internal static unsafe AFX_MSGMAP* dqu()
    {
        return _dqu;
    }

    // CWizPageRemoteConnectorHint
    internal static unsafe AFX_MSGMAP* drs()
    {
        return _drs;
    }

    // CWizPageSqlConnect
    internal static unsafe AFX_MSGMAP* dsw()
    {
        return _dsw;
    }

    // CWizPageSqlInstallMode
    internal static unsafe AFX_MSGMAP* dts()
    {
        return _dts;
    }

    // CWizPageSqlProgress
    internal static unsafe AFX_MSGMAP* duk()
    {
        return _duk;
    }

    // CWizPageSqlReportConnect
    internal static unsafe AFX_MSGMAP* dvb()
    {
        return _dvb;
    }

    // CWizPageSqlReportDatabase
    internal static unsafe AFX_MSGMAP* dvr()
    {
        return _dvr;
    }

    // CWizPageSqlReportDbSelect
    internal static unsafe AFX_MSGMAP* dwo()
    {
        return _dwo;
    }

    // CWizPageSqlReportUserSelect
    internal static unsafe AFX_MSGMAP* dxe()
    {
        return _dxe;
    }

    // CWizPageSqlUserCreate
    internal static unsafe AFX_MSGMAP* dxs()
    {
        return _dxs;
    }

    // CWizPageSqlUserSelect
    internal static unsafe AFX_MSGMAP* dyg()
    {
        return _dyg;
    }

    // CWizPageVelvodexServer
    internal static unsafe AFX_MSGMAP* dza()
    {
        return _dza;
    }
}
