using System;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace SEWebInstall
{
    /// <summary>
    /// Helpers of the install flow: the package ini, the download checks, telemetry and the
    /// cancel question.
    /// </summary>
    public class SEWebInstallUtilities
    {
        public static bool DisplayCancelMessage()
        {
            return MessageBox.Show(SEWebInstall.STR_CANCEL_MESSAGE, SEWebInstall.STR_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// The package ini, Download_Info.ini, lies in the folder the program starts from.
        /// </summary>
        public static void GetPackageIniFileLocation(ref string strIniFile)
        {
            strIniFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Download_Info.ini");
        }

        /// <summary>
        /// Reads the value of a key=value line. A missing file or key leaves the value empty.
        /// </summary>
        public static void ReadParamFromIniFile(string strIniFile, string strKey, ref string strValue)
        {
            strValue = String.Empty;
            if (String.IsNullOrEmpty(strIniFile) || !File.Exists(strIniFile))
            {
                return;
            }
            foreach (string strLine in File.ReadAllLines(strIniFile))
            {
                int iPos = strLine.IndexOf('=');
                if (iPos > 0 && strLine.Substring(0, iPos).Trim().Equals(strKey, StringComparison.OrdinalIgnoreCase))
                {
                    strValue = strLine.Substring(iPos + 1).Trim();
                    return;
                }
            }
        }

        /// <summary>
        /// Asks the server for the URL. On an OK answer the URL holds the address that answered,
        /// after any redirects.
        /// </summary>
        public static bool IsURLValid(ref string strURL)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(strURL);
                request.Method = "HEAD";
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        return false;
                    }
                    strURL = response.ResponseUri.ToString();
                    return true;
                }
            }
            catch (Exception ex)
            {
                SEWebInstallLog.WriteLog("URL check failed: " + ex.Message);
                return false;
            }
        }

        public static bool IsNetworkConnected()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>
        /// A package that an earlier run left is reused only when it passes IsSEPackageValid.
        /// </summary>
        public static bool IsExistingPackagevalid(string strPackage)
        {
            return IsSEPackageValid(strPackage);
        }

        /// <summary>
        /// The package is valid when its SHA-256 matches the ini's PackageSHA256, so a truncated
        /// or altered download is refused.
        /// </summary>
        public static bool IsSEPackageValid(string strPackage)
        {
            string strIniFile = String.Empty;
            string strExpected = String.Empty;
            GetPackageIniFileLocation(ref strIniFile);
            ReadParamFromIniFile(strIniFile, "PackageSHA256", ref strExpected);
            if (!File.Exists(strPackage) || strExpected.Length == 0)
            {
                return false;
            }
            using (SHA256 sha = SHA256.Create())
            using (FileStream stream = File.OpenRead(strPackage))
            {
                string strActual = BitConverter.ToString(sha.ComputeHash(stream)).Replace("-", "");
                SEWebInstallLog.WriteLog("Package SHA256: " + strActual);
                return strActual.Equals(strExpected, StringComparison.OrdinalIgnoreCase);
            }
        }

        public static void SendTelemtryData(string strCode)
        {
            SendTelemtryData(strCode, String.Empty);
        }

        /// <summary>
        /// Sends the code and text to the ini's TelemetryURL. A failure is only logged.
        /// </summary>
        public static void SendTelemtryData(string strCode, string strText)
        {
            string strIniFile = String.Empty;
            string strURL = String.Empty;
            GetPackageIniFileLocation(ref strIniFile);
            ReadParamFromIniFile(strIniFile, "TelemetryURL", ref strURL);
            SEWebInstallLog.WriteLog("Telemetry " + strCode + ": " + strText);
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(strURL + "?code=" + Uri.EscapeDataString(strCode) + "&text=" + Uri.EscapeDataString(strText));
                request.Timeout = 5000;
                request.GetResponse().Close();
            }
            catch (Exception ex)
            {
                SEWebInstallLog.WriteLog("Telemetry not sent: " + ex.Message);
            }
        }

        public static bool IsInternetExplorerExist(ref string strIEPath)
        {
            strIEPath = new SEWebInstallVideoLinks().GetInternetExplorerPath();
            return strIEPath.Length > 0;
        }
    }
}
