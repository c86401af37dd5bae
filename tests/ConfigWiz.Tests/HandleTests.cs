using System;
using System.ServiceProcess;
using System.Threading;
using SWConfigDataSharedLib.Config;
using SWConfigDataSharedLib.Tracing;
using Xunit;

public unsafe class HandleTests
{
    // Init gives a handle with no target, Set keeps the slot value and changes the target, each
    // getter gives it back, Free zeroes the slot.
    private static void Slot(Action<IntPtr> init, Action<IntPtr> set, object target, Action<IntPtr> free, params Func<IntPtr, object>[] gets)
    {
        long slot = 0;
        IntPtr p = (IntPtr)(&slot);
        init(p);
        long handle = slot;
        Assert.NotEqual(0L, handle);
        Assert.Null(gets[0](p));
        set(p);
        Assert.Equal(handle, slot);
        foreach (Func<IntPtr, object> get in gets)
        {
            Assert.Same(target, get(p));
        }
        free(p);
        Assert.Equal(0L, slot);
    }

    [Fact]
    public void EachSlotKeepsItsManagedObjectThroughOneHandle()
    {
        var trace = new STraceInfo();
        Slot(p => Module1.cnz((bd*)p), p => Module1.cnx((bd*)p, trace), trace, p => Module1.cny((bd*)p), p => Module1.cjf((bd*)p));
        var fax = new ConfigFax();
        Slot(p => Module1.cnw((eb*)p), p => Module1.cnu((eb*)p, fax), fax, p => Module1.cnv((eb*)p), p => Module1.clb((eb*)p), p => Module1.GetConfigFax((eb*)p));
        string text = "server";
        Slot(p => Module1.com((ec*)p), p => Module1.coj((ec*)p, text), text, p => Module1.cok((ec*)p), p => Module1.clc((ec*)p), p => Module1.dfa((ec*)p));
        Slot(p => Module1.InitServerEntry((CWizPageVelvodexServer.es*)p), p => Module1.coj((ec*)p, text), text, p => Module1.DestroyServerEntry((CWizPageVelvodexServer.es*)p), p => Module1.clc((ec*)p));
        var db = new SDBConnection();
        Slot(p => Module1.cod((ei*)p), p => Module1.SetDbConnection((ei*)p, db), db, p => Module1.coc((ei*)p), p => Module1.coa((ei*)p), p => Module1.cob((ei*)p));
        var services = new ServiceController[0];
        Slot(p => Module1.coi((ej*)p), p => Module1.cog((ej*)p, services), services, p => Module1.coh((ej*)p), p => Module1.coe((ej*)p), p => Module1.cof((ej*)p));
        var entry = new UserFwdEntry();
        Slot(p => Module1.csv((fd*)p), p => Module1.cst((fd*)p, entry), entry, p => Module1.csu((fd*)p), p => Module1.css((fd*)p));
        var thread = new Thread(() => { });
        Slot(p => Module1.deu((he*)p), p => Module1.des((he*)p, thread), thread, p => Module1.det((he*)p), p => Module1.deq((he*)p), p => Module1.der((he*)p));
        var dbWork = new WizPageDatabase.WorkThread();
        Slot(p => Module1.dez((hf*)p), p => Module1.dex((hf*)p, dbWork), dbWork, p => Module1.dey((hf*)p), p => Module1.dev((hf*)p), p => Module1.dew((hf*)p));
        var faxWork = new FaxConfigProgress.WorkThread();
        Slot(p => Module1.InitFaxWorkThreadRoot((hn*)p), p => Module1.SetFaxWorkThread((hn*)p, faxWork), faxWork, p => Module1.FreeFaxWorkThreadRoot((hn*)p), p => Module1.GetFaxWorkThread((hn*)p), p => Module1.ToFaxWorkThread((hn*)p));
        var keyWork = new WizPageLicenseActivationKey.WorkThread();
        Slot(p => Module1.InitActivationKeyWorkThreadRoot((hp*)p), p => Module1.SetActivationKeyWorkThread((hp*)p, keyWork), keyWork, p => Module1.FreeActivationKeyWorkThreadRoot((hp*)p), p => Module1.GetActivationKeyWorkThread((hp*)p), p => Module1.ToActivationKeyWorkThread((hp*)p));
        var licenses = new CIpPbxLicenses();
        Slot(p => Module1.InitLicensesRoot((hq*)p), p => Module1.SetLicenses((hq*)p, licenses), licenses, p => Module1.FreeLicensesRoot((hq*)p), p => Module1.GetLicenses((hq*)p));
        var requestWork = new WizPageLicenseActivationRequest.WorkThread();
        Slot(p => Module1.InitActivationRequestWorkThreadRoot((hv*)p), p => Module1.SetActivationRequestWorkThread((hv*)p, requestWork), requestWork, p => Module1.FreeActivationRequestWorkThreadRoot((hv*)p), p => Module1.GetActivationRequestWorkThread((hv*)p), p => Module1.ToActivationRequestWorkThread((hv*)p));
        var sqlWork = new WizPageSqlProgress.WorkThread();
        Slot(p => Module1.InitSqlProgressWorkThreadRoot((ic*)p), p => Module1.SetSqlProgressWorkThread((ic*)p, sqlWork), sqlWork, p => Module1.FreeSqlProgressWorkThreadRoot((ic*)p), p => Module1.GetSqlProgressWorkThread((ic*)p), p => Module1.ToSqlProgressWorkThread((ic*)p));
        var reportWork = new WizPageSqlReportDatabase.WorkThread();
        Slot(p => Module1.InitSqlReportDatabaseWorkThreadRoot((ig*)p), p => Module1.SetSqlReportDatabaseWorkThread((ig*)p, reportWork), reportWork, p => Module1.FreeSqlReportDatabaseWorkThreadRoot((ig*)p), p => Module1.GetSqlReportDatabaseWorkThread((ig*)p), p => Module1.ToSqlReportDatabaseWorkThread((ig*)p));
    }

    [Fact]
    public void ATargetOfAnotherTypeMakesGetThrow()
    {
        ec* slot = (ec*)Module1.@new(8);
        Module1.com(slot);
        Module1.coj(slot, "text");
        Assert.Throws<InvalidCastException>(() => Module1.clb((eb*)slot));
        Assert.Throws<InvalidCastException>(() => Module1.GetFaxWorkThread((hn*)slot));
        Module1.cok(slot);
        Module1.delete(slot);
    }
}
