using System;

// Creates the license test server page and tells, for each address given, whether the page takes it as host and port.
internal static class Program
{
    private static unsafe void Main(string[] args)
    {
        WizPages.CWizPageLicenseTestServer* page = (WizPages.CWizPageLicenseTestServer*)Module1.CreateWizPageLicenseTestServer();
        foreach (string address in args)
        {
            Console.WriteLine(address + ": " + (Module1.IsHostAndPort(page, address) ? "host and port" : "not host and port"));
        }
        Module1.OperatorDelete(page);
    }
}
