using System;
using System.IO;

namespace SEWebInstall
{
    /// <summary>
    /// Appends time-stamped lines to SEWebInstall.log in the temp folder.
    /// </summary>
    public class SEWebInstallLog
    {
        public static readonly string STR_LOG_FILE = Path.Combine(Path.GetTempPath(), "SEWebInstall.log");

        public static void WriteLog(string strText)
        {
            File.AppendAllText(STR_LOG_FILE, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + strText + Environment.NewLine);
        }
    }
}
