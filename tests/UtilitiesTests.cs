/*
 * Checks two helpers of SEWebInstallUtilities: reading a key from an ini file, and checking that a
 * URL answers, using the site and port served by the shared stage.
 */
using System;
using System.IO;
using Xunit;

namespace SEWebInstall.Tests
{
    [Collection("stage")]
    public class UtilitiesTests
    {
        private readonly Stage stage;

        public UtilitiesTests(Stage stage)
        {
            this.stage = stage;
        }

        [Fact]
        public void IniReadingLeavesTheValueEmptyWithoutFileOrKey()
        {
            string ini = Path.Combine(Stage.Temp, "rules.ini");
            // The file's key is written in lower case with spaces around it and a second "=" in
            // its value; the first assertion expects the key to match anyway, the value to come
            // back trimmed, and the "=b" to be kept.
            File.WriteAllText(ini, "[Package]\nEmpty=\n downloadurl = http://127.0.0.1/a=b \n");
            string value = "earlier";

            SEWebInstallUtilities.ReadParamFromIniFile(ini, "DownloadURL", ref value);
            Assert.Equal("http://127.0.0.1/a=b", value);
            SEWebInstallUtilities.ReadParamFromIniFile(ini, "ActivationCode", ref value);
            Assert.Equal("", value);
            // Resets the value so that each later assertion shows that the call itself emptied it.
            value = "earlier";
            SEWebInstallUtilities.ReadParamFromIniFile(Path.Combine(Stage.Temp, "missing.ini"), "DownloadURL", ref value);
            Assert.Equal("", value);
            value = "earlier";
            SEWebInstallUtilities.ReadParamFromIniFile("", "DownloadURL", ref value);
            Assert.Equal("", value);
        }

        [Fact]
        public void UrlCheckFollowsRedirectsAndRefusesWhatDoesNotAnswer()
        {
            Directory.CreateDirectory(Path.Combine(stage.Site, "folder"));
            string url = "http://127.0.0.1:" + stage.Port + "/folder";
            Assert.True(SEWebInstallUtilities.IsURLValid(ref url));
            // The folder is asked for without its trailing slash, so the expected address with the
            // slash is the one the check reached by following the redirect.
            Assert.Equal("http://127.0.0.1:" + stage.Port + "/folder/", url);

            // Covers a missing file on the site, port 1 where nothing listens, and text that is
            // not a URL.
            foreach (string bad in new[] { "http://127.0.0.1:" + stage.Port + "/missing.exe", "http://127.0.0.1:1/SEEval.exe", "no url" })
            {
                string checkedUrl = bad;
                Assert.False(SEWebInstallUtilities.IsURLValid(ref checkedUrl));
            }
        }
    }
}
