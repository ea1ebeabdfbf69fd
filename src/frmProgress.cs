/*
 * Runs a four-stage setup from a progress window: it downloads a package or reuses a valid earlier
 * one, runs that package to extract a setup folder, runs setup silently with elevation, then
 * copies an ini file into the installed Preferences folder and runs a license wizard with the
 * activation code read from it. All stages run in frmProgressShown on the UI thread. Each long
 * step starts asynchronously and is polled in a loop that calls DoEvents, so progress events and
 * Cancel clicks still get through. Cancel and Alt+F4 set bTerminateApplication, which is checked
 * between stages, and most failures log, send telemetry and call Application.Exit.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;

namespace SEWebInstall
{
    /// <summary>
    /// Fixed tool window that stays on top and has no control box. Its Shown event starts the whole
    /// install, so showing the form is what begins the work.
    /// </summary>
    public class frmProgress : Form
    {
        /// <summary>
        /// Holds the video player process most recently started by PlayVideo; each click replaces
        /// it.
        /// </summary>
        private Process processVideo;
        /// <summary>
        /// Non-null only while a download is being set up or is running. TerminateProcesses uses
        /// that to choose between cancelling the download and killing the extractor.
        /// </summary>
        private WebClient webClient;
        /// <summary>
        /// Set by a confirmed Cancel, by Alt+F4 or by a missing Preferences folder.
        /// frmProgressShown checks it after package validation, download, extraction and install,
        /// and exits instead of going on.
        /// </summary>
        private bool bTerminateApplication;
        private System.Timers.Timer myTimer = new System.Timers.Timer();
        /// <summary>
        /// Read once on load from the owner form's location box. It later gets a trailing
        /// backslash, and it is where setup installs and where Program\Edge.exe and the license
        /// wizard are looked for.
        /// </summary>
        private string strInstallLocation = String.Empty;
        /// <summary>
        /// Path of the ini copied into Preferences. CopyDownloadInfoIni sets it and the activation
        /// step reads the code from it, so the copy must run first.
        /// </summary>
        private string strSEDownloadInfoFile = String.Empty;
        /// <summary>
        /// Set to true by the network-change event and never cleared. It stops the download loop
        /// and leads to the network failure message.
        /// </summary>
        private bool bNetworkFailure = false;

        /// <summary>
        /// Container that Dispose releases along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.PictureBox pctBox;
        private System.Windows.Forms.PictureBox pictDownload;
        private System.Windows.Forms.ProgressBar prgDownload;
        private System.Windows.Forms.PictureBox pictPrepInstall;
        private System.Windows.Forms.ProgressBar prgPrepInstall;
        private System.Windows.Forms.PictureBox pictInstallSE;
        private System.Windows.Forms.ProgressBar prgInstallSE;
        private System.Windows.Forms.PictureBox pictActivate;
        private System.Windows.Forms.ProgressBar prgActivate;
        /// <summary>
        /// Read-only, borderless text boxes used as stage labels; ChangeTextControls enables, bolds
        /// and retitles them per stage.
        /// </summary>
        private System.Windows.Forms.TextBox txtReceivingFiles;
        private System.Windows.Forms.TextBox txtPrepareInstall;
        private System.Windows.Forms.TextBox txtInstallSE;
        private System.Windows.Forms.TextBox txtActivate;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// The video entries are eight pctVideoN and lnkVideoN pairs with N from 0 to 7. Code finds
        /// them by name and parses N from the name, so the names must keep this pattern.
        /// </summary>
        private System.Windows.Forms.PictureBox pctVideo3;
        private System.Windows.Forms.LinkLabel lnkVideo3;
        private System.Windows.Forms.PictureBox pctVideo1;
        private System.Windows.Forms.PictureBox pctVideo2;
        private System.Windows.Forms.LinkLabel lnkVideo1;
        private System.Windows.Forms.LinkLabel lnkVideo2;
        private System.Windows.Forms.PictureBox pctVideo0;
        private System.Windows.Forms.LinkLabel lnkVideo0;
        private System.Windows.Forms.PictureBox pctVideo7;
        private System.Windows.Forms.PictureBox pctVideo5;
        private System.Windows.Forms.LinkLabel lnkVideo7;
        private System.Windows.Forms.LinkLabel lnkVideo5;
        private System.Windows.Forms.PictureBox pctVideo6;
        private System.Windows.Forms.PictureBox pctVideo4;
        private System.Windows.Forms.LinkLabel lnkVideo6;
        private System.Windows.Forms.LinkLabel lnkVideo4;
        private System.Windows.Forms.Label lblSidebarTitle;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel lnkSEFaceBook;
        private System.Windows.Forms.LinkLabel lnkSECommunity;

        /// <summary>
        /// Only builds the controls; the texts and the network event subscription are set up in the
        /// Load handler.
        /// </summary>
        public frmProgress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Esc also raises this click, because the form's CancelButton is this button. A confirmed
        /// cancel sets the termination flag and stops the current download or extractor. Stages 3
        /// and 4 disable the button, so only the first two stages can be cancelled here.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            bool bResult = SEWebInstallUtilities.DisplayCancelMessage();
            if (bResult == true)
            {
                TerminateProcesses();
            }
        }

        /// <summary>
        /// Fills the labels from resource strings, clears the thumbnail highlight, reads the
        /// install location from the owner form and subscribes to network changes.
        /// </summary>
        private void frmProgress_OnLoad(object sender, EventArgs e)
        {
            SEWebInstallLog.WriteLog("frmProgress_OnLoad");
            this.txtReceivingFiles.Text = SEWebInstall.STR_RECEIVING_FILES;
            this.txtPrepareInstall.Text = SEWebInstall.STR_PREPARING_INSTALLATION;
            this.txtInstallSE.Text = SEWebInstall.STR_INSTALLING_SOLIDEDGE;
            this.txtActivate.Text = SEWebInstall.STR_PRODUCT_ACTIVATION;
            lnkVideo0.Text = SEWebInstall.STR_VIDEO_NAME_1;
            lnkVideo1.Text = SEWebInstall.STR_VIDEO_NAME_2;
            lnkVideo2.Text = SEWebInstall.STR_VIDEO_NAME_3;
            lnkVideo3.Text = SEWebInstall.STR_VIDEO_NAME_4;
            lnkVideo4.Text = SEWebInstall.STR_VIDEO_NAME_5;
            lnkVideo5.Text = SEWebInstall.STR_VIDEO_NAME_6;
            lnkVideo6.Text = SEWebInstall.STR_VIDEO_NAME_7;
            lnkVideo7.Text = SEWebInstall.STR_VIDEO_NAME_8;
            lblSidebarTitle.Text = SEWebInstall.STR_CHOOSE_OVERVIEW_VIDEO;
            lnkSEFaceBook.Text = SEWebInstall.STR_LINK_SEFACEBOOK;
            lnkSECommunity.Text = SEWebInstall.STR_LINK_SECOMMUNITY;

            // No entry has index 10, because the loop runs from 0 to 7. Every thumbnail therefore
            // gets the white background and every link the unvisited color.
            AdjustLinkAndImageProperties(10);
            // Only the direct children of a form named frmSEWebInstall are searched. If there is
            // no such form or box, strInstallLocation stays as initialised.
            foreach (Form OpenForm in Application.OpenForms)
            {
                if (OpenForm.Name == "frmSEWebInstall")
                {
                    // locate the location textbox from the owner(frmSEWebInstall)
                    foreach (Control ActualControl in OpenForm.Controls)
                    {
                        if (ActualControl.Name == "txtInstallLocation")
                        {
                            strInstallLocation = ActualControl.Text;
                            break;
                        }
                    }
                }
            }

            this.Text = SEWebInstall.STR_TASKBAR_TITLE;
            pctBox.Focus();
            // This event can be raised off the UI thread, so its handler only sets a flag that the
            // download loop reads.
            System.Net.NetworkInformation.NetworkChange.NetworkAvailabilityChanged += new NetworkAvailabilityChangedEventHandler(SEWebInstall_NetworkAvailabilityChanged);

        }

        /// <summary>
        /// Only a loss is recorded; the network coming back does not clear the flag.
        /// </summary>
        private void SEWebInstall_NetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
        {
            if (e.IsAvailable == false)
            {
                bNetworkFailure = true;
            }
        }

        /// <summary>
        /// Delivered through the UI message loop that DoEvents pumps in the download loop. That
        /// loop reads prgDownload.Value to decide when to send telemetry.
        /// </summary>
        private void DownLoad_ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            this.prgDownload.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Only logs and reports errors, and a cancelled download is not reported. Whether the
        /// download succeeded is decided later, by the progress value and the package check.
        /// </summary>
        private void DownLoadComplete(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null && !e.Cancelled)
            {
                SEWebInstallLog.WriteLog("Download error: " + e.Error.ToString());
                SEWebInstallUtilities.SendTelemtryData("888", "Download Error: " + e.Error.ToString());
            }
        }
        /// <summary>
        /// Runs every stage in order on the UI thread: skip check, download, extraction, install,
        /// ini copy, activation, then exit. Every early return calls Application.Exit first. When
        /// the skip flag is set, it jumps straight to stage 4 and uses the location read on load.
        /// </summary>
        public void frmProgressShown(object sender, EventArgs e)
        {

            string strRootFolder = String.Empty;
            string strTmpFolder = String.Empty;
            string strPath = String.Empty;
            string strIniFile = String.Empty;
            // Count has two uses: first it holds the last quarter of download progress that was
            // reported, then it counts delete attempts.
            int Count = 0;
            bool bPackageValid = false;
            // The package ini supplies the download URL here and is copied into Preferences later.
            SEWebInstallUtilities.GetPackageIniFileLocation(ref strIniFile);
            SEWebInstallLog.WriteLog("Ini File: " + strIniFile);

            // When set, download, extraction and install are skipped; only the ini copy and
            // activation run.
            if (SEWebInstallConstants.B_PROCEED_TO_LICENSE_ACTIVATION)
            {
                SEWebInstallLog.WriteLog("Solid Edge installed version either same of greater than Ini version - goto License Activation");
            }
            else
            {

                // Stage 1 shows the download bar and leaves Cancel enabled.
                ChangeProgressControlsState(1);

                strRootFolder = SEWebInstallConstants.STR_ROOT_FOLDER;
                SEWebInstallLog.WriteLog("Root Folder: " + strRootFolder);
                // Makes sure there is exactly one separator before the subfolder name. For
                // example, both C:\Temp and C:\Temp\ give C:\Temp\SEWebInstall.
                if (!strRootFolder.EndsWith("\\"))
                {
                    strRootFolder = strRootFolder + "\\";
                }
                strRootFolder = strRootFolder + "SEWebInstall";
                if (!Directory.Exists(strRootFolder))
                {
                    SEWebInstallLog.WriteLog("Create Install Root Folder: " + strRootFolder);
                    Directory.CreateDirectory(strRootFolder);
                }

                // =============  DOWNLOAD START   =================================
                try
                {
                    string strDownLoadURL = String.Empty;
                    // The URL is read from the DownloadURL key of the package ini.
                    SEWebInstallUtilities.ReadParamFromIniFile(strIniFile, "DownloadURL", ref strDownLoadURL);
                    SEWebInstallLog.WriteLog("DownloadURL: " + strDownLoadURL);

                    strTmpFolder = strRootFolder;
                    if (!strTmpFolder.EndsWith("\\"))
                    {
                        strTmpFolder = strTmpFolder + "\\";
                    }
                    // strTmpFolder ends up as a file path inside the root folder, not a folder.
                    // That file is both the download target and the extractor that runs later.
                    strTmpFolder = strTmpFolder + SEWebInstallConstants.SE_EVAL_PACKAGE_NAME;
                    // Saving the file to local PC

                    SEWebInstallLog.WriteLog("Eval Package: " + strTmpFolder);
                    bPackageValid = false;
                    // A file left from an earlier run that passes this check skips the download
                    // completely.
                    bPackageValid = SEWebInstallUtilities.IsExistingPackagevalid(strTmpFolder);

                    // Lets a Cancel click made during validation be processed before the flag is
                    // checked.
                    System.Windows.Forms.Application.DoEvents();

                    if (bTerminateApplication)
                    {
                        SEWebInstallUtilities.SendTelemtryData("999", "User termination during Package validation");
                        System.Windows.Forms.Application.Exit();
                        return;
                    }
                    else
                    {
                        if (bPackageValid == true)
                        {
                            // download already started on previous run and is valid
                            SEWebInstallUtilities.SendTelemtryData("2ba");
                            SEWebInstallLog.WriteLog("Previously downloaded package is valid.  Proceeding to installation step.");
                        }
                        else
                        {
                            bool bIsValidURL = false;
                            // IsURLValid takes the URL by reference, and the possibly changed
                            // value is what gets downloaded.
                            bIsValidURL = SEWebInstallUtilities.IsURLValid(ref strDownLoadURL);
                            if (bIsValidURL == false)
                            {
                                SEWebInstallLog.WriteLog("URL is not valid terminating: " + strDownLoadURL);
                                SEWebInstallUtilities.SendTelemtryData("888", "Download URL is not valid ");
                                System.Windows.Forms.Application.Exit();
                                return;
                            }
                            else
                            {

                                SEWebInstallUtilities.SendTelemtryData("2");
                                SEWebInstallLog.WriteLog("***Begin Download");
                                ////Asynchronously Download the file from the Net
                                webClient = new WebClient();
                                // Both handlers are attached before the async start, so no
                                // progress or completion event is missed.
                                webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(DownLoad_ProgressChanged);
                                webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(DownLoadComplete);

                                // Returns at once; the file is written to strTmpFolder in the
                                // background while the loop below pumps messages.
                                webClient.DownloadFileAsync(new Uri(strDownLoadURL), strTmpFolder);
                                // This loop runs on the UI thread, so DoEvents is what delivers
                                // the progress events and the Cancel click. It ends when the
                                // client stops being busy (finished and the file closed, failed or
                                // cancelled), or once any network loss has been seen.
                                while (webClient.IsBusy && !bNetworkFailure)
                                {
                                    // Telemetry is sent once per exact quarter below 100, and Count
                                    // holds the last quarter sent. For example, at 50 percent Count
                                    // becomes 2, so 50 seen again sends nothing, and 75 sends
                                    // because 2 < 3. A value that jumps past a multiple of 25 (74
                                    // to 76) is never reported.
                                    if ((prgDownload.Value != 100) && (prgDownload.Value > 0) && (prgDownload.Value % 25 == 0) && Count < (prgDownload.Value / 25))
                                    {
                                        Count = (prgDownload.Value / 25);
                                        SEWebInstallUtilities.SendTelemtryData("2a", prgDownload.Value.ToString());
                                    }
                                    System.Windows.Forms.Application.DoEvents();
                                }

                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    // An exception here ends the run only when the network is down. Otherwise
                    // control falls through to the checks below, which decide from the progress
                    // value and the package check.
                    SEWebInstallLog.WriteLog("Download error: " + ex.ToString());
                    SEWebInstallUtilities.SendTelemtryData("888", "Download Error: " + ex.ToString());
                    if (!SEWebInstallUtilities.IsNetworkConnected())
                    {
                        string strTmpMsg = SEWebInstall.STR_NETWORK_FAILURE;
                        string strTmpTitle = SEWebInstall.STR_TITLE;
                        MessageBox.Show(strTmpMsg, strTmpTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        System.Windows.Forms.Application.Exit();
                        return;
                    }
                }
                // Once the client is disposed and cleared, TerminateProcesses switches to killing
                // the extractor.
                if (webClient != null)
                {
                    webClient.Dispose();
                }
                webClient = null;

                // These checks run only when a new download was attempted; a reused package goes
                // straight on.
                if (!bPackageValid)
                {
                    // Network failure is assumed after a loss event, or when the bar stopped short
                    // of 100 without a cancel and there is no connection now. An incomplete
                    // download with the network still up goes on to the package check.
                    if (bNetworkFailure == true || (prgDownload.Value != 100 && !bTerminateApplication && !SEWebInstallUtilities.IsNetworkConnected()))
                    {
                        string strTmpMsg = SEWebInstall.STR_NETWORK_FAILURE;
                        string strTmpTitle = SEWebInstall.STR_TITLE;
                        MessageBox.Show(strTmpMsg, strTmpTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        SEWebInstallUtilities.SendTelemtryData("888", "Download Error");
                        System.Windows.Forms.Application.Exit();
                        return;
                    }

                    // download ends
                    if (bTerminateApplication)
                    {
                        // A cancel is reported here only if the network check above did not
                        // already end the run.
                        SEWebInstallUtilities.SendTelemtryData("999", "User termination during download");
                        System.Windows.Forms.Application.Exit();
                        return;
                    }
                    else
                    {
                        SEWebInstallLog.WriteLog("***End Download");
                        SEWebInstallUtilities.SendTelemtryData("2b");
                        // The new file is checked with IsSEPackageValid, not with the
                        // IsExistingPackagevalid check used for reuse.
                        if (!SEWebInstallUtilities.IsSEPackageValid(strTmpFolder))
                        {
                            SEWebInstallUtilities.SendTelemtryData("888", "Downloaded package is invalid. Terminating");
                            SEWebInstallLog.WriteLog("Downloaded package is invalid. Terminating");
                            System.Windows.Forms.Application.Exit();
                            return;
                        }
                    }
                }
                // This flag ends the run right after a successful download or reuse, before
                // anything is extracted.
                if (SEWebInstallConstants.B_TERMINATE_AFTER_DOWNLOAD)
                {
                    string strTmpMsg = SEWebInstall.STR_PREVIOUS_SE_VERSION_FOUND;
                    string strTmpTitle = SEWebInstall.STR_TITLE;
                    MessageBox.Show(strTmpMsg, strTmpTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    SEWebInstallUtilities.SendTelemtryData("888", "Another SE version exists, terminating after download");
                    System.Windows.Forms.Application.Exit();
                    return;
                }
                // =============  DOWNLOAD END     =================================


                // =============  EXTRACT  START   =================================
                ChangeProgressControlsState(2);

                // delete previous installation attempt
                strPath = strRootFolder;
                // Allows up to five delete attempts. Each failure increments Count, and the fifth
                // failure makes it 6 and exits. Failures 1 to 4 each wait 5 seconds on the UI
                // thread, at most 20 seconds in all.
                Count = 1;
                while (System.IO.Directory.Exists(strPath + "\\Solid Edge") && Count <= 5)
                {
                    try
                    {
                        // Checked again inside the try because the folder may be gone by the time
                        // of the delete.
                        if (System.IO.Directory.Exists(strPath + "\\Solid Edge"))
                        {
                            System.IO.Directory.Delete(strPath + "\\Solid Edge", true);
                        }
                    }
                    catch (Exception)
                    {
                        SEWebInstallLog.WriteLog("SE Installation folder " + strPath + "\\Solid Edge cannot be deleted, Attempt:" + Count);
                        Count++;
                        if (Count == 6)
                        {
                            SEWebInstallLog.WriteLog("SE Installation folder " + strPath + "\\Solid Edge cannot be deleted, terminating after five attempts");
                            SEWebInstallUtilities.SendTelemtryData("888", "SE Installation folder " + strPath + "\\Solid Edge cannot be deleted, terminating after five attempts");
                            System.Windows.Forms.Application.Exit();
                            return;
                        }
                        Thread.Sleep(5000);
                    }
                }
                try
                {
                    // Kills any extractor still running from an earlier attempt, found by the
                    // package file name without .exe.
                    KillCreatedProcess(SEWebInstallConstants.SE_EVAL_PACKAGE_NAME);
                    SEWebInstallUtilities.SendTelemtryData("3");
                    SEWebInstallLog.WriteLog("***Begin Package extraction");
                    SEWebInstallLog.WriteLog("Eval package: " + strTmpFolder);
                    SEWebInstallLog.WriteLog("Package extraction folder: " + strPath);
                    BackgroundWorker bkWorkerUnpack = new BackgroundWorker();
                    bkWorkerUnpack.DoWork += new DoWorkEventHandler(bkWorkerUnpack_DoWork);
                    bkWorkerUnpack.ProgressChanged += new ProgressChangedEventHandler(bkWorkerUnpack_ProgressChanged);
                    bkWorkerUnpack.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bkWorkerUnpack_RunWorkerCompleted);
                    bkWorkerUnpack.WorkerReportsProgress = true;
                    // Both paths travel as one string, which the worker splits at the first bar.
                    bkWorkerUnpack.RunWorkerAsync(strTmpFolder + "|" + strPath);
                    // DoEvents delivers the worker's progress reports and Cancel clicks while this
                    // loop waits.
                    while (bkWorkerUnpack.IsBusy)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                    // The worker adds 1 percent every 2 seconds, so a 40-second extraction leaves
                    // the bar near 20. The bar is set to 100 once the extractor is done.
                    if (100 != prgPrepInstall.Value)
                    {
                        prgPrepInstall.Value = 100;
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                catch (System.Exception ex)
                {
                    // Extraction errors are only logged here; the folder and setup.exe checks in
                    // stage 3 decide whether to go on.
                    SEWebInstallLog.WriteLog("PackageExtraction error: " + ex.ToString());
                    SEWebInstallUtilities.SendTelemtryData("888", "PackageExtraction error: " + ex.ToString());
                }

                // extraction ends 
                if (bTerminateApplication)
                {
                    // Kills again in case the cancel-time kill missed an extractor that is still
                    // running.
                    KillCreatedProcess(SEWebInstallConstants.SE_EVAL_PACKAGE_NAME);
                    SEWebInstallUtilities.SendTelemtryData("999", "User termination during unpacking");
                    System.Windows.Forms.Application.Exit();
                    return;
                }
                else
                {
                    SEWebInstallLog.WriteLog("***End Package extraction");
                    SEWebInstallUtilities.SendTelemtryData("3a");
                }
                //// =============  EXTRACT  END   =================================


                //// =============  Install START =================================
                SEWebInstallUtilities.SendTelemtryData("4");
                // Stage 3 disables the Cancel button, so from here on only Alt+F4 can set the
                // termination flag.
                ChangeProgressControlsState(3);
                SEWebInstallLog.WriteLog("***Begin SE Installation");
                string strCmd = "";
                string strArg = "";
                string strSolidEdgeInstallFolder = "";

                // Extraction is expected to create this folder under the root, with setup.exe
                // inside.
                strSolidEdgeInstallFolder = strPath + "\\Solid Edge";
                if (!Directory.Exists(strSolidEdgeInstallFolder))
                {
                    SEWebInstallLog.WriteLog("SE installation folder doesn't exist-terminating: " + strSolidEdgeInstallFolder);
                    SEWebInstallUtilities.SendTelemtryData("888", "SE installation folder doesn't exist");
                    System.Windows.Forms.Application.Exit();
                    return;
                }

                if (!File.Exists(strSolidEdgeInstallFolder + "\\setup.exe"))
                {
                    SEWebInstallLog.WriteLog("Setup.exe doesn't exist in folder-terminating: " + strSolidEdgeInstallFolder);
                    SEWebInstallUtilities.SendTelemtryData("888", "Setup.exe doesn't exist in folder");
                    System.Windows.Forms.Application.Exit();
                    return;
                }

                // Ensures a trailing backslash so the Program path joins below produce valid
                // paths.
                if (!strInstallLocation.EndsWith("\\"))
                {
                    strInstallLocation = strInstallLocation + "\\";
                }
                string strLogFolder = "";
                string strLogFile = "";
                UInt32 LogFileNo = 0;
                // The setup log goes to the user's temp folder under a fixed name.
                strLogFolder = System.IO.Path.GetTempPath();
                if (!strLogFolder.EndsWith("\\"))
                {
                    strLogFolder = strLogFolder + "\\";
                }
                strLogFolder = strLogFolder + "SEEvalSilentInstall.log";
                SEWebInstallLog.WriteLog("SE installation log file: " + strLogFolder);
                strLogFile = strLogFolder;
                // Moves an existing log aside to the first free numbered name. If
                // SEEvalSilentInstall.log and _0 both exist, the loop tries _0, then _1, and the
                // old log becomes SEEvalSilentInstall_1.log.
                if (File.Exists(strLogFolder))
                {
                    while (File.Exists(strLogFile))
                    {
                        strLogFile = (strLogFolder.Replace(".log", "_" + LogFileNo + ".log"));
                        LogFileNo++;
                    }
                    File.Move(strLogFolder, strLogFile);
                }
                strCmd = strSolidEdgeInstallFolder + "\\setup.exe";
                // Builds the silent setup arguments: silent flags, the install directory and a
                // verbose log path, each passed inside /v. Quote characters are removed from the
                // location before it is wrapped in escaped quotes.
                strArg = @"/s /v""/qn""";
                strArg = strArg + @" /v""INSTALLDIR=\""" + strInstallLocation.Replace("\"", "") + @"""""";
                strArg = strArg + @" /v""/l*v \""" + strLogFolder + @"\""""";
                SEWebInstallLog.WriteLog("SE installation command: " + strCmd);
                SEWebInstallLog.WriteLog("SE installation args: " + strArg);
                BackgroundWorker bkWorkerInstall = new BackgroundWorker();
                bkWorkerInstall.DoWork += new DoWorkEventHandler(bkWorkerInstall_DoWork);
                bkWorkerInstall.ProgressChanged += new ProgressChangedEventHandler(bkWorkerInstall_ProgressChanged);
                bkWorkerInstall.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bkWorkerInstall_RunWorkerCompleted);
                bkWorkerInstall.WorkerReportsProgress = true;
                // Command and arguments are joined with a bar, and the worker splits at the first
                // one. The arguments may therefore contain bars, but the command path must not.
                bkWorkerInstall.RunWorkerAsync(strCmd + "|" + strArg);

                while (bkWorkerInstall.IsBusy)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
                // The worker adds 1 percent every 4 seconds, so setup that ends after 100 seconds
                // leaves the bar at 25. It is forced to 100 here.
                if (prgInstallSE.Value != 100)
                {
                    prgInstallSE.Value = 100;
                    System.Windows.Forms.Application.DoEvents();
                }

                // Success is judged only by Program\Edge.exe existing under the install location;
                // setup's exit code is never read.
                if (!Directory.Exists(strInstallLocation + "Program") || !File.Exists(strInstallLocation + "Program\\Edge.exe"))
                {
                    SEWebInstallUtilities.SendTelemtryData("888", "Installation failure");
                    SEWebInstallLog.WriteLog("Installation failure (Edge.exe doesn't exist in folder : " + strInstallLocation + "\\Edge.exe-terminating: ");
                    System.Windows.Forms.Application.Exit();
                    return;
                }
                SEWebInstallLog.WriteLog("***End SE Installation");
                SEWebInstallUtilities.SendTelemtryData("4a");

                // installation ends 
                if (bTerminateApplication)
                {
                    // Only Alt+F4 can reach this, because Cancel is disabled in stage 3.
                    SEWebInstallUtilities.SendTelemtryData("999", "User termination after installation");
                    System.Windows.Forms.Application.Exit();
                    return;
                }
            }
            // Both the full install and the skip path reach this point.
            ChangeProgressControlsState(4);
            SEWebInstallUtilities.SendTelemtryData("5");

            ////	Copy Download_Info.ini to Preferences
            SEWebInstallLog.WriteLog("***Copy Download_Info.ini to Preferences");
            // Must run before the activation code is read, because it sets strSEDownloadInfoFile.
            // If Preferences is missing, it only sets bTerminateApplication and copies nothing.
            CopyDownloadInfoIni(strInstallLocation);

            // =============  Install END =================================

            // =============  Activate License START ===============================
            SEWebInstallLog.WriteLog("***Begin license activation");
            string strActivationCode = "";
            string strLicenseWizExeFile = "";
            string strLicenseArgs = "";

            // The code is read from the copy in Preferences, not from the package ini.
            SEWebInstallUtilities.ReadParamFromIniFile(strSEDownloadInfoFile, "ActivationCode", ref strActivationCode);
            // Only whether a code was found is logged, never the code itself.
            SEWebInstallLog.WriteLog("Activation code: " + (String.IsNullOrEmpty(strActivationCode) ? "<none>" : "<hidden>"));
            // Needed on the skip path, where the earlier trailing-backslash step did not run.
            if (!strInstallLocation.EndsWith("\\"))
            {
                strInstallLocation = strInstallLocation + "\\";
            }
            // The license wizard is expected in the Program folder of the install location.
            strLicenseWizExeFile = strInstallLocation + "Program\\" + SEWebInstallConstants.SE_LICENSE_WIZARD;
            strLicenseArgs = "ACID=" + strActivationCode;
            SEWebInstallLog.WriteLog("License activation Cmd: " + strLicenseWizExeFile);
            SEWebInstallLog.WriteLog("License activation Arg: ACID=<hidden>");

            if (!File.Exists(strLicenseWizExeFile))
            {
                SEWebInstallLog.WriteLog("License activation cmd doesn't exist -terminating: " + strLicenseWizExeFile);
                SEWebInstallUtilities.SendTelemtryData("888", "License activation cmd doesn't exist");
                System.Windows.Forms.Application.Exit();
                return;
            }

            BackgroundWorker bkWorkerActivateLicense = new BackgroundWorker();
            bkWorkerActivateLicense.DoWork += new DoWorkEventHandler(bkWorkerActivateLicense_DoWork);
            bkWorkerActivateLicense.ProgressChanged += new ProgressChangedEventHandler(bkWorkerActivateLicense_ProgressChanged);
            bkWorkerActivateLicense.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bkWorkerActivateLicense_RunWorkerCompleted);
            bkWorkerActivateLicense.WorkerReportsProgress = true;
            // The worker starts the wizard elevated, and its progress is estimated from elapsed
            // time.
            bkWorkerActivateLicense.RunWorkerAsync(strLicenseWizExeFile + "|" + strLicenseArgs);

            while (bkWorkerActivateLicense.IsBusy)
            {
                System.Windows.Forms.Application.DoEvents();
            }
            // Activation adds 1 percent every 2 seconds, so the bar is set to 100 once the wizard
            // ends.
            if (prgActivate.Value != 100)
            {
                prgActivate.Value = 100;
                System.Windows.Forms.Application.DoEvents();
            }
            SEWebInstallLog.WriteLog("***Activate license end");
            SEWebInstallUtilities.SendTelemtryData("5a");
            // =============  Activate License END =================================
            SEWebInstallUtilities.SendTelemtryData("9");
            // The application ends after activation whatever the wizard's outcome, since its
            // result is never read.
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Switches the images, texts and bars to one of four stages. Values outside 1 to 4 change
        /// nothing but still repaint. Stages 3 and 4 disable Cancel, and no later call enables it
        /// again.
        /// </summary>
        private void ChangeProgressControlsState(int intProcessState)
        {
            ChangeImageControls(intProcessState);
            ChangeTextControls(intProcessState);
            ChangeProgressbarControls(intProcessState);
            if ((intProcessState == 3) || (intProcessState == 4))
            {
                this.btnCancel.Enabled = false;
            }
            // DoEvents and Refresh paint the new state before the caller returns to long, blocking
            // work.
            System.Windows.Forms.Application.DoEvents();
            this.Refresh();
        }
        /// <summary>
        /// Finished stages show the complete image, the current stage the animation, and later
        /// stages the not-started image.
        /// </summary>
        private void ChangeImageControls(int intProcessState)
        {
            switch (intProcessState)
            {
                case 1:
                    this.pictDownload.Image = SEWebInstall.Install_Progress_anim;
                    this.pictPrepInstall.Image = SEWebInstall.Install_Not_Started;
                    this.pictInstallSE.Image = SEWebInstall.Install_Not_Started;
                    this.pictActivate.Image = SEWebInstall.Install_Not_Started;
                    break;
                case 2:
                    this.pictDownload.Image = SEWebInstall.Install_Complete;
                    this.pictPrepInstall.Image = SEWebInstall.Install_Progress_anim;
                    this.pictInstallSE.Image = SEWebInstall.Install_Not_Started;
                    this.pictActivate.Image = SEWebInstall.Install_Not_Started;
                    break;
                case 3:
                    this.pictDownload.Image = SEWebInstall.Install_Complete;
                    this.pictPrepInstall.Image = SEWebInstall.Install_Complete;
                    this.pictInstallSE.Image = SEWebInstall.Install_Progress_anim;
                    this.pictActivate.Image = SEWebInstall.Install_Not_Started;
                    break;
                case 4:
                    this.pictDownload.Image = SEWebInstall.Install_Complete;
                    this.pictPrepInstall.Image = SEWebInstall.Install_Complete;
                    this.pictInstallSE.Image = SEWebInstall.Install_Complete;
                    this.pictActivate.Image = SEWebInstall.Install_Progress_anim;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Earlier stages switch to their past-tense text in a regular font, the current stage is
        /// bold, and later stages are disabled. lblMessage gets the current stage's message.
        /// </summary>
        private void ChangeTextControls(int intProcessState)
        {
            switch (intProcessState)
            {
                case 1:
                    this.txtReceivingFiles.Enabled = true;
                    this.txtPrepareInstall.Enabled = false;
                    this.txtInstallSE.Enabled = false;
                    this.txtActivate.Enabled = false;
                    // Each call builds a new Font from the current one with the requested style.
                    this.txtReceivingFiles.Font = new Font(this.txtReceivingFiles.Font, FontStyle.Bold);
                    this.txtPrepareInstall.Font = new Font(this.txtPrepareInstall.Font, FontStyle.Regular);
                    this.txtInstallSE.Font = new Font(this.txtInstallSE.Font, FontStyle.Regular);
                    this.txtActivate.Font = new Font(this.txtActivate.Font, FontStyle.Regular);
                    lblMessage.Text = SEWebInstall.STR_RECEIVING_FILES_MSG;
                    break;
                case 2:
                    this.txtReceivingFiles.Enabled = true;
                    this.txtPrepareInstall.Enabled = true;
                    this.txtInstallSE.Enabled = false;
                    this.txtActivate.Enabled = false;
                    this.txtReceivingFiles.Text = SEWebInstall.STR_RECEIVED_FILES;
                    this.txtReceivingFiles.Font = new Font(this.txtReceivingFiles.Font, FontStyle.Regular);
                    this.txtPrepareInstall.Font = new Font(this.txtPrepareInstall.Font, FontStyle.Bold);
                    this.txtInstallSE.Font = new Font(this.txtInstallSE.Font, FontStyle.Regular);
                    this.txtActivate.Font = new Font(this.txtActivate.Font, FontStyle.Regular);
                    lblMessage.Text = SEWebInstall.STR_PREPARE_INSTALLATION_MSG;
                    break;
                case 3:
                    this.txtReceivingFiles.Enabled = true;
                    this.txtPrepareInstall.Enabled = true;
                    this.txtInstallSE.Enabled = true;
                    this.txtActivate.Enabled = false;
                    this.txtReceivingFiles.Text = SEWebInstall.STR_RECEIVED_FILES;
                    this.txtPrepareInstall.Text = SEWebInstall.STR_PREPARED_INSTALLATION;
                    this.txtReceivingFiles.Font = new Font(this.txtReceivingFiles.Font, FontStyle.Regular);
                    this.txtPrepareInstall.Font = new Font(this.txtPrepareInstall.Font, FontStyle.Regular);
                    this.txtInstallSE.Font = new Font(this.txtInstallSE.Font, FontStyle.Bold);
                    this.txtActivate.Font = new Font(this.txtActivate.Font, FontStyle.Regular);
                    lblMessage.Text = SEWebInstall.STR_INSTALL_SOLIDEDGE_MSG;
                    break;
                case 4:
                    this.txtReceivingFiles.Enabled = true;
                    this.txtPrepareInstall.Enabled = true;
                    this.txtInstallSE.Enabled = true;
                    this.txtActivate.Enabled = true;
                    this.txtReceivingFiles.Text = SEWebInstall.STR_RECEIVED_FILES;
                    this.txtPrepareInstall.Text = SEWebInstall.STR_PREPARED_INSTALLATION;
                    this.txtInstallSE.Text = SEWebInstall.STR_INSTALLED_SOLIDEDGE;
                    this.txtReceivingFiles.Font = new Font(this.txtReceivingFiles.Font, FontStyle.Regular);
                    this.txtPrepareInstall.Font = new Font(this.txtPrepareInstall.Font, FontStyle.Regular);
                    this.txtInstallSE.Font = new Font(this.txtInstallSE.Font, FontStyle.Regular);
                    this.txtActivate.Font = new Font(this.txtActivate.Font, FontStyle.Bold);
                    lblMessage.Text = SEWebInstall.STR_PRODUCT_ACTIVATION_MSG;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only the current stage's progress bar is visible.
        /// </summary>
        private void ChangeProgressbarControls(int intProcessState)
        {
            switch (intProcessState)
            {
                case 1:
                    this.prgDownload.Visible = true;
                    this.prgPrepInstall.Visible = false;
                    this.prgInstallSE.Visible = false;
                    this.prgActivate.Visible = false;
                    break;
                case 2:
                    this.prgDownload.Visible = false;
                    this.prgPrepInstall.Visible = true;
                    this.prgInstallSE.Visible = false;
                    this.prgActivate.Visible = false;
                    break;
                case 3:
                    this.prgDownload.Visible = false;
                    this.prgPrepInstall.Visible = false;
                    this.prgInstallSE.Visible = true;
                    this.prgActivate.Visible = false;
                    break;
                case 4:
                    this.prgDownload.Visible = false;
                    this.prgPrepInstall.Visible = false;
                    this.prgInstallSE.Visible = false;
                    this.prgActivate.Visible = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Starts Program\edge.exe from the given folder, waits 5 seconds, then releases the
        /// handle. Close does not end the started process, and any error is ignored.
        /// </summary>
        private void StartSolidEdge(string strInstallFolder)
        {
            string strFlNm = strInstallFolder;

            if (!strFlNm.EndsWith("\\"))
            {
                strFlNm = strFlNm + "\\";
            }
            strFlNm = strFlNm + "Program\\edge.exe";

            if (File.Exists(strFlNm))
            {
                try
                {
                    ProcessStartInfo psi = new ProcessStartInfo();
                    psi.FileName = strFlNm;
                    psi.Arguments = "";
                    psi.CreateNoWindow = true;
                    psi.UseShellExecute = false;
                    psi.WindowStyle = ProcessWindowStyle.Normal;
                    // The working directory is everything before the last backslash, so
                    // C:\X\Program\edge.exe gives C:\X\Program.
                    psi.WorkingDirectory = strFlNm.Substring(0, strFlNm.LastIndexOf("\\"));
                    Process p = new Process();
                    p.StartInfo = psi;
                    p.Start();
                    Thread.Sleep(5 * 1000);
                    p.Close();

                }
                catch (Exception)
                {
                }
            }
        }
        //==============================================================================
        private void CopyDownloadInfoIni(string strSEInstallFolder)
        {
            // Copies the package ini into the install's Preferences folder as SEDownload_Info.ini
            // and keeps any old copy under a numbered name.
            string strDownloadIniFile = "";

            SEWebInstallUtilities.GetPackageIniFileLocation(ref strDownloadIniFile);
            SEWebInstallLog.WriteLog("Down load ini source: " + strDownloadIniFile);
            string strPrefFolder = strSEInstallFolder;
            // Accepts either the install root or its Program folder. C:\X\Program becomes C:\X, so
            // both inputs give C:\X\Preferences\.
            if (strPrefFolder.EndsWith("\\Program"))
            {
                strPrefFolder = strPrefFolder.Substring(0, strPrefFolder.LastIndexOf("\\"));
            }
            if (!strPrefFolder.EndsWith("\\"))
            {
                strPrefFolder = strPrefFolder + "\\";
            }
            strPrefFolder = strPrefFolder + "Preferences\\";
            // Without a Preferences folder nothing is copied, strSEDownloadInfoFile is left
            // unchanged, and only the flag is set.
            if (!Directory.Exists(strPrefFolder))
            {
                SEWebInstallLog.WriteLog("Preferences Folder doesn't exist - terminating: " + strPrefFolder);
                bTerminateApplication = true;
                return;
            }
            strSEDownloadInfoFile = strPrefFolder + "SEDownload_Info.ini";
            SEWebInstallLog.WriteLog("Down load ini destination: " + strSEDownloadInfoFile);
            // Renames an existing destination to the first free _N name starting at _0. If
            // SEDownload_Info_0.ini exists, the old file becomes SEDownload_Info_1.ini. This
            // happens only when the source file also exists.
            if (File.Exists(strDownloadIniFile) && File.Exists(strSEDownloadInfoFile))
            {
                UInt32 LogFileNo = 0;
                string strNewName = strSEDownloadInfoFile;
                strNewName = (strSEDownloadInfoFile.Replace(".ini", "_" + LogFileNo + ".ini"));
                while (File.Exists(strNewName))
                {
                    LogFileNo++;
                    strNewName = (strSEDownloadInfoFile.Replace(".ini", "_" + LogFileNo + ".ini"));
                }
                SEWebInstallLog.WriteLog("Renaming: " + strSEDownloadInfoFile + " to " + strNewName);
                File.Move(strSEDownloadInfoFile, strNewName);
            }
            SEWebInstallLog.WriteLog("Copying: " + strDownloadIniFile + " to " + strSEDownloadInfoFile);
            // The two-argument File.Copy does not overwrite, which is why an existing destination
            // is moved aside first.
            File.Copy(strDownloadIniFile, strSEDownloadInfoFile);
        }

        //==============================================================================
        private void bkWorkerUnpack_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a pool thread. It starts the package file with -o and the extraction root,
            // then reports an estimated percentage from elapsed time until the process exits.
            BackgroundWorker worker = sender as BackgroundWorker;
            string strFlNmFldr = e.Argument.ToString();
            int iPercent = 0;
            // The input is the package path before the first bar; the output is the root after it.
            string InputPath = strFlNmFldr.Substring(0, strFlNmFldr.IndexOf("|"));
            string OutputPath = strFlNmFldr.Substring(strFlNmFldr.IndexOf("|") + 1);

            if (File.Exists(InputPath))
            {
                // Deletes the previous extraction again. Unlike the UI loop, a failure here throws
                // and arrives in the completed handler as an error.
                if (Directory.Exists(OutputPath + "\\Solid Edge"))
                {
                    Directory.Delete(OutputPath + "\\Solid Edge", true);
                }
                ProcessStartInfo psi = new ProcessStartInfo();
                psi.FileName = InputPath;
                psi.Arguments = "-o" + OutputPath;
                psi.CreateNoWindow = true;
                psi.UseShellExecute = false;
                Process p = new Process();
                p.StartInfo = psi;
                p.Start();

                // StartTime is in local time, matching the DateTime.Now used below.
                DateTime StartTime = p.StartTime;
                UInt32 SecondsSinceProcessStart = 0;
                UInt32 PreviousSecondsSinceProcessStart = 0;
                while (!p.HasExited)
                {
                    // Convert.ToUInt32 rounds to the nearest whole second, so 1.6 seconds already
                    // counts as 2.
                    SecondsSinceProcessStart = Convert.ToUInt32(System.DateTime.Now.Subtract(StartTime).TotalSeconds);
                    // One step per even second. The previous value ensures a second seen many
                    // times in this tight loop counts once. At 2, 4 and 6 seconds the bar reads 1,
                    // 2 and 3, and after 200 seconds it stays at 100.
                    if ((SecondsSinceProcessStart > 0) && (SecondsSinceProcessStart % 2 == 0)
                        && ((PreviousSecondsSinceProcessStart != SecondsSinceProcessStart)))
                    {
                        if (iPercent < 100)
                        {
                            worker.ReportProgress(++iPercent);
                            PreviousSecondsSinceProcessStart = SecondsSinceProcessStart;
                        }
                    }
                }
                // Pauses briefly after exit before releasing the process handle.
                Thread.Sleep(1000);
                p.Close();
            }
        }

        /// <summary>
        /// Exceptions thrown in DoWork arrive here as e.Error and are only logged.
        /// </summary>
        private void bkWorkerUnpack_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                SEWebInstallLog.WriteLog("Unpack - " + e.Error.ToString());
            }
        }

        private void bkWorkerUnpack_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread when DoEvents pumps messages in frmProgressShown.
            prgPrepInstall.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Starts setup elevated through the shell with the runas verb. While setup runs it reports
        /// 1 percent every 4 seconds, reaching 100 only after 400 seconds, and it never reads the
        /// exit code.
        /// </summary>
        private void bkWorkerInstall_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            int iPercent = 0;
            string strCmdArg = e.Argument.ToString();
            // The command is taken from before the first bar and the arguments from after it.
            string strCmd = strCmdArg.Substring(0, strCmdArg.IndexOf("|"));
            string strArg = strCmdArg.Substring(strCmdArg.IndexOf("|") + 1);

            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = strCmd;
            psi.Arguments = strArg;
            psi.CreateNoWindow = true;
            // Shell execute is required for the runas verb to request elevation.
            psi.UseShellExecute = true;
            psi.Verb = "runas";
            Process p = new Process();
            p.StartInfo = psi;
            p.Start();
            DateTime StartTime = p.StartTime;
            UInt32 SecondsSinceProcessStart = 0;
            UInt32 PreviousSecondsSinceProcessStart = 0;
            while (!p.HasExited)
            {
                SecondsSinceProcessStart = Convert.ToUInt32(System.DateTime.Now.Subtract(StartTime).TotalSeconds);
                // Uses the same stepping as extraction but on multiples of 4: at 4, 8 and 12
                // seconds the bar reads 1, 2 and 3.
                if ((SecondsSinceProcessStart > 0) && (SecondsSinceProcessStart % 4 == 0)
                    && ((PreviousSecondsSinceProcessStart != SecondsSinceProcessStart)))
                {
                    if (iPercent < 100)
                    {
                        worker.ReportProgress(++iPercent);
                        PreviousSecondsSinceProcessStart = SecondsSinceProcessStart;
                    }
                }
            }
            // Waits 1 second before and 0.5 seconds after releasing the handle, so the worker
            // stays busy that much longer.
            Thread.Sleep(1000);
            p.Close();
            Thread.Sleep(500);
        }

        private void bkWorkerInstall_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // Install errors, such as a declined elevation prompt making Start throw, are only
                // logged; the Edge.exe check decides the outcome.
                SEWebInstallLog.WriteLog("Install - " + e.Error.ToString());
            }
        }

        private void bkWorkerInstall_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread through the DoEvents loop in frmProgressShown.
            prgInstallSE.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Same pattern as the install worker, but steps every 2 seconds and pauses 2 seconds after
        /// exit.
        /// </summary>
        private void bkWorkerActivateLicense_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            int iPercent = 0;
            string strCmdArg = e.Argument.ToString();
            string strCmd = strCmdArg.Substring(0, strCmdArg.IndexOf("|"));
            string strArg = strCmdArg.Substring(strCmdArg.IndexOf("|") + 1);

            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = strCmd;
            psi.Arguments = strArg;
            psi.CreateNoWindow = true;
            psi.UseShellExecute = true;
            psi.Verb = "runas";
            Process p = new Process();
            p.StartInfo = psi;
            p.Start();
            DateTime StartTime = p.StartTime;
            UInt32 SecondsSinceProcessStart = 0;
            UInt32 PreviousSecondsSinceProcessStart = 0;
            while (!p.HasExited)
            {
                SecondsSinceProcessStart = Convert.ToUInt32(System.DateTime.Now.Subtract(StartTime).TotalSeconds);
                if ((SecondsSinceProcessStart > 0) && (SecondsSinceProcessStart % 2 == 0)
                    && ((PreviousSecondsSinceProcessStart != SecondsSinceProcessStart)))
                {
                    if (iPercent < 100)
                    {
                        worker.ReportProgress(++iPercent);
                        PreviousSecondsSinceProcessStart = SecondsSinceProcessStart;
                    }
                }
            }
            Thread.Sleep(2 * 1000);
            p.Close();
            Thread.Sleep(500);
        }

        private void bkWorkerActivateLicense_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // Activation errors are only logged, and the run still ends normally.
                SEWebInstallLog.WriteLog("Activate - " + e.Error.ToString());
            }
        }

        private void bkWorkerActivateLicense_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread through the DoEvents loop in frmProgressShown.
            prgActivate.Value = e.ProgressPercentage;
        }

        //****************************************************************
        // Helper Methods
        //****************************************************************

        private void KillCreatedProcess(string strProcessName)
        {
            // GetProcessesByName expects a name without extension, so a trailing .exe in any
            // letter case is cut at the last dot: setup.EXE becomes setup.
            if (strProcessName.EndsWith(".exe", StringComparison.InvariantCultureIgnoreCase))
            {
                strProcessName = strProcessName.Substring(0, strProcessName.LastIndexOf("."));
            }
            Process[] runningProcesses = System.Diagnostics.Process.GetProcessesByName(strProcessName);
            foreach (Process proc in runningProcesses)
            {
                // Processes that have already exited are skipped. Kill does not wait for the
                // process to end, and Close only releases this handle.
                if (!proc.HasExited)
                {
                    proc.Kill();
                    proc.Close();
                }
            }
        }

        // Alt+F4 asks for confirmation before cancelling the installation
        private void frmProgress_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Alt+F4 before any child control does. Confirming
            // cancels like the button and leaves the key unhandled; declining marks it handled.
            if (e.Alt && e.KeyCode == Keys.F4)
            {
                bool bResult = SEWebInstallUtilities.DisplayCancelMessage();
                if (bResult == true)
                {
                    TerminateProcesses();
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Sets the flag first, so the stage code sees it even if the cancel or kill below has no
        /// effect. While the client exists the download is cancelled; otherwise any running
        /// extractor is killed by name.
        /// </summary>
        private void TerminateProcesses()
        {
            bTerminateApplication = true;
            if (webClient != null)
            {
                webClient.CancelAsync();
            }
            else
            {
                KillCreatedProcess(SEWebInstallConstants.SE_EVAL_PACKAGE_NAME);
            }
        }
        #region Event Handlers
        //==========================frmProgress event handlers start=============================

        private void PictBoxMouseLeave(object sender, EventArgs e)
        {
            // The hand cursor set on hover is applied to the whole form and restored to the arrow
            // here.
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
        }

        private void PictBoxMouseEnter(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void PictureBoxClick(object sender, EventArgs e)
        {
            // The video index comes from the control name: pctVideo3 gives 3. A name that breaks
            // this pattern makes Convert.ToInt32 throw.
            PictureBox pb = (PictureBox)sender;
            string strPctBoxName = pb.Name;
            string strStrippedVideoNum = strPctBoxName.Substring("pctVideo".Length);
            int intVideoNum = Convert.ToInt32(strStrippedVideoNum);
            PlayVideo(intVideoNum);
       }

        private void lnkVideoClick(object sender, EventArgs e)
        {
            // Uses the same naming scheme as the thumbnails: lnkVideo5 gives 5.
            LinkLabel lnk = (LinkLabel)sender;
            string strLnkName = lnk.Name;
            string strStrippedVideoNum = strLnkName.Substring("lnkVideo".Length);
            int intVideoNum = Convert.ToInt32(strStrippedVideoNum);
            PlayVideo(intVideoNum);
        }

        private void lnkSEFaceBook_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the configured URL with the path found by IsInternetExplorerExist.
            OpenUrlInIE(SEWebInstallConstants.SE_FACEBOOK_URL);
        }

        private void lnkSECommunity_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenUrlInIE(SEWebInstallConstants.SE_COMMUNITY_URL);
        }

        //==========================frmProgress event handlers end==============================
        #endregion

        #region FormMethods
        //==========================frmProgress methods start===================================

        private void PlayVideo(int intVideoIdx)
        {
            // Highlights the chosen entry, then picks a player: the one GetCurrentPlayer returns,
            // else GetWmplayerPath, else GetInternetExplorerPath. Each fallback is kept only if it
            // is non-empty and the file exists; if none qualifies, nothing starts.
            SEWebInstallVideoLinks psInstance = new SEWebInstallVideoLinks();
            string strPlayerToUsed = "";

            AdjustLinkAndImageProperties(intVideoIdx);
            // use user default
            strPlayerToUsed = psInstance.GetCurrentPlayer();
            // The current player is used without a File.Exists check, unlike the two fallbacks.
            if (strPlayerToUsed.Equals("") == true)
            {
                //use Wmplayer
                strPlayerToUsed = psInstance.GetWmplayerPath();
                if ((strPlayerToUsed.Equals("")) || (File.Exists(strPlayerToUsed) == false))
                {
                    //use IE
                    strPlayerToUsed = psInstance.GetInternetExplorerPath();
                    if ((strPlayerToUsed.Equals("")) || (File.Exists(strPlayerToUsed) == false))
                    {
                        strPlayerToUsed = "";
                    }
                }
            }
            if (strPlayerToUsed.Equals("") == false)
            {
                // The link for this index is passed to the player as its argument.
                string strVideoLinkToPlay = psInstance.GetVideoLink(intVideoIdx);
                try
                {
                    processVideo = new Process();
                    ProcessStartInfo psi = new ProcessStartInfo();
                    psi.FileName = strPlayerToUsed;
                    psi.Arguments = strVideoLinkToPlay;
                    psi.CreateNoWindow = false;
                    // Started through the shell with the open verb; any start failure is ignored.
                    psi.UseShellExecute = true;
                    psi.Verb = "open";
                    processVideo.StartInfo = psi;
                    processVideo.Start();
                }

                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>
        /// Highlights one of the eight entries, 0 to 7. The matching link is marked visited and its
        /// thumbnail gets the blue background; all others are unvisited with white. An index
        /// outside 0 to 7, like the 10 used on load, clears every highlight.
        /// </summary>
        private void AdjustLinkAndImageProperties(int intPctIndex)
        {
            System.Drawing.Color NormalColorOfPictBox = System.Drawing.Color.FromArgb(92, 187, 218);
            System.Drawing.Color NormalColorOfFormBackGround = System.Drawing.Color.FromArgb(255, 255, 255);
            string strPackageContentsPicBoxName = "pctVideo";
            string strPackageContentsLnkName = "lnkVideo";
            LinkLabel lnkFound = null;
            PictureBox pctFound = null;
            for (int i = 0; i <= 7; i++)
            {
                strPackageContentsLnkName = "lnkVideo";
                strPackageContentsPicBoxName = "pctVideo";
                strPackageContentsPicBoxName = strPackageContentsPicBoxName + i;
                strPackageContentsLnkName = strPackageContentsLnkName + i;

                // Controls are looked up by name in panel1 only.
                lnkFound = (LinkLabel)panel1.Controls[strPackageContentsLnkName];
                pctFound = (PictureBox)panel1.Controls[strPackageContentsPicBoxName];
                if (i == intPctIndex)
                {
                    // LinkVisited switches the link to its VisitedLinkColor, which the designer
                    // sets to the same blue as the selected thumbnail background.
                    lnkFound.LinkVisited = true;
                    pctFound.BackColor = NormalColorOfPictBox;
                }
                else
                {
                    lnkFound.LinkVisited = false;
                    pctFound.BackColor = NormalColorOfFormBackGround;
                }
            }
        }

        /// <summary>
        /// Does nothing when no path is found or the file is missing, and start errors are ignored.
        /// </summary>
        private void OpenUrlInIE(string strURL)
        {
            string strIEPath = "";
            SEWebInstallUtilities.IsInternetExplorerExist(ref strIEPath);
            if (strIEPath.Equals("") == false)
            {
                if (File.Exists(strIEPath) == true)
                {
                    try
                    {
                        Process prcIE = new Process();
                        ProcessStartInfo psi = new ProcessStartInfo();
                        psi.FileName = strIEPath;
                        psi.Arguments = strURL;
                        psi.CreateNoWindow = false;
                        psi.UseShellExecute = true;
                        psi.Verb = "open";
                        psi.WindowStyle = ProcessWindowStyle.Normal;
                        prcIE.StartInfo = psi;
                        prcIE.Start();
                    }

                    catch (System.Exception)
                    {
                    }
                }
            }
        }

        //==========================frmProgress methods end=====================================
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: four stage rows on the left and the eight video entries in a
        /// scrolling panel on the right. It also sets TopMost, KeyPreview, no control box and Esc
        /// mapped to Cancel, and wires the Load, Shown and KeyDown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProgress));
            this.btnCancel = new System.Windows.Forms.Button();
            this.pctBox = new System.Windows.Forms.PictureBox();
            this.pictDownload = new System.Windows.Forms.PictureBox();
            this.prgDownload = new System.Windows.Forms.ProgressBar();
            this.pictPrepInstall = new System.Windows.Forms.PictureBox();
            this.prgPrepInstall = new System.Windows.Forms.ProgressBar();
            this.pictInstallSE = new System.Windows.Forms.PictureBox();
            this.prgInstallSE = new System.Windows.Forms.ProgressBar();
            this.pictActivate = new System.Windows.Forms.PictureBox();
            this.prgActivate = new System.Windows.Forms.ProgressBar();
            this.txtReceivingFiles = new System.Windows.Forms.TextBox();
            this.txtPrepareInstall = new System.Windows.Forms.TextBox();
            this.txtInstallSE = new System.Windows.Forms.TextBox();
            this.txtActivate = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pctVideo7 = new System.Windows.Forms.PictureBox();
            this.pctVideo5 = new System.Windows.Forms.PictureBox();
            this.lnkVideo7 = new System.Windows.Forms.LinkLabel();
            this.lnkVideo5 = new System.Windows.Forms.LinkLabel();
            this.pctVideo3 = new System.Windows.Forms.PictureBox();
            this.lnkVideo3 = new System.Windows.Forms.LinkLabel();
            this.pctVideo6 = new System.Windows.Forms.PictureBox();
            this.pctVideo4 = new System.Windows.Forms.PictureBox();
            this.pctVideo1 = new System.Windows.Forms.PictureBox();
            this.lnkVideo6 = new System.Windows.Forms.LinkLabel();
            this.pctVideo2 = new System.Windows.Forms.PictureBox();
            this.lnkVideo4 = new System.Windows.Forms.LinkLabel();
            this.lnkVideo1 = new System.Windows.Forms.LinkLabel();
            this.lnkVideo2 = new System.Windows.Forms.LinkLabel();
            this.pctVideo0 = new System.Windows.Forms.PictureBox();
            this.lnkVideo0 = new System.Windows.Forms.LinkLabel();
            this.lblSidebarTitle = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lnkSEFaceBook = new System.Windows.Forms.LinkLabel();
            this.lnkSECommunity = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pctBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictDownload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictPrepInstall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictInstallSE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictActivate)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctVideo7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctVideo5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctVideo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctVideo6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctVideo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctVideo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctVideo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctVideo0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(90)))), ((int)(((byte)(132)))));
            this.btnCancel.Location = new System.Drawing.Point(598, 9);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(3, 0, 0, 3);
            this.btnCancel.Size = new System.Drawing.Size(38, 38);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "X";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pctBox
            // 
            this.pctBox.Image = SEWebInstall.Header_Image;
            this.pctBox.Location = new System.Drawing.Point(0, 0);
            this.pctBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pctBox.Name = "pctBox";
            this.pctBox.Size = new System.Drawing.Size(647, 115);
            this.pctBox.TabIndex = 1;
            this.pctBox.TabStop = false;
            // 
            // pictDownload
            // 
            this.pictDownload.Image = SEWebInstall.Install_Progress_anim;
            this.pictDownload.Location = new System.Drawing.Point(22, 145);
            this.pictDownload.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictDownload.Name = "pictDownload";
            this.pictDownload.Size = new System.Drawing.Size(43, 49);
            this.pictDownload.TabIndex = 2;
            this.pictDownload.TabStop = false;
            // 
            // prgDownload
            // 
            this.prgDownload.ForeColor = System.Drawing.Color.LimeGreen;
            this.prgDownload.Location = new System.Drawing.Point(74, 171);
            this.prgDownload.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.prgDownload.Name = "prgDownload";
            this.prgDownload.Size = new System.Drawing.Size(333, 12);
            this.prgDownload.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prgDownload.TabIndex = 4;
            // 
            // pictPrepInstall
            // 
            this.pictPrepInstall.Location = new System.Drawing.Point(22, 222);
            this.pictPrepInstall.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictPrepInstall.Name = "pictPrepInstall";
            this.pictPrepInstall.Size = new System.Drawing.Size(43, 49);
            this.pictPrepInstall.TabIndex = 2;
            this.pictPrepInstall.TabStop = false;
            // 
            // prgPrepInstall
            // 
            this.prgPrepInstall.ForeColor = System.Drawing.Color.LimeGreen;
            this.prgPrepInstall.Location = new System.Drawing.Point(74, 248);
            this.prgPrepInstall.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.prgPrepInstall.Name = "prgPrepInstall";
            this.prgPrepInstall.Size = new System.Drawing.Size(333, 12);
            this.prgPrepInstall.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prgPrepInstall.TabIndex = 4;
            // 
            // pictInstallSE
            // 
            this.pictInstallSE.Location = new System.Drawing.Point(22, 294);
            this.pictInstallSE.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictInstallSE.Name = "pictInstallSE";
            this.pictInstallSE.Size = new System.Drawing.Size(43, 49);
            this.pictInstallSE.TabIndex = 2;
            this.pictInstallSE.TabStop = false;
            // 
            // prgInstallSE
            // 
            this.prgInstallSE.ForeColor = System.Drawing.Color.LimeGreen;
            this.prgInstallSE.Location = new System.Drawing.Point(74, 320);
            this.prgInstallSE.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.prgInstallSE.Name = "prgInstallSE";
            this.prgInstallSE.Size = new System.Drawing.Size(333, 12);
            this.prgInstallSE.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prgInstallSE.TabIndex = 4;
            // 
            // pictActivate
            // 
            this.pictActivate.Location = new System.Drawing.Point(22, 364);
            this.pictActivate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictActivate.Name = "pictActivate";
            this.pictActivate.Size = new System.Drawing.Size(43, 49);
            this.pictActivate.TabIndex = 2;
            this.pictActivate.TabStop = false;
            // 
            // prgActivate
            // 
            this.prgActivate.ForeColor = System.Drawing.Color.LimeGreen;
            this.prgActivate.Location = new System.Drawing.Point(74, 391);
            this.prgActivate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.prgActivate.Name = "prgActivate";
            this.prgActivate.Size = new System.Drawing.Size(332, 12);
            this.prgActivate.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prgActivate.TabIndex = 4;
            // 
            // txtReceivingFiles
            // 
            this.txtReceivingFiles.BackColor = System.Drawing.Color.White;
            this.txtReceivingFiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtReceivingFiles.Enabled = false;
            this.txtReceivingFiles.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReceivingFiles.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.txtReceivingFiles.Location = new System.Drawing.Point(74, 147);
            this.txtReceivingFiles.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtReceivingFiles.MinimumSize = new System.Drawing.Size(75, 31);
            this.txtReceivingFiles.Multiline = true;
            this.txtReceivingFiles.Name = "txtReceivingFiles";
            this.txtReceivingFiles.ReadOnly = true;
            this.txtReceivingFiles.Size = new System.Drawing.Size(332, 31);
            this.txtReceivingFiles.TabIndex = 7;
            this.txtReceivingFiles.Text = "Receiving files";
            // 
            // txtPrepareInstall
            // 
            this.txtPrepareInstall.BackColor = System.Drawing.Color.White;
            this.txtPrepareInstall.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPrepareInstall.Enabled = false;
            this.txtPrepareInstall.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrepareInstall.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.txtPrepareInstall.Location = new System.Drawing.Point(74, 222);
            this.txtPrepareInstall.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPrepareInstall.MinimumSize = new System.Drawing.Size(75, 31);
            this.txtPrepareInstall.Multiline = true;
            this.txtPrepareInstall.Name = "txtPrepareInstall";
            this.txtPrepareInstall.ReadOnly = true;
            this.txtPrepareInstall.Size = new System.Drawing.Size(333, 31);
            this.txtPrepareInstall.TabIndex = 7;
            // 
            // txtInstallSE
            // 
            this.txtInstallSE.BackColor = System.Drawing.Color.White;
            this.txtInstallSE.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInstallSE.Enabled = false;
            this.txtInstallSE.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInstallSE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.txtInstallSE.Location = new System.Drawing.Point(74, 295);
            this.txtInstallSE.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtInstallSE.MinimumSize = new System.Drawing.Size(75, 31);
            this.txtInstallSE.Multiline = true;
            this.txtInstallSE.Name = "txtInstallSE";
            this.txtInstallSE.ReadOnly = true;
            this.txtInstallSE.Size = new System.Drawing.Size(333, 31);
            this.txtInstallSE.TabIndex = 7;
            // 
            // txtActivate
            // 
            this.txtActivate.BackColor = System.Drawing.Color.White;
            this.txtActivate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtActivate.Enabled = false;
            this.txtActivate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtActivate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.txtActivate.Location = new System.Drawing.Point(74, 364);
            this.txtActivate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtActivate.MinimumSize = new System.Drawing.Size(75, 31);
            this.txtActivate.Multiline = true;
            this.txtActivate.Name = "txtActivate";
            this.txtActivate.ReadOnly = true;
            this.txtActivate.Size = new System.Drawing.Size(333, 31);
            this.txtActivate.TabIndex = 7;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(233)))), ((int)(((byte)(235)))));
            this.lblMessage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(90)))), ((int)(((byte)(132)))));
            this.lblMessage.Location = new System.Drawing.Point(17, 439);
            this.lblMessage.MaximumSize = new System.Drawing.Size(400, 68);
            this.lblMessage.MinimumSize = new System.Drawing.Size(400, 68);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblMessage.Size = new System.Drawing.Size(400, 68);
            this.lblMessage.TabIndex = 8;
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.pctVideo7);
            this.panel1.Controls.Add(this.pctVideo5);
            this.panel1.Controls.Add(this.lnkVideo7);
            this.panel1.Controls.Add(this.lnkVideo5);
            this.panel1.Controls.Add(this.pctVideo3);
            this.panel1.Controls.Add(this.lnkVideo3);
            this.panel1.Controls.Add(this.pctVideo6);
            this.panel1.Controls.Add(this.pctVideo4);
            this.panel1.Controls.Add(this.pctVideo1);
            this.panel1.Controls.Add(this.lnkVideo6);
            this.panel1.Controls.Add(this.pctVideo2);
            this.panel1.Controls.Add(this.lnkVideo4);
            this.panel1.Controls.Add(this.lnkVideo1);
            this.panel1.Controls.Add(this.lnkVideo2);
            this.panel1.Controls.Add(this.pctVideo0);
            this.panel1.Controls.Add(this.lnkVideo0);
            this.panel1.Location = new System.Drawing.Point(429, 146);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(205, 407);
            this.panel1.TabIndex = 9;
            // 
            // pctVideo7
            // 
            this.pctVideo7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.pctVideo7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pctVideo7.Image = SEWebInstall.thumbnail_topdown1;
            this.pctVideo7.Location = new System.Drawing.Point(40, 652);
            this.pctVideo7.Name = "pctVideo7";
            this.pctVideo7.Padding = new System.Windows.Forms.Padding(3);
            this.pctVideo7.Size = new System.Drawing.Size(118, 69);
            this.pctVideo7.TabIndex = 1;
            this.pctVideo7.TabStop = false;
            this.pctVideo7.Click += new System.EventHandler(this.PictureBoxClick);
            this.pctVideo7.MouseEnter += new System.EventHandler(this.PictBoxMouseEnter);
            this.pctVideo7.MouseLeave += new System.EventHandler(this.PictBoxMouseLeave);
            // 
            // pctVideo5
            // 
            this.pctVideo5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.pctVideo5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pctVideo5.Image = SEWebInstall.thumbnail_synch1;
            this.pctVideo5.Location = new System.Drawing.Point(40, 472);
            this.pctVideo5.Name = "pctVideo5";
            this.pctVideo5.Padding = new System.Windows.Forms.Padding(3);
            this.pctVideo5.Size = new System.Drawing.Size(118, 69);
            this.pctVideo5.TabIndex = 1;
            this.pctVideo5.TabStop = false;
            this.pctVideo5.Click += new System.EventHandler(this.PictureBoxClick);
            this.pctVideo5.MouseEnter += new System.EventHandler(this.PictBoxMouseEnter);
            this.pctVideo5.MouseLeave += new System.EventHandler(this.PictBoxMouseLeave);
            // 
            // lnkVideo7
            // 
            this.lnkVideo7.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkVideo7.AutoSize = true;
            this.lnkVideo7.Font = new System.Drawing.Font("Segoe UI", 7.8F);
            this.lnkVideo7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkVideo7.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkVideo7.Location = new System.Drawing.Point(4, 632);
            this.lnkVideo7.Name = "lnkVideo7";
            this.lnkVideo7.Size = new System.Drawing.Size(120, 19);
            this.lnkVideo7.TabIndex = 0;
            this.lnkVideo7.TabStop = true;
            this.lnkVideo7.Text = "Top-Down Design";
            this.lnkVideo7.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkVideo7.Click += new System.EventHandler(this.lnkVideoClick);
            // 
            // lnkVideo5
            // 
            this.lnkVideo5.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkVideo5.AutoSize = true;
            this.lnkVideo5.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkVideo5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkVideo5.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkVideo5.Location = new System.Drawing.Point(4, 452);
            this.lnkVideo5.Name = "lnkVideo5";
            this.lnkVideo5.Size = new System.Drawing.Size(150, 19);
            this.lnkVideo5.TabIndex = 0;
            this.lnkVideo5.TabStop = true;
            this.lnkVideo5.Text = "Synchronous Modeling";
            this.lnkVideo5.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkVideo5.Click += new System.EventHandler(this.lnkVideoClick);
            // 
            // pctVideo3
            // 
            this.pctVideo3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.pctVideo3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pctVideo3.Image = SEWebInstall.thumbnail_asm1;
            this.pctVideo3.Location = new System.Drawing.Point(40, 292);
            this.pctVideo3.Name = "pctVideo3";
            this.pctVideo3.Padding = new System.Windows.Forms.Padding(3);
            this.pctVideo3.Size = new System.Drawing.Size(118, 69);
            this.pctVideo3.TabIndex = 1;
            this.pctVideo3.TabStop = false;
            this.pctVideo3.Click += new System.EventHandler(this.PictureBoxClick);
            this.pctVideo3.MouseEnter += new System.EventHandler(this.PictBoxMouseEnter);
            this.pctVideo3.MouseLeave += new System.EventHandler(this.PictBoxMouseLeave);
            // 
            // lnkVideo3
            // 
            this.lnkVideo3.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkVideo3.AutoSize = true;
            this.lnkVideo3.Font = new System.Drawing.Font("Segoe UI", 7.8F);
            this.lnkVideo3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkVideo3.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkVideo3.Location = new System.Drawing.Point(4, 272);
            this.lnkVideo3.Name = "lnkVideo3";
            this.lnkVideo3.Size = new System.Drawing.Size(67, 19);
            this.lnkVideo3.TabIndex = 0;
            this.lnkVideo3.TabStop = true;
            this.lnkVideo3.Text = "Assembly";
            this.lnkVideo3.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkVideo3.Click += new System.EventHandler(this.lnkVideoClick);
            // 
            // pctVideo6
            // 
            this.pctVideo6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.pctVideo6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pctVideo6.Image = SEWebInstall.thumbnail_liverules1;
            this.pctVideo6.Location = new System.Drawing.Point(40, 562);
            this.pctVideo6.Name = "pctVideo6";
            this.pctVideo6.Padding = new System.Windows.Forms.Padding(3);
            this.pctVideo6.Size = new System.Drawing.Size(118, 69);
            this.pctVideo6.TabIndex = 1;
            this.pctVideo6.TabStop = false;
            this.pctVideo6.Click += new System.EventHandler(this.PictureBoxClick);
            this.pctVideo6.MouseEnter += new System.EventHandler(this.PictBoxMouseEnter);
            this.pctVideo6.MouseLeave += new System.EventHandler(this.PictBoxMouseLeave);
            // 
            // pctVideo4
            // 
            this.pctVideo4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.pctVideo4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pctVideo4.Image = SEWebInstall.thumbnail_Draft1;
            this.pctVideo4.Location = new System.Drawing.Point(40, 382);
            this.pctVideo4.Name = "pctVideo4";
            this.pctVideo4.Padding = new System.Windows.Forms.Padding(3);
            this.pctVideo4.Size = new System.Drawing.Size(118, 69);
            this.pctVideo4.TabIndex = 1;
            this.pctVideo4.TabStop = false;
            this.pctVideo4.Click += new System.EventHandler(this.PictureBoxClick);
            this.pctVideo4.MouseEnter += new System.EventHandler(this.PictBoxMouseEnter);
            this.pctVideo4.MouseLeave += new System.EventHandler(this.PictBoxMouseLeave);
            // 
            // pctVideo1
            // 
            this.pctVideo1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.pctVideo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pctVideo1.Image = SEWebInstall.thumbnail_UI1;
            this.pctVideo1.Location = new System.Drawing.Point(40, 112);
            this.pctVideo1.Name = "pctVideo1";
            this.pctVideo1.Padding = new System.Windows.Forms.Padding(3);
            this.pctVideo1.Size = new System.Drawing.Size(118, 69);
            this.pctVideo1.TabIndex = 1;
            this.pctVideo1.TabStop = false;
            this.pctVideo1.Click += new System.EventHandler(this.PictureBoxClick);
            this.pctVideo1.MouseEnter += new System.EventHandler(this.PictBoxMouseEnter);
            this.pctVideo1.MouseLeave += new System.EventHandler(this.PictBoxMouseLeave);
            // 
            // lnkVideo6
            // 
            this.lnkVideo6.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkVideo6.AutoSize = true;
            this.lnkVideo6.Font = new System.Drawing.Font("Segoe UI", 7.8F);
            this.lnkVideo6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkVideo6.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkVideo6.Location = new System.Drawing.Point(4, 542);
            this.lnkVideo6.Name = "lnkVideo6";
            this.lnkVideo6.Size = new System.Drawing.Size(92, 19);
            this.lnkVideo6.TabIndex = 0;
            this.lnkVideo6.TabStop = true;
            this.lnkVideo6.Text = "Design Intent";
            this.lnkVideo6.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkVideo6.Click += new System.EventHandler(this.lnkVideoClick);
            // 
            // pctVideo2
            // 
            this.pctVideo2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.pctVideo2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pctVideo2.Image = SEWebInstall.thumbnail_part1;
            this.pctVideo2.Location = new System.Drawing.Point(40, 202);
            this.pctVideo2.Name = "pctVideo2";
            this.pctVideo2.Padding = new System.Windows.Forms.Padding(3);
            this.pctVideo2.Size = new System.Drawing.Size(118, 69);
            this.pctVideo2.TabIndex = 1;
            this.pctVideo2.TabStop = false;
            this.pctVideo2.Click += new System.EventHandler(this.PictureBoxClick);
            this.pctVideo2.MouseEnter += new System.EventHandler(this.PictBoxMouseEnter);
            this.pctVideo2.MouseLeave += new System.EventHandler(this.PictBoxMouseLeave);
            // 
            // lnkVideo4
            // 
            this.lnkVideo4.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkVideo4.AutoSize = true;
            this.lnkVideo4.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkVideo4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkVideo4.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkVideo4.Location = new System.Drawing.Point(4, 362);
            this.lnkVideo4.Name = "lnkVideo4";
            this.lnkVideo4.Size = new System.Drawing.Size(40, 19);
            this.lnkVideo4.TabIndex = 0;
            this.lnkVideo4.TabStop = true;
            this.lnkVideo4.Text = "Draft";
            this.lnkVideo4.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkVideo4.Click += new System.EventHandler(this.lnkVideoClick);
            // 
            // lnkVideo1
            // 
            this.lnkVideo1.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkVideo1.AutoSize = true;
            this.lnkVideo1.Font = new System.Drawing.Font("Segoe UI", 7.8F);
            this.lnkVideo1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkVideo1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkVideo1.Location = new System.Drawing.Point(4, 92);
            this.lnkVideo1.Name = "lnkVideo1";
            this.lnkVideo1.Size = new System.Drawing.Size(55, 19);
            this.lnkVideo1.TabIndex = 0;
            this.lnkVideo1.TabStop = true;
            this.lnkVideo1.Text = "UI Tour";
            this.lnkVideo1.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkVideo1.Click += new System.EventHandler(this.lnkVideoClick);
            // 
            // lnkVideo2
            // 
            this.lnkVideo2.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkVideo2.AutoSize = true;
            this.lnkVideo2.Font = new System.Drawing.Font("Segoe UI", 7.8F);
            this.lnkVideo2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkVideo2.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkVideo2.Location = new System.Drawing.Point(4, 182);
            this.lnkVideo2.Name = "lnkVideo2";
            this.lnkVideo2.Size = new System.Drawing.Size(34, 19);
            this.lnkVideo2.TabIndex = 0;
            this.lnkVideo2.TabStop = true;
            this.lnkVideo2.Text = "Part";
            this.lnkVideo2.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkVideo2.Click += new System.EventHandler(this.lnkVideoClick);
            // 
            // pctVideo0
            // 
            this.pctVideo0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.pctVideo0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pctVideo0.Image = SEWebInstall.thumbnail_Intro1;
            this.pctVideo0.Location = new System.Drawing.Point(40, 22);
            this.pctVideo0.Name = "pctVideo0";
            this.pctVideo0.Padding = new System.Windows.Forms.Padding(3);
            this.pctVideo0.Size = new System.Drawing.Size(118, 69);
            this.pctVideo0.TabIndex = 1;
            this.pctVideo0.TabStop = false;
            this.pctVideo0.Click += new System.EventHandler(this.PictureBoxClick);
            this.pctVideo0.MouseEnter += new System.EventHandler(this.PictBoxMouseEnter);
            this.pctVideo0.MouseLeave += new System.EventHandler(this.PictBoxMouseLeave);
            // 
            // lnkVideo0
            // 
            this.lnkVideo0.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkVideo0.AutoSize = true;
            this.lnkVideo0.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkVideo0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkVideo0.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkVideo0.Location = new System.Drawing.Point(4, 2);
            this.lnkVideo0.Name = "lnkVideo0";
            this.lnkVideo0.Size = new System.Drawing.Size(85, 19);
            this.lnkVideo0.TabIndex = 0;
            this.lnkVideo0.TabStop = true;
            this.lnkVideo0.Text = "Introduction";
            this.lnkVideo0.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkVideo0.Click += new System.EventHandler(this.lnkVideoClick);
            // 
            // lblSidebarTitle
            // 
            this.lblSidebarTitle.AutoSize = true;
            this.lblSidebarTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSidebarTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lblSidebarTitle.Location = new System.Drawing.Point(432, 122);
            this.lblSidebarTitle.Name = "lblSidebarTitle";
            this.lblSidebarTitle.Size = new System.Drawing.Size(39, 20);
            this.lblSidebarTitle.TabIndex = 10;
            this.lblSidebarTitle.Text = "-----";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Gainsboro;
            this.pictureBox1.Location = new System.Drawing.Point(427, 130);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1, 430);
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // lnkSEFaceBook
            // 
            this.lnkSEFaceBook.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkSEFaceBook.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkSEFaceBook.Font = new System.Drawing.Font("Segoe UI", 7.8F);
            this.lnkSEFaceBook.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkSEFaceBook.Location = new System.Drawing.Point(12, 512);
            this.lnkSEFaceBook.Name = "lnkSEFaceBook";
            this.lnkSEFaceBook.Size = new System.Drawing.Size(398, 20);
            this.lnkSEFaceBook.TabIndex = 12;
            this.lnkSEFaceBook.TabStop = true;
            this.lnkSEFaceBook.Text = "---";
            this.lnkSEFaceBook.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnkSEFaceBook.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkSEFaceBook.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSEFaceBook_LinkClicked);
            // 
            // lnkSECommunity
            // 
            this.lnkSECommunity.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkSECommunity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkSECommunity.Font = new System.Drawing.Font("Segoe UI", 7.8F);
            this.lnkSECommunity.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(115)))));
            this.lnkSECommunity.Location = new System.Drawing.Point(12, 535);
            this.lnkSECommunity.Name = "lnkSECommunity";
            this.lnkSECommunity.Size = new System.Drawing.Size(398, 20);
            this.lnkSECommunity.TabIndex = 13;
            this.lnkSECommunity.TabStop = true;
            this.lnkSECommunity.Text = "---";
            this.lnkSECommunity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnkSECommunity.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(187)))), ((int)(((byte)(218)))));
            this.lnkSECommunity.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSECommunity_LinkClicked);
            // 
            // frmProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(646, 570);
            this.ControlBox = false;
            this.Controls.Add(this.lnkSECommunity);
            this.Controls.Add(this.lnkSEFaceBook);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblSidebarTitle);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.prgActivate);
            this.Controls.Add(this.prgInstallSE);
            this.Controls.Add(this.prgPrepInstall);
            this.Controls.Add(this.pictActivate);
            this.Controls.Add(this.pictInstallSE);
            this.Controls.Add(this.prgDownload);
            this.Controls.Add(this.pictPrepInstall);
            this.Controls.Add(this.pictDownload);
            this.Controls.Add(this.txtActivate);
            this.Controls.Add(this.txtInstallSE);
            this.Controls.Add(this.txtPrepareInstall);
            this.Controls.Add(this.txtReceivingFiles);
            this.Controls.Add(this.pctBox);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.Name = "frmProgress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmProgress_OnLoad);
            this.Shown += new System.EventHandler(this.frmProgressShown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProgress_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pctBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictDownload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictPrepInstall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictInstallSE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictActivate)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctVideo7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctVideo5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctVideo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctVideo6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctVideo4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctVideo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctVideo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctVideo0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
