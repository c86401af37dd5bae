/*
 * Checks the handle slots through which native structures keep managed objects. Slot runs every
 * slot type through the same sequence: Init stores a nonzero handle with no target, Set retargets
 * it without changing the stored value, each Get or To returns the very target, and Free leaves 0.
 * A server entry shows that the handle checks the target's type, so reading it through another
 * slot type's getter throws.
 */
using System;
using System.ServiceProcess;
using System.Threading;
using SWConfigDataSharedLib.Config;
using SWConfigDataSharedLib.Tracing;
using Xunit;

public unsafe class HandleTests
{
    /// <summary>
    /// These match the shapes of the Module1 functions, so each can be passed as a method group; T*
    /// needs T to be unmanaged.
    /// </summary>
    private delegate T* Init<T>(T* slot) where T : unmanaged;
    private delegate T* Set<T, V>(T* slot, V target) where T : unmanaged;
    private delegate void Free<T>(T* slot) where T : unmanaged;
    private delegate V Get<T, V>(T* slot) where T : unmanaged;

    // Init gives a handle with no target, Set keeps the slot value and changes the target, each
    // getter gives it back, Free zeroes the slot.
    private static void Slot<T, V>(Init<T> init, Set<T, V> set, V target, Free<T> free, params Get<T, V>[] gets) where T : unmanaged where V : class
    {
        // A long gives any root type 8 bytes of storage on the stack.
        long slot = 0;
        init((T*)&slot);
        long handle = slot;
        Assert.NotEqual(0L, handle);
        // Only the first getter is tried before Set, because a fresh handle has no target.
        Assert.Null(gets[0]((T*)&slot));
        set((T*)&slot, target);
        // Set changes what the handle refers to, not the slot value.
        Assert.Equal(handle, slot);
        foreach (Get<T, V> get in gets)
        {
            // Same checks reference identity, so a getter that returned a copy would fail.
            Assert.Same(target, get((T*)&slot));
        }
        free((T*)&slot);
        Assert.Equal(0L, slot);
    }

    [Fact]
    public void EachSlotKeepsItsManagedObjectThroughOneHandle()
    {
        // Some roots have one getter, others both a Get and a To. Only identity is checked, so an
        // empty array and an unstarted thread serve as targets.
        Slot<TraceInfoRoot, STraceInfo>(Module1.InitTraceInfoRoot, Module1.SetTraceInfo, new STraceInfo(), Module1.FreeTraceInfoRoot, Module1.GetTraceInfo);
        Slot<ConfigFaxRoot, ConfigFax>(Module1.InitConfigFaxRoot, Module1.SetConfigFax, new ConfigFax(), Module1.FreeConfigFaxRoot, Module1.ToConfigFax, Module1.GetConfigFax);
        Slot<StringRoot, string>(Module1.InitStringRoot, Module1.SetString, "server", Module1.FreeStringRoot, Module1.GetString, Module1.ToManagedString);
        Slot<DbConnectionRoot, SDBConnection>(Module1.InitDbConnectionRoot, Module1.SetDbConnection, new SDBConnection(), Module1.FreeDbConnectionRoot, Module1.GetDbConnection, Module1.ToDbConnection);
        Slot<ServicesRoot, ServiceController[]>(Module1.InitServicesRoot, Module1.SetServices, new ServiceController[0], Module1.FreeServicesRoot, Module1.GetServices, Module1.ToServices);
        Slot<UserFwdEntryRoot, UserFwdEntry>(Module1.InitUserFwdEntryRoot, Module1.SetUserFwdEntry, new UserFwdEntry(), Module1.FreeUserFwdEntryRoot, Module1.GetUserFwdEntry);
        Slot<ThreadRoot, Thread>(Module1.InitThreadRoot, Module1.SetThread, new Thread(() => { }), Module1.FreeThreadRoot, Module1.GetThread, Module1.ToThread);
        Slot<DatabaseWorkThreadRoot, WizPageDatabase.WorkThread>(Module1.InitDatabaseWorkThreadRoot, Module1.SetDatabaseWorkThread, new WizPageDatabase.WorkThread(), Module1.FreeDatabaseWorkThreadRoot, Module1.GetDatabaseWorkThread, Module1.ToDatabaseWorkThread);
        Slot<FaxWorkThreadRoot, FaxConfigProgress.WorkThread>(Module1.InitFaxWorkThreadRoot, Module1.SetFaxWorkThread, new FaxConfigProgress.WorkThread(), Module1.FreeFaxWorkThreadRoot, Module1.GetFaxWorkThread, Module1.ToFaxWorkThread);
        Slot<ActivationKeyWorkThreadRoot, WizPageLicenseActivationKey.WorkThread>(Module1.InitActivationKeyWorkThreadRoot, Module1.SetActivationKeyWorkThread, new WizPageLicenseActivationKey.WorkThread(), Module1.FreeActivationKeyWorkThreadRoot, Module1.GetActivationKeyWorkThread, Module1.ToActivationKeyWorkThread);
        Slot<LicensesRoot, CIpPbxLicenses>(Module1.InitLicensesRoot, Module1.SetLicenses, new CIpPbxLicenses(), Module1.FreeLicensesRoot, Module1.GetLicenses);
        Slot<ActivationRequestWorkThreadRoot, WizPageLicenseActivationRequest.WorkThread>(Module1.InitActivationRequestWorkThreadRoot, Module1.SetActivationRequestWorkThread, new WizPageLicenseActivationRequest.WorkThread(), Module1.FreeActivationRequestWorkThreadRoot, Module1.GetActivationRequestWorkThread, Module1.ToActivationRequestWorkThread);
        Slot<SqlProgressWorkThreadRoot, WizPageSqlProgress.WorkThread>(Module1.InitSqlProgressWorkThreadRoot, Module1.SetSqlProgressWorkThread, new WizPageSqlProgress.WorkThread(), Module1.FreeSqlProgressWorkThreadRoot, Module1.GetSqlProgressWorkThread, Module1.ToSqlProgressWorkThread);
        Slot<SqlReportDatabaseWorkThreadRoot, WizPageSqlReportDatabase.WorkThread>(Module1.InitSqlReportDatabaseWorkThreadRoot, Module1.SetSqlReportDatabaseWorkThread, new WizPageSqlReportDatabase.WorkThread(), Module1.FreeSqlReportDatabaseWorkThreadRoot, Module1.GetSqlReportDatabaseWorkThread, Module1.ToSqlReportDatabaseWorkThread);
    }

    [Fact]
    public void ATargetOfAnotherTypeMakesGetThrow()
    {
        // A server entry is a string slot.
        var entry = (CWizPageVelvodexServer.ServerEntry*)Module1.@new(8);
        // InitServerEntry returns the string slot inside the entry; the 8 bytes from @new hold its
        // handle.
        StringRoot* slot = (StringRoot*)Module1.InitServerEntry(entry);
        Assert.Null(Module1.GetString(slot));
        Module1.SetString(slot, "text");
        Assert.Equal("text", Module1.GetString(slot));
        // The handle holds a string, so the getters for a fax config and a fax work thread throw
        // InvalidCastException instead of giving an object of the wrong type.
        Assert.Throws<InvalidCastException>(() => Module1.ToConfigFax((ConfigFaxRoot*)slot));
        Assert.Throws<InvalidCastException>(() => Module1.GetFaxWorkThread((FaxWorkThreadRoot*)slot));
        // DestroyServerEntry zeroes the slot as Free does; the entry's own memory still goes back
        // through delete.
        Module1.DestroyServerEntry(entry);
        Assert.Equal(0L, *(long*)entry);
        Module1.delete(entry);
    }
}
