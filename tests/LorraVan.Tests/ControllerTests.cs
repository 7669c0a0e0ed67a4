/*
 * Integration tests for the Controller's start-up, options file, log cleanup and login. The
 * constructor points XDG_CONFIG_HOME at a fresh temp folder, and Dispose restores it. Dispose also
 * closes the Controller if it was started, kills any extra service process and deletes both
 * folders. A test either starts with no options file or writes one first through WriteOptions,
 * then calls Start and checks options, locations and login state on the shared Controller.Instance
 * and SdLib.Instance. The "Service" collection shares ServiceFixture and keeps these tests from
 * running in parallel with the rest of that collection.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using LorraVan.Components;
using LorraVan.Enterprise;
using LorraVan.SDLib;
using Xunit;

namespace LorraVan.Tests
{
    /// <summary>
    /// The program's start (the steps Controller.Run takes before the message loop), its options,
    /// and login through the Controller against the stand-in service. Each test starts with its own
    /// empty application data folder (XDG_CONFIG_HOME, which Mono takes for ApplicationData).
    /// </summary>
    [Collection("Service")]
    public class ControllerTests : IDisposable
    {
        private readonly ServiceFixture _service;
        private readonly string _configHome;
        private readonly string _oldConfigHome;
        /// <summary>
        /// True only between a successful Start and a Stop, so Dispose closes the Controller
        /// exactly when it is still open.
        /// </summary>
        private bool _started;
        /// <summary>
        /// Set only by StartOtherService and cleaned up in Dispose. A second call within one test
        /// would overwrite both fields.
        /// </summary>
        private Process _otherService;
        private string _otherServiceFolder;

        public ControllerTests(ServiceFixture aService)
        {
            _service = aService;
            // The previous value is kept so Dispose can put it back. A null value removes the
            // variable again.
            _oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            // The "N" format gives 32 hex digits with no hyphens, so each test gets its own folder
            // name.
            _configHome = Path.Combine(Path.GetTempPath(), "lv-controller-test-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _configHome);
        }

        public void Dispose()
        {
            if (_started)
                Controller.Instance.Close();
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _oldConfigHome);
            // Kills the extra service if it is still running and waits up to five seconds so its
            // folder can be deleted afterwards.
            if (_otherService != null && !_otherService.HasExited)
            {
                _otherService.Kill();
                _otherService.WaitForExit(5000);
            }
            DeleteFolder(_otherServiceFolder);
            DeleteFolder(_configHome);
        }

        private string DataPath
        {
            // The layout the Controller is expected to use: <config home>/LorraVan/Data.
            get { return Path.Combine(Path.Combine(_configHome, "LorraVan"), "Data"); }
        }

        private string OptionsFile
        {
            get { return Path.Combine(DataPath, "lorravan.dat"); }
        }

        private void Start()
        {
            // A failed initialization fails the test before _started is set, so Dispose does not
            // call Close.
            Assert.True(Controller.Instance.InitializeController());
            _started = true;
        }

        private void Stop()
        {
            Controller.Instance.Close();
            _started = false;
        }

        /// <summary>
        /// Saved options as a user leaves them, pointing the live primary service at 127.0.0.1.
        /// </summary>
        private void WriteOptions(Options aOptions)
        {
            // On a fresh config home the Data folder does not exist before the first Start, so it
            // is created here. Saving goes through the Controller so the file is in the format
            // Start reads.
            Directory.CreateDirectory(DataPath);
            Controller.Instance.SaveOptionsToFile(OptionsFile, aOptions);
        }

        private static Options ServiceOptions(int aPort)
        {
            // Points the primary web service at plain HTTP on the local port. The other options
            // keep the values a new Options has.
            Options vOptions = new Options();
            vOptions.OnlineSettings.WebService.Uri = "127.0.0.1";
            vOptions.OnlineSettings.WebService.Port = aPort;
            vOptions.OnlineSettings.WebService.Secure = false;
            return vOptions;
        }

        [Fact]
        public void FirstStartCreatesOptionsAndTheDefaultLocation()
        {
            Start();

            Options vSaved = null;
            // LoadOptionsFromFile returns the options through the ref parameter, which starts as
            // null.
            Controller.Instance.LoadOptionsFromFile(OptionsFile, ref vSaved);
            Assert.Equal(5, vSaved.Version);
            Location vLocation = Assert.Single(Controller.Instance.LocationList);
            Assert.Equal("My Requests", vLocation.Name);
            Assert.Equal(Path.Combine(DataPath, "Requests"), vLocation.Reference);
            Assert.Same(vLocation, SdLib.Instance.CurrentLocation);
            Assert.True(Directory.Exists(Path.Combine(DataPath, "AddInfo")));
            // Without a configured service the Controller starts offline.
            Assert.False(Controller.Instance.IsOnline);
        }

        [Fact]
        public void OptionsAreSavedEncryptedAndReadAtTheNextStart()
        {
            Start();
            Controller.Instance.Options.BranchExpandLevel = 3;
            Controller.Instance.Options.OnlineSettings.WebService.Port = 8443;
            // Saved explicitly before Stop. The byte check that follows shows the file does not
            // hold the property name as UTF-8 text.
            Controller.Instance.SaveOptionsToFile(OptionsFile, Controller.Instance.Options);
            Stop();

            Assert.DoesNotContain("BranchExpandLevel", Encoding.UTF8.GetString(File.ReadAllBytes(OptionsFile)));
            Start();
            Assert.Equal(3, Controller.Instance.Options.BranchExpandLevel);
            // The port set before the restart appears in the full service address. The https
            // scheme comes from the default Secure setting, and the host and path come from the
            // other defaults.
            Assert.Equal("https://www.newco.example:8443/Secure/Services/epcvRequest/epcvRequest.asmx",
                Controller.Instance.Options.OnlineSettings.WebService.Text);
        }

        [Fact]
        public void StartUpgradesAnOldOptionsFile()
        {
            Options vOld = new Options();
            // Version 1 marks an old file. Start raises it to 5 and replaces the secondary service
            // host, as the next two assertions show.
            vOld.Version = 1;
            vOld.OnlineSecondarySettings.WebService.Uri = "secondary.oldco.example";
            WriteOptions(vOld);

            Start();

            Assert.Equal(5, Controller.Instance.Options.Version);
            Assert.Equal("www.verification-service.example", Controller.Instance.Options.OnlineSecondarySettings.WebService.Uri);
        }

        [Fact]
        public void StartLeavesCurrentOptionsAsTheUserSetThem()
        {
            // A new Options is written with the current version, so Start leaves the user's
            // secondary host as it is.
            Options vCurrent = new Options();
            vCurrent.OnlineSecondarySettings.WebService.Uri = "secondary.example.org";
            WriteOptions(vCurrent);

            Start();

            Assert.Equal("secondary.example.org", Controller.Instance.Options.OnlineSecondarySettings.WebService.Uri);
        }

        [Fact]
        public void StartDeletesLogFilesOlderThanTheOptionsKeep()
        {
            Options vOptions = new Options();
            // With a seven-day expiry, a log last written 8 days ago is deleted and one written 6
            // days ago is kept. This shows the age is measured from the last write time.
            vOptions.EditorSettings.LogsDaysExpiry = 7;
            WriteOptions(vOptions);
            string vLogFolder = Path.Combine(DataPath, "Logs");
            Directory.CreateDirectory(vLogFolder);
            string vOld = Path.Combine(vLogFolder, "lorravan_old.log");
            string vRecent = Path.Combine(vLogFolder, "lorravan_recent.log");
            File.WriteAllText(vOld, "old");
            File.SetLastWriteTime(vOld, DateTime.Now.AddDays(-8));
            File.WriteAllText(vRecent, "recent");
            File.SetLastWriteTime(vRecent, DateTime.Now.AddDays(-6));

            Start();

            Assert.False(File.Exists(vOld));
            Assert.True(File.Exists(vRecent));
        }

        [Fact]
        public void LoginAndLogoutAgainstTheService()
        {
            WriteOptions(ServiceOptions(_service.Port));
            Start();
            // IsOnline is already true after Start, before any login.
            Assert.True(Controller.Instance.IsOnline);

            // The third argument is true here and false in the offline login below.
            Controller.Instance.DoLogin("agent", "agent123", true, false, Controller.Instance.GetProductVersion());
            Assert.True(Controller.Instance.IsLoggedIn);
            Assert.Equal("agent", SdLib.Instance.CurrentUser.Username);

            Controller.Instance.Logout();
            Assert.False(Controller.Instance.IsLoggedIn);
            Assert.False(SdLib.Instance.LoggedIn);
        }

        [Fact]
        public void WrongPasswordLeavesTheUserLoggedOut()
        {
            WriteOptions(ServiceOptions(_service.Port));
            Start();

            // A wrong password surfaces as an exception, and both the Controller and SdLib stay
            // logged out.
            Assert.ThrowsAny<Exception>(() => Controller.Instance.DoLogin("agent", "wrong", true, false, Controller.Instance.GetProductVersion()));
            Assert.False(Controller.Instance.IsLoggedIn);
            Assert.False(SdLib.Instance.LoggedIn);
        }

        [Fact]
        public void OfflineLoginUsesTheProfileCachedByAnOnlineLogin()
        {
            WriteOptions(ServiceOptions(_service.Port));
            Start();
            // The online login and logout come first because the offline login below relies on the
            // profile this login cached.
            Controller.Instance.DoLogin("agent", "agent123", true, false, Controller.Instance.GetProductVersion());
            Controller.Instance.Logout();

            Controller.Instance.WorkOffline();
            Controller.Instance.DoLogin("agent", "agent123", false, false, Controller.Instance.GetProductVersion());

            Assert.True(Controller.Instance.IsLoggedIn);
            Assert.False(Controller.Instance.IsOnline);
            Assert.Equal("agent", SdLib.Instance.CurrentUser.Username);
        }

        [Fact]
        public void LoginOfAVersionOutsideTheServiceWindowIsRefused()
        {
            // The program (5.x) is newer than this service allows.
            int vPort = StartOtherService("4.9.9.9");
            WriteOptions(ServiceOptions(vPort));
            Start();

            // The refusal is reported through a message box rather than an exception. The timer
            // closes that box so DoLogin returns, and disposing the timer at the end of the using
            // block stops it.
            using (CloseMessagesSoon())
                Controller.Instance.DoLogin("agent", "agent123", true, false, Controller.Instance.GetProductVersion());

            Assert.False(Controller.Instance.IsLoggedIn);
            Assert.False(SdLib.Instance.LoggedIn);
        }

        /// <summary>
        /// An online login fetches the notifications at once; reading an unread one in the notifications
        /// view lowers the unread count. A service of its own holds the seed's unread notifications.
        /// </summary>
        [Fact]
        public void LoginFetchesNotificationsAndReadingOneLowersTheUnreadCount()
        {
            // Passing the seed's own maximum version leaves the store unchanged. The point is only
            // to get a separate service with fresh seed data.
            WriteOptions(ServiceOptions(StartOtherService("5.9.9.9")));
            Start();
            bool vFetched = false;
            // Records success once a notifications fetch finishes without error. The handler is
            // removed after the wait so it does not stay attached to the shared SdLib.
            SdLib.GetNotificationsAsyncCompletedDelegate vHandler = e => vFetched = e.Error == null;
            SdLib.Instance.GetNotificationsAsyncCompleted += vHandler;
            Controller.Instance.DoLogin("agent", "agent123", true, false, Controller.Instance.GetProductVersion());
            ServiceFixture.Pump(() => vFetched, "notifications not fetched after the login");
            SdLib.Instance.GetNotificationsAsyncCompleted -= vHandler;
            int vUnread = SdLib.Instance.GetNotReadCount();
            Assert.True(vUnread > 0);

            using (Form vParent = new Form())
            {
                vParent.Show();
                Controller.Instance.ViewNotifications(vParent);
                // Controls are looked up by name across all nested children of the parent form.
                ListView vList = (ListView)vParent.Controls.Find("lvNotifications", true)[0];
                ServiceFixture.Pump(() => vList.Items.Count > 0, "notifications not listed");
                // Selecting the first unread notification in the list is what marks it read.
                vList.Items.Cast<ListViewItem>().First(i => ((Notification)((OLVListItem)i).RowObject).Status == NotificationStatus.Unread).Selected = true;
                Label vHeader = (Label)vParent.Controls.Find("lblHeader", true)[0];
                // The header text is polled while messages are pumped, because the count is
                // updated after the selection is handled.
                ServiceFixture.Pump(() => vHeader.Text.Contains((vUnread - 1) + " unread"), "unread count not lowered");
            }
            Assert.Equal(vUnread - 1, SdLib.Instance.GetNotReadCount());
        }

        #region Helpers
        /// <summary>
        /// Closes the message box the Controller shows on this thread (its dialog loop runs the timer).
        /// </summary>
        private static IDisposable CloseMessagesSoon()
        {
            // A WinForms timer ticks on this thread's message loop, which the modal dialog's own
            // loop keeps running. Every 300 ms it closes all open forms. The forms are copied into
            // a list first because closing a form changes Application.OpenForms while it is being
            // enumerated.
            System.Windows.Forms.Timer vTimer = new System.Windows.Forms.Timer();
            vTimer.Interval = 300;
            vTimer.Tick += delegate
            {
                foreach (Form vForm in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                    vForm.Close();
            };
            vTimer.Start();
            return vTimer;
        }

        /// <summary>
        /// A second stand-in service (built by the fixture) whose allowed versions end at aMaxVersion.
        /// </summary>
        private int StartOtherService(string aMaxVersion)
        {
            // Copies seed.xml from beside the service DLL into a new folder as store.xml, with the
            // maximum-version element rewritten. If the seed lacks that exact element text,
            // Replace changes nothing and the store is the unchanged seed.
            string vDll = _service.ServiceDll;
            _otherServiceFolder = Path.Combine(Path.GetTempPath(), "lv-service-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_otherServiceFolder);
            string vSeed = File.ReadAllText(Path.Combine(Path.GetDirectoryName(vDll), "seed.xml"));
            File.WriteAllText(Path.Combine(_otherServiceFolder, "store.xml"),
                vSeed.Replace("<MaxLorraVanVersion>5.9.9.9</MaxLorraVanVersion>", "<MaxLorraVanVersion>" + aMaxVersion + "</MaxLorraVanVersion>"));

            int vPort;
            _otherService = _service.StartService(_otherServiceFolder, out vPort);
            return vPort;
        }

        private static void DeleteFolder(string aFolder)
        {
            try
            {
                // Accepts null and missing folders and deletes recursively. An IOException is
                // ignored so a locked file does not fail the teardown.
                if (aFolder != null && Directory.Exists(aFolder))
                    Directory.Delete(aFolder, true);
            }
            catch (IOException)
            {
            }
        }
        #endregion
    }
}
