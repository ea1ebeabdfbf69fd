// Stand-in for the product package (SEEval.exe), a self-extracting archive. Run with
// -o<folder>, it lays out <folder>/Solid Edge/setup.exe (the setup stand-in, carried inside it).
// The installer downloads it without the execute bit, so Mono runs it as "mono-sgen"; to show
// under its own name to Process.GetProcessesByName, as on Windows, it runs itself again through
// a copy of the runtime named SEEval.exe, and ends when that copy ends or is killed.
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;

class SEEval
{
    [DllImport("libc")]
    static extern int chmod(string path, int mode);

    static int Main(string[] args)
    {
        string package = Assembly.GetExecutingAssembly().Location;
        if (Environment.GetEnvironmentVariable("SEEVAL_RUNTIME_COPY") == null)
        {
            string folder = Path.Combine(Path.GetTempPath(), "SEEval-" + Process.GetCurrentProcess().Id);
            string runtime = Path.Combine(folder, "SEEval.exe");
            Directory.CreateDirectory(folder);
            File.Copy("/proc/self/exe", runtime);
            chmod(runtime, 493); // 0755
            ProcessStartInfo psi = new ProcessStartInfo(runtime, "\"" + package + "\" \"" + String.Join("\" \"", args) + "\"");
            psi.UseShellExecute = false;
            psi.EnvironmentVariables["SEEVAL_RUNTIME_COPY"] = runtime;
            Process unpacker = Process.Start(psi);
            unpacker.WaitForExit();
            Directory.Delete(folder, true);
            return unpacker.ExitCode;
        }

        File.AppendAllText(Path.Combine(Path.GetTempPath(), "SEStubs.log"), "package " + String.Join(" ", args) + "\n");
        if (args.Length != 1 || !args[0].StartsWith("-o"))
        {
            Console.Error.WriteLine("usage: SEEval.exe -o<folder>");
            return 2;
        }
        string product = Path.Combine(args[0].Substring(2).Replace('\\', '/'), "Solid Edge");
        Directory.CreateDirectory(product);
        // Unpacking a real package takes a while; this leaves time to cancel it.
        Thread.Sleep(2000);
        using (Stream setup = Assembly.GetExecutingAssembly().GetManifestResourceStream("setup.exe"))
        using (FileStream target = File.Create(Path.Combine(product, "setup.exe")))
        {
            setup.CopyTo(target);
        }
        return 0;
    }
}
