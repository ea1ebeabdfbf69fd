// Stand-in for the product's licence wizard (SELicenseWizard.exe in <install>/Program).
// It records the arguments it got (ACID=<code>) and, like a licence server that cannot be
// reached, always refuses the activation: it exits with 1.
using System;
using System.IO;

class LicenseWizard
{
    static int Main(string[] args)
    {
        File.AppendAllText(Path.Combine(Path.GetTempPath(), "SEStubs.log"), "licensewizard " + String.Join(" ", args) + " -> refused\n");
        Console.Error.WriteLine("Activation refused: no licence server.");
        return 1;
    }
}
