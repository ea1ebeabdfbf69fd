using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SEWebInstall.Tests
{
    /// <summary>
    /// Builds the stand-ins and runs the local download site and telemetry endpoint
    /// (stubs/server.py) for the whole test run.
    /// </summary>
    public sealed class Stage : IDisposable
    {
        public static readonly string Temp = Path.GetTempPath();
        public static readonly string Record = Path.Combine(Temp, "SEStubs.log");
        public readonly string Stubs;
        public readonly string Site = Path.Combine(Temp, "site");
        public readonly int Port;
        private readonly Process server;

        public Stage()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "build.sh")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            Stubs = Path.Combine(dir, "stubs");
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Temp, "registry"));
            // A cancelled or abandoned slow download goes on for a while; the default limit of two
            // connections to the site would then hold back the next test's telemetry.
            ServicePointManager.DefaultConnectionLimit = 10;
            Process.Start("bash", Path.Combine(Stubs, "build.sh")).WaitForExit();
            Directory.CreateDirectory(Site);
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            server = Process.Start(new ProcessStartInfo("python3", String.Format("\"{0}/server.py\" \"{1}\" {2} \"{3}\"", Stubs, Site, Port, Record)) { UseShellExecute = false });
            for (int i = 0; i < 50 && !Listening(); i++)
            {
                Thread.Sleep(100);
            }
        }

        private bool Listening()
        {
            try
            {
                new TcpClient("127.0.0.1", Port).Close();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            server.Kill();
        }
    }

    [CollectionDefinition("stage")]
    public class StageCollection : ICollectionFixture<Stage>
    {
    }

    /// <summary>
    /// One run of the program as a user makes it: frmSEWebInstall, a typed location, Next, and
    /// frmProgress until it ends. Message boxes are answered by the test, and a tick lets the test
    /// act while the run goes on.
    /// </summary>
    [Collection("stage")]
    public abstract class InstallTest : IDisposable
    {
        protected readonly Stage stage;
        protected readonly string Location = Path.Combine(Stage.Temp, "install");
        protected readonly string Package = Path.Combine(Stage.Temp, "SEWebInstall", "SEEval.exe");
        protected readonly List<string> Messages = new List<string>();
        private readonly List<Tuple<RegistryKey, string>> registryKeys = new List<Tuple<RegistryKey, string>>();

        protected InstallTest(Stage stage)
        {
            this.stage = stage;
            foreach (string path in new[] { Stage.Record, SEWebInstallLog.STR_LOG_FILE, Path.Combine(Stage.Temp, "SEEvalSilentInstall.log"), Path.Combine(Stage.Temp, "SEEvalSilentInstall_0.log") })
            {
                File.Delete(path);
            }
            foreach (string path in new[] { Location, Path.Combine(Stage.Temp, "SEWebInstall") })
            {
                if (Directory.Exists(path))
                {
                    Directory.Delete(path, true);
                }
            }
            Publish();
        }

        /// <summary>
        /// Puts the package on the site, padded to 16 KiB so that the 1 KiB steps of /slow/ land
        /// on each quarter, and writes the package ini beside the program for it.
        /// </summary>
        protected byte[] Publish(string path = "/slow/SEEval.exe", string telemetry = null)
        {
            byte[] package = File.ReadAllBytes(Path.Combine(stage.Stubs, "bin", "SEEval.exe"));
            Array.Resize(ref package, 16384);
            File.WriteAllBytes(Path.Combine(stage.Site, "SEEval.exe"), package);
            string hash = BitConverter.ToString(SHA256.Create().ComputeHash(package)).Replace("-", "");
            string site = "http://127.0.0.1:" + stage.Port;
            File.WriteAllText(IniFile(), "[Package]\nDownloadURL=" + site + path + "\nActivationCode=TEST-CODE-0001\nVersion=9.5\nPackageSHA256=" + hash
                + "\nTelemetryURL=" + (telemetry ?? site + "/telemetry") + "\n");
            return package;
        }

        protected static string IniFile()
        {
            string ini = String.Empty;
            SEWebInstallUtilities.GetPackageIniFileLocation(ref ini);
            return ini;
        }

        protected void Register(RegistryKey root, string key, string name, string value)
        {
            using (RegistryKey created = root.CreateSubKey(key))
            {
                created.SetValue(name, value);
            }
            registryKeys.Add(Tuple.Create(root, key));
        }

        public void Dispose()
        {
            foreach (Tuple<RegistryKey, string> key in registryKeys)
            {
                key.Item1.DeleteSubKeyTree(key.Item2, false);
            }
        }

        protected static void WaitFor(Func<bool> condition, int seconds = 15)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// The stand-ins' records, telemetry "code text" lines among them.
        /// </summary>
        protected static string[] Recorded(string prefix)
        {
            return !File.Exists(Stage.Record) ? new string[0] : File.ReadAllLines(Stage.Record).Where(l => l.StartsWith(prefix + " ")).Select(l => l.Substring(prefix.Length + 1)).ToArray();
        }

        protected static string[] Telemetry()
        {
            return Recorded("telemetry").Select(l => l.TrimEnd()).ToArray();
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Raises a control's event through its protected On... method, as a user's action would.
        /// </summary>
        protected static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Clicks a button once the tick is over: Mono does not tick a timer again while its tick
        /// runs, and the click may wait in a message box that a tick answers.
        /// </summary>
        protected static void Press(Form form, string name)
        {
            form.BeginInvoke((Action)(() => Find<Button>(form, name).PerformClick()));
        }

        /// <summary>
        /// Runs the install into location; returns the location box as the run left it.
        /// </summary>
        protected string Run(string location, Action<frmProgress> tick = null, Func<string, DialogResult> answer = null)
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            frmSEWebInstall main = new frmSEWebInstall();
            main.Show();
            TextBox txtInstallLocation = Find<TextBox>(main, "txtInstallLocation");
            txtInstallLocation.Text = location;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (box != null)
                {
                    string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    Messages.Add(text);
                    box.DialogResult = answer == null ? DialogResult.OK : answer(text);
                    return;
                }
                frmProgress progress = Application.OpenForms.OfType<frmProgress>().FirstOrDefault();
                if (progress != null && tick != null)
                {
                    tick(progress);
                }
            };
            timer.Start();
            Find<Button>(main, "btnNext").PerformClick();
            Stopwatch watch = Stopwatch.StartNew();
            while (Application.OpenForms.Count > 0 && watch.Elapsed.TotalSeconds < 120)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            timer.Dispose();
            string left = txtInstallLocation.Text;
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            return left;
        }
    }
}
