/*
 * Checks the wizard's input rules held in Module1: the host-and-port check, removing the built-in
 * Users group's allow rules from a directory ACL, and turning a path into a comparison key. The
 * first test uses a native page pointer, so the class is unsafe.
 */
using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using Xunit;

public unsafe class RulesTests
{
    [Fact]
    public void TheLicenseTestServerPageTakesHostAndPort()
    {
        // The page is created natively and must be freed with OperatorDelete once the check is
        // done.
        var page = (WizPages.CWizPageLicenseTestServer*)Module1.CreateWizPageLicenseTestServer();
        Assert.True(Module1.IsHostAndPort(page, "srv:5000"));
        Module1.OperatorDelete(page);
    }

    [Fact]
    public void HostAndPortRules()
    {
        // A null page is still accepted, and a bracketed IPv6 host counts as a host.
        Assert.True(Module1.IsHostAndPort(null, "[::1]:8080"));
        foreach (string input in new[] { "http://srv:5000", "https://srv:5000", ":5000", "srv:", "srv", "srv:5000:" })
        {
            Assert.False(Module1.IsHostAndPort(null, input), input);
        }
        // A null input throws rather than returning false.
        Assert.Throws<NullReferenceException>(() => Module1.IsHostAndPort(null, null));
    }

    [Fact]
    public void EveryAllowRuleOfUsersGoesAndTheRestStays()
    {
        var users = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
        var admins = new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, null);
        var security = new DirectorySecurity();
        security.AddAccessRule(new FileSystemAccessRule(users, FileSystemRights.FullControl, AccessControlType.Allow));
        // Differing inheritance flags keep this as a separate rule, and it must also be removed.
        security.AddAccessRule(new FileSystemAccessRule(users, FileSystemRights.Read, InheritanceFlags.ContainerInherit, PropagationFlags.None, AccessControlType.Allow));
        security.AddAccessRule(new FileSystemAccessRule(users, FileSystemRights.Delete, AccessControlType.Deny));
        security.AddAccessRule(new FileSystemAccessRule(admins, FileSystemRights.FullControl, AccessControlType.Allow));
        Module1.RemoveUsersFullControl(security);
        var left = new System.Collections.Generic.List<string>();
        // Only explicit rules are read, with identities as SIDs, so inherited rules cannot affect
        // the result.
        foreach (FileSystemAccessRule rule in security.GetAccessRules(true, false, typeof(SecurityIdentifier)))
        {
            left.Add(rule.IdentityReference.Value + " " + rule.AccessControlType + " " + rule.FileSystemRights);
        }
        Assert.Equal(new[] { users.Value + " Deny Delete", admins.Value + " Allow FullControl" }, left.ToArray());
    }

    [Fact]
    public void APathsKeyIsFullTrimmedAndUpperCase()
    {
        Assert.Equal("/TMP/DATA", Module1.NormalizePath("/tmp/Data/"));
        // A relative path resolves against the current directory, and doubled or trailing
        // separators drop out.
        Assert.Equal(Path.Combine(Environment.CurrentDirectory, "sub").ToUpperInvariant(), Module1.NormalizePath("sub//"));
        Assert.Throws<ArgumentException>(() => Module1.NormalizePath(""));
    }
}
