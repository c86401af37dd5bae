using System;
using System.ServiceProcess;
using System.Threading;
using SWConfigDataSharedLib.Config;
using SWConfigDataSharedLib.Tracing;
using Xunit;

public unsafe class HandleTests
{
    private delegate T* Init<T>(T* slot) where T : unmanaged;
    private delegate T* Set<T, V>(T* slot, V target) where T : unmanaged;
    private delegate void Free<T>(T* slot) where T : unmanaged;
    private delegate V Get<T, V>(T* slot) where T : unmanaged;

    // Init gives a handle with no target, Set keeps the slot value and changes the target, each
    // getter gives it back, Free zeroes the slot.
    private static void Slot<T, V>(Init<T> init, Set<T, V> set, V target, Free<T> free, params Get<T, V>[] gets) where T : unmanaged
    {
        long slot = 0;
        init((T*)&slot);
        long handle = slot;
        Assert.NotEqual(0L, handle);
        Assert.Null(gets[0]((T*)&slot));
        set((T*)&slot, target);
        Assert.Equal(handle, slot);
        foreach (Get<T, V> get in gets)
        {
            Assert.Same(target, get((T*)&slot));
        }
        free((T*)&slot);
        Assert.Equal(0L, slot);
    }

    [Fact]
    public void EachSlotKeepsItsManagedObjectThroughOneHandle()
    {
        Slot<bd, STraceInfo>(Module1.cnz, Module1.cnx, new STraceInfo(), Module1.cny, Module1.cjf);
        Slot<eb, ConfigFax>(Module1.cnw, Module1.cnu, new ConfigFax(), Module1.cnv, Module1.clb, Module1.GetConfigFax);
        Slot<ec, string>(Module1.com, Module1.coj, "server", Module1.cok, Module1.clc, Module1.dfa);
        Slot<ei, SDBConnection>(Module1.cod, Module1.SetDbConnection, new SDBConnection(), Module1.coc, Module1.coa, Module1.cob);
        Slot<ej, ServiceController[]>(Module1.coi, Module1.cog, new ServiceController[0], Module1.coh, Module1.coe, Module1.cof);
        Slot<fd, UserFwdEntry>(Module1.csv, Module1.cst, new UserFwdEntry(), Module1.csu, Module1.css);
        Slot<he, Thread>(Module1.deu, Module1.des, new Thread(() => { }), Module1.det, Module1.deq, Module1.der);
        Slot<hf, WizPageDatabase.WorkThread>(Module1.dez, Module1.dex, new WizPageDatabase.WorkThread(), Module1.dey, Module1.dev, Module1.dew);
        Slot<hn, FaxConfigProgress.WorkThread>(Module1.InitFaxWorkThreadRoot, Module1.SetFaxWorkThread, new FaxConfigProgress.WorkThread(), Module1.FreeFaxWorkThreadRoot, Module1.GetFaxWorkThread, Module1.ToFaxWorkThread);
        Slot<hp, WizPageLicenseActivationKey.WorkThread>(Module1.InitActivationKeyWorkThreadRoot, Module1.SetActivationKeyWorkThread, new WizPageLicenseActivationKey.WorkThread(), Module1.FreeActivationKeyWorkThreadRoot, Module1.GetActivationKeyWorkThread, Module1.ToActivationKeyWorkThread);
        Slot<hq, CIpPbxLicenses>(Module1.InitLicensesRoot, Module1.SetLicenses, new CIpPbxLicenses(), Module1.FreeLicensesRoot, Module1.GetLicenses);
        Slot<hv, WizPageLicenseActivationRequest.WorkThread>(Module1.InitActivationRequestWorkThreadRoot, Module1.SetActivationRequestWorkThread, new WizPageLicenseActivationRequest.WorkThread(), Module1.FreeActivationRequestWorkThreadRoot, Module1.GetActivationRequestWorkThread, Module1.ToActivationRequestWorkThread);
        Slot<ic, WizPageSqlProgress.WorkThread>(Module1.InitSqlProgressWorkThreadRoot, Module1.SetSqlProgressWorkThread, new WizPageSqlProgress.WorkThread(), Module1.FreeSqlProgressWorkThreadRoot, Module1.GetSqlProgressWorkThread, Module1.ToSqlProgressWorkThread);
        Slot<ig, WizPageSqlReportDatabase.WorkThread>(Module1.InitSqlReportDatabaseWorkThreadRoot, Module1.SetSqlReportDatabaseWorkThread, new WizPageSqlReportDatabase.WorkThread(), Module1.FreeSqlReportDatabaseWorkThreadRoot, Module1.GetSqlReportDatabaseWorkThread, Module1.ToSqlReportDatabaseWorkThread);
    }

    [Fact]
    public void ATargetOfAnotherTypeMakesGetThrow()
    {
        // A server entry is a string slot.
        var entry = (CWizPageVelvodexServer.es*)Module1.@new(8);
        ec* slot = (ec*)Module1.InitServerEntry(entry);
        Assert.Null(Module1.clc(slot));
        Module1.coj(slot, "text");
        Assert.Equal("text", Module1.clc(slot));
        Assert.Throws<InvalidCastException>(() => Module1.clb((eb*)slot));
        Assert.Throws<InvalidCastException>(() => Module1.GetFaxWorkThread((hn*)slot));
        Module1.DestroyServerEntry(entry);
        Assert.Equal(0L, *(long*)entry);
        Module1.delete(entry);
    }
}
