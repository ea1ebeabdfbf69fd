/*
 * Drives whole installer runs through Next and checks what each run leaves behind: the telemetry
 * codes sent, the argument lines recorded by the package, setup and licence wizard executables,
 * the files laid out and the messages shown. Each test first sets up its condition, such as a
 * published package, registry values, an existing package or install, or callbacks that act on the
 * progress window and answer its questions during the run. It then calls Run with the location.
 * Telemetry lists are compared in order, so any added, dropped or reordered code in the flow
 * breaks these tests.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace SEWebInstall.Tests
{
    public class InstallFlowTests : InstallTest
    {
        public InstallFlowTests(Stage stage) : base(stage)
        {
        }

        [Fact]
        public void WholeInstallThroughNext()
        {
            Run(Location);

            // 2a carries the download percentage in steps of 25, and the sequence is compared
            // exactly, so every code and its position are fixed.
            Assert.Equal(new[] { "2", "2a 25", "2a 50", "2a 75", "2b", "3", "3a", "4", "4a", "5", "5a", "9" }, Telemetry());
            // The package gets exactly one argument: -o followed by the unpack folder under the
            // temp folder.
            Assert.Equal(new[] { "-o" + Path.Combine(Stage.Temp, "SEWebInstall") }, Recorded("package"));
            string setup = Recorded("setup").Single();
            Assert.Contains("/vINSTALLDIR=\"" + Location + "\"", setup);
            // The log path is joined with a literal backslash, matching the Windows-style path
            // written into setup's arguments.
            Assert.Contains("/v/l*v \"" + Stage.Temp + "\\SEEvalSilentInstall.log\"", setup);
            Assert.True(File.Exists(Path.Combine(Location, "Program", "Edge.exe")));
            // The package ini must be copied unchanged into Preferences under the name
            // SEDownload_Info.ini.
            Assert.Equal(File.ReadAllText(IniFile()), File.ReadAllText(Path.Combine(Location, "Preferences", "SEDownload_Info.ini")));
            // The wizard is run with the ACID code, and its refusal still lets the log reach the
            // end marker checked below.
            Assert.Equal(new[] { "ACID=TEST-CODE-0001 -> refused" }, Recorded("licensewizard"));
            string log = File.ReadAllText(SEWebInstallLog.STR_LOG_FILE);
            // Checks the log's timestamp format: the fff part gives three millisecond digits
            // before the text.
            Assert.Matches(@"\d\d:\d\d:\d\d\.\d{3} \*\*\*Begin Download", log);
            Assert.Contains("***Activate license end", log);
        }

        [Fact]
        public void EarlierPackageIsReusedAndEarlierCopiesRenamed()
        {
            // The package path is one the site lacks, as UrlThatTheSiteLacksEndsTheRun shows, so
            // this run can only get past the download by reusing the bytes written to Package
            // here.
            byte[] package = Publish("/missing/SEEval.exe");
            Directory.CreateDirectory(Path.GetDirectoryName(Package));
            File.WriteAllBytes(Package, package);
            Directory.CreateDirectory(Path.Combine(Location, "Preferences"));
            File.WriteAllText(Path.Combine(Location, "Preferences", "SEDownload_Info.ini"), "earlier copy");
            File.WriteAllText(Path.Combine(Stage.Temp, "SEEvalSilentInstall.log"), "earlier log");

            Run(Location);

            // 2ba stands in place of the whole 2, 2a, 2b download sequence when the existing
            // package is reused.
            Assert.Equal(new[] { "2ba", "3", "3a", "4", "4a", "5", "5a", "9" }, Telemetry());
            // Earlier copies are renamed with _0 before the extension instead of being
            // overwritten, and the setup log is kept the same way.
            Assert.Equal("earlier copy", File.ReadAllText(Path.Combine(Location, "Preferences", "SEDownload_Info_0.ini")));
            Assert.Equal(File.ReadAllText(IniFile()), File.ReadAllText(Path.Combine(Location, "Preferences", "SEDownload_Info.ini")));
            Assert.Equal("earlier log", File.ReadAllText(Path.Combine(Stage.Temp, "SEEvalSilentInstall_0.log")));
            Assert.StartsWith("Setup started", File.ReadAllText(Path.Combine(Stage.Temp, "SEEvalSilentInstall.log")));
        }

        [Fact]
        public void UrlThatTheSiteLacksEndsTheRun()
        {
            Publish("/missing/SEEval.exe");

            Run(Location);

            // A package URL the site lacks ends the run with a single 888 code, before anything is
            // downloaded or unpacked.
            Assert.Equal(new[] { "888 Download URL is not valid" }, Telemetry());
            Assert.False(File.Exists(Package));
            Assert.Empty(Recorded("package"));
        }

        [Fact]
        public void AlteredPackageEndsTheRunAfterTheDownload()
        {
            string site = Path.Combine(stage.Site, "SEEval.exe");
            byte[] altered = File.ReadAllBytes(site);
            // Flipping the lowest bit of the last byte keeps the size but changes the SHA-256, so
            // only the hash comparison in IsSEPackageValid can catch it.
            altered[altered.Length - 1] ^= 1;
            File.WriteAllBytes(site, altered);

            Run(Location);

            // Skip(4) drops the 2 and the three 2a codes; the hash failure must follow right after
            // 2b.
            Assert.Equal(new[] { "2b", "888 Downloaded package is invalid. Terminating" }, Telemetry().Skip(4));
            Assert.Empty(Recorded("package"));
        }

        [Fact]
        public void OlderVersionInstalledStopsAfterTheDownload()
        {
            // Installed 9.4 against the ini's 9.5 makes CheckInstalledVersion set
            // B_TERMINATE_AFTER_DOWNLOAD.
            Register(Registry.LocalMachine, SEWebInstallConstants.SE_REGISTRY_KEY, "Version", "9.4");

            Run(Location);

            Assert.Equal(new[] { SEWebInstall.STR_PREVIOUS_SE_VERSION_FOUND }, Messages);
            Assert.Equal(new[] { "2b", "888 Another SE version exists, terminating after download" }, Telemetry().Skip(4));
            // The package is still downloaded, verified and left in place for a later run, but it
            // is never unpacked.
            Assert.True(SEWebInstallUtilities.IsExistingPackagevalid(Package));
            Assert.Empty(Recorded("package"));
        }

        [Fact]
        public void SameOrNewerVersionGoesStraightToActivation()
        {
            string installed = Path.Combine(Stage.Temp, "installed");
            Directory.CreateDirectory(Path.Combine(installed, "Program"));
            Directory.CreateDirectory(Path.Combine(installed, "Preferences"));
            File.Copy(Path.Combine(stage.Stubs, "bin", "SELicenseWizard.exe"), Path.Combine(installed, "Program", "SELicenseWizard.exe"), true);
            // 10.0 is newer than the ini's 9.5 as a version, though older as text.
            Register(Registry.LocalMachine, SEWebInstallConstants.SE_REGISTRY_KEY, "Version", "10.0");
            Register(Registry.LocalMachine, SEWebInstallConstants.SE_REGISTRY_KEY, "InstallDir", installed);

            // The expected result is the registered InstallDir, which CheckInstalledVersion wrote
            // into the location box in place of Location.
            Assert.Equal(installed, Run(Location));

            // Download, unpacking and setup are all skipped, so only 5, 5a and 9 are sent.
            Assert.Equal(new[] { "5", "5a", "9" }, Telemetry());
            Assert.Equal(new[] { "ACID=TEST-CODE-0001 -> refused" }, Recorded("licensewizard"));
            Assert.True(File.Exists(Path.Combine(installed, "Preferences", "SEDownload_Info.ini")));
            Directory.Delete(installed, true);
        }

        [Fact]
        public void CancelByXAnsweredNoGoesOnAndByAltF4AnsweredYesEndsTheDownload()
        {
            // presses counts cancel requests; it is already 1 or 2 when each question appears, so
            // the answer callback says No to the first and Yes to the second.
            int presses = 0;
            Run(Location, progress =>
            {
                ProgressBar bar = Find<ProgressBar>(progress, "prgDownload");
                if (presses == 0 && bar.Value > 0)
                {
                    presses++;
                    Press(progress, "btnCancel");
                }
                else if (presses == 1 && bar.Value > 50)
                {
                    presses++;
                    // BeginInvoke queues Alt+F4 to run on the window's thread after this callback
                    // returns, not inside it.
                    progress.BeginInvoke((Action)(() => Raise(progress, "OnKeyDown", new KeyEventArgs(Keys.Alt | Keys.F4))));
                }
            }, text => presses == 1 ? DialogResult.No : DialogResult.Yes);

            Assert.Equal(new[] { SEWebInstall.STR_CANCEL_MESSAGE, SEWebInstall.STR_CANCEL_MESSAGE }, Messages);
            // 2a 50 shows the download went on after the No, and the missing 2b shows the Yes
            // stopped it before it completed.
            Assert.Contains("2a 50", Telemetry());
            Assert.Equal("999 User termination during download", Telemetry().Last());
            Assert.DoesNotContain("2b", Telemetry());
        }

        [Fact]
        public void CancelDuringUnpackingKillsThePackage()
        {
            bool pressed = false;
            Run(Location, progress =>
            {
                // Presses Cancel once, as soon as a process named SEEval exists, which means
                // unpacking has begun.
                if (!pressed && Process.GetProcessesByName("SEEval").Length > 0)
                {
                    pressed = true;
                    Press(progress, "btnCancel");
                }
            }, text => DialogResult.Yes);

            Assert.Equal("999 User termination during unpacking", Telemetry().Last());
            // No SEEval process may outlive the cancel, and setup.exe must never reach the unpack
            // folder.
            Assert.Empty(Process.GetProcessesByName("SEEval"));
            Assert.False(File.Exists(Path.Combine(Stage.Temp, "SEWebInstall", "Solid Edge", "setup.exe")));
            Assert.Empty(Recorded("setup"));
        }

        [Fact]
        public void NetworkLossDuringTheDownloadEndsTheRun()
        {
            bool lost = false;
            Run(Location, progress =>
            {
                if (!lost && Find<ProgressBar>(progress, "prgDownload").Value > 0)
                {
                    lost = true;
                    // NetworkAvailabilityEventArgs has no public constructor, so it is built by
                    // reflection with availability false and passed straight to the form's private
                    // handler.
                    object args = Activator.CreateInstance(typeof(NetworkAvailabilityEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { false }, null);
                    typeof(frmProgress).GetMethod("SEWebInstall_NetworkAvailabilityChanged", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(progress, new[] { null, args });
                }
            });

            Assert.Equal(new[] { SEWebInstall.STR_NETWORK_FAILURE }, Messages);
            Assert.Equal("888 Download Error", Telemetry().Last());
            Assert.Empty(Recorded("package"));
        }

        [Fact]
        public void FailingTelemetryEndpointNeverStopsTheInstall()
        {
            // Port 1 on loopback is not expected to answer, so every telemetry send fails.
            Publish("/SEEval.exe", "http://127.0.0.1:1/telemetry");

            Run(Location);

            // Nothing arrives, yet the run still reaches the licence wizard, because
            // SendTelemtryData only logs its failures.
            Assert.Empty(Telemetry());
            Assert.Equal(new[] { "ACID=TEST-CODE-0001 -> refused" }, Recorded("licensewizard"));
            Assert.Contains("Telemetry not sent", File.ReadAllText(SEWebInstallLog.STR_LOG_FILE));
        }
    }
}
