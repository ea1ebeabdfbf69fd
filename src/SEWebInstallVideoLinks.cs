using System;
using System.IO;
using Microsoft.Win32;

namespace SEWebInstall
{
    /// <summary>
    /// Finds a program to play the overview videos with, and the videos' links.
    /// </summary>
    public class SEWebInstallVideoLinks
    {
        // The overview videos are Windows Media files.
        private const string STR_VIDEO_FILE_TYPE = ".wmv";
        private const string STR_APP_PATHS_KEY = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\";

        /// <summary>
        /// The user's default player for the video file type: the open command of the file
        /// type's class, "" when there is none.
        /// </summary>
        public string GetCurrentPlayer()
        {
            using (RegistryKey fileType = Registry.ClassesRoot.OpenSubKey(STR_VIDEO_FILE_TYPE))
            {
                string strProgId = (fileType == null) ? null : fileType.GetValue("") as string;
                if (String.IsNullOrEmpty(strProgId))
                {
                    return "";
                }
                using (RegistryKey command = Registry.ClassesRoot.OpenSubKey(strProgId + @"\shell\open\command"))
                {
                    string strCommand = (command == null) ? null : command.GetValue("") as string;
                    if (String.IsNullOrEmpty(strCommand))
                    {
                        return "";
                    }
                    // The program is the quoted first part, or all up to the first space.
                    strCommand = strCommand.Trim();
                    if (strCommand.StartsWith("\""))
                    {
                        return strCommand.Substring(1, strCommand.IndexOf('"', 1) - 1);
                    }
                    return strCommand.Split(' ')[0];
                }
            }
        }

        public string GetWmplayerPath()
        {
            return GetApplicationPath("wmplayer.exe", @"Windows Media Player\wmplayer.exe");
        }

        public string GetInternetExplorerPath()
        {
            return GetApplicationPath("IEXPLORE.EXE", @"Internet Explorer\iexplore.exe");
        }

        /// <summary>
        /// The link of video 0 to 7, as the resources give it.
        /// </summary>
        public string GetVideoLink(int intVideoIdx)
        {
            return SEWebInstall.ResourceManager.GetString("STR_VIDEO_LINK_" + (intVideoIdx + 1), SEWebInstall.Culture);
        }

        /// <summary>
        /// The program's App Paths entry in the registry, else its place under %ProgramFiles%;
        /// "" when neither is found.
        /// </summary>
        private static string GetApplicationPath(string strExeName, string strProgramFilesPath)
        {
            using (RegistryKey appPath = Registry.LocalMachine.OpenSubKey(STR_APP_PATHS_KEY + strExeName))
            {
                string strPath = (appPath == null) ? null : appPath.GetValue("") as string;
                if (!String.IsNullOrEmpty(strPath))
                {
                    return strPath.Trim('"');
                }
            }
            string strProgramFiles = Environment.GetEnvironmentVariable("ProgramFiles");
            if (!String.IsNullOrEmpty(strProgramFiles) && File.Exists(Path.Combine(strProgramFiles, strProgramFilesPath)))
            {
                return Path.Combine(strProgramFiles, strProgramFilesPath);
            }
            return "";
        }
    }
}
