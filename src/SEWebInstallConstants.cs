using System;
using System.IO;

namespace SEWebInstall
{
    /// <summary>
    /// Names, addresses and run flags shared by the installer windows.
    /// </summary>
    public class SEWebInstallConstants
    {
        // The package is kept here between runs, so that a later run can reuse it.
        public static readonly string STR_ROOT_FOLDER = Path.GetTempPath();
        public const string SE_EVAL_PACKAGE_NAME = "SEEval.exe";
        // The licence wizard in <install>\Program.
        public const string SE_LICENSE_WIZARD = "SELicenseWizard.exe";
        public const string SE_FACEBOOK_URL = "https://www.facebook.com/";
        public const string SE_COMMUNITY_URL = "https://community.example.com/se";
        // HKLM key of the installed product, with the values Version and InstallDir.
        public const string SE_REGISTRY_KEY = @"SOFTWARE\SE\CurrentVersion";

        // Set by frmSEWebInstall before frmProgress opens, from the installed version against
        // the package ini's version.
        public static bool B_PROCEED_TO_LICENSE_ACTIVATION = false;
        public static bool B_TERMINATE_AFTER_DOWNLOAD = false;
    }
}
