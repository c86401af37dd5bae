using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;

internal partial class Module1
{
    internal static unsafe string LoadString(CConfigWizApp* _this, uint nID)
    {
        return AfxLoadString(nID);
    }

    internal static unsafe string GetProgramPath(CConfigWizApp* _this, uint nID)
    {
        // The program named by string nID, in the folder the wizard runs from; an absolute path stays as it is.
        return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, LoadString(_this, nID));
    }

    internal static unsafe void PrepareLaunch(CConfigWizApp* _this)
    {
        // What runs before the two launches is not in the code.
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool LaunchProgram(CConfigWizApp* _this, string path, bool bAskRetry, string[] args)
    {
        while (true)
        {
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo(path, args == null ? "" : string.Join(" ", args));
                psi.UseShellExecute = false;
                using (Process process = Process.Start(psi))
                {
                    process.WaitForExit();
                    if (process.ExitCode == 0)
                    {
                        return true;
                    }
                }
            }
            catch (Win32Exception)
            {
                // The program could not be started.
            }
            // MB_RETRYCANCEL (5); IDRETRY (4) launches again.
            if (!bAskRetry || AfxMessageBox(path, 5u) != 4)
            {
                return false;
            }
        }
    }

    internal static unsafe RegistryKey OpenRegistryKey(CConfigWizApp* _this, string root, string component, bool bWritable, bool bCreateKey, string subKey)
    {
        string name = root + "\\" + component;
        if (!string.IsNullOrEmpty(subKey))
        {
            name += "\\" + subKey;
        }
        return bCreateKey ? Registry.LocalMachine.CreateSubKey(name) : Registry.LocalMachine.OpenSubKey(name, bWritable);
    }

    internal static void ExitCleanup()
    {
        // The code names no object for the exit routine to destroy.
    }
}
