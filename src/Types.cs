using System.Runtime.InteropServices;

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

internal struct CVersionInfo
{
}

// GCHandle slots: each holds the 64-bit value of a GCHandle.
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bd
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct eb
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ec
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ei
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ej
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct fd
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct he
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct hf
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct hn
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct hp
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct hq
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct hv
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ic
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ig
{
}

namespace utils
{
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
