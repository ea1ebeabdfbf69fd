/*
 * Collects the install location and, on Next, decides from the registry and the package ini how
 * the run continues before the progress window opens. btnNext_Click logs the location and calls
 * CheckInstalledVersion, which resets and sets the two shared flags in SEWebInstallConstants and
 * may replace the location text. Only then does it create frmProgress, so the flags and the text
 * are already in place when that window starts. Next neither closes nor hides this form.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SEWebInstall
{
    /// <summary>
    /// Main window: the install location and Next, which opens frmProgress. frmProgress reads
    /// the location from txtInstallLocation, so this form stays open.
    /// </summary>
    public class frmSEWebInstall : Form
    {
        private System.Windows.Forms.Label lblInstallLocation;
        private System.Windows.Forms.TextBox txtInstallLocation;
        private System.Windows.Forms.Button btnNext;

        public frmSEWebInstall()
        {
            InitializeComponent();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            SEWebInstallLog.WriteLog("Install location: " + txtInstallLocation.Text);
            // Must come before frmProgress is created so that the new window sees this click's
            // flags and location.
            CheckInstalledVersion();
            new frmProgress().Show();
        }

        /// <summary>
        /// Sets the run flags from the installed version against the package ini's version. With
        /// the same or a newer version installed, the location becomes the installed folder.
        /// </summary>
        private void CheckInstalledVersion()
        {
            string strIniFile = String.Empty;
            string strIniVersion = String.Empty;
            Version installedVersion = null;
            Version iniVersion = null;
            string strInstallDir = null;
            SEWebInstallUtilities.GetPackageIniFileLocation(ref strIniFile);
            SEWebInstallUtilities.ReadParamFromIniFile(strIniFile, "Version", ref strIniVersion);
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(SEWebInstallConstants.SE_REGISTRY_KEY))
            {
                if (key != null)
                {
                    // A missing, non-string or unparsable Version leaves installedVersion null,
                    // which skips both flags below.
                    Version.TryParse(key.GetValue("Version", "") as string, out installedVersion);
                    strInstallDir = key.GetValue("InstallDir") as string;
                }
            }
            // Both flags are cleared on every call, so a value set by an earlier click never
            // carries over when the versions cannot be compared.
            SEWebInstallConstants.B_PROCEED_TO_LICENSE_ACTIVATION = false;
            SEWebInstallConstants.B_TERMINATE_AFTER_DOWNLOAD = false;
            if (installedVersion != null && Version.TryParse(strIniVersion, out iniVersion))
            {
                SEWebInstallLog.WriteLog("Installed version: " + installedVersion + " in " + strInstallDir + ", ini version: " + iniVersion);
                // Compared as System.Version, part by part: installed 9.4 against the ini's 9.5
                // has minor 4 < 5, so the else branch flags the run to stop after the download.
                if (installedVersion >= iniVersion)
                {
                    SEWebInstallConstants.B_PROCEED_TO_LICENSE_ACTIVATION = true;
                    txtInstallLocation.Text = strInstallDir;
                }
                else
                {
                    SEWebInstallConstants.B_TERMINATE_AFTER_DOWNLOAD = true;
                }
            }
        }

        private void InitializeComponent()
        {
            this.lblInstallLocation = new System.Windows.Forms.Label();
            this.txtInstallLocation = new System.Windows.Forms.TextBox();
            this.btnNext = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblInstallLocation
            // 
            this.lblInstallLocation.AutoSize = true;
            this.lblInstallLocation.Location = new System.Drawing.Point(12, 15);
            this.lblInstallLocation.Name = "lblInstallLocation";
            this.lblInstallLocation.TabIndex = 0;
            this.lblInstallLocation.Text = SEWebInstall.STR_INSTALL_LOCATION;
            // 
            // txtInstallLocation
            // 
            this.txtInstallLocation.Location = new System.Drawing.Point(12, 38);
            this.txtInstallLocation.Name = "txtInstallLocation";
            this.txtInstallLocation.Size = new System.Drawing.Size(420, 23);
            this.txtInstallLocation.TabIndex = 1;
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(342, 75);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(90, 28);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = SEWebInstall.STR_NEXT;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // frmSEWebInstall
            // 
            this.AcceptButton = this.btnNext;
            this.ClientSize = new System.Drawing.Size(446, 115);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.txtInstallLocation);
            this.Controls.Add(this.lblInstallLocation);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmSEWebInstall";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = SEWebInstall.STR_TITLE;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
