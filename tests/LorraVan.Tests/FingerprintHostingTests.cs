using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using LorraVan.SDLib;
using Xunit;

namespace LorraVan.Tests
{
    /// <summary>
    /// A print captured into the fingerprint folder is submitted for hosting and found among the
    /// hosted prints (job 17 and 18), through SdLib.Instance against the stand-in service.
    /// </summary>
    [Collection("Service")]
    public class FingerprintHostingTests : IDisposable
    {
        private readonly string _dataFolder;
        private readonly Location _location;

        public FingerprintHostingTests(ServiceFixture aService)
        {
            _dataFolder = ServiceFixture.UseNewDataFolder("lv-w5-");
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
            string vSurname = "Hosted" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Folder vFolder = _location.RootFolder.Folders.Fingerprints;
            int vAdded = 0;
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
                Thread.Sleep(1500);
                Assert.Equal(1, vAdded);
            }
            finally
            {
                SdLib.Instance.FingerprintAdded -= vAddHandler;
            }

            // A finished capture can be submitted for hosting; sending hosts it.
            Assert.Equal(AfisRequestStatus.Completed, vFingerRequest.Status);
            SdLib.Instance.StartTransmitThread();
            SdLib.Instance.SubmitFingerPrint(vFingerRequest, true);
            WaitUntil(() => vFingerRequest.Status == AfisRequestStatus.Transmitted, "print not sent for hosting");

            List<FingerPrintHost> vFound = null;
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
            FingerRequest vHosted = SdLib.Instance.CreateFingerRequest(vHost.FingerPrintHostStaticInfo, false, false);
            Assert.Equal(vSurname, vHosted.Surname);
            Assert.Equal("8001015009087", vHosted.Identifier);
        }
    }
}
