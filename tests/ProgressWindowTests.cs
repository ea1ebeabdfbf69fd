/*
 * Exercises the progress window on its own, without a run: each test raises events directly on its
 * controls and checks texts, thumbnail colours and which executable is started with which address.
 * Players and browsers are set up through registry entries, either a .wmv file class with an open
 * command or App Paths entries, that point at executables which only record their arguments. The
 * recorded lines therefore show which program SEWebInstallVideoLinks picked. Clicks start
 * processes that write their records on their own, so tests wait for the record before asserting.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace SEWebInstall.Tests
{
    /// <summary>
    /// frmProgress without a run: its load, the overview videos and the community links.
    /// </summary>
    public class ProgressWindowTests : InstallTest
    {
        private const string APP_PATHS = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\";
        /// <summary>
        /// xUnit creates a new test class instance for each test, so every test gets a fresh
        /// window.
        /// </summary>
        private readonly frmProgress progress = new frmProgress();

        public ProgressWindowTests(Stage stage) : base(stage)
        {
        }

        private string Stub(string name)
        {
            return Path.Combine(stage.Stubs, "bin", name);
        }

        [Fact]
        public void LoadShowsTheResourceTextsWithNoVideoSelected()
        {
            Raise(progress, "OnLoad", EventArgs.Empty);

            Assert.Equal(SEWebInstall.STR_RECEIVING_FILES, Find<TextBox>(progress, "txtReceivingFiles").Text);
            Assert.Equal(SEWebInstall.STR_PREPARING_INSTALLATION, Find<TextBox>(progress, "txtPrepareInstall").Text);
            Assert.Equal(SEWebInstall.STR_INSTALLING_SOLIDEDGE, Find<TextBox>(progress, "txtInstallSE").Text);
            Assert.Equal(SEWebInstall.STR_PRODUCT_ACTIVATION, Find<TextBox>(progress, "txtActivate").Text);
            Assert.Equal(new[] { "Introduction", "UI Tour", "Part", "Assembly", "Draft", "Synchronous Modeling", "Design Intent", "Top-Down Design" },
                Enumerable.Range(0, 8).Select(i => Find<LinkLabel>(progress, "lnkVideo" + i).Text));
            Assert.Equal(SEWebInstall.STR_CHOOSE_OVERVIEW_VIDEO, Find<Label>(progress, "lblSidebarTitle").Text);
            Assert.Equal(SEWebInstall.STR_LINK_SEFACEBOOK, Find<LinkLabel>(progress, "lnkSEFaceBook").Text);
            Assert.Equal(SEWebInstall.STR_LINK_SECOMMUNITY, Find<LinkLabel>(progress, "lnkSECommunity").Text);
            // With nothing selected, every thumbnail background is white.
            Assert.All(Enumerable.Range(0, 8), i => Assert.Equal(Color.FromArgb(255, 255, 255), Find<PictureBox>(progress, "pctVideo" + i).BackColor));
        }

        [Fact]
        public void ThumbnailAndLinkPlayTheirVideoInTheDefaultPlayer()
        {
            Register(Registry.ClassesRoot, ".wmv", "", "SEStub.Video");
            // The command quotes the program path, so GetCurrentPlayer takes the text between the
            // first two quotes as the player.
            Register(Registry.ClassesRoot, @"SEStub.Video\shell\open\command", "", "\"" + Stub("player.exe") + "\" \"%1\"");

            Raise(Find<PictureBox>(progress, "pctVideo3"), "OnClick", EventArgs.Empty);
            WaitFor(() => Recorded("player").Length == 1);
            Raise(Find<LinkLabel>(progress, "lnkVideo4"), "OnClick", EventArgs.Empty);
            WaitFor(() => Recorded("player").Length == 2);

            // Thumbnail 3 and link 4 are zero-based indexes while GetVideoLink adds 1 to form the
            // resource name, so they play STR_VIDEO_LINK_4 and STR_VIDEO_LINK_5.
            Assert.Equal(new[] { SEWebInstall.STR_VIDEO_LINK_4, SEWebInstall.STR_VIDEO_LINK_5 }, Recorded("player").OrderBy(l => l));
            // The last clicked video is highlighted in RGB 92,187,218, and the one clicked before
            // it goes back to white.
            Assert.Equal(Color.FromArgb(92, 187, 218), Find<PictureBox>(progress, "pctVideo4").BackColor);
            Assert.Equal(Color.FromArgb(255, 255, 255), Find<PictureBox>(progress, "pctVideo3").BackColor);
        }

        [Fact]
        public void VideoFallsBackToTheBrowserWithoutAPlayer()
        {
            // This test registers no .wmv class, so with only an IEXPLORE.EXE App Paths entry the
            // video goes to the browser.
            Register(Registry.LocalMachine, APP_PATHS + "IEXPLORE.EXE", "", Stub("browser.exe"));

            Raise(Find<PictureBox>(progress, "pctVideo0"), "OnClick", EventArgs.Empty);
            WaitFor(() => Recorded("browser").Length == 1);

            // Video 0 maps to STR_VIDEO_LINK_1 through GetVideoLink's +1.
            Assert.Equal(new[] { SEWebInstall.STR_VIDEO_LINK_1 }, Recorded("browser"));
        }

        [Fact]
        public void CommunityLinksOpenInTheBrowser()
        {
            Register(Registry.LocalMachine, APP_PATHS + "IEXPLORE.EXE", "", Stub("browser.exe"));
            LinkLabel facebook = Find<LinkLabel>(progress, "lnkSEFaceBook");
            LinkLabel community = Find<LinkLabel>(progress, "lnkSECommunity");

            // One click at a time: two browser stand-ins appending to the record at once can lose a line.
            Raise(facebook, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(facebook.Links[0]));
            WaitFor(() => Recorded("browser").Length == 1);
            Raise(community, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(community.Links[0]));
            WaitFor(() => Recorded("browser").Length == 2);

            // Each link hands its URL constant to the browser unchanged, and the records follow
            // click order.
            Assert.Equal(new[] { SEWebInstallConstants.SE_FACEBOOK_URL, SEWebInstallConstants.SE_COMMUNITY_URL }, Recorded("browser"));
        }

        [Fact]
        public void WithNoPlayerAndNoBrowserAClickStartsNothing()
        {
            // GetApplicationPath returns an App Paths value without checking that the file exists,
            // so the player named here is a missing file, and no browser entry is registered.
            Register(Registry.LocalMachine, APP_PATHS + "wmplayer.exe", "", Stub("missing.exe"));
            LinkLabel community = Find<LinkLabel>(progress, "lnkSECommunity");

            Raise(Find<PictureBox>(progress, "pctVideo2"), "OnClick", EventArgs.Empty);
            Raise(community, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(community.Links[0]));
            // Gives any started process time to write a record, which must not appear.
            WaitFor(() => File.Exists(Stage.Record), 3);

            Assert.False(File.Exists(Stage.Record));
            // The clicked thumbnail is highlighted even though no program was started.
            Assert.Equal(Color.FromArgb(92, 187, 218), Find<PictureBox>(progress, "pctVideo2").BackColor);
        }
    }
}
