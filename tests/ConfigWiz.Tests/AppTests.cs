/*
 * Drives the wizard's component launcher and registry helper against real programs and keys. Each
 * component is a shell script that logs its name and arguments and exits with a chosen status. A
 * string table beside the test binary names both scripts and a registry root. xUnit builds a new
 * instance per test, so each test starts with both scripts exiting 0 and its own GUID-named folder
 * and root, all removed in Dispose.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using Xunit;

// The string table beside the program, standard input and the registry are shared: these tests sit together.
public unsafe class AppTests : IDisposable
{
    private readonly string _dir = Path.Combine(Path.GetTempPath(), "ConfigWizTests" + Guid.NewGuid().ToString("N"));
    private readonly string _first = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "configwiz-first.sh");
    private readonly string _strings = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConfigWiz.strings");
    private readonly string _root = @"SOFTWARE\ConfigWizTests" + Guid.NewGuid().ToString("N");
    private readonly string _second;
    private readonly string _log;

    public AppTests()
    {
        Directory.CreateDirectory(_dir);
        _second = Path.Combine(_dir, "second.sh");
        _log = Path.Combine(_dir, "log");
        // The first component is named by file name, from the wizard's folder; the second by its absolute path.
        Strings("configwiz-first.sh", _second);
        Program(_first, "first", 0);
        Program(_second, "second", 0);
    }

    public void Dispose()
    {
        File.Delete(_strings);
        File.Delete(_first);
        Directory.Delete(_dir, true);
        // false lets Dispose pass when no key was ever created under the root, as in
        // AMissingKeyIsNullUnlessCreated.
        Registry.LocalMachine.DeleteSubKeyTree(_root, false);
    }

    private void Strings(string first, string second)
    {
        // Entries 117 and 110 name the first and second programs and 125 the registry root; each
        // call rewrites all three.
        File.WriteAllLines(_strings, new[] { "117=" + first, "110=" + second, "125=" + _root });
    }

    // A program that records its name and arguments, then exits with the given status.
    private void Program(string path, string name, int status)
    {
        // $* joins the arguments with spaces, so a launch with no arguments logs "first:" and one
        // with a single argument logs "second:setup".
        File.WriteAllText(path, "#!/bin/sh\necho \"" + name + ":$*\" >> '" + _log + "'\nexit " + status + "\n");
        chmod(path, 0x1ED); // 0755
    }

    [DllImport("libc")]
    private static extern int chmod(string path, int mode);

    private string[] Launched()
    {
        return File.Exists(_log) ? File.ReadAllLines(_log) : new string[0];
    }

    [Fact]
    public void LaunchesBothComponents()
    {
        Assert.True(Module1.LaunchComponents(null, false, false));
        Assert.Equal(new[] { "first:", "second:" }, Launched());
    }

    [Fact]
    public void OnlyTheSecondGetsSetupInIpPbxMode()
    {
        // The first still runs with no arguments.
        Assert.True(Module1.LaunchComponents(null, false, true));
        Assert.Equal(new[] { "first:", "second:setup" }, Launched());
    }

    [Fact]
    public void TheSecondRunsWhenTheFirstFailsAndEitherFailureFails()
    {
        Program(_first, "first", 1);
        // The second still runs after the first exits 1, and the result is false.
        Assert.False(Module1.LaunchComponents(null, false, false));
        Assert.Equal(new[] { "first:", "second:" }, Launched());
        Program(_first, "first", 0);
        Program(_second, "second", 3);
        Assert.False(Module1.LaunchComponents(null, false, false));
    }

    [Fact]
    public void AFailedLaunchIsAskedAboutOnlyWithAskRetry()
    {
        Program(_first, "first", 1);
        TextReader input = Console.In;
        TextWriter output = Console.Out;
        var asked = new StringWriter();
        try
        {
            Console.SetOut(asked);
            Console.SetIn(new StringReader("retry\n"));
            Assert.False(Module1.LaunchComponents(null, false, false));
            // Without askRetry a failure only turns the result false; nothing is printed.
            Assert.Equal("", asked.ToString());
            // retry launches again; the end of input cancels.
            Assert.False(Module1.LaunchComponents(null, true, false));
            // Each prompt prints the failing program's full path, though the table gives only its
            // file name: once for the first failure and once for the retried one.
            Assert.Equal(new[] { _first, _first }, asked.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
        }
        finally
        {
            Console.SetIn(input);
            Console.SetOut(output);
        }
        // In the second call the first fails, retry runs it again, the end of input cancels, and
        // the second still runs.
        Assert.Equal(new[] { "first:", "second:", "first:", "first:", "second:" }, Launched());
    }

    [Fact]
    public void AProgramThatCannotStartFails()
    {
        // A program that cannot start counts as a failure without stopping the second.
        Strings(Path.Combine(_dir, "missing"), _second);
        Assert.False(Module1.LaunchComponents(null, false, false));
        Assert.Equal(new[] { "second:" }, Launched());
    }

    [Fact]
    public void AComponentKeyIsCreatedThenOpenedAsAsked()
    {
        using (RegistryKey created = Module1.OpenComponentKey(null, "Fax", false, true, "Jobs"))
        {
            // The path is the root from string 125, then the component, then the subkey.
            Assert.Equal(@"HKEY_LOCAL_MACHINE\" + _root + @"\Fax\Jobs", created.Name, ignoreCase: true);
            created.SetValue("Created", 1);
        }
        using (RegistryKey readOnly = Module1.OpenComponentKey(null, "Fax", false, false, "Jobs"))
        {
            Assert.Equal(1, readOnly.GetValue("Created"));
            // Opened without writable, the key rejects writes.
            Assert.Throws<UnauthorizedAccessException>(() => readOnly.SetValue("Other", 2));
        }
        using (RegistryKey writable = Module1.OpenComponentKey(null, "Fax", true, false, "Jobs"))
        {
            writable.SetValue("Other", 2);
        }
        using (RegistryKey component = Module1.OpenComponentKey(null, "Fax", false, false, ""))
        {
            // An empty subkey gives the component key itself.
            Assert.Equal(@"HKEY_LOCAL_MACHINE\" + _root + @"\Fax", component.Name, ignoreCase: true);
        }
    }

    [Fact]
    public void AMissingKeyIsNullUnlessCreated()
    {
        // With create false a missing key gives null, and nothing is created, not even the root.
        Assert.Null(Module1.OpenComponentKey(null, "Fax", true, false, "Jobs"));
        Assert.Null(Registry.LocalMachine.OpenSubKey(_root));
    }
}
