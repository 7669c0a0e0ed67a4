/*
 * Runs the SdLib singleton against the service started by the shared ServiceFixture, covering
 * online and offline login, the per-agent block on offline logon, synchronization and opening a
 * file location. The constructor gives each test a fresh data folder and an online connection.
 * Dispose logs out and switches back to online, so the next test starts logged out in online mode.
 * Offline logins only work after an online login in the same data folder, because they are
 * answered from the profile that login stored. Asynchronous SdLib results are awaited through
 * events and wait handles with timeouts.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using LorraVan.SDLib;
using Xunit;

namespace LorraVan.Tests
{
    /// <summary>
    /// SdLib session, synchronize and locations through SdLib.Instance against the stand-in service.
    /// </summary>
    [Collection("Service")]
    public class SdLibSessionTests : IDisposable
    {
        /// <summary>
        /// The folder this test's SdLib.Instance works in; the location test builds its Requests
        /// folder under it.
        /// </summary>
        private readonly string _dataFolder;

        /// <summary>
        /// xUnit passes the collection's one ServiceFixture and builds a new instance of this class
        /// per test, so every test gets its own data folder. UseNewDataFolder logs out first, and
        /// Connect then sets the URL and online mode.
        /// </summary>
        public SdLibSessionTests(ServiceFixture aService)
        {
            _dataFolder = ServiceFixture.UseNewDataFolder("lv-session-");
            SdLib.Instance.BufferOffline = true;
            aService.Connect();
        }

        public void Dispose()
        {
            // Logs out before resetting Mode, so a test that switched to offline and then failed
            // still leaves SdLib online for the next constructor.
            SdLib.Instance.Logout();
            SdLib.Instance.Mode = OnlineMode.Online;
        }

        private static ePcvUser LoginAgent(string aPassword)
        {
            // Every agent login uses the same user, PIN, version and application code. Only the
            // password varies, and that is what the refusal tests change.
            return SdLib.Instance.Login("agent", "1111", aPassword, false, "5.0.0.0", "LORRAVAN");
        }

        [Fact]
        public void OnlineLoginIsKeptForOfflineLogin()
        {
            ePcvUser vOnline = LoginAgent("agent123");
            Assert.NotNull(SdLib.Instance.UserLogon);
            SdLib.Instance.Logout();
            Assert.False(SdLib.Instance.LoggedIn);

            // The offline profile is read back from offline.ksd, as at the next program start.
            SdLib.Instance.InitOffline();
            // Mode is switched after InitOffline, so the following Login is answered from the
            // offline profile and not by the service.
            SdLib.Instance.Mode = OnlineMode.Offline;
            ePcvUser vOffline = LoginAgent("agent123");

            Assert.True(SdLib.Instance.LoggedIn);
            // A null UserLogon shows that no service login took place. The key and client name
            // still have to match the online profile.
            Assert.Null(SdLib.Instance.UserLogon);
            Assert.Equal(vOnline.AgentKey, vOffline.AgentKey);
            Assert.Equal(vOnline.ClientName, vOffline.ClientName);
        }

        [Fact]
        public void OfflineLoginRefusesWrongPasswordAndUnknownUser()
        {
            // The online login stores the agent's offline profile, so the refusals below come from
            // the password and user checks.
            LoginAgent("agent123");
            SdLib.Instance.Logout();
            SdLib.Instance.Mode = OnlineMode.Offline;

            Assert.Throws<EOfflineUserError>(() => LoginAgent("wrong"));
            Assert.Throws<EOfflineUserError>(() => SdLib.Instance.Login("nobody", "1111", "agent123", false, "5.0.0.0", "LORRAVAN"));
            Assert.False(SdLib.Instance.LoggedIn);
        }

        /// <summary>
        /// Turns the event-based GetAgentsAsync into a blocking call. The handler picks the agent
        /// with aAgentKey and signals; the test waits up to 30 seconds. The handler is detached in
        /// finally, so no later event reaches a disposed wait handle. A null result means the list
        /// had no such key.
        /// </summary>
        private static Agent GetAgent(int aAgentKey)
        {
            Agent vResult = null;
            using (ManualResetEvent vDone = new ManualResetEvent(false))
            {
                GetAgentsAsyncCompletedDelegate vHandler = e => { vResult = e.Result.Find(a => a.Key == aAgentKey); vDone.Set(); };
                SdLib.Instance.GetAgentsAsyncCompleted += vHandler;
                try
                {
                    SdLib.Instance.GetAgentsAsync(null, null);
                    Assert.True(vDone.WaitOne(TimeSpan.FromSeconds(30)), "GetAgentsAsyncCompleted not raised");
                }
                finally
                {
                    SdLib.Instance.GetAgentsAsyncCompleted -= vHandler;
                }
            }
            Assert.NotNull(vResult);
            return vResult;
        }

        /// <summary>
        /// Sets an agent's BlockLogonOffline as admin and then logs out, so the caller must be
        /// online and must log in again afterwards.
        /// </summary>
        private static void SetBlockLogonOffline(int aAgentKey, bool aBlock)
        {
            SdLib.Instance.Login("admin", "1111", "admin123", false, "5.0.0.0", "LORRAVAN");
            Agent vAgent = GetAgent(aAgentKey);
            vAgent.BlockLogonOffline = aBlock;
            SdLib.Instance.UpdateAgent(vAgent);
            SdLib.Instance.Logout();
        }

        [Fact]
        public void OfflineLoginIsRefusedWhenBlockedForTheAgent()
        {
            int vAgentKey = LoginAgent("agent123").AgentKey;
            SdLib.Instance.Logout();
            SetBlockLogonOffline(vAgentKey, true);
            try
            {
                // The agent logs in online again after the block is set. The offline login that
                // follows must then raise ESdLibDisallowLogonException.
                LoginAgent("agent123");
                SdLib.Instance.Logout();
                SdLib.Instance.Mode = OnlineMode.Offline;

                Assert.Throws<ESdLibDisallowLogonException>(() => LoginAgent("agent123"));
            }
            finally
            {
                // Cleanup returns to online first, because SetBlockLogonOffline logs in to the
                // service. It then clears the block and logs the agent in once more, so the stored
                // offline profile is left unblocked.
                SdLib.Instance.Mode = OnlineMode.Online;
                SetBlockLogonOffline(vAgentKey, false);
                LoginAgent("agent123");
                SdLib.Instance.Logout();
            }
        }

        [Fact]
        public void OnlineLoginWithWrongPasswordIsRefused()
        {
            Assert.Throws<ESdLibAuthenticateException>(() => LoginAgent("wrong"));
            Assert.False(SdLib.Instance.LoggedIn);
        }

        [Fact]
        public void SynchronizeFillsParametersAndItemTypes()
        {
            LoginAgent("agent123");
            ServiceFixture.Synchronize();

            Assert.False(SdLib.Instance.Synchronizing);
            Assert.NotEmpty(SdLib.Instance.Parameter.FileExtensionList);
            Assert.NotEmpty(SdLib.Instance.GetItemTypes());
            Assert.NotEmpty(SdLib.Instance.GetTables());

            // What was synchronized is there offline after a restart.
            SdLib.Instance.Logout();
            // InitOffline after logout acts like a restart; the synchronized item types must still
            // be there without a login.
            SdLib.Instance.InitOffline();
            Assert.NotEmpty(SdLib.Instance.GetItemTypes());
        }

        [Fact]
        public void OpenedLocationHasItsFoldersAndReloadsThem()
        {
            string vReference = Path.Combine(_dataFolder, "Requests");
            Directory.CreateDirectory(Path.Combine(vReference, "Customers"));

            Location vLocation = new Location();
            vLocation.Name = "Test Requests";
            vLocation.Type = LocationType.File;
            vLocation.Reference = vReference;
            SdLib.Instance.AddLocation(vLocation);

            int vReloads = 0;
            // Counts reloads of this location only. Interlocked and Volatile are needed because
            // the event is raised on the message worker, not on the test thread.
            FolderReloadDelegate vHandler = e => { if (e.Location == vLocation) Interlocked.Increment(ref vReloads); };
            SdLib.Instance.FolderReloadCompleted += vHandler;
            try
            {
                // Setting CurrentLocation is what opens the location and fills RootFolder from
                // disk.
                SdLib.Instance.CurrentLocation = vLocation;

                // The names include the standard folders as well as Customers, so the expected
                // reload count is every root folder.
                string[] vNames = vLocation.RootFolder.Folders.Select(f => f.Name).ToArray();
                Assert.Contains("Customers", vNames);
                // The standard folders lead, Drafts first: the main form opens the first folder.
                Assert.Equal(FolderType.Draft, vLocation.RootFolder.Folders[0].Type);
                Assert.NotNull(vLocation.RootFolder.Folders.SentItems);
                Assert.True(Directory.Exists(Path.Combine(vReference, vLocation.RootFolder.Folders.SentItems.Name)));

                // Every folder is reloaded by the message worker.
                DateTime vUntil = DateTime.Now.AddSeconds(30);
                // Polls for up to 30 seconds. The check after it demands an exact count, so a
                // folder reloaded twice fails as well.
                while (Volatile.Read(ref vReloads) < vNames.Length && DateTime.Now < vUntil)
                    Thread.Sleep(50);
                Assert.Equal(vNames.Length, Volatile.Read(ref vReloads));
            }
            finally
            {
                SdLib.Instance.FolderReloadCompleted -= vHandler;
                // Removes the location and stops both message threads, so no worker from this test
                // keeps running into the next one.
                SdLib.Instance.DeleteLocation(vLocation);
                SdLib.Instance.StopMessageThread();
                SdLib.Instance.StopTempMessageThread();
            }
        }
    }
}
