/*
 * Declares the wizard's application, page base, dialog, utility and worker types as bodies without
 * members, so other code can name them and point at them. The slot structs have no fields but are
 * fixed at 8 bytes each, so each takes exactly one 64-bit value; the other structs have no set
 * size. Six of the managed classes each carry a nested WorkThread class.
 */
using System.Runtime.InteropServices;

/// <summary>
/// Every Module1 routine in ConfigWizApp.cs that has a _this takes a pointer to this type, and none
/// of them reads through it.
/// </summary>
internal struct CConfigWizApp
{
}

internal struct CConfigWizPage
{
}

internal struct CCancelDlg
{
}

internal struct CDialogAddKey
{
}

internal struct CDialogConfigureFaxFwd
{
}

internal struct CDialogDbError
{
}

internal struct CDialogDbWarning
{
}

internal struct CDialogUserPassword
{
}

internal struct CInfoDlg
{
}

internal struct CUserBrowser
{
}

/// <summary>
/// Without a Size, a fieldless struct like this takes one byte. Its pointers can be passed around,
/// but nothing can be read through them.
/// </summary>
internal struct CVersionInfo
{
}

// GCHandle slots: each holds the 64-bit value of a GCHandle.
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct TraceInfoRoot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ConfigFaxRoot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct StringRoot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DbConnectionRoot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ServicesRoot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct UserFwdEntryRoot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ThreadRoot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DatabaseWorkThreadRoot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct FaxWorkThreadRoot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ActivationKeyWorkThreadRoot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct LicensesRoot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ActivationRequestWorkThreadRoot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct SqlProgressWorkThreadRoot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct SqlReportDatabaseWorkThreadRoot
{
}

namespace utils
{
    /// <summary>
    /// ADAM takes the value 0 and ADAMTools 1, so a zeroed FeatureId reads as ADAM.
    /// </summary>
    internal enum FeatureId
    {
        ADAM,
        ADAMTools
    }

    internal struct Service
    {
    }

    internal struct CommandLauncher
    {
    }

    internal struct DISM
    {
    }

    internal struct Feature
    {
    }

    internal struct FeatureADAM
    {
    }

    internal struct FeatureADAMTools
    {
    }

    internal struct DefaultHelper
    {
    }

    internal struct Helper
    {
    }

    internal struct Shell
    {
    }

    // A command's text starts at its first byte.
    internal struct Command
    {
    }
}

internal class ConfigFax
{
}

internal class CIpPbxLicenses
{
}

internal class UserFwdEntry
{
}

internal class FaxConfigProgress
{
    internal class WorkThread
    {
    }
}

internal class WizPageDatabase
{
    internal class WorkThread
    {
    }
}

internal class WizPageLicenseActivationKey
{
    internal class WorkThread
    {
    }
}

internal class WizPageLicenseActivationRequest
{
    internal class WorkThread
    {
    }
}

internal class WizPageSqlProgress
{
    internal class WorkThread
    {
    }
}

internal class WizPageSqlReportDatabase
{
    internal class WorkThread
    {
    }
}
