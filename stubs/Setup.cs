// Stand-in for the product's setup.exe. It takes the installer's arguments
// (/s /v"/qn" /v"INSTALLDIR=..." /v"/l*v ..."), writes its log where /l*v says and lays out
// <INSTALLDIR>/Program/Edge.exe (a placeholder), <INSTALLDIR>/Program/SELicenseWizard.exe
// (the licence wizard stand-in, carried inside it) and <INSTALLDIR>/Preferences/.
using System;
using System.IO;
using System.Reflection;

class Setup
{
    static int Main(string[] args)
    {
        File.AppendAllText(Path.Combine(Path.GetTempPath(), "SEStubs.log"), "setup " + String.Join(" ", args) + "\n");
        string installDir = null;
        string logFile = null;
        foreach (string arg in args)
        {
            string value = arg.StartsWith("/v") ? arg.Substring(2) : arg;
            if (value.StartsWith("INSTALLDIR="))
            {
                installDir = WindowsPath(value.Substring("INSTALLDIR=".Length));
            }
            else if (value.StartsWith("/l*v "))
            {
                logFile = WindowsPath(value.Substring("/l*v ".Length));
            }
        }
        if (installDir == null || logFile == null)
        {
            Console.Error.WriteLine("usage: setup.exe /s /v\"/qn\" /v\"INSTALLDIR=<folder>\" /v\"/l*v <log>\"");
            return 1603;
        }
        using (StreamWriter log = new StreamWriter(logFile))
        {
            log.WriteLine("Setup started: " + String.Join(" ", args));
            Directory.CreateDirectory(Path.Combine(installDir, "Program"));
            Directory.CreateDirectory(Path.Combine(installDir, "Preferences"));
            File.WriteAllText(Path.Combine(installDir, "Program/Edge.exe"), "Placeholder for the product's main program.\n");
            log.WriteLine("Installed Program/Edge.exe");
            using (Stream wizard = Assembly.GetExecutingAssembly().GetManifestResourceStream("SELicenseWizard.exe"))
            using (FileStream target = File.Create(Path.Combine(installDir, "Program/SELicenseWizard.exe")))
            {
                wizard.CopyTo(target);
            }
            log.WriteLine("Installed Program/SELicenseWizard.exe");
            log.WriteLine("Setup completed in " + installDir);
        }
        return 0;
    }

    // Mono hands the path over as written, quotes and backslashes included.
    static string WindowsPath(string path)
    {
        return path.Replace("\"", "").Replace('\\', '/');
    }
}
