/*
 * Integration tests for fingerprint capture, hosting and search through the shared SdLib.Instance.
 * The constructor gives each test a new data folder, turns on BufferOffline, connects to the
 * fixture's service, logs in and adds a file-type Requests location. Dispose stops the transmit
 * thread before deleting the location, then stops both message threads and logs out. The first
 * test captures a print, submits it, waits for Transmitted, searches for it and rebuilds a request
 * from the hosted data. The second points SdLib at an unreachable address and follows a failed
 * form search to Application.ThreadException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LorraVan.Enterprise.Forms;
using LorraVan.SDLib;
using Xunit;

namespace LorraVan.Tests
{
    /// <summary>
    /// A print captured into the fingerprint folder is submitted for hosting and found among the
    /// hosted prints, through SdLib.Instance against the stand-in service.
    /// </summary>
    [Collection("Service")]
    public class FingerprintHostingTests : IDisposable
    {
        private readonly string _dataFolder;
        private readonly Location _location;

        public FingerprintHostingTests(ServiceFixture aService)
        {
            _dataFolder = ServiceFixture.UseNewDataFolder("lv-hosting-");
            SdLib.Instance.BufferOffline = true;
            aService.Connect();
            SdLib.Instance.Login("admin", "1111", "admin123", false, "5.0.0.0", "LORRAVAN");
            _location = ServiceFixture.AddRequestsLocation(_dataFolder, "Requests", LocationType.File);
        }

        public void Dispose()
        {
            SdLib.Instance.StopTransmitThread();
            SdLib.Instance.DeleteLocation(_location);
            SdLib.Instance.StopMessageThread();
            SdLib.Instance.StopTempMessageThread();
            SdLib.Instance.Logout();
        }

        /// <summary>
        /// Polls every 100 ms for up to 60 seconds and fails through Assert with aMessage. It
        /// sleeps instead of pumping window messages, so it only suits conditions set from other
        /// threads.
        /// </summary>
        private static void WaitUntil(Func<bool> aCondition, string aMessage)
        {
            DateTime vUntil = DateTime.Now.AddSeconds(60);
            while (!aCondition())
            {
                Assert.True(DateTime.Now < vUntil, aMessage);
                Thread.Sleep(100);
            }
        }

        [Fact]
        public void CapturedPrintIsHostedAndFound()
        {
            // Eight hex characters of a new Guid make the surname unique, so the search below
            // finds only this test's print and Assert.Single holds on a shared service.
            string vSurname = "Hosted" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Folder vFolder = _location.RootFolder.Folders.Fingerprints;
            int vAdded = 0;
            // Counts only prints added to the fingerprint folder. Interlocked keeps the count
            // correct if the event is raised on another thread.
            FingerprintAddDelegate vAddHandler = e => { if (e.Folder == vFolder) Interlocked.Increment(ref vAdded); };
            SdLib.Instance.FingerprintAdded += vAddHandler;
            FingerRequest vFingerRequest = SdLib.Instance.CreateFingerRequest(_location);
            try
            {
                vFingerRequest.Surname = vSurname;
                vFingerRequest.FirstNames = "Thabo";
                vFingerRequest.Identifier = "8001015009087";
                Assert.True(SdLib.Instance.AcquireFingerPrint(vFingerRequest, false, vFolder, null));

                // One file, one listing: the location's watcher already covers the fingerprint folder.
                WaitUntil(() => vAdded > 0, "FingerprintAdded not raised");
                // After the first event, the test waits 1.5 seconds so that any duplicate event
                // has time to arrive before it asserts exactly one.
                Thread.Sleep(1500);
                Assert.Equal(1, vAdded);
            }
            finally
            {
                // Removed in finally so a failed assertion does not leave the handler attached to
                // the shared SdLib.
                SdLib.Instance.FingerprintAdded -= vAddHandler;
            }

            // A finished capture can be submitted for hosting; sending hosts it.
            Assert.Equal(AfisRequestStatus.Completed, vFingerRequest.Status);
            // The transmit thread is started only after the capture. Sending then moves the
            // request's status from Completed to Transmitted.
            SdLib.Instance.StartTransmitThread();
            SdLib.Instance.SubmitFingerPrint(vFingerRequest, true);
            WaitUntil(() => vFingerRequest.Status == AfisRequestStatus.Transmitted, "print not sent for hosting");

            List<FingerPrintHost> vFound = null;
            // The search completes asynchronously. vFound is assigned before Set, so it is ready
            // once WaitOne returns true.
            using (ManualResetEvent vDone = new ManualResetEvent(false))
            {
                FindHostedFingersAsyncCompletedDelegate vHandler = e => { vFound = e.Result; vDone.Set(); };
                SdLib.Instance.FindHostedFingersAsyncCompleted += vHandler;
                try
                {
                    FingerPrintFilter vFilter = new FingerPrintFilter();
                    vFilter.Surname = vSurname;
                    SdLib.Instance.FindFingerPrintHostAsync(vFilter, null);
                    Assert.True(vDone.WaitOne(TimeSpan.FromSeconds(60)), "FindHostedFingersAsyncCompleted not raised");
                }
                finally
                {
                    SdLib.Instance.FindHostedFingersAsyncCompleted -= vHandler;
                }
            }

            // The hosted print's static information is the print's data, as viewing and linking read it.
            FingerPrintHost vHost = Assert.Single(vFound);
            // Rebuilds a finger request from the hosted static information. The surname and
            // identifier checks show it carries the captured print's data.
            FingerRequest vHosted = SdLib.Instance.CreateFingerRequest(vHost.FingerPrintHostStaticInfo, false, false);
            Assert.Equal(vSurname, vHosted.Surname);
            Assert.Equal("8001015009087", vHosted.Identifier);
        }

        /// <summary>
        /// The search form rethrows a failed search in its completion, which arrives posted to the UI thread: the
        /// error reaches Application.ThreadException (the program's one error handler) instead of being lost.
        /// </summary>
        [Fact]
        public void FailedSearchReachesTheThreadExceptionHandler()
        {
            Exception vShown = null;
            ThreadExceptionEventHandler vHandler = (s, e) => vShown = e.Exception;
            Application.ThreadException += vHandler;
            // Nothing listens on port 1 of the local host, so the search started by the form
            // fails.
            SdLib.Instance.SetWebURL("http://127.0.0.1:1/Secure/Services/epcvRequest/epcvRequest.asmx");
            try
            {
                using (FindFingersForm vForm = new FindFingersForm())
                {
                    vForm.Show();
                    vForm.Controls.Find("edtSurname", true)[0].Text = "Smith";
                    ((Button)vForm.Controls.Find("btnSearch", true)[0]).PerformClick();
                    // The completion is posted to the UI thread and only runs while messages are
                    // pumped, which is why this uses Pump and not WaitUntil.
                    ServiceFixture.Pump(() => vShown != null, "the failed search did not reach Application.ThreadException");
                }
            }
            finally
            {
                Application.ThreadException -= vHandler;
            }
        }
    }
}
